/*
 * Validates the small company share relief entries on the tax credits form. It checks the taxpayer
 * first and then, when the marital status lookup returns non-zero, the spouse. Each block is
 * checked only once one of its six trigger fields holds text or a positive amount. Its checks then
 * run in a fixed order: amount subscribed, company name, tax reference, qualification date
 * present, parseable and in range, investment amount, carried-forward amount, the carried-forward
 * arithmetic, and the cap on the investment amount. The first failure shows one message, lays out
 * the SCI panels, focuses the field and returns, so no later check or spouse check runs. No field
 * is checked unless boolSCIinvestmentsChange is set, and the cap depends on BriteRel.TaxYear.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2024 : frm_Master
    {
        #region Methods


        #region Validate

        /// <summary>
        /// Checks the small company share relief entries for the taxpayer, and for the spouse when
        /// one is recorded. It stops at the first failing field: it shows one message, reveals the
        /// panels that hold the field, focuses it and returns. A full pass leaves
        /// BriteRel.Validate and ValidateAll false; any failure sets both to true.
        /// </summary>
        public void ValidateSCI()
        {
            // count is refreshed from the tag of linkLabelSureAllow before any check runs, so it
            // is updated even when validation stops at the first failure.
            count = SetValue(linkLabelSureAllow.Tag);

            // Both flags start false on every call, so a failure from an earlier call does not
            // carry over; only a failure path below sets them back to true.
            BriteRel.Validate = false;
            ValidateAll = false;

            // The cap on the investment amount depends on the tax year: TaxYear 2024 or earlier
            // gives 250000, and any later year gives 500000. For example, TaxYear 2025 takes the
            // else branch and allows up to 500000.
            double MaxSCIRelief = 0;
            if (BriteRel.TaxYear <= 2024)
            {
                MaxSCIRelief = 250000;
            }
            else
            {
                MaxSCIRelief = 500000;
            }

            // When boolSCIinvestmentsChange is false, no field is checked and the method returns
            // with both flags still false, just as when every entry passes.
            if (boolSCIinvestmentsChange)
            {
                // The taxpayer block is checked only when at least one of six fields has content.
                // Text fields count when their trimmed text is non-empty, and amount fields count
                // only when SetDoubleValue gives more than zero. The deduction field is not among
                // them. For example, a company name typed with every amount at zero enters the
                // block, and the first check below then fails on the amount subscribed.
                if (SetDoubleValue(txt_SCI_amteligiblesharesself.Text.Trim()) > 0 || txt_SCI_companynameself.Text.Trim().Length > 0 || txt_SCI_taxreferenceself.Text.Trim().Length > 0 || dt_SCI_statequalydateself.Text.Trim().Length > 0 || SetDoubleValue(txt_SCI_amtinvestunder502aself.Text.Trim()) > 0 || SetDoubleValue(txt_SCI_amttobecarriedfwdself.Text.Trim()) > 0)
                {
                    // The checks run in this order and each one returns on failure, so the user
                    // sees one message at a time, for the first failing field in this sequence.
                    if (SetDoubleValue(txt_SCI_amteligiblesharesself.Text.Trim()) <= 0)
                    {
                        BriteRel.Validate = true;
                        // The same message text is used for the spouse field, so only the focused
                        // control shows which person's entry failed.
                        RelateMessage.MsgInformation("Amount subscribed is required.");
                        ValidateAll = true;
                        // Every failure path repeats the same layout steps: PanelVisibleFalse runs
                        // first, pnl_Link is hidden, and the two SCI panels are shown and stacked
                        // before the failing control takes focus.
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        // pnl_SCIinvestments is pinned 18 pixels down and the shares panel is
                        // placed 2 pixels below its bottom edge. For example, with
                        // pnl_SCIinvestments 100 high the shares panel Top is 18 + 100 + 2 = 120.
                        pnl_SCIinvestments.Top = 18;
                        pnl_SCIinvestments.Visible = true;
                        pnl_SCIinvestmentsShares.Visible = true;
                        pnl_SCIinvestmentsShares.Top = pnl_SCIinvestments.Top + pnl_SCIinvestments.Height + 2;
                        // pnl_Body is sized to reach the shares panel's right and bottom edges; a
                        // shares panel 300 high at Top 120 makes pnl_Body 420 high.
                        pnl_Body.Width = pnl_SCIinvestmentsShares.Width + pnl_SCIinvestmentsShares.Left;
                        pnl_Body.Height = pnl_SCIinvestmentsShares.Height + pnl_SCIinvestmentsShares.Top;

                        // boolHome is cleared on every failure path, together with the two flags
                        // set above.
                        boolHome = false;
                        // Focus goes to the failing control and the method returns at once,
                        // leaving the remaining taxpayer checks and the whole spouse block for the
                        // next call.
                        txt_SCI_amteligiblesharesself.Focus();
                        return;
                    }

                    // The company name only has to be non-empty after trimming; its content is not
                    // otherwise inspected.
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

                    // Like the company name, the tax reference is checked only for non-empty
                    // trimmed text.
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

                    // Presence of the date is checked first; parsing and the allowed range are
                    // handled separately below.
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

                    // This branch is reached only with non-empty text, since the empty case
                    // returned above.
                    if (dt_SCI_statequalydateself.Text.Trim().Length > 0)
                    {
                        try
                        {
                            // Convert.ToDateTime parses the trimmed text with the current culture.
                            // The bounds on the next line are built as day/month/year strings,
                            // matching the DD/MM/YYYY form named in the catch message. The allowed
                            // range runs from 01/01 of the tax year to 31/12 two years later. For
                            // example, with TaxYear 2024 a date from 01/01/2024 to 31/12/2026
                            // passes and 15/03/2027 fails.
                            DateTime dt = Convert.ToDateTime(dt_SCI_statequalydateself.Text.Trim());
                            if (dt < Convert.ToDateTime("01/01/" + BriteRel.TaxYear.ToString()) || dt > Convert.ToDateTime("31/12/" + (BriteRel.TaxYear + 2).ToString()))
                            {
                                BriteRel.Validate = true;
                                // The message is built from the same TaxYear and TaxYear + 2 as
                                // the bounds, so for 2024 it names 01/01/2024 and 31/12/2026.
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
                            // Any exception in the try lands here, whether it comes from the
                            // entered text or from parsing the bound strings, and it is reported
                            // as an invalid date.
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("Invalid Date. Date must be entered as DD/MM/YYYY.");
                            ValidateAll = true;
                            PanelVisibleFalse();
                            pnl_Link.Visible = false;
                            pnl_SCIinvestments.Top = 18;
                            pnl_SCIinvestments.Visible = true;
                            pnl_SCIinvestmentsShares.Top = pnl_SCIinvestments.Top + pnl_SCIinvestments.Height + 2;
                            pnl_SCIinvestmentsShares.Visible = true;
                            pnl_Body.Width = pnl_SCIinvestmentsShares.Width + pnl_SCIinvestmentsShares.Left;
                            pnl_Body.Height = pnl_SCIinvestmentsShares.Height + pnl_SCIinvestmentsShares.Top;

                            boolHome = false;
                            dt_SCI_statequalydateself.Focus();
                            return;
                        }
                    }

                    // The investment amount must be positive; zero fails just like a negative
                    // value.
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

                    // Only a negative carried-forward amount is rejected here, so zero passes this
                    // check and is then held to the arithmetic below.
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

                    // The carried-forward amount must equal investment minus deduction, compared
                    // as doubles with !=. For example, investment 10000 and deduction 4000 require
                    // exactly 6000, and 6000.5 fails. In this method the deduction field is read
                    // only by this check.
                    if (SetDoubleValue(txt_SCI_amttobecarriedfwdself.Text.Trim()) != (SetDoubleValue(txt_SCI_amtinvestunder502aself.Text.Trim()) - SetDoubleValue(txt_SCI_amtdeductionunder502aself.Text.Trim())))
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
                        txt_SCI_amttobecarriedfwdself.Focus();
                        return;
                    }

                    // The investment amount is held to MaxSCIRelief. The message formats the cap
                    // with "#####0", which gives whole digits with no group separators. For
                    // example, with TaxYear 2024 an investment of 260000 exceeds 250000 and the
                    // message shows €250000, while exactly 250000 passes.
                    if (SetDoubleValue(txt_SCI_amtinvestunder502aself.Text.Trim()) > MaxSCIRelief)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("The maximum of relief an individual may claim in respect of SCI in respect of investments made in " + BriteRel.TaxYear.ToString() + " is €" + (MaxSCIRelief).ToString("#####0") + ".");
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

                // The spouse block is reached only when the taxpayer block passed or was skipped.
                // It runs only when RelateFunctions.MaritalStatus for this client and tax year
                // returns non-zero.
                if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) != 0)
                {
                    // The same six-field trigger as the taxpayer block, read from the spouse
                    // controls. With a non-zero marital status, an empty spouse section passes
                    // without any check.
                    if (SetDoubleValue(txt_SCI_amteligiblesharesspouse.Text.Trim()) > 0 || txt_SCI_companynamespouse.Text.Trim().Length > 0 || txt_SCI_taxreferencespouse.Text.Trim().Length > 0 || dt_SCI_statequalydatespouse.Text.Trim().Length > 0 || SetDoubleValue(txt_SCI_amtinvestunder502aspouse.Text.Trim()) > 0 || SetDoubleValue(txt_SCI_amttobecarriedfwdspouse.Text.Trim()) > 0)
                    {
                        // The spouse checks mirror the taxpayer checks in the same order and with
                        // the same messages; only the control that receives focus differs.
                        if (SetDoubleValue(txt_SCI_amteligiblesharesspouse.Text.Trim()) <= 0)
                        {
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("Amount subscribed is required.");
                            ValidateAll = true;
                            // Same panel layout steps as the taxpayer failure paths.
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

                        // Company name and tax reference for the spouse only need non-empty
                        // trimmed text.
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

                        // The spouse date is checked for presence first; parsing and range follow.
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

                        // Reached only with non-empty text, since the empty case returned above.
                        if (dt_SCI_statequalydatespouse.Text.Trim().Length > 0)
                        {
                            try
                            {
                                // Same range as for the taxpayer: 01/01 of the tax year through
                                // 31/12 of the tax year plus two, parsed with the current culture.
                                DateTime dt = Convert.ToDateTime(dt_SCI_statequalydatespouse.Text.Trim());
                                if (dt < Convert.ToDateTime("01/01/" + BriteRel.TaxYear.ToString()) || dt > Convert.ToDateTime("31/12/" + (BriteRel.TaxYear + 2).ToString()))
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
                                // Any exception in the try, including one from parsing the bound
                                // strings, is reported here as an invalid date.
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

                        // The spouse investment amount must be above zero.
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

                        // Zero passes; only a negative spouse carried-forward amount stops here.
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

                        // The spouse carried-forward amount must exactly equal spouse investment
                        // minus spouse deduction; for example, 20000 and 5000 require 15000.
                        if (SetDoubleValue(txt_SCI_amttobecarriedfwdspouse.Text.Trim()) != (SetDoubleValue(txt_SCI_amtinvestunder502aspouse.Text.Trim()) - SetDoubleValue(txt_SCI_amtdeductionunder502aspouse.Text.Trim())))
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

                        // The spouse is held to the same per-year cap as the taxpayer, checked
                        // separately rather than combined; for example, with TaxYear 2025 each may
                        // enter up to 500000.
                        if (SetDoubleValue(txt_SCI_amtinvestunder502aspouse.Text.Trim()) > MaxSCIRelief)
                        {
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("The maximum of relief an individual may claim in respect of SCI in respect of investments made in " + BriteRel.TaxYear.ToString() + " is €" + (MaxSCIRelief).ToString("#####0") + ".");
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
                    }
                }
            }
        }
            #endregion
        #endregion
    }
}
