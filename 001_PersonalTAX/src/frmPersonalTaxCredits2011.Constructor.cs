/*
 * Runs the data-entry screen for one client's personal tax credits in one tax year: a link list of
 * sections that opens as seven groups of panels. The first constructor reads the client's personal
 * details and, when BriteRel.LastYearDetails is on, last year's figures. It then loads the stored
 * credits with GetData before refreshing the section markers, because every marker is decided from
 * the controls that GetData fills. Each group's click handler hides every panel through
 * PanelVisibleFalse, stacks its own panels and records a group number in count. NextInvoke and
 * BackInvoke step between groups by number; past either end they call SaveData and return to the
 * list only when ValidateAll stayed false. The Validate methods set BriteRel.Validate and
 * ValidateAll together and reopen the offending panel, while the Leave and TextChanged handlers
 * derive amounts from counts and expense totals.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PT_BusinessLayer;
using PT_WinDataLayer;

namespace Personal_TAX
{
    // Members of the 2011 tax credits screen that its other pieces use but no piece declared: the
    // form's state, its constructor, the section markers and the link list's navigation, written
    // as the sibling years' screens (2015, 2017, 2024) have them, for this year's sections.
    public partial class frmPersonalTaxCredits2011 : frm_Master
    {
        /// <summary>
        /// Credit record of the client-year; both constructors replace this instance with a fresh
        /// one and call InitDatabaseField on it before GetData runs.
        /// </summary>
        private clsPTaxPersonalTaxCredits objPersonalTaxCredits = new clsPTaxPersonalTaxCredits();
        /// <summary>
        /// Personal details of the client. The first constructor replaces this instance with the
        /// record fetched for BriteRel's client and year, and ValidateNumInCapChild reads
        /// Nochildren from it; the second constructor leaves it as created here.
        /// </summary>
        private clsPTaxPersonalInfo objPInfo = new clsPTaxPersonalInfo();
        private PTaxPersonalTaxCreditsDBL objPersonalTaxCreditsDBL = new PTaxPersonalTaxCreditsDBL();
        private PTaxBESCertDBL objBESCertDBL = new PTaxBESCertDBL();
        private PTaxFilmCertDBL objFilmCertDBL = new PTaxFilmCertDBL();
        private PTaxEiiCertDBL objEiiCertDBL = new PTaxEiiCertDBL();
        private PTaxTutionFeesDBL objTutionFeesDBL = new PTaxTutionFeesDBL();
        /// <summary>
        /// Number of the group now open, read from a link label's Tag by each group's click
        /// handler. Returning to the link list does not reset it, so it keeps the last group
        /// opened.
        /// </summary>
        public int count;
        /// <summary>
        /// Set by the incapacitated-child and expense TextChanged handlers below. The first
        /// constructor clears it at its end, so values filled in while the form is being built do
        /// not count as edits.
        /// </summary>
        public bool boolChange;
        /// <summary>
        /// True while a validation has failed. NextInvoke and BackInvoke check it after SaveData
        /// and keep the panel the validation opened, instead of returning to the link list.
        /// </summary>
        public bool ValidateAll;
        /// <summary>
        /// While set, txt_numincapchild_cy_TextChanged leaves the allowance amount alone, so a
        /// loaded amount is not overwritten by a count-based one.
        /// </summary>
        public bool boolFromGetData;
        /// <summary>
        /// True while the link list is showing. NextInvoke and BackInvoke do nothing then, and each
        /// group's click handler clears it again.
        /// </summary>
        public bool boolHome;
        /// <summary>
        /// Owning details form. Its buttons are enabled while a group is open and disabled on the
        /// link list; only the first constructor sets this field.
        /// </summary>
        private frmPTaxDetails objPTaxDetails;

        /// <summary>
        /// Sets up the form for the current client and tax year from BriteRel: personal details,
        /// last-year figures, the stored credits, the section markers, the spouse column and the
        /// lock of a finished return (as the later years' forms do).
        /// </summary>
        public frmPersonalTaxCredits2011(frmPTaxDetails objPTaxDetails)
        {
            // InitializeComponent must run first because every later step reads or sets controls.
            InitializeComponent();
            this.objPTaxDetails = objPTaxDetails;
            objPersonalTaxCredits = new clsPTaxPersonalTaxCredits();
            // InitDatabaseField runs on the instance created with the field; the fetch two lines
            // below then replaces that instance with the returned record.
            objPInfo.InitDatabaseField();
            PTaxPersonalInfoDBL pTaxPersonalInfoDBL = new PTaxPersonalInfoDBL();
            // The fetch is keyed by the client, the tax-year record and the calendar tax year, all
            // three read from BriteRel's static state.
            objPInfo = pTaxPersonalInfoDBL.FetchPersonalDetailsRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
            // The age credit is open when the client or the spouse is 65 or over in the tax year.
            if (objPInfo.dobself.Year > 1 && objPInfo.dobself.Year <= BriteRel.TaxYear - 65 || (objPInfo.dobspouse.Year > 1 && objPInfo.dobspouse.Year <= BriteRel.TaxYear - 65))
            {
                // With TaxYear 2011 the limit year is 1946, so a client or spouse born in 1946 or
                // earlier opens the age credit link. A Year of 1 is the default DateTime of a
                // blank birth date, and the Year > 1 test keeps that from counting as very old.
                linkLabel29.Enabled = true;
            }
            else
            {
                linkLabel29.Enabled = false;
            }
            // Last-year figures are fetched only when a previous tax-year record exists (ID above
            // 0). The last-year columns are enabled whenever the option is on, so they can be open
            // yet empty.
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
            // The credit record is reset and reloaded into the controls before CallCheckStatus,
            // since every marker is decided from the text boxes and tick boxes that GetData fills.
            objPersonalTaxCredits.InitDatabaseField();
            GetData();
            CallCheckStatus();
            // A marital status of 0 closes the spouse column; any other value opens it.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
            {
                SpouseDisabled();
            }
            else
            {
                SpouseEnabled();
            }
            // Cleared last, after every step that fills controls, because the TextChanged handlers
            // below set it while values are being loaded.
            boolChange = false;
        }

        /// <summary>
        /// Builds the form with the stored credits only (the personal details page uses it to clear
        /// the spouse's figures): no personal details, status markers or lock are applied.
        /// </summary>
        public frmPersonalTaxCredits2011()
        {
            // Only GetData runs here. The age link, last-year columns, spouse column and markers
            // stay as the designer left them, and objPTaxDetails stays null. The group click
            // handlers call that field, so they need a form built by the first constructor.
            InitializeComponent();
            objPersonalTaxCredits = new clsPTaxPersonalTaxCredits();
            objPersonalTaxCredits.InitDatabaseField();
            GetData();
        }

        /// <summary>
        /// Marker of the personal tax credit section: pic1 shows when the amount, read through
        /// SetDoubleValue, is above 0.
        /// </summary>
        private void CheckStatus1()
        {
            if (SetDoubleValue(txt_amount.Text.Trim()) > 0)
            {
                pic1.Visible = true;
            }
            else
            {
                pic1.Visible = false;
            }
        }

        /// <summary>
        /// Age credit marker, decided from its amount alone; this section has no last-year partner
        /// marker.
        /// </summary>
        private void CheckStatus40()
        {
            if (SetDoubleValue(txt_amtagetaxcredit.Text.Trim()) > 0)
            {
                pic40.Visible = true;
            }
            else
            {
                pic40.Visible = false;
            }
        }

        /// <summary>
        /// Widowed credit marker, shown for a positive amount; like the age marker it has no
        /// last-year partner.
        /// </summary>
        private void CheckStatus29()
        {
            if (SetDoubleValue(txt_Widowedamount.Text.Trim()) > 0)
            {
                pic29.Visible = true;
            }
            else
            {
                pic29.Visible = false;
            }
        }

        /// <summary>
        /// Home carer marker. A ticked look-back year shows it even when no claim is entered, which
        /// is the combination ValidateLookBack rejects.
        /// </summary>
        private void CheckStatus2()
        {
            if (chk_lookback.Checked || SetDoubleValue(txt_claim.Text.Trim()) > 0)
            {
                pic2.Visible = true;
            }
            else
            {
                pic2.Visible = false;
            }
        }

        /// <summary>
        /// PAYE marker, decided from the two tick boxes only; a tick in either the client's or the
        /// spouse's column is enough.
        /// </summary>
        private void CheckStatus3()
        {
            if (chk_payespouse.Checked || chk_payeself.Checked)
            {
                pic3.Visible = true;
            }
            else
            {
                pic3.Visible = false;
            }
        }

        /// <summary>
        /// Blind person's credit marker, shown when either column's tick box is ticked.
        /// </summary>
        private void CheckStatus4()
        {
            if (chk_blindallowspouse.Checked || chk_blindallowself.Checked)
            {
                pic4.Visible = true;
            }
            else
            {
                pic4.Visible = false;
            }
        }

        /// <summary>
        /// Guide dog marker, shown when either column's tick box is ticked.
        /// </summary>
        private void CheckStatus5()
        {
            if (chk_dogallowspouse.Checked || chk_dogallowself.Checked)
            {
                pic5.Visible = true;
            }
            else
            {
                pic5.Visible = false;
            }
        }

        /// <summary>
        /// Current-year marker of the dependent relative section, read from the four current-year
        /// fields of both columns. When shown it hides pic66, the last-year partner drawn in the
        /// same spot. When hidden it leaves pic66 for CheckStatus66 to decide, so that call must
        /// follow this one.
        /// </summary>
        private void CheckStatus6()
        {
            if (SetDoubleValue(txt_norelativespouse_cy.Text.Trim()) > 0 || SetDoubleValue(txt_relativeallowspouse_cy.Text.Trim()) > 0 || SetDoubleValue(txt_norelative_cy.Text.Trim()) > 0 || SetDoubleValue(txt_relativeallow_cy.Text.Trim()) > 0)
            {
                pic6.Visible = true;
                pic66.Visible = false;
            }
            else
            {
                pic6.Visible = false;
            }
        }

        /// <summary>
        /// Example: with every current-year relative field at 0 and a last-year count of 2, pic6 is
        /// hidden and pic66 is shown and moved onto pic6's position.
        /// </summary>
        private void CheckStatus66()
        {
            // The last-year marker shows only while the current-year one is hidden, in its place.
            if (!pic6.Visible && (SetDoubleValue(txt_norelativespouse_ly.Text.Trim()) > 0 || SetDoubleValue(txt_relativeallowspouse_ly.Text.Trim()) > 0 || SetDoubleValue(txt_norelative_ly.Text.Trim()) > 0 || SetDoubleValue(txt_relativeallow_ly.Text.Trim()) > 0))
            {
                pic66.Visible = true;
                pic66.Top = pic6.Top;
                pic66.Left = pic6.Left;
            }
            else
            {
                pic66.Visible = false;
            }
        }

        /// <summary>
        /// Employing a carer marker, from the two current-year allowances; when shown it hides
        /// pic77.
        /// </summary>
        private void CheckStatus7()
        {
            if (SetDoubleValue(txt_incappersonallowspouse_cy.Text.Trim()) > 0 || SetDoubleValue(txt_incappersonallow_cy.Text.Trim()) > 0)
            {
                pic7.Visible = true;
                pic77.Visible = false;
            }
            else
            {
                pic7.Visible = false;
            }
        }

        /// <summary>
        /// Reads the two last-year carer allowances, one per column.
        /// </summary>
        private void CheckStatus77()
        {
            // The last-year marker shows only while the current-year one is hidden, in its place.
            if (!pic7.Visible && (SetDoubleValue(txt_incappersonallowspouse_ly.Text.Trim()) > 0 || SetDoubleValue(txt_incappersonallow_ly.Text.Trim()) > 0))
            {
                pic77.Visible = true;
                pic77.Top = pic7.Top;
                pic77.Left = pic7.Left;
            }
            else
            {
                pic77.Visible = false;
            }
        }

        /// <summary>
        /// Permanent health benefit marker, from either column's current-year amount; when shown it
        /// hides pic88.
        /// </summary>
        private void CheckStatus8()
        {
            if (SetDoubleValue(txt_amthealthspouse_cy.Text.Trim()) > 0 || SetDoubleValue(txt_amthealthself_cy.Text.Trim()) > 0)
            {
                pic8.Visible = true;
                pic88.Visible = false;
            }
            else
            {
                pic8.Visible = false;
            }
        }

        /// <summary>
        /// Reads the two last-year permanent health amounts.
        /// </summary>
        private void CheckStatus88()
        {
            // The last-year marker shows only while the current-year one is hidden, in its place.
            if (!pic8.Visible && (SetDoubleValue(txt_amthealthspouse_ly.Text.Trim()) > 0 || SetDoubleValue(txt_amthealthself_ly.Text.Trim()) > 0))
            {
                pic88.Visible = true;
                pic88.Top = pic8.Top;
                pic88.Left = pic8.Left;
            }
            else
            {
                pic88.Visible = false;
            }
        }

        /// <summary>
        /// Seed capital marker, from the two entered amounts; this section has no last-year
        /// partner.
        /// </summary>
        private void CheckStatus9()
        {
            if (SetDoubleValue(txt_seedcapitalspouse.Text.Trim()) > 0 || SetDoubleValue(txt_seedcapitalself.Text.Trim()) > 0)
            {
                pic9.Visible = true;
            }
            else
            {
                pic9.Visible = false;
            }
        }

        /// <summary>
        /// pic10 covers both the EII amounts and the BES amounts of either column, so any one of
        /// the four above 0 shows it. This section has no last-year partner.
        /// </summary>
        private void CheckStatus10()
        {
            if (SetDoubleValue(txt_eiiamtspouse_cy.Text.Trim()) > 0 || SetDoubleValue(txt_amtbesspouse.Text.Trim()) > 0 || SetDoubleValue(txt_eiiamtself_cy.Text.Trim()) > 0 || SetDoubleValue(txt_amtbesself.Text.Trim()) > 0)
            {
                pic10.Visible = true;
            }
            else
            {
                pic10.Visible = false;
            }
        }

        /// <summary>
        /// Film relief marker, from either column's current-year amount; when shown it hides
        /// pic122.
        /// </summary>
        private void CheckStatus12()
        {
            if (SetDoubleValue(txt_amtfilmspouse_cy.Text.Trim()) > 0 || SetDoubleValue(txt_amtfilmself_cy.Text.Trim()) > 0)
            {
                pic12.Visible = true;
                pic122.Visible = false;
            }
            else
            {
                pic12.Visible = false;
            }
        }

        /// <summary>
        /// Reads the two last-year film relief amounts.
        /// </summary>
        private void CheckStatus122()
        {
            // The last-year marker shows only while the current-year one is hidden, in its place.
            if (!pic12.Visible && (SetDoubleValue(txt_amtfilmspouse_ly.Text.Trim()) > 0 || SetDoubleValue(txt_amtfilmself_ly.Text.Trim()) > 0))
            {
                pic122.Visible = true;
                pic122.Top = pic12.Top;
                pic122.Left = pic12.Left;
            }
            else
            {
                pic122.Visible = false;
            }
        }

        /// <summary>
        /// Tuition fees marker. A ticked part-time course, a positive amount or any non-blank
        /// student name shows it; only the fields ending in 1 are read.
        /// </summary>
        private void CheckStatus13()
        {
            if (chk_parttimecourse1.Checked || SetDoubleValue(txt_amountpercourse1.Text.Trim()) > 0 || txt_nameofstudent1.Text.Trim().Length > 0)
            {
                pic13.Visible = true;
                pic133.Visible = false;
            }
            else
            {
                pic13.Visible = false;
            }
        }

        private void CheckStatus133()
        {
            // The last-year marker shows only while the current-year one is hidden, in its place.
            if (!pic13.Visible && (false))
            {
                pic133.Visible = true;
                pic133.Top = pic13.Top;
                pic133.Left = pic13.Left;
            }
            else
            {
                pic133.Visible = false;
            }
        }

        /// <summary>
        /// Incapacitated child marker, from either the current-year amount or the child count, so a
        /// count typed before the amount is enough.
        /// </summary>
        private void CheckStatus14()
        {
            if (SetDoubleValue(txt_incapchildallowamt_cy.Text.Trim()) > 0 || SetDoubleValue(txt_numincapchild_cy.Text.Trim()) > 0)
            {
                pic14.Visible = true;
                pic144.Visible = false;
            }
            else
            {
                pic14.Visible = false;
            }
        }

        /// <summary>
        /// Reads the last-year amount and the last-year child count.
        /// </summary>
        private void CheckStatus144()
        {
            // The last-year marker shows only while the current-year one is hidden, in its place.
            if (!pic14.Visible && (SetDoubleValue(txt_incapchildallowamt_ly.Text.Trim()) > 0 || SetDoubleValue(txt_numincapchild_ly.Text.Trim()) > 0))
            {
                pic144.Visible = true;
                pic144.Top = pic14.Top;
                pic144.Left = pic14.Left;
            }
            else
            {
                pic144.Visible = false;
            }
        }

        /// <summary>
        /// Service charges marker, from the two entered amounts; no last-year partner.
        /// </summary>
        private void CheckStatus15()
        {
            if (SetDoubleValue(txt_sctagsystemspouse.Text.Trim()) > 0 || SetDoubleValue(txt_sctagsystemself.Text.Trim()) > 0)
            {
                pic15.Visible = true;
            }
            else
            {
                pic15.Visible = false;
            }
        }

        /// <summary>
        /// Medical insurance marker, from six current-year fields, three in each column; when shown
        /// it hides pic166.
        /// </summary>
        private void CheckStatus16()
        {
            if (SetDoubleValue(txt_amtmedcontribspouse_cy.Text.Trim()) > 0 || SetDoubleValue(txt_amtmedagetaxspouse_cy.Text.Trim()) > 0 || SetDoubleValue(txt_amtmedinsurancespouse_cy.Text.Trim()) > 0 || SetDoubleValue(txt_amtmedcontribself_cy.Text.Trim()) > 0 || SetDoubleValue(txt_amtmedagetaxself_cy.Text.Trim()) > 0 || SetDoubleValue(txt_amtmedinsuranceself_cy.Text.Trim()) > 0)
            {
                pic16.Visible = true;
                pic166.Visible = false;
            }
            else
            {
                pic16.Visible = false;
            }
        }

        /// <summary>
        /// Reads the six last-year medical fields, three per column.
        /// </summary>
        private void CheckStatus166()
        {
            // The last-year marker shows only while the current-year one is hidden, in its place.
            if (!pic16.Visible && (SetDoubleValue(txt_amtmedcontribspouse_ly.Text.Trim()) > 0 || SetDoubleValue(txt_amtmedagetaxspouse_ly.Text.Trim()) > 0 || SetDoubleValue(txt_amtmedinsurancespouse_ly.Text.Trim()) > 0 || SetDoubleValue(txt_amtmedcontribself_ly.Text.Trim()) > 0 || SetDoubleValue(txt_amtmedagetaxself_ly.Text.Trim()) > 0 || SetDoubleValue(txt_amtmedinsuranceself_ly.Text.Trim()) > 0))
            {
                pic166.Visible = true;
                pic166.Top = pic16.Top;
                pic166.Left = pic16.Left;
            }
            else
            {
                pic166.Visible = false;
            }
        }

        /// <summary>
        /// Purchase of new shares marker, from either column's current-year amount; when shown it
        /// hides pic188.
        /// </summary>
        private void CheckStatus18()
        {
            if (SetDoubleValue(txt_amtsharespouse_cy.Text.Trim()) > 0 || SetDoubleValue(txt_amtshareself_cy.Text.Trim()) > 0)
            {
                pic18.Visible = true;
                pic188.Visible = false;
            }
            else
            {
                pic18.Visible = false;
            }
        }

        /// <summary>
        /// Reads the two last-year share amounts.
        /// </summary>
        private void CheckStatus188()
        {
            // The last-year marker shows only while the current-year one is hidden, in its place.
            if (!pic18.Visible && (SetDoubleValue(txt_amtsharespouse_ly.Text.Trim()) > 0 || SetDoubleValue(txt_amtshareself_ly.Text.Trim()) > 0))
            {
                pic188.Visible = true;
                pic188.Top = pic18.Top;
                pic188.Left = pic18.Left;
            }
            else
            {
                pic188.Visible = false;
            }
        }

        /// <summary>
        /// Owner occupier marker: either incentive tick box or either current-year relief amount
        /// shows it.
        /// </summary>
        private void CheckStatus19()
        {
            if (chk_indicatepropincentiveself.Checked || chk_indicatepropincentivespouse.Checked || SetDoubleValue(txt_occupierreliefself_cy.Text.Trim()) > 0 || SetDoubleValue(txt_occupierreliefspouse_cy.Text.Trim()) > 0)
            {
                pic19.Visible = true;
                pic199.Visible = false;
            }
            else
            {
                pic19.Visible = false;
            }
        }

        /// <summary>
        /// The last-year check reads only the two relief amounts, not the tick boxes.
        /// </summary>
        private void CheckStatus199()
        {
            // The last-year marker shows only while the current-year one is hidden, in its place.
            if (!pic19.Visible && (SetDoubleValue(txt_occupierreliefself_ly.Text.Trim()) > 0 || SetDoubleValue(txt_occupierreliefspouse_ly.Text.Trim()) > 0))
            {
                pic199.Visible = true;
                pic199.Top = pic19.Top;
                pic199.Left = pic19.Left;
            }
            else
            {
                pic199.Visible = false;
            }
        }

        /// <summary>
        /// Job assist marker, from either column's current-year claim; when shown it hides pic220.
        /// </summary>
        private void CheckStatus20()
        {
            if (SetDoubleValue(txt_amtjobclaimspouse_cy.Text.Trim()) > 0 || SetDoubleValue(txt_amtjobclaimself_cy.Text.Trim()) > 0)
            {
                pic20.Visible = true;
                pic220.Visible = false;
            }
            else
            {
                pic20.Visible = false;
            }
        }

        /// <summary>
        /// Reads the two last-year job assist claims.
        /// </summary>
        private void CheckStatus220()
        {
            // The last-year marker shows only while the current-year one is hidden, in its place.
            if (!pic20.Visible && (SetDoubleValue(txt_amtjobclaimspouse_ly.Text.Trim()) > 0 || SetDoubleValue(txt_amtjobclaimself_ly.Text.Trim()) > 0))
            {
                pic220.Visible = true;
                pic220.Top = pic20.Top;
                pic220.Left = pic20.Left;
            }
            else
            {
                pic220.Visible = false;
            }
        }

        /// <summary>
        /// Seafarer marker: the claim, salary or day count of either column shows it; when shown it
        /// hides pic210.
        /// </summary>
        private void CheckStatus21()
        {
            if (SetDoubleValue(txt_seaclaimspouse_cy.Text.Trim()) > 0 || SetDoubleValue(txt_seasalaryspouse_cy.Text.Trim()) > 0 || SetDoubleValue(txt_seanodaysspouse_cy.Text.Trim()) > 0 || SetDoubleValue(txt_seaclaimself_cy.Text.Trim()) > 0 || SetDoubleValue(txt_seasalaryself_cy.Text.Trim()) > 0 || SetDoubleValue(txt_seanodaysself_cy.Text.Trim()) > 0)
            {
                pic21.Visible = true;
                pic210.Visible = false;
            }
            else
            {
                pic21.Visible = false;
            }
        }

        /// <summary>
        /// Reads the same six seafarer fields in their last-year form.
        /// </summary>
        private void CheckStatus210()
        {
            // The last-year marker shows only while the current-year one is hidden, in its place.
            if (!pic21.Visible && (SetDoubleValue(txt_seaclaimspouse_ly.Text.Trim()) > 0 || SetDoubleValue(txt_seasalaryspouse_ly.Text.Trim()) > 0 || SetDoubleValue(txt_seanodaysspouse_ly.Text.Trim()) > 0 || SetDoubleValue(txt_seaclaimself_ly.Text.Trim()) > 0 || SetDoubleValue(txt_seasalaryself_ly.Text.Trim()) > 0 || SetDoubleValue(txt_seanodaysself_ly.Text.Trim()) > 0))
            {
                pic210.Visible = true;
                pic210.Top = pic21.Top;
                pic210.Left = pic21.Left;
            }
            else
            {
                pic210.Visible = false;
            }
        }

        /// <summary>
        /// Rent marker. Besides the four rent amounts, any text in the landlord name or the first
        /// address line shows it.
        /// </summary>
        private void CheckStatus23()
        {
            if (SetDoubleValue(txt_rentpaids55spouse_cy.Text.Trim()) > 0 || SetDoubleValue(txt_rentpaidspouse_cy.Text.Trim()) > 0 || txt_landlord.Text.Trim().Length > 0 || txt_rentaddress1.Text.Trim().Length > 0 || SetDoubleValue(txt_rentpaids55_cy.Text.Trim()) > 0 || SetDoubleValue(txt_rentpaid_cy.Text.Trim()) > 0)
            {
                pic23.Visible = true;
                pic230.Visible = false;
            }
            else
            {
                pic23.Visible = false;
            }
        }

        /// <summary>
        /// The last-year check reads the four rent amounts only, not the landlord or address text.
        /// </summary>
        private void CheckStatus230()
        {
            // The last-year marker shows only while the current-year one is hidden, in its place.
            if (!pic23.Visible && (SetDoubleValue(txt_rentpaids55spouse_ly.Text.Trim()) > 0 || SetDoubleValue(txt_rentpaidspouse_ly.Text.Trim()) > 0 || SetDoubleValue(txt_rentpaids55_ly.Text.Trim()) > 0 || SetDoubleValue(txt_rentpaid_ly.Text.Trim()) > 0))
            {
                pic230.Visible = true;
                pic230.Top = pic23.Top;
                pic230.Left = pic23.Left;
            }
            else
            {
                pic230.Visible = false;
            }
        }

        /// <summary>
        /// Year of marriage marker: the current-year tick or any of the three current-year amounts
        /// shows it.
        /// </summary>
        private void CheckStatus24()
        {
            if (chk_yomrelief_cy.Checked || SetDoubleValue(txt_amtrepaymentclaimedself_cy.Text.Trim()) > 0 || SetDoubleValue(txt_amtrepaymentclaimedspouse_cy.Text.Trim()) > 0 || SetDoubleValue(txt_amtspouseincome_cy.Text.Trim()) > 0)
            {
                pic24.Visible = true;
                pic240.Visible = false;
            }
            else
            {
                pic24.Visible = false;
            }
        }

        /// <summary>
        /// Reads the last-year tick box and the three last-year amounts of the year of marriage
        /// section.
        /// </summary>
        private void CheckStatus240()
        {
            // The last-year marker shows only while the current-year one is hidden, in its place.
            if (!pic24.Visible && (chk_yomrelief_ly.Checked || SetDoubleValue(txt_amtrepaymentclaimedself_ly.Text.Trim()) > 0 || SetDoubleValue(txt_amtrepaymentclaimedspouse_ly.Text.Trim()) > 0 || SetDoubleValue(txt_amtspouseincome_ly.Text.Trim()) > 0))
            {
                pic240.Visible = true;
                pic240.Top = pic24.Top;
                pic240.Left = pic24.Left;
            }
            else
            {
                pic240.Visible = false;
            }
        }

        /// <summary>
        /// One parent family marker, decided from the current-year claim tick alone.
        /// </summary>
        private void CheckStatus25()
        {
            if (chk_claimfamilytaxcredit_cy.Checked)
            {
                pic25.Visible = true;
                pic250.Visible = false;
            }
            else
            {
                pic25.Visible = false;
            }
        }

        /// <summary>
        /// Reads only the last-year claim tick.
        /// </summary>
        private void CheckStatus250()
        {
            // The last-year marker shows only while the current-year one is hidden, in its place.
            if (!pic25.Visible && (chk_claimfamilytaxcredit_ly.Checked))
            {
                pic250.Visible = true;
                pic250.Top = pic25.Top;
                pic250.Left = pic25.Left;
            }
            else
            {
                pic250.Visible = false;
            }
        }

        /// <summary>
        /// Approved bodies and charities marker, from the four current-year amounts of both
        /// columns.
        /// </summary>
        private void CheckStatus26()
        {
            if (SetDoubleValue(txt_approvedcharitiesspouse_cy.Text.Trim()) > 0 || SetDoubleValue(txt_approvedbodiesspouse_cy.Text.Trim()) > 0 || SetDoubleValue(txt_approvedcharities_cy.Text.Trim()) > 0 || SetDoubleValue(txt_approvedbodies_cy.Text.Trim()) > 0)
            {
                pic26.Visible = true;
                pic260.Visible = false;
            }
            else
            {
                pic26.Visible = false;
            }
        }

        /// <summary>
        /// Reads the four last-year charity and approved body amounts.
        /// </summary>
        private void CheckStatus260()
        {
            // The last-year marker shows only while the current-year one is hidden, in its place.
            if (!pic26.Visible && (SetDoubleValue(txt_approvedcharitiesspouse_ly.Text.Trim()) > 0 || SetDoubleValue(txt_approvedbodiesspouse_ly.Text.Trim()) > 0 || SetDoubleValue(txt_approvedcharities_ly.Text.Trim()) > 0 || SetDoubleValue(txt_approvedbodies_ly.Text.Trim()) > 0))
            {
                pic260.Visible = true;
                pic260.Top = pic26.Top;
                pic260.Left = pic26.Left;
            }
            else
            {
                pic260.Visible = false;
            }
        }

        /// <summary>
        /// Approved sports bodies marker, from either column's current-year amount.
        /// </summary>
        private void CheckStatus27()
        {
            if (SetDoubleValue(txt_approvedsportbodiesspouse_cy.Text.Trim()) > 0 || SetDoubleValue(txt_approvedsportbodies_cy.Text.Trim()) > 0)
            {
                pic27.Visible = true;
                pic270.Visible = false;
            }
            else
            {
                pic27.Visible = false;
            }
        }

        /// <summary>
        /// Reads the two last-year sports body amounts.
        /// </summary>
        private void CheckStatus270()
        {
            // The last-year marker shows only while the current-year one is hidden, in its place.
            if (!pic27.Visible && (SetDoubleValue(txt_approvedsportbodiesspouse_ly.Text.Trim()) > 0 || SetDoubleValue(txt_approvedsportbodies_ly.Text.Trim()) > 0))
            {
                pic270.Visible = true;
                pic270.Top = pic27.Top;
                pic270.Left = pic27.Left;
            }
            else
            {
                pic270.Visible = false;
            }
        }

        /// <summary>
        /// Nursing home marker: the net expenses, the deduction total (both written by
        /// SumNursingExpense) or any text in the nursing home memo shows it.
        /// </summary>
        private void CheckStatus28()
        {
            if (SetDoubleValue(txt_amtnursingexpenses_cy.Text.Trim()) > 0 || SetDoubleValue(txt_totaldeductions_cy.Text.Trim()) > 0 || medit_nursinghome1_cy.Text.Trim().Length > 0)
            {
                pic28.Visible = true;
                pic280.Visible = false;
            }
            else
            {
                pic28.Visible = false;
            }
        }

        /// <summary>
        /// Reads the last-year net expenses, deduction total and memo text.
        /// </summary>
        private void CheckStatus280()
        {
            // The last-year marker shows only while the current-year one is hidden, in its place.
            if (!pic28.Visible && (SetDoubleValue(txt_amtnursingexpenses_ly.Text.Trim()) > 0 || SetDoubleValue(txt_totaldeductions_ly.Text.Trim()) > 0 || medit_nursinghome1_ly.Text.Trim().Length > 0))
            {
                pic280.Visible = true;
                pic280.Top = pic28.Top;
                pic280.Left = pic28.Left;
            }
            else
            {
                pic280.Visible = false;
            }
        }

        /// <summary>
        /// Other health expenses marker. It shows for the net amount or the deduction total written
        /// by SumOtherHealthExpense, or for the entered total expenses.
        /// </summary>
        private void CheckStatus30()
        {
            if (SetDoubleValue(txt_amtmedexpenses_cy.Text.Trim()) > 0 || SetDoubleValue(txt_totaldeductionsO_cy.Text.Trim()) > 0 || SetDoubleValue(txt_totalexpenses_cy.Text.Trim()) > 0)
            {
                pic30.Visible = true;
                pic301.Visible = false;
            }
            else
            {
                pic30.Visible = false;
            }
        }

        /// <summary>
        /// Reads the three last-year other health fields.
        /// </summary>
        private void CheckStatus301()
        {
            // The last-year marker shows only while the current-year one is hidden, in its place.
            if (!pic30.Visible && (SetDoubleValue(txt_amtmedexpenses_ly.Text.Trim()) > 0 || SetDoubleValue(txt_totaldeductionsO_ly.Text.Trim()) > 0 || SetDoubleValue(txt_totalexpenses_ly.Text.Trim()) > 0))
            {
                pic301.Visible = true;
                pic301.Top = pic30.Top;
                pic301.Left = pic30.Left;
            }
            else
            {
                pic301.Visible = false;
            }
        }

        /// <summary>
        /// Refreshes every section marker on the link list (each current-year check before its
        /// last-year partner, which reads the current marker) and sizes the body to the link list.
        /// </summary>
        public void CallCheckStatus()
        {
            // The order of each pair matters. Suppose the current-year values were just cleared
            // and CheckStatus66 ran before CheckStatus6: it would still see pic6 visible and hide
            // pic66, then CheckStatus6 would hide pic6, leaving both markers hidden.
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
            CheckStatus9();
            CheckStatus10();
            CheckStatus12();
            CheckStatus122();
            CheckStatus13();
            CheckStatus133();
            CheckStatus14();
            CheckStatus144();
            CheckStatus15();
            CheckStatus16();
            CheckStatus166();
            CheckStatus18();
            CheckStatus188();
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
            // Example: a link list at Left 10, 400 wide and 500 tall gives a body 410 wide and 518
            // tall; the 18 matches the top offset at which the first panel of a group is placed.
            pnl_Body.Width = pnl_Link.Width + pnl_Link.Left;
            pnl_Body.Height = pnl_Link.Height + 18;
        }

        /// <summary>
        /// Hides every section panel so a caller can show just its own group, then refreshes the
        /// current-year markers. Always returns true; pnl_Link's visibility is left to the caller.
        /// </summary>
        public bool PanelVisibleFalse()
        {
            // Only the current-year checks run below. Those that show their marker hide its
            // last-year partner; the others leave the last-year markers as they were.
            pnl_OwnerOccupierRelief.Visible = false;
            pnl_YearOfMarriageCredit.Visible = false;
            pnl_RentTaxCredit.Visible = false;
            pnl_SeafarerAllowance.Visible = false;
            pnl_TutionFees.Visible = false;
            pnl_NursingHomeExpenses.Visible = false;
            pnl_OtherHealthExpenses.Visible = false;
            pnl_ApprovedBodies.Visible = false;
            pnl_JobAssistAllowance.Visible = false;
            pnl_PurchaseNewCompanyShares.Visible = false;
            pnl_MedicalInsurance.Visible = false;
            pnl_ServiceCharges.Visible = false;
            pnl_IncapacitatedChildTaxCredit.Visible = false;
            pnl_FilmRelief.Visible = false;
            pnl_SeedCapitalBusinessScheme.Visible = false;
            pnl_PermanentHealthBenefit.Visible = false;
            pnl_EmployingCarer.Visible = false;
            pnl_DependentRelativeTaxCredit.Visible = false;
            pnl_BlindGuideDogTaxCredit.Visible = false;
            pnl_PAYETaxCredit.Visible = false;
            pnl_HomeCarers.Visible = false;
            pnl_AgeTaxCredit.Visible = false;
            pnl_WidowedTaxCredit.Visible = false;
            pnl_PersonalTaxCredit.Visible = false;
            CheckStatus1();
            CheckStatus2();
            CheckStatus3();
            CheckStatus4();
            CheckStatus5();
            CheckStatus6();
            CheckStatus7();
            CheckStatus8();
            CheckStatus9();
            CheckStatus10();
            CheckStatus12();
            CheckStatus13();
            CheckStatus14();
            CheckStatus15();
            CheckStatus16();
            CheckStatus18();
            CheckStatus19();
            CheckStatus20();
            CheckStatus21();
            CheckStatus23();
            CheckStatus24();
            CheckStatus25();
            CheckStatus26();
            CheckStatus27();
            CheckStatus28();
            CheckStatus29();
            CheckStatus30();
            CheckStatus40();
            return true;
        }

        /// <summary>
        /// Opens the group of sections of this link on its own, stacked from the top with a 2 pixel
        /// gap, and sizes the body to the group; count becomes the group's number (Tag).
        /// </summary>
        private void linkLabel18_Click(object sender, EventArgs e)
        {
            // Group 1 in NextInvoke's numbering, with count read from linkLabel1's Tag.
            // PanelVisibleFalse first hides whatever was open; then each panel is placed 2 pixels
            // below the one before it, so a 100-pixel personal credit panel at 18 puts the age
            // panel at 120.
            count = SetValue(linkLabel1.Tag);
            PanelVisibleFalse();
            pnl_Link.Visible = false;
            pnl_PersonalTaxCredit.Visible = true;
            pnl_PersonalTaxCredit.Top = 18;
            pnl_AgeTaxCredit.Visible = true;
            pnl_AgeTaxCredit.Top = pnl_PersonalTaxCredit.Top + pnl_PersonalTaxCredit.Height + 2;
            pnl_WidowedTaxCredit.Visible = true;
            pnl_WidowedTaxCredit.Top = pnl_AgeTaxCredit.Top + pnl_AgeTaxCredit.Height + 2;
            pnl_HomeCarers.Visible = true;
            pnl_HomeCarers.Top = pnl_WidowedTaxCredit.Top + pnl_WidowedTaxCredit.Height + 2;
            pnl_PAYETaxCredit.Visible = true;
            pnl_PAYETaxCredit.Top = pnl_HomeCarers.Top + pnl_HomeCarers.Height + 2;
            pnl_BlindGuideDogTaxCredit.Visible = true;
            pnl_BlindGuideDogTaxCredit.Top = pnl_PAYETaxCredit.Top + pnl_PAYETaxCredit.Height + 2;
            // The body's width and height both come from the last panel of the stack only.
            pnl_Body.Width = pnl_BlindGuideDogTaxCredit.Width + pnl_BlindGuideDogTaxCredit.Left;
            pnl_Body.Height = pnl_BlindGuideDogTaxCredit.Top + pnl_BlindGuideDogTaxCredit.Height;
            // The clicked link's text picks the field to focus, since the sender's string form
            // ends with it. When none of the endings matches, no field takes focus.
            if (sender.ToString().EndsWith("Personal Tax Credit"))
                txt_amount.Focus();
            else if (sender.ToString().EndsWith("Home Carers"))
                txt_claim.Focus();
            else if (sender.ToString().EndsWith("PAYE Tax Credits"))
                chk_payeself.Focus();
            else if (sender.ToString().EndsWith("Blind Persons Tax Credit"))
                chk_blindallowself.Focus();
            else if (sender.ToString().EndsWith("Guide Dog Tax Credit"))
                chk_dogallowself.Focus();
            else if (sender.ToString().EndsWith("Age Tax Credit"))
                txt_amtagetaxcredit.Focus();
            else if (sender.ToString().EndsWith("Widowed Tax Credit"))
                txt_Widowedamount.Focus();
            // With a group open, the Next and Back handlers act again and the details form's
            // buttons are enabled.
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        /// <summary>
        /// Opens the group of sections of this link on its own, stacked from the top with a 2 pixel
        /// gap, and sizes the body to the group; count becomes the group's number (Tag).
        /// </summary>
        private void linkLabel5_Click(object sender, EventArgs e)
        {
            // Group 2: dependent relatives, carer, permanent health and seed capital. A Business
            // Expansion Scheme link also opens this group and focuses txt_amtbesself.
            count = SetValue(linkLabel6.Tag);
            PanelVisibleFalse();
            pnl_Link.Visible = false;
            pnl_DependentRelativeTaxCredit.Visible = true;
            pnl_DependentRelativeTaxCredit.Top = 18;
            pnl_EmployingCarer.Visible = true;
            pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2;
            pnl_PermanentHealthBenefit.Visible = true;
            pnl_PermanentHealthBenefit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2;
            pnl_SeedCapitalBusinessScheme.Visible = true;
            pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2;
            pnl_Body.Width = pnl_SeedCapitalBusinessScheme.Width + pnl_SeedCapitalBusinessScheme.Left;
            pnl_Body.Height = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height;
            if (sender.ToString().EndsWith("Dependent Relative Tax Credit"))
                txt_norelative_cy.Focus();
            else if (sender.ToString().EndsWith("Employing a Carer Credit"))
                txt_incappersonallow_cy.Focus();
            else if (sender.ToString().EndsWith("Permanent Health Benefit"))
                txt_amthealthself_cy.Focus();
            else if (sender.ToString().EndsWith("Seed Capital Scheme"))
                txt_seedcapitalself.Focus();
            else if (sender.ToString().EndsWith("Business Expansion Scheme"))
                txt_amtbesself.Focus();
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        /// <summary>
        /// Opens the group of sections of this link on its own, stacked from the top with a 2 pixel
        /// gap, and sizes the body to the group; count becomes the group's number (Tag).
        /// </summary>
        private void linkLabel7_Click(object sender, EventArgs e)
        {
            // Group 3: film relief, tuition fees and incapacitated child. The One Parent Family
            // Credit link also opens this group and focuses its claim tick box.
            count = SetValue(linkLabel11.Tag);
            PanelVisibleFalse();
            pnl_Link.Visible = false;
            pnl_FilmRelief.Visible = true;
            pnl_FilmRelief.Top = 18;
            pnl_TutionFees.Visible = true;
            pnl_TutionFees.Top = pnl_FilmRelief.Top + pnl_FilmRelief.Height + 2;
            pnl_IncapacitatedChildTaxCredit.Visible = true;
            pnl_IncapacitatedChildTaxCredit.Top = pnl_TutionFees.Top + pnl_TutionFees.Height + 2;
            pnl_Body.Width = pnl_IncapacitatedChildTaxCredit.Width + pnl_IncapacitatedChildTaxCredit.Left;
            pnl_Body.Height = pnl_IncapacitatedChildTaxCredit.Top + pnl_IncapacitatedChildTaxCredit.Height;
            if (sender.ToString().EndsWith("Film Relief"))
                txt_amtfilmself_cy.Focus();
            else if (sender.ToString().EndsWith("Tuition Fees"))
                txt_nameofstudent1.Focus();
            else if (sender.ToString().EndsWith("Incapacitated Child Tax Credit"))
                txt_numincapchild_cy.Focus();
            else if (sender.ToString().EndsWith("One Parent Family Credit"))
                chk_claimfamilytaxcredit_cy.Focus();
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        /// <summary>
        /// Opens the group of sections of this link on its own, stacked from the top with a 2 pixel
        /// gap, and sizes the body to the group; count becomes the group's number (Tag).
        /// </summary>
        private void linkLabel13_Click(object sender, EventArgs e)
        {
            // Group 4: medical insurance, service charges, new shares and owner occupier relief,
            // stacked in that order.
            count = SetValue(linkLabel15.Tag);
            PanelVisibleFalse();
            pnl_Link.Visible = false;
            pnl_MedicalInsurance.Visible = true;
            pnl_MedicalInsurance.Top = 18;
            pnl_ServiceCharges.Visible = true;
            pnl_ServiceCharges.Top = pnl_MedicalInsurance.Top + pnl_MedicalInsurance.Height + 2;
            pnl_PurchaseNewCompanyShares.Visible = true;
            pnl_PurchaseNewCompanyShares.Top = pnl_ServiceCharges.Top + pnl_ServiceCharges.Height + 2;
            pnl_OwnerOccupierRelief.Visible = true;
            pnl_OwnerOccupierRelief.Top = pnl_PurchaseNewCompanyShares.Top + pnl_PurchaseNewCompanyShares.Height + 2;
            pnl_Body.Width = pnl_OwnerOccupierRelief.Width + pnl_OwnerOccupierRelief.Left;
            pnl_Body.Height = pnl_OwnerOccupierRelief.Top + pnl_OwnerOccupierRelief.Height;
            if (sender.ToString().EndsWith("Medical Insurance"))
                txt_amtmedinsuranceself_cy.Focus();
            else if (sender.ToString().EndsWith("Service Charges"))
                txt_sctagsystemself.Focus();
            else if (sender.ToString().EndsWith("Purchase of New Shares"))
                txt_amtshareself_cy.Focus();
            else if (sender.ToString().EndsWith("Owner Occupier Relief"))
                txt_occupierreliefself_cy.Focus();
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        /// <summary>
        /// Opens the group of sections of this link on its own, stacked from the top with a 2 pixel
        /// gap, and sizes the body to the group; count becomes the group's number (Tag).
        /// </summary>
        private void linkLabel12_Click(object sender, EventArgs e)
        {
            // Group 5: job assist, seafarer's allowance and rent credit, stacked in that order.
            count = SetValue(linkLabel20.Tag);
            PanelVisibleFalse();
            pnl_Link.Visible = false;
            pnl_JobAssistAllowance.Visible = true;
            pnl_JobAssistAllowance.Top = 18;
            pnl_SeafarerAllowance.Visible = true;
            pnl_SeafarerAllowance.Top = pnl_JobAssistAllowance.Top + pnl_JobAssistAllowance.Height + 2;
            pnl_RentTaxCredit.Visible = true;
            pnl_RentTaxCredit.Top = pnl_SeafarerAllowance.Top + pnl_SeafarerAllowance.Height + 2;
            pnl_Body.Width = pnl_RentTaxCredit.Width + pnl_RentTaxCredit.Left;
            pnl_Body.Height = pnl_RentTaxCredit.Top + pnl_RentTaxCredit.Height;
            if (sender.ToString().EndsWith("Job Assist Allowance"))
                txt_amtjobclaimself_cy.Focus();
            else if (sender.ToString().EndsWith("Seafarer's Allowance"))
                txt_seanodaysself_cy.Focus();
            else if (sender.ToString().EndsWith("Rent Tax Credit"))
                txt_rentpaid_cy.Focus();
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        /// <summary>
        /// Opens the group of sections of this link on its own, stacked from the top with a 2 pixel
        /// gap, and sizes the body to the group; count becomes the group's number (Tag).
        /// </summary>
        private void linkLabel26_Click(object sender, EventArgs e)
        {
            // Group 6: year of marriage and approved bodies; the Approved Sports Bodies link also
            // opens this group.
            count = SetValue(linkLabel22.Tag);
            PanelVisibleFalse();
            pnl_Link.Visible = false;
            pnl_YearOfMarriageCredit.Visible = true;
            pnl_YearOfMarriageCredit.Top = 18;
            pnl_ApprovedBodies.Visible = true;
            pnl_ApprovedBodies.Top = pnl_YearOfMarriageCredit.Top + pnl_YearOfMarriageCredit.Height + 2;
            pnl_Body.Width = pnl_ApprovedBodies.Width + pnl_ApprovedBodies.Left;
            pnl_Body.Height = pnl_ApprovedBodies.Top + pnl_ApprovedBodies.Height;
            if (sender.ToString().EndsWith("Year of Marriage/Registration of a Civil Partnership"))
                chk_yomrelief_cy.Focus();
            else if (sender.ToString().EndsWith("Approved Bodies"))
                txt_approvedbodies_cy.Focus();
            else if (sender.ToString().EndsWith("Approved Sports Bodies"))
                txt_approvedsportbodies_cy.Focus();
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        /// <summary>
        /// Opens the group of sections of this link on its own, stacked from the top with a 2 pixel
        /// gap, and sizes the body to the group; count becomes the group's number (Tag).
        /// </summary>
        private void linkLabel9_Click(object sender, EventArgs e)
        {
            // Group 7, the last one, which NextInvoke treats as the end. Both panels always open
            // together, and the other-health total expenses field takes focus whichever link was
            // clicked.
            count = SetValue(linkLabel26.Tag);
            PanelVisibleFalse();
            pnl_Link.Visible = false;
            pnl_NursingHomeExpenses.Visible = true;
            pnl_NursingHomeExpenses.Top = 18;
            pnl_OtherHealthExpenses.Visible = true;
            pnl_OtherHealthExpenses.Top = pnl_NursingHomeExpenses.Top + pnl_NursingHomeExpenses.Height + 2;
            pnl_Body.Width = pnl_OtherHealthExpenses.Width + pnl_OtherHealthExpenses.Left;
            pnl_Body.Height = pnl_OtherHealthExpenses.Top + pnl_OtherHealthExpenses.Height;
            txt_totalexpenses_cy.Focus();
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        /// <summary>
        /// intUtag is the number of the group being left; each case opens the group that follows
        /// it. Any other number (the last group) saves the data and returns to the link list.
        /// </summary>
        public void NextInvoke(int intUtag, object sender, EventArgs e)
        {
            // While the link list shows (boolHome true), neither step does anything. Example:
            // intUtag 3, the film and tuition group, runs case 3 and opens group 4, the medical
            // insurance group.
            if (!boolHome)
            {
                switch (intUtag)
                {
                    case 1:
                        {
                            linkLabel5_Click(sender, e);
                            break;
                        }
                    case 2:
                        {
                            linkLabel7_Click(sender, e);
                            break;
                        }
                    case 3:
                        {
                            linkLabel13_Click(sender, e);
                            break;
                        }
                    case 4:
                        {
                            linkLabel12_Click(sender, e);
                            break;
                        }
                    case 5:
                        {
                            linkLabel26_Click(sender, e);
                            break;
                        }
                    case 6:
                        {
                            linkLabel9_Click(sender, e);
                            break;
                        }
                default:
                    {
                        // The default case covers 7 and any other number, including 0. SaveData
                        // runs first. If ValidateAll is true afterwards, as the Validate methods
                        // leave it on failure, the panel they opened stays up and the form does
                        // not return to the list.
                        SaveData();
                        if (ValidateAll == false)
                        {
                            PanelVisibleFalse();
                            pnl_Link.Visible = true;
                            // CallCheckStatus at the end of this block sets the body size again:
                            // pnl_Link's width plus its Left, and its height plus 18.
                            pnl_Body.Width = pnl_Link.Width + 2;
                            pnl_Link.Top = 18;
                            pnl_Body.Height = pnl_Link.Height + 18;
                            boolHome = true;
                            objPTaxDetails.btnEnabledFalse();
                            CallCheckStatus();
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// intUtag is the number of the group being left; each case opens the group before it.
        /// Going back from the first group saves the data and returns to the link list.
        /// </summary>
        public void BackInvoke(int intUtag, object sender, EventArgs e)
        {
            // Example: intUtag 4, the medical insurance group, runs case 4 and opens group 3
            // through linkLabel7_Click. intUtag 1 falls to the default, which saves and returns to
            // the list.
            if (!boolHome)
            {
                switch (intUtag)
                {
                    case 2:
                        {
                            linkLabel18_Click(sender, e);
                            break;
                        }
                    case 3:
                        {
                            linkLabel5_Click(sender, e);
                            break;
                        }
                    case 4:
                        {
                            linkLabel7_Click(sender, e);
                            break;
                        }
                    case 5:
                        {
                            linkLabel13_Click(sender, e);
                            break;
                        }
                    case 6:
                        {
                            linkLabel12_Click(sender, e);
                            break;
                        }
                    case 7:
                        {
                            linkLabel26_Click(sender, e);
                            break;
                        }
                default:
                    {
                        SaveData();
                        if (ValidateAll == false)
                        {
                            PanelVisibleFalse();
                            pnl_Link.Visible = true;
                            pnl_Body.Width = pnl_Link.Width + 2;
                            pnl_Link.Top = 18;
                            // This height is replaced by CallCheckStatus at the end of the block,
                            // which uses pnl_Link's height plus 18.
                            pnl_Body.Height = pnl_Link.Height + 10;
                            boolHome = true;
                            objPTaxDetails.btnEnabledFalse();
                            CallCheckStatus();
                        }
                        break;
                    }
                }
            }
        }

        public void ValidateLookBack()
        {
            // BriteRel.Validate and ValidateAll are set on every path, so a pass clears an earlier
            // failure. A ticked look-back year with a claim of 0 fails; an unticked box passes
            // whatever the claim holds.
            BriteRel.Validate = false;
            if (chk_lookback.Checked == true)
            {
                if (SetValue(txt_claim.Text.ToString()) <= 0)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("You must fill up ‘Home Carer Tax Credit’ if ‘Look Back Year’ is ticked");
                    ValidateAll = true;

                    // On failure only the home carer panel is shown, with the list hidden and the
                    // body sized to that panel plus 2 pixels. The claim field takes focus so the
                    // user lands on the missing value.
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_HomeCarers.Visible = true;
                    pnl_HomeCarers.Top = 18;
                    pnl_Body.Height = pnl_HomeCarers.Top + pnl_HomeCarers.Height + 2;
                    pnl_Body.Width = pnl_HomeCarers.Left + pnl_HomeCarers.Width + 2;
                    txt_claim.Focus();
                    return;
                }
                else
                {
                    BriteRel.Validate = false;
                    ValidateAll = false;
                }
            }
            else
            {
                BriteRel.Validate = false;
                ValidateAll = false;
            }
        }

        /// <summary>
        /// The number of incapacitated children may not exceed the child count stored for this
        /// client and tax year. When it passes and no amount is entered yet, the amount is filled
        /// with 3300 per incapacitated child.
        /// </summary>
        public void ValidateNumInCapChild()
        {
            // Example: with 2 children on record, a count of 3 fails and opens the incapacitated
            // child panel. A count of 2 passes and, when no amount is entered yet, fills 6600.
            BriteRel.Validate = false;
            double intNumInCapChild = 0;
            intNumInCapChild = SetDoubleValue(txt_numincapchild_cy.Text.ToString());
            if (intNumInCapChild > RelateFunctions.ChildrenCount(BriteRel.ClientID, BriteRel.PTaxYearID))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("‘Number of incapacited children’ cannot exceed ‘Number of children’");
                ValidateAll = true;
                PanelVisibleFalse();
                pnl_Link.Visible = false;
                pnl_IncapacitatedChildTaxCredit.Visible = true;
                pnl_IncapacitatedChildTaxCredit.Top = 18;
                pnl_Body.Height = pnl_IncapacitatedChildTaxCredit.Top + pnl_IncapacitatedChildTaxCredit.Height;
                pnl_Body.Width = pnl_IncapacitatedChildTaxCredit.Left + pnl_IncapacitatedChildTaxCredit.Width + 2;
                txt_numincapchild_cy.Focus();
                return;
            }
            else
            {
                // The fill also needs objPInfo.Nochildren above 0, read from the details loaded by
                // the first constructor, whereas the limit above comes from
                // RelateFunctions.ChildrenCount. An amount already above 0 is kept.
                if (objPInfo.Nochildren > 0 && intNumInCapChild > 0)
                {
                    if (SetDoubleValue(txt_incapchildallowamt_cy.EditValue) <= 0)
                    {
                        txt_incapchildallowamt_cy.EditValue = (intNumInCapChild * 3300);
                    }
                }
                BriteRel.Validate = false;
                ValidateAll = false;
            }
        }

        /// <summary>
        /// Requires the number of incapacitated children when an allowance amount is entered.
        /// </summary>
        public void ValidateIncapChildAmount()
        {
            // Example: an amount of 3300 with a count of 0 fails and opens the incapacitated child
            // panel; a count with no amount passes.
            BriteRel.Validate = false;
            double nummonth = 0;
            // Any exception inside is caught and dropped, so the method returns with the flags as
            // far as they had been set.
            try
            {
                nummonth = SetDoubleValue(txt_numincapchild_cy.Text.ToString());
                if (SetDoubleValue(txt_incapchildallowamt_cy.Text.ToString()) > 0 && nummonth <= 0)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("You must fill up 'Number of Incapacited Child Tax Credit' If 'Incapacited Child Allow Amount' is filled");
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_IncapacitatedChildTaxCredit.Visible = true;
                    pnl_IncapacitatedChildTaxCredit.Top = 18;
                    pnl_Body.Height = pnl_IncapacitatedChildTaxCredit.Top + pnl_IncapacitatedChildTaxCredit.Height;
                    pnl_Body.Width = pnl_IncapacitatedChildTaxCredit.Left + pnl_IncapacitatedChildTaxCredit.Width + 2;
                    txt_numincapchild_cy.Focus();
                }
                else
                {
                    BriteRel.Validate = false;
                    ValidateAll = false;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Theme of the section headers: every header panel of the page takes the skin's colours
        /// (RelateFunctions holds the colours of each skin).
        /// </summary>
        private void ApplyTheme(Action<PanelControl> theme)
        {
            // Every PanelControl below pnl_Body, at any depth, gets the theme; pnl_Body itself is
            // not passed.
            foreach (PanelControl pnl in HeaderPanels(pnl_Body))
            {
                theme(pnl);
            }
        }

        /// <summary>
        /// Depth-first walk: a panel is yielded before the panels nested inside it. Every child
        /// control is searched whether or not it is a panel, so panels inside other containers are
        /// found too. The walk is lazy and runs as ApplyTheme iterates.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<PanelControl> HeaderPanels(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is PanelControl)
                {
                    yield return (PanelControl)c;
                }
                foreach (PanelControl p in HeaderPanels(c))
                {
                    yield return p;
                }
            }
        }

        /// <summary>
        /// Each wrapper passes the matching RelateFunctions method as the Action, so those methods
        /// must take a single PanelControl.
        /// </summary>
        private void ChangeThemeBlack() { ApplyTheme(RelateFunctions.ChangeThemeBlack); }
        private void ChangeThemeBlue() { ApplyTheme(RelateFunctions.ChangeThemeBlue); }
        private void ChangeThemeCaramel() { ApplyTheme(RelateFunctions.ChangeThemeCaramel); }
        private void ChangeThemeCoffie() { ApplyTheme(RelateFunctions.ChangeThemeCoffie); }
        private void ChangeThemeFlat() { ApplyTheme(RelateFunctions.ChangeThemeFlat); }
        private void ChangeThemeGlassOceans() { ApplyTheme(RelateFunctions.ChangeThemeGlassOceans); }
        private void ChangeThemeiMaginary() { ApplyTheme(RelateFunctions.ChangeThemeiMaginary); }
        private void ChangeThemeLilian() { ApplyTheme(RelateFunctions.ChangeThemeLilian); }
        private void ChangeThemeLiquidSky() { ApplyTheme(RelateFunctions.ChangeThemeLiquidSky); }
        private void ChangeThemeLondonLiquidSky() { ApplyTheme(RelateFunctions.ChangeThemeLondonLiquidSky); }
        private void ChangeThemeMoneyTwins() { ApplyTheme(RelateFunctions.ChangeThemeMoneyTwins); }
        private void ChangeThemeOffice2003() { ApplyTheme(RelateFunctions.ChangeThemeOffice2003); }
        private void ChangeThemeOffice2007Black() { ApplyTheme(RelateFunctions.ChangeThemeOffice2007Black); }
        private void ChangeThemeOffice2007Blue() { ApplyTheme(RelateFunctions.ChangeThemeOffice2007Blue); }
        private void ChangeThemeOffice2007Silver() { ApplyTheme(RelateFunctions.ChangeThemeOffice2007Silver); }
        private void ChangeThemeStardust() { ApplyTheme(RelateFunctions.ChangeThemeStardust); }
        private void ChangeThemeXmas2008Blue() { ApplyTheme(RelateFunctions.ChangeThemeXmas2008Blue); }
        private void ChangeThemeStyle3D() { ApplyTheme(RelateFunctions.ChangeThemeStyle3D); }
        private void ChangeThemeUltraFlat() { ApplyTheme(RelateFunctions.ChangeThemeUltraFlat); }

        /// <summary>
        /// Runs when focus leaves the count, so the allowance is recomputed from the count each
        /// time and replaces any amount typed into txt_relativeallow_cy.
        /// </summary>
        private void txt_norelative_cy_Leave(object sender, EventArgs e)
        {
            double amtOfRelief = 0;
            amtOfRelief = SetDoubleValue(this.txt_norelative_cy.Text.Trim());
            if (amtOfRelief > 0)
            {
                // Each dependent relative counted adds a fixed 70, so 3 relatives give 210. A
                // count of zero or less gives 0 rather than a negative allowance.
                this.txt_relativeallow_cy.EditValue = (amtOfRelief * 70);
            }
            else
            {
                this.txt_relativeallow_cy.EditValue = 0;
            }
        }
        /// <summary>
        /// The spouse's allowance is likewise recomputed on leaving the count, replacing any amount
        /// typed into txt_relativeallowspouse_cy.
        /// </summary>
        private void txt_norelativespouse_cy_Leave(object sender, EventArgs e)
        {
            double amtOfRelief = 0;
            amtOfRelief = SetDoubleValue(this.txt_norelativespouse_cy.Text.Trim());
            if (amtOfRelief > 0)
            {
                // This uses the same 70-per-relative rate as the taxpayer's own count, so 2 of the
                // spouse's relatives give 140.
                this.txt_relativeallowspouse_cy.EditValue = (amtOfRelief * 70);
            }
            else
            {
                this.txt_relativeallowspouse_cy.EditValue = 0;
            }
        }
        private void txt_amount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Swallows the minus key so a negative sign cannot be typed; pasted text does not pass
            // through KeyPress.
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }
        private void medit_nursinghome1_cy_Properties_Enter(object sender, System.EventArgs e)
        {
            // Clears any selection and moves the caret past the end, so entering the memo does not
            // leave its text selected where the next key press would replace it.
            this.medit_nursinghome1_cy.DeselectAll();
            this.medit_nursinghome1_cy.SelectionStart = this.medit_nursinghome1_cy.Text.Length + 1;
        }
        private void txt_numincapchild_cy_TextChanged(object sender, System.EventArgs e)
        {
            // The form is marked as changed even while loading; only the recalculation below is
            // held back by boolFromGetData.
            boolChange = true;

            if (!boolFromGetData)
            {
                // Each incapacitated child adds a fixed 3300, so 2 children give 6600. The amount
                // is recalculated only when the user is typing, not while boolFromGetData is set,
                // so a loaded amount is not replaced by this product.
                double amt = SetValue(this.txt_numincapchild_cy.Text) * 3300;
                this.txt_incapchildallowamt_cy.EditValue = amt;
            }
        }
        private void SumNursingExpense()
        {
            // Example: expenses of 5000 with deductions of 1000, 500 and 0 give a deduction total
            // of 1500 and a claim of 3500. Deductions of 6000 give a claim of 0, never a negative
            // amount.
            double pubded = 0;
            double ins = 0;
            double com = 0;
            double totded = 0;
            double totnurs = 0;
            double nurs = 0;

            pubded = SetValue(this.txt_publicdeduction_cy.Text.Trim());
            ins = SetValue(this.txt_insdeduction_cy.Text.Trim());
            com = SetValue(this.txt_compensation_cy.Text.Trim());
            nurs = SetValue(this.txt_nursinghomeexpenses_cy.Text.Trim());

            totded = pubded + ins + com;
            // The deduction total is written to its own field before the difference is taken, and
            // both values stay visible to the user.
            this.txt_totaldeductions_cy.EditValue = totded;

            totnurs = SetValue(nurs - totded);
            if (totnurs > 0)
            {
                this.txt_amtnursingexpenses_cy.EditValue = totnurs;
            }
            else
            {
                this.txt_amtnursingexpenses_cy.EditValue = 0; ;
            }
        }
        private void SumOtherHealthExpense()
        {
            // Works like SumNursingExpense for other health expenses: a total of 1200 with 200 of
            // deductions claims 1000, and deductions above the total claim 0.
            double pubded = 0;
            double ins = 0;
            double com = 0;
            double totded = 0;
            double total = 0;
            double tHealth = 0;

            pubded = SetValue(this.txt_publicdeductionO_cy.Text.Trim());
            ins = SetValue(this.txt_insdeductionO_cy.Text.Trim());
            com = SetValue(this.txt_compensationO_cy.Text.Trim());
            tHealth = SetValue(this.txt_totalexpenses_cy.Text.Trim());

            totded = pubded + ins + com;
            this.txt_totaldeductionsO_cy.EditValue = totded;

            total = SetValue(tHealth - totded);
            if (total > 0)
            {
                this.txt_amtmedexpenses_cy.EditValue = total;
            }
            else
            {
                this.txt_amtmedexpenses_cy.EditValue = 0;
            }
        }
        /// <summary>
        /// Only a change of the nursing home expense total recomputes the deduction total and the
        /// claim here.
        /// </summary>
        private void txt_nursinghomeexpenses_cy_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            SumNursingExpense();
        }
        /// <summary>
        /// Only a change of the other-health total expenses recomputes its deduction total and
        /// claim here.
        /// </summary>
        private void txt_totalexpenses_cy_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            SumOtherHealthExpense();
        }
    }
}
