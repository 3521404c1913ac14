/*
 * Checks the shares-held-seven-years credit rows on this form and, on the first problem found,
 * shows a message and moves the user to the control that needs fixing. One method runs the checks
 * in a fixed order: the taxpayer's row first, then the spouse's row when the marital status lookup
 * does not return 0. Each row is checked only when the form-level change flag is set and the row
 * holds something. The result is left in shared state, not returned: BriteRel.Validate and
 * ValidateAll are cleared on entry and both raised on failure, boolHome is cleared on failure, and
 * count is reloaded from linkLabelEii. Each of the twenty failure paths repeats the same block
 * that hides panels, restacks eight credit panels, resizes pnl_Body and sets focus, so a layout
 * change has to be made in every one of them.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraReports;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2020 : frm_Master
    {
        /// <summary>
        /// Checks the entries for shares held at least seven years, first for the taxpayer and
        /// then, unless the marital status is Single, for the spouse. It stops at the first failing
        /// field: it shows a message, lays out the credit panels so the shares panel is visible,
        /// and focuses that field. The outcome is reported through BriteRel.Validate and
        /// ValidateAll, not through a return value.
        /// </summary>
        public void ValidateSharesCurrentYearsheldminSevenYear()
        {
            // The count field is reloaded from linkLabelEii.Tag through SetValue at the very start
            // of every call. This happens before the flags are reset and before the section flag
            // is read, so count changes even on calls that check nothing.
            count = SetValue(linkLabelEii.Tag);
            // Both flags are cleared on entry and set to true only on a failure path. After a call
            // that finds nothing wrong, including when the section flag below is false, both stay
            // false.
            BriteRel.Validate = false;
            // ValidateAll is reset together with BriteRel.Validate, so a true value left by an
            // earlier call cannot carry into this one. After return it reflects only this method's
            // outcome.
            ValidateAll = false;
            // When this flag is false, nothing in the section is checked for either person.
            if (boolSharesIssuedInCurrentYearSheldminsevenyearsChange)
            {
                // The taxpayer's entries are checked only once the section has been started. Any
                // amount above zero or any non-blank text field, after trimming, opens the checks.
                // A row left blank, holding only spaces, or holding only zero amounts is skipped
                // entirely. The EII5 date and the deduction amount can open the checks but have no
                // required-field test of their own below. The deduction only takes part in the
                // carried-forward arithmetic.
                if (SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself.Text.Trim()) > 0
                    || txt_Sharescurrentyearsheldminsevenyearcompanynameself.Text.Trim().Length > 0
                    || txt_Sharescurrentyearsheldminsevenyeartaxreferenceself.Text.Trim().Length > 0
                    || dt_Sharescurrentyearsheldminsevenyearstatequalydateself.Text.Trim().Length > 0
                    || dt_Sharescurrentyearsheldminsevenyeareii5dateself.Text.Trim().Length > 0
                    || SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself.Text.Trim()) > 0
                    || SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aself.Text.Trim()) > 0
                    || SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdself.Text.Trim()) > 0)
                {
                    // Order of checks for each person: amount subscribed, company name, tax
                    // reference, qualification date present, date format and range, investment
                    // amount, carried-forward sign, the (vi) - (vii) arithmetic, and last the
                    // 500,000 cap. This test rejects a blank or zero amount.
                    if (SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself.Text.Trim()) <= 0)
                    {
                        // Raised before the message call and before any layout work, so the flag
                        // already reads true while the rest of this failure path runs.
                        BriteRel.Validate = true;
                        // The wording here is fixed text. Only the date-range and cap messages
                        // further down build their text from BriteRel.TaxYear.
                        RelateMessage.MsgInformation("Amount Subscribed is required.");
                        // On every failure path in this method, ValidateAll is set to true
                        // together with BriteRel.Validate, and no path raises only one of them. A
                        // passing call leaves both false, so callers may read either flag.
                        ValidateAll = true;
                        // Every failure path rebuilds the same layout before focusing.
                        // PanelVisibleFalse hides the panels, then the eight credit panels of this
                        // page are shown and stacked top to bottom in a fixed order, which puts
                        // the shares panel holding the bad field on screen. Each Top is computed
                        // from the panel above it, so these statements must keep their order. A
                        // panel placed before the one above it has its final position would land
                        // in the wrong place.
                        PanelVisibleFalse();
                        // The link panel stays hidden, so only the credit panels take part in the
                        // stack.
                        pnl_Link.Visible = false;
                        // pnl_DependentRelativeTaxCredit anchors the stack. It is the only panel
                        // given a fixed Top, and every panel after it is placed from it through
                        // the chain that follows.
                        pnl_DependentRelativeTaxCredit.Visible = true;
                        // The stack starts 18 pixels from the top of its container.
                        pnl_DependentRelativeTaxCredit.Top = 18;
                        // Each panel is switched on and then placed, one pair of statements per
                        // panel, and the pairs follow the top-to-bottom order of the stack.
                        pnl_EmployingCarer.Visible = true;
                        // Each later panel sits 2 pixels below the bottom of the one before. For
                        // example, if pnl_DependentRelativeTaxCredit is 100 high,
                        // pnl_EmployingCarer gets Top 18 + 100 + 2 = 120. If that panel is 80
                        // high, the next starts at 120 + 80 + 2 = 202.
                        pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2;
                        // pnl_EarnedIncomeCredit is third in the stack. Its Top depends on the Top
                        // and Height already given to pnl_EmployingCarer just above.
                        pnl_EarnedIncomeCredit.Visible = true;
                        pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2;
                        // Fourth in the stack. Continuing the heights of 100 and 80 from the
                        // example above, with 90 for pnl_EarnedIncomeCredit, this panel starts at
                        // 202 + 90 + 2 = 294.
                        pnl_PermanentHealthBenefit.Visible = true;
                        pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2;
                        // Every Top is read back from the panel above, so a change to any earlier
                        // panel's Height moves pnl_SeedCapitalBusinessScheme and every panel below
                        // it by the same amount.
                        pnl_SeedCapitalBusinessScheme.Visible = true;
                        pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2;
                        // pnl_SharesIssued and pnl_SharesIssuedAfterBudget come next. They are
                        // separate panels from pnl_Sharesissuedincurrentyearsheldminsevenyears,
                        // which is placed last.
                        pnl_SharesIssued.Visible = true;
                        pnl_SharesIssued.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                        pnl_SharesIssuedAfterBudget.Visible = true;
                        pnl_SharesIssuedAfterBudget.Top = pnl_SharesIssued.Top + pnl_SharesIssued.Height + 2;
                        // Being last, the shares panel's Top equals the fixed 18, plus the Heights
                        // of all seven panels above it, plus seven gaps of 2. With seven panels
                        // 100 high each, that is 18 + 700 + 14 = 732.
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                        // pnl_Body ends exactly at the right and bottom edges of the shares panel,
                        // the last in the stack. The body area therefore covers all eight panels
                        // and nothing below them. With Top 900 and Height 150, the body Height
                        // becomes 1050.
                        pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                        // Continuing the 732 example, a shares panel 150 high makes the body 732 +
                        // 150 = 882 tall.
                        pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                        // boolHome is cleared on every failure path and left alone by a call that
                        // passes, so after a passing call it keeps whatever value it had before.
                        boolHome = false;
                        // Focus is set only after the panel is visible and placed. WinForms does
                        // not give focus to a control that is not visible, so calling this before
                        // the layout would leave focus where it was.
                        txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself.Focus();
                        // Returning here reports only the first failing check. Later checks for
                        // this person, and all spouse checks, wait for the next call.
                        return;
                    }

                    // The name is trimmed first, so a name made only of spaces counts as missing.
                    if (txt_Sharescurrentyearsheldminsevenyearcompanynameself.Text.Trim().Length <= 0)
                    {
                        // Reached only when the amount subscribed is above zero, because the test
                        // above returns otherwise. Each later check likewise assumes that every
                        // earlier one passed.
                        BriteRel.Validate = true;
                        // Any non-blank company name counts as present. There is no format or
                        // length rule beyond having something left after trimming.
                        RelateMessage.MsgInformation("Name of Company is required.");
                        ValidateAll = true;
                        // PanelVisibleFalse begins each rebuild. Any panel it hides that the
                        // statements below do not switch back on stays hidden after the failure.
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
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                        pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                        pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                        boolHome = false;
                        // Focus goes to the company-name box, after the shares panel has been made
                        // visible and placed.
                        txt_Sharescurrentyearsheldminsevenyearcompanynameself.Focus();
                        return;
                    }

                    // Same rule as the company name: whitespace alone does not count as a
                    // reference.
                    if (txt_Sharescurrentyearsheldminsevenyeartaxreferenceself.Text.Trim().Length <= 0)
                    {
                        // Reached only with a positive amount subscribed and a non-blank company
                        // name.
                        BriteRel.Validate = true;
                        // Only presence is tested for the reference. Its characters and length are
                        // not checked.
                        RelateMessage.MsgInformation("Tax Reference Number is required.");
                        ValidateAll = true;
                        // The layout from here to boolHome is the same sequence as in the
                        // amount-subscribed failure. Changing the stack order or spacing means
                        // editing every failure path in this method, for the taxpayer and the
                        // spouse alike.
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
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                        pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                        pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                        boolHome = false;
                        txt_Sharescurrentyearsheldminsevenyeartaxreferenceself.Focus();
                        return;
                    }

                    // Presence is tested before parsing, so an empty date gets the "required"
                    // message rather than the DD/MM/YYYY one.
                    if (dt_Sharescurrentyearsheldminsevenyearstatequalydateself.Text.Trim().Length <= 0)
                    {
                        // At this point the amount subscribed, company name and reference have all
                        // passed.
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Statement of qualification date is required.");
                        ValidateAll = true;
                        // pnl_Link is hidden again here even if it is already hidden. Each failure
                        // path sets all of its layout state itself instead of relying on what an
                        // earlier call left behind.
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
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                        pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                        pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                        boolHome = false;
                        // Focus lands on the date control itself. The format and range failures
                        // below use the same control.
                        dt_Sharescurrentyearsheldminsevenyearstatequalydateself.Focus();
                        return;
                    }
                    // Every entry that got past the required test above reaches the parse below,
                    // so each non-blank date is both parsed and range-checked.
                    if (dt_Sharescurrentyearsheldminsevenyearstatequalydateself.Text.Trim().Length > 0)
                    {
                        // This try covers every conversion in it, not only the entry. The entered
                        // text and both bound strings are parsed by Convert.ToDateTime under the
                        // current thread culture. If any of them throws, the bare catch below
                        // shows the DD/MM/YYYY message and focuses this date field instead of the
                        // range message.
                        try
                        {
                            // Convert.ToDateTime reads the trimmed text with the current culture's
                            // date rules. It throws FormatException on text it cannot read, and
                            // that sends control to the catch.
                            DateTime dt_date = Convert.ToDateTime(dt_Sharescurrentyearsheldminsevenyearstatequalydateself.Text.Trim());
                            // The window runs from the start of the tax year to the end of the
                            // second year after it, both ends inclusive. With TaxYear 2020 the
                            // bounds are 01/01/2020 and 31/12/2022, so 31/12/2022 passes, while
                            // 31/12/2019 and 01/01/2023 fail.
                            if (dt_date < Convert.ToDateTime("01/01/" + BriteRel.TaxYear.ToString()) || dt_date > Convert.ToDateTime("31/12/" + (BriteRel.TaxYear + 2).ToString()))
                            {
                                // Both bounds are rebuilt from BriteRel.TaxYear and parsed again
                                // on each call, and each comes out at midnight. An entry that
                                // carried a time of day after midnight on 31/12 of TaxYear + 2
                                // would therefore fall past the upper bound.
                                BriteRel.Validate = true;
                                // The message rebuilds both bounds from TaxYear and TaxYear + 2.
                                // If the window in the condition above changes, this text must
                                // change with it, or the user is told the wrong range.
                                RelateMessage.MsgInformation("Date cannot be before 01/01/" + BriteRel.TaxYear.ToString() + ", cannot be after 31/12/" + (BriteRel.TaxYear + 2).ToString());
                                // The order on every failure path is Validate, message,
                                // ValidateAll, layout, boolHome, focus, and this range failure
                                // follows it too.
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
                                pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                                pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                                pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                                pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                                boolHome = false;
                                dt_Sharescurrentyearsheldminsevenyearstatequalydateself.Focus();
                                // This return also leaves the try without entering the catch, so a
                                // date outside the window shows only the range message.
                                return;
                            }
                        }
                        catch
                        {
                            // The catch has no exception type or filter, so it takes any exception
                            // thrown inside the try. That includes one thrown by the range-failure
                            // statements above, which would then show this format message.
                            BriteRel.Validate = true;
                            // A date that parses but falls outside the window never reaches this
                            // message. It gets the range message from inside the try instead.
                            RelateMessage.MsgInformation("Invalid Date. Date must be entered as DD/MM/YYYY.");
                            ValidateAll = true;
                            // This block rebuilds the same stack as the range failure above. A
                            // layout change must be made in both, and in the matching spouse
                            // blocks.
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
                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                            pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                            pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                            boolHome = false;
                            // The required, range and format failures for the taxpayer's date all
                            // focus this one control.
                            dt_Sharescurrentyearsheldminsevenyearstatequalydateself.Focus();
                            return;
                        }
                    }

                    // Like the amount subscribed test, this rejects a blank or zero amount.
                    if (SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself.Text.Trim()) <= 0)
                    {
                        // Reached only when the qualification date is present, readable and inside
                        // the window.
                        BriteRel.Validate = true;
                        // The investment amount feeds both the carried-forward arithmetic and the
                        // 500,000 cap below, so it must be above zero before either of them runs.
                        RelateMessage.MsgInformation("Amount of investment is required.");
                        ValidateAll = true;
                        // The 18-pixel start and the 2-pixel gaps are literal numbers in each
                        // block. They must stay equal across all failure paths for the stack to
                        // look the same whichever check fails.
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
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                        pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                        pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                        boolHome = false;
                        // Focus goes to the investment amount box that failed the test.
                        txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself.Focus();
                        return;
                    }

                    // The sign test runs before the arithmetic, so a negative carried-forward
                    // figure shows this message and not the (viii) mismatch. Unlike the amount
                    // subscribed and investment tests, only a value below zero is rejected.
                    if (SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdself.Text.Trim()) < 0)
                    {
                        // A carried-forward value of exactly 0 passes this test. For example,
                        // 8,000 invested with 8,000 deducted gives 0, which then passes the
                        // arithmetic below as well.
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
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                        pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                        pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                        boolHome = false;
                        // The carried-forward box takes focus here, the same box the mismatch
                        // failure below focuses.
                        txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdself.Focus();
                        return;
                    }

                    // Carried forward (viii) must equal investment (vi) minus deduction (vii). For
                    // example, 10,000 invested with 4,000 deducted requires exactly 6,000 carried
                    // forward, and 5,999 or 6,000.5 fails. The three values are compared as
                    // doubles with no tolerance.
                    if (SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdself.Text.Trim()) != SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself.Text.Trim()) - SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aself.Text.Trim()))
                    {
                        // A row whose deduction exceeds its investment cannot pass both tests.
                        // With 10,000 invested and 12,000 deducted the required result is -2,000,
                        // so a negative entry stops at the sign test above, and any entry of 0 or
                        // more fails here.
                        BriteRel.Validate = true;
                        // In this text (vi), (vii) and (viii) stand for the investment, deduction
                        // and carried-forward fields compared above. Keep the labels matched to
                        // those fields.
                        RelateMessage.MsgInformation("The amount of (viii) must be equal the value of (vi) - (vii).");
                        // Each of the three figures is read again from its text box through
                        // SetDoubleValue for this comparison, rather than reused from the earlier
                        // tests.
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
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                        pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                        pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                        boolHome = false;
                        // The carried-forward field takes focus on a mismatch, whichever of the
                        // three figures the user needs to change.
                        txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdself.Focus();
                        return;
                    }

                    // The cap applies to this person's investment amount (vi) alone. The spouse's
                    // entry is checked against the same limit separately, so nothing here limits
                    // the two combined. Exactly 500,000 passes and anything above it fails. This
                    // check runs last, so an entry that also breaks the carried-forward rule
                    // reports that error first.
                    if (SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself.Text.Trim()) > 500000)
                    {
                        // By this point the investment is known to be above zero, so the accepted
                        // range runs from just above 0 up to and including 500,000. For example,
                        // 500,000.01 fails.
                        BriteRel.Validate = true;
                        // The €500,000 here is written separately from the 500000 in the
                        // condition, so change both together.
                        RelateMessage.MsgInformation("The maximum of relief an individual may claim in respect of EII in respect of investments made in " + BriteRel.TaxYear.ToString() + " is €500,000.");
                        // The year in the cap message also comes from BriteRel.TaxYear, so it
                        // follows the tax year held there, not the 2020 in the form's name.
                        ValidateAll = true;
                        // The panel stack is rebuilt even if the shares panel is already in view,
                        // since the method does not test the current layout first.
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
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                        pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                        pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                        boolHome = false;
                        // Focus goes to the investment amount because that is the figure the cap
                        // is tested against.
                        txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself.Focus();
                        // The last taxpayer check. Leaving this block without a return leads on to
                        // the marital status lookup and the spouse checks.
                        return;
                    }
                }

                // Reached whenever the taxpayer's checks pass or were never opened. The spouse
                // entries are checked for every marital status other than Single, as returned for
                // this client and tax year. For Single the spouse fields are not looked at, even
                // when filled.
                if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) != 0)
                {
                    // The spouse section opens on the same rule as the taxpayer's: any positive
                    // amount or non-blank field.
                    if (SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamteligiblesharesspouse.Text.Trim()) > 0
                    || txt_Sharescurrentyearsheldminsevenyearcompanynamespouse.Text.Trim().Length > 0
                    || txt_Sharescurrentyearsheldminsevenyeartaxreferencespouse.Text.Trim().Length > 0
                    || dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Text.Trim().Length > 0
                    || dt_Sharescurrentyearsheldminsevenyeareii5datespouse.Text.Trim().Length > 0
                    || SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Text.Trim()) > 0
                    || SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse.Text.Trim()) > 0
                    || SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse.Text.Trim()) > 0)
                    {
                        // The spouse checks repeat the taxpayer's checks in the same order and
                        // with the same messages. Only the focused control shows the user which
                        // person the error belongs to.
                        if (SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamteligiblesharesspouse.Text.Trim()) <= 0)
                        {
                            // Spouse checks are reached only if every taxpayer check passed or the
                            // taxpayer row was left empty. So each call shows at most one message
                            // across both persons.
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("Amount Subscribed is required.");
                            ValidateAll = true;
                            // The spouse failure paths rebuild the same eight-panel stack as the
                            // taxpayer's, so the shares panel gets the same Top whichever person's
                            // field failed.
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
                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                            pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                            pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                            boolHome = false;
                            txt_Sharescurrentyearsheldminsevenyearamteligiblesharesspouse.Focus();
                            return;
                        }

                        // Reached only with a positive spouse amount subscribed. The spouse checks
                        // are gated one after another, the same way as the taxpayer's.
                        if (txt_Sharescurrentyearsheldminsevenyearcompanynamespouse.Text.Trim().Length <= 0)
                        {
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
                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                            pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                            pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                            boolHome = false;
                            txt_Sharescurrentyearsheldminsevenyearcompanynamespouse.Focus();
                            return;
                        }

                        // The spouse's reference is not compared with the taxpayer's. The two rows
                        // are checked independently, so the same reference entered in both passes.
                        if (txt_Sharescurrentyearsheldminsevenyeartaxreferencespouse.Text.Trim().Length <= 0)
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
                            pnl_SharesIssued.Visible = true;
                            pnl_SharesIssued.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                            pnl_SharesIssuedAfterBudget.Visible = true;
                            pnl_SharesIssuedAfterBudget.Top = pnl_SharesIssued.Top + pnl_SharesIssued.Height + 2;
                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                            pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                            pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                            boolHome = false;
                            txt_Sharescurrentyearsheldminsevenyeartaxreferencespouse.Focus();
                            return;
                        }

                        // As for the taxpayer, a blank spouse date gets the required message
                        // before any parse is tried.
                        if (dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Text.Trim().Length <= 0)
                        {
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
                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                            pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                            pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                            boolHome = false;
                            dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Focus();
                            return;
                        }
                        // Every spouse date that passed the required test goes on to be parsed and
                        // range-checked here.
                        if (dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Text.Trim().Length > 0)
                        {
                            // As with the taxpayer's date, a throw from the entry or from either
                            // bound string ends in the catch and focuses the spouse date.
                            try
                            {
                                // This dt_date is a new local scoped to this try block. It has no
                                // tie to the taxpayer's dt_date, which went out of scope when that
                                // block ended.
                                DateTime dt_date = Convert.ToDateTime(dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Text.Trim());
                                // Same window as for the taxpayer: TaxYear 2020 accepts 01/01/2020
                                // to 31/12/2022 inclusive.
                                if (dt_date < Convert.ToDateTime("01/01/" + BriteRel.TaxYear.ToString()) || dt_date > Convert.ToDateTime("31/12/" + (BriteRel.TaxYear + 2).ToString()))
                                {
                                    // Spouse dates are tested against the same BriteRel.TaxYear as
                                    // the taxpayer's, not a separate year.
                                    BriteRel.Validate = true;
                                    RelateMessage.MsgInformation("Date cannot be before 01/01/" + BriteRel.TaxYear.ToString() + ", cannot be after 31/12/" + (BriteRel.TaxYear + 2).ToString());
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
                                    pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                                    pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                                    pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                                    pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                                    boolHome = false;
                                    dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Focus();
                                    return;
                                }
                            }
                            catch
                            {
                                // Like the taxpayer's catch, this one takes any exception from the
                                // try, including one thrown by the range-failure statements above
                                // it.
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
                                pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                                pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                                pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                                pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                                boolHome = false;
                                // The spouse's required, range and format date failures all focus
                                // this spouse date control.
                                dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Focus();
                                return;
                            }
                        }

                        // Reached only when the spouse date is present, readable and within the
                        // window.
                        if (SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Text.Trim()) <= 0)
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
                            pnl_SharesIssued.Visible = true;
                            pnl_SharesIssued.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                            pnl_SharesIssuedAfterBudget.Visible = true;
                            pnl_SharesIssuedAfterBudget.Top = pnl_SharesIssued.Top + pnl_SharesIssued.Height + 2;
                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                            pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                            pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                            boolHome = false;
                            txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Focus();
                            return;
                        }

                        // A spouse carried-forward figure of 0 passes, and only a negative value
                        // stops here.
                        if (SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse.Text.Trim()) < 0)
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
                            pnl_SharesIssued.Visible = true;
                            pnl_SharesIssued.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                            pnl_SharesIssuedAfterBudget.Visible = true;
                            pnl_SharesIssuedAfterBudget.Top = pnl_SharesIssued.Top + pnl_SharesIssued.Height + 2;
                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                            pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                            pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                            boolHome = false;
                            txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse.Focus();
                            return;
                        }

                        // This is the spouse version of the (vi) - (vii) rule. For example, 20,000
                        // invested with 15,000 deducted requires exactly 5,000 carried forward.
                        if (SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse.Text.Trim()) != SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Text.Trim()) - SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse.Text.Trim()))
                        {
                            // A spouse row whose deduction exceeds its investment cannot pass. For
                            // 3,000 invested and 5,000 deducted the required result is -2,000,
                            // which the sign test above already rejects if entered, and any
                            // non-negative entry fails here.
                            BriteRel.Validate = true;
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
                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                            pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                            pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                            boolHome = false;
                            // On a spouse mismatch the spouse's carried-forward control takes
                            // focus, whichever of the three figures needs changing.
                            txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse.Focus();
                            return;
                        }

                        // The cap is per person, so a taxpayer claim of 500,000 and a spouse claim
                        // of 500,000 both pass.
                        if (SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Text.Trim()) > 500000)
                        {
                            // The spouse's investment alone is tested here, over the same accepted
                            // range of just above 0 to 500,000 inclusive.
                            BriteRel.Validate = true;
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
                            pnl_SharesIssued.Visible = true;
                            pnl_SharesIssued.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                            pnl_SharesIssuedAfterBudget.Visible = true;
                            pnl_SharesIssuedAfterBudget.Top = pnl_SharesIssued.Top + pnl_SharesIssued.Height + 2;
                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                            pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                            pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                            boolHome = false;
                            txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Focus();
                            // This is the final check. A call that passes it, or skips the spouse
                            // row, ends with both flags still false, boolHome unchanged and no
                            // layout work done.
                            return;
                        }
                    }
                }
            }
        }

    }
}
