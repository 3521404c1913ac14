using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace Personal_TAX
{
    // The part of frm_DataMiningDlg that no piece held: its controls, and the load, check and
    // save of a query (PTaxDataMining with its condition rows in PTaxDataMiningDetail).
    public partial class frm_DataMiningDlg : frm_Master
    {
        /// <summary>
        /// The SELECT the field tree was built from (PopulateClientSQL / PopulateStaffSQL). The
        /// saved query runs over it.
        /// </summary>
        private string strSourceSQL = "";

        #region Load, check and save

        /// <summary>
        /// Fills the header controls from the saved query intRecID; the ticked fields are kept in
        /// strSelectedFld for PopulateTableFields.
        /// </summary>
        private void LoadQryData()
        {
            Connection = BriteRel.Conn;
            if (sqlConn.State != ConnectionState.Closed)
            {
                sqlConn.Close();
            }
            SqlDataReader objRdr = null;
            SqlCommand cmdObj = new SqlCommand("SELECT * FROM PTaxDataMining WHERE ID = @ID", sqlConn);
            cmdObj.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int));
            cmdObj.Parameters["@ID"].Value = intRecID;
            try
            {
                sqlConn.Open();
                objRdr = cmdObj.ExecuteReader();
                if (objRdr.Read())
                {
                    strQryDesc = objRdr["QryDesc"].ToString().Trim();
                    txt_QryDescription.Text = strQryDesc;
                    cmb_QryGroup.Text = objRdr["QryGroup"].ToString();
                    cmb_SourceInfo.Text = objRdr["QrySource"].ToString();
                    chk_Brackets.Checked = objRdr["ShowBrakets"].ToString().Trim() == "Y";
                    memo_SQLBuilder.Text = objRdr["QryEnglish"].ToString();
                    memo_SQL.Text = objRdr["QrySQL"].ToString();
                    strSelectedFld = objRdr["SelectedField"].ToString().Trim();
                    if (objRdr["LastRunDate"] != DBNull.Value)
                    {
                        txt_LastRun.DateTime = Convert.ToDateTime(objRdr["LastRunDate"]);
                    }
                    if (objRdr["LastRunBy"] != DBNull.Value)
                    {
                        txt_RunBy.Text = RelateFunctions.GetString("Staff", "Code", SetIntegerValue(objRdr["LastRunBy"]));
                    }
                    txt_OptionRun.Text = objRdr["OptionRun"].ToString();
                    if (objRdr["RecordsAffected"] != DBNull.Value)
                    {
                        txt_NumRec.Value = (System.Decimal)SetIntegerValue(objRdr["RecordsAffected"]);
                    }
                }
                objRdr.Close();
            }
            catch (SqlException ex)
            {
                Cursor.Current = Cursors.Default;
                RelateMessage.ShowException("Open Data Mining Record", ex.Message);
            }
            sqlConn.Close();
            cmdObj.Dispose();
            boolChange = false;
        }

        /// <summary>
        /// A query needs a description, a source and at least one ticked field, and its
        /// conditions must be complete.
        /// </summary>
        private bool ValidateData()
        {
            if (txt_QryDescription.Text.Trim() == "")
            {
                RelateMessage.MsgInformation("Please enter the query description.");
                tbc_Query.SelectedTabPage = tbp_QueryDetails;
                txt_QryDescription.Focus();
                return false;
            }
            if (cmb_SourceInfo.Text.Trim() == "")
            {
                RelateMessage.MsgInformation("Please select the source information.");
                tbc_Query.SelectedTabPage = tbp_QueryDetails;
                cmb_SourceInfo.Focus();
                return false;
            }
            if (!RefreshGrid())
            {
                RelateMessage.MsgInformation("Please complete the query conditions.");
                tbc_Query.SelectedTabPage = tbp_QueryBuilder;
                return false;
            }
            if (GetSelectedField() == "")
            {
                RelateMessage.MsgInformation("Please select at least one field.");
                tbc_Query.SelectedTabPage = tbp_QueryFields;
                return false;
            }
            return true;
        }

        /// <summary>
        /// The query run by the viewer: the saved SELECT with its conditions, over the source
        /// SELECT the fields came from.
        /// </summary>
        private string GetOrgSQL()
        {
            string strFrom = " FROM " + strTableName;
            int intPos = memo_SQL.Text.IndexOf(strFrom);
            if (intPos < 0 || strSourceSQL == "")
            {
                return memo_SQL.Text;
            }
            string strSource = strSourceSQL.Replace(" WHERE S.ID = 0 ", " ").Replace(" WHERE CL1.ID = 0 ", " WHERE 1 = 1 ");
            return memo_SQL.Text.Substring(0, intPos) + " FROM (" + strSource + ") " + strTableName + memo_SQL.Text.Substring(intPos + strFrom.Length);
        }

        /// <summary>
        /// Writes the query (new when intRecID is 0) and replaces its condition rows.
        /// </summary>
        private void SaveData()
        {
            GenerateSQLStatement();
            Connection = BriteRel.Conn;
            if (sqlConn.State != ConnectionState.Closed)
            {
                sqlConn.Close();
            }
            SqlTransaction trnTransaction = null;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                sqlConn.Open();
                trnTransaction = sqlConn.BeginTransaction();
                SqlCommand oCmd = new SqlCommand();
                oCmd.Connection = sqlConn;
                oCmd.Transaction = trnTransaction;
                if (intRecID == 0)
                {
                    oCmd.CommandText = "INSERT INTO PTaxDataMining (QryGroup, QryDesc, QrySource, QryEnglish, ShowBrakets, QrySQL, QryOrgSQL, SelectedField, CreatedBy, CreatedOn) "
                        + "VALUES (@QryGroup, @QryDesc, @QrySource, @QryEnglish, @ShowBrakets, @QrySQL, @QryOrgSQL, @SelectedField, @CreatedBy, @CreatedOn) SELECT @@IDENTITY AS ID";
                }
                else
                {
                    oCmd.CommandText = "UPDATE PTaxDataMining SET QryGroup = @QryGroup, QryDesc = @QryDesc, QrySource = @QrySource, QryEnglish = @QryEnglish, ShowBrakets = @ShowBrakets, "
                        + "QrySQL = @QrySQL, QryOrgSQL = @QryOrgSQL, SelectedField = @SelectedField WHERE ID = @ID";
                    oCmd.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int)).Value = intRecID;
                }
                oCmd.Parameters.Add(new SqlParameter("@QryGroup", SqlDbType.VarChar)).Value = cmb_QryGroup.Text.Trim();
                oCmd.Parameters.Add(new SqlParameter("@QryDesc", SqlDbType.VarChar)).Value = txt_QryDescription.Text.Trim();
                oCmd.Parameters.Add(new SqlParameter("@QrySource", SqlDbType.VarChar)).Value = cmb_SourceInfo.Text.Trim();
                oCmd.Parameters.Add(new SqlParameter("@QryEnglish", SqlDbType.NText)).Value = memo_SQLBuilder.Text;
                oCmd.Parameters.Add(new SqlParameter("@ShowBrakets", SqlDbType.VarChar)).Value = chk_Brackets.Checked ? "Y" : "N";
                oCmd.Parameters.Add(new SqlParameter("@QrySQL", SqlDbType.NText)).Value = memo_SQL.Text;
                oCmd.Parameters.Add(new SqlParameter("@QryOrgSQL", SqlDbType.NText)).Value = GetOrgSQL();
                oCmd.Parameters.Add(new SqlParameter("@SelectedField", SqlDbType.NText)).Value = GetSelectedField();
                oCmd.Parameters.Add(new SqlParameter("@CreatedBy", SqlDbType.VarChar)).Value = BriteRel.StaffID;
                oCmd.Parameters.Add(new SqlParameter("@CreatedOn", SqlDbType.DateTime)).Value = System.DateTime.Now;
                if (intRecID == 0)
                {
                    intRecID = SetIntegerValue(oCmd.ExecuteScalar());
                }
                else
                {
                    oCmd.ExecuteNonQuery();
                }

                oCmd.Parameters.Clear();
                oCmd.CommandText = "DELETE FROM PTaxDataMiningDetail WHERE MasterID = @MasterID";
                oCmd.Parameters.Add(new SqlParameter("@MasterID", SqlDbType.Int)).Value = intRecID;
                oCmd.ExecuteNonQuery();

                oCmd.CommandText = "INSERT INTO PTaxDataMiningDetail (MasterID, DataType, OrgField, OpenBrace, DisField, Condition, FieldValue, CloseBrace, Operator, CreatedBy, CreatedOn) "
                    + "VALUES (@MasterID, @DataType, @OrgField, @OpenBrace, @DisField, @Condition, @FieldValue, @CloseBrace, @Operator, @CreatedBy, @CreatedOn)";
                oCmd.Parameters.Add(new SqlParameter("@DataType", SqlDbType.VarChar));
                oCmd.Parameters.Add(new SqlParameter("@OrgField", SqlDbType.VarChar));
                oCmd.Parameters.Add(new SqlParameter("@OpenBrace", SqlDbType.VarChar));
                oCmd.Parameters.Add(new SqlParameter("@DisField", SqlDbType.VarChar));
                oCmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.VarChar));
                oCmd.Parameters.Add(new SqlParameter("@FieldValue", SqlDbType.VarChar));
                oCmd.Parameters.Add(new SqlParameter("@CloseBrace", SqlDbType.VarChar));
                oCmd.Parameters.Add(new SqlParameter("@Operator", SqlDbType.VarChar));
                oCmd.Parameters.Add(new SqlParameter("@CreatedBy", SqlDbType.VarChar)).Value = BriteRel.StaffID;
                oCmd.Parameters.Add(new SqlParameter("@CreatedOn", SqlDbType.DateTime)).Value = System.DateTime.Now;
                foreach (DataRow dr in dtbl.Rows)
                {
                    if (dr.RowState == DataRowState.Deleted || dr["FieldName"].ToString().Trim() == "")
                    {
                        continue;
                    }
                    oCmd.Parameters["@DataType"].Value = dr["DataType"].ToString().Trim();
                    oCmd.Parameters["@OrgField"].Value = dr["OrgField"].ToString().Trim();
                    oCmd.Parameters["@OpenBrace"].Value = dr["OpenBrace"].ToString().Trim();
                    oCmd.Parameters["@DisField"].Value = dr["FieldName"].ToString().Trim();
                    oCmd.Parameters["@Condition"].Value = dr["Condition"].ToString().Trim();
                    oCmd.Parameters["@FieldValue"].Value = dr["Value"].ToString().Trim();
                    oCmd.Parameters["@CloseBrace"].Value = dr["CloseBrace"].ToString().Trim();
                    oCmd.Parameters["@Operator"].Value = dr["Operator"].ToString().Trim();
                    oCmd.ExecuteNonQuery();
                }
                trnTransaction.Commit();
                oCmd.Dispose();
                strAddEdit = "Edit";
                boolChange = false;
            }
            catch (SqlException sqlExc)
            {
                if (trnTransaction != null)
                {
                    trnTransaction.Rollback();
                }
                RelateMessage.ShowException("Save Data Mining Record", sqlExc.Message);
            }
            sqlConn.Close();
            Cursor.Current = Cursors.Default;
        }

        private void tbn_Save_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (grd_Fields.ActiveEditor != null)
            {
                grd_Fields.PostEditor();
            }
            if (!ValidateData())
            {
                return;
            }
            SaveData();
        }

        /// <summary>
        /// Adds one field under its category node, unticked.
        /// </summary>
        private void AddChildNode(string strCategory, string strField, TreeListNode objNode)
        {
            grd_Fields.AppendNode(new object[] { strField, "Detail", false }, objNode);
            intRecCnt++;
        }

        /// <summary>
        /// Puts the pop-up calendar just below the Value cell being edited.
        /// </summary>
        private void PositionCalendar()
        {
            System.Drawing.Point ptCell = rgrdcntrl_QryBuider.PointToScreen(new System.Drawing.Point(0, 0));
            if (grdVew_QryBuider.ActiveEditor != null)
            {
                ptCell = grdVew_QryBuider.ActiveEditor.PointToScreen(new System.Drawing.Point(0, grdVew_QryBuider.ActiveEditor.Height));
            }
            frmCalendar.Location = ptCell;
        }

        private void Calendar_DateSelected(object sender, DateRangeEventArgs e)
        {
            SelectDate();
        }

        #endregion

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnl_Main = new System.Windows.Forms.Panel();
            this.pnp_Centre = new System.Windows.Forms.Panel();
            this.tbc_Query = new DevExpress.XtraTab.XtraTabControl();
            this.tbp_QueryDetails = new DevExpress.XtraTab.XtraTabPage();
            this.tbp_QueryFields = new DevExpress.XtraTab.XtraTabPage();
            this.tbp_QueryBuilder = new DevExpress.XtraTab.XtraTabPage();
            this.tbp_QuerySQL = new DevExpress.XtraTab.XtraTabPage();
            this.lbl_QryDescription = new System.Windows.Forms.Label();
            this.txt_QryDescription = new DevExpress.XtraEditors.TextEdit();
            this.lbl_QryGroup = new System.Windows.Forms.Label();
            this.cmb_QryGroup = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbl_SourceInfo = new System.Windows.Forms.Label();
            this.cmb_SourceInfo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbl_TaxYear = new System.Windows.Forms.Label();
            this.cmb_TaxYear = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.chk_IsTaxClient = new DevExpress.XtraEditors.CheckEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_LastRun = new DevExpress.XtraEditors.DateEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_RunBy = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_OptionRun = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_NumRec = new DevExpress.XtraEditors.CalcEdit();
            this.grd_Fields = new DevExpress.XtraTreeList.TreeList();
            this.colDescription = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colType = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colApplicable = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.persistentRepository2 = new DevExpress.XtraEditors.Repository.PersistentRepository(this.components);
            this.rpchk_Applicable = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.rpTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.chk_Brackets = new DevExpress.XtraEditors.CheckEdit();
            this.memo_SQLBuilder = new DevExpress.XtraEditors.MemoEdit();
            this.rgrdcntrl_QryBuider = new DevExpress.XtraGrid.GridControl();
            this.grdVew_QryBuider = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Repos_QryBuider = new DevExpress.XtraEditors.Repository.PersistentRepository(this.components);
            this.reptxt_OpenBrace = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repcmb_Field = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repcmb_Field1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repcmb_Condition = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.reptxt_Value = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repflt_Value = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repDt_Value = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repDt_Value1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.reptxt_CloseBrace = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repcmb_Operetor = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repCreditControl = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.grdcol_DataType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcol_OrgField = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcol_OpenBrace = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcol_Field = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcol_Condition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcol_Value = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcol_CloseBrace = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcol_Operator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.memo_SQL = new DevExpress.XtraEditors.MemoEdit();
            this.bMgrStaff = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.Repos_BarManager = new DevExpress.XtraEditors.Repository.PersistentRepository(this.components);
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.tbn_Save = new DevExpress.XtraBars.BarButtonItem();
            this.tbn_Run = new DevExpress.XtraBars.BarButtonItem();
            this.tbn_Delete = new DevExpress.XtraBars.BarButtonItem();
            this.tbn_SelectAll = new DevExpress.XtraBars.BarButtonItem();
            this.tbn_UnSelectAll = new DevExpress.XtraBars.BarButtonItem();
            this.tbn_ExpandAll = new DevExpress.XtraBars.BarButtonItem();
            this.tbn_CollapseAll = new DevExpress.XtraBars.BarButtonItem();
            this.ils_data = new DevExpress.Utils.ImageCollection(this.components);
            this.img_setting = new DevExpress.Utils.ImageCollection(this.components);
            this.SuspendLayout();
            // 
            // tool bar
            // 
            this.bMgrStaff.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.bMgrStaff.Controller = this.barAndDockingController1;
            this.bMgrStaff.DockControls.Add(this.barDockControl1);
            this.bMgrStaff.DockControls.Add(this.barDockControl2);
            this.bMgrStaff.DockControls.Add(this.barDockControl3);
            this.bMgrStaff.DockControls.Add(this.barDockControl4);
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.bMgrStaff.Form = this;
            this.bMgrStaff.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.tbn_Save, this.tbn_Run, this.tbn_Delete, this.tbn_SelectAll, this.tbn_UnSelectAll, this.tbn_ExpandAll, this.tbn_CollapseAll});
            this.bar1.BarName = "Tools";
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.tbn_Save),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbn_Run),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbn_Delete),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbn_SelectAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbn_UnSelectAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbn_ExpandAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbn_CollapseAll)});
            this.bar1.Text = "Tools";
            this.tbn_Save.Caption = "Save";
            this.tbn_Save.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbn_Save_ItemClick);
            this.tbn_Run.Caption = "Run";
            this.tbn_Run.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbn_Run_ItemClick);
            this.tbn_Delete.Caption = "Delete Row";
            this.tbn_Delete.Enabled = false;
            this.tbn_Delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbn_Delete_ItemClick);
            this.tbn_SelectAll.Caption = "Select All";
            this.tbn_SelectAll.Enabled = false;
            this.tbn_SelectAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbn_SelectAll_ItemClick);
            this.tbn_UnSelectAll.Caption = "Unselect All";
            this.tbn_UnSelectAll.Enabled = false;
            this.tbn_UnSelectAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbn_UnSelectAll_ItemClick);
            this.tbn_ExpandAll.Caption = "Expand All";
            this.tbn_ExpandAll.Enabled = false;
            this.tbn_ExpandAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbn_ExpandAll_ItemClick);
            this.tbn_CollapseAll.Caption = "Collapse All";
            this.tbn_CollapseAll.Enabled = false;
            this.tbn_CollapseAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbn_CollapseAll_ItemClick);
            // 
            // tbp_QueryDetails
            // 
            this.lbl_QryDescription.Location = new System.Drawing.Point(12, 16);
            this.lbl_QryDescription.Size = new System.Drawing.Size(110, 18);
            this.lbl_QryDescription.Text = "Description";
            this.txt_QryDescription.Location = new System.Drawing.Point(130, 14);
            this.txt_QryDescription.Size = new System.Drawing.Size(360, 20);
            this.txt_QryDescription.TextChanged += new System.EventHandler(this.txt_QryDescription_TextChanged);
            this.lbl_QryGroup.Location = new System.Drawing.Point(12, 42);
            this.lbl_QryGroup.Size = new System.Drawing.Size(110, 18);
            this.lbl_QryGroup.Text = "Group";
            this.cmb_QryGroup.Location = new System.Drawing.Point(130, 40);
            this.cmb_QryGroup.Size = new System.Drawing.Size(240, 20);
            this.cmb_QryGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_QryGroup.TextChanged += new System.EventHandler(this.cmb_QryGroup_TextChanged);
            this.lbl_SourceInfo.Location = new System.Drawing.Point(12, 68);
            this.lbl_SourceInfo.Size = new System.Drawing.Size(110, 18);
            this.lbl_SourceInfo.Text = "Source Information";
            this.cmb_SourceInfo.Location = new System.Drawing.Point(130, 66);
            this.cmb_SourceInfo.Size = new System.Drawing.Size(240, 20);
            this.cmb_SourceInfo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_SourceInfo.Properties.Items.AddRange(new object[] { "Client", "Staff" });
            this.cmb_SourceInfo.TextChanged += new System.EventHandler(this.cmb_SourceInfo_TextChanged);
            this.cmb_SourceInfo.SelectedIndexChanged += new System.EventHandler(this.cmb_SourceInfo_SelectedIndexChanged);
            this.cmb_SourceInfo.Leave += new System.EventHandler(this.cmb_SourceInfo_Leave);
            this.lbl_TaxYear.Location = new System.Drawing.Point(12, 94);
            this.lbl_TaxYear.Size = new System.Drawing.Size(110, 18);
            this.lbl_TaxYear.Text = "Tax Year";
            this.cmb_TaxYear.Location = new System.Drawing.Point(130, 92);
            this.cmb_TaxYear.Size = new System.Drawing.Size(120, 20);
            this.cmb_TaxYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_TaxYear.Properties.Items.Add("");
            for (int intYear = System.DateTime.Now.Year; intYear >= 2008; intYear--)
            {
                this.cmb_TaxYear.Properties.Items.Add(intYear.ToString());
            }
            this.cmb_TaxYear.SelectedIndexChanged += new System.EventHandler(this.cmb_TaxYear_SelectedIndexChanged);
            this.label5.Location = new System.Drawing.Point(12, 120);
            this.label5.Size = new System.Drawing.Size(110, 18);
            this.label5.Text = "Tax Clients Only";
            this.chk_IsTaxClient.Location = new System.Drawing.Point(130, 118);
            this.chk_IsTaxClient.Properties.Caption = "";
            this.chk_IsTaxClient.Size = new System.Drawing.Size(20, 20);
            this.label1.Location = new System.Drawing.Point(12, 160);
            this.label1.Size = new System.Drawing.Size(110, 18);
            this.label1.Text = "Last Run";
            this.txt_LastRun.Location = new System.Drawing.Point(130, 158);
            this.txt_LastRun.Size = new System.Drawing.Size(120, 20);
            this.txt_LastRun.Properties.ReadOnly = true;
            this.label2.Location = new System.Drawing.Point(12, 186);
            this.label2.Size = new System.Drawing.Size(110, 18);
            this.label2.Text = "Run By";
            this.txt_RunBy.Location = new System.Drawing.Point(130, 184);
            this.txt_RunBy.Size = new System.Drawing.Size(120, 20);
            this.txt_RunBy.Properties.ReadOnly = true;
            this.label3.Location = new System.Drawing.Point(12, 212);
            this.label3.Size = new System.Drawing.Size(110, 18);
            this.label3.Text = "Option Run";
            this.txt_OptionRun.Location = new System.Drawing.Point(130, 210);
            this.txt_OptionRun.Size = new System.Drawing.Size(120, 20);
            this.txt_OptionRun.Properties.ReadOnly = true;
            this.label4.Location = new System.Drawing.Point(12, 238);
            this.label4.Size = new System.Drawing.Size(110, 18);
            this.label4.Text = "Records";
            this.txt_NumRec.Location = new System.Drawing.Point(130, 236);
            this.txt_NumRec.Size = new System.Drawing.Size(120, 20);
            this.txt_NumRec.Properties.ReadOnly = true;
            this.tbp_QueryDetails.Text = "Query Details";
            this.tbp_QueryDetails.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lbl_QryDescription, this.txt_QryDescription, this.lbl_QryGroup, this.cmb_QryGroup, this.lbl_SourceInfo, this.cmb_SourceInfo,
            this.lbl_TaxYear, this.cmb_TaxYear, this.label5, this.chk_IsTaxClient, this.label1, this.txt_LastRun, this.label2, this.txt_RunBy,
            this.label3, this.txt_OptionRun, this.label4, this.txt_NumRec});
            // 
            // tbp_QueryFields: the field tree (Description, Type, Applicable)
            // 
            this.colDescription.Caption = "Field";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 0;
            this.colDescription.Width = 300;
            this.colType.Caption = "Type";
            this.colType.FieldName = "Type";
            this.colType.Name = "colType";
            this.colType.Visible = false;
            this.colApplicable.Caption = "Select";
            this.colApplicable.ColumnEdit = this.rpchk_Applicable;
            this.colApplicable.FieldName = "Applicable";
            this.colApplicable.Name = "colApplicable";
            this.colApplicable.Visible = true;
            this.colApplicable.VisibleIndex = 1;
            this.colApplicable.Width = 60;
            this.persistentRepository2.Items.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rpchk_Applicable, this.rpTextEdit, this.repositoryItemTextEdit1, this.repositoryItemTextEdit2});
            this.rpTextEdit.ReadOnly = true;
            this.grd_Fields.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colDescription, this.colType, this.colApplicable});
            this.grd_Fields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_Fields.ExternalRepository = this.persistentRepository2;
            this.grd_Fields.Name = "grd_Fields";
            this.grd_Fields.CustomNodeCellEdit += new DevExpress.XtraTreeList.GetCustomNodeCellEditEventHandler(this.grd_Fields_CustomNodeCellEdit);
            this.tbp_QueryFields.Text = "Fields";
            this.tbp_QueryFields.Controls.Add(this.grd_Fields);
            // 
            // tbp_QueryBuilder: condition grid, brackets option and the readable query
            // 
            this.Repos_QryBuider.Items.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.reptxt_OpenBrace, this.repcmb_Field, this.repcmb_Field1, this.repcmb_Condition, this.reptxt_Value, this.repflt_Value,
            this.repDt_Value, this.repDt_Value1, this.reptxt_CloseBrace, this.repcmb_Operetor, this.repCreditControl});
            this.reptxt_OpenBrace.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.reptxt_OpenBrace_KeyPress);
            this.reptxt_OpenBrace.Leave += new System.EventHandler(this.reptxt_OpenBrace_Leave);
            this.reptxt_OpenBrace.EditValueChanged += new System.EventHandler(this.reptxt_OpenBrace_ValueChanged);
            this.repcmb_Field.EditValueChanged += new System.EventHandler(this.repcmb_Field_EditValueChanged);
            this.repcmb_Field.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repcmb_Field_EditValueChanging);
            this.repcmb_Field1.NullText = "";
            this.repcmb_Field1.EditValueChanged += new System.EventHandler(this.repcmb_Field1_EditValueChanged);
            this.repcmb_Field1.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repcmb_Field1_EditValueChanging);
            this.repcmb_Condition.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repcmb_Condition.Leave += new System.EventHandler(this.repcmb_Condition_Leave);
            this.repcmb_Operetor.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.reptxt_CloseBrace.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.reptxt_CloseBrace_KeyPress);
            this.repDt_Value.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repDt_Value1_ButtonClick);
            this.grdcol_DataType.FieldName = "DataType";
            this.grdcol_DataType.Name = "grdcol_DataType";
            this.grdcol_DataType.Visible = false;
            this.grdcol_OrgField.FieldName = "OrgField";
            this.grdcol_OrgField.Name = "grdcol_OrgField";
            this.grdcol_OrgField.Visible = false;
            this.grdcol_OpenBrace.Caption = "(";
            this.grdcol_OpenBrace.ColumnEdit = this.reptxt_OpenBrace;
            this.grdcol_OpenBrace.FieldName = "OpenBrace";
            this.grdcol_OpenBrace.Name = "grdcol_OpenBrace";
            this.grdcol_OpenBrace.Visible = true;
            this.grdcol_OpenBrace.VisibleIndex = 0;
            this.grdcol_OpenBrace.Width = 40;
            this.grdcol_Field.Caption = "Field";
            this.grdcol_Field.ColumnEdit = this.repcmb_Field1;
            this.grdcol_Field.FieldName = "FieldName";
            this.grdcol_Field.Name = "grdcol_Field";
            this.grdcol_Field.Visible = true;
            this.grdcol_Field.VisibleIndex = 1;
            this.grdcol_Field.Width = 200;
            this.grdcol_Condition.Caption = "Condition";
            this.grdcol_Condition.ColumnEdit = this.repcmb_Condition;
            this.grdcol_Condition.FieldName = "Condition";
            this.grdcol_Condition.Name = "grdcol_Condition";
            this.grdcol_Condition.Visible = true;
            this.grdcol_Condition.VisibleIndex = 2;
            this.grdcol_Condition.Width = 150;
            this.grdcol_Value.Caption = "Value";
            this.grdcol_Value.ColumnEdit = this.reptxt_Value;
            this.grdcol_Value.FieldName = "Value";
            this.grdcol_Value.Name = "grdcol_Value";
            this.grdcol_Value.Visible = true;
            this.grdcol_Value.VisibleIndex = 3;
            this.grdcol_Value.Width = 150;
            this.grdcol_CloseBrace.Caption = ")";
            this.grdcol_CloseBrace.ColumnEdit = this.reptxt_CloseBrace;
            this.grdcol_CloseBrace.FieldName = "CloseBrace";
            this.grdcol_CloseBrace.Name = "grdcol_CloseBrace";
            this.grdcol_CloseBrace.Visible = true;
            this.grdcol_CloseBrace.VisibleIndex = 4;
            this.grdcol_CloseBrace.Width = 40;
            this.grdcol_Operator.Caption = "Operator";
            this.grdcol_Operator.ColumnEdit = this.repcmb_Operetor;
            this.grdcol_Operator.FieldName = "Operator";
            this.grdcol_Operator.Name = "grdcol_Operator";
            this.grdcol_Operator.Visible = true;
            this.grdcol_Operator.VisibleIndex = 5;
            this.grdcol_Operator.Width = 70;
            this.grdVew_QryBuider.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.grdcol_DataType, this.grdcol_OrgField, this.grdcol_OpenBrace, this.grdcol_Field, this.grdcol_Condition,
            this.grdcol_Value, this.grdcol_CloseBrace, this.grdcol_Operator});
            this.grdVew_QryBuider.GridControl = this.rgrdcntrl_QryBuider;
            this.grdVew_QryBuider.Name = "grdVew_QryBuider";
            this.grdVew_QryBuider.OptionsView.ShowGroupPanel = false;
            this.grdVew_QryBuider.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdVew_QryBuider_CellValueChanged);
            this.grdVew_QryBuider.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.grdVew_QryBuider_FocusedColumnChanged);
            this.grdVew_QryBuider.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdVew_QryBuider_FocusedRowChanged);
            this.grdVew_QryBuider.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.grdVew_QryBuider_InvalidRowException);
            this.grdVew_QryBuider.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.grdVew_QryBuider_InvalidValueException);
            this.grdVew_QryBuider.RowCellDefaultAlignment += new DevExpress.XtraGrid.Views.Base.RowCellAlignmentEventHandler(this.grdVew_QryBuider_RowCellDefaultAlignment);
            this.grdVew_QryBuider.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.grdVew_QryBuider_ValidatingEditor);
            this.rgrdcntrl_QryBuider.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rgrdcntrl_QryBuider.ExternalRepository = this.Repos_QryBuider;
            this.rgrdcntrl_QryBuider.MainView = this.grdVew_QryBuider;
            this.rgrdcntrl_QryBuider.Name = "rgrdcntrl_QryBuider";
            this.rgrdcntrl_QryBuider.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdVew_QryBuider });
            this.rgrdcntrl_QryBuider.Enter += new System.EventHandler(this.rgrdcntrl_QryBuider_Enter);
            this.rgrdcntrl_QryBuider.Leave += new System.EventHandler(this.rgrdcntrl_QryBuider_Leave);
            this.rgrdcntrl_QryBuider.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.rgrdcntrl_QryBuider_ProcessGridKey);
            this.rgrdcntrl_QryBuider.Validating += new System.ComponentModel.CancelEventHandler(this.rgrdcntrl_QryBuider_Validating);
            this.chk_Brackets.Dock = System.Windows.Forms.DockStyle.Top;
            this.chk_Brackets.Properties.Caption = "Show brackets";
            this.memo_SQLBuilder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memo_SQLBuilder.Properties.ReadOnly = true;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Height = 110;
            this.panel2.Controls.Add(this.memo_SQLBuilder);
            this.panel2.Controls.Add(this.chk_Brackets);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Controls.Add(this.rgrdcntrl_QryBuider);
            this.tbp_QueryBuilder.Text = "Query Builder";
            this.tbp_QueryBuilder.Controls.Add(this.panel1);
            this.tbp_QueryBuilder.Controls.Add(this.panel2);
            this.tbp_QueryBuilder.Resize += new System.EventHandler(this.tbp_QueryBuilder_Resize);
            // 
            // tbp_QuerySQL
            // 
            this.memo_SQL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memo_SQL.Properties.ReadOnly = true;
            this.tbp_QuerySQL.Text = "SQL";
            this.tbp_QuerySQL.Controls.Add(this.memo_SQL);
            // 
            // tbc_Query
            // 
            this.tbc_Query.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbc_Query.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbp_QueryDetails, this.tbp_QueryFields, this.tbp_QueryBuilder, this.tbp_QuerySQL});
            this.tbc_Query.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tbc_Query_SelectedPageChanged);
            this.pnp_Centre.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnp_Centre.Controls.Add(this.tbc_Query);
            this.pnl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Main.Controls.Add(this.pnp_Centre);
            // 
            // calendar pop-up for date values
            // 
            this.Calendar.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.Calendar_DateSelected);
            this.csDateFormat = System.Globalization.DateTimeFormatInfo.CurrentInfo.ShortDatePattern;
            this.csDateSeparator = System.Globalization.DateTimeFormatInfo.CurrentInfo.DateSeparator;
            // 
            // frm_DataMiningDlg
            // 
            this.ClientSize = new System.Drawing.Size(700, 480);
            this.Controls.Add(this.pnl_Main);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.Name = "frm_DataMiningDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Data Mining";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_DataMiningDlg_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_DataMiningDlg_FormClosing);
            this.Load += new System.EventHandler(this.frm_DataMiningDlg_Load);
            this.ResumeLayout(false);
        }
    }
}
