/*
 * Modal dialog that lets the user pick the Local or Network server group and, on OK, works out
 * which database and server name to use, exposing them in strDatabaseName and strServerName. The
 * chosen group is stored in BriteRel.ServerGroup first. Each name comes from a one-shot subkey
 * under the Data key of BriteRel.REG_KEY in HKEY_CURRENT_USER when that subkey exists, and the
 * subkey is deleted after it is read; otherwise RelateFunctions supplies the name for the chosen
 * group. Callers should read the two public fields only after the dialog returns OK.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frmDataServer : frm_Master
    {
        DialogResult dlgResult = DialogResult.Cancel;
        string strRegPath = BriteRel.REG_KEY;

        /// <summary>
        /// Results for the caller; both are set in btn_OK_Click before DialogResult becomes OK, and
        /// strServerName stays unset until then.
        /// </summary>
        public string strDatabaseName;
        public string strServerName;

        /// <summary>
        /// Static, so one shared DefaultLookAndFeel takes the skin passed to whichever instance's
        /// constructor ran last.
        /// </summary>
        private static DevExpress.LookAndFeel.DefaultLookAndFeel objLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel();

        public frmDataServer(string strSkinName)
        {
            InitializeComponent();

            objLookAndFeel1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            objLookAndFeel1.LookAndFeel.SkinName = strSkinName;

            // The title follows the product variant flag and replaces the designer's text.
            if (BriteRel.MELRILIXVersion == true)
                Text = "MELRILIX Personal Tax IE";
            else
                Text = "Relate Personal Tax";
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            strDatabaseName = "";

            // Set first, so ServerGroup already reflects the choice even if a registry read below
            // throws.
            if(rbtn_Local.Checked == true)
            {
                BriteRel.ServerGroup = "Local";
            }
            else
            {
                BriteRel.ServerGroup = "Network";
            }

            Microsoft.Win32.RegistryKey m_objKey = Microsoft.Win32.Registry.CurrentUser;
            Microsoft.Win32.RegistryKey m_objRegkey;

            if (rbtn_Local.Checked == true)
            {
                // The override subkey is read the same way for both groups and only the fallback
                // differs. Example: if Data\DatabaseName holds a value, that value is used for
                // this one OK and the subkey is then removed, so the next run falls back to
                // RelateFunctions.GetDatabaseName.
                m_objRegkey = m_objKey.OpenSubKey(strRegPath + @"\Data\DatabaseName");

                if (m_objRegkey != null)
                {
                    strDatabaseName = m_objRegkey.GetValue("DatabaseName").ToString();

                    m_objRegkey.Close();

                    // Reopened with write access, because the read-only handle above cannot
                    // delete; removing the subkey makes the override apply only once.
                    m_objRegkey = m_objKey.OpenSubKey(strRegPath + @"\Data", true);
                    m_objRegkey.DeleteSubKey("DatabaseName");
                }
                else
                    strDatabaseName = RelateFunctions.GetDatabaseName("Local");
            }
            else
            {
                m_objRegkey = m_objKey.OpenSubKey(strRegPath + @"\Data\DatabaseName");

                if (m_objRegkey != null)
                {
                    strDatabaseName = m_objRegkey.GetValue("DatabaseName").ToString();

                    m_objRegkey.Close();

                    m_objRegkey = m_objKey.OpenSubKey(strRegPath + @"\Data", true);
                    m_objRegkey.DeleteSubKey("DatabaseName");
                }
                else
                    strDatabaseName = RelateFunctions.GetDatabaseName("Network");
            }

            if (rbtn_Local.Checked == true)
            {

                m_objRegkey = m_objKey.OpenSubKey(strRegPath + @"\Data\ServerName");

                if (m_objRegkey != null)
                {
                    strServerName = m_objRegkey.GetValue("ServerName").ToString();

                    m_objRegkey.Close();

                    m_objRegkey = m_objKey.OpenSubKey(strRegPath + @"\Data", true);
                    m_objRegkey.DeleteSubKey("ServerName");
                }
                else
                    strServerName = RelateFunctions.GetServerName("Local");
            }
            else
            {

                m_objRegkey = m_objKey.OpenSubKey(strRegPath + @"\Data\ServerName");

                if (m_objRegkey != null)
                {
                    strServerName = m_objRegkey.GetValue("ServerName").ToString();

                    m_objRegkey.Close();

                    m_objRegkey = m_objKey.OpenSubKey(strRegPath + @"\Data", true);
                    m_objRegkey.DeleteSubKey("ServerName");
                }
                else
                    strServerName = RelateFunctions.GetServerName("Network");
            }

            // Setting DialogResult closes the modal dialog with OK, replacing the Cancel result
            // the designer gives the button.
            DialogResult = DialogResult.OK;
        }
    }
}
