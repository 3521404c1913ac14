/*
 * Drives a self-employed income entry form: it sets status pictures for each section, switches
 * between the browse view and the detail panels, and saves on leaving a section. Each CheckStatusN
 * method shows its picture when any _cy field in a section holds a number above zero, or for a few
 * sections when text or a check box is filled in. The paired method (for example CheckStatus77
 * after CheckStatus7) then shows a second picture at the same spot when only _ly fields hold
 * values. CallCheckStatus runs every pair in that order and lays out the browse view. NextInvoke
 * and BackInvoke move between sections while boolHome is false, and otherwise validate, save and
 * return to the browse view.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;
using System.Management;
using System.Resources;
using System.Net.Mail;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using PT_BusinessLayer;
using Personal_TAX;


namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2020 : frm_Master
    {

        /// <summary>
        /// Reads pic5.Visible, so it must run after CheckStatus5 has set it. It only ever shows
        /// pic55 and moves it onto pic5's position; it never hides it. pic55 stays as it is until
        /// something else hides it.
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
        /// Starts by hiding pic6, so unlike the paired checks it recomputes the state from scratch
        /// on every call. Either date text that is not empty is enough to show it, and the
        /// remaining checks are skipped.
        /// </summary>
        private void CheckStatus6()
        {
         
            {
                pic6.Visible = false;
                if (dt_accountsfrom.Text.Trim().Length > 0 || dt_accountsto.Text.Trim().Length > 0)
                {
                    pic6.Visible = true;
                    return;
                }
                string str1 = cmb_accountsyear.Text.Trim();
                string str2 = txt_partnershipppsn.Text.Trim();
                // Trailing '0' characters are trimmed so that text made only of zeros counts as
                // empty. "0" and "000" become "", while "2020" becomes "202" and still counts.
                str1 = str1.TrimEnd(new char[] { '0' });
                str2 = str2.TrimEnd(new char[] { '0' });
                if (str1.Length > 0 || str2.Length > 0)
                {
                    pic6.Visible = true;
                }
            }
        }



        /// <summary>
        /// SetDoubleValue's result must be above zero, so a zero or negative amount leaves the
        /// section unmarked. Showing pic7 also hides pic77, so the _cy picture takes priority over
        /// the _ly one.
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
        /// Runs only while pic7 is hidden, which is why CallCheckStatus calls it right after
        /// CheckStatus7. It copies pic7's Top and Left so that the two pictures take the same spot
        /// and at most one of them is shown.
        /// </summary>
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

        /// <summary>
        /// Purchases or trade profit above zero mark the section. Showing pic8 clears pic88 at the
        /// same time.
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
        /// <summary>
        /// Like the other paired checks, it can only show pic88; hiding it is left to CheckStatus8.
        /// </summary>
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

        /// <summary>
        /// Any one of the nine _cy expense fields above zero is enough, because the tests are
        /// joined with ||. Evaluation stops at the first positive field.
        /// </summary>
        private void CheckStatus9()
        {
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
        /// <summary>
        /// Checks the same nine expense fields with the _ly suffix, but only when pic9 is hidden.
        /// </summary>
        private void CheckStatus99()
        {
            if (pic9.Visible == false)
            {
                if (SetDoubleValue(txt_staffcosts_ly.Text.Trim()) > 0 || SetDoubleValue(txt_subcontractors_ly.Text.Trim()) > 0 || SetDoubleValue(txt_consproffees_ly.Text.Trim()) > 0 || SetDoubleValue(txt_motortravelsubsist_ly.Text.Trim()) > 0 || SetDoubleValue(txt_repairsrenewals_ly.Text.Trim()) > 0 || SetDoubleValue(txt_depreciation_ly.Text.Trim()) > 0 || SetDoubleValue(txt_provisionbaddebts_ly.Text.Trim()) > 0 || SetDoubleValue(txt_provisionbaddebtsneg_ly.Text.Trim()) > 0 || SetDoubleValue(txt_expensesother_ly.Text.Trim()) > 0)
                {
                    pic99.Visible = true;
                    pic99.Top = pic9.Top;
                    pic99.Left = pic9.Left;
                }
            }
        }


        /// <summary>
        /// Fourteen balance-sheet fields are tested. The debit/credit and positive/neg pairs count
        /// separately, so a value in either half of a pair marks the section.
        /// </summary>
        private void CheckStatus10()
        {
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
        /// <summary>
        /// Shows pic110 at pic10's position when only _ly balance fields hold positive amounts.
        /// </summary>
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


        /// <summary>
        /// Profit and loss are held in separate fields, each tested for being above zero. A loss
        /// entered as a positive number in txt_loss_cy still marks the section.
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
        /// <summary>
        /// Shows pic122 in pic12's place when only the _ly profit or loss fields are filled.
        /// </summary>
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

        /// <summary>
        /// Marks the adjustments section when any of the five _cy adjustment amounts is above zero.
        /// </summary>
        private void CheckStatus13()
        {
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
        /// <summary>
        /// Runs the _ly version of the five adjustment tests, only while pic13 is hidden.
        /// </summary>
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


        /// <summary>
        /// The trimmed note must be longer than one character, so a single-character note such as
        /// "a" still leaves pic14 hidden.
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
        /// Any of the three _cy loss fields above zero shows pic15 and clears pic150.
        /// </summary>
        private void CheckStatus15()
        {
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
        /// <summary>
        /// Shows pic150 over pic15's position when only _ly loss values are present.
        /// </summary>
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

        /// <summary>
        /// The prior-loss field is tested along with the two tax loss fields, so a value in any of
        /// them marks the section.
        /// </summary>
        private void CheckStatus16()
        {
            if (SetDoubleValue(txt_taxcredloss_cy.Text.Trim()) > 0 || SetDoubleValue(txt_taxpayloss_cy.Text.Trim()) > 0 ||SetDoubleValue(txt_priorloss_cy.Text.Trim()) > 0)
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
        /// Shows pic160 in pic16's place when only the _ly versions of those three fields hold
        /// values.
        /// </summary>
        private void CheckStatus160()
        {
            if (pic16.Visible == false)
            {
                if (SetDoubleValue(txt_taxcredloss_ly.Text.Trim()) > 0 || SetDoubleValue(txt_taxpayloss_ly.Text.Trim()) > 0 ||  SetDoubleValue(txt_priorloss_ly.Text.Trim()) > 0)
                {
                    pic160.Visible = true;
                    pic160.Top = pic16.Top;
                    pic160.Left = pic16.Left;
                }
            }
        }




        private void CheckStatus18()
        {
        }


        
        /// <summary>
        /// The early return after showing pic19 skips the hide at the end. With no positive amount,
        /// pic19 is hidden instead.
        /// </summary>
        private void CheckStatus19() {
            if (SetDoubleValue(txt_amountofprsipaid_cy.Text.Trim()) > 0) {
                pic19.Visible = true;
                pic190.Visible = false;
                return;
            }
            this.pic19.Visible = false;
		}
        /// <summary>
        /// Both conditions sit in one test. When pic19 is shown, the _ly field is not read at all.
        /// </summary>
        private void CheckStatus190() {
            if (this.pic19.Visible == false && SetDoubleValue(this.txt_amountofprsipaid_ly.Text.Trim()) > 0) {
                this.pic190.Visible = true;
                this.pic190.Top = this.pic19.Top;
                this.pic190.Left = this.pic19.Left;
            }
        }

        /// <summary>
        /// Only ever shows pic20, and only while it is hidden. Any one of the three check boxes
        /// counts on its own even with no credit amount, and nothing in this method hides pic20
        /// again.
        /// </summary>
        private void CheckStatus20()
        {
            if (this.pic20.Visible == false)
            {
                if (SetDoubleValue(this.txt_successiontaxcredit.Text.Trim()) > 0 || this.chc_farmerbox.Checked || this.chk_successorbox.Checked || this.chk_confirmsuccessorage.Checked)
                {
                    this.pic20.Visible = true;
                }
            }
        }
  

        /// <summary>
        /// Mixes amounts, check boxes and a date. A date counts as soon as its trimmed text is not
        /// empty, whatever it holds. Showing pictureEdit1 hides pictureEdit2, which follows the
        /// same pattern as the numbered pairs.
        /// </summary>
        private void CheckStatusTerminalLoss()
        {
            if (SetDoubleValue(txt_amountofunusedloss_cy.Text.Trim()) > 0 || SetDoubleValue(txt_amountofunusedcapallw_cy.Text.Trim()) > 0 || SetDoubleValue(txt_amountoflossrelief_cy.Text.Trim()) > 0 || chk_losssubsequentyrone_cy.Checked == true || SetDoubleValue(txt_lossescarriedbacksubsequentyrone_cy.Text.Trim()) > 0 || SetDoubleValue(txt_cacarriedbacksubsequentyrone_cy.Text.Trim()) > 0 || chk_claiminterimreliefsubsequentyrone_cy.Checked == true || chk_taxsec395bsubsequentyrone_cy.Checked == true || chk_losssubsequentyrtwo_cy.Checked == true || SetDoubleValue(txt_lossescarriedbacksubsequentyrtwo_cy.Text.Trim()) > 0 || SetDoubleValue(txt_cacarriedbacksubsequentyrtwo_cy.Text.Trim()) > 0 || chk_taxsec395bsubsequentyrtwo_cy.Checked == true || chk_claiminterimreliefsubsequentyrtwo_cy.Checked == true || dt_datetradeceased_cy.Text.Trim().Length > 0 || SetDoubleValue(txt_amountofsubsequentlossrelief_cy.Text.Trim()) > 0)
            {
                pictureEdit1.Visible = true;
                pictureEdit2.Visible = false;
            }
            else
            {
                pictureEdit1.Visible = false;
            }
        }

        /// <summary>
        /// Each CheckStatusN runs directly before its paired method because the pair reads the
        /// picture the first one just set. Reordering them could leave both pictures of a section
        /// shown.
        /// </summary>
        public void CallCheckStatus()
        {
            this.CheckStatus1();
            this.CheckStatus2();
            this.CheckStatus22();
            this.CheckStatus3();
            this.CheckStatus33();
            this.CheckStatus4();
            this.CheckStatus5();
            this.CheckStatus55();
            this.CheckStatus6();
            this.CheckStatus7();
            this.CheckStatus77();
            this.CheckStatus8();
            this.CheckStatus88();
            this.CheckStatus9();
            this.CheckStatus99();
            this.CheckStatus10();
            this.CheckStatus110();
            this.CheckStatus12();
            this.CheckStatus122();
            this.CheckStatus13();
            this.CheckStatus133();
            this.CheckStatus14();
            this.CheckStatus15();
            this.CheckStatus150();
            this.CheckStatus16();
            this.CheckStatus160();
            this.CheckStatus19();
            this.CheckStatus190();
            this.CheckStatus20();
            this.CheckStatusTerminalLoss();
            // Lays out the browse view: pnl_Body is 15 wider than pnl_TradeBrowse, pnl_TradeBrowse
            // sits at 18, and pnl_Link goes 5 below it. With a browse height of 300 and a link
            // height of 40, the link top is 323 and the body height is 368.
            this.pnl_Body.Width = this.pnl_TradeBrowse.Width + 15;
            this.pnl_TradeBrowse.Top = 18;
            this.pnl_Link.Top = this.pnl_TradeBrowse.Top + this.pnl_TradeBrowse.Height + 5;
            this.pnl_Body.Height = this.pnl_Link.Top + this.pnl_Link.Height + 5;
        }

        

        /// <summary>
        /// Called before each section is shown, so the calling handler only has to make its own
        /// panels visible. The status checks run again afterwards so the pictures reflect whatever
        /// was entered in the panel just left.
        /// </summary>
        public void PanelVisibleFalse()
        {
            this.pnl_PrimaryTradeDetails.Visible = false;
            this.pnl_ProfitAssessable2007.Visible = false;
            this.pnl_CapitalAllowances2007.Visible = false;
            this.pnl_ReviewIncomeTax2006.Visible = false;
            this.pnl_PSWT.Visible = false;
            this.pnl_amountofprsipaid.Visible = false;
            this.pnl_ExtractsFromAccounts.Visible = false;
            this.pnl_Income.Visible = false;
            this.pnl_TradingAccountItems.Visible = false;
            this.pnl_ExpensesDeductions.Visible = false;
            this.pnl_CapitalAccountBalanceSheet.Visible = false;
            this.pnl_ExtractsAdjustedProfitComputation.Visible = false;
            this.pnl_Adjustments.Visible = false;
            this.pnl_AdditionalNotes.Visible = false;
            this.pnl_Losses.Visible = false;
            this.pnl_Profitassessable.Visible = false;
            this.pnl_UnUsedLosses.Visible = false;
            this.pnl_ProfitGains.Visible = false;
            this.pnl_TerminalLossRelief.Visible = false;
            this.pnl_SpecReliefCap.Visible = false;
            this.pnl_SuccessionFarm.Visible = false;
            this.pnl_Farmer.Visible = false;
            this.pnl_FarmPartnership.Visible = false;
            // Only the first check of each pair runs here, so a paired picture keeps its current
            // state unless its partner check hides it.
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
            CheckStatus19();
            CheckStatus20();
        }

        /// <summary>
        /// Does nothing while boolHome is true, so it only acts when a section is open. Tags 1 to 5
        /// open the next section: tag n calls linkLabel(n+1)_Click, so tag 3 calls
        /// linkLabel4_Click. Every other tag validates, saves and returns to the browse view.
        /// </summary>
        public void NextInvoke(int intUtag, object sender, System.EventArgs e)
        {
            if (boolHome == false)
            {
                switch (intUtag)
                {
                    case 1:
                        linkLabel2_Click(sender, e);
                        break;
                    case 2:
                        linkLabel3_Click(sender, e);
                        break;
                    case 3:
                        linkLabel4_Click(sender, e);
                        break;
                    case 4:
                        linkLabel5_Click(sender, e);
                        break;
                    case 5:
                        linkLabel6_Click(sender, e);
                        break;
                    default:
                        // The flag is cleared first, and after each validation a true value stops
                        // the method. Nothing is saved or hidden until every check has passed, so
                        // the user stays on the current section.
                        BriteRel.Validate = false;
                        ValidateTradeOwner();
                        if (BriteRel.Validate == true)
                        {
                            return;
                        }
                        ValidateMoretradno();
                        if (BriteRel.Validate == true)
                        {
                            return;
                        }
                        ValidateAccountsFromAccountsTo();
                        if (BriteRel.Validate == true)
                        {
                            return;
                        }
                        ValidateNetProfitLoss();
                        if (BriteRel.Validate == true)
                        {
                            return;
                        }
                        ValidateProfitYear();
                        if (BriteRel.Validate == true)
                        {
                            return;
                        }
                        ValidateTradeOwner();
                        if (BriteRel.Validate == true)
                        {
                            return;
                        }
                        ValidateMoretradno();
                        if (BriteRel.Validate == true)
                        {
                            return;
                        }
                        ValidatePRSIPaid();
                        if (BriteRel.Validate == true)
                        {
                            return;
                        }
                        // Saving comes before the panels are hidden and the trade details are
                        // reloaded, so the reload reads data that has already been stored.
                        SaveData();
                        PanelVisibleFalse();
                        this.pnl_Link.Visible = true;
                        this.pnl_TradeBrowse.Visible = true;
                        pnl_Body.Width = this.pnl_TradeBrowse.Width + 15;
                        this.pnl_TradeBrowse.Top = 18;
                        this.pnl_Link.Top = this.pnl_TradeBrowse.Top + this.pnl_TradeBrowse.Height + 5;
                        this.pnl_Body.Height = this.pnl_Link.Top + this.pnl_Link.Height + 5;
                        // Setting boolHome to true makes further NextInvoke and BackInvoke calls
                        // do nothing until a link handler sets it back to false. The form's
                        // buttons are disabled along with it.
                        boolHome = true;
                        objPTaxDetails.btnEnabledFalse();
                        LoadTradeDetails();
                        CheckStatusFalse();
                        CheckStatusAsTrade();
                        break;
                }
            }
        }
        /// <summary>
        /// The mirror of NextInvoke: tags 2 to 6 open the previous section, so tag n calls
        /// linkLabel(n-1)_Click. Tag 1 and any other tag fall to the default branch, which
        /// validates, saves and goes back to the browse view.
        /// </summary>
        public void BackInvoke(int intUtag, object sender, System.EventArgs e)
        {
            if (boolHome == false)
            {
                switch (intUtag)
                {
                    case 2:
                        linkLabel1_Click(sender, e);
                        break;
                    case 3:
                        linkLabel2_Click(sender, e);
                        break;
                    case 4:
                        linkLabel3_Click(sender, e);
                        break;
                    case 5:
                        linkLabel4_Click(sender, e);
                        break;
                    case 6:
                        linkLabel5_Click(sender, e);
                        break;
                    default:
                        // Runs its own chain of validators, and the first one that sets
                        // BriteRel.Validate ends the method before SaveData.
                        BriteRel.Validate = false;
                        ValidateTradeOwner();
                        if (BriteRel.Validate == true)
                        {
                            return;
                        }
                        ValidateMoretradno();
                        if (BriteRel.Validate == true)
                        {
                            return;
                        }
                        ValidateAccountsFromAccountsTo();
                        if (BriteRel.Validate == true)
                        {
                            return;
                        }
                        ValidateNetProfitLoss();
                        if (BriteRel.Validate == true)
                        {
                            return;
                        }
                        ValidateProfitYear();
                        if (BriteRel.Validate == true)
                        {
                            return;
                        }
                        ValidateTradeOwner();
                        if (BriteRel.Validate == true)
                        {
                            return;
                        }
                        ValidatePRSIPaid();
                        if (BriteRel.Validate == true)
                        {
                            return;
                        }
                        SaveData();
                        PanelVisibleFalse();
                        this.pnl_Link.Visible = true;
                        this.pnl_TradeBrowse.Visible = true;
                        pnl_Body.Width = this.pnl_TradeBrowse.Width + 15;
                        this.pnl_TradeBrowse.Top = 18;
                        this.pnl_Link.Top = this.pnl_TradeBrowse.Top + this.pnl_TradeBrowse.Height + 5;
                        this.pnl_Body.Height = this.pnl_Link.Top + this.pnl_Link.Height + 5;
                        // Returns to the home state as NextInvoke does, which blocks further moves
                        // until a section is opened again.
                        boolHome = true;
                        objPTaxDetails.btnEnabledFalse();
                        LoadTradeDetails();
                        CheckStatusFalse();
                        CheckStatusAsTrade();
                        break;
                }
            }
        }
        /// <summary>
        /// The link's Tag is stored in count before the browse view is hidden. PanelVisibleFalse
        /// clears any panel still open, so only the panels set below end up visible.
        /// </summary>
        private void linkLabel1_Click(object sender, System.EventArgs e)
        {
            count = SetValue(linkLabel1.Tag);
            this.pnl_TradeBrowse.Visible = false;
            this.pnl_Link.Visible = false;
            PanelVisibleFalse();
            this.pnl_PrimaryTradeDetails.Visible = true;
            this.pnl_PrimaryTradeDetails.Top = 18;
            // pnl_FarmPartnership is placed at 359 first so that pnl_ProfitAssessable2007 can be
            // positioned 18 below it. With a partnership height of 100 that top is 477. The
            // partnership panel is then moved up under the primary details, but the profit panel
            // keeps its earlier position.
            this.pnl_FarmPartnership.Top = 359;
            this.pnl_ProfitAssessable2007.Visible = true;
            this.pnl_ProfitAssessable2007.Top = this.pnl_FarmPartnership.Top + this.pnl_FarmPartnership.Height + 18;
            this.pnl_FarmPartnership.Visible = true;
            this.pnl_FarmPartnership.Top = this.pnl_PrimaryTradeDetails.Top + this.pnl_PrimaryTradeDetails.Height;
            pnl_Body.Width = pnl_ProfitAssessable2007.Width + 4;
            // The body ends at the bottom of the profit panel. The body width is taken from that
            // panel plus a 4 margin.
            pnl_Body.Height = this.pnl_ProfitAssessable2007.Top + this.pnl_ProfitAssessable2007.Height;
            // A Label's ToString ends with its Text, so the link text chooses which field gets
            // focus. Text matching neither ending leaves focus where it was.
            if (sender.ToString().EndsWith("Trade Details") == true)
            {
                this.chk_incomeforself.Focus();
            }
            else
                if (sender.ToString().EndsWith("Profit assessable in 2007") == true)
                {
                    this.txt_adjustednetprofit_cy.Focus();
                }
            // Clears the home state and enables the buttons, which lets NextInvoke and BackInvoke
            // act on this section.
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }
        private void linkLabel2_Click(object sender, System.EventArgs e)
        {
            // count is read from linkLabel3's Tag, not linkLabel2's, and the value is kept as it
            // stands.
            count = SetValue(linkLabel3.Tag);
            this.pnl_TradeBrowse.Visible = false;
            this.pnl_Link.Visible = false;
            PanelVisibleFalse();
            this.pnl_CapitalAllowances2007.Visible = true;
            this.pnl_CapitalAllowances2007.Top = 18;
            this.pnl_Losses.Visible = true;
            // Three panels are stacked with 2 pixel gaps, each Top taken from the bottom of the
            // panel above it. They must be set in this order because each one reads the previous
            // panel's final Top.
            this.pnl_Losses.Top = this.pnl_CapitalAllowances2007.Top + this.pnl_CapitalAllowances2007.Height + 2;
            this.pnl_UnUsedLosses.Visible = true;
            this.pnl_UnUsedLosses.Top = this.pnl_Losses.Top + this.pnl_Losses.Height+2;

            this.pnl_Body.Width = this.pnl_UnUsedLosses.Width + 4;
            this.pnl_Body.Height = this.pnl_UnUsedLosses.Top + this.pnl_UnUsedLosses.Height + 2;
            // These three tests are separate ifs rather than else-if, and the endings do not
            // overlap, so at most one field gets focus.
            if (sender.ToString().EndsWith("Losses") == true)
            {
                this.txt_addunused_cy.Focus();
            }
            if (sender.ToString().EndsWith("Unused losses from a prior year") == true)
            {
                this.txt_priorloss_cy.Focus();
            }
            if (sender.ToString().EndsWith("Capital Allowances for the year 2008") == true)
            {
                this.chk_propertyincentive.Focus();
            }
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }
        private void linkLabel4_Click(object sender, System.EventArgs e)
        {
            // count comes from linkLabel8's Tag, and the section shows the income, trading and
            // expense panels.
            count = SetValue(linkLabel8.Tag);
            this.pnl_TradeBrowse.Visible = false;
            this.pnl_Link.Visible = false;
            PanelVisibleFalse();
            this.pnl_Income.Visible = true;
            this.pnl_Income.Top = 18;
            this.pnl_TradingAccountItems.Visible = true;
            this.pnl_TradingAccountItems.Top = this.pnl_Income.Top + this.pnl_Income.Height + 2;
            this.pnl_ExpensesDeductions.Visible = true;
            // The body width comes from the expenses panel's width, which does not depend on its
            // Top, so setting it before that panel is positioned gives the same result.
            this.pnl_Body.Width = this.pnl_ExpensesDeductions.Width + 4;
            this.pnl_ExpensesDeductions.Top = this.pnl_TradingAccountItems.Top + this.pnl_TradingAccountItems.Height + 2;
            this.pnl_Body.Height = this.pnl_ExpensesDeductions.Top + this.pnl_ExpensesDeductions.Height;
  
            if (sender.ToString().EndsWith("Trading Account Items") == true)
            {
                this.txt_purchases_cy.Focus();
            }
            if (sender.ToString().EndsWith("Expenses and Deductions") == true)
            {
                this.txt_staffcosts_cy.Focus();
            }
            // The "Income" test comes last, and each test is a separate if. A sender text ending
            // in "Income" focuses the sales field even after an earlier test has run.
            if (sender.ToString().EndsWith("Income") == true)
            {
                this.txt_sales_cy.Focus();
            }
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }
    }
}
