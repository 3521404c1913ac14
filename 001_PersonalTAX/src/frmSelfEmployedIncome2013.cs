/*
 * Works out and marks which sections of a self-employed income entry hold data, for up to eight
 * trades kept in eight separate income objects. The constructor that takes the details form reads
 * the extract-accounts setting, sets the self and spouse options from marital status, creates and
 * initialises all eight income objects, loads the trade list, optionally pulls prior-year data,
 * then loads trade 1 and runs every CheckStatus method. Most sections have a current-year check
 * that shows or hides one tick picture, and a paired last-year check that shows a second picture
 * on the same spot only when the first is hidden. Because each last-year check reads the
 * current-year picture's Visible, it must run after its partner.
 */
namespace Personal_TAX
{
    using System;
   
    using System.IO;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Utils;

    using DevExpress.XtraCharts;
    using PT_BusinessLayer;

    public partial class frmSelfEmployedIncome2013 : frm_Master
    {

        PT_WinDataLayer.PTaxSelfEmployedIncomeDBL objSelfEmployedIncomeDBL = new PT_WinDataLayer.PTaxSelfEmployedIncomeDBL();


        /// <summary>
        /// Number of the trade slot currently shown; the constructor sets it to 1 again after
        /// LoadTradeDetails so it agrees with the GetData(1) call that follows.
        /// </summary>
        int intTradeNo = 1;

        /// <summary>
        /// Full set-up path for a return: the flags, button states and picture states it leaves
        /// depend on the order of the steps below, with the read-only lock and the extract-button
        /// override coming last.
        /// </summary>
        public frmSelfEmployedIncome2013(frmPTaxDetails objPTaxDetails)
        {
            InitializeComponent();

            // The setting is looked up once per comparison and matched exactly, case included; a
            // value matching neither string clears both flags, so at most one of them is ever
            // true.
            if (RelateFunctions.GetStringFieldValue("PTaxSettings", "ExtractAccounts", "") == "Viztopia")
            {
                boolViztopia = true;
                boolMELRILIXAccountsProduction = false;
            }
            else if (RelateFunctions.GetStringFieldValue("PTaxSettings", "ExtractAccounts", "") == "MELRILIX Accounts Production")
            {
                boolMELRILIXAccountsProduction = true;
                boolViztopia = false;
            }
            else
            {
                boolViztopia = false;
                boolMELRILIXAccountsProduction = false;
            }
            
            // A marital status of 0 leaves only the self option usable; any other value enables
            // the spouse option as well. The same test is repeated after the data load to switch
            // the spouse controls.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
            {
                chk_incomeforself.Enabled = true;
                chk_incomeforspouse.Enabled = false;
            }
            else
            {
                chk_incomeforself.Enabled = true;
                chk_incomeforspouse.Enabled = true;
            }
            // Kept on the form so later code can reach the details form that opened this one.
            this.objPTaxDetails = objPTaxDetails;
            // All eight trade objects are created and have InitDatabaseField run before
            // GetPrevYearData or GetData are called further down, since both of those run after
            // this point.
            objSelfEmployedIncome1 = new clsPTaxSelfEmployedIncome();
            objSelfEmployedIncome1.InitDatabaseField();
            objSelfEmployedIncome2 = new clsPTaxSelfEmployedIncome();
            objSelfEmployedIncome2.InitDatabaseField();
            objSelfEmployedIncome3 = new clsPTaxSelfEmployedIncome();
            objSelfEmployedIncome3.InitDatabaseField();
            objSelfEmployedIncome4 = new clsPTaxSelfEmployedIncome();
            objSelfEmployedIncome4.InitDatabaseField();
            objSelfEmployedIncome5 = new clsPTaxSelfEmployedIncome();
            objSelfEmployedIncome5.InitDatabaseField();
            objSelfEmployedIncome6 = new clsPTaxSelfEmployedIncome();
            objSelfEmployedIncome6.InitDatabaseField();
            objSelfEmployedIncome7 = new clsPTaxSelfEmployedIncome();
            objSelfEmployedIncome7.InitDatabaseField();
            objSelfEmployedIncome8 = new clsPTaxSelfEmployedIncome();
            objSelfEmployedIncome8.InitDatabaseField();

            

            // With no RAP accounts the extract button starts disabled. The lock-down check and the
            // Viztopia/MELRILIX blocks below can still change that.
            intNoofRAPAccounts = RelateFunctions.ISRapClient(BriteRel.ClientID);

            if (intNoofRAPAccounts > 0)
            {
                btn_ExtractFromAccounts.Enabled = true;
            }
            else
            {
                btn_ExtractFromAccounts.Enabled = false; 
            }
          
            // The trade list is loaded before any trade's figures, and intTradeNo is then forced
            // back to the first trade.
            LoadTradeDetails();

            intTradeNo = 1;

            // When last-year details are switched on, the last-year controls are enabled, and
            // prior-year figures for trade 1 are fetched only if a prior tax-year ID above 0
            // exists. Otherwise the last-year controls are disabled and nothing is fetched.
            if (BriteRel.LastYearDetails)
            {
                EnabledLastyearDetails();
                if (BriteRel.LastYrPTaxYearID > 0)
                {
                    GetPrevYearData(1, "");
                }
            }
            else {
                DisabledLastyearDetails(); 
            }
            // Current-year figures for trade 1 are loaded after the prior-year ones, so the status
            // checks below see both columns filled.
            GetData(1);
            // Each current-year check runs before its last-year partner, for example CheckStatus2
            // before CheckStatus22, because the partner only acts when the current-year picture is
            // hidden. Unlike CheckStatusAsTrade, this list also calls CheckStatus18.
            CheckStatus1(); CheckStatus2(); CheckStatus22(); CheckStatus3(); CheckStatus33(); CheckStatus4(); CheckStatus5(); CheckStatus55(); CheckStatus6();
            CheckStatus7(); CheckStatus77(); CheckStatus8(); CheckStatus88(); CheckStatus9(); CheckStatus99(); CheckStatus10(); CheckStatus110(); CheckStatus12();
            CheckStatus122(); CheckStatus13(); CheckStatus133(); CheckStatus14(); CheckStatus15();
            CheckStatus150(); CheckStatus16(); CheckStatus160(); CheckStatus18(); CheckStatus19(); CheckStatus190();


            // Runs after the data load and status checks so the spouse controls end up matching
            // marital status whatever the loading did to them.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
            {
                SpouseDisabled(); 
            }
            else
            {
                SpouseEnabled(); 
            }

            CheckTheme();

            // Cleared only after every load and status step, so the form opens in an unchanged
            // state.
            boolChange = false;


            // A return that is Submitted, has an assessment received, or is checked out opens
            // read-only: the button panel, the current-year inputs and the extract button are all
            // disabled.
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
                pnl_Buttons.Enabled = false;
                DisabledCurrentYearDetails();
                btn_ExtractFromAccounts.Enabled = false;
            }

