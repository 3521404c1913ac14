/*
 * Runs a DevExpress Windows form for self-employed income in the tax year held in BriteRel, and
 * marks each section of the form with a status picture when that section holds data. The main
 * constructor builds eight empty income records, sets up buttons and last-year fields, and fills
 * the form through GetPrevYearData and GetData for trade 1. It then runs the CheckStatus methods,
 * and finally locks the form when the return's status forbids edits. Each section has a
 * current-year check that shows its marker when any of its fields is above zero. Most sections
 * also have a paired last-year check that reads that marker's Visible flag, so the current-year
 * check must always run first. CallCheckStatus reruns every check and lays out the body panels,
 * and CheckStatusFalse hides every marker those checks set.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Views.Grid;
using PT_BusinessLayer;


namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2011 : frm_Master
    {

        PT_WinDataLayer.PTaxSelfEmployedIncomeDBL objSelfEmployedIncomeDBL = new PT_WinDataLayer.PTaxSelfEmployedIncomeDBL();
        /// <summary>
        /// Number of the trade in use. The main constructor sets it back to 1 after
        /// LoadTradeDetails, which matches the 1 passed to GetData and GetPrevYearData.
        /// </summary>
        int intTradeNo = 1;

        /// <summary>
        /// Main constructor. The order of its steps matters: the status checks read the text boxes,
        /// so GetData must fill them first, and the status lock at the end must come last so that
        /// it overrides the earlier enabling of the extract button.
        /// </summary>
        public frmSelfEmployedIncome2011(frmPTaxDetails objPTaxDetails) : base()
        {

            //This call is required by the Windows Form Designer.
            InitializeComponent();
            // A marital status of 0 turns off both the self and spouse choices, and any other
            // value turns them on. The same test is made again further down to switch the spouse
            // fields.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
            {
                chk_incomeforself.Enabled = false;
                chk_incomeforspouse.Enabled = false;
            }
            else
            {
                chk_incomeforself.Enabled = true;
                chk_incomeforspouse.Enabled = true;
            }
            // Keeps the caller's details form for later use by the form.
            this.objPTaxDetails = objPTaxDetails;

            // Each record gets InitDatabaseField straight after it is created, so none of the
            // eight is used before it is initialised.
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

            // ISRapClient returns a count for the client, and the extract button is offered only
            // when that count is above zero. The status lock below can still turn the button off
            // again.
            intNoofRAPAccounts = RelateFunctions.ISRapClient(BriteRel.ClientID);
            if (intNoofRAPAccounts > 0)
            { btn_ExtractFromAccounts.Enabled = true; }
            else
            { btn_ExtractFromAccounts.Enabled = false; }
            // Trade details are loaded before the trade number is reset to 1, so the reads below
            // use the first trade.
            LoadTradeDetails();
            intTradeNo = 1;
            // The last-year fields are filled only when last-year details are switched on and a
            // previous tax year ID above zero exists. With the option on but no such ID, the
            // fields are enabled but not filled.
            if (BriteRel.LastYearDetails == true)
            {
                EnabledLastyearDetails();
                if (BriteRel.LastYrPTaxYearID > 0)
                {
                    GetPrevYearData(1);
                }
            }
            else
            {
                DisabledLastyearDetails();
            }
            // Current-year data is read after last-year data and before the status checks, because
            // those checks read the values it puts into the text boxes.
            GetData(1);
            // Each current-year check is followed by its last-year pair, because the pair acts
            // only while the current-year marker is hidden. Unlike CallCheckStatus, this sequence
            // does not rearrange the panels.
            CheckStatus1();
            CheckStatus2(); CheckStatus22();
            CheckStatus3(); CheckStatus33();
            CheckStatus4();
            CheckStatus5(); CheckStatus55();
            CheckStatus6();
            CheckStatus7(); CheckStatus77();
            CheckStatus8(); CheckStatus88();
            CheckStatus9(); CheckStatus99();
            CheckStatus10(); CheckStatus110();
            CheckStatus12(); CheckStatus122();
            CheckStatus13(); CheckStatus133();
            CheckStatus14();
            CheckStatus15(); CheckStatus150();
            CheckStatus17(); CheckStatus170();
            CheckStatus16(); CheckStatus160();
            CheckStatus18();
            // Same marital test as above. Here it switches the whole set of spouse fields rather
            // than just the two check boxes.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
            { SpouseDisabled(); }
            else
            { SpouseEnabled(); }
            CheckTheme();
            // Cleared after all loading and checks, so the form starts with the flag false
            // whatever those steps set it to.
            boolChange = false;

            // A submitted return, a received assessment or a checked-out record locks the buttons
            // panel and the current-year fields. The extract button is also turned off here, even
            // when ISRapClient enabled it above.
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
                pnl_Buttons.Enabled = false;
                DisabledCurrentYearDetails();
                btn_ExtractFromAccounts.Enabled = false;
            }


        }

        /// <summary>
        /// Hides every marker picture that the CheckStatus methods set, both the current-year and
        /// the last-year ones.
        /// </summary>
        public void CheckStatusFalse()
        {
            pic1.Visible = false;
            pic10.Visible = false;
            pic110.Visible = false;
            pic12.Visible = false;
            pic122.Visible = false;
            pic13.Visible = false;
            pic133.Visible = false;
            pic14.Visible = false;
            pic2.Visible = false;
            pic22.Visible = false;
            pic3.Visible = false;
            pic33.Visible = false;
            pic4.Visible = false;
            pic5.Visible = false;
            pic55.Visible = false;
            pic6.Visible = false;
            pic7.Visible = false;
            pic77.Visible = false;
            pic8.Visible = false;
            pic88.Visible = false;
            pic9.Visible = false;
            pic99.Visible = false;
            pic15.Visible = false;
            pic150.Visible = false;
            pic16.Visible = false;
            pic160.Visible = false;
            pic17.Visible = false;
            pic170.Visible = false;
            pic18.Visible = false;
        }
        /// <summary>
        /// Reruns the section checks in the same current-then-last-year order. Unlike
        /// CallCheckStatus, it leaves out CheckStatus18 and does not touch the panel layout.
        /// </summary>
        public void CheckStatusAsTrade()
        {
            CheckStatus1();
            CheckStatus2(); CheckStatus22();
            CheckStatus3(); CheckStatus33();
            CheckStatus4();
            CheckStatus5(); CheckStatus55();
            CheckStatus6();
            CheckStatus7(); CheckStatus77();
            CheckStatus8(); CheckStatus88();
            CheckStatus9(); CheckStatus99();
            CheckStatus10(); CheckStatus110();
            CheckStatus12(); CheckStatus122();
            CheckStatus13(); CheckStatus133();
            CheckStatus14();
            CheckStatus15(); CheckStatus150();
            CheckStatus16(); CheckStatus160();
            CheckStatus17(); CheckStatus170();
        }

        /// <summary>
        /// Lighter constructor. It skips the marital, account, last-year, status-marker and lock
        /// steps, creates only the first income record and reads trade 1.
        /// </summary>
        public frmSelfEmployedIncome2011() : base()
        {
            InitializeComponent();
            objSelfEmployedIncome1 = new clsPTaxSelfEmployedIncome();
            objSelfEmployedIncome1.InitDatabaseField();
            GetData(1);
        }

        #region "Check Status Functions"

        /// <summary>
        /// The trimmed description must be longer than one character, so a single letter such as
        /// "A" leaves pic1 hidden.
        /// </summary>
        private void CheckStatus1()
        {
            if ((medit_tradedes.Text.Trim().Length > 1))
            {
                pic1.Visible = true;
            }
            else
            {
                pic1.Visible = false;
            }
        }
        /// <summary>
        /// Shows pic2 if any of the profit, loss or profityear boxes is above zero, or if
        /// txt_balcharges_cy or txt_unusedcap_cy is above 1, so a value of exactly 1 in those two
        /// does not count. Showing pic2 also hides pic22, so the two markers are never shown
        /// together.
        /// </summary>
        private void CheckStatus2()
        {
            if ((SetDoubleValue(txt_adjustednetprofit_cy.Text.Trim()) > 0) || (SetDoubleValue(txt_adjustednetloss_cy.Text.Trim()) > 0) || (SetDoubleValue(txt_profityear_cy.Text.Trim()) > 0) || (SetDoubleValue(txt_balcharges_cy.Text.Trim()) > 1) || (SetDoubleValue(txt_unusedcap_cy.Text.Trim()) > 1))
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
        /// Runs only while pic2 is hidden. It tests the matching _ly boxes, each against zero, and
        /// if any is above zero it shows pic22 at pic2's position so both markers use one spot. It
        /// only ever shows pic22; hiding it is left to CheckStatus2 or CheckStatusFalse.
        /// </summary>
        private void CheckStatus22()
        {
            if (!pic2.Visible)
            {
                if ((SetDoubleValue(txt_adjustednetprofit_ly.Text.Trim()) > 0) || (SetDoubleValue(txt_adjustednetloss_ly.Text.Trim()) > 0) || (SetDoubleValue(txt_profityear_ly.Text.Trim()) > 0) || (SetDoubleValue(txt_balcharges_ly.Text.Trim()) > 0) || (SetDoubleValue(txt_unusedcap_ly.Text.Trim()) > 0))
                {
                    pic22.Visible = true;
                    pic22.Top = pic2.Top;
                    pic22.Left = pic2.Left;
                }
            }
        }

        /// <summary>
        /// A positive amount in any of the four _cy boxes, or a tick in chk_propertyincentive or
        /// chk_section657B_cy, shows pic3 and hides pic33. pic3 is hidden only when none of these
        /// holds.
        /// </summary>
        private void CheckStatus3()
        {
            if ((SetDoubleValue(txt_industrial_cy.Text.Trim()) > 0) || (SetDoubleValue(txt_farmnitrates_cy.Text.Trim()) > 0) || (SetDoubleValue(txt_other_cy.Text.Trim()) > 0) || (SetDoubleValue(txt_machinery_cy.Text.Trim()) > 0))
            {
                pic3.Visible = true;
                pic33.Visible = false;
            }
            else
                if (chk_propertyincentive.Checked || chk_section657B_cy.Checked)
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
        /// Last-year counterpart of CheckStatus3. It has no property-incentive test, so only the
        /// four _ly amounts or chk_section657B_ly can bring up pic33, placed on pic3's spot.
        /// </summary>
        private void CheckStatus33()
        {
            if (!pic3.Visible)
            {
                if ((SetDoubleValue(txt_industrial_ly.Text.Trim()) > 0) || (SetDoubleValue(txt_farmnitrates_ly.Text.Trim()) > 0) || (SetDoubleValue(txt_other_ly.Text.Trim()) > 0) || (SetDoubleValue(txt_machinery_ly.Text.Trim()) > 0))
                {
                    pic33.Visible = true;
                    pic33.Top = pic3.Top;
                    pic33.Left = pic3.Left;
                }
                else
                    if (chk_section657B_ly.Checked)
                    {
                        pic33.Visible = true;
                        pic33.Top = pic3.Top;
                        pic33.Left = pic3.Left;
                    }
            }
        }

        /// <summary>
        /// Has no last-year pair. A positive txt_profitsassessed or txt_adjustedprofits, or either
        /// of the changed-period or cessation ticks, shows pic4.
        /// </summary>
        private void CheckStatus4()
        {

            if ((SetDoubleValue(txt_profitsassessed.Text.Trim()) > 0) || (SetDoubleValue(txt_adjustedprofits.Text.Trim()) > 0))
            {
                pic4.Visible = true;
            }
            else
                if (chk_havechangedperiod.Checked || chk_cessationoftrade.Checked)
                {
                    pic4.Visible = true;
                }
                else
                {
                    pic4.Visible = false;
                }

        }

        /// <summary>
        /// Single-box section. A positive txt_pswt_cy shows pic5 and hides pic55.
        /// </summary>
        private void CheckStatus5()
        {
            if ((SetDoubleValue(txt_pswt_cy.Text.Trim()) > 0))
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
        /// Runs only while pic5 is hidden, and then shows pic55 on pic5's spot if txt_pswt_ly is
        /// above zero.
        /// </summary>
        private void CheckStatus55()
        {
            if (!pic5.Visible)
            {
                if ((SetDoubleValue(txt_pswt_ly.Text.Trim()) > 0))
                {
                    pic55.Visible = true;
                    pic55.Top = pic5.Top;
                    pic55.Left = pic5.Left;
                }
            }
        }

        /// <summary>
        /// pic6 is hidden first and then shown if any source of data is found. Either date text
        /// that is not blank is enough on its own.
        /// </summary>
        private void CheckStatus6()
        {

            pic6.Visible = false;
            if ((dt_accountsfrom.Text.Trim().Length > 0) || (dt_accountsto.Text.Trim().Length > 0))
            {
                pic6.Visible = true;
            }
            else
            {
                // With both dates blank, the accounts year and partnership PPSN texts are tested
                // after trailing '0' characters are removed. So "0" or "000" counts as empty,
                // while "2010" becomes "201" and still shows pic6.
                string strAccountsYear = cmb_accountsyear.Text.Trim();
                string strPartnerShipPPSN = txt_partnershipppsn.Text.Trim();
                strAccountsYear = strAccountsYear.TrimEnd(new char[] { '0' });
                strPartnerShipPPSN = strPartnerShipPPSN.TrimEnd(new char[] { '0' });
                if ((strAccountsYear.Length > 0) || (strPartnerShipPPSN.Length > 0))
                {
                    pic6.Visible = true;
                }
            }

        }
        /// <summary>
        /// A positive _cy figure in any of the three income boxes shows pic7 and hides pic77.
        /// </summary>
        private void CheckStatus7()
        {
            if ((SetDoubleValue(txt_sales_cy.Text.Trim()) > 0) || (SetDoubleValue(txt_govnreceipts_cy.Text.Trim()) > 0) || (SetDoubleValue(txt_otherincome_cy.Text.Trim()) > 0))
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
        /// Runs while pic7 is hidden, and shows pic77 on pic7's spot if any of the three _ly income
        /// boxes is above zero.
        /// </summary>
        private void CheckStatus77()
        {
            if (!pic7.Visible)
            {
                if ((SetDoubleValue(txt_sales_ly.Text.Trim()) > 0) || (SetDoubleValue(txt_govnreceipts_ly.Text.Trim()) > 0) || (SetDoubleValue(txt_otherincome_ly.Text.Trim()) > 0))
                {
                    pic77.Visible = true;
                    pic77.Top = pic7.Top;
                    pic77.Left = pic7.Left;
                }
            }
        }

        /// <summary>
        /// Either txt_purchases_cy or txt_tradeprofit_cy above zero shows pic8 and hides pic88.
        /// </summary>
        private void CheckStatus8()
        {
            if ((SetDoubleValue(txt_purchases_cy.Text.Trim()) > 0) || (SetDoubleValue(txt_tradeprofit_cy.Text.Trim()) > 0))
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
        /// Runs while pic8 is hidden, and places pic88 on pic8's spot when either _ly box is above
        /// zero.
        /// </summary>
        private void CheckStatus88()
        {
            if (!pic8.Visible)
            {
                if ((SetDoubleValue(txt_purchases_ly.Text.Trim()) > 0) || (SetDoubleValue(txt_tradeprofit_ly.Text.Trim()) > 0))
                {
                    pic88.Visible = true;
                    pic88.Top = pic8.Top;
                    pic88.Left = pic8.Left;
                }
            }
        }

        /// <summary>
        /// Any of the nine _cy expense boxes above zero shows pic9. The provisionbaddebts and
        /// provisionbaddebtsneg boxes are tested separately, each against zero.
        /// </summary>
        private void CheckStatus9()
        {
            if ((SetDoubleValue(txt_staffcosts_cy.Text.Trim()) > 0) || (SetDoubleValue(txt_subcontractors_cy.Text.Trim()) > 0) || (SetDoubleValue(txt_consproffees_cy.Text.Trim()) > 0) || (SetDoubleValue(txt_motortravelsubsist_cy.Text.Trim()) > 0) || (SetDoubleValue(txt_repairsrenewals_cy.Text.Trim()) > 0) || (SetDoubleValue(txt_depreciation_cy.Text.Trim()) > 0) || (SetDoubleValue(txt_provisionbaddebts_cy.Text.Trim()) > 0) || (SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.Trim()) > 0) || (SetDoubleValue(txt_expensesother_cy.Text.Trim()) > 0))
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
        /// Last-year counterpart of CheckStatus9, testing the same nine boxes with the _ly suffix
        /// while pic9 is hidden.
        /// </summary>
        private void CheckStatus99()
        {
            if (!pic9.Visible)
            {
                if ((SetDoubleValue(txt_staffcosts_ly.Text.Trim()) > 0) || (SetDoubleValue(txt_subcontractors_ly.Text.Trim()) > 0) || (SetDoubleValue(txt_consproffees_ly.Text.Trim()) > 0) || (SetDoubleValue(txt_motortravelsubsist_ly.Text.Trim()) > 0) || (SetDoubleValue(txt_repairsrenewals_ly.Text.Trim()) > 0) || (SetDoubleValue(txt_depreciation_ly.Text.Trim()) > 0) || (SetDoubleValue(txt_provisionbaddebts_ly.Text.Trim()) > 0) || (SetDoubleValue(txt_provisionbaddebtsneg_ly.Text.Trim()) > 0) || (SetDoubleValue(txt_expensesother_ly.Text.Trim()) > 0))
                {
                    pic99.Visible = true;
                    pic99.Top = pic9.Top;
                    pic99.Left = pic9.Left;
                }
            }
        }
        /// <summary>
        /// Any of the fourteen _cy balance boxes above zero shows pic10 and hides pic110. Paired
        /// debit and credit boxes, and the neg boxes, each count on their own.
        /// </summary>
        private void CheckStatus10()
        {
            if ((SetDoubleValue(txt_capitalintroduced_cy.Text.Trim()) > 0) || (SetDoubleValue(txt_drawings_cy.Text.Trim()) > 0) || (SetDoubleValue(txt_closingbalance_cy.Text.Trim()) > 0) || (SetDoubleValue(txt_closingbalanceneg_cy.Text.Trim()) > 0) || (SetDoubleValue(txt_stock_cy.Text.Trim()) > 0) || (SetDoubleValue(txt_debtors_cy.Text.Trim()) > 0) || (SetDoubleValue(txt_bankdebit_cy.Text.Trim()) > 0) || (SetDoubleValue(txt_bankcredit_cy.Text.Trim()) > 0) || (SetDoubleValue(txt_clientaccbalancedebit_cy.Text.Trim()) > 0) || (SetDoubleValue(txt_clientaccbalancecredit_cy.Text.Trim()) > 0) || (SetDoubleValue(txt_creditorsaccruals_cy.Text.Trim()) > 0) || (SetDoubleValue(txt_taxcreditors_cy.Text.Trim()) > 0) || (SetDoubleValue(txt_assets_cy.Text.Trim()) > 0) || (SetDoubleValue(txt_assetsneg_cy.Text.Trim()) > 0))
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
        /// Runs while pic10 is hidden, and shows pic110 on pic10's spot if any of the fourteen
        /// matching _ly boxes is above zero.
        /// </summary>
        private void CheckStatus110()
        {
            if (!pic10.Visible)
            {
                if ((SetDoubleValue(txt_capitalintroduced_ly.Text.Trim()) > 0) || (SetDoubleValue(txt_drawings_ly.Text.Trim()) > 0) || (SetDoubleValue(txt_closingbalance_ly.Text.Trim()) > 0) || (SetDoubleValue(txt_closingbalanceneg_ly.Text.Trim()) > 0) || (SetDoubleValue(txt_stock_ly.Text.Trim()) > 0) || (SetDoubleValue(txt_debtors_ly.Text.Trim()) > 0) || (SetDoubleValue(txt_bankdebit_ly.Text.Trim()) > 0) || (SetDoubleValue(txt_bankcredit_ly.Text.Trim()) > 0) || (SetDoubleValue(txt_clientaccbalancedebit_ly.Text.Trim()) > 0) || (SetDoubleValue(txt_clientaccbalancecredit_ly.Text.Trim()) > 0) || (SetDoubleValue(txt_creditorsaccruals_ly.Text.Trim()) > 0) || (SetDoubleValue(txt_taxcreditors_ly.Text.Trim()) > 0) || (SetDoubleValue(txt_assets_ly.Text.Trim()) > 0) || (SetDoubleValue(txt_assetsneg_ly.Text.Trim()) > 0))
                {
                    pic110.Visible = true;
                    pic110.Top = pic10.Top;
                    pic110.Left = pic10.Left;
                }
            }
        }


        /// <summary>
        /// Either txt_profit_cy or txt_loss_cy above zero shows pic12 and hides pic122.
        /// </summary>
        private void CheckStatus12()
        {
            if ((SetDoubleValue(txt_profit_cy.Text.Trim()) > 0) || (SetDoubleValue(txt_loss_cy.Text.Trim()) > 0))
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
        /// Runs while pic12 is hidden, and places pic122 on pic12's spot when either _ly box is
        /// above zero.
        /// </summary>
        private void CheckStatus122()
        {
            if (!pic12.Visible)
            {
                if ((SetDoubleValue(txt_profit_ly.Text.Trim()) > 0) || (SetDoubleValue(txt_loss_ly.Text.Trim()) > 0))
                {
                    pic122.Visible = true;
                    pic122.Top = pic12.Top;
                    pic122.Left = pic12.Left;
                }
            }
        }


        /// <summary>
        /// Any of the five _cy boxes above zero, including both the gains and loss on sale boxes,
        /// shows pic13 and hides pic133.
        /// </summary>
        private void CheckStatus13()
        {
            if ((SetDoubleValue(txt_motorexpenseless250_cy.Text.Trim()) > 0) || (SetDoubleValue(txt_donation_cy.Text.Trim()) > 0) || (SetDoubleValue(txt_lightheatphoneless250_cy.Text.Trim()) > 0) || (SetDoubleValue(txt_gainssaleassets_cy.Text.Trim()) > 0) || (SetDoubleValue(txt_losssaleassets_cy.Text.Trim()) > 0))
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
        /// Runs while pic13 is hidden, and shows pic133 on pic13's spot if any of the five _ly
        /// boxes is above zero.
        /// </summary>
        private void CheckStatus133()
        {
            if (!pic13.Visible)
            {
                if ((SetDoubleValue(txt_motorexpenseless250_ly.Text.Trim()) > 0) || (SetDoubleValue(txt_donation_ly.Text.Trim()) > 0) || (SetDoubleValue(txt_lightheatphoneless250_ly.Text.Trim()) > 0) || (SetDoubleValue(txt_gainssaleassets_ly.Text.Trim()) > 0) || (SetDoubleValue(txt_losssaleassets_ly.Text.Trim()) > 0))
                {
                    pic133.Visible = true;
                    pic133.Top = pic13.Top;
                    pic133.Left = pic13.Left;
                }
            }
        }

        /// <summary>
        /// Uses the same rule as CheckStatus1: the trimmed note needs more than one character. It
        /// has no last-year pair.
        /// </summary>
        private void CheckStatus14()
        {

            if ((medit_additionalnotetext.Text.Trim().Length > 1))
            {
                pic14.Visible = true;
            }
            else
            {
                pic14.Visible = false;
            }
        }

        /// <summary>
        /// Any of the three _cy loss boxes above zero shows pic15 and hides pic150.
        /// </summary>
        private void CheckStatus15()
        {
            if ((SetDoubleValue(txt_addunused_cy.Text.Trim()) > 0) || (SetDoubleValue(txt_totalloss_cy.Text.Trim()) > 0) || (SetDoubleValue(txt_currentloss_cy.Text.Trim()) > 0))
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
        /// Runs while pic15 is hidden, and shows pic150 on pic15's spot if any of the three _ly
        /// boxes is above zero.
        /// </summary>
        private void CheckStatus150()
        {
            if (!pic15.Visible)
            {
                if ((SetDoubleValue(txt_addunused_ly.Text.Trim()) > 0) || (SetDoubleValue(txt_totalloss_ly.Text.Trim()) > 0) || (SetDoubleValue(txt_currentloss_ly.Text.Trim()) > 0))
                {
                    pic150.Visible = true;
                    pic150.Top = pic15.Top;
                    pic150.Left = pic15.Left;
                }
            }
        }

        /// <summary>
        /// Any of the three _cy boxes above zero shows pic16 and hides pic160.
        /// </summary>
        private void CheckStatus16()
        {
            if ((SetDoubleValue(txt_taxcredloss_cy.Text.Trim()) > 0) || (SetDoubleValue(txt_taxpayloss_cy.Text.Trim()) > 0) || (SetDoubleValue(txt_priorloss_cy.Text.Trim()) > 0))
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
        /// Runs only while pic16 is hidden, and shows pic160 when any of the three _ly boxes is
        /// above zero.
        /// </summary>
        private void CheckStatus160()
        {
            if (!pic16.Visible)
            {
                if ((SetDoubleValue(txt_taxcredloss_ly.Text.Trim()) > 0) || (SetDoubleValue(txt_taxpayloss_ly.Text.Trim()) > 0) || (SetDoubleValue(txt_priorloss_ly.Text.Trim()) > 0))
                {
                    pic160.Visible = true;
                    pic160.Top = pic15.Top;
                    pic160.Left = pic15.Left;
                }
            }
        }

        /// <summary>
        /// Driven only by the tick in chk_section657B_cy, which also counts towards pic3 in
        /// CheckStatus3.
        /// </summary>
        private void CheckStatus17()
        {
            if (chk_section657B_cy.Checked)
            {
                pic17.Visible = true;
                pic170.Visible = false;
            }
            else
            {
                pic17.Visible = false;
            }
        }
        /// <summary>
        /// While pic17 is hidden, a tick in chk_section657B_ly shows pic170.
        /// </summary>
        private void CheckStatus170()
        {
            if (!pic17.Visible)
            {
                if (chk_section657B_ly.Checked)
                {
                    pic170.Visible = true;
                    pic170.Top = pic16.Top;
                    pic170.Left = pic16.Left;
                }
            }
        }

        /// <summary>
        /// Single-box section with no last-year pair. It shows pic18 when txt_rezoninggains is
        /// above zero.
        /// </summary>
        private void CheckStatus18()
        {

            if ((SetDoubleValue(txt_rezoninggains.Text.Trim()) > 0))
            {
                pic18.Visible = true;
            }
            else
            {
                pic18.Visible = false;
            }

        }

        /// <summary>
        /// Full refresh: runs every check, including CheckStatus18, then stacks the panels.
        /// </summary>
        public void CallCheckStatus()
        {
            CheckStatus1();
            CheckStatus2(); CheckStatus22();
            CheckStatus3(); CheckStatus33();
            CheckStatus4();
            CheckStatus5(); CheckStatus55();
            CheckStatus6();
            CheckStatus7(); CheckStatus77();
            CheckStatus8(); CheckStatus88();
            CheckStatus9(); CheckStatus99();
            CheckStatus10(); CheckStatus110();
            CheckStatus12(); CheckStatus122();
            CheckStatus13(); CheckStatus133();
            CheckStatus14();
            CheckStatus15(); CheckStatus150();
            CheckStatus16(); CheckStatus160();
            CheckStatus17(); CheckStatus170();
            CheckStatus18();

            // Panels are placed top to bottom with 5-pixel gaps. For example, with pnl_TradeBrowse
            // 400 wide and 300 high and pnl_Link 40 high, pnl_Body is 415 wide, pnl_Link's top is
            // 18+300+5=323 and pnl_Body's height is 323+40+5=368.
            pnl_Body.Width = pnl_TradeBrowse.Width + 15;
            pnl_TradeBrowse.Top = 18;
            pnl_Link.Top = pnl_TradeBrowse.Top + pnl_TradeBrowse.Height + 5;
            pnl_Body.Height = pnl_Link.Top + pnl_Link.Height + 5;

        }

        #endregion "Check Status Functions" 

        /// <summary>
        /// Eight income records, each created and initialised with InitDatabaseField by the main
        /// constructor. The parameterless constructor creates only the first.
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
