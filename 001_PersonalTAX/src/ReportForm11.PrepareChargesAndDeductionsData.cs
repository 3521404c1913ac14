/*
 * Draws the Charges & Deductions part of a printed tax report from one row of figures, turning
 * each non-empty value into a label, a "- Self" or "- Spouse" tag and a right-aligned amount.
 * FillCalcDataSet must run first, because it fills PTaxPrintViewDataSet and sets the record flag
 * that decides between the full layout and a bare notice. From 2022 a second call,
 * FillCalcDataSetNew, loads a table of interest-paid claims, and the code loops over it row by
 * row. Every line is placed through WriteText at the shared intTop cursor. The cursor then moves
 * down and detailband.Height is normally stretched to it, so the next section starts where this
 * one stops. The shared boolExist flag is false on entry and on exit, and only its value in
 * between decides whether the closing "no entries" notice is drawn.
 */
using System;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraNavBar;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList;
using PT_BusinessLayer;

namespace Personal_TAX
{
    public partial class ReportForm11 : XtraReport
    {
        /// <summary>
        /// Writes the Charges &amp; Deductions section into detailband from the single print-view
        /// row, one text row at a time, moving the shared intTop cursor down as it goes. Almost
        /// every value is printed only when it is non-zero or non-empty, so a taxpayer with no
        /// entries gets the heading and a "no entries" notice. The wording of many labels depends
        /// on BriteRel.TaxYear.
        /// </summary>
        private void PrepareChargesAndDeductionsData()
        {
            // Holds the raw cell text of the column being handled. Every block assigns it before
            // testing it, so no text carries over from one field to the next. Some blocks change
            // it in place: the date blocks cut it to ten characters, and the yes/no blocks turn an
            // empty value into "NO". Those changes affect only the row being drawn at that moment.
            var fieldValue = string.Empty;
            // Holds the parsed number for the current field. Every numeric block reuses it, and so
            // does the interest-claim loop. In the fallback blocks of the pension calculation it
            // is assigned twice and the second assignment wins, so the printed figure can come
            // from a different column than the one read first. Each block tests the value it has
            // just assigned and never a value left by an earlier block.
            var amountValue = 0.0;
            // Group separators with two fixed decimals and a leading zero. For example, 1234.5
            // prints "1,234.50", 0.5 prints "0.50" and -1234.5 prints "-1,234.50". The separator
            // characters follow the current culture.
            var numberFormat = "###,###,##0.00";
            // Prefixed to the owner tag, giving "- Self" or "- Spouse".
            var rowPrefix = "- ";

            // boolExist is a shared field that records whether any row was printed. It is cleared
            // here so that a value left over from an earlier section cannot hide this section's
            // "no entries" notice at the end.
            boolExist = false;
            // The code below reads boolPrintViewRecordExist and
            // PTaxPrintViewDataSet.Tables[0].Rows[0] right after this call, so it depends on this
            // call to set both for the "PtaxChargesDeduction" source.
            FillCalcDataSet("PtaxChargesDeduction");
            // With HideEmptySection on and no record, the method returns before writing anything.
            // No heading and no notice are printed, and intTop and detailband.Height stay as they
            // were.
            if (BriteRel.HideEmptySection)
            {
                // Only the flag set by the FillCalcDataSet call just above is checked here. With
                // HideEmptySection off, a missing record still goes on to draw the heading and
                // then the notice through the else branch at the end. No part of the record is
                // read on that path.
                if (boolPrintViewRecordExist == false)
                    return;
            }

            // Leaves a 20-unit gap before the section heading. Height is updated before
            // IsPageBreak so the check sees the current band size. The extra 40 equals the 22-unit
            // heading plus one 18-unit row.
            intTop = intTop + 20;
            // Height is set here, before the page-break test, so the 20-unit gap is counted in the
            // band the test sees. For example, an intTop of 480 becomes 500, Height becomes 500,
            // and IsPageBreak receives 540.
            detailband.Height = intTop;
            // This is the only page-break call in the method. Every later row grows
            // detailband.Height without calling IsPageBreak again, however many rows the section
            // produces, so the call only ever gets room for the heading and one row.
            IsPageBreak(detailband.Height + 40, false);
            // Section heading: bold 12 pt, 22 units high. Row labels start at x=28, the "-
            // Self"/"- Spouse" tag at x=415, and amounts are right-aligned at x=615 with width 90.
            WriteText(8, intTop, 200, intTop + 22, 300, "Charges & Deductions", "Left", "Tahoma", "Bold", "Black", 12);
            // This advance does not update detailband.Height. Every path after it ends with either
            // a drawn row or the "no entries" notice, and both of those set Height, so the band
            // still ends up enclosing the heading.
            intTop = intTop + 22;
            // Without a print-view record the else branch at the end prints the notice directly
            // under the heading.
            if (boolPrintViewRecordExist)
            {
                // Only the first row of the first table is ever read. That table must hold at
                // least one row, or Rows[0] throws IndexOutOfRangeException. Each column name used
                // in this method must exist at the time it is read, or the DataRow indexer throws
                // ArgumentException. A DBNull cell becomes an empty string through ToString.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["rentpayself"].ToString();
                // SetDoubleValue turns the cell text into a number. Only exactly zero skips a row,
                // so negative amounts are printed.
                amountValue = SetDoubleValue(fieldValue);
                // Any value other than exactly zero passes this test, however small. An
                // amountValue of 1234.567 prints as "1,234.57", and 0.004 also passes and prints
                // as "0.00". Large values keep their grouping: 1234567.5 prints as "1,234,567.50".
                if (amountValue != 0.0)
                {
                    // Once boolExist is set it stays true for the rest of the method. Nothing
                    // between here and the closing check clears it, so a single printed row
                    // anywhere is enough to suppress the notice.
                    boolExist = true;
                    // Single-line items draw the label, tag and amount on the same row before
                    // intTop advances once.
                    WriteText(28, intTop, 200, intTop + 18, 400, "Gross Amount of Rents, etc. payable to Non-Residents in " + SetString(BriteRel.TaxYear) + ":",
                        "Left", "Tahoma", "Regular", "", 8);
                    // The tag is left-aligned from x=415, between the label column and the
                    // right-aligned amount. Every single-owner row in the section puts its tag at
                    // this x, so the tags line up down the page.
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                    // The amount is formatted from the parsed number, not from the stored text, so
                    // any separators or decimal places the cell held are replaced by the report's
                    // own format. An amountValue of 1500 prints as "1,500.00".
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat), "Right", "Tahoma", "Regular", "", 8);
                    // Every printed row ends like this: intTop moves past the row, and
                    // detailband.Height is set to the new intTop so the band always encloses every
                    // control drawn so far.
                    intTop += 18;
                    detailband.Height = intTop;
                }

                // Reads the spouse column and draws the same label again with the Spouse tag. Self
                // is always handled first, so when both values are non-zero they take two
                // consecutive rows. Starting at intTop 100, the self row goes at 100, the spouse
                // row at 118, and the cursor ends at 136.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["rentpayspouse"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 400, "Gross Amount of Rents, etc. payable to Non-Residents in " + SetString(BriteRel.TaxYear) + ":",
                        "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat), "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }

