/*
 * Validates the allowance part of the reliefs panel for the client and, when the client's marital
 * status is non-zero, for the spouse as well. Checks run in stages. A positive subscribed amount
 * makes company, tax reference and date required. Any filled company, reference or date makes the
 * amounts required. Each date must fall within the tax year or the two years after it. Deductions
 * and the six prior-year amounts are capped at 100,000. Last, the carried-forward amount must
 * equal the subscribed amount less prior-year amounts and the deduction. The outcome is reported
 * through BriteRel.Validate, ValidateAll and the form's panel layout rather than a return value,
 * so callers must read those after the call.
 */
using System;
using System.Runtime.CompilerServices;

using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;


using PT_BusinessLayer;
using System.Data.SqlClient;
using DevExpress.XtraReports;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using Personal_TAX;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2020 : frm_Master
    {

        //Reliefs, Reductoins and Allowances

        public void ValidateSureAllowance()
        {
            // Validates the reliefs panel in a fixed order and stops at the first failure. On
            // failure it shows one message, sets BriteRel.Validate and ValidateAll to true,
            // lays out the reliefs panels and focuses the offending field. On success both flags
            // stay false.
            count = SetValue(linkLabelSureAllow.Tag);

            // Both flags are cleared before any check runs, so a failure flagged by an earlier
            // call does not linger once the user has corrected the field. Every later path that
            // fails sets both back to true before returning.
            BriteRel.Validate = false;
            ValidateAll = false;

            // Declared here but assigned only near the end, after every per-field and cap check
            // has passed, because the prior-year total is needed only by the final carried-forward
            // identity.
            double sum;

            // First self stage: only a subscribed amount above zero triggers it, so zero or
            // negative skips straight past. Example: amount 5,000 with an empty company name fails
            // at the next check; amount 0 with every other field empty passes this stage
            // untouched.
            if (SetDoubleValue(txt_SureAllowance_amteliself.Text.Trim()) >0)
            {
                // Trim makes whitespace-only input count as empty, so "   " in the company box
                // still fails. The same trimmed-length test is used for every text and date field
                // in this method.
                if (txt_SureAllowance_companyself.Text.Trim().Length <= 0)
                {
                    // The shared flag is raised before the message is shown and ValidateAll after
                    // it. Both are set before the return, so the order between them has no effect
                    // on callers.
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Name of Company is required.");
                    ValidateAll = true;

                    // This layout block is repeated on every failure path. It runs before the
                    // Visible assignments that follow, so those take effect after it. The
                    // allowances panel is pinned at Top 18 and the investments panel goes 2 pixels
                    // below it. Example: allowances height 400 gives investments Top 420. The body
                    // is then sized to reach the investments panel's right and bottom edges, e.g.
                    // Left 10 and Width 700 give body width 710. The steps depend on each other,
                    // so reordering them would size the body from stale positions.
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_SureAllowances.Visible = true;
                    pnl_SureAllowances.Top = 18;
                    pnl_SCIinvestments.Visible = true;
                    pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                    pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                    pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                    // Cleared on every failure path just before focus moves, together with the
                    // layout change that replaces the link panel with the allowances panels.
                    boolHome = false;
                    // Focus is requested only after the panel is made visible, because a Windows
                    // Forms control inside a hidden container cannot receive focus and Focus would
                    // return false, leaving the cursor elsewhere.
                    txt_SureAllowance_companyself.Focus();
                    // Returning here stops at the first failure, so the user sees one message at a
                    // time and later checks run only on the next call.
                    return;
                }

                // Reached only when the company name is present, so with both company and
                // reference empty the user is told about the company first.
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

                // The date control is tested through its displayed text, so an empty editor fails
                // here before any parsing is attempted.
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

                // The previous check returns on empty text, so this condition holds whenever
                // control arrives here and the parse below always runs.
                if (dt_SureAllowance_suredateself.Text.Trim().Length > 0)
                {
                    try
                    {
                        // Convert.ToDateTime parses with the thread's current culture. The
                        // day-first bound strings built on the next line therefore assume a
                        // day-first culture setting.
                        DateTime dt = Convert.ToDateTime(dt_SureAllowance_suredateself.Text.Trim());

                        // Accepted range runs from 1 January of the tax year to midnight at the
                        // start of 31 December two years later. Example: TaxYear 2020 accepts
                        // 01/01/2020 to 31/12/2022, while 31/12/2019 and 01/01/2023 both fail with
                        // the range message.
                        if (dt < (Convert.ToDateTime("01/01/" + BriteRel.TaxYear.ToString())) || (dt > (Convert.ToDateTime("31/12/" + (BriteRel.TaxYear + 2).ToString())))) /*Date range as per AJ800,AJ870*/
                        {
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("Date cannot be before 01/01/" + BriteRel.TaxYear.ToString() +
                                ", cannot be after 31/12/" + (BriteRel.TaxYear + 2).ToString());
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
                        // The bare catch handles any exception thrown in the try block, whether
                        // from parsing the entered text or from converting the bound strings.
                        // Either way the user sees the format message and the date field is
                        // focused.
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

                // Only a negative value fails here. Zero passes, so "required" in the message is
                // enforced only against negative entries.
                if (SetDoubleValue(txt_SureAllowance_amttotaldeductself.Text.Trim()) < 0)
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

                // Same rule as the deduction check: a negative carried-forward value fails and
                // zero passes. Whether the value is consistent with the other amounts is tested
                // only at the end of the method.
                if (SetDoubleValue(txt_SureAllowance_amttobecarriedfwself.Text.Trim()) < 0)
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

            // Queried with the client and tax-year identifiers. A result of 0 skips every spouse
            // check in this stage, and any other value runs them. The same query is repeated
            // before each later spouse stage rather than stored once.
            if ((RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0))
            { /*only if Married or Living together*/
            }
            else
            {
                // Mirror of the first self stage, using the spouse controls. A positive spouse
                // amount makes spouse company, reference and date required in that order.
                if (SetDoubleValue(txt_SureAllowance_amtelispouse.Text.Trim()) > 0)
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

                    // Reached only when the spouse company name is present, matching the order
                    // used for the client.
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

                    // The spouse date is checked for presence here. The range and format checks
                    // follow only once text is present.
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

                    // Always true when reached, because the empty case returned just above.
                    if (dt_SureAllowance_suredatespouse.Text.Trim().Length > 0)
                    {
                        try
                        {
                            // Parsed with the current culture exactly like the client's date, so
                            // the same day-first assumption applies to the bounds on the next
                            // line.
                            DateTime dt = Convert.ToDateTime(dt_SureAllowance_suredatespouse.Text.Trim());

                            // Same window as the client's date. Example: TaxYear 2021 accepts
                            // 01/01/2021 through 31/12/2023.
                            if (dt < (Convert.ToDateTime("01/01/" + BriteRel.TaxYear.ToString())) || (dt > (Convert.ToDateTime("31/12/" + (BriteRel.TaxYear + 2).ToString())))) /*Date range as per AJ800,AJ870*/
                            {
                                BriteRel.Validate = true;
                                RelateMessage.MsgInformation("Date cannot be before 01/01/" + BriteRel.TaxYear.ToString() +
                                    ", cannot be after 31/12/" + (BriteRel.TaxYear + 2).ToString());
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
                            // Covers any exception from the try block, including one raised while
                            // converting the bound strings.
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

                    // Negative spouse deduction fails and zero passes, as for the client.
                    if (SetDoubleValue(txt_SureAllowance_amttotaldeductspouse.Text.Trim()) < 0)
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

                    // Negative spouse carried-forward amount fails and zero passes. The arithmetic
                    // check on this figure comes at the end of the method.
                    if (SetDoubleValue(txt_SureAllowance_amttobecarriedfwspouse.Text.Trim()) < 0)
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

            // Second self stage, triggered by text rather than by amount. This catches a partly
            // filled row whose amount is zero. Example: company filled, reference empty, amount 0.
            // The first stage is skipped, this stage passes the amount test, then fails with the
            // reference message.
            if (txt_SureAllowance_companyself.Text.Trim().Length > 0 || txt_SureAllowance_taxnumberself.Text.Trim().Length > 0 || dt_SureAllowance_suredateself.Text.Trim().Length > 0)
            { /*check required txt servo+taxno+date reqd*/

                // Only a negative subscribed amount fails, so a row with text and an amount of
                // zero gets past this point.
                if (SetDoubleValue(txt_SureAllowance_amteliself.Text.Trim()) < 0)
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

                // Reached when the reference or date was filled but the company name was left
                // empty.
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

                // When the first stage already ran with a positive amount, these presence checks
                // pass again. New failures here come from rows whose amount is zero or negative.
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

                // Fails when the company or reference is filled but the date is empty.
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

                // Always true when reached, since the empty-date case returned just above.
                if (dt_SureAllowance_suredateself.Text.Trim().Length > 0)
                {
                    try
                    {
                        // Same culture-dependent parse as in the first stage, re-run because this
                        // stage can be reached without the first one having parsed the date.
                        DateTime dt = Convert.ToDateTime(dt_SureAllowance_suredateself.Text.Trim());

                        // Same tax-year window as before. Example: TaxYear 2020 with 15/06/2023
                        // entered fails with the range message.
                        if (dt < (Convert.ToDateTime("01/01/" + BriteRel.TaxYear.ToString())) || (dt > (Convert.ToDateTime("31/12/" + (BriteRel.TaxYear + 2).ToString())))) /*Date range as per AJ800,AJ870*/
                        {
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("Date cannot be before 01/01/" + BriteRel.TaxYear.ToString() +
                                ", cannot be after 31/12/" + (BriteRel.TaxYear + 2).ToString());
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
                        // Any exception in the try block lands here, whether from the entry itself
                        // or from the bound strings.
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

                // Negative deduction fails here as well, which covers rows that reached this stage
                // without a positive amount.
                if (SetDoubleValue(txt_SureAllowance_amttotaldeductself.Text.Trim()) < 0)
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

                // Negative carried-forward amount fails. A zero is left for the final identity
                // check.
                if (SetDoubleValue(txt_SureAllowance_amttobecarriedfwself.Text.Trim()) < 0)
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

            // Second marital-status query. A result of 0 skips the spouse text-triggered stage
            // below.
            if ((RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0))
            { /*only if Married or Living together*/
            }
            else
            {
                // Spouse counterpart of the text-triggered stage: any filled spouse company,
                // reference or date starts it, even with a spouse amount of zero.
                if (txt_SureAllowance_companyspouse.Text.Trim().Length > 0 || txt_SureAllowance_taxnumberspouse.Text.Trim().Length > 0 || dt_SureAllowance_suredatespouse.Text.Trim().Length > 0)
                { /*check spouse if required txt servo+taxno+date reqd*/

                    // A negative spouse amount fails. Zero passes, so the presence checks below
                    // still run for a partly filled spouse row.
                    if (SetDoubleValue(txt_SureAllowance_amtelispouse.Text.Trim()) < 0)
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

                    // Reached when the spouse reference or date was filled without a company name.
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

                    // Fails when the spouse company or date is present but the reference is empty.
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

                    // Fails when the spouse company or reference is present but the date is empty.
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

                    // Always true when reached, because the empty case returned above.
                    if (dt_SureAllowance_suredatespouse.Text.Trim().Length > 0)
                    {
                        try
                        {
                            // Parsed again here because this stage can run without the
                            // amount-triggered spouse stage having run.
                            DateTime dt = Convert.ToDateTime(dt_SureAllowance_suredatespouse.Text.Trim());

                            // Same window as every other date check. Example: TaxYear 2020 rejects
                            // 31/12/2019.
                            if (dt < (Convert.ToDateTime("01/01/" + BriteRel.TaxYear.ToString())) || (dt > (Convert.ToDateTime("31/12/" + (BriteRel.TaxYear + 2).ToString())))) /*Date range as per AJ800,AJ870*/
                            {
                                BriteRel.Validate = true;
                                RelateMessage.MsgInformation("Date cannot be before 01/01/" + BriteRel.TaxYear.ToString() +
                                    ", cannot be after 31/12/" + (BriteRel.TaxYear + 2).ToString());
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
                            // Catches any exception from the try block, including one from
                            // converting the bound strings.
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

                    // Negative spouse deduction fails and zero passes.
                    if (SetDoubleValue(txt_SureAllowance_amttotaldeductspouse.Text.Trim()) < 0)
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

                    // Negative spouse carried-forward amount fails and zero passes.
                    if (SetDoubleValue(txt_SureAllowance_amttobecarriedfwspouse.Text.Trim()) < 0)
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

            // Two limits on the client deduction, either of which fails. Example: subscribed
            // 50,000 with deduction 60,000 fails on the second limit. Subscribed 150,000 with
            // deduction 120,000 fails on the first. This check is not inside a marital-status
            // branch, so it runs for every client.
            if (SetDoubleValue(txt_SureAllowance_amttotaldeductself.Text.Trim()) > 100000 ||
                SetDoubleValue(txt_SureAllowance_amttotaldeductself.Text) > (SetDoubleValue(txt_SureAllowance_amteliself.Text)))
            { /*allways required - cannot be > €100,000 as per AJ800 v.day 23550 _ 23553 Flat250,200*/
                // In these cap blocks the message comes before the flags. Both flags are still set
                // before returning, so callers see the same result as on the other paths.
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

            // Spouse version of the same two limits. It is not guarded by the marital-status
            // query, so the spouse fields are compared even when the earlier spouse stages were
            // skipped. Example: spouse subscribed 30,000 with spouse deduction 35,000 fails.
            if (SetDoubleValue(txt_SureAllowance_amttotaldeductspouse.Text.Trim()) > 100000 ||
                SetDoubleValue(txt_SureAllowance_amttotaldeductspouse.Text) > (SetDoubleValue(txt_SureAllowance_amtelispouse.Text)))
            { /*allways required - cannot be > €100,000 as per AJ800 v.day 23550 _ 23553 Flat250,200*/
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

            // Start of the prior-year caps. Each of the six year fields, client then spouse for
            // each year, must not exceed 100,000. Checks run one year at a time, so with
            // one-year-before client at 120,000 and two-years-before spouse at 150,000, only the
            // first is reported.
            if (SetDoubleValue(txt_SureAllowance_amtoneyearbeforeself.Text.Trim()) > 100000) /*cannot be > €100,000 - as per AJ800 Flat250,200*/
            {
                RelateMessage.MsgInformation("Value cannot be higher than €100,000");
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
                txt_SureAllowance_amtoneyearbeforeself.Focus();
                return;
            }

            // Spouse one-year-before cap. Like the other caps, it runs regardless of marital
            // status.
            if (SetDoubleValue(txt_SureAllowance_amtoneyearbeforespouse.Text.Trim()) > 100000) /*cannot be > €100,000 - as per AJ800 Flat250,200*/
            {
                RelateMessage.MsgInformation("Value cannot be higher than €100,000");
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
                txt_SureAllowance_amtoneyearbeforespouse.Focus();
                return;
            }

            // Two-years-before client cap. A value of exactly 100,000 passes, since the test is
            // strictly greater.
            if (SetDoubleValue(txt_SureAllowance_amttwoyearsbeforeself.Text.Trim()) > 100000) /*cannot be > €100,000 - as per AJ800 Flat250,200*/
            {
                RelateMessage.MsgInformation("Value cannot be higher than €100,000");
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
                txt_SureAllowance_amttwoyearsbeforeself.Focus();
                return;
            }

            // Two-years-before spouse cap, same strict limit.
            if (SetDoubleValue(txt_SureAllowance_amttwoyearsbeforespouse.Text.Trim()) > 100000) /*cannot be > €100,000 - as per AJ800 Flat250,200*/
            {
                RelateMessage.MsgInformation("Value cannot be higher than €100,000");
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
                txt_SureAllowance_amttwoyearsbeforespouse.Focus();
                return;
            }

            // Three-years-before client cap, reached only when every earlier cap has passed.
            if (SetDoubleValue(txt_SureAllowance_amtthreeyearsbeforeself.Text.Trim()) > 100000) /*cannot be > €100,000 - as per AJ800 Flat250,200*/
            {
                RelateMessage.MsgInformation("Value cannot be higher than €100,000");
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
                txt_SureAllowance_amtthreeyearsbeforeself.Focus();
                return;
            }

            // Three-years-before spouse cap.
            if (SetDoubleValue(txt_SureAllowance_amtthreeyearsbeforespouse.Text.Trim()) > 100000) /*cannot be > €100,000 - as per AJ800 Flat250,200*/
            {
                RelateMessage.MsgInformation("Value cannot be higher than €100,000");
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
                txt_SureAllowance_amtthreeyearsbeforespouse.Focus();
                return;
            }

            // Four-years-before client cap.
            if (SetDoubleValue(txt_SureAllowance_amtfouryearsbeforeself.Text.Trim()) > 100000) /*cannot be > €100,000 - as per AJ800 Flat250,200*/
            {
                RelateMessage.MsgInformation("Value cannot be higher than €100,000");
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
                txt_SureAllowance_amtfouryearsbeforeself.Focus();
                return;
            }

            // Four-years-before spouse cap.
            if (SetDoubleValue(txt_SureAllowance_amtfouryearsbeforespouse.Text.Trim()) > 100000) /*cannot be > €100,000 - as per AJ800 Flat250,200*/
            {
                RelateMessage.MsgInformation("Value cannot be higher than €100,000");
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
                txt_SureAllowance_amtfouryearsbeforespouse.Focus();
                return;
            }

            // Five-years-before client cap.
            if (SetDoubleValue(txt_SureAllowance_amtfiveyearsbeforeself.Text.Trim()) > 100000) /*cannot be > €100,000 - as per AJ800 Flat250,200*/
            {
                RelateMessage.MsgInformation("Value cannot be higher than €100,000");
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
                txt_SureAllowance_amtfiveyearsbeforeself.Focus();
                return;
            }

            // Five-years-before spouse cap.
            if (SetDoubleValue(txt_SureAllowance_amtfiveyearsbeforespouse.Text.Trim()) > 100000) /*cannot be > €100,000 - as per AJ800 Flat250,200*/
            {
                RelateMessage.MsgInformation("Value cannot be higher than €100,000");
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
                txt_SureAllowance_amtfiveyearsbeforespouse.Focus();
                return;
            }

            // Six-years-before client cap, the last year summed below.
            if (SetDoubleValue(txt_SureAllowance_amtsixyearsbeforeself.Text.Trim()) > 100000) /*cannot be > €100,000 - as per AJ800 Flat250,200*/
            {
                RelateMessage.MsgInformation("Value cannot be higher than €100,000");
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
                txt_SureAllowance_amtsixyearsbeforeself.Focus();
                return;
            }

            // Six-years-before spouse cap. Passing it means every individual field is within range
            // and only the carried-forward identities remain.
            if (SetDoubleValue(txt_SureAllowance_amtsixyearsbeforespouse.Text.Trim()) > 100000) /*cannot be > €100,000 - as per AJ800 Flat250,200*/
            {
                RelateMessage.MsgInformation("Value cannot be higher than €100,000");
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
                txt_SureAllowance_amtsixyearsbeforespouse.Focus();
                return;
            }

            // Total of the six prior-year client amounts. Each is already capped at 100,000, so
            // the total is at most 600,000. Example: 10,000 one year before plus 5,000 two years
            // before, others zero, gives 15,000.
            sum = (SetDoubleValue(txt_SureAllowance_amtoneyearbeforeself.Text)) + (SetDoubleValue(txt_SureAllowance_amttwoyearsbeforeself.Text)) + (SetDoubleValue(txt_SureAllowance_amtthreeyearsbeforeself.Text))
                + (SetDoubleValue(txt_SureAllowance_amtfouryearsbeforeself.Text)) + (SetDoubleValue(txt_SureAllowance_amtfiveyearsbeforeself.Text)) + (SetDoubleValue(txt_SureAllowance_amtsixyearsbeforeself.Text));

            // Computed whatever the marital status, but read only inside the spouse branch below.
            double sumSpouse = (SetDoubleValue(txt_SureAllowance_amtoneyearbeforespouse.Text)) + (SetDoubleValue(txt_SureAllowance_amttwoyearsbeforespouse.Text)) + (SetDoubleValue(txt_SureAllowance_amtthreeyearsbeforespouse.Text))
                + (SetDoubleValue(txt_SureAllowance_amtfouryearsbeforespouse.Text)) + (SetDoubleValue(txt_SureAllowance_amtfiveyearsbeforespouse.Text)) + (SetDoubleValue(txt_SureAllowance_amtsixyearsbeforespouse.Text));

            // The carried-forward amount must equal subscribed minus (prior years plus deduction),
            // and the doubles are compared exactly. Example: subscribed 80,000, prior years
            // 15,000, deduction 40,000 requires exactly 25,000, so 25,000.50 fails. If every
            // amount converts to zero, the identity 0 = 0 - (0 + 0) holds.
            if (SetDoubleValue(txt_SureAllowance_amttobecarriedfwself.Text) != (SetDoubleValue(txt_SureAllowance_amteliself.Text)) - (sum + SetDoubleValue(txt_SureAllowance_amttotaldeductself.Text)))
            {
                BriteRel.Validate = true;
                // The message refers to the form's rows by their roman-numeral labels rather than
                // by control names.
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
                // Here focus is set before boolHome is cleared. Both finish before the return, so
                // the swapped order has no visible effect.
                txt_SureAllowance_amttobecarriedfwself.Focus();
                boolHome = false;
                return;
            }

            // Third marital-status query. A result of 0 ends the method here with both flags still
            // false.
            if ((RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0))
            {/*only if Married or Living together*/
            }
            else
            {
                // Same identity for the spouse, using the prior-year total computed earlier.
                // Example: spouse subscribed 20,000, prior years 2,000, deduction 10,000 requires
                // exactly 8,000 carried forward.
                if (SetDoubleValue(txt_SureAllowance_amttobecarriedfwspouse.Text) != (SetDoubleValue(txt_SureAllowance_amtelispouse.Text)) - (sumSpouse + SetDoubleValue(txt_SureAllowance_amttotaldeductspouse.Text)))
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
                    // Focus lands on the spouse carried-forward field because the figure entered
                    // there is the one that failed to match the computed value.
                    txt_SureAllowance_amttobecarriedfwspouse.Focus();
                    boolHome = false;
                    return;
                }
            }
        }
    }
}
