namespace Personal_TAX
{
    public partial class frmMELRILIX_Import : frm_Master
    {
        private void InitializeComponent()
        {
            this.pnl_head = new System.Windows.Forms.Panel();
            this.pnl_ClaimToTax = new DevExpress.XtraEditors.PanelControl();
            this.btnPath = new DevExpress.XtraEditors.SimpleButton();
            this.txtPath = new DevExpress.XtraEditors.TextEdit();
            this.label117 = new System.Windows.Forms.Label();
            this.pnl_Body = new System.Windows.Forms.Panel();
            this.trl_Client = new DevExpress.XtraTreeList.TreeList();
            this.ColCode = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.ColName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.ColtaxYear = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.ColID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.ColPPS = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.pnl_Bottom = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.chk_TaxYear2014 = new DevExpress.XtraEditors.CheckEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.chk_TaxYear2013 = new DevExpress.XtraEditors.CheckEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.chk_TaxYear2012 = new DevExpress.XtraEditors.CheckEdit();
            this.btnImport = new DevExpress.XtraEditors.SimpleButton();
            this.pbar = new System.Windows.Forms.ProgressBar();
            this.Filedlg = new System.Windows.Forms.OpenFileDialog();
            this.pnl_head.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_ClaimToTax)).BeginInit();
            this.pnl_ClaimToTax.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPath.Properties)).BeginInit();
            this.pnl_Body.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trl_Client)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            this.pnl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_TaxYear2014.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_TaxYear2013.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_TaxYear2012.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_head
            // 
            this.pnl_head.Controls.Add(this.pnl_ClaimToTax);
            this.pnl_head.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_head.Location = new System.Drawing.Point(0, 0);
            this.pnl_head.Name = "pnl_head";
            this.pnl_head.Size = new System.Drawing.Size(834, 39);
            this.pnl_head.TabIndex = 0;
            // 
            // pnl_ClaimToTax
            // 
            this.pnl_ClaimToTax.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.pnl_ClaimToTax.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.pnl_ClaimToTax.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnl_ClaimToTax.Appearance.Options.UseBackColor = true;
            this.pnl_ClaimToTax.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnl_ClaimToTax.Controls.Add(this.btnPath);
            this.pnl_ClaimToTax.Controls.Add(this.txtPath);
            this.pnl_ClaimToTax.Controls.Add(this.label117);
            this.pnl_ClaimToTax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_ClaimToTax.Location = new System.Drawing.Point(0, 0);
            this.pnl_ClaimToTax.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.pnl_ClaimToTax.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pnl_ClaimToTax.Name = "pnl_ClaimToTax";
            this.pnl_ClaimToTax.Size = new System.Drawing.Size(834, 39);
            this.pnl_ClaimToTax.TabIndex = 197;
            // 
            // btnPath
            // 
            this.btnPath.Location = new System.Drawing.Point(790, 7);
            this.btnPath.Name = "btnPath";
            this.btnPath.Size = new System.Drawing.Size(23, 20);
            this.btnPath.TabIndex = 25;
            this.btnPath.Text = "....";
            this.btnPath.Click += new System.EventHandler(this.btnPath_Click);
            // 
            // txtPath
            // 
            this.txtPath.EditValue = "";
            this.txtPath.Location = new System.Drawing.Point(275, 8);
            this.txtPath.Name = "txtPath";
            this.txtPath.Properties.MaxLength = 100;
            this.txtPath.Size = new System.Drawing.Size(515, 20);
            this.txtPath.TabIndex = 0;
            this.txtPath.EditValueChanged += new System.EventHandler(this.txtPath_EditValueChanged);
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.BackColor = System.Drawing.Color.Transparent;
            this.label117.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label117.ForeColor = System.Drawing.Color.White;
            this.label117.Location = new System.Drawing.Point(10, 10);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(234, 16);
            this.label117.TabIndex = 23;
            this.label117.Text = "MELRILIX Personal Tax IE Database Path";
            // 
            // pnl_Body
            // 
            this.pnl_Body.Controls.Add(this.trl_Client);
            this.pnl_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Body.Location = new System.Drawing.Point(0, 39);
            this.pnl_Body.Name = "pnl_Body";
            this.pnl_Body.Size = new System.Drawing.Size(834, 457);
            this.pnl_Body.TabIndex = 1;
            // 
            // trl_Client
            // 
            this.trl_Client.Appearance.Empty.BackColor = System.Drawing.SystemColors.Window;
            this.trl_Client.Appearance.Empty.Options.UseBackColor = true;
            this.trl_Client.Appearance.FocusedCell.BackColor = System.Drawing.SystemColors.Highlight;
            this.trl_Client.Appearance.FocusedCell.BorderColor = System.Drawing.SystemColors.Window;
            this.trl_Client.Appearance.FocusedCell.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.trl_Client.Appearance.FocusedCell.Options.UseBackColor = true;
            this.trl_Client.Appearance.FocusedCell.Options.UseBorderColor = true;
            this.trl_Client.Appearance.FocusedCell.Options.UseForeColor = true;
            this.trl_Client.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.Highlight;
            this.trl_Client.Appearance.FocusedRow.BorderColor = System.Drawing.SystemColors.Window;
            this.trl_Client.Appearance.FocusedRow.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.trl_Client.Appearance.FocusedRow.Options.UseBackColor = true;
            this.trl_Client.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.trl_Client.Appearance.FocusedRow.Options.UseForeColor = true;
            this.trl_Client.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.trl_Client.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.trl_Client.Appearance.HideSelectionRow.BackColor = System.Drawing.SystemColors.Highlight;
            this.trl_Client.Appearance.HideSelectionRow.BorderColor = System.Drawing.SystemColors.Window;
            this.trl_Client.Appearance.HideSelectionRow.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.trl_Client.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.trl_Client.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.trl_Client.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.trl_Client.Appearance.HideSelectionRow.Options.UseTextOptions = true;
            this.trl_Client.Appearance.Row.BackColor = System.Drawing.SystemColors.Window;
            this.trl_Client.Appearance.Row.ForeColor = System.Drawing.SystemColors.WindowText;
            this.trl_Client.Appearance.Row.Options.UseBackColor = true;
            this.trl_Client.Appearance.Row.Options.UseForeColor = true;
            this.trl_Client.Appearance.Row.Options.UseTextOptions = true;
            this.trl_Client.Appearance.SelectedRow.BackColor = System.Drawing.SystemColors.Highlight;
            this.trl_Client.Appearance.SelectedRow.BorderColor = System.Drawing.SystemColors.Window;
            this.trl_Client.Appearance.SelectedRow.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.trl_Client.Appearance.SelectedRow.Options.UseBackColor = true;
            this.trl_Client.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.trl_Client.Appearance.SelectedRow.Options.UseForeColor = true;
            this.trl_Client.Appearance.SelectedRow.Options.UseTextOptions = true;
            this.trl_Client.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.ColCode,
            this.ColName,
            this.ColtaxYear,
            this.ColID,
            this.ColPPS});
            this.trl_Client.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.trl_Client.KeyFieldName = "";
            this.trl_Client.Location = new System.Drawing.Point(0, 0);
            this.trl_Client.LookAndFeel.UseDefaultLookAndFeel = false;
            this.trl_Client.Name = "trl_Client";
            this.trl_Client.OptionsBehavior.Editable = false;
            this.trl_Client.OptionsBehavior.KeepSelectedOnClick = false;
            this.trl_Client.OptionsBehavior.ShowToolTips = false;
            this.trl_Client.OptionsBehavior.SmartMouseHover = false;
            this.trl_Client.OptionsView.EnableAppearanceEvenRow = true;
            this.trl_Client.OptionsView.ShowFocusedFrame = false;
            this.trl_Client.OptionsView.ShowHorzLines = false;
            this.trl_Client.OptionsView.ShowIndicator = false;
            this.trl_Client.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1});
            this.trl_Client.Size = new System.Drawing.Size(834, 377);
            this.trl_Client.TabIndex = 202;
            // 
            // ColCode
            // 
            this.ColCode.Caption = "Code";
            this.ColCode.FieldName = "ClientCode";
            this.ColCode.Name = "ColCode";
            this.ColCode.OptionsColumn.AllowEdit = false;
            this.ColCode.OptionsColumn.AllowSort = false;
            this.ColCode.OptionsColumn.ReadOnly = true;
            this.ColCode.Visible = true;
            this.ColCode.VisibleIndex = 0;
            // 
            // ColName
            // 
            this.ColName.Caption = "Name";
            this.ColName.FieldName = "ClientName";
            this.ColName.Name = "ColName";
            this.ColName.OptionsColumn.AllowEdit = false;
            this.ColName.OptionsColumn.AllowSort = false;
            this.ColName.OptionsColumn.ReadOnly = true;
            this.ColName.Visible = true;
            this.ColName.VisibleIndex = 1;
            // 
            // ColtaxYear
            // 
            this.ColtaxYear.Caption = "Tax Year";
            this.ColtaxYear.FieldName = "TaxYear";
            this.ColtaxYear.Name = "ColtaxYear";
            this.ColtaxYear.OptionsColumn.AllowEdit = false;
            this.ColtaxYear.OptionsColumn.AllowSort = false;
            this.ColtaxYear.OptionsColumn.ReadOnly = true;
            // 
            // ColID
            // 
            this.ColID.Caption = "ID";
            this.ColID.FieldName = "ClientID";
            this.ColID.Name = "ColID";
            // 
            // ColPPS
            // 
            this.ColPPS.Caption = "PPS No.";
            this.ColPPS.FieldName = "PPSNO";
            this.ColPPS.Name = "ColPPS";
            this.ColPPS.OptionsColumn.AllowEdit = false;
            this.ColPPS.OptionsColumn.AllowSort = false;
            this.ColPPS.OptionsColumn.ReadOnly = true;
            this.ColPPS.Visible = true;
            this.ColPPS.VisibleIndex = 2;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // pnl_Bottom
            // 
            this.pnl_Bottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_Bottom.Controls.Add(this.chk_TaxYear2014);
            this.pnl_Bottom.Controls.Add(this.label2);
            this.pnl_Bottom.Controls.Add(this.pbar);
            this.pnl_Bottom.Controls.Add(this.chk_TaxYear2012);
            this.pnl_Bottom.Controls.Add(this.label1);
            this.pnl_Bottom.Controls.Add(this.chk_TaxYear2013);
            this.pnl_Bottom.Controls.Add(this.label13);
            this.pnl_Bottom.Controls.Add(this.btnImport);
            this.pnl_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_Bottom.Location = new System.Drawing.Point(0, 422);
            this.pnl_Bottom.Name = "pnl_Bottom";
            this.pnl_Bottom.Size = new System.Drawing.Size(834, 74);
            this.pnl_Bottom.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(13, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(167, 13);
            this.label2.TabIndex = 207;
            this.label2.Text = "Import All Tax Year for 2014";
            // 
            // chk_TaxYear2014
            // 
            this.chk_TaxYear2014.Location = new System.Drawing.Point(207, 11);
            this.chk_TaxYear2014.Name = "chk_TaxYear2014";
            this.chk_TaxYear2014.Properties.Caption = "";
            this.chk_TaxYear2014.Size = new System.Drawing.Size(20, 19);
            this.chk_TaxYear2014.TabIndex = 206;
            this.chk_TaxYear2014.CheckedChanged += new System.EventHandler(this.chk_TaxYear2014_CheckedChanged);
            // 
            // pbar
            // 
            this.pbar.Location = new System.Drawing.Point(13, 46);
            this.pbar.Name = "pbar";
            this.pbar.Size = new System.Drawing.Size(626, 15);
            this.pbar.TabIndex = 205;
            this.pbar.Visible = false;
            // 
            // chk_TaxYear2012
            // 
            this.chk_TaxYear2012.Location = new System.Drawing.Point(797, 11);
            this.chk_TaxYear2012.Name = "chk_TaxYear2012";
            this.chk_TaxYear2012.Properties.Caption = "";
            this.chk_TaxYear2012.Size = new System.Drawing.Size(20, 19);
            this.chk_TaxYear2012.TabIndex = 203;
            this.chk_TaxYear2012.CheckedChanged += new System.EventHandler(this.chk_TaxYear2012_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(601, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(167, 13);
            this.label1.TabIndex = 204;
            this.label1.Text = "Import All Tax Year for 2012";
            // 
            // chk_TaxYear2013
            // 
            this.chk_TaxYear2013.Location = new System.Drawing.Point(497, 11);
            this.chk_TaxYear2013.Name = "chk_TaxYear2013";
            this.chk_TaxYear2013.Properties.Caption = "";
            this.chk_TaxYear2013.Size = new System.Drawing.Size(20, 19);
            this.chk_TaxYear2013.TabIndex = 201;
            this.chk_TaxYear2013.CheckedChanged += new System.EventHandler(this.chk_TaxYear2013_CheckedChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(301, 14);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(167, 13);
            this.label13.TabIndex = 202;
            this.label13.Text = "Import All Tax Year for 2013";
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(701, 37);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(118, 30);
            this.btnImport.TabIndex = 1;
            this.btnImport.Text = "Import";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // Filedlg
            // 
            this.Filedlg.DefaultExt = "mdb";
            this.Filedlg.Filter = "mdb Files|*.mdb";
            // 
            // frmMELRILIX_Import
            // 
            this.ClientSize = new System.Drawing.Size(834, 496);
            this.Controls.Add(this.pnl_Bottom);
            this.Controls.Add(this.pnl_Body);
            this.Controls.Add(this.pnl_head);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMELRILIX_Import";
            this.Load += new System.EventHandler(this.frmMELRILIX_Import_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMELRILIX_Import_FormClosing);
            this.pnl_head.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnl_ClaimToTax)).EndInit();
            this.pnl_ClaimToTax.ResumeLayout(false);
            this.pnl_ClaimToTax.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPath.Properties)).EndInit();
            this.pnl_Body.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trl_Client)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            this.pnl_Bottom.ResumeLayout(false);
            this.pnl_Bottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_TaxYear2014.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_TaxYear2013.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_TaxYear2012.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