                // The clawback label is chosen by the report's tax year, not by anything stored in
                // the row. The five-line form moves intTop by 90 in total: four advances inside
                // the label and one after the amount. The three-line form moves it by 54.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["payment"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    // After 2015 the clawback label takes five lines, before that three. In both
                    // cases the tag and amount share the last label line, which is why there is no
                    // advance after it.
                    if (BriteRel.TaxYear > 2015)
                    {
                        // Every label line except the last moves the cursor. Starting at intTop
                        // 200, the lines land at 200, 218, 236, 254 and 272. The tag and amount
                        // share 272, and the cursor finishes at 290.
                        WriteText(28, intTop, 200, intTop + 18, 400, "Clawback of Employer’s TRS; if you are an employer and have", "Left", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "paid medical insurance premiums to an authorised insurer on", "Left", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "behalf of your employees enter the amount of tax relief at source", "Left", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "granted to you in respect of these premiums.", "Left", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "Note: do not enter the amount of the insurance premium paid. :", "Left", "Tahoma", "Regular", "", 8);
                    }
                    else
                    {
                        // The three-line form covers 2015 and every earlier year, because the test
                        // above is strictly greater than 2015. Starting at 200, the lines land at
                        // 200, 218 and 236, the amount shares 236, and the cursor finishes at 254.
                        WriteText(28, intTop, 200, intTop + 18, 400, "Clawback of Employers' Tax Relief at Source (TRS). If you are", "Left", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "an employer enter gross amount of Medical Insurance Premiums", "Left", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "paid, if any, on behalf of employees:", "Left", "Tahoma", "Regular", "", 8);
                    }
                    // Both branches reach this line, so the tag and amount always sit on whichever
                    // label line was drawn last, at the current intTop. Only after them does the
                    // cursor move past the row.
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat), "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }

                // Spouse version of the clawback row. It repeats both label forms in full instead
                // of sharing them with the self block, so any wording change has to be made in
                // both copies to keep the two rows alike.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["paymentspouse"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    if (BriteRel.TaxYear > 2015)
                    {
                        WriteText(28, intTop, 200, intTop + 18, 400, "Clawback of Employer’s TRS; if you are an employer and have", "Left", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "paid medical insurance premiums to an authorised insurer on", "Left", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "behalf of your employees enter the amount of tax relief at source", "Left", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "granted to you in respect of these premiums.", "Left", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "Note: do not enter the amount of the insurance premium paid. :", "Left", "Tahoma", "Regular", "", 8);
                    }
                    else
                    {
                        WriteText(28, intTop, 200, intTop + 18, 400, "Clawback of Employers' Tax Relief at Source (TRS). If you are", "Left", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "an employer enter gross amount of Medical Insurance Premiums", "Left", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "paid, if any, on behalf of employees:", "Left", "Tahoma", "Regular", "", 8);
                    }
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat), "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }

                // Five label lines in all, so the block moves intTop by 90. The self version draws
                // the Self tag twice: once beside the first label line and again beside the amount
                // on the last line.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["amountself"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 400, "Clawback of SSIA tax credits", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                    WriteText(28, intTop, 200, intTop + 18, 400, "If you availed of the incentive to invest all/some of your SSIA", "Left", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                    WriteText(28, intTop, 200, intTop + 18, 400, "proceeds in a pension product, but then withdrew any of the funds", "Left", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                    // The repayment cut-off date is built from the tax year, for example "before
                    // 10 April 2012" for 2012.
                    WriteText(28, intTop, 200, intTop + 18, 400, "before 10 April " + SetString(BriteRel.TaxYear) + ", state the amount of associated tax credits", "Left", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                    // Last label line. The tag and amount share it, and the cursor moves only
                    // after all three are drawn.
                    WriteText(28, intTop, 200, intTop + 18, 400, "you received that are now repayable:", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat), "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }

                // Spouse version of the SSIA clawback. It draws its tag once, on the last line
                // beside the amount, so its first line carries only the label text. It still moves
                // intTop by 90.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["amountspouse"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 400, "Clawback of SSIA tax credits", "Left", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                    WriteText(28, intTop, 200, intTop + 18, 400, "If you availed of the incentive to invest all/some of your SSIA", "Left", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                    WriteText(28, intTop, 200, intTop + 18, 400, "proceeds in a pension product, but then withdrew any of the funds", "Left", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                    // The cut-off year is built the same way as in the self block, so for a given
                    // tax year both rows show the same date.
                    WriteText(28, intTop, 200, intTop + 18, 400, "before 10 April " + SetString(BriteRel.TaxYear) + ", state the amount of associated tax credits", "Left", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                    WriteText(28, intTop, 200, intTop + 18, 400, "you received that are now repayable:", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat), "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }

                // Before 2019 only, these are the "(a) ... where tax was deducted" maintenance
                // rows. From 2019 maintpayself and maintpayspouse are not printed.
                if (BriteRel.TaxYear < 2019)
                {
                    // The column is read only inside the year test, so a table for 2019 or later
                    // does not need a maintpayself column at all. The same applies to every column
                    // read only under a year condition in this method, while columns read
                    // unconditionally must exist in every year.
                    fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["maintpayself"].ToString();
                    amountValue = SetDoubleValue(fieldValue);
                    if (amountValue != 0.0)
                    {
                        boolExist = true;
                        // Two label lines. The first names the tax year and the second carries the
                        // tag and amount, so the row moves intTop by 36.
                        WriteText(28, intTop, 200, intTop + 18, 400, "(a) Gross amount of Maintenance Payments paid in " + SetString(BriteRel.TaxYear) + " where", "Left",
                            "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "tax was deducted:", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }

                    // Spouse counterpart of the tax-deducted maintenance row, with the same
                    // two-line label and the same 36-unit height.
                    fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["maintpayspouse"].ToString();
                    amountValue = SetDoubleValue(fieldValue);
                    if (amountValue != 0.0)
                    {
                        boolExist = true;
                        WriteText(28, intTop, 200, intTop + 18, 400, "(a) Gross amount of Maintenance Payments paid in " + SetString(BriteRel.TaxYear) + " where", "Left",
                            "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "tax was deducted:", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }
                }

                // This column is read in every year, so it must always exist in the table. It
                // comes after both "(a)" rows, so before 2019 any "(b)" rows are printed below the
                // "(a)" rows.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["mainttaxnotdedself"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    // The not-deducted maintenance fields print in every year. From 2019 the label
                    // loses its "(b)" letter and asks to exclude amounts for children.
                    if (BriteRel.TaxYear >= 2019)
                    {
                        // From 2019 there are two lines. The first ends with the tax year, and the
                        // second holds the note about children together with the tag and amount.
                        WriteText(28, intTop, 200, intTop + 18, 400, "Amount of maintenance payments paid in " + SetString(BriteRel.TaxYear), "Left",
                            "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "(exclude any amounts in respect of children) : ", "Left", "Tahoma", "Regular", "", 8);

                    }
                    else
                    {
                        // The pre-2019 wording keeps its "(b)" letter so that it pairs with the
                        // "(a)" rows printed just above for the same years.
                        WriteText(28, intTop, 200, intTop + 18, 400, "(b) Gross amount of Maintenance Payments paid in " + SetString(BriteRel.TaxYear) + " where", "Left",
                       "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "tax was not deducted:", "Left", "Tahoma", "Regular", "", 8);
                    }
                    // Both branches draw two label lines, so this row moves intTop by 36 in every
                    // year.
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat), "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }

                // Spouse counterpart of the not-deducted maintenance row, with the same split at
                // 2019 and the same two-line height.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["mainttaxnotdedspouse"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    if (BriteRel.TaxYear >= 2019)
                    {
                        WriteText(28, intTop, 200, intTop + 18, 400, "Amount of maintenance payments paid in " + SetString(BriteRel.TaxYear), "Left",
                            "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "(exclude any amounts in respect of children) : ", "Left", "Tahoma", "Regular", "", 8);

                    }
                    else
                    {
                        WriteText(28, intTop, 200, intTop + 18, 400, "(b) Gross amount of Maintenance Payments paid in " + SetString(BriteRel.TaxYear) + " where", "Left",
                          "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "tax was not deducted:", "Left", "Tahoma", "Regular", "", 8);
                    }
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat), "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }
                // From 2019 the spouse/civil partner name, PPSN and agreement date rows are
                // printed. Text fields count as present when their trimmed value is not empty.
                if (BriteRel.TaxYear >= 2019)
                {
                    // The emptiness test trims the value, but the printed value is the original
                    // text, so leading or trailing spaces stay inside the right-aligned name box.
                    // A DBNull cell reads as empty and draws nothing.
                    fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["spouseNameSelf"].ToString();
                    if (fieldValue.ToString().Trim() != "")
                    {
                        boolExist = true;
                        WriteText(28, intTop, 200, intTop + 18, 400, "Name of spouse/civil partner", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                        // Names use a wider right-aligned box (x=512, width 190) than amounts
                        // (x=615, width 90), so longer text ends at the same right edge.
                        WriteText(512, intTop, 200, intTop + 18, 190, fieldValue.ToString(), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }
                    // The spouse's answer to the same question. It has its own column and is
                    // tested separately from the self name, so either row can appear without the
                    // other.
                    fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["spouseNameSpouse"].ToString();
                    if (fieldValue.ToString().Trim() != "")
                    {
                        boolExist = true;
                        WriteText(28, intTop, 200, intTop + 18, 400, "Name of spouse/civil partner", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(512, intTop, 200, intTop + 18, 190, fieldValue.ToString(), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }
                    // The PPSN box starts at x=612 and is 90 wide, so its right edge is at 702,
                    // three units left of the amount column's edge at 705. The value is printed as
                    // stored, with no number formatting.
                    fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["spousePpsNumberSelf"].ToString();
                    if (fieldValue.ToString().Trim() != "")
                    {
                        boolExist = true;
                        WriteText(28, intTop, 200, intTop + 18, 400, "PPSN of spouse/civil partner (if known)", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(612, intTop, 200, intTop + 18, 90, fieldValue.ToString(), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }
                    // Spouse PPSN, handled the same way: trimmed for the test, printed untrimmed.
                    fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["spousePpsNumberSpouse"].ToString();
                    if (fieldValue.ToString().Trim() != "")
                    {
                        boolExist = true;
                        WriteText(28, intTop, 200, intTop + 18, 400, "PPSN of spouse/civil partner (if known)", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(612, intTop, 200, intTop + 18, 90, fieldValue.ToString(), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }

                    // A DBNull cell reads as an empty string and skips the row. Any other value
                    // goes on to the ten-character cut below.
                    fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["spouseDateSelf"].ToString();

                    if (fieldValue != "")
                    {
                        boolExist = true;
                        // Keeps the first ten characters, which is the date part when the stored
                        // text reads like "15/03/2020 00:00:00". The emptiness test does not trim,
                        // and a non-empty value shorter than ten characters makes Substring throw
                        // ArgumentOutOfRangeException.
                        fieldValue = fieldValue.Substring(0, 10);
                        WriteText(28, intTop, 200, intTop + 18, 400, "Date of legally enforceable maintenance agreement : ", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(612, intTop, 200, intTop + 18, 90, fieldValue.ToString(), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }

                    // Spouse agreement date. It uses the same untrimmed test and the same
                    // ten-character cut, so it needs the same minimum length as the self date.
                    fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["spouseDateSpouse"].ToString();
                    if (fieldValue != "")
                    {
                        boolExist = true;
                        fieldValue = fieldValue.Substring(0, 10);
                        WriteText(28, intTop, 200, intTop + 18, 400, "Date of legally enforceable maintenance agreement : ", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(612, intTop, 200, intTop + 18, 90, fieldValue.ToString(), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }
                }

                // Two label lines. Only the first changes with the year, and the second carries
                // the tag and amount, so the row moves intTop by 36 in every year.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["deedincapself"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    // From 2019 the covenant labels drop their "(a)"/"(b)" letters. The second
                    // label line carries the tag and amount.
                    if (BriteRel.TaxYear >= 2019)
                    {
                        WriteText(28, intTop, 200, intTop + 18, 400, "Gross amount of Deed(s) of Covenant in favour of Permanently", "Left", "Tahoma", "Regular", "", 8);
                    }
                    else
                    {
                        WriteText(28, intTop, 200, intTop + 18, 400, "(a) Gross amount of Deed(s) of Covenant in favour of Permanently", "Left", "Tahoma", "Regular", "", 8);
                    }
                    intTop += 18;
                    detailband.Height = intTop;
                    WriteText(28, intTop, 200, intTop + 18, 400, "Incapacitated individual(s):", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat), "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }

                // Spouse counterpart of the covenant row for incapacitated individuals, with the
                // same year-dependent first line.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["deedincapspouse"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    if (BriteRel.TaxYear >= 2019)
                    {
                        WriteText(28, intTop, 200, intTop + 18, 400, "Gross amount of Deed(s) of Covenant in favour of Permanently", "Left", "Tahoma", "Regular", "", 8);
                    }
                    else
                    {
                        WriteText(28, intTop, 200, intTop + 18, 400, "(a) Gross amount of Deed(s) of Covenant in favour of Permanently", "Left", "Tahoma", "Regular", "", 8);
                    }
                    intTop += 18;
                    detailband.Height = intTop;
                    WriteText(28, intTop, 200, intTop + 18, 400, "Incapacitated individual(s):", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat), "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }

                // Covenants for persons aged 65 or over follow the incapacitated covenants. Before
                // 2019 they use "(b)" to pair with the "(a)" label above.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["deedelderlyself"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    if (BriteRel.TaxYear >= 2019)
                    {
                        WriteText(28, intTop, 200, intTop + 18, 400, "Gross amount of Deed(s) of Covenant in favour of person(s)", "Left", "Tahoma", "Regular", "", 8);
                    }
                    else
                    {
                        WriteText(28, intTop, 200, intTop + 18, 400, "(b) Gross amount of Deed(s) of Covenant in favour of person(s)", "Left", "Tahoma", "Regular", "", 8);
                    }
                    intTop += 18;
                    detailband.Height = intTop;
                    WriteText(28, intTop, 200, intTop + 18, 400, "aged 65 or over:", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat), "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }

                // Spouse counterpart of the covenant row for persons aged 65 or over, also moving
                // intTop by 36.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["deedelderlyspouse"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    if (BriteRel.TaxYear >= 2019)
                    {
                        WriteText(28, intTop, 200, intTop + 18, 400, "Gross amount of Deed(s) of Covenant in favour of person(s)", "Left", "Tahoma", "Regular", "", 8);
                    }
                    else
                    {
                        WriteText(28, intTop, 200, intTop + 18, 400, "(b) Gross amount of Deed(s) of Covenant in favour of person(s)", "Left", "Tahoma", "Regular", "", 8);
                    }
                    intTop += 18;
                    detailband.Height = intTop;
                    WriteText(28, intTop, 200, intTop + 18, 400, "aged 65 or over:", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat), "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }

                // Two label lines, the second carrying the tag and amount. The column is read in
                // every year, so it must always exist.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["annuitypayself"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 400, "Gross amount of payment of other Charges / Annuity(ies) where  ", "Left", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                    WriteText(28, intTop, 200, intTop + 18, 400, "tax was deducted:", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat), "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }

                // Spouse counterpart of the annuity row. Its first label line differs from the
                // self text only in trailing spaces, which do not show in a left-aligned box.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["annuitypayspouse"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 400, "Gross amount of payment of other Charges / Annuity(ies) where ", "Left", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                    WriteText(28, intTop, 200, intTop + 18, 400, "tax was deducted:", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat), "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }

                // From 2022 this adds one block per claim from a second data source,
                // PTaxPrintViewDataSet1, printed between the annuity rows and the pension rows.
                if (BriteRel.TaxYear >= 2022)
                {
                    // This call is followed by reads of boolPrintViewRecordExist and
                    // PTaxPrintViewDataSet1, so it is relied on to set both. It overwrites the
                    // flag tested at the top, but nothing later in this method reads the flag
                    // again.
                    FillCalcDataSetNew("PTaxInterestPaidTaxDeduction");
                    // This subsection counts as an entry as soon as the flag is set. boolExist is
                    // set before any claim row is looked at, so a claims table whose values are
                    // all empty still suppresses the closing notice.
                    if (boolPrintViewRecordExist == true)
                    {
                        boolExist = true;
                        // Two bold 10 pt lines, each 20 high, so the subheading takes 40 units
                        // before the first claim. Both start at x=8 like the other subheadings.
                        WriteText(8, intTop, 200, intTop + 20, 450, "Interest paid under deduction of Income Tax at a reduced rate", "Left", "Tahoma", "Bold", "Black", 10);
                        intTop += 20;
                        detailband.Height = intTop;
                        WriteText(8, intTop, 200, intTop + 20, 450, "or WITHOUT the deduction of Income Tax", "Left", "Tahoma", "Bold", "Black", 10);
                        intTop += 20;
                        detailband.Height = intTop;
                        // Claims are numbered from 1 in row order, so a second row prints "Claim
                        // 2". With zero rows only the two-line bold subheading appears.
                        var rowCount = PTaxPrintViewDataSet1.Tables[0].Rows.Count;
                        // The loop index is also the row index into
                        // PTaxPrintViewDataSet1.Tables[0]. Claims print in table order, each
                        // starting with its own "Claim n" line, and later claims follow directly
                        // below earlier ones.
                        for (int j = 0; j < rowCount; j++)
                        {
                            // The claim label is drawn for every row, even when all of that row's
                            // fields turn out empty. An empty claim therefore still shows its
                            // number and takes 18 units.
                            WriteText(28, intTop, 200, intTop + 18, 400, "Claim " + (j + 1).ToString(), "Left", "Tahoma", "Bold", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                            // Within a claim the order is fixed: the reduced-rate treaty country,
                            // then interest paid, then tax deducted, then the no-deduction treaty
                            // country and the no-deduction interest. Self comes before spouse each
                            // time. Rows inside the loop do not set boolExist, because the
                            // subheading already did.
                            var countryId = PTaxPrintViewDataSet1.Tables[0].Rows[j]["taxdeductioncountryself"].ToString();
                            // The stored value is a country id. It goes through SetIntegerValue
                            // and then GetCountry, and a blank name (after Trim) skips the row.
                            // The name is drawn right-aligned from x=415 with width 290, so it
                            // ends at the same right edge as the amount column.
                            countryId = GetCountry(SetIntegerValue(countryId));
                            if (countryId.Trim().ToString() != "")
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "a. At a reduced rate of income tax please state the DTA relied on", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                                // The country box runs from x=415 for 290 units, so it covers the
                                // tag column as well. The tag is left-aligned and the name
                                // right-aligned within the same strip, from 415 to 705.
                                WriteText(415, intTop, 200, intTop + 18, 290, countryId.ToString(), "Right", "Tahoma", "Regular", "", 8);
                                intTop += 18;
                                detailband.Height = intTop;
                            }
                            // The spouse treaty country for the same claim, looked up the same way
                            // and skipped when the result is blank.
                            countryId = PTaxPrintViewDataSet1.Tables[0].Rows[j]["taxdeductioncountryspouse"].ToString();
                            countryId = GetCountry(SetIntegerValue(countryId));
                            if (countryId.Trim().ToString() != "")
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "a. At a reduced rate of income tax please state the DTA relied on", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(415, intTop, 200, intTop + 18, 290, countryId.ToString(), "Right", "Tahoma", "Regular", "", 8);
                                intTop += 18;
                                detailband.Height = intTop;
                            }
                            // A separate string holds the cell text here, but the parsed number
                            // still goes into the shared amountValue. The code after the loop
                            // reassigns it before using it again.
                            var amount = PTaxPrintViewDataSet1.Tables[0].Rows[j]["interestamountpaidself"].ToString();
                            amountValue = SetDoubleValue(amount);
                            if (amountValue != 0.0)
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "The amount of interest paid", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat), "Right", "Tahoma", "Regular", "", 8);
                                intTop += 18;
                                detailband.Height = intTop;
                            }


                            // Spouse interest paid for the same claim, printed only when non-zero
                            // and placed right under the self row when both exist.
                            amount = PTaxPrintViewDataSet1.Tables[0].Rows[j]["interestamountpaidspouse"].ToString();
                            amountValue = SetDoubleValue(amount);
                            if (amountValue != 0.0)
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "The amount of interest paid", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat), "Right", "Tahoma", "Regular", "", 8);
                                intTop += 18;
                                detailband.Height = intTop;
                            }

                            // Income tax deducted from this claim's interest, for self, as a
                            // one-line row moving intTop by 18.
                            amount = PTaxPrintViewDataSet1.Tables[0].Rows[j]["incometaxdeductedself"].ToString();
                            amountValue = SetDoubleValue(amount);
                            if (amountValue != 0.0)
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "Amount of Income Tax deducted", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat), "Right", "Tahoma", "Regular", "", 8);
                                intTop += 18;
                                detailband.Height = intTop;
                            }

                            // Spouse tax deducted. After it the claim moves on to the rows for
                            // interest paid without deduction.
                            amount = PTaxPrintViewDataSet1.Tables[0].Rows[j]["incometaxdeductedspouse"].ToString();
                            amountValue = SetDoubleValue(amount);
                            if (amountValue != 0.0)
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "Amount of Income Tax deducted", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat), "Right", "Tahoma", "Regular", "", 8);
                                intTop += 18;
                                detailband.Height = intTop;
                            }

                            // The treaty country relied on where no tax was deducted. As with the
                            // reduced-rate country, a blank lookup result skips the row.
                            countryId = PTaxPrintViewDataSet1.Tables[0].Rows[j]["notaxdeductioncountryself"].ToString();
                            countryId = GetCountry(SetIntegerValue(countryId));
                            if (countryId.Trim().ToString() != "")
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "b. Without the deduction of tax please state the DTA relied on", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(415, intTop, 200, intTop + 18, 290, countryId.ToString(), "Right", "Tahoma", "Regular", "", 8);
                                intTop += 18;
                                detailband.Height = intTop;
                            }
                            // Spouse no-deduction treaty country, handled like the self row above.
                            countryId = PTaxPrintViewDataSet1.Tables[0].Rows[j]["notaxdeductioncountryspouse"].ToString();
                            countryId = GetCountry(SetIntegerValue(countryId));
                            if (countryId.Trim().ToString() != "")
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "b. Without the deduction of tax please state the DTA relied on", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(415, intTop, 200, intTop + 18, 290, countryId.ToString(), "Right", "Tahoma", "Regular", "", 8);
                                intTop += 18;
                                detailband.Height = intTop;
                            }
                            // Interest paid without deduction, for self, in the same number format
                            // as every other amount.
                            amount = PTaxPrintViewDataSet1.Tables[0].Rows[j]["nodeductioninterestpaidself"].ToString();
                            amountValue = SetDoubleValue(amount);
                            if (amountValue != 0.0)
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "The amount of interest paid without the deduction of income Tax", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat), "Right", "Tahoma", "Regular", "", 8);
                                intTop += 18;
                                detailband.Height = intTop;
                            }


                            // Last row of a claim. The next pass of the loop starts with the
                            // following "Claim n" label directly below it.
                            amount = PTaxPrintViewDataSet1.Tables[0].Rows[j]["nodeductioninterestpaidspouse"].ToString();
                            amountValue = SetDoubleValue(amount);
                            if (amountValue != 0.0)
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "The amount of interest paid without the deduction of income Tax", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat), "Right", "Tahoma", "Regular", "", 8);
                                intTop += 18;
                                detailband.Height = intTop;
                            }

                        }

                    }
                }


                // One pension heading covers both people: "Retirement Annuity Contracts (RACs)"
                // before 2012 and "Pension Contributions" from 2012. Headings here do not set
                // boolExist; only the rows below do.
                if (PTaxPrintViewDataSet.Tables[0].Rows[0]["racnonpenself"].ToString().Trim() != "" || PTaxPrintViewDataSet.Tables[0].Rows[0]["racnonpenspouse"].ToString().Trim() != "" ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["retmtamtself"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["retmtamtspouse"]) != 0)
                {
                    // The heading is raised either by a trimmed non-empty earnings source or by a
                    // non-zero retmtamt total. The retmtamt rows themselves print later, under
                    // "Pension Contribution Relief", so the rows right under this heading may
                    // belong to that later block.
                    if (BriteRel.TaxYear < 2012)
                    {
                        WriteText(8, intTop, 200, intTop + 20, 300, "Retirement Annuity Contracts (RACs)", "Left", "Tahoma", "Bold", "Black", 10);
                    }
                    else
                    {
                        WriteText(8, intTop, 200, intTop + 20, 300, "Pension Contributions", "Left", "Tahoma", "Bold", "Black", 10);
                    }
                    // The heading box and the advance are both 20 high, so the first row starts
                    // right at the bottom edge of the heading.
                    intTop += 20;
                    detailband.Height = intTop;
                }

                // This test compares the untrimmed text with the empty string. A DBNull cell reads
                // as empty and skips the row.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["racnonpenself"].ToString();
                // The source of earnings is free text and is printed as stored in a right-aligned
                // box of width 190.
                if (fieldValue != "")
                {
                    boolExist = true;
                    if (BriteRel.TaxYear < 2012)
                    {
                        // Pre-2012 wording over two lines. The second line carries the tag and the
                        // source text, so the row moves intTop by 36.
                        WriteText(28, intTop, 200, intTop + 18, 400, "(a) If you are claiming relief in respect of RACs state the source(s) of", "Left", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "your non-pensionable earnings:", "Left", "Tahoma", "Regular", "", 8);
                    }
                    else
                    {
                        // From 2012 the wording covers RACs, PRSAs and QOPPs. Its second line
                        // begins with a space, which shows as a one-character indent in the
                        // left-aligned box.
                        WriteText(28, intTop, 200, intTop + 18, 400, "If you are claiming relief in respect of RACs/PRSAs/QOPPs state the", "Left", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, " source(s) of your earnings for which the relief is claimed :", "Left", "Tahoma", "Regular", "", 8);
                    }
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                    // The source text box starts at x=515 and is 190 wide, so it ends at 705 like
                    // the amount column and lines up with the amounts above and below it.
                    WriteText(515, intTop, 200, intTop + 18, 190, fieldValue, "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }

                // Spouse earnings source, with the same year split and the same untrimmed test.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["racnonpenspouse"].ToString();
                if (fieldValue != "")
                {
                    boolExist = true;
                    if (BriteRel.TaxYear < 2012)
                    {
                        WriteText(28, intTop, 200, intTop + 18, 400, "(a) If you are claiming relief in respect of RACs state the source(s) of", "Left", "Tahoma", "Regular",
                            "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "your non-pensionable earnings:", "Left", "Tahoma", "Regular", "", 8);
                    }
                    else
                    {
                        WriteText(28, intTop, 200, intTop + 18, 400, "If you are claiming relief in respect of RACs/PRSAs/QOPPs state the", "Left", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, " source(s) of your earnings for which the relief is claimed :", "Left", "Tahoma", "Regular", "", 8);
                    }
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(515, intTop, 200, intTop + 18, 190, fieldValue, "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }

                #region RACs
                // From 2015 a separate RAC subheading is drawn when any of these eight fields is
                // non-zero. It advances intTop by 18 although the row box is 20 high.
                if (BriteRel.TaxYear >= 2015)
                {
                    // The RAC subheading is considered only from 2015. From 2012 to 2014 the
                    // RAC-paid rows below print without a subheading of their own, directly under
                    // whatever was drawn last.
                    if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["racpaidcuryearself"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["racpaidcuryearspouse"]) != 0 ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["onceoffpaymentself"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["onceoffpaymentspouse"]) != 0 ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["racpaidnextyrself"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["racpaidnextyrspouse"]) != 0 ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["racpaidpriorself"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["racpaidpriorspouse"]) != 0)
                    {
                        // Bold 10 pt subheading at x=8, in the same style as the other pension
                        // subheadings.
                        WriteText(8, intTop, 200, intTop + 20, 300, "Retirement Annuity Contracts (RACs)", "Left", "Tahoma", "Bold", "Black", 10);
                        intTop += 18;
                        detailband.Height = intTop;
                    }
                }

                // The RAC-paid rows appear only from 2012. The label names the tax year and the
                // year before it.
                if (BriteRel.TaxYear > 2011)
                {
                    // From here each RAC-paid row takes two label lines, with the second carrying
                    // the tag and amount, so each printed row moves intTop by 36.
                    fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["racpaidcuryearself"].ToString();
                    amountValue = SetDoubleValue(fieldValue);
                    if (amountValue != 0.0)
                    {
                        boolExist = true;
                        // After 2014 both years are computed, so 2016 prints "paid in 2016" and
                        // "not been granted in 2015". For 2014 the second year is the fixed text
                        // 2013, and 2012 and 2013 use fully fixed text.
                        if (BriteRel.TaxYear > 2014)
                        {
                            // The years are computed for 2015 and later. The second line subtracts
                            // one from the tax year, so the two lines always name consecutive
                            // years.
                            WriteText(28, intTop, 200, intTop + 18, 400, "Amount of RACs paid in " + SetString(BriteRel.TaxYear) + " (for which relief has", "Left", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                            WriteText(28, intTop, 200, intTop + 18, 400, "not been granted in " + SetString(BriteRel.TaxYear - 1) + ") :", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                            // The trailing ToString is called on the already formatted string and
                            // returns the same text.
                            WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                        else if (BriteRel.TaxYear > 2013)
                        {
                            // Reached only for 2014, because 2015 and later took the first branch.
                            // The first line names the tax year and the second gives 2013 as fixed
                            // text.
                            WriteText(28, intTop, 200, intTop + 18, 400, "Amount of RACs paid in " + SetString(BriteRel.TaxYear) + " (for which relief has", "Left", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                            WriteText(28, intTop, 200, intTop + 18, 400, "not been granted in 2013) :", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                        else if (BriteRel.TaxYear == 2013)
                        {
                            // Reached only for 2013. Both lines are fixed text with no computed
                            // year.
                            WriteText(28, intTop, 200, intTop + 18, 400, "Amount of RACs paid in 2013 (for which relief has", "Left", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                            WriteText(28, intTop, 200, intTop + 18, 400, "not been granted in 2012) :", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                        else
                        {
                            // Reached only for 2012, because the enclosing test already excludes
                            // 2011 and earlier.
                            WriteText(28, intTop, 200, intTop + 18, 400, "Amount of RACs paid in 2012 (for which relief has", "Left", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                            WriteText(28, intTop, 200, intTop + 18, 400, "not been granted in 2011) :", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                    }

                    // Spouse RAC-paid row with the same four-branch year chain. The wording is
                    // written out separately in each branch and in each person's block, so every
                    // copy has to be edited when the text changes.
                    fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["racpaidcuryearspouse"].ToString();
                    amountValue = SetDoubleValue(fieldValue);
                    if (amountValue != 0.0)
                    {
                        boolExist = true;
                        if (BriteRel.TaxYear > 2014)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Amount of RACs paid in " + SetString(BriteRel.TaxYear) + " (for which relief has", "Left", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                            WriteText(28, intTop, 200, intTop + 18, 400, "not been granted in " + SetString(BriteRel.TaxYear - 1) + ") :", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                        else if (BriteRel.TaxYear > 2013)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Amount of RACs paid in " + SetString(BriteRel.TaxYear) + " (for which relief has", "Left", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                            WriteText(28, intTop, 200, intTop + 18, 400, "not been granted in 2013) :", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                        else if (BriteRel.TaxYear == 2013)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Amount of RACs paid in 2013 (for which relief has", "Left", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                            WriteText(28, intTop, 200, intTop + 18, 400, "not been granted in 2013) :", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                        else
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Amount of RACs paid in 2012 (for which relief has", "Left", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                            WriteText(28, intTop, 200, intTop + 18, 400, "not been granted in 2011) :", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                    }

                    fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["onceoffpaymentself"].ToString();
                    // The once-off payment is a text flag. It prints unless it is empty or "NO"
                    // (case-insensitive, after Trim), and the stored text goes into the amount
                    // column unformatted.
                    if (fieldValue.Trim() != "" && fieldValue.ToUpper().Trim() != "NO")
                    {
                        boolExist = true;
                        WriteText(28, intTop, 200, intTop + 18, 400, "Once off Payment:", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                        // The flag text itself goes into the amount box, right-aligned and
                        // unformatted, so a stored "Yes" prints as "Yes".
                        WriteText(615, intTop, 200, intTop + 18, 90, fieldValue, "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }

                    // Spouse once-off flag. It follows the same rule: it prints unless it is empty
                    // or "NO".
                    fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["onceoffpaymentspouse"].ToString();
                    if (fieldValue.Trim() != "" && fieldValue.ToUpper().Trim() != "NO")
                    {
                        boolExist = true;
                        WriteText(28, intTop, 200, intTop + 18, 400, "Once off Payment:", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, fieldValue, "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }

                    // Two label lines, each chosen by its own copy of the year test. The second
                    // line carries the tag and amount, so the row moves intTop by 36.
                    fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["racpaidnextyrself"].ToString();
                    amountValue = SetDoubleValue(fieldValue);
                    if (amountValue != 0.0)
                    {
                        boolExist = true;
                        // After 2013 the next-year window is computed. For example, 2016 gives
                        // "between 1/1/2017 and 31/10/2017" with relief claimed in 2016. 2012 and
                        // 2013 use fixed text.
                        if (BriteRel.TaxYear > 2013)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Amount paid between 1/1/" + SetString(BriteRel.TaxYear + 1) + " and 31/10/" + SetString(BriteRel.TaxYear + 1) + " for which relief has not", "Left", "Tahoma", "Regular", "", 8);

                        }
                        else if (BriteRel.TaxYear == 2013)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Amount paid between 1/1/2014 and 31/10/2014 for which relief has not", "Left", "Tahoma", "Regular", "", 8);
                        }
                        else
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Amount paid between 1/1/2013 and 31/10/2013 for which relief has not", "Left", "Tahoma", "Regular", "", 8);
                        }
                        // The cursor moves once between the two label lines. The test below
                        // repeats the year chain to pick the second line.
                        intTop += 18;
                        detailband.Height = intTop;
                        // From 2014 the second line names the tax year in which the relief is
                        // being claimed.
                        if (BriteRel.TaxYear > 2013)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "already been granted and for which relief is being claimed in " + SetString(BriteRel.TaxYear) + " :", "Left", "Tahoma", "Regular", "", 8);
                        }
                        else if (BriteRel.TaxYear == 2013)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "already been granted and for which relief is being claimed in 2013 :", "Left", "Tahoma", "Regular", "", 8);
                        }
                        else
                        {
                            // Reached only for 2012 here, because the enclosing block starts at
                            // 2012.
                            WriteText(28, intTop, 200, intTop + 18, 400, "already been granted and for which relief is being claimed in 2012 :", "Left", "Tahoma", "Regular", "", 8);
                        }
                        WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }

                    // Spouse next-year RAC payment, with the same pair of year tests for its two
                    // lines.
                    fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["racpaidnextyrspouse"].ToString();
                    amountValue = SetDoubleValue(fieldValue);
                    if (amountValue != 0.0)
                    {
                        boolExist = true;
                        if (BriteRel.TaxYear > 2013)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Amount paid between 1/1/" + SetString(BriteRel.TaxYear + 1) + " and 31/10/" + SetString(BriteRel.TaxYear + 1) + " for which relief has not", "Left", "Tahoma", "Regular", "", 8);

                        }
                        else if (BriteRel.TaxYear == 2013)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Amount paid between 1/1/2014 and 31/10/2014 for which relief has not", "Left", "Tahoma", "Regular", "", 8);
                        }
                        else
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Amount paid between 1/1/2013 and 31/10/2013 for which relief has not", "Left", "Tahoma", "Regular", "", 8);
                        }
                        intTop += 18;
                        detailband.Height = intTop;
                        if (BriteRel.TaxYear > 2013)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "already been granted and for which relief is being claimed in " + SetString(BriteRel.TaxYear) + " :", "Left", "Tahoma", "Regular", "", 8);
                        }
                        else if (BriteRel.TaxYear == 2013)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "already been granted and for which relief is being claimed in 2013 :", "Left", "Tahoma", "Regular", "", 8);
                        }
                        else
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "already been granted and for which relief is being claimed in 2012 :", "Left", "Tahoma", "Regular", "", 8);
                        }
                        WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }

                    // Prior-year payments take two fixed lines with no year in them, moving intTop
                    // by 36.
                    fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["racpaidpriorself"].ToString();
                    amountValue = SetDoubleValue(fieldValue);
                    if (amountValue != 0.0)
                    {
                        boolExist = true;
                        WriteText(28, intTop, 200, intTop + 18, 400, "Amount paid in a prior year, for which relief has ", "Left", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "not been obtained :", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }

                    // Spouse prior-year payment, laid out the same way as the self row.
                    fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["racpaidpriorspouse"].ToString();
                    amountValue = SetDoubleValue(fieldValue);
                    if (amountValue != 0.0)
                    {
                        boolExist = true;
                        WriteText(28, intTop, 200, intTop + 18, 400, "Amount paid in a prior year, for which relief has ", "Left", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "not been obtained :", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }
                }
                #endregion

                // The Pension Contribution Relief heading is raised by any of the six relief or
                // total fields below.
                if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["maxamreliefself"].ToString()) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["maxamreliefspouse"].ToString()) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["retmtamtself"].ToString()) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["retmtamtspouse"].ToString()) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["retmtamtselfN"].ToString()) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["retmtamtspouseN"].ToString()) != 0)
                {
                    // Six fields raise this subheading, including the retmtamt totals that can
                    // also raise the earlier pension heading, so for such data both headings are
                    // drawn. As with the RAC subheading, the cursor moves 18 after a box 20 high.
                    WriteText(8, intTop, 200, intTop + 20, 300, "Pension Contribution Relief", "Left", "Tahoma", "Bold", "Black", 10);
                    intTop += 18;
                    detailband.Height = intTop;
                }

                // One-line row: the label, tag and amount share a line, and the row moves intTop
                // by 18.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["maxamreliefself"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    // Before 2014 the label is generic. From 2014 it names RAC, PRSA and QOPP.
                    if (BriteRel.TaxYear < 2014)
                    {
                        // Generic wording used before 2014.
                        WriteText(28, intTop, 200, intTop + 18, 400, "Maximum amount of relief available", "Left", "Tahoma", "Regular", "", 8);
                    }
                    else
                    {
                        WriteText(28, intTop, 200, intTop + 18, 400, "Maximum RAC, PRSA, QOPP relief available", "Left", "Tahoma", "Regular", "", 8);
                    }
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }

                // Spouse maximum relief, with the same wording split at 2014.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["maxamreliefspouse"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    if (BriteRel.TaxYear < 2014)
                    {
                        WriteText(28, intTop, 200, intTop + 18, 400, "Maximum amount of relief available", "Left", "Tahoma", "Regular", "", 8);
                    }
                    else
                    {
                        WriteText(28, intTop, 200, intTop + 18, 400, "Maximum RAC, PRSA, QOPP relief available", "Left", "Tahoma", "Regular", "", 8);
                    }
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }

                // A one-line total whose wording changes at 2012. In both forms the label ends
                // with the tax year.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["retmtamtself"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    // Before 2012 the total row carries the "(f)" RAC label. From 2012 it becomes
                    // the combined RAC/PRSA/QOPP allowable label.
                    if (BriteRel.TaxYear < 2012)
                    {
                        // The pre-2012 label names the tax year after "(f) Total amount of RAC
                        // relief claimed in".
                        WriteText(28, intTop, 200, intTop + 18, 400, "(f) Total amount of RAC relief claimed in " + SetString(BriteRel.TaxYear) + ":", "Left", "Tahoma", "Regular", "", 8);
                    }
                    else
                    {
                        WriteText(28, intTop, 200, intTop + 18, 400, "Total RAC/PRSA/QOPP allowable " + SetString(BriteRel.TaxYear) + ":", "Left", "Tahoma", "Regular", "", 8);
                    }
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }

                // Spouse total, with the same wording split at 2012.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["retmtamtspouse"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    if (BriteRel.TaxYear < 2012)
                    {
                        WriteText(28, intTop, 200, intTop + 18, 400, "(f) Total amount of RAC relief claimed in " + SetString(BriteRel.TaxYear) + ":", "Left", "Tahoma", "Regular", "", 8);
                    }
                    else
                    {
                        WriteText(28, intTop, 200, intTop + 18, 400, "Total RAC/PRSA/QOPP allowable " + SetString(BriteRel.TaxYear) + ":", "Left", "Tahoma", "Regular", "", 8);
                    }
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }

                // From 2012 the separate "N" totals of relief claimed are printed for each person.
                if (BriteRel.TaxYear > 2011)
                {
                    // The heading test above reads retmtamtselfN and retmtamtspouseN in every
                    // year. These columns must therefore exist even in tables for years before
                    // 2012, when this block never prints them.
                    fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["retmtamtselfN"].ToString();
                    amountValue = SetDoubleValue(fieldValue);
                    if (amountValue != 0.0)
                    {
                        boolExist = true;
                        // Two lines. The second names the tax year and carries the tag and amount,
                        // so the row moves intTop by 36.
                        WriteText(28, intTop, 200, intTop + 18, 400, "Total amount of Retirement Annuity Contract/PRSA/QOPP", "Left", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "relief claimed in " + SetString(BriteRel.TaxYear) + ":", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }

                    // Spouse N total, with the same two-line layout.
                    fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["retmtamtspouseN"].ToString();
                    amountValue = SetDoubleValue(fieldValue);
                    if (amountValue != 0.0)
                    {
                        boolExist = true;
                        WriteText(28, intTop, 200, intTop + 18, 400, "Total amount of Retirement Annuity Contract/PRSA/QOPP", "Left", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "relief claimed in " + SetString(BriteRel.TaxYear) + ":", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }
                }

                // The earnings-calculation heading is raised by any self or spouse income, charge,
                // deduction, loss or net-earnings field.
                if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["selfempincome"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["spouseempincome"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["balcharges"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["balchargesspouse"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["payeincome"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["payeincomespouse"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["otherincome"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["otherincomespouse"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["relevantearning"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["relevantearningspouse"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["tradecharges"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["tradechargesspouse"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["deedcovenants"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["deedcovenantsspouse"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["maintenancepay"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["maintenancepayspouse"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["otherdeductions"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["otherdeductionsspouse"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["losses"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["lossesspouse"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["netrelearningsdue"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["netrelearningsduespouse"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["incomeexcess"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["incomeexcessspouse"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["netearnings"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["netearningsspouse"]) != 0)
                {
                    // This heading sets boolExist itself. netrelearningsdue and
                    // netrelearningsduespouse can raise the heading but have no row of their own
                    // below, so without this line a section holding only those values would also
                    // print "There are no entries in this section".
                    boolExist = true;
                    // Bold 10 pt heading in a box 615 wide, wider than the 300 to 550 used by the
                    // other subheadings.
                    WriteText(8, intTop, 200, intTop + 20, 615, "Calculation of Relevant Earnings and Net Relevant Earnings", "Left", "Tahoma", "Bold", "Black", 10);
                    intTop += 20;
                    detailband.Height = intTop;
                }

                // The earnings rows below are all one-line rows, self then spouse for each field,
                // each moving intTop by 18. Each prints only when its own value is non-zero, even
                // if the heading above was raised by a different field.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["selfempincome"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 400, "Self Employed Income", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }

                // Spouse self-employed income, one line.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["spouseempincome"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 400, "Self Employed Income", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }

                // Balancing charges for self, one line.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["balcharges"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 400, "Balancing Charges:", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }

                // Spouse balancing charges.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["balchargesspouse"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 400, "Balancing Charges:", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }

                // Non-pensionable PAYE income for self.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["payeincome"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 400, "Non Pensionable PAYE Income:", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }

                // Spouse non-pensionable PAYE income.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["payeincomespouse"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 400, "Non Pensionable PAYE Income:", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }

                // Fees and commissions income for self.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["otherincome"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 400, "Other Income (Fees / Commissions):", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }

                // Spouse fees and commissions income.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["otherincomespouse"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 400, "Other Income (Fees / Commissions):", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }

                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["relevantearning"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    // Subtotal rows use a bold label while the tag and amount stay regular.
                    // Capital allowances and net relevant earnings below follow the same style.
                    WriteText(28, intTop, 200, intTop + 18, 400, "Relevant Earnings:", "Left", "Tahoma", "Bold", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }

                // Spouse relevant earnings, also with a bold label.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["relevantearningspouse"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 400, "Relevant Earnings:", "Left", "Tahoma", "Bold", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }

                // Capital allowances rows exist only from 2012.
                if (BriteRel.TaxYear > 2011)
                {
                    // Read only from 2012, so tables for earlier years need not contain these
                    // columns. They are not among the fields that raise the earnings heading
                    // above, and they do not take part in the earnings tests further down.
                    fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["capitalallowances"].ToString();
                    amountValue = SetDoubleValue(fieldValue);
                    if (amountValue != 0.0)
                    {
                        boolExist = true;
                        WriteText(28, intTop, 200, intTop + 18, 400, "Capital Allowances and Losses brought forward:", "Left", "Tahoma", "Bold", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }

                    // Spouse capital allowances, one line with a bold label.
                    fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["capitalallowancesspouse"].ToString();
                    amountValue = SetDoubleValue(fieldValue);
                    if (amountValue != 0.0)
                    {
                        boolExist = true;
                        WriteText(28, intTop, 200, intTop + 18, 400, "Capital Allowances and Losses brought forward:", "Left", "Tahoma", "Bold", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }
                }

                // Trade charges for self, one line.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["tradecharges"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 400, "Trade Charges (e.g. Interest):", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }

                // Spouse trade charges.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["tradechargesspouse"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 400, "Trade Charges (e.g. Interest):", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }

                // Deed of covenant amount for self in the earnings calculation.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["deedcovenants"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 400, "Deed of Covenant:", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }

                // Spouse deed of covenant amount.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["deedcovenantsspouse"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 400, "Deed of Covenant:", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }

                // Maintenance payments for self in the earnings calculation.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["maintenancepay"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 400, "Maintenance Payments:", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }

                // Spouse maintenance payments.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["maintenancepayspouse"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 400, "Maintenance Payments:", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }

                // The label refers to an asterisk note, but this method draws no text for it.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["otherdeductions"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 400, "Other Deductions * (Payments under Sect. 483 TCA 1997, etc.):", "Left", "Tahoma", "Regular", "",
                        8);
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }

                // Spouse other deductions, with the same label.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["otherdeductionsspouse"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 400, "Other Deductions * (Payments under Sect. 483 TCA 1997, etc.):", "Left", "Tahoma", "Regular", "",
                        8);
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }

                // Losses for self, one line.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["losses"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 400, "Losses:", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }

                // Spouse losses.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["lossesspouse"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 400, "Losses:", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }

                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["netearnings"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    // Net relevant earnings is printed with a bold label, like relevant earnings
                    // above.
                    WriteText(28, intTop, 200, intTop + 18, 400, "Net Relevant Earnings:", "Left", "Tahoma", "Bold", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }

                // Spouse net relevant earnings.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["netearningsspouse"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 400, "Net Relevant Earnings:", "Left", "Tahoma", "Bold", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }

                // Two label lines, the second carrying the tag and amount, so the row moves intTop
                // by 36.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["incomeexcess"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 400, "Amount by which the limit should be restricted as income has", "Left", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                    // The income limit appears as fixed label text and is not computed from any
                    // field.
                    WriteText(28, intTop, 200, intTop + 18, 400, "exceeded the limit of €262,382 under Sec 774:", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }

                // Spouse income excess, with the same two-line label and fixed limit text.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["incomeexcessspouse"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 400, "Amount by which the limit should be restricted as income has", "Left", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                    WriteText(28, intTop, 200, intTop + 18, 400, "exceeded the limit of €262,382 under Sec 774:", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }

                // The relief heading needs a non-zero percentmaxrelief or maxrelief and also at
                // least one non-zero earnings field for either person. The two extra heading lines
                // are added from 2015.
                if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["percentmaxrelief"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["maxrelief"]) != 0)
                {

                    // Both this test and the one around it must pass. A percentmaxrelief of 30
                    // with every earnings field at zero draws no heading, and neither does a
                    // non-zero income when both relief fields are zero.
                    if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["selfempincome"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["balcharges"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["payeincome"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["otherincome"]) != 0 ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["relevantearning"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["tradecharges"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["deedcovenants"]) != 0 ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["maintenancepay"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["otherdeductions"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["losses"]) != 0 ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["netearnings"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["spouseempincome"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["balchargesspouse"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["payeincomespouse"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["otherincomespouse"]) != 0 ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["tradechargesspouse"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["deedcovenantsspouse"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["maintenancepayspouse"]) != 0 ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["otherdeductionsspouse"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["lossesspouse"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["netearningsspouse"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["relevantearningspouse"]) != 0)
                    {
                        // The heading names the tax year and takes 20 units at bold 10 pt.
                        WriteText(8, intTop, 200, intTop + 20, 500, "Calculation of Maximum Relief due in year of assessment " + SetString(BriteRel.TaxYear), "Left",
                       "Tahoma", "Bold", "Black", 10);
                        intTop += 20;
                        detailband.Height = intTop;

                        // From 2015 the relief heading gains two more bold lines naming the scheme
                        // types.
                        if (BriteRel.TaxYear >= 2015)
                        {
                            // Two more 20-unit lines, so from 2015 the heading takes 60 units in
                            // all.
                            WriteText(8, intTop, 200, intTop + 20, 550, "for contributions to occupational & statutory pension schemes,", "Left",
                                                  "Tahoma", "Bold", "Black", 10);
                            intTop += 20;
                            detailband.Height = intTop;

                            WriteText(8, intTop, 200, intTop + 20, 550, "RACs, PRSAs and QOPPs", "Left",
                                                                 "Tahoma", "Bold", "Black", 10);
                            intTop += 20;
                            detailband.Height = intTop;
                        }

                    }
                }

                // The self Age % comes from percentmaxrelief but is zeroed below when all self
                // earnings fields are zero. The percentage therefore prints only next to an
                // earnings calculation.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["percentmaxrelief"].ToString();
                // The percentage is printed with the money format, so an amountValue of 30 shows
                // as "30.00".
                amountValue = SetDoubleValue(fieldValue);

                // Only the self fields are tested here. A spouse with earnings does not make the
                // self percentage print.
                if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["selfempincome"]) == 0 && SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["balcharges"]) == 0 && SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["payeincome"]) == 0 && SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["otherincome"]) == 0 &&
                     SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["relevantearning"]) == 0 && SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["tradecharges"]) == 0 && SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["deedcovenants"]) == 0 &&
                     SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["maintenancepay"]) == 0 && SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["otherdeductions"]) == 0 && SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["losses"]) == 0 && SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["netearnings"]) == 0)
                {
                    amountValue = 0;
                }
                // This self row does not depend on the marital status read below. It prints for
                // any status as long as the percentage survives the zeroing above.
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 400, "Age %:", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }

                // The status is read directly from PTaxPersonalInfo for the current client and tax
                // year, with the where text built by string concatenation. The value is reused at
                // the 2016+ block below, and only codes 2 and 7 lead to spouse Age % rows.
                int maritalstatuscode = RelateFunctions.GetIntFieldValue("PTaxPersonalInfo", "status", "where ClientID=" + BriteRel.ClientID + " AND PTaxYearID=" + BriteRel.PTaxYearID);
                if (maritalstatuscode == 2 || maritalstatuscode == 7)
                {
                    // Read only for status codes 2 and 7. For any other code the spouse percentage
                    // is never printed here, even with non-zero spouse earnings.
                    fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["percentmaxreliefspouse"].ToString();
                    amountValue = SetDoubleValue(fieldValue);

                    // The spouse percentage is zeroed when every spouse earnings field, including
                    // relevantearningspouse, is zero.
                    if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["spouseempincome"]) == 0 && SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["balchargesspouse"]) == 0 && SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["payeincomespouse"]) == 0 && SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["otherincomespouse"]) == 0 && SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["tradechargesspouse"]) == 0 && SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["deedcovenantsspouse"]) == 0 && SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["maintenancepayspouse"]) == 0 &&
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["otherdeductionsspouse"]) == 0 && SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["lossesspouse"]) == 0 && SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["netearningsspouse"]) == 0 && SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["relevantearningspouse"]) == 0)
                    {
                        amountValue = 0;
                    }
                    // Printed with the money format, so an amountValue of 40 shows as "40.00".
                    if (amountValue != 0.0)
                    {
                        boolExist = true;
                        WriteText(28, intTop, 200, intTop + 18, 400, "Age %:", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }
                }

                // Eighteen fields raise this heading. They include the primary and fallback
                // figures used by most rows below, but not totalracallowable, balanceofearnings or
                // their spouse columns, which print their own rows further down without raising
                // this heading.
                if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amtracpaidcurrentyr"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amtracpaidcurrentyrspouse"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amtracpaidnextyr"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amtracpaidnextyrspouse"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["onceoffpaymentself"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["onceoffpaymentspouse"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amtracpaidprior"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amtracpaidpriorspouse"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["totalracclaimed"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["totalracclaimedspouse"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["grossemploymentincome"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["maxreliefdue"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["pensioncontributions"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["maxadditionalreliefdue"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["grossemploymentincomespouse"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["maxreliefduespouse"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["pensioncontributionsspouse"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["maxadditionalreliefduespouse"]) != 0)
                {

                    // From 2015 the heading spans three bold lines. Before that it is a single
                    // "Retirement Annuity Relief" line. Which fields can raise it is the same in
                    // all years.
                    if (BriteRel.TaxYear >= 2015)
                    {
                        // From 2015 the heading is three bold lines and takes 60 units.
                        WriteText(8, intTop, 200, intTop + 20, 500, "Calculation Facility for Pension Contribution Relief", "Left",
                      "Tahoma", "Bold", "Black", 10);
                        intTop += 20;
                        detailband.Height = intTop;
                        WriteText(8, intTop, 200, intTop + 20, 550, "Calculation of maximum amount of pension relief available on", "Left", "Tahoma", "Bold", "Black", 10);
                        intTop += 20;
                        detailband.Height = intTop;
                        WriteText(8, intTop, 200, intTop + 20, 300, "occupational income", "Left", "Tahoma", "Bold", "Black", 10);
                        intTop += 20;
                        detailband.Height = intTop;
                    }
                    else
                    {
                        // Before 2015 the heading is a single 20-unit line.
                        WriteText(8, intTop, 200, intTop + 20, 400, "Retirement Annuity Relief", "Left",
                      "Tahoma", "Bold", "Black", 10);
                        intTop += 20;
                        detailband.Height = intTop;
                    }
                }
                // When the RAC-paid figure is zero or negative, the row falls back to
                // grossemploymentincome. The label is chosen by tax year, not by which field
                // supplied the value. For example, 2015 with amtracpaidcurrentyr 0 and
                // grossemploymentincome 50000 prints "50,000.00" under the re-grossed salary
                // wording.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["amtracpaidcurrentyr"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue <= 0.0)
                {
                    // The test above uses <=, so a negative primary figure is never printed
                    // itself. With -250 as the primary and 0 here, no row appears. With -250 and
                    // 40000, the row prints "40,000.00".
                    fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["grossemploymentincome"].ToString();
                    amountValue = SetDoubleValue(fieldValue);
                }
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    // From 2012 the label describes re-grossed employment income. Before that it
                    // describes the RAC amount paid in the year.
                    if (BriteRel.TaxYear > 2011)
                    {
                        // From 2012 there are three label lines, the last carrying the tag and
                        // amount, so the row moves intTop by 54.
                        WriteText(28, intTop, 200, intTop + 18, 400, "Gross employment income (regrossed salary figure to account for", "Left", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400,
                            "pension/AVC deduction under net pay arrangement) (Include BIK", "Left", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "if related to this Income and deduct PAYE Expenses) :", "Left", "Tahoma", "Regular", "", 8);
                    }
                    else
                    {
                        // Before 2012 there are two lines naming the tax year, moving intTop by
                        // 36.
                        WriteText(28, intTop, 200, intTop + 18, 400, "Amount Paid in Year of Assessment " + SetString(BriteRel.TaxYear), "Left", "Tahoma", "Regular", "",
                            8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "(for which relief has not been claimed):", "Left", "Tahoma", "Regular", "", 8);
                    }
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }

                // Spouse version, falling back to grossemploymentincomespouse. Unlike the spouse
                // Age % rows, it does not depend on the marital status code.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["amtracpaidcurrentyrspouse"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue <= 0.0)
                {
                    fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["grossemploymentincomespouse"].ToString();
                    amountValue = SetDoubleValue(fieldValue);
                }
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    if (BriteRel.TaxYear > 2011)
                    {
                        WriteText(28, intTop, 200, intTop + 18, 400, "Gross employment income (regrossed salary figure to account for", "Left", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "pension/AVC deduction under net pay arrangement) (Include BIK", "Left", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "if related to this Income and deduct PAYE Expenses) :", "Left", "Tahoma", "Regular", "", 8);
                    }
                    else
                    {
                        WriteText(28, intTop, 200, intTop + 18, 400, "Amount Paid in Year of Assessment " + SetString(BriteRel.TaxYear), "Left", "Tahoma", "Regular", "",
                                8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "(for which relief has not been claimed):", "Left", "Tahoma", "Regular", "", 8);
                    }
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);

                    intTop += 18;
                    detailband.Height = intTop;
                }

                // intValue is the year after the tax year and is used only in the pre-2012 wording
                // below. For example, 2011 gives "01/01/2012 and 31/10/2012".
                int intValue = SetIntegerValue(BriteRel.TaxYear) + 1;
                // From 2016, and only for status codes 2 and 7, a second "Your Age % is" pair is
                // printed for self and spouse, using the same zeroing rule as above. These rows do
                // not set boolExist.
                if (BriteRel.TaxYear >= 2016)
                {

                    // maritalstatuscode is the value fetched earlier in the method and is not
                    // looked up again here.
                    if (maritalstatuscode == 2 || maritalstatuscode == 7)
                    {
                        // This is the same self percentage used for the "Age %:" row above. For
                        // 2016 and later with code 2 or 7, both rows can print: the first above,
                        // and this one after the gross employment rows.
                        fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["percentmaxrelief"].ToString();
                        amountValue = SetDoubleValue(fieldValue);

                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["selfempincome"]) == 0 && SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["balcharges"]) == 0 && SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["payeincome"]) == 0 && SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["otherincome"]) == 0 &&
                            SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["relevantearning"]) == 0 && SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["tradecharges"]) == 0 && SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["deedcovenants"]) == 0 &&
                            SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["maintenancepay"]) == 0 && SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["otherdeductions"]) == 0 && SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["losses"]) == 0 && SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["netearnings"]) == 0)
                        {
                            amountValue = 0;
                        }
                        if (amountValue != 0.0)
                        {
                            // Two lines. The second carries the tag and amount, so each printed
                            // row moves intTop by 36.
                            WriteText(28, intTop, 200, intTop + 18, 400, "Your Age % is: ", "Left", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                            WriteText(28, intTop, 200, intTop + 18, 400, "(Based on details already entered on Personal Details Panel): ", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }

                        // Spouse percentage, using the same spouse zeroing test as the earlier
                        // spouse row.
                        fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["percentmaxreliefspouse"].ToString();
                        amountValue = SetDoubleValue(fieldValue);

                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["spouseempincome"]) == 0 && SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["balchargesspouse"]) == 0 && SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["payeincomespouse"]) == 0 && SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["otherincomespouse"]) == 0 && SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["tradechargesspouse"]) == 0 && SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["deedcovenantsspouse"]) == 0 && SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["maintenancepayspouse"]) == 0 &&
        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["otherdeductionsspouse"]) == 0 && SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["lossesspouse"]) == 0 && SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["netearningsspouse"]) == 0 && SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["relevantearningspouse"]) == 0)
                        {
                            amountValue = 0;
                        }
                        if (amountValue != 0.0)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Your Age % is: ", "Left", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                            WriteText(28, intTop, 200, intTop + 18, 400, "(Based on details already entered on Personal Details Panel): ", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                    }
                }

                // Same fallback: a zero or negative amtracpaidnextyr is replaced by maxreliefdue
                // before the non-zero test.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["amtracpaidnextyr"].ToString();
                // The primary next-year figure. It is replaced by maxreliefdue when it is zero or
                // negative.
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue <= 0.0)
                {
                    fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["maxreliefdue"].ToString();
                    amountValue = SetDoubleValue(fieldValue);
                }
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    // From 2012 the label describes the maximum relief due. Before 2012 it
                    // describes payments in the following January to October, using intValue.
                    if (BriteRel.TaxYear > 2011)
                    {
                        // From 2012 there are two lines, the second ending with the tax year, so
                        // the row moves intTop by 36.
                        WriteText(28, intTop, 200, intTop + 18, 400, "Maximum relief due is age % limit of lower of", "Left", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "re-grossed salary and the earnings limit : " + SetString(BriteRel.TaxYear), "Left", "Tahoma", "Regular", "",
                            8);
                    }
                    else
                    {
                        // Before 2012 there are three lines built with intValue. For 2010 the
                        // first reads "01/01/2011 and 31/10/2011", and the row moves intTop by 54.
                        WriteText(28, intTop, 200, intTop + 18, 400, "Amount paid between 01/01/" + intValue + " and 31/10/" + intValue, "Left", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "(for which relief is being claimed in year of assessment " + SetString(BriteRel.TaxYear), "Left", "Tahoma",
                            "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "on or before the due date for filing this Return):", "Left", "Tahoma", "Regular", "", 8);
                    }
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }

                // Spouse next-year figure, falling back to maxreliefduespouse when it is zero or
                // negative.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["amtracpaidnextyrspouse"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue <= 0.0)
                {
                    fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["maxreliefduespouse"].ToString();
                    amountValue = SetDoubleValue(fieldValue);
                }
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    if (BriteRel.TaxYear > 2011)
                    {
                        WriteText(28, intTop, 200, intTop + 18, 400, "Maximum relief due is age % limit of lower of", "Left", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "re-grossed salary and the earnings limit : " + SetString(BriteRel.TaxYear), "Left", "Tahoma", "Regular", "",
                            8);
                    }
                    else
                    {
                        WriteText(28, intTop, 200, intTop + 18, 400, "Amount paid between 01/01/" + intValue + " and 31/10/" + intValue, "Left", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "(for which relief is being claimed in year of assessment " + SetString(BriteRel.TaxYear), "Left", "Tahoma",
                            "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "on or before the due date for filing this Return):", "Left", "Tahoma", "Regular", "", 8);
                    }
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);

                    intTop += 18;
                    detailband.Height = intTop;
                }

                // Same fallback: a zero or negative amtracpaidprior is replaced by
                // pensioncontributions.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["amtracpaidprior"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue <= 0.0)
                {
                    // The fallback is read only when the primary figure is zero or negative, so a
                    // positive amtracpaidprior always wins.
                    fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["pensioncontributions"].ToString();
                    amountValue = SetDoubleValue(fieldValue);
                }
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    if (BriteRel.TaxYear > 2011)
                    {
                        // From 2012 there are four label lines, moving intTop by 72 in all. The
                        // last line begins with a space.
                        WriteText(28, intTop, 200, intTop + 18, 400, "Less pension contributions including contribution", "Left", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "to QOPPs which are relieved under sections 774 and", "Left", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "776 via the net pay arrangement (no further relief", "Left", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, " due on this amount) :", "Left", "Tahoma", "Regular", "", 8);

                    }
                    else
                    {
                        // Before 2012 there are two lines, moving intTop by 36.
                        WriteText(28, intTop, 200, intTop + 18, 400, "Amount paid in a prior year", "Left", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "(for which relief has not already been granted):", "Left", "Tahoma", "Regular", "", 8);
                    }
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);

                    intTop += 18;
                    detailband.Height = intTop;
                }

                // Spouse prior figure, falling back to pensioncontributionsspouse.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["amtracpaidpriorspouse"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue <= 0.0)
                {
                    fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["pensioncontributionsspouse"].ToString();
                    amountValue = SetDoubleValue(fieldValue);
                }
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    if (BriteRel.TaxYear > 2011)
                    {
                        WriteText(28, intTop, 200, intTop + 18, 400, "Less pension contributions including contribution", "Left", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "to QOPPs which are relieved under sections 774 and", "Left", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "776 via the net pay arrangement (no further relief", "Left", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, " due on this amount) :", "Left", "Tahoma", "Regular", "", 8);
                    }
                    else
                    {
                        WriteText(28, intTop, 200, intTop + 18, 400, "Amount paid in a prior year", "Left", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "(for which relief has not already been granted):", "Left", "Tahoma", "Regular", "", 8);
                    }
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }

                // Same fallback: a zero or negative totalracclaimed is replaced by
                // maxadditionalreliefdue.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["totalracclaimed"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue <= 0.0)
                {
                    // The fallback applies when totalracclaimed is zero or negative. For example,
                    // 0 with 1200 here prints "1,200.00".
                    fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["maxadditionalreliefdue"].ToString();
                    amountValue = SetDoubleValue(fieldValue);
                }

                if (amountValue != 0.0)
                {
                    boolExist = true;
                    if (BriteRel.TaxYear > 2011)
                    {
                        // A one-line row in every year; only the wording changes at 2012.
                        WriteText(28, intTop, 200, intTop + 18, 400, "Maximum additional relief due :", "Left", "Tahoma", "Regular", "", 8);
                    }
                    else
                    {
                        WriteText(28, intTop, 200, intTop + 18, 400, "Total RAC claimed:", "Left", "Tahoma", "Regular", "", 8);
                    }
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);

                    intTop += 18;
                    detailband.Height = intTop;
                }

                // Spouse total, falling back to maxadditionalreliefduespouse.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["totalracclaimedspouse"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue <= 0.0)
                {
                    fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["maxadditionalreliefduespouse"].ToString();
                    amountValue = SetDoubleValue(fieldValue);
                }
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    if (BriteRel.TaxYear > 2011)
                    {
                        WriteText(28, intTop, 200, intTop + 18, 400, "Maximum additional relief due :", "Left", "Tahoma", "Regular", "", 8);
                    }
                    else
                    {
                        WriteText(28, intTop, 200, intTop + 18, 400, "Total RAC claimed:", "Left", "Tahoma", "Regular", "", 8);
                    }
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);

                    intTop += 18;
                    detailband.Height = intTop;
                }

                // Same fallback: a zero or negative totalracallowable is replaced by
                // balanceofearnings. The value is then forced to zero below when the taxpayer has
                // no earnings figures.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["totalracallowable"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue <= 0.0)
                {
                    // The fallback value can still be thrown away by the earnings test that
                    // follows.
                    fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["balanceofearnings"].ToString();
                    amountValue = SetDoubleValue(fieldValue);
                }

                // If every self earnings field is zero, the balance row is suppressed even when
                // the fallback found a value. This keeps it from printing without the earnings
                // calculation it belongs to.
                if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["selfempincome"]) == 0 && SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["balcharges"]) == 0 && SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["payeincome"]) == 0 && SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["otherincome"]) == 0 &&
                     SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["relevantearning"]) == 0 && SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["tradecharges"]) == 0 && SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["deedcovenants"]) == 0 &&
                     SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["maintenancepay"]) == 0 && SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["otherdeductions"]) == 0 && SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["losses"]) == 0 && SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["netearnings"]) == 0)
                {
                    amountValue = 0;
                }

                // The row prints only when the value comes through both the fallback and the
                // earnings test.
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    if (BriteRel.TaxYear < 2012)
                    {
                        // A single line before 2012.
                        WriteText(28, intTop, 200, intTop + 18, 400, "Total RAC allowable:", "Left", "Tahoma", "Regular", "", 8);
                    }
                    else
                    {
                        // The earnings limit appears as fixed label text and is not computed from
                        // any field.
                        WriteText(28, intTop, 200, intTop + 18, 400, "Balance of earnings limit of €115,000 available to calculate relief in respect", "Left", "Tahoma", "Regular", "",
                            8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "of self-employed income/non pensionable salary (if applicable) ", "Left", "Tahoma", "Regular", "", 8);
                    }
                    // In both branches the tag and amount sit on the last label line. The 2012
                    // form takes two lines and moves intTop by 36.
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }

                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["totalracallowablespouse"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue <= 0.0)
                {
                    fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["balanceofearningsspouse"].ToString();
                    amountValue = SetDoubleValue(fieldValue);
                }

                // The spouse version of the test above uses the spouse earnings fields, including
                // relevantearningspouse.
                if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["spouseempincome"]) == 0 && SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["balchargesspouse"]) == 0 && SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["payeincomespouse"]) == 0 && SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["otherincomespouse"]) == 0 && SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["tradechargesspouse"]) == 0 && SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["deedcovenantsspouse"]) == 0 && SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["maintenancepayspouse"]) == 0 &&
                     SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["otherdeductionsspouse"]) == 0 && SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["lossesspouse"]) == 0 && SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["netearningsspouse"]) == 0 && SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["relevantearningspouse"]) == 0)
                {
                    amountValue = 0;
                }
                // Spouse balance row, printed under the same rules using the spouse fields.
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    if (BriteRel.TaxYear < 2012)
                    {
                        WriteText(28, intTop, 200, intTop + 18, 400, "Total RAC allowable:", "Left", "Tahoma", "Regular", "", 8);
                    }
                    else
                    {
                        WriteText(28, intTop, 200, intTop + 18, 400, "Balance of earnings limit of €115,000 available to calculate relief in respect", "Left", "Tahoma", "Regular", "",
                            8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "of self-employed income/non pensionable salary (if applicable) ", "Left", "Tahoma", "Regular", "", 8);
                    }
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }


                #region PRSA
                // The PRSA heading is raised by any of the fourteen PRSA fields, including the
                // totals that print only before 2012.
                if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amtprsapaid"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amtprsapaidspouse"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["prsacondedemp"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["prsacondedempspouse"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["prsaconmadeemp"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["prsaconmadeempspouse"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["prsaconprsaprov"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["prsaconprsaprovspouse"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amtprsapaidnext"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amtprsapaidnextspouse"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amtprsapaidprior"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amtprsapaidpriorspouse"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["totalprsaclaimed"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["totalprsaclaimedspouse"]) != 0)
                {
                    // Bold 10 pt subheading taking 20 units.
                    WriteText(8, intTop, 200, intTop + 20, 400, "Personal Retirement Savings Accounts (PRSAs)", "Left",
                             "Tahoma", "Bold", "Black", 10);
                    intTop += 20;
                    detailband.Height = intTop;
                }

                // Three label lines, moving intTop by 54. The third line names the tax year twice,
                // as the start and end of the period.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["amtprsapaid"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 400, "(a) If you are a member of an Occupational or Statutory Pension", "Left", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                    WriteText(28, intTop, 200, intTop + 18, 400,
                        "scheme state the amount of contributions to that scheme from", "Left", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                    WriteText(28, intTop, 200, intTop + 18, 400,
                        "1//1/" + SetString(BriteRel.TaxYear) + " to 31/12/" + SetString(BriteRel.TaxYear) + " (for which no further relief is due):",
                        "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);

                    intTop += 18;
                    detailband.Height = intTop;
                }
                // Spouse scheme contributions, with the same three-line label.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["amtprsapaidspouse"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 400, "(a) If you are a member of an Occupational or Statutory Pension", "Left", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                    WriteText(28, intTop, 200, intTop + 18, 400,
                        "scheme state the amount of contributions to that scheme from", "Left", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                    WriteText(28, intTop, 200, intTop + 18, 400,
                        "1//1/" + SetString(BriteRel.TaxYear) + " to 31/12/" + SetString(BriteRel.TaxYear) + " (for which no further relief is due):",
                        "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);

                    intTop += 18;
                    detailband.Height = intTop;
                }

                // Two lines, moving intTop by 36.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["prsacondedemp"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 400, "(b) PRSA contributions deducted by your employer from your salary",
                        "Left", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                    WriteText(28, intTop, 200, intTop + 18, 400, "(for which no further relief is due):",
                        "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);

                    intTop += 18;
                    detailband.Height = intTop;
                }
                // Spouse employer-deducted PRSA contributions, with the same two-line label.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["prsacondedempspouse"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 400, "(b) PRSA contributions deducted by your employer from your salary",
                        "Left", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                    WriteText(28, intTop, 200, intTop + 18, 400, "(for which no further relief is due):",
                        "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);

                    intTop += 18;
                    detailband.Height = intTop;
                }

                // Three lines, moving intTop by 54. The label asks the user to record the same
                // amount on another panel as well.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["prsaconmadeemp"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 400, "(c) PRSA contributions made on your behalf by your employer. Note",
                        "Left", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                    WriteText(28, intTop, 200, intTop + 18, 400, "to include this in the Taxable Benefits section of the",
                        "Left", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                    WriteText(28, intTop, 200, intTop + 18, 400, "PAYE/BIK/Pensions panel:",
                        "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);

                    intTop += 18;
                    detailband.Height = intTop;
                }
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["prsaconmadeempspouse"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    // The spouse's employer-contribution label refers to the spouse's employer and
                    // has no note about the Taxable Benefits panel.
                    WriteText(28, intTop, 200, intTop + 18, 400, "(c) PRSA contributions made on your spouse's behalf by your",
                        "Left", "Tahoma", "Regular", "", 8);
                    // The spouse label takes two lines, so this row moves intTop by 36, against 54
                    // for the self row.
                    intTop += 18;
                    detailband.Height = intTop;
                    WriteText(28, intTop, 200, intTop + 18, 400, "spouse's employer:",
                        "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);

                    intTop += 18;
                    detailband.Height = intTop;
                }

                // One-line row, moving intTop by 18.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["prsaconprsaprov"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 400, "(d) PRSA contributions paid directly by you to a PRSA provider",
                        "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);

                    intTop += 18;
                    detailband.Height = intTop;
                }

                // Spouse direct PRSA contributions; the label wording is the same as for self.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["prsaconprsaprovspouse"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 400, "(d) PRSA contributions paid directly by you to a PRSA provider",
                        "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }

                // The year after the tax year, used in the "(e)" window. For example, 2020 gives
                // "1/1/2021 and 31/10/2021".
                int prsaNextYear = SetIntegerValue(BriteRel.TaxYear) + 1;
                // Three lines, moving intTop by 54. The first names the following year twice and
                // the third names the tax year.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["amtprsapaidnext"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 400, "(e) PRSA Amount paid between 1/1/" + SetString(prsaNextYear) + " and 31/10/" + SetString(prsaNextYear) + " for which",
                        "Left", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                    WriteText(28, intTop, 200, intTop + 18, 400,
                        "relief has not already been granted and for which relief is being", "Left", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                    WriteText(28, intTop, 200, intTop + 18, 400, "claimed in " + SetString(BriteRel.TaxYear) + ":",
                        "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }

                // Spouse next-year PRSA payment, with the same three-line label.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["amtprsapaidnextspouse"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 400, "(e) PRSA Amount paid between 1/1/" + SetString(prsaNextYear) + " and 31/10/" + SetString(prsaNextYear) + " for which",
                        "Left", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                    WriteText(28, intTop, 200, intTop + 18, 400,
                        "relief has not already been granted and for which relief is being", "Left", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                    WriteText(28, intTop, 200, intTop + 18, 400, "claimed in " + SetString(BriteRel.TaxYear) + ":",
                        "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }

                // Two lines, moving intTop by 36, with no year in the text.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["amtprsapaidprior"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 400, "(f)PRSA Amount paid in a prior year, for which relief has not been",
                        "Left", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                    WriteText(28, intTop, 200, intTop + 18, 400, "obtained:",
                        "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }

                // Spouse prior-year PRSA payment.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["amtprsapaidpriorspouse"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 400, "(f)PRSA Amount paid in a prior year, for which relief has not been",
                        "Left", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                    WriteText(28, intTop, 200, intTop + 18, 400, "obtained:",
                        "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }

                // The PRSA totals print only before 2012.
                if (BriteRel.TaxYear < 2012)
                {
                    // One-line totals naming the tax year.
                    fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["totalprsaclaimed"].ToString();
                    amountValue = SetDoubleValue(fieldValue);
                    if (amountValue != 0.0)
                    {
                        boolExist = true;
                        WriteText(28, intTop, 200, intTop + 18, 400, "(g) Total amount of PRSA relief claimed in " + SetString(BriteRel.TaxYear) + ":",
                            "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }
                    // Spouse PRSA total, printed only before 2012 as well.
                    fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["totalprsaclaimedspouse"].ToString();
                    amountValue = SetDoubleValue(fieldValue);
                    if (amountValue != 0.0)
                    {
                        boolExist = true;
                        WriteText(28, intTop, 200, intTop + 18, 400, "(g) Total amount of PRSA relief claimed in " + SetString(BriteRel.TaxYear) + ":",
                            "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }
                }
                #endregion



                #region QOPP
                // Eight QOPP fields raise the heading: the amount paid, the next-year amount, the
                // carried-forward amount and the total, each for self and spouse. The rows below
                // print in every year.
                if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amteupensionpaid"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amteupensionpaidspouse"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amteupensionpaidnext"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amteupensionpaidnextspouse"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amteupensioncarryforward"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amteupensioncarryforwardspouse"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["totaleupensionrclaimed"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["totaleupensionrclaimedspouse"]) != 0)
                {
                    // After 2014 the heading reads "Qualifying Overseas Pension Plans (QOPPs):".
                    // Up to 2014 it reads "Overseas Pension Plans: Migrant Member Relief".
                    if (BriteRel.TaxYear > 2014)
                    {
                        // From 2015 the heading is a single 20-unit line.
                        WriteText(8, intTop, 200, intTop + 20, 400, "Qualifying Overseas Pension Plans (QOPPs):", "Left",
                             "Tahoma", "Bold", "Black", 10);
                        intTop += 20;
                        detailband.Height = intTop;
                    }
                    else
                    {
                        WriteText(8, intTop, 200, intTop + 20, 400, "Overseas Pension Plans: Migrant Member Relief", "Left",
                             "Tahoma", "Bold", "Black", 10);
                        intTop += 20;
                        detailband.Height = intTop;
                    }

                }

                // Two lines, moving intTop by 36. The second line names the tax year.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["amteupensionpaid"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 400, "(a) Amount claimed by 'relevant migrant member' in respect of", "Left", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                    WriteText(28, intTop, 200, intTop + 18, 400,
                        "'qualifying overseas pension plan' in " + SetString(BriteRel.TaxYear) + ":", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);

                    intTop += 18;
                    detailband.Height = intTop;
                }

                // Spouse QOPP amount, with the same two-line label.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["amteupensionpaidspouse"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 400, "(a) Amount claimed by 'relevant migrant member' in respect of", "Left", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                    WriteText(28, intTop, 200, intTop + 18, 400,
                        "'qualifying overseas pension plan' in " + SetString(BriteRel.TaxYear) + ":", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);

                    intTop += 18;
                    detailband.Height = intTop;
                }

                // The year after the tax year, used in the "(b)" window. For example, 2018 gives
                // "1/1/2019 and 31/10/2019".
                int qoppNextYear = SetIntegerValue(BriteRel.TaxYear) + 1;
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["amteupensionpaidnext"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    // Three lines, moving intTop by 54.
                    WriteText(28, intTop, 200, intTop + 18, 400, "(b) Amount paid between 1/1/" + SetString(qoppNextYear) + " and 31/10/" + SetString(qoppNextYear) + " for which relief",
                        "Left", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                    WriteText(28, intTop, 200, intTop + 18, 400,
                        "has not already been granted and for which relief is being claimed in", "Left", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                    // The third label line holds only the tax year and a colon, for example
                    // "2018:", and the amount sits beside it.
                    WriteText(28, intTop, 200, intTop + 18, 400, SetString(BriteRel.TaxYear) + ":",
                        "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }

                // Spouse next-year QOPP payment.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["amteupensionpaidnextspouse"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 400, "(b) Amount paid between 1/1/" + SetString(qoppNextYear) + " and 31/10/" + SetString(qoppNextYear) + " for which relief",
                        "Left", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                    WriteText(28, intTop, 200, intTop + 18, 400,
                        "has not already been granted and for which relief is being claimed in", "Left", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                    WriteText(28, intTop, 200, intTop + 18, 400, SetString(BriteRel.TaxYear) + ":",
                        "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }

                // Two lines with no year in the text.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["amteupensioncarryforward"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 400, "(c) Amount paid in a prior year, for which relief has not been",
                        "Left", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                    WriteText(28, intTop, 200, intTop + 18, 400, "obtained:",
                        "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }

                // Spouse carried-forward QOPP amount.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["amteupensioncarryforwardspouse"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 400, "(c) Amount paid in a prior year, for which relief has not been",
                        "Left", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                    WriteText(28, intTop, 200, intTop + 18, 400, "obtained:",
                        "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }

                // A one-line total naming the tax year.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["totaleupensionrclaimed"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 400, "(d) Total amount of Migrant Member Relief claimed in " + SetString(BriteRel.TaxYear) + ":", "Left",
                        "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);

                    intTop += 18;
                    detailband.Height = intTop;
                }

                // Spouse QOPP total.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["totaleupensionrclaimedspouse"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 400, "(d) Total amount of Migrant Member Relief claimed in " + SetString(BriteRel.TaxYear) + ":", "Left",
                        "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);

                    intTop += 18;
                    detailband.Height = intTop;
                }

                #endregion


                // The heading treats an empty sportsperson flag as "not NO", so an empty flag
                // alone raises it. The rows below first map empty to "NO" and skip it.
                if (PTaxPrintViewDataSet.Tables[0].Rows[0]["isSportpersonself"].ToString().ToUpper().Trim() != "NO" ||
                    PTaxPrintViewDataSet.Tables[0].Rows[0]["isSportpersonspouse"].ToString().ToUpper().Trim() != "NO" || PTaxPrintViewDataSet.Tables[0].Rows[0]["retreliefdateself"].ToString() != "" ||
                    PTaxPrintViewDataSet.Tables[0].Rows[0]["retreliefdatespouse"].ToString() != "" || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["retreliefamountself"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["retreliefamountspouse"]) != 0)
                {
                    // This heading starts at x=28, level with the row labels, not at x=8 like the
                    // other subheadings.
                    WriteText(28, intTop, 200, intTop + 20, 400, "Retirement Relief for Certain Sportspersons", "Left", "Tahoma", "Bold", "Black", 10);
                    intTop += 20;
                    detailband.Height = intTop;
                }
                // An empty flag counts as "NO". Any other text except "NO" (compared
                // case-insensitively after Trim) is printed exactly as stored, for example "Yes".
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["isSportpersonself"].ToString();
                if (fieldValue.Trim() == "")
                {
                    fieldValue = "NO";
                }
                if (fieldValue.ToUpper().Trim() != "NO")
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 400, "(a) Retirement Relief for Certain Sportspersons:", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                    // The flag text goes into the amount box as stored, right-aligned.
                    WriteText(615, intTop, 200, intTop + 18, 90, fieldValue.ToString(), "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }

                // Spouse flag, with the same rule that an empty value counts as "NO".
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["isSportpersonspouse"].ToString();
                if (fieldValue.Trim() == "")
                {
                    fieldValue = "NO";
                }
                if (fieldValue.ToUpper().Trim() != "NO")
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 400, "(a) Retirement Relief for Certain Sportspersons:", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, fieldValue.ToString(), "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }

                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["retreliefdateself"].ToString();
                if (fieldValue != "")
                {
                    boolExist = true;
                    // Same ten-character date cut as the maintenance agreement date. A non-empty
                    // value must have at least ten characters.
                    fieldValue = fieldValue.Substring(0, 10);
                    WriteText(28, intTop, 200, intTop + 18, 400, "(b) Date of permanent cessation of the specific occupation or", "Left", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                    WriteText(28, intTop, 200, intTop + 18, 400, "profession (dd/mm/yyyy):", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                    // The shortened date goes into the amount box. It is printed exactly as cut,
                    // not reformatted to the dd/mm/yyyy pattern the label asks for.
                    WriteText(615, intTop, 200, intTop + 18, 90, fieldValue, "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }

                // Spouse cessation date, needing at least ten characters like the self date.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["retreliefdatespouse"].ToString();
                if (fieldValue != "")
                {
                    boolExist = true;
                    fieldValue = fieldValue.Substring(0, 10);
                    WriteText(28, intTop, 200, intTop + 18, 400, "(b) Date of permanent cessation of the specific occupation or", "Left", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                    WriteText(28, intTop, 200, intTop + 18, 400, "profession (dd/mm/yyyy):", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, fieldValue, "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }

                // One line naming the tax year.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["retreliefamountself"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 400, "(c) Amount of relief claimed for the year " + SetString(BriteRel.TaxYear) + ":",
                        "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }

                // Spouse relief amount.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["retreliefamountspouse"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 400, "(c) Amount of relief claimed for the year " + SetString(BriteRel.TaxYear) + ":",
                        "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }

                // The home loan rows use three year bands: before 2009, 2009 alone (interest split
                // into two periods), and 2010 onward.
                if (BriteRel.TaxYear < 2009)
                {
                    // Before 2009 an empty firsthomeloan also raises this heading, because the
                    // test only compares it with "NO". The rows below turn an empty value into
                    // "NO" before testing it.
                    if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["homeloanintself"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["homeloanintspouse"]) != 0 ||
                        PTaxPrintViewDataSet.Tables[0].Rows[0]["loandate"].ToString() != "" || PTaxPrintViewDataSet.Tables[0].Rows[0]["loandatespouse"].ToString() != "" || PTaxPrintViewDataSet.Tables[0].Rows[0]["firsthomeloan"].ToString().ToUpper().Trim() != "NO" ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["retreliefamountspouse"]) != 0)
                    {
                        WriteText(8, intTop, 200, intTop + 20, 400, "Interest Relief on Certain Unsecured Home Loans", "Left", "Tahoma", "Bold", "Black", 10);
                        intTop += 20;
                        detailband.Height = intTop;
                    }

                    // Three lines, moving intTop by 54.
                    fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["homeloanintself"].ToString();
                    amountValue = SetDoubleValue(fieldValue);
                    if (amountValue != 0.0)
                    {
                        boolExist = true;
                        WriteText(28, intTop, 200, intTop + 18, 400, "(a) Amount of relievable interest paid on unsecured Home Loans", "Left", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "used for the purchase, repair, development or improvement of your",
                            "Left", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "main residence:",
                            "Left", "Tahoma", "Regular", "", 8);
                        // Most home loan rows and the rows after them give the tag box a width of
                        // 90 instead of 300.
                        WriteText(415, intTop, 607, intTop + 18, 90, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }

                    fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["homeloanintspouse"].ToString();
                    amountValue = SetDoubleValue(fieldValue);
                    if (amountValue != 0.0)
                    {
                        boolExist = true;
                        WriteText(28, intTop, 200, intTop + 18, 400, "(a) Amount of relievable interest paid on unsecured Home Loans", "Left", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "used for the purchase, repair, development or improvement of your",
                            "Left", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "main residence:",
                            "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 90, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }

                    // The label asks for dd/mm/yyyy, and the value is printed exactly as cut to
                    // ten characters.
                    fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["loandate"].ToString();
                    if (fieldValue != "")
                    {
                        boolExist = true;
                        // Same ten-character date cut. A non-empty value shorter than ten
                        // characters throws.
                        fieldValue = fieldValue.Substring(0, 10);
                        if (intTop == 2)
                        {
                            intTop = 20;
                        }
                        WriteText(28, intTop, 200, intTop + 18, 400, "(b) Date loan taken out (if since 6 April 2001) (dd/mm/yyyy):", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 90, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, fieldValue, "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }

                    // Spouse loan date, with the same ten-character requirement.
                    fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["loandatespouse"].ToString();
                    if (fieldValue != "")
                    {
                        boolExist = true;
                        fieldValue = fieldValue.Substring(0, 10);
                        WriteText(28, intTop, 200, intTop + 18, 400, "(b) Date loan taken out (if since 6 April 2001) (dd/mm/yyyy):", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 90, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, fieldValue, "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }

                    // An empty value counts as "NO", so only a stored value other than "NO"
                    // prints, and it prints as stored.
                    fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["firsthomeloan"].ToString();
                    if (fieldValue.Trim() == "")
                    {
                        fieldValue = "NO";
                    }
                    if (fieldValue.ToUpper().Trim() != "NO")
                    {
                        boolExist = true;
                        WriteText(28, intTop, 200, intTop + 18, 400, "(c) Your first ever home loan:", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 90, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, fieldValue.ToString(), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }

                    // Spouse first-home-loan flag.
                    fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["firsthomeloanspouse"].ToString();
                    if (fieldValue.Trim() == "")
                    {
                        fieldValue = "NO";
                    }
                    if (fieldValue.ToUpper().Trim() != "NO")
                    {
                        boolExist = true;
                        WriteText(28, intTop, 200, intTop + 18, 400, "(c) Your first ever home loan:", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 90, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, fieldValue.ToString(), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }
                }
                else if (BriteRel.TaxYear == 2009)
                {
                    // For 2009 the heading also looks at the fields for the two interest periods.
                    if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["homeloanintself"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["homeloanintspouse"]) != 0 ||
                        PTaxPrintViewDataSet.Tables[0].Rows[0]["loandate"].ToString() != "" || PTaxPrintViewDataSet.Tables[0].Rows[0]["loandatespouse"].ToString() != "" || PTaxPrintViewDataSet.Tables[0].Rows[0]["firsthomeloan"].ToString().ToUpper().Trim() != "NO" || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["homeloanintpaidpd1self"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["homeloanintpaidpd1spouse"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["homeloanintpaidself"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["homeloanintpaidspouse"]) != 0)
                    {
                        WriteText(8, intTop, 200, intTop + 20, 400, "Interest Relief on Certain Unsecured Home Loans", "Left", "Tahoma", "Bold", "Black", 10);
                        intTop += 20;
                        detailband.Height = intTop;
                    }

                    // Two lines, moving intTop by 36.
                    fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["homeloanintself"].ToString();
                    amountValue = SetDoubleValue(fieldValue);
                    if (amountValue != 0.0)
                    {
                        boolExist = true;
                        // For 2009, interest is asked for in two periods, 1/1 to 30/4 and 1/5 to
                        // 31/12. Each period has its own field for each person.
                        WriteText(28, intTop, 200, intTop + 18, 400, "Where the loan was taken out on or before 31/12/2002, state the", "Left", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "amount of interest paid in the period 1/1/2009 - 30/4/2009:",
                            "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 90, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }

                    // Spouse interest for the first period.
                    fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["homeloanintspouse"].ToString();
                    amountValue = SetDoubleValue(fieldValue);
                    if (amountValue != 0.0)
                    {
                        boolExist = true;
                        WriteText(28, intTop, 200, intTop + 18, 400, "Where the loan was taken out on or before 31/12/2002, state the", "Left", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "amount of interest paid in the period 1/1/2009 - 30/4/2009:",
                            "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 90, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }

                    // First-time buyer flag. An empty value counts as "NO".
                    fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["firsthomeloan"].ToString();
                    if (fieldValue.Trim() == "")
                    {
                        fieldValue = "NO";
                    }
                    if (fieldValue.ToUpper().Trim() != "NO")
                    {
                        boolExist = true;
                        WriteText(28, intTop, 200, intTop + 18, 400, "(i) Entitled to first-time buyer relief:", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 90, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, fieldValue.ToString(), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }

                    fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["firsthomeloanspouse"].ToString();
                    if (fieldValue.Trim() == "")
                    {
                        fieldValue = "NO";
                    }
                    if (fieldValue.ToUpper().Trim() != "NO")
                    {
                        boolExist = true;
                        WriteText(28, intTop, 200, intTop + 18, 400, "(i) Entitled to first-time buyer relief:", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 90, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, fieldValue.ToString(), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }

                    // One line, moving intTop by 18.
                    fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["homeloanintpaidpd1self"].ToString();
                    amountValue = SetDoubleValue(fieldValue);
                    if (amountValue != 0.0)
                    {
                        boolExist = true;
                        WriteText(28, intTop, 200, intTop + 18, 400, "(ii) State amount of interest paid in the period 1/1/2009 - 30/4/2009:",
                            "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 90, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }

                    fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["homeloanintpaidpd1spouse"].ToString();
                    amountValue = SetDoubleValue(fieldValue);
                    if (amountValue != 0.0)
                    {
                        boolExist = true;
                        WriteText(28, intTop, 200, intTop + 18, 400, "(ii) State amount of interest paid in the period 1/1/2009 - 30/4/2009:",
                            "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 90, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }

                    // The second-period interest, as a one-line row.
                    fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["homeloanintpaidself"].ToString();
                    amountValue = SetDoubleValue(fieldValue);
                    if (amountValue != 0.0)
                    {
                        boolExist = true;
                        WriteText(28, intTop, 200, intTop + 18, 400, "(iii) State amount of interest paid in the period 1/5/2009 - 31/12/2009:",
                            "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 90, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }

                    // Spouse interest for the second period.
                    fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["homeloanintpaidspouse"].ToString();
                    amountValue = SetDoubleValue(fieldValue);
                    if (amountValue != 0.0)
                    {
                        boolExist = true;
                        WriteText(28, intTop, 200, intTop + 18, 400, "(iii) State amount of interest paid in the period 1/5/2009 - 31/12/2009:",
                            "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 90, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }

                    // Loan date row for 2009, with the same ten-character cut as the other date
                    // fields.
                    fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["loandate"].ToString();
                    if (fieldValue != "")
                    {
                        boolExist = true;
                        fieldValue = fieldValue.Substring(0, 10);
                        WriteText(28, intTop, 200, intTop + 18, 400, "(iv) State date loan was taken out (DD/MM/YYYY):", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 90, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, fieldValue, "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }

                    // Spouse loan date for 2009.
                    fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["loandatespouse"].ToString();
                    if (fieldValue != "")
                    {
                        boolExist = true;
                        fieldValue = fieldValue.Substring(0, 10);
                        WriteText(28, intTop, 200, intTop + 18, 400, "(iv) State date loan was taken out (DD/MM/YYYY):", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 90, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, fieldValue, "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }
                }
                else if (BriteRel.TaxYear >= 2010)
                {
                    // From 2010 the heading also looks at the TRS, tax-years and not-secured
                    // fields. As in the earlier year bands, an empty first-home or not-secured
                    // flag raises it.
                    if (PTaxPrintViewDataSet.Tables[0].Rows[0]["firsthomeloan"].ToString().ToUpper().Trim() != "NO" || PTaxPrintViewDataSet.Tables[0].Rows[0]["firsthomeloanspouse"].ToString().ToUpper().Trim() != "NO" ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["homeloanintpaidself"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["homeloanintpaidspouse"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["receivedtrsforotherloanself"]) != 0 ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["receivedtrsforotherloanspouse"]) != 0 || SetIntegerValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["taxyearsself"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["taxyearsspouse"]) != 0 ||
                        PTaxPrintViewDataSet.Tables[0].Rows[0]["notsecuredhomeloanself"].ToString().ToUpper().Trim() != "NO" || PTaxPrintViewDataSet.Tables[0].Rows[0]["notsecuredhomeloanspouse"].ToString().ToUpper().Trim() != "NO")
                    {
                        WriteText(8, intTop, 200, intTop + 20, 400, "Interest Relief on Certain Unsecured Home Loans", "Left", "Tahoma", "Bold", "Black", 10);
                        intTop += 20;
                        detailband.Height = intTop;
                    }

                    // An empty value counts as "NO". Any other value except "NO" prints as stored.
                    fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["notsecuredhomeloanself"].ToString();
                    if (fieldValue.Trim() == "")
                    {
                        fieldValue = "NO";
                    }
                    if (fieldValue.ToUpper().Trim() != "NO")
                    {
                        boolExist = true;
                        WriteText(28, intTop, 200, intTop + 18, 400, "(a) Interest claimed not in respect of a secured home loan (mortgage) :", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 90, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, fieldValue.ToString(), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }

                    // Spouse not-secured flag.
                    fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["notsecuredhomeloanspouse"].ToString();
                    if (fieldValue.Trim() == "")
                    {
                        fieldValue = "NO";
                    }
                    if (fieldValue.ToUpper().Trim() != "NO")
                    {
                        boolExist = true;
                        WriteText(28, intTop, 200, intTop + 18, 400, "(a) Interest claimed not in respect of a secured home loan (mortgage)", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 90, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, fieldValue.ToString(), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }

                    // From 2012 the loan dates come from loandateself and loandatespouse1, not
                    // from the loandate columns used before 2010.
                    if (BriteRel.TaxYear > 2011)
                    {
                        // Two lines, moving intTop by 36. The date is cut to ten characters and
                        // must be at least that long.
                        fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["loandateself"].ToString();
                        if (fieldValue != "")
                        {
                            boolExist = true;
                            fieldValue = fieldValue.Substring(0, 10);
                            WriteText(28, intTop, 200, intTop + 18, 400, "(b) Date loan taken out", "Left", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                            WriteText(28, intTop, 200, intTop + 18, 400, "profession (dd/mm/yyyy):", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, fieldValue, "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }

                        // Spouse loan date, read from loandatespouse1.
                        fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["loandatespouse1"].ToString();
                        if (fieldValue != "")
                        {
                            boolExist = true;
                            fieldValue = fieldValue.Substring(0, 10);
                            WriteText(28, intTop, 200, intTop + 18, 400, "(b) Date loan taken out", "Left", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                            WriteText(28, intTop, 200, intTop + 18, 400, "profession (dd/mm/yyyy):", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, fieldValue, "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                    }
                    // One line, moving intTop by 18.
                    fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["receivedtrsforotherloanself"].ToString();
                    amountValue = SetDoubleValue(fieldValue);
                    if (amountValue != 0.0)
                    {
                        boolExist = true;
                        WriteText(28, intTop, 200, intTop + 18, 400, "(c) Amount of interest on which TRS relief granted in respect another loan", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 90, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }

                    // Spouse TRS amount.
                    fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["receivedtrsforotherloanspouse"].ToString();
                    amountValue = SetDoubleValue(fieldValue);
                    if (amountValue != 0.0)
                    {
                        boolExist = true;
                        WriteText(28, intTop, 200, intTop + 18, 400, "(c) Amount of interest on which TRS relief granted in respect another loan", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 90, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }

                    // First-time buyer flag, labelled "(d)" for these years.
                    fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["firsthomeloan"].ToString();
                    if (fieldValue.Trim() == "")
                    {
                        fieldValue = "NO";
                    }
                    if (fieldValue.ToUpper().Trim() != "NO")
                    {
                        boolExist = true;
                        WriteText(28, intTop, 200, intTop + 18, 400, "(d) Entitled to first-time buyer relief", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 90, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, fieldValue.ToString(), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }

                    // Spouse first-time buyer flag.
                    fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["firsthomeloanspouse"].ToString();
                    if (fieldValue.Trim() == "")
                    {
                        fieldValue = "NO";
                    }
                    if (fieldValue.ToUpper().Trim() != "NO")
                    {
                        boolExist = true;
                        WriteText(28, intTop, 200, intTop + 18, 400, "(d) Entitled to first-time buyer relief", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 90, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, fieldValue.ToString(), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }

                    // From 2013 the label names the tax year. From 2010 to 2012 it shows the fixed
                    // year 2010.
                    fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["homeloanintpaidself"].ToString();
                    amountValue = SetDoubleValue(fieldValue);
                    if (amountValue != 0.0)
                    {
                        boolExist = true;
                        if (BriteRel.TaxYear > 2012)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "(e) Amount of interest paid in " + SetString(BriteRel.TaxYear), "Left", "Tahoma", "Regular", "", 8);
                        }
                        else
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "(e) Amount of interest paid in 2010", "Left", "Tahoma", "Regular", "", 8);

                        }
                        WriteText(415, intTop, 607, intTop + 18, 90, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }

                    // Spouse interest paid, with the same year split.
                    fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["homeloanintpaidspouse"].ToString();
                    amountValue = SetDoubleValue(fieldValue);
                    if (amountValue != 0.0)
                    {
                        boolExist = true;
                        if (BriteRel.TaxYear > 2012)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "(e) Amount of interest paid in " + SetString(BriteRel.TaxYear), "Left", "Tahoma", "Regular", "", 8);
                        }
                        else
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "(e) Amount of interest paid in 2010", "Left", "Tahoma", "Regular", "", 8);

                        }
                        WriteText(415, intTop, 607, intTop + 18, 90, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }

                    // The number of years is printed with the money format, so 3 shows as "3.00".
                    fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["taxyearsself"].ToString();
                    amountValue = SetDoubleValue(fieldValue);
                    if (amountValue != 0.0)
                    {
                        boolExist = true;
                        WriteText(28, intTop, 200, intTop + 18, 400, "(f) Number of tax years you are entitled to first-time buyer relief", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 90, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }

                    // Spouse count, printed with the same money-style format.
                    fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["taxyearsspouse"].ToString();
                    amountValue = SetDoubleValue(fieldValue);
                    if (amountValue != 0.0)
                    {
                        boolExist = true;
                        WriteText(28, intTop, 200, intTop + 18, 400, "(f) Number of tax years you are entitled to first-time buyer relief", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 90, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }

                    // The "(g)" tick prints only when the stored value trims and upper-cases to
                    // "YES". After 2013 the window is 2004 to 2008, for 2012 and 2013 it is 2005
                    // to 2009, and 2010 and 2011 print no tick rows. These rows do not set
                    // boolExist.
                    if (BriteRel.TaxYear > 2013)
                    {
                        // Three lines, moving intTop by 54, with the tag and "Yes" on the third.
                        if (PTaxPrintViewDataSet.Tables[0].Rows[0]["interestpaidresidenceself"].ToString().Trim().ToUpper() == "YES")
                        {
                            WriteText(28, intTop, 200, intTop + 18, 340, "(g) Tick if the interest at (e) above was paid on a loan taken out", "Left", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                            WriteText(28, intTop, 200, intTop + 18, 410, "between 1/1/2004 and 31/12/2008 to purchase your:",
                                "Left", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                            WriteText(28, intTop, 200, intTop + 18, 300, "amount on which you are liable to tax at the field above and tick the box:", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                            // Prints the fixed text "Yes", not the stored value, whatever its
                            // case.
                            WriteText(615, intTop, 200, intTop + 18, 90, "Yes", "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }

                        // The spouse tick is tested on its own column and does not depend on the
                        // self tick.
                        if (PTaxPrintViewDataSet.Tables[0].Rows[0]["interestpaidresidencespouse"].ToString().Trim().ToUpper() == "YES")
                        {
                            // The spouse tick prints only the tag and "Yes" on its own row, under
                            // the self label when that was printed.
                            WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, "Yes", "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }

                    }
                    else if (BriteRel.TaxYear > 2011 && BriteRel.TaxYear < 2014)
                    {
                        // 2012 and 2013 use the period from 2005 to 2009.
                        if (PTaxPrintViewDataSet.Tables[0].Rows[0]["interestpaidresidenceself"].ToString().Trim().ToUpper() == "YES")
                        {
                            WriteText(28, intTop, 200, intTop + 18, 340, "(g) Tick if the interest at (e) above was paid on a loan taken out", "Left", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                            WriteText(28, intTop, 200, intTop + 18, 410, "between 1/1/2005 and 31/12/2009 to purchase your:",
                                "Left", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                            WriteText(28, intTop, 200, intTop + 18, 300, "amount on which you are liable to tax at the field above and tick the box:", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, "Yes", "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }

                        // Spouse tick for 2012 and 2013, drawn as a bare tag and "Yes".
                        if (PTaxPrintViewDataSet.Tables[0].Rows[0]["interestpaidresidencespouse"].ToString().Trim().ToUpper() == "YES")
                        {
                            WriteText(415, intTop, 607, intTop + 18, 300, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, "Yes", "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                    }

                }
                // From 2014 the partnership interest rows are split into farming and non-farming
                // loans for each person.
                if (BriteRel.TaxYear > 2013)
                {
                    // Six fields raise this heading, including the significant building amounts.
                    if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["significantbuildingspouse"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["significantbuildingself"]) != 0 ||
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["Farm_intpaidself"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["Farm_intpaidspouse"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["NonFarm_intpaidself"].ToString()) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["NonFarm_intpaidspouse"].ToString()) != 0)
                    {

                        // Two bold lines, taking 40 units.
                        WriteText(8, intTop, 200, intTop + 20, 550, "Interest Relief on a loan applied in acquiring an interest", "Left", "Tahoma", "Bold", "Black", 10);
                        intTop += 20;
                        detailband.Height = intTop;
                        WriteText(8, intTop, 200, intTop + 20, 550, "or share in a partnership.", "Left", "Tahoma", "Bold", "Black", 10);
                        intTop += 20;
                        detailband.Height = intTop;
                    }

                    // Three lines, moving intTop by 54. The third line names the tax year.
                    fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["Farm_intpaidself"].ToString();
                    amountValue = SetDoubleValue(fieldValue);

                    if (amountValue != 0.0)
                    {
                        boolExist = true;
                        WriteText(28, intTop, 200, intTop + 18, 400, "Interest Relief on a Loan applied in acquiring an interest or share in a", "Left", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "farming partnership within the meaning of S 598A(Sec.253).",
                            "Left", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "State amount of interest paid in " + SetString(BriteRel.TaxYear) + " : ", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 90, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }
                    // Spouse farming partnership interest.
                    fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["Farm_intpaidspouse"].ToString();
                    amountValue = SetDoubleValue(fieldValue);

                    if (amountValue != 0.0)
                    {
                        boolExist = true;
                        WriteText(28, intTop, 200, intTop + 18, 400, "Interest Relief on a Loan applied in acquiring an interest or share in a", "Left", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "farming partnership within the meaning of S 598A(Sec.253).",
                            "Left", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "State amount of interest paid in " + SetString(BriteRel.TaxYear) + " : ", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 90, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }

                    // Five lines, moving intTop by 90. The last line names the tax year.
                    fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["NonFarm_intpaidself"].ToString();
                    amountValue = SetDoubleValue(fieldValue);
                    if (amountValue != 0.0)
                    {
                        boolExist = true;
                        WriteText(28, intTop, 200, intTop + 18, 400, "Interest Relief on a Loan applied in acquiring an interest or share in a", "Left", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "partnership (other than a farming partnership) (Sec.253) where the ",
                            "Left", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "loan was taken out on or before 15 October 2013, or if taken out after ",
                            "Left", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "that date was a replacement for an existing loan taken out before that",
                            "Left", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "date. State amount of interest paid in " + SetString(BriteRel.TaxYear) + " : ", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 90, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }
                    // Spouse non-farming partnership interest.
                    fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["NonFarm_intpaidspouse"].ToString();
                    amountValue = SetDoubleValue(fieldValue);
                    if (amountValue != 0.0)
                    {
                        boolExist = true;
                        WriteText(28, intTop, 200, intTop + 18, 400, "Interest Relief on a Loan applied in acquiring an interest or share in a", "Left", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "partnership (other than a farming partnership) (Sec.253) where the ",
                            "Left", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "loan was taken out on or before 15 October 2013, or if taken out after ",
                            "Left", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "that date was a replacement for an existing loan taken out before that",
                            "Left", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "date. State amount of interest paid in " + SetString(BriteRel.TaxYear) + " : ", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 90, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }
                }


                if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["LIPintpaidself"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["LIPintpaidspouse"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["intpaidself"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["intpaidspouse"]) != 0 ||
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["significantbuildingself"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["significantbuildingspouse"]) != 0)
                {
                    // This sets boolExist even for 2015 and later, when no heading is drawn,
                    // because the six fields tested here each print their own row further down.
                    boolExist = true;
                    // The companies/partnerships heading is drawn only before 2015.
                    if (BriteRel.TaxYear < 2015)
                    {
                        // Two bold lines, taking 40 units, drawn only before 2015.
                        WriteText(8, intTop, 200, intTop + 20, 600, "Interest Relief on a Loan applied in acquiring an interest or share in certain",
                            "Left", "Tahoma", "Bold", "Black", 10);
                        intTop += 20;
                        detailband.Height = intTop;
                        WriteText(8, intTop, 200, intTop + 20, 600, "companies or partnerships, etc. (Section 248-250A TCA 1997)",
                            "Left", "Tahoma", "Bold", "Black", 10);
                        intTop += 20;
                        detailband.Height = intTop;
                    }
                }


                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["intpaidself"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    // Before 2011 a two-line label is used. From 2011 a four-line label adds the 6
                    // December 2010 loan date condition.
                    if (BriteRel.TaxYear < 2011)
                    {
                        // Before 2011 there are two lines, moving intTop by 36.
                        WriteText(28, intTop, 200, intTop + 18, 400, "State the amount of interest paid in " + SetString(BriteRel.TaxYear) + " on a loan applied in",
                            "Left", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "acquiring interest in unquoted trading companies, etc.:", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 90, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);

                        intTop += 18;
                        detailband.Height = intTop;
                    }
                    else
                    {
                        // From 2011 there are four lines, moving intTop by 72.
                        WriteText(28, intTop, 200, intTop + 18, 400, "Interest Relief on a Loan applied in acquiring an interest or share in certain",
                            "Left", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "companies, etc. (S.248-250A). State the amount of interest paid in " + SetString(BriteRel.TaxYear),
                           "Left", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "on a loan, taken out on or before 6 December 2010, applied in acquiring",
                            "Left", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "interest in unquoted trading companies, etc. :", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 90, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);

                        intTop += 18;
                        detailband.Height = intTop;
                    }
                }

                // Spouse company loan interest, with the same split at 2011.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["intpaidspouse"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    if (BriteRel.TaxYear < 2011)
                    {
                        WriteText(28, intTop, 200, intTop + 18, 400, "State the amount of interest paid in " + SetString(BriteRel.TaxYear) + " on a loan applied in",
                            "Left", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "acquiring interest in unquoted trading companies, etc.:", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 90, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);

                        intTop += 18;
                        detailband.Height = intTop;
                    }
                    else
                    {
                        WriteText(28, intTop, 200, intTop + 18, 400, "Interest Relief on a Loan applied in acquiring an interest or share in certain",
                            "Left", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "companies, etc. (S.248-250A). State the amount of interest paid in " + SetString(BriteRel.TaxYear),
                           "Left", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "on a loan, taken out on or before 6 December 2010, applied in acquiring",
                            "Left", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "interest in unquoted trading companies, etc. :", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 90, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);

                        intTop += 18;
                        detailband.Height = intTop;
                    }
                }

                // Partnership loan interest (LIP) rows are printed from 2011.
                if (BriteRel.TaxYear > 2010)
                {
                    // Three lines, moving intTop by 54.
                    fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["LIPintpaidself"].ToString();
                    amountValue = SetDoubleValue(fieldValue);
                    if (amountValue != 0.0)
                    {
                        boolExist = true;
                        WriteText(28, intTop, 200, intTop + 18, 400, "Interest Relief on a Loan applied in acquiring an interest or share",
                            "Left", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        // For 2013 the year on the second line is fixed text rather than passed
                        // through SetString.
                        if (BriteRel.TaxYear == 2013)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "in a partnership (Sec.253). State amount of interest paid in 2013 ", "Left", "Tahoma", "Regular", "", 8);
                        }
                        else
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "in a partnership (Sec.253). State amount of interest paid in " + SetString(BriteRel.TaxYear) + " ", "Left", "Tahoma", "Regular", "", 8);
                        }

                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "on a loan applied in acquiring an interest in a Partnership:", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 90, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);

                        intTop += 18;
                        detailband.Height = intTop;
                    }

                    // Spouse partnership loan interest.
                    fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["LIPintpaidspouse"].ToString();
                    amountValue = SetDoubleValue(fieldValue);
                    if (amountValue != 0.0)
                    {
                        boolExist = true;
                        WriteText(28, intTop, 200, intTop + 18, 400, "Interest Relief on a Loan applied in acquiring an interest or share",
                            "Left", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                        if (BriteRel.TaxYear == 2013)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "in a partnership (Sec.253). State amount of interest paid in 2013 ", "Left", "Tahoma", "Regular", "", 8);
                        }
                        else
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "in a partnership (Sec.253). State amount of interest paid in " + SetString(BriteRel.TaxYear) + " ", "Left", "Tahoma", "Regular", "", 8);
                        }

                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "on a loan applied in acquiring an interest in a Partnership:", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 90, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);

                        intTop += 18;
                        detailband.Height = intTop;
                    }

                }

                if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["significantbuildingself"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["significantbuildingspouse"]) != 0)
                {
                    // Height is not updated after this heading. Each field that raises it also
                    // prints a row just below, and that row sets detailband.Height.
                    WriteText(8, intTop, 200, intTop + 22, 300, "Significant Buildings and Gardens", "Left", "Tahoma", "Bold", "Black", 12);
                    intTop += 22;
                }

                // One line naming the tax year.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["significantbuildingself"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 400, "Amount of qualifying expenditure incurred in " + SetString(BriteRel.TaxYear) + ":",
                        "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 90, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }
                // Spouse qualifying expenditure.
                fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["significantbuildingspouse"].ToString();
                amountValue = SetDoubleValue(fieldValue);
                if (amountValue != 0.0)
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 400, "Amount of qualifying expenditure incurred in " + SetString(BriteRel.TaxYear) + ":",
                        "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 90, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, amountValue.ToString(numberFormat).ToString(), "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }

                // The passive investment flag is printed only for 2010, with the same
                // empty-means-"NO" rule as the other yes/no fields.
                if (BriteRel.TaxYear == 2010)
                {
                    // Tag box 90 wide; the value is printed as stored.
                    fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["passiveinvestmentself"].ToString();
                    if (fieldValue.Trim() == "")
                    {
                        fieldValue = "NO";
                    }
                    if (fieldValue.ToUpper().Trim() != "NO")
                    {
                        boolExist = true;
                        WriteText(28, intTop, 200, intTop + 18, 400, "Qualifying expenditure was incurred under a passive investment scheme:", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 90, rowPrefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, fieldValue.ToString(), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }
                    // Spouse passive investment flag.
                    fieldValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["passiveinvestmentspouse"].ToString();
                    if (fieldValue.Trim() == "")
                    {
                        fieldValue = "NO";
                    }
                    if (fieldValue.ToUpper().Trim() != "NO")
                    {
                        boolExist = true;
                        WriteText(28, intTop, 200, intTop + 18, 400, "Qualifying expenditure was incurred under a passive investment scheme:", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 90, rowPrefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, fieldValue.ToString(), "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }
                }

                // Closes the section. If any row set boolExist, the flag is cleared for the next
                // section. Otherwise the notice is printed under the heading. Either way boolExist
                // is false when the method returns.
                if (boolExist)
                    boolExist = false;
                else
                {
                    // The notice at x=28 passes an empty style argument, where the rows pass
                    // "Regular".
                    WriteText(28, intTop, 200, intTop + 18, 300, "There are no entries in this section", "Left", "Tahoma", "", "Black", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }


            }
            else
            {

                // With no print-view record only the notice follows the heading. boolExist stays
                // false from the reset at the start.
                WriteText(28, intTop, 200, intTop + 18, 300, "There are no entries in this section", "Left", "Tahoma", "", "Black", 8);
                // With no record the band grows by 20, 22 and 18 in turn, so intTop ends 60 below
                // where the section began.
                intTop += 18;
                detailband.Height = intTop;
            }

        }
    }
}
