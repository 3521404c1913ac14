/*
 * Checks the SCI investment entries on the tax credits form, first for the client and then for the
 * spouse when the marital status lookup returns non-zero, and stops at the first rule that fails.
 * It resets the shared flags BriteRel.Validate and ValidateAll to false, then runs its checks only
 * while boolSCIinvestmentsChange is true. Each failing rule shows a message, sets both flags to
 * true, clears boolHome, hides the other panels, stacks the two SCI panels, resizes the body panel
 * to fit them, focuses the offending field and returns. So the two flags are left false only when
 * every check that ran has passed.
 */
using System;
using System.Windows.Forms;
using System.Management;
using System.Net.NetworkInformation;
using System.Security.Cryptography.X509Certificates;
using System.Data.SqlClient;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraCharts;
using Microsoft.CSharp;
using Newtonsoft.Json;
using Microsoft.Identity.Client;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2023 : frm_Master
    {
        /// <summary>
        /// Takes no input and returns nothing. Its outcome is the state it leaves behind:
        /// BriteRel.Validate, ValidateAll and boolHome, which panels are visible, and which control
        /// has focus.
        /// </summary>
        public void ValidateSCI()
        {
            // Call Set Value Function here
            count = SetValue(linkLabelSureAllow.Tag);
            // Both flags are reset before any check, so a call that passes leaves them false.
            // Without this reset, a failure from an earlier call would still show as a failure
            // now.
            BriteRel.Validate = false;
            ValidateAll = false;
            // When this flag is false, the method does no checks at all: the flags stay false and
            // no panel or focus changes.
            if (boolSCIinvestmentsChange == true)
            {
                // The client's checks start only if at least one of six fields has content: a
                // positive amount or non-blank text. The deduction field is not one of the six, so
                // a value typed only there does not start the checks. For example, if only the
                // company name is filled in, the block runs and fails at once on the amount
                // subscribed.
                if ((SetDoubleValue(txt_SCI_amteligiblesharesself.Text.Trim()) > 0 || txt_SCI_companynameself.Text.Trim().Length > 0 || txt_SCI_taxreferenceself.Text.Trim().Length > 0 || dt_SCI_statequalydateself.Text.Trim().Length > 0 || SetDoubleValue(txt_SCI_amtinvestunder502aself.Text.Trim()) > 0 || SetDoubleValue(txt_SCI_amttobecarriedfwdself.Text.Trim()) > 0))
                {
                    // Checks run in a fixed order, and the first failure ends the method. The
                    // amount subscribed must be strictly positive, so both zero and negative
                    // values are rejected.
                    if (SetDoubleValue(txt_SCI_amteligiblesharesself.Text.Trim()) <= 0)
                    {
                        BriteRel.Validate = true;
                        // Every failure branch follows the same steps: set the flags, show one
                        // message, swap the visible panels, lay them out, clear boolHome, focus
                        // the field and return.
                        RelateMessage.MsgInformation("Amount subscribed is required.");
                        ValidateAll = true;
                        // PanelVisibleFalse is called before the SCI panels are made visible, so
                        // the Visible = true settings below are the last ones applied to them.
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;

                        // Pins the investments panel 18 pixels from the top of its container, so
                        // the shares panel laid out below it has a fixed starting point.
                        pnl_SCIinvestments.Top = 18;
                        pnl_SCIinvestments.Visible = true;
                        pnl_SCIinvestmentsShares.Visible = true;

                        // Places the shares panel directly under the investments panel with a
                        // 2-pixel gap. For example, with Top 18 and Height 100, the shares panel
                        // gets Top 120.
                        pnl_SCIinvestmentsShares.Top = pnl_SCIinvestments.Top + pnl_SCIinvestments.Height + 2;

                        // Sizes the body panel to reach the shares panel's right and bottom edges.
                        // This must come after the Top assignment above, because it reads the new
                        // Top. For example, Left 10 and Width 600 give a width of 610, and Top 120
                        // with Height 200 gives a height of 320.
                        pnl_Body.Width = pnl_SCIinvestmentsShares.Width + pnl_SCIinvestmentsShares.Left;
                        pnl_Body.Height = pnl_SCIinvestmentsShares.Height + pnl_SCIinvestmentsShares.Top;
                        // boolHome is cleared on every failure path, alongside the two validation
                        // flags.
                        boolHome = false;
                        txt_SCI_amteligiblesharesself.Focus();
                        // Returning here means no later check runs, so the user sees only one
                        // message per call and is sent to the first field that failed.
                        return;
                    }
                    // The text is trimmed first, so a company name made only of spaces counts as
                    // missing.
                    if (txt_SCI_companynameself.Text.Trim().Length <= 0)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Name of Company is required.");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;

                        pnl_SCIinvestments.Top = 18;
                        pnl_SCIinvestments.Visible = true;
                        pnl_SCIinvestmentsShares.Visible = true;

                        pnl_SCIinvestmentsShares.Top = pnl_SCIinvestments.Top + pnl_SCIinvestments.Height + 2;

                        pnl_Body.Width = pnl_SCIinvestmentsShares.Width + pnl_SCIinvestmentsShares.Left;
                        pnl_Body.Height = pnl_SCIinvestmentsShares.Height + pnl_SCIinvestmentsShares.Top;
                        boolHome = false;
                        txt_SCI_companynameself.Focus();
                        return;
                    }
                    // Only the presence of the tax reference is checked; its format is not tested
                    // here.
                    if (txt_SCI_taxreferenceself.Text.Trim().Length <= 0)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Tax Reference Number is required.");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;

                        pnl_SCIinvestments.Top = 18;
                        pnl_SCIinvestments.Visible = true;
                        pnl_SCIinvestmentsShares.Visible = true;

                        pnl_SCIinvestmentsShares.Top = pnl_SCIinvestments.Top + pnl_SCIinvestments.Height + 2;

                        pnl_Body.Width = pnl_SCIinvestmentsShares.Width + pnl_SCIinvestmentsShares.Left;
                        pnl_Body.Height = pnl_SCIinvestmentsShares.Height + pnl_SCIinvestmentsShares.Top;
                        boolHome = false;
                        txt_SCI_taxreferenceself.Focus();
                        return;
                    }
                    // This presence check has to come before the parse below, so a blank date gets
                    // the "required" message rather than the "invalid date" message.
                    if (dt_SCI_statequalydateself.Text.Trim().Length <= 0)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Statement of qualification date is required.");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;

                        pnl_SCIinvestments.Top = 18;
                        pnl_SCIinvestments.Visible = true;
                        pnl_SCIinvestmentsShares.Visible = true;

                        pnl_SCIinvestmentsShares.Top = pnl_SCIinvestments.Top + pnl_SCIinvestments.Height + 2;

                        pnl_Body.Width = pnl_SCIinvestmentsShares.Width + pnl_SCIinvestmentsShares.Left;
                        pnl_Body.Height = pnl_SCIinvestmentsShares.Height + pnl_SCIinvestmentsShares.Top;
                        boolHome = false;
                        dt_SCI_statequalydateself.Focus();
                        return;
                    }
                    // This is always true at this point, since a blank date returned above. It
                    // only acts as the gate into the parse and range check.
                    if (dt_SCI_statequalydateself.Text.Trim().Length > 0)
                    {
                        try
                        {
                            // Convert.ToDateTime parses the text using the current culture. Text
                            // it cannot read throws an exception, and the catch below handles it.
                            DateTime dtDate = Convert.ToDateTime(dt_SCI_statequalydateself.Text.Trim());
                            // The accepted window runs from 1 January of TaxYear to 31 December
                            // two years later, and both ends are allowed. With TaxYear 2023 the
                            // window is 01/01/2023 to 31/12/2025: 15/06/2022 fails, 31/12/2025
                            // passes, and 01/01/2026 fails. The bounds are written day-first, so
                            // they parse as intended only under a culture that reads dd/MM/yyyy.
                            if (dtDate < Convert.ToDateTime("01/01/" + BriteRel.TaxYear.ToString()) || dtDate > Convert.ToDateTime("31/12/" + (BriteRel.TaxYear + 2).ToString()))
                            {
                                BriteRel.Validate = true;
                                // The message is built from the same TaxYear values as the bounds,
                                // so the dates shown always match the dates tested.
                                RelateMessage.MsgInformation("Date cannot be before 01/01/" + BriteRel.TaxYear.ToString() + ", cannot be after 31/12/" + (BriteRel.TaxYear + 2).ToString());
                                ValidateAll = true;
                                PanelVisibleFalse();
                                pnl_Link.Visible = false;

                                pnl_SCIinvestments.Top = 18;
                                pnl_SCIinvestments.Visible = true;
                                pnl_SCIinvestmentsShares.Visible = true;

                                pnl_SCIinvestmentsShares.Top = pnl_SCIinvestments.Top + pnl_SCIinvestments.Height + 2;

                                pnl_Body.Width = pnl_SCIinvestmentsShares.Width + pnl_SCIinvestmentsShares.Left;
                                pnl_Body.Height = pnl_SCIinvestmentsShares.Height + pnl_SCIinvestmentsShares.Top;
                                boolHome = false;
                                dt_SCI_statequalydateself.Focus();
                                return;
                            }
                        }
                        catch
                        {
                            // This catch has no filter, so any exception raised in the try,
                            // whether from parsing the input or the bounds, leads to this "invalid
                            // date" message.
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("Invalid Date. Date must be entered as DD/MM/YYYY.");
                            ValidateAll = true;
                            PanelVisibleFalse();
                            pnl_Link.Visible = false;

                            pnl_SCIinvestments.Top = 18;
                            pnl_SCIinvestments.Visible = true;
                            pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                            pnl_SCIinvestmentsShares.Visible = true;

                            pnl_Body.Width = pnl_SCIinvestmentsShares.Width + pnl_SCIinvestmentsShares.Left;
                            pnl_Body.Height = pnl_SCIinvestmentsShares.Height + pnl_SCIinvestmentsShares.Top;
                            boolHome = false;
                            dt_SCI_statequalydateself.Focus();
                            return;
                        }
                    }
                    // The amount of investment must be strictly positive. It is checked only after
                    // the date, so a bad date is reported first.
                    if (SetDoubleValue(txt_SCI_amtinvestunder502aself.Text.Trim()) <= 0)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Amount of investment is required.");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;

                        pnl_SCIinvestments.Top = 18;
                        pnl_SCIinvestments.Visible = true;
                        pnl_SCIinvestmentsShares.Visible = true;

                        pnl_SCIinvestmentsShares.Top = pnl_SCIinvestments.Top + pnl_SCIinvestments.Height + 2;

                        pnl_Body.Width = pnl_SCIinvestmentsShares.Width + pnl_SCIinvestmentsShares.Left;
                        pnl_Body.Height = pnl_SCIinvestmentsShares.Height + pnl_SCIinvestmentsShares.Top;
                        boolHome = false;
                        txt_SCI_amtinvestunder502aself.Focus();
                        return;
                    }
                    // The carried-forward amount is rejected here only when negative. Zero passes
                    // this check and goes on to the arithmetic check below.
                    if (SetDoubleValue(txt_SCI_amttobecarriedfwdself.Text.Trim()) < 0)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Amount to be carried forward is required.");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;

                        pnl_SCIinvestments.Top = 18;
                        pnl_SCIinvestments.Visible = true;
                        pnl_SCIinvestmentsShares.Visible = true;

                        pnl_SCIinvestmentsShares.Top = pnl_SCIinvestments.Top + pnl_SCIinvestments.Height + 2;

                        pnl_Body.Width = pnl_SCIinvestmentsShares.Width + pnl_SCIinvestmentsShares.Left;
                        pnl_Body.Height = pnl_SCIinvestmentsShares.Height + pnl_SCIinvestmentsShares.Top;
                        boolHome = false;
                        txt_SCI_amttobecarriedfwdself.Focus();
                        return;
                    }
                    // Item (viii) must equal (v) minus (vi), and the doubles are compared with
                    // exact inequality. For example, an investment of 10000 and a deduction of
                    // 4000 require a carried-forward amount of 6000: 6000 passes, 6000.5 fails.
                    // The deduction field has no presence check of its own; its value only enters
                    // through this subtraction.
                    if (SetDoubleValue(txt_SCI_amttobecarriedfwdself.Text.Trim()) != SetDoubleValue(txt_SCI_amtinvestunder502aself.Text.Trim()) - SetDoubleValue(txt_SCI_amtdeductionunder502aself.Text.Trim()))
                    {
                        BriteRel.Validate = true;
                        // The roman numerals refer to the numbered items on the form:
                        // carried-forward (viii), investment (v) and deduction (vi).
                        RelateMessage.MsgInformation("The amount of (viii) must be equal the value of (v) - (vi).");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;

                        pnl_SCIinvestments.Top = 18;
                        pnl_SCIinvestments.Visible = true;
                        pnl_SCIinvestmentsShares.Visible = true;

                        pnl_SCIinvestmentsShares.Top = pnl_SCIinvestments.Top + pnl_SCIinvestments.Height + 2;

                        pnl_Body.Width = pnl_SCIinvestmentsShares.Width + pnl_SCIinvestmentsShares.Left;
                        pnl_Body.Height = pnl_SCIinvestmentsShares.Height + pnl_SCIinvestmentsShares.Top;
                        boolHome = false;
                        txt_SCI_amttobecarriedfwdself.Focus();
                        return;
                    }
                    // The cap is inclusive: 250000 passes and 250000.01 fails. Because this check
                    // comes after the carried-forward check, an over-cap amount with a wrong
                    // carried-forward value reports the carried-forward error first.
                    if (SetDoubleValue(txt_SCI_amtinvestunder502aself.Text.Trim()) > 250000)
                    {
                        BriteRel.Validate = true;
                        // The message inserts TaxYear; the €250,000 figure in it matches the
                        // literal compared above.
                        RelateMessage.MsgInformation("The maximum of relief an individual may claim in respect of SCI in respect of investments made in " + BriteRel.TaxYear.ToString() + " is €250,000.");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;

                        pnl_SCIinvestments.Top = 18;
                        pnl_SCIinvestments.Visible = true;
                        pnl_SCIinvestmentsShares.Visible = true;

                        pnl_SCIinvestmentsShares.Top = pnl_SCIinvestments.Top + pnl_SCIinvestments.Height + 2;

                        pnl_Body.Width = pnl_SCIinvestmentsShares.Width + pnl_SCIinvestmentsShares.Left;
                        pnl_Body.Height = pnl_SCIinvestmentsShares.Height + pnl_SCIinvestmentsShares.Top;
                        boolHome = false;
                        txt_SCI_amtinvestunder502aself.Focus();
                        return;
                    }
                }
                // The spouse checks run only when MaritalStatus for ClientID and PTaxYearID
                // returns non-zero. They are reached only if the client block passed or was never
                // started, because every client failure returns.
                if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) != 0)
                {
                    // The same six-field trigger as the client's is applied to the spouse fields,
                    // and the spouse deduction field is again left out of it.
                    if ((SetDoubleValue(txt_SCI_amteligiblesharesspouse.Text.Trim()) > 0 || txt_SCI_companynamespouse.Text.Trim().Length > 0 || txt_SCI_taxreferencespouse.Text.Trim().Length > 0 || dt_SCI_statequalydatespouse.Text.Trim().Length > 0 || SetDoubleValue(txt_SCI_amtinvestunder502aspouse.Text.Trim()) > 0 || SetDoubleValue(txt_SCI_amttobecarriedfwdspouse.Text.Trim()) > 0))
                    {
                        // The spouse rules run in the same order and use the same messages as the
                        // client's, so only the focused control shows whose entry failed.
                        if (SetDoubleValue(txt_SCI_amteligiblesharesspouse.Text.Trim()) <= 0)
                        {
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("Amount subscribed is required.");
                            ValidateAll = true;
                            PanelVisibleFalse();
                            pnl_Link.Visible = false;

                            pnl_SCIinvestments.Top = 18;
                            pnl_SCIinvestments.Visible = true;
                            pnl_SCIinvestmentsShares.Visible = true;

                            pnl_SCIinvestmentsShares.Top = pnl_SCIinvestments.Top + pnl_SCIinvestments.Height + 2;

                            pnl_Body.Width = pnl_SCIinvestmentsShares.Width + pnl_SCIinvestmentsShares.Left;
                            pnl_Body.Height = pnl_SCIinvestmentsShares.Height + pnl_SCIinvestmentsShares.Top;
                            boolHome = false;
                            txt_SCI_amteligiblesharesspouse.Focus();
                            return;
                        }
                        // Trimmed text means a spouse company name of spaces only is treated as
                        // missing.
                        if (txt_SCI_companynamespouse.Text.Trim().Length <= 0)
                        {
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("Name of Company is required.");
                            ValidateAll = true;
                            PanelVisibleFalse();
                            pnl_Link.Visible = false;

                            pnl_SCIinvestments.Top = 18;
                            pnl_SCIinvestments.Visible = true;
                            pnl_SCIinvestmentsShares.Visible = true;

                            pnl_SCIinvestmentsShares.Top = pnl_SCIinvestments.Top + pnl_SCIinvestments.Height + 2;

                            pnl_Body.Width = pnl_SCIinvestmentsShares.Width + pnl_SCIinvestmentsShares.Left;
                            pnl_Body.Height = pnl_SCIinvestmentsShares.Height + pnl_SCIinvestmentsShares.Top;
                            boolHome = false;
                            txt_SCI_companynamespouse.Focus();
                            return;
                        }
                        // As for the client, only the presence of the spouse tax reference is
                        // tested.
                        if (txt_SCI_taxreferencespouse.Text.Trim().Length <= 0)
                        {
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("Tax Reference Number is required.");
                            ValidateAll = true;
                            PanelVisibleFalse();
                            pnl_Link.Visible = false;

                            pnl_SCIinvestments.Top = 18;
                            pnl_SCIinvestments.Visible = true;
                            pnl_SCIinvestmentsShares.Visible = true;

                            pnl_SCIinvestmentsShares.Top = pnl_SCIinvestments.Top + pnl_SCIinvestments.Height + 2;

                            pnl_Body.Width = pnl_SCIinvestmentsShares.Width + pnl_SCIinvestmentsShares.Left;
                            pnl_Body.Height = pnl_SCIinvestmentsShares.Height + pnl_SCIinvestmentsShares.Top;
                            boolHome = false;
                            txt_SCI_taxreferencespouse.Focus();
                            return;
                        }
                        // The presence check comes before the parse, so a blank spouse date gets
                        // the "required" message.
                        if (dt_SCI_statequalydatespouse.Text.Trim().Length <= 0)
                        {
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("Statement of qualification date is required.");
                            ValidateAll = true;
                            PanelVisibleFalse();
                            pnl_Link.Visible = false;

                            pnl_SCIinvestments.Top = 18;
                            pnl_SCIinvestments.Visible = true;
                            pnl_SCIinvestmentsShares.Visible = true;

                            pnl_SCIinvestmentsShares.Top = pnl_SCIinvestments.Top + pnl_SCIinvestments.Height + 2;

                            pnl_Body.Width = pnl_SCIinvestmentsShares.Width + pnl_SCIinvestmentsShares.Left;
                            pnl_Body.Height = pnl_SCIinvestmentsShares.Height + pnl_SCIinvestmentsShares.Top;
                            boolHome = false;
                            dt_SCI_statequalydatespouse.Focus();
                            return;
                        }
                        // Always true here, since a blank date returned above; it serves as the
                        // gate into the parse.
                        if (dt_SCI_statequalydatespouse.Text.Trim().Length > 0)
                        {
                            try
                            {
                                // Parsed with the current culture. Unreadable text throws and
                                // lands in the catch below.
                                DateTime dtDate = Convert.ToDateTime(dt_SCI_statequalydatespouse.Text.Trim());
                                // Same inclusive window as the client's: 1 January of TaxYear
                                // through 31 December of TaxYear + 2. With TaxYear 2024 that is
                                // 01/01/2024 to 31/12/2026.
                                if (dtDate < Convert.ToDateTime("01/01/" + BriteRel.TaxYear.ToString()) || dtDate > Convert.ToDateTime("31/12/" + (BriteRel.TaxYear + 2).ToString()))
                                {
                                    BriteRel.Validate = true;
                                    RelateMessage.MsgInformation("Date cannot be before 01/01/" + BriteRel.TaxYear.ToString() + ", cannot be after 31/12/" + (BriteRel.TaxYear + 2).ToString());
                                    ValidateAll = true;
                                    PanelVisibleFalse();
                                    pnl_Link.Visible = false;

                                    pnl_SCIinvestments.Top = 18;
                                    pnl_SCIinvestments.Visible = true;
                                    pnl_SCIinvestmentsShares.Visible = true;

                                    pnl_SCIinvestmentsShares.Top = pnl_SCIinvestments.Top + pnl_SCIinvestments.Height + 2;

                                    pnl_Body.Width = pnl_SCIinvestmentsShares.Width + pnl_SCIinvestmentsShares.Left;
                                    pnl_Body.Height = pnl_SCIinvestmentsShares.Height + pnl_SCIinvestmentsShares.Top;
                                    boolHome = false;
                                    dt_SCI_statequalydatespouse.Focus();
                                    return;
                                }
                            }
                            catch
                            {
                                // Any exception from the try, whether from the input or from the
                                // bound strings, shows the "invalid date" message and focuses the
                                // spouse date.
                                BriteRel.Validate = true;
                                RelateMessage.MsgInformation("Invalid Date. Date must be entered as DD/MM/YYYY");
                                ValidateAll = true;
                                PanelVisibleFalse();
                                pnl_Link.Visible = false;

                                pnl_SCIinvestments.Top = 18;
                                pnl_SCIinvestments.Visible = true;
                                pnl_SCIinvestmentsShares.Visible = true;

                                pnl_SCIinvestmentsShares.Top = pnl_SCIinvestments.Top + pnl_SCIinvestments.Height + 2;

                                pnl_Body.Width = pnl_SCIinvestmentsShares.Width + pnl_SCIinvestmentsShares.Left;
                                pnl_Body.Height = pnl_SCIinvestmentsShares.Height + pnl_SCIinvestmentsShares.Top;
                                boolHome = false;
                                dt_SCI_statequalydatespouse.Focus();
                                return;
                            }
                        }
                        // The spouse investment amount must be strictly positive, so zero is
                        // rejected.
                        if (SetDoubleValue(txt_SCI_amtinvestunder502aspouse.Text.Trim()) <= 0)
                        {
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("Amount of investment is required.");
                            ValidateAll = true;
                            PanelVisibleFalse();
                            pnl_Link.Visible = false;

                            pnl_SCIinvestments.Top = 18;
                            pnl_SCIinvestments.Visible = true;
                            pnl_SCIinvestmentsShares.Visible = true;

                            pnl_SCIinvestmentsShares.Top = pnl_SCIinvestments.Top + pnl_SCIinvestments.Height + 2;

                            pnl_Body.Width = pnl_SCIinvestmentsShares.Width + pnl_SCIinvestmentsShares.Left;
                            pnl_Body.Height = pnl_SCIinvestmentsShares.Height + pnl_SCIinvestmentsShares.Top;
                            boolHome = false;
                            txt_SCI_amtinvestunder502aspouse.Focus();
                            return;
                        }
                        // Only a negative carried-forward amount fails here; zero goes on to the
                        // equality check.
                        if (SetDoubleValue(txt_SCI_amttobecarriedfwdspouse.Text.Trim()) < 0)
                        {
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("Amount to be carried forward is required.");
                            ValidateAll = true;
                            PanelVisibleFalse();
                            pnl_Link.Visible = false;

                            pnl_SCIinvestments.Top = 18;
                            pnl_SCIinvestments.Visible = true;
                            pnl_SCIinvestmentsShares.Visible = true;

                            pnl_SCIinvestmentsShares.Top = pnl_SCIinvestments.Top + pnl_SCIinvestments.Height + 2;

                            pnl_Body.Width = pnl_SCIinvestmentsShares.Width + pnl_SCIinvestmentsShares.Left;
                            pnl_Body.Height = pnl_SCIinvestmentsShares.Height + pnl_SCIinvestmentsShares.Top;
                            boolHome = false;
                            txt_SCI_amttobecarriedfwdspouse.Focus();
                            return;
                        }
                        // Spouse item (viii) must exactly equal (v) minus (vi). For example, 8000
                        // invested minus a 3000 deduction requires exactly 5000.
                        if (SetDoubleValue(txt_SCI_amttobecarriedfwdspouse.Text.Trim()) != SetDoubleValue(txt_SCI_amtinvestunder502aspouse.Text.Trim()) - SetDoubleValue(txt_SCI_amtdeductionunder502aspouse.Text.Trim()))
                        {
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("The amount of (viii) must be equal the value of (v) - (vi).");
                            ValidateAll = true;
                            PanelVisibleFalse();
                            pnl_Link.Visible = false;

                            pnl_SCIinvestments.Top = 18;
                            pnl_SCIinvestments.Visible = true;
                            pnl_SCIinvestmentsShares.Visible = true;

                            pnl_SCIinvestmentsShares.Top = pnl_SCIinvestments.Top + pnl_SCIinvestments.Height + 2;

                            pnl_Body.Width = pnl_SCIinvestmentsShares.Width + pnl_SCIinvestmentsShares.Left;
                            pnl_Body.Height = pnl_SCIinvestmentsShares.Height + pnl_SCIinvestmentsShares.Top;
                            boolHome = false;
                            txt_SCI_amttobecarriedfwdspouse.Focus();
                            return;
                        }
                        // The spouse cap is also inclusive at 250000 and is checked last, after
                        // the carried-forward equality.
                        if (SetDoubleValue(txt_SCI_amtinvestunder502aspouse.Text.Trim()) > 250000)
                        {
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("The maximum of relief an individual may claim in respect of SCI in respect of investments made in " + BriteRel.TaxYear.ToString() + " is €250,000.");
                            ValidateAll = true;
                            PanelVisibleFalse();
                            pnl_Link.Visible = false;

                            pnl_SCIinvestments.Top = 18;
                            pnl_SCIinvestments.Visible = true;
                            pnl_SCIinvestmentsShares.Visible = true;

                            pnl_SCIinvestmentsShares.Top = pnl_SCIinvestments.Top + pnl_SCIinvestments.Height + 2;

                            pnl_Body.Width = pnl_SCIinvestmentsShares.Width + pnl_SCIinvestmentsShares.Left;
                            pnl_Body.Height = pnl_SCIinvestmentsShares.Height + pnl_SCIinvestmentsShares.Top;
                            boolHome = false;
                            txt_SCI_amtinvestunder502aspouse.Focus();
                            // This is the last check. If the spouse block passes or never starts,
                            // the method ends with both flags false and leaves panels and focus as
                            // they were.
                            return;
                        }
                    }
                }
            }
        }
    }
}
