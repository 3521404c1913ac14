/*
 * Drives a self-employed income form for one client and tax year. The constructor reads the
 * ExtractAccounts setting into two flags, of which at most one ends up true. It then sets the self
 * and spouse controls from the marital status, prepares eight income record objects, and loads
 * trade 1 with optional previous-year figures. After loading, it runs the CheckStatus methods to
 * mark which sections hold data. Most sections have a current-year indicator picture and a
 * last-year indicator that takes the same spot only when the current-year one is hidden, so each
 * current-year check must run before its last-year partner. A submitted, assessed or checked-out
 * return is locked after loading by disabling the button panel and the current-year controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PT_BusinessLayer;
using PT_WinDataLayer;
using System.IO;


using ICSharpCode.SharpZipLib.Zip;
using DesktopLicensing;



namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2012 : frm_Master
    {
        /// <summary>
        /// Data-layer object for self-employed income, created once for each form instance when the
        /// form is constructed.
        /// </summary>
        PT_WinDataLayer.PTaxSelfEmployedIncomeDBL objSelfEmployedIncomeDBL = new PTaxSelfEmployedIncomeDBL();
        /// <summary>
        /// Current trade number; it starts at 1, and the full constructor sets it to 1 again after
        /// LoadTradeDetails, matching the 1 passed to GetData and GetPrevYearData.
        /// </summary>
        int intTradeNo=1;

        /// <summary>
        /// Full constructor, given the tax details form, which it keeps in objPTaxDetails. Unlike
        /// the parameterless constructor, it also applies the account count, previous-year data,
        /// indicator checks, spouse controls and the locked-status rules.
        /// </summary>
        public frmSelfEmployedIncome2012(frmPTaxDetails objPTaxDetails)
        {
            InitializeComponent();

            // The setting is read once for each comparison, and only an exact match of one of the
            // two known values sets a flag. Any other value leaves both flags false, so the
            // extract button keeps the state it gets from the account count below.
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

                // A marital status of 0 disables both the self and spouse income check boxes, and
                // any other value enables them. SpouseDisabled or SpouseEnabled is applied later
                // on the same test, once data has been loaded.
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
            // Each of the eight income objects is created and has InitDatabaseField called on it
            // before any data is loaded.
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

            intNoofRAPAccounts = RelateFunctions.ISRapClient(BriteRel.ClientID);
            // The extract button is enabled only when ISRapClient reports at least one account.
            // The Viztopia or MELRILIX setting can still enable it further down.
            if (intNoofRAPAccounts > 0)
            {
                btn_ExtractFromAccounts.Enabled = true;
            }
            else
            {
                btn_ExtractFromAccounts.Enabled = false;
            }
            // Trade details load before the trade number is reset and before GetData(1), so the
            // first trade's figures are in the controls by the time the CheckStatus calls read
            // them.
            LoadTradeDetails();
            intTradeNo = 1;
            // With last-year details switched on, the last-year controls are enabled, and
            // previous-year figures for trade 1 are loaded only when a previous tax year ID
            // greater than 0 exists. Otherwise those controls are disabled and no last-year data
            // is read.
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
            // GetData(1) runs after the previous-year load, so both current-year and last-year
            // boxes are filled before any indicator is checked.
            GetData(1);
            // Each current-year check runs before its last-year partner (2 before 22, 3 before 33
            // and so on), because the partner acts only while the current-year picture is hidden.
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
            CheckStatus18();


            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
            {
                SpouseDisabled();
            }
            else
            {
                SpouseEnabled();
            }



            // The theme is applied and boolChange cleared only after all loading and indicator
            // checks, so the form opens marked as unchanged.
            CheckTheme();
            boolChange = false;
            // Returns that are submitted, have an assessment received, or are checked out become
            // read-only. The button panel, current-year controls and extract button are all
            // disabled.
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
                pnl_Buttons.Enabled = false;
                DisabledCurrentYearDetails();
                btn_ExtractFromAccounts.Enabled = false;
            }
            // This block runs last, so a matching extract setting overrides the enabled state set
            // earlier. The button is moved to x = 22 and 2 pixels up, then widened by 80 or 200
            // pixels so its longer caption fits.
            if (boolViztopia)
            {
                btn_ExtractFromAccounts.Enabled = true;
                btn_ExtractFromAccounts.Location = new System.Drawing.Point(22, btn_ExtractFromAccounts.Location.Y - 2);
                btn_ExtractFromAccounts.Width += 80;
                btn_ExtractFromAccounts.Text = "Extract Accounts From CSV/TXT File";
            }
            else if (boolMELRILIXAccountsProduction)
            {
                btn_ExtractFromAccounts.Enabled = true;
                btn_ExtractFromAccounts.Location = new System.Drawing.Point(22, btn_ExtractFromAccounts.Location.Y - 2);
                btn_ExtractFromAccounts.Width += 200;
                btn_ExtractFromAccounts.Text = "Extract Accounts of MELRILIX Accounts Production From CSV/TXT File";
            }
        }
        /// <summary>
        /// Hides all 27 indicator pictures, pic18 included; none shows again until a CheckStatus
        /// method runs.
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
            pic18.Visible = false;
        }
        /// <summary>
        /// Re-evaluates the indicators in the same order as the constructor, current-year before
        /// last-year in each pair. It does not call CheckStatus18, so pic18 keeps whatever state it
        /// had.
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
        }
        /// <summary>
        /// Parameterless constructor: it sets the extract flags and loads trade 1. Only
        /// objSelfEmployedIncome1 is created here, so objects 2 to 8 stay null. No indicator,
        /// spouse, last-year, account-count or lock handling runs in this path.
        /// </summary>
        public frmSelfEmployedIncome2012()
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

            GetData(1);
            if (boolViztopia)
            {
                btn_ExtractFromAccounts.Enabled = true;
                btn_ExtractFromAccounts.Location = new System.Drawing.Point(22, btn_ExtractFromAccounts.Location.Y - 2);
                btn_ExtractFromAccounts.Width += 80;
                btn_ExtractFromAccounts.Text = "Extract Accounts From CSV/TXT File";
            }
            else if (boolMELRILIXAccountsProduction)
            {
                btn_ExtractFromAccounts.Enabled = true;
                btn_ExtractFromAccounts.Location = new System.Drawing.Point(22, btn_ExtractFromAccounts.Location.Y - 2);
                btn_ExtractFromAccounts.Width += 200;
                btn_ExtractFromAccounts.Text = "Extract Accounts of MELRILIX Accounts Production From CSV/TXT File";
            }
        }
        private void CheckStatus1()
        {
            // The description counts as entered only when its trimmed text has more than one
            // character, so a single character such as "A" leaves pic1 hidden.
            if (medit_tradedes.Text.Trim().Length > 1)
            {
                pic1.Visible = true;
            }
            else
            {
                pic1.Visible = false;
            }
        }
        private void CheckStatus2()
        {
            // Any qualifying current-year amount shows pic2 and hides pic22, so only one of the
            // pair is visible. txt_balcharges_cy and txt_unusedcap_cy are tested against 1 rather
            // than 0, so a value of exactly 1 in either does not count on its own.
            if (SetDoubleValue(txt_adjustednetprofit_cy.Text.Trim()) > 0 || SetDoubleValue(txt_adjustednetloss_cy.Text.Trim()) > 0 || SetDoubleValue(txt_profityear_cy.Text.Trim()) > 0 || SetDoubleValue(txt_balcharges_cy.Text.Trim()) > 1 || SetDoubleValue(txt_unusedcap_cy.Text.Trim()) > 1)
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
        /// Last-year partner of CheckStatus2. It does nothing while pic2 is showing. Otherwise, any
        /// last-year amount above zero shows pic22 and moves it to pic2's Top and Left. With no
        /// last-year amount it leaves pic22 as it was, so CheckStatusFalse is the way to clear it.
        /// </summary>
        private void CheckStatus22()
        {
            if (pic2.Visible == false)
            {
                if (SetDoubleValue(txt_adjustednetprofit_ly.Text.Trim()) > 0 || SetDoubleValue(txt_adjustednetloss_ly.Text.Trim()) > 0 || SetDoubleValue(txt_profityear_ly.Text.Trim()) > 0 || SetDoubleValue(txt_balcharges_ly.Text.Trim()) > 0 || SetDoubleValue(txt_unusedcap_ly.Text.Trim()) > 0)
                {
                    pic22.Visible = true;
                    pic22.Top = pic2.Top;
                    pic22.Left = pic2.Left;
                }
            }
        }
        private void CheckStatus3()
        {
            // Besides the four amounts, a ticked property incentive check box shows pic3 even when
            // every amount is zero.
            if (SetDoubleValue(txt_industrial_cy.Text.Trim()) > 0 || SetDoubleValue(txt_farmnitrates_cy.Text.Trim()) > 0 || SetDoubleValue(txt_other_cy.Text.Trim()) > 0 || SetDoubleValue(txt_machinery_cy.Text.Trim()) > 0)
            {
                pic3.Visible = true;
                pic33.Visible = false;
            }
            else if(chk_propertyincentive.Checked==true)
            {
                pic3.Visible = true;
                pic33.Visible = false;
            }
            else
            {
                pic3.Visible = false;
            }
        }
        private void CheckStatus33()
        {
            // Same pattern as CheckStatus22, applied to the four last-year amounts of this section
            // and positioned over pic3.
            if (pic3.Visible == false)
            {
                if (SetDoubleValue(txt_industrial_ly.Text.Trim()) > 0 || SetDoubleValue(txt_farmnitrates_ly.Text.Trim()) > 0 || SetDoubleValue(txt_other_ly.Text.Trim()) > 0 || SetDoubleValue(txt_machinery_ly.Text.Trim()) > 0)
                {
                    pic33.Visible = true;
                    pic33.Top = pic3.Top;
                    pic33.Left = pic3.Left;
                }
            }
        }
        private void CheckStatus4()
        {
            // No last-year partner: pic4 depends only on the two amounts and on the changed-period
            // and cessation check boxes.
            if (SetDoubleValue(txt_profitsassessed.Text.Trim()) > 0 || SetDoubleValue(txt_adjustedprofits.Text.Trim()) > 0)
            {
                pic4.Visible = true;
            }
            else if (chk_havechangedperiod.Checked == true || chk_cessationoftrade.Checked == true)
            {
                pic4.Visible = true;
            }
            else
            {
                pic4.Visible = false;
            }
        }
        private void CheckStatus5()
        {
            // A single current-year amount drives pic5; any value above zero also hides pic55.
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
        private void CheckStatus6()
        {
            // pic6 is hidden first, then shown if either date box has any text.
            pic6.Visible = false;
            if (dt_accountsfrom.Text.Trim().Length > 0 || dt_accountsto.Text.Trim().Length > 0)
            {
                pic6.Visible = true;
            }
            else
            {
                // Failing the dates, trailing zeros are trimmed from the accounts year and
                // partnership number, so a value made only of zeros, such as "0" or "000", counts
                // as not entered. A value such as "2010" trims to "201" and still counts.
                String strDomination = cmb_accountsyear.Text.Trim();
                String strPPSN = txt_partnershipppsn.Text.Trim();
                strDomination = strDomination.TrimEnd(new Char[]{'0'});
                strPPSN = strPPSN.TrimEnd(new Char[] { '0' });
            
                if(strDomination.Length > 0 || strPPSN.Length > 0)
                {
                pic6.Visible = true;
                }
            }
        }
        private void CheckStatus7()
        {
            // Any of the three current-year income amounts above zero shows pic7 and hides pic77.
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
        private void CheckStatus77()
        {
            if (pic7.Visible == false)
            {
                if (SetDoubleValue(txt_sales_ly.Text.Trim()) > 0 || SetDoubleValue(txt_govnreceipts_ly.Text.Trim()) > 0 || SetDoubleValue(txt_otherincome_ly.Text.Trim()) > 0)
                {
                    pic77.Visible = true;
                    pic77.Top = pic7.Top;
                    pic77.Left = pic7.Left;
                }
            }
        }
        private void CheckStatus8()
        {
            // Same current-year and last-year pairing as above, for the purchases and trade profit
            // amounts.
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
            if (pic8.Visible == false)
            {
                if (SetDoubleValue(txt_purchases_ly.Text.Trim()) > 0 || SetDoubleValue(txt_tradeprofit_ly.Text.Trim()) > 0)
                {
                    pic88.Visible = true;
                    pic88.Top = pic8.Top;
                    pic88.Left = pic8.Left;
                }
            }
        }
        private void CheckStatus9()
        {
            // The separate negative box txt_provisionbaddebtsneg_cy is tested with > 0 like the
            // others, so a figure entered there also marks the section.
            if (SetDoubleValue(txt_staffcosts_cy.Text.Trim()) > 0 || SetDoubleValue(txt_subcontractors_cy.Text.Trim()) > 0 || SetDoubleValue(txt_consproffees_cy.Text.Trim()) > 0 || SetDoubleValue(txt_motortravelsubsist_cy.Text.Trim()) > 0 || SetDoubleValue(txt_repairsrenewals_cy.Text.Trim()) > 0 || SetDoubleValue(txt_depreciation_cy.Text.Trim()) > 0 || SetDoubleValue(txt_provisionbaddebts_cy.Text.Trim()) > 0 || SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.Trim()) > 0 || SetDoubleValue(txt_expensesother_cy.Text.Trim()) > 0)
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
            if (pic9.Visible == false)
            {
                // Checks the same nine amounts for last year, each against zero, and acts only
                // while pic9 is hidden.
                if (SetDoubleValue(txt_staffcosts_ly.Text.Trim()) > 0 || SetDoubleValue(txt_subcontractors_ly.Text.Trim()) > 0 || SetDoubleValue(txt_consproffees_ly.Text.Trim()) > 0 || SetDoubleValue(txt_motortravelsubsist_ly.Text.Trim()) > 0 || SetDoubleValue(txt_repairsrenewals_ly.Text.Trim()) > 0 || SetDoubleValue(txt_depreciation_ly.Text.Trim()) > 0 || SetDoubleValue(txt_provisionbaddebts_ly.Text.Trim()) > 0 || SetDoubleValue(txt_provisionbaddebtsneg_ly.Text.Trim()) > 0 || SetDoubleValue(txt_expensesother_ly.Text.Trim()) > 0)
                {
                    pic99.Visible = true;
                    pic99.Top = pic9.Top;
                    pic99.Left = pic9.Left;
                }
            }
        }
        private void CheckStatus10()
        {
            // Fourteen current-year amounts are tested, debit and credit boxes and the negative
            // boxes alike; any one above zero shows pic10.
            if (SetDoubleValue(txt_capitalintroduced_cy.Text.Trim()) > 0 || SetDoubleValue(txt_drawings_cy.Text.Trim()) > 0 || SetDoubleValue(txt_closingbalance_cy.Text.Trim()) > 0 || SetDoubleValue(txt_closingbalanceneg_cy.Text.Trim()) > 0 || SetDoubleValue(txt_stock_cy.Text.Trim()) > 0 || SetDoubleValue(txt_debtors_cy.Text.Trim()) > 0 || SetDoubleValue(txt_bankdebit_cy.Text.Trim()) > 0 || SetDoubleValue(txt_bankcredit_cy.Text.Trim()) > 0 || SetDoubleValue(txt_clientaccbalancedebit_cy.Text.Trim()) > 0 || SetDoubleValue(txt_clientaccbalancecredit_cy.Text.Trim()) > 0 || SetDoubleValue(txt_creditorsaccruals_cy.Text.Trim()) > 0 || SetDoubleValue(txt_taxcreditors_cy.Text.Trim()) > 0 || SetDoubleValue(txt_assets_cy.Text.Trim()) > 0 || SetDoubleValue(txt_assetsneg_cy.Text.Trim()) > 0)
            {
                pic10.Visible = true;
                pic110.Visible = false;
            }
            else
            {
                pic10.Visible = false;
            }
        }
        private void CheckStatus110()
        {
            if (pic10.Visible == false)
            {
                if (SetDoubleValue(txt_capitalintroduced_ly.Text.Trim()) > 0 || SetDoubleValue(txt_drawings_ly.Text.Trim()) > 0 || SetDoubleValue(txt_closingbalance_ly.Text.Trim()) > 0 || SetDoubleValue(txt_closingbalanceneg_ly.Text.Trim()) > 0 || SetDoubleValue(txt_stock_ly.Text.Trim()) > 0 || SetDoubleValue(txt_debtors_ly.Text.Trim()) > 0 || SetDoubleValue(txt_bankdebit_ly.Text.Trim()) > 0 || SetDoubleValue(txt_bankcredit_ly.Text.Trim()) > 0 || SetDoubleValue(txt_clientaccbalancedebit_ly.Text.Trim()) > 0 || SetDoubleValue(txt_clientaccbalancecredit_ly.Text.Trim()) > 0 || SetDoubleValue(txt_creditorsaccruals_ly.Text.Trim()) > 0 || SetDoubleValue(txt_taxcreditors_ly.Text.Trim()) > 0 || SetDoubleValue(txt_assets_ly.Text.Trim()) > 0 || SetDoubleValue(txt_assetsneg_ly.Text.Trim()) > 0)
                {
                    pic110.Visible = true;
                    pic110.Top = pic10.Top;
                    pic110.Left = pic10.Left;
                }
            }
        }
        private void CheckStatus12()
        {
            // Either a profit or a loss figure above zero marks this section.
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
            if (pic12.Visible == false)
            {
                if (SetDoubleValue(txt_profit_ly.Text.Trim()) > 0 || SetDoubleValue(txt_loss_ly.Text.Trim()) > 0)
                {
                    pic122.Visible = true;
                    pic122.Top = pic12.Top;
                    pic122.Left = pic12.Left;
                }
            }
        }
        private void CheckStatus13()
        {
            // Any of the five current-year amounts above zero shows pic13 and hides pic133.
            if (SetDoubleValue(txt_motorexpenseless250_cy.Text.Trim()) > 0 || SetDoubleValue(txt_donation_cy.Text.Trim()) > 0 || SetDoubleValue(txt_lightheatphoneless250_cy.Text.Trim()) > 0 || SetDoubleValue(txt_gainssaleassets_cy.Text.Trim()) > 0 || SetDoubleValue(txt_losssaleassets_cy.Text.Trim()) > 0)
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
            if (pic13.Visible == false)
            {
                if (SetDoubleValue(txt_motorexpenseless250_ly.Text.Trim()) > 0 || SetDoubleValue(txt_donation_ly.Text.Trim()) > 0 || SetDoubleValue(txt_lightheatphoneless250_ly.Text.Trim()) > 0 || SetDoubleValue(txt_gainssaleassets_ly.Text.Trim()) > 0 || SetDoubleValue(txt_losssaleassets_ly.Text.Trim()) > 0)
                {
                    pic133.Visible = true;
                    pic133.Top = pic13.Top;
                    pic133.Left = pic13.Left;
                }
            }
        }
        private void CheckStatus14()
        {
            // Uses the same more-than-one-character rule as CheckStatus1, so a one-character note
            // leaves pic14 hidden.
            if (medit_additionalnotetext.Text.Trim().Length > 1)
            {
                pic14.Visible = true;
            }
            else
            {
                pic14.Visible = false;
            }
        }
        private void CheckStatus15()
        {
            // Any of the three current-year loss amounts above zero shows pic15 and hides pic150.
            if (SetDoubleValue(txt_addunused_cy.Text.Trim()) > 0 || SetDoubleValue(txt_totalloss_cy.Text.Trim()) > 0 || SetDoubleValue(txt_currentloss_cy.Text.Trim()) > 0)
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
            if (pic15.Visible == false)
            {
                if (SetDoubleValue(txt_addunused_ly.Text.Trim()) > 0 || SetDoubleValue(txt_totalloss_ly.Text.Trim()) > 0 || SetDoubleValue(txt_currentloss_ly.Text.Trim()) > 0)
                {
                    pic150.Visible = true;
                    pic150.Top = pic15.Top;
                    pic150.Left = pic15.Left;
                }
            }
        }
        private void CheckStatus16()
        {
            // Any of the three current-year amounts above zero shows pic16 and hides pic160.
            if (SetDoubleValue(txt_taxcredloss_cy.Text.Trim()) > 0 || SetDoubleValue(txt_taxpayloss_cy.Text.Trim()) > 0 || SetDoubleValue(txt_priorloss_cy.Text.Trim()) > 0)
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
            if (pic16.Visible == false)
            {
                if (SetDoubleValue(txt_taxcredloss_ly.Text.Trim()) > 0 || SetDoubleValue(txt_taxpayloss_ly.Text.Trim()) > 0 || SetDoubleValue(txt_priorloss_ly.Text.Trim()) > 0)
                {
                    pic160.Visible = true;
                    pic160.Top = pic16.Top;
                    pic160.Left = pic16.Left;
                }
            }
        }
        /// <summary>
        /// Has no last-year partner and is not called from CheckStatusAsTrade.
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
        /// <summary>
        /// Eight income record objects. The full constructor creates and initialises all eight,
        /// while the parameterless one creates only this first one.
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