            // Caps the typed entry for this amount at 8 characters.
            txt_amountofprsipaid_cy.Properties.MaxLength = 8;

            // This runs after the read-only check. For Viztopia or MELRILIX it sets the button enabled
            // whatever the return status or RAP count. The button is moved to x = 22, raised 2
            // pixels and widened by 80 or 200 to fit the longer caption.
            if (boolViztopia)
            {
                btn_ExtractFromAccounts.Enabled = true;
                btn_ExtractFromAccounts.Location = new Point(22, btn_ExtractFromAccounts.Location.Y - 2);
                btn_ExtractFromAccounts.Width = btn_ExtractFromAccounts.Width + 80;
                btn_ExtractFromAccounts.Text = "Extract Accounts From CSV/TXT File";
            }
            else if (boolMELRILIXAccountsProduction)
            {
                btn_ExtractFromAccounts.Enabled = true;
                btn_ExtractFromAccounts.Location = new Point(22, btn_ExtractFromAccounts.Location.Y - 2);
                btn_ExtractFromAccounts.Width = btn_ExtractFromAccounts.Width + 200;
                btn_ExtractFromAccounts.Text = "Extract Accounts of MELRILIX Accounts Production From CSV/TXT File";
            }
            
            // Reset last, after the button set-up, so the form opens with no pending
            // extract-accounts change.
            boolExtractAccountsChange = false;
        }

        /// <summary>
        /// Hides each listed tick picture. The last-year checks only ever show their picture, and
        /// the current-year checks hide it only when showing their own, so a last-year tick left
        /// from an earlier trade stays visible until this runs before CheckStatusAsTrade.
        /// </summary>
        public void CheckStatusFalse()
        {
            pic1.Visible = false; pic10.Visible = false; pic110.Visible = false; pic12.Visible = false; pic122.Visible = false; pic13.Visible = false; pic133.Visible = false;
            pic14.Visible = false; pic2.Visible = false; pic22.Visible = false; pic3.Visible = false; pic33.Visible = false; pic4.Visible = false; pic5.Visible = false; pic55.Visible = false; pic6.Visible = false;
            pic7.Visible = false; pic77.Visible = false; pic8.Visible = false; pic88.Visible = false; pic9.Visible = false; pic99.Visible = false; pic15.Visible = false;
            pic150.Visible = false; pic16.Visible = false; pic160.Visible = false; pic18.Visible = false;
        }

