/*
 * Validates the shares-issued-after-budget section of the tax credits form, first for the client
 * and then for the spouse. The spouse checks run only when RelateFunctions.MaritalStatus returns a
 * nonzero value for this client and tax year. Each side is checked only when at least one of its
 * fields holds something. The checks then run in a fixed order and stop at the first one that
 * fails. A failure shows one message through RelateMessage.MsgInformation, sets BriteRel.Validate
 * and ValidateAll to true, re-stacks the credits panels inside pnl_Body, clears boolHome and, on
 * all but one path, focuses the field that failed. The method returns void, so these shared fields
 * are the only way its outcome reaches the rest of the form.
 */
using System;
using System.Security;
using System.Windows;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraNavBar;
using Microsoft.Identity.Client;
using Newtonsoft.Json.Linq;
using PT_BusinessLayer;
using DevExpress.XtraCharts;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2022 : frm_Master
    {
        /// <summary>
        /// Checks the self and spouse entries in the section for shares issued after the budget
        /// change. It stops at the first failing check. On that failure it sets
        /// BriteRel.Validate and ValidateAll, shows one message, rebuilds the credits panel
        /// layout so this section is on screen, clears boolHome, focuses the field at fault where
        /// one is named, and returns. When every check passes, both flags stay false.
        /// </summary>
        public void ValidateSharesIssuesAfterBudget()
        {
            count = SetValue(linkLabelEii.Tag);
            // Both flags are reset before any check runs. Without this, a failure from an earlier
            // call would still be reported after the user has corrected the entries.
            BriteRel.Validate = false;
            // After these two writes the flags always agree. Every failure path below sets both to
            // true, and a run where every check passes leaves both false.
            ValidateAll = false;
            // The whole method is skipped while boolSharesIssuedAfterBudgetChange is false, so
            // neither the self nor the spouse entries are checked in that state.
            if (boolSharesIssuedAfterBudgetChange == true)
            {
                // The self checks apply only once at least one self field in this section holds
                // something. If every one of these fields is empty or zero, the section passes
                // untouched. A single filled field makes every check below apply to the self
                // entries.
                if (SetDoubleValue(txt_amteligiblesharesself2.Text.Trim()) > 0 || txt_companynameself2.Text.Trim().Length > 0 || txt_taxreferenceself2.Text.Trim().Length > 0 || dt_statequalydateself2.Text.Trim().Length > 0 || dt_eii5dateself2.Text.Trim().Length > 0 || SetDoubleValue(txt_amtinvestunder502aself2.Text.Trim()) > 0 || SetDoubleValue(txt_amtinvestedprevself.Text.Trim()) > 0 || SetDoubleValue(txt_amttobecarriedfwdself2.Text.Trim()) > 0)
                {
                    // This is the first self check, so an empty or zero Amount Subscribed is
                    // reported first, whichever field started the checks. For example, typing only
                    // a company name gives "Amount Subscribed is required." dt_eii5dateself2 is
                    // one of the fields that start the checks, but no check below reads it. A
                    // value there on its own therefore leads straight to this message.
                    if (SetDoubleValue(txt_amteligiblesharesself2.Text.Trim()) <= 0)
                    {
                        // Every failure branch below follows the same sequence. It raises both
                        // flags, shows the message, rebuilds the layout, clears boolHome, focuses
                        // the field and returns. Keep new branches in step with it, or the form
                        // will show a message without bringing the section into view.
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Amount Subscribed is required.");
                        ValidateAll = true;
                        // All panels are hidden first, so that only the credits panels re-shown
                        // below remain visible after a failure.
                        PanelVisibleFalse();
                        // pnl_Link is hidden on its own line, separately from PanelVisibleFalse.
                        // Nothing later in this branch shows it again, so it stays hidden after a
                        // failure.
                        pnl_Link.Visible = false;
                        // The panels are stacked from Top 18, each one 2 pixels below the bottom
                        // of the one before. The order of these lines matters, because each Top is
                        // read from the previous panel's Top and Height. For example, if this
                        // panel is 120 high, the next one lands at 18 + 120 + 2 = 140.
                        pnl_DependentRelativeTaxCredit.Visible = true; pnl_DependentRelativeTaxCredit.Top = 18;
                        // The carer panel's Top is computed from the Top and Height the line above
                        // has just set. If this line ran before that one, the panel would be
                        // placed against the dependent relative panel's old position.
                        pnl_EmployingCarer.Visible = true; pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2;
                        pnl_EarnedIncomeCredit.Visible = true; pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2;
                        pnl_PermanentHealthBenefit.Visible = true; pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2;
                        pnl_SeedCapitalBusinessScheme.Visible = true; pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2;
                        // pnl_SharesITMB is the last panel placed before this section. Its Top and
                        // Height decide where the section itself starts on the next line.
                        pnl_SharesITMB.Visible = true; pnl_SharesITMB.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                        // Suppose the six panels from pnl_DependentRelativeTaxCredit to
                        // pnl_SharesITMB have heights 120, 80, 100, 90, 150 and 200. Their Tops
                        // come out as 18, 140, 222, 324, 416 and 568, and
                        // pnl_SharesIssuedAfterBudget lands at 568 + 200 + 2 = 770.
                        pnl_SharesIssuedAfterBudget.Visible = true; pnl_SharesIssuedAfterBudget.Top = pnl_SharesITMB.Top + pnl_SharesITMB.Height + 2;
                        // For tax years up to 2022, the seven-year shares panel is shown below
                        // this section and closes the stack. For later years, the stack ends at
                        // pnl_SharesIssuedAfterBudget.
                        if (BriteRel.TaxYear <= 2022)
                        {
                            // Only this branch touches the seven-year panel. For TaxYear 2023 and
                            // later, this method never sets its Visible or Top. Continuing the
                            // example, with the section at Top 770 and Height 180, the seven-year
                            // panel goes to 770 + 180 + 2 = 952.
                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true; pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                            // pnl_Body is sized to reach the right and bottom edges of the last
                            // shown panel, so the whole stack fits inside it. For example, Left 10
                            // and Width 700 give a body width of 710.
                            pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                            // With the seven-year panel at Top 952 and Height 160, pnl_Body
                            // becomes 1112 high. The body ends exactly at that panel's bottom
                            // edge, with no margin below it. Only the last panel's Left and Width
                            // feed the body width, so a wider panel higher in the stack does not
                            // widen pnl_Body.
                            pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                        }
                        else
                        {
                            // With no seven-year panel in later years, the body ends at this
                            // section instead.
                            pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                            // With the section at Top 770 and Height 180, the body height becomes
                            // 950. As in the other branch, only this last panel is measured for
                            // width, so a wider panel above it does not widen pnl_Body.
                            pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;
                        }

                        // boolHome is cleared on every failure path in this method.
                        boolHome = false;
                        // The return keeps later checks from running, so the user gets one message
                        // at a time in a fixed order. Reordering these blocks changes which
                        // problem is reported first.
                        txt_amteligiblesharesself2.Focus(); return;
                    }
                    // A name made up only of spaces counts as empty, because the text is trimmed
                    // before its length is tested.
                    if (txt_companynameself2.Text.Trim().Length <= 0)
                    {
                        BriteRel.Validate = true;
                        // A company name passes once it has at least one non-space character.
                        // Nothing else about the name, such as its length or content, is checked.
                        RelateMessage.MsgInformation("Name of Company is required.");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        // Each failure branch restarts the stack at Top 18 and does not read the
                        // section's current position. The layout after a failure therefore does
                        // not depend on where the panels sat before.
                        pnl_DependentRelativeTaxCredit.Visible = true; pnl_DependentRelativeTaxCredit.Top = 18;
                        pnl_EmployingCarer.Visible = true; pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2;
                        pnl_EarnedIncomeCredit.Visible = true; pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2;
                        pnl_PermanentHealthBenefit.Visible = true; pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2;
                        pnl_SeedCapitalBusinessScheme.Visible = true; pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2;
                        pnl_SharesITMB.Visible = true; pnl_SharesITMB.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                        pnl_SharesIssuedAfterBudget.Visible = true; pnl_SharesIssuedAfterBudget.Top = pnl_SharesITMB.Top + pnl_SharesITMB.Height + 2;
                        if (BriteRel.TaxYear <= 2022)
                        {
                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true; pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                            pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                            pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                        }
                        else
                        {
                            pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                            pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;
                        }

                        boolHome = false;
                        txt_companynameself2.Focus(); return;
                    }
                    // The tax reference is tested only for presence. Any trimmed text of length
                    // one or more passes, and its format and characters are not checked.
                    if (txt_taxreferenceself2.Text.Trim().Length <= 0)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Tax Reference Number is required.");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_DependentRelativeTaxCredit.Visible = true; pnl_DependentRelativeTaxCredit.Top = 18;
                        pnl_EmployingCarer.Visible = true; pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2;
                        pnl_EarnedIncomeCredit.Visible = true; pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2;
                        pnl_PermanentHealthBenefit.Visible = true; pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2;
                        pnl_SeedCapitalBusinessScheme.Visible = true; pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2;
                        pnl_SharesITMB.Visible = true; pnl_SharesITMB.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                        pnl_SharesIssuedAfterBudget.Visible = true; pnl_SharesIssuedAfterBudget.Top = pnl_SharesITMB.Top + pnl_SharesITMB.Height + 2;
                        if (BriteRel.TaxYear <= 2022)
                        {
                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true; pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                            pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                            pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                        }
                        else
                        {
                            pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                            pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;
                        }

                        boolHome = false;
                        txt_taxreferenceself2.Focus(); return;
                    }
                    // An empty date is caught here, before any parse is tried, so the user gets
                    // the "required" message rather than the format message.
                    if (dt_statequalydateself2.Text.Trim().Length <= 0)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Statement of qualification date is required.");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_DependentRelativeTaxCredit.Visible = true; pnl_DependentRelativeTaxCredit.Top = 18;
                        pnl_EmployingCarer.Visible = true; pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2;
                        pnl_EarnedIncomeCredit.Visible = true; pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2;
                        pnl_PermanentHealthBenefit.Visible = true; pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2;
                        pnl_SeedCapitalBusinessScheme.Visible = true; pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2;
                        pnl_SharesITMB.Visible = true; pnl_SharesITMB.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                        pnl_SharesIssuedAfterBudget.Visible = true; pnl_SharesIssuedAfterBudget.Top = pnl_SharesITMB.Top + pnl_SharesITMB.Height + 2;
                        if (BriteRel.TaxYear <= 2022)
                        {
                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true; pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                            pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                            pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                        }
                        else
                        {
                            pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                            pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;
                        }

                        boolHome = false;
                        dt_statequalydateself2.Focus(); return;
                    }
                    // This block is reached only with non-empty date text, because the empty case
                    // returned just above. The parse below therefore never sees an empty string.
                    if (dt_statequalydateself2.Text.Trim().Length > 0)
                    {
                        // A date outside the window returns from inside the try, so the range
                        // message is never followed by the format message from the catch. A date
                        // that parses and falls inside the window leaves the try normally, and the
                        // checks go on to the investment amount.
                        try
                        {
                            // The entered text and both bound strings below are all read by
                            // Convert.ToDateTime under the current culture. They are only read as
                            // day first, matching the DD/MM/YYYY the message asks for, when that
                            // culture orders dates day first.
                            DateTime dtStatQuaDate = Convert.ToDateTime(dt_statequalydateself2.Text.Trim());
                            // The accepted window runs from 1 January of the tax year to 31
                            // December two years later, and both ends are included. For TaxYear
                            // 2022, 01/01/2022 through 31/12/2024 pass, while 31/12/2021 and
                            // 01/01/2025 fail.
                            if (dtStatQuaDate < Convert.ToDateTime("01/01/" + BriteRel.TaxYear.ToString()) || dtStatQuaDate > Convert.ToDateTime("31/12/" + (BriteRel.TaxYear + 2).ToString()))
                            {
                                // The upper bound parses to midnight at the start of 31 December.
                                // Text that carries a later time on that day is therefore counted
                                // as after it. A date-only entry of 31/12 equals the bound and
                                // passes.
                                BriteRel.Validate = true;
                                // The message is built from the same TaxYear and TaxYear + 2 as
                                // the comparison. The text shown therefore always matches the
                                // window that was tested.
                                RelateMessage.MsgInformation("Date cannot be before 01/01/" + BriteRel.TaxYear.ToString() + ", cannot be after 31/12/" + (BriteRel.TaxYear + 2).ToString());
                                ValidateAll = true;
                                PanelVisibleFalse();
                                pnl_Link.Visible = false;
                                pnl_DependentRelativeTaxCredit.Visible = true; pnl_DependentRelativeTaxCredit.Top = 18;
                                pnl_EmployingCarer.Visible = true; pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2;
                                pnl_EarnedIncomeCredit.Visible = true; pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2;
                                pnl_PermanentHealthBenefit.Visible = true; pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2;
                                pnl_SeedCapitalBusinessScheme.Visible = true; pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2;
                                pnl_SharesITMB.Visible = true; pnl_SharesITMB.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                                pnl_SharesIssuedAfterBudget.Visible = true; pnl_SharesIssuedAfterBudget.Top = pnl_SharesITMB.Top + pnl_SharesITMB.Height + 2;
                                if (BriteRel.TaxYear <= 2022)
                                {
                                    pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true; pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                                    pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                                    pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                                }
                                else
                                {
                                    pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                                    pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;
                                }

                                boolHome = false;
                                dt_statequalydateself2.Focus(); return;
                            }
                        }
                        catch
                        {
                            // Any exception raised while parsing lands here and is reported as a
                            // format problem. That includes a failure to parse the bound strings,
                            // not only the user's text.
                            BriteRel.Validate = true;
                            // For example, "31/02/2022" is not a real date whether it is read day
                            // first or month first. Convert.ToDateTime throws, and this format
                            // message is shown instead of the range message. Under a month-first
                            // culture, "13/05/2022" also throws and lands here.
                            RelateMessage.MsgInformation("Invalid Date. Date must be entered as DD/MM/YYYY.");
                            ValidateAll = true;
                            PanelVisibleFalse();
                            pnl_Link.Visible = false;
                            pnl_DependentRelativeTaxCredit.Visible = true; pnl_DependentRelativeTaxCredit.Top = 18;
                            pnl_EmployingCarer.Visible = true; pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2;
                            pnl_EarnedIncomeCredit.Visible = true; pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2;
                            pnl_PermanentHealthBenefit.Visible = true; pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2;
                            pnl_SeedCapitalBusinessScheme.Visible = true; pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2;
                            pnl_SharesITMB.Visible = true; pnl_SharesITMB.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                            pnl_SharesIssuedAfterBudget.Visible = true; pnl_SharesIssuedAfterBudget.Top = pnl_SharesITMB.Top + pnl_SharesITMB.Height + 2;
                            if (BriteRel.TaxYear <= 2022)
                            {
                                pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true; pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                                pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                                pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                            }
                            else
                            {
                                pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                                pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;
                            }

                            boolHome = false;
                            // The range failure and the format failure both focus the same date
                            // control. The user lands on the same field whichever message
                            // appeared.
                            dt_statequalydateself2.Focus(); return;
                        }
                    }
                    // As with the other amounts, the entry is read through SetDoubleValue. The
                    // test fails when that returns zero or less, so a blank entry fails.
                    if (SetDoubleValue(txt_amtinvestunder502aself2.Text.Trim()) <= 0)
                    {
                        // This test uses <= 0, so an investment of exactly 0 fails here. The
                        // previous-investment and carried-forward checks below fail only for
                        // values below zero.
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Amount of investment is required.");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_DependentRelativeTaxCredit.Visible = true; pnl_DependentRelativeTaxCredit.Top = 18;
                        pnl_EmployingCarer.Visible = true; pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2;
                        pnl_EarnedIncomeCredit.Visible = true; pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2;
                        pnl_PermanentHealthBenefit.Visible = true; pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2;
                        pnl_SeedCapitalBusinessScheme.Visible = true; pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2;
                        pnl_SharesITMB.Visible = true; pnl_SharesITMB.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                        pnl_SharesIssuedAfterBudget.Visible = true; pnl_SharesIssuedAfterBudget.Top = pnl_SharesITMB.Top + pnl_SharesITMB.Height + 2;
                        if (BriteRel.TaxYear <= 2022)
                        {
                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true; pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                            pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                            pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                        }
                        else
                        {
                            pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                            pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;
                        }

                        boolHome = false;
                        txt_amtinvestunder502aself2.Focus(); return;
                    }
                    // Only a value below zero fails here, and zero passes. A negative value in
                    // this field does not start the checks by itself, because the trigger above
                    // tests it with > 0. Once another field has started the checks, though, a
                    // negative value here is caught.
                    if (SetDoubleValue(txt_amtinvestedprevself.Text.Trim()) < 0)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Amount invested for less than 7 years.");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_DependentRelativeTaxCredit.Visible = true; pnl_DependentRelativeTaxCredit.Top = 18;
                        pnl_EmployingCarer.Visible = true; pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2;
                        pnl_EarnedIncomeCredit.Visible = true; pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2;
                        pnl_PermanentHealthBenefit.Visible = true; pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2;
                        pnl_SeedCapitalBusinessScheme.Visible = true; pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2;
                        pnl_SharesITMB.Visible = true; pnl_SharesITMB.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                        pnl_SharesIssuedAfterBudget.Visible = true; pnl_SharesIssuedAfterBudget.Top = pnl_SharesITMB.Top + pnl_SharesITMB.Height + 2;
                        if (BriteRel.TaxYear <= 2022)
                        {
                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true; pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                            pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                            pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                        }
                        else
                        {
                            pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                            pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;
                        }

                        boolHome = false;
                        txt_amtinvestedprevself.Focus(); return;
                    }
                    // Zero passes this test. A carried-forward amount of 0 then goes on to the
                    // equality check below, where it is accepted only if the investment equals the
                    // deduction, for example 40,000 invested and 40,000 deducted.
                    if (SetDoubleValue(txt_amttobecarriedfwdself2.Text.Trim()) < 0)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Amount to be carried forward is required.");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_DependentRelativeTaxCredit.Visible = true; pnl_DependentRelativeTaxCredit.Top = 18;
                        pnl_EmployingCarer.Visible = true; pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2;
                        pnl_EarnedIncomeCredit.Visible = true; pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2;
                        pnl_PermanentHealthBenefit.Visible = true; pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2;
                        pnl_SeedCapitalBusinessScheme.Visible = true; pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2;
                        pnl_SharesITMB.Visible = true; pnl_SharesITMB.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                        pnl_SharesIssuedAfterBudget.Visible = true; pnl_SharesIssuedAfterBudget.Top = pnl_SharesITMB.Top + pnl_SharesITMB.Height + 2;
                        if (BriteRel.TaxYear <= 2022)
                        {
                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true; pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                            pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                            pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                        }
                        else
                        {
                            pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                            pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;
                        }

                        boolHome = false;
                        txt_amttobecarriedfwdself2.Focus(); return;
                    }
                    // The carried-forward amount (ix) must equal the investment (vi) minus the
                    // deduction (vii) in txt_amtdeductionunder502aself2. For example, 50,000
                    // invested with 30,000 deducted needs 20,000 carried forward. The values are
                    // compared with != on doubles, so the figures must match exactly. An empty
                    // deduction field is read through SetDoubleValue like the others.
                    if (SetDoubleValue(txt_amttobecarriedfwdself2.Text.Trim()) != SetDoubleValue(txt_amtinvestunder502aself2.Text.Trim()) - SetDoubleValue(txt_amtdeductionunder502aself2.Text.Trim()))
                    {
                        // This runs after the negative checks, so any carried-forward amount that
                        // reaches it is zero or more. txt_amtdeductionunder502aself2 is read here,
                        // but it is not one of the fields that start the self checks. A deduction
                        // typed on its own therefore leaves the section unchecked.
                        BriteRel.Validate = true;
                        // An example of the exact comparison: if the investment and deduction read
                        // as 0.3 and 0.1, their double difference is 0.19999999999999998. A
                        // carried-forward value read as 0.2 does not equal it, and this message
                        // appears.
                        RelateMessage.MsgInformation("The amount of (ix) must be equal the value of (vi) - (vii).");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_DependentRelativeTaxCredit.Visible = true; pnl_DependentRelativeTaxCredit.Top = 18;
                        pnl_EmployingCarer.Visible = true; pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2;
                        pnl_EarnedIncomeCredit.Visible = true; pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2;
                        pnl_PermanentHealthBenefit.Visible = true; pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2;
                        pnl_SeedCapitalBusinessScheme.Visible = true; pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2;
                        pnl_SharesITMB.Visible = true; pnl_SharesITMB.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                        pnl_SharesIssuedAfterBudget.Visible = true; pnl_SharesIssuedAfterBudget.Top = pnl_SharesITMB.Top + pnl_SharesITMB.Height + 2;
                        if (BriteRel.TaxYear <= 2022)
                        {
                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true; pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                            pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                            pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                        }
                        else
                        {
                            pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                            pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;
                        }

                        boolHome = false;
                        txt_amttobecarriedfwdself2.Focus(); return;
                    }
                    // The ceiling is tested on the investment amount (vi), not on the amount
                    // subscribed. A value of exactly 250,000 passes and anything above it fails.
                    // The self and spouse amounts are each held to 250,000 on their own, not as a
                    // combined total.
                    if (SetDoubleValue(txt_amtinvestunder502aself2.Text.Trim()) > 250000)
                    {
                        // This check comes after the equality check. An investment of 300,000 with
                        // a carried-forward amount that does not match reports the mismatch first.
                        // The ceiling message appears only once (ix) = (vi) - (vii) holds.
                        BriteRel.Validate = true;
                        // The year in the text comes from BriteRel.TaxYear, but the €250,000
                        // figure is fixed text. The 250000 literal in the test is written
                        // separately, so changing the limit means editing both.
                        RelateMessage.MsgInformation("The maximum of relief an individual may claim in respect of EII in respect of investments made in " + BriteRel.TaxYear.ToString() + " is €250,000.");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_DependentRelativeTaxCredit.Visible = true; pnl_DependentRelativeTaxCredit.Top = 18;
                        pnl_EmployingCarer.Visible = true; pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2;
                        pnl_EarnedIncomeCredit.Visible = true; pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2;
                        pnl_PermanentHealthBenefit.Visible = true; pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2;
                        pnl_SeedCapitalBusinessScheme.Visible = true; pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2;
                        pnl_SharesITMB.Visible = true; pnl_SharesITMB.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                        pnl_SharesIssuedAfterBudget.Visible = true; pnl_SharesIssuedAfterBudget.Top = pnl_SharesITMB.Top + pnl_SharesITMB.Height + 2;
                        if (BriteRel.TaxYear <= 2022)
                        {
                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true; pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                            pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                            pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                        }
                        else
                        {
                            pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                            pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;
                        }

                        boolHome = false;
                        // No field is given focus on this path before returning.
                        return;
                    }
                }
                // The spouse checks are reached only when the self entries passed or were all
                // empty. They run for any marital status other than 0 returned for this client and
                // tax year.
                if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) != 0)
                {
                    // This uses the same trigger as the self section. The spouse checks apply only
                    // once at least one spouse field in this section holds something, and an
                    // all-empty spouse section passes.
                    if (SetDoubleValue(txt_amteligiblesharesspouse2.Text.Trim()) > 0 || txt_companynamespouse2.Text.Trim().Length > 0 || txt_taxreferencespouse2.Text.Trim().Length > 0 || dt_statequalydatespouse2.Text.Trim().Length > 0 || dt_eii5datespouse2.Text.Trim().Length > 0 || SetDoubleValue(txt_amtinvestunder502aspouse2.Text.Trim()) > 0 || SetDoubleValue(txt_amtinvestedprevspouse.Text.Trim()) > 0 || SetDoubleValue(txt_amttobecarriedfwdspouse2.Text.Trim()) > 0)
                    {
                        // The checks below follow the self checks one for one, in the same order
                        // and with the same messages. They read the spouse controls and focus the
                        // spouse field at fault.
                        if (SetDoubleValue(txt_amteligiblesharesspouse2.Text.Trim()) <= 0)
                        {
                            // The spouse trigger and checks read only the spouse controls, so the
                            // self entries have no effect here. A valid self section followed by a
                            // spouse section with only a tax reference filled in stops at this
                            // check. dt_eii5datespouse2 starts the spouse checks but is never read
                            // by them.
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("Amount Subscribed is required.");
                            ValidateAll = true;
                            PanelVisibleFalse();
                            pnl_Link.Visible = false;
                            // Spouse failures rebuild the same panel stack as self failures,
                            // including the seven-year panel for TaxYear up to 2022. A spouse
                            // failure therefore brings the same section into view.
                            pnl_DependentRelativeTaxCredit.Visible = true; pnl_DependentRelativeTaxCredit.Top = 18;
                            pnl_EmployingCarer.Visible = true; pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2;
                            pnl_EarnedIncomeCredit.Visible = true; pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2;
                            pnl_PermanentHealthBenefit.Visible = true; pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2;
                            pnl_SeedCapitalBusinessScheme.Visible = true; pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2;
                            pnl_SharesITMB.Visible = true; pnl_SharesITMB.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                            pnl_SharesIssuedAfterBudget.Visible = true; pnl_SharesIssuedAfterBudget.Top = pnl_SharesITMB.Top + pnl_SharesITMB.Height + 2;
                            if (BriteRel.TaxYear <= 2022)
                            {
                                pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true; pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                                pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                                pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                            }
                            else
                            {
                                pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                                pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;
                            }

                            boolHome = false;
                            txt_amteligiblesharesspouse2.Focus(); return;
                        }
                        // As on the self side, a spouse company name made only of spaces counts as
                        // empty, because the trimmed length is tested.
                        if (txt_companynamespouse2.Text.Trim().Length <= 0)
                        {
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("Name of Company is required.");
                            ValidateAll = true;
                            PanelVisibleFalse();
                            pnl_Link.Visible = false;
                            pnl_DependentRelativeTaxCredit.Visible = true; pnl_DependentRelativeTaxCredit.Top = 18;
                            pnl_EmployingCarer.Visible = true; pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2;
                            pnl_EarnedIncomeCredit.Visible = true; pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2;
                            pnl_PermanentHealthBenefit.Visible = true; pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2;
                            pnl_SeedCapitalBusinessScheme.Visible = true; pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2;
                            pnl_SharesITMB.Visible = true; pnl_SharesITMB.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                            pnl_SharesIssuedAfterBudget.Visible = true; pnl_SharesIssuedAfterBudget.Top = pnl_SharesITMB.Top + pnl_SharesITMB.Height + 2;
                            if (BriteRel.TaxYear <= 2022)
                            {
                                pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true; pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                                pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                                pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                            }
                            else
                            {
                                pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                                pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;
                            }

                            boolHome = false;
                            txt_companynamespouse2.Focus(); return;
                        }
                        // The spouse tax reference is checked for presence only, with no rule on
                        // its format.
                        if (txt_taxreferencespouse2.Text.Trim().Length <= 0)
                        {
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("Tax Reference Number is required.");
                            ValidateAll = true;
                            PanelVisibleFalse();
                            pnl_Link.Visible = false;
                            pnl_DependentRelativeTaxCredit.Visible = true; pnl_DependentRelativeTaxCredit.Top = 18;
                            pnl_EmployingCarer.Visible = true; pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2;
                            pnl_EarnedIncomeCredit.Visible = true; pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2;
                            pnl_PermanentHealthBenefit.Visible = true; pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2;
                            pnl_SeedCapitalBusinessScheme.Visible = true; pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2;
                            pnl_SharesITMB.Visible = true; pnl_SharesITMB.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                            pnl_SharesIssuedAfterBudget.Visible = true; pnl_SharesIssuedAfterBudget.Top = pnl_SharesITMB.Top + pnl_SharesITMB.Height + 2;
                            if (BriteRel.TaxYear <= 2022)
                            {
                                pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true; pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                                pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                                pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                            }
                            else
                            {
                                pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                                pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;
                            }

                            boolHome = false;
                            txt_taxreferencespouse2.Focus(); return;
                        }
                        // An empty spouse date is caught here, before any parse is tried.
                        if (dt_statequalydatespouse2.Text.Trim().Length <= 0)
                        {
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("Statement of qualification date is required.");
                            ValidateAll = true;
                            PanelVisibleFalse();
                            pnl_Link.Visible = false;
                            pnl_DependentRelativeTaxCredit.Visible = true; pnl_DependentRelativeTaxCredit.Top = 18;
                            pnl_EmployingCarer.Visible = true; pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2;
                            pnl_EarnedIncomeCredit.Visible = true; pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2;
                            pnl_PermanentHealthBenefit.Visible = true; pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2;
                            pnl_SeedCapitalBusinessScheme.Visible = true; pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2;
                            pnl_SharesITMB.Visible = true; pnl_SharesITMB.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                            pnl_SharesIssuedAfterBudget.Visible = true; pnl_SharesIssuedAfterBudget.Top = pnl_SharesITMB.Top + pnl_SharesITMB.Height + 2;
                            if (BriteRel.TaxYear <= 2022)
                            {
                                pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true; pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                                pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                                pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                            }
                            else
                            {
                                pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                                pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;
                            }

                            boolHome = false;
                            dt_statequalydatespouse2.Focus(); return;
                        }
                        // This block is reached only with non-empty spouse date text, since the
                        // empty case returned just above.
                        if (dt_statequalydatespouse2.Text.Trim().Length > 0)
                        {
                            // A spouse date that parses and lies inside the window leaves the try
                            // normally. The spouse checks then go on to the investment amount.
                            try
                            {
                                // The same culture rule as the self date applies here. The text
                                // and both bounds are parsed under the current culture.
                                DateTime dtStatQuaDate = Convert.ToDateTime(dt_statequalydatespouse2.Text.Trim());
                                // The spouse date is held to the same window as the self date, 1
                                // January of the tax year through 31 December of the tax year + 2.
                                // For TaxYear 2023, that is 01/01/2023 to 31/12/2025 inclusive.
                                if (dtStatQuaDate < Convert.ToDateTime("01/01/" + BriteRel.TaxYear.ToString()) || dtStatQuaDate > Convert.ToDateTime("31/12/" + (BriteRel.TaxYear + 2).ToString()))
                                {
                                    // An example under a day-first culture with TaxYear 2023:
                                    // "31/12/2022" parses but falls before 01/01/2023. This branch
                                    // runs, and focus goes back to dt_statequalydatespouse2.
                                    BriteRel.Validate = true;
                                    RelateMessage.MsgInformation("Date cannot be before 01/01/" + BriteRel.TaxYear.ToString() + ", cannot be after 31/12/" + (BriteRel.TaxYear + 2).ToString());
                                    ValidateAll = true;
                                    PanelVisibleFalse();
                                    pnl_Link.Visible = false;
                                    pnl_DependentRelativeTaxCredit.Visible = true; pnl_DependentRelativeTaxCredit.Top = 18;
                                    pnl_EmployingCarer.Visible = true; pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2;
                                    pnl_EarnedIncomeCredit.Visible = true; pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2;
                                    pnl_PermanentHealthBenefit.Visible = true; pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2;
                                    pnl_SeedCapitalBusinessScheme.Visible = true; pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2;
                                    pnl_SharesITMB.Visible = true; pnl_SharesITMB.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                                    pnl_SharesIssuedAfterBudget.Visible = true; pnl_SharesIssuedAfterBudget.Top = pnl_SharesITMB.Top + pnl_SharesITMB.Height + 2;
                                    if (BriteRel.TaxYear <= 2022)
                                    {
                                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true; pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                                        pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                                        pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                                    }
                                    else
                                    {
                                        pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                                        pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;
                                    }

                                    boolHome = false;
                                    dt_statequalydatespouse2.Focus(); return;
                                }
                            }
                            catch
                            {
                                // Any exception from the parse, including from the bound strings,
                                // is reported as a format problem.
                                BriteRel.Validate = true;
                                // Text such as "abc" or "2023-13-01" cannot be read as a date.
                                // Convert.ToDateTime throws, and the user sees this format message
                                // rather than the range message.
                                RelateMessage.MsgInformation("Invalid Date. Date must be entered as DD/MM/YYYY.");
                                ValidateAll = true;
                                PanelVisibleFalse();
                                pnl_Link.Visible = false;
                                pnl_DependentRelativeTaxCredit.Visible = true; pnl_DependentRelativeTaxCredit.Top = 18;
                                pnl_EmployingCarer.Visible = true; pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2;
                                pnl_EarnedIncomeCredit.Visible = true; pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2;
                                pnl_PermanentHealthBenefit.Visible = true; pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2;
                                pnl_SeedCapitalBusinessScheme.Visible = true; pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2;
                                pnl_SharesITMB.Visible = true; pnl_SharesITMB.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                                pnl_SharesIssuedAfterBudget.Visible = true; pnl_SharesIssuedAfterBudget.Top = pnl_SharesITMB.Top + pnl_SharesITMB.Height + 2;
                                if (BriteRel.TaxYear <= 2022)
                                {
                                    pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true; pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                                    pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                                    pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                                }
                                else
                                {
                                    pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                                    pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;
                                }

                                boolHome = false;
                                dt_statequalydatespouse2.Focus(); return;
                            }
                        }
                        // As on the self side, an investment of exactly zero fails here. The
                        // previous-investment and carried-forward checks that follow reject only
                        // values below zero.
                        if (SetDoubleValue(txt_amtinvestunder502aspouse2.Text.Trim()) <= 0)
                        {
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("Amount of investment is required.");
                            ValidateAll = true;
                            PanelVisibleFalse();
                            pnl_Link.Visible = false;
                            pnl_DependentRelativeTaxCredit.Visible = true; pnl_DependentRelativeTaxCredit.Top = 18;
                            pnl_EmployingCarer.Visible = true; pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2;
                            pnl_EarnedIncomeCredit.Visible = true; pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2;
                            pnl_PermanentHealthBenefit.Visible = true; pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2;
                            pnl_SeedCapitalBusinessScheme.Visible = true; pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2;
                            pnl_SharesITMB.Visible = true; pnl_SharesITMB.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                            pnl_SharesIssuedAfterBudget.Visible = true; pnl_SharesIssuedAfterBudget.Top = pnl_SharesITMB.Top + pnl_SharesITMB.Height + 2;
                            if (BriteRel.TaxYear <= 2022)
                            {
                                pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true; pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                                pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                                pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                            }
                            else
                            {
                                pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                                pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;
                            }

                            boolHome = false;
                            txt_amtinvestunder502aspouse2.Focus(); return;
                        }
                        // Zero passes, and only a negative previous-investment amount reaches this
                        // branch. Such a value gets here only when another spouse field has
                        // started the checks.
                        if (SetDoubleValue(txt_amtinvestedprevspouse.Text.Trim()) < 0)
                        {
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("Amount invested for less than 7 years.");
                            ValidateAll = true;
                            PanelVisibleFalse();
                            pnl_Link.Visible = false;
                            pnl_DependentRelativeTaxCredit.Visible = true; pnl_DependentRelativeTaxCredit.Top = 18;
                            pnl_EmployingCarer.Visible = true; pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2;
                            pnl_EarnedIncomeCredit.Visible = true; pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2;
                            pnl_PermanentHealthBenefit.Visible = true; pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2;
                            pnl_SeedCapitalBusinessScheme.Visible = true; pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2;
                            pnl_SharesITMB.Visible = true; pnl_SharesITMB.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                            pnl_SharesIssuedAfterBudget.Visible = true; pnl_SharesIssuedAfterBudget.Top = pnl_SharesITMB.Top + pnl_SharesITMB.Height + 2;
                            if (BriteRel.TaxYear <= 2022)
                            {
                                pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true; pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                                pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                                pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                            }
                            else
                            {
                                pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                                pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;
                            }

                            boolHome = false;
                            txt_amtinvestedprevspouse.Focus(); return;
                        }
                        // A negative carried-forward amount, such as -500, stops here before the
                        // equality check runs.
                        if (SetDoubleValue(txt_amttobecarriedfwdspouse2.Text.Trim()) < 0)
                        {
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("Amount to be carried forward is required.");
                            ValidateAll = true;
                            PanelVisibleFalse();
                            pnl_Link.Visible = false;
                            pnl_DependentRelativeTaxCredit.Visible = true; pnl_DependentRelativeTaxCredit.Top = 18;
                            pnl_EmployingCarer.Visible = true; pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2;
                            pnl_EarnedIncomeCredit.Visible = true; pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2;
                            pnl_PermanentHealthBenefit.Visible = true; pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2;
                            pnl_SeedCapitalBusinessScheme.Visible = true; pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2;
                            pnl_SharesITMB.Visible = true; pnl_SharesITMB.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                            pnl_SharesIssuedAfterBudget.Visible = true; pnl_SharesIssuedAfterBudget.Top = pnl_SharesITMB.Top + pnl_SharesITMB.Height + 2;
                            if (BriteRel.TaxYear <= 2022)
                            {
                                pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true; pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                                pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                                pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                            }
                            else
                            {
                                pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                                pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;
                            }

                            boolHome = false;
                            txt_amttobecarriedfwdspouse2.Focus(); return;
                        }
                        // The spouse carried-forward amount must equal the spouse investment minus
                        // the spouse deduction in txt_amtdeductionunder502aspouse2. For example,
                        // 100,000 invested with 100,000 deducted needs 0 carried forward. The
                        // comparison is exact.
                        if (SetDoubleValue(txt_amttobecarriedfwdspouse2.Text.Trim()) != SetDoubleValue(txt_amtinvestunder502aspouse2.Text.Trim()) - SetDoubleValue(txt_amtdeductionunder502aspouse2.Text.Trim()))
                        {
                            // txt_amtdeductionunder502aspouse2 is read here but is not one of the
                            // spouse trigger fields. A spouse deduction entered alone never starts
                            // these checks.
                            BriteRel.Validate = true;
                            // The text is the same as the self message. Only the focus on
                            // txt_amttobecarriedfwdspouse2 shows that the spouse figures are the
                            // ones that failed.
                            RelateMessage.MsgInformation("The amount of (ix) must be equal the value of (vi) - (vii).");
                            ValidateAll = true;
                            PanelVisibleFalse();
                            pnl_Link.Visible = false;
                            pnl_DependentRelativeTaxCredit.Visible = true; pnl_DependentRelativeTaxCredit.Top = 18;
                            pnl_EmployingCarer.Visible = true; pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2;
                            pnl_EarnedIncomeCredit.Visible = true; pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2;
                            pnl_PermanentHealthBenefit.Visible = true; pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2;
                            pnl_SeedCapitalBusinessScheme.Visible = true; pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2;
                            pnl_SharesITMB.Visible = true; pnl_SharesITMB.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                            pnl_SharesIssuedAfterBudget.Visible = true; pnl_SharesIssuedAfterBudget.Top = pnl_SharesITMB.Top + pnl_SharesITMB.Height + 2;
                            if (BriteRel.TaxYear <= 2022)
                            {
                                pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true; pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                                pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                                pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                            }
                            else
                            {
                                pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                                pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;
                            }

                            boolHome = false;
                            txt_amttobecarriedfwdspouse2.Focus(); return;
                        }
                        // The spouse investment is held to its own 250,000 ceiling, separate from
                        // the self amount. Exactly 250,000 passes. Unlike the self path, this
                        // branch focuses the investment field before returning.
                        if (SetDoubleValue(txt_amtinvestunder502aspouse2.Text.Trim()) > 250000)
                        {
                            // As on the self side, this runs after the equality check, so the
                            // ceiling message appears only once the spouse figures balance. For
                            // example, 260,000 invested with 250,000 deducted and 10,000 carried
                            // forward passes the equality check and then stops here.
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("The maximum of relief an individual may claim in respect of EII in respect of investments made in " + BriteRel.TaxYear.ToString() + " is €250,000.");
                            ValidateAll = true;
                            PanelVisibleFalse();
                            pnl_Link.Visible = false;
                            pnl_DependentRelativeTaxCredit.Visible = true; pnl_DependentRelativeTaxCredit.Top = 18;
                            pnl_EmployingCarer.Visible = true; pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2;
                            pnl_EarnedIncomeCredit.Visible = true; pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2;
                            pnl_PermanentHealthBenefit.Visible = true; pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2;
                            pnl_SeedCapitalBusinessScheme.Visible = true; pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2;
                            pnl_SharesITMB.Visible = true; pnl_SharesITMB.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                            pnl_SharesIssuedAfterBudget.Visible = true; pnl_SharesIssuedAfterBudget.Top = pnl_SharesITMB.Top + pnl_SharesITMB.Height + 2;
                            if (BriteRel.TaxYear <= 2022)
                            {
                                pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true; pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                                pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                                pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                            }
                            else
                            {
                                pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                                pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;
                            }

                            boolHome = false;
                            // This is the last check. When it passes, the method runs to its end
                            // with both flags still false from the reset at the top.
                            txt_amtinvestunder502aspouse2.Focus(); return;
                        }
                    }
                }
            }
        }
    }
}
