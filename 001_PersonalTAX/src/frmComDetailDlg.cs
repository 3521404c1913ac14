/*
 * Edits ten contact strings: the constructor trims them into public fields, Load copies them into
 * the text boxes, and each TextChanged handler copies the trimmed box text back and sets
 * boolChanged, so a caller reads the fields after ShowDialog returns. Clicking the Phone, Mobile
 * or Fax label opens frmContactDlg through OpenPhoneDlg and rebuilds that box from the parts it
 * returns. Leaving a non-empty e-mail box runs a pattern check, and a valid address fills an empty
 * Web box. A disable flag given to the second constructor switches every box off at Load and is
 * passed on to frmContactDlg.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using System.Data.SqlClient;

namespace Personal_TAX
{
	/// <summary>
	/// Dialog for editing phone, fax, e-mail and web details.
	/// </summary>
	public class frmComDetailDlg : Personal_TAX.frm_Master
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl pnl_body;
        private DevExpress.XtraEditors.TextEdit txt_Other2;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.TextEdit txt_Other1;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.TextEdit txt_Web;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.TextEdit txt_Email2;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.TextEdit txt_Email1;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.TextEdit txt_Fax;
        private System.Windows.Forms.Label lbl_Fax;
        private DevExpress.XtraEditors.TextEdit txt_Mobile2;
        private System.Windows.Forms.Label lbl_Mobile2;
        private DevExpress.XtraEditors.TextEdit txt_Mobile1;
        private System.Windows.Forms.Label lbl_Mobile1;
        private DevExpress.XtraEditors.TextEdit txt_Phone2;
        private System.Windows.Forms.Label lbl_Phone2;
        private DevExpress.XtraEditors.TextEdit txt_Phone1;
        private System.Windows.Forms.Label lbl_Phone1;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
        private DevExpress.XtraEditors.SimpleButton btn_OK;

        /// <summary>
        /// Public results read by the caller; each holds trimmed text, set first by a constructor
        /// and then by the matching TextChanged handler whenever its box changes.
        /// </summary>
        public string strPhone1;
        public string strPhone2;
        public string strMobile1;
        public string strMobile2;
        public string strEmail1;
        public string strEmail2;
        public string strFax;
        public string strWeb;
        public string strOther1;
        public string strOther2;

        /// <summary>
        /// Set true by every TextChanged handler and reset to false at the end of Load and by
        /// Cancel, so after Load it marks edits made while the dialog is open, including text
        /// written by OpenPhoneDlg or an e-mail check.
        /// </summary>
        public bool boolChanged;
        /// <summary>
        /// When true, Load disables every text box and the label clicks open frmContactDlg in its
        /// disabled mode; the first constructor sets it false.
        /// </summary>
        bool boolControlDisable;

        public frmComDetailDlg(string Phone1, string Phone2,string Mobile1,string Mobile2, string Email1, string Email2, string Fax, string Web, string Other1, string Other2)
        {
            InitializeComponent();
            // The empty catch swallows any exception here; a null argument makes its Trim throw,
            // leaving that field and every later one null.
            try
            {
                strPhone1 = Phone1.Trim();
                strPhone2 = Phone2.Trim();
                strMobile1 = Mobile1.Trim();
                strMobile2 = Mobile2.Trim();
                strEmail1 = Email1.Trim();
                strEmail2 = Email2.Trim();
                strFax = Fax.Trim();
                strWeb = Web.Trim();
                strOther1 = Other1.Trim();
                strOther2 = Other2.Trim();
                boolControlDisable = false;
            }
            catch
            {
            }
        }

        //This Constructor Used, To Disable The Control.

        public frmComDetailDlg(string Phone1, string Phone2, string Mobile1, string Mobile2, string Email1, string Email2, string Fax, string Web, string Other1, string Other2, bool boolEnable)
        {
            InitializeComponent();
            // Same trimming as the first constructor; if an argument is null the catch stops the
            // copying there, so boolControlDisable keeps its default false and later fields stay
            // null.
            try
            {
                strPhone1 = Phone1.Trim();
                strPhone2 = Phone2.Trim();
                strMobile1 = Mobile1.Trim();
                strMobile2 = Mobile2.Trim();
                strEmail1 = Email1.Trim();
                strEmail2 = Email2.Trim();
                strFax = Fax.Trim();
                strWeb = Web.Trim();
                strOther1 = Other1.Trim();
                strOther2 = Other2.Trim();
                // boolEnable is stored as the disable flag, so passing true makes Load disable
                // every box rather than enable it.
                boolControlDisable = boolEnable;
            }
            catch
            {
            }
        }
        
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // disposing is true for an explicit Dispose call, when managed components may be
            // released; the base call runs in both cases.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds one panel filling the form with ten TextEdits, their labels and the OK/Cancel
        /// buttons, and wires the handlers: TextChanged on every box, KeyPress on the phone and
        /// mobile boxes, Leave on the e-mail boxes and Click on the underlined blue Phone, Mobile
        /// and Fax labels. Cancel carries DialogResult.Cancel, so clicking it closes the modal
        /// dialog after its handler runs. The BeginInit/EndInit and SuspendLayout/ResumeLayout
        /// pairs must stay balanced.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnl_body = new DevExpress.XtraEditors.PanelControl();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.txt_Other2 = new DevExpress.XtraEditors.TextEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_Other1 = new DevExpress.XtraEditors.TextEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_Web = new DevExpress.XtraEditors.TextEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_Email2 = new DevExpress.XtraEditors.TextEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_Email1 = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_Fax = new DevExpress.XtraEditors.TextEdit();
            this.lbl_Fax = new System.Windows.Forms.Label();
            this.txt_Mobile2 = new DevExpress.XtraEditors.TextEdit();
            this.lbl_Mobile2 = new System.Windows.Forms.Label();
            this.txt_Mobile1 = new DevExpress.XtraEditors.TextEdit();
            this.lbl_Mobile1 = new System.Windows.Forms.Label();
            this.txt_Phone2 = new DevExpress.XtraEditors.TextEdit();
            this.lbl_Phone2 = new System.Windows.Forms.Label();
            this.txt_Phone1 = new DevExpress.XtraEditors.TextEdit();
            this.lbl_Phone1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_body)).BeginInit();
            this.pnl_body.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Other2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Other1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Web.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Email2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Email1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Fax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Mobile2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Mobile1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Phone2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Phone1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_body
            // 
            this.pnl_body.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pnl_body.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pnl_body.Appearance.Options.UseBackColor = true;
            this.pnl_body.Controls.Add(this.btn_Cancel);
            this.pnl_body.Controls.Add(this.btn_OK);
            this.pnl_body.Controls.Add(this.txt_Other2);
            this.pnl_body.Controls.Add(this.label9);
            this.pnl_body.Controls.Add(this.txt_Other1);
            this.pnl_body.Controls.Add(this.label8);
            this.pnl_body.Controls.Add(this.txt_Web);
            this.pnl_body.Controls.Add(this.label7);
            this.pnl_body.Controls.Add(this.txt_Email2);
            this.pnl_body.Controls.Add(this.label6);
            this.pnl_body.Controls.Add(this.txt_Email1);
            this.pnl_body.Controls.Add(this.label5);
            this.pnl_body.Controls.Add(this.txt_Fax);
            this.pnl_body.Controls.Add(this.lbl_Fax);
            this.pnl_body.Controls.Add(this.txt_Mobile2);
            this.pnl_body.Controls.Add(this.lbl_Mobile2);
            this.pnl_body.Controls.Add(this.txt_Mobile1);
            this.pnl_body.Controls.Add(this.lbl_Mobile1);
            this.pnl_body.Controls.Add(this.txt_Phone2);
            this.pnl_body.Controls.Add(this.lbl_Phone2);
            this.pnl_body.Controls.Add(this.txt_Phone1);
            this.pnl_body.Controls.Add(this.lbl_Phone1);
            this.pnl_body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_body.Location = new System.Drawing.Point(0, 0);
            this.pnl_body.Name = "pnl_body";
            this.pnl_body.Size = new System.Drawing.Size(402, 363);
            this.pnl_body.TabIndex = 1;
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(287, 321);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(105, 28);
            this.btn_Cancel.TabIndex = 189;
            this.btn_Cancel.Text = "&Cancel";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(174, 321);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(105, 28);
            this.btn_OK.TabIndex = 188;
            this.btn_OK.Text = "&OK";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // txt_Other2
            // 
            this.txt_Other2.EditValue = "";
            this.txt_Other2.Location = new System.Drawing.Point(146, 283);
            this.txt_Other2.Name = "txt_Other2";
            this.txt_Other2.Size = new System.Drawing.Size(246, 22);
            this.txt_Other2.TabIndex = 186;
            this.txt_Other2.TextChanged += new System.EventHandler(this.txt_Other2_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label9.Location = new System.Drawing.Point(11, 285);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(55, 17);
            this.label9.TabIndex = 187;
            this.label9.Text = "Other 2";
            // 
            // txt_Other1
            // 
            this.txt_Other1.EditValue = "";
            this.txt_Other1.Location = new System.Drawing.Point(146, 253);
            this.txt_Other1.Name = "txt_Other1";
            this.txt_Other1.Size = new System.Drawing.Size(246, 22);
            this.txt_Other1.TabIndex = 184;
            this.txt_Other1.TextChanged += new System.EventHandler(this.txt_Other1_TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label8.Location = new System.Drawing.Point(11, 255);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(55, 17);
            this.label8.TabIndex = 185;
            this.label8.Text = "Other 1";
            // 
            // txt_Web
            // 
            this.txt_Web.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txt_Web.EditValue = "";
            this.txt_Web.Location = new System.Drawing.Point(146, 222);
            this.txt_Web.Name = "txt_Web";
            this.txt_Web.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Web.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.txt_Web.Properties.Appearance.Options.UseFont = true;
            this.txt_Web.Properties.Appearance.Options.UseForeColor = true;
            this.txt_Web.Size = new System.Drawing.Size(246, 24);
            this.txt_Web.TabIndex = 182;
            this.txt_Web.TextChanged += new System.EventHandler(this.txt_Web_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label7.Location = new System.Drawing.Point(11, 225);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(37, 17);
            this.label7.TabIndex = 183;
            this.label7.Text = "Web";
            // 
            // txt_Email2
            // 
            this.txt_Email2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txt_Email2.EditValue = "";
            this.txt_Email2.Location = new System.Drawing.Point(146, 192);
            this.txt_Email2.Name = "txt_Email2";
            this.txt_Email2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Email2.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.txt_Email2.Properties.Appearance.Options.UseFont = true;
            this.txt_Email2.Properties.Appearance.Options.UseForeColor = true;
            this.txt_Email2.Size = new System.Drawing.Size(246, 24);
            this.txt_Email2.TabIndex = 180;
            this.txt_Email2.TextChanged += new System.EventHandler(this.txt_Email2_TextChanged);
            this.txt_Email2.Leave += new System.EventHandler(this.txt_Email2_Leave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label6.Location = new System.Drawing.Point(11, 194);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(54, 17);
            this.label6.TabIndex = 181;
            this.label6.Text = "E-Mail 2";
            // 
            // txt_Email1
            // 
            this.txt_Email1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txt_Email1.EditValue = "";
            this.txt_Email1.Location = new System.Drawing.Point(146, 162);
            this.txt_Email1.Name = "txt_Email1";
            this.txt_Email1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Email1.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.txt_Email1.Properties.Appearance.Options.UseFont = true;
            this.txt_Email1.Properties.Appearance.Options.UseForeColor = true;
            this.txt_Email1.Size = new System.Drawing.Size(246, 24);
            this.txt_Email1.TabIndex = 178;
            this.txt_Email1.TextChanged += new System.EventHandler(this.txt_Email1_TextChanged);
            this.txt_Email1.Leave += new System.EventHandler(this.txt_Email1_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label5.Location = new System.Drawing.Point(11, 164);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(54, 17);
            this.label5.TabIndex = 179;
            this.label5.Text = "E-Mail 1";
            // 
            // txt_Fax
            // 
            this.txt_Fax.EditValue = "";
            this.txt_Fax.Location = new System.Drawing.Point(146, 131);
            this.txt_Fax.Name = "txt_Fax";
            this.txt_Fax.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Fax.Size = new System.Drawing.Size(246, 22);
            this.txt_Fax.TabIndex = 176;
            this.txt_Fax.TextChanged += new System.EventHandler(this.txt_Fax_TextChanged);
            // 
            // lbl_Fax
            // 
            this.lbl_Fax.AutoSize = true;
            this.lbl_Fax.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Fax.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.lbl_Fax.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Fax.Location = new System.Drawing.Point(11, 134);
            this.lbl_Fax.Name = "lbl_Fax";
            this.lbl_Fax.Size = new System.Drawing.Size(30, 17);
            this.lbl_Fax.TabIndex = 177;
            this.lbl_Fax.Text = "Fax";
            this.lbl_Fax.Click += new System.EventHandler(this.lbl_Fax_Click);
            // 
            // txt_Mobile2
            // 
            this.txt_Mobile2.EditValue = "";
            this.txt_Mobile2.Location = new System.Drawing.Point(146, 101);
            this.txt_Mobile2.Name = "txt_Mobile2";
            this.txt_Mobile2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Mobile2.Size = new System.Drawing.Size(246, 22);
            this.txt_Mobile2.TabIndex = 174;
            this.txt_Mobile2.TextChanged += new System.EventHandler(this.txt_Mobile2_TextChanged);
            this.txt_Mobile2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Mobile2_KeyPress);
            // 
            // lbl_Mobile2
            // 
            this.lbl_Mobile2.AutoSize = true;
            this.lbl_Mobile2.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Mobile2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.lbl_Mobile2.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Mobile2.Location = new System.Drawing.Point(11, 103);
            this.lbl_Mobile2.Name = "lbl_Mobile2";
            this.lbl_Mobile2.Size = new System.Drawing.Size(57, 17);
            this.lbl_Mobile2.TabIndex = 175;
            this.lbl_Mobile2.Text = "Mobile 2";
            this.lbl_Mobile2.Click += new System.EventHandler(this.lbl_Mobile2_Click);
            // 
            // txt_Mobile1
            // 
            this.txt_Mobile1.EditValue = "";
            this.txt_Mobile1.Location = new System.Drawing.Point(146, 70);
            this.txt_Mobile1.Name = "txt_Mobile1";
            this.txt_Mobile1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Mobile1.Size = new System.Drawing.Size(246, 22);
            this.txt_Mobile1.TabIndex = 172;
            this.txt_Mobile1.TextChanged += new System.EventHandler(this.txt_Mobile1_TextChanged);
            this.txt_Mobile1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Mobile1_KeyPress);
            // 
            // lbl_Mobile1
            // 
            this.lbl_Mobile1.AutoSize = true;
            this.lbl_Mobile1.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Mobile1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.lbl_Mobile1.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Mobile1.Location = new System.Drawing.Point(11, 73);
            this.lbl_Mobile1.Name = "lbl_Mobile1";
            this.lbl_Mobile1.Size = new System.Drawing.Size(57, 17);
            this.lbl_Mobile1.TabIndex = 173;
            this.lbl_Mobile1.Text = "Mobile 1";
            this.lbl_Mobile1.Click += new System.EventHandler(this.lbl_Mobile1_Click);
            // 
            // txt_Phone2
            // 
            this.txt_Phone2.EditValue = "";
            this.txt_Phone2.Location = new System.Drawing.Point(146, 40);
            this.txt_Phone2.Name = "txt_Phone2";
            this.txt_Phone2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Phone2.Size = new System.Drawing.Size(246, 22);
            this.txt_Phone2.TabIndex = 170;
            this.txt_Phone2.TextChanged += new System.EventHandler(this.txt_Phone2_TextChanged);
            this.txt_Phone2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Phone2_KeyPress);
            // 
            // lbl_Phone2
            // 
            this.lbl_Phone2.AutoSize = true;
            this.lbl_Phone2.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Phone2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.lbl_Phone2.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Phone2.Location = new System.Drawing.Point(11, 43);
            this.lbl_Phone2.Name = "lbl_Phone2";
            this.lbl_Phone2.Size = new System.Drawing.Size(59, 17);
            this.lbl_Phone2.TabIndex = 171;
            this.lbl_Phone2.Text = "Phone 2";
            this.lbl_Phone2.Click += new System.EventHandler(this.lbl_Phone2_Click);
            // 
            // txt_Phone1
            // 
            this.txt_Phone1.EditValue = "";
            this.txt_Phone1.Location = new System.Drawing.Point(146, 10);
            this.txt_Phone1.Name = "txt_Phone1";
            this.txt_Phone1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Phone1.Size = new System.Drawing.Size(246, 22);
            this.txt_Phone1.TabIndex = 168;
            this.txt_Phone1.TextChanged += new System.EventHandler(this.txt_Phone1_TextChanged);
            this.txt_Phone1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Phone1_KeyPress);
            // 
            // lbl_Phone1
            // 
            this.lbl_Phone1.AutoSize = true;
            this.lbl_Phone1.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Phone1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.lbl_Phone1.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Phone1.Location = new System.Drawing.Point(11, 12);
            this.lbl_Phone1.Name = "lbl_Phone1";
            this.lbl_Phone1.Size = new System.Drawing.Size(59, 17);
            this.lbl_Phone1.TabIndex = 169;
            this.lbl_Phone1.Text = "Phone 1";
            this.lbl_Phone1.Click += new System.EventHandler(this.lbl_Phone1_Click);
            // 
            // frmComDetailDlg
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(7, 17);
            this.ClientSize = new System.Drawing.Size(402, 363);
            this.Controls.Add(this.pnl_body);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmComDetailDlg";
            this.Text = "Phone/Fax/E-Mail/Web";
            this.Load += new System.EventHandler(this.frmComDetailDlg_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnl_body)).EndInit();
            this.pnl_body.ResumeLayout(false);
            this.pnl_body.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Other2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Other1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Web.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Email2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Email1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Fax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Mobile2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Mobile1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Phone2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Phone1.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Shows frmContactDlg modally with the box's current text and writes back only when that
        /// dialog reports a change. boolFull chooses the four-part form (country, city, local,
        /// extension) used for phones and fax; otherwise the two-part form (country, local) used
        /// for mobiles. Writing objText.Text fires its TextChanged handler, which updates the
        /// matching field and sets boolChanged.
        /// </summary>
        private void OpenPhoneDlg(string strText, string strHeader, DevExpress.XtraEditors.TextEdit objText,bool boolFull, bool boolDisable)
        {
            frmContactDlg wind = new frmContactDlg(strText, strHeader,boolFull,boolDisable);
            wind.ShowDialog();
            if (boolFull)
            {
                if (wind.boolChanged)
                {
                    // Parts are joined with single spaces and only the ends are trimmed
                    // afterwards, so empty parts leave inner gaps: country "1", city "", local
                    // "555", extension "" gives "1  555 " and then "1  555".
                    objText.Text = wind.strCountry.Trim() + " " + wind.strCity.Trim() + " " + wind.strLocal.Trim() + " " + wind.strExtension.Trim();
                    objText.Text = objText.Text.Trim();
                }
            }
            else
            {
                if (wind.boolChanged)
                {
                    // Two-part form for mobiles: country "1" and local "555" give "1 555"; an
                    // empty country gives " 555", trimmed to "555".
                    objText.Text = wind.strCountry.Trim() + " " + wind.strLocal.Trim();
                    objText.Text = objText.Text.Trim();
                }
            }
        }

        private void txt_Phone1_TextChanged(object sender, System.EventArgs e)
        {
            // Every edit, including those made by Load, OpenPhoneDlg or an e-mail check, flows
            // back into the public field here.
            strPhone1 = txt_Phone1.Text.Trim();
            boolChanged = true;
        }

        private void txt_Phone1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Lets through only characters Char.IsNumber accepts plus backspace (8) and Enter
            // (13); setting Handled drops any other key press so it never reaches the box.
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != 13)
                e.Handled = true;
            // Then runs the form's own KeyPress handling with the same arguments.
            base.OnKeyPress(e);
        }

        private void txt_Phone2_TextChanged(object sender, System.EventArgs e)
        {
            strPhone2 = txt_Phone2.Text.Trim();
            boolChanged = true;
        }

        private void txt_Phone2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Same digit, backspace and Enter filter as the Phone 1 box.
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != 13)
                e.Handled = true;
            base.OnKeyPress(e);
        }

        private void txt_Mobile1_TextChanged(object sender, System.EventArgs e)
        {
            strMobile1 = txt_Mobile1.Text.Trim();
            boolChanged = true;
        }

        private void txt_Mobile1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Same filter as the phone boxes, so mobile numbers accept digits only.
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != 13)
                e.Handled = true;
            base.OnKeyPress(e);
        }

        private void txt_Mobile2_TextChanged(object sender, System.EventArgs e)
        {
            strMobile2 = txt_Mobile2.Text.Trim();
            boolChanged = true;
        }

        private void txt_Mobile2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != 13)
                e.Handled = true;
            base.OnKeyPress(e);
        }

        private void txt_Fax_TextChanged(object sender, System.EventArgs e)
        {
            // Fax has no key filter, so any character can be typed here, unlike the phone and
            // mobile boxes.
            strFax = txt_Fax.Text.Trim();
            boolChanged = true;
        }

        private void txt_Email1_TextChanged(object sender, System.EventArgs e)
        {
            strEmail1 = txt_Email1.Text.Trim();
            boolChanged = true;
        }

        private void txt_Email1_Leave(object sender, System.EventArgs e)
        {
            // Checks the raw, untrimmed text, so an empty box is skipped but a box of only spaces
            // is validated and fails.
            if (txt_Email1.Text != "")
                ValidateEmail1();
        }

        private void txt_Email2_TextChanged(object sender, System.EventArgs e)
        {
            strEmail2 = txt_Email2.Text.Trim();
            boolChanged = true;
        }

        private void txt_Email2_Leave(object sender, System.EventArgs e)
        {
            if (txt_Email2.Text != "")
                ValidateEmail2();
        }

        private void ValidateEmail1()
        {
            string emailAddress = txt_Email1.Text;

            System.Text.RegularExpressions.Regex rxEmail= new System.Text.RegularExpressions.Regex(
                @"^([\w\.\-]+)@([\w\-]+)((\.(\w){2,})+)$");

            if (!rxEmail.Match(emailAddress).Success)
            {
                RelateMessage.MsgInformation("Invalid Email Address");
                // Clearing the Web box fires its TextChanged, so strWeb becomes empty and
                // boolChanged is set.
                txt_Web.Text = "";
                // Focus is set from inside the box's Leave handler, pulling the user back to
                // E-Mail 1 after the message.
                txt_Email1.Focus();
            }
            else
            {
                if (txt_Web.Text.Trim().Length == 0)
                {
                    txt_Web.Text = RelateFunctions.GetWebFromEMail(txt_Email1.Text.Trim());
                }
            }
        }

        /// <summary>
        /// Same check and Web-box handling as ValidateEmail1, applied to E-Mail 2 and returning
        /// focus to it.
        /// </summary>
        private void ValidateEmail2()
        {
            string emailAddress = txt_Email2.Text;

            System.Text.RegularExpressions.Regex rxEmail= new System.Text.RegularExpressions.Regex(
                @"^([\w\.\-]+)@([\w\-]+)((\.(\w){2,})+)$");

            if (!rxEmail.Match(emailAddress).Success)
            {
                RelateMessage.MsgInformation("Invalid Email Address");
                txt_Web.Text = "";
                txt_Email2.Focus();
            }
            else
            {
                if (txt_Web.Text.Trim().Length == 0)
                {
                    txt_Web.Text = RelateFunctions.GetWebFromEMail(txt_Email2.Text.Trim());
                }
            }
        }

        private void txt_Web_TextChanged(object sender, System.EventArgs e)
        {
            strWeb = txt_Web.Text.Trim();
            boolChanged = true;
        }

        private void txt_Other1_TextChanged(object sender, System.EventArgs e)
        {
            strOther1 = txt_Other1.Text.Trim();
            boolChanged = true;
        }

        private void txt_Other2_TextChanged(object sender, System.EventArgs e)
        {
            strOther2 = txt_Other2.Text.Trim();
            boolChanged = true;
        }

        #region Control Events

        private void lbl_Phone1_Click(object sender, System.EventArgs e)
        {
            // Phone labels use the four-part form; only the disable flag differs between the two
            // calls.
            if (boolControlDisable)
                OpenPhoneDlg(txt_Phone1.Text.Trim(), "Check Phone Number", txt_Phone1, true,true);
            else
                OpenPhoneDlg(txt_Phone1.Text.Trim(), "Check Phone Number", txt_Phone1, true,false);
        }

        private void lbl_Phone2_Click(object sender, System.EventArgs e)
        {
            if (boolControlDisable)
                OpenPhoneDlg(txt_Phone2.Text.Trim(), "Check Phone Number", txt_Phone2, true,true);
            else
                OpenPhoneDlg(txt_Phone2.Text.Trim(), "Check Phone Number", txt_Phone2, true,false);
        }

        private void lbl_Mobile1_Click(object sender, System.EventArgs e)
        {
            // Mobile labels use the two-part form, without city or extension.
            if (boolControlDisable)
                OpenPhoneDlg(txt_Mobile1.Text.Trim(), "Check Mobile Number", txt_Mobile1, false,true);
            else
                OpenPhoneDlg(txt_Mobile1.Text.Trim(), "Check Mobile Number", txt_Mobile1, false,false);

        }

        private void lbl_Mobile2_Click(object sender, System.EventArgs e)
        {
            if (boolControlDisable)
                OpenPhoneDlg(txt_Mobile2.Text.Trim(), "Check Mobile Number", txt_Mobile2, false,true);
            else
                OpenPhoneDlg(txt_Mobile2.Text.Trim(), "Check Mobile Number", txt_Mobile2, false,false);
        }

        private void lbl_Fax_Click(object sender, System.EventArgs e)
        {
            // Fax uses the four-part form like the phones.
            if (boolControlDisable)
                OpenPhoneDlg(txt_Fax.Text.Trim(), "Check Fax Number", txt_Fax, true,true);
            else
                OpenPhoneDlg(txt_Fax.Text.Trim(), "Check Fax Number", txt_Fax, true,false);
        }

        private void btn_Cancel_Click(object sender, System.EventArgs e)
        {
            // Blanks every field except strWeb, which keeps its value, and clears boolChanged; the
            // button's DialogResult then closes the dialog.
            strPhone1 = strPhone2 = strMobile1 = strMobile2 =
            strEmail1 = strEmail2 = strFax = strOther1 = strOther2 = "";
            boolChanged = false;
        }

        private void btn_OK_Click(object sender, System.EventArgs e)
        {
            // OK only closes; the fields already hold the box text written by the TextChanged
            // handlers.
            Close();
        }

        #endregion

        private void frmComDetailDlg_Load(object sender, System.EventArgs e)
        {
            try
            {
                // Enabled is set on every box in both branches, so the disable flag alone decides
                // the state.
                if (boolControlDisable)
                {
                    txt_Phone1.Enabled = false;
                    txt_Phone2.Enabled = false;
                    txt_Mobile1.Enabled = false;
                    txt_Mobile2.Enabled = false;
                    txt_Fax.Enabled = false;
                    txt_Email1.Enabled = false;
                    txt_Email2.Enabled = false;
                    txt_Web.Enabled = false;
                    txt_Other1.Enabled = false;
                    txt_Other2.Enabled = false;
                }
                else
                {
                    txt_Phone1.Enabled = true;
                    txt_Phone2.Enabled = true;
                    txt_Mobile1.Enabled = true;
                    txt_Mobile2.Enabled = true;
                    txt_Fax.Enabled = true;
                    txt_Email1.Enabled = true;
                    txt_Email2.Enabled = true;
                    txt_Web.Enabled = true;
                    txt_Other1.Enabled = true;
                    txt_Other2.Enabled = true;
                }
                // Setting each box's Text fires its TextChanged handler, which rewrites the field
                // and sets boolChanged.
                txt_Phone1.Text = strPhone1.Trim();
                txt_Phone2.Text = strPhone2.Trim();
                txt_Mobile1.Text = strMobile1.Trim();
                txt_Mobile2.Text = strMobile2.Trim();
                txt_Fax.Text = strFax.Trim();
                txt_Email1.Text = strEmail1.Trim();
                txt_Email2.Text = strEmail2.Trim();
                txt_Web.Text = strWeb.Trim();
                txt_Other1.Text = strOther1.Trim();
                txt_Other2.Text = strOther2.Trim();
                // Reset last so the TextChanged events raised just above do not count as user
                // edits; if a null field makes Trim throw, the catch skips this reset.
                boolChanged = false;
            }
            catch
            {
            }
            
        }

    }
}
