/*
 * Sets up the hidden spouse details panel and the form, then ends initialization and resumes
 * layout once all properties are set.
 */
namespace Personal_TAX
{
    public partial class frmPersonalDetailsBoth2017
    {
        private void InitializeComponentPart5()
        {
            this.label78.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label78.Location = new System.Drawing.Point(329, 41);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(123, 13);
            this.label78.TabIndex = 137;
            this.label78.Text = "Spouse/Civil Partner";
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label79.Location = new System.Drawing.Point(271, 41);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(28, 13);
            this.label79.TabIndex = 136;
            this.label79.Text = "Self";
            // 
            // pnl_PersonalDetailsSpouse
            // 
            this.pnl_PersonalDetailsSpouse.Controls.Add(this.label94);
            this.pnl_PersonalDetailsSpouse.Controls.Add(this.dt_dateofmarriage);
            this.pnl_PersonalDetailsSpouse.Controls.Add(this.label93);
            this.pnl_PersonalDetailsSpouse.Controls.Add(this.cmb_spousegender);
            this.pnl_PersonalDetailsSpouse.Controls.Add(this.label91);
            this.pnl_PersonalDetailsSpouse.Controls.Add(this.dt_dobspouse);
            this.pnl_PersonalDetailsSpouse.Controls.Add(this.lbl_SpouseName);
            this.pnl_PersonalDetailsSpouse.Controls.Add(this.panelControl9);
            this.pnl_PersonalDetailsSpouse.Controls.Add(this.txt_surnamespouse);
            this.pnl_PersonalDetailsSpouse.Controls.Add(this.txt_ppsnspouse);
            this.pnl_PersonalDetailsSpouse.Controls.Add(this.label80);
            this.pnl_PersonalDetailsSpouse.Controls.Add(this.lbl_SpouseName1);
            this.pnl_PersonalDetailsSpouse.Controls.Add(this.label83);
            this.pnl_PersonalDetailsSpouse.Location = new System.Drawing.Point(6, 1729);
            this.pnl_PersonalDetailsSpouse.Name = "pnl_PersonalDetailsSpouse";
            this.pnl_PersonalDetailsSpouse.Size = new System.Drawing.Size(646, 208);
            this.pnl_PersonalDetailsSpouse.TabIndex = 1;
            this.pnl_PersonalDetailsSpouse.Visible = false;
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(7, 72);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(13, 13);
            this.label94.TabIndex = 150;
            this.label94.Text = "*";
            // 
            // dt_dateofmarriage
            // 
            this.dt_dateofmarriage.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
            this.dt_dateofmarriage.Location = new System.Drawing.Point(316, 167);
            this.dt_dateofmarriage.Name = "dt_dateofmarriage";
            this.dt_dateofmarriage.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_dateofmarriage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear)});
            this.dt_dateofmarriage.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_dateofmarriage.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_dateofmarriage.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_dateofmarriage.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_dateofmarriage.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_dateofmarriage.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_dateofmarriage.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_dateofmarriage.Properties.Mask.PlaceHolder = ' ';
            this.dt_dateofmarriage.Properties.Mask.ShowPlaceHolders = false;
            this.dt_dateofmarriage.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_dateofmarriage.Size = new System.Drawing.Size(165, 20);
            this.dt_dateofmarriage.TabIndex = 149;
            this.dt_dateofmarriage.EditValueChanged += new System.EventHandler(this.dt_dateofmarriage_EditValueChanged);
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(10, 170);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(176, 13);
            this.label93.TabIndex = 148;
            this.label93.Text = "*   Date of Marriage (DD/MM/YYYY)";
            // 
            // cmb_spousegender
            // 
            this.cmb_spousegender.Location = new System.Drawing.Point(316, 135);
            this.cmb_spousegender.Name = "cmb_spousegender";
            this.cmb_spousegender.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear)});
            this.cmb_spousegender.Properties.Items.AddRange(new object[] {
            "",
            "Male",
            "Female"});
            this.cmb_spousegender.Properties.MaxLength = 6;
            this.cmb_spousegender.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_spousegender.Size = new System.Drawing.Size(80, 20);
            this.cmb_spousegender.TabIndex = 147;
            this.cmb_spousegender.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(9, 138);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(57, 13);
            this.label91.TabIndex = 146;
            this.label91.Text = "*   Gender";
            // 
            // dt_dobspouse
            // 
            this.dt_dobspouse.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
            this.dt_dobspouse.Location = new System.Drawing.Point(317, 103);
            this.dt_dobspouse.Name = "dt_dobspouse";
            this.dt_dobspouse.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_dobspouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear)});
            this.dt_dobspouse.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_dobspouse.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_dobspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_dobspouse.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_dobspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_dobspouse.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_dobspouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_dobspouse.Properties.Mask.PlaceHolder = ' ';
            this.dt_dobspouse.Properties.Mask.ShowPlaceHolders = false;
            this.dt_dobspouse.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_dobspouse.Size = new System.Drawing.Size(165, 20);
            this.dt_dobspouse.TabIndex = 3;
            this.dt_dobspouse.EditValueChanged += new System.EventHandler(this.dt_dobspouse_EditValueChanged);
            // 
            // lbl_SpouseName
            // 
            this.lbl_SpouseName.AutoSize = true;
            this.lbl_SpouseName.BackColor = System.Drawing.Color.Transparent;
            this.lbl_SpouseName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_SpouseName.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Underline);
            this.lbl_SpouseName.ForeColor = System.Drawing.Color.Blue;
            this.lbl_SpouseName.Location = new System.Drawing.Point(22, 72);
            this.lbl_SpouseName.Name = "lbl_SpouseName";
            this.lbl_SpouseName.Size = new System.Drawing.Size(34, 13);
            this.lbl_SpouseName.TabIndex = 145;
            this.lbl_SpouseName.Text = "Name";
            this.lbl_SpouseName.Visible = false;
            this.lbl_SpouseName.Click += new System.EventHandler(this.lbl_SpouseName_Click);
            // 
            // panelControl9
            // 
            this.panelControl9.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl9.Controls.Add(this.label35);
            this.panelControl9.Location = new System.Drawing.Point(5, 3);
            this.panelControl9.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl9.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new System.Drawing.Size(648, 24);
            this.panelControl9.TabIndex = 144;
            this.panelControl9.VisibleChanged += new System.EventHandler(this.panelControl10_VisibleChanged);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.BackColor = System.Drawing.Color.Transparent;
            this.label35.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.ForeColor = System.Drawing.Color.White;
            this.label35.Location = new System.Drawing.Point(5, 4);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(269, 16);
            this.label35.TabIndex = 12;
            this.label35.Text = "Personal Details   -   Spouse/Civil Partner";
            // 
            // txt_surnamespouse
            // 
            this.txt_surnamespouse.Location = new System.Drawing.Point(317, 68);
            this.txt_surnamespouse.Name = "txt_surnamespouse";
            this.txt_surnamespouse.Properties.MaxLength = 40;
            this.txt_surnamespouse.Size = new System.Drawing.Size(165, 20);
            this.txt_surnamespouse.TabIndex = 2;
            this.txt_surnamespouse.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            // 
            // txt_ppsnspouse
            // 
            this.txt_ppsnspouse.Location = new System.Drawing.Point(317, 35);
            this.txt_ppsnspouse.Name = "txt_ppsnspouse";
            this.txt_ppsnspouse.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_ppsnspouse.Properties.MaxLength = 9;
            this.txt_ppsnspouse.Size = new System.Drawing.Size(80, 20);
            this.txt_ppsnspouse.TabIndex = 1;
            this.txt_ppsnspouse.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.txt_ppsnspouse.Leave += new System.EventHandler(this.txt_ppsnspouse_Leave);
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(9, 106);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(153, 13);
            this.label80.TabIndex = 139;
            this.label80.Text = "*  Date of Birth (DD/MM/YYYY)";
            // 
            // lbl_SpouseName1
            // 
            this.lbl_SpouseName1.AutoSize = true;
            this.lbl_SpouseName1.Location = new System.Drawing.Point(22, 72);
            this.lbl_SpouseName1.Name = "lbl_SpouseName1";
            this.lbl_SpouseName1.Size = new System.Drawing.Size(34, 13);
            this.lbl_SpouseName1.TabIndex = 136;
            this.lbl_SpouseName1.Text = "Name";
            // 
            // label83
            // 
            this.label83.Location = new System.Drawing.Point(22, 39);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(229, 33);
            this.label83.TabIndex = 136;
            this.label83.Text = "PPSN (this is mandatory where your spouse is resident in Ireland)";
            // 
            // frmPersonalDetailsBoth2017
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1286, 746);
            this.Controls.Add(this.pnl_Body);
            this.Name = "frmPersonalDetailsBoth2017";
            this.Text = "frmPersonalDetailsBoth";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPersonalDetailsBoth_FormClosing);
            this.Load += new System.EventHandler(this.frmPersonalDetailsBoth2017_Load);
            this.pnl_PersonalDetailsSelf.ResumeLayout(false);
            this.pnl_PersonalDetailsSelf.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_personalrepresentative.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_DateGrant.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_DateGrant.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opt_HighLowEarner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_dateofdeath.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_dateofdeath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_dateofdeath1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_dateofdeath1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_dobself.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_dobself.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_newdate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_newdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nochildren.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_prevstatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_aremaintspouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_assessment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_agenttain.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_status.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).EndInit();
            this.panelControl10.ResumeLayout(false);
            this.panelControl10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ppsnself.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_agentref.Properties)).EndInit();
            this.pnl_ChangeContactSelf.ResumeLayout(false);
            this.pnl_ChangeContactSelf.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_IsResAddressChanged.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_IsAddressChanged.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_ResCounty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ResPostCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ResAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_ResCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_ResTown.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Phone1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Fax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Mobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EMail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Web.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_BusinessCounty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BusinessPostCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BusinessAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_BusinessCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_BusinessTown.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_natureoftrade.Properties)).EndInit();
            this.pnl_Body.ResumeLayout(false);
            this.pnlNewContacDetails.ResumeLayout(false);
            this.pnlNewContacDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).EndInit();
            this.panelControl11.ResumeLayout(false);
            this.pnl_MandatoryDisclosure.ResumeLayout(false);
            this.pnl_MandatoryDisclosure.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numberoftransactionsec817hb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.pnl_Link.ResumeLayout(false);
            this.pnl_Link.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic77.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic1.Properties)).EndInit();
            this.pnl_ChangePersonalCircumstances.ResumeLayout(false);
            this.pnl_ChangePersonalCircumstances.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_wereassessspouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_Previousassessment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.pnl_ExpressionOfDoubtSpouse.ResumeLayout(false);
            this.pnl_ExpressionOfDoubtSpouse.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_expressdoubtguidelines.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_expressdoubtdocumentlist.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_expressdoubttaxamount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_expressdoubtbasis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.medit_details.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_expressdoubt.Properties)).EndInit();
            this.pnl_AdditionalNoteSpouse.ResumeLayout(false);
            this.pnl_AdditionalNoteSpouse.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_manintervention.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            this.panelControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.medit_additionalnotes.Properties)).EndInit();
            this.pnl_NonResidentSpouse.ResumeLayout(false);
            this.pnl_NonResidentSpouse.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_ordinaryresspouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_ordinaryresself.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.medit_nonresidentaddrspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.medit_nonresidentaddr_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_nonrescountryspouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_nonrescountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_claimmarriedtaxcredit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nonrestaxregspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nonrestaxreg_cy.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_incomeworld_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_incomeireland_cy.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_incomeworld_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_incomeireland_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_eucitizenspouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_eucitizen.Properties)).EndInit();
            this.pnl_RemittancesSpouse.ResumeLayout(false);
            this.pnl_RemittancesSpouse.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_CountrySpouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_CountrySelf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd_Country)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCountrySelfSpouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_nondomiciledspouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_nondomiciledself.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_domiciledspouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_domiciledself.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_nonordinaryresidentspouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_nonordinaryresidentself.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_ordinaryresidentspouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_ordinaryresidentself.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_residentspouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_nonresidentspouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_nonresident.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_residentself.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chk_domicilespouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_domicileself.Properties)).EndInit();
            this.pnl_IndicateFor2007Spouse.ResumeLayout(false);
            this.pnl_IndicateFor2007Spouse.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_citizenspouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_citizenself.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chk_farmerspouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_farmerself.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.medit_prsiexemptreasonspouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.medit_prsiexemptreasonself.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_prsispouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_prsiself.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_medcardspouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_medcardself.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_dirspouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_dirself.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_permincapspouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_permincapself.Properties)).EndInit();
            this.pnl_PersonalDetailsSpouse.ResumeLayout(false);
            this.pnl_PersonalDetailsSpouse.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dt_dateofmarriage.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_dateofmarriage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_spousegender.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_dobspouse.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_dobspouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).EndInit();
            this.panelControl9.ResumeLayout(false);
            this.panelControl9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_surnamespouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ppsnspouse.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
