/*
 * Validates the SURE allowance section of the tax credits form before the data is used, checking
 * the taxpayer's fields and, when the marital status lookup returns non-zero, the spouse's
 * matching fields. The checks run in a fixed order and the first failure stops the method. That
 * failure shows a message, sets BriteRel.Validate and ValidateAll to true, clears boolHome,
 * re-lays out the SURE and SCI panels so the offending control is visible, and focuses that
 * control. When every rule passes, both flags keep the false values set at the start. Callers
 * learn the outcome only from those shared flags, because the method returns nothing.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using PT_BusinessLayer;
using DevExpress.XtraTreeList.Nodes;
using System.Linq;
namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2023 : frm_Master
    {
        /// <summary>
        /// Checks run in six stages: the taxpayer's fields when an amount is entered, then the
        /// spouse's; the taxpayer's fields when identifying details are entered, then the spouse's;
        /// the €100,000 caps; and finally the carry-forward formula. Each stage is reached only if
        /// every earlier check passed. Callers should read BriteRel.Validate or ValidateAll right
        /// after the call, since a later validation run resets both.
        /// </summary>
        public void ValidateSureAllowance()
        {
            //Relate code block start
            count = SetValue(linkLabelSureAllow.Tag);
            //Relate  code block end

            BriteRel.Validate = false;
            // Both flags are cleared before any check so that a clean pass reports false even if
            // an earlier call left them true. Every failure branch below sets them back to true
            // before returning, so no path leaves them out of step with each other.
            ValidateAll = false;
            //Relate code block start
            //Y1=BC44
            //Y2=BD44
            double Y1, Y2;
            //Relate  code block end
            if (SetDoubleValue(txt_SureAllowance_amteliself.Text.Trim()) > 0 || SetDoubleValue(txt_SureAllowance_amtinvestedprevself.Text.Trim()) > 0)
            {
                // This stage runs only when the taxpayer's subscribed amount or the amount
                // invested in earlier years parses above zero. The company name is checked first.
                // Trim() makes a name of only spaces count as blank, so "   " fails the same way
                // as an empty box.
                if (txt_SureAllowance_companyself.Text.Trim().Length <= 0)
                {
                    // Each failure branch follows the same sequence. It sets the validation flag,
                    // shows the message, sets ValidateAll, rebuilds the panel layout, clears
                    // boolHome, focuses the field and returns. Any new rule added to this method
                    // should follow the same sequence so callers see consistent flags.
                    BriteRel.Validate = true;
                    // MsgInformation is called before the layout is changed. The user reads the
                    // message first, and the form then shows the SURE panels with the cursor in
                    // the field the message refers to.
                    RelateMessage.MsgInformation("Name of Company is required.");
                    ValidateAll = true;
                    //Relate  code block start
                    PanelVisibleFalse();
                    // PanelVisibleFalse runs first and the three panels are made visible only
                    // afterwards. Whatever that call changes is therefore applied before the
                    // visibility set here, and the SURE panels end up shown whichever panel the
                    // user was on. pnl_Link is hidden as part of the same switch.
                    pnl_Link.Visible = false;
                    pnl_SureAllowances.Visible = true;
                    // The SURE panel is pinned 18 pixels from the top of its container, and the
                    // two panels below are positioned from it. Changing this value moves the whole
                    // stack.
                    pnl_SureAllowances.Top = 18;
                    pnl_SCIinvestmentsShares.Visible = true;
                    // Each panel sits 2 pixels below the bottom of the one above. For example,
                    // with pnl_SureAllowances at Top 18 and Height 300, pnl_SCIinvestmentsShares
                    // gets Top 18 + 300 + 2 = 320. If its Height is 200, pnl_SCIinvestments then
                    // gets Top 320 + 200 + 2 = 522.
                    pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                    pnl_SCIinvestments.Visible = true;
                    pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;
                    // The body panel is sized to end exactly where the last panel ends. With
                    // pnl_SCIinvestments at Left 10 and Width 700, the body is 710 wide. With that
                    // panel at Top 522 and Height 150, the next line makes the body 672 high. The
                    // order matters, because these lines read the Top values set just above.
                    pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                    pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                    //Relate  code block end
                    boolHome = false;
                    // Focus is requested only after the panels are visible. A WinForms control can
                    // take focus only when it and its parents are visible and enabled, so focusing
                    // first could leave the cursor elsewhere.
                    txt_SureAllowance_companyself.Focus();
                    // Returning here means later rules are not evaluated. The user therefore sees
                    // one problem per call and must fix it before the next rule is reported.
                    return;
                }
                // The tax reference is required under the same entry condition as the company
                // name. It is checked only after the company name passed, so a form missing both
                // reports the company name first.
                if (txt_SureAllowance_taxnumberself.Text.Trim().Length <= 0)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Tax Reference Number is required.");
                    ValidateAll = true;
                    //Relate  code block start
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
                    //Relate  code block end
                    boolHome = false;
                    txt_SureAllowance_taxnumberself.Focus();
                    return;
                }
                // The date control's displayed Text is tested rather than a typed value, so a
                // control showing only whitespace counts as empty. An empty date stops here,
                // before any parsing is attempted.
                if (dt_SureAllowance_suredateself.Text.Trim().Length <= 0)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Statement of qualification date is required.");
                    ValidateAll = true;
                    //Relate  code block start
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
                    //Relate  code block end
                    boolHome = false;
                    dt_SureAllowance_suredateself.Focus();
                    return;
                }
                // This guard is always true when reached, because the blank case above already
                // returned. The parsing block therefore runs for every non-blank date in this
                // stage.
                if (dt_SureAllowance_suredateself.Text.Trim().Length > 0)
                {
                    try
                    {
                        // Convert.ToDateTime(string) parses with the current culture settings.
                        // Text it cannot read throws, and control passes to the catch below, which
                        // reports the format error instead of a range error.
                        DateTime da = Convert.ToDateTime(dt_SureAllowance_suredateself.Text.Trim());
                        // The accepted window runs from 1 January of the tax year to 31 December
                        // two years later, and both ends are included. For example, with TaxYear
                        // 2023 the bounds are 01/01/2023 and 31/12/2025. A date of 15/06/2022
                        // fails as too early, 31/12/2025 passes, and 01/01/2026 fails as too late.
                        if (da < Convert.ToDateTime("01/01/" + BriteRel.TaxYear.ToString()) || da > Convert.ToDateTime("31/12/" + (BriteRel.TaxYear + 2).ToString()))
                        {
                            BriteRel.Validate = true;
                            // The message is built from the same TaxYear expressions as the
                            // comparison, so the dates shown to the user match the bounds applied.
                            // With TaxYear 2023 it reads "before 01/01/2023, cannot be after
                            // 31/12/2025".
                            RelateMessage.MsgInformation("Date cannot be before 01/01/" + BriteRel.TaxYear.ToString() + ", cannot be after 31/12/" + (BriteRel.TaxYear + 2).ToString());
                            ValidateAll = true;
                            //Relate  code block start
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
                            //Relate  code block end
                            boolHome = false;
                            dt_SureAllowance_suredateself.Focus();
                            return;
                        }
                    }
                    catch
                    {
                        // The bare catch handles any exception thrown inside the try, including
                        // from building the bound strings. Every such failure is reported as a
                        // DD/MM/YYYY format problem and focus returns to the date field.
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Invalid Date. Date must be entered as DD/MM/YYYY");
                        ValidateAll = true;
                        //Relate  code block start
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
                        //Relate  code block end
                        boolHome = false;
                        dt_SureAllowance_suredateself.Focus();
                        return;
                    }
                }
                // Only a negative parsed deduction fails here, and zero passes. The value comes
                // from SetDoubleValue, so the result depends on how that helper reads the text.
                if (SetDoubleValue(txt_SureAllowance_amttotaldeductself.Text.Trim()) < 0)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Deduction from Total Income is required.");
                    ValidateAll = true;
                    //Relate  code block start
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
                    //Relate  code block end
                    boolHome = false;
                    txt_SureAllowance_amttotaldeductself.Focus();
                    return;
                }
                // The stage can be entered because the subscribed amount is above zero, so the
                // earlier-years amount can still be negative when this check is reached. The check
                // rejects any negative value.
                if (SetDoubleValue(txt_SureAllowance_amtinvestedprevself.Text.Trim()) < 0)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Amount to be carried forward is required.");
                    ValidateAll = true;
                    //Relate  code block start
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
                    //Relate  code block end
                    boolHome = false;
                    txt_SureAllowance_amtinvestedprevself.Focus();
                    return;
                }
                // The carried-forward amount must not be negative. Its exact value is checked only
                // at the end of the method, against the formula built from the other fields.
                if (SetDoubleValue(txt_SureAllowance_amttobecarriedfwself.Text.Trim()) < 0)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Amount to be carried forward is required.");
                    ValidateAll = true;
                    //Relate  code block start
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
                    //Relate  code block end
                    boolHome = false;
                    txt_SureAllowance_amttobecarriedfwself.Focus();
                    return;
                }
            }
            // The spouse stage runs only when RelateFunctions.MaritalStatus returns non-zero for
            // the current client and tax year. The lookup is called separately here and again
            // before the second spouse stage and the spouse carry-forward check. Each call asks
            // afresh rather than reusing a stored result.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) != 0)
            {
                // This mirrors the taxpayer's entry condition. The spouse's details become
                // required once the spouse's subscribed amount or earlier-years amount parses
                // above zero.
                if (SetDoubleValue(txt_SureAllowance_amtelispouse.Text.Trim()) > 0 || SetDoubleValue(txt_SureAllowance_amtinvestedprevspouse.Text.Trim()) > 0)
                {
                    // The spouse's company name is tested with the same Trim rule as the
                    // taxpayer's, so whitespace alone fails.
                    if (txt_SureAllowance_companyspouse.Text.Trim().Length <= 0)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Name of Company is required.");
                        ValidateAll = true;
                        //Relate  code block start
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
                        //Relate  code block end
                        boolHome = false;
                        txt_SureAllowance_companyspouse.Focus();
                        return;
                    }
                    // The spouse's tax reference is checked only after the spouse's company name
                    // passed.
                    if (txt_SureAllowance_taxnumberspouse.Text.Trim().Length <= 0)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Tax Reference Number is required.");
                        ValidateAll = true;
                        //Relate  code block start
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
                        //Relate  code block end
                        boolHome = false;
                        txt_SureAllowance_taxnumberspouse.Focus();
                        return;
                    }
                    // A blank spouse date stops here before parsing. The message text is the same
                    // as the taxpayer's apart from a trailing space.
                    if (dt_SureAllowance_suredatespouse.Text.Trim().Length <= 0)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Statement of qualification date is required. ");
                        ValidateAll = true;
                        //Relate  code block start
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
                        //Relate  code block end
                        boolHome = false;
                        dt_SureAllowance_suredatespouse.Focus();
                        return;
                    }
                    // As in the taxpayer's stage, this guard is always true when reached, because
                    // a blank date already returned above.
                    if (dt_SureAllowance_suredatespouse.Text.Trim().Length > 0)
                    {
                        try
                        {
                            // The spouse's date is parsed with the current culture, just as the
                            // taxpayer's is. Unreadable text throws into the catch below.
                            DateTime da = Convert.ToDateTime(dt_SureAllowance_suredatespouse.Text.Trim());
                            // The same window as the taxpayer's date applies here. With TaxYear
                            // 2024 the spouse's date must fall between 01/01/2024 and 31/12/2026
                            // inclusive.
                            if (da < Convert.ToDateTime("01/01/" + BriteRel.TaxYear.ToString()) || da > Convert.ToDateTime("31/12/" + (BriteRel.TaxYear + 2).ToString()))
                            {
                                BriteRel.Validate = true;
                                RelateMessage.MsgInformation("Date cannot be before 01/01/" + BriteRel.TaxYear.ToString() + ", cannot be after 31/12/" + (BriteRel.TaxYear + 2).ToString());
                                ValidateAll = true;
                                //Relate  code block start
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
                                //Relate  code block end
                                boolHome = false;
                                dt_SureAllowance_suredatespouse.Focus();
                                return;
                            }
                        }
                        catch
                        {
                            // Any exception from parsing the spouse's date or the bounds lands
                            // here and is reported as a format error, with focus on the spouse's
                            // date field.
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("Invalid Date. Date must be entered as DD/MM/YYYY.");
                            ValidateAll = true;
                            //Relate  code block start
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
                            //Relate  code block end
                            boolHome = false;
                            dt_SureAllowance_suredatespouse.Focus();
                            return;
                        }
                    }
                    // Only a negative spouse deduction fails, and zero passes. In this stage there
                    // is no negative check on the spouse's earlier-years field, so the next test
                    // is the carried-forward amount.
                    if (SetDoubleValue(txt_SureAllowance_amttotaldeductspouse.Text.Trim()) < 0)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Deduction from Total Income is required.");
                        ValidateAll = true;
                        //Relate  code block start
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
                        //Relate  code block end
                        boolHome = false;
                        txt_SureAllowance_amttotaldeductspouse.Focus();
                        return;
                    }
                    // A negative spouse carried-forward amount is rejected. The exact value is
                    // checked later against the spouse's formula.
                    if (SetDoubleValue(txt_SureAllowance_amttobecarriedfwspouse.Text.Trim()) < 0)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Amount to be carried forward is required.");
                        ValidateAll = true;
                        //Relate  code block start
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
                        //Relate  code block end
                        boolHome = false;
                        txt_SureAllowance_amttobecarriedfwspouse.Focus();
                        return;
                    }
                }
            }
            // This stage covers the reverse case, where identifying details are entered but the
            // amounts were not above zero. For example, with company "X" filled, the tax number
            // blank and all amounts blank or zero, stage one was skipped. Here the subscribed
            // amount passes unless negative and the company passes, but the tax reference check
            // then fails.
            if (txt_SureAllowance_companyself.Text.Trim().Length > 0 || txt_SureAllowance_taxnumberself.Text.Trim().Length > 0 || dt_SureAllowance_suredateself.Text.Trim().Length > 0)
            {
                // The subscribed amount is tested first in this stage. Only a negative parsed
                // value fails, so a zero or blank amount lets the identity checks below run.
                if (SetDoubleValue(txt_SureAllowance_amteliself.Text.Trim()) < 0)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Amount subscribed is required.");
                    ValidateAll = true;
                    //Relate  code block start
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
                    //Relate  code block end
                    boolHome = false;
                    txt_SureAllowance_amteliself.Focus();
                    return;
                }
                // This can fail only when the stage was entered through a filled tax number or
                // date, since a filled company name alone satisfies the entry condition.
                if (txt_SureAllowance_companyself.Text.Trim().Length <= 0)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Company name is required.");
                    ValidateAll = true;
                    //Relate  code block start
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
                    //Relate  code block end
                    boolHome = false;
                    txt_SureAllowance_companyself.Focus();
                    return;
                }
                // The tax reference is required whenever the company name or date made this stage
                // run.
                if (txt_SureAllowance_taxnumberself.Text.Trim().Length <= 0)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Tax Reference Number is required.");
                    ValidateAll = true;
                    //Relate  code block start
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
                    //Relate  code block end
                    boolHome = false;
                    txt_SureAllowance_taxnumberself.Focus();
                    return;
                }
                // A blank date can fail here only when the stage was entered through the company
                // name or tax number.
                if (dt_SureAllowance_suredateself.Text.Trim().Length <= 0)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Statement of qualification date is required.");
                    ValidateAll = true;
                    //Relate  code block start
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
                    //Relate  code block end
                    boolHome = false;
                    dt_SureAllowance_suredateself.Focus();
                    return;
                }
                // This guard always holds when reached, because the blank case above returned.
                if (dt_SureAllowance_suredateself.Text.Trim().Length > 0)
                {
                    try
                    {
                        // Parsing follows the same current-culture rule as the first stage. The
                        // same text passes or fails the same way in both stages.
                        DateTime da = Convert.ToDateTime(dt_SureAllowance_suredateself.Text.Trim());
                        // The window matches stage one: the tax year's 1 January to 31 December
                        // two years later, inclusive. A date that passed in stage one passes here
                        // too.
                        if (da < Convert.ToDateTime("01/01/" + BriteRel.TaxYear.ToString()) || da > Convert.ToDateTime("31/12/" + (BriteRel.TaxYear + 2).ToString()))
                        {
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("Date cannot be before 01/01/" + BriteRel.TaxYear.ToString() + ", cannot be after 31/12/" + (BriteRel.TaxYear + 2).ToString());
                            ValidateAll = true;
                            //Relate  code block start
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
                            //Relate  code block end
                            boolHome = false;
                            dt_SureAllowance_suredateself.Focus();
                            return;
                        }
                    }
                    catch
                    {
                        // Any exception from the parse or the bound strings is reported as a
                        // format error, and focus returns to the taxpayer's date.
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Invalid Date. Date must be entered as DD/MM/YYYY");
                        ValidateAll = true;
                        //Relate  code block start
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
                        //Relate  code block end
                        boolHome = false;
                        dt_SureAllowance_suredateself.Focus();
                        return;
                    }
                }
                // Negative deductions are rejected again for the case where stage one was skipped
                // because both amounts were zero or blank.
                if (SetDoubleValue(txt_SureAllowance_amttotaldeductself.Text.Trim()) < 0)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Deduction from Total Income is required.");
                    ValidateAll = true;
                    //Relate  code block start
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
                    //Relate  code block end
                    boolHome = false;
                    txt_SureAllowance_amttotaldeductself.Focus();
                    return;
                }
                // This repeats stage one's negative check on the earlier-years amount for forms
                // that entered only through identity fields.
                if (SetDoubleValue(txt_SureAllowance_amtinvestedprevself.Text.Trim()) < 0)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Amount to be carried forward is required.");
                    ValidateAll = true;
                    //Relate  code block start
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
                    //Relate  code block end
                    boolHome = false;
                    txt_SureAllowance_amtinvestedprevself.Focus();
                    return;
                }
                // This repeats stage one's negative check on the carried-forward amount for forms
                // that entered only through identity fields.
                if (SetDoubleValue(txt_SureAllowance_amttobecarriedfwself.Text.Trim()) < 0)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Amount to be carried forward is required.");
                    ValidateAll = true;
                    //Relate  code block start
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
                    //Relate  code block end
                    boolHome = false;
                    txt_SureAllowance_amttobecarriedfwself.Focus();
                    return;
                }
            }
            // This is the spouse's reverse stage, again gated by a fresh MaritalStatus lookup. A
            // zero result skips every spouse identity check.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) != 0)
            {
                // This stage is entered when any of the spouse's company, tax number or date is
                // non-blank after trimming, whatever the spouse's amounts are.
                if (txt_SureAllowance_companyspouse.Text.Trim().Length > 0 || txt_SureAllowance_taxnumberspouse.Text.Trim().Length > 0 || dt_SureAllowance_suredatespouse.Text.Trim().Length > 0)
                {
                    // Only a negative spouse subscribed amount fails here, so zero or blank passes
                    // on to the identity checks.
                    if (SetDoubleValue(txt_SureAllowance_amtelispouse.Text.Trim()) < 0)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Amount subscribed is required.");
                        ValidateAll = true;
                        //Relate  code block start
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
                        //Relate  code block end
                        boolHome = false;
                        txt_SureAllowance_amtelispouse.Focus();
                        return;
                    }
                    // This can fail only when the stage was entered through the spouse's tax
                    // number or date.
                    if (txt_SureAllowance_companyspouse.Text.Trim().Length <= 0)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Company name is required.");
                        ValidateAll = true;
                        //Relate  code block start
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
                        //Relate  code block end
                        boolHome = false;
                        txt_SureAllowance_companyspouse.Focus();
                        return;
                    }
                    // The spouse's tax reference is required once the company or date opened this
                    // stage.
                    if (txt_SureAllowance_taxnumberspouse.Text.Trim().Length <= 0)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Tax Reference Number is required.");
                        ValidateAll = true;
                        //Relate  code block start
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
                        //Relate  code block end
                        boolHome = false;
                        txt_SureAllowance_taxnumberspouse.Focus();
                        return;
                    }
                    // A blank spouse date can fail here only when the company name or tax number
                    // opened the stage.
                    if (dt_SureAllowance_suredatespouse.Text.Trim().Length <= 0)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Statement of qualification date is required.");
                        ValidateAll = true;
                        //Relate  code block start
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
                        //Relate  code block end
                        boolHome = false;
                        dt_SureAllowance_suredatespouse.Focus();
                        return;
                    }
                    // This guard always holds when reached, because a blank date returned just
                    // above.
                    if (dt_SureAllowance_suredatespouse.Text.Trim().Length > 0)
                    {
                        try
                        {
                            // Parsing uses the current culture, and unreadable text goes to the
                            // catch below.
                            DateTime da = Convert.ToDateTime(dt_SureAllowance_suredatespouse.Text.Trim());
                            // The same inclusive window applies: from the tax year's 1 January to
                            // 31 December two years later.
                            if (da < Convert.ToDateTime("01/01/" + BriteRel.TaxYear.ToString()) || da > Convert.ToDateTime("31/12/" + (BriteRel.TaxYear + 2).ToString()))
                            {
                                BriteRel.Validate = true;
                                RelateMessage.MsgInformation("Date cannot be before 01/01/" + BriteRel.TaxYear.ToString() + ", cannot be after 31/12/" + (BriteRel.TaxYear + 2).ToString());
                                ValidateAll = true;
                                //Relate  code block start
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
                                //Relate  code block end
                                boolHome = false;
                                dt_SureAllowance_suredatespouse.Focus();
                                return;
                            }
                        }
                        catch
                        {
                            // Any exception in the try is reported as a date format error for the
                            // spouse's field.
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("Invalid Date. Date must be entered as DD/MM/YYYY.");
                            ValidateAll = true;
                            //Relate  code block start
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
                            //Relate  code block end
                            boolHome = false;
                            dt_SureAllowance_suredatespouse.Focus();
                            return;
                        }
                    }
                    // A negative spouse deduction is rejected when this stage was reached only
                    // through identity fields.
                    if (SetDoubleValue(txt_SureAllowance_amttotaldeductspouse.Text.Trim()) < 0)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Deduction from Total Income is required.");
                        ValidateAll = true;
                        //Relate  code block start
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
                        //Relate  code block end
                        boolHome = false;
                        txt_SureAllowance_amttotaldeductspouse.Focus();
                        return;
                    }
                    // A negative spouse carried-forward amount is rejected when this stage was
                    // reached only through identity fields.
                    if (SetDoubleValue(txt_SureAllowance_amttobecarriedfwspouse.Text.Trim()) < 0)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Amount to be carried forward is required.");
                        ValidateAll = true;
                        //Relate  code block start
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
                        //Relate  code block end
                        boolHome = false;
                        txt_SureAllowance_amttobecarriedfwspouse.Focus();
                        return;
                    }
                }
            }
            // This cap runs for every call that reaches it, whether or not the earlier stages were
            // entered. The deduction fails if it is above 100,000 or above the subscribed amount.
            // For example, subscribed 80,000 with deduction 90,000 fails on the second test, and
            // subscribed 150,000 with deduction 120,000 fails on the first. Equal to either limit
            // passes.
            if (SetDoubleValue(txt_SureAllowance_amttotaldeductself.Text.Trim()) > 100000 || SetDoubleValue(txt_SureAllowance_amttotaldeductself.Text) > SetDoubleValue(txt_SureAllowance_amteliself.Text))
            {
                // In the cap branches the message is shown before the flags are set, the reverse
                // of the earlier branches. Both flags are still true before the method returns.
                RelateMessage.MsgInformation("Cannot exceed amount subscribed in (i), or €100,000");
                BriteRel.Validate = true;
                ValidateAll = true;
                //Relate  code block start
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
                //Relate  code block end
                boolHome = false;
                txt_SureAllowance_amttotaldeductself.Focus();
                return;
            }
            // The spouse's cap is applied without consulting MaritalStatus, so a value left in the
            // spouse's deduction box is checked even when the spouse stages were skipped. A spouse
            // deduction of 5,000 with a blank spouse subscribed amount fails whenever
            // SetDoubleValue reads the blank as less than 5,000.
            if (SetDoubleValue(txt_SureAllowance_amttotaldeductspouse.Text.Trim()) > 100000 || SetDoubleValue(txt_SureAllowance_amttotaldeductspouse.Text) > SetDoubleValue(txt_SureAllowance_amtelispouse.Text))
            {
                RelateMessage.MsgInformation("Cannot exceed amount subscribed in (i), or €100,000");
                BriteRel.Validate = true;
                ValidateAll = true;
                //Relate  code block start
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
                //Relate  code block end
                boolHome = false;
                txt_SureAllowance_amttotaldeductspouse.Focus();
                return;
            }
            // Each of the six earlier-year amounts, for taxpayer and spouse, is capped at 100,000
            // on its own. Exactly 100,000 passes. The checks alternate taxpayer then spouse for
            // each year, so the earliest year with an excess gets focus first.
            if (SetDoubleValue(txt_SureAllowance_amtoneyearbeforeself.Text.Trim()) > 100000)
            {
                RelateMessage.MsgInformation("Value cannot be higher than €100,000");
                BriteRel.Validate = true;
                ValidateAll = true;
                //Relate  code block start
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
                //Relate  code block end
                boolHome = false;
                txt_SureAllowance_amtoneyearbeforeself.Focus();
                return;
            }
            // The spouse's one-year-before amount is capped at 100,000 whatever the marital
            // status.
            if (SetDoubleValue(txt_SureAllowance_amtoneyearbeforespouse.Text.Trim()) > 100000)
            {
                RelateMessage.MsgInformation("Value cannot be higher than €100,000");
                BriteRel.Validate = true;
                ValidateAll = true;
                //Relate  code block start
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
                //Relate  code block end
                boolHome = false;
                txt_SureAllowance_amtoneyearbeforespouse.Focus();
                return;
            }
            // The taxpayer's two-years-before amount is capped at 100,000. A value of 100,000.01
            // fails.
            if (SetDoubleValue(txt_SureAllowance_amttwoyearsbeforeself.Text.Trim()) > 100000)
            {
                RelateMessage.MsgInformation("Value cannot be higher than €100,000");
                BriteRel.Validate = true;
                ValidateAll = true;
                //Relate  code block start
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
                //Relate  code block end
                boolHome = false;
                txt_SureAllowance_amttwoyearsbeforeself.Focus();
                return;
            }
            // This is the spouse's two-years-before cap, with the same 100,000 limit.
            if (SetDoubleValue(txt_SureAllowance_amttwoyearsbeforespouse.Text.Trim()) > 100000)
            {
                RelateMessage.MsgInformation("Value cannot be higher than €100,000");
                BriteRel.Validate = true;
                ValidateAll = true;
                //Relate  code block start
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
                //Relate  code block end
                boolHome = false;
                txt_SureAllowance_amttwoyearsbeforespouse.Focus();
                return;
            }
            // This is the taxpayer's three-years-before cap, with the same 100,000 limit.
            if (SetDoubleValue(txt_SureAllowance_amtthreeyearsbeforeself.Text.Trim()) > 100000)
            {
                RelateMessage.MsgInformation("Value cannot be higher than €100,000");
                BriteRel.Validate = true;
                ValidateAll = true;
                //Relate  code block start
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
                //Relate  code block end
                boolHome = false;
                txt_SureAllowance_amtthreeyearsbeforeself.Focus();
                return;
            }
            // This is the spouse's three-years-before cap, with the same 100,000 limit.
            if (SetDoubleValue(txt_SureAllowance_amtthreeyearsbeforespouse.Text.Trim()) > 100000)
            {
                RelateMessage.MsgInformation("Value cannot be higher than €100,000");
                BriteRel.Validate = true;
                ValidateAll = true;
                //Relate  code block start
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
                //Relate  code block end
                boolHome = false;
                txt_SureAllowance_amtthreeyearsbeforespouse.Focus();
                return;
            }
            // This is the taxpayer's four-years-before cap. Only values strictly above 100,000
            // fail.
            if (SetDoubleValue(txt_SureAllowance_amtfouryearsbeforeself.Text.Trim()) > 100000)
            {
                RelateMessage.MsgInformation("Value cannot be higher than €100,000");
                BriteRel.Validate = true;
                ValidateAll = true;
                //Relate  code block start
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
                //Relate  code block end
                boolHome = false;
                txt_SureAllowance_amtfouryearsbeforeself.Focus();
                return;
            }
            // This is the spouse's four-years-before cap.
            if (SetDoubleValue(txt_SureAllowance_amtfouryearsbeforespouse.Text.Trim()) > 100000)
            {
                RelateMessage.MsgInformation("Value cannot be higher than €100,000");
                BriteRel.Validate = true;
                ValidateAll = true;
                //Relate  code block start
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
                //Relate  code block end
                boolHome = false;
                txt_SureAllowance_amtfouryearsbeforespouse.Focus();
                return;
            }
            // This is the taxpayer's five-years-before cap.
            if (SetDoubleValue(txt_SureAllowance_amtfiveyearsbeforeself.Text.Trim()) > 100000)
            {
                RelateMessage.MsgInformation("Value cannot be higher than €100,000");
                BriteRel.Validate = true;
                ValidateAll = true;
                //Relate  code block start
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
                //Relate  code block end
                boolHome = false;
                txt_SureAllowance_amtfiveyearsbeforeself.Focus();
                return;
            }
            // This is the spouse's five-years-before cap.
            if (SetDoubleValue(txt_SureAllowance_amtfiveyearsbeforespouse.Text.Trim()) > 100000)
            {
                RelateMessage.MsgInformation("Value cannot be higher than €100,000");
                BriteRel.Validate = true;
                ValidateAll = true;
                //Relate  code block start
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
                //Relate  code block end
                boolHome = false;
                txt_SureAllowance_amtfiveyearsbeforespouse.Focus();
                return;
            }
            // This is the taxpayer's six-years-before cap. Together with the check below, it is
            // the last per-field check before the carry-forward formulas.
            if (SetDoubleValue(txt_SureAllowance_amtsixyearsbeforeself.Text.Trim()) > 100000)
            {
                RelateMessage.MsgInformation("Value cannot be higher than €100,000");
                BriteRel.Validate = true;
                ValidateAll = true;
                //Relate  code block start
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
                //Relate  code block end
                boolHome = false;
                txt_SureAllowance_amtsixyearsbeforeself.Focus();
                return;
            }
            // This is the spouse's six-years-before cap. Once it passes, every individual amount
            // is within 100,000, and only the two balance checks remain.
            if (SetDoubleValue(txt_SureAllowance_amtsixyearsbeforespouse.Text.Trim()) > 100000)
            {
                RelateMessage.MsgInformation("Value cannot be higher than €100,000");
                BriteRel.Validate = true;
                ValidateAll = true;
                //Relate  code block start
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
                //Relate  code block end
                boolHome = false;
                txt_SureAllowance_amtsixyearsbeforespouse.Focus();
                return;
            }
            //Y1=BC44
            Y1 = SetDoubleValue(txt_SureAllowance_amtoneyearbeforeself.Text) + SetDoubleValue(txt_SureAllowance_amttwoyearsbeforeself.Text) + SetDoubleValue(txt_SureAllowance_amtthreeyearsbeforeself.Text) + SetDoubleValue(txt_SureAllowance_amtfouryearsbeforeself.Text) + SetDoubleValue(txt_SureAllowance_amtfiveyearsbeforeself.Text) + SetDoubleValue(txt_SureAllowance_amtsixyearsbeforeself.Text);
            //Y2=BD44
            Y2 = SetDoubleValue(txt_SureAllowance_amtoneyearbeforespouse.Text) + SetDoubleValue(txt_SureAllowance_amttwoyearsbeforespouse.Text) + SetDoubleValue(txt_SureAllowance_amtthreeyearsbeforespouse.Text) + SetDoubleValue(txt_SureAllowance_amtfouryearsbeforespouse.Text) + SetDoubleValue(txt_SureAllowance_amtfiveyearsbeforespouse.Text) + SetDoubleValue(txt_SureAllowance_amtsixyearsbeforespouse.Text);
            // Y1, the sum of the taxpayer's six earlier-year amounts, is computed just above. The
            // carried-forward value must equal subscribed minus (Y1 + deduction) exactly. For
            // example, subscribed 50,000, earlier years 4,000 + 6,000 = 10,000 and deduction
            // 30,000 give 50,000 - 40,000 = 10,000. Entering 9,999 fails. The doubles are compared
            // with !=, so no rounding tolerance is applied.
            if (SetDoubleValue(txt_SureAllowance_amttobecarriedfwself.Text) != SetDoubleValue(txt_SureAllowance_amteliself.Text) - (Y1 + SetDoubleValue(txt_SureAllowance_amttotaldeductself.Text)))
            {
                BriteRel.Validate = true;
                // The roman numerals in the message are the form's own item labels, with (viii)
                // the carried-forward field the cursor is moved to.
                RelateMessage.MsgInformation("The amount entered in (viii) must equal to (i) - [(v) + (vi)].");
                ValidateAll = true;
                //Relate  code block start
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
                //Relate  code block end
                txt_SureAllowance_amttobecarriedfwself.Focus();
                // Here boolHome is cleared after Focus rather than before, as in the other
                // branches. Nothing in this method depends on which of the two happens first.
                boolHome = false;
                return;
            }
            // The spouse's balance is checked only when the marital status lookup is non-zero,
            // although Y2 is summed above in every case. For a taxpayer with zero status, the
            // spouse's amounts are bounded only by the earlier caps.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) != 0)
            {
                // The same formula is applied to the spouse's fields. For example, spouse
                // subscribed 20,000, Y2 of 5,000 and deduction 15,000 require a carried-forward
                // amount of exactly 0. Any other value fails and moves focus to the spouse's
                // carried-forward box.
                if (SetDoubleValue(txt_SureAllowance_amttobecarriedfwspouse.Text) != SetDoubleValue(txt_SureAllowance_amtelispouse.Text) - (Y2 + SetDoubleValue(txt_SureAllowance_amttotaldeductspouse.Text)))
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("The amount entered in (viii) must equal to (i) - [(v) + (vi)].");
                    ValidateAll = true;
                    //Relate  code block start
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
                    //Relate  code block end
                    txt_SureAllowance_amttobecarriedfwspouse.Focus();
                    boolHome = false;
                    // This is the last rule, so returning here and falling out of the method after
                    // passing differ only in the flags. A pass leaves BriteRel.Validate and
                    // ValidateAll false.
                    return;
                }
            }
        }
    }
}
