/*
 * Sets the layout, input masks, list items and event handlers for the personal-details controls
 * and the hidden contact-change panel, routing most text fields to one shared change handler.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Net.Mail;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;


namespace Personal_TAX
{
    public partial class frmPersonalDetailsBoth2021 : frm_Master
    {
        void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPersonalDetailsBoth2021));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.dt_newdate.Properties).Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.dt_newdate.Properties).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.dt_newdate.Properties).Mask.PlaceHolder = ' ';
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.dt_newdate.Properties).Mask.ShowPlaceHolders = false;
            this.dt_newdate.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_newdate.Size = new System.Drawing.Size(216, 22);
            this.dt_newdate.TabIndex = 9;
            this.dt_newdate.EditValueChanged += new System.EventHandler(this.dt_newdate_EditValueChanged);
            this.dt_newdate.TextChanged += new System.EventHandler(this.dt_newdate_TextChanged);
            this.dt_newdate.Leave += new System.EventHandler(this.dt_newdate_Leave);
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(29, 506);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(360, 103);
            this.label8.TabIndex = 369;
            this.label8.Text = resources.GetString("label8.Text");
            // 
            // label96
            // 
            this.label96.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label96.Location = new System.Drawing.Point(29, 938);
            this.label96.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(473, 93);
            this.label96.TabIndex = 370;
            this.label96.Text = resources.GetString("label96.Text");
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(29, 1038);
            this.label18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(792, 33);
            this.label18.TabIndex = 369;
            this.label18.Text = "Note: Legislative references in this form relate to Sections of the Taxes Consolid" +
    "ation Act 1997, unless otherwise stated.";
            // 
            // label20
            // 
            this.label20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(805, 500);
            this.label20.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(11, 17);
            this.label20.TabIndex = 369;
            this.label20.Text = "If you wish to claim widowed person, or surviving civil partner, with dependent c" +
    "hild tax credit state date of death of your civil partner (DD/MM/YYYY)";
            this.label20.Visible = false;
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label97.Location = new System.Drawing.Point(29, 476);
            this.label97.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(181, 17);
            this.label97.TabIndex = 369;
            this.label97.Text = "Date of Birth (DD/MM/YYYY)";
            // 
            // txt_nochildren
            // 
            this.txt_nochildren.Location = new System.Drawing.Point(421, 433);
            this.txt_nochildren.Margin = new System.Windows.Forms.Padding(4);
            this.txt_nochildren.Name = "txt_nochildren";
            this.txt_nochildren.Properties.Mask.EditMask = "\\d{0,2}";
            this.txt_nochildren.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Regular;
            this.txt_nochildren.Properties.Mask.PlaceHolder = ' ';
            this.txt_nochildren.Properties.Mask.SaveLiteral = false;
            this.txt_nochildren.Properties.Mask.ShowPlaceHolders = false;
            this.txt_nochildren.Size = new System.Drawing.Size(216, 22);
            this.txt_nochildren.TabIndex = 10;
            this.txt_nochildren.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_incomeireland_cy_Spin);
            this.txt_nochildren.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.txt_nochildren.Leave += new System.EventHandler(this.txt_nochildren_Leave);
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label98.Location = new System.Drawing.Point(29, 441);
            this.label98.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(198, 17);
            this.label98.TabIndex = 368;
            this.label98.Text = "Number of Dependent Children";
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label99.Location = new System.Drawing.Point(29, 401);
            this.label99.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(262, 17);
            this.label99.TabIndex = 367;
            this.label99.Text = "- Date of change in status (DD/MM/YYYY)";
            // 
            // cmb_prevstatus
            // 
            this.cmb_prevstatus.EditValue = "              ";
            this.cmb_prevstatus.Location = new System.Drawing.Point(421, 361);
            this.cmb_prevstatus.Margin = new System.Windows.Forms.Padding(4);
            this.cmb_prevstatus.Name = "cmb_prevstatus";
            this.cmb_prevstatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_prevstatus.Properties.Items.AddRange(new object[] {
            "              ",
            "Single",
            "Married",
            "Married but living apart",
            "Widowed",
            "Divorced",
            "In a Civil Partnership",
            "In a Civil Partnership but living apart",
            "A former Civil Partner",
            "A surviving Civil Partner"});
            this.cmb_prevstatus.Properties.ReadOnly = true;
            this.cmb_prevstatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_prevstatus.Size = new System.Drawing.Size(216, 22);
            this.cmb_prevstatus.TabIndex = 8;
            this.cmb_prevstatus.SelectedIndexChanged += new System.EventHandler(this.cmb_prevstatus_SelectedIndexChanged);
            this.cmb_prevstatus.SelectedValueChanged += new System.EventHandler(this.cmb_prevstatus_SelectedValueChanged);
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label100.Location = new System.Drawing.Point(29, 370);
            this.label100.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(112, 17);
            this.label100.TabIndex = 366;
            this.label100.Text = "- Previous Status";
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label101.Location = new System.Drawing.Point(29, 332);
            this.label101.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(436, 17);
            this.label101.TabIndex = 365;
            this.label101.Text = "If your personal circumstances have changed in 2021 please indicate :";
            // 
            // chk_aremaintspouse
            // 
            this.chk_aremaintspouse.Enabled = false;
            this.chk_aremaintspouse.Location = new System.Drawing.Point(419, 263);
            this.chk_aremaintspouse.Margin = new System.Windows.Forms.Padding(4);
            this.chk_aremaintspouse.Name = "chk_aremaintspouse";
            this.chk_aremaintspouse.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.chk_aremaintspouse.Properties.Caption = "";
            this.chk_aremaintspouse.Size = new System.Drawing.Size(31, 19);
            this.chk_aremaintspouse.TabIndex = 7;
            this.chk_aremaintspouse.CheckedChanged += new System.EventHandler(this.chk_aremaintspouse_CheckedChanged);
            // 
            // label102
            // 
            this.label102.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label102.Location = new System.Drawing.Point(29, 265);
            this.label102.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(381, 60);
            this.label102.TabIndex = 364;
            this.label102.Text = "- If \'Married but living apart\' or \'In a Civil Partnership but living apart\' tick" +
    " the box if you are wholly or mainly maintaining your spouse/civil partner";
            // 
            // cmb_assessment
            // 
            this.cmb_assessment.Location = new System.Drawing.Point(421, 217);
            this.cmb_assessment.Margin = new System.Windows.Forms.Padding(4);
            this.cmb_assessment.Name = "cmb_assessment";
            this.cmb_assessment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_assessment.Properties.Items.AddRange(new object[] {
            "                          ",
            "Joint Assessment",
            "Separate Assessment",
            "Separate Treatment"});
            this.cmb_assessment.Properties.ReadOnly = true;
            this.cmb_assessment.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_assessment.Size = new System.Drawing.Size(216, 22);
            this.cmb_assessment.TabIndex = 6;
            this.cmb_assessment.SelectedIndexChanged += new System.EventHandler(this.cmb_assessment_SelectedIndexChanged);
            // 
            // label103
            // 
            this.label103.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label103.Location = new System.Drawing.Point(29, 217);
            this.label103.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(360, 41);
            this.label103.TabIndex = 363;
            this.label103.Text = "- If \'Married\'/\'In a Civil Partnership\', please indicate  your  basis of assessmen" +
    "t\r\n";
            // 
            // txt_agenttain
            // 
            this.txt_agenttain.Location = new System.Drawing.Point(421, 116);
            this.txt_agenttain.Margin = new System.Windows.Forms.Padding(4);
            this.txt_agenttain.Name = "txt_agenttain";
            this.txt_agenttain.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_agenttain.Properties.MaxLength = 6;
            this.txt_agenttain.Size = new System.Drawing.Size(107, 22);
            this.txt_agenttain.TabIndex = 3;
            this.txt_agenttain.SelectedIndexChanged += new System.EventHandler(this.txt_agenttain_SelectedIndexChanged);
            // 
            // cmb_status
            // 
            this.cmb_status.Location = new System.Drawing.Point(421, 184);
            this.cmb_status.Margin = new System.Windows.Forms.Padding(4);
            this.cmb_status.Name = "cmb_status";
            this.cmb_status.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_status.Properties.Items.AddRange(new object[] {
            "          ",
            "Single",
            "Married",
            "Married but living apart",
            "Widowed",
            "Divorced",
            "In a Civil Partnership",
            "In a Civil Partnership but living apart",
            "A former Civil Partner",
            "A surviving Civil Partner"});
            this.cmb_status.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_status.Size = new System.Drawing.Size(216, 22);
            this.cmb_status.TabIndex = 5;
            this.cmb_status.SelectedIndexChanged += new System.EventHandler(this.cmb_status_SelectedIndexChanged);
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label104.Location = new System.Drawing.Point(9, 192);
            this.label104.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(16, 17);
            this.label104.TabIndex = 362;
            this.label104.Text = "*";
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label105.Location = new System.Drawing.Point(29, 190);
            this.label105.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(194, 17);
            this.label105.TabIndex = 361;
            this.label105.Text = "Please indicate your civil status";
            // 
            // lbl_Name
            // 
            this.lbl_Name.AutoSize = true;
            this.lbl_Name.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Name.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_Name.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Underline);
            this.lbl_Name.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Name.Location = new System.Drawing.Point(29, 52);
            this.lbl_Name.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_Name.Name = "lbl_Name";
            this.lbl_Name.Size = new System.Drawing.Size(43, 17);
            this.lbl_Name.TabIndex = 352;
            this.lbl_Name.Text = "Name";
            this.lbl_Name.Click += new System.EventHandler(this.lbl_Name_Click);
            // 
            // panelControl10
            // 
            this.panelControl10.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;
            this.panelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl10.Controls.Add(this.label85);
            this.panelControl10.Location = new System.Drawing.Point(4, 5);
            this.panelControl10.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl10.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl10.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl10.Name = "panelControl10";
            this.panelControl10.Size = new System.Drawing.Size(851, 31);
            this.panelControl10.TabIndex = 80;
            this.panelControl10.VisibleChanged += new System.EventHandler(this.panelControl10_VisibleChanged);
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.BackColor = System.Drawing.Color.Transparent;
            this.label85.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label85.ForeColor = System.Drawing.Color.White;
            this.label85.Location = new System.Drawing.Point(4, 4);
            this.label85.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(170, 19);
            this.label85.TabIndex = 11;
            this.label85.Text = "Personal Details Self";
            // 
            // txt_Name
            // 
            this.txt_Name.Location = new System.Drawing.Point(421, 48);
            this.txt_Name.Margin = new System.Windows.Forms.Padding(4);
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.Properties.MaxLength = 100;
            this.txt_Name.Size = new System.Drawing.Size(331, 22);
            this.txt_Name.TabIndex = 1;
            this.txt_Name.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.txt_Name.Leave += new System.EventHandler(this.txt_Name_Leave);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(9, 93);
            this.label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(16, 17);
            this.label12.TabIndex = 3;
            this.label12.Text = "*";
            // 
            // lbl_PPSN
            // 
            this.lbl_PPSN.AutoSize = true;
            this.lbl_PPSN.Location = new System.Drawing.Point(29, 90);
            this.lbl_PPSN.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_PPSN.Name = "lbl_PPSN";
            this.lbl_PPSN.Size = new System.Drawing.Size(57, 17);
            this.lbl_PPSN.TabIndex = 3;
            this.lbl_PPSN.Text = "PPS No.";
            // 
            // lbl_TAIN
            // 
            this.lbl_TAIN.AutoSize = true;
            this.lbl_TAIN.Location = new System.Drawing.Point(29, 120);
            this.lbl_TAIN.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_TAIN.Name = "lbl_TAIN";
            this.lbl_TAIN.Size = new System.Drawing.Size(83, 17);
            this.lbl_TAIN.TabIndex = 4;
            this.lbl_TAIN.Text = "Agents TAIN";
            // 
            // lbl_Client_RefNo
            // 
            this.lbl_Client_RefNo.AutoSize = true;
            this.lbl_Client_RefNo.Location = new System.Drawing.Point(29, 153);
            this.lbl_Client_RefNo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_Client_RefNo.Name = "lbl_Client_RefNo";
            this.lbl_Client_RefNo.Size = new System.Drawing.Size(131, 17);
            this.lbl_Client_RefNo.TabIndex = 5;
            this.lbl_Client_RefNo.Text = "Client Reference No.";
            // 
            // txt_ppsnself
            // 
            this.txt_ppsnself.Location = new System.Drawing.Point(421, 84);
            this.txt_ppsnself.Margin = new System.Windows.Forms.Padding(4);
            this.txt_ppsnself.Name = "txt_ppsnself";
            this.txt_ppsnself.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_ppsnself.Properties.MaxLength = 9;
            this.txt_ppsnself.Size = new System.Drawing.Size(107, 22);
            this.txt_ppsnself.TabIndex = 2;
            this.txt_ppsnself.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.txt_ppsnself.Leave += new System.EventHandler(this.txt_ppsnself_Leave);
            // 
            // txt_agentref
            // 
            this.txt_agentref.Location = new System.Drawing.Point(421, 150);
            this.txt_agentref.Margin = new System.Windows.Forms.Padding(4);
            this.txt_agentref.Name = "txt_agentref";
            this.txt_agentref.Properties.MaxLength = 30;
            this.txt_agentref.Size = new System.Drawing.Size(331, 22);
            this.txt_agentref.TabIndex = 4;
            this.txt_agentref.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            // 
            // pnl_ChangeContactSelf
            // 
            this.pnl_ChangeContactSelf.Controls.Add(this.chk_IsResAddressChanged);
            this.pnl_ChangeContactSelf.Controls.Add(this.label26);
            this.pnl_ChangeContactSelf.Controls.Add(this.chk_IsAddressChanged);
            this.pnl_ChangeContactSelf.Controls.Add(this.label25);
            this.pnl_ChangeContactSelf.Controls.Add(this.lbl_More);
            this.pnl_ChangeContactSelf.Controls.Add(this.label31);
            this.pnl_ChangeContactSelf.Controls.Add(this.groupBox2);
            this.pnl_ChangeContactSelf.Controls.Add(this.label36);
            this.pnl_ChangeContactSelf.Controls.Add(this.groupBox5);
            this.pnl_ChangeContactSelf.Controls.Add(this.cmb_ResCounty);
            this.pnl_ChangeContactSelf.Controls.Add(this.txt_ResPostCode);
            this.pnl_ChangeContactSelf.Controls.Add(this.txt_ResAddress);
            this.pnl_ChangeContactSelf.Controls.Add(this.lblResCountry);
            this.pnl_ChangeContactSelf.Controls.Add(this.lblResCounty);
            this.pnl_ChangeContactSelf.Controls.Add(this.lblResTownCity);
            this.pnl_ChangeContactSelf.Controls.Add(this.lbl_ResAddress);
            this.pnl_ChangeContactSelf.Controls.Add(this.lbl_PostCode);
            this.pnl_ChangeContactSelf.Controls.Add(this.cmb_ResCountry);
            this.pnl_ChangeContactSelf.Controls.Add(this.cmb_ResTown);
            this.pnl_ChangeContactSelf.Controls.Add(this.lbl_Phone1);
            this.pnl_ChangeContactSelf.Controls.Add(this.lbl_Fax);
            this.pnl_ChangeContactSelf.Controls.Add(this.lbl_Mobile);
            this.pnl_ChangeContactSelf.Controls.Add(this.lbl_EMail);
            this.pnl_ChangeContactSelf.Controls.Add(this.lbl_Web);
            this.pnl_ChangeContactSelf.Controls.Add(this.txt_Phone1);
            this.pnl_ChangeContactSelf.Controls.Add(this.txt_Fax);
            this.pnl_ChangeContactSelf.Controls.Add(this.txt_Mobile);
            this.pnl_ChangeContactSelf.Controls.Add(this.txt_EMail);
            this.pnl_ChangeContactSelf.Controls.Add(this.txt_Web);
            this.pnl_ChangeContactSelf.Controls.Add(this.label10);
            this.pnl_ChangeContactSelf.Controls.Add(this.groupBox1);
            this.pnl_ChangeContactSelf.Controls.Add(this.cmb_BusinessCounty);
            this.pnl_ChangeContactSelf.Controls.Add(this.txt_BusinessPostCode);
            this.pnl_ChangeContactSelf.Controls.Add(this.txt_BusinessAddress);
            this.pnl_ChangeContactSelf.Controls.Add(this.lbl_BusinessCountry);
            this.pnl_ChangeContactSelf.Controls.Add(this.lbl_BusinessCounty);
            this.pnl_ChangeContactSelf.Controls.Add(this.lbl_BusinessTown);
            this.pnl_ChangeContactSelf.Controls.Add(this.lbl_BusinessAddress);
            this.pnl_ChangeContactSelf.Controls.Add(this.label11);
            this.pnl_ChangeContactSelf.Controls.Add(this.cmb_BusinessCountry);
            this.pnl_ChangeContactSelf.Controls.Add(this.cmb_BusinessTown);
            this.pnl_ChangeContactSelf.Controls.Add(this.panelControl2);
            this.pnl_ChangeContactSelf.Controls.Add(this.txt_natureoftrade);
            this.pnl_ChangeContactSelf.Controls.Add(this.label9);
            this.pnl_ChangeContactSelf.Controls.Add(this.label7);
            this.pnl_ChangeContactSelf.Controls.Add(this.label6);
            this.pnl_ChangeContactSelf.Controls.Add(this.label5);
            this.pnl_ChangeContactSelf.Controls.Add(this.label4);
            this.pnl_ChangeContactSelf.Controls.Add(this.label2);
            this.pnl_ChangeContactSelf.Location = new System.Drawing.Point(12, 2003);
            this.pnl_ChangeContactSelf.Margin = new System.Windows.Forms.Padding(4);
            this.pnl_ChangeContactSelf.Name = "pnl_ChangeContactSelf";
            this.pnl_ChangeContactSelf.Size = new System.Drawing.Size(861, 1004);
            this.pnl_ChangeContactSelf.TabIndex = 3;
            this.pnl_ChangeContactSelf.Visible = false;
            // 
            // chk_IsResAddressChanged
            // 
            this.chk_IsResAddressChanged.Location = new System.Drawing.Point(423, 67);
            this.chk_IsResAddressChanged.Margin = new System.Windows.Forms.Padding(4);
            this.chk_IsResAddressChanged.Name = "chk_IsResAddressChanged";
            this.chk_IsResAddressChanged.Properties.Caption = "";
            this.chk_IsResAddressChanged.Size = new System.Drawing.Size(28, 19);
            this.chk_IsResAddressChanged.TabIndex = 381;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(29, 71);
            this.label26.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(190, 17);
            this.label26.TabIndex = 380;
            this.label26.Text = "Change of Residential Address";
            // 
            // chk_IsAddressChanged
            // 
            this.chk_IsAddressChanged.Location = new System.Drawing.Point(423, 710);
            this.chk_IsAddressChanged.Margin = new System.Windows.Forms.Padding(4);
            this.chk_IsAddressChanged.Name = "chk_IsAddressChanged";
            this.chk_IsAddressChanged.Properties.Caption = "";
            this.chk_IsAddressChanged.Size = new System.Drawing.Size(28, 19);
            this.chk_IsAddressChanged.TabIndex = 379;
            this.chk_IsAddressChanged.CheckedChanged += new System.EventHandler(this.chk_IsAddressChanged_CheckedChanged);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(29, 714);
            this.label25.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(178, 17);
            this.label25.TabIndex = 378;
            this.label25.Text = "Change of Business Address";
            // 
            // lbl_More
            // 
            this.lbl_More.AutoSize = true;
            this.lbl_More.BackColor = System.Drawing.Color.Transparent;
            this.lbl_More.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_More.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_More.ForeColor = System.Drawing.Color.Blue;
            this.lbl_More.Location = new System.Drawing.Point(29, 530);
            this.lbl_More.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_More.Name = "lbl_More";
            this.lbl_More.Size = new System.Drawing.Size(54, 17);
            this.lbl_More.TabIndex = 376;
            this.lbl_More.Text = "More....";
            this.lbl_More.Click += new System.EventHandler(this.lbl_More_Click);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.Location = new System.Drawing.Point(29, 347);
            this.label31.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(172, 17);
            this.label31.TabIndex = 375;
            this.label31.Text = "Phone/Fax/E-Mail/Web";
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(225, 354);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox2.Size = new System.Drawing.Size(560, 4);
            this.groupBox2.TabIndex = 374;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "1";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.Location = new System.Drawing.Point(29, 39);
            this.label36.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(64, 17);
            this.label36.TabIndex = 373;
            this.label36.Text = "Address";
            // 
            // groupBox5
            // 
            this.groupBox5.Location = new System.Drawing.Point(100, 48);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox5.Size = new System.Drawing.Size(687, 4);
            this.groupBox5.TabIndex = 372;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "1";
            // 
            // cmb_ResCounty
            // 
            this.cmb_ResCounty.Location = new System.Drawing.Point(425, 256);
            this.cmb_ResCounty.Margin = new System.Windows.Forms.Padding(4);
            this.cmb_ResCounty.Name = "cmb_ResCounty";
            this.cmb_ResCounty.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cmb_ResCounty.Properties.Appearance.Options.UseFont = true;
            this.cmb_ResCounty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_ResCounty.Size = new System.Drawing.Size(331, 22);
            this.cmb_ResCounty.TabIndex = 3;
            this.cmb_ResCounty.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            // 
            // txt_ResPostCode
            // 
            this.txt_ResPostCode.EditValue = "";
            this.txt_ResPostCode.Location = new System.Drawing.Point(425, 285);
            this.txt_ResPostCode.Margin = new System.Windows.Forms.Padding(4);
            this.txt_ResPostCode.Name = "txt_ResPostCode";
            this.txt_ResPostCode.Size = new System.Drawing.Size(331, 22);
            this.txt_ResPostCode.TabIndex = 4;
            this.txt_ResPostCode.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            // 
            // txt_ResAddress
            // 
            this.txt_ResAddress.EditValue = "";
            this.txt_ResAddress.Location = new System.Drawing.Point(425, 110);
            this.txt_ResAddress.Margin = new System.Windows.Forms.Padding(4);
            this.txt_ResAddress.Name = "txt_ResAddress";
            this.txt_ResAddress.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt_ResAddress.Properties.WordWrap = false;
            this.txt_ResAddress.Properties.Enter += new System.EventHandler(this.txt_ResAddress_Properties_Enter);
            this.txt_ResAddress.Size = new System.Drawing.Size(331, 114);
            this.txt_ResAddress.TabIndex = 1;
            this.txt_ResAddress.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            // 
            // lblResCountry
            // 
            this.lblResCountry.AutoSize = true;
            this.lblResCountry.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblResCountry.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Underline);
            this.lblResCountry.ForeColor = System.Drawing.Color.Blue;
            this.lblResCountry.Location = new System.Drawing.Point(29, 319);
            this.lblResCountry.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblResCountry.Name = "lblResCountry";
            this.lblResCountry.Size = new System.Drawing.Size(59, 17);
            this.lblResCountry.TabIndex = 370;
            this.lblResCountry.TabStop = true;
            this.lblResCountry.Text = "Country";
            this.lblResCountry.Click += new System.EventHandler(this.lblResCountry_Click);
            // 
            // lblResCounty
            // 
            this.lblResCounty.AutoSize = true;
            this.lblResCounty.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblResCounty.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Underline);
            this.lblResCounty.ForeColor = System.Drawing.Color.Blue;
            this.lblResCounty.Location = new System.Drawing.Point(29, 260);
            this.lblResCounty.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblResCounty.Name = "lblResCounty";
            this.lblResCounty.Size = new System.Drawing.Size(54, 17);
            this.lblResCounty.TabIndex = 369;
            this.lblResCounty.TabStop = true;
            this.lblResCounty.Text = "County";
            this.lblResCounty.Click += new System.EventHandler(this.lblResCounty_Click);
            // 
            // lblResTownCity
            // 
            this.lblResTownCity.AutoSize = true;
            this.lblResTownCity.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblResTownCity.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Underline);
            this.lblResTownCity.ForeColor = System.Drawing.Color.Blue;
            this.lblResTownCity.Location = new System.Drawing.Point(29, 231);
            this.lblResTownCity.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblResTownCity.Name = "lblResTownCity";
            this.lblResTownCity.Size = new System.Drawing.Size(71, 17);
            this.lblResTownCity.TabIndex = 367;
            this.lblResTownCity.TabStop = true;
            this.lblResTownCity.Text = "Town/City";
            this.lblResTownCity.Click += new System.EventHandler(this.lblTownCity_Click);
            // 
            // lbl_ResAddress
            // 
            this.lbl_ResAddress.AutoSize = true;
            this.lbl_ResAddress.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_ResAddress.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Underline);
            this.lbl_ResAddress.ForeColor = System.Drawing.Color.Blue;
            this.lbl_ResAddress.Location = new System.Drawing.Point(29, 112);
            this.lbl_ResAddress.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_ResAddress.Name = "lbl_ResAddress";
            this.lbl_ResAddress.Size = new System.Drawing.Size(56, 17);
            this.lbl_ResAddress.TabIndex = 365;
            this.lbl_ResAddress.TabStop = true;
            this.lbl_ResAddress.Text = "Address";
            this.lbl_ResAddress.Click += new System.EventHandler(this.lbl_ResAddress_Click);
            // 
            // lbl_PostCode
            // 
            this.lbl_PostCode.Location = new System.Drawing.Point(29, 289);
            this.lbl_PostCode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_PostCode.Name = "lbl_PostCode";
            this.lbl_PostCode.Size = new System.Drawing.Size(75, 24);
            this.lbl_PostCode.TabIndex = 371;
            this.lbl_PostCode.Text = "Post Code";
            // 
            // cmb_ResCountry
            // 
            this.cmb_ResCountry.Location = new System.Drawing.Point(425, 315);
            this.cmb_ResCountry.Margin = new System.Windows.Forms.Padding(4);
            this.cmb_ResCountry.Name = "cmb_ResCountry";
            this.cmb_ResCountry.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cmb_ResCountry.Properties.Appearance.Options.UseFont = true;
            this.cmb_ResCountry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_ResCountry.Size = new System.Drawing.Size(331, 22);
            this.cmb_ResCountry.TabIndex = 5;
            this.cmb_ResCountry.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            // 
            // cmb_ResTown
            // 
            this.cmb_ResTown.Location = new System.Drawing.Point(425, 228);
            this.cmb_ResTown.Margin = new System.Windows.Forms.Padding(4);
            this.cmb_ResTown.Name = "cmb_ResTown";
            this.cmb_ResTown.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cmb_ResTown.Properties.Appearance.Options.UseFont = true;
            this.cmb_ResTown.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_ResTown.Size = new System.Drawing.Size(331, 22);
            this.cmb_ResTown.TabIndex = 2;
            this.cmb_ResTown.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            // 
            // lbl_Phone1
            // 
            this.lbl_Phone1.AutoSize = true;
            this.lbl_Phone1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_Phone1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Phone1.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Phone1.Location = new System.Drawing.Point(29, 378);
            this.lbl_Phone1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_Phone1.Name = "lbl_Phone1";
            this.lbl_Phone1.Size = new System.Drawing.Size(47, 17);
            this.lbl_Phone1.TabIndex = 362;
            this.lbl_Phone1.Text = "Phone";
            this.lbl_Phone1.Click += new System.EventHandler(this.lbl_Phone1_Click);
            // 
            // lbl_Fax
            // 
            this.lbl_Fax.AutoSize = true;
            this.lbl_Fax.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_Fax.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Fax.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Fax.Location = new System.Drawing.Point(29, 408);
            this.lbl_Fax.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_Fax.Name = "lbl_Fax";
            this.lbl_Fax.Size = new System.Drawing.Size(30, 17);
            this.lbl_Fax.TabIndex = 363;
            this.lbl_Fax.Text = "Fax";
            this.lbl_Fax.Click += new System.EventHandler(this.lbl_Fax_Click);
            // 
            // lbl_Mobile
            // 
            this.lbl_Mobile.AutoSize = true;
            this.lbl_Mobile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_Mobile.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Mobile.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Mobile.Location = new System.Drawing.Point(29, 438);
            this.lbl_Mobile.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_Mobile.Name = "lbl_Mobile";
            this.lbl_Mobile.Size = new System.Drawing.Size(45, 17);
            this.lbl_Mobile.TabIndex = 364;
            this.lbl_Mobile.Text = "Mobile";
            this.lbl_Mobile.Click += new System.EventHandler(this.lbl_Mobile_Click);
            // 
            // lbl_EMail
            // 
            this.lbl_EMail.AutoSize = true;
            this.lbl_EMail.Location = new System.Drawing.Point(29, 468);
            this.lbl_EMail.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_EMail.Name = "lbl_EMail";
            this.lbl_EMail.Size = new System.Drawing.Size(42, 17);
            this.lbl_EMail.TabIndex = 366;
            this.lbl_EMail.Text = "E-Mail";
            // 
            // lbl_Web
            // 
            this.lbl_Web.AutoSize = true;
            this.lbl_Web.Location = new System.Drawing.Point(29, 497);
            this.lbl_Web.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_Web.Name = "lbl_Web";
            this.lbl_Web.Size = new System.Drawing.Size(37, 17);
            this.lbl_Web.TabIndex = 368;
            this.lbl_Web.Text = "Web";
            // 
            // txt_Phone1
            // 
            this.txt_Phone1.EditValue = "";
            this.txt_Phone1.Location = new System.Drawing.Point(425, 374);
            this.txt_Phone1.Margin = new System.Windows.Forms.Padding(4);
            this.txt_Phone1.Name = "txt_Phone1";
            this.txt_Phone1.Size = new System.Drawing.Size(331, 22);
            this.txt_Phone1.TabIndex = 6;
            this.txt_Phone1.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.txt_Phone1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Phone1_KeyPress);
            // 
            // txt_Fax
            // 
            this.txt_Fax.EditValue = "";
            this.txt_Fax.Location = new System.Drawing.Point(425, 404);
            this.txt_Fax.Margin = new System.Windows.Forms.Padding(4);
            this.txt_Fax.Name = "txt_Fax";
            this.txt_Fax.Size = new System.Drawing.Size(331, 22);
            this.txt_Fax.TabIndex = 7;
            this.txt_Fax.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            // 
            // txt_Mobile
            // 
            this.txt_Mobile.EditValue = "";
            this.txt_Mobile.Location = new System.Drawing.Point(425, 434);
            this.txt_Mobile.Margin = new System.Windows.Forms.Padding(4);
            this.txt_Mobile.Name = "txt_Mobile";
            this.txt_Mobile.Size = new System.Drawing.Size(331, 22);
            this.txt_Mobile.TabIndex = 8;
            this.txt_Mobile.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.txt_Mobile.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Mobile_KeyPress);
            this.txt_Mobile.Leave += new System.EventHandler(this.txt_Mobile_Leave);
            // 
            // txt_EMail
            // 
            this.txt_EMail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txt_EMail.EditValue = "";
            this.txt_EMail.Location = new System.Drawing.Point(425, 464);
            this.txt_EMail.Margin = new System.Windows.Forms.Padding(4);
            this.txt_EMail.Name = "txt_EMail";
            this.txt_EMail.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_EMail.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.txt_EMail.Properties.Appearance.Options.UseFont = true;
            this.txt_EMail.Properties.Appearance.Options.UseForeColor = true;
            this.txt_EMail.Size = new System.Drawing.Size(331, 24);
            this.txt_EMail.TabIndex = 9;
            this.txt_EMail.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.txt_EMail.Leave += new System.EventHandler(this.txt_EMail_Leave);
            // 
            // txt_Web
            // 
            this.txt_Web.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txt_Web.EditValue = "";
            this.txt_Web.Location = new System.Drawing.Point(425, 494);
            this.txt_Web.Margin = new System.Windows.Forms.Padding(4);
            this.txt_Web.Name = "txt_Web";
            this.txt_Web.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Web.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.txt_Web.Properties.Appearance.Options.UseFont = true;
            this.txt_Web.Properties.Appearance.Options.UseForeColor = true;
            this.txt_Web.Size = new System.Drawing.Size(331, 24);
            this.txt_Web.TabIndex = 10;
            this.txt_Web.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(29, 741);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(64, 17);
            this.label10.TabIndex = 161;
            this.label10.Text = "Address";
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(107, 751);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox1.Size = new System.Drawing.Size(649, 4);
            this.groupBox1.TabIndex = 160;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "1";
            // 
            // cmb_BusinessCounty
            // 
            this.cmb_BusinessCounty.Location = new System.Drawing.Point(427, 915);
            this.cmb_BusinessCounty.Margin = new System.Windows.Forms.Padding(4);
            this.cmb_BusinessCounty.Name = "cmb_BusinessCounty";
            this.cmb_BusinessCounty.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cmb_BusinessCounty.Properties.Appearance.Options.UseFont = true;
            this.cmb_BusinessCounty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_BusinessCounty.Size = new System.Drawing.Size(331, 22);
            this.cmb_BusinessCounty.TabIndex = 14;
            this.cmb_BusinessCounty.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            // 
            // txt_BusinessPostCode
            // 
            this.txt_BusinessPostCode.EditValue = "";
            this.txt_BusinessPostCode.Location = new System.Drawing.Point(427, 944);
            this.txt_BusinessPostCode.Margin = new System.Windows.Forms.Padding(4);
            this.txt_BusinessPostCode.Name = "txt_BusinessPostCode";
            this.txt_BusinessPostCode.Size = new System.Drawing.Size(331, 22);
            this.txt_BusinessPostCode.TabIndex = 15;
            this.txt_BusinessPostCode.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            // 
            // txt_BusinessAddress
            // 
            this.txt_BusinessAddress.EditValue = "";
            this.txt_BusinessAddress.Location = new System.Drawing.Point(427, 769);
            this.txt_BusinessAddress.Margin = new System.Windows.Forms.Padding(4);
            this.txt_BusinessAddress.Name = "txt_BusinessAddress";
            this.txt_BusinessAddress.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt_BusinessAddress.Properties.WordWrap = false;
            this.txt_BusinessAddress.Properties.Enter += new System.EventHandler(this.txt_BusinessAddress_Properties_Enter);
            this.txt_BusinessAddress.Size = new System.Drawing.Size(331, 114);
            this.txt_BusinessAddress.TabIndex = 12;
            this.txt_BusinessAddress.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.txt_BusinessAddress.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_BusinessAddress_KeyUp);
            // 
            // lbl_BusinessCountry
            // 
            this.lbl_BusinessCountry.AutoSize = true;
            this.lbl_BusinessCountry.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_BusinessCountry.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Underline);
            this.lbl_BusinessCountry.ForeColor = System.Drawing.Color.Blue;
            this.lbl_BusinessCountry.Location = new System.Drawing.Point(29, 976);
            this.lbl_BusinessCountry.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_BusinessCountry.Name = "lbl_BusinessCountry";
            this.lbl_BusinessCountry.Size = new System.Drawing.Size(59, 17);
            this.lbl_BusinessCountry.TabIndex = 158;
            this.lbl_BusinessCountry.TabStop = true;
            this.lbl_BusinessCountry.Text = "Country";
            this.lbl_BusinessCountry.Click += new System.EventHandler(this.lbl_BusinessCountry_Click);
            // 
            // lbl_BusinessCounty
            // 
            this.lbl_BusinessCounty.AutoSize = true;
            this.lbl_BusinessCounty.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_BusinessCounty.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Underline);
            this.lbl_BusinessCounty.ForeColor = System.Drawing.Color.Blue;
            this.lbl_BusinessCounty.Location = new System.Drawing.Point(29, 917);
            this.lbl_BusinessCounty.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_BusinessCounty.Name = "lbl_BusinessCounty";
            this.lbl_BusinessCounty.Size = new System.Drawing.Size(54, 17);
            this.lbl_BusinessCounty.TabIndex = 157;
            this.lbl_BusinessCounty.TabStop = true;
            this.lbl_BusinessCounty.Text = "County";
            this.lbl_BusinessCounty.Click += new System.EventHandler(this.lbl_BusinessCounty_Click);
            // 
            // lbl_BusinessTown
            // 
            this.lbl_BusinessTown.AutoSize = true;
            this.lbl_BusinessTown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_BusinessTown.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Underline);
            this.lbl_BusinessTown.ForeColor = System.Drawing.Color.Blue;
            this.lbl_BusinessTown.Location = new System.Drawing.Point(29, 888);
            this.lbl_BusinessTown.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_BusinessTown.Name = "lbl_BusinessTown";
            this.lbl_BusinessTown.Size = new System.Drawing.Size(71, 17);
            this.lbl_BusinessTown.TabIndex = 156;
            this.lbl_BusinessTown.TabStop = true;
            this.lbl_BusinessTown.Text = "Town/City";
            this.lbl_BusinessTown.Click += new System.EventHandler(this.lbl_BusinessTown_Click);
            // 
            // lbl_BusinessAddress
            // 
            this.lbl_BusinessAddress.AutoSize = true;
            this.lbl_BusinessAddress.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_BusinessAddress.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Underline);
            this.lbl_BusinessAddress.ForeColor = System.Drawing.Color.Blue;
            this.lbl_BusinessAddress.Location = new System.Drawing.Point(29, 769);
            this.lbl_BusinessAddress.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_BusinessAddress.Name = "lbl_BusinessAddress";
            this.lbl_BusinessAddress.Size = new System.Drawing.Size(56, 17);
            this.lbl_BusinessAddress.TabIndex = 155;
            this.lbl_BusinessAddress.TabStop = true;
            this.lbl_BusinessAddress.Text = "Address";
            this.lbl_BusinessAddress.Click += new System.EventHandler(this.lbl_BusinessAddress_Click);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(29, 945);
            this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(75, 24);
            this.label11.TabIndex = 159;
            this.label11.Text = "Post Code";
            // 
            // cmb_BusinessCountry
            // 
            this.cmb_BusinessCountry.Location = new System.Drawing.Point(427, 974);
            this.cmb_BusinessCountry.Margin = new System.Windows.Forms.Padding(4);
            this.cmb_BusinessCountry.Name = "cmb_BusinessCountry";
            this.cmb_BusinessCountry.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cmb_BusinessCountry.Properties.Appearance.Options.UseFont = true;
            this.cmb_BusinessCountry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_BusinessCountry.Size = new System.Drawing.Size(331, 22);
            this.cmb_BusinessCountry.TabIndex = 16;
            this.cmb_BusinessCountry.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            // 
            // cmb_BusinessTown
            // 
            this.cmb_BusinessTown.Location = new System.Drawing.Point(427, 887);
            this.cmb_BusinessTown.Margin = new System.Windows.Forms.Padding(4);
            this.cmb_BusinessTown.Name = "cmb_BusinessTown";
            this.cmb_BusinessTown.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cmb_BusinessTown.Properties.Appearance.Options.UseFont = true;
            this.cmb_BusinessTown.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_BusinessTown.Size = new System.Drawing.Size(331, 22);
            this.cmb_BusinessTown.TabIndex = 13;
            this.cmb_BusinessTown.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.label19);
            this.panelControl2.Location = new System.Drawing.Point(4, 4);
            this.panelControl2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl2.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(851, 31);
            this.panelControl2.TabIndex = 80;
            this.panelControl2.VisibleChanged += new System.EventHandler(this.panelControl10_VisibleChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.White;
            this.label19.Location = new System.Drawing.Point(4, 4);
            this.label19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(279, 19);
            this.label19.TabIndex = 39;
            this.label19.Text = "Change of Contact Details   -   Self";
            // 
            // txt_natureoftrade
            // 
            this.txt_natureoftrade.Location = new System.Drawing.Point(427, 662);
            this.txt_natureoftrade.Margin = new System.Windows.Forms.Padding(4);
            this.txt_natureoftrade.Name = "txt_natureoftrade";
            this.txt_natureoftrade.Size = new System.Drawing.Size(331, 22);
            this.txt_natureoftrade.TabIndex = 11;
            this.txt_natureoftrade.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(29, 688);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(260, 17);
            this.label9.TabIndex = 64;
            this.label9.Text = "Change of Primary Business Address";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(29, 663);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(337, 17);
            this.label7.TabIndex = 62;
            this.label7.Text = "Change of Name of Primary Trade,Business or Activity";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(29, 630);
        }
    }
}
