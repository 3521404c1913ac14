/*
 * Builds the PAYE/BIK/Pensions part of a DevExpress report by writing text rows into detailband.
 * Each row moves the shared intTop cursor down, and detailband.Height is set to follow it. The
 * code first counts the client's rows in five tables for the current tax year to decide whether to
 * print "no entries" placeholders or stop early. It then prints one block per employment record, a
 * second part driven by the print-view data that FillCalcDataSet loads, foreign earnings days,
 * share option elections and directorships. Each FillCalcDataSet call replaces the data that the
 * checks and reads after it use, so the order of the sections matters.
 */
using System;
using System.Data;
using DevExpress.XtraReports.UI;
using System.Data.OleDb;
using PT_WinDataLayer;
using PT_BusinessLayer;

namespace Personal_TAX
{
    public partial class ReportForm11 : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Draws every section for the client and year held in BriteRel, working downwards from the
        /// current intTop, and leaves intTop at the bottom of what it drew. It can return early in
        /// two places (after the all-empty placeholder and when PTaxPayeBikPensions has no
        /// print-view row). The rest of the layout must therefore read intTop and detailband.Height
        /// after this call, not assume a fixed height. State is shared through class fields rather
        /// than a return value: intTop, detailband, boolExist, boolPrintViewRecordExist and
        /// PTaxPrintViewDataSet.
        /// </summary>
        private void PreparePayeBikPensionData2016()
        {
            // The five counts decide which placeholders are printed and whether the method stops
            // early. Despite the names, intEmploymentExist holds the PTaxPayeBikPensions count and
            // intEmploymentPenExist holds the PTAXEmployments count. The checks further down use
            // them in that sense, so keep this mapping if either query is changed.
            int intEmploymentExist, intEmploymentPenExist, intForeignExist, intElectSoldsExist, intDirectorShipsExist;
            // The where clause is built by joining BriteRel.ClientID and BriteRel.PTaxYearID into
            // the text, so the counts are for this client and this tax-year record only. The same
            // pattern is repeated for the three later counts.
            intEmploymentExist = RelateFunctions.GetRecordCount("PTaxPayeBikPensions", "Where ClientID=" + BriteRel.ClientID + " and PTAXYearID=" + BriteRel.PTaxYearID);
            intEmploymentPenExist = RelateFunctions.GetRecordCount("PTAXEmployments", "Where ClientID=" + BriteRel.ClientID + " and PTAXYearID=" + BriteRel.PTaxYearID);

            // Part (1) gets a placeholder when neither the PAYE/BIK/pension table nor the
            // employments table has a row. For example, with zero rows in both but three foreign
            // earnings rows, the "(1)" heading and its "no entries" line are drawn here. The
            // method then carries on, because the check below still finds data.
            if (intEmploymentExist == 0 && intEmploymentPenExist == 0)
            {
                // Each placeholder leaves a 20-unit gap, draws a 22-unit-high heading, then moves
                // 22 for the message line and 22 more after it. detailband.Height is reset after
                // each step so the band always covers the last row drawn.
                intTop += 20;
                detailband.Height = intTop;
                WriteText(8, intTop, 200, intTop + 22, 300, "PAYE/BIK/Pensions(1)", "Left", "Tahoma", "Bold", "Black", 12);
                intTop += 22;
                detailband.Height = intTop;
                WriteText(28, intTop, 200, intTop + 18, 300, "There are no entries in this section", "Left", "Tahoma", "", "Black", 8);
                intTop += 22;
                detailband.Height = intTop;
            }

            // Three more counts cover foreign earnings deductions, the share option election table
            // and directorships. Together with the two above, they decide whether anything at all
            // can be printed in either part.
            intForeignExist = RelateFunctions.GetRecordCount("PTaxForeignEarningDeduction", "Where ClientID=" + BriteRel.ClientID + " and PTAXYearID=" + BriteRel.PTaxYearID);
            intElectSoldsExist = RelateFunctions.GetRecordCount("PTaxElectionSection2008", "Where ClientID=" + BriteRel.ClientID + " and PTAXYearID=" + BriteRel.PTaxYearID);
            intDirectorShipsExist = RelateFunctions.GetRecordCount("PTaxDirectorships", "Where ClientID=" + BriteRel.ClientID + " and PTAXYearID=" + BriteRel.PTaxYearID);

            // When all five counts are zero, nothing below has data, so the "(2)" placeholder is
            // drawn and the method returns. In that case the "(1)" placeholder from the check
            // above has already been drawn, so the page shows both empty headings one after the
            // other.
            if (intEmploymentPenExist == 0 && intEmploymentExist == 0 && intForeignExist == 0 && 
                intElectSoldsExist == 0 && intDirectorShipsExist == 0)
            {
                intTop += 20;
                detailband.Height = intTop;
                WriteText(8, intTop, 200, intTop + 22, 300, "PAYE/BIK/Pensions(2)", "Left", "Tahoma", "Bold", "Black", 12);
                intTop += 22;
                detailband.Height = intTop;
                WriteText(28, intTop, 200, intTop + 18, 300, "There are no entries in this section", "Left", "Tahoma", "", "Black", 8);
                intTop += 22;
                detailband.Height = intTop;
                // Returning here skips every later section, including the directorships block at
                // the end. That is consistent only because intDirectorShipsExist is part of the
                // zero check above.
                return;
            }

            // totalspacesself is the "- " prefix put before the "Self" and "Spouse" tags, so a
            // value row reads "- Self" beside its amount.
            String totalspacesself = "- ";
            String strtextself;
            String strtextspouse;

            DataTable dt;

            // The two text holders and the number holders below are scratch values reused by every
            // section. Each section assigns them before reading, so a section never relies on what
            // the previous one left behind.
            strtextself = "";
            strtextspouse = "";

            String strvals = "";
            String strValue = "";
            // dblvals holds the Self figure and dblval the Spouse figure in each self/spouse pair
            // below. The names differ by one letter, so take care when copying a block not to swap
            // them.
            double dblval = 0.0;
            double dblvals = 0.0;

            // boolExist records whether part (1) drew any real content. It is tested at the end of
            // part (1) to decide on the placeholder, then cleared and reused the same way for part
            // (2).
            boolExist = false;

            // This call is followed by a check of boolPrintViewRecordExist, so the employment
            // block below runs only when this call leaves that flag true for PTAXEmployments.
            FillCalcDataSet("PTAXEmployments");
            // dt starts as an empty table so the later row-count test still has a table to read
            // when the employment block is skipped.
            dt = new DataTable();


            // The per-employment listing runs only when FillCalcDataSet found print-view data for
            // PTAXEmployments. It sets boolExist up front, so the part (1) placeholder is
            // suppressed even if the fetch below returns no rows.
            if (boolPrintViewRecordExist == true)
            {
                boolExist = true;
                intTop += 20;
                detailband.Height = intTop;
                // IsPageBreak is handed the current band height plus 40 before the heading is
                // written. The heading and the first employment label are therefore checked
                // together rather than the heading alone.
                IsPageBreak(detailband.Height + 40);

                WriteText(8, intTop, 200, intTop + 22, 300, "PAYE/BIK/Pensions(1)", "Left", "Tahoma", "Bold", "Black", 12);
                intTop += 22;



                PTaxEmploymentDBL objEmploymentDBL = new PTaxEmploymentDBL();
                clsPTaxEmployment objEmploymentBLL = new clsPTaxEmployment();

                // The employment rows are fetched through the data layer using the client id, the
                // tax-year id, the connection string and the calendar tax year. Each row becomes
                // one "Employment n" block in the loop below.
                dt = objEmploymentDBL.FetchPTaxEmploymentAll(BriteRel.ClientID, BriteRel.PTaxYearID,
                                                             BriteRel.ConnectionString, BriteRel.TaxYear);

                if (dt.Rows.Count > 0)
                {

                    // The label is built by appending the record number and is reset at the end of
                    // each pass. The first row therefore shows "Employment 1" and the second
                    // "Employment 2". Without the reset at the bottom, the second label would read
                    // "Employment 12".
                    string strempNO = "Employment " ;
                    int recno = 1;
                    foreach (DataRow drow in dt.Rows)
                    {
                        strempNO += recno;
                        
                        // The label gets an 18-unit gap above and 18 below. Only intTop moves
                        // here; detailband.Height catches up at the end of the employment block.
                        intTop = intTop + 18;
                        WriteText(20, intTop, 200, intTop + 18, 300, strempNO, "Left", "Tahoma", "Bold", "", 9);
                        intTop = intTop + 18;



                       #region

                        // Each employment block starts with the Self/Spouse row. The label sits at
                        // left offset 28 and its value is right-aligned in the column starting at
                        // 615, the same column used for every amount in this loop.
                        WriteText(28, intTop, 200, intTop + 18, 300, "Self / Spouse :", "Left", "Tahoma", "Regular", "", 8);

                        // The stored indicator is rewritten in the row: "YES" in any case or with
                        // surrounding spaces becomes "Spouse", and anything else, including empty,
                        // becomes "Self". Any exception from the assignment is swallowed, and the
                        // row keeps its stored value, which is then printed as is.
                        try {
                            drow["indicatorselforspouse"] = (SetString(drow["indicatorselforspouse"]).Trim().ToUpper() == "YES" ? "Spouse" : "Self");
                        } catch { }

                        // After the rewrite above the value is normally "Self" or "Spouse". The
                        // length test only guards the case where the assignment failed and the
                        // original cell was empty.
                        if (SetString(drow["indicatorselforspouse"]).Trim().Length > 0)
                        {
                            WriteText(615, intTop, 200, intTop + 18, 90, SetString(drow["indicatorselforspouse"]).ToString().Trim(), "Right", "Tahoma", "Regular", "", 8);
                           
                        }

                       
                        #endregion

                        #region

                        // The employer name row exists only for 2017 and later. Its value is
                        // right-aligned in a wider 440 box starting at 270, so long names have
                        // room to the left of the amount column.
                        if (BriteRel.TaxYear >= 2017)
                        {
                            intTop += 22;
                            WriteText(28, intTop, 200, intTop + 18, 300, "Employer Name : ", "Left", "Tahoma", "Regular", "", 8);      
                            
                            
                            if (SetString(drow["employername"]).Trim().Length > 0)
                                WriteText(270, intTop, 200, intTop + 18, 440, SetString(drow["employername"]).Trim(), "Right", "Tahoma", "Regular", "", 8);
                            
                        }
                        
                        // From here on, each row moves 22 before its label. The label and its
                        // value therefore share one line, and the next row starts 22 below.
                        intTop += 22;
                        WriteText(28, intTop, 200, intTop + 18, 400, "Employer’s PAYE registered number (available from your P60/P45) :", "Left", "Tahoma", "Regular", "", 8);      
                        
                        // The PAYE registered number is printed as stored text, trimmed. An empty
                        // or whitespace-only value leaves the row with only its label.
                        if (SetString(drow["empp1number"]).Trim().Length > 0)
                            WriteText(615, intTop, 200, intTop + 18, 90, SetString(drow["empp1number"]).Trim(), "Right", "Tahoma", "Regular", "", 8);
                        


                        #endregion


                        #region


                        intTop += 22;
                        // Before 2020 the gross-income label runs over two lines, moving 14
                        // between them, so the amount lands beside the second line. From 2020 it
                        // is one line with the amount beside it.
                        if (BriteRel.TaxYear < 2020)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 350, "Gross amount of taxable income for this employment/pension", "Left", "Tahoma", "Regular", "", 8);      
                            intTop += 14;
                            WriteText(28, intTop, 200, intTop + 18, 300, "(available from your P60/P45) :", "Left", "Tahoma", "Regular", "", 8);
                           
                        }
                        else
                        {
                            WriteText(28, intTop, 200, intTop + 18, 350, "Gross amount of taxable income for this employment/pension :", "Left", "Tahoma", "Regular", "", 8);
                           
                        }

                      
                        // The amount prints only when it is above zero, so zero and negative
                        // figures leave the row blank. The format puts in group separators and two
                        // decimals: 1234567.5 shows as "1,234,567.50" and 0.5 as "0.50".
                        if (SetDoubleValue(drow["amtit"])> 0)
                            WriteText(615, intTop, 200, intTop + 18, 90, SetDoubleValue(drow["amtit"]).ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                        #endregion

                        #region
                        intTop += 22;
                        WriteText(28, intTop, 200, intTop + 18, 100, "Source of income :", "Left", "Tahoma", "Regular", "", 8);      
                        
                        // typeincome holds a code that GettypeincomeName turns into display text.
                        // That text is placed in a 300-wide right-aligned box at 415 so longer
                        // names fit.
                        if (SetString(drow["typeincome"]).Trim().Length > 0)
                        {
                            WriteText(415, intTop, 200, intTop + 18, 300, SetString(GettypeincomeName(drow["typeincome"].ToString())).ToString().Trim(), "Right", "Tahoma", "Regular", "", 8);
                        }
                        #endregion

                        #region

                        intTop += 22;
                        WriteText(28, intTop, 200, intTop + 18, 300, "Net tax deducted /refunded in this employment :", "Left", "Tahoma", "Regular", "", 8);      
                        // Net tax deducted follows the same rule as gross income: it is printed
                        // only when greater than zero.
                        if (SetDoubleValue(drow["totalpayededucted"])>0 )
                            WriteText(615, intTop, 200, intTop + 18, 90, SetDoubleValue(drow["totalpayededucted"]).ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                        #endregion

                        #region
                        intTop += 22;
                        WriteText(28, intTop, 200, intTop + 18, 300, "Tick this box if the tax figure above was a refund :", "Left", "Tahoma", "Regular", "", 8);      
                        
                        // The refund tick is printed as its stored text rather than as a tick
                        // mark. Any non-blank value, such as "Yes", is shown as written.
                        if (SetString(drow["totalpayededisrefund"]).Trim().Length>0)
                            WriteText(615, intTop, 200, intTop + 18, 90, SetString(drow["totalpayededisrefund"]).ToString().Trim(), "Right", "Tahoma", "Regular", "", 8);
                        #endregion


                        // This 22-unit step ends the refund row. The director block or the USC
                        // label that follows starts on a new line without moving again first.
                        intTop += 22;

                        // Income earned in one year but paid in another is shown only from 2020
                        // on, and only for employments whose trimmed typeincome code is "2".
                        if (BriteRel.TaxYear >= 2020)
                        {
                            if (SetString(drow["typeincome"]).Trim() == "2")
                            {
                                // The bold "Director Remuneration" heading appears only if at
                                // least one of the eight prior-year or future-year figures is
                                // above zero. An employment with all of them zero gets no heading
                                // and no rows from this block.
                                if (SetDoubleValue(drow["amtitincomeearnedprioryear"]) > 0 || 
                                    SetDoubleValue(drow["payedeductedearnedprioryear"]) > 0 ||
                                    SetDoubleValue(drow["empincomeforuscearnedprioryear"]) > 0  ||
                                    SetDoubleValue(drow["uscdeductedearnedprioryear"]) > 0 ||
                                    SetDoubleValue(drow["amtitincomeearnedfutureyear"]) > 0  ||
                                    SetDoubleValue(drow["payedeductedearnedfutureyear"]) > 0  ||
                                    SetDoubleValue(drow["empincomeforuscearnedfutureyear"]) > 0  ||
                                    SetDoubleValue(drow["uscdeductedearnedfutureyear"]) > 0)
                                {
                                    WriteText(20, intTop, 200, intTop + 18, 300, "Director Remuneration", "Left", "Tahoma", "Bold", "", 9);
                                    intTop += 22;
                                }


                                // Each prior-year row builds its label from the tax year. With
                                // TaxYear 2021 the text reads "paid in 2021 which was earned" and
                                // then "in the year 2020 and was brought back". The amount sits
                                // beside the second line, and the row then moves 22.
                                if (SetDoubleValue(drow["amtitincomeearnedprioryear"]) > 0)
                                {
                                    WriteText(28, intTop, 200, intTop + 18, 350, "The amount of taxable income paid in " + BriteRel.TaxYear + " which was earned ", "Left", "Tahoma", "Regular", "", 8);
                                    intTop += 14;
                                    WriteText(28, intTop, 200, intTop + 18, 300, "in the year " + (BriteRel.TaxYear - 1) + " and was brought back to that year : ", "Left", "Tahoma", "Regular", "", 8);
                                    WriteText(615, intTop, 200, intTop + 18, 90, SetDoubleValue(drow["amtitincomeearnedprioryear"]).ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                                    intTop += 22;
                                }

                                // The tax figure for the income brought back to the prior year
                                // uses the same two-line layout. The second line names TaxYear - 1
                                // (2020 for a 2021 return).
                                if (SetDoubleValue(drow["payedeductedearnedprioryear"]) > 0)
                                {
                                    WriteText(28, intTop, 200, intTop + 18, 350, "The amount of tax paid in respect of that amount of ", "Left", "Tahoma", "Regular", "", 8);
                                    intTop += 14;
                                    WriteText(28, intTop, 200, intTop + 18, 300, "income brought back to " + (BriteRel.TaxYear - 1) + " :  ", "Left", "Tahoma", "Regular", "", 8);
                                    WriteText(615, intTop, 200, intTop + 18, 90, SetDoubleValue(drow["payedeductedearnedprioryear"]).ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                                    intTop += 22;
                                }

                                // The USC gross income brought back follows the same pattern. Its
                                // first line names the current year and its second line names the
                                // prior year.
                                if (SetDoubleValue(drow["empincomeforuscearnedprioryear"]) > 0)
                                {
                                    WriteText(28, intTop, 200, intTop + 18, 350, "The amount of gross income for USC purposes paid in " + BriteRel.TaxYear + " which ", "Left", "Tahoma", "Regular", "", 8);      
                                    intTop += 14;
                                    WriteText(28, intTop, 200, intTop + 18, 350, "was earned in the year " + (BriteRel.TaxYear - 1) + " and was brought back to that year : ", "Left", "Tahoma", "Regular", "", 8);
                                    WriteText(615, intTop, 200, intTop + 18, 90, SetDoubleValue(drow["empincomeforuscearnedprioryear"]).ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                                    intTop += 22;
                                }

                                // The USC amount paid on income brought back to the prior year is
                                // shown only when positive, beside the second label line.
                                if (SetDoubleValue(drow["uscdeductedearnedprioryear"]) > 0)
                                {
                                    WriteText(28, intTop, 200, intTop + 18, 350, "The amount of USC paid in respect of that amount of income ", "Left", "Tahoma", "Regular", "", 8);      
                                    intTop += 14;
                                    WriteText(28, intTop, 200, intTop + 18, 300, "brought back to " + (BriteRel.TaxYear - 1) + " :  ", "Left", "Tahoma", "Regular", "", 8);
                                    WriteText(615, intTop, 200, intTop + 18, 90, SetDoubleValue(drow["uscdeductedearnedprioryear"]).ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                                    intTop += 22;
                                }

                                // Future-year rows name both years. With TaxYear 2021 the text
                                // says income paid in 2022 and earned in 2021 was brought back to
                                // 2021. The label takes three lines, moving 14 each time, and the
                                // amount sits beside the last one.
                                if (SetDoubleValue(drow["amtitincomeearnedfutureyear"]) > 0)
                                {
                                    WriteText(28, intTop, 200, intTop + 18, 350, "The amount of income paid in the year " + (BriteRel.TaxYear + 1) + " which was earned in the ", "Left", "Tahoma", "Regular", "", 8);      
                                    intTop += 14;
                                    WriteText(28, intTop, 200, intTop + 18, 350, "year " + BriteRel.TaxYear + " and has been brought back to " + BriteRel.TaxYear + 
                                                              " and included in the ", "Left", "Tahoma", "Regular", "", 8);
                                    intTop += 14;
                                    WriteText(28, intTop, 200, intTop + 18, 300, "Gross amount of taxable income above : ", "Left", "Tahoma", "Regular", "", 8);      
                                    WriteText(615, intTop, 200, intTop + 18, 90, SetDoubleValue(drow["amtitincomeearnedfutureyear"]).ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                                    intTop += 22;
                                }

                                // Tax paid on the future-year income uses a two-line label naming
                                // only the current year.
                                if (SetDoubleValue(drow["payedeductedearnedfutureyear"]) > 0)
                                {
                                    WriteText(28, intTop, 200, intTop + 18, 350, "The amount of tax paid in respect of that amount of income brought", "Left", "Tahoma", "Regular", "", 8);      
                                    intTop += 14;
                                    WriteText(28, intTop, 200, intTop + 18, 300, "back to " + BriteRel.TaxYear + " : ", "Left", "Tahoma", "Regular", "", 8);
                                    WriteText(615, intTop, 200, intTop + 18, 90, SetDoubleValue(drow["payedeductedearnedfutureyear"]).ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                                    intTop += 22;
                                }

                                // This is the longest label in the block: four lines moving 14
                                // each (42 in all), with the amount beside the fourth. The row
                                // then moves 22 to the next row.
                                if (SetDoubleValue(drow["empincomeforuscearnedfutureyear"]) > 0)
                                {
                                    WriteText(28, intTop, 200, intTop + 18, 350, "The amount of gross income for USC purposes paid in the year " + (BriteRel.TaxYear + 1) + " ", "Left", "Tahoma", "Regular", "", 8);      
                                    intTop += 14;
                                    WriteText(28, intTop, 200, intTop + 18, 355, "which was earned in the year " + BriteRel.TaxYear + " and has been brought back to " + BriteRel.TaxYear, "Left", "Tahoma", "Regular", "", 8);      
                                    intTop += 14;
                                    WriteText(28, intTop, 200, intTop + 18, 350, "and included in the Gross income for Universal Social Charge USC ", "Left", "Tahoma", "Regular", "", 8);      
                                    intTop += 14;
                                    WriteText(28, intTop, 200, intTop + 18, 300, "from this employment above : ", "Left", "Tahoma", "Regular", "", 8);
                                    WriteText(615, intTop, 200, intTop + 18, 90, SetDoubleValue(drow["empincomeforuscearnedfutureyear"]).ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                                    intTop += 22;
                                }

                                // The last director row matches the tax version above but for USC.
                                // After it the block ends, and the USC rows below continue from
                                // wherever intTop now stands.
                                if (SetDoubleValue(drow["uscdeductedearnedfutureyear"]) > 0)
                                {
                                    WriteText(28, intTop, 200, intTop + 18, 350, "The amount of USC paid in respect of that amount of income brought", "Left", "Tahoma", "Regular", "", 8);      
                                    intTop += 14;
                                    WriteText(28, intTop, 200, intTop + 18, 300, "back to " + BriteRel.TaxYear + " :", "Left", "Tahoma", "Regular", "", 8);
                                    WriteText(615, intTop, 200, intTop + 18, 90, SetDoubleValue(drow["uscdeductedearnedfutureyear"]).ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                                    intTop += 22;

                                }
                            }
                        }


                       

                        #region

                        // The USC gross-income label starts at the current intTop without a
                        // further step, because the previous row already moved down. The amount
                        // lands beside the second label line, 14 below.
                        WriteText(28, intTop, 200, intTop + 18, 350, "Gross income for Universal Social Charge (USC) from this", "Left", "Tahoma", "Regular", "", 8);      
                        intTop += 14;
                        WriteText(28, intTop, 200, intTop + 18, 300, "employment available from your P60/P45 :", "Left", "Tahoma", "Regular", "", 8);
                        if (SetDoubleValue(drow["empincomeforusc"]) > 0 )
                            WriteText(615, intTop, 200, intTop + 18, 90, SetDoubleValue(drow["empincomeforusc"]).ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                        #endregion

                        #region

                        // Net USC is shown only when greater than zero, like the tax figure
                        // earlier in the block.
                        intTop += 22;
                        WriteText(28, intTop, 200, intTop + 18, 300, "Net USC deducted / refunded in this employment :", "Left", "Tahoma", "Regular", "", 8);      
                        if (SetDoubleValue(drow["uscdeducted"])>0)
                            WriteText(615, intTop, 200, intTop + 18, 90, SetDoubleValue(drow["uscdeducted"]).ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                        #endregion

                        #region

                        intTop += 22;
                        WriteText(28, intTop, 200, intTop + 18, 300, "Tick this box if the USC figure above was a refund : ", "Left", "Tahoma", "Regular", "", 8);      
                        // The USC refund tick is printed as its stored text whenever it is not
                        // blank.
                        if (SetString(drow["uscdedisrefund"]).Trim().Length > 0)
                            WriteText(615, intTop, 200, intTop + 18, 90, SetString(drow["uscdedisrefund"]).ToString().Trim(), "Right", "Tahoma", "Regular", "", 8);
                        #endregion


                        #region
                        intTop += 22;

                        WriteText(28, intTop, 200, intTop + 18, 350, "If you received a performance-related bonus payment from a specified", "Left", "Tahoma", "Regular", "", 8);      
                        intTop += 14;
                        WriteText(28, intTop, 200, intTop + 18, 350, "institution in excess of €20,000 and have suffered USC at the rate of", "Left", "Tahoma", "Regular", "", 8);      
                        intTop += 14;
                        WriteText(28, intTop, 200, intTop + 18, 300, "45% on this payment tick the box. :", "Left", "Tahoma", "Regular", "", 8);
                        
                        if (SetString(drow["bankbonusreceived"]).Trim().Length > 0)
                            WriteText(615, intTop, 200, intTop + 18, 90, SetString(drow["bankbonusreceived"]).ToString().Trim(), "Right", "Tahoma", "Regular", "", 8);

                        #endregion

                        #region

                        intTop += 22;

                        WriteText(28, intTop, 200, intTop + 18, 300, "Payment Frequency : ", "Left", "Tahoma", "Regular", "", 8);      
                        
                        // paymentfrequency holds a code that GetpaymentFrequencyNo maps to display
                        // text. The row is left with just its label when the code is blank.
                        if (SetString(drow["paymentfrequency"]).Trim().Length > 0)
                            WriteText(615, intTop, 200, intTop + 18, 90, SetString(GetpaymentFrequencyNo(drow["paymentfrequency"].ToString())).ToString().Trim(), "Right", "Tahoma", "Regular", "", 8);

                        // The week-53 row is added only when the indicator is not blank. From 2020
                        // the label is a single line naming section 480B; before 2020 it is a
                        // two-line question ending with the tax year, such as "2019? :".
                        if (SetString(drow["indicatorweek53"]).Trim().Length > 0)
                        {
                            intTop += 22;
                            if (BriteRel.TaxYear >= 2020)
                                WriteText(28, intTop, 200, intTop + 18, 350, "Is relief due under section 480B (“week 53”). : ", "Left", "Tahoma", "Regular", "", 8);      
                            else
                            {
                                WriteText(28, intTop, 200, intTop + 18, 350, "Does the P60 for this employment indicate there were 53 pay days in", "Left", "Tahoma", "Regular", "", 8);      
                                intTop += 14;
                                WriteText(28, intTop, 200, intTop + 18, 350, BriteRel.TaxYear + "? :", "Left", "Tahoma", "Regular", "", 8);
                            }

                            // The value is written after the year-specific label, so it sits
                            // beside the label's last line in both versions.
                            WriteText(615, intTop, 200, intTop + 18, 90, SetString(drow["indicatorweek53"].ToString()).ToString().Trim(), "Right", "Tahoma", "Regular", "", 8);
                        }



                        // Wage subsidy rows exist only from 2020. Unlike the amounts above, they
                        // are tested with != 0, so a negative figure is printed too.
                        if (BriteRel.TaxYear >= 2020)
                        {

                            // The cell is turned into text first and then parsed by
                            // SetDoubleValue. dblval is reused as scratch here; it no longer holds
                            // a spouse figure at this point.
                            strValue = drow["twss"].ToString();
                            dblval = SetDoubleValue(strValue);

                            if (dblval != 0)
                            {

                                intTop += 22;

                                WriteText(28, intTop, 200, intTop + 18, 400, "Temporary Wage Subsidy Scheme Payments received for this employment : ", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, dblval.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                                // The subsidy row moves 18 after writing, on top of the 22 before
                                // it. The next subsidy row, or the following section, starts 22
                                // further down again.
                                intTop += 18;
                                detailband.Height = intTop;
                            }

                            // The direct subsidy is read into the same scratch value and shown
                            // under the same != 0 rule.
                            strValue = drow["dtwss"].ToString();
                            dblval = SetDoubleValue(strValue);

                            if (dblval != 0)
                            {

                                intTop += 22;

                                WriteText(28, intTop, 200, intTop + 18, 400, "Direct Temporary Wage Subsidy received for this employment :  ", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, dblval.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                                intTop += 18;
                                detailband.Height = intTop;
                            }


                        }

                        #endregion

                        #region


                        // SARP details are printed only for employments whose trimmed typeincome
                        // code is "4".
                        if (SetString(drow["typeincome"]).Trim().Length > 0)
                        {
                            if (SetString(drow["typeincome"]).Trim() == "4")
                            {
                                // The bold SARP heading appears only when one of the amounts is
                                // above zero, either indicator is non-blank, or the day count is
                                // positive. Each detail row below then checks its own field again.
                                if (SetDoubleValue(drow["s825cincome"]) > 0 || SetDoubleValue(drow["s825crelief"]) > 0 ||
                                    SetDoubleValue(drow["s825cafterded"]) > 0 || SetString(drow["s825cindicatoryes"]).Length > 0 ||
                                    SetString(drow["s825cindicatorno"]).Length > 0 || SetIntegerValue(drow["s825noofdays"]) > 0)
                                {
                                    intTop += 22;

                                    WriteText(28, intTop, 200, intTop + 18, 300, "Special assignee relief programme (SARP) ", "Left", "Tahoma", "Bold", "", 8);

                                    // Each SARP row moves 22, writes a two-line label 14 apart and
                                    // puts the amount beside the second line. A row whose field is
                                    // zero is skipped entirely.
                                    if (SetDoubleValue(drow["s825cincome"]) > 0)
                                    {
                                        intTop += 22;
                                        WriteText(28, intTop, 200, intTop + 18, 350, "Gross income from the employment before deduction of SARP relief", "Left", "Tahoma", "Regular", "", 8);      
                                        intTop += 14;
                                        WriteText(28, intTop, 200, intTop + 18, 350, "(less amounts contributed to pension and amounts not assessed to tax in the State)", "Left", "Tahoma", "Regular", "", 8);      
                                        WriteText(615, intTop, 200, intTop + 18, 90, SetDoubleValue(drow["s825cincome"]).ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);

                                    }

                                    if (SetDoubleValue(drow["s825crelief"]) > 0)
                                    {
                                        intTop += 22;
                                        WriteText(28, intTop, 200, intTop + 18, 350, "Amount of SARP relief claimed through payroll", "Left", "Tahoma", "Regular", "", 8);      
                                        intTop += 14;
                                        WriteText(28, intTop, 200, intTop + 18, 350, "or now claimed on this Form 11", "Left", "Tahoma", "Regular", "", 8);      
                                        WriteText(615, intTop, 200, intTop + 18, 90, SetDoubleValue(drow["s825crelief"]).ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);

                                    }

                                    if (SetDoubleValue(drow["s825cafterded"]) > 0)
                                    {
                                        intTop += 22;
                                        WriteText(28, intTop, 200, intTop + 18, 350, "Amount of income from employment after deduction of", "Left", "Tahoma", "Regular", "", 8);      
                                        
                                        intTop += 14;
                                        WriteText(28, intTop, 200, intTop + 18, 350, "SARP relief claimed", "Left", "Tahoma", "Regular", "", 8);      

                                        WriteText(615, intTop, 200, intTop + 18, 90, SetDoubleValue(drow["s825cafterded"]).ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);

                                    }

                                    // Only one payroll answer is printed. If the yes indicator
                                    // holds "YES" in any case, "Yes" is shown and the no indicator
                                    // is ignored. Otherwise "No" is shown only when the no
                                    // indicator holds "YES". When neither does, the question is
                                    // left out.
                                    if (SetString(drow["s825cindicatoryes"]).Trim().ToUpper() == "YES")
                                    {
                                        intTop += 22;
                                        WriteText(28, intTop, 200, intTop + 18, 350, "Has SARP relief been granted through payroll by your employer?", "Left", "Tahoma", "Regular", "", 8);      
                                        
                                        WriteText(615, intTop, 200, intTop + 18, 90, "Yes", "Right", "Tahoma", "Regular", "", 8);

                                    }
                                    else if (SetString(drow["s825cindicatorno"]).Trim().ToUpper() == "YES")
                                    {
                                        intTop += 22;
                                        WriteText(28, intTop, 200, intTop + 18, 350, "Has SARP relief been granted through payroll by your employer?", "Left", "Tahoma", "Regular", "", 8);      
                                        
                                        WriteText(615, intTop, 200, intTop + 18, 90, "No", "Right", "Tahoma", "Regular", "", 8);

                                    }

                                    // The day count is printed as a plain integer with no money
                                    // format, for example "120".
                                    if (SetIntegerValue(drow["s825noofdays"]) > 0)
                                    {
                                        intTop += 22;
                                        WriteText(28, intTop, 200, intTop + 18, 350, "If the employment was not for a full year, state the number", "Left", "Tahoma", "Regular", "", 8);      
                                        intTop += 14;
                                        WriteText(28, intTop, 200, intTop + 18, 350, "of days for which you were entitled to the relief", "Left", "Tahoma", "Regular", "", 8);      
                                        
                                        WriteText(615, intTop, 200, intTop + 18, 90, SetIntegerValue(drow["s825noofdays"]).ToString(), "Right", "Tahoma", "Regular", "", 8);

                                    }

                                }

                            }

                        }

                        // The R&D credit rows are not tied to any income type. They print for any
                        // employment with a positive credit, or positive unused credit, after the
                        // SARP rows.
                        if (SetDoubleValue(drow["rdcredit"]) > 0)
                        {
                            intTop += 22;
                            WriteText(28, intTop, 200, intTop + 18, 350, "Amount of research and development credit claimed under S. 472D ", "Left", "Tahoma", "Regular", "", 8);      
                            intTop += 14;
                            WriteText(28, intTop, 200, intTop + 18, 350, "for " + BriteRel.TaxYear + " :", "Left", "Tahoma", "Regular", "", 8);
                            
                            WriteText(615, intTop, 200, intTop + 18, 90, SetDoubleValue(drow["rdcredit"].ToString()).ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);

                        }


                        if (SetDoubleValue(drow["rdunused"]) > 0)
                        {
                            intTop += 22;
                            WriteText(28, intTop, 200, intTop + 18, 350, "Amount of unused credit carried forward under S.472D(4) from", "Left", "Tahoma", "Regular", "", 8);      
                            intTop += 14;
                            WriteText(28, intTop, 200, intTop + 18, 350, "previous year : ", "Left", "Tahoma", "Regular", "", 8);
                            
                            WriteText(615, intTop, 200, intTop + 18, 90, SetDoubleValue(drow["rdunused"].ToString()).ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);

                        }


                        // Foreign tax rows are shown only when typeincome converts to an integer
                        // below 8. Each row then still needs its own amount above zero.
                        if (SetIntegerValue(drow["typeincome"]) < 8)
                        {

                            if (SetDoubleValue(drow["foreigntaxintreatystate"]) > 0)
                            {
                                intTop += 22;
                                // The treaty-state amount takes a two-line label 14 apart, and the
                                // figure sits beside the second line.
                                WriteText(28, intTop, 200, intTop + 18, 350, "Amount of income included above, if any, that has been subjected to", "Left", "Tahoma", "Regular", "", 8);      
                                intTop += 14;
                                WriteText(28, intTop, 200, intTop + 18, 350, "foreign tax in a treaty state : ", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, SetDoubleValue(drow["foreigntaxintreatystate"].ToString()).ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                            }

                            if (SetDoubleValue(drow["nonrefundableforeigntax"]) > 0)
                            {
                                intTop += 22;
                                WriteText(28, intTop, 200, intTop + 18, 300, "Amount of non-refundable foreign tax paid on this income : ", "Left", "Tahoma", "Regular", "", 8);
                                
                                WriteText(615, intTop, 200, intTop + 18, 90, SetDoubleValue(drow["nonrefundableforeigntax"].ToString()).ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                            }
                        }

                        // From 2023 the country and federal tax rows are added. They are not
                        // limited by typeincome the way the two foreign-tax rows above are.
                        if (BriteRel.TaxYear >= 2023)
                        {
                            String cval = "";
                            // The stored country number is converted with SetIntegerValue and
                            // looked up with GetCountry. The row is drawn only if the lookup
                            // returns a non-blank name.
                            cval = GetCountry(SetIntegerValue(drow["nonrefundableforeigntaxcountry"]));

                            if (cval.Trim().Length > 0)
                            {
                                intTop += 22;
                                WriteText(28, intTop, 200, intTop + 18, 300, "Country where non-refundable foreign tax was withheld: ", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, cval, "Right", "Tahoma", "Regular", "", 8);
                            }

                            // The federal withheld amount uses a wider 400 label box because its
                            // text is longer than the standard 300.
                            if (SetDoubleValue(drow["amtofnonrefundabletaxwithheld"]) > 0)
                            {
                                intTop += 22;
                                WriteText(28, intTop, 200, intTop + 18, 400, "Amount of federal tax only of non-refundable foreign tax withheld : ", "Left", "Tahoma", "Regular", "", 8);
                                
                                WriteText(615, intTop, 200, intTop + 18, 90, SetDoubleValue(drow["amtofnonrefundabletaxwithheld"].ToString()).ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                            }
                        }

                        #endregion

                        // Each employment ends with a 22-unit gap. Only here is detailband.Height
                        // set, so the band height catches up with everything the block drew.
                        intTop = intTop + 22;
                        detailband.Height = intTop;

                        // The label is reset to its prefix so the next pass appends only its own
                        // number (see the trace at the start of the loop).
                        strempNO = "Employment " ;
                        
                        recno++;

                    }
                }



            }

            // This replaces the print-view data with the PAYE/BIK/pension record. Every
            // PTaxPrintViewDataSet read from here until the election load further down refers to
            // this table.
            FillCalcDataSet("PTaxPayeBikPensions");

            // When there is no PAYE/BIK/pension print-view record, the catch-all and the whole of
            // part (2) are skipped. Only a possible placeholder and the directorships are printed,
            // and the method returns.
            if (boolPrintViewRecordExist == false)
            {
                // This check leaves out the PTAXEmployments count. For example, with two
                // employments, no PAYE/BIK row and no foreign, election or directorship rows, part
                // (1) shows the two employments and part (2) shows its placeholder.
                if (intEmploymentExist == 0 && intForeignExist == 0 && intElectSoldsExist == 0 && intDirectorShipsExist == 0)
                {
                    intTop += 20;
                    detailband.Height = intTop;
                    WriteText(8, intTop, 200, intTop + 22, 300, "PAYE/BIK/Pensions(2)", "Left", "Tahoma", "Bold", "Black", 12);
                    intTop += 22;
                    detailband.Height = intTop;
                    WriteText(28, intTop, 200, intTop + 18, 300, "There are no entries in this section", "Left", "Tahoma", "", "Black", 8);
                    intTop += 22;
                    detailband.Height = intTop;
                }

                if (intDirectorShipsExist > 0)
                {
                    // PrepareDirectorship takes over the directorships in this early-exit path.
                    // The Directorships region at the end of this method is not reached here
                    // because of the return below.
                    PrepareDirectorship();
                }

                // Leaving here also skips the end-of-part-one check. An empty part (1) on this
                // path is covered only by the placeholder printed near the top of the method.
                return;

            }


            if (dt.Rows.Count == 20)
            {
                intTop += 22;
                // The catch-all block prints totals from the single PAYE/BIK/pension print-view
                // row. Its rows follow the self/spouse pattern described below rather than the
                // per-employment layout.
                WriteText(20, intTop, 200, intTop + 18, 300, "Catch All Employments", "Left", "Tahoma", "Bold", "", 9);
                intTop += 22;



               
                #region // Salary/Pensions from Irish Employments and Directorships
                // Every figure in this block comes from row 0 of the first table, one column for
                // Self and one for Spouse. Both go through SetDoubleValue, so text and empty cells
                // are compared to zero as numbers.
                strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["salarypayeself"].ToString();
                dblvals = SetDoubleValue(strvals);
                strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["salarypayespouse"].ToString();
                dblval = SetDoubleValue(strvals);

                // The block runs when either person has a non-zero amount. != 0 is used here, so
                // negative totals are printed, unlike the > 0 tests in the employment loop.
                if (dblvals != 0 || dblval != 0)
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 400, "Gross amount of income from Irish employments, offices and", "Left", "Tahoma", "Regular", "", 8);      
                    intTop += 18;
                    WriteText(28, intTop, 200, intTop + 18, 400, "non-Proprietary Directorships subject to PAYE:", "Left", "Tahoma", "Regular", "", 8);      


                    // The Self figure goes on the label's last line and moves down 18; the Spouse
                    // figure then goes on the next line. If only Spouse is non-zero, it goes on
                    // the label line. With Self 5000 and Spouse 0 the result is one line, "- Self
                    // 5,000.00"; with both non-zero it is two lines.
                    if (dblvals != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblvals.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }

                    if (dblval != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblval.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }

                }



                // Proprietary directorship salaries use the same two-line label, with 18 between
                // lines, and the same self/spouse rows.
                strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["dirsalaryself"].ToString();
                dblvals = SetDoubleValue(strvals);
                strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["dirsalaryspouse"].ToString();
                dblval = SetDoubleValue(strvals);

                if (dblvals != 0 || dblval != 0)
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 400, "Gross amount of income from Irish Proprietary Directorships,", "Left", "Tahoma", "Regular", "", 8);      
                    intTop += 18;
                    WriteText(28, intTop, 200, intTop + 18, 400, "subject to PAYE:", "Left", "Tahoma", "Regular", "", 8);      


                    if (dblvals != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblvals.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }

                    if (dblval != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblval.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }

                }

                #endregion

                #region

                // The foreign-duties PAYE figures follow the same self/spouse rule. This section
                // is the first in the catch-all to check for a page break.
                strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["foreignpayeself"].ToString() ;
                dblvals = SetDoubleValue(strvals);
                strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["foreignpayespouse"].ToString();
                dblval = SetDoubleValue(strvals);

                if (dblvals != 0 || dblval != 0)
                {
                    boolExist = true;
                    // The page-break check adds 54 to the band height, leaving room for the two
                    // label lines and at least one value row before the section is drawn.
                    IsPageBreak(detailband.Height + 54);
                    WriteText(28, intTop, 200, intTop + 18, 450, "Income attributable to the performance in the State of the duties of foreign", "Left", "Tahoma", "Regular", "", 8);      
                   
                    intTop += 18;

                    WriteText(28, intTop, 200, intTop + 18, 450, "offices and foreign employments subjected to PAYE deduction :", "Left", "Tahoma", "Regular", "", 8);


                    if (dblvals != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblvals.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                    if (dblval != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblval.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }

                }
                #endregion

            

                #region Gross Employment Salary/Wages/Income where PRSI classes Deducted

                // Public-sector PRSI income updates detailband.Height between its two label lines.
                // The page-break check above therefore sees a height that already includes the
                // heading line.
                strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["publicofficeprsiself"].ToString();
                dblvals = SetDoubleValue(strvals);

                strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["publicofficeprsispouse"].ToString();
                dblval = SetDoubleValue(strvals);

                if (dblvals != 0 || dblval != 0)
                {
                    boolExist = true;
                    IsPageBreak(detailband.Height + 54);

                    WriteText(28, intTop, 200, intTop + 18, 360, "Gross amount of income from Public Sector employment where PRSI", "Left", "Tahoma", "Regular", "", 8);      
                    
                    intTop += 18;
                    detailband.Height = intTop;
                    WriteText(28, intTop, 200, intTop + 18, 300, "was paid under Class B, C, or D:", "Left", "Tahoma", "Regular", "", 8);      


                    if (dblvals != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblvals.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }

                    if (dblval != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblval.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }

                }

                #endregion

                #region

                // The certain public sector employment figures mirror the PRSI block. They have
                // their own page-break check and a two-line label with 18 between lines.
                strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["publicofficeself"].ToString();
                dblvals = SetDoubleValue(strvals);
                strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["publicofficespouse"].ToString();
                dblval = SetDoubleValue(strvals);

                if (dblvals != 0 || dblval != 0)
                {
                    boolExist = true;
                    IsPageBreak(detailband.Height + 54);
                    WriteText(28, intTop, 200, intTop + 18, 360, "Gross amount of income from certain Public Sector Employment", "Left", "Tahoma", "Regular", "", 8);      
                    intTop += 18;
                    detailband.Height = intTop;
                    WriteText(28, intTop, 200, intTop + 18, 300, "(Members of the Oireachtas, Judiciary, etc.) : ", "Left", "Tahoma", "Regular", "", 8);


                    if (dblvals != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblvals.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }

                    if (dblval != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblval.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }

                }
                #endregion

                #region Employers + R & D Deductability

                // The bold R&D heading appears if any employer name or registration number is
                // non-blank, or any emolument, credit or unused-credit figure is non-zero. The
                // rows under it each repeat their own check.
                if (PTaxPrintViewDataSet.Tables[0].Rows[0]["namesofemployerself"].ToString().Trim().Length > 0  ||
                    PTaxPrintViewDataSet.Tables[0].Rows[0]["namesofemployerspouse"].ToString().Trim().Length > 0  ||
                    PTaxPrintViewDataSet.Tables[0].Rows[0]["regnumberofemployerself"].ToString().Trim().Length > 0  ||
                    PTaxPrintViewDataSet.Tables[0].Rows[0]["regnumberofemployerspouse"].ToString().Trim().Length > 0  ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["relevantemolumentself"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["relevantemolumentspouse"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["rdcreditself"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["rdcreditspouse"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["rdunusedself"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["rdunusedspouse"]) != 0 )
                {
                    boolExist = true;
                    WriteText(8, intTop, 200, intTop + 20, 590, "Relief for Key employees engaged in research and development activities", "Left", "Tahoma", "Bold", "Black", 10);
                    intTop = intTop + 20;
                    detailband.Height = intTop;
                }

                #region Employment Name
                // Employer names are printed as text in a 190-wide right-aligned box at 515, with
                // the Self/Spouse tag in a 100-wide box at 415. The label is written once, before
                // both.
                strtextself = PTaxPrintViewDataSet.Tables[0].Rows[0]["namesofemployerself"].ToString();
                strtextspouse = PTaxPrintViewDataSet.Tables[0].Rows[0]["namesofemployerspouse"].ToString();

                if (strtextself.Trim() != "" || strtextspouse.Trim() != "")
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, "Name of Employer :", "Left", "Tahoma", "Regular", "", 8);      
                    if (strtextself != "")
                    {
                        WriteText(415, intTop, 510, intTop + 18, 100, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(515, intTop, 200, intTop + 18, 190, strtextself, "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                    if (strtextspouse != "")
                    {
                        WriteText(415, intTop, 510, intTop + 18, 100, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(515, intTop, 200, intTop + 18, 190, strtextspouse, "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }

                }
                #endregion

                #region Employers Registered Number

                // Employer registration numbers use the same text layout as the names above: one
                // label, then a Self row and a Spouse row as present.
                strtextself = PTaxPrintViewDataSet.Tables[0].Rows[0]["regnumberofemployerself"].ToString();
                strtextspouse = PTaxPrintViewDataSet.Tables[0].Rows[0]["regnumberofemployerspouse"].ToString();

                if (strtextself.Trim() != "" || strtextspouse.Trim() != "" )
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, "Employer’s registered number :", "Left", "Tahoma", "Regular", "", 8);      
                    if (strtextself != "")
                    {
                        WriteText(415, intTop, 510, intTop + 18, 100, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(515, intTop, 200, intTop + 18, 190, strtextself, "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                    if (strtextspouse != "")
                    {
                        WriteText(415, intTop, 510, intTop + 18, 100, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(515, intTop, 200, intTop + 18, 190, strtextspouse, "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }

                }
                #endregion

                #region Relevant Emoluments
                // Relevant emoluments read the two figures first; the label text then depends on
                // the year.
                strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["relevantemolumentself"].ToString();
                dblvals = SetDoubleValue(strvals);
                strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["relevantemolumentspouse"].ToString();
                dblval = SetDoubleValue(strvals);

                if (dblvals != 0 || dblval != 0)
                {
                    // From 2014 the note is split over three lines moving 20 each. For 2013 and
                    // earlier it is two lines moving 20. In both cases the amounts start beside
                    // the last label line.
                    if (BriteRel.TaxYear > 2013)
                    {
                        WriteText(28, intTop, 200, intTop + 18, 400, "Amount of emoluments from this employer for " + BriteRel.TaxYear + ". (Note: this income ", "Left", "Tahoma", "Regular", "", 8);      
                        intTop += 20;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 380, "should also be included with employment income ", "Left", "Tahoma", "Regular", "", 8);      
                        intTop += 20;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 380, "subject to PAYE and income liable to USC):", "Left", "Tahoma", "Regular", "", 8);      
                    }
                    else
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "Amount of relevant emoluments from this employer. [Note: this income should also", "Left", "Tahoma", "Regular", "", 8);      
                        intTop += 20;
                        detailband.Height = intTop;

                        WriteText(28, intTop, 200, intTop + 18, 300, "be included with employment income subject to PAYE and income liable to USC] :", "Left", "Tahoma", "Regular", "", 8);      
                    }
                    
                    if (dblvals != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblvals.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                    if (dblval != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblval.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }

                }
                #endregion

                #region R&D Credit Claimed for the Year

                // The R&D credit label puts the tax year at the end of one long line, for example
                // "... under S. 472D 2016 :", in a 420-wide box.
                strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["rdcreditself"].ToString();
                dblvals = SetDoubleValue(strvals);
                strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["rdcreditspouse"].ToString();
                dblval = SetDoubleValue(strvals);

                if (dblvals != 0 || dblval != 0)
                {
                    WriteText(28, intTop, 200, intTop + 18, 420, "Amount of research and development credit claimed under S. 472D " + BriteRel.TaxYear + " :", "Left", "Tahoma", "Regular", "", 8);      

                    if (dblvals != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblvals.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }

                    if (dblval != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblval.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }

                }
                #endregion

                #region Unused Brought Forward Credit
                // Unused credit carried forward is shown only for years after 2013. Its label
                // moves 14 between lines, not 18.
                if (BriteRel.TaxYear > 2013)
                {
                    strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["rdunusedself"].ToString();
                    dblvals = SetDoubleValue(strvals);
                    strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["rdunusedspouse"].ToString();
                    dblval = SetDoubleValue(strvals);

                    if (dblvals != 0 || dblval != 0)
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "Amount of unused credit carried forward under S.472D(4)", "Left", "Tahoma", "Regular", "", 8);      
                        intTop += 14;
                        WriteText(28, intTop, 200, intTop + 18, 300, "from previous year ", "Left", "Tahoma", "Regular", "", 8);      

                        if (dblvals != 0)
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblvals.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }

                        if (dblval != 0)
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblval.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }


                    }
                }
                #endregion
                #endregion


                #region Social Welfare Payments
                // Income in lieu of social welfare payments is printed only for years after 2010.
                // Earlier years skip the read entirely.
                if (BriteRel.TaxYear > 2010)
                {
                    strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["incomeinlieuself"].ToString();
                    dblvals = SetDoubleValue(strvals);

                    strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["incomeinlieuspouse"].ToString();
                    dblval = SetDoubleValue(strvals);


                    if (dblvals != 0 || dblval != 0)
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "Income in lieu of Social Welfare Payments :", "Left", "Tahoma", "Regular", "", 8);      
                        if (dblvals != 0)
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblvals.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }

                        if (dblval != 0)
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblval.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                    }
                }
                #endregion

                #region Employment/Occupational & Irish Pensions Received
                
                // The farm retirement figures are read before the heading check below and used
                // after it. The heading check reads the cells again directly, so the pension
                // heading can be drawn before this first pension row.
                strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["farmretirementpensionself"].ToString();
                dblvals = SetDoubleValue(strvals);
                strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["farmretirementpensionspouse"].ToString();
                dblval = SetDoubleValue(strvals);

                // "Irish Pensions Received" is drawn if any of the four pension kinds is non-zero
                // for either person. A client with only a PAYE pension still gets the heading, and
                // the farm row below is skipped.
                if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["farmretirementpensionself"]) != 0 || 
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["payepensionself"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["nonpayepensionincomeself"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["annuitypensionself"]) != 0  ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["farmretirementpensionspouse"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["payepensionspouse"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["nonpayepensionincomespouse"]) != 0  ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["annuitypensionspouse"]) != 0 )
                {
                    boolExist = true;
                    WriteText(8, intTop, 200, intTop + 20, 300, "Irish Pensions Received", "Left", "Tahoma", "Bold", "Black", 10);
                    intTop = intTop + 20;
                    detailband.Height = intTop;
                }

                if (dblvals != 0 || dblval != 0)
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, "Early Farm Retirement Pension (subject to PAYE):", "Left", "Tahoma", "Regular", "", 8);      

                    if (dblvals != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblvals.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }

                    if (dblval != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblval.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }

                }


                // The PAYE employment pension row follows the shared self/spouse pattern under the
                // heading drawn above.
                strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["payepensionself"].ToString();
                dblvals = SetDoubleValue(strvals);
                strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["payepensionspouse"].ToString();
                dblval = SetDoubleValue(strvals);


                if (dblvals != 0 || dblval != 0)
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, "Employment pension (subject to PAYE):", "Left", "Tahoma", "Regular", "", 8);      

                    if (dblvals != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblvals.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }

                    if (dblval != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblval.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;

                    }

                }

                // The non-PAYE employment pension row uses the same pattern. This figure is
                // printed again under part (2) from the EmploymentPen_ prefixed columns.
                strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["nonpayepensionincomeself"].ToString();
                dblvals = SetDoubleValue(strvals);
                strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["nonpayepensionincomespouse"].ToString();
                dblval = SetDoubleValue(strvals);


                if (dblvals != 0 || dblval != 0)
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, "Employment pension (not subject to PAYE):", "Left", "Tahoma", "Regular", "", 8);      

                    if (dblvals != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblvals.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }

                    if (dblval != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblval.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }


                }

                // The annuity pension from an RAC or PRSA is the last row under the Irish pensions
                // heading.
                strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["annuitypensionself"].ToString();
                dblvals = SetDoubleValue(strvals);
                strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["annuitypensionspouse"].ToString();
                dblval = SetDoubleValue(strvals);

                if (dblvals != 0 || dblval != 0)
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, "'Annuity' pension payable under an RAC or a PRSA:", "Left", "Tahoma", "Regular", "", 8);      

                    if (dblvals != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblvals.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }

                    if (dblval != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblval.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }

                }

                
                // AVC withdrawals carry their own bold subheading, which moves 18 before the label
                // line. They are not part of the pensions heading check above, so they can appear
                // without it.
                strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["fundsfromavcself"].ToString();
                dblvals = SetDoubleValue(strvals);
                strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["fundsfromavcspouse"].ToString();
                dblval = SetDoubleValue(strvals);

                if (dblvals != 0 || dblval != 0)
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, "Withdrawal of funds from AVC", "Left", "Tahoma", "Bold", "", 10);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                    WriteText(28, intTop, 200, intTop + 18, 300, "Amount of funds withdrawn from an AVC under S 782A", "Left", "Tahoma", "Regular", "", 8);      

                    if (dblvals != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblvals.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }

                    if (dblval != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblval.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }

                }
                #endregion

                #region Other Taxable Benefits Received

                // The two-line bold distributions heading appears if any of the six ARF, AMRF or
                // PRSA figures is non-zero. Each line moves 20.
                if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["distappretireself"]) != 0 || 
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["distappretirespouse"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["distminretireself"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["distminretirespouse"]) != 0  ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["distprsaretireself"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["distprsaretirespouse"]) != 0 )
                {
                    boolExist = true;
                    WriteText(8, intTop, 200, intTop + 20, 500, "Distributions from Approved Retirement Funds Approved Minimum", "Left", "Tahoma", "Bold", "Black", 10);
                    intTop = intTop + 20;
                    detailband.Height = intTop;
                    WriteText(8, intTop, 200, intTop + 18, 500, "Retirement Funds & PRSA (Part 30 Chs 2 & 2A)", "Left", "Tahoma", "Bold", "", 10);
                    intTop = intTop + 20;
                    detailband.Height = intTop;
                }


                // Approved Retirement Fund distributions use a 400-wide label so the section
                // reference fits on one line.
                strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["distappretireself"].ToString();
                dblvals = SetDoubleValue(strvals);
                strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["distappretirespouse"].ToString();
                dblval = SetDoubleValue(strvals);
                
                if (dblvals != 0 || dblval != 0)
                {
                    WriteText(28, intTop, 200, intTop + 18, 400, "Distributions received from an Approved Retirement Fund (S. 784A):", "Left", "Tahoma", "Regular", "", 8);      


                    if (dblvals != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblvals.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }

                    if (dblval != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblval.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }

                }

                // Approved Minimum Retirement Fund distributions follow the same single-line label
                // layout.
                strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["distminretireself"].ToString();
                dblvals = SetDoubleValue(strvals);
                strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["distminretirespouse"].ToString();
                dblval = SetDoubleValue(strvals);

                if (dblvals != 0 || dblval != 0)
                {
                    WriteText(28, intTop, 200, intTop + 18, 400, "Distributions received from an Approved Minimum Retirement Fund (S.784C):", "Left", "Tahoma", "Regular", "", 8);      


                    if (dblvals != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblvals.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }

                    if (dblval != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblval.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }

                }

                // PRSA distributions close the distributions group with the same layout.
                strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["distprsaretireself"].ToString();
                dblvals = SetDoubleValue(strvals);
                strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["distprsaretirespouse"].ToString();
                dblval = SetDoubleValue(strvals);

                if (dblvals != 0 || dblval != 0)
                {
                    WriteText(28, intTop, 200, intTop + 18, 400, "Distributions received from a PRSA (S. 787G)", "Left", "Tahoma", "Regular", "", 8);


                    if (dblvals != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblvals.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }

                    if (dblval != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblval.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }

                }
                #endregion

                #region Universal Social Charge
               

                // The USC gross figures are read before the heading check and kept for the row
                // after it. The heading check also looks at the deducted amounts, so the heading
                // can appear for a client with only USC deducted.
                strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["empincforuscself"].ToString();
                dblvals = SetDoubleValue(strvals);
                strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["empincforuscspouse"].ToString();
                dblval = SetDoubleValue(strvals);

                if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["empincforuscself"]) != 0 || 
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["empincforuscspouse"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["uscdeductedself"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["uscdeductedspouse"]) != 0 )
                {
                    boolExist = true;
                    WriteText(8, intTop, 200, intTop + 20, 500, "Universal Social Charge - Gross Income from Employment/Pension", "Left", "Tahoma", "Bold", "Black", 10);
                    intTop = intTop + 20;
                    detailband.Height = intTop;

                    WriteText(8, intTop, 200, intTop + 18, 600, "Gross amount of all employment and occupational pension income, before any deduction for", "Left", "Tahoma", "Bold", "", 8);
                    intTop = intTop + 20;
                    detailband.Height = intTop;

                    // From 2019 the explanatory text ends after one more line. Earlier years add a
                    // further line naming the USC certificate and P60 and the year, for example
                    // "... as appropriate 2018.", and move 22 rather than 20 after it.
                    if (BriteRel.TaxYear >= 2019)
                    {
                        WriteText(8, intTop, 200, intTop + 18, 600, "superannuation, other pension contributions or permanent health benefit.", "Left", "Tahoma", "Bold", "", 8);
                        
                        intTop = intTop + 20;
                        detailband.Height = intTop;
                    }
                    else
                    {
                        WriteText(8, intTop, 200, intTop + 18, 600, "superannuation, other pension contributions or permanent health benefit. This is the Gross Income", "Left", "Tahoma", "Bold", "", 8);
                        
                        intTop = intTop + 20;
                        detailband.Height = intTop;
                        WriteText(8, intTop, 200, intTop + 18, 600, "for USC as shown in the Universal Social Charge (USC) Certificate or in the P60, as appropriate " + BriteRel.TaxYear + ".", "Left", "Tahoma", "Bold", "", 8);
                        intTop = intTop + 22;
                        detailband.Height = intTop;
                    }
                }


                // The gross USC row uses the values read before the heading, so reading them again
                // here is not needed.
                if (dblvals != 0 || dblval != 0)
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, "Gross Employment/Pension for Universal Social Charge :", "Left", "Tahoma", "Regular", "", 8);      
                    

                    if (dblvals != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblvals.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }

                    if (dblval != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblval.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }

                }

                // USC deducted under PAYE follows the shared self/spouse pattern.
                strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["uscdeductedself"].ToString();
                dblvals = SetDoubleValue(strvals);
                strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["uscdeductedspouse"].ToString();
                dblval = SetDoubleValue(strvals);

                if (dblvals != 0 || dblval != 0)
                {
                    WriteText(28, intTop, 200, intTop + 18, 400, "Universal Social Charge deducted under PAYE :", "Left", "Tahoma", "Regular", "", 8);      

                    if (dblvals != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblvals.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }

                    if (dblval != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblval.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                }


                // USC refunded is not part of the USC heading check above, so it can print without
                // the section heading.
                strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["uscrefundedself"].ToString();
                dblvals = SetDoubleValue(strvals);
                strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["uscrefundedspouse"].ToString();
                dblval = SetDoubleValue(strvals);

                if (dblvals != 0 || dblval != 0)
                {
                    WriteText(28, intTop, 200, intTop + 18, 400, "USC Refunded ", "Left", "Tahoma", "Regular", "", 8);      

                    if (dblvals != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblvals.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }

                    if (dblval != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblval.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                }
                #endregion

                #region Performance-related Bank Bonus

                // The bank bonus answers are kept as text and compared with "YES" after
                // upper-casing only, without trimming. "yes" matches, but " yes" with a leading
                // space does not.
                strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["bankbonusself"].ToString();
                String strbonusspouse = PTaxPrintViewDataSet.Tables[0].Rows[0]["bankbonusspouse"].ToString();

                if (strvals.ToUpper() == "YES" || strbonusspouse.ToUpper() == "YES")
                {
                    WriteText(28, intTop, 200, intTop + 18, 400, "If you received a performance-related bonus payment from  ", "Left", "Tahoma", "Regular", "", 8);      
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                    WriteText(28, intTop, 200, intTop + 18, 400, "a specified institution in excess of €20,000 and have ", "Left", "Tahoma", "Regular", "", 8);      
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                    WriteText(28, intTop, 200, intTop + 18, 400, "suffered USC at the rate of 45% on this payment tick the box", "Left", "Tahoma", "Regular", "", 8);      

                    
                        // Each person's row prints the fixed word "Yes" rather than the stored
                        // text, on the last of the three label lines and then below it.
                        if (strvals.ToUpper() == "YES")
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, "Yes", "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }

                        if (strbonusspouse.ToUpper() == "YES")
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, "Yes", "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }

                }
                #endregion

                #region Refunded Excess PAYE
                // The refunded heading checks paid, repaid and underpaid figures for both people.
                // Only the paid figures are printed under it, so repaid or underpaid amounts alone
                // give a heading with no rows.
                if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["paidself"]) != 0 || 
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["repaidself"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["underpaidself"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["paidspouse"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["repaidspouse"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["underpaidspouse"]) != 0 )
                {
                    boolExist = true;
                    WriteText(8, intTop, 200, intTop + 20, 300, "USC/PAYE refunded during the year", "Left", "Tahoma", "Bold", "Black", 10);
                    intTop = intTop + 20;
                    detailband.Height = intTop;
                }

                strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["paidself"].ToString();
                dblvals = SetDoubleValue(strvals);


                // The Self tax figure has its own short label; the inner check repeats the outer
                // one and always holds here.
                if (dblvals != 0)
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, "Amount of tax deducted per P60 / P45 : ", "Left", "Tahoma", "Regular", "", 8);      

                    if (dblvals != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblvals.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }

                }

                strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["paidspouse"].ToString();
                dblval = SetDoubleValue(strvals);


                // The Spouse tax figure has a separate four-line label ending "(Spouse) :". The
                // amount sits beside the fourth line, and the rows move 18 between lines.
                if ( dblval != 0)
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, "Total of all PAYE Tax deducted per P60(s) / P45(s), include", "Left", "Tahoma", "Regular", "", 8);      
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                    WriteText(28, intTop, 200, intTop + 18, 300, "amount of tax deducted under Schedule E from distributions from", "Left", "Tahoma", "Regular", "", 8);      
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                    WriteText(28, intTop, 200, intTop + 18, 300, "ARFs,AMRFs & PRSAs - retirement lump sums & funds withdrawn form", "Left", "Tahoma", "Regular", "", 8);      
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                    WriteText(28, intTop, 200, intTop + 18, 300, "AVCs. (Spouse) : ", "Left", "Tahoma", "Regular", "", 8);
                    
                    if (dblval != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblval.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }

                }
                #endregion

            }




            // Part (1) gets its placeholder only if none of the employment listing or catch-all
            // sections set boolExist. When content was drawn, the flag is cleared instead so part
            // (2) starts its own test from false.
            if (!boolExist)
            {
                WriteText(8, intTop, 200, intTop + 22, 300, "PAYE/BIK/Pensions(1)", "Left", "Tahoma", "Bold", "Black", 12);
                intTop += 22;
                detailband.Height = intTop;
                WriteText(28, intTop, 200, intTop + 18, 300, "There are no entries in this section", "Left", "Tahoma", "", "Black", 8);
                intTop += 22;
                detailband.Height = intTop;
            }
            else
            {
                boolExist = false;
            }

            // Part (2) always starts with its heading here after a 20-unit gap, whether or not it
            // turns out to have content. An empty part (2) also gets a second heading from the
            // placeholder at the end.
            intTop += 20;
            detailband.Height = intTop;

            IsPageBreak(detailband.Height + 40);

            WriteText(8, intTop, 200, intTop + 22, 300, "PAYE/BIK/Pensions(2)", "Left", "Tahoma", "Bold", "Black", 12);
            intTop += 22;

            #region Foreign Non-PAYE Employment /Pension
            // The bold "Employments" sub-block appears if any foreign non-PAYE amount or
            // nature-of-payment column converts to non-zero, or any employer name, tax reference
            // or address text is non-empty.
            if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["EmploymentPen_foreignnotpayeself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["EmploymentPen_foreignnotpayespouse"]) != 0  ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["EmploymentPen_amtchargeabletaxself"]) != 0  ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["EmploymentPen_amtchargeabletaxspouse"]) != 0  ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["EmploymentPen_natureofpaymentself"]) != 0  ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["EmploymentPen_natureofpaymentspouse"]) != 0  ||
                PTaxPrintViewDataSet.Tables[0].Rows[0]["nameofemployerself"].ToString().Length > 0  ||
                PTaxPrintViewDataSet.Tables[0].Rows[0]["nameofemployerspouse"].ToString().Length > 0  ||
                PTaxPrintViewDataSet.Tables[0].Rows[0]["taxrefemployerself"].ToString().Length > 0  ||
                PTaxPrintViewDataSet.Tables[0].Rows[0]["taxrefemployerspouse"].ToString().Length > 0  ||
                PTaxPrintViewDataSet.Tables[0].Rows[0]["addressofemployerself"].ToString().Length > 0  ||
                PTaxPrintViewDataSet.Tables[0].Rows[0]["addressofemployerspouse"].ToString().Length > 0 )
            {
                WriteText(28, intTop, 200, intTop + 22, 300, "Employments", "Left", "Tahoma", "Bold", "Black", 10);
                intTop += 22;
                // Setting boolExist here means part (2) already counts as having content once this
                // sub-block is drawn.
                boolExist = true;

                strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["EmploymentPen_foreignnotpayeself"].ToString();
                dblvals = SetDoubleValue(strvals);
                strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["EmploymentPen_foreignnotpayespouse"].ToString();
                dblval = SetDoubleValue(strvals);

                // The label's two lines are 22 apart here, wider than the 18 used in the
                // catch-all.
                if (dblvals != 0 || dblval != 0)
                {
                    WriteText(28, intTop, 200, intTop + 18, 350, "Income attributable to performance in the State of duties of foreign", "Left", "Tahoma", "Regular", "", 8);      
                    intTop += 22;
                    WriteText(28, intTop, 200, intTop + 18, 330, "offices and foreign employments not subjected to PAYE deduction : ", "Left", "Tahoma", "Regular", "", 8);      
                    if (dblvals != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblvals.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }

                    if (dblval != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblval.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }


                }

                // Foreign employer name, tax reference and address rows exist only from 2023.
                if (BriteRel.TaxYear >= 2023)
                {
                    #region Employment Name
                    // The label is written without moving intTop, so the first non-blank Self or
                    // Spouse value lands on the label line.
                    if (PTaxPrintViewDataSet.Tables[0].Rows[0]["nameofemployerself"].ToString().Length > 0  ||
                        PTaxPrintViewDataSet.Tables[0].Rows[0]["nameofemployerspouse"].ToString().Length > 0 )
                        WriteText(28, intTop, 200, intTop + 18, 350, "Name of Employer", "Left", "Tahoma", "Regular", "", 8);      
                    
                    strtextself = PTaxPrintViewDataSet.Tables[0].Rows[0]["nameofemployerself"].ToString();
                    if (strtextself.Trim().Length > 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, strtextself, "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                    strtextspouse = PTaxPrintViewDataSet.Tables[0].Rows[0]["nameofemployerspouse"].ToString();
                    if (strtextspouse.Trim().Length > 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, strtextspouse, "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }

                    #endregion

                    #region Employers Registration Number

                    if (PTaxPrintViewDataSet.Tables[0].Rows[0]["taxrefemployerself"].ToString().Length > 0  ||
                        PTaxPrintViewDataSet.Tables[0].Rows[0]["taxrefemployerspouse"].ToString().Length > 0 )
                        WriteText(28, intTop, 200, intTop + 18, 350, "Tax reference of Employer", "Left", "Tahoma", "Regular", "", 8);      

                    strtextself = PTaxPrintViewDataSet.Tables[0].Rows[0]["taxrefemployerself"].ToString();
                    if (strtextself.Trim().Length > 0)
                    {
                        // A reference whose trimmed length is 9 is kept as is. Any other length
                        // gets three leading spaces before being written left-aligned in the
                        // narrow 60-wide box at 645. An 8-character reference therefore starts
                        // further right than a 9-character one.
                        strtextself = strtextself.Trim().Length == 9 ? strtextself : "   " + strtextself;

                        WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(645, intTop, 200, intTop + 18, 60, strtextself, "Left", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                    strtextspouse = PTaxPrintViewDataSet.Tables[0].Rows[0]["taxrefemployerspouse"].ToString();
                    if (strtextspouse.Trim().Length > 0)
                    {
                        // The spouse reference gets the same padding rule as the self one above.
                        strtextspouse = strtextspouse.Trim().Length == 9 ? strtextspouse : "   " + strtextspouse;

                        WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(645, intTop, 200, intTop + 18, 60, strtextspouse, "Left", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                    #endregion

                    #region Employment Address

                    if (PTaxPrintViewDataSet.Tables[0].Rows[0]["addressofemployerself"].ToString().Length > 0  ||
                        PTaxPrintViewDataSet.Tables[0].Rows[0]["addressofemployerspouse"].ToString().Length > 0 )
                        WriteText(28, intTop, 200, intTop + 18, 350, "Address of Employer", "Left", "Tahoma", "Regular", "", 8);      

                    strtextself = PTaxPrintViewDataSet.Tables[0].Rows[0]["addressofemployerself"].ToString();
                    if (strtextself.Trim().Length > 0)
                    {
                        // Line breaks in the address are replaced by spaces so the address is
                        // measured and drawn as one run of text. For example "Main St\r\nTown"
                        // becomes "Main St Town".
                        if (strtextself.Contains("\r\n"))
                            strtextself = strtextself.Replace("\r\n", " ");

                        // Addresses over 40 characters are drawn in a wide 450 box from 255
                        // instead of the usual 290 box at 415, and the tag moves left to 200.
                        if (strtextself.Length > 40)
                        {
                            int L = 0;
                            try
                            {
                                // SplitLine's result is used both as the box height and as the
                                // amount intTop moves. If SplitLine throws, one 18-unit line is
                                // assumed.
                                L = SplitLine(strtextself);
                            }
                            catch (Exception) { L = 18; };

                            WriteText(200, intTop, 607, intTop + 18, 50, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(255, intTop, 607, intTop + L, 450, strtextself, "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + L;
                            detailband.Height = intTop;
                        }
                        else
                        {
                            // A short address takes a single 18-unit row, with the tag at 415 and
                            // the text right-aligned in a 290 box.
                            WriteText(415, intTop, 607, intTop + 18, 50, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 100, intTop + 18, 290, strtextself, "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                    }
                    strtextspouse = PTaxPrintViewDataSet.Tables[0].Rows[0]["addressofemployerspouse"].ToString();
                    if (strtextspouse.Trim().Length > 0)
                    {
                        // The spouse address follows the same line-break replacement and the same
                        // 40-character split as the self address.
                        if (strtextspouse.Contains("\r\n"))
                            strtextspouse = strtextspouse.Replace("\r\n", " ");

                        if (strtextspouse.Length > 40)
                        {
                            int L = 0;
                            try
                            {
                                L = SplitLine(strtextspouse);
                            }
                            catch (Exception) { L = 18; };

                            WriteText(200, intTop, 607, intTop + 18, 50, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(255, intTop, 607, intTop + L, 450, strtextspouse, "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + L;
                            detailband.Height = intTop;
                        }
                        else
                        {
                            WriteText(415, intTop, 607, intTop + 18, 50, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 100, intTop + 18, 290, strtextspouse, "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                    }
                    #endregion

                }

                // The chargeable amount is printed after the 2023-only rows, so in earlier years
                // it directly follows the foreign non-PAYE income.
                strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["EmploymentPen_amtchargeabletaxself"].ToString();
                dblvals = SetDoubleValue(strvals);
                strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["EmploymentPen_amtchargeabletaxspouse"].ToString();
                dblval = SetDoubleValue(strvals);

                if (dblvals != 0 || dblval != 0)
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, "Amount chargeable to tax:", "Left", "Tahoma", "Regular", "", 8);      

                    if (dblvals != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblvals.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }

                    if (dblval != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblval.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                }

                #region Nature Of Payment
                // Nature of payment is read as raw text and compared with "" without trimming, so
                // any non-empty value gets its row. The text goes in the 190-wide box at 515.
                strtextself = PTaxPrintViewDataSet.Tables[0].Rows[0]["EmploymentPen_natureofpaymentself"].ToString();
                strtextspouse = PTaxPrintViewDataSet.Tables[0].Rows[0]["EmploymentPen_natureofpaymentspouse"].ToString();

                if (strtextself != "" || strtextspouse != "")
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, "Nature of Payment(s):", "Left", "Tahoma", "Regular", "", 8);      
                    if (strtextself != "")
                    {
                        WriteText(415, intTop, 510, intTop + 18, 100, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(515, intTop, 200, intTop + 18, 190, strtextself, "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                    if (strtextspouse != "")
                    {
                        WriteText(415, intTop, 510, intTop + 18, 100, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(515, intTop, 200, intTop + 18, 190, strtextspouse, "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                }
                #endregion
                boolExist = true;
            }
            
            #endregion
            // The 18-unit gap is added whether or not the Employments sub-block was drawn.
            intTop = intTop + 18;
            detailband.Height = intTop;


            #region Nature of Employment
            // The bold deductions heading appears if any nature-of-employment text is non-empty or
            // any expense, contribution, allowance, total, jobseeker, remote-working or real-time
            // figure is non-zero. Jobseeker figures are printed later under Social Welfare, but
            // they can still trigger this heading.
            if (PTaxPrintViewDataSet.Tables[0].Rows[0]["natureofemploymentself"].ToString().Length > 0  ||
                PTaxPrintViewDataSet.Tables[0].Rows[0]["natureofemploymentspouse"].ToString().Length > 0  ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["expensesself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["expensesspouse"]) != 0  ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["contributionsself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["contributionsspouse"]) != 0  ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["allowancesself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["allowancesspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["totalself"]) != 0  ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["totalspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["totaldirself"]) != 0  ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["totaldirspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["totalempself"]) != 0  ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["totalempspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["contriballowableself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["contriballowablespouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["jobseekerself"]) != 0  ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["jobseekerspouse"]) != 0   ||

                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["flatexpensesself"].ToString()) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["flatexpensesspouse"].ToString()) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["eworkingexpensesself"].ToString()) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["eworkingexpensesspouse"].ToString()) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["utilityallowableself"].ToString()) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["utilityallowablespouse"].ToString()) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["broadbandallowableself"].ToString()) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["broadbandallowablespouse"].ToString()) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["daysworkedremoteself"].ToString()) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["daysworkedremotespouse"].ToString()) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["realtimeclaimedself"].ToString()) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["realtimeclaimedspouse"].ToString()) != 0 )


            {
                WriteText(24, intTop, 200, intTop + 18, 350, "Allowable Deductions Incurred in Employment", "Left", "Tahoma", "Bold", "", 10);
                intTop += 22;
                detailband.Height = intTop;
                // Drawing this heading marks part (2) as having content even if none of the rows
                // below print.
                boolExist = true;
            }
            #endregion

            #region Nature of Employment

            // Nature of employment uses the text layout (tag at 415, text in the 190 box at 515)
            // and is not tied to any year.
            strtextself = PTaxPrintViewDataSet.Tables[0].Rows[0]["natureofemploymentself"].ToString();
            strtextspouse = PTaxPrintViewDataSet.Tables[0].Rows[0]["natureofemploymentspouse"].ToString();

            if (strtextself != "" || strtextspouse != "")
            {
                WriteText(28, intTop, 200, intTop + 18, 300, "Nature of employment(s) :", "Left", "Tahoma", "Regular", "", 8);      
                if (strtextself != "")
                {
                    WriteText(415, intTop, 510, intTop + 18, 100, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(515, intTop, 200, intTop + 18, 190, strtextself, "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }
                if (strtextspouse != "")
                {
                    WriteText(415, intTop, 510, intTop + 18, 100, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(515, intTop, 200, intTop + 18, 190, strtextspouse, "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

            }
            #endregion

            #region Allowable Deductions Incurred in Employment
            
            #region Flat Rate Expenses

            // Flat rate expenses print for all years, ahead of the year-gated remote-working rows.
            strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["flatexpensesself"].ToString();
            dblvals = SetDoubleValue(strvals);
            strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["flatexpensesspouse"].ToString();
            dblval = SetDoubleValue(strvals);

            if (dblvals != 0 || dblval != 0)
            {
                WriteText(28, intTop, 200, intTop + 18, 300, "Flat rate expenses:", "Left", "Tahoma", "Regular", "", 8);      

                if (dblvals != 0)
                {
                    WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblvals.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

                if (dblval != 0)
                {
                    WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblval.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

            }
            #endregion

            #region Flat Rate Expenses

            // Utility, broadband and days-worked rows are limited to years after 2020.
            if (BriteRel.TaxYear > 2020)
            {
                strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["utilityallowableself"].ToString();
                dblvals = SetDoubleValue(strvals);
                strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["utilityallowablespouse"].ToString();
                dblval = SetDoubleValue(strvals);

                if (dblvals != 0 || dblval != 0)
                {
                    // The utility label text depends on the year: 2022 and later shows "30 %", and
                    // 2021 shows "10 %". The stored figure is printed as is either way.
                    if (BriteRel.TaxYear >= 2022)
                        WriteText(28, intTop, 200, intTop + 18, 300, "Utility allowed (30 % of gross amount):", "Left", "Tahoma", "Regular", "", 8);      
                    else
                        WriteText(28, intTop, 200, intTop + 18, 300, "Utility allowed (10 % of gross amount):", "Left", "Tahoma", "Regular", "", 8);      

                    if (dblvals != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblvals.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }

                    if (dblval != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblval.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }

                }

                strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["broadbandallowableself"].ToString();
                dblvals = SetDoubleValue(strvals);
                strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["broadbandallowablespouse"].ToString();
                dblval = SetDoubleValue(strvals);

                if (dblvals != 0 || dblval != 0)
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, "Broadband allowed (30 % of gross amount)", "Left", "Tahoma", "Regular", "", 8);      

                    if (dblvals != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblvals.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }

                    if (dblval != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblval.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }

                }

                // Days worked remotely are shown with the money format, so 120 days appear as
                // "120.00".
                strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["daysworkedremoteself"].ToString();
                dblvals = SetDoubleValue(strvals);
                strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["daysworkedremotespouse"].ToString();
                dblval = SetDoubleValue(strvals);

                if (dblvals != 0 || dblval != 0)
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, "Days worked remotely", "Left", "Tahoma", "Regular", "", 8);      

                    if (dblvals != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblvals.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }

                    if (dblval != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblval.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                }
            }


            // eWorking expenses and real-time credits start one year earlier than the utility
            // rows, from 2020.
            if (BriteRel.TaxYear >= 2020)
            {
                strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["eworkingexpensesself"].ToString();
                dblvals = SetDoubleValue(strvals);
                strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["eworkingexpensesspouse"].ToString();
                dblval = SetDoubleValue(strvals);

                if (dblvals != 0 || dblval != 0)
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, "Remote Working (eWorking) expenses :", "Left", "Tahoma", "Regular", "", 8);      

                    if (dblvals != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblvals.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }

                    if (dblval != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblval.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }

                }

                strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["realtimeclaimedself"].ToString();
                dblvals = SetDoubleValue(strvals);
                strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["realtimeclaimedspouse"].ToString();
                dblval = SetDoubleValue(strvals);

                if (dblvals != 0 || dblval != 0)
                {
                    // The real-time credit label ends with the tax year, for example "... Real
                    // Time Credits in 2021 :", in a 400-wide box.
                    WriteText(28, intTop, 200, intTop + 18, 400, "Remote Working Relief already Claimed via Real Time Credits in " + BriteRel.TaxYear + " :", "Left", "Tahoma", "Regular", "", 8);      

                    if (dblvals != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblvals.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }

                    if (dblval != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblval.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                }
            }

            #endregion


            #region Expenses
            // Expenses are labelled "All other expenses" from 2020, when the remote-working rows
            // above exist, and "Expenses" before that.
            strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["expensesself"].ToString();
            dblvals = SetDoubleValue(strvals);
            strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["expensesspouse"].ToString();
            dblval = SetDoubleValue(strvals);

            if (dblvals != 0 || dblval != 0)
            {
                if (BriteRel.TaxYear >= 2020)
                    WriteText(28, intTop, 200, intTop + 18, 300, "All other expenses :", "Left", "Tahoma", "Regular", "", 8);      
                else
                    WriteText(28, intTop, 200, intTop + 18, 300, "Expenses :", "Left", "Tahoma", "Regular", "", 8);      

                if (dblvals != 0)
                {
                    WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblvals.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

                if (dblval != 0)
                {
                    WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblval.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

            }
            #endregion
           

            #region Maximum Additional Pension Relief

            // Maximum additional pension relief sets boolExist itself because its columns are not
            // in the deductions heading check above.
            strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["maxamreliefself"].ToString();
            dblvals = SetDoubleValue(strvals);
            strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["maxamreliefspouse"].ToString();
            dblval = SetDoubleValue(strvals);
            
            if (dblvals != 0 || dblval != 0)
            {
                boolExist = true;
                WriteText(28, intTop, 200, intTop + 18, 300, "Maximum additional pension relief available : ", "Left", "Tahoma", "Regular", "", 8);      
                if (dblvals != 0)
                {
                    WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblvals.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

                if (dblval != 0)
                {
                    WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblval.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }
            }
            #endregion

            #region Contributions
            // Superannuation contributions not deducted by the employer follow the shared
            // self/spouse pattern with a 350-wide label.
            strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["contributionsself"].ToString();
            dblvals = SetDoubleValue(strvals);
            strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["contributionsspouse"].ToString();
            dblval = SetDoubleValue(strvals);

            if (dblvals != 0 || dblval != 0)
            {
                WriteText(28, intTop, 200, intTop + 18, 350, "Superannuation Contributions/AVC where not deducted by employer :", "Left", "Tahoma", "Regular", "", 8);      

                if (dblvals != 0)
                {
                    WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblvals.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

                if (dblval != 0)
                {
                    WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblval.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

            }
            #endregion

            #region Contrib Allowable
            // The allowable contributions figure is a separate pair of columns from the
            // contributions above and is printed on its own row.
            strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["contriballowableself"].ToString();
            dblvals = SetDoubleValue(strvals);
            strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["contriballowablespouse"].ToString();
            dblval = SetDoubleValue(strvals);

            if (dblvals != 0 || dblval != 0)
            {
                WriteText(28, intTop, 200, intTop + 18, 300, "Allowable Superannuation Contributions/AVCs :", "Left", "Tahoma", "Regular", "", 8);      

                if (dblvals != 0)
                {
                    WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblvals.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

                if (dblval != 0)
                {
                    WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblval.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }
            }
            #endregion

            #region Capital Allowances
            // Capital allowances follow the same pattern.
            strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["allowancesself"].ToString();
            dblvals = SetDoubleValue(strvals);
            strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["allowancesspouse"].ToString();
            dblval = SetDoubleValue(strvals);

            if (dblvals != 0 || dblval != 0)
            {
                WriteText(28, intTop, 200, intTop + 18, 300, "Capital Allowances : ", "Left", "Tahoma", "Regular", "", 8);      

                if (dblvals != 0)
                {
                    WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblvals.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

                if (dblval != 0)
                {
                    WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblval.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }
            }
            #endregion

            #region Totals
            // The total row prints whatever the stored total columns hold; the rows above are not
            // added up here.
            strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["totalself"].ToString();
            dblvals = SetDoubleValue(strvals);
            strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["totalspouse"].ToString();
            dblval = SetDoubleValue(strvals);

            if (dblvals != 0 || dblval != 0)
            {

                WriteText(28, intTop, 200, intTop + 18, 300, "Total : ", "Left", "Tahoma", "Regular", "", 8);      
                if (dblvals != 0)
                {
                    WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblvals.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

                if (dblval != 0)
                {
                    WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblval.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }
            }
            #endregion


            #region Directorship and Employment Amounts
            // The split of the total between directorship and employment income comes from its own
            // stored columns, printed in two rows.
            strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["totaldirself"].ToString();
            dblvals = SetDoubleValue(strvals);
            strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["totaldirspouse"].ToString();
            dblval = SetDoubleValue(strvals);

            if (dblvals != 0 || dblval != 0)
            {

                WriteText(28, intTop, 200, intTop + 18, 300, "Amount referring to Proprietary Directorship income/salary :", "Left", "Tahoma", "Regular", "", 8);      
                if (dblvals != 0)
                {
                    WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblvals.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

                if (dblval != 0)
                {

                    WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblval.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }
            }

            // The employment share of the total follows the directorship row.
            strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["totalempself"].ToString(); 
            dblvals = SetDoubleValue(strvals);
            strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["totalempspouse"].ToString();
            dblval = SetDoubleValue(strvals);

            if (dblvals != 0 || dblval != 0)
            {

                WriteText(28, intTop, 200, intTop + 18, 300, "Amount referring to Employment income/salary :", "Left", "Tahoma", "Regular", "", 8);      
                if (dblvals != 0)
                {
                    WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblvals.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

                if (dblval != 0)
                {

                    WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblval.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }
            }
            #endregion
            #endregion

            #region Foreign Earnings Deduction

            clsPTaxForeignEarningDeduction objForeignEarningDeductionBLL = new clsPTaxForeignEarningDeduction();
            // Foreign earnings rows are fetched into dt, replacing the employment rows held there
            // earlier. objForeignEarningDeductionDBL is a member of this class rather than a
            // local.
            dt = objForeignEarningDeductionDBL.FetchForeignEarningDeduction(BriteRel.ClientID, BriteRel.PTaxYearID,
                                                                            BriteRel.ConnectionString, BriteRel.TaxYear);

            // The whole foreign earnings section, heading included, is skipped when the fetch
            // returns no rows.
            if (dt.Rows.Count > 0)
            {

                #region Heading
                boolExist = true;

                WriteText(8, intTop, 200, intTop + 20, 680, "Foreign Earnings Deduction ", "Left", "Tahoma", "Bold", "Black", 10);
                intTop = intTop + 20;
                detailband.Height = intTop;
                WriteText(8, intTop, 200, intTop + 20, 680, "Where you are claiming relief under S. 823A, select country and enter the number of qualifying days spent there:", "Left", "Tahoma", "Regular", "Black", 8);
                intTop = intTop + 20;
                detailband.Height = intTop;
                #endregion

                #region Foreign Deduction
                
                string strCountry = "";
                int intDaysSelf = 0;
                int intDaysSpouse = 0;

                int intTotalSelf = 0;
                int intTotalSpouse = 0;


                foreach(DataRow drow in dt.Rows)
                {
                    // Each row's country name is looked up from CountryNO and stored back in the
                    // row. CountryNO must hold integer text: int.Parse throws on empty or
                    // non-numeric text, and nothing here catches it.
                    drow["country"] = GetCountry(int.Parse(drow["CountryNO"].ToString()));

                    // AcceptChanges commits the country value just written, so the table no longer
                    // shows the row as modified.
                    dt.AcceptChanges();
                    strCountry = SetString(drow["country"]);
                    intDaysSelf = SetIntegerValue(drow["daysSelf"]);
                    intDaysSpouse = SetIntegerValue(drow["daysSpouse"]);

                    // Totals add every row's days, including rows with no country name. For
                    // example, two rows with 30 and 45 days for Self give a total of 75.
                    intTotalSelf = intTotalSelf + intDaysSelf;
                    intTotalSpouse = intTotalSpouse + intDaysSpouse;

                    if (strCountry.Length > 0)
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "Country", "Left", "Tahoma", "Regular", "", 8);      
                        WriteText(615, intTop, 200, intTop + 18, 90, strCountry, "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }

                    // The "Days spent" label is written only with the Self row. When only the
                    // spouse has days, the spouse row prints without that label.
                    if (intDaysSelf != 0)
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "Days spent ", "Left", "Tahoma", "Regular", "", 8);      
                        WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, intDaysSelf.ToString(), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }

                    if (intDaysSpouse != 0)
                    {
                        WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, intDaysSpouse.ToString(), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                }


                // A dashed rule drawn right-aligned in a 500 box separates the country rows from
                // the totals. intTop then moves 14 rather than 18, so the totals sit close under
                // it.
                WriteText(202, intTop, 200, intTop + 18, 500, "------------------------------------------------------------------------", "Right", "Tahoma", "Regular", "", 8);
                intTop = intTop + 14;
                detailband.Height = intTop;

                // The totals label is written even when both totals are zero, in which case it
                // stands alone between the two rules.
                WriteText(28, intTop, 200, intTop + 18, 300, "Total number of qualifying days : ", "Left", "Tahoma", "Regular", "", 8);
                
                if (intTotalSelf != 0)
                {
                    WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                    // Day totals are printed with the money format, so 75 appears as "75.00".
                    WriteText(615, intTop, 200, intTop + 18, 90, intTotalSelf.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

                if (intTotalSpouse != 0)
                {
                    WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, intTotalSpouse.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

                WriteText(202, intTop, 200, intTop + 18, 500, "------------------------------------------------------------------------", "Right", "Tahoma", "Regular", "", 8);
                intTop = intTop + 20;


                detailband.Height = intTop;
                #endregion

            }
            #endregion

            #region Foreign Tax Credit

            // The relief claimed follows the foreign earnings rows but is read from the print-view
            // row, so it prints even when no country rows were fetched.
            strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["fedClaimedSelf"].ToString();
            dblvals = SetDoubleValue(strvals);
            strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["fedClaimedSpouse"].ToString();
            dblval = SetDoubleValue(strvals);

            if (dblvals != 0 || dblval != 0)
            {
                WriteText(28, intTop, 200, intTop + 18, 300, "Amount of relief claimed : ", "Left", "Tahoma", "Regular", "", 8);      

                if (dblvals != 0)
                {
                    WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblvals.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }
                if (dblval != 0)
                {
                    WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblval.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }
                boolExist = true;
            }
            #endregion


            #region Other Taxable Benefits Not Taxed at Source


            // The taxable benefits heading also checks the two BIK type text columns through
            // SetDoubleValue, so it depends on how that helper treats text.
            if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["retirementsavingsamtself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["retirementsavingsamtspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["otheramtself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["otheramtspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["otherbiktype"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["otherbiktypespouse"]) != 0)
            {
                WriteText(8, intTop, 200, intTop + 18, 380, "Taxable Benefits (not taxed at source under PAYE)", "Left", "Tahoma", "Bold", "", 10);
                intTop = intTop + 18;
                detailband.Height = intTop;
                boolExist = true;
            }

            // PRSA benefit amounts follow the shared self/spouse pattern.
            strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["retirementsavingsamtself"].ToString();
            dblvals = SetDoubleValue(strvals);
            strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["retirementsavingsamtspouse"].ToString();
            dblval = SetDoubleValue(strvals);


            if (dblvals != 0 || dblval != 0)
            {
                WriteText(28, intTop, 200, intTop + 18, 300, "PRSAs:", "Left", "Tahoma", "Regular", "", 8);      
                if (dblvals != 0)
                {
                    WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblvals.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

                if (dblval != 0)
                {
                    WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblval.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }
            }


            // Other benefit amounts follow the same pattern.
            strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["otheramtself"].ToString();
            dblvals = SetDoubleValue(strvals);
            strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["otheramtspouse"].ToString();
            dblval = SetDoubleValue(strvals);


            if (dblvals != 0 || dblval != 0)
            {
                WriteText(28, intTop, 200, intTop + 18, 300, "Other:", "Left", "Tahoma", "Regular", "", 8);      
                if (dblvals != 0)
                {
                    WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblvals.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

                if (dblval != 0)
                {
                    WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblval.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }
            }


            // The free-text BIK type is drawn under "Specify:" with a layout chosen by length.
            strtextself = PTaxPrintViewDataSet.Tables[0].Rows[0]["otherbiktype"].ToString();
            strtextspouse = PTaxPrintViewDataSet.Tables[0].Rows[0]["otherbiktypespouse"].ToString();


            if (strtextself.Trim() != "" || strtextspouse.Trim() != "")
            {
                WriteText(28, intTop, 200, intTop + 18, 300, "Specify:", "Left", "Tahoma", "Regular", "", 8);      
                if (strtextself != "")
                {
                    if (strtextself.Contains("\r\n"))
                        strtextself = strtextself.Replace("\r\n", " ");

                    // Text over 40 characters is wrapped with SplitLine, and the result gives the
                    // height. Text over 170 characters moves 18 to a new line and is drawn 490
                    // wide from 215. Text of 41 to 170 characters stays on the tag line, 245 wide
                    // from 465. A 100-character entry takes the second path.
                    if (strtextself.Length > 40)
                    {
                        int L = 0;

                        WriteText(415, intTop, 510, intTop + 18, 100, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                        
                        if (strtextself.Length > 170)
                        {
                            try
                            {
                                L = SplitLine(strtextself);
                            }
                            catch (Exception) { L = 18; };

                            intTop = intTop + 18;
                            detailband.Height = intTop;
                            WriteText(215, intTop, 200, intTop + L, 490, strtextself, "Right", "Tahoma", "Regular", "", 8);
                        }
                        else
                        {
                            try
                            {
                                L = SplitLine(strtextself, 40);
                            }
                            catch (Exception) { L = 18; };

                            WriteText(465, intTop, 200, intTop + L, 245, strtextself, "Right", "Tahoma", "Regular", "", 8);
                        }
                        // After wrapped text, intTop moves by the height SplitLine returned, or 18
                        // if it threw. In the over-170 case this is on top of the 18 already
                        // added.
                        intTop = intTop + L;
                        detailband.Height = intTop;
                    }
                    else
                    {
                        // Text of 40 characters or fewer takes a single 18-unit row in the 290 box
                        // at 415.
                        WriteText(415, intTop, 510, intTop + 18, 100, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 200, intTop + 18, 290, strtextself, "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                }
                // The spouse text goes through the same line-break replacement and three length
                // paths as the self text.
                if (strtextspouse != "")
                {
                    if (strtextspouse.Contains("\r\n"))
                        strtextspouse = strtextspouse.Replace("\r\n", " ");

                    if (strtextspouse.Length > 40)
                    {
                        int L = 0;

                        WriteText(415, intTop, 510, intTop + 18, 100, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        
                        if (strtextspouse.Length > 170)
                        {
                            try
                            {
                                L = SplitLine(strtextspouse);
                            }
                            catch (Exception) { L = 18; };

                            intTop = intTop + 18;
                            detailband.Height = intTop;
                            WriteText(215, intTop, 200, intTop + L, 490, strtextspouse, "Right", "Tahoma", "Regular", "", 8);
                        }
                        else
                        {
                            try
                            {
                                L = SplitLine(strtextspouse, 40);
                            }
                            catch (Exception) { L = 18; };

                            WriteText(465, intTop, 200, intTop + L, 245, strtextspouse, "Right", "Tahoma", "Regular", "", 8);
                        }
                        intTop = intTop + L;
                        detailband.Height = intTop;
                    }
                    else
                    {
                        WriteText(415, intTop, 510, intTop + 18, 100, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 200, intTop + 18, 290, strtextspouse, "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                }

            }

            #endregion


            #region Social Welfare Payments, Benefits or Pensions Received
            // The social welfare heading appears for carer's allowance, other welfare income or
            // jobseeker's benefit for either person.
            if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["SocialWelfarePen_amtcarersallowanceself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["SocialWelfarePen_amtcarersallowancespouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["SocialWelfarePen_welfareincomeself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["SocialWelfarePen_welfareincomespouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["jobseekerself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["jobseekerspouse"]) != 0 )
            {
                boolExist = true;

                WriteText(8, intTop, 200, intTop + 20, 400, "Social Welfare Payments, Benefits or Pensions Received", "Left", "Tahoma", "Bold", "Black", 10);
                intTop = intTop + 20;
                detailband.Height = intTop;
            }

            // Carer's allowance follows the shared self/spouse pattern.
            strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["SocialWelfarePen_amtcarersallowanceself"].ToString();
            dblvals = SetDoubleValue(strvals);
            strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["SocialWelfarePen_amtcarersallowancespouse"].ToString();
            dblval = SetDoubleValue(strvals);


            if (dblvals != 0 || dblval != 0)
            {
                WriteText(28, intTop, 200, intTop + 18, 300, "Carer's Allowance paid by Dept. of Social Protection:", "Left", "Tahoma", "Regular", "", 8);      
                if (dblvals != 0)
                {
                    WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblvals.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

                if (dblval != 0)
                {
                    WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblval.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }
            }

            // Jobseeker's benefit uses a wider 450 label box and the same pattern.
            strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["jobseekerself"].ToString();
            dblvals = SetDoubleValue(strvals);
            strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["jobseekerspouse"].ToString();
            dblval = SetDoubleValue(strvals);


            if (dblvals != 0 || dblval != 0)
            {
                WriteText(28, intTop, 200, intTop + 18, 450, "Jobseeker's Benefit (self-employed) :", "Left", "Tahoma", "Regular", "", 8);      
                if (dblvals != 0)
                {
                    WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblvals.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

                if (dblval != 0)
                {
                    WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblval.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }
            }

            // Other welfare income has a label of four or five lines moving 14 each. The amounts
            // start beside the last line.
            strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["SocialWelfarePen_welfareincomeself"].ToString();
            dblvals = SetDoubleValue(strvals);
            strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["SocialWelfarePen_welfareincomespouse"].ToString();
            dblval = SetDoubleValue(strvals);


            if (dblvals != 0 || dblval != 0)
            {
                WriteText(28, intTop, 200, intTop + 18, 400, "Other taxable Social Welfare Payments, Benefits or Pensions (State Pension,", "Left", "Tahoma", "Regular", "", 8);      
                intTop = intTop + 14;
                detailband.Height = intTop;
                WriteText(28, intTop, 200, intTop + 18, 400, "Illness Benefit, Occupational Injury Benefit, Jobseeker’s Benefit, ", "Left", "Tahoma", "Regular", "", 8);      
                intTop = intTop + 14;
                detailband.Height = intTop;
                WriteText(28, intTop, 200, intTop + 18, 400, "Carer’s Allowance, Pre-Retirement Allowance, Maternity Benefit,", "Left", "Tahoma", "Regular", "", 8);      
                intTop = intTop + 14;
                detailband.Height = intTop;

                // From 2021 the benefit list adds the pandemic payment and runs to five lines;
                // earlier years end the list on the fourth line.
                if (BriteRel.TaxYear >= 2021)
                {
                    WriteText(28, intTop, 200, intTop + 18, 400, "Paternity Benefit, Adoptive Benefit/Health & Safety Benefit, Pandemic", "Left", "Tahoma", "Regular", "", 8);      
                    intTop = intTop + 14;
                    detailband.Height = intTop;
                    WriteText(28, intTop, 200, intTop + 18, 400, "Unemployment Payment(PUP)) : ", "Left", "Tahoma", "Regular", "", 8);
                }
                else
                {
                    WriteText(28, intTop, 200, intTop + 18, 400, "Paternity Benefit, Adoptive Benefit/Health & Safety Benefit) : ", "Left", "Tahoma", "Regular", "", 8);
                }

                if (dblvals != 0)
                {
                    WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblvals.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

                if (dblval != 0)
                {
                    WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblval.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }
            }
            #endregion


            #region Employment Pension Received

            // These EmploymentPen_ columns are read before the heading check and used after it, as
            // in the catch-all pension block.
            strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["EmploymentPen_nonpayepensionincomeself"].ToString();
            dblvals = SetDoubleValue(strvals);
            strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["EmploymentPen_nonpayepensionincomespouse"].ToString();
            dblval = SetDoubleValue(strvals);

            // This second "Irish Pensions Received" heading depends only on the non-PAYE pension
            // columns, not on the catch-all pension fields.
            if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["EmploymentPen_nonpayepensionincomeself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["EmploymentPen_nonpayepensionincomespouse"]) != 0)
            {
                boolExist = true;
                WriteText(8, intTop, 200, intTop + 20, 300, "Irish Pensions Received", "Left", "Tahoma", "Bold", "Black", 10);
                intTop = intTop + 20;
                detailband.Height = intTop;
            }

            if (dblvals != 0 || dblval != 0)
            {
                WriteText(28, intTop, 200, intTop + 18, 300, "Employment pension (not subject to PAYE):", "Left", "Tahoma", "Regular", "", 8);      
                if (dblvals != 0)
                {
                    WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblvals.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

                if (dblval != 0)
                {
                    WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblval.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }
            }
           
            #endregion


            #region  Universal Social Charge Payment
            // The lump-sum heading appears if any lump-sum, tax-free, excess, portion or USC
            // refunded figure is non-zero for either person.
            if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amountpaidinclusiveself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amountpaidinclusivespouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amountpaidself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amountpaidspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amountpaidqoppself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amountpaidqoppspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["taxfreeamountself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["taxfreeamountspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amountexcessself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amountexcessspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["portioncaseivself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["portioncaseivspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["portionscheduleeself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["portionscheduleespouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amountdcaseivstandardself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amountdcaseivstandardspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amountdcaseivratesself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amountdcaseivratesspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["EmploymentPen_uscrefundedself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["EmploymentPen_uscrefundedspouse"]) != 0 )

            {
                boolExist = true;


                WriteText(8, intTop, 200, intTop + 20, 580, "Lump sums from Relevant Pension Arrangements (Section 790AA TCA 1997)", "Left", "Tahoma", "Bold", "Black", 10);
                intTop = intTop + 20;
                detailband.Height = intTop;
            }

            strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["amountpaidinclusiveself"].ToString();
            dblvals = SetDoubleValue(strvals);
            strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["amountpaidinclusivespouse"].ToString();
            dblval = SetDoubleValue(strvals);

            if (dblvals != 0 || dblval != 0)
            {
                WriteText(28, intTop, 200, intTop + 18, 400, "(a) Amount of lump sum(s) paid between 7/12/2005 and 31/12/" + SetIntegerValue(BriteRel.TaxYear - 1) + " ,", "Left", "Tahoma", "Regular", "", 8);      
                intTop = intTop + 18;
                detailband.Height = intTop;
                WriteText(28, intTop, 200, intTop + 18, 400, "both inclusive:", "Left", "Tahoma", "Regular", "", 8);      
                if (dblvals != 0)
                {
                    WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblvals.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

                if (dblval != 0)
                {
                    WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblval.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

            }

            // Lump sums paid in the tax year name that year, for example "(b)(i) Amount of lump
            // sum(s) paid in 2022:".
            strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["amountpaidself"].ToString();
            dblvals = SetDoubleValue(strvals);
            strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["amountpaidspouse"].ToString();
            dblval = SetDoubleValue(strvals);

            if (dblvals != 0 || dblval != 0)
            {
                WriteText(28, intTop, 200, intTop + 18, 400, "(b)(i) Amount of lump sum(s) paid in " + BriteRel.TaxYear + ":", "Left", "Tahoma", "Regular", "", 8);      

                if (dblvals != 0)
                {
                    WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblvals.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

                if (dblval != 0)
                {
                    WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblval.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

            }

            strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["amountpaidqoppself"].ToString();
            dblvals = SetDoubleValue(strvals);
            strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["amountpaidqoppspouse"].ToString();
            dblval = SetDoubleValue(strvals);

            if (dblvals != 0 || dblval != 0)
            {
                WriteText(28, intTop, 200, intTop + 18, 400, "(b)(ii) Amount of lump sum paid in " + BriteRel.TaxYear + " which was paid under", "Left", "Tahoma", "Regular", "", 8);      
                intTop = intTop + 18;
                detailband.Height = intTop;
                WriteText(28, intTop, 200, intTop + 18, 400, "the rules of a qualifying overseas pension plan (QOPP)", "Left", "Tahoma", "Regular", "", 8);      
                intTop = intTop + 18; 
                detailband.Height = intTop;
                WriteText(28, intTop, 200, intTop + 18, 400, "(Section 790AA (17) TCA 1997:", "Left", "Tahoma", "Regular", "", 8);      

                if (dblvals != 0)
                {
                    WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblvals.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

                if (dblval != 0)
                {
                    WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblval.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

            }

            #region
            // The tax-free amount names the tax year in its single-line label.
            strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["taxfreeamountself"].ToString();
            dblvals = SetDoubleValue(strvals);
            strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["taxfreeamountspouse"].ToString();
            dblval = SetDoubleValue(strvals);

            if (dblvals != 0 || dblval != 0)
            {
                WriteText(28, intTop, 200, intTop + 18, 400, "(c) Tax free amount, if any, for " + BriteRel.TaxYear + " :", "Left", "Tahoma", "Regular", "", 8);      
                if (dblvals != 0)
                {
                    WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblvals.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

                if (dblval != 0)
                {
                    WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblval.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

            }
            #endregion
            #region
            // The excess lump sum row (d) follows the same single-line layout.
            strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["amountexcessself"].ToString();
            dblvals = SetDoubleValue(strvals);
            strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["amountexcessspouse"].ToString();
            dblval = SetDoubleValue(strvals);


            if (dblvals != 0 || dblval != 0)
            {
                WriteText(28, intTop, 200, intTop + 18, 400, "(d) Amount of excess lump sum(s) for " + BriteRel.TaxYear + ":", "Left", "Tahoma", "Regular", "", 8);      
                if (dblvals != 0)
                {
                    WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblvals.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

                if (dblval != 0)
                {
                    WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblval.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }
            }
            #endregion
            #region
            strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["portioncaseivself"].ToString();
            dblvals = SetDoubleValue(strvals);
            strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["portioncaseivspouse"].ToString();
            dblval = SetDoubleValue(strvals);

            if (dblvals != 0 || dblval != 0)
            {
                WriteText(28, intTop, 200, intTop + 18, 400, "(e) Portion of amount at (d) chargeable under Case IV at the standard rate", "Left", "Tahoma", "Regular", "", 8);      
                intTop = intTop + 18;
                detailband.Height = intTop;
                WriteText(28, intTop, 200, intTop + 18, 400, "[Section 790AA (3)(a)(i) or (3)(b)(i)(I) TCA 1997] :", "Left", "Tahoma", "Regular", "", 8);      

                if (dblvals != 0)
                {
                    WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblvals.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

                if (dblval != 0)
                {
                    WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblval.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

            }
            #endregion
            #region
            // The Schedule E portion (f) has a three-line note, and the amounts sit beside its
            // last line.
            strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["portionscheduleeself"].ToString();
            dblvals = SetDoubleValue(strvals);
            strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["portionscheduleespouse"].ToString();
            dblval = SetDoubleValue(strvals);


            if (dblvals != 0 || dblval != 0)
            {
                WriteText(28, intTop, 200, intTop + 18, 400, "(f) Portion of amount at (d) chargeable under Schedule E. [Note: this income", "Left", "Tahoma", "Regular", "", 8);      
                intTop = intTop + 18;
                detailband.Height = intTop;
                WriteText(28, intTop, 200, intTop + 18, 400, "should also be included with employment income subject to PAYE and", "Left", "Tahoma", "Regular", "", 8);      
                intTop = intTop + 18;
                detailband.Height = intTop;
                WriteText(28, intTop, 200, intTop + 18, 400, "Income liable to USC] :", "Left", "Tahoma", "Regular", "", 8);      
                if (dblvals != 0)
                {
                    WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblvals.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }


                if (dblval != 0)
                {
                    WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblval.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }
            }
            #endregion
            #region
            strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["amountdcaseivstandardself"].ToString();
            dblvals = SetDoubleValue(strvals);
            strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["amountdcaseivstandardspouse"].ToString();
            dblval = SetDoubleValue(strvals);

            if (dblvals != 0 || dblval != 0)
            {
                WriteText(28, intTop, 200, intTop + 18, 400, "(g)(i)Portion of amount at (d) chargeable under Case IV at the", "Left", "Tahoma", "Regular", "", 8);      
                intTop = intTop + 18;
                detailband.Height = intTop;
                WriteText(28, intTop, 200, intTop + 18, 400, "standard rate determined in accordance with Section", "Left", "Tahoma", "Regular", "", 8);      
                intTop = intTop + 18;
                detailband.Height = intTop;
                WriteText(28, intTop, 200, intTop + 18, 400, "790AA (3)(a)(i) or (3)(b)(i)(I) TCA 1997:", "Left", "Tahoma", "Regular", "", 8);      
                if (dblvals != 0)
                {
                    WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblvals.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

                if (dblval != 0)
                {
                    WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblval.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

            }
            #endregion
            #region
            // The (g)(ii) rows use the same three-line layout with a different section reference.
            strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["amountdcaseivratesself"].ToString();
            dblvals = SetDoubleValue(strvals);
            strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["amountdcaseivratesspouse"].ToString();
            dblval = SetDoubleValue(strvals);

            if (dblvals != 0 || dblval != 0)
            {

                WriteText(28, intTop, 200, intTop + 18, 400, "(g)(ii) Portion of amount at (d) chargeable under Case IV at the rates", "Left", "Tahoma", "Regular", "", 8);      
                intTop = intTop + 18;
                detailband.Height = intTop;
                WriteText(28, intTop, 200, intTop + 18, 400, "determined in accordance with Section", "Left", "Tahoma", "Regular", "", 8);
                intTop = intTop + 18;
                detailband.Height = intTop;
                WriteText(28, intTop, 200, intTop + 18, 400, "790AA (3)(a)(ii), (3)(b)(i)(II) or (3)(b)(ii) TCA 1997:", "Left", "Tahoma", "Regular", "", 8);      
                if (dblvals != 0)
                {
                    WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblvals.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

                if (dblval != 0)
                {
                    WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblval.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }
            }
            #endregion

            #region
            
            // USC refunded from the EmploymentPen_ columns is the last row under the lump-sum
            // heading.
            strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["EmploymentPen_uscrefundedself"].ToString();
            dblvals = SetDoubleValue(strvals);
            strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["EmploymentPen_uscrefundedspouse"].ToString();
            dblval = SetDoubleValue(strvals);
            if (dblvals != 0 || dblval != 0)
            {
                WriteText(28, intTop, 200, intTop + 18, 300, "USC Refunded : ", "Left", "Tahoma", "Regular", "", 8);      
                if (dblvals != 0)
                {
                    WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblvals.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

                if (dblval != 0)
                {
                    WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblval.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

            }
            #endregion
            #endregion

            #region Refunded PAYE
            // The refunded heading tests the PayeTaxPen_ columns and also the plain repaidspouse
            // and underpaidspouse columns, which are not printed in this section.
            if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["PayeTaxPen_repaidself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["PayeTaxPen_repaidspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["PayeTaxPen_underpaidself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["PayeTaxPen_underpaidspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["repaidspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["underpaidspouse"]) != 0 )
            {
                boolExist = true;
                WriteText(8, intTop, 200, intTop + 20, 300, "USC/PAYE refunded during the year", "Left", "Tahoma", "Bold", "Black", 10);
                intTop = intTop + 20;
                detailband.Height = intTop;
            }

            // PAYE refunded names the tax year in its label, for example "... income tax year
            // 2022:".
            strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["PayeTaxPen_repaidself"].ToString();
            dblvals = SetDoubleValue(strvals);
            strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["PayeTaxPen_repaidspouse"].ToString();
            dblval = SetDoubleValue(strvals);

            if (dblvals != 0 || dblval != 0)
            {
                WriteText(28, intTop, 200, intTop + 18, 300, "PAYE Tax refunded for the income tax year " + BriteRel.TaxYear + ":", "Left", "Tahoma", "Regular", "", 8);      

                if (dblvals != 0)
                {
                    WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblvals.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

                if (dblval != 0)
                {
                    WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblval.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }
            }

            // PAYE underpaid takes two label lines, the second naming the year, for example "for
            // 2022):".
            strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["PayeTaxPen_underpaidself"].ToString();
            dblvals = SetDoubleValue(strvals);
            strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["PayeTaxPen_underpaidspouse"].ToString();
            dblval = SetDoubleValue(strvals);


            if (dblvals != 0 || dblval != 0)
            {
                WriteText(28, intTop, 200, intTop + 18, 400, "PAYE Tax underpaid (amount collected by reducing your tax credits ", "Left", "Tahoma", "Regular", "", 8);      
                intTop = intTop + 18;
                detailband.Height = intTop;
                WriteText(28, intTop, 200, intTop + 18, 400, "for " + BriteRel.TaxYear + "):", "Left", "Tahoma", "Regular", "", 8);      
                if (dblvals != 0)
                {
                    WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblvals.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

                if (dblval != 0)
                {
                    WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblval.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }
            }
            #endregion
            #region Chargeable Events
            // The convertible securities heading names the year, for example "Chargeable event in
            // 2022 (Section 128C TCA 1997)".
            if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amtchargedself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amtchargedspouse"]) != 0 )
            {
                boolExist = true;
                WriteText(8, intTop, 200, intTop + 20, 600, "Convertible Securities - Chargeable event in " + BriteRel.TaxYear + " (Section 128C TCA 1997)", "Left", "Tahoma", "Bold", "Black", 10);
                intTop = intTop + 20;
                detailband.Height = intTop;
            }

            strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["amtchargedself"].ToString();
            dblvals = SetDoubleValue(strvals);
            strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["amtchargedspouse"].ToString();
            dblval = SetDoubleValue(strvals);

            if (dblvals != 0 || dblval != 0)
            {
                WriteText(28, intTop, 200, intTop + 18, 400, "If any part of the chargeable amount was not taxed ", "Left", "Tahoma", "Regular", "", 8);      
                intTop = intTop + 14;
                detailband.Height = intTop;
                WriteText(28, intTop, 200, intTop + 18, 400, "under the PAYE system enter that amount:", "Left", "Tahoma", "Regular", "", 8);      
                if (dblvals != 0)
                {
                    WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblvals.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

                if (dblval != 0)
                {
                    WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblval.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }
            }
            #endregion
            #region Share Options
            // The share options heading appears if either chargeable amount or either rate-of-tax
            // figure is non-zero.
            if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["chargeableself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["rateoftaxself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["chargeablespouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["rateoftaxspouse"]) != 0)
            {
                boolExist = true;
                WriteText(8, intTop, 200, intTop + 20, 410, "Share Options exercised, released or assigned in " + BriteRel.TaxYear + ":", "Left", "Tahoma", "Bold", "Black", 10);
                intTop = intTop + 20;
                detailband.Height = intTop;
            }

            // The total chargeable amount is printed first under the share options heading.
            strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["chargeableself"].ToString();
            dblvals = SetDoubleValue(strvals);
            strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["chargeablespouse"].ToString();
            dblval = SetDoubleValue(strvals);

            if (dblvals != 0 || dblval != 0)
            {
                WriteText(28, intTop, 200, intTop + 18, 300, "Total Chargeable Amount:", "Left", "Tahoma", "Regular", "", 8);      
                if (dblvals != 0)
                {
                    WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblvals.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

                if (dblval != 0)
                {
                    WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblval.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }
            }
            // The rate-of-tax columns are printed as an amount of relevant tax paid, using the
            // money format.
            strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["rateoftaxself"].ToString();
            dblvals = SetDoubleValue(strvals);
            strvals = PTaxPrintViewDataSet.Tables[0].Rows[0]["rateoftaxspouse"].ToString();
            dblval = SetDoubleValue(strvals);


            if (dblvals != 0 || dblval != 0)
            {
                WriteText(28, intTop, 200, intTop + 18, 300, "Amount of Relevant Tax on a Share Option (RTSO) paid:", "Left", "Tahoma", "Regular", "", 8);      
                if (dblvals != 0)
                {
                    WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblvals.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

                if (dblval != 0)
                {
                    WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblval.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

            }
            #endregion


            #region Election under Section 128A(4A)



            // Loading the election table replaces PTaxPrintViewDataSet. Any read of the
            // PAYE/BIK/pension columns must stay above this call.
            FillCalcDataSet("PTaxElectionSection2008");

            if (boolPrintViewRecordExist == true)
            {
                // Unlike the single-row sections above, every election row is walked.
                for (int i = 0; i < PTaxPrintViewDataSet.Tables[0].Rows.Count; i++)
                {

                    // The heading is written once for every row that has any of the listed dates,
                    // gains or tax balances, so two such rows give two headings.
                    if (PTaxPrintViewDataSet.Tables[0].Rows[i]["datesaleself"].ToString().Trim() != "" ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["mvsharesperiodbself"]) != 0 ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["aggnetgainsself"]) != 0  ||


                        PTaxPrintViewDataSet.Tables[0].Rows[i]["dateexcercisedspouse"].ToString().Trim() != "" ||
                        PTaxPrintViewDataSet.Tables[0].Rows[i]["datesalespouse"].ToString().Trim() != "" ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["mvsharesperiodbspouse"]) != 0 ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["aggnetgainsspouse"]) != 0  ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["sharetaxbalanceself"]) != 0  ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["sharetaxbalancespouse"]) != 0 )


                    {
                        boolExist = true;
                        WriteText(8, intTop, 200, intTop + 20, 450, "Election under Section 128A(4A)", "Left", "Tahoma", "Bold", "Black", 10);
                        intTop = intTop + 20;
                        detailband.Height = intTop;
                    }

                    // The balance of tax remaining is printed for the current row with a two-line
                    // label 18 apart.
                    strvals = PTaxPrintViewDataSet.Tables[0].Rows[i]["sharetaxbalanceself"].ToString();
                    dblvals = SetDoubleValue(strvals);
                    strvals = PTaxPrintViewDataSet.Tables[0].Rows[i]["sharetaxbalancespouse"].ToString();
                    dblval = SetDoubleValue(strvals);

                    if (dblvals != 0 || dblval != 0)
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "The balance of tax remaining on the share option(s) to", "Left", "Tahoma", "Regular", "", 8);      
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 300, "which the election under S. 128A(4A) was made:", "Left", "Tahoma", "Regular", "", 8);      
                        if (dblvals != 0)
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblvals.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }

                        if (dblval != 0)
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblval.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }

                    }

                    // The aggregate net gain uses a two-line label 14 apart, and the second line
                    // carries fixed text.
                    strvals = PTaxPrintViewDataSet.Tables[0].Rows[i]["aggnetgainsself"].ToString();
                    dblvals = SetDoubleValue(strvals);
                    strvals = PTaxPrintViewDataSet.Tables[0].Rows[i]["aggnetgainsspouse"].ToString();
                    dblval = SetDoubleValue(strvals);


                    if (dblvals != 0 || dblval != 0)
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "The aggregate of the net gain arising on the disposal of", "Left", "Tahoma", "Regular", "", 8);      
                        intTop = intTop + 14;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 350, "shares in 2016. Do not include losses in the aggregate net gain: ", "Left", "Tahoma", "Regular", "", 8);      
                        if (dblvals != 0)
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblvals.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }

                        if (dblval != 0)
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, totalspacesself + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblval.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                    }
                }
            }
            #endregion

            // Part (2) gets its placeholder only when no section since the reset set boolExist. It
            // repeats the "(2)" heading below the one already drawn at the start of part (2).
            // Spacing here is 20, 20 and 18, tighter than the top-of-method placeholders.
            if (!boolExist)
            {
                intTop += 20;
                detailband.Height = intTop;
                WriteText(8, intTop, 200, intTop + 22, 300, "PAYE/BIK/Pensions(2)", "Left", "Tahoma", "Bold", "Black", 12);
                intTop += 20;
                detailband.Height = intTop;
                WriteText(28, intTop, 200, intTop + 18, 300, "There are no entries in this section", "Left", "Tahoma", "", "Black", 8);
                intTop += 18;
                detailband.Height = intTop;
            }
            else
            {
                // Clearing the flag leaves boolExist false for any later user of the field.
                boolExist = false;
            }






            #region Directorships
            // The directorships heading is drawn once when the table has print-view data, and each
            // row then adds its own rows. This block is reached only on the path where the
            // PAYE/BIK/pension record exists.
            FillCalcDataSet("PTaxDirectorships");
            if (boolPrintViewRecordExist == true)
            {
                WriteText(8, intTop, 200, intTop + 20, 300, "Directorships", "Left", "Tahoma", "Bold", "Black", 10);
                intTop = intTop + 20;
                detailband.Height = intTop;

                for (int i = 0; i < PTaxPrintViewDataSet.Tables[0].Rows.Count; i++)
                {

                    strtextself = PTaxPrintViewDataSet.Tables[0].Rows[i]["directorshipregistration"].ToString();
                    String strval1 = PTaxPrintViewDataSet.Tables[0].Rows[i]["directorshipspouse"].ToString();
                     // A blank or "NO" spouse flag (any case, spaces trimmed) selects the Self
                     // labels; any other value selects the Spouse label. "Yes" goes to Spouse. A
                     // value of only spaces is not equal to "" and trims to "", not "NO", so it
                     // also goes to Spouse.
                     if (strval1 == "" || strval1.ToUpper().Trim()=="NO")
                    {
                        if (strtextself != "")
                        {
                            // The company tax number is printed as stored text only when it is not
                            // empty.
                            WriteText(28, intTop, 200, intTop + 18, 300, "Company Tax Number:", "Left", "Tahoma", "Regular", "", 8);      
                            WriteText(615, intTop, 200, intTop + 18, 90, strtextself, "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }

                        // The shareholding percentage uses the money format, so 25 prints as
                        // "25.00". A zero percentage leaves the row out.
                        strvals = PTaxPrintViewDataSet.Tables[0].Rows[i]["directorshippercent"].ToString();
                        dblvals = SetDoubleValue(strvals);

                        if (dblvals != 0)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 300, "Percentage Shareholding:", "Left", "Tahoma", "Regular", "", 8);      
                            WriteText(615, intTop, 200, intTop + 18, 90, dblvals.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }

                    }

                    else
                    {
                        // The spouse branch differs only in its "Spouse Company Tax Number:"
                        // label; the percentage row below is the same as in the Self branch.
                        if (strtextself != "")
                        {
                            WriteText(28, intTop, 200, intTop + 18, 300, "Spouse Company Tax Number:", "Left", "Tahoma", "Regular", "", 8);      
                            WriteText(615, intTop, 200, intTop + 18, 90, strtextself, "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }

                        strvals = PTaxPrintViewDataSet.Tables[0].Rows[i]["directorshippercent"].ToString();
                        dblvals = SetDoubleValue(strvals);

                        if (dblvals != 0)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 300, "Percentage Shareholding:", "Left", "Tahoma", "Regular", "", 8);      
                            WriteText(615, intTop, 200, intTop + 18, 90, dblvals.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }

                    }
                }
            }

            #endregion
        }

    }

}
