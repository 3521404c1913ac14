/*
 * Checks the EII carry-forward figures on the tax credits form for the client and, where the
 * marital status lookup is non-zero, for the spouse. It stops at the first rule that fails. On a
 * failure it sets BriteRel.Validate and ValidateAll to true, shows an information message,
 * rebuilds the same stacked panel layout, clears boolHome, focuses the failing text box and
 * returns. When every check passes, both flags stay false from the reset at the start, so callers
 * can read them to decide whether to go on.
 */
using System;
using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2023 : frm_Master
    {
        /// <summary>
        /// The method returns nothing, so its outcome shows only through the shared flags, the
        /// message and which control has focus. The self checks run first, then the spouse
        /// carry-forward cap, then the remaining spouse checks. Reordering them changes which
        /// message the user sees when several fields are wrong at once.
        /// </summary>
        public void ValidateEii()
        {
            // The value from the link label's Tag is stored in the form's count field before any
            // check runs. It is therefore updated whether or not validation later fails and
            // returns early.
            count = SetValue(linkLabelEii.Tag);
            // Both flags are cleared up front so that a pass leaves them false. Without this
            // reset, a failure from an earlier call would still read as a failure after the user
            // corrected the fields.
            BriteRel.Validate = false;
            ValidateAll = false;

            // This fails only when the parsed amount is below zero. The comparison is strict, so a
            // value of 0 passes.
            if (SetDoubleValue(txt_amtsharesthreeyearsbeforeself.Text.Trim()) < 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Amount subscribed for 2015 is required.");
                ValidateAll = true;
                // PanelVisibleFalse is called first. The panels for this section are then made
                // visible and positioned one by one.
                PanelVisibleFalse();
                pnl_Link.Visible = false;
                // The eight panels are stacked vertically from a top offset of 18 pixels, each
                // placed 2 pixels below the bottom of the one above. For example, if the first
                // panel is 100 pixels high, the second starts at 18 + 100 + 2 = 120. The order of
                // these assignments matters, because each Top reads the Top just set on the panel
                // above it.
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

                // The body panel is sized to end exactly at the right and bottom edges of the last
                // stacked panel, so its size depends on every height and gap above it. If a panel
                // is added to or removed from the stack, these two lines must point at the new
                // last panel.
                pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;

                // boolHome is cleared on every failure path. The success path leaves it untouched.
                boolHome = false;
                // Focus moves to the field that failed, and the return skips the remaining checks,
                // so the user sees only one message per call.
                txt_amtsharesthreeyearsbeforeself.Focus();
                return;
            }



            // This is the ceiling for the unused carry-forward amount: the sum of the two self
            // fields. For example, 10,000 subscribed plus 5,000 claimed gives a ceiling of 15,000.
            double valueOfCarryOvers = SetDoubleValue(txt_amtsharesthreeyearsbeforeself.Text.Trim()) + SetDoubleValue(txt_amtclaimedcarryfwdself.Text.Trim());

            // The comparison is strict. With a ceiling of 15,000, an unused amount of 15,000
            // passes and 15,000.01 fails. The failure handling below repeats the layout used above
            // and differs only in which field gets focus.
            if (SetDoubleValue(txt_amtclaimedcarryfwdnotusedself.Text.Trim()) > valueOfCarryOvers)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("The amount cannot exceed the value of a(i) + b(i).");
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
                txt_amtclaimedcarryfwdnotusedself.Focus();
                return;
            }

            // This caps the self carry-forward claim at 150,000. Because the test is strict,
            // exactly 150,000 passes and anything above it fails.
            if (SetDoubleValue(txt_amtclaimedcarryfwdself.Text.Trim()) > 150000)
            {
                BriteRel.Validate = true;
                // The two years in the message come from BriteRel.TaxYear. A TaxYear of 2023 puts
                // 2022 in the first part and 2023 in the second, with a line break between the two
                // parts.
                RelateMessage.MsgInformation("The maximum of relief an individual may claim in respect of EII Shares issued before 8 October " + (BriteRel.TaxYear - 1) + "\nin respect of investments made in " + BriteRel.TaxYear + " is €150,000.");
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
                txt_amtclaimedcarryfwdself.Focus();
                return;
            }

            // The spouse cap sits outside the marital status test below, so it applies to every
            // client whatever that lookup returns. It also runs before the spouse's other checks,
            // so it is reported first when several spouse fields are wrong.
            if (SetDoubleValue(txt_amtclaimedcarryfwdspouse.Text.Trim()) > 150000)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("The maximum of relief an individual may claim in respect of EII Shares issued before 8 October " + (BriteRel.TaxYear - 1) + "\nin respect of investments made in " + BriteRel.TaxYear + " is €150,000.");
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
                txt_amtclaimedcarryfwdspouse.Focus();
                return;
            }

            // The remaining spouse checks run only when the marital status lookup for this client
            // and tax year returns a non-zero value. When it returns zero, the method ends here
            // with both flags still false, which callers read as a pass.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) != 0)
            {
                // This mirrors the first self check, using the spouse field and the same message.
                // Again only a negative value fails, and zero passes.
                if (SetDoubleValue(txt_amtsharesthreeyearsbeforespouse.Text.Trim()) < 0)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Amount subscribed for 2015 is required.");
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
                    txt_amtsharesthreeyearsbeforespouse.Focus();
                    return;
                }

                // The spouse ceiling is built the same way as the self ceiling, from the spouse's
                // subscribed and claimed amounts. For example, 8,000 plus 2,000 gives a ceiling of
                // 10,000 for the spouse's unused amount.
                double valueOfCarryOvers1 = SetDoubleValue(txt_amtsharesthreeyearsbeforespouse.Text.Trim()) + SetDoubleValue(txt_amtclaimedcarryfwdspouse.Text.Trim());

                // This uses the same strict comparison as the self fields, so with a ceiling of
                // 10,000 an unused amount of exactly 10,000 passes. On failure the spouse's unused
                // field gets focus and the method returns. This is the last check, so reaching the
                // end means the validation passed.
                if (SetDoubleValue(txt_amtclaimedcarryfwdnotusedspouse.Text.Trim()) > valueOfCarryOvers1)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("The amount cannot exceed the value of a(i) + b(i).");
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
                    txt_amtclaimedcarryfwdnotusedspouse.Focus();
                    return;
                }
            }
        }
    }
}
