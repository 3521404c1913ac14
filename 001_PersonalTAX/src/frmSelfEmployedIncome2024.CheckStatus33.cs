/*
 * Drives the section status icons and the step-by-step navigation of the self-employed income
 * form. Each CheckStatus method reads one section's inputs. It shows that section's icon when any
 * numeric field is above zero, a box is ticked or a text field has content. Most sections also
 * have a last-year method, and it may show a second icon in the same spot, but only while the
 * current-year icon is hidden. CallCheckStatus runs the checks in current-year then last-year
 * order and stacks the home panels; PanelVisibleFalse hides every section panel and reruns a
 * subset of the checks. NextInvoke and BackInvoke either pass control to a neighbouring section's
 * link handler or validate, save and return to the trade list.
 */
using DevExpress.XtraEditors;
using PT_BusinessLayer;
using PT_WinDataLayer;
using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2024 : Personal_TAX.frm_Master
    {
        ////section 3.3
        private void CheckStatus33()
        {
            // Reads pic3.Visible, so it has to run after pic3 is set; CallCheckStatus calls
            // CheckStatus3 just before it. When any last-year section 3 amount is above zero,
            // pic33 is shown and moved onto pic3's position so the two icons share one slot. This
            // method never hides pic33, so a zero or negative entry leaves it as it was.
            if (!pic3.Visible)
            {
                if (SetDoubleValue(txt_industrial_ly.Text.Trim()) > 0 || SetDoubleValue(txt_farmnitrates_ly.Text.Trim()) > 0 || SetDoubleValue(txt_other_ly.Text.Trim()) > 0 || SetDoubleValue(txt_machinery_ly.Text.Trim()) > 0)
                {
                    pic33.Visible = true;
                    pic33.Top = pic3.Top;
                    pic33.Left = pic3.Left;
                }
            }
        }

        ////section 4
        private void CheckStatus4()
        {
            //reliefs
            if (SetDoubleValue(txt_profitsassessed.Text.Trim()) > 0 || SetDoubleValue(txt_adjustedprofits.Text.Trim()) > 0)
            {
                // Either assessed or adjusted profit above zero marks section 4, and the check
                // boxes are not looked at.
                pic4.Visible = true;
            }
            else
            {
                // Reached only when both amounts are zero or below. Either ticked box still marks
                // the section, and only with all four inputs empty is the icon cleared. Section 4
                // has no last-year partner icon.
                if (chk_havechangedperiod.Checked || chk_cessationoftrade.Checked)
                {
                    pic4.Visible = true;
                }
                else
                {
                    pic4.Visible = false;
                }
            }
        }

        ////section 5
        private void CheckStatus5()
        {
            // Any of the four current-year withholding amounts above zero shows pic5 and hides
            // pic55, so within this pair the current-year icon takes precedence. When all are zero
            // or below, only pic5 is hidden; pic55 keeps its state and CheckStatus55 decides
            // whether to show it.
            if (SetDoubleValue(txt_pswtPayment_cy.Text.Trim()) > 0 || SetDoubleValue(txt_pswtDeductions_cy.Text.Trim()) > 0 || SetDoubleValue(txt_pswtInterimRefunds_cy.Text.Trim()) > 0 || SetDoubleValue(txt_pswtRemainingRefunds_cy.Text.Trim()) > 0)
            {
                pic5.Visible = true;
                pic55.Visible = false;
            }
            else
                pic5.Visible = false;
        }

        ////section 5.5
        private void CheckStatus55()
        {
            // Must run after CheckStatus5, because it reads pic5.Visible as that method left it.
            // Run first, it would read a stale value: if pic5 were still showing from an earlier
            // pass, last-year data would never get its icon.
            if (!pic5.Visible)
            {
                if (SetDoubleValue(txt_pswtPayment_ly.Text.Trim()) > 0 || SetDoubleValue(txt_pswtDeductions_ly.Text.Trim()) > 0 || SetDoubleValue(txt_pswtInterimRefunds_ly.Text.Trim()) > 0 || SetDoubleValue(txt_pswtRemainingRefunds_ly.Text.Trim()) > 0)
                {
                    // Placing pic55 exactly over pic5 works because pic5 is hidden whenever this
                    // line is reached, so only one icon occupies the slot.
                    pic55.Visible = true;
                    pic55.Top = pic5.Top;
                    pic55.Left = pic5.Left;
                }
            }
        }

        ////section 6
        private void CheckStatus6()
        {
            //Default accounting period
            pic6.Visible = false;

            // The icon starts hidden. It is shown if either accounting date has any non-blank
            // text; the dates are judged by their text only, not parsed.
            if (dt_accountsfrom.Text.Trim().Length > 0 || dt_accountsto.Text.Trim().Length > 0)
                pic6.Visible = true;
            else
            {
                // Otherwise the year and partnership values count as filled only if something
                // remains after trailing '0' characters are trimmed. Worked: "2024" stays "2024"
                // and "2020" becomes "202", both showing the icon, while "0" or "000" trims to
                // nothing and leaves it hidden.
                string strtempyear, strtemppsn;
                strtempyear = cmb_accountsyear.Text.Trim();
                strtemppsn = txt_partnershipppsn.Text.Trim();
                strtempyear = strtempyear.TrimEnd('0');
                strtemppsn = strtemppsn.TrimEnd('0');
                if (strtempyear.Length > 0 || strtemppsn.Length > 0)
                    pic6.Visible = true;
            }
        }

        ////section 7
        private void CheckStatus7()
        {
            // A ticked included box counts the same as a positive amount, so section 7 can be
            // marked even when every amount is zero.
            if (SetDoubleValue(txt_sales_cy.Text.Trim()) > 0 || chk_included_cy.Checked || SetDoubleValue(txt_govnreceipts_cy.Text.Trim()) > 0 || SetDoubleValue(txt_otherincome_cy.Text.Trim()) > 0)
            {
                pic7.Visible = true;
                // Hiding the last-year icon here keeps the shared slot from showing two icons at
                // once.
                pic77.Visible = false;
            }
            else
                pic7.Visible = false;
        }

        ////section 7.7
        private void CheckStatus77()
        {
            // Depends on CheckStatus7 having just run; the last-year icon may only appear when the
            // current-year one is off.
            if (!pic7.Visible)
            {
                if (SetDoubleValue(txt_sales_ly.Text.Trim()) > 0 || chk_included_ly.Checked || SetDoubleValue(txt_govnreceipts_ly.Text.Trim()) > 0 || SetDoubleValue(txt_otherincome_ly.Text.Trim()) > 0)
                {
                    // pic77 takes over pic7's slot. The two icons never show together because
                    // CheckStatus7 hides pic77 whenever pic7 is shown.
                    pic77.Visible = true;
                    pic77.Top = pic7.Top;
                    pic77.Left = pic7.Left;
                }
            }
        }

        //section 8
        private void CheckStatus8()
        {
            // Either purchases or trading profit above zero marks section 8. Values of zero or
            // below, as returned by SetDoubleValue, do not count.
            if (SetDoubleValue(txt_purchases_cy.Text.Trim()) > 0 || SetDoubleValue(txt_tradeprofit_cy.Text.Trim()) > 0)
            {
                pic8.Visible = true;
                pic88.Visible = false;
            }
            else
                pic8.Visible = false;
        }

        ////section 8.8
        private void CheckStatus88()
        {
            // Runs only while pic8 is hidden, so it must follow CheckStatus8.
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

        //section 9
        private void CheckStatus9()
        {
            // Nine expense fields are tested, and evaluation stops at the first one above zero. A
            // field whose SetDoubleValue result is zero or negative does not mark the section on
            // its own.
            if (SetDoubleValue(txt_staffcosts_cy.Text.Trim()) > 0 || SetDoubleValue(txt_subcontractors_cy.Text.Trim()) > 0 || SetDoubleValue(txt_consproffees_cy.Text.Trim()) > 0 || SetDoubleValue(txt_motortravelsubsist_cy.Text.Trim()) > 0 || SetDoubleValue(txt_repairsrenewals_cy.Text.Trim()) > 0 || SetDoubleValue(txt_depreciation_cy.Text.Trim()) > 0 || SetDoubleValue(txt_provisionbaddebts_cy.Text.Trim()) > 0 || SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.Trim()) > 0 || SetDoubleValue(txt_expensesother_cy.Text.Trim()) > 0)
            {
                pic9.Visible = true;
                pic99.Visible = false;
            }
            else
                pic9.Visible = false;
        }

        ////section 9.9
        private void CheckStatus99()
        {
            // Same nine expense fields for last year. It is evaluated only while pic9 is hidden,
            // so CheckStatus9 must run first.
            if (!pic9.Visible)
            {
                if (SetDoubleValue(txt_staffcosts_ly.Text.Trim()) > 0 || SetDoubleValue(txt_subcontractors_ly.Text.Trim()) > 0 || SetDoubleValue(txt_consproffees_ly.Text.Trim()) > 0 || SetDoubleValue(txt_motortravelsubsist_ly.Text.Trim()) > 0 || SetDoubleValue(txt_repairsrenewals_ly.Text.Trim()) > 0 || SetDoubleValue(txt_depreciation_ly.Text.Trim()) > 0 || SetDoubleValue(txt_provisionbaddebts_ly.Text.Trim()) > 0 || SetDoubleValue(txt_provisionbaddebtsneg_ly.Text.Trim()) > 0 || SetDoubleValue(txt_expensesother_ly.Text.Trim()) > 0)
                {
                    // pic99 is moved onto pic9's coordinates so the last-year marker appears where
                    // the current-year marker would be.
                    pic99.Visible = true;
                    pic99.Top = pic9.Top;
                    pic99.Left = pic9.Left;
                }
            }
        }

        //section 10
        private void CheckStatus10()
        {
            // Fourteen capital-account and balance-sheet fields are tested, with debit and credit
            // sides entered separately. A positive value on either side marks the section.
            if (SetDoubleValue(txt_capitalintroduced_cy.Text.Trim()) > 0 || SetDoubleValue(txt_drawings_cy.Text.Trim()) > 0 || SetDoubleValue(txt_closingbalance_cy.Text.Trim()) > 0 || SetDoubleValue(txt_closingbalanceneg_cy.Text.Trim()) > 0 || SetDoubleValue(txt_stock_cy.Text.Trim()) > 0 || SetDoubleValue(txt_debtors_cy.Text.Trim()) > 0 || SetDoubleValue(txt_bankdebit_cy.Text.Trim()) > 0 || SetDoubleValue(txt_bankcredit_cy.Text.Trim()) > 0 || SetDoubleValue(txt_clientaccbalancedebit_cy.Text.Trim()) > 0 || SetDoubleValue(txt_clientaccbalancecredit_cy.Text.Trim()) > 0 || SetDoubleValue(txt_creditorsaccruals_cy.Text.Trim()) > 0 || SetDoubleValue(txt_taxcreditors_cy.Text.Trim()) > 0 || SetDoubleValue(txt_assets_cy.Text.Trim()) > 0 || SetDoubleValue(txt_assetsneg_cy.Text.Trim()) > 0)
            {
                pic10.Visible = true;
                pic110.Visible = false;
            }
            else
                pic10.Visible = false;
        }

        ////section 10.10
        private void CheckStatus110()
        {
            // The last-year balance-sheet check is skipped entirely while pic10 is showing.
            if (!pic10.Visible)
            {
                if (SetDoubleValue(txt_capitalintroduced_ly.Text.Trim()) > 0 || SetDoubleValue(txt_drawings_ly.Text.Trim()) > 0 || SetDoubleValue(txt_closingbalance_ly.Text.Trim()) > 0 || SetDoubleValue(txt_closingbalanceneg_ly.Text.Trim()) > 0 || SetDoubleValue(txt_stock_ly.Text.Trim()) > 0 || SetDoubleValue(txt_debtors_ly.Text.Trim()) > 0 || SetDoubleValue(txt_bankdebit_ly.Text.Trim()) > 0 || SetDoubleValue(txt_bankcredit_ly.Text.Trim()) > 0 || SetDoubleValue(txt_clientaccbalancedebit_ly.Text.Trim()) > 0 || SetDoubleValue(txt_clientaccbalancecredit_ly.Text.Trim()) > 0 || SetDoubleValue(txt_creditorsaccruals_ly.Text.Trim()) > 0 || SetDoubleValue(txt_taxcreditors_ly.Text.Trim()) > 0 || SetDoubleValue(txt_assets_ly.Text.Trim()) > 0 || SetDoubleValue(txt_assetsneg_ly.Text.Trim()) > 0)
                {
                    // pic110 is the last-year partner of pic10 and reuses its position.
                    pic110.Visible = true;
                    pic110.Top = pic10.Top;
                    pic110.Left = pic10.Left;
                }
            }
        }

        //section 12
        private void CheckStatus12()
        {
            // Profit and loss are separate inputs, and either being above zero marks section 12.
            if (SetDoubleValue(txt_profit_cy.Text.Trim()) > 0 || SetDoubleValue(txt_loss_cy.Text.Trim()) > 0)
            {
                pic12.Visible = true;
                pic122.Visible = false;
            }
            else
                pic12.Visible = false;
        }

        ////section 12.12
        private void CheckStatus122()
        {
            // Must follow CheckStatus12, since it reads pic12.Visible.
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

        //section 13
        private void CheckStatus13()
        {
            // Five adjustment fields are tested; any one above zero marks section 13 and clears
            // the last-year icon.
            if (SetDoubleValue(txt_motorexpenseless250_cy.Text.Trim()) > 0 || SetDoubleValue(txt_donation_cy.Text.Trim()) > 0 || SetDoubleValue(txt_lightheatphoneless250_cy.Text.Trim()) > 0 || SetDoubleValue(txt_gainssaleassets_cy.Text.Trim()) > 0 || SetDoubleValue(txt_losssaleassets_cy.Text.Trim()) > 0)
            {
                pic13.Visible = true;
                pic133.Visible = false;
            }
            else
                pic13.Visible = false;
        }

        ////section 13.13
        private void CheckStatus133()
        {
            // The last-year adjustments are considered only when no current-year adjustment marked
            // the section.
            if (!pic13.Visible)
            {
                if (SetDoubleValue(txt_motorexpenseless250_ly.Text.Trim()) > 0 || SetDoubleValue(txt_donation_ly.Text.Trim()) > 0 || SetDoubleValue(txt_lightheatphoneless250_ly.Text.Trim()) > 0 || SetDoubleValue(txt_gainssaleassets_ly.Text.Trim()) > 0 || SetDoubleValue(txt_losssaleassets_ly.Text.Trim()) > 0)
                {
                    pic133.Visible = true;
                    pic133.Top = pic13.Top;
                    pic133.Left = pic13.Left;
                }
            }
        }

        //section 14
        private void CheckStatus14()
        {
            // Needs more than one character after trimming, so a single-character note such as "x"
            // leaves pic14 hidden while "ok" shows it. Section 14 has no last-year partner icon.
            if (medit_additionalnotetext.Text.Trim().Length > 1)
            {
                pic14.Visible = true;
            }
            else
                pic14.Visible = false;
        }

        //section 15
        private void CheckStatus15()
        {
            // Any of the three current-year loss amounts above zero shows pic15 and hides pic150.
            if (SetDoubleValue(txt_addunused_cy.Text.Trim()) > 0 || SetDoubleValue(txt_totalloss_cy.Text.Trim()) > 0 || SetDoubleValue(txt_currentloss_cy.Text.Trim()) > 0)
            {
                pic15.Visible = true;
                pic150.Visible = false;
            }
            else
                pic15.Visible = false;
        }

        ////section 15.15
        private void CheckStatus150()
        {
            // Must run after CheckStatus15. Like the other last-year checks, it can only turn
            // pic150 on, never off.
            if (!pic15.Visible)
            {
                if (SetDoubleValue(txt_addunused_ly.Text.Trim()) > 0 || SetDoubleValue(txt_totalloss_ly.Text.Trim()) > 0 || SetDoubleValue(txt_currentloss_ly.Text.Trim()) > 0)
                {
                    pic150.Visible = true;
                    pic150.Top = pic15.Top;
                    pic150.Left = pic15.Left;
                }
            }
        }

        //section 16
        private void CheckStatus16()
        {
            // Three loss amounts drive pic16; when all are zero or below only pic16 is hidden, and
            // pic160 is left for CheckStatus160.
            if (SetDoubleValue(txt_taxcredloss_cy.Text.Trim()) > 0 || SetDoubleValue(txt_taxpayloss_cy.Text.Trim()) > 0 || SetDoubleValue(txt_priorloss_cy.Text.Trim()) > 0)
            {
                pic16.Visible = true;
                pic160.Visible = false;
            }
            else
                pic16.Visible = false;
        }

        ////section 16.16
        private void CheckStatus160()
        {
            // Runs only while pic16 is hidden.
            if (!pic16.Visible)
            {
                if (SetDoubleValue(txt_taxcredloss_ly.Text.Trim()) > 0 || SetDoubleValue(txt_taxpayloss_ly.Text.Trim()) > 0 || SetDoubleValue(txt_priorloss_ly.Text.Trim()) > 0)
                {
                    pic160.Visible = true;
                    pic160.Top = pic16.Top;
                    pic160.Left = pic16.Left;
                }
            }
        }

        //section 18
        private void CheckStatus18()
        {
        }

        //section 19
        private void CheckStatus19()
        {
            // A single PRSI amount decides section 19: above zero shows pic19 and hides pic190.
            if (SetDoubleValue(txt_amountofprsipaid_cy.Text.Trim()) > 0)
            {
                pic19.Visible = true;
                pic190.Visible = false;
            }
            else
                pic19.Visible = false;
        }

        ////section 19.19
        private void CheckStatus190()
        {
            // Must follow CheckStatus19 so that pic19.Visible reflects the current-year amount.
            if (!pic19.Visible)
            {
                if (SetDoubleValue(txt_amountofprsipaid_ly.Text.Trim()) > 0)
                {
                    pic190.Visible = true;
                    pic190.Top = pic19.Top;
                    pic190.Left = pic19.Left;
                }
            }
        }

        //section 20
        private void CheckStatus20()
        {
            // Only ever turns pic20 on. It returns early when the icon is already showing and has
            // no branch that hides it, so clearing these fields later leaves the icon visible
            // until other code hides it. The credit amount or any one of the three boxes is
            // enough.
            if (!pic20.Visible)
            {
                if (SetDoubleValue(txt_successiontaxcredit.Text.Trim()) > 0 || chc_farmerbox.Checked || chk_successorbox.Checked || chk_confirmsuccessorage.Checked)
                    pic20.Visible = true;
            }
        }

        //section 22
        private void CheckStatusTerminalLoss()
        {
            // Fifteen inputs are tested: amounts must be above zero, boxes ticked, and the
            // cessation date only needs non-blank text. A match shows pictureEdit1 and hides
            // pictureEdit2; otherwise only pictureEdit1 is hidden.
            if (SetDoubleValue(txt_amountofunusedloss_cy.Text.Trim()) > 0 || SetDoubleValue(txt_amountofunusedcapallw_cy.Text.Trim()) > 0 || SetDoubleValue(txt_amountoflossrelief_cy.Text.Trim()) > 0 || chk_losssubsequentyrone_cy.Checked || SetDoubleValue(txt_lossescarriedbacksubsequentyrone_cy.Text.Trim()) > 0 || SetDoubleValue(txt_cacarriedbacksubsequentyrone_cy.Text.Trim()) > 0 || chk_claiminterimreliefsubsequentyrone_cy.Checked || chk_taxsec395bsubsequentyrone_cy.Checked || chk_losssubsequentyrtwo_cy.Checked || SetDoubleValue(txt_lossescarriedbacksubsequentyrtwo_cy.Text.Trim()) > 0 || SetDoubleValue(txt_cacarriedbacksubsequentyrtwo_cy.Text.Trim()) > 0 || chk_taxsec395bsubsequentyrtwo_cy.Checked || chk_claiminterimreliefsubsequentyrtwo_cy.Checked || dt_datetradeceased_cy.Text.Trim().Length > 0 || SetDoubleValue(txt_amountofsubsequentlossrelief_cy.Text.Trim()) > 0)
            {
                pictureEdit1.Visible = true;
                pictureEdit2.Visible = false;
            }
            else
                pictureEdit1.Visible = false;
        }

        ////section 21
        private void CheckStatus21()
        {
            // The current-year lessor value is read from a combo box and counts when its text is
            // non-blank, while the numeric fields must be above zero.
            if (chk_jointelection_cy.Checked || SetDoubleValue(txt_numofleases_cy.Text.Trim()) > 0 || cmb_lessorsassociatedenterprise_cy.Text.Trim().Length > 0 || SetDoubleValue(txt_deductibleleasepayments_cy.Text.Trim()) > 0 || SetDoubleValue(txt_actualleasepayments_cy.Text.Trim()) > 0 || SetDoubleValue(txt_deemedcapitalexpenditure_cy.Text.Trim()) > 0 || SetDoubleValue(txt_capitalallowancesperiod_cy.Text.Trim()) > 0)
            {
                pic21.Visible = true;
                pic211.Visible = false;
            }
            else
                pic21.Visible = false;
        }

        //section 21.21
        private void CheckStatus211()
        {
            // The last-year lessor value comes from a text box rather than the combo box used for
            // the current year; it likewise counts when non-blank.
            if (!pic21.Visible)
            {
                if (chk_jointelection_ly.Checked || SetDoubleValue(txt_numofleases_ly.Text.Trim()) > 0 || txt_lessorsassociatedenterprise_ly.Text.Trim().Length > 0 || SetDoubleValue(txt_deductibleleasepayments_ly.Text.Trim()) > 0 || SetDoubleValue(txt_actualleasepayments_ly.Text.Trim()) > 0 || SetDoubleValue(txt_deemedcapitalexpenditure_ly.Text.Trim()) > 0 || SetDoubleValue(txt_capitalallowancesperiod_ly.Text.Trim()) > 0)
                {
                    pic211.Visible = true;
                    pic211.Top = pic21.Top;
                    pic211.Left = pic21.Left;
                }
            }
        }

        /// <summary>
        /// Refreshes every section icon and then lays out the home view. Each current-year check
        /// runs immediately before its last-year partner because the partner reads the current-year
        /// icon's Visible state. Swapping a pair could leave the slot empty when only last-year
        /// data exists.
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
            CheckStatus21();
            CheckStatus211();
            CheckStatusTerminalLoss();
            // Stacks the home panels with fixed spacing. Worked: if the trade panel is 300 high,
            // the link panel's top is 18 + 300 + 5 = 323, and with a 40-high link panel the body
            // becomes 323 + 40 + 5 = 368 high.
            pnl_Body.Width = pnl_TradeBrowse.Width + 15;
            pnl_TradeBrowse.Top = 18;
            pnl_Link.Top = pnl_TradeBrowse.Top + pnl_TradeBrowse.Height + 5;
            pnl_Body.Height = pnl_Link.Top + pnl_Link.Height + 5;
        }

        /// <summary>
        /// Hides every section panel and then refreshes the icons.
        /// </summary>
        public void PanelVisibleFalse()
        {
            pnl_PrimaryTradeDetails.Visible = false;
            pnl_ProfitAssessable2007.Visible = false;
            pnl_CapitalAllowances2007.Visible = false;
            pnl_ReviewIncomeTax2006.Visible = false;
            pnl_PSWT.Visible = false;
            pnl_IndividualLessees.Visible = false;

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

            // Only this subset of checks is rerun. The last-year checks in this file,
            // CheckStatus21 and the terminal loss check are not, so their icons keep their earlier
            // state unless a current-year check here hides them.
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
        /// Does nothing while boolHome is true. Tags 1 to 5 move forward by calling the next link's
        /// handler (tag 3 calls linkLabel4_Click) and return without validating or saving. Any
        /// other tag falls through to validation, saving and the return to the trade list.
        /// </summary>
        public void NextInvoke(int intUtag, Object sender, EventArgs e)
        {
            if (!boolHome)
            {
                switch (intUtag)
                {
                    case 1: linkLabel2_Click(sender, e); return;
                    case 2: linkLabel3_Click(sender, e); return;
                    case 3: linkLabel4_Click(sender, e); return;
                    case 4: linkLabel5_Click(sender, e); return;
                    case 5: linkLabel6_Click(sender, e); return;
                    default:
                        break;
                }

                // The flag is cleared first because it is shared. A true value left from an
                // earlier run would stop the chain at the first check even if every field were
                // valid.
                BriteRel.Validate = false;
                // Each validator raises BriteRel.Validate on failure. The first failure
                // stops navigation, so nothing is saved and the section stays open.
                ValidateTradeOwner();
                if (BriteRel.Validate == true)
                    return;

                ValidateMoretradno();
                if (BriteRel.Validate == true)
                    return;

                ValidateAccountsFromAccountsTo();
                if (BriteRel.Validate == true)
                    return;

                ValidateNetProfitLoss();
                if (BriteRel.Validate == true)
                    return;

                ValidateProfitYear();
                if (BriteRel.Validate == true)
                    return;

                ValidateTradeOwner();
                if (BriteRel.Validate == true)
                    return;

                ValidateMoretradno();
                if (BriteRel.Validate == true)
                    return;

                ValidatePRSIPaid();
                if (BriteRel.Validate == true)
                    return;

                // Reached only when every validator has passed. After saving, the section panels
                // are hidden and the home panels are shown and stacked with the same spacing as in
                // CallCheckStatus.
                SaveData();
                PanelVisibleFalse();
                pnl_Link.Visible = true;
                pnl_TradeBrowse.Visible = true;

                pnl_Body.Width = pnl_TradeBrowse.Width + 15;
                pnl_TradeBrowse.Top = 18;
                pnl_Link.Top = pnl_TradeBrowse.Top + pnl_TradeBrowse.Height + 5;
                pnl_Body.Height = pnl_Link.Top + pnl_Link.Height + 5;
                // Once boolHome is set, later NextInvoke and BackInvoke calls do nothing until
                // other code clears it.
                boolHome = true;
                objPTaxDetails.btnEnabledFalse();
                LoadTradeDetails();
                CheckStatusFalse();
                CheckStatusAsTrade();
            }
        }

        /// <summary>
        /// Works like NextInvoke but steps backward. Tags 2 to 6 call the previous link's handler
        /// (tag 3 calls linkLabel2_Click) and return; tag 1 or any other value validates, saves and
        /// returns to the trade list. Its list of validators is written separately from
        /// NextInvoke's and differs from it, so a change to one list does not carry over to the
        /// other.
        /// </summary>
        public void BackInvoke(int intUtag, Object sender, EventArgs e)
        {
            if (!boolHome)
            {
                switch (intUtag)
                {
                    case 2: linkLabel1_Click(sender, e); return;
                    case 3: linkLabel2_Click(sender, e); return;
                    case 4: linkLabel3_Click(sender, e); return;
                    case 5: linkLabel4_Click(sender, e); return;
                    case 6: linkLabel5_Click(sender, e); return;
                    default:
                        break;
                }
                // Cleared for the same reason as in NextInvoke. The first validator that sets the
                // flag stops the chain, leaving the current section open with nothing saved.
                BriteRel.Validate = false;
                ValidateTradeOwner();
                if (BriteRel.Validate == true)
                    return;

                ValidateMoretradno();
                if (BriteRel.Validate == true)
                    return;

                ValidateAccountsFromAccountsTo();
                if (BriteRel.Validate == true)
                    return;

                ValidateNetProfitLoss();
                if (BriteRel.Validate == true)
                    return;

                ValidateProfitYear();
                if (BriteRel.Validate == true)
                    return;

                ValidateTradeOwner();
                if (BriteRel.Validate == true)
                    return;

                ValidatePRSIPaid();
                if (BriteRel.Validate == true)
                    return;

                // Saving and the return to the home view follow the same order as in NextInvoke:
                // save, hide the section panels, restack the home panels, then set boolHome.
                SaveData();
                PanelVisibleFalse();
                pnl_Link.Visible = true;
                pnl_TradeBrowse.Visible = true;

                pnl_Body.Width = pnl_TradeBrowse.Width + 15;
                pnl_TradeBrowse.Top = 18;
                pnl_Link.Top = pnl_TradeBrowse.Top + pnl_TradeBrowse.Height + 5;
                pnl_Body.Height = pnl_Link.Top + pnl_Link.Height + 5;
                boolHome = true;
                objPTaxDetails.btnEnabledFalse();
                LoadTradeDetails();
                CheckStatusFalse();
                CheckStatusAsTrade();
            }
        }
    }
}
