namespace Personal_TAX
{
    partial class frmDatabaseSetup
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.PanelControl pnl_City;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.TextEdit txt_Server;
        private System.Windows.Forms.Label lbl_Server;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit txt_ServerDatabase;
        private DevExpress.XtraEditors.TextEdit txt_LocalDatabase;
        private DevExpress.XtraEditors.TextEdit txt_LocalServer;
        private System.Windows.Forms.Label label3;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnl_City = new DevExpress.XtraEditors.PanelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.txt_ServerDatabase = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_Server = new DevExpress.XtraEditors.TextEdit();
            this.lbl_Server = new System.Windows.Forms.Label();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txt_LocalServer = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_LocalDatabase = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_City)).BeginInit();
            this.pnl_City.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ServerDatabase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Server.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LocalServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LocalDatabase.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_City
            // 
            this.pnl_City.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.pnl_City.Appearance.BackColor2 = System.Drawing.Color.FromArgb(240, 240, 240);
            this.pnl_City.Appearance.Options.UseBackColor = true;
            this.pnl_City.Controls.Add(this.groupControl2);
            this.pnl_City.Controls.Add(this.groupControl1);
            this.pnl_City.Controls.Add(this.btn_Cancel);
            this.pnl_City.Controls.Add(this.btn_OK);
            this.pnl_City.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_City.Location = new System.Drawing.Point(0, 0);
            this.pnl_City.Name = "pnl_City";
            this.pnl_City.Size = new System.Drawing.Size(387, 289);
            this.pnl_City.TabIndex = 2;
            // 
            // groupControl2
            // 
            this.groupControl2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.groupControl2.Appearance.Options.UseBackColor = true;
            this.groupControl2.Controls.Add(this.txt_ServerDatabase);
            this.groupControl2.Controls.Add(this.label1);
            this.groupControl2.Controls.Add(this.txt_Server);
            this.groupControl2.Controls.Add(this.lbl_Server);
            this.groupControl2.Location = new System.Drawing.Point(30, 139);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(325, 102);
            this.groupControl2.TabIndex = 8;
            this.groupControl2.Text = "Network";
            // 
            // txt_ServerDatabase
            // 
            this.txt_ServerDatabase.EditValue = "";
            this.txt_ServerDatabase.EnterMoveNextControl = true;
            this.txt_ServerDatabase.Location = new System.Drawing.Point(145, 69);
            this.txt_ServerDatabase.Name = "txt_ServerDatabase";
            this.txt_ServerDatabase.Size = new System.Drawing.Size(169, 20);
            this.txt_ServerDatabase.TabIndex = 3;
            this.txt_ServerDatabase.TextChanged += new System.EventHandler(this.txt_ServerDatabase_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 72);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 13);
            this.label1.TabIndex = 36;
            this.label1.Text = "Database Name";
            // 
            // txt_Server
            // 
            this.txt_Server.EditValue = "";
            this.txt_Server.EnterMoveNextControl = true;
            this.txt_Server.Location = new System.Drawing.Point(145, 30);
            this.txt_Server.Name = "txt_Server";
            this.txt_Server.Size = new System.Drawing.Size(169, 20);
            this.txt_Server.TabIndex = 2;
            this.txt_Server.TextChanged += new System.EventHandler(this.txt_Server_TextChanged);
            // 
            // lbl_Server
            // 
            this.lbl_Server.AutoSize = true;
            this.lbl_Server.Location = new System.Drawing.Point(8, 33);
            this.lbl_Server.Name = "lbl_Server";
            this.lbl_Server.Size = new System.Drawing.Size(88, 13);
            this.lbl_Server.TabIndex = 34;
            this.lbl_Server.Text = "Database Server";
            // 
            // groupControl1
            // 
            this.groupControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.groupControl1.Appearance.Options.UseBackColor = true;
            this.groupControl1.Controls.Add(this.txt_LocalServer);
            this.groupControl1.Controls.Add(this.label3);
            this.groupControl1.Controls.Add(this.txt_LocalDatabase);
            this.groupControl1.Controls.Add(this.label2);
            this.groupControl1.Location = new System.Drawing.Point(30, 19);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(325, 102);
            this.groupControl1.TabIndex = 7;
            this.groupControl1.Text = "Local";
            // 
            // txt_LocalServer
            // 
            this.txt_LocalServer.EditValue = "";
            this.txt_LocalServer.EnterMoveNextControl = true;
            this.txt_LocalServer.Location = new System.Drawing.Point(145, 32);
            this.txt_LocalServer.Name = "txt_LocalServer";
            this.txt_LocalServer.Size = new System.Drawing.Size(169, 20);
            this.txt_LocalServer.TabIndex = 0;
            this.txt_LocalServer.TextChanged += new System.EventHandler(this.txt_LocalServer_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 34);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 13);
            this.label3.TabIndex = 40;
            this.label3.Text = "Database Server";
            // 
            // txt_LocalDatabase
            // 
            this.txt_LocalDatabase.EditValue = "";
            this.txt_LocalDatabase.EnterMoveNextControl = true;
            this.txt_LocalDatabase.Location = new System.Drawing.Point(145, 71);
            this.txt_LocalDatabase.Name = "txt_LocalDatabase";
            this.txt_LocalDatabase.Size = new System.Drawing.Size(169, 20);
            this.txt_LocalDatabase.TabIndex = 1;
            this.txt_LocalDatabase.TextChanged += new System.EventHandler(this.txt_LocalDatabase_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 73);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 13);
            this.label2.TabIndex = 38;
            this.label2.Text = "Database Name";
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(280, 253);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 25);
            this.btn_Cancel.TabIndex = 6;
            this.btn_Cancel.Text = "&Cancel";
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(203, 253);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 25);
            this.btn_OK.TabIndex = 5;
            this.btn_OK.Text = "&OK";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // frmDatabaseSetup
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(387, 289);
            this.Controls.Add(this.pnl_City);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDatabaseSetup";
            this.Text = "Database Setup";
            ((System.ComponentModel.ISupportInitialize)(this.pnl_City)).EndInit();
            this.pnl_City.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ServerDatabase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Server.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LocalServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LocalDatabase.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
