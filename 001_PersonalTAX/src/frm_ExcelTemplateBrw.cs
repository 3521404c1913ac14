/*
 * Shows the rows of the PTaxSchedulesPath table in a grid, with ScheduleType as Description and
 * SchedulePath as Location, and lets the user add, edit, delete or open them. Both constructors
 * store the row and column collections, and the client and year ids where given, then call
 * FetchData, which refills the shared DataSet and binds its first table to the grid. Add and Edit
 * pass those stored values to frm_ExcelTemplateDlg, then reload and refocus the row by ID; Delete
 * removes the row in a transaction and refocuses it by position. OK or a double-click checks that
 * Location is an existing .xls file, opens it in a visible Excel instance and closes the form.
 * Typing a character shows a fast-search panel that focuses the first matching Description.
 */
using System;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using System.Reflection;
using System.IO;
using System.Windows;
using Excel = Microsoft.Office.Interop.Excel;
namespace Personal_TAX
{
    public class frm_ExcelTemplateBrw : frm_Master
    {
	   #region Excel Events		
        #region Excel Events

        //------------------------------- 
        //Event Excel.AppEvent_SaveEventHandler is raised when document is being saved or SaveAs has been choosen.
        public void ExcelSave(Excel.Workbook ExcelDoc, bool SaveAsUI, ref bool Cancel)
        {
            // strFileName becomes Path, a backslash and Name, or only Name when Path is blank, as
            // for a workbook never saved; any exception from the COM properties is swallowed.
            try
            {
                string strFileName;
                if (ExcelDoc.Path.Trim() != "")
                {
                    strFileName = ExcelDoc.Path + "\\" + ExcelDoc.Name;
                }
                else
                {
                    strFileName = ExcelDoc.Name;
                }
            }
            catch
            {
            }
        }
        //-------------------------------
        //Event Excel.AppEvent_CloseEventHandler is raised when document is being closed.
        public void ExcelClose(Excel.Workbook ExcelDoc, ref bool Cancel)
        {
          
        }
        //-------------------------------
        //Event Excel.AppEvent_ActivateEventHandler is raised when document is activated.
        public void Excelactivate(Excel.Workbook ExcelDoc, Excel.Window ExcelWind)
        {
           
        }
        //-------------------------------
        //Event Excel.AppEvent_DeactivateEventHandler is raised when document is deactivated.
        public void ExcelDeactivate(Excel.Workbook ExcelDoc, Excel.Window ExcelWind)
        {
           
        }		
        #endregion		
        #endregion

        /// <summary>
        /// Received from the constructors and handed unchanged to frm_ExcelTemplateDlg by both Add
        /// and Edit.
        /// </summary>
        private DataRowCollection RowCloneCollection;
		private DataColumnCollection ColCloneCollection;
		DataTable dtbl;
		/// <summary>
		/// Both stay 0 when the DataTable constructor is used, and both are passed to the dialog as
		/// they are.
		/// </summary>
		int intPTaxYearID = 0;
		int intClientID = 0;

		private string strKey = BriteRel.REG_KEY;

		/// <summary>
		/// Reused by every FetchData call; its first table is the grid's data source.
		/// </summary>
		private DataSet dtSet = new DataSet();
		private string strDocFileName = "";
		private string strComm = "";
		private string strDataTypeForCom = "";
		object DefParam = System.Reflection.Missing.Value;

		private bool boolFileSaved = false;
		DateTime dtComm;
		/// <summary>
		/// Used only by DeleteRecord, which creates it when null and closes it after each delete;
		/// the Connection setter can supply it instead.
		/// </summary>
		SqlConnection sqlConn ;

