/*
 * Checks the EII share amounts entered on the 2022 personal tax credits form, first for the client
 * and then, when the client has a nonzero marital status, for the spouse. The checks run in a
 * fixed order, and the first failure stops the rest. On a failure the method shows a message and
 * sets the shared BriteRel.Validate and ValidateAll flags to true so that the calling code can see
 * the result. It then rebuilds the credits page: it hides every panel, stacks the relief panels
 * again and puts the cursor in the field that failed. If every check passes, both flags stay false
 * and the layout is left as it was.
 */
using System;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;

using DevExpress.XtraGrid.Columns;

using DevExpress.XtraBars;
using System.Data.OleDb;
using DevExpress.XtraEditors.Repository;
using Personal_TAX.Properties;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2022 : frm_Master
    {
        /// <summary>
        /// Returns nothing. The result is the pair of flags: both false means the inputs passed,
        /// and both true means one rule failed and the page now shows the field that needs
        /// correcting.
        /// </summary>
        public void ValidateEii()
        {
            // Reads the link label's Tag through SetValue into the form-level count field before
            // the checks start.
            count = SetValue(linkLabelEii.Tag);
            // Clears the flags first, so a failure left over from an earlier call is not reported
            // again when this call passes.
            BriteRel.Validate = false;
            ValidateAll = false;
            // First client rule: the amount in a(i) may not be negative. Zero passes because the
            // comparison is strict.
            if (SetDoubleValue(txt_amtsharesthreeyearsbeforeself.Text.Trim()) < 0)
            {
                BriteRel.Validate = true;
                // The message names a fixed year and does not use BriteRel.TaxYear, unlike the cap
                // messages further down.
                RelateMessage.MsgInformation("Amount subscribed for 2015 is required.");
                ValidateAll = true;
                // PanelVisibleFalse hides the form's panels, and the lines that follow turn back
                // on only the relief panels, so no other section stays on screen over this layout.
                PanelVisibleFalse();
                pnl_Link.Visible = false;
                pnl_DependentRelativeTaxCredit.Visible = true;
                // The stack starts 18 pixels from the top of its container. Each later panel's Top
                // is the previous Top plus its Height plus 2, which leaves a 2-pixel gap. For
                // example, with a first panel 100 high, the carer panel sits at 18 + 100 + 2 =
                // 120.
                pnl_DependentRelativeTaxCredit.Top = 18;
                pnl_EmployingCarer.Visible = true;
                // These panels must be placed in this order, because each position reads the Top
                // and Height that the previous line has just set.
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
				// The panel for shares held for at least seven years joins the stack only for tax
				// years up to 2022. For later years the stack ends at the panel for shares issued
				// after the budget.
				if (BriteRel.TaxYear <= 2022)
				{
					pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
					pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
					// The body's size is the right edge and bottom edge of the last visible panel,
					// so the container is sized to fit the stack exactly.
					pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
					pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
				}
				else
				{
					// For years after 2022 the body is sized to the last panel that is still
					// shown, so no empty space is left where the seven-year panel would go.
					pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
					pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;
				}
				// Clears boolHome before the cursor moves to the bad field and the method returns.
				// Every failure branch ends with these same three steps.
				boolHome = false;
                txt_amtsharesthreeyearsbeforeself.Focus();
                return;
            }
            // The limit is a(i) + b(i) for the client. For example, a(i) 10,000 and b(i) 5,000
            // give a limit of 15,000.
            var selfLimit = SetDoubleValue(txt_amtsharesthreeyearsbeforeself.Text.Trim()) + SetDoubleValue(txt_amtclaimedcarryfwdself.Text.Trim());
            // A carried-forward unused amount above the limit fails this check. With the limit of
            // 15,000, a value of 16,000 fails and 15,000 passes, because the test is strict.
            if (SetDoubleValue(txt_amtclaimedcarryfwdnotusedself.Text.Trim()) > selfLimit)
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
				if (BriteRel.TaxYear <= 2022)
				{
					pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
					pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
					pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
					pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
				}
				else
				{
					pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
					pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;
				}
				boolHome = false;
                // The cursor goes to the unused amount that broke the limit, not to either of the
                // amounts that make up the limit.
                txt_amtclaimedcarryfwdnotusedself.Focus();
                return;
            }


			// Caps the client's carried-forward claim at 150,000. Exactly 150,000 passes. This
			// check runs after the sum check, so a value that fails both gets the sum message.
			if (SetDoubleValue(txt_amtclaimedcarryfwdself.Text.Trim()) > 150000)
			{
				BriteRel.Validate = true;
				// The years come from BriteRel.TaxYear. For tax year 2022 the message reads
				// "before 8 October 2021" and "made in 2022".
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
				if (BriteRel.TaxYear <= 2022)
				{
					pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
					pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
					pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
					pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
				}
				else
				{
					pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
					pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;
				}
				boolHome = false;
				txt_amtclaimedcarryfwdself.Focus();
				return;
			}




			// The same 150,000 cap for the spouse. It sits outside the marital status test below,
			// so it applies even when MaritalStatus returns 0.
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
				if (BriteRel.TaxYear <= 2022)
				{
					pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
					pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
					pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
					pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
				}
				else
				{
					pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
					pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;
				}
				boolHome = false;
				// Focus goes to the spouse's carried-forward field even though the rest of the
				// page is laid out the same way as in the client failures.
				txt_amtclaimedcarryfwdspouse.Focus();
				return;
			}


			// The remaining spouse rules run only when MaritalStatus for this client and tax year
			// returns a nonzero value. With 0, the method ends here and the flags stay false.
			if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) != 0)
            {
                // The spouse version of the non-negative rule. Its message is the same as the
                // client's, so only the focused field shows which person the error is about.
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
					if (BriteRel.TaxYear <= 2022)
					{
						pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
						pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
						pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
						pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
					}
					else
					{
						pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
						pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;
					}
					boolHome = false;
                    txt_amtsharesthreeyearsbeforespouse.Focus();
                    return;
                }
                // The spouse limit is built the same way as the client limit, using the spouse's
                // own a(i) and b(i) fields.
                var spouseLimit = SetDoubleValue(txt_amtsharesthreeyearsbeforespouse.Text.Trim()) + SetDoubleValue(txt_amtclaimedcarryfwdspouse.Text.Trim());
                // The strict comparison means an unused amount equal to the spouse limit is
                // accepted.
                if (SetDoubleValue(txt_amtclaimedcarryfwdnotusedspouse.Text.Trim()) > spouseLimit)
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
					// The same year-dependent end of the stack as in every other failure branch,
					// so the body height matches the panels that are shown.
					if (BriteRel.TaxYear <= 2022)
					{
						pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
						pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
						pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
						pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
					}
					else
					{
						pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
						pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;
					}
					boolHome = false;
                    // The final check: a pass here ends the method with the flags still false and
                    // the page unchanged.
                    txt_amtclaimedcarryfwdnotusedspouse.Focus();
                    return;
                }
            }
        }
    }
}
