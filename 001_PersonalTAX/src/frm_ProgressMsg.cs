using System.Drawing;
using System.Windows.Forms;

namespace Personal_TAX
{
    /// <summary>
    /// Small borderless notice shown while a long task runs; callers set lbl_Progress.Text, Show
    /// and Refresh it, and close it when the task ends.
    /// </summary>
    public class frm_ProgressMsg : Form
    {
        public Label lbl_Progress;

        public frm_ProgressMsg()
        {
            lbl_Progress = new Label();
            SuspendLayout();
            lbl_Progress.Location = new Point(12, 10);
            lbl_Progress.Size = new Size(300, 16);
            lbl_Progress.Text = "Please wait ...";
            Controls.Add(lbl_Progress);
            ClientSize = new Size(330, 35);
            ControlBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Name = "frm_ProgressMsg";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Personal Tax";
            TopMost = true;
            ResumeLayout(false);
        }
    }
}
