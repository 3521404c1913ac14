// Registration message box of the older registration method; the same form as frmRegistrationMsgRelate.
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
namespace Personal_TAX
{
    public class frmRegistrationMsg : frm_Master
    {
        private IContainer components;
        private PanelControl pnlBody;
        private Label lbl_Message3;
        private PictureBox picInformation;
        private Label lbl_Message2;
        private LinkLabel linkLabel1;
        private Label lbl_Message1;
        private SimpleButton btnOK;

        /// <summary>
        /// An empty string keeps the designer's default text for that line. A null argument throws
        /// before the form is shown.
        /// </summary>
        public frmRegistrationMsg(string strMessage1, string strMessage2, string strMessage3)
        {
            // InitializeComponent must run first: the labels don't exist until it creates them,
            // and it sets the default texts that the checks below may keep.
            InitializeComponent();
            if (strMessage1.Length > 0)
                lbl_Message1.Text = strMessage1;
            if (strMessage2.Length > 0)
                lbl_Message2.Text = strMessage2;
            if (strMessage3.Length > 0)
                lbl_Message3.Text = strMessage3;
        }

        /// <summary>
        /// Wired to Click, not LinkClicked, so a click anywhere on the control opens the portal.
        /// </summary>
        private void linkLabel1_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("https://selfservice.vendor.example");
                // The dialog closes only after the browser launch succeeds. If Process.Start
                // throws, it stays open behind the error message.
                this.Close();
            }
            catch (Exception ex)
            {
                RelateMessage.ShowException("Access Client Self-Service Portal ", ex.Message);
            }
        }

        private void frmRegistrationMsg_Load(object sender, EventArgs e)
        {
            // Load runs after the constructor, so these stay hidden whatever strMessage2 holds.
            linkLabel1.Visible = false;
            lbl_Message2.Visible = false;
        }

        /// <summary>
        /// Disposes the designer's container, if there is one, before the base form. The child
        /// controls are disposed by the base as part of the form's control tree.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// linkLabel1 at x 52 and lbl_Message2 at x 106 share row y 30, so the link reads as the
        /// start of that sentence. btnOK closes the form through its DialogResult, with no handler.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmRegistrationMsg));
            this.pnlBody = new PanelControl();
            this.lbl_Message3 = new Label();
            this.picInformation = new PictureBox();
            this.lbl_Message2 = new Label();
            this.linkLabel1 = new LinkLabel();
            this.lbl_Message1 = new Label();
            this.btnOK = new SimpleButton();
            ((ISupportInitialize)this.pnlBody).BeginInit();
            this.pnlBody.SuspendLayout();
            ((ISupportInitialize)this.picInformation).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBody
            // 
            this.pnlBody.Controls.Add(this.lbl_Message3);
            this.pnlBody.Controls.Add(this.picInformation);
            this.pnlBody.Controls.Add(this.lbl_Message2);
            this.pnlBody.Controls.Add(this.linkLabel1);
            this.pnlBody.Controls.Add(this.lbl_Message1);
            this.pnlBody.Controls.Add(this.btnOK);
            this.pnlBody.Dock = DockStyle.Fill;
            this.pnlBody.Location = new Point(0, 0);
            this.pnlBody.Name = "pnlBody";
            this.pnlBody.Size = new Size(796, 101);
            this.pnlBody.TabIndex = 1;
            // 
            // lbl_Message3
            // 
            this.lbl_Message3.AutoSize = true;
            this.lbl_Message3.Location = new Point(52, 48);
            this.lbl_Message3.Name = "lbl_Message3";
            this.lbl_Message3.Size = new Size(303, 19);
            this.lbl_Message3.TabIndex = 0;
            this.lbl_Message3.Text = "you can retrieve the PTAX Activation Key.";
            // 
            // picInformation
            // 
            this.picInformation.BackColor = Color.Transparent;
            this.picInformation.Image = (Image)resources.GetObject("picInformation.Image");
            this.picInformation.Location = new Point(10, 10);
            this.picInformation.Name = "picInformation";
            this.picInformation.Size = new Size(32, 32);
            this.picInformation.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picInformation.TabIndex = 20;
            this.picInformation.TabStop = false;
            // 
            // lbl_Message2
            // 
            this.lbl_Message2.AutoSize = true;
            this.lbl_Message2.Location = new Point(106, 30);
            this.lbl_Message2.Name = "lbl_Message2";
            this.lbl_Message2.Size = new Size(327, 19);
            this.lbl_Message2.TabIndex = 0;
            this.lbl_Message2.Text = "to access our Client Self-Service Portal where";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Cursor = Cursors.Hand;
            this.linkLabel1.Location = new Point(52, 30);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new Size(78, 19);
            this.linkLabel1.TabIndex = 0;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Click here";
            this.linkLabel1.Click += new EventHandler(this.linkLabel1_Click);
            // 
            // lbl_Message1
            // 
            this.lbl_Message1.AutoSize = true;
            this.lbl_Message1.Location = new Point(52, 12);
            this.lbl_Message1.Name = "lbl_Message1";
            this.lbl_Message1.Size = new Size(432, 19);
            this.lbl_Message1.TabIndex = 0;
            this.lbl_Message1.Text = "The PTAX licence will expire on Thursday 16 January 2020.";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(358, 70);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "&OK";
            // 
            // frmRegistrationMsg
            // 
            this.ClientSize = new Size(796, 101);
            this.Controls.Add(this.pnlBody);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRegistrationMsg";
            this.Text = "Information";
            this.Load += new EventHandler(this.frmRegistrationMsg_Load);
            ((ISupportInitialize)this.pnlBody).EndInit();
            this.pnlBody.ResumeLayout(false);
            this.pnlBody.PerformLayout();
            ((ISupportInitialize)this.picInformation).EndInit();
            this.ResumeLayout(false);
        }
    }
}
