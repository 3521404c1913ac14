/*
 * Shows a fixed-size prompt that compares the installed version and build with the published ones,
 * and reports what the user chose. The caller reads DialogResult for the download decision. After
 * OK it also reads the static strShow to learn whether the release notes were wanted.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Personal_TAX
{
    /// <summary>
    /// Start-up notice that a newer version is published: shows the installed and the published
    /// version and build, and asks whether to download it now. OK downloads; strShow is "True"
    /// when the user also asked for the release notes.
    /// </summary>
    public class frmUpdateVersion : frm_Master
    {
        /// <summary>
        /// Static, so every instance shares it, and the constructor never resets it. Only the
        /// Download click writes it, so after Later it keeps whatever an earlier OK left.
        /// </summary>
        public static string strShow = "False";

        private Label lbl_Message;
        private CheckBox chk_ReleaseNotes;
        private Button btn_OK;
        private Button btn_Cancel;

        public frmUpdateVersion(double dblCurrentVersion, double dblCurrentBuild, double dblWebVersion, double dblWebBuild, string strSkinName)
        {
            lbl_Message = new Label();
            chk_ReleaseNotes = new CheckBox();
            btn_OK = new Button();
            btn_Cancel = new Button();
            SuspendLayout();
            lbl_Message.Location = new Point(12, 12);
            lbl_Message.Size = new Size(380, 60);
            // Each number goes through double.ToString with the current culture. A version held as
            // 2.5 shows its decimal part with that culture's separator, and a whole build such as
            // 12 shows as "12".
            lbl_Message.Text = "A new version of Personal Tax is available: version " + dblWebVersion.ToString() + " build " + dblWebBuild.ToString() +
                               ".\nThis computer has version " + dblCurrentVersion.ToString() + " build " + dblCurrentBuild.ToString() +
                               ".\n\nDo you want to download the new version now?";
            chk_ReleaseNotes.Location = new Point(12, 78);
            chk_ReleaseNotes.Size = new Size(250, 20);
            chk_ReleaseNotes.Text = "Show the release notes";
            // Ticked by default, so OK reports "True" unless the user clears it.
            chk_ReleaseNotes.Checked = true;
            btn_OK.Text = "&Download";
            btn_OK.Location = new Point(236, 108);
            btn_OK.Size = new Size(75, 23);
            btn_OK.Click += new EventHandler(btn_OK_Click);
            btn_Cancel.Text = "&Later";
            btn_Cancel.Location = new Point(317, 108);
            btn_Cancel.Size = new Size(75, 23);
            // Later closes the form through its DialogResult with no handler, so strShow is not
            // touched.
            btn_Cancel.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { lbl_Message, chk_ReleaseNotes, btn_OK, btn_Cancel });
            AcceptButton = btn_OK;
            CancelButton = btn_Cancel;
            ClientSize = new Size(404, 143);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmUpdateVersion";
            ShowInTaskbar = true;
            Text = "Personal Tax Update";
            ResumeLayout(false);
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal form once this handler returns, and ShowDialog
            // then yields OK.
            strShow = chk_ReleaseNotes.Checked ? "True" : "False";
            DialogResult = DialogResult.OK;
        }
    }
}
