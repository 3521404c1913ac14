/*
 * Turns section indicator images on or off according to whether each section's fields hold data,
 * and moves the form between section panels and a browse view. Most sections have a current-year
 * check and a paired last-year check. The current-year check shows its image when any current-year
 * amount is above zero. The last-year check shows a second image in the same spot only while the
 * first is hidden, so it must run after its partner. The link handlers hide every panel, stack
 * their own section's panels and set boolHome false. NextInvoke and BackInvoke either step to a
 * neighbouring section by tag, or validate, save and go back to the browse view with boolHome
 * true.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Newtonsoft.Json;

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2021 : frm_Master
    {
        /// <summary>
        /// Shows pic4 when either profit amount is above zero, or when the changed-period or
        /// cessation box is ticked, and hides it otherwise. Unlike most checks here, it has no
        /// last-year partner image.
        /// </summary>
        private void CheckStatus4()
        {
            // An amount counts only when SetDoubleValue gives more than zero, so a zero or
            // negative entry leaves pic4 hidden unless one of the boxes is ticked.
            if (SetDoubleValue(((Control)txt_profitsassessed).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_adjustedprofits).Text.Trim()) > 0)
            {
                ((Control)pic4).Visible = true;
                return;
            }
            if (chk_havechangedperiod.Checked || chk_cessationoftrade.Checked)
            {
                ((Control)pic4).Visible = true;
                return;
            }
            ((Control)pic4).Visible = false;
        }

        /// <summary>
        /// Current-year check: a value above zero shows pic5 and hides pic55. Otherwise only pic5
        /// is hidden and pic55 is left for CheckStatus55, which must run afterwards because it
        /// reads pic5.Visible.
        /// </summary>
        private void CheckStatus5()
        {
            if (SetDoubleValue(((Control)txt_pswt_cy).Text.Trim()) > 0)
            {
                ((Control)pic5).Visible = true;
                ((Control)pic55).Visible = false;
            }
            else
            {
                ((Control)pic5).Visible = false;
            }
        }

        /// <summary>
        /// Shows pic55 when pic5 is hidden and last year's amount is above zero. This method has no
        /// path that hides pic55; only CheckStatus5 turns it off, and only when current-year data
        /// appears.
        /// </summary>
        private void CheckStatus55()
        {
            if (!((Control)pic5).Visible && SetDoubleValue(((Control)txt_pswt_ly).Text.Trim()) > 0)
            {
                ((Control)pic55).Visible = true;
                ((Control)pic55).Top = ((Control)pic5).Top;
                ((Control)pic55).Left = ((Control)pic5).Left;
            }
        }

        /// <summary>
        /// Starts with pic6 hidden so every path ends in a defined state. It then shows pic6 if
        /// either accounts date has text, or if the accounts year or partnership number still has
        /// characters once trailing '0' characters are stripped.
        /// </summary>
        private void CheckStatus6()
        {
            ((Control)pic6).Visible = false;
            if (((Control)dt_accountsfrom).Text.Trim().Length > 0 || ((Control)dt_accountsto).Text.Trim().Length > 0)
            {
                ((Control)pic6).Visible = true;
                return;
            }
            // The date test returns early, so the combo and partnership texts are read only when
            // both date boxes are blank.
            string str = ((Control)cmb_accountsyear).Text.Trim();
            string str2 = ((Control)txt_partnershipppsn).Text.Trim();
            // Stripping trailing zeros makes a value made only of zeros count as empty. For
            // example, "0" and "000" become "" and leave pic6 hidden, while "10" becomes "1" and
            // shows it.
            str = str.TrimEnd('0');
            str2 = str2.TrimEnd('0');
            if (str.Length > 0 || str2.Length > 0)
            {
                ((Control)pic6).Visible = true;
            }
        }

        /// <summary>
        /// Any of the three current-year income amounts above zero shows pic7 and hides pic77. When
        /// none is, only pic7 is hidden, and CheckStatus77 must run next to decide pic77.
        /// </summary>
        private void CheckStatus7()
        {
            // The || chain stops at the first amount above zero, so later fields are not evaluated
            // once one qualifies.
            if (SetDoubleValue(((Control)txt_sales_cy).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_govnreceipts_cy).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_otherincome_cy).Text.Trim()) > 0)
            {
                ((Control)pic7).Visible = true;
                ((Control)pic77).Visible = false;
            }
            else
            {
                ((Control)pic7).Visible = false;
            }
        }

        /// <summary>
        /// Last-year income partner: when pic7 is hidden and any last-year income amount is above
        /// zero, pic77 is shown at pic7's position. This method never hides pic77.
        /// </summary>
        private void CheckStatus77()
        {
            if (!((Control)pic7).Visible && (SetDoubleValue(((Control)txt_sales_ly).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_govnreceipts_ly).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_otherincome_ly).Text.Trim()) > 0))
            {
                ((Control)pic77).Visible = true;
                ((Control)pic77).Top = ((Control)pic7).Top;
                ((Control)pic77).Left = ((Control)pic7).Left;
            }
        }

        /// <summary>
        /// Same current-year pattern for purchases and trading profit. A hit shows pic8 and hides
        /// pic88; a miss hides only pic8.
        /// </summary>
        private void CheckStatus8()
        {
            if (SetDoubleValue(((Control)txt_purchases_cy).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_tradeprofit_cy).Text.Trim()) > 0)
            {
                ((Control)pic8).Visible = true;
                ((Control)pic88).Visible = false;
            }
            else
            {
                ((Control)pic8).Visible = false;
            }
        }

        /// <summary>
        /// Shows pic88 in pic8's place only while pic8 is hidden and a last-year purchases or
        /// trading-profit amount is above zero.
        /// </summary>
        private void CheckStatus88()
        {
            if (!((Control)pic8).Visible && (SetDoubleValue(((Control)txt_purchases_ly).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_tradeprofit_ly).Text.Trim()) > 0))
            {
                ((Control)pic88).Visible = true;
                ((Control)pic88).Top = ((Control)pic8).Top;
                ((Control)pic88).Left = ((Control)pic8).Left;
            }
        }

        /// <summary>
        /// Nine current-year expense fields are tested in order. The first one above zero
        /// short-circuits the rest, shows pic9 and hides pic99.
        /// </summary>
        private void CheckStatus9()
        {
            // The _neg field is tested the same way as the others, so it counts only when its own
            // value is above zero.
            if (SetDoubleValue(((Control)txt_staffcosts_cy).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_subcontractors_cy).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_consproffees_cy).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_motortravelsubsist_cy).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_repairsrenewals_cy).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_depreciation_cy).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_provisionbaddebts_cy).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_provisionbaddebtsneg_cy).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_expensesother_cy).Text.Trim()) > 0)
            {
                ((Control)pic9).Visible = true;
                ((Control)pic99).Visible = false;
            }
            else
            {
                ((Control)pic9).Visible = false;
            }
        }

        /// <summary>
        /// Last-year expense check. It reads pic9.Visible, so it must follow CheckStatus9. It then
        /// places pic99 on pic9's slot when any of the same nine fields for last year is above
        /// zero.
        /// </summary>
        private void CheckStatus99()
        {
            if (!((Control)pic9).Visible && (SetDoubleValue(((Control)txt_staffcosts_ly).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_subcontractors_ly).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_consproffees_ly).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_motortravelsubsist_ly).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_repairsrenewals_ly).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_depreciation_ly).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_provisionbaddebts_ly).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_provisionbaddebtsneg_ly).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_expensesother_ly).Text.Trim()) > 0))
            {
                ((Control)pic99).Visible = true;
                ((Control)pic99).Top = ((Control)pic9).Top;
                ((Control)pic99).Left = ((Control)pic9).Left;
            }
        }

        /// <summary>
        /// Fourteen current-year capital and balance-sheet fields, with debit and credit, and plain
        /// and _neg, kept as separate boxes. Any one above zero shows pic10 and hides pic110.
        /// </summary>
        private void CheckStatus10()
        {
            if (SetDoubleValue(((Control)txt_capitalintroduced_cy).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_drawings_cy).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_closingbalance_cy).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_closingbalanceneg_cy).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_stock_cy).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_debtors_cy).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_bankdebit_cy).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_bankcredit_cy).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_clientaccbalancedebit_cy).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_clientaccbalancecredit_cy).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_creditorsaccruals_cy).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_taxcreditors_cy).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_assets_cy).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_assetsneg_cy).Text.Trim()) > 0)
            {
                ((Control)pic10).Visible = true;
                ((Control)pic110).Visible = false;
            }
            else
            {
                ((Control)pic10).Visible = false;
            }
        }

        /// <summary>
        /// Partner of CheckStatus10: pic110 takes pic10's position when pic10 is hidden and any of
        /// the fourteen last-year fields is above zero.
        /// </summary>
        private void CheckStatus110()
        {
            if (!((Control)pic10).Visible && (SetDoubleValue(((Control)txt_capitalintroduced_ly).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_drawings_ly).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_closingbalance_ly).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_closingbalanceneg_ly).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_stock_ly).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_debtors_ly).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_bankdebit_ly).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_bankcredit_ly).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_clientaccbalancedebit_ly).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_clientaccbalancecredit_ly).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_creditorsaccruals_ly).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_taxcreditors_ly).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_assets_ly).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_assetsneg_ly).Text.Trim()) > 0))
            {
                ((Control)pic110).Visible = true;
                ((Control)pic110).Top = ((Control)pic10).Top;
                ((Control)pic110).Left = ((Control)pic10).Left;
            }
        }

        /// <summary>
        /// Shows pic12 and hides pic122 when either the current-year profit or loss box is above
        /// zero. A loss entered as a positive number therefore counts.
        /// </summary>
        private void CheckStatus12()
        {
            if (SetDoubleValue(((Control)txt_profit_cy).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_loss_cy).Text.Trim()) > 0)
            {
                ((Control)pic12).Visible = true;
                ((Control)pic122).Visible = false;
            }
            else
            {
                ((Control)pic12).Visible = false;
            }
        }

        /// <summary>
        /// Shows pic122 at pic12's place when pic12 is hidden and last year's profit or loss is
        /// above zero.
        /// </summary>
        private void CheckStatus122()
        {
            if (!((Control)pic12).Visible && (SetDoubleValue(((Control)txt_profit_ly).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_loss_ly).Text.Trim()) > 0))
            {
                ((Control)pic122).Visible = true;
                ((Control)pic122).Top = ((Control)pic12).Top;
                ((Control)pic122).Left = ((Control)pic12).Left;
            }
        }

        /// <summary>
        /// Five current-year adjustment amounts. Any one above zero shows pic13 and hides pic133;
        /// otherwise only pic13 is hidden.
        /// </summary>
        private void CheckStatus13()
        {
            if (SetDoubleValue(((Control)txt_motorexpenseless250_cy).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_donation_cy).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_lightheatphoneless250_cy).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_gainssaleassets_cy).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_losssaleassets_cy).Text.Trim()) > 0)
            {
                ((Control)pic13).Visible = true;
                ((Control)pic133).Visible = false;
            }
            else
            {
                ((Control)pic13).Visible = false;
            }
        }

        /// <summary>
        /// Last-year adjustment partner; it must run after CheckStatus13 because it tests
        /// pic13.Visible.
        /// </summary>
        private void CheckStatus133()
        {
            if (!((Control)pic13).Visible && (SetDoubleValue(((Control)txt_motorexpenseless250_ly).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_donation_ly).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_lightheatphoneless250_ly).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_gainssaleassets_ly).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_losssaleassets_ly).Text.Trim()) > 0))
            {
                ((Control)pic133).Visible = true;
                ((Control)pic133).Top = ((Control)pic13).Top;
                ((Control)pic133).Left = ((Control)pic13).Left;
            }
        }

        /// <summary>
        /// The trimmed note must be longer than one character, so a single typed character still
        /// leaves pic14 hidden. There is no last-year image for this section.
        /// </summary>
        private void CheckStatus14()
        {
            if (((Control)medit_additionalnotetext).Text.Trim().Length > 1)
            {
                ((Control)pic14).Visible = true;
            }
            else
            {
                ((Control)pic14).Visible = false;
            }
        }

        /// <summary>
        /// Current-year loss amounts: any one above zero shows pic15 and hides pic150.
        /// </summary>
        private void CheckStatus15()
        {
            if (SetDoubleValue(((Control)txt_addunused_cy).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_totalloss_cy).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_currentloss_cy).Text.Trim()) > 0)
            {
                ((Control)pic15).Visible = true;
                ((Control)pic150).Visible = false;
            }
            else
            {
                ((Control)pic15).Visible = false;
            }
        }

        /// <summary>
        /// Shows pic150 in pic15's slot when pic15 is hidden and a last-year loss amount is above
        /// zero.
        /// </summary>
        private void CheckStatus150()
        {
            if (!((Control)pic15).Visible && (SetDoubleValue(((Control)txt_addunused_ly).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_totalloss_ly).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_currentloss_ly).Text.Trim()) > 0))
            {
                ((Control)pic150).Visible = true;
                ((Control)pic150).Top = ((Control)pic15).Top;
                ((Control)pic150).Left = ((Control)pic15).Left;
            }
        }

        /// <summary>
        /// Current-year amounts for losses carried from earlier years: any one above zero shows
        /// pic16 and hides pic160.
        /// </summary>
        private void CheckStatus16()
        {
            if (SetDoubleValue(((Control)txt_taxcredloss_cy).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_taxpayloss_cy).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_priorloss_cy).Text.Trim()) > 0)
            {
                ((Control)pic16).Visible = true;
                ((Control)pic160).Visible = false;
            }
            else
            {
                ((Control)pic16).Visible = false;
            }
        }

        /// <summary>
        /// Last-year partner of CheckStatus16, using the same hidden-first rule and the same
        /// position copy.
        /// </summary>
        private void CheckStatus160()
        {
            if (!((Control)pic16).Visible && (SetDoubleValue(((Control)txt_taxcredloss_ly).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_taxpayloss_ly).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_priorloss_ly).Text.Trim()) > 0))
            {
                ((Control)pic160).Visible = true;
                ((Control)pic160).Top = ((Control)pic16).Top;
                ((Control)pic160).Left = ((Control)pic16).Left;
            }
        }

        /// <summary>
        /// Empty body. Neither CallCheckStatus nor PanelVisibleFalse calls it.
        /// </summary>
        private void CheckStatus18()
        {
        }

        /// <summary>
        /// A current-year PRSI amount above zero shows pic19 and hides pic190; otherwise only pic19
        /// is hidden.
        /// </summary>
        private void CheckStatus19()
        {
            if (SetDoubleValue(((Control)txt_amountofprsipaid_cy).Text.Trim()) > 0)
            {
                ((Control)pic19).Visible = true;
                ((Control)pic190).Visible = false;
            }
            else
            {
                ((Control)pic19).Visible = false;
            }
        }

        /// <summary>
        /// Shows pic190 over pic19's position when pic19 is hidden and last year's PRSI amount is
        /// above zero.
        /// </summary>
        private void CheckStatus190()
        {
            if (!((Control)pic19).Visible && SetDoubleValue(((Control)txt_amountofprsipaid_ly).Text.Trim()) > 0)
            {
                ((Control)pic190).Visible = true;
                ((Control)pic190).Top = ((Control)pic19).Top;
                ((Control)pic190).Left = ((Control)pic19).Left;
            }
        }

        /// <summary>
        /// Only ever turns pic20 on. It does so when pic20 is hidden and either the succession
        /// credit is above zero or any of the three boxes is ticked. No path here hides it, so
        /// clearing these inputs leaves the image as it was.
        /// </summary>
        private void CheckStatus20()
        {
            if (!((Control)pic20).Visible && (SetDoubleValue(((Control)txt_successiontaxcredit).Text.Trim()) > 0 || chc_farmerbox.Checked || chk_successorbox.Checked || chk_confirmsuccessorage.Checked))
            {
                ((Control)pic20).Visible = true;
            }
        }

        /// <summary>
        /// Combines amounts, tick boxes and the cessation date's text. Any one of them shows
        /// pictureEdit1 and hides pictureEdit2; otherwise only pictureEdit1 is hidden. Nothing in
        /// this method shows pictureEdit2.
        /// </summary>
        private void CheckStatusTerminalLoss()
        {
            if (SetDoubleValue(((Control)txt_amountofunusedloss_cy).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_amountofunusedcapallw_cy).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_amountoflossrelief_cy).Text.Trim()) > 0 || chk_losssubsequentyrone_cy.Checked || SetDoubleValue(((Control)txt_lossescarriedbacksubsequentyrone_cy).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_cacarriedbacksubsequentyrone_cy).Text.Trim()) > 0 || chk_claiminterimreliefsubsequentyrone_cy.Checked || chk_taxsec395bsubsequentyrone_cy.Checked || chk_losssubsequentyrtwo_cy.Checked || SetDoubleValue(((Control)txt_lossescarriedbacksubsequentyrtwo_cy).Text.Trim()) > 0 || SetDoubleValue(((Control)txt_cacarriedbacksubsequentyrtwo_cy).Text.Trim()) > 0 || chk_taxsec395bsubsequentyrtwo_cy.Checked || chk_claiminterimreliefsubsequentyrtwo_cy.Checked || ((Control)dt_datetradeceased_cy).Text.Trim().Length > 0 || SetDoubleValue(((Control)txt_amountofsubsequentlossrelief_cy).Text.Trim()) > 0)
            {
                ((Control)pictureEdit1).Visible = true;
                ((Control)pictureEdit2).Visible = false;
            }
            else
            {
                ((Control)pictureEdit1).Visible = false;
            }
        }

        /// <summary>
        /// Refreshes every section image and then lays out the browse view. Each current-year check
        /// is called directly before its last-year partner, because the partner reads the first
        /// image's Visible flag.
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
            CheckStatus19();
            CheckStatus190();
            CheckStatus20();
            CheckStatusTerminalLoss();
            // The width leaves 15 pixels beside the browse panel. Only the browse panel's Width is
            // read here, so setting it before Top changes nothing.
            pnl_Body.Width = ((Control)pnl_TradeBrowse).Width + 15;
            ((Control)pnl_TradeBrowse).Top = 18;
            // This must follow the Top = 18 assignment because it reads that Top. For example, a
            // browse height of 300 puts the link panel at 18 + 300 + 5 = 323.
            pnl_Link.Top = ((Control)pnl_TradeBrowse).Top + ((Control)pnl_TradeBrowse).Height + 5;
            // The body ends 5 pixels below the link panel. For example, a link panel at 323 with
            // height 40 gives a body height of 368.
            pnl_Body.Height = pnl_Link.Top + pnl_Link.Height + 5;
        }

        /// <summary>
        /// Hides all twenty-four section panels so a caller can show just its own set, then reruns
        /// the section checks.
        /// </summary>
        public void PanelVisibleFalse()
        {
            pnl_PrimaryTradeDetails.Visible = false;
            pnl_ProfitAssessable2007.Visible = false;
            pnl_CapitalAllowances2007.Visible = false;
            pnl_ReviewIncomeTax2006.Visible = false;
            pnl_PSWT.Visible = false;
            pnl_amountofprsipaid.Visible = false;
            pnl_ExtractsFromAccounts.Visible = false;
            pnl_Income.Visible = false;
            pnl_TradingAccountItems.Visible = false;
            pnl_ExpensesDeductions.Visible = false;
            pnl_CapitalAccountBalanceSheet.Visible = false;
            pnl_ExtractsAdjustedProfitComputation.Visible = false;
            pnl_Adjustments.Visible = false;
            pnl_AdditionalNotes.Visible = false;
            pnl_Losses.Visible = false;
            pnl_Profitassessable.Visible = false;
            pnl_UnUsedLosses.Visible = false;
            pnl_ProfitGains.Visible = false;
            pnl_TerminalLossRelief.Visible = false;
            pnl_SpecReliefCap.Visible = false;
            pnl_SuccessionFarm.Visible = false;
            pnl_Farmer.Visible = false;
            pnl_FarmPartnership.Visible = false;
            pnl_QualifyingCert.Visible = false;
            // Only the current-year checks and 1–3, 14 and 20 are rerun. The last-year images keep
            // their previous state, except where a current-year check now finds data and hides its
            // partner.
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
        /// Does nothing while boolHome is true, that is, while the browse view is showing.
        /// Otherwise it either moves forward one section or validates, saves and returns to the
        /// browse view.
        /// </summary>
        public void NextInvoke(int intUtag, object sender, EventArgs e)
        {
            if (!boolHome)
            {
                // Tags 1 to 5 call the handler numbered one higher, passing sender and e through.
                // Any tag outside 1 to 5 falls through to validation.
                switch (intUtag)
                {
                    case 1:
                        // The original sender is handed on, so the target handler's caption-based
                        // focus choice depends on that sender's text rather than on the target
                        // link.
                        linkLabel2_Click(sender, e);
                        return;
                    case 2:
                        linkLabel3_Click(sender, e);
                        return;
                    case 3:
                        linkLabel4_Click(sender, e);
                        return;
                    case 4:
                        linkLabel5_Click(sender, e);
                        return;
                    case 5:
                        linkLabel6_Click(sender, e);
                        return;
                }
                // Each Validate method sets BriteRel.Validate on failure. The flag is reset
                // first so an earlier failure does not block this pass. The chain returns at the
                // first failure, so nothing is saved and the user stays on the section.
                BriteRel.Validate = false;
                ValidateTradeOwner();
                if (BriteRel.Validate)
                {
                    return;
                }
                ValidateMoretradno();
                if (BriteRel.Validate)
                {
                    return;
                }
                ValidateAccountsFromAccountsTo();
                if (BriteRel.Validate)
                {
                    return;
                }
                ValidateNetProfitLoss();
                if (BriteRel.Validate)
                {
                    return;
                }
                ValidateProfitYear();
                if (BriteRel.Validate)
                {
                    return;
                }
                ValidateTradeOwner();
                if (BriteRel.Validate)
                {
                    return;
                }
                ValidateMoretradno();
                if (BriteRel.Validate)
                {
                    return;
                }
                ValidatePRSIPaid();
                if (BriteRel.Validate)
                {
                    return;
                }
                // Reached only when no validator set BriteRel.Validate. It saves, hides every
                // section and then rebuilds the browse view with the same geometry as
                // CallCheckStatus.
                SaveData();
                PanelVisibleFalse();
                pnl_Link.Visible = true;
                ((Control)pnl_TradeBrowse).Visible = true;
                pnl_Body.Width = ((Control)pnl_TradeBrowse).Width + 15;
                ((Control)pnl_TradeBrowse).Top = 18;
                pnl_Link.Top = ((Control)pnl_TradeBrowse).Top + ((Control)pnl_TradeBrowse).Height + 5;
                pnl_Body.Height = pnl_Link.Top + pnl_Link.Height + 5;
                // With boolHome true, later NextInvoke and BackInvoke calls are ignored until a
                // link handler sets it false again.
                boolHome = true;
                objPTaxDetails.btnEnabledFalse();
                LoadTradeDetails();
                CheckStatusFalse();
                CheckStatusAsTrade();
            }
        }

        /// <summary>
        /// Mirror of NextInvoke for the Back button: tags 2 to 6 call the handler numbered one
        /// lower. Tag 1, or any tag outside 2 to 6, validates, saves and returns to the browse
        /// view.
        /// </summary>
        public void BackInvoke(int intUtag, object sender, EventArgs e)
        {
            if (!boolHome)
            {
                switch (intUtag)
                {
                    case 2:
                        linkLabel1_Click(sender, e);
                        return;
                    case 3:
                        linkLabel2_Click(sender, e);
                        return;
                    case 4:
                        linkLabel3_Click(sender, e);
                        return;
                    case 5:
                        linkLabel4_Click(sender, e);
                        return;
                    case 6:
                        linkLabel5_Click(sender, e);
                        return;
                }
                // Same stop-at-first-failure chain as NextInvoke, keyed on
                // BriteRel.Validate.
                BriteRel.Validate = false;
                ValidateTradeOwner();
                if (BriteRel.Validate)
                {
                    return;
                }
                ValidateMoretradno();
                if (BriteRel.Validate)
                {
                    return;
                }
                ValidateAccountsFromAccountsTo();
                if (BriteRel.Validate)
                {
                    return;
                }
                ValidateNetProfitLoss();
                if (BriteRel.Validate)
                {
                    return;
                }
                ValidateProfitYear();
                if (BriteRel.Validate)
                {
                    return;
                }
                ValidateTradeOwner();
                if (BriteRel.Validate)
                {
                    return;
                }
                ValidatePRSIPaid();
                if (BriteRel.Validate)
                {
                    return;
                }
                // Same save-and-return sequence as NextInvoke. After it, boolHome is true and the
                // browse panel sits at Top 18.
                SaveData();
                PanelVisibleFalse();
                pnl_Link.Visible = true;
                ((Control)pnl_TradeBrowse).Visible = true;
                pnl_Body.Width = ((Control)pnl_TradeBrowse).Width + 15;
                ((Control)pnl_TradeBrowse).Top = 18;
                pnl_Link.Top = ((Control)pnl_TradeBrowse).Top + ((Control)pnl_TradeBrowse).Height + 5;
                pnl_Body.Height = pnl_Link.Top + pnl_Link.Height + 5;
                boolHome = true;
                objPTaxDetails.btnEnabledFalse();
                LoadTradeDetails();
                CheckStatusFalse();
                CheckStatusAsTrade();
            }
        }

        /// <summary>
        /// Opens the trade-details section. It stores SetValue of this link's Tag in count, hides
        /// the browse and link panels, and stacks primary trade details, farm partnership and
        /// profit-assessable panels.
        /// </summary>
        private void linkLabel1_Click(object sender, EventArgs e)
        {
            count = SetValue(linkLabel1.Tag);
            ((Control)pnl_TradeBrowse).Visible = false;
            pnl_Link.Visible = false;
            // PanelVisibleFalse runs before the three panels are shown, so panels from any earlier
            // section are already hidden.
            PanelVisibleFalse();
            pnl_PrimaryTradeDetails.Visible = true;
            pnl_PrimaryTradeDetails.Top = 18;
            // FarmPartnership.Top is set to 359 before ProfitAssessable2007 is placed. That
            // panel's Top is therefore 359 plus the partnership height plus 18 (a height of 200
            // gives 577), wherever FarmPartnership is moved afterwards.
            pnl_FarmPartnership.Top = 359;
            pnl_ProfitAssessable2007.Visible = true;
            pnl_ProfitAssessable2007.Top = pnl_FarmPartnership.Top + pnl_FarmPartnership.Height + 18;
            pnl_FarmPartnership.Visible = true;
            // The partnership panel is then placed flush under primary trade details, with no gap.
            pnl_FarmPartnership.Top = pnl_PrimaryTradeDetails.Top + pnl_PrimaryTradeDetails.Height;
            pnl_Body.Width = pnl_ProfitAssessable2007.Width + 4;
            // The body's height reaches exactly the bottom edge of ProfitAssessable2007, and its
            // width exceeds that panel's by 4.
            pnl_Body.Height = pnl_ProfitAssessable2007.Top + pnl_ProfitAssessable2007.Height;
            // For a WinForms control, ToString ends with the control's Text, so the focus target
            // follows the clicked link's caption. The match is case-sensitive, and a sender
            // matching neither caption leaves focus unchanged.
            if (sender.ToString().EndsWith("Trade Details"))
            {
                ((Control)chk_incomeforself).Focus();
            }
            else if (sender.ToString().EndsWith("Profit assessable in 2007"))
            {
                ((Control)txt_adjustednetprofit_cy).Focus();
            }
            // Leaving the browse view: boolHome false re-enables the tag-based stepping in
            // NextInvoke and BackInvoke.
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        /// <summary>
        /// Opens capital allowances, losses and unused losses, stacked from Top 18 with 2-pixel
        /// gaps. Note that count is taken from linkLabel3's Tag here.
        /// </summary>
        private void linkLabel2_Click(object sender, EventArgs e)
        {
            count = SetValue(linkLabel3.Tag);
            ((Control)pnl_TradeBrowse).Visible = false;
            pnl_Link.Visible = false;
            PanelVisibleFalse();
            pnl_CapitalAllowances2007.Visible = true;
            pnl_CapitalAllowances2007.Top = 18;
            pnl_Losses.Visible = true;
            // Each panel's Top depends on the one above, so the order matters. Heights of 150 and
            // 100 put Losses at 170 and UnUsedLosses at 272.
            pnl_Losses.Top = pnl_CapitalAllowances2007.Top + pnl_CapitalAllowances2007.Height + 2;
            pnl_UnUsedLosses.Visible = true;
            pnl_UnUsedLosses.Top = pnl_Losses.Top + pnl_Losses.Height + 2;
            pnl_Body.Width = pnl_UnUsedLosses.Width + 4;
            // The body is sized to the last panel's width plus 4 and its bottom plus 2.
            pnl_Body.Height = pnl_UnUsedLosses.Top + pnl_UnUsedLosses.Height + 2;
            // "Losses" is tested first, but the caption "Unused losses from a prior year" ends
            // with "year", so the first test cannot catch it.
            if (sender.ToString().EndsWith("Losses"))
            {
                ((Control)txt_addunused_cy).Focus();
            }
            else if (sender.ToString().EndsWith("Unused losses from a prior year"))
            {
                ((Control)txt_priorloss_cy).Focus();
            }
            else if (sender.ToString().EndsWith("Capital Allowances for the year 2008"))
            {
                ((Control)chk_propertyincentive).Focus();
            }
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        /// <summary>
        /// Opens income, trading account items and expenses, stacked from Top 18 with 2-pixel gaps.
        /// It stores SetValue of linkLabel8's Tag in count.
        /// </summary>
        private void linkLabel4_Click(object sender, EventArgs e)
        {
            count = SetValue(linkLabel8.Tag);
            ((Control)pnl_TradeBrowse).Visible = false;
            pnl_Link.Visible = false;
            PanelVisibleFalse();
            pnl_Income.Visible = true;
            pnl_Income.Top = 18;
            pnl_TradingAccountItems.Visible = true;
            pnl_TradingAccountItems.Top = pnl_Income.Top + pnl_Income.Height + 2;
            pnl_ExpensesDeductions.Visible = true;
            // Only the expenses panel's Width is read, so setting the body width before placing
            // that panel gives the same result.
            pnl_Body.Width = pnl_ExpensesDeductions.Width + 4;
            pnl_ExpensesDeductions.Top = pnl_TradingAccountItems.Top + pnl_TradingAccountItems.Height + 2;
            // Unlike the other handlers, no margin is added: the body ends exactly at the expenses
            // panel's bottom edge.
            pnl_Body.Height = pnl_ExpensesDeductions.Top + pnl_ExpensesDeductions.Height;
            // "Income" is tested last. Neither other caption ends with it, so for these three
            // links the order does not change which box gets focus.
            if (sender.ToString().EndsWith("Trading Account Items"))
            {
                ((Control)txt_purchases_cy).Focus();
            }
            else if (sender.ToString().EndsWith("Expenses and Deductions"))
            {
                ((Control)txt_staffcosts_cy).Focus();
            }
            else if (sender.ToString().EndsWith("Income"))
            {
                ((Control)txt_sales_cy).Focus();
            }
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }
    }
}
