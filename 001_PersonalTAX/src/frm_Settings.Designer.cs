using DevExpress.XtraEditors;
using PT_BusinessLayer;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frm_Settings : frm_Master
    {
        #region DECLARATIONS

        #endregion DECLARATIONS

        #region CONSTRUCTOR

        public frm_Settings()
        {
            InitializeComponent();
        }

        #endregion CONSTRUCTOR

        #region FORM CONTROLS

        #endregion FORM CONTROLS

        #region FORM METHODS

        /// <summary>
        /// Counts the Number of Character in Codes Tab
        /// </summary>
        /// <returns></returns>
        bool CountClientCodeChar()
        {
            bool NoChar = true;
            // A part with characters but no position fails at once. With no such part, the result
            // is true only when no part has any characters. NoChar starts true so that an empty
            // layout passes.
            if ((int)spn_ClientNoChars.Value != 0)
            {
                NoChar = false;
                if ((int)spn_ClientPos.Value == 0)
                    return false;
            }

            if ((int)spn_OfficeNoChars.Value != 0)
            {
                NoChar = false;
                if ((int)spn_OfficePos.Value == 0)
                    return false;
            }

            if ((int)spn_PartnerNoChars.Value != 0)
            {
                NoChar = false;
                if ((int)spn_PartnerPos.Value == 0)
                    return false;
            }

            if ((int)spn_DeptNoChars.Value != 0)
            {
                NoChar = false;
                if ((int)spn_DeptPos.Value == 0)
                    return false;
            }

            if ((int)spn_ManagerNoChars.Value != 0)
            {
                NoChar = false;
                if ((int)spn_ManagerPos.Value == 0)
                    return false;
            }

            if ((int)spn_SystemNoChars.Value != 0)
            {
                NoChar = false;
                if ((int)spn_SystemNoChars.Value == 0)
                    return false;
            }

            return NoChar;
        }

        #endregion FORM METHODS

        #region FORM EVENTS

        #region USER EVENTS

        #region Client Codes

        #endregion

        #endregion USER EVENTS

        #endregion FORM EVENTS

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tc_Settings = new DevExpress.XtraTab.XtraTabControl();
            this.tp_PracDetails = new DevExpress.XtraTab.XtraTabPage();
            this.btn_Import = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txt_PracAddress = new DevExpress.XtraEditors.MemoEdit();
            this.txt_PracWeb = new DevExpress.XtraEditors.TextEdit();
            this.txt_PracEMail = new DevExpress.XtraEditors.TextEdit();
            this.txt_PracMobile = new DevExpress.XtraEditors.TextEdit();
            this.txt_PracFax = new DevExpress.XtraEditors.TextEdit();
            this.txt_PracPhone2 = new DevExpress.XtraEditors.TextEdit();
            this.txt_PracPhone1 = new DevExpress.XtraEditors.TextEdit();
            this.txt_PracPostCode = new DevExpress.XtraEditors.TextEdit();
            this.cmb_PracCountry = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmb_PracCounty = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmb_PracTown = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txt_PracName = new DevExpress.XtraEditors.TextEdit();
            this.lbl_PracPostCode = new System.Windows.Forms.Label();
            this.lbl_Web = new System.Windows.Forms.Label();
            this.lbl_EMail = new System.Windows.Forms.Label();
            this.lbl_Mobile = new System.Windows.Forms.Label();
            this.lbl_Fax = new System.Windows.Forms.Label();
            this.lbl_Phone2 = new System.Windows.Forms.Label();
            this.lbl_Phone1 = new System.Windows.Forms.Label();
            this.lbl_BusinessCountry = new System.Windows.Forms.Label();
            this.lbl_PracCounty = new System.Windows.Forms.Label();
            this.lbl_PracTown = new System.Windows.Forms.Label();
            this.lbl_Address = new System.Windows.Forms.Label();
            this.lbl_PracticeName = new System.Windows.Forms.Label();
            this.tp_ClientCodes = new DevExpress.XtraTab.XtraTabPage();
            this.label10 = new System.Windows.Forms.Label();
            this.chk_AutoCodeGen = new System.Windows.Forms.CheckBox();
            this.grp_ClientLine = new System.Windows.Forms.GroupBox();
            this.pnl_ClientCodeGen = new DevExpress.XtraEditors.PanelControl();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lbl_ClientCodeGen = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.cmb_SystemDesc = new DevExpress.XtraEditors.ComboBoxEdit();
            this.spn_SystemNoChars = new DevExpress.XtraEditors.SpinEdit();
            this.spn_ManagerPos = new DevExpress.XtraEditors.SpinEdit();
            this.spn_ManagerNoChars = new DevExpress.XtraEditors.SpinEdit();
            this.spn_DeptPos = new DevExpress.XtraEditors.SpinEdit();
            this.spn_DeptNoChars = new DevExpress.XtraEditors.SpinEdit();
            this.spn_PartnerPos = new DevExpress.XtraEditors.SpinEdit();
            this.spn_PartnerNoChars = new DevExpress.XtraEditors.SpinEdit();
            this.spn_OfficePos = new DevExpress.XtraEditors.SpinEdit();
            this.spn_OfficeNoChars = new DevExpress.XtraEditors.SpinEdit();
            this.spn_ClientPos = new DevExpress.XtraEditors.SpinEdit();
            this.spn_ClientNoChars = new DevExpress.XtraEditors.SpinEdit();
            this.lbl_ClientCodeHead2 = new System.Windows.Forms.Label();
            this.lbl_ClientCodeHead1 = new System.Windows.Forms.Label();
            this.lbl_Manager = new System.Windows.Forms.Label();
            this.lbl_Department = new System.Windows.Forms.Label();
            this.lbl_Partner = new System.Windows.Forms.Label();
            this.lbl_Office = new System.Windows.Forms.Label();
            this.lbl_ClientName = new System.Windows.Forms.Label();
            this.grp_ClientLine1 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tb_TaxDetails = new DevExpress.XtraTab.XtraTabPage();
            this.chkReportSave = new System.Windows.Forms.CheckBox();
            this.label30 = new System.Windows.Forms.Label();
            this.chkChartPosition = new System.Windows.Forms.CheckBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.cmbExtractAccounts = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chk_HideEmptySection = new System.Windows.Forms.CheckBox();
            this.chk_HideClosedClients = new System.Windows.Forms.CheckBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.chk_Dept = new System.Windows.Forms.CheckBox();
            this.label23 = new System.Windows.Forms.Label();
            this.chk_Office = new System.Windows.Forms.CheckBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txt_Location = new DevExpress.XtraEditors.MemoEdit();
            this.lbl_Location = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.txt_CANConvRate = new DevExpress.XtraEditors.TextEdit();
            this.txt_USConvRate = new DevExpress.XtraEditors.TextEdit();
            this.label19 = new System.Windows.Forms.Label();
            this.txt_UKConvRate = new DevExpress.XtraEditors.TextEdit();
            this.txt_ROSServerurl = new DevExpress.XtraEditors.TextEdit();
            this.label18 = new System.Windows.Forms.Label();
            this.txt_PracticeTAIN = new DevExpress.XtraEditors.TextEdit();
            this.label17 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chk_OpenROSWebService = new System.Windows.Forms.CheckBox();
            this.label26 = new System.Windows.Forms.Label();
            this.chk_UseWebServiceF11 = new System.Windows.Forms.CheckBox();
            this.label21 = new System.Windows.Forms.Label();
            this.chkLastyearDetails = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pnl_Bottom = new DevExpress.XtraEditors.PanelControl();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tc_Settings)).BeginInit();
            this.tc_Settings.SuspendLayout();
            this.tp_PracDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PracAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PracWeb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PracEMail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PracMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PracFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PracPhone2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PracPhone1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PracPostCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_PracCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_PracCounty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_PracTown.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PracName.Properties)).BeginInit();
            this.tp_ClientCodes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_ClientCodeGen)).BeginInit();
            this.pnl_ClientCodeGen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_SystemDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spn_SystemNoChars.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spn_ManagerPos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spn_ManagerNoChars.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spn_DeptPos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spn_DeptNoChars.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spn_PartnerPos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spn_PartnerNoChars.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spn_OfficePos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spn_OfficeNoChars.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spn_ClientPos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spn_ClientNoChars.Properties)).BeginInit();
            this.tb_TaxDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbExtractAccounts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Location.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CANConvRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_USConvRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_UKConvRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ROSServerurl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PracticeTAIN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Bottom)).BeginInit();
            this.pnl_Bottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(240, 240, 240);
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Controls.Add(this.tc_Settings);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(441, 524);
            this.panelControl1.TabIndex = 7;
            // 
            // tc_Settings
            // 
            this.tc_Settings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tc_Settings.Location = new System.Drawing.Point(2, 2);
            this.tc_Settings.Name = "tc_Settings";
            this.tc_Settings.SelectedTabPage = this.tp_PracDetails;
            this.tc_Settings.Size = new System.Drawing.Size(437, 520);
            this.tc_Settings.TabIndex = 0;
            this.tc_Settings.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tp_PracDetails,
            this.tp_ClientCodes,
            this.tb_TaxDetails});
            // 
            // tp_PracDetails
            // 
            this.tp_PracDetails.Controls.Add(this.btn_Import);
            this.tp_PracDetails.Controls.Add(this.label1);
            this.tp_PracDetails.Controls.Add(this.groupBox1);
            this.tp_PracDetails.Controls.Add(this.txt_PracAddress);
            this.tp_PracDetails.Controls.Add(this.txt_PracWeb);
            this.tp_PracDetails.Controls.Add(this.txt_PracEMail);
            this.tp_PracDetails.Controls.Add(this.txt_PracMobile);
            this.tp_PracDetails.Controls.Add(this.txt_PracFax);
            this.tp_PracDetails.Controls.Add(this.txt_PracPhone2);
            this.tp_PracDetails.Controls.Add(this.txt_PracPhone1);
            this.tp_PracDetails.Controls.Add(this.txt_PracPostCode);
            this.tp_PracDetails.Controls.Add(this.cmb_PracCountry);
            this.tp_PracDetails.Controls.Add(this.cmb_PracCounty);
            this.tp_PracDetails.Controls.Add(this.cmb_PracTown);
            this.tp_PracDetails.Controls.Add(this.txt_PracName);
            this.tp_PracDetails.Controls.Add(this.lbl_PracPostCode);
            this.tp_PracDetails.Controls.Add(this.lbl_Web);
            this.tp_PracDetails.Controls.Add(this.lbl_EMail);
            this.tp_PracDetails.Controls.Add(this.lbl_Mobile);
            this.tp_PracDetails.Controls.Add(this.lbl_Fax);
            this.tp_PracDetails.Controls.Add(this.lbl_Phone2);
            this.tp_PracDetails.Controls.Add(this.lbl_Phone1);
            this.tp_PracDetails.Controls.Add(this.lbl_BusinessCountry);
            this.tp_PracDetails.Controls.Add(this.lbl_PracCounty);
            this.tp_PracDetails.Controls.Add(this.lbl_PracTown);
            this.tp_PracDetails.Controls.Add(this.lbl_Address);
            this.tp_PracDetails.Controls.Add(this.lbl_PracticeName);
            this.tp_PracDetails.Name = "tp_PracDetails";
            this.tp_PracDetails.Size = new System.Drawing.Size(428, 489);
            this.tp_PracDetails.Text = "Practice Details";
            // 
            // btn_Import
            // 
            this.btn_Import.Location = new System.Drawing.Point(366, 30);
            this.btn_Import.Name = "btn_Import";
            this.btn_Import.Size = new System.Drawing.Size(20, 20);
            this.btn_Import.TabIndex = 129;
            this.btn_Import.TabStop = false;
            this.btn_Import.Text = "...";
            this.btn_Import.Click += new System.EventHandler(this.btn_Import_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(43, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 13);
            this.label1.TabIndex = 115;
            this.label1.Text = "Practice Details";
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(140, 14);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(239, 3);
            this.groupBox1.TabIndex = 117;
            this.groupBox1.TabStop = false;
            // 
            // txt_PracAddress
            // 
            this.txt_PracAddress.EditValue = "";
            this.txt_PracAddress.Location = new System.Drawing.Point(163, 55);
            this.txt_PracAddress.Name = "txt_PracAddress";
            this.txt_PracAddress.Size = new System.Drawing.Size(202, 61);
            this.txt_PracAddress.TabIndex = 118;
            this.txt_PracAddress.EditValueChanged += new System.EventHandler(this.txt_PracAddress_EditValueChanged);
            this.txt_PracAddress.Enter += new System.EventHandler(this.txt_PracAddress_Enter);
            // 
            // txt_PracWeb
            // 
            this.txt_PracWeb.EditValue = "";
            this.txt_PracWeb.EnterMoveNextControl = true;
            this.txt_PracWeb.Location = new System.Drawing.Point(163, 346);
            this.txt_PracWeb.Name = "txt_PracWeb";
            this.txt_PracWeb.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.txt_PracWeb.Properties.Appearance.Options.UseForeColor = true;
            this.txt_PracWeb.Size = new System.Drawing.Size(202, 20);
            this.txt_PracWeb.TabIndex = 128;
            this.txt_PracWeb.TextChanged += new System.EventHandler(this.txt_PracName_TextChanged);
            // 
            // txt_PracEMail
            // 
            this.txt_PracEMail.EditValue = "";
            this.txt_PracEMail.EnterMoveNextControl = true;
            this.txt_PracEMail.Location = new System.Drawing.Point(163, 321);
            this.txt_PracEMail.Name = "txt_PracEMail";
            this.txt_PracEMail.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.txt_PracEMail.Properties.Appearance.Options.UseForeColor = true;
            this.txt_PracEMail.Size = new System.Drawing.Size(202, 20);
            this.txt_PracEMail.TabIndex = 127;
            this.txt_PracEMail.TextChanged += new System.EventHandler(this.txt_PracName_TextChanged);
            // 
            // txt_PracMobile
            // 
            this.txt_PracMobile.EditValue = "";
            this.txt_PracMobile.EnterMoveNextControl = true;
            this.txt_PracMobile.Location = new System.Drawing.Point(163, 296);
            this.txt_PracMobile.Name = "txt_PracMobile";
            this.txt_PracMobile.Size = new System.Drawing.Size(202, 20);
            this.txt_PracMobile.TabIndex = 126;
            this.txt_PracMobile.TextChanged += new System.EventHandler(this.txt_PracName_TextChanged);
            // 
            // txt_PracFax
            // 
            this.txt_PracFax.EditValue = "";
            this.txt_PracFax.EnterMoveNextControl = true;
            this.txt_PracFax.Location = new System.Drawing.Point(163, 271);
            this.txt_PracFax.Name = "txt_PracFax";
            this.txt_PracFax.Size = new System.Drawing.Size(202, 20);
            this.txt_PracFax.TabIndex = 125;
            this.txt_PracFax.TextChanged += new System.EventHandler(this.txt_PracName_TextChanged);
            // 
            // txt_PracPhone2
            // 
            this.txt_PracPhone2.EditValue = "";
            this.txt_PracPhone2.EnterMoveNextControl = true;
            this.txt_PracPhone2.Location = new System.Drawing.Point(163, 246);
            this.txt_PracPhone2.Name = "txt_PracPhone2";
            this.txt_PracPhone2.Size = new System.Drawing.Size(202, 20);
            this.txt_PracPhone2.TabIndex = 124;
            this.txt_PracPhone2.TextChanged += new System.EventHandler(this.txt_PracName_TextChanged);
            // 
            // txt_PracPhone1
            // 
            this.txt_PracPhone1.EditValue = "";
            this.txt_PracPhone1.EnterMoveNextControl = true;
            this.txt_PracPhone1.Location = new System.Drawing.Point(163, 221);
            this.txt_PracPhone1.Name = "txt_PracPhone1";
            this.txt_PracPhone1.Size = new System.Drawing.Size(202, 20);
            this.txt_PracPhone1.TabIndex = 123;
            this.txt_PracPhone1.TextChanged += new System.EventHandler(this.txt_PracName_TextChanged);
            // 
            // txt_PracPostCode
            // 
            this.txt_PracPostCode.EditValue = "";
            this.txt_PracPostCode.EnterMoveNextControl = true;
            this.txt_PracPostCode.Location = new System.Drawing.Point(163, 171);
            this.txt_PracPostCode.Name = "txt_PracPostCode";
            this.txt_PracPostCode.Size = new System.Drawing.Size(202, 20);
            this.txt_PracPostCode.TabIndex = 121;
            this.txt_PracPostCode.TextChanged += new System.EventHandler(this.txt_PracName_TextChanged);
            // 
            // cmb_PracCountry
            // 
            this.cmb_PracCountry.EditValue = "";
            this.cmb_PracCountry.EnterMoveNextControl = true;
            this.cmb_PracCountry.Location = new System.Drawing.Point(163, 196);
            this.cmb_PracCountry.Name = "cmb_PracCountry";
            this.cmb_PracCountry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_PracCountry.Size = new System.Drawing.Size(202, 20);
            this.cmb_PracCountry.TabIndex = 122;
            this.cmb_PracCountry.SelectedIndexChanged += new System.EventHandler(this.cmb_PracTown_SelectedIndexChanged);
            this.cmb_PracCountry.Enter += new System.EventHandler(this.cmb_PracCounty_Enter);
            // 
            // cmb_PracCounty
            // 
            this.cmb_PracCounty.EditValue = "";
            this.cmb_PracCounty.EnterMoveNextControl = true;
            this.cmb_PracCounty.Location = new System.Drawing.Point(163, 146);
            this.cmb_PracCounty.Name = "cmb_PracCounty";
            this.cmb_PracCounty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_PracCounty.Size = new System.Drawing.Size(202, 20);
            this.cmb_PracCounty.TabIndex = 120;
            this.cmb_PracCounty.SelectedIndexChanged += new System.EventHandler(this.cmb_PracCounty_SelectedIndexChanged);
            this.cmb_PracCounty.Enter += new System.EventHandler(this.cmb_PracCounty_Enter);
            // 
            // cmb_PracTown
            // 
            this.cmb_PracTown.EditValue = "";
            this.cmb_PracTown.EnterMoveNextControl = true;
            this.cmb_PracTown.Location = new System.Drawing.Point(163, 121);
            this.cmb_PracTown.Name = "cmb_PracTown";
            this.cmb_PracTown.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_PracTown.Size = new System.Drawing.Size(202, 20);
            this.cmb_PracTown.TabIndex = 119;
            this.cmb_PracTown.SelectedIndexChanged += new System.EventHandler(this.cmb_PracTown_SelectedIndexChanged);
            this.cmb_PracTown.Enter += new System.EventHandler(this.cmb_PracTown_Enter);
            // 
            // txt_PracName
            // 
            this.txt_PracName.EditValue = "";
            this.txt_PracName.EnterMoveNextControl = true;
            this.txt_PracName.Location = new System.Drawing.Point(163, 30);
            this.txt_PracName.Name = "txt_PracName";
            this.txt_PracName.Size = new System.Drawing.Size(202, 20);
            this.txt_PracName.TabIndex = 110;
            this.txt_PracName.Properties.MaxLength = 50;
            this.txt_PracName.TextChanged += new System.EventHandler(this.txt_PracName_TextChanged);
            // 
            // lbl_PracPostCode
            // 
            this.lbl_PracPostCode.AutoSize = true;
            this.lbl_PracPostCode.BackColor = System.Drawing.Color.Transparent;
            this.lbl_PracPostCode.Location = new System.Drawing.Point(43, 173);
            this.lbl_PracPostCode.Name = "lbl_PracPostCode";
            this.lbl_PracPostCode.Size = new System.Drawing.Size(56, 13);
            this.lbl_PracPostCode.TabIndex = 111;
            this.lbl_PracPostCode.Text = "Post Code";
            // 
            // lbl_Web
            // 
            this.lbl_Web.AutoSize = true;
            this.lbl_Web.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Web.Location = new System.Drawing.Point(43, 348);
            this.lbl_Web.Name = "lbl_Web";
            this.lbl_Web.Size = new System.Drawing.Size(29, 13);
            this.lbl_Web.TabIndex = 112;
            this.lbl_Web.Text = "Web";
            // 
            // lbl_EMail
            // 
            this.lbl_EMail.AutoSize = true;
            this.lbl_EMail.BackColor = System.Drawing.Color.Transparent;
            this.lbl_EMail.Location = new System.Drawing.Point(43, 323);
            this.lbl_EMail.Name = "lbl_EMail";
            this.lbl_EMail.Size = new System.Drawing.Size(35, 13);
            this.lbl_EMail.TabIndex = 107;
            this.lbl_EMail.Text = "E-Mail";
            // 
            // lbl_Mobile
            // 
            this.lbl_Mobile.AutoSize = true;
            this.lbl_Mobile.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Mobile.Location = new System.Drawing.Point(43, 298);
            this.lbl_Mobile.Name = "lbl_Mobile";
            this.lbl_Mobile.Size = new System.Drawing.Size(37, 13);
            this.lbl_Mobile.TabIndex = 108;
            this.lbl_Mobile.Text = "Mobile";
            // 
            // lbl_Fax
            // 
            this.lbl_Fax.AutoSize = true;
            this.lbl_Fax.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Fax.Location = new System.Drawing.Point(43, 273);
            this.lbl_Fax.Name = "lbl_Fax";
            this.lbl_Fax.Size = new System.Drawing.Size(25, 13);
            this.lbl_Fax.TabIndex = 109;
            this.lbl_Fax.Text = "Fax";
            // 
            // lbl_Phone2
            // 
            this.lbl_Phone2.AutoSize = true;
            this.lbl_Phone2.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Phone2.Location = new System.Drawing.Point(43, 248);
            this.lbl_Phone2.Name = "lbl_Phone2";
            this.lbl_Phone2.Size = new System.Drawing.Size(46, 13);
            this.lbl_Phone2.TabIndex = 116;
            this.lbl_Phone2.Text = "Phone 2";
            // 
            // lbl_Phone1
            // 
            this.lbl_Phone1.AutoSize = true;
            this.lbl_Phone1.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Phone1.Location = new System.Drawing.Point(43, 223);
            this.lbl_Phone1.Name = "lbl_Phone1";
            this.lbl_Phone1.Size = new System.Drawing.Size(46, 13);
            this.lbl_Phone1.TabIndex = 114;
            this.lbl_Phone1.Text = "Phone 1";
            // 
            // lbl_BusinessCountry
            // 
            this.lbl_BusinessCountry.AutoSize = true;
            this.lbl_BusinessCountry.BackColor = System.Drawing.Color.Transparent;
            this.lbl_BusinessCountry.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_BusinessCountry.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_BusinessCountry.ForeColor = System.Drawing.Color.Blue;
            this.lbl_BusinessCountry.Location = new System.Drawing.Point(43, 198);
            this.lbl_BusinessCountry.Name = "lbl_BusinessCountry";
            this.lbl_BusinessCountry.Size = new System.Drawing.Size(46, 13);
            this.lbl_BusinessCountry.TabIndex = 133;
            this.lbl_BusinessCountry.Text = "Country";
            this.lbl_BusinessCountry.Click += new System.EventHandler(this.lbl_BusinessCountry_Click);
            // 
            // lbl_PracCounty
            // 
            this.lbl_PracCounty.AutoSize = true;
            this.lbl_PracCounty.BackColor = System.Drawing.Color.Transparent;
            this.lbl_PracCounty.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_PracCounty.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_PracCounty.ForeColor = System.Drawing.Color.Blue;
            this.lbl_PracCounty.Location = new System.Drawing.Point(43, 148);
            this.lbl_PracCounty.Name = "lbl_PracCounty";
            this.lbl_PracCounty.Size = new System.Drawing.Size(42, 13);
            this.lbl_PracCounty.TabIndex = 132;
            this.lbl_PracCounty.Text = "County";
            this.lbl_PracCounty.Click += new System.EventHandler(this.lbl_PracCounty_Click);
            // 
            // lbl_PracTown
            // 
            this.lbl_PracTown.AutoSize = true;
            this.lbl_PracTown.BackColor = System.Drawing.Color.Transparent;
            this.lbl_PracTown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_PracTown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_PracTown.ForeColor = System.Drawing.Color.Blue;
            this.lbl_PracTown.Location = new System.Drawing.Point(43, 123);
            this.lbl_PracTown.Name = "lbl_PracTown";
            this.lbl_PracTown.Size = new System.Drawing.Size(56, 13);
            this.lbl_PracTown.TabIndex = 131;
            this.lbl_PracTown.Text = "Town/City";
            this.lbl_PracTown.Click += new System.EventHandler(this.lbl_PracTown_Click);
            // 
            // lbl_Address
            // 
            this.lbl_Address.AutoSize = true;
            this.lbl_Address.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Address.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_Address.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Address.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Address.Location = new System.Drawing.Point(43, 55);
            this.lbl_Address.Name = "lbl_Address";
            this.lbl_Address.Size = new System.Drawing.Size(46, 13);
            this.lbl_Address.TabIndex = 130;
            this.lbl_Address.Text = "Address";
            this.lbl_Address.Click += new System.EventHandler(this.lbl_Address_Click);
            // 
            // lbl_PracticeName
            // 
            this.lbl_PracticeName.AutoSize = true;
            this.lbl_PracticeName.BackColor = System.Drawing.Color.Transparent;
            this.lbl_PracticeName.Location = new System.Drawing.Point(43, 30);
            this.lbl_PracticeName.Name = "lbl_PracticeName";
            this.lbl_PracticeName.Size = new System.Drawing.Size(34, 13);
            this.lbl_PracticeName.TabIndex = 113;
            this.lbl_PracticeName.Text = "Name";
            // 
            // tp_ClientCodes
            // 
            this.tp_ClientCodes.Controls.Add(this.label10);
            this.tp_ClientCodes.Controls.Add(this.chk_AutoCodeGen);
            this.tp_ClientCodes.Controls.Add(this.grp_ClientLine);
            this.tp_ClientCodes.Controls.Add(this.pnl_ClientCodeGen);
            this.tp_ClientCodes.Controls.Add(this.cmb_SystemDesc);
            this.tp_ClientCodes.Controls.Add(this.spn_SystemNoChars);
            this.tp_ClientCodes.Controls.Add(this.spn_ManagerPos);
            this.tp_ClientCodes.Controls.Add(this.spn_ManagerNoChars);
            this.tp_ClientCodes.Controls.Add(this.spn_DeptPos);
            this.tp_ClientCodes.Controls.Add(this.spn_DeptNoChars);
            this.tp_ClientCodes.Controls.Add(this.spn_PartnerPos);
            this.tp_ClientCodes.Controls.Add(this.spn_PartnerNoChars);
            this.tp_ClientCodes.Controls.Add(this.spn_OfficePos);
            this.tp_ClientCodes.Controls.Add(this.spn_OfficeNoChars);
            this.tp_ClientCodes.Controls.Add(this.spn_ClientPos);
            this.tp_ClientCodes.Controls.Add(this.spn_ClientNoChars);
            this.tp_ClientCodes.Controls.Add(this.lbl_ClientCodeHead2);
            this.tp_ClientCodes.Controls.Add(this.lbl_ClientCodeHead1);
            this.tp_ClientCodes.Controls.Add(this.lbl_Manager);
            this.tp_ClientCodes.Controls.Add(this.lbl_Department);
            this.tp_ClientCodes.Controls.Add(this.lbl_Partner);
            this.tp_ClientCodes.Controls.Add(this.lbl_Office);
            this.tp_ClientCodes.Controls.Add(this.lbl_ClientName);
            this.tp_ClientCodes.Controls.Add(this.grp_ClientLine1);
            this.tp_ClientCodes.Controls.Add(this.label3);
            this.tp_ClientCodes.Controls.Add(this.groupBox2);
            this.tp_ClientCodes.Name = "tp_ClientCodes";
            this.tp_ClientCodes.Size = new System.Drawing.Size(428, 489);
            this.tp_ClientCodes.Text = "Client Codes";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(29, 31);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(160, 13);
            this.label10.TabIndex = 144;
            this.label10.Text = "Use &Automatic Code Generation";
            // 
            // chk_AutoCodeGen
            // 
            this.chk_AutoCodeGen.AutoSize = true;
            this.chk_AutoCodeGen.Location = new System.Drawing.Point(207, 32);
            this.chk_AutoCodeGen.Name = "chk_AutoCodeGen";
            this.chk_AutoCodeGen.Size = new System.Drawing.Size(15, 14);
            this.chk_AutoCodeGen.TabIndex = 143;
            this.chk_AutoCodeGen.UseVisualStyleBackColor = true;
            this.chk_AutoCodeGen.CheckedChanged += new System.EventHandler(this.chk_AutoCodeGen_Click);
            // 
            // grp_ClientLine
            // 
            this.grp_ClientLine.Location = new System.Drawing.Point(30, 251);
            this.grp_ClientLine.Name = "grp_ClientLine";
            this.grp_ClientLine.Size = new System.Drawing.Size(392, 3);
            this.grp_ClientLine.TabIndex = 142;
            this.grp_ClientLine.TabStop = false;
            // 
            // pnl_ClientCodeGen
            // 
            this.pnl_ClientCodeGen.Controls.Add(this.label16);
            this.pnl_ClientCodeGen.Controls.Add(this.label15);
            this.pnl_ClientCodeGen.Controls.Add(this.lbl_ClientCodeGen);
            this.pnl_ClientCodeGen.Controls.Add(this.label14);
            this.pnl_ClientCodeGen.Controls.Add(this.label5);
            this.pnl_ClientCodeGen.Controls.Add(this.label13);
            this.pnl_ClientCodeGen.Controls.Add(this.label6);
            this.pnl_ClientCodeGen.Controls.Add(this.label12);
            this.pnl_ClientCodeGen.Controls.Add(this.label7);
            this.pnl_ClientCodeGen.Controls.Add(this.label11);
            this.pnl_ClientCodeGen.Controls.Add(this.label8);
            this.pnl_ClientCodeGen.Controls.Add(this.label9);
            this.pnl_ClientCodeGen.Location = new System.Drawing.Point(28, 256);
            this.pnl_ClientCodeGen.Name = "pnl_ClientCodeGen";
            this.pnl_ClientCodeGen.Size = new System.Drawing.Size(392, 166);
            this.pnl_ClientCodeGen.TabIndex = 141;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Location = new System.Drawing.Point(15, 9);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(47, 13);
            this.label16.TabIndex = 138;
            this.label16.Text = "Example";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Location = new System.Drawing.Point(15, 137);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(49, 13);
            this.label15.TabIndex = 137;
            this.label15.Text = "Manager";
            // 
            // lbl_ClientCodeGen
            // 
            this.lbl_ClientCodeGen.BackColor = System.Drawing.Color.Transparent;
            this.lbl_ClientCodeGen.Location = new System.Drawing.Point(187, 9);
            this.lbl_ClientCodeGen.Name = "lbl_ClientCodeGen";
            this.lbl_ClientCodeGen.Size = new System.Drawing.Size(177, 13);
            this.lbl_ClientCodeGen.TabIndex = 138;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(15, 109);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(64, 13);
            this.label14.TabIndex = 136;
            this.label14.Text = "Department";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(187, 137);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 13);
            this.label5.TabIndex = 137;
            this.label5.Text = "Pat Morgan";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(15, 82);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(43, 13);
            this.label13.TabIndex = 135;
            this.label13.Text = "Partner";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(187, 109);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(92, 13);
            this.label6.TabIndex = 136;
            this.label6.Text = "Audit Department";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(15, 54);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(36, 13);
            this.label12.TabIndex = 134;
            this.label12.Text = "Office";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(187, 82);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(83, 13);
            this.label7.TabIndex = 135;
            this.label7.Text = "Chris Avery";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(15, 31);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(64, 13);
            this.label11.TabIndex = 133;
            this.label11.Text = "Client Name";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(187, 54);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(36, 13);
            this.label8.TabIndex = 134;
            this.label8.Text = "Dublin";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(187, 31);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(52, 13);
            this.label9.TabIndex = 133;
            this.label9.Text = "John Doe";
            // 
            // cmb_SystemDesc
            // 
            this.cmb_SystemDesc.EditValue = "";
            this.cmb_SystemDesc.EnterMoveNextControl = true;
            this.cmb_SystemDesc.Location = new System.Drawing.Point(28, 230);
            this.cmb_SystemDesc.Name = "cmb_SystemDesc";
            this.cmb_SystemDesc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_SystemDesc.Properties.Items.AddRange(new object[] {
            "System Unique Number",
            "Code Unique Number"});
            this.cmb_SystemDesc.Size = new System.Drawing.Size(134, 20);
            this.cmb_SystemDesc.TabIndex = 140;
            this.cmb_SystemDesc.Validated += new System.EventHandler(this.ControlChange);
            // 
            // spn_SystemNoChars
            // 
            this.spn_SystemNoChars.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spn_SystemNoChars.Location = new System.Drawing.Point(188, 230);
            this.spn_SystemNoChars.Name = "spn_SystemNoChars";
            this.spn_SystemNoChars.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spn_SystemNoChars.Properties.IsFloatValue = false;
            this.spn_SystemNoChars.Properties.Mask.EditMask = "N00";
            this.spn_SystemNoChars.Properties.MaxLength = 1;
            this.spn_SystemNoChars.Properties.MaxValue = new decimal(new int[] { 9, 0, 0, 0 });
            this.spn_SystemNoChars.Size = new System.Drawing.Size(51, 20);
            this.spn_SystemNoChars.TabIndex = 139;
            this.spn_SystemNoChars.Validating += new System.ComponentModel.CancelEventHandler(this.spn_ClientNoChars_Validating);
            this.spn_SystemNoChars.TextChanged += new System.EventHandler(this.spn_ClientNoChars_TextChanged);
            // 
            // spn_ManagerPos
            // 
            this.spn_ManagerPos.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spn_ManagerPos.Location = new System.Drawing.Point(291, 204);
            this.spn_ManagerPos.Name = "spn_ManagerPos";
            this.spn_ManagerPos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spn_ManagerPos.Properties.IsFloatValue = false;
            this.spn_ManagerPos.Properties.Mask.EditMask = "N00";
            this.spn_ManagerPos.Properties.MaxLength = 1;
            this.spn_ManagerPos.Properties.MaxValue = new decimal(new int[] { 9, 0, 0, 0 });
            this.spn_ManagerPos.Size = new System.Drawing.Size(51, 20);
            this.spn_ManagerPos.TabIndex = 138;
            this.spn_ManagerPos.Validating += new System.ComponentModel.CancelEventHandler(this.spn_ClientPos_Validating);
            this.spn_ManagerPos.TextChanged += new System.EventHandler(this.spn_ClientPos_TextChanged);
            // 
            // spn_ManagerNoChars
            // 
            this.spn_ManagerNoChars.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spn_ManagerNoChars.Location = new System.Drawing.Point(188, 204);
            this.spn_ManagerNoChars.Name = "spn_ManagerNoChars";
            this.spn_ManagerNoChars.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spn_ManagerNoChars.Properties.IsFloatValue = false;
            this.spn_ManagerNoChars.Properties.Mask.EditMask = "N00";
            this.spn_ManagerNoChars.Properties.MaxLength = 1;
            this.spn_ManagerNoChars.Properties.MaxValue = new decimal(new int[] { 9, 0, 0, 0 });
            this.spn_ManagerNoChars.Size = new System.Drawing.Size(51, 20);
            this.spn_ManagerNoChars.TabIndex = 137;
            this.spn_ManagerNoChars.Validating += new System.ComponentModel.CancelEventHandler(this.spn_ClientNoChars_Validating);
            this.spn_ManagerNoChars.TextChanged += new System.EventHandler(this.spn_ClientNoChars_TextChanged);
            // 
            // spn_DeptPos
            // 
            this.spn_DeptPos.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spn_DeptPos.Location = new System.Drawing.Point(291, 177);
            this.spn_DeptPos.Name = "spn_DeptPos";
            this.spn_DeptPos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spn_DeptPos.Properties.IsFloatValue = false;
            this.spn_DeptPos.Properties.Mask.EditMask = "N00";
            this.spn_DeptPos.Properties.MaxLength = 1;
            this.spn_DeptPos.Properties.MaxValue = new decimal(new int[] { 9, 0, 0, 0 });
            this.spn_DeptPos.Size = new System.Drawing.Size(51, 20);
            this.spn_DeptPos.TabIndex = 136;
            this.spn_DeptPos.Validating += new System.ComponentModel.CancelEventHandler(this.spn_ClientPos_Validating);
            this.spn_DeptPos.TextChanged += new System.EventHandler(this.spn_ClientPos_TextChanged);
            // 
            // spn_DeptNoChars
            // 
            this.spn_DeptNoChars.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spn_DeptNoChars.Location = new System.Drawing.Point(188, 177);
            this.spn_DeptNoChars.Name = "spn_DeptNoChars";
            this.spn_DeptNoChars.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spn_DeptNoChars.Properties.IsFloatValue = false;
            this.spn_DeptNoChars.Properties.Mask.EditMask = "N00";
            this.spn_DeptNoChars.Properties.MaxLength = 1;
            this.spn_DeptNoChars.Properties.MaxValue = new decimal(new int[] { 9, 0, 0, 0 });
            this.spn_DeptNoChars.Size = new System.Drawing.Size(51, 20);
            this.spn_DeptNoChars.TabIndex = 135;
            this.spn_DeptNoChars.Validating += new System.ComponentModel.CancelEventHandler(this.spn_ClientNoChars_Validating);
            this.spn_DeptNoChars.TextChanged += new System.EventHandler(this.spn_ClientNoChars_TextChanged);
            // 
            // spn_PartnerPos
            // 
            this.spn_PartnerPos.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spn_PartnerPos.Location = new System.Drawing.Point(291, 150);
            this.spn_PartnerPos.Name = "spn_PartnerPos";
            this.spn_PartnerPos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spn_PartnerPos.Properties.IsFloatValue = false;
            this.spn_PartnerPos.Properties.Mask.EditMask = "N00";
            this.spn_PartnerPos.Properties.MaxLength = 1;
            this.spn_PartnerPos.Properties.MaxValue = new decimal(new int[] { 9, 0, 0, 0 });
            this.spn_PartnerPos.Size = new System.Drawing.Size(51, 20);
            this.spn_PartnerPos.TabIndex = 134;
            this.spn_PartnerPos.Validating += new System.ComponentModel.CancelEventHandler(this.spn_ClientPos_Validating);
            this.spn_PartnerPos.TextChanged += new System.EventHandler(this.spn_ClientPos_TextChanged);
            // 
            // spn_PartnerNoChars
            // 
            this.spn_PartnerNoChars.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spn_PartnerNoChars.Location = new System.Drawing.Point(188, 150);
            this.spn_PartnerNoChars.Name = "spn_PartnerNoChars";
            this.spn_PartnerNoChars.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spn_PartnerNoChars.Properties.IsFloatValue = false;
            this.spn_PartnerNoChars.Properties.Mask.EditMask = "N00";
            this.spn_PartnerNoChars.Properties.MaxLength = 1;
            this.spn_PartnerNoChars.Properties.MaxValue = new decimal(new int[] { 9, 0, 0, 0 });
            this.spn_PartnerNoChars.Size = new System.Drawing.Size(51, 20);
            this.spn_PartnerNoChars.TabIndex = 133;
            this.spn_PartnerNoChars.Validating += new System.ComponentModel.CancelEventHandler(this.spn_ClientNoChars_Validating);
            this.spn_PartnerNoChars.TextChanged += new System.EventHandler(this.spn_ClientNoChars_TextChanged);
            // 
            // spn_OfficePos
            // 
            this.spn_OfficePos.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spn_OfficePos.Location = new System.Drawing.Point(291, 124);
            this.spn_OfficePos.Name = "spn_OfficePos";
            this.spn_OfficePos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spn_OfficePos.Properties.IsFloatValue = false;
            this.spn_OfficePos.Properties.Mask.EditMask = "N00";
            this.spn_OfficePos.Properties.MaxLength = 1;
            this.spn_OfficePos.Properties.MaxValue = new decimal(new int[] { 9, 0, 0, 0 });
            this.spn_OfficePos.Size = new System.Drawing.Size(51, 20);
            this.spn_OfficePos.TabIndex = 132;
            this.spn_OfficePos.Validating += new System.ComponentModel.CancelEventHandler(this.spn_ClientPos_Validating);
            this.spn_OfficePos.TextChanged += new System.EventHandler(this.spn_ClientPos_TextChanged);
            // 
            // spn_OfficeNoChars
            // 
            this.spn_OfficeNoChars.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spn_OfficeNoChars.Location = new System.Drawing.Point(188, 124);
            this.spn_OfficeNoChars.Name = "spn_OfficeNoChars";
            this.spn_OfficeNoChars.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spn_OfficeNoChars.Properties.IsFloatValue = false;
            this.spn_OfficeNoChars.Properties.Mask.EditMask = "N00";
            this.spn_OfficeNoChars.Properties.MaxLength = 1;
            this.spn_OfficeNoChars.Properties.MaxValue = new decimal(new int[] { 9, 0, 0, 0 });
            this.spn_OfficeNoChars.Size = new System.Drawing.Size(51, 20);
            this.spn_OfficeNoChars.TabIndex = 131;
            this.spn_OfficeNoChars.Validating += new System.ComponentModel.CancelEventHandler(this.spn_ClientNoChars_Validating);
            this.spn_OfficeNoChars.TextChanged += new System.EventHandler(this.spn_ClientNoChars_TextChanged);
            // 
            // spn_ClientPos
            // 
            this.spn_ClientPos.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spn_ClientPos.Location = new System.Drawing.Point(291, 97);
            this.spn_ClientPos.Name = "spn_ClientPos";
            this.spn_ClientPos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spn_ClientPos.Properties.IsFloatValue = false;
            this.spn_ClientPos.Properties.Mask.EditMask = "N00";
            this.spn_ClientPos.Properties.MaxLength = 1;
            this.spn_ClientPos.Properties.MaxValue = new decimal(new int[] { 9, 0, 0, 0 });
            this.spn_ClientPos.Size = new System.Drawing.Size(51, 20);
            this.spn_ClientPos.TabIndex = 130;
            this.spn_ClientPos.Validating += new System.ComponentModel.CancelEventHandler(this.spn_ClientPos_Validating);
            this.spn_ClientPos.TextChanged += new System.EventHandler(this.spn_ClientPos_TextChanged);
            // 
            // spn_ClientNoChars
            // 
            this.spn_ClientNoChars.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spn_ClientNoChars.Location = new System.Drawing.Point(188, 97);
            this.spn_ClientNoChars.Name = "spn_ClientNoChars";
            this.spn_ClientNoChars.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spn_ClientNoChars.Properties.IsFloatValue = false;
            this.spn_ClientNoChars.Properties.Mask.EditMask = "N00";
            this.spn_ClientNoChars.Properties.MaxLength = 1;
            this.spn_ClientNoChars.Properties.MaxValue = new decimal(new int[] { 9, 0, 0, 0 });
            this.spn_ClientNoChars.Size = new System.Drawing.Size(51, 20);
            this.spn_ClientNoChars.TabIndex = 129;
            this.spn_ClientNoChars.Validating += new System.ComponentModel.CancelEventHandler(this.spn_ClientNoChars_Validating);
            this.spn_ClientNoChars.TextChanged += new System.EventHandler(this.spn_ClientNoChars_TextChanged);
            // 
            // lbl_ClientCodeHead2
            // 
            this.lbl_ClientCodeHead2.AutoSize = true;
            this.lbl_ClientCodeHead2.BackColor = System.Drawing.Color.Transparent;
            this.lbl_ClientCodeHead2.Location = new System.Drawing.Point(295, 71);
            this.lbl_ClientCodeHead2.Name = "lbl_ClientCodeHead2";
            this.lbl_ClientCodeHead2.Size = new System.Drawing.Size(44, 13);
            this.lbl_ClientCodeHead2.TabIndex = 128;
            this.lbl_ClientCodeHead2.Text = "Position";
            // 
            // lbl_ClientCodeHead1
            // 
            this.lbl_ClientCodeHead1.AutoSize = true;
            this.lbl_ClientCodeHead1.BackColor = System.Drawing.Color.Transparent;
            this.lbl_ClientCodeHead1.Location = new System.Drawing.Point(185, 71);
            this.lbl_ClientCodeHead1.Name = "lbl_ClientCodeHead1";
            this.lbl_ClientCodeHead1.Size = new System.Drawing.Size(55, 13);
            this.lbl_ClientCodeHead1.TabIndex = 127;
            this.lbl_ClientCodeHead1.Text = "No. Chars";
            // 
            // lbl_Manager
            // 
            this.lbl_Manager.AutoSize = true;
            this.lbl_Manager.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Manager.Location = new System.Drawing.Point(25, 207);
            this.lbl_Manager.Name = "lbl_Manager";
            this.lbl_Manager.Size = new System.Drawing.Size(49, 13);
            this.lbl_Manager.TabIndex = 126;
            this.lbl_Manager.Text = "Manager";
            // 
            // lbl_Department
            // 
            this.lbl_Department.AutoSize = true;
            this.lbl_Department.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Department.Location = new System.Drawing.Point(25, 179);
            this.lbl_Department.Name = "lbl_Department";
            this.lbl_Department.Size = new System.Drawing.Size(64, 13);
            this.lbl_Department.TabIndex = 125;
            this.lbl_Department.Text = "Department";
            // 
            // lbl_Partner
            // 
            this.lbl_Partner.AutoSize = true;
            this.lbl_Partner.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Partner.Location = new System.Drawing.Point(25, 152);
            this.lbl_Partner.Name = "lbl_Partner";
            this.lbl_Partner.Size = new System.Drawing.Size(43, 13);
            this.lbl_Partner.TabIndex = 124;
            this.lbl_Partner.Text = "Partner";
            // 
            // lbl_Office
            // 
            this.lbl_Office.AutoSize = true;
            this.lbl_Office.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Office.Location = new System.Drawing.Point(25, 124);
            this.lbl_Office.Name = "lbl_Office";
            this.lbl_Office.Size = new System.Drawing.Size(36, 13);
            this.lbl_Office.TabIndex = 123;
            this.lbl_Office.Text = "Office";
            // 
            // lbl_ClientName
            // 
            this.lbl_ClientName.AutoSize = true;
            this.lbl_ClientName.BackColor = System.Drawing.Color.Transparent;
            this.lbl_ClientName.Location = new System.Drawing.Point(25, 95);
            this.lbl_ClientName.Name = "lbl_ClientName";
            this.lbl_ClientName.Size = new System.Drawing.Size(64, 13);
            this.lbl_ClientName.TabIndex = 122;
            this.lbl_ClientName.Text = "Client Name";
            // 
            // grp_ClientLine1
            // 
            this.grp_ClientLine1.Location = new System.Drawing.Point(30, 54);
            this.grp_ClientLine1.Name = "grp_ClientLine1";
            this.grp_ClientLine1.Size = new System.Drawing.Size(392, 3);
            this.grp_ClientLine1.TabIndex = 121;
            this.grp_ClientLine1.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(29, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 13);
            this.label3.TabIndex = 118;
            this.label3.Text = "Client Codes";
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(106, 13);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(316, 3);
            this.groupBox2.TabIndex = 119;
            this.groupBox2.TabStop = false;
            // 
            // tb_TaxDetails
            // 
            this.tb_TaxDetails.Controls.Add(this.chkReportSave);
            this.tb_TaxDetails.Controls.Add(this.label30);
            this.tb_TaxDetails.Controls.Add(this.chkChartPosition);
            this.tb_TaxDetails.Controls.Add(this.label29);
            this.tb_TaxDetails.Controls.Add(this.label28);
            this.tb_TaxDetails.Controls.Add(this.cmbExtractAccounts);
            this.tb_TaxDetails.Controls.Add(this.chk_HideEmptySection);
            this.tb_TaxDetails.Controls.Add(this.chk_HideClosedClients);
            this.tb_TaxDetails.Controls.Add(this.label27);
            this.tb_TaxDetails.Controls.Add(this.label24);
            this.tb_TaxDetails.Controls.Add(this.chk_Dept);
            this.tb_TaxDetails.Controls.Add(this.label23);
            this.tb_TaxDetails.Controls.Add(this.chk_Office);
            this.tb_TaxDetails.Controls.Add(this.label22);
            this.tb_TaxDetails.Controls.Add(this.txt_Location);
            this.tb_TaxDetails.Controls.Add(this.lbl_Location);
            this.tb_TaxDetails.Controls.Add(this.label25);
            this.tb_TaxDetails.Controls.Add(this.label20);
            this.tb_TaxDetails.Controls.Add(this.txt_CANConvRate);
            this.tb_TaxDetails.Controls.Add(this.txt_USConvRate);
            this.tb_TaxDetails.Controls.Add(this.label19);
            this.tb_TaxDetails.Controls.Add(this.txt_UKConvRate);
            this.tb_TaxDetails.Controls.Add(this.txt_ROSServerurl);
            this.tb_TaxDetails.Controls.Add(this.label18);
            this.tb_TaxDetails.Controls.Add(this.txt_PracticeTAIN);
            this.tb_TaxDetails.Controls.Add(this.label17);
            this.tb_TaxDetails.Controls.Add(this.label4);
            this.tb_TaxDetails.Controls.Add(this.groupBox3);
            this.tb_TaxDetails.Controls.Add(this.chk_OpenROSWebService);
            this.tb_TaxDetails.Controls.Add(this.label26);
            this.tb_TaxDetails.Controls.Add(this.chk_UseWebServiceF11);
            this.tb_TaxDetails.Controls.Add(this.label21);
            this.tb_TaxDetails.Controls.Add(this.chkLastyearDetails);
            this.tb_TaxDetails.Controls.Add(this.label2);
            this.tb_TaxDetails.Name = "tb_TaxDetails";
            this.tb_TaxDetails.Size = new System.Drawing.Size(428, 489);
            this.tb_TaxDetails.Text = "Tax Details";
            // 
            // chkReportSave
            // 
            this.chkReportSave.AutoSize = true;
            this.chkReportSave.Checked = true;
            this.chkReportSave.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkReportSave.Location = new System.Drawing.Point(210, 419);
            this.chkReportSave.Name = "chkReportSave";
            this.chkReportSave.Size = new System.Drawing.Size(15, 14);
            this.chkReportSave.TabIndex = 161;
            this.chkReportSave.UseVisualStyleBackColor = true;
            this.chkReportSave.Click += new System.EventHandler(this.chkReportSave_Click);
            this.chkReportSave.CheckedChanged += new System.EventHandler(this.chkReportSave_CheckedChanged);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.Location = new System.Drawing.Point(18, 420);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(144, 13);
            this.label30.TabIndex = 160;
            this.label30.Text = "Save Calculation/F11 Report";
            // 
            // chkChartPosition
            // 
            this.chkChartPosition.AutoSize = true;
            this.chkChartPosition.Location = new System.Drawing.Point(210, 393);
            this.chkChartPosition.Name = "chkChartPosition";
            this.chkChartPosition.Size = new System.Drawing.Size(15, 14);
            this.chkChartPosition.TabIndex = 159;
            this.chkChartPosition.UseVisualStyleBackColor = true;
            this.chkChartPosition.Click += new System.EventHandler(this.chkChartPosition_Click);
            this.chkChartPosition.CheckedChanged += new System.EventHandler(this.chkChartPosition_CheckedChanged);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.Location = new System.Drawing.Point(18, 394);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(135, 13);
            this.label29.TabIndex = 158;
            this.label29.Text = "Save Status Chart Position";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Location = new System.Drawing.Point(18, 253);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(116, 13);
            this.label28.TabIndex = 157;
            this.label28.Text = "Extract From Accounts";
            // 
            // cmbExtractAccounts
            // 
            this.cmbExtractAccounts.EditValue = "";
            this.cmbExtractAccounts.EnterMoveNextControl = true;
            this.cmbExtractAccounts.Location = new System.Drawing.Point(210, 249);
            this.cmbExtractAccounts.Name = "cmbExtractAccounts";
            this.cmbExtractAccounts.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbExtractAccounts.Properties.Items.AddRange(new object[] {
            "Relate Accounts Production",
            "Viztopia",
            "MELRILIX Accounts Production",
            "Bright Accounts Production"});
            this.cmbExtractAccounts.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbExtractAccounts.Size = new System.Drawing.Size(202, 20);
            this.cmbExtractAccounts.TabIndex = 156;
            this.cmbExtractAccounts.SelectedIndexChanged += new System.EventHandler(this.cmbExtractAccounts_SelectedIndexChanged);
            // 
            // chk_HideEmptySection
            // 
            this.chk_HideEmptySection.AutoSize = true;
            this.chk_HideEmptySection.Location = new System.Drawing.Point(210, 372);
            this.chk_HideEmptySection.Name = "chk_HideEmptySection";
            this.chk_HideEmptySection.Size = new System.Drawing.Size(15, 14);
            this.chk_HideEmptySection.TabIndex = 155;
            this.chk_HideEmptySection.UseVisualStyleBackColor = true;
            this.chk_HideEmptySection.Click += new System.EventHandler(this.chkLastyearDetails_Click);
            this.chk_HideEmptySection.CheckedChanged += new System.EventHandler(this.chkLastyearDetails_CheckedChanged);
            // 
            // chk_HideClosedClients
            // 
            this.chk_HideClosedClients.AutoSize = true;
            this.chk_HideClosedClients.Location = new System.Drawing.Point(210, 349);
            this.chk_HideClosedClients.Name = "chk_HideClosedClients";
            this.chk_HideClosedClients.Size = new System.Drawing.Size(15, 14);
            this.chk_HideClosedClients.TabIndex = 155;
            this.chk_HideClosedClients.UseVisualStyleBackColor = true;
            this.chk_HideClosedClients.Click += new System.EventHandler(this.chkLastyearDetails_Click);
            this.chk_HideClosedClients.CheckedChanged += new System.EventHandler(this.chkLastyearDetails_CheckedChanged);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Location = new System.Drawing.Point(18, 373);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(179, 13);
            this.label27.TabIndex = 154;
            this.label27.Text = "Hide empty sections on the Form 11";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Location = new System.Drawing.Point(18, 350);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(98, 13);
            this.label24.TabIndex = 154;
            this.label24.Text = "Hide Closed Clients";
            // 
            // chk_Dept
            // 
            this.chk_Dept.AutoSize = true;
            this.chk_Dept.Location = new System.Drawing.Point(210, 326);
            this.chk_Dept.Name = "chk_Dept";
            this.chk_Dept.Size = new System.Drawing.Size(15, 14);
            this.chk_Dept.TabIndex = 153;
            this.chk_Dept.UseVisualStyleBackColor = true;
            this.chk_Dept.Click += new System.EventHandler(this.chkLastyearDetails_Click);
            this.chk_Dept.CheckedChanged += new System.EventHandler(this.chkLastyearDetails_CheckedChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Location = new System.Drawing.Point(18, 327);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(90, 13);
            this.label23.TabIndex = 152;
            this.label23.Text = "Use Departments";
            // 
            // chk_Office
            // 
            this.chk_Office.AutoSize = true;
            this.chk_Office.Location = new System.Drawing.Point(210, 304);
            this.chk_Office.Name = "chk_Office";
            this.chk_Office.Size = new System.Drawing.Size(15, 14);
            this.chk_Office.TabIndex = 151;
            this.chk_Office.UseVisualStyleBackColor = true;
            this.chk_Office.Click += new System.EventHandler(this.chkLastyearDetails_Click);
            this.chk_Office.CheckedChanged += new System.EventHandler(this.chkLastyearDetails_CheckedChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Location = new System.Drawing.Point(18, 305);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(62, 13);
            this.label22.TabIndex = 150;
            this.label22.Text = "Use Offices";
            // 
            // txt_Location
            // 
            this.txt_Location.EditValue = "";
            this.txt_Location.Location = new System.Drawing.Point(210, 201);
            this.txt_Location.Name = "txt_Location";
            this.txt_Location.Size = new System.Drawing.Size(202, 40);
            this.txt_Location.TabIndex = 149;
            this.txt_Location.TextChanged += new System.EventHandler(this.txt_Location_TextChanged);
            // 
            // lbl_Location
            // 
            this.lbl_Location.AutoSize = true;
            this.lbl_Location.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_Location.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Underline);
            this.lbl_Location.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Location.Location = new System.Drawing.Point(18, 203);
            this.lbl_Location.Name = "lbl_Location";
            this.lbl_Location.Size = new System.Drawing.Size(91, 13);
            this.lbl_Location.TabIndex = 148;
            this.lbl_Location.Text = "Path for F11 Files";
            this.lbl_Location.Click += new System.EventHandler(this.lbl_Location_Click);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Location = new System.Drawing.Point(18, 173);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(135, 13);
            this.label25.TabIndex = 147;
            this.label25.Text = "Canadian Conversion Rate";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Location = new System.Drawing.Point(18, 144);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(103, 13);
            this.label20.TabIndex = 147;
            this.label20.Text = "US Conversion Rate";
            // 
            // txt_CANConvRate
            // 
            this.txt_CANConvRate.Location = new System.Drawing.Point(210, 170);
            this.txt_CANConvRate.Name = "txt_CANConvRate";
            this.txt_CANConvRate.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_CANConvRate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_CANConvRate.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0.000000}";
            this.txt_CANConvRate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_CANConvRate.Properties.EditFormat.FormatString = "{0:#,###,###,##0.000000}";
            this.txt_CANConvRate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_CANConvRate.Properties.Mask.EditMask = "#,###,###,##0.000000";
            this.txt_CANConvRate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_CANConvRate.Properties.Mask.PlaceHolder = ' ';
            this.txt_CANConvRate.Properties.Mask.ShowPlaceHolders = false;
            this.txt_CANConvRate.Size = new System.Drawing.Size(112, 20);
            this.txt_CANConvRate.TabIndex = 146;
            this.txt_CANConvRate.TextChanged += new System.EventHandler(this.txt_PracticeTAIN_TextChanged);
            // 
            // txt_USConvRate
            // 
            this.txt_USConvRate.Location = new System.Drawing.Point(210, 140);
            this.txt_USConvRate.Name = "txt_USConvRate";
            this.txt_USConvRate.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_USConvRate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_USConvRate.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0.000000}";
            this.txt_USConvRate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_USConvRate.Properties.EditFormat.FormatString = "{0:#,###,###,##0.000000}";
            this.txt_USConvRate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_USConvRate.Properties.Mask.EditMask = "#,###,###,##0.000000";
            this.txt_USConvRate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_USConvRate.Properties.Mask.PlaceHolder = ' ';
            this.txt_USConvRate.Properties.Mask.ShowPlaceHolders = false;
            this.txt_USConvRate.Size = new System.Drawing.Size(112, 20);
            this.txt_USConvRate.TabIndex = 146;
            this.txt_USConvRate.TextChanged += new System.EventHandler(this.txt_PracticeTAIN_TextChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Location = new System.Drawing.Point(18, 114);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(103, 13);
            this.label19.TabIndex = 145;
            this.label19.Text = "UK Conversion Rate";
            // 
            // txt_UKConvRate
            // 
            this.txt_UKConvRate.Location = new System.Drawing.Point(210, 110);
            this.txt_UKConvRate.Name = "txt_UKConvRate";
            this.txt_UKConvRate.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_UKConvRate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_UKConvRate.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0.000000}";
            this.txt_UKConvRate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_UKConvRate.Properties.EditFormat.FormatString = "{0:#,###,###,##0.000000}";
            this.txt_UKConvRate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_UKConvRate.Properties.Mask.EditMask = "#,###,###,##0.000000";
            this.txt_UKConvRate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_UKConvRate.Properties.Mask.PlaceHolder = ' ';
            this.txt_UKConvRate.Properties.Mask.ShowPlaceHolders = false;
            this.txt_UKConvRate.Size = new System.Drawing.Size(112, 20);
            this.txt_UKConvRate.TabIndex = 144;
            this.txt_UKConvRate.TextChanged += new System.EventHandler(this.txt_PracticeTAIN_TextChanged);
            // 
            // txt_ROSServerurl
            // 
            this.txt_ROSServerurl.EditValue = "";
            this.txt_ROSServerurl.EnterMoveNextControl = true;
            this.txt_ROSServerurl.Location = new System.Drawing.Point(210, 59);
            this.txt_ROSServerurl.Name = "txt_ROSServerurl";
            this.txt_ROSServerurl.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.txt_ROSServerurl.Properties.Appearance.Options.UseForeColor = true;
            this.txt_ROSServerurl.Size = new System.Drawing.Size(202, 20);
            this.txt_ROSServerurl.TabIndex = 143;
            this.txt_ROSServerurl.TextChanged += new System.EventHandler(this.txt_PracticeTAIN_TextChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Location = new System.Drawing.Point(18, 61);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(85, 13);
            this.label18.TabIndex = 142;
            this.label18.Text = "ROS Server URL";
            // 
            // txt_PracticeTAIN
            // 
            this.txt_PracticeTAIN.EditValue = "";
            this.txt_PracticeTAIN.EnterMoveNextControl = true;
            this.txt_PracticeTAIN.Location = new System.Drawing.Point(210, 33);
            this.txt_PracticeTAIN.Name = "txt_PracticeTAIN";
            this.txt_PracticeTAIN.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txt_PracticeTAIN.Properties.Appearance.Options.UseForeColor = true;
            this.txt_PracticeTAIN.Properties.MaxLength = 6;
            this.txt_PracticeTAIN.Size = new System.Drawing.Size(202, 20);
            this.txt_PracticeTAIN.TabIndex = 141;
            this.txt_PracticeTAIN.TextChanged += new System.EventHandler(this.txt_PracticeTAIN_TextChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Location = new System.Drawing.Point(18, 35);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(51, 13);
            this.label17.TabIndex = 140;
            this.label17.Text = "TAIN No.";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(18, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 13);
            this.label4.TabIndex = 138;
            this.label4.Text = "Tax Details";
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new System.Drawing.Point(99, 13);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(311, 3);
            this.groupBox3.TabIndex = 139;
            this.groupBox3.TabStop = false;
            // 
            // chk_OpenROSWebService
            // 
            this.chk_OpenROSWebService.AutoSize = true;
            this.chk_OpenROSWebService.Location = new System.Drawing.Point(210, 283);
            this.chk_OpenROSWebService.Name = "chk_OpenROSWebService";
            this.chk_OpenROSWebService.Size = new System.Drawing.Size(15, 14);
            this.chk_OpenROSWebService.TabIndex = 137;
            this.chk_OpenROSWebService.UseVisualStyleBackColor = true;
            this.chk_OpenROSWebService.Click += new System.EventHandler(this.chkLastyearDetails_Click);
            this.chk_OpenROSWebService.CheckedChanged += new System.EventHandler(this.chkLastyearDetails_CheckedChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Location = new System.Drawing.Point(18, 284);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(109, 13);
            this.label26.TabIndex = 136;
            this.label26.Text = "Open ROS Web Page";
            // 
            // chk_UseWebServiceF11
            // 
            this.chk_UseWebServiceF11.AutoSize = true;
            this.chk_UseWebServiceF11.Location = new System.Drawing.Point(411, 400);
            this.chk_UseWebServiceF11.Name = "chk_UseWebServiceF11";
            this.chk_UseWebServiceF11.Size = new System.Drawing.Size(15, 14);
            this.chk_UseWebServiceF11.TabIndex = 137;
            this.chk_UseWebServiceF11.UseVisualStyleBackColor = true;
            this.chk_UseWebServiceF11.Visible = false;
            this.chk_UseWebServiceF11.Click += new System.EventHandler(this.chkLastyearDetails_Click);
            this.chk_UseWebServiceF11.CheckedChanged += new System.EventHandler(this.chkLastyearDetails_CheckedChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Location = new System.Drawing.Point(311, 401);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(82, 13);
            this.label21.TabIndex = 136;
            this.label21.Text = "Use ROS Online";
            this.label21.Visible = false;
            // 
            // chkLastyearDetails
            // 
            this.chkLastyearDetails.AutoSize = true;
            this.chkLastyearDetails.Location = new System.Drawing.Point(210, 88);
            this.chkLastyearDetails.Name = "chkLastyearDetails";
            this.chkLastyearDetails.Size = new System.Drawing.Size(15, 14);
            this.chkLastyearDetails.TabIndex = 137;
            this.chkLastyearDetails.UseVisualStyleBackColor = true;
            this.chkLastyearDetails.Click += new System.EventHandler(this.chkLastyearDetails_Click);
            this.chkLastyearDetails.CheckedChanged += new System.EventHandler(this.chkLastyearDetails_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(18, 87);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(112, 13);
            this.label2.TabIndex = 136;
            this.label2.Text = "View Last Year Details";
            // 
            // pnl_Bottom
            // 
            this.pnl_Bottom.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.pnl_Bottom.Appearance.BackColor2 = System.Drawing.Color.FromArgb(240, 240, 240);
            this.pnl_Bottom.Appearance.Options.UseBackColor = true;
            this.pnl_Bottom.Controls.Add(this.btn_OK);
            this.pnl_Bottom.Controls.Add(this.btn_Cancel);
            this.pnl_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_Bottom.Location = new System.Drawing.Point(0, 484);
            this.pnl_Bottom.Name = "pnl_Bottom";
            this.pnl_Bottom.Size = new System.Drawing.Size(441, 40);
            this.pnl_Bottom.TabIndex = 8;
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(276, 4);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 25);
            this.btn_OK.TabIndex = 7;
            this.btn_OK.Text = "&OK";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(358, 4);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 25);
            this.btn_Cancel.TabIndex = 8;
            this.btn_Cancel.Text = "&Cancel";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // frm_Settings
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(441, 524);
            this.Controls.Add(this.pnl_Bottom);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Settings";
            this.Text = "Settings";
            this.Load += new System.EventHandler(this.frm_Settings_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frm_Settings_Closing);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tc_Settings)).EndInit();
            this.tc_Settings.ResumeLayout(false);
            this.tp_PracDetails.ResumeLayout(false);
            this.tp_PracDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PracAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PracWeb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PracEMail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PracMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PracFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PracPhone2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PracPhone1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PracPostCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_PracCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_PracCounty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_PracTown.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PracName.Properties)).EndInit();
            this.tp_ClientCodes.ResumeLayout(false);
            this.tp_ClientCodes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_ClientCodeGen)).EndInit();
            this.pnl_ClientCodeGen.ResumeLayout(false);
            this.pnl_ClientCodeGen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_SystemDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spn_SystemNoChars.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spn_ManagerPos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spn_ManagerNoChars.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spn_DeptPos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spn_DeptNoChars.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spn_PartnerPos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spn_PartnerNoChars.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spn_OfficePos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spn_OfficeNoChars.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spn_ClientPos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spn_ClientNoChars.Properties)).EndInit();
            this.tb_TaxDetails.ResumeLayout(false);
            this.tb_TaxDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbExtractAccounts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Location.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CANConvRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_USConvRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_UKConvRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ROSServerurl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PracticeTAIN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Bottom)).EndInit();
            this.pnl_Bottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