        /// <summary>
        /// Reruns the status checks for whichever trade is now loaded, in the same partner order as
        /// the constructor. CheckStatus18 is not in this list, so its picture keeps its earlier
        /// state unless CheckStatusFalse hid it.
        /// </summary>
        public void CheckStatusAsTrade()
        {
            CheckStatus1(); CheckStatus2(); CheckStatus22(); CheckStatus3(); CheckStatus33(); CheckStatus4(); CheckStatus5(); CheckStatus55(); CheckStatus6();
            CheckStatus7(); CheckStatus77(); CheckStatus8(); CheckStatus88(); CheckStatus9(); CheckStatus99(); CheckStatus10(); CheckStatus110(); CheckStatus12();
            CheckStatus122(); CheckStatus13(); CheckStatus133(); CheckStatus14(); CheckStatus15();
            CheckStatus150(); CheckStatus16(); CheckStatus160(); CheckStatus19(); CheckStatus190();
        }

        /// <summary>
        /// Lighter set-up: it reads the extract setting and builds and loads only the first income
        /// object, leaving objSelfEmployedIncome2 to 8 null. It skips the marital-status, RAP
        /// count, last-year, status-check and read-only steps, so the extract button keeps its
        /// designer state unless one of the two settings values forces it on.
        /// </summary>
        public frmSelfEmployedIncome2013()
        {
            InitializeComponent();


            if (RelateFunctions.GetStringFieldValue("PTaxSettings", "ExtractAccounts", "") == "Viztopia")
            {
                boolViztopia = true;
                boolMELRILIXAccountsProduction = false;
            }
            else if (RelateFunctions.GetStringFieldValue("PTaxSettings", "ExtractAccounts", "") == "MELRILIX Accounts Production")
            {
                boolMELRILIXAccountsProduction = true;
                boolViztopia = false;
            }
            else
            {
                boolViztopia = false;
                boolMELRILIXAccountsProduction = false;
            }


            objSelfEmployedIncome1 = new clsPTaxSelfEmployedIncome();
            objSelfEmployedIncome1.InitDatabaseField();
            // Loads trade 1 into the first income object, the only one this constructor creates.
            GetData(1);

            txt_amountofprsipaid_cy.Properties.MaxLength = 8 ;

            if (boolViztopia)
            {
                btn_ExtractFromAccounts.Enabled = true;
                btn_ExtractFromAccounts.Location = new Point(22, btn_ExtractFromAccounts.Location.Y - 2);
                btn_ExtractFromAccounts.Width = btn_ExtractFromAccounts.Width + 80;
                btn_ExtractFromAccounts.Text = "Extract Accounts From CSV/TXT File";
            }
            else if (boolMELRILIXAccountsProduction)
            {
                btn_ExtractFromAccounts.Enabled = true;
                btn_ExtractFromAccounts.Location = new Point(22, btn_ExtractFromAccounts.Location.Y - 2);
                btn_ExtractFromAccounts.Width = btn_ExtractFromAccounts.Width + 200;
                btn_ExtractFromAccounts.Text = "Extract Accounts of MELRILIX Accounts Production From CSV/TXT File";
            }
            boolExtractAccountsChange = false; 
        }

        /// <summary>
        /// Needs more than one character after trimming: a description of "A" leaves the tick
        /// hidden, while "AB" shows it.
        /// </summary>
        private void CheckStatus1()
        {
            if (medit_tradedes.Text.Trim().Length > 1)
            {
                pic1.Visible = true;
            }
            else
            {
                pic1.Visible = false;
            }
        }

