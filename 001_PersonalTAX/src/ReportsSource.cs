/*
 * Builds, for a report chosen by its display name, a table of setup rows. The rows describe the
 * report's tree sections, column definitions, sort controls, fonts and page orientation, and the
 * class also lists the report names that can be picked. FillStruct replaces RptStruct with a fresh
 * 200-slot array and then calls Fill once per row. Fill appends each row into the first slot whose
 * type is still empty, so rows keep the order of the calls. Which rows appear can depend on
 * RelateFunctions.ISDriveDB and on BriteRel.TaxYear as they stand at the moment of the call. The
 * two GetReportSources overloads produce the selectable report list, and the second one also
 * pushes that list into a combo box and two tree views, using GetNodesIndex to find top-level
 * nodes by their text.
 */
using System;
using System.Collections;
using DevExpress.XtraEditors;

namespace Personal_TAX
{
    /// <summary>
    /// Holds the setup rows for one report at a time in RptStruct. FillStruct must run before the
    /// array is read, and each call throws away the rows of the report filled before it.
    /// </summary>
    class ReportsSource
    {
        /// <summary>
        /// Set to 0 at the top of every report section in FillStruct; no other line in this class
        /// assigns it.
        /// </summary>
        int intChangeOrder;
        /// <summary>
        /// Null until the first FillStruct call. Written rows sit at the front with no gaps, and
        /// the first slot whose strType is null or empty marks the end. Fill uses that same test to
        /// find where to append, and readers of the array can use it to stop.
        /// </summary>
        public SetupStruct[] RptStruct;

        /// <summary>
        /// Performs no setup, so RptStruct stays null until FillStruct runs; a caller that reads it
        /// first gets null.
        /// </summary>
        public ReportsSource()
        {
            
        }

