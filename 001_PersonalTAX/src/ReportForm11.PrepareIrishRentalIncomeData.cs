/*
 * Builds the Irish rental income part of a tax return summary report by writing text rows onto
 * detailband one after another. It loads one row of rental figures through FillCalcDataSet and
 * reads it field by field. For each field that has a value it prints a label, then a Self line, a
 * Spouse line or both. Two later loads through FillCalcDataSetNew, one for an S.97 tenancy list
 * and one for a retrofit property list, reuse the shared boolPrintViewRecordExist flag and
 * PTaxPrintViewDataSet1, so the method saves that flag first and restores it after each load.
 * Position is kept in the shared intTop, which every printed line advances, and the band height is
 * kept equal to it. The tax year in BriteRel.TaxYear decides which blocks, labels and item numbers
 * apply.
 */
using System;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using PT_BusinessLayer;
using RelateOnlineRegistrationV4;
using PT_WinDataLayer;
using System.Management;
using System.Linq;
using System.Configuration.Internal;

namespace Personal_TAX
{
    public partial class ReportForm11 : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Writes the Irish rental income part of the return summary into detailband, one row at a
        /// time. intTop is the running vertical position shared with the rest of the report. Every
        /// printed row moves it on, and the band height follows it. Values for self and spouse
        /// print only when present: non-zero, non-empty, not "NO" or "YES", depending on the field.
        /// The year in BriteRel.TaxYear decides which fields, labels and item numbers
        /// appear.
        /// </summary>
        private void PrepareIrishRentalIncomeData()
        {
            // Item number for the later specified relief lines. It is reassigned by year before
            // each use.
            int intPosition = 3;
            // Self and spouse text holders shared by every text field in the method: yes/no
            // answers, addresses, expenditure details, service descriptions, reference numbers,
            // tenant PPS numbers, LPT IDs, eircodes, VAT numbers and formatted dates. Each text
            // block loads both before it tests them, so no test ever sees the empty starting
            // value. One pair serves every field. A new block that tested them without loading
            // both first would be testing whatever the previous block left behind.
            string CollectionMethod = "";
            string CollectionSpouseMethod = "";
            // Raw text of the numeric column being printed, for self and spouse, read before
            // conversion. The same pair also holds text that is printed rather than converted: the
            // S.97 confirmation, each tenancy number, the farm land answers and the building
            // address in the aviation items. In those blocks, read the names as plain string
            // holders.
            string strNumProperties = "";
            string strNumPropertiesSP = "";
            // Converted amounts for the pair being printed. Every numeric block assigns both
            // before testing, except the two NLWT totals, which assign and test dblNumber alone.
            // Most fields test != 0. The 2024+ relief figures and the retrofit figures test > 0.
            // So a negative value prints in the first kind and is dropped in the second. Example:
            // -250 in repairsexpensesself prints "-250.00", while -250 in netRentalIncomeSelf
            // prints nothing.
            double dblNumber = 0;
            double dblSpouseNumber = 0;
            // Format examples: 1234567.5 prints "1,234,567.50", 0.25 prints "0.25", and -40 prints
            // "-40.00". Zero never reaches it, because every amount is tested for zero first.
            string numformat = "###,###,##0.00";
            // Prefix for the person tag, giving "- Self" and "- Spouse".
            string SubsectionPoint = "- ";
            // Its starting false is overwritten with the main load's result before the early
            // return can happen. It is the only source for both later restores of
            // boolPrintViewRecordExist.
            bool boolPrintViewRecordExist2 = false;
            // boolExist is a class field, not a local. It is cleared here. Several subsection
            // heading tests set it, and it is read once at the end to decide on the "There are no
            // entries in this section" line. It is cleared again before the record path ends, so a
            // later section does not start with a stale true.
            boolExist = false;

            // Loads the rental data. Everything below reads row 0 of PTaxPrintViewDataSet and the
            // flag boolPrintViewRecordExist as the result of this call. Row 0 is only read on
            // paths where that flag, or the restored copy of it, is true.
            FillCalcDataSet("PTaxIrishRentalIncome");
            // Keep a copy of the flag from the main rental row. Later FillCalcDataSetNew calls,
            // for the S.97 list and the retrofit list, are followed by reads of
            // boolPrintViewRecordExist that describe their own load. This copy is what gives the
            // flag its main-row meaning again afterwards. Code that tests the flag after one of
            // those calls, without the restore, is testing the other load.
            boolPrintViewRecordExist2 = boolPrintViewRecordExist;
            // With HideEmptySection on and no rental row, the method leaves before the title is
            // written, so the whole section is left out of the report. With it off, the title
            // still prints and the final else writes the "no entries" line.
            if (BriteRel.HideEmptySection == true)
            {
                // Leaving here adds nothing to the page. intTop and detailband.Height are
                // untouched and boolExist is already false, so the next section of the report
                // starts exactly where the previous one ended. Only the flag copy and the dataset
                // load have happened.
                if (boolPrintViewRecordExist == false)
                {
                    return;
                }
            }



            // Gap above the title.
            intTop += 18;
            // Called before the title is written, with the band height plus 40, so any break it
            // makes falls before the title rather than after it.
            IsPageBreak(detailband.Height + 40, false);
            // The title is the only 12-point text in the section. Headings below use 10 or 9
            // points, and rows use 8. Its fourth argument is intTop + 22, the same 22 added a few
            // lines down, so the title's full height is passed over before anything is placed
            // under it.
            WriteText(8, intTop, 200, intTop + 22, 300, "Irish Rental Income", "Left", "Tahoma", "Bold", "Black", 12);

            // The title takes 22, then the band height catches up.
            intTop += 22;

            // From here on, detailband.Height is set to intTop after every advance. This keeps the
            // band covering every row written so far. A new row that advances intTop needs the
            // same assignment.
            detailband.Height = intTop;


            // From 2016 the return splits residential lettings from the rest. This branch prints
            // the collection agent, tenant withholding and incentive scheme answers, then a
            // Residential Property block built from the Residential_ columns. The non-residential
            // part further down runs for every year, so a 2016+ return passes through both.
            if (BriteRel.TaxYear >= 2016)
            {
                // No FillCalcDataSetNew call has run yet, so the flag still means the rental row
                // exists. When it is false and HideEmptySection is off, nothing in the 2016+
                // branch runs. Control goes to the restore and then to the final else, which
                // prints the "no entries" line under the title.
                if (boolPrintViewRecordExist == true)
                {
                    // Any answer other than "NO" counts as an entry here. The text is only trimmed
                    // and upper-cased, so an empty value or a database null also counts; DBNull
                    // converts to an empty string. The display tests below skip empty values as
                    // well as "NO". Numeric columns count when not zero, negatives included.
                    if (PTaxPrintViewDataSet.Tables[0].Rows[0]["taxwithheldbytenant"].ToString().ToUpper().Trim() != "NO" ||
                        PTaxPrintViewDataSet.Tables[0].Rows[0]["taxwithheldbytenantspouse"].ToString().ToUpper().Trim() != "NO" ||
                        PTaxPrintViewDataSet.Tables[0].Rows[0]["formcompbycollagentspouse"].ToString().ToUpper().Trim() != "NO" ||
                        PTaxPrintViewDataSet.Tables[0].Rows[0]["formcompbycollagent"].ToString().ToUpper().Trim() != "NO" ||
                        PTaxPrintViewDataSet.Tables[0].Rows[0]["claimpropertyself"].ToString().ToUpper().Trim() != "NO" ||
                        PTaxPrintViewDataSet.Tables[0].Rows[0]["restenanciesactself"].ToString().ToUpper().Trim() != "NO" ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["properties"]) != 0 ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["noacreage"]) != 0 ||
                        PTaxPrintViewDataSet.Tables[0].Rows[0]["claimpropertyspouse"].ToString().ToUpper().Trim() != "NO" ||
                        PTaxPrintViewDataSet.Tables[0].Rows[0]["restenanciesactspouse"].ToString().ToUpper().Trim() != "NO" ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["propertiesspouse"]) != 0 ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["noaceragespouse"]) != 0 ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["rentself"]) != 0 ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["rentspouse"]) != 0)
                        boolExist = true;

                    // The first of several answer pairs read with ToString. The tests below
                    // upper-case and trim before comparing, so "no", "No " and " NO" all hide that
                    // person's row. Any other text shows it. Example: self "yes" and spouse "No"
                    // print the question, "- Self" and "yes" exactly as stored, on one row with an
                    // advance of 18.
                    CollectionMethod = PTaxPrintViewDataSet.Tables[0].Rows[0]["formcompbycollagent"].ToString();
                    CollectionSpouseMethod = PTaxPrintViewDataSet.Tables[0].Rows[0]["formcompbycollagentspouse"].ToString();

                    // && binds tighter than ||, so this reads: (self is neither NO nor empty) or
                    // (spouse is neither NO nor empty). The same two per-person tests are repeated
                    // inside to pick which of the Self and Spouse rows appear.
                    if (CollectionMethod.ToUpper().Trim() != "NO" && CollectionMethod.ToUpper().Trim() != ""
                        || CollectionSpouseMethod.ToUpper().Trim() != "NO" && CollectionSpouseMethod.ToUpper().Trim() != "")
                    {
                        // The question is written on the current line without advancing. The first
                        // answer row below shares that line, and its advance moves past both. If
                        // only the spouse answered, the Spouse tag sits beside the question. The
                        // value printed is the stored answer text as it is, not mapped to Yes or
                        // No.
                        WriteText(28, intTop, 200, intTop + 22, 300, "This form is being completed by a Collection Agent ", "Left", "Tahoma", "Regular", "", 8);

                        // Repeats the self half of the outer condition. If both people answered,
                        // two rows print: Self beside the question, then Spouse on the next line,
                        // for a total advance of 36. Because the inner tests match the outer
                        // halves exactly, the question is never written without at least one
                        // answer row beside it.
                        if (CollectionMethod.ToUpper().Trim() != "NO" && CollectionMethod.ToUpper().Trim() != "")
                        {
                            // The tag and the value share intTop with the question, so this row
                            // holds three texts. For the value call, the first and fifth arguments
                            // are 615 and 90, which sum to 705. Every value column in the section
                            // sums to that same 705 (455 + 250, 460 + 245, 465 + 240, 515 + 190,
                            // 215 + 490, 415 + 290), so right-aligned values end on one edge.
                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, CollectionMethod, "Right", "Tahoma", "Regular", "", 8);
                            // Each printed value advances by 18 and resets the band height, so
                            // Self and Spouse each take their own line. If neither prints, the
                            // outer test is false and the question text is not written either.
                            intTop += 18;
                            detailband.Height = intTop;
                        }

                        if (CollectionSpouseMethod.ToUpper().Trim() != "NO" && CollectionSpouseMethod.ToUpper().Trim() != "")
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, CollectionSpouseMethod, "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                    }

                    // CollectionMethod and CollectionSpouseMethod are reused by every yes/no
                    // question. They are reloaded before each test, so no value carries from one
                    // question to the next if the blocks are reordered.
                    CollectionMethod = PTaxPrintViewDataSet.Tables[0].Rows[0]["taxwithheldbytenant"].ToString();
                    // Tenant withholding answers, under the same trimmed, upper-cased rules.
                    // Example: self empty and spouse "YES" pass only through the spouse half. The
                    // question is written with one Spouse row beside it, and the empty self text
                    // never prints.
                    CollectionSpouseMethod = PTaxPrintViewDataSet.Tables[0].Rows[0]["taxwithheldbytenantspouse"].ToString();

                    if (CollectionMethod.ToUpper().Trim() != "NO" && CollectionMethod.ToUpper().Trim() != ""
                        || CollectionSpouseMethod.ToUpper().Trim() != "NO" && CollectionSpouseMethod.ToUpper().Trim() != "")
                    {
                        // Written in the 28 label column with the same 300 argument as the agent
                        // question, so the two questions line up. Like the agent question it moves
                        // nothing itself; only the answer rows below advance intTop.
                        WriteText(28, intTop, 200, intTop + 22, 300, "The tax was withheld by my tenant on the gross rents", "Left", "Tahoma", "Regular", "", 8);

                        if (CollectionMethod.ToUpper().Trim() != "NO" && CollectionMethod.ToUpper().Trim() != "")
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, CollectionMethod, "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }

                        if (CollectionSpouseMethod.ToUpper().Trim() != "NO" && CollectionSpouseMethod.ToUpper().Trim() != "")
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, CollectionSpouseMethod, "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                    }


                    // Incentive scheme answers for 2016 and later. The older path reads the same
                    // two columns, but never in the same run, because the paths are split on
                    // TaxYear < 2016 and >= 2016. This version always prints "Property Based
                    // Incentive Scheme:". The 2007 "Return:" wording exists only in the older
                    // path.
                    CollectionMethod = PTaxPrintViewDataSet.Tables[0].Rows[0]["claimpropertyself"].ToString();
                    CollectionSpouseMethod = PTaxPrintViewDataSet.Tables[0].Rows[0]["claimpropertyspouse"].ToString();

                    if (CollectionMethod.ToUpper().Trim() != "NO" && CollectionMethod.ToUpper().Trim() != ""
                        || CollectionSpouseMethod.ToUpper().Trim() != "NO" && CollectionSpouseMethod.ToUpper().Trim() != "")
                    {
                        WriteText(28, intTop, 200, intTop + 22, 300, "Property Based Incentive Scheme:", "Left", "Tahoma", "Regular", "", 8);


                        if (CollectionMethod.ToUpper().Trim() != "NO" && CollectionMethod.ToUpper().Trim() != "")
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, CollectionMethod, "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }

                        if (CollectionSpouseMethod.ToUpper().Trim() != "NO" && CollectionSpouseMethod.ToUpper().Trim() != "")
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, CollectionSpouseMethod, "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                    }



                    // This heading prints whenever the 2016+ row exists, even if no residential
                    // value follows it. intTop moves by 22 without setting the band height; the
                    // next row that advances brings the height up to date.
                    WriteText(10, intTop, 200, intTop + 18, 300, "Residential Property", "Left", "Tahoma", "Bold", "Black", 9);

                    intTop += 22;

                    // The residential answers to the Residential Tenancies Act question come from
                    // the Residential_ columns. Before 2016 the older path prints the same wording
                    // from restenanciesactself and restenanciesactspouse. Neither path prints the
                    // other path's columns for this question.
                    CollectionMethod = PTaxPrintViewDataSet.Tables[0].Rows[0]["Residential_restenanciesactself"].ToString();
                    CollectionSpouseMethod = PTaxPrintViewDataSet.Tables[0].Rows[0]["Residential_restenanciesactspouse"].ToString();

                    if (CollectionMethod.ToUpper().Trim() != "NO" && CollectionMethod.ToUpper().Trim() != ""
                        || CollectionSpouseMethod.ToUpper().Trim() != "NO" && CollectionSpouseMethod.ToUpper().Trim() != "")
                    {
                        // The Act's wording needs two lines. The first line advances on its own.
                        // The second is left open so the first Self or Spouse answer sits beside
                        // it.
                        WriteText(28, intTop, 200, intTop + 18, 400, "Registration requirements of part 7 of the Residential Tenancies Act ", "Left", "Tahoma", "Regular", "", 8);

                        // Worked totals: with both answers, the label's first line advances 18,
                        // the second line shares its row with Self (18 more), and Spouse takes a
                        // line of its own (18 more), for 54 in all. With one answer the block uses
                        // 36.
                        intTop += 18;

                        detailband.Height = intTop;

                        // Continuation line, written at the new intTop with no advance of its own.
                        WriteText(28, intTop, 200, intTop + 18, 400, "2004 have been complied with in respect of all residential premises:", "Left", "Tahoma", "Regular", "", 8);

                        if (CollectionMethod.ToUpper().Trim() != "NO" && CollectionMethod.ToUpper().Trim() != "")
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, CollectionMethod, "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }

                        if (CollectionSpouseMethod.ToUpper().Trim() != "NO" && CollectionSpouseMethod.ToUpper().Trim() != "")
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, CollectionSpouseMethod, "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                    }


                    // Numbers come from SetDoubleValue as doubles and print through numformat.
                    // Even a count of properties gets two decimals: 3 prints as "3.00".
                    strNumProperties = PTaxPrintViewDataSet.Tables[0].Rows[0]["Residential_properties"].ToString();
                    // The column value passes through ToString before SetDoubleValue, so a
                    // database null reaches the converter as an empty string rather than as
                    // DBNull. Both values are converted before either is tested, which the
                    // combined test below needs.
                    dblNumber = SetDoubleValue(strNumProperties);

                    strNumPropertiesSP = PTaxPrintViewDataSet.Tables[0].Rows[0]["Residential_propertiesspouse"].ToString();
                    dblSpouseNumber = SetDoubleValue(strNumPropertiesSP);

                    // Shown when either person has a non-zero value. A stored zero and a blank
                    // look the same here, and neither prints.
                    if (dblNumber != 0 || dblSpouseNumber != 0)
                    {
                        // Written at the current intTop without moving it, so the first printed
                        // amount shares this row. Example: Residential_properties 2 and
                        // Residential_propertiesspouse 0 give one row reading "Number of
                        // properties let:", "- Self", "2.00", and intTop moves by 18.
                        WriteText(28, intTop, 200, intTop + 18, 300, "Number of properties let:", "Left", "Tahoma", "Regular", "", 8);

                        if (dblNumber != 0)
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }

                        if (dblSpouseNumber != 0)
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblSpouseNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                    }

                    // Residential gross rent, converted the same way. These columns are separate
                    // from rentself and rentspouse, which print under the commercial title later.
                    // A 2016+ return can therefore show a "Gross Rent Receivable:" line in both
                    // places.
                    strNumProperties = PTaxPrintViewDataSet.Tables[0].Rows[0]["Residential_rentself"].ToString();
                    dblNumber = SetDoubleValue(strNumProperties);

                    strNumPropertiesSP = PTaxPrintViewDataSet.Tables[0].Rows[0]["Residential_rentspouse"].ToString();
                    dblSpouseNumber = SetDoubleValue(strNumPropertiesSP);

                    // Example: Residential_rentself 12000.5 and spouse 800 give the label with "-
                    // Self" and "12,000.50" on one row, then "- Spouse" and "800.00" on the next,
                    // an advance of 36.
                    if (dblNumber != 0 || dblSpouseNumber != 0)
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "Gross Rent Receivable:", "Left", "Tahoma", "Regular", "", 8);


                        if (dblNumber != 0)
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }

                        if (dblSpouseNumber != 0)
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblSpouseNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                    }



                    // Heading for the residential expense rows; it also sets boolExist. The test
                    // includes columns without the Residential_ prefix: interestexpenses,
                    // reliefexpenses, farmretscheme, otherexpenses, netrent and the prior-year
                    // interest columns. So this heading prints whenever any of those is non-zero,
                    // even if none of the residential rows below has a value.
                    if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["Residential_repairsexpensesself"]) != 0 ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["Residential_repairsexpensesspouse"]) != 0 ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["Residential_interestexpensesself"]) != 0 ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["Residential_interestexpensesspouse"]) != 0 ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["interestexpensesself"]) != 0 ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["interestexpensesspouse"]) != 0 ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["reliefexpensesself"]) != 0 ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["reliefexpensesspouse"]) != 0 ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["farmretschemeself"]) != 0 ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["farmretschemespouse"]) != 0 ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["otherexpensesself"]) != 0 ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["otherexpensesspouse"]) != 0 ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["netrentself"]) != 0 ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["netrentspouse"]) != 0 ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["previousyearsrelevantinterestclaimedsf"]) != 0 ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["previousyearsrelevantinterestclaimedsp"]) != 0 ||

                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["Residential_reliefexpensesself"]) != 0 ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["Residential_reliefexpensesspouse"]) != 0 ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["preletexpensesself"]) != 0 ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["preletexpensesspouse"]) != 0 ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["Residential_otherexpensesself"]) != 0 ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["Residential_otherexpensesspouse"]) != 0)
                    {
                        // Setting the flag here means a 2016+ return whose only figures are
                        // expenses or net rent still avoids the closing "no entries" line, even if
                        // the opening answers test found nothing.
                        boolExist = true;

                        // The Expenses heading sits at 14, between the 10 used by the Residential
                        // Property heading and the 28 used by labels. It is bold 8 point, the same
                        // size as the rows under it.
                        WriteText(14, intTop, 200, intTop + 20, 300, "Expenses", "Left", "Tahoma", "Bold", "Black", 8);

                        // Advances 20 where rows advance 18, so the heading gets two extra units
                        // of space before the first expense row.
                        intTop += 20;
                        detailband.Height = intTop;

                    }


                    // Residential repairs. Every expense from here follows the same sequence:
                    // read, convert, test, label, Self, Spouse. A new expense needs both advances
                    // and both band-height updates copied, not only the label.
                    strNumProperties = PTaxPrintViewDataSet.Tables[0].Rows[0]["Residential_repairsexpensesself"].ToString();
                    dblNumber = SetDoubleValue(strNumProperties);

                    strNumPropertiesSP = PTaxPrintViewDataSet.Tables[0].Rows[0]["Residential_repairsexpensesspouse"].ToString();
                    dblSpouseNumber = SetDoubleValue(strNumPropertiesSP);

                    if (dblNumber != 0 || dblSpouseNumber != 0)
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "Repairs:", "Left", "Tahoma", "Regular", "", 8);


                        if (dblNumber != 0)
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }

                        if (dblSpouseNumber != 0)
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblSpouseNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                    }

                    // Residential allowable interest from the Residential_ columns. The plain
                    // interestexpensesself and interestexpensesspouse also count toward the
                    // Expenses heading above, but they print only in the commercial part further
                    // down.
                    strNumProperties = PTaxPrintViewDataSet.Tables[0].Rows[0]["Residential_interestexpensesself"].ToString();
                    dblNumber = SetDoubleValue(strNumProperties);

                    strNumPropertiesSP = PTaxPrintViewDataSet.Tables[0].Rows[0]["Residential_interestexpensesspouse"].ToString();
                    dblSpouseNumber = SetDoubleValue(strNumPropertiesSP);

                    if (dblNumber != 0 || dblSpouseNumber != 0)
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "Allowable Interest:", "Left", "Tahoma", "Regular", "", 8);


                        if (dblNumber != 0)
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }

                        if (dblSpouseNumber != 0)
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblSpouseNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                    }


                    // Extra relevant interest for earlier years, read from the sf (self) and sp
                    // (spouse) columns.
                    strNumProperties = PTaxPrintViewDataSet.Tables[0].Rows[0]["previousyearsrelevantinterestclaimedsf"].ToString();
                    // These columns have no Residential_ prefix, yet this is the only place they
                    // print: inside the 2016+ residential part, and nowhere in the commercial
                    // part.
                    dblNumber = SetDoubleValue(strNumProperties);

                    strNumPropertiesSP = PTaxPrintViewDataSet.Tables[0].Rows[0]["previousyearsrelevantinterestclaimedsp"].ToString();
                    dblSpouseNumber = SetDoubleValue(strNumPropertiesSP);

                    if (dblNumber != 0 || dblSpouseNumber != 0)
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "Amount of additional ‘relevant interest’ claimed for the", "Left", "Tahoma", "Regular", "", 8);
                        // The first label line advances on its own. With both amounts the block
                        // uses 18 + 18 + 18 = 54; with one it uses 36.
                        intTop += 18;
                        detailband.Height = intTop;
                        // The year list is built from the tax year: 2021 gives "years 2018, 2019,
                        // and 2020:". The first label line advances on its own; this second line
                        // shares its row with the first amount.
                        WriteText(28, intTop, 200, intTop + 18, 300, "years " + (BriteRel.TaxYear - 3) + ", " + (BriteRel.TaxYear - 2) + ", and " +
                            (BriteRel.TaxYear - 1) + ":", "Left", "Tahoma", "Regular", "", 8);


                        if (dblNumber != 0)
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }

                        if (dblSpouseNumber != 0)
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblSpouseNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                    }

                    // Residential Section 23 type relief. For 2016 and later this is the only
                    // place the relief prints. The plain reliefexpensesself and
                    // reliefexpensesspouse columns print only under the pre-2016 test in the
                    // commercial part, though they count toward both Expenses headings.
                    strNumProperties = PTaxPrintViewDataSet.Tables[0].Rows[0]["Residential_reliefexpensesself"].ToString();
                    dblNumber = SetDoubleValue(strNumProperties);

                    strNumPropertiesSP = PTaxPrintViewDataSet.Tables[0].Rows[0]["Residential_reliefexpensesspouse"].ToString();
                    dblSpouseNumber = SetDoubleValue(strNumPropertiesSP);

                    if (dblNumber != 0 || dblSpouseNumber != 0)
                    {
                        // The tax year is part of the label. For 2018 it prints "'Section 23' type
                        // relief where 2018 is the first year of claim:".
                        WriteText(28, intTop, 200, intTop + 18, 300, "'Section 23' type relief where " +
                            BriteRel.TaxYear + " is the first year of claim:", "Left", "Tahoma", "Regular", "", 8);

                        if (dblNumber != 0)
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }

                        if (dblSpouseNumber != 0)
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblSpouseNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                    }


                    // Pre-letting expenditure under S. 97A prints only for 2017 and later. For
                    // earlier years these columns are not read at all.
                    if (BriteRel.TaxYear >= 2017)
                    {
                        // Read only inside the 2017+ test, so a 2016 return never converts these
                        // two columns. The Expenses heading test above counts them in every 2016+
                        // year.
                        strNumProperties = PTaxPrintViewDataSet.Tables[0].Rows[0]["preletexpensesself"].ToString();
                        dblNumber = SetDoubleValue(strNumProperties);

                        strNumPropertiesSP = PTaxPrintViewDataSet.Tables[0].Rows[0]["preletexpensesspouse"].ToString();
                        dblSpouseNumber = SetDoubleValue(strNumPropertiesSP);

                        if (dblNumber != 0 || dblSpouseNumber != 0)
                        {
                            // This label passes 400 rather than 300 as its fifth argument. The
                            // value column is unchanged.
                            WriteText(28, intTop, 200, intTop + 18, 400, "Pre-letting expenditure on vacant properties allowed by S. 97A.: ", "Left", "Tahoma", "Regular", "", 8);

                            if (dblNumber != 0)
                            {
                                WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, dblNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                                intTop += 18;
                                detailband.Height = intTop;
                            }

                            if (dblSpouseNumber != 0)
                            {
                                WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, dblSpouseNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                                intTop += 18;
                                detailband.Height = intTop;
                            }
                        }
                    }



                    // Residential other expenses, the last expense row before the residential net
                    // figure. The plain otherexpensesself and otherexpensesspouse are separate
                    // columns, printed in the commercial part.
                    strNumProperties = PTaxPrintViewDataSet.Tables[0].Rows[0]["Residential_otherexpensesself"].ToString();
                    dblNumber = SetDoubleValue(strNumProperties);

                    strNumPropertiesSP = PTaxPrintViewDataSet.Tables[0].Rows[0]["Residential_otherexpensesspouse"].ToString();
                    dblSpouseNumber = SetDoubleValue(strNumPropertiesSP);

                    if (dblNumber != 0 || dblSpouseNumber != 0)
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "Other:", "Left", "Tahoma", "Regular", "", 8);


                        if (dblNumber != 0)
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }

                        if (dblSpouseNumber != 0)
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblSpouseNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                    }

                    // Residential net rent, the subtotal that closes the residential part. It
                    // prints the stored value; nothing here adds up the residential rows above.
                    strNumProperties = PTaxPrintViewDataSet.Tables[0].Rows[0]["Residential_netrentself"].ToString();
                    dblNumber = SetDoubleValue(strNumProperties);

                    strNumPropertiesSP = PTaxPrintViewDataSet.Tables[0].Rows[0]["Residential_netrentspouse"].ToString();
                    dblSpouseNumber = SetDoubleValue(strNumPropertiesSP);

                    if (dblNumber != 0 || dblSpouseNumber != 0)
                    {
                        // The wording depends on the year. From 2019 it names the residential
                        // subtotal. Before that it uses the two-line "before Capital Allowances
                        // and losses" wording. Either way, only the second line shares its row
                        // with the amounts.
                        if (BriteRel.TaxYear >= 2019)
                        {
                            // The label is bold, unlike the regular expense labels, while the
                            // amounts stay regular. Because the first line advances on its own,
                            // the subtotal takes 36 with one amount and 54 with two.
                            WriteText(28, intTop, 200, intTop + 18, 300, "Amount of chargeable income after expenses", "Left", "Tahoma", "Bold", "", 8);

                            intTop += 18;
                            detailband.Height = intTop;

                            // The second line starts with a space and an en dash. It shares its
                            // row with the first amount.
                            WriteText(28, intTop, 200, intTop + 18, 300, " – residential property : ", "Left", "Tahoma", "Bold", "", 8);
                        }
                        else
                        {
                            WriteText(28, intTop, 200, intTop + 18, 300, "Amount of chargeable Income after expenses but ", "Left", "Tahoma", "Bold", "", 8);

                            intTop += 18;
                            detailband.Height = intTop;

                            WriteText(28, intTop, 200, intTop + 18, 300, "before Capital Allowances and losses ", "Left", "Tahoma", "Bold", "", 8);
                        }


                        if (dblNumber != 0)
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }

                        if (dblSpouseNumber != 0)
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblSpouseNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                    }

                    // The S.97 interest claim prints only up to 2022. boolPrintViewRecordExist is
                    // read right after this load as its own result. That is why the main-row copy
                    // is put back once the 2016+ branch ends.
                    if (BriteRel.TaxYear <= 2022)
                    {
                        // For 2023 and later this call is skipped, so boolPrintViewRecordExist
                        // keeps its main-row value through the whole 2016+ branch. For 2022 and
                        // earlier, the heading test and the tenancy loop below read the flag as
                        // this call left it.
                        FillCalcDataSetNew("PTaxRentalReliefSectionS97");

                        // s97Confirmation is read from PTaxPrintViewDataSet, while the tenancy
                        // numbers come from PTaxPrintViewDataSet1. The comparison trims but does
                        // not upper-case, so only "NO" in capitals hides the heading. An empty
                        // value, or any other casing, shows it.
                        if (PTaxPrintViewDataSet.Tables[0].Rows[0]["s97Confirmation"].ToString().Trim() != "NO" || boolPrintViewRecordExist)
                        {
                            // Bold 9 point at 10, the same style as Residential Property, with a
                            // 500 argument for its longer text. It advances 18, not the 22 used
                            // after the Residential Property heading.
                            WriteText(10, intTop, 200, intTop + 18, 500, "Claim for Additional Interest Relief under Section 297(2K)", "Left", "Tahoma", "Bold", "Black", 9);

                            intTop += 18;

                            detailband.Height = intTop;
                        }

                        // strNumProperties now holds text, not a number. It is printed untrimmed,
                        // exactly as stored.
                        strNumProperties = PTaxPrintViewDataSet.Tables[0].Rows[0]["s97Confirmation"].ToString();
                        // The confirmation has no Self/Spouse split. The stored text is printed as
                        // the value, on a line of its own.
                        if (strNumProperties.ToString().Trim() != "NO")
                        {
                            // Example: stored "Yes" prints "Confirm" in the label column and "Yes"
                            // in the value column, with no tag, and moves 18. An empty
                            // confirmation is not "NO", so it writes "Confirm" with an empty value
                            // beside it.
                            WriteText(28, intTop, 200, intTop + 18, 300, "Confirm ", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, strNumProperties.ToString(), "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }

                        // Without records in the S.97 list the loop is skipped, so the section can
                        // show the heading and a Confirm row with no tenancy numbers.
                        // PTaxPrintViewDataSet1 is read only under this test.
                        if (boolPrintViewRecordExist)
                        {
                            // One row per tenancy. Blank numbers are skipped, but the bracketed
                            // number is the row index plus one, so it counts rows, not printed
                            // lines. For rows "", "x" a single line prints, labelled "(2)".
                            for (int inti = 0; inti < PTaxPrintViewDataSet1.Tables[0].Rows.Count; inti++)
                            {
                                strNumProperties = PTaxPrintViewDataSet1.Tables[0].Rows[inti]["residenttenancynumber"].ToString();
                                // Trim is used only for the test. The printed number is the text
                                // as stored, including any surrounding spaces.
                                if (strNumProperties.ToString().Trim() != "")
                                {
                                    WriteText(28, intTop, 200, intTop + 18, 300, "Residential Tenancy Number (" + (inti + 1).ToString() + ")", "Left", "Tahoma", "Regular", "", 8);
                                    WriteText(615, intTop, 200, intTop + 18, 90, strNumProperties.ToString(), "Right", "Tahoma", "Regular", "", 8);
                                    intTop += 18;
                                    detailband.Height = intTop;
                                }
                            }
                        }
                    }

                }
            }
            // Put back the main-row flag saved at the top. Inside the 2016+ branch the S.97 load
            // may have changed boolPrintViewRecordExist. Everything below (commercial rows,
            // capital allowances, losses, NLWT, reliefs) is gated on the flag meaning that the
            // rental row exists. Without this, that gate would follow the S.97 list instead.
            boolPrintViewRecordExist = boolPrintViewRecordExist2;

            // Before 2016 this is the first use of the rental row after the title, because the
            // whole 2016+ branch was skipped. For 2016 and later, the commercial part starts here,
            // after the residential rows.
            if (boolPrintViewRecordExist == true)
            {
                // Before 2016 the form has no residential split. The incentive scheme and
                // Residential Tenancies Act answers come from the plain columns and print here
                // instead of in the 2016+ branch.
                if (BriteRel.TaxYear < 2016)
                {
                    // Gap before the older form's rows. The band height catches up at the next row
                    // that advances.
                    intTop += 18;

                    // Same entry rule as the 2016+ test, but without the agent and tenant
                    // withholding columns. An empty or null answer still counts as an entry,
                    // because only "NO" is excluded.
                    if (PTaxPrintViewDataSet.Tables[0].Rows[0]["claimpropertyself"].ToString().ToUpper().Trim() != "NO" ||
                        PTaxPrintViewDataSet.Tables[0].Rows[0]["restenanciesactself"].ToString().ToUpper().Trim() != "NO" ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["properties"]) != 0 ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["noacreage"]) != 0 ||
                        PTaxPrintViewDataSet.Tables[0].Rows[0]["claimpropertyspouse"].ToString().ToUpper().Trim() != "NO" ||
                        PTaxPrintViewDataSet.Tables[0].Rows[0]["restenanciesactspouse"].ToString().ToUpper().Trim() != "NO" ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["propertiesspouse"]) != 0 ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["noaceragespouse"]) != 0 ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["rentself"]) != 0 ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["rentspouse"]) != 0)
                        boolExist = true;

                    // Pre-2016 incentive scheme answers, under the same trimmed, upper-cased rules
                    // as the 2016+ questions.
                    CollectionMethod = PTaxPrintViewDataSet.Tables[0].Rows[0]["claimpropertyself"].ToString();
                    CollectionSpouseMethod = PTaxPrintViewDataSet.Tables[0].Rows[0]["claimpropertyspouse"].ToString();

                    if (CollectionMethod.ToUpper().Trim() != "NO" && CollectionMethod.ToUpper().Trim() != ""
                        || CollectionSpouseMethod.ToUpper().Trim() != "NO" && CollectionSpouseMethod.ToUpper().Trim() != "")
                    {

                        // For 2007 the question is labelled "Return:". Every other year before
                        // 2016 uses the scheme title.
                        if (BriteRel.TaxYear == 2007)
                            WriteText(28, intTop, 200, intTop + 18, 300, "Return:", "Left", "Tahoma", "Regular", "", 8);
                        else
                            WriteText(28, intTop, 200, intTop + 18, 300, "Property Based Incentive Scheme:", "Left", "Tahoma", "Regular", "", 8);

                        if (CollectionMethod.ToUpper().Trim() != "NO" && CollectionMethod.ToUpper().Trim() != "")
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, CollectionMethod, "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }

                        if (CollectionSpouseMethod.ToUpper().Trim() != "NO" && CollectionSpouseMethod.ToUpper().Trim() != "")
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, CollectionSpouseMethod, "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                    }


                    // Pre-2016 answers to the Residential Tenancies Act question from the plain
                    // columns. The two-line label and the 18 advance between its lines match the
                    // residential version, so a Self-and-Spouse answer again uses 54.
                    CollectionMethod = PTaxPrintViewDataSet.Tables[0].Rows[0]["restenanciesactself"].ToString();
                    CollectionSpouseMethod = PTaxPrintViewDataSet.Tables[0].Rows[0]["restenanciesactspouse"].ToString();


                    if (CollectionMethod.ToUpper().Trim() != "NO" && CollectionMethod.ToUpper().Trim() != ""
                        || CollectionSpouseMethod.ToUpper().Trim() != "NO" && CollectionSpouseMethod.ToUpper().Trim() != "")
                    {
                        WriteText(28, intTop, 200, intTop + 18, 400, "Registration requirements of part 7 of the Residential Tenancies Act ", "Left", "Tahoma", "Regular", "", 8);

                        intTop += 18;

                        detailband.Height = intTop;

                        WriteText(28, intTop, 200, intTop + 18, 400, "2004 have been complied with in respect of all residential premises:", "Left", "Tahoma", "Regular", "", 8);

                        if (CollectionMethod.ToUpper().Trim() != "NO" && CollectionMethod.ToUpper().Trim() != "")
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, CollectionMethod, "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }

                        if (CollectionSpouseMethod.ToUpper().Trim() != "NO" && CollectionSpouseMethod.ToUpper().Trim() != "")
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, CollectionSpouseMethod, "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                    }

                }


                // Title for the non-residential part, 2016+ only. Every column here is tested with
                // > 0 except netrentspouse, which uses != 0. So a negative amount brings the title
                // in only when it is the spouse's net rent. Before 2016 no title is written, and
                // these rows follow the older answers directly.
                if (BriteRel.TaxYear >= 2016)
                {
                    if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["properties"]) > 0 ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["propertiesspouse"]) > 0 ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["noacreage"]) > 0 ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["noaceragespouse"]) > 0 ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["rentself"]) > 0 ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["rentspouse"]) > 0 ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["repairsexpensesself"]) > 0 ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["repairsexpensesspouse"]) > 0 ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["interestexpensesself"]) > 0 ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["interestexpensesspouse"]) > 0 ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["farmretschemeself"]) > 0 ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["farmretschemespouse"]) > 0 ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["otherexpensesself"]) > 0 ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["otherexpensesspouse"]) > 0 ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["netrentself"]) > 0 ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["netrentspouse"]) != 0)
                    {
                        // The title does not set boolExist. For the property, acreage and rent
                        // columns the opening entry test has already set it. For the expense and
                        // net rent columns, the Expenses heading test below sets it.
                        WriteText(10, intTop, 200, intTop + 18, 500, "Commercial Property, land and all other sources of Irish rental income", "Left", "Tahoma", "Bold", "Black", 9);
                    }
                }



                // Advances past the title space on every path, whether or not the title printed.
                intTop += 22;


                // From here to the end of the record path the plain columns are used, without the
                // Residential_ prefix. For 2016+ these are the rows under the commercial title.
                // Before 2016 they are the only rental rows.
                strNumProperties = PTaxPrintViewDataSet.Tables[0].Rows[0]["properties"].ToString();
                // Plain property counts. For 2016 and later they print under the commercial title,
                // so a return with both kinds of letting can show two "Number of properties let:"
                // rows, one in each part.
                dblNumber = SetDoubleValue(strNumProperties);

                strNumPropertiesSP = PTaxPrintViewDataSet.Tables[0].Rows[0]["propertiesspouse"].ToString();
                dblSpouseNumber = SetDoubleValue(strNumPropertiesSP);

                if (dblNumber != 0 || dblSpouseNumber != 0)
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, "Number of properties let:", "Left", "Tahoma", "Regular", "", 8);


                    if (dblNumber != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }

                    if (dblSpouseNumber != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblSpouseNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }
                }

                // Area of land prints with numformat too, so 12.5 hectares prints as "12.50".
                strNumProperties = PTaxPrintViewDataSet.Tables[0].Rows[0]["noacreage"].ToString();
                // Area figures follow the property-count pattern: label on the current row, then
                // Self and Spouse at 18 each.
                dblNumber = SetDoubleValue(strNumProperties);

                strNumPropertiesSP = PTaxPrintViewDataSet.Tables[0].Rows[0]["noaceragespouse"].ToString();
                dblSpouseNumber = SetDoubleValue(strNumPropertiesSP);

                if (dblNumber != 0 || dblSpouseNumber != 0)
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, "Area in hectares, if applicable:", "Left", "Tahoma", "Regular", "", 8);


                    if (dblNumber != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }

                    if (dblSpouseNumber != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblSpouseNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }
                }

                // Plain gross rent. Example: rentself 9000 and rentspouse -50 print both rows,
                // "9,000.00" and "-50.00", because the test here is != 0.
                strNumProperties = PTaxPrintViewDataSet.Tables[0].Rows[0]["rentself"].ToString();
                dblNumber = SetDoubleValue(strNumProperties);

                strNumPropertiesSP = PTaxPrintViewDataSet.Tables[0].Rows[0]["rentspouse"].ToString();
                dblSpouseNumber = SetDoubleValue(strNumPropertiesSP);

                if (dblNumber != 0 || dblSpouseNumber != 0)
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, "Gross Rent Receivable:", "Left", "Tahoma", "Regular", "", 8);


                    if (dblNumber != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }

                    if (dblSpouseNumber != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblSpouseNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }
                }



                // Heading for the expense rows that follow; it also sets boolExist. The test also
                // counts the relief and net rent columns, so the heading can print when only the
                // net rent has a value.
                if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["repairsexpensesself"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["repairsexpensesspouse"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["interestexpensesself"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["interestexpensesspouse"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["reliefexpensesself"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["reliefexpensesspouse"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["farmretschemeself"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["farmretschemespouse"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["otherexpensesself"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["otherexpensesspouse"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["netrentself"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["netrentspouse"]) != 0)
                {
                    // In the commercial part, this is where expense-only returns set boolExist. It
                    // runs for every year, so a pre-2016 return with no answers or property
                    // figures also relies on it.
                    boolExist = true;

                    // Same heading style and 20 advance as the residential Expenses heading, so a
                    // 2016+ return can show two Expenses headings, one in each part.
                    WriteText(14, intTop, 200, intTop + 20, 300, "Expenses", "Left", "Tahoma", "Bold", "Black", 8);

                    intTop += 20;
                    detailband.Height = intTop;

                }


                // Plain repairs. For 2016 and later they sit under the commercial title; before
                // 2016 this is the only repairs row.
                strNumProperties = PTaxPrintViewDataSet.Tables[0].Rows[0]["repairsexpensesself"].ToString();
                dblNumber = SetDoubleValue(strNumProperties);

                strNumPropertiesSP = PTaxPrintViewDataSet.Tables[0].Rows[0]["repairsexpensesspouse"].ToString();
                dblSpouseNumber = SetDoubleValue(strNumPropertiesSP);

                if (dblNumber != 0 || dblSpouseNumber != 0)
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, "Repairs:", "Left", "Tahoma", "Regular", "", 8);


                    if (dblNumber != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }

                    if (dblSpouseNumber != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblSpouseNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }
                }

                // Plain allowable interest, printed for every year that has a non-zero value.
                strNumProperties = PTaxPrintViewDataSet.Tables[0].Rows[0]["interestexpensesself"].ToString();
                dblNumber = SetDoubleValue(strNumProperties);

                strNumPropertiesSP = PTaxPrintViewDataSet.Tables[0].Rows[0]["interestexpensesspouse"].ToString();
                dblSpouseNumber = SetDoubleValue(strNumPropertiesSP);

                if (dblNumber != 0 || dblSpouseNumber != 0)
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, "Allowable Interest:", "Left", "Tahoma", "Regular", "", 8);


                    if (dblNumber != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }

                    if (dblSpouseNumber != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblSpouseNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }
                }

                // Section 23 type relief from the plain reliefexpenses columns is listed here only
                // before 2016. From 2016 the residential branch prints it from the Residential_
                // columns.
                if (BriteRel.TaxYear < 2016)
                {
                    // Before 2016 the plain relief columns print here. In the 2016+ residential
                    // layout the relief takes the same place: after interest, ahead of the other
                    // expense rows.
                    strNumProperties = PTaxPrintViewDataSet.Tables[0].Rows[0]["reliefexpensesself"].ToString();
                    dblNumber = SetDoubleValue(strNumProperties);

                    strNumPropertiesSP = PTaxPrintViewDataSet.Tables[0].Rows[0]["reliefexpensesspouse"].ToString();
                    dblSpouseNumber = SetDoubleValue(strNumPropertiesSP);

                    if (dblNumber != 0 || dblSpouseNumber != 0)
                    {
                        // A 2014 return prints "'Section 23' type relief where 2014 is the first
                        // year of claim:".
                        WriteText(28, intTop, 200, intTop + 18, 300, "'Section 23' type relief where " +
                            BriteRel.TaxYear + " is the first year of claim:", "Left", "Tahoma", "Regular", "", 8);

                        if (dblNumber != 0)
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }

                        if (dblSpouseNumber != 0)
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblSpouseNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                    }
                }

                // Farm income columns. The label chosen below depends on the year; the figures and
                // their layout do not.
                strNumProperties = PTaxPrintViewDataSet.Tables[0].Rows[0]["farmretschemeself"].ToString();
                dblNumber = SetDoubleValue(strNumProperties);

                strNumPropertiesSP = PTaxPrintViewDataSet.Tables[0].Rows[0]["farmretschemespouse"].ToString();
                dblSpouseNumber = SetDoubleValue(strNumPropertiesSP);

                if (dblNumber != 0 || dblSpouseNumber != 0)
                {
                    // From 2014 this line is labelled as exempt farm land leasing income under S.
                    // 664. Up to 2013 it is Early Farm Retirement Scheme income. The same columns
                    // are used either way.
                    if (BriteRel.TaxYear > 2013)
                    {
                        // The newer wording passes 350 as its fifth argument. The older wording
                        // below passes 320.
                        WriteText(28, intTop, 200, intTop + 18, 350, "Exempt Rental Income from the leasing of farm land, under S. 664:",
                            "Left", "Tahoma", "Regular", "", 8);
                    }
                    else
                    {
                        WriteText(28, intTop, 200, intTop + 18, 320, "Exempt income arising from Early Farm Retirement Scheme:",
                            "Left", "Tahoma", "Regular", "", 8);
                    }

                    if (dblNumber != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }

                    if (dblSpouseNumber != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblSpouseNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }
                }


                // Yes/no questions on farm land, 2025+ only. An answer counts only if it reads
                // "YES" after trimming and upper-casing; any other text, empty or null, prints
                // nothing. The label takes three lines, and the last one is left open for the
                // first "Yes".
                if (BriteRel.TaxYear >= 2025)
                {
                    // These answers are read through SetString, as are the 2024+ relief answers.
                    // The earlier yes/no questions use ToString.
                    strNumProperties = SetString(PTaxPrintViewDataSet.Tables[0].Rows[0]["farmland7yearslessself"]);
                    strNumPropertiesSP = SetString(PTaxPrintViewDataSet.Tables[0].Rows[0]["farmland7yearslessspouse"]);
                    if ((strNumProperties.Trim().ToUpper() == "YES") || (strNumPropertiesSP.Trim().ToUpper() == "YES"))
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "Any income reported above includes lease income from land", "Left", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        // The date in the label is 1 January of the year before the tax year: 2025
                        // gives "acquired on or after 1 January 2024 that was held".
                        WriteText(28, intTop, 200, intTop + 18, 300, "acquired on or after 1 January " + (BriteRel.TaxYear - 1).ToString() + " that was held", "Left", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        // Third label line, written without advancing. If neither person answered
                        // YES, the whole label is skipped and both Yes tests below fail too, so
                        // nothing prints and intTop does not move. With both YES the question
                        // takes 18 + 18 + 18 + 18 = 72.
                        WriteText(28, intTop, 200, intTop + 18, 400, "for less than 7 years during the period to which this claim relates :", "Left", "Tahoma", "Regular", "", 8);
                    }

                    // Prints the literal "Yes", not the stored text. Each person's row advances on
                    // its own.
                    if (strNumProperties.Trim().ToUpper() == "YES")
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, "Yes", "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }
                    if (strNumPropertiesSP.Trim().ToUpper() == "YES")
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, "Yes", "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }


                    //farmlandsurvivorself
                    //farmlandsurvivorspouse
                    strNumProperties = SetString(PTaxPrintViewDataSet.Tables[0].Rows[0]["farmlandsurvivorself"]);
                    // Survivor question, read through SetString with the same YES rule as the
                    // seven-year question above.
                    strNumPropertiesSP = SetString(PTaxPrintViewDataSet.Tables[0].Rows[0]["farmlandsurvivorspouse"]);
                    // Same pattern as above: the three-line label shows when either person
                    // answered YES, and the last line is shared with the first "Yes".
                    if ((strNumProperties.Trim().ToUpper() == "YES") || (strNumPropertiesSP.Trim().ToUpper() == "YES"))
                    {
                        WriteText(28, intTop, 200, intTop + 18, 400, "If claiming exemption from 7-year holding rule", "Left", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, " (s664(1D) TCA 1997) as surviving spouse/civil partner for lease", "Left", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        // The year is the tax year minus one, as in the earlier farm land
                        // question.
                        WriteText(28, intTop, 200, intTop + 18, 400, "income from land acquired on/after 1 January " + (BriteRel.TaxYear - 1).ToString() + "", "Left", "Tahoma", "Regular", "", 8);
                    }

                    if (strNumProperties.Trim().ToUpper() == "YES")
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, "Yes", "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }
                    if (strNumPropertiesSP.Trim().ToUpper() == "YES")
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, "Yes", "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }


                    //farmlandinheritanceorgiftself
                    //farmlandinheritanceorgiftspouse
                    strNumProperties = SetString(PTaxPrintViewDataSet.Tables[0].Rows[0]["farmlandinheritanceorgiftself"]);
                    // Inheritance or gift answers, read and tested the same way as the two farm
                    // land questions before them.
                    strNumPropertiesSP = SetString(PTaxPrintViewDataSet.Tables[0].Rows[0]["farmlandinheritanceorgiftspouse"]);
                    // Third farm land question. Same rule: only a trimmed, upper-cased "YES"
                    // counts.
                    if ((strNumProperties.Trim().ToUpper() == "YES") || (strNumPropertiesSP.Trim().ToUpper() == "YES"))
                    {
                        WriteText(28, intTop, 200, intTop + 18, 400, "If claiming relief under s664 TCA 1997 for lease income", "Left", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "from land acquired other than by purchase", "Left", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        // Third label line, shared with the first Yes row. The year is TaxYear -
                        // 1, so a 2026 return gives "(e.g., gift or inheritance) on/after 1
                        // January 2025".
                        WriteText(28, intTop, 200, intTop + 18, 400, "(e.g., gift or inheritance) on/after 1 January " + (BriteRel.TaxYear - 1).ToString() + "", "Left", "Tahoma", "Regular", "", 8);
                    }

                    if (strNumProperties.Trim().ToUpper() == "YES")
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, "Yes", "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }
                    if (strNumPropertiesSP.Trim().ToUpper() == "YES")
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, "Yes", "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }

                }


                // Plain other expenses, printed for every year that has a non-zero value.
                strNumProperties = PTaxPrintViewDataSet.Tables[0].Rows[0]["otherexpensesself"].ToString();
                dblNumber = SetDoubleValue(strNumProperties);

                strNumPropertiesSP = PTaxPrintViewDataSet.Tables[0].Rows[0]["otherexpensesspouse"].ToString();
                dblSpouseNumber = SetDoubleValue(strNumPropertiesSP);

                if (dblNumber != 0 || dblSpouseNumber != 0)
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, "Other:", "Left", "Tahoma", "Regular", "", 8);


                    if (dblNumber != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }

                    if (dblSpouseNumber != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblSpouseNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }
                }

                // Plain net rent. The residential part and this part each print their own
                // subtotal. The combined total follows from nettotalrentself and
                // nettotalrentspouse.
                strNumProperties = PTaxPrintViewDataSet.Tables[0].Rows[0]["netrentself"].ToString();
                dblNumber = SetDoubleValue(strNumProperties);

                strNumPropertiesSP = PTaxPrintViewDataSet.Tables[0].Rows[0]["netrentspouse"].ToString();
                dblSpouseNumber = SetDoubleValue(strNumPropertiesSP);

                if (dblNumber != 0 || dblSpouseNumber != 0)
                {
                    if (BriteRel.TaxYear >= 2019)
                    {
                        // From 2019 the label's second line names the commercial part, matching
                        // the second line of the residential subtotal.
                        WriteText(28, intTop, 200, intTop + 18, 300, "Amount of chargeable income after expenses", "Left", "Tahoma", "Bold", "", 8);

                        intTop += 18;
                        detailband.Height = intTop;

                        // This second line uses a hyphen, while the residential version uses an en
                        // dash. Both share their row with the first amount.
                        WriteText(28, intTop, 200, intTop + 18, 300, "- Commercial Property etc.", "Left", "Tahoma", "Bold", "", 8);
                    }
                    else
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "Amount of chargeable Income after expenses but ", "Left", "Tahoma", "Bold", "", 8);

                        intTop += 18;
                        detailband.Height = intTop;

                        WriteText(28, intTop, 200, intTop + 18, 300, "before Capital Allowances and losses ", "Left", "Tahoma", "Bold", "", 8);
                    }

                    if (dblNumber != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }

                    if (dblSpouseNumber != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblSpouseNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }
                }

                // Net total over all sources, printed after the per-source net figures. Its label
                // takes two lines, and the second is shared with the first amount.
                strNumProperties = PTaxPrintViewDataSet.Tables[0].Rows[0]["nettotalrentself"].ToString();
                // The total across all sources comes from its own columns. Nothing here compares
                // it with the residential and commercial subtotals above.
                dblNumber = SetDoubleValue(strNumProperties);

                strNumPropertiesSP = PTaxPrintViewDataSet.Tables[0].Rows[0]["nettotalrentspouse"].ToString();
                dblSpouseNumber = SetDoubleValue(strNumPropertiesSP);

                if (dblNumber != 0 || dblSpouseNumber != 0)
                {
                    // The first label line passes 305 as its fifth argument; the second passes
                    // 300.
                    WriteText(28, intTop, 200, intTop + 18, 305, "Amount of chargeable income from all sources, net of", "Left", "Tahoma", "Bold", "", 8);

                    intTop += 18;
                    detailband.Height = intTop;

                    WriteText(28, intTop, 200, intTop + 18, 300, "expenses but before Capital Allowances and losses ", "Left", "Tahoma", "Bold", "", 8);


                    if (dblNumber != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }

                    if (dblSpouseNumber != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblSpouseNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }
                }



                // Capital Allowances heading; it also sets boolExist. The test lists the
                // brought-forward and current allowances, the S.409A splits and the plain loss
                // columns. Specified relief, Living City and aviation columns are not in it, so
                // their rows can print below without this heading.
                if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["capitalselfa"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["capitalselfb"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["capallthisyearself"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["sectionrestrictionself"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["sectionnorestrictionself"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["lossself"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["capitalspousea"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["capitalspouseb"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["capallthisyearspouse"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["sectionrestrictionspouse"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["sectionnorestrictionspouse"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["lossspouse"]) != 0)
                {
                    boolExist = true;

                    // Bold 10 point at 8, the same position and size as the Non-Resident Landlord
                    // heading later, so both read as sub-sections under the title.
                    WriteText(8, intTop, 200, intTop + 20, 300, "Capital Allowances", "Left", "Tahoma", "Bold", "Black", 10);

                    intTop += 20;
                    detailband.Height = intTop;



                }

                // Brought-forward allowances use the A columns. The B columns further down hold
                // the current year's allowances.
                strNumProperties = PTaxPrintViewDataSet.Tables[0].Rows[0]["capitalselfa"].ToString();
                // Example: capitalselfa 5000 and capitalspousea 2500 give the "brought forward"
                // line on its own row, then the category line with "- Self" and "5,000.00", then
                // "- Spouse" and "2,500.00", an advance of 54.
                dblNumber = SetDoubleValue(strNumProperties);

                strNumPropertiesSP = PTaxPrintViewDataSet.Tables[0].Rows[0]["capitalspousea"].ToString();
                dblSpouseNumber = SetDoubleValue(strNumPropertiesSP);

                if (dblNumber != 0 || dblSpouseNumber != 0)
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, "Capital Allowances brought forward from a prior year", "Left", "Tahoma", "Regular", "", 8);

                    intTop += 18;
                    detailband.Height = intTop;

                    WriteText(28, intTop, 200, intTop + 18, 350, "Non-specified relief capital allowances (i.e. not included in Sch 25B):", "Left", "Tahoma", "Regular", "", 8);


                    if (dblNumber != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }

                    if (dblSpouseNumber != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblSpouseNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }
                }

                // The split into S 531AAE specified property relief and other specified relief
                // prints only after 2011. This applies to both the brought-forward (A) and
                // current-year (B) figures.
                if (BriteRel.TaxYear > 2011)
                {


                    // Brought-forward specified property relief under S 531AAE. These split lines
                    // print only when their own values are non-zero, and they follow the
                    // non-specified line directly with no heading of their own.
                    strNumProperties = PTaxPrintViewDataSet.Tables[0].Rows[0]["specreliefcapselfA"].ToString();
                    dblNumber = SetDoubleValue(strNumProperties);

                    strNumPropertiesSP = PTaxPrintViewDataSet.Tables[0].Rows[0]["specreliefcapspouseA"].ToString();
                    dblSpouseNumber = SetDoubleValue(strNumPropertiesSP);

                    if (dblNumber != 0 || dblSpouseNumber != 0)
                    {

                        WriteText(28, intTop, 200, intTop + 18, 300, "Specified property relief capital allowances,", "Left", "Tahoma", "Regular", "", 8);

                        intTop += 18;
                        detailband.Height = intTop;

                        WriteText(28, intTop, 200, intTop + 18, 300, "as defined in S 531AAE:", "Left", "Tahoma", "Regular", "", 8);


                        if (dblNumber != 0)
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }

                        if (dblSpouseNumber != 0)
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblSpouseNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                    }


                    // All other brought-forward specified relief, with a single-line label.
                    strNumProperties = PTaxPrintViewDataSet.Tables[0].Rows[0]["otherspecreliefcapselfA"].ToString();
                    dblNumber = SetDoubleValue(strNumProperties);

                    strNumPropertiesSP = PTaxPrintViewDataSet.Tables[0].Rows[0]["otherspecreliefcapspouseA"].ToString();
                    dblSpouseNumber = SetDoubleValue(strNumPropertiesSP);

                    if (dblNumber != 0 || dblSpouseNumber != 0)
                    {

                        WriteText(28, intTop, 200, intTop + 18, 300, "All other specified relief capital allowances:", "Left", "Tahoma", "Regular", "", 8);



                        if (dblNumber != 0)
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }

                        if (dblSpouseNumber != 0)
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblSpouseNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                    }

                }

                // The bold "Capital Allowances for the year" line is written inside this test, so
                // it appears only when capitalselfb or capitalspouseb is non-zero.
                strNumProperties = PTaxPrintViewDataSet.Tables[0].Rows[0]["capitalselfb"].ToString();
                dblNumber = SetDoubleValue(strNumProperties);

                strNumPropertiesSP = PTaxPrintViewDataSet.Tables[0].Rows[0]["capitalspouseb"].ToString();
                dblSpouseNumber = SetDoubleValue(strNumPropertiesSP);

                if (dblNumber != 0 || dblSpouseNumber != 0)
                {
                    // The year is part of the heading: "Capital Allowances for the year 2020 ".
                    WriteText(8, intTop, 200, intTop + 18, 300, "Capital Allowances for the year " + BriteRel.TaxYear + " ", "Left", "Tahoma", "Bold", "", 8);

                    intTop += 18;
                    detailband.Height = intTop;

                    WriteText(28, intTop, 200, intTop + 18, 350, "Non-specified relief capital allowances (i.e. not included in Sch 25B):", "Left", "Tahoma", "Regular", "", 8);


                    if (dblNumber != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }

                    if (dblSpouseNumber != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblSpouseNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }
                }


                // Current-year specified relief split, again only after 2011. Living City,
                // aviation and other items are nested inside it.
                if (BriteRel.TaxYear > 2011)
                {
                    // Current-year specified property relief, with the same two-line S 531AAE
                    // label as the brought-forward version.
                    strNumProperties = PTaxPrintViewDataSet.Tables[0].Rows[0]["specreliefcapselfB"].ToString();
                    dblNumber = SetDoubleValue(strNumProperties);

                    strNumPropertiesSP = PTaxPrintViewDataSet.Tables[0].Rows[0]["specreliefcapspouseB"].ToString();
                    dblSpouseNumber = SetDoubleValue(strNumPropertiesSP);

                    if (dblNumber != 0 || dblSpouseNumber != 0)
                    {

                        WriteText(28, intTop, 200, intTop + 18, 300, "Specified property relief capital allowances,", "Left", "Tahoma", "Regular", "", 8);

                        intTop += 18;
                        detailband.Height = intTop;

                        WriteText(28, intTop, 200, intTop + 18, 300, "as defined in S 531AAE:", "Left", "Tahoma", "Regular", "", 8);


                        if (dblNumber != 0)
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }

                        if (dblSpouseNumber != 0)
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblSpouseNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                    }


                    // Living City lines only after 2014. From 2017 the label carries the 372AAC
                    // reference, and a separate 372AAD line follows.
                    if (BriteRel.TaxYear > 2014)
                    {
                        // Current-year Living City allowance, after 2014. The label changes at
                        // 2017; the columns do not.
                        strNumProperties = PTaxPrintViewDataSet.Tables[0].Rows[0]["livingCitySelf"].ToString();
                        dblNumber = SetDoubleValue(strNumProperties);

                        strNumPropertiesSP = PTaxPrintViewDataSet.Tables[0].Rows[0]["livingCitySpouse"].ToString();
                        dblSpouseNumber = SetDoubleValue(strNumPropertiesSP);

                        if (dblNumber != 0 || dblSpouseNumber != 0)
                        {
                            if (BriteRel.TaxYear >= 2017)
                            {
                                WriteText(28, intTop, 200, intTop + 18, 300, "Living City Initiative (372AAC)", "Left", "Tahoma", "Regular", "", 8);
                            }
                            else
                            {
                                WriteText(28, intTop, 200, intTop + 18, 300, "Living City Initiative ", "Left", "Tahoma", "Regular", "", 8);
                            }


                            if (dblNumber != 0)
                            {
                                WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, dblNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                                intTop += 18;
                                detailband.Height = intTop;
                            }

                            if (dblSpouseNumber != 0)
                            {
                                WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, dblSpouseNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                                intTop += 18;
                                detailband.Height = intTop;
                            }
                        }
                    }


                    if (BriteRel.TaxYear >= 2017)
                    {

                        // Additional Living City figures from separate columns, printed under the
                        // 372AAD label from 2017.
                        strNumProperties = PTaxPrintViewDataSet.Tables[0].Rows[0]["livingCitySelfAdditional"].ToString();
                        dblNumber = SetDoubleValue(strNumProperties);

                        strNumPropertiesSP = PTaxPrintViewDataSet.Tables[0].Rows[0]["livingCitySpouseAdditional"].ToString();
                        dblSpouseNumber = SetDoubleValue(strNumPropertiesSP);

                        if (dblNumber != 0 || dblSpouseNumber != 0)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 300, "Living City Initiative (372AAD) ", "Left", "Tahoma", "Regular", "", 8);


                            if (dblNumber != 0)
                            {
                                WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, dblNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                                intTop += 18;
                                detailband.Height = intTop;
                            }

                            if (dblSpouseNumber != 0)
                            {
                                WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, dblSpouseNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                                intTop += 18;
                                detailband.Height = intTop;
                            }
                        }

                    }



                    // Aviation services facility line, 2016 and later.
                    if (BriteRel.TaxYear >= 2016)
                    {
                        // Aviation figures from aviationservicesfacilityself and
                        // aviationservicesfacilityspouse. The numbered aviation item in the detail
                        // block below uses differently named columns:
                        // aviationservicefacilitiescapallow and its spouse column.
                        strNumProperties = PTaxPrintViewDataSet.Tables[0].Rows[0]["aviationservicesfacilityself"].ToString();
                        dblNumber = SetDoubleValue(strNumProperties);

                        strNumPropertiesSP = PTaxPrintViewDataSet.Tables[0].Rows[0]["aviationservicesfacilityspouse"].ToString();
                        dblSpouseNumber = SetDoubleValue(strNumPropertiesSP);

                        if (dblNumber != 0 || dblSpouseNumber != 0)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 300, "Aviation Services Facility", "Left", "Tahoma", "Regular", "", 8);


                            if (dblNumber != 0)
                            {
                                WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, dblNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                                intTop += 18;
                                detailband.Height = intTop;
                            }

                            if (dblSpouseNumber != 0)
                            {
                                WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, dblSpouseNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                                intTop += 18;
                                detailband.Height = intTop;
                            }
                        }

                    }



                    // Current-year other specified relief, the last single line before the detail
                    // block.
                    strNumProperties = PTaxPrintViewDataSet.Tables[0].Rows[0]["otherspecreliefcapselfB"].ToString();
                    dblNumber = SetDoubleValue(strNumProperties);

                    strNumPropertiesSP = PTaxPrintViewDataSet.Tables[0].Rows[0]["otherspecreliefcapspouseB"].ToString();
                    dblSpouseNumber = SetDoubleValue(strNumPropertiesSP);

                    if (dblNumber != 0 || dblSpouseNumber != 0)
                    {

                        WriteText(28, intTop, 200, intTop + 18, 300, "All other specified relief capital allowances:", "Left", "Tahoma", "Regular", "", 8);


                        if (dblNumber != 0)
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }

                        if (dblSpouseNumber != 0)
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblSpouseNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                    }

                    // Detail block for specified relief rental capital allowances, after 2014.
                    // Amount columns count when non-zero, text columns when non-empty after
                    // SetString, and serviceDescription when its integer code is above zero. Note
                    // that this heading does not set boolExist.
                    if (BriteRel.TaxYear > 2014)
                    {
                        // The test spans the 2(x) items, the 372AAD 3(x) items and the aviation
                        // n(x) items. Several of these have their own year tests further down:
                        // 2017 for the 3(x) items, 2016 for the aviation items, and before 2017
                        // for market value. This condition checks no year beyond the enclosing
                        // 2014 test.
                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amountSpecReliefCap"]) != 0 ||
                            SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amountSpecReliefCap_spouse"]) != 0 ||
                            SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["livingCitySpecReliefCap"]) != 0 ||
                            SetString(PTaxPrintViewDataSet.Tables[0].Rows[0]["qualPremisesAddress"]).Length > 0 ||
                            SetString(PTaxPrintViewDataSet.Tables[0].Rows[0]["aggQualExpendDetail"]).Length > 0 ||
                            SetIntegerValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["serviceDescription"]) > 0 ||
                            SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["marketValuePrior"]) != 0 ||
                            SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["otherSpecReliefCap"]) != 0 ||


                            SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["livingCitySpecReliefCap_spouse"]) != 0 ||
                    SetString(PTaxPrintViewDataSet.Tables[0].Rows[0]["qualPremisesAddress_spouse"]).Length > 0 ||
                    SetString(PTaxPrintViewDataSet.Tables[0].Rows[0]["aggQualExpendDetail_spouse"]).Length > 0 ||
                    SetIntegerValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["serviceDescription_spouse"]) > 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["marketValuePrior_spouse"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["otherSpecReliefCap_spouse"]) != 0 ||

                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["livingcitycap"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["livingcitycap_spouse"]) != 0 ||
                    SetString(PTaxPrintViewDataSet.Tables[0].Rows[0]["premisesaddress"]).Length > 0 ||
                    SetString(PTaxPrintViewDataSet.Tables[0].Rows[0]["premisesaddress_spouse"]).Length > 0 ||
                    SetString(PTaxPrintViewDataSet.Tables[0].Rows[0]["aggregatedetails"]).Length > 0 ||
                    SetString(PTaxPrintViewDataSet.Tables[0].Rows[0]["aggregatedetails_spouse"]).Length > 0 ||
                    SetString(PTaxPrintViewDataSet.Tables[0].Rows[0]["localauthorityreferencenumber"].ToString()).Length > 0 ||
                    SetString(PTaxPrintViewDataSet.Tables[0].Rows[0]["localauthorityreferencenumber_spouse"]).Length > 0 ||
                    SetString(PTaxPrintViewDataSet.Tables[0].Rows[0]["uniqueidnumber"]).Length > 0 ||
                    SetString(PTaxPrintViewDataSet.Tables[0].Rows[0]["uniqueidnumber_spouse"]).Length > 0 ||
                    SetString(PTaxPrintViewDataSet.Tables[0].Rows[0]["addressbuildingstruc"]).Length > 0 ||
                    SetString(PTaxPrintViewDataSet.Tables[0].Rows[0]["addressbuildingstruc_spouse"]).Length > 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["aviationservicefacilitiescapallow"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["aviationservicefacilitiescapallow_spouse"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["aggamountspeccapital"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["aggamountspeccapital_spouse"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["otherSpecReliefCap"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["otherSpecReliefCap_spouse"]) != 0)
                        {

                            // Item numbering below depends on the year. From 2019: "1)", "2)",
                            // then "2(a)" to "2(c)". Before 2019: "1)", then "2(a)" to "2(d)",
                            // plus "2(e)" before 2017. The 372AAD items are "3(a)" to "3(e)".
                            // Later items take their number from intPosition.
                            WriteText(8, intTop, 200, intTop + 20, 300, "Specified Relief rental capital allowances", "Left", "Tahoma", "Bold", "", 10);

                            // Advance of 20 after a bold 10 point heading, as with the Capital
                            // Allowances heading.
                            intTop += 20;
                            detailband.Height = intTop;


                            // Item 1 keeps the same number in every year.
                            strNumProperties = PTaxPrintViewDataSet.Tables[0].Rows[0]["amountSpecReliefCap"].ToString();
                            dblNumber = SetDoubleValue(strNumProperties);

                            strNumPropertiesSP = PTaxPrintViewDataSet.Tables[0].Rows[0]["amountSpecReliefCap_spouse"].ToString();
                            dblSpouseNumber = SetDoubleValue(strNumPropertiesSP);

                            if (dblNumber != 0 || dblSpouseNumber != 0)
                            {

                                // The two-line label advances once between its lines, so item 1
                                // takes 36 with one amount and 54 with both.
                                WriteText(28, intTop, 200, intTop + 18, 300, "1) Specified property relief capital allowances other ", "Left", "Tahoma", "Regular", "", 8);

                                intTop += 18;
                                detailband.Height = intTop;

                                WriteText(28, intTop, 200, intTop + 18, 300, "than Living City Initiative allowances", "Left", "Tahoma", "Regular", "", 8);


                                if (dblNumber != 0)
                                {
                                    WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                                    WriteText(615, intTop, 200, intTop + 18, 90, dblNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                                    intTop += 18;
                                    detailband.Height = intTop;
                                }

                                if (dblSpouseNumber != 0)
                                {
                                    WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                                    WriteText(615, intTop, 200, intTop + 18, 90, dblSpouseNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                                    intTop += 18;
                                    detailband.Height = intTop;
                                }
                            }

                            // From 2019 the Living City amount is its own item "2)", and address,
                            // expenditure and service become 2(a) to 2(c). Before 2019 (the else
                            // branch) the amount is 2(a), and the others move down one letter.
                            if (BriteRel.TaxYear >= 2019)
                            {
                                strNumProperties = PTaxPrintViewDataSet.Tables[0].Rows[0]["livingCitySpecReliefCap"].ToString();
                                dblNumber = SetDoubleValue(strNumProperties);

                                strNumPropertiesSP = PTaxPrintViewDataSet.Tables[0].Rows[0]["livingCitySpecReliefCap_spouse"].ToString();
                                dblSpouseNumber = SetDoubleValue(strNumPropertiesSP);

                                if (dblNumber != 0 || dblSpouseNumber != 0)
                                {

                                    WriteText(28, intTop, 200, intTop + 18, 300, "2) Living City Initiative capital allowances ", "Left", "Tahoma", "Regular", "", 8);


                                    if (dblNumber != 0)
                                    {
                                        WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                                        WriteText(615, intTop, 200, intTop + 18, 90, dblNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                                        intTop += 18;
                                        detailband.Height = intTop;
                                    }

                                    if (dblSpouseNumber != 0)
                                    {
                                        WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                                        WriteText(615, intTop, 200, intTop + 18, 90, dblSpouseNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                                        intTop += 18;
                                        detailband.Height = intTop;
                                    }
                                }


                                // Read through SetString, then tested on Length. This address can
                                // wrap. The 372AAD address, by contrast, is read with ToString and
                                // always takes one row.
                                CollectionMethod = SetString(PTaxPrintViewDataSet.Tables[0].Rows[0]["qualPremisesAddress"]);
                                CollectionSpouseMethod = SetString(PTaxPrintViewDataSet.Tables[0].Rows[0]["qualPremisesAddress_spouse"]);

                                if (CollectionMethod.Length > 0 || CollectionSpouseMethod.Length > 0)
                                {
                                    // Written on the current row without moving it. The Self
                                    // address starts on the same row, or the Spouse address if
                                    // self has none.
                                    WriteText(28, intTop, 200, intTop + 18, 300, "2(a) Address of the qualifying premises", "Left", "Tahoma", "Regular", "", 8);

                                    if (CollectionMethod.Length > 0)
                                    {
                                        // Line breaks in the stored text become spaces, so it
                                        // wraps as one run and the 40-character test measures the
                                        // joined text. "1 Main St\r\nTown" prints as "1 Main St
                                        // Town", which is 14 characters.
                                        if (CollectionMethod.Contains("\r\n"))
                                        {
                                            // Only the Windows pair \r\n is replaced. A lone \n or
                                            // \r stays in the text as it is.
                                            CollectionMethod = CollectionMethod.Replace("\r\n", " ");
                                        }

                                        // Over 40 characters, the text is placed in the narrower
                                        // box beside the Self tag, with its height taken from
                                        // SplitLine at 40. If SplitLine throws, the height falls
                                        // back to 18 (one line) and printing carries on. At 40 or
                                        // fewer characters it is a single line.
                                        if (CollectionMethod.Length > 40)
                                        {
                                            // Declared inside the branch, so each wrapped address
                                            // works out its own height. No height carries over
                                            // between self, spouse or later items.
                                            int numheight = 0;
                                            try
                                            {
                                                // The height SplitLine returns for this text at 40
                                                // becomes both the offset in the fourth argument and
                                                // the advance. Example: if it returns 36, the call
                                                // passes intTop + 36, and the next row starts 36
                                                // lower.
                                                numheight = SplitLine(CollectionMethod, 40);
                                            }
                                            catch (Exception ex)
                                            {
                                                // With the fallback, the address is written with an
                                                // 18 offset and the next row starts just below the
                                                // tag, as for a one-line address.
                                                numheight = 18;
                                            }
                                            // The tag call always passes intTop + 18, so the tag
                                            // sits only on the first line of a wrapped address.
                                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                                            // The tag and the wrapped text start on the same line.
                                            // intTop then moves by the full wrapped height, so the
                                            // next row starts below the last line of the text.
                                            WriteText(460, intTop, 200, intTop + numheight, 245, CollectionMethod, "Right", "Tahoma", "Regular", "", 8);
                                            intTop += numheight;
                                            detailband.Height = intTop;
                                        }
                                        else
                                        {
                                            // At 40 characters or fewer, the tag and the address
                                            // share one row of 18.
                                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                                            // Short text stays on one line, right-aligned, in a
                                            // wider box than the wrapped case.
                                            WriteText(415, intTop, 200, intTop + 18, 290, CollectionMethod, "Right", "Tahoma", "Regular", "", 8);
                                            intTop += 18;
                                            detailband.Height = intTop;
                                        }
                                    }

                                    if (CollectionSpouseMethod.Length > 0)
                                    {
                                        if (CollectionSpouseMethod.Contains("\r\n"))
                                        {
                                            CollectionSpouseMethod = CollectionSpouseMethod.Replace("\r\n", " ");
                                        }

                                        // Spouse address follows the same rules: line breaks
                                        // become spaces, and over 40 characters it wraps with a
                                        // SplitLine height or the 18 fallback.
                                        if (CollectionSpouseMethod.Length > 40)
                                        {
                                            int numheight = 0;
                                            try
                                            {
                                                numheight = SplitLine(CollectionSpouseMethod, 40);
                                            }
                                            catch (Exception ex)
                                            {
                                                numheight = 18;
                                            }
                                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                                            WriteText(460, intTop, 200, intTop + numheight, 245, CollectionSpouseMethod, "Right", "Tahoma", "Regular", "", 8);
                                            intTop += numheight;
                                            detailband.Height = intTop;
                                        }
                                        else
                                        {
                                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                                            WriteText(415, intTop, 200, intTop + 18, 290, CollectionSpouseMethod, "Right", "Tahoma", "Regular", "", 8);
                                            intTop += 18;
                                            detailband.Height = intTop;
                                        }
                                    }

                                }

                                // Expenditure detail is free text read with SetString. After \r\n
                                // is replaced, its length picks one of three layouts, and the
                                // layout decides both the value call and the total advance.
                                CollectionMethod = SetString(PTaxPrintViewDataSet.Tables[0].Rows[0]["aggQualExpendDetail"]);
                                CollectionSpouseMethod = SetString(PTaxPrintViewDataSet.Tables[0].Rows[0]["aggQualExpendDetail_spouse"]);

                                if (CollectionMethod.Length > 0 || CollectionSpouseMethod.Length > 0)
                                {
                                    WriteText(28, intTop, 200, intTop + 18, 300, "2(b) Aggregate of all qualifying expenditure", "Left", "Tahoma", "Regular", "", 8);

                                    if (CollectionMethod.Length > 0)
                                    {
                                        if (CollectionMethod.Contains("\r\n"))
                                        {
                                            CollectionMethod = CollectionMethod.Replace("\r\n", " ");
                                        }

                                        if (CollectionMethod.Length > 40)
                                        {
                                            int numheight = 0;

                                            // The tag is written before the length bands split, so
                                            // in the over-170 case it stays on the row above the
                                            // text.
                                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);

                                            // Over 170 characters, the text moves to its own block
                                            // starting on the line below the tag, in a much wider
                                            // box. Its height comes from the one-argument
                                            // SplitLine. From 41 to 170 characters it stays beside
                                            // the tag in the narrow box, with a 40-character
                                            // split. Either way intTop moves by numheight after
                                            // the text.
                                            if (CollectionMethod.Length > 170)
                                            {
                                                try
                                                {
                                                    // The one-argument SplitLine is used only for text
                                                    // over 170 characters. Its result, or the 18
                                                    // fallback, is the text's own height; the extra 18
                                                    // drop is added separately below.
                                                    numheight = SplitLine(CollectionMethod);
                                                }
                                                catch (Exception ex)
                                                {
                                                    numheight = 18;
                                                }
                                                // Drops one line first so the long text starts under
                                                // the tag, not beside it. For this case the total
                                                // advance is 18 plus numheight.
                                                intTop += 18;
                                                detailband.Height = intTop;
                                                // 215 + 490 = 705, the same right edge as the narrow
                                                // 460 + 245 call. Long right-aligned text therefore
                                                // ends in line with the shorter values, even though
                                                // it starts much further left.
                                                WriteText(215, intTop, 200, intTop + numheight, 490, CollectionMethod, "Right", "Tahoma", "Regular", "", 8);
                                            }
                                            else
                                            {
                                                try
                                                {
                                                    // Between 41 and 170 characters the split at 40 is
                                                    // used, as for the addresses.
                                                    numheight = SplitLine(CollectionMethod, 40);
                                                }
                                                catch (Exception ex)
                                                {
                                                    numheight = 18;
                                                }

                                                if (CollectionMethod.Contains("\r\n"))
                                                {
                                                    CollectionMethod = CollectionMethod.Replace("\r\n", " ");
                                                }

                                                // Written beside the tag with a 245 argument and
                                                // intTop + numheight as its fourth argument.
                                                WriteText(460, intTop, 200, intTop + numheight, 245, CollectionMethod, "Right", "Tahoma", "Regular", "", 8);
                                            }

                                            // Shared by both bands. Worked totals: a 100-character
                                            // text whose split height is 36 advances 36. A
                                            // 200-character text whose one-argument split height
                                            // is 54 advances 18 + 54 = 72.
                                            intTop += numheight;
                                            detailband.Height = intTop;
                                        }
                                        else
                                        {
                                            // Up to 40 characters the text goes at 455 with a 250
                                            // argument, ending at 705 like the other values.
                                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                                            WriteText(455, intTop, 200, intTop + 18, 250, CollectionMethod, "Right", "Tahoma", "Regular", "", 8);
                                            intTop += 18;
                                            detailband.Height = intTop;
                                        }
                                    }

                                    if (CollectionSpouseMethod.Length > 0)
                                    {
                                        if (CollectionSpouseMethod.Contains("\r\n"))
                                        {
                                            CollectionSpouseMethod = CollectionSpouseMethod.Replace("\r\n", " ");
                                        }

                                        if (CollectionSpouseMethod.Length > 40)
                                        {
                                            int numheight = 0;
                                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                                            // The spouse's expenditure text uses the same three
                                            // bands as self: up to 40 one line, 41 to 170 beside
                                            // the tag, over 170 on the lines below.
                                            if (CollectionSpouseMethod.Length > 170)
                                            {
                                                try
                                                {
                                                    numheight = SplitLine(CollectionSpouseMethod);
                                                }
                                                catch (Exception ex)
                                                {
                                                    numheight = 18;
                                                }
                                                // The spouse's long text also drops 18 first, so it
                                                // starts below the Spouse tag.
                                                intTop += 18;
                                                detailband.Height = intTop;
                                                WriteText(215, intTop, 200, intTop + numheight, 490, CollectionSpouseMethod, "Right", "Tahoma", "Regular", "", 8);
                                            }
                                            else
                                            {
                                                try
                                                {
                                                    numheight = SplitLine(CollectionSpouseMethod, 40);
                                                }
                                                catch (Exception ex)
                                                {
                                                    numheight = 18;
                                                }
                                                WriteText(460, intTop, 200, intTop + numheight, 245, CollectionSpouseMethod, "Right", "Tahoma", "Regular", "", 8);
                                            }
                                            intTop += numheight;
                                            detailband.Height = intTop;
                                        }
                                        else
                                        {
                                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                                            WriteText(455, intTop, 200, intTop + 18, 250, CollectionSpouseMethod, "Right", "Tahoma", "Regular", "", 8);
                                            intTop += 18;
                                            detailband.Height = intTop;
                                        }
                                    }
                                }

                                // The stored integer is turned into text by GetServiceDesc. A row
                                // prints only when the returned text is non-empty.
                                CollectionMethod = GetServiceDesc(SetIntegerValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["serviceDescription"]));
                                // GetServiceDesc turns the stored integer into the printed
                                // description. This code tests only the length of the returned
                                // text.
                                CollectionSpouseMethod = GetServiceDesc(SetIntegerValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["serviceDescription_spouse"]));

                                if (CollectionMethod.Length > 0 || CollectionSpouseMethod.Length > 0)
                                {
                                    // Label written without moving intTop. The description rows
                                    // beside it advance 18 each, whatever the text length.
                                    WriteText(28, intTop, 200, intTop + 18, 300, "2(c) Description of the retail or other services provided", "Left", "Tahoma", "Regular", "", 8);

                                    if (CollectionMethod.Length > 0)
                                    {
                                        WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                                        // 515 + 190 = 705: a narrower call than the text items,
                                        // ending on the same right edge.
                                        WriteText(515, intTop, 200, intTop + 18, 190, CollectionMethod, "Right", "Tahoma", "Regular", "", 8);
                                        intTop += 18;
                                        detailband.Height = intTop;
                                    }

                                    if (CollectionSpouseMethod.Length > 0)
                                    {
                                        WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                                        WriteText(515, intTop, 200, intTop + 18, 190, CollectionSpouseMethod, "Right", "Tahoma", "Regular", "", 8);
                                        intTop += 18;
                                        detailband.Height = intTop;
                                    }

                                }
                            }
                            else
                            {
                                // Before 2019 the Living City amount is item 2(a), and the detail
                                // items that follow take letters b to d.
                                strNumProperties = PTaxPrintViewDataSet.Tables[0].Rows[0]["livingCitySpecReliefCap"].ToString();
                                // Before 2019 the Living City amount reads the same two columns as
                                // the 2019+ item 2, but it is labelled 2(a).
                                dblNumber = SetDoubleValue(strNumProperties);

                                strNumPropertiesSP = PTaxPrintViewDataSet.Tables[0].Rows[0]["livingCitySpecReliefCap_spouse"].ToString();
                                dblSpouseNumber = SetDoubleValue(strNumPropertiesSP);

                                if (dblNumber != 0 || dblSpouseNumber != 0)
                                {

                                    WriteText(28, intTop, 200, intTop + 18, 300, "2(a) Living City Initiative capital allowances ", "Left", "Tahoma", "Regular", "", 8);


                                    if (dblNumber != 0)
                                    {
                                        WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                                        WriteText(615, intTop, 200, intTop + 18, 90, dblNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                                        intTop += 18;
                                        detailband.Height = intTop;
                                    }

                                    if (dblSpouseNumber != 0)
                                    {
                                        WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                                        WriteText(615, intTop, 200, intTop + 18, 90, dblSpouseNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                                        intTop += 18;
                                        detailband.Height = intTop;
                                    }
                                }

                                // Same SetString read, \r\n replacement and split at 40 as the
                                // 2019+ address, here labelled item 2(b).
                                CollectionMethod = SetString(PTaxPrintViewDataSet.Tables[0].Rows[0]["qualPremisesAddress"]);
                                CollectionSpouseMethod = SetString(PTaxPrintViewDataSet.Tables[0].Rows[0]["qualPremisesAddress_spouse"]);

                                if (CollectionMethod.Length > 0 || CollectionSpouseMethod.Length > 0)
                                {
                                    WriteText(28, intTop, 200, intTop + 18, 300, "2(b) Address of the qualifying premises", "Left", "Tahoma", "Regular", "", 8);

                                    if (CollectionMethod.Length > 0)
                                    {
                                        if (CollectionMethod.Contains("\r\n"))
                                        {
                                            CollectionMethod = CollectionMethod.Replace("\r\n", " ");
                                        }

                                        if (CollectionMethod.Length > 40)
                                        {
                                            int numheight = 0;
                                            try
                                            {
                                                numheight = SplitLine(CollectionMethod, 40);
                                            }
                                            catch (Exception ex)
                                            {
                                                numheight = 18;
                                            }
                                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                                            WriteText(460, intTop, 200, intTop + numheight, 245, CollectionMethod, "Right", "Tahoma", "Regular", "", 8);
                                            intTop += numheight;
                                            detailband.Height = intTop;
                                        }
                                        else
                                        {
                                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                                            WriteText(415, intTop, 200, intTop + 18, 290, CollectionMethod, "Right", "Tahoma", "Regular", "", 8);
                                            intTop += 18;
                                            detailband.Height = intTop;
                                        }
                                    }

                                    if (CollectionSpouseMethod.Length > 0)
                                    {
                                        if (CollectionSpouseMethod.Contains("\r\n"))
                                        {
                                            CollectionSpouseMethod = CollectionSpouseMethod.Replace("\r\n", " ");
                                        }

                                        if (CollectionSpouseMethod.Length > 40)
                                        {
                                            int numheight = 0;
                                            try
                                            {
                                                numheight = SplitLine(CollectionSpouseMethod, 40);
                                            }
                                            catch (Exception ex)
                                            {
                                                numheight = 18;
                                            }
                                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                                            WriteText(460, intTop, 200, intTop + numheight, 245, CollectionSpouseMethod, "Right", "Tahoma", "Regular", "", 8);
                                            intTop += numheight;
                                            detailband.Height = intTop;
                                        }
                                        else
                                        {
                                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                                            WriteText(415, intTop, 200, intTop + 18, 290, CollectionSpouseMethod, "Right", "Tahoma", "Regular", "", 8);
                                            intTop += 18;
                                            detailband.Height = intTop;
                                        }
                                    }

                                }

                                // Expenditure detail as item 2(c) before 2019, with the same 40
                                // and 170 bands as the 2019+ item 2(b).
                                CollectionMethod = SetString(PTaxPrintViewDataSet.Tables[0].Rows[0]["aggQualExpendDetail"]);
                                CollectionSpouseMethod = SetString(PTaxPrintViewDataSet.Tables[0].Rows[0]["aggQualExpendDetail_spouse"]);

                                if (CollectionMethod.Length > 0 || CollectionSpouseMethod.Length > 0)
                                {
                                    WriteText(28, intTop, 200, intTop + 18, 300, "2(c) Aggregate of all qualifying expenditure", "Left", "Tahoma", "Regular", "", 8);

                                    if (CollectionMethod.Length > 0)
                                    {
                                        if (CollectionMethod.Contains("\r\n"))
                                        {
                                            CollectionMethod = CollectionMethod.Replace("\r\n", " ");
                                        }

                                        if (CollectionMethod.Length > 40)
                                        {
                                            int numheight = 0;

                                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);

                                            if (CollectionMethod.Length > 170)
                                            {
                                                try
                                                {
                                                    numheight = SplitLine(CollectionMethod);
                                                }
                                                catch (Exception ex)
                                                {
                                                    numheight = 18;
                                                }
                                                // The 18 drop puts the long text under the tag. The
                                                // advance after the text adds numheight more.
                                                intTop += 18;
                                                detailband.Height = intTop;
                                                WriteText(215, intTop, 200, intTop + numheight, 490, CollectionMethod, "Right", "Tahoma", "Regular", "", 8);
                                            }
                                            else
                                            {
                                                try
                                                {
                                                    numheight = SplitLine(CollectionMethod, 40);
                                                }
                                                catch (Exception ex)
                                                {
                                                    numheight = 18;
                                                }

                                                if (CollectionMethod.Contains("\r\n"))
                                                {
                                                    CollectionMethod = CollectionMethod.Replace("\r\n", " ");
                                                }

                                                WriteText(460, intTop, 200, intTop + numheight, 245, CollectionMethod, "Right", "Tahoma", "Regular", "", 8);
                                            }

                                            intTop += numheight;
                                            detailband.Height = intTop;
                                        }
                                        else
                                        {
                                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                                            WriteText(455, intTop, 200, intTop + 18, 250, CollectionMethod, "Right", "Tahoma", "Regular", "", 8);
                                            intTop += 18;
                                            detailband.Height = intTop;
                                        }
                                    }

                                    if (CollectionSpouseMethod.Length > 0)
                                    {
                                        if (CollectionSpouseMethod.Contains("\r\n"))
                                        {
                                            CollectionSpouseMethod = CollectionSpouseMethod.Replace("\r\n", " ");
                                        }

                                        if (CollectionSpouseMethod.Length > 40)
                                        {
                                            int numheight = 0;
                                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                                            if (CollectionSpouseMethod.Length > 170)
                                            {
                                                try
                                                {
                                                    numheight = SplitLine(CollectionSpouseMethod);
                                                }
                                                catch (Exception ex)
                                                {
                                                    numheight = 18;
                                                }
                                                intTop += 18;
                                                detailband.Height = intTop;
                                                WriteText(215, intTop, 200, intTop + numheight, 490, CollectionSpouseMethod, "Right", "Tahoma", "Regular", "", 8);
                                            }
                                            else
                                            {
                                                try
                                                {
                                                    numheight = SplitLine(CollectionSpouseMethod, 40);
                                                }
                                                catch (Exception ex)
                                                {
                                                    numheight = 18;
                                                }
                                                WriteText(460, intTop, 200, intTop + numheight, 245, CollectionSpouseMethod, "Right", "Tahoma", "Regular", "", 8);
                                            }
                                            intTop += numheight;
                                            detailband.Height = intTop;
                                        }
                                        else
                                        {
                                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                                            WriteText(455, intTop, 200, intTop + 18, 250, CollectionSpouseMethod, "Right", "Tahoma", "Regular", "", 8);
                                            intTop += 18;
                                            detailband.Height = intTop;
                                        }
                                    }
                                }

                                // Service description as item 2(d) before 2019, using the same
                                // GetServiceDesc lookup and length test as the 2019+ item 2(c).
                                CollectionMethod = GetServiceDesc(SetIntegerValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["serviceDescription"]));
                                CollectionSpouseMethod = GetServiceDesc(SetIntegerValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["serviceDescription_spouse"]));

                                if (CollectionMethod.Length > 0 || CollectionSpouseMethod.Length > 0)
                                {
                                    WriteText(28, intTop, 200, intTop + 18, 300, "2(d) Description of the retail or other services provided", "Left", "Tahoma", "Regular", "", 8);

                                    if (CollectionMethod.Length > 0)
                                    {
                                        WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                                        WriteText(515, intTop, 200, intTop + 18, 190, CollectionMethod, "Right", "Tahoma", "Regular", "", 8);
                                        intTop += 18;
                                        detailband.Height = intTop;
                                    }

                                    if (CollectionSpouseMethod.Length > 0)
                                    {
                                        WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                                        WriteText(515, intTop, 200, intTop + 18, 190, CollectionSpouseMethod, "Right", "Tahoma", "Regular", "", 8);
                                        intTop += 18;
                                        detailband.Height = intTop;
                                    }

                                }
                            }

                            // Market value before refurbishment or conversion shows only before
                            // 2017, as item 2(e).
                            if (BriteRel.TaxYear < 2017)
                            {
                                // Inside this block, which needs a year after 2014, the
                                // before-2017 test leaves exactly 2015 and 2016.
                                strNumProperties = PTaxPrintViewDataSet.Tables[0].Rows[0]["marketValuePrior"].ToString();
                                dblNumber = SetDoubleValue(strNumProperties);

                                strNumPropertiesSP = PTaxPrintViewDataSet.Tables[0].Rows[0]["marketValuePrior_spouse"].ToString();
                                dblSpouseNumber = SetDoubleValue(strNumPropertiesSP);

                                if (dblNumber != 0 || dblSpouseNumber != 0)
                                {

                                    // Numbered 2(e), following 2(d) in the pre-2019 lettering. It
                                    // never meets the 2019 lettering, because it stops at 2016.
                                    WriteText(28, intTop, 200, intTop + 18, 300, "2(e) Market value of property prior to refurbishment/conversion ", "Left", "Tahoma", "Regular", "", 8);


                                    if (dblNumber != 0)
                                    {
                                        WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                                        WriteText(615, intTop, 200, intTop + 18, 90, dblNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                                        intTop += 18;
                                        detailband.Height = intTop;
                                    }

                                    if (dblSpouseNumber != 0)
                                    {
                                        WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                                        WriteText(615, intTop, 200, intTop + 18, 90, dblSpouseNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                                        intTop += 18;
                                        detailband.Height = intTop;
                                    }
                                }
                            }


                            // intPosition numbers the items after the 372AAD block. It is set to 4
                            // for 2017 and 3 otherwise. 2019 moves it to 4 just before the
                            // aviation item. The last item takes 4 for 2016, and 5 for 2017 and
                            // 2019. Worked out: 2016 gives aviation "3)" and other "4)"; 2017 and
                            // 2019 give "4)" and "5)"; 2018 and 2020 on give "3)" for both; 2015
                            // gives other "3)" with no aviation item.
                            if (BriteRel.TaxYear == 2017)
                            {
                                intPosition = 4;
                            }
                            else
                            {
                                intPosition = 3;
                            }
                            // Living City 372AAD details, 2017 and later, numbered 3(a) to 3(e).
                            if (BriteRel.TaxYear >= 2017)
                            {
                                // The 372AAD capital allowance amount comes from livingcitycap, a
                                // different column from livingCitySpecReliefCap, which item 2
                                // uses.
                                strNumProperties = PTaxPrintViewDataSet.Tables[0].Rows[0]["livingcitycap"].ToString();
                                dblNumber = SetDoubleValue(strNumProperties);

                                strNumPropertiesSP = PTaxPrintViewDataSet.Tables[0].Rows[0]["livingcitycap_spouse"].ToString();
                                dblSpouseNumber = SetDoubleValue(strNumPropertiesSP);

                                if (dblNumber != 0 || dblSpouseNumber != 0)
                                {
                                    // Items 3(a) to 3(e) are fixed text, not built from
                                    // intPosition.
                                    WriteText(28, intTop, 200, intTop + 18, 300, "3(a) Living City Initiative capital allowances (372AAD) :", "Left", "Tahoma", "Regular", "", 8);
                                    if (dblNumber != 0)
                                    {
                                        WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                                        WriteText(615, intTop, 200, intTop + 18, 90, dblNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                                        intTop += 18;
                                        detailband.Height = intTop;
                                    }

                                    if (dblSpouseNumber != 0)
                                    {
                                        WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                                        WriteText(615, intTop, 200, intTop + 18, 90, dblSpouseNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                                        intTop += 18;
                                        detailband.Height = intTop;
                                    }
                                }


                                // Read with ToString, not SetString. A null reads as an empty
                                // string and is skipped by the length test.
                                CollectionMethod = PTaxPrintViewDataSet.Tables[0].Rows[0]["premisesaddress"].ToString();
                                CollectionSpouseMethod = PTaxPrintViewDataSet.Tables[0].Rows[0]["premisesaddress_spouse"].ToString();



                                if (CollectionMethod.Length > 0 || CollectionSpouseMethod.Length > 0)
                                {
                                    // Label written without advancing; the address rows sit beside
                                    // it.
                                    WriteText(28, intTop, 200, intTop + 18, 300, "3(b) Address of the qualifying premises (372AAD) :", "Left", "Tahoma", "Regular", "", 8);
                                    if (CollectionMethod.Length > 0)
                                    {
                                        // Line breaks become spaces. Unlike the 2(a) address, this
                                        // one always takes a single line advance of 18, however
                                        // long it is.
                                        if (CollectionMethod.Contains("\r\n"))
                                        {
                                            // Only the \r\n pair becomes a space. The address then
                                            // goes at 465 with a 240 argument, ending at 705.
                                            CollectionMethod = CollectionMethod.Replace("\r\n", " ");
                                        }

                                        WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                                        WriteText(465, intTop, 200, intTop + 18, 240, CollectionMethod, "Right", "Tahoma", "Regular", "", 8);
                                        intTop += 18;
                                        detailband.Height = intTop;
                                    }

                                    if (CollectionSpouseMethod.Length > 0)
                                    {
                                        if (CollectionSpouseMethod.Contains("\r\n"))
                                        {
                                            CollectionSpouseMethod = CollectionSpouseMethod.Replace("\r\n", " ");
                                        }

                                        WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                                        WriteText(465, intTop, 200, intTop + 18, 240, CollectionSpouseMethod, "Right", "Tahoma", "Regular", "", 8);
                                        intTop += 18;
                                        detailband.Height = intTop;
                                    }

                                }

                                // Expenditure details for 372AAD, read with ToString, so a null
                                // becomes an empty string and fails the Length test.
                                CollectionMethod = PTaxPrintViewDataSet.Tables[0].Rows[0]["aggregatedetails"].ToString();
                                CollectionSpouseMethod = PTaxPrintViewDataSet.Tables[0].Rows[0]["aggregatedetails_spouse"].ToString();



                                if (CollectionMethod.Length > 0 || CollectionSpouseMethod.Length > 0)
                                {
                                    WriteText(28, intTop, 200, intTop + 18, 300, "3(c) Aggregate of all qualifying expenditure (372AAD) :", "Left", "Tahoma", "Regular", "", 8);
                                    if (CollectionMethod.Length > 0)
                                    {
                                        if (CollectionMethod.Contains("\r\n"))
                                        {
                                            CollectionMethod = CollectionMethod.Replace("\r\n", " ");
                                        }

                                        // Same three length bands as the 2(b) and 2(c) expenditure
                                        // text: up to 40, 41 to 170, and over 170.
                                        if (CollectionMethod.Length > 40)
                                        {
                                            int numheight = 0;

                                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);

                                            if (CollectionMethod.Length > 170)
                                            {
                                                try
                                                {
                                                    numheight = SplitLine(CollectionMethod);
                                                }
                                                catch (Exception ex)
                                                {
                                                    numheight = 18;
                                                }
                                                intTop += 18;
                                                detailband.Height = intTop;
                                                // Here the third argument is 600, where the 2(b) and
                                                // 2(c) versions pass 200. The first and fifth
                                                // arguments still sum to 705.
                                                WriteText(215, intTop, 600, intTop + numheight, 490, CollectionMethod, "Right", "Tahoma", "Regular", "", 8);
                                            }
                                            else
                                            {
                                                try
                                                {
                                                    numheight = SplitLine(CollectionMethod, 40);
                                                }
                                                catch (Exception ex)
                                                {
                                                    numheight = 18;
                                                }

                                                WriteText(460, intTop, 600, intTop + numheight, 245, CollectionMethod, "Right", "Tahoma", "Regular", "", 8);
                                            }

                                            intTop += numheight;
                                            detailband.Height = intTop;
                                        }
                                        else
                                        {
                                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                                            // The short case here uses 460 with 245, while the
                                            // 2(b) and 2(c) short cases use 455 with 250. Both end
                                            // at 705.
                                            WriteText(460, intTop, 200, intTop + 18, 245, CollectionMethod, "Right", "Tahoma", "Regular", "", 8);
                                            intTop += 18;
                                            detailband.Height = intTop;
                                        }
                                    }

                                    if (CollectionSpouseMethod.Length > 0)
                                    {
                                        if (CollectionSpouseMethod.Contains("\r\n"))
                                        {
                                            CollectionSpouseMethod = CollectionSpouseMethod.Replace("\r\n", " ");
                                        }

                                        if (CollectionSpouseMethod.Length > 40)
                                        {
                                            int numheight = 0;
                                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                                            if (CollectionSpouseMethod.Length > 170)
                                            {
                                                try
                                                {
                                                    numheight = SplitLine(CollectionSpouseMethod);
                                                }
                                                catch (Exception ex)
                                                {
                                                    numheight = 18;
                                                }
                                                intTop += 18;
                                                detailband.Height = intTop;
                                                WriteText(215, intTop, 600, intTop + numheight, 490, CollectionSpouseMethod, "Right", "Tahoma", "Regular", "", 8);
                                            }
                                            else
                                            {
                                                try
                                                {
                                                    numheight = SplitLine(CollectionSpouseMethod, 40);
                                                }
                                                catch (Exception ex)
                                                {
                                                    numheight = 18;
                                                }
                                                WriteText(460, intTop, 600, intTop + numheight, 245, CollectionSpouseMethod, "Right", "Tahoma", "Regular", "", 8);
                                            }

                                            intTop += numheight;
                                            detailband.Height = intTop;
                                        }
                                        else
                                        {
                                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                                            WriteText(460, intTop, 200, intTop + 18, 245, CollectionSpouseMethod, "Right", "Tahoma", "Regular", "", 8);
                                            intTop += 18;
                                            detailband.Height = intTop;
                                        }
                                    }
                                }

                                // The reference number and unique ID print in the narrow value box
                                // as single lines, with no wrapping.
                                CollectionMethod = PTaxPrintViewDataSet.Tables[0].Rows[0]["localauthorityreferencenumber"].ToString();
                                // Local authority reference numbers, read with ToString and
                                // printed untrimmed in the value column. Only an empty string
                                // counts as absent.
                                CollectionSpouseMethod = PTaxPrintViewDataSet.Tables[0].Rows[0]["localauthorityreferencenumber_spouse"].ToString();

                                if (CollectionMethod.Length > 0 || CollectionSpouseMethod.Length > 0)
                                {
                                    WriteText(28, intTop, 200, intTop + 18, 300, "3(d) Local Authority reference number (372AAD) :", "Left", "Tahoma", "Regular", "", 8);
                                    if (CollectionMethod.Length > 0)
                                    {
                                        WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                                        WriteText(615, intTop, 200, intTop + 18, 90, CollectionMethod, "Right", "Tahoma", "Regular", "", 8);
                                        intTop += 18;
                                        detailband.Height = intTop;
                                    }

                                    if (CollectionSpouseMethod.Length > 0)
                                    {
                                        WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                                        WriteText(615, intTop, 200, intTop + 18, 90, CollectionSpouseMethod, "Right", "Tahoma", "Regular", "", 8);
                                        intTop += 18;
                                        detailband.Height = intTop;
                                    }
                                }

                                // Unique identification numbers, under the same rules as the
                                // reference numbers.
                                CollectionMethod = PTaxPrintViewDataSet.Tables[0].Rows[0]["uniqueidnumber"].ToString();
                                CollectionSpouseMethod = PTaxPrintViewDataSet.Tables[0].Rows[0]["uniqueidnumber_spouse"].ToString();

                                if (CollectionMethod.Length > 0 || CollectionSpouseMethod.Length > 0)
                                {
                                    WriteText(28, intTop, 200, intTop + 18, 300, "3(e) Unique identification number (372AAD) :", "Left", "Tahoma", "Regular", "", 8);
                                    if (CollectionMethod.Length > 0)
                                    {
                                        WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                                        WriteText(615, intTop, 200, intTop + 18, 90, CollectionMethod, "Right", "Tahoma", "Regular", "", 8);
                                        intTop += 18;
                                        detailband.Height = intTop;
                                    }

                                    if (CollectionSpouseMethod.Length > 0)
                                    {
                                        WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                                        WriteText(615, intTop, 200, intTop + 18, 90, CollectionSpouseMethod, "Right", "Tahoma", "Regular", "", 8);
                                        intTop += 18;
                                        detailband.Height = intTop;
                                    }
                                }
                            }


                            // 2019 only: the aviation item is numbered 4.
                            if (BriteRel.TaxYear == 2019)
                            {
                                intPosition = 4;
                            }
                            // Aviation facilities items, 2016 and later. The main line is "n)",
                            // and its sub-items are "n(a)" and "n(b)" with the same n.
                            if (BriteRel.TaxYear >= 2016)
                            {
                                // Aviation amount for the detail block, from
                                // aviationservicefacilitiescapallow. For 2015 this whole set of
                                // items is skipped, which is why 2015 shows no aviation item.
                                strNumProperties = PTaxPrintViewDataSet.Tables[0].Rows[0]["aviationservicefacilitiescapallow"].ToString();
                                dblNumber = SetDoubleValue(strNumProperties);

                                strNumPropertiesSP = PTaxPrintViewDataSet.Tables[0].Rows[0]["aviationservicefacilitiescapallow_spouse"].ToString();
                                dblSpouseNumber = SetDoubleValue(strNumPropertiesSP);

                                if (dblNumber != 0 || dblSpouseNumber != 0)
                                {
                                    // The int is concatenated as its decimal text, so intPosition
                                    // 4 gives "4) Aviation Services Facilities (S 268(1)(n))
                                    // accelerated capital allowances ".
                                    WriteText(28, intTop, 200, intTop + 18, 300, intPosition + ") Aviation Services Facilities (S 268(1)(n)) accelerated capital allowances ", "Left", "Tahoma", "Regular", "", 8);
                                    if (dblNumber != 0)
                                    {
                                        WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                                        WriteText(615, intTop, 200, intTop + 18, 90, dblNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                                        intTop += 18;
                                        detailband.Height = intTop;
                                    }

                                    if (dblSpouseNumber != 0)
                                    {
                                        WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                                        WriteText(615, intTop, 200, intTop + 18, 90, dblSpouseNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                                        intTop += 18;
                                        detailband.Height = intTop;
                                    }
                                }


                                // Aggregate specified capital expenditure. Its label is item n(a),
                                // taking the same intPosition as the aviation item even when the
                                // aviation amount is zero.
                                strNumProperties = PTaxPrintViewDataSet.Tables[0].Rows[0]["aggamountspeccapital"].ToString();
                                dblNumber = SetDoubleValue(strNumProperties);

                                strNumPropertiesSP = PTaxPrintViewDataSet.Tables[0].Rows[0]["aggamountspeccapital_spouse"].ToString();
                                dblSpouseNumber = SetDoubleValue(strNumPropertiesSP);

                                if (dblNumber != 0 || dblSpouseNumber != 0)
                                {
                                    WriteText(28, intTop, 200, intTop + 18, 300, intPosition + "(a) The aggregate amount of specified capital expenditure incurred", "Left", "Tahoma", "Regular", "", 8);
                                    if (dblNumber != 0)
                                    {
                                        WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                                        WriteText(615, intTop, 200, intTop + 18, 90, dblNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                                        intTop += 18;
                                        detailband.Height = intTop;
                                    }

                                    if (dblSpouseNumber != 0)
                                    {
                                        WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                                        WriteText(615, intTop, 200, intTop + 18, 90, dblSpouseNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                                        intTop += 18;
                                        detailband.Height = intTop;
                                    }
                                }


                                // Addresses of the building or structure, read with ToString into
                                // the number holders.
                                strNumProperties = PTaxPrintViewDataSet.Tables[0].Rows[0]["addressbuildingstruc"].ToString();
                                strNumPropertiesSP = PTaxPrintViewDataSet.Tables[0].Rows[0]["addressbuildingstruc_spouse"].ToString();

                                // strNumProperties and strNumPropertiesSP hold address text here,
                                // not numbers. The Length > 0 and != "" tests below are the same
                                // test.
                                if (strNumProperties.Length > 0 || strNumPropertiesSP.Length > 0)
                                {
                                    WriteText(28, intTop, 200, intTop + 18, 300, intPosition + "(b) The adddress of building or structure", "Left", "Tahoma", "Regular", "", 8);
                                    if (strNumProperties != "")
                                    {
                                        if (strNumProperties.Contains("\r\n"))
                                        {
                                            strNumProperties = strNumProperties.Replace("\r\n", " ");
                                        }

                                        // The building address wraps like the premises address:
                                        // over 40 characters it uses a SplitLine height, falling
                                        // back to 18.
                                        if (strNumProperties.Length > 40)
                                        {
                                            int numheight = 0;
                                            try
                                            {
                                                numheight = SplitLine(strNumProperties, 40);
                                            }
                                            catch (Exception ex)
                                            {
                                                numheight = 18;
                                            }
                                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                                            // Passes 465 with a 240 fifth argument and a 600 third
                                            // argument, ending at 705. The short case below uses
                                            // 455 with 250.
                                            WriteText(465, intTop, 600, intTop + numheight, 240, strNumProperties, "Right", "Tahoma", "Regular", "", 8);
                                            intTop += numheight;
                                            detailband.Height = intTop;
                                        }
                                        else
                                        {
                                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                                            WriteText(455, intTop, 200, intTop + 18, 250, strNumProperties, "Right", "Tahoma", "Regular", "", 8);
                                            intTop += 18;
                                            detailband.Height = intTop;
                                        }
                                    }

                                    if (strNumPropertiesSP != "")
                                    {
                                        if (strNumPropertiesSP.Contains("\r\n"))
                                        {
                                            strNumPropertiesSP = strNumPropertiesSP.Replace("\r\n", " ");
                                        }

                                        if (strNumPropertiesSP.Length > 40)
                                        {
                                            int numheight = 0;
                                            try
                                            {
                                                numheight = SplitLine(strNumPropertiesSP, 40);
                                            }
                                            catch (Exception ex)
                                            {
                                                numheight = 18;
                                            }
                                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                                            WriteText(465, intTop, 600, intTop + numheight, 240, strNumPropertiesSP, "Right", "Tahoma", "Regular", "", 8);
                                            intTop += numheight;
                                            detailband.Height = intTop;

                                        }
                                        else
                                        {
                                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                                            WriteText(455, intTop, 200, intTop + 18, 250, strNumPropertiesSP, "Right", "Tahoma", "Regular", "", 8);
                                            intTop += 18;
                                            detailband.Height = intTop;
                                        }
                                    }
                                }

                            }


                            // Number for the last item: 4 for 2016, 5 for 2017 and 2019. Any other
                            // year keeps the value set above, which is 3.
                            if (BriteRel.TaxYear == 2016)
                            {
                                intPosition = 4;  //for 2016
                            }
                            else if (BriteRel.TaxYear == 2017 || BriteRel.TaxYear == 2019)
                            {
                                intPosition = 5;
                            }

                            // Other specified relief in the detail block, from otherSpecReliefCap.
                            // It is separate from the otherspecreliefcapselfB line printed before
                            // the block.
                            strNumProperties = PTaxPrintViewDataSet.Tables[0].Rows[0]["otherSpecReliefCap"].ToString();
                            dblNumber = SetDoubleValue(strNumProperties);

                            strNumPropertiesSP = PTaxPrintViewDataSet.Tables[0].Rows[0]["otherSpecReliefCap_spouse"].ToString();
                            dblSpouseNumber = SetDoubleValue(strNumPropertiesSP);

                            if (dblNumber != 0 || dblSpouseNumber != 0)
                            {
                                // The number comes from intPosition as just set, so a 2016 return
                                // prints "4) All other specified relief capital allowances ".
                                WriteText(28, intTop, 200, intTop + 18, 350, intPosition + ") All other specified relief capital allowances ", "Left", "Tahoma", "Regular", "", 8);


                                if (dblNumber != 0)
                                {
                                    WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                                    WriteText(615, intTop, 200, intTop + 18, 90, dblNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                                    intTop += 18;
                                    detailband.Height = intTop;
                                }

                                if (dblSpouseNumber != 0)
                                {
                                    WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                                    WriteText(615, intTop, 200, intTop + 18, 90, dblSpouseNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                                    intTop += 18;
                                    detailband.Height = intTop;
                                }
                            }
                        }
                    }
                }

                // Allowances used this year. This prints for every year that has a value, whether
                // or not a heading above printed.
                strNumProperties = PTaxPrintViewDataSet.Tables[0].Rows[0]["capallthisyearself"].ToString();
                // Allowances used this year print whenever non-zero, in every year, after the
                // detail block when there is one.
                dblNumber = SetDoubleValue(strNumProperties);

                strNumPropertiesSP = PTaxPrintViewDataSet.Tables[0].Rows[0]["capallthisyearspouse"].ToString();
                dblSpouseNumber = SetDoubleValue(strNumPropertiesSP);

                if (dblNumber != 0 || dblSpouseNumber != 0)
                {
                    // The year is built into the label: 2020 gives "Capital allowances used
                    // against rental income in the year 2020:". The fifth argument is 350 for the
                    // longer text.
                    WriteText(28, intTop, 200, intTop + 18, 350, "Capital allowances used against rental income in the year " + BriteRel.TaxYear + ":", "Left", "Tahoma", "Regular", "", 8);


                    if (dblNumber != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }

                    if (dblSpouseNumber != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblSpouseNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }
                }

                // Amounts to which S.409A applies with the restriction. These columns are in the
                // Capital Allowances heading test, so a non-zero value here means that heading
                // printed above.
                strNumProperties = PTaxPrintViewDataSet.Tables[0].Rows[0]["sectionrestrictionself"].ToString();
                dblNumber = SetDoubleValue(strNumProperties);

                strNumPropertiesSP = PTaxPrintViewDataSet.Tables[0].Rows[0]["sectionrestrictionspouse"].ToString();
                dblSpouseNumber = SetDoubleValue(strNumPropertiesSP);

                if (dblNumber != 0 || dblSpouseNumber != 0)
                {
                    // The restriction figure appears only in the label text. The amount shown is
                    // the stored figure, and nothing here applies a cap.
                    WriteText(28, intTop, 200, intTop + 18, 400, "To which Section 409A TCA 1997 applies (restricted to €31,750):", "Left", "Tahoma", "Regular", "", 8);


                    if (dblNumber != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }

                    if (dblSpouseNumber != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblSpouseNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }
                }

                // The restricted specified relief split, again only after 2011.
                if (BriteRel.TaxYear > 2011)
                {
                    // Restricted specified relief split, after 2011. These restriction columns are
                    // not in the Capital Allowances heading test.
                    strNumProperties = PTaxPrintViewDataSet.Tables[0].Rows[0]["restrictionspecreliefcapself"].ToString();
                    dblNumber = SetDoubleValue(strNumProperties);

                    strNumPropertiesSP = PTaxPrintViewDataSet.Tables[0].Rows[0]["restrictionspecreliefcapspouse"].ToString();
                    dblSpouseNumber = SetDoubleValue(strNumPropertiesSP);

                    if (dblNumber != 0 || dblSpouseNumber != 0)
                    {

                        WriteText(28, intTop, 200, intTop + 18, 300, "Specified property relief capital allowances,", "Left", "Tahoma", "Regular", "", 8);

                        intTop += 18;
                        detailband.Height = intTop;

                        // This second line starts with a space, unlike the other "as defined in S
                        // 531AAE:" lines.
                        WriteText(28, intTop, 200, intTop + 18, 300, " as defined in S 531AAE:", "Left", "Tahoma", "Regular", "", 8);


                        if (dblNumber != 0)
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }

                        if (dblSpouseNumber != 0)
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblSpouseNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                    }




                    strNumProperties = PTaxPrintViewDataSet.Tables[0].Rows[0]["restrictionotherspecreliefcapself"].ToString();
                    dblNumber = SetDoubleValue(strNumProperties);

                    strNumPropertiesSP = PTaxPrintViewDataSet.Tables[0].Rows[0]["restrictionotherspecreliefcapspouse"].ToString();
                    dblSpouseNumber = SetDoubleValue(strNumPropertiesSP);

                    if (dblNumber != 0 || dblSpouseNumber != 0)
                    {

                        WriteText(28, intTop, 200, intTop + 18, 300, "All other specified relief capital allowances:", "Left", "Tahoma", "Regular", "", 8);


                        if (dblNumber != 0)
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }

                        if (dblSpouseNumber != 0)
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblSpouseNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                    }
                }

                // Unrestricted S.409A amounts. These columns are also in the Capital Allowances
                // heading test.
                strNumProperties = PTaxPrintViewDataSet.Tables[0].Rows[0]["sectionnorestrictionself"].ToString();
                dblNumber = SetDoubleValue(strNumProperties);

                strNumPropertiesSP = PTaxPrintViewDataSet.Tables[0].Rows[0]["sectionnorestrictionspouse"].ToString();
                dblSpouseNumber = SetDoubleValue(strNumPropertiesSP);

                if (dblNumber != 0 || dblSpouseNumber != 0)
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, "To which Section 409A TCA 1997 applies (no restriction):", "Left", "Tahoma", "Regular", "", 8);


                    if (dblNumber != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }

                    if (dblSpouseNumber != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblSpouseNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }
                }

                // This "no restriction" sub-heading prints for any year with a non-zero value. The
                // rows it heads print only after 2011.
                if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["norestrictionspecreliefcapself"].ToString()) != 0 ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["norestrictionspecreliefcapspouse"].ToString()) != 0 ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["norestrictionotherspecreliefcapself"].ToString()) != 0 ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["norestrictionotherspecreliefcapspouse"].ToString()) != 0)
                {
                    WriteText(28, intTop, 200, intTop + 18, 310, "To which S.409A does not apply (no restriction applies)", "Left", "Tahoma", "Bold", "", 8);

                    intTop += 18;
                    // The sub-heading takes its own line. The rows under it start on the next
                    // line.
                    detailband.Height = intTop;
                }


                if (BriteRel.TaxYear > 2011)
                {
                    // Unrestricted specified property relief, with a two-line label, after 2011.
                    strNumProperties = PTaxPrintViewDataSet.Tables[0].Rows[0]["norestrictionspecreliefcapself"].ToString();
                    dblNumber = SetDoubleValue(strNumProperties);

                    strNumPropertiesSP = PTaxPrintViewDataSet.Tables[0].Rows[0]["norestrictionspecreliefcapspouse"].ToString();
                    dblSpouseNumber = SetDoubleValue(strNumPropertiesSP);

                    if (dblNumber != 0 || dblSpouseNumber != 0)
                    {

                        WriteText(28, intTop, 200, intTop + 18, 300, "Specified property relief capital allowances,", "Left", "Tahoma", "Regular", "", 8);

                        intTop += 18;
                        detailband.Height = intTop;

                        WriteText(28, intTop, 200, intTop + 18, 300, "as defined in S 531AAE:", "Left", "Tahoma", "Regular", "", 8);


                        if (dblNumber != 0)
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }

                        if (dblSpouseNumber != 0)
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblSpouseNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                    }

                    // Other unrestricted specified relief, with a single-line label.
                    strNumProperties = PTaxPrintViewDataSet.Tables[0].Rows[0]["norestrictionotherspecreliefcapself"].ToString();
                    dblNumber = SetDoubleValue(strNumProperties);

                    strNumPropertiesSP = PTaxPrintViewDataSet.Tables[0].Rows[0]["norestrictionotherspecreliefcapspouse"].ToString();
                    dblSpouseNumber = SetDoubleValue(strNumPropertiesSP);

                    if (dblNumber != 0 || dblSpouseNumber != 0)
                    {

                        WriteText(28, intTop, 200, intTop + 18, 300, "All other specified relief capital allowances:", "Left", "Tahoma", "Regular", "", 8);


                        if (dblNumber != 0)
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }

                        if (dblSpouseNumber != 0)
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblSpouseNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                    }

                    // The Losses heading sits inside the post-2011 branch. The loss row that is
                    // not from specified relief, below this branch, prints for every year. Before
                    // 2012 that row appears without the heading.
                    if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["lossspecreliefself"].ToString()) != 0 ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["lossspecreliefspouse"].ToString()) != 0 ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["lossself"].ToString()) != 0 ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["lossspouse"].ToString()) != 0)
                    {
                        // Bold sub-heading on a row of its own; the loss rows under it start on
                        // the next line. Its test also counts lossself and lossspouse, which print
                        // after this branch ends.
                        WriteText(28, intTop, 200, intTop + 18, 300, "Losses - Amount of unused losses from a prior year", "Left", "Tahoma", "Bold", "", 8);

                        intTop += 18;
                        detailband.Height = intTop;
                    }


                    // Loss from specified property relief, printed only after 2011, with a
                    // two-line label.
                    strNumProperties = PTaxPrintViewDataSet.Tables[0].Rows[0]["lossspecreliefself"].ToString();
                    dblNumber = SetDoubleValue(strNumProperties);

                    strNumPropertiesSP = PTaxPrintViewDataSet.Tables[0].Rows[0]["lossspecreliefspouse"].ToString();
                    dblSpouseNumber = SetDoubleValue(strNumPropertiesSP);

                    if (dblNumber != 0 || dblSpouseNumber != 0)
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "Amount of loss arising from specified property relief", "Left", "Tahoma", "Regular", "", 8);

                        intTop += 18;
                        detailband.Height = intTop;

                        WriteText(28, intTop, 200, intTop + 18, 300, "within the meaning of S 531AAE:", "Left", "Tahoma", "Regular", "", 8);


                        if (dblNumber != 0)
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }

                        if (dblSpouseNumber != 0)
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblSpouseNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                    }

                }

                // Loss not from specified relief, printed for every year. These columns are in the
                // Capital Allowances heading test, so a non-zero loss also brings in that heading.
                strNumProperties = PTaxPrintViewDataSet.Tables[0].Rows[0]["lossself"].ToString();
                dblNumber = SetDoubleValue(strNumProperties);

                strNumPropertiesSP = PTaxPrintViewDataSet.Tables[0].Rows[0]["lossspouse"].ToString();
                dblSpouseNumber = SetDoubleValue(strNumPropertiesSP);

                // Two-line label; the second line shares its row with the first amount.
                if (dblNumber != 0 || dblSpouseNumber != 0)
                {
                    // Both label lines pass 450 as their fifth argument.
                    WriteText(28, intTop, 200, intTop + 18, 450, "Amount of loss not arising from specified property relief, ", "Left", "Tahoma", "Regular", "", 8);

                    intTop += 18;
                    detailband.Height = intTop;

                    WriteText(28, intTop, 200, intTop + 18, 450, "within the meaning of S 531AAE:", "Left", "Tahoma", "Regular", "", 8);


                    if (dblNumber != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }

                    if (dblSpouseNumber != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblSpouseNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }
                }



                // Non-Resident Landlord heading; it also sets boolExist.
                if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["grosspaynlwt"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["deductionamountnlwt"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["tenantppsnself"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amttaxwithheldself"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["tenantppsnspouse"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amttaxwithheldspouse"]) != 0)
                {
                    // The last of the three headings in the commercial part that set boolExist.
                    boolExist = true;

                    WriteText(8, intTop, 200, intTop + 20, 300, "Non-Resident Landlord", "Left", "Tahoma", "Bold", "Black", 10);

                    intTop += 20;
                    detailband.Height = intTop;



                }

                // Gross NLWT figure, a single value with no Self or Spouse column.
                strNumProperties = PTaxPrintViewDataSet.Tables[0].Rows[0]["grosspaynlwt"].ToString();
                dblNumber = SetDoubleValue(strNumProperties);

                if (dblNumber != 0)
                {
                    // NLWT gross and deduction figures are single values with no Self/Spouse
                    // split, and the year is in the label. A 2022 return gives "Gross value of
                    // NLWT deductions for 2022 :".
                    WriteText(28, intTop, 200, intTop + 18, 300, "Gross value of Rental Income subjected to NLWT for " + BriteRel.TaxYear + " :", "Left", "Tahoma", "Regular", "", 8);

                    if (dblNumber != 0)
                    {
                        // No tag is written for this single value; only the label and the amount
                        // share the row.
                        WriteText(615, intTop, 200, intTop + 18, 90, dblNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }
                }


                // Deduction figure, under the same single-value layout as the gross figure.
                strNumProperties = PTaxPrintViewDataSet.Tables[0].Rows[0]["deductionamountnlwt"].ToString();
                dblNumber = SetDoubleValue(strNumProperties);

                if (dblNumber != 0)
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, "Gross value of NLWT deductions for " + BriteRel.TaxYear + " :", "Left", "Tahoma", "Regular", "", 8);

                    if (dblNumber != 0)
                    {
                        WriteText(615, intTop, 200, intTop + 18, 90, dblNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }
                }


                // Read with ToString and printed as stored. The heading test above passes these
                // columns through SetDoubleValue, while this block treats them as text and tests
                // only for an empty string.
                CollectionMethod = PTaxPrintViewDataSet.Tables[0].Rows[0]["tenantppsnself"].ToString();
                CollectionSpouseMethod = PTaxPrintViewDataSet.Tables[0].Rows[0]["tenantppsnspouse"].ToString();



                // Tenant PPS numbers print as stored text, one per person. The test is on the
                // untrimmed string, so text made only of spaces counts as present.
                if (CollectionMethod != "" || CollectionSpouseMethod != "")
                {
                    // From 2021 the label takes four lines, each advancing by 20 instead of 18.
                    // The last line is left open for the first number.
                    if (BriteRel.TaxYear >= 2021)
                    {
                        // Each line here advances 20 instead of 18. With both numbers present, the
                        // label takes 3 × 20 = 60 and the rows add 36, for 96 in all.
                        WriteText(28, intTop, 200, intTop + 18, 300, "PPS number/ tax reference number of tenant(s) (this will be", "Left", "Tahoma", "Regular", "", 8);
                        intTop += 20;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 300, "shown on the form R185 given to you by the tenant as proof ", "Left", "Tahoma", "Regular", "", 8);
                        intTop += 20;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 300, "of tax withheld; you will need to retain that form as ", "Left", "Tahoma", "Regular", "", 8);
                        intTop += 20;
                        detailband.Height = intTop;
                        // Last label line, left open for the first number.
                        WriteText(28, intTop, 200, intTop + 18, 300, "proof of tax withheld)", "Left", "Tahoma", "Regular", "", 8);
                    }
                    else
                    {
                        // Before 2021 the label is a single line, so the first number shares its
                        // row.
                        WriteText(28, intTop, 200, intTop + 18, 300, "PPS number of tenant(s)", "Left", "Tahoma", "Regular", "", 8);
                    }
                    if (CollectionMethod != "")
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, CollectionMethod, "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }

                    if (CollectionSpouseMethod != "")
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, CollectionSpouseMethod, "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }
                }

                // Tax withheld amounts. The label switches at 2014; the columns do not change.
                strNumProperties = PTaxPrintViewDataSet.Tables[0].Rows[0]["amttaxwithheldself"].ToString();
                dblNumber = SetDoubleValue(strNumProperties);

                strNumPropertiesSP = PTaxPrintViewDataSet.Tables[0].Rows[0]["amttaxwithheldspouse"].ToString();
                dblSpouseNumber = SetDoubleValue(strNumPropertiesSP);



                if (dblNumber != 0 || dblSpouseNumber != 0)
                {


                    // Up to 2013 this amount carries the S.409A no-restriction wording. From 2014
                    // it is labelled as Irish tax withheld. The columns are the same.
                    if (BriteRel.TaxYear > 2013)
                        WriteText(28, intTop, 200, intTop + 18, 300, "Amount of Irish Tax Withheld:", "Left", "Tahoma", "Regular", "", 8);
                    else
                        WriteText(28, intTop, 200, intTop + 18, 300, "To which Section 409A TCA 1997 applies (no restriction):", "Left", "Tahoma", "Regular", "", 8);

                    if (dblNumber != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }

                    if (dblSpouseNumber != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblSpouseNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }
                }

                // Residential Premises Rental Income Relief, 2024 and later. Numbers show only
                // when above zero, so zero and negative figures print nothing. Yes/no answers show
                // only as a trimmed, upper-cased "YES". LPT IDs show when non-blank after
                // trimming.
                if (BriteRel.TaxYear >= 2024)
                {
                    // Opens the 2024+ relief block. Numbers count here when > 0 and answers under
                    // the YES rule, the same rules the rows below use. LPT IDs count here on
                    // untrimmed length, while the rows trim before testing.
                    if ((SetString(PTaxPrintViewDataSet.Tables[0].Rows[0]["residentialPremisesSelf"]).Trim().ToUpper() == "YES") ||
                        (SetString(PTaxPrintViewDataSet.Tables[0].Rows[0]["residentialPremisesSpouse"]).Trim().ToUpper() == "YES") ||
                        (SetString(PTaxPrintViewDataSet.Tables[0].Rows[0]["residentialPremisesSelf2"]).Trim().ToUpper() == "YES") ||
                        (SetString(PTaxPrintViewDataSet.Tables[0].Rows[0]["residentialPremisesSpouse2"]).Trim().ToUpper() == "YES") ||
                        (SetString(PTaxPrintViewDataSet.Tables[0].Rows[0]["residentialPremisesSelf3"]).Trim().ToUpper() == "YES") ||
                        (SetString(PTaxPrintViewDataSet.Tables[0].Rows[0]["residentialPremisesSpouse3"]).Trim().ToUpper() == "YES") ||
                        (SetString(PTaxPrintViewDataSet.Tables[0].Rows[0]["lptPropertyIdSelf"]).Length > 0) ||
                        (SetString(PTaxPrintViewDataSet.Tables[0].Rows[0]["lptPropertyIdSpouse"]).Length > 0) ||
                        (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["netRentalIncomeSelf"]) > 0) ||
                        (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["netRentalIncomeSpouse"]) > 0) ||
                        (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["ownershipPercentageSelf"]) > 0) ||
                        (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["ownershipPercentageSpouse"]) > 0) ||
                        (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["availableReliefSelf"]) > 0) ||
                        (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["availableReliefSpouse"]) > 0) ||
                        (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["cappedReliefSelf"]) > 0) ||
                        (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["cappedReliefSpouse"]) > 0))
                    {
                        // This heading does not set boolExist.
                        WriteText(8, intTop, 200, intTop + 20, 300, "Residential Premises Rental Income Relief", "Left", "Tahoma", "Bold", "Black", 10);

                        // The heading sits at 8 in bold 10 and advances 20, like the other
                        // sub-section headings.
                        intTop += 20;
                        detailband.Height = intTop;
                        //residentialPremisesSelf
                        //residentialPremisesSpouse
                        CollectionMethod = SetString(PTaxPrintViewDataSet.Tables[0].Rows[0]["residentialPremisesSelf"]);
                        CollectionSpouseMethod = SetString(PTaxPrintViewDataSet.Tables[0].Rows[0]["residentialPremisesSpouse"]);
                        if ((CollectionMethod.Trim().ToUpper() == "YES") || (CollectionSpouseMethod.Trim().ToUpper() == "YES"))
                        {
                            // The five-line confirmation shows when either person answered YES.
                            // The last line is left open for the first "Yes".
                            WriteText(28, intTop, 200, intTop + 18, 300, "I confirm that:", "Left", "Tahoma", "Regular", "", 8);
                            // The first four label lines advance 18 each and the fifth stays open.
                            // With both YES the confirmation takes 4 × 18 + 36 = 108.
                            intTop += 18;
                            detailband.Height = intTop;
                            WriteText(28, intTop, 200, intTop + 18, 300, "- I comply with the registration requirements of the RTB.", "Left", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                            WriteText(28, intTop, 200, intTop + 18, 500, "- I am compliant with the Local Property Tax obligations in respect of all my qualifying properties ", "Left", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                            WriteText(28, intTop, 200, intTop + 18, 300, "- I have a valid eTax Clearance Certificate", "Left", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                            WriteText(28, intTop, 200, intTop + 18, 300, "issued in accordance with Section 1095", "Left", "Tahoma", "Regular", "", 8);
                        }
                        if (CollectionMethod.Trim().ToUpper() == "YES")
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, "Yes", "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                        if (CollectionSpouseMethod.Trim().ToUpper() == "YES")
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, "Yes", "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }

                        //residentialPremisesSelf2
                        //residentialPremisesSpouse2
                        CollectionMethod = SetString(PTaxPrintViewDataSet.Tables[0].Rows[0]["residentialPremisesSelf2"]);
                        // Second confirmation pair, under the same YES rule. Its four-line label
                        // uses 54 before the first answer row.
                        CollectionSpouseMethod = SetString(PTaxPrintViewDataSet.Tables[0].Rows[0]["residentialPremisesSpouse2"]);
                        if ((CollectionMethod.Trim().ToUpper() == "YES") || (CollectionSpouseMethod.Trim().ToUpper() == "YES"))
                        {
                            WriteText(28, intTop, 200, intTop + 18, 300, "- I let to a public authority, or is a property", "Left", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                            WriteText(28, intTop, 200, intTop + 18, 300, "to which Part II of the Housing (Private Rented Dwellings)", "Left", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                            WriteText(28, intTop, 200, intTop + 18, 300, "Act 1982 applies (this refers to formerly", "Left", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                            WriteText(28, intTop, 200, intTop + 18, 300, "rented controlled tenancies)", "Left", "Tahoma", "Regular", "", 8);
                        }
                        if (CollectionMethod.Trim().ToUpper() == "YES")
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, "Yes", "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                        if (CollectionSpouseMethod.Trim().ToUpper() == "YES")
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, "Yes", "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }

                        //residentialPremisesSelf3
                        //residentialPremisesSpouse3
                        CollectionMethod = SetString(PTaxPrintViewDataSet.Tables[0].Rows[0]["residentialPremisesSelf3"]);
                        // Third confirmation pair. Two label lines, the second shared with the
                        // first Yes.
                        CollectionSpouseMethod = SetString(PTaxPrintViewDataSet.Tables[0].Rows[0]["residentialPremisesSpouse3"]);
                        if ((CollectionMethod.Trim().ToUpper() == "YES") || (CollectionSpouseMethod.Trim().ToUpper() == "YES"))
                        {
                            WriteText(28, intTop, 200, intTop + 18, 300, "- where the premises is not occupied by a", "Left", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                            WriteText(28, intTop, 200, intTop + 18, 300, "tenant, I am actively marketing the premises for rent", "Left", "Tahoma", "Regular", "", 8);
                        }
                        if (CollectionMethod.Trim().ToUpper() == "YES")
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, "Yes", "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                        if (CollectionSpouseMethod.Trim().ToUpper() == "YES")
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, "Yes", "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }

                        // The LPT ID is tested after trimming but printed as stored, including any
                        // surrounding spaces.
                        CollectionMethod = SetString(PTaxPrintViewDataSet.Tables[0].Rows[0]["lptPropertyIdSelf"]);
                        CollectionSpouseMethod = SetString(PTaxPrintViewDataSet.Tables[0].Rows[0]["lptPropertyIdSpouse"]);
                        if ((CollectionMethod.Trim().Length > 0) || (CollectionSpouseMethod.Trim().Length > 0))
                        {
                            WriteText(28, intTop, 200, intTop + 18, 300, "Property Details of the residential", "Left", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                            WriteText(28, intTop, 200, intTop + 18, 300, "rented premises with the highest net profit.", "Left", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                            // Third label line, left open for the first ID.
                            WriteText(28, intTop, 200, intTop + 18, 300, "LPT ID of the property", "Left", "Tahoma", "Regular", "", 8);
                        }
                        if (CollectionMethod.Trim().Length > 0)
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, CollectionMethod, "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                        if (CollectionSpouseMethod.Trim().Length > 0)
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, CollectionSpouseMethod, "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }

                        // Net rental income for the relief. Only positive values print, and a zero
                        // or negative figure leaves out the two-line label as well.
                        dblNumber = SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["netRentalIncomeSelf"]);
                        dblSpouseNumber = SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["netRentalIncomeSpouse"]);
                        if ((dblNumber > 0) || (dblSpouseNumber > 0))
                        {
                            WriteText(28, intTop, 200, intTop + 18, 300, "Confirm your net rental income from", "Left", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                            WriteText(28, intTop, 200, intTop + 18, 300, "property after Losses and Capital Allowances", "Left", "Tahoma", "Regular", "", 8);
                        }
                        if (dblNumber > 0)
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                        if (dblSpouseNumber > 0)
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblSpouseNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }

                        // The percentage prints through numformat, so 50 shows as "50.00".
                        dblNumber = SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["ownershipPercentageSelf"]);
                        dblSpouseNumber = SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["ownershipPercentageSpouse"]);
                        if ((dblNumber > 0) || (dblSpouseNumber > 0))
                        {
                            // Single-line label with a 400 argument; the amount rows sit beside
                            // it.
                            WriteText(28, intTop, 200, intTop + 18, 400, "Confirm your percentage of ownership of the qualifying permises", "Left", "Tahoma", "Regular", "", 8);
                        }
                        if (dblNumber > 0)
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                        if (dblSpouseNumber > 0)
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblSpouseNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }

                        // Available relief: > 0 rule, single-line label.
                        dblNumber = SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["availableReliefSelf"]);
                        dblSpouseNumber = SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["availableReliefSpouse"]);
                        if ((dblNumber > 0) || (dblSpouseNumber > 0))
                        {
                            WriteText(28, intTop, 200, intTop + 18, 300, "Available relief from premises", "Left", "Tahoma", "Regular", "", 8);
                        }
                        if (dblNumber > 0)
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                        if (dblSpouseNumber > 0)
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblSpouseNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }

                        // Capped relief under the > 0 rule. The year in the label gives "Capped
                        // Relief for 2024 period" for a 2024 return.
                        dblNumber = SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["cappedReliefSelf"]);
                        dblSpouseNumber = SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["cappedReliefSpouse"]);
                        if ((dblNumber > 0) || (dblSpouseNumber > 0))
                        {
                            WriteText(28, intTop, 200, intTop + 18, 300, "Capped Relief for " + BriteRel.TaxYear + " period", "Left", "Tahoma", "Regular", "", 8);
                        }
                        if (dblNumber > 0)
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                        if (dblSpouseNumber > 0)
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblSpouseNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                    }
                    // The retrofit list is loaded for every 2024+ year, whether or not the relief
                    // heading above printed. Until the restore at the end of this block,
                    // boolPrintViewRecordExist and PTaxPrintViewDataSet1 are read as the result of
                    // this load.
                    FillCalcDataSetNew("PTaxRRPRInfoList");

                    // The flag now holds the result of the retrofit list load. If it is false the
                    // whole retrofit part is skipped, and the restore below puts back the
                    // rental-row value.
                    if (boolPrintViewRecordExist)
                    {
                        // The heading prints only when at least one property row came back. Like
                        // the other relief headings, it does not set boolExist.
                        if (PTaxPrintViewDataSet1.Tables[0].Rows.Count > 0)
                        {
                            // Written once, before the first property, with a 400 argument, bold
                            // 10, and an advance of 20.
                            WriteText(8, intTop, 200, intTop + 20, 400, "Retrofitting Rental Properties Relief (RRPR)", "Left", "Tahoma", "Bold", "Black", 10);

                            intTop += 20;
                            detailband.Height = intTop;
                        }

                        // One block per property, labelled "Property 1", "Property 2" and so on in
                        // row order. Each block prints only the fields that have values, and the
                        // bold label takes a line of its own.
                        for (int i = 0; i < PTaxPrintViewDataSet1.Tables[0].Rows.Count; i++)
                        {
                            // The bold property label takes a full line before any Self or Spouse
                            // row.
                            WriteText(28, intTop, 200, intTop + 18, 300, "Property " + (i + 1).ToString(), "Left", "Tahoma", "Bold", "", 8);
                            // This advance means each property block starts with a full row of 18,
                            // even when none of its fields has a value.
                            intTop += 18;
                            detailband.Height = intTop;
                            //registrationConfirm
                            //registrationConfirmSpouse
                            CollectionMethod = SetString(PTaxPrintViewDataSet1.Tables[0].Rows[i]["registrationConfirm"]);
                            CollectionSpouseMethod = SetString(PTaxPrintViewDataSet1.Tables[0].Rows[i]["registrationConfirmSpouse"]);
                            // Same YES rule, applied per property row. The five-line confirmation
                            // repeats for each property with a YES.
                            if ((CollectionMethod.Trim().ToUpper() == "YES") || (CollectionSpouseMethod.Trim().ToUpper() == "YES"))
                            {
                                WriteText(28, intTop, 200, intTop + 18, 300, "I confirm that:", "Left", "Tahoma", "Regular", "", 8);
                                intTop += 18;
                                detailband.Height = intTop;
                                WriteText(28, intTop, 200, intTop + 18, 300, "-I comply with the registration requirements of the RTB.", "Left", "Tahoma", "Regular", "", 8);
                                intTop += 18;
                                detailband.Height = intTop;
                                WriteText(28, intTop, 200, intTop + 18, 300, "-The qualifying premises is not rented to a connected person(s)", "Left", "Tahoma", "Regular", "", 8);
                                intTop += 18;
                                detailband.Height = intTop;
                                WriteText(28, intTop, 200, intTop + 18, 300, "-I am compliant with the Local Property Tax", "Left", "Tahoma", "Regular", "", 8);
                                intTop += 18;
                                detailband.Height = intTop;
                                // Fifth line, left open for the first Yes. With both YES the block
                                // takes 4 × 18 + 36 = 108.
                                WriteText(28, intTop, 200, intTop + 18, 300, "obligations in respect of all my qualifying premises.", "Left", "Tahoma", "Regular", "", 8);
                            }
                            if (CollectionMethod.Trim().ToUpper() == "YES")
                            {
                                WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, "Yes", "Right", "Tahoma", "Regular", "", 8);
                                intTop += 18;
                                detailband.Height = intTop;
                            }
                            if (CollectionSpouseMethod.Trim().ToUpper() == "YES")
                            {
                                WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, "Yes", "Right", "Tahoma", "Regular", "", 8);
                                intTop += 18;
                                detailband.Height = intTop;
                            }

                            // Convert.ToDateTime(null) is DateTime.MinValue, so a date counts as
                            // set when SetDateTimeValue returns anything else. Dates print with
                            // ToShortDateString, which uses the current culture's short date form.
                            DateTime cDateNumber = SetDateTimeValue(PTaxPrintViewDataSet1.Tables[0].Rows[i]["dateQualifyingWork"]);
                            // Dates come through SetDateTimeValue rather than ToString, so the
                            // tests below compare DateTime values, not text.
                            DateTime cDateSpouseNumber = SetDateTimeValue(PTaxPrintViewDataSet1.Tables[0].Rows[i]["dateQualifyingWorkSpouse"]);
                            if ((cDateNumber != System.Convert.ToDateTime(null)) || (cDateSpouseNumber != System.Convert.ToDateTime(null)))
                            {
                                WriteText(28, intTop, 200, intTop + 18, 300, "Property Details", "Left", "Tahoma", "Regular", "", 8);
                                intTop += 18;
                                detailband.Height = intTop;
                                // Second label line, shared with the first date row.
                                WriteText(28, intTop, 200, intTop + 18, 300, "Date the qualifying work was carried out on.", "Left", "Tahoma", "Regular", "", 8);
                            }
                            if (cDateNumber != System.Convert.ToDateTime(null))
                            {
                                // CollectionMethod is reused to hold the formatted date for both
                                // people.
                                CollectionMethod = cDateNumber.ToShortDateString();
                                WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, CollectionMethod, "Right", "Tahoma", "Regular", "", 8);
                                intTop += 18;
                                detailband.Height = intTop;
                            }
                            if (cDateSpouseNumber != System.Convert.ToDateTime(null))
                            {
                                // CollectionMethod is overwritten with the spouse date only after
                                // the self date has printed, so the self date is not lost.
                                CollectionMethod = cDateSpouseNumber.ToShortDateString();
                                WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, CollectionMethod, "Right", "Tahoma", "Regular", "", 8);
                                intTop += 18;
                                detailband.Height = intTop;
                            }

                            //lptID
                            //lptIDSpouse
                            CollectionMethod = SetString(PTaxPrintViewDataSet1.Tables[0].Rows[i]["lptID"]);
                            CollectionSpouseMethod = SetString(PTaxPrintViewDataSet1.Tables[0].Rows[i]["lptIDSpouse"]);
                            if ((CollectionMethod.Trim().Length > 0) || (CollectionSpouseMethod.Trim().Length > 0))
                            {
                                WriteText(28, intTop, 200, intTop + 18, 300, "LPT ID of the property where the", "Left", "Tahoma", "Regular", "", 8);
                                intTop += 18;
                                detailband.Height = intTop;
                                // Second label line, left open for the first LPT ID.
                                WriteText(28, intTop, 200, intTop + 18, 300, "qualifying work was carried out.", "Left", "Tahoma", "Regular", "", 8);
                            }
                            if (CollectionMethod.Trim().Length > 0)
                            {
                                WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, CollectionMethod, "Right", "Tahoma", "Regular", "", 8);
                                intTop += 18;
                                detailband.Height = intTop;
                            }
                            if (CollectionSpouseMethod.Trim().Length > 0)
                            {
                                WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, CollectionSpouseMethod, "Right", "Tahoma", "Regular", "", 8);
                                intTop += 18;
                                detailband.Height = intTop;
                            }

                            //eircode
                            //eircodeSpouse
                            CollectionMethod = SetString(PTaxPrintViewDataSet1.Tables[0].Rows[i]["eircode"]);
                            // Eircodes are tested after trimming but printed untrimmed, like the
                            // LPT IDs.
                            CollectionSpouseMethod = SetString(PTaxPrintViewDataSet1.Tables[0].Rows[i]["eircodeSpouse"]);
                            if ((CollectionMethod.Trim().Length > 0) || (CollectionSpouseMethod.Trim().Length > 0))
                            {
                                WriteText(28, intTop, 200, intTop + 18, 300, "Eircode of the property", "Left", "Tahoma", "Regular", "", 8);
                            }
                            if (CollectionMethod.Trim().Length > 0)
                            {
                                WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, CollectionMethod, "Right", "Tahoma", "Regular", "", 8);
                                intTop += 18;
                                detailband.Height = intTop;
                            }
                            if (CollectionSpouseMethod.Trim().Length > 0)
                            {
                                WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, CollectionSpouseMethod, "Right", "Tahoma", "Regular", "", 8);
                                intTop += 18;
                                detailband.Height = intTop;
                            }

                            //vatID
                            //vatIDSpouse
                            CollectionMethod = SetString(PTaxPrintViewDataSet1.Tables[0].Rows[i]["vatID"]);
                            CollectionSpouseMethod = SetString(PTaxPrintViewDataSet1.Tables[0].Rows[i]["vatIDSpouse"]);
                            if ((CollectionMethod.Trim().Length > 0) || (CollectionSpouseMethod.Trim().Length > 0))
                            {
                                WriteText(28, intTop, 200, intTop + 18, 300, "VAT number of the Qualifying Contractor", "Left", "Tahoma", "Regular", "", 8);
                                intTop += 18;
                                detailband.Height = intTop;
                                // Second line of the VAT label, shared with the first VAT number.
                                WriteText(28, intTop, 200, intTop + 18, 300, "who carried out the qualifying work.", "Left", "Tahoma", "Regular", "", 8);
                            }
                            if (CollectionMethod.Trim().Length > 0)
                            {
                                WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, CollectionMethod, "Right", "Tahoma", "Regular", "", 8);
                                intTop += 18;
                                detailband.Height = intTop;
                            }
                            if (CollectionSpouseMethod.Trim().Length > 0)
                            {
                                WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, CollectionSpouseMethod, "Right", "Tahoma", "Regular", "", 8);
                                intTop += 18;
                                detailband.Height = intTop;
                            }

                            dblNumber = SetDoubleValue(PTaxPrintViewDataSet1.Tables[0].Rows[i]["netRentalIncome"]);
                            dblSpouseNumber = SetDoubleValue(PTaxPrintViewDataSet1.Tables[0].Rows[i]["netRentalIncomeSpouse"]);
                            // Only positive values print. The same > 0 rule applies to ownership,
                            // cost, grant and net credit below.
                            if ((dblNumber > 0) || (dblSpouseNumber > 0))
                            {
                                // Single-line label with a 400 argument.
                                WriteText(28, intTop, 200, intTop + 18, 400, "Confirm your net rental income from this qualifying premises.", "Left", "Tahoma", "Regular", "", 8);
                            }
                            if (dblNumber > 0)
                            {
                                WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, dblNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                                intTop += 18;
                                detailband.Height = intTop;
                            }
                            if (dblSpouseNumber > 0)
                            {
                                WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, dblSpouseNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                                intTop += 18;
                                detailband.Height = intTop;
                            }

                            // Ownership percentage per property, printed through numformat: 33.3
                            // gives "33.30".
                            dblNumber = SetDoubleValue(PTaxPrintViewDataSet1.Tables[0].Rows[i]["percentageOfOwner"]);
                            dblSpouseNumber = SetDoubleValue(PTaxPrintViewDataSet1.Tables[0].Rows[i]["percentageOfOwnerSpouse"]);
                            if ((dblNumber > 0) || (dblSpouseNumber > 0))
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "Confirm your percentage of ownership of the qualifying premises.", "Left", "Tahoma", "Regular", "", 8);
                            }
                            if (dblNumber > 0)
                            {
                                WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, dblNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                                intTop += 18;
                                detailband.Height = intTop;
                            }
                            if (dblSpouseNumber > 0)
                            {
                                WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, dblSpouseNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                                intTop += 18;
                                detailband.Height = intTop;
                            }

                            // Total cost of qualifying work, under the > 0 rule.
                            dblNumber = SetDoubleValue(PTaxPrintViewDataSet1.Tables[0].Rows[i]["totalQualifyingWork"]);
                            dblSpouseNumber = SetDoubleValue(PTaxPrintViewDataSet1.Tables[0].Rows[i]["totalQualifyingWorkSpouse"]);
                            if ((dblNumber > 0) || (dblSpouseNumber > 0))
                            {
                                WriteText(28, intTop, 200, intTop + 18, 300, "Total cost of qualifying work carried out.", "Left", "Tahoma", "Regular", "", 8);
                            }
                            if (dblNumber > 0)
                            {
                                WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, dblNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                                intTop += 18;
                                detailband.Height = intTop;
                            }
                            if (dblSpouseNumber > 0)
                            {
                                WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, dblSpouseNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                                intTop += 18;
                                detailband.Height = intTop;
                            }

                            // Grant received, under the > 0 rule.
                            dblNumber = SetDoubleValue(PTaxPrintViewDataSet1.Tables[0].Rows[i]["grantValue"]);
                            dblSpouseNumber = SetDoubleValue(PTaxPrintViewDataSet1.Tables[0].Rows[i]["grantValueSpouse"]);
                            if ((dblNumber > 0) || (dblSpouseNumber > 0))
                            {
                                WriteText(28, intTop, 200, intTop + 18, 300, "The grant received.", "Left", "Tahoma", "Regular", "", 8);
                            }
                            if (dblNumber > 0)
                            {
                                WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, dblNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                                intTop += 18;
                                detailband.Height = intTop;
                            }
                            if (dblSpouseNumber > 0)
                            {
                                WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, dblSpouseNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                                intTop += 18;
                                detailband.Height = intTop;
                            }

                            // Net credit effect for the property, printed as stored. This method
                            // calculates nothing from it.
                            dblNumber = SetDoubleValue(PTaxPrintViewDataSet1.Tables[0].Rows[i]["netCredit"]);
                            dblSpouseNumber = SetDoubleValue(PTaxPrintViewDataSet1.Tables[0].Rows[i]["netCreditSpouse"]);
                            if ((dblNumber > 0) || (dblSpouseNumber > 0))
                            {
                                WriteText(28, intTop, 200, intTop + 18, 300, "Net Credit Effect (calculated by form).", "Left", "Tahoma", "Regular", "", 8);
                            }
                            if (dblNumber > 0)
                            {
                                WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Self", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, dblNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                                intTop += 18;
                                detailband.Height = intTop;
                            }
                            if (dblSpouseNumber > 0)
                            {
                                WriteText(415, intTop, 607, intTop + 18, 300, SubsectionPoint + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, dblSpouseNumber.ToString(numformat), "Right", "Tahoma", "Regular", "", 8);
                                intTop += 18;
                                detailband.Height = intTop;
                            }
                        }
                    }
                    // Restore the flag again after the retrofit list load. The field then holds
                    // what the rental-row load set when the method returns. The restore sits
                    // inside the 2024+ block because only that path reloads after the first
                    // restore.
                    boolPrintViewRecordExist = boolPrintViewRecordExist2;
                }

                // Printed when nothing in the record path set boolExist. Only three things set it:
                // the opening 2016+ answer tests, and the Expenses, Capital Allowances and
                // Non-Resident Landlord heading tests. The specified relief detail block, the
                // Residential Premises relief block and the retrofit block never set it. A return
                // with values only in those blocks gets their rows followed by this line.
                if (boolExist == false)
                {
                    // Passes an empty style argument and "Black" as colour, the same call as in
                    // the else branch below, so both "no entries" lines look the same.
                    WriteText(28, intTop, 200, intTop + 18, 300, "There are no entries in this section", "Left", "Tahoma", "", "Black", 8);


                    intTop += 18;
                    detailband.Height = intTop;
                }
                // Cleared here because the field outlives this method and other sections test it
                // as well.
                boolExist = false;
            }
            else
            {
                // No rental row, and HideEmptySection is off. The title is already printed, so one
                // "no entries" line follows it.
                WriteText(28, intTop, 200, intTop + 18, 300, "There are no entries in this section", "Left", "Tahoma", "", "Black", 8);


                // This line sits directly under the title, because nothing else was written after
                // it. boolExist is not touched on this path and stays false.
                intTop += 18;
                detailband.Height = intTop;
            }
        }
    }
}
