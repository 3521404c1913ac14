using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
namespace Personal_TAX {
    public partial class frmPersonalTaxCredits2013 : frm_Master {
        #region Private Methods (1)
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart2() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPersonalTaxCredits2013));
            this.txt_totaldeductions_cy.Properties.BeginInit();
            this.txt_compensation_cy.Properties.BeginInit();
            this.txt_insdeduction_cy.Properties.BeginInit();
            this.txt_publicdeduction_cy.Properties.BeginInit();
            this.medit_nursinghome1_cy.Properties.BeginInit();
            this.txt_nursinghomeexpenses_cy.Properties.BeginInit();
            this.panel104.SuspendLayout();
            this.txt_amtnursingexpenses_ly.Properties.BeginInit();
            this.txt_totaldeductions_ly.Properties.BeginInit();
            this.txt_compensation_ly.Properties.BeginInit();
            this.txt_insdeduction_ly.Properties.BeginInit();
            this.txt_publicdeduction_ly.Properties.BeginInit();
            this.medit_nursinghome1_ly.Properties.BeginInit();
            this.txt_nursinghomeexpenses_ly.Properties.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl24)).BeginInit();
            this.panelControl24.SuspendLayout();
            this.pnl_OtherHealthExpenses.SuspendLayout();
            this.panel73.SuspendLayout();
            this.panel2.SuspendLayout();
            this.txt_amtmedexpenses_cy.Properties.BeginInit();
            this.txt_totaldeductionsO_cy.Properties.BeginInit();
            this.txt_compensationO_cy.Properties.BeginInit();
            this.txt_insdeductionO_cy.Properties.BeginInit();
            this.txt_publicdeductionO_cy.Properties.BeginInit();
            this.txt_totalexpenses_cy.Properties.BeginInit();
            this.panel1.SuspendLayout();
            this.txt_amtmedexpenses_ly.Properties.BeginInit();
            this.txt_totaldeductionsO_ly.Properties.BeginInit();
            this.txt_compensationO_ly.Properties.BeginInit();
            this.txt_insdeductionO_ly.Properties.BeginInit();
            this.txt_publicdeductionO_ly.Properties.BeginInit();
            this.txt_totalexpenses_ly.Properties.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl23)).BeginInit();
            this.panelControl23.SuspendLayout();
            this.pnl_ApprovedBodies.SuspendLayout();
            this.panel12.SuspendLayout();
            this.txt_approvedcharitiesspouse_cy.Properties.BeginInit();
            this.txt_approvedsportbodiesspouse_cy.Properties.BeginInit();
            this.txt_approvedbodiesspouse_cy.Properties.BeginInit();
            this.panel11.SuspendLayout();
            this.panel10.SuspendLayout();
            this.txt_approvedcharitiesspouse_ly.Properties.BeginInit();
            this.txt_approvedsportbodiesspouse_ly.Properties.BeginInit();
            this.txt_approvedbodiesspouse_ly.Properties.BeginInit();
            this.panel9.SuspendLayout();
            this.txt_approvedcharities_cy.Properties.BeginInit();
            this.txt_approvedsportbodies_cy.Properties.BeginInit();
            this.txt_approvedbodies_cy.Properties.BeginInit();
            this.panel8.SuspendLayout();
            this.panel7.SuspendLayout();
            this.txt_approvedcharities_ly.Properties.BeginInit();
            this.txt_approvedsportbodies_ly.Properties.BeginInit();
            this.txt_approvedbodies_ly.Properties.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl22)).BeginInit();
            this.panelControl22.SuspendLayout();
            this.pnl_JobAssistAllowance.SuspendLayout();
            this.panel77.SuspendLayout();
            this.panel76.SuspendLayout();
            this.panel30.SuspendLayout();
            this.txt_amtjobclaimspouse_cy.Properties.BeginInit();
            this.panel29.SuspendLayout();
            this.txt_amtjobclaimspouse_ly.Properties.BeginInit();
            this.panel28.SuspendLayout();
            this.txt_amtjobclaimself_cy.Properties.BeginInit();
            this.panel27.SuspendLayout();
            this.txt_amtjobclaimself_ly.Properties.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl18)).BeginInit();
            this.panelControl18.SuspendLayout();
            this.pnl_MedicalInsurance.SuspendLayout();
            this.panel90.SuspendLayout();
            this.panel89.SuspendLayout();
            this.panel40.SuspendLayout();
            this.txt_amtmedcontribspouse_cy.Properties.BeginInit();
            this.txt_amtmedagetaxspouse_cy.Properties.BeginInit();
            this.txt_amtmedinsurancespouse_cy.Properties.BeginInit();
            this.panel38.SuspendLayout();
            this.txt_amtmedcontribspouse_ly.Properties.BeginInit();
            this.txt_amtmedagetaxspouse_ly.Properties.BeginInit();
            this.txt_amtmedinsurancespouse_ly.Properties.BeginInit();
            this.panel37.SuspendLayout();
            this.txt_amtmedcontribself_cy.Properties.BeginInit();
            this.txt_amtmedagetaxself_cy.Properties.BeginInit();
            this.txt_amtmedinsuranceself_cy.Properties.BeginInit();
            this.panel31.SuspendLayout();
            this.txt_amtmedcontribself_ly.Properties.BeginInit();
            this.txt_amtmedagetaxself_ly.Properties.BeginInit();
            this.txt_amtmedinsuranceself_ly.Properties.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl14)).BeginInit();
            this.panelControl14.SuspendLayout();
            this.pnl_IncapacitatedChildTaxCredit.SuspendLayout();
            this.pnl_dob.SuspendLayout();
            this.dt_childdate10.Properties.VistaTimeProperties.BeginInit();
            this.dt_childdate10.Properties.BeginInit();
            this.dt_childdate9.Properties.VistaTimeProperties.BeginInit();
            this.dt_childdate9.Properties.BeginInit();
            this.dt_childdate8.Properties.VistaTimeProperties.BeginInit();
            this.dt_childdate8.Properties.BeginInit();
            this.dt_childdate7.Properties.VistaTimeProperties.BeginInit();
            this.dt_childdate7.Properties.BeginInit();
            this.dt_childdate6.Properties.VistaTimeProperties.BeginInit();
            this.dt_childdate6.Properties.BeginInit();
            this.dt_childdate5.Properties.VistaTimeProperties.BeginInit();
            this.dt_childdate5.Properties.BeginInit();
            this.dt_childdate4.Properties.VistaTimeProperties.BeginInit();
            this.dt_childdate4.Properties.BeginInit();
            this.dt_childdate3.Properties.VistaTimeProperties.BeginInit();
            this.dt_childdate3.Properties.BeginInit();
            this.dt_childdate2.Properties.VistaTimeProperties.BeginInit();
            this.dt_childdate2.Properties.BeginInit();
            this.dt_childdate1.Properties.VistaTimeProperties.BeginInit();
            this.dt_childdate1.Properties.BeginInit();
            this.panel18.SuspendLayout();
            this.panel17.SuspendLayout();
            this.txt_incapchildallowamt_cy.Properties.BeginInit();
            this.txt_numincapchild_cy.Properties.BeginInit();
            this.panel16.SuspendLayout();
            this.txt_incapchildallowamt_ly.Properties.BeginInit();
            this.txt_numincapchild_ly.Properties.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl12)).BeginInit();
            this.panelControl12.SuspendLayout();
            this.pnl_FilmRelief.SuspendLayout();
            this.panel86.SuspendLayout();
            this.panel85.SuspendLayout();
            this.panel65.SuspendLayout();
            this.txt_FilmCertamountspouse10.Properties.BeginInit();
            this.txt_FilmCertamountspouse9.Properties.BeginInit();
            this.txt_FilmCertamountspouse8.Properties.BeginInit();
            this.txt_FilmCertamountspouse7.Properties.BeginInit();
            this.txt_FilmCertamountspouse6.Properties.BeginInit();
            this.txt_FilmCertamountspouse5.Properties.BeginInit();
            this.txt_FilmCertamountspouse4.Properties.BeginInit();
            this.txt_FilmCertamountspouse3.Properties.BeginInit();
            this.txt_FilmCertamountspouse2.Properties.BeginInit();
            this.txt_FilmCertamountspouse1.Properties.BeginInit();
            this.txt_amtfilmspouse_cy.Properties.BeginInit();
            this.panel64.SuspendLayout();
            this.txt_amtfilmspouse_ly.Properties.BeginInit();
            this.panel63.SuspendLayout();
            this.txt_FilmCertamountself10.Properties.BeginInit();
            this.txt_FilmCertamountself9.Properties.BeginInit();
            this.txt_FilmCertamountself8.Properties.BeginInit();
            this.txt_FilmCertamountself7.Properties.BeginInit();
            this.txt_FilmCertamountself6.Properties.BeginInit();
            this.txt_FilmCertamountself5.Properties.BeginInit();
            this.txt_FilmCertamountself4.Properties.BeginInit();
            this.txt_FilmCertamountself3.Properties.BeginInit();
            this.txt_FilmCertamountself2.Properties.BeginInit();
            this.txt_FilmCertamountself1.Properties.BeginInit();
            this.txt_amtfilmself_cy.Properties.BeginInit();
            this.panel62.SuspendLayout();
            this.txt_amtfilmself_ly.Properties.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).BeginInit();
            this.panelControl10.SuspendLayout();
            this.pnl_SeedCapitalBusinessScheme.SuspendLayout();
            this.panel36.SuspendLayout();
            this.txt_EiiCertamountspouse10.Properties.BeginInit();
            this.txt_EiiCertamountspouse9.Properties.BeginInit();
            this.txt_EiiCertamountspouse8.Properties.BeginInit();
            this.txt_EiiCertamountspouse7.Properties.BeginInit();
            this.txt_EiiCertamountspouse6.Properties.BeginInit();
            this.txt_EiiCertamountspouse5.Properties.BeginInit();
            this.txt_EiiCertamountspouse4.Properties.BeginInit();
            this.txt_EiiCertamountspouse3.Properties.BeginInit();
            this.txt_EiiCertamountspouse2.Properties.BeginInit();
            this.txt_EiiCertamountspouse1.Properties.BeginInit();
            this.txt_eiiamtspouse_cy.Properties.BeginInit();
            this.panel58.SuspendLayout();
            this.txt_ServiceCertamountSpouse10.Properties.BeginInit();
            this.txt_ServiceCertamountSpouse9.Properties.BeginInit();
            this.txt_ServiceCertamountSpouse8.Properties.BeginInit();
            this.txt_ServiceCertamountSpouse7.Properties.BeginInit();
            this.txt_ServiceCertamountSpouse6.Properties.BeginInit();
            this.txt_ServiceCertamountSpouse5.Properties.BeginInit();
            this.txt_ServiceCertamountSpouse4.Properties.BeginInit();
            this.txt_ServiceCertamountSpouse3.Properties.BeginInit();
            this.txt_ServiceCertamountSpouse2.Properties.BeginInit();
            this.txt_ServiceCertamountSpouse1.Properties.BeginInit();
            this.txt_amtbesspouse.Properties.BeginInit();
            this.txt_seedcapitalspouse.Properties.BeginInit();
            this.panel6.SuspendLayout();
            this.txt_EiiCertamountself10.Properties.BeginInit();
            this.txt_EiiCertamountself9.Properties.BeginInit();
            this.txt_EiiCertamountself8.Properties.BeginInit();
            this.txt_EiiCertamountself7.Properties.BeginInit();
            this.txt_EiiCertamountself6.Properties.BeginInit();
            this.txt_EiiCertamountself5.Properties.BeginInit();
            this.txt_EiiCertamountself4.Properties.BeginInit();
            this.txt_EiiCertamountself3.Properties.BeginInit();
            this.txt_EiiCertamountself2.Properties.BeginInit();
            this.txt_EiiCertamountself1.Properties.BeginInit();
            this.txt_eiiamtself_cy.Properties.BeginInit();
            this.panel57.SuspendLayout();
            this.txt_ServiceCertamountSelf10.Properties.BeginInit();
            this.txt_ServiceCertamountSelf9.Properties.BeginInit();
            this.txt_ServiceCertamountSelf8.Properties.BeginInit();
            this.txt_ServiceCertamountSelf7.Properties.BeginInit();
            this.txt_ServiceCertamountSelf6.Properties.BeginInit();
            this.txt_ServiceCertamountSelf5.Properties.BeginInit();
            this.txt_ServiceCertamountSelf4.Properties.BeginInit();
            this.txt_ServiceCertamountSelf3.Properties.BeginInit();
            this.txt_ServiceCertamountSelf2.Properties.BeginInit();
            this.txt_ServiceCertamountSelf1.Properties.BeginInit();
            this.txt_amtbesself.Properties.BeginInit();
            this.txt_seedcapitalself.Properties.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).BeginInit();
            this.panelControl9.SuspendLayout();
            this.pnl_PermanentHealthBenefit.SuspendLayout();
            this.panel84.SuspendLayout();
            this.panel61.SuspendLayout();
            this.panel56.SuspendLayout();
            this.txt_amthealthspouse_cy.Properties.BeginInit();
            this.panel55.SuspendLayout();
            this.txt_amthealthspouse_ly.Properties.BeginInit();
            this.panel54.SuspendLayout();
            this.txt_amthealthself_cy.Properties.BeginInit();
            this.panel53.SuspendLayout();
            this.txt_amthealthself_ly.Properties.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            this.pnl_EmployingCarer.SuspendLayout();
            this.panel83.SuspendLayout();
            this.panel60.SuspendLayout();
            this.panel52.SuspendLayout();
            this.txt_incappersonallowspouse_cy.Properties.BeginInit();
            this.panel51.SuspendLayout();
            this.txt_incappersonallowspouse_ly.Properties.BeginInit();
            this.panel50.SuspendLayout();
            this.txt_incappersonallow_cy.Properties.BeginInit();
            this.panel49.SuspendLayout();
            this.txt_incappersonallow_ly.Properties.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            this.pnl_DependentRelativeTaxCredit.SuspendLayout();
            this.panel82.SuspendLayout();
            this.panel59.SuspendLayout();
            this.panel48.SuspendLayout();
            this.txt_norelativespouse_cy.Properties.BeginInit();
            this.txt_relativeallowspouse_cy.Properties.BeginInit();
            this.panel47.SuspendLayout();
            this.txt_norelativespouse_ly.Properties.BeginInit();
            this.txt_relativeallowspouse_ly.Properties.BeginInit();
            this.panel46.SuspendLayout();
            this.txt_norelative_cy.Properties.BeginInit();
            this.txt_relativeallow_cy.Properties.BeginInit();
            this.panel45.SuspendLayout();
            this.txt_norelative_ly.Properties.BeginInit();
            this.txt_relativeallow_ly.Properties.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            this.pnl_BlindGuideDogTaxCredit.SuspendLayout();
            this.chk_dogallowspouse.Properties.BeginInit();
            this.chk_dogallowself.Properties.BeginInit();
            this.chk_blindallowspouse.Properties.BeginInit();
            this.chk_blindallowself.Properties.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            this.pnl_PAYETaxCredit.SuspendLayout();
            this.chk_payespouse.Properties.BeginInit();
            this.chk_payeself.Properties.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            this.pnl_HomeCarers.SuspendLayout();
            this.chk_lookback.Properties.BeginInit();
            this.txt_claim.Properties.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.pnl_AgeTaxCredit.SuspendLayout();
            this.txt_amtagetaxcredit.Properties.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl25)).BeginInit();
            this.panelControl25.SuspendLayout();
            this.pnl_WidowedTaxCredit.SuspendLayout();
            this.txt_Widowedamount.Properties.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.pnl_PersonalTaxCredit.SuspendLayout();
            this.txt_amount.Properties.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_Body
            // 
            this.pnl_Body.Controls.Add(this.pnl_OneParenFamilyTaxCredit);
            this.pnl_Body.Controls.Add(this.pnl_Link);
            this.pnl_Body.Controls.Add(this.pnl_OwnerOccupierRelief);
            this.pnl_Body.Controls.Add(this.pnl_YearOfMarriageCredit);
            this.pnl_Body.Controls.Add(this.pnl_RentTaxCredit);
            this.pnl_Body.Controls.Add(this.pnl_SeafarerAllowance);
            this.pnl_Body.Controls.Add(this.pnl_TutionFees);
            this.pnl_Body.Controls.Add(this.pnl_NursingHomeExpenses);
            this.pnl_Body.Controls.Add(this.pnl_OtherHealthExpenses);
            this.pnl_Body.Controls.Add(this.pnl_ApprovedBodies);
            this.pnl_Body.Controls.Add(this.pnl_JobAssistAllowance);
            this.pnl_Body.Controls.Add(this.pnl_MedicalInsurance);
            this.pnl_Body.Controls.Add(this.pnl_IncapacitatedChildTaxCredit);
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
            this.pnl_Body.Size = new System.Drawing.Size(852, 5220);
            this.pnl_Body.TabIndex = 0;
            // 
            // pnl_OneParenFamilyTaxCredit
            // 
            this.pnl_OneParenFamilyTaxCredit.Controls.Add(this.label116);
            this.pnl_OneParenFamilyTaxCredit.Controls.Add(this.panel67);
            this.pnl_OneParenFamilyTaxCredit.Controls.Add(this.panel68);
            this.pnl_OneParenFamilyTaxCredit.Controls.Add(this.panelControl13);
            this.pnl_OneParenFamilyTaxCredit.Location = new System.Drawing.Point(6, 1213);
            this.pnl_OneParenFamilyTaxCredit.Name = "pnl_OneParenFamilyTaxCredit";
            this.pnl_OneParenFamilyTaxCredit.Size = new System.Drawing.Size(760, 81);
            this.pnl_OneParenFamilyTaxCredit.TabIndex = 203;
            this.pnl_OneParenFamilyTaxCredit.Visible = false;
            // 
            // label116
            // 
            this.label116.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label116.Location = new System.Drawing.Point(10, 37);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(207, 29);
            this.label116.TabIndex = 209;
            this.label116.Text = "Tick the box to claim One-Parent Family Tax Credit";
            // 
            // panel67
            // 
            this.panel67.Controls.Add(this.chk_claimfamilytaxcredit_cy);
            this.panel67.Controls.Add(this.label92);
            this.panel67.Location = new System.Drawing.Point(612, 31);
            this.panel67.Name = "panel67";
            this.panel67.Size = new System.Drawing.Size(118, 42);
            this.panel67.TabIndex = 208;
            // 
            // chk_claimfamilytaxcredit_cy
            // 
            this.chk_claimfamilytaxcredit_cy.Location = new System.Drawing.Point(16, 17);
            this.chk_claimfamilytaxcredit_cy.Name = "chk_claimfamilytaxcredit_cy";
            this.chk_claimfamilytaxcredit_cy.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.chk_claimfamilytaxcredit_cy.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.chk_claimfamilytaxcredit_cy.Properties.Caption = "checkEdit8";
            this.chk_claimfamilytaxcredit_cy.Size = new System.Drawing.Size(18, 19);
            this.chk_claimfamilytaxcredit_cy.TabIndex = 208;
            this.chk_claimfamilytaxcredit_cy.TabStop = false;
            this.chk_claimfamilytaxcredit_cy.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label92.Location = new System.Drawing.Point(0, 1);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(79, 13);
            this.label92.TabIndex = 206;
            this.label92.Text = "Current Year";
            // 
            // panel68
            // 
            this.panel68.Controls.Add(this.chk_claimfamilytaxcredit_ly);
            this.panel68.Controls.Add(this.label93);
            this.panel68.Location = new System.Drawing.Point(479, 32);
            this.panel68.Name = "panel68";
            this.panel68.Size = new System.Drawing.Size(117, 42);
            this.panel68.TabIndex = 207;
            // 
            // chk_claimfamilytaxcredit_ly
            // 
            this.chk_claimfamilytaxcredit_ly.Location = new System.Drawing.Point(12, 17);
            this.chk_claimfamilytaxcredit_ly.Name = "chk_claimfamilytaxcredit_ly";
            this.chk_claimfamilytaxcredit_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.chk_claimfamilytaxcredit_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.chk_claimfamilytaxcredit_ly.Properties.Caption = "checkEdit8";
            this.chk_claimfamilytaxcredit_ly.Properties.ReadOnly = true;
            this.chk_claimfamilytaxcredit_ly.Size = new System.Drawing.Size(18, 19);
            this.chk_claimfamilytaxcredit_ly.TabIndex = 208;
            this.chk_claimfamilytaxcredit_ly.TabStop = false;
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label93.Location = new System.Drawing.Point(0, 1);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(60, 13);
            this.label93.TabIndex = 205;
            this.label93.Text = "Last Year";
            // 
            // panelControl13
            // 
            this.panelControl13.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl13.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl13.Appearance.Options.UseBackColor = true;
            this.panelControl13.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl13.Controls.Add(this.label109);
            this.panelControl13.Location = new System.Drawing.Point(3, 1);
            this.panelControl13.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl13.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl13.Name = "panelControl13";
            this.panelControl13.Size = new System.Drawing.Size(790, 24);
            this.panelControl13.TabIndex = 199;
            // 
            // label109
            // 
            this.label109.BackColor = System.Drawing.Color.Transparent;
            this.label109.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label109.ForeColor = System.Drawing.Color.White;
            this.label109.Location = new System.Drawing.Point(3, 2);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(365, 20);
            this.label109.TabIndex = 93;
            this.label109.Text = "One Parent Family Tax Credit";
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
            this.pnl_Link.Controls.Add(this.pic166);
            this.pnl_Link.Controls.Add(this.pic16);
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
            this.pnl_Link.Controls.Add(this.linkLabel12);
            this.pnl_Link.Controls.Add(this.linkLabel21);
            this.pnl_Link.Controls.Add(this.linkLabel27);
            this.pnl_Link.Controls.Add(this.linkLabel28);
            this.pnl_Link.Controls.Add(this.linkLabel26);
            this.pnl_Link.Controls.Add(this.linkLabel20);
            this.pnl_Link.Controls.Add(this.linkLabel2);
            this.pnl_Link.Controls.Add(this.linkLabel9);
            this.pnl_Link.Controls.Add(this.linkLabel13);
            this.pnl_Link.Controls.Add(this.linkLabel19);
            this.pnl_Link.Controls.Add(this.linkLabel22);
            this.pnl_Link.Controls.Add(this.linkLabel15);
            this.pnl_Link.Location = new System.Drawing.Point(9, 5);
            this.pnl_Link.Name = "pnl_Link";
            this.pnl_Link.Size = new System.Drawing.Size(657, 324);
            this.pnl_Link.TabIndex = 202;
            // 
            // pic301
            // 
            this.pic301.EditValue = ((object)(resources.GetObject("pic301.EditValue")));
            this.pic301.Location = new System.Drawing.Point(633, 217);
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
            this.pic280.Location = new System.Drawing.Point(633, 195);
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
            this.pic29.Location = new System.Drawing.Point(229, 46);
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
            this.pic30.Location = new System.Drawing.Point(611, 217);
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
            this.pic28.Location = new System.Drawing.Point(611, 195);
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
            this.pic270.Location = new System.Drawing.Point(633, 174);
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
            this.pic27.Location = new System.Drawing.Point(611, 174);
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
            this.pic260.Location = new System.Drawing.Point(633, 272);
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
            this.pic26.Location = new System.Drawing.Point(611, 272);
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
            this.pic250.Location = new System.Drawing.Point(633, 155);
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
            this.pic25.Location = new System.Drawing.Point(611, 155);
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
            this.pic240.Location = new System.Drawing.Point(633, 134);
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
            this.pic24.Location = new System.Drawing.Point(611, 134);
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
            this.pic230.Location = new System.Drawing.Point(633, 111);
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
            this.pic23.Location = new System.Drawing.Point(611, 111);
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
            this.pic210.Location = new System.Drawing.Point(633, 90);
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
            this.pic21.Location = new System.Drawing.Point(611, 90);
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
            this.pic220.Location = new System.Drawing.Point(633, 69);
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
            this.pic20.Location = new System.Drawing.Point(611, 69);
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
            this.pic199.Location = new System.Drawing.Point(633, 47);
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
            this.pic19.Location = new System.Drawing.Point(611, 47);
            this.pic19.Name = "pic19";
            this.pic19.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic19.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic19.Size = new System.Drawing.Size(16, 16);
            this.pic19.TabIndex = 201;
            this.pic19.Visible = false;
            // 
            // pic166
            // 
            this.pic166.EditValue = ((object)(resources.GetObject("pic166.EditValue")));
            this.pic166.Location = new System.Drawing.Point(633, 25);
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
            this.pic16.Location = new System.Drawing.Point(611, 25);
            this.pic16.Name = "pic16";
            this.pic16.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic16.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic16.Size = new System.Drawing.Size(16, 16);
            this.pic16.TabIndex = 201;
            this.pic16.Visible = false;
            // 
            // pic144
            // 
            this.pic144.EditValue = ((object)(resources.GetObject("pic144.EditValue")));
            this.pic144.Location = new System.Drawing.Point(633, 4);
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
            this.pic14.Location = new System.Drawing.Point(611, 4);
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
            this.pic133.Location = new System.Drawing.Point(251, 282);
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
            this.pic13.Location = new System.Drawing.Point(229, 282);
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
            this.pic122.Location = new System.Drawing.Point(251, 261);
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
            this.pic12.Location = new System.Drawing.Point(229, 261);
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
            this.pic10.Location = new System.Drawing.Point(229, 239);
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
            this.pic9.Location = new System.Drawing.Point(229, 218);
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
            this.pic88.Location = new System.Drawing.Point(251, 197);
            this.pic88.Name = "pic88";
            this.pic88.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic88.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic88.Size = new System.Drawing.Size(16, 16);
        }
        #endregion
    }
}
