/*
 * Windows Forms dialog for defining a data-mining query over Client or Staff records. The user
 * ticks output fields in a two-level tree, adds WHERE conditions one row at a time in a grid, and
 * sees both a readable description (memo_SQLBuilder) and generated SQL (memo_SQL). The int
 * constructor creates the condition table behind the grid and fills the combo lists. In edit mode
 * it also loads the stored master and detail rows and ticks the stored fields. PopulateTableFields
 * runs the source SQL, records each result column's type in DataMinningQry and builds the field
 * tree from arrFill. RefreshGrid commits any pending grid edit and calls GenerateSQLStatement to
 * rebuild both memos. Each database helper takes the shared connection from BriteRel.Conn through
 * the Connection setter, closes it if it is open, and closes it again when finished.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;

using PT_BusinessLayer;
using PT_WinDataLayer;

namespace Personal_TAX
{
	public partial class frm_DataMiningDlg : frm_Master
	{
		#region Variable Declearation
		private string csDateSeparator;
		private string csDateFormat;
		private DateTime dtDate;

        private bool boolChange;
		private bool boolInvalidGridVal;

		/// <summary>
		/// Rows of the condition grid. The column order is DataType, OrgField, OpenBrace,
		/// FieldName, Condition, Value, CloseBrace, Operator, and GenerateQryBuilderTable adds its
		/// object arrays by position in this order.
		/// </summary>
		private DataTable dtbl;
		private DataTable dt;

        public int intRecID = 0;

		/// <summary>
		/// Two columns per row, read by PopulateTableFields. Index 0 holds a field name, with "0"
		/// marking an unused slot, and index 1 holds its category. Up to intMAXFill rows are
		/// scanned.
		/// </summary>
		private string[,] arrFill;
		private int intarrFill = 0;
		private int intRecCnt = 0;

		private Form frmCalendar = new Form();
		private Panel pnlCalendar = new Panel();
		private MonthCalendar Calendar = new MonthCalendar();

		/// <summary>
		/// Set by PopulateTableFields to "Client" or "Staff". GenerateSQLStatement uses it in both
		/// the readable prefix and the FROM clause.
		/// </summary>
		private string strTableName = "";
		private string strQryDesc = "";
		private string strQryFields = "";
		private string strQryJoins = "";
		/// <summary>
		/// Comma-separated field names that GenerateSelectedField ticks in the tree when a stored
		/// query is opened for edit.
		/// </summary>
		private string strSelectedFld = "";
		private string strCmbVal = "";

		/// <summary>
		/// Result of the last RefreshGrid call. It is false when committing the grid edit or
		/// regenerating the SQL threw.
		/// </summary>
		private bool boolUpdateRow = true;
        /// <summary>
        /// Either "Add" or "Edit", fixed once in the constructor. It decides whether
        /// PopulateTableFields clears the grid and which fields end up ticked.
        /// </summary>
        private string strAddEdit = "";
		/// <summary>
		/// Number of arrFill rows scanned, so arrFill needs at least this many rows with non-null
		/// entries.
		/// </summary>
		private int intMAXFill = 500;

		/// <summary>
		/// One entry per result column of the source SQL, indexed by column ordinal.
		/// PopulateTableFields writes each entry's strDataType.
		/// </summary>
		public StructQry[] DataMinningQry;

		private string strGeneralCat = "";
		private string strSelfEmpCat = "";
		private string strIrishRentalCat = "";
		private string strPAYECat = "";
		private string strForeignCat = "";
		private string strIrishOtherCat = "";
		private string strPersonalTaxCreditCat = "";
		private string strCalculationCat = "";
		private string strPaymentCat = "";
		private string strWorkFlowCat = "";

		/// <summary>
		/// When true, PopulateTableFields keeps the existing grid rows and tree nodes instead of
		/// clearing and rebuilding them.
		/// </summary>
		private bool boolFromTaxYear = false;

        private SqlConnection sqlConn;

        /// <summary>
        /// Write-only. Every database helper assigns BriteRel.Conn through it before using sqlConn.
        /// </summary>
        private SqlConnection Connection
        {
            set
            {
                this.sqlConn = value;
            }
        }
        #endregion
        private System.Windows.Forms.Panel pnl_Main;
        private System.Windows.Forms.Panel pnp_Centre;
        private DevExpress.XtraTab.XtraTabControl tbc_Query;
        private DevExpress.XtraTab.XtraTabPage tbp_QueryDetails;
        private DevExpress.XtraTab.XtraTabPage tbp_QuerySQL;
        private DevExpress.XtraTab.XtraTabPage tbp_QueryFields;
        private System.Windows.Forms.Label lbl_QryDescription;
        private DevExpress.XtraEditors.TextEdit txt_QryDescription;
        private System.Windows.Forms.Label lbl_QryGroup;
        private System.Windows.Forms.Label lbl_SourceInfo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraTab.XtraTabPage tbp_QueryBuilder;
        private DevExpress.XtraGrid.GridControl rgrdcntrl_QryBuider;
		private DevExpress.XtraEditors.Repository.PersistentRepository Repos_QryBuider;
        private DevExpress.XtraGrid.Views.Grid.GridView grdVew_QryBuider;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit reptxt_OpenBrace;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repcmb_Field;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repcmb_Condition;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit reptxt_Value;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit reptxt_CloseBrace;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repcmb_Operetor;
        private DevExpress.XtraGrid.Columns.GridColumn grdcol_OpenBrace;
        private DevExpress.XtraGrid.Columns.GridColumn grdcol_Field;
        private DevExpress.XtraGrid.Columns.GridColumn grdcol_Condition;
        private DevExpress.XtraGrid.Columns.GridColumn grdcol_Value;
        private DevExpress.XtraGrid.Columns.GridColumn grdcol_CloseBrace;
        private DevExpress.XtraGrid.Columns.GridColumn grdcol_Operator;
        private DevExpress.XtraEditors.TextEdit txt_RunBy;
        private DevExpress.XtraEditors.TextEdit txt_OptionRun;
        private DevExpress.XtraEditors.CalcEdit txt_NumRec;
        private DevExpress.XtraGrid.Columns.GridColumn grdcol_DataType;
        private DevExpress.XtraGrid.Columns.GridColumn grdcol_OrgField;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_QryGroup;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_SourceInfo;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarManager bMgrStaff;
        private DevExpress.XtraBars.BarButtonItem tbn_Save;
        private DevExpress.XtraBars.BarButtonItem tbn_Run;
        private DevExpress.XtraBars.BarButtonItem tbn_Delete;
        private DevExpress.XtraEditors.DateEdit txt_LastRun;
        private DevExpress.XtraEditors.Repository.PersistentRepository Repos_BarManager;
        private DevExpress.XtraBars.BarButtonItem tbn_SelectAll;
        private DevExpress.XtraBars.BarButtonItem tbn_UnSelectAll;
        private DevExpress.XtraEditors.MemoEdit memo_SQL;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repCreditControl;
        private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
        private DevExpress.Utils.ImageCollection ils_data;
        private System.ComponentModel.IContainer components;
        private Panel panel1;
        private Panel panel2;
        private CheckEdit chk_Brackets;
        private MemoEdit memo_SQLBuilder;
        private TreeList grd_Fields;
        private TreeListColumn colDescription;
        private TreeListColumn colApplicable;
        private PersistentRepository persistentRepository2;
        private RepositoryItemCheckEdit rpchk_Applicable;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private RepositoryItemTextEdit rpTextEdit;
        private RepositoryItemTextEdit repositoryItemTextEdit2;
        private TreeListColumn colType;
        private DevExpress.Utils.ImageCollection img_setting;
        private DevExpress.XtraBars.BarButtonItem tbn_ExpandAll;
        private DevExpress.XtraBars.BarButtonItem tbn_CollapseAll;
        private RepositoryItemLookUpEdit repcmb_Field1;
        private RepositoryItemDateEdit repDt_Value1;
        private RepositoryItemTextEdit repflt_Value;
        private RepositoryItemButtonEdit repDt_Value;
        private ComboBoxEdit cmb_TaxYear;
        private Label lbl_TaxYear;
        private CheckEdit chk_IsTaxClient;
        private Label label5;

        #region Constructors
        /// <summary>
        /// Only initialises the designer components. dtbl is not created here, so the grid-building
        /// methods need the int constructor.
        /// </summary>
        public frm_DataMiningDlg()
		{
			/// This call is required by the Windows Form Designer.
			InitializeComponent();
        }
        // for Open mode
        public frm_DataMiningDlg(int ID)
		{
			/// This call is required by the Windows Form Designer.
			InitializeComponent();
            Cursor.Current = Cursors.WaitCursor;
			// The schema must exist before the table is bound to the grid, because grid columns
			// and loaded detail rows both depend on this column order.
			dtbl = new DataTable();
            dtbl.Columns.Add("DataType", System.Type.GetType("System.String"));
            dtbl.Columns.Add("OrgField", System.Type.GetType("System.String"));
			dtbl.Columns.Add("OpenBrace", System.Type.GetType("System.String"));
			dtbl.Columns.Add("FieldName", System.Type.GetType("System.String"));
			dtbl.Columns.Add("Condition", System.Type.GetType("System.String"));
			dtbl.Columns.Add("Value", System.Type.GetType("System.String"));
			dtbl.Columns.Add("CloseBrace", System.Type.GetType("System.String"));
			dtbl.Columns.Add("Operator", System.Type.GetType("System.String"));
			rgrdcntrl_QryBuider.DataSource = dtbl;

			intRecID = ID;

            // Any ID of zero or less is treated as a new query.
            if (intRecID > 0)
			{
                strAddEdit = "Edit";
			}
            else
            {
                strAddEdit = "Add";
                // In add mode the source combo only allows picking from its list. In edit mode the
                // combo is disabled instead, further down.
                PupulateSourceInformationCombo();
            }

			PupulateQryGroupCombo();
			PopulateQryCondition();
			PopulateQryOperator();

            // LoadQryData has to run before PopulateTableFields, which chooses the table from
            // cmb_SourceInfo.Text and returns early unless that text is Client or Staff.
            if (strAddEdit == "Edit")
            {
				cmb_SourceInfo.Enabled = false;
                txt_LastRun.Enabled = false;
                LoadQryData();
                // Tax-year and tax-client options stay enabled only for a Client source.
                if (cmb_SourceInfo.Text.Trim() != "Client")
                {
                    cmb_TaxYear.Enabled = false;
                    chk_IsTaxClient.Enabled = false;
                }
                // The called helpers reset the cursor to default when they finish, so the wait
                // cursor is set again before each step.
                Cursor.Current = Cursors.WaitCursor;
				PopulateTableFields();
                Cursor.Current = Cursors.WaitCursor;
                // Stored conditions are appended to dtbl after the field tree exists. Nothing
                // clears dtbl in edit mode, so these rows are the only ones in the grid.
                GenerateQryBuilderTable();
                Cursor.Current = Cursors.WaitCursor;
            }

			// A new query with no source chosen yet gets no field tree here.
			if (cmb_SourceInfo.Text.Trim() != "" && strAddEdit == "Add")
			{
				PopulateTableFields();
			}

			txt_QryDescription.Select();

            Cursor.Current = Cursors.Default;
		}

		#endregion

		#region Populate List . . 
		/// <summary>
		/// Fills the group combo with the distinct, non-empty QryGroup values already saved. If a
		/// SqlException occurs, the error is shown and the combo keeps whatever was added before
		/// the failure.
		/// </summary>
		private void PupulateQryGroupCombo()
		{
            Connection = BriteRel.Conn;

            // Opening a SqlConnection that is already open throws, so any open state left by other
            // code is closed first.
            if (sqlConn.State != ConnectionState.Closed)
            {
                sqlConn.Close();
            }

            SqlDataReader objRdr = null;

            SqlCommand cmdObj = new SqlCommand("SELECT DISTINCT QryGroup FROM PTaxDataMining", sqlConn);

			try
			{
				sqlConn.Open();
				objRdr = cmdObj.ExecuteReader();

				cmb_QryGroup.Properties.Items.Clear();

				int intCnt = 0;

				while (objRdr.Read())
				{
					if (objRdr["QryGroup"].ToString() != "")
					{
						this.cmb_QryGroup.Properties.Items.Add(objRdr["QryGroup"].ToString());
						intCnt = intCnt + 1;
					}
				}
			}
			catch (SqlException ex)
			{ 
				Cursor.Current = Cursors.Default;
				RelateMessage.ShowException("Open Data Mining Record", ex.Message);
			}

			// Runs after the catch as well, so the reader, connection and command are released
			// whether or not the query failed.
			if (objRdr != null) objRdr.Close();
			sqlConn.Close();
			cmdObj.Dispose();

			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// Makes the source combo pick-only by hiding its text editor. Its items are not set here.
		/// </summary>
		private void PupulateSourceInformationCombo()
		{
			//~~~~~~~~~~~~ DEFAULT SOURCE INFORMATION ~~~~~~~~~~
			(this.cmb_SourceInfo.Properties).TextEditStyle = TextEditStyles.HideTextEditor;
			//~~~~~~~~~~~~ END DEFAULT SOURCE INFORMATION ~~~~~~~~~~
		}

		/// <summary>
		/// Each label is translated to a SQL operator in GenerateSQLStatement, so any new label
		/// needs a matching branch there. That method also recognises "In The List" and "Not In The
		/// List".
		/// </summary>
		private void PopulateQryCondition()
		{
			repcmb_Condition.Properties.Items.Add("Is equal to");
			repcmb_Condition.Properties.Items.Add("Is not equal to");
			repcmb_Condition.Properties.Items.Add("Is less than");
			repcmb_Condition.Properties.Items.Add("Is less than equal to");
			repcmb_Condition.Properties.Items.Add("Is greater than");
			repcmb_Condition.Properties.Items.Add("Is greater than equal to");
			repcmb_Condition.Properties.Items.Add("Containing");
			repcmb_Condition.Properties.Items.Add("Not Containing");
        }

		/// <summary>
		/// The blank entry means no joining operator. "and " carries a trailing space, which the
		/// Trim in GenerateSQLStatement removes before comparing with "and".
		/// </summary>
		private void PopulateQryOperator()
		{
			repcmb_Operetor.Properties.Items.Add("");
			repcmb_Operetor.Properties.Items.Add("and ");
			repcmb_Operetor.Properties.Items.Add("or");
        }
		#endregion

		#region Query Builder
		/// <summary>
		/// Clears both memos, commits any pending edit, then empties dtbl and the field combo. The
		/// second RefreshGrid regenerates the memos from the now-empty grid, leaving just the
		/// SELECT prefixes.
		/// </summary>
		private void ClearSelection()
		{
			memo_SQLBuilder.Text = "";
			memo_SQL.Text = "";

			RefreshGrid();
			dtbl.Rows.Clear();
			repcmb_Field.Properties.Items.Clear();
			this.RefreshGrid();
		}

		/// <summary>
		/// Chooses the source table, runs its SQL to learn the column types, then rebuilds the
		/// field tree and ticks either default or stored fields. Any other source text returns
		/// early after restoring the cursor.
		/// </summary>
		private void PopulateTableFields()
		{
			this.Cursor = Cursors.WaitCursor;

			// In add mode the grid and memos are reset, because conditions built for one table
			// don't fit another.
			if (!boolFromTaxYear)
			{
				if (strAddEdit == "Add")
				{
					ClearSelection();
				}

				grd_Fields.Nodes.Clear();
			}

			string lStr = "";

			//~~~~~~~~~~~~ SELECT TABLE NAME TO USE . . . ~~~~~~~~~~
			if (cmb_SourceInfo.Text.Trim() == "Client")
			{
				strTableName = "Client";
				lStr = PopulateClientSQL();
			}
			else if (cmb_SourceInfo.Text.Trim() == "Staff")
			{
				strTableName = "Staff";
				lStr = PopulateStaffSQL();
			}
			else
			{
				this.Cursor = Cursors.Default;
				return;
			}
			strSourceSQL = lStr;
			//~~~~~~~~~~~~ END SELECT TABLE NAME TO USE . . . ~~~~~~~~~


			Connection = BriteRel.Conn;

            DataTable dt = null;
            SqlDataAdapter adapt = null;

			try
            {
                if (sqlConn.State != ConnectionState.Closed)
                {
                    sqlConn.Close();
                }

                // The whole result set is filled only to read column types. CommandTimeout is in
                // seconds, and Fill opens and closes the connection itself when it is closed.
                adapt = new SqlDataAdapter();
                adapt.SelectCommand = new SqlCommand(lStr, sqlConn);
                adapt.SelectCommand.CommandTimeout = 5000;
                dt = new DataTable();
                adapt.Fill(dt);


                string lStrDataType = "";

                // The type is checked before the name, so a DateTime column named Category is
                // still DATETIME. Example: an Int64 column named Balance matches none of the type
                // or name tests and becomes VARCHAR.
                for (int i = 0; i <= dt.Columns.Count - 1; i = i + 1)
                {
                    if (dt.Columns[i].DataType.ToString().Trim().ToUpper() == "SYSTEM.INT32")
                    {
                        lStrDataType = "INT";
                    }
                    else if (dt.Columns[i].DataType.ToString().Trim().ToUpper() == "SYSTEM.DECIMAL")
                    {
                        lStrDataType = "DECIMAL";
                    }
                    else if (dt.Columns[i].DataType.ToString().Trim().ToUpper() == "SYSTEM.DATETIME")
                    {
                        lStrDataType = "DATETIME";
                    }
                    else if (dt.Columns[i].ColumnName.Trim() == "Qualification")
                    {
                        lStrDataType = "NTEXT";
                    }
                    else if (dt.Columns[i].ColumnName.Trim() == "Category")
                    {
                        lStrDataType = "NTEXT";
                    }
                    else if (dt.Columns[i].ColumnName.Trim() == "ServicesUsed")
                    {
                        lStrDataType = "NTEXT";
                    }
                    else
                    {
                        lStrDataType = "VARCHAR";
                    }

                    // Writing by column ordinal requires DataMinningQry to have at least as many
                    // entries as the query has columns. Any exception in this block is shown as a
                    // message and the method continues.
                    DataMinningQry[i].strDataType = lStrDataType;
                }
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                RelateMessage.ShowException("Populate Table Fields", ex.Message);
            }
            finally {
				// Closes the connection and disposes the adapter and table, both after success and
				// after a reported error.
				sqlConn.Close();
                adapt.Dispose();
                dt.Dispose();
			}

            intRecCnt = 0;

            string strCategory = "";
            TreeListNode objNode = null;

			// A new group node starts each time the category differs from the previous used row.
			// Example: rows with categories General, General, PAYE, General produce three groups,
			// General, PAYE and a second General. Slots named "0" are skipped and leave the
			// current category unchanged.
			if (!boolFromTaxYear)
			{
				for (int intCnt = 0; intCnt < this.intMAXFill; intCnt++)
				{
					if (arrFill[intCnt, 0].ToString() != "0")
					{
						if (strCategory != arrFill[intCnt, 1].ToString())
						{
							objNode = grd_Fields.AppendNode(new object[] { arrFill[intCnt, 1].ToString(), "Group", "" }, -1);
						}

						strCategory = arrFill[intCnt, 1].ToString();

						if (objNode != null)
						{
							AddChildNode(strCategory, arrFill[intCnt, 0].ToString(), objNode);
						}
					}
				}
			}

			// A new query gets a default set of ticked fields: the Staff list for a Staff source,
			// otherwise the General client list.
			if (strAddEdit == "Add")
			{
				if (cmb_SourceInfo.Text.Trim() == "Staff")
				{
					SetSelectedItem("Staff");
				}
				else
				{
					SetSelectedItem("General");
				}
			}

			if (strAddEdit == "Edit")
			{
				GenerateSelectedField(strSelectedFld);
			}

			grd_Fields.ExpandAll();
            grd_Fields.EndUpdate();

            this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Ticks the Applicable cell of every child node whose description matches a name in the
		/// chosen list, ignoring case. Only the group and child levels are searched, and names not
		/// present in the tree are ignored. "Supplier" and "Client Credits" have their own lists,
		/// and any other name, including "General", gets the default client list.
		/// </summary>
		private void SetSelectedItem(string SelectionName)
		{
			string[] arrSelectedFlds = null;


			if (SelectionName == "Staff")
			{
				arrSelectedFlds = new string[] {
                    "Code", 
                    "Name", 
                    "First_Address1", 
                    "First_Address2", 
                    "First_Address3", 
                    "First_Address4", 
                    "First_City", 
                    "First_County", 
                    "First_Country", 
                    "First_PostCode", 
                    "Phone1", 
                    "Fax", 
                    "Email1"
                };
			}
            else if (SelectionName == "Supplier")
            {
                arrSelectedFlds = new string[] {
                    "Code", 
                    "Name", 
                    "First_Address1", 
                    "First_Address2", 
                    "First_Address3", 
                    "First_Address4", 
                    "First_City", 
                    "First_County", 
                    "First_Country", 
                    "First_PostCode", 
                    "Phone1", 
                    "Fax", 
                    "Email1",
                    "Contact1",
                    "Contact1_FormalSalutation",
                    "Contact1_Informalsalutation",
                    "Position1"
                };
            }
            else if (SelectionName == "Client Credits")
            {
                arrSelectedFlds = new string[] {
                    "Code", 
                    "Name", 
                    "ClientType", 
                    "First_Address1", 
                    "First_Address2", 
                    "First_Address3", 
                    "First_Address4", 
                    "First_City", 
                    "First_County", 
                    "First_Country", 
                    "First_PostCode", 
                    "Phone1", 
                    "Fax", 
                    "Email1",
                    "Contact1",
                    "Contact1_FormalSalutation",
                    "Contact1_Informalsalutation",
                    "Position1",
                    "Unallocated",
                    "Current",
                    "Ageing1",
                    "Ageing2",
                    "Ageing3",
                    "Ageing4",
                    "LastBillDate",
                    "LastBillAmount"
                };
            }
            else
			{

				arrSelectedFlds = new string[] {
                    "Code", 
                    "Name", 
                    "ClientType", 
                    "First_Address1", 
                    "First_Address2", 
                    "First_Address3", 
                    "First_Address4", 
                    "First_City", 
                    "First_County", 
                    "First_Country", 
                    "First_PostCode", 
                    "Phone1", 
                    "Fax", 
                    "Email1",
                    "Contact1",
                    "Contact1_FormalSalutation",
                    "Contact1_Informalsalutation",
                    "Position1"
                };
			}

			if (arrSelectedFlds != null)
			{
				foreach (object selObjName in arrSelectedFlds)
				{
					int intCnt = 0;
					int intCnt1 = 0;

					for (intCnt = 0; intCnt < grd_Fields.Nodes.Count; intCnt++)
					{
						for (intCnt1 = 0; intCnt1 < grd_Fields.Nodes[intCnt].Nodes.Count; intCnt1++)
						{
							if (grd_Fields.Nodes[intCnt].Nodes[intCnt1].GetValue(this.colDescription).ToString().ToUpper() == selObjName.ToString().Trim().ToUpper())
							{
								grd_Fields.Nodes[intCnt].Nodes[intCnt1].SetValue(this.colApplicable, true);
							}
						}
					}
				}

			}

		}

		/// <summary>
		/// PostEditor and CloseEditor push the active cell's value into the grid, and
		/// UpdateCurrentRow commits that row to dtbl. Only then does GenerateSQLStatement read the
		/// rows. Any exception along the way is caught and reported as false.
		/// </summary>
		public bool RefreshGrid()
		{
			boolUpdateRow = true;

			try
			{
				grdVew_QryBuider.PostEditor();
				grdVew_QryBuider.CloseEditor();
				grdVew_QryBuider.UpdateCurrentRow();
				GenerateSQLStatement();
			}
			catch
			{
				boolUpdateRow = false;
			}

			return boolUpdateRow;
		}

		/// <summary>
		/// Appends the saved condition rows for intRecID to dtbl in id order, so the grid shows
		/// them in the order they were stored. DisField fills the FieldName column and FieldValue
		/// fills Value.
		/// </summary>
		private void GenerateQryBuilderTable()
		{
            Connection = BriteRel.Conn;

            if (sqlConn.State != ConnectionState.Closed)
            {
                sqlConn.Close();
            }

            SqlDataReader objRdr = null;

            SqlCommand cmdObj = new SqlCommand("SELECT * FROM PTaxDataMiningDetail WHERE MasterID  = @MasterID order by id", sqlConn);
			cmdObj.Parameters.Add(new SqlParameter("@MasterID", SqlDbType.Int));
			cmdObj.Parameters["@MasterID"].Value = intRecID;

			try
			{
				sqlConn.Open();
				objRdr = cmdObj.ExecuteReader();

				while (objRdr.Read())
				{
					dtbl.Rows.Add(new object[] {objRdr["DataType"].ToString(), objRdr["OrgField"].ToString(), objRdr["OpenBrace"].ToString(), objRdr["DisField"].ToString(), objRdr["Condition"].ToString(), objRdr["FieldValue"].ToString(), objRdr["CloseBrace"].ToString(), objRdr["Operator"].ToString() });
				}
			}
			catch (SqlException ex)
			{ 
				Cursor.Current = Cursors.Default;
				RelateMessage.ShowException("Open Data Mining Record", ex.Message);
			}

			if (objRdr != null) objRdr.Close();
			sqlConn.Close();
			cmdObj.Dispose();

			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// Each comma-separated item is trimmed and compared to node descriptions without case.
		/// Example: "Code, Name" splits into "Code" and " Name", and both match after trimming.
		/// </summary>
		private void GenerateSelectedField(string SelectedField)
		{
			string[] lArySelectedFlds = SelectedField.Split(',');
			int intCnt = 0;
			int intCnt1 = 0;

			foreach (object selObjName in lArySelectedFlds)
			{
				for (intCnt = 0; intCnt < grd_Fields.Nodes.Count; intCnt++)
				{
					for (intCnt1 = 0; intCnt1 < grd_Fields.Nodes[intCnt].Nodes.Count; intCnt1++)
					{
						if (grd_Fields.Nodes[intCnt].Nodes[intCnt1].GetValue(this.colDescription).ToString().ToUpper() == selObjName.ToString().Trim().ToUpper())
						{
							grd_Fields.Nodes[intCnt].Nodes[intCnt1].SetValue(this.colApplicable, true);
						}
					}
				}
			}
		}

		/// <summary>
		/// Builds two parallel strings: strMemoText is the readable form shown in memo_SQLBuilder,
		/// and strMemoText1 is the SQL shown in memo_SQL. Rows are read in grid order, and the loop
		/// stops at the first row whose field is blank, so any rows after it are ignored.
		/// </summary>
		private void GenerateSQLStatement()
		{
			string strSelect = "Select all " + strTableName + " ";
			// The field list comes from the ticked tree nodes. Example: Code and Name ticked on a
			// Client source gives " Select Code, Name FROM Client ".
			string strSelect1 = " Select " + GetSelectedField() + " FROM " + strTableName + " ";
			string strMemoText = "";
			string strMemoText1 = "";
            string strOpenBrace = "";
            string strCloseBrace = "";
			string strField = "";
			string strFieldDataType = "";
			string strCondition = "";
			string strFldValue = "";
            string retOperator = "";

            /////// Concatenate Query
            for (int intCnt = 0; intCnt <= grdVew_QryBuider.RowCount - 1; intCnt = intCnt + 1)
			{
				strOpenBrace = grdVew_QryBuider.GetRowCellDisplayText(intCnt, grdcol_OpenBrace).ToString().Trim();
                strField = grdVew_QryBuider.GetRowCellDisplayText(intCnt, grdcol_Field).ToString().Trim();

				if (strField == "")
				{
					break;
				}

				if (grdVew_QryBuider.GetRowCellDisplayText(intCnt, grdcol_DataType).ToString() != null)
				{
					strFieldDataType = grdVew_QryBuider.GetRowCellDisplayText(intCnt, grdcol_DataType).ToString();
				}
				else
				{
					strFieldDataType = "";
				}

				if (grdVew_QryBuider.GetRowCellDisplayText(intCnt, grdcol_Condition).ToString().Trim() == "Is equal to")
				{
					strCondition = "=";
				}
				else if (grdVew_QryBuider.GetRowCellDisplayText(intCnt, grdcol_Condition).ToString().Trim() == "Is less than")
				{
					strCondition = "<";
				}
				else if (grdVew_QryBuider.GetRowCellDisplayText(intCnt, grdcol_Condition).ToString().Trim() == "Is greater than")
				{
					strCondition = ">";
				}
				else if (grdVew_QryBuider.GetRowCellDisplayText(intCnt, grdcol_Condition).ToString().Trim() == "Is less than equal to")
				{
					strCondition = "<=";
				}
				else if (grdVew_QryBuider.GetRowCellDisplayText(intCnt, grdcol_Condition).ToString().Trim() == "Is greater than equal to")
				{
					strCondition = ">=";
				}
				else if (grdVew_QryBuider.GetRowCellDisplayText(intCnt, grdcol_Condition).ToString().Trim() == "Is not equal to")
				{
					strCondition = "<>";
				}
				else if (grdVew_QryBuider.GetRowCellDisplayText(intCnt, grdcol_Condition).ToString().Trim() == "Containing")
				{
					strCondition = "Like";
				}
                else if (grdVew_QryBuider.GetRowCellDisplayText(intCnt, grdcol_Condition).ToString().Trim() == "Not Containing")
                {
                    strCondition = "Not Like";
                }
                else if (grdVew_QryBuider.GetRowCellDisplayText(intCnt, grdcol_Condition).ToString().Trim() == "In The List")
                {
                    strCondition = "In";
                }
                else if (grdVew_QryBuider.GetRowCellDisplayText(intCnt, grdcol_Condition).ToString().Trim() == "Not In The List")
                {
                    strCondition = "Not In";
                }

				strFldValue = grdVew_QryBuider.GetRowCellDisplayText(intCnt, grdcol_Value).ToString().Trim();
                strCloseBrace = grdVew_QryBuider.GetRowCellDisplayText(intCnt, grdcol_CloseBrace).ToString().Trim();
                retOperator = grdVew_QryBuider.GetRowCellDisplayText(intCnt, grdcol_Operator).ToString().Trim();

                // For list conditions the raw value is replaced by the quoted list from
                // GenerateList before either text uses it.
                if (strCondition == "In" || strCondition == "Not In")
                {
                    strFldValue = GenerateList(strFldValue);
                }

                // Brackets are added only when chk_Brackets is ticked. The readable text keeps the
                // raw cell, while the SQL keeps only the '(' characters. Example: a cell "( x("
                // adds "( x(" to the readable text but "((" to the SQL.
                if (chk_Brackets.Checked)
                {
                    strMemoText = strMemoText + strOpenBrace;
                    strMemoText1 = strMemoText1 + KeepBraces(strOpenBrace, '(');
				}

                if (strFieldDataType == "DATETIME")
                {
					strMemoText = strMemoText + strField + " ";
					// With "=" and an empty date, an extra "(" is opened here, and the null branch
					// below closes it.
					strMemoText1 = strMemoText1 + ((strCondition == "=" && strFldValue.Replace("/", "").Trim() == "") ? "(" : "") + strField + " ";
                    strMemoText = strMemoText + grdVew_QryBuider.GetRowCellDisplayText(intCnt, grdcol_Condition).ToString().Trim() + " ";

                    // Example for a DATETIME column named DOB with "=" and an empty value: the SQL
                    // becomes (DOB is null or DOB = '').
                    if (strCondition == "=" && strFldValue.Replace("/", "").Trim() == "")
                    {
                        strMemoText = strMemoText + "Null ";
						strMemoText1 = strMemoText1 + "is null or " + strField + " " + strCondition + " '') ";
                    }
                    else if (strCondition == "<>" && strFldValue.Replace("/", "").Trim() == "")
                    {
                        strMemoText = strMemoText + "Null ";
						strMemoText1 = strMemoText1 + "is not null and " + strField + " " + strCondition + " '' ";
					}
                    else
                    {
			            strMemoText1 = strMemoText1 + strCondition + " ";
						strMemoText = strMemoText + strFldValue + " ";
						// Other date comparisons go through SqlLiteral, which quotes the value
						// because DATETIME is not treated as numeric.
						strMemoText1 = strMemoText1 + SqlLiteral(strFldValue, strFieldDataType) + " ";
                    }
                }
                else
                {
					strMemoText = strMemoText + strField + " ";
					strMemoText1 = strMemoText1 + strField + " ";
					strMemoText = strMemoText + grdVew_QryBuider.GetRowCellDisplayText(intCnt, grdcol_Condition).ToString().Trim() + " ";

					strMemoText1 = strMemoText1 + strCondition + " ";

                    // Numeric types let SqlLiteral emit a bare number when the value parses.
                    // Example: "12.5" stays 12.5, but "1,000" fails because thousands separators
                    // are not allowed, so it becomes '1,000'.
                    if (strFieldDataType == "INT")
                    {
						strMemoText = strMemoText + strFldValue + " ";
						strMemoText1 = strMemoText1 + SqlLiteral(strFldValue, strFieldDataType) + " ";
					}
                    else if (strFieldDataType == "DECIMAL")
                    {
						strMemoText = strMemoText + strFldValue + " ";
						strMemoText1 = strMemoText1 + SqlLiteral(strFldValue, strFieldDataType) + " ";
					}
                    else if (strCondition == "In" || strCondition == "Not In")
                    {
						strMemoText = strMemoText + strFldValue + " ";
						strMemoText1 = strMemoText1 + strFldValue + " ";
					}
                    else
                    {
                        strMemoText = strMemoText + "'" + strFldValue + "' ";
                        string strWild = (strCondition == "Like" || strCondition == "Not Like") ? "%" : "";
                        strMemoText1 = strMemoText1 + "'" + strWild + strFldValue.Replace("'", "''") + strWild + "' ";
                    }
                }

                if (chk_Brackets.Checked)
                {
                    // The trailing space is trimmed first so the closing bracket sits directly
                    // against the value.
                    strMemoText = strMemoText.Trim() + strCloseBrace + " ";
                    strMemoText1 = strMemoText1.Trim() + KeepBraces(strCloseBrace, ')') + " ";
                }

                // The readable text takes any operator text, but the SQL receives it only when it
                // lowercases to "and" or "or".
                if (grdVew_QryBuider.GetRowCellDisplayText(intCnt, grdcol_Operator).ToString().Trim() != "")
                {
					strMemoText = strMemoText + retOperator + " ";
					string strSqlOperator = retOperator.ToLowerInvariant();
					if (strSqlOperator == "and" || strSqlOperator == "or")
					{
						strMemoText1 = strMemoText1 + strSqlOperator + " ";
					}
				}
            }

            // WHERE is added only when at least one row produced text. Otherwise both memos hold
            // just their SELECT prefix.
            if (strMemoText.Trim() != "")
            {
                strMemoText = strSelect + "where " + strMemoText;
				strMemoText1 = strSelect1 + "WHERE " + strMemoText1;
            }
            else
            {
                strMemoText = strSelect + strMemoText;
				strMemoText1 = strSelect1 + strMemoText1;
			}

			memo_SQLBuilder.Text = strMemoText.Trim();
            memo_SQL.Text = strMemoText1.Trim();
		}

		/// <summary>
		/// Returns only the occurrences of chBrace, dropping every other character. Example: "( ("
		/// with '(' gives "((".
		/// </summary>
		private static string KeepBraces(string strValue, char chBrace)
		{
			StringBuilder sbBraces = new StringBuilder();
			foreach (char ch in strValue)
			{
				if (ch == chBrace)
				{
					sbBraces.Append(ch);
				}
			}
			return sbBraces.ToString();
		}

		/// <summary>
		/// INT and DECIMAL values that parse in invariant culture, with an optional sign and
		/// decimal point, are returned unquoted. Anything else has one enclosing pair of quotes
		/// stripped, its embedded quotes doubled, and is wrapped in quotes. Examples: "'abc'" gives
		/// 'abc', and "it's" gives 'it''s'.
		/// </summary>
		private static string SqlLiteral(string strValue, string strDataType)
		{
			decimal decValue;
			if ((strDataType == "INT" || strDataType == "DECIMAL") &&
				decimal.TryParse(strValue, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out decValue))
			{
				return strValue;
			}
			if (strValue.Length >= 2 && strValue.StartsWith("'") && strValue.EndsWith("'"))
			{
				strValue = strValue.Substring(1, strValue.Length - 2);
			}
			return "'" + strValue.Replace("'", "''") + "'";
		}

		/// <summary>
		/// Joins the display text of every ticked child node, in tree order, with ", " and removes
		/// the final separator. Example: Code then Name ticked gives "Code, Name". With nothing
		/// ticked it returns an empty string.
		/// </summary>
		private string GetSelectedField()
		{
			string strTitle = "";
			int intCnt = 0;
			int intCnt1 = 0;

			grd_Fields.Refresh();

			for (intCnt = 0; intCnt < grd_Fields.Nodes.Count; intCnt++)
			{
				for (intCnt1 = 0; intCnt1 < grd_Fields.Nodes[intCnt].Nodes.Count; intCnt1++)
				{
					if (grd_Fields.Nodes[intCnt].Nodes[intCnt1].GetValue(this.colApplicable).ToString().ToUpper() == "TRUE")
					{
						strTitle += grd_Fields.Nodes[intCnt].Nodes[intCnt1].GetDisplayText(this.colDescription).ToString() + ", ";
					}
				}
			}

			if (strTitle.Length > 2)
			{
				strTitle = strTitle.Substring(0, strTitle.Length - 2);
			}

			return strTitle.Trim();
		}

        /// <summary>
        /// Turns a comma-separated value into a quoted SQL list. One leading "(" and one trailing
        /// ")" are removed, each item loses one quote at each end and has its inner quotes doubled,
        /// and empty items are skipped. Items are not trimmed. Example: "(a,'b',c)" gives
        /// "('a','b','c')", while "a, b" gives "('a',' b')". Empty input returns "('')".
        /// </summary>
        private string GenerateList(string strFldValue)
        {
            if (strFldValue.Length > 0)
            {
                if (strFldValue.StartsWith("("))
                {
                    strFldValue = strFldValue.Substring(1, strFldValue.Length - 1);
                }
                if (strFldValue.EndsWith(")"))
                {
                    strFldValue = strFldValue.Substring(0, strFldValue.Length - 1);
                }

                string[] strAryList = strFldValue.Split(',');
                int intCnt = 0;
                strFldValue = "'";
                string strRetText = "";

                for (intCnt = 0; intCnt < strAryList.Length; intCnt++)
                {
                    strRetText = strAryList[intCnt].ToString();
                    if (strRetText.Length > 0)
                    {
                        if (strRetText.StartsWith("'"))
                        {
                            strRetText = strRetText.Substring(1, strRetText.Length - 1);
                        }
                        if (strRetText.EndsWith("'"))
                        {
                            strRetText = strRetText.Substring(0, strRetText.Length - 1);
                        }

                        strFldValue = strFldValue + strRetText.Replace("'", "''") + "','";
                    }

                }

                // The loop leaves a trailing ",'" after the last item, for example "'a','b','", so
                // the last two characters are dropped before the brackets are added.
                strFldValue = "(" + strFldValue.Substring(0, strFldValue.Length - 2) + ")";
            }
            else
            {
                return "('')";
            }

            return strFldValue;
        }
        #endregion
    }
}
