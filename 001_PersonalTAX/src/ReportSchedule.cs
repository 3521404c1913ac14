/*
 * Prints one schedule type for the current client and year. The constructor sets the title from
 * the type and tax year, then calls FillData and PrepareData, which must run in that order because
 * PrepareData only reads the rows FillData loaded into dtblSchedule. PrepareData goes over the
 * rows twice, once for Self and once for Spouse. Both passes move the inherited intTop cursor down
 * the page and make detailband.Height follow it.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Personal_TAX
{
    /// <summary>
    /// A schedule (PTaxSchedule rows of one type for BriteRel's client and year, as
    /// frm_ScheduleDlg saves them): each description and amount, Self rows then Spouse rows, each
    /// with its total. boolRecordExist tells callers whether the schedule has rows.
    /// </summary>
    public class ReportSchedule : ReportLineList
    {
        public bool boolRecordExist = false;
        private string strType = "";
        private DataTable dtblSchedule = new DataTable();

        public ReportSchedule(string strScheduleType)
        {
            strType = strScheduleType;
            StartReport("Schedule - " + strType + " " + BriteRel.TaxYear.ToString());
            FillData();
            PrepareData();
        }

        private void FillData()
        {
            SqlConnection conn = new SqlConnection(BriteRel.ConnectionString);
            SqlDataAdapter da = new SqlDataAdapter("SELECT Description, Amount, CatType FROM PTaxSchedule WHERE ClientID = @ClientID AND PTaxYearID = @PTaxYearID AND Type = @Type ORDER BY ID", conn);
            da.SelectCommand.Parameters.AddWithValue("@ClientID", BriteRel.ClientID);
            da.SelectCommand.Parameters.AddWithValue("@PTaxYearID", BriteRel.PTaxYearID);
            da.SelectCommand.Parameters.AddWithValue("@Type", strType);
            conn.Open();
            da.Fill(dtblSchedule);
            conn.Close();
            da.Dispose();
            // This is the only place boolRecordExist is set, so callers should read it after
            // construction; with no rows it stays false and the report body stays empty.
            boolRecordExist = dtblSchedule.Rows.Count > 0;
        }

        private void PrepareData()
        {
            foreach (string strCategory in new string[] { "Self", "Spouse" })
            {
                double dblTotal = 0.0;
                bool boolHeading = false;
                foreach (DataRow drow in dtblSchedule.Rows)
                {
                    // Rows that are not marked Spouse count as Self, as frm_ScheduleDlg saves them.
                    bool boolSpouse = drow["CatType"].ToString() == "Spouse";
                    // Each pass keeps only its own rows. In the Self pass a row marked "Spouse"
                    // gives true != false and is skipped; a blank or null CatType counts as Self.
                    if (boolSpouse != (strCategory == "Spouse"))
                    {
                        continue;
                    }
                    // The heading is written only when the category has at least one row, so a
                    // category with no rows prints neither a heading nor a total.
                    if (!boolHeading)
                    {
                        // 40 leaves room for the 20-unit heading and the first 18-unit row
                        // together.
                        IsPageBreak(intTop + 40);
                        WriteText(8, intTop, 200, intTop + 20, 400, strCategory, "Left", "Tahoma", "Bold", "", 10);
                        intTop += 20;
                        boolHeading = true;
                    }
                    double dblAmount = 0.0;
                    // An Amount that cannot be converted, such as a database null, counts as 0 and
                    // prints as "0.00".
                    try { dblAmount = Convert.ToDouble(drow["Amount"]); } catch { }
                    dblTotal += dblAmount;
                    IsPageBreak(intTop + 18);
                    WriteText(28, intTop, 200, intTop + 18, 480, drow["Description"].ToString(), "Left", "Tahoma", "Regular", "", 8);
                    // The format puts group separators in and always shows two decimals, so 1234.5
                    // prints as "1,234.50" and 0 as "0.00".
                    WriteText(515, intTop, 200, intTop + 18, 190, dblAmount.ToString("###,###,##0.00"), "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }
                if (boolHeading)
                {
                    WriteText(28, intTop, 200, intTop + 18, 480, "Total", "Left", "Tahoma", "Bold", "", 8);
                    WriteText(515, intTop, 200, intTop + 18, 190, dblTotal.ToString("###,###,##0.00"), "Right", "Tahoma", "Bold", "", 8);
                    // The 26-unit step leaves an 8-unit gap below the total before the next
                    // category starts.
                    intTop += 26;
                    detailband.Height = intTop;
                }
            }
        }
    }
}
