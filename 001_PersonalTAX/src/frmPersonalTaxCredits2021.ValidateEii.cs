/*
 * ValidateEii checks the EII relief amounts entered on the tax credits form, for the client and,
 * where the marital status lookup returns non-zero, for the spouse. The checks run as one
 * if/else-if chain, so only the first failure is reported and the rest are skipped. On a failure,
 * the shared flags BriteRel.Validate and ValidateAll are set to true, a message is shown, and
 * PanelVisibleFalse is called. A fixed set of seven panels is then stacked and pnl_Body is resized
 * around them, boolHome is cleared and the offending text box gets focus. When every check passes,
 * both flags stay false, as set at the start.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace Personal_TAX {
    public partial class frmPersonalTaxCredits2021 : frm_Master {
        /// <summary>
        /// Callers can read BriteRel.Validate or ValidateAll afterwards to tell whether the EII
        /// inputs passed; nothing is returned.
        /// </summary>
        public void ValidateEii() {
            // The link label's Tag is read through SetValue into the shared count field before any
            // check runs, so this happens whether or not validation fails.
            count = SetValue(linkLabelEii.Tag);
            // Both flags are reset first so that a failure from an earlier call does not carry
            // over; only a failing branch below sets them back to true.
            BriteRel.Validate = false;
            ValidateAll = false;
            // This branch fires only when the parsed subscribed amount is below zero.
            if (SetDoubleValue(txt_amtsharesthreeyearsbeforeself.Text.Trim()) < 0.0) {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Amount subscribed for 2015 is required.");
                ValidateAll = true;
                // PanelVisibleFalse runs first and the link panel is hidden, so that only the
                // panels re-shown below are laid out; each failing branch repeats this same
                // sequence.
                PanelVisibleFalse();
                pnl_Link.Visible = false;
                pnl_DependentRelativeTaxCredit.Visible = true;
                // The first panel is pinned at a Top of 18, and every following panel is placed 2
                // pixels below the bottom of the one before it.
                pnl_DependentRelativeTaxCredit.Top = 18;
                pnl_EmployingCarer.Visible = true;
                // Worked example: if pnl_DependentRelativeTaxCredit has Top 18 and Height 100,
                // this sets pnl_EmployingCarer.Top to 18 + 100 + 2 = 120. Each later panel is
                // chained the same way, so the order of these assignments matters.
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
                // pnl_Body is sized to reach the right and bottom edges of the last stacked panel.
                // Its width is taken from that panel alone, not from the widest of the seven.
                pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                // boolHome is cleared so the shared state no longer marks the form as being on its
                // home view once this panel stack is shown.
                boolHome = false;
                // Focus goes to the field that failed so the user can correct it straight away.
                txt_amtsharesthreeyearsbeforeself.Focus();
            } else {
                // num is a(i) + b(i) for the client, that is, the subscribed amount plus the
                // carry-forward claimed, as the message below names it.
                double num = SetDoubleValue(txt_amtsharesthreeyearsbeforeself.Text.Trim()) + SetDoubleValue(txt_amtclaimedcarryfwdself.Text.Trim());
                // Worked example: a(i) = 5,000 and b(i) = 2,000 give num = 7,000. An unused
                // carry-forward of 8,000 fails this check, while 7,000 passes because the
                // comparison is strict.
                if (SetDoubleValue(txt_amtclaimedcarryfwdnotusedself.Text.Trim()) > num) {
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
                    pnl_SharesIssuedAfterBudget.Visible = true;
                    pnl_SharesIssuedAfterBudget.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                    pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                    pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                    pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                    pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                    boolHome = false;
                    txt_amtclaimedcarryfwdnotusedself.Focus();
                } else if (SetDoubleValue(txt_amtclaimedcarryfwdself.Text.Trim()) > 150000.0) {
                    BriteRel.Validate = true;
                    // The year in the message is one less than BriteRel.TaxYear. For
                    // TaxYear 2021 it reads 8 October 2020.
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
                    pnl_SharesIssuedAfterBudget.Visible = true;
                    pnl_SharesIssuedAfterBudget.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                    pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                    pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                    pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                    pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                    boolHome = false;
                    txt_amtclaimedcarryfwdself.Focus();
                } else if (SetDoubleValue(txt_amtclaimedcarryfwdspouse.Text.Trim()) > 150000.0) {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("The maximum of relief an individual may claim in respect of EII Shares issued before 8 October 2019\nin respect of investments made in " + BriteRel.TaxYear + " is €150,000.");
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
                    txt_amtclaimedcarryfwdspouse.Focus();
                } else if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) != 0) {
                    // This mirrors the client's negative-amount check but reads the spouse's
                    // subscribed amount; it also fires only on values below zero.
                    if (SetDoubleValue(txt_amtsharesthreeyearsbeforespouse.Text.Trim()) < 0.0) {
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
                        pnl_SharesIssuedAfterBudget.Visible = true;
                        pnl_SharesIssuedAfterBudget.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                        pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                        pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                        boolHome = false;
                        txt_amtsharesthreeyearsbeforespouse.Focus();
                    } else {
                        // num2 is the spouse's a(i) + b(i), built the same way as num for the
                        // client.
                        double num2 = SetDoubleValue(txt_amtsharesthreeyearsbeforespouse.Text.Trim()) + SetDoubleValue(txt_amtclaimedcarryfwdspouse.Text.Trim());
                        // As for the client, the unused amount may equal a(i) + b(i) but must not
                        // exceed it. For example, a spouse's 3,000 + 1,000 allows up to 4,000.
                        if (SetDoubleValue(txt_amtclaimedcarryfwdnotusedspouse.Text.Trim()) > num2) {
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
                            pnl_SharesIssuedAfterBudget.Visible = true;
                            pnl_SharesIssuedAfterBudget.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                            pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                            pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
                            boolHome = false;
                            // This is the last check in the chain. If it passes, the method ends
                            // with BriteRel.Validate and ValidateAll still false and no panels
                            // changed.
                            txt_amtclaimedcarryfwdnotusedspouse.Focus();
                        }
                    }
                }
            }
        }
    }
}
