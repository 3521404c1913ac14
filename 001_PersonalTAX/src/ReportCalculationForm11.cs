using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;

namespace Personal_TAX
{
    /// <summary>
    /// The tax calculation of BriteRel's client and year (the PTaxCalculations row that the
    /// Revenue calculation reply writes), one line per figure that is set. boolRecordExist tells
    /// callers whether there is a calculation to show. Laid out like ReportForm11: each page is a
    /// numbered group header band that takes over when the previous one is full.
    /// </summary>
    public class ReportCalculationForm11 : ReportLineList
    {
        public bool boolRecordExist = false;
        private bool boolFlat;
        private bool boolValidate;
        private DataSet PTaxCalcDataSet;

        public ReportCalculationForm11(bool blnFlat = false, bool validate = false)
        {
            boolFlat = blnFlat;
            boolValidate = validate;
            PreviewReport();
        }

        public void PreviewReport()
        {
            StartReport("Tax Calculation " + BriteRel.TaxYear.ToString());
            FillCalcDataSet();
            PrepareData();
        }

        private void FillCalcDataSet()
        {
            SqlConnection myConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlDataAdapter dscomd_Calc = new SqlDataAdapter("SELECT * from PTaxCalculations where ClientID=@ClientID and PTaxYearID=@PTaxYearID", myConnection);
            dscomd_Calc.SelectCommand.Parameters.AddWithValue("@ClientID", BriteRel.ClientID);
            dscomd_Calc.SelectCommand.Parameters.AddWithValue("@PTaxYearID", BriteRel.PTaxYearID);
            PTaxCalcDataSet = new DataSet();
            myConnection.Open();
            dscomd_Calc.Fill(PTaxCalcDataSet);
            myConnection.Close();
            dscomd_Calc.Dispose();
            boolRecordExist = PTaxCalcDataSet.Tables.Count > 0 && PTaxCalcDataSet.Tables[0].Rows.Count > 0;
        }

        /// <summary>
        /// One line per calculation figure that is set (keys and dates of change left out);
        /// amounts with two decimals.
        /// </summary>
        private void PrepareData()
        {
            if (!boolRecordExist)
            {
                WriteText(8, intTop, 200, intTop + 18, 400, "There is no calculation for this tax year", "Left", "Tahoma", "Regular", "", 9);
                intTop += 18;
                detailband.Height = intTop;
                return;
            }
            DataRow drow = PTaxCalcDataSet.Tables[0].Rows[0];
            foreach (DataColumn dcol in PTaxCalcDataSet.Tables[0].Columns)
            {
                string strName = dcol.ColumnName.ToUpper();
                if (strName == "ID" || strName == "CLIENTID" || strName == "PTAXYEARID" || strName == "CREATEDON" || strName == "LASTCHANGEDON" || strName == "USERID" || drow[dcol] == DBNull.Value)
                {
                    continue;
                }
                string strValue;
                if (dcol.DataType == typeof(double) || dcol.DataType == typeof(decimal) || dcol.DataType == typeof(float))
                {
                    double dblValue = Convert.ToDouble(drow[dcol]);
                    if (dblValue == 0.0)
                    {
                        continue;
                    }
                    strValue = dblValue.ToString("###,###,##0.00");
                }
                else
                {
                    strValue = Convert.ToString(drow[dcol]).Trim();
                    if (strValue == "" || strValue == "0")
                    {
                        continue;
                    }
                }
                IsPageBreak(intTop + 18);
                WriteText(8, intTop, 200, intTop + 18, 500, dcol.ColumnName, "Left", "Tahoma", "Regular", "", 8);
                WriteText(515, intTop, 200, intTop + 18, 190, strValue, "Right", "Tahoma", boolFlat ? "Regular" : "Bold", "", 8);
                intTop += 18;
                detailband.Height = intTop;
            }
        }
    }
}
