/*
 * Checks the Employment Investment Incentive (EII) amounts on the 2024 tax credits form, for the
 * taxpayer and, where the marital status lookup is non-zero, the spouse. The checks form one
 * else-if chain, so at most one message is shown per call and the first failing rule wins. A
 * failure sets the shared BriteRel.Validate and ValidateAll flags and rebuilds the credits layout.
 * It hides every panel, then stacks the eight credit panels from the top with a 2-pixel gap and
 * focuses the text box that failed. If every check passes, no panel is touched and both flags stay
 * false.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PersonalTAX;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2024 : frm_Master
    {
        /// <summary>
        /// Returns nothing; the outcome is left in BriteRel.Validate and ValidateAll (true means a
        /// rule failed), and on failure also in the panel layout, boolHome and the focused control.
        /// </summary>
        public void ValidateEii()
        {
            // Stores whatever SetValue returns for the EII link label's Tag in the shared count
            // field before any check runs.
            count = SetValue(linkLabelEii.Tag);
            // Both flags are cleared first, so a call where every rule passes reports success even
            // if an earlier call had failed.
            BriteRel.Validate = false;
            ValidateAll = false;
            // Only a parsed value below zero fails this rule; the cap and marital checks further
            // down run only after this one passes.
            if (SetDoubleValue(txt_amtsharesthreeyearsbeforeself.Text.Trim()) < 0)
            {
                // Every failing branch repeats the same steps in the same order: raise both flags,
                // show the message, rebuild the panel stack, clear boolHome, then focus the
                // offending box.
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Amount subscribed for 2015 is required.");
                ValidateAll = true;
                // Hiding all panels and the link panel first leaves only the panels shown below
                // visible, whatever section was on screen before.
                PanelVisibleFalse();
                pnl_Link.Visible = false;
                pnl_DependentRelativeTaxCredit.Visible = true;
                // Each following panel's Top is the previous panel's Top plus its Height plus 2.
                // For example, with this panel 100 high, pnl_EmployingCarer lands at 18 + 100 + 2
                // = 120.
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
                // The body is sized to the last stacked panel, its Left plus Width and its Top
                // plus Height, so it reaches exactly the bottom of the stack. This holds only
                // while that panel stays the last one placed.
                pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                // boolHome is cleared on every failure path.
                boolHome = false;
                // set focus to the amount value text box
                txt_amtsharesthreeyearsbeforeself.Focus();
            }
            else if (SetDoubleValue(txt_amtclaimedcarryfwdnotusedself.Text.Trim()) >
                     SetDoubleValue(txt_amtsharesthreeyearsbeforeself.Text.Trim()) +
                     SetDoubleValue(txt_amtclaimedcarryfwdself.Text.Trim()))
            {
                // The amount not used may not exceed subscribed plus previously claimed, and the
                // comparison is strict. With 10,000 subscribed and 5,000 claimed, a figure of
                // 15,000 passes and 16,000 fails.
                BriteRel.Validate = true;
                RelateMessage.MsgInformation(
                    "The amount cannot exceed the value of 'Amount subscribed' + 'Amount claimed in previous years'.");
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
                // set focus to the amount value text box
                txt_amtclaimedcarryfwdnotusedself.Focus();
            }
            else if (SetDoubleValue(txt_amtclaimedcarryfwdself.Text.Trim()) > 150000)
            {
                // Taxpayer carry-forward cap: values above 150000 fail, and exactly 150000 passes.
                // The message takes its years from BriteRel.TaxYear, so a tax year of 2024 reads
                // "before 8 October 2023 ... made in 2024".
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("The maximum of relief an individual may claim in respect of EII Shares issued before 8 October " +
                                             (BriteRel.TaxYear - 1) + "\nin respect of investments made in " +
                                             BriteRel.TaxYear + " is €150,000.");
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
                // set focus to the amount value text box
                txt_amtclaimedcarryfwdself.Focus();
            }
            else if (SetDoubleValue(txt_amtclaimedcarryfwdspouse.Text.Trim()) > 150000)
            {
                // The spouse carry-forward cap is checked before the marital status lookup. So it
                // applies even when the lookup returns 0 and the other spouse checks are skipped.
                BriteRel.Validate = true;
                RelateMessage.MsgInformation(
                    "The maximum of relief an individual may claim in respect of EII Shares issued before 8 October 2019" +
                    "\nin respect of investments made in " + BriteRel.TaxYear + " is €150,000.");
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
                // set focus to the amount value text box
                txt_amtclaimedcarryfwdspouse.Focus();
            }
            else if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) != 0)
            {
                // Spouse rules mirror the first two taxpayer rules but use the spouse text boxes.
                // They are reached only when MaritalStatus for BriteRel.ClientID and
                // BriteRel.PTaxYearID is non-zero and every earlier rule passed.
                if (SetDoubleValue(txt_amtsharesthreeyearsbeforespouse.Text.Trim()) < 0)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Amount subscribed for 2015 is required.");
                    ValidateAll = true;
                    // The same panel stack and body sizing as the taxpayer branches is rebuilt
                    // here, so a layout change must be made in every branch to keep them matching.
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
                    // set focus to the amount value text box
                    txt_amtsharesthreeyearsbeforespouse.Focus();
                }
                else if (SetDoubleValue(txt_amtclaimedcarryfwdnotusedspouse.Text.Trim()) >
                         SetDoubleValue(txt_amtsharesthreeyearsbeforespouse.Text.Trim()) +
                         SetDoubleValue(txt_amtclaimedcarryfwdspouse.Text.Trim()))
                {
                    // Same strict test as the taxpayer rule, applied to the spouse figures.
                    // Subscribed 8,000 with 2,000 previously claimed allows at most 10,000 not
                    // used.
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation(
                        "The amount cannot exceed the value of 'Amount subscribed' + 'Amount claimed in previous years'.");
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
                    // This is the last rule in the chain; if it passes, the method returns with
                    // both validation flags still false.
                    boolHome = false;
                    // set focus to the amount value text box
                    txt_amtclaimedcarryfwdnotusedspouse.Focus();
                }
            }
        }
    }
}
