/*
 * Checks the share-subscription entries for the taxpayer and then, when
 * RelateFunctions.MaritalStatus gives a non-zero result, for the spouse, stopping at the first
 * rule that fails. Each chain requires an amount subscribed, a company name, a tax reference and a
 * qualification date. The date must parse and lie between 1 January of BriteRel.TaxYear and 31
 * December two years later. The amounts must then pass sign, balance and 250,000 cap rules. A
 * failure sets BriteRel.Validate and the form's ValidateAll, passes one message to
 * RelateMessage.MsgInformation, brings the two SCI panels forward with a fixed layout, clears
 * boolHome and moves focus to the field at fault.
 */
namespace Personal_TAX
{
    using PT_WinDataLayer;
    using System;
    using System.Windows.Forms;

    public partial class frmPersonalTaxCredits2024
    {
        // Methods
        public void ValidateSCI_Min7years()
        {
            // count is assigned from the Tag of linkLabelSureAllow through SetValue before the
            // flag test. It is therefore refreshed on every call, including calls that go on to
            // check nothing at all.
            this.count = SetValue(this.linkLabelSureAllow.Tag);
            // Validate and ValidateAll start false here. Each failing check below sets both to
            // true, so a call that finds nothing leaves both false.
            BriteRel.Validate = false;
            // ValidateAll is a field of this form, while Validate is reached through BriteRel
            // rather than through the form. Code outside the form can read either one. Every
            // failure branch sets both, so a caller gets the same outcome from whichever it reads.
            this.ValidateAll = false;
            // Nothing is checked unless this flag is set. With the flag clear, the call only sets
            // count and clears the two flags.
            if (this.boolSharesIssuedInvestmentsShares)
            {
                // The taxpayer checks run only when some taxpayer field has content: an amount
                // above zero, or a non-empty company name or tax reference. The qualification date
                // and the deduction are not part of this test, so either one on its own does not
                // make the other fields required.
                if ((((SetDoubleValue(this.txt_SCI_Sh_amtSharesself.Text.Trim()) > 0.0) || (this.txt_SCI_Sh_companynameself.Text.Trim().Length > 0)) || ((this.txt_SCI_Sh_taxnumberself.Text.Trim().Length > 0) || (SetDoubleValue(this.txt_SCI_Sh_amtinvestunder502aself.Text.Trim()) > 0.0))) || (SetDoubleValue(this.txt_SCI_Sh_amttobecarriedfwdself.Text.Trim()) > 0.0))
                {
                    // The checks run in a fixed order and stop at the first failure. One call
                    // reports one message and focuses one field, so reordering them changes which
                    // error the user meets first.
                    if (SetDoubleValue(this.txt_SCI_Sh_amtSharesself.Text.Trim()) <= 0.0)
                    {
                        // Every failure repeats the same layout. It hides the panels and pins the
                        // investments panel at Top 18 (0x12). It puts the shares panel 2 pixels
                        // below it and sizes the body to the shares panel's right and bottom
                        // edges. For example, an investments Height of 100 gives a shares Top of
                        // 18 + 100 + 2 = 120, and a shares panel 300 high then makes the body 420
                        // high.
                        BriteRel.Validate = true;
                        // The message call sits between the two flag assignments. If
                        // MsgInformation throws, BriteRel.Validate is already true while
                        // ValidateAll is still false.
                        RelateMessage.MsgInformation("Amount subscribed is required.");
                        this.ValidateAll = true;
                        // PanelVisibleFalse runs before the Visible settings that follow, so those
                        // settings are the last ones applied to the two SCI panels.
                        this.PanelVisibleFalse();
                        // pnl_Link is hidden by its own assignment after PanelVisibleFalse. It is
                        // therefore off after a failure whatever PanelVisibleFalse does with it.
                        this.pnl_Link.Visible = false;
                        // The shares panel's Top below is computed from this value, so this
                        // assignment has to come first. Placed later, the shares panel would be
                        // positioned against the investments panel's previous Top.
                        this.pnl_SCIinvestments.Top = 0x12;
                        this.pnl_SCIinvestments.Visible = true;
                        this.pnl_SCIinvestmentsShares.Visible = true;
                        // The investments panel's Height is read as it stands; this method never
                        // changes it. The gap between the two panels is fixed at 2 pixels, but
                        // where the shares panel lands depends on whatever height the investments
                        // panel already has.
                        this.pnl_SCIinvestmentsShares.Top = this.pnl_SCIinvestments.Top + this.pnl_SCIinvestments.Height+2;
                        // Width is taken from the shares panel's right edge, Left plus Width. For
                        // example, Left 10 and Width 600 give a body 610 wide. Both body
                        // assignments come after the shares Top is set, so Height uses the new
                        // position.
                        this.pnl_Body.Width = this.pnl_SCIinvestmentsShares.Width + this.pnl_SCIinvestmentsShares.Left;
                        this.pnl_Body.Height = this.pnl_SCIinvestmentsShares.Height + this.pnl_SCIinvestmentsShares.Top;
                        // boolHome is cleared only on failure. A call that passes every check
                        // leaves boolHome, the panels and the focus exactly as they were.
                        this.boolHome = false;
                        // Focus comes after the panels are made visible, because a Windows Forms
                        // control that is not visible cannot take focus.
                        this.txt_SCI_Sh_amtSharesself.Focus();
                        // Returning here leaves every later taxpayer field unchecked. A user with
                        // several problems is told about one per call, in the fixed order, and
                        // meets the next one only after correcting this one.
                        return;
                    }
                    else if (this.txt_SCI_Sh_companynameself.Text.Trim().Length <= 0)
                    {
                        // Because the text is trimmed before its length is tested, a name made
                        // only of spaces counts as empty. For example, "   " trims to length 0 and
                        // fails this check.
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Name of Company is required.");
                        this.ValidateAll = true;
                        this.PanelVisibleFalse();
                        this.pnl_Link.Visible = false;
                        this.pnl_SCIinvestments.Top = 0x12;
                        this.pnl_SCIinvestments.Visible = true;
                        this.pnl_SCIinvestmentsShares.Visible = true;
                        this.pnl_SCIinvestmentsShares.Top = this.pnl_SCIinvestments.Top + this.pnl_SCIinvestments.Height+2;
                        this.pnl_Body.Width = this.pnl_SCIinvestmentsShares.Width + this.pnl_SCIinvestmentsShares.Left;
                        this.pnl_Body.Height = this.pnl_SCIinvestmentsShares.Height + this.pnl_SCIinvestmentsShares.Top;
                        this.boolHome = false;
                        // Focus goes to the company name box, the field this branch tested, so the
                        // user lands on the entry that caused the message.
                        this.txt_SCI_Sh_companynameself.Focus();
                        return;
                    }
                    else if (this.txt_SCI_Sh_taxnumberself.Text.Trim().Length <= 0)
                    {
                        // Only presence is tested for the tax reference. Any non-blank text
                        // passes, whatever its length or characters.
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Tax Reference Number is required.");
                        this.ValidateAll = true;
                        this.PanelVisibleFalse();
                        this.pnl_Link.Visible = false;
                        this.pnl_SCIinvestments.Top = 0x12;
                        this.pnl_SCIinvestments.Visible = true;
                        this.pnl_SCIinvestmentsShares.Visible = true;
                        this.pnl_SCIinvestmentsShares.Top = this.pnl_SCIinvestments.Top + this.pnl_SCIinvestments.Height+2;
                        this.pnl_Body.Width = this.pnl_SCIinvestmentsShares.Width + this.pnl_SCIinvestmentsShares.Left;
                        this.pnl_Body.Height = this.pnl_SCIinvestmentsShares.Height + this.pnl_SCIinvestmentsShares.Top;
                        this.boolHome = false;
                        this.txt_SCI_Sh_taxnumberself.Focus();
                        return;
                    }
                    else if (this.dt_SCI_Sh_dateofqualificationself.Text.Trim().Length <= 0)
                    {
                        // This branch tests only whether the date control's text is blank. Text
                        // that is present but not a valid date passes here and is handled by the
                        // parse further down.
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Statement of qualification date is required.");
                        this.ValidateAll = true;
                        this.PanelVisibleFalse();
                        this.pnl_Link.Visible = false;
                        this.pnl_SCIinvestments.Top = 0x12;
                        this.pnl_SCIinvestments.Visible = true;
                        this.pnl_SCIinvestmentsShares.Visible = true;
                        this.pnl_SCIinvestmentsShares.Top = this.pnl_SCIinvestments.Top + this.pnl_SCIinvestments.Height + 2;
                        this.pnl_Body.Width = this.pnl_SCIinvestmentsShares.Width + this.pnl_SCIinvestmentsShares.Left;
                        this.pnl_Body.Height = this.pnl_SCIinvestmentsShares.Height + this.pnl_SCIinvestmentsShares.Top;
                        this.boolHome = false;
                        this.dt_SCI_Sh_dateofqualificationself.Focus();
                        return;
                    }
                    else
                    {
                        // time is declared outside the try, but it is assigned and read only
                        // inside it.
                        DateTime time;
                        if (this.dt_SCI_Sh_dateofqualificationself.Text.Trim().Length > 0)
                        {
                            try
                            {
                                // Convert.ToDateTime(string) parses with the current culture, and
                                // the bounds below are written day first. The entered text and the
                                // bounds are therefore only read as intended under a culture that
                                // puts the day before the month. Text that cannot be parsed throws
                                // and lands in the catch below.
                                time = Convert.ToDateTime(this.dt_SCI_Sh_dateofqualificationself.Text.Trim());
                                // The allowed window runs from 1 January of the tax year to 31
                                // December two years later, and date-only values at either end
                                // pass. For example, TaxYear 2024 accepts 01/01/2024 through
                                // 31/12/2026, and rejects 31/12/2023 and 01/01/2027.
                                if ((time < Convert.ToDateTime("01/01/" + BriteRel.TaxYear.ToString())) || (time > Convert.ToDateTime("31/12/" + (BriteRel.TaxYear + 2).ToString())))
                                {
                                    BriteRel.Validate = true;
                                    // The message is built from the same TaxYear expressions as
                                    // the bounds, so it always states the window actually applied.
                                    // For TaxYear 2024 it reads "Date cannot be before 01/01/2024,
                                    // cannot be after 31/12/2026".
                                    RelateMessage.MsgInformation("Date cannot be before 01/01/" + BriteRel.TaxYear.ToString() + ", cannot be after 31/12/" + (BriteRel.TaxYear + 2).ToString());
                                    this.ValidateAll = true;
                                    this.PanelVisibleFalse();
                                    this.pnl_Link.Visible = false;
                                    this.pnl_SCIinvestments.Top = 0x12;
                                    this.pnl_SCIinvestments.Visible = true;
                                    this.pnl_SCIinvestmentsShares.Visible = true;
                                    this.pnl_SCIinvestmentsShares.Top = this.pnl_SCIinvestments.Top + this.pnl_SCIinvestments.Height +2;
                                    this.pnl_Body.Width = this.pnl_SCIinvestmentsShares.Width + this.pnl_SCIinvestmentsShares.Left;
                                    this.pnl_Body.Height = this.pnl_SCIinvestmentsShares.Height + this.pnl_SCIinvestmentsShares.Top;
                                    this.boolHome = false;
                                    this.dt_SCI_Sh_dateofqualificationself.Focus();
                                    // This return leaves from inside the try. It is not an
                                    // exception, so the catch below does not run, and the amount
                                    // checks are skipped.
                                    return;
                                }
                            }
                            catch
                            {
                                // This catch has no filter, so any exception raised inside the try
                                // shows this date-format message. That includes building the
                                // bounds from TaxYear, not only parsing the entry.
                                BriteRel.Validate = true;
                                // Every exception from the parse or from building the bounds ends
                                // here with the same message, so the user cannot tell a badly
                                // typed date from any other failure inside the try.
                                RelateMessage.MsgInformation("Invalid Date. Date must be entered as DD/MM/YYYY.");
                                this.ValidateAll = true;
                                this.PanelVisibleFalse();
                                this.pnl_Link.Visible = false;
                                this.pnl_SCIinvestments.Top = 0x12;
                                this.pnl_SCIinvestments.Visible = true;
                                this.pnl_SCIinvestmentsShares.Visible = true;
                                this.pnl_SCIinvestmentsShares.Top = this.pnl_SCIinvestments.Top + this.pnl_SCIinvestments.Height+2;
                                this.pnl_Body.Width = this.pnl_SCIinvestmentsShares.Width + this.pnl_SCIinvestmentsShares.Left;
                                this.pnl_Body.Height = this.pnl_SCIinvestmentsShares.Height + this.pnl_SCIinvestmentsShares.Top;
                                this.boolHome = false;
                                this.dt_SCI_Sh_dateofqualificationself.Focus();
                                // The return in the catch keeps a bad date from reaching the
                                // amount checks. Those checks therefore only ever run with a date
                                // that parsed and fell inside the window.
                                return;
                            }
                        }
                        // This is reached only after the date has parsed and fallen inside the
                        // allowed window.
                        if (SetDoubleValue(this.txt_SCI_Sh_amtinvestunder502aself.Text.Trim()) <= 0.0)
                        {
                            // The investment must be strictly positive: both 0 and -5 fail, while
                            // 0.01 passes. This is stricter than the carried-forward check that
                            // follows.
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("Amount of investment is required.");
                            this.ValidateAll = true;
                            this.PanelVisibleFalse();
                            this.pnl_Link.Visible = false;
                            this.pnl_SCIinvestments.Top = 0x12;
                            this.pnl_SCIinvestments.Visible = true;
                            this.pnl_SCIinvestmentsShares.Visible = true;
                            this.pnl_SCIinvestmentsShares.Top = this.pnl_SCIinvestments.Top + this.pnl_SCIinvestments.Height + 2;
                            this.pnl_Body.Width = this.pnl_SCIinvestmentsShares.Width + this.pnl_SCIinvestmentsShares.Left;
                            this.pnl_Body.Height = this.pnl_SCIinvestmentsShares.Height + this.pnl_SCIinvestmentsShares.Top;
                            this.boolHome = false;
                            this.txt_SCI_Sh_amtinvestunder502aself.Focus();
                            return;
                        }
                        else if (SetDoubleValue(this.txt_SCI_Sh_amttobecarriedfwdself.Text.Trim()) < 0.0)
                        {
                            // Only a value below zero fails here, so a carry-forward of exactly 0
                            // passes. A zero carry-forward can still fail the balance check that
                            // follows.
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("Amount to be carried forward is required.");
                            this.ValidateAll = true;
                            this.PanelVisibleFalse();
                            this.pnl_Link.Visible = false;
                            this.pnl_SCIinvestments.Top = 0x12;
                            this.pnl_SCIinvestments.Visible = true;
                            this.pnl_SCIinvestmentsShares.Visible = true;
                            this.pnl_SCIinvestmentsShares.Top = this.pnl_SCIinvestments.Top + this.pnl_SCIinvestments.Height + 2;
                            this.pnl_Body.Width = this.pnl_SCIinvestmentsShares.Width + this.pnl_SCIinvestmentsShares.Left;
                            this.pnl_Body.Height = this.pnl_SCIinvestmentsShares.Height + this.pnl_SCIinvestmentsShares.Top;
                            this.boolHome = false;
                            this.txt_SCI_Sh_amttobecarriedfwdself.Focus();
                            return;
                        }
                        else if (SetDoubleValue(this.txt_SCI_Sh_amttobecarriedfwdself.Text.Trim()) != (SetDoubleValue(this.txt_SCI_Sh_amtinvestunder502aself.Text.Trim()) - SetDoubleValue(this.txt_SCI_Sh_amtdeductionunder502aself.Text.Trim())))
                        {
                            // The carried-forward amount (viii) has to equal the investment (v)
                            // minus the deduction (vi) exactly. For example, 10,000 invested with
                            // 6,000 deducted needs 4,000 carried forward; 4,000.01 fails.
                            BriteRel.Validate = true;
                            // The deduction field is never checked on its own in the taxpayer
                            // chain. It affects the outcome only through this subtraction.
                            RelateMessage.MsgInformation("The amount of (viii) must be equal the value of (v) - (vi).");
                            this.ValidateAll = true;
                            this.PanelVisibleFalse();
                            this.pnl_Link.Visible = false;
                            this.pnl_SCIinvestments.Top = 0x12;
                            this.pnl_SCIinvestments.Visible = true;
                            this.pnl_SCIinvestmentsShares.Visible = true;
                            this.pnl_SCIinvestmentsShares.Top = this.pnl_SCIinvestments.Top + this.pnl_SCIinvestments.Height + 2;
                            this.pnl_Body.Width = this.pnl_SCIinvestmentsShares.Width + this.pnl_SCIinvestmentsShares.Left;
                            this.pnl_Body.Height = this.pnl_SCIinvestmentsShares.Height + this.pnl_SCIinvestmentsShares.Top;
                            this.boolHome = false;
                            // Focus goes to the carried-forward field (viii), not to (v) or (vi),
                            // so the user is taken to the value that has to be made to match.
                            this.txt_SCI_Sh_amttobecarriedfwdself.Focus();
                            return;
                        }
                        else if (SetDoubleValue(this.txt_SCI_Sh_amtinvestunder502aself.Text.Trim()) > 250000.0)
                        {
                            // The cap is tested on the investment amount and only after the
                            // carried-forward check. An over-cap amount with a mismatched
                            // carry-forward therefore reports the mismatch first. Exactly 250,000
                            // passes, and anything above it fails.
                            BriteRel.Validate = true;
                            // TaxYear is inserted into the text, so for TaxYear 2024 the message
                            // ends "investments made in 2024 is €250,000."
                            RelateMessage.MsgInformation("The maximum of relief an individual may claim in respect of SCI in respect of investments made in " + BriteRel.TaxYear.ToString() + " is €250,000.");
                            this.ValidateAll = true;
                            this.PanelVisibleFalse();
                            this.pnl_Link.Visible = false;
                            this.pnl_SCIinvestments.Top = 0x12;
                            this.pnl_SCIinvestments.Visible = true;
                            this.pnl_SCIinvestmentsShares.Visible = true;
                            this.pnl_SCIinvestmentsShares.Top = this.pnl_SCIinvestments.Top + this.pnl_SCIinvestments.Height + 2;
                            this.pnl_Body.Width = this.pnl_SCIinvestmentsShares.Width + this.pnl_SCIinvestmentsShares.Left;
                            this.pnl_Body.Height = this.pnl_SCIinvestmentsShares.Height + this.pnl_SCIinvestmentsShares.Top;
                            this.boolHome = false;
                            this.txt_SCI_Sh_amtinvestunder502aself.Focus();
                            // A taxpayer section that passes every check reaches none of these
                            // returns. It falls through to the spouse test below with both flags
                            // still false.
                            return;
                        }
                    }
                }

                // The spouse checks are reached only when the taxpayer section passed or was
                // skipped, since every taxpayer failure returns above. They also need
                // MaritalStatus to give a non-zero result.
                if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) != 0)
                {
                    // This test also counts a non-empty qualification date, so a spouse date on
                    // its own is enough to make the spouse checks run.
                    if (((SetDoubleValue(this.txt_SCI_Sh_amtSharesspouse.Text.Trim()) > 0.0) || (this.txt_SCI_Sh_companynamespouse.Text.Trim().Length > 0)) || (((this.txt_SCI_Sh_taxnumberspouse.Text.Trim().Length > 0) || (this.dt_SCI_Sh_dateofqualificationspouse.Text.Trim().Length > 0)) || ((SetDoubleValue(this.txt_SCI_Sh_amtinvestunder502aspouse.Text.Trim()) > 0.0) || (SetDoubleValue(this.txt_SCI_Sh_amttobecarriedfwdspouse.Text.Trim()) > 0.0))))
                    {
                        // The spouse chain follows the taxpayer chain field for field as far as
                        // the date: amount subscribed, company name, tax reference, then
                        // qualification date. Each check reads the spouse's own controls.
                        if (SetDoubleValue(this.txt_SCI_Sh_amtSharesspouse.Text.Trim()) <= 0.0)
                        {
                            // The spouse chain is the last statement in the method, so these
                            // branches end the call by reaching the end of the method. The spouse
                            // date branches further down end it with return.
                            BriteRel.Validate = true;
                            // The spouse messages use the same wording as the taxpayer's, so the
                            // message alone does not say which section failed. Only the focused
                            // field shows that.
                            RelateMessage.MsgInformation("Amount subscribed is required.");
                            this.ValidateAll = true;
                            this.PanelVisibleFalse();
                            this.pnl_Link.Visible = false;
                            this.pnl_SCIinvestments.Top = 0x12;
                            this.pnl_SCIinvestments.Visible = true;
                            this.pnl_SCIinvestmentsShares.Visible = true;
                            this.pnl_SCIinvestmentsShares.Top = this.pnl_SCIinvestments.Top + this.pnl_SCIinvestments.Height + 2;
                            this.pnl_Body.Width = this.pnl_SCIinvestmentsShares.Width + this.pnl_SCIinvestmentsShares.Left;
                            this.pnl_Body.Height = this.pnl_SCIinvestmentsShares.Height + this.pnl_SCIinvestmentsShares.Top;
                            this.boolHome = false;
                            // Focus moves to the spouse's amount subscribed, and no statement
                            // after this chain runs, so the call ends with both flags true.
                            this.txt_SCI_Sh_amtSharesspouse.Focus();
                        }
                        else if (this.txt_SCI_Sh_companynamespouse.Text.Trim().Length <= 0)
                        {
                            // As for the taxpayer, the name is trimmed first, so a spouse company
                            // name of only spaces fails.
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("Name of Company is required.");
                            this.ValidateAll = true;
                            this.PanelVisibleFalse();
                            this.pnl_Link.Visible = false;
                            this.pnl_SCIinvestments.Top = 0x12;
                            this.pnl_SCIinvestments.Visible = true;
                            this.pnl_SCIinvestmentsShares.Visible = true;
                            this.pnl_SCIinvestmentsShares.Top = this.pnl_SCIinvestments.Top + this.pnl_SCIinvestments.Height + 2;
                            this.pnl_Body.Width = this.pnl_SCIinvestmentsShares.Width + this.pnl_SCIinvestmentsShares.Left;
                            this.pnl_Body.Height = this.pnl_SCIinvestmentsShares.Height + this.pnl_SCIinvestmentsShares.Top;
                            this.boolHome = false;
                            this.txt_SCI_Sh_companynamespouse.Focus();
                        }
                        else if (this.txt_SCI_Sh_taxnumberspouse.Text.Trim().Length <= 0)
                        {
                            // Any non-blank spouse tax reference passes; no format is checked.
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("Tax Reference Number is required.");
                            this.ValidateAll = true;
                            this.PanelVisibleFalse();
                            this.pnl_Link.Visible = false;
                            this.pnl_SCIinvestments.Top = 0x12;
                            this.pnl_SCIinvestments.Visible = true;
                            this.pnl_SCIinvestmentsShares.Visible = true;
                            this.pnl_SCIinvestmentsShares.Top = this.pnl_SCIinvestments.Top + this.pnl_SCIinvestments.Height + 2;
                            this.pnl_Body.Width = this.pnl_SCIinvestmentsShares.Width + this.pnl_SCIinvestmentsShares.Left;
                            this.pnl_Body.Height = this.pnl_SCIinvestmentsShares.Height + this.pnl_SCIinvestmentsShares.Top;
                            this.boolHome = false;
                            this.txt_SCI_Sh_taxnumberspouse.Focus();
                        }
                        else if (this.dt_SCI_Sh_dateofqualificationspouse.Text.Trim().Length <= 0)
                        {
                            // A blank spouse date fails here before any parse is attempted. Text
                            // that is present but not a date passes on to the try below.
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("Statement of qualification date is required.");
                            this.ValidateAll = true;
                            this.PanelVisibleFalse();
                            this.pnl_Link.Visible = false;
                            this.pnl_SCIinvestments.Top = 0x12;
                            this.pnl_SCIinvestments.Visible = true;
                            this.pnl_SCIinvestmentsShares.Visible = true;
                            this.pnl_SCIinvestmentsShares.Top = this.pnl_SCIinvestments.Top + this.pnl_SCIinvestments.Height + 2;
                            this.pnl_Body.Width = this.pnl_SCIinvestmentsShares.Width + this.pnl_SCIinvestmentsShares.Left;
                            this.pnl_Body.Height = this.pnl_SCIinvestmentsShares.Height + this.pnl_SCIinvestmentsShares.Top;
                            this.boolHome = false;
                            this.dt_SCI_Sh_dateofqualificationspouse.Focus();
                        }
                        else
                        {
                            // time2 is declared outside the try, but it is assigned and read only
                            // inside it.
                            DateTime time2;
                            if (this.dt_SCI_Sh_dateofqualificationspouse.Text.Trim().Length > 0)
                            {
                                try
                                {
                                    // The same culture rules apply as for the taxpayer's date.
                                    // Text that does not parse under the current culture throws
                                    // and goes to the catch.
                                    time2 = Convert.ToDateTime(this.dt_SCI_Sh_dateofqualificationspouse.Text.Trim());
                                    // This is the same window as for the taxpayer: 1 January of
                                    // the tax year to 31 December of the tax year plus two.
                                    if ((time2 < Convert.ToDateTime("01/01/" + BriteRel.TaxYear.ToString())) || (time2 > Convert.ToDateTime("31/12/" + (BriteRel.TaxYear + 2).ToString())))
                                    {
                                        // The upper bound is midnight at the start of 31 December.
                                        // An entry that parses with a time of day on that date,
                                        // such as 31/12/2026 09:00 for TaxYear 2024, is later than
                                        // the bound and fails.
                                        BriteRel.Validate = true;
                                        RelateMessage.MsgInformation("Date cannot be before 01/01/" + BriteRel.TaxYear.ToString() + ", cannot be after 31/12/" + (BriteRel.TaxYear + 2).ToString());
                                        this.ValidateAll = true;
                                        this.PanelVisibleFalse();
                                        this.pnl_Link.Visible = false;
                                        this.pnl_SCIinvestments.Top = 0x12;
                                        this.pnl_SCIinvestments.Visible = true;
                                        this.pnl_SCIinvestmentsShares.Visible = true;
                                        this.pnl_SCIinvestmentsShares.Top = this.pnl_SCIinvestments.Top + this.pnl_SCIinvestments.Height + 2;
                                        this.pnl_Body.Width = this.pnl_SCIinvestmentsShares.Width + this.pnl_SCIinvestmentsShares.Left;
                                        this.pnl_Body.Height = this.pnl_SCIinvestmentsShares.Height + this.pnl_SCIinvestmentsShares.Top;
                                        this.boolHome = false;
                                        this.dt_SCI_Sh_dateofqualificationspouse.Focus();
                                        // The return leaves before the spouse amount checks, so
                                        // those checks run only after the spouse date has passed.
                                        return;
                                    }
                                }
                                catch
                                {
                                    // As for the taxpayer, any exception inside the try shows this
                                    // message, not only a failed parse of the entry.
                                    BriteRel.Validate = true;
                                    RelateMessage.MsgInformation("Invalid Date. Date must be entered as DD/MM/YYYY");
                                    this.ValidateAll = true;
                                    this.PanelVisibleFalse();
                                    this.pnl_Link.Visible = false;
                                    this.pnl_SCIinvestments.Top = 0x12;
                                    this.pnl_SCIinvestments.Visible = true;
                                    this.pnl_SCIinvestmentsShares.Visible = true;
                                    this.pnl_SCIinvestmentsShares.Top = this.pnl_SCIinvestments.Top + this.pnl_SCIinvestments.Height + 2;
                                    this.pnl_Body.Width = this.pnl_SCIinvestmentsShares.Width + this.pnl_SCIinvestmentsShares.Left;
                                    this.pnl_Body.Height = this.pnl_SCIinvestmentsShares.Height + this.pnl_SCIinvestmentsShares.Top;
                                    this.boolHome = false;
                                    this.dt_SCI_Sh_dateofqualificationspouse.Focus();
                                    // The return in the catch keeps the spouse amount checks from
                                    // running after a date that could not be parsed or bounded.
                                    return;
                                }
                            }
                            // This spouse check reads txt_SCI_Sh_amtinvestedprevspouse, which the
                            // taxpayer chain does not use, and fails only below zero. So 0 passes
                            // here, while the taxpayer's investment has to be above zero.
                            if (SetDoubleValue(this.txt_SCI_Sh_amtinvestedprevspouse.Text.Trim()) < 0.0)
                            {
                                BriteRel.Validate = true;
                                RelateMessage.MsgInformation("Amount of investment is required.");
                                this.ValidateAll = true;
                                this.PanelVisibleFalse();
                                this.pnl_Link.Visible = false;
                                this.pnl_SCIinvestments.Top = 0x12;
                                this.pnl_SCIinvestments.Visible = true;
                                this.pnl_SCIinvestmentsShares.Visible = true;
                                this.pnl_SCIinvestmentsShares.Top = this.pnl_SCIinvestments.Top + this.pnl_SCIinvestments.Height+2;
                                this.pnl_Body.Width = this.pnl_SCIinvestmentsShares.Width + this.pnl_SCIinvestmentsShares.Left;
                                this.pnl_Body.Height = this.pnl_SCIinvestmentsShares.Height + this.pnl_SCIinvestmentsShares.Top;
                                this.boolHome = false;
                                // Focus goes to txt_SCI_Sh_amtinvestedprevspouse, the field this
                                // branch tested.
                                this.txt_SCI_Sh_amtinvestedprevspouse.Focus();
                            }
                            else if (SetDoubleValue(this.txt_SCI_Sh_amttobecarriedfwdspouse.Text.Trim()) < 0.0)
                            {
                                // As for the taxpayer, only a negative spouse carry-forward fails,
                                // so 0 passes this check.
                                BriteRel.Validate = true;
                                RelateMessage.MsgInformation("Amount to be carried forward is required.");
                                this.ValidateAll = true;
                                this.PanelVisibleFalse();
                                this.pnl_Link.Visible = false;
                                this.pnl_SCIinvestments.Top = 0x12;
                                this.pnl_SCIinvestments.Visible = true;
                                this.pnl_SCIinvestmentsShares.Visible = true;
                                this.pnl_SCIinvestmentsShares.Top = this.pnl_SCIinvestments.Top + this.pnl_SCIinvestments.Height+2;
                                this.pnl_Body.Width = this.pnl_SCIinvestmentsShares.Width + this.pnl_SCIinvestmentsShares.Left;
                                this.pnl_Body.Height = this.pnl_SCIinvestmentsShares.Height + this.pnl_SCIinvestmentsShares.Top;
                                this.boolHome = false;
                                this.txt_SCI_Sh_amttobecarriedfwdspouse.Focus();
                            }
                            else if (SetDoubleValue(this.txt_SCI_Sh_amttobecarriedfwdspouse.Text.Trim()) != (SetDoubleValue(this.txt_SCI_Sh_amtinvestunder502aspouse.Text.Trim()) - SetDoubleValue(this.txt_SCI_Sh_amtdeductionunder502aspouse.Text.Trim())))
                            {
                                // This is the same rule as for the taxpayer, applied to the spouse
                                // fields: (viii) must equal (v) minus (vi) exactly.
                                BriteRel.Validate = true;
                                // The balance reads the spouse's under502a investment and
                                // deduction fields, not the field tested by the spouse investment
                                // check above. For example, 20,000 invested with 15,000 deducted
                                // needs exactly 5,000 carried forward.
                                RelateMessage.MsgInformation("The amount of (viii) must be equal the value of (v) - (vi).");
                                this.ValidateAll = true;
                                this.PanelVisibleFalse();
                                this.pnl_Link.Visible = false;
                                this.pnl_SCIinvestments.Top = 0x12;
                                this.pnl_SCIinvestments.Visible = true;
                                this.pnl_SCIinvestmentsShares.Visible = true;
                                this.pnl_SCIinvestmentsShares.Top = this.pnl_SCIinvestments.Top + this.pnl_SCIinvestments.Height+2;
                                this.pnl_Body.Width = this.pnl_SCIinvestmentsShares.Width + this.pnl_SCIinvestmentsShares.Left;
                                this.pnl_Body.Height = this.pnl_SCIinvestmentsShares.Height + this.pnl_SCIinvestmentsShares.Top;
                                this.boolHome = false;
                                this.txt_SCI_Sh_amttobecarriedfwdspouse.Focus();
                            }
                            else if (SetDoubleValue(this.txt_SCI_Sh_amtinvestunder502aspouse.Text.Trim()) > 250000.0)
                            {
                                // The cap is applied to the spouse's own investment, separately
                                // from the taxpayer's. Each of them may enter up to 250,000:
                                // 250,000 passes and 250,000.01 fails.
                                BriteRel.Validate = true;
                                RelateMessage.MsgInformation("The maximum of relief an individual may claim in respect of SCI in respect of investments made in " + BriteRel.TaxYear.ToString() + " is €250,000.");
                                this.ValidateAll = true;
                                this.PanelVisibleFalse();
                                this.pnl_Link.Visible = false;
                                this.pnl_SCIinvestments.Top = 0x12;
                                this.pnl_SCIinvestments.Visible = true;
                                this.pnl_SCIinvestmentsShares.Visible = true;
                                this.pnl_SCIinvestmentsShares.Top = this.pnl_SCIinvestments.Top + this.pnl_SCIinvestments.Height + 2;
                                this.pnl_Body.Width = this.pnl_SCIinvestmentsShares.Width + this.pnl_SCIinvestmentsShares.Left;
                                this.pnl_Body.Height = this.pnl_SCIinvestmentsShares.Height + this.pnl_SCIinvestmentsShares.Top;
                                this.boolHome = false;
                                // Focus is the last statement the method runs. A spouse section
                                // that passes every check leaves both flags false and the layout
                                // unchanged.
                                this.txt_SCI_Sh_amtinvestunder502aspouse.Focus();
                            }
                        }
                    }
                }
            }
        }
    }
}
