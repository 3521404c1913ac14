/*
 * Loads one saved query row by ID, runs its stored SQL text, shows the first result table in a
 * read-only grid, and writes the run date, staff, row count and "View" back to that row. The
 * constructor resets the shared static flags and runs everything at once, so the grid is filled
 * before the form is shown. The Report button turns the result columns into a 200-slot column
 * layout and hands it to the report settings dialog, together with the data set and the
 * description. The static members have one copy for all instances, so opening another viewer or
 * report resets them for every open viewer.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Personal_TAX
{
    /// <summary>
    /// Runs a saved data-mining query (PTaxDataMining) and shows its rows; records the run (date,
    /// staff, row count) on the query and opens the report settings for printing. The static
    /// members carry the report layout between the report settings and column settings dialogs.
    /// </summary>
    public class frm_DataMiningViewDlg : frm_Master
    {
        /// <summary>
        /// Static, so one array is shared by every instance; its 200 slots match the size that
        /// BuildReportStruct builds.
        /// </summary>
        public static SetupStruct[] tempReportStructSwap = new SetupStruct[200];
        public static string[,] arColumns = new string[200, 3];
        /// <summary>
        /// Reset on construction and before each report, so a flag left from an earlier run never
        /// carries into the next.
        /// </summary>
        public static bool boolChange = false;
        public static bool boolColumnSettings = false;

        private int intRecID;
        private string strQryDesc = "";
        private DataSet dsResult = new DataSet();

        private DevExpress.XtraGrid.GridControl grd_Result;
        private DevExpress.XtraGrid.Views.Grid.GridView grdVew_Result;
        private System.Windows.Forms.Panel pnl_Buttons;
        private System.Windows.Forms.Label lbl_Records;
        private DevExpress.XtraEditors.SimpleButton btn_Report;
        private DevExpress.XtraEditors.SimpleButton btn_Close;

        public frm_DataMiningViewDlg(int RecID)
        {
            InitializeComponent();
            // Must be set before RunQuery, which uses it for both the SELECT and the UPDATE.
            intRecID = RecID;
            boolChange = false;
            boolColumnSettings = false;
            RunQuery();
        }

        private void RunQuery()
        {
            // The saved query may run long; the default cursor comes back after the connection
            // closes, whether or not a SqlException occurred.
            Cursor.Current = Cursors.WaitCursor;
            string strSQL = "";
            SqlConnection sqlConn = new SqlConnection(BriteRel.ConnectionString);
            try
            {
                sqlConn.Open();
                SqlCommand oCmd = new SqlCommand("SELECT QryDesc, QrySQL, QryOrgSQL FROM PTaxDataMining WHERE ID = @ID", sqlConn);
                oCmd.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int)).Value = intRecID;
                SqlDataReader sqlDtr = oCmd.ExecuteReader();
                if (sqlDtr.Read())
                {
                    strQryDesc = sqlDtr["QryDesc"].ToString().Trim();
                    // QryOrgSQL takes precedence, and QrySQL is used only when QryOrgSQL is blank
                    // after trimming. If no row has this ID, both stay blank and no query runs.
                    strSQL = sqlDtr["QryOrgSQL"].ToString().Trim();
                    if (strSQL == "")
                    {
                        strSQL = sqlDtr["QrySQL"].ToString().Trim();
                    }
                }
                sqlDtr.Close();
                oCmd.Dispose();

                this.Text = "Data Mining - " + strQryDesc;
                if (strSQL != "")
                {
                    SqlDataAdapter adapt = new SqlDataAdapter(strSQL, sqlConn);
                    // The timeout is in seconds, so 5000 is about 83 minutes.
                    adapt.SelectCommand.CommandTimeout = 5000;
                    adapt.Fill(dsResult);
                    adapt.Dispose();
                }
                // Guarantees that Tables[0] exists even when nothing ran or the SQL returned no
                // result set. The grid binding and row count below then do not fail, and the run
                // is recorded with 0 records.
                if (dsResult.Tables.Count == 0)
                {
                    dsResult.Tables.Add(new DataTable());
                }
                grd_Result.DataSource = dsResult.Tables[0];
                // Builds grid columns from whatever the stored query returned, since they are
                // known only at run time.
                grdVew_Result.PopulateColumns();
                lbl_Records.Text = dsResult.Tables[0].Rows.Count.ToString() + " record(s) found";

                // The run is recorded on the query.
                SqlCommand cmdRun = new SqlCommand("UPDATE PTaxDataMining SET LastRunDate = @LastRunDate, LastRunBy = @LastRunBy, RecordsAffected = @RecordsAffected, OptionRun = @OptionRun WHERE ID = @ID", sqlConn);
                cmdRun.Parameters.Add(new SqlParameter("@LastRunDate", SqlDbType.DateTime)).Value = System.DateTime.Now;
                cmdRun.Parameters.Add(new SqlParameter("@LastRunBy", SqlDbType.Int)).Value = BriteRel.StaffID;
                // Counts only the first table; any further result sets filled into dsResult are
                // neither shown nor counted.
                cmdRun.Parameters.Add(new SqlParameter("@RecordsAffected", SqlDbType.Int)).Value = dsResult.Tables[0].Rows.Count;
                cmdRun.Parameters.Add(new SqlParameter("@OptionRun", SqlDbType.VarChar)).Value = "View";
                cmdRun.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int)).Value = intRecID;
                cmdRun.ExecuteNonQuery();
                cmdRun.Dispose();
            }
            catch (SqlException sqlExc)
            {
                RelateMessage.ShowException("Run Data Mining Query", sqlExc.Message);
            }
            sqlConn.Close();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// One selected column setting per result column, typed the way the report settings
        /// slot the values (decimal, int, date, else text).
        /// </summary>
        private SetupStruct[] BuildReportStruct()
        {
            SetupStruct[] rptStruct = new SetupStruct[200];
            // Every slot starts blank with prompt "0"; slots past the placed columns stay that
            // way.
            for (int i = 0; i < rptStruct.Length; i++)
            {
                rptStruct[i].strType = "";
                rptStruct[i].strNode = "";
                rptStruct[i].strParent = "";
                rptStruct[i].strCaption = "";
                rptStruct[i].strColumnType = "";
                rptStruct[i].strColumn = "";
                rptStruct[i].strSelected = "";
                rptStruct[i].strDefault = "";
                rptStruct[i].strValidation = "";
                rptStruct[i].strPrompt = "0";
                rptStruct[i].strShowControl = "";
                rptStruct[i].strOptions = "";
            }
            // Separate 1-based counters per type, each with 15 report fields. A 16th decimal
            // column is skipped, while later int, date or text columns still get slots.
            int intV = 1, intF = 1, intI = 1, intD = 1;
            int a = 0;
            foreach (DataColumn dcol in dsResult.Tables[0].Columns)
            {
                // Caps the layout at 60 columns, which is four types times 15 fields.
                if (a >= 60)
                {
                    break;
                }
                string strType;
                string strColumn;
                string strAlign = "Left";
                // Any other type, such as double, long or bool, falls through to the text fields.
                if (dcol.DataType == typeof(decimal))
                {
                    if (intF > 15) continue;
                    strType = "Float"; strColumn = "FField" + intF.ToString(); intF++; strAlign = "Right";
                }
                else if (dcol.DataType == typeof(int))
                {
                    if (intI > 15) continue;
                    strType = "Integer"; strColumn = "IField" + intI.ToString(); intI++; strAlign = "Right";
                }
                else if (dcol.DataType == typeof(DateTime))
                {
                    if (intD > 15) continue;
                    strType = "DateTime"; strColumn = "DField" + intD.ToString(); intD++;
                }
                else
                {
                    if (intV > 15) continue;
                    strType = "Text"; strColumn = "VField" + intV.ToString(); intV++;
                }
                // a counts only placed columns, so order and tag stay contiguous. For example,
                // columns decimal, string, decimal become FField1, VField1 and FField2 with orders
                // 1, 2 and 3.
                rptStruct[a].strType = "ColumnSettings";
                rptStruct[a].strNode = "Column Settings";
                rptStruct[a].strCaption = dcol.ColumnName;
                rptStruct[a].strColumnType = strType;
                rptStruct[a].strColumn = strColumn;
                rptStruct[a].strSelected = "Y";
                // strDefault carries the alignment, right for numbers and left otherwise.
                rptStruct[a].strDefault = strAlign;
                rptStruct[a].intOrder = a + 1;
                rptStruct[a].intWidth = 100;
                rptStruct[a].intTag = a + 1;
                a++;
            }
            return rptStruct;
        }

        private void btn_Report_Click(object sender, EventArgs e)
        {
            // There is nothing to lay out when no columns came back, for example after a blank or
            // failed query.
            if (dsResult.Tables.Count == 0 || dsResult.Tables[0].Columns.Count == 0)
            {
                return;
            }
            boolChange = false;
            boolColumnSettings = false;
            frm_DataMiningReportSettings frmSettings = new frm_DataMiningReportSettings(intRecID);
            frmSettings.ds = dsResult;
            frmSettings.ReportStruct = BuildReportStruct();
            frmSettings.DataMiningReportCaption = strQryDesc;
            // Modal; it is disposed right after it closes.
            frmSettings.ShowDialog(this);
            frmSettings.Dispose();
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.grd_Result = new DevExpress.XtraGrid.GridControl();
            this.grdVew_Result = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnl_Buttons = new System.Windows.Forms.Panel();
            this.lbl_Records = new System.Windows.Forms.Label();
            this.btn_Report = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Close = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.grdVew_Result.GridControl = this.grd_Result;
            this.grdVew_Result.Name = "grdVew_Result";
            this.grdVew_Result.OptionsBehavior.Editable = false;
            this.grd_Result.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_Result.MainView = this.grdVew_Result;
            this.grd_Result.Name = "grd_Result";
            this.grd_Result.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdVew_Result });
            this.lbl_Records.Location = new System.Drawing.Point(8, 12);
            this.lbl_Records.Size = new System.Drawing.Size(300, 18);
            this.btn_Report.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btn_Report.Location = new System.Drawing.Point(526, 8);
            this.btn_Report.Size = new System.Drawing.Size(75, 23);
            this.btn_Report.Text = "Report";
            this.btn_Report.Click += new System.EventHandler(this.btn_Report_Click);
            this.btn_Close.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btn_Close.Location = new System.Drawing.Point(607, 8);
            this.btn_Close.Size = new System.Drawing.Size(75, 23);
            this.btn_Close.Text = "Close";
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            this.pnl_Buttons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_Buttons.Height = 40;
            this.pnl_Buttons.Controls.Add(this.lbl_Records);
            this.pnl_Buttons.Controls.Add(this.btn_Report);
            this.pnl_Buttons.Controls.Add(this.btn_Close);
            this.ClientSize = new System.Drawing.Size(690, 450);
            this.Controls.Add(this.grd_Result);
            this.Controls.Add(this.pnl_Buttons);
            this.Name = "frm_DataMiningViewDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Data Mining";
            this.ResumeLayout(false);
        }
    }
}
