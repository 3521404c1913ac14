/*
 * Sets layout, captions and event handlers for this form's personal-details and contact panels.
 */
#region "Using"

using System;
using System.Collections.Generic;
using System.Windows.Forms;

using PT_BusinessLayer;
using PT_WinDataLayer;

#endregion "Using"

namespace Personal_TAX
{
    public partial class frmPersonalDetailsBoth2017
    {
        /// <summary>
        /// Many edit controls share txt_Name_TextChanged, so one handler sees most edits.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPersonalDetailsBoth2017));

            this.txt_agenttain.TabIndex = 3;
            this.txt_agenttain.SelectedIndexChanged += new System.EventHandler(this.txt_agenttain_SelectedIndexChanged);

            this.cmb_status.Location = new System.Drawing.Point(316, 141);
            this.cmb_status.Name = "cmb_status";
            this.cmb_status.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cmb_status.Properties.Items.AddRange(new object[] { "          ", "Single", "Married", "Married but living apart", "Widowed", "Divorced", "In a Civil Partnership", "In a Civil Partnership but living apart", "A former Civil Partner", "A surviving Civil Partner" });
            this.cmb_status.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmb_status.Size = new System.Drawing.Size(162, 20);
            this.cmb_status.TabIndex = 5;
            this.cmb_status.SelectedIndexChanged += new System.EventHandler(this.cmb_status_SelectedIndexChanged);

            this.label104.AutoSize = true;
            this.label104.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label104.Location = new System.Drawing.Point(7, 147);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(13, 13);
            this.label104.TabIndex = 362;
            this.label104.Text = "*";

            this.label105.AutoSize = true;
            this.label105.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label105.Location = new System.Drawing.Point(22, 145);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(156, 13);
            this.label105.TabIndex = 361;
            this.label105.Text = "Please indicate your civil status";

            this.lbl_Name.AutoSize = true;
            this.lbl_Name.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Name.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_Name.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Underline);
            this.lbl_Name.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Name.Location = new System.Drawing.Point(22, 40);
            this.lbl_Name.Name = "lbl_Name";
            this.lbl_Name.Size = new System.Drawing.Size(34, 13);
            this.lbl_Name.TabIndex = 352;
            this.lbl_Name.Text = "Name";

            this.lbl_Name.Click += new System.EventHandler(this.lbl_Name_Click);

            this.panelControl10.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;
            this.panelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl10.Controls.Add(this.label85);
            this.panelControl10.Location = new System.Drawing.Point(3, 4);
            this.panelControl10.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl10.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl10.Name = "panelControl10";
            this.panelControl10.Size = new System.Drawing.Size(638, 24);
            this.panelControl10.TabIndex = 80;
            this.panelControl10.VisibleChanged += new System.EventHandler(this.panelControl10_VisibleChanged);

            this.label85.AutoSize = true;
            this.label85.BackColor = System.Drawing.Color.Transparent;
            this.label85.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label85.ForeColor = System.Drawing.Color.White;
            this.label85.Location = new System.Drawing.Point(3, 3);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(140, 16);
            this.label85.TabIndex = 11;
            this.label85.Text = "Personal Details Self";

            this.txt_Name.Location = new System.Drawing.Point(316, 37);
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.Properties.MaxLength = 100;
            this.txt_Name.Size = new System.Drawing.Size(248, 20);
            this.txt_Name.TabIndex = 1;
            this.txt_Name.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.txt_Name.Leave += new System.EventHandler(this.txt_Name_Leave);

            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(7, 71);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(13, 13);
            this.label12.TabIndex = 3;
            this.label12.Text = "*";

            // Personal Details
            this.lbl_PPSN.AutoSize = true;
            this.lbl_PPSN.Location = new System.Drawing.Point(22, 69);
            this.lbl_PPSN.Name = "lbl_PPSN";
            this.lbl_PPSN.Size = new System.Drawing.Size(45, 13);
            this.lbl_PPSN.TabIndex = 3;
            this.lbl_PPSN.Text = "PPS No.";

            this.lbl_TAIN.AutoSize = true;
            this.lbl_TAIN.Location = new System.Drawing.Point(22, 92);
            this.lbl_TAIN.Name = "lbl_TAIN";
            this.lbl_TAIN.Size = new System.Drawing.Size(68, 13);
            this.lbl_TAIN.TabIndex = 4;
            this.lbl_TAIN.Text = "Agents TAIN";

            this.lbl_Client_RefNo.AutoSize = true;
            this.lbl_Client_RefNo.Location = new System.Drawing.Point(22, 117);
            this.lbl_Client_RefNo.Name = "lbl_Client_RefNo";
            this.lbl_Client_RefNo.Size = new System.Drawing.Size(107, 13);
            this.lbl_Client_RefNo.TabIndex = 5;
            this.lbl_Client_RefNo.Text = "Client Reference No.";

