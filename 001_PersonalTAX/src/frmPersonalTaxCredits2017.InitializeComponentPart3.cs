/*
 * Lays out the tax-credit form sections, most of them hidden, after pausing layout and editor
 * initialization.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2017 : frm_Master
    {
        /// <summary>
        /// Pausing layout first keeps the many property changes below from re-laying out controls
        /// one by one.
        /// </summary>
        private void InitializeComponentPart3()
        {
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
            this.panel74.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Eii3ACertamountspouse10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Eii3ACertamountspouse9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Eii3ACertamountspouse8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Eii3ACertamountspouse7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Eii3ACertamountspouse6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Eii3ACertamountspouse5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Eii3ACertamountspouse4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Eii3ACertamountspouse3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Eii3ACertamountspouse2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Eii3ACertamountspouse1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_eiiaddtnlamtspouse.Properties)).BeginInit();
            this.panel75.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Eii3ACertamountself10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Eii3ACertamountself9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Eii3ACertamountself8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Eii3ACertamountself7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Eii3ACertamountself6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Eii3ACertamountself5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Eii3ACertamountself4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Eii3ACertamountself3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Eii3ACertamountself2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Eii3ACertamountself1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_eiiaddtnlamtself.Properties)).BeginInit();
            this.panel36.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EiiCertamountspouse10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EiiCertamountspouse9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EiiCertamountspouse8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EiiCertamountspouse7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EiiCertamountspouse6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EiiCertamountspouse5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EiiCertamountspouse4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EiiCertamountspouse3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EiiCertamountspouse2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EiiCertamountspouse1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_eiiamtspouse_cy.Properties)).BeginInit();
            this.panel58.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_seedcapitalspouse.Properties)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EiiCertamountself10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EiiCertamountself9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EiiCertamountself8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EiiCertamountself7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EiiCertamountself6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EiiCertamountself5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EiiCertamountself4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EiiCertamountself3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EiiCertamountself2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EiiCertamountself1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_eiiamtself_cy.Properties)).BeginInit();
            this.panel57.SuspendLayout();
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
            this.pnl_Body.Controls.Add(this.pnl_FisherTaxCredits);
            this.pnl_Body.Controls.Add(this.pnl_EarnedIncomeCredit);
            this.pnl_Body.Controls.Add(this.pnl_HomeIncentive);
            this.pnl_Body.Controls.Add(this.pnl_SpecReliefCap);
            this.pnl_Body.Controls.Add(this.pnl_SinglePersonGrid);
            this.pnl_Body.Controls.Add(this.pnl_ClaimSinglePerson);
            this.pnl_Body.Controls.Add(this.pnl_Relinquishing);
            this.pnl_Body.Controls.Add(this.pnl_PrimaryClaimant);
            this.pnl_Body.Controls.Add(this.pnl_SinglePersonChildDetails);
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
            this.pnl_Body.Size = new System.Drawing.Size(868, 8147);
            this.pnl_Body.TabIndex = 0;
           
            // 
            // pnl_FisherTaxCredits
            // 
            this.pnl_FisherTaxCredits.Controls.Add(this.label369);
            this.pnl_FisherTaxCredits.Controls.Add(this.panel93);
            this.pnl_FisherTaxCredits.Controls.Add(this.label372);
            this.pnl_FisherTaxCredits.Controls.Add(this.panel95);
            this.pnl_FisherTaxCredits.Controls.Add(this.label375);
            this.pnl_FisherTaxCredits.Controls.Add(this.panelControl32);
            this.pnl_FisherTaxCredits.Controls.Add(this.label377);
            this.pnl_FisherTaxCredits.Location = new System.Drawing.Point(4, 8000);
            this.pnl_FisherTaxCredits.Name = "pnl_FisherTaxCredits";
            this.pnl_FisherTaxCredits.Size = new System.Drawing.Size(760, 131);
            this.pnl_FisherTaxCredits.TabIndex = 217;
            this.pnl_FisherTaxCredits.Visible = false;
            // 
            // label369
            // 
            this.label369.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label369.Location = new System.Drawing.Point(17, 29);
            this.label369.Name = "label369";
            this.label369.Size = new System.Drawing.Size(250, 52);
            this.label369.TabIndex = 213;
            this.label369.Text = "To claim this credit enter the number of days spent at sea on a fishing vessel reg" +
    "istered on the European community fishing fleet register.";
            // 
            // panel93
            // 
            this.panel93.Controls.Add(this.txt_ftcdaysatseaspouse_cy);
            this.panel93.Controls.Add(this.label371);
            this.panel93.Location = new System.Drawing.Point(631, 85);
            this.panel93.Name = "panel93";
            this.panel93.Size = new System.Drawing.Size(116, 40);
            this.panel93.TabIndex = 211;
            // 
            // txt_ftcdaysatseaspouse_cy
            // 
            this.txt_ftcdaysatseaspouse_cy.Location = new System.Drawing.Point(2, 14);
            this.txt_ftcdaysatseaspouse_cy.Name = "txt_ftcdaysatseaspouse_cy";
            this.txt_ftcdaysatseaspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ftcdaysatseaspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ftcdaysatseaspouse_cy.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_ftcdaysatseaspouse_cy.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_ftcdaysatseaspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_ftcdaysatseaspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ftcdaysatseaspouse_cy.Properties.MaxLength = 3;
            this.txt_ftcdaysatseaspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_ftcdaysatseaspouse_cy.TabIndex = 1;
            this.txt_ftcdaysatseaspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_ftcdaysatseaspouse_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_ftcdaysatseaspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // label371
            // 
            this.label371.AutoSize = true;
            this.label371.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label371.Location = new System.Drawing.Point(0, -3);
            this.label371.Name = "label371";
            this.label371.Size = new System.Drawing.Size(79, 13);
            this.label371.TabIndex = 200;
            this.label371.Text = "Current Year";
            // 
            // label372
            // 
            this.label372.AutoSize = true;
            this.label372.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label372.Location = new System.Drawing.Point(665, 68);
            this.label372.Name = "label372";
            this.label372.Size = new System.Drawing.Size(48, 13);
            this.label372.TabIndex = 210;
            this.label372.Text = "Spouse";
            // 
            // panel95
            // 
            this.panel95.Controls.Add(this.txt_ftcdaysatseaself_cy);
            this.panel95.Controls.Add(this.label374);
            this.panel95.Location = new System.Drawing.Point(416, 85);
            this.panel95.Name = "panel95";
            this.panel95.Size = new System.Drawing.Size(116, 40);
            this.panel95.TabIndex = 204;
            // 
            // txt_ftcdaysatseaself_cy
            // 
            this.txt_ftcdaysatseaself_cy.Location = new System.Drawing.Point(2, 14);
            this.txt_ftcdaysatseaself_cy.Name = "txt_ftcdaysatseaself_cy";
            this.txt_ftcdaysatseaself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ftcdaysatseaself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ftcdaysatseaself_cy.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_ftcdaysatseaself_cy.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_ftcdaysatseaself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_ftcdaysatseaself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ftcdaysatseaself_cy.Properties.MaxLength = 3;
            this.txt_ftcdaysatseaself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_ftcdaysatseaself_cy.TabIndex = 1;
            this.txt_ftcdaysatseaself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_ftcdaysatseaself_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_ftcdaysatseaself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // label374
            // 
            this.label374.AutoSize = true;
            this.label374.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label374.Location = new System.Drawing.Point(0, -3);
            this.label374.Name = "label374";
            this.label374.Size = new System.Drawing.Size(79, 13);
            this.label374.TabIndex = 200;
            this.label374.Text = "Current Year";
            // 
            // label375
            // 
            this.label375.AutoSize = true;
            this.label375.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label375.Location = new System.Drawing.Point(17, 102);
            this.label375.Name = "label375";
            this.label375.Size = new System.Drawing.Size(83, 13);
            this.label375.TabIndex = 200;
            this.label375.Text = "Number of days";
            // 
            // panelControl32
            // 
            this.panelControl32.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl32.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl32.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl32.Appearance.Options.UseBackColor = true;
            this.panelControl32.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl32.Controls.Add(this.label376);
            this.panelControl32.Location = new System.Drawing.Point(3, 2);
            this.panelControl32.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl32.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl32.Name = "panelControl32";
            this.panelControl32.Size = new System.Drawing.Size(756, 24);
            this.panelControl32.TabIndex = 199;
            this.panelControl32.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
            // 
            // label376
            // 
            this.label376.BackColor = System.Drawing.Color.Transparent;
            this.label376.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label376.ForeColor = System.Drawing.Color.White;
            this.label376.Location = new System.Drawing.Point(3, 2);
            this.label376.Name = "label376";
            this.label376.Size = new System.Drawing.Size(122, 20);
            this.label376.TabIndex = 93;
            this.label376.Text = "Fisher Tax Credit";
            // 
            // label377
            // 
            this.label377.AutoSize = true;
            this.label377.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label377.Location = new System.Drawing.Point(450, 65);
            this.label377.Name = "label377";
            this.label377.Size = new System.Drawing.Size(28, 13);
            this.label377.TabIndex = 200;
            this.label377.Text = "Self";
            // 
            // pnl_EarnedIncomeCredit
            // 
            this.pnl_EarnedIncomeCredit.Controls.Add(this.chk_earnedincomecreditspouse);
            this.pnl_EarnedIncomeCredit.Controls.Add(this.chk_earnedincomecreditself);
            this.pnl_EarnedIncomeCredit.Controls.Add(this.label341);
            this.pnl_EarnedIncomeCredit.Controls.Add(this.label349);
            this.pnl_EarnedIncomeCredit.Controls.Add(this.label351);
            this.pnl_EarnedIncomeCredit.Controls.Add(this.panelControl31);
            this.pnl_EarnedIncomeCredit.Location = new System.Drawing.Point(4, 7912);
            this.pnl_EarnedIncomeCredit.Name = "pnl_EarnedIncomeCredit";
            this.pnl_EarnedIncomeCredit.Size = new System.Drawing.Size(760, 84);
            this.pnl_EarnedIncomeCredit.TabIndex = 217;
            this.pnl_EarnedIncomeCredit.Visible = false;
            // 
            // chk_earnedincomecreditspouse
            // 
            this.chk_earnedincomecreditspouse.Location = new System.Drawing.Point(710, 55);
            this.chk_earnedincomecreditspouse.Name = "chk_earnedincomecreditspouse";
            this.chk_earnedincomecreditspouse.Properties.Caption = "";
            this.chk_earnedincomecreditspouse.Size = new System.Drawing.Size(20, 19);
            this.chk_earnedincomecreditspouse.TabIndex = 5;
            this.chk_earnedincomecreditspouse.CheckedChanged += new System.EventHandler(this.chk_earnedincomecreditself_CheckedChanged);
            // 
            // chk_earnedincomecreditself
            // 
            this.chk_earnedincomecreditself.Location = new System.Drawing.Point(550, 55);
            this.chk_earnedincomecreditself.Name = "chk_earnedincomecreditself";
            this.chk_earnedincomecreditself.Properties.Caption = "";
            this.chk_earnedincomecreditself.Size = new System.Drawing.Size(20, 19);
            this.chk_earnedincomecreditself.TabIndex = 4;
            this.chk_earnedincomecreditself.CheckedChanged += new System.EventHandler(this.chk_earnedincomecreditself_CheckedChanged);
            // 
            // label341
            // 
            this.label341.AutoSize = true;
            this.label341.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label341.Location = new System.Drawing.Point(707, 37);
            this.label341.Name = "label341";
            this.label341.Size = new System.Drawing.Size(48, 13);
            this.label341.TabIndex = 200;
            this.label341.Text = "Spouse";
            // 
            // label349
            // 
            this.label349.AutoSize = true;
            this.label349.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label349.Location = new System.Drawing.Point(10, 57);
            this.label349.Name = "label349";
            this.label349.Size = new System.Drawing.Size(224, 13);
            this.label349.TabIndex = 200;
            this.label349.Text = "Earned Income Credit - tick the box if claimed";
            // 
            // label351
            // 
            this.label351.AutoSize = true;
            this.label351.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label351.Location = new System.Drawing.Point(547, 37);
            this.label351.Name = "label351";
            this.label351.Size = new System.Drawing.Size(28, 13);
            this.label351.TabIndex = 200;
            this.label351.Text = "Self";
            // 
            // panelControl31
            // 
            this.panelControl31.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl31.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl31.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl31.Appearance.Options.UseBackColor = true;
            this.panelControl31.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl31.Controls.Add(this.label359);
            this.panelControl31.Location = new System.Drawing.Point(3, 3);
            this.panelControl31.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl31.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl31.Name = "panelControl31";
            this.panelControl31.Size = new System.Drawing.Size(768, 24);
            this.panelControl31.TabIndex = 199;
            this.panelControl31.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
            // 
            // label359
            // 
            this.label359.BackColor = System.Drawing.Color.Transparent;
            this.label359.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label359.ForeColor = System.Drawing.Color.White;
            this.label359.Location = new System.Drawing.Point(3, 4);
            this.label359.Name = "label359";
            this.label359.Size = new System.Drawing.Size(315, 20);
            this.label359.TabIndex = 93;
            this.label359.Text = "Earned Income Credit";
            // 
            // pnl_HomeIncentive
            // 
            this.pnl_HomeIncentive.Controls.Add(this.label367);
            this.pnl_HomeIncentive.Controls.Add(this.txt_hriCarriedForwardSelf);
            this.pnl_HomeIncentive.Controls.Add(this.label366);
            this.pnl_HomeIncentive.Controls.Add(this.label360);
            this.pnl_HomeIncentive.Controls.Add(this.panel90);
            this.pnl_HomeIncentive.Controls.Add(this.label365);
            this.pnl_HomeIncentive.Controls.Add(this.label346);
            this.pnl_HomeIncentive.Controls.Add(this.panel97);
            this.pnl_HomeIncentive.Controls.Add(this.label361);
            this.pnl_HomeIncentive.Controls.Add(this.panelControl30);
            this.pnl_HomeIncentive.Controls.Add(this.label363);
            this.pnl_HomeIncentive.Location = new System.Drawing.Point(4, 7760);
            this.pnl_HomeIncentive.Name = "pnl_HomeIncentive";
            this.pnl_HomeIncentive.Size = new System.Drawing.Size(760, 149);
            this.pnl_HomeIncentive.TabIndex = 216;
            this.pnl_HomeIncentive.Visible = false;
            // 
            // label367
            // 
            this.label367.AutoSize = true;
            this.label367.ForeColor = System.Drawing.Color.Green;
            this.label367.Location = new System.Drawing.Point(486, 60);
            this.label367.Name = "label367";
            this.label367.Size = new System.Drawing.Size(13, 13);
            this.label367.TabIndex = 215;
            this.label367.Text = "€";
            // 
            // txt_hriCarriedForwardSelf
            // 
            this.txt_hriCarriedForwardSelf.Location = new System.Drawing.Point(509, 55);
            this.txt_hriCarriedForwardSelf.Name = "txt_hriCarriedForwardSelf";
            this.txt_hriCarriedForwardSelf.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_hriCarriedForwardSelf.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_hriCarriedForwardSelf.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_hriCarriedForwardSelf.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_hriCarriedForwardSelf.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_hriCarriedForwardSelf.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_hriCarriedForwardSelf.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_hriCarriedForwardSelf.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_hriCarriedForwardSelf.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_hriCarriedForwardSelf.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_hriCarriedForwardSelf.Properties.Mask.PlaceHolder = ' ';
            this.txt_hriCarriedForwardSelf.Properties.Mask.ShowPlaceHolders = false;
            this.txt_hriCarriedForwardSelf.Size = new System.Drawing.Size(112, 20);
            this.txt_hriCarriedForwardSelf.TabIndex = 214;
            this.txt_hriCarriedForwardSelf.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_hriCarriedForwardSelf.TextChanged += new System.EventHandler(this.txt_hriOnlineClaimSelf_TextChanged);
            this.txt_hriCarriedForwardSelf.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_hriOnlineClaimSelf_KeyPress);
            // 
            // label366
            // 
            this.label366.AutoSize = true;
            this.label366.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label366.Location = new System.Drawing.Point(10, 58);
            this.label366.Name = "label366";
            this.label366.Size = new System.Drawing.Size(436, 13);
            this.label366.TabIndex = 213;
            this.label366.Text = "Amount of unused Home Renovation Incentive credit carried forward from previous y" +
    "ear.";
            // 
            // label360
            // 
            this.label360.AutoSize = true;
            this.label360.ForeColor = System.Drawing.Color.Green;
            this.label360.Location = new System.Drawing.Point(603, 124);
            this.label360.Name = "label360";
            this.label360.Size = new System.Drawing.Size(13, 13);
            this.label360.TabIndex = 212;
            this.label360.Text = "€";
            // 
            // panel90
            // 
            this.panel90.Controls.Add(this.txt_hriOnlineClaimSpouse);
            this.panel90.Controls.Add(this.label364);
            this.panel90.Location = new System.Drawing.Point(631, 100);
            this.panel90.Name = "panel90";
            this.panel90.Size = new System.Drawing.Size(116, 40);
            this.panel90.TabIndex = 211;
            // 
            // txt_hriOnlineClaimSpouse
            // 
            this.txt_hriOnlineClaimSpouse.Location = new System.Drawing.Point(2, 18);
            this.txt_hriOnlineClaimSpouse.Name = "txt_hriOnlineClaimSpouse";
            this.txt_hriOnlineClaimSpouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_hriOnlineClaimSpouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_hriOnlineClaimSpouse.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_hriOnlineClaimSpouse.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_hriOnlineClaimSpouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_hriOnlineClaimSpouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_hriOnlineClaimSpouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_hriOnlineClaimSpouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_hriOnlineClaimSpouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_hriOnlineClaimSpouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_hriOnlineClaimSpouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_hriOnlineClaimSpouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_hriOnlineClaimSpouse.Size = new System.Drawing.Size(112, 20);
            this.txt_hriOnlineClaimSpouse.TabIndex = 1;
            this.txt_hriOnlineClaimSpouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_hriOnlineClaimSpouse.TextChanged += new System.EventHandler(this.txt_hriOnlineClaimSelf_TextChanged);
            this.txt_hriOnlineClaimSpouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_hriOnlineClaimSelf_KeyPress);
            // 
            // label364
            // 
            this.label364.AutoSize = true;
            this.label364.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label364.Location = new System.Drawing.Point(0, 0);
            this.label364.Name = "label364";
            this.label364.Size = new System.Drawing.Size(79, 13);
            this.label364.TabIndex = 200;
            this.label364.Text = "Current Year";
            // 
            // label365
            // 
            this.label365.AutoSize = true;
            this.label365.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label365.Location = new System.Drawing.Point(665, 83);
            this.label365.Name = "label365";
            this.label365.Size = new System.Drawing.Size(48, 13);
            this.label365.TabIndex = 210;
            this.label365.Text = "Spouse";
            // 
            // label346
            // 
            this.label346.AutoSize = true;
            this.label346.ForeColor = System.Drawing.Color.Green;
            this.label346.Location = new System.Drawing.Point(333, 122);
            this.label346.Name = "label346";
            this.label346.Size = new System.Drawing.Size(13, 13);
            this.label346.TabIndex = 209;
            this.label346.Text = "€";
            // 
            // panel97
            // 
            this.panel97.Controls.Add(this.txt_hriOnlineClaimSelf);
            this.panel97.Controls.Add(this.label358);
            this.panel97.Location = new System.Drawing.Point(361, 100);
            this.panel97.Name = "panel97";
            this.panel97.Size = new System.Drawing.Size(116, 40);
            this.panel97.TabIndex = 204;
            // 
            // txt_hriOnlineClaimSelf
            // 
            this.txt_hriOnlineClaimSelf.Location = new System.Drawing.Point(2, 18);
            this.txt_hriOnlineClaimSelf.Name = "txt_hriOnlineClaimSelf";
            this.txt_hriOnlineClaimSelf.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_hriOnlineClaimSelf.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_hriOnlineClaimSelf.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_hriOnlineClaimSelf.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_hriOnlineClaimSelf.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_hriOnlineClaimSelf.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_hriOnlineClaimSelf.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_hriOnlineClaimSelf.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_hriOnlineClaimSelf.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_hriOnlineClaimSelf.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_hriOnlineClaimSelf.Properties.Mask.PlaceHolder = ' ';
            this.txt_hriOnlineClaimSelf.Properties.Mask.ShowPlaceHolders = false;
            this.txt_hriOnlineClaimSelf.Size = new System.Drawing.Size(112, 20);
            this.txt_hriOnlineClaimSelf.TabIndex = 1;
            this.txt_hriOnlineClaimSelf.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_hriOnlineClaimSelf.TextChanged += new System.EventHandler(this.txt_hriOnlineClaimSelf_TextChanged);
            this.txt_hriOnlineClaimSelf.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_hriOnlineClaimSelf_KeyPress);
            // 
            // label358
            // 
            this.label358.AutoSize = true;
            this.label358.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label358.Location = new System.Drawing.Point(0, 0);
            this.label358.Name = "label358";
            this.label358.Size = new System.Drawing.Size(79, 13);
            this.label358.TabIndex = 200;
            this.label358.Text = "Current Year";
            // 
            // label361
            // 
            this.label361.AutoSize = true;
            this.label361.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label361.Location = new System.Drawing.Point(10, 121);
            this.label361.Name = "label361";
            this.label361.Size = new System.Drawing.Size(270, 13);
            this.label361.TabIndex = 200;
            this.label361.Text = "Tax credit due for 2017 based on your HRI online claim";
            // 
            // panelControl30
            // 
            this.panelControl30.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl30.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl30.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl30.Appearance.Options.UseBackColor = true;
            this.panelControl30.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl30.Controls.Add(this.label362);
            this.panelControl30.Location = new System.Drawing.Point(3, 2);
            this.panelControl30.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl30.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl30.Name = "panelControl30";
            this.panelControl30.Size = new System.Drawing.Size(821, 24);
            this.panelControl30.TabIndex = 199;
            this.panelControl30.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
            // 
            // label362
            // 
            this.label362.BackColor = System.Drawing.Color.Transparent;
            this.label362.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label362.ForeColor = System.Drawing.Color.White;
            this.label362.Location = new System.Drawing.Point(3, 2);
            this.label362.Name = "label362";
            this.label362.Size = new System.Drawing.Size(447, 20);
            this.label362.TabIndex = 93;
            this.label362.Text = "Home Renovation Incentive (HRI)";
            // 
            // label363
            // 
            this.label363.AutoSize = true;
            this.label363.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label363.Location = new System.Drawing.Point(395, 83);
            this.label363.Name = "label363";
            this.label363.Size = new System.Drawing.Size(28, 13);
            this.label363.TabIndex = 200;
            this.label363.Text = "Self";
            // 
            // pnl_SpecReliefCap
            // 
            this.pnl_SpecReliefCap.Controls.Add(this.label343);
            this.pnl_SpecReliefCap.Controls.Add(this.label338);
            this.pnl_SpecReliefCap.Controls.Add(this.label339);
            this.pnl_SpecReliefCap.Controls.Add(this.panel87);
            this.pnl_SpecReliefCap.Controls.Add(this.btnSpecRelief);
            this.pnl_SpecReliefCap.Controls.Add(this.label345);
            this.pnl_SpecReliefCap.Controls.Add(this.label347);
            this.pnl_SpecReliefCap.Controls.Add(this.panel88);
            this.pnl_SpecReliefCap.Controls.Add(this.label353);
            this.pnl_SpecReliefCap.Controls.Add(this.label354);
            this.pnl_SpecReliefCap.Controls.Add(this.label355);
            this.pnl_SpecReliefCap.Controls.Add(this.panelControl29);
            this.pnl_SpecReliefCap.Controls.Add(this.label357);
            this.pnl_SpecReliefCap.Location = new System.Drawing.Point(6, 7267);
            this.pnl_SpecReliefCap.Name = "pnl_SpecReliefCap";
            this.pnl_SpecReliefCap.Size = new System.Drawing.Size(758, 486);
            this.pnl_SpecReliefCap.TabIndex = 215;
            this.pnl_SpecReliefCap.Visible = false;
            // 
            // label343
            // 
            this.label343.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label343.Location = new System.Drawing.Point(15, 185);
            this.label343.Name = "label343";
            this.label343.Size = new System.Drawing.Size(227, 61);
            this.label343.TabIndex = 215;
            this.label343.Text = "3) The unique identification number (if any) assigned to the qualifying premises" +
    " under S 27 F (LPT) A 2012 [Property id for LPT purposes]";
            // 
            // label338
            // 
            this.label338.AutoSize = true;
            this.label338.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label338.Location = new System.Drawing.Point(605, 38);
            this.label338.Name = "label338";
            this.label338.Size = new System.Drawing.Size(48, 13);
            this.label338.TabIndex = 213;
            this.label338.Text = "Spouse";
            // 
            // label339
            // 
            this.label339.AutoSize = true;
            this.label339.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label339.Location = new System.Drawing.Point(347, 38);
            this.label339.Name = "label339";
            this.label339.Size = new System.Drawing.Size(28, 13);
            this.label339.TabIndex = 212;
            this.label339.Text = "Self";
            // 
            // panel87
            // 
            this.panel87.Controls.Add(this.mem_refNumberSpouse);
            this.panel87.Controls.Add(this.txt_identifierSpouse);
            this.panel87.Controls.Add(this.label340);
            this.panel87.Controls.Add(this.txt_marketValueSpouse);
            this.panel87.Controls.Add(this.mem_aggQualExpendDetailsSpouse);
            this.panel87.Controls.Add(this.mem_addressQualPremisesSpouse);
            this.panel87.Controls.Add(this.label342);
            this.panel87.Controls.Add(this.label344);
            this.panel87.Controls.Add(this.txt_amountDueCurrYearSpouse);
            this.panel87.Location = new System.Drawing.Point(509, 58);
            this.panel87.Name = "panel87";
            this.panel87.Size = new System.Drawing.Size(244, 390);
            this.panel87.TabIndex = 211;
            // 
            // mem_refNumberSpouse
            // 
            this.mem_refNumberSpouse.Location = new System.Drawing.Point(23, 280);
            this.mem_refNumberSpouse.Name = "mem_refNumberSpouse";
            this.mem_refNumberSpouse.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.mem_refNumberSpouse.Properties.Appearance.Options.UseForeColor = true;
            this.mem_refNumberSpouse.Properties.MaxLength = 500;
            this.mem_refNumberSpouse.Properties.Enter += new System.EventHandler(this.medit_additionalnotetext_Properties_Enter);
            this.mem_refNumberSpouse.Size = new System.Drawing.Size(212, 69);
            this.mem_refNumberSpouse.TabIndex = 216;
            this.mem_refNumberSpouse.TextChanged += new System.EventHandler(this.txt_amountDueCurrYearSelf_TextChanged);
            // 
            // txt_identifierSpouse
            // 
            this.txt_identifierSpouse.Location = new System.Drawing.Point(21, 137);
            this.txt_identifierSpouse.Name = "txt_identifierSpouse";
            this.txt_identifierSpouse.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_identifierSpouse.Properties.MaxLength = 9;
            this.txt_identifierSpouse.Size = new System.Drawing.Size(116, 20);
            this.txt_identifierSpouse.TabIndex = 215;
            this.txt_identifierSpouse.TextChanged += new System.EventHandler(this.txt_amountDueCurrYearSelf_TextChanged);
            // 
            // label340
            // 
            this.label340.AutoSize = true;
            this.label340.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label340.ForeColor = System.Drawing.Color.Green;
            this.label340.Location = new System.Drawing.Point(6, 363);
            this.label340.Name = "label340";
            this.label340.Size = new System.Drawing.Size(13, 13);
            this.label340.TabIndex = 210;
            this.label340.Text = "€";
            // 
            // txt_marketValueSpouse
            // 
            this.txt_marketValueSpouse.Location = new System.Drawing.Point(22, 359);
            this.txt_marketValueSpouse.Name = "txt_marketValueSpouse";
            this.txt_marketValueSpouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_marketValueSpouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_marketValueSpouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_marketValueSpouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_marketValueSpouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_marketValueSpouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_marketValueSpouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_marketValueSpouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_marketValueSpouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_marketValueSpouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_marketValueSpouse.Size = new System.Drawing.Size(124, 20);
            this.txt_marketValueSpouse.TabIndex = 6;
            this.txt_marketValueSpouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_marketValueSpouse.TextChanged += new System.EventHandler(this.txt_amountDueCurrYearSelf_TextChanged);
            // 
            // mem_aggQualExpendDetailsSpouse
            // 
            this.mem_aggQualExpendDetailsSpouse.Location = new System.Drawing.Point(22, 200);
            this.mem_aggQualExpendDetailsSpouse.Name = "mem_aggQualExpendDetailsSpouse";
            this.mem_aggQualExpendDetailsSpouse.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.mem_aggQualExpendDetailsSpouse.Properties.Appearance.Options.UseForeColor = true;
            this.mem_aggQualExpendDetailsSpouse.Properties.MaxLength = 500;
            this.mem_aggQualExpendDetailsSpouse.Properties.Enter += new System.EventHandler(this.medit_additionalnotetext_Properties_Enter);
            this.mem_aggQualExpendDetailsSpouse.Size = new System.Drawing.Size(212, 69);
            this.mem_aggQualExpendDetailsSpouse.TabIndex = 3;
            this.mem_aggQualExpendDetailsSpouse.TextChanged += new System.EventHandler(this.txt_amountDueCurrYearSelf_TextChanged);
            // 
            // mem_addressQualPremisesSpouse
            // 
            this.mem_addressQualPremisesSpouse.Location = new System.Drawing.Point(22, 57);
            this.mem_addressQualPremisesSpouse.Name = "mem_addressQualPremisesSpouse";
            this.mem_addressQualPremisesSpouse.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.mem_addressQualPremisesSpouse.Properties.Appearance.Options.UseForeColor = true;
            this.mem_addressQualPremisesSpouse.Properties.MaxLength = 500;
            this.mem_addressQualPremisesSpouse.Properties.Enter += new System.EventHandler(this.medit_additionalnotetext_Properties_Enter);
            this.mem_addressQualPremisesSpouse.Size = new System.Drawing.Size(212, 69);
            this.mem_addressQualPremisesSpouse.TabIndex = 2;
            this.mem_addressQualPremisesSpouse.TextChanged += new System.EventHandler(this.txt_amountDueCurrYearSelf_TextChanged);
            // 
            // label342
            // 
            this.label342.AutoSize = true;
            this.label342.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label342.ForeColor = System.Drawing.Color.Black;
            this.label342.Location = new System.Drawing.Point(22, 7);
            this.label342.Name = "label342";
            this.label342.Size = new System.Drawing.Size(79, 13);
            this.label342.TabIndex = 203;
            this.label342.Text = "Current Year";
            // 
            // label344
            // 
            this.label344.AutoSize = true;
            this.label344.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label344.ForeColor = System.Drawing.Color.Green;
            this.label344.Location = new System.Drawing.Point(6, 29);
            this.label344.Name = "label344";
            this.label344.Size = new System.Drawing.Size(13, 13);
            this.label344.TabIndex = 110;
            this.label344.Text = "€";
            // 
            // txt_amountDueCurrYearSpouse
            // 
            this.txt_amountDueCurrYearSpouse.Location = new System.Drawing.Point(22, 26);
            this.txt_amountDueCurrYearSpouse.Name = "txt_amountDueCurrYearSpouse";
            this.txt_amountDueCurrYearSpouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amountDueCurrYearSpouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amountDueCurrYearSpouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountDueCurrYearSpouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountDueCurrYearSpouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountDueCurrYearSpouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountDueCurrYearSpouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amountDueCurrYearSpouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amountDueCurrYearSpouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_amountDueCurrYearSpouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amountDueCurrYearSpouse.Size = new System.Drawing.Size(124, 20);
            this.txt_amountDueCurrYearSpouse.TabIndex = 0;
            this.txt_amountDueCurrYearSpouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_amountDueCurrYearSpouse.TextChanged += new System.EventHandler(this.txt_amountDueCurrYearSelf_TextChanged);
            this.txt_amountDueCurrYearSpouse.Leave += new System.EventHandler(this.txt_amountDueCurrYearSpouse_Leave);
            // 
            // btnSpecRelief
            // 
            this.btnSpecRelief.Location = new System.Drawing.Point(671, 454);
            this.btnSpecRelief.Name = "btnSpecRelief";
            this.btnSpecRelief.Size = new System.Drawing.Size(81, 23);
            this.btnSpecRelief.TabIndex = 209;
            this.btnSpecRelief.Text = "Back";
            this.btnSpecRelief.Click += new System.EventHandler(this.btnSpecRelief_Click);
            // 
            // label345
            // 
            this.label345.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label345.ForeColor = System.Drawing.Color.Black;
            this.label345.Location = new System.Drawing.Point(14, 415);
            this.label345.Name = "label345";
            this.label345.Size = new System.Drawing.Size(229, 30);
            this.label345.TabIndex = 208;
            this.label345.Text = "6) Market value of the property prior to refurbishment / conversion";
            // 
            // label347
            // 
            this.label347.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label347.ForeColor = System.Drawing.Color.Black;
        }
    }
}
