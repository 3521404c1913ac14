/*
 * Sends a typed activation key to the online registration service and, when it is accepted, stores
 * it locally. The request is built from the practice name: a settings XML file is generated on
 * disk, loaded, given an ActivationKey element and passed to the service, whose reply document
 * replaces the request. The generated file is deleted on every path. Only after a reply with
 * errorCode 0 is the local registration record fetched, updated and saved, and only a successful
 * save sets the flag and closes the dialog.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Xml;

namespace Personal_TAX
{
    /// <summary>
    /// Registration dialog of the older registration method: the activation key is sent with the
    /// practice's registration details to the online registration service
    /// (RelateOnlineRegistrationV4). Only an answer with errorCode 0 registers the program: the key
    /// and the renewal date from the answer are then saved and boolIsRegistered is set. Any other
    /// answer leaves it unregistered.
    /// </summary>
    public class frmRegistrationDlg : frm_Master
    {
        /// <summary>
        /// Read by the caller after the dialog closes. It stays false after Cancel, an empty key, a
        /// service error, a rejected key or a failed save.
        /// </summary>
        public bool boolIsRegistered = false;

        private Label lbl_ActivationKey;
        private TextBox txt_ActivationKey;
        private Button btn_Register;
        private Button btn_Cancel;

        public frmRegistrationDlg()
        {
            lbl_ActivationKey = new Label();
            txt_ActivationKey = new TextBox();
            btn_Register = new Button();
            btn_Cancel = new Button();
            SuspendLayout();
            lbl_ActivationKey.Text = "Activation Key";
            lbl_ActivationKey.Location = new Point(12, 15);
            lbl_ActivationKey.Size = new Size(100, 20);
            txt_ActivationKey.Location = new Point(120, 12);
            txt_ActivationKey.Size = new Size(300, 20);
            btn_Register.Text = "&Register";
            btn_Register.Location = new Point(264, 48);
            btn_Register.Size = new Size(75, 23);
            btn_Register.Click += new EventHandler(btn_Register_Click);
            btn_Cancel.Text = "&Cancel";
            btn_Cancel.Location = new Point(345, 48);
            btn_Cancel.Size = new Size(75, 23);
            // Cancel closes the dialog through its DialogResult with no handler. Register has
            // none, so the dialog stays open until the handler sets DialogResult itself.
            btn_Cancel.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { lbl_ActivationKey, txt_ActivationKey, btn_Register, btn_Cancel });
            AcceptButton = btn_Register;
            CancelButton = btn_Cancel;
            ClientSize = new Size(434, 83);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmRegistrationDlg";
            Text = "Personal Tax Registration";
            ResumeLayout(false);
        }

        private void btn_Register_Click(object sender, EventArgs e)
        {
            string strActivationKey = txt_ActivationKey.Text.Trim();
            if (strActivationKey == "")
            {
                RelateMessage.MsgEnter("the Activation Key");
                return;
            }
            // Initialised to empty so the finally block can test strXmlPath even when generating
            // the file throws before it is assigned.
            string strErrorCode = "";
            string strRenewalDate = "";
            string strXmlPath = "";
            try
            {
                strXmlPath = RelateFunctions.GenerateXmlForCommonDLL(RelateFunctions.GetStringFieldValue("Settings", "PracticeName", ""));
                XmlDocument doc = new XmlDocument();
                // A null resolver stops Load from fetching any external DTD or entity that the
                // generated file might reference.
                doc.XmlResolver = null;
                doc.Load(strXmlPath);
                XmlElement key = doc.CreateElement("ActivationKey");
                key.InnerText = strActivationKey;
                doc.DocumentElement.AppendChild(key);
                doc = new RelateOnlineRegistrationV4.OnlineRegistration().CheckRegStatusReturnXML(doc, BriteRel.RegAPIEndpoint, BriteRel.RegAPIKey);
                // A reply lacking errorCode or renewalDate makes [0] null, and InnerText then
                // throws. The catch reports that as an exception, so both elements are required
                // even in a rejection.
                strErrorCode = doc.GetElementsByTagName("errorCode")[0].InnerText;
                strRenewalDate = doc.GetElementsByTagName("renewalDate")[0].InnerText;
            }
            catch (Exception ex)
            {
                RelateMessage.ShowException("Registration", ex.Message);
                return;
            }
            finally
            {
                // Runs after the catch's return too, so the generated file is removed on both the
                // success path and the error path.
                if (strXmlPath != "" && System.IO.File.Exists(strXmlPath))
                    System.IO.File.Delete(strXmlPath);
            }
            // The comparison is on text: "0" registers, while "00" or " 0" count as a rejection.
            if (strErrorCode != "0")
            {
                RelateMessage.MsgInformation("Registration failed: the registration service did not accept this activation key.");
                return;
            }

            PTAXRegistration objRegistration = new PTAXRegistration();
            objRegistration.Connection = BriteRel.Conn;
            objRegistration.FetchData();
            objRegistration.NewActivationKey = strActivationKey;
            // A full yyyy-MM-dd date is ten characters, so this admits only a full date. A shorter
            // or empty value leaves RenewalDate untouched.
            if (strRenewalDate.Trim().Length > 9)
                objRegistration.RenewalDate = DateTime.ParseExact(strRenewalDate.Trim(), "yyyy-MM-dd", CultureInfo.InvariantCulture);
            // On a failed save the dialog stays open and boolIsRegistered stays false, so the user
            // can retry without retyping the key.
            if (!objRegistration.UpdateData(true, objRegistration.SerialNo))
            {
                RelateMessage.MsgInformation("Registration could not be saved.\n" + objRegistration.ErrorMsg);
                return;
            }
            boolIsRegistered = true;
            DialogResult = DialogResult.OK;
        }
    }
}
