namespace Personal_TAX
{
    partial class frmEmailSettingsDlg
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEmailSettingsDlg));
            this.pnl_Body = new DevExpress.XtraEditors.PanelControl();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtSMTPPassword = new DevExpress.XtraEditors.TextEdit();
            this.btn_Verify = new DevExpress.XtraEditors.SimpleButton();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtSMTPUserName = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.chkIsAuthenticate = new DevExpress.XtraEditors.CheckEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.cmb_OutSSL = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtSMTPPort = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSMTPServer = new DevExpress.XtraEditors.TextEdit();
            this.lblSMTPServer = new System.Windows.Forms.Label();
            this.txtEMail = new DevExpress.XtraEditors.TextEdit();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.lbl_EMail = new System.Windows.Forms.Label();
            this.txtAccount = new DevExpress.XtraEditors.TextEdit();
            this.lbl_AccName = new System.Windows.Forms.Label();
            this.lbl_Verified = new System.Windows.Forms.Label();
            this.lbl_Warning = new System.Windows.Forms.Label();
            this.lbl_SendMail = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Body)).BeginInit();
            this.pnl_Body.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSMTPPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSMTPUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsAuthenticate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_OutSSL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSMTPPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSMTPServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEMail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccount.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_Body
            // 
            this.pnl_Body.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.pnl_Body.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pnl_Body.Appearance.Options.UseBackColor = true;
            this.pnl_Body.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnl_Body.Controls.Add(this.groupBox3);
            this.pnl_Body.Controls.Add(this.label8);
            this.pnl_Body.Controls.Add(this.groupBox2);
            this.pnl_Body.Controls.Add(this.pictureBox1);
            this.pnl_Body.Controls.Add(this.groupBox1);
            this.pnl_Body.Controls.Add(this.txtSMTPPassword);
            this.pnl_Body.Controls.Add(this.btn_Verify);
            this.pnl_Body.Controls.Add(this.label5);
            this.pnl_Body.Controls.Add(this.label4);
            this.pnl_Body.Controls.Add(this.txtSMTPUserName);
            this.pnl_Body.Controls.Add(this.label3);
            this.pnl_Body.Controls.Add(this.chkIsAuthenticate);
            this.pnl_Body.Controls.Add(this.label2);
            this.pnl_Body.Controls.Add(this.cmb_OutSSL);
            this.pnl_Body.Controls.Add(this.txtSMTPPort);
            this.pnl_Body.Controls.Add(this.label1);
            this.pnl_Body.Controls.Add(this.txtSMTPServer);
            this.pnl_Body.Controls.Add(this.lblSMTPServer);
            this.pnl_Body.Controls.Add(this.txtEMail);
            this.pnl_Body.Controls.Add(this.btn_Cancel);
            this.pnl_Body.Controls.Add(this.btn_OK);
            this.pnl_Body.Controls.Add(this.lbl_EMail);
            this.pnl_Body.Controls.Add(this.txtAccount);
            this.pnl_Body.Controls.Add(this.lbl_AccName);
            this.pnl_Body.Location = new System.Drawing.Point(6, 47);
            this.pnl_Body.Name = "pnl_Body";
            this.pnl_Body.Size = new System.Drawing.Size(516, 309);
            this.pnl_Body.TabIndex = 0;
            this.pnl_Body.Paint += new System.Windows.Forms.PaintEventHandler(this.pnl_Body_Paint);
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new System.Drawing.Point(12, 265);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(485, 4);
            this.groupBox3.TabIndex = 388;
            this.groupBox3.TabStop = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(29, 92);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(101, 13);
            this.label8.TabIndex = 385;
            this.label8.Text = "Server Information ";
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(9, 97);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(485, 3);
            this.groupBox2.TabIndex = 387;
            this.groupBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(29, 4);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(29, 28);
            this.pictureBox1.TabIndex = 382;
            this.pictureBox1.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(9, 16);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(485, 4);
            this.groupBox1.TabIndex = 386;
            this.groupBox1.TabStop = false;
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // txtSMTPPassword
            // 
            this.txtSMTPPassword.EditValue = "";
            this.txtSMTPPassword.Location = new System.Drawing.Point(185, 238);
            this.txtSMTPPassword.Name = "txtSMTPPassword";
            this.txtSMTPPassword.Properties.MaxLength = 2000;
            this.txtSMTPPassword.Properties.PasswordChar = '*';
            this.txtSMTPPassword.Size = new System.Drawing.Size(270, 20);
            this.txtSMTPPassword.TabIndex = 8;
            // 
            // btn_Verify
            // 
            this.btn_Verify.Location = new System.Drawing.Point(13, 279);
            this.btn_Verify.Name = "btn_Verify";
            this.btn_Verify.Size = new System.Drawing.Size(75, 23);
            this.btn_Verify.TabIndex = 10;
            this.btn_Verify.Text = "&Verify";
            this.btn_Verify.Visible = false;
            this.btn_Verify.Click += new System.EventHandler(this.btn_Verify_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(29, 240);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 13);
            this.label5.TabIndex = 379;
            this.label5.Text = "Password";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(29, 216);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 13);
            this.label4.TabIndex = 378;
            this.label4.Text = "User Name";
            // 
            // txtSMTPUserName
            // 
            this.txtSMTPUserName.EditValue = "";
            this.txtSMTPUserName.Location = new System.Drawing.Point(185, 213);
            this.txtSMTPUserName.Name = "txtSMTPUserName";
            this.txtSMTPUserName.Properties.MaxLength = 150;
            this.txtSMTPUserName.Size = new System.Drawing.Size(270, 20);
            this.txtSMTPUserName.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(29, 189);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(122, 13);
            this.label3.TabIndex = 375;
            this.label3.Text = "Requires Authentication";
            // 
            // chkIsAuthenticate
            // 
            this.chkIsAuthenticate.Location = new System.Drawing.Point(185, 188);
            this.chkIsAuthenticate.Margin = new System.Windows.Forms.Padding(4);
            this.chkIsAuthenticate.Name = "chkIsAuthenticate";
            this.chkIsAuthenticate.Properties.Caption = "";
            this.chkIsAuthenticate.Size = new System.Drawing.Size(22, 19);
            this.chkIsAuthenticate.TabIndex = 5;
            this.chkIsAuthenticate.CheckStateChanged += new System.EventHandler(this.chkIsAuthenticate_CheckStateChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(29, 166);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(143, 13);
            this.label2.TabIndex = 186;
            this.label2.Text = "Encrypted  Connection Type";
            // 
            // cmb_OutSSL
            // 
            this.cmb_OutSSL.Location = new System.Drawing.Point(185, 164);
            this.cmb_OutSSL.Name = "cmb_OutSSL";
            this.cmb_OutSSL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_OutSSL.Properties.Items.AddRange(new object[] {
            "None",
            "SSL",
            "TLS"});
            this.cmb_OutSSL.Size = new System.Drawing.Size(54, 20);
            this.cmb_OutSSL.TabIndex = 4;
            // 
            // txtSMTPPort
            // 
            this.txtSMTPPort.EditValue = "0";
            this.txtSMTPPort.Location = new System.Drawing.Point(185, 139);
            this.txtSMTPPort.Name = "txtSMTPPort";
            this.txtSMTPPort.Properties.MaxLength = 10;
            this.txtSMTPPort.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSMTPPort.Size = new System.Drawing.Size(54, 20);
            this.txtSMTPPort.TabIndex = 3;
            this.txtSMTPPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSMTPPort_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(29, 142);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(27, 13);
            this.label1.TabIndex = 183;
            this.label1.Text = "Port";
            // 
            // txtSMTPServer
            // 
            this.txtSMTPServer.EditValue = "";
            this.txtSMTPServer.Location = new System.Drawing.Point(185, 114);
            this.txtSMTPServer.Name = "txtSMTPServer";
            this.txtSMTPServer.Properties.MaxLength = 100;
            this.txtSMTPServer.Size = new System.Drawing.Size(270, 20);
            this.txtSMTPServer.TabIndex = 2;
            // 
            // lblSMTPServer
            // 
            this.lblSMTPServer.AutoSize = true;
            this.lblSMTPServer.BackColor = System.Drawing.Color.Transparent;
            this.lblSMTPServer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSMTPServer.Location = new System.Drawing.Point(29, 117);
            this.lblSMTPServer.Name = "lblSMTPServer";
            this.lblSMTPServer.Size = new System.Drawing.Size(107, 13);
            this.lblSMTPServer.TabIndex = 181;
            this.lblSMTPServer.Text = "Outgoing Mail Server";
            // 
            // txtEMail
            // 
            this.txtEMail.EditValue = "";
            this.txtEMail.Location = new System.Drawing.Point(185, 57);
            this.txtEMail.Name = "txtEMail";
            this.txtEMail.Properties.MaxLength = 150;
            this.txtEMail.Size = new System.Drawing.Size(270, 20);
            this.txtEMail.TabIndex = 1;
            this.txtEMail.Leave += new System.EventHandler(this.txtEMail_Leave);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(430, 275);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 9;
            this.btn_Cancel.Text = "&Cancel";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(350, 275);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 8;
            this.btn_OK.Text = "&OK";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // lbl_EMail
            // 
            this.lbl_EMail.AutoSize = true;
            this.lbl_EMail.BackColor = System.Drawing.Color.Transparent;
            this.lbl_EMail.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_EMail.Location = new System.Drawing.Point(29, 59);
            this.lbl_EMail.Name = "lbl_EMail";
            this.lbl_EMail.Size = new System.Drawing.Size(77, 13);
            this.lbl_EMail.TabIndex = 171;
            this.lbl_EMail.Text = "E-Mail Address";
            // 
            // txtAccount
            // 
            this.txtAccount.EditValue = "";
            this.txtAccount.Location = new System.Drawing.Point(185, 32);
            this.txtAccount.Name = "txtAccount";
            this.txtAccount.Properties.MaxLength = 150;
            this.txtAccount.Size = new System.Drawing.Size(270, 20);
            this.txtAccount.TabIndex = 0;
            // 
            // lbl_AccName
            // 
            this.lbl_AccName.AutoSize = true;
            this.lbl_AccName.BackColor = System.Drawing.Color.Transparent;
            this.lbl_AccName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_AccName.Location = new System.Drawing.Point(29, 34);
            this.lbl_AccName.Name = "lbl_AccName";
            this.lbl_AccName.Size = new System.Drawing.Size(76, 13);
            this.lbl_AccName.TabIndex = 167;
            this.lbl_AccName.Text = "Account Name";
            // 
            // lbl_Verified
            // 
            this.lbl_Verified.AutoSize = true;
            this.lbl_Verified.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Verified.Font = new System.Drawing.Font("Tahoma", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Verified.ForeColor = System.Drawing.Color.OliveDrab;
            this.lbl_Verified.Location = new System.Drawing.Point(138, 11);
            this.lbl_Verified.Name = "lbl_Verified";
            this.lbl_Verified.Size = new System.Drawing.Size(238, 23);
            this.lbl_Verified.TabIndex = 381;
            this.lbl_Verified.Text = "Verified E-Mail Address ";
            this.lbl_Verified.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lbl_Verified.Visible = false;
            // 
            // lbl_Warning
            // 
            this.lbl_Warning.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Warning.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Warning.ForeColor = System.Drawing.Color.Red;
            this.lbl_Warning.Location = new System.Drawing.Point(6, 9);
            this.lbl_Warning.Name = "lbl_Warning";
            this.lbl_Warning.Size = new System.Drawing.Size(511, 36);
            this.lbl_Warning.TabIndex = 177;
            this.lbl_Warning.Text = "Warning: This e-mail has not been verified for e-signing. This Staff Member will n" +
    "ot be able to use e-signing until it has been verified.";
            this.lbl_Warning.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbl_SendMail
            // 
            this.lbl_SendMail.BackColor = System.Drawing.Color.Transparent;
            this.lbl_SendMail.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_SendMail.ForeColor = System.Drawing.Color.Blue;
            this.lbl_SendMail.Location = new System.Drawing.Point(41, 7);
            this.lbl_SendMail.Name = "lbl_SendMail";
            this.lbl_SendMail.Size = new System.Drawing.Size(438, 36);
            this.lbl_SendMail.TabIndex = 388;
            this.lbl_SendMail.Text = "A verification mail has been sent to your mail. Please click that Email link to co" +
    "mplete the activation of your Electronic Document Signing account.";
            this.lbl_SendMail.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lbl_SendMail.Visible = false;
            // 
            // frmEmailSettingsDlg
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(529, 356);
            this.Controls.Add(this.lbl_SendMail);
            this.Controls.Add(this.pnl_Body);
            this.Controls.Add(this.lbl_Verified);
            this.Controls.Add(this.lbl_Warning);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEmailSettingsDlg";
            this.Text = "E-Mail Settings";
            this.Load += new System.EventHandler(this.frmContactDlg_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Body)).EndInit();
            this.pnl_Body.ResumeLayout(false);
            this.pnl_Body.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSMTPPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSMTPUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsAuthenticate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_OutSSL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSMTPPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSMTPServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEMail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccount.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnl_Body;
        private System.Windows.Forms.Label lbl_AccName;
        private System.Windows.Forms.Label lbl_EMail;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private DevExpress.XtraEditors.TextEdit txtAccount;
        private System.Windows.Forms.Label lbl_Warning;
        private DevExpress.XtraEditors.TextEdit txtEMail;
        private DevExpress.XtraEditors.TextEdit txtSMTPServer;
        private System.Windows.Forms.Label lblSMTPServer;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit txtSMTPPort;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_OutSSL;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.CheckEdit chkIsAuthenticate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.TextEdit txtSMTPUserName;
        private DevExpress.XtraEditors.SimpleButton btn_Verify;
        private System.Windows.Forms.Label lbl_Verified;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.TextEdit txtSMTPPassword;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lbl_SendMail;
        private System.Windows.Forms.GroupBox groupBox3;
    }
}
