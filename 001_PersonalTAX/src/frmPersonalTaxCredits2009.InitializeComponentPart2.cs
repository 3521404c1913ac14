namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2009
    {
        #region Windows Form Designer generated code
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(global::Personal_TAX.frmPersonalTaxCredits2009));
            ((System.ComponentModel.ISupportInitialize)(this.txt_amtmedagetaxself_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amtmedinsuranceself_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl14)).BeginInit();
            this.panelControl14.SuspendLayout();
            this.pnl_ServiceCharges.SuspendLayout();
            this.panel72.SuspendLayout();
            this.panel71.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sctagsystemspouse.Properties)).BeginInit();
            this.panel70.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sctagsystemself.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl13)).BeginInit();
            this.panelControl13.SuspendLayout();
            this.pnl_IncapacitatedChildTaxCredit.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_claimfamilytaxcredit_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_incapchildallowamt_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numincapchild_cy.Properties)).BeginInit();
            this.panel16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_claimfamilytaxcredit_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_incapchildallowamt_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numincapchild_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl12)).BeginInit();
            this.panelControl12.SuspendLayout();
            this.pnl_TutionFees.SuspendLayout();
            this.panel88.SuspendLayout();
            this.panel87.SuspendLayout();
            this.panel69.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_approvedcollegesspouse_cy.Properties)).BeginInit();
            this.panel68.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_approvedcollegesspouse_ly.Properties)).BeginInit();
            this.panel67.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_approvedcollegesself_cy.Properties)).BeginInit();
            this.panel66.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_approvedcollegesself_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).BeginInit();
            this.panelControl11.SuspendLayout();
            this.pnl_FilmRelief.SuspendLayout();
            this.panel86.SuspendLayout();
            this.panel85.SuspendLayout();
            this.panel65.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FilmCertamountspouse10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FilmCertamountspouse9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FilmCertamountspouse8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FilmCertamountspouse7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FilmCertamountspouse6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FilmCertamountspouse5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FilmCertamountspouse4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FilmCertamountspouse3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FilmCertamountspouse2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FilmCertamountspouse1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amtfilmspouse_cy.Properties)).BeginInit();
            this.panel64.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amtfilmspouse_ly.Properties)).BeginInit();
            this.panel63.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FilmCertamountself10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FilmCertamountself9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FilmCertamountself8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FilmCertamountself7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FilmCertamountself6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FilmCertamountself5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FilmCertamountself4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FilmCertamountself3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FilmCertamountself2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FilmCertamountself1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amtfilmself_cy.Properties)).BeginInit();
            this.panel62.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amtfilmself_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).BeginInit();
            this.panelControl10.SuspendLayout();
            this.pnl_SeedCapitalBusinessScheme.SuspendLayout();
            this.panel58.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ServiceCertamountSpouse10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ServiceCertamountSpouse9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ServiceCertamountSpouse8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ServiceCertamountSpouse7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ServiceCertamountSpouse6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ServiceCertamountSpouse5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ServiceCertamountSpouse4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ServiceCertamountSpouse3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ServiceCertamountSpouse2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ServiceCertamountSpouse1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amtbesspouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_seedcapitalspouse.Properties)).BeginInit();
            this.panel57.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ServiceCertamountSelf10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ServiceCertamountSelf9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ServiceCertamountSelf8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ServiceCertamountSelf7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ServiceCertamountSelf6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ServiceCertamountSelf5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ServiceCertamountSelf4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ServiceCertamountSelf3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ServiceCertamountSelf2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ServiceCertamountSelf1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amtbesself.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_seedcapitalself.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).BeginInit();
            this.panelControl9.SuspendLayout();
            this.pnl_PermanentHealthBenefit.SuspendLayout();
            this.panel84.SuspendLayout();
            this.panel61.SuspendLayout();
            this.panel56.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amthealthspouse_cy.Properties)).BeginInit();
            this.panel55.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amthealthspouse_ly.Properties)).BeginInit();
            this.panel54.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amthealthself_cy.Properties)).BeginInit();
            this.panel53.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amthealthself_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            this.pnl_EmployingCarer.SuspendLayout();
            this.panel83.SuspendLayout();
            this.panel60.SuspendLayout();
            this.panel52.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_incappersonallowspouse_cy.Properties)).BeginInit();
            this.panel51.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_incappersonallowspouse_ly.Properties)).BeginInit();
            this.panel50.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_incappersonallow_cy.Properties)).BeginInit();
            this.panel49.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_incappersonallow_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            this.pnl_DependentRelativeTaxCredit.SuspendLayout();
            this.panel82.SuspendLayout();
            this.panel59.SuspendLayout();
            this.panel48.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_norelativespouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_relativeallowspouse_cy.Properties)).BeginInit();
            this.panel47.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_norelativespouse_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_relativeallowspouse_ly.Properties)).BeginInit();
            this.panel46.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_norelative_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_relativeallow_cy.Properties)).BeginInit();
            this.panel45.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_norelative_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_relativeallow_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            this.pnl_BlindGuideDogTaxCredit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_dogallowspouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_dogallowself.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_blindallowspouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_blindallowself.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            this.pnl_PAYETaxCredit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_payespouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_payeself.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            this.pnl_HomeCarers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_lookback.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_claim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.pnl_AgeTaxCredit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amtagetaxcredit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl25)).BeginInit();
            this.panelControl25.SuspendLayout();
            this.pnl_WidowedTaxCredit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Widowedamount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.pnl_PersonalTaxCredit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_Body
            // 
            this.pnl_Body.Controls.Add(this.pnl_Link);
            this.pnl_Body.Controls.Add(this.pnl_TradeUnionSubscriptions);
            this.pnl_Body.Controls.Add(this.pnl_OwnerOccupierRelief);
            this.pnl_Body.Controls.Add(this.pnl_YearOfMarriageCredit);
            this.pnl_Body.Controls.Add(this.pnl_RentTaxCredit);
            this.pnl_Body.Controls.Add(this.pnl_SeafarerAllowance);
            this.pnl_Body.Controls.Add(this.pnl_NursingHomeExpenses);
            this.pnl_Body.Controls.Add(this.pnl_OtherHealthExpenses);
            this.pnl_Body.Controls.Add(this.pnl_ApprovedBodies);
            this.pnl_Body.Controls.Add(this.pnl_JobAssistAllowance);
            this.pnl_Body.Controls.Add(this.pnl_PurchaseNewCompanyShares);
            this.pnl_Body.Controls.Add(this.pnl_MedicalInsurance);
            this.pnl_Body.Controls.Add(this.pnl_ServiceCharges);
            this.pnl_Body.Controls.Add(this.pnl_IncapacitatedChildTaxCredit);
            this.pnl_Body.Controls.Add(this.pnl_TutionFees);
            this.pnl_Body.Controls.Add(this.pnl_FilmRelief);
            this.pnl_Body.Controls.Add(this.pnl_SeedCapitalBusinessScheme);
            this.pnl_Body.Controls.Add(this.pnl_PermanentHealthBenefit);
            this.pnl_Body.Controls.Add(this.pnl_EmployingCarer);
            this.pnl_Body.Controls.Add(this.pnl_DependentRelativeTaxCredit);
            this.pnl_Body.Controls.Add(this.pnl_BlindGuideDogTaxCredit);
            this.pnl_Body.Controls.Add(this.pnl_PAYETaxCredit);
            this.pnl_Body.Controls.Add(this.pnl_HomeCarers);
            this.pnl_Body.Controls.Add(this.pnl_AgeTaxCredit);
            this.pnl_Body.Controls.Add(this.pnl_WidowedTaxCredit);
            this.pnl_Body.Controls.Add(this.pnl_PersonalTaxCredit);
            this.pnl_Body.Location = new System.Drawing.Point(2, 3);
            this.pnl_Body.Name = "pnl_Body";
            this.pnl_Body.Size = new System.Drawing.Size(850, 4705);
            this.pnl_Body.TabIndex = 0;
            // 
            // pnl_Link
            // 
            this.pnl_Link.Controls.Add(this.pic301);
            this.pnl_Link.Controls.Add(this.pic280);
            this.pnl_Link.Controls.Add(this.pic29);
            this.pnl_Link.Controls.Add(this.pic30);
            this.pnl_Link.Controls.Add(this.pic28);
            this.pnl_Link.Controls.Add(this.pic270);
            this.pnl_Link.Controls.Add(this.pic27);
            this.pnl_Link.Controls.Add(this.pic260);
            this.pnl_Link.Controls.Add(this.pic26);
            this.pnl_Link.Controls.Add(this.pic250);
            this.pnl_Link.Controls.Add(this.pic25);
            this.pnl_Link.Controls.Add(this.pic240);
            this.pnl_Link.Controls.Add(this.pic24);
            this.pnl_Link.Controls.Add(this.pic230);
            this.pnl_Link.Controls.Add(this.pic23);
            this.pnl_Link.Controls.Add(this.pic210);
            this.pnl_Link.Controls.Add(this.pic21);
            this.pnl_Link.Controls.Add(this.pic220);
            this.pnl_Link.Controls.Add(this.pic20);
            this.pnl_Link.Controls.Add(this.pic199);
            this.pnl_Link.Controls.Add(this.pic19);
            this.pnl_Link.Controls.Add(this.pic188);
            this.pnl_Link.Controls.Add(this.pic18);
            this.pnl_Link.Controls.Add(this.pic17);
            this.pnl_Link.Controls.Add(this.pic166);
            this.pnl_Link.Controls.Add(this.pic16);
            this.pnl_Link.Controls.Add(this.pic15);
            this.pnl_Link.Controls.Add(this.pic144);
            this.pnl_Link.Controls.Add(this.pic14);
            this.pnl_Link.Controls.Add(this.pic133);
            this.pnl_Link.Controls.Add(this.pic13);
            this.pnl_Link.Controls.Add(this.pic122);
            this.pnl_Link.Controls.Add(this.pic12);
            this.pnl_Link.Controls.Add(this.pic10);
            this.pnl_Link.Controls.Add(this.pic9);
            this.pnl_Link.Controls.Add(this.pic88);
            this.pnl_Link.Controls.Add(this.pic8);
            this.pnl_Link.Controls.Add(this.pic77);
            this.pnl_Link.Controls.Add(this.pic7);
            this.pnl_Link.Controls.Add(this.pic66);
            this.pnl_Link.Controls.Add(this.pic6);
            this.pnl_Link.Controls.Add(this.pic5);
            this.pnl_Link.Controls.Add(this.pic4);
            this.pnl_Link.Controls.Add(this.pic40);
            this.pnl_Link.Controls.Add(this.pic1);
            this.pnl_Link.Controls.Add(this.pic2);
            this.pnl_Link.Controls.Add(this.pic3);
            this.pnl_Link.Controls.Add(this.linkLabel25);
            this.pnl_Link.Controls.Add(this.linkLabel24);
            this.pnl_Link.Controls.Add(this.linkLabel4);
            this.pnl_Link.Controls.Add(this.linkLabel10);
            this.pnl_Link.Controls.Add(this.linkLabel6);
            this.pnl_Link.Controls.Add(this.linkLabel7);
            this.pnl_Link.Controls.Add(this.linkLabel11);
            this.pnl_Link.Controls.Add(this.linkLabel5);
            this.pnl_Link.Controls.Add(this.linkLabel23);
            this.pnl_Link.Controls.Add(this.linkLabel18);
            this.pnl_Link.Controls.Add(this.linkLabel3);
            this.pnl_Link.Controls.Add(this.linkLabel8);
            this.pnl_Link.Controls.Add(this.linkLabel29);
            this.pnl_Link.Controls.Add(this.linkLabel1);
            this.pnl_Link.Controls.Add(this.linkLabel17);
            this.pnl_Link.Controls.Add(this.linkLabel12);
            this.pnl_Link.Controls.Add(this.linkLabel21);
            this.pnl_Link.Controls.Add(this.linkLabel27);
            this.pnl_Link.Controls.Add(this.linkLabel28);
            this.pnl_Link.Controls.Add(this.linkLabel26);
            this.pnl_Link.Controls.Add(this.linkLabel20);
            this.pnl_Link.Controls.Add(this.linkLabel2);
            this.pnl_Link.Controls.Add(this.linkLabel9);
            this.pnl_Link.Controls.Add(this.linkLabel13);
            this.pnl_Link.Controls.Add(this.linkLabel14);
            this.pnl_Link.Controls.Add(this.linkLabel19);
            this.pnl_Link.Controls.Add(this.linkLabel22);
            this.pnl_Link.Controls.Add(this.linkLabel16);
            this.pnl_Link.Controls.Add(this.linkLabel15);
            this.pnl_Link.Location = new System.Drawing.Point(9, 5);
            this.pnl_Link.Name = "pnl_Link";
            this.pnl_Link.Size = new System.Drawing.Size(657, 324);
            this.pnl_Link.TabIndex = 202;
            // 
            // pic301
            // 
            this.pic301.EditValue = ((object)(resources.GetObject("pic301.EditValue")));
            this.pic301.Location = new System.Drawing.Point(603, 260);
            this.pic301.Name = "pic301";
            this.pic301.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic301.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic301.Size = new System.Drawing.Size(16, 16);
            this.pic301.TabIndex = 201;
            this.pic301.Visible = false;
            // 
            // pic280
            // 
            this.pic280.EditValue = ((object)(resources.GetObject("pic280.EditValue")));
            this.pic280.Location = new System.Drawing.Point(603, 239);
            this.pic280.Name = "pic280";
            this.pic280.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic280.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic280.Size = new System.Drawing.Size(16, 16);
            this.pic280.TabIndex = 201;
            this.pic280.Visible = false;
            // 
            // pic29
            // 
            this.pic29.EditValue = ((object)(resources.GetObject("pic29.EditValue")));
            this.pic29.Location = new System.Drawing.Point(581, 282);
            this.pic29.Name = "pic29";
            this.pic29.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic29.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic29.Size = new System.Drawing.Size(16, 16);
            this.pic29.TabIndex = 201;
            this.pic29.Visible = false;
            // 
            // pic30
            // 
            this.pic30.EditValue = ((object)(resources.GetObject("pic30.EditValue")));
            this.pic30.Location = new System.Drawing.Point(581, 260);
            this.pic30.Name = "pic30";
            this.pic30.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic30.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic30.Size = new System.Drawing.Size(16, 16);
            this.pic30.TabIndex = 201;
            this.pic30.Visible = false;
            // 
            // pic28
            // 
            this.pic28.EditValue = ((object)(resources.GetObject("pic28.EditValue")));
            this.pic28.Location = new System.Drawing.Point(581, 239);
            this.pic28.Name = "pic28";
            this.pic28.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic28.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic28.Size = new System.Drawing.Size(16, 16);
            this.pic28.TabIndex = 201;
            this.pic28.Visible = false;
            // 
            // pic270
            // 
            this.pic270.EditValue = ((object)(resources.GetObject("pic270.EditValue")));
            this.pic270.Location = new System.Drawing.Point(603, 218);
            this.pic270.Name = "pic270";
            this.pic270.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic270.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic270.Size = new System.Drawing.Size(16, 16);
            this.pic270.TabIndex = 201;
            this.pic270.Visible = false;
            // 
            // pic27
            // 
            this.pic27.EditValue = ((object)(resources.GetObject("pic27.EditValue")));
            this.pic27.Location = new System.Drawing.Point(581, 218);
            this.pic27.Name = "pic27";
            this.pic27.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic27.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic27.Size = new System.Drawing.Size(16, 16);
            this.pic27.TabIndex = 201;
            this.pic27.Visible = false;
            // 
            // pic260
            // 
            this.pic260.EditValue = ((object)(resources.GetObject("pic260.EditValue")));
            this.pic260.Location = new System.Drawing.Point(603, 196);
            this.pic260.Name = "pic260";
            this.pic260.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic260.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic260.Size = new System.Drawing.Size(16, 16);
            this.pic260.TabIndex = 201;
            this.pic260.Visible = false;
            // 
            // pic26
            // 
            this.pic26.EditValue = ((object)(resources.GetObject("pic26.EditValue")));
            this.pic26.Location = new System.Drawing.Point(581, 196);
            this.pic26.Name = "pic26";
            this.pic26.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic26.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic26.Size = new System.Drawing.Size(16, 16);
            this.pic26.TabIndex = 201;
            this.pic26.Visible = false;
            // 
            // pic250
            // 
            this.pic250.EditValue = ((object)(resources.GetObject("pic250.EditValue")));
            this.pic250.Location = new System.Drawing.Point(603, 175);
            this.pic250.Name = "pic250";
            this.pic250.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic250.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic250.Size = new System.Drawing.Size(16, 16);
            this.pic250.TabIndex = 201;
            this.pic250.Visible = false;
            // 
            // pic25
            // 
            this.pic25.EditValue = ((object)(resources.GetObject("pic25.EditValue")));
            this.pic25.Location = new System.Drawing.Point(581, 175);
            this.pic25.Name = "pic25";
            this.pic25.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic25.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic25.Size = new System.Drawing.Size(16, 16);
            this.pic25.TabIndex = 201;
            this.pic25.Visible = false;
            // 
            // pic240
            // 
            this.pic240.EditValue = ((object)(resources.GetObject("pic240.EditValue")));
            this.pic240.Location = new System.Drawing.Point(603, 154);
            this.pic240.Name = "pic240";
            this.pic240.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic240.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic240.Size = new System.Drawing.Size(16, 16);
            this.pic240.TabIndex = 201;
            this.pic240.Visible = false;
            // 
            // pic24
            // 
            this.pic24.EditValue = ((object)(resources.GetObject("pic24.EditValue")));
            this.pic24.Location = new System.Drawing.Point(581, 154);
            this.pic24.Name = "pic24";
            this.pic24.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic24.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic24.Size = new System.Drawing.Size(16, 16);
            this.pic24.TabIndex = 201;
            this.pic24.Visible = false;
            // 
            // pic230
            // 
            this.pic230.EditValue = ((object)(resources.GetObject("pic230.EditValue")));
            this.pic230.Location = new System.Drawing.Point(603, 133);
            this.pic230.Name = "pic230";
            this.pic230.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic230.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic230.Size = new System.Drawing.Size(16, 16);
            this.pic230.TabIndex = 201;
            this.pic230.Visible = false;
            // 
            // pic23
            // 
            this.pic23.EditValue = ((object)(resources.GetObject("pic23.EditValue")));
            this.pic23.Location = new System.Drawing.Point(581, 133);
            this.pic23.Name = "pic23";
            this.pic23.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic23.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic23.Size = new System.Drawing.Size(16, 16);
            this.pic23.TabIndex = 201;
            this.pic23.Visible = false;
            // 
            // pic210
            // 
            this.pic210.EditValue = ((object)(resources.GetObject("pic210.EditValue")));
            this.pic210.Location = new System.Drawing.Point(603, 112);
            this.pic210.Name = "pic210";
            this.pic210.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic210.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic210.Size = new System.Drawing.Size(16, 16);
            this.pic210.TabIndex = 201;
            this.pic210.Visible = false;
            // 
            // pic21
            // 
            this.pic21.EditValue = ((object)(resources.GetObject("pic21.EditValue")));
            this.pic21.Location = new System.Drawing.Point(581, 112);
            this.pic21.Name = "pic21";
            this.pic21.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic21.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic21.Size = new System.Drawing.Size(16, 16);
            this.pic21.TabIndex = 201;
            this.pic21.Visible = false;
            // 
            // pic220
            // 
            this.pic220.EditValue = ((object)(resources.GetObject("pic220.EditValue")));
            this.pic220.Location = new System.Drawing.Point(603, 89);
            this.pic220.Name = "pic220";
            this.pic220.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic220.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic220.Size = new System.Drawing.Size(16, 16);
            this.pic220.TabIndex = 201;
            this.pic220.Visible = false;
            // 
            // pic20
            // 
            this.pic20.EditValue = ((object)(resources.GetObject("pic20.EditValue")));
            this.pic20.Location = new System.Drawing.Point(581, 89);
            this.pic20.Name = "pic20";
            this.pic20.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic20.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic20.Size = new System.Drawing.Size(16, 16);
            this.pic20.TabIndex = 201;
            this.pic20.Visible = false;
            // 
            // pic199
            // 
            this.pic199.EditValue = ((object)(resources.GetObject("pic199.EditValue")));
            this.pic199.Location = new System.Drawing.Point(603, 68);
            this.pic199.Name = "pic199";
            this.pic199.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic199.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic199.Size = new System.Drawing.Size(16, 16);
            this.pic199.TabIndex = 201;
            this.pic199.Visible = false;
            // 
            // pic19
            // 
            this.pic19.EditValue = ((object)(resources.GetObject("pic19.EditValue")));
            this.pic19.Location = new System.Drawing.Point(581, 68);
            this.pic19.Name = "pic19";
            this.pic19.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic19.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic19.Size = new System.Drawing.Size(16, 16);
            this.pic19.TabIndex = 201;
            this.pic19.Visible = false;
            // 
            // pic188
            // 
            this.pic188.EditValue = ((object)(resources.GetObject("pic188.EditValue")));
            this.pic188.Location = new System.Drawing.Point(603, 47);
            this.pic188.Name = "pic188";
            this.pic188.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic188.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic188.Size = new System.Drawing.Size(16, 16);
            this.pic188.TabIndex = 201;
            this.pic188.Visible = false;
            // 
            // pic18
            // 
            this.pic18.EditValue = ((object)(resources.GetObject("pic18.EditValue")));
            this.pic18.Location = new System.Drawing.Point(581, 47);
            this.pic18.Name = "pic18";
            this.pic18.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic18.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic18.Size = new System.Drawing.Size(16, 16);
            this.pic18.TabIndex = 201;
            this.pic18.Visible = false;
            // 
            // pic17
            // 
            this.pic17.EditValue = ((object)(resources.GetObject("pic17.EditValue")));
            this.pic17.Location = new System.Drawing.Point(581, 25);
            this.pic17.Name = "pic17";
            this.pic17.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic17.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic17.Size = new System.Drawing.Size(16, 16);
            this.pic17.TabIndex = 201;
            this.pic17.Visible = false;
            // 
            // pic166
            // 
            this.pic166.EditValue = ((object)(resources.GetObject("pic166.EditValue")));
            this.pic166.Location = new System.Drawing.Point(603, 4);
            this.pic166.Name = "pic166";
            this.pic166.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic166.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic166.Size = new System.Drawing.Size(16, 16);
            this.pic166.TabIndex = 201;
            this.pic166.Visible = false;
            // 
            // pic16
            // 
            this.pic16.EditValue = ((object)(resources.GetObject("pic16.EditValue")));
            this.pic16.Location = new System.Drawing.Point(581, 4);
            this.pic16.Name = "pic16";
            this.pic16.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic16.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic16.Size = new System.Drawing.Size(16, 16);
            this.pic16.TabIndex = 201;
            this.pic16.Visible = false;
            // 
            // pic15
            // 
            this.pic15.EditValue = ((object)(resources.GetObject("pic15.EditValue")));
            this.pic15.Location = new System.Drawing.Point(229, 303);
            this.pic15.Name = "pic15";
            this.pic15.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic15.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic15.Size = new System.Drawing.Size(16, 16);
            this.pic15.TabIndex = 201;
            this.pic15.Visible = false;
            // 
            // pic144
            // 
            this.pic144.EditValue = ((object)(resources.GetObject("pic144.EditValue")));
            this.pic144.Location = new System.Drawing.Point(251, 282);
            this.pic144.Name = "pic144";
            this.pic144.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic144.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic144.Size = new System.Drawing.Size(16, 16);
            this.pic144.TabIndex = 201;
            this.pic144.Visible = false;
            // 
            // pic14
            // 
            this.pic14.EditValue = ((object)(resources.GetObject("pic14.EditValue")));
            this.pic14.Location = new System.Drawing.Point(229, 282);
            this.pic14.Name = "pic14";
            this.pic14.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic14.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic14.Size = new System.Drawing.Size(16, 16);
            this.pic14.TabIndex = 201;
            this.pic14.Visible = false;
            // 
            // pic133
            // 
            this.pic133.EditValue = ((object)(resources.GetObject("pic133.EditValue")));
            this.pic133.Location = new System.Drawing.Point(251, 261);
            this.pic133.Name = "pic133";
            this.pic133.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic133.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic133.Size = new System.Drawing.Size(16, 16);
            this.pic133.TabIndex = 201;
            this.pic133.Visible = false;
            // 
            // pic13
            // 
            this.pic13.EditValue = ((object)(resources.GetObject("pic13.EditValue")));
            this.pic13.Location = new System.Drawing.Point(229, 261);
            this.pic13.Name = "pic13";
            this.pic13.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic13.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic13.Size = new System.Drawing.Size(16, 16);
            this.pic13.TabIndex = 201;
            this.pic13.Visible = false;
            // 
            // pic122
            // 
            this.pic122.EditValue = ((object)(resources.GetObject("pic122.EditValue")));
            this.pic122.Location = new System.Drawing.Point(251, 240);
            this.pic122.Name = "pic122";
            this.pic122.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic122.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic122.Size = new System.Drawing.Size(16, 16);
            this.pic122.TabIndex = 201;
            this.pic122.Visible = false;
            // 
            // pic12
            // 
            this.pic12.EditValue = ((object)(resources.GetObject("pic12.EditValue")));
            this.pic12.Location = new System.Drawing.Point(229, 240);
            this.pic12.Name = "pic12";
            this.pic12.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic12.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic12.Size = new System.Drawing.Size(16, 16);
            this.pic12.TabIndex = 201;
            this.pic12.Visible = false;
            // 
            // pic10
            // 
            this.pic10.EditValue = ((object)(resources.GetObject("pic10.EditValue")));
            this.pic10.Location = new System.Drawing.Point(229, 218);
            this.pic10.Name = "pic10";
            this.pic10.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic10.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic10.Size = new System.Drawing.Size(16, 16);
            this.pic10.TabIndex = 201;
            this.pic10.Visible = false;
            // 
            // pic9
            // 
            this.pic9.EditValue = ((object)(resources.GetObject("pic9.EditValue")));
            this.pic9.Location = new System.Drawing.Point(229, 197);
            this.pic9.Name = "pic9";
            this.pic9.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic9.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic9.Size = new System.Drawing.Size(16, 16);
            this.pic9.TabIndex = 201;
            this.pic9.Visible = false;
            // 
            // pic88
            // 
            this.pic88.EditValue = ((object)(resources.GetObject("pic88.EditValue")));
            this.pic88.Location = new System.Drawing.Point(251, 176);
            this.pic88.Name = "pic88";
            this.pic88.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic88.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic88.Size = new System.Drawing.Size(16, 16);
            this.pic88.TabIndex = 201;
            this.pic88.Visible = false;
            // 
            // pic8
            // 
            this.pic8.EditValue = ((object)(resources.GetObject("pic8.EditValue")));
            this.pic8.Location = new System.Drawing.Point(229, 176);
            this.pic8.Name = "pic8";
            this.pic8.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic8.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic8.Size = new System.Drawing.Size(16, 16);
            this.pic8.TabIndex = 201;
            this.pic8.Visible = false;
            // 
            // pic77
            // 
            this.pic77.EditValue = ((object)(resources.GetObject("pic77.EditValue")));
            this.pic77.Location = new System.Drawing.Point(251, 155);
            this.pic77.Name = "pic77";
            this.pic77.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic77.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic77.Size = new System.Drawing.Size(16, 16);
            this.pic77.TabIndex = 201;
            this.pic77.Visible = false;
            // 
            // pic7
            // 
            this.pic7.EditValue = ((object)(resources.GetObject("pic7.EditValue")));
            this.pic7.Location = new System.Drawing.Point(229, 155);
            this.pic7.Name = "pic7";
            this.pic7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic7.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic7.Size = new System.Drawing.Size(16, 16);
            this.pic7.TabIndex = 201;
            this.pic7.Visible = false;
            // 
            // pic66
            // 
            this.pic66.EditValue = ((object)(resources.GetObject("pic66.EditValue")));
            this.pic66.Location = new System.Drawing.Point(251, 134);
            this.pic66.Name = "pic66";
            this.pic66.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic66.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic66.Size = new System.Drawing.Size(16, 16);
            this.pic66.TabIndex = 201;
            this.pic66.Visible = false;
            // 
            // pic6
            // 
            this.pic6.EditValue = ((object)(resources.GetObject("pic6.EditValue")));
            this.pic6.Location = new System.Drawing.Point(229, 134);
            this.pic6.Name = "pic6";
            this.pic6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic6.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic6.Size = new System.Drawing.Size(16, 16);
            this.pic6.TabIndex = 201;
            this.pic6.Visible = false;
            // 
            // pic5
            // 
            this.pic5.EditValue = ((object)(resources.GetObject("pic5.EditValue")));
            this.pic5.Location = new System.Drawing.Point(229, 111);
            this.pic5.Name = "pic5";
            this.pic5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic5.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic5.Size = new System.Drawing.Size(16, 16);
            this.pic5.TabIndex = 201;
            this.pic5.Visible = false;
            // 
            // pic4
            // 
            this.pic4.EditValue = ((object)(resources.GetObject("pic4.EditValue")));
            this.pic4.Location = new System.Drawing.Point(229, 90);
            this.pic4.Name = "pic4";
            this.pic4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic4.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic4.Size = new System.Drawing.Size(16, 16);
            this.pic4.TabIndex = 201;
            this.pic4.Visible = false;
            // 
            // pic40
            // 
            this.pic40.EditValue = ((object)(resources.GetObject("pic40.EditValue")));
            this.pic40.Location = new System.Drawing.Point(229, 25);
            this.pic40.Name = "pic40";
            this.pic40.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic40.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic40.Size = new System.Drawing.Size(16, 16);
            this.pic40.TabIndex = 201;
            this.pic40.Visible = false;
            // 
            // pic1
            // 
            this.pic1.EditValue = ((object)(resources.GetObject("pic1.EditValue")));
            this.pic1.Location = new System.Drawing.Point(229, 4);
            this.pic1.Name = "pic1";
            this.pic1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic1.Size = new System.Drawing.Size(16, 16);
            this.pic1.TabIndex = 201;
            this.pic1.Visible = false;
            // 
            // pic2
            // 
            this.pic2.EditValue = ((object)(resources.GetObject("pic2.EditValue")));
            this.pic2.Location = new System.Drawing.Point(229, 47);
            this.pic2.Name = "pic2";
            this.pic2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic2.Size = new System.Drawing.Size(16, 16);
            this.pic2.TabIndex = 201;
            this.pic2.Visible = false;
            // 
            // pic3
            // 
            this.pic3.EditValue = ((object)(resources.GetObject("pic3.EditValue")));
            this.pic3.Location = new System.Drawing.Point(229, 69);
            this.pic3.Name = "pic3";
            this.pic3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic3.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic3.Size = new System.Drawing.Size(16, 16);
            this.pic3.TabIndex = 201;
            this.pic3.Visible = false;
            // 
            // linkLabel25
            // 
            this.linkLabel25.AutoSize = true;
            this.linkLabel25.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel25.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel25.Location = new System.Drawing.Point(312, 218);
            this.linkLabel25.Name = "linkLabel25";
            this.linkLabel25.Size = new System.Drawing.Size(144, 16);
            this.linkLabel25.TabIndex = 200;
            this.linkLabel25.TabStop = true;
            this.linkLabel25.Tag = "6";
            this.linkLabel25.Text = "Approved Sports Bodies";
            this.linkLabel25.Click += new System.EventHandler(this.linkLabel26_Click);
            // 
            // linkLabel24
            // 
            this.linkLabel24.AutoSize = true;
            this.linkLabel24.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel24.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel24.Location = new System.Drawing.Point(312, 196);
            this.linkLabel24.Name = "linkLabel24";
            this.linkLabel24.Size = new System.Drawing.Size(103, 16);
            this.linkLabel24.TabIndex = 199;
            this.linkLabel24.TabStop = true;
            this.linkLabel24.Tag = "6";
            this.linkLabel24.Text = "Approved Bodies";
            this.linkLabel24.Click += new System.EventHandler(this.linkLabel26_Click);
            // 
            // linkLabel4
            // 
            this.linkLabel4.AutoSize = true;
            this.linkLabel4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel4.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel4.Location = new System.Drawing.Point(9, 90);
            this.linkLabel4.Name = "linkLabel4";
            this.linkLabel4.Size = new System.Drawing.Size(147, 16);
            this.linkLabel4.TabIndex = 199;
            this.linkLabel4.TabStop = true;
            this.linkLabel4.Tag = "1";
            this.linkLabel4.Text = "Blind Persons Tax Credit";
            this.linkLabel4.Click += new System.EventHandler(this.linkLabel18_Click);
            // 
            // linkLabel10
            // 
            this.linkLabel10.AutoSize = true;
            this.linkLabel10.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel10.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel10.Location = new System.Drawing.Point(9, 218);
            this.linkLabel10.Name = "linkLabel10";
            this.linkLabel10.Size = new System.Drawing.Size(168, 16);
            this.linkLabel10.TabIndex = 199;
            this.linkLabel10.TabStop = true;
            this.linkLabel10.Tag = "2";
            this.linkLabel10.Text = "Business Expansion Scheme";
            this.linkLabel10.Click += new System.EventHandler(this.linkLabel5_Click);
            // 
            // linkLabel6
            // 
            this.linkLabel6.AutoSize = true;
            this.linkLabel6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel6.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel6.Location = new System.Drawing.Point(9, 134);
            this.linkLabel6.Name = "linkLabel6";
            this.linkLabel6.Size = new System.Drawing.Size(181, 16);
            this.linkLabel6.TabIndex = 199;
            this.linkLabel6.TabStop = true;
            this.linkLabel6.Tag = "2";
            this.linkLabel6.Text = "Dependent Relative Tax Credit";
            this.linkLabel6.Click += new System.EventHandler(this.linkLabel5_Click);
            // 
            // linkLabel7
            // 
            this.linkLabel7.AutoSize = true;
            this.linkLabel7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel7.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel7.Location = new System.Drawing.Point(9, 155);
            this.linkLabel7.Name = "linkLabel7";
            this.linkLabel7.Size = new System.Drawing.Size(151, 16);
            this.linkLabel7.TabIndex = 199;
            this.linkLabel7.TabStop = true;
            this.linkLabel7.Tag = "2";
            this.linkLabel7.Text = "Employing a Carer Credit";
            this.linkLabel7.Click += new System.EventHandler(this.linkLabel5_Click);
            // 
            // linkLabel11
            // 
            this.linkLabel11.AutoSize = true;
            this.linkLabel11.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel11.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel11.Location = new System.Drawing.Point(9, 240);
            this.linkLabel11.Name = "linkLabel11";
            this.linkLabel11.Size = new System.Drawing.Size(68, 16);
            this.linkLabel11.TabIndex = 199;
            this.linkLabel11.TabStop = true;
            this.linkLabel11.Tag = "3";
            this.linkLabel11.Text = "Film Relief";
            this.linkLabel11.Click += new System.EventHandler(this.linkLabel7_Click);
            // 
            // linkLabel5
            // 
            this.linkLabel5.AutoSize = true;
            this.linkLabel5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel5.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel5.Location = new System.Drawing.Point(9, 111);
            this.linkLabel5.Name = "linkLabel5";
            this.linkLabel5.Size = new System.Drawing.Size(129, 16);
            this.linkLabel5.TabIndex = 199;
            this.linkLabel5.TabStop = true;
            this.linkLabel5.Tag = "1";
            this.linkLabel5.Text = "Guide Dog Tax Credit";
            this.linkLabel5.Click += new System.EventHandler(this.linkLabel18_Click);
        }
        #endregion
    }
}