        /// <summary>
        /// Compares strReportName with each section's names using exact, case-sensitive string
        /// equality. No name is tested by two sections, so at most one section writes rows even
        /// though the tests are separate ifs rather than else-ifs. An unrecognised name does not
        /// fail: it leaves all 200 slots empty. Inside a section, rows land in the order of the
        /// Fill calls.
        /// </summary>
        public void FillStruct(string strReportName)
        {
            // A new array is created on every call, so rows from an earlier report never carry
            // over into this one. The size caps one report at 200 rows; the largest section here,
            // Client Status with the longer column list, writes 48 (3 nodes, 40 columns, 3 fonts,
            // 2 orientation rows).
            RptStruct = new SetupStruct[200];
            // Running order number for the sections that number their columns with it. It is
            // incremented before each column, so the first column gets order 1. Tax Paid Report
            // resets it itself; Client Status and Client Return Status Detailed start from the 0
            // set here.
            int intPositionTag = 0;
            /////////////////////////////////////////////////////////////// CLIENT STATUS //////////////////////////////////////////////////////////////////////////
            #region CLIENT STATUS
            if (strReportName == "Client Status") 
            {
                // A positive result from RelateFunctions.ISDriveDB selects the longer list of 40
                // columns; zero or a negative result selects the shorter list of 29. Both branches
                // write the same three tree nodes, the same three font rows and the same two
                // orientation rows, so only the column rows differ.
                if (RelateFunctions.ISDriveDB() > 0)
                {
                    intChangeOrder = 0;
                    // TreeNode rows carry only a node name and an order (1 to 3 here); every other
                    // text field is blank, the numbers are zero, and strSelected is "N".
                    Fill("TreeNode", "Column Selection", "", "", "", "", "", "N", "", 1, 0, 0, 0, "", "0", "0");
                    Fill("TreeNode", "Column Settings", "", "", "", "", "", "N", "", 2, 0, 0, 0, "", "0", "0");
                    Fill("TreeNode", "Report Settings", "", "", "", "", "", "N", "", 3, 0, 0, 0, "", "0", "0");

                    // Pre-increment gives Code order 1, Name order 2 and so on. Because each
                    // column takes the next value, inserting a column in the middle renumbers
                    // every column after it, which is why both branches keep their own increments.
                    intPositionTag++;
                    // Column rows pass, in order, the caption, the data column name, an alignment
                    // ("Left" or "Right"), a strSelected flag of "Y" or "N", the order, a width
                    // and a value type such as Text, DateTime, Float or Integer.
                    Fill("ColumnSettings", "Column Settings", "", "Code", "ClientCode", "", "Left", "Y", "", intPositionTag, 0, 90, 0, "Text", "0", "0");
                    intPositionTag++;
                    // Name is the widest column in this report at 190, and it is right-aligned
                    // even though it is Text.
                    Fill("ColumnSettings", "Column Settings", "", "Name", "ClientName", "", "Right", "Y", "", intPositionTag, 0, 190, 0, "Text", "0", "0");
                    intPositionTag++;
                    Fill("ColumnSettings", "Column Settings", "", "PPSN", "PPSN", "", "Right", "Y", "", intPositionTag, 0, 60, 0, "Text", "0", "0");
                    intPositionTag++;
                    Fill("ColumnSettings", "Column Settings", "", "Tax Year", "TaxYear", "", "Left", "Y", "", intPositionTag, 0, 60, 0, "Text", "0", "0");
                    intPositionTag++;
                    Fill("ColumnSettings", "Column Settings", "", "Status", "Status", "", "Right", "Y", "", intPositionTag, 0, 160, 0, "Text", "0", "0");
                    intPositionTag++;
                    // Notes is the first column with strSelected "N". Y and N are mixed throughout
                    // this list, so the flag is set row by row rather than by position.
                    Fill("ColumnSettings", "Column Settings", "", "Notes", "Narration", "", "Right", "N", "", intPositionTag, 0, 160, 0, "Text", "0", "0");
                    intPositionTag++;
                    Fill("ColumnSettings", "Column Settings", "", "Staff", "Staff", "", "Right", "Y", "", intPositionTag, 0, 60, 0, "Text", "0", "0");
                    intPositionTag++;
                    Fill("ColumnSettings", "Column Settings", "", "Notification No.", "NotificationNO", "", "Right", "N", "", intPositionTag, 0, 110, 0, "Text", "0", "0");
                    intPositionTag++;
               
                    // Address reads from Addr11 and the contact details that follow read from
                    // columns ending in 1 (Contact1, Position1, Phone1); the second-line fields
                    // such as Phone2 and Mobile2 come later with flag "N".
                    Fill("ColumnSettings", "Column Settings", "", "Address", "Addr11", "", "Left", "Y", "", intPositionTag, 0, 170, 0, "Text", "0", "0");
                    intPositionTag++;
                    Fill("ColumnSettings", "Column Settings", "", "Contact", "Contact1", "", "Left", "Y", "", intPositionTag, 0, 75, 0, "Text", "0", "0");
                    intPositionTag++;
                    Fill("ColumnSettings", "Column Settings", "", "Position", "Position1", "", "Left", "Y", "", intPositionTag, 0, 60, 0, "Text", "0", "0");
                    intPositionTag++;
                    Fill("ColumnSettings", "Column Settings", "", "Phone", "Phone1", "", "Left", "Y", "", intPositionTag, 0, 75, 0, "Text", "0", "0");
                    intPositionTag++;
                    Fill("ColumnSettings", "Column Settings", "", "Business Type", "BusinessType", "", "Left", "N", "", intPositionTag, 0, 60, 0, "Text", "0", "0");
                    intPositionTag++;
                    // Take On Date is the first DateTime column in this list; YearEnd and Date of
                    // Birth further down use the same row shape, and only strColumnType tells them
                    // apart from Text columns.
                    Fill("ColumnSettings", "Column Settings", "", "Take On Date", "TakeOnDate", "", "Left", "N", "", intPositionTag, 0, 80, 0, "DateTime", "0", "0");
                    intPositionTag++;
                    // Client Type is the only column row in either Client Status branch with a
                    // non-empty strValidation, "GH1"; Fill copies that text unchanged.
                    Fill("ColumnSettings", "Column Settings", "", "Client Type", "ClientType", "", "Left", "N", "GH1", intPositionTag, 0, 90, 0, "Text", "0", "0");
                    intPositionTag++;
                    Fill("ColumnSettings", "Column Settings", "", "Client Status", "ClientStatus", "", "Left", "N", "", intPositionTag, 0, 80, 0, "Text", "0", "0");
                    intPositionTag++;
                    Fill("ColumnSettings", "Column Settings", "", "Entity Type", "EntityType", "", "Left", "N", "", intPositionTag, 0, 90, 0, "Text", "0", "0");
                    intPositionTag++;
                    Fill("ColumnSettings", "Column Settings", "", "Personal Name", "PersonalName", "", "Left", "N", "", intPositionTag, 0, 90, 0, "Text", "0", "0");
                    intPositionTag++;

                    // Client Manager is the last "Y" column in the longer list; it takes order 19
                    // because eighteen columns precede it.
                    Fill("ColumnSettings", "Column Settings", "", "Client Manager", "ClientManager", "", "Right", "Y", "", intPositionTag, 0, 90, 0, "Text", "0", "0");
                    intPositionTag++;
                    Fill("ColumnSettings", "Column Settings", "", "Client Partner", "ClientPartner", "", "Left", "N", "", intPositionTag, 0, 90, 0, "Text", "0", "0");
                    intPositionTag++;
                    Fill("ColumnSettings", "Column Settings", "", "Original Partner", "OriginalPartner", "", "Left", "N", "", intPositionTag, 0, 90, 0, "Text", "0", "0");
                    intPositionTag++;
                    Fill("ColumnSettings", "Column Settings", "", "Client Lead Staff", "ClientLeadStaff", "", "Left", "N", "", intPositionTag, 0, 90, 0, "Text", "0", "0");
                    intPositionTag++;
                    Fill("ColumnSettings", "Column Settings", "", "Client Group", "ClientParent", "", "Left", "N", "", intPositionTag, 0, 90, 0, "Text", "0", "0");
                    intPositionTag++;
                    Fill("ColumnSettings", "Column Settings", "", "Client Source", "ClientSource", "", "Left", "N", "", intPositionTag, 0, 90, 0, "Text", "0", "0");
                    intPositionTag++;
                    Fill("ColumnSettings", "Column Settings", "", "YearEnd", "YearEnd", "", "Left", "N", "", intPositionTag, 0, 90, 0, "DateTime", "0", "0");
                    intPositionTag++;
                    Fill("ColumnSettings", "Column Settings", "", "City", "City1", "", "Left", "N", "", intPositionTag, 0, 90, 0, "Text", "0", "0");
                    intPositionTag++;
                    Fill("ColumnSettings", "Column Settings", "", "County", "County1", "", "Left", "N", "", intPositionTag, 0, 90, 0, "Text", "0", "0");
                    intPositionTag++;
                    Fill("ColumnSettings", "Column Settings", "", "PostCode", "PostCode1", "", "Left", "N", "", intPositionTag, 0, 70, 0, "Text", "0", "0");
                    intPositionTag++;
                    Fill("ColumnSettings", "Column Settings", "", "Country", "Country1", "", "Left", "N", "", intPositionTag, 0, 90, 0, "Text", "0", "0");
                    intPositionTag++;
                    Fill("ColumnSettings", "Column Settings", "", "Phone2", "Phone2", "", "Left", "N", "", intPositionTag, 0, 90, 0, "Text", "0", "0");
                    intPositionTag++;
                    Fill("ColumnSettings", "Column Settings", "", "Mobile1", "Mobile1", "", "Left", "N", "", intPositionTag, 0, 90, 0, "Text", "0", "0");
                    intPositionTag++;
                    Fill("ColumnSettings", "Column Settings", "", "Mobile2", "Mobile2", "", "Left", "N", "", intPositionTag, 0, 90, 0, "Text", "0", "0");
                    intPositionTag++;
                    Fill("ColumnSettings", "Column Settings", "", "Fax", "Fax", "", "Left", "N", "", 44, 0, intPositionTag, 0, "Text", "0", "0");
                    intPositionTag++;
                    Fill("ColumnSettings", "Column Settings", "", "E-Mail1", "Email1", "", "Left", "N", "", intPositionTag, 0, 90, 0, "Text", "0", "0");
                    intPositionTag++;
                    Fill("ColumnSettings", "Column Settings", "", "E-Mail2", "Email2", "", "Left", "N", "", intPositionTag, 0, 90, 0, "Text", "0", "0");
                    intPositionTag++;
                    Fill("ColumnSettings", "Column Settings", "", "Other1", "Other1", "", "Left", "N", "", intPositionTag, 0, 90, 0, "Text", "0", "0");
                    intPositionTag++;
                    Fill("ColumnSettings", "Column Settings", "", "Other2", "Other2", "", "Left", "N", "", intPositionTag, 0, 90, 0, "Text", "0", "0");
                    intPositionTag++;
                    Fill("ColumnSettings", "Column Settings", "", "Date of Birth", "DateOfBirth", "", "Left", "N", "", intPositionTag, 0, 90, 0, "DateTime", "0", "0");
                    intPositionTag++;
                    // In the two tax columns the caption and the data column name are the same
                    // text and contain spaces, unlike the other data column names in this section.
                    Fill("ColumnSettings", "Column Settings", "", "Current Tax Liability", "Current Tax Liability", "", "Right", "N", "", intPositionTag, 0, 90, 0, "Float", "0", "0");
                    intPositionTag++;
                    Fill("ColumnSettings", "Column Settings", "", "Preliminary Tax Paid", "Preliminary Tax Paid", "", "Right", "N", "", intPositionTag, 0, 90, 0, "Float", "0", "0");
                    

                    // Font rows keep their default as "family,size,style" text in strOptions and a
                    // key such as HEADERFONT in strValidation. Their orders 1 to 3 are counted
                    // apart from the column orders and do not use intPositionTag.
                    Fill("FontDialog", "Report Settings", "", "Header Font", "", "Tahoma,16,Regular", "", "", "HEADERFONT", 1, 0, 150, 0, "", "0", "0");
                    Fill("FontDialog", "Report Settings", "", "Body Font", "", "Tahoma,8,Regular", "", "", "BODYFONT", 2, 0, 150, 0, "", "0", "0");
                    Fill("FontDialog", "Report Settings", "", "Footer Font", "", "Tahoma,8,Regular", "", "", "FOOTERFONT", 3, 0, 150, 0, "", "0", "0");
                    // Orientation is two RadioButton rows with group 1 and orders 1 and 2; only
                    // the first one has a caption. In this section strDefault is "0" for Portrait
                    // and "1" for Landscape. The rental, capital allowance and Client Return
                    // Status Detailed sections use the same pair, and the dividend, bank interest
                    // and Tax Paid sections reverse it.
                    Fill("RadioButton", "Report Settings", "", "Orientation", "", "Portrait", "0", "", "Portrait", 1, 1, 100, 0, "", "0", "0");
                    Fill("RadioButton", "Report Settings", "", "", "", "Landscape", "1", "", "Landscape", 2, 1, 100, 0, "", "0", "0");
                }
                else
                {
                    // The shorter list keeps the same first eight columns. It then drops Position,
                    // Take On Date, Client Type, Client Status, Entity Type, Personal Name,
                    // Original Partner, Client Group, Client Source, YearEnd and Date of Birth.
                    intChangeOrder = 0;
                    Fill("TreeNode", "Column Selection", "", "", "", "", "", "N", "", 1, 0, 0, 0, "", "0", "0");
                    Fill("TreeNode", "Column Settings", "", "", "", "", "", "N", "", 2, 0, 0, 0, "", "0", "0");
                    Fill("TreeNode", "Report Settings", "", "", "", "", "", "N", "", 3, 0, 0, 0, "", "0", "0");

                    intPositionTag++;
                    Fill("ColumnSettings", "Column Settings", "", "Code", "ClientCode", "", "Left", "Y", "", intPositionTag, 0, 90, 0, "Text", "0", "0");
                    intPositionTag++;
                    Fill("ColumnSettings", "Column Settings", "", "Name", "ClientName", "", "Right", "Y", "", intPositionTag, 0, 190, 0, "Text", "0", "0");
                    intPositionTag++;
                    // Unlike the longer list, PPSN is left-aligned here.
                    Fill("ColumnSettings", "Column Settings", "", "PPSN", "PPSN", "", "Left", "Y", "", intPositionTag, 0, 60, 0, "Text", "0", "0");
                    intPositionTag++;
                    Fill("ColumnSettings", "Column Settings", "", "Tax Year", "TaxYear", "", "Left", "Y", "", intPositionTag, 0, 60, 0, "Text", "0", "0");
                    intPositionTag++;
                    Fill("ColumnSettings", "Column Settings", "", "Status", "Status", "", "Right", "Y", "", intPositionTag, 0, 160, 0, "Text", "0", "0");
                    intPositionTag++;
                    Fill("ColumnSettings", "Column Settings", "", "Notes", "Narration", "", "Right", "N", "", intPositionTag, 0, 160, 0, "Text", "0", "0");
                    intPositionTag++;
                    Fill("ColumnSettings", "Column Settings", "", "Staff", "Staff", "", "Right", "Y", "", intPositionTag, 0, 60, 0, "Text", "0", "0");
                    intPositionTag++;
                    Fill("ColumnSettings", "Column Settings", "", "Notification No.", "NotificationNO", "", "Right", "N", "", intPositionTag, 0, 110, 0, "Text", "0", "0");
                    intPositionTag++;
                    
                    Fill("ColumnSettings", "Column Settings", "", "Address", "Addr11", "", "Left", "Y", "", intPositionTag, 0, 170, 0, "Text", "0", "0");
                    intPositionTag++;
                    Fill("ColumnSettings", "Column Settings", "", "Contact", "Contact1", "", "Left", "Y", "", intPositionTag, 0, 75, 0, "Text", "0", "0");
                    intPositionTag++;
                    Fill("ColumnSettings", "Column Settings", "", "Phone", "Phone1", "", "Left", "Y", "", intPositionTag, 0, 75, 0, "Text", "0", "0");
                    intPositionTag++;
                    Fill("ColumnSettings", "Column Settings", "", "Business Type", "BusinessType", "", "Left", "N", "", intPositionTag, 0, 60, 0, "Text", "0", "0");
                    intPositionTag++;
                    
                    // With those columns gone the orders shift. Client Manager is order 13 here
                    // but 19 in the longer list, so an order value does not identify the same
                    // column in both branches.
                    Fill("ColumnSettings", "Column Settings", "", "Client Manager", "ClientManager", "", "Right", "Y", "", intPositionTag, 0, 90, 0, "Text", "0", "0");
                    intPositionTag++;
                    Fill("ColumnSettings", "Column Settings", "", "Client Partner", "ClientPartner", "", "Left", "N", "", intPositionTag, 0, 90, 0, "Text", "0", "0");
                    intPositionTag++;
                    Fill("ColumnSettings", "Column Settings", "", "Client Lead Staff", "ClientLeadStaff", "", "Left", "N", "", intPositionTag, 0, 90, 0, "Text", "0", "0");
                    intPositionTag++;
                    Fill("ColumnSettings", "Column Settings", "", "City", "City1", "", "Left", "N", "", intPositionTag, 0, 90, 0, "Text", "0", "0");
                    intPositionTag++;
                    Fill("ColumnSettings", "Column Settings", "", "County", "County1", "", "Left", "N", "", intPositionTag, 0, 90, 0, "Text", "0", "0");
                    intPositionTag++;
                    Fill("ColumnSettings", "Column Settings", "", "PostCode", "PostCode1", "", "Left", "N", "", intPositionTag, 0, 70, 0, "Text", "0", "0");
                    intPositionTag++;
                    Fill("ColumnSettings", "Column Settings", "", "Country", "Country1", "", "Left", "N", "", intPositionTag, 0, 90, 0, "Text", "0", "0");
                    intPositionTag++;
                    Fill("ColumnSettings", "Column Settings", "", "Phone2", "Phone2", "", "Left", "N", "", intPositionTag, 0, 90, 0, "Text", "0", "0");
                    intPositionTag++;
                    Fill("ColumnSettings", "Column Settings", "", "Mobile1", "Mobile1", "", "Left", "N", "", intPositionTag, 0, 90, 0, "Text", "0", "0");
                    intPositionTag++;
                    Fill("ColumnSettings", "Column Settings", "", "Mobile2", "Mobile2", "", "Left", "N", "", intPositionTag, 0, 90, 0, "Text", "0", "0");
                    intPositionTag++;
                    Fill("ColumnSettings", "Column Settings", "", "Fax", "Fax", "", "Left", "N", "", 44, 0, intPositionTag, 0, "Text", "0", "0");
                    intPositionTag++;
                    Fill("ColumnSettings", "Column Settings", "", "E-Mail1", "Email1", "", "Left", "N", "", intPositionTag, 0, 90, 0, "Text", "0", "0");
                    intPositionTag++;
                    Fill("ColumnSettings", "Column Settings", "", "E-Mail2", "Email2", "", "Left", "N", "", intPositionTag, 0, 90, 0, "Text", "0", "0");
                    intPositionTag++;
                    Fill("ColumnSettings", "Column Settings", "", "Other1", "Other1", "", "Left", "N", "", intPositionTag, 0, 90, 0, "Text", "0", "0");
                    intPositionTag++;
                    Fill("ColumnSettings", "Column Settings", "", "Other2", "Other2", "", "Left", "N", "", intPositionTag, 0, 90, 0, "Text", "0", "0");
                    intPositionTag++;
                    Fill("ColumnSettings", "Column Settings", "", "Current Tax Liability", "Current Tax Liability", "", "Right", "N", "", intPositionTag, 0, 90, 0, "Float", "0", "0");
                    intPositionTag++;
                    Fill("ColumnSettings", "Column Settings", "", "Preliminary Tax Paid", "Preliminary Tax Paid", "", "Right", "N", "", intPositionTag, 0, 90, 0, "Float", "0", "0");
                    

                    // The font and orientation rows are the same as in the longer branch.
                    Fill("FontDialog", "Report Settings", "", "Header Font", "", "Tahoma,16,Regular", "", "", "HEADERFONT", 1, 0, 150, 0, "", "0", "0");
                    Fill("FontDialog", "Report Settings", "", "Body Font", "", "Tahoma,8,Regular", "", "", "BODYFONT", 2, 0, 150, 0, "", "0", "0");
                    Fill("FontDialog", "Report Settings", "", "Footer Font", "", "Tahoma,8,Regular", "", "", "FOOTERFONT", 3, 0, 150, 0, "", "0", "0");
                    Fill("RadioButton", "Report Settings", "", "Orientation", "", "Portrait", "0", "", "Portrait", 1, 1, 100, 0, "", "0", "0");
                    Fill("RadioButton", "Report Settings", "", "", "", "Landscape", "1", "", "Landscape", 2, 1, 100, 0, "", "0", "0");
                }
            }
            #endregion

            /////////////////////////////////////////////////////////////// RENTAL //////////////////////////////////////////////////////////////////////////
            #region RENTAL

            if (strReportName == "Irish Rental Income" || 
                strReportName == "Irish Rental Income Commercial" || 
                strReportName == "Irish Rental Income Residential")
            {
                // All three rental names share this section. The exact name and BriteRel.TaxYear
                // decide which optional columns appear and which orders they get, while the tree
                // nodes, Sort By rows, fonts and orientation are the same for all three.
                intChangeOrder = 0;
                Fill("TreeNode", "Column Selection", "", "", "", "", "", "N", "", 1, 0, 0, 0, "", "0", "0");
                Fill("TreeNode", "Column Settings", "", "", "", "", "", "N", "", 2, 0, 0, 0, "", "0", "0");
                Fill("TreeNode", "Report Settings", "", "", "", "", "", "N", "", 4, 0, 0, 0, "", "0", "0");

                // From TaxYear 2019 on, order 4 is kept for the residential interest column, so
                // Repairs, Other and the closing columns each sit one order higher than in the
                // earlier-year list below.
                if (BriteRel.TaxYear >= 2019)
                {
                    // Example for TaxYear 2020: the residential report gets orders 1 to 11 with no
                    // gaps (Relavant Interest 4, Section 23 at 7, Preletting 8). The commercial
                    // report gets 1, 2, 3, 5, 6, 7, 9, 10, 11 with Exempt at 7, and plain Irish
                    // Rental Income gets 1, 2, 3, 5, 6, 9, 10, 11.
                    Fill("ColumnSettings", "Column Settings", "", "Property", "Description", "", "Left", "Y", "", 1, 0, 190, 0, "Text", "0", "0");
                    Fill("ColumnSettings", "Column Settings", "", "Income", "Income", "", "Right", "Y", "", 2, 0, 90, 0, "Float", "0", "0");
                    Fill("ColumnSettings", "Column Settings", "", "Interest", "Interest", "", "Right", "Y", "", 3, 0, 90, 0, "Float", "0", "0");
                    // Only the residential name gets this column. Its caption is "Relavant
                    // Interest" and its data column is previousyearsrelevantinterestclaimed.
                    if (BriteRel.TaxYear >= 2019 && strReportName == "Irish Rental Income Residential")
                    {
                       Fill("ColumnSettings", "Column Settings", "", "Relavant Interest", "previousyearsrelevantinterestclaimed", "", "Right", "Y", "", 4, 0, 90, 0, "Float", "0", "0");
                    }
                    // Repairs and Other take orders 5 and 6 in every rental report from 2019 on,
                    // whether or not order 4 is used.
                    Fill("ColumnSettings", "Column Settings", "", "Repairs", "Repairs", "", "Right", "Y", "", 5, 0, 90, 0, "Float", "0", "0");
                    Fill("ColumnSettings", "Column Settings", "", "Other", "Other", "", "Right", "Y", "", 6, 0, 90, 0, "Float", "0", "0");

                    // In this branch, commercial gets Exempt and residential gets Section 23, both
                    // at order 7, and plain Irish Rental Income gets neither.
                    if (BriteRel.TaxYear >= 2016)
                    {
                        if (strReportName == "Irish Rental Income Commercial")
                        {
                            Fill("ColumnSettings", "Column Settings", "", "Exempt", "Exempt", "", "Right", "Y", "", 7, 0, 90, 0, "Float", "0", "0");
                        }
                        else if (strReportName == "Irish Rental Income Residential")
                        {
                            Fill("ColumnSettings", "Column Settings", "", "Section 23", "Section23", "", "Right", "Y", "", 7, 0, 90, 0, "Float", "0", "0");
                        }
                    }
                    else
                    {
                        Fill("ColumnSettings", "Column Settings", "", "Section 23", "Section23", "", "Right", "Y", "", 6, 0, 90, 0, "Float", "0", "0");
                        Fill("ColumnSettings", "Column Settings", "", "Exempt", "Exempt", "", "Right", "Y", "", 7, 0, 90, 0, "Float", "0", "0");
                    }

                    // Preletting needs the residential name and TaxYear 2017 or later, a year test
                    // that every year reaching this branch passes.
                    if (BriteRel.TaxYear >= 2017 && strReportName == "Irish Rental Income Residential")
                    {
                        Fill("ColumnSettings", "Column Settings", "", "Preletting", "Preletting", "", "Right", "Y", "", 8, 0, 90, 0, "Float", "0", "0");
                    }

                    // The closing three columns always appear, at orders 9, 10 and 11 in this
                    // branch.
                    Fill("ColumnSettings", "Column Settings", "", "Net Profit", "NetProfit", "", "Right", "Y", "", 9, 0, 90, 0, "Float", "0", "0");
                    Fill("ColumnSettings", "Column Settings", "", "Capital Allowance", "CapitalAllow", "", "Right", "Y", "", 10, 0, 90, 0, "Float", "0", "0");
                    Fill("ColumnSettings", "Column Settings", "", "Balance", "Balance", "", "Right", "Y", "", 11, 0, 90, 0, "Float", "0", "0");
                }
                else
                {
                    // Before TaxYear 2019 the first five columns take orders 1 to 5 with no
                    // interest-relief column, and the closing three take 8 to 10.
                    Fill("ColumnSettings", "Column Settings", "", "Property", "Description", "", "Left", "Y", "", 1, 0, 190, 0, "Text", "0", "0");
                    Fill("ColumnSettings", "Column Settings", "", "Income", "Income", "", "Right", "Y", "", 2, 0, 90, 0, "Float", "0", "0");
                    Fill("ColumnSettings", "Column Settings", "", "Interest", "Interest", "", "Right", "Y", "", 3, 0, 90, 0, "Float", "0", "0");
                    Fill("ColumnSettings", "Column Settings", "", "Repairs", "Repairs", "", "Right", "Y", "", 4, 0, 90, 0, "Float", "0", "0");
                    Fill("ColumnSettings", "Column Settings", "", "Other", "Other", "", "Right", "Y", "", 5, 0, 90, 0, "Float", "0", "0");
                    // For 2016 to 2018, residential puts Section 23 at 6 and commercial puts
                    // Exempt at 7, leaving order 6 unused for commercial. For years before 2016,
                    // every rental name gets both columns, Section 23 at 6 and Exempt at 7.
                    if (BriteRel.TaxYear >= 2016)
                    {
                        if (strReportName == "Irish Rental Income Commercial")
                        {
                            Fill("ColumnSettings", "Column Settings", "", "Exempt", "Exempt", "", "Right", "Y", "", 7, 0, 90, 0, "Float", "0", "0");
                        }
                        else if (strReportName == "Irish Rental Income Residential")
                        {
                            Fill("ColumnSettings", "Column Settings", "", "Section 23", "Section23", "", "Right", "Y", "", 6, 0, 90, 0, "Float", "0", "0");
                        }
                    }
                    else
                    {
                        Fill("ColumnSettings", "Column Settings", "", "Section 23", "Section23", "", "Right", "Y", "", 6, 0, 90, 0, "Float", "0", "0");
                        Fill("ColumnSettings", "Column Settings", "", "Exempt", "Exempt", "", "Right", "Y", "", 7, 0, 90, 0, "Float", "0", "0");
                    }
                    // For residential in 2017 and 2018, Preletting takes order 7 after Section 23
                    // at 6, so the residential list runs 1 to 10 without gaps.
                    if (BriteRel.TaxYear >= 2017 && strReportName == "Irish Rental Income Residential")
                    {
                        Fill("ColumnSettings", "Column Settings", "", "Preletting", "Preletting", "", "Right", "Y", "", 7, 0, 90, 0, "Float", "0", "0");
                    }

                    // The closing three columns take orders 8, 9 and 10 in every report that
                    // reaches this branch.
                    Fill("ColumnSettings", "Column Settings", "", "Net Profit", "NetProfit", "", "Right", "Y", "", 8, 0, 90, 0, "Float", "0", "0");
                    Fill("ColumnSettings", "Column Settings", "", "Capital Allowance", "CapitalAllow", "", "Right", "Y", "", 9, 0, 90, 0, "Float", "0", "0");
                    Fill("ColumnSettings", "Column Settings", "", "Balance", "Balance", "", "Right", "Y", "", 10, 0, 90, 0, "Float", "0", "0");
                }


                // The Sort By rows begin with a ComboBox whose choices are one ;-separated string
                // in strOptions, with "0" in strSelected and an empty strDefault.
                Fill("ComboBox", "Sort By", "", "Selection", "", "Main Selections Page;Advanced Selections Page;Default to;(None)", "", "0", "", 1, 0, 150, 0, "", "0", "0");
                // This GroupBox row is the only row type in the file with strShowControl "1". The
                // three Relate rows after it carry "2", and every other row carries "0".
                Fill("GroupBox", "Sort By", "", " Sort By ", "", "", "", "", "", 1, 0, 2, 0, "", "1", "0");
                // The RelateComboBox passes the same ;-separated list in both strColumn and
                // strOptions, a single space as strDefault, "Main Sort" as strValidation and
                // ";CatType" in the column-type slot.
                Fill("RelateComboBox", "Sort By", "", " 1.", "(None);CatType", "(None);CatType", " ", "0", "Main Sort", 2, 0, 150, 0, ";CatType", "2", "0");
                // Display Heading shares the "Main Sort" key with the combo row above and has an
                // empty strSelected. Page Break has its own key, PageBreak, and a strSelected of
                // "0"; both take order 2.
                Fill("RelateCheckEdit", "Sort By", "", "Display Heading", "", "", "", "", "Main Sort", 2, 0, 100, 0, "", "2", "0");
                Fill("RelateCheckEdit", "Sort By", "", "Page Break", "", "", "", "0", "PageBreak", 2, 0, 80, 0, "", "2", "0");
                // The rental font and orientation rows match Client Status, including Portrait "0"
                // and Landscape "1".
                Fill("FontDialog", "Report Settings", "", "Header Font", "", "Tahoma,16,Regular", "", "", "HEADERFONT", 1, 0, 150, 0, "", "0", "0");
                Fill("FontDialog", "Report Settings", "", "Body Font", "", "Tahoma,8,Regular", "", "", "BODYFONT", 2, 0, 150, 0, "", "0", "0");
                Fill("FontDialog", "Report Settings", "", "Footer Font", "", "Tahoma,8,Regular", "", "", "FOOTERFONT", 3, 0, 150, 0, "", "0", "0");
                Fill("RadioButton", "Report Settings", "", "Orientation", "", "Portrait", "0", "", "Portrait", 1, 1, 100, 0, "", "0", "0");
                Fill("RadioButton", "Report Settings", "", "", "", "Landscape", "1", "", "Landscape", 2, 1, 100, 0, "", "0", "0");
            }
            #endregion

            /////////////////////////////////////////////////////////////// DIVIDENDS //////////////////////////////////////////////////////////////////////////
            #region DIVIDENDS
            
            if (strReportName == "Irish Dividends" || strReportName == "Irish Dividends (Without Tax)")
            {
                // Both Irish dividend names share this section, and the only difference between
                // them is the Withhold Tax column.
                intChangeOrder = 0;
                Fill("TreeNode", "Column Selection", "", "", "", "", "", "N", "", 1, 0, 0, 0, "", "0", "0");
                Fill("TreeNode", "Column Settings", "", "", "", "", "", "N", "", 2, 0, 0, 0, "", "0", "0");
                Fill("TreeNode", "Report Settings", "", "", "", "", "", "N", "", 4, 0, 0, 0, "", "0", "0");

                // Company is the widest column at 180. Nominal is typed Decimal, while the money
                // columns after it are Float.
                Fill("ColumnSettings", "Column Settings", "", "Company", "Description", "", "Left", "Y", "", 1, 0, 180, 0, "Text", "0", "0");
                Fill("ColumnSettings", "Column Settings", "", "Date", "TranDate", "", "Left", "Y", "", 2, 0, 70, 0, "DateTime", "0", "0");
                Fill("ColumnSettings", "Column Settings", "", "Nominal", "Nominal", "", "Right", "Y", "", 3, 0, 80, 0, "Decimal", "0", "0");
                Fill("ColumnSettings", "Column Settings", "", "Gross", "Gross", "", "Right", "Y", "", 4, 0, 80, 0, "Float", "0", "0");
                // Only the exact name "Irish Dividends" gets Withhold Tax. For "(Without Tax)"
                // order 5 is left unused, so Net Dividend stays at order 6 in both reports.
                if (strReportName == "Irish Dividends")
                {
                    Fill("ColumnSettings", "Column Settings", "", "Withhold Tax", "Tax", "", "Right", "Y", "", 5, 0, 80, 0, "Float", "0", "0");
                }
                Fill("ColumnSettings", "Column Settings", "", "Net Dividend", "Dividend", "", "Right", "Y", "", 6, 0, 80, 0, "Float", "0", "0");
                // Scrip No. of Shares is typed Float like the money columns and is slightly wider
                // at 90.
                Fill("ColumnSettings", "Column Settings", "", "Scrip No. of Shares", "NoOfShare", "", "Right", "Y", "", 7, 0, 90, 0, "Float", "0", "0");

                Fill("ComboBox", "Sort By", "", "Selection", "", "Main Selections Page;Advanced Selections Page;Default to;(None)", "", "0", "", 1, 0, 150, 0, "", "0", "0");
                Fill("GroupBox", "Sort By", "", " Sort By ", "", "", "", "", "", 1, 0, 2, 0, "", "1", "0");
                Fill("RelateComboBox", "Sort By", "", " 1.", "(None);CatType", "(None);CatType", " ", "0", "Main Sort", 2, 0, 150, 0, ";CatType", "2", "0");
                Fill("RelateCheckEdit", "Sort By", "", "Display Heading", "", "", "", "", "Main Sort", 2, 0, 100, 0, "", "2", "0");
                Fill("RelateCheckEdit", "Sort By", "", "Page Break", "", "", "", "0", "PageBreak", 2, 0, 80, 0, "", "2", "0");
                Fill("FontDialog", "Report Settings", "", "Header Font", "", "Tahoma,16,Regular", "", "", "HEADERFONT", 1, 0, 150, 0, "", "0", "0");
                Fill("FontDialog", "Report Settings", "", "Body Font", "", "Tahoma,8,Regular", "", "", "BODYFONT", 2, 0, 150, 0, "", "0", "0");
                Fill("FontDialog", "Report Settings", "", "Footer Font", "", "Tahoma,8,Regular", "", "", "FOOTERFONT", 3, 0, 150, 0, "", "0", "0");
                // The dividend sections reverse the orientation defaults, giving Portrait "1" and
                // Landscape "0".
                Fill("RadioButton", "Report Settings", "", "Orientation", "", "Portrait", "1", "", "Portrait", 1, 1, 100, 0, "", "0", "0");
                Fill("RadioButton", "Report Settings", "", "", "", "Landscape", "0", "", "Landscape", 2, 1, 100, 0, "", "0", "0");
            }

            // This section writes only four columns, at orders 1, 2, 3 and 6, leaving 4 and 5
            // unused. Its widths are larger than those of the other dividend reports (300 for
            // Company, 100 for the rest).
            if (strReportName == "Great Britain and Nothern Ireland Dividends")
            {
                intChangeOrder = 0;
                Fill("TreeNode", "Column Selection", "", "", "", "", "", "N", "", 1, 0, 0, 0, "", "0", "0");
                Fill("TreeNode", "Column Settings", "", "", "", "", "", "N", "", 2, 0, 0, 0, "", "0", "0");
                Fill("TreeNode", "Report Settings", "", "", "", "", "", "N", "", 4, 0, 0, 0, "", "0", "0");

                Fill("ColumnSettings", "Column Settings", "", "Company", "Description", "", "Left", "Y", "", 1, 0, 300, 0, "Text", "0", "0");
                Fill("ColumnSettings", "Column Settings", "", "Date", "TranDate", "", "Left", "Y", "", 2, 0, 100, 0, "DateTime", "0", "0");
                Fill("ColumnSettings", "Column Settings", "", "Nominal", "Nominal", "", "Right", "Y", "", 3, 0, 100, 0, "Decimal", "0", "0");
                Fill("ColumnSettings", "Column Settings", "", "Net Dividend", "Dividend", "", "Right", "Y", "", 6, 0, 100, 0, "Float", "0", "0");

                Fill("ComboBox", "Sort By", "", "Selection", "", "Main Selections Page;Advanced Selections Page;Default to;(None)", "", "0", "", 1, 0, 150, 0, "", "0", "0");
                Fill("GroupBox", "Sort By", "", " Sort By ", "", "", "", "", "", 1, 0, 2, 0, "", "1", "0");
                Fill("RelateComboBox", "Sort By", "", " 1.", "(None);CatType", "(None);CatType", " ", "0", "Main Sort", 2, 0, 150, 0, ";CatType", "2", "0");
                Fill("RelateCheckEdit", "Sort By", "", "Display Heading", "", "", "", "", "Main Sort", 2, 0, 100, 0, "", "2", "0");
                Fill("RelateCheckEdit", "Sort By", "", "Page Break", "", "", "", "0", "PageBreak", 2, 0, 80, 0, "", "2", "0");
                Fill("FontDialog", "Report Settings", "", "Header Font", "", "Tahoma,16,Regular", "", "", "HEADERFONT", 1, 0, 150, 0, "", "0", "0");
                Fill("FontDialog", "Report Settings", "", "Body Font", "", "Tahoma,8,Regular", "", "", "BODYFONT", 2, 0, 150, 0, "", "0", "0");
                Fill("FontDialog", "Report Settings", "", "Footer Font", "", "Tahoma,8,Regular", "", "", "FOOTERFONT", 3, 0, 150, 0, "", "0", "0");
                Fill("RadioButton", "Report Settings", "", "Orientation", "", "Portrait", "1", "", "Portrait", 1, 1, 100, 0, "", "0", "0");
                Fill("RadioButton", "Report Settings", "", "", "", "Landscape", "0", "", "Landscape", 2, 1, 100, 0, "", "0", "0");
            }
            // US and Canadian dividends write the same seven columns, orders 1 to 7, including Tax
            // and Enc. Tax. They differ only in their tree nodes and in the node the font rows
            // hang under.
            if (strReportName == "US Dividends")
            {
                intChangeOrder = 0;
                Fill("TreeNode", "Column Selection", "", "", "", "", "", "N", "", 1, 0, 0, 0, "", "0", "0");
                Fill("TreeNode", "Column Settings", "", "", "", "", "", "N", "", 2, 0, 0, 0, "", "0", "0");
                Fill("TreeNode", "Report Settings", "", "", "", "", "", "N", "", 4, 0, 0, 0, "", "0", "0");

                Fill("ColumnSettings", "Column Settings", "", "Company", "Description", "", "Left", "Y", "", 1, 0, 180, 0, "Text", "0", "0");
                Fill("ColumnSettings", "Column Settings", "", "Date", "TranDate", "", "Left", "Y", "", 2, 0, 70, 0, "DateTime", "0", "0");
                Fill("ColumnSettings", "Column Settings", "", "Nominal", "Nominal", "", "Right", "Y", "", 3, 0, 80, 0, "Decimal", "0", "0");
                Fill("ColumnSettings", "Column Settings", "", "Gross", "Gross", "", "Right", "Y", "", 4, 0, 80, 0, "Float", "0", "0");
                Fill("ColumnSettings", "Column Settings", "", "Tax", "Tax", "", "Right", "Y", "", 5, 0, 80, 0, "Float", "0", "0");
                Fill("ColumnSettings", "Column Settings", "", "Enc. Tax", "EncTax", "", "Right", "Y", "", 6, 0, 80, 0, "Float", "0", "0");
                Fill("ColumnSettings", "Column Settings", "", "Dividend", "Dividend", "", "Right", "Y", "", 7, 0, 80, 0, "Float", "0", "0");
                
                Fill("ComboBox", "Sort By", "", "Selection", "", "Main Selections Page;Advanced Selections Page;Default to;(None)", "", "0", "", 1, 0, 150, 0, "", "0", "0");
                Fill("GroupBox", "Sort By", "", " Sort By ", "", "", "", "", "", 1, 0, 2, 0, "", "1", "0");
                Fill("RelateComboBox", "Sort By", "", " 1.", "(None);CatType", "(None);CatType", " ", "0", "Main Sort", 2, 0, 150, 0, ";CatType", "2", "0");
                Fill("RelateCheckEdit", "Sort By", "", "Display Heading", "", "", "", "", "Main Sort", 2, 0, 100, 0, "", "2", "0");
                Fill("RelateCheckEdit", "Sort By", "", "Page Break", "", "", "", "0", "PageBreak", 2, 0, 80, 0, "", "2", "0");
                Fill("FontDialog", "Report Settings", "", "Header Font", "", "Tahoma,16,Regular", "", "", "HEADERFONT", 1, 0, 150, 0, "", "0", "0");
                Fill("FontDialog", "Report Settings", "", "Body Font", "", "Tahoma,8,Regular", "", "", "BODYFONT", 2, 0, 150, 0, "", "0", "0");
                Fill("FontDialog", "Report Settings", "", "Footer Font", "", "Tahoma,8,Regular", "", "", "FOOTERFONT", 3, 0, 150, 0, "", "0", "0");
                Fill("RadioButton", "Report Settings", "", "Orientation", "", "Portrait", "1", "", "Portrait", 1, 1, 100, 0, "", "0", "0");
                Fill("RadioButton", "Report Settings", "", "", "", "Landscape", "0", "", "Landscape", 2, 1, 100, 0, "", "0", "0");
            }

            if (strReportName == "Canadian Dividends")
            {
                intChangeOrder = 0;
                Fill("TreeNode", "Column Selection", "", "", "", "", "", "N", "", 1, 0, 0, 0, "", "0", "0");
                Fill("TreeNode", "Column Settings", "", "", "", "", "", "N", "", 2, 0, 0, 0, "", "0", "0");
                // Canadian Dividends is the only dividend section that writes Sort By and Report
                // Font Settings tree nodes, giving five nodes ordered 1 to 5.
                Fill("TreeNode", "Sort By", "", "", "", "", "", "N", "", 3, 0, 0, 0, "", "0", "0");
                Fill("TreeNode", "Report Settings", "", "", "", "", "", "N", "", 4, 0, 0, 0, "", "0", "0");
                Fill("TreeNode", "Report Font Settings", "", "", "", "", "", "N", "", 5, 0, 0, 0, "", "0", "0");

                Fill("ColumnSettings", "Column Settings", "", "Company", "Description", "", "Left", "Y", "", 1, 0, 180, 0, "Text", "0", "0");
                Fill("ColumnSettings", "Column Settings", "", "Date", "TranDate", "", "Left", "Y", "", 2, 0, 70, 0, "DateTime", "0", "0");
                Fill("ColumnSettings", "Column Settings", "", "Nominal", "Nominal", "", "Right", "Y", "", 3, 0, 80, 0, "Decimal", "0", "0");
                Fill("ColumnSettings", "Column Settings", "", "Gross", "Gross", "", "Right", "Y", "", 4, 0, 80, 0, "Float", "0", "0");
                Fill("ColumnSettings", "Column Settings", "", "Tax", "Tax", "", "Right", "Y", "", 5, 0, 80, 0, "Float", "0", "0");
                Fill("ColumnSettings", "Column Settings", "", "Enc. Tax", "EncTax", "", "Right", "Y", "", 6, 0, 80, 0, "Float", "0", "0");
                Fill("ColumnSettings", "Column Settings", "", "Dividend", "Dividend", "", "Right", "Y", "", 7, 0, 80, 0, "Float", "0", "0");
                
                Fill("ComboBox", "Sort By", "", "Selection", "", "Main Selections Page;Advanced Selections Page;Default to;(None)", "", "0", "", 1, 0, 150, 0, "", "0", "0");
                Fill("GroupBox", "Sort By", "", " Sort By ", "", "", "", "", "", 1, 0, 2, 0, "", "1", "0");
                Fill("RelateComboBox", "Sort By", "", " 1.", "(None);CatType", "(None);CatType", " ", "0", "Main Sort", 2, 0, 150, 0, ";CatType", "2", "0");
                Fill("RelateCheckEdit", "Sort By", "", "Display Heading", "", "", "", "", "Main Sort", 2, 0, 100, 0, "", "2", "0");
                Fill("RelateCheckEdit", "Sort By", "", "Page Break", "", "", "", "0", "PageBreak", 2, 0, 80, 0, "", "2", "0");
                // Here the font rows hang under Report Font Settings, while the orientation rows
                // below stay under Report Settings.
                Fill("FontDialog", "Report Font Settings", "", "Header Font", "", "Tahoma,16,Regular", "", "", "HEADERFONT", 1, 0, 150, 0, "", "0", "0");
                Fill("FontDialog", "Report Font Settings", "", "Body Font", "", "Tahoma,8,Regular", "", "", "BODYFONT", 2, 0, 150, 0, "", "0", "0");
                Fill("FontDialog", "Report Font Settings", "", "Footer Font", "", "Tahoma,8,Regular", "", "", "FOOTERFONT", 3, 0, 150, 0, "", "0", "0");
                Fill("RadioButton", "Report Settings", "", "Orientation", "", "Portrait", "1", "", "Portrait", 1, 1, 100, 0, "", "0", "0");
                Fill("RadioButton", "Report Settings", "", "", "", "Landscape", "0", "", "Landscape", 2, 1, 100, 0, "", "0", "0");
            }
            

            #endregion

            /////////////////////////////////////////////////////////////// BANK INEREST RECEIVED //////////////////////////////////////////////////////////////////////////
            #region BANK INEREST RECEIVED
            if (strReportName == "Schedule of Bank Interest Received" || strReportName == "Schedule of Bank Interest Received (Without DIRT)")
            {
                // Both bank interest names write exactly the same rows; nothing in this section
                // tests which of the two was passed.
                intChangeOrder = 0;
                Fill("TreeNode", "Column Selection", "", "", "", "", "", "N", "", 1, 0, 0, 0, "", "0", "0");
                Fill("TreeNode", "Column Settings", "", "", "", "", "", "N", "", 2, 0, 0, 0, "", "0", "0");
                Fill("TreeNode", "Report Settings", "", "", "", "", "", "N", "", 4, 0, 0, 0, "", "0", "0");

                // Bank and Account No. are both Text and 180 wide; the three amount columns that
                // follow are Float, 80 wide and right-aligned.
                Fill("ColumnSettings", "Column Settings", "", "Bank", "Description", "", "Left", "Y", "", 1, 0, 180, 0, "Text", "0", "0");
                Fill("ColumnSettings", "Column Settings", "", "Account No.", "AccountNo", "", "Left", "Y", "", 2, 0, 180, 0, "Text", "0", "0");
                // Date is the only DateTime column in this report and sits between the account
                // details and the amounts.
                Fill("ColumnSettings", "Column Settings", "", "Date", "TranDate", "", "Left", "Y", "", 3, 0, 80, 0, "DateTime", "0", "0");
                Fill("ColumnSettings", "Column Settings", "", "Gross Interest Received", "Gross", "", "Right", "Y", "", 4, 0, 80, 0, "Float", "0", "0");
                Fill("ColumnSettings", "Column Settings", "", "DIRT deducted", "Tax", "", "Right", "Y", "", 5, 0, 80, 0, "Float", "0", "0");
                Fill("ColumnSettings", "Column Settings", "", "Net Interest Received", "Net", "", "Right", "Y", "", 6, 0, 80, 0, "Float", "0", "0");

                Fill("ComboBox", "Sort By", "", "Selection", "", "Main Selections Page;Advanced Selections Page;Default to;(None)", "", "0", "", 1, 0, 150, 0, "", "0", "0");
                Fill("GroupBox", "Sort By", "", " Sort By ", "", "", "", "", "", 1, 0, 2, 0, "", "1", "0");
                Fill("RelateComboBox", "Sort By", "", " 1.", "(None);CatType", "(None);CatType", " ", "0", "Main Sort", 2, 0, 150, 0, ";CatType", "2", "0");
                Fill("RelateCheckEdit", "Sort By", "", "Display Heading", "", "", "", "", "Main Sort", 2, 0, 100, 0, "", "2", "0");
                Fill("RelateCheckEdit", "Sort By", "", "Page Break", "", "", "", "0", "PageBreak", 2, 0, 80, 0, "", "2", "0");
                Fill("FontDialog", "Report Settings", "", "Header Font", "", "Tahoma,16,Regular", "", "", "HEADERFONT", 1, 0, 150, 0, "", "0", "0");
                Fill("FontDialog", "Report Settings", "", "Body Font", "", "Tahoma,8,Regular", "", "", "BODYFONT", 2, 0, 150, 0, "", "0", "0");
                Fill("FontDialog", "Report Settings", "", "Footer Font", "", "Tahoma,8,Regular", "", "", "FOOTERFONT", 3, 0, 150, 0, "", "0", "0");
                Fill("RadioButton", "Report Settings", "", "Orientation", "", "Portrait", "1", "", "Portrait", 1, 1, 100, 0, "", "0", "0");
                Fill("RadioButton", "Report Settings", "", "", "", "Landscape", "0", "", "Landscape", 2, 1, 100, 0, "", "0", "0");
            }
            #endregion

            /////////////////////////////////////////////////////////////// CAPITAL ALLOWANCES //////////////////////////////////////////////////////////////////////////
            #region CAPITAL ALLOWANCES
            if (strReportName == "Trade - Capital Allowances Schedule")
            {
                // This section writes fourteen columns with fixed orders 1 to 14 and narrow widths
                // from 35 to 100. Its orientation defaults match Client Status, with Portrait "0"
                // and Landscape "1".
                intChangeOrder = 0;
                Fill("TreeNode", "Column Selection", "", "", "", "", "", "N", "", 1, 0, 0, 0, "", "0", "0");
                Fill("TreeNode", "Column Settings", "", "", "", "", "", "N", "", 2, 0, 0, 0, "", "0", "0");
                Fill("TreeNode", "Report Settings", "", "", "", "", "", "N", "", 4, 0, 0, 0, "", "0", "0");

                Fill("ColumnSettings", "Column Settings", "", "Asset Description", "AssetDescription", "", "Left", "Y", "", 1, 0, 75, 0, "Text", "0", "0");
                Fill("ColumnSettings", "Column Settings", "", "Asset Type", "AssetType", "", "Left", "Y", "", 2, 0, 45, 0, "Text", "0", "0");
                Fill("ColumnSettings", "Column Settings", "", "Method", "Method", "", "Left", "Y", "", 3, 0, 50, 0, "Text", "0", "0");
                // The two percentage columns, Rate % and Add Back %, are typed Decimal and are the
                // narrowest at 35 and 40; the money columns are Float.
                Fill("ColumnSettings", "Column Settings", "", "Rate %", "Rate", "", "Right", "Y", "", 4, 0, 35, 0, "Decimal", "0", "0");
                // Original Value and Opening T.W.D.V are left-aligned although they are Float,
                // unlike the right-aligned money columns from Add Back % onward.
                Fill("ColumnSettings", "Column Settings", "", "Original Value", "OriginalValue", "", "Left", "Y", "", 5, 0, 95, 0, "Float", "0", "0");
                Fill("ColumnSettings", "Column Settings", "", "Opening T.W.D.V", "OpeningTWDV", "", "Left", "Y", "", 6, 0, 90, 0, "Float", "0", "0");
                Fill("ColumnSettings", "Column Settings", "", "Add Back %", "PercentageAddBack", "", "Right", "Y", "", 7, 0, 40, 0, "Decimal", "0", "0");
                Fill("ColumnSettings", "Column Settings", "", "Additions", "Additions", "", "Right", "Y", "", 8, 0, 75, 0, "Float", "0", "0");
                Fill("ColumnSettings", "Column Settings", "", "Disposals", "Disposals", "", "Right", "Y", "", 9, 0, 70, 0, "Float", "0", "0");
                Fill("ColumnSettings", "Column Settings", "", "Balancing Allowances", "Balancingallowances", "", "Right", "Y", "", 10, 0, 75, 0, "Float", "0", "0");
                Fill("ColumnSettings", "Column Settings", "", "Balancing Charges", "BalancingCharges", "", "Right", "Y", "", 11, 0, 75, 0, "Float", "0", "0");
                Fill("ColumnSettings", "Column Settings", "", "W & T", "WT", "", "Right", "Y", "", 12, 0, 75, 0, "Float", "0", "0");
                Fill("ColumnSettings", "Column Settings", "", "Personal Use Addback", "PersonalUseAddback", "", "Right", "Y", "", 13, 0, 75, 0, "Float", "0", "0");
                Fill("ColumnSettings", "Column Settings", "", "Closing T.W.D.V", "ClosingTWDV", "", "Right", "Y", "", 14, 0, 100, 0, "Float", "0", "0");

                Fill("ComboBox", "Sort By", "", "Selection", "", "Main Selections Page;Advanced Selections Page;Default to;(None)", "", "0", "", 1, 0, 150, 0, "", "0", "0");
                Fill("GroupBox", "Sort By", "", " Sort By ", "", "", "", "", "", 1, 0, 2, 0, "", "1", "0");
                Fill("RelateComboBox", "Sort By", "", " 1.", "(None);CatType", "(None);CatType", " ", "0", "Main Sort", 2, 0, 150, 0, ";CatType", "2", "0");
                Fill("RelateCheckEdit", "Sort By", "", "Display Heading", "", "", "", "", "Main Sort", 2, 0, 100, 0, "", "2", "0");
                Fill("RelateCheckEdit", "Sort By", "", "Page Break", "", "", "", "0", "PageBreak", 2, 0, 80, 0, "", "2", "0");
                Fill("FontDialog", "Report Settings", "", "Header Font", "", "Tahoma,16,Regular", "", "", "HEADERFONT", 1, 0, 150, 0, "", "0", "0");
                Fill("FontDialog", "Report Settings", "", "Body Font", "", "Tahoma,8,Regular", "", "", "BODYFONT", 2, 0, 150, 0, "", "0", "0");
                Fill("FontDialog", "Report Settings", "", "Footer Font", "", "Tahoma,8,Regular", "", "", "FOOTERFONT", 3, 0, 150, 0, "", "0", "0");
                Fill("RadioButton", "Report Settings", "", "Orientation", "", "Portrait", "0", "", "Portrait", 1, 1, 100, 0, "", "0", "0");
                Fill("RadioButton", "Report Settings", "", "", "", "Landscape", "1", "", "Landscape", 2, 1, 100, 0, "", "0", "0");
            }
            #endregion

            /////////////////////////////////////////////////////////////// OVERALL CLIENT STATUS //////////////////////////////////////////////////////////////////////////
            #region CLIENT STATUS
            if (strReportName == "Client Return Status Detailed")
            {
                // This section writes no TreeNode rows, only columns, fonts and orientation.
                intChangeOrder = 0;

                // intPositionTag is not reset here. It is still 0 from the top of FillStruct,
                // because Client Status, the only earlier section that advances it, never runs for
                // this name. The fifteen columns therefore get orders 1 to 15.
                intPositionTag++;
                Fill("ColumnSettings", "Column Settings", "", "Staff Name", "StaffName", "", "Left", "Y", "", intPositionTag, 0, 90, 0, "Text", "0", "0");
                intPositionTag++;
                // Every column after Staff Name is a right-aligned Integer count, 62 to 72 wide,
                // and all of them have strSelected "Y".
                Fill("ColumnSettings", "Column Settings", "", "No Returns", "NoOfReturns", "", "Right", "Y", "", intPositionTag, 0, 63, 0, "Integer", "0", "0");
                intPositionTag++;
                Fill("ColumnSettings", "Column Settings", "", "Created", "ReturnsCreated", "", "Right", "Y", "", intPositionTag, 0, 62, 0, "Integer", "0", "0");
                intPositionTag++;
                Fill("ColumnSettings", "Column Settings", "", "Not Created", "NotCreated", "", "Right", "Y", "", intPositionTag, 0, 63, 0, "Integer", "0", "0");
                intPositionTag++;
                Fill("ColumnSettings", "Column Settings", "", "Assessment Received", "AssessmentReceived", "", "Right", "Y", "", intPositionTag, 0, 72, 0, "Integer", "0", "0");
                intPositionTag++;
                Fill("ColumnSettings", "Column Settings", "", "Submitted", "Submitted", "", "Right", "Y", "", intPositionTag, 0, 65, 0, "Integer", "0", "0");
                intPositionTag++;
                Fill("ColumnSettings", "Column Settings", "", "Info Requested", "InformationRequested", "", "Right", "Y", "", intPositionTag, 0, 65, 0, "Integer", "0", "0");
                intPositionTag++;
                Fill("ColumnSettings", "Column Settings", "", "Reminder Sent", "ReminderSent", "", "Right", "Y", "", intPositionTag, 0, 65, 0, "Integer", "0", "0");
                intPositionTag++;
                Fill("ColumnSettings", "Column Settings", "", "Info Received", "InformationReceived", "", "Right", "Y", "", intPositionTag, 0, 65, 0, "Integer", "0", "0");
                intPositionTag++;
                Fill("ColumnSettings", "Column Settings", "", "Further Info Requested", "FurtherInformationRequested", "", "Right", "Y", "", intPositionTag, 0, 65, 0, "Integer", "0", "0");
                intPositionTag++;
                Fill("ColumnSettings", "Column Settings", "", "Draft", "DraftReturnGenerated", "", "Right", "Y", "", intPositionTag, 0, 65, 0, "Integer", "0", "0");
                intPositionTag++;
                Fill("ColumnSettings", "Column Settings", "", "Sent to Client", "SentToClientForSigning", "", "Right", "Y", "", intPositionTag, 0, 65, 0, "Integer", "0", "0");
                intPositionTag++;
                Fill("ColumnSettings", "Column Settings", "", "Sign Off", "SignOff", "", "Right", "Y", "", intPositionTag, 0, 65, 0, "Integer", "0", "0");
                intPositionTag++;
                Fill("ColumnSettings", "Column Settings", "", "On Hold", "OnHold", "", "Right", "Y", "", intPositionTag, 0, 65, 0, "Integer", "0", "0");
                intPositionTag++;
                Fill("ColumnSettings", "Column Settings", "", "Avg No Days", "AvgNoDays", "", "Right", "Y", "", intPositionTag, 0, 65, 0, "Integer", "0", "0");

                // The font and orientation rows match Client Status, with Portrait "0" and
                // Landscape "1".
                Fill("FontDialog", "Report Settings", "", "Header Font", "", "Tahoma,16,Regular", "", "", "HEADERFONT", 1, 0, 150, 0, "", "0", "0");
                Fill("FontDialog", "Report Settings", "", "Body Font", "", "Tahoma,8,Regular", "", "", "BODYFONT", 2, 0, 150, 0, "", "0", "0");
                Fill("FontDialog", "Report Settings", "", "Footer Font", "", "Tahoma,8,Regular", "", "", "FOOTERFONT", 3, 0, 150, 0, "", "0", "0");
                Fill("RadioButton", "Report Settings", "", "Orientation", "", "Portrait", "0", "", "Portrait", 1, 1, 100, 0, "", "0", "0");
                Fill("RadioButton", "Report Settings", "", "", "", "Landscape", "1", "", "Landscape", 2, 1, 100, 0, "", "0", "0");
            }

            if (strReportName == "Tax Paid Report")
            {
                intChangeOrder = 0;
                // Resetting here makes the orders of this report independent of anything written
                // earlier in the same call.
                intPositionTag = 0;

                intPositionTag++;
                // Code and Name take orders 1 and 2 and are both left-aligned Text.
                Fill("ColumnSettings", "Column Settings", "", "Code", "Code", "", "Left", "Y", "", intPositionTag, 0, 90, 0, "Text", "0", "0");
                intPositionTag++;
                Fill("ColumnSettings", "Column Settings", "", "Name", "Name", "", "Left", "Y", "", intPositionTag, 0, 200, 0, "Text", "0", "0");
                intPositionTag++;
                // Each year column uses the year text as both its caption and its data column
                // name, is Float and is 130 wide. The seventeen year columns run newest first at
                // orders 3 to 19, so adding a newer year at the top shifts the order of every
                // later column by one.
                Fill("ColumnSettings", "Column Settings", "", "2025", "2025", "", "Right", "Y", "", intPositionTag, 0, 130, 0, "Float", "0", "0");
                intPositionTag++;
                Fill("ColumnSettings", "Column Settings", "", "2024", "2024", "", "Right", "Y", "", intPositionTag, 0, 130, 0, "Float", "0", "0");
                intPositionTag++;
                Fill("ColumnSettings", "Column Settings", "", "2023", "2023", "", "Right", "Y", "", intPositionTag, 0, 130, 0, "Float", "0", "0");
                intPositionTag++;
                Fill("ColumnSettings", "Column Settings", "", "2022", "2022", "", "Right", "Y", "", intPositionTag, 0, 130, 0, "Float", "0", "0");
                intPositionTag++;
                Fill("ColumnSettings", "Column Settings", "", "2021", "2021", "", "Right", "Y", "", intPositionTag, 0, 130, 0, "Float", "0", "0");
                intPositionTag++;
                Fill("ColumnSettings", "Column Settings", "", "2020", "2020", "", "Right", "Y", "", intPositionTag, 0, 130, 0, "Float", "0", "0");
                intPositionTag++;
                Fill("ColumnSettings", "Column Settings", "", "2019", "2019", "", "Right", "Y", "", intPositionTag, 0, 130, 0, "Float", "0", "0");
                intPositionTag++;
                Fill("ColumnSettings", "Column Settings", "", "2018", "2018", "", "Right", "Y", "", intPositionTag, 0, 130, 0, "Float", "0", "0");
                intPositionTag++;
                Fill("ColumnSettings", "Column Settings", "", "2017", "2017", "", "Right", "Y", "", intPositionTag, 0, 130, 0, "Float", "0", "0");
                intPositionTag++;
                Fill("ColumnSettings", "Column Settings", "", "2016", "2016", "", "Right", "Y", "", intPositionTag, 0, 130, 0, "Float", "0", "0");
                intPositionTag++;
                Fill("ColumnSettings", "Column Settings", "", "2015", "2015", "", "Right", "Y", "", intPositionTag, 0, 130, 0, "Float", "0", "0");
                intPositionTag++;
                Fill("ColumnSettings", "Column Settings", "", "2014", "2014", "", "Right", "Y", "", intPositionTag, 0, 130, 0, "Float", "0", "0");
                intPositionTag++;
                Fill("ColumnSettings", "Column Settings", "", "2013", "2013", "", "Right", "Y", "", intPositionTag, 0, 130, 0, "Float", "0", "0");
                intPositionTag++;
                Fill("ColumnSettings", "Column Settings", "", "2012", "2012", "", "Right", "Y", "", intPositionTag, 0, 130, 0, "Float", "0", "0");
                intPositionTag++;
                Fill("ColumnSettings", "Column Settings", "", "2011", "2011", "", "Right", "Y", "", intPositionTag, 0, 130, 0, "Float", "0", "0");
                intPositionTag++;
                Fill("ColumnSettings", "Column Settings", "", "2010", "2010", "", "Right", "Y", "", intPositionTag, 0, 130, 0, "Float", "0", "0");
                intPositionTag++;
                Fill("ColumnSettings", "Column Settings", "", "2009", "2009", "", "Right", "Y", "", intPositionTag, 0, 130, 0, "Float", "0", "0");
               

                Fill("FontDialog", "Report Settings", "", "Header Font", "", "Tahoma,16,Regular", "", "", "HEADERFONT", 1, 0, 150, 0, "", "0", "0");
                Fill("FontDialog", "Report Settings", "", "Body Font", "", "Tahoma,8,Regular", "", "", "BODYFONT", 2, 0, 150, 0, "", "0", "0");
                Fill("FontDialog", "Report Settings", "", "Footer Font", "", "Tahoma,8,Regular", "", "", "FOOTERFONT", 3, 0, 150, 0, "", "0", "0");
                // Portrait carries "1" and Landscape "0" here, as in the dividend and bank
                // interest sections.
                Fill("RadioButton", "Report Settings", "", "Orientation", "", "Portrait", "1", "", "Portrait", 1, 1, 100, 0, "", "0", "0");
                Fill("RadioButton", "Report Settings", "", "", "", "Landscape", "0", "", "Landscape", 2, 1, 100, 0, "", "0", "0");
            }
            #endregion
        }

