/*
 * Renders the exempt-income section of a personal tax report onto the detail band, one printed row
 * per non-empty value for the taxpayer and then the spouse. It first fills the calculation data
 * set for this section and may return before drawing anything when empty sections are hidden.
 * Otherwise it writes a heading and reads every field from the first row of the first table. The
 * tax year decides which field groups are printed. Every row advances the shared vertical cursor
 * intTop and copies it into detailband.Height, so the band grows with the content. The shared flag
 * boolExist records whether any row was printed, and if none was, a "no entries" line is written
 * instead.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;

namespace Personal_TAX
{
    using DevExpress.XtraReports.UI;

    public partial class ReportForm11 : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Produces no return value; its whole result is the text written to detailband and the new
        /// values left in intTop, detailband.Height and boolExist. Rows are emitted top to bottom
        /// in the order of the blocks below, so moving a block moves its rows on the page. Within
        /// each pair the Self row comes before the Spouse row.
        /// </summary>
        void PrepareExemptIncomeData() 
        {
            // Holds the raw text of the column being read; it is reassigned before every use, so
            // its starting value is never printed.
            string strField = "";
            // Overwritten by each SetDoubleValue call; a row is printed only when the converted
            // value is non-zero.
            double dblValue = 0;
            // Groups thousands and always shows two decimals, for example 1234.5 gives "1,234.50"
            // and 0.5 gives "0.50". The separators come from the current culture.
            string strFormat = "###,###,##0.00";
            // Put in front of the owner text, giving "- Self" or "- Spouse" in the middle column.
            string strPrefix = "- ";


            // Runs before any read of boolPrintViewRecordExist or PTaxPrintViewDataSet below,
            // because both are consulted only after this call.
            FillCalcDataSet("PtaxExemptIncome");
            // When empty sections are hidden and there is no record, the method leaves before the
            // heading, so intTop and the band height stay unchanged. If a record exists but every
            // value is zero, this test does not apply, and the heading and the "no entries" line
            // are still printed.
            if (BriteRel.HideEmptySection && !boolPrintViewRecordExist)
            {
                return;
            }


            // Leaves a 20-unit gap above the heading and grows the band to match. For example,
            // intTop 100 becomes 120, and the band height becomes 120.
            intTop = intTop + 20;
            detailband.Height = intTop;
            // Passes the current band height plus 40, the space for the 22-unit heading plus some
            // room below it, before the heading is written. Continuing the example, the value
            // passed is 160.
            IsPageBreak(detailband.Height + 40, false);	
        
            // The heading row is 22 units high and uses 12-point bold Tahoma, larger than the
            // 8-point rows below it. That is why the cursor advances by 22 here rather than 18.
            WriteText(8,intTop,200,intTop + 22,300, "Exempt Income", "Left","Tahoma","Bold","Black",12);
            // After the heading, intTop moves from 120 to 142 in the example, and the first data
            // row starts there.
            intTop = intTop + 22;
            detailband.Height = intTop;

            // boolExist is a class field, not a local, so it is cleared here. Otherwise a value
            // left by an earlier call would suppress the "no entries" line for this section.
            boolExist = false;
            // All reads below use Rows[0] of Tables[0], so only the first row of the data set is
            // ever printed. They run only when the flag says a record exists.
            if (boolPrintViewRecordExist)
            {
            //Artists Exemption
                strField = PTaxPrintViewDataSet.Tables[0].Rows[0]["artincomeself"].ToString();
                // A value that converts to zero prints nothing. Negative values are printed with a
                // leading minus sign by the format string.
                dblValue = SetDoubleValue(strField);
                if (dblValue != 0)
                {
                    boolExist = true;
                    // Each row is three WriteText calls at x positions 28, 415 and 615: the
                    // description, the owner text, and the right-aligned amount. All three share
                    // the same top and bottom, intTop and intTop + 18.
                    WriteText(28,intTop,200,intTop + 18,400, "Artists Exemption ", "Left","Tahoma","Regular","",8);
                    WriteText(415,intTop,607,intTop + 18,300, strPrefix + "Self" , "Left","Tahoma","Regular","",8);
                    WriteText(615,intTop,200,intTop + 18,90, dblValue.ToString(strFormat),"Right","Tahoma","Regular","",8);

                    // Every printed row moves the cursor down 18 units and resizes the band, so
                    // the next row starts directly below it. For example, 142 becomes 160 after
                    // the first row and 178 after the second.
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

                // The spouse row reuses the same description and layout. Only the column name and
                // the owner text differ, and it is written after the Self row so it appears
                // beneath it.
                strField = PTaxPrintViewDataSet.Tables[0].Rows[0]["artincomespouse"].ToString();
                dblValue = SetDoubleValue(strField);
                if (dblValue != 0)
                {
                    boolExist = true;
                    WriteText(28,intTop,200,intTop + 18,400, "Artists Exemption ", "Left","Tahoma","Regular","",8);
                    WriteText(415,intTop,607,intTop + 18,300, strPrefix + "Spouse" , "Left","Tahoma","Regular","",8);
                    WriteText(615,intTop,200,intTop + 18,90, dblValue.ToString(strFormat),"Right","Tahoma","Regular","",8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

            //Stallion Fees      
                if (BriteRel.TaxYear < 2009)
                {
                    // This block and the greyhound block run only for tax years before 2009. The
                    // blocks gated with TaxYear > 2008 cover the later years. For whole-number
                    // years the two tests split at the same boundary: for 2008 only this block
                    // runs, and for 2009 only the later-year blocks do.
                    strField = PTaxPrintViewDataSet.Tables[0].Rows[0]["stallionfeeself"].ToString();
                    dblValue = SetDoubleValue(strField);
                    if (dblValue != 0)
                    {
                        boolExist = true;
                        WriteText(28,intTop,200,intTop + 18,400, "Stallion Fees ", "Left","Tahoma","Regular","",8);
                        WriteText(415,intTop,607,intTop + 18,300, strPrefix + "Self" , "Left","Tahoma","Regular","",8);
                        WriteText(615,intTop,200,intTop + 18,90, dblValue.ToString(strFormat),"Right","Tahoma","Regular","",8);

                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }

                    strField = PTaxPrintViewDataSet.Tables[0].Rows[0]["stallionfeespouse"].ToString();
                    dblValue = SetDoubleValue(strField);
                    if (dblValue != 0)
                    {
                        boolExist = true;
                        WriteText(28,intTop,200,intTop + 18,400, "Stallion Fees ", "Left","Tahoma","Regular","",8);
                        WriteText(415,intTop,607,intTop + 18,300, strPrefix + "Spouse" , "Left","Tahoma","Regular","",8);
                        WriteText(615,intTop,200,intTop + 18,90, dblValue.ToString(strFormat),"Right","Tahoma","Regular","",8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }

                    // The column name has no "self" suffix but is printed with the Self owner
                    // text. Its companion column, stallionlossesspouse, follows.
                    strField = PTaxPrintViewDataSet.Tables[0].Rows[0]["stallionlosses"].ToString();
                    dblValue = SetDoubleValue(strField);
                    if (dblValue != 0)
                    {
                        boolExist = true;
                        // Loss rows use the generic label "Amount of the loss ", so they can be
                        // told apart from other loss rows only by their position directly after
                        // the fee rows.
                        WriteText(28,intTop,200,intTop + 18,400, "Amount of the loss ", "Left","Tahoma","Regular","",8);
                        WriteText(415,intTop,607,intTop + 18,300, strPrefix + "Self" , "Left","Tahoma","Regular","",8);
                        WriteText(615,intTop,200,intTop + 18,90, dblValue.ToString(strFormat),"Right","Tahoma","Regular","",8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }

                    strField = PTaxPrintViewDataSet.Tables[0].Rows[0]["stallionlossesspouse"].ToString();
                    dblValue = SetDoubleValue(strField);
                    if (dblValue != 0)
                    {
                        boolExist = true;
                        WriteText(28,intTop,200,intTop + 18,400, "Amount of the loss ", "Left","Tahoma","Regular","",8);
                        WriteText(415,intTop,607,intTop + 18,300, strPrefix + "Spouse" , "Left","Tahoma","Regular","",8);
                        WriteText(615,intTop,200,intTop + 18,90, dblValue.ToString(strFormat),"Right","Tahoma","Regular","",8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                }

            //Artists Exemption 
                if (BriteRel.TaxYear > 2008)
                {
                    // From 2009 on, this "other income" pair is printed in place of the stallion
                    // rows. The artincomeself and artincomespouse rows above are printed for every
                    // year.
                    strField = PTaxPrintViewDataSet.Tables[0].Rows[0]["artotherincomeself"].ToString();
                    dblValue = SetDoubleValue(strField);
                    if (dblValue != 0)
                    {
                        boolExist = true;
                        WriteText(28,intTop,200,intTop + 18,400, "Other income for which you have been granted Artists Exemption", "Left","Tahoma","Regular","",8);
                        WriteText(415,intTop,607,intTop + 18,300, strPrefix + "Self" , "Left","Tahoma","Regular","",8);
                        WriteText(615,intTop,200,intTop + 18,90, dblValue.ToString(strFormat),"Right","Tahoma","Regular","",8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }

                    strField = PTaxPrintViewDataSet.Tables[0].Rows[0]["artotherincomespouse"].ToString();
                    dblValue = SetDoubleValue(strField);
                    if (dblValue != 0)
                    {
                        boolExist = true;
                        WriteText(28,intTop,200,intTop + 18,400, "Other income for which you have been granted Artists Exemption", "Left","Tahoma","Regular","",8);
                        WriteText(415,intTop,607,intTop + 18,300, strPrefix + "Spouse" , "Left","Tahoma","Regular","",8);
                        WriteText(615,intTop,200,intTop + 18,90, dblValue.ToString(strFormat),"Right","Tahoma","Regular","",8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                }


            //Woodlands
                strField = PTaxPrintViewDataSet.Tables[0].Rows[0]["woodlandself"].ToString();
                // The woodlands income and loss rows have no tax-year test, so they are checked
                // for every year.
                dblValue = SetDoubleValue(strField);
                if (dblValue != 0)
                {
                    boolExist = true;
                    WriteText(28,intTop,200,intTop + 18,400, "Woodlands ", "Left","Tahoma","Regular","",8);
                    WriteText(415,intTop,607,intTop + 18,300, strPrefix + "Self" , "Left","Tahoma","Regular","",8);
                    WriteText(615,intTop,200,intTop + 18,90, dblValue.ToString(strFormat),"Right","Tahoma","Regular","",8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

                strField = PTaxPrintViewDataSet.Tables[0].Rows[0]["woodlandspouse"].ToString();
                dblValue = SetDoubleValue(strField);
                if (dblValue != 0)
                {
                    boolExist = true;
                    WriteText(28,intTop,200,intTop + 18,400, "Woodlands ", "Left","Tahoma","Regular","",8);
                    WriteText(415,intTop,607,intTop + 18,300, strPrefix + "Spouse" , "Left","Tahoma","Regular","",8);
                    WriteText(615,intTop,200,intTop + 18,90, dblValue.ToString(strFormat),"Right","Tahoma","Regular","",8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

                // The loss rows come after both income rows, so the order is income Self, income
                // Spouse, loss Self, loss Spouse. The stallion and greyhound blocks follow the
                // same order.
                strField = PTaxPrintViewDataSet.Tables[0].Rows[0]["woodlandslosses"].ToString();
                dblValue = SetDoubleValue(strField);
                if (dblValue != 0)
                {
                    boolExist = true;
                    WriteText(28,intTop,200,intTop + 18,400, "Amount of the loss ", "Left","Tahoma","Regular","",8);
                    WriteText(415,intTop,607,intTop + 18,300, strPrefix + "Self" , "Left","Tahoma","Regular","",8);
                    WriteText(615,intTop,200,intTop + 18,90, dblValue.ToString(strFormat),"Right","Tahoma","Regular","",8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

                strField = PTaxPrintViewDataSet.Tables[0].Rows[0]["woodlandslossesspouse"].ToString();
                dblValue = SetDoubleValue(strField);
                if (dblValue != 0)
                {
                    boolExist = true;
                    WriteText(28,intTop,200,intTop + 18,400, "Amount of the loss ", "Left","Tahoma","Regular","",8);
                    WriteText(415,intTop,607,intTop + 18,300, strPrefix + "Spouse" , "Left","Tahoma","Regular","",8);
                    WriteText(615,intTop,200,intTop + 18,90, dblValue.ToString(strFormat),"Right","Tahoma","Regular","",8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

                if (BriteRel.TaxYear > 2008)
                {
                    // The distributions pair is added only for years after 2008, and is placed
                    // after the woodlands loss rows.
                    strField = PTaxPrintViewDataSet.Tables[0].Rows[0]["woodlandsdistributions"].ToString();
                    dblValue = SetDoubleValue(strField);
                    if (dblValue != 0)
                    {
                        boolExist = true;
                        WriteText(28, intTop, 200, intTop + 18, 400, "Distributions out of exempt profit or gains from Woodlands", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 300, strPrefix + "Self" , "Left","Tahoma","Regular","",8);
                        WriteText(615,intTop,200,intTop + 18,90, dblValue.ToString(strFormat),"Right","Tahoma","Regular","",8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }

                    strField = PTaxPrintViewDataSet.Tables[0].Rows[0]["woodlandsdistributionsspouse"].ToString();
                    dblValue = SetDoubleValue(strField);
                    if (dblValue != 0)
                    {
                        boolExist = true;
                        WriteText(28, intTop, 200, intTop + 18, 400, "Distributions out of exempt profit or gains from Woodlands", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 300, strPrefix + "Spouse" , "Left","Tahoma","Regular","",8);
                        WriteText(615,intTop,200,intTop + 18,90, dblValue.ToString(strFormat),"Right","Tahoma","Regular","",8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                }

            //Greyhound Stud Fees      

                if (BriteRel.TaxYear < 2009)
                {
                    // Like the stallion block, these fee and loss rows are read only for years
                    // before 2009. The columns are not read at all for later years.
                    strField = PTaxPrintViewDataSet.Tables[0].Rows[0]["greyhoundfeeself"].ToString();
                    dblValue = SetDoubleValue(strField);
                    if (dblValue != 0)
                    {
                        boolExist = true;
                        WriteText(28,intTop,200,intTop + 18,400, "Greyhound Stud Fees ", "Left","Tahoma","Regular","",8);
                        WriteText(415,intTop,607,intTop + 18,300, strPrefix + "Self" , "Left","Tahoma","Regular","",8);
                        WriteText(615,intTop,200,intTop + 18,90, dblValue.ToString(strFormat),"Right","Tahoma","Regular","",8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                    strField = PTaxPrintViewDataSet.Tables[0].Rows[0]["greyhoundfeespouse"].ToString();
                    dblValue = SetDoubleValue(strField);
                    if (dblValue != 0)
                    {
                        boolExist = true;
                        WriteText(28,intTop,200,intTop + 18,400, "Greyhound Stud Fees ", "Left","Tahoma","Regular","",8);
                        WriteText(415,intTop,607,intTop + 18,300, strPrefix + "Spouse" , "Left","Tahoma","Regular","",8);
                        WriteText(615,intTop,200,intTop + 18,90, dblValue.ToString(strFormat),"Right","Tahoma","Regular","",8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }

                    strField = PTaxPrintViewDataSet.Tables[0].Rows[0]["greyhoundlosses"].ToString();
                    dblValue = SetDoubleValue(strField);
                    if (dblValue != 0)
                    {
                        boolExist = true;
                        WriteText(28,intTop,200,intTop + 18,400, "Amount of the loss ", "Left","Tahoma","Regular","",8);
                        WriteText(415,intTop,607,intTop + 18,300, strPrefix + "Self" , "Left","Tahoma","Regular","",8);
                        WriteText(615,intTop,200,intTop + 18,90, dblValue.ToString(strFormat),"Right","Tahoma","Regular","",8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }

                    strField = PTaxPrintViewDataSet.Tables[0].Rows[0]["greyhoundlossesspouse"].ToString();
                    dblValue = SetDoubleValue(strField);
                    if (dblValue != 0)
                    {
                        boolExist = true;
                        WriteText(28,intTop,200,intTop + 18,400, "Amount of the loss ", "Left","Tahoma","Regular","",8);
                        WriteText(415,intTop,607,intTop + 18,300, strPrefix + "Spouse" , "Left","Tahoma","Regular","",8);
                        WriteText(615,intTop,200,intTop + 18,90, dblValue.ToString(strFormat),"Right","Tahoma","Regular","",8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                }

                // The incomeelseself and incomeelsespouse columns are printed under the "Exempt
                // Patent Income " label, with no year test.
                strField = PTaxPrintViewDataSet.Tables[0].Rows[0]["incomeelseself"].ToString();
                dblValue = SetDoubleValue(strField);
                if (dblValue != 0)
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 400, "Exempt Patent Income ", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 300, strPrefix + "Self" , "Left","Tahoma","Regular","",8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblValue.ToString(strFormat),"Right","Tahoma","Regular","",8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

                strField = PTaxPrintViewDataSet.Tables[0].Rows[0]["incomeelsespouse"].ToString();
                dblValue = SetDoubleValue(strField);
                if (dblValue != 0)
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 400, "Exempt Patent Income ", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 300, strPrefix + "Spouse" , "Left","Tahoma","Regular","",8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblValue.ToString(strFormat),"Right","Tahoma","Regular","",8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }


                // The rent-a-room amounts follow the same non-zero rule as the other amounts. The
                // rows after them print the text flags that share the rent-a-room prefix.
                strField = PTaxPrintViewDataSet.Tables[0].Rows[0]["rentaroomincomeself"].ToString();
                dblValue = SetDoubleValue(strField);
                if (dblValue != 0)
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 400, "Rent-a-Room Relief Scheme ", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 300, strPrefix + "Self" , "Left","Tahoma","Regular","",8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblValue.ToString(strFormat),"Right","Tahoma","Regular","",8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

                strField = PTaxPrintViewDataSet.Tables[0].Rows[0]["rentaroomincomespouse"].ToString();
                dblValue = SetDoubleValue(strField);
                if (dblValue != 0)
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 400, "Rent-a-Room Relief Scheme ", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 300, strPrefix + "Spouse" , "Left","Tahoma","Regular","",8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblValue.ToString(strFormat),"Right","Tahoma","Regular","",8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

                // The text flag is not converted to a number. An empty or blank value is first
                // replaced with "NO", so it never prints.
                strField = PTaxPrintViewDataSet.Tables[0].Rows[0]["rentaroomself"].ToString();
                if (strField.Trim() == "")
                {
                    strField = "NO";
                }
                // The comparison is trimmed and case-insensitive, so " no " and "No" are skipped.
                // Any other non-blank text, for example "Yes", prints a row.
                if (strField.ToUpper().Trim() != "NO")
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 400, "You do not wish to avail of Rent-a-Room relief ", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 300, strPrefix + "Self" , "Left","Tahoma","Regular","",8);
                    // The original, untrimmed and unconverted text goes in the value column
                    // instead of a formatted amount, so the cell shows exactly what is stored.
                    WriteText(615, intTop, 200, intTop + 18, 90, strField, "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

                strField = PTaxPrintViewDataSet.Tables[0].Rows[0]["rentaroomspouse"].ToString();
                if (strField.Trim() == "")
                {
                    strField = "NO";
                }
                // Same rule as the Self flag: blank becomes "NO", and only text that is not NO
                // after trimming and upper-casing prints.
                if (strField.ToUpper().Trim() != "NO")
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 400, "Your spouse does not wish to avail of Rent-a-Room relief ", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 300, strPrefix + "Spouse" , "Left","Tahoma","Regular","",8);
                    WriteText(615, intTop, 200, intTop + 18, 90, strField, "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }
                // Childcare income rows use the non-zero rule and carry no year test.
                strField = PTaxPrintViewDataSet.Tables[0].Rows[0]["incomereceivedself"].ToString();
                dblValue = SetDoubleValue(strField);
                if (dblValue != 0)
                {
                    boolExist = true;
                    WriteText(28,intTop,200,intTop + 18,400, "Childcare Services gross income ", "Left","Tahoma","Regular","",8);
                    WriteText(415,intTop,607,intTop + 18,300, strPrefix + "Self" , "Left","Tahoma","Regular","",8);
                    WriteText(615,intTop,200,intTop + 18,90, dblValue.ToString(strFormat),"Right","Tahoma","Regular","",8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }
                strField = PTaxPrintViewDataSet.Tables[0].Rows[0]["incomereceivedspouse"].ToString();
                dblValue = SetDoubleValue(strField);
                if (dblValue != 0)
                {
                    boolExist = true;
                    WriteText(28,intTop,200,intTop + 18,400, "Childcare Services gross income ", "Left","Tahoma","Regular","",8);
                    WriteText(415,intTop,607,intTop + 18,300, strPrefix + "Spouse" , "Left","Tahoma","Regular","",8);
                    WriteText(615,intTop,200,intTop + 18,90, dblValue.ToString(strFormat),"Right","Tahoma","Regular","",8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }
                // The Self column for this label is named plain exemptincome, while the spouse
                // column carries the spouse suffix.
                strField = PTaxPrintViewDataSet.Tables[0].Rows[0]["exemptincome"].ToString();
                dblValue = SetDoubleValue(strField);
                if (dblValue != 0)
                {
                    boolExist = true;
                    WriteText(28,intTop,200,intTop + 18,400, "Income not chargeable to tax but which is part of total income ", "Left","Tahoma","Regular","",8);
                    WriteText(415,intTop,607,intTop + 18,300, strPrefix + "Self" , "Left","Tahoma","Regular","",8);
                    WriteText(615,intTop,200,intTop + 18,90, dblValue.ToString(strFormat),"Right","Tahoma","Regular","",8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }
                strField = PTaxPrintViewDataSet.Tables[0].Rows[0]["exemptincomespouse"].ToString();
                dblValue = SetDoubleValue(strField);
                if (dblValue != 0)
                {
                    boolExist = true;
                    WriteText(28,intTop,200,intTop + 18,400, "Income not chargeable to tax but which is part of total income ", "Left","Tahoma","Regular","",8);
                    WriteText(415,intTop,607,intTop + 18,300, strPrefix + "Spouse" , "Left","Tahoma","Regular","",8);
                    WriteText(615,intTop,200,intTop + 18,90, dblValue.ToString(strFormat),"Right","Tahoma","Regular","",8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }
                // The other-exempt-income amounts and their detail text are printed for every year
                // except 2007, including years before and after it.
                if (BriteRel.TaxYear != 2007)
                {
                    strField = PTaxPrintViewDataSet.Tables[0].Rows[0]["OtherExemptIncomeSelf"].ToString();
                    dblValue = SetDoubleValue(strField);
                    if (dblValue != 0)
                    {
                        boolExist = true;
                        WriteText(28, intTop, 200, intTop + 18, 400, "Other Exempt Income:", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 300, strPrefix + "Self" , "Left","Tahoma","Regular","",8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblValue.ToString(strFormat), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                
                    // The detail column is treated as free text. It prints whenever it contains a
                    // non-whitespace character, however long, and is not checked for being
                    // numeric.
                    strField = PTaxPrintViewDataSet.Tables[0].Rows[0]["otherexemptincomedetailself"].ToString();
                    if (strField.Trim().Length != 0)
                    {
                        boolExist = true;
                        WriteText(28, intTop, 200, intTop + 18, 400, "Details of income sources:", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 300, strPrefix + "Self" , "Left","Tahoma","Regular","",8);
                        // The text is placed in the 90-wide right-aligned value column. Long
                        // detail text therefore has only that width to fit in.
                        WriteText(615, intTop, 200, intTop + 18, 90, strField, "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }

                    // The spouse amount and spouse detail follow the Self pair in the same order:
                    // amount first, then detail.
                    strField = PTaxPrintViewDataSet.Tables[0].Rows[0]["OtherExemptIncomeSpouse"].ToString();
                    dblValue = SetDoubleValue(strField);
                    if (dblValue != 0)
                    {
                        boolExist = true;
                        WriteText(28, intTop, 200, intTop + 18, 400, "Other Exempt Income:", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 300, strPrefix + "Spouse" , "Left","Tahoma","Regular","",8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblValue.ToString(strFormat),"Right","Tahoma","Regular","",8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                    strField = PTaxPrintViewDataSet.Tables[0].Rows[0]["otherexemptincomedetailspouse"].ToString();
                    if (strField.Trim().Length != 0)
                    {
                        boolExist = true;
                        WriteText(28, intTop, 200, intTop + 18, 400, "Details of income sources:", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 300, strPrefix + "Spouse" , "Left","Tahoma","Regular","",8);
                        WriteText(615, intTop, 200, intTop + 18, 90, strField, "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                }
                // If any row was printed, the method returns with boolExist still true for the
                // rest of the report. Only the case where nothing printed reaches the fallback
                // line.
                if (boolExist == true)
                {
                boolExist = true;
                    return;
                }
                else
                {
                    // Written at the usual row position with an 18-unit advance, so the section
                    // still takes one row even when every value was zero or blank.
                    WriteText(28, intTop, 200, intTop + 18, 300, "There are no entries in this section", "Left", "Tahoma", "", "Black", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }
            }
            else
            {
                // Reached when no record exists and empty sections are not hidden. The heading is
                // already written, so this line fills the section and boolExist stays false.
                WriteText(28, intTop, 200, intTop + 18, 300, "There are no entries in this section", "Left", "Tahoma", "", "Black", 8);
                intTop = intTop + 18;
                detailband.Height = intTop;
            }
        }
        
    }
}
