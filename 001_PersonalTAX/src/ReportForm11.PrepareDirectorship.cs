/*
 * Adds a Directorships section to the report, reading the rows only after FillCalcDataSet is
 * called with the directorships name. If any rows exist, it writes a two-line heading, then for
 * each row a company tax number line and a percentage shareholding line, labelled as the spouse's
 * when the row's spouse field says so. Placement runs on the shared intTop cursor, and
 * detailband.Height is set to match after each line.
 */
using System;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraCharts;
using System.Data.SqlClient;
using System.Security;
using System.Data.OleDb;

namespace Personal_TAX
{
    public partial class ReportForm11 : DevExpress.XtraReports.UI.XtraReport
    {
        private void PrepareDirectorship()
        {

            //Declare Variables --------------------------
            string strDataCode = "";
            string strSpouse = "";
            double dblDataValue = 0.00;
            // Shows two decimals with thousands separators, so 1234567.5 prints as 1,234,567.50.
            string strDForm = "###,###,##0.00";
            //End Declare Variables

            FillCalcDataSet("PTaxDirectorships");

            if (boolPrintViewRecordExist)
            {
                //write header
                intTop += 20;
                detailband.Height = intTop;
                // The page-break check runs once, for the band plus 40 more, just before the 22 +
                // 20 height of the two heading lines; rows below are added without further checks.
                IsPageBreak((detailband.Height + 40), false);

                WriteText(8, intTop, 200, intTop + 22, 300, "PAYE/BIK/Pensions(2)", "Left", "Tahoma", "Bold", "Black", 12);
                intTop += 22;
                WriteText(8, intTop, 200, intTop + 20, 300, "Directorships", "Left", "Tahoma", "Bold", "Black", 10);
                intTop += 20;
                detailband.Height = intTop;

                for (int i = 0; i < PTaxPrintViewDataSet.Tables[0].Rows.Count; i++)
                {
                    // strDataCode is reused: it holds the registration here and is overwritten
                    // with the percentage text further down.
                    strDataCode = PTaxPrintViewDataSet.Tables[0].Rows[i]["directorshipregistration"].ToString();
                    strSpouse = PTaxPrintViewDataSet.Tables[0].Rows[i]["directorshipspouse"].ToString();

                    // The non-short-circuit | still works because ToString never gives null here.
                    // A blank value or "no" in any case, with spaces, counts as the taxpayer's own
                    // directorship; any other value, such as "Yes", goes to the spouse branch.
                    if (strSpouse == "" | strSpouse.ToUpper().Trim() == "NO")
                    {
                        //directorshipregistration
                        if (strDataCode != "")
                        {
                            WriteText(28, intTop, 200, intTop + 18, 300, "Company Tax Number:", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, strDataCode, "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }

                        strDataCode = PTaxPrintViewDataSet.Tables[0].Rows[i]["directorshippercent"].ToString();
                        dblDataValue = SetDoubleValue(strDataCode);
                        // A zero or unparsed percentage prints nothing, so a row may add no lines
                        // at all.
                        if (dblDataValue != 0.00)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 300, "Percentage Shareholding:", "Left", "Tahoma", "Regular", "", 8);
                            // For example, "25" becomes 25 and prints as 25.00.
                            WriteText(615, intTop, 200, intTop + 18, 90, dblDataValue.ToString(strDForm), "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                    }
                    else
                    {
                        //directorshipregistration
                        if (strDataCode != "")
                        {
                            // This branch matches the one above except for the "Spouse" label on
                            // the tax number line.
                            WriteText(28, intTop, 200, intTop + 18, 300, "Spouse Company Tax Number:", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, strDataCode, "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }

                        strDataCode = PTaxPrintViewDataSet.Tables[0].Rows[i]["directorshippercent"].ToString();
                        dblDataValue = SetDoubleValue(strDataCode);
                        if (dblDataValue != 0.00)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 300, "Percentage Shareholding:", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblDataValue.ToString(strDForm), "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                    }
                }
            }
        }
    }
}
