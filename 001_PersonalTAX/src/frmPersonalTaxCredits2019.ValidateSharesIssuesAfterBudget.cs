/*
 * Checks the entries of one tax-credit section of the frmPersonalTaxCredits2019 form, first for
 * the taxpayer and then, when RelateFunctions.MaritalStatus reports a non-zero status, for the
 * spouse. Text boxes are trimmed and read either as text or, through SetDoubleValue, as doubles,
 * and dates are parsed with Convert.ToDateTime. The outcome is not returned but left in shared
 * state for later code to read. After a normal return, BriteRel.Validate and the form's
 * ValidateAll are both true after a failure and both false otherwise, and a failure also clears
 * boolHome, re-stacks the form's panels and focuses the field at fault. Each call shows at most
 * one message through RelateMessage.MsgInformation.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports;
using DevExpress.XtraGrid;
using DevExpress.Utils;
using System.Windows.Forms;
using PT_WinDataLayer;
using PT_BusinessLayer;
using DevExpress.XtraCharts;
using DevExpress.XtraTreeList;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2019 : frm_Master
    {

        /// <summary>
        /// Validates the taxpayer's and spouse's entries for shares issued after the budget change,
        /// one rule at a time, in a fixed order. The first rule that fails shows one message, lays
        /// out the credit panels, focuses the field at fault and returns, so later rules are not
        /// checked until that one passes. If every rule passes, nothing is shown and both
        /// validation flags stay false.
        /// </summary>
        public void ValidateSharesIssuesAfterBudget()
        {
            // This runs before the flag reset and before the boolSharesIssuedAfterBudgetChange
            // test, so the form's count field is refreshed from SetValue applied to the Tag of
            // linkLabelEii on every call, even when the section is off. No rule in this method
            // reads count afterwards.
            count = SetValue(linkLabelEii.Tag);
            // Both flags are reset at the start so that a failure from an earlier call does not
            // carry over. Every failure path sets both back to true before returning.
            BriteRel.Validate = false;
            // After a normal return the two flags always agree, because every path below sets them
            // together. Both stay false when the section is off or every rule passes, and both
            // become true when a message is shown, so later code can test either one.
            ValidateAll = false;
            // When this flag is false, the whole method does nothing and both flags stay false.
            if (boolSharesIssuedAfterBudgetChange)
            {
                // The section counts as in use when any text field is non-blank or any amount is
                // above zero. If all are empty or zero, the taxpayer's rules are skipped entirely.
                // The dt_eii5dateself2 field only takes part in this trigger test; none of the
                // rules below reads it.
                if (SetDoubleValue(txt_amteligiblesharesself2.Text.Trim()) > 0 || txt_companynameself2.Text.Trim().Length > 0 || txt_taxreferenceself2.Text.Trim().Length > 0 || dt_statequalydateself2.Text.Trim().Length > 0 || dt_eii5dateself2.Text.Trim().Length > 0 || SetDoubleValue(txt_amtinvestunder502aself2.Text.Trim()) > 0 || SetDoubleValue(txt_amttobecarriedfwdself2.Text.Trim()) > 0)
                {
                    // A blank or zero amount fails this test, as does a value below zero.
                    if (SetDoubleValue(txt_amteligiblesharesself2.Text.Trim()) <= 0)
                    {
                        // Every failure path below follows this same sequence: set
                        // BriteRel.Validate, show one message, set ValidateAll, re-stack the
                        // panels, clear boolHome, focus the control at fault and return.
                        // BriteRel.Validate already holds true when the message is shown, while
                        // ValidateAll is set only after RelateMessage.MsgInformation returns.
                        BriteRel.Validate = true;
                        // Reached when SetDoubleValue gives zero or less for the amount
                        // subscribed. That includes an empty amount box when another field of the
                        // section started the checks, for example when only a company name has
                        // been typed.
                        RelateMessage.MsgInformation("Amount Subscribed is required.");
                        ValidateAll = true;
                        // PanelVisibleFalse runs before the panels are shown again, so only the
                        // credit panels listed here stay on screen and the link panel is hidden.
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        // The first panel always goes to Top 18 rather than 0. Every failure
                        // therefore starts the stack from the same fixed point, whatever positions
                        // the panels had before, and the 18-pixel gap above the first panel stays
                        // constant.
                        pnl_DependentRelativeTaxCredit.Visible = true;
                        pnl_DependentRelativeTaxCredit.Top = 18;
                        // Only Top and Visible are set for the seven credit panels, and each keeps
                        // the Height and Left it already has. A panel whose Height changed
                        // elsewhere moves every panel below it by the same amount the next time
                        // this layout runs.
                        pnl_EmployingCarer.Visible = true;
                        // Each panel is stacked 2 pixels below the one before it, so every Top
                        // depends on the previous panel's Top and Height. Keep these assignments
                        // in this order. For example, with heights of 100 and 80, the panels sit
                        // at 18, then 18+100+2=120, then 120+80+2=202.
                        pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2;
                        pnl_EarnedIncomeCredit.Visible = true;
                        pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2;
                        pnl_PermanentHealthBenefit.Visible = true;
                        // Each Top reads the Top just assigned to the panel above it on this same
                        // path, so a panel's final position depends on every Height above it. For
                        // example, shrinking pnl_DependentRelativeTaxCredit by 20 moves all six
                        // panels below it up by 20.
                        pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2;
                        pnl_SeedCapitalBusinessScheme.Visible = true;
                        pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2;
                        pnl_SharesIssued.Visible = true;
                        // With all seven panels 100 pixels high, the Tops come out as 18, 120,
                        // 222, 324, 426, 528 and 630.
                        pnl_SharesIssued.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                        pnl_SharesIssuedAfterBudget.Visible = true;
                        pnl_SharesIssuedAfterBudget.Top = pnl_SharesIssued.Top + pnl_SharesIssued.Height + 2;
                        // The body is sized to reach the right and bottom edges of the last panel,
                        // so all seven panels fit inside it. For example, Left 10, Width 600, Top
                        // 500 and Height 150 give a body 610 wide and 650 high.
                        pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                        // The body ends exactly at the bottom edge of the last panel, with no
                        // margin below it. In the example of seven 100-pixel panels this gives 630
                        // + 100 = 730.
                        pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;
                        // boolHome is cleared on every failure path and never set on the passing
                        // path, so after a passing run it keeps whatever value it had before the
                        // call.
                        boolHome = false;
                        // Focus comes after the panels are made visible, because a control inside
                        // a hidden panel cannot take focus.
                        txt_amteligiblesharesself2.Focus();
                        // Returning here skips every later taxpayer rule and the whole spouse
                        // block, so the user sees only this first problem even when other fields
                        // are also wrong.
                        return;
                    }
                    else if (txt_companynameself2.Text.Trim().Length <= 0)
                    {
                        // Reached only once the amount subscribed is above zero. The text is
                        // trimmed before its length is tested, so a company name made only of
                        // spaces counts as missing.
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Name of Company is required.");
                        ValidateAll = true;
                        // The layout steps from here to the focus call repeat the first failure
                        // block line for line. A change to the stacking order or spacing has to be
                        // made in all twenty failure blocks of this method to keep the screen the
                        // same for every message.
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_DependentRelativeTaxCredit.Visible = true;
                        pnl_DependentRelativeTaxCredit.Top = 18;
                        pnl_EmployingCarer.Visible = true;
                        pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2;
                        pnl_EarnedIncomeCredit.Visible = true;
                        pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2;
                        pnl_PermanentHealthBenefit.Visible = true;
                        pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2;
                        pnl_SeedCapitalBusinessScheme.Visible = true;
                        pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2;
                        pnl_SharesIssued.Visible = true;
                        pnl_SharesIssued.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                        pnl_SharesIssuedAfterBudget.Visible = true;
                        pnl_SharesIssuedAfterBudget.Top = pnl_SharesIssued.Top + pnl_SharesIssued.Height + 2;
                        // The body width takes only the last panel's Left and Width. The widths of
                        // the other six panels are not considered in this calculation.
                        pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                        pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;
                        boolHome = false;
                        // Apart from the message text, the focused control is the only difference
                        // from the block above.
                        txt_companynameself2.Focus();
                        return;
                    }
                    else if (txt_taxreferenceself2.Text.Trim().Length <= 0)
                    {
                        // Reached with a positive amount and a non-blank company name. The tax
                        // reference is tested only for presence, not for format or length, so any
                        // text that is not all spaces passes.
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Tax Reference Number is required.");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_DependentRelativeTaxCredit.Visible = true;
                        pnl_DependentRelativeTaxCredit.Top = 18;
                        pnl_EmployingCarer.Visible = true;
                        pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2;
                        pnl_EarnedIncomeCredit.Visible = true;
                        pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2;
                        pnl_PermanentHealthBenefit.Visible = true;
                        pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2;
                        pnl_SeedCapitalBusinessScheme.Visible = true;
                        pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2;
                        pnl_SharesIssued.Visible = true;
                        pnl_SharesIssued.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                        pnl_SharesIssuedAfterBudget.Visible = true;
                        pnl_SharesIssuedAfterBudget.Top = pnl_SharesIssued.Top + pnl_SharesIssued.Height + 2;
                        pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                        pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;
                        boolHome = false;
                        // Focus goes to the tax reference box, so the cursor lands in the empty
                        // field.
                        txt_taxreferenceself2.Focus();
                        return;
                    }
                    else if (dt_statequalydateself2.Text.Trim().Length <= 0)
                    {
                        // Reached only when the amount, company name and tax reference all pass.
                        // The date box is tested as text here, so a box holding only spaces counts
                        // as blank and never reaches the parse below.
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Statement of qualification date is required.");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_DependentRelativeTaxCredit.Visible = true;
                        pnl_DependentRelativeTaxCredit.Top = 18;
                        pnl_EmployingCarer.Visible = true;
                        pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2;
                        pnl_EarnedIncomeCredit.Visible = true;
                        pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2;
                        pnl_PermanentHealthBenefit.Visible = true;
                        pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2;
                        pnl_SeedCapitalBusinessScheme.Visible = true;
                        pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2;
                        pnl_SharesIssued.Visible = true;
                        pnl_SharesIssued.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                        pnl_SharesIssuedAfterBudget.Visible = true;
                        pnl_SharesIssuedAfterBudget.Top = pnl_SharesIssued.Top + pnl_SharesIssued.Height + 2;
                        pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                        pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;
                        boolHome = false;
                        // This blank-date rule and the two date rules that follow all focus the
                        // same date box.
                        dt_statequalydateself2.Focus();
                        return;
                    }
                    else if (dt_statequalydateself2.Text.Trim().Length > 0)
                    {
                        // This branch is reached only with a non-blank date, because the blank
                        // case returned just above.
                        try
                        {
                            // Convert.ToDateTime reads the text, and the two window bounds below,
                            // in the current thread culture. The messages assume day-first order
                            // such as 31/12/2021. Any parse failure here, whether of the entered
                            // date or of a bound, lands in the catch below and shows the
                            // DD/MM/YYYY message.
                            DateTime statequalydate = Convert.ToDateTime(dt_statequalydateself2.Text.Trim());
                            // Both bounds are inclusive. 01/01/2019 and 31/12/2021 are accepted,
                            // while 31/12/2018 and 01/01/2022 are rejected. The bounds parse to
                            // midnight, so the comparison is only exact for date-only text.
                            if (statequalydate < Convert.ToDateTime("01/01/2019") || statequalydate > Convert.ToDateTime("31/12/2021"))
                            {
                                // Reached for a date that parses but falls outside the window. For
                                // example, 15/06/2018 lands here, while 15/06/2020 passes, leaves
                                // the try block without a message and goes on to the amount rules.
                                BriteRel.Validate = true;
                                // The window in the comparison above and the dates in this message
                                // are written separately. Moving the window means changing both of
                                // them here and in the spouse's copy below.
                                RelateMessage.MsgInformation("Date cannot be before 01/01/2019, cannot be after 31/12/2021");
                                ValidateAll = true;
                                PanelVisibleFalse();
                                pnl_Link.Visible = false;
                                pnl_DependentRelativeTaxCredit.Visible = true;
                                pnl_DependentRelativeTaxCredit.Top = 18;
                                pnl_EmployingCarer.Visible = true;
                                pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2;
                                pnl_EarnedIncomeCredit.Visible = true;
                                pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2;
                                pnl_PermanentHealthBenefit.Visible = true;
                                pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2;
                                pnl_SeedCapitalBusinessScheme.Visible = true;
                                pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2;
                                pnl_SharesIssued.Visible = true;
                                pnl_SharesIssued.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                                pnl_SharesIssuedAfterBudget.Visible = true;
                                pnl_SharesIssuedAfterBudget.Top = pnl_SharesIssued.Top + pnl_SharesIssued.Height + 2;
                                pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                                pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;
                                boolHome = false;
                                // Focus goes back to the date box so that the out-of-range value
                                // can be corrected in place.
                                dt_statequalydateself2.Focus();
                                // This return leaves the method from inside the try block. The
                                // catch below therefore runs only for an exception and not for a
                                // date that is out of range.
                                return;
                            }
                        }
                        catch
                        {
                            // Reached for any exception from the parse or from the window
                            // comparison. The message always shows the expected format, even when
                            // a bound rather than the entry failed to parse.
                            BriteRel.Validate = true;
                            // Text such as 32/01/2020 is invalid whether it is read day-first or
                            // month-first, so it comes here rather than to the range message. A
                            // word typed in place of a date also comes here.
                            RelateMessage.MsgInformation("Invalid Date. Date must be entered as DD/MM/YYYY.");
                            ValidateAll = true;
                            PanelVisibleFalse();
                            pnl_Link.Visible = false;
                            pnl_DependentRelativeTaxCredit.Visible = true;
                            pnl_DependentRelativeTaxCredit.Top = 18;
                            pnl_EmployingCarer.Visible = true;
                            pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2;
                            pnl_EarnedIncomeCredit.Visible = true;
                            pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2;
                            pnl_PermanentHealthBenefit.Visible = true;
                            pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2;
                            pnl_SeedCapitalBusinessScheme.Visible = true;
                            pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2;
                            pnl_SharesIssued.Visible = true;
                            pnl_SharesIssued.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                            pnl_SharesIssuedAfterBudget.Visible = true;
                            pnl_SharesIssuedAfterBudget.Top = pnl_SharesIssued.Top + pnl_SharesIssued.Height + 2;
                            pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                            pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;
                            boolHome = false;
                            dt_statequalydateself2.Focus();
                            // A date that cannot be parsed stops the method here, so any problem
                            // in (vi), (vii) or (viii) is not reported until the date is fixed.
                            return;
                        }
                    }
                    // This starts a new chain because the date block returns only on failure. A
                    // valid date falls through to the amount rules, which run in this order:
                    // investment, carried forward, balance, then cap.
                    if (SetDoubleValue(txt_amtinvestunder502aself2.Text.Trim()) <= 0)
                    {
                        // As with the subscribed amount, a blank or zero amount fails here, as does
                        // a value below zero.
                        BriteRel.Validate = true;
                        // Reached once all four text and date rules pass. The investment amount is
                        // checked on its own and is never compared with the amount subscribed, so
                        // a subscribed amount of 20,000 with an investment of 5,000 passes both
                        // rules.
                        RelateMessage.MsgInformation("Amount of investment is required.");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_DependentRelativeTaxCredit.Visible = true;
                        pnl_DependentRelativeTaxCredit.Top = 18;
                        pnl_EmployingCarer.Visible = true;
                        pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2;
                        pnl_EarnedIncomeCredit.Visible = true;
                        pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2;
                        pnl_PermanentHealthBenefit.Visible = true;
                        pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2;
                        pnl_SeedCapitalBusinessScheme.Visible = true;
                        pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2;
                        pnl_SharesIssued.Visible = true;
                        pnl_SharesIssued.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                        pnl_SharesIssuedAfterBudget.Visible = true;
                        pnl_SharesIssuedAfterBudget.Top = pnl_SharesIssued.Top + pnl_SharesIssued.Height + 2;
                        pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                        pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;
                        boolHome = false;
                        // Focus goes to the investment box, which the balance and cap rules below
                        // also read.
                        txt_amtinvestunder502aself2.Focus();
                        return;
                    }
                    else if (SetDoubleValue(txt_amttobecarriedfwdself2.Text.Trim()) < 0)
                    {
                        // A zero carried-forward balance passes this rule and is then tested by
                        // the balance rule below.
                        BriteRel.Validate = true;
                        // Shown only for a value below zero, for example -500. Zero and any
                        // positive carried-forward value move on to the balance rule.
                        RelateMessage.MsgInformation("Amount to be carried forward is required.");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_DependentRelativeTaxCredit.Visible = true;
                        pnl_DependentRelativeTaxCredit.Top = 18;
                        pnl_EmployingCarer.Visible = true;
                        pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2;
                        pnl_EarnedIncomeCredit.Visible = true;
                        pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2;
                        pnl_PermanentHealthBenefit.Visible = true;
                        pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2;
                        pnl_SeedCapitalBusinessScheme.Visible = true;
                        pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2;
                        pnl_SharesIssued.Visible = true;
                        pnl_SharesIssued.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                        pnl_SharesIssuedAfterBudget.Visible = true;
                        pnl_SharesIssuedAfterBudget.Top = pnl_SharesIssued.Top + pnl_SharesIssued.Height + 2;
                        pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                        pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;
                        boolHome = false;
                        // Focus goes to the carried-forward box, the same control that the balance
                        // rule below focuses.
                        txt_amttobecarriedfwdself2.Focus();
                        return;
                    }
                    else if (SetDoubleValue(txt_amttobecarriedfwdself2.Text.Trim()) != (SetDoubleValue(txt_amtinvestunder502aself2.Text.Trim()) - SetDoubleValue(txt_amtdeductionunder502aself2.Text.Trim())))
                    {
                        // (viii) must equal (vi) minus (vii) exactly. The values are compared as
                        // doubles with no tolerance. For example, with (vi) 10,000 and (vii)
                        // 4,000, (viii) must be 6,000: 6,000 passes and 6,000.01 fails. The (vii)
                        // field is read only here and takes no part in the trigger test above.
                        BriteRel.Validate = true;
                        // Reached with (vi) above zero and (viii) at zero or more. Because (viii)
                        // cannot be negative at this point, a (vii) larger than (vi) can never
                        // pass: with (vi) 5,000 and (vii) 6,000 the required (viii) is -1,000,
                        // which the rule above already rejects. With (vi) 5,000 and (vii) 5,000, a
                        // (viii) of 0 passes.
                        RelateMessage.MsgInformation("The amount of (viii) must be equal the value of (vi) - (vii).");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_DependentRelativeTaxCredit.Visible = true;
                        pnl_DependentRelativeTaxCredit.Top = 18;
                        pnl_EmployingCarer.Visible = true;
                        pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2;
                        pnl_EarnedIncomeCredit.Visible = true;
                        pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2;
                        pnl_PermanentHealthBenefit.Visible = true;
                        pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2;
                        pnl_SeedCapitalBusinessScheme.Visible = true;
                        pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2;
                        pnl_SharesIssued.Visible = true;
                        pnl_SharesIssued.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                        pnl_SharesIssuedAfterBudget.Visible = true;
                        pnl_SharesIssuedAfterBudget.Top = pnl_SharesIssued.Top + pnl_SharesIssued.Height + 2;
                        pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                        pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;
                        boolHome = false;
                        // Focus goes to the (viii) box even when (vi) or (vii) holds the wrong
                        // value, so the user has to check all three amounts.
                        txt_amttobecarriedfwdself2.Focus();
                        return;
                    }
                    else if (SetDoubleValue(txt_amtinvestunder502aself2.Text.Trim()) > 150000)
                    {
                        // The cap is checked only after the balance rule, so a mismatched (viii)
                        // reports first even when (vi) is over the limit. 150,000 passes and
                        // 150,000.01 fails. The limit applies to each person's own (vi); self and
                        // spouse amounts are never added together.
                        BriteRel.Validate = true;
                        // The year in the message comes from BriteRel.TaxYear, while the
                        // limit itself is fixed at 150,000 whatever the year.
                        RelateMessage.MsgInformation("The maximum of relief an individual may claim in respect of EII in respect of investments made in " + BriteRel.TaxYear.ToString() + " is €150,000.");
                        // Reached only when (vi) exceeds 150,000 and (viii) equals (vi) minus
                        // (vii). For example, (vi) 160,000 with (vii) 10,000 and (viii) 150,000
                        // fails here, while (vi) 150,000 with (vii) 10,000 and (viii) 140,000
                        // passes.
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_DependentRelativeTaxCredit.Visible = true;
                        pnl_DependentRelativeTaxCredit.Top = 18;
                        pnl_EmployingCarer.Visible = true;
                        pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2;
                        pnl_EarnedIncomeCredit.Visible = true;
                        pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2;
                        pnl_PermanentHealthBenefit.Visible = true;
                        pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2;
                        pnl_SeedCapitalBusinessScheme.Visible = true;
                        pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2;
                        pnl_SharesIssued.Visible = true;
                        pnl_SharesIssued.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                        pnl_SharesIssuedAfterBudget.Visible = true;
                        pnl_SharesIssuedAfterBudget.Top = pnl_SharesIssued.Top + pnl_SharesIssued.Height + 2;
                        pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                        pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;
                        boolHome = false;
                        // Focus goes to (vi), the amount that the cap applies to.
                        txt_amtinvestunder502aself2.Focus();
                        // This is the last taxpayer rule. Passing it leaves the taxpayer block and
                        // goes on to the spouse check below.
                        return;
                    }
                }
                // The spouse's entries are checked only when MaritalStatus returns a non-zero
                // value for this client and tax year. This check runs whether or not the
                // taxpayer's section was in use, but only after every taxpayer rule has passed,
                // because each taxpayer failure returns first.
                if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) != 0)
                {
                    // Same trigger test as for the taxpayer, using the spouse's fields. An
                    // untouched spouse section is skipped. The dt_eii5datespouse2 field only
                    // triggers the checks.
                    if (SetDoubleValue(txt_amteligiblesharesspouse2.Text.Trim()) > 0 || txt_companynamespouse2.Text.Trim().Length > 0 || txt_taxreferencespouse2.Text.Trim().Length > 0 || dt_statequalydatespouse2.Text.Trim().Length > 0 || dt_eii5datespouse2.Text.Trim().Length > 0 || SetDoubleValue(txt_amtinvestunder502aspouse2.Text.Trim()) > 0 || SetDoubleValue(txt_amttobecarriedfwdspouse2.Text.Trim()) > 0)
                    {
                        // From here the spouse's rules mirror the taxpayer's in the same order and
                        // with the same messages. Only the focused control differs, so the message
                        // alone does not say whose entry failed.
                        if (SetDoubleValue(txt_amteligiblesharesspouse2.Text.Trim()) <= 0)
                        {
                            // Shown when the spouse's amount subscribed is zero or less, for
                            // example when only the spouse's tax reference has been typed. The
                            // taxpayer's figures play no part in any spouse rule.
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("Amount Subscribed is required.");
                            ValidateAll = true;
                            // PanelVisibleFalse and the re-stacking that follows are the same
                            // steps as for the taxpayer, so a spouse failure leaves the screen
                            // laid out exactly as a taxpayer failure would.
                            PanelVisibleFalse();
                            pnl_Link.Visible = false;
                            pnl_DependentRelativeTaxCredit.Visible = true;
                            pnl_DependentRelativeTaxCredit.Top = 18;
                            pnl_EmployingCarer.Visible = true;
                            pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2;
                            pnl_EarnedIncomeCredit.Visible = true;
                            pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2;
                            pnl_PermanentHealthBenefit.Visible = true;
                            pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2;
                            pnl_SeedCapitalBusinessScheme.Visible = true;
                            pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2;
                            pnl_SharesIssued.Visible = true;
                            pnl_SharesIssued.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                            pnl_SharesIssuedAfterBudget.Visible = true;
                            pnl_SharesIssuedAfterBudget.Top = pnl_SharesIssued.Top + pnl_SharesIssued.Height + 2;
                            pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                            pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;
                            boolHome = false;
                            // Focus moves to the spouse's amount box even if the taxpayer's fields
                            // were being edited before the call.
                            txt_amteligiblesharesspouse2.Focus();
                            return;
                        }
                        else if (txt_companynamespouse2.Text.Trim().Length <= 0)
                        {
                            // Reached once the spouse's amount subscribed is above zero. As for
                            // the taxpayer, a company name made only of spaces counts as missing.
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("Name of Company is required.");
                            ValidateAll = true;
                            PanelVisibleFalse();
                            pnl_Link.Visible = false;
                            pnl_DependentRelativeTaxCredit.Visible = true;
                            pnl_DependentRelativeTaxCredit.Top = 18;
                            pnl_EmployingCarer.Visible = true;
                            pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2;
                            pnl_EarnedIncomeCredit.Visible = true;
                            pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2;
                            pnl_PermanentHealthBenefit.Visible = true;
                            pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2;
                            pnl_SeedCapitalBusinessScheme.Visible = true;
                            pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2;
                            pnl_SharesIssued.Visible = true;
                            pnl_SharesIssued.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                            pnl_SharesIssuedAfterBudget.Visible = true;
                            pnl_SharesIssuedAfterBudget.Top = pnl_SharesIssued.Top + pnl_SharesIssued.Height + 2;
                            pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                            pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;
                            // boolHome is cleared for spouse failures too, so code that reads it
                            // cannot tell a spouse failure from a taxpayer one.
                            boolHome = false;
                            txt_companynamespouse2.Focus();
                            return;
                        }
                        else if (txt_taxreferencespouse2.Text.Trim().Length <= 0)
                        {
                            // The spouse's tax reference is checked only for presence, with no
                            // format rule, the same as the taxpayer's.
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("Tax Reference Number is required.");
                            ValidateAll = true;
                            PanelVisibleFalse();
                            pnl_Link.Visible = false;
                            pnl_DependentRelativeTaxCredit.Visible = true;
                            pnl_DependentRelativeTaxCredit.Top = 18;
                            pnl_EmployingCarer.Visible = true;
                            pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2;
                            pnl_EarnedIncomeCredit.Visible = true;
                            pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2;
                            pnl_PermanentHealthBenefit.Visible = true;
                            pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2;
                            pnl_SeedCapitalBusinessScheme.Visible = true;
                            pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2;
                            pnl_SharesIssued.Visible = true;
                            pnl_SharesIssued.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                            pnl_SharesIssuedAfterBudget.Visible = true;
                            pnl_SharesIssuedAfterBudget.Top = pnl_SharesIssued.Top + pnl_SharesIssued.Height + 2;
                            pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                            pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;
                            boolHome = false;
                            txt_taxreferencespouse2.Focus();
                            return;
                        }
                        else if (dt_statequalydatespouse2.Text.Trim().Length <= 0)
                        {
                            // Reached only when the spouse's amount, company name and tax
                            // reference all pass. A date box holding only spaces counts as blank.
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("Statement of qualification date is required.");
                            ValidateAll = true;
                            PanelVisibleFalse();
                            pnl_Link.Visible = false;
                            pnl_DependentRelativeTaxCredit.Visible = true;
                            pnl_DependentRelativeTaxCredit.Top = 18;
                            pnl_EmployingCarer.Visible = true;
                            pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2;
                            pnl_EarnedIncomeCredit.Visible = true;
                            pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2;
                            pnl_PermanentHealthBenefit.Visible = true;
                            pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2;
                            pnl_SeedCapitalBusinessScheme.Visible = true;
                            pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2;
                            pnl_SharesIssued.Visible = true;
                            pnl_SharesIssued.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                            pnl_SharesIssuedAfterBudget.Visible = true;
                            pnl_SharesIssuedAfterBudget.Top = pnl_SharesIssued.Top + pnl_SharesIssued.Height + 2;
                            pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                            pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;
                            boolHome = false;
                            dt_statequalydatespouse2.Focus();
                            return;
                        }
                        else if (dt_statequalydatespouse2.Text.Trim().Length > 0)
                        {
                            // The statequalydate declared here is in a sibling scope to the
                            // taxpayer's variable of the same name. The two never clash, and the
                            // taxpayer's parsed value is not reused.
                            try
                            {
                                // The same culture-dependent parse and inclusive 01/01/2019 to
                                // 31/12/2021 window as the taxpayer's date. A parse failure of
                                // either the entry or a bound goes to the catch below.
                                DateTime statequalydate = Convert.ToDateTime(dt_statequalydatespouse2.Text.Trim());
                                if (statequalydate < Convert.ToDateTime("01/01/2019") || statequalydate > Convert.ToDateTime("31/12/2021"))
                                {
                                    // For example, a spouse date of 01/01/2022 parses but is one
                                    // day past the upper bound, so it lands here, while 31/12/2021
                                    // itself passes.
                                    BriteRel.Validate = true;
                                    RelateMessage.MsgInformation("Date cannot be before 01/01/2019, cannot be after 31/12/2021");
                                    ValidateAll = true;
                                    PanelVisibleFalse();
                                    pnl_Link.Visible = false;
                                    pnl_DependentRelativeTaxCredit.Visible = true;
                                    pnl_DependentRelativeTaxCredit.Top = 18;
                                    pnl_EmployingCarer.Visible = true;
                                    pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2;
                                    pnl_EarnedIncomeCredit.Visible = true;
                                    pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2;
                                    pnl_PermanentHealthBenefit.Visible = true;
                                    pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2;
                                    pnl_SeedCapitalBusinessScheme.Visible = true;
                                    pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2;
                                    pnl_SharesIssued.Visible = true;
                                    pnl_SharesIssued.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                                    pnl_SharesIssuedAfterBudget.Visible = true;
                                    pnl_SharesIssuedAfterBudget.Top = pnl_SharesIssued.Top + pnl_SharesIssued.Height + 2;
                                    pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                                    pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;
                                    boolHome = false;
                                    // Focus goes back to the spouse's date box, as it does for the
                                    // blank and unparsable spouse date rules.
                                    dt_statequalydatespouse2.Focus();
                                    return;
                                }
                            }
                            catch
                            {
                                // Reached for any exception from the spouse's parse or range test,
                                // for example an entry such as 32/01/2020. The message and the
                                // focus target match the taxpayer's catch.
                                BriteRel.Validate = true;
                                RelateMessage.MsgInformation("Invalid Date. Date must be entered as DD/MM/YYYY.");
                                ValidateAll = true;
                                PanelVisibleFalse();
                                pnl_Link.Visible = false;
                                pnl_DependentRelativeTaxCredit.Visible = true;
                                pnl_DependentRelativeTaxCredit.Top = 18;
                                pnl_EmployingCarer.Visible = true;
                                pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2;
                                pnl_EarnedIncomeCredit.Visible = true;
                                pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2;
                                pnl_PermanentHealthBenefit.Visible = true;
                                pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2;
                                pnl_SeedCapitalBusinessScheme.Visible = true;
                                pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2;
                                pnl_SharesIssued.Visible = true;
                                pnl_SharesIssued.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                                pnl_SharesIssuedAfterBudget.Visible = true;
                                pnl_SharesIssuedAfterBudget.Top = pnl_SharesIssued.Top + pnl_SharesIssued.Height + 2;
                                pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                                pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;
                                boolHome = false;
                                dt_statequalydatespouse2.Focus();
                                return;
                            }
                        }
                        // This chain runs only once the spouse's date has parsed and fallen inside
                        // the window.
                        if (SetDoubleValue(txt_amtinvestunder502aspouse2.Text.Trim()) <= 0)
                        {
                            // Reached only when the spouse's date parsed and fell inside the
                            // window. The spouse's investment amount is not compared with the
                            // taxpayer's or with the spouse's amount subscribed.
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("Amount of investment is required.");
                            ValidateAll = true;
                            PanelVisibleFalse();
                            pnl_Link.Visible = false;
                            pnl_DependentRelativeTaxCredit.Visible = true;
                            pnl_DependentRelativeTaxCredit.Top = 18;
                            pnl_EmployingCarer.Visible = true;
                            pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2;
                            pnl_EarnedIncomeCredit.Visible = true;
                            pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2;
                            pnl_PermanentHealthBenefit.Visible = true;
                            pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2;
                            pnl_SeedCapitalBusinessScheme.Visible = true;
                            pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2;
                            pnl_SharesIssued.Visible = true;
                            pnl_SharesIssued.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                            pnl_SharesIssuedAfterBudget.Visible = true;
                            pnl_SharesIssuedAfterBudget.Top = pnl_SharesIssued.Top + pnl_SharesIssued.Height + 2;
                            pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                            pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;
                            boolHome = false;
                            // Focus goes to the spouse's investment box, whose value the spouse's
                            // balance and cap rules also read.
                            txt_amtinvestunder502aspouse2.Focus();
                            return;
                        }
                        else if (SetDoubleValue(txt_amttobecarriedfwdspouse2.Text.Trim()) < 0)
                        {
                            // Shown only for a negative spouse carried-forward value, for example
                            // -1. Zero passes on to the balance rule.
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("Amount to be carried forward is required.");
                            ValidateAll = true;
                            PanelVisibleFalse();
                            pnl_Link.Visible = false;
                            pnl_DependentRelativeTaxCredit.Visible = true;
                            pnl_DependentRelativeTaxCredit.Top = 18;
                            pnl_EmployingCarer.Visible = true;
                            pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2;
                            pnl_EarnedIncomeCredit.Visible = true;
                            pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2;
                            pnl_PermanentHealthBenefit.Visible = true;
                            pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2;
                            pnl_SeedCapitalBusinessScheme.Visible = true;
                            pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2;
                            pnl_SharesIssued.Visible = true;
                            pnl_SharesIssued.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                            pnl_SharesIssuedAfterBudget.Visible = true;
                            pnl_SharesIssuedAfterBudget.Top = pnl_SharesIssued.Top + pnl_SharesIssued.Height + 2;
                            pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                            pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;
                            boolHome = false;
                            txt_amttobecarriedfwdspouse2.Focus();
                            return;
                        }
                        else if (SetDoubleValue(txt_amttobecarriedfwdspouse2.Text.Trim()) != (SetDoubleValue(txt_amtinvestunder502aspouse2.Text.Trim()) - SetDoubleValue(txt_amtdeductionunder502aspouse2.Text.Trim())))
                        {
                            // The spouse's (viii) must equal the spouse's (vi) minus (vii)
                            // exactly, compared as doubles. For example, 8,000 minus 3,000 needs
                            // exactly 5,000.
                            BriteRel.Validate = true;
                            // As for the taxpayer, a spouse deduction larger than the spouse's
                            // investment can never pass. The required carried-forward value would
                            // be negative, which the rule above rejects: for example, (vi) 2,000
                            // and (vii) 2,500 would need -500.
                            RelateMessage.MsgInformation("The amount of (viii) must be equal the value of (vi) - (vii).");
                            ValidateAll = true;
                            PanelVisibleFalse();
                            pnl_Link.Visible = false;
                            pnl_DependentRelativeTaxCredit.Visible = true;
                            pnl_DependentRelativeTaxCredit.Top = 18;
                            pnl_EmployingCarer.Visible = true;
                            pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2;
                            pnl_EarnedIncomeCredit.Visible = true;
                            pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2;
                            pnl_PermanentHealthBenefit.Visible = true;
                            pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2;
                            pnl_SeedCapitalBusinessScheme.Visible = true;
                            pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2;
                            pnl_SharesIssued.Visible = true;
                            pnl_SharesIssued.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                            pnl_SharesIssuedAfterBudget.Visible = true;
                            pnl_SharesIssuedAfterBudget.Top = pnl_SharesIssued.Top + pnl_SharesIssued.Height + 2;
                            pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                            pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;
                            boolHome = false;
                            // Focus lands on the spouse's carried-forward box whichever of the
                            // three spouse amounts is wrong.
                            txt_amttobecarriedfwdspouse2.Focus();
                            return;
                        }
                        else if (SetDoubleValue(txt_amtinvestunder502aspouse2.Text.Trim()) > 150000)
                        {
                            // The €150,000 cap is tested on the spouse's own (vi) alone, after the
                            // balance rule. The message names the year from
                            // BriteRel.TaxYear.
                            BriteRel.Validate = true;
                            // For example, a spouse (vi) of 200,000 with (vii) 50,000 and (viii)
                            // 150,000 fails here. A spouse (vi) of 150,000 with (vii) 50,000 and
                            // (viii) 100,000 passes.
                            RelateMessage.MsgInformation("The maximum of relief an individual may claim in respect of EII in respect of investments made in " + BriteRel.TaxYear.ToString() + " is €150,000.");
                            ValidateAll = true;
                            PanelVisibleFalse();
                            pnl_Link.Visible = false;
                            pnl_DependentRelativeTaxCredit.Visible = true;
                            pnl_DependentRelativeTaxCredit.Top = 18;
                            pnl_EmployingCarer.Visible = true;
                            pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2;
                            pnl_EarnedIncomeCredit.Visible = true;
                            pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2;
                            pnl_PermanentHealthBenefit.Visible = true;
                            pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2;
                            pnl_SeedCapitalBusinessScheme.Visible = true;
                            pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2;
                            pnl_SharesIssued.Visible = true;
                            pnl_SharesIssued.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                            pnl_SharesIssuedAfterBudget.Visible = true;
                            pnl_SharesIssuedAfterBudget.Top = pnl_SharesIssued.Top + pnl_SharesIssued.Height + 2;
                            pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                            pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;
                            boolHome = false;
                            // Focus goes to the spouse's (vi) box, the amount that the cap applies
                            // to.
                            txt_amtinvestunder502aspouse2.Focus();
                            // This is the last rule in the method. When the spouse block passes or
                            // is skipped, the call ends with no message and both flags still
                            // false.
                            return;
                        }
                    }
                }
            }
        }
    }
}
