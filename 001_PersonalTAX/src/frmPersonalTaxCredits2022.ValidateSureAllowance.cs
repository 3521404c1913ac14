/*
 * Validates the sure-allowance and share-investment section of a personal tax credits form for the
 * taxpayer and, when a marital status lookup returns non-zero, for the spouse as well. One method
 * runs a fixed sequence of checks. It starts with required-field checks triggered by amounts, then
 * checks triggered by entered details, then caps on deductions and prior-year amounts, and ends
 * with a carried-forward equation. Each failure shows one message, sets BriteRel.Validate and the
 * form's ValidateAll, lays out the section panels, clears boolHome, focuses the offending control
 * and returns at once. Nothing is returned, so callers must read the two flags after the call, and
 * the first failing check hides every later one.
 */
namespace Personal_TAX
{
    using System;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using PT_WinDataLayer;

    /// <summary>
    /// Summary description for frmPersonalTaxCredits2022.
    /// </summary>
    public partial class frmPersonalTaxCredits2022 : frm_Master
    {
        #region Validate Sure Allowances

        /// <summary>
        /// Checks the sure-allowance section for the taxpayer and, when MaritalStatus is non-zero,
        /// for the spouse. The checks run in a fixed order and stop at the first failure. A failure
        /// shows one message, lays out the section panels, focuses the field and leaves
        /// BriteRel.Validate and ValidateAll both true. When every check passes, both flags
        /// stay false, so callers read the outcome from the flags because nothing is returned.
        /// </summary>
        public void ValidateSureAllowance()
        {
            // count is read from the link label's Tag before any check runs, so it is updated
            // whether or not validation passes.
            count = SetValue(linkLabelSureAllow.Tag);
            // Both flags are cleared first, and every failure path below sets them back to true
            // before returning. Without this reset, a failure from an earlier call would still
            // show after the user corrects the fields.
            BriteRel.Validate = false;
            // Both flags are written together on every path below, so at return they always hold
            // the same value: both true after any failure, both false after success.
            ValidateAll = false;

            // Phase one for the taxpayer: a positive eligible amount or a positive amount invested
            // previously makes the company name, tax reference and qualification date mandatory.
            // If both amounts are zero or less, the block is skipped, even when other fields hold
            // values.
            if ((SetDoubleValue(txt_SureAllowance_amteliself.Text.Trim()) > 0) || (SetDoubleValue(txt_SureAllowance_amtinvestedprevself.Text.Trim()) > 0))
            {
                // Emptiness is tested after Trim, so a name made only of spaces counts as missing.
                if (txt_SureAllowance_companyself.Text.Trim().Length <= 0)
                {
                    // Every failure path repeats three steps: set Validate, show the message, set
                    // ValidateAll. Only the cap checks near the end show the message before
                    // setting Validate.
                    BriteRel.Validate = true;
                    // This wording differs from the phase-two company message, "Company name is
                    // required.", so the text alone tells which phase stopped the method.
                    RelateMessage.MsgInformation("Name of Company is required.");
                    ValidateAll = true;
                    // PanelVisibleFalse runs before the three panels below are set visible, so
                    // those three always end up shown, whatever it does to them.
                    PanelVisibleFalse();
                    // pnl_Link is hidden explicitly after PanelVisibleFalse, so it ends up hidden
                    // on every failure, whatever that call left it as.
                    pnl_Link.Visible = false;
                    pnl_SureAllowances.Visible = true;
                    // The section panels are stacked from a fixed top of 18, with a 2-pixel gap
                    // between each. Every failure path below repeats this same layout.
                    pnl_SureAllowances.Top = 18;
                    pnl_SCIinvestmentsShares.Visible = true;
                    // Each panel starts 2 pixels below the bottom of the one above it. For
                    // example, if pnl_SureAllowances is 200 high, 18 + 200 + 2 puts
                    // pnl_SCIinvestmentsShares at 220. If that panel is 150 high,
                    // pnl_SCIinvestments then lands at 220 + 150 + 2 = 372.
                    pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                    pnl_SCIinvestments.Visible = true;
                    // This reads the Top assigned just above, so the middle panel must be placed
                    // before this one. Reordering the two Top assignments would position
                    // pnl_SCIinvestments from a stale value.
                    pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;
                    // pnl_Body is sized to the right and bottom edges of pnl_SCIinvestments only.
                    // Continuing the example, a pnl_SCIinvestments 300 high gives a body height of
                    // 372 + 300 = 672. The width follows that one panel's right edge, not the
                    // widest of the three.
                    pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                    pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                    // boolHome is cleared on every failure path and never touched when all checks
                    // pass, so a successful call leaves it as it was.
                    this.boolHome = false;
                    // Focus comes after the panels are made visible. A WinForms control that is
                    // not visible cannot take focus, so moving this call earlier would leave the
                    // field unfocused.
                    txt_SureAllowance_companyself.Focus();
                    // Returning here skips every later check, including the spouse blocks, the
                    // caps and the carried-forward equation, so one call reports at most one
                    // problem.
                    return;
                }
                // The tax reference is checked only after the company name, so a form missing both
                // reports the company first.
                if (txt_SureAllowance_taxnumberself.Text.Trim().Length <= 0)
                {
                    BriteRel.Validate = true;
                    // The same text is used for the taxpayer and spouse in both phases, so only
                    // the focused control shows whose tax reference is missing.
                    RelateMessage.MsgInformation("Tax Reference Number is required.");
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_SureAllowances.Visible = true;
                    // Top is reset to 18 on every failure path, so the section is always shown
                    // from the same place whatever position an earlier layout left it in.
                    pnl_SureAllowances.Top = 18;
                    pnl_SCIinvestmentsShares.Visible = true;
                    pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                    pnl_SCIinvestments.Visible = true;
                    pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;
                    pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                    pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                    this.boolHome = false;
                    txt_SureAllowance_taxnumberself.Focus();
                    return;
                }
                // A date control whose Text is empty or only spaces fails here, before any parsing
                // is tried.
                if (dt_SureAllowance_suredateself.Text.Trim().Length <= 0)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Statement of qualification date is required.");
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_SureAllowances.Visible = true;
                    pnl_SureAllowances.Top = 18;
                    pnl_SCIinvestmentsShares.Visible = true;
                    pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                    pnl_SCIinvestments.Visible = true;
                    pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;
                    pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                    pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                    this.boolHome = false;
                    dt_SureAllowance_suredateself.Focus();
                    return;
                }
                // The blank case has already returned, so reaching this line means the date text
                // is non-empty and the parse below always runs.
                if (dt_SureAllowance_suredateself.Text.Trim().Length > 0)
                {
                    // A range failure returns from inside the try, so the catch runs only when
                    // something in the try throws.
                    try
                    {
                        // Convert.ToDateTime parses with the current thread culture. Blank text
                        // has already returned above, so text that cannot be parsed throws and is
                        // handled by the catch.
                        DateTime date = Convert.ToDateTime(dt_SureAllowance_suredateself.Text.Trim());

                        // The qualifying window runs from 1 January of TaxYear to 31 December two
                        // years later, both days included. For example, a TaxYear of 2022 accepts
                        // 01/01/2022 through 31/12/2024. The bound strings are built as
                        // day/month/year and are parsed with the same culture as the entered date.
                        if (date < Convert.ToDateTime("01/01/" + BriteRel.TaxYear.ToString()) || date > Convert.ToDateTime("31/12/" + (BriteRel.TaxYear + 2).ToString()))
                        {
                            // For a TaxYear of 2022, an entry of 31/12/2021 is one day before the
                            // lower bound and lands here. An entry of 31/12/2024 equals the upper
                            // bound and passes, because the test uses strict less-than and
                            // greater-than.
                            BriteRel.Validate = true;
                            // The message rebuilds both bounds from TaxYear with the same
                            // arithmetic as the test. For a TaxYear of 2022 it reads "Date cannot
                            // be before 01/01/2022, cannot be after 31/12/2024".
                            RelateMessage.MsgInformation("Date cannot be before 01/01/" + BriteRel.TaxYear.ToString() + ", cannot be after 31/12/" + (BriteRel.TaxYear + 2).ToString());
                            ValidateAll = true;
                            PanelVisibleFalse();
                            pnl_Link.Visible = false;
                            pnl_SureAllowances.Visible = true;
                            pnl_SureAllowances.Top = 18;
                            pnl_SCIinvestmentsShares.Visible = true;
                            pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                            pnl_SCIinvestments.Visible = true;
                            pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;
                            pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                            pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                            this.boolHome = false;
                            dt_SureAllowance_suredateself.Focus();
                            return;
                        }
                    }
                    catch
                    {
                        // Any exception in the try lands here and is reported as an invalid date.
                        // That covers a failure to parse the entry and a failure to build either
                        // bound date.
                        BriteRel.Validate = true;
                        // The text asks for DD/MM/YYYY, the same day-first layout used to build
                        // the bound strings. An entry such as 32/01/2022 has no valid day, cannot
                        // be parsed, and ends here.
                        RelateMessage.MsgInformation("Invalid Date. Date must be entered as DD/MM/YYYY");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_SureAllowances.Visible = true;
                        pnl_SureAllowances.Top = 18;
                        pnl_SCIinvestmentsShares.Visible = true;
                        pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                        pnl_SCIinvestments.Visible = true;
                        pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;
                        pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                        pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                        this.boolHome = false;
                        dt_SureAllowance_suredateself.Focus();
                        return;
                    }
                }
                // Only a value below zero fails. Zero passes, so this does not force a positive
                // deduction.
                if (SetDoubleValue(txt_SureAllowance_amttotaldeductself.Text.Trim()) < 0)
                {
                    BriteRel.Validate = true;
                    // Only a parsed value below zero reaches this message, so the focused field
                    // held something that SetDoubleValue read as negative.
                    RelateMessage.MsgInformation("Deduction from Total Income is required.");
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_SureAllowances.Visible = true;
                    pnl_SureAllowances.Top = 18;
                    pnl_SCIinvestmentsShares.Visible = true;
                    pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                    pnl_SCIinvestments.Visible = true;
                    pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;
                    pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                    pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                    this.boolHome = false;
                    txt_SureAllowance_amttotaldeductself.Focus();
                    return;
                }
                // The block can be entered through a positive eligible amount alone, so the amount
                // invested previously may still be negative here.
                if (SetDoubleValue(txt_SureAllowance_amtinvestedprevself.Text.Trim()) < 0)
                {
                    // For example, an eligible amount of 5,000 with an amount invested previously
                    // of -200 enters the block through the first amount and fails here.
                    BriteRel.Validate = true;
                    // This is the same text as the carried-forward check that follows, so only the
                    // focused control tells the two failures apart.
                    RelateMessage.MsgInformation("Amount to be carried forward is required.");
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_SureAllowances.Visible = true;
                    pnl_SureAllowances.Top = 18;
                    pnl_SCIinvestmentsShares.Visible = true;
                    pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                    pnl_SCIinvestments.Visible = true;
                    pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;
                    pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                    pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                    this.boolHome = false;
                    txt_SureAllowance_amtinvestedprevself.Focus();
                    return;
                }
                // A negative carried-forward amount is rejected here. Its exact value is checked
                // against the other amounts at the end of the method.
                if (SetDoubleValue(txt_SureAllowance_amttobecarriedfwself.Text.Trim()) < 0)
                {
                    // For example, 10,000 subscribed, 10,000 deducted and 500 in prior years would
                    // make the closing equation require -500. A carried-forward entry of -500
                    // still stops here first, because this block runs before the equation.
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Amount to be carried forward is required.");
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_SureAllowances.Visible = true;
                    pnl_SureAllowances.Top = 18;
                    pnl_SCIinvestmentsShares.Visible = true;
                    pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                    pnl_SCIinvestments.Visible = true;
                    pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;
                    pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                    pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                    this.boolHome = false;
                    txt_SureAllowance_amttobecarriedfwself.Focus();
                    return;
                }
            }
            // MaritalStatus is queried afresh at each use with the same client and tax-year IDs.
            // Any non-zero result brings the spouse fields into the checks.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) != 0)
            {
                // Phase one for the spouse uses the same trigger and the same required fields as
                // the taxpayer block. It runs only after every taxpayer check in phase one has
                // passed.
                if ((SetDoubleValue(txt_SureAllowance_amtelispouse.Text.Trim()) > 0) || (SetDoubleValue(txt_SureAllowance_amtinvestedprevspouse.Text.Trim()) > 0))
                {
                    // The spouse fields are checked in the same order as the taxpayer's, so a
                    // spouse missing both company and tax reference sees the company message
                    // first.
                    if (txt_SureAllowance_companyspouse.Text.Trim().Length <= 0)
                    {
                        BriteRel.Validate = true;
                        // This is the same text as the taxpayer message. The control given focus
                        // is what shows that the spouse company is missing.
                        RelateMessage.MsgInformation("Name of Company is required.");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_SureAllowances.Visible = true;
                        pnl_SureAllowances.Top = 18;
                        pnl_SCIinvestmentsShares.Visible = true;
                        pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                        pnl_SCIinvestments.Visible = true;
                        pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;
                        pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                        pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                        this.boolHome = false;
                        txt_SureAllowance_companyspouse.Focus();
                        return;
                    }
                    if (txt_SureAllowance_taxnumberspouse.Text.Trim().Length <= 0)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Tax Reference Number is required.");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_SureAllowances.Visible = true;
                        pnl_SureAllowances.Top = 18;
                        pnl_SCIinvestmentsShares.Visible = true;
                        pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                        pnl_SCIinvestments.Visible = true;
                        pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;
                        pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                        pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                        this.boolHome = false;
                        txt_SureAllowance_taxnumberspouse.Focus();
                        return;
                    }

                    if (dt_SureAllowance_suredatespouse.Text.Trim().Length <= 0)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Statement of qualification date is required. ");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_SureAllowances.Visible = true;
                        pnl_SureAllowances.Top = 18;
                        pnl_SCIinvestmentsShares.Visible = true;
                        pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                        pnl_SCIinvestments.Visible = true;
                        pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;
                        pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                        pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                        this.boolHome = false;
                        dt_SureAllowance_suredatespouse.Focus();
                        return;
                    }
                    // The blank spouse date has already returned, so this block always runs here
                    // and always parses.
                    if (dt_SureAllowance_suredatespouse.Text.Trim().Length > 0)
                    {
                        try
                        {
                            // The spouse date is parsed with the current thread culture, as the
                            // taxpayer date is. Text that fails to parse goes to the catch below
                            // and does not leave the method.
                            DateTime date = Convert.ToDateTime(dt_SureAllowance_suredatespouse.Text.Trim());

                            // This uses the same window as the taxpayer date, from TaxYear through
                            // 31 December of TaxYear + 2.
                            if (date < Convert.ToDateTime("01/01/" + BriteRel.TaxYear.ToString()) || date > Convert.ToDateTime("31/12/" + (BriteRel.TaxYear + 2).ToString()))
                            {
                                BriteRel.Validate = true;
                                // With a TaxYear of 2023 the message reads "Date cannot be before
                                // 01/01/2023, cannot be after 31/12/2025", the same bounds that
                                // the test above used.
                                RelateMessage.MsgInformation("Date cannot be before 01/01/" + BriteRel.TaxYear.ToString() + ", cannot be after 31/12/" + (BriteRel.TaxYear + 2).ToString());
                                ValidateAll = true;
                                PanelVisibleFalse();
                                pnl_Link.Visible = false;
                                pnl_SureAllowances.Visible = true;
                                pnl_SureAllowances.Top = 18;
                                pnl_SCIinvestmentsShares.Visible = true;
                                pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                                pnl_SCIinvestments.Visible = true;
                                pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;
                                pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                                pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                                this.boolHome = false;
                                dt_SureAllowance_suredatespouse.Focus();
                                return;

                            }
                        }
                        catch 
                        {
                            // As with the taxpayer date, any failure inside the try is reported
                            // here as an invalid date.
                            BriteRel.Validate = true;
                            // This text ends with a full stop, where the taxpayer parse message
                            // does not, so the two catches can be told apart by their text.
                            RelateMessage.MsgInformation("Invalid Date. Date must be entered as DD/MM/YYYY.");
                            ValidateAll = true;
                            PanelVisibleFalse();
                            pnl_Link.Visible = false;
                            pnl_SureAllowances.Visible = true;
                            pnl_SureAllowances.Top = 18;
                            pnl_SCIinvestmentsShares.Visible = true;
                            pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                            pnl_SCIinvestments.Visible = true;
                            pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;
                            pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                            pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                            this.boolHome = false;
                            dt_SureAllowance_suredatespouse.Focus();
                            return;
                        }
                    }
                    // As in the taxpayer checks, only a negative value fails.
                    if (SetDoubleValue(txt_SureAllowance_amttotaldeductspouse.Text.Trim()) < 0)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Deduction from Total Income is required.");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_SureAllowances.Visible = true;
                        pnl_SureAllowances.Top = 18;
                        pnl_SCIinvestmentsShares.Visible = true;
                        pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                        pnl_SCIinvestments.Visible = true;
                        pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;
                        pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                        pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                        this.boolHome = false;
                        txt_SureAllowance_amttotaldeductspouse.Focus();
                        return;
                    }