            this.txt_ppsnself.Location = new System.Drawing.Point(316, 64);
            this.txt_ppsnself.Name = "txt_ppsnself";
            this.txt_ppsnself.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_ppsnself.Properties.MaxLength = 9;
            this.txt_ppsnself.Size = new System.Drawing.Size(80, 20);
            this.txt_ppsnself.TabIndex = 2;
            this.txt_ppsnself.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.txt_ppsnself.Leave += new System.EventHandler(this.txt_ppsnself_Leave);

            this.txt_agentref.Location = new System.Drawing.Point(316, 115);
            this.txt_agentref.Name = "txt_agentref";
            this.txt_agentref.Properties.MaxLength = 30;
            this.txt_agentref.Size = new System.Drawing.Size(248, 20);
            this.txt_agentref.TabIndex = 4;
            this.txt_agentref.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);

            //Change Of contact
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
            this.pnl_ChangeContactSelf.Location = new System.Drawing.Point(6, 954);
            this.pnl_ChangeContactSelf.Name = "pnl_ChangeContactSelf";
            this.pnl_ChangeContactSelf.Size = new System.Drawing.Size(646, 768);
            this.pnl_ChangeContactSelf.TabIndex = 3;
            this.pnl_ChangeContactSelf.Visible = false;

            this.chk_IsResAddressChanged.Location = new System.Drawing.Point(317, 51);
            this.chk_IsResAddressChanged.Name = "chk_IsResAddressChanged";
            this.chk_IsResAddressChanged.Properties.Caption = "";
            this.chk_IsResAddressChanged.Size = new System.Drawing.Size(21, 19);
            this.chk_IsResAddressChanged.TabIndex = 381;

            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(22, 54);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(154, 13);
            this.label26.TabIndex = 380;
            this.label26.Text = "Change of Residential Address";

            this.chk_IsAddressChanged.Location = new System.Drawing.Point(317, 543);
            this.chk_IsAddressChanged.Name = "chk_IsAddressChanged";
            this.chk_IsAddressChanged.Properties.Caption = "";
            this.chk_IsAddressChanged.Size = new System.Drawing.Size(21, 19);
            this.chk_IsAddressChanged.TabIndex = 379;
            this.chk_IsAddressChanged.CheckedChanged += new System.EventHandler(this.chk_IsAddressChanged_CheckedChanged);

            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(22, 546);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(143, 13);
            this.label25.TabIndex = 378;
            this.label25.Text = "Change of Business Address";

            this.lbl_More.AutoSize = true;
            this.lbl_More.BackColor = System.Drawing.Color.Transparent;
            this.lbl_More.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_More.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_More.ForeColor = System.Drawing.Color.Blue;
            this.lbl_More.Location = new System.Drawing.Point(22, 405);
            this.lbl_More.Name = "lbl_More";
            this.lbl_More.Size = new System.Drawing.Size(47, 13);
            this.lbl_More.TabIndex = 376;
            this.lbl_More.Text = "More....";

            this.lbl_More.Click += new System.EventHandler(this.lbl_More_Click);

            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.Location = new System.Drawing.Point(22, 265);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(139, 13);
            this.label31.TabIndex = 375;
            this.label31.Text = "Phone/Fax/E-Mail/Web";

            this.groupBox2.Location = new System.Drawing.Point(169, 271);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(420, 3);
            this.groupBox2.TabIndex = 374;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "1";

            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.Location = new System.Drawing.Point(22, 30);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(53, 13);
            this.label36.TabIndex = 373;
            this.label36.Text = "Address";

            this.groupBox5.Location = new System.Drawing.Point(75, 37);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(515, 3);
            this.groupBox5.TabIndex = 372;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "1";

            this.cmb_ResCounty.Location = new System.Drawing.Point(319, 196);
            this.cmb_ResCounty.Name = "cmb_ResCounty";
            this.cmb_ResCounty.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cmb_ResCounty.Properties.Appearance.Options.UseFont = true;
            this.cmb_ResCounty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cmb_ResCounty.Size = new System.Drawing.Size(248, 20);
            this.cmb_ResCounty.TabIndex = 3;
            this.cmb_ResCounty.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);

            this.txt_ResPostCode.Location = new System.Drawing.Point(319, 218);
            this.txt_ResPostCode.Name = "txt_ResPostCode";
            this.txt_ResPostCode.EditValue = "";
            this.txt_ResPostCode.Size = new System.Drawing.Size(248, 20);
            this.txt_ResPostCode.TabIndex = 4;
            this.txt_ResPostCode.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);

            this.txt_ResAddress.Location = new System.Drawing.Point(319, 84);
            this.txt_ResAddress.Name = "txt_ResAddress";
            this.txt_ResAddress.EditValue = "";
            this.txt_ResAddress.Properties.ScrollBars = ScrollBars.None;
            this.txt_ResAddress.Properties.WordWrap = false;
            this.txt_ResAddress.Properties.Enter += new System.EventHandler(this.txt_ResAddress_Properties_Enter);
            this.txt_ResAddress.Size = new System.Drawing.Size(248, 87);
            this.txt_ResAddress.TabIndex = 1;
            this.txt_ResAddress.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);

            this.lblResCountry.AutoSize = true;
            this.lblResCountry.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblResCountry.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Underline);
            this.lblResCountry.ForeColor = System.Drawing.Color.Blue;
            this.lblResCountry.Location = new System.Drawing.Point(22, 244);
            this.lblResCountry.Name = "lblResCountry";
            this.lblResCountry.Size = new System.Drawing.Size(46, 13);
            this.lblResCountry.TabIndex = 370;
            this.lblResCountry.TabStop = true;
            this.lblResCountry.Text = "Country";

            this.lblResCountry.Click += new System.EventHandler(this.lblResCountry_Click);

            this.lblResCounty.AutoSize = true;
            this.lblResCounty.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblResCounty.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Underline);
            this.lblResCounty.ForeColor = System.Drawing.Color.Blue;
            this.lblResCounty.Location = new System.Drawing.Point(22, 199);
            this.lblResCounty.Name = "lblResCounty";
            this.lblResCounty.Size = new System.Drawing.Size(42, 13);
            this.lblResCounty.TabIndex = 369;
            this.lblResCounty.TabStop = true;
            this.lblResCounty.Text = "County";

            this.lblResCounty.Click += new System.EventHandler(this.lblResCounty_Click);

            this.lblResTownCity.AutoSize = true;
            this.lblResTownCity.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblResTownCity.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Underline);
            this.lblResTownCity.ForeColor = System.Drawing.Color.Blue;
            this.lblResTownCity.Location = new System.Drawing.Point(22, 177);
            this.lblResTownCity.Name = "lblResTownCity";
            this.lblResTownCity.Size = new System.Drawing.Size(56, 13);
            this.lblResTownCity.TabIndex = 367;
            this.lblResTownCity.TabStop = true;
            this.lblResTownCity.Text = "Town/City";

            this.lblResTownCity.Click += new System.EventHandler(this.lblTownCity_Click);

            this.lbl_ResAddress.AutoSize = true;
            this.lbl_ResAddress.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_ResAddress.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Underline);
            this.lbl_ResAddress.ForeColor = System.Drawing.Color.Blue;
            this.lbl_ResAddress.Location = new System.Drawing.Point(22, 86);
            this.lbl_ResAddress.Name = "lbl_ResAddress";
            this.lbl_ResAddress.Size = new System.Drawing.Size(46, 13);
            this.lbl_ResAddress.TabIndex = 365;
            this.lbl_ResAddress.TabStop = true;
            this.lbl_ResAddress.Text = "Address";

            this.lbl_ResAddress.Click += new System.EventHandler(this.lbl_ResAddress_Click);

            this.lbl_PostCode.Location = new System.Drawing.Point(22, 221);
            this.lbl_PostCode.Name = "lbl_PostCode";
            this.lbl_PostCode.Size = new System.Drawing.Size(56, 18);
            this.lbl_PostCode.TabIndex = 371;
            this.lbl_PostCode.Text = "Post Code";

            this.cmb_ResCountry.Location = new System.Drawing.Point(319, 241);
            this.cmb_ResCountry.Name = "cmb_ResCountry";
            this.cmb_ResCountry.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cmb_ResCountry.Properties.Appearance.Options.UseFont = true;
            this.cmb_ResCountry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cmb_ResCountry.Size = new System.Drawing.Size(248, 20);
            this.cmb_ResCountry.TabIndex = 5;
            this.cmb_ResCountry.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);

            this.cmb_ResTown.Location = new System.Drawing.Point(319, 174);
            this.cmb_ResTown.Name = "cmb_ResTown";
            this.cmb_ResTown.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cmb_ResTown.Properties.Appearance.Options.UseFont = true;
            this.cmb_ResTown.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cmb_ResTown.Size = new System.Drawing.Size(248, 20);
            this.cmb_ResTown.TabIndex = 2;
            this.cmb_ResTown.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);

            this.lbl_Phone1.AutoSize = true;
            this.lbl_Phone1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_Phone1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Phone1.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Phone1.Location = new System.Drawing.Point(22, 289);
            this.lbl_Phone1.Name = "lbl_Phone1";
            this.lbl_Phone1.Size = new System.Drawing.Size(37, 13);
            this.lbl_Phone1.TabIndex = 362;
            this.lbl_Phone1.Text = "Phone";

            this.lbl_Phone1.Click += new System.EventHandler(this.lbl_Phone1_Click);

            this.lbl_Fax.AutoSize = true;
            this.lbl_Fax.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_Fax.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Fax.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Fax.Location = new System.Drawing.Point(22, 312);
            this.lbl_Fax.Name = "lbl_Fax";
            this.lbl_Fax.Size = new System.Drawing.Size(25, 13);
            this.lbl_Fax.TabIndex = 363;
            this.lbl_Fax.Text = "Fax";

            this.lbl_Fax.Click += new System.EventHandler(this.lbl_Fax_Click);

            this.lbl_Mobile.AutoSize = true;
            this.lbl_Mobile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_Mobile.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Mobile.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Mobile.Location = new System.Drawing.Point(22, 335);
            this.lbl_Mobile.Name = "lbl_Mobile";
            this.lbl_Mobile.Size = new System.Drawing.Size(37, 13);
            this.lbl_Mobile.TabIndex = 364;
            this.lbl_Mobile.Text = "Mobile";

            this.lbl_Mobile.Click += new System.EventHandler(this.lbl_Mobile_Click);

            this.lbl_EMail.AutoSize = true;
            this.lbl_EMail.Location = new System.Drawing.Point(22, 358);
            this.lbl_EMail.Name = "lbl_EMail";
            this.lbl_EMail.Size = new System.Drawing.Size(35, 13);
            this.lbl_EMail.TabIndex = 366;
            this.lbl_EMail.Text = "E-Mail";

            this.lbl_Web.AutoSize = true;
            this.lbl_Web.Location = new System.Drawing.Point(22, 380);
            this.lbl_Web.Name = "lbl_Web";
            this.lbl_Web.Size = new System.Drawing.Size(29, 13);
            this.lbl_Web.TabIndex = 368;
            this.lbl_Web.Text = "Web";

            this.txt_Phone1.Location = new System.Drawing.Point(319, 286);
            this.txt_Phone1.Name = "txt_Phone1";
            this.txt_Phone1.EditValue = "";
            this.txt_Phone1.Size = new System.Drawing.Size(248, 20);
            this.txt_Phone1.TabIndex = 6;
            this.txt_Phone1.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.txt_Phone1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Phone1_KeyPress);

            this.txt_Fax.Location = new System.Drawing.Point(319, 309);
            this.txt_Fax.Name = "txt_Fax";
            this.txt_Fax.EditValue = "";
            this.txt_Fax.Size = new System.Drawing.Size(248, 20);
            this.txt_Fax.TabIndex = 7;
            this.txt_Fax.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);

            this.txt_Mobile.Location = new System.Drawing.Point(319, 332);
            this.txt_Mobile.Name = "txt_Mobile";
            this.txt_Mobile.EditValue = "";
            this.txt_Mobile.Size = new System.Drawing.Size(248, 20);
            this.txt_Mobile.TabIndex = 8;
            this.txt_Mobile.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.txt_Mobile.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Mobile_KeyPress);
            this.txt_Mobile.Leave += new System.EventHandler(this.txt_Mobile_Leave);

            this.txt_EMail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txt_EMail.Location = new System.Drawing.Point(319, 355);
            this.txt_EMail.Name = "txt_EMail";
            this.txt_EMail.EditValue = "";
            this.txt_EMail.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_EMail.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.txt_EMail.Properties.Appearance.Options.UseFont = true;
            this.txt_EMail.Properties.Appearance.Options.UseForeColor = true;
            this.txt_EMail.Size = new System.Drawing.Size(248, 20);
            this.txt_EMail.TabIndex = 9;
            this.txt_EMail.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.txt_EMail.Leave += new System.EventHandler(this.txt_EMail_Leave);

            this.txt_Web.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txt_Web.Location = new System.Drawing.Point(319, 378);
            this.txt_Web.Name = "txt_Web";
            this.txt_Web.EditValue = "";
            this.txt_Web.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Web.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.txt_Web.Properties.Appearance.Options.UseFont = true;
            this.txt_Web.Properties.Appearance.Options.UseForeColor = true;
            this.txt_Web.Size = new System.Drawing.Size(248, 20);
            this.txt_Web.TabIndex = 10;
            this.txt_Web.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);

            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(22, 567);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 13);
            this.label10.TabIndex = 161;
            this.label10.Text = "Address";

            this.groupBox1.Location = new System.Drawing.Point(80, 574);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(487, 3);
            this.groupBox1.TabIndex = 160;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "1";

            this.cmb_BusinessCounty.Location = new System.Drawing.Point(320, 700);
            this.cmb_BusinessCounty.Name = "cmb_BusinessCounty";
            this.cmb_BusinessCounty.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cmb_BusinessCounty.Properties.Appearance.Options.UseFont = true;
            this.cmb_BusinessCounty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cmb_BusinessCounty.Size = new System.Drawing.Size(248, 20);
            this.cmb_BusinessCounty.TabIndex = 14;
            this.cmb_BusinessCounty.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);

            this.txt_BusinessPostCode.Location = new System.Drawing.Point(320, 722);
            this.txt_BusinessPostCode.Name = "txt_BusinessPostCode";
            this.txt_BusinessPostCode.EditValue = "";
            this.txt_BusinessPostCode.Size = new System.Drawing.Size(248, 20);
            this.txt_BusinessPostCode.TabIndex = 15;
            this.txt_BusinessPostCode.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);

            this.txt_BusinessAddress.Location = new System.Drawing.Point(320, 588);
            this.txt_BusinessAddress.Name = "txt_BusinessAddress";
            this.txt_BusinessAddress.EditValue = "";
            this.txt_BusinessAddress.Properties.ScrollBars = ScrollBars.None;
            this.txt_BusinessAddress.Properties.WordWrap = false;
            this.txt_BusinessAddress.Properties.Enter += new System.EventHandler(this.txt_BusinessAddress_Properties_Enter);
            this.txt_BusinessAddress.Size = new System.Drawing.Size(248, 87);
            this.txt_BusinessAddress.TabIndex = 12;
            this.txt_BusinessAddress.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.txt_BusinessAddress.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_BusinessAddress_KeyUp);

            this.lbl_BusinessCountry.AutoSize = true;
            this.lbl_BusinessCountry.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_BusinessCountry.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Underline);
            this.lbl_BusinessCountry.ForeColor = System.Drawing.Color.Blue;
            this.lbl_BusinessCountry.Location = new System.Drawing.Point(22, 746);
            this.lbl_BusinessCountry.Name = "lbl_BusinessCountry";
            this.lbl_BusinessCountry.Size = new System.Drawing.Size(46, 13);
            this.lbl_BusinessCountry.TabIndex = 158;
            this.lbl_BusinessCountry.TabStop = true;
            this.lbl_BusinessCountry.Text = "Country";

            this.lbl_BusinessCountry.Click += new System.EventHandler(this.lbl_BusinessCountry_Click);

            this.lbl_BusinessCounty.AutoSize = true;
            this.lbl_BusinessCounty.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_BusinessCounty.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Underline);
            this.lbl_BusinessCounty.ForeColor = System.Drawing.Color.Blue;
            this.lbl_BusinessCounty.Location = new System.Drawing.Point(22, 701);
            this.lbl_BusinessCounty.Name = "lbl_BusinessCounty";
            this.lbl_BusinessCounty.Size = new System.Drawing.Size(42, 13);
            this.lbl_BusinessCounty.TabIndex = 157;
            this.lbl_BusinessCounty.TabStop = true;
            this.lbl_BusinessCounty.Text = "County";

            this.lbl_BusinessCounty.Click += new System.EventHandler(this.lbl_BusinessCounty_Click);

            this.lbl_BusinessTown.AutoSize = true;
            this.lbl_BusinessTown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_BusinessTown.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Underline);
            this.lbl_BusinessTown.ForeColor = System.Drawing.Color.Blue;
            this.lbl_BusinessTown.Location = new System.Drawing.Point(22, 679);
            this.lbl_BusinessTown.Name = "lbl_BusinessTown";
            this.lbl_BusinessTown.Size = new System.Drawing.Size(56, 13);
            this.lbl_BusinessTown.TabIndex = 156;
            this.lbl_BusinessTown.TabStop = true;
            this.lbl_BusinessTown.Text = "Town/City";

            this.lbl_BusinessTown.Click += new System.EventHandler(this.lbl_BusinessTown_Click);

            this.lbl_BusinessAddress.AutoSize = true;
            this.lbl_BusinessAddress.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_BusinessAddress.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Underline);
            this.lbl_BusinessAddress.ForeColor = System.Drawing.Color.Blue;
            this.lbl_BusinessAddress.Location = new System.Drawing.Point(22, 588);
            this.lbl_BusinessAddress.Name = "lbl_BusinessAddress";
            this.lbl_BusinessAddress.Size = new System.Drawing.Size(46, 13);
            this.lbl_BusinessAddress.TabIndex = 155;
            this.lbl_BusinessAddress.TabStop = true;
            this.lbl_BusinessAddress.Text = "Address";

            this.lbl_BusinessAddress.Click += new System.EventHandler(this.lbl_BusinessAddress_Click);

            this.label11.Location = new System.Drawing.Point(22, 723);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(56, 18);
            this.label11.TabIndex = 159;
            this.label11.Text = "Post Code";

            this.cmb_BusinessCountry.Location = new System.Drawing.Point(320, 745);
            this.cmb_BusinessCountry.Name = "cmb_BusinessCountry";
            this.cmb_BusinessCountry.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cmb_BusinessCountry.Properties.Appearance.Options.UseFont = true;
            this.cmb_BusinessCountry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cmb_BusinessCountry.Size = new System.Drawing.Size(248, 20);
            this.cmb_BusinessCountry.TabIndex = 16;
            this.cmb_BusinessCountry.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);

            this.cmb_BusinessTown.Location = new System.Drawing.Point(320, 678);
            this.cmb_BusinessTown.Name = "cmb_BusinessTown";
            this.cmb_BusinessTown.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cmb_BusinessTown.Properties.Appearance.Options.UseFont = true;
            this.cmb_BusinessTown.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cmb_BusinessTown.Size = new System.Drawing.Size(248, 20);
            this.cmb_BusinessTown.TabIndex = 13;
            this.cmb_BusinessTown.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);

            this.panelControl2.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.label19);
            this.panelControl2.Location = new System.Drawing.Point(3, 3);
            this.panelControl2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(638, 24);
            this.panelControl2.TabIndex = 80;
            this.panelControl2.VisibleChanged += new System.EventHandler(this.panelControl10_VisibleChanged);

            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.White;
            this.label19.Location = new System.Drawing.Point(3, 3);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(225, 16);
            this.label19.TabIndex = 39;
            this.label19.Text = "Change of Contact Details   -   Self";

            this.txt_natureoftrade.Location = new System.Drawing.Point(320, 506);
            this.txt_natureoftrade.Name = "txt_natureoftrade";
            this.txt_natureoftrade.Size = new System.Drawing.Size(248, 20);
            this.txt_natureoftrade.TabIndex = 11;
            this.txt_natureoftrade.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);

            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(22, 526);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(212, 13);
            this.label9.TabIndex = 64;
            this.label9.Text = "Change of Primary Business Address";

            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(22, 507);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(267, 13);
            this.label7.TabIndex = 62;
            this.label7.Text = "Change of Name of Primary Trade,Business or Activity";

            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(22, 482);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(255, 13);
            this.label6.TabIndex = 61;
            this.label6.Text = "(c) main residence please provide information below";

            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(22, 466);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(146, 13);
            this.label5.TabIndex = 60;
            this.label5.Text = "(b) primary business trade or";

            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(22, 450);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(137, 13);
            this.label4.TabIndex = 59;
            this.label4.Text = "(a) nature of primary trade";

            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(22, 429);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(409, 13);
            this.label2.TabIndex = 57;
            this.label2.Text = "If there are any changes (not already notified to Revenue) to any of the following" +
                " :";

            this.pnl_Body.BackColor = System.Drawing.Color.White;
            this.pnl_Body.Controls.Add(this.pnlNewContacDetails);
            this.pnl_Body.Controls.Add(this.pnl_MandatoryDisclosure);
            this.pnl_Body.Controls.Add(this.pnl_Link);
            this.pnl_Body.Controls.Add(this.pnl_ChangePersonalCircumstances);
            this.pnl_Body.Controls.Add(this.pnl_ExpressionOfDoubtSpouse);
            this.pnl_Body.Controls.Add(this.pnl_AdditionalNoteSpouse);
            this.pnl_Body.Controls.Add(this.pnl_NonResidentSpouse);
            this.pnl_Body.Controls.Add(this.pnl_RemittancesSpouse);
            this.pnl_Body.Controls.Add(this.pnl_IndicateFor2007Spouse);
            this.pnl_Body.Controls.Add(this.pnl_PersonalDetailsSpouse);
            this.pnl_Body.Controls.Add(this.pnl_ChangeContactSelf);
            this.pnl_Body.Controls.Add(this.pnl_PersonalDetailsSelf);
            this.pnl_Body.Location = new System.Drawing.Point(0, 0);
            this.pnl_Body.Name = "pnl_Body";
            this.pnl_Body.Size = new System.Drawing.Size(683, 5066);
            this.pnl_Body.TabIndex = 0;

            this.pnlNewContacDetails.Controls.Add(this.label86);
            this.pnlNewContacDetails.Controls.Add(this.label84);
            this.pnlNewContacDetails.Controls.Add(this.label82);
            this.pnlNewContacDetails.Controls.Add(this.label81);
            this.pnlNewContacDetails.Controls.Add(this.label53);
            this.pnlNewContacDetails.Controls.Add(this.panelControl11);
            this.pnlNewContacDetails.Location = new System.Drawing.Point(6, 4840);
            this.pnlNewContacDetails.Name = "pnlNewContacDetails";
            this.pnlNewContacDetails.Size = new System.Drawing.Size(644, 186);
            this.pnlNewContacDetails.TabIndex = 150;
            this.pnlNewContacDetails.Visible = false;

            this.label86.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label86.Location = new System.Drawing.Point(10, 141);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(607, 39);
            this.label86.TabIndex = 369;
            this.label86.Text = "You should notify Revenue using the MyEnquiries facility on ROS, accessed via the " +
                "MyServices (or Agent Services) screen under Other Services";

            this.label84.AutoSize = true;
            this.label84.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label84.Location = new System.Drawing.Point(17, 111);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(93, 13);
            this.label84.TabIndex = 368;
            this.label84.Text = "c.  main residence";

            this.label82.AutoSize = true;
            this.label82.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label82.Location = new System.Drawing.Point(17, 89);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(157, 13);
            this.label82.TabIndex = 367;
            this.label82.Text = "b.  primary business address or";

            this.label81.AutoSize = true;
            this.label81.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label81.Location = new System.Drawing.Point(17, 65);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(136, 13);
            this.label81.TabIndex = 366;
            this.label81.Text = "a.  nature of primary trade";

            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label53.Location = new System.Drawing.Point(10, 39);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(402, 13);
            this.label53.TabIndex = 365;
            this.label53.Text = "If there are any changes (not already notified to Revenue) to any of the following";

            this.panelControl11.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl11.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;
            this.panelControl11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl11.Controls.Add(this.label64);
            this.panelControl11.Location = new System.Drawing.Point(5, 3);
            this.panelControl11.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl11.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl11.Name = "panelControl11";
            this.panelControl11.Size = new System.Drawing.Size(646, 24);
            this.panelControl11.TabIndex = 144;
            this.panelControl11.VisibleChanged += new System.EventHandler(this.panelControl10_VisibleChanged);

            this.label64.BackColor = System.Drawing.Color.Transparent;
            this.label64.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label64.ForeColor = System.Drawing.Color.White;
            this.label64.Location = new System.Drawing.Point(5, 3);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(233, 20);
            this.label64.TabIndex = 126;
            this.label64.Text = "Change of Contact Details";

            this.pnl_MandatoryDisclosure.Controls.Add(this.txt_numberoftransactionsec817hb);
            this.pnl_MandatoryDisclosure.Controls.Add(this.label55);
            this.pnl_MandatoryDisclosure.Controls.Add(this.panelControl5);
            this.pnl_MandatoryDisclosure.Location = new System.Drawing.Point(5, 4752);
            this.pnl_MandatoryDisclosure.Name = "pnl_MandatoryDisclosure";
            this.pnl_MandatoryDisclosure.Size = new System.Drawing.Size(644, 83);
            this.pnl_MandatoryDisclosure.TabIndex = 149;
            this.pnl_MandatoryDisclosure.Visible = false;

            this.txt_numberoftransactionsec817hb.Location = new System.Drawing.Point(494, 48);
            this.txt_numberoftransactionsec817hb.Name = "txt_numberoftransactionsec817hb";
            this.txt_numberoftransactionsec817hb.Properties.MaxLength = 12;
            this.txt_numberoftransactionsec817hb.Size = new System.Drawing.Size(144, 20);
            this.txt_numberoftransactionsec817hb.TabIndex = 366;
            this.txt_numberoftransactionsec817hb.TextChanged += new System.EventHandler(this.txt_numberoftransactionsec817hb_TextChanged);

            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label55.Location = new System.Drawing.Point(23, 50);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(443, 13);
            this.label55.TabIndex = 365;
            this.label55.Text = "The number assigned to a transaction by the Revenue Commissioners under section 817HB";

            this.panelControl5.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl5.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl5.Controls.Add(this.label63);
            this.panelControl5.Location = new System.Drawing.Point(5, 3);
            this.panelControl5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(646, 24);
            this.panelControl5.TabIndex = 144;
            this.panelControl5.VisibleChanged += new System.EventHandler(this.panelControl10_VisibleChanged);

            this.label63.BackColor = System.Drawing.Color.Transparent;
            this.label63.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label63.ForeColor = System.Drawing.Color.White;
            this.label63.Location = new System.Drawing.Point(5, 3);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(233, 20);
            this.label63.TabIndex = 126;
            this.label63.Text = "Mandatory Disclosure";

            this.pnl_Link.Controls.Add(this.pic77);
            this.pnl_Link.Controls.Add(this.pic10);
            this.pnl_Link.Controls.Add(this.pic9);
            this.pnl_Link.Controls.Add(this.pic7);
            this.pnl_Link.Controls.Add(this.pic6);
            this.pnl_Link.Controls.Add(this.pic5);
            this.pnl_Link.Controls.Add(this.pic4);
            this.pnl_Link.Controls.Add(this.pic3);
            this.pnl_Link.Controls.Add(this.pic2);
            this.pnl_Link.Controls.Add(this.pic1);
            this.pnl_Link.Controls.Add(this.linkLabel10);
            this.pnl_Link.Controls.Add(this.linkLabel9);
            this.pnl_Link.Controls.Add(this.linkLabel7);
            this.pnl_Link.Controls.Add(this.linkLabel6);
            this.pnl_Link.Controls.Add(this.linkLabel3);
            this.pnl_Link.Controls.Add(this.linkLabel5);
            this.pnl_Link.Controls.Add(this.linkLabel4);
            this.pnl_Link.Controls.Add(this.linkLabel2);
            this.pnl_Link.Controls.Add(this.linkLabel1);
            this.pnl_Link.Controls.Add(this.label59);
            this.pnl_Link.Controls.Add(this.label33);
            this.pnl_Link.Location = new System.Drawing.Point(9, 5);
            this.pnl_Link.Name = "pnl_Link";
            this.pnl_Link.Size = new System.Drawing.Size(669, 164);
            this.pnl_Link.TabIndex = 148;
            this.pnl_Link.Tag = "9";

            this.pic77.EditValue = ((object)(resources.GetObject("pic77.EditValue")));
            this.pic77.Location = new System.Drawing.Point(631, 93);
            this.pic77.Name = "pic77";
            this.pic77.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic77.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic77.Size = new System.Drawing.Size(16, 16);
            this.pic77.TabIndex = 4;
            this.pic77.Visible = false;

            this.pic10.EditValue = ((object)(resources.GetObject("pic10.EditValue")));
            this.pic10.Location = new System.Drawing.Point(606, 137);
            this.pic10.Name = "pic10";
            this.pic10.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic10.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic10.Size = new System.Drawing.Size(16, 16);
            this.pic10.TabIndex = 4;
            this.pic10.Visible = false;

            this.pic9.EditValue = ((object)(resources.GetObject("pic9.EditValue")));
            this.pic9.Location = new System.Drawing.Point(606, 115);
            this.pic9.Name = "pic9";
            this.pic9.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic9.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic9.Size = new System.Drawing.Size(16, 16);
            this.pic9.TabIndex = 4;
            this.pic9.Visible = false;

            this.pic7.EditValue = ((object)(resources.GetObject("pic7.EditValue")));
            this.pic7.Location = new System.Drawing.Point(606, 93);
            this.pic7.Name = "pic7";
            this.pic7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic7.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic7.Size = new System.Drawing.Size(16, 16);
            this.pic7.TabIndex = 4;
            this.pic7.Visible = false;

            this.pic6.EditValue = ((object)(resources.GetObject("pic6.EditValue")));
            this.pic6.Location = new System.Drawing.Point(606, 70);
            this.pic6.Name = "pic6";
            this.pic6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic6.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic6.Size = new System.Drawing.Size(16, 16);
            this.pic6.TabIndex = 4;
            this.pic6.Visible = false;

            this.pic5.EditValue = ((object)(resources.GetObject("pic5.EditValue")));
            this.pic5.Location = new System.Drawing.Point(606, 49);
            this.pic5.Name = "pic5";
            this.pic5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic5.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic5.Size = new System.Drawing.Size(16, 16);
            this.pic5.TabIndex = 4;
            this.pic5.Visible = false;

            this.pic4.EditValue = ((object)(resources.GetObject("pic4.EditValue")));
            this.pic4.Location = new System.Drawing.Point(606, 28);
            this.pic4.Name = "pic4";
            this.pic4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic4.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic4.Size = new System.Drawing.Size(16, 16);
            this.pic4.TabIndex = 4;
            this.pic4.Visible = false;

            this.pic3.EditValue = ((object)(resources.GetObject("pic3.EditValue")));
            this.pic3.Location = new System.Drawing.Point(207, 70);
            this.pic3.Name = "pic3";
            this.pic3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic3.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic3.Size = new System.Drawing.Size(16, 16);
        }
    }
}
