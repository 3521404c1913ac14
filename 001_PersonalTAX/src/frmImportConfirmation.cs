/*
 * Shows a five-button prompt whose buttons all share one click handler; the handler copies the
 * clicked button's Tag into Result and sets DialogResult.
 */
using System;
using System.Windows.Forms;

namespace Personal_TAX
{
    /// <summary>
    /// Asks whether to re-import data that already exists. Result is the button pressed: "Yes"
    /// or "No" for this item, "All" or "None" for this and every later item, or "Cancel" (also
    /// when the window is closed).
    /// </summary>
    public class frmImportConfirmation : frm_Master
    {
        public string Result = "Cancel";

        private Label lbl_Message;
        private Label lbl_Question;
        private FlowLayoutPanel pnl_Buttons;

        public frmImportConfirmation(string strMessage, string strQuestion)
        {
            InitializeComponent();
            lbl_Message.Text = strMessage;
            lbl_Question.Text = strQuestion;
        }

        private void AnswerClick(object sender, EventArgs e)
        {
            // Tag, not Text, holds the answer, so the "Yes to All" button yields "All".
            Result = (string)((Button)sender).Tag;
            // Any answer but Cancel gives OK; setting DialogResult closes a modal form.
            this.DialogResult = Result == "Cancel" ? DialogResult.Cancel : DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lbl_Message = new Label();
            this.lbl_Question = new Label();
            this.pnl_Buttons = new FlowLayoutPanel();
            this.SuspendLayout();
            this.lbl_Message.Location = new System.Drawing.Point(12, 12);
            this.lbl_Message.Size = new System.Drawing.Size(420, 36);
            this.lbl_Question.Location = new System.Drawing.Point(12, 52);
            this.lbl_Question.Size = new System.Drawing.Size(420, 20);
            this.pnl_Buttons.Location = new System.Drawing.Point(12, 82);
            this.pnl_Buttons.Size = new System.Drawing.Size(420, 32);
            foreach (string strAnswer in new string[] { "Yes", "No", "All", "None", "Cancel" })
            {
                Button btnAnswer = new Button();
                btnAnswer.Text = strAnswer == "All" ? "Yes to All" : (strAnswer == "None" ? "No to All" : strAnswer);
                btnAnswer.Tag = strAnswer;
                btnAnswer.Width = 78;
                btnAnswer.Click += new EventHandler(this.AnswerClick);
                this.pnl_Buttons.Controls.Add(btnAnswer);
            }
            this.ClientSize = new System.Drawing.Size(444, 124);
            this.Controls.Add(this.lbl_Message);
            this.Controls.Add(this.lbl_Question);
            this.Controls.Add(this.pnl_Buttons);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Import";
            this.ResumeLayout(false);
        }
    }
}
