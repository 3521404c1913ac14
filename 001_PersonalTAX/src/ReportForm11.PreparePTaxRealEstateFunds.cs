/*
 * Renders two sections of a DevExpress tax report, Irish Real Estate Funds and Irish Investment
 * Undertakings, by drawing labelled amount rows onto the shared detail band. Each method first
 * calls FillCalcDataSetNew with its section key, then reads PTaxPrintViewDataSet1.Tables[0] one
 * row per entry. Both methods share a running vertical cursor, intTop, with the rest of the class.
 * Every drawn row advances intTop, and detailband.Height is set to match it, so later sections
 * continue below this one. A field that parses to zero, or an empty text field, produces no row,
 * so only filled-in values appear.
 */
using System;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using PT_WinDataLayer;
using PT_BusinessLayer;
using System.Drawing.Imaging;

namespace Personal_TAX
{
    public partial class ReportForm11 : DevExpress.XtraReports.UI.XtraReport
    {
        #region IRISH REAL ESTATE FUNDS

        /// <summary>
        /// Writes the Irish Real Estate Funds entries.
        /// </summary>
        /// <param name="IsHeaderExist"></param>
        private void PreparePTaxRealEstateFunds(Boolean IsHeaderExist)
        {
            // strSrc holds each raw field as text before it is parsed, and dataAmount holds the
            // parsed number; both are reused for every field in turn.
            string strSrc = "";
            double dataAmount = 0;
            // Despite its name, this is a numeric pattern, not a date pattern: grouped thousands
            // and two decimals, so 1234.5 prints as "1,234.50" and 0.5 as "0.50".
            string stryyyMMdd = "###,###,##0.00";

            // The section's data is requested before boolPrintViewRecordExist and
            // PTaxPrintViewDataSet1 are read below, so those reads come after this call.
            FillCalcDataSetNew("PTAXRealEstateFunds");

            // When empty sections are to be hidden and there are no records, the method returns
            // before drawing anything, and intTop and the band height stay unchanged.
            if (BriteRel.HideEmptySection && boolPrintViewRecordExist == false)
                return;

            // The caller decides whether the section heading is drawn; when it is false, only the
            // per-entry rows are written.
            if (IsHeaderExist == true)
            {
                // A 20-unit gap is left above the heading, and the band is grown to the new cursor
                // before the page-break check reads its height.
                intTop = intTop + 20;
                detailband.Height = intTop;
                // The page-break check receives the current band height plus 40, before the
                // 22-unit heading is written.
                IsPageBreak(detailband.Height + 40, false);

                WriteText(8, intTop, 200, intTop + 22, 300, "Irish Other Income", "Left", "Tahoma", "Bold", "Black", 12);
                intTop = intTop + 22;
            }

            // With no records, control goes to the else branch, which prints a placeholder line
            // only when a heading was drawn.
            if (boolPrintViewRecordExist)
            {
                // RowCount is the total used in each entry caption; for example, with 3 rows the
                // captions read "1 of 3", "2 of 3" and "3 of 3".
                int RowCount = PTaxPrintViewDataSet1.Tables[0].Rows.Count;
                for (int i = 0; i < PTaxPrintViewDataSet1.Tables[0].Rows.Count; i++)
                {
                    // Each entry starts with a bold caption, even if all of its amounts turn out
                    // to be zero.
                    WriteText(28, intTop, 200, intTop + 18, 300, "Irish Real Estate Funds " + (i + 1) + " of "+ RowCount, "Left", "Tahoma", "Bold", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;

                    // Each field is checked for self and then spouse in a fixed order: taxable
                    // event, 739P, 739T, double tax relief, other relief, then the reason texts.
                    // Rows therefore appear in that order, and a zero field leaves no gap.
                    strSrc = PTaxPrintViewDataSet1.Tables[0].Rows[i]["amountireftaxableself"].ToString();
                    dataAmount = SetDoubleValue(strSrc);
                    // Only non-zero amounts are printed. Labels begin at 28 and values are
                    // right-aligned in a 90-wide box at 615, and each printed row moves intTop
                    // down by 18.
                    if (dataAmount != 0)
                    {
                        WriteText(28, intTop, 200, intTop + 18, 400, "1. Amount of IREF taxable event :", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dataAmount.ToString(stryyyMMdd), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }

                    // The spouse amount is printed with the same label text as the self amount
                    // just above it, so the two rows differ only in their order.
                    strSrc = PTaxPrintViewDataSet1.Tables[0].Rows[i]["amountireftaxablespouse"].ToString();
                    dataAmount = SetDoubleValue(strSrc);
                    if (dataAmount != 0)
                    {
                        WriteText(28, intTop, 200, intTop + 18, 400, "1. Amount of IREF taxable event :", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dataAmount.ToString(stryyyMMdd), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }

                    // The 739P withholding rows follow the same self-then-spouse pattern as the
                    // taxable event rows.
                    strSrc = PTaxPrintViewDataSet1.Tables[0].Rows[i]["taxsufferedunder739pself"].ToString();
                    dataAmount = SetDoubleValue(strSrc);
                    if (dataAmount != 0)
                    {
                        WriteText(28, intTop, 200, intTop + 18, 400, "2. Withholding tax suffered under section 739P :", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dataAmount.ToString(stryyyMMdd), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                    strSrc = PTaxPrintViewDataSet1.Tables[0].Rows[i]["taxsufferedunder739pspouse"].ToString();
                    dataAmount = SetDoubleValue(strSrc);
                    if (dataAmount != 0)
                    {
                        WriteText(28, intTop, 200, intTop + 18, 400, "2. Withholding tax suffered under section 739P :", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dataAmount.ToString(stryyyMMdd), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }

                    // The 739T rows use the same pattern; a zero here adds no height.
                    strSrc = PTaxPrintViewDataSet1.Tables[0].Rows[i]["taxsufferedunder739tself"].ToString();
                    dataAmount = SetDoubleValue(strSrc);
                    if (dataAmount != 0)
                    {
                        WriteText(28, intTop, 200, intTop + 18, 400, "3. Withholding tax suffered under section 739T :", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dataAmount.ToString(stryyyMMdd), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                    strSrc = PTaxPrintViewDataSet1.Tables[0].Rows[i]["taxsufferedunder739tspouse"].ToString();
                    dataAmount = SetDoubleValue(strSrc);
                    if (dataAmount != 0)
                    {
                        WriteText(28, intTop, 200, intTop + 18, 400, "3. Withholding tax suffered under section 739T :", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dataAmount.ToString(stryyyMMdd), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }

                    // The relief rows use a 300-wide label box, while the earlier rows use 400.
                    strSrc = PTaxPrintViewDataSet1.Tables[0].Rows[i]["doubletaxreliefself"].ToString();
                    dataAmount = SetDoubleValue(strSrc);
                    if (dataAmount != 0)
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "4(a). Double tax relief under a treaty :", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dataAmount.ToString(stryyyMMdd), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                    strSrc = PTaxPrintViewDataSet1.Tables[0].Rows[i]["doubletaxreliefspouse"].ToString();
                    dataAmount = SetDoubleValue(strSrc);
                    if (dataAmount != 0)
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "4(a). Double tax relief under a treaty", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dataAmount.ToString(stryyyMMdd), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }

                    // Other relief amounts follow, again with self before spouse.
                    strSrc = PTaxPrintViewDataSet1.Tables[0].Rows[i]["othertaxreliefself"].ToString();
                    dataAmount = SetDoubleValue(strSrc);
                    if (dataAmount != 0)
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "4(b)(i). Other :", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dataAmount.ToString(stryyyMMdd), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                    strSrc = PTaxPrintViewDataSet1.Tables[0].Rows[i]["othertaxreliefspouse"].ToString();
                    dataAmount = SetDoubleValue(strSrc);
                    if (dataAmount != 0)
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "4(b)(i). Other :", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dataAmount.ToString(stryyyMMdd), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }

                    // The reason is free text, not an amount, so it is printed whenever the field
                    // is non-empty, with no numeric check.
                    strSrc = PTaxPrintViewDataSet1.Tables[0].Rows[i]["reasontaxreliefself"].ToString();
                    if (strSrc.Length > 0)
                    {
                        // Line breaks in the reason are turned into spaces, so the text is handed
                        // to WriteText as a single run before its length is measured.
                        if (strSrc.Contains("\r\n")) { strSrc = strSrc.Replace("\r\n", " "); }
                        WriteText(28, intTop, 200, intTop + 18, 300, "4(b)(ii). Reason :", "Left", "Tahoma", "Regular", "", 8);
                        // Reasons longer than 40 characters go into a narrower box at 415, 290
                        // wide, whose height comes from SplitLine. Shorter ones fit a single
                        // 18-high row at 255, 450 wide.
                        if (strSrc.Length > 40)
                        {
                            int height = 0;
                            // If SplitLine throws for any reason, the box falls back to one
                            // 18-unit row, so the report still renders.
                            try
                            {
                                height = SplitLine(strSrc);                                
                            }
                            catch (Exception)
                            {
                                height = 18;                                
                            }                            
                            // The wrapped box spans from intTop to intTop plus the computed
                            // height, and the cursor then moves past it.
                            WriteText(415, intTop, 200, intTop + height, 290, strSrc, "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + height;
                            detailband.Height = intTop;
                        }
                        else
                        {
                            WriteText(255, intTop, 200, intTop + 18, 450, strSrc, "Right", "Tahoma", "Regular", "", 8);
                        }
                        // The cursor moves by 18 in both branches. After a wrapped reason, this
                        // comes on top of the SplitLine height, leaving an extra row of space
                        // below it.
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                    strSrc = PTaxPrintViewDataSet1.Tables[0].Rows[i]["reasontaxreliefspouse"].ToString();
                    if (strSrc.Length > 0)
                    {
                        if (strSrc.Contains("\r\n")) { strSrc = strSrc.Replace("\r\n", " "); }
                        WriteText(28, intTop, 200, intTop + 18, 300, "4(b)(ii). Reason (Spouse/Civil Partner) : ", "Left", "Tahoma", "Regular", "", 8);
                        // For the spouse reason, wrapping starts only above 100 characters. A
                        // spouse reason of 41 to 100 characters is drawn in the single-row
                        // 450-wide box, while a self reason of that length is wrapped.
                        if (strSrc.Length > 100)
                        {
                            int height = 0;
                            try
                            {
                                height = SplitLine(strSrc);                                
                            }
                            catch (Exception)
                            {
                                height = 18;                                
                            }                            
                            WriteText(415, intTop, 200, intTop + height, 290, strSrc, "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + height;
                            detailband.Height = intTop;
                        }
                        else
                        {
                            // The short spouse reason uses the same single-row position and width
                            // as the short self reason.
                            WriteText(255, intTop, 200, intTop + 18, 450, strSrc, "Right", "Tahoma", "Regular", "", 8);
                        }
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                }
            }
            else
            {
                // The placeholder is tied to the heading, so a section called without a heading
                // and with no records adds nothing.
                if (IsHeaderExist == true)
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, "There are no entries in this section", "Left", "Tahoma", "", "Black", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }
            }
        }

        #endregion IRISH REAL ESTATE FUNDS

        #region IRISH INVESTMENT UNDERTAKINGS

        /// <summary>
        /// Writes the Irish Investment Undertakings entries.
        /// </summary>
        private void PreparePTaxInvestmentUndertakings()
        {            
            string strSrc = "";
            double dataAmount = 0;
            string stryyyMMdd = "###,###,##0.00";
            // strNegative is the dash-and-space prefix placed before "Self" or "Spouse" in the
            // middle column, for example "- Self".
            string strNegative = "- ";

            // Unlike the real estate method, this one takes no heading flag and always draws the
            // heading unless the section is hidden as empty.
            FillCalcDataSetNew("PTaxInvestmentUndertakings");

            // As in the method above, hidden empty sections return before the heading spacing is
            // added.
            if (BriteRel.HideEmptySection && boolPrintViewRecordExist == false)
                return;

            // The section opens with a 20-unit gap and a page-break check for the band height plus
            // 40, before the 22-unit heading.
            intTop = intTop + 20;
            detailband.Height = intTop;
            IsPageBreak(detailband.Height + 40, false);

            WriteText(8, intTop, 200, intTop + 22, 300, "Irish Other Income", "Left", "Tahoma", "Bold", "Black", 12);
            intTop = intTop + 22;

            if (boolPrintViewRecordExist)
            {
                // Each data row is one investment undertaking. The amounts and names inside it are
                // printed in a fixed order: 26% and deemed-disposal lower amounts, then the 46%
                // and higher amounts, then names and addresses.
                for (int i = 0; i < PTaxPrintViewDataSet1.Tables[0].Rows.Count; i++)
                {
                    // The entry caption is drawn only if at least one of the eight amounts is
                    // non-zero or either name field is non-empty. An all-empty row still keeps its
                    // place in the "i of N" numbering, so a number can be skipped.
                    if (SetDoubleValue(PTaxPrintViewDataSet1.Tables[0].Rows[i]["gaindisposallower26self"]) != 0 ||
                            SetDoubleValue(PTaxPrintViewDataSet1.Tables[0].Rows[i]["gaindisposallower26spouse"]) != 0 ||
                            SetDoubleValue(PTaxPrintViewDataSet1.Tables[0].Rows[i]["gaindisposallowerself"]) != 0 ||
                            SetDoubleValue(PTaxPrintViewDataSet1.Tables[0].Rows[i]["gaindisposallowerspouse"]) != 0 ||
                            SetDoubleValue(PTaxPrintViewDataSet1.Tables[0].Rows[i]["gaindisposalhigher46self"]) != 0 ||
                            SetDoubleValue(PTaxPrintViewDataSet1.Tables[0].Rows[i]["gaindisposalhigher46spouse"]) != 0 ||
                            SetDoubleValue(PTaxPrintViewDataSet1.Tables[0].Rows[i]["gaindisposalhigherself"]) != 0 ||
                            SetDoubleValue(PTaxPrintViewDataSet1.Tables[0].Rows[i]["gaindisposalhigherspouse"]) != 0 ||
                            PTaxPrintViewDataSet1.Tables[0].Rows[i]["nameaddressself"].ToString() != "" ||
                            PTaxPrintViewDataSet1.Tables[0].Rows[i]["nameaddressspouse"].ToString() != "")
                    {
                        // boolExist is set true whenever a caption is drawn here and is not reset
                        // in this method.
                        boolExist = true;
                        WriteText(28, intTop, 200, intTop + 20, 300, "Investment Undertakings " + (i + 1) + " of " + PTaxPrintViewDataSet1.Tables[0].Rows.Count.ToString(), "Left", "Tahoma", "Bold", "Black", 8);
                        intTop = intTop + 20;
                        detailband.Height = intTop;
                    }

                    // The period-split rows use a three-column layout: the label at 28, the owner
                    // ("- Self" or "- Spouse") at 415, and the amount at 615.
                    strSrc = PTaxPrintViewDataSet1.Tables[0].Rows[i]["gaindisposallower26self"].ToString();
                    dataAmount = SetDoubleValue(strSrc);
                    if (dataAmount != 0)
                    {

                        WriteText(28, intTop, 200, intTop + 18, 400, "(i) In respect of the period 1/1/2009 - 7/4/2009 taxable at 26%:", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 300, strNegative + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dataAmount.ToString(stryyyMMdd), "Right", "Tahoma", "Regular", "", 8);

                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                    strSrc = PTaxPrintViewDataSet1.Tables[0].Rows[i]["gaindisposallower26spouse"].ToString();
                    dataAmount = SetDoubleValue(strSrc);
                    if (dataAmount != 0)
                    {

                        WriteText(28, intTop, 200, intTop + 18, 400, "(i) In respect of the period 1/1/2009 - 7/4/2009 taxable at 26%:", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 300, strNegative + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dataAmount.ToString(stryyyMMdd), "Right", "Tahoma", "Regular", "", 8);

                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }

                    // The deemed-disposal sub-heading needs a strictly positive amount, while the
                    // amount rows below print any non-zero value. A negative amount therefore
                    // prints without this sub-heading.
                    if (SetDoubleValue(PTaxPrintViewDataSet1.Tables[0].Rows[i]["gaindisposallowerself"].ToString()) > 0 ||
                        SetDoubleValue(PTaxPrintViewDataSet1.Tables[0].Rows[i]["gaindisposallowerspouse"].ToString()) > 0)
                    {
                        WriteText(28, intTop, 200, intTop + 18, 400, "Gain on deemed disposal (S.739E(1)(b))", "Left", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                    strSrc = PTaxPrintViewDataSet1.Tables[0].Rows[i]["gaindisposallowerself"].ToString();
                    dataAmount = SetDoubleValue(strSrc);
                    if (dataAmount != 0)
                    {
                        // The label depends on BriteRel.TaxYear. For 2009 and earlier it names the
                        // split-period rate, 2010 prints 28%, 2011 to 2013 prints 36%, and 2014
                        // onward prints 41%. For example, TaxYear 2012 selects "Taxable at 36% :".
                        if (BriteRel.TaxYear <= 2009)
                            WriteText(28, intTop, 200, intTop + 18, 400, "(ii) In respect of the period 8/4/2009 - 31/12/2009 taxable at 28%:", "Left", "Tahoma", "Regular", "", 8);
                        else if (BriteRel.TaxYear == 2010)
                            WriteText(28, intTop, 200, intTop + 18, 400, "Taxable at 28% :", "Left", "Tahoma", "Regular", "", 8);
                        else if (BriteRel.TaxYear >= 2011 && BriteRel.TaxYear < 2014)
                            WriteText(28, intTop, 200, intTop + 18, 400, "Taxable at 36% :", "Left", "Tahoma", "Regular", "", 8);
                        else
                            WriteText(28, intTop, 200, intTop + 18, 400, "Taxable at 41% :", "Left", "Tahoma", "Regular", "", 8);

                        WriteText(415, intTop, 607, intTop + 18, 300, strNegative + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dataAmount.ToString(stryyyMMdd), "Right", "Tahoma", "Regular", "", 8);

                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                    // The spouse row repeats the same year-based label choice as the self row,
                    // followed by "- Spouse".
                    strSrc = PTaxPrintViewDataSet1.Tables[0].Rows[i]["gaindisposallowerspouse"].ToString();
                    dataAmount = SetDoubleValue(strSrc);
                    if (dataAmount != 0)
                    {
                        if (BriteRel.TaxYear <= 2009)
                            WriteText(28, intTop, 200, intTop + 18, 400, "(ii) In respect of the period 8/4/2009 - 31/12/2009 taxable at 28%:", "Left", "Tahoma", "Regular", "", 8);
                        else if (BriteRel.TaxYear == 2010)
                            WriteText(28, intTop, 200, intTop + 18, 400, "Taxable at 28% :", "Left", "Tahoma", "Regular", "", 8);
                        else if (BriteRel.TaxYear >= 2011 && BriteRel.TaxYear < 2014)
                            WriteText(28, intTop, 200, intTop + 18, 400, "Taxable at 36% :", "Left", "Tahoma", "Regular", "", 8);
                        else
                            WriteText(28, intTop, 200, intTop + 18, 400, "Taxable at 41% :", "Left", "Tahoma", "Regular", "", 8);

                        WriteText(415, intTop, 607, intTop + 18, 300, strNegative + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dataAmount.ToString(stryyyMMdd), "Right", "Tahoma", "Regular", "", 8);

                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                    // The 46% rows carry a fixed label whatever the tax year, unlike the
                    // year-dependent lower and higher rows.
                    strSrc = PTaxPrintViewDataSet1.Tables[0].Rows[i]["gaindisposalhigher46self"].ToString();
                    dataAmount = SetDoubleValue(strSrc);
                    if (dataAmount != 0)
                    {
                        WriteText(28, intTop, 200, intTop + 18, 400, "(i) In respect of the period 1/1/2009 - 7/4/2009 taxable at 46%:", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 300, strNegative + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dataAmount.ToString(stryyyMMdd), "Right", "Tahoma", "Regular", "", 8);

                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                    strSrc = PTaxPrintViewDataSet1.Tables[0].Rows[i]["gaindisposalhigher46spouse"].ToString();
                    dataAmount = SetDoubleValue(strSrc);
                    if (dataAmount != 0)
                    {
                        WriteText(28, intTop, 200, intTop + 18, 400, "(i) In respect of the period 1/1/2009 - 7/4/2009 taxable at 46%:", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 300, strNegative + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dataAmount.ToString(stryyyMMdd), "Right", "Tahoma", "Regular", "", 8);

                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                    // As with the lower sub-heading, this higher sub-heading requires a value
                    // above zero for self or spouse.
                    if (SetDoubleValue(PTaxPrintViewDataSet1.Tables[0].Rows[i]["gaindisposalhigherself"].ToString()) > 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet1.Tables[0].Rows[i]["gaindisposalhigherspouse"].ToString()) > 0)
                    {
                        WriteText(28, intTop, 200, intTop + 18, 400, "Gain on deemed disposal (S.739E(1)(ba))", "Left", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                    strSrc = PTaxPrintViewDataSet1.Tables[0].Rows[i]["gaindisposalhigherself"].ToString();
                    dataAmount = SetDoubleValue(strSrc);
                    if (dataAmount != 0)
                    {
                        // The higher-rate labels use the same year bands as the lower ones: 48% up
                        // to 2010 (split period for 2009 and earlier), 56% for 2011 to 2013, and
                        // 60% from 2014 on.
                        if (BriteRel.TaxYear <= 2009)
                            WriteText(28, intTop, 200, intTop + 18, 400, "(ii) In respect of the period 8/4/2009 - 31/12/2009 taxable at 48%:", "Left", "Tahoma", "Regular", "", 8);
                        else if (BriteRel.TaxYear == 2010)
                            WriteText(28, intTop, 200, intTop + 18, 400, "Taxable at 48% :", "Left", "Tahoma", "Regular", "", 8);
                        else if (BriteRel.TaxYear >= 2011 && BriteRel.TaxYear < 2014)
                            WriteText(28, intTop, 200, intTop + 18, 400, "Taxable at 56% :", "Left", "Tahoma", "Regular", "", 8);
                        else
                            WriteText(28, intTop, 200, intTop + 18, 400, "Taxable at 60% :", "Left", "Tahoma", "Regular", "", 8);

                        WriteText(415, intTop, 607, intTop + 18, 300, strNegative + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dataAmount.ToString(stryyyMMdd), "Right", "Tahoma", "Regular", "", 8);

                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                    strSrc = PTaxPrintViewDataSet1.Tables[0].Rows[i]["gaindisposalhigherspouse"].ToString();
                    dataAmount = SetDoubleValue(strSrc);
                    if (dataAmount != 0)
                    {
                        if (BriteRel.TaxYear <= 2009)
                            WriteText(28, intTop, 200, intTop + 18, 400, "(ii) In respect of the period 8/4/2009 - 31/12/2009 taxable at 48%:", "Left", "Tahoma", "Regular", "", 8);
                        else if (BriteRel.TaxYear == 2010)
                            WriteText(28, intTop, 200, intTop + 18, 400, "Taxable at 48% :", "Left", "Tahoma", "Regular", "", 8);
                        else if (BriteRel.TaxYear >= 2011 && BriteRel.TaxYear < 2014)
                            WriteText(28, intTop, 200, intTop + 18, 400, "Taxable at 56% :", "Left", "Tahoma", "Regular", "", 8);
                        else
                            WriteText(28, intTop, 200, intTop + 18, 400, "Taxable at 60% :", "Left", "Tahoma", "Regular", "", 8);

                        WriteText(415, intTop, 607, intTop + 18, 300, strNegative + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dataAmount.ToString(stryyyMMdd), "Right", "Tahoma", "Regular", "", 8);

                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                    // A name and address is printed whenever the text is non-empty; it takes two
                    // label lines because the label is split across rows.
                    strSrc = PTaxPrintViewDataSet1.Tables[0].Rows[i]["nameaddressself"].ToString();
                    if (strSrc != "")
                    {
                        // The cursor moves 18 after the first label line, so the owner and the
                        // name text share the second line.
                        WriteText(28, intTop, 200, intTop + 18, 400, "Name and address of Investment Undertaking (Section 739E(2a)(d)", "Left", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        WriteText(28, intTop, 200, intTop + 18, 400, "TCA 1997):", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 300, strNegative + "Self", "Left", "Tahoma", "Regular", "", 8);
                        // The name and address text goes into the same right-aligned 90-wide box
                        // at 615 that holds amounts elsewhere.
                        WriteText(615, intTop, 200, intTop + 18, 90, strSrc, "Right", "Tahoma", "Regular", "", 8);

                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                    // The spouse name follows the same two-line layout, marked "- Spouse".
                    strSrc = PTaxPrintViewDataSet1.Tables[0].Rows[i]["nameaddressspouse"].ToString();
                    if (strSrc != "")
                    {
                        WriteText(28, intTop, 200, intTop + 18, 400, "Name and address of Investment Undertaking (Section 739E(2a)(d)", "Left", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        WriteText(28, intTop, 200, intTop + 18, 400, "TCA 1997):", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 300, strNegative + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, strSrc, "Right", "Tahoma", "Regular", "", 8);

                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                }
            }
            else
            {
                // Because the heading is always drawn in this method, the placeholder line is
                // written whenever there are no records and the section is not hidden.
                WriteText(28, intTop, 200, intTop + 18, 300, "There are no entries in this section", "Left", "Tahoma", "", "Black", 8);
                intTop = intTop + 18;
                detailband.Height = intTop;
            }

        }

        #endregion IRISH INVESTMENT UNDERTAKINGS
    }
}
