/*
 * Sends a licence key and a server key to the licence service and records them locally once a
 * valid subscription comes back. Both keys are required before any call, and the service mode
 * comes from the Mode app setting. The reply object decides acceptance, while the raw reply text
 * is taken from the LicenseInfo instance that made the call and is stored with the keys. The flag
 * and an OK result are set only after the local save succeeds.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Personal_TAX
{
    /// <summary>
    /// Registration dialog of the subscription licence method: the licence key and the server key
    /// are sent to the licence service (DesktopLicensing). Only a reply with a valid key and a
    /// subscription registers the program: the keys and the reply are then saved to
    /// ProductRegistration and boolIsRegistered is set. Any other reply leaves it unregistered.
    /// </summary>
    public class frmRegistrationDlgRelate : frm_Master
    {
        /// <summary>
        /// Stays false unless both the licence check and the local save succeed. Callers read it
        /// after the dialog closes.
        /// </summary>
        public bool boolIsRegistered = false;

        private Label lbl_LicenseKey;
        private TextBox txt_LicenseKey;
        private Label lbl_ServerKey;
        private TextBox txt_ServerKey;
        private Button btn_Register;
        private Button btn_Cancel;

        public frmRegistrationDlgRelate()
        {
            lbl_LicenseKey = new Label();
            txt_LicenseKey = new TextBox();
            lbl_ServerKey = new Label();
            txt_ServerKey = new TextBox();
            btn_Register = new Button();
            btn_Cancel = new Button();
            SuspendLayout();
            lbl_LicenseKey.Text = "Licence Key";
            lbl_LicenseKey.Location = new Point(12, 15);
            lbl_LicenseKey.Size = new Size(100, 20);
            txt_LicenseKey.Location = new Point(120, 12);
            txt_LicenseKey.Size = new Size(300, 20);
            lbl_ServerKey.Text = "Server Key";
            lbl_ServerKey.Location = new Point(12, 45);
            lbl_ServerKey.Size = new Size(100, 20);
            txt_ServerKey.Location = new Point(120, 42);
            txt_ServerKey.Size = new Size(300, 20);
            btn_Register.Text = "&Register";
            btn_Register.Location = new Point(264, 78);
            btn_Register.Size = new Size(75, 23);
            btn_Register.Click += new EventHandler(btn_Register_Click);
            btn_Cancel.Text = "&Cancel";
            btn_Cancel.Location = new Point(345, 78);
            btn_Cancel.Size = new Size(75, 23);
            btn_Cancel.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { lbl_LicenseKey, txt_LicenseKey, lbl_ServerKey, txt_ServerKey, btn_Register, btn_Cancel });
            AcceptButton = btn_Register;
            CancelButton = btn_Cancel;
            ClientSize = new Size(434, 113);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmRegistrationDlgRelate";
            Text = "Personal Tax Registration";
            ResumeLayout(false);
        }

        private void btn_Register_Click(object sender, EventArgs e)
        {
            string strLicenseKey = txt_LicenseKey.Text.Trim();
            string strServerKey = txt_ServerKey.Text.Trim();
            // If either key is empty after trimming, the method stops here, before the service is
            // contacted.
            if (strLicenseKey == "" || strServerKey == "")
            {
                RelateMessage.MsgEnter("the Licence Key and the Server Key");
                return;
            }
            // A missing or empty Mode setting falls back to "DEVELOPMENT", so a configuration
            // without that key runs in that mode rather than failing.
            string strMode = System.Configuration.ConfigurationManager.AppSettings.Get("Mode");
            if (strMode == null || strMode == "")
                strMode = "DEVELOPMENT";

            DesktopLicensing.LicenseInfo licenseInfo = new DesktopLicensing.LicenseInfo();
            DesktopLicensing.RegistrationDLLResponse response = null;
            try
            {
                // The region argument is fixed to "eur". Any exception from the call is shown and
                // nothing is saved.
                response = licenseInfo.CheckRegStatusReturnJSON(strLicenseKey, strServerKey, "eur", strMode);
            }
            catch (Exception ex)
            {
                RelateMessage.ShowException("Registration", ex.Message);
                return;
            }
            // All three must hold: a reply, a valid key and a subscription. A valid key without
            // SubscriptionLicense still counts as a failure.
            if (response == null || !response.LicenseKeyIsValid || response.SubscriptionLicense == null)
            {
                RelateMessage.MsgInformation("Registration failed: the licence service did not accept these keys.");
                return;
            }

            PTAXRegistrationRelate objRegistration = new PTAXRegistrationRelate();
            objRegistration.Connection = BriteRel.Conn;
            objRegistration.FetchData();
            objRegistration.licensekey = strLicenseKey;
            objRegistration.Serverkey = strServerKey;
            // ReturnJSON is read from the same instance that made the check above.
            objRegistration.RegistrationInfo = licenseInfo.ReturnJSON;
            // An empty second argument is passed where the older dialog passes a serial number. A
            // failed save keeps the dialog open for a retry.
            if (!objRegistration.UpdateData(true, ""))
            {
                RelateMessage.MsgInformation("Registration could not be saved.\n" + objRegistration.ErrorMsg);
                return;
            }
            boolIsRegistered = true;
            DialogResult = DialogResult.OK;
        }
    }
}