        /// <summary>
        /// Appends one row to RptStruct, which FillStruct must already have allocated. The method
        /// scans from slot 0 for the first slot whose strType is null or empty and writes every
        /// field there, so rows stay in call order and no earlier row is overwritten. The intTag
        /// argument is not stored; the row's tag is set to its 1-based slot number instead.
        /// </summary>
        private void Fill(string strType, string strNode, string strParent, string strCaption, string strColumn, string strOptions, string strDefault, string strSelected, string strValidation, int intOrder, int intGroup, int intWidth, int intTag, string strColumnType, string strShowControl, string strPrompt)
        {
            int i = 0;
            // Linear scan from the start on every call. If every slot is already taken, the loop
            // ends with i equal to the array length, and the first write below throws
            // IndexOutOfRangeException.
            for (i = 0; i < this.RptStruct.Length; i++)
            {
                // Every call in this class passes a non-empty type. A row written with an empty
                // type would count as free and be overwritten by the next call.
                if (RptStruct[i].strType == "" || RptStruct[i].strType == null)
                {
                    break;
                }
            }
            // i is the free slot found above, and fifteen of the sixteen fields come straight from
            // the arguments.
            RptStruct[i].strType = strType;
            RptStruct[i].strNode = strNode;
            RptStruct[i].strParent = strParent;
            RptStruct[i].strCaption = strCaption;
            RptStruct[i].strColumn = strColumn;
            RptStruct[i].strOptions = strOptions;
            RptStruct[i].strDefault = strDefault;
            RptStruct[i].strSelected = strSelected;
            RptStruct[i].strValidation = strValidation;
            RptStruct[i].intOrder = intOrder;
            RptStruct[i].intGroup = intGroup;
            RptStruct[i].intWidth = intWidth;
            // Example: in Client Status the three TreeNode rows get tags 1 to 3 and the Code
            // column, the fourth row written, gets tag 4, whatever was passed as intTag. Every
            // call here passes 0 for intTag.
            RptStruct[i].intTag = i + 1;
            RptStruct[i].strColumnType = strColumnType;
            RptStruct[i].strShowControl = strShowControl;
            RptStruct[i].strPrompt = strPrompt;
        }

