/*
 * Builds the personal-details header of a DevExpress summary report for one client and tax year,
 * then hands over to the section builders that fill the rest of the report. PreviewReport reads
 * each field from PTaxPersonalInfo, keyed by BriteRel.ClientID and BriteRel.PTaxYearID, and writes
 * a label and value through WriteTextHeader for every field that has content. A running vertical
 * position moves down as rows are written, and GrpHeaderNameDetail.Height follows it so the band
 * grows to fit. BriteRel.TaxYear decides which fields appear. It closes with a rule line, sizes
 * the remaining page space, runs the Prepare methods in order and sets a watermark.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Data.OleDb;
using System.Data.SqlClient;
using PT_BusinessLayer;

namespace Personal_TAX
{
    public partial class ReportForm11 : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Fills the header band with one row per populated field, then builds the report body.
        /// Rows stack from top to bottom. Each block tests its value, writes a label at x 8 and the
        /// value on the right, adds 18 to PosY and copies PosY into GrpHeaderNameDetail.Height. A
        /// block whose value is blank, zero, an unlisted code or not YES writes nothing and leaves
        /// PosY alone, so the next row moves into its slot with no gap. In most value cells the
        /// first and fifth arguments add up to 705, as in 615 and 90, 565 and 140, or 500 and 205.
        /// </summary>
        public void PreviewReport()
        {
            // intGrpNo is a shared field. Setting it to 1 here fixes the band looked up by the
            // name "GroupHeader1" on the next line. That band must exist under this name and be a
            // GroupHeaderBand for the as-cast to return a usable object.
            intGrpNo = 1;
            detailband = Bands["GroupHeader" + intGrpNo.ToString()] as GroupHeaderBand;
            // detailband is kept in a field. Its height is also set further down, in the personal
            // representative rows and the widowed dependent-child rows, besides the
            // GrpHeaderNameDetail height that most rows update.
            detailband.Visible = true;
            String CurrPTaxYear;
            // Only the last four characters of the year text are kept when it is longer than four.
            // For example a seven-character value "FY 2019" becomes "2019", while a plain "2019"
            // is left as it is. The trimmed text feeds the summary titles and the 2007 status test
            // below.
            CurrPTaxYear = RelateFunctions.GetCurrentPTAXYear(BriteRel.ClientID, BriteRel.PTaxYearID);
            if (CurrPTaxYear.Length > 4)
            {
                CurrPTaxYear = CurrPTaxYear.Substring(CurrPTaxYear.Length - 4).ToString();
            }
            String NameValue;
            // The client name fills lbl_Name and is reused in both forms of the summary title, so
            // it is read once.
            NameValue = RelateFunctions.GetClientname(BriteRel.ClientID);
            lbl_Name.Text = NameValue;
            // The plain title is set first and is replaced when the schema year is lower than the
            // tax year, which marks the return as preliminary. For example SchemaYear 2023 with
            // TaxYear 2024 and a year text of 2024 gives "Summary of 2024 (Preliminary) Tax Return
            // for" and the name. Equal years keep the plain title.
            lbl_SumHeader.Text = "Summary of " + CurrPTaxYear + " Tax Return for " + NameValue;
            if (BriteRel.SchemaYear < BriteRel.TaxYear)
            {
                lbl_SumHeader.Text = "Summary of " + CurrPTaxYear + " (Preliminary) Tax Return for " + NameValue;
            }
            String ReturnStr;
            // The PPS label is set whether or not the field has a value, so an empty field leaves
            // it blank rather than hiding it. Every lookup in this method passes a table name, one
            // column and a WHERE clause built from BriteRel.ClientID and BriteRel.PTaxYearID, so
            // each field is a separate read.
            ReturnStr = RelateFunctions.GetStringFieldValue("PTaxPersonalInfo", "ppsnself", "WHERE ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());
            lblPPS.Text = ReturnStr;
            int PosY;
            // PosY is the top edge of the next row inside GrpHeaderNameDetail. Rows start at 34
            // and the usual step is 18. The band height is copied from PosY after each printed
            // row, so the band always ends at the last step taken.
            PosY = 34;
            // The agent TAIN row prints only when the trimmed value is not empty, so a value of
            // spaces alone counts as absent.
            ReturnStr = RelateFunctions.GetStringFieldValue("PTaxPersonalInfo", "agenttain", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());
            if (ReturnStr.Trim() != "")
            {
                // The label goes at x 8, bold, size 9, and the value goes right-aligned in the 615
                // and 90 cell on the same PosY. Both calls pass PosY + 20 as their fourth
                // argument, while the step to the next row is 18.
                WriteTextHeader(8, PosY, 200, PosY + 20, 192, "Agents TAIN:", "Left", "Tahoma", "Bold", "", 9);
                WriteTextHeader(615, PosY, 200, PosY + 20, 90, ReturnStr, "Right", "Tahoma", "Regular", "", 9);
                // Moving PosY first and then assigning it to the band height keeps
                // GrpHeaderNameDetail exactly as tall as the rows written so far. Every printed
                // row below repeats this pair of steps.
                PosY += 18;
                GrpHeaderNameDetail.Height = PosY;
            }
            // The client reference row follows the same rule. A blank value writes nothing and
            // PosY stays put, so the date of birth row moves up into this slot.
            ReturnStr = RelateFunctions.GetStringFieldValue("PTaxPersonalInfo", "agentref", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());
            if (ReturnStr.Trim() != "")
            {
                WriteTextHeader(8, PosY, 200, PosY + 20, 192, "Client Reference No.:", "Left", "Tahoma", "Bold", "", 9);
                WriteTextHeader(615, PosY, 200, PosY + 20, 90, ReturnStr, "Right", "Tahoma", "Regular", "", 9);
                PosY += 18;
                GrpHeaderNameDetail.Height = PosY;
            }

            // ReturnStr is cleared before the date lookup because it is set only when a date is
            // present. Without the reset, the client reference text read just above would print as
            // the date of birth whenever no date is stored.
            ReturnStr = "";
            DateTime dt;
            dt = RelateFunctions.GetDateTimeFieldValue("PTaxPersonalInfo", "dobself", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());
            // Convert.ToDateTime(null) yields DateTime.MinValue, and that value is taken to mean
            // no date stored. Any other value is formatted with ToShortDateString, so the printed
            // order follows the current culture settings of the machine.
            if (dt != Convert.ToDateTime(null)) { ReturnStr = dt.ToShortDateString(); }
            if (ReturnStr.Trim() != "")
            {
                WriteTextHeader(8, PosY, 200, PosY + 20, 400, "Your date of birth (dd/mm/yyyy):", "Left", "Tahoma", "Bold", "", 9);
                WriteTextHeader(615, PosY, 200, PosY + 20, 90, ReturnStr, "Right", "Tahoma", "Regular", "", 9);
                PosY += 18;
                GrpHeaderNameDetail.Height = PosY;
            }
            int intValue;
            // intValue holds the current status code and is used again later. The spouse date of
            // birth needs it above 1, and the widowed dependent-child row needs it to be 3 or 10.
            // Codes become text through if-else chains, and a code with no branch prints no status
            // row at all.
            intValue = RelateFunctions.GetIntFieldValue("PTaxPersonalInfo", "status", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());
            // The 2007 test compares the trimmed year string, not BriteRel.TaxYear. For
            // that year only codes 1 to 5 are printed.
            if (CurrPTaxYear.Trim() == "2007")
            {
                // For 2007, codes 1 to 5 map to Single, Married, Widowed, Married but living apart
                // and Divorced. The longer text for code 4 starts at 565 with 140 instead of 615
                // with 90, so its right end stays at 705 like the others.
                if (intValue == 1)
                {
                    WriteTextHeader(8, PosY, 200, PosY + 20, 192, "Marital Status:", "Left", "Tahoma", "Bold", "", 9);
                    WriteTextHeader(615, PosY, 200, PosY + 20, 90, "Single", "Right", "Tahoma", "Regular", "", 9);
                    PosY += 18;
                    GrpHeaderNameDetail.Height = PosY;
                }
                else if (intValue == 2)
                {
                    WriteTextHeader(8, PosY, 200, PosY + 20, 192, "Marital Status:", "Left", "Tahoma", "Bold", "", 9);
                    WriteTextHeader(615, PosY, 200, PosY + 20, 90, "Married", "Right", "Tahoma", "Regular", "", 9);
                    PosY += 18;
                    GrpHeaderNameDetail.Height = PosY;
                }
                else if (intValue == 3)
                {
                    WriteTextHeader(8, PosY, 200, PosY + 20, 192, "Marital Status:", "Left", "Tahoma", "Bold", "", 9);
                    WriteTextHeader(615, PosY, 200, PosY + 20, 90, "Widowed", "Right", "Tahoma", "Regular", "", 9);
                    PosY += 18;
                    GrpHeaderNameDetail.Height = PosY;
                }
                else if (intValue == 4)
                {
                    WriteTextHeader(8, PosY, 200, PosY + 20, 192, "Marital Status:", "Left", "Tahoma", "Bold", "", 9);
                    WriteTextHeader(565, PosY, 200, PosY + 20, 140, "Married but living apart", "Right", "Tahoma", "Regular", "", 9);
                    PosY += 18;
                    GrpHeaderNameDetail.Height = PosY;
                }
                else if (intValue == 5)
                {
                    WriteTextHeader(8, PosY, 200, PosY + 20, 192, "Marital Status:", "Left", "Tahoma", "Bold", "", 9);
                    WriteTextHeader(615, PosY, 200, PosY + 20, 90, "Divorced", "Right", "Tahoma", "Regular", "", 9);
                    PosY += 18;
                    GrpHeaderNameDetail.Height = PosY;
                }
            }
            else
            {

                // Years up to 2010 use the same five codes as 2007. The else-if on TaxYear above
                // 2010 that follows is the exact complement, so exactly one of the two chains runs
                // whenever the year text is not 2007.
                if (BriteRel.TaxYear <= 2010)
                {
                    if (intValue == 1)
                    {
                        WriteTextHeader(8, PosY, 200, PosY + 20, 192, "Marital Status:", "Left", "Tahoma", "Bold", "", 9);
                        WriteTextHeader(615, PosY, 200, PosY + 20, 90, "Single", "Right", "Tahoma", "Regular", "", 9);
                        PosY += 18;
                        GrpHeaderNameDetail.Height = PosY;
                    }
                    else if (intValue == 2)
                    {
                        WriteTextHeader(8, PosY, 200, PosY + 20, 192, "Marital Status:", "Left", "Tahoma", "Bold", "", 9);
                        WriteTextHeader(615, PosY, 200, PosY + 20, 90, "Married", "Right", "Tahoma", "Regular", "", 9);
                        PosY += 18;
                        GrpHeaderNameDetail.Height = PosY;
                    }
                    else if (intValue == 3)
                    {
                        WriteTextHeader(8, PosY, 200, PosY + 20, 192, "Marital Status:", "Left", "Tahoma", "Bold", "", 9);
                        WriteTextHeader(615, PosY, 200, PosY + 20, 90, "Widowed", "Right", "Tahoma", "Regular", "", 9);
                        PosY += 18;
                        GrpHeaderNameDetail.Height = PosY;
                    }
                    else if (intValue == 4)
                    {
                        WriteTextHeader(8, PosY, 200, PosY + 20, 192, "Marital Status:", "Left", "Tahoma", "Bold", "", 9);
                        WriteTextHeader(565, PosY, 200, PosY + 20, 140, "Married but living apart", "Right", "Tahoma", "Regular", "", 9);
                        PosY += 18;
                        GrpHeaderNameDetail.Height = PosY;
                    }
                    else if (intValue == 5)
                    {
                        WriteTextHeader(8, PosY, 200, PosY + 20, 192, "Marital Status:", "Left", "Tahoma", "Bold", "", 9);
                        WriteTextHeader(615, PosY, 200, PosY + 20, 90, "Divorced", "Right", "Tahoma", "Regular", "", 9);
                        PosY += 18;
                        GrpHeaderNameDetail.Height = PosY;
                    }
                }
                else if (BriteRel.TaxYear > 2010)
                {
                    // From 2011 the chain adds codes 7 to 10 for the civil partnership states. No
                    // chain in this method has a branch for code 6, so a stored 6 prints no status
                    // row.
                    if (intValue == 1)
                    {
                        WriteTextHeader(8, PosY, 200, PosY + 20, 192, "Marital Status:", "Left", "Tahoma", "Bold", "", 9);
                        WriteTextHeader(615, PosY, 200, PosY + 20, 90, "Single", "Right", "Tahoma", "Regular", "", 9);
                        PosY += 18;
                        GrpHeaderNameDetail.Height = PosY;
                    }
                    else if (intValue == 2)
                    {
                        WriteTextHeader(8, PosY, 200, PosY + 20, 192, "Marital Status:", "Left", "Tahoma", "Bold", "", 9);
                        WriteTextHeader(615, PosY, 200, PosY + 20, 90, "Married", "Right", "Tahoma", "Regular", "", 9);
                        PosY += 18;
                        GrpHeaderNameDetail.Height = PosY;
                    }
                    else if (intValue == 3)
                    {
                        WriteTextHeader(8, PosY, 200, PosY + 20, 192, "Marital Status:", "Left", "Tahoma", "Bold", "", 9);
                        WriteTextHeader(615, PosY, 200, PosY + 20, 90, "Widowed", "Right", "Tahoma", "Regular", "", 9);
                        PosY += 18;
                        GrpHeaderNameDetail.Height = PosY;
                    }
                    else if (intValue == 4)
                    {
                        WriteTextHeader(8, PosY, 200, PosY + 20, 192, "Marital Status:", "Left", "Tahoma", "Bold", "", 9);
                        WriteTextHeader(565, PosY, 200, PosY + 20, 140, "Married but living apart", "Right", "Tahoma", "Regular", "", 9);
                        PosY += 18;
                        GrpHeaderNameDetail.Height = PosY;
                    }
                    else if (intValue == 5)
                    {
                        WriteTextHeader(8, PosY, 200, PosY + 20, 192, "Marital Status:", "Left", "Tahoma", "Bold", "", 9);
                        WriteTextHeader(615, PosY, 200, PosY + 20, 90, "Divorced", "Right", "Tahoma", "Regular", "", 9);
                        PosY += 18;
                        GrpHeaderNameDetail.Height = PosY;
                    }
                    else if (intValue == 7)
                    {
                        WriteTextHeader(8, PosY, 200, PosY + 20, 192, "Marital Status:", "Left", "Tahoma", "Bold", "", 9);
                        WriteTextHeader(565, PosY, 200, PosY + 20, 140, "In a Civil Partnership", "Right", "Tahoma", "Regular", "", 9);
                        PosY += 18;
                        GrpHeaderNameDetail.Height = PosY;
                    }
                    else if (intValue == 8)
                    {
                        WriteTextHeader(8, PosY, 200, PosY + 20, 192, "Marital Status:", "Left", "Tahoma", "Bold", "", 9);
                        // The longest status text starts at 493 with width 210, so this cell ends
                        // at 703 rather than 705.
                        WriteTextHeader(493, PosY, 200, PosY + 20, 210, "In a Civil Partnership but living apart", "Right", "Tahoma", "Regular", "", 9);
                        PosY += 18;
                        GrpHeaderNameDetail.Height = PosY;
                    }
                    else if (intValue == 9)
                    {
                        WriteTextHeader(8, PosY, 200, PosY + 20, 192, "Marital Status:", "Left", "Tahoma", "Bold", "", 9);
                        WriteTextHeader(565, PosY, 200, PosY + 20, 140, "A former Civil Partner", "Right", "Tahoma", "Regular", "", 9);
                        PosY += 18;
                        GrpHeaderNameDetail.Height = PosY;
                    }
                    else if (intValue == 10)
                    {
                        WriteTextHeader(8, PosY, 200, PosY + 20, 192, "Marital Status:", "Left", "Tahoma", "Bold", "", 9);
                        WriteTextHeader(565, PosY, 200, PosY + 20, 140, "A surviving Civil Partner", "Right", "Tahoma", "Regular", "", 9);
                        PosY += 18;
                        GrpHeaderNameDetail.Height = PosY;
                    }

                }
            }
            int intAssessment;
            // Codes 1 to 3 for the basis of assessment map to Joint Assessment, Separate
            // Assessment and Separate Treatment. Zero or any other code prints nothing. All three
            // texts share the cell at 500 with 205.
            intAssessment = RelateFunctions.GetIntFieldValue("PTaxPersonalInfo", "assessment", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());
            if (intAssessment == 1)
            {
                WriteTextHeader(8, PosY, 200, PosY + 20, 192, "Basis Of Assessment:", "Left", "Tahoma", "Bold", "", 9);
                WriteTextHeader(500, PosY, 200, PosY + 20, 205, "Joint Assessment", "Right", "Tahoma", "Regular", "", 9);
                PosY += 18;
                GrpHeaderNameDetail.Height = PosY;
            }
            else if (intAssessment == 2)
            {
                WriteTextHeader(8, PosY, 200, PosY + 20, 192, "Basis Of Assessment:", "Left", "Tahoma", "Bold", "", 9);
                WriteTextHeader(500, PosY, 200, PosY + 20, 205, "Separate Assessment", "Right", "Tahoma", "Regular", "", 9);
                PosY += 18;
                GrpHeaderNameDetail.Height = PosY;
            }
            else if (intAssessment == 3)
            {
                WriteTextHeader(8, PosY, 200, PosY + 20, 192, "Basis Of Assessment:", "Left", "Tahoma", "Bold", "", 9);
                WriteTextHeader(500, PosY, 200, PosY + 20, 205, "Separate Treatment", "Right", "Tahoma", "Regular", "", 9);
                PosY += 18;
                GrpHeaderNameDetail.Height = PosY;
            }
            // The spouse name joins first name and surname with a space, so the joined string is
            // never empty. The Trim test below hides the row when both parts are blank, since a
            // lone space trims to nothing. If only one part is blank, the printed text keeps a
            // leading or trailing space.
            ReturnStr = RelateFunctions.GetStringFieldValue("PTaxPersonalInfo", "firstnamespouse", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString()) + " " + RelateFunctions.GetStringFieldValue("PTaxPersonalInfo", "surnamespouse", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());
            if (ReturnStr.Trim() != "")
            {
                WriteTextHeader(8, PosY, 200, PosY + 20, 192, "Name Spouse:", "Left", "Tahoma", "Bold", "", 9);
                // Spouse rows use the cell at 600 with 105, which also ends at 705.
                WriteTextHeader(600, PosY, 200, PosY + 20, 105, ReturnStr, "Right", "Tahoma", "Regular", "", 9);
                PosY += 18;
                GrpHeaderNameDetail.Height = PosY;
            }

            // The spouse PPS number row is written only for a non-blank value. It follows the name
            // row and shares its cell position.
            ReturnStr = RelateFunctions.GetStringFieldValue("PTaxPersonalInfo", "ppsnspouse", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());
            if (ReturnStr.Trim() != "")
            {
                WriteTextHeader(8, PosY, 200, PosY + 20, 192, "PPS No. Spouse:", "Left", "Tahoma", "Bold", "", 9);
                WriteTextHeader(600, PosY, 200, PosY + 20, 105, ReturnStr, "Right", "Tahoma", "Regular", "", 9);
                PosY += 18;
                GrpHeaderNameDetail.Height = PosY;
            }
            // dt and ReturnStr are both reset because the spouse date is read only for some
            // statuses. Without the reset, the client's own date of birth still held in dt would
            // print as the spouse's.
            dt = Convert.ToDateTime(null);
            ReturnStr = "";
            // The spouse date is read only when the status code is above 1. Code 1 and a missing
            // status of 0 skip the lookup entirely. With code 2, for example, dobspouse is read
            // and printed unless it is MinValue.
            if (intValue > 1) { dt = RelateFunctions.GetDateTimeFieldValue("PTaxPersonalInfo", "dobspouse", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString()); }
            if (dt != Convert.ToDateTime(null)) { ReturnStr = dt.ToShortDateString(); }
            if (ReturnStr.Trim() != "")
            {
                // The long label gets width 500, while the value cell stays at 600 with 105.
                WriteTextHeader(8, PosY, 200, PosY + 20, 500, "Date of Birth (dd/mm/yyyy) Spouse:", "Left", "Tahoma", "Bold", "", 9);
                WriteTextHeader(600, PosY, 200, PosY + 20, 105, ReturnStr, "Right", "Tahoma", "Regular", "", 9);
                PosY += 18;
                GrpHeaderNameDetail.Height = PosY;
            }
            DateTime dtmDOD1;
            dtmDOD1 = Convert.ToDateTime(null);
            ReturnStr = "";
            // The date of death is read for every status and printed only when it is not MinValue.
            // The resets just before it keep the spouse date text from carrying over into this
            // row.
            dtmDOD1 = RelateFunctions.GetDateTimeFieldValue("PTaxPersonalInfo", "dateofdeath", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());
            if (dtmDOD1 != Convert.ToDateTime(null)) { ReturnStr = dtmDOD1.ToShortDateString(); }
            if (ReturnStr.Trim() != "")
            {
                WriteTextHeader(8, PosY, 200, PosY + 20, 500, "Date of Death :", "Left", "Tahoma", "Bold", "", 9);
                WriteTextHeader(600, PosY, 200, PosY + 20, 105, ReturnStr, "Right", "Tahoma", "Regular", "", 9);
                PosY += 18;
                GrpHeaderNameDetail.Height = PosY;
            }
            // From tax year 2021 the personal representative comes from separate name and address
            // fields. Earlier years use the single field in the block further down. The two tests,
            // above 2020 and below 2021, never both pass, so only one form prints.
            if (BriteRel.TaxYear > 2020)
            {
                ReturnStr = RelateFunctions.GetStringFieldValue("PTaxPersonalInfo", "personalrepresentativename", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());
                if (ReturnStr.Trim().Length > 0)
                {
                    // The label takes two rows. The first line is followed by a 20-unit step, and
                    // the second line shares its row with the value.
                    WriteTextHeader(8, PosY, 200, PosY + 20, 500, "Name of the personal representative ", "Left", "Tahoma", "Regular", "", 9);
                    PosY += 20;
                    // detailband, the band made visible at the start, gets its height from PosY
                    // here as well as GrpHeaderNameDetail further on.
                    detailband.Height = PosY;
                    WriteTextHeader(8, PosY, 300, PosY + 20, 500, "(i.e. executor, administrator, etc):", "Left", "Tahoma", "Regular", "", 9);
                    if (ReturnStr.Length > 0)
                    {
                        // Line breaks become spaces before the length test, so an entry typed over
                        // several lines is laid out as one run of text. Each "\r\n" pair counts as
                        // one character after the swap.
                        if (ReturnStr.Contains("\r\n"))
                        {
                            ReturnStr = ReturnStr.Replace("\r\n", " ");
                        }
                        // Text over 55 characters goes through SplitLine with a width of 55. Its
                        // return value serves both as the cell's fourth argument offset and as the
                        // step PosY takes. If SplitLine throws, 18 is used, which is one standard
                        // row. Text of 55 characters or fewer goes through SetString into a single
                        // 18-unit row.
                        if (ReturnStr.Length > 55)
                        {
                            int intLines = 0;
                            try
                            {
                                intLines = SplitLine(ReturnStr, 55);
                            }
                            catch (System.Exception)
                            {
                                intLines = 18;
                            }
                            // The wrapped cell starts at x 300 with width 405, so it ends at 705
                            // like the one-row cell at 350 with 355, but it is wider.
                            WriteTextHeader(300, PosY, 100, PosY + intLines, 405, ReturnStr, "Right", "Tahoma", "Regular", "", 9);
                            PosY += intLines;
                            GrpHeaderNameDetail.Height = PosY;
                        }
                        else
                        {
                            WriteTextHeader(350, PosY, 100, PosY + 20, 355, SetString(ReturnStr), "Right", "Tahoma", "Regular", "", 9);
                            PosY += 18;
                            GrpHeaderNameDetail.Height = PosY;
                        }
                    }
                }
                // The representative's address follows the same rules as the name. Newlines become
                // spaces, text over 55 characters takes the SplitLine height with 18 if that call
                // throws, and shorter text takes one row through SetString.
                ReturnStr = RelateFunctions.GetStringFieldValue("PTaxPersonalInfo", "personalrepresentativeaddress", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());
                if (ReturnStr.Trim().Length > 0)
                {
                    WriteTextHeader(8, PosY, 200, PosY + 20, 500, "Address of the personal representative :", "Left", "Tahoma", "Regular", "", 9);
                    if (ReturnStr.Length > 0)
                    {
                        if (ReturnStr.Contains("\r\n"))
                        {
                            ReturnStr = ReturnStr.Replace("\r\n", " ");
                        }
                        if (ReturnStr.Length > 55)
                        {
                            int intLines = 0;
                            try
                            {
                                intLines = SplitLine(ReturnStr, 55);
                            }
                            catch (System.Exception)
                            {
                                intLines = 18;
                            }
                            WriteTextHeader(300, PosY, 100, PosY + intLines, 405, ReturnStr, "Right", "Tahoma", "Regular", "", 9);
                            PosY += intLines;
                            GrpHeaderNameDetail.Height = PosY;
                        }
                        else
                        {
                            WriteTextHeader(350, PosY, 100, PosY + 20, 355, SetString(ReturnStr), "Right", "Tahoma", "Regular", "", 9);
                            PosY += 18;
                            GrpHeaderNameDetail.Height = PosY;
                        }
                    }
                }
            }
            // Before 2021 the single personalrepresentative field prints under a two-line label
            // that moves PosY 20 between its lines. The value shares the second row at x 600. Its
            // cell passes PosY + 10 where most pass PosY + 20, and PosY then moves 18.
            if (BriteRel.TaxYear < 2021)
            {
                ReturnStr = RelateFunctions.GetStringFieldValue("PTaxPersonalInfo", "personalrepresentative", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());
                if (ReturnStr.Trim().Length > 0)
                {
                    WriteTextHeader(8, PosY, 200, PosY + 20, 500, "Address of the personal representative", "Left", "Tahoma", "Regular", "", 9);
                    PosY += 20;
                    detailband.Height = PosY;
                    WriteTextHeader(8, PosY, 300, PosY + 20, 500, "(i.e. executor, administrator, etc) :", "Left", "Tahoma", "Regular", "", 9);
                    // SetString is applied to the stored text before it is written, as in the
                    // short-text branches of the 2021 block.
                    WriteTextHeader(600, PosY, 100, PosY + 10, 105, SetString(ReturnStr), "Right", "Tahoma", "Regular", "", 9);
                    PosY += 18;
                    GrpHeaderNameDetail.Height = PosY;
                }
            }
            // Flags such as non-resident print only when the stored text, trimmed and upper-cased,
            // equals YES. The printed value is the stored text itself, so a stored "yes" prints in
            // lower case. NO, blank or any other text prints nothing.
            ReturnStr = RelateFunctions.GetStringFieldValue("PTaxPersonalInfo", "nonresident", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());
            if (ReturnStr.Trim().ToUpper() == "YES")
            {
                WriteTextHeader(8, PosY, 200, PosY + 20, 500, "Non Resident Self:", "Left", "Tahoma", "Regular", "", 9);
                WriteTextHeader(600, PosY, 200, PosY + 20, 105, ReturnStr, "Right", "Tahoma", "Regular", "", 9);
                PosY += 18;
                GrpHeaderNameDetail.Height = PosY;
            }

            // The spouse non-resident flag is tested on its own, so either flag may print without
            // the other.
            ReturnStr = RelateFunctions.GetStringFieldValue("PTaxPersonalInfo", "nonresidentspouse", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());
            if (ReturnStr.Trim().ToUpper() == "YES")
            {
                WriteTextHeader(8, PosY, 200, PosY + 20, 500, "Non Resident Spouse:", "Left", "Tahoma", "Regular", "", 9);
                WriteTextHeader(600, PosY, 200, PosY + 20, 105, ReturnStr, "Right", "Tahoma", "Regular", "", 9);
                PosY += 18;
                GrpHeaderNameDetail.Height = PosY;
            }

            // The country field holds a number as text. SetIntegerValue converts it and GetCountry
            // turns it into a name. The row is written only when the returned name is not blank.
            ReturnStr = RelateFunctions.GetStringFieldValue("PTaxPersonalInfo", "nonrescountry", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());
            ReturnStr = GetCountry(SetIntegerValue(ReturnStr));
            if (ReturnStr.Trim().Length > 0)
            {
                WriteTextHeader(8, PosY, 200, PosY + 20, 500, "Your country of residence Self:", "Left", "Tahoma", "Regular", "", 9);
                // Country names get a wider cell from x 400 with width 305, which still ends at
                // 705.
                WriteTextHeader(400, PosY, 200, PosY + 20, 305, ReturnStr, "Right", "Tahoma", "Regular", "", 9);
                PosY += 18;
                GrpHeaderNameDetail.Height = PosY;
            }
            ReturnStr = RelateFunctions.GetStringFieldValue("PTaxPersonalInfo", "nonrescountryspouse", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());
            ReturnStr = GetCountry(SetIntegerValue(ReturnStr));
            if (ReturnStr.Trim().Length > 0)
            {
                WriteTextHeader(8, PosY, 200, PosY + 20, 500, "Your country of residence Spouse:", "Left", "Tahoma", "Regular", "", 9);
                WriteTextHeader(400, PosY, 200, PosY + 20, 305, ReturnStr, "Right", "Tahoma", "Regular", "", 9);
                PosY += 18;
                GrpHeaderNameDetail.Height = PosY;
            }
            // The foreign tax identification numbers for self and spouse each print when
            // non-blank, with no YES test, since the value is free text.
            ReturnStr = RelateFunctions.GetStringFieldValue("PTaxPersonalInfo", "nonrestaxreg", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());
            if (ReturnStr.Trim().Length > 0)
            {
                WriteTextHeader(8, PosY, 200, PosY + 20, 500, "Your Tax Identification Number, of that country Self:", "Left", "Tahoma", "Regular", "", 9);
                WriteTextHeader(600, PosY, 200, PosY + 20, 105, ReturnStr, "Right", "Tahoma", "Regular", "", 9);
                PosY += 18;
                GrpHeaderNameDetail.Height = PosY;
            }
            ReturnStr = RelateFunctions.GetStringFieldValue("PTaxPersonalInfo", "nonrestaxregspouse", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());
            if (ReturnStr.Trim().Length > 0)
            {
                WriteTextHeader(8, PosY, 200, PosY + 20, 500, "Your Tax Identification Number, of that country Spouse:", "Left", "Tahoma", "Regular", "", 9);
                WriteTextHeader(600, PosY, 200, PosY + 20, 105, ReturnStr, "Right", "Tahoma", "Regular", "", 9);
                PosY += 18;
                GrpHeaderNameDetail.Height = PosY;
            }
            // Foreign address rows reserve 100 units instead of 18 so that an address of several
            // lines fits in one cell. PosY moves the full 100 even when the text is short.
            ReturnStr = RelateFunctions.GetStringFieldValue("PTaxPersonalInfo", "nonresidentaddr", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());
            if (ReturnStr.Trim().Length > 0)
            {
                WriteTextHeader(8, PosY, 200, PosY + 20, 500, "Your address in that country Self:", "Left", "Tahoma", "Regular", "", 9);
                WriteTextHeader(500, PosY, 200, PosY + 100, 205, ReturnStr, "Right", "Tahoma", "Regular", "", 9);
                PosY += 100;
                GrpHeaderNameDetail.Height = PosY;
            }
            ReturnStr = RelateFunctions.GetStringFieldValue("PTaxPersonalInfo", "nonresidentaddrspouse", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());
            if (ReturnStr.Trim().Length > 0)
            {
                WriteTextHeader(8, PosY, 200, PosY + 20, 500, "Your address in that country Spouse:", "Left", "Tahoma", "Regular", "", 9);
                WriteTextHeader(500, PosY, 200, PosY + 100, 205, ReturnStr, "Right", "Tahoma", "Regular", "", 9);
                PosY += 100;
                GrpHeaderNameDetail.Height = PosY;
            }
            // The EU residency flags for self and spouse follow the YES rule used for the other
            // flags.
            ReturnStr = RelateFunctions.GetStringFieldValue("PTaxPersonalInfo", "eucitizen", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());
            if (ReturnStr.Trim().ToUpper() == "YES")
            {
                WriteTextHeader(8, PosY, 200, PosY + 20, 500, "Resident in another Member State of the European Communities Self:", "Left", "Tahoma", "Regular", "", 9);
                WriteTextHeader(600, PosY, 200, PosY + 20, 105, ReturnStr, "Right", "Tahoma", "Regular", "", 9);
                PosY += 18;
                GrpHeaderNameDetail.Height = PosY;
            }

            ReturnStr = RelateFunctions.GetStringFieldValue("PTaxPersonalInfo", "eucitizenspouse", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());
            if (ReturnStr.Trim().ToUpper() == "YES")
            {
                WriteTextHeader(8, PosY, 200, PosY + 20, 500, "Resident in another Member State of the European Communities Spouse:", "Left", "Tahoma", "Regular", "", 9);
                WriteTextHeader(600, PosY, 200, PosY + 20, 105, ReturnStr, "Right", "Tahoma", "Regular", "", 9);
                PosY += 18;
                GrpHeaderNameDetail.Height = PosY;
            }
            // From 2017 the residence, ordinary residence and domicile flags print for self and
            // spouse, each under the YES rule, followed by the nationality rows. These answers all
            // use the cell at 500 with 205.
            if (BriteRel.TaxYear >= 2017)
            {
                ReturnStr = RelateFunctions.GetStringFieldValue("PTaxPersonalInfo", "residentself", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());
                if (ReturnStr.Trim().ToUpper() == "YES")
                {
                    WriteTextHeader(8, PosY, 200, PosY + 20, 500, "Resident Self:", "Left", "Tahoma", "Regular", "", 9);
                    WriteTextHeader(500, PosY, 200, PosY + 20, 205, ReturnStr, "Right", "Tahoma", "Regular", "", 9);
                    PosY += 18;
                    GrpHeaderNameDetail.Height = PosY;
                }

                ReturnStr = RelateFunctions.GetStringFieldValue("PTaxPersonalInfo", "residentspouse", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());
                if (ReturnStr.Trim().ToUpper() == "YES")
                {
                    WriteTextHeader(8, PosY, 200, PosY + 20, 500, "Resident Spouse:", "Left", "Tahoma", "Regular", "", 9);
                    WriteTextHeader(500, PosY, 200, PosY + 20, 205, ReturnStr, "Right", "Tahoma", "Regular", "", 9);
                    PosY += 18;
                    GrpHeaderNameDetail.Height = PosY;
                }

                ReturnStr = RelateFunctions.GetStringFieldValue("PTaxPersonalInfo", "ordinaryresidentself", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());
                if (ReturnStr.Trim().ToUpper() == "YES")
                {
                    // The ordinary residence and not-ordinarily-resident pairs are separate
                    // columns, so both a YES and a Not YES can print for the same person if both
                    // are stored.
                    WriteTextHeader(8, PosY, 200, PosY + 20, 500, "Ordinarily Resident Self:", "Left", "Tahoma", "Regular", "", 9);
                    WriteTextHeader(500, PosY, 200, PosY + 20, 205, ReturnStr, "Right", "Tahoma", "Regular", "", 9);
                    PosY += 18;
                    GrpHeaderNameDetail.Height = PosY;
                }

                ReturnStr = RelateFunctions.GetStringFieldValue("PTaxPersonalInfo", "ordinaryresidentspouse", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());
                if (ReturnStr.Trim().ToUpper() == "YES")
                {
                    WriteTextHeader(8, PosY, 200, PosY + 20, 500, "Ordinarily Resident Spouse:", "Left", "Tahoma", "Regular", "", 9);
                    WriteTextHeader(500, PosY, 200, PosY + 20, 205, ReturnStr, "Right", "Tahoma", "Regular", "", 9);
                    PosY += 18;
                    GrpHeaderNameDetail.Height = PosY;
                }

                ReturnStr = RelateFunctions.GetStringFieldValue("PTaxPersonalInfo", "nonordinaryresidentself", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());
                if (ReturnStr.Trim().ToUpper() == "YES")
                {
                    WriteTextHeader(8, PosY, 200, PosY + 20, 500, "Not Ordinarily Resident Self:", "Left", "Tahoma", "Regular", "", 9);
                    WriteTextHeader(500, PosY, 200, PosY + 20, 205, ReturnStr, "Right", "Tahoma", "Regular", "", 9);
                    PosY += 18;
                    GrpHeaderNameDetail.Height = PosY;
                }

                ReturnStr = RelateFunctions.GetStringFieldValue("PTaxPersonalInfo", "nonordinaryresidentspouse", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());
                if (ReturnStr.Trim().ToUpper() == "YES")
                {
                    WriteTextHeader(8, PosY, 200, PosY + 20, 500, "Not Ordinarily Resident Spouse:", "Left", "Tahoma", "Regular", "", 9);
                    WriteTextHeader(500, PosY, 200, PosY + 20, 205, ReturnStr, "Right", "Tahoma", "Regular", "", 9);
                    PosY += 18;
                    GrpHeaderNameDetail.Height = PosY;
                }
                ReturnStr = RelateFunctions.GetStringFieldValue("PTaxPersonalInfo", "domiciledself", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());
                if (ReturnStr.Trim().ToUpper() == "YES")
                {
                    // The domicile labels name the State in their text. Self and spouse are tested
                    // independently, like every pair in this block.
                    WriteTextHeader(8, PosY, 200, PosY + 20, 500, "Domiciled in Ireland Self:", "Left", "Tahoma", "Regular", "", 9);
                    WriteTextHeader(500, PosY, 200, PosY + 20, 205, ReturnStr, "Right", "Tahoma", "Regular", "", 9);
                    PosY += 18;
                    GrpHeaderNameDetail.Height = PosY;
                }
                ReturnStr = RelateFunctions.GetStringFieldValue("PTaxPersonalInfo", "domiciledspouse", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());
                if (ReturnStr.Trim().ToUpper() == "YES")
                {
                    WriteTextHeader(8, PosY, 200, PosY + 20, 500, "Domiciled in Ireland Spouse:", "Left", "Tahoma", "Regular", "", 9);
                    WriteTextHeader(500, PosY, 200, PosY + 20, 205, ReturnStr, "Right", "Tahoma", "Regular", "", 9);
                    PosY += 18;
                    GrpHeaderNameDetail.Height = PosY;
                }
                ReturnStr = RelateFunctions.GetStringFieldValue("PTaxPersonalInfo", "nondomiciledself", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());
                if (ReturnStr.Trim().ToUpper() == "YES")
                {
                    WriteTextHeader(8, PosY, 200, PosY + 20, 500, "Not domiciled in Ireland Self:", "Left", "Tahoma", "Regular", "", 9);
                    WriteTextHeader(500, PosY, 200, PosY + 20, 205, ReturnStr, "Right", "Tahoma", "Regular", "", 9);
                    PosY += 18;
                    GrpHeaderNameDetail.Height = PosY;
                }
                ReturnStr = RelateFunctions.GetStringFieldValue("PTaxPersonalInfo", "nondomiciledspouse", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());
                if (ReturnStr.Trim().ToUpper() == "YES")
                {
                    WriteTextHeader(8, PosY, 200, PosY + 20, 500, "Not domiciled in Ireland Spouse:", "Left", "Tahoma", "Regular", "", 9);
                    WriteTextHeader(500, PosY, 200, PosY + 20, 205, ReturnStr, "Right", "Tahoma", "Regular", "", 9);
                    PosY += 18;
                    GrpHeaderNameDetail.Height = PosY;
                }

                // The loop below reads PTaxPrintViewDataSet1.Tables[0] and the guard tests
                // boolPrintViewRecordExist, both of which this call is relied on to fill. The same
                // shared fields are reused by the mandatory disclosure blocks, so this data must
                // be read before the next FillCalcDataSetNew call.
                FillCalcDataSetNew("PTaxResedentCountry");

                // The whole nationality section is skipped when the flag reports no records, so
                // Tables[0] is read only after a successful load.
                if (boolPrintViewRecordExist)
                {
                    // Each qualifying row gets a counter heading "n of total" in bold size 8, then
                    // up to two country rows. The total counts skipped rows too. With three rows
                    // and the second one empty, the headings read "1 of 3" and "3 of 3".
                    for (int intloop = 0; intloop < PTaxPrintViewDataSet1.Tables[0].Rows.Count; intloop++)
                    {
                        // A row is used only when at least one of the self and spouse nationality
                        // numbers, taken through SetDoubleValue, is non-zero.
                        if (SetDoubleValue(PTaxPrintViewDataSet1.Tables[0].Rows[intloop]["countrynationalself"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet1.Tables[0].Rows[intloop]["countrynationalspouse"]) != 0)
                        {
                            // boolExist is a shared flag that this method only ever sets to true,
                            // here and in the two disclosure blocks.
                            boolExist = true;
                            // The heading takes a 20-unit step rather than 18, which leaves a
                            // little space above the country lines that belong to it.
                            WriteTextHeader(8, PosY, 200, PosY + 20, 300, (intloop + 1).ToString() + " of " + PTaxPrintViewDataSet1.Tables[0].Rows.Count.ToString(), "Left", "Tahoma", "Bold", "Black", 8);
                            PosY += 20;
                            GrpHeaderNameDetail.Height = PosY;

                            // Each nationality column is read as text and converted with
                            // SetIntegerValue. A country row prints only for a number above 0, so
                            // a row with only a spouse nationality prints its heading and the
                            // spouse line alone.
                            ReturnStr = PTaxPrintViewDataSet1.Tables[0].Rows[intloop]["countrynationalself"].ToString();
                            int intValue1 = 0;
                            intValue1 = SetIntegerValue(ReturnStr);
                            if (intValue1 > 0)
                            {
                                WriteTextHeader(8, PosY, 200, PosY + 20, 500, "Country National Self:", "Left", "Tahoma", "Regular", "", 9);
                                WriteTextHeader(500, PosY, 200, PosY + 20, 205, GetCountry(intValue1), "Right", "Tahoma", "Regular", "", 9);
                                PosY += 18;
                                GrpHeaderNameDetail.Height = PosY;
                            }
                            // intValue1 is reset before the spouse column so the self result
                            // cannot carry over if the conversion path changes.
                            ReturnStr = PTaxPrintViewDataSet1.Tables[0].Rows[intloop]["countrynationalspouse"].ToString();
                            intValue1 = 0;
                            intValue1 = SetIntegerValue(ReturnStr);
                            if (intValue1 > 0)
                            {
                                WriteTextHeader(8, PosY, 200, PosY + 20, 500, "Country National Spouse:", "Left", "Tahoma", "Regular", "", 9);
                                WriteTextHeader(500, PosY, 200, PosY + 20, 205, GetCountry(intValue1), "Right", "Tahoma", "Regular", "", 9);
                                PosY += 18;
                                GrpHeaderNameDetail.Height = PosY;
                            }
                        }

                    }
                }//end of if(boolPrintViewRecordExist)
            }

            // From 2020 the force majeure answers come from FillCalcDataSet2020, which is given a
            // column list and a table, and they are read from Rows[0] of PTaxPrintViewDataSet3.
            // These reads index the first row directly, so that table must hold a row whenever
            // TaxYear is 2020 or later.
            if (BriteRel.TaxYear >= 2020)
            {
                FillCalcDataSet2020("forcemajeureconcessionself,forcemajeureconcessionspouse,fmcdatefromself,fmcdatetoself,fmcdatefromspouse,fmcdatetospouse", "PTaxPersonalInfo");
                // The YES test here is applied after ToUpper and then Trim, which gives the same
                // result as the Trim-then-ToUpper order used elsewhere.
                ReturnStr = PTaxPrintViewDataSet3.Tables[0].Rows[0]["forcemajeureconcessionself"].ToString();
                if (ReturnStr.ToUpper().Trim() == "YES")
                {
                    // The question spans two rows. The first line moves PosY 18 without touching
                    // the band height, which is set once after the answer row.
                    WriteTextHeader(8, PosY, 200, PosY + 20, 500, "Are you and/or your spouse or civil partner availing of the force ", "Left", "Tahoma", "Regular", "", 9);
                    PosY += 18;
                    WriteTextHeader(8, PosY, 200, PosY + 20, 500, "majeure COVID-19 circumstances for residency purposes? Self:", "Left", "Tahoma", "Regular", "", 9);
                    WriteTextHeader(500, PosY, 200, PosY + 20, 205, ReturnStr, "Right", "Tahoma", "Regular", "", 9);
                    PosY += 18;
                    GrpHeaderNameDetail.Height = PosY;
                }
                ReturnStr = PTaxPrintViewDataSet3.Tables[0].Rows[0]["forcemajeureconcessionspouse"].ToString();
                if (ReturnStr.ToUpper().Trim() == "YES")
                {
                    WriteTextHeader(8, PosY, 200, PosY + 20, 500, "Are you and/or your spouse or civil partner availing of the force", "Left", "Tahoma", "Regular", "", 9);
                    PosY += 18;
                    WriteTextHeader(8, PosY, 200, PosY + 20, 500, "majeure COVID-19 circumstances for residency purposes? Spouse:", "Left", "Tahoma", "Regular", "", 9);
                    WriteTextHeader(500, PosY, 200, PosY + 20, 205, ReturnStr, "Right", "Tahoma", "Regular", "", 9);
                    PosY += 18;
                    GrpHeaderNameDetail.Height = PosY;
                }
                // Date columns print only their first ten characters, which keeps the date and
                // drops any time part. For example "05/03/2020 00:00:00" prints as "05/03/2020".
                // Once the value passes the blank test it needs at least ten characters.
                ReturnStr = PTaxPrintViewDataSet3.Tables[0].Rows[0]["fmcdatefromself"].ToString();
                if (ReturnStr.Trim() != "")
                {
                    ReturnStr = ReturnStr.Substring(0, 10);
                    WriteTextHeader(8, PosY, 200, PosY + 20, 500, "Start date (DD/MM/YYYY) Self:", "Left", "Tahoma", "Regular", "", 9);
                    WriteTextHeader(500, PosY, 200, PosY + 20, 205, ReturnStr, "Right", "Tahoma", "Regular", "", 9);
                    PosY += 18;
                    GrpHeaderNameDetail.Height = PosY;
                }
                ReturnStr = PTaxPrintViewDataSet3.Tables[0].Rows[0]["fmcdatetoself"].ToString();
                if (ReturnStr.Trim() != "")
                {
                    ReturnStr = ReturnStr.Substring(0, 10);
                    WriteTextHeader(8, PosY, 200, PosY + 20, 500, "End date (DD/MM/YYYY) Self:", "Left", "Tahoma", "Regular", "", 9);
                    WriteTextHeader(500, PosY, 200, PosY + 20, 205, ReturnStr, "Right", "Tahoma", "Regular", "", 9);
                    PosY += 18;
                    GrpHeaderNameDetail.Height = PosY;
                }

                // The spouse start and end dates follow the same ten-character rule as the self
                // dates, and each of the four prints on its own.
                ReturnStr = PTaxPrintViewDataSet3.Tables[0].Rows[0]["fmcdatefromspouse"].ToString();
                if (ReturnStr.Trim() != "")
                {
                    ReturnStr = ReturnStr.Substring(0, 10);
                    WriteTextHeader(8, PosY, 200, PosY + 20, 500, "Start date (DD/MM/YYYY) Spouse:", "Left", "Tahoma", "Regular", "", 9);
                    WriteTextHeader(500, PosY, 200, PosY + 20, 205, ReturnStr, "Right", "Tahoma", "Regular", "", 9);
                    PosY += 18;
                    GrpHeaderNameDetail.Height = PosY;
                }
                ReturnStr = PTaxPrintViewDataSet3.Tables[0].Rows[0]["fmcdatetospouse"].ToString();
                if (ReturnStr.Trim() != "")
                {
                    ReturnStr = ReturnStr.Substring(0, 10);
                    WriteTextHeader(8, PosY, 200, PosY + 20, 500, "End date (DD/MM/YYYY) Spouse:", "Left", "Tahoma", "Regular", "", 9);
                    WriteTextHeader(500, PosY, 200, PosY + 20, 205, ReturnStr, "Right", "Tahoma", "Regular", "", 9);
                    PosY += 18;
                    GrpHeaderNameDetail.Height = PosY;
                }
            }
            //Reportable Transaction Disclosure
            FillCalcDataSetNew("PTaxMandatoryDisclosure");
            // The reload replaces the nationality rows in PTaxPrintViewDataSet1 with disclosure
            // rows. Each row starts with a 20-unit gap, a size-10 Mandatory Disclosure heading and
            // another 20. The band height is updated only when one of the number rows below
            // prints.
            if (boolPrintViewRecordExist)
            {
                boolExist = true;
                // boolExist is set as soon as any disclosure record exists, before any value in it
                // has been checked.
                for (int intloop = 0; intloop < PTaxPrintViewDataSet1.Tables[0].Rows.Count; intloop++)
                {
                    PosY += 20;
                    WriteTextHeader(8, PosY, 200, PosY + 20, 500, "Mandatory Disclosure", "Left", "Tahoma", "Regular", "", 10);
                    PosY += 20;

                    // The section 817HB numbers are trimmed before the blank test and printed
                    // trimmed. Each takes a two-line label, with the value on the second line, so
                    // a printed number uses 36 units.
                    ReturnStr = PTaxPrintViewDataSet1.Tables[0].Rows[intloop]["numberoftransactionsec817hbsf"].ToString();
                    ReturnStr = ReturnStr.Trim();
                    if (ReturnStr != "")
                    {
                        WriteTextHeader(8, PosY, 200, PosY + 20, 500, "The number assigned to a disposable transaction by the", "Left", "Tahoma", "Regular", "", 9);
                        PosY += 18;
                        WriteTextHeader(8, PosY, 200, PosY + 20, 500, "Revenue Commissioners under section 817HB Self:", "Left", "Tahoma", "Regular", "", 9);
                        WriteTextHeader(600, PosY, 200, PosY + 20, 105, ReturnStr, "Right", "Tahoma", "Regular", "", 9);
                        PosY += 18;
                        GrpHeaderNameDetail.Height = PosY;
                    }
                    ReturnStr = PTaxPrintViewDataSet1.Tables[0].Rows[intloop]["numberoftransactionsec817hbsp"].ToString();
                    ReturnStr = ReturnStr.Trim();
                    if (ReturnStr != "")
                    {
                        WriteTextHeader(8, PosY, 200, PosY + 20, 500, "The number assigned to a disposable transaction by the", "Left", "Tahoma", "Regular", "", 9);
                        PosY += 18;
                        WriteTextHeader(8, PosY, 200, PosY + 20, 500, "Revenue Commissioners under section 817HB Spouse:", "Left", "Tahoma", "Regular", "", 9);
                        WriteTextHeader(600, PosY, 200, PosY + 20, 105, ReturnStr, "Right", "Tahoma", "Regular", "", 9);
                        PosY += 18;
                        GrpHeaderNameDetail.Height = PosY;
                    }

                }
            }
            //cross border relevant arrangement
            FillCalcDataSetNew("PTaxMandatoryDisclosure2");
            // Cross-border arrangement references use the same per-row layout as the block above:
            // gap, heading, gap, then one row for each non-blank reference for self and spouse.
            if (boolPrintViewRecordExist)
            {
                boolExist = true;
                for (int intloop = 0; intloop < PTaxPrintViewDataSet1.Tables[0].Rows.Count; intloop++)
                {
                    PosY += 20;
                    WriteTextHeader(8, PosY, 200, PosY + 20, 500, "Mandatory Disclosure", "Left", "Tahoma", "Regular", "", 10);
                    PosY += 20;

                    // These references take a single-line label, so each printed reference uses 18
                    // units.
                    ReturnStr = PTaxPrintViewDataSet1.Tables[0].Rows[intloop]["crossborderrefnumbersf"].ToString();
                    ReturnStr = ReturnStr.Trim();
                    if (ReturnStr != "")
                    {
                        WriteTextHeader(8, PosY, 200, PosY + 20, 500, "Reportable cross-border arrangement reference number Self:", "Left", "Tahoma", "Regular", "", 9);
                        WriteTextHeader(600, PosY, 200, PosY + 20, 105, ReturnStr, "Right", "Tahoma", "Regular", "", 9);
                        PosY += 18;
                        GrpHeaderNameDetail.Height = PosY;
                    }
                    ReturnStr = PTaxPrintViewDataSet1.Tables[0].Rows[intloop]["crossborderrefnumbersp"].ToString();
                    ReturnStr = ReturnStr.Trim();
                    if (ReturnStr != "")
                    {
                        WriteTextHeader(8, PosY, 200, PosY + 20, 500, "Reportable cross-border arrangement reference number Spouse:", "Left", "Tahoma", "Regular", "", 9);
                        WriteTextHeader(600, PosY, 200, PosY + 20, 105, ReturnStr, "Right", "Tahoma", "Regular", "", 9);
                        PosY += 18;
                        GrpHeaderNameDetail.Height = PosY;
                    }

                }
            }

            // These two flags use the YES rule and carry the Not ordinarily resident labels. They
            // print for every tax year, apart from the 2017 residence block.
            ReturnStr = RelateFunctions.GetStringFieldValue("PTaxPersonalInfo", "ordinaryresself", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());
            if (ReturnStr.Trim().ToUpper() == "YES")
            {
                WriteTextHeader(8, PosY, 200, PosY + 20, 500, "Not ordinarily resident Self:", "Left", "Tahoma", "Regular", "", 9);
                WriteTextHeader(600, PosY, 200, PosY + 20, 105, ReturnStr, "Right", "Tahoma", "Regular", "", 9);
                PosY += 18;
                GrpHeaderNameDetail.Height = PosY;
            }

            ReturnStr = RelateFunctions.GetStringFieldValue("PTaxPersonalInfo", "ordinaryresspouse", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());
            if (ReturnStr.Trim().ToUpper() == "YES")
            {
                WriteTextHeader(8, PosY, 200, PosY + 20, 500, "Not ordinarily resident Spouse:", "Left", "Tahoma", "Regular", "", 9);
                WriteTextHeader(600, PosY, 200, PosY + 20, 105, ReturnStr, "Right", "Tahoma", "Regular", "", 9);
                PosY += 18;
                GrpHeaderNameDetail.Height = PosY;
            }


            // Incomes are read as text and converted with SetDoubleValue, and a zero result hides
            // the row. The value prints with double.ToString() and no format string, so 12500.5
            // prints as 12500.5 and 12500 as 12500, with no separators or currency sign.
            ReturnStr = RelateFunctions.GetStringFieldValue("PTaxPersonalInfo", "incomeireland", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());
            double dblValue;
            dblValue = 0;
            dblValue = SetDoubleValue(ReturnStr);
            if (dblValue != 0)
            {
                WriteTextHeader(8, PosY, 200, PosY + 20, 500, "Income chargeable in the State :", "Left", "Tahoma", "Regular", "", 9);
                WriteTextHeader(600, PosY, 200, PosY + 20, 105, dblValue.ToString(), "Right", "Tahoma", "Regular", "", 9);
                PosY += 18;
                GrpHeaderNameDetail.Height = PosY;
            }
            // World income is tested and printed apart from State income, so either may appear
            // alone.
            ReturnStr = RelateFunctions.GetStringFieldValue("PTaxPersonalInfo", "incomeworld", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());
            dblValue = 0;
            dblValue = SetDoubleValue(ReturnStr);
            if (dblValue != 0)
            {
                WriteTextHeader(8, PosY, 200, PosY + 20, 500, "World Income(includes income chargeable in the state):", "Left", "Tahoma", "Regular", "", 9);
                WriteTextHeader(600, PosY, 200, PosY + 20, 105, dblValue.ToString(), "Right", "Tahoma", "Regular", "", 9);
                PosY += 18;
                GrpHeaderNameDetail.Height = PosY;
            }

            // The PRSI flag and its reason are both read first, but the reason prints only when
            // the flag is YES. A YES answer always writes two rows, 36 units in all, even when the
            // reason is empty.
            ReturnStr = RelateFunctions.GetStringFieldValue("PTaxPersonalInfo", "prsiself", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());

            String tmpStrReason;
            tmpStrReason = RelateFunctions.GetStringFieldValue("PTaxPersonalInfo", "prsiexemptreasonself", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());

            if (ReturnStr.Trim().ToUpper() == "YES")
            {

                WriteTextHeader(8, PosY, 200, PosY + 20, 400, "Entitled to an exemption from PRSI Self:", "Left", "Tahoma", "Regular", "", 9);
                WriteTextHeader(450, PosY, 650, PosY + 20, 258, ReturnStr, "Right", "Tahoma", "Regular", "", 9);
                PosY += 18;
                // Newlines in the reason become spaces so the reason fits on its single 18-unit
                // row.
                if (tmpStrReason.Contains("\r\n"))
                {
                    tmpStrReason = tmpStrReason.Replace("\r\n", " ");
                }
                WriteTextHeader(8, PosY, 200, PosY + 20, 400, "Exemption Reason(PRSI) Self:", "Left", "Tahoma", "Regular", "", 9);
                WriteTextHeader(450, PosY, 650, PosY + 20, 258, tmpStrReason, "Right", "Tahoma", "Regular", "", 9);
                PosY += 18;
                GrpHeaderNameDetail.Height = PosY;

            }

            // The spouse PRSI flag and reason follow the same rule as the client's, tested on
            // their own.
            ReturnStr = RelateFunctions.GetStringFieldValue("PTaxPersonalInfo", "prsispouse", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());
            tmpStrReason = RelateFunctions.GetStringFieldValue("PTaxPersonalInfo", "prsiexemptreasonspouse", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());
            if (ReturnStr.Trim().ToUpper() == "YES")
            {
                WriteTextHeader(8, PosY, 200, PosY + 20, 400, "Entitled to an exemption from PRSI Spouse:", "Left", "Tahoma", "Regular", "", 9);
                WriteTextHeader(450, PosY, 650, PosY + 20, 258, ReturnStr, "Right", "Tahoma", "Regular", "", 9);
                PosY += 18;
                if (tmpStrReason.Contains("\r\n"))
                {
                    tmpStrReason = tmpStrReason.Replace("\r\n", " ");
                }
                WriteTextHeader(8, PosY, 200, PosY + 20, 400, "Exemption Reason(PRSI) Spouse:", "Left", "Tahoma", "Regular", "", 9);
                WriteTextHeader(450, PosY, 200, PosY + 20, 258, tmpStrReason, "Right", "Tahoma", "Regular", "", 9);
                PosY += 18;
                GrpHeaderNameDetail.Height = PosY;
            }


            // For the Universal Social Charge the YES flag is not printed. When it is YES, only
            // the exemption reason row is written, and here newlines in the reason are left as
            // they are.
            ReturnStr = RelateFunctions.GetStringFieldValue("PTaxPersonalInfo", "exempthealthcontrself", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());
            tmpStrReason = RelateFunctions.GetStringFieldValue("PTaxPersonalInfo", "healthexemptreasonself", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());

            if (ReturnStr.Trim().ToUpper() == "YES")
            {

                WriteTextHeader(8, PosY, 200, PosY + 20, 400, "Exemption Reason(Universal Social Charge) Self:", "Left", "Tahoma", "Regular", "", 9);
                WriteTextHeader(450, PosY, 200, PosY + 20, 258, tmpStrReason, "Right", "Tahoma", "Regular", "", 9);
                PosY += 18;
                GrpHeaderNameDetail.Height = PosY;

            }

            // The spouse Universal Social Charge reason follows the same rule, read from
            // healthexemptreasonspouse.
            ReturnStr = RelateFunctions.GetStringFieldValue("PTaxPersonalInfo", "exempthealthcontrspouse", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());
            tmpStrReason = RelateFunctions.GetStringFieldValue("PTaxPersonalInfo", "healthexemptreasonspouse", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());
            if (ReturnStr.Trim().ToUpper() == "YES")
            {

                WriteTextHeader(8, PosY, 200, PosY + 20, 400, "Exemption Reason(Universal Social Charge) Spouse:", "Left", "Tahoma", "Regular", "", 9);
                WriteTextHeader(450, PosY, 200, PosY + 20, 258, tmpStrReason, "Right", "Tahoma", "Regular", "", 9);
                PosY += 18;
                GrpHeaderNameDetail.Height = PosY;
            }

            // Previous status codes map 1 Single, 2 Married, 3 Married but living apart, 4
            // Widowed, 5 Divorced, and 7 to 10 to the civil partnership texts. Codes 3 and 4 are
            // the reverse of the current-status chains above, so the two cannot share one lookup
            // without changing what prints.
            int intPrevStatus;
            intPrevStatus = RelateFunctions.GetIntFieldValue("PTaxPersonalInfo", "prevstatus", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());
            if (intPrevStatus == 1)
            {
                WriteTextHeader(8, PosY, 200, PosY + 20, 192, "Previous Status:", "Left", "Tahoma", "Regular", "", 9);
                WriteTextHeader(615, PosY, 200, PosY + 20, 90, "Single", "Right", "Tahoma", "Regular", "", 9);
                PosY += 18;
                GrpHeaderNameDetail.Height = PosY;
            }
            else if (intPrevStatus == 2)
            {
                WriteTextHeader(8, PosY, 200, PosY + 20, 192, "Previous Status:", "Left", "Tahoma", "Regular", "", 9);
                WriteTextHeader(615, PosY, 200, PosY + 20, 90, "Married", "Right", "Tahoma", "Regular", "", 9);
                PosY += 18;
                GrpHeaderNameDetail.Height = PosY;
            }
            else if (intPrevStatus == 3)
            {
                // The longer texts use the 565 and 140 cell. Code 8 below uses 490 with 210, which
                // ends at 700.
                WriteTextHeader(8, PosY, 200, PosY + 20, 192, "Previous Status:", "Left", "Tahoma", "Regular", "", 9);
                WriteTextHeader(565, PosY, 200, PosY + 20, 140, "Married but living apart", "Right", "Tahoma", "Regular", "", 9);
                PosY += 18;
                GrpHeaderNameDetail.Height = PosY;
            }
            else if (intPrevStatus == 4)
            {
                WriteTextHeader(8, PosY, 200, PosY + 20, 192, "Previous Status:", "Left", "Tahoma", "Regular", "", 9);
                WriteTextHeader(615, PosY, 200, PosY + 20, 90, "Widowed", "Right", "Tahoma", "Regular", "", 9);
                PosY += 18;
                GrpHeaderNameDetail.Height = PosY;
            }
            else if (intPrevStatus == 5)
            {
                WriteTextHeader(8, PosY, 200, PosY + 20, 192, "Previous Status:", "Left", "Tahoma", "Regular", "", 9);
                WriteTextHeader(615, PosY, 200, PosY + 20, 90, "Divorced", "Right", "Tahoma", "Regular", "", 9);
                PosY += 18;
                GrpHeaderNameDetail.Height = PosY;
            }
            else if (intPrevStatus == 7)
            {
                WriteTextHeader(8, PosY, 200, PosY + 20, 192, "Previous Status:", "Left", "Tahoma", "Regular", "", 9);
                WriteTextHeader(565, PosY, 200, PosY + 20, 140, "In a Civil Partnership", "Right", "Tahoma", "Regular", "", 9);
                PosY += 18;
                GrpHeaderNameDetail.Height = PosY;
            }
            else if (intPrevStatus == 8)
            {
                WriteTextHeader(8, PosY, 200, PosY + 20, 192, "Previous Status:", "Left", "Tahoma", "Regular", "", 9);
                WriteTextHeader(490, PosY, 200, PosY + 20, 210, "In a Civil Partnership but living apart", "Right", "Tahoma", "Regular", "", 9);
                PosY += 18;
                GrpHeaderNameDetail.Height = PosY;
            }
            else if (intPrevStatus == 9)
            {
                WriteTextHeader(8, PosY, 200, PosY + 20, 192, "Previous Status:", "Left", "Tahoma", "Regular", "", 9);
                WriteTextHeader(565, PosY, 200, PosY + 20, 140, "A former Civil Partner", "Right", "Tahoma", "Regular", "", 9);
                PosY += 18;
                GrpHeaderNameDetail.Height = PosY;
            }
            else if (intPrevStatus == 10)
            {
                WriteTextHeader(8, PosY, 200, PosY + 20, 192, "Previous Status:", "Left", "Tahoma", "Regular", "", 9);
                WriteTextHeader(565, PosY, 200, PosY + 20, 140, "A surviving Civil Partner", "Right", "Tahoma", "Regular", "", 9);
                PosY += 18;
                GrpHeaderNameDetail.Height = PosY;
            }

            dt = Convert.ToDateTime(null);
            ReturnStr = "";
            // The change-of-status date is read only when a previous status code of 1 or more is
            // stored. dt and ReturnStr are reset first so that an earlier date cannot print here.
            if (intPrevStatus >= 1) { dt = RelateFunctions.GetDateTimeFieldValue("PTaxPersonalInfo", "newdate", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString()); }
            if (dt != Convert.ToDateTime(null)) { ReturnStr = dt.ToShortDateString(); }
            if (ReturnStr.Trim() != "")
            {
                WriteTextHeader(8, PosY, 200, PosY + 20, 500, "Date of Change in Status:", "Left", "Tahoma", "Regular", "", 9);
                WriteTextHeader(600, PosY, 200, PosY + 20, 105, ReturnStr, "Right", "Tahoma", "Regular", "", 9);
                PosY += 18;
                GrpHeaderNameDetail.Height = PosY;
            }

            // intValue2 holds the previous basis of assessment, using the same three codes as the
            // current basis.
            int intValue2;
            intValue2 = RelateFunctions.GetIntFieldValue("PTaxPersonalInfo", "Previousassessment", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());
            // With no previous status, a prevstatus of 0 or below forces intValue2 to 0. None of
            // the three previous-assessment rows print, and the assessable spouse test that
            // follows fails as well.
            if (intPrevStatus <= 0) intValue2 = 0;
            if (intValue2 == 1)
            {
                WriteTextHeader(8, PosY, 200, PosY + 20, 192, "Previous Basis Of Assessment:", "Left", "Tahoma", "Regular", "", 9);
                WriteTextHeader(500, PosY, 200, PosY + 20, 205, "Joint Assessment", "Right", "Tahoma", "Regular", "", 9);
                PosY += 18;
                GrpHeaderNameDetail.Height = PosY;
            }
            else if (intValue2 == 2)
            {
                WriteTextHeader(8, PosY, 200, PosY + 20, 192, "Previous Basis Of Assessment:", "Left", "Tahoma", "Regular", "", 9);
                WriteTextHeader(500, PosY, 200, PosY + 20, 205, "Separate Assessment", "Right", "Tahoma", "Regular", "", 9);
                PosY += 18;
                GrpHeaderNameDetail.Height = PosY;
            }
            else if (intValue2 == 3)
            {
                WriteTextHeader(8, PosY, 200, PosY + 20, 192, "Previous Basis Of Assessment:", "Left", "Tahoma", "Regular", "", 9);
                WriteTextHeader(500, PosY, 200, PosY + 20, 205, "Separate Treatment", "Right", "Tahoma", "Regular", "", 9);
                PosY += 18;
                GrpHeaderNameDetail.Height = PosY;
            }
            // The assessable spouse question is asked only under a previous joint assessment, code
            // 1, and printed when YES.
            if (intValue2 == 1)
            {
                ReturnStr = RelateFunctions.GetStringFieldValue("PTaxPersonalInfo", "wereassessspouse", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());

                if (ReturnStr.Trim().ToUpper() == "YES")
                {
                    WriteTextHeader(8, PosY, 200, PosY + 20, 192, "Assessable spouse:", "Left", "Tahoma", "Regular", "", 9);
                    WriteTextHeader(500, PosY, 200, PosY + 20, 205, ReturnStr, "Right", "Tahoma", "Regular", "", 9);
                    PosY += 18;
                    GrpHeaderNameDetail.Height = PosY;
                }
            }
            // From 2017 the spouse gender, marriage date and married credit claim are shown.
            // Gender prints only its first character, so "Female" becomes "F". The trimmed
            // non-blank test makes sure there is at least one character to take.
            if (BriteRel.TaxYear >= 2017)
            {
                ReturnStr = RelateFunctions.GetStringFieldValue("PTaxPersonalInfo", "spousegender", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());
                if (ReturnStr.Trim() != "")
                {
                    WriteTextHeader(8, PosY, 200, PosY + 20, 500, "Gender: Spouse : ", "Left", "Tahoma", "Regular", "", 9);
                    WriteTextHeader(600, PosY, 200, PosY + 20, 105, ReturnStr.Substring(0, 1), "Right", "Tahoma", "Regular", "", 9);
                    PosY += 18;
                    GrpHeaderNameDetail.Height = PosY;
                }

                // dt and ReturnStr are reset before the marriage date is read so earlier values
                // cannot carry over. MinValue again means no date.
                dt = Convert.ToDateTime(null);
                ReturnStr = "";
                dt = RelateFunctions.GetDateTimeFieldValue("PTaxPersonalInfo", "dateofmarriage", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());
                if (dt != Convert.ToDateTime(null)) { ReturnStr = dt.ToShortDateString(); }
                if (ReturnStr.Trim() != "")
                {
                    WriteTextHeader(8, PosY, 200, PosY + 20, 400, "Date of Marriage (DD/MM/YYYY): Spouse : ", "Left", "Tahoma", "Regular", "", 9);
                    WriteTextHeader(615, PosY, 200, PosY + 20, 90, ReturnStr, "Right", "Tahoma", "Regular", "", 9);
                    PosY += 18;
                    GrpHeaderNameDetail.Height = PosY;
                }

                // The married or civil partner credit claim prints only for YES, with the stored
                // text shown.
                ReturnStr = RelateFunctions.GetStringFieldValue("PTaxPersonalInfo", "claimmarriedtaxcredit", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());
                if (ReturnStr.Trim().ToUpper() == "YES")
                {
                    WriteTextHeader(8, PosY, 200, PosY + 20, 500, "You wish to claim the married person’s or civil partner’s tax credit :", "Left", "Tahoma", "Regular", "", 9);
                    WriteTextHeader(500, PosY, 200, PosY + 20, 205, ReturnStr, "Right", "Tahoma", "Regular", "", 9);
                    PosY += 18;
                    GrpHeaderNameDetail.Height = PosY;
                }

            }

            // The dependent child count comes from different columns by year. From 2018 it is
            // Nochildren1 read as a double, and before that nochildren read as an integer. Only
            // one of the two variables is set while the other stays 0, so the test below treats
            // either source the same way.
            int intDepChildren;
            double dblDepChildren;
            intDepChildren = 0;
            dblDepChildren = 0;
            if (BriteRel.TaxYear >= 2018)
            {
                ReturnStr = RelateFunctions.GetStringFieldValue("PTaxPersonalInfo", "Nochildren1", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());
                dblDepChildren = SetDoubleValue(ReturnStr);
                if (dblDepChildren != 0)
                {
                    WriteTextHeader(8, PosY, 200, PosY + 20, 500, "Number of Dependent Children:", "Left", "Tahoma", "Regular", "", 9);
                    // The double form prints with double.ToString(), so a stored 2 shows as 2.
                    WriteTextHeader(600, PosY, 200, PosY + 20, 105, dblDepChildren.ToString(), "Right", "Tahoma", "Regular", "", 9);
                    PosY += 18;
                    GrpHeaderNameDetail.Height = PosY;
                }
            }
            else
            {
                ReturnStr = RelateFunctions.GetStringFieldValue("PTaxPersonalInfo", "nochildren", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());
                intDepChildren = SetIntegerValue(ReturnStr);
                if (intDepChildren != 0)
                {
                    WriteTextHeader(8, PosY, 200, PosY + 20, 500, "Number of Dependent Children:", "Left", "Tahoma", "Regular", "", 9);
                    WriteTextHeader(600, PosY, 200, PosY + 20, 105, intDepChildren.ToString(), "Right", "Tahoma", "Regular", "", 9);
                    PosY += 18;
                    GrpHeaderNameDetail.Height = PosY;
                }
            }
            // The widowed claim row needs a non-zero child count from whichever column applied to
            // the year.
            if (intDepChildren != 0 || dblDepChildren != 0)
            {
                if (BriteRel.TaxYear < 2021)
                {
                    DateTime dtmDeceased;
                    dtmDeceased = Convert.ToDateTime(null);
                    ReturnStr = "";
                    // Before 2021, with dependent children, the spouse's date of death for the
                    // widowed claim is read only when the status code is 3 or 10. Any other status
                    // leaves dtmDeceased at MinValue, and nothing prints.
                    if (intValue == 3 || intValue == 10)
                    {
                        dtmDeceased = RelateFunctions.GetDateTimeFieldValue("PTaxPersonalInfo", "dateofdeath1", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());
                    }
                    if (dtmDeceased != Convert.ToDateTime(null)) { ReturnStr = dtmDeceased.ToShortDateString(); }
                    if (ReturnStr.Trim() != "")
                    {
                        // The claim text runs over two rows. The first line takes a 20-unit step
                        // and also sets detailband's height, and the date shares the second row at
                        // x 600.
                        WriteTextHeader(8, PosY, 300, PosY + 20, 500, "If you wish to claim widowed person, or surviving civil partner, with ", "Left", "Tahoma", "Regular", "", 9);
                        PosY += 20;
                        detailband.Height = PosY;
                        WriteTextHeader(8, PosY, 300, PosY + 20, 500, "dependent child tax credit state date of death of your spouse(DD/MM/YYYY):", "Left", "Tahoma", "Regular", "", 9);
                        WriteTextHeader(600, PosY, 200, PosY + 20, 105, ReturnStr, "Right", "Tahoma", "Regular", "", 9);
                        PosY += 18;
                        GrpHeaderNameDetail.Height = PosY;
                    }
                }
            }

            // The rest of the self and spouse flags are read in pairs, ReturnStr for self and
            // ReturnStr1 for spouse. Each prints on its own under the YES rule, so either may
            // appear without the other. Values use the cell at 450 with 258.
            ReturnStr = RelateFunctions.GetStringFieldValue("PTaxPersonalInfo", "farmerself", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());
            String ReturnStr1;
            ReturnStr1 = RelateFunctions.GetStringFieldValue("PTaxPersonalInfo", "farmerspouse", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());
            if (ReturnStr.Trim().ToUpper() == "YES")
            {
                WriteTextHeader(8, PosY, 200, PosY + 20, 400, "A farmer  Self:", "Left", "Tahoma", "Regular", "", 9);
                WriteTextHeader(450, PosY, 200, PosY + 20, 258, ReturnStr, "Right", "Tahoma", "Regular", "", 9);
                PosY += 18;
                GrpHeaderNameDetail.Height = PosY;
            }
            if (ReturnStr1.Trim().ToUpper() == "YES")
            {
                WriteTextHeader(8, PosY, 200, PosY + 20, 400, "A farmer  Spouse:", "Left", "Tahoma", "Regular", "", 9);
                WriteTextHeader(450, PosY, 200, PosY + 20, 258, ReturnStr1, "Right", "Tahoma", "Regular", "", 9);
                PosY += 18;
                GrpHeaderNameDetail.Height = PosY;
            }


            // The citizenship labels are long, so their label width is 449, which stops just short
            // of the value cell starting at 450.
            ReturnStr = RelateFunctions.GetStringFieldValue("PTaxPersonalInfo", "citizenself", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());
            ReturnStr1 = RelateFunctions.GetStringFieldValue("PTaxPersonalInfo", "citizenspouse", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());
            if (ReturnStr.Trim().ToUpper() == "YES")
            {
                WriteTextHeader(8, PosY, 200, PosY + 20, 449, "Citizen of Ireland, resident but not ordinarily resident in the State Self:", "Left", "Tahoma", "Regular", "", 9);
                WriteTextHeader(450, PosY, 200, PosY + 20, 258, ReturnStr, "Right", "Tahoma", "Regular", "", 9);
                PosY += 18;
                GrpHeaderNameDetail.Height = PosY;
            }
            if (ReturnStr1.Trim().ToUpper() == "YES")
            {
                WriteTextHeader(8, PosY, 200, PosY + 20, 449, "Citizen of Ireland, resident but not ordinarily resident in the State Spouse:", "Left", "Tahoma", "Regular", "", 9);
                WriteTextHeader(450, PosY, 200, PosY + 20, 258, ReturnStr1, "Right", "Tahoma", "Regular", "", 9);
                PosY += 18;
                GrpHeaderNameDetail.Height = PosY;
            }


            // The medical card flags follow the same pair pattern, with labels of width 400.
            ReturnStr = RelateFunctions.GetStringFieldValue("PTaxPersonalInfo", "medcardself", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());
            ReturnStr1 = RelateFunctions.GetStringFieldValue("PTaxPersonalInfo", "medcardspouse", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());
            if (ReturnStr.Trim().ToUpper() == "YES")
            {
                WriteTextHeader(8, PosY, 200, PosY + 20, 400, "Medical Card Self:", "Left", "Tahoma", "Regular", "", 9);
                WriteTextHeader(450, PosY, 200, PosY + 20, 258, ReturnStr, "Right", "Tahoma", "Regular", "", 9);
                PosY += 18;
                GrpHeaderNameDetail.Height = PosY;
            }
            if (ReturnStr1.Trim().ToUpper() == "YES")
            {
                WriteTextHeader(8, PosY, 200, PosY + 20, 400, "Medical Card Spouse:", "Left", "Tahoma", "Regular", "", 9);
                WriteTextHeader(450, PosY, 200, PosY + 20, 258, ReturnStr1, "Right", "Tahoma", "Regular", "", 9);
                PosY += 18;
                GrpHeaderNameDetail.Height = PosY;
            }


            // The permanent incapacity flags follow the same pair pattern as the medical card
            // rows.
            ReturnStr = RelateFunctions.GetStringFieldValue("PTaxPersonalInfo", "permincapself", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());
            ReturnStr1 = RelateFunctions.GetStringFieldValue("PTaxPersonalInfo", "permincapspouse", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());
            if (ReturnStr.Trim().ToUpper() == "YES")
            {
                WriteTextHeader(8, PosY, 200, PosY + 20, 400, "Permanently Incapacitated Self:", "Left", "Tahoma", "Regular", "", 9);
                WriteTextHeader(450, PosY, 200, PosY + 20, 258, ReturnStr, "Right", "Tahoma", "Regular", "", 9);
                PosY += 18;
                GrpHeaderNameDetail.Height = PosY;
            }
            if (ReturnStr1.Trim().ToUpper() == "YES")
            {
                WriteTextHeader(8, PosY, 200, PosY + 20, 400, "Permanently Incapacitated Spouse:", "Left", "Tahoma", "Regular", "", 9);
                WriteTextHeader(450, PosY, 200, PosY + 20, 258, ReturnStr1, "Right", "Tahoma", "Regular", "", 9);
                PosY += 18;
                GrpHeaderNameDetail.Height = PosY;
            }

            // The proprietary director label wraps onto two rows, so a YES answer uses 36 units:
            // 18 for the first line and 18 for the second line with the value.
            ReturnStr = RelateFunctions.GetStringFieldValue("PTaxPersonalInfo", "dirself", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());
            ReturnStr1 = RelateFunctions.GetStringFieldValue("PTaxPersonalInfo", "dirspouse", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());
            if (ReturnStr.Trim().ToUpper() == "YES")
            {
                WriteTextHeader(8, PosY, 200, PosY + 20, 400, "A proprietary director i.e. owned/controlled more than", "Left", "Tahoma", "Regular", "", 9);
                PosY += 18;
                WriteTextHeader(8, PosY, 200, PosY + 20, 400, "15% of the share capital of a company Self:", "Left", "Tahoma", "Regular", "", 9);
                WriteTextHeader(450, PosY, 200, PosY + 20, 258, ReturnStr, "Right", "Tahoma", "Regular", "", 9);
                PosY += 18;
                GrpHeaderNameDetail.Height = PosY;
            }
            if (ReturnStr1.Trim().ToUpper() == "YES")
            {
                WriteTextHeader(8, PosY, 200, PosY + 20, 400, "A proprietary director i.e. owned/controlled more than", "Left", "Tahoma", "Regular", "", 9);
                PosY += 18;
                WriteTextHeader(8, PosY, 200, PosY + 20, 400, "15% of the share capital of a company Spouse:", "Left", "Tahoma", "Regular", "", 9);
                WriteTextHeader(450, PosY, 200, PosY + 20, 258, ReturnStr1, "Right", "Tahoma", "Regular", "", 9);
                PosY += 18;
                GrpHeaderNameDetail.Height = PosY;
            }


            // The resident but not domiciled flags for self and spouse are the last flag pair
            // before the address section.
            ReturnStr = RelateFunctions.GetStringFieldValue("PTaxPersonalInfo", "domicileself", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());
            ReturnStr1 = RelateFunctions.GetStringFieldValue("PTaxPersonalInfo", "domicilespouse", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());
            if (ReturnStr.Trim().ToUpper() == "YES")
            {
                WriteTextHeader(8, PosY, 200, PosY + 20, 400, "Resident but not domiciled in the State Self:", "Left", "Tahoma", "Regular", "", 9);
                WriteTextHeader(450, PosY, 200, PosY + 20, 258, ReturnStr, "Right", "Tahoma", "Regular", "", 9);
                PosY += 18;
                GrpHeaderNameDetail.Height = PosY;
            }
            if (ReturnStr1.Trim().ToUpper() == "YES")
            {
                WriteTextHeader(8, PosY, 200, PosY + 20, 400, "Resident but not domiciled in the State Spouse:", "Left", "Tahoma", "Regular", "", 9);
                WriteTextHeader(450, PosY, 200, PosY + 20, 258, ReturnStr1, "Right", "Tahoma", "Regular", "", 9);
                PosY += 18;
                GrpHeaderNameDetail.Height = PosY;
            }

            // The produced-on text uses DateTime.Now with the default ToString of the current
            // culture, followed by the staff code. It is set on its own label, not in the header
            // rows, so it does not move PosY.
            lblProduceOn.Text = "Produced on " + System.DateTime.Now.ToString() + " by " + BriteRel.StaffCode;

            String strAddress;
            strAddress = "";

            // Addresses print only for tax years before 2015. Both address ids are read from the
            // personal info row for the client and year, and together they decide which query is
            // built and which layout is used.
            if (BriteRel.TaxYear < 2015)
            {
                int intAddressIDFrom;
                int intAddressIDTo;
                intAddressIDFrom = RelateFunctions.GetIntFieldValue("PTaxPersonalInfo", "AddrID1", "Where ClientID=" + BriteRel.ClientID.ToString() + " and PTaxYearID=" + BriteRel.PTaxYearID.ToString());
                intAddressIDTo = RelateFunctions.GetIntFieldValue("PTaxPersonalInfo", "AddrID2", "Where ClientID=" + BriteRel.ClientID.ToString() + " and PTaxYearID=" + BriteRel.PTaxYearID.ToString());
                // isBlankAddressID is checked for each id. A true result replaces the id with 0 so
                // that every test below treats it as unset.
                if (isBlankAddressID(intAddressIDFrom)) { intAddressIDFrom = 0; }//if true return 0
                if (isBlankAddressID(intAddressIDTo)) { intAddressIDTo = 0; }//if true return 0
                // If at least one id is above 0 and isBlankAddress says its address is not blank,
                // the query joins Address to PTaxPersonalInfo on AddrID1 when that id is set, or
                // on AddrID2 when it is not.
                if ((intAddressIDFrom > 0 && !isBlankAddress(intAddressIDFrom)) || (intAddressIDTo > 0 && !isBlankAddress(intAddressIDTo)))
                {
                    if (intAddressIDFrom > 0)
                    {
                        strAddress = "select A.Addr11,A.Addr12,A.Addr13,A.Addr14,";
                        strAddress += "A.Addr11, A.Addr12, A.Addr13, A.Addr14, A.City1, A.County1, A.PostCode1, A.Country1 ";
                        strAddress += "From Address A,PTaxPersonalInfo C Where  A.ID=C.AddrID1 And C.ClientID = " + BriteRel.ClientID.ToString() + " and C.PTaxYearID=" + BriteRel.PTaxYearID.ToString();
                    }
                    else
                    {
                        strAddress = "select A.Addr11,A.Addr12,A.Addr13,A.Addr14,";
                        strAddress += "A.Addr11, A.Addr12, A.Addr13, A.Addr14, A.City1, A.County1, A.PostCode1, A.Country1 ";
                        strAddress += "From Address A,PTaxPersonalInfo C Where  A.ID=C.AddrID2 And C.ClientID = " + BriteRel.ClientID.ToString() + " and C.PTaxYearID=" + BriteRel.PTaxYearID.ToString();
                    }
                }
                else
                {
                    // When neither id qualifies, the query falls back to the client's own address
                    // by joining Address to Client on Client.AddrID1 and filtering only on the
                    // client id, with no tax year.
                    strAddress = "select A.Addr11,A.Addr12,A.Addr13,A.Addr14,";
                    strAddress += "A.Addr11, A.Addr12, A.Addr13, A.Addr14, A.City1, A.County1, A.PostCode1, A.Country1 ";
                    strAddress += "From Address A,Client C Where  A.ID=C.AddrID1 And C.ID = " + BriteRel.ClientID.ToString();
                }

                // These six strings hold the four address lines, the city, and a county text that
                // may gain a post code. They are shared by both layouts below.
                string str_A1 = "";
                string str_A2 = "";
                string str_A3 = "";
                string str_A4 = "";
                string str_City1 = "";
                string str_Co1 = "";

                // A single address under the label Address is printed when exactly one id is set
                // or when none is. When both ids are set, the else branch runs its own two queries
                // and prints AddrID1 as Business Address and AddrID2 as Main Residence Address, so
                // the query built above is not used in that case.
                if ((intAddressIDFrom > 0 && intAddressIDTo == 0) || (intAddressIDTo > 0 && intAddressIDFrom == 0) || (intAddressIDFrom == 0 && intAddressIDTo == 0))
                {
                    // The connection string passed to the constructor is replaced before Open, so
                    // BriteRel.ConnectionString is the one actually used.
                    SqlConnection ocon = new System.Data.SqlClient.SqlConnection(connStr);
                    string TmpConn = BriteRel.ConnectionString.ToString();
                    ocon.ConnectionString = TmpConn;
                    System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(strAddress, ocon);
                    // The connection is opened through the command, which holds the same
                    // SqlConnection object created above.
                    cmd.Connection.Open();
                    System.Data.SqlClient.SqlDataReader oReader_form = cmd.ExecuteReader();
                    // Only the first row is read. If no row comes back, all six strings stay empty
                    // and no address rows print.
                    if (oReader_form.Read())
                    {
                        str_A1 = oReader_form["Addr11"].ToString();
                        str_A2 = oReader_form["Addr12"].ToString();
                        str_A3 = oReader_form["Addr13"].ToString();
                        str_A4 = oReader_form["Addr14"].ToString();

                        // City and county are kept only when non-blank. The post code is added to
                        // the county as "County - PostCode", or used alone when there is no
                        // county, for example "P1" alone or "County - P1".
                        if (oReader_form["City1"].ToString().Trim() != "") { str_City1 = oReader_form["City1"].ToString(); }
                        if (oReader_form["County1"].ToString().Trim() != "") { str_Co1 = oReader_form["County1"].ToString(); }
                        if (oReader_form["PostCode1"].ToString().Trim() != "")
                        {
                            if (str_Co1.Trim() != "") { str_Co1 = str_Co1 + " - " + oReader_form["PostCode1"].ToString(); }
                            else { str_Co1 = oReader_form["PostCode1"].ToString(); };
                        }
                        // Empty lines are moved upward. Each empty slot from str_A1 to str_A4 and
                        // then str_City1 takes the first non-empty later value, which is then
                        // cleared. For example A1 "", A2 "Main St", A3 "", A4 "", City "Town" and
                        // county text "County - P1" end as A1 "Main St", A2 "Town" and A3 "County
                        // - P1", so three rows print with no gaps.
                        if (str_A1.Trim() == "")
                        {
                            if (str_A2.Trim() != "") { str_A1 = str_A2; str_A2 = ""; }
                            if (str_A1.Trim() == "" && str_A3.Trim() != "") { str_A1 = str_A3; str_A3 = ""; }
                            if (str_A1.Trim() == "" && str_A4.Trim() != "") { str_A1 = str_A4; str_A4 = ""; }
                            if (str_A1.Trim() == "" && str_City1.Trim() != "") { str_A1 = str_City1; str_City1 = ""; }
                            if (str_A1.Trim() == "" && str_Co1.Trim() != "") { str_A1 = str_Co1; str_Co1 = ""; }
                        }
                        // Each later slot is filled only after the earlier ones, so the order of
                        // these blocks is what keeps the address lines in their stored order.
                        if (str_A2.Trim() == "")
                        {
                            if (str_A3.Trim() != "") { str_A2 = str_A3; str_A3 = ""; }
                            if (str_A2.Trim() == "" && str_A4.Trim() != "") { str_A2 = str_A4; str_A4 = ""; }
                            if (str_A2.Trim() == "" && str_City1.Trim() != "") { str_A2 = str_City1; str_City1 = ""; }
                            if (str_A2.Trim() == "" && str_Co1.Trim() != "") { str_A2 = str_Co1; str_Co1 = ""; }
                        }
                        if (str_A3.Trim() == "")
                        {
                            if (str_A4.Trim() != "") { str_A3 = str_A4; str_A4 = ""; }
                            if (str_A3.Trim() == "" && str_City1.Trim() != "") { str_A3 = str_City1; str_City1 = ""; }
                            if (str_A3.Trim() == "" && str_Co1.Trim() != "") { str_A3 = str_Co1; str_Co1 = ""; }
                        }
                        if (str_A4.Trim() == "" && str_City1.Trim() != "") { str_A4 = str_City1; str_City1 = ""; }
                        if (str_A4.Trim() == "" && str_Co1.Trim() != "") { str_A4 = str_Co1; str_Co1 = ""; }
                        // str_Co1 is never written out on its own. The county and post code appear
                        // only after they have been moved into one of the five printed slots.
                        if (str_City1.Trim() == "" && str_Co1.Trim() != "") { str_City1 = str_Co1; str_Co1 = ""; }
                    }
                    // The reader, connection and command are all released before any address row
                    // is written.
                    oReader_form.Close(); ocon.Close(); cmd.Dispose();
                    if (str_A1 != "")
                    {

                        // The bold Address label shares the first row with str_A1, which starts at
                        // x 75. Later lines go at x 75 with no label, each on an 18-unit row.
                        WriteTextHeader(8, PosY, 70, PosY + 18, 62, "Address", "Left", "Tahoma", "Bold", "", 9);
                        WriteTextHeader(75, PosY, 317, PosY + 18, 240, str_A1, "Left", "Tahoma", "Regular", "", 9);
                        PosY += 18;
                        GrpHeaderNameDetail.Height = PosY;
                    }
                    // Each remaining slot prints only if it is not an empty string, and after the
                    // compaction above the non-empty slots are contiguous from str_A1.
                    if (str_A2 != "")
                    {
                        WriteTextHeader(75, PosY, 317, PosY + 18, 240, str_A2, "Left", "Tahoma", "Regular", "", 9);
                        PosY += 18;
                        GrpHeaderNameDetail.Height = PosY;
                    }
                    if (str_A3 != "")
                    {
                        WriteTextHeader(75, PosY, 317, PosY + 18, 240, str_A3, "Left", "Tahoma", "Regular", "", 9);
                        PosY += 18;
                        GrpHeaderNameDetail.Height = PosY;
                    }
                    if (str_A4 != "")
                    {
                        WriteTextHeader(75, PosY, 317, PosY + 18, 240, str_A4, "Left", "Tahoma", "Regular", "", 9);
                        PosY += 18;
                        GrpHeaderNameDetail.Height = PosY;
                    }
                    if (str_City1 != "")
                    {
                        WriteTextHeader(75, PosY, 317, PosY + 18, 240, str_City1, "Left", "Tahoma", "Regular", "", 9);
                        PosY += 18;
                        GrpHeaderNameDetail.Height = PosY;
                    }
                }
                else if (intAddressIDFrom > 0 && intAddressIDTo > 0)
                {
                    // With both ids set, the business address is read first from AddrID1, on a
                    // connection that stays open for the second query.
                    strAddress = "select A.Addr11,A.Addr12,A.Addr13,A.Addr14,";
                    strAddress += "A.Addr11, A.Addr12, A.Addr13, A.Addr14, A.City1, A.County1, A.PostCode1, A.Country1 ";
                    strAddress += "From Address A,PTaxPersonalInfo C Where  A.ID=C.AddrID1 And C.ClientID = " + BriteRel.ClientID.ToString() + " and C.PTaxYearID=" + BriteRel.PTaxYearID.ToString();
                    // The connection string passed to the constructor is replaced before Open, so
                    // BriteRel.ConnectionString is the one actually used.
                    SqlConnection ocon = new System.Data.SqlClient.SqlConnection(connStr);
                    string TmpConn = BriteRel.ConnectionString.ToString();
                    ocon.ConnectionString = TmpConn;
                    System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(strAddress, ocon);
                    cmd.Connection.Open();
                    System.Data.SqlClient.SqlDataReader oReader_form = cmd.ExecuteReader();
                    // The reading and compaction steps here are the same as in the single-address
                    // branch.
                    if (oReader_form.Read())
                    {
                        str_A1 = oReader_form["Addr11"].ToString();
                        str_A2 = oReader_form["Addr12"].ToString();
                        str_A3 = oReader_form["Addr13"].ToString();
                        str_A4 = oReader_form["Addr14"].ToString();

                        if (oReader_form["City1"].ToString().Trim() != "") { str_City1 = oReader_form["City1"].ToString(); }
                        if (oReader_form["County1"].ToString().Trim() != "") { str_Co1 = oReader_form["County1"].ToString(); }
                        if (oReader_form["PostCode1"].ToString().Trim() != "")
                        {
                            if (str_Co1.Trim() != "") { str_Co1 = str_Co1 + " - " + oReader_form["PostCode1"].ToString(); }
                            else { str_Co1 = oReader_form["PostCode1"].ToString(); };
                        }
                        if (str_A1.Trim() == "")
                        {
                            if (str_A2.Trim() != "") { str_A1 = str_A2; str_A2 = ""; }
                            if (str_A1.Trim() == "" && str_A3.Trim() != "") { str_A1 = str_A3; str_A3 = ""; }
                            if (str_A1.Trim() == "" && str_A4.Trim() != "") { str_A1 = str_A4; str_A4 = ""; }
                            if (str_A1.Trim() == "" && str_City1.Trim() != "") { str_A1 = str_City1; str_City1 = ""; }
                            if (str_A1.Trim() == "" && str_Co1.Trim() != "") { str_A1 = str_Co1; str_Co1 = ""; }
                        }
                        if (str_A2.Trim() == "")
                        {
                            if (str_A3.Trim() != "") { str_A2 = str_A3; str_A3 = ""; }
                            if (str_A2.Trim() == "" && str_A4.Trim() != "") { str_A2 = str_A4; str_A4 = ""; }
                            if (str_A2.Trim() == "" && str_City1.Trim() != "") { str_A2 = str_City1; str_City1 = ""; }
                            if (str_A2.Trim() == "" && str_Co1.Trim() != "") { str_A2 = str_Co1; str_Co1 = ""; }
                        }
                        if (str_A3.Trim() == "")
                        {
                            if (str_A4.Trim() != "") { str_A3 = str_A4; str_A4 = ""; }
                            if (str_A3.Trim() == "" && str_City1.Trim() != "") { str_A3 = str_City1; str_City1 = ""; }
                            if (str_A3.Trim() == "" && str_Co1.Trim() != "") { str_A3 = str_Co1; str_Co1 = ""; }
                        }
                        if (str_A4.Trim() == "" && str_City1.Trim() != "") { str_A4 = str_City1; str_City1 = ""; }
                        if (str_A4.Trim() == "" && str_Co1.Trim() != "") { str_A4 = str_Co1; str_Co1 = ""; }
                        if (str_City1.Trim() == "" && str_Co1.Trim() != "") { str_City1 = str_Co1; str_Co1 = ""; }
                    }
                    // Only the reader is closed here. The connection has to stay open because the
                    // same command runs again with new text for AddrID2.
                    oReader_form.Close();
                    if (str_A1 != "")
                    {
                        // Unlike the single-address layout, the Business Address heading has a row
                        // of its own, and the address lines follow below it at x 75.
                        WriteTextHeader(8, PosY, 170, PosY + 18, 162, "Business Address", "Left", "Tahoma", "Bold", "", 9);
                        PosY += 18;
                        GrpHeaderNameDetail.Height = PosY;

                        WriteTextHeader(75, PosY, 317, PosY + 18, 240, str_A1, "Left", "Tahoma", "Regular", "", 9);
                        PosY += 18;
                        GrpHeaderNameDetail.Height = PosY;
                    }
                    if (str_A2 != "")
                    {
                        WriteTextHeader(75, PosY, 317, PosY + 18, 240, str_A2, "Left", "Tahoma", "Regular", "", 9);
                        PosY += 18;
                        GrpHeaderNameDetail.Height = PosY;
                    }
                    if (str_A3 != "")
                    {
                        WriteTextHeader(75, PosY, 317, PosY + 18, 240, str_A3, "Left", "Tahoma", "Regular", "", 9);
                        PosY += 18;
                        GrpHeaderNameDetail.Height = PosY;
                    }
                    if (str_A4 != "")
                    {
                        WriteTextHeader(75, PosY, 317, PosY + 18, 240, str_A4, "Left", "Tahoma", "Regular", "", 9);
                        PosY += 18;
                        GrpHeaderNameDetail.Height = PosY;
                    }
                    if (str_City1 != "")
                    {
                        WriteTextHeader(75, PosY, 317, PosY + 18, 240, str_City1, "Left", "Tahoma", "Regular", "", 9);
                        PosY += 18;
                        GrpHeaderNameDetail.Height = PosY;
                    }
                    // All six strings are cleared before the second read. Without this, lines from
                    // the business address would survive in slots the residence address leaves
                    // empty, and if the second query returned no row the business address would
                    // print a second time.
                    str_A1 = "";
                    str_A2 = "";
                    str_A3 = "";
                    str_A4 = "";
                    str_City1 = "";
                    str_Co1 = "";
                    strAddress = "select A.Addr11,A.Addr12,A.Addr13,A.Addr14,";
                    strAddress += "A.Addr11, A.Addr12, A.Addr13, A.Addr14, A.City1, A.County1, A.PostCode1, A.Country1 ";
                    strAddress += "From Address A,PTaxPersonalInfo C Where  A.ID=C.AddrID2 And C.ClientID = " + BriteRel.ClientID.ToString() + " and C.PTaxYearID=" + BriteRel.PTaxYearID.ToString();
                    // The command keeps its open connection and only its text changes.
                    // ExecuteReader can run again because the first reader has already been
                    // closed.
                    cmd.CommandText = strAddress;
                    oReader_form = cmd.ExecuteReader();
                    if (oReader_form.Read())
                    {
                        str_A1 = oReader_form["Addr11"].ToString();
                        str_A2 = oReader_form["Addr12"].ToString();
                        str_A3 = oReader_form["Addr13"].ToString();
                        str_A4 = oReader_form["Addr14"].ToString();

                        if (oReader_form["City1"].ToString().Trim() != "") { str_City1 = oReader_form["City1"].ToString(); }
                        if (oReader_form["County1"].ToString().Trim() != "") { str_Co1 = oReader_form["County1"].ToString(); }
                        if (oReader_form["PostCode1"].ToString().Trim() != "")
                        {
                            if (str_Co1.Trim() != "") { str_Co1 = str_Co1 + " - " + oReader_form["PostCode1"].ToString(); }
                            else { str_Co1 = oReader_form["PostCode1"].ToString(); };
                        }
                        if (str_A1.Trim() == "")
                        {
                            if (str_A2.Trim() != "") { str_A1 = str_A2; str_A2 = ""; }
                            if (str_A1.Trim() == "" && str_A3.Trim() != "") { str_A1 = str_A3; str_A3 = ""; }
                            if (str_A1.Trim() == "" && str_A4.Trim() != "") { str_A1 = str_A4; str_A4 = ""; }
                            if (str_A1.Trim() == "" && str_City1.Trim() != "") { str_A1 = str_City1; str_City1 = ""; }
                            if (str_A1.Trim() == "" && str_Co1.Trim() != "") { str_A1 = str_Co1; str_Co1 = ""; }
                        }
                        if (str_A2.Trim() == "")
                        {
                            if (str_A3.Trim() != "") { str_A2 = str_A3; str_A3 = ""; }
                            if (str_A2.Trim() == "" && str_A4.Trim() != "") { str_A2 = str_A4; str_A4 = ""; }
                            if (str_A2.Trim() == "" && str_City1.Trim() != "") { str_A2 = str_City1; str_City1 = ""; }
                            if (str_A2.Trim() == "" && str_Co1.Trim() != "") { str_A2 = str_Co1; str_Co1 = ""; }
                        }
                        if (str_A3.Trim() == "")
                        {
                            if (str_A4.Trim() != "") { str_A3 = str_A4; str_A4 = ""; }
                            if (str_A3.Trim() == "" && str_City1.Trim() != "") { str_A3 = str_City1; str_City1 = ""; }
                            if (str_A3.Trim() == "" && str_Co1.Trim() != "") { str_A3 = str_Co1; str_Co1 = ""; }
                        }
                        if (str_A4.Trim() == "" && str_City1.Trim() != "") { str_A4 = str_City1; str_City1 = ""; }
                        if (str_A4.Trim() == "" && str_Co1.Trim() != "") { str_A4 = str_Co1; str_Co1 = ""; }
                        if (str_City1.Trim() == "" && str_Co1.Trim() != "") { str_City1 = str_Co1; str_Co1 = ""; }
                    }
                    // After the second read the reader, connection and command are released in
                    // that order.
                    oReader_form.Close();
                    ocon.Close();
                    cmd.Dispose();
                    // An 18-unit blank gap comes before the Main Residence heading, separating it
                    // from the business address printed just above.
                    if (str_A1 != "")
                    {
                        PosY += 18;
                        GrpHeaderNameDetail.Height = PosY;
                        WriteTextHeader(8, PosY, 170, PosY + 18, 162, "Main Residence Address", "Left", "Tahoma", "Bold", "", 9);
                        PosY += 18;
                        GrpHeaderNameDetail.Height = PosY;

                        WriteTextHeader(75, PosY, 317, PosY + 18, 240, str_A1, "Left", "Tahoma", "Regular", "", 9);
                        PosY += 18;
                        GrpHeaderNameDetail.Height = PosY;
                    }
                    if (str_A2 != "")
                    {
                        WriteTextHeader(75, PosY, 317, PosY + 18, 240, str_A2, "Left", "Tahoma", "Regular", "", 9);
                        PosY += 18;
                        GrpHeaderNameDetail.Height = PosY;
                    }
                    if (str_A3 != "")
                    {
                        WriteTextHeader(75, PosY, 317, PosY + 18, 240, str_A3, "Left", "Tahoma", "Regular", "", 9);
                        PosY += 18;
                        GrpHeaderNameDetail.Height = PosY;
                    }
                    if (str_A4 != "")
                    {
                        WriteTextHeader(75, PosY, 317, PosY + 18, 240, str_A4, "Left", "Tahoma", "Regular", "", 9);
                        PosY += 18;
                        GrpHeaderNameDetail.Height = PosY;
                    }
                    if (str_City1 != "")
                    {
                        WriteTextHeader(75, PosY, 317, PosY + 18, 240, str_City1, "Left", "Tahoma", "Regular", "", 9);
                        PosY += 18;
                        GrpHeaderNameDetail.Height = PosY;
                    }
                }
            }
            // ReturnStr is cleared so that in 2018 and later nothing from the address section is
            // left in it when later blocks test it.
            ReturnStr = "";
            // Additional notes print only before 2018. The test is on the untrimmed text, so a
            // value made only of spaces counts as present here.
            if (BriteRel.TaxYear < 2018)
            {
                ReturnStr = RelateFunctions.GetStringFieldValue("PTaxPersonalInfo", "additionalnotes", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());
                if (ReturnStr != "")
                {
                    if (ReturnStr.Contains("\r\n"))
                    {
                        ReturnStr = ReturnStr.Replace("\r\n", " ");
                    }
                    WriteTextHeader(8, PosY, 200, PosY + 18, 400, "Additional Note", "Left", "Tahoma", "Bold", "", 8);
                    // Notes over 65 characters take their height from the one-argument SplitLine
                    // overload, with 18 if it throws. Shorter notes take one 18-unit row starting
                    // at x 355. The bold size-8 heading sits on the same row.
                    if (ReturnStr.Length > 65)
                    {
                        int intLines = 0;
                        try
                        {
                            // This is the SplitLine overload without a width argument, unlike the
                            // width-55 calls for the personal representative.
                            intLines = SplitLine(ReturnStr);
                        }
                        catch (System.Exception)
                        {
                            intLines = 18;
                        }
                        WriteTextHeader(355, PosY, 680, PosY + intLines, 360, ReturnStr, "Left", "Tahoma", "Regular", "", 8);
                        PosY += intLines;
                        GrpHeaderNameDetail.Height = PosY;
                    }
                    else
                    {
                        WriteTextHeader(355, PosY, 200, PosY + 20, 360, ReturnStr, "Right", "Tahoma", "Regular", "", 8);
                        PosY += 18;
                        GrpHeaderNameDetail.Height = PosY;
                    }
                }
            }
            // Before 2019 the single numberoftransactionsec817hb field is also printed under a
            // three-part Mandatory Disclosure label, in addition to the table-based disclosure
            // rows above.
            if (BriteRel.TaxYear < 2019)
            {
                ReturnStr = RelateFunctions.GetStringFieldValue("PTaxPersonalInfo", "numberoftransactionsec817hb", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());
                if (ReturnStr.Trim().Length > 0)
                {
                    PosY = GrpHeaderNameDetail.Height + 18;
                    WriteTextHeader(8, PosY, 200, PosY + 18, 500, "Mandatory Disclosure :", "Left", "Tahoma", "Bold", "", 9);
                    PosY = GrpHeaderNameDetail.Height + 14;
                    WriteTextHeader(8, PosY, 200, PosY + 18, 500, "The number assigned to a disposable transaction by the", "Left", "Tahoma", "Regular", "", 9);
                    PosY = GrpHeaderNameDetail.Height;
                    WriteTextHeader(8, PosY, 200, PosY + 18, 500, "Revenue Commissioners under section 817HB :", "Left", "Tahoma", "Regular", "", 9);
                    WriteTextHeader(600, PosY, 200, PosY + 18, 105, ReturnStr, "Right", "Tahoma", "Regular", "", 9);
                    PosY += 18;
                    GrpHeaderNameDetail.Height = PosY;
                }
            }

            // From 2021 the reasons for filing are read in one FillCalcDataSet2020 call, and each
            // YES answer prints its own row. As in the 2020 block, Rows[0] is indexed directly, so
            // a row must exist for these years.
            if (BriteRel.TaxYear > 2020)
            {
                // The rows read below come from this call's column list, not from the earlier
                // force majeure call.
                FillCalcDataSet2020("reason_checktradeincome,reason_checkpayenetincome, reason_checkpaygrossincome,reason_checkproprietarydirector,reason_checkforeignbank,reason_checkshareoptions,reason_checkforeignincome,reason_checkrentalincome,reason_checknonpayeincome,reason_checkother,reason_otherreason,reason_checknoneabove", "PTaxPersonalInfo");
                ReturnStr = PTaxPrintViewDataSet3.Tables[0].Rows[0]["reason_checktradeincome"].ToString();
                if (ReturnStr.ToUpper().Trim() == "YES")
                {
                    WriteTextHeader(8, PosY, 200, PosY + 20, 500, "Trading income (no PAYE income)", "Left", "Tahoma", "Regular", "", 9);
                    WriteTextHeader(500, PosY, 200, PosY + 20, 205, ReturnStr, "Right", "Tahoma", "Regular", "", 9);
                    PosY += 18;
                    GrpHeaderNameDetail.Height = PosY;

                }
                ReturnStr = PTaxPrintViewDataSet3.Tables[0].Rows[0]["reason_checkpayenetincome"].ToString();
                if (ReturnStr.ToUpper().Trim() == "YES")
                {
                    WriteTextHeader(8, PosY, 200, PosY + 20, 500, "PAYE income, and other non-PAYE income over €5,000(net)", "Left", "Tahoma", "Regular", "", 9);
                    WriteTextHeader(500, PosY, 200, PosY + 20, 205, ReturnStr, "Right", "Tahoma", "Regular", "", 9);
                    PosY += 18;
                    GrpHeaderNameDetail.Height = PosY;

                }
                ReturnStr = PTaxPrintViewDataSet3.Tables[0].Rows[0]["reason_checkpaygrossincome"].ToString();
                if (ReturnStr.ToUpper().Trim() == "YES")
                {
                    WriteTextHeader(8, PosY, 200, PosY + 20, 500, "PAYE income, and other non-PAYE income over €30,000(grosss)", "Left", "Tahoma", "Regular", "", 9);
                    WriteTextHeader(500, PosY, 200, PosY + 20, 205, ReturnStr, "Right", "Tahoma", "Regular", "", 9);
                    PosY += 18;
                    GrpHeaderNameDetail.Height = PosY;

                }
                ReturnStr = PTaxPrintViewDataSet3.Tables[0].Rows[0]["reason_checkproprietarydirector"].ToString();
                if (ReturnStr.ToUpper().Trim() == "YES")
                {
                    WriteTextHeader(8, PosY, 200, PosY + 20, 500, "Proprietary Director", "Left", "Tahoma", "Regular", "", 9);
                    WriteTextHeader(500, PosY, 200, PosY + 20, 205, ReturnStr, "Right", "Tahoma", "Regular", "", 9);
                    PosY += 18;
                    GrpHeaderNameDetail.Height = PosY;

                }
                ReturnStr = PTaxPrintViewDataSet3.Tables[0].Rows[0]["reason_checkforeignbank"].ToString();
                if (ReturnStr.ToUpper().Trim() == "YES")
                {
                    WriteTextHeader(8, PosY, 200, PosY + 20, 500, "Opened a Foreign Bank account in the tax year", "Left", "Tahoma", "Regular", "", 9);
                    WriteTextHeader(500, PosY, 200, PosY + 20, 205, ReturnStr, "Right", "Tahoma", "Regular", "", 9);
                    PosY += 18;
                    GrpHeaderNameDetail.Height = PosY;

                }
                ReturnStr = PTaxPrintViewDataSet3.Tables[0].Rows[0]["reason_checkshareoptions"].ToString();
                if (ReturnStr.ToUpper().Trim() == "YES")
                {
                    WriteTextHeader(8, PosY, 200, PosY + 20, 500, "Share options granted", "Left", "Tahoma", "Regular", "", 9);
                    WriteTextHeader(500, PosY, 200, PosY + 20, 205, ReturnStr, "Right", "Tahoma", "Regular", "", 9);
                    PosY += 18;
                    GrpHeaderNameDetail.Height = PosY;

                }
                ReturnStr = PTaxPrintViewDataSet3.Tables[0].Rows[0]["reason_checkforeignincome"].ToString();
                if (ReturnStr.ToUpper().Trim() == "YES")
                {
                    WriteTextHeader(8, PosY, 200, PosY + 20, 500, "Foreign Income only", "Left", "Tahoma", "Regular", "", 9);
                    WriteTextHeader(500, PosY, 200, PosY + 20, 205, ReturnStr, "Right", "Tahoma", "Regular", "", 9);
                    PosY += 18;
                    GrpHeaderNameDetail.Height = PosY;

                }
                ReturnStr = PTaxPrintViewDataSet3.Tables[0].Rows[0]["reason_checkrentalincome"].ToString();
                if (ReturnStr.ToUpper().Trim() == "YES")
                {
                    WriteTextHeader(8, PosY, 200, PosY + 20, 500, "Rental Income only", "Left", "Tahoma", "Regular", "", 9);
                    WriteTextHeader(500, PosY, 200, PosY + 20, 205, ReturnStr, "Right", "Tahoma", "Regular", "", 9);
                    PosY += 18;
                    GrpHeaderNameDetail.Height = PosY;

                }
                ReturnStr = PTaxPrintViewDataSet3.Tables[0].Rows[0]["reason_checknonpayeincome"].ToString();
                if (ReturnStr.ToUpper().Trim() == "YES")
                {
                    WriteTextHeader(8, PosY, 200, PosY + 20, 500, "Other non-PAYE income only (dividends, deposit interest etc)", "Left", "Tahoma", "Regular", "", 9);
                    WriteTextHeader(500, PosY, 200, PosY + 20, 205, ReturnStr, "Right", "Tahoma", "Regular", "", 9);
                    PosY += 18;
                    GrpHeaderNameDetail.Height = PosY;

                }
                ReturnStr = PTaxPrintViewDataSet3.Tables[0].Rows[0]["reason_checkother"].ToString();
                if (ReturnStr.ToUpper().Trim() == "YES")
                {
                    WriteTextHeader(8, PosY, 200, PosY + 20, 500, "Required to file a Form 11 for another reason (eg. SARP)", "Left", "Tahoma", "Regular", "", 9);
                    WriteTextHeader(500, PosY, 200, PosY + 20, 205, ReturnStr, "Right", "Tahoma", "Regular", "", 9);
                    PosY += 18;
                    GrpHeaderNameDetail.Height = PosY;

                }
                // The free-text other reason turns newlines into spaces and then wraps like the
                // additional note. Over 65 characters it takes the one-argument SplitLine height,
                // with 18 if that throws; otherwise it takes one row through SetString.
                ReturnStr = PTaxPrintViewDataSet3.Tables[0].Rows[0]["reason_otherreason"].ToString();
                if (ReturnStr.Trim() != "")
                {
                    if (ReturnStr.Contains("\r\n"))
                    {
                        ReturnStr = ReturnStr.Replace("\r\n", " ");
                    }
                    WriteTextHeader(8, PosY, 200, PosY + 20, 500, "Reason", "Left", "Tahoma", "Regular", "", 9);
                    // The wrapped cell starts at 300 with width 405 and the short cell at 350 with
                    // 355, and both end at 705.
                    if (ReturnStr.Length > 65)
                    {
                        int intLines = 0;
                        try
                        {
                            intLines = SplitLine(ReturnStr);
                        }
                        catch (System.Exception)
                        {
                            intLines = 18;
                        }
                        WriteTextHeader(300, PosY, 100, PosY + intLines, 405, ReturnStr, "Right", "Tahoma", "Regular", "", 9);
                        PosY += intLines;
                        GrpHeaderNameDetail.Height = PosY;
                    }
                    else
                    {
                        WriteTextHeader(350, PosY, 100, PosY + 20, 355, SetString(ReturnStr), "Right", "Tahoma", "Regular", "", 9);
                        PosY += 18;
                        GrpHeaderNameDetail.Height = PosY;
                    }
                }
                // The none-of-the-above answer comes last and follows the YES rule like the other
                // checkboxes.
                ReturnStr = PTaxPrintViewDataSet3.Tables[0].Rows[0]["reason_checknoneabove"].ToString();
                if (ReturnStr.ToUpper().Trim() == "YES")
                {
                    WriteTextHeader(8, PosY, 200, PosY + 20, 500, "None of the above but you wish to file a Form 11", "Left", "Tahoma", "Regular", "", 9);
                    WriteTextHeader(500, PosY, 200, PosY + 20, 205, ReturnStr, "Right", "Tahoma", "Regular", "", 9);
                    PosY += 18;
                    GrpHeaderNameDetail.Height = PosY;
                }
            }
            // From 2024 the de minimis state aid answers are read in one call: two checkbox texts
            // and eleven amounts, each amount converted with SetDoubleValue.
            if (BriteRel.TaxYear >= 2024)
            {
                FillCalcDataSet2020("dmaCheckbox,dmaPreviousYearAid, dmaGrossGrant,aicrCheckbox,aicrSection372AAC,aicrSection372AAD,aicrSection286N,aicrSection216F,aicrSection667C,genDeMinAid,agriDeMinAid,fishAndAquaAid,genEconomicInterestAid", "PTaxPersonalInfo");
                ReturnStr = PTaxPrintViewDataSet3.Tables[0].Rows[0]["dmaCheckbox"].ToString();
                string tmpdmaPreviousYearAid = PTaxPrintViewDataSet3.Tables[0].Rows[0]["dmaPreviousYearAid"].ToString();
                double dmaPreviousYearAid = 0;
                dmaPreviousYearAid = SetDoubleValue(tmpdmaPreviousYearAid);
                string tmpdmaGrossGrant = PTaxPrintViewDataSet3.Tables[0].Rows[0]["dmaGrossGrant"].ToString();
                double dmaGrossGrant = 0;
                dmaGrossGrant = SetDoubleValue(tmpdmaGrossGrant);

                String aicrCheckbox = PTaxPrintViewDataSet3.Tables[0].Rows[0]["aicrCheckbox"].ToString();
                // The aid amounts are converted straight from the row values without ToString
                // first, unlike dmaPreviousYearAid and dmaGrossGrant above.
                var aicrSection372AAC = SetDoubleValue(PTaxPrintViewDataSet3.Tables[0].Rows[0]["aicrSection372AAC"]);
                var aicrSection372AAD = SetDoubleValue(PTaxPrintViewDataSet3.Tables[0].Rows[0]["aicrSection372AAD"]);
                var aicrSection286N = SetDoubleValue(PTaxPrintViewDataSet3.Tables[0].Rows[0]["aicrSection286N"]);
                var aicrSection216F = SetDoubleValue(PTaxPrintViewDataSet3.Tables[0].Rows[0]["aicrSection216F"]);
                var aicrSection667C = SetDoubleValue(PTaxPrintViewDataSet3.Tables[0].Rows[0]["aicrSection667C"]);
                var genDeMinAid = SetDoubleValue(PTaxPrintViewDataSet3.Tables[0].Rows[0]["genDeMinAid"]);
                var agriDeMinAid = SetDoubleValue(PTaxPrintViewDataSet3.Tables[0].Rows[0]["agriDeMinAid"]);
                var fishAndAquaAid = SetDoubleValue(PTaxPrintViewDataSet3.Tables[0].Rows[0]["fishAndAquaAid"]);
                var genEconomicInterestAid = SetDoubleValue(PTaxPrintViewDataSet3.Tables[0].Rows[0]["genEconomicInterestAid"]);

                // The section heading prints once when any of the thirteen values is set. Its
                // condition is the same set of tests as the thirteen blocks that follow, so
                // whenever the heading prints, at least one row follows and sets the band height.
                if (ReturnStr.Trim().ToUpper() == "YES" || dmaPreviousYearAid != 0 || dmaGrossGrant != 0 || aicrCheckbox.Trim().ToUpper() == "YES" || aicrSection372AAC != 0 || aicrSection372AAD != 0
                    || aicrSection286N != 0 || aicrSection216F != 0 || aicrSection667C != 0 || genDeMinAid != 0 || agriDeMinAid != 0 || fishAndAquaAid != 0 || genEconomicInterestAid != 0)
                {
                    // The heading only moves PosY. The band height is caught up by the first row
                    // printed below it.
                    WriteTextHeader(8, PosY, 200, PosY + 18, 500, "De Minimis - EU State Aid :", "Left", "Tahoma", "Bold", "", 9);
                    PosY += 18;
                }
                // The general regulation checkbox prints its stored text when YES, the same as the
                // other flags.
                if (ReturnStr.Trim().ToUpper() == "YES")
                {
                    WriteTextHeader(8, PosY, 200, PosY + 20, 500, "If you are applying for aid under the General De Minimis Regulation :", "Left", "Tahoma", "Regular", "", 9);
                    WriteTextHeader(600, PosY, 200, PosY + 20, 105, ReturnStr, "Right", "Tahoma", "Regular", "", 9);
                    PosY += 18;
                    GrpHeaderNameDetail.Height = PosY;
                }
                if (dmaPreviousYearAid != 0)
                {
                    // The confirmation text for previous aid spans four rows. Three of them move
                    // PosY by 18 and the amount shares the fourth, so a non-zero value uses 72
                    // units.
                    WriteTextHeader(8, PosY, 200, PosY + 20, 500, "I confirm that I have been granted only the following de minimis aid within", "Left", "Tahoma", "Regular", "", 9);
                    PosY += 18;
                    WriteTextHeader(8, PosY, 200, PosY + 20, 500, "the past three years (details to be supplied).Include aid granted under the General De", "Left", "Tahoma", "Regular", "", 9);
                    PosY += 18;
                    WriteTextHeader(8, PosY, 200, PosY + 20, 500, "Minimis Regulation and Commission Regulations (EU) 2023/2832, No 717/2014,", "Left", "Tahoma", "Regular", "", 9);
                    PosY += 18;
                    WriteTextHeader(8, PosY, 200, PosY + 20, 500, "and 1408/2013, but exclude the aid in this return. :", "Left", "Tahoma", "Regular", "", 9);
                    WriteTextHeader(600, PosY, 200, PosY + 20, 105, dmaPreviousYearAid.ToString(), "Right", "Tahoma", "Regular", "", 9);
                    PosY += 18;
                    GrpHeaderNameDetail.Height = PosY;
                }
                // The gross grant amount prints with double.ToString() in the cell at 600 with
                // 105, so 1500 prints as 1500.
                if (dmaGrossGrant != 0)
                {
                    WriteTextHeader(8, PosY, 200, PosY + 20, 500, "The gross grant equivalent of the aid in this return is :", "Left", "Tahoma", "Regular", "", 9);
                    WriteTextHeader(600, PosY, 200, PosY + 20, 105, dmaGrossGrant.ToString(), "Right", "Tahoma", "Regular", "", 9);
                    PosY += 18;
                    GrpHeaderNameDetail.Height = PosY;
                }
                // The agricultural checkbox prints its stored text when YES and is tested apart
                // from the general one.
                if (aicrCheckbox.Trim().ToUpper() == "YES")
                {
                    WriteTextHeader(8, PosY, 200, PosY + 20, 500, "If you are applying for aid under the Agricultural De Minimis Regulation :", "Left", "Tahoma", "Regular", "", 9);
                    WriteTextHeader(600, PosY, 200, PosY + 20, 105, aicrCheckbox, "Right", "Tahoma", "Regular", "", 9);
                    PosY += 18;
                    GrpHeaderNameDetail.Height = PosY;
                }
                // Each section amount prints on one row only when it is non-zero. A negative
                // amount also counts as set and prints.
                if (aicrSection372AAC != 0)
                {
                    WriteTextHeader(8, PosY, 200, PosY + 20, 500, "Section 372 AAC Living City Initiative :", "Left", "Tahoma", "Regular", "", 9);
                    WriteTextHeader(600, PosY, 200, PosY + 20, 105, aicrSection372AAC.ToString(), "Right", "Tahoma", "Regular", "", 9);
                    PosY += 18;
                    GrpHeaderNameDetail.Height = PosY;
                }
                if (aicrSection372AAD != 0)
                {
                    WriteTextHeader(8, PosY, 200, PosY + 20, 500, "Section 372 AAD Living City Initiative :", "Left", "Tahoma", "Regular", "", 9);
                    WriteTextHeader(600, PosY, 200, PosY + 20, 105, aicrSection372AAD.ToString(), "Right", "Tahoma", "Regular", "", 9);
                    PosY += 18;
                    GrpHeaderNameDetail.Height = PosY;
                }
                if (aicrSection286N != 0)
                {
                    WriteTextHeader(8, PosY, 200, PosY + 20, 500, "Section 286 (1)(N) Industrial Buildings Aviation Services Facilities :", "Left", "Tahoma", "Regular", "", 9);
                    WriteTextHeader(600, PosY, 200, PosY + 20, 105, aicrSection286N.ToString(), "Right", "Tahoma", "Regular", "", 9);
                    PosY += 18;
                    GrpHeaderNameDetail.Height = PosY;
                }
                // The section 216F label needs two rows, so a non-zero amount uses 36 units.
                if (aicrSection216F != 0)
                {
                    WriteTextHeader(8, PosY, 200, PosY + 20, 500, "Section 216F Exemption of certain profits from production,", "Left", "Tahoma", "Regular", "", 9);
                    PosY += 18;
                    WriteTextHeader(8, PosY, 200, PosY + 20, 500, "maintenance and repair of certain musical instrument :", "Left", "Tahoma", "Regular", "", 9);
                    WriteTextHeader(600, PosY, 200, PosY + 20, 105, aicrSection216F.ToString(), "Right", "Tahoma", "Regular", "", 9);
                    PosY += 18;
                    GrpHeaderNameDetail.Height = PosY;
                }
                if (aicrSection667C != 0)
                {
                    WriteTextHeader(8, PosY, 200, PosY + 20, 500, "Section 667C Registered Farm Partnership :", "Left", "Tahoma", "Regular", "", 9);
                    WriteTextHeader(600, PosY, 200, PosY + 20, 105, aicrSection667C.ToString(), "Right", "Tahoma", "Regular", "", 9);
                    PosY += 18;
                    GrpHeaderNameDetail.Height = PosY;
                }
                // The three-year totals for general and agricultural aid each take a two-row
                // label, with the amount on the second row.
                if (genDeMinAid != 0)
                {
                    WriteTextHeader(8, PosY, 200, PosY + 20, 500, "Amount of aid under the General De Minimis Regulation", "Left", "Tahoma", "Regular", "", 9);
                    PosY += 18;
                    WriteTextHeader(8, PosY, 200, PosY + 20, 500, "within the past three years. Exclude the aid in this return. :", "Left", "Tahoma", "Regular", "", 9);
                    WriteTextHeader(600, PosY, 200, PosY + 20, 105, genDeMinAid.ToString(), "Right", "Tahoma", "Regular", "", 9);
                    PosY += 18;
                    GrpHeaderNameDetail.Height = PosY;
                }
                if (agriDeMinAid != 0)
                {
                    WriteTextHeader(8, PosY, 200, PosY + 20, 500, "Amount of aid under the Agricultural De Minimis Regulation", "Left", "Tahoma", "Regular", "", 9);
                    PosY += 18;
                    WriteTextHeader(8, PosY, 200, PosY + 20, 500, "within the past three years. Exclude the aid in this return. :", "Left", "Tahoma", "Regular", "", 9);
                    WriteTextHeader(600, PosY, 200, PosY + 20, 105, agriDeMinAid.ToString(), "Right", "Tahoma", "Regular", "", 9);
                    PosY += 18;
                    GrpHeaderNameDetail.Height = PosY;
                }
                // The fisheries and aquaculture total follows the same two-row layout.
                if (fishAndAquaAid != 0)
                {
                    WriteTextHeader(8, PosY, 200, PosY + 20, 500, "Amount of aid under Commission Regulation (EU) No 717/2014 of 27 June 2014", "Left", "Tahoma", "Regular", "", 9);
                    PosY += 18;
                    WriteTextHeader(8, PosY, 200, PosY + 20, 500, "within the past three years. Exclude the aid in this return.", "Left", "Tahoma", "Regular", "", 9);
                    WriteTextHeader(600, PosY, 200, PosY + 20, 105, fishAndAquaAid.ToString(), "Right", "Tahoma", "Regular", "", 9);
                    PosY += 18;
                    GrpHeaderNameDetail.Height = PosY;
                }
                if (genEconomicInterestAid != 0)
                {
                    // This heading ends with the year before the tax year. TaxYear 2024 prints "13
                    // December 2023", and 2025 would print 2024.
                    WriteTextHeader(8, PosY, 200, PosY + 20, 500, "Amount of aid under Commission Regulation (EU) 2023/2832 of 13 December " + (BriteRel.TaxYear - 1).ToString(), "Left", "Tahoma", "Regular", "", 9);
                    PosY += 18;
                    WriteTextHeader(8, PosY, 200, PosY + 20, 500, "within the past three years. Exclude the aid in this return.", "Left", "Tahoma", "Regular", "", 9);
                    WriteTextHeader(600, PosY, 200, PosY + 20, 105, genEconomicInterestAid.ToString(), "Right", "Tahoma", "Regular", "", 9);
                    PosY += 18;
                    GrpHeaderNameDetail.Height = PosY;
                }
            }
            // A one-unit rule closes the header. PosY moves down one, the box is drawn from x 0 to
            // x 717 between PosY and PosY + 1, and PosY moves one more so the band ends just below
            // the line.
            PosY++;
            DrawBoxHeader(0, PosY, 717, PosY + 1);
            PosY++;
            GrpHeaderNameDetail.Height = PosY;

            // intPageHeight is set only after the header band has reached its final height, and
            // before the Prepare calls run. It subtracts the page header, header band and footer
            // heights and 25 more from 1169. For example, heights of 100, 500 and 50 give 1169 -
            // 100 - 500 - 50 - 25 = 494.
            intPageHeight = 1169 - PageHeader.Height - GrpHeaderNameDetail.Height - PageFooter.Height - 25;
            // FillCalcDataSet runs before every Prepare method, and the sections are then prepared
            // in a fixed order, with PrepareData last.
            FillCalcDataSet();
            PrepareSelfEmployedIncomeData();
            PrepareIrishRentalIncomeData();
            // The PAYE, benefit and pension section uses the 2016 builder from tax year 2016 on
            // and the older builder before that.
            if (BriteRel.TaxYear >= 2016)
                PreparePayeBikPensionData2016();
            else
                PreparePayeBikPensionData();
            PrepareForeignIncomeData();
            PrepareIrishOtherIncomeData();
            PrepareExemptIncomeData();
            PrepareChargesAndDeductionsData();
            PreparePersonalTaxCreditData();
            PrepareRestrictionOfReliefData();
            // Short notice data is prepared only before 2013, and the self assessment income tax
            // and capital gains sections only from 2013, so each year gets exactly one of the two.
            if (BriteRel.TaxYear < 2013) PrepareShortNoticeData();
            PrepareCapitalGainsData();
            PrepareCapitalAcquisitionData();
            PrepareChargeableAssetsData();
            PreparePropertybasedIncentiveData();
            if (BriteRel.TaxYear >= 2013)
            {
                PrepareSelfAssessmentITData();
                PrepareSelfAssessmentCGTData();
            }

            // PrepareData runs after every section builder above has been called.
            PrepareData();

            String strTstatus;
            // Any task status other than SUBMITTED, compared in upper case, is drawn as the
            // watermark text. A submitted task leaves the watermark as it was.
            strTstatus = RelateFunctions.GetTaskStatus();
            if (strTstatus.ToUpper() != "SUBMITTED")
            {
                // The watermark shows the status text itself in light grey 40-point Arial, so the
                // same status wording appears across the page.
                this.Watermark.Font = new Font("Arial", 40);
                this.Watermark.Text = strTstatus;
                this.Watermark.ForeColor = Color.LightGray;
            }

        }
    }
}
