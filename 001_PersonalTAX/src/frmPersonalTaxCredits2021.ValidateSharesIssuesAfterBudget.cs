/*
 * Checks the shares-issued-after-budget entries on frmPersonalTaxCredits2021. It checks the self
 * fields first and then, when RelateFunctions.MaritalStatus returns nonzero, the spouse2 fields.
 * It stops at the first entry that fails. BriteRel.Validate and ValidateAll are cleared on entry
 * and set on any failure, so callers learn the outcome from those shared flags rather than from a
 * return value. Every failure shows one message through RelateMessage, re-lays the same stack of
 * seven credit panels inside pnl_Body, clears boolHome and returns. Nothing is checked unless
 * boolSharesIssuedAfterBudgetChange is true and a row has at least one entry.
 */
using DesktopLicensing;
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.ComponentModel.Design;
using DevExpress.XtraBars;
using RelateOnlineRegistrationV4;
using Newtonsoft.Json;
using Microsoft.CSharp;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2021 : frm_Master
    {
        /// <summary>
        /// Runs as a single pass with early returns. Each check either passes and falls through to
        /// the next, or reports and returns, so the user must correct the field and trigger the
        /// method again to reach later checks. The self column is fully checked before the spouse
        /// column is looked at, so a spouse error only appears once the self row is empty or passes
        /// everything. Results leave the method through BriteRel.Validate, ValidateAll, boolHome,
        /// panel layout and focus.
        /// </summary>
        public void ValidateSharesIssuesAfterBudget()
        {

            // The value in linkLabelEii.Tag goes through SetValue into the shared field count
            // before any other step. This means count is refreshed on every call, including calls
            // where boolSharesIssuedAfterBudgetChange is false and nothing else happens. This
            // method does not read count again.
            count = SetValue(linkLabelEii.Tag);

            // Both flags start false on every call, and the failure branches below are the only
            // places in this method that set them to true. A caller reading them after this method
            // returns therefore sees true only when a check failed during this call, never a value
            // left over from an earlier call.
            BriteRel.Validate = false;
            ValidateAll = false;

            // When boolSharesIssuedAfterBudgetChange is false the method ends here with both flags
            // false, so the section counts as valid however its fields are filled. The spouse
            // checks further down also sit inside this block and are skipped too.
            if (boolSharesIssuedAfterBudgetChange == true)
            {

                // A self row counts as started if any one of these seven tests holds: a positive
                // subscribed, investment or carried-forward amount, or a non-blank company name,
                // tax reference or either date. Trim makes whitespace-only text count as blank.
                // The deduction field txt_amtdeductionunder502aself2 is not among them, so a
                // deduction on its own leaves the row unchecked. Example: with only the company
                // name typed and all amounts zero, the row is started and the first check below
                // fails on the subscribed amount.
                if (SetDoubleValue(txt_amteligiblesharesself2.Text.Trim()) > 0
                    || txt_companynameself2.Text.Trim().Length > 0
                    || txt_taxreferenceself2.Text.Trim().Length > 0
                    || dt_statequalydateself2.Text.Trim().Length > 0
                    || dt_eii5dateself2.Text.Trim().Length > 0
                    || SetDoubleValue(txt_amtinvestunder502aself2.Text.Trim()) > 0
                    || SetDoubleValue(txt_amttobecarriedfwdself2.Text.Trim()) > 0)
                {

                    // First required field: the subscribed amount must be strictly positive, so
                    // zero and negatives fail alike. The checks run in a fixed order, and
                    // reordering them changes which message the user sees when several fields are
                    // wrong at once.
                    if (SetDoubleValue(txt_amteligiblesharesself2.Text.Trim()) <= 0)
                    {

                        // Every failure branch in this method follows the same sequence: flag,
                        // message, flag, layout, boolHome, focus, return. There are twenty such
                        // branches, ten for self and ten for spouse. Changing what a failure does
                        // means changing each copy.
                        BriteRel.Validate = true;
                        // The wording is shared with the matching spouse check, so the message
                        // itself does not say which column failed.
                        RelateMessage.MsgInformation("Amount Subscribed is required.");
                        ValidateAll = true;

                        // PanelVisibleFalse runs first. Each of the seven panels below is then
                        // made visible explicitly, so these seven are visible after a failure
                        // whatever state they were in before.
                        PanelVisibleFalse();

                        // pnl_Link is hidden on every failure path, leaving the stacked credit
                        // panels as the visible content while the user corrects the field.
                        pnl_Link.Visible = false;

                        pnl_DependentRelativeTaxCredit.Visible = true;
                        // 18 is the fixed top offset of the first panel in the stack. Every later
                        // Top is derived from the one above it, so changing this value moves the
                        // whole stack by the same amount.
                        pnl_DependentRelativeTaxCredit.Top = 18;

                        pnl_EmployingCarer.Visible = true;
                        // Each panel is placed 2 pixels below the bottom of the previous one: the
                        // previous Top plus its Height plus 2. Example: with the first panel at
                        // Top 18 and Height 120, pnl_EmployingCarer lands at 18 + 120 + 2 = 140.
                        // Because each Top reads the previous panel's current Top, these
                        // assignments must stay in this order, or a panel would be placed against
                        // a position not yet updated.
                        pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2;

                        pnl_EarnedIncomeCredit.Visible = true;
                        pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2;

                        pnl_PermanentHealthBenefit.Visible = true;
                        pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2;

                        pnl_SeedCapitalBusinessScheme.Visible = true;
                        // The chain continues in a fixed order. A new panel is inserted by placing
                        // its lines between two of these and pointing the next panel's Top at it.
                        pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2;

                        pnl_SharesIssuedAfterBudget.Visible = true;
                        pnl_SharesIssuedAfterBudget.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;

                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                        // pnl_Sharesissuedincurrentyearsheldminsevenyears is last in the chain,
                        // and the body size below is computed from this panel alone.
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;


                        // pnl_Body width becomes the last panel's Left plus Width, so a wider
                        // panel higher in the stack would not widen the body. Example: Left 10 and
                        // Width 700 give a body width of 710.
                        pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                        // Height reaches exactly the bottom edge of the last panel, with no margin
                        // below. Example: a last panel at Top 900 with Height 150 makes pnl_Body
                        // 1050 high. This line must run after the Top assignments above, since it
                        // reads the final Top of the last panel.
                        pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;

                        // boolHome is cleared on every failure path. The path where all checks
                        // pass leaves it unchanged.
                        boolHome = false;

                        // Focus goes to the field that failed. Then return skips every later
                        // check, including the whole spouse section, until the next call.
                        txt_amteligiblesharesself2.Focus();
                        return;

                    }

                    // A trimmed length of zero means blank. Any non-blank name passes, with no
                    // further check of its content.
                    if (txt_companynameself2.Text.Trim().Length <= 0)
                    {

                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Name of Company is required.");
                        ValidateAll = true;

                        // From here this branch repeats the panel layout of the first failure
                        // exactly. Across all failure branches, only the message text and the
                        // focused field differ.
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

                        pnl_SharesIssuedAfterBudget.Visible = true;
                        pnl_SharesIssuedAfterBudget.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;

                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;


                        pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                        pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;

                        boolHome = false;

                        txt_companynameself2.Focus();
                        return;

                    }

                    // The tax reference is only tested for presence; its format is not checked
                    // here.
                    if (txt_taxreferenceself2.Text.Trim().Length <= 0)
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

                        pnl_SharesIssuedAfterBudget.Visible = true;
                        pnl_SharesIssuedAfterBudget.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;

                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;


                        pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                        pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;

                        boolHome = false;

                        txt_taxreferenceself2.Focus();
                        return;

                    }

                    // A blank date is caught here, before the parse below, so the try block never
                    // receives empty text.
                    if (dt_statequalydateself2.Text.Trim().Length <= 0)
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

                        pnl_SharesIssuedAfterBudget.Visible = true;
                        pnl_SharesIssuedAfterBudget.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;

                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;


                        pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                        pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;

                        boolHome = false;

                        dt_statequalydateself2.Focus();
                        return;

                    }

                    // This test is always true when reached, because blank text already returned
                    // in the branch above. Its effect is to enclose the try block.
                    if (dt_statequalydateself2.Text.Trim().Length > 0)
                    {

                        // The catch below has no exception type and wraps the whole range check,
                        // including the message and layout code inside it. Any exception raised
                        // within this block, not only a failed parse, therefore leads to the
                        // invalid-date branch.
                        try
                        {
                            // Convert.ToDateTime parses with the current culture, and the bounds
                            // are built as day/month/year text, so the check expects a culture
                            // that reads the day first. The allowed window runs from 1 January of
                            // BriteRel.TaxYear to 31 December two years later, with both ends
                            // included. Example: TaxYear 2021 gives 01/01/2021 to 31/12/2023;
                            // 15/06/2022 passes, while 31/12/2020 and 01/01/2024 fail. Under a
                            // month-first culture "31/12/..." cannot be parsed, and the catch
                            // branch runs instead.
                            if (Convert.ToDateTime(dt_statequalydateself2.Text.Trim()) < Convert.ToDateTime("01/01/" + BriteRel.TaxYear.ToString())
                                || Convert.ToDateTime(dt_statequalydateself2.Text.Trim()) > Convert.ToDateTime("31/12/" + (BriteRel.TaxYear + 2).ToString()))
                            {
                                BriteRel.Validate = true;
                                // The message repeats the two bounds computed from TaxYear and
                                // TaxYear + 2. If the window is changed, this text and the
                                // comparison above need the same change.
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

                                pnl_SharesIssuedAfterBudget.Visible = true;
                                pnl_SharesIssuedAfterBudget.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;

                                pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                                pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;


                                // Body size again follows the last panel, computed after that
                                // panel's Top was set earlier in this same branch.
                                pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                                pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;

                                boolHome = false;

                                // Focus returns to the date field so the out-of-range date can be
                                // corrected in place.
                                dt_statequalydateself2.Focus();
                                return;

                            }

                        }
                        catch
                        {

                            // Reached when the entered text or one of the bounds cannot be parsed
                            // as a date. The message asks for DD/MM/YYYY, the same day-first order
                            // the bounds are written in.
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

                            pnl_SharesIssuedAfterBudget.Visible = true;
                            pnl_SharesIssuedAfterBudget.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;

                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;


                            pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                            pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;

                            boolHome = false;

                            // The invalid-date branch focuses the same date field as the range
                            // failure, so both kinds of date error leave the user on it.
                            dt_statequalydateself2.Focus();
                            return;
                        }

                    }

                    // Once the row is started, the investment amount must be strictly positive,
                    // even if the row was started by a text field alone.
                    if (SetDoubleValue(txt_amtinvestunder502aself2.Text.Trim()) <= 0)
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

                        pnl_SharesIssuedAfterBudget.Visible = true;
                        pnl_SharesIssuedAfterBudget.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;

                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;


                        pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                        pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;

                        boolHome = false;

                        txt_amtinvestunder502aself2.Focus();
                        return;

                    }

                    // Only a negative carried-forward amount fails here. Zero passes despite the
                    // message wording, so a row with nothing carried forward goes on to the
                    // balance check below.
                    if (SetDoubleValue(txt_amttobecarriedfwdself2.Text.Trim()) < 0)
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

                        pnl_SharesIssuedAfterBudget.Visible = true;
                        pnl_SharesIssuedAfterBudget.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;

                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;


                        pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                        pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;

                        boolHome = false;

                        txt_amttobecarriedfwdself2.Focus();
                        return;

                    }

                    // The carried-forward amount must equal the investment minus the deduction
                    // exactly: the doubles are compared with !=, with no tolerance or rounding.
                    // Example: investment 10000 and deduction 4000 require 6000 carried forward,
                    // and 6000.01 fails. The self deduction field is read only in this check, so
                    // it is never tested for presence on its own.
                    if (SetDoubleValue(txt_amttobecarriedfwdself2.Text.Trim()) != SetDoubleValue(txt_amtinvestunder502aself2.Text.Trim()) - SetDoubleValue(txt_amtdeductionunder502aself2.Text.Trim()))
                    {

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

                        pnl_SharesIssuedAfterBudget.Visible = true;
                        pnl_SharesIssuedAfterBudget.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;

                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;


                        pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                        pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;

                        boolHome = false;

                        txt_amttobecarriedfwdself2.Focus();
                        return;

                    }

                    // The cap check runs last, so an amount above 250000 is reported only after
                    // every earlier field is valid. Example: investment 300000, deduction 0 and
                    // carried forward 300000 pass all earlier checks and fail here. Exactly 250000
                    // passes, because the test is strictly greater.
                    if (SetDoubleValue(txt_amtinvestunder502aself2.Text.Trim()) > 250000)
                    {

                        BriteRel.Validate = true;
                        // The tax year is inserted from BriteRel.TaxYear, but the limit in the
                        // text is fixed, so the 250000 in the test and the amount in this message
                        // must be changed together.
                        RelateMessage.MsgInformation("The maximum of relief an individual may claim in respect of EII in respect of investments made in " + BriteRel.TaxYear.ToString() + " is €250,000.");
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

                        pnl_SharesIssuedAfterBudget.Visible = true;
                        pnl_SharesIssuedAfterBudget.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;

                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;


                        // The cap failure runs the same layout as the other branches, so the
                        // panels are shown even though no field is focused afterwards.
                        pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                        pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;

                        boolHome = false;

                        // Unlike every other failure branch, this one returns without moving
                        // focus, so focus is left wherever it was.
                        return;

                    }

                }

                // Married - Check Spouse/Co-habitant Section
                if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) != 0)
                {

                    // The spouse row is started by the same seven tests as the self row, read from
                    // the spouse2 fields. Reaching this point means the self row was empty or
                    // passed every check, since each self failure returned. As with the self row,
                    // the spouse deduction field alone does not start the checks.
                    if (SetDoubleValue(txt_amteligiblesharesspouse2.Text.Trim()) > 0
                        || txt_companynamespouse2.Text.Trim().Length > 0
                        || txt_taxreferencespouse2.Text.Trim().Length > 0
                        || dt_statequalydatespouse2.Text.Trim().Length > 0
                        || dt_eii5datespouse2.Text.Trim().Length > 0
                        || SetDoubleValue(txt_amtinvestunder502aspouse2.Text.Trim()) > 0
                        || SetDoubleValue(txt_amttobecarriedfwdspouse2.Text.Trim()) > 0)
                    {

                        // The spouse checks mirror the self checks in order and message text.
                        // Since the messages do not name the person, the focused field is what
                        // shows the user which column needs fixing.
                        if (SetDoubleValue(txt_amteligiblesharesspouse2.Text.Trim()) <= 0)
                        {

                            BriteRel.Validate = true;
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

                            pnl_SharesIssuedAfterBudget.Visible = true;
                            pnl_SharesIssuedAfterBudget.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;

                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;


                            pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                            pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;

                            boolHome = false;

                            txt_amteligiblesharesspouse2.Focus();
                            return;

                        }

                        // Whitespace-only text fails here just as in the self column, because the
                        // name is trimmed before its length is tested.
                        if (txt_companynamespouse2.Text.Trim().Length <= 0)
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

                            pnl_SharesIssuedAfterBudget.Visible = true;
                            pnl_SharesIssuedAfterBudget.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;

                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;


                            pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                            pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;

                            // boolHome is cleared for spouse failures exactly as for self
                            // failures.
                            boolHome = false;

                            txt_companynamespouse2.Focus();
                            return;

                        }

                        // Presence check only, as for the self tax reference.
                        if (txt_taxreferencespouse2.Text.Trim().Length <= 0)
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

                            pnl_SharesIssuedAfterBudget.Visible = true;
                            pnl_SharesIssuedAfterBudget.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;

                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;


                            pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                            pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;

                            boolHome = false;

                            txt_taxreferencespouse2.Focus();
                            return;

                        }

                        // A blank spouse date fails here, so the parse below is reached only with
                        // non-blank text.
                        if (dt_statequalydatespouse2.Text.Trim().Length <= 0)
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

                            pnl_SharesIssuedAfterBudget.Visible = true;
                            pnl_SharesIssuedAfterBudget.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;

                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;


                            pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                            pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;

                            boolHome = false;

                            dt_statequalydatespouse2.Focus();
                            return;

                        }

                        // Always true when reached, because blank text returned above. It encloses
                        // the try block the same way as in the self section.
                        if (dt_statequalydatespouse2.Text.Trim().Length > 0)
                        {

                            // The catch below covers the whole range branch, so any exception
                            // thrown inside it is reported as an invalid date.
                            try
                            {
                                // Same window as the self date: 1 January of TaxYear through 31
                                // December of TaxYear + 2, parsed with the current culture.
                                // Example: TaxYear 2021 accepts 31/12/2023, because a date typed
                                // without a time parses to midnight and equals the upper bound,
                                // which is not greater than it.
                                if (Convert.ToDateTime(dt_statequalydatespouse2.Text.Trim()) < Convert.ToDateTime("01/01/" + BriteRel.TaxYear.ToString())
                                    || Convert.ToDateTime(dt_statequalydatespouse2.Text.Trim()) > Convert.ToDateTime("31/12/" + (BriteRel.TaxYear + 2).ToString()))
                                {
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

                                    pnl_SharesIssuedAfterBudget.Visible = true;
                                    pnl_SharesIssuedAfterBudget.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;

                                    pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                                    pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;


                                    pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                                    pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;

                                    boolHome = false;

                                    dt_statequalydatespouse2.Focus();
                                    return;

                                }

                            }
                            catch
                            {

                                // Reached when the spouse date or a bound fails to parse. Focus
                                // goes back to the spouse date field.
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

                                pnl_SharesIssuedAfterBudget.Visible = true;
                                pnl_SharesIssuedAfterBudget.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;

                                pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                                pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;


                                pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                                pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;

                                boolHome = false;

                                dt_statequalydatespouse2.Focus();
                                return;

                            }

                        }

                        // The spouse investment must be above zero; zero and negative values stop
                        // here.
                        if (SetDoubleValue(txt_amtinvestunder502aspouse2.Text.Trim()) <= 0)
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

                            pnl_SharesIssuedAfterBudget.Visible = true;
                            pnl_SharesIssuedAfterBudget.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;

                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;


                            pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                            pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;

                            boolHome = false;

                            txt_amtinvestunder502aspouse2.Focus();
                            return;

                        }

                        // As in the self section, only a negative carried-forward amount fails.
                        // Zero goes on to the balance check.
                        if (SetDoubleValue(txt_amttobecarriedfwdspouse2.Text.Trim()) < 0)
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

                            pnl_SharesIssuedAfterBudget.Visible = true;
                            pnl_SharesIssuedAfterBudget.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;

                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;


                            pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                            pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;

                            boolHome = false;

                            txt_amttobecarriedfwdspouse2.Focus();
                            return;

                        }

                        // The spouse balance rule reads the spouse deduction field, never the self
                        // one. Example: investment 50000 and deduction 20000 mean 30000 must be
                        // carried forward; any other value, including 0, fails.
                        if (SetDoubleValue(txt_amttobecarriedfwdspouse2.Text.Trim()) != SetDoubleValue(txt_amtinvestunder502aspouse2.Text.Trim()) - SetDoubleValue(txt_amtdeductionunder502aspouse2.Text.Trim()))
                        {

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

                            pnl_SharesIssuedAfterBudget.Visible = true;
                            pnl_SharesIssuedAfterBudget.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;

                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;


                            pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                            pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;

                            boolHome = false;

                            txt_amttobecarriedfwdspouse2.Focus();
                            return;

                        }

                        // Same 250000 cap as for self, applied to the spouse investment on its
                        // own; the two columns are not added together for this test.
                        if (SetDoubleValue(txt_amtinvestunder502aspouse2.Text.Trim()) > 250000)
                        {

                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("The maximum of relief an individual may claim in respect of EII in respect of investments made in " + BriteRel.TaxYear.ToString() + " is €250,000.");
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

                            pnl_SharesIssuedAfterBudget.Visible = true;
                            pnl_SharesIssuedAfterBudget.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;

                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;


                            pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                            pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;

                            boolHome = false;

                            // Here, unlike in the self cap branch, focus moves to the spouse
                            // investment field before returning. When no branch fires, the method
                            // ends with both flags false.
                            txt_amtinvestunder502aspouse2.Focus();
                            return;

                        }

                    }

                }

            }

        }
    }
}
