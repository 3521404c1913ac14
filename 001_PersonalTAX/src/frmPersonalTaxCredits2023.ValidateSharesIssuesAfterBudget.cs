/*
 * Checks the after-budget share entries on the 2023 credits form, first the taxpayer's and then,
 * for a non-single client, the spouse's, reading every value straight from control Text. Amounts
 * go through SetDoubleValue, and dates go through Convert.ToDateTime against a window built from
 * BriteRel.TaxYear. The method returns nothing, so its outcome lives in shared state:
 * BriteRel.Validate and ValidateAll are true after a failure and false otherwise, and a caller
 * must read them after the call. A failure also rebuilds the panel stack, clears boolHome and
 * usually focuses the offending field, all before returning, so at most one message is shown per
 * call.
 */
using System;
using System.Windows.Forms;
using PT_BusinessLayer;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2023 : frm_Master
    {
        /// <summary>
        /// Checks the shares-issued-after-budget section for the taxpayer and then, unless the
        /// client is single, for the spouse. It stops at the first failing check. Each failure sets
        /// BriteRel.Validate and ValidateAll to true, shows one message, lays out the credit
        /// panels and returns. If nothing fails, both flags stay false.
        /// </summary>
        public void ValidateSharesIssuesAfterBudget()
        {
            // count is refreshed from the link label's Tag on every call, before the change flag
            // is tested. It is set even when the section is not validated.
            count = SetValue(linkLabelEii.Tag);
            // Both flags are cleared up front so that a failure from an earlier call does not
            // carry over. Only the failure paths below set them back to true, and each one returns
            // straight after.
            BriteRel.Validate = false;
            // Every path out of this method leaves BriteRel.Validate and ValidateAll equal to each
            // other, because each failure block sets both to true and a passing run leaves both as
            // they were cleared here.
            ValidateAll = false;
            // The section is validated only when boolSharesIssuedAfterBudgetChange is set.
            // Otherwise the method ends with both flags false and no message shown.
            if (boolSharesIssuedAfterBudgetChange)
            {
                // Entering any one of these eight taxpayer fields puts the whole taxpayer group
                // under check. With all of them blank or zero, the group is skipped and control
                // moves to the marital status test. The deduction field used in the carry-forward
                // check is not one of the triggers, so a value there alone does not start the
                // checks.
                if (SetDoubleValue(txt_amteligiblesharesself2.Text.Trim()) > 0.0 || txt_companynameself2.Text.Trim().Length > 0 || txt_taxreferenceself2.Text.Trim().Length > 0 || dt_statequalydateself2.Text.Trim().Length > 0 || dt_eii5dateself2.Text.Trim().Length > 0 || SetDoubleValue(txt_amtinvestunder502aself2.Text.Trim()) > 0.0 || SetDoubleValue(txt_amtinvestedprevself.Text.Trim()) > 0.0 || SetDoubleValue(txt_amttobecarriedfwdself2.Text.Trim()) > 0.0)
                {
                    // The checks run in this order, and the first one that fails decides which
                    // message and which field the user sees.
                    if (SetDoubleValue(txt_amteligiblesharesself2.Text.Trim()) <= 0.0)
                    {
                        // Every failure block has the same shape. It sets the flags, shows the
                        // message, re-lays the panels, clears boolHome, focuses the offending
                        // control and returns. If you change one block, change all of them.
                        BriteRel.Validate = true;
                        // In every failure block the message is shown before ValidateAll is set
                        // and before any panel moves, so the layout only changes after
                        // RelateMessage.MsgInformation returns.
                        RelateMessage.MsgInformation("Amount Subscribed is required.");
                        // Nothing later in this method reads ValidateAll, so its place between the
                        // message and the layout steps does not change the result of this call.
                        ValidateAll = true;
                        // This call comes before the Visible = true lines, so those later
                        // assignments have the final say over the panels listed here.
                        PanelVisibleFalse();
                        // The link panel is hidden by name here, so its state after a failure does
                        // not depend on which panels PanelVisibleFalse covers.
                        pnl_Link.Visible = false;
                        // The same eight panels are shown after every failure, whichever field
                        // failed, so the user always gets the full stack with this section's panel
                        // in seventh place.
                        pnl_DependentRelativeTaxCredit.Visible = true;
                        // The stack starts at a fixed Top of 18. Every panel below is placed from
                        // the one above it, so the order of these assignments matters. Each Top
                        // reads the previous panel's Top and Height, which must already be set.
                        pnl_DependentRelativeTaxCredit.Top = 18;
                        // Visible is set before Top on each panel, but the Top arithmetic reads
                        // only Top and Height, so the stacking result does not depend on which
                        // panels are visible.
                        pnl_EmployingCarer.Visible = true;
                        // Each panel sits 2 pixels below the bottom edge of the one before it. For
                        // example, with Top 18 and Height 100, the next panel's Top is 18 + 100 +
                        // 2 = 120.
                        pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2;
                        pnl_EarnedIncomeCredit.Visible = true;
                        // This panel's Top depends on the heights of the two panels above it.
                        // Changing any earlier Height moves every panel after it.
                        pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2;
                        pnl_PermanentHealthBenefit.Visible = true;
                        pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2;
                        pnl_SeedCapitalBusinessScheme.Visible = true;
                        // With every panel 100 pixels high, the Tops run 18, 120, 222 and 324, so
                        // this panel lands at 324 + 100 + 2 = 426.
                        pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2;
                        pnl_SharesITMB.Visible = true;
                        // SharesITMB sits sixth, directly above this section, so its Height sets
                        // how far down this section's own panel starts.
                        pnl_SharesITMB.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                        pnl_SharesIssuedAfterBudget.Visible = true;
                        // This section's panel is placed right after SharesITMB, so its position
                        // depends on all six panels stacked above it.
                        pnl_SharesIssuedAfterBudget.Top = pnl_SharesITMB.Top + pnl_SharesITMB.Height + 2;
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                        // The held-min-seven-years panel goes directly below this section and
                        // closes the stack. The body size below is taken from this panel only.
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                        // The body's width is taken from the last panel alone, as its Left plus
                        // Width. A wider panel higher in the stack would not widen the body.
                        pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                        // The body's height ends at the bottom edge of the last panel. For
                        // example, Top 600 and Height 150 give a body height of 750.
                        pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                        // boolHome is only set here, and only on failure paths. A run that passes
                        // leaves it at whatever value it had before the call.
                        boolHome = false;
                        // Focus is set only after the panels are made visible, because a control
                        // on a hidden panel cannot take focus.
                        txt_amteligiblesharesself2.Focus();
                        // This return ends the call before any other taxpayer check and before the
                        // marital status test, so the spouse group is only looked at once the
                        // taxpayer's subscribed amount passes.
                        return;
                    }
                    // The company name is required once any field in the group has been entered.
                    // The check is on the trimmed text, so a name of only spaces counts as empty.
                    if (txt_companynameself2.Text.Trim().Length <= 0)
                    {
                        BriteRel.Validate = true;
                        // Apart from this message text and the control focused at the end, this
                        // block repeats the amount subscribed block step for step.
                        RelateMessage.MsgInformation("Name of Company is required.");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_DependentRelativeTaxCredit.Visible = true;
                        // Each failure block resets this Top to 18 before restacking. With
                        // unchanged heights, the panels therefore end up in the same places
                        // whichever check failed.
                        pnl_DependentRelativeTaxCredit.Top = 18;
                        pnl_EmployingCarer.Visible = true;
                        pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2;
                        pnl_EarnedIncomeCredit.Visible = true;
                        pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2;
                        pnl_PermanentHealthBenefit.Visible = true;
                        pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2;
                        pnl_SeedCapitalBusinessScheme.Visible = true;
                        pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2;
                        pnl_SharesITMB.Visible = true;
                        pnl_SharesITMB.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                        pnl_SharesIssuedAfterBudget.Visible = true;
                        pnl_SharesIssuedAfterBudget.Top = pnl_SharesITMB.Top + pnl_SharesITMB.Height + 2;
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                        // Width adds the last panel's Left and Width. For example, Left 10 and
                        // Width 700 give a body width of 710.
                        pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                        pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                        boolHome = false;
                        // Focus lands on the company name because the subscribed amount check
                        // above has already passed for this taxpayer.
                        txt_companynameself2.Focus();
                        return;
                    }
                    // Like the company name, the tax reference must contain more than whitespace.
                    if (txt_taxreferenceself2.Text.Trim().Length <= 0)
                    {
                        BriteRel.Validate = true;
                        // Only the trimmed length is tested, so any non-blank reference passes. No
                        // pattern or length rule is applied here.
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
                        pnl_SharesITMB.Visible = true;
                        pnl_SharesITMB.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                        pnl_SharesIssuedAfterBudget.Visible = true;
                        pnl_SharesIssuedAfterBudget.Top = pnl_SharesITMB.Top + pnl_SharesITMB.Height + 2;
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                        pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                        pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                        boolHome = false;
                        txt_taxreferenceself2.Focus();
                        return;
                    }
                    // An empty date returns here, so the parse below only ever sees non-empty
                    // text.
                    if (dt_statequalydateself2.Text.Trim().Length <= 0)
                    {
                        BriteRel.Validate = true;
                        // The date control is tested through its Text property, like the text
                        // boxes, so an empty Text is what counts as a missing date.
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
                        pnl_SharesITMB.Visible = true;
                        pnl_SharesITMB.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                        pnl_SharesIssuedAfterBudget.Visible = true;
                        pnl_SharesIssuedAfterBudget.Top = pnl_SharesITMB.Top + pnl_SharesITMB.Height + 2;
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                        pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                        pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                        boolHome = false;
                        // Focus goes to the date field. The amount, name and reference checks
                        // above have all passed by this point.
                        dt_statequalydateself2.Focus();
                        return;
                    }
                    // Control reaches this line only when the trimmed date text is non-empty,
                    // because the block above returns otherwise, so this condition is always true
                    // here.
                    if (dt_statequalydateself2.Text.Trim().Length > 0)
                    {
                        // The try covers the parse of the entered date, the parses of both bound
                        // strings, and the whole out-of-range block that follows.
                        try
                        {
                            // Convert.ToDateTime parses with the current culture. Text it cannot
                            // read throws, and the catch below turns that into the DD/MM/YYYY
                            // message.
                            DateTime t = Convert.ToDateTime(dt_statequalydateself2.Text.Trim());
                            // The window runs from 1 January of the tax year through 31 December
                            // two years later, and both ends are allowed. For example, TaxYear
                            // 2023 allows 01/01/2023 to 31/12/2025. The bounds are day/month/year
                            // strings, so they parse as intended only under a day-first current
                            // culture.
                            if (t < Convert.ToDateTime("01/01/" + BriteRel.TaxYear) || t > Convert.ToDateTime("31/12/" + (BriteRel.TaxYear + 2)))
                            {
                                // A date that parses but falls outside the window takes this
                                // branch. For TaxYear 2023, 31/12/2022 and 01/01/2026 both land
                                // here.
                                BriteRel.Validate = true;
                                // The parentheses make TaxYear + 2 an addition before it is joined
                                // to the text. If TaxYear is numeric, 2023 shows as 2025 rather
                                // than "20232".
                                RelateMessage.MsgInformation("Date cannot be before 01/01/" + BriteRel.TaxYear + ", cannot be after 31/12/" + (BriteRel.TaxYear + 2));
                                ValidateAll = true;
                                // Because this block sits inside the try, an exception from any
                                // call in it would be handled by the catch below, which then shows
                                // the invalid date message as well.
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
                                pnl_SharesITMB.Visible = true;
                                pnl_SharesITMB.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                                pnl_SharesIssuedAfterBudget.Visible = true;
                                pnl_SharesIssuedAfterBudget.Top = pnl_SharesITMB.Top + pnl_SharesITMB.Height + 2;
                                pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                                pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                                pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                                pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                                boolHome = false;
                                // Focus returns to the date field so the out-of-range value can be
                                // corrected in place.
                                dt_statequalydateself2.Focus();
                                return;
                            }
                        }
                        catch
                        {
                            // The bare catch handles any exception from the try block, including a
                            // failure to parse the bound strings. Every such case is reported as
                            // an invalid date on this field.
                            BriteRel.Validate = true;
                            // The catch and the range branch both focus the date field, but only
                            // this message gives the DD/MM/YYYY format, since here the text could
                            // not be read as a date at all.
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
                            pnl_SharesITMB.Visible = true;
                            pnl_SharesITMB.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                            pnl_SharesIssuedAfterBudget.Visible = true;
                            pnl_SharesIssuedAfterBudget.Top = pnl_SharesITMB.Top + pnl_SharesITMB.Height + 2;
                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                            pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                            pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                            boolHome = false;
                            dt_statequalydateself2.Focus();
                            return;
                        }
                    }
                    // Like the amount subscribed check, this one stops when SetDoubleValue
                    // returns zero or less, so a blank entry stops it.
                    if (SetDoubleValue(txt_amtinvestunder502aself2.Text.Trim()) <= 0.0)
                    {
                        BriteRel.Validate = true;
                        // The amount invested is read again further down, in the carry-forward
                        // equation and in the cap test. Each read takes the control's Text as it
                        // is at that moment.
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
                        pnl_SharesITMB.Visible = true;
                        pnl_SharesITMB.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                        pnl_SharesIssuedAfterBudget.Visible = true;
                        pnl_SharesIssuedAfterBudget.Top = pnl_SharesITMB.Top + pnl_SharesITMB.Height + 2;
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                        pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                        pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                        boolHome = false;
                        txt_amtinvestunder502aself2.Focus();
                        // Returning here means the carry-forward equation below never sees a zero
                        // or negative amount invested for this taxpayer.
                        return;
                    }
                    // The message for this field states what the amount is, not that it is
                    // required. The condition is the same below-zero test as the carry-forward.
                    if (SetDoubleValue(txt_amtinvestedprevself.Text.Trim()) < 0.0)
                    {
                        BriteRel.Validate = true;
                        // This field is one of the eight triggers but appears in neither the
                        // carry-forward equation nor the cap, so this sign test is the only rule
                        // applied to it. Zero passes.
                        RelateMessage.MsgInformation("Amount invested for less than 7 years.");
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
                        pnl_SharesITMB.Visible = true;
                        pnl_SharesITMB.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                        pnl_SharesIssuedAfterBudget.Visible = true;
                        pnl_SharesIssuedAfterBudget.Top = pnl_SharesITMB.Top + pnl_SharesITMB.Height + 2;
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                        pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                        pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                        boolHome = false;
                        txt_amtinvestedprevself.Focus();
                        return;
                    }
                    // Zero passes this test, so a carried-forward amount of 0 moves on to the
                    // equation below. There it is accepted only if the amount invested equals the
                    // deduction, for example 5000 invested and 5000 deducted.
                    if (SetDoubleValue(txt_amttobecarriedfwdself2.Text.Trim()) < 0.0)
                    {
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
                        pnl_SharesITMB.Visible = true;
                        pnl_SharesITMB.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                        pnl_SharesIssuedAfterBudget.Visible = true;
                        pnl_SharesIssuedAfterBudget.Top = pnl_SharesITMB.Top + pnl_SharesITMB.Height + 2;
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                        pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                        pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                        boolHome = false;
                        // Focus goes to the carried-forward field, the same field the equation
                        // check below focuses when it fails.
                        txt_amttobecarriedfwdself2.Focus();
                        // Returning here keeps a negative carried-forward amount from reaching the
                        // equation below.
                        return;
                    }
                    // The carried-forward amount must equal the amount invested minus the
                    // deduction. For example, 10000 invested and a 4000 deduction require exactly
                    // 6000 carried forward. The doubles are compared with != and no tolerance, so
                    // the entered figure must match the difference exactly.
                    if (SetDoubleValue(txt_amttobecarriedfwdself2.Text.Trim()) != SetDoubleValue(txt_amtinvestunder502aself2.Text.Trim()) - SetDoubleValue(txt_amtdeductionunder502aself2.Text.Trim()))
                    {
                        // The deduction is never tested on its own in this method. It matters only
                        // through this subtraction, so any deduction passes as long as the
                        // carried-forward amount matches the difference.
                        BriteRel.Validate = true;
                        // In the message, (ix) is the carried-forward field, (vi) the amount
                        // invested and (vii) the deduction, matching the terms of the condition
                        // above.
                        RelateMessage.MsgInformation("The amount of (ix) must be equal the value of (vi) - (vii).");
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
                        pnl_SharesITMB.Visible = true;
                        pnl_SharesITMB.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                        pnl_SharesIssuedAfterBudget.Visible = true;
                        pnl_SharesIssuedAfterBudget.Top = pnl_SharesITMB.Top + pnl_SharesITMB.Height + 2;
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                        pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                        pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                        boolHome = false;
                        // Focus goes to the carried-forward field, not to the amount invested or
                        // the deduction, even when the figure in one of those is what makes the
                        // equation fail.
                        txt_amttobecarriedfwdself2.Focus();
                        return;
                    }
                    // The cap is tested after the carry-forward check. An amount over the cap that
                    // also has a mismatched carry-forward reports the mismatch first. Exactly
                    // 250000 passes, because the test is strictly greater than.
                    if (SetDoubleValue(txt_amtinvestunder502aself2.Text.Trim()) > 250000.0)
                    {
                        // BriteRel.TaxYear is joined into the message, so for tax year 2023 the
                        // user reads that the maximum for investments made in 2023 is €250,000.
                        BriteRel.Validate = true;
                        // The figure in this message is fixed text. Keep it in step with the
                        // 250000.0 limit in the condition.
                        RelateMessage.MsgInformation("The maximum of relief an individual may claim in respect of EII in respect of investments made in " + BriteRel.TaxYear + " is €250,000.");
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
                        pnl_SharesITMB.Visible = true;
                        pnl_SharesITMB.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                        pnl_SharesIssuedAfterBudget.Visible = true;
                        pnl_SharesIssuedAfterBudget.Top = pnl_SharesITMB.Top + pnl_SharesITMB.Height + 2;
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                        pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                        pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                        // The panel stack is rebuilt as in the other blocks, but this method gives
                        // no field focus on this path.
                        boolHome = false;
                        // This block returns without moving focus to a field, unlike the other
                        // failure blocks.
                        return;
                    }
                }
                // The status check runs whether or not the taxpayer group had any entries, because
                // the taxpayer block has no else. Only a Single status skips the spouse checks;
                // every other status goes on to them.
                if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
                {
                    // For a single client nothing more is checked, and the flags stay as cleared
                    // at the start.
                    return;
                }
                // The spouse group uses the same trigger rule as the taxpayer group. Any one of
                // these eight spouse fields starts the checks, and the spouse deduction field is
                // not among them.
                if (SetDoubleValue(txt_amteligiblesharesspouse2.Text.Trim()) > 0.0 || txt_companynamespouse2.Text.Trim().Length > 0 || txt_taxreferencespouse2.Text.Trim().Length > 0 || dt_statequalydatespouse2.Text.Trim().Length > 0 || dt_eii5datespouse2.Text.Trim().Length > 0 || SetDoubleValue(txt_amtinvestunder502aspouse2.Text.Trim()) > 0.0 || SetDoubleValue(txt_amtinvestedprevspouse.Text.Trim()) > 0.0 || SetDoubleValue(txt_amttobecarriedfwdspouse2.Text.Trim()) > 0.0)
                {
                    // The spouse checks repeat the taxpayer checks in the same order and with the
                    // same messages. Only the controls read and focused differ.
                    if (SetDoubleValue(txt_amteligiblesharesspouse2.Text.Trim()) <= 0.0)
                    {
                        // Spouse failures show the taxpayer messages word for word, so the control
                        // that gets focus is the only thing telling the user whose entry failed.
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Amount Subscribed is required.");
                        ValidateAll = true;
                        // PanelVisibleFalse runs on spouse failures too, so the spouse fields are
                        // shown through the same eight-panel layout as the taxpayer's.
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
                        pnl_SharesITMB.Visible = true;
                        pnl_SharesITMB.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                        pnl_SharesIssuedAfterBudget.Visible = true;
                        pnl_SharesIssuedAfterBudget.Top = pnl_SharesITMB.Top + pnl_SharesITMB.Height + 2;
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                        pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                        pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                        boolHome = false;
                        // By the time focus reaches the spouse's subscribed amount field, the
                        // taxpayer group has passed or was blank, since any taxpayer failure
                        // returns before the spouse group is reached.
                        txt_amteligiblesharesspouse2.Focus();
                        return;
                    }
                    // As for the taxpayer, a company name of only spaces fails.
                    if (txt_companynamespouse2.Text.Trim().Length <= 0)
                    {
                        // Reached only when the spouse's subscribed amount is above zero. The same
                        // flag and layout steps follow as in every other failure block.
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
                        pnl_SharesITMB.Visible = true;
                        pnl_SharesITMB.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                        pnl_SharesIssuedAfterBudget.Visible = true;
                        pnl_SharesIssuedAfterBudget.Top = pnl_SharesITMB.Top + pnl_SharesITMB.Height + 2;
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                        pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                        pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                        boolHome = false;
                        txt_companynamespouse2.Focus();
                        return;
                    }
                    // As for the taxpayer, only the trimmed length of the spouse reference is
                    // tested, so any non-blank text passes.
                    if (txt_taxreferencespouse2.Text.Trim().Length <= 0)
                    {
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
                        pnl_SharesITMB.Visible = true;
                        pnl_SharesITMB.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                        pnl_SharesIssuedAfterBudget.Visible = true;
                        pnl_SharesIssuedAfterBudget.Top = pnl_SharesITMB.Top + pnl_SharesITMB.Height + 2;
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                        pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                        pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                        boolHome = false;
                        // Focus goes to the spouse reference field. The spouse's subscribed amount
                        // and company name have both passed by this point.
                        txt_taxreferencespouse2.Focus();
                        return;
                    }
                    // An empty spouse date returns here, so the parse below always gets non-empty
                    // text.
                    if (dt_statequalydatespouse2.Text.Trim().Length <= 0)
                    {
                        // The flags are set the same way whether the taxpayer group or the spouse
                        // group failed, so a caller cannot tell the two apart from the flags
                        // alone.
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
                        pnl_SharesITMB.Visible = true;
                        pnl_SharesITMB.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                        pnl_SharesIssuedAfterBudget.Visible = true;
                        pnl_SharesIssuedAfterBudget.Top = pnl_SharesITMB.Top + pnl_SharesITMB.Height + 2;
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                        pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                        pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                        boolHome = false;
                        dt_statequalydatespouse2.Focus();
                        return;
                    }
                    // Always true when reached, since an empty spouse date has already returned in
                    // the block above.
                    if (dt_statequalydatespouse2.Text.Trim().Length > 0)
                    {
                        // As on the taxpayer side, this try also wraps the out-of-range block, so
                        // an exception from any call in it would be handled by the spouse catch.
                        try
                        {
                            // The spouse date goes through the same culture-dependent parse as the
                            // taxpayer date. An exception lands in the catch below.
                            DateTime t2 = Convert.ToDateTime(dt_statequalydatespouse2.Text.Trim());
                            // The spouse window is the same three calendar years as the
                            // taxpayer's, inclusive at both ends. For example, TaxYear 2023
                            // accepts 01/01/2023 through 31/12/2025.
                            if (t2 < Convert.ToDateTime("01/01/" + BriteRel.TaxYear) || t2 > Convert.ToDateTime("31/12/" + (BriteRel.TaxYear + 2)))
                            {
                                // The window follows BriteRel.TaxYear. For TaxYear 2024 it becomes
                                // 01/01/2024 to 31/12/2026, and a spouse date of 31/12/2023 fails.
                                BriteRel.Validate = true;
                                // The message shows both bounds, built the same way as in the
                                // condition, so the user sees the exact window that was applied.
                                RelateMessage.MsgInformation("Date cannot be before 01/01/" + BriteRel.TaxYear + ", cannot be after 31/12/" + (BriteRel.TaxYear + 2));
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
                                pnl_SharesITMB.Visible = true;
                                pnl_SharesITMB.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                                pnl_SharesIssuedAfterBudget.Visible = true;
                                pnl_SharesIssuedAfterBudget.Top = pnl_SharesITMB.Top + pnl_SharesITMB.Height + 2;
                                pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                                pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                                pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                                pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                                boolHome = false;
                                dt_statequalydatespouse2.Focus();
                                return;
                            }
                        }
                        catch
                        {
                            // Any exception in the spouse date block, including from the bound
                            // strings, is reported as an invalid spouse date.
                            BriteRel.Validate = true;
                            // This block runs when the spouse text could not be parsed or a bound
                            // string failed to parse. It shows the format hint instead of the
                            // window.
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
                            pnl_SharesITMB.Visible = true;
                            pnl_SharesITMB.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                            pnl_SharesIssuedAfterBudget.Visible = true;
                            pnl_SharesIssuedAfterBudget.Top = pnl_SharesITMB.Top + pnl_SharesITMB.Height + 2;
                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                            pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                            pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                            boolHome = false;
                            dt_statequalydatespouse2.Focus();
                            return;
                        }
                    }
                    // As on the taxpayer side, a spouse investment of zero fails here even when
                    // other spouse fields are filled.
                    if (SetDoubleValue(txt_amtinvestunder502aspouse2.Text.Trim()) <= 0.0)
                    {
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
                        pnl_SharesITMB.Visible = true;
                        pnl_SharesITMB.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                        pnl_SharesIssuedAfterBudget.Visible = true;
                        pnl_SharesIssuedAfterBudget.Top = pnl_SharesITMB.Top + pnl_SharesITMB.Height + 2;
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                        pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                        pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                        boolHome = false;
                        txt_amtinvestunder502aspouse2.Focus();
                        // Returning here means the spouse equation below never sees a zero or
                        // negative spouse amount invested.
                        return;
                    }
                    // The spouse amount invested previously gets only this sign test, the same
                    // single rule the taxpayer's field gets.
                    if (SetDoubleValue(txt_amtinvestedprevspouse.Text.Trim()) < 0.0)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Amount invested for less than 7 years.");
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
                        pnl_SharesITMB.Visible = true;
                        pnl_SharesITMB.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                        pnl_SharesIssuedAfterBudget.Visible = true;
                        pnl_SharesIssuedAfterBudget.Top = pnl_SharesITMB.Top + pnl_SharesITMB.Height + 2;
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                        pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                        pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                        boolHome = false;
                        txt_amtinvestedprevspouse.Focus();
                        return;
                    }
                    // Zero passes, so a spouse carried-forward amount of 0 still has to satisfy
                    // the equation below, for example 8000 invested less 8000 deducted.
                    if (SetDoubleValue(txt_amttobecarriedfwdspouse2.Text.Trim()) < 0.0)
                    {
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
                        pnl_SharesITMB.Visible = true;
                        pnl_SharesITMB.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                        pnl_SharesIssuedAfterBudget.Visible = true;
                        pnl_SharesIssuedAfterBudget.Top = pnl_SharesITMB.Top + pnl_SharesITMB.Height + 2;
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                        pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                        pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                        boolHome = false;
                        txt_amttobecarriedfwdspouse2.Focus();
                        // Returning here keeps a negative spouse carried-forward amount from
                        // reaching the spouse equation.
                        return;
                    }
                    // The spouse carried-forward amount must equal the spouse amount invested
                    // minus the spouse deduction. For example, 20000 minus 5000 requires exactly
                    // 15000. The comparison is exact, as in the taxpayer check.
                    if (SetDoubleValue(txt_amttobecarriedfwdspouse2.Text.Trim()) != SetDoubleValue(txt_amtinvestunder502aspouse2.Text.Trim()) - SetDoubleValue(txt_amtdeductionunder502aspouse2.Text.Trim()))
                    {
                        // The spouse deduction is used only in this check, so, as on the taxpayer
                        // side, any value is accepted that makes the equation hold.
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("The amount of (ix) must be equal the value of (vi) - (vii).");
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
                        pnl_SharesITMB.Visible = true;
                        pnl_SharesITMB.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                        pnl_SharesIssuedAfterBudget.Visible = true;
                        pnl_SharesIssuedAfterBudget.Top = pnl_SharesITMB.Top + pnl_SharesITMB.Height + 2;
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                        pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                        pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                        boolHome = false;
                        // Focus goes to the spouse carried-forward field, whichever of the three
                        // figures in the equation is off.
                        txt_amttobecarriedfwdspouse2.Focus();
                        return;
                    }
                    // The spouse cap is the same 250000 and is tested after the spouse
                    // carry-forward check. Exactly 250000 passes.
                    if (SetDoubleValue(txt_amtinvestunder502aspouse2.Text.Trim()) > 250000.0)
                    {
                        // For tax year 2023, a spouse investment of 250001 fails here, but only if
                        // the spouse carried-forward amount already matched the spouse investment
                        // minus the deduction.
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("The maximum of relief an individual may claim in respect of EII in respect of investments made in " + BriteRel.TaxYear + " is €250,000.");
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
                        pnl_SharesITMB.Visible = true;
                        pnl_SharesITMB.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                        pnl_SharesIssuedAfterBudget.Visible = true;
                        pnl_SharesIssuedAfterBudget.Top = pnl_SharesITMB.Top + pnl_SharesITMB.Height + 2;
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                        pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                        pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                        boolHome = false;
                        // Unlike the taxpayer cap failure, this block sends focus back to the
                        // spouse amount-invested field.
                        txt_amtinvestunder502aspouse2.Focus();
                        // This is the last check in the method. When the spouse group passes or is
                        // blank, the call ends with both flags still false and no message shown.
                        return;
                    }
                }
            }
        }
    }
}
