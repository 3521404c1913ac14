namespace Personal_TAX
{
    partial class frm_DataMiningReportSettings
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
            this.btn_Print = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Preview = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ColumnSettings = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Close = new DevExpress.XtraEditors.SimpleButton();
            this.chklist_Columns = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rb_Landscape = new System.Windows.Forms.RadioButton();
            this.rb_Portrait = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.chklist_Columns)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Print
            // 
            this.btn_Print.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Print.Appearance.Options.UseFont = true;
            this.btn_Print.Location = new System.Drawing.Point(24, 328);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Size = new System.Drawing.Size(64, 24);
            this.btn_Print.TabIndex = 1;
            this.btn_Print.Text = "Print";
            this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
            // 
            // btn_Preview
            // 
            this.btn_Preview.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Preview.Appearance.Options.UseFont = true;
            this.btn_Preview.Location = new System.Drawing.Point(96, 328);
            this.btn_Preview.Name = "btn_Preview";
            this.btn_Preview.Size = new System.Drawing.Size(64, 24);
            this.btn_Preview.TabIndex = 2;
            this.btn_Preview.Text = "Preview";
            this.btn_Preview.Click += new System.EventHandler(this.btn_Preview_Click);
            // 
            // btn_ColumnSettings
            // 
            this.btn_ColumnSettings.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_ColumnSettings.Appearance.Options.UseFont = true;
            this.btn_ColumnSettings.Location = new System.Drawing.Point(168, 328);
            this.btn_ColumnSettings.Name = "btn_ColumnSettings";
            this.btn_ColumnSettings.Size = new System.Drawing.Size(96, 24);
            this.btn_ColumnSettings.TabIndex = 3;
            this.btn_ColumnSettings.Text = "Column Settings";
            this.btn_ColumnSettings.Click += new System.EventHandler(this.btn_ColumnSettings_Click);
            // 
            // btn_Close
            // 
            this.btn_Close.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Close.Appearance.Options.UseFont = true;
            this.btn_Close.Location = new System.Drawing.Point(272, 328);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(64, 24);
            this.btn_Close.TabIndex = 4;
            this.btn_Close.Text = "Close";
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // chklist_Columns
            // 
            this.chklist_Columns.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chklist_Columns.Appearance.Options.UseFont = true;
            this.chklist_Columns.CheckOnClick = true;
            this.chklist_Columns.Cursor = System.Windows.Forms.Cursors.Default;
            this.chklist_Columns.Location = new System.Drawing.Point(8, 8);
            this.chklist_Columns.Name = "chklist_Columns";
            this.chklist_Columns.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chklist_Columns.Size = new System.Drawing.Size(344, 276);
            this.chklist_Columns.TabIndex = 5;
            this.chklist_Columns.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.chklist_Columns_ItemCheck);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rb_Landscape);
            this.panel1.Controls.Add(this.rb_Portrait);
            this.panel1.Location = new System.Drawing.Point(72, 288);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(216, 32);
            this.panel1.TabIndex = 8;
            // 
            // rb_Landscape
            // 
            this.rb_Landscape.Location = new System.Drawing.Point(112, 8);
            this.rb_Landscape.Name = "rb_Landscape";
            this.rb_Landscape.Size = new System.Drawing.Size(80, 16);
            this.rb_Landscape.TabIndex = 8;
            this.rb_Landscape.Text = "Landscape";
            // 
            // rb_Portrait
            // 
            this.rb_Portrait.Checked = true;
            this.rb_Portrait.Location = new System.Drawing.Point(32, 8);
            this.rb_Portrait.Name = "rb_Portrait";
            this.rb_Portrait.Size = new System.Drawing.Size(64, 16);
            this.rb_Portrait.TabIndex = 7;
            this.rb_Portrait.TabStop = true;
            this.rb_Portrait.Text = "Portrait";
            // 
            // frm_DataMiningReportSettings
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(360, 360);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.chklist_Columns);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.btn_ColumnSettings);
            this.Controls.Add(this.btn_Preview);
            this.Controls.Add(this.btn_Print);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_DataMiningReportSettings";
            this.Text = "Data Mining Report";
            this.Load += new System.EventHandler(this.frm_DataMiningReportSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chklist_Columns)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
