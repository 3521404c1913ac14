/*
 * Checks one tax-credit section of the 2024 personal tax credits form, first for the taxpayer and
 * then for the spouse, and reports the first rule each person breaks. BriteRel.TaxYear sets both
 * the yearly investment cap and the allowed window for the statement date. A row is checked only
 * if it holds some content. The spouse row is checked only if the taxpayer row raised no error and
 * RelateFunctions.MaritalStatus for the client and tax year returns a value other than zero. On
 * any failure the method shows a message through RelateMessage.MsgInformation, sets ValidateAll
 * and BriteRel.Validate, rebuilds and shows the eight credit panels, clears boolHome and, in most
 * branches, puts focus on the field that failed.
 */
using DevExpress.XtraEditors;
using System;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Personal_TAX {
    public partial class frmPersonalTaxCredits2024 : frm_Master {
        /// <summary>
        /// Checks the "shares issued after the budget change" entries, first for the taxpayer and
        /// then for the spouse. The method returns nothing. Its result is left in
        /// BriteRel.Validate and ValidateAll: both are true after any failed rule and false
        /// after a clean pass. For each person the fields are checked in a fixed order: subscribed
        /// amount, company name, tax reference, statement date (present, then parseable and in
        /// range), investment amount, amount invested previously, carried-forward amount, the
        /// carried-forward sum, and last the yearly cap. Because the checks are nested in else
        /// chains, each person's block reports at most one problem, the first in that order.
        /// </summary>
        public void ValidateSharesIssuesAfterBudget()
        {
            // count is taken from the EII link label's Tag before any check. It is set the same
            // way whatever the outcome of the checks below.
            count = SetValue(this.linkLabelEii.Tag);
            // Both flags are cleared before any check runs, so a pass with no failed rule always
            // leaves them false. Every failure branch sets both back to true.
            BriteRel.Validate = false;
            // Every failure branch below sets ValidateAll together with BriteRel.Validate, so
            // within this method the two flags always end with the same value. A caller can read
            // either one to learn the outcome.
            ValidateAll = false;
            // CompareValue is the yearly cap on the investment amount. It is 250000 for tax year
            // 2024 and earlier, and 1000000 for any later year, so TaxYear 2024 gives 250000 and
            // TaxYear 2025 gives 1000000. It is set once here and used for both the taxpayer and
            // the spouse.
            double CompareValue = 0;
            // Only BriteRel.TaxYear chooses the cap. No field on the form affects it, and the
            // value does not change between the taxpayer and spouse checks.
            if (BriteRel.TaxYear <= 2024)
            {
                CompareValue = 250000;
            }
            else
            {
                // Every year from 2025 on gets this single higher cap. There is no further tier
                // above it.
                CompareValue = 1000000;
            }
            // The section is checked only while boolSharesIssuedAfterBudgetChange is true.
            // Otherwise the method ends here with both flags false.
            if (boolSharesIssuedAfterBudgetChange == true)
            {
                // The taxpayer's row is checked only if at least one of its fields has content.
                // Text fields count when their trimmed text is not empty, and amount fields count
                // only when their parsed value is above zero. An entirely blank row, or one
                // holding only zero amounts, skips straight to the spouse checks. The deduction
                // field (vii) is not part of this test.
                if (SetDoubleValue(this.txt_amteligiblesharesself2.Text.Trim()) > 0 || this.txt_companynameself2.Text.Trim().Length > 0 || this.txt_taxreferenceself2.Text.Trim().Length > 0 || this.dt_statequalydateself2.Text.Trim().Length > 0 || this.dt_eii5dateself2.Text.Trim().Length > 0 || SetDoubleValue(this.txt_amtinvestunder502aself2.Text.Trim()) > 0 || SetDoubleValue(this.txt_amtinvestedprevself.Text.Trim()) > 0 || SetDoubleValue(this.txt_amttobecarriedfwdself2.Text.Trim()) > 0)
                {
                    // The subscribed amount must be above zero. The gate above opened because some
                    // other field had content, so a row with a company name but an amount of 0 or
                    // -5 stops here with "Amount Subscribed is required." Nothing else in the row
                    // is checked until this passes.
                    if (SetDoubleValue(this.txt_amteligiblesharesself2.Text.Trim()) <= 0)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Amount Subscribed is required.");
                        // ValidateAll is raised right after the message call, so both flags are
                        // already true when the layout and focus steps run.
                        ValidateAll = true;
                        // Every panel is hidden first, then the eight credit panels are shown in a
                        // fixed order. The section being checked, pnl_SharesIssuedAfterBudget, is
                        // seventh in that order, and the link panel stays hidden. The same layout
                        // block is repeated before every return in this method.
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_DependentRelativeTaxCredit.Visible = true;
                        // The first panel is placed at an absolute Top of 18. Every panel below it
                        // is positioned relative to the one above.
                        pnl_DependentRelativeTaxCredit.Top = 18;
                        pnl_EmployingCarer.Visible = true;
                        // Each panel's Top is computed from the Top and Height of the panel just
                        // above it, plus a 2-pixel gap. These lines must therefore stay in stack
                        // order. For example, if the first panel is 100 high, this one starts at
                        // 18 + 100 + 2 = 120.
                        pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2;
                        // The third panel's Top builds on the first two. With panel heights of 100
                        // and 80 it is 18 + 100 + 2 + 80 + 2 = 202. Changing the height of any
                        // panel above moves every panel below it.
                        pnl_EarnedIncomeCredit.Visible = true;
                        pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2;
                        // The fourth panel continues the chain. If the third panel is 60 high and
                        // starts at 202, this one starts at 202 + 60 + 2 = 264.
                        pnl_PermanentHealthBenefit.Visible = true;
                        pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2;
                        pnl_SeedCapitalBusinessScheme.Visible = true;
                        pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2;
                        pnl_SharesITMB.Visible = true;
                        pnl_SharesITMB.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                        // The section being validated is placed seventh. Its position therefore
                        // depends on the heights of the six panels above it, and a change to any
                        // of those heights moves it.
                        pnl_SharesIssuedAfterBudget.Visible = true;
                        pnl_SharesIssuedAfterBudget.Top = pnl_SharesITMB.Top + pnl_SharesITMB.Height + 2;
                        // The eighth panel is the last one in the stack, and the pnl_Body sizing
                        // below is measured against it. Any panel added after it would fall
                        // outside the body unless the sizing lines are switched to the new last
                        // panel.
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                        // pnl_Body is sized to end exactly at the last panel's right and bottom
                        // edges. For example, a last panel with Left 5, Width 700, Top 900 and
                        // Height 150 gives a body of 705 by 1050. This has to run after every Top
                        // above has been set.
                        pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                        pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                        // boolHome is cleared on every failure path and is never set on a clean
                        // pass. A pass with no error therefore leaves its previous value
                        // unchanged.
                        boolHome = false;
                        // Focus is set only after the panel stack is made visible. A control
                        // inside a hidden panel cannot take focus, so moving this call above the
                        // layout steps would leave the cursor where it was.
                        this.txt_amteligiblesharesself2.Focus();
                        // This return ends the method on the first taxpayer error, so the spouse
                        // row is not checked until the taxpayer's entry passes.
                        return;
                    }
                    else
                    {
                        // The text is trimmed first, so a company name made only of spaces counts
                        // as missing.
                        if (this.txt_companynameself2.Text.Trim().Length <= 0)
                        {
                            // This branch is reached only when the subscribed amount is above
                            // zero. It runs the same sequence as the first branch: flag, message,
                            // flag, panel layout, boolHome, focus and return. Only the message
                            // text and the focused control differ.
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
                            // Focus goes to the company name field so the user can type the
                            // missing name straight away. The panel stack must already be visible
                            // for this call to take effect.
                            this.txt_companynameself2.Focus();
                            return;
                        }
                        else
                        {
                            // This is reached only when the amount and company name passed. A tax
                            // reference made only of spaces counts as missing.
                            if (this.txt_taxreferenceself2.Text.Trim().Length <= 0)
                            {
                                // Any non-blank text passes the tax reference rule. No length or
                                // pattern is checked, so a reference such as " x " is accepted
                                // once its spaces are trimmed away.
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
                                this.txt_taxreferenceself2.Focus();
                                return;
                            }
                            else
                            {
                                // The statement date is first checked for presence here. Parsing
                                // and the range check come next, only when some text is present.
                                if (this.dt_statequalydateself2.Text.Trim().Length <= 0)
                                {
                                    // A typical path to this branch is an amount of 1000 with
                                    // company and reference filled in but the date left empty or
                                    // made only of spaces. The parse and range checks are not
                                    // attempted on empty text.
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
                                    this.dt_statequalydateself2.Focus();
                                    return;
                                }
                                else
                                {
                                    // Control reaches this test only with non-empty trimmed text,
                                    // because the empty case returned just above. The try block
                                    // below therefore runs for every row that gets this far.
                                    if (this.dt_statequalydateself2.Text.Trim().Length > 0)
                                    {
                                        // The try covers both the parse and the range test. A date
                                        // that parses and falls in the window leaves the try
                                        // normally and drops through to the amount checks. Both
                                        // failure outcomes return from inside the try or from
                                        // inside the catch.
                                        try
                                        {
                                            // The entered text and both bound strings are parsed
                                            // with Convert.ToDateTime, which uses the current
                                            // culture. The check therefore relies on a day-first
                                            // culture, which matches the DD/MM/YYYY format named
                                            // in the error message below.
                                            DateTime DueDates = Convert.ToDateTime(this.dt_statequalydateself2.Text.Trim());
                                            // The statement date must fall from 1 January of the
                                            // tax year through 31 December two years later, and
                                            // both ends are inclusive. For TaxYear 2024 the window
                                            // is 01/01/2024 to 31/12/2026, so 31/12/2026 passes
                                            // and 01/01/2027 fails.
                                            if (DueDates < Convert.ToDateTime("01/01/" + BriteRel.TaxYear.ToString()) || DueDates > Convert.ToDateTime("31/12/" + (BriteRel.TaxYear + 2).ToString()))
                                            {
                                                // For TaxYear 2024, an entry of 15/03/2023 lands
                                                // here. The message always states both limits,
                                                // "01/01/2024" and "31/12/2026", whichever one was
                                                // crossed. The bounds carry no time part, so they
                                                // stand for midnight. An entered value that includes
                                                // a time later on 31 December therefore compares as
                                                // after the upper bound.
                                                BriteRel.Validate = true;
                                                // The limits in the message are built from the same
                                                // TaxYear expressions as the comparison above, so
                                                // the message and the test always match.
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
                                                pnl_SharesITMB.Visible = true;
                                                pnl_SharesITMB.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                                                pnl_SharesIssuedAfterBudget.Visible = true;
                                                pnl_SharesIssuedAfterBudget.Top = pnl_SharesITMB.Top + pnl_SharesITMB.Height + 2;
                                                pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                                                pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                                                pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                                                pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                                                boolHome = false;
                                                this.dt_statequalydateself2.Focus();
                                                return;
                                            }
                                        }
                                        catch
                                        {
                                            // Any exception thrown inside the try lands here,
                                            // whether it comes from parsing the entered date or
                                            // from building the bound dates. All of them are
                                            // reported as an invalid date format, and the date
                                            // field gets focus.
                                            BriteRel.Validate = true;
                                            // Text that cannot be a date, such as 31/02/2024 or
                                            // 2024-13-01, gets this message instead of the range
                                            // message. The out-of-range branch also runs inside
                                            // the try, so an exception from its message or layout
                                            // calls would be reported here as an invalid date too.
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
                                            this.dt_statequalydateself2.Focus();
                                            return;
                                        }
                                    }
                                    // This is reached only when the statement date parsed and fell
                                    // inside the allowed window. Both the out-of-range and the
                                    // parse-failure branches return before this line.
                                    if (SetDoubleValue(this.txt_amtinvestunder502aself2.Text.Trim()) <= 0)
                                    {
                                        // The investment amount (vi) must be above zero even when
                                        // the subscribed amount passed. For example, subscribed
                                        // 5000 with investment 0 stops here. This field is also
                                        // the one later tested against (vii) and against the
                                        // yearly cap.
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
                                        this.txt_amtinvestunder502aself2.Focus();
                                        return;
                                    }
                                    else
                                    {
                                        // This is reached only when the investment amount passed.
                                        // It is the last check before the carried-forward amount.
                                        if (SetDoubleValue(this.txt_amtinvestedprevself.Text.Trim()) < 0)
                                        {
                                            // Only a negative value fails this rule. For example,
                                            // -100 is rejected while 0 passes. Zero is therefore
                                            // accepted for this field, unlike the subscribed and
                                            // investment amounts, which must be above zero.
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
                                            this.txt_amtinvestedprevself.Focus();
                                            return;
                                        }
                                        else
                                        {
                                            // The carried-forward amount is checked on its own
                                            // first. Its sum against (vi) and (vii) is checked
                                            // next.
                                            if (SetDoubleValue(this.txt_amttobecarriedfwdself2.Text.Trim()) < 0)
                                            {
                                                // Only a negative carried-forward amount is rejected
                                                // here, so 0 passes and moves on to the sum rule,
                                                // which may still reject it. With investment 10000,
                                                // deduction 6000 and carried forward 0, this step
                                                // passes and the next one fails.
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
                                                this.txt_amttobecarriedfwdself2.Focus();
                                                return;
                                            }
                                            else
                                            {
                                                // The carried-forward amount (ix) must equal the
                                                // investment (vi) minus the deduction (vii). For
                                                // example, investment 10000 and deduction 6000
                                                // require exactly 4000 carried forward. The rule is
                                                // enforced only when (vi) - (vii) is zero or more.
                                                // With investment 5000 and deduction 8000 the
                                                // difference is -3000, and any carried-forward value
                                                // passes this step. The deduction field is not part
                                                // of the gate above, so it is read here even when it
                                                // was the only field left blank.
                                                if (SetDoubleValue(this.txt_amttobecarriedfwdself2.Text.Trim()) != SetDoubleValue(this.txt_amtinvestunder502aself2.Text.Trim()) - SetDoubleValue(this.txt_amtdeductionunder502aself2.Text.Trim()) && SetDoubleValue(this.txt_amtinvestunder502aself2.Text.Trim()) - SetDoubleValue(this.txt_amtdeductionunder502aself2.Text.Trim()) >= 0)
                                                {
                                                    // The comparison uses != on the parsed values with
                                                    // no rounding or tolerance. When investment and
                                                    // deduction are equal, for example both 10000, the
                                                    // difference is 0 and carried forward must be
                                                    // exactly 0. Focus goes to the carried-forward field
                                                    // even when the wrong figure is in the investment or
                                                    // the deduction.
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
                                                    this.txt_amttobecarriedfwdself2.Focus();
                                                    return;
                                                }
                                                else
                                                {
                                                    // The cap is tested against the investment amount
                                                    // (vi), not the subscribed amount. The test is
                                                    // strictly greater than, so an amount exactly equal
                                                    // to the cap passes: in 2024, 250000 passes and
                                                    // 250000.01 fails. This is the last rule in the
                                                    // chain. A row that is both over the cap and has a
                                                    // wrong carried-forward sum gets the carried-forward
                                                    // message first.
                                                    if (SetDoubleValue(this.txt_amtinvestunder502aself2.Text.Trim()) > CompareValue)
                                                    {
                                                        // This branch is reached only when every earlier
                                                        // rule for the taxpayer passed. In 2025, an
                                                        // investment of 1000000.50 lands here and 1000000
                                                        // does not.
                                                        BriteRel.Validate = true;
                                                        // The "#####0" pattern prints the cap with no
                                                        // grouping or decimals. Integer digits beyond the
                                                        // placeholders are still written, so the message
                                                        // shows "€250000" or "€1000000".
                                                        RelateMessage.MsgInformation("The maximum of relief an individual may claim in respect of EII in respect of investments made in " + BriteRel.TaxYear.ToString() + " is €" + CompareValue.ToString("#####0") + ".");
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
                                                        // This is the final return of the taxpayer block. A
                                                        // row that reaches the end of the chain without a
                                                        // failure falls through to the spouse check.
                                                        return;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // The spouse row is checked only when the client's marital status for this tax
                // year is anything other than SINGLE. This point is reached only when the
                // taxpayer's block raised no error, because every taxpayer failure returns before
                // it.
                if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) != 0)
                {
                    // This is the same gate as for the taxpayer, applied to the spouse fields. A
                    // spouse row with no text and no amount above zero is not checked at all.
                    if (SetDoubleValue(this.txt_amteligiblesharesspouse2.Text.Trim()) > 0 || this.txt_companynamespouse2.Text.Trim().Length > 0 || this.txt_taxreferencespouse2.Text.Trim().Length > 0 || this.dt_statequalydatespouse2.Text.Trim().Length > 0 || this.dt_eii5datespouse2.Text.Trim().Length > 0 || SetDoubleValue(this.txt_amtinvestunder502aspouse2.Text.Trim()) > 0 || SetDoubleValue(this.txt_amtinvestedprevspouse.Text.Trim()) > 0 || SetDoubleValue(this.txt_amttobecarriedfwdspouse2.Text.Trim()) > 0)
                    {
                        // The spouse checks follow the same order as the taxpayer's. The nested
                        // else chain ensures only the first failing field is reported and focused.
                        if (SetDoubleValue(this.txt_amteligiblesharesspouse2.Text.Trim()) <= 0)
                        {
                            // The spouse branches mirror the taxpayer's, but most of them have no
                            // return statement. Each sits at the end of an else chain that closes
                            // the method, so after it runs, no further check is made either way.
                            // Only the two spouse date branches leave with an explicit return.
                            BriteRel.Validate = true;
                            // The message text is the same as the taxpayer's and does not say
                            // whose row failed. Only the control that receives focus shows the
                            // user which person the message concerns.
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
                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                            pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                            pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                            boolHome = false;
                            // Focus goes to the spouse's subscribed amount field. Control then
                            // runs to the end of the method with both flags true.
                            this.txt_amteligiblesharesspouse2.Focus();
                        }
                        else
                        {
                            // A spouse company name made only of spaces counts as missing, the
                            // same as for the taxpayer.
                            if (this.txt_companynamespouse2.Text.Trim().Length <= 0)
                            {
                                // This branch is reached only with a spouse subscribed amount
                                // above zero. It uses the same flag, message, layout and focus
                                // steps as the other branches, with the spouse company name field
                                // as the focus target.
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
                                this.txt_companynamespouse2.Focus();
                            }
                            else
                            {
                                // This rule is checked only after the spouse company name passed.
                                // As for the taxpayer, any non-blank reference text is accepted,
                                // with no check on its form.
                                if (this.txt_taxreferencespouse2.Text.Trim().Length <= 0)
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
                                    this.txt_taxreferencespouse2.Focus();
                                }
                                else
                                {
                                    // The spouse statement date goes through the same presence,
                                    // parse and range steps as the taxpayer's.
                                    if (this.dt_statequalydatespouse2.Text.Trim().Length <= 0)
                                    {
                                        // A spouse row with an amount, company and reference but
                                        // no date text lands here. Parsing is not attempted.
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
                                        this.dt_statequalydatespouse2.Focus();
                                    }
                                    else
                                    {
                                        // As in the taxpayer block, only non-empty trimmed text
                                        // can reach this point, so the try below always runs for a
                                        // row that gets this far.
                                        if (this.dt_statequalydatespouse2.Text.Trim().Length > 0)
                                        {
                                            try
                                            {
                                                // The spouse date is converted with the same
                                                // current-culture call as the taxpayer's, so the
                                                // same dependence on a day-first culture applies to
                                                // both the entry and the bounds.
                                                DateTime DueDates = Convert.ToDateTime(this.dt_statequalydatespouse2.Text.Trim());
                                                // This is the same window as for the taxpayer, from
                                                // 1 January of the tax year to 31 December two years
                                                // on, with both ends inclusive.
                                                if (DueDates < Convert.ToDateTime("01/01/" + BriteRel.TaxYear.ToString()) || DueDates > Convert.ToDateTime("31/12/" + (BriteRel.TaxYear + 2).ToString()))
                                                {
                                                    // For TaxYear 2025 the window runs from 01/01/2025
                                                    // to 31/12/2027. A spouse date of 31/12/2024 fails
                                                    // here, while 01/01/2025 and 31/12/2027 both pass.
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
                                                    pnl_SharesITMB.Visible = true;
                                                    pnl_SharesITMB.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                                                    pnl_SharesIssuedAfterBudget.Visible = true;
                                                    pnl_SharesIssuedAfterBudget.Top = pnl_SharesITMB.Top + pnl_SharesITMB.Height + 2;
                                                    pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                                                    pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                                                    pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                                                    pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                                                    boolHome = false;
                                                    this.dt_statequalydatespouse2.Focus();
                                                    // This return leaves the method on an out-of-range
                                                    // spouse date, so none of the spouse amount checks
                                                    // run after it.
                                                    return;
                                                }
                                            }
                                            catch
                                            {
                                                // As with the taxpayer, any parse failure, of the
                                                // entered text or of a bound, is reported as a
                                                // format error on the spouse date field.
                                                BriteRel.Validate = true;
                                                // As with the taxpayer's date, text such as
                                                // 31/02/2025 fails to convert and lands here. The
                                                // spouse date field gets focus and the method
                                                // returns.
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
                                                this.dt_statequalydatespouse2.Focus();
                                                return;
                                            }
                                        }
                                        // This is reached only when the spouse statement date
                                        // parsed and was in range, because both date failure
                                        // branches return.
                                        if (SetDoubleValue(this.txt_amtinvestunder502aspouse2.Text.Trim()) <= 0)
                                        {
                                            // The spouse investment amount must be above zero.
                                            // Spouse subscribed 3000 with investment 0 stops here,
                                            // with focus on the spouse investment field.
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
                                            this.txt_amtinvestunder502aspouse2.Focus();
                                        }
                                        else
                                        {
                                            // As for the taxpayer, only a negative amount invested
                                            // previously fails, so 0 is accepted. This branch has
                                            // no return, and the method ends after it runs.
                                            if (SetDoubleValue(this.txt_amtinvestedprevspouse.Text.Trim()) < 0)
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
                                                this.txt_amtinvestedprevspouse.Focus();
                                            }
                                            else
                                            {
                                                // A negative spouse carried-forward amount stops
                                                // here. A value of 0 passes on to the spouse sum
                                                // rule.
                                                if (SetDoubleValue(this.txt_amttobecarriedfwdspouse2.Text.Trim()) < 0)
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
                                                    this.txt_amttobecarriedfwdspouse2.Focus();
                                                }
                                                else
                                                {
                                                    // This is the same (ix) = (vi) - (vii) rule as for
                                                    // the taxpayer, using the spouse's fields. It is
                                                    // likewise skipped when the spouse's deduction
                                                    // exceeds the investment.
                                                    if (SetDoubleValue(this.txt_amttobecarriedfwdspouse2.Text.Trim()) != SetDoubleValue(this.txt_amtinvestunder502aspouse2.Text.Trim()) - SetDoubleValue(this.txt_amtdeductionunder502aspouse2.Text.Trim()) && SetDoubleValue(this.txt_amtinvestunder502aspouse2.Text.Trim()) - SetDoubleValue(this.txt_amtdeductionunder502aspouse2.Text.Trim()) >= 0)
                                                    {
                                                        // Example with spouse figures: investment 20000 and
                                                        // deduction 20000 give a difference of 0, so a
                                                        // carried-forward value of 500 fails here. With
                                                        // investment 20000, deduction 15000 and carried
                                                        // forward 5000 the rule passes and the cap check
                                                        // runs next.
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
                                                        this.txt_amttobecarriedfwdspouse2.Focus();
                                                    }
                                                    else
                                                    {
                                                        // The same CompareValue cap applies to the spouse,
                                                        // tested on the spouse's own investment amount. Each
                                                        // person is capped separately, so in 2024 both can
                                                        // enter 250000 and both pass.
                                                        if (SetDoubleValue(this.txt_amtinvestunder502aspouse2.Text.Trim()) > CompareValue)
                                                        {
                                                            // This is the last spouse rule. For TaxYear 2025 the
                                                            // cap is 1000000, so a spouse investment of 1000000
                                                            // passes and 1000001 fails with a message ending in
                                                            // "€1000000.".
                                                            BriteRel.Validate = true;
                                                            RelateMessage.MsgInformation("The maximum of relief an individual may claim in respect of EII in respect of investments made in " + BriteRel.TaxYear.ToString() + " is €" + CompareValue.ToString("#####0") + ".");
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
                                                            // Focus goes to the spouse investment field, the
                                                            // value that exceeded the cap. The method then ends
                                                            // with both flags true.
                                                            this.txt_amtinvestunder502aspouse2.Focus();
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
