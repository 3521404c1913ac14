/*
 * Collects the agent and tax payer contact details for the current client and tax year, checks
 * them, and sends a file from the app's temp directory to an e-signing service as a hashed JSON
 * request. The constructor fills the boxes from the database. The Load handler fetches the
 * remaining credit balance. The OK handler runs its checks in a fixed order: staff identity,
 * credit, client email, client mobile, staff email, staff mobile, staff email verification and any
 * earlier send. Only then does sendingDoc build and send the request. On success the request ID
 * replaces the stored row for this client and year, and the constructor reads that row back as
 * defaults on the next opening.
 */
using System;
using System.Collections.Generic;

namespace Personal_TAX
{
    /// <summary>
    /// The dialog keeps its own copies of the staff and client email in fields. The constructor
    /// seeds them from its arguments and the database, and the OK handler overwrites them from the
    /// text boxes just before validating and sending.
    /// </summary>
    public class frmSendEsign : frm_Master
    {
        private DevExpress.XtraEditors.PanelControl pnl_Body;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Label lblFileToSign;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// This is a three-option security chooser that is hidden and placed below its panel's
        /// visible area. Its selection only toggles the password and mobile boxes through
        /// rdo2FA_SelectedIndexChanged, and nothing reads it when the request is built.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rdo2FA1;
        /// <summary>
        /// The box is hidden and disabled. The constructor copies a stored document password into
        /// it, but InsertData always stores an empty password rather than this box's text.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtPassword;
        /// <summary>
        /// This is a hidden check box whose edit value starts true, so sendingDoc normally requests
        /// embedded signatures and fetches the staff mobile as the SMS sender.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkEmbedded;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;

        private string[] strValue = new string[4];
        /// <summary>
        /// Holds the request ID from the last successful send. sendingDoc sets it from the response
        /// just before InsertData writes it to the stored row, so it must be set before InsertData
        /// runs.
        /// </summary>
        private string strSigReqID = "";

        /// <summary>
        /// Holds the client mobile chosen by the constructor's fallback chain. It is used only to
        /// seed txtMobileNo.
        /// </summary>
        String strMobile = "";      
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblRemCredit;
        private System.Windows.Forms.Label lblUsedCredit;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Becomes true only after the service accepts a request. btn_OK_Click closes the form when
        /// it is set, and the caller can read it after the dialog closes to learn whether the send
        /// went through.
        /// </summary>
        public bool boolSucess = false;
        String strthisStaffEmail = "";
        /// <summary>
        /// This client email is used for validation, for the signatory and for the stored row. When
        /// the caller passes an empty value, the constructor falls back to the email saved with the
        /// last request for this client and year.
        /// </summary>
        String strthisClientEmail = "";
        /// <summary>
        /// Holds the credit balance that RemainingCredits reads from the service on Load. It stays
        /// 0 when the balance call fails, and a 0 balance makes the OK handler refuse to send.
        /// </summary>
        private double dblRemCredit = 0;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBox4;
        /// <summary>
        /// Holds the running count of used credits. It is loaded on Load, then incremented and
        /// persisted after each chargeable send.
        /// </summary>
        private double dblUsedCredit = 0;
        /// <summary>
        /// The visible security group has a single item whose value equals the starting edit value,
        /// so index 0, the SMS auto password, is selected. That index makes the client mobile
        /// mandatory in ValidateSMS_Mobile and puts the phone on the signatory.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rdo2FA;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.LinkLabel linkReqfrom;
        private DevExpress.XtraEditors.TextEdit txtStaffMobile;
        private DevExpress.XtraEditors.TextEdit txtStaffEmail;
        private DevExpress.XtraEditors.TextEdit txtStaff;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.TextEdit txtMobileNo;
        private DevExpress.XtraEditors.TextEdit txtClientEmail;
        private DevExpress.XtraEditors.TextEdit txtClient;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        /// <summary>
        /// Stays hidden until the staff email text changes or the OK handler confirms verification.
        /// Its colour and text then report the staff's mail verification state.
        /// </summary>
        private System.Windows.Forms.Label lblstatus;

        //Constructor
        public frmSendEsign(String strFilePath, String strStaffEmail, String strClientEmail)
        {
            // InitializeComponent must run first because every later step writes into the boxes it
            // creates. It also wires TextChanged on the staff email box, so filling that box below
            // already shows the verification status as the form opens.
            InitializeComponent();
            strthisStaffEmail = strStaffEmail;
            strthisClientEmail = strClientEmail;
            // Every lookup below sits in one try with an empty catch. A database failure part way
            // through leaves the remaining boxes at their designer defaults instead of stopping
            // the dialog from opening.
            try
            {
                if (strthisClientEmail.Trim().Length <= 0)
                {
                    // Falls back to the email that InsertData saved for this client and tax year,
                    // so the address from a previous send is offered again.
                    strthisClientEmail = RelateFunctions.GetStringFieldValue("PTAXSignedDocDetials", "EMail", "where ClientID = " + BriteRel.ClientID.ToString() + " and PTaxYearID =" + BriteRel.PTaxYearID.ToString());
                }

                // The mobile is taken in this order: client Mobile1, then Mobile2, then the
                // SmsSender stored with the last request. If all three are empty, the same fixed
                // prefix used as the designer default is shown.
                strMobile = RelateFunctions.GetStringFieldValue("Client", "Mobile1", " WHERE ID=" + BriteRel.ClientID.ToString());
                if (strMobile.Trim().Length <= 0)
                {
                    strMobile = RelateFunctions.GetStringFieldValue("Client", "Mobile2", " WHERE ID=" + BriteRel.ClientID.ToString());
                }
                if (strMobile.Trim().Length <= 0)
                {
                    strMobile = RelateFunctions.GetStringFieldValue("PTAXSignedDocDetials", "SmsSender", "where ClientID = " + BriteRel.ClientID.ToString() + " and PTaxYearID =" + BriteRel.PTaxYearID.ToString());
                }
                strMobile = strMobile.Length <= 0 ? "+353" : strMobile;
                txtMobileNo.Text = strMobile;


                // Restores a stored document password into the hidden password box, but only when
                // a non-empty one exists.
                String getDocPassword = RelateFunctions.GetStringFieldValue("PTAXSignedDocDetials", "DocPassword", "where ClientID = " + BriteRel.ClientID.ToString() + " and PTaxYearID =" + BriteRel.PTaxYearID.ToString());
                if (getDocPassword.Trim().Length > 0)
                {
                    txtPassword.Text = getDocPassword;
                }

                
                RelateFunctions.GetStringFieldValue("Staff", "Mobile1", "WHERE ID=" + BriteRel.StaffID.ToString());
                // sendingDoc later appends this label's text to the app temp directory to find the
                // file. The path passed in must therefore be relative to that directory.
                lblFileToSign.Text = strFilePath;

                txtClient.Text = RelateFunctions.GetClientNameWithoutSpecialChar(BriteRel.ClientName);
                txtClientEmail.Text = strthisClientEmail;
                // Only a non-super user gets the staff details filled here. A super user starts
                // with blank staff boxes and must pick a staff member through the Staff link
                // before OK will go past the identity check.
                if (BriteRel.SuperUser == false)
                {
                    txtStaff.Text = BriteRel.StaffName;
                    txtStaffEmail.Text = strthisStaffEmail;
                    txtStaffMobile.Text = RelateFunctions.GetStringFieldValue("Staff", "Mobile1", "WHERE ID=" + BriteRel.StaffID.ToString());
                }
            }
            catch
            {  }
        }//Constructor brace

        

