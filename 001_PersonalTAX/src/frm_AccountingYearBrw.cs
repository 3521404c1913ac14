/*
 * Lists the current client's accounting years in a read-only grid and returns the chosen year's
 * ID. The constructor opens a connection from BriteRel.ConnectionString and fills the grid
 * straight away. OK, double-click and Enter all call ReturnValue, which reads the hidden
 * PTaxYearID cell of the focused row into PTaxYearID and sets DialogResult to OK. When
 * BriteRel.CheckOut is "Yes", the form is made read-only and only a Close button remains.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Grid;
using System.Data;

namespace Personal_TAX
{
	public class frm_AccountingYearBrw : Personal_TAX.frm_Master
	{
		private System.Data.SqlClient.SqlConnection sqlConn;
		private int intRownum;

		private int intPTaxYearID;
		private System.ComponentModel.Container components;
		private DevExpress.XtraEditors.PanelControl pnl_Grid;
		private DevExpress.XtraEditors.SimpleButton btn_Ok;
		private DevExpress.XtraEditors.SimpleButton btn_Cancel;
		private DevExpress.XtraGrid.GridControl grid_Accounts;
		private DevExpress.XtraGrid.Views.Grid.GridView gvw_Accounts;
		private DevExpress.XtraGrid.Columns.GridColumn colPTaxYearID;
		private DevExpress.XtraGrid.Columns.GridColumn colPTAXDescription;
		private DevExpress.XtraGrid.Columns.GridColumn colPeriodTo;
		private DevExpress.XtraGrid.Columns.GridColumn colStatus;
		private DevExpress.XtraGrid.Columns.GridColumn colStaff;
		private DevExpress.XtraGrid.Columns.GridColumn colDateFinalised;
		private DevExpress.XtraEditors.PanelControl pnl_Bottom;

		public int PTaxYearID
		{
			get{ return intPTaxYearID;}
			set{ intPTaxYearID = value;}
		}


		public SqlConnection Connection
		{
			set{ sqlConn = value;}
		}


		public frm_AccountingYearBrw()
		{
			InitializeComponent();
			
			// The connection must exist before ShowGridData runs on the next line, because that
			// method uses sqlConn without checking it.
			sqlConn = new SqlConnection(BriteRel.ConnectionString);

			ShowGridData();

			// In check-out mode the OK button is hidden, so no year can be picked and the caller's
			// PTaxYearID stays unchanged.
			if (BriteRel.CheckOut == "Yes")
			{
				RelateFunctions.MakeReadOnly(this);
				btn_Ok.Visible = false;
				btn_Cancel.Text = "Close";
			}
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
        {
            this.pnl_Bottom = new DevExpress.XtraEditors.PanelControl();
            this.btn_Ok = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.pnl_Grid = new DevExpress.XtraEditors.PanelControl();
            this.grid_Accounts = new DevExpress.XtraGrid.GridControl();
            this.gvw_Accounts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPTaxYearID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPTAXDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeriodTo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStaff = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDateFinalised = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Bottom)).BeginInit();
            this.pnl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Grid)).BeginInit();
            this.pnl_Grid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_Accounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvw_Accounts)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_Bottom
            // 
            this.pnl_Bottom.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pnl_Bottom.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pnl_Bottom.Appearance.Options.UseBackColor = true;
            this.pnl_Bottom.Controls.Add(this.btn_Ok);
            this.pnl_Bottom.Controls.Add(this.btn_Cancel);
            this.pnl_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_Bottom.Location = new System.Drawing.Point(0, 216);
            this.pnl_Bottom.Name = "pnl_Bottom";
            this.pnl_Bottom.Size = new System.Drawing.Size(770, 48);
            this.pnl_Bottom.TabIndex = 1;
            // 
            // btn_Ok
            // 
            this.btn_Ok.Location = new System.Drawing.Point(606, 12);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new System.Drawing.Size(75, 25);
            this.btn_Ok.TabIndex = 0;
            this.btn_Ok.Text = "&OK";
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(686, 12);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 25);
            this.btn_Cancel.TabIndex = 1;
            this.btn_Cancel.Text = "&Cancel";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // pnl_Grid
            // 
            this.pnl_Grid.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pnl_Grid.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pnl_Grid.Appearance.Options.UseBackColor = true;
            this.pnl_Grid.Controls.Add(this.grid_Accounts);
            this.pnl_Grid.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Grid.Location = new System.Drawing.Point(0, 0);
            this.pnl_Grid.Name = "pnl_Grid";
            this.pnl_Grid.Size = new System.Drawing.Size(770, 216);
            this.pnl_Grid.TabIndex = 0;
            // 
            // grid_Accounts
            // 
            this.grid_Accounts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_Accounts.EmbeddedNavigator.Name = "";
            this.grid_Accounts.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grid_Accounts.Location = new System.Drawing.Point(2, 2);
            this.grid_Accounts.MainView = this.gvw_Accounts;
            this.grid_Accounts.Name = "grid_Accounts";
            this.grid_Accounts.Size = new System.Drawing.Size(766, 212);
            this.grid_Accounts.TabIndex = 0;
            this.grid_Accounts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvw_Accounts});
            this.grid_Accounts.DoubleClick += new System.EventHandler(this.grid_Accounts_DoubleClick);
            this.grid_Accounts.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.grid_Accounts_ProcessGridKey);
            // 
            // gvw_Accounts
            // 
            this.gvw_Accounts.Appearance.FocusedCell.BackColor = System.Drawing.SystemColors.Highlight;
            this.gvw_Accounts.Appearance.FocusedCell.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gvw_Accounts.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvw_Accounts.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gvw_Accounts.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.Highlight;
            this.gvw_Accounts.Appearance.FocusedRow.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gvw_Accounts.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvw_Accounts.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvw_Accounts.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvw_Accounts.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvw_Accounts.Appearance.HideSelectionRow.BackColor = System.Drawing.SystemColors.Highlight;
            this.gvw_Accounts.Appearance.HideSelectionRow.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gvw_Accounts.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gvw_Accounts.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gvw_Accounts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPTaxYearID,
            this.colPTAXDescription,
            this.colPeriodTo,
            this.colStatus,
            this.colStaff,
            this.colDateFinalised});
            this.gvw_Accounts.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gvw_Accounts.GridControl = this.grid_Accounts;
            this.gvw_Accounts.Name = "gvw_Accounts";
            this.gvw_Accounts.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gvw_Accounts.OptionsBehavior.Editable = false;
            this.gvw_Accounts.OptionsBehavior.KeepGroupExpandedOnSorting = false;
            this.gvw_Accounts.OptionsMenu.EnableColumnMenu = false;
            this.gvw_Accounts.OptionsMenu.EnableFooterMenu = false;
            this.gvw_Accounts.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvw_Accounts.OptionsNavigation.AutoMoveRowFocus = false;
            this.gvw_Accounts.OptionsView.ShowFilterPanel = false;
            this.gvw_Accounts.OptionsView.ShowGroupPanel = false;
            this.gvw_Accounts.OptionsView.ShowHorzLines = false;
            this.gvw_Accounts.OptionsView.ShowIndicator = false;
            this.gvw_Accounts.ShowGridMenu += new DevExpress.XtraGrid.Views.Grid.GridMenuEventHandler(this.gvw_Accounts_ShowGridMenu);
            // 
            // colPTaxYearID
            // 
            this.colPTaxYearID.Caption = "PTaxYearID";
            this.colPTaxYearID.FieldName = "PTaxYearID";
            this.colPTaxYearID.Name = "colPTaxYearID";
            this.colPTaxYearID.OptionsColumn.ShowInCustomizationForm = false;
            this.colPTaxYearID.OptionsFilter.AllowFilter = false;
            // 
            // colPTAXDescription
            // 
            this.colPTAXDescription.Caption = "TAX Description";
            this.colPTAXDescription.FieldName = "PTAXDescription";
            this.colPTAXDescription.Name = "colPTAXDescription";
            this.colPTAXDescription.OptionsFilter.AllowFilter = false;
            this.colPTAXDescription.Visible = true;
            this.colPTAXDescription.VisibleIndex = 0;
            this.colPTAXDescription.Width = 300;
            // 
            // colPeriodTo
            // 
            this.colPeriodTo.Caption = "Year End";
            this.colPeriodTo.FieldName = "PeriodTo";
            this.colPeriodTo.Name = "colPeriodTo";
            this.colPeriodTo.OptionsFilter.AllowFilter = false;
            this.colPeriodTo.Visible = true;
            this.colPeriodTo.VisibleIndex = 1;
            this.colPeriodTo.Width = 100;
            // 
            // colStatus
            // 
            this.colStatus.Caption = "Status";
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.OptionsFilter.AllowFilter = false;
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 2;
            this.colStatus.Width = 200;
            // 
            // colStaff
            // 
            this.colStaff.Caption = "Staff";
            this.colStaff.FieldName = "Staff";
            this.colStaff.Name = "colStaff";
            this.colStaff.OptionsFilter.AllowFilter = false;
            this.colStaff.Visible = true;
            this.colStaff.VisibleIndex = 3;
            this.colStaff.Width = 60;
            // 
            // colDateFinalised
            // 
            this.colDateFinalised.Caption = "Date Finalised";
            this.colDateFinalised.FieldName = "DateFinalised";
            this.colDateFinalised.Name = "colDateFinalised";
            this.colDateFinalised.OptionsFilter.AllowFilter = false;
            this.colDateFinalised.Visible = true;
            this.colDateFinalised.VisibleIndex = 4;
            this.colDateFinalised.Width = 104;
            // 
            // frm_AccountingYearBrw
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(770, 264);
            this.Controls.Add(this.pnl_Grid);
            this.Controls.Add(this.pnl_Bottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_AccountingYearBrw";
            this.ShowInTaskbar = true;
            this.Text = "Accounting Years";
            this.Load += new System.EventHandler(this.frm_AccountingYearBrw_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Bottom)).EndInit();
            this.pnl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Grid)).EndInit();
            this.pnl_Grid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_Accounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvw_Accounts)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion


		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}


		private void ShowGridData()
		{
			DataTable tblAccountingYears = new DataTable();

			// State 0 is ConnectionState.Closed. Closing any other state lets Fill open and close
			// the connection itself, rather than leave it in whatever state it was found.
			if(sqlConn.State != 0)
				sqlConn.Close();

			// Only tax years for the client in BriteRel.ClientID are listed, and that value
			// is passed as a parameter.
			string strSQL = "SELECT PTaxYearID, PTAXDescription, PeriodTo, Status, Staff, DateFinalised, " + 
                " CheckOut, PeriodFrom FROM PTAXAccountingYear WHERE ClientID = @ClientID";

			SqlCommand sqlCmd = new SqlCommand();
			sqlCmd.CommandText = strSQL;
			sqlCmd.Connection = sqlConn;
			sqlCmd.Parameters.AddWithValue("@ClientID", BriteRel.ClientID);

			SqlDataAdapter sqlDA = new SqlDataAdapter(sqlCmd);
			// An empty result gives an empty table, so the grid shows no rows and ReturnValue
			// finds no focused row.
			sqlDA.Fill(tblAccountingYears);

			grid_Accounts.DataSource = tblAccountingYears;	
		}

		
		private void btn_Ok_Click(object sender, System.EventArgs e)
		{
			ReturnValue();
		}


		private void btn_Cancel_Click(object sender, System.EventArgs e)
		{
			Close();
		}


		private void ReturnValue()
		{
			// With no rows there is no valid focused handle, the cell value comes back null, and
			// the form stays open with PTaxYearID untouched.
			object yearID = gvw_Accounts.GetRowCellValue(gvw_Accounts.FocusedRowHandle, colPTaxYearID);
			if (yearID == null)
				return;

			// Setting DialogResult on a modal form closes it, so the ID must be stored first.
			PTaxYearID = Convert.ToInt32(yearID.ToString());
			DialogResult = DialogResult.OK;
		}


		private void grid_Accounts_DoubleClick(object sender, System.EventArgs e)
		{
			ReturnValue();
		}


		/// <summary>
		/// Escape closes without setting DialogResult, the same as Cancel.
		/// </summary>
		private void grid_Accounts_ProcessGridKey(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyData == Keys.Return)
				ReturnValue();

			if(e.KeyData == Keys.Escape)
				Close();
		}

		private void frm_AccountingYearBrw_Load(object sender, System.EventArgs e)
		{
			pnl_Grid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			pnl_Bottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		}

        /// <summary>
        /// Swaps the first menu item captioned "Column Chooser" for a new item with the same
        /// caption and image, then stops looking.
        /// </summary>
        private void gvw_Accounts_ShowGridMenu(object sender, GridMenuEventArgs e)
        {
            if (e.Menu == null)
                return;
            for (int i = 0; i < e.Menu.Items.Count; i++)
            {
                string itemCaption = e.Menu.Items[i].Caption.ToString();
                if (itemCaption == "Column Chooser")
                {
                    Image img = e.Menu.Items[i].Image;
                    GridViewColumnMenu menu = e.Menu as GridViewColumnMenu;
                    menu.Items.Remove(e.Menu.Items[i]);
                    menu.Items.Add(CreateColumnItem(itemCaption, menu.Column, FixedStyle.None, img));
                    return;
                }
            }

        }
        DXMenuItem CreateColumnItem(string caption, GridColumn column, FixedStyle style, Image image)
        {
            return new DXMenuItem(caption, new System.EventHandler(OnColumnChooserClick), image);
        }

        /// <summary>
        /// Clicking the replacement item runs this empty handler.
        /// </summary>
        void OnColumnChooserClick(object sender, EventArgs e)
        {
            // we clicked the Column Chooser Menu Item
        }
    }
}