        /// <summary>
        /// Shows the section tick when any profit or loss figure is above 0, or when the
        /// profit-for-year figure is above 0, or when balancing charges or unused capital
        /// allowances are above 1. So a balancing charge of exactly 1 leaves pic2 hidden here,
        /// although the last-year check counts 1 because it tests above 0. When pic2 shows, pic22
        /// is hidden so only one tick appears.
        /// </summary>
        private void CheckStatus2()
        {
            if (SetDoubleValue(txt_adjustednetprofit_cy.Text.Trim()) > 0 || SetDoubleValue(txt_adjustednetloss_cy.Text.Trim()) > 0)
            {
                pic2.Visible = true;
                pic22.Visible = false;
            }
            else if (SetDoubleValue(txt_profityear_cy.Text.Trim()) > 0 || SetDoubleValue(txt_balcharges_cy.Text.Trim()) > 1 || SetDoubleValue(txt_unusedcap_cy.Text.Trim()) > 1)
            {
                pic2.Visible = true;
                pic22.Visible = false;
            }
            else
            {
                pic2.Visible = false;
            }
        }

        /// <summary>
        /// Acts only when the current-year tick is hidden. It shows pic22 and moves it onto pic2's
        /// position, so either tick appears in the same place. When no last-year figure is
        /// positive, pic22 is left as it was, not hidden.
        /// </summary>
        private void CheckStatus22()
        {
            if (pic2.Visible == false)
            {
                if (SetDoubleValue(txt_adjustednetprofit_ly.Text.Trim()) > 0 || SetDoubleValue(txt_adjustednetloss_ly.Text.Trim()) > 0)
                {
                    pic22.Visible = true;
                    pic22.Top = pic2.Top;
                    pic22.Left = pic2.Left;
                }
                else if (SetDoubleValue(txt_profityear_ly.Text.Trim()) > 0 || SetDoubleValue(txt_balcharges_ly.Text.Trim()) > 0 || SetDoubleValue(txt_unusedcap_ly.Text.Trim()) > 0)
                {
                    pic22.Visible = true;
                    pic22.Top = pic2.Top;
                    pic22.Left = pic2.Left;
                }
            }
        }

        /// <summary>
        /// Any positive allowance figure or a ticked property incentive option shows pic3 and hides
        /// pic33; otherwise pic3 is hidden and the last-year check decides.
        /// </summary>
        private void CheckStatus3()
        {
            if (SetDoubleValue(txt_industrial_cy.Text.Trim()) > 0)
            {
                pic3.Visible = true;
                pic33.Visible = false;
            }
            else if (SetDoubleValue(txt_farmnitrates_cy.Text.Trim()) > 0 || SetDoubleValue(txt_other_cy.Text.Trim()) > 0 || SetDoubleValue(txt_machinery_cy.Text.Trim()) > 0)
            {
                pic3.Visible = true;
                pic33.Visible = false;
            }
            else if (chk_propertyincentive.Checked)
            {
                pic3.Visible = true;
                pic33.Visible = false;
            }
            else
            {
                pic3.Visible = false;
            }
        }

        /// <summary>
        /// Same pattern as CheckStatus22, using the last-year allowance fields; the property
        /// incentive checkbox has no last-year counterpart here.
        /// </summary>
        private void CheckStatus33()
        {
            if (pic3.Visible == false)
            {
                if (SetDoubleValue(txt_industrial_ly.Text.Trim()) > 0)
                {
                    pic33.Visible = true;
                    pic33.Top = pic3.Top;
                    pic33.Left = pic3.Left;
                }
                else if (SetDoubleValue(txt_farmnitrates_ly.Text.Trim()) > 0 || SetDoubleValue(txt_other_ly.Text.Trim()) > 0 || SetDoubleValue(txt_machinery_ly.Text.Trim()) > 0)
                {
                    pic33.Visible = true;
                    pic33.Top = pic3.Top;
                    pic33.Left = pic3.Left;
                }
            }
        }

        /// <summary>
        /// Has no last-year partner: a positive assessed or adjusted profit, or either
        /// change-of-period or cessation box ticked, shows pic4; otherwise it is hidden.
        /// </summary>
        private void CheckStatus4()
        {
            if (SetDoubleValue(txt_profitsassessed.Text.Trim()) > 0 || SetDoubleValue(txt_adjustedprofits.Text.Trim()) > 0)
            {
                pic4.Visible = true;
            }
            else if (chk_havechangedperiod.Checked || chk_cessationoftrade.Checked)
            {
                pic4.Visible = true;
            }
            else
            {
                pic4.Visible = false;
            }
        }

        /// <summary>
        /// A positive withholding-tax figure for the current year shows pic5 and hides pic55;
        /// otherwise only pic5 is hidden.
        /// </summary>
        private void CheckStatus5()
        {
            if (SetDoubleValue(txt_pswt_cy.Text.Trim()) > 0)
            {
                pic5.Visible = true;
                pic55.Visible = false;
            }
            else
            {
                pic5.Visible = false;
            }
        }