        //Overrided dispose method
        protected override void Dispose(bool disposing)
        {
            // components owns the image list created in InitializeComponent, so disposing it
            // releases that list together with the form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }//Overrided dispose method



        //To initialise the controls
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSendEsign));
            this.pnl_Body = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblstatus = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtMobileNo = new DevExpress.XtraEditors.TextEdit();
            this.txtClientEmail = new DevExpress.XtraEditors.TextEdit();
            this.txtClient = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtStaffMobile = new DevExpress.XtraEditors.TextEdit();
            this.txtStaffEmail = new DevExpress.XtraEditors.TextEdit();
            this.txtStaff = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.linkReqfrom = new System.Windows.Forms.LinkLabel();
            this.rdo2FA = new DevExpress.XtraEditors.RadioGroup();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.lblRemCredit = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.rdo2FA1 = new DevExpress.XtraEditors.RadioGroup();
            this.lblFileToSign = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.chkEmbedded = new DevExpress.XtraEditors.CheckEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.lblUsedCredit = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Body)).BeginInit();
            this.pnl_Body.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobileNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClientEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClient.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStaffMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStaffEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStaff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdo2FA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdo2FA1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEmbedded.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_Body
            // 
            this.pnl_Body.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.pnl_Body.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pnl_Body.Appearance.Options.UseBackColor = true;
            this.pnl_Body.Controls.Add(this.panelControl1);
            this.pnl_Body.Controls.Add(this.btn_Cancel);
            this.pnl_Body.Controls.Add(this.btn_OK);
            this.pnl_Body.Controls.Add(this.chkEmbedded);
            this.pnl_Body.Controls.Add(this.label6);
            this.pnl_Body.Controls.Add(this.lblUsedCredit);
            this.pnl_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Body.Location = new System.Drawing.Point(0, 0);
            this.pnl_Body.Name = "pnl_Body";
            this.pnl_Body.Size = new System.Drawing.Size(885, 322);
            this.pnl_Body.TabIndex = 0;
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Controls.Add(this.lblstatus);
            this.panelControl1.Controls.Add(this.label13);
            this.panelControl1.Controls.Add(this.label12);
            this.panelControl1.Controls.Add(this.label11);
            this.panelControl1.Controls.Add(this.label10);
            this.panelControl1.Controls.Add(this.groupBox2);
            this.panelControl1.Controls.Add(this.label8);
            this.panelControl1.Controls.Add(this.label9);
            this.panelControl1.Controls.Add(this.txtMobileNo);
            this.panelControl1.Controls.Add(this.txtClientEmail);
            this.panelControl1.Controls.Add(this.txtClient);
            this.panelControl1.Controls.Add(this.label3);
            this.panelControl1.Controls.Add(this.groupBox1);
            this.panelControl1.Controls.Add(this.txtStaffMobile);
            this.panelControl1.Controls.Add(this.txtStaffEmail);
            this.panelControl1.Controls.Add(this.txtStaff);
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.linkReqfrom);
            this.panelControl1.Controls.Add(this.rdo2FA);
            this.panelControl1.Controls.Add(this.groupBox4);
            this.panelControl1.Controls.Add(this.label7);
            this.panelControl1.Controls.Add(this.label5);
            this.panelControl1.Controls.Add(this.txtPassword);
            this.panelControl1.Controls.Add(this.lblRemCredit);
            this.panelControl1.Controls.Add(this.label4);
            this.panelControl1.Controls.Add(this.rdo2FA1);
            this.panelControl1.Controls.Add(this.lblFileToSign);
            this.panelControl1.Controls.Add(this.label2);
            this.panelControl1.Location = new System.Drawing.Point(7, 8);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(868, 256);
            this.panelControl1.TabIndex = 0;
            // 
            // lblstatus
            // 
            this.lblstatus.AutoSize = true;
            this.lblstatus.BackColor = System.Drawing.Color.Transparent;
            this.lblstatus.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblstatus.ForeColor = System.Drawing.Color.Green;
            this.lblstatus.Location = new System.Drawing.Point(413, 92);
            this.lblstatus.Name = "lblstatus";
            this.lblstatus.Size = new System.Drawing.Size(63, 14);
            this.lblstatus.TabIndex = 175;
            this.lblstatus.Text = "(Verified)";
            this.lblstatus.Visible = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(651, 150);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 14);
            this.label13.TabIndex = 174;
            this.label13.Text = "Mobile";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(372, 151);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(37, 14);
            this.label12.TabIndex = 173;
            this.label12.Text = "E-Mail";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(651, 72);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 14);
            this.label11.TabIndex = 172;
            this.label11.Text = "Mobile";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(372, 72);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(37, 14);
            this.label10.TabIndex = 171;
            this.label10.Text = "E-Mail";
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(122, 202);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(725, 3);
            this.groupBox2.TabIndex = 170;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "1";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(9, 191);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(110, 14);
            this.label8.TabIndex = 169;
            this.label8.Text = "E-Signing Details";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(29, 151);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(61, 14);
            this.label9.TabIndex = 168;
            this.label9.Text = "Tax Payer";
            // 
            // txtMobileNo
            // 
            this.txtMobileNo.EditValue = "+353";
            this.txtMobileNo.Location = new System.Drawing.Point(697, 148);
            this.txtMobileNo.Name = "txtMobileNo";
            this.txtMobileNo.Properties.AllowFocused = false;
            this.txtMobileNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtMobileNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtMobileNo.Properties.MaxLength = 150;
            this.txtMobileNo.Size = new System.Drawing.Size(141, 20);
            this.txtMobileNo.TabIndex = 167;
            // 
            // txtClientEmail
            // 
            this.txtClientEmail.EditValue = "";
            this.txtClientEmail.Location = new System.Drawing.Point(416, 148);
            this.txtClientEmail.Name = "txtClientEmail";
            this.txtClientEmail.Properties.AllowFocused = false;
            this.txtClientEmail.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtClientEmail.Properties.Appearance.Options.UseBackColor = true;
            this.txtClientEmail.Properties.MaxLength = 150;
            this.txtClientEmail.Size = new System.Drawing.Size(220, 20);
            this.txtClientEmail.TabIndex = 165;
            // 
            // txtClient
            // 
            this.txtClient.EditValue = "";
            this.txtClient.Location = new System.Drawing.Point(103, 148);
            this.txtClient.Name = "txtClient";
            this.txtClient.Properties.AllowFocused = false;
            this.txtClient.Properties.Appearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtClient.Properties.Appearance.Options.UseBackColor = true;
            this.txtClient.Properties.MaxLength = 150;
            this.txtClient.Properties.ReadOnly = true;
            this.txtClient.Size = new System.Drawing.Size(241, 20);
            this.txtClient.TabIndex = 163;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(9, 117);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(101, 14);
            this.label3.TabIndex = 160;
            this.label3.Text = "Tax Filer Details";
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(122, 128);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(725, 3);
            this.groupBox1.TabIndex = 159;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "1";
            // 
            // txtStaffMobile
            // 
            this.txtStaffMobile.EditValue = "";
            this.txtStaffMobile.Location = new System.Drawing.Point(697, 69);
            this.txtStaffMobile.Name = "txtStaffMobile";
            this.txtStaffMobile.Properties.AllowFocused = false;
            this.txtStaffMobile.Properties.Appearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtStaffMobile.Properties.Appearance.Options.UseBackColor = true;
            this.txtStaffMobile.Properties.MaxLength = 150;
            this.txtStaffMobile.Properties.ReadOnly = true;
            this.txtStaffMobile.Size = new System.Drawing.Size(141, 20);
            this.txtStaffMobile.TabIndex = 158;
            // 
            // txtStaffEmail
            // 
            this.txtStaffEmail.EditValue = "";
            this.txtStaffEmail.Location = new System.Drawing.Point(416, 69);
            this.txtStaffEmail.Name = "txtStaffEmail";
            this.txtStaffEmail.Properties.AllowFocused = false;
            this.txtStaffEmail.Properties.Appearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtStaffEmail.Properties.Appearance.Options.UseBackColor = true;
            this.txtStaffEmail.Properties.MaxLength = 150;
            this.txtStaffEmail.Properties.ReadOnly = true;
            this.txtStaffEmail.Size = new System.Drawing.Size(220, 20);
            this.txtStaffEmail.TabIndex = 156;
            this.txtStaffEmail.TextChanged += new System.EventHandler(this.txtStaffEmail_TextChanged);
            // 
            // txtStaff
            // 
            this.txtStaff.EditValue = "";
            this.txtStaff.Location = new System.Drawing.Point(103, 69);
            this.txtStaff.Name = "txtStaff";
            this.txtStaff.Properties.AllowFocused = false;
            this.txtStaff.Properties.Appearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtStaff.Properties.Appearance.Options.UseBackColor = true;
            this.txtStaff.Properties.MaxLength = 150;
            this.txtStaff.Properties.ReadOnly = true;
            this.txtStaff.Size = new System.Drawing.Size(241, 20);
            this.txtStaff.TabIndex = 154;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(9, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 14);
            this.label1.TabIndex = 153;
            this.label1.Text = "Agent Details";
            // 
            // linkReqfrom
            // 
            this.linkReqfrom.AutoSize = true;
            this.linkReqfrom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkReqfrom.Location = new System.Drawing.Point(29, 72);
            this.linkReqfrom.Name = "linkReqfrom";
            this.linkReqfrom.Size = new System.Drawing.Size(33, 14);
            this.linkReqfrom.TabIndex = 13;
            this.linkReqfrom.TabStop = true;
            this.linkReqfrom.Text = "Staff";
            this.linkReqfrom.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkReqfrom_LinkClicked);
            // 
            // rdo2FA
            // 
            this.rdo2FA.EditValue = true;
            this.rdo2FA.Location = new System.Drawing.Point(435, 212);
            this.rdo2FA.Margin = new System.Windows.Forms.Padding(4);
            this.rdo2FA.Name = "rdo2FA";
            this.rdo2FA.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdo2FA.Properties.Appearance.Options.UseBackColor = true;
            this.rdo2FA.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdo2FA.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Auto Password (SMS)")});
            this.rdo2FA.Properties.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.rdo2FA_Properties_MouseWheel);
            this.rdo2FA.Size = new System.Drawing.Size(136, 27);
            this.rdo2FA.TabIndex = 152;
            // 
            // groupBox4
            // 
            this.groupBox4.Location = new System.Drawing.Point(105, 55);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(740, 3);
            this.groupBox4.TabIndex = 151;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "1";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(135, 356);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(58, 14);
            this.label7.TabIndex = 14;
            this.label7.Text = "Password";
            this.label7.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(372, 218);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(51, 14);
            this.label5.TabIndex = 13;
            this.label5.Text = "Security";
            // 
            // txtPassword
            // 
            this.txtPassword.EditValue = "";
            this.txtPassword.Enabled = false;
            this.txtPassword.Location = new System.Drawing.Point(196, 353);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.MaxLength = 150;
            this.txtPassword.Size = new System.Drawing.Size(187, 20);
            this.txtPassword.TabIndex = 9;
            this.txtPassword.Visible = false;
            // 
            // lblRemCredit
            // 
            this.lblRemCredit.AutoSize = true;
            this.lblRemCredit.BackColor = System.Drawing.Color.Transparent;
            this.lblRemCredit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRemCredit.Location = new System.Drawing.Point(216, 218);
            this.lblRemCredit.Name = "lblRemCredit";
            this.lblRemCredit.Size = new System.Drawing.Size(15, 14);
            this.lblRemCredit.TabIndex = 10;
            this.lblRemCredit.Text = "0";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(29, 218);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(103, 14);
            this.label4.TabIndex = 9;
            this.label4.Text = "Remaining Credits";
            // 
            // rdo2FA1
            // 
            this.rdo2FA1.EditValue = true;
            this.rdo2FA1.Location = new System.Drawing.Point(138, 318);
            this.rdo2FA1.Margin = new System.Windows.Forms.Padding(4);
            this.rdo2FA1.Name = "rdo2FA1";
            this.rdo2FA1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdo2FA1.Properties.Appearance.Options.UseBackColor = true;
            this.rdo2FA1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.rdo2FA1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "None"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Set Password (SMS)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Auto Password (SMS)")});
            this.rdo2FA1.Properties.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.rdo2FA_Properties_MouseWheel);
            this.rdo2FA1.Size = new System.Drawing.Size(468, 27);
            this.rdo2FA1.TabIndex = 1;
            this.rdo2FA1.Visible = false;
            this.rdo2FA1.SelectedIndexChanged += new System.EventHandler(this.rdo2FA_SelectedIndexChanged);
            // 
            // lblFileToSign
            // 
            this.lblFileToSign.AutoSize = true;
            this.lblFileToSign.BackColor = System.Drawing.Color.Transparent;
            this.lblFileToSign.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFileToSign.Location = new System.Drawing.Point(192, 13);
            this.lblFileToSign.Name = "lblFileToSign";
            this.lblFileToSign.Size = new System.Drawing.Size(24, 14);
            this.lblFileToSign.TabIndex = 6;
            this.lblFileToSign.Text = "NA";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(9, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "File to Sign";
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(799, 288);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 2;
            this.btn_Cancel.Text = "&Cancel";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(672, 288);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(117, 23);
            this.btn_OK.TabIndex = 1;
            this.btn_OK.Text = "Send for E-Signing";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // chkEmbedded
            // 
            this.chkEmbedded.EditValue = true;
            this.chkEmbedded.Location = new System.Drawing.Point(30, 417);
            this.chkEmbedded.Margin = new System.Windows.Forms.Padding(4);
            this.chkEmbedded.Name = "chkEmbedded";
            this.chkEmbedded.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.chkEmbedded.Properties.Appearance.Options.UseFont = true;
            this.chkEmbedded.Properties.Caption = "Embedded Signing";
            this.chkEmbedded.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkEmbedded.Size = new System.Drawing.Size(201, 19);
            this.chkEmbedded.TabIndex = 0;
            this.chkEmbedded.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(238, 417);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(75, 14);
            this.label6.TabIndex = 11;
            this.label6.Text = "Used Credits";
            this.label6.Visible = false;
            // 
            // lblUsedCredit
            // 
            this.lblUsedCredit.AutoSize = true;
            this.lblUsedCredit.BackColor = System.Drawing.Color.Transparent;
            this.lblUsedCredit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUsedCredit.Location = new System.Drawing.Point(421, 417);
            this.lblUsedCredit.Name = "lblUsedCredit";
            this.lblUsedCredit.Size = new System.Drawing.Size(15, 14);
            this.lblUsedCredit.TabIndex = 12;
            this.lblUsedCredit.Text = "0";
            this.lblUsedCredit.Visible = false;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Pass.png");
            this.imageList1.Images.SetKeyName(1, "Unpass.png");
            // 
            // frmSendEsign
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(885, 322);
            this.Controls.Add(this.pnl_Body);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSendEsign";
            this.Text = "Send for E-Sining";
            this.Load += new System.EventHandler(this.frmSendEsign_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Body)).EndInit();
            this.pnl_Body.ResumeLayout(false);
            this.pnl_Body.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobileNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClientEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClient.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStaffMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStaffEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStaff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdo2FA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdo2FA1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEmbedded.Properties)).EndInit();
            this.ResumeLayout(false);

        }//Method for initialiseComponent brace


        //Click on Ok
        private void btn_OK_Click(object sender, System.EventArgs e)
        {
            
            // The outer try exists for its finally. Whatever path leaves the handler, including
            // each early return after a failed check, the super user's borrowed staff identity is
            // reset.
            try
            {
            // A super user has no staff identity of its own. The global staff fields are taken
            // from the chosen staff name and restored to the support identity when this handler ends.
            if (BriteRel.SuperUser == true)
            {
                if (txtStaff.Text.Trim().Length > 0)
                {
                    try
                    {
                        BriteRel.StaffName = txtStaff.Text.Trim();
                        // The staff code is looked up from the chosen name and the ID from that
                        // code, with single quotes doubled inside the SQL literal. Any lookup
                        // error is swallowed, and the check below then decides.
                        BriteRel.StaffCode = RelateFunctions.GetCode("Staff", txtStaff.Text.Trim());
                        BriteRel.StaffID = RelateFunctions.GetID("Staff", "Where Code='" + BriteRel.StaffCode.Replace("'", "''") + "'");
                    }
                    catch
                    {
                    }
                }


                // When the borrowed identity is incomplete the send is refused. That covers an
                // empty name or code, or an ID of 0. The finally still restores the support
                // identity.
                if (BriteRel.StaffName.Length == 0 || BriteRel.StaffCode.Length == 0 || BriteRel.StaffID == 0)
                {
                    RelateMessage.MsgInformation("Support cannot send F11 for e-Signing.\nSelect any Staff from the list.");
                    return;
                }
            }
            strthisClientEmail = txtClientEmail.Text.Trim();
            // A zero balance covers two cases: an account with no credits, and a balance request
            // on Load that failed and left the field at its starting 0.
            if (dblRemCredit == 0)
            {
                RelateMessage.MsgInformation("You do not have remaining Credits for sending any e-Signing Document.");
                return;
            }
            //Validate Client Email
            if (ValidateClientEmail() == false)
                return;
            //Validate SMS Mobile.
            if (ValidateSMS_Mobile() == false)
                return;
            //Validate Staff Email
            if (ValidateStaffEmail() == false)
                return;
            //Validate SMS Mobile.
            if (ValidateStaffMobile() == false)
                return;
            try
            {
                // Both flags start as "NO", and blank values are also treated as "NO". A staff
                // member with no mail settings row therefore fails the verification check below.
                String strSend_Verification = "NO";
                String strVerify = "NO";
                try
                {
                    strSend_Verification = RelateFunctions.GetStringFieldValue("DefaultMailSettings", "Send_Verification", "Where StaffID = " + BriteRel.StaffID.ToString());
                    strVerify = RelateFunctions.GetStringFieldValue("DefaultMailSettings", "Verify", "Where StaffID = " + BriteRel.StaffID.ToString());

                    if (strVerify.Trim() == "")
                        strVerify = "NO";
                    if (strSend_Verification.Trim() == "")
                        strSend_Verification = "NO";
                }
                catch
                {
                    strSend_Verification = "NO";
                    strVerify = "NO";

                }


                try
                {
                    // This branch runs when a verification mail has been sent but not yet
                    // confirmed. The email settings dialog is created without being shown and
                    // asked to fetch and check again, and then both flags are read again. If they
                    // now both read YES, the status label switches to verified.
                    if (strSend_Verification.Trim().ToUpper() == "YES" && strVerify.Trim().ToUpper() == "NO")
                    {
                        frmEmailSettingsDlg frmEmailSettingsDlg = new frmEmailSettingsDlg("Edit", BriteRel.StaffID, BriteRel.StaffCode, BriteRel.StaffName);
                        frmEmailSettingsDlg.FetchData();
                        frmEmailSettingsDlg.CheckValidation();
                        frmEmailSettingsDlg.Dispose();

                        try
                        {
                            strSend_Verification = RelateFunctions.GetStringFieldValue("DefaultMailSettings", "Send_Verification", "Where StaffID = " + BriteRel.StaffID.ToString());
                            strVerify = RelateFunctions.GetStringFieldValue("DefaultMailSettings", "Verify", "Where StaffID = " + BriteRel.StaffID.ToString());

                            if (strVerify.Trim() == "")
                                strVerify = "NO";
                            if (strSend_Verification.Trim() == "")
                                strSend_Verification = "NO";
                        }
                        catch
                        { }


                        if (strSend_Verification.Trim().ToUpper() == "YES" && strVerify.Trim().ToUpper() == "YES")
                        {
                            lblstatus.ForeColor = System.Drawing.Color.Green;
                            lblstatus.Text = "(Verified E-Mail Address)";
                            lblstatus.Visible = true;
                        }
                    }
                }
                catch
                { }


                // Sending needs both flags to read YES, in any letter case. Any other combination
                // stops the handler here.
                if (strSend_Verification.Trim().ToUpper() != "YES" || strVerify.Trim().ToUpper() != "YES")
                {
                    RelateMessage.MsgInformation("Staff E-Mail is not Verified to send any e-Signing Document.");
                    return;
                }



                // Both boxes are read again so that sendingDoc and InsertData use the values on
                // screen at the moment of sending.
                strthisClientEmail = txtClientEmail.Text.Trim();
                strthisStaffEmail = txtStaffEmail.Text.Trim();


                // An earlier request for this client and year triggers a confirmation only when
                // its request ID, staff name and date are all present. When nothing is stored, or
                // the query failed and returned an empty table, sending goes straight on.
                System.Data.DataTable dtEsignEmail = CheckF11sendingStatus();
                if (dtEsignEmail.Rows.Count > 0)
                {
                    String strReqID = dtEsignEmail.Rows[0]["ReqID"].ToString();
                    String strStaffName = dtEsignEmail.Rows[0]["StaffName"].ToString();
                    // SetDateTimeValue returns 1 January of year 1 for a null or unreadable date,
                    // and Convert.ToDateTime(null) returns that same minimum value. Such a row
                    // yields an empty date string and skips the prompt.
                    String strSendingDate = SetDateTimeValue(dtEsignEmail.Rows[0]["RequestDate"]) != Convert.ToDateTime(null) ? SetDateTimeValue(dtEsignEmail.Rows[0]["RequestDate"]).ToString("dd/MM/yyyy") : "";

                    if (strReqID.Trim().Length > 0 && strStaffName.Trim().Length > 0 && strSendingDate.Trim().Length > 0)
                    {
                        if (RelateMessage.MsgConfirmation("This Form 11 Return Summary has already been sent for e-Signing on " + strSendingDate + "\nby " + strStaffName + "\nAre you sure to Continue?") ==System.Windows.Forms.DialogResult.No)
                        {
                            return;
                        }
                    } 
                }


                }
            catch
            { }


            // This is the last prompt. Answering No returns before sendingDoc, so no credit is
            // used and nothing is stored.
            if (RelateMessage.MsgConfirmation("Sending this Document will use 1 eCredit are you sure you wish to Continue?") == System.Windows.Forms.DialogResult.No)
            {
                return;
            }

            //Calling Sending Document for Signing.
            sendingDoc();
            }
            finally
            {


            // Puts back the super user's fixed identity: ID 0 with the support code and name.
            // Later code then stops acting as the borrowed staff member.
            if (BriteRel.SuperUser == true)
            {
                
                try
                {
                    BriteRel.StaffID = 0;
                    BriteRel.StaffCode = "SUPPORT";
                    BriteRel.StaffName = "SUPPORT User";
                }
                catch
                {
                }
            }

            }
            // This check runs after the finally. The form closes only when sendingDoc has reported
            // a successful send.
            if (boolSucess)
                Close();
           
        }//Click on Ok brace


        /// <summary>
        /// Adds a fixed-length char parameter. An empty value is sent as an empty string, not as a
        /// database null.
        /// </summary>
        private void AddCharParameter(System.Data.SqlClient.SqlCommand objCmd, string strParameterName, string strValue)
        {
            strValue.Trim();
            objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter(strParameterName, System.Data.SqlDbType.Char));
            objCmd.Parameters[strParameterName].Value = strValue.Length > 0 ? strValue : "";
        }//AddCharParameter brace


        //SetDateTimeValue
        private static System.DateTime SetDateTimeValue(object Val)
        {
            // Year 1 marks "no date". Any value that Convert.ToDateTime rejects, such as DBNull,
            // leaves this marker unchanged, and AddDateParameter turns the marker back into a
            // database null.
            System.DateTime dt = new System.DateTime(1, 1, 1);

            try
            {
                dt = System.Convert.ToDateTime(Val);
            }
            catch
            { }

            return dt;
        }//SetDateTimeValue brace


        /// <summary>
        /// DeleteData and InsertData use this for the client, tax year and staff IDs taken from the
        /// global BriteRel values.
        /// </summary>
        private static void AddIntParameter(System.Data.SqlClient.SqlCommand objCmd, string strParameterName, int intValue)
        {
            objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter(strParameterName, System.Data.SqlDbType.Int));
            objCmd.Parameters[strParameterName].Value = intValue;
        }//AddIntParameter brace


        /// <summary>
        /// A date in year 1, the minimum used as the empty marker, is stored as a database null.
        /// Real dates pass through unchanged.
        /// </summary>
        private void AddDateParameter(System.Data.SqlClient.SqlCommand objCmd, string strParameterName, System.DateTime dtValue)
        {
            objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter(strParameterName, System.Data.SqlDbType.DateTime));
            objCmd.Parameters[strParameterName].Value = dtValue.Year > 1 ? dtValue : System.Convert.DBNull;
        }//AddDateParameter brace

        /// <summary>
        /// Removes every stored request row for the current client and tax year, so InsertData
        /// leaves a single row for that pair. On a SQL error it shows the error and returns false.
        /// The connection is closed in either case.
        /// </summary>
        private bool DeleteData()
        {
            System.Data.SqlClient.SqlConnection objConn = null;
            System.Data.SqlClient.SqlCommand objCmd = null;

            try
            {
                objConn = new System.Data.SqlClient.SqlConnection(BriteRel.ConnectionString);
                objConn.Open();

                objCmd = new System.Data.SqlClient.SqlCommand();
                objCmd.Connection = objConn;

                objCmd.CommandText = " DELETE FROM PTAXSignedDocDetials Where ClientID=@ClientID AND PTaxYearID=@PTaxYearID ";


                AddIntParameter(objCmd, "@ClientID", BriteRel.ClientID);
                AddIntParameter(objCmd, "@PTaxYearID", BriteRel.PTaxYearID);
                objCmd.ExecuteNonQuery();
                return true;
            }
            catch (System.Data.SqlClient.SqlException sqlErr)
            {
                RelateMessage.ShowException("DELETE DefaultMailSettings", sqlErr.ToString());
                return false;
            }
            finally
            {
                if (objCmd != null)
                    objCmd.Dispose();
                if (objConn != null)
                    objConn.Close();
            }
        }//DeleteData brace


        /// <summary>
        /// Writes the row for the request just sent: the service's request ID, the current local
        /// time, the client email and the client mobile from the form. The authentication value is
        /// fixed and the document password is empty. The constructor reads EMail and SmsSender back
        /// the next time the dialog opens.
        /// </summary>
        private bool InsertData()
        {
            System.Data.SqlClient.SqlConnection objConn = null;
            System.Data.SqlClient.SqlCommand objCmd = null;

            try
            {
                objConn = new System.Data.SqlClient.SqlConnection(BriteRel.ConnectionString);
                objConn.Open();

                objCmd = new System.Data.SqlClient.SqlCommand();
                objCmd.Connection = objConn;

                // The trailing identity select would return the new row ID, but ExecuteNonQuery
                // does not return query results. Only success or a SQL error matters here.
                objCmd.CommandText = " INSERT INTO PTAXSignedDocDetials (ClientID, PTaxYearID, StaffID, ReqID, RequestDate, EMail, Authentication, DocPassword, SmsSender) VALUES (@ClientID, @PTaxYearID, @StaffID, @ReqID, @RequestDate, @EMail, @Authentication, @DocPassword, @SmsSender) SELECT @@IDENTITY AS ID";

                AddIntParameter(objCmd, "@ClientID", BriteRel.ClientID);
                AddIntParameter(objCmd, "@PTaxYearID", BriteRel.PTaxYearID);
                AddIntParameter(objCmd, "@StaffID", BriteRel.StaffID);
                AddCharParameter(objCmd, "@ReqID", strSigReqID);
                AddDateParameter(objCmd, "@RequestDate", System.DateTime.Now);
                AddCharParameter(objCmd, "@EMail", strthisClientEmail);
                AddCharParameter(objCmd, "@Authentication", "OTP");
                AddCharParameter(objCmd, "@DocPassword", "");                
                AddCharParameter(objCmd, "@SmsSender", txtMobileNo.Text.Trim());
                objCmd.ExecuteNonQuery();
                return true;
            }
            catch (System.Data.SqlClient.SqlException sqlErr)
            {
                RelateMessage.ShowException("INSERT PTAXSignedDocDetials", sqlErr.ToString());
                return false;
            }
            finally
            {
                if (objCmd != null)
                    objCmd.Dispose();
                if (objConn != null)
                    objConn.Close();
            }
        }//InsertData brace



        //Sending Doduemnt for Esigning
        private void sendingDoc()
        {
            // The wait cursor is reset both in the catch and after it, so it returns to normal on
            // every path out of the method.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            #region NAMING
            String strfirstName = "";
            String strlastName = "";
            String ClientName = RelateFunctions.GetClientNameWithoutSpecialChar(BriteRel.ClientName);

            try
            {
                // The name dialog is used without being shown, only to split the cleaned client
                // name into first and last names. Any failure leaves both empty, and the signatory
                // then derives them from the full name.
                frmCheckNameDlg fCheckName = new frmCheckNameDlg(ClientName.Trim());
                strfirstName = fCheckName.GetFirstName();
                fCheckName.GetMiddleName();
                strlastName = fCheckName.GetLastName();
                fCheckName.Dispose();
            }
            catch
            { }
            #endregion NAMING

            String strProduct = "PTAX";
            String strSerialNo = "";
            String strActivationKey = "";
            try
            {
                // The first column of the first row is the serial number and the second is the
                // activation key. With no row, both stay empty.
                System.Data.DataTable dtlblSerialNo_ActivationKey = RelateFunctions.GetSerialNo_ActivationKey();
                if (dtlblSerialNo_ActivationKey.Rows.Count > 0)
                {
                    strSerialNo = dtlblSerialNo_ActivationKey.Rows[0][0].ToString();
                    strActivationKey = dtlblSerialNo_ActivationKey.Rows[0][1].ToString();
                }


                // Instantiate a request object
                ESignRequest SigReq = new ESignRequest();
                SigReq.Product = strProduct;
                SigReq.SerialNo = strSerialNo; 
                SigReq.SentAt = DateTime.UtcNow;
                // Hash is emptied before the other fields are set, so the JSON that is hashed
                // later contains an empty Hash value rather than an old one.
                SigReq.Hash = "";

                // Set the email details
                SigReq.EmailSender = strthisStaffEmail;
                SigReq.EmailSenderName = BriteRel.StaffName;
                SigReq.EmailSubject = "Form 11 Return Summary ready for signing";
                SigReq.EmailTitle = "Form 11 Return Summary for " + RelateFunctions.GetClientNameWithoutSpecialChar(BriteRel.ClientName) + " of " + BriteRel.TaxYear.ToString() + " Tax Return";
                SigReq.EmailMessage = "Please sign Form 11 Return Summary. Let me know if you have any questions.";

                //Document Type.
                SigReq.SignTypeDraw = true;
                SigReq.SignTypePhone = true;
                SigReq.SignTypeText = true;
                SigReq.SignTypeUpload = true;

                // Set the file to sign - can be a text, PDF. Provide as a Base64 encoded byte array.
                String strLocalPath = RelateFunctions.GetTempAppDirectory();
                // The label text is joined to the temp path by plain concatenation. ReadAllBytes
                // throws when the file is missing, and the catch below shows the message, so
                // nothing is sent or saved.
                strLocalPath += lblFileToSign.Text;


                SigReq.FileName = System.IO.Path.GetFileName(strLocalPath);
                byte[] toSignFile = System.IO.File.ReadAllBytes(strLocalPath);
                // The file travels as Base64 text inside the JSON, which grows it by a third. For
                // example, a 3,000-byte file becomes 4,000 characters.
                SigReq.FileToSign = Convert.ToBase64String(toSignFile);

                // Set whether to use tags in text for signing anchors, and whether to hide them when the document is signed
                SigReq.UseTextTags = true;
                SigReq.HideTextTags = false;

                // Allow the recipients to reject the signing
                SigReq.AllowDecline = true;

                // Add the signatory details
                SigReq.Signatories = new List<signatory>();

                //CompanyEmail
                if (strthisClientEmail != "")
                {
                    signatory sig = new signatory();
                    sig.email = strthisClientEmail;
                    // Each name part falls back step by step. The full name is the cleaned client
                    // name, or one built from the email. The first and last names come from the
                    // name dialog, or else from the text before the first space and after the last
                    // space. For example, "First Middle Last" gives "First" and "Last".
                    sig.name = ClientName.Trim().Length > 0 ? ClientName : NameFromEmail(strthisClientEmail);
                    sig.foreName = strfirstName.Trim().Length > 0 ? strfirstName : sig.name.Substring(0, sig.name.IndexOf(" "));
                    sig.surname = strlastName.Trim().Length > 0 ? strlastName : sig.name.Substring(sig.name.LastIndexOf(' ') + 1); //remaining text is surname

                    // The phone goes on the signatory only while the SMS security item is
                    // selected. The number sent is the same trimmed text that InsertData later
                    // stores.
                    if (rdo2FA.SelectedIndex == 0)
                    {
                        sig.usePhone = true;
                        sig.phone = txtMobileNo.Text.Trim();
                    }                                      
                    SigReq.Signatories.Add(sig);
                }

                

                //Setting the Embedded sincing Parameter.
                SigReq.EmbeddedSignatures = chkEmbedded.Checked;
                if (chkEmbedded.Checked)
                {
                    try
                    {
                        // Embedded signing uses the staff member's Mobile1 as the SMS sender. A
                        // failed lookup sends an empty value instead.
                        SigReq.SmsSender = RelateFunctions.GetStringFieldValue("Staff", "Mobile1", "WHERE ID=" + BriteRel.StaffID.ToString());
                    }
                    catch
                    { SigReq.SmsSender = ""; }
                }

                //Setting the same value for packageName as ProductName, as for embedded signing mode, they will become the same for the sent package because the signing page will be in an iFrame of the product using the API.
                SigReq.SourceProduct = "PTAX";



                // Test mode is on only for the exact lowercase text "yes". "Yes" or "YES" selects
                // the live service.
                SigReq.TestMode = BriteRel.EsigningTestServer == "yes" ? true : false;

                //SendgridOtherSettings
                MailSettings mailSettings = new MailSettings();
                mailSettings.fromAddress = strthisStaffEmail;
                // The SMTP details come from the staff member's mail settings row. SSL is enabled
                // only when OutSSL is exactly "SSL".
                mailSettings.host = RelateFunctions.GetStringFieldValue("DefaultMailSettings", "SMTPServer", "WHERE StaffID=" + BriteRel.StaffID.ToString());
                mailSettings.port = RelateFunctions.GetIntFieldValue("DefaultMailSettings", "SMTPPort", "WHERE StaffID=" + BriteRel.StaffID.ToString());
                mailSettings.defaultCredentials = false;

                if (RelateFunctions.GetStringFieldValue("DefaultMailSettings", "OutSSL", "WHERE StaffID=" + BriteRel.StaffID.ToString()) == "SSL")
                {
                    mailSettings.enableSSL = true;
                }
                else
                {
                    mailSettings.enableSSL = false;
                }
                mailSettings.userName = RelateFunctions.GetStringFieldValue("DefaultMailSettings", "SMTPUserName", "WHERE StaffID=" + BriteRel.StaffID.ToString());
                // For the one host named here, the stored password is passed on as stored. For any
                // other host, it is decrypted with EncryptionHelper first.
                if (mailSettings.host == "smtp.sendgrid.net")
                {

                    mailSettings.password = RelateFunctions.GetStringFieldValue("DefaultMailSettings", "SMTPUserPassword", "WHERE StaffID=" + BriteRel.StaffID.ToString());
                    
                }
                else
                {   
                    mailSettings.password = EncryptionHelper.Decrypt(RelateFunctions.GetStringFieldValue("DefaultMailSettings", "SMTPUserPassword", "WHERE StaffID=" + BriteRel.StaffID.ToString()));

                }

                SigReq.SmtpSettings = mailSettings;


                // Compute a trust hash on serialised object using the account's activation key.
                SigReq.Hash = ComputeHash(Newtonsoft.Json.JsonConvert.SerializeObject(SigReq), strActivationKey);

                // Send the request
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;

                // The hash was taken over the finished request, so no field may change between
                // hashing and Send. The security protocol setting is process-wide and stays in
                // force after this call.
                ESignResponse resp = SigReq.Send();
                
                // A null or empty error list counts as success. Only then is the request ID kept,
                // the stored row replaced and boolSucess set.
                if (resp.Errors == null || (resp.Errors.Count == 0))
                {
                    strSigReqID = resp.RequestID;

                    // Saving the Request ID and Other Information in the Database.
                    DeleteData();
                    // DeleteData runs before InsertData, so the table keeps only the newest
                    // request for this client and year.
                    InsertData();
                    RelateMessage.MsgInformation("Your F11 has been sent for E-Signing to " + strthisClientEmail + " ");
                    boolSucess = true;
                    
                }
                else
                {
                    // Reported nay errors in the response
                    String strMessage;

                    strMessage = "Failed to send for signing.\r\n";

                    // Each error string is added on its own line under the heading before the
                    // message is shown.
                    foreach (String strError in resp.Errors)
                    {
                        strMessage += strError + "\r\n";
                    }

                    RelateMessage.MsgInformation(strMessage + " Unknown failure requesting validation");
                }

                //In Case Chargeable Got Charge.
                if (resp.Chargeable == true)
                {
                    // Charging follows the response's flag and is checked after both branches, so
                    // a failed request still uses a credit when the service marks it chargeable.
                    // The balance never goes below 0. For example, remaining 1 and used 4 become
                    // remaining 0 and used 5, and 5 is stored.
                    if (dblRemCredit > 0)
                        dblRemCredit--;
                    else
                        dblRemCredit = 0;
                    lblRemCredit.Text = dblRemCredit.ToString();
                    dblUsedCredit++;
                    RelateFunctions.UpdateUsedCreditForEsigning(dblUsedCredit);
                }
            }

            catch (Exception errError)
            {
                // Any exception, such as a missing file or a failed request, resets the cursor and
                // shows its message. boolSucess stays false, so the form stays open.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                RelateMessage.MsgError(errError.Message);
            }
            
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }//sendingDoc brace

        //Remaining Credit
        private void RemainingCredits()
        {
            // Asks the service for the balance, using the same product, serial and hash scheme as
            // sendingDoc. Success sets both the label and dblRemCredit. An error list or an
            // exception shows the registration message and leaves dblRemCredit unchanged, which is
            // 0 on first load.
            String strProduct = "PTAX";
            String strSerialNo = "";
            String strActivationKey = "";
            try
            {
                System.Data.DataTable dtlblSerialNo_ActivationKey = RelateFunctions.GetSerialNo_ActivationKey();
                if (dtlblSerialNo_ActivationKey.Rows.Count > 0)
                {
                    strSerialNo = dtlblSerialNo_ActivationKey.Rows[0][0].ToString();
                    strActivationKey = dtlblSerialNo_ActivationKey.Rows[0][1].ToString();
                }

                CreditsRequest reqCredits = new CreditsRequest
                {
                    Product = strProduct,
                    SerialNo = strSerialNo,
                    SentAt = DateTime.UtcNow,
                    Hash = ""

                };

                // Compute a trust hash on serialised object using the activation key.
                reqCredits.Hash = ComputeHash(Newtonsoft.Json.JsonConvert.SerializeObject(reqCredits), strActivationKey);

                // Send the request
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;

                ESignResponse resp = reqCredits.GetCredits();
                if (resp.Errors == null || (resp.Errors.Count == 0))
                {
                    lblRemCredit.Text = resp.RemainingCredits.ToString();
                    dblRemCredit = Convert.ToDouble(resp.RemainingCredits.ToString());
                }
                else
                {
                    // Reported nay errors in the response
                    String strMessage;

                    strMessage = "Error Retrieving Balance.\r\n";

                    foreach (String strError in resp.Errors)
                    {
                        strMessage += strError + "\r\n";
                    }

                    RelateMessage.MsgInformation("E-Signing Registration is required.");
                }


            }
            catch (Exception)
            {
                RelateMessage.MsgError("E-Signing Registration is required.");
            }
        }//RemainingCredits brace


        // Compute a trust hash on serialised object using the activation key.
        private static string ComputeHash(string SerialisedObject, string ActivationKey)
        {
            // Appends the activation key to the serialised text and takes SHA-256 of its UTF-8
            // bytes. Each of the 32 bytes is written as two lowercase hex digits, giving a
            // 64-character string. For example, byte 10 becomes "0a" and 255 becomes "ff".
            System.Security.Cryptography.SHA256Managed objSha256 = new
            System.Security.Cryptography.SHA256Managed();
            System.Text.StringBuilder objBuilder = new System.Text.StringBuilder();

            foreach (byte b in
                       objSha256.ComputeHash(System.Text.Encoding.UTF8.GetBytes(SerialisedObject + ActivationKey)))
            {
                objBuilder.Append(b.ToString("x2"));
            }
            return objBuilder.ToString();
        }// end ComputeHash


        //Name From Email.
        private static string NameFromEmail(string Email)
        {
            // MailAddress throws on a malformed address, and sendingDoc's catch receives that
            // exception. Dots and underscores in the user part become spaces and the result is
            // upper-cased, so "first.last" gives "FIRST LAST". When there was nothing to replace,
            // as in "flast", a space and the upper-cased host are added.
            System.Net.Mail.MailAddress senderEmail = new System.Net.Mail.MailAddress(Email);
            // We'll prettify the email address as the person's name
            string name = senderEmail.User;
            string domain = senderEmail.Host;

            string normalised = name.Replace('.', ' ').Replace('_', ' ').ToUpper();
            if (normalised == name.ToUpper())
            {
                // We're no smarter than before. Use the domain name instead in that case
                return normalised + " " + domain.ToUpper();
            }

            return normalised;
        }// end NameFromEmail


        private void btn_Cancel_Click(object sender, System.EventArgs e)
        {
            // Closing here leaves boolSucess false, so the caller sees that nothing was sent.
            Close();
        }

        private void frmSendEsign_Load(object sender, EventArgs e)
        {
            // The balance comes from the service first, then the used count from local storage.
            // Both labels are set before the user can press OK.
            RemainingCredits();
            dblUsedCredit = RelateFunctions.GetUsedCreditForEsigning();
            lblUsedCredit.Text = Convert.ToString(dblUsedCredit);
        }


        ///Revision_04092025
        /// <summary>
        ///     CheckF11sendingStatus
        /// </summary>
        /// <returns></returns>
        private System.Data.DataTable CheckF11sendingStatus()
        {
            // Returns every stored request row for the current client and year, with the sending
            // staff member's name from a left join. A row whose staff ID matches no staff row gets
            // an empty name. A failed query leaves the table empty.
            String strSQLCommand = "";
            System.Data.SqlClient.SqlConnection objConnection = new System.Data.SqlClient.SqlConnection(BriteRel.ConnectionString);
            System.Data.SqlClient.SqlCommand objCommand = null;
            System.Data.SqlClient.SqlDataAdapter objAdapter = null;
            System.Data.DataTable dtDataTable = new System.Data.DataTable();
            try
            {
                strSQLCommand = "SELECT  PS.ReqID , PS.RequestDate , PS.ReceivedDate , PS.EMail , PS.StaffID , S.Name as StaffName from PTAXSignedDocDetials PS left join Staff S on PS.StaffID=S.ID ";

                strSQLCommand += "where ClientID = @ClientID and PTaxYearID =@PTaxYearID ";
                objConnection = new System.Data.SqlClient.SqlConnection(BriteRel.ConnectionString);
                objConnection.Open();
                objCommand = new System.Data.SqlClient.SqlCommand();
                objCommand.Connection = objConnection;
                objCommand.Parameters.Clear();
                objCommand.CommandText = strSQLCommand;


                objCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ClientID", System.Data.SqlDbType.Int));
                objCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@PTaxYearID", System.Data.SqlDbType.Int));
                objCommand.Parameters["@ClientID"].Value = BriteRel.ClientID;
                objCommand.Parameters["@PTaxYearID"].Value = BriteRel.PTaxYearID;
                objAdapter = new System.Data.SqlClient.SqlDataAdapter(objCommand);
                objAdapter.Fill(dtDataTable);

            }
            catch (Exception SQLExp)
            {
                string strMessage = SQLExp.Message;
            }
            finally
            {
                if (objAdapter != null)
                {
                    objAdapter.Dispose();
                }
                if (objCommand != null)
                {
                    objCommand.Dispose();
                }
                if (objConnection != null)
                {
                    objConnection.Close();
                }
            }
            return dtDataTable;
        }// end CheckF11sendingStatus

        /// <summary>
        /// Only rdo2FA1 raises this handler. Index 0 disables both boxes, 1 enables only the
        /// password and 2 enables only the mobile. Any other index, such as -1 when nothing is
        /// selected, disables both.
        /// </summary>
        private void rdo2FA_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rdo2FA1.SelectedIndex == 0)
            {
                txtPassword.Enabled = false;
                txtMobileNo.Enabled = false;
                return;
            }
            if (rdo2FA1.SelectedIndex == 1)
            {
                txtPassword.Enabled = true;
                txtMobileNo.Enabled = false;
                return;
            }
            if (rdo2FA1.SelectedIndex == 2)
            {
                txtPassword.Enabled = false;
                txtMobileNo.Enabled = true;
                return;
            }
            txtPassword.Enabled = false;
            txtMobileNo.Enabled = false;
        }

        /// <summary>
        /// Marking the wheel event as handled stops scrolling over either radio group from changing
        /// its selection.
        /// </summary>
        private void rdo2FA_Properties_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ((DevExpress.Utils.DXMouseEventArgs)e).Handled = true;
        }

        private void txtMobileNo_Leave(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// The client mobile is checked only while the SMS item is selected; otherwise the check
        /// passes. The raw text must be 10 to 17 characters long and contain a '+', and
        /// ValidateMobile then applies the stricter pattern.
        /// </summary>
        private bool ValidateSMS_Mobile()
        {
            bool bolReturn = false;
            if (rdo2FA.SelectedIndex == 0)
            {
                if (txtMobileNo.Text != "")
                {
                    // This length test counts spaces, but ValidateMobile removes them first. For
                    // example, "+12 345 678 901" is 15 characters and passes here. It then becomes
                    // "+12345678901", a plus and 11 digits, which matches the pattern.
                    if (txtMobileNo.Text.Length > 17 || txtMobileNo.Text.Length < 10)
                    {
                        RelateMessage.MsgInformation("Invalid Client mobile number");
                        txtMobileNo.Focus();
                        bolReturn = false;
                    }

                    else if (txtMobileNo.Text.Trim().IndexOf("+") < 0)
                    {
                        RelateMessage.MsgInformation("Client Mobile Number should have leading '+Country Code'");
                        txtMobileNo.Focus();
                        bolReturn = false;
                    }
                    else
                    {
                        bolReturn = ValidateMobile("Client");
                    }


                }
                else
                {
                    RelateMessage.MsgInformation("Mobile number is required");
                    txtMobileNo.Focus();
                    bolReturn = false;
                }
            }
            else
            {
                bolReturn = true;
            }
            return bolReturn;
        }//VaildateSMS_EMAIL brace



        private bool ValidateMobile(String strThis)
        {
            // Chooses the box by the text passed in: "Staff" selects the staff mobile, and
            // anything else selects the client mobile. Spaces are removed, and the pattern then
            // demands a plus followed by 10 to 17 digits and nothing else. For example,
            // "+123456789" passes the caller's 10-character length test but has only 9 digits, so
            // it fails here.
            DevExpress.XtraEditors.TextEdit txtThisMobile = strThis == "Staff" ? txtStaffMobile : txtMobileNo;
            string MobileNo = txtThisMobile.Text;
            MobileNo = MobileNo.Replace(" ", "");

            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"^\+\d{10,17}$");
            System.Text.RegularExpressions.Match match = regex.Match(MobileNo);

            // This test accepts a '+' in any position. The pattern check after it is what requires
            // the plus to come first.
            if (MobileNo.Trim().IndexOf("+") < 0)
            {
                RelateMessage.MsgInformation(strThis + " Mobile Number should have leading '+Country Code'");
                txtThisMobile.Focus();
                return false;
            }

            else if (match.Success == false)
            {
                RelateMessage.MsgInformation(strThis + " Invalid mobile number.");
                txtThisMobile.Focus();
                return false;
            }
            return true;
        }//ValidateMobile brace

        private void linkReqfrom_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // The three staff boxes are cleared first, so cancelling the super user's dialog
            // leaves them empty and hides the status. A super user can pick any staff member, and
            // the boxes are filled only when that dialog returns OK.
            txtStaff.Text = "";
            txtStaffEmail.Text = "";
            txtStaffMobile.Text = "";
            //CF => Client Friendly
            if (BriteRel.SuperUser == true)
            {

                EsigningStaffSettings EsigningStaff = new EsigningStaffSettings();

                if (EsigningStaff.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    txtStaff.Text = EsigningStaff.lkpedit_staff.Text;
                    txtStaffEmail.Text = EsigningStaff.txt_StaffEMail.Text;
                    txtStaffMobile.Text = EsigningStaff.txtStaffMobile.Text;

                }
                EsigningStaff.Dispose();
                EsigningStaff = null;

            }//IF CLOSE

            else
            {
                //Client Friendly
                String strAccountName = RelateFunctions.GetStringFieldValue("DefaultMailSettings", "AccountName", " WHERE StaffID=" + BriteRel.StaffID.ToString());
                // When the account name matches the literal here, or is empty, the staff settings
                // dialog opens for the current staff member and its values are copied whatever the
                // dialog result. Any other account opens the email settings dialog, in Add or Edit
                // mode by whether a settings row exists. The boxes are then reloaded from the
                // database.
                if (strAccountName.Trim() == "sendgrid" || strAccountName.Trim().Length <= 0)
                {
                    EsigningStaffSettings EsigningStaff = new EsigningStaffSettings(BriteRel.StaffID);
                    EsigningStaff.ShowDialog();

                    txtStaff.Text = EsigningStaff.lkpedit_staff.Text;
                    txtStaffEmail.Text = EsigningStaff.txt_StaffEMail.Text;
                    txtStaffMobile.Text = EsigningStaff.txtStaffMobile.Text;
                    EsigningStaff.Dispose();
                    EsigningStaff = null;
                }
                else
                {
                    //Non Client Friendly
                    String AddOrEdit = "Add";
                    if (RelateFunctions.GetRecordCount("DefaultMailSettings", "WHERE StaffID=" + BriteRel.StaffID.ToString()) < 1)
                    {
                        AddOrEdit = "Add";
                    }
                    else
                    {
                        AddOrEdit = "Edit";
                    }
                    frmEmailSettingsDlg frmEmailSettingsDlg = new frmEmailSettingsDlg(AddOrEdit, BriteRel.StaffID, BriteRel.StaffCode, BriteRel.StaffName);
                    frmEmailSettingsDlg.ShowDialog();
                    txtStaff.Text = BriteRel.StaffName;
                    txtStaffEmail.Text = RelateFunctions.GetStringFieldValue("DefaultMailSettings", "EMail", " WHERE StaffID=" + BriteRel.StaffID.ToString());
                    txtStaffMobile.Text = RelateFunctions.GetStringFieldValue("Staff", "Mobile1", "WHERE ID=" + BriteRel.StaffID.ToString());
                    frmEmailSettingsDlg.Dispose();
                }
            }//ELSE CLOSE

            // With no staff chosen, the status is hidden. Otherwise, filling the staff email box
            // has already refreshed the status through txtStaffEmail_TextChanged.
            if (txtStaff.Text.Trim().Length == 0)
            {
                lblstatus.Visible = false;
            }
        }//linkReqfrom_LinkClicked brace



        /// <summary>
        /// ValidateClientEmail
        /// </summary>
        /// <returns></returns>
        private bool ValidateClientEmail()
        {
            bool bolReturn = false;
            if (strthisClientEmail == "")
            {
                RelateMessage.MsgInformation("Please Setup the Client Email Address.");
                txtClientEmail.Focus();
                bolReturn = false;
            }
            else if (strthisClientEmail.Length > 0)
            {
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"^([\w\.\-]+)@([\w\-]+)((\.(\w){2,})+)$");
                if (!regex.Match(strthisClientEmail).Success)
                {
                    RelateMessage.MsgInformation("Invalid Client Email Address");
                    txtClientEmail.Focus();
                    bolReturn = false;
                }
                else
                {
                    bolReturn = true;
                }
            }
            else
            {
                bolReturn = true;
            }
            return bolReturn;
        }//ValidateClientEmail brace


        /// <summary>
        /// ValidateStaffEmail
        /// </summary>
        /// <returns></returns>
        private bool ValidateStaffEmail()
        {
            // Applies the same pattern to the trimmed staff box. Unlike the client check, it does
            // not move the focus.
            bool blnReturn = false;
            if (txtStaffEmail.Text.Trim() == "")
            {
                RelateMessage.MsgInformation("Please Setup the Staff Email Address.");
                blnReturn = false;
            }
            else if (txtStaffEmail.Text.Trim().Length > 0)
            {
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"^([\w\.\-]+)@([\w\-]+)((\.(\w){2,})+)$");
                if (!regex.Match(txtStaffEmail.Text.Trim()).Success)
                {
                    RelateMessage.MsgInformation("Invalid Staff Email Address");
                    blnReturn = false;
                }
                else
                {
                    blnReturn = true;
                }
            }
            else
            {
                blnReturn = true;
            }
            return blnReturn;
        }//ValidateStaffEmail brace


        /// <summary>
        /// ValidateStaffMobile
        /// </summary>
        /// <returns></returns>
        private bool ValidateStaffMobile()
        {
            // Unlike the client mobile, the staff mobile is required whatever the security choice.
            // The checks are the same: 10 to 17 raw characters, a '+', then ValidateMobile's
            // pattern after spaces are removed.
            bool bReturn = true;
            if (txtStaffMobile.Text != "")
            {
                if (txtStaffMobile.Text.Length > 17 || txtStaffMobile.Text.Length < 10)
                {
                    RelateMessage.MsgInformation("Invalid Staff mobile number");
                    txtStaffMobile.Focus();
                    bReturn = false;
                }

                else if (txtStaffMobile.Text.Trim().IndexOf("+") < 0)
                {
                    RelateMessage.MsgInformation("Staff Mobile Number should have leading '+Country Code'");
                    txtStaffMobile.Focus();
                    bReturn = false;
                }
                else
                {
                    bReturn = ValidateMobile("Staff");
                }


            }
            else
            {
                RelateMessage.MsgInformation("Staff Mobile number is required");
                txtStaffMobile.Focus();
                bReturn = false;
            }
            return bReturn;
        }//ValidateStaffMobile brace

        private void txtStaffEmail_TextChanged(object sender, EventArgs e)
        {
            if (txtStaffEmail.Text.Trim().Length == 0)
            {
                lblstatus.Visible = false;
            }

            String strSend_Verification = "";
            String strVerify = "";
            int intStaffID = 0;
            // While the global staff ID is 0, as it is for a super user outside the OK handler,
            // the ID is looked up from the name in txtStaff. It stays 0 if that lookup fails.
            if (BriteRel.StaffID == 0)
            {
                try
                {
                    String strStaffCode = RelateFunctions.GetCode("Staff", txtStaff.Text.Trim());
                    intStaffID = RelateFunctions.GetID("Staff", "Where Code='" + strStaffCode.Replace("'", "''") + "'");
                }
                catch
                { }
            }
            else
            {
                intStaffID = BriteRel.StaffID;
            }

            // Blank values and failed lookups both count as "NO" for each flag.
            try
            {
                strSend_Verification = RelateFunctions.GetStringFieldValue("DefaultMailSettings", "Send_Verification", "Where StaffID = " + intStaffID.ToString());
                strVerify = RelateFunctions.GetStringFieldValue("DefaultMailSettings", "Verify", "Where StaffID = " + intStaffID.ToString());

                if (strVerify.Trim() == "")
                    strVerify = "NO";
                if (strSend_Verification.Trim() == "")
                    strSend_Verification = "NO";
            }
            catch
            {
                strSend_Verification = "NO";
                strVerify = "NO";

            }

            // Both flags YES shows green verified. Sent but not confirmed shows blue pending.
            // Every other combination shows red not verified. The comparisons ignore letter case.
            if (strSend_Verification.Trim().ToUpper() == "YES" && strVerify.Trim().ToUpper() == "YES")
            {
                lblstatus.ForeColor = System.Drawing.Color.Green;
                lblstatus.Text = "(Verified E-Mail Address)";
                lblstatus.Visible = true;
            }
            else if (strSend_Verification.Trim().ToUpper() == "YES" && strVerify.Trim().ToUpper() != "YES")
            {
                lblstatus.ForeColor = System.Drawing.Color.Blue;
                lblstatus.Text = "(E-Mail Verification Pending.\nClick the Email link to complete the activation of your account.)";
                lblstatus.Visible = true;
            }
            else if (strSend_Verification.Trim().ToUpper() != "YES" && strVerify.Trim().ToUpper() != "YES")
            {
                lblstatus.ForeColor = System.Drawing.Color.Red;
                lblstatus.Text = "(E-Mail Not Verified)";
                lblstatus.Visible = true;
            }
            else
            {
                lblstatus.ForeColor = System.Drawing.Color.Red;
                lblstatus.Text = "(E-Mail Not Verified)";
                lblstatus.Visible = true;
            }
        }

    }//Class brace
}//namespace brace
