/*
 * Builds the Irish other income section of a printed tax report. It reads one row of
 * PTaxIrishOtherIncome and, for each non-zero amount or non-empty text, writes a caption, a Self
 * or Spouse tag and a formatted value. Layout is absolute: every written row moves the shared
 * intTop cursor down and copies it into detailband.Height, so each block must advance the cursor
 * after it draws. Returns before 2009 use one column layout. Later years use another, which also
 * lists investment undertakings from a second data set and calls PreparePTaxRealEstateFunds. When
 * the main table has no record, only the undertakings and real estate fund helpers run.
 */
namespace Personal_TAX
{
	using System;
	using System.ComponentModel;
	using DevExpress.XtraReports.UI;
	using System.Data.OleDb;

	/// <summary>
	/// Used for Printing and Display of PTaxIrishOtherIncome
	/// </summary>
    public partial class ReportForm11 : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Prepares the data for report
        /// </summary>
        private void PrepareIrishOtherIncomeData()
        {
            // line25 is the scratch text holder reused by almost every block. Each block reads one
            // cell into it, then either parses it with SetDoubleValue or prints it directly. Its
            // value only lasts until the next block overwrites it, so moving a block never needs
            // to restore it.
            string line25 = "";
            // line27 carries the second text of a pair. It holds the spouse payment type in the
            // settlement heading test, the self qualifying non-resident answer, and the spouse
            // cell of the S 811B and patent capital-sum pairs, where it feeds fltSA.
            string line27 = "";
            // line29 is only used in the qualifying non-resident block, where it holds the spouse
            // answer next to the self answer kept in line27.
            string line29 = "";
            // flt holds the parsed self amount, or the single amount, for the current block. A row
            // is printed only when flt is not exactly 0.00. A negative amount such as -75 still
            // passes that test and prints with a leading minus, as -75.00.
            double flt = 0.00;
            // fltSA holds the spouse amount where a self and spouse pair share one caption. The
            // caption is written when either side is non-zero, while each tag row tests its own
            // value.
            double fltSA = 0.00;
            // Custom numeric format used for every amount. 1234.5 prints as 1,234.50, 1234567 as
            // 1,234,567.00 and 0.5 as 0.50, because the trailing 0.00 forces at least one integer
            // digit and exactly two decimals. Values with more decimals are rounded to two places
            // by the formatter.
            string flmask = "###,###,##0.00";
            //***** Set the data set for the 'View' before generating the document
            FillCalcDataSet("PTaxIrishOtherIncome");
            //if no record found - prepare investment undertakings and REIT only
            if (boolPrintViewRecordExist == false)
            {
                // In this no-record path, investFlag ends up true only when the undertakings table
                // is also empty. That value is then handed to PreparePTaxRealEstateFunds. No
                // section title is written by this method in this path; any heading comes from the
                // helpers.
                bool investFlag = false;
                //Fill a new data set - for Form-11
                FillCalcDataSetNew("PTaxInvestmentUndertakings");
                // FillCalcDataSetNew has just replaced boolPrintViewRecordExist. From this point
                // the flag describes the undertakings table, not the main income table tested
                // above.
                if (boolPrintViewRecordExist)
                {
                    //Prepare Investment undertakings
                    PreparePTaxInvestmentUndertakings();
                    investFlag = false;
                }
                else
                {
                    // Reached when neither the main table nor the undertakings table returned a
                    // record, so the real estate fund helper is called with true.
                    investFlag = true;
                }
                //prepare REIT
                PreparePTaxRealEstateFunds(investFlag);
            }
            else
            {
                //Check value to set the display of report - if Yes - just return with no further display
                if (BriteRel.HideEmptySection && boolPrintViewRecordExist == false)
                {
                    return;
                }

                // Leaves 20 units of space above the section title and records the new cursor as
                // the band height. The band grows to cover what is about to be drawn, and every
                // later row repeats this height update.
                intTop = intTop + 20;
                detailband.Height = intTop;
                // IsPageBreak receives the band height plus 40, with false as the second argument.
                // It runs before the title is drawn, so whatever it does about page breaks is
                // settled before any control of this section exists.
                IsPageBreak(detailband.Height + 40, false);
                // Across this method, the first WriteText argument sets the horizontal position: 8
                // for bold headings, 28 for captions, 415 for the Self or Spouse tag, and 615 (or
                // 515 for wider text) for the right-aligned value. The second and fourth arguments
                // are the row's top and bottom, taken from intTop.
                WriteText(8, intTop, 200, intTop + 22, 300, "Irish Other Income", "Left", "Tahoma", "Bold", "Black", 12);
                // The title row is 22 units tall. Subheadings use 20 and value rows use 18.
                intTop = intTop + 22;
                //write the recordset
                if (boolPrintViewRecordExist)
                {
                    // Returns before 2009 read the older column set, and 2009 onward reads a
                    // different one. Some column names change meaning between the two layouts.
                    // amountself is DIRT-deducted gross interest in this branch but fees and
                    // commissions in the later one. otherself is annuity-type income here but
                    // feeds the other loans rows from 2012.
                    if (BriteRel.TaxYear < 2009)
                    {
                        // Only row 0 of the first table is ever read for the main income data, so
                        // any further rows are ignored. A missing column name would make the
                        // DataRow indexer throw. A DBNull cell converts to an empty string through
                        // ToString.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["feeamountself"].ToString();
                        // The amount is parsed from its text form. A result of exactly 0.00
                        // suppresses the whole row, including caption and tag.
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            // A value row is three writes on the same top: the caption, the Self
                            // or Spouse tag, and the masked amount right-aligned in a 90-wide box.
                            // Only after all three does the cursor move down 18.
                            WriteText(28, intTop, 200, intTop + 18, 400, "Amount of Income from Fees, Commissions, etc.:", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            // Each row advances intTop and then copies it into detailband.Height.
                            // Dropping the copy would leave the band's height below the rows
                            // already placed in it.
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        // The spouse fee amount uses the same caption as the self row on its own
                        // line. A return with both values prints two rows that differ only in the
                        // tag.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["feeamountspouse"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Amount of Income from Fees, Commissions etc.:", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        // In this older layout, a non-empty description is passed to WriteText as
                        // it is, with no line-break replacement and no wrapping.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["description"].ToString();
                        if (line25 != "")
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Description of Income:", "Left", "Tahoma", "Regular", "", 8);
                            // Description rows use a narrower tag box ending at 510, and place the
                            // text at 515 with width 190. The text box ends at 705, the same right
                            // edge as the 615-plus-90 amount box.
                            WriteText(415, intTop, 510, intTop + 18, 100, "- Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(515, intTop, 200, intTop + 18, 190, line25, "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        // The spouse description uses the same rule: an empty or DBNull cell
                        // prints nothing, and any other text prints one row.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["descriptionspouse"].ToString();
                        if (line25 != "")
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Description of Income:", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 510, intTop + 18, 100, "- Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(515, intTop, 200, intTop + 18, 190, line25, "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        // The untaxed-income subheading is printed when any of the ten amounts
                        // below is non-zero. The value blocks repeat the same tests one by one.
                        // Adding a row below without adding its column here would let that row
                        // appear with no heading.
                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["govself"]) != 0.00 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["govspouse"]) != 0.00
                            || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["billsself"]) != 0.00 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["billsspouse"]) != 0.00
                            || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["dividendsself"]) != 0.00 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["dividendsspouse"]) != 0.00
                            || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["untaxotherself"]) != 0.00 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["untaxotherspouse"]) != 0.00
                            || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["totalself"]) != 0.00 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["totalspouse"]) != 0.00)
                        {
                            // Subheadings sit at the left margin in bold 10-point text and take 20
                            // units, 2 more than a value row.
                            WriteText(8, intTop, 200, intTop + 20, 300, "Irish Untaxed Income", "Left", "Tahoma", "Bold", "Black", 10);
                            intTop = intTop + 20;
                            detailband.Height = intTop;
                        }
                        // Government stocks, exchequer bills, credit union dividends, other loans
                        // and totals each print a self row and then a spouse row. The order of the
                        // blocks is the printed order.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["govself"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Irish Government Stocks:", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        // The spouse government stocks row is tested independently of the self
                        // row, so a spouse-only amount prints just this one row under the heading.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["govspouse"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Irish Government Stocks:", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }

                        // Exchequer bill amounts follow the same rule as the rows above. A
                        // negative entry such as -50 passes the non-zero test and prints as
                        // -50.00.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["billsself"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Irish Exchequer Bills:", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        // The spouse exchequer bills row uses the same caption, tag position and
                        // mask as the self row.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["billsspouse"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Irish Exchequer Bills:", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }

                        // Credit union dividends for the self column. The amount comes straight
                        // from dividendsself, with no adjustment here.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["dividendsself"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Irish Credit Union Dividends:", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        // The spouse credit union dividends row uses the dividendsspouse column.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["dividendsspouse"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Irish Credit Union Dividends:", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }

                        // In this layout the untaxother columns hold the other loans and
                        // investments amounts. The later layout reads these columns only for years
                        // before 2012.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["untaxotherself"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Other Loans and Investments arising in the State:", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        // Spouse other loans and investments, from untaxotherspouse.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["untaxotherspouse"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Other Loans and Investments arising in the State:", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }

                        // totalself and totalspouse are printed as stored. Nothing in this method
                        // adds up the rows above, so the printed total is whatever the data row
                        // holds.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["totalself"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Total Irish Untaxed Income:", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        // The spouse total is shown only when non-zero, like every other amount
                        // row.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["totalspouse"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Total Irish Untaxed Income:", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        // The deposit interest subheading covers the ten interest and dividend
                        // amounts printed below. That includes the dividend columns with and
                        // without withholding tax, so dividends alone also bring up this heading
                        // in the older layout.
                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amountself"]) != 0.00 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amountspouse"]) != 0.00
                            || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amountnotdedself"]) != 0.00 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amountnotdedspouse"]) != 0.00
                            || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["savamountself"]) != 0.00 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["savamountspouse"]) != 0.00
                            || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["grdisamountself"]) != 0.00 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["grdisamountspouse"]) != 0.00
                            || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amountnotdeductedself"]) != 0.00 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amountnotdeductedspouse"]) != 0.00)
                        {
                            WriteText(8, intTop, 200, intTop + 20, 300, "Irish Deposit Interest", "Left", "Tahoma", "Bold", "Black", 10);
                            intTop = intTop + 20;
                            detailband.Height = intTop;
                        }
                        // In this layout, amountself and amountspouse hold gross interest on which
                        // DIRT was deducted.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["amountself"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Gross Interest received (on which DIRT was deducted):", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        // Spouse DIRT-deducted gross interest, printed under the same caption as
                        // the self row.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["amountspouse"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Gross Interest received (on which DIRT was deducted):", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        // amountnotded columns are interest where DIRT was not deducted. They are
                        // easy to confuse with the amountnotdeducted columns further down, which
                        // are dividends without withholding tax.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["amountnotdedself"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            // The caption is chosen by tax year. In every variant, the tag and
                            // amount are written on the row of the last caption line.
                            if (BriteRel.TaxYear <= 2009)
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "Gross Interest received (on which DIRT was not deducted):", "Left", "Tahoma", "Regular", "", 8);
                            }
                            else
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "Gross interest received where DIRT was not deducted by ", "Left", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                                WriteText(28, intTop, 200, intTop + 18, 400, "virtue of S. 256(1A) or 256(1B): ", "Left", "Tahoma", "Regular", "", 8);
                            }
                            // The tag and amount land on the current cursor row. When a caption
                            // spans two lines, they end up beside its second line.
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        // The spouse not-deducted interest row mirrors the self row, including the
                        // year-dependent caption choice.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["amountnotdedspouse"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            // Same year test as the self row. The two must be kept alike so self
                            // and spouse entries read the same.
                            if (BriteRel.TaxYear <= 2009)
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "Gross Interest received (on which DIRT was not deducted)", "Left", "Tahoma", "Regular", "", 8);
                            }
                            else
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "Gross interest received where DIRT was not deducted by ", "Left", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                                WriteText(28, intTop, 200, intTop + 18, 400, "virtue of S. 256(1A) or 256(1B): ", "Left", "Tahoma", "Regular", "", 8);
                            }
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }

                        // Special account interest needs two caption lines. The first is written
                        // and the cursor moves 18, then the second line shares its row with the
                        // tag and amount, so each entry uses 36 units.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["savamountself"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Gross Interest received from Special Share Account(s) / Special", "Left", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                            WriteText(28, intTop, 200, intTop + 18, 400, "Term Share Account(s) / Special Saving Account(s):", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        // The spouse special account row uses the same two-line caption and
                        // 36-unit height as the self row.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["savamountspouse"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Gross Interest received from Special Share Account(s) / Special", "Left", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                            WriteText(28, intTop, 200, intTop + 18, 400, "Term Share Account(s) / Special Saving Account(s):", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }

                        // Dividends with withholding tax deducted, read from the grdisamount
                        // columns. Each entry uses the two-line caption pattern.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["grdisamountself"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Gross amount of Dividends from Irish Resident companies (from", "Left", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                            WriteText(28, intTop, 200, intTop + 18, 400, "which Dividend Withholding Tax was deducted):", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        // Spouse dividends with withholding tax deducted, from grdisamountspouse.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["grdisamountspouse"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Gross amount of Dividends from Irish Resident companies (from", "Left", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                            WriteText(28, intTop, 200, intTop + 18, 400, "which Dividend Withholding Tax was deducted):", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }

                        // The amountnotdeducted columns hold dividends from which withholding tax
                        // was not deducted, printed with a two-line caption like the deducted
                        // dividends above.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["amountnotdeductedself"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Gross amount of Dividends from Irish Resident companies (from", "Left", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                            WriteText(28, intTop, 200, intTop + 18, 400, "which Dividend Withholding Tax was not deducted):", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        // Spouse dividends without withholding tax, from amountnotdeductedspouse.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["amountnotdeductedspouse"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Gross amount of Dividends from Irish Resident companies (from", "Left", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                            WriteText(28, intTop, 200, intTop + 18, 400, "which Dividend Withholding Tax was not deducted):", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }

                        // Payment types are text, so the heading test trims both of them and
                        // checks for non-empty text, alongside the four covenant amounts. A DBNull
                        // type reads as empty.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["typepay"].ToString();
                        line27 = PTaxPrintViewDataSet.Tables[0].Rows[0]["typepayspouse"].ToString();
                        if (line25.Trim() != "" || line27.Trim() != "" || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["covenantself"]) != 0.00 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["covenantspouse"]) != 0.00
                            || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["covenanttaxdeductself"]) != 0.00 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["covenanttaxdeductspouse"]) != 0.00)
                        {
                            // The settlement heading box is 600 wide, wider than most subheadings,
                            // to fit its longer text on one line.
                            WriteText(8, intTop, 200, intTop + 20, 600, "Settlement, Covenant Income, Estate, Maintenance Payments, etc.", "Left", "Tahoma", "Bold", "Black", 10);
                            intTop = intTop + 20;
                            detailband.Height = intTop;
                        }
                        // typepay is read again after the heading test and printed in the 90-wide
                        // value column at 615. It is not wrapped, so a long list of types is
                        // passed to WriteText in full.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["typepay"].ToString();
                        if (line25 != "")
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Type(s) of payment(s):", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, line25, "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        // The spouse payment type is printed the same way from typepayspouse.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["typepayspouse"].ToString();
                        if (line25 != "")
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Type(s) of payment(s):", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, line25, "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        // covenantself is the gross amount where tax was not deducted. The
                        // covenanttaxdeduct columns further down hold amounts where it was
                        // deducted.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["covenantself"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Gross amount received or receivable, where tax was not deducted:", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        // Spouse gross amount received where tax was not deducted, from
                        // covenantspouse.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["covenantspouse"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Gross amount received or receivable, where tax was not deducted", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        // Self gross amount where tax was deducted, from covenanttaxdeductself.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["covenanttaxdeductself"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Gross amount received or receivable, where tax was deducted:", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        // Spouse gross amount where tax was deducted, from
                        // covenanttaxdeductspouse.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["covenanttaxdeductspouse"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Gross amount received or receivable, where tax was deducted:", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        // The patent subheading condition also includes otherself and otherspouse.
                        // Annuity-type other income alone therefore brings up this heading in the
                        // older layout, because those rows follow under it.
                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["exemptnotdedself"]) != 0.00 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["exemptnotdedspouse"]) != 0.00
                            || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["exemptself"]) != 0.00 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["exemptspouse"]) != 0.00
                            || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["otherself"]) != 0.00 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["otherspouse"]) != 0.00)
                        {
                            WriteText(8, intTop, 200, intTop + 20, 400, "Income from non-exempt Qualifying Patents", "Left", "Tahoma", "Bold", "Black", 10);
                            intTop = intTop + 20;
                            detailband.Height = intTop;
                        }

                        // exemptnotded columns print the royalty captions for tax not deducted,
                        // and the exempt columns the captions for tax deducted. Each entry spans
                        // two caption lines, for 36 units in all.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["exemptnotdedself"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Gross amount of royalties or other sums received, where tax was not", "Left", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                            WriteText(28, intTop, 200, intTop + 18, 400, "deducted:", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        // Spouse royalties where tax was not deducted, using the same two-line
                        // caption as the self row.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["exemptnotdedspouse"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Gross amount of royalties or other sums received, where tax was not", "Left", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                            WriteText(28, intTop, 200, intTop + 18, 400, "deducted:", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        // Self royalties where tax was deducted, from exemptself.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["exemptself"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Gross amount of royalties or other sums received, where tax was", "Left", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                            WriteText(28, intTop, 200, intTop + 18, 400, "deducted:", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        // Spouse royalties where tax was deducted, from exemptspouse.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["exemptspouse"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Gross amount of royalties or other sums received, where tax was", "Left", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                            WriteText(28, intTop, 200, intTop + 18, 400, "deducted:", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        // otherself and otherspouse are annuity-type income in this layout. In the
                        // 2009-onward layout from 2012, the same columns feed the other loans and
                        // investments rows, and annuities come from the OTH-suffixed columns.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["otherself"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Gross amount of Other Income received e.g. Annuities (from which", "Left", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                            WriteText(28, intTop, 200, intTop + 18, 400, "Irish Standard Rate Tax was deducted):", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        // Spouse annuity-type other income, printed with the same two-line
                        // caption.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["otherspouse"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Gross amount of Other Income received e.g. Annuities (from which", "Left", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                            WriteText(28, intTop, 200, intTop + 18, 400, "Irish Standard Rate Tax was deducted):", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        // The heading for income not shown elsewhere appears when either gross
                        // amount, either tax-deducted figure, or either trimmed description is
                        // present.
                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["nseamountself"]) != 0.00 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["nseamountspouse"]) != 0.00
                            || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["taxdedself"]) != 0.00 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["taxdedspouse"]) != 0.00
                            || PTaxPrintViewDataSet.Tables[0].Rows[0]["nsedescriptionself"].ToString().Trim() != "" || PTaxPrintViewDataSet.Tables[0].Rows[0]["nsedescriptionspouse"].ToString().Trim() != "")
                        {
                            WriteText(8, intTop, 200, intTop + 20, 400, "Income From Sources Not Shown Elsewhere", "Left", "Tahoma", "Bold", "Black", 10);
                            intTop = intTop + 20;
                            detailband.Height = intTop;
                        }

                        // Gross income not shown elsewhere, self column.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["nseamountself"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Gross amount of income from sources not shown elsewhere:", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        // Gross income not shown elsewhere, spouse column.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["nseamountspouse"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Gross amount of income from sources not shown elsewhere", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }

                        // Tax deducted on that income is shown as its own pair of rows after the
                        // gross amounts.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["taxdedself"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Amount of Tax Deducted on Income not Shown Elsewhere:", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        // Spouse tax deducted on income not shown elsewhere, from taxdedspouse.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["taxdedspouse"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Amount of Tax Deducted on Income not Shown Elsewhere:", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }

                        // In the older layout the details text goes into the 90-wide value column
                        // at 615 without line-break replacement or wrapping.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["nsedescriptionself"].ToString();
                        if (line25 != "")
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Details of income source(s):", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, line25, "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        // The spouse details text is printed the same way from
                        // nsedescriptionspouse.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["nsedescriptionspouse"].ToString();
                        if (line25 != "")
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Details of income source(s):", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, line25, "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                    }
                    else
                    {
                        // From 2009 on, the section starts with income assessable under S 811B.
                        // Its self and spouse amounts are read together so one caption can serve
                        // both.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["amountself_S811"].ToString();
                        flt = SetDoubleValue(line25);
                        line27 = PTaxPrintViewDataSet.Tables[0].Rows[0]["amountspouse_S811"].ToString();
                        fltSA = SetDoubleValue(line27);
                        // Worked case: self 0 and spouse 500 puts the caption and "- Spouse
                        // 500.00" on one row. Self 100 and spouse 500 puts the self row beside the
                        // caption and the spouse row below it with no caption. Writing the caption
                        // never moves the cursor.
                        if (flt != 0.00 || fltSA != 0.00)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Income assessable under S 811B TCA 1997:", "Left", "Tahoma", "Regular", "", 8);
                        }
                        if (flt != 0.00)
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        // The spouse tag row is tested on fltSA alone, so it prints whether or not
                        // the self row did.
                        if (fltSA != 0.00)
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, fltSA.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        // In this layout, amountself and amountspouse are the fees and commissions
                        // amounts.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["amountself"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Amount of Income from Fees, Commissions, etc.:", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["amountspouse"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Amount of Income from Fees, Commissions etc.:", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        // Descriptions in this layout have each carriage return and line feed pair
                        // replaced by a single space, so a multi-line description prints on one
                        // row. A lone line feed without a carriage return is left unchanged.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["description"].ToString();
                        if (line25 != "")
                        {
                            if (line25.Contains("\r\n"))
                            {
                                line25 = line25.Replace("\r\n", " ");
                            }
                            WriteText(28, intTop, 200, intTop + 18, 400, "Description of Income:", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 510, intTop + 18, 100, "- Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(515, intTop, 200, intTop + 18, 190, line25, "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        // The spouse description gets the same line-break replacement and the same
                        // 515-based text box as the self description.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["descriptionspouse"].ToString();
                        if (line25 != "")
                        {
                            if (line25.Contains("\r\n"))
                            {
                                line25 = line25.Replace("\r\n", " ");
                            }
                            WriteText(28, intTop, 200, intTop + 18, 400, "Description of Income:", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 510, intTop + 18, 100, "- Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(515, intTop, 200, intTop + 18, 190, line25, "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        // The untaxed-income subheading test for the later layout lists the same
                        // ten columns as the older layout.
                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["govself"]) != 0.00 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["govspouse"]) != 0.00
                            || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["billsself"]) != 0.00 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["billsspouse"]) != 0.00
                            || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["dividendsself"]) != 0.00 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["dividendsspouse"]) != 0.00
                            || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["untaxotherself"]) != 0.00 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["untaxotherspouse"]) != 0.00
                            || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["totalself"]) != 0.00 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["totalspouse"]) != 0.00)
                        {
                            WriteText(8, intTop, 200, intTop + 20, 300, "Irish Untaxed Income", "Left", "Tahoma", "Bold", "Black", 10);
                            intTop = intTop + 20;
                            detailband.Height = intTop;
                        }
                        // Government stocks, bills and credit union dividends are read from the
                        // same columns as in the older layout.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["govself"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Irish Government Stocks:", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["govspouse"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Irish Government Stocks:", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }

                        // Exchequer bills, self and spouse, printed only when non-zero.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["billsself"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Irish Exchequer Bills:", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["billsspouse"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Irish Exchequer Bills:", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }

                        // Credit union dividends, self and spouse, from the dividends columns.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["dividendsself"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Irish Credit Union Dividends:", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["dividendsspouse"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Irish Credit Union Dividends:", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }

                        // Before 2012 the other loans rows read the untaxother columns. From 2012
                        // the same caption is fed from otherself and otherspouse, so which columns
                        // hold this figure depends on the year.
                        if (BriteRel.TaxYear < 2012)
                        {
                            line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["untaxotherself"].ToString();
                            flt = SetDoubleValue(line25);
                            if (flt != 0.00)
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "Other Loans and Investments arising in the State:", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(415, intTop, 607, intTop + 18, 300, "- Self", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                            }
                            line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["untaxotherspouse"].ToString();
                            flt = SetDoubleValue(line25);
                            if (flt != 0.00)
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "Other Loans and Investments arising in the State:", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(415, intTop, 607, intTop + 18, 300, "- Spouse", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                            }
                        }
                        else
                        {
                            // For 2012 onward, otherself supplies the self other loans and
                            // investments amount.
                            line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["otherself"].ToString();
                            flt = SetDoubleValue(line25);
                            if (flt != 0.00)
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "Other Loans and Investments arising in the State:", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(415, intTop, 607, intTop + 18, 300, "- Self", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                            }
                            // For 2012 onward, otherspouse supplies the spouse other loans and
                            // investments amount.
                            line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["otherspouse"].ToString();
                            flt = SetDoubleValue(line25);
                            if (flt != 0.00)
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "Other Loans and Investments arising in the State:", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(415, intTop, 607, intTop + 18, 300, "- Spouse", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                            }
                        }

                        // Totals of untaxed income are printed as stored, after the year-dependent
                        // other loans rows.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["totalself"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Total Irish Untaxed Income:", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["totalspouse"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Total Irish Untaxed Income:", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        // The deposit interest heading is printed when any of sixteen DIRT,
                        // special account or dividend columns is non-zero. It always adds a fixed
                        // caption line beneath the heading.
                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amount23self"]) != 0.00 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amount23spouse"]) != 0.00
                            || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amount25self"]) != 0.00 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amount25spouse"]) != 0.00
                            || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amount26self"]) != 0.00 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amount26spouse"]) != 0.00
                            || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amountselfRT"]) != 0.00 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amountspouseRT"]) != 0.00
                            || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amount23selfSA"]) != 0.00 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amount23spouseSA"]) != 0.00
                            || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amountselfSA"]) != 0.00 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amountspouseSA"]) != 0.00
                            || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amountselfGD"]) != 0.00 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amountspouseGD"]) != 0.00
                            || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amountnotdeductedselfGD"]) != 0.00 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amountnotdeductedspouseGD"]) != 0.00)
                        {
                            WriteText(8, intTop, 200, intTop + 20, 300, "Irish Deposit Interest", "Left", "Tahoma", "Bold", "Black", 10);
                            intTop = intTop + 20;
                            detailband.Height = intTop;
                            // This fixed caption advances the cursor by 20 rather than 18, leaving
                            // a slightly larger gap before the rate rows.
                            WriteText(28, intTop, 200, intTop + 18, 600, "Gross Deposit Interest received on which DIRT was deducted", "Left", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 20;
                            detailband.Height = intTop;
                        }
                        // amount23 rows always carry the 23% label for the start of 2009. They are
                        // printed for any tax year when the value is non-zero, because no year
                        // test guards them.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["amount23self"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "(i) In respect of the period 1/1/2009 - 7/4/2009 taxable at 23%:", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        // Spouse 23% deposit interest, from amount23spouse.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["amount23spouse"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "(i) In respect of the period 1/1/2009 - 7/4/2009 taxable at 23%:", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        // The amount25 label depends on the year. Up to 2009 it is the period
                        // wording at 25%; 2010 gives 25%, 2011 gives 27%, and 2012–2013 give 33%.
                        // 2014–2016 reach the final else at 41%. 2017 gives 39%, 2018 gives 37%,
                        // 2019 gives 35%, and 2020 onward gives 33%.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["amount25self"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            // Worked case: TaxYear 2015 fails the first four tests and the
                            // above-2016 test, so the final else writes 41%. TaxYear 2021 enters
                            // the above-2016 branch and then its 2020-onward arm, giving 33%.
                            if (BriteRel.TaxYear <= 2009)
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "(ii) In respect of the period 8/4/2009 - 31/12/2009 taxable at 25%:", "Left", "Tahoma", "Regular", "", 8);
                            }
                            else if (BriteRel.TaxYear == 2010)
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "(i) Taxable at 25% :", "Left", "Tahoma", "Regular", "", 8);
                            }
                            else if (BriteRel.TaxYear == 2011)
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "(i) Taxable at 27% :", "Left", "Tahoma", "Regular", "", 8);
                            }
                            else if (BriteRel.TaxYear > 2011 && BriteRel.TaxYear < 2014)
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "(i) Taxable at 33% :", "Left", "Tahoma", "Regular", "", 8);
                            }
                            else if (BriteRel.TaxYear > 2016)//For year 2017 onwards
                            {
                                // Inside the 2017-onward branch, 2018 and 2019 are matched
                                // exactly. Every later year goes to 33%, and only 2017 reaches the
                                // inner else with 39%.
                                if (BriteRel.TaxYear == 2018)
                                {
                                    WriteText(28, intTop, 200, intTop + 18, 400, "(i) Taxable at 37% :", "Left", "Tahoma", "Regular", "", 8);
                                }
                                else if (BriteRel.TaxYear == 2019)
                                {
                                    WriteText(28, intTop, 200, intTop + 18, 400, "(i) Taxable at 35% :", "Left", "Tahoma", "Regular", "", 8);
                                }
                                else if (BriteRel.TaxYear >= 2020)
                                {
                                    WriteText(28, intTop, 200, intTop + 18, 400, "(i) Taxable at 33% :", "Left", "Tahoma", "Regular", "", 8);
                                }
                                else
                                {
                                    WriteText(28, intTop, 200, intTop + 18, 400, "(i) Taxable at 39% :", "Left", "Tahoma", "Regular", "", 8);
                                }
                            }
                            else
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "(i) Taxable at 41% :", "Left", "Tahoma", "Regular", "", 8);
                            }

                            // The tag and amount are written after whichever label the year chain
                            // chose, on the same row.
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        // The spouse row repeats the self row's year chain. A change to one rate
                        // label must be made in both chains to keep the two rows alike.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["amount25spouse"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            if (BriteRel.TaxYear <= 2009)
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "(ii) In respect of the period 8/4/2009 - 31/12/2009 taxable at 25%", "Left", "Tahoma", "Regular", "", 8);
                            }
                            else if (BriteRel.TaxYear == 2010)
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "(i) Taxable at 25% :", "Left", "Tahoma", "Regular", "", 8);
                            }
                            else if (BriteRel.TaxYear == 2011)
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "(i) Taxable at 27% :", "Left", "Tahoma", "Regular", "", 8);
                            }
                            else if (BriteRel.TaxYear > 2011 && BriteRel.TaxYear < 2014)
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "(i) Taxable at 33% :", "Left", "Tahoma", "Regular", "", 8);
                            }
                            else if (BriteRel.TaxYear > 2016)
                            {
                                if (BriteRel.TaxYear == 2018)
                                {
                                    WriteText(28, intTop, 200, intTop + 18, 400, "(i) Taxable at 37% :", "Left", "Tahoma", "Regular", "", 8);
                                }
                                else if (BriteRel.TaxYear == 2019)
                                {
                                    WriteText(28, intTop, 200, intTop + 18, 400, "(i) Taxable at 35% :", "Left", "Tahoma", "Regular", "", 8);
                                }
                                else if (BriteRel.TaxYear >= 2020)
                                {
                                    WriteText(28, intTop, 200, intTop + 18, 400, "(i) Taxable at 33% :", "Left", "Tahoma", "Regular", "", 8);
                                }
                                else
                                {
                                    WriteText(28, intTop, 200, intTop + 18, 400, "(i) Taxable at 39% :", "Left", "Tahoma", "Regular", "", 8);
                                }
                            }
                            else
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "(i) Taxable at 41% :", "Left", "Tahoma", "Regular", "", 8);
                            }
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }

                        // amount26 rows always carry the 26% label for the start of 2009, with no
                        // year test.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["amount26self"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "(iii) In respect of the period 1/1/2009 - 7/4/2009 taxable at 26%:", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        // Spouse 26% deposit interest, from amount26spouse.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["amount26spouse"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "(iii) In respect of the period 1/1/2009 - 7/4/2009 taxable at 26%", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        // RT rate labels: up to 2009 the period wording at 28%, 2010 gives 28%,
                        // 2011 gives 30%, and every year from 2012 gives 36%. For 2009 the rows
                        // read (i) 23%, (ii) 25%, (iii) 26%, (iv) 28%; from 2010 the numbering
                        // restarts at (i) and (ii).
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["amountselfRT"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            if (BriteRel.TaxYear <= 2009)
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "(iv) In respect of the period 8/4/2009 - 31/12/2009 taxable at 28%", "Left", "Tahoma", "Regular", "", 8);
                            }
                            else if (BriteRel.TaxYear == 2010)
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "(ii) Taxable at 28% :", "Left", "Tahoma", "Regular", "", 8);
                            }
                            else if (BriteRel.TaxYear == 2011)
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "(ii) Taxable at 30% :", "Left", "Tahoma", "Regular", "", 8);
                            }
                            else
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "(ii) Taxable at 36% :", "Left", "Tahoma", "Regular", "", 8);
                            }
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        // The spouse RT row uses the same year chain as the self row.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["amountspouseRT"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            if (BriteRel.TaxYear <= 2009)
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "(iv) In respect of the period 8/4/2009 - 31/12/2009 taxable at 28%:", "Left", "Tahoma", "Regular", "", 8);
                            }
                            else if (BriteRel.TaxYear == 2010)
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "(ii) Taxable at 28% :", "Left", "Tahoma", "Regular", "", 8);
                            }
                            else if (BriteRel.TaxYear == 2011)
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "(ii) Taxable at 30% :", "Left", "Tahoma", "Regular", "", 8);
                            }
                            else
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "(ii) Taxable at 36% :", "Left", "Tahoma", "Regular", "", 8);
                            }
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        //**SA***
                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amount23selfSA"]) != 0.00 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amount23spouseSA"]) != 0.00
                            || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amountselfSA"]) != 0.00 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amountspouseSA"]) != 0.00)
                        {
                            // The special account block runs when any of its four amounts is
                            // non-zero. Only for years up to 2009 does it start with a two-line
                            // subcaption; later years print the rows without it.
                            if (BriteRel.TaxYear <= 2009)
                            {
                                WriteText(28, intTop, 200, intTop + 18, 600, "Gross Interest received from Special Share Account(s)/Special Term Share Account", "Left", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                                WriteText(28, intTop, 200, intTop + 18, 600, "(s)/Special Savings Account(s) on which DIRT was deducted", "Left", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                            }

                            // The 23% special account rows carry the fixed start-of-2009 label for
                            // any year.
                            line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["amount23selfSA"].ToString();
                            flt = SetDoubleValue(line25);
                            if (flt != 0.00)
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "(i) In respect of the period 1/1/2009 - 7/4/2009 taxable at 23%:", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(415, intTop, 607, intTop + 18, 300, "- Self", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                            }
                            // Spouse 23% special account interest, from amount23spouseSA.
                            line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["amount23spouseSA"].ToString();
                            flt = SetDoubleValue(line25);
                            if (flt != 0.00)
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "(i) In respect of the period 1/1/2009 - 7/4/2009 taxable at 23%:", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(415, intTop, 607, intTop + 18, 300, "- Spouse", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                            }

                            // Up to 2009, this row is labelled as the second period at 25%. Later
                            // years write a three-line caption instead, advancing 36 units before
                            // the tag row, so the entry takes 54 units.
                            line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["amountselfSA"].ToString();
                            flt = SetDoubleValue(line25);
                            if (flt != 0.00)
                            {
                                if (BriteRel.TaxYear <= 2009)
                                {
                                    WriteText(28, intTop, 200, intTop + 18, 400, "(ii) In respect of the period 8/4/2009 - 31/12/2009 taxable at 25%:", "Left", "Tahoma", "Regular", "", 8);
                                }
                                else
                                {
                                    WriteText(28, intTop, 200, intTop + 18, 400, "Gross Interest received from Special Share Account(s)/Special ", "Left", "Tahoma", "Regular", "", 8);
                                    intTop = intTop + 18;
                                    detailband.Height = intTop;
                                    WriteText(28, intTop, 200, intTop + 18, 400, "Term Share Account(s)/Special Savings Account(s) on which  ", "Left", "Tahoma", "Regular", "", 8);
                                    intTop = intTop + 18;
                                    detailband.Height = intTop;
                                    WriteText(28, intTop, 200, intTop + 18, 400, "DIRT was deducted ", "Left", "Tahoma", "Regular", "", 8);
                                }

                                WriteText(415, intTop, 607, intTop + 18, 300, "- Self", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                            }
                            // The spouse special account row uses the same year split and the same
                            // 54-unit three-line caption after 2009.
                            line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["amountspouseSA"].ToString();
                            flt = SetDoubleValue(line25);
                            if (flt != 0.00)
                            {
                                if (BriteRel.TaxYear <= 2009)
                                {
                                    WriteText(28, intTop, 200, intTop + 18, 400, "(ii) In respect of the period 8/4/2009 - 31/12/2009 taxable at 25%:", "Left", "Tahoma", "Regular", "", 8);
                                }
                                else
                                {
                                    WriteText(28, intTop, 200, intTop + 18, 400, "Gross Interest received from Special Share Account(s)/Special ", "Left", "Tahoma", "Regular", "", 8);
                                    intTop = intTop + 18;
                                    detailband.Height = intTop;
                                    WriteText(28, intTop, 200, intTop + 18, 400, "Term Share Account(s)/Special Savings Account(s) on which  ", "Left", "Tahoma", "Regular", "", 8);
                                    intTop = intTop + 18;
                                    detailband.Height = intTop;
                                    WriteText(28, intTop, 200, intTop + 18, 400, "DIRT was deducted ", "Left", "Tahoma", "Regular", "", 8);
                                }

                                WriteText(415, intTop, 607, intTop + 18, 300, "- Spouse", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                            }
                        }
                        // Interest where DIRT was not deducted comes after the special account
                        // block, outside the deposit interest heading test. Up to 2009 the caption
                        // is one line; later years use a two-line caption.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["amountnotdedself"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            if (BriteRel.TaxYear <= 2009)
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "Gross Interest received (on which DIRT was not deducted):", "Left", "Tahoma", "Regular", "", 8);
                            }
                            else
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "Gross interest received where DIRT was not deducted by ", "Left", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                                WriteText(28, intTop, 200, intTop + 18, 400, "virtue of S. 256(1A) or 256(1B): ", "Left", "Tahoma", "Regular", "", 8);
                            }
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }

                        // The spouse not-deducted interest row uses the same year split as the
                        // self row.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["amountnotdedspouse"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            if (BriteRel.TaxYear <= 2009)
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "Gross Interest received (on which DIRT was not deducted)", "Left", "Tahoma", "Regular", "", 8);
                            }
                            else
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "Gross interest received where DIRT was not deducted by ", "Left", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                                WriteText(28, intTop, 200, intTop + 18, 400, "virtue of S. 256(1A) or 256(1B): ", "Left", "Tahoma", "Regular", "", 8);
                            }
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        //for GD
                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amountselfGD"]) != 0.00 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amountspouseGD"]) != 0.00
                            || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amountnotdeductedselfGD"]) != 0.00 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amountnotdeductedspouseGD"]) != 0.00
                            || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["grossreitself"]) != 0.00 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["grossreitspouse"]) != 0.00
                            || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["qualifynonresself"]) != 0.00 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["qualifynonresspouse"]) != 0.00)
                        {
                            // The Irish Dividends heading also counts the REIT and qualifying
                            // non-resident columns. The qualifying non-resident cells are passed
                            // through SetDoubleValue in this test but compared as text further
                            // down.
                            WriteText(8, intTop, 200, intTop + 20, 300, "Irish Dividends", "Left", "Tahoma", "Bold", "Black", 10);
                            intTop = intTop + 20;
                            detailband.Height = intTop;
                        }
                        // The GD columns hold dividends with withholding tax deducted in this
                        // layout, each printed with a two-line caption.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["amountselfGD"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Gross amount of Dividends from Irish Resident companies (from", "Left", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                            WriteText(28, intTop, 200, intTop + 18, 400, "which Dividend Withholding Tax was deducted):", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        // Spouse dividends with withholding tax deducted, from amountspouseGD.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["amountspouseGD"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Gross amount of Dividends from Irish Resident companies (from", "Left", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                            WriteText(28, intTop, 200, intTop + 18, 400, "which Dividend Withholding Tax was deducted):", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        // Dividends without withholding tax, self column, from
                        // amountnotdeductedselfGD.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["amountnotdeductedselfGD"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Gross amount of Dividends from Irish Resident companies (from", "Left", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                            WriteText(28, intTop, 200, intTop + 18, 400, "which Dividend Withholding Tax was not deducted):", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        // Dividends without withholding tax, spouse column, from
                        // amountnotdeductedspouseGD.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["amountnotdeductedspouseGD"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Gross amount of Dividends from Irish Resident companies (from", "Left", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                            WriteText(28, intTop, 200, intTop + 18, 400, "which Dividend Withholding Tax was not deducted):", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }

                        // REIT dividends use a two-line caption. The trailing spaces in the first
                        // caption line are passed through unchanged.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["grossreitself"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Gross amount of dividends received from a Real  ", "Left", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                            WriteText(28, intTop, 200, intTop + 18, 400, "Estate Investment Trust (REIT).", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        // Spouse REIT dividends, from grossreitspouse.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["grossreitspouse"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Gross amount of dividends received from a Real  ", "Left", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                            WriteText(28, intTop, 200, intTop + 18, 400, "Estate Investment Trust (REIT).", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }

                        // The qualifying non-resident question is only read for 2016 onward. Its
                        // answers are text, and an answer counts as given when, after upper-casing
                        // and trimming, it is neither empty nor NO.
                        if (BriteRel.TaxYear >= 2016)
                        {
                            line27 = PTaxPrintViewDataSet.Tables[0].Rows[0]["qualifynonresself"].ToString();
                            line29 = PTaxPrintViewDataSet.Tables[0].Rows[0]["qualifynonresspouse"].ToString();
                            // Worked case: " no " becomes "NO" and is skipped, "Yes" is printed,
                            // and an empty or DBNull cell is skipped. The printed text is the raw
                            // cell value, not the trimmed or upper-cased form.
                            if ((line27.ToUpper().Trim() != "NO" && line27.ToUpper().Trim() != "") || (line29.ToUpper().Trim() != "NO" && line29.ToUpper().Trim() != ""))
                            {
                                // The cursor moves 22 before this caption without updating the
                                // band height. The height catches up when a tag row below
                                // advances, and the outer test guarantees at least one tag row
                                // runs.
                                intTop = intTop + 22;
                                WriteText(28, intTop, 200, intTop + 22, 300, "qualifying non-resident person for the purposes pf S153 TCA 1997", "Left", "Tahoma", "Regular", "", 8);
                                if (line27.ToUpper().Trim() != "NO" && line27.ToUpper().Trim() != "")
                                {
                                    WriteText(415, intTop, 607, intTop + 18, 300, "- Self", "Left", "Tahoma", "Regular", "", 8);
                                    WriteText(615, intTop, 200, intTop + 18, 90, line27, "Right", "Tahoma", "Regular", "", 8);
                                    intTop = intTop + 18;
                                    detailband.Height = intTop;
                                }
                                if (line29.ToUpper().Trim() != "NO" && line29.ToUpper().Trim() != "")
                                {
                                    WriteText(415, intTop, 607, intTop + 18, 300, "- Spouse", "Left", "Tahoma", "Regular", "", 8);
                                    WriteText(615, intTop, 200, intTop + 18, 90, line29, "Right", "Tahoma", "Regular", "", 8);
                                    intTop = intTop + 18;
                                    detailband.Height = intTop;
                                }
                            }
                        }

                        // Settlement and covenant rows in the later layout read the same columns
                        // and use the same heading test as in the older layout.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["typepay"].ToString();
                        line27 = PTaxPrintViewDataSet.Tables[0].Rows[0]["typepayspouse"].ToString();
                        if (line25.Trim() != "" || line27.Trim() != "" || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["covenantself"]) != 0.00 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["covenantspouse"]) != 0.00
                            || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["covenanttaxdeductself"]) != 0.00 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["covenanttaxdeductspouse"]) != 0.00)
                        {
                            WriteText(8, intTop, 200, intTop + 20, 600, "Settlement, Covenant Income, Estate, Maintenance Payments, etc.", "Left", "Tahoma", "Bold", "Black", 10);
                            intTop = intTop + 20;
                            detailband.Height = intTop;
                        }

                        // The payment type is printed untrimmed in the 90-wide value column.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["typepay"].ToString();
                        if (line25 != "")
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Type(s) of payment(s):", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, line25, "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["typepayspouse"].ToString();
                        if (line25 != "")
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Type(s) of payment(s):", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, line25, "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }

                        // Gross amounts where tax was not deducted, self then spouse.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["covenantself"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Gross amount received or receivable, where tax was not deducted:", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["covenantspouse"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Gross amount received or receivable, where tax was not deducted", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }

                        // Gross amounts where tax was deducted, self then spouse.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["covenanttaxdeductself"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Gross amount received or receivable, where tax was deducted:", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["covenanttaxdeductspouse"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Gross amount received or receivable, where tax was deducted:", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        // In this layout, the patent heading test uses the OTH-suffixed other
                        // income columns rather than otherself and otherspouse.
                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["exemptnotdedself"]) != 0.00 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["exemptnotdedspouse"]) != 0.00
                            || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["exemptself"]) != 0.00 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["exemptspouse"]) != 0.00
                            || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["otherselfOTH"]) != 0.00 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["otherspouseOTH"]) != 0.00)
                        {
                            // After 2011 the heading reads as patent royalty income with tax
                            // deducted at source. Earlier years keep the non-exempt qualifying
                            // patents wording.
                            if (BriteRel.TaxYear > 2011)
                            {
                                WriteText(8, intTop, 200, intTop + 20, 450, "Patent royalty income where tax was deducted at source", "Left", "Tahoma", "Bold", "Black", 10);
                            }
                            else
                            {
                                WriteText(8, intTop, 200, intTop + 20, 400, "Income from non-exempt Qualifying Patents", "Left", "Tahoma", "Bold", "Black", 10);
                            }
                            intTop = intTop + 20;
                            detailband.Height = intTop;
                        }

                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["exemptnotdedself"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            // Before 2012 this row uses the royalty wording for tax not deducted.
                            // From 2012 it describes patent royalty income previously exempted
                            // under Sec. 234. Both captions take two lines.
                            if (BriteRel.TaxYear < 2012)
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "Gross amount of royalties or other sums received, where tax was not", "Left", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                                WriteText(28, intTop, 200, intTop + 18, 400, "deducted:", "Left", "Tahoma", "Regular", "", 8);
                            }
                            else
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "Gross amount of Irish Patent Royalty income previously", "Left", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                                WriteText(28, intTop, 200, intTop + 18, 400, "exempted under Sec. 234:", "Left", "Tahoma", "Regular", "", 8);
                            }
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        // The spouse previously-exempt or not-deducted royalty row uses the same
                        // year split.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["exemptnotdedspouse"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            if (BriteRel.TaxYear < 2012)
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "Gross amount of royalties or other sums received, where tax was not", "Left", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                                WriteText(28, intTop, 200, intTop + 18, 400, "deducted:", "Left", "Tahoma", "Regular", "", 8);
                            }
                            else
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "Gross amount of Irish Patent Royalty income previously", "Left", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                                WriteText(28, intTop, 200, intTop + 18, 400, "exempted under Sec. 234:", "Left", "Tahoma", "Regular", "", 8);
                            }
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        // From 2012 the other patent royalty caption fits on one line. The tag
                        // shares its row and the entry takes 18 units instead of 36.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["exemptself"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            if (BriteRel.TaxYear < 2012)
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "Gross amount of royalties or other sums received, where tax was", "Left", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                                WriteText(28, intTop, 200, intTop + 18, 400, "deducted:", "Left", "Tahoma", "Regular", "", 8);
                            }
                            else
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "Gross amount of other Irish Patent Royalty income", "Left", "Tahoma", "Regular", "", 8);
                            }
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        // The spouse exempt royalty row follows the same year split and heights as
                        // the self row.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["exemptspouse"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            if (BriteRel.TaxYear < 2012)
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "Gross amount of royalties or other sums received, where tax was", "Left", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                                WriteText(28, intTop, 200, intTop + 18, 400, "deducted:", "Left", "Tahoma", "Regular", "", 8);
                            }
                            else
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "Gross amount of other Irish Patent Royalty income", "Left", "Tahoma", "Regular", "", 8);
                            }
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        // Annuity-type other income in this layout comes from the OTH-suffixed
                        // columns, printed with the two-line caption.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["otherselfOTH"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Gross amount of Other Income received e.g. Annuities (from which", "Left", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                            WriteText(28, intTop, 200, intTop + 18, 400, "Irish Standard Rate Tax was deducted):", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        // Spouse annuity-type other income, from otherspouseOTH.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["otherspouseOTH"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Gross amount of Other Income received e.g. Annuities (from which", "Left", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                            WriteText(28, intTop, 200, intTop + 18, 400, "Irish Standard Rate Tax was deducted):", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }

                        // Patent rights capital-sum entries apply from 2023. Before that year none
                        // of these twelve columns is read.
                        if (BriteRel.TaxYear >= 2023)
                        {
                            if (
                            SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["resCapSumsSelf"]) != 0.00
                            || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["resCapSumsSpouse"]) != 0.00
                            || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["nonResCapSumsSelf"]) != 0.00
                            || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["nonResCapSumsSpouse"]) != 0.00
                            || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["patRightsAcquiredSelf"]) != 0.00
                            || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["patRightsAcquiredSpouse"]) != 0.00
                            || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["salesChargeThisYearSelf"]) != 0.00
                            || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["salesChargeThisYearSpouse"]) != 0.00
                            || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["salesChargePrevYearSelf"]) != 0.00
                            || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["salesChargePrevYearSpouse"]) != 0.00
                            || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["salesChargeTotalSelf"]) != 0.00
                            || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["salesChargeTotalSpouse"]) != 0.00
                            )
                            {
                                // This bold heading box is 650 wide, the widest in the section, so
                                // the Section 757 title fits on one line.
                                WriteText(8, intTop, 200, intTop + 20, 650, "Patent Rights - Transactions involving Capital Sums (Section 757)", "Left", "Tahoma", "Bold", "Black", 10);
                                intTop = intTop + 20;
                                detailband.Height = intTop;
                            }

                            // Each capital-sum pair is read into flt and fltSA together. A shared
                            // two-line caption is written if either is non-zero, then each side
                            // gets its own tag row.
                            line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["resCapSumsSelf"].ToString();
                            flt = SetDoubleValue(line25);
                            line27 = PTaxPrintViewDataSet.Tables[0].Rows[0]["resCapSumsSpouse"].ToString();
                            fltSA = SetDoubleValue(line27);
                            if (flt != 0.00 || fltSA != 0.00)
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "Resident person - Patent rights sold for capital sums in current year", "Left", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                                WriteText(28, intTop, 200, intTop + 18, 400, "of assessment s757(1) Net proceeds:", "Left", "Tahoma", "Regular", "", 8);
                            }
                            // With both sides non-zero, the self row sits beside the second
                            // caption line and the spouse row goes one row lower.
                            if (flt != 0.00)
                            {
                                WriteText(415, intTop, 607, intTop + 18, 300, "- Self", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                            }
                            if (fltSA != 0.00)
                            {
                                WriteText(415, intTop, 607, intTop + 18, 300, "- Spouse", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, fltSA.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                            }

                            // Non-resident sales for capital sums use the same shared-caption
                            // pattern.
                            line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["nonResCapSumsSelf"].ToString();
                            flt = SetDoubleValue(line25);
                            line27 = PTaxPrintViewDataSet.Tables[0].Rows[0]["nonResCapSumsSpouse"].ToString();
                            fltSA = SetDoubleValue(line27);
                            if (flt != 0.00 || fltSA != 0.00)
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "Non-resident person - Patent rights sold for capital sums in current year", "Left", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                                WriteText(28, intTop, 200, intTop + 18, 400, "of assessment s757(2) Net proceeds:", "Left", "Tahoma", "Regular", "", 8);
                            }
                            if (flt != 0.00)
                            {
                                WriteText(415, intTop, 607, intTop + 18, 300, "- Self", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                            }
                            if (fltSA != 0.00)
                            {
                                WriteText(415, intTop, 607, intTop + 18, 300, "- Spouse", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, fltSA.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                            }

                            // Patent rights acquired for capital sums, cost figures, use the same
                            // shared-caption pattern.
                            line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["patRightsAcquiredSelf"].ToString();
                            flt = SetDoubleValue(line25);
                            line27 = PTaxPrintViewDataSet.Tables[0].Rows[0]["patRightsAcquiredSpouse"].ToString();
                            fltSA = SetDoubleValue(line27);
                            if (flt != 0.00 || fltSA != 0.00)
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "Patent Rights acquired for capital sums in current", "Left", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                                WriteText(28, intTop, 200, intTop + 18, 400, "year of assessment Cost:", "Left", "Tahoma", "Regular", "", 8);
                            }
                            if (flt != 0.00)
                            {
                                WriteText(415, intTop, 607, intTop + 18, 300, "- Self", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                            }
                            if (fltSA != 0.00)
                            {
                                WriteText(415, intTop, 607, intTop + 18, 300, "- Spouse", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, fltSA.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                            }

                            // Net proceeds chargeable from sales in this year, self and spouse.
                            line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["salesChargeThisYearSelf"].ToString();
                            flt = SetDoubleValue(line25);
                            line27 = PTaxPrintViewDataSet.Tables[0].Rows[0]["salesChargeThisYearSpouse"].ToString();
                            fltSA = SetDoubleValue(line27);
                            if (flt != 0.00 || fltSA != 0.00)
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "Net Proceeds chargeable in current year from", "Left", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                                WriteText(28, intTop, 200, intTop + 18, 400, "sales in this year of assessment:", "Left", "Tahoma", "Regular", "", 8);
                            }
                            if (flt != 0.00)
                            {
                                WriteText(415, intTop, 607, intTop + 18, 300, "- Self", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                            }
                            if (fltSA != 0.00)
                            {
                                WriteText(415, intTop, 607, intTop + 18, 300, "- Spouse", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, fltSA.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                            }

                            // Net proceeds chargeable from sales in previous years, self and
                            // spouse.
                            line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["salesChargePrevYearSelf"].ToString();
                            flt = SetDoubleValue(line25);
                            line27 = PTaxPrintViewDataSet.Tables[0].Rows[0]["salesChargePrevYearSpouse"].ToString();
                            fltSA = SetDoubleValue(line27);
                            if (flt != 0.00 || fltSA != 0.00)
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "Net Proceeds chargeable in current year from sales", "Left", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                                WriteText(28, intTop, 200, intTop + 18, 400, "in previous years of assessment:", "Left", "Tahoma", "Regular", "", 8);
                            }
                            if (flt != 0.00)
                            {
                                WriteText(415, intTop, 607, intTop + 18, 300, "- Self", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                            }
                            if (fltSA != 0.00)
                            {
                                WriteText(415, intTop, 607, intTop + 18, 300, "- Spouse", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, fltSA.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                            }

                            line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["salesChargeTotalSelf"].ToString();
                            flt = SetDoubleValue(line25);
                            line27 = PTaxPrintViewDataSet.Tables[0].Rows[0]["salesChargeTotalSpouse"].ToString();
                            fltSA = SetDoubleValue(line27);
                            // In the total pair, the one-line caption and both tag rows sit inside
                            // a single non-zero test.
                            if (flt != 0.00 || fltSA != 0.00)
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "Total chargeable under s757 in current year of assessment:", "Left", "Tahoma", "Regular", "", 8);
                                if (flt != 0.00)
                                {
                                    WriteText(415, intTop, 607, intTop + 18, 300, "- Self", "Left", "Tahoma", "Regular", "", 8);
                                    WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                                    intTop = intTop + 18;
                                    detailband.Height = intTop;
                                }
                                if (fltSA != 0.00)
                                {
                                    WriteText(415, intTop, 607, intTop + 18, 300, "- Spouse", "Left", "Tahoma", "Regular", "", 8);
                                    WriteText(615, intTop, 200, intTop + 18, 90, fltSA.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                                    intTop = intTop + 18;
                                    detailband.Height = intTop;
                                }
                            }
                        }

                        // Loading the undertakings table overwrites boolPrintViewRecordExist. From
                        // here on the flag describes PTaxPrintViewDataSet1, not the main income
                        // row.
                        FillCalcDataSetNew("PTaxInvestmentUndertakings");
                        if (boolPrintViewRecordExist)
                        {
                            // Every undertakings row is listed in table order. An empty table
                            // means the loop body never runs.
                            for (Int32 int1 = 0; int1 < PTaxPrintViewDataSet1.Tables[0].Rows.Count; int1++)
                            {
                                // A row gets its numbered heading only when one of its eight gain
                                // amounts is non-zero or either name-and-address text is
                                // non-empty.
                                if (SetDoubleValue(PTaxPrintViewDataSet1.Tables[0].Rows[int1]["gaindisposallower26self"]) != 0.00 || SetDoubleValue(PTaxPrintViewDataSet1.Tables[0].Rows[int1]["gaindisposallower26spouse"]) != 0.00
                                    || SetDoubleValue(PTaxPrintViewDataSet1.Tables[0].Rows[int1]["gaindisposallowerself"]) != 0.00 || SetDoubleValue(PTaxPrintViewDataSet1.Tables[0].Rows[int1]["gaindisposallowerspouse"]) != 0.00
                                    || SetDoubleValue(PTaxPrintViewDataSet1.Tables[0].Rows[int1]["gaindisposalhigher46self"]) != 0.00 || SetDoubleValue(PTaxPrintViewDataSet1.Tables[0].Rows[int1]["gaindisposalhigher46spouse"]) != 0.00
                                    || SetDoubleValue(PTaxPrintViewDataSet1.Tables[0].Rows[int1]["gaindisposalhigherself"]) != 0.00 || SetDoubleValue(PTaxPrintViewDataSet1.Tables[0].Rows[int1]["gaindisposalhigherspouse"]) != 0.00
                                    || PTaxPrintViewDataSet1.Tables[0].Rows[int1]["nameaddressself"].ToString() != "" || PTaxPrintViewDataSet1.Tables[0].Rows[int1]["nameaddressspouse"].ToString() != "")
                                {
                                    // boolExist is a class field. This method only ever sets it to
                                    // true, and only when an undertakings row has something to
                                    // show.
                                    boolExist = true;
                                    // Numbering is one-based and counts every row. With three rows
                                    // where the middle one is empty, the headings read "1 of 3"
                                    // and "3 of 3".
                                    WriteText(28, intTop, 200, intTop + 20, 300, "Investment Undertakings " + (int1 + 1).ToString() + " of " + PTaxPrintViewDataSet1.Tables[0].Rows.Count.ToString(), "Left", "Tahoma", "Bold", "Black", 8);
                                    intTop = intTop + 20;
                                    detailband.Height = intTop;
                                }

                                // The 26% gain rows always carry the fixed start-of-2009 label,
                                // with no year test.
                                line25 = PTaxPrintViewDataSet1.Tables[0].Rows[int1]["gaindisposallower26self"].ToString();
                                flt = SetDoubleValue(line25);
                                if (flt != 0.00)
                                {
                                    WriteText(28, intTop, 200, intTop + 18, 400, "(i) In respect of the period 1/1/2009 - 7/4/2009 taxable at 26%:", "Left", "Tahoma", "Regular", "", 8);
                                    WriteText(415, intTop, 607, intTop + 18, 300, "- Self", "Left", "Tahoma", "Regular", "", 8);
                                    WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                                    intTop = intTop + 18;
                                    detailband.Height = intTop;
                                }
                                // Spouse 26% gain, from gaindisposallower26spouse.
                                line25 = PTaxPrintViewDataSet1.Tables[0].Rows[int1]["gaindisposallower26spouse"].ToString();
                                flt = SetDoubleValue(line25);
                                if (flt != 0.00)
                                {
                                    WriteText(28, intTop, 200, intTop + 18, 400, "(i) In respect of the period 1/1/2009 - 7/4/2009 taxable at 26%:", "Left", "Tahoma", "Regular", "", 8);
                                    WriteText(415, intTop, 607, intTop + 18, 300, "- Spouse", "Left", "Tahoma", "Regular", "", 8);
                                    WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                                    intTop = intTop + 18;
                                    detailband.Height = intTop;
                                }

                                // This caption uses a greater-than-zero test, while the value rows
                                // below use non-zero. A negative gain therefore prints its row
                                // without this caption.
                                if (SetDoubleValue(PTaxPrintViewDataSet1.Tables[0].Rows[int1]["gaindisposallowerself"].ToString()) > 0.00
                                    || SetDoubleValue(PTaxPrintViewDataSet1.Tables[0].Rows[int1]["gaindisposallowerspouse"].ToString()) > 0.00)
                                {
                                    WriteText(28, intTop, 200, intTop + 18, 400, "Gain on deemed disposal (S.739E(1)(b))", "Left", "Tahoma", "Regular", "", 8);
                                    intTop = intTop + 18;
                                    detailband.Height = intTop;
                                }
                                line25 = PTaxPrintViewDataSet1.Tables[0].Rows[int1]["gaindisposallowerself"].ToString();
                                flt = SetDoubleValue(line25);
                                if (flt != 0.00)
                                {
                                    // Lower-rate gain labels: up to 2009 the period wording at
                                    // 28%, 2010 gives 28%, 2011 to 2013 give 36%, and 2014 onward
                                    // gives 41%.
                                    if (BriteRel.TaxYear <= 2009)
                                    {
                                        WriteText(28, intTop, 200, intTop + 18, 400, "(ii) In respect of the period 8/4/2009 - 31/12/2009 taxable at 28%:", "Left", "Tahoma", "Regular", "", 8);
                                    }
                                    else if (BriteRel.TaxYear == 2010)
                                    {
                                        WriteText(28, intTop, 200, intTop + 18, 400, "Taxable at 28% :", "Left", "Tahoma", "Regular", "", 8);
                                    }
                                    else if (BriteRel.TaxYear >= 2011 && BriteRel.TaxYear < 2014)
                                    {
                                        WriteText(28, intTop, 200, intTop + 18, 400, "Taxable at 36% :", "Left", "Tahoma", "Regular", "", 8);
                                    }
                                    else
                                    {
                                        WriteText(28, intTop, 200, intTop + 18, 400, "Taxable at 41% :", "Left", "Tahoma", "Regular", "", 8);
                                    }

                                    WriteText(415, intTop, 607, intTop + 18, 300, "- Self", "Left", "Tahoma", "Regular", "", 8);
                                    WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                                    intTop = intTop + 18;
                                    detailband.Height = intTop;
                                }
                                line25 = PTaxPrintViewDataSet1.Tables[0].Rows[int1]["gaindisposallowerspouse"].ToString();
                                flt = SetDoubleValue(line25);
                                if (flt != 0.00)
                                {
                                    // The spouse lower-rate gain uses the same year bands as the
                                    // self row.
                                    if (BriteRel.TaxYear <= 2009)
                                    {
                                        WriteText(28, intTop, 200, intTop + 18, 400, "(ii) In respect of the period 8/4/2009 - 31/12/2009 taxable at 28%:", "Left", "Tahoma", "Regular", "", 8);
                                    }
                                    else if (BriteRel.TaxYear == 2010)
                                    {
                                        WriteText(28, intTop, 200, intTop + 18, 400, "Taxable at 28% :", "Left", "Tahoma", "Regular", "", 8);
                                    }
                                    else if (BriteRel.TaxYear >= 2011 && BriteRel.TaxYear < 2014)
                                    {
                                        WriteText(28, intTop, 200, intTop + 18, 400, "Taxable at 36% :", "Left", "Tahoma", "Regular", "", 8);
                                    }
                                    else
                                    {
                                        WriteText(28, intTop, 200, intTop + 18, 400, "Taxable at 41% :", "Left", "Tahoma", "Regular", "", 8);
                                    }

                                    WriteText(415, intTop, 607, intTop + 18, 300, "- Spouse", "Left", "Tahoma", "Regular", "", 8);
                                    WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                                    intTop = intTop + 18;
                                    detailband.Height = intTop;
                                }

                                // The 46% gain rows carry the fixed start-of-2009 label, with no
                                // year test.
                                line25 = PTaxPrintViewDataSet1.Tables[0].Rows[int1]["gaindisposalhigher46self"].ToString();
                                flt = SetDoubleValue(line25);
                                if (flt != 0.00)
                                {
                                    WriteText(28, intTop, 200, intTop + 18, 400, "(i) In respect of the period 1/1/2009 - 7/4/2009 taxable at 46%:", "Left", "Tahoma", "Regular", "", 8);
                                    WriteText(415, intTop, 607, intTop + 18, 300, "- Self", "Left", "Tahoma", "Regular", "", 8);
                                    WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                                    intTop = intTop + 18;
                                    detailband.Height = intTop;
                                }
                                // Spouse 46% gain, from gaindisposalhigher46spouse.
                                line25 = PTaxPrintViewDataSet1.Tables[0].Rows[int1]["gaindisposalhigher46spouse"].ToString();
                                flt = SetDoubleValue(line25);
                                if (flt != 0.00)
                                {
                                    WriteText(28, intTop, 200, intTop + 18, 400, "(i) In respect of the period 1/1/2009 - 7/4/2009 taxable at 46%:", "Left", "Tahoma", "Regular", "", 8);
                                    WriteText(415, intTop, 607, intTop + 18, 300, "- Spouse", "Left", "Tahoma", "Regular", "", 8);
                                    WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                                    intTop = intTop + 18;
                                    detailband.Height = intTop;
                                }

                                // The higher-rate deemed disposal caption uses the same
                                // greater-than-zero test as the lower-rate caption.
                                if (SetDoubleValue(PTaxPrintViewDataSet1.Tables[0].Rows[int1]["gaindisposalhigherself"].ToString()) > 0.00
                                    || SetDoubleValue(PTaxPrintViewDataSet1.Tables[0].Rows[int1]["gaindisposalhigherspouse"].ToString()) > 0.00)
                                {
                                    WriteText(28, intTop, 200, intTop + 18, 400, "Gain on deemed disposal (S.739E(1)(ba))", "Left", "Tahoma", "Regular", "", 8);
                                    intTop = intTop + 18;
                                    detailband.Height = intTop;
                                }
                                line25 = PTaxPrintViewDataSet1.Tables[0].Rows[int1]["gaindisposalhigherself"].ToString();
                                flt = SetDoubleValue(line25);
                                if (flt != 0.00)
                                {
                                    // Higher-rate gain labels follow the same year bands as the
                                    // lower ones: 48% up to 2009, 48% in 2010, 56% for 2011 to
                                    // 2013, and 60% from 2014.
                                    if (BriteRel.TaxYear <= 2009)
                                    {
                                        WriteText(28, intTop, 200, intTop + 18, 400, "(ii) In respect of the period 8/4/2009 - 31/12/2009 taxable at 48%:", "Left", "Tahoma", "Regular", "", 8);
                                    }
                                    else if (BriteRel.TaxYear == 2010)
                                    {
                                        WriteText(28, intTop, 200, intTop + 18, 400, "Taxable at 48% :", "Left", "Tahoma", "Regular", "", 8);
                                    }
                                    else if (BriteRel.TaxYear >= 2011 && BriteRel.TaxYear < 2014)
                                    {
                                        WriteText(28, intTop, 200, intTop + 18, 400, "Taxable at 56% :", "Left", "Tahoma", "Regular", "", 8);
                                    }
                                    else
                                    {
                                        WriteText(28, intTop, 200, intTop + 18, 400, "Taxable at 60% :", "Left", "Tahoma", "Regular", "", 8);
                                    }

                                    WriteText(415, intTop, 607, intTop + 18, 300, "- Self", "Left", "Tahoma", "Regular", "", 8);
                                    WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                                    intTop = intTop + 18;
                                    detailband.Height = intTop;
                                }
                                line25 = PTaxPrintViewDataSet1.Tables[0].Rows[int1]["gaindisposalhigherspouse"].ToString();
                                flt = SetDoubleValue(line25);
                                if (flt != 0.00)
                                {
                                    // The spouse higher-rate gain uses the same year bands as the
                                    // self row.
                                    if (BriteRel.TaxYear <= 2009)
                                    {
                                        WriteText(28, intTop, 200, intTop + 18, 400, "(ii) In respect of the period 8/4/2009 - 31/12/2009 taxable at 48%:", "Left", "Tahoma", "Regular", "", 8);
                                    }
                                    else if (BriteRel.TaxYear == 2010)
                                    {
                                        WriteText(28, intTop, 200, intTop + 18, 400, "Taxable at 48% :", "Left", "Tahoma", "Regular", "", 8);
                                    }
                                    else if (BriteRel.TaxYear >= 2011 && BriteRel.TaxYear < 2014)
                                    {
                                        WriteText(28, intTop, 200, intTop + 18, 400, "Taxable at 56% :", "Left", "Tahoma", "Regular", "", 8);
                                    }
                                    else
                                    {
                                        WriteText(28, intTop, 200, intTop + 18, 400, "Taxable at 60% :", "Left", "Tahoma", "Regular", "", 8);
                                    }

                                    WriteText(415, intTop, 607, intTop + 18, 300, "- Spouse", "Left", "Tahoma", "Regular", "", 8);
                                    WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                                    intTop = intTop + 18;
                                    detailband.Height = intTop;
                                }
                                // Name and address text has each carriage return and line feed
                                // pair replaced by a space before its length is measured.
                                line25 = PTaxPrintViewDataSet1.Tables[0].Rows[int1]["nameaddressself"].ToString();
                                if (line25 != "")
                                {
                                    if (line25.Contains("\r\n"))
                                    {
                                        line25 = line25.Replace("\r\n", " ");
                                    }
                                    // The two caption lines are placed 18 apart, but the band
                                    // height is not set until the value row below is written.
                                    WriteText(28, intTop, 200, intTop + 18, 400, "Name and address of Investment Undertaking (Section 739E(2a)(d)", "Left", "Tahoma", "Regular", "", 8);
                                    intTop = intTop + 18;
                                    WriteText(28, intTop, 200, intTop + 18, 400, "TCA 1997):", "Left", "Tahoma", "Regular", "", 8);
                                    // Addresses over 35 characters are wrapped. SplitLine is
                                    // called with 40, and its int result is used as the block
                                    // height, so intTop and the band grow by that amount. If
                                    // SplitLine throws, one 18-unit row is assumed.
                                    if (line25.Length > 35)
                                    {
                                        int inti = 0;
                                        WriteText(415, intTop, 515, intTop + 18, 100, "- Self", "Left", "Tahoma", "Regular", "", 8);
                                        try
                                        {
                                            inti = SplitLine(line25, 40);
                                        }
                                        catch (Exception)
                                        {
                                            inti = 18;
                                        }
                                        // The wrapped text starts at 460, is 245 wide and ends at
                                        // 705. Its bottom is intTop plus the height from
                                        // SplitLine.
                                        WriteText(460, intTop, 200, intTop + inti, 245, line25, "Right", "Tahoma", "Regular", "", 8);
                                        intTop = intTop + inti;
                                        detailband.Height = intTop;
                                    }
                                    else
                                    {
                                        // Short addresses share the tag's row. The text box starts
                                        // at 415 and is 290 wide, right-aligned, so it spans the
                                        // tag column and ends at 705 like the amount box.
                                        WriteText(415, intTop, 607, intTop + 18, 300, "- Self", "Left", "Tahoma", "Regular", "", 8);
                                        	WriteText(415, intTop, 200, intTop + 18, 90+200, line25, "Right", "Tahoma", "Regular", "", 8);
                                        intTop = intTop + 18;
                                        detailband.Height = intTop;
                                    }
                                }
                                // The spouse name and address follow the same replacement,
                                // 35-character test and SplitLine fallback as the self entry.
                                line25 = PTaxPrintViewDataSet1.Tables[0].Rows[int1]["nameaddressspouse"].ToString();
                                if (line25 != "")
                                {
                                    if (line25.Contains("\r\n"))
                                    {
                                        line25 = line25.Replace("\r\n", " ");
                                    }
                                    WriteText(28, intTop, 200, intTop + 18, 400, "Name and address of Investment Undertaking (Section 739E(2a)(d)", "Left", "Tahoma", "Regular", "", 8);
                                    intTop = intTop + 18;
                                    WriteText(28, intTop, 200, intTop + 18, 400, "TCA 1997):", "Left", "Tahoma", "Regular", "", 8);
                                    if (line25.Length > 35)
                                    {
                                        int inti = 0;
                                        WriteText(415, intTop, 515, intTop + 18, 100, "- Spouse", "Left", "Tahoma", "Regular", "", 8);
                                        try
                                        {
                                            // If SplitLine throws for the spouse address, the
                                            // block falls back to 18 units.
                                            inti = SplitLine(line25, 40);
                                        }
                                        catch (Exception)
                                        {
                                            inti = 18;
                                        }
                                        WriteText(460, intTop, 200, intTop + inti, 245, line25, "Right", "Tahoma", "Regular", "", 8);
                                        intTop = intTop + inti;
                                        detailband.Height = intTop;
                                    }
                                    else
                                    {
                                        WriteText(415, intTop, 607, intTop + 18, 300, "- Spouse", "Left", "Tahoma", "Regular", "", 8);
                                        WriteText(415, intTop, 200, intTop + 18, 90+200, line25, "Right", "Tahoma", "Regular", "", 8);
                                        intTop = intTop + 18;
                                        detailband.Height = intTop;
                                    }
                                }
                            }

                        }
                        //Prepare REIT Section
                        PreparePTaxRealEstateFunds(false);

                        // In this layout, income not shown elsewhere is written after the
                        // undertakings rows and the REIT helper, so it closes the section.
                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["nseamountself"]) != 0.00 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["nseamountspouse"]) != 0.00
                            || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["taxdedself"]) != 0.00 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["taxdedspouse"]) != 0.00
                            || PTaxPrintViewDataSet.Tables[0].Rows[0]["nsedescriptionself"].ToString().Trim() != "" || PTaxPrintViewDataSet.Tables[0].Rows[0]["nsedescriptionspouse"].ToString().Trim() != "")
                        {
                            WriteText(8, intTop, 200, intTop + 20, 400, "Income From Sources Not Shown Elsewhere", "Left", "Tahoma", "Bold", "Black", 10);
                            intTop = intTop + 20;
                            detailband.Height = intTop;
                        }

                        // Gross income not shown elsewhere, self column, masked like all amounts.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["nseamountself"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Gross amount of income from sources not shown elsewhere:", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["nseamountspouse"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Gross amount of income from sources not shown elsewhere", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }

                        // Tax deducted on income not shown elsewhere, printed after both gross
                        // amounts.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["taxdedself"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Amount of Tax Deducted on Income not Shown Elsewhere:", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["taxdedspouse"].ToString();
                        flt = SetDoubleValue(line25);
                        if (flt != 0.00)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Amount of Tax Deducted on Income not Shown Elsewhere:", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, "- Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, flt.ToString(flmask), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }

                        // Descriptions here get the same line-break replacement and 35-character
                        // wrap test as the undertaking addresses.
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["nsedescriptionself"].ToString();
                        if (line25 != "")
                        {
                            if (line25.Contains("\r\n"))
                            {
                                line25 = line25.Replace("\r\n", " ");
                            }
                            WriteText(28, intTop, 200, intTop + 18, 400, "Details of income source(s):", "Left", "Tahoma", "Regular", "", 8);
                            if (line25.Length > 35)
                            {
                                int inti = 0;
                                WriteText(415, intTop, 607, intTop + 18, 300, "- Self", "Left", "Tahoma", "Regular", "", 8);
                                try
                                {
                                    // The SplitLine result sets the height of the wrapped
                                    // description. An exception falls back to 18.
                                    inti = SplitLine(line25, 40);
                                }
                                catch (Exception)
                                {
                                    inti = 18;
                                }
                                WriteText(460, intTop, 200, intTop + inti, 245, line25, "Right", "Tahoma", "Regular", "", 8);
                                intTop = intTop + inti;
                                detailband.Height = intTop;
                            }
                            else
                            {
                                // Short self descriptions use the narrow tag box ending at 515 and
                                // a 190-wide text box starting at 515, which also ends at 705.
                                WriteText(415, intTop, 515, intTop + 18, 100, "- Self", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(515, intTop, 200, intTop + 18, 190, line25, "Right", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                            }
                        }
                        line25 = PTaxPrintViewDataSet.Tables[0].Rows[0]["nsedescriptionspouse"].ToString();
                        if (line25 != "")
                        {
                            if (line25.Contains("\r\n"))
                            {
                                line25 = line25.Replace("\r\n", " ");
                            }
                            // The spouse details caption is written before the length test, so it
                            // appears whether or not the text is wrapped.
                            WriteText(28, intTop, 200, intTop + 18, 400, "Details of income source(s):", "Left", "Tahoma", "Regular", "", 8);
                            if (line25.Length > 35)
                            {
                                int inti = 0;
                                WriteText(415, intTop, 607, intTop + 18, 300, "- Spouse", "Left", "Tahoma", "Regular", "", 8);
                                try
                                {
                                    // Same wrap height rule as the self description, including the
                                    // 18-unit fallback.
                                    inti = SplitLine(line25, 40);
                                }
                                catch (Exception)
                                {
                                    inti = 18;
                                }
                                WriteText(460, intTop, 200, intTop + inti, 245, line25, "Right", "Tahoma", "Regular", "", 8);
                                intTop = intTop + inti;
                                detailband.Height = intTop;
                            }
                            else
                            {
                                WriteText(415, intTop, 607, intTop + 18, 300, "- Spouse", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(515, intTop, 200, intTop + 18, 190, line25, "Right", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                            }
                        }
                    }
                }
                else
                {
                    // Writes a one-row note in regular 8-point text when the record flag is false
                    // at this point.
                    WriteText(28, intTop, 200, intTop + 18, 300, "There are no entries in this section", "Left", "Tahoma", "", "Black", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }
            }
        }

    }
}