		private DevExpress.XtraGrid.Views.Grid.GridView vew_Template;
		private DevExpress.XtraGrid.Columns.GridColumn ColID;
		private DevExpress.XtraGrid.Columns.GridColumn ColDescription;
		private DevExpress.XtraGrid.Columns.GridColumn ColLocation;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
		private DevExpress.XtraEditors.SimpleButton btn_Edit;
		private DevExpress.XtraEditors.SimpleButton btn_Cancel;
		private DevExpress.XtraEditors.SimpleButton btn_Ok;
		private DevExpress.XtraEditors.SimpleButton btn_Delete;
		private DevExpress.XtraEditors.SimpleButton btn_Add;
		private DevExpress.XtraEditors.Repository.PersistentRepository persistentRepository1;
		private DevExpress.XtraGrid.GridControl grd_Template;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.Panel pnl_SpeedSearch;
		private System.Windows.Forms.Panel pnl_SpeedSearch1;
		private DevExpress.XtraEditors.TextEdit txt_SpeedSearch;
		private System.Windows.Forms.Label label2;
		private SqlConnection Connection
		{
			set{sqlConn = value;}
		}

		public frm_ExcelTemplateBrw()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Keeps the cloned table and collections, loads the grid, then sets the caption; the
		/// client and year ids stay 0 on this path.
		/// </summary>
		public frm_ExcelTemplateBrw(string DataType, DataTable Clonedtbl,DataRowCollection RowCollection, DataColumnCollection ColCollection)
		
		
		{
			InitializeComponent();
			dtbl = Clonedtbl;
			RowCloneCollection = RowCollection;
			ColCloneCollection = ColCollection;
			FetchData();
             
            this.Text = "Select Excel Sheet";

       
        }
        /// <summary>
        /// Same sequence as the other constructor, but records the client and tax-year ids for the
        /// Add and Edit dialogs.
        /// </summary>
        public frm_ExcelTemplateBrw(int ClientID, int PTaxYearID, DataRowCollection RowCollection, DataColumnCollection ColCollection)
        {
            InitializeComponent();
            intPTaxYearID = PTaxYearID;
            intClientID = ClientID;
            RowCloneCollection = RowCollection;
            ColCloneCollection = ColCollection;
            FetchData();

            this.Text = "Select Excel Sheet";

        }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.vew_Template = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.ColID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ColDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ColLocation = new DevExpress.XtraGrid.Columns.GridColumn();
			this.grd_Template = new DevExpress.XtraGrid.GridControl();
			this.persistentRepository1 = new DevExpress.XtraEditors.Repository.PersistentRepository(this.components);
			this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.btn_Edit = new DevExpress.XtraEditors.SimpleButton();
			this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
			this.btn_Ok = new DevExpress.XtraEditors.SimpleButton();
			this.btn_Delete = new DevExpress.XtraEditors.SimpleButton();
			this.btn_Add = new DevExpress.XtraEditors.SimpleButton();
			this.pnl_SpeedSearch = new System.Windows.Forms.Panel();
			this.pnl_SpeedSearch1 = new System.Windows.Forms.Panel();
			this.txt_SpeedSearch = new DevExpress.XtraEditors.TextEdit();
			this.label2 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.vew_Template)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grd_Template)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
			this.pnl_SpeedSearch.SuspendLayout();
			this.pnl_SpeedSearch1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txt_SpeedSearch.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// vew_Template
			// 
			this.vew_Template.Appearance.DetailTip.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.vew_Template.Appearance.DetailTip.Options.UseFont = true;
			this.vew_Template.Appearance.EvenRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.vew_Template.Appearance.EvenRow.Options.UseFont = true;
			this.vew_Template.Appearance.FocusedCell.BackColor = System.Drawing.SystemColors.Highlight;
			this.vew_Template.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 8F);
			this.vew_Template.Appearance.FocusedCell.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.vew_Template.Appearance.FocusedCell.Options.UseBackColor = true;
			this.vew_Template.Appearance.FocusedCell.Options.UseFont = true;
			this.vew_Template.Appearance.FocusedCell.Options.UseForeColor = true;
			this.vew_Template.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.Highlight;
			this.vew_Template.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.vew_Template.Appearance.FocusedRow.Options.UseBackColor = true;
			this.vew_Template.Appearance.FocusedRow.Options.UseFont = true;
			this.vew_Template.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.vew_Template.Appearance.HeaderPanel.Options.UseFont = true;
			this.vew_Template.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.vew_Template.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.vew_Template.Appearance.HideSelectionRow.BackColor = System.Drawing.SystemColors.Highlight;
			this.vew_Template.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.vew_Template.Appearance.HideSelectionRow.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.vew_Template.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.vew_Template.Appearance.HideSelectionRow.Options.UseFont = true;
			this.vew_Template.Appearance.HideSelectionRow.Options.UseForeColor = true;
			this.vew_Template.Appearance.OddRow.BackColor = System.Drawing.Color.LightSalmon;
			this.vew_Template.Appearance.OddRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.vew_Template.Appearance.OddRow.Options.UseBackColor = true;
			this.vew_Template.Appearance.OddRow.Options.UseFont = true;
			this.vew_Template.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.vew_Template.Appearance.Row.Options.UseFont = true;
			this.vew_Template.Appearance.SelectedRow.BackColor = System.Drawing.SystemColors.Highlight;
			this.vew_Template.Appearance.SelectedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.vew_Template.Appearance.SelectedRow.Options.UseBackColor = true;
			this.vew_Template.Appearance.SelectedRow.Options.UseFont = true;
			this.vew_Template.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																								this.ColID,
																								this.ColDescription,
																								this.ColLocation});
			this.vew_Template.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
			this.vew_Template.GridControl = this.grd_Template;
			this.vew_Template.Name = "vew_Template";
			this.vew_Template.OptionsBehavior.AutoSelectAllInEditor = false;
			this.vew_Template.OptionsBehavior.Editable = false;
			this.vew_Template.OptionsBehavior.KeepGroupExpandedOnSorting = false;
			this.vew_Template.OptionsMenu.EnableColumnMenu = false;
			this.vew_Template.OptionsMenu.EnableFooterMenu = false;
			this.vew_Template.OptionsMenu.EnableGroupPanelMenu = false;
			this.vew_Template.OptionsNavigation.AutoMoveRowFocus = false;
			this.vew_Template.OptionsNavigation.UseTabKey = false;
			this.vew_Template.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.vew_Template.OptionsView.ShowGroupPanel = false;
			this.vew_Template.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
			this.vew_Template.OptionsView.ShowIndicator = false;
			this.vew_Template.DoubleClick += new System.EventHandler(this.btn_Ok_Click);
			// 
			// ColID
			// 
			this.ColID.Caption = "ID";
			this.ColID.FieldName = "ID";
			this.ColID.Name = "ColID";
			this.ColID.OptionsColumn.ShowInCustomizationForm = false;
			this.ColID.OptionsFilter.AllowFilter = false;
			// 
			// ColDescription
			// 
			this.ColDescription.Caption = "Description";
			this.ColDescription.FieldName = "ScheduleType";
			this.ColDescription.Name = "ColDescription";
			this.ColDescription.OptionsFilter.AllowFilter = false;
			this.ColDescription.Visible = true;
			this.ColDescription.VisibleIndex = 0;
			this.ColDescription.Width = 258;
			// 
			// ColLocation
			// 
			this.ColLocation.Caption = "Location";
			this.ColLocation.FieldName = "SchedulePath";
			this.ColLocation.Name = "ColLocation";
			this.ColLocation.OptionsFilter.AllowFilter = false;
			this.ColLocation.Visible = true;
			this.ColLocation.VisibleIndex = 1;
			this.ColLocation.Width = 235;
			// 
			// grd_Template
			// 
			this.grd_Template.ExternalRepository = this.persistentRepository1;
			this.grd_Template.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grd_Template.Location = new System.Drawing.Point(7, 6);
			this.grd_Template.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
			this.grd_Template.MainView = this.vew_Template;
			this.grd_Template.Name = "grd_Template";
			this.grd_Template.Size = new System.Drawing.Size(497, 370);
			this.grd_Template.TabIndex = 26;
			this.grd_Template.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																										this.vew_Template});
			// 
			// persistentRepository1
			// 
			this.persistentRepository1.Items.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
																												 this.repositoryItemTextEdit1});
			// 
			// repositoryItemTextEdit1
			// 
			this.repositoryItemTextEdit1.AllowFocused = false;
			this.repositoryItemTextEdit1.AutoHeight = false;
			this.repositoryItemTextEdit1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
			// 
			// btn_Edit
			// 
			this.btn_Edit.Location = new System.Drawing.Point(512, 34);
			this.btn_Edit.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
			this.btn_Edit.Name = "btn_Edit";
			this.btn_Edit.Size = new System.Drawing.Size(75, 23);
			this.btn_Edit.TabIndex = 31;
			this.btn_Edit.Text = "Edit";
			this.btn_Edit.Click += new System.EventHandler(this.btn_Edit_Click);
			// 
			// btn_Cancel
			// 
			this.btn_Cancel.Location = new System.Drawing.Point(512, 392);
			this.btn_Cancel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
			this.btn_Cancel.Name = "btn_Cancel";
			this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
			this.btn_Cancel.TabIndex = 30;
			this.btn_Cancel.Text = "Cancel";
			this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
			// 
			// btn_Ok
			// 
			this.btn_Ok.Location = new System.Drawing.Point(424, 392);
			this.btn_Ok.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
			this.btn_Ok.Name = "btn_Ok";
			this.btn_Ok.Size = new System.Drawing.Size(75, 23);
			this.btn_Ok.TabIndex = 29;
			this.btn_Ok.Text = "OK";
			this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
			// 
			// btn_Delete
			// 
			this.btn_Delete.Location = new System.Drawing.Point(512, 63);
			this.btn_Delete.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
			this.btn_Delete.Name = "btn_Delete";
			this.btn_Delete.Size = new System.Drawing.Size(75, 23);
			this.btn_Delete.TabIndex = 32;
			this.btn_Delete.Text = "Delete";
			this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
			// 
			// btn_Add
			// 
			this.btn_Add.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btn_Add.Appearance.Options.UseFont = true;
			this.btn_Add.Location = new System.Drawing.Point(512, 6);
			this.btn_Add.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
			this.btn_Add.Name = "btn_Add";
			this.btn_Add.Size = new System.Drawing.Size(75, 23);
			this.btn_Add.TabIndex = 30;
			this.btn_Add.Text = "Add";
			this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
			// 
			// pnl_SpeedSearch
			// 
			this.pnl_SpeedSearch.BackColor = System.Drawing.Color.Black;
			this.pnl_SpeedSearch.Controls.Add(this.pnl_SpeedSearch1);
			this.pnl_SpeedSearch.Location = new System.Drawing.Point(160, 160);
			this.pnl_SpeedSearch.Name = "pnl_SpeedSearch";
			this.pnl_SpeedSearch.Size = new System.Drawing.Size(188, 72);
			this.pnl_SpeedSearch.TabIndex = 43;
			this.pnl_SpeedSearch.Visible = false;
			// 
			// pnl_SpeedSearch1
			// 
			this.pnl_SpeedSearch1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(38)), ((System.Byte)(143)), ((System.Byte)(230)));
			this.pnl_SpeedSearch1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnl_SpeedSearch1.Controls.Add(this.txt_SpeedSearch);
			this.pnl_SpeedSearch1.Controls.Add(this.label2);
			this.pnl_SpeedSearch1.Location = new System.Drawing.Point(4, 4);
			this.pnl_SpeedSearch1.Name = "pnl_SpeedSearch1";
			this.pnl_SpeedSearch1.Size = new System.Drawing.Size(180, 64);
			this.pnl_SpeedSearch1.TabIndex = 39;
			// 
			// txt_SpeedSearch
			// 
			this.txt_SpeedSearch.EditValue = "";
			this.txt_SpeedSearch.Location = new System.Drawing.Point(7, 32);
			this.txt_SpeedSearch.Name = "txt_SpeedSearch";
			this.txt_SpeedSearch.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
			this.txt_SpeedSearch.Properties.MaxLength = 30;
			this.txt_SpeedSearch.Size = new System.Drawing.Size(161, 20);
			this.txt_SpeedSearch.TabIndex = 2;
			this.txt_SpeedSearch.TextChanged += new System.EventHandler(this.txt_SpeedSearch_TextChanged);
			this.txt_SpeedSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_SpeedSearch_KeyUp);
			this.txt_SpeedSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_SpeedSearch_KeyDown);
			this.txt_SpeedSearch.Leave += new System.EventHandler(this.txt_SpeedSearch_Leave);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.ForeColor = System.Drawing.Color.White;
			this.label2.Location = new System.Drawing.Point(57, 4);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(71, 14);
			this.label2.TabIndex = 0;
			this.label2.Text = "Fast Search";
			// 
			// frm_ExcelTemplateBrw
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(594, 425);
			this.Controls.Add(this.pnl_SpeedSearch);
			this.Controls.Add(this.grd_Template);
			this.Controls.Add(this.btn_Edit);
			this.Controls.Add(this.btn_Cancel);
			this.Controls.Add(this.btn_Ok);
			this.Controls.Add(this.btn_Delete);
			this.Controls.Add(this.btn_Add);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(610, 464);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(610, 464);
			this.Name = "frm_ExcelTemplateBrw";
			this.Text = "frmExcelTemplateBrw";
			this.Activated += new System.EventHandler(this.frm_MailMergeBrw_Activated);
			this.Closed += new System.EventHandler(this.frm_MailMergeBrw_Closed);
			this.Load += new System.EventHandler(this.frm_MailMergeBrw_Load);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frm_MailMergeBrw_KeyPress);
			((System.ComponentModel.ISupportInitialize)(this.vew_Template)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grd_Template)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
			this.pnl_SpeedSearch.ResumeLayout(false);
			this.pnl_SpeedSearch1.ResumeLayout(false);
			this.pnl_SpeedSearch1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txt_SpeedSearch.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		
		#region Routines

		/// <summary>
		/// Returns Convert.ToInt32 of the value, or 0 when conversion throws; for example "12"
		/// gives 12, "abc" gives 0, and null also gives 0.
		/// </summary>
		private int SetIntegerValue(object Val)
		{
			int intValue = 0;
			
			try
			{
				intValue = Convert.ToInt32(Val);
			}
			catch{}

			return intValue;
		}

		private void FetchData()
		{
			Cursor.Current = Cursors.WaitCursor;

			// Fill adds rows to an existing table, so without this clear each reload would repeat
			// every row in the grid.
			if (dtSet.Tables.Count > 0)
			{
				dtSet.Tables[0].Rows.Clear();
				vew_Template.RefreshEditor(true);
			}
			
			// A new connection is opened for each fetch and closed in the finally block, separate
			// from the sqlConn field.
			SqlConnection Conn = new SqlConnection(BriteRel.ConnectionString);
			Conn.Open();
			SqlDataAdapter sqlAdpt = new SqlDataAdapter();

			string strComm = "SELECT * from PTaxSchedulesPath ";
			strComm = strComm + "ORDER BY ID";
			sqlAdpt.SelectCommand = new SqlCommand(strComm, Conn);

			try
			{
				// The first call creates Tables[0]; later calls refill that same table, ordered by
				// ID.
				sqlAdpt.Fill(dtSet);
				grd_Template.DataSource = dtSet.Tables[0];		
			}
			catch(SqlException SQLexc)
			{
				Cursor.Current = Cursors.Default;
				// On a SqlException only a message is shown; after a reload the grid is left empty
				// because its rows were already cleared.
				RelateMessage.ShowException("Fetch Excel Sheet Records",SQLexc.Message);
			}
			finally
			{
				Conn.Close();
				sqlAdpt.Dispose();
				Cursor.Current = Cursors.Default;			
			}
        }

        #endregion
        #region Control Events

        private void btn_Add_Click(object sender, EventArgs e)
		{
			int intRecID = 0;
			bool boolRefresh = false;
			// A record id of 0 opens the dialog for a new record; on OK the dialog reports the new
			// id through intRecID.
			frm_ExcelTemplateDlg dlg = new frm_ExcelTemplateDlg("",0,intClientID,intPTaxYearID, RowCloneCollection,ColCloneCollection,"");

			if (dlg.ShowDialog(this)==DialogResult.OK)
			{
				boolRefresh = true;
				intRecID = dlg.intRecID;
			}

			// intRecID has already been copied, so the dialog can be disposed before the reload.
			dlg.Dispose();

			if (boolRefresh)
			{
				FetchData();
				// Matches the ID cell's display text against the id as text, so a new id of 17
				// focuses the row showing "17"; with no match the focus stays where FetchData left
				// it.
				for (int i = 0; i<= vew_Template.RowCount-1; i++)
				{	
					if (vew_Template.GetRowCellDisplayText(i,ColID) == Convert.ToString(intRecID))
					{
						vew_Template.FocusedRowHandle = i;
						break;
					}
				}
			}
		}

		private void btn_Edit_Click(object sender, EventArgs e)
		{
			// A negative handle means no data row is focused, as in an empty grid, so nothing
			// happens.
			if (vew_Template.FocusedRowHandle >= 0)
			{
				int intRecID = Convert.ToInt32(vew_Template.GetRowCellValue(vew_Template.FocusedRowHandle, ColID));
				bool boolRefresh = false;

				frm_ExcelTemplateDlg dlg = new frm_ExcelTemplateDlg("", intRecID,intClientID, intPTaxYearID, RowCloneCollection,ColCloneCollection,"");
			
				if (dlg.ShowDialog(this)==DialogResult.OK)
				{
					boolRefresh = true;
				}

				dlg.Dispose();

				if (boolRefresh)
				{
					FetchData();
					for (int i = 0; i<= vew_Template.RowCount-1; i++)
					{	
						if (vew_Template.GetRowCellDisplayText(i,ColID) == Convert.ToString(intRecID))
						{
							vew_Template.FocusedRowHandle = i;
							break;
						}
					}
				}
			}
		}

		private void btn_Delete_Click(object sender, EventArgs e)
		{
			// Focus is restored by position, not ID, because the deleted row is gone after the
			// reload.
			if (vew_Template.FocusedRowHandle >= 0)
			{
				try
				{
					int intID = 0;
					intID = Convert.ToInt32(vew_Template.GetRowCellValue(vew_Template.FocusedRowHandle, ColID));
					int intFocusRow = vew_Template.FocusedRowHandle;

					if (RelateMessage.MsgDelete())
					{
						if (DeleteRecord(intID))
						{
							FetchData();

							// The old index is kept if it still exists, otherwise the last row is
							// used; deleting index 4 of 5 rows leaves 4 rows, so focus moves to
							// index 3.
							if (intFocusRow <= (vew_Template.RowCount-1))
							{
								vew_Template.FocusedRowHandle = intFocusRow;
							}
							else
							{
								if (vew_Template.RowCount > 0)
								{
									vew_Template.FocusedRowHandle = vew_Template.RowCount-1;
								}
							}
						}
					}
				}
				catch
				{}
			}
		}

		/// <summary>
		/// Runs a parameterised delete inside a transaction on sqlConn, opening it if closed and
		/// closing it in finally; returns true only after Commit succeeds, while a SqlException
		/// rolls back, shows the message and returns false.
		/// </summary>
		private bool DeleteRecord(int ID)
		{
			bool boolOk = false;

			Cursor.Current =Cursors.WaitCursor;
	
			// Declare transacton variables
			SqlTransaction Trans = null;
			SqlCommand DelCmd = null;

			// Check if connection is closed, if so then open
			
			try
			{
				if (sqlConn == null)
				{
					sqlConn = new SqlConnection(BriteRel.ConnectionString);
				}
				if (sqlConn.State == ConnectionState.Closed)
				{
					sqlConn.Open();
				}
				// Declare insert/delete/update query
				string strDelComm = "Delete PTaxSchedulesPath Where ID = @ID";
				// Begin SQL Transaction
				Trans = sqlConn.BeginTransaction();
				// Declare new sql command and assign
				DelCmd = new SqlCommand(strDelComm, sqlConn);
				// Assign new transaction
				DelCmd.Transaction = Trans;
				// Add sqlparameter and supply values
				DelCmd.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int));
				DelCmd.Parameters["@ID"].Value = ID;
				// Execute transaction
				DelCmd.ExecuteNonQuery();
				// Commit transaction
				Trans.Commit();
				boolOk = true;
			
			}

			catch(SqlException SQLexc)
			{
				Cursor.Current =Cursors.Default;
				// Rol transaction back if errors were encountered
				if (Trans != null)
				{
					Trans.Rollback();
				}
				RelateMessage.ShowException("Delete Record",SQLexc.Message);
			}			
			
			finally
			{
				// Close sql connection
				sqlConn.Close();
				if (DelCmd != null)
				{
					DelCmd.Dispose();
				}
				if (Trans != null)
				{
					Trans.Dispose();
				}
				Cursor.Current =Cursors.Default;
			}
			
			return boolOk;
		}
		
		private void btn_Cancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// DirectoryInfo is used on the file path only for its Extension and Parent; the extension
		/// test is case-insensitive and exact, so ".xls" passes and ".xlsx" fails, then the parent
		/// folder and finally the file itself must exist, each failure showing its own message.
		/// </summary>
		private bool isValidPath(string StrLocation)
		{
			DirectoryInfo fileDir;
			
			fileDir = new DirectoryInfo(StrLocation.Trim());

			if (fileDir.Extension.Trim().ToUpper() == ".XLS") 
			{
				if (!new DirectoryInfo(fileDir.Parent.FullName).Exists)
				{
					RelateMessage.MsgInformation("Invalid Directory Specified");
					return false;
				}
			}
			else
			{
				RelateMessage.MsgInformation("Invalid Document File Specified");
				return false;
			}

			if (!new FileInfo(StrLocation.Trim()).Exists)
			{
				RelateMessage.MsgInformation("Directory does not contain a Document Template File");
				return false;
			}
			
			return true;
		}

		/// <summary>
		/// Also wired to the grid's DoubleClick; the form closes only when the path is valid, the
		/// ID is non-zero and Excel opens without an exception.
		/// </summary>
		private void btn_Ok_Click(object sender, EventArgs e)
		{
			if (vew_Template.FocusedRowHandle >= 0)
			{
				string StrProcessLocation = vew_Template.GetRowCellDisplayText(vew_Template.FocusedRowHandle, ColLocation).Trim();
				
				if(isValidPath(StrProcessLocation))
				{
					int intID = 0;
				
					try
					{
						// An ID that cannot be converted is treated as 0, which returns without
						// opening anything or closing the form.
						intID = Convert.ToInt32(vew_Template.GetRowCellValue(vew_Template.FocusedRowHandle, ColID));	
					}
					catch
					{
						intID = 0;
					}

					if (intID !=0 )
					{
						// Convert.ToDateTime(null) gives DateTime.MinValue.
						dtComm = Convert.ToDateTime(null);	

                        try
                        {
                            object Mising = Type.Missing;
                            // Each OK starts a new Excel instance and opens the workbook with
                            // every optional argument passed as Missing.
                            Excel.Application ExcelApp = new Excel.ApplicationClass();
                            ExcelApp.Workbooks.Open(StrProcessLocation, Mising, Mising, Mising, Mising, Mising, Mising, Mising, Mising,Mising, Mising, Mising, Mising);

                            Excel.Worksheet ExcelSheet = (Excel.Worksheet)ExcelApp.ActiveWorkbook.ActiveSheet;
                            ExcelApp.ActiveWindow.View = Excel.XlWindowView.xlNormalView;
                            ExcelApp.ActiveWorkbook.Activate();
                            this.Refresh();
                            this.Update();
                            ExcelApp.Visible = true;

                            try
                            {
                                // Releases this form's reference to the Excel object; Quit is not
                                // called, so Excel stays open and visible for the user.
                                Marshal.ReleaseComObject(ExcelApp);
                                Marshal.ReleaseThreadCache();
                                ExcelApp = null;
                            }
                            catch
                            {

                            }

						    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                        }
                        catch (Exception exc)
                        {
                            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                            RelateMessage.ShowException("Open Excel Sheet", exc.Message);
                            // Returning here keeps the browser open after the error message.
                            return;
                        }

					}
					else
					{
						return;
					}
				}
				else
				{
					return;
				}

				this.Close();
			}
		}
		// frmMailMergeBrw
		private void frm_MailMergeBrw_Load(object sender, System.EventArgs e)
		{
		}

		// frmMailMergeBrw
		private void frm_MailMergeBrw_Closed(object sender, System.EventArgs e)
		{
		}

		// frmMailMergeBrw
		private void frm_MailMergeBrw_Activated(object sender, System.EventArgs e)
		{

		}

		private void cmb_Signatory_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}

		private void frm_MailMergeBrw_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Character codes 48 to 254 (digits, letters and later symbols) open the search panel
			// seeded with that character, put the caret after it and turn off KeyPreview so that
			// later keys go to the text box.
			if (e.KeyChar > 47 && e.KeyChar < 255)
			{
				pnl_SpeedSearch.Visible = true;
				ActiveControl = txt_SpeedSearch;
				txt_SpeedSearch.Focus();
				txt_SpeedSearch.Text = e.KeyChar.ToString();
				txt_SpeedSearch.Select(1,1);
				this.KeyPreview = false;
				if (Convert.ToByte(e.KeyChar) == 13)
				{
					pnl_SpeedSearch.Visible = false;
					ActiveControl = grd_Template;
					this.KeyPreview = true;
				}
			}
		}

		/// <summary>
		/// Scans rows from the top and focuses the first one whose Description display text starts
		/// with the trimmed search text, ignoring case; with no match the focus is unchanged, and
		/// empty text matches row 0.
		/// </summary>
		private void SpeedSearchRoutine()
		{
			int intControlRowHandle = vew_Template.FocusedRowHandle;

			for (int i = 0; i <= vew_Template.RowCount - 1; i++)
			{
				if (ColDescription.VisibleIndex > -1)
				{
					if ((vew_Template.GetRowCellDisplayText(i, ColDescription).ToUpper().StartsWith(txt_SpeedSearch.Text.Trim().ToUpper())))
					{
						vew_Template.FocusedRowHandle = i;
						break;
					}
				}
			}
		}

		/// <summary>
		/// Hiding the panel and restoring KeyPreview lets the next typed character reopen the
		/// search.
		/// </summary>
		private void txt_SpeedSearch_Leave(object sender, System.EventArgs e)
		{
			pnl_SpeedSearch.Visible = false;
			this.KeyPreview = true;
		}

		private void txt_SpeedSearch_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Enter or Escape closes the panel and returns focus to the grid, leaving the matched
			// row focused.
			if ((e.KeyData == System.Windows.Forms.Keys.Enter) || (e.KeyData == System.Windows.Forms.Keys.Escape))
			{
				pnl_SpeedSearch.Visible = false;
				this.KeyPreview = true;
				ActiveControl = grd_Template;
			}
		}

		private void txt_SpeedSearch_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// The search runs on key release as well as on text changes, so keys that do not
			// change the text also re-run it.
			SpeedSearchRoutine();
		}

		private void txt_SpeedSearch_TextChanged(object sender, System.EventArgs e)
		{
			SpeedSearchRoutine();
		}

        #endregion
    }
}
