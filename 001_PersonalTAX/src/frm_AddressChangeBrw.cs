/*
 * Shows a confirmation dialog listing every other record that uses an address, before the caller
 * changes that address. The constructor stores the source table name, source record ID and address
 * ID, builds a three-column DataTable and calls FetchData. FetchData runs one UNION query across
 * the entity tables and binds the rows to the grid. The buttons close the dialog with a result:
 * Yes for "This", No for "All", Cancel for Cancel or Escape. The caller reads that choice from
 * DialogResult.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Personal_TAX
{
	public class frm_AddressChangeBrw: frm_Master
	{
		#region Declarations
        private System.ComponentModel.IContainer components;

		/// <summary>
		/// Holds the shared BriteRel.Conn, assigned through the Connection setter at the start of
		/// FetchData, and is closed again when the query finishes or fails.
		/// </summary>
		private SqlConnection sqlConn;
		/// <summary>
		/// Backing table for the grid; its column names must match the FieldName of each grid
		/// column or that column shows blank.
		/// </summary>
		private System.Data.DataTable dtbl=new System.Data.DataTable();

        /// <summary>
        /// Compared against literal table names in FetchData so the record being edited is left out
        /// of its own table's branch; "Settings" also drops the Settings branch altogether.
        /// </summary>
        private string strSourceTable;
        private int intAddrID;
        private int intSourceID;

        /// <summary>
        /// Write-only, so sqlConn can only be replaced here and is read through the field.
        /// </summary>
        private SqlConnection Connection
        {
            set { sqlConn = value; }
        }
		#endregion

        private DevExpress.XtraEditors.PanelControl pnl_Body;
        private DevExpress.XtraEditors.PanelControl panel2;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.PanelControl panel1;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
        private DevExpress.XtraEditors.PanelControl panel3;
        private DevExpress.XtraGrid.GridControl grid_AddressMaster;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewContactMaster;
        private DevExpress.XtraGrid.Columns.GridColumn gridCol_RefBy;
        private DevExpress.XtraGrid.Columns.GridColumn gridCol_Contact;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraGrid.Columns.GridColumn gridCol_Code;
        private DevExpress.XtraEditors.SimpleButton btn_No;
        private DevExpress.XtraEditors.SimpleButton btn_Yes;

		
		/// <summary>
		/// Columns are added before FetchData because FetchData fills rows positionally as RefBy,
		/// Code, Contact.
		/// </summary>
		public frm_AddressChangeBrw(string strSourceEntity, int intSourceEntityID, int intChangeAddrID)
		{
			InitializeComponent();
            this.strSourceTable = strSourceEntity;
            this.intSourceID = intSourceEntityID;
            this.intAddrID = intChangeAddrID;

            this.dtbl.Columns.Add("RefBy", Type.GetType("System.String"));
            this.dtbl.Columns.Add("Code", Type.GetType("System.String"));
            this.dtbl.Columns.Add("Contact", Type.GetType("System.String"));

			this.FetchData();

			// Runs after FetchData, so the grid is filled even in read-only mode; only the Close
			// button remains, and it returns Cancel.
			if (BriteRel.CheckOut == "Yes")
			{
				RelateFunctions.MakeReadOnly(this);
                this.btn_Yes.Visible = false;
				this.btn_No.Visible = false;
				this.btn_Cancel.Text = "Close";
			}

		}

		#region Standard Stuff
		/// <summary>
		/// Releases the designer container before the base form disposes its controls.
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

		/// <summary>
		/// The layout has a title panel docked top, the grid filling the middle and a button panel
		/// docked bottom. The "This" button returns Yes, "All" returns No and "Cancel" returns
		/// Cancel, with no click code needed.
		/// </summary>
		private void InitializeComponent()
		{
			this.pnl_Body = new DevExpress.XtraEditors.PanelControl();
			this.panel3 = new DevExpress.XtraEditors.PanelControl();
			this.grid_AddressMaster = new DevExpress.XtraGrid.GridControl();
			this.gridViewContactMaster = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridCol_RefBy = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridCol_Code = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridCol_Contact = new DevExpress.XtraGrid.Columns.GridColumn();
			this.panel2 = new DevExpress.XtraEditors.PanelControl();
			this.label1 = new System.Windows.Forms.Label();
			this.panel1 = new DevExpress.XtraEditors.PanelControl();
			this.label2 = new System.Windows.Forms.Label();
			this.btn_No = new DevExpress.XtraEditors.SimpleButton();
			this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
			this.btn_Yes = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.pnl_Body)).BeginInit();
			this.pnl_Body.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panel3)).BeginInit();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grid_AddressMaster)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewContactMaster)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnl_Body
			// 
			this.pnl_Body.Appearance.BackColor = System.Drawing.Color.FromArgb(((byte)(240)), ((byte)(240)), ((byte)(240)));
			this.pnl_Body.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((byte)(240)), ((byte)(240)), ((byte)(240)));
			this.pnl_Body.Appearance.Options.UseBackColor = true;
			this.pnl_Body.Controls.Add(this.panel3);
			this.pnl_Body.Controls.Add(this.panel2);
			this.pnl_Body.Controls.Add(this.panel1);
			this.pnl_Body.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnl_Body.Location = new System.Drawing.Point(0, 0);
			this.pnl_Body.Name = "pnl_Body";
			this.pnl_Body.Size = new System.Drawing.Size(586, 343);
			this.pnl_Body.TabIndex = 0;
			// 
			// panel3
			// 
			this.panel3.Appearance.BackColor = System.Drawing.Color.FromArgb(((byte)(240)), ((byte)(240)), ((byte)(240)));
			this.panel3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((byte)(240)), ((byte)(240)), ((byte)(240)));
			this.panel3.Appearance.Options.UseBackColor = true;
			this.panel3.Controls.Add(this.grid_AddressMaster);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Location = new System.Drawing.Point(2, 42);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(582, 219);
			this.panel3.TabIndex = 10;
			// 
			// grid_AddressMaster
			// 
			this.grid_AddressMaster.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grid_AddressMaster.EmbeddedNavigator.Name = "";
			this.grid_AddressMaster.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grid_AddressMaster.Location = new System.Drawing.Point(2, 2);
			this.grid_AddressMaster.MainView = this.gridViewContactMaster;
			this.grid_AddressMaster.Name = "grid_AddressMaster";
			this.grid_AddressMaster.Size = new System.Drawing.Size(578, 215);
			this.grid_AddressMaster.TabIndex = 1;
			this.grid_AddressMaster.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewContactMaster});
			// 
			// gridViewContactMaster
			// 
			this.gridViewContactMaster.Appearance.FocusedCell.BackColor = System.Drawing.SystemColors.Highlight;
			this.gridViewContactMaster.Appearance.FocusedCell.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.gridViewContactMaster.Appearance.FocusedCell.Options.UseBackColor = true;
			this.gridViewContactMaster.Appearance.FocusedCell.Options.UseForeColor = true;
			this.gridViewContactMaster.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.Highlight;
			this.gridViewContactMaster.Appearance.FocusedRow.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.gridViewContactMaster.Appearance.FocusedRow.Options.UseBackColor = true;
			this.gridViewContactMaster.Appearance.FocusedRow.Options.UseForeColor = true;
			this.gridViewContactMaster.Appearance.HideSelectionRow.BackColor = System.Drawing.SystemColors.Highlight;
			this.gridViewContactMaster.Appearance.HideSelectionRow.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.gridViewContactMaster.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.gridViewContactMaster.Appearance.HideSelectionRow.Options.UseForeColor = true;
			this.gridViewContactMaster.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridCol_RefBy,
            this.gridCol_Code,
            this.gridCol_Contact});
			this.gridViewContactMaster.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
			this.gridViewContactMaster.GridControl = this.grid_AddressMaster;
			this.gridViewContactMaster.Name = "gridViewContactMaster";
			this.gridViewContactMaster.OptionsBehavior.AutoSelectAllInEditor = false;
			this.gridViewContactMaster.OptionsBehavior.AutoUpdateTotalSummary = false;
			this.gridViewContactMaster.OptionsBehavior.Editable = false;
			this.gridViewContactMaster.OptionsBehavior.KeepGroupExpandedOnSorting = false;
			this.gridViewContactMaster.OptionsDetail.AllowZoomDetail = false;
			this.gridViewContactMaster.OptionsDetail.EnableDetailToolTip = true;
			this.gridViewContactMaster.OptionsDetail.EnableMasterViewMode = false;
			this.gridViewContactMaster.OptionsMenu.EnableColumnMenu = false;
			this.gridViewContactMaster.OptionsMenu.EnableFooterMenu = false;
			this.gridViewContactMaster.OptionsMenu.EnableGroupPanelMenu = false;
			this.gridViewContactMaster.OptionsNavigation.AutoMoveRowFocus = false;
			this.gridViewContactMaster.OptionsNavigation.UseTabKey = false;
			this.gridViewContactMaster.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ForceFilterPanel;
			this.gridViewContactMaster.OptionsView.ShowGroupPanel = false;
			this.gridViewContactMaster.OptionsView.ShowHorzLines = false;
			this.gridViewContactMaster.OptionsView.ShowIndicator = false;
			// 
			// gridCol_RefBy
			// 
			this.gridCol_RefBy.Caption = "Entity";
			this.gridCol_RefBy.FieldName = "RefBy";
			this.gridCol_RefBy.Name = "gridCol_RefBy";
			this.gridCol_RefBy.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
			this.gridCol_RefBy.OptionsColumn.AllowMove = false;
			this.gridCol_RefBy.OptionsFilter.AllowFilter = false;
			this.gridCol_RefBy.Visible = true;
			this.gridCol_RefBy.VisibleIndex = 0;
			this.gridCol_RefBy.Width = 100;
			// 
			// gridCol_Code
			// 
			this.gridCol_Code.Caption = "Code";
			this.gridCol_Code.FieldName = "Code";
			this.gridCol_Code.Name = "gridCol_Code";
			this.gridCol_Code.OptionsColumn.ShowInCustomizationForm = false;
			this.gridCol_Code.OptionsFilter.AllowFilter = false;
			this.gridCol_Code.Visible = true;
			this.gridCol_Code.VisibleIndex = 1;
			// 
			// gridCol_Contact
			// 
			this.gridCol_Contact.Caption = "Name";
			this.gridCol_Contact.FieldName = "Contact";
			this.gridCol_Contact.Name = "gridCol_Contact";
			this.gridCol_Contact.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
			this.gridCol_Contact.OptionsColumn.AllowMove = false;
			this.gridCol_Contact.OptionsFilter.AllowFilter = false;
			this.gridCol_Contact.Visible = true;
			this.gridCol_Contact.VisibleIndex = 2;
			this.gridCol_Contact.Width = 196;
			// 
			// panel2
			// 
			this.panel2.Appearance.BackColor = System.Drawing.Color.FromArgb(((byte)(240)), ((byte)(240)), ((byte)(240)));
			this.panel2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((byte)(240)), ((byte)(240)), ((byte)(240)));
			this.panel2.Appearance.Options.UseBackColor = true;
			this.panel2.Controls.Add(this.label1);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(2, 2);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(582, 40);
			this.panel2.TabIndex = 9;
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(192, 23);
			this.label1.TabIndex = 0;
			this.label1.Text = "This address is already used by:";
			// 
			// panel1
			// 
			this.panel1.Appearance.BackColor = System.Drawing.Color.FromArgb(((byte)(240)), ((byte)(240)), ((byte)(240)));
			this.panel1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((byte)(240)), ((byte)(240)), ((byte)(240)));
			this.panel1.Appearance.Options.UseBackColor = true;
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.btn_No);
			this.panel1.Controls.Add(this.btn_Cancel);
			this.panel1.Controls.Add(this.btn_Yes);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(2, 261);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(582, 80);
			this.panel1.TabIndex = 8;
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.Location = new System.Drawing.Point(8, 9);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(320, 31);
			this.label2.TabIndex = 33;
			this.label2.Text = "Changing this Address will affect all the above entities. Do you want to update j" +
    "ust this record or all records?";
			// 
			// btn_No
			// 
			this.btn_No.DialogResult = System.Windows.Forms.DialogResult.No;
			this.btn_No.Location = new System.Drawing.Point(421, 46);
			this.btn_No.Name = "btn_No";
			this.btn_No.Size = new System.Drawing.Size(75, 23);
			this.btn_No.TabIndex = 32;
			this.btn_No.Text = "&All";
			// 
			// btn_Cancel
			// 
			this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btn_Cancel.Location = new System.Drawing.Point(501, 46);
			this.btn_Cancel.Name = "btn_Cancel";
			this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
			this.btn_Cancel.TabIndex = 31;
			this.btn_Cancel.Text = "&Cancel";
			// 
			// btn_Yes
			// 
			this.btn_Yes.DialogResult = System.Windows.Forms.DialogResult.Yes;
			this.btn_Yes.Location = new System.Drawing.Point(341, 46);
			this.btn_Yes.Name = "btn_Yes";
			this.btn_Yes.Size = new System.Drawing.Size(75, 23);
			this.btn_Yes.TabIndex = 30;
			this.btn_Yes.Text = "&This";
			// 
			// frm_AddressChangeBrw
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(586, 343);
			this.Controls.Add(this.pnl_Body);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frm_AddressChangeBrw";
			this.Text = "Address Change Confirmation ";
			this.Load += new System.EventHandler(this.frm_AddressLkpBrw_Load);
			this.Closed += new System.EventHandler(this.frm_AddressLkpBrw_Closed);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_AddressLkpBrw_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.pnl_Body)).EndInit();
			this.pnl_Body.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panel3)).EndInit();
			this.panel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grid_AddressMaster)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewContactMaster)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void FetchData()
		{
			Cursor.Current=Cursors.WaitCursor;

			// Clearing first keeps a repeated call from appending duplicate rows.
			dtbl.Rows.Clear();

			this.Connection = BriteRel.Conn;
			// The shared connection is closed first because Open below throws on a connection that
			// is already open.
			if(sqlConn.State!=ConnectionState.Closed)
				sqlConn.Close();

			SqlDataReader reader = null;

            // Each UNION branch returns EntityType, RefBy, Code and ContactName in that order, and
            // UNION also removes identical rows across branches.
            string strSQL = "SELECT DISTINCT 'Client' as EntityType, C.ClientType as RefBy, C.Code, N.Name as ContactName ";
            strSQL = strSQL + "FROM Client C INNER Join Name N On C.NAMEID = N.ID ";
            strSQL = strSQL + "WHERE (C.ADDRID1 = @AddrID OR C.ADDRID2 = @AddrID OR C.ADDRID3 = @AddrID) ";
            // The ID exclusion applies only to the branch for the source table. For example, with
            // source "Job" and ID 12, Job 12 is hidden but a Client with ID 12 at the same address
            // is still listed.
            if (this.strSourceTable == "Client")
                strSQL = strSQL + " AND C.ID <> @SourceID ";
            strSQL = strSQL + "Union ";
            strSQL = strSQL + "SELECT DISTINCT 'Job' as EntityType, 'Job' as RefBy, C.Code, Name as ContactName ";
            strSQL = strSQL + "FROM Job C ";
            strSQL = strSQL + "WHERE (C.ADDRID1 = @AddrID OR C.ADDRID2 = @AddrID OR C.ADDRID3 = @AddrID) ";
            if (this.strSourceTable == "Job")
                strSQL = strSQL + " AND C.ID <> @SourceID ";
            strSQL = strSQL + "Union ";
            strSQL = strSQL + "SELECT DISTINCT 'Recurring Job' as EntityType, 'Recurring Job' as RefBy, C.JobPrefix as Code, Name as ContactName ";
            strSQL = strSQL + "FROM RecurringJob C ";
            strSQL = strSQL + "WHERE (C.ADDRID1 = @AddrID OR C.ADDRID2 = @AddrID OR C.ADDRID3 = @AddrID) ";
            if (this.strSourceTable == "RecurringJob")
                strSQL = strSQL + " AND C.ID <> @SourceID ";
            strSQL = strSQL + "Union ";
            strSQL = strSQL + "SELECT DISTINCT 'Supplier' as EntityType, 'Supplier' as RefBy, C.Code, N.Name as ContactName ";
            strSQL = strSQL + "FROM Supplier C INNER Join Name N On C.NAMEID = N.ID ";
            strSQL = strSQL + "WHERE (C.ADDRID1 = @AddrID OR C.ADDRID2 = @AddrID OR C.ADDRID3 = @AddrID) ";
            if (this.strSourceTable == "Supplier")
                strSQL = strSQL + " AND C.ID <> @SourceID ";
            strSQL = strSQL + "Union ";
            strSQL = strSQL + "SELECT DISTINCT 'Staff' as EntityType, 'Staff' as RefBy, C.Code, Name as ContactName ";
            strSQL = strSQL + "FROM Staff C ";
            // Staff is matched on only two address columns, unlike the three checked for the other
            // tables.
            strSQL = strSQL + "WHERE (C.ADDRID1 = @AddrID OR C.ADDRID2 = @AddrID) ";
            if (this.strSourceTable == "Staff")
                strSQL = strSQL + " AND C.ID <> @SourceID ";
            strSQL = strSQL + "Union ";
            // Contact rows carry their Type in RefBy and an empty Code; the read loop turns these
            // into labels such as "Client Contact".
            strSQL = strSQL + "SELECT DISTINCT 'Contact' as EntityType, C.Type as RefBy, '' as Code, N.Name as ContactName ";
            strSQL = strSQL + "FROM Contact C INNER Join Name N On C.NAMEID = N.ID ";
            strSQL = strSQL + "WHERE (C.ADDRID1 = @AddrID OR C.ADDRID2 = @AddrID OR C.ADDRID3 = @AddrID) ";
            if (this.strSourceTable == "Contact")
                strSQL = strSQL + " AND C.ID <> @SourceID ";
            strSQL = strSQL + "Union ";
            strSQL = strSQL + "SELECT DISTINCT 'Banker' as EntityType, 'Banker' as RefBy, '' as Code, N.Name as ContactName ";
            strSQL = strSQL + "FROM Banker C INNER Join Name N On C.NAMEID = N.ID ";
            strSQL = strSQL + "WHERE (C.ADDRID1 = @AddrID OR C.ADDRID2 = @AddrID OR C.ADDRID3 = @AddrID) ";
            if (this.strSourceTable == "Banker")
                strSQL = strSQL + " AND C.ID <> @SourceID ";
            strSQL = strSQL + "Union ";
            strSQL = strSQL + "SELECT DISTINCT 'Solicitor' as EntityType, 'Solicitor' as RefBy, '' as Code, N.Name as ContactName ";
            strSQL = strSQL + "FROM Solicitor C INNER Join Name N On C.NAMEID = N.ID ";
            strSQL = strSQL + "WHERE (C.ADDRID1 = @AddrID OR C.ADDRID2 = @AddrID OR C.ADDRID3 = @AddrID) ";
            if (this.strSourceTable == "Solicitor")
                strSQL = strSQL + " AND C.ID <> @SourceID ";
            strSQL = strSQL + "Union ";
            strSQL = strSQL + "SELECT DISTINCT 'TaxOffice' as EntityType, 'Tax Office' as RefBy, '' as Code, N.Name as ContactName ";
            strSQL = strSQL + "FROM TaxOffice C INNER Join Name N On C.NAMEID = N.ID ";
            strSQL = strSQL + "WHERE (C.ADDRID1 = @AddrID OR C.ADDRID2 = @AddrID OR C.ADDRID3 = @AddrID) ";
            if (this.strSourceTable == "TaxOffice")
                strSQL = strSQL + " AND C.ID <> @SourceID ";
            strSQL = strSQL + "Union ";
            strSQL = strSQL + "SELECT DISTINCT 'VATOffice' as EntityType, 'VAT Office' as RefBy, '' as Code, N.Name as ContactName ";
            strSQL = strSQL + "FROM VATOffice C INNER Join Name N On C.NAMEID = N.ID ";
            strSQL = strSQL + "WHERE (C.ADDRID1 = @AddrID OR C.ADDRID2 = @AddrID OR C.ADDRID3 = @AddrID) ";
            if (this.strSourceTable == "VATOffice")
                strSQL = strSQL + " AND C.ID <> @SourceID ";
            strSQL = strSQL + "Union ";
            strSQL = strSQL + "SELECT DISTINCT 'Office' as EntityType, 'Office' as RefBy, '' as Code, C.Description as ContactName ";
            strSQL = strSQL + "FROM Office C ";
            strSQL = strSQL + "WHERE (C.ADDRID1 = @AddrID OR C.ADDRID2 = @AddrID OR C.ADDRID3 = @AddrID) ";
            if (this.strSourceTable == "Office")
                strSQL = strSQL + " AND C.ID <> @SourceID ";
            // The Settings branch checks only ADDRID1 and has no ID filter, so it is left out when
            // the source is Settings itself.
            if (this.strSourceTable != "Settings")
            {
                strSQL = strSQL + "Union ";
                strSQL = strSQL + "SELECT DISTINCT 'Settings' as EntityType, 'Settings - Practice' as RefBy, '' as Code, C.PracticeName as ContactName ";
                strSQL = strSQL + "FROM Settings C ";
                strSQL = strSQL + "WHERE C.ADDRID1 = @AddrID";
            }

            SqlCommand SQLCmd = new SqlCommand(strSQL, sqlConn);
            // Both parameters are bound every time, even when no branch references @SourceID.
            SQLCmd.Parameters.AddWithValue("@AddrID", this.intAddrID);
            SQLCmd.Parameters.AddWithValue("@SourceID", this.intSourceID);
            try
            {
                sqlConn.Open();
                reader = SQLCmd.ExecuteReader();

                string strRefBy = "";
                while (reader.Read())
                {
                    // Builds the Entity column label. Contact rows become "<Type> Contact", and
                    // rows whose RefBy is "Ref.By" become "<EntityType> Ref.By". Every other row
                    // shows RefBy trimmed, such as "Tax Office".
                    if (reader["EntityType"].ToString().Trim() == "Contact")
                        strRefBy = reader["RefBy"].ToString().Trim() + " Contact";
                    else if (reader["RefBy"].ToString().Trim() == "Ref.By")
                        strRefBy = reader["EntityType"].ToString().Trim() + " Ref.By";
                    else
                        strRefBy = reader["RefBy"].ToString().Trim();

                    // A row that fails to add is skipped silently and the loop continues with the
                    // next one.
                    try
                    {
                        this.dtbl.Rows.Add(new object[] {strRefBy, reader["Code"], reader["ContactName"]});
                    }
                    catch
                    {

                    }
                }

                reader.Close();

                // Binding happens after the reader closes; BeginUpdate/EndUpdate lets the view
                // repaint once.
                this.gridViewContactMaster.BeginUpdate();
                this.grid_AddressMaster.DataSource = dtbl;
                this.gridViewContactMaster.EndUpdate();

                sqlConn.Close();
                SQLCmd.Dispose();
            }
            catch (SqlException SQLex)
            {
                sqlConn.Close();
                SQLCmd.Dispose();
                RelateMessage.ShowException("Open Name Change Record", SQLex.Message);
            }
            finally
            {
                // Restores the cursor on success, on handled failure and on propagating exceptions
                // alike.
                Cursor.Current=Cursors.Default;
            }
	
		}


        /// <summary>
        /// Up and Down move focus like Shift+Tab and Tab, except in combo boxes, checked list boxes
        /// and grids, which use the arrow keys themselves. The check compares the exact type Name,
        /// so a subclass with another name is not exempt.
        /// </summary>
        private void frm_AddressLkpBrw_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.ActiveControl.GetType().Name != "ComboBox" &&
                this.ActiveControl.GetType().Name != "CheckedListBox" &&
                this.ActiveControl.GetType().Name != "GridControl")
            {
                if (e.KeyData == Keys.Down)
                    this.ProcessTabKey(true);
                if (e.KeyData == Keys.Up)
                    this.ProcessTabKey(false);
            }

            // Escape closes the dialog as Cancel from any control.
            if (e.KeyData == Keys.Escape)
                this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Matches the Cancel result already set on the button in InitializeComponent.
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Wired to the Closed event in InitializeComponent; it has no body.
        /// </summary>
        private void frm_AddressLkpBrw_Closed(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Gives Escape inside the grid the same Cancel result as the form-level handler.
        /// </summary>
        private void grid_AddressMaster_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Escape)
                this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Wired to the Load event in InitializeComponent; the data is already loaded by the
        /// constructor.
        /// </summary>
        private void frm_AddressLkpBrw_Load(object sender, EventArgs e)
        {
        } 		
	}
}
