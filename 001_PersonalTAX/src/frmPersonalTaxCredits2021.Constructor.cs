/*
 * Sets up the 2021 personal tax credits screen when it opens. The constructor loads the client's
 * personal record through the BriteRel globals and uses its status, previous status, child count
 * and dates to fill or lock the widowed parent amount, the age section and the single-person child
 * grid. It then loads last-year and current-year data and runs the CheckStatus routines. It locks
 * the form for submitted or checked-out returns and rewrites label text and control positions by
 * tax year. The order matters: later year blocks overwrite text and layout set by earlier ones,
 * and SureYearchange runs last.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using PT_BusinessLayer;
using PT_WinDataLayer;

namespace Personal_TAX
{
    // Members of the 2021 tax credits screen that its other pieces use but no piece declared;
    // they are declared and written as the sibling years' screens have them.
    public partial class frmPersonalTaxCredits2021 : frm_Master
    {
        /// <summary>
        /// Flags shared with the other parts of the class. Of those declared here, the constructor
        /// assigns only boolChildUnsaved.
        /// </summary>
        public bool IsChildDataSaved;
        public bool IsEditChildData;
        public bool ValidateAll;
        public bool boolChildUnsaved;
        public bool boolFromGetData;
        public bool boolHome;
        public bool boolMorethan10;
        public bool boolSCIinvestmentsChange;
        public bool boolSharesIssuedChange;
        public bool boolSinglePersonTaxCredit;
        public int count;
        private int inEditChildRowNo;
        public bool isEditSCIData;
        public bool isEditSharescurrentyearsheldminsevenyearData;
        /// <summary>
        /// Each helper object is created when the form instance is created. The constructor
        /// replaces several of them with new instances before it uses them.
        /// </summary>
        private PTaxCertsthreeyearsbeforeDBL objCertsthreeyearsbeforeDBL = new PTaxCertsthreeyearsbeforeDBL();
        private PTaxMedicalInsuranceReliefDBL objMedicalInsuranceReliefDBL = new PTaxMedicalInsuranceReliefDBL();
        private clsPTaxPersonalInfo objPInfo = new clsPTaxPersonalInfo();
        /// <summary>
        /// Set from the constructor argument. It is the only field here without an initializer.
        /// </summary>
        private frmPTaxDetails objPTaxDetails;
        private clsPTaxMedicalInsuranceRelief objPTaxMedicalInsuranceRelief = new clsPTaxMedicalInsuranceRelief();
        private clsPTaxSinglePersonChildCredit objPTaxSinglePersonChildCredit = new clsPTaxSinglePersonChildCredit();
        private clsPTaxPersonalTaxCredits objPersonalTaxCredits = new clsPTaxPersonalTaxCredits();
        private PTaxPersonalTaxCreditsDBL objPersonalTaxCreditsDBL = new PTaxPersonalTaxCreditsDBL();
        private PTaxSCIinvestmentsDBL objSCIinvestmentsDBL = new PTaxSCIinvestmentsDBL();
        private clsSharesissuedincurrentyearsheldminsevenyears objSharesissuedincurrentyearsheldminsevenyears = new clsSharesissuedincurrentyearsheldminsevenyears();
        private PTaxSinglePersonChildCreditDBL objSinglePersonChildCreditDBL = new PTaxSinglePersonChildCreditDBL();

        // The screen is built as the 2020 screen builds it; the sections this year adds are
        // cleared and marked with the others.
		
		
        public frmPersonalTaxCredits2021(frmPTaxDetails objPTaxDetails)
        {
            // Must run first, because every later step reads or writes designer controls that do
            // not exist until this call creates them.
            InitializeComponent();
            this.objPTaxDetails = objPTaxDetails;
            this.objPersonalTaxCredits = new clsPTaxPersonalTaxCredits();
            this.objPTaxSinglePersonChildCredit = new clsPTaxSinglePersonChildCredit();
            this.objPTaxMedicalInsuranceRelief = new clsPTaxMedicalInsuranceRelief();
            // These two fields are declared in another part of the class. They are given fresh
            // instances here alongside the ones declared above.
            this.objSharesissuedincurrentyearafterbudget = new clsPTaxSharesissuedincurrentyearafterbudget();
            this.objSharesissuedincurrentyearsheldminsevenyears = new clsSharesissuedincurrentyearsheldminsevenyears();
            this.objSCIinvestments = new clsPTaxSCIinvestments();
            // Puts the medical insurance and single-person child credit objects into their
            // starting state before any stored data is loaded into the screen.
            objPTaxMedicalInsuranceRelief.InitDatabaseField();
            objPTaxSinglePersonChildCredit.initialValue();
            objPInfo.InitDatabaseField();
            PTaxPersonalInfoDBL objPersonalInfo = new PTaxPersonalInfoDBL();
            // Replaces objPInfo with the record stored for the current client, tax-year ID and tax
            // year. Every status, child-count, death-date and birth-date test below reads this
            // fetched record.
            objPInfo = objPersonalInfo.FetchPersonalDetailsRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);

            // The link and picture for item 31 are shown from 2016 on; for earlier years they keep
            // their designer visibility.
            if (BriteRel.TaxYear >= 2016)
            {
                linkLabel31.Visible = pic31.Visible = true;
            }


            // First of three status combinations that enable the widowed amount panel. This one
            // needs status 3, at least one child, and a previous status of zero or below. The
            // other two combinations check status 10, or status 2 or 7 with previous status 4.
            if ((objPInfo.status == 3) && (objPInfo.Nochildren > 0) && (objPInfo.prevstatus <= 0))
            {
                pnl_WidowedTaxCredit.Enabled = true;
                linkLabel27.Enabled = true;
                // The field is cleared first, so it stays empty when the death year falls outside
                // every listed year, even though the panel is enabled.
                txt_Widowedamount.Text = "";
                // For tax years 2013 to 2015 the amount is keyed to fixed death years, from 2010
                // to 2014. The amount steps down by 450 for each year further back.
                if (BriteRel.TaxYear > 2012 && BriteRel.TaxYear < 2016)
                {

                    if (objPInfo.dateofdeath1.Year == 2014)
                    {
                        txt_Widowedamount.EditValue = 3600;
                    }
                    if (objPInfo.dateofdeath1.Year == 2013)
                    {
                        txt_Widowedamount.EditValue = 3150;
                    }
                    if (objPInfo.dateofdeath1.Year == 2012)
                    {
                        txt_Widowedamount.EditValue = 2700;
                    }
                    if (objPInfo.dateofdeath1.Year == 2011)
                    {
                        txt_Widowedamount.EditValue = 2250;
                    }
                    if (objPInfo.dateofdeath1.Year == 2010)
                    {
                        txt_Widowedamount.EditValue = 1800;
                    }
                }
                // From 2016 the same five amounts are keyed to years relative to the tax year. For
                // TaxYear 2021 and a death in 2018, 2021 - 3 matches, so the amount is 2700; a
                // death in 2015 or earlier matches nothing.
                if (BriteRel.TaxYear >= 2016)
                {
                    linkLabel31.Visible = pic31.Visible = true;
                    if (objPInfo.dateofdeath1.Year == BriteRel.TaxYear - 1)
                    {
                        txt_Widowedamount.EditValue = 3600;
                    }
                    if (objPInfo.dateofdeath1.Year == BriteRel.TaxYear - 2)
                    {
                        txt_Widowedamount.EditValue = 3150;
                    }
                    if (objPInfo.dateofdeath1.Year == BriteRel.TaxYear - 3)
                    {
                        txt_Widowedamount.EditValue = 2700;
                    }
                    if (objPInfo.dateofdeath1.Year == BriteRel.TaxYear - 4)
                    {
                        txt_Widowedamount.EditValue = 2250;
                    }
                    if (objPInfo.dateofdeath1.Year == BriteRel.TaxYear - 5)
                    {
                        txt_Widowedamount.EditValue = 1800;
                    }
                }

            }
            else if ((objPInfo.status == 10) && (objPInfo.Nochildren > 0))
            {
                pnl_WidowedTaxCredit.Enabled = true;
                linkLabel27.Enabled = true;
                txt_Widowedamount.Text = "";
                if (BriteRel.TaxYear > 2012 && BriteRel.TaxYear < 2016)
                {
                    if (objPInfo.dateofdeath1.Year == 2014)
                    {
                        txt_Widowedamount.EditValue = 3600;
                    }
                    if (objPInfo.dateofdeath1.Year == 2013)
                    {
                        txt_Widowedamount.EditValue = 3150;
                    }
                    if (objPInfo.dateofdeath1.Year == 2012)
                    {
                        txt_Widowedamount.EditValue = 2700;
                    }
                    if (objPInfo.dateofdeath1.Year == 2011)
                    {
                        txt_Widowedamount.EditValue = 2250;
                    }
                    if (objPInfo.dateofdeath1.Year == 2010)
                    {
                        txt_Widowedamount.EditValue = 1800;
                    }
                }
                if (BriteRel.TaxYear >= 2016)
                {

                    if (objPInfo.dateofdeath1.Year == BriteRel.TaxYear - 1)
                    {
                        txt_Widowedamount.EditValue = 3600;
                    }
                    if (objPInfo.dateofdeath1.Year == BriteRel.TaxYear - 2)
                    {
                        txt_Widowedamount.EditValue = 3150;
                    }
                    if (objPInfo.dateofdeath1.Year == BriteRel.TaxYear - 3)
                    {
                        txt_Widowedamount.EditValue = 2700;
                    }
                    if (objPInfo.dateofdeath1.Year == BriteRel.TaxYear - 4)
                    {
                        txt_Widowedamount.EditValue = 2250;
                    }
                    if (objPInfo.dateofdeath1.Year == BriteRel.TaxYear - 5)
                    {
                        txt_Widowedamount.EditValue = 1800;
                    }
                }

            }

            else if (((objPInfo.status == 2) || (objPInfo.status == 7)) && (objPInfo.Nochildren > 0) && (objPInfo.prevstatus == 4))
            {

                pnl_WidowedTaxCredit.Enabled = true;
                linkLabel27.Enabled = true;
                txt_Widowedamount.Text = "";
                if (BriteRel.TaxYear > 2012 && BriteRel.TaxYear < 2016)
                {
                    if (objPInfo.dateofdeath1.Year == 2014)
                    {
                        txt_Widowedamount.EditValue = 3600;
                    }
                    if (objPInfo.dateofdeath1.Year == 2013)
                    {
                        txt_Widowedamount.EditValue = 3150;
                    }
                    if (objPInfo.dateofdeath1.Year == 2012)
                    {
                        txt_Widowedamount.EditValue = 2700;
                    }
                    if (objPInfo.dateofdeath1.Year == 2011)
                    {
                        txt_Widowedamount.EditValue = 2250;
                    }
                    if (objPInfo.dateofdeath1.Year == 2010)
                    {
                        txt_Widowedamount.EditValue = 1800;
                    }
                }
                if (BriteRel.TaxYear >= 2016)
                {

                    if (objPInfo.dateofdeath1.Year == BriteRel.TaxYear - 1)
                    {
                        txt_Widowedamount.EditValue = 3600;
                    }
                    if (objPInfo.dateofdeath1.Year == BriteRel.TaxYear - 2)
                    {
                        txt_Widowedamount.EditValue = 3150;
                    }
                    if (objPInfo.dateofdeath1.Year == BriteRel.TaxYear - 3)
                    {
                        txt_Widowedamount.EditValue = 2700;
                    }
                    if (objPInfo.dateofdeath1.Year == BriteRel.TaxYear - 4)
                    {
                        txt_Widowedamount.EditValue = 2250;
                    }
                    if (objPInfo.dateofdeath1.Year == BriteRel.TaxYear - 5)
                    {
                        txt_Widowedamount.EditValue = 1800;
                    }
                }

            }

            else
            {
                // No qualifying status combination, so the amount is cleared and its field
                // disabled.
                txt_Widowedamount.Text = "";
                txt_Widowedamount.Enabled = false;
            }
            // Year > 1 skips birth dates that were never set, since DateTime's default year is 1.
            // The test passes if either the client or the spouse turns 65 by the tax year. With
            // TaxYear 2021, a birth year of 1956 meets 1956 <= 2021 - 65; 1957 does not.
            if ((objPInfo.dobself.Year > 1 && objPInfo.dobself.Year <= (BriteRel.TaxYear - 65)) || (objPInfo.dobspouse.Year > 1 && objPInfo.dobspouse.Year <= (BriteRel.TaxYear - 65)))
            {
                txt_Widowedamount.Enabled = true;
                linkLabel29.Enabled = true;
            }
            else
            {
                linkLabel29.Enabled = false;
            }
            // The single-person child grid and its link are disabled only when neither value is in
            // its list. Status is checked against 1, 3, 4, 5, 8, 9 and 10. Previous status is
            // checked against 1, 4, 5, 8, 9 and 10, a list without 3. A match in either list
            // leaves the grid in its designer state.
            if ((objPInfo.status != 1) && (objPInfo.status != 3) && (objPInfo.status != 4) && (objPInfo.status != 5) && (objPInfo.status != 8) && (objPInfo.status != 9) && (objPInfo.status != 10) && (objPInfo.prevstatus != 1) && (objPInfo.prevstatus != 4) && (objPInfo.prevstatus != 5) && (objPInfo.prevstatus != 8) && (objPInfo.prevstatus != 9) && (objPInfo.prevstatus != 10))
            {
                linkLabel14.Enabled = false;
                pnl_SinglePersonGrid.Enabled = false;
            }
            // With last-year details turned on, the last-year section is always enabled, but
            // previous-year data is fetched only when a last-year ID exists. A zero or negative ID
            // shows the section without loading it.
            if (BriteRel.LastYearDetails == true)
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
            // The credits object is reset to its starting field values immediately before GetData
            // loads the current year's record.
            objPersonalTaxCredits.InitDatabaseField();
            GetData();
            LoadSinglePersonChildTaxCredit();
            // Reset after the child grid is loaded, so loading alone does not leave the grid
            // flagged as having unsaved child rows.
            boolChildUnsaved = false;
            // The CheckStatus routines run after GetData and the child grid load, so they see the
            // values those loads put on the screen.
            CheckStatus1();
            CheckStatus2();
            CheckStatus3();
            CheckStatus4();
            CheckStatus5();
            CheckStatus6();
            CheckStatus66();
            CheckStatus7();
            CheckStatus77();
            CheckStatus8();
            CheckStatus88();
            CheckStatus10();
            CheckStatus12();
            CheckStatus122();
            CheckStatus13();
            CheckStatus133();
            CheckStatus14();
            CheckStatus144();
            CheckStatus55();
            CheckStatus16();
            CheckStatus166();
            CheckStatus17();
            CheckStatus177();
            CheckStatus18();
            CheckStatus19();
            CheckStatus199();
            CheckStatus20();
            CheckStatus220();
            CheckStatus21();
            CheckStatus210();
            CheckStatus23();
            CheckStatus230();
            CheckStatus24();
            CheckStatus240();
            CheckStatus25();
            CheckStatus250();
            CheckStatus26();
            CheckStatus260();
            CheckStatus27();
            CheckStatus270();
            CheckStatus28();
            CheckStatus280();
            CheckStatus29();
            CheckStatus30();
            CheckStatus301();
            CheckStatus40();
            CheckStatus404();
            CheckStatus99();
            CheckStatus31();            
            CheckStatus36();
            CheckStatus37();
            CheckStatus370();
            // The three share and investment sections are cleared after the status checks.
            clearSharesIssuedInCurrentYearAfterBudget();
            clearSharesissuedincurrentyearsheldminsevenyears();
            clearSCIinvestments();
            // A marital status result of 0 disables the spouse controls; any other value enables
            // them.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
            {
                SpouseDisabled();
            }

            else
            {
                SpouseEnabled();
            }
            // Submitted, assessed or checked-out returns are locked after all data has loaded, so
            // the read-only form still shows the stored figures. Resetting boolChange keeps the
            // setup above from counting as a user edit.
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
                DisabledCurrentYearDetails();
                boolChange = false;
            }
            // The medical insurance panel and the self and spouse 16_cy controls are hidden for
            // every tax year.
            pnl_MedicalInsurance.Visible = false;
            txt_mednameself16_cy.Visible = false;
            label197.Visible = false;
            txt_medamtgrosspremiumself16_cy.Visible = false;
            chk_medischildself16_cy.Visible = false;
            label201.Visible = false;
            txt_medamtpaidself16_cy.Visible = false;
            txt_medmonthsself16_cy.Visible = false;
            txt_mednamespouse16_cy.Visible = false;
            label231.Visible = false;
            txt_medamtgrosspremiumspouse16_cy.Visible = false;
            chk_medischildspouse16_cy.Visible = false;
            label292.Visible = false;
            txt_medamtpaidspouse16_cy.Visible = false;
            txt_medmonthsspouse16_cy.Visible = false;
            // From 2016 the earned income panel is shown. The label361 text naming 2016 is
            // overwritten by the 2017, 2018 and 2019-onward blocks below.
            if (BriteRel.TaxYear >= 2016)
            {
                pnl_EarnedIncomeCredit.Visible = true;
                label361.Text = "Tax credit due for 2016 based on your HRI online claim";
                label223.Text = "(v) Number of months in " + BriteRel.TaxYear + "  where the policy was active.";
                label229.Text = "(v) Number of months in " + BriteRel.TaxYear + " where the policy was active.";
            }
            else
            {
                // Before 2016 the HRI carried-forward controls are hidden. The remaining controls
                // move up to close the gap: label361 goes 10 pixels above label366's position,
                // label367 moves up 10, panel97 sits 25 above the hidden text box, and the home
                // incentive panel loses 50 pixels of height.
                pnl_EarnedIncomeCredit.Visible = false;
                label366.Visible = false;
                txt_hriCarriedForwardSelf.Visible = false;
                label365.Visible = false;
                panel90.Visible = false;
                label360.Visible = false;
                label363.Visible = false;
                label361.Location = new Point((label366.Location.X),(label366.Location.Y) - 10);
                label346.Visible = false;
                
                label367.Location = new Point(label367.Location.X, label367.Location.Y - 10);
                panel97.Location = new Point(txt_hriCarriedForwardSelf.Location.X, txt_hriCarriedForwardSelf.Location.Y - 25);
                pnl_HomeIncentive.Height = pnl_HomeIncentive.Height-50;
            }

            // Fixed 2017 wording. It only applies when the tax year is exactly 2017.
            if (BriteRel.TaxYear == 2017)
            {
                label361.Text = "Tax credit due for 2017 based on your HRI online claim";
                label7.Text = "Home Carer Tax Credit - Amount due for 2017";
                label336.Text = "Amount due in 2017";
                label144.Text = "Amount of rent paid if under 55 years of age in 2017";
                label143.Text = "Amount of rent paid if 55 years of age or over in 2017";
                label158.Text = "Amount of spouses/civil partners income for 2017";
                label173.Text = "Amount of Donations to Approved Sports Bodies in 2017";
                label159.Text = "Health Expenses incurred by you in relation to maintenance/treatment in an Approved Nursing Home in 2017";
                label179.Text = "Enter total of 'Other' Health Expenses incurred in 2017";
                label52.Text = "Seed Capital Scheme - amount of relief claimed in 2017.";
                label115.Text = "Employment and Investment Incentive - Amount subscribed for eligible shares in 2017";
                label75.Text = "Film Relief - amount of investment on which relief is claimed in 2017";
                label160.Text = "In the year ended 31 December 2017 did the child(ren) named above reside with you for the whole or greater part of the year, i.e. in excess of six months.";
                label108.Text = "In the year ended 31 December 2017 were you living with another person as a couple whether married, in a civil partnership, or cohabiting.";
                label180.Text = "In the year ended 31 December 2017 did the child(ren) named above reside with you for not less than 100 days";
                label175.Text = "In the year ended 31 December 2017 were you living with another person as a couple whether married, in a civil partnership, or cohabiting.";
                label357.Text = "1) Amount due in 2017";
                label361.Text = "Tax credit due for 2017 based on your HRI online claim";
                label225.Text = "If an employer paid premiums on your spouse’s or civil partner’s behalf, to an authorised insurer in 2017 state, in respect of each such premium:";
                label43.Text = "If an employer paid premiums on your spouse’s or civil partner’s behalf, to an authorised insurer in 2017 state, in respect of each such premium:";
            }
            // For 2018 the wording is built from TaxYear. The rent credit panel and its link and
            // pictures are hidden, and linkLabel31 and pic31 move into the place linkLabel21 and
            // pic23 held. The SURE and EII text is set only in this block.
            if (BriteRel.TaxYear == 2018)
            {
                label361.Text = "Tax credit due for " + BriteRel.TaxYear + " based on your HRI online claim";
                label7.Text = "Home Carer Tax Credit - Amount due for " + BriteRel.TaxYear;
                label336.Text = "Amount due in " + BriteRel.TaxYear;
                label144.Text = "Amount of rent paid if under 55 years of age in " + BriteRel.TaxYear;
                label143.Text = "Amount of rent paid if 55 years of age or over in " + BriteRel.TaxYear;
                label158.Text = "Amount of spouses/civil partners income for " + BriteRel.TaxYear;
                label173.Text = "Amount of Donations to Approved Sports Bodies in " + BriteRel.TaxYear;
                label159.Text = "Health Expenses incurred by you in relation to maintenance/treatment in an Approved Nursing Home in " + BriteRel.TaxYear;
                label179.Text = "Enter total of 'Other' Health Expenses incurred in " + BriteRel.TaxYear;
                label52.Text = "Seed Capital Scheme - amount of relief claimed in " + BriteRel.TaxYear + ".";
                label115.Text = "Employment and Investment Incentive - Amount subscribed for eligible shares in " + BriteRel.TaxYear;
                label75.Text = "Film Relief - amount of investment on which relief is claimed in " + BriteRel.TaxYear;
                label160.Text = "In the year ended 31 December " + BriteRel.TaxYear + " did the child(ren) named above reside with you for the whole or greater part of the year, i.e. in excess of six months.";
                label108.Text = "In the year ended 31 December " + BriteRel.TaxYear + " were you living with another person as a couple whether married, in a civil partnership, or cohabiting.";
                label180.Text = "In the year ended 31 December " + BriteRel.TaxYear + " did the child(ren) named above reside with you for not less than 100 days";
                label175.Text = "In the year ended 31 December " + BriteRel.TaxYear + " were you living with another person as a couple whether married, in a civil partnership, or cohabiting.";
                label357.Text = "1) Amount due in " + BriteRel.TaxYear;
                label361.Text = "Tax credit due for " + BriteRel.TaxYear + " based on your HRI online claim";
                label225.Text = "If an employer paid premiums on your spouse’s or civil partner’s behalf, to an authorised insurer in " + BriteRel.TaxYear + " state, in respect of each such premium:";
                label43.Text = "If an employer paid premiums on your spouse’s or civil partner’s behalf, to an authorised insurer in " + BriteRel.TaxYear + " state, in respect of each such premium:";
                
                pnl_RentTaxCredit.Visible = false;
                linkLabel21.Visible = false;
                pic23.Visible = false;
                pic230.Visible = false;
                linkLabel31.Location = new Point((linkLabel21.Location.X), (linkLabel21.Location.Y));
                pic31.Location = new Point((pic23.Location.X), (pic23.Location.Y));
                label55.Text = "Employment and Investment Incentive (EII) / Start-up Refunds for Entrepreneurs (SURE)";
                label52.Text = "Start-up Refunds for Entrepreneurs (SURE) amount of relief claimed in " + BriteRel.TaxYear;
                label57.Text = "if you are claiming relief for prior years you should submit full details to your Revenue Office.";
                label57.Font = new Font("Tahoma", 8.25f, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
                linkLabel9.Text = "Employment and Investment Incentive";
                label335.Text = "Employment and Investment Incentive - Amount subscribed for eligible shares in 2014 on which additional relief is now due.";
            }
            // From 2019 the year wording is rebuilt and the rent credit rows are hidden and
            // replaced as in 2018. label52, label115, label55, label57, linkLabel9 and label335
            // are not set in this block, so for these years this constructor leaves them as the
            // designer set them.
            if(BriteRel.TaxYear >= 2019)
            {
                label361.Text = "Tax credit due for " + BriteRel.TaxYear + " based on your HRI online claim";
                label7.Text = "Home Carer Tax Credit - Amount due for " + BriteRel.TaxYear;
                label336.Text = "Amount due in " + BriteRel.TaxYear;
                label144.Text = "Amount of rent paid if under 55 years of age in " + BriteRel.TaxYear;
                label143.Text = "Amount of rent paid if 55 years of age or over in " + BriteRel.TaxYear;
                label158.Text = "Amount of spouses/civil partners income for " + BriteRel.TaxYear;
                label173.Text = "Amount of Donations to Approved Sports Bodies in " + BriteRel.TaxYear;
                label159.Text = "Health Expenses incurred by you in relation to maintenance/treatment in an Approved Nursing Home in " + BriteRel.TaxYear;
                label179.Text = "Enter total of 'Other' Health Expenses incurred in " + BriteRel.TaxYear;
                label75.Text = "Film Relief - amount of investment on which relief is claimed in " + BriteRel.TaxYear;
                label160.Text = "In the year ended 31 December " + BriteRel.TaxYear + " did the child(ren) named above reside with you for the whole or greater part of the year, i.e. in excess of six months.";
                label108.Text = "In the year ended 31 December " + BriteRel.TaxYear + " were you living with another person as a couple whether married, in a civil partnership, or cohabiting.";
                label180.Text = "In the year ended 31 December " + BriteRel.TaxYear + " did the child(ren) named above reside with you for not less than 100 days";
                label175.Text = "In the year ended 31 December " + BriteRel.TaxYear + " were you living with another person as a couple whether married, in a civil partnership, or cohabiting.";
                label357.Text = "1) Amount due in " + BriteRel.TaxYear;
                label361.Text = "Tax credit due for " + BriteRel.TaxYear + " based on your HRI online claim";
                label225.Text = "If an employer paid premiums on your spouse’s or civil partner’s behalf, to an authorised insurer in " + BriteRel.TaxYear + " state, in respect of each such premium:";
                label43.Text = "If an employer paid premiums on your spouse’s or civil partner’s behalf, to an authorised insurer in " + BriteRel.TaxYear + " state, in respect of each such premium:";
                label388.Text = "(v) Amount to be treated as a deduction from Total Income in " + BriteRel.TaxYear + " (Max qualifying relief = €100,000)";
                pnl_RentTaxCredit.Visible = false;
                linkLabel21.Visible = false;
                pic23.Visible = false;
                pic230.Visible = false;
                linkLabel31.Location = new Point((linkLabel21.Location.X), (linkLabel21.Location.Y));
                pic31.Location = new Point((pic23.Location.X), (pic23.Location.Y));

            }

            // From 2020 linkLabel10 and pic36 are placed 25 pixels above linkLabel11 and pic12.
            // linkLabel32, pic37 and pic370 take the positions of linkLabel24, pic26 and pic260.
            // Because the 2019-onward block has already run, these moves apply on top of its
            // rent-row changes.
            if (BriteRel.TaxYear >= 2020)
            {

                linkLabel10.Location = new Point((linkLabel11.Location.X), (linkLabel11.Location.Y-25));
                pic36.Location = new Point((pic12.Location.X), (pic12.Location.Y-25));
                linkLabel32.Location = new Point((linkLabel24.Location.X), (linkLabel24.Location.Y));
                pic37.Location = new Point((pic26.Location.X), (pic26.Location.Y));
                pic370.Location = new Point((pic260.Location.X), (pic260.Location.Y));
                label388.Text = "(v) Amount to be treated as a deduction from Total Income in " + BriteRel.TaxYear + " (Max qualifying relief = €100,000)";

            }

            // Runs last, after every year-based text, visibility and position change above has
            // been applied.
            SureYearchange();
        }
    }
}
