/*
 * Builds the personal tax credits form for a client from the stored personal record and the shared
 * BriteRel context. The constructor fetches that record and uses its status codes, number of
 * children, date of death and birth years to enable and pre-fill the widowed amount and related
 * links. It then loads last-year data when asked, the current credits data and the single person
 * child credit, and runs the CheckStatus calls. Finally it locks the form for submitted, assessed
 * or checked-out returns and rewrites label text and layout by tax year, with later year blocks
 * overwriting text an earlier block set.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PT_WinDataLayer;
using PT_BusinessLayer;
using DevExpress.XtraBars;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2019 : frm_Master
    {
        #region Private Declarations

        /// <summary>
        /// Starts as a fresh instance, but the constructor replaces it with the record fetched from
        /// the database, so only the fetched object's values drive the form.
        /// </summary>
        private PT_BusinessLayer.clsPTaxPersonalInfo objPInfo = new clsPTaxPersonalInfo();
        /// <summary>
        /// One data-layer object per credit section, each created with the form and kept for its
        /// whole life rather than built per call.
        /// </summary>
        private PTaxPersonalTaxCreditsDBL objPersonalTaxCreditsDBL = new PTaxPersonalTaxCreditsDBL();
        private PTaxPersonalTaxCreditsChildDBL objPersonalTaxCreditsChildDBL = new PTaxPersonalTaxCreditsChildDBL();
        private PTaxSinglePersonChildCreditDBL objSinglePersonChildCreditDBL = new PTaxSinglePersonChildCreditDBL();
        private PT_WinDataLayer.PTaxEII3ACertDBL objEII3ACertDBL = new PT_WinDataLayer.PTaxEII3ACertDBL();
        private PT_WinDataLayer.PTaxMedicalInsuranceReliefDBL objMedicalInsuranceReliefDBL = new PT_WinDataLayer.PTaxMedicalInsuranceReliefDBL();
        private PT_WinDataLayer.PTaxEiiCertDBL objEiiCertDBL = new PT_WinDataLayer.PTaxEiiCertDBL();
        private PT_WinDataLayer.PTaxFilmCertDBL objFilmCertDBL = new PT_WinDataLayer.PTaxFilmCertDBL();
        private PT_WinDataLayer.PTaxTutionFeesDBL objTutionFeesDBL = new PT_WinDataLayer.PTaxTutionFeesDBL();
        private PT_WinDataLayer.PTaxCertsyearbeforeDBL objCertsyearbeforeDBL = new PT_WinDataLayer.PTaxCertsyearbeforeDBL();
        private PT_WinDataLayer.PTaxCertsthreeyearsbeforeDBL objCertsthreeyearsbeforeDBL = new PT_WinDataLayer.PTaxCertsthreeyearsbeforeDBL();
        private PT_WinDataLayer.PTaxSharesissuedincurrentyearDBL objSharesissuedincurrentyearDBL = new PT_WinDataLayer.PTaxSharesissuedincurrentyearDBL();
        private PT_WinDataLayer.PTaxSharesissuedincurrentyearafterbudgetDBL objSharesissuedincurrentyearafterbudgetDBL = new PT_WinDataLayer.PTaxSharesissuedincurrentyearafterbudgetDBL();
        private PT_WinDataLayer.PTaxSCIinvestmentsDBL objSCIinvestmentsDBL = new PT_WinDataLayer.PTaxSCIinvestmentsDBL();
        #endregion

        /// <summary>
        /// Receives the parent details form and keeps it in objPTaxDetails; all other state comes
        /// from the static BriteRel values (connection string, client, tax year id, tax year and
        /// status).
        /// </summary>
        public frmPersonalTaxCredits2019(frmPTaxDetails objPTaxDetails)
            : base()
        {
            // Must run first, because every later step reads or changes designer-created controls.
            InitializeComponent();
            this.objPTaxDetails = objPTaxDetails;
            // The credit, child credit, medical insurance, shares and SCI model objects are
            // created here, before GetData and the clear calls below use them.
            objPersonalTaxCredits = new clsPTaxPersonalTaxCredits();
            objPTaxSinglePersonChildCredit = new clsPTaxSinglePersonChildCredit();
            objPTaxMedicalInsuranceRelief = new clsPTaxMedicalInsuranceRelief();
            objSharesissuedincurrentyear = new clsPTaxSharesissuedincurrentyear();
            objSharesissuedincurrentyearafterbudget = new clsPTaxSharesissuedincurrentyearafterbudget();
            objSCIinvestments = new clsPTaxSCIinvestments();
            objPTaxMedicalInsuranceRelief.InitDatabaseField();
            objPTaxSinglePersonChildCredit.initialValue();
            objPInfo.InitDatabaseField();
            PTaxPersonalInfoDBL clsPIDBL = new PTaxPersonalInfoDBL();
            // Loads the personal details for the current client and tax year; every status,
            // children count, date of death and date of birth test below reads this returned
            // object.
            objPInfo = clsPIDBL.FetchPersonalDetailsRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);

            // From 2016 on, linkLabel31 and pic31 are shown for every client, before any status
            // test.
            if (BriteRel.TaxYear >= 2016)
            {
                linkLabel31.Visible = pic31.Visible = true;
            }
            
            // Status 3 opens the widowed panel only with at least one child and a prevstatus of
            // zero or less; status 10 in the next branch needs only a child.
            if (objPInfo.status == 3 && objPInfo.Nochildren > 0 && objPInfo.prevstatus <= 0)
            {
                this.pnl_WidowedTaxCredit.Enabled = true;
                this.linkLabel27.Enabled = true;
                // Cleared first so the field stays blank when the year of death is not one to five
                // years before the tax year, including a default date whose year is 1.
                this.txt_Widowedamount.Text = "";
                // Tax years 2013 to 2015 also count back from the tax year. A return for 2012 or
                // earlier enables the panel but sets no amount.
                if (BriteRel.TaxYear > 2012 && BriteRel.TaxYear < 2016)
                {
                    // Each test compares whole calendar years, and the amount falls by 450 for
                    // each extra year. For tax year 2019, a death in 2018 gives 3600, in 2016
                    // gives 2700 and in 2014 gives 1800; a death in 2013 or 2019 leaves the field
                    // empty.
                    if (objPInfo.dateofdeath1.Year == ((BriteRel.TaxYear) - 1))
                    {
                        this.txt_Widowedamount.EditValue = 3600;
                    }

                    if (objPInfo.dateofdeath1.Year == ((BriteRel.TaxYear) - 2))
                    {
                        this.txt_Widowedamount.EditValue = 3150;
                    }

                    if (objPInfo.dateofdeath1.Year == ((BriteRel.TaxYear) - 3))
                    {
                        this.txt_Widowedamount.EditValue = 2700;
                    }

                    if (objPInfo.dateofdeath1.Year == ((BriteRel.TaxYear) - 4))
                    {
                        this.txt_Widowedamount.EditValue = 2250;
                    }

                    if (objPInfo.dateofdeath1.Year == ((BriteRel.TaxYear) - 5))
                    {
                        this.txt_Widowedamount.EditValue = 1800;
                    }
                }
                // Same five-step mapping as the 2013 to 2015 block, so from 2016 on every year
                // gets the same amounts.
                if(BriteRel.TaxYear >= 2016)
                {
                    linkLabel31.Visible = pic31.Visible = true;
                    if (objPInfo.dateofdeath1.Year == ((BriteRel.TaxYear) - 1))
                    {
                        this.txt_Widowedamount.EditValue = 3600;
                    }

                    if (objPInfo.dateofdeath1.Year == ((BriteRel.TaxYear) - 2))
                    {
                        this.txt_Widowedamount.EditValue = 3150;
                    }

                    if (objPInfo.dateofdeath1.Year == ((BriteRel.TaxYear) - 3))
                    {
                        this.txt_Widowedamount.EditValue = 2700;
                    }

                    if (objPInfo.dateofdeath1.Year == ((BriteRel.TaxYear) - 4))
                    {
                        this.txt_Widowedamount.EditValue = 2250;
                    }

                    if (objPInfo.dateofdeath1.Year == ((BriteRel.TaxYear) - 5))
                    {
                        this.txt_Widowedamount.EditValue = 1800;
                    }
                }
            }
            else if (objPInfo.status == 10 && objPInfo.Nochildren > 0)
            {
                this.pnl_WidowedTaxCredit.Enabled = true;
                this.linkLabel27.Enabled = true;
                this.txt_Widowedamount.Text = "";
                if (BriteRel.TaxYear > 2012 && BriteRel.TaxYear < 2016)
                {
                    // Same mapping as above: one year back gives 3600, down to 1800 for five years
                    // back.
                    if (objPInfo.dateofdeath1.Year == ((BriteRel.TaxYear) - 1))
                    {
                        this.txt_Widowedamount.EditValue = 3600;
                    }

                    if (objPInfo.dateofdeath1.Year == ((BriteRel.TaxYear) - 2))
                    {
                        this.txt_Widowedamount.EditValue = 3150;
                    }

                    if (objPInfo.dateofdeath1.Year == ((BriteRel.TaxYear) - 3))
                    {
                        this.txt_Widowedamount.EditValue = 2700;
                    }

                    if (objPInfo.dateofdeath1.Year == ((BriteRel.TaxYear) - 4))
                    {
                        this.txt_Widowedamount.EditValue = 2250;
                    }

                    if (objPInfo.dateofdeath1.Year == ((BriteRel.TaxYear) - 5))
                    {
                        this.txt_Widowedamount.EditValue = 1800;
                    }
                }
                if (BriteRel.TaxYear >= 2016)
                {
                    if (objPInfo.dateofdeath1.Year == ((BriteRel.TaxYear) - 1))
                    {
                        this.txt_Widowedamount.EditValue = 3600;
                    }

                    if (objPInfo.dateofdeath1.Year == ((BriteRel.TaxYear) - 2))
                    {
                        this.txt_Widowedamount.EditValue = 3150;
                    }

                    if (objPInfo.dateofdeath1.Year == ((BriteRel.TaxYear) - 3))
                    {
                        this.txt_Widowedamount.EditValue = 2700;
                    }

                    if (objPInfo.dateofdeath1.Year == ((BriteRel.TaxYear) - 4))
                    {
                        this.txt_Widowedamount.EditValue = 2250;
                    }

                    if (objPInfo.dateofdeath1.Year == ((BriteRel.TaxYear) - 5))
                    {
                        this.txt_Widowedamount.EditValue = 1800;
                    }
                }
            }
            else
            {
                // For any other status, or for status 3 or 10 with no children, the amount is
                // blanked and its field disabled.
                this.txt_Widowedamount.Text = "";
                this.txt_Widowedamount.Enabled = false;
            }

            // A Year of 1 is the default DateTime, so an unset birth date never counts. A person
            // born in or before TaxYear minus 65 qualifies; for 2019 that means born in 1954 or
            // earlier. This runs after the widowed block, so it can enable txt_Widowedamount again
            // after the else branch disabled it.
            if ((objPInfo.dobself.Year > 1 && objPInfo.dobself.Year <= (BriteRel.TaxYear - 65)) || (objPInfo.dobspouse.Year > 1 && objPInfo.dobspouse.Year <= (BriteRel.TaxYear - 65)))
            {
                this.txt_Widowedamount.Enabled = true;
                this.linkLabel29.Enabled = true;
            }
            else
            {
                this.linkLabel29.Enabled = false;
            }

            // The single person grid stays enabled unless both codes miss their lists: status must
            // be none of 1, 3, 4, 5, 8, 9, 10 and prevstatus none of 1, 4, 5, 8, 9, 10. Because 3
            // is only in the status list, a prevstatus of 3 alone does not keep the grid enabled.
            if (objPInfo.status != 1 && objPInfo.status != 3 && objPInfo.status != 4 && objPInfo.status != 5 && objPInfo.status != 8 && objPInfo.status != 9 && objPInfo.status != 10 && objPInfo.prevstatus != 1 && objPInfo.prevstatus != 4 && objPInfo.prevstatus != 5 && objPInfo.prevstatus != 8 && objPInfo.prevstatus != 9 && objPInfo.prevstatus != 10)
            {
                this.linkLabel14.Enabled = false;
                this.pnl_SinglePersonGrid.Enabled = false;
            }

            // When last-year details are on, the previous year is fetched only if it has an id
            // above zero, but the last-year controls are enabled either way.
            if (BriteRel.LastYearDetails)
            {
                if (BriteRel.LastYrPTaxYearID > 0)
                    GetPrevYearData();
                EnabledLastYearDetails();
            }
            else
            {
                // With last-year details off, those controls are disabled and no previous data is
                // read.
                DisabledLastYearDetails();
            }
            // The credits object is reset to its initial field values just before GetData fills
            // the form, so values from earlier steps do not carry into the load.
            objPersonalTaxCredits.InitDatabaseField();
            GetData();
            LoadSinglePersonChildTaxCredit();
            // Reset after the child credit load, so the form opens with the child data marked as
            // saved.
            boolChildUnsaved = false;
            // The CheckStatus calls run only after GetData and the child credit load have filled
            // the form, and the three clear calls after them.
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
            clearSharesIssuedInCurrentYear();
            clearSharesIssuedInCurrentYearAfterBudget();
            clearSCIinvestments();
            // A marital status of 0 disables the spouse controls; any other returned value enables
            // them.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
            {
                SpouseDisabled();
            }
            else
            {
                SpouseEnabled();
            }

            // These exact, case-sensitive status strings, or a check-out flag of "Yes", lock the
            // current-year fields. This runs after all loading and enabling above, so the lock is
            // the last word on those fields.
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
                DisabledCurrentYearDetails();
                // Cleared after locking so the form does not start out marked as changed.
                boolChange = false;
            }

            // The medical insurance panel and the self and spouse controls named with 16 are
            // hidden for every tax year and every status.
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

            // From 2016 on the earned income credit panel is shown, and label361 gets 2016 wording
            // that only the 2017, 2018 and 2019-and-later blocks below replace.
            if (BriteRel.TaxYear >= 2016)
            {
                pnl_EarnedIncomeCredit.Visible = true;
                label361.Text = "Tax credit due for 2016 based on your HRI online claim";
                label223.Text = "(v) Number of months in " + BriteRel.TaxYear.ToString() + "  where the policy was active.";
                label229.Text = "(v) Number of months in " + BriteRel.TaxYear.ToString() + " where the policy was active.";
            }
            else
            {
                // Before 2016 the carried-forward parts are hidden and the rest moved up to close
                // the gap.
                pnl_EarnedIncomeCredit.Visible = false;
                label366.Visible = false;
                txt_hriCarriedForwardSelf.Visible = false;
                label365.Visible = false;
                panel90.Visible = false;
                label360.Visible = false;
                label363.Visible = false;
                // label361 is placed 10 pixels above label366's position, which can still be read
                // after label366 is hidden.
                label361.Location = new System.Drawing.Point(label366.Location.X, label366.Location.Y - 10);
                label346.Visible = false;
                label367.Location = new System.Drawing.Point(label367.Location.X, label367.Location.Y - 10);
                // Each move is made from the control's current position, so the shifts of 10, 25
                // and 50 pixels add up only once because the constructor runs once per form.
                panel97.Location = new System.Drawing.Point(txt_hriCarriedForwardSelf.Location.X, txt_hriCarriedForwardSelf.Location.Y - 25);
                // The panel shrinks by 50 pixels to match the content moved up above it.
                pnl_HomeIncentive.Height = pnl_HomeIncentive.Height - 50;
            }
            // The 2017 wording is fixed text rather than built from TaxYear, and label361 is set
            // twice here with the same text.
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

            // For 2018 every year reference is built from TaxYear, and the rent panel with its
            // link and pictures is hidden.
            if (BriteRel.TaxYear == 2018)
            {
                label361.Text = "Tax credit due for " + BriteRel.TaxYear.ToString() + " based on your HRI online claim";
                label7.Text = "Home Carer Tax Credit - Amount due for " + BriteRel.TaxYear.ToString();
                label336.Text = "Amount due in " + BriteRel.TaxYear.ToString();
                label144.Text = "Amount of rent paid if under 55 years of age in " + BriteRel.TaxYear.ToString();
                label143.Text = "Amount of rent paid if 55 years of age or over in " + BriteRel.TaxYear.ToString();
                label158.Text = "Amount of spouses/civil partners income for " + BriteRel.TaxYear.ToString();
                label173.Text = "Amount of Donations to Approved Sports Bodies in " + BriteRel.TaxYear.ToString();
                label159.Text = "Health Expenses incurred by you in relation to maintenance/treatment in an Approved Nursing Home in " + BriteRel.TaxYear.ToString();
                label179.Text = "Enter total of 'Other' Health Expenses incurred in " + BriteRel.TaxYear.ToString();
                // This text is replaced further down in the same block by the label52 wording for
                // the start-up refund scheme, so only that later text is shown.
                label52.Text = "Seed Capital Scheme - amount of relief claimed in " + BriteRel.TaxYear.ToString() + ".";
                label115.Text = "Employment and Investment Incentive - Amount subscribed for eligible shares in " + BriteRel.TaxYear.ToString();
                label75.Text = "Film Relief - amount of investment on which relief is claimed in " + BriteRel.TaxYear.ToString();
                label160.Text = "In the year ended 31 December "+ BriteRel.TaxYear.ToString() +" did the child(ren) named above reside with you for the whole or greater part of the year, i.e. in excess of six months.";
                label108.Text = "In the year ended 31 December "+ BriteRel.TaxYear.ToString() +" were you living with another person as a couple whether married, in a civil partnership, or cohabiting.";
                label180.Text = "In the year ended 31 December " + BriteRel.TaxYear.ToString() + " did the child(ren) named above reside with you for not less than 100 days";
                label175.Text = "In the year ended 31 December " + BriteRel.TaxYear.ToString() + " were you living with another person as a couple whether married, in a civil partnership, or cohabiting.";
                label357.Text = "1) Amount due in " + BriteRel.TaxYear.ToString();
                label361.Text = "Tax credit due for " + BriteRel.TaxYear.ToString() + " based on your HRI online claim";
                label225.Text = "If an employer paid premiums on your spouse’s or civil partner’s behalf, to an authorised insurer in " + BriteRel.TaxYear.ToString() + " state, in respect of each such premium:";
                label43.Text = "If an employer paid premiums on your spouse’s or civil partner’s behalf, to an authorised insurer in " + BriteRel.TaxYear.ToString() + " state, in respect of each such premium:";               
                pnl_RentTaxCredit.Visible = false;
                linkLabel21.Visible = false;
                pic23.Visible = false;
                pic230.Visible = false;

                // linkLabel31 and pic31 take over the places of the hidden linkLabel21 and pic23,
                // so no gap is left where the rent entry was.
                linkLabel31.Location = new System.Drawing.Point(linkLabel21.Location.X, linkLabel21.Location.Y);
                pic31.Location = new System.Drawing.Point(pic23.Location.X, pic23.Location.Y);

                label55.Text = "Employment and Investment Incentive (EII) / Start-up Refunds for Entrepreneurs (SURE)";
                label52.Text = "Start-up Refunds for Entrepreneurs (SURE) amount of relief claimed in " + BriteRel.TaxYear.ToString();
                label57.Text = "if you are claiming relief for prior years you should submit full details to your Revenue Office.";
                // Tahoma 8.25 point italic, measured in points, with GDI character set 0.
                label57.Font = new System.Drawing.Font("Tahoma", (float)8.25, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                linkLabel9.Text = "Employment and Investment Incentive";
                // This label keeps its literal 2014 year and does not follow TaxYear.
                label335.Text = "Employment and Investment Incentive - Amount subscribed for eligible shares in 2014 on which additional relief is now due.";
            }
            // Uses the same year text and rent-panel hiding as 2018, but sets neither label52 nor
            // label115 nor the EII and SURE relabels, so from 2019 on those controls keep the text
            // the designer gave them.
            if (BriteRel.TaxYear >= 2019)
            {
                label361.Text = "Tax credit due for " + BriteRel.TaxYear.ToString() + " based on your HRI online claim";
                label7.Text = "Home Carer Tax Credit - Amount due for " + BriteRel.TaxYear.ToString();
                label336.Text = "Amount due in " + BriteRel.TaxYear.ToString();
                label144.Text = "Amount of rent paid if under 55 years of age in " + BriteRel.TaxYear.ToString();
                label143.Text = "Amount of rent paid if 55 years of age or over in " + BriteRel.TaxYear.ToString();
                label158.Text = "Amount of spouses/civil partners income for " + BriteRel.TaxYear.ToString();
                label173.Text = "Amount of Donations to Approved Sports Bodies in " + BriteRel.TaxYear.ToString();
                label159.Text = "Health Expenses incurred by you in relation to maintenance/treatment in an Approved Nursing Home in " + BriteRel.TaxYear.ToString();
                label179.Text = "Enter total of 'Other' Health Expenses incurred in " + BriteRel.TaxYear.ToString();
                label75.Text = "Film Relief - amount of investment on which relief is claimed in " + BriteRel.TaxYear.ToString();
                label160.Text = "In the year ended 31 December " + BriteRel.TaxYear.ToString() + " did the child(ren) named above reside with you for the whole or greater part of the year, i.e. in excess of six months.";
                label108.Text = "In the year ended 31 December " + BriteRel.TaxYear.ToString() + " were you living with another person as a couple whether married, in a civil partnership, or cohabiting.";
                label180.Text = "In the year ended 31 December " + BriteRel.TaxYear.ToString() + " did the child(ren) named above reside with you for not less than 100 days";
                label175.Text = "In the year ended 31 December " + BriteRel.TaxYear.ToString() + " were you living with another person as a couple whether married, in a civil partnership, or cohabiting.";
                label357.Text = "1) Amount due in " + BriteRel.TaxYear.ToString();
                label361.Text = "Tax credit due for " + BriteRel.TaxYear.ToString() + " based on your HRI online claim";
                label225.Text = "If an employer paid premiums on your spouse’s or civil partner’s behalf, to an authorised insurer in " + BriteRel.TaxYear.ToString() + " state, in respect of each such premium:";
                label43.Text = "If an employer paid premiums on your spouse’s or civil partner’s behalf, to an authorised insurer in " + BriteRel.TaxYear.ToString() + " state, in respect of each such premium:";
                pnl_RentTaxCredit.Visible = false;
                linkLabel21.Visible = false;
                pic23.Visible = false;
                pic230.Visible = false;

                // Same repositioning as in 2018, again reading the hidden controls' places.
                linkLabel31.Location = new System.Drawing.Point(linkLabel21.Location.X, linkLabel21.Location.Y);
                pic31.Location = new System.Drawing.Point(pic23.Location.X, pic23.Location.Y);
            }
        }
        /// <summary>
        /// Assigned in the constructor before use; the medical insurance and child credit objects
        /// also get their initial field values there.
        /// </summary>
        private clsPTaxMedicalInsuranceRelief objPTaxMedicalInsuranceRelief;
        private clsPTaxSinglePersonChildCredit objPTaxSinglePersonChildCredit;
        private clsPTaxSharesissuedincurrentyear objSharesissuedincurrentyear;
        private clsPTaxSharesissuedincurrentyearafterbudget objSharesissuedincurrentyearafterbudget;
    }
}