        /// <summary>
        /// Shows pic55 over pic5's spot when the current-year tick is hidden and the last-year
        /// figure is positive.
        /// </summary>
        private void CheckStatus55()
        {
            if (pic5.Visible == false)
            {
                if (SetDoubleValue(txt_pswt_ly.Text.Trim()) > 0)
                {
                    pic55.Visible = true;
                    pic55.Top = pic5.Top;
                    pic55.Left = pic5.Left;
                }
            }
        }

        /// <summary>
        /// Starts hidden and shows the tick when either accounts date has text. Otherwise trailing
        /// zeros are trimmed from the accounts year and partnership number before testing length,
        /// so an entry made only of zeros such as "000" counts as blank, while "2010" trims to
        /// "201" and still counts. Leading zeros stay, so "0123" counts.
        /// </summary>
        private void CheckStatus6()
        {
            pic6.Visible = false;
            if (dt_accountsfrom.Text.Trim().Length > 0 || dt_accountsto.Text.Trim().Length > 0)
            {
                pic6.Visible = true;
            }
            else
            {
                string strAccountsYear = cmb_accountsyear.Text.Trim();
                string strPartnershippPSN = txt_partnershipppsn.Text.Trim();
                strAccountsYear = strAccountsYear.TrimEnd(new char[] { '0' });
                strPartnershippPSN = strPartnershippPSN.TrimEnd(new char[] { '0' });

                if (strAccountsYear.Length > 0 || strPartnershippPSN.Length>0)
                {
                    pic6.Visible = true;
                }
            }
        }

