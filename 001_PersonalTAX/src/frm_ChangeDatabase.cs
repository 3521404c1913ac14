/*
 * Edits and saves the SQL Server connection settings: server, database, authentication mode, user
 * name, password and network protocol. On load the form copies the current values from the
 * BriteRel static properties into its controls. OK validates the fields and opens a real
 * connection with them; only if that works does it write them back to BriteRel and persist them
 * through the RelateFunctions setters, with the password encrypted. Every connection string is
 * built from the current control text, with an np: or tcp: server prefix chosen by the protocol
 * box and each value wrapped by QuoteConnectionValue. The ... button reads matching database names
 * from master into the database list, and Test Connection reports the outcome of a trial
 * connection in a message.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Personal_TAX
{
    /// <summary>
    /// Modal settings dialog whose outcome is carried in DialogResult. It is OK only after the
    /// settings were saved, and Cancel after the Cancel button or a failed connection check on OK.
    /// </summary>
    public class frm_ChangeDatabase : frm_Master
    {
        private System.Windows.Forms.Label lbl_Server;
        private System.Windows.Forms.Label lbl_Database;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
        private DevExpress.XtraEditors.SimpleButton btn_Ok;
        private System.ComponentModel.IContainer components;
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
        private SimpleButton btn_PopulateDatabase;
        private DevExpress.XtraEditors.TextEdit txt_Server;
        private System.Windows.Forms.PictureBox pbx_Logo;
        private System.Windows.Forms.PictureBox pbx_Logo1;
        /// <summary>
        /// Static, so one DefaultLookAndFeel is shared by every instance of this form, and each
        /// constructor call overwrites its skin name.
        /// </summary>
        private static DevExpress.LookAndFeel.DefaultLookAndFeel objLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel();
        private string strCallPosition;
        private DialogResult dlgResult = DialogResult.Cancel;

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent here never assigns components, so the null check lets Dispose
            // skip it; base.Dispose must still run to release the form and its child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout, wires the Click, KeyDown, SelectedIndexChanged and Load handlers, and
        /// seeds the two fixed combo lists. The handlers compare against the exact item texts set
        /// here ("Windows Authentication", "SQL Server Authentication", "Named Pipes"), so renaming
        /// an item changes which branch they take; anything other than "Named Pipes" is treated as
        /// TCP/IP.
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
            this.lbl_Server.Location = new System.Drawing.Point(209, 16);
            this.lbl_Server.Name = "lbl_Server";
            this.lbl_Server.Size = new System.Drawing.Size(87, 17);
            this.lbl_Server.TabIndex = 0;
            this.lbl_Server.Text = "Server Name";
            // 
            // lbl_Database
            // 
            this.lbl_Database.AutoSize = true;
            this.lbl_Database.Location = new System.Drawing.Point(209, 44);
            this.lbl_Database.Name = "lbl_Database";
            this.lbl_Database.Size = new System.Drawing.Size(104, 17);
            this.lbl_Database.TabIndex = 0;
            this.lbl_Database.Text = "Database Name";
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Cancel.Appearance.Options.UseFont = true;
            this.btn_Cancel.Location = new System.Drawing.Point(575, 191);
            this.btn_Cancel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(101, 28);
            this.btn_Cancel.TabIndex = 6;
            this.btn_Cancel.Text = "&Cancel";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Ok.Appearance.Options.UseFont = true;
            this.btn_Ok.Location = new System.Drawing.Point(463, 191);
            this.btn_Ok.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new System.Drawing.Size(101, 28);
            this.btn_Ok.TabIndex = 6;
            this.btn_Ok.Text = "&OK";
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // txt_Server
            // 
            this.txt_Server.EditValue = "";
            this.txt_Server.EnterMoveNextControl = true;
            this.txt_Server.Location = new System.Drawing.Point(378, 11);
            this.txt_Server.Name = "txt_Server";
            this.txt_Server.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.txt_Server.Size = new System.Drawing.Size(298, 22);
            this.txt_Server.TabIndex = 0;
            // 
            // cmb_Database
            // 
            this.cmb_Database.EnterMoveNextControl = true;
            this.cmb_Database.Location = new System.Drawing.Point(378, 40);
            this.cmb_Database.Name = "cmb_Database";
            this.cmb_Database.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cmb_Database.Properties.Appearance.Options.UseFont = true;
            this.cmb_Database.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_Database.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cmb_Database.Size = new System.Drawing.Size(269, 22);
            this.cmb_Database.TabIndex = 1;
            this.cmb_Database.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_Database_KeyDown);
            // 
            // cmb_Authentication
            // 
            this.cmb_Authentication.EditValue = "Windows Authentication";
            this.cmb_Authentication.EnterMoveNextControl = true;
            this.cmb_Authentication.Location = new System.Drawing.Point(378, 68);
            this.cmb_Authentication.Name = "cmb_Authentication";
            this.cmb_Authentication.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cmb_Authentication.Properties.Appearance.Options.UseFont = true;
            this.cmb_Authentication.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_Authentication.Properties.Items.AddRange(new object[] {
            "Windows Authentication",
            "SQL Server Authentication"});
            this.cmb_Authentication.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cmb_Authentication.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_Authentication.Size = new System.Drawing.Size(298, 22);
            this.cmb_Authentication.TabIndex = 2;
            this.cmb_Authentication.SelectedIndexChanged += new System.EventHandler(this.cmb_Authentication_SelectedIndexChanged);
            // 
            // lbl_Authentication
            // 
            this.lbl_Authentication.AutoSize = true;
            this.lbl_Authentication.Location = new System.Drawing.Point(209, 72);
            this.lbl_Authentication.Name = "lbl_Authentication";
            this.lbl_Authentication.Size = new System.Drawing.Size(96, 17);
            this.lbl_Authentication.TabIndex = 7;
            this.lbl_Authentication.Text = "Authentication";
            // 
            // txt_Username
            // 
            this.txt_Username.EditValue = "";
            this.txt_Username.EnterMoveNextControl = true;
            this.txt_Username.Location = new System.Drawing.Point(378, 96);
            this.txt_Username.Name = "txt_Username";
            this.txt_Username.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.txt_Username.Size = new System.Drawing.Size(298, 22);
            this.txt_Username.TabIndex = 3;
            // 
            // lbl_Username
            // 
            this.lbl_Username.AutoSize = true;
            this.lbl_Username.Location = new System.Drawing.Point(209, 101);
            this.lbl_Username.Name = "lbl_Username";
            this.lbl_Username.Size = new System.Drawing.Size(74, 17);
            this.lbl_Username.TabIndex = 9;
            this.lbl_Username.Text = "User Name";
            // 
            // txt_Password
            // 
            this.txt_Password.Location = new System.Drawing.Point(378, 125);
            this.txt_Password.Name = "txt_Password";
            this.txt_Password.PasswordChar = '*';
            this.txt_Password.Size = new System.Drawing.Size(298, 24);
            this.txt_Password.TabIndex = 4;
            // 
            // lbl_Password
            // 
            this.lbl_Password.AutoSize = true;
            this.lbl_Password.Location = new System.Drawing.Point(209, 130);
            this.lbl_Password.Name = "lbl_Password";
            this.lbl_Password.Size = new System.Drawing.Size(66, 17);
            this.lbl_Password.TabIndex = 11;
            this.lbl_Password.Text = "Password";
            // 
            // btn_Test
            // 
            this.btn_Test.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Test.Appearance.Options.UseFont = true;
            this.btn_Test.Location = new System.Drawing.Point(7, 191);
            this.btn_Test.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.btn_Test.Name = "btn_Test";
            this.btn_Test.Size = new System.Drawing.Size(155, 28);
            this.btn_Test.TabIndex = 8;
            this.btn_Test.Text = "Test Connection";
            this.btn_Test.Click += new System.EventHandler(this.btn_Test_Click);
            // 
            // cmb_Protocol
            // 
            this.cmb_Protocol.EditValue = "Named Pipes";
            this.cmb_Protocol.EnterMoveNextControl = true;
            this.cmb_Protocol.Location = new System.Drawing.Point(378, 154);
            this.cmb_Protocol.Name = "cmb_Protocol";
            this.cmb_Protocol.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cmb_Protocol.Properties.Appearance.Options.UseFont = true;
            this.cmb_Protocol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_Protocol.Properties.Items.AddRange(new object[] {
            "Named Pipes",
            "TCP/IP"});
            this.cmb_Protocol.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cmb_Protocol.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_Protocol.Size = new System.Drawing.Size(298, 22);
            this.cmb_Protocol.TabIndex = 5;
            // 
            // lbl_Protocol
            // 
            this.lbl_Protocol.AutoSize = true;
            this.lbl_Protocol.Location = new System.Drawing.Point(209, 158);
            this.lbl_Protocol.Name = "lbl_Protocol";
            this.lbl_Protocol.Size = new System.Drawing.Size(114, 17);
            this.lbl_Protocol.TabIndex = 14;
            this.lbl_Protocol.Text = "Network Protocol";
            // 
            // btn_PopulateDatabase
            // 
            this.btn_PopulateDatabase.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_PopulateDatabase.Appearance.Options.UseFont = true;
            this.btn_PopulateDatabase.Location = new System.Drawing.Point(650, 40);
            this.btn_PopulateDatabase.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.btn_PopulateDatabase.Name = "btn_PopulateDatabase";
            this.btn_PopulateDatabase.Size = new System.Drawing.Size(26, 23);
            this.btn_PopulateDatabase.TabIndex = 0;
            this.btn_PopulateDatabase.TabStop = false;
            this.btn_PopulateDatabase.Text = "...";
            this.btn_PopulateDatabase.ToolTip = "Populate Database List";
            this.btn_PopulateDatabase.Click += new System.EventHandler(this.btn_PopulateDatabase_Click);
            // 
            // pbx_Logo
            // 
            this.pbx_Logo.BackColor = System.Drawing.Color.Transparent;
            this.pbx_Logo.Image = ((System.Drawing.Image)(resources.GetObject("pbx_Logo.Image")));
            this.pbx_Logo.Location = new System.Drawing.Point(7, 61);
            this.pbx_Logo.Name = "pbx_Logo";
            this.pbx_Logo.Size = new System.Drawing.Size(134, 61);
            this.pbx_Logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbx_Logo.TabIndex = 15;
            this.pbx_Logo.TabStop = false;
            // 
            // pbx_Logo1
            // 
            this.pbx_Logo1.BackColor = System.Drawing.Color.Transparent;
            this.pbx_Logo1.Image = ((System.Drawing.Image)(resources.GetObject("pbx_Logo1.Image")));
            this.pbx_Logo1.Location = new System.Drawing.Point(7, 33);
            this.pbx_Logo1.Name = "pbx_Logo1";
            this.pbx_Logo1.Size = new System.Drawing.Size(169, 166);
            this.pbx_Logo1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbx_Logo1.TabIndex = 16;
            this.pbx_Logo1.TabStop = false;
            // 
            // frm_ChangeDatabase
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(7, 17);
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(690, 231);
            this.Controls.Add(this.pbx_Logo1);
            this.Controls.Add(this.pbx_Logo);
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

        /// <summary>
        /// strSkinName is applied to the shared static look-and-feel, so it affects every control
        /// that relies on that default, not only this form. strPosition is only stored.
        /// </summary>
        public frm_ChangeDatabase(string strPosition, string strSkinName)
        {
            InitializeComponent();
            objLookAndFeel1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            objLookAndFeel1.LookAndFeel.SkinName = strSkinName;
            this.strCallPosition = strPosition;
            // Exactly one of the two logo boxes ends up visible; when BriteRel.MELRILIXVersion is
            // true the second one is shown and moved to the top-left corner.
            if (BriteRel.MELRILIXVersion)
            {
                this.pbx_Logo.Visible = false;
                this.pbx_Logo1.Visible = true;
                this.pbx_Logo1.Location = new System.Drawing.Point(10, 6);
            }
            else
            {
                this.pbx_Logo.Visible = true;
                this.pbx_Logo1.Visible = false;
            }
        }    
 
        /// <summary>
        /// The order of steps matters. The authentication index is chosen first, then the
        /// credentials are filled in, and the final block decides whether they are kept or wiped.
        /// Reordering would let the authentication rule run against stale text.
        /// </summary>
        private void frm_ChangeDatabase_Load(object sender, System.EventArgs e)
        {
            txt_Server.Text = BriteRel.DatabaseServerName;
            cmb_Database.Text = BriteRel.DatabaseName;

            // Any non-null value other than the exact text "Windows Authentication" selects SQL
            // Server Authentication; for example, "windows authentication" in lower case maps to
            // index 1. A null value is replaced with the Windows default and written back to
            // BriteRel even if the dialog is later cancelled.
            if (BriteRel.AuthenticationType != null)
            {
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
                BriteRel.AuthenticationType = "Windows Authentication";
                cmb_Authentication.SelectedIndex = 0;
            }

            txt_Username.Text = BriteRel.DatabaseUserName;
            txt_Password.Text = BriteRel.DatabasePassword;

            // Same rule as for authentication: a non-null value other than exactly "Named Pipes"
            // selects TCP/IP, and null is written back as "Named Pipes".
            if (BriteRel.NetworkProtocol != null)
            {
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
                BriteRel.NetworkProtocol = "Named Pipes";
                cmb_Protocol.SelectedIndex = 0;
            }

            // Repeats the rule of cmb_Authentication_SelectedIndexChanged. Under Windows
            // authentication the user name and password just loaded are wiped from the boxes, so
            // pressing OK afterwards saves them as empty strings.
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
        /// Checks in a fixed order: server, then database, then user name (only for SQL Server
        /// Authentication). The first empty field gets a prompt and the focus, and the check stops
        /// there. Whitespace-only text counts as empty, and the password is never required.
        /// </summary>
        private bool IsValidData()
        {
            bool IsValid = true;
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

            if (cmb_Authentication.Text == "SQL Server Authentication" && txt_Username.Text.Trim() == "")
            {
                RelateMessage.MsgEnter("User Name");
                RelateFunctions.SetFocus(txt_Username);
                return false;
            }            
            return IsValid;
        }
           
        /// <summary>
        /// The connection is tried before anything is saved, so an unreachable server leaves
        /// BriteRel and the stored settings untouched. A validation failure sets no DialogResult,
        /// so the dialog stays open for correction.
        /// </summary>
        private void btn_Ok_Click(object sender, System.EventArgs e)
        {
            if (IsValidData() == true)
            {
                if (CheckConnection()==true)
                {
                    // Values are trimmed before saving; " srv " is stored as "srv".
                    BriteRel.DatabaseServerName = txt_Server.Text.Trim();
                    BriteRel.DatabaseName = cmb_Database.Text.Trim();
                    BriteRel.AuthenticationType = cmb_Authentication.Text.Trim();
                    BriteRel.DatabaseUserName = txt_Username.Text.Trim();
                    // The plain password is kept in memory in BriteRel; only the persisted
                    // copy below is encrypted.
                    BriteRel.DatabasePassword = txt_Password.Text.Trim();
                    BriteRel.NetworkProtocol = cmb_Protocol.Text.Trim();

                    // These setters read from BriteRel, so they must follow the assignments above
                    // to persist the new values rather than the old ones.
                    RelateFunctions.SetServerName(BriteRel.DatabaseServerName);
                    RelateFunctions.SetDatabaseName(BriteRel.DatabaseName);
                    RelateFunctions.SetDatabaseAuthenticationType(BriteRel.AuthenticationType);
                    RelateFunctions.SetDatabaseUserName(BriteRel.DatabaseUserName);
                    RelateFunctions.SetDatabasePassword(EncryptionHelper.Encrypt(BriteRel.DatabasePassword));
                    RelateFunctions.SetNetworkProtocol(BriteRel.NetworkProtocol);
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    // CheckConnection has already shown the error text. Setting Cancel here closes
                    // a modally shown dialog without saving anything.
                    this.DialogResult = DialogResult.Cancel;
                }
            }
        }

        private void btn_Cancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Wraps a value in double quotes and doubles any inner double quote, so a ; or = inside it
        /// is read as part of the value rather than as a separator. Example: ab"c becomes "ab""c".
        /// Null becomes "", an empty quoted value.
        /// </summary>
        private static string QuoteConnectionValue(string value)
        {
            return "\"" + (value ?? "").Replace("\"", "\"\"") + "\"";
        }
    
        /// <summary>
        /// Fills the database drop-down from strServer, using the current authentication and
        /// protocol choices but always the master database. It works in two phases: a probe that
        /// opens and closes the connection to set flag, then, only if the probe worked, a query on
        /// the same connection object. A failed probe shows nothing and leaves the list as it was.
        /// </summary>
        private void PopulateDatabase(string strServer)
        {
            bool flag = false;
            string strConnection;

            SqlConnection myConnection = new SqlConnection();
            if (cmb_Authentication.Text == "Windows Authentication")
            {
                try
                {
                    if (cmb_Protocol.Text == "Named Pipes")
                    {
                        // Connects to master, not the chosen database, because the database list
                        // is read from there; the named database may not exist yet or may be
                        // mistyped. np: selects Named Pipes, tcp: selects TCP/IP.
                        strConnection = "Server = " + QuoteConnectionValue("np:" + strServer) + "; Database = master; Trusted_Connection = True;";
                    }
                    else
                    {
                        strConnection = "Server = " + QuoteConnectionValue("tcp:" + strServer) + "; Database = master; Trusted_Connection = True;";
                    }
                    myConnection.ConnectionString = strConnection;
                    myConnection.Open();
                    myConnection.Close();
                    flag = true;
                }
                catch (System.Exception)
                {
                    flag = false;
                }
            }
            else
            {
                try
                {
                    if (cmb_Protocol.Text == "Named Pipes")
                    {
                        // The user name and password come straight from the boxes; an empty
                        // password is sent as Password = "".
                        strConnection = "Server = " + QuoteConnectionValue("np:" + strServer) + "; Database = master; User ID = " + QuoteConnectionValue(txt_Username.Text.Trim()) + "; Password = " + QuoteConnectionValue(txt_Password.Text.Trim()) + "; Trusted_Connection = False; PersistSecurityInfo = True;";
                    }
                    else
                    {
                        strConnection = "Server = " + QuoteConnectionValue("tcp:" + strServer) + "; Database = master; User ID = " + QuoteConnectionValue(txt_Username.Text.Trim()) + "; Password = " + QuoteConnectionValue(txt_Password.Text.Trim()) + "; Trusted_Connection = False; PersistSecurityInfo = True;";
                    }
                                        
                    myConnection.ConnectionString = strConnection;
                    myConnection.Open();
                    myConnection.Close();
                    flag = true;
                }
                catch (System.Exception)
                {
                    flag = false;
                }
            }
            if (flag == true)
            {
                // sysdatabases is read from master. Only names containing DRIVE or TAX are listed,
                // sorted by name.
                SqlCommand cmdDB = new SqlCommand("SELECT Name FROM sysdatabases WHERE Name LIKE ('%DRIVE%') OR Name Like ('%TAX%') ORDER BY Name ", myConnection);
                try
                {
                    // The probe closed the connection, so it is reopened here; the state check
                    // avoids opening it twice.
                    if (myConnection.State == System.Data.ConnectionState.Closed)
                    {
                        myConnection.Open();
                    }

                    SqlDataReader myReader = null;
                    myReader = cmdDB.ExecuteReader();
                    // The list is cleared only after the query has run, so a query error keeps the
                    // old entries. A query that returns no rows leaves the list empty.
                    cmb_Database.Properties.Items.Clear();
                    while (myReader.Read())
                    {
                        cmb_Database.Properties.Items.Add(myReader["Name"].ToString());
                    }
                    myReader.Close();
                }
                catch (SqlException)
                {
                    myConnection.Close();
                    cmdDB.Dispose();
                }
            }
            myConnection.Dispose();
        }
  
        private void txt_Server_Leave(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Enter in the database box saves exactly like OK but without calling CheckConnection. The
        /// settings are therefore stored without first opening a connection with them.
        /// </summary>
        private void cmb_Database_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                if (IsValidData() == true)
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
                    RelateFunctions.SetDatabasePassword(EncryptionHelper.Encrypt(BriteRel.DatabasePassword));
                    RelateFunctions.SetNetworkProtocol(BriteRel.NetworkProtocol);

                    // Exit Dialog
                    this.DialogResult = DialogResult.OK;
                }
            }
        }

        /// <summary>
        /// Switching to Windows authentication clears and disables both credential boxes, so the
        /// typed values are lost and do not return when switching back. Switching to SQL Server
        /// Authentication only re-enables them.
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
        /// Unlike PopulateDatabase, this connects to the chosen database, so a mistyped database
        /// name fails here. It shows a message either way, the success text or the exception
        /// message; it saves nothing and returns nothing.
        /// </summary>
        private void TestConnection()
        {
            string strConnection;

            SqlConnection myConnection = new SqlConnection();
            if (cmb_Authentication.Text == "Windows Authentication")
            {
                try
                {
                    if (cmb_Protocol.Text == "Named Pipes")
                    {
                        strConnection = "Server = " + QuoteConnectionValue("np:" + txt_Server.Text.Trim()) + "; Database = " + QuoteConnectionValue(cmb_Database.Text.Trim()) + "; Trusted_Connection = True;";
                    }
                    else
                    {
                        strConnection = "Server = " + QuoteConnectionValue("tcp:" + txt_Server.Text.Trim()) + "; Database = " + QuoteConnectionValue(cmb_Database.Text.Trim()) + "; Trusted_Connection = True;";
                    }
                    myConnection.ConnectionString = strConnection;
                    myConnection.Open();
                    myConnection.Close();
                    RelateMessage.MsgInformation("Database Connection is successful!");
                }
                catch (System.Exception ex)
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
                        strConnection = "Server = " + QuoteConnectionValue("np:" + txt_Server.Text.Trim()) + "; Database = " + QuoteConnectionValue(cmb_Database.Text.Trim()) + "; User ID = " + QuoteConnectionValue(txt_Username.Text.Trim()) + "; Password = " + QuoteConnectionValue(txt_Password.Text.Trim()) + "; Trusted_Connection = False; PersistSecurityInfo = True;";
                    }
                    else
                    {
                        strConnection = "Server = " + QuoteConnectionValue("tcp:" + txt_Server.Text.Trim()) + "; Database = " + QuoteConnectionValue(cmb_Database.Text.Trim()) + "; User ID = " + QuoteConnectionValue(txt_Username.Text.Trim()) + "; Password = " + QuoteConnectionValue(txt_Password.Text.Trim()) + "; Trusted_Connection = False; PersistSecurityInfo = True;";
                    }

                    myConnection.ConnectionString = strConnection;
                    myConnection.Open();
                    myConnection.Close();
                    RelateMessage.MsgInformation("Database Connection is successful!");
                }
                catch (System.Exception ex)
                {
                    RelateMessage.MsgInformation(ex.Message);
                }
            }
        }

        /// <summary>
        /// Runs the same validation as OK first, so an empty server or database stops the test with
        /// a prompt.
        /// </summary>
        private void btn_Test_Click(object sender, System.EventArgs e)
        {
            if (IsValidData() == true)
            {
                TestConnection();
            }
        }

        /// <summary>
        /// No validation here; a server that cannot be reached makes the probe in PopulateDatabase
        /// fail quietly and leaves the list unchanged.
        /// </summary>
        private void btn_PopulateDatabase_Click(object sender, System.EventArgs e)
        {
            PopulateDatabase(txt_Server.Text.Trim());
        }

        /// <summary>
        /// Uses the same four connection strings as TestConnection, but returns whether Open
        /// succeeded and shows a message only on failure. btn_Ok_Click relies on this result to
        /// decide whether to save.
        /// </summary>
        private bool CheckConnection()
        {
            bool IsConnectionSuccessful = false;
            string strConnection;

            SqlConnection myConnection = new SqlConnection();
            if (cmb_Authentication.Text == "Windows Authentication")
            {
                try
                {
                    if (cmb_Protocol.Text == "Named Pipes")
                    {
                        strConnection = "Server = " + QuoteConnectionValue("np:" + txt_Server.Text.Trim()) + "; Database = " + QuoteConnectionValue(cmb_Database.Text.Trim()) + "; Trusted_Connection = True;";
                    }
                    else
                    {
                        strConnection = "Server = " + QuoteConnectionValue("tcp:" + txt_Server.Text.Trim()) + "; Database = " + QuoteConnectionValue(cmb_Database.Text.Trim()) + "; Trusted_Connection = True;";
                    }
                    myConnection.ConnectionString = strConnection;
                    myConnection.Open();
                    myConnection.Close();
                    IsConnectionSuccessful = true ;
                }
                catch (System.Exception ex)
                {
                    RelateMessage.MsgInformation(ex.Message );
                }
            }
            else
            {
                try
                {
                    if (cmb_Protocol.Text == "Named Pipes")
                    {
                        strConnection = "Server = " + QuoteConnectionValue("np:" + txt_Server.Text.Trim()) + "; Database = " + QuoteConnectionValue(cmb_Database.Text.Trim()) + "; User ID = " + QuoteConnectionValue(txt_Username.Text.Trim()) + "; Password = " + QuoteConnectionValue(txt_Password.Text.Trim()) + "; Trusted_Connection = False; PersistSecurityInfo = True;";
                    }
                    else
                    {
                        strConnection = "Server = " + QuoteConnectionValue("tcp:" + txt_Server.Text.Trim()) + "; Database = " + QuoteConnectionValue(cmb_Database.Text.Trim()) + "; User ID = " + QuoteConnectionValue(txt_Username.Text.Trim()) + "; Password = " + QuoteConnectionValue(txt_Password.Text.Trim()) + "; Trusted_Connection = False; PersistSecurityInfo = True;";
                    }

                    myConnection.ConnectionString = strConnection;
                    myConnection.Open();
                    myConnection.Close();
                    IsConnectionSuccessful = true;
                }
                catch (System.Exception ex)
                {
                    RelateMessage.MsgInformation(ex.Message);
                }
            }
            // Stays false on any exception, including a malformed connection string, so every
            // failure blocks saving on OK.
            return IsConnectionSuccessful;
        }
    }
}
