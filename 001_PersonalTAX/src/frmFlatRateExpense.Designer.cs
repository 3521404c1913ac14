namespace Personal_TAX
{
    partial class frmFlatRateExpense
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_FlatRateDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btn_FlatRateEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btn_FlatRateAdd = new DevExpress.XtraEditors.SimpleButton();
            this.txt_TotalSpouse = new DevExpress.XtraEditors.TextEdit();
            this.label58 = new System.Windows.Forms.Label();
            this.txt_TotalSelf = new DevExpress.XtraEditors.TextEdit();
            this.label78 = new System.Windows.Forms.Label();
            this.label193 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cmb_flatrateDes_self = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmb_flatrateDes_spouse = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txt_ValueSelf = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_ValueSpouse = new DevExpress.XtraEditors.TextEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.pnl_Link = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grd_FlatRateExp = new DevExpress.XtraGrid.GridControl();
            this.gridViewFlatRateExp = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_FlatRateSelf = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_FlatRateSpouse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_OrderNo = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TotalSpouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TotalSelf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_flatrateDes_self.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_flatrateDes_spouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ValueSelf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ValueSpouse.Properties)).BeginInit();
            this.pnl_Link.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_FlatRateExp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFlatRateExp)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_FlatRateDelete
            // 
            this.btn_FlatRateDelete.Location = new System.Drawing.Point(864, 312);
            this.btn_FlatRateDelete.Name = "btn_FlatRateDelete";
            this.btn_FlatRateDelete.Size = new System.Drawing.Size(80, 23);
            this.btn_FlatRateDelete.TabIndex = 7;
            this.btn_FlatRateDelete.Text = "Delete";
            this.btn_FlatRateDelete.Click += new System.EventHandler(this.btn_FlatRateDelete_Click);
            // 
            // btn_FlatRateEdit
            // 
            this.btn_FlatRateEdit.Location = new System.Drawing.Point(782, 312);
            this.btn_FlatRateEdit.Name = "btn_FlatRateEdit";
            this.btn_FlatRateEdit.Size = new System.Drawing.Size(80, 23);
            this.btn_FlatRateEdit.TabIndex = 6;
            this.btn_FlatRateEdit.Text = "Edit";
            this.btn_FlatRateEdit.Click += new System.EventHandler(this.btn_FlatRateEdit_Click);
            // 
            // btn_FlatRateAdd
            // 
            this.btn_FlatRateAdd.Appearance.Options.UseImage = true;
            this.btn_FlatRateAdd.Appearance.Options.UseTextOptions = true;
            this.btn_FlatRateAdd.Location = new System.Drawing.Point(700, 312);
            this.btn_FlatRateAdd.Name = "btn_FlatRateAdd";
            this.btn_FlatRateAdd.Size = new System.Drawing.Size(80, 23);
            this.btn_FlatRateAdd.TabIndex = 5;
            this.btn_FlatRateAdd.Text = "Add";
            this.btn_FlatRateAdd.Click += new System.EventHandler(this.btn_FlatRateAdd_Click);
            // 
            // txt_TotalSpouse
            // 
            this.txt_TotalSpouse.Location = new System.Drawing.Point(582, 11);
            this.txt_TotalSpouse.Name = "txt_TotalSpouse";
            this.txt_TotalSpouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_TotalSpouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_TotalSpouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_TotalSpouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_TotalSpouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_TotalSpouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_TotalSpouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_TotalSpouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_TotalSpouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_TotalSpouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_TotalSpouse.Properties.ReadOnly = true;
            this.txt_TotalSpouse.Size = new System.Drawing.Size(112, 20);
            this.txt_TotalSpouse.TabIndex = 221;
            this.txt_TotalSpouse.TabStop = false;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label58.ForeColor = System.Drawing.Color.Green;
            this.label58.Location = new System.Drawing.Point(567, 14);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(14, 13);
            this.label58.TabIndex = 220;
            this.label58.Text = "€";
            // 
            // txt_TotalSelf
            // 
            this.txt_TotalSelf.Location = new System.Drawing.Point(81, 353);
            this.txt_TotalSelf.Name = "txt_TotalSelf";
            this.txt_TotalSelf.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_TotalSelf.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_TotalSelf.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_TotalSelf.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_TotalSelf.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_TotalSelf.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_TotalSelf.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_TotalSelf.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_TotalSelf.Properties.Mask.PlaceHolder = ' ';
            this.txt_TotalSelf.Properties.Mask.ShowPlaceHolders = false;
            this.txt_TotalSelf.Properties.ReadOnly = true;
            this.txt_TotalSelf.Size = new System.Drawing.Size(112, 20);
            this.txt_TotalSelf.TabIndex = 219;
            this.txt_TotalSelf.TabStop = false;
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label78.ForeColor = System.Drawing.Color.Green;
            this.label78.Location = new System.Drawing.Point(67, 356);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(14, 13);
            this.label78.TabIndex = 218;
            this.label78.Text = "€";
            // 
            // label193
            // 
            this.label193.AutoSize = true;
            this.label193.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label193.Location = new System.Drawing.Point(8, 356);
            this.label193.Name = "label193";
            this.label193.Size = new System.Drawing.Size(52, 13);
            this.label193.TabIndex = 217;
            this.label193.Text = "Total Self";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(498, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 13);
            this.label1.TabIndex = 222;
            this.label1.Text = "Total Spouse";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(8, 245);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(125, 13);
            this.label2.TabIndex = 225;
            this.label2.Text = "Flat rate expenses - Self";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(483, 245);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(142, 13);
            this.label3.TabIndex = 227;
            this.label3.Text = "Flat rate expenses - Spouse";
            // 
            // cmb_flatrateDes_self
            // 
            this.cmb_flatrateDes_self.EditValue = "";
            this.cmb_flatrateDes_self.Location = new System.Drawing.Point(9, 283);
            this.cmb_flatrateDes_self.Name = "cmb_flatrateDes_self";
            this.cmb_flatrateDes_self.Properties.Appearance.Options.UseTextOptions = true;
            this.cmb_flatrateDes_self.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.cmb_flatrateDes_self.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_flatrateDes_self.Properties.DropDownRows = 8;
            this.cmb_flatrateDes_self.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_flatrateDes_self.Size = new System.Drawing.Size(388, 20);
            this.cmb_flatrateDes_self.TabIndex = 1;
            this.cmb_flatrateDes_self.SelectedIndexChanged += new System.EventHandler(this.cmb_flatrateDes_self_SelectedIndexChanged);
            // 
            // cmb_flatrateDes_spouse
            // 
            this.cmb_flatrateDes_spouse.EditValue = "";
            this.cmb_flatrateDes_spouse.Location = new System.Drawing.Point(484, 283);
            this.cmb_flatrateDes_spouse.Name = "cmb_flatrateDes_spouse";
            this.cmb_flatrateDes_spouse.Properties.Appearance.Options.UseTextOptions = true;
            this.cmb_flatrateDes_spouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.cmb_flatrateDes_spouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_flatrateDes_spouse.Properties.DropDownRows = 8;
            this.cmb_flatrateDes_spouse.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_flatrateDes_spouse.Size = new System.Drawing.Size(388, 20);
            this.cmb_flatrateDes_spouse.TabIndex = 3;
            this.cmb_flatrateDes_spouse.SelectedIndexChanged += new System.EventHandler(this.cmb_flatrateDes_spouse_SelectedIndexChanged);
            // 
            // txt_ValueSelf
            // 
            this.txt_ValueSelf.Location = new System.Drawing.Point(401, 283);
            this.txt_ValueSelf.Name = "txt_ValueSelf";
            this.txt_ValueSelf.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ValueSelf.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ValueSelf.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_ValueSelf.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ValueSelf.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_ValueSelf.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ValueSelf.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_ValueSelf.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_ValueSelf.Properties.Mask.PlaceHolder = ' ';
            this.txt_ValueSelf.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ValueSelf.Properties.ReadOnly = true;
            this.txt_ValueSelf.Size = new System.Drawing.Size(69, 20);
            this.txt_ValueSelf.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(8, 265);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 13);
            this.label4.TabIndex = 232;
            this.label4.Text = "Description";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(419, 265);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(33, 13);
            this.label5.TabIndex = 233;
            this.label5.Text = "Value";
            // 
            // txt_ValueSpouse
            // 
            this.txt_ValueSpouse.Location = new System.Drawing.Point(875, 283);
            this.txt_ValueSpouse.Name = "txt_ValueSpouse";
            this.txt_ValueSpouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ValueSpouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ValueSpouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_ValueSpouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ValueSpouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_ValueSpouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ValueSpouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_ValueSpouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_ValueSpouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_ValueSpouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ValueSpouse.Properties.ReadOnly = true;
            this.txt_ValueSpouse.Size = new System.Drawing.Size(69, 20);
            this.txt_ValueSpouse.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(893, 265);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(33, 13);
            this.label6.TabIndex = 236;
            this.label6.Text = "Value";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(483, 265);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 13);
            this.label7.TabIndex = 235;
            this.label7.Text = "Description";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.Options.UseImage = true;
            this.simpleButton1.Appearance.Options.UseTextOptions = true;
            this.simpleButton1.Location = new System.Drawing.Point(878, 9);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(80, 23);
            this.simpleButton1.TabIndex = 237;
            this.simpleButton1.Text = "Ok";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // pnl_Link
            // 
            this.pnl_Link.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_Link.Controls.Add(this.label1);
            this.pnl_Link.Controls.Add(this.txt_TotalSpouse);
            this.pnl_Link.Controls.Add(this.label58);
            this.pnl_Link.Controls.Add(this.simpleButton1);
            this.pnl_Link.Location = new System.Drawing.Point(-16, 342);
            this.pnl_Link.Name = "pnl_Link";
            this.pnl_Link.Size = new System.Drawing.Size(979, 83);
            this.pnl_Link.TabIndex = 238;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.grd_FlatRateExp);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(947, 241);
            this.panel1.TabIndex = 239;
            // 
            // grd_FlatRateExp
            // 
            this.grd_FlatRateExp.Dock = System.Windows.Forms.DockStyle.Top;
            this.grd_FlatRateExp.Location = new System.Drawing.Point(0, 0);
            this.grd_FlatRateExp.MainView = this.gridViewFlatRateExp;
            this.grd_FlatRateExp.Name = "grd_FlatRateExp";
            this.grd_FlatRateExp.Size = new System.Drawing.Size(943, 236);
            this.grd_FlatRateExp.TabIndex = 1;
            this.grd_FlatRateExp.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFlatRateExp});
            this.grd_FlatRateExp.DoubleClick += new System.EventHandler(this.grd_FlatRateExp_DoubleClick);
            // 
            // gridViewFlatRateExp
            // 
            this.gridViewFlatRateExp.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gridViewFlatRateExp.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewFlatRateExp.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewFlatRateExp.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gridViewFlatRateExp.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_FlatRateSelf,
            this.col_FlatRateSpouse,
            this.col_OrderNo});
            this.gridViewFlatRateExp.GridControl = this.grd_FlatRateExp;
            this.gridViewFlatRateExp.Name = "gridViewFlatRateExp";
            this.gridViewFlatRateExp.OptionsBehavior.Editable = false;
            this.gridViewFlatRateExp.OptionsCustomization.AllowFilter = false;
            this.gridViewFlatRateExp.OptionsCustomization.AllowGroup = false;
            this.gridViewFlatRateExp.OptionsCustomization.AllowSort = false;
            this.gridViewFlatRateExp.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewFlatRateExp.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewFlatRateExp.OptionsView.ShowGroupPanel = false;
            this.gridViewFlatRateExp.OptionsView.ShowIndicator = false;
            this.gridViewFlatRateExp.PaintStyleName = "Skin";
            // 
            // col_FlatRateSelf
            // 
            this.col_FlatRateSelf.Caption = "Self";
            this.col_FlatRateSelf.FieldName = "FlatRateSelf";
            this.col_FlatRateSelf.Name = "col_FlatRateSelf";
            this.col_FlatRateSelf.Visible = true;
            this.col_FlatRateSelf.VisibleIndex = 0;
            this.col_FlatRateSelf.Width = 343;
            // 
            // col_FlatRateSpouse
            // 
            this.col_FlatRateSpouse.Caption = "Spouse";
            this.col_FlatRateSpouse.FieldName = "FlatRateSpouse";
            this.col_FlatRateSpouse.Name = "col_FlatRateSpouse";
            this.col_FlatRateSpouse.Visible = true;
            this.col_FlatRateSpouse.VisibleIndex = 1;
            this.col_FlatRateSpouse.Width = 343;
            // 
            // col_OrderNo
            // 
            this.col_OrderNo.Caption = "Order No";
            this.col_OrderNo.FieldName = "OrderNo";
            this.col_OrderNo.Name = "col_OrderNo";
            // 
            // frmFlatRateExpense
            // 
            this.ClientSize = new System.Drawing.Size(949, 386);
            this.Controls.Add(this.txt_TotalSelf);
            this.Controls.Add(this.label78);
            this.Controls.Add(this.label193);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txt_ValueSpouse);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_ValueSelf);
            this.Controls.Add(this.cmb_flatrateDes_spouse);
            this.Controls.Add(this.cmb_flatrateDes_self);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btn_FlatRateDelete);
            this.Controls.Add(this.btn_FlatRateEdit);
            this.Controls.Add(this.btn_FlatRateAdd);
            this.Controls.Add(this.pnl_Link);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFlatRateExpense";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Text = "Flat Rate Expenses";
            ((System.ComponentModel.ISupportInitialize)(this.txt_TotalSpouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TotalSelf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_flatrateDes_self.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_flatrateDes_spouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ValueSelf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ValueSpouse.Properties)).EndInit();
            this.pnl_Link.ResumeLayout(false);
            this.pnl_Link.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_FlatRateExp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFlatRateExp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btn_FlatRateDelete;
        private DevExpress.XtraEditors.SimpleButton btn_FlatRateEdit;
        private DevExpress.XtraEditors.SimpleButton btn_FlatRateAdd;
        public System.Windows.Forms.Panel pnl_Link;
        public System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.TextEdit txt_TotalSpouse;
        private System.Windows.Forms.Label label58;
        private DevExpress.XtraEditors.TextEdit txt_TotalSelf;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label label193;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_flatrateDes_self;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_flatrateDes_spouse;
        private DevExpress.XtraEditors.TextEdit txt_ValueSelf;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.TextEdit txt_ValueSpouse;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraGrid.GridControl grd_FlatRateExp;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewFlatRateExp;
        private DevExpress.XtraGrid.Columns.GridColumn col_FlatRateSelf;
        private DevExpress.XtraGrid.Columns.GridColumn col_FlatRateSpouse;
        private DevExpress.XtraGrid.Columns.GridColumn col_OrderNo;

    }
}
