/*
 * Validates the subscription allowance section (called SCII in the comments) of the 2021 personal
 * tax credits form, for the client and, when the marital status is non-zero, for the spouse.
 * ValidateSureAllowance runs a fixed sequence of checks and stops at the first failure. Each
 * failure sets BriteRel.Validate and the form's ValidateAll flag, shows a message, lays out the
 * allowance and SCI investment panels on pnl_Body, clears boolHome and focuses the field that
 * failed. CapError is the shared failure path for the per-year €100,000 caps. The method returns
 * nothing, so its outcome is carried only by those two flags, which it resets to false before
 * checking.
 */
using System;
using System.Windows.Forms;

namespace Personal_TAX;

public partial class frmPersonalTaxCredits2021 : frm_Master
{
    /// <summary>
    /// The checks run in this order: amount-driven requirements for the client, then for the
    /// spouse; detail-driven requirements for the client, then for the spouse; deduction limits;
    /// earlier-year caps; and last the carry-forward arithmetic. Every failure returns at once, so
    /// a call shows at most one message, and no later rule is evaluated while an earlier one fails.
    /// A call that reaches the end without returning leaves both Validate and ValidateAll false.
    /// </summary>
    public void ValidateSureAllowance()
    {
        // SetValue converts the link label's Tag, and the result is stored in the form's count
        // field before any check runs.
        count = SetValue(linkLabelSureAllow.Tag);
        // Both failure flags start false so that a call passing every check reports success. Each
        // failure path below sets them back to true before it returns.
        BriteRel.Validate = false;
        // This method always sets ValidateAll together with BriteRel.Validate, both at the start
        // and in every failure path, so the two agree after each call.
        ValidateAll = false;

        // SCII details — only required when subscriptions are entered
        if (SetDoubleValue(txt_SureAllowance_amteliself.Text.Trim()) > 0)
        {
            // Reached only when the client's subscribed amount parses above zero. The company
            // name, tax reference and qualification date then become mandatory. They are checked
            // in that order, so the first blank field is the one that gets focus.
            if (txt_SureAllowance_companyself.Text.Trim().Length <= 0)
            {
                // Every failure block takes the same steps: set both flags, show the message, call
                // PanelVisibleFalse, hide pnl_Link, and show pnl_SureAllowances at Top 18 with
                // pnl_SCIinvestments 2 pixels below it. It then sizes pnl_Body to reach the lower
                // panel's right and bottom edges, clears boolHome, focuses the field and returns.
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Name of Company is required.");
                ValidateAll = true;
                PanelVisibleFalse();
                // pnl_Link is hidden explicitly on each failure, in addition to the
                // PanelVisibleFalse call, before the two section panels are made visible.
                pnl_Link.Visible = false;
                pnl_SureAllowances.Visible = true;
                pnl_SureAllowances.Top = 18;
                pnl_SCIinvestments.Visible = true;
                // The investment panel is stacked under the allowance panel. With an allowance
                // panel 300 pixels high, its Top becomes 18 + 300 + 2 = 320.
                pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                // These sizes are read from the Top assigned just above, so the order matters.
                // With Top 320, Height 200, Left 10 and Width 500, the body becomes 510 wide and
                // 520 high.
                pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                // boolHome is cleared on every failure, together with the flags, before focus
                // moves to the field that failed.
                boolHome = false;
                txt_SureAllowance_companyself.Focus();
                return;
            }
            // The tax reference is checked only after a company name is present, so an entry
            // missing both fields reports the company first.
            if (txt_SureAllowance_taxnumberself.Text.Trim().Length <= 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Tax Reference Number is required.");
                ValidateAll = true;
                PanelVisibleFalse();
                pnl_Link.Visible = false;
                pnl_SureAllowances.Visible = true;
                pnl_SureAllowances.Top = 18;
                pnl_SCIinvestments.Visible = true;
                pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                boolHome = false;
                txt_SureAllowance_taxnumberself.Focus();
                return;
            }
            // Emptiness is tested on the trimmed Text of the date control, so text made only of
            // spaces counts as missing.
            if (dt_SureAllowance_suredateself.Text.Trim().Length <= 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Statement of qualification date is required.");
                ValidateAll = true;
                PanelVisibleFalse();
                pnl_Link.Visible = false;
                pnl_SureAllowances.Visible = true;
                pnl_SureAllowances.Top = 18;
                pnl_SCIinvestments.Visible = true;
                pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                boolHome = false;
                dt_SureAllowance_suredateself.Focus();
                return;
            }
            // This is always true at this point, because the empty case returned above. The block
            // parses the date and checks its range.
            if (dt_SureAllowance_suredateself.Text.Trim().Length > 0)
            {
                try
                {
                    // Convert.ToDateTime parses with the current culture. Text that cannot be
                    // parsed throws and lands in the catch below, which reports the DD/MM/YYYY
                    // format.
                    DateTime d = Convert.ToDateTime(dt_SureAllowance_suredateself.Text.Trim());
                    // The window runs from 1 January of BriteRel.TaxYear to 31 December two years
                    // later, both ends included. With TaxYear 2021, 01/01/2021 through 31/12/2023
                    // pass, while 31/12/2020 and 01/01/2024 fail. The bound strings are built
                    // day-first and parsed with the same culture as the entry.
                    if (d < Convert.ToDateTime("01/01/" + BriteRel.TaxYear.ToString()) || d > Convert.ToDateTime("31/12/" + (BriteRel.TaxYear + 2).ToString()))
                    {
                        BriteRel.Validate = true;
                        // The message is built from the same TaxYear arithmetic as the test, so
                        // the bounds it names are the ones actually applied.
                        RelateMessage.MsgInformation("Date cannot be before 01/01/" + BriteRel.TaxYear.ToString() + ", cannot be after 31/12/" + (BriteRel.TaxYear + 2).ToString());
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_SureAllowances.Visible = true;
                        pnl_SureAllowances.Top = 18;
                        pnl_SCIinvestments.Visible = true;
                        pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                        pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                        pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                        boolHome = false;
                        dt_SureAllowance_suredateself.Focus();
                        return;
                    }
                }
                catch
                {
                    // Any exception inside the try, including one raised while parsing the bound
                    // strings, is reported as a format error for the entered date.
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Invalid Date. Date must be entered as DD/MM/YYYY");
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_SureAllowances.Visible = true;
                    pnl_SureAllowances.Top = 18;
                    pnl_SCIinvestments.Visible = true;
                    pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                    pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                    pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                    boolHome = false;
                    dt_SureAllowance_suredateself.Focus();
                    return;
                }
            }
            // The test fails only for a parsed value below zero. Whether an empty box passes is
            // decided by what SetDoubleValue returns for it.
            if (SetDoubleValue(txt_SureAllowance_amttotaldeductself.Text.Trim()) < 0d)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Deduction from Total Income is required.");
                ValidateAll = true;
                PanelVisibleFalse();
                pnl_Link.Visible = false;
                pnl_SureAllowances.Visible = true;
                pnl_SureAllowances.Top = 18;
                pnl_SCIinvestments.Visible = true;
                pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                boolHome = false;
                txt_SureAllowance_amttotaldeductself.Focus();
                return;
            }
            // The same negative-only rule as the deduction above, applied to the client's
            // carried-forward amount.
            if (SetDoubleValue(txt_SureAllowance_amttobecarriedfwself.Text.Trim()) < 0d)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Amount to be carried forward is required.");
                ValidateAll = true;
                PanelVisibleFalse();
                pnl_Link.Visible = false;
                pnl_SureAllowances.Visible = true;
                pnl_SureAllowances.Top = 18;
                pnl_SCIinvestments.Visible = true;
                pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                boolHome = false;
                txt_SureAllowance_amttobecarriedfwself.Focus();
                return;
            }
        }

        // The spouse column is validated only when MaritalStatus for this client and tax-year ID
        // is non-zero and the spouse's subscribed amount parses above zero. The checks mirror the
        // client's, in the same order, and focus the spouse controls.
        if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) != 0 && SetDoubleValue(txt_SureAllowance_amtelispouse.Text.Trim()) > 0d)
        {
            if (txt_SureAllowance_companyspouse.Text.Trim().Length <= 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Name of Company is required.");
                ValidateAll = true;
                PanelVisibleFalse();
                pnl_Link.Visible = false;
                pnl_SureAllowances.Visible = true;
                pnl_SureAllowances.Top = 18;
                pnl_SCIinvestments.Visible = true;
                pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                boolHome = false;
                txt_SureAllowance_companyspouse.Focus();
                return;
            }
            // As for the client, a missing company name is reported before a missing tax
            // reference.
            if (txt_SureAllowance_taxnumberspouse.Text.Trim().Length <= 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Tax Reference Number is required.");
                ValidateAll = true;
                PanelVisibleFalse();
                pnl_Link.Visible = false;
                pnl_SureAllowances.Visible = true;
                pnl_SureAllowances.Top = 18;
                pnl_SCIinvestments.Visible = true;
                pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                boolHome = false;
                txt_SureAllowance_taxnumberspouse.Focus();
                return;
            }
            // A blank spouse date stops here, so the parse below never sees empty text.
            if (dt_SureAllowance_suredatespouse.Text.Trim().Length <= 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Statement of qualification date is required. ");
                ValidateAll = true;
                PanelVisibleFalse();
                pnl_Link.Visible = false;
                pnl_SureAllowances.Visible = true;
                pnl_SureAllowances.Top = 18;
                pnl_SCIinvestments.Visible = true;
                pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                boolHome = false;
                dt_SureAllowance_suredatespouse.Focus();
                return;
            }
            if (dt_SureAllowance_suredatespouse.Text.Trim().Length > 0)
            {
                try
                {
                    // The same parse and range rule as for the client. The spouse's date is also
                    // bounded by BriteRel.TaxYear.
                    DateTime d = Convert.ToDateTime(dt_SureAllowance_suredatespouse.Text.Trim());
                    if (d < Convert.ToDateTime("01/01/" + BriteRel.TaxYear.ToString()) || d > Convert.ToDateTime("31/12/" + (BriteRel.TaxYear + 2).ToString()))
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Date cannot be before 01/01/" + BriteRel.TaxYear.ToString() + ", cannot be after 31/12/" + (BriteRel.TaxYear + 2).ToString());
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_SureAllowances.Visible = true;
                        pnl_SureAllowances.Top = 18;
                        pnl_SCIinvestments.Visible = true;
                        pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                        pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                        pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                        boolHome = false;
                        dt_SureAllowance_suredatespouse.Focus();
                        return;
                    }
                }
                catch
                {
                    // An unparsable spouse date is reported with the format hint, and focus
                    // returns to the spouse date control.
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Invalid Date. Date must be entered as DD/MM/YYYY.");
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_SureAllowances.Visible = true;
                    pnl_SureAllowances.Top = 18;
                    pnl_SCIinvestments.Visible = true;
                    pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                    pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                    pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                    boolHome = false;
                    dt_SureAllowance_suredatespouse.Focus();
                    return;
                }
            }
            // A negative spouse deduction fails, while zero passes, since the test is strictly
            // below zero.
            if (SetDoubleValue(txt_SureAllowance_amttotaldeductspouse.Text.Trim()) < 0d)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Deduction from Total Income is required.");
                ValidateAll = true;
                PanelVisibleFalse();
                pnl_Link.Visible = false;
                pnl_SureAllowances.Visible = true;
                pnl_SureAllowances.Top = 18;
                pnl_SCIinvestments.Visible = true;
                pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                boolHome = false;
                txt_SureAllowance_amttotaldeductspouse.Focus();
                return;
            }
            // The same negative-only rule, applied to the spouse's carried-forward amount.
            if (SetDoubleValue(txt_SureAllowance_amttobecarriedfwspouse.Text.Trim()) < 0d)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Amount to be carried forward is required.");
                ValidateAll = true;
                PanelVisibleFalse();
                pnl_Link.Visible = false;
                pnl_SureAllowances.Visible = true;
                pnl_SureAllowances.Top = 18;
                pnl_SCIinvestments.Visible = true;
                pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                boolHome = false;
                txt_SureAllowance_amttobecarriedfwspouse.Focus();
                return;
            }
        }

        // Validate each person independently: if any SCII detail is entered
        // for a person, the remaining details are required
        if (txt_SureAllowance_companyself.Text.Trim().Length > 0 ||
            txt_SureAllowance_taxnumberself.Text.Trim().Length > 0 ||
            dt_SureAllowance_suredateself.Text.Trim().Length > 0)
        {
            // This second pass covers the reverse direction: once any of company, tax reference or
            // date has text, the subscribed amount is checked. Only a negative value fails, so a
            // zero amount with details entered goes on to the remaining checks.
            if (SetDoubleValue(txt_SureAllowance_amteliself.Text.Trim()) < 0d)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Amount subscribed is required.");
                ValidateAll = true;
                PanelVisibleFalse();
                pnl_Link.Visible = false;
                pnl_SureAllowances.Visible = true;
                pnl_SureAllowances.Top = 18;
                pnl_SCIinvestments.Visible = true;
                pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                boolHome = false;
                txt_SureAllowance_amteliself.Focus();
                return;
            }
            // This can fail only when the tax reference or date was filled in without a company
            // name, because the outer condition guarantees that at least one of the three fields
            // has text.
            if (txt_SureAllowance_companyself.Text.Trim().Length <= 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Company name is required.");
                ValidateAll = true;
                PanelVisibleFalse();
                pnl_Link.Visible = false;
                pnl_SureAllowances.Visible = true;
                pnl_SureAllowances.Top = 18;
                pnl_SCIinvestments.Visible = true;
                pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                boolHome = false;
                txt_SureAllowance_companyself.Focus();
                return;
            }
            // This fails only when the subscribed amount is not above zero. A positive amount with
            // a blank tax reference would already have stopped in the first pass.
            if (txt_SureAllowance_taxnumberself.Text.Trim().Length <= 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Tax Reference Number is required.");
                ValidateAll = true;
                PanelVisibleFalse();
                pnl_Link.Visible = false;
                pnl_SureAllowances.Visible = true;
                pnl_SureAllowances.Top = 18;
                pnl_SCIinvestments.Visible = true;
                pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                boolHome = false;
                txt_SureAllowance_taxnumberself.Focus();
                return;
            }
            // As with the tax reference, a blank date with a positive amount was already caught in
            // the first pass, so this catches details entered against a non-positive amount.
            if (dt_SureAllowance_suredateself.Text.Trim().Length <= 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Statement of qualification date is required.");
                ValidateAll = true;
                PanelVisibleFalse();
                pnl_Link.Visible = false;
                pnl_SureAllowances.Visible = true;
                pnl_SureAllowances.Top = 18;
                pnl_SCIinvestments.Visible = true;
                pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                boolHome = false;
                dt_SureAllowance_suredateself.Focus();
                return;
            }
            if (dt_SureAllowance_suredateself.Text.Trim().Length > 0)
            {
                try
                {
                    // The same culture-based parse and TaxYear window as in the first pass. Parse
                    // errors go to the catch below.
                    DateTime d = Convert.ToDateTime(dt_SureAllowance_suredateself.Text.Trim());
                    if (d < Convert.ToDateTime("01/01/" + BriteRel.TaxYear.ToString()) || d > Convert.ToDateTime("31/12/" + (BriteRel.TaxYear + 2).ToString()))
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Date cannot be before 01/01/" + BriteRel.TaxYear.ToString() + ", cannot be after 31/12/" + (BriteRel.TaxYear + 2).ToString());
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_SureAllowances.Visible = true;
                        pnl_SureAllowances.Top = 18;
                        pnl_SCIinvestments.Visible = true;
                        pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                        pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                        pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                        boolHome = false;
                        dt_SureAllowance_suredateself.Focus();
                        return;
                    }
                }
                catch
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Invalid Date. Date must be entered as DD/MM/YYYY");
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_SureAllowances.Visible = true;
                    pnl_SureAllowances.Top = 18;
                    pnl_SCIinvestments.Visible = true;
                    pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                    pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                    pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                    boolHome = false;
                    dt_SureAllowance_suredateself.Focus();
                    return;
                }
            }
            // The negative-only deduction rule again, now reached when details exist but the
            // amount is not above zero.
            if (SetDoubleValue(txt_SureAllowance_amttotaldeductself.Text.Trim()) < 0d)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Deduction from Total Income is required.");
                ValidateAll = true;
                PanelVisibleFalse();
                pnl_Link.Visible = false;
                pnl_SureAllowances.Visible = true;
                pnl_SureAllowances.Top = 18;
                pnl_SCIinvestments.Visible = true;
                pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                boolHome = false;
                txt_SureAllowance_amttotaldeductself.Focus();
                return;
            }
            // The final client check of this pass. If it passes, validation moves on to the
            // spouse's detail fields.
            if (SetDoubleValue(txt_SureAllowance_amttobecarriedfwself.Text.Trim()) < 0d)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Amount to be carried forward is required.");
                ValidateAll = true;
                PanelVisibleFalse();
                pnl_Link.Visible = false;
                pnl_SureAllowances.Visible = true;
                pnl_SureAllowances.Top = 18;
                pnl_SCIinvestments.Visible = true;
                pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                boolHome = false;
                txt_SureAllowance_amttobecarriedfwself.Focus();
                return;
            }
        }

        // Spouse
        if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) != 0)
        {
            // The spouse's detail-driven checks run only inside the marital-status gate above, and
            // only when at least one spouse detail field has text.
            if (txt_SureAllowance_companyspouse.Text.Trim().Length > 0 ||
                txt_SureAllowance_taxnumberspouse.Text.Trim().Length > 0 ||
                dt_SureAllowance_suredatespouse.Text.Trim().Length > 0)
            {
                // As for the client, a zero spouse amount passes here. Only a negative one is
                // rejected.
                if (SetDoubleValue(txt_SureAllowance_amtelispouse.Text.Trim()) < 0d)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Amount subscribed is required.");
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_SureAllowances.Visible = true;
                    pnl_SureAllowances.Top = 18;
                    pnl_SCIinvestments.Visible = true;
                    pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                    pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                    pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                    boolHome = false;
                    txt_SureAllowance_amtelispouse.Focus();
                    return;
                }
                // This can fail only when the spouse's tax reference or date has text but the
                // company name is blank.
                if (txt_SureAllowance_companyspouse.Text.Trim().Length <= 0)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Company name is required.");
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_SureAllowances.Visible = true;
                    pnl_SureAllowances.Top = 18;
                    pnl_SCIinvestments.Visible = true;
                    pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                    pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                    pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                    boolHome = false;
                    txt_SureAllowance_companyspouse.Focus();
                    return;
                }
                // The spouse tax reference is required once a spouse company name is present.
                if (txt_SureAllowance_taxnumberspouse.Text.Trim().Length <= 0)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Tax Reference Number is required.");
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_SureAllowances.Visible = true;
                    pnl_SureAllowances.Top = 18;
                    pnl_SCIinvestments.Visible = true;
                    pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                    pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                    pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                    boolHome = false;
                    txt_SureAllowance_taxnumberspouse.Focus();
                    return;
                }
                // A blank spouse date is reported before any parsing is attempted.
                if (dt_SureAllowance_suredatespouse.Text.Trim().Length <= 0)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Statement of qualification date is required.");
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_SureAllowances.Visible = true;
                    pnl_SureAllowances.Top = 18;
                    pnl_SCIinvestments.Visible = true;
                    pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                    pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                    pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                    boolHome = false;
                    dt_SureAllowance_suredatespouse.Focus();
                    return;
                }
                if (dt_SureAllowance_suredatespouse.Text.Trim().Length > 0)
                {
                    try
                    {
                        // The spouse date is parsed again against the same TaxYear window. A parse
                        // failure falls to the catch with the DD/MM/YYYY hint.
                        DateTime d = Convert.ToDateTime(dt_SureAllowance_suredatespouse.Text.Trim());
                        if (d < Convert.ToDateTime("01/01/" + BriteRel.TaxYear.ToString()) || d > Convert.ToDateTime("31/12/" + (BriteRel.TaxYear + 2).ToString()))
                        {
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("Date cannot be before 01/01/" + BriteRel.TaxYear.ToString() + ", cannot be after 31/12/" + (BriteRel.TaxYear + 2).ToString());
                            ValidateAll = true;
                            PanelVisibleFalse();
                            pnl_Link.Visible = false;
                            pnl_SureAllowances.Visible = true;
                            pnl_SureAllowances.Top = 18;
                            pnl_SCIinvestments.Visible = true;
                            pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                            pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                            pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                            boolHome = false;
                            dt_SureAllowance_suredatespouse.Focus();
                            return;
                        }
                    }
                    catch
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Invalid Date. Date must be entered as DD/MM/YYYY.");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_SureAllowances.Visible = true;
                        pnl_SureAllowances.Top = 18;
                        pnl_SCIinvestments.Visible = true;
                        pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                        pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                        pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                        boolHome = false;
                        dt_SureAllowance_suredatespouse.Focus();
                        return;
                    }
                }
                // A negative spouse deduction fails, and focus moves to the spouse deduction box.
                if (SetDoubleValue(txt_SureAllowance_amttotaldeductspouse.Text.Trim()) < 0d)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Deduction from Total Income is required.");
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_SureAllowances.Visible = true;
                    pnl_SureAllowances.Top = 18;
                    pnl_SCIinvestments.Visible = true;
                    pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                    pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                    pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                    boolHome = false;
                    txt_SureAllowance_amttotaldeductspouse.Focus();
                    return;
                }
                // This is the last spouse requirement. If it passes, control falls through to the
                // deduction limits, which apply whatever details were entered.
                if (SetDoubleValue(txt_SureAllowance_amttobecarriedfwspouse.Text.Trim()) < 0d)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Amount to be carried forward is required.");
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_SureAllowances.Visible = true;
                    pnl_SureAllowances.Top = 18;
                    pnl_SCIinvestments.Visible = true;
                    pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                    pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                    pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                    boolHome = false;
                    txt_SureAllowance_amttobecarriedfwspouse.Focus();
                    return;
                }
            }
        }

        // Deduction cannot exceed the amount subscribed or the €100,000 cap
        if (SetDoubleValue(txt_SureAllowance_amttotaldeductself.Text.Trim()) > 100000d ||
            SetDoubleValue(txt_SureAllowance_amttotaldeductself.Text) > SetDoubleValue(txt_SureAllowance_amteliself.Text))
        {
            // Reached when the client's deduction parses above 100000 or above the subscribed
            // amount. With 80000 subscribed, a 90000 deduction fails on the second test; with
            // 150000 subscribed, a 120000 deduction fails on the first. Equal values pass, because
            // both comparisons are strict.
            RelateMessage.MsgInformation("Cannot exceed amount subscribed in (i), or €100,000");
            BriteRel.Validate = true;
            ValidateAll = true;
            PanelVisibleFalse();
            pnl_Link.Visible = false;
            pnl_SureAllowances.Visible = true;
            pnl_SureAllowances.Top = 18;
            pnl_SCIinvestments.Visible = true;
            pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
            pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
            pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
            boolHome = false;
            txt_SureAllowance_amttotaldeductself.Focus();
            return;
        }
        // The spouse deduction gets the same two limits. This check is not wrapped in the
        // marital-status test, so it applies whatever the status. Boxes that parse to equal values
        // pass.
        if (SetDoubleValue(txt_SureAllowance_amttotaldeductspouse.Text.Trim()) > 100000d ||
            SetDoubleValue(txt_SureAllowance_amttotaldeductspouse.Text) > SetDoubleValue(txt_SureAllowance_amtelispouse.Text))
        {
            RelateMessage.MsgInformation("Cannot exceed amount subscribed in (i), or €100,000");
            BriteRel.Validate = true;
            ValidateAll = true;
            PanelVisibleFalse();
            pnl_Link.Visible = false;
            pnl_SureAllowances.Visible = true;
            pnl_SureAllowances.Top = 18;
            pnl_SCIinvestments.Visible = true;
            pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
            pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
            pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
            boolHome = false;
            txt_SureAllowance_amttotaldeductspouse.Focus();
            return;
        }

        // Earlier-year amounts are capped at €100,000 each
        if (SetDoubleValue(txt_SureAllowance_amtoneyearbeforeself.Text.Trim()) > 100000d) { CapError(txt_SureAllowance_amtoneyearbeforeself); return; }
        // Each earlier-year box, client then spouse, from one year before through six years
        // before, is capped separately at 100000. CapError shows the shared message and focuses
        // the box, and the return stops the remaining checks.
        if (SetDoubleValue(txt_SureAllowance_amtoneyearbeforespouse.Text.Trim()) > 100000d) { CapError(txt_SureAllowance_amtoneyearbeforespouse); return; }
        if (SetDoubleValue(txt_SureAllowance_amttwoyearsbeforeself.Text.Trim()) > 100000d) { CapError(txt_SureAllowance_amttwoyearsbeforeself); return; }
        if (SetDoubleValue(txt_SureAllowance_amttwoyearsbeforespouse.Text.Trim()) > 100000d) { CapError(txt_SureAllowance_amttwoyearsbeforespouse); return; }
        if (SetDoubleValue(txt_SureAllowance_amtthreeyearsbeforeself.Text.Trim()) > 100000d) { CapError(txt_SureAllowance_amtthreeyearsbeforeself); return; }
        if (SetDoubleValue(txt_SureAllowance_amtthreeyearsbeforespouse.Text.Trim()) > 100000d) { CapError(txt_SureAllowance_amtthreeyearsbeforespouse); return; }
        if (SetDoubleValue(txt_SureAllowance_amtfouryearsbeforeself.Text.Trim()) > 100000d) { CapError(txt_SureAllowance_amtfouryearsbeforeself); return; }
        if (SetDoubleValue(txt_SureAllowance_amtfouryearsbeforespouse.Text.Trim()) > 100000d) { CapError(txt_SureAllowance_amtfouryearsbeforespouse); return; }
        // The cap is per box, not per total. Six boxes of 100000 each pass here, and their sum is
        // checked only through the consistency rule below.
        if (SetDoubleValue(txt_SureAllowance_amtfiveyearsbeforeself.Text.Trim()) > 100000d) { CapError(txt_SureAllowance_amtfiveyearsbeforeself); return; }
        if (SetDoubleValue(txt_SureAllowance_amtfiveyearsbeforespouse.Text.Trim()) > 100000d) { CapError(txt_SureAllowance_amtfiveyearsbeforespouse); return; }
        if (SetDoubleValue(txt_SureAllowance_amtsixyearsbeforeself.Text.Trim()) > 100000d) { CapError(txt_SureAllowance_amtsixyearsbeforeself); return; }
        if (SetDoubleValue(txt_SureAllowance_amtsixyearsbeforespouse.Text.Trim()) > 100000d) { CapError(txt_SureAllowance_amtsixyearsbeforespouse); return; }

        // Consistency: vii = i - (v + vi)
        double selfCarryover = SetDoubleValue(txt_SureAllowance_amtoneyearbeforeself.Text) +
                               SetDoubleValue(txt_SureAllowance_amttwoyearsbeforeself.Text) +
                               SetDoubleValue(txt_SureAllowance_amtthreeyearsbeforeself.Text) +
                               SetDoubleValue(txt_SureAllowance_amtfouryearsbeforeself.Text) +
                               SetDoubleValue(txt_SureAllowance_amtfiveyearsbeforeself.Text) +
                               SetDoubleValue(txt_SureAllowance_amtsixyearsbeforeself.Text);
        // The spouse sum mirrors the client's six earlier-year boxes. It is computed on every call
        // but compared only when the marital status is non-zero.
        double spouseCarryover = SetDoubleValue(txt_SureAllowance_amtoneyearbeforespouse.Text) +
                                 SetDoubleValue(txt_SureAllowance_amttwoyearsbeforespouse.Text) +
                                 SetDoubleValue(txt_SureAllowance_amtthreeyearsbeforespouse.Text) +
                                 SetDoubleValue(txt_SureAllowance_amtfouryearsbeforespouse.Text) +
                                 SetDoubleValue(txt_SureAllowance_amtfiveyearsbeforespouse.Text) +
                                 SetDoubleValue(txt_SureAllowance_amtsixyearsbeforespouse.Text);

        // The client's carried-forward amount must equal the subscribed amount minus the sum of
        // the six earlier-year amounts and the deduction. Example: 10000 subscribed, 1000 one year
        // before, 1000 two years before and a 5000 deduction require 10000 - (2000 + 5000) = 3000
        // carried forward, and entering 2500 fails. The comparison is an exact double inequality
        // on the parsed values.
        if (SetDoubleValue(txt_SureAllowance_amttobecarriedfwself.Text) !=
            SetDoubleValue(txt_SureAllowance_amteliself.Text) -
            (selfCarryover + SetDoubleValue(txt_SureAllowance_amttotaldeductself.Text)))
        {
            // This is reached only after every cap check has passed, so each value being compared
            // is already within its own limit.
            BriteRel.Validate = true;
            RelateMessage.MsgInformation("The amount entered in (vii) must equal to (i) - [(v) + (vi)].");
            ValidateAll = true;
            PanelVisibleFalse();
            pnl_Link.Visible = false;
            pnl_SureAllowances.Visible = true;
            pnl_SureAllowances.Top = 18;
            pnl_SCIinvestments.Visible = true;
            pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
            pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
            pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
            txt_SureAllowance_amttobecarriedfwself.Focus();
            boolHome = false;
            return;
        }

        // MaritalStatus is evaluated first, and short-circuiting skips the spouse arithmetic when
        // it returns zero. Otherwise the same formula is applied to the spouse boxes, and a
        // mismatch focuses the spouse carried-forward box.
        if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) != 0 &&
            SetDoubleValue(txt_SureAllowance_amttobecarriedfwspouse.Text) !=
            SetDoubleValue(txt_SureAllowance_amtelispouse.Text) -
            (spouseCarryover + SetDoubleValue(txt_SureAllowance_amttotaldeductspouse.Text)))
        {
            BriteRel.Validate = true;
            RelateMessage.MsgInformation("The amount entered in (vii) must equal to (i) - [(v) + (vi)].");
            ValidateAll = true;
            PanelVisibleFalse();
            pnl_Link.Visible = false;
            pnl_SureAllowances.Visible = true;
            pnl_SureAllowances.Top = 18;
            pnl_SCIinvestments.Visible = true;
            pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
            pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
            pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
            txt_SureAllowance_amttobecarriedfwspouse.Focus();
            boolHome = false;
            return;
        }
    }

    /// <summary>
    /// The shared failure path for the earlier-year caps. It sets the same flags and panel layout
    /// as the inline failure blocks, then focuses the control it is given. It does not stop the
    /// caller, so each call site follows it with its own return.
    /// </summary>
    private void CapError(Control control)
    {
        // The message is fixed, so the user learns which box exceeded the cap only from where
        // focus lands at the end.
        RelateMessage.MsgInformation("Value cannot be higher than €100,000");
        BriteRel.Validate = true;
        ValidateAll = true;
        PanelVisibleFalse();
        pnl_Link.Visible = false;
        pnl_SureAllowances.Visible = true;
        pnl_SureAllowances.Top = 18;
        pnl_SCIinvestments.Visible = true;
        // The same stacking as in the inline blocks: the investment panel sits 2 pixels below the
        // allowance panel, which is pinned at Top 18.
        pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
        // The body size is taken from the investment panel's new position, so it must come after
        // the Top assignment above.
        pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
        pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
        boolHome = false;
        // Focus goes to the control passed in, which is the earlier-year box whose value parsed
        // above 100000.
        control.Focus();
    }
}
