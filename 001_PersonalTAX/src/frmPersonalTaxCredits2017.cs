/*
 * Collects one client's personal tax credit claims for the tax year held in the static BriteRel
 * settings, and shows a tick picture beside each section that holds values. The constructor that
 * takes the details form does the full setup. It fetches the personal details record and uses
 * marital status, children, and dates of birth and death to fill and enable the widowed and
 * age-related controls. It then loads stored data with GetData and the single person child credit,
 * and runs the CheckStatus methods, which read the filled controls. Last, it sets the spouse
 * controls, locks finished returns and rewrites labels and layout per tax year. The parameterless
 * constructor only loads data and adjusts labels and layout.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PT_WinDataLayer;
using PT_BusinessLayer;
using DevExpress.XtraEditors;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2017 : frm_Master
    {
        /// <summary>
        /// Built with default values here, then set up with InitDatabaseField and replaced by the
        /// fetched personal details record in the constructor. Every status, children and date
        /// check in that constructor reads the fetched object.
        /// </summary>
        clsPTaxPersonalInfo objPInfo = new clsPTaxPersonalInfo();
        /// <summary>
        /// One data-layer object per credit section, each created when the form is created and kept
        /// for the form's lifetime.
        /// </summary>
        PTaxPersonalTaxCreditsDBL objPersonalTaxCreditsDBL = new PTaxPersonalTaxCreditsDBL();
        PTaxPersonalTaxCreditsChildDBL objPersonalTaxCreditsChildDBL = new PTaxPersonalTaxCreditsChildDBL();
        PTaxSinglePersonChildCreditDBL objSinglePersonChildCreditDBL = new PTaxSinglePersonChildCreditDBL();
        PTaxEII3ACertDBL objEII3ACertDBL = new PTaxEII3ACertDBL();
        PTaxMedicalInsuranceReliefDBL objMedicalInsuranceReliefDBL = new PTaxMedicalInsuranceReliefDBL();
        PTaxEiiCertDBL objEiiCertDBL = new PTaxEiiCertDBL();
        PTaxFilmCertDBL objFilmCertDBL = new PTaxFilmCertDBL();
        PTaxTutionFeesDBL objTutionFeesDBL = new PTaxTutionFeesDBL();       
        /// <summary>
        /// Sets up the form for the current client and tax year from BriteRel. The widowed
        /// amount, age-related links and single person grid depend on the fetched personal details.
        /// After the data loads, the section ticks are set and editing is locked for finished
        /// returns.
        /// </summary>
        public frmPersonalTaxCredits2017(frmPTaxDetails objPTaxDetails)
        {
            // Designer controls must exist before anything below, because every later step reads
            // or sets them.
            this.InitializeComponent();
            this.objPTaxDetails = objPTaxDetails;
            // Fresh model objects for this form instance; they are set up with their default
            // values just below, before any data is loaded.
            this.objPersonalTaxCredits = new clsPTaxPersonalTaxCredits();
            this.objPTaxSinglePersonChildCredit = new clsPTaxSinglePersonChildCredit();
            this.objPTaxMedicalInsuranceRelief = new clsPTaxMedicalInsuranceRelief();

            this.objPTaxMedicalInsuranceRelief.InitDatabaseField();
            this.objPTaxSinglePersonChildCredit.initialValue();
            this.objPInfo.InitDatabaseField();
            
            PTaxPersonalInfoDBL objPTaxPersonalInfoDBL = new PTaxPersonalInfoDBL();
            // The record is chosen by client, tax-year id and tax year from BriteRel. From here
            // on, objPInfo holds these fetched values rather than the defaults set just above.
            this.objPInfo = objPTaxPersonalInfoDBL.FetchPersonalDetailsRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
            // Shows link 31 and its tick picture from 2016 onward; the widowed branch below
            // repeats the same assignment.
            if (BriteRel.TaxYear >= 2016)
            {
                this.linkLabel31.Visible = this.pic31.Visible = true;
            }
            // Opens the widowed section for status 3 with at least one child and a prevstatus of
            // zero or less. The amount is picked by the year of dateofdeath1. The year tests are
            // separate ifs but compare against different years, so at most one of them sets a
            // value. If none matches, the box stays empty as set just below.
            if (this.objPInfo.status == 3 && this.objPInfo.Nochildren > 0 && this.objPInfo.prevstatus <= 0)
            {
                this.pnl_WidowedTaxCredit.Enabled = true;
                this.linkLabel27.Enabled = true;
                this.txt_Widowedamount.Text = "";
                // For tax years 2013 to 2015 the amount comes from fixed calendar years 2010 to
                // 2014. For example, tax year 2014 with a death in 2012 gives 2700. For tax year
                // 2012 or earlier neither block runs, and the box stays empty but enabled.
                if (BriteRel.TaxYear > 2012 && BriteRel.TaxYear < 2016)
                {
                    if (this.objPInfo.dateofdeath1.Year == 2014)
                    {
                        this.txt_Widowedamount.EditValue = 3600;
                    }
                    if (this.objPInfo.dateofdeath1.Year == 2013)
                    {
                        this.txt_Widowedamount.EditValue = 3150;
                    }
                    if (this.objPInfo.dateofdeath1.Year == 2012)
                    {
                        this.txt_Widowedamount.EditValue = 2700;
                    }
                    if (this.objPInfo.dateofdeath1.Year == 2011)
                    {
                        this.txt_Widowedamount.EditValue = 2250;
                    }
                    if (this.objPInfo.dateofdeath1.Year == 2010)
                    {
                        this.txt_Widowedamount.EditValue = 1800;
                    }
                }
                // From 2016 the amount is set by how many years before the tax year the death
                // fell: one year gives 3600, falling by 450 a year down to 1800 at five years. For
                // example, tax year 2017 with a death in 2014 is TaxYear - 3, so 2700. A death in
                // the tax year itself, or more than five years back, leaves the box empty.
                if (BriteRel.TaxYear >= 2016)
                {
                    this.linkLabel31.Visible = this.pic31.Visible = true;
                    if (this.objPInfo.dateofdeath1.Year == BriteRel.TaxYear - 1)
                    {
                        this.txt_Widowedamount.EditValue = 3600;
                    }
                    if (this.objPInfo.dateofdeath1.Year == BriteRel.TaxYear - 2)
                    {
                        this.txt_Widowedamount.EditValue = 3150;
                    }
                    if (this.objPInfo.dateofdeath1.Year == BriteRel.TaxYear - 3)
                    {
                        this.txt_Widowedamount.EditValue = 2700;
                    }
                    if (this.objPInfo.dateofdeath1.Year == BriteRel.TaxYear - 4)
                    {
                        this.txt_Widowedamount.EditValue = 2250;
                    }
                    if (this.objPInfo.dateofdeath1.Year == BriteRel.TaxYear - 5)
                    {
                        this.txt_Widowedamount.EditValue = 1800;
                    }
                }
            }
            else if (this.objPInfo.status == 10 && this.objPInfo.Nochildren > 0)
            {
                this.pnl_WidowedTaxCredit.Enabled = true;
                this.linkLabel27.Enabled = true;
                this.txt_Widowedamount.Text = "";
                if (BriteRel.TaxYear > 2012 && BriteRel.TaxYear < 2016)
                {
                    if (this.objPInfo.dateofdeath1.Year == 2014)
                    {
                        this.txt_Widowedamount.EditValue = 3600;
                    }
                    if (this.objPInfo.dateofdeath1.Year == 2013)
                    {
                        this.txt_Widowedamount.EditValue = 3150;
                    }
                    if (this.objPInfo.dateofdeath1.Year == 2012)
                    {
                        this.txt_Widowedamount.EditValue = 2700;
                    }
                    if (this.objPInfo.dateofdeath1.Year == 2011)
                    {
                        this.txt_Widowedamount.EditValue = 2250;
                    }
                    if (this.objPInfo.dateofdeath1.Year == 2010)
                    {
                        this.txt_Widowedamount.EditValue = 1800;
                    }
                }
                if (BriteRel.TaxYear >= 2016)
                {
                    if (this.objPInfo.dateofdeath1.Year == BriteRel.TaxYear - 1)
                    {
                        this.txt_Widowedamount.EditValue = 3600;
                    }
                    if (this.objPInfo.dateofdeath1.Year == BriteRel.TaxYear - 2)
                    {
                        this.txt_Widowedamount.EditValue = 3150;
                    }
                    if (this.objPInfo.dateofdeath1.Year == BriteRel.TaxYear - 3)
                    {
                        this.txt_Widowedamount.EditValue = 2700;
                    }
                    if (this.objPInfo.dateofdeath1.Year == BriteRel.TaxYear - 4)
                    {
                        this.txt_Widowedamount.EditValue = 2250;
                    }
                    if (this.objPInfo.dateofdeath1.Year == BriteRel.TaxYear - 5)
                    {
                        this.txt_Widowedamount.EditValue = 1800;
                    }
                }
            }
            else
            {
                // Any other status clears and disables the widowed amount, though the age test
                // below can enable it again.
                this.txt_Widowedamount.Text = "";
                this.txt_Widowedamount.Enabled = false;
            }

            // A birth year of 1 or less is treated as no date entered. Otherwise the person
            // qualifies if born in or before TaxYear - 65. For tax year 2017, 1952 qualifies and
            // 1953 does not. Either self or spouse qualifying is enough.
            if ((objPInfo.dobself.Year > 1 && objPInfo.dobself.Year <= BriteRel.TaxYear - 65) || (objPInfo.dobspouse.Year > 1 && objPInfo.dobspouse.Year <= BriteRel.TaxYear - 65))
            {
                // This enables the widowed amount box as well as link 29, even when the status
                // test above had disabled the box.
                this.txt_Widowedamount.Enabled = true;
                this.linkLabel29.Enabled = true;
            }
            else
            {
                this.linkLabel29.Enabled = false;
            }
            // The single person grid and link 14 are disabled only when status is none of 1, 3, 4,
            // 5, 8, 9 or 10 and prevstatus is none of 1, 4, 5, 8, 9 or 10. For example, status 2
            // with prevstatus 3 disables them, since 3 appears only in the status list.
            if (this.objPInfo.status != 1 && this.objPInfo.status != 3 && this.objPInfo.status != 4 && this.objPInfo.status != 5
                && this.objPInfo.status != 8 && this.objPInfo.status != 9 && this.objPInfo.status != 10 && this.objPInfo.prevstatus != 1
                && this.objPInfo.prevstatus != 4 && this.objPInfo.prevstatus != 5 && this.objPInfo.prevstatus != 8 && this.objPInfo.prevstatus != 9
                && this.objPInfo.prevstatus != 10)
            {
                this.linkLabel14.Enabled = false;
                this.pnl_SinglePersonGrid.Enabled = false;
            }
            // Last-year controls are enabled whenever BriteRel.LastYearDetails is set.
            // Previous-year data is fetched only when a positive last-year tax-year id exists, so
            // with an id of zero the controls open with whatever they already hold.
            if (BriteRel.LastYearDetails)
            {
                if (BriteRel.LastYrPTaxYearID > 0)
                {
                    GetPrevYearData();
                }
                EnabledLastYearDetails();
            }
            else
            {
                DisabledLastYearDetails();
            }            
            // The model is reset before GetData fills the controls. The CheckStatus calls below
            // read those controls, so they must run after the load.
            this.objPersonalTaxCredits.InitDatabaseField();
            this.GetData();
            LoadSinglePersonChildTaxCredit();
            // Cleared after the child credit grid is loaded, so the load itself does not leave the
            // flag set.
            boolChildUnsaved = false;
            // Each current-year check runs before its paired last-year check (for example 6 before
            // 66). The last-year method only acts when the current-year tick is hidden, so
            // swapping a pair would show the wrong tick.
            this.CheckStatus1();
            this.CheckStatus2();
            this.CheckStatus3();
            this.CheckStatus4();
            this.CheckStatus5();
            this.CheckStatus6();
            this.CheckStatus66();
            this.CheckStatus7();
            this.CheckStatus77();
            this.CheckStatus8();
            this.CheckStatus88();
            this.CheckStatus9();
            this.CheckStatus10();
            this.CheckStatus12();
            this.CheckStatus122();
            this.CheckStatus13();
            this.CheckStatus133();
            this.CheckStatus14();
            this.CheckStatus144();
            this.CheckStatus16();
            this.CheckStatus166();
            this.CheckStatus17();
            this.CheckStatus19();
            this.CheckStatus199();
            this.CheckStatus20();
            this.CheckStatus220();
            this.CheckStatus21();
            this.CheckStatus210();
            this.CheckStatus23();
            this.CheckStatus230();
            this.CheckStatus24();
            this.CheckStatus240();
            this.CheckStatus25();
            this.CheckStatus250();
            this.CheckStatus26();
            this.CheckStatus260();
            this.CheckStatus27();
            this.CheckStatus270();
            this.CheckStatus28();
            this.CheckStatus280();
            this.CheckStatus29();           
            this.CheckStatus30();
            this.CheckStatus301();                      
            this.CheckStatus40();
            this.CheckStatus404();
            this.CheckStatus99();          
            this.CheckStatus31();            
            // A marital status of zero from RelateFunctions turns the spouse controls off; any
            // other value turns them on.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
            {
                this.SpouseDisabled();                
            }
            else
            {
                this.SpouseEnabled();
            }
            // Returns that are submitted, have an assessment received, or are checked out become
            // read-only. boolChange is cleared after the disabling, so the form starts with no
            // recorded change.
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" 
                || BriteRel.CheckOutStatus == "Yes")
            {
                this.DisabledCurrentYearDetails();
                boolChange = false;
            }
            // The medical insurance panel and its self and spouse fields ending in 16_cy are
            // hidden on every load, whatever the tax year.
            this.pnl_MedicalInsurance.Visible = false;
            this.txt_mednameself16_cy.Visible = false;
            this.label197.Visible = false;
            this.txt_medamtgrosspremiumself16_cy.Visible = false;
            this.chk_medischildself16_cy.Visible = false;
            this.label201.Visible = false;
            this.txt_medamtpaidself16_cy.Visible = false;
            this.txt_medmonthsself16_cy.Visible = false;
            this.txt_mednamespouse16_cy.Visible = false;
            this.label231.Visible = false;
            this.txt_medamtgrosspremiumspouse16_cy.Visible = false;
            this.chk_medischildspouse16_cy.Visible = false;
            this.label292.Visible = false;
            this.txt_medamtpaidspouse16_cy.Visible = false;
            this.txt_medmonthsspouse16_cy.Visible = false;

            // From 2016 the earned income panel is shown and the policy-month labels get the tax
            // year inserted. Before 2016 the HRI carried-forward controls are hidden, and the rest
            // of the section is pulled up to close the gap.
            if (BriteRel.TaxYear >= 2016)
            {
                this.pnl_EarnedIncomeCredit.Visible = true;
                this.label361.Text = "Tax credit due for 2016 based on your HRI online claim";
                this.label223.Text = "(v) Number of months in " + BriteRel.TaxYear.ToString() + "  where the policy was active.";
                this.label229.Text = "(v) Number of months in " + BriteRel.TaxYear.ToString() + " where the policy was active.";
            }
            else
            {
                this.pnl_EarnedIncomeCredit.Visible = false;
                this.label366.Visible = false;
                this.txt_hriCarriedForwardSelf.Visible = false;
                this.label365.Visible = false;
                this.panel90.Visible = false;
                this.label360.Visible = false;
                this.label363.Visible = false;
                // Positions are taken from the now-hidden label366 and textbox, so these moves
                // depend on the designer layout. Label361 and label367 move up 10 pixels, panel97
                // moves up 25, and pnl_HomeIncentive shrinks by 50.
                this.label361.Location = new System.Drawing.Point(this.label366.Location.X, this.label366.Location.Y-10);
                this.label346.Visible = false;
                this.label367.Location = new System.Drawing.Point(this.label367.Location.X, this.label367.Location.Y - 10);
                this.panel97.Location = new System.Drawing.Point(this.txt_hriCarriedForwardSelf.Location.X, this.txt_hriCarriedForwardSelf.Location.Y - 25);
                this.pnl_HomeIncentive.Height = this.pnl_HomeIncentive.Height - 50;
            }
            // Only an exact 2017 year gets these texts. For 2016, label361 keeps the text set
            // above and the other labels keep their designer text.
            if (BriteRel.TaxYear == 2017)
            {
                this.label361.Text = "Tax credit due for 2017 based on your HRI online claim";
                this.label7.Text = "Home Carer Tax Credit - Amount due for 2017";
                this.label336.Text = "Amount due in 2017";
                this.label144.Text = "Amount of rent paid if under 55 years of age in 2017";
                this.label143.Text = "Amount of rent paid if 55 years of age or over in 2017";
                this.label158.Text = "Amount of spouses/civil partners income for 2017";
                this.label173.Text = "Amount of Donations to Approved Sports Bodies in 2017";
                this.label159.Text = "Health Expenses incurred by you in relation to maintenance/treatment in an Approved Nursing Home in 2017";
                this.label179.Text = "Enter total of 'Other' Health Expenses incurred in 2017";
                this.label52.Text = "Seed Capital Scheme - amount of relief claimed in 2017.";
                this.label115.Text = "Employment and Investment Incentive - Amount subscribed for eligible shares in 2017";
                this.label75.Text = "Film Relief - amount of investment on which relief is claimed in 2017";
                this.label160.Text = "In the year ended 31 December 2017 did the child(ren) named above reside with you for the whole or greater part of the year, i.e. in excess of six months.";
                this.label108.Text = "In the year ended 31 December 2017 were you living with another person as a couple whether married, in a civil partnership, or cohabiting.";
                this.label180.Text = "In the year ended 31 December 2017 did the child(ren) named above reside with you for not less than 100 days";
                this.label175.Text = "In the year ended 31 December 2017 were you living with another person as a couple whether married, in a civil partnership, or cohabiting.";
                this.label357.Text = "1) Amount due in 2017";
                this.label361.Text = "Tax credit due for 2017 based on your HRI online claim";
                this.label225.Text = "If an employer paid premiums on your spouse’s or civil partner’s behalf, to an authorised insurer in 2017 state, in respect of each such premium:";
                this.label43.Text = "If an employer paid premiums on your spouse’s or civil partner’s behalf, to an authorised insurer in 2017 state, in respect of each such premium:";
            }
            // Any year from 2018 on uses the 2018 wording.
            if (BriteRel.TaxYear >= 2018)
            {
                this.label361.Text = "Tax credit due for 2018 based on your HRI online claim";
                this.label7.Text = "Home Carer Tax Credit - Amount due for 2018";
                this.label336.Text = "Amount due in 2018";
                this.label144.Text = "Amount of rent paid if under 55 years of age in 2018";
                this.label143.Text = "Amount of rent paid if 55 years of age or over in 2018";
                this.label158.Text = "Amount of spouses/civil partners income for 2018";
                this.label173.Text = "Amount of Donations to Approved Sports Bodies in 2018";
                this.label159.Text = "Health Expenses incurred by you in relation to maintenance/treatment in an Approved Nursing Home in 2018";
                this.label179.Text = "Enter total of 'Other' Health Expenses incurred in 2018";
                this.label52.Text = "Seed Capital Scheme - amount of relief claimed in 2018.";
                this.label115.Text = "Employment and Investment Incentive - Amount subscribed for eligible shares in 2018";
                this.label75.Text = "Film Relief - amount of investment on which relief is claimed in 2018";
                this.label160.Text = "In the year ended 31 December 2018 did the child(ren) named above reside with you for the whole or greater part of the year, i.e. in excess of six months.";
                this.label108.Text = "In the year ended 31 December 2018 were you living with another person as a couple whether married, in a civil partnership, or cohabiting.";
                this.label180.Text = "In the year ended 31 December 2018 did the child(ren) named above reside with you for not less than 100 days";
                this.label175.Text = "In the year ended 31 December 2018 were you living with another person as a couple whether married, in a civil partnership, or cohabiting.";
                this.label357.Text = "1) Amount due in 2018";
                this.label361.Text = "Tax credit due for 2018 based on your HRI online claim";
                this.label225.Text = "If an employer paid premiums on your spouse’s or civil partner’s behalf, to an authorised insurer in 2018 state, in respect of each such premium:";
                this.label43.Text = "If an employer paid premiums on your spouse’s or civil partner’s behalf, to an authorised insurer in 2018 state, in respect of each such premium:";
                // The rent credit section, its link and its ticks are hidden, and link 31 with its
                // tick picture moves into the place link 21 and pic23 held, so the list has no
                // gap.
                this.pnl_RentTaxCredit.Visible = false;
                this.linkLabel21.Visible = false;
                this.pic23.Visible = false;
                this.pic230.Visible = false;
                this.linkLabel31.Location = new System.Drawing.Point(this.linkLabel21.Location.X, this.linkLabel21.Location.Y);
                this.pic31.Location = new System.Drawing.Point(this.pic23.Location.X, this.pic23.Location.Y);
                this.label55.Text = "Employment and Investment Incentive (EII) / Start-up Refunds for Entrepreneurs (SURE)";
                this.label52.Text = "Start-up Refunds for Entrepreneurs (SURE) amount of relief claimed in 2018";
                this.label57.Text = "if you are claiming relief for prior years you should submit full details to your Revenue Office.";
                // Italic Tahoma 8.25 point for the prior-years note.
                this.label57.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.linkLabel9.Text = "Employment and Investment Incentive";
                this.label335.Text = "Employment and Investment Incentive - Amount subscribed for eligible shares in 2014 on which additional relief is now due.";
            }
        }
        /// <summary>
        /// Light setup used without a details form. There is no personal details fetch, no widowed
        /// or age logic, no section ticks, no spouse toggling and no locking for finished returns.
        /// Only the credits model is created, so the medical insurance and single person child
        /// credit models stay null here.
        /// </summary>
        public frmPersonalTaxCredits2017()
        {
            this.InitializeComponent();
            this.objPersonalTaxCredits = new clsPTaxPersonalTaxCredits();

            this.objPersonalTaxCredits.InitDatabaseField();
            // Fills the controls from stored data after the model's fields are reset.
            this.GetData();
            this.pnl_MedicalInsurance.Visible = false;
            // Unlike the other constructor, link 31 and its tick picture get fixed pixel positions
            // here, rather than ones copied from other controls.
            if (BriteRel.TaxYear >= 2016)
            {
                this.linkLabel31.Visible = this.pic31.Visible = true;
                this.pnl_EarnedIncomeCredit.Visible = true;
                this.label361.Text = "Tax credit due for 2016 based on your HRI online claim";
                this.linkLabel31.Location = new System.Drawing.Point(306, 267);
                this.pic31.Location = new System.Drawing.Point(610, 268);
                this.label223.Text = "(v) Number of months in " + BriteRel.TaxYear.ToString() + "  where the policy was active.";
                this.label229.Text = "(v) Number of months in " + BriteRel.TaxYear.ToString() + " where the policy was active.";
            }
            else
            {
                this.pnl_EarnedIncomeCredit.Visible = false;
                this.label366.Visible = false;
                this.txt_hriCarriedForwardSelf.Visible = false;
                this.label365.Visible = false;
                this.panel90.Visible = false;
                this.label360.Visible = false;
                this.label363.Visible = false;
                this.label361.Location = new System.Drawing.Point(this.label366.Location.X, this.label366.Location.Y - 10);
                this.label346.Visible = false;
                this.label367.Location = new System.Drawing.Point(this.label367.Location.X, this.label367.Location.Y - 10);
                this.panel97.Location = new System.Drawing.Point(this.txt_hriCarriedForwardSelf.Location.X, this.txt_hriCarriedForwardSelf.Location.Y - 25);
                this.pnl_HomeIncentive.Height = this.pnl_HomeIncentive.Height - 50;
            }
            // Only 2016 gets year-specific texts here. Tax year 2017 keeps the designer texts,
            // apart from label361, which stays on the 2016 wording set above.
            if (BriteRel.TaxYear == 2016)
            {
                this.label7.Text = "Home Carer Tax Credit - Amount due for 2016";
                this.label336.Text = "Amount due in 2016";
                this.label144.Text = "Amount of rent paid if under 55 years of age in 2016";
                this.label143.Text = "Amount of rent paid if 55 years of age or over in 2016";
                this.label158.Text = "Amount of spouses/civil partners income for 2016";
                this.label173.Text = "Amount of Donations to Approved Sports Bodies in 2016";
                this.label159.Text = "Health Expenses incurred by you in relation to maintenance/treatment in an Approved Nursing Home in 2016";
                this.label179.Text = "Enter total of 'Other' Health Expenses incurred in 2016";
                this.label52.Text = "Seed Capital Scheme - amount of relief claimed in 2016.";
                this.label115.Text = "Employment and Investment Incentive - Amount subscribed for eligible shares in 2016";
                this.label75.Text = "Film Relief - amount of investment on which relief is claimed in 2016";
                this.label160.Text = "In the year ended 31 December 2016 did the child(ren) named above reside with you for the whole or greater part of the year, i.e. in excess of six months.";
                this.label108.Text = "In the year ended 31 December 2016 were you living with another person as a couple whether married, in a civil partnership, or cohabiting.";
                this.label180.Text = "In the year ended 31 December 2016 did the child(ren) named above reside with you for not less than 100 days";
                this.label175.Text = "In the year ended 31 December 2016 were you living with another person as a couple whether married, in a civil partnership, or cohabiting.";
                this.label357.Text = "1) Amount due in 2016";
                this.label361.Text = "Tax credit due for 2016 based on your HRI online claim";
                this.label225.Text = "If an employer paid premiums on your spouse’s or civil partner’s behalf, to an authorised insurer in 2016 state, in respect of each such premium:";
            }
            // Same 2018 texts and layout moves as the other constructor, except that label335 is
            // left unchanged.
            if (BriteRel.TaxYear >= 2018)
            {
                this.label361.Text = "Tax credit due for 2018 based on your HRI online claim";
                this.label7.Text = "Home Carer Tax Credit - Amount due for 2018";
                this.label336.Text = "Amount due in 2018";
                this.label144.Text = "Amount of rent paid if under 55 years of age in 2018";
                this.label143.Text = "Amount of rent paid if 55 years of age or over in 2018";
                this.label158.Text = "Amount of spouses/civil partners income for 2018";
                this.label173.Text = "Amount of Donations to Approved Sports Bodies in 2018";
                this.label159.Text = "Health Expenses incurred by you in relation to maintenance/treatment in an Approved Nursing Home in 2018";
                this.label179.Text = "Enter total of 'Other' Health Expenses incurred in 2018";
                this.label52.Text = "Seed Capital Scheme - amount of relief claimed in 2018.";
                this.label115.Text = "Employment and Investment Incentive - Amount subscribed for eligible shares in 2018";
                this.label75.Text = "Film Relief - amount of investment on which relief is claimed in 2018";
                this.label160.Text = "In the year ended 31 December 2018 did the child(ren) named above reside with you for the whole or greater part of the year, i.e. in excess of six months.";
                this.label108.Text = "In the year ended 31 December 2018 were you living with another person as a couple whether married, in a civil partnership, or cohabiting.";
                this.label180.Text = "In the year ended 31 December 2018 did the child(ren) named above reside with you for not less than 100 days";
                this.label175.Text = "In the year ended 31 December 2018 were you living with another person as a couple whether married, in a civil partnership, or cohabiting.";
                this.label357.Text = "1) Amount due in 2018";
                this.label361.Text = "Tax credit due for 2018 based on your HRI online claim";
                this.label225.Text = "If an employer paid premiums on your spouse’s or civil partner’s behalf, to an authorised insurer in 2018 state, in respect of each such premium:";
                this.label43.Text = "If an employer paid premiums on your spouse’s or civil partner’s behalf, to an authorised insurer in 2018 state, in respect of each such premium:";

                this.pnl_RentTaxCredit.Visible = false;
                this.linkLabel21.Visible = false;
                this.pic23.Visible = false;                
                this.pic230.Visible = false;
                this.linkLabel31.Location = new System.Drawing.Point(this.linkLabel21.Location.X, this.linkLabel21.Location.Y);
                this.pic31.Location = new System.Drawing.Point(this.pic23.Location.X, this.pic23.Location.Y);

                this.label55.Text = "Employment and Investment Incentive (EII) / Start-up Refunds for Entrepreneurs (SURE)";
                this.label52.Text = "Start-up Refunds for Entrepreneurs (SURE) amount of relief claimed in 2018";
                this.label57.Text = "if you are claiming relief for prior years you should submit full details to your Revenue Office.";
                this.label57.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.linkLabel9.Text = "Employment and Investment Incentive";

            }
        }
        #region check completed and uncompleted for all sections
        /// <summary>
        /// Each CheckStatus method shows its section's tick picture when the section holds data and
        /// hides it otherwise. Numeric fields count only when the value is above zero, so zero or
        /// negative amounts leave the tick hidden.
        /// </summary>
        private void CheckStatus1()
        {
            if (SetDoubleValue(this.txt_amount.Text.Trim()) > 0)
            {
                this.pic1.Visible = true;
            }
            else
            {
                this.pic1.Visible = false;
            }
        }
        private void CheckStatus2()
        {

            // The section counts as filled either through a positive claim amount or the look-back
            // checkbox alone.
            if (SetDoubleValue(this.txt_claim.Text.Trim())>0 || chk_lookback.Checked == true)
            {
                this.pic2.Visible = true;
            }
            else
            {
                this.pic2.Visible = false;
            }
        }
        private void CheckStatus3()
        {
            // Checkbox sections are ticked when either the self or the spouse box is checked.
            if (chk_payeself.Checked == true || chk_payespouse.Checked == true)
            {
                this.pic3.Visible = true;
            }
            else
            {
                this.pic3.Visible = false;
            }
        }
        private void CheckStatus4()
        {
            if (chk_blindallowself.Checked == true || chk_blindallowspouse.Checked == true)
            {
                this.pic4.Visible = true;
            }
            else
            {
                this.pic4.Visible = false;
            }
        }
        private void CheckStatus5()
        {
            if (chk_dogallowself.Checked == true || chk_dogallowspouse.Checked == true)
            {
                this.pic5.Visible = true;
            }
            else
            {
                this.pic5.Visible = false;
            }
        }
        /// <summary>
        /// Any of the four current-year fields (number and allowance, for self and spouse) above
        /// zero shows the current-year tick and hides the last-year tick. When all are zero, only
        /// pic6 is hidden, and the last-year tick is left for CheckStatus66 to decide.
        /// </summary>
        private void CheckStatus6()
        {
            if (SetDoubleValue(this.txt_norelative_cy.Text.Trim()) > 0 || SetDoubleValue(this.txt_relativeallow_cy.Text.Trim()) > 0
                || SetDoubleValue(this.txt_norelativespouse_cy.Text.Trim()) > 0 || SetDoubleValue(this.txt_relativeallowspouse_cy.Text.Trim()) > 0)
            {
                this.pic6.Visible = true;
                this.pic66.Visible = false;
            }
            else
            {
                this.pic6.Visible = false;
            }
        }
        /// <summary>
        /// Acts only when the current-year tick is hidden. Any positive last-year value shows pic66
        /// at pic6's exact spot, so the two ticks share one position. It never hides pic66 itself,
        /// so with all last-year values at zero, pic66 keeps whatever visibility it had.
        /// </summary>
        private void CheckStatus66()
        {
            if (this.pic6.Visible == false)
            {
                if (SetDoubleValue(this.txt_norelative_ly.Text.Trim()) > 0 || SetDoubleValue(this.txt_relativeallow_ly.Text.Trim()) > 0
                || SetDoubleValue(this.txt_norelativespouse_ly.Text.Trim()) > 0 || SetDoubleValue(this.txt_relativeallowspouse_ly.Text.Trim()) > 0)
                {
                    this.pic66.Visible = true;
                    this.pic66.Top = this.pic6.Top;
                    this.pic66.Left = this.pic6.Left;
                }
            }
        }
        /// <summary>
        /// Same current-year and last-year pairing as section 6, here for the incapacitated person
        /// allowance of self and spouse; CheckStatus77 places pic77 where pic7 sits.
        /// </summary>
        private void CheckStatus7()
        {
            if (SetDoubleValue(this.txt_incappersonallow_cy.Text.Trim()) > 0 || SetDoubleValue(this.txt_incappersonallowspouse_cy.Text.Trim()) > 0)
            {
                this.pic7.Visible = true;
                this.pic77.Visible = false;
            }
            else
            {
                this.pic7.Visible = false;
            }
        }
        private void CheckStatus77()
        {
            if (this.pic7.Visible == false)
            {
                if (SetDoubleValue(this.txt_incappersonallow_ly.Text.Trim()) > 0 || SetDoubleValue(this.txt_incappersonallowspouse_ly.Text.Trim()) > 0)
                {
                    this.pic77.Visible = true;
                    this.pic77.Top = this.pic7.Top;
                    this.pic77.Left = this.pic7.Left;
                }
            }
        }
        /// <summary>
        /// Same pairing for the health amounts, with CheckStatus88 handling the last-year values
        /// and placing pic88 at pic8's position.
        /// </summary>
        private void CheckStatus8()
        {
            if (SetDoubleValue(this.txt_amthealthself_cy.Text.Trim()) > 0 || SetDoubleValue(this.txt_amthealthspouse_cy.Text.Trim()) > 0)
            {
                this.pic8.Visible = true;
                this.pic88.Visible = false;
            }
            else
            {
                this.pic8.Visible = false;
            }
        }
        private void CheckStatus88()
        {
            if (this.pic8.Visible == false)
            {
                if (SetDoubleValue(this.txt_amthealthself_ly.Text.Trim()) > 0 || SetDoubleValue(this.txt_amthealthspouse_ly.Text.Trim()) > 0)
                {
                    this.pic88.Visible = true;
                    this.pic88.Top = this.pic8.Top;
                    this.pic88.Left = this.pic8.Left;
                }
            }
        }
        /// <summary>
        /// CheckStatus9 and CheckStatus10 test the same two seed capital fields, so pic9 and pic10
        /// always show or hide together.
        /// </summary>
        private void CheckStatus9()
        {
            if (SetDoubleValue(this.txt_seedcapitalself.Text.Trim()) > 0 || SetDoubleValue(this.txt_seedcapitalspouse.Text.Trim()) > 0)
            {
                this.pic9.Visible = true;
            }
            else
            {
                this.pic9.Visible = false;
            }
        }
        private void CheckStatus10()
        {
            if (SetDoubleValue(this.txt_seedcapitalself.Text.Trim()) > 0 || SetDoubleValue(this.txt_seedcapitalspouse.Text.Trim()) > 0)
            {
                this.pic10.Visible = true;
            }
            else
            {
                this.pic10.Visible = false;
            }
        }
        /// <summary>
        /// Current-year film relief amounts for self or spouse. When either is above zero, the
        /// last-year tick pic122 is hidden in favour of pic12.
        /// </summary>
        private void CheckStatus12()
        {
            if (SetDoubleValue(this.txt_amtfilmself_cy.Text.Trim()) > 0 || SetDoubleValue(this.txt_amtfilmspouse_cy.Text.Trim()) > 0)
            {
                this.pic12.Visible = true;
                this.pic122.Visible = false;
            }
            else
            {
                this.pic12.Visible = false;
            }
        }
        #endregion
        /// <summary>
        /// Created in the full constructor; the parameterless constructor creates only this one of
        /// the three model fields.
        /// </summary>
        private clsPTaxPersonalTaxCredits objPersonalTaxCredits;
        private clsPTaxMedicalInsuranceRelief objPTaxMedicalInsuranceRelief;
        private clsPTaxSinglePersonChildCredit objPTaxSinglePersonChildCredit;
    }
}
