/*
 * Checks the start-up company investment entries for the taxpayer and, where the marital status
 * lookup allows it, for the spouse, but only when boolSCIinvestmentsChange is set. ValidateSCI
 * first resets the shared flags BriteRel.Validate and ValidateAll. It then runs an ordered chain
 * of checks in which the first failure shows a message, lays out the SCI panels and focuses the
 * offending control. The same panel layout sequence repeats in every failure branch, so a change
 * to the screen layout must be made in each branch.
 */
using System;
using System.Windows.Forms;
using PT_BusinessLayer;

namespace Personal_TAX
{
public partial class frmPersonalTaxCredits2022 : frm_Master
{


	/// <summary>
	/// Filled by ValidateSCI from SetValue on linkLabelSureAllow.Tag before any check runs; nothing
	/// else in this method reads it.
	/// </summary>
	public int count;


	/// <summary>
	/// Used for positioning only in the taxpayer's date-parse failure branch, where
	/// pnl_SCIinvestments is placed 2 pixels below this panel.
	/// </summary>
	private Panel pnl_SureAllowances;

	private LinkLabel linkLabelSureAllow;


	/// <summary>
	/// Upper of the two stacked SCI panels; every failure branch pins it to Top 18 and places
	/// pnl_SCIinvestmentsShares under it.
	/// </summary>
	private Panel pnl_SCIinvestments;

	/// <summary>
	/// The spouse controls mirror the taxpayer's "self" controls one for one, and the second half
	/// of ValidateSCI applies the same rules to them in the same order.
	/// </summary>
	private DevExpress.XtraEditors.TextEdit txt_SCI_taxreferencespouse;

	private DevExpress.XtraEditors.TextEdit txt_SCI_companynamespouse;

	private DevExpress.XtraEditors.TextEdit txt_SCI_amteligiblesharesspouse;

	private DevExpress.XtraEditors.TextEdit txt_SCI_amttobecarriedfwdspouse;

	private DevExpress.XtraEditors.TextEdit txt_SCI_amtdeductionunder502aspouse;

	private DevExpress.XtraEditors.TextEdit txt_SCI_amtinvestunder502aspouse;

	private DevExpress.XtraEditors.DateEdit dt_SCI_statequalydatespouse;

	private DevExpress.XtraEditors.DateEdit dt_SCI_statequalydateself;

	private DevExpress.XtraEditors.TextEdit txt_SCI_amteligiblesharesself;

	private DevExpress.XtraEditors.TextEdit txt_SCI_amttobecarriedfwdself;

	private DevExpress.XtraEditors.TextEdit txt_SCI_amtdeductionunder502aself;

	private DevExpress.XtraEditors.TextEdit txt_SCI_amtinvestunder502aself;

	private DevExpress.XtraEditors.TextEdit txt_SCI_taxreferenceself;

	private DevExpress.XtraEditors.TextEdit txt_SCI_companynameself;

	/// <summary>
	/// Lower SCI panel. Its right and bottom edges set the size of pnl_Body after a failed check.
	/// </summary>
	private Panel pnl_SCIinvestmentsShares;

