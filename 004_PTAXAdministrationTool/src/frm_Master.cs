/*
 * Serves as both the program's entry point and a base form for the administration tool. Main reads
 * the assembly's company attribute to choose the registry root and schema year, which it stores in
 * shared static BriteRel fields. It then moves legacy registry entries into place, loads the
 * current database name, server and credentials, and tries connection strings until one opens.
 * After a password dialog it runs the user administration form; if no current database is stored,
 * it shows a database change dialog and stops instead. The form instance sets its icon by the same
 * company check and, with KeyPreview on, turns Return, Up and Down into focus moves and closes on
 * Escape.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Microsoft.Win32;
using System.Data;
using DevExpress.XtraEditors;
using PTAXAdministrationTool.Properties;
using System.Reflection;

namespace PTAXAdministrationTool
{
    /// <summary>
    /// sender in the key handler is the form that raised KeyDown, so its GetType().Name is the
    /// runtime type name; for a derived form that is the derived name, not frm_Master.
    /// </summary>
    public class frm_Master : System.Windows.Forms.Form
    {

        #region Constructor And Disposer

        /// <summary>
        /// InitializeComponent sets the resource icon first and GetAssembly then replaces it, so
        /// reversing these calls would leave the designer icon in place.
        /// </summary>
        public frm_Master()
        {
            InitializeComponent();
            GetAssembly();
        }

        protected override void Dispose (bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose (disposing);
        }
        #endregion

        #region General Events
        private void frm_Master_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        #endregion

        #region Keydown Event Codes
        /// <summary>
        /// Because KeyPreview is set, this runs before the focused control handles the key. Return
        /// in a text-like editor moves focus forward, and Up and Down move it back or forward
        /// outside list-like controls. Escape closes the form. Any exception thrown anywhere in the
        /// handler is swallowed by the empty catch, which ends the handler.
        /// </summary>
        private void frm_Master_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Return)
                {
                    // Controls are matched by exact type name, so a subclass with its own name
                    // does not match. TextBoxMaskBox is the inner text box of DevExpress editors,
                    // so their focus also counts here.
                    if (ActiveControl.GetType().Name == "RichTextBox" || ActiveControl.GetType().Name == "TextBox" || ActiveControl.GetType().Name == "TextBoxMaskBox" ||
                        ActiveControl.GetType().Name == "MemoEdit" || ActiveControl.GetType().Name == "ComboBox" || ActiveControl.GetType().Name == "ComboBoxEdit" ||
                        ActiveControl.GetType().Name == "CheckEdit" || ActiveControl.GetType().Name == "HtmlEditor")
                    {
                        // Return is left to the control when the parent's ToString() equals the
                        // MemoEdit type name, or when the raising form's type name is
                        // frm_PasswordDlg.
                        if (ActiveControl.Parent.ToString() != "DevExpress.XtraEditors.MemoEdit" && sender.GetType().Name.ToString() != "frm_PasswordDlg")
                        {
                            ProcessTabKey(true);
                        }
                    }
                }


                // Controls that use arrow keys themselves (grids, lists, trees, combo boxes,
                // multi-line editors) are excluded. For example, in a TextBox, Down acts like Tab
                // and Up like Shift+Tab.
                if (ActiveControl != null &&
                    (ActiveControl.GetType().Name != "GridControl") &&
                    (ActiveControl.GetType().Name != "ComboBox") &&
                    (ActiveControl.GetType().Name != "NumericUpDown") &&
                    (ActiveControl.GetType().Name != "ComboBoxEdit") &&
                    (ActiveControl.GetType().Name != "TreeView") &&
                    (ActiveControl.GetType().Name != "ListBox") &&
                    (ActiveControl.GetType().Name != "ListView") &&
                    (ActiveControl.GetType().Name != "RichTextBox") &&
                    (ActiveControl.GetType().Name != "MemoEdit") &&
                    (ActiveControl.GetType().Name != "HtmlEditor") &&
                    (ActiveControl.GetType().Name != "CheckedListBox"))
                {
                    // Returning here also skips the Escape check below, so Escape pressed in a
                    // frm_NewClientDlg mask box does not close that form.
                    if (sender.GetType().Name.ToString() == "frm_NewClientDlg" && ActiveControl.GetType().Name == "TextBoxMaskBox")
                        return;
                    if (e.KeyData == Keys.Down)
                        ProcessTabKey(true);
                    if (e.KeyData == Keys.Up)
                        ProcessTabKey(false);
                }
                // Close acts on the form that owns this handler, which is the one whose KeyDown
                // fired.
                if (e.KeyData == Keys.Escape)
                {
                    Close ();
                }

            }
            catch
            {
            }
        }
        #endregion

        #region Closed Events
        private void frm_Master_Closed(object sender, System.EventArgs e)
        {
        }
        #endregion

        #region Help
        /// <summary>
        /// Setting Handled keeps the event from propagating to parent controls.
        /// </summary>
        private void frm_Master_HelpRequested (object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            hlpevent.Handled = true; //to supress f1 pop up  
        }
        #endregion

        #region GetAssembly Version

        /// <summary>
        /// Static twin of GetAssembly, used by Main before any form exists. It sets the same
        /// BriteRel fields but not an icon. The company comes from the first
        /// AssemblyCompanyAttribute on the executing assembly.
        /// </summary>
        static void GetAssembly1()
        {
            object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
            AssemblyCompanyAttribute companyAttribute = null;
            if (attributes.Length > 0)
            {
                companyAttribute = attributes[0] as AssemblyCompanyAttribute;
            }

            // The company string picks both the version flag and the registry root used by every
            // registry helper below.
            if (companyAttribute.Company == "MELRILIX")
            {
                BriteRel.MELRILIXVersion = true;
                BriteRel.REG_KEY = @"Software\MELRILIX\Personal Tax\";
            }
            else
            {
                BriteRel.MELRILIXVersion = false;
                BriteRel.REG_KEY = @"Software\Relate Software\Personal Tax\";
            }
            // SchemaYear is fixed here, whichever branch ran.
            BriteRel.SchemaYear = 2015;
        }
        /// <summary>
        /// Instance version run from the constructor. Besides the BriteRel fields, it picks the
        /// form icon from resources by the same company check.
        /// </summary>
        void GetAssembly()
        {
            object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
            AssemblyCompanyAttribute companyAttribute = null;
            if (attributes.Length > 0)
            {
                companyAttribute = attributes[0] as AssemblyCompanyAttribute;
            }

            if (companyAttribute.Company == "MELRILIX")
            {
                this.Icon = global::PTAXAdministrationTool.Properties.Resources.iconSmall;
                BriteRel.MELRILIXVersion = true;
                BriteRel.REG_KEY = @"Software\MELRILIX\Personal Tax\";
            }
            else
            {
                this.Icon = global::PTAXAdministrationTool.Properties.Resources.personal_tax_48;
                BriteRel.MELRILIXVersion = false;
                BriteRel.REG_KEY = @"Software\Relate Software\Personal Tax\";
            }
            BriteRel.SchemaYear = 2015;
        }
        #endregion

        #region Registry Functions
        /// <summary>
        /// Returns true only when both the Local and Network DatabaseName subkeys exist and hold
        /// non-blank DatabaseName values. A missing key leaves its name as "", which makes the
        /// result false.
        /// </summary>
        private static bool IfValueExists()
        {
            string strKeyName = BriteRel.REG_KEY;
            bool valueExists = false;
            string strLocalDatabaseName = "", strNetworkDatabaseName = "";

            RegistryKey oReg = Registry.CurrentUser;
            RegistryKey oKey;

            oKey = oReg.OpenSubKey(strKeyName + @"\Data\Local\DatabaseName");
            if (oKey != null)
            {
                strLocalDatabaseName = oKey.GetValue("DatabaseName").ToString();
                oKey.Close();
            }

            oKey = oReg.OpenSubKey(strKeyName + @"\Data\Network\DatabaseName");
            if (oKey != null)
            {
                strNetworkDatabaseName = oKey.GetValue("DatabaseName").ToString();
                oKey.Close();
            }

            if ((strLocalDatabaseName.Trim() != "") && (strNetworkDatabaseName.Trim() != ""))
                valueExists = true;
            else
                valueExists = false;

            return valueExists;
        }
        /// <summary>
        /// The trimmed tag selects the subkey: "Current", "Local", or anything else falls to
        /// Network. For example, "Local " reads Local and "" reads Network. The result is true when
        /// the chosen key holds a non-blank DatabaseName.
        /// </summary>
        private static bool IfCurrentValueExists(string strTagName)
        {
            string strKeyName = BriteRel.REG_KEY;
            bool valueExists = false;
            string strLocalDatabaseName = "";

            RegistryKey oReg = Registry.CurrentUser;
            RegistryKey oKey;
            if (strTagName.Trim() == "Current")
                oKey = oReg.OpenSubKey(strKeyName + @"\Data\Current\DatabaseName");
            else if (strTagName.Trim() == "Local")
                oKey = oReg.OpenSubKey(strKeyName + @"\Data\Local\DatabaseName");
            else
                oKey = oReg.OpenSubKey(strKeyName + @"\Data\Network\DatabaseName");
            if (oKey != null)
            {
                strLocalDatabaseName = oKey.GetValue("DatabaseName").ToString();
                oKey.Close();
            }

            if (strLocalDatabaseName.Trim() != "")
                valueExists = true;
            else
                valueExists = false;

            return valueExists;

        }
        /// <summary>
        /// Loads the Current database and server names into BriteRel, then the credentials, passing
        /// the stored password through EncryptionHelper.Decrypt. A blank authentication type
        /// defaults to "Windows Authentication" and a blank protocol to "Named Pipes".
        /// ConnectToDatabase later reloads the credentials for the ServerGroup.
        /// </summary>
        private static void SetDatabaseVariable()
        {
            string strKeyName = BriteRel.REG_KEY;
            string strDatabaseName = "", strDatabaseServerName = "";

            RegistryKey oReg = Registry.CurrentUser;
            RegistryKey oKey;

            oKey = oReg.OpenSubKey(strKeyName + @"\Data\Current\DatabaseName");
            if (oKey != null)
            {
                strDatabaseName = oKey.GetValue("DatabaseName").ToString();
                oKey.Close();
            }
            oKey = oReg.OpenSubKey(strKeyName + @"\Data\Current\ServerName");
            if (oKey != null)
            {
                strDatabaseServerName = oKey.GetValue("ServerName").ToString();
                oKey.Close();
            }
            BriteRel.DatabaseName = strDatabaseName;
            BriteRel.DatabaseServerName = strDatabaseServerName;

            BriteRel.AuthenticationType = RelateFunctions.GetDatabaseAuthenticationType();
            BriteRel.DatabaseUserName = RelateFunctions.GetDatabaseUserName();
            BriteRel.DatabasePassword = EncryptionHelper.Decrypt(RelateFunctions.GetDatabasePassword());
            BriteRel.NetworkProtocol = RelateFunctions.GetNetworkProtocol();
            if (BriteRel.AuthenticationType.Trim() == "")
                BriteRel.AuthenticationType = "Windows Authentication";
            if (BriteRel.NetworkProtocol.Trim() == "")
                BriteRel.NetworkProtocol = "Named Pipes";


        }
        /// <summary>
        /// Tries up to three connection strings in turn: an SQL login, then integrated SSPI, then a
        /// form built from the stored authentication type and protocol. Each connection is opened
        /// and closed at once, only to test it. The string that opened is kept in
        /// BriteRel.ConnectionString and the result is true; if all three fail, the result is
        /// false.
        /// </summary>
        private static bool ConnectToDatabase()
        {
            if (BriteRel.DatabaseServerName == null) BriteRel.DatabaseServerName = "";
            if (BriteRel.DatabaseName == null) BriteRel.DatabaseName = "";

            // The method gives up without trying only when both names are blank; a single blank
            // name still goes on to the attempts.
            if (BriteRel.DatabaseServerName.Trim().Length == 0 && BriteRel.DatabaseName.Trim().Length == 0)
                return false;

            try
            {
                // Errors while reading the ServerGroup credentials are ignored, leaving the values
                // SetDatabaseVariable loaded; blank results get the same defaults.
                BriteRel.AuthenticationType = RelateFunctions.GetDatabaseAuthenticationType(BriteRel.ServerGroup);
                BriteRel.DatabaseUserName = RelateFunctions.GetDatabaseUserName(BriteRel.ServerGroup);
                BriteRel.DatabasePassword = EncryptionHelper.Decrypt(RelateFunctions.GetDatabasePassword(BriteRel.ServerGroup));
                BriteRel.NetworkProtocol = RelateFunctions.GetNetworkProtocol(BriteRel.ServerGroup);
                if (BriteRel.AuthenticationType.Trim() == "")
                    BriteRel.AuthenticationType = "Windows Authentication";
                if (BriteRel.NetworkProtocol.Trim() == "")
                    BriteRel.NetworkProtocol = "Named Pipes";
            }
            catch
            {
            }

            try
            {
                //try sql authentication with the stored user name and password
                string strConnectiontring;
                try
                {
                    strConnectiontring = "data source = " + BriteRel.DatabaseServerName + "; initial catalog=" + BriteRel.DatabaseName;
                    strConnectiontring += ";persist security info=False;";
                    strConnectiontring += "user id=" + BriteRel.DatabaseUserName + ";password=" + BriteRel.DatabasePassword;

                    // BriteRel.Conn keeps the last connection object built, in the closed state.
                    BriteRel.Conn = new System.Data.SqlClient.SqlConnection(strConnectiontring);
                    BriteRel.Conn.Open();
                    BriteRel.Conn.Close();
                }
                catch
                {
                    // Second attempt, reached only when that login fails: Windows integrated
                    // security against the same server and catalog.
                    try
                    {
                        strConnectiontring = "data source = " + BriteRel.DatabaseServerName + "; initial catalog=" + BriteRel.DatabaseName;
                        strConnectiontring += ";integrated security=SSPI;persist security info=False";

                        BriteRel.Conn = new System.Data.SqlClient.SqlConnection(strConnectiontring);
                        BriteRel.Conn.Open();
                        BriteRel.Conn.Close();
                    }
                    catch
                    {
                        // Last attempt uses the stored authentication type and protocol. np:
                        // selects Named Pipes and tcp: selects TCP/IP. If this open also
                        // throws, the outer catch shows the message and returns false.
                        if (BriteRel.AuthenticationType == "Windows Authentication")
                        {
                            // For example, with "Windows Authentication" and a protocol other than
                            // "Named Pipes", the string becomes "Server = tcp:<server>; Database =
                            // <db>; Trusted_Connection = True;".
                            if (BriteRel.NetworkProtocol == "Named Pipes")
                                strConnectiontring = "Server = np:" + BriteRel.DatabaseServerName + "; Database = " + BriteRel.DatabaseName + "; Trusted_Connection = True;";
                            else
                                strConnectiontring = "Server = tcp:" + BriteRel.DatabaseServerName + "; Database = " + BriteRel.DatabaseName + "; Trusted_Connection = True;";
                        }
                        else
                        {
                            if (BriteRel.NetworkProtocol == "Named Pipes")
                                strConnectiontring = "Server = np:" + BriteRel.DatabaseServerName + "; Database = " + BriteRel.DatabaseName + "; User ID = " + BriteRel.DatabaseUserName + "; Password = " + BriteRel.DatabasePassword + "; Trusted_Connection = False; PersistSecurityInfo = True;";
                            else
                                strConnectiontring = "Server = tcp:" + BriteRel.DatabaseServerName + "; Database = " + BriteRel.DatabaseName + "; User ID = " + BriteRel.DatabaseUserName + "; Password = " + BriteRel.DatabasePassword + "; Trusted_Connection = False; PersistSecurityInfo = True;";
                        }
                        BriteRel.Conn = new System.Data.SqlClient.SqlConnection(strConnectiontring);
                        BriteRel.Conn.Open();
                        BriteRel.Conn.Close();

                    }
                }
                // Reached only after some attempt opened, so this stores the string of the attempt
                // that succeeded.
                BriteRel.ConnectionString = strConnectiontring;
            }
            catch
            {
                // After the message, DatabaseConnection sees false and returns without showing the
                // password dialog or the main form.
                DevExpress.XtraEditors.XtraMessageBox.Show("Could not Connect to Database", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Moves legacy Data\DatabaseName and Data\ServerName values under Data\Current, deleting
        /// each old subkey after copying it. A second run finds the old keys gone and changes
        /// nothing. A blank legacy value is left where it is.
        /// </summary>
        private static void IsKeyExist()
        {
            string strKeyName = BriteRel.REG_KEY;
            string strLocalDatabaseName = "", strLocalServerName = "";

            RegistryKey oReg = Registry.CurrentUser;
            RegistryKey oKey;

            oKey = oReg.OpenSubKey(strKeyName + @"\Data\DatabaseName");
            if (oKey != null)
            {
                strLocalDatabaseName = oKey.GetValue("DatabaseName").ToString();
                oKey.Close();
            }

            if (strLocalDatabaseName.Trim() != "")
            {
                oKey = oReg.CreateSubKey(strKeyName + @"\Data\Current\DatabaseName");
                oKey.SetValue("DatabaseName", strLocalDatabaseName);
                oKey.Close();
                // The key is reopened writable because DeleteSubKey requires write access.
                oKey = oReg.OpenSubKey(strKeyName + @"\Data", true);
                oKey.DeleteSubKey("DatabaseName");
            }


            oKey = oReg.OpenSubKey(strKeyName + @"\Data\ServerName");
            if (oKey != null)
            {
                strLocalServerName = oKey.GetValue("ServerName").ToString();
                oKey.Close();
            }

            if (strLocalServerName.Trim() != "")
            {
                oKey = oReg.CreateSubKey(strKeyName + @"\Data\Current\ServerName");
                oKey.SetValue("ServerName", strLocalServerName);
                oKey.Close();
                oKey = oReg.OpenSubKey(strKeyName + @"\Data", true);
                oKey.DeleteSubKey("ServerName");
            }

        }
        #endregion

        #region Main

        /// <summary>
        /// WinForms needs the single-threaded apartment. GetAssembly1 runs first because every
        /// registry helper reads BriteRel.REG_KEY.
        /// </summary>
        [STAThread]
        static void Main()
        {
            GetAssembly1();
            DatabaseConnection();
        }
        /// <summary>
        /// Migrates legacy keys, then needs a stored Current database. Without one it shows the
        /// change-database dialog and returns in either case, so the admin form does not start in
        /// that run. With one, it loads the variables, tests the connection and asks for a
        /// password; Cancel exits.
        /// </summary>
        static void DatabaseConnection()
        {
            IsKeyExist();

            if (IfCurrentValueExists("Current"))
            {
                SetDatabaseVariable();
            }
            else
            {
                frm_ChangeDatabase newChangeDB = new frm_ChangeDatabase("Connect");
                if (newChangeDB.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    RelateMessage.MsgInformation("The change database is successful ... Please launch Administration Tool again");
                    newChangeDB.Dispose();
                    Application.Exit();
                }
                else
                {
                    newChangeDB.Dispose();
                }
                return;
            }
            if (!ConnectToDatabase())
                return;
            // The password dialog receives the connection string that passed the test.
            frm_PasswordDlg passwordDlg = new frm_PasswordDlg(BriteRel.ConnectionString);
            if (passwordDlg.ShowDialog() == DialogResult.Cancel)
            {
                Application.Exit();
                return;
            }
            else
            {

                // After OK, the dialog's splash is shown and repainted before the dialog is
                // disposed.
                passwordDlg.ShowSplash();
                passwordDlg.Refresh();
                passwordDlg.Dispose();
            }

            // Run starts the message loop and blocks until frm_UserAdmin closes, after which Main
            // returns.
            Application.Run(new frm_UserAdmin());
        }
        #endregion
        /// <summary>
        /// Designer component container; Dispose releases it when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Windows Generated Code

		#endregion
        /// <summary>
        /// Sets layout, font and the resource icon, which GetAssembly overrides. KeyPreview is
        /// turned on so KeyDown reaches the form before the focused control, and the close, help
        /// and key handlers are wired up.
        /// </summary>
        void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frm_Master
            // 
            System.ComponentModel.ComponentResourceManager resManager = new System.ComponentModel.ComponentResourceManager(typeof(frm_Master));
            this.AutoScaleBaseSize = new System.Drawing.Size(8, 20);
            this.ClientSize = new System.Drawing.Size(292, 273);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resManager.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frm_Master";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Master Form";
            this.Closed += new System.EventHandler(this.frm_Master_Closed);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.frm_Master_HelpRequested);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_Master_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(frm_Master_KeyPress);
            this.ResumeLayout(false);

        }
    }
}
