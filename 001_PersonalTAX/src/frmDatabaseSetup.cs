/*
 * Dialog for editing the server and database names for both the Local and Network groups. The
 * constructor loads the four values from separate subkeys under Data\Local and Data\Network of
 * BriteRel.REG_KEY in HKEY_CURRENT_USER. An edit in any text box sets boolChanged, and OK then
 * saves all four trimmed values through RelateFunctions. Cancel closes through the designer's
 * Cancel DialogResult without saving.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frmDatabaseSetup : frm_Master
    {
        string strRegPath = BriteRel.REG_KEY;

        /// <summary>
        /// Set by any of the four TextChanged handlers and gates the save, so an untouched dialog
        /// writes nothing. The handlers are already attached when FillData runs from the
        /// constructor.
        /// </summary>
        bool boolChanged = false;

        private static DevExpress.LookAndFeel.DefaultLookAndFeel objLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel();

        public frmDatabaseSetup(string strSkinName)
        {
            InitializeComponent();

            objLookAndFeel1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            objLookAndFeel1.LookAndFeel.SkinName = strSkinName;

            FillData();
        }

        /// <summary>
        /// Each value lives in its own subkey, under a value of the same name. A missing subkey
        /// leaves its box empty, and loaded values are trimmed.
        /// </summary>
        private void FillData()
        {
            Microsoft.Win32.RegistryKey objKey = Microsoft.Win32.Registry.CurrentUser;
            Microsoft.Win32.RegistryKey objRegistry = objKey.OpenSubKey(strRegPath + @"\Data\Local\DatabaseName");

            if (objRegistry != null)
            {
                txt_LocalDatabase.Text = objRegistry.GetValue("DatabaseName").ToString().Trim();

                objRegistry.Close();
            }
            else
                txt_LocalDatabase.Text = "";

            objRegistry = objKey.OpenSubKey(strRegPath + @"\Data\Local\ServerName");

            if (objRegistry != null)
            {
                txt_LocalServer.Text = objRegistry.GetValue("ServerName").ToString().Trim();

                objRegistry.Close();
            }
            else
                txt_LocalServer.Text = "";

            objRegistry = objKey.OpenSubKey(strRegPath + @"\Data\Network\DatabaseName");

            if (objRegistry != null)
            {
                txt_ServerDatabase.Text = objRegistry.GetValue("DatabaseName").ToString().Trim();

                objRegistry.Close();
            }
            else
                txt_ServerDatabase.Text = "";

            objRegistry = objKey.OpenSubKey(strRegPath + @"\Data\Network\ServerName");

            if (objRegistry != null)
            {
                txt_Server.Text = objRegistry.GetValue("ServerName").ToString().Trim();

            }
            else
                txt_Server.Text = "";
        }
        private void btn_OK_Click(object sender, EventArgs e)
        {
            // All four values are written together even if only one box changed, so a single edit
            // also resaves the other three as shown.
            if (boolChanged)
            {
                RelateFunctions.SetServerName("Local", txt_LocalServer.Text.ToString().Trim());
                RelateFunctions.SetDatabaseName("Local", txt_LocalDatabase.Text.ToString().Trim());
                RelateFunctions.SetServerName("Network", txt_Server.Text.ToString().Trim());
                RelateFunctions.SetDatabaseName("Network", txt_ServerDatabase.Text.ToString().Trim());
            }

            // Returns OK whether or not anything was saved.
            DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// The four handlers only mark the form as changed; nothing is validated here.
        /// </summary>
        private void txt_LocalDatabase_TextChanged(object sender, EventArgs e)
        {
            boolChanged = true;
        }

        private void txt_Server_TextChanged(object sender, EventArgs e)
        {
            boolChanged = true;
        }

        private void txt_ServerDatabase_TextChanged(object sender, EventArgs e)
        {
            boolChanged = true;
        }

        private void txt_LocalServer_TextChanged(object sender, EventArgs e)
        {
            boolChanged = true;
        }
    }
}