	/// <summary>
	/// Validates the start-up company investment fields, the taxpayer's block first and then the
	/// spouse's. Only the first failing check reports, so the user sees one message per call.
	/// Callers read BriteRel.Validate and ValidateAll afterwards; both end true exactly when
	/// a message was shown.
	/// </summary>
	public void ValidateSCI()
	{
		// Runs on every call, including when boolSCIinvestmentsChange is false and nothing else is
		// validated.
		count = SetValue(linkLabelSureAllow.Tag);
		// Both flags are cleared first so that a stale true from an earlier call cannot survive a
		// call that passes every check.
		BriteRel.Validate = false;
		ValidateAll = false;
		// With no pending change to the SCI entries, the method only resets the flags and returns,
		// so callers see a pass.
		if (boolSCIinvestmentsChange)
		{
			// The taxpayer's block is validated only if at least one of these six entries is
			// filled in or positive. The deduction field is not part of this trigger, so a block
			// holding only a deduction skips straight to the spouse checks.
			if (SetDoubleValue(txt_SCI_amteligiblesharesself.Text.Trim()) > 0.0 || txt_SCI_companynameself.Text.Trim().Length > 0 || txt_SCI_taxreferenceself.Text.Trim().Length > 0 || dt_SCI_statequalydateself.Text.Trim().Length > 0 || SetDoubleValue(txt_SCI_amtinvestunder502aself.Text.Trim()) > 0.0 || SetDoubleValue(txt_SCI_amttobecarriedfwdself.Text.Trim()) > 0.0)
			{
				// The checks run in a fixed order: amount subscribed, company name, tax reference,
				// date presence, date range, investment amount, carried forward, the (v) - (vi)
				// equation, then the cap. A block with several problems reports only the earliest
				// in this order.
				if (SetDoubleValue(txt_SCI_amteligiblesharesself.Text.Trim()) <= 0.0)
				{
					BriteRel.Validate = true;
					RelateMessage.MsgInformation("Amount subscribed is required.");
					ValidateAll = true;
					PanelVisibleFalse();
					pnl_Link.Visible = false;
					// Shared failure layout: the SCI panel sits at Top 18 and the shares panel 2
					// pixels below it. For example, with a panel Height of 200, the shares panel
					// lands at 18 + 200 + 2 = 220.
					pnl_SCIinvestments.Top = 18;
					pnl_SCIinvestments.Visible = true;
					pnl_SCIinvestmentsShares.Visible = true;
					// pnl_SCIinvestments must be positioned before this line runs, because the
					// shares panel's Top is derived from its Top and Height.
					pnl_SCIinvestmentsShares.Top = pnl_SCIinvestments.Top + pnl_SCIinvestments.Height + 2;
					// pnl_Body is sized to reach the shares panel's right and bottom edges. For
					// example, Left 10, Width 500, Top 220 and Height 150 give a body of 510 by
					// 370.
					pnl_Body.Width = pnl_SCIinvestmentsShares.Width + pnl_SCIinvestmentsShares.Left;
					pnl_Body.Height = pnl_SCIinvestmentsShares.Height + pnl_SCIinvestmentsShares.Top;
					boolHome = false;
					// Focus goes to the control named in the message, and the return ends
					// validation so the spouse block is not checked.
					txt_SCI_amteligiblesharesself.Focus();
					return;
				}
				else if (txt_SCI_companynameself.Text.Trim().Length <= 0)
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
				else if (txt_SCI_taxreferenceself.Text.Trim().Length <= 0)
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
				else if (dt_SCI_statequalydateself.Text.Trim().Length <= 0)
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
				else
				{
					if (dt_SCI_statequalydateself.Text.Trim().Length > 0)
					{
						try
						{
							// Convert.ToDateTime parses using the current thread culture, so the
							// text is read in that culture's day and month order.
							DateTime dateTime = Convert.ToDateTime(dt_SCI_statequalydateself.Text.Trim());
							// The accepted window runs from the start of the tax year to the end
							// of the second following year. For TaxYear 2022, a date from
							// 01/01/2022 to 31/12/2024 inclusive passes. The bounds are built as
							// day-first strings and are parsed the same way as the entry.
							if (dateTime < Convert.ToDateTime("01/01/" + BriteRel.TaxYear) || dateTime > Convert.ToDateTime("31/12/" + (BriteRel.TaxYear + 2)))
							{
								BriteRel.Validate = true;
								RelateMessage.MsgInformation("Date cannot be before 01/01/" + BriteRel.TaxYear + ", cannot be after 31/12/" + (BriteRel.TaxYear + 2));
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
					// A zero or blank amount fails here. This check runs before the
					// carried-forward checks, so the equation below is only tested with a positive
					// investment.
					if (SetDoubleValue(txt_SCI_amtinvestunder502aself.Text.Trim()) <= 0.0)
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
					else if (SetDoubleValue(txt_SCI_amttobecarriedfwdself.Text.Trim()) < 0.0)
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
					else if (SetDoubleValue(txt_SCI_amttobecarriedfwdself.Text.Trim()) != SetDoubleValue(txt_SCI_amtinvestunder502aself.Text.Trim()) - SetDoubleValue(txt_SCI_amtdeductionunder502aself.Text.Trim()))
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
					else if (SetDoubleValue(txt_SCI_amtinvestunder502aself.Text.Trim()) > 250000.0)
					{
						BriteRel.Validate = true;
						RelateMessage.MsgInformation("The maximum of relief an individual may claim in respect of SCI in respect of investments made in " + BriteRel.TaxYear + " is €250,000.");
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
			}
			// The spouse block is reached only when the taxpayer's block passed or was empty. When
			// the marital status lookup for this client and tax year returns 0, validation ends
			// here with the flags still false.
			if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
			{
				return;
			}
			// This mirrors the taxpayer trigger: an empty spouse block, with no positive amounts
			// and no text, is a pass.
			if (SetDoubleValue(txt_SCI_amteligiblesharesspouse.Text.Trim()) <= 0.0 && txt_SCI_companynamespouse.Text.Trim().Length <= 0 && txt_SCI_taxreferencespouse.Text.Trim().Length <= 0 && dt_SCI_statequalydatespouse.Text.Trim().Length <= 0 && SetDoubleValue(txt_SCI_amtinvestunder502aspouse.Text.Trim()) <= 0.0 && SetDoubleValue(txt_SCI_amttobecarriedfwdspouse.Text.Trim()) <= 0.0)
			{
				return;
			}
			// In this else-if chain each failure branch is the last statement reached, so no
			// return is needed. The date branches below still return because more checks follow
			// them.
			if (SetDoubleValue(txt_SCI_amteligiblesharesspouse.Text.Trim()) <= 0.0)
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
			}
			else if (txt_SCI_companynamespouse.Text.Trim().Length <= 0)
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
			}
			else if (txt_SCI_taxreferencespouse.Text.Trim().Length <= 0)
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
			}
			else if (dt_SCI_statequalydatespouse.Text.Trim().Length <= 0)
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
			}
			else
			{
				// The date is known to be non-empty here because of the else-if chain above.
				if (dt_SCI_statequalydatespouse.Text.Trim().Length > 0)
				{
					try
					{
						// The same parsing and the same TaxYear to TaxYear + 2 window are applied
						// as for the taxpayer's date.
						DateTime dateTime2 = Convert.ToDateTime(dt_SCI_statequalydatespouse.Text.Trim());
						if (dateTime2 < Convert.ToDateTime("01/01/" + BriteRel.TaxYear) || dateTime2 > Convert.ToDateTime("31/12/" + (BriteRel.TaxYear + 2)))
						{
							BriteRel.Validate = true;
							RelateMessage.MsgInformation("Date cannot be before 01/01/" + BriteRel.TaxYear + ", cannot be after 31/12/" + (BriteRel.TaxYear + 2));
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
				// From here the spouse checks repeat the taxpayer's order: investment amount,
				// non-negative carry-forward, the equation, then the cap.
				if (SetDoubleValue(txt_SCI_amtinvestunder502aspouse.Text.Trim()) <= 0.0)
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
				}
				else if (SetDoubleValue(txt_SCI_amttobecarriedfwdspouse.Text.Trim()) < 0.0)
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
				}
				else if (SetDoubleValue(txt_SCI_amttobecarriedfwdspouse.Text.Trim()) != SetDoubleValue(txt_SCI_amtinvestunder502aspouse.Text.Trim()) - SetDoubleValue(txt_SCI_amtdeductionunder502aspouse.Text.Trim()))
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
				}
				else if (SetDoubleValue(txt_SCI_amtinvestunder502aspouse.Text.Trim()) > 250000.0)
				{
					BriteRel.Validate = true;
					RelateMessage.MsgInformation("The maximum of relief an individual may claim in respect of SCI in respect of investments made in " + BriteRel.TaxYear + " is €250,000.");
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
				}
			}
		}
	}
}
}
