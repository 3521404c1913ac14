/*
 * Builds a Windows Forms screen for self-employed trade income. Its constructor reads an
 * extract-accounts setting, prepares eight clsPTaxSelfEmployedIncome records, loads trade 1
 * through LoadTradeDetails, GetPrevYearData and GetData, and then decides which controls are
 * enabled. Once data is on screen, a chain of CheckStatus methods shows or hides one pic icon per
 * section, depending on whether any of that section's boxes hold a positive value or enough text.
 * Most sections come in pairs: the single-number method checks the _cy controls and hides the
 * paired icon when it finds a value. The double-number method runs next, checks the _ly controls
 * and, only if the first icon is hidden, shows its own icon in the same spot, so pair order must
 * be kept wherever the checks run.
 */
#region Supporting Classes

#region Using Directives

using PT_BusinessLayer;
using PT_WinDataLayer;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

#endregion

#endregion

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2014 : frm_Master
    {
        PTaxSelfEmployedIncomeDBL objSelfEmployedIncomeDBL = new PTaxSelfEmployedIncomeDBL();
        /// <summary>
        /// Current trade number; starts at 1, and the main constructor sets it back to 1 after
        /// LoadTradeDetails so it matches the literal 1 passed to GetPrevYearData and GetData.
        /// </summary>
        int intTradeNo = 1;
        /// <summary>
        /// Main constructor, taking the parent details form, which it stores in objPTaxDetails.
        /// Step order matters: the status checks read controls only after GetData, and the settings
        /// block at the end overrides the extract button state set earlier.
        /// </summary>
        public frmSelfEmployedIncome2014(frmPTaxDetails objPTaxDetails)
        {

            InitializeComponent();
            // The ExtractAccounts setting is compared with two recognised values; any other value
            // clears both flags and leaves the extract button under the RAP and lock rules below.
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

           // Income For tabs Display if Mstatus 0

           if(RelateFunctions.MaritalStatus(BriteRel.ClientID,BriteRel.PTaxYearID) == 0)
            {
                // A marital status of 0 leaves only the self checkbox usable; any other value
                // enables both the self and spouse checkboxes.
                chk_incomeforself.Enabled = true;
                chk_incomeforspouse.Enabled = false;
            }
           else
            {
                chk_incomeforself.Enabled = true;
                chk_incomeforspouse.Enabled = true;
            }


            // Stored so the form keeps a reference to the details form that opened it.
            this.objPTaxDetails = objPTaxDetails;
            // Each of the eight record fields gets an object with InitDatabaseField applied before
            // LoadTradeDetails and GetData run.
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
            // ISRapClient returns a count; any count above zero enables the extract button, while
            // zero or less disables it.
            intNoofRAPAccounts = RelateFunctions.ISRapClient(BriteRel.ClientID);
            if (intNoofRAPAccounts > 0)
            {
                btn_ExtractFromAccounts.Enabled = true;
            }
            else
            {
                btn_ExtractFromAccounts.Enabled = false;
            }
            // LoadTradeDetails runs before intTradeNo is reset, so trade 1 becomes current
            // whatever that call leaves in the field.
            LoadTradeDetails();
            intTradeNo = 1;
            // Previous-year controls are enabled only when BriteRel.LastYearDetails is set.
            // Previous-year data is fetched only when LastYrPTaxYearID is also above zero;
            // otherwise the controls are enabled but nothing is loaded into them.
            if (BriteRel.LastYearDetails)
            {
                EnabledLastyearDetails();
                if (BriteRel.LastYrPTaxYearID > 0)
                {
                    GetPrevYearData(1,"");
                }
            }
            else
            {
                DisabledLastyearDetails();
            }


            // Current-year data for trade 1 loads after the previous-year data and before any
            // status check, since the CheckStatus methods read control text and would otherwise
            // see the state before loading.
            GetData(1);

            // Each single-number check runs before its double-number partner, e.g. CheckStatus2
            // before CheckStatus22, because the partner acts only when the icon its predecessor
            // set is hidden.
            CheckStatus1();//Trade Description
            CheckStatus2();//Profit/Loss Adjustments
            CheckStatus22();//Profit/Loss Adjustments
            CheckStatus3();//Capital Allowance
            CheckStatus33();//Capital Allowance
            CheckStatus4();//Basis Period
            CheckStatus5();//Partnership Share of Profit    
            CheckStatus55();//Partnership Share of Profit    
            CheckStatus6();//Accounts From - To
            CheckStatus7();//Gross Trading Income
            CheckStatus77();//Gross Trading Income
            CheckStatus8();//Sales Less Purchase Income
            CheckStatus88();//Sales Less Purchase Income
            CheckStatus9();//Expense Breakdown
            CheckStatus99();//Expense Breakdown
            CheckStatus10();//Balance Sheet
            CheckStatus110();//Balance Sheet
            CheckStatus12();//Adjusted Results
            CheckStatus122();//Adjusted Results
            CheckStatus13();//Other Details
            CheckStatus133();//Other Details
            CheckStatus14();//Notes, Clarification
            CheckStatus15();//Losses Brought Forward
            CheckStatus150();//Losses Brought Forward
            CheckStatus16();//PT Losses - Self Only
            CheckStatus160();//PT Losses - Self Only
            CheckStatus18();
            CheckStatus19();
            CheckStatus190();
            // Marital status is read again here, after the checks, to switch the spouse section
            // through SpouseDisabled or SpouseEnabled.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
            {
                SpouseDisabled();
            }
            else
            {
                SpouseEnabled();
            }

            CheckTheme();
            // Cleared only after every load and check, so its value at the end of construction
            // reflects none of that work.
            boolChange = false;
            // A return that is Submitted or Assessment Received, or one whose CheckOutStatus is
            // Yes, gets a disabled button panel, disabled current-year controls and a disabled
            // extract button.
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
                pnl_Buttons.Enabled = false;
                DisabledCurrentYearDetails();
                btn_ExtractFromAccounts.Enabled = false;
            }
            // Limits the amount box to eight typed characters.
            txt_amountofprsipaid_cy.Properties.MaxLength = 8;

            // This block runs after the lock block, so either recognised setting enables the
            // extract button again even for a locked return. The button moves to x 22, rises 2
            // pixels and widens by 80 or 200 pixels to fit its longer caption.
            if (boolViztopia)
            {
                btn_ExtractFromAccounts.Enabled = true;
                btn_ExtractFromAccounts.Location = new System.Drawing.Point(22, btn_ExtractFromAccounts.Location.Y - 2);
                btn_ExtractFromAccounts.Width = btn_ExtractFromAccounts.Width + 80;
                btn_ExtractFromAccounts.Text = "Extract Accounts From CSV/TXT File";
            }
            else if (boolMELRILIXAccountsProduction)
            {
                btn_ExtractFromAccounts.Enabled = true;
                btn_ExtractFromAccounts.Location = new System.Drawing.Point(22, btn_ExtractFromAccounts.Location.Y - 2);
                btn_ExtractFromAccounts.Width = btn_ExtractFromAccounts.Width + 200;
                btn_ExtractFromAccounts.Text = "Extract Accounts of MELRILIX Accounts Production From CSV/TXT File";
            }
            // Cleared last, so the button setup above leaves no pending extract change.
            boolExtractAccountsChange = false;
        }
        /// <summary>
        /// Hides each section icon named here, both single-number and double-number ones. This
        /// matters before a fresh pass because the double-number methods never hide their own icon,
        /// and the single-number ones hide it only when a _cy value is positive.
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
            pic15.Visible = false;//Losses Brought Forward
            pic150.Visible = false;
            pic16.Visible = false;//PT Losses - Self Only
            pic160.Visible = false;
            pic18.Visible = false;
        }
        /// <summary>
        /// Reruns the section checks in pair order, so each double-number check sees the icon state
        /// its partner has just set.
        /// </summary>
        public void CheckStatusAsTrade()
        {
            CheckStatus1();//Trade Description
            CheckStatus2();//Profit/Loss Adjustments
            CheckStatus22();//Profit/Loss Adjustments
            CheckStatus3();//Capital Allowance
            CheckStatus33();//Capital Allowance
            CheckStatus4();//Basis Period
            CheckStatus5();//Partnership Share of Profit    
            CheckStatus55();//Partnership Share of Profit    
            CheckStatus6();//Accounts From - To
            CheckStatus7();//Gross Trading Income
            CheckStatus77();//Gross Trading Income
            CheckStatus8();//Sales Less Purchase Income
            CheckStatus88();//Sales Less Purchase Income
            CheckStatus9();//Expense Breakdown
            CheckStatus99();//Expense Breakdown
            CheckStatus10();//Balance Sheet
            CheckStatus110();//Balance Sheet
            CheckStatus12();//Adjusted Results
            CheckStatus122();//Adjusted Results
            CheckStatus13();//Other Details
            CheckStatus133();//Other Details
            CheckStatus14();//Notes, Clarification
            CheckStatus15();//Losses Brought Forward
            CheckStatus150();//Losses Brought Forward
            CheckStatus16();//PT Losses - Self Only
            CheckStatus160();//PT Losses - Self Only
            CheckStatus19();
            CheckStatus190();
          

        }
        /// <summary>
        /// Parameterless constructor. It sets the extract flags and button text like the main one,
        /// but creates only objSelfEmployedIncome1 and loads trade 1 with GetData. It runs no
        /// status checks and no marital, RAP or lock logic, and it leaves objPTaxDetails and the
        /// other seven records unassigned.
        /// </summary>
        public frmSelfEmployedIncome2014()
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

            // Loads trade 1 right after the single record is initialised.
            GetData(1);

            txt_amountofprsipaid_cy.Properties.MaxLength = 8;
            // Same widening as the main constructor: 80 extra pixels for the first setting and 200
            // for the second, with the caption replaced to match.
            if (boolViztopia)
            {
                btn_ExtractFromAccounts.Enabled = true;
                btn_ExtractFromAccounts.Location = new System.Drawing.Point(22, btn_ExtractFromAccounts.Location.Y - 2);
                btn_ExtractFromAccounts.Width = btn_ExtractFromAccounts.Width + 80;
                btn_ExtractFromAccounts.Text = "Extract Accounts From CSV/TXT File";
            }
            else if (boolMELRILIXAccountsProduction)
            {
                btn_ExtractFromAccounts.Enabled = true;
                btn_ExtractFromAccounts.Location = new System.Drawing.Point(22, btn_ExtractFromAccounts.Location.Y - 2);
                btn_ExtractFromAccounts.Width = btn_ExtractFromAccounts.Width + 200;
                btn_ExtractFromAccounts.Text = "Extract Accounts of MELRILIX Accounts Production From CSV/TXT File";
            }
            boolExtractAccountsChange = false;
        }
        /// <summary>
        /// Shows pic1 only when the trimmed description has at least two characters, so a single
        /// character such as "x" leaves it hidden.
        /// </summary>
        private void CheckStatus1()//Trade Description
        {
            if (medit_tradedes.Text.Trim().Length > 1)
            { pic1.Visible = true; }
            else
            { pic1.Visible = false; }
        }
        /// <summary>
        /// Shows pic2 when any of five _cy boxes gives SetDoubleValue above zero, and then also
        /// hides pic22 so both icons never show together. If all five give zero or less, pic2 is
        /// hidden and pic22 is left for CheckStatus22 to decide.
        /// </summary>
        private void CheckStatus2()//Profit Loss in Basis Year
        {
            
            if(SetDoubleValue(txt_adjustednetprofit_cy.Text.Trim()) >0 || SetDoubleValue(txt_adjustednetloss_cy.Text.Trim())>0 || SetDoubleValue(txt_profityear_cy.Text.Trim())>0 || SetDoubleValue(txt_balcharges_cy.Text.Trim())>0 ||SetDoubleValue(txt_unusedcap_cy.Text.Trim())>0)
            {
                pic2.Visible = true;
                pic22.Visible = false;
            }
            
            else
            { pic2.Visible = false; }

            
            
        }
        /// <summary>
        /// Acts only when pic2 is hidden. If any of the five matching _ly boxes is positive, pic22
        /// is shown and moved to pic2's top and left so both icons share one spot. Example: every
        /// _cy box gives 0 and txt_profityear_ly gives 300, so pic22 appears where pic2 would be.
        /// </summary>
        private void CheckStatus22()//Profit Loss in Basis Year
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
        /// <summary>
        /// The property incentive checkbox counts on its own, so pic3 shows with all four amounts
        /// at zero when it is ticked.
        /// </summary>
        private void CheckStatus3()//Capital Allowance
        {
           if(SetDoubleValue(txt_industrial_cy.Text.Trim()) > 0 || SetDoubleValue(txt_farmnitrates_cy.Text.Trim()) > 0 || SetDoubleValue(txt_other_cy.Text.Trim()) > 0 || SetDoubleValue(txt_machinery_cy.Text.Trim()) > 0)
            {
                pic3.Visible = true;
                pic33.Visible = false;
            }
           else if(chk_propertyincentive.Checked)
           {
               pic3.Visible = true;
               pic33.Visible = false;
           }
            else
            { pic3.Visible = false; }
        }
        /// <summary>
        /// No checkbox is consulted here; only the four _ly amounts can show pic33.
        /// </summary>
        private void CheckStatus33()//Capital Allowance
        {
            if (pic3.Visible == false)
            {
                if (SetDoubleValue(txt_industrial_ly.Text.Trim()) > 0 || SetDoubleValue(txt_farmnitrates_ly.Text.Trim()) > 0 || SetDoubleValue(txt_other_ly.Text.Trim()) > 0 || SetDoubleValue(txt_machinery_ly.Text.Trim()) > 0 )
                {
                    pic33.Visible = true;
                    pic33.Top = pic3.Top;
                    pic33.Left = pic3.Left;
                }
            }
        }
        /// <summary>
        /// Section with no _ly partner: pic4 shows when either amount is positive or either the
        /// changed-period or cessation checkbox is ticked, and hides otherwise.
        /// </summary>
        private void CheckStatus4()//Basis Period
        {
            if(SetDoubleValue(txt_profitsassessed.Text.Trim()) > 0 || SetDoubleValue(txt_adjustedprofits.Text.Trim()) > 0)
            {
                pic4.Visible = true;
            }
            else if(chk_havechangedperiod.Checked || chk_cessationoftrade.Checked )
            {
                pic4.Visible = true;
            }
            else
            {
                pic4.Visible = false;
            }
        }
        /// <summary>
        /// Single-box test on txt_pswt_cy; a positive value shows pic5 and hides pic55.
        /// </summary>
        private void CheckStatus5()//Partnership Share of Profit    
        {
            if (SetDoubleValue(txt_pswt_cy.Text.Trim()) > 0 )
            {
                pic5.Visible = true;
                pic55.Visible = false;
            }
            else
            { pic5.Visible = false;}
        }
        /// <summary>
        /// Mirrors CheckStatus5 on txt_pswt_ly, moving pic55 onto pic5's position when shown.
        /// </summary>
        private void CheckStatus55()//Partnership Share of Profit    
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
        /// pic6 is hidden first, and the early return shows it as soon as either date control has
        /// any text. Otherwise, trailing zeros are stripped from the accounts year and partnership
        /// entries, so an entry made only of zeros counts as empty: "0000" becomes "" and keeps
        /// pic6 hidden, while "1200" becomes "12" and shows it.
        /// </summary>
        private void CheckStatus6()//Accounts From - To
        {
            pic6.Visible = false;
            if(dt_accountsfrom.Text.Trim().Length > 0 || dt_accountsto.Text.Trim().Length > 0)
            {
                pic6.Visible = true;
                return;
            }
            string strAcc = cmb_accountsyear.Text.Trim();
            string strPart = txt_partnershipppsn.Text.Trim();
            strAcc = strAcc.TrimEnd('0');
            strPart = strPart.TrimEnd('0');
            if(strAcc.Length > 0 || strPart.Length > 0)
            {
                pic6.Visible = true;
            }
        }
        /// <summary>
        /// Sales, government receipts or other income above zero shows pic7 and hides pic77.
        /// </summary>
        private void CheckStatus7()//Gross Trading Income
        {
            if(SetDoubleValue(txt_sales_cy.Text.Trim()) > 0||SetDoubleValue(txt_govnreceipts_cy.Text.Trim())>0 || SetDoubleValue(txt_otherincome_cy.Text.Trim())>0)
            {
                pic7.Visible = true;
                pic77.Visible = false;
            }
            else
            { pic7.Visible = false; }
        }
        /// <summary>
        /// Example: the three _cy boxes all give 0, so CheckStatus7 hides pic7; if txt_sales_ly
        /// gives 500, pic77 becomes visible at pic7's top and left.
        /// </summary>
        private void CheckStatus77()//Gross Trading Income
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
        /// <summary>
        /// Purchases or trade profit above zero shows pic8 and hides pic88.
        /// </summary>
        private void CheckStatus8()//Sales Less Purchase Income
        {
            if(SetDoubleValue(txt_purchases_cy.Text.Trim()) > 0||SetDoubleValue(txt_tradeprofit_cy.Text.Trim()) > 0)
            {
                pic8.Visible = true;
                pic88.Visible = false;
            }
            else
            { pic8.Visible = false; }
        }
        /// <summary>
        /// Acts only when pic8 is hidden; either _ly box above zero shows pic88 on pic8's spot.
        /// </summary>
        private void CheckStatus88()//Sales Less Purchase Income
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
        /// <summary>
        /// Nine _cy expense boxes are tested, including txt_provisionbaddebtsneg_cy, which like the
        /// rest counts only when SetDoubleValue gives more than zero.
        /// </summary>
        private void CheckStatus9()//Expense Breakdown
        {
            if (SetDoubleValue(txt_staffcosts_cy.Text.Trim()) > 0 || SetDoubleValue(txt_subcontractors_cy.Text.Trim()) > 0 || SetDoubleValue(txt_consproffees_cy.Text.Trim()) > 0 || SetDoubleValue(txt_motortravelsubsist_cy.Text.Trim()) > 0 || SetDoubleValue(txt_repairsrenewals_cy.Text.Trim()) > 0 || SetDoubleValue(txt_depreciation_cy.Text.Trim()) > 0
                        || SetDoubleValue(txt_provisionbaddebts_cy.Text.Trim()) > 0 || SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.Trim()) > 0 || SetDoubleValue(txt_expensesother_cy.Text.Trim()) > 0)
            {
                pic9.Visible = true;
                pic99.Visible = false;
            }
            else
            { pic9.Visible = false; }
        }
        /// <summary>
        /// Same nine boxes in their _ly form; pic99 can show only while pic9 is hidden.
        /// </summary>
        private void CheckStatus99()//Expense Breakdown
        {
            if (pic9.Visible == false)
            {
                if (SetDoubleValue(txt_staffcosts_ly.Text.Trim()) > 0 || SetDoubleValue(txt_subcontractors_ly.Text.Trim()) > 0 || SetDoubleValue(txt_consproffees_ly.Text.Trim()) > 0 || SetDoubleValue(txt_motortravelsubsist_ly.Text.Trim()) > 0 || SetDoubleValue(txt_repairsrenewals_ly.Text.Trim()) > 0 || SetDoubleValue(txt_depreciation_ly.Text.Trim()) > 0
                        || SetDoubleValue(txt_provisionbaddebts_ly.Text.Trim()) > 0 || SetDoubleValue(txt_provisionbaddebtsneg_ly.Text.Trim()) > 0 || SetDoubleValue(txt_expensesother_ly.Text.Trim()) > 0)
                {
                    pic99.Visible = true;
                    pic99.Top = pic9.Top;
                    pic99.Left = pic9.Left;
                }

            }
        }
        /// <summary>
        /// Fourteen _cy balance boxes are tested, covering both debit and credit and both plain and
        /// neg variants; any one above zero shows pic10.
        /// </summary>
        private void CheckStatus10()//Balance Sheet
        {
            if (SetDoubleValue(txt_capitalintroduced_cy.Text.Trim()) > 0 || SetDoubleValue(txt_drawings_cy.Text.Trim()) > 0 || SetDoubleValue(txt_closingbalance_cy.Text.Trim()) > 0 || SetDoubleValue(txt_closingbalanceneg_cy.Text.Trim()) > 0 || SetDoubleValue(txt_stock_cy.Text.Trim()) > 0 
                        || SetDoubleValue(txt_debtors_cy.Text.Trim()) > 0 || SetDoubleValue(txt_bankdebit_cy.Text.Trim()) > 0 ||  SetDoubleValue(txt_bankcredit_cy.Text.Trim()) > 0 || SetDoubleValue(txt_clientaccbalancedebit_cy.Text.Trim()) > 0 || SetDoubleValue(txt_clientaccbalancecredit_cy.Text.Trim()) > 0 
                        || SetDoubleValue(txt_creditorsaccruals_cy.Text.Trim()) > 0||SetDoubleValue(txt_taxcreditors_cy.Text.Trim()) > 0 ||SetDoubleValue(txt_assets_cy.Text.Trim()) > 0 ||SetDoubleValue(txt_assetsneg_cy.Text.Trim()) > 0)
            {
                pic10.Visible = true;
                pic110.Visible = false;
            }
            else
            { pic10.Visible = false; }
        }
        /// <summary>
        /// Checks the fourteen _ly balance boxes, and shows pic110 in pic10's place only when pic10
        /// is hidden.
        /// </summary>
        private void CheckStatus110()//Balance Sheet
        {
            if (pic10.Visible == false)
            {
                if (SetDoubleValue(txt_capitalintroduced_ly.Text.Trim()) > 0 || SetDoubleValue(txt_drawings_ly.Text.Trim()) > 0 || SetDoubleValue(txt_closingbalance_ly.Text.Trim()) > 0 || SetDoubleValue(txt_closingbalanceneg_ly.Text.Trim()) > 0 || SetDoubleValue(txt_stock_ly.Text.Trim()) > 0
                        || SetDoubleValue(txt_debtors_ly.Text.Trim()) > 0 || SetDoubleValue(txt_bankdebit_ly.Text.Trim()) > 0 || SetDoubleValue(txt_bankcredit_ly.Text.Trim()) > 0 || SetDoubleValue(txt_clientaccbalancedebit_ly.Text.Trim()) > 0 || SetDoubleValue(txt_clientaccbalancecredit_ly.Text.Trim()) > 0
                        || SetDoubleValue(txt_creditorsaccruals_ly.Text.Trim()) > 0 || SetDoubleValue(txt_taxcreditors_ly.Text.Trim()) > 0 || SetDoubleValue(txt_assets_ly.Text.Trim()) > 0 || SetDoubleValue(txt_assetsneg_ly.Text.Trim()) > 0)
                {
                    pic110.Visible = true;
                    pic110.Top = pic10.Top;
                    pic110.Left = pic10.Left;
                }

            }
        }
        /// <summary>
        /// Profit or loss above zero shows pic12 and hides pic122; a loss entered as a negative
        /// number does not count.
        /// </summary>
        private void CheckStatus12()//Adjusted Results
        {
           if(SetDoubleValue(txt_profit_cy.Text.Trim()) > 0 ||SetDoubleValue(txt_loss_cy.Text.Trim()) > 0)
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
        /// Acts only when pic12 is hidden; a positive _ly profit or loss shows pic122 on pic12's
        /// spot.
        /// </summary>
        private void CheckStatus122()//Adjusted Results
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
        /// <summary>
        /// Five _cy boxes are tested: motor and light, heat and phone expenses, donations, and
        /// gains and losses on asset sales.
        /// </summary>
        private void CheckStatus13()//Other Details
        {
            if (SetDoubleValue(txt_motorexpenseless250_cy.Text.Trim()) > 0 || SetDoubleValue(txt_donation_cy.Text.Trim()) > 0 || SetDoubleValue(txt_lightheatphoneless250_cy.Text.Trim()) > 0 || SetDoubleValue(txt_gainssaleassets_cy.Text.Trim()) > 0 ||SetDoubleValue(txt_losssaleassets_cy.Text.Trim()) > 0)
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
        /// The same five boxes in _ly form can show pic133, only while pic13 is hidden.
        /// </summary>
        private void CheckStatus133()//Other Details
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
        /// <summary>
        /// Same two-character rule as the trade description: one non-space character leaves pic14
        /// hidden.
        /// </summary>
        private void CheckStatus14()//Notes, Clarification
        {
            if (medit_additionalnotetext.Text.Trim().Length > 1)
                
            { pic14.Visible = true; }
            else
            { pic14.Visible = false; }
        }
        /// <summary>
        /// Any of the three _cy loss boxes above zero shows pic15 and hides pic150.
        /// </summary>
        private void CheckStatus15()//Losses Brought Forward
        {
            if (SetDoubleValue(txt_addunused_cy.Text.Trim()) > 0||SetDoubleValue(txt_totalloss_cy.Text.Trim()) > 0 ||SetDoubleValue(txt_currentloss_cy.Text.Trim()) > 0)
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
        /// Acts only when pic15 is hidden; any of the three _ly loss boxes above zero shows pic150
        /// at pic15's top and left.
        /// </summary>
        private void CheckStatus150()//Losses Brought Forward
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
        /// <summary>
        /// Any of the three _cy loss boxes above zero shows pic16 and hides pic160.
        /// </summary>
        private void CheckStatus16()//PT Losses - Self Only
        {
            if (SetDoubleValue(txt_taxcredloss_cy.Text.Trim()) > 0 || SetDoubleValue(txt_taxpayloss_cy.Text.Trim()) > 0|| SetDoubleValue(txt_priorloss_cy.Text.Trim()) > 0)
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
        /// Checks the three _ly boxes only when pic16 is hidden, placing pic160 where pic16 sits.
        /// </summary>
        private void CheckStatus160()//PT Losses - Self Only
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
        /// Eight trade income records; the main constructor creates and initialises all of them,
        /// and the parameterless one creates only this first record.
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