        /// <summary>
        /// Returns one "catalogue~report" string per report, pairing the two lists by index:
        /// "Client Status~Client Status" followed by "Other Reports~VAT Return".
        /// </summary>
        public ArrayList GetReportSources()
        {
            ArrayList strList = new ArrayList();
            ArrayList strReport = new ArrayList();
            ArrayList strCatalogue = new ArrayList();

            // Each report name is added together with its catalogue name so the two lists keep the
            // same length and index.
            strReport.Add("Client Status");
            strCatalogue.Add("Client Status");
          
            strReport.Add("VAT Return");
            strCatalogue.Add("Other Reports");

            // The loop runs to Count - 1 inclusive and reads strCatalogue at the same index, so a
            // report added without a matching catalogue entry makes strCatalogue[i] throw
            // ArgumentOutOfRangeException.
            for (int i = 0; i <= strReport.Count - 1; i++)
            {
                strList.Add(strCatalogue[i] + "~" + strReport[i]);
            }
            return strList;
        }

        /// <summary>
        /// Lists the selectable reports and pushes them into up to three controls, any of which can
        /// be null to skip it. The method returns "catalogue - report" strings. This overload lists
        /// only VAT Return under Other Reports, while the parameterless overload also lists Client
        /// Status.
        /// </summary>
        public ArrayList GetReportSources(ComboBoxEdit cmb_ReportSource, System.Windows.Forms.TreeView tvw_ReportSource, System.Windows.Forms.TreeView tvw_ReportParent)
        {
            // -1 means that no top-level node matched; GetNodesIndex returns that value on a miss.
            int nodeIndex = -1;
            ArrayList reportList = new ArrayList();
            ArrayList catalogueList = new ArrayList();
            ArrayList reportText = new ArrayList();

            reportText.Clear();
            reportList.Clear();
            catalogueList.Clear();

            // reportList and catalogueList are parallel and paired by index, as in the other
            // overload.
            reportList.Add("VAT Return");
            catalogueList.Add("Other Reports");

            // The text form is the catalogue, then " - ", then the report, for example "Other
            // Reports - VAT Return".
            for (int i = 0; i < reportList.Count; i++)
            {
                reportText.Add(catalogueList[i] + " - " + reportList[i]);
            }

            if (cmb_ReportSource != null)
            {
                // The combo box is emptied first, so it ends up holding only report names, without
                // catalogue prefixes, in list order.
                cmb_ReportSource.Properties.Items.Clear();
                for (int i = 0; i < reportList.Count; i++)
                {
                    cmb_ReportSource.Properties.Items.Add(reportList[i]);
                }
            }

            // This tree is not cleared. Each report is added as a child of the existing top-level
            // node whose text equals its catalogue name, and a report with no such node is
            // skipped, so the caller must create the catalogue nodes first. Repeated calls add the
            // same child again.
            if (tvw_ReportSource != null)
            {
                for (int i = 0; i < reportList.Count; i++)
                {
                    nodeIndex = GetNodesIndex(tvw_ReportSource, catalogueList[i].ToString());
                    if (nodeIndex > -1)
                    {
                        // The child is added through SelectedNode, which leaves that catalogue
                        // node selected when the method returns.
                        tvw_ReportSource.SelectedNode = tvw_ReportSource.Nodes[nodeIndex];
                        tvw_ReportSource.SelectedNode.Nodes.Add(reportList[i].ToString());
                    }
                }
            }

            // This tree is rebuilt from scratch with one top-level node per distinct catalogue
            // name, in first-seen order. The GetNodesIndex check keeps a catalogue shared by
            // several reports from being added twice.
            if (tvw_ReportParent != null)
            {
                tvw_ReportParent.Nodes.Clear();
                for (int i = 0; i < catalogueList.Count; i++)
                {
                    nodeIndex = GetNodesIndex(tvw_ReportParent, catalogueList[i].ToString());
                    if (nodeIndex < 0)
                    {
                        tvw_ReportParent.Nodes.Add(catalogueList[i].ToString());
                    }
                }
            }
            // Only the combined text list is returned; the separate report and catalogue lists
            // stay local.
            return reportText;
        }

        /// <summary>
        /// Returns the index of the first top-level node of tvw_1 whose Text equals strVal exactly,
        /// using ordinal, case-sensitive string ==. It returns -1 when no node matches or the tree
        /// has no nodes. Child nodes are not searched, and both callers pass only trees they have
        /// already checked for null.
        /// </summary>
        private int GetNodesIndex(System.Windows.Forms.TreeView tvw_1, string strVal)
        {
            int i;
            int index = -1;
            for (i = 0; i < tvw_1.Nodes.Count; i++)
            {
                // The break keeps the first match when several top-level nodes share the same
                // text.
                if (tvw_1.Nodes[i].Text == strVal)
                {
                    index = i;
                    break;
                }
            }
            // For example, with top-level nodes "Client Status" and "Other Reports", looking up
            // "Other Reports" returns 1 and looking up "other reports" returns -1.
            return index;
        }
    }
}
