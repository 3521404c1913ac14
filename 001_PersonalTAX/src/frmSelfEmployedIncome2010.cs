/*
 * Runs a WinForms screen for self-employed trade income that loads current-year and, optionally,
 * last-year figures and marks each section with an indicator picture when that section holds data.
 * The main constructor creates eight clsPTaxSelfEmployedIncome records and sets which controls can
 * be used from the marital status, the RAP account count and the return status. It then loads
 * trade 1 and runs the status checks. Each numbered CheckStatus method shows its current-year
 * marker when any of its inputs passes a threshold. Its partner, named with one more digit, shows
 * a last-year marker in the same place only while the current-year marker is hidden, so each pair
 * must run current-year first. CheckStatusFalse hides every marker, and CallCheckStatus reruns all
 * checks and then lays out the browse, link and body panels again.
 */
using System;
using System.Windows.Forms;
using PT_WinDataLayer;
using PT_BusinessLayer;

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2010 : frm_Master
    {
        /// <summary>
        /// Data-layer helper for self-employed income, created once for each form instance.
        /// </summary>
        private PTaxSelfEmployedIncomeDBL objSelfEmployedIncomeDBL = new PTaxSelfEmployedIncomeDBL();
        /// <summary>
        /// Trade currently shown. It starts at 1, and the main constructor sets it back to 1 after
        /// LoadTradeDetails, matching the 1 passed to GetPrevYearData and GetData.
        /// </summary>
        private int intTradeNo = 1;

        /// <summary>
        /// Main constructor. The order is: enable controls, create the records, load data, set the
        /// markers, apply the theme, clear the change flag, and finally apply the return-status
        /// lock, which can undo earlier enabling.
        /// </summary>
        public frmSelfEmployedIncome2010(frmPTaxDetails objPTaxDetails)
        {
            InitializeComponent();

            // When MaritalStatus returns 0 for this client and tax year, both income checkboxes
            // (self and spouse) are disabled, and any other value enables them. The same query
            // runs again further down to switch the spouse section as a whole.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID,BriteRel.PTaxYearID)==0)
            {
                this.chk_incomeforself.Enabled = false;
                this.chk_incomeforspouse.Enabled = false;
            }
            else
            {
                this.chk_incomeforself.Enabled = true;
                this.chk_incomeforspouse.Enabled = true;
            }

            // The details form passed in is kept in a field on this form.
            this.objPTaxDetails = objPTaxDetails;
            // Each of the eight income records is created and reset with InitDatabaseField before
            // any data is loaded.
            this.objSelfEmployedIncome1 = new clsPTaxSelfEmployedIncome();
            this.objSelfEmployedIncome1.InitDatabaseField();

            this.objSelfEmployedIncome2 = new clsPTaxSelfEmployedIncome();
            this.objSelfEmployedIncome2.InitDatabaseField();

            this.objSelfEmployedIncome3 = new clsPTaxSelfEmployedIncome();
            this.objSelfEmployedIncome3.InitDatabaseField();

            this.objSelfEmployedIncome4 = new clsPTaxSelfEmployedIncome();
            this.objSelfEmployedIncome4.InitDatabaseField();

            this.objSelfEmployedIncome5 = new clsPTaxSelfEmployedIncome();
            this.objSelfEmployedIncome5.InitDatabaseField();

            this.objSelfEmployedIncome6 = new clsPTaxSelfEmployedIncome();
            this.objSelfEmployedIncome6.InitDatabaseField();

            this.objSelfEmployedIncome7 = new clsPTaxSelfEmployedIncome();
            this.objSelfEmployedIncome7.InitDatabaseField();

            this.objSelfEmployedIncome8 = new clsPTaxSelfEmployedIncome();
            this.objSelfEmployedIncome8.InitDatabaseField();

            // The count from ISRapClient decides whether extraction from accounts is offered. A
            // positive count enables the button, and 0 or less disables it. The return-status
            // check at the end of the constructor can still disable it afterwards.
            this.intNoofRAPAccounts = RelateFunctions.ISRapClient(BriteRel.ClientID);
            if (this.intNoofRAPAccounts > 0)
            {
                btn_ExtractFromAccounts.Enabled = true;
            }
            else
            {
                btn_ExtractFromAccounts.Enabled = false;
            }

            // LoadTradeDetails runs before the trade number is reset, so trade 1 is the one filled
            // by the following GetPrevYearData and GetData calls.
            LoadTradeDetails();
            intTradeNo = 1;

            // The last-year inputs are enabled only when BriteRel.LastYearDetails is set.
            // Prior-year data for trade 1 is fetched only if there is also a positive previous tax
            // year id; otherwise the last-year inputs are disabled and the constructor does not
            // fill them.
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
            // Current-year data loads after the prior-year data. Both loads come before the status
            // checks, because those checks read the text boxes and checkboxes that these calls
            // fill.
            GetData(1);

            // Each current-year check runs before its last-year partner, because the partner reads
            // the current marker's Visible state. This sequence runs 17/170 before 16/160, whereas
            // CallCheckStatus runs them the other way round.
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
            CheckStatus18();

            // The marital status is queried again. A result of 0 means the spouse parts are
            // switched off through SpouseDisabled; any other value calls SpouseEnabled.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
            {
                SpouseDisabled();
            }
            else
            {
                SpouseEnabled();
            }
            CheckTheme();

            // Cleared after all loading and status work, so the values the constructor put into
            // the controls start from a cleared change flag.
            boolChange = false;
            
            // Runs last so it overrides the earlier enabling. A return whose status is "Submitted"
            // or "Assessment Received", or whose CheckOutStatus is "Yes", gets its button panel,
            // current-year inputs and extract button disabled.
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
                this.pnl_Buttons.Enabled = false;
                DisabledCurrentYearDetails();

                btn_ExtractFromAccounts.Enabled = false;
            }
        }


        /// <summary>
        /// Parameterless constructor. It initialises only the first income record and loads trade
        /// 1. It sets no control states, markers, theme or change flag, and the other seven records
        /// stay null.
        /// </summary>
        public frmSelfEmployedIncome2010()
        {
            InitializeComponent();
            this.objSelfEmployedIncome1 = new clsPTaxSelfEmployedIncome();
            this.objSelfEmployedIncome1.InitDatabaseField();
            GetData(1);
        }

        /// <summary>
        /// Hides all 29 section markers, current-year and last-year alike, without reading any
        /// input values.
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
        /// Reruns the paired checks in the same order as CallCheckStatus but without CheckStatus18,
        /// so pic18 keeps whatever state it had. It does no panel layout.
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

        #region Check Status

        /// <summary>
        /// Shows pic1 only when the trimmed trade description is longer than one character, so a
        /// single character such as "x" leaves it hidden.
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
        /// Shows pic2 when any of the first three amounts is above 0 or any of the last three is
        /// above 1, and hides pic22 whenever pic2 shows. For example, balancing charges of 1 with
        /// every other field at 0 leave pic2 hidden, while 1.5 shows it. All values are read
        /// through SetDoubleValue on the trimmed text.
        /// </summary>
        private void CheckStatus2()
        {
            if ((SetDoubleValue(txt_adjustednetprofit_cy.Text.Trim()) > 0) ||
                (SetDoubleValue(txt_adjustednetloss_cy.Text.Trim()) > 0) ||
                (SetDoubleValue(txt_profityear_cy.Text.Trim()) > 0) ||
                (SetDoubleValue(txt_balcharges_cy.Text.Trim()) > 1) ||
                (SetDoubleValue(txt_unusedcap_cy.Text.Trim()) > 1) ||
                (SetDoubleValue(txt_doublerentded_cy.Text.Trim()) > 1))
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
        /// Acts only while pic2 is hidden, so it must follow CheckStatus2. Any of the five
        /// last-year amounts above 0 shows pic22 and moves it onto pic2's position. This method
        /// never hides pic22; only CheckStatus2 does that, when pic2 shows.
        /// </summary>
        private void CheckStatus22()
        {
            if (pic2.Visible == false)
            {
                if (SetDoubleValue(txt_adjustednetprofit_ly.Text.Trim()) > 0 ||
                (SetDoubleValue(txt_adjustednetloss_ly.Text.Trim()) > 0) ||
                (SetDoubleValue(txt_profityear_ly.Text.Trim()) > 0) ||
                (SetDoubleValue(txt_balcharges_ly.Text.Trim()) > 0) ||
                (SetDoubleValue(txt_unusedcap_ly.Text.Trim()) > 0))
                {
                    pic22.Visible = true;
                    pic22.Top = pic2.Top;
                    pic22.Left = pic2.Left;
                }
            }
        }

        /// <summary>
        /// Shows pic3 when any of the four current-year amounts is above 0. If none is, pic3 still
        /// shows when either the property incentive checkbox or the current-year 657B checkbox is
        /// ticked. Whenever pic3 shows, pic33 is hidden.
        /// </summary>
        private void CheckStatus3()
        {
            if ((SetDoubleValue(txt_industrial_cy.Text.Trim()) > 0) ||
                (SetDoubleValue(txt_farmnitrates_cy.Text.Trim()) > 0) ||
                (SetDoubleValue(txt_other_cy.Text.Trim()) > 0)||
                (SetDoubleValue(txt_machinery_cy.Text.Trim()) > 0))
            {
                pic3.Visible = true;
                pic33.Visible = false;
            }
            else
            {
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
        }

        /// <summary>
        /// With pic3 hidden, pic33 is placed over pic3's position if any of the four last-year
        /// amounts is above 0. Failing that, the last-year 657B checkbox alone also shows it.
        /// </summary>
        private void CheckStatus33()
        {
            if (pic3.Visible == false)
            {
                if ((SetDoubleValue(txt_industrial_ly.Text.Trim()) > 0) ||
                    (SetDoubleValue(txt_farmnitrates_ly.Text.Trim()) > 0) ||
                    (SetDoubleValue(txt_other_ly.Text.Trim()) > 0)||
                    (SetDoubleValue(txt_machinery_ly.Text.Trim()) > 0))
                {
                    pic33.Visible = true;
                    pic33.Top = pic3.Top;
                    pic33.Left = pic3.Left;
                    return;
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
        /// A single marker with no last-year partner. It shows when profits assessed or adjusted
        /// profits exceed 0, or when the changed-period or cessation checkbox is ticked. The early
        /// returns mean the final line that hides pic4 runs only when none of these hold.
        /// </summary>
        private void CheckStatus4()
        {
            if ((SetDoubleValue(txt_profitsassessed.Text.Trim()) > 0) ||
                (SetDoubleValue(txt_adjustedprofits.Text.Trim()) > 0))
            {
                pic4.Visible = true;
                return;
            }
            else
            {
                if (chk_havechangedperiod.Checked || chk_cessationoftrade.Checked)
                {
                    pic4.Visible = true;
                    return;
                }
            }
            pic4.Visible = false;
        }

        /// <summary>
        /// pic5 depends on a single current-year amount, txt_pswt_cy, being above 0. Showing pic5
        /// also hides pic55.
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
        /// Shows pic55 at pic5's position when pic5 is hidden and the last-year pswt amount is
        /// above 0.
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
                    return;
                }
            }
        }

        /// <summary>
        /// pic6 starts hidden on every call. It shows as soon as either accounts date control has
        /// any text after trimming, and otherwise falls through to the combo and PPSN test.
        /// </summary>
        private void CheckStatus6()
        {
            pic6.Visible = false;
            if (dt_accountsfrom.Text.Trim().Length > 0 || dt_accountsto.Text.Trim().Length > 0)
            {
                pic6.Visible = true;
                return;                
            }

            string strcmbaccounts = cmb_accountsyear.Text.Trim();
            string strpsnnumber = txt_partnershipppsn.Text.Trim();

            // TrimEnd('0') makes text made only of zeros count as empty. For example, "000"
            // becomes "" and leaves pic6 hidden, while "2010" becomes "201" and shows it.
            strcmbaccounts = strcmbaccounts.TrimEnd('0');
            strpsnnumber = strpsnnumber.TrimEnd('0');

            if (strcmbaccounts.Length > 0 || strpsnnumber.Length > 0)
            {
                pic6.Visible = true;
                return;
            }
        }

        /// <summary>
        /// Trading income section: sales, government receipts or other income above 0 in the
        /// current year shows pic7 and hides pic77.
        /// </summary>
        private void CheckStatus7()
        {
            if ((SetDoubleValue(txt_sales_cy.Text.Trim()) > 0) ||
                (SetDoubleValue(txt_govnreceipts_cy.Text.Trim()) > 0) ||
                (SetDoubleValue(txt_otherincome_cy.Text.Trim()) > 0))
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
        /// With pic7 hidden, any of the same three income amounts for last year above 0 shows pic77
        /// at pic7's position.
        /// </summary>
        private void CheckStatus77()
        {
            if (pic7.Visible == false)
            {
                if ((SetDoubleValue(txt_sales_ly.Text.Trim()) > 0) ||
                    (SetDoubleValue(txt_govnreceipts_ly.Text.Trim()) > 0) ||
                    (SetDoubleValue(txt_otherincome_ly.Text.Trim()) > 0))
                {
                    pic77.Visible = true;
                    pic77.Top = pic7.Top;
                    pic77.Left = pic7.Left;
                }
            }
        }

        /// <summary>
        /// Shows pic8 when current-year purchases or trade profit is above 0, and hides pic88 in
        /// that case.
        /// </summary>
        private void CheckStatus8()
        {
            if ((SetDoubleValue(txt_purchases_cy.Text.Trim()) > 0) ||
                (SetDoubleValue(txt_tradeprofit_cy.Text.Trim()) > 0))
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
        /// With pic8 hidden, last-year purchases or trade profit above 0 puts pic88 over pic8.
        /// </summary>
        private void CheckStatus88()
        {
            if (pic8.Visible == false)
            {
                if ((SetDoubleValue(txt_purchases_ly.Text.Trim()) > 0) ||
                    (SetDoubleValue(txt_tradeprofit_ly.Text.Trim()) > 0))
                {
                    pic88.Visible = true;
                    pic88.Top = pic8.Top;
                    pic88.Left = pic8.Left;
                }
            }
        }

        /// <summary>
        /// Expenses section: any of the nine current-year expense amounts above 0 shows pic9 and
        /// hides pic99. The negative bad-debt provision box is tested with the same "&gt; 0" test
        /// as the others.
        /// </summary>
        private void CheckStatus9()
        {
            if ((SetDoubleValue(txt_staffcosts_cy.Text.Trim()) > 0) ||
                (SetDoubleValue(txt_subcontractors_cy.Text.Trim()) > 0) ||
                (SetDoubleValue(txt_consproffees_cy.Text.Trim()) > 0) ||
                (SetDoubleValue(txt_motortravelsubsist_cy.Text.Trim()) > 0) ||
                (SetDoubleValue(txt_repairsrenewals_cy.Text.Trim()) > 0) ||
                (SetDoubleValue(txt_depreciation_cy.Text.Trim()) > 0) ||
                (SetDoubleValue(txt_provisionbaddebts_cy.Text.Trim()) > 0) ||
                (SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.Trim()) > 0) ||
                (SetDoubleValue(txt_expensesother_cy.Text.Trim()) > 0))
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
        /// With pic9 hidden, the same nine expense amounts for last year decide whether pic99 shows
        /// in pic9's place.
        /// </summary>
        private void CheckStatus99()
        {
            if (pic9.Visible == false)
            {
                if ((SetDoubleValue(txt_staffcosts_ly.Text.Trim()) > 0) ||
                    (SetDoubleValue(txt_subcontractors_ly.Text.Trim()) > 0) ||
                    (SetDoubleValue(txt_consproffees_ly.Text.Trim()) > 0) ||
                    (SetDoubleValue(txt_motortravelsubsist_ly.Text.Trim()) > 0) ||
                    (SetDoubleValue(txt_repairsrenewals_ly.Text.Trim()) > 0) ||
                    (SetDoubleValue(txt_depreciation_ly.Text.Trim()) > 0) ||
                    (SetDoubleValue(txt_provisionbaddebts_ly.Text.Trim()) > 0) ||
                    (SetDoubleValue(txt_provisionbaddebtsneg_ly.Text.Trim()) > 0) ||
                    (SetDoubleValue(txt_expensesother_ly.Text.Trim()) > 0))
                {
                    pic99.Visible = true;
                    pic99.Top = pic9.Top;
                    pic99.Left = pic9.Left;
                }
            }
        }

        /// <summary>
        /// Balance section: any of the fourteen current-year capital, bank, debtor, creditor and
        /// asset amounts above 0 shows pic10 and hides pic110.
        /// </summary>
        private void CheckStatus10()
        {
            if ((SetDoubleValue(txt_capitalintroduced_cy.Text.Trim()) > 0) ||
                (SetDoubleValue(txt_drawings_cy.Text.Trim()) > 0) ||
                (SetDoubleValue(txt_closingbalance_cy.Text.Trim()) > 0) ||
                (SetDoubleValue(txt_closingbalanceneg_cy.Text.Trim()) > 0) ||
                (SetDoubleValue(txt_stock_cy.Text.Trim()) > 0) ||
                (SetDoubleValue(txt_debtors_cy.Text.Trim()) > 0) ||
                (SetDoubleValue(txt_bankdebit_cy.Text.Trim()) > 0) ||
                (SetDoubleValue(txt_bankcredit_cy.Text.Trim()) > 0) ||
                (SetDoubleValue(txt_clientaccbalancedebit_cy.Text.Trim()) > 0) ||
                (SetDoubleValue(txt_clientaccbalancecredit_cy.Text.Trim()) > 0) ||
                (SetDoubleValue(txt_creditorsaccruals_cy.Text.Trim()) > 0) ||  
                (SetDoubleValue(txt_taxcreditors_cy.Text.Trim()) > 0) || 
                (SetDoubleValue(txt_assets_cy.Text.Trim()) > 0) ||
                (SetDoubleValue(txt_assetsneg_cy.Text.Trim()) > 0))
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
        /// With pic10 hidden, any of the fourteen matching last-year amounts above 0 moves pic110
        /// onto pic10 and shows it.
        /// </summary>
        private void CheckStatus110()
        {
            if (pic10.Visible == false)
            {
                if ((SetDoubleValue(txt_capitalintroduced_ly.Text.Trim()) > 0) ||
                    (SetDoubleValue(txt_drawings_ly.Text.Trim()) > 0) ||
                    (SetDoubleValue(txt_closingbalance_ly.Text.Trim()) > 0) ||
                    (SetDoubleValue(txt_closingbalanceneg_ly.Text.Trim()) > 0) ||
                    (SetDoubleValue(txt_stock_ly.Text.Trim()) > 0) ||
                    (SetDoubleValue(txt_debtors_ly.Text.Trim()) > 0) ||
                    (SetDoubleValue(txt_bankdebit_ly.Text.Trim()) > 0) ||
                    (SetDoubleValue(txt_bankcredit_ly.Text.Trim()) > 0) ||
                    (SetDoubleValue(txt_clientaccbalancedebit_ly.Text.Trim()) > 0) ||
                    (SetDoubleValue(txt_clientaccbalancecredit_ly.Text.Trim()) > 0) ||
                    (SetDoubleValue(txt_creditorsaccruals_ly.Text.Trim()) > 0) ||
                    (SetDoubleValue(txt_taxcreditors_ly.Text.Trim()) > 0) ||
                    (SetDoubleValue(txt_assets_ly.Text.Trim()) > 0) ||
                    (SetDoubleValue(txt_assetsneg_ly.Text.Trim()) > 0))
                {
                    pic110.Visible = true;
                    pic110.Top = pic10.Top;
                    pic110.Left = pic10.Left;
                }
            }
        }

        /// <summary>
        /// Shows pic12 when current-year profit or loss is above 0, and hides pic122 in that case.
        /// </summary>
        private void CheckStatus12()
        {
            if ((SetDoubleValue(txt_profit_cy.Text.Trim()) > 0) ||
                (SetDoubleValue(txt_loss_cy.Text.Trim()) > 0))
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
        /// With pic12 hidden, last-year profit or loss above 0 shows pic122 at pic12's position.
        /// </summary>
        private void CheckStatus122()
        {
            if (pic12.Visible == false)
            {
                if ((SetDoubleValue(txt_profit_ly.Text.Trim()) > 0) ||
                    (SetDoubleValue(txt_loss_ly.Text.Trim()) > 0))
                {
                    pic122.Visible = true;
                    pic122.Top = pic12.Top;
                    pic122.Left = pic12.Left;
                }
            }
        }

        /// <summary>
        /// Shows pic13 when any of the five current-year adjustment amounts (motor, donation,
        /// light/heat/phone, gains or losses on asset sales) is above 0.
        /// </summary>
        private void CheckStatus13()
        {
            if ((SetDoubleValue(txt_motorexpenseless250_cy.Text.Trim()) > 0) ||
                (SetDoubleValue(txt_donation_cy.Text.Trim()) > 0) ||
                (SetDoubleValue(txt_lightheatphoneless250_cy.Text.Trim()) > 0) ||
                (SetDoubleValue(txt_gainssaleassets_cy.Text.Trim()) > 0) ||
                (SetDoubleValue(txt_losssaleassets_cy.Text.Trim()) > 0))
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
        /// With pic13 hidden, the five matching last-year amounts decide whether pic133 shows over
        /// pic13.
        /// </summary>
        private void CheckStatus133()
        {
            if (pic13.Visible == false)
            {
                if ((SetDoubleValue(txt_motorexpenseless250_ly.Text.Trim()) > 0) ||
                    (SetDoubleValue(txt_donation_ly.Text.Trim()) > 0) ||
                    (SetDoubleValue(txt_lightheatphoneless250_ly.Text.Trim()) > 0) ||
                    (SetDoubleValue(txt_gainssaleassets_ly.Text.Trim()) > 0) ||
                    (SetDoubleValue(txt_losssaleassets_ly.Text.Trim()) > 0))
                {
                    pic133.Visible = true;
                    pic133.Top = pic13.Top;
                    pic133.Left = pic13.Left;
                }
            }
        }

        /// <summary>
        /// Same rule as CheckStatus1, applied to the additional note text: more than one character
        /// after trimming shows pic14.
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
        /// Shows pic15 when the current-year unused, total loss or current loss amount is above 0,
        /// and hides pic150 in that case.
        /// </summary>
        private void CheckStatus15()
        {
            if ((SetDoubleValue(txt_addunused_cy.Text.Trim()) > 0) ||
                (SetDoubleValue(txt_totalloss_cy.Text.Trim()) > 0) ||
                (SetDoubleValue(txt_currentloss_cy.Text.Trim()) > 0))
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
        /// With pic15 hidden, any of the three matching last-year loss amounts above 0 shows pic150
        /// at pic15's position.
        /// </summary>
        private void CheckStatus150()
        {
            if (pic15.Visible == false)
            {
                if ((SetDoubleValue(txt_addunused_ly.Text.Trim()) > 0) ||
                    (SetDoubleValue(txt_totalloss_ly.Text.Trim()) > 0) ||
                    (SetDoubleValue(txt_currentloss_ly.Text.Trim()) > 0))
                {
                    pic150.Visible = true;
                    pic150.Top = pic15.Top;
                    pic150.Left = pic15.Left;
                }
            }
        }

        /// <summary>
        /// Shows pic16 when any of the current-year tax-credit loss, tax-payable loss or prior loss
        /// amounts is above 0, and hides pic160 in that case.
        /// </summary>
        private void CheckStatus16()
        {
            if ((SetDoubleValue(txt_taxcredloss_cy.Text.Trim()) > 0) ||
                (SetDoubleValue(txt_taxpayloss_cy.Text.Trim()) > 0) ||
                (SetDoubleValue(txt_priorloss_cy.Text.Trim()) > 0))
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
        /// With pic16 hidden, the three matching last-year loss amounts decide whether pic160 is
        /// shown.
        /// </summary>
        private void CheckStatus160()
        {
            if (pic16.Visible == false)
            {
                if ((SetDoubleValue(txt_taxcredloss_ly.Text.Trim()) > 0) ||
                    (SetDoubleValue(txt_taxpayloss_ly.Text.Trim()) > 0) ||
                    (SetDoubleValue(txt_priorloss_ly.Text.Trim()) > 0))
                {
                    pic160.Visible = true;
                    pic160.Top = pic15.Top;
                    pic160.Left = pic15.Left;
                }
            }
        }

        /// <summary>
        /// pic17 follows the current-year 657B checkbox alone. Ticking it also hides pic170.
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
        /// With pic17 hidden, a ticked last-year 657B checkbox shows pic170.
        /// </summary>
        private void CheckStatus170()
        {
            if (pic17.Visible == false)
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
        /// A single marker with no last-year partner: rezoning gains above 0 show pic18, and
        /// anything else hides it.
        /// </summary>
        private void CheckStatus18()
        {
            if (SetDoubleValue(txt_rezoninggains.Text.Trim()) > 0)
            {
                pic18.Visible = true;
            }
            else
            {
                pic18.Visible = false;
            }
        }

        #endregion

        /// <summary>
        /// Reruns all 29 checks, including CheckStatus18, and then recomputes the panel layout from
        /// the current panel sizes.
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
            CheckStatus18();
 
            // For example, with the trade browse panel 600 wide and 300 high and the link panel 40
            // high: the body becomes 615 wide, the browse panel sits at top 18, the link panel at
            // 18 + 300 + 5 = 323, and the body height becomes 323 + 40 + 5 = 368.
            pnl_Body.Width = pnl_TradeBrowse.Width+15;
            pnl_TradeBrowse.Top = 18;
            pnl_Link.Top = pnl_TradeBrowse.Top + pnl_TradeBrowse.Height + 5;
            pnl_Body.Height = pnl_Link.Top + pnl_Link.Height + 5;
        }
        /// <summary>
        /// The eight income records. The main constructor creates and initialises all of them; the
        /// parameterless constructor creates only this first one.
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
