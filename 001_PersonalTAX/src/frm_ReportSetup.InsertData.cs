/*
 * Saves, loads and deletes a report's settings rows in PTAXReportSettings, and builds the setup
 * form's node tree and column layout from them. The form keeps these rows in the ReportStruct
 * array, and SourceStruct holds a second copy of the loaded settings. An entry whose strType is
 * empty marks the end of data, and most loops stop there. GetData and FetchData fill the arrays
 * from the database, CreatePane turns TreeNode entries into tree nodes, ColSettingsClick edits the
 * column entries through frm_CS, and InsertData writes the arrays back in one transaction. Most
 * database methods close the shared sqlConn before opening it, so each starts from a closed
 * connection; FetchData opens a connection of its own.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using PT_BusinessLayer;

namespace Personal_TAX
{
    public partial class frm_ReportSetup : frm_Master
    {
        #region Methods
        /// <summary>
        /// Writes one PTAXReportSettings row for each filled ReportStruct entry. Unless boolPreview
        /// is set, it then replaces the report's PTAXReportNames row, all inside a single
        /// transaction. On SqlException the transaction is rolled back and the message is shown, so
        /// nothing is saved. Other exceptions are not caught here.
        /// </summary>
        private void InsertData(string strRptName)
        {
            int intPositionID = GetPositionID();
            int intN;
            string strSQL;
            string strReportVersion = "";

            // One parameterised INSERT is prepared once and then run for every entry, with only
            // the parameter values changing between runs.
            strSQL = "INSERT INTO PTAXReportSettings (ReportSourceName,ReportSourceRpt,ReportName,ReportRpt,Type,Node,Parent,Caption,";
            strSQL += "ColumnType,ColumnName,Selected,DefaultValues,Validation,ControlOrder,Width,Tag,ControlGroup,ReportType,ShowControlIn,PromptFor,Options,AccessGroups) ";
            strSQL += "VALUES (@ReportSourceName,@ReportSourceRpt,@ReportName,@ReportRpt,@Type,@Node,@Parent,@Caption,";
            strSQL += "@ColumnType,@ColumnName,@Selected,@DefaultValues,@Validation,@ControlOrder,@Width,@Tag,@ControlGroup,@ReportType,@ShowControlIn,@PromptFor,@Options,@AccessGroups) ";

           // Closes any open state left by an earlier call, because Open on a connection that is
           // already open throws.
           if (sqlConn.State != ConnectionState.Closed)
                sqlConn.Close();

            SqlCommand sqlComm = new SqlCommand();
            sqlComm.CommandText = strSQL;
            sqlComm.Connection = sqlConn;
            SqlTransaction sqlTran =null;

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                sqlComm.Connection.Open();
                // The transaction covers every INSERT and DELETE below, so a failure in any of
                // them undoes all of them.
                sqlTran = sqlComm.Connection.BeginTransaction();
                sqlComm.Transaction = sqlTran;
                sqlComm.Parameters.Add(new SqlParameter("@ReportSourceName", SqlDbType.VarChar));
                sqlComm.Parameters.Add(new SqlParameter("@ReportSourceRpt", SqlDbType.VarChar));
                sqlComm.Parameters.Add(new SqlParameter("@ReportName", SqlDbType.VarChar));
                sqlComm.Parameters.Add(new SqlParameter("@ReportRpt", SqlDbType.VarChar));
                sqlComm.Parameters.Add(new SqlParameter("@Type", SqlDbType.VarChar));
                sqlComm.Parameters.Add(new SqlParameter("@Node", SqlDbType.VarChar));
                sqlComm.Parameters.Add(new SqlParameter("@Parent", SqlDbType.VarChar));
                sqlComm.Parameters.Add(new SqlParameter("@Caption", SqlDbType.VarChar));
                sqlComm.Parameters.Add(new SqlParameter("@ColumnType", SqlDbType.VarChar));
                sqlComm.Parameters.Add(new SqlParameter("@ColumnName", SqlDbType.VarChar));
                sqlComm.Parameters.Add(new SqlParameter("@Selected", SqlDbType.VarChar));
                sqlComm.Parameters.Add(new SqlParameter("@DefaultValues", SqlDbType.VarChar));
                sqlComm.Parameters.Add(new SqlParameter("@Validation", SqlDbType.VarChar));
                sqlComm.Parameters.Add(new SqlParameter("@ControlOrder", SqlDbType.Int));
                sqlComm.Parameters.Add(new SqlParameter("@Width", SqlDbType.Int));
                sqlComm.Parameters.Add(new SqlParameter("@Tag", SqlDbType.Int));
                sqlComm.Parameters.Add(new SqlParameter("@ControlGroup", SqlDbType.Int));
                sqlComm.Parameters.Add(new SqlParameter("@ReportType", SqlDbType.VarChar));
                sqlComm.Parameters.Add(new SqlParameter("@ShowControlIn", SqlDbType.VarChar));
                sqlComm.Parameters.Add(new SqlParameter("@PromptFor", SqlDbType.VarChar));
                sqlComm.Parameters.Add(new SqlParameter("@Options", SqlDbType.VarChar));
                sqlComm.Parameters.Add(new SqlParameter("@AccessGroups", SqlDbType.NText));
                // Stops at the first entry whose strType is null or empty. Entries after that slot
                // are never written, even if they hold data.
                for (intN = 0; intN < ReportStruct.Length; intN++)
                {
                    if (ReportStruct[intN].strType == "" || ReportStruct[intN].strType == null)
                        break;
                    sqlComm.Parameters["@ReportSourceName"].Value = cmb_ReportSource.Text;
                    sqlComm.Parameters["@ReportSourceRpt"].Value = cmb_ReportSource.Text + ".Rpt";
                    sqlComm.Parameters["@ReportName"].Value = cmb_ReportName.Text;
                    sqlComm.Parameters["@ReportRpt"].Value = cmb_ReportLayout.Text;
                    sqlComm.Parameters["@Type"].Value = ReportStruct[intN].strType;
                    sqlComm.Parameters["@Node"].Value = ReportStruct[intN].strNode;
                    sqlComm.Parameters["@Parent"].Value = ReportStruct[intN].strParent;
                    sqlComm.Parameters["@Caption"].Value = ReportStruct[intN].strCaption;
                    sqlComm.Parameters["@ColumnType"].Value = ReportStruct[intN].strColumnType;
                    sqlComm.Parameters["@ColumnName"].Value = ReportStruct[intN].strColumn;
                    sqlComm.Parameters["@Selected"].Value = ReportStruct[intN].strSelected;
                    sqlComm.Parameters["@DefaultValues"].Value = ReportStruct[intN].strDefault;
                    sqlComm.Parameters["@Validation"].Value = ReportStruct[intN].strValidation;
                    sqlComm.Parameters["@ControlOrder"].Value = ReportStruct[intN].intOrder;
                    // A user-changed order wins over the default order only when it is positive.
                    // For example, intOrder 3 with intCurrentOrder 5 is stored as 5, while
                    // intCurrentOrder 0 keeps 3.
                    if (ReportStruct[intN].intCurrentOrder > 0) sqlComm.Parameters["@ControlOrder"].Value = ReportStruct[intN].intCurrentOrder;
                    sqlComm.Parameters["@Width"].Value = ReportStruct[intN].intWidth;
                    sqlComm.Parameters["@Tag"].Value = ReportStruct[intN].intTag;
                    sqlComm.Parameters["@ControlGroup"].Value = ReportStruct[intN].intGroup;
                    // Every row saved from this form is tagged as a Custom report type, whatever
                    // the source was.
                    sqlComm.Parameters["@ReportType"].Value = "Custom";
                    sqlComm.Parameters["@Options"].Value = ReportStruct[intN].strOptions;
                    sqlComm.Parameters["@ShowControlIn"].Value = ReportStruct[intN].strShowControl;
                    sqlComm.Parameters["@PromptFor"].Value = ReportStruct[intN].strPrompt;
                    // The same access-group text goes on every row of the report. It comes from
                    // strAccessGroups, which lbl_AccessGroups_Click sets.
                    sqlComm.Parameters["@AccessGroups"].Value = strAccessGroups;
                    sqlComm.ExecuteNonQuery();
                }

                #region Position ID
                // In preview mode only the settings rows are written, and the report-name list is
                // left as it is.
                if (!boolPreview)
                {
                    // Clears the parameters because the command is reused with a different
                    // statement and a different parameter set.
                    sqlComm.Parameters.Clear();
                    strSQL = "DELETE FROM PTAXReportNames WHERE ID = @ID ";
                    sqlComm.CommandText = strSQL;
                    sqlComm.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int));
                    sqlComm.Parameters["@ID"].Value = intRecID;
                    sqlComm.ExecuteNonQuery();

                    sqlComm.Parameters.Clear();
                    // Deleting first by the record ID and then by the name removes both the edited
                    // row and any other row with the same name. After the INSERT below, the name
                    // therefore appears once.
                    strSQL = "DELETE FROM PTAXReportNames WHERE Name = @Name ";
                    sqlComm.CommandText = strSQL;
                    sqlComm.Parameters.Add(new SqlParameter("@Name", SqlDbType.VarChar));
                    sqlComm.Parameters["@Name"].Value = cmb_ReportName.Text;
                    sqlComm.ExecuteNonQuery();

                    // Re-creates the name row with the group, report type and position ID held by
                    // the form. The version value is always the empty string set at the top of the
                    // method.
                    sqlComm.Parameters.Clear();
                    strSQL = "INSERT INTO PTAXReportNames (GroupID, Name, ReportType, PositionID,ReportVersion) ";
                    strSQL += "VALUES (@GroupID, @Name, @ReportType, @PositionID,@ReportVersion) ";
                    sqlComm.CommandText = strSQL;
                    sqlComm.Parameters.Add(new SqlParameter("@GroupID", SqlDbType.Int));
                    sqlComm.Parameters.Add(new SqlParameter("@Name", SqlDbType.VarChar));
                    sqlComm.Parameters.Add(new SqlParameter("@ReportType", SqlDbType.VarChar));
                    sqlComm.Parameters.Add(new SqlParameter("@PositionID", SqlDbType.Int));
                    sqlComm.Parameters.Add(new SqlParameter("@ReportVersion", SqlDbType.VarChar));
                    sqlComm.Parameters["@GroupID"].Value = intGroupID;
                    sqlComm.Parameters["@Name"].Value = cmb_ReportName.Text;
                    sqlComm.Parameters["@ReportType"].Value = strReportType;
                    sqlComm.Parameters["@PositionID"].Value = intPositionID;
                    sqlComm.Parameters["@ReportVersion"].Value = strReportVersion;
                    sqlComm.ExecuteNonQuery();
                    sqlComm.Parameters.Clear();
                }
                #endregion


                // The commit happens only after every statement has run, and only then is the
                // connection closed.
                sqlTran.Commit();
                sqlComm.Connection.Close();
                sqlComm.Dispose();
                sqlTran.Dispose();

                Cursor.Current = Cursors.Default;
            }
            catch (SqlException SQLexc)
            {
                // Rolls back everything executed so far, so the settings rows and the name row
                // stay as they were before the call.
                sqlTran.Rollback();
                Cursor.Current = Cursors.Default;
                RelateMessage.MsgError(SQLexc.Message);
                sqlComm.Dispose();
                sqlTran.Dispose();
            }
            // Runs after both success and a caught SqlException.
            boolAccessReport = false;
        }
        /// <summary>
        /// Deletes every PTAXReportSettings row for the given report name in a one-statement
        /// transaction. It shows the SQL error message on failure.
        /// </summary>
        public void DeleteData(string strRptName)
        {
            string strSQL = "DELETE FROM PTAXReportSettings WHERE ReportName = @ReportName";

            // Closes the shared connection first so the Open below starts from a closed state.
            if (sqlConn.State != ConnectionState.Closed)
                sqlConn.Close();

            SqlCommand sqlComm = new SqlCommand();
            sqlComm.CommandText = strSQL;
            SqlTransaction sqlTran = null;
            sqlComm.Parameters.Add(new SqlParameter("@ReportName", SqlDbType.VarChar));
            sqlComm.Parameters["@ReportName"].Value = strRptName;
            sqlComm.Connection = sqlConn;

            try
            {
                sqlComm.Connection.Open();
                sqlTran = sqlComm.Connection.BeginTransaction();
                sqlComm.Transaction = sqlTran;
                sqlComm.ExecuteNonQuery();
                sqlTran.Commit();
            }
            catch (SqlException sqlexc)
            {
                sqlTran.Rollback();
                RelateMessage.MsgError(sqlexc.Message);
                sqlComm.Dispose();
                sqlTran.Dispose();
            }
            finally
            {
                sqlComm.Dispose();
                sqlTran.Dispose();
            }
        }
        /// <summary>
        /// Copies the prompt of each Selection entry that has the fixed page-options string onto
        /// the entries right after it that share its node. The scan moves forward once, so each
        /// entry is visited at most once. Example: Selection (node Dates, prompt 1), then two Dates
        /// entries, then a Staff entry; both Dates entries get prompt 1, and the scan resumes at
        /// the Staff entry.
        /// </summary>
        private void UpdateStruct()
        {
            int intN;
            string strTempNode;
            string strCurrentPrompt;
            bool boolNodeUpdated; 

            boolNodeUpdated = false;                        
            strTempNode = "";
            intN = 0;            

            strCurrentPrompt = "";
            while (intN < ReportStruct.Length)
            {
                strTempNode = "";
                // Unlike InsertData, this check catches only the empty string, which is what
                // ClearReportStruct leaves in unused slots.
                if (ReportStruct[intN].strType == "")
                    break;
                // Only a Selection entry with exactly this options string starts a group. Any
                // other entry is just skipped over.
                if ((ReportStruct[intN].strCaption == "Selection" && ReportStruct[intN].strOptions == "Main Selections Page;Advanced Selections Page;Default to;(None)"))
                {
                    strTempNode = ReportStruct[intN].strNode;
                    strCurrentPrompt = ReportStruct[intN].strPrompt;
                    boolNodeUpdated = true;
                    intN += 1;
                }
                else
                    intN += 1;
                // The inner loop advances intN itself, so the outer loop continues at the first
                // entry whose node differs.
                if (boolNodeUpdated == true)
                {
                    while (intN < ReportStruct.Length &&  ReportStruct[intN].strNode == strTempNode)
                    {
                        ReportStruct[intN].strPrompt = strCurrentPrompt;
                        intN += 1;
                    }
                }
            }
        }
        /// <summary>
        /// When the user leaves the report-name box, saved settings for that name are loaded if
        /// they exist, and a layout name is filled in if none is set.
        /// </summary>
        private void cmb_ReportName_Leave(object sender, EventArgs e)
        {
            string strName;
            bool boolChkExist = false; ;
            Connection = BriteRel.Conn;
            strName = cmb_ReportName.Text;
            // The reader is used only to test whether at least one row exists. The loop stops at
            // the first row.
            SqlDataReader sqlRead = FetchData(strName);
            
            while (sqlRead.Read())
            {
                boolChkExist = true;
                break;
            }
            sqlRead.Close();

            if (boolChkExist == true)
            {
                // An existing report fixes its layout, so the layout list is set to the name
                // list's position and then disabled.
                cmb_ReportLayout.SelectedIndex = cmb_ReportName.SelectedIndex;
                cmb_ReportLayout.Enabled = false;
                GetData(cmb_ReportName.Text);
                CreatePane();
            }
            // Gives a default layout file name from the report name when the layout box is blank.
            // Example: Payroll becomes Payroll.Rpt.
            if (cmb_ReportName.Text !="" && cmb_ReportLayout.Text.Trim() =="")
                cmb_ReportLayout.Text = cmb_ReportName.Text + ".Rpt";
        }
        /// <summary>
        /// Handles a change of report source. If the current report has no saved rows for this
        /// source, it reloads the defaults from the source and rebuilds the tree. Then it
        /// regenerates and saves each pane and shows the first one.
        /// </summary>
        private void cmb_ReportSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            boolAccessReport = true;
            btn_Preview.Enabled = true;
            btn_Ok.Enabled = true;
            bool boolChkExist =false;
            // GetData sets boolRptExist while it writes the source box, so a change made by
            // loading does not reload defaults over the rows just loaded.
            if (boolRptExist == false)
            {
                SqlDataReader sqlRead = null;
                Connection = BriteRel.Conn;
                // Only the first row is looked at. If its source differs from the chosen one, or
                // there are no rows, boolChkExist stays false.
                sqlRead = FetchData(cmb_ReportName.Text);
                while (sqlRead.Read())
                {
                    if (sqlRead["ReportSourceName"].ToString() != cmb_ReportSource.Text)
                        break;
                    boolChkExist = true;
                    break;
                }

                sqlRead.Close();
                // With no matching saved settings, the entries are refilled from the source's
                // defaults, and the form is marked as changed.
                if (boolChkExist == false)
                {
                    FillStruct(cmb_ReportSource.Text);                
                    CreatePane();
                    boolDataChanged = true;
                }
            }

            try
            {
                // Walks every tree node except the last, building each node's pane and saving its
                // values back.
                for (int intN = 0; intN < tvw_ReportDetails.Nodes.Count - 1; intN++)
                {
                    GeneratePaneDetails(tvw_ReportDetails.Nodes[intN].Text);
                    SavePaneDetails(tvw_ReportDetails.Nodes[intN].Text);
                }
                // The panel is cleared and the first node's pane is rebuilt, so the form shows
                // that pane. If the tree is empty, Nodes[0] throws, and the empty catch hides it.
                ClearPanel();

                GeneratePaneDetails(tvw_ReportDetails.Nodes[0].Text);
            }
            catch
            {
            }
            btn_Preview.Enabled = true;
        }
        /// <summary>
        /// Rebuilds the node tree from the TreeNode entries and shows the first node's pane. If no
        /// entry qualifies, Nodes[0] throws, and the error is shown as an information message.
        /// </summary>
        private void CreatePane()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Gets the lookup name for the current source into strCallLook and clears
                // strPrvNode before the tree is rebuilt.
                strCallLook = RptFunc.GetLookUpName(cmb_ReportSource.Text);
                strPrvNode = "";
                // DisableCbxEvents is true while the tree nodes are cleared and added, and is
                // reset before the first node is selected.
                DisableCbxEvents = true;
                tvw_ReportDetails.Nodes.Clear();
                for (int intN = 0; intN < ReportStruct.Length; intN++)
                {
                    if (ReportStruct[intN].strType == "")
                        break;
                    // Only TreeNode entries with strShowControl "0" become tree nodes, added in
                    // array order.
                    if (ReportStruct[intN].strType == "TreeNode" && ReportStruct[intN].strShowControl == "0")
                        tvw_ReportDetails.Nodes.Add(ReportStruct[intN].strNode);
                }
                tvw_ReportDetails.Refresh();
                DisableCbxEvents = false;
                // Selecting the first node and generating its pane makes that node the current
                // one, and strPrvNode records its text.
                tvw_ReportDetails.SelectedNode = tvw_ReportDetails.Nodes[0];
                GeneratePaneDetails(tvw_ReportDetails.SelectedNode.Text);
                strPrvNode = tvw_ReportDetails.Nodes[0].Text;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                RelateMessage.MsgInformation("Open Report Setup " + ex.ToString());
            }
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Empties the form. It disables Preview and OK, clears the tree and disposes every panel
        /// control.
        /// </summary>
        private void DeletePanel()
        {
            btn_Preview.Enabled = false;
            btn_Ok.Enabled = false;
            tvw_ReportDetails.Nodes.Clear();
            // Goes from last to first because disposing a control removes it from the Controls
            // collection, which would shift the indexes of a forward loop.
            for (int intN = pnl_ReportDetails.Controls.Count - 1; intN >= 0; intN--)
                pnl_ReportDetails.Controls[intN].Dispose();
        }     
        /// <summary>
        /// Opens the column-settings dialog with the selected ColumnSettings entries, and writes
        /// back the width, order and alignment the user confirms.
        /// </summary>
        private void ColSettingsClick(object sender, EventArgs e)
        {
            if ("Column Settings" == "Column Settings")
            {
                int intJ, intArrayPos;

                // The 100-row arColumns grid is rebuilt only when boolColSettingChange is set.
                // Otherwise the grid from the last run is shown again.
                if (boolColSettingChange == true)
                {
                    for (int intN = 0; intN < 100; intN++)
                    {
                        arColumns[intN, 0] = "";
                        arColumns[intN, 1] = "";
                        arColumns[intN, 2] = "";
                    }
                    for (int intN = 0; intN < ReportStruct.Length; intN++)
                    {
                        if (ReportStruct[intN].strType == "ColumnSettings" && ReportStruct[intN].strSelected == "Y")
                        {
                            // Each selected column goes in the grid row equal to its order, using
                            // intCurrentOrder when that is non-zero. An order outside the array's
                            // bounds throws IndexOutOfRangeException.
                            intArrayPos = ReportStruct[intN].intOrder;
                            if (ReportStruct[intN].intCurrentOrder != 0)
                                intArrayPos = ReportStruct[intN].intCurrentOrder;
                            // The grid's three columns hold caption, width as text, and the
                            // strDefault value, which the dialog result below fills with
                            // alignment.
                            arColumns[intArrayPos, 0] = ReportStruct[intN].strCaption;
                            arColumns[intArrayPos, 1] = ReportStruct[intN].intWidth.ToString();
                            arColumns[intArrayPos, 2] = ReportStruct[intN].strDefault;
                        }
                    }
                    boolColSettingChange = false;
                }

                frm_CS.Orientation = GetOrientation();
                frm_CS.Init(arColumns);
                // Changes are applied only when the dialog returns OK. Cancel leaves the entries
                // and the grid untouched.
                if (frm_CS.ShowDialog() == DialogResult.OK)
                {
                    // The dialog's text, width, order and alignment lists are indexed together by
                    // intJ. Each caption is matched to the first ColumnSettings entry with that
                    // caption.
                    for (intJ = 0; intJ < frm_CS.arColumnText.Count; intJ++)
                    {
                        for (int intN = 0; intN < ReportStruct.Length; intN++)
                        {
                            if (ReportStruct[intN].strType == "ColumnSettings" && ReportStruct[intN].strCaption == frm_CS.arColumnText[intJ].ToString())
                            {
                                try
                                {
                                    // The order is written to both intOrder and intCurrentOrder.
                                    // If a conversion fails, the catch keeps the fields already
                                    // assigned and skips the rest for that entry.
                                    ReportStruct[intN].intWidth = Convert.ToInt32(frm_CS.arColumnWidth[intJ].ToString());
                                    ReportStruct[intN].intOrder = Convert.ToInt32(frm_CS.arColumnOrder[intJ].ToString());
                                    ReportStruct[intN].intCurrentOrder = Convert.ToInt32(frm_CS.arColumnOrder[intJ].ToString());

                                    ReportStruct[intN].strDefault = frm_CS.arColumnAlignment[intJ].ToString();
                                }
                                catch
                                {
                                }
                                // Only the first entry with a matching caption is updated.
                                break;
                            }
                        }
                    }
                    // Rebuilds the grid from the updated entries, so the next opening of the
                    // dialog reflects the confirmed values.
                    for (int intN = 0; intN < 100; intN++)
                    {
                        arColumns[intN, 0] = "";
                        arColumns[intN, 1] = "";
                        arColumns[intN, 2] = "";
                    }
                    for (int intN = 0; intN < ReportStruct.Length; intN++)
                    {
                        if (ReportStruct[intN].strType == "ColumnSettings" && ReportStruct[intN].strSelected == "Y")
                        {
                            intArrayPos = ReportStruct[intN].intOrder;
                            if (ReportStruct[intN].intCurrentOrder != 0)
                                intArrayPos = ReportStruct[intN].intCurrentOrder;
                            arColumns[intArrayPos, 0] = ReportStruct[intN].strCaption;
                            arColumns[intArrayPos, 1] = ReportStruct[intN].intWidth.ToString();
                            arColumns[intArrayPos, 2] = ReportStruct[intN].strDefault;
                        }
                    }


                    frm_CS.Close();

                }
            }
        }
        /// <summary>
        /// Returns an open reader over all saved settings rows in Tag order, filtered by source
        /// name when one is given. The caller must read and close it. It returns null after showing
        /// a SqlException.
        /// </summary>
        private SqlDataReader FetchCustomReports(string strTempRep)
        {
            Cursor.Current = Cursors.WaitCursor;
            // A blank or whitespace-only source name adds no WHERE clause, so every report's rows
            // are returned.
            string strSQL = "SELECT * FROM PTAXReportSettings ";
            if (strTempRep.Trim() != "")
                strSQL += "where ReportSourceName=@ReportSourceName ";
            strSQL += "Order By Tag ";

            if (sqlConn.State != ConnectionState.Closed)
                sqlConn.Close();

            SqlCommand sqlComm = new SqlCommand();
            sqlComm.CommandText = strSQL;
            if (strTempRep.Trim() != "")
            {
                sqlComm.Parameters.Add(new SqlParameter("@ReportSourceName", SqlDbType.VarChar));
                sqlComm.Parameters["@ReportSourceName"].Value = strTempRep;
            }
            sqlComm.Connection = sqlConn;

            // The shared connection stays open after the reader is returned. The other methods
            // here close it before their next Open.
            try
            {
                sqlComm.Connection.Open();

                SqlDataReader sqlRead = sqlComm.ExecuteReader();                        
                Cursor.Current = Cursors.Default;
                return sqlRead;
            }
            catch (SqlException sqlexc)
            {
                Cursor.Current = Cursors.Default;
                RelateMessage.MsgError(sqlexc.Message);
                sqlComm.Dispose();
                return null;
            }   
        }
        /// <summary>
        /// Loads a saved report's settings into both ReportStruct and SourceStruct in Tag order,
        /// after emptying ReportStruct. More rows than the arrays hold would throw
        /// IndexOutOfRangeException.
        /// </summary>
        private void GetData(string strVal)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Clearing first means slots past the loaded rows keep an empty strType, which ends
            // the later loops.
            ClearReportStruct();
            int intN;
            SqlDataReader sqlRead = null;

            Connection = BriteRel.Conn;
            sqlRead = FetchData(strVal);

            intN = 0;
            // If FetchData returned null after an SQL error, this Read call throws.
            while (sqlRead.Read())
            {
                // The source box is set only once, from the first row. The boolRptExist guard
                // stops the source-change handler from reloading defaults over these rows.
                if (intN == 0)
                {
                    boolRptExist = true;
                    cmb_ReportSource.Text = sqlRead["ReportSourceName"].ToString();
                    boolRptExist = false;
                }
                // The numeric columns are read as text and converted. A NULL becomes an empty
                // string, and Convert.ToInt32 then throws FormatException.
                ReportStruct[intN].strType = sqlRead["Type"].ToString();
                ReportStruct[intN].strNode = sqlRead["Node"].ToString();
                ReportStruct[intN].strParent = sqlRead["Parent"].ToString();
                ReportStruct[intN].strCaption = sqlRead["Caption"].ToString();
                ReportStruct[intN].strColumnType = sqlRead["ColumnType"].ToString();
                ReportStruct[intN].strColumn = sqlRead["ColumnName"].ToString();
                ReportStruct[intN].strSelected = sqlRead["Selected"].ToString();
                ReportStruct[intN].strDefault = sqlRead["DefaultValues"].ToString();
                ReportStruct[intN].strValidation = sqlRead["Validation"].ToString();
                ReportStruct[intN].intOrder = Convert.ToInt32(sqlRead["ControlOrder"].ToString());
                ReportStruct[intN].intWidth = Convert.ToInt32(sqlRead["Width"].ToString());
                ReportStruct[intN].intTag = Convert.ToInt32(sqlRead["Tag"].ToString());
                ReportStruct[intN].intGroup = Convert.ToInt32(sqlRead["ControlGroup"].ToString());
                ReportStruct[intN].strPrompt = sqlRead["PromptFor"].ToString();
                ReportStruct[intN].strOptions = sqlRead["Options"].ToString();
                ReportStruct[intN].strShowControl = sqlRead["ShowControlIn"].ToString();

                // SourceStruct gets the same field values for each loaded row as ReportStruct.
                SourceStruct[intN].strType = sqlRead["Type"].ToString();
                SourceStruct[intN].strNode = sqlRead["Node"].ToString();
                SourceStruct[intN].strParent = sqlRead["Parent"].ToString();
                SourceStruct[intN].strCaption = sqlRead["Caption"].ToString();
                SourceStruct[intN].strColumnType = sqlRead["ColumnType"].ToString();
                SourceStruct[intN].strColumn = sqlRead["ColumnName"].ToString();
                SourceStruct[intN].strSelected = sqlRead["Selected"].ToString();
                SourceStruct[intN].strDefault = sqlRead["DefaultValues"].ToString();
                SourceStruct[intN].strValidation = sqlRead["Validation"].ToString();
                SourceStruct[intN].intOrder = Convert.ToInt32(sqlRead["ControlOrder"].ToString());
                SourceStruct[intN].intWidth = Convert.ToInt32(sqlRead["Width"].ToString());
                SourceStruct[intN].intTag = Convert.ToInt32(sqlRead["Tag"].ToString());
                SourceStruct[intN].intGroup = Convert.ToInt32(sqlRead["ControlGroup"].ToString());
                SourceStruct[intN].strPrompt = sqlRead["PromptFor"].ToString();
                SourceStruct[intN].strShowControl = sqlRead["ShowControlIn"].ToString();
                SourceStruct[intN].strOptions = sqlRead["Options"].ToString();

                intN++;
            }                
            sqlRead.Close();
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Returns an open reader over one report's settings rows in Tag order, or null after
        /// showing a SqlException. The caller reads and closes it.
        /// </summary>
        private SqlDataReader FetchData(string strRptName)
        {
            string strSQL = "SELECT * FROM PTAXReportSettings  WHERE ReportName = @ReportName  Order By Tag ";
            // Builds a new connection from BriteRel.ConnectionString instead of using the shared
            // sqlConn field.
            SqlConnection sqlConn = new SqlConnection (BriteRel.ConnectionString);

            if (sqlConn.State != ConnectionState.Closed)
                sqlConn.Close();

            SqlCommand sqlComm = new SqlCommand();
            sqlComm.CommandText = strSQL;
            sqlComm.Parameters.Add(new SqlParameter("@ReportName", SqlDbType.VarChar));
            sqlComm.Parameters["@ReportName"].Value = strRptName;
            sqlComm.Connection = sqlConn;

            try
            {
                sqlConn.Open();
                // Returns the reader while its connection is still open. Closing and opening the
                // shared sqlConn elsewhere does not affect it.
                return sqlComm.ExecuteReader();
            }
            catch (SqlException sqlexc)
            {
                RelateMessage.MsgError(sqlexc.Message);
                sqlComm.Dispose();
                return null;
            }   
        }
        /// <summary>
        /// Resets every ReportStruct slot, so strType is empty everywhere and loops that stop at an
        /// empty type see no data.
        /// </summary>
        private void ClearReportStruct()
        {
            for (int intN = 0; intN < ReportStruct.Length; intN++)
            {
                ReportStruct[intN].strType = "";
                ReportStruct[intN].strNode = "";
                ReportStruct[intN].strParent = "";
                ReportStruct[intN].strCaption = "";
                ReportStruct[intN].strColumnType = "";
                ReportStruct[intN].strColumn = "";
                ReportStruct[intN].strOptions = "";
                ReportStruct[intN].strSelected = "";
                ReportStruct[intN].strDefault = "";
                ReportStruct[intN].strValidation = "";
                ReportStruct[intN].intOrder = 0;
                ReportStruct[intN].intWidth = 0;
                ReportStruct[intN].intTag = 0;
                ReportStruct[intN].intGroup = 0;
                ReportStruct[intN].strShowControl = "";
                // The prompt is reset to "0" rather than to an empty string like the other text
                // fields.
                ReportStruct[intN].strPrompt = "0";
            }
        }
        /// <summary>
        /// Deletes saved PTAXReportValues rows for a report, either for all staff or only for the
        /// rows with StaffID 0.
        /// </summary>
        public void DeleteData2(string strRptName, bool boolAllStaff)
        {
            String strSQL = "";
            // The two statements differ only in the StaffID filter. The StaffID parameter is added
            // only for the filtered one.
            if (boolAllStaff == true)
            {
               strSQL = "DELETE FROM PTAXReportValues WHERE ReportName = @ReportName";
            }
            else
            {
               strSQL = "DELETE FROM PTAXReportValues WHERE ReportName = @ReportName and StaffID=@StaffID";
            }
            if (sqlConn.State != ConnectionState.Closed)
                sqlConn.Close();

            SqlCommand sqlComm = new SqlCommand();
            sqlComm.CommandText = strSQL;
            SqlTransaction sqlTran = null;
            sqlComm.Parameters.Add(new SqlParameter("@ReportName", SqlDbType.VarChar));
            if (boolAllStaff == false)
            {
                sqlComm.Parameters.Add(new SqlParameter("@StaffID", SqlDbType.Int));
            }
            sqlComm.Parameters["@ReportName"].Value = strRptName;
            if (boolAllStaff == false)
            {
                // The filtered delete always targets StaffID 0.
                sqlComm.Parameters["@StaffID"].Value = 0;
            }
            sqlComm.Connection = sqlConn;

            try
            {
                sqlComm.Connection.Open();
                sqlTran = sqlComm.Connection.BeginTransaction();
                sqlComm.Transaction = sqlTran;
                sqlComm.ExecuteNonQuery();
                sqlTran.Commit();
            }
            catch (SqlException sqlexc)
            {
                sqlTran.Rollback();
                sqlComm.Dispose();
                sqlTran.Dispose();
                RelateMessage.MsgError(sqlexc.Message);
            }
            finally
            {
                sqlComm.Dispose();
                sqlTran.Dispose();
            }
        }
        private void GetCustomReports()
        {
        }
        /// <summary>
        /// Returns the part of a name before its first dot, or the whole name if it has no dot.
        /// Examples: Payroll.Rpt gives Payroll, and a.b.c gives a. An empty input returns empty.
        /// </summary>
        private string GetFileName(string strCol)
        {
            int intI;
            string strTempCol = strCol;
            string strFile = "";

            // Returns early for an empty string. A null input would throw at the length check
            // below.
            if (strCol == "") return "";

            // Only the first dot counts, so later dots are ignored.
            for (intI = 0; intI < strTempCol.Length; intI++)
            {
                if (strTempCol[intI] == '.')
                {
                    strFile = strTempCol.Substring(0,intI);
                    break;
                }
            }
            // A leading dot gives an empty prefix, so .Rpt comes back unchanged.
            if (strFile == "")
                strFile = strTempCol;

            return strFile;
        }
        /// <summary>
        /// Builds an input mask from the current culture's short date pattern and replaces every
        /// day, month and year letter with 9. Example: dd/MM/yyyy becomes 99/99/9999, and
        /// yyyy-MM-dd becomes 9999-99-99.
        /// </summary>
        private string GetDateMask()
        {
            string strChar;
            // The pattern is upper-cased so that d, M and y can each be matched as D, M and Y.
            string strDate = System.Globalization.DateTimeFormatInfo.CurrentInfo.ShortDatePattern.ToString().ToUpper();
            strChar = System.Globalization.DateTimeFormatInfo.CurrentInfo.DateSeparator.ToString();
            string strVal = "";
            string strTemp1 = "";
            string strTemp2 = "";
            int intcount = 0;

            try
            {
                // Compares single characters with the separator, so a separator longer than one
                // character never matches. The empty result then falls back to dd/MM/yyyy.
                for (int intI = 0; intI < strDate.Length; intI++)
                {
                    if (strDate.Substring(intI, 1) == strChar)
                    {
                        // A separator at the very start ends the scan before anything is recorded.
                        if (intI == 0)
                            break;
                        intcount += 1;
                        if (intcount == 1)
                        {
                            if (strDate.Substring(intI - 1, 1) == "D")
                                strVal = "dd";
                            if (strDate.Substring(intI - 1, 1) == "M")
                                strVal = "MM";
                            if (strDate.Substring(intI - 1, 1) == "Y")
                                strVal = "yyyy";
                        }
                        if (intcount == 2)
                        {
                            if (strDate.Substring(intI - 1, 1) == "D")
                                strTemp1 = "dd";
                            if (strDate.Substring(intI - 1, 1) == "M")
                                strTemp1 = "MM";
                            if (strDate.Substring(intI - 1, 1) == "Y")
                                strTemp1 = "yyyy";

                            // At the second separator, the letter before it gives the middle part
                            // and the letter after it gives the last part. For example, M/D/YYYY
                            // becomes MM, dd and yyyy in that order.
                            if (intI < strDate.Length - 1)
                            {
                                if (strDate.Substring(intI + 1, 1) == "D")
                                    strTemp2 = "dd";
                                if (strDate.Substring(intI + 1, 1) == "M")
                                    strTemp2 = "MM";
                                if (strDate.Substring(intI + 1, 1) == "Y")
                                    strTemp2 = "yyyy";
                            }
                        }
                    }
                }
                // Rebuilds the pattern as three parts joined by the culture's separator. If any of
                // d, M or y is missing, it falls back to dd/MM/yyyy.
                strDate = strVal + strChar + strTemp1 + strChar + strTemp2;
                //Check  any Value is missing
                if (strDate.IndexOf("d") < 0 || strDate.IndexOf("M") < 0 || strDate.IndexOf("y") < 0)
                    strDate = "dd/MM/yyyy";
            }
            catch
            {
                strDate = "dd/MM/yyyy";
            }

            // Only the letters are replaced, so the separator stays in the mask.
            return strDate.Replace("d", "9").Replace("M", "9").Replace("y", "9");
        }
        /// <summary>
        /// Stores the report name, layout, source and parent report in the form's fields and sets
        /// boolDefault.
        /// </summary>
        public void Init(string strRptName, string strRptLayout, string strRptSource, string strParentRpt)
        {
            boolDefault = true;
            strReportName = strRptName;
            strReportLayout = strRptLayout;
            strReportSource = strRptSource;
            strParentReport = strParentRpt;
        }
        /// <summary>
        /// Returns the report to its source defaults. It deletes the StaffID 0 values and all saved
        /// settings, refills both arrays from RprSource, and then rebuilds the tree and panes.
        /// </summary>
        private void btn_Reset_Click(object sender, EventArgs e)
        {
            Connection = BriteRel.Conn;
            // Connection is reassigned before each delete call.
            DeleteData2(cmb_ReportName.Text,false);
            Connection = BriteRel.Conn;
            DeleteData(cmb_ReportName.Text);

            // CopyTo overwrites both arrays from slot 0. It throws ArgumentException if either
            // array is shorter than RptStruct, and leaves later slots as they were.
            RprSource.FillStruct(cmb_ReportSource.Text);
            RprSource.RptStruct.CopyTo(SourceStruct, 0);
            RprSource.RptStruct.CopyTo(ReportStruct, 0);

            CreatePane();
            try
            {
                // Visits every node except the last, as in the source-change handler. The empty
                // catch hides failures, including an empty tree.
                for (int intN = 0; intN < tvw_ReportDetails.Nodes.Count - 1; intN++)
                {
                    GeneratePaneDetails(tvw_ReportDetails.Nodes[intN].Text);
                    SavePaneDetails(tvw_ReportDetails.Nodes[intN].Text);

                }
                ClearPanel();
                GeneratePaneDetails(tvw_ReportDetails.Nodes[0].Text);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Returns the text before the first SEPARATOR, or the whole string when there is none. The
        /// -1 from IndexOf makes Substring throw, and the catch returns the input unchanged.
        /// </summary>
        private static string GetCodeCombo(string strCodeDescValue)
        {
            try
            {
                int intI = strCodeDescValue.IndexOf(SEPARATOR);
                return strCodeDescValue.Substring(0, intI);
            }
            catch
            {
                // A null input also lands here and comes back as null.
                return strCodeDescValue;
            }
        }
        /// <summary>
        /// Copies the access-group text from the memo box into strAccessGroups, which InsertData
        /// writes on every settings row.
        /// </summary>
        private void lbl_AccessGroups_Click(object sender, EventArgs e)
        {
            strAccessGroups = memo_AccessGroups.Text;
        }       
        private void lbl_1_Click(object sender, EventArgs e)
        {
            CallLookUp(sender);
        }
        private void btnDateFrom_Click(object sender, EventArgs e)
        {
            CallPeriodLookUp(sender);
        }
        /// <summary>
        /// Searches the panel for the first control whose type name is RELATECOMBOBOX in any case
        /// and whose Tag matches the clicked label's Tag after trimming. If one is found, it sets
        /// boolChanged and does nothing else.
        /// </summary>
        private void CallLookUp(object sender)
        {
            Label c = sender as Label;
            object o = c.Tag;

            // Matching stops at the first control found, so any later controls with the same Tag
            // are not examined.
            for (int intN = 0; intN <= pnl_ReportDetails.Controls.Count - 1; intN++)
            {
                if (pnl_ReportDetails.Controls[intN].GetType().Name.ToUpper() == "RELATECOMBOBOX" && pnl_ReportDetails.Controls[intN].Tag.ToString().Trim() == o.ToString().Trim())
                {
                    boolChanged = true;
                    break;
                }

            }
        }
        #endregion
    }
}
