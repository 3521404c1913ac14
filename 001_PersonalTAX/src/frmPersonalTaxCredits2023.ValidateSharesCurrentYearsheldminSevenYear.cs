/*
 * Validates the form's rows for shares issued in the current year and held for at least seven
 * years, first for the client and then for the spouse when the marital status check returns
 * non-zero. ValidateSharesCurrentYearsheldminSevenYear clears the shared BriteRel.Validate and
 * ValidateAll flags and checks a person's row only when one of its fields holds a value.
 * ValidateSharesHeldMinSevenYearsEntry runs its checks in a fixed order and stops at the first
 * failure. That failure is reported through ShowSharesHeldMinSevenYearsError, which sets both
 * flags back to true, lays out the credit panels and focuses the failing control, so callers can
 * read the flags afterwards to learn the outcome.
 */
using System;
using System.Windows.Forms;

namespace Personal_TAX
{
	public partial class frmPersonalTaxCredits2023 : frm_Master
	{
		public void ValidateSharesCurrentYearsheldminSevenYear()
		{
			this.count = this.SetValue(this.linkLabelEii.Tag);
			// Both flags start false and stay false unless a check fails, since only
			// ShowSharesHeldMinSevenYearsError sets them to true.
			BriteRel.Validate = false;
			this.ValidateAll = false;
			// When this section's change flag is not set, nothing is checked and the flags remain
			// false.
			if (this.boolSharesIssuedInCurrentYearSheldminsevenyearsChange)
			{
				Control eligibleSharesSelf = this.txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself;
				Control companyNameSelf = this.txt_Sharescurrentyearsheldminsevenyearcompanynameself;
				Control taxReferenceSelf = this.txt_Sharescurrentyearsheldminsevenyeartaxreferenceself;
				Control qualifyDateSelf = this.dt_Sharescurrentyearsheldminsevenyearstatequalydateself;
				Control eii5DateSelf = this.dt_Sharescurrentyearsheldminsevenyeareii5dateself;
				Control investUnder502aSelf = this.txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself;
				Control deductionUnder502aSelf = this.txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aself;
				Control investedPrevSelf = this.txt_Sharescurrentyearsheldminsevenyearamtinvestedprevself;
				Control carriedForwardSelf = this.txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdself;

				// A row that is entirely blank or zero is skipped, but one filled field makes the
				// required fields mandatory; for example, typing only a company name produces the
				// Amount Subscribed error.
				if (this.SetDoubleValue(eligibleSharesSelf.Text.Trim()) > 0.0
					|| companyNameSelf.Text.Trim().Length > 0
					|| taxReferenceSelf.Text.Trim().Length > 0
					|| qualifyDateSelf.Text.Trim().Length > 0
					|| eii5DateSelf.Text.Trim().Length > 0
					|| this.SetDoubleValue(investUnder502aSelf.Text.Trim()) > 0.0
					|| this.SetDoubleValue(deductionUnder502aSelf.Text.Trim()) > 0.0
					|| this.SetDoubleValue(investedPrevSelf.Text.Trim()) > 0.0
					|| this.SetDoubleValue(carriedForwardSelf.Text.Trim()) > 0.0)
				{
					// True means a message has already been shown, so returning here skips the
					// spouse row and the user sees one error at a time.
					if (this.ValidateSharesHeldMinSevenYearsEntry(eligibleSharesSelf, companyNameSelf, taxReferenceSelf, qualifyDateSelf, investUnder502aSelf, deductionUnder502aSelf, carriedForwardSelf))
					{
						return;
					}
				}

				// The spouse row is checked only when MaritalStatus returns a non-zero value for
				// this client and tax year.
				if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) != 0)
				{
					Control eligibleSharesSpouse = this.txt_Sharescurrentyearsheldminsevenyearamteligiblesharesspouse;
					Control companyNameSpouse = this.txt_Sharescurrentyearsheldminsevenyearcompanynamespouse;
					Control taxReferenceSpouse = this.txt_Sharescurrentyearsheldminsevenyeartaxreferencespouse;
					Control qualifyDateSpouse = this.dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse;
					Control eii5DateSpouse = this.dt_Sharescurrentyearsheldminsevenyeareii5datespouse;
					Control investUnder502aSpouse = this.txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse;
					Control deductionUnder502aSpouse = this.txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse;
					Control carriedForwardSpouse = this.txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse;

					if (this.SetDoubleValue(eligibleSharesSpouse.Text.Trim()) > 0.0
						|| companyNameSpouse.Text.Trim().Length > 0
						|| taxReferenceSpouse.Text.Trim().Length > 0
						|| qualifyDateSpouse.Text.Trim().Length > 0
						|| eii5DateSpouse.Text.Trim().Length > 0
						|| this.SetDoubleValue(investUnder502aSpouse.Text.Trim()) > 0.0
						|| this.SetDoubleValue(deductionUnder502aSpouse.Text.Trim()) > 0.0
						|| this.SetDoubleValue(carriedForwardSpouse.Text.Trim()) > 0.0)
					{
						if (this.ValidateSharesHeldMinSevenYearsEntry(eligibleSharesSpouse, companyNameSpouse, taxReferenceSpouse, qualifyDateSpouse, investUnder502aSpouse, deductionUnder502aSpouse, carriedForwardSpouse))
						{
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// Returns true after reporting the first failing check and false when every check passes;
		/// the order of the checks decides which message appears when several fields are wrong.
		/// </summary>
		private bool ValidateSharesHeldMinSevenYearsEntry(Control eligibleShares, Control companyName, Control taxReference, Control qualifyDate, Control investUnder502a, Control deductionUnder502a, Control carriedForward)
		{
			if (this.SetDoubleValue(eligibleShares.Text.Trim()) <= 0.0)
			{
				this.ShowSharesHeldMinSevenYearsError("Amount Subscribed is required.", eligibleShares);
				return true;
			}
			if (companyName.Text.Trim().Length <= 0)
			{
				this.ShowSharesHeldMinSevenYearsError("Name of Company is required.", companyName);
				return true;
			}
			if (taxReference.Text.Trim().Length <= 0)
			{
				this.ShowSharesHeldMinSevenYearsError("Tax Reference Number is required.", taxReference);
				return true;
			}
			if (qualifyDate.Text.Trim().Length <= 0)
			{
				this.ShowSharesHeldMinSevenYearsError("Statement of qualification date is required.", qualifyDate);
				return true;
			}
			// If the date text cannot be converted, Convert.ToDateTime throws and the catch block
			// reports it as a format error.
			try
			{
				DateTime statementDate = Convert.ToDateTime(qualifyDate.Text.Trim());
				// The accepted range runs from 1 January of the tax year to 31 December two years
				// later, inclusive; with TaxYear 2023 that is 01/01/2023 to 31/12/2025.
				if (statementDate < Convert.ToDateTime("01/01/" + BriteRel.TaxYear.ToString()) || statementDate > Convert.ToDateTime("31/12/" + (BriteRel.TaxYear + 2).ToString()))
				{
					this.ShowSharesHeldMinSevenYearsError("Date cannot be before 01/01/" + BriteRel.TaxYear.ToString() + ", cannot be after 31/12/" + (BriteRel.TaxYear + 2).ToString(), qualifyDate);
					return true;
				}
			}
			catch
			{
				this.ShowSharesHeldMinSevenYearsError("Invalid Date. Date must be entered as DD/MM/YYYY.", qualifyDate);
				return true;
			}
			if (this.SetDoubleValue(investUnder502a.Text.Trim()) <= 0.0)
			{
				this.ShowSharesHeldMinSevenYearsError("Amount of investment is required.", investUnder502a);
				return true;
			}
			// Only a negative amount is rejected here; zero passes this check.
			if (this.SetDoubleValue(carriedForward.Text.Trim()) < 0.0)
			{
				this.ShowSharesHeldMinSevenYearsError("Amount to be carried forward is required.", carriedForward);
				return true;
			}
			// The carried-forward amount must exactly equal the investment minus the deduction;
			// for example, 10000 invested with 4000 deducted requires 6000.
			if (this.SetDoubleValue(carriedForward.Text.Trim()) != this.SetDoubleValue(investUnder502a.Text.Trim()) - this.SetDoubleValue(deductionUnder502a.Text.Trim()))
			{
				this.ShowSharesHeldMinSevenYearsError("The amount of (ix) must be equal the value of (vi) - (vii).", carriedForward);
				return true;
			}
			// The cap is tested last, so an investment above 500,000 is reported only after the
			// carried-forward arithmetic already matches.
			if (this.SetDoubleValue(investUnder502a.Text.Trim()) > 500000.0)
			{
				this.ShowSharesHeldMinSevenYearsError("The maximum of relief an individual may claim in respect of EII in respect of investments made in " + BriteRel.TaxYear.ToString() + " is €500,000.", investUnder502a);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Marks validation as failed, shows the message and rebuilds the panel layout so the
		/// section holding the failing control is visible before focus moves to it.
		/// </summary>
		private void ShowSharesHeldMinSevenYearsError(string message, Control focusControl)
		{
			BriteRel.Validate = true;
			RelateMessage.MsgInformation(message);
			this.ValidateAll = true;
			this.PanelVisibleFalse();
			this.pnl_Link.Visible = false;
			this.pnl_DependentRelativeTaxCredit.Visible = true;
			// The panels are stacked from a top of 18 with a 2-pixel gap, and each Top is computed
			// from the previous panel's Top and Height, so these assignments must keep this order.
			this.pnl_DependentRelativeTaxCredit.Top = 18;
			this.pnl_EmployingCarer.Visible = true;
			this.pnl_EmployingCarer.Top = this.pnl_DependentRelativeTaxCredit.Top + this.pnl_DependentRelativeTaxCredit.Height + 2;
			this.pnl_EarnedIncomeCredit.Visible = true;
			this.pnl_EarnedIncomeCredit.Top = this.pnl_EmployingCarer.Top + this.pnl_EmployingCarer.Height + 2;
			this.pnl_PermanentHealthBenefit.Visible = true;
			this.pnl_PermanentHealthBenefit.Top = this.pnl_EarnedIncomeCredit.Top + this.pnl_EarnedIncomeCredit.Height + 2;
			this.pnl_SeedCapitalBusinessScheme.Visible = true;
			this.pnl_SeedCapitalBusinessScheme.Top = this.pnl_PermanentHealthBenefit.Top + this.pnl_PermanentHealthBenefit.Height + 2;
			this.pnl_SharesITMB.Visible = true;
			this.pnl_SharesITMB.Top = this.pnl_SeedCapitalBusinessScheme.Top + this.pnl_SeedCapitalBusinessScheme.Height + 2;
			this.pnl_SharesIssuedAfterBudget.Visible = true;
			this.pnl_SharesIssuedAfterBudget.Top = this.pnl_SharesITMB.Top + this.pnl_SharesITMB.Height + 2;
			this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
			this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = this.pnl_SharesIssuedAfterBudget.Top + this.pnl_SharesIssuedAfterBudget.Height + 2;
			// The body is sized to reach the right and bottom edges of the seven-year shares
			// panel, the last one stacked, so the whole stack fits inside it.
			this.pnl_Body.Width = this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
			this.pnl_Body.Height = this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
			this.boolHome = false;
			// Focus is set last, after the layout is complete, so the cursor lands on the field
			// named in the message.
			focusControl.Focus();
		}
	}
}
