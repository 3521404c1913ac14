/*
 * Checks the shares-issued (EII) part of the personal tax credits form, first for the client and
 * then for the spouse when a marital status lookup returns non-zero. The checks only run when the
 * shared flag boolSharesIssuedChange is set. Each person's rules run in a fixed order, and the
 * first rule that fails ends the call. A failure sets BriteRel.Validate and ValidateAll, shows one
 * information message, lays the credit panels out again so the shares panels are on screen, clears
 * boolHome and puts focus on the field at fault. Callers read those two flags afterwards to learn
 * whether a rule failed.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.Controls;
using System.Data.SqlClient;
using RelateOnlineRegistrationV4;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2020 : frm_Master
    {
        #region Functions

        /// <summary>
        /// Rule order for each person: amount subscribed, company name, tax reference, statement of
        /// qualification date present, that date parses and lies in range, amount of investment,
        /// carried-forward amount not negative, carried-forward equal to investment minus
        /// deduction, and investment at most 150000. Because each failure returns at once, a form
        /// with three problems shows them one at a time over three calls. Every text value is
        /// trimmed before it is tested, so a field holding only spaces counts as empty.
        /// </summary>
        public void ValidateSharesIssues()
        {
            // count is a form field, not a local. It is reassigned from the EII link label's Tag
            // on every call, before the change-flag gate, so it is refreshed even when none of the
            // checks below run.
            count = SetValue(linkLabelEii.Tag);

            // Both result flags are cleared first. This way a call where every rule passes, or
            // where nothing is checked at all, reports success. Only the failure branches below
            // set them back to true.
            BriteRel.Validate = false;
            // ValidateAll is cleared together with BriteRel.Validate, and every failure branch
            // sets both. The two flags therefore always agree when this method returns.
            ValidateAll = false;

            // When the change flag is false the whole body is skipped and the method ends with
            // both flags false. In that case no message is shown and neither the layout nor the
            // focus is touched.
            if (boolSharesIssuedChange == true) // frmPersonalTaxCredits2020
            {
                // The client rules run only if at least one of seven client fields holds
                // something: a positive subscribed, investment or carried-forward amount, or a
                // non-blank company name, tax reference, qualification date or EII5 date. If all
                // seven are blank or not positive, the client block is skipped and control goes to
                // the spouse test. The deduction field is not in this list, so a value there alone
                // does not start the checks. The EII5 date is in the list but has no rule of its
                // own, so entering only that date makes the first rule fail.
                if (SetDoubleValue(txt_amteligiblesharesself.Text.Trim()) > 0 || txt_companynameself.Text.Trim().Length > 0 || txt_taxreferenceself.Text.Trim().Length > 0 || dt_statequalydateself.Text.Trim().Length > 0 || dt_eii5dateself.Text.Trim().Length > 0 || SetDoubleValue(txt_amtinvestunder502aself.Text.Trim()) > 0 || SetDoubleValue(txt_amttobecarriedfwdself.Text.Trim()) > 0) // frmPersonalTaxCredits2020
                {
                    // First rule: the subscribed amount must be above zero. For example, 0 or -50
                    // fails and 0.01 passes. Since this is the first test in the chain, it is the
                    // message seen whenever the section was started from one of the other trigger
                    // fields.
                    if (SetDoubleValue(txt_amteligiblesharesself.Text.Trim()) <= 0) // frmPersonalTaxCredits2020
                    {
                        // The failure steps start here; every later failure branch repeats the
                        // same sequence. The order is: set both flags, show the message, rebuild
                        // the layout, clear boolHome, move focus and return. The flag is set
                        // before the modal message, so anything that reads BriteRel.Validate while
                        // the message is open already sees the failure.
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Amount Subscribed is required.");
                        ValidateAll = true;
                        // PanelVisibleFalse is called before the panels below are set visible. It
                        // must come first, or it would undo the visibility set by the following
                        // lines. The link panel is then hidden, and exactly the eight credit
                        // panels listed next are made visible, whatever was on screen before.
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_DependentRelativeTaxCredit.Visible = true;
                        // Stacking rule: the first panel sits at Top 18 and each next panel starts
                        // 2 pixels below the bottom of the one above. For example, with heights
                        // 100 and 80: DependentRelativeTaxCredit at 18, EmployingCarer at
                        // 18+100+2=120, EarnedIncomeCredit at 120+80+2=202. Each Top is read from
                        // the panel set just before it, so these assignments must stay in this
                        // order. Moving a line up would place a panel from a Top not yet updated.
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
                        // The shares panel that holds the failing field is placed sixth in the
                        // stack. Its final Top depends on the heights of the five panels above it.
                        pnl_SharesIssued.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                        pnl_SharesIssuedAfterBudget.Visible = true;
                        pnl_SharesIssuedAfterBudget.Top = pnl_SharesIssued.Top + pnl_SharesIssued.Height + 2;
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                        // pnl_Body is sized to the last panel's right and bottom edges. For
                        // example, Left 10 and Width 600 give a width of 610; Top 700 and Height
                        // 150 give a height of 850. Only the last panel's Left and Width feed the
                        // body width.
                        pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                        pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                        // boolHome is a shared form flag. Every failure path clears it, while a
                        // passing call leaves it as it was.
                        boolHome = false;
                        // Focus goes to the field the message names. The return that follows stops
                        // the remaining rules, so only one message is ever shown per call.
                        txt_amteligiblesharesself.Focus(); // frmPersonalTaxCredits2020
                        return;
                    }
                    else if (txt_companynameself.Text.Trim().Length <= 0) // frmPersonalTaxCredits2020
                    {
                        // Same failure sequence as the subscribed-amount branch. Only the message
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
                        pnl_SharesIssued.Visible = true;
                        pnl_SharesIssued.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                        pnl_SharesIssuedAfterBudget.Visible = true;
                        pnl_SharesIssuedAfterBudget.Top = pnl_SharesIssued.Top + pnl_SharesIssued.Height + 2;
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                        pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                        pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                        boolHome = false;
                        txt_companynameself.Focus(); // frmPersonalTaxCredits2020
                        return;
                    }
                    else if (txt_taxreferenceself.Text.Trim().Length <= 0) // frmPersonalTaxCredits2020
                    {
                        // Same failure steps as above, ending with focus on the client's tax
                        // reference box.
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
                        txt_taxreferenceself.Focus(); // frmPersonalTaxCredits2020
                        return;
                    }
                    else if (dt_statequalydateself.Text.Trim().Length <= 0) // frmPersonalTaxCredits2020
                    {
                        // Failure steps as above; focus goes to the client's qualification date
                        // control.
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
                        dt_statequalydateself.Focus(); // frmPersonalTaxCredits2020
                        return;
                    }
                    else if (dt_statequalydateself.Text.Trim().Length > 0) // frmPersonalTaxCredits2020
                    {
                        // The try covers the three Convert.ToDateTime calls. Any exception they
                        // raise, for example text that cannot be read as a date, goes to the catch
                        // and is reported as an invalid DD/MM/YYYY date.
                        try
                        {
                            // The valid window covers three calendar years starting at the tax
                            // year. With TaxYear 2020, dates from 01/01/2020 to 31/12/2022 pass,
                            // while 31/12/2019 and 01/01/2023 fail. Both limits are inclusive
                            // because the tests are strict < and >. The limit strings are written
                            // day-first and, like the user's text, parsed with the current
                            // culture's date rules.
                            if (Convert.ToDateTime(dt_statequalydateself.Text.Trim()) < Convert.ToDateTime("01/01/" + BriteRel.TaxYear.ToString()) || Convert.ToDateTime(dt_statequalydateself.Text.Trim()) > Convert.ToDateTime("31/12/" + (BriteRel.TaxYear + 2).ToString())) // frmPersonalTaxCredits2020
                            {


                                BriteRel.Validate = true;
                                // The message is built from the same TaxYear and TaxYear + 2 as
                                // the test above, so the limits shown always match the limits
                                // checked. For TaxYear 2020 it names 01/01/2020 and 31/12/2022.
                                RelateMessage.MsgInformation("Date cannot be before 01/01/" + BriteRel.TaxYear.ToString() + ", cannot be after 31/12/" + (BriteRel.TaxYear + 2).ToString() + "");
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
                                dt_statequalydateself.Focus(); // frmPersonalTaxCredits2020
                                // Returning from inside the try is normal control flow. It leaves
                                // through the try without entering the catch, so only the range
                                // message is shown.
                                return;
                            }
                        }
                        catch
                        {
                            // Catch path: the layout and focus steps are the same as for an
                            // out-of-range date, but the message asks for the DD/MM/YYYY format
                            // instead. The catch takes every exception type, so any failure inside
                            // the try is reported with this same message.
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
                            // Both date failures, range and format, return focus to the same
                            // client date control.
                            dt_statequalydateself.Focus(); // frmPersonalTaxCredits2020
                            return;
                        }
                    }

                    // A new if chain starts here instead of an else if. These rules therefore run
                    // only once the date has passed both the presence test and the range test.
                    if (SetDoubleValue(txt_amtinvestunder502aself.Text.Trim()) <= 0) // frmPersonalTaxCredits2020
                    {
                        // The investment amount must be above zero; for example, 0 fails and 1
                        // passes. The failure steps match the earlier branches.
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
                        txt_amtinvestunder502aself.Focus(); // frmPersonalTaxCredits2020
                        return;
                    }
                    else if (SetDoubleValue(txt_amttobecarriedfwdself.Text.Trim()) < 0) // frmPersonalTaxCredits2020
                    {
                        // Same failure steps as above, with focus on the client's carried-forward
                        // box.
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
                        txt_amttobecarriedfwdself.Focus(); // frmPersonalTaxCredits2020
                        return;
                    }
                    else if (SetDoubleValue(txt_amttobecarriedfwdself.Text.Trim()) != SetDoubleValue(txt_amtinvestunder502aself.Text.Trim()) - SetDoubleValue(txt_amtdeductionunder502aself.Text.Trim())) // frmPersonalTaxCredits2020
                    {
                        BriteRel.Validate = true;
                        // The roman numerals in the message refer to the form's line labels. In
                        // this code, (v) is the investment box, (vi) the deduction box and (vii)
                        // the carried-forward box.
                        RelateMessage.MsgInformation("The amount of (vii) must be equal the value of (v) - (vi).");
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
                        txt_amttobecarriedfwdself.Focus(); // frmPersonalTaxCredits2020
                        return;
                    }
                    else if (SetDoubleValue(txt_amtinvestunder502aself.Text.Trim()) > 150000) // frmPersonalTaxCredits2020
                    {
                        BriteRel.Validate = true;
                        // The message shows the tax year from BriteRel.TaxYear, but the 150000
                        // limit is a fixed number in the test above. It does not change with the
                        // year.
                        RelateMessage.MsgInformation("The maximum of relief an individual may claim in respect of EII in respect of investments made in " + BriteRel.TaxYear.ToString() + " is €150,000.");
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
                        txt_amtinvestunder502aself.Focus(); // frmPersonalTaxCredits2020
                        return;
                    }
                }
                // Spouse section. It runs whenever the change flag is set and the client block did
                // not return, including when every client field was empty. It depends on
                // RelateFunctions.MaritalStatus, for the current client ID and tax-year ID,
                // returning non-zero. A zero result skips the spouse rules entirely, and the
                // method ends with both flags false.
                if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) != 0)
                {
                    // The same seven-field trigger as the client's, on the spouse controls. If all
                    // seven are blank or not positive, no spouse rule runs. A value in the spouse
                    // deduction field alone does not start the checks.
                    if (SetDoubleValue(txt_amteligiblesharesspouse.Text.Trim()) > 0 || txt_companynamespouse.Text.Trim().Length > 0 || txt_taxreferencespouse.Text.Trim().Length > 0 || dt_statequalydatespouse.Text.Trim().Length > 0 || dt_eii5datespouse.Text.Trim().Length > 0 || SetDoubleValue(txt_amtinvestunder502aspouse.Text.Trim()) > 0 || SetDoubleValue(txt_amttobecarriedfwdspouse.Text.Trim()) > 0) //frmPersonalTaxCredits2020
                    {
                        // The spouse rules follow the client's in order, wording and limits. The
                        // messages do not say which person failed, so the focused spouse control
                        // is what shows the user which person's entry is at fault.
                        if (SetDoubleValue(txt_amteligiblesharesspouse.Text.Trim()) <= 0) // frmPersonalTaxCredits2020
                        {
                            // Same failure steps as the client branches; focus goes to the
                            // spouse's subscribed amount.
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
                            pnl_SharesIssued.Visible = true;
                            pnl_SharesIssued.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                            pnl_SharesIssuedAfterBudget.Visible = true;
                            pnl_SharesIssuedAfterBudget.Top = pnl_SharesIssued.Top + pnl_SharesIssued.Height + 2;
                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                            pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                            pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                            boolHome = false;
                            txt_amteligiblesharesspouse.Focus(); // frmPersonalTaxCredits2020
                            return;
                        }
                        else if (txt_companynamespouse.Text.Trim().Length <= 0) // frmPersonalTaxCredits2020
                        {
                            // Same failure sequence as above, ending on the spouse company name
                            // box.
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
                            txt_companynamespouse.Focus(); // frmPersonalTaxCredits2020
                            return;
                        }
                        else if (txt_taxreferencespouse.Text.Trim().Length <= 0) // frmPersonalTaxCredits2020
                        {
                            // Same failure sequence as above, ending on the spouse tax reference
                            // box.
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
                            txt_taxreferencespouse.Focus(); // frmPersonalTaxCredits2020
                            return;
                        }
                        else if (dt_statequalydatespouse.Text.Trim().Length <= 0) // frmPersonalTaxCredits2020
                        {
                            // Same failure sequence as above, ending on the spouse date control.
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
                            dt_statequalydatespouse.Focus(); // frmPersonalTaxCredits2020
                            return;
                        }
                        else if (dt_statequalydatespouse.Text.Trim().Length > 0) // frmPersonalTaxCredits2020
                        {
                            // Any exception from the three conversions below goes to the catch, as
                            // on the client side.
                            try
                            {
                                // Same three-year window as the client's. With TaxYear 2021, for
                                // example, 01/01/2021 to 31/12/2023 pass and 15/03/2024 fails.
                                // Both limits are inclusive.
                                if (Convert.ToDateTime(dt_statequalydatespouse.Text.Trim()) < Convert.ToDateTime("01/01/" + BriteRel.TaxYear.ToString()) || Convert.ToDateTime(dt_statequalydatespouse.Text.Trim()) > Convert.ToDateTime("31/12/" + (BriteRel.TaxYear + 2).ToString())) // frmPersonalTaxCredits2020
                                {

                                    // The failure steps match the client's range branch, but focus
                                    // ends on the spouse date control.
                                    BriteRel.Validate = true;
                                    RelateMessage.MsgInformation("Date cannot be before 01/01/" + BriteRel.TaxYear.ToString() + ", cannot be after 31/12/" + (BriteRel.TaxYear + 2).ToString() + "");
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
                                    dt_statequalydatespouse.Focus(); // frmPersonalTaxCredits2020
                                    return;
                                }
                            }
                            catch
                            {
                                // Spouse parse failure; same format message as the client's catch.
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
                                dt_statequalydatespouse.Focus(); // frmPersonalTaxCredits2020
                                return;
                            }
                        }

                        // A fresh chain that runs only after the spouse date passed both its
                        // tests. The investment must be above zero.
                        if (SetDoubleValue(txt_amtinvestunder502aspouse.Text.Trim()) <= 0) // frmPersonalTaxCredits2020
                        {
                            // Same failure sequence as above, ending on the spouse investment box.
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
                            txt_amtinvestunder502aspouse.Focus(); // frmPersonalTaxCredits2020
                            return;
                        }
                        else if (SetDoubleValue(txt_amttobecarriedfwdspouse.Text.Trim()) < 0) // frmPersonalTaxCredits2020
                        {
                            // Same failure sequence as above, ending on the spouse carried-forward
                            // box.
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
                            txt_amttobecarriedfwdspouse.Focus(); // frmPersonalTaxCredits2020
                            return;
                        }
                        else if (SetDoubleValue(txt_amttobecarriedfwdspouse.Text.Trim()) != SetDoubleValue(txt_amtinvestunder502aspouse.Text.Trim()) - SetDoubleValue(txt_amtdeductionunder502aspouse.Text.Trim())) // frmPersonalTaxCredits2020
                        {
                            // Same failure sequence as above. Focus goes to the carried-forward
                            // box rather than to the investment or deduction box, even when one of
                            // those holds the value that does not match.
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("The amount of (vii) must be equal the value of (v) - (vi).");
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
                            txt_amttobecarriedfwdspouse.Focus(); // frmPersonalTaxCredits2020
                            return;
                        }
                        else if (SetDoubleValue(txt_amtinvestunder502aspouse.Text.Trim()) > 150000) // frmPersonalTaxCredits2020
                        {
                            // Same limit message as the client's, again showing the tax year with
                            // the fixed figure. After the focus call below, the return ends the
                            // method; it is the last rule checked.
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("The maximum of relief an individual may claim in respect of EII in respect of investments made in " + BriteRel.TaxYear.ToString() + " is €150,000.");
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
                            txt_amtinvestunder502aspouse.Focus(); // frmPersonalTaxCredits2020
                            return;
                        }
                    }
                }
            }
        }
        #endregion
    }
}
