/*
 * Validates one share investment relief claim for the taxpayer and, when a spouse is recorded, for
 * the spouse, using the text of the form's inputs, the amounts SetDoubleValue returns and the tax
 * year in BriteRel. Control runs through two mirrored chains of checks, self first and then
 * spouse, and each check either passes to the next or runs a failure branch and returns. Every
 * failure branch carries its own full copy of one layout routine that rebuilds the vertical stack
 * of credit panels and resizes pnl_Body, so a change to that stacking must be repeated in each
 * branch. A run with no failure never touches the panels, focus or boolHome, so the screen stays
 * as the user left it. The method shares state with the rest of the form through count, boolHome,
 * ValidateAll and BriteRel.Validate.
 */
using System;
using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2022 : frm_Master
    {
        /// <summary>
        /// Checks the claim for shares held at least seven years. The taxpayer's fields are checked
        /// first, then the spouse's when MaritalStatus is non-zero. It stops at the first failure:
        /// it shows one message, sets BriteRel.Validate and ValidateAll to true, restacks
        /// the tax credit panels, clears boolHome and moves focus to the failing control. After a
        /// full pass, or when the change flag is false, both flags stay false. Nothing is returned,
        /// so callers must read the flags.
        /// </summary>
        public void ValidateSharesCurrentYearsheldminSevenYear()
        {
            // count is refreshed from the link label's Tag before any check, so it is set even
            // when validation is skipped.
            count = SetValue(linkLabelEii.Tag);
            // Both flags are cleared on entry, and only a failing check sets them again.
            BriteRel.Validate = false;
            // ValidateAll is a form field and BriteRel.Validate is held elsewhere, but this method
            // leaves the two equal on every exit: both false after a pass or a skipped run, and
            // both true after any failure branch.
            ValidateAll = false;
            // When the change flag is false, nothing below runs and the flags stay as just reset.
            if (boolSharesIssuedInCurrentYearSheldminsevenyearsChange)
            {
                // The self checks run only when at least one self field is filled in. A text field
                // counts when it is non-blank after trimming; an amount counts only when
                // SetDoubleValue returns more than zero. The EII5 date and the amount invested
                // previously only open the checks; no rule below reads them.
                if (
                    SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself.Text.Trim()) > 0.0
                    || txt_Sharescurrentyearsheldminsevenyearcompanynameself.Text.Trim().Length > 0
                    || txt_Sharescurrentyearsheldminsevenyeartaxreferenceself.Text.Trim().Length > 0
                    || dt_Sharescurrentyearsheldminsevenyearstatequalydateself.Text.Trim().Length > 0
                    || dt_Sharescurrentyearsheldminsevenyeareii5dateself.Text.Trim().Length > 0
                    || SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself.Text.Trim()) > 0.0
                    || SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aself.Text.Trim()) > 0.0
                    || SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamtinvestedprevself.Text.Trim()) > 0.0
                    || SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdself.Text.Trim()) > 0.0
                )
                {
                    // The self checks run in a fixed order: amount subscribed, company name, tax
                    // reference, qualification date (required, then format and range), investment,
                    // carried forward, the (ix) rule, then the cap. The message and focus always
                    // name the earliest failing field.
                    if (SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself.Text.Trim()) <= 0.0)
                    {
                        // Validate and ValidateAll become true only on a failure path. With the
                        // reset at the top, true tells a caller that a message was shown and focus
                        // was moved.
                        BriteRel.Validate = true;
                        // Every failure branch runs this same sequence of flag, message, layout,
                        // boolHome, focus and return, and only the message text and the focused
                        // control differ. Here, a returned value of 0 or -50 fails, while a
                        // returned 0.01 passes, because only the sign of the amount subscribed is
                        // tested.
                        RelateMessage.MsgInformation("Amount Subscribed is required.");
                        ValidateAll = true;
                        // PanelVisibleFalse runs before the panels below are made visible. Run the
                        // other way round, it would undo the Visible settings made here.
                        PanelVisibleFalse();
                        // pnl_Link is hidden after PanelVisibleFalse has run, so it ends up hidden
                        // whatever that call did to it, and it takes no part in the stack that is
                        // built below.
                        pnl_Link.Visible = false;
                        // DependentRelativeTaxCredit always heads the stack. The order of the
                        // panels below is fixed in code and does not depend on which field failed
                        // or on whose entry failed.
                        pnl_DependentRelativeTaxCredit.Visible = true;
                        // The stack always starts at a fixed Top of 18, wherever the first panel
                        // was before.
                        pnl_DependentRelativeTaxCredit.Top = 18;
                        pnl_EmployingCarer.Visible = true;
                        // Each panel's Top reads the previous panel's Top and Height, so these
                        // assignments must run in this order. If DependentRelativeTaxCredit sits
                        // at 18 and is 100 high, EmployingCarer starts at 18 + 100 + 2 = 120,
                        // which leaves a 2-pixel gap.
                        pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2;
                        // EarnedIncomeCredit comes third. If every panel is 100 pixels high, it
                        // lands at 120 + 100 + 2 = 222.
                        pnl_EarnedIncomeCredit.Visible = true;
                        pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2;
                        // Continuing the 100-pixel example, PermanentHealthBenefit lands at 222 +
                        // 100 + 2 = 324.
                        pnl_PermanentHealthBenefit.Visible = true;
                        pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2;
                        // SeedCapitalBusinessScheme follows at 324 + 100 + 2 = 426 in the running
                        // example.
                        pnl_SeedCapitalBusinessScheme.Visible = true;
                        pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2;
                        // Each Top depends only on the panel directly above. If one panel's Height
                        // grows by 30 pixels, every panel after it moves down by 30, and the body
                        // grows by the same amount.
                        pnl_SharesITMB.Visible = true;
                        pnl_SharesITMB.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                        // SharesIssuedAfterBudget lands at 528 + 100 + 2 = 630 in the example. It
                        // is the last panel of the stack for tax years after 2022, and the else
                        // branch below sizes the body from it.
                        pnl_SharesIssuedAfterBudget.Visible = true;
                        pnl_SharesIssuedAfterBudget.Top = pnl_SharesITMB.Top + pnl_SharesITMB.Height + 2;
                        // For tax years up to 2022, the shares panel joins the stack last and sets
                        // the body size. For later years the body ends at SharesIssuedAfterBudget,
                        // and this method leaves the shares panel's visibility as
                        // PanelVisibleFalse set it.
                        if (BriteRel.TaxYear <= 2022)
                        {
                            // The panel is made visible and then placed as the eighth panel of the
                            // stack. With 100-pixel panels the Tops run 18, 120, 222, 324, 426,
                            // 528, 630, and this panel lands at 732.
                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                            // pnl_Body is sized to the right and bottom edges of the last panel
                            // shown. Left 10 with Width 700 gives a body Width of 710; Top 600
                            // with Height 150 gives a body Height of 750.
                            pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                            // No margin is added below the last panel, so the body ends exactly at
                            // that panel's bottom edge. Eight 100-pixel panels from Top 18 with
                            // seven 2-pixel gaps give 18 + 800 + 14 = 832.
                            pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                        }
                        else
                        {
                            // The width comes from the last panel of the stack alone. A wider
                            // panel higher up in the stack does not widen the body on this path or
                            // on the path above.
                            pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                            // With seven 100-pixel panels the body ends at 630 + 100 = 730. That
                            // is one panel and one gap shorter than the 832 reached for tax years
                            // up to 2022.
                            pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;
                        }
                        // boolHome is assigned only on failure paths, and only to false. A passing
                        // run leaves whatever value the caller had set.
                        boolHome = false;
                        // Focus is set after the layout because a WinForms control on a hidden
                        // panel cannot take focus.
                        txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself.Focus();
                        // Validation stops at the first failing field. Later self checks and all
                        // spouse checks wait until the user corrects this field and validation
                        // runs again.
                        return;
                    }
                    // Because of the Trim, whitespace-only text counts as empty.
                    if (txt_Sharescurrentyearsheldminsevenyearcompanynameself.Text.Trim().Length <= 0)
                    {
                        // This check is reached only after the amount subscribed has passed, so a
                        // single run never reports both the amount message and this one. The user
                        // sees the next message only after a correction and another run.
                        BriteRel.Validate = true;
                        // A name such as three spaces trims to length 0 and fails. A single letter
                        // passes, because only emptiness is tested, not length, characters or any
                        // match against stored data.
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
                        // TaxYear 2022 takes the first branch and adds the eighth panel. TaxYear
                        // 2023 takes the else branch and stops at SharesIssuedAfterBudget.
                        if (BriteRel.TaxYear <= 2022)
                        {
                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                            pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                            pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                        }
                        else
                        {
                            pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                            pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;
                        }
                        boolHome = false;
                        // Focus goes to the self company name box, so the cursor lands on the
                        // field that the message names.
                        txt_Sharescurrentyearsheldminsevenyearcompanynameself.Focus();
                        return;
                    }
                    // The tax reference is checked only for presence; nothing here checks its
                    // content or format.
                    if (txt_Sharescurrentyearsheldminsevenyeartaxreferenceself.Text.Trim().Length <= 0)
                    {
                        BriteRel.Validate = true;
                        // Any non-blank text passes, for example "x". Nothing in this method
                        // compares the self reference with the spouse reference.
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
                        // Every failure branch repeats this same year test on BriteRel.TaxYear.
                        // For a given tax year the stack therefore comes out identical, whichever
                        // field failed.
                        if (BriteRel.TaxYear <= 2022)
                        {
                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                            pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                            pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                        }
                        else
                        {
                            pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                            pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;
                        }
                        boolHome = false;
                        // Focus goes to the self tax reference box. The text in the box is left as
                        // typed, because this method does not write to any input.
                        txt_Sharescurrentyearsheldminsevenyeartaxreferenceself.Focus();
                        return;
                    }
                    // A blank date fails here, before any parse, so empty input never gets the
                    // format message.
                    if (dt_Sharescurrentyearsheldminsevenyearstatequalydateself.Text.Trim().Length <= 0)
                    {
                        BriteRel.Validate = true;
                        // Text made only of spaces trims to empty and gets this message rather
                        // than the format message. The parse below never sees it.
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
                        if (BriteRel.TaxYear <= 2022)
                        {
                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                            pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                            pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                        }
                        else
                        {
                            pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                            pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;
                        }
                        boolHome = false;
                        // This failure and both date failures below focus the same control. Only
                        // the message tells the user whether the date was missing, outside the
                        // window or unreadable.
                        dt_Sharescurrentyearsheldminsevenyearstatequalydateself.Focus();
                        return;
                    }
                    // The required check above has already returned on empty text, so this test is
                    // always true here. The parse and range check run for every non-empty date.
                    if (dt_Sharescurrentyearsheldminsevenyearstatequalydateself.Text.Trim().Length > 0)
                    {
                        // The try covers the entry and both bounds. An exception from any of the
                        // three parses lands in the catch, which shows the format message and
                        // never the range message.
                        try
                        {
                            // _DateTime is declared inside the try, so it exists only for the
                            // parse and the window test, and no later check reads the parsed date.
                            // If the text carries a time, the time is kept: 31/12/2024 09:00 is
                            // later than the upper bound at midnight and fails the range test for
                            // TaxYear 2022.
                            DateTime _DateTime;
                            // Convert.ToDateTime reads the text with the current culture. An entry
                            // such as 05/03/2022 means 5 March only under a day/month/year
                            // culture; under month/day/year it becomes 3 May.
                            _DateTime = Convert.ToDateTime(dt_Sharescurrentyearsheldminsevenyearstatequalydateself.Text.Trim());
                            // Both bounds are built as "dd/MM/yyyy" text and parsed with the same
                            // culture as the entry. The window is inclusive and spans three
                            // calendar years, midnight at each end. For TaxYear 2022 it runs from
                            // 01/01/2022 to 31/12/2024. Under a month-first culture "31/12/..."
                            // cannot be parsed, so the catch below reports the entry as invalid.
                            if (_DateTime < Convert.ToDateTime("01/01/" + BriteRel.TaxYear.ToString())
                                || _DateTime > Convert.ToDateTime("31/12/" + (BriteRel.TaxYear + 2).ToString())
                            )
                            {
                                // The || short-circuits. An entry before 01/01 of TaxYear fails on
                                // the first test, and the upper-bound string is never parsed. So
                                // under a month-first culture an early date gets this range
                                // message, while a date inside the window reaches the upper-bound
                                // parse and ends in the catch.
                                BriteRel.Validate = true;
                                // The message shows the same bounds the test used, built from
                                // TaxYear and TaxYear + 2.
                                RelateMessage.MsgInformation("Date cannot be before 01/01/" + BriteRel.TaxYear.ToString()
                                        + ", cannot be after 31/12/" + (BriteRel.TaxYear + 2).ToString());
                                // With TaxYear 2022, 31/12/2021 fails as too early, 01/01/2022 and
                                // 31/12/2024 pass because the bounds are inclusive, and 01/01/2025
                                // fails as too late. This branch sits inside the try, so its
                                // return leaves the method straight from the try and the catch
                                // does not run.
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
                                if (BriteRel.TaxYear <= 2022)
                                {
                                    pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                                    pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                                    pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                                    pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                                }
                                else
                                {
                                    pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                                    pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;
                                }
                                boolHome = false;
                                // Focus returns to the self date control, and its text is left
                                // unchanged.
                                dt_Sharescurrentyearsheldminsevenyearstatequalydateself.Focus();
                                return;
                            }
                        }
                        catch
                        {
                            // Reached for text that does not parse as a date in the current
                            // culture, such as 31/02/2022 or letters. Focus returns to the date
                            // field so the user can retype it.
                            BriteRel.Validate = true;
                            // The catch names no exception type, so any exception thrown by the
                            // parses in the try ends here with this one message. The only way out
                            // of the catch is the return below.
                            RelateMessage.MsgInformation("Invalid Date. Date must be entered as DD/MM/YYYY.");
                            ValidateAll = true;
                            // The catch runs the same layout and return as the range branch. The
                            // investment, carried-forward, (ix) and cap checks are therefore
                            // skipped for an unreadable date, just as they are for a date outside
                            // the window.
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
                            if (BriteRel.TaxYear <= 2022)
                            {
                                pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                                pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                                pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                                pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                            }
                            else
                            {
                                pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                                pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;
                            }
                            boolHome = false;
                            dt_Sharescurrentyearsheldminsevenyearstatequalydateself.Focus();
                            return;
                        }
                    }
                    // Focus goes to the investment field, which the (ix) rule and the cap below
                    // also read.
                    if (SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself.Text.Trim()) <= 0.0)
                    {
                        // A returned 0 fails here even when the deduction and carried-forward
                        // fields are also 0. Those three zeros would satisfy the (ix) rule, but
                        // that rule is never reached with a zero investment.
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
                        if (BriteRel.TaxYear <= 2022)
                        {
                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                            pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                            pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                        }
                        else
                        {
                            pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                            pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;
                        }
                        boolHome = false;
                        // Focus goes to the investment box, the same control that the cap failure
                        // focuses later.
                        txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself.Focus();
                        return;
                    }
                    // The carried-forward field is checked on its own before it is compared with
                    // (vi) minus (vii).
                    if (SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdself.Text.Trim()) < 0.0)
                    {
                        // Only a negative result fails this check. A carried-forward value of 0
                        // passes, while -1 fails with this message. Every other amount check in
                        // the chain also rejects 0.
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
                        if (BriteRel.TaxYear <= 2022)
                        {
                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                            pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                            pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                        }
                        else
                        {
                            pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                            pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;
                        }
                        boolHome = false;
                        txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdself.Focus();
                        return;
                    }
                    // Cross-field rule: carried forward (ix) must equal investment (vi) minus
                    // deduction (vii), each as returned by SetDoubleValue. For example, 20,000
                    // invested and 15,000 deducted leave exactly 5,000; any other value fails and
                    // focus goes to the carried-forward field. The deduction field has no rule of
                    // its own other than this one.
                    if (SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdself.Text.Trim()) != SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself.Text.Trim()) - SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aself.Text.Trim()))
                    {
                        // Together with the check above, a deduction larger than the investment
                        // can never pass. With 10,000 invested and 12,000 deducted, (ix) would
                        // have to be -2,000, which the carried-forward check rejects, while any
                        // (ix) of 0 or more fails here.
                        BriteRel.Validate = true;
                        // The test is a plain != on double values, with no rounding or tolerance,
                        // so the carried-forward value must equal the difference of the two values
                        // SetDoubleValue returns exactly.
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
                        if (BriteRel.TaxYear <= 2022)
                        {
                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                            pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                            pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                        }
                        else
                        {
                            pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                            pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;
                        }
                        boolHome = false;
                        // Focus goes to the carried-forward box even when the investment or the
                        // deduction is the entry that was typed wrongly. The message names all
                        // three items so the user can check them.
                        txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdself.Focus();
                        return;
                    }
                    // The cap applies only to the investment field, and the test is strict:
                    // 500,000 passes and 500,000.01 fails. It runs last, so an entry that is over
                    // the cap and also breaks the (ix) rule reports the (ix) rule first.
                    if (SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself.Text.Trim()) > 500000.0)
                    {
                        // By this point the investment is above zero and the (ix) rule holds, so a
                        // failure here concerns only the size of the investment. For example,
                        // 600,000 invested, 100,000 deducted and 500,000 carried forward passes
                        // every earlier check and stops here.
                        BriteRel.Validate = true;
                        // The limit appears twice, in the 500000.0 test and in this fixed message
                        // text. Changing the cap means editing both, and the spouse copy as well.
                        RelateMessage.MsgInformation("The maximum of relief an individual may claim in respect of EII in respect of investments made in " + BriteRel.TaxYear.ToString() + " is €500,000.");
                        // The year in the message is TaxYear itself. For TaxYear 2022 the text
                        // ends "investments made in 2022 is €500,000.", and the amount stays fixed
                        // whatever the year.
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
                        if (BriteRel.TaxYear <= 2022)
                        {
                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                            pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                            pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                        }
                        else
                        {
                            pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                            pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;
                        }
                        boolHome = false;
                        // If this last self check passes, control leaves the self block and goes
                        // on to the marital status test. No flag or layout change marks that the
                        // self entry passed.
                        txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself.Focus();
                        return;
                    }
                }
                // Spouse fields are checked only when MaritalStatus for this client and tax year
                // is non-zero. They are reached only after the self fields pass or are all empty.
                // The spouse path uses the same messages as the self path, so only the focused
                // field shows whose entry failed.
                if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) != 0)
                {
                    // The trigger rule matches the self one: blank text and amounts of zero or
                    // less do not open the checks. The spouse EII5 date only opens them; it is not
                    // validated.
                    if (
                        SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamteligiblesharesspouse.Text.Trim()) > 0.0
                        || txt_Sharescurrentyearsheldminsevenyearcompanynamespouse.Text.Trim().Length > 0
                        || txt_Sharescurrentyearsheldminsevenyeartaxreferencespouse.Text.Trim().Length > 0
                        || dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Text.Trim().Length > 0
                        || dt_Sharescurrentyearsheldminsevenyeareii5datespouse.Text.Trim().Length > 0
                        || SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Text.Trim()) > 0.0
                        || SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse.Text.Trim()) > 0.0
                        || SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse.Text.Trim()) > 0.0
                    )
                    {
                        // The spouse checks copy the self checks, order and layout included. A
                        // change to the rules or panel stacking in one path must also be made in
                        // the other.
                        if (SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamteligiblesharesspouse.Text.Trim()) <= 0.0)
                        {
                            // The spouse trigger reads no amount-invested-previously field, unlike
                            // the self trigger, so nothing in that column can open the spouse
                            // checks. These checks start only after the whole self chain has
                            // passed or was never opened.
                            BriteRel.Validate = true;
                            // With the self fields all blank and only the spouse company name
                            // filled in, this is the first check that fails, and focus lands on
                            // the spouse amount subscribed.
                            RelateMessage.MsgInformation("Amount Subscribed is required.");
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
                            if (BriteRel.TaxYear <= 2022)
                            {
                                pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                                pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                                pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                                pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                            }
                            else
                            {
                                pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                                pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;
                            }
                            boolHome = false;
                            // Focus goes to the spouse amount box, which is the only sign that the
                            // message refers to the spouse entry.
                            txt_Sharescurrentyearsheldminsevenyearamteligiblesharesspouse.Focus();
                            return;
                        }
                        // A whitespace-only spouse company name fails, and focus goes to the
                        // spouse field.
                        if (txt_Sharescurrentyearsheldminsevenyearcompanynamespouse.Text.Trim().Length <= 0)
                        {
                            BriteRel.Validate = true;
                            // A spouse name of spaces trims to empty and fails here, as on the
                            // self path. Any single character passes.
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
                            if (BriteRel.TaxYear <= 2022)
                            {
                                pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                                pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                                pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                                pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                            }
                            else
                            {
                                pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                                pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;
                            }
                            boolHome = false;
                            txt_Sharescurrentyearsheldminsevenyearcompanynamespouse.Focus();
                            return;
                        }
                        // The spouse tax reference is checked for presence only.
                        if (txt_Sharescurrentyearsheldminsevenyeartaxreferencespouse.Text.Trim().Length <= 0)
                        {
                            BriteRel.Validate = true;
                            // Any non-blank spouse reference passes, including one identical to
                            // the self reference, because the two are never compared.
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
                            if (BriteRel.TaxYear <= 2022)
                            {
                                pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                                pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                                pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                                pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                            }
                            else
                            {
                                pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                                pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;
                            }
                            boolHome = false;
                            txt_Sharescurrentyearsheldminsevenyeartaxreferencespouse.Focus();
                            return;
                        }
                        // A blank spouse date fails here, before the parse below.
                        if (dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Text.Trim().Length <= 0)
                        {
                            BriteRel.Validate = true;
                            // Spaces alone count as blank here too. The spouse date gets this
                            // message and never reaches the parse below.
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
                            if (BriteRel.TaxYear <= 2022)
                            {
                                pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                                pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                                pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                                pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                            }
                            else
                            {
                                pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                                pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;
                            }
                            boolHome = false;
                            dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Focus();
                            return;
                        }
                        // The blank case has already returned above, so this block runs for every
                        // spouse date that reaches it, and the parse is tried on every non-blank
                        // entry.
                        if (dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Text.Trim().Length > 0)
                        {
                            try
                            {
                                // This _DateTime is a separate local from the one in the self try
                                // block, and no value passes between the two date checks.
                                DateTime _DateTime;
                                // System.Convert and this. name the same members that the self
                                // path calls without qualifiers, so the parse follows the same
                                // culture rules.
                                _DateTime = System.Convert.ToDateTime(this.dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Text.Trim());
                                // The spouse date uses the same three-year inclusive window and
                                // the same culture dependence as the self date. For TaxYear 2023
                                // it must fall between 01/01/2023 and 31/12/2025.
                                if (_DateTime < Convert.ToDateTime("01/01/" + BriteRel.TaxYear.ToString())
                                    || _DateTime > Convert.ToDateTime("31/12/" + (BriteRel.TaxYear + 2).ToString())
                                )
                                {
                                    // For TaxYear 2023, 31/12/2022 fails here as too early, and
                                    // because of the short-circuit the 31/12/2025 bound is not
                                    // parsed for it. A date of 01/01/2026 parses both bounds and
                                    // fails as too late.
                                    BriteRel.Validate = true;
                                    RelateMessage.MsgInformation("Date cannot be before 01/01/" + BriteRel.TaxYear.ToString()
                                        + ", cannot be after 31/12/" + (BriteRel.TaxYear + 2).ToString());
                                    // The spouse range message is built from the same TaxYear
                                    // values as the test above, so the bounds shown always match
                                    // the bounds used.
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
                                    if (BriteRel.TaxYear <= 2022)
                                    {
                                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                                        pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                                        pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                                    }
                                    else
                                    {
                                        pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                                        pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;
                                    }
                                    boolHome = false;
                                    // Focus goes to the spouse date control, and its text is left
                                    // unchanged.
                                    dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Focus();
                                    return;
                                }
                            }
                            catch
                            {
                                // Any parse exception for the spouse entry or either bound lands
                                // here.
                                BriteRel.Validate = true;
                                // As on the self path, every exception from the spouse parse or
                                // either bound string ends here with the DD/MM/YYYY message.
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
                                if (BriteRel.TaxYear <= 2022)
                                {
                                    pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                                    pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                                    pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                                    pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                                }
                                else
                                {
                                    pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                                    pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;
                                }
                                boolHome = false;
                                dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Focus();
                                return;
                            }
                        }
                        // Focus goes to the spouse investment field, which the spouse (ix) rule
                        // and cap also read.
                        if (SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Text.Trim()) <= 0.0)
                        {
                            // A spouse investment of 0 fails here before the spouse (ix) rule can
                            // compare it, even when the spouse deduction and carried-forward
                            // fields also hold 0.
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
                            if (BriteRel.TaxYear <= 2022)
                            {
                                pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                                pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                                pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                                pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                            }
                            else
                            {
                                pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                                pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;
                            }
                            boolHome = false;
                            txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Focus();
                            return;
                        }
                        // Only a negative spouse carried-forward amount fails here. A value of 0
                        // passes, which a full deduction then needs.
                        if (SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse.Text.Trim()) < 0.0)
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
                            if (BriteRel.TaxYear <= 2022)
                            {
                                pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                                pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                                pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                                pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                            }
                            else
                            {
                                pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                                pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;
                            }
                            boolHome = false;
                            txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse.Focus();
                            return;
                        }
                        // The spouse (ix) rule is the same. For example, an investment of 30,000
                        // with a deduction of 30,000 requires a carried-forward amount of 0.
                        if (SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse.Text.Trim()) != SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Text.Trim()) - SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse.Text.Trim()))
                        {
                            // A spouse deduction above the spouse investment cannot pass. With
                            // 8,000 invested and 9,000 deducted, (ix) would have to be -1,000,
                            // which the check above rejects, while any (ix) of 0 or more fails
                            // here.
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
                            if (BriteRel.TaxYear <= 2022)
                            {
                                pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                                pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                                pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                                pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                            }
                            else
                            {
                                pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                                pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;
                            }
                            boolHome = false;
                            txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse.Focus();
                            return;
                        }
                        // The cap is judged per person, so each spouse may enter up to 500,000;
                        // the two amounts are not added together.
                        if (SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Text.Trim()) > 500000.0)
                        {
                            // 500,000 passes and 500,000.01 fails, as on the self path. This check
                            // runs only after the spouse (ix) rule holds.
                            BriteRel.Validate = true;
                            // This message is the self cap message, built from the same TaxYear,
                            // so only the focus on the spouse investment box shows whose entry is
                            // over the limit.
                            RelateMessage.MsgInformation("The maximum of relief an individual may claim in respect of EII in respect of investments made in " + BriteRel.TaxYear.ToString() + " is €500,000.");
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
                            if (BriteRel.TaxYear <= 2022)
                            {
                                pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                                pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                                pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                                pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                            }
                            else
                            {
                                pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                                pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;
                            }
                            boolHome = false;
                            // This is the last check in the method. When it passes, the method
                            // ends with both flags still false from the reset at entry and with
                            // the layout untouched.
                            txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Focus();
                            return;
                        }
                    }
                }
            }
        }
    }
}
