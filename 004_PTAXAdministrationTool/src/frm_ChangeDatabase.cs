using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace PTAXAdministrationTool
{
	/// <summary>
	/// Dialog that edits the SQL Server connection settings held in BriteRel. The load handler
	/// copies those settings into the controls. The test and populate buttons open trial
	/// connections built from the current control values. OK, or Enter in the database box, writes
	/// the values back to BriteRel, persists them through RelateFunctions and closes with
	/// DialogResult.OK.
	/// </summary>
	public class frm_ChangeDatabase : frm_Master
	{
		private System.Windows.Forms.Label lbl_Server;
		private System.Windows.Forms.Label lbl_Database;
		private DevExpress.XtraEditors.SimpleButton btn_Cancel;
		private DevExpress.XtraEditors.SimpleButton btn_Ok;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Editable list: the user can type a name, and PopulateDatabase replaces its items with
        /// names read from the server.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmb_Database;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_Authentication;
        private System.Windows.Forms.Label lbl_Authentication;
        private DevExpress.XtraEditors.TextEdit txt_Username;
        private System.Windows.Forms.Label lbl_Username;
        private System.Windows.Forms.TextBox txt_Password;
        private System.Windows.Forms.Label lbl_Password;
        private DevExpress.XtraEditors.SimpleButton btn_Test;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_Protocol;
        private System.Windows.Forms.Label lbl_Protocol;
        private DevExpress.XtraEditors.SimpleButton btn_PopulateDatabase;
        private DevExpress.XtraEditors.TextEdit txt_Server;

		/// <summary>
		/// Static, so one instance is shared by every frm_ChangeDatabase. A skin set by the
		/// two-argument constructor stays in place for later instances, including those built with
		/// the one-argument constructor.
		/// </summary>
		private static DevExpress.LookAndFeel.DefaultLookAndFeel objLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel();
        private System.Windows.Forms.DialogResult dlgResult = DialogResult.Cancel;
        private System.Windows.Forms.PictureBox pbx_Logo;
        private System.Windows.Forms.PictureBox pbx_Logo1;
        private string strCallPosition;

		/// <summary>
		/// Does the same as the one-argument constructor and also switches the shared look-and-feel
		/// to skin style with the given skin name. InitializeComponent must run first because the
		/// logo code below reads pbx_Logo's location.
		/// </summary>
		public frm_ChangeDatabase(string strPosition, string strSkinName)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			objLookAndFeel1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
			objLookAndFeel1.LookAndFeel.SkinName = strSkinName;
			strCallPosition = strPosition;
            // When MELRILIXVersion is true, the second logo takes the first one's place: it moves
            // from its designer location (8, 39) to pbx_Logo's location (8, 56). Otherwise the
            // designer layout stays and the form icon is replaced.
            if (BriteRel.MELRILIXVersion == true)
            {
                pbx_Logo.Visible = false;
                pbx_Logo1.Visible = true;
                pbx_Logo1.Location = new Point(pbx_Logo.Location.X, pbx_Logo.Location.Y);
            }
            else {
                pbx_Logo.Visible = true;
                pbx_Logo1.Visible = false;
                this.Icon = PTAXAdministrationTool.Properties.Resources.PTax_BrightLogo;
            }
		}

		/// <summary>
		/// Leaves the look-and-feel untouched, so the form uses whatever skin the shared static
		/// instance last received.
		/// </summary>
		public frm_ChangeDatabase(string strPosition)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			strCallPosition = strPosition;
            if (BriteRel.MELRILIXVersion == true)
            {
                pbx_Logo.Visible = false;
                pbx_Logo1.Visible = true;
                pbx_Logo1.Location = new Point(pbx_Logo.Location.X, pbx_Logo.Location.Y);
            }
            else
            {
                pbx_Logo.Visible = true;
                pbx_Logo1.Visible = false;
                this.Icon = PTAXAdministrationTool.Properties.Resources.PTax_BrightLogo;
            }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_ChangeDatabase));
            this.lbl_Server = new System.Windows.Forms.Label();
            this.lbl_Database = new System.Windows.Forms.Label();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Ok = new DevExpress.XtraEditors.SimpleButton();
            this.txt_Server = new DevExpress.XtraEditors.TextEdit();
            this.cmb_Database = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmb_Authentication = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbl_Authentication = new System.Windows.Forms.Label();
            this.txt_Username = new DevExpress.XtraEditors.TextEdit();
            this.lbl_Username = new System.Windows.Forms.Label();
            this.txt_Password = new System.Windows.Forms.TextBox();
            this.lbl_Password = new System.Windows.Forms.Label();
            this.btn_Test = new DevExpress.XtraEditors.SimpleButton();
            this.cmb_Protocol = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbl_Protocol = new System.Windows.Forms.Label();
            this.btn_PopulateDatabase = new DevExpress.XtraEditors.SimpleButton();
            this.pbx_Logo = new System.Windows.Forms.PictureBox();
            this.pbx_Logo1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Server.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_Database.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_Authentication.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Username.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_Protocol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_Logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_Logo1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_Server
            // 
            this.lbl_Server.AutoSize = true;
            this.lbl_Server.Location = new System.Drawing.Point(211, 19);
            this.lbl_Server.Name = "lbl_Server";
            this.lbl_Server.Size = new System.Drawing.Size(105, 21);
            this.lbl_Server.TabIndex = 0;
            this.lbl_Server.Text = "Server Name";
            // 
            // lbl_Database
            // 
            this.lbl_Database.AutoSize = true;
            this.lbl_Database.Location = new System.Drawing.Point(211, 51);
            this.lbl_Database.Name = "lbl_Database";
            this.lbl_Database.Size = new System.Drawing.Size(129, 21);
            this.lbl_Database.TabIndex = 0;
            this.lbl_Database.Text = "Database Name";
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Cancel.Appearance.Options.UseFont = true;
            this.btn_Cancel.Location = new System.Drawing.Point(630, 224);
            this.btn_Cancel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(116, 33);
            this.btn_Cancel.TabIndex = 6;
            this.btn_Cancel.Text = "&Cancel";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Ok.Appearance.Options.UseFont = true;
            this.btn_Ok.Location = new System.Drawing.Point(502, 224);
            this.btn_Ok.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new System.Drawing.Size(116, 33);
            this.btn_Ok.TabIndex = 6;
            this.btn_Ok.Text = "&OK";
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // txt_Server
            // 
            this.txt_Server.EditValue = "";
            this.txt_Server.EnterMoveNextControl = true;
            this.txt_Server.Location = new System.Drawing.Point(405, 13);
            this.txt_Server.Name = "txt_Server";
            this.txt_Server.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.txt_Server.Size = new System.Drawing.Size(341, 26);
            this.txt_Server.TabIndex = 0;
            // 
            // cmb_Database
            // 
            this.cmb_Database.EnterMoveNextControl = true;
            this.cmb_Database.Location = new System.Drawing.Point(405, 47);
            this.cmb_Database.Name = "cmb_Database";
            this.cmb_Database.Properties.Appearance.Options.UseFont = true;
            this.cmb_Database.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_Database.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cmb_Database.Size = new System.Drawing.Size(307, 26);
            this.cmb_Database.TabIndex = 1;
            this.cmb_Database.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_Database_KeyDown);
            // 
            // cmb_Authentication
            // 
            this.cmb_Authentication.EditValue = "Windows Authentication";
            this.cmb_Authentication.EnterMoveNextControl = true;
            this.cmb_Authentication.Location = new System.Drawing.Point(405, 80);
            this.cmb_Authentication.Name = "cmb_Authentication";
            this.cmb_Authentication.Properties.Appearance.Options.UseFont = true;
            this.cmb_Authentication.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_Authentication.Properties.Items.AddRange(new object[] {
            "Windows Authentication",
            "SQL Server Authentication"});
            this.cmb_Authentication.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cmb_Authentication.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_Authentication.Size = new System.Drawing.Size(341, 26);
            this.cmb_Authentication.TabIndex = 2;
            this.cmb_Authentication.SelectedIndexChanged += new System.EventHandler(this.cmb_Authentication_SelectedIndexChanged);
            // 
            // lbl_Authentication
            // 
            this.lbl_Authentication.AutoSize = true;
            this.lbl_Authentication.Location = new System.Drawing.Point(211, 84);
            this.lbl_Authentication.Name = "lbl_Authentication";
            this.lbl_Authentication.Size = new System.Drawing.Size(118, 21);
            this.lbl_Authentication.TabIndex = 7;
            this.lbl_Authentication.Text = "Authentication";
            // 
            // txt_Username
            // 
            this.txt_Username.EditValue = "";
            this.txt_Username.EnterMoveNextControl = true;
            this.txt_Username.Location = new System.Drawing.Point(405, 113);
            this.txt_Username.Name = "txt_Username";
            this.txt_Username.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.txt_Username.Size = new System.Drawing.Size(341, 26);
            this.txt_Username.TabIndex = 3;
            // 
            // lbl_Username
            // 
            this.lbl_Username.AutoSize = true;
            this.lbl_Username.Location = new System.Drawing.Point(211, 119);
            this.lbl_Username.Name = "lbl_Username";
            this.lbl_Username.Size = new System.Drawing.Size(92, 21);
            this.lbl_Username.TabIndex = 9;
            this.lbl_Username.Text = "User Name";
            // 
            // txt_Password
            // 
            this.txt_Password.Location = new System.Drawing.Point(405, 147);
            this.txt_Password.Name = "txt_Password";
            this.txt_Password.PasswordChar = '*';
            this.txt_Password.Size = new System.Drawing.Size(341, 27);
            this.txt_Password.TabIndex = 4;
            // 
            // lbl_Password
            // 
            this.lbl_Password.AutoSize = true;
            this.lbl_Password.Location = new System.Drawing.Point(211, 153);
            this.lbl_Password.Name = "lbl_Password";
            this.lbl_Password.Size = new System.Drawing.Size(81, 21);
            this.lbl_Password.TabIndex = 11;
            this.lbl_Password.Text = "Password";
            // 
            // btn_Test
            // 
            this.btn_Test.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Test.Appearance.Options.UseFont = true;
            this.btn_Test.Location = new System.Drawing.Point(8, 224);
            this.btn_Test.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.btn_Test.Name = "btn_Test";
            this.btn_Test.Size = new System.Drawing.Size(178, 33);
            this.btn_Test.TabIndex = 8;
            this.btn_Test.Text = "Test Connection";
            this.btn_Test.Click += new System.EventHandler(this.btn_Test_Click);
            // 
            // cmb_Protocol
            // 
            this.cmb_Protocol.EditValue = "Named Pipes";
            this.cmb_Protocol.EnterMoveNextControl = true;
            this.cmb_Protocol.Location = new System.Drawing.Point(405, 181);
            this.cmb_Protocol.Name = "cmb_Protocol";
            this.cmb_Protocol.Properties.Appearance.Options.UseFont = true;
            this.cmb_Protocol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_Protocol.Properties.Items.AddRange(new object[] {
            "Named Pipes",
            "TCP/IP"});
            this.cmb_Protocol.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cmb_Protocol.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_Protocol.Size = new System.Drawing.Size(341, 26);
            this.cmb_Protocol.TabIndex = 5;
            // 
            // lbl_Protocol
            // 
            this.lbl_Protocol.AutoSize = true;
            this.lbl_Protocol.Location = new System.Drawing.Point(211, 186);
            this.lbl_Protocol.Name = "lbl_Protocol";
            this.lbl_Protocol.Size = new System.Drawing.Size(137, 21);
            this.lbl_Protocol.TabIndex = 14;
            this.lbl_Protocol.Text = "Network Protocol";
            // 
            // btn_PopulateDatabase
            // 
            this.btn_PopulateDatabase.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_PopulateDatabase.Appearance.Options.UseFont = true;
            this.btn_PopulateDatabase.Location = new System.Drawing.Point(715, 47);
            this.btn_PopulateDatabase.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.btn_PopulateDatabase.Name = "btn_PopulateDatabase";
            this.btn_PopulateDatabase.Size = new System.Drawing.Size(31, 27);
            this.btn_PopulateDatabase.TabIndex = 0;
            this.btn_PopulateDatabase.TabStop = false;
            this.btn_PopulateDatabase.Text = "...";
            this.btn_PopulateDatabase.ToolTip = "Populate Database List";
            this.btn_PopulateDatabase.Click += new System.EventHandler(this.btn_PopulateDatabase_Click);
            // 
            // pbx_Logo
            // 
            this.pbx_Logo.BackColor = System.Drawing.Color.Transparent;
            this.pbx_Logo.Image = global::PTAXAdministrationTool.Properties.Resources.bright_logo;
            this.pbx_Logo.Location = new System.Drawing.Point(8, 56);
            this.pbx_Logo.Name = "pbx_Logo";
            this.pbx_Logo.Size = new System.Drawing.Size(194, 78);
            this.pbx_Logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbx_Logo.TabIndex = 15;
            this.pbx_Logo.TabStop = false;
            // 
            // pbx_Logo1
            // 
            this.pbx_Logo1.BackColor = System.Drawing.Color.Transparent;
            this.pbx_Logo1.Image = ((System.Drawing.Image)(resources.GetObject("pbx_Logo1.Image")));
            this.pbx_Logo1.Location = new System.Drawing.Point(8, 39);
            this.pbx_Logo1.Name = "pbx_Logo1";
            this.pbx_Logo1.Size = new System.Drawing.Size(194, 195);
            this.pbx_Logo1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbx_Logo1.TabIndex = 16;
            this.pbx_Logo1.TabStop = false;
            // 
            // frm_ChangeDatabase
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(8, 20);
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(760, 269);
            this.Controls.Add(this.pbx_Logo);
            this.Controls.Add(this.pbx_Logo1);
            this.Controls.Add(this.btn_PopulateDatabase);
            this.Controls.Add(this.cmb_Protocol);
            this.Controls.Add(this.lbl_Protocol);
            this.Controls.Add(this.btn_Test);
            this.Controls.Add(this.txt_Password);
            this.Controls.Add(this.lbl_Password);
            this.Controls.Add(this.txt_Username);
            this.Controls.Add(this.lbl_Username);
            this.Controls.Add(this.cmb_Authentication);
            this.Controls.Add(this.lbl_Authentication);
            this.Controls.Add(this.cmb_Database);
            this.Controls.Add(this.txt_Server);
            this.Controls.Add(this.lbl_Database);
            this.Controls.Add(this.lbl_Server);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_Ok);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_ChangeDatabase";
            this.Text = "Change Database";
            this.Load += new System.EventHandler(this.frm_ChangeDatabase_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txt_Server.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_Database.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_Authentication.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Username.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_Protocol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_Logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_Logo1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
        #endregion

        /// <summary>
        /// Runs after construction, so the values set here override the designer defaults of an
        /// empty server, Windows Authentication and Named Pipes.
        /// </summary>
        private void frm_ChangeDatabase_Load(object sender, System.EventArgs e)
        {
            txt_Server.Text = BriteRel.DatabaseServerName;
            cmb_Database.Text = BriteRel.DatabaseName;
            if (BriteRel.AuthenticationType != null)
			{
                // Only the exact string "Windows Authentication" selects index 0. Any other
                // non-null value, even an empty string, selects SQL Server Authentication at index
                // 1.
                if (BriteRel.AuthenticationType == "Windows Authentication")
				{
					cmb_Authentication.SelectedIndex = 0;
				}
				else
				{
					cmb_Authentication.SelectedIndex = 1;
				}
			}
			else
			{
                // A null value is replaced with the default in BriteRel itself, not only in
                // the combo box.
                BriteRel.AuthenticationType = "Windows Authentication";
				cmb_Authentication.SelectedIndex = 0;
			}
			
			// The credentials are loaded before the authentication check below. That check clears
			// them again under Windows Authentication, so they stay filled only for SQL Server
			// Authentication.
			txt_Username.Text = BriteRel.DatabaseUserName;
			txt_Password.Text = BriteRel.DatabasePassword;
			if (BriteRel.NetworkProtocol != null)
			{
				// Same rule as for authentication: any non-null value other than "Named Pipes"
				// selects TCP/IP at index 1.
				if (BriteRel.NetworkProtocol == "Named Pipes")
				{
					cmb_Protocol.SelectedIndex = 0;
				}
				else
				{
					cmb_Protocol.SelectedIndex = 1;
				}
			}
			else
			{
				// As with authentication above, a null protocol is written back to BriteRel as the
				// default.
				BriteRel.NetworkProtocol = "Named Pipes";
				cmb_Protocol.SelectedIndex = 0;
			}

			// Mirrors cmb_Authentication_SelectedIndexChanged, so the credential fields end in the
			// right state whether or not setting SelectedIndex above raised that event.
			if (cmb_Authentication.Text.Trim() == "Windows Authentication")
			{
				txt_Username.Text = "";
				txt_Password.Text = "";
				txt_Username.Enabled = false;
				txt_Password.Enabled = false;
			}
			else
			{
				txt_Username.Enabled = true;
				txt_Password.Enabled = true;
			}            
        }

		/// <summary>
		/// Checks the fields in tab order and stops at the first failure, showing a message and
		/// focusing that control. Returns true only when the server and database are non-blank and,
		/// under SQL Server Authentication, the user name is non-blank too. The password may be
		/// empty.
		/// </summary>
		private bool IsValidData()
		{
            bool isValid = true;

			if (txt_Server.Text.Trim().Length == 0)
			{
                RelateMessage.MsgEnter("Server Name");
                RelateFunctions.SetFocus(txt_Server);
				return false;
			}
            if (cmb_Database.Text.Trim().Length == 0)
            {
                RelateMessage.MsgEnter("Database Name");
                RelateFunctions.SetFocus(cmb_Database);
                return false;
            }
			// The combo box has its text editor disabled, so its text is always one of its two
			// listed items and needs no trimming here.
			if (cmb_Authentication.Text == "SQL Server Authentication" && txt_Username.Text.Trim() == "")
			{
                RelateMessage.MsgEnter("User Name");
                RelateFunctions.SetFocus(txt_Username);
				return false;
			}


			return isValid;

		}
        
        /// <summary>
        /// Validation runs first, so CheckConnection never sees a blank server or database. A
        /// failed CheckConnection has already shown the exception message; setting DialogResult to
        /// Cancel then ends the dialog instead of leaving it open for correction.
        /// </summary>
        private void btn_Ok_Click(object sender, System.EventArgs e)
        {
            if (IsValidData())
            {
                if (CheckConnection())
                {
                    // Settings are copied into BriteRel and persisted only after
                    // CheckConnection succeeds; a failed connection leaves both unchanged.
                    BriteRel.DatabaseServerName = txt_Server.Text.Trim();
                    BriteRel.DatabaseName = cmb_Database.Text.Trim();
                    BriteRel.AuthenticationType = cmb_Authentication.Text.Trim();
                    BriteRel.DatabaseUserName = txt_Username.Text.Trim();
                    BriteRel.DatabasePassword = txt_Password.Text.Trim();
                    BriteRel.NetworkProtocol = cmb_Protocol.Text.Trim();

                    // Each RelateFunctions setter receives the trimmed value just stored in
                    // BriteRel, so the persisted settings match the session ones.
                    RelateFunctions.SetServerName(BriteRel.DatabaseServerName);

                    RelateFunctions.SetDatabaseName(BriteRel.DatabaseName);
                    RelateFunctions.SetDatabaseAuthenticationType(BriteRel.AuthenticationType);
                    RelateFunctions.SetDatabaseUserName(BriteRel.DatabaseUserName);
                    RelateFunctions.SetDatabasePassword(EncryptionHelper.Encrypt(BriteRel.DatabasePassword));
                    RelateFunctions.SetNetworkProtocol(BriteRel.NetworkProtocol);

                    this.DialogResult = DialogResult.OK;
                }
                else {
                    this.DialogResult = DialogResult.Cancel;
                }
            }

        }

        private void btn_Cancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Connects to the master database on the given server using the current authentication and
        /// protocol choices. On success it fills the database list with names from sysdatabases
        /// that contain DRIVE or TAX, sorted by name. If the probe connection fails, the exception
        /// is caught, no message is shown and the list keeps its old items.
        /// </summary>
        private void PopulateDatabase(string strServer)
        {
            bool isPass = false;
            string strConnection;
            SqlConnection objConn = new SqlConnection();
            if (cmb_Authentication.Text == "Windows Authentication")
            {
                try
                {
                    if (cmb_Protocol.Text == "Named Pipes")
                    {
                        // The np: prefix picks Named Pipes and tcp: picks TCP/IP; every
                        // connection string in this form follows the same mapping from the
                        // protocol combo box text.
                        strConnection = "Server = np:" + strServer + "; Database = master; Trusted_Connection = True;";
                    }
                    else
                    {
                        strConnection = "Server = tcp:" + strServer + "; Database = master; Trusted_Connection = True;";
                    }

                    // Open followed by Close is only a probe; the same SqlConnection, with its
                    // connection string, is reopened below for the query.
                    objConn.ConnectionString = strConnection;
                    objConn.Open();
                    objConn.Close();
                    isPass = true;
                }
                catch
                {


                }
            }
            else
            {
                try {
                    if (cmb_Protocol.Text == "Named Pipes")
                    {
                        // Under SQL Server Authentication the trimmed user name and password from
                        // the text boxes go into the string, and Trusted_Connection is set to
                        // False.
                        strConnection = "Server = np:" + strServer + "; Database = master; User ID = " + txt_Username.Text.Trim() + "; Password = " + txt_Password.Text.Trim() + "; Trusted_Connection = False; PersistSecurityInfo = True;";
                    }
                    else
                    {
                        strConnection = "Server = tcp:" + strServer + "; Database = master; User ID = " + txt_Username.Text.Trim() + "; Password = " + txt_Password.Text.Trim() + "; Trusted_Connection = False; PersistSecurityInfo = True;";
                    }

                    objConn.ConnectionString = strConnection;
                    objConn.Open();
                    objConn.Close();
                    isPass = true;
                }
                catch
                { 
                
                }
            }

            // isPass is true only if the probe opened; otherwise no query runs and the list is
            // left alone.
            if (isPass)
            {
                // The % wildcards match the text anywhere in a name, so a name such as MYTAXDB
                // matches through TAX.
                SqlCommand objComm = new SqlCommand("SELECT Name FROM sysdatabases WHERE Name LIKE ('%DRIVE%') OR Name Like ('%TAX%') ORDER BY Name ", objConn);
                try
                {
                    // The probe closed the connection, so this reopens it before the query runs.
                    if (objConn.State == ConnectionState.Closed)
                        objConn.Open();
                    SqlDataReader objSqlReader = null;
                    objSqlReader = objComm.ExecuteReader();
                    // Items are cleared only after ExecuteReader has returned, so a query that
                    // fails to start leaves the old list in place.
                    cmb_Database.Properties.Items.Clear();
                    while (objSqlReader.Read())
                    {
                        cmb_Database.Properties.Items.Add(objSqlReader["Name"].ToString());
                    }

                    objSqlReader.Close();
                }
                catch (SqlException)
                {
                    objConn.Close();
                    objComm.Dispose();
                }

            }
            // Runs at the end whether or not the probe connected.
            objConn.Dispose();
        }

        private void txt_Server_Leave(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Enter in the database box saves the same values as OK after validation, but it skips
        /// CheckConnection. The settings are therefore stored and the dialog closes with OK without
        /// any trial connection.
        /// </summary>
        private void cmb_Database_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (IsValidData())
                {
                    BriteRel.DatabaseServerName = txt_Server.Text.Trim();
                    BriteRel.DatabaseName = cmb_Database.Text.Trim();
                    BriteRel.AuthenticationType = cmb_Authentication.Text.Trim();
                    BriteRel.DatabaseUserName = txt_Username.Text.Trim();
                    BriteRel.DatabasePassword = txt_Password.Text.Trim();
                    BriteRel.NetworkProtocol = cmb_Protocol.Text.Trim();

                    RelateFunctions.SetServerName(BriteRel.DatabaseServerName);
                    RelateFunctions.SetDatabaseName(BriteRel.DatabaseName);
                    RelateFunctions.SetDatabaseAuthenticationType(BriteRel.AuthenticationType);
                    RelateFunctions.SetDatabaseUserName(BriteRel.DatabaseUserName);
                    // The password is encrypted only for the persisted copy; BriteRel keeps
                    // it as plain text for the running session.
                    RelateFunctions.SetDatabasePassword(EncryptionHelper.Encrypt(BriteRel.DatabasePassword));
                    RelateFunctions.SetNetworkProtocol(BriteRel.NetworkProtocol);

                    this.DialogResult = DialogResult.OK;
                }
            }
        }

        /// <summary>
        /// Switching to Windows Authentication clears and disables the credentials, so switching
        /// back to SQL Server Authentication starts with empty fields.
        /// </summary>
        private void cmb_Authentication_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cmb_Authentication.Text.Trim() == "Windows Authentication")
            {
                txt_Username.Text = "";
                txt_Password.Text = "";
                txt_Username.Enabled = false;
                txt_Password.Enabled = false;
            }
            else
            {
                txt_Username.Enabled = true;
                txt_Password.Enabled = true;
            }           
        }

        /// <summary>
        /// Builds the same connection string as CheckConnection from the current controls,
        /// including the chosen database rather than master. It reports either a success text or
        /// the exception message. Unlike CheckConnection, it returns nothing and changes no saved
        /// setting.
        /// </summary>
        private void TestConnection()
        {
            string strConnection;
            SqlConnection objConn = new SqlConnection();
            if (cmb_Authentication.Text == "Windows Authentication")
            {
                try
                {
                    if (cmb_Protocol.Text == "Named Pipes")
                    {
                        strConnection = "Server = np:" + txt_Server.Text.Trim() + "; Database = " + cmb_Database.Text.Trim() + "; Trusted_Connection = True;";
                    }
                    else
                    {
                        strConnection = "Server = tcp:" + txt_Server.Text.Trim() + "; Database = " + cmb_Database.Text.Trim() + "; Trusted_Connection = True;";
                    }

                    objConn.ConnectionString = strConnection;
                    objConn.Open();
                    objConn.Close();
                    RelateMessage.MsgInformation("Database Connection is successful!");
                }
                catch (Exception ex)
                {
                    RelateMessage.MsgInformation(ex.Message);
                }
            }
            else
            {
                try
                {
                    if (cmb_Protocol.Text == "Named Pipes")
                    {
                        strConnection = "Server = np:" + txt_Server.Text.Trim() + "; Database = " + cmb_Database.Text.Trim() + "; User ID = " + txt_Username.Text.Trim() + "; Password = " + txt_Password.Text.Trim() + "; Trusted_Connection = False; PersistSecurityInfo = True;";
                    }
                    else
                    {
                        strConnection = "Server = tcp:" + txt_Server.Text.Trim() + "; Database = " + cmb_Database.Text.Trim() + "; User ID = " + txt_Username.Text.Trim() + "; Password = " + txt_Password.Text.Trim() + "; Trusted_Connection = False; PersistSecurityInfo = True;";
                    }
                    objConn.ConnectionString = strConnection;
                    objConn.Open();
                    objConn.Close();
                    RelateMessage.MsgInformation("Database Connection is successful!");
                }
                catch (Exception ex)
                {
                    RelateMessage.MsgInformation(ex.Message);
                }
            }
        }

        /// <summary>
        /// Validates first, so a test never runs with a blank server or database, or with a blank
        /// user name under SQL Server Authentication.
        /// </summary>
        private void btn_Test_Click(object sender, System.EventArgs e)
        {
            if (IsValidData())
            {
                TestConnection();
            }
        }

        /// <summary>
        /// Unlike Test and OK, no validation runs here; a blank server name goes straight after the
        /// np: or tcp: prefix, and the connection attempt decides the result.
        /// </summary>
        private void btn_PopulateDatabase_Click(object sender, System.EventArgs e)
        {
            PopulateDatabase(txt_Server.Text.Trim());
        }

        /// <summary>
        /// Returns true only if a connection to the chosen database opens and closes without an
        /// exception. On failure it shows the exception message and returns false, so btn_Ok_Click
        /// needs no message of its own.
        /// </summary>
        private bool CheckConnection()
        {
            bool isConnected = false;
            string strConnection;
            SqlConnection objConn = new SqlConnection();
            if (cmb_Authentication.Text == "Windows Authentication")
            {
                try
                {
                    if (cmb_Protocol.Text == "Named Pipes")
                    {
                        strConnection = "Server = np:" + txt_Server.Text.Trim() + "; Database = " + cmb_Database.Text.Trim() + "; Trusted_Connection = True;";
                    }
                    else
                    {
                        strConnection = "Server = tcp:" + txt_Server.Text.Trim() + "; Database = " + cmb_Database.Text.Trim() + "; Trusted_Connection = True;";
                    }

                    objConn.ConnectionString = strConnection;
                    objConn.Open();
                    objConn.Close();
                    isConnected = true;
                }
                catch (Exception ex)
                {
                    RelateMessage.MsgInformation(ex.Message);
                }
            }
            else
            {
                try
                {
                    if (cmb_Protocol.Text == "Named Pipes")
                    {
                        strConnection = "Server = np:" + txt_Server.Text.Trim() + "; Database = " + cmb_Database.Text.Trim() + "; User ID = " + txt_Username.Text.Trim() + "; Password = " + txt_Password.Text.Trim() + "; Trusted_Connection = False; PersistSecurityInfo = True;";
                    }
                    else
                    {
                        strConnection = "Server = tcp:" + txt_Server.Text.Trim() + "; Database = " + cmb_Database.Text.Trim() + "; User ID = " + txt_Username.Text.Trim() + "; Password = " + txt_Password.Text.Trim() + "; Trusted_Connection = False; PersistSecurityInfo = True;";
                    }
                    objConn.ConnectionString = strConnection;
                    objConn.Open();
                    objConn.Close();
                    isConnected = true;
                }
                catch (Exception ex)
                {
                    RelateMessage.MsgInformation(ex.Message);
                }
            }
            return isConnected;
        }
    }
}