                    // After the deduction, the spouse block goes straight to the carried-forward
                    // amount. It has no counterpart to the taxpayer's check on the amount invested
                    // previously.
                    if (SetDoubleValue(txt_SureAllowance_amttobecarriedfwspouse.Text.Trim()) < 0)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Amount to be carried forward is required.");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_SureAllowances.Visible = true;
                        pnl_SureAllowances.Top = 18;
                        pnl_SCIinvestmentsShares.Visible = true;
                        pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                        pnl_SCIinvestments.Visible = true;
                        pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;
                        pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                        pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                        this.boolHome = false;
                        txt_SureAllowance_amttobecarriedfwspouse.Focus();
                        // Any return in phase one means phase two never runs, so the checks
                        // triggered by details see only entries that passed phase one.
                        return;
                    }
                }
            }


            // Phase two for the taxpayer works in the reverse direction. Any identifying detail
            // entered (company, tax reference or date) brings the amounts and the other details
            // into the checks. This holds even when both amounts that trigger phase one are zero.
            if ((txt_SureAllowance_companyself.Text.Trim().Length > 0) || (txt_SureAllowance_taxnumberself.Text.Trim().Length > 0)
                || (dt_SureAllowance_suredateself.Text.Trim().Length > 0))

            {
                // Here the amount subscribed is checked before the identifying fields. A zero
                // amount still passes, because only a negative value fails.
                if (SetDoubleValue(txt_SureAllowance_amteliself.Text.Trim()) < 0)
                {
                    // Phase one's trigger only tests for positive amounts, so a negative
                    // subscribed amount is never rejected there. For example, a company name with
                    // -1,000 subscribed skips phase one, because neither trigger amount is
                    // positive, and fails here.
                    BriteRel.Validate = true;
                    // This text is used only in phase two, for the taxpayer and the spouse alike.
                    RelateMessage.MsgInformation("Amount subscribed is required.");
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_SureAllowances.Visible = true;
                    pnl_SureAllowances.Top = 18;
                    pnl_SCIinvestmentsShares.Visible = true;
                    pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                    pnl_SCIinvestments.Visible = true;
                    pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;
                    pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                    pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                    this.boolHome = false;
                    txt_SureAllowance_amteliself.Focus();
                    return;

                }
                // This is reached when the tax reference or date was filled but the company name
                // was left blank.
                if (txt_SureAllowance_companyself.Text.Trim().Length <= 0)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Company name is required.");
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_SureAllowances.Visible = true;
                    pnl_SureAllowances.Top = 18;
                    pnl_SCIinvestmentsShares.Visible = true;
                    pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                    pnl_SCIinvestments.Visible = true;
                    pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;
                    pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                    pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                    this.boolHome = false;
                    txt_SureAllowance_companyself.Focus();
                    return;
                }
                // When phase one ran for the taxpayer, it already required the company, tax
                // reference and date. So this check and the date check below can fail only when
                // both trigger amounts were zero or less and some detail was typed.
                if (txt_SureAllowance_taxnumberself.Text.Trim().Length <= 0)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Tax Reference Number is required.");
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_SureAllowances.Visible = true;
                    pnl_SureAllowances.Top = 18;
                    pnl_SCIinvestmentsShares.Visible = true;
                    pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                    pnl_SCIinvestments.Visible = true;
                    pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;
                    pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                    pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                    this.boolHome = false;
                    txt_SureAllowance_taxnumberself.Focus();
                    return;
                }
                if (dt_SureAllowance_suredateself.Text.Trim().Length <= 0)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Statement of qualification date is required.");
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_SureAllowances.Visible = true;
                    pnl_SureAllowances.Top = 18;
                    pnl_SCIinvestmentsShares.Visible = true;
                    pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                    pnl_SCIinvestments.Visible = true;
                    pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;
                    pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                    pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                    this.boolHome = false;
                    dt_SureAllowance_suredateself.Focus();
                    return;
                }
                // When phase one already ran, this repeats the same parse and range test on the
                // same text and passes again. It is new work only for entries that skipped phase
                // one.
                if (dt_SureAllowance_suredateself.Text.Trim().Length > 0)
                {
                    try
                    {
                        // The date is parsed again because the value from phase one was local to
                        // its own try block.
                        DateTime date = Convert.ToDateTime(dt_SureAllowance_suredateself.Text.Trim());

                        // This uses the same qualifying window as in phase one.
                        if (date < Convert.ToDateTime("01/01/" + BriteRel.TaxYear.ToString()) || date > Convert.ToDateTime("31/12/" + (BriteRel.TaxYear + 2).ToString()))
                        {
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("Date cannot be before 01/01/" + BriteRel.TaxYear.ToString() + ", cannot be after 31/12/" + (BriteRel.TaxYear + 2).ToString());
                            ValidateAll = true;
                            PanelVisibleFalse();
                            pnl_Link.Visible = false;
                            pnl_SureAllowances.Visible = true;
                            pnl_SureAllowances.Top = 18;
                            pnl_SCIinvestmentsShares.Visible = true;
                            pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                            pnl_SCIinvestments.Visible = true;
                            pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;
                            pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                            pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                            this.boolHome = false;
                            dt_SureAllowance_suredateself.Focus();
                            return;

                        }
                    }
                    catch 
                    {
                        BriteRel.Validate = true;
                        // Like the phase-one catch, this one also takes any exception raised while
                        // building either bound.
                        RelateMessage.MsgInformation("Invalid Date. Date must be entered as DD/MM/YYYY");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_SureAllowances.Visible = true;
                        pnl_SureAllowances.Top = 18;
                        pnl_SCIinvestmentsShares.Visible = true;
                        pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                        pnl_SCIinvestments.Visible = true;
                        pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;
                        pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                        pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                        this.boolHome = false;
                        dt_SureAllowance_suredateself.Focus();
                        return;
                    }
                }
                // The deduction, invested-previously and carried-forward checks below use the same
                // fields and limits as phase one. They can fail here only when phase one was
                // skipped.
                if (SetDoubleValue(txt_SureAllowance_amttotaldeductself.Text.Trim()) < 0)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Deduction from Total Income is required.");
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_SureAllowances.Visible = true;
                    pnl_SureAllowances.Top = 18;
                    pnl_SCIinvestmentsShares.Visible = true;
                    pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                    pnl_SCIinvestments.Visible = true;
                    pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;
                    pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                    pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                    this.boolHome = false;
                    txt_SureAllowance_amttotaldeductself.Focus();
                    return;
                }
                if (SetDoubleValue(txt_SureAllowance_amtinvestedprevself.Text.Trim()) < 0)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Amount to be carried forward is required.");
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_SureAllowances.Visible = true;
                    pnl_SureAllowances.Top = 18;
                    pnl_SCIinvestmentsShares.Visible = true;
                    pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                    pnl_SCIinvestments.Visible = true;
                    pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;
                    pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                    pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                    this.boolHome = false;
                    txt_SureAllowance_amtinvestedprevself.Focus();
                    return;
                }

                if (SetDoubleValue(txt_SureAllowance_amttobecarriedfwself.Text.Trim()) < 0)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Amount to be carried forward is required.");
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_SureAllowances.Visible = true;
                    pnl_SureAllowances.Top = 18;
                    pnl_SCIinvestmentsShares.Visible = true;
                    pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                    pnl_SCIinvestments.Visible = true;
                    pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;
                    pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                    pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                    this.boolHome = false;
                    txt_SureAllowance_amttobecarriedfwself.Focus();
                    return;
                }
            }
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) != 0)
            {
                // Phase two for the spouse: any identifying detail entered for the spouse brings
                // the spouse amounts into the checks. This again applies only when MaritalStatus
                // is non-zero.
                if ((txt_SureAllowance_companyspouse.Text.Trim().Length > 0) || (txt_SureAllowance_taxnumberspouse.Text.Trim().Length > 0)
                    || (dt_SureAllowance_suredatespouse.Text.Trim().Length > 0))
                {
                    // The amount is checked first and then the identifying fields, in the same
                    // order as the taxpayer checks in phase two.
                    if (SetDoubleValue(txt_SureAllowance_amtelispouse.Text.Trim()) < 0)
                    {
                        // As with the taxpayer, phase one for the spouse only tests its trigger
                        // amounts for being positive, so a negative spouse subscription is first
                        // caught here.
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Amount subscribed is required.");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_SureAllowances.Visible = true;
                        pnl_SureAllowances.Top = 18;
                        pnl_SCIinvestmentsShares.Visible = true;
                        pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                        pnl_SCIinvestments.Visible = true;
                        pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;
                        pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                        pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                        this.boolHome = false;
                        txt_SureAllowance_amtelispouse.Focus();
                        return;

                    }
                    // This is reached when a spouse tax reference or date was entered without a
                    // spouse company name.
                    if (txt_SureAllowance_companyspouse.Text.Trim().Length <= 0)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Company name is required.");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_SureAllowances.Visible = true;
                        pnl_SureAllowances.Top = 18;
                        pnl_SCIinvestmentsShares.Visible = true;
                        pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                        pnl_SCIinvestments.Visible = true;
                        pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;
                        pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                        pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                        this.boolHome = false;
                        txt_SureAllowance_companyspouse.Focus();
                        return;
                    }
                    // As with the taxpayer, the spouse required-field checks here can fail only
                    // when phase one for the spouse was skipped because both spouse trigger
                    // amounts were zero or less.
                    if (txt_SureAllowance_taxnumberspouse.Text.Trim().Length <= 0)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Tax Reference Number is required.");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_SureAllowances.Visible = true;
                        pnl_SureAllowances.Top = 18;
                        pnl_SCIinvestmentsShares.Visible = true;
                        pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                        pnl_SCIinvestments.Visible = true;
                        pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;
                        pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                        pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                        this.boolHome = false;
                        txt_SureAllowance_taxnumberspouse.Focus();
                        return;
                    }
                    if (dt_SureAllowance_suredatespouse.Text.Trim().Length <= 0)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Statement of qualification date is required.");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_SureAllowances.Visible = true;
                        pnl_SureAllowances.Top = 18;
                        pnl_SCIinvestmentsShares.Visible = true;
                        pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                        pnl_SCIinvestments.Visible = true;
                        pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;
                        pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                        pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                        this.boolHome = false;
                        dt_SureAllowance_suredatespouse.Focus();
                        return;
                    }
                    // This repeats the spouse parse and window test from phase one on the same
                    // text.
                    if (dt_SureAllowance_suredatespouse.Text.Trim().Length > 0)
                    {
                        try
                        {
                            DateTime date = Convert.ToDateTime(dt_SureAllowance_suredatespouse.Text.Trim());

                            // This is the same window as every other date check. With a TaxYear of
                            // 2022, a spouse date of 15/06/2025 falls after 31/12/2024 and fails.
                            if (date < Convert.ToDateTime("01/01/" + BriteRel.TaxYear.ToString()) || date > Convert.ToDateTime("31/12/" + (BriteRel.TaxYear + 2).ToString()))
                            {
                                BriteRel.Validate = true;
                                RelateMessage.MsgInformation("Date cannot be before 01/01/" + BriteRel.TaxYear.ToString() + ", cannot be after 31/12/" + (BriteRel.TaxYear + 2).ToString());
                                ValidateAll = true;
                                PanelVisibleFalse();
                                pnl_Link.Visible = false;
                                pnl_SureAllowances.Visible = true;
                                pnl_SureAllowances.Top = 18;
                                pnl_SCIinvestmentsShares.Visible = true;
                                pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                                pnl_SCIinvestments.Visible = true;
                                pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;
                                pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                                pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                                this.boolHome = false;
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
                            pnl_SCIinvestmentsShares.Visible = true;
                            pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                            pnl_SCIinvestments.Visible = true;
                            pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;
                            pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                            pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                            this.boolHome = false;
                            dt_SureAllowance_suredatespouse.Focus();
                            return;
                        }
                    }
                    // As in phase one, only a negative value fails, so a spouse deduction left at
                    // zero passes.
                    if (SetDoubleValue(txt_SureAllowance_amttotaldeductspouse.Text.Trim()) < 0)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Deduction from Total Income is required.");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_SureAllowances.Visible = true;
                        pnl_SureAllowances.Top = 18;
                        pnl_SCIinvestmentsShares.Visible = true;
                        pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                        pnl_SCIinvestments.Visible = true;
                        pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;
                        pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                        pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                        this.boolHome = false;
                        txt_SureAllowance_amttotaldeductspouse.Focus();
                        return;
                    }

                    if (SetDoubleValue(txt_SureAllowance_amttobecarriedfwspouse.Text.Trim()) < 0)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Amount to be carried forward is required.");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_SureAllowances.Visible = true;
                        pnl_SureAllowances.Top = 18;
                        pnl_SCIinvestmentsShares.Visible = true;
                        pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                        pnl_SCIinvestments.Visible = true;
                        pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;
                        pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                        pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                        this.boolHome = false;
                        txt_SureAllowance_amttobecarriedfwspouse.Focus();
                        return;
                    }

                }
            }

            // From here on, the checks are gated neither by the entry triggers nor by marital
            // status. The deduction from total income may not exceed €100,000, nor the amount
            // subscribed. For example, with 80,000 subscribed, a deduction of 85,000 fails the
            // second condition and a deduction of 120,000 fails both.
            if (SetDoubleValue(txt_SureAllowance_amttotaldeductself.Text.Trim()) > 100000 ||
                (SetDoubleValue(txt_SureAllowance_amttotaldeductself.Text) > SetDoubleValue(txt_SureAllowance_amteliself.Text)))
            {
                // One message covers both conditions, so it does not say which limit was passed.
                RelateMessage.MsgInformation("Cannot exceed amount subscribed in (i), or €100,000");
                // The text is trimmed for the €100,000 test but not for the comparison with the
                // subscribed amount. Both sides of that comparison read untrimmed text.
                BriteRel.Validate = true;
                ValidateAll = true;
                PanelVisibleFalse();
                pnl_Link.Visible = false;
                pnl_SureAllowances.Visible = true;
                pnl_SureAllowances.Top = 18;
                pnl_SCIinvestmentsShares.Visible = true;
                pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                pnl_SCIinvestments.Visible = true;
                pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;
                pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                this.boolHome = false;
                // Focus goes to the taxpayer deduction field for either condition, because both
                // limits concern that field.
                txt_SureAllowance_amttotaldeductself.Focus();
                return;
            }
            // This spouse cap runs even when MaritalStatus is zero. With both spouse fields blank,
            // the second condition cannot hold, because both sides parse the same text.
            if (SetDoubleValue(txt_SureAllowance_amttotaldeductspouse.Text.Trim()) > 100000 ||
                (SetDoubleValue(txt_SureAllowance_amttotaldeductspouse.Text) > SetDoubleValue(txt_SureAllowance_amtelispouse.Text)))
            {
                // For example, a spouse with 150,000 subscribed and 110,000 deducted fails on the
                // €100,000 limit, even though the deduction is below the subscription. When
                // MaritalStatus is zero, values in the spouse fields can still stop the method
                // here.
                RelateMessage.MsgInformation("Cannot exceed amount subscribed in (i), or €100,000");
                BriteRel.Validate = true;
                ValidateAll = true;
                PanelVisibleFalse();
                pnl_Link.Visible = false;
                pnl_SureAllowances.Visible = true;
                pnl_SureAllowances.Top = 18;
                pnl_SCIinvestmentsShares.Visible = true;
                pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                pnl_SCIinvestments.Visible = true;
                pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;
                pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                this.boolHome = false;
                txt_SureAllowance_amttotaldeductspouse.Focus();
                return;
            }
            // Each of the six prior-year amounts is capped at €100,000 on its own, for the
            // taxpayer and the spouse alike; the cap does not apply to their sum. The checks
            // alternate taxpayer then spouse for each year, so the spouse's first-year field is
            // reported before the taxpayer's second-year field.
            if (SetDoubleValue(txt_SureAllowance_amtoneyearbeforeself.Text.Trim()) > 100000)
            {
                // Only the upper limit is tested. A negative prior-year amount passes here and
                // lowers the totals computed below.
                RelateMessage.MsgInformation("Value cannot be higher than €100,000");
                BriteRel.Validate = true;
                ValidateAll = true;
                PanelVisibleFalse();
                pnl_Link.Visible = false;
                pnl_SureAllowances.Visible = true;
                pnl_SureAllowances.Top = 18;
                pnl_SCIinvestmentsShares.Visible = true;
                pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                pnl_SCIinvestments.Visible = true;
                pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;
                pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                this.boolHome = false;
                txt_SureAllowance_amtoneyearbeforeself.Focus();
                return;
            }
            if (SetDoubleValue(txt_SureAllowance_amtoneyearbeforespouse.Text.Trim()) > 100000)
            {
                // The spouse prior-year caps run whatever MaritalStatus returns, as the spouse
                // deduction cap above does.
                RelateMessage.MsgInformation("Value cannot be higher than €100,000");
                BriteRel.Validate = true;
                ValidateAll = true;
                PanelVisibleFalse();
                pnl_Link.Visible = false;
                pnl_SureAllowances.Visible = true;
                pnl_SureAllowances.Top = 18;
                pnl_SCIinvestmentsShares.Visible = true;
                pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                pnl_SCIinvestments.Visible = true;
                pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;
                pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                this.boolHome = false;
                txt_SureAllowance_amtoneyearbeforespouse.Focus();
                return;
            }
            if (SetDoubleValue(txt_SureAllowance_amttwoyearsbeforeself.Text.Trim()) > 100000)
            {
                // Exactly 100,000 passes, because the test is strictly greater than.
                RelateMessage.MsgInformation("Value cannot be higher than €100,000");
                BriteRel.Validate = true;
                ValidateAll = true;
                PanelVisibleFalse();
                pnl_Link.Visible = false;
                pnl_SureAllowances.Visible = true;
                pnl_SureAllowances.Top = 18;
                pnl_SCIinvestmentsShares.Visible = true;
                pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                pnl_SCIinvestments.Visible = true;
                pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;
                pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                this.boolHome = false;
                txt_SureAllowance_amttwoyearsbeforeself.Focus();
                return;
            }
            if (SetDoubleValue(txt_SureAllowance_amttwoyearsbeforespouse.Text.Trim()) > 100000)
            {
                RelateMessage.MsgInformation("Value cannot be higher than €100,000");
                BriteRel.Validate = true;
                ValidateAll = true;
                PanelVisibleFalse();
                pnl_Link.Visible = false;
                pnl_SureAllowances.Visible = true;
                pnl_SureAllowances.Top = 18;
                pnl_SCIinvestmentsShares.Visible = true;
                pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                pnl_SCIinvestments.Visible = true;
                pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;
                pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                this.boolHome = false;
                txt_SureAllowance_amttwoyearsbeforespouse.Focus();
                return;
            }
            if (SetDoubleValue(txt_SureAllowance_amtthreeyearsbeforeself.Text.Trim()) > 100000)
            {
                // A value of 100,000.01 is above the limit and fails, because the comparison uses
                // doubles and keeps the cents.
                RelateMessage.MsgInformation("Value cannot be higher than €100,000");
                BriteRel.Validate = true;
                ValidateAll = true;
                PanelVisibleFalse();
                pnl_Link.Visible = false;
                pnl_SureAllowances.Visible = true;
                pnl_SureAllowances.Top = 18;
                pnl_SCIinvestmentsShares.Visible = true;
                pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                pnl_SCIinvestments.Visible = true;
                pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;
                pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                this.boolHome = false;
                txt_SureAllowance_amtthreeyearsbeforeself.Focus();
                return;
            }
            if (SetDoubleValue(txt_SureAllowance_amtthreeyearsbeforespouse.Text.Trim()) > 100000)
            {
                RelateMessage.MsgInformation("Value cannot be higher than €100,000");
                BriteRel.Validate = true;
                ValidateAll = true;
                PanelVisibleFalse();
                pnl_Link.Visible = false;
                pnl_SureAllowances.Visible = true;
                pnl_SureAllowances.Top = 18;
                pnl_SCIinvestmentsShares.Visible = true;
                pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                pnl_SCIinvestments.Visible = true;
                pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;
                pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                this.boolHome = false;
                txt_SureAllowance_amtthreeyearsbeforespouse.Focus();
                return;
            }
            if (SetDoubleValue(txt_SureAllowance_amtfouryearsbeforeself.Text.Trim()) > 100000)
            {
                RelateMessage.MsgInformation("Value cannot be higher than €100,000");
                BriteRel.Validate = true;
                ValidateAll = true;
                PanelVisibleFalse();
                pnl_Link.Visible = false;
                pnl_SureAllowances.Visible = true;
                pnl_SureAllowances.Top = 18;
                pnl_SCIinvestmentsShares.Visible = true;
                pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                pnl_SCIinvestments.Visible = true;
                pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;
                pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                this.boolHome = false;
                txt_SureAllowance_amtfouryearsbeforeself.Focus();
                return;
            }
            if (SetDoubleValue(txt_SureAllowance_amtfouryearsbeforespouse.Text.Trim()) > 100000)
            {
                RelateMessage.MsgInformation("Value cannot be higher than €100,000");
                BriteRel.Validate = true;
                ValidateAll = true;
                PanelVisibleFalse();
                pnl_Link.Visible = false;
                pnl_SureAllowances.Visible = true;
                pnl_SureAllowances.Top = 18;
                pnl_SCIinvestmentsShares.Visible = true;
                pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                pnl_SCIinvestments.Visible = true;
                pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;
                pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                this.boolHome = false;
                txt_SureAllowance_amtfouryearsbeforespouse.Focus();
                return;
            }
            if (SetDoubleValue(txt_SureAllowance_amtfiveyearsbeforeself.Text.Trim()) > 100000)
            {
                RelateMessage.MsgInformation("Value cannot be higher than €100,000");
                BriteRel.Validate = true;
                ValidateAll = true;
                PanelVisibleFalse();
                pnl_Link.Visible = false;
                pnl_SureAllowances.Visible = true;
                pnl_SureAllowances.Top = 18;
                pnl_SCIinvestmentsShares.Visible = true;
                pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                pnl_SCIinvestments.Visible = true;
                pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;
                pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                this.boolHome = false;
                txt_SureAllowance_amtfiveyearsbeforeself.Focus();
                return;
            }
            if (SetDoubleValue(txt_SureAllowance_amtfiveyearsbeforespouse.Text.Trim()) > 100000)
            {
                RelateMessage.MsgInformation("Value cannot be higher than €100,000");
                BriteRel.Validate = true;
                ValidateAll = true;
                PanelVisibleFalse();
                pnl_Link.Visible = false;
                pnl_SureAllowances.Visible = true;
                pnl_SureAllowances.Top = 18;
                pnl_SCIinvestmentsShares.Visible = true;
                pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                pnl_SCIinvestments.Visible = true;
                pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;
                pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                this.boolHome = false;
                txt_SureAllowance_amtfiveyearsbeforespouse.Focus();
                return;
            }
            if (SetDoubleValue(txt_SureAllowance_amtsixyearsbeforeself.Text.Trim()) > 100000)
            {
                RelateMessage.MsgInformation("Value cannot be higher than €100,000");
                BriteRel.Validate = true;
                ValidateAll = true;
                PanelVisibleFalse();
                pnl_Link.Visible = false;
                pnl_SureAllowances.Visible = true;
                pnl_SureAllowances.Top = 18;
                pnl_SCIinvestmentsShares.Visible = true;
                pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                pnl_SCIinvestments.Visible = true;
                pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;
                pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                this.boolHome = false;
                txt_SureAllowance_amtsixyearsbeforeself.Focus();
                return;
            }
            if (SetDoubleValue(txt_SureAllowance_amtsixyearsbeforespouse.Text.Trim()) > 100000)
            {
                // This is the last cap. Past it, each of the twelve prior-year fields is at most
                // €100,000, which bounds each total below at €600,000.
                RelateMessage.MsgInformation("Value cannot be higher than €100,000");
                BriteRel.Validate = true;
                ValidateAll = true;
                PanelVisibleFalse();
                pnl_Link.Visible = false;
                pnl_SureAllowances.Visible = true;
                pnl_SureAllowances.Top = 18;
                pnl_SCIinvestmentsShares.Visible = true;
                pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                pnl_SCIinvestments.Visible = true;
                pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;
                pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                this.boolHome = false;
                txt_SureAllowance_amtsixyearsbeforespouse.Focus();
                return;
            }

            // This is the total of the amounts from one to six years before. Each amount has
            // already passed its €100,000 cap, so the total is at most €600,000.
            double sum_i_ToCarryFwSelf = SetDoubleValue(txt_SureAllowance_amtoneyearbeforeself.Text) +
                SetDoubleValue(txt_SureAllowance_amttwoyearsbeforeself.Text) +
                SetDoubleValue(txt_SureAllowance_amtthreeyearsbeforeself.Text) +
                SetDoubleValue(txt_SureAllowance_amtfouryearsbeforeself.Text) +
                SetDoubleValue(txt_SureAllowance_amtfiveyearsbeforeself.Text) +
                SetDoubleValue(txt_SureAllowance_amtsixyearsbeforeself.Text);

            // This is computed even when MaritalStatus is zero, but it is read only in the spouse
            // check at the end.
            double sum_i_ToCarryFwSpouse = SetDoubleValue(txt_SureAllowance_amtoneyearbeforespouse.Text) +
                SetDoubleValue(txt_SureAllowance_amttwoyearsbeforespouse.Text) +
                SetDoubleValue(txt_SureAllowance_amtthreeyearsbeforespouse.Text) +
                SetDoubleValue(txt_SureAllowance_amtfouryearsbeforespouse.Text) +
                SetDoubleValue(txt_SureAllowance_amtfiveyearsbeforespouse.Text) +
                SetDoubleValue(txt_SureAllowance_amtsixyearsbeforespouse.Text);


            // The carried-forward figure must equal the amount subscribed, less the six prior-year
            // amounts and less this year's deduction from total income. For example, 50,000
            // subscribed, 20,000 deducted and prior years of 10,000 and 5,000 require exactly
            // 50,000 − (15,000 + 20,000) = 15,000. The comparison is exact equality on doubles,
            // with no tolerance. It runs for the taxpayer whether or not any field in the section
            // was filled.
            if (SetDoubleValue(txt_SureAllowance_amttobecarriedfwself.Text) !=
                SetDoubleValue(txt_SureAllowance_amteliself.Text) - (sum_i_ToCarryFwSelf + SetDoubleValue(txt_SureAllowance_amttotaldeductself.Text)))
            {
                // For example, with 50,000 subscribed, 20,000 deducted and no prior years, a
                // carried-forward entry of 25,000 fails because the equation requires 30,000.
                BriteRel.Validate = true;
                // As in the cap message above, (i) refers to the amount subscribed, and (viii) is
                // the carried-forward field that receives focus.
                RelateMessage.MsgInformation("The amount entered in (viii) must equal to (i) - [(v) + (vi)].");
                ValidateAll = true;
                PanelVisibleFalse();
                pnl_Link.Visible = false;
                pnl_SureAllowances.Visible = true;
                pnl_SureAllowances.Top = 18;
                pnl_SCIinvestmentsShares.Visible = true;
                pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                pnl_SCIinvestments.Visible = true;
                pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;
                pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;

                // Here the field is focused before boolHome is set, the reverse of the other
                // paths. The panels are already visible at this point.
                txt_SureAllowance_amttobecarriedfwself.Focus();
                this.boolHome = false;
                return;
            }

            // The && short-circuits, so the spouse equation is evaluated only when MaritalStatus
            // is non-zero. A single taxpayer's spouse fields therefore never fail this check.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) != 0 &&
                SetDoubleValue(txt_SureAllowance_amttobecarriedfwspouse.Text) != SetDoubleValue(txt_SureAllowance_amtelispouse.Text) - (sum_i_ToCarryFwSpouse + SetDoubleValue(txt_SureAllowance_amttotaldeductspouse.Text)))
            {
                // For the spouse, 30,000 subscribed, no prior years and 30,000 deducted require a
                // carried-forward of exactly 0. Any other spouse entry stops here.
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("The amount entered in (viii) must equal to (i) - [(v) + (vi)].");
                ValidateAll = true;
                PanelVisibleFalse();
                pnl_Link.Visible = false;
                pnl_SureAllowances.Visible = true;
                pnl_SureAllowances.Top = 18;
                pnl_SCIinvestmentsShares.Visible = true;
                pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                pnl_SCIinvestments.Visible = true;
                pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;
                pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;

                txt_SureAllowance_amttobecarriedfwspouse.Focus();
                this.boolHome = false;
                // A call that skips this block reaches the end of the method with both flags still
                // false from the reset at the top. That is the only success outcome.
                return;
            }
        }
        #endregion


    }
}
