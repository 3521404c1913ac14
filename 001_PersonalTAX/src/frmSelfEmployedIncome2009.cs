/*
 * Drives a self-employed income form. The constructors set up eight record objects, read client
 * status through RelateFunctions and BriteRel, load trade details and data for trade number 1
 * (plus previous-year data when enabled), and then refresh a set of indicator pictures. Most
 * indicators come in pairs. The current-year check shows its picture when any of its inputs holds
 * a positive amount, a long enough text or a ticked box; the last-year partner shows a second
 * picture in the same spot only if the first stayed hidden. Because of that dependency, each
 * current-year check must run before its partner, and CallCheckStatus repeats the checks before
 * stacking the body panels.
 */
#region

using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PT_BusinessLayer;
using PT_WinDataLayer;

#endregion

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2009 : frm_Master
    {
        private PTaxSelfEmployedIncomeDBL objSelfEmployedIncomeDBL = new PTaxSelfEmployedIncomeDBL();
        /// <summary>
        /// Number of the trade in view; starts at 1, matching the GetData(1) and GetPrevYearData(1)
        /// calls made during construction.
        /// </summary>
        private int intTradeNo = 1;

        /// <summary>
        /// Main constructor: keeps the parent details form, prepares all eight records, then loads
        /// and displays data. Order matters here: data is loaded before the CheckStatus calls read
        /// the controls, and the read-only lock at the end runs last so it overrides the
        /// extract-button state set earlier.
        /// </summary>
        public frmSelfEmployedIncome2009(frmPTaxDetails objPTaxDetails)
        {
            InitializeComponent();
            // A marital status of 0 disables both the self and spouse income checkboxes, and any
            // other value enables them. The same query is repeated further down to choose between
            // SpouseDisabled and SpouseEnabled.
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
            this.objPTaxDetails = objPTaxDetails;
            // Each of the eight records is created and has InitDatabaseField called on it, so all
            // of them exist and are initialised before LoadTradeDetails and GetData run.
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

            // ISRapClient returns a count for the client, and the extract-from-accounts button is
            // enabled only when it is above zero: 0 disables it, 2 enables it. A locked return
            // disables it again at the end of the constructor.
            intNoofRAPAccounts = RelateFunctions.ISRapClient(BriteRel.ClientID);

            if (intNoofRAPAccounts > 0)
            {
                btn_ExtractFromAccounts.Enabled = true;
            }
            else
            {
                btn_ExtractFromAccounts.Enabled = false;
            }
            // Trade details are loaded first, then intTradeNo is set to 1 so the field agrees with
            // the trade 1 data loaded below.
            LoadTradeDetails();
            intTradeNo = 1;

            // Previous-year controls are enabled only when BriteRel.LastYearDetails is set.
            // Previous-year figures are fetched only when LastYrPTaxYearID is also positive; with
            // the flag set but an ID of 0, the controls are enabled but GetPrevYearData is not
            // called.
            if (BriteRel.LastYearDetails)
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
            // Current-year data for trade 1 is loaded after the previous-year data and before the
            // status checks, because each check reads the text and checkbox values on the form.
            GetData(1);
            // Each current-year check precedes its last-year partner (2 then 22, 3 then 33, and so
            // on), because the partner acts only while the current-year picture is hidden. Here
            // 17/170 run before 16/160, unlike in CheckStatusAsTrade and CallCheckStatus; neither
            // pair reads the other's visibility, so the shown pictures come out the same.
            CheckStatus1();
            CheckStatus2();
            CheckStatus22();
            CheckStatus3();
            CheckStatus33();
            CheckStatus4();
            CheckStatus5();
            CheckStatus55();
            CheckStatus6();
            CheckStatus7();
            CheckStatus77();
            CheckStatus8();
            CheckStatus88();
            CheckStatus9();
            CheckStatus99();
            CheckStatus10();
            CheckStatus110();
            CheckStatus12();
            CheckStatus122();
            CheckStatus13();
            CheckStatus133();
            CheckStatus14();
            CheckStatus15();
            CheckStatus150();
            CheckStatus17();
            CheckStatus170();
            CheckStatus16();
            CheckStatus160();

            // Second marital-status query: 0 calls SpouseDisabled, any other value calls
            // SpouseEnabled.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
            {
                SpouseDisabled();
            }
            else
            {
                SpouseEnabled();
            }
            CheckTheme();
            // boolChange is cleared after all loading and indicator work, so the form starts with
            // no pending change, whatever the earlier steps set it to.
            boolChange = false;
            // A return whose Status is Submitted or Assessment Received, or whose CheckOutStatus
            // is Yes, is made read-only: the button panel, the current-year inputs and the extract
            // button are disabled. The string comparisons are exact and case-sensitive.
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
                pnl_Buttons.Enabled = false; 
                DisabledCurrentYearDetails();
                btn_ExtractFromAccounts.Enabled = false;
            }
        }

        /// <summary>
        /// Hides all 28 indicator pictures at once. No check hides a last-year picture when neither
        /// year has data, so this is the way to clear every indicator regardless of its earlier
        /// state.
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
        }

        /// <summary>
        /// Re-runs every indicator check in the same pairwise order as CallCheckStatus but leaves
        /// the panel layout alone. It does not clear pictures first, so a last-year picture shown
        /// earlier stays shown unless its current-year check hides it.
        /// </summary>
        public void CheckStatusAsTrade()
        {
            CheckStatus1();
            CheckStatus2();
            CheckStatus22();
            CheckStatus3();
            CheckStatus33();
            CheckStatus4();
            CheckStatus5();
            CheckStatus55();
            CheckStatus6();
            CheckStatus7();
            CheckStatus77();
            CheckStatus8();
            CheckStatus88();
            CheckStatus9();
            CheckStatus99();
            CheckStatus10();
            CheckStatus110();
            CheckStatus12();
            CheckStatus122();
            CheckStatus13();
            CheckStatus133();
            CheckStatus14();
            CheckStatus15();
            CheckStatus150();
            CheckStatus16();
            CheckStatus160();
            CheckStatus17();
            CheckStatus170();
        }

        /// <summary>
        /// Parameterless constructor: creates and initialises only objSelfEmployedIncome1, leaving
        /// the other seven record fields null and objPTaxDetails unset. It loads trade 1 without
        /// the status checks, spouse handling, theme or read-only lock of the main constructor.
        /// </summary>
        public frmSelfEmployedIncome2009()
        {
            InitializeComponent();
            objSelfEmployedIncome1 = new clsPTaxSelfEmployedIncome();
            objSelfEmployedIncome1.InitDatabaseField();
            GetData(1);
        }

        /// <summary>
        /// Shows pic1 when the trimmed trade description has more than one character: "A" leaves it
        /// hidden, "AB" shows it.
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
        /// Any listed current-year adjustment field that SetDoubleValue turns into a value above
        /// its threshold shows pic2 and hides pic22, so the current-year mark takes precedence over
        /// the last-year one.
        /// </summary>
        private void CheckStatus2()
        {
            if (SetDoubleValue(txt_adjustednetprofit_cy.Text.Trim()) > 0 || SetDoubleValue(txt_adjustednetloss_cy.Text.Trim()) > 0
                || SetDoubleValue(txt_profityear_cy.Text.Trim()) > 0 || SetDoubleValue(txt_balcharges_cy.Text.Trim()) > 1 || SetDoubleValue(txt_unusedcap_cy.Text.Trim()) > 1 || SetDoubleValue(txt_doublerentded_cy.Text.Trim()) > 1)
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
        /// Runs only while pic2 is hidden. Any positive last-year value shows pic22 and moves it
        /// onto pic2's position, so both marks share one spot. With no last-year values it does
        /// nothing, and pic22 keeps whatever visibility it had.
        /// </summary>
        private void CheckStatus22()
        {
            if (!pic2.Visible)
            {
                if (SetDoubleValue(txt_adjustednetprofit_ly.Text.Trim()) > 0 || SetDoubleValue(txt_adjustednetloss_ly.Text.Trim()) > 0
                || SetDoubleValue(txt_profityear_ly.Text.Trim()) > 0 || SetDoubleValue(txt_balcharges_ly.Text.Trim()) > 0 || SetDoubleValue(txt_unusedcap_ly.Text.Trim()) > 0)
                {
                    pic22.Visible = true;
                    pic22.Top = pic2.Top;
                    pic22.Left = pic2.Left;
                }
            }
        }

        /// <summary>
        /// Shows pic3 when any capital-allowance or loss amount is positive, or when the
        /// property-incentive box or the current-year 657B box is ticked. Some inputs feed other
        /// checks too: addunused and currentloss also drive pic15, priorloss drives pic16, and the
        /// 657B box drives pic17, so one entry can light two indicators.
        /// </summary>
        private void CheckStatus3()
        {
            if (SetDoubleValue(txt_machinery_cy.Text.Trim()) > 0 || SetDoubleValue(txt_industrial_cy.Text.Trim()) > 0 || SetDoubleValue(txt_other_cy.Text.Trim()) > 0
                || SetDoubleValue(txt_addunused_cy.Text.Trim()) > 0 || SetDoubleValue(txt_priorloss_cy.Text.Trim()) > 0 || SetDoubleValue(txt_currentloss_cy.Text.Trim()) > 0)
            {
                pic3.Visible = true;
                pic33.Visible = false;
            }
            else if (chk_propertyincentive.Checked || chk_section657B_cy.Checked)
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
        /// While pic3 is hidden, a positive value in any of the six last-year amounts, or a ticked
        /// last-year 657B box, shows pic33 at pic3's position.
        /// </summary>
        private void CheckStatus33()
        {
            if (!pic3.Visible)
            {
                if (SetDoubleValue(txt_machinery_ly.Text.Trim()) > 0 || SetDoubleValue(txt_industrial_ly.Text.Trim()) > 0 || SetDoubleValue(txt_other_ly.Text.Trim()) > 0
                || SetDoubleValue(txt_addunused_ly.Text.Trim()) > 0 || SetDoubleValue(txt_priorloss_ly.Text.Trim()) > 0 || SetDoubleValue(txt_currentloss_ly.Text.Trim()) > 0)
                {
                    pic33.Visible = true;
                    pic33.Top = pic3.Top;
                    pic33.Left = pic3.Left;
                }
                else if (chk_section657B_ly.Checked)
                {
                    pic33.Visible = true;
                    pic33.Top = pic3.Top;
                    pic33.Left = pic3.Left;
                }
            }
        }

        /// <summary>
        /// Single indicator with no last-year partner: profits assessed or adjusted profits above
        /// zero, or a ticked changed-period or cessation box, shows pic4; otherwise it is hidden.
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
        /// A positive txt_pswt_cy amount shows pic5 and hides pic55; CheckStatus55 looks at the
        /// last-year amount only when pic5 is hidden.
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

        private void CheckStatus55()
        {
            if (!pic5.Visible)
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
        /// pic6 is hidden first, so every path ends in a definite state. Any text in either date
        /// field shows it; otherwise the accounts-year and partnership entries count only if
        /// something remains after trailing zeros are stripped.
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
                string account = cmb_accountsyear.Text.Trim();
                string utr = txt_partnershipppsn.Text.Trim();
                // Stripping trailing zeros makes all-zero entries count as blank: "0" and "000"
                // become empty and leave pic6 hidden, while "2010" becomes "201" and still shows
                // it.
                account = account.TrimEnd('0');
                utr = utr.TrimEnd('0');
                if (account.Length > 0 || utr.Length > 0)
                {
                    pic6.Visible = true;
                }
            }
        }

        /// <summary>
        /// Positive sales, receipts or other income in the current year shows pic7 and hides pic77.
        /// </summary>
        private void CheckStatus7()
        {
            if (SetDoubleValue(txt_sales_cy.Text.Trim()) > 0 || SetDoubleValue(txt_govnreceipts_cy.Text.Trim()) > 0 || SetDoubleValue(txt_otherincome_cy.Text.Trim()) > 0)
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
        /// Same fallback pattern as CheckStatus22, using the three last-year income fields and
        /// placing pic77 on pic7.
        /// </summary>
        private void CheckStatus77()
        {
            if (!pic7.Visible)
            {
                if (SetDoubleValue(txt_sales_ly.Text.Trim()) > 0 || SetDoubleValue(txt_govnreceipts_ly.Text.Trim()) > 0 || SetDoubleValue(txt_otherincome_ly.Text.Trim()) > 0)
                {
                    pic77.Visible = true;
                    pic77.Top = pic7.Top;
                    pic77.Left = pic7.Left;
                }
            }
        }

        /// <summary>
        /// Current-year purchases or trade profit above zero shows pic8 and hides pic88.
        /// </summary>
        private void CheckStatus8()
        {
            if (SetDoubleValue(txt_purchases_cy.Text.Trim()) > 0 || SetDoubleValue(txt_tradeprofit_cy.Text.Trim()) > 0)
            {
                pic8.Visible = true;
                pic88.Visible = false;
            }
            else
            {
                pic8.Visible = false;
            }
        }

        private void CheckStatus88()
        {
            if (!pic8.Visible)
            {
                if (SetDoubleValue(txt_purchases_ly.Text.Trim()) > 0 || SetDoubleValue(txt_tradeprofit_ly.Text.Trim()) > 0)
                {
                    pic88.Visible = true;
                    pic88.Top = pic8.Top;
                    pic88.Left = pic8.Left;
                }
            }
        }

        /// <summary>
        /// Expense indicator over nine current-year fields. The negative-provision field is tested
        /// with &gt; 0 like the others, so it counts only when SetDoubleValue returns a positive
        /// number for it.
        /// </summary>
        private void CheckStatus9()
        {
            if (SetDoubleValue(txt_staffcosts_cy.Text.Trim()) > 0 || SetDoubleValue(txt_subcontractors_cy.Text.Trim()) > 0 || SetDoubleValue(txt_consproffees_cy.Text.Trim()) > 0
                || SetDoubleValue(txt_motortravelsubsist_cy.Text.Trim()) > 0 || SetDoubleValue(txt_repairsrenewals_cy.Text.Trim()) > 0
                || SetDoubleValue(txt_depreciation_cy.Text.Trim()) > 0 || SetDoubleValue(txt_provisionbaddebts_cy.Text.Trim()) > 0 || SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.Trim()) > 0 || SetDoubleValue(txt_expensesother_cy.Text.Trim()) > 0)
            {
                pic9.Visible = true;
                pic99.Visible = false;
            }
            else
            {
                pic9.Visible = false;
            }
        }

        private void CheckStatus99()
        {
            if (!pic9.Visible)
            {
                if (SetDoubleValue(txt_staffcosts_ly.Text.Trim()) > 0 || SetDoubleValue(txt_subcontractors_ly.Text.Trim()) > 0 || SetDoubleValue(txt_consproffees_ly.Text.Trim()) > 0
                    || SetDoubleValue(txt_motortravelsubsist_ly.Text.Trim()) > 0 || SetDoubleValue(txt_repairsrenewals_ly.Text.Trim()) > 0
                    || SetDoubleValue(txt_depreciation_ly.Text.Trim()) > 0 || SetDoubleValue(txt_provisionbaddebts_ly.Text.Trim()) > 0 || SetDoubleValue(txt_provisionbaddebtsneg_ly.Text.Trim()) > 0 || SetDoubleValue(txt_expensesother_ly.Text.Trim()) > 0)
                {
                    pic99.Visible = true;
                    pic99.Top = pic9.Top;
                    pic99.Left = pic9.Left;
                }
            }
        }

        /// <summary>
        /// Balance-sheet indicator over fourteen current-year fields, including paired debit/credit
        /// and positive/negative entries; any one positive value shows pic10 and hides pic110.
        /// </summary>
        private void CheckStatus10()
        {
            if (SetDoubleValue(txt_capitalintroduced_cy.Text.Trim()) > 0 || SetDoubleValue(txt_drawings_cy.Text.Trim()) > 0
                || SetDoubleValue(txt_closingbalance_cy.Text.Trim()) > 0 || SetDoubleValue(txt_closingbalanceneg_cy.Text.Trim()) > 0
                || SetDoubleValue(txt_stock_cy.Text.Trim()) > 0 || SetDoubleValue(txt_debtors_cy.Text.Trim()) > 0 || SetDoubleValue(txt_bankdebit_cy.Text.Trim()) > 0
                || SetDoubleValue(txt_bankcredit_cy.Text.Trim()) > 0 || SetDoubleValue(txt_clientaccbalancedebit_cy.Text.Trim()) > 0 || SetDoubleValue(txt_clientaccbalancecredit_cy.Text.Trim()) > 0
                || SetDoubleValue(txt_creditorsaccruals_cy.Text.Trim()) > 0 || SetDoubleValue(txt_taxcreditors_cy.Text.Trim()) > 0
                || SetDoubleValue(txt_assets_cy.Text.Trim()) > 0 || SetDoubleValue(txt_assetsneg_cy.Text.Trim()) > 0)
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
        /// Tests the same fourteen fields with the _ly suffix, and only while pic10 is hidden.
        /// </summary>
        private void CheckStatus110()
        {
            if (!pic10.Visible)
            {
                if (SetDoubleValue(txt_capitalintroduced_ly.Text.Trim()) > 0 || SetDoubleValue(txt_drawings_ly.Text.Trim()) > 0
                    || SetDoubleValue(txt_closingbalance_ly.Text.Trim()) > 0 || SetDoubleValue(txt_closingbalanceneg_ly.Text.Trim()) > 0
                    || SetDoubleValue(txt_stock_ly.Text.Trim()) > 0 || SetDoubleValue(txt_debtors_ly.Text.Trim()) > 0 || SetDoubleValue(txt_bankdebit_ly.Text.Trim()) > 0
                    || SetDoubleValue(txt_bankcredit_ly.Text.Trim()) > 0 || SetDoubleValue(txt_clientaccbalancedebit_ly.Text.Trim()) > 0 || SetDoubleValue(txt_clientaccbalancecredit_ly.Text.Trim()) > 0
                    || SetDoubleValue(txt_creditorsaccruals_ly.Text.Trim()) > 0 || SetDoubleValue(txt_taxcreditors_ly.Text.Trim()) > 0
                    || SetDoubleValue(txt_assets_ly.Text.Trim()) > 0 || SetDoubleValue(txt_assetsneg_ly.Text.Trim()) > 0)
                {
                    pic110.Visible = true;
                    pic110.Top = pic10.Top;
                    pic110.Left = pic10.Left;
                }
            }
        }

        /// <summary>
        /// Profit or loss above zero shows pic12 and hides pic122; with both at zero or below,
        /// pic12 is hidden.
        /// </summary>
        private void CheckStatus12()
        {
            if (SetDoubleValue(txt_profit_cy.Text.Trim()) > 0 || SetDoubleValue(txt_loss_cy.Text.Trim()) > 0)
            {
                pic12.Visible = true;
                pic122.Visible = false;
            }
            else
            {
                pic12.Visible = false;
            }
        }

        private void CheckStatus122()
        {
            if (!pic12.Visible)
            {
                if (SetDoubleValue(txt_profit_ly.Text.Trim()) > 0 || SetDoubleValue(txt_loss_ly.Text.Trim()) > 0)
                {
                    pic122.Visible = true;
                    pic122.Top = pic12.Top;
                    pic122.Left = pic12.Left;
                }
            }
        }

        /// <summary>
        /// Adjustment indicator over five current-year fields; any positive one shows pic13 and
        /// hides pic133.
        /// </summary>
        private void CheckStatus13()
        {
            if (SetDoubleValue(txt_motorexpenseless250_cy.Text.Trim()) > 0 || SetDoubleValue(txt_donation_cy.Text.Trim()) > 0
                || SetDoubleValue(txt_lightheatphoneless250_cy.Text.Trim()) > 0 || SetDoubleValue(txt_gainssaleassets_cy.Text.Trim()) > 0
                || SetDoubleValue(txt_losssaleassets_cy.Text.Trim()) > 0)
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
            if (!pic13.Visible)
            {
                if (SetDoubleValue(txt_motorexpenseless250_ly.Text.Trim()) > 0 || SetDoubleValue(txt_donation_ly.Text.Trim()) > 0
                || SetDoubleValue(txt_lightheatphoneless250_ly.Text.Trim()) > 0 || SetDoubleValue(txt_gainssaleassets_ly.Text.Trim()) > 0
                || SetDoubleValue(txt_losssaleassets_ly.Text.Trim()) > 0)
                {
                    pic133.Visible = true;
                    pic133.Top = pic13.Top;
                    pic133.Left = pic13.Left;
                }
             
            }
        }

        /// <summary>
        /// Like CheckStatus1, the additional-note text must be longer than one character after
        /// trimming to show pic14.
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
        /// Shares txt_addunused_cy and txt_currentloss_cy with CheckStatus3, so a positive value in
        /// either shows both pic3 and pic15.
        /// </summary>
        private void CheckStatus15()
        {
            if (SetDoubleValue(txt_addunused_cy.Text.Trim()) > 0 || SetDoubleValue(txt_totalloss_cy.Text.Trim()) > 0
                || SetDoubleValue(txt_currentloss_cy.Text.Trim()) > 0)
            {
                pic15.Visible = true;
                pic150.Visible = false;
            }
            else
            {
                pic15.Visible = false;
            }
        }

        private void CheckStatus150()
        {
            if (!pic15.Visible)
            {
                if (SetDoubleValue(txt_addunused_ly.Text.Trim()) > 0 || SetDoubleValue(txt_totalloss_ly.Text.Trim()) > 0
                    || SetDoubleValue(txt_currentloss_ly.Text.Trim()) > 0)
                {
                    pic150.Visible = true;
                    pic150.Top = pic15.Top;
                    pic150.Left = pic15.Left;
                }
            }
        }

        /// <summary>
        /// Shares txt_priorloss_cy with CheckStatus3, so a positive prior loss shows both pic3 and
        /// pic16.
        /// </summary>
        private void CheckStatus16()
        {
            if (SetDoubleValue(txt_taxcredloss_cy.Text.Trim()) > 0 || SetDoubleValue(txt_taxpayloss_cy.Text.Trim()) > 0
                || SetDoubleValue(txt_priorloss_cy.Text.Trim()) > 0)
            {
                pic16.Visible = true;
                pic160.Visible = false;
            }
            else
            {
                pic16.Visible = false;
            }
        }

        private void CheckStatus160()
        {
            if (!pic16.Visible)
            {
                if (SetDoubleValue(txt_taxcredloss_ly.Text.Trim()) > 0 || SetDoubleValue(txt_taxpayloss_ly.Text.Trim()) > 0
                    || SetDoubleValue(txt_priorloss_ly.Text.Trim()) > 0)
                {
                    pic160.Visible = true;
                    pic160.Top = pic15.Top;
                    pic160.Left = pic15.Left;
                }
            }
        }

        /// <summary>
        /// Driven only by the current-year 657B box, which also feeds CheckStatus3; ticking it
        /// shows pic17 and hides pic170.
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
        /// Runs every check in pairwise order, then re-stacks the body panels.
        /// </summary>
        public void CallCheckStatus()
        {
            CheckStatus1();
            CheckStatus2();
            CheckStatus22();
            CheckStatus3();
            CheckStatus33();
            CheckStatus4();
            CheckStatus5();
            CheckStatus55();
            CheckStatus6();
            CheckStatus7();
            CheckStatus77();
            CheckStatus8();
            CheckStatus88();
            CheckStatus9();
            CheckStatus99();
            CheckStatus10();
            CheckStatus110();
            CheckStatus12();
            CheckStatus122();
            CheckStatus13();
            CheckStatus133();
            CheckStatus14();
            CheckStatus15();
            CheckStatus150();
            CheckStatus16();
            CheckStatus160();
            CheckStatus17();
            CheckStatus170();
            // The layout steps depend on their order. The browse panel is pinned at top 18, the
            // link panel is placed 5 below it, and the body is sized to end 5 below the link panel
            // and 15 wider than the browse panel. For a browse panel 400 high and a link panel 30
            // high, the link top is 18 + 400 + 5 = 423 and the body height is 423 + 30 + 5 = 458.
            pnl_Body.Width = pnl_TradeBrowse.Width + 15;
            pnl_TradeBrowse.Top = 18;
            pnl_Link.Top = pnl_TradeBrowse.Top + pnl_TradeBrowse.Height + 5;
            pnl_Body.Height = pnl_Link.Top + pnl_Link.Height + 5;
        }
        /// <summary>
        /// Eight income records; the main constructor creates and initialises all of them, the
        /// parameterless one only the first.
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