        /// <summary>
        /// Positive sales, or positive government receipts or other income, shows pic7 and hides
        /// pic77.
        /// </summary>
        private void CheckStatus7()
        {
            if (SetDoubleValue(txt_sales_cy.Text.Trim()) > 0)
            {
                pic7.Visible = true;
                pic77.Visible = false;
            }
            else if (SetDoubleValue(txt_govnreceipts_cy.Text.Trim()) > 0 || SetDoubleValue(txt_otherincome_cy.Text.Trim()) > 0)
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
        /// Shows pic77 in pic7's place when pic7 is hidden and last year's sales, government
        /// receipts or other income is positive.
        /// </summary>
        private void CheckStatus77()
        {
            if (pic7.Visible == false)
            {
                if (SetDoubleValue(txt_sales_ly.Text.Trim()) > 0)
                {
                    pic77.Visible = true;
                    pic77.Top = pic7.Top;
                    pic77.Left = pic7.Left;
                }
                else if (SetDoubleValue(txt_govnreceipts_ly.Text.Trim()) > 0 || SetDoubleValue(txt_otherincome_ly.Text.Trim()) > 0)
                {
                    pic77.Visible = true;
                    pic77.Top = pic7.Top;
                    pic77.Left = pic7.Left;
                }
            }
        }

        /// <summary>
        /// A positive purchases or trading-profit figure shows pic8 and hides pic88.
        /// </summary>
        private void CheckStatus8()
        {
            if (SetDoubleValue(txt_purchases_cy.Text.Trim()) > 0)
            {
                pic8.Visible = true;
                pic88.Visible = false;
            }
            else if (SetDoubleValue(txt_tradeprofit_cy.Text.Trim()) > 0)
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
        /// Shows pic88 over pic8 when pic8 is hidden and last year's purchases or trading profit is
        /// positive.
        /// </summary>
        private void CheckStatus88()
        {
            if (pic8.Visible == false)
            {
                if (SetDoubleValue(txt_purchases_ly.Text.Trim()) > 0)
                {
                    pic88.Visible = true;
                    pic88.Top = pic8.Top;
                    pic88.Left = pic8.Left;
                }
                else if (SetDoubleValue(txt_tradeprofit_ly.Text.Trim()) > 0)
                {
                    pic88.Visible = true;
                    pic88.Top = pic8.Top;
                    pic88.Left = pic8.Left;
                }
            }
        }

        /// <summary>
        /// Any positive expense figure in the group shows pic9. The provision fields, including the
        /// negative-provision one, are tested with above 0 like the rest, so only a positive value
        /// in them counts.
        /// </summary>
        private void CheckStatus9()
        {
            if (SetDoubleValue(txt_staffcosts_cy.Text.Trim()) > 0)
            {
                pic9.Visible = true;
                pic99.Visible = false;
            }
            else if (SetDoubleValue(txt_subcontractors_cy.Text.Trim()) > 0 || SetDoubleValue(txt_consproffees_cy.Text.Trim()) > 0 || SetDoubleValue(txt_motortravelsubsist_cy.Text.Trim()) > 0 || SetDoubleValue(txt_repairsrenewals_cy.Text.Trim()) > 0 || SetDoubleValue(txt_depreciation_cy.Text.Trim()) > 0 || SetDoubleValue(txt_provisionbaddebts_cy.Text.Trim()) > 0 || SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.Trim()) > 0 || SetDoubleValue(txt_expensesother_cy.Text.Trim()) > 0)
            {
                pic9.Visible = true;
                pic99.Visible = false;
            }
            else
            {
                pic9.Visible = false;
            }
        }

        /// <summary>
        /// Last-year version of the expense test: it shows pic99 in pic9's spot when pic9 is hidden
        /// and any last-year expense field is positive.
        /// </summary>
        private void CheckStatus99()
        {
            if (pic9.Visible == false)
            {
                if (SetDoubleValue(txt_staffcosts_ly.Text.Trim()) > 0)
                {
                    pic99.Visible = true;
                    pic99.Top = pic9.Top;
                    pic99.Left = pic9.Left;
                }
                else if (SetDoubleValue(txt_subcontractors_ly.Text.Trim()) > 0 || SetDoubleValue(txt_consproffees_ly.Text.Trim()) > 0 || SetDoubleValue(txt_motortravelsubsist_ly.Text.Trim()) > 0 || SetDoubleValue(txt_repairsrenewals_ly.Text.Trim()) > 0 || SetDoubleValue(txt_depreciation_ly.Text.Trim()) > 0 || SetDoubleValue(txt_provisionbaddebts_ly.Text.Trim()) > 0 || SetDoubleValue(txt_provisionbaddebtsneg_ly.Text.Trim()) > 0 || SetDoubleValue(txt_expensesother_ly.Text.Trim()) > 0)
                {
                    pic99.Visible = true;
                    pic99.Top = pic9.Top;
                    pic99.Left = pic9.Left;
                }
            }
        }

        /// <summary>
        /// Five groups of balance-sheet fields are tested in turn. A positive value in any of them
        /// shows pic10 and hides pic110, and later groups are not read once one matches.
        /// </summary>
        private void CheckStatus10()
        {
            if (SetDoubleValue(txt_capitalintroduced_cy.Text.Trim()) > 0)
            {
                pic10.Visible = true;
                pic110.Visible = false;
            }
            else if (SetDoubleValue(txt_drawings_cy.Text.Trim()) > 0 || SetDoubleValue(txt_closingbalance_cy.Text.Trim()) > 0 || SetDoubleValue(txt_closingbalanceneg_cy.Text.Trim()) > 0)
            {
                pic10.Visible = true;
                pic110.Visible = false;
            }
            else if (SetDoubleValue(txt_stock_cy.Text.Trim()) > 0 || SetDoubleValue(txt_debtors_cy.Text.Trim()) > 0 || SetDoubleValue(txt_bankdebit_cy.Text.Trim()) > 0 || SetDoubleValue(txt_bankcredit_cy.Text.Trim()) > 0)
            {
                pic10.Visible = true;
                pic110.Visible = false;
            }
            else if (SetDoubleValue(txt_clientaccbalancedebit_cy.Text.Trim()) > 0 || SetDoubleValue(txt_clientaccbalancecredit_cy.Text.Trim()) > 0 || SetDoubleValue(txt_creditorsaccruals_cy.Text.Trim()) > 0 || SetDoubleValue(txt_taxcreditors_cy.Text.Trim()) > 0)
            {
                pic10.Visible = true;
                pic110.Visible = false;
            }
            else if (SetDoubleValue(txt_assets_cy.Text.Trim()) > 0 || SetDoubleValue(txt_assetsneg_cy.Text.Trim()) > 0)
            {
                pic10.Visible = true;
                pic110.Visible = false;
            }
            else
            {
                pic10.Visible = false;
            }
        }

        /// <summary>
        /// Tests the same five groups on the last-year fields, but only while pic10 is hidden. The
        /// first group with a positive value shows pic110 and places it on pic10.
        /// </summary>
        private void CheckStatus110()
        {
            if (pic10.Visible == false)
            {
                if (SetDoubleValue(txt_capitalintroduced_ly.Text.Trim()) > 0)
                {
                    pic110.Visible = true;
                    pic110.Top = pic10.Top;
                    pic110.Left = pic10.Left;
                }
                else if (SetDoubleValue(txt_drawings_ly.Text.Trim()) > 0 || SetDoubleValue(txt_closingbalance_ly.Text.Trim()) > 0 || SetDoubleValue(txt_closingbalanceneg_ly.Text.Trim()) > 0)
                {
                    pic110.Visible = true;
                    pic110.Top = pic10.Top;
                    pic110.Left = pic10.Left;
                }
                else if (SetDoubleValue(txt_stock_ly.Text.Trim()) > 0 || SetDoubleValue(txt_debtors_ly.Text.Trim()) > 0 || SetDoubleValue(txt_bankdebit_ly.Text.Trim()) > 0 || SetDoubleValue(txt_bankcredit_ly.Text.Trim()) > 0)
                {
                    pic110.Visible = true;
                    pic110.Top = pic10.Top;
                    pic110.Left = pic10.Left;
                }
                else if (SetDoubleValue(txt_clientaccbalancedebit_ly.Text.Trim()) > 0 || SetDoubleValue(txt_clientaccbalancecredit_ly.Text.Trim()) > 0 || SetDoubleValue(txt_creditorsaccruals_ly.Text.Trim()) > 0 || SetDoubleValue(txt_taxcreditors_ly.Text.Trim()) > 0)
                {
                    pic110.Visible = true;
                    pic110.Top = pic10.Top;
                    pic110.Left = pic10.Left;
                }
                else if (SetDoubleValue(txt_assets_ly.Text.Trim()) > 0 || SetDoubleValue(txt_assetsneg_ly.Text.Trim()) > 0)
                {
                    pic110.Visible = true;
                    pic110.Top = pic10.Top;
                    pic110.Left = pic10.Left;
                }
            }
        }

        /// <summary>
        /// A positive profit or loss figure shows pic12 and hides pic122.
        /// </summary>
        private void CheckStatus12()
        {
            if (SetDoubleValue(txt_profit_cy.Text.Trim()) > 0)
            {
                pic12.Visible = true;
                pic122.Visible = false;
            }
            else if (SetDoubleValue(txt_loss_cy.Text.Trim()) > 0)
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
        /// Shows pic122 over pic12 when pic12 is hidden and last year's profit or loss is positive.
        /// </summary>
        private void CheckStatus122()
        {
            if (pic12.Visible == false)
            {
                if (SetDoubleValue(txt_profit_ly.Text.Trim()) > 0)
                {
                    pic122.Visible = true;
                    pic122.Top = pic12.Top;
                    pic122.Left = pic12.Left;
                }
                else if (SetDoubleValue(txt_loss_ly.Text.Trim()) > 0)
                {
                    pic122.Visible = true;
                    pic122.Top = pic12.Top;
                    pic122.Left = pic12.Left;
                }
            }
        }

        /// <summary>
        /// Positive motor expenses, donations, light-heat-phone costs, or gains or losses on asset
        /// sales show pic13 and hide pic133.
        /// </summary>
        private void CheckStatus13()
        {
            if (SetDoubleValue(txt_motorexpenseless250_cy.Text.Trim()) > 0)
            {
                pic13.Visible = true;
                pic133.Visible = false;
            }
            else if (SetDoubleValue(txt_donation_cy.Text.Trim()) > 0 || SetDoubleValue(txt_lightheatphoneless250_cy.Text.Trim()) > 0 || SetDoubleValue(txt_gainssaleassets_cy.Text.Trim()) > 0 || SetDoubleValue(txt_losssaleassets_cy.Text.Trim()) > 0)
            {
                pic13.Visible = true;
                pic133.Visible = false;
            }
            else
            {
                pic13.Visible = false;
            }
        }

        /// <summary>
        /// Shows pic133 on pic13's spot when pic13 is hidden and any matching last-year field is
        /// positive.
        /// </summary>
        private void CheckStatus133()
        {
            if (pic13.Visible == false)
            {
                if (SetDoubleValue(txt_motorexpenseless250_ly.Text.Trim()) > 0)
                {
                    pic133.Visible = true;
                    pic133.Top = pic13.Top;
                    pic133.Left = pic13.Left;
                }
                else if (SetDoubleValue(txt_donation_ly.Text.Trim()) > 0 || SetDoubleValue(txt_lightheatphoneless250_ly.Text.Trim()) > 0 || SetDoubleValue(txt_gainssaleassets_ly.Text.Trim()) > 0 || SetDoubleValue(txt_losssaleassets_ly.Text.Trim()) > 0)
                {
                    pic133.Visible = true;
                    pic133.Top = pic13.Top;
                    pic133.Left = pic13.Left;
                }
            }
        }

        /// <summary>
        /// Has no last-year partner and, like CheckStatus1, needs more than one non-blank
        /// character: a one-letter note leaves pic14 hidden.
        /// </summary>
        private void CheckStatus14()
        {
            if (medit_additionalnotetext.Text.Trim().Length > 1)
            {
                pic14.Visible = true;
            }
            else
            {
                pic14.Visible = false;
            }
        }

        /// <summary>
        /// Positive unused allowances, total loss or current loss shows pic15 and hides pic150.
        /// </summary>
        private void CheckStatus15()
        {
            if (SetDoubleValue(txt_addunused_cy.Text.Trim()) > 0)
            {
                pic15.Visible = true;
                pic150.Visible = false;
            }
            else if (SetDoubleValue(txt_totalloss_cy.Text.Trim()) > 0 || SetDoubleValue(txt_currentloss_cy.Text.Trim()) > 0)
            {
                pic15.Visible = true;
                pic150.Visible = false;
            }
            else
            {
                pic15.Visible = false;
            }
        }

        /// <summary>
        /// Shows pic150 over pic15 when pic15 is hidden and any of the three last-year loss fields
        /// is positive.
        /// </summary>
        private void CheckStatus150()
        {
            if (pic15.Visible == false)
            {
                if (SetDoubleValue(txt_addunused_ly.Text.Trim()) > 0)
                {
                    pic150.Visible = true;
                    pic150.Top = pic15.Top;
                    pic150.Left = pic15.Left;
                }
                else if (SetDoubleValue(txt_totalloss_ly.Text.Trim()) > 0 || SetDoubleValue(txt_currentloss_ly.Text.Trim()) > 0)
                {
                    pic150.Visible = true;
                    pic150.Top = pic15.Top;
                    pic150.Left = pic15.Left;
                }
            }
        }

        /// <summary>
        /// Positive loss tax credit, payable loss or prior loss shows pic16 and hides pic160.
        /// </summary>
        private void CheckStatus16()
        {
            if (SetDoubleValue(txt_taxcredloss_cy.Text.Trim()) > 0)
            {
                pic16.Visible = true;
                pic160.Visible = false;
            }
            else if (SetDoubleValue(txt_taxpayloss_cy.Text.Trim()) > 0 || SetDoubleValue(txt_priorloss_cy.Text.Trim()) > 0)
            {
                pic16.Visible = true;
                pic160.Visible = false;
            }
            else
            {
                pic16.Visible = false;
            }
        }

        /// <summary>
        /// Shows pic160 in pic16's place when pic16 is hidden and any of the three last-year fields
        /// is positive; as with the other last-year checks, it never hides pic160 itself.
        /// </summary>
        private void CheckStatus160()
        {
            if (pic16.Visible == false)
            {
                if (SetDoubleValue(txt_taxcredloss_ly.Text.Trim()) > 0)
                {
                    pic160.Visible = true;
                    pic160.Top = pic16.Top;
                    pic160.Left = pic16.Left;
                }
                else if (SetDoubleValue(txt_taxpayloss_ly.Text.Trim()) > 0 || SetDoubleValue(txt_priorloss_ly.Text.Trim()) > 0)
                {
                    pic160.Visible = true;
                    pic160.Top = pic16.Top;
                    pic160.Left = pic16.Left;
                }
            }
        }
        /// <summary>
        /// One income object per trade slot, 1 to 8. The constructor that takes the details form
        /// creates and initialises all eight; the parameterless constructor creates only this first
        /// one, leaving the rest null.
        /// </summary>
        private clsPTaxSelfEmployedIncome objSelfEmployedIncome1;
        private clsPTaxSelfEmployedIncome objSelfEmployedIncome2;
        private clsPTaxSelfEmployedIncome objSelfEmployedIncome3;
        private clsPTaxSelfEmployedIncome objSelfEmployedIncome4;
        private clsPTaxSelfEmployedIncome objSelfEmployedIncome5;
        private clsPTaxSelfEmployedIncome objSelfEmployedIncome6;
        private clsPTaxSelfEmployedIncome objSelfEmployedIncome7;
        private clsPTaxSelfEmployedIncome objSelfEmployedIncome8;
    }
}
