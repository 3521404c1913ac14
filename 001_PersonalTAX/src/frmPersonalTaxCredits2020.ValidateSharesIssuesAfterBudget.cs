/*
 * Checks the section for shares issued after the budget change in a fixed order: first the
 * taxpayer's fields, then the spouse's, and each person only when at least one of their fields
 * holds content. For each person the order is amount subscribed, company name, tax reference,
 * statement date presence, date parse and year window, investment amount, carry-forward sign, the
 * (vi) minus (vii) rule and the 250,000 cap. Numbers are read through SetDoubleValue and text is
 * trimmed before every test. Callers learn the result only from the two validation flags, and
 * every failure rebuilds the same stacked panel layout before moving focus.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using PT_BusinessLayer;

namespace Personal_TAX
{
	public partial class frmPersonalTaxCredits2020 : frm_Master
	{
		/// <summary>
		/// Validates the taxpayer's and, if applicable, the spouse's entries for shares issued
		/// after the budget change. It stops at the first failing check. On failure it leaves
		/// BriteRel.Validate and ValidateAll set to true, shows one message, lays out the
		/// credit panels and focuses the failing field. On success both flags remain false, so
		/// callers read them after this returns.
		/// </summary>
		public void ValidateSharesIssuesAfterBudget()
		{
			// This runs before every early return, so count is refreshed whenever the method is
			// called.
			count = SetValue(linkLabelEii.Tag);
			// Both flags are cleared before any check. A run that passes, or a run where the
			// section is switched off, therefore leaves them false rather than keeping a failure
			// from an earlier call.
			BriteRel.Validate = false;
			// Validate is reached through BriteRel, while ValidateAll is used without a qualifier
			// as a member of this form. Both are written together here, and again on each failure,
			// so code reading either one sees the outcome of the latest call.
			ValidateAll = false;
			// When this flag is false, no field is checked and the method only resets the flags
			// above.
			if (boolSharesIssuedAfterBudgetChange)
			{
				// The taxpayer checks start when any of seven fields holds content: a positive
				// amount, or a non-blank company, reference or date. If all of them are empty or
				// non-positive, this block is skipped without error. dt_eii5dateself2 counts
				// toward starting the checks, but no check below reads it.
				if (SetDoubleValue(((Control)txt_amteligiblesharesself2).Text.Trim()) > 0.0 || ((Control)txt_companynameself2).Text.Trim().Length > 0 || ((Control)txt_taxreferenceself2).Text.Trim().Length > 0 || ((Control)dt_statequalydateself2).Text.Trim().Length > 0 || ((Control)dt_eii5dateself2).Text.Trim().Length > 0 || SetDoubleValue(((Control)txt_amtinvestunder502aself2).Text.Trim()) > 0.0 || SetDoubleValue(((Control)txt_amttobecarriedfwdself2).Text.Trim()) > 0.0)
				{
					// A blank, zero or negative value fails this step.
					if (SetDoubleValue(((Control)txt_amteligiblesharesself2).Text.Trim()) <= 0.0)
					{
						// Validate is set before the message is shown, so the failure state is
						// already recorded while the message box is open.
						BriteRel.Validate = true;
						// The wording of this and every other message is the same in the taxpayer
						// and spouse blocks. The field that receives focus afterwards is therefore
						// what shows the user whose entry failed.
						RelateMessage.MsgInformation("Amount Subscribed is required.");
						// ValidateAll mirrors Validate on every failure path in this method.
						ValidateAll = true;
						// Every failure branch rebuilds the same layout. All panels are hidden,
						// then the credit panels are stacked from Top 18 with a 2-pixel gap. Each
						// Top is computed from the panel above it, so these lines must stay in
						// order. For example, if pnl_DependentRelativeTaxCredit is 100 high,
						// pnl_EmployingCarer lands at 18 + 100 + 2 = 120. pnl_Body is then sized
						// to reach the right and bottom edges of the last panel.
						PanelVisibleFalse();
						((Control)pnl_Link).Visible = false;
						((Control)pnl_DependentRelativeTaxCredit).Visible = true;
						((Control)pnl_DependentRelativeTaxCredit).Top = 18;
						((Control)pnl_EmployingCarer).Visible = true;
						((Control)pnl_EmployingCarer).Top = ((Control)pnl_DependentRelativeTaxCredit).Top + ((Control)pnl_DependentRelativeTaxCredit).Height + 2 + 0;
						((Control)pnl_EarnedIncomeCredit).Visible = true;
						((Control)pnl_EarnedIncomeCredit).Top = ((Control)pnl_EmployingCarer).Top + ((Control)pnl_EmployingCarer).Height + 2 + 0;
						((Control)pnl_PermanentHealthBenefit).Visible = true;
						((Control)pnl_PermanentHealthBenefit).Top = ((Control)pnl_EarnedIncomeCredit).Top + ((Control)pnl_EarnedIncomeCredit).Height + 2 + 0;
						((Control)pnl_SeedCapitalBusinessScheme).Visible = true;
						((Control)pnl_SeedCapitalBusinessScheme).Top = ((Control)pnl_PermanentHealthBenefit).Top + ((Control)pnl_PermanentHealthBenefit).Height + 2 + 0;
						((Control)pnl_SharesIssued).Visible = true;
						((Control)pnl_SharesIssued).Top = ((Control)pnl_SeedCapitalBusinessScheme).Top + ((Control)pnl_SeedCapitalBusinessScheme).Height + 2 + 0;
						((Control)pnl_SharesIssuedAfterBudget).Visible = true;
						((Control)pnl_SharesIssuedAfterBudget).Top = ((Control)pnl_SharesIssued).Top + ((Control)pnl_SharesIssued).Height + 2 + 0;
						((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Visible = true;
						((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Top = ((Control)pnl_SharesIssuedAfterBudget).Top + ((Control)pnl_SharesIssuedAfterBudget).Height + 2 + 0;
						((Control)pnl_Body).Width = ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Width + ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Left;
						((Control)pnl_Body).Height = ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Top + ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Height;
						// boolHome is cleared on every failure before focus moves. The same
						// assignment appears in each branch that returns.
						boolHome = false;
						((Control)txt_amteligiblesharesself2).Focus();
						// Returning here limits the user to one message per call. The remaining
						// taxpayer checks and all spouse checks are skipped.
						return;
					}
					else if (((Control)txt_companynameself2).Text.Trim().Length <= 0)
					{
						// This is reached only once the amount subscribed is above zero. Trimming
						// first means a name made only of spaces, for example three blanks, has
						// length 0 and is treated as missing. Any non-blank text passes, with no
						// check on its length or characters.
						BriteRel.Validate = true;
						// Each message is a fixed literal, except the range and cap messages,
						// which insert BriteRel.TaxYear. Nothing the user typed is echoed back in
						// any message.
						RelateMessage.MsgInformation("Name of Company is required.");
						// From here to the return, the branch body is the same in every failure
						// apart from the field that receives focus. A change to the layout has to
						// be repeated in each branch to keep all failures looking alike.
						ValidateAll = true;
						// PanelVisibleFalse runs before any panel is made visible. The explicit
						// Visible settings that follow then decide which panels show.
						PanelVisibleFalse();
						((Control)pnl_Link).Visible = false;
						((Control)pnl_DependentRelativeTaxCredit).Visible = true;
						((Control)pnl_DependentRelativeTaxCredit).Top = 18;
						((Control)pnl_EmployingCarer).Visible = true;
						((Control)pnl_EmployingCarer).Top = ((Control)pnl_DependentRelativeTaxCredit).Top + ((Control)pnl_DependentRelativeTaxCredit).Height + 2 + 0;
						((Control)pnl_EarnedIncomeCredit).Visible = true;
						((Control)pnl_EarnedIncomeCredit).Top = ((Control)pnl_EmployingCarer).Top + ((Control)pnl_EmployingCarer).Height + 2 + 0;
						((Control)pnl_PermanentHealthBenefit).Visible = true;
						((Control)pnl_PermanentHealthBenefit).Top = ((Control)pnl_EarnedIncomeCredit).Top + ((Control)pnl_EarnedIncomeCredit).Height + 2 + 0;
						((Control)pnl_SeedCapitalBusinessScheme).Visible = true;
						((Control)pnl_SeedCapitalBusinessScheme).Top = ((Control)pnl_PermanentHealthBenefit).Top + ((Control)pnl_PermanentHealthBenefit).Height + 2 + 0;
						((Control)pnl_SharesIssued).Visible = true;
						((Control)pnl_SharesIssued).Top = ((Control)pnl_SeedCapitalBusinessScheme).Top + ((Control)pnl_SeedCapitalBusinessScheme).Height + 2 + 0;
						((Control)pnl_SharesIssuedAfterBudget).Visible = true;
						((Control)pnl_SharesIssuedAfterBudget).Top = ((Control)pnl_SharesIssued).Top + ((Control)pnl_SharesIssued).Height + 2 + 0;
						((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Visible = true;
						((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Top = ((Control)pnl_SharesIssuedAfterBudget).Top + ((Control)pnl_SharesIssuedAfterBudget).Height + 2 + 0;
						((Control)pnl_Body).Width = ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Width + ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Left;
						((Control)pnl_Body).Height = ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Top + ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Height;
						// Focus moves only after the whole layout has been rebuilt, so the company
						// name field takes focus with every panel already in its new position.
						boolHome = false;
						((Control)txt_companynameself2).Focus();
						// Returning here means the tax reference, date and amount checks wait
						// until a company name is entered. On the next call every check runs again
						// from the top, starting with the amount subscribed.
						return;
					}
					else if (((Control)txt_taxreferenceself2).Text.Trim().Length <= 0)
					{
						// Like the company name, the tax reference is tested only for non-blank
						// trimmed text. Its format and length are not checked, so any single
						// character passes.
						BriteRel.Validate = true;
						// Tax reference is third in the chain, so this message appears only when
						// the amount subscribed is positive and the company name is present.
						RelateMessage.MsgInformation("Tax Reference Number is required.");
						ValidateAll = true;
						// In this worked trace of the stacking that follows, all eight panels are
						// 100 high. Their Tops become 18, 120, 222, 324, 426, 528, 630 and 732,
						// and pnl_Body.Height becomes 732 + 100 = 832.
						PanelVisibleFalse();
						((Control)pnl_Link).Visible = false;
						((Control)pnl_DependentRelativeTaxCredit).Visible = true;
						((Control)pnl_DependentRelativeTaxCredit).Top = 18;
						((Control)pnl_EmployingCarer).Visible = true;
						((Control)pnl_EmployingCarer).Top = ((Control)pnl_DependentRelativeTaxCredit).Top + ((Control)pnl_DependentRelativeTaxCredit).Height + 2 + 0;
						((Control)pnl_EarnedIncomeCredit).Visible = true;
						((Control)pnl_EarnedIncomeCredit).Top = ((Control)pnl_EmployingCarer).Top + ((Control)pnl_EmployingCarer).Height + 2 + 0;
						((Control)pnl_PermanentHealthBenefit).Visible = true;
						((Control)pnl_PermanentHealthBenefit).Top = ((Control)pnl_EarnedIncomeCredit).Top + ((Control)pnl_EarnedIncomeCredit).Height + 2 + 0;
						((Control)pnl_SeedCapitalBusinessScheme).Visible = true;
						((Control)pnl_SeedCapitalBusinessScheme).Top = ((Control)pnl_PermanentHealthBenefit).Top + ((Control)pnl_PermanentHealthBenefit).Height + 2 + 0;
						((Control)pnl_SharesIssued).Visible = true;
						((Control)pnl_SharesIssued).Top = ((Control)pnl_SeedCapitalBusinessScheme).Top + ((Control)pnl_SeedCapitalBusinessScheme).Height + 2 + 0;
						((Control)pnl_SharesIssuedAfterBudget).Visible = true;
						((Control)pnl_SharesIssuedAfterBudget).Top = ((Control)pnl_SharesIssued).Top + ((Control)pnl_SharesIssued).Height + 2 + 0;
						((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Visible = true;
						((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Top = ((Control)pnl_SharesIssuedAfterBudget).Top + ((Control)pnl_SharesIssuedAfterBudget).Height + 2 + 0;
						((Control)pnl_Body).Width = ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Width + ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Left;
						((Control)pnl_Body).Height = ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Top + ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Height;
						boolHome = false;
						((Control)txt_taxreferenceself2).Focus();
						// A blank tax reference ends the call here. A statement date that is also
						// blank or badly formed is not reported until the reference is filled in.
						return;
					}
					else if (((Control)dt_statequalydateself2).Text.Trim().Length <= 0)
					{
						// This presence check reads the date control's Text the same way as the
						// text boxes above. A blank date therefore never reaches
						// Convert.ToDateTime, which keeps an empty string out of the parse.
						BriteRel.Validate = true;
						// The spouse block uses the same required-date wording, with focus going
						// to the spouse date control instead.
						RelateMessage.MsgInformation("Statement of qualification date is required.");
						ValidateAll = true;
						// pnl_Body.Width is taken from the last panel only. With that panel's Left
						// at 10 and Width at 600, pnl_Body becomes 610 wide, whatever the widths
						// of the seven panels above it.
						PanelVisibleFalse();
						((Control)pnl_Link).Visible = false;
						((Control)pnl_DependentRelativeTaxCredit).Visible = true;
						((Control)pnl_DependentRelativeTaxCredit).Top = 18;
						((Control)pnl_EmployingCarer).Visible = true;
						((Control)pnl_EmployingCarer).Top = ((Control)pnl_DependentRelativeTaxCredit).Top + ((Control)pnl_DependentRelativeTaxCredit).Height + 2 + 0;
						((Control)pnl_EarnedIncomeCredit).Visible = true;
						((Control)pnl_EarnedIncomeCredit).Top = ((Control)pnl_EmployingCarer).Top + ((Control)pnl_EmployingCarer).Height + 2 + 0;
						((Control)pnl_PermanentHealthBenefit).Visible = true;
						((Control)pnl_PermanentHealthBenefit).Top = ((Control)pnl_EarnedIncomeCredit).Top + ((Control)pnl_EarnedIncomeCredit).Height + 2 + 0;
						((Control)pnl_SeedCapitalBusinessScheme).Visible = true;
						((Control)pnl_SeedCapitalBusinessScheme).Top = ((Control)pnl_PermanentHealthBenefit).Top + ((Control)pnl_PermanentHealthBenefit).Height + 2 + 0;
						((Control)pnl_SharesIssued).Visible = true;
						((Control)pnl_SharesIssued).Top = ((Control)pnl_SeedCapitalBusinessScheme).Top + ((Control)pnl_SeedCapitalBusinessScheme).Height + 2 + 0;
						((Control)pnl_SharesIssuedAfterBudget).Visible = true;
						((Control)pnl_SharesIssuedAfterBudget).Top = ((Control)pnl_SharesIssued).Top + ((Control)pnl_SharesIssued).Height + 2 + 0;
						((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Visible = true;
						((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Top = ((Control)pnl_SharesIssuedAfterBudget).Top + ((Control)pnl_SharesIssuedAfterBudget).Height + 2 + 0;
						((Control)pnl_Body).Width = ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Width + ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Left;
						((Control)pnl_Body).Height = ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Top + ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Height;
						boolHome = false;
						((Control)dt_statequalydateself2).Focus();
						// After this return the chain below is not entered. The following else if
						// for a non-blank date is the only other way into the parse.
						return;
					}
					else if (((Control)dt_statequalydateself2).Text.Trim().Length > 0)
					{
						// Everything inside this try is covered by the catch below, not just the
						// parse of the entered text. Any exception raised here, including one from
						// the bound parsing, shows the same DD/MM/YYYY message.
						try
						{
							// A blank value cannot reach this point, because the required check
							// above has already returned for it.
							DateTime dateTime = Convert.ToDateTime(((Control)dt_statequalydateself2).Text.Trim());
							// The accepted window runs from 1 January of the tax year through 31
							// December two years later, both ends inclusive. With a numeric
							// TaxYear of 2020, 01/01/2020 and 31/12/2022 pass, while 31/12/2019
							// and 01/01/2023 fail. The bounds are built as day/month/year strings
							// and parsed with the thread's current culture, the same way as the
							// entered text. If a bound string fails to parse, the catch below
							// reports it as an invalid entered date.
							if (dateTime < Convert.ToDateTime("01/01/" + BriteRel.TaxYear) || dateTime > Convert.ToDateTime("31/12/" + (BriteRel.TaxYear + 2)))
							{
								// This branch is for a date that parsed but falls outside the
								// window. A date that could not be parsed never gets here and
								// lands in the catch, which shows a different message.
								BriteRel.Validate = true;
								// The message is built from the same TaxYear expressions as the
								// bounds, so the dates it shows always match the window that was
								// tested.
								RelateMessage.MsgInformation("Date cannot be before 01/01/" + BriteRel.TaxYear + ", cannot be after 31/12/" + (BriteRel.TaxYear + 2));
								ValidateAll = true;
								// PanelVisibleFalse hides the panels first, and then pnl_Link is
								// hidden by name as well. pnl_Link therefore stays hidden on this
								// path whatever PanelVisibleFalse covers.
								PanelVisibleFalse();
								((Control)pnl_Link).Visible = false;
								((Control)pnl_DependentRelativeTaxCredit).Visible = true;
								((Control)pnl_DependentRelativeTaxCredit).Top = 18;
								((Control)pnl_EmployingCarer).Visible = true;
								((Control)pnl_EmployingCarer).Top = ((Control)pnl_DependentRelativeTaxCredit).Top + ((Control)pnl_DependentRelativeTaxCredit).Height + 2 + 0;
								((Control)pnl_EarnedIncomeCredit).Visible = true;
								((Control)pnl_EarnedIncomeCredit).Top = ((Control)pnl_EmployingCarer).Top + ((Control)pnl_EmployingCarer).Height + 2 + 0;
								((Control)pnl_PermanentHealthBenefit).Visible = true;
								((Control)pnl_PermanentHealthBenefit).Top = ((Control)pnl_EarnedIncomeCredit).Top + ((Control)pnl_EarnedIncomeCredit).Height + 2 + 0;
								((Control)pnl_SeedCapitalBusinessScheme).Visible = true;
								((Control)pnl_SeedCapitalBusinessScheme).Top = ((Control)pnl_PermanentHealthBenefit).Top + ((Control)pnl_PermanentHealthBenefit).Height + 2 + 0;
								((Control)pnl_SharesIssued).Visible = true;
								((Control)pnl_SharesIssued).Top = ((Control)pnl_SeedCapitalBusinessScheme).Top + ((Control)pnl_SeedCapitalBusinessScheme).Height + 2 + 0;
								((Control)pnl_SharesIssuedAfterBudget).Visible = true;
								((Control)pnl_SharesIssuedAfterBudget).Top = ((Control)pnl_SharesIssued).Top + ((Control)pnl_SharesIssued).Height + 2 + 0;
								((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Visible = true;
								((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Top = ((Control)pnl_SharesIssuedAfterBudget).Top + ((Control)pnl_SharesIssuedAfterBudget).Height + 2 + 0;
								((Control)pnl_Body).Width = ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Width + ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Left;
								((Control)pnl_Body).Height = ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Top + ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Height;
								// The out-of-range branch and the catch both return focus to the
								// date field, so the user is sent back to the same control either
								// way.
								boolHome = false;
								((Control)dt_statequalydateself2).Focus();
								// This return leaves from inside the try. With no finally block,
								// control goes straight back to the caller and the catch does not
								// run.
								return;
							}
						}
						catch
						{
							// The catch takes no exception variable, so the reason for the failure
							// is dropped. Only the fixed format message below reaches the user,
							// and no exception from the parse leaves this method.
							BriteRel.Validate = true;
							// This is shown whenever the text does not parse as a date under the
							// current culture, for example a day/month order the culture does not
							// accept.
							RelateMessage.MsgInformation("Invalid Date. Date must be entered as DD/MM/YYYY.");
							// The catch sets the same two flags as every other failure. Callers
							// cannot tell a parse failure from a range failure or a missing field
							// by the flags alone.
							ValidateAll = true;
							// Focus, called at the end of each branch, returns a bool that is
							// ignored here. In Windows Forms it returns false instead of throwing
							// when the control cannot take focus, for example while the control or
							// a parent is hidden.
							PanelVisibleFalse();
							((Control)pnl_Link).Visible = false;
							((Control)pnl_DependentRelativeTaxCredit).Visible = true;
							((Control)pnl_DependentRelativeTaxCredit).Top = 18;
							((Control)pnl_EmployingCarer).Visible = true;
							((Control)pnl_EmployingCarer).Top = ((Control)pnl_DependentRelativeTaxCredit).Top + ((Control)pnl_DependentRelativeTaxCredit).Height + 2 + 0;
							((Control)pnl_EarnedIncomeCredit).Visible = true;
							((Control)pnl_EarnedIncomeCredit).Top = ((Control)pnl_EmployingCarer).Top + ((Control)pnl_EmployingCarer).Height + 2 + 0;
							((Control)pnl_PermanentHealthBenefit).Visible = true;
							((Control)pnl_PermanentHealthBenefit).Top = ((Control)pnl_EarnedIncomeCredit).Top + ((Control)pnl_EarnedIncomeCredit).Height + 2 + 0;
							((Control)pnl_SeedCapitalBusinessScheme).Visible = true;
							((Control)pnl_SeedCapitalBusinessScheme).Top = ((Control)pnl_PermanentHealthBenefit).Top + ((Control)pnl_PermanentHealthBenefit).Height + 2 + 0;
							((Control)pnl_SharesIssued).Visible = true;
							((Control)pnl_SharesIssued).Top = ((Control)pnl_SeedCapitalBusinessScheme).Top + ((Control)pnl_SeedCapitalBusinessScheme).Height + 2 + 0;
							((Control)pnl_SharesIssuedAfterBudget).Visible = true;
							((Control)pnl_SharesIssuedAfterBudget).Top = ((Control)pnl_SharesIssued).Top + ((Control)pnl_SharesIssued).Height + 2 + 0;
							((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Visible = true;
							((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Top = ((Control)pnl_SharesIssuedAfterBudget).Top + ((Control)pnl_SharesIssuedAfterBudget).Height + 2 + 0;
							((Control)pnl_Body).Width = ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Width + ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Left;
							((Control)pnl_Body).Height = ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Top + ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Height;
							// This return also skips the amount checks below, so a bad date hides
							// any amount errors until the date is corrected.
							boolHome = false;
							((Control)dt_statequalydateself2).Focus();
							// The method never clears or rewrites any entry on any failure path,
							// so the rejected date text stays in the field exactly as typed.
							return;
						}
					}
					// This is a new if, not part of the chain above. It is reached once the date
					// has been found present, parseable and in range, because every date failure
					// returns earlier.
					if (SetDoubleValue(((Control)txt_amtinvestunder502aself2).Text.Trim()) <= 0.0)
					{
						// The investment amount must be strictly positive: 5,000 or even 0.01
						// passes, and 0 stops the method here. This test is stricter than the
						// carry-forward test that follows, which lets zero through.
						BriteRel.Validate = true;
						// The investment field is read four times in this block: in the trigger
						// condition, in this test, in the arithmetic and in the cap check. Each
						// read trims and converts the current Text again.
						RelateMessage.MsgInformation("Amount of investment is required.");
						ValidateAll = true;
						// The panels are shown in the same top-to-bottom order on every failure.
						// In control-name order they are pnl_DependentRelativeTaxCredit,
						// pnl_EmployingCarer, pnl_EarnedIncomeCredit, pnl_PermanentHealthBenefit,
						// pnl_SeedCapitalBusinessScheme, pnl_SharesIssued,
						// pnl_SharesIssuedAfterBudget and
						// pnl_Sharesissuedincurrentyearsheldminsevenyears.
						PanelVisibleFalse();
						((Control)pnl_Link).Visible = false;
						((Control)pnl_DependentRelativeTaxCredit).Visible = true;
						((Control)pnl_DependentRelativeTaxCredit).Top = 18;
						((Control)pnl_EmployingCarer).Visible = true;
						((Control)pnl_EmployingCarer).Top = ((Control)pnl_DependentRelativeTaxCredit).Top + ((Control)pnl_DependentRelativeTaxCredit).Height + 2 + 0;
						((Control)pnl_EarnedIncomeCredit).Visible = true;
						((Control)pnl_EarnedIncomeCredit).Top = ((Control)pnl_EmployingCarer).Top + ((Control)pnl_EmployingCarer).Height + 2 + 0;
						((Control)pnl_PermanentHealthBenefit).Visible = true;
						((Control)pnl_PermanentHealthBenefit).Top = ((Control)pnl_EarnedIncomeCredit).Top + ((Control)pnl_EarnedIncomeCredit).Height + 2 + 0;
						((Control)pnl_SeedCapitalBusinessScheme).Visible = true;
						((Control)pnl_SeedCapitalBusinessScheme).Top = ((Control)pnl_PermanentHealthBenefit).Top + ((Control)pnl_PermanentHealthBenefit).Height + 2 + 0;
						((Control)pnl_SharesIssued).Visible = true;
						((Control)pnl_SharesIssued).Top = ((Control)pnl_SeedCapitalBusinessScheme).Top + ((Control)pnl_SeedCapitalBusinessScheme).Height + 2 + 0;
						((Control)pnl_SharesIssuedAfterBudget).Visible = true;
						((Control)pnl_SharesIssuedAfterBudget).Top = ((Control)pnl_SharesIssued).Top + ((Control)pnl_SharesIssued).Height + 2 + 0;
						((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Visible = true;
						((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Top = ((Control)pnl_SharesIssuedAfterBudget).Top + ((Control)pnl_SharesIssuedAfterBudget).Height + 2 + 0;
						((Control)pnl_Body).Width = ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Width + ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Left;
						((Control)pnl_Body).Height = ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Top + ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Height;
						boolHome = false;
						((Control)txt_amtinvestunder502aself2).Focus();
						// The investment amount is checked before the carry-forward. A blank, zero or
						// negative investment is reported even when the carry-forward is also wrong.
						return;
					}
					else if (SetDoubleValue(((Control)txt_amttobecarriedfwdself2).Text.Trim()) < 0.0)
					{
						// The carry-forward test uses < 0, so an amount of 0 passes this step and
						// moves on to the arithmetic check. Only a value that SetDoubleValue reads
						// as negative takes this branch.
						BriteRel.Validate = true;
						RelateMessage.MsgInformation("Amount to be carried forward is required.");
						ValidateAll = true;
						PanelVisibleFalse();
						((Control)pnl_Link).Visible = false;
						((Control)pnl_DependentRelativeTaxCredit).Visible = true;
						((Control)pnl_DependentRelativeTaxCredit).Top = 18;
						((Control)pnl_EmployingCarer).Visible = true;
						((Control)pnl_EmployingCarer).Top = ((Control)pnl_DependentRelativeTaxCredit).Top + ((Control)pnl_DependentRelativeTaxCredit).Height + 2 + 0;
						((Control)pnl_EarnedIncomeCredit).Visible = true;
						((Control)pnl_EarnedIncomeCredit).Top = ((Control)pnl_EmployingCarer).Top + ((Control)pnl_EmployingCarer).Height + 2 + 0;
						((Control)pnl_PermanentHealthBenefit).Visible = true;
						((Control)pnl_PermanentHealthBenefit).Top = ((Control)pnl_EarnedIncomeCredit).Top + ((Control)pnl_EarnedIncomeCredit).Height + 2 + 0;
						((Control)pnl_SeedCapitalBusinessScheme).Visible = true;
						((Control)pnl_SeedCapitalBusinessScheme).Top = ((Control)pnl_PermanentHealthBenefit).Top + ((Control)pnl_PermanentHealthBenefit).Height + 2 + 0;
						((Control)pnl_SharesIssued).Visible = true;
						((Control)pnl_SharesIssued).Top = ((Control)pnl_SeedCapitalBusinessScheme).Top + ((Control)pnl_SeedCapitalBusinessScheme).Height + 2 + 0;
						((Control)pnl_SharesIssuedAfterBudget).Visible = true;
						((Control)pnl_SharesIssuedAfterBudget).Top = ((Control)pnl_SharesIssued).Top + ((Control)pnl_SharesIssued).Height + 2 + 0;
						((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Visible = true;
						((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Top = ((Control)pnl_SharesIssuedAfterBudget).Top + ((Control)pnl_SharesIssuedAfterBudget).Height + 2 + 0;
						((Control)pnl_Body).Width = ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Width + ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Left;
						((Control)pnl_Body).Height = ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Top + ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Height;
						boolHome = false;
						((Control)txt_amttobecarriedfwdself2).Focus();
						// The carry-forward failures above and below both focus the carry-forward
						// field, not the investment or deduction field used in the arithmetic.
						return;
					}
					else if (SetDoubleValue(((Control)txt_amttobecarriedfwdself2).Text.Trim()) != SetDoubleValue(((Control)txt_amtinvestunder502aself2).Text.Trim()) - SetDoubleValue(((Control)txt_amtdeductionunder502aself2).Text.Trim()))
					{
						// The rule is (viii) = (vi) - (vii), read from the carry-forward,
						// investment and deduction fields. With an investment of 10,000 and a
						// deduction of 4,000, a carry-forward of 6,000 passes and 5,000 fails. The
						// deduction field is read only here and has no required check of its own,
						// so whatever SetDoubleValue returns for it is used directly.
						BriteRel.Validate = true;
						// The comparison uses !=, so any difference at all between the
						// carry-forward and the subtraction fails. If no deduction is entered and
						// SetDoubleValue gives 0 for it, the carry-forward must equal the whole
						// investment.
						RelateMessage.MsgInformation("The amount of (viii) must be equal the value of (vi) - (vii).");
						ValidateAll = true;
						PanelVisibleFalse();
						((Control)pnl_Link).Visible = false;
						((Control)pnl_DependentRelativeTaxCredit).Visible = true;
						((Control)pnl_DependentRelativeTaxCredit).Top = 18;
						((Control)pnl_EmployingCarer).Visible = true;
						((Control)pnl_EmployingCarer).Top = ((Control)pnl_DependentRelativeTaxCredit).Top + ((Control)pnl_DependentRelativeTaxCredit).Height + 2 + 0;
						((Control)pnl_EarnedIncomeCredit).Visible = true;
						((Control)pnl_EarnedIncomeCredit).Top = ((Control)pnl_EmployingCarer).Top + ((Control)pnl_EmployingCarer).Height + 2 + 0;
						((Control)pnl_PermanentHealthBenefit).Visible = true;
						((Control)pnl_PermanentHealthBenefit).Top = ((Control)pnl_EarnedIncomeCredit).Top + ((Control)pnl_EarnedIncomeCredit).Height + 2 + 0;
						((Control)pnl_SeedCapitalBusinessScheme).Visible = true;
						((Control)pnl_SeedCapitalBusinessScheme).Top = ((Control)pnl_PermanentHealthBenefit).Top + ((Control)pnl_PermanentHealthBenefit).Height + 2 + 0;
						((Control)pnl_SharesIssued).Visible = true;
						((Control)pnl_SharesIssued).Top = ((Control)pnl_SeedCapitalBusinessScheme).Top + ((Control)pnl_SeedCapitalBusinessScheme).Height + 2 + 0;
						((Control)pnl_SharesIssuedAfterBudget).Visible = true;
						((Control)pnl_SharesIssuedAfterBudget).Top = ((Control)pnl_SharesIssued).Top + ((Control)pnl_SharesIssued).Height + 2 + 0;
						((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Visible = true;
						((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Top = ((Control)pnl_SharesIssuedAfterBudget).Top + ((Control)pnl_SharesIssuedAfterBudget).Height + 2 + 0;
						((Control)pnl_Body).Width = ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Width + ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Left;
						((Control)pnl_Body).Height = ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Top + ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Height;
						boolHome = false;
						((Control)txt_amttobecarriedfwdself2).Focus();
						// The arithmetic failure leaves the user on (viii), the value the rule
						// requires to equal (vi) minus (vii).
						return;
					}
					else if (SetDoubleValue(((Control)txt_amtinvestunder502aself2).Text.Trim()) > 250000.0)
					{
						// The cap is checked last, after the arithmetic, so an over-limit
						// investment is reported only once the carry-forward already matches. The
						// test is strictly greater: 250,000 passes and 250,000.01 fails.
						BriteRel.Validate = true;
						// The year in the message comes from BriteRel.TaxYear, but the
						// 250,000 limit is fixed whatever the year.
						RelateMessage.MsgInformation("The maximum of relief an individual may claim in respect of EII in respect of investments made in " + BriteRel.TaxYear + " is €250,000.");
						ValidateAll = true;
						// A failure here still rebuilds the full layout even though every earlier
						// check passed. No branch keeps the previous panel positions.
						PanelVisibleFalse();
						((Control)pnl_Link).Visible = false;
						((Control)pnl_DependentRelativeTaxCredit).Visible = true;
						((Control)pnl_DependentRelativeTaxCredit).Top = 18;
						((Control)pnl_EmployingCarer).Visible = true;
						((Control)pnl_EmployingCarer).Top = ((Control)pnl_DependentRelativeTaxCredit).Top + ((Control)pnl_DependentRelativeTaxCredit).Height + 2 + 0;
						((Control)pnl_EarnedIncomeCredit).Visible = true;
						((Control)pnl_EarnedIncomeCredit).Top = ((Control)pnl_EmployingCarer).Top + ((Control)pnl_EmployingCarer).Height + 2 + 0;
						((Control)pnl_PermanentHealthBenefit).Visible = true;
						((Control)pnl_PermanentHealthBenefit).Top = ((Control)pnl_EarnedIncomeCredit).Top + ((Control)pnl_EarnedIncomeCredit).Height + 2 + 0;
						((Control)pnl_SeedCapitalBusinessScheme).Visible = true;
						((Control)pnl_SeedCapitalBusinessScheme).Top = ((Control)pnl_PermanentHealthBenefit).Top + ((Control)pnl_PermanentHealthBenefit).Height + 2 + 0;
						((Control)pnl_SharesIssued).Visible = true;
						((Control)pnl_SharesIssued).Top = ((Control)pnl_SeedCapitalBusinessScheme).Top + ((Control)pnl_SeedCapitalBusinessScheme).Height + 2 + 0;
						((Control)pnl_SharesIssuedAfterBudget).Visible = true;
						((Control)pnl_SharesIssuedAfterBudget).Top = ((Control)pnl_SharesIssued).Top + ((Control)pnl_SharesIssued).Height + 2 + 0;
						((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Visible = true;
						((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Top = ((Control)pnl_SharesIssuedAfterBudget).Top + ((Control)pnl_SharesIssuedAfterBudget).Height + 2 + 0;
						((Control)pnl_Body).Width = ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Width + ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Left;
						((Control)pnl_Body).Height = ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Top + ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Height;
						// The cap here applies to the taxpayer's investment field alone. Any
						// spouse investment is checked against the same figure separately further
						// down.
						boolHome = false;
						((Control)txt_amtinvestunder502aself2).Focus();
						// After this return the spouse block is not reached. When every taxpayer
						// check passes, execution falls through to the spouse condition.
						return;
					}
				}
				// The spouse entries are checked only when MaritalStatus returns non-zero for this
				// client and tax-year ID and at least one spouse field holds content. Spouse
				// errors can only appear after every taxpayer check has passed, because each
				// taxpayer failure returns before this point. The trigger fields and the check
				// order match the taxpayer block.
				if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) != 0 && (SetDoubleValue(((Control)txt_amteligiblesharesspouse2).Text.Trim()) > 0.0 || ((Control)txt_companynamespouse2).Text.Trim().Length > 0 || ((Control)txt_taxreferencespouse2).Text.Trim().Length > 0 || ((Control)dt_statequalydatespouse2).Text.Trim().Length > 0 || ((Control)dt_eii5datespouse2).Text.Trim().Length > 0 || SetDoubleValue(((Control)txt_amtinvestunder502aspouse2).Text.Trim()) > 0.0 || SetDoubleValue(((Control)txt_amttobecarriedfwdspouse2).Text.Trim()) > 0.0))
				{
					// Same rule as the taxpayer amount check: a blank, zero or negative value fails.
					if (SetDoubleValue(((Control)txt_amteligiblesharesspouse2).Text.Trim()) <= 0.0)
					{
						// Because && evaluates left to right and stops early, the spouse fields
						// are read only after MaritalStatus returns non-zero. Execution also
						// reaches the spouse test when the taxpayer block was skipped for having
						// no content. A spouse section can therefore be validated while the
						// taxpayer section is empty.
						BriteRel.Validate = true;
						RelateMessage.MsgInformation("Amount Subscribed is required.");
						ValidateAll = true;
						// The spouse branches rebuild exactly the same panel stack as the taxpayer
						// branches. Nothing in the layout differs by person; only the focused
						// control changes.
						PanelVisibleFalse();
						((Control)pnl_Link).Visible = false;
						((Control)pnl_DependentRelativeTaxCredit).Visible = true;
						((Control)pnl_DependentRelativeTaxCredit).Top = 18;
						((Control)pnl_EmployingCarer).Visible = true;
						((Control)pnl_EmployingCarer).Top = ((Control)pnl_DependentRelativeTaxCredit).Top + ((Control)pnl_DependentRelativeTaxCredit).Height + 2 + 0;
						((Control)pnl_EarnedIncomeCredit).Visible = true;
						((Control)pnl_EarnedIncomeCredit).Top = ((Control)pnl_EmployingCarer).Top + ((Control)pnl_EmployingCarer).Height + 2 + 0;
						((Control)pnl_PermanentHealthBenefit).Visible = true;
						((Control)pnl_PermanentHealthBenefit).Top = ((Control)pnl_EarnedIncomeCredit).Top + ((Control)pnl_EarnedIncomeCredit).Height + 2 + 0;
						((Control)pnl_SeedCapitalBusinessScheme).Visible = true;
						((Control)pnl_SeedCapitalBusinessScheme).Top = ((Control)pnl_PermanentHealthBenefit).Top + ((Control)pnl_PermanentHealthBenefit).Height + 2 + 0;
						((Control)pnl_SharesIssued).Visible = true;
						((Control)pnl_SharesIssued).Top = ((Control)pnl_SeedCapitalBusinessScheme).Top + ((Control)pnl_SeedCapitalBusinessScheme).Height + 2 + 0;
						((Control)pnl_SharesIssuedAfterBudget).Visible = true;
						((Control)pnl_SharesIssuedAfterBudget).Top = ((Control)pnl_SharesIssued).Top + ((Control)pnl_SharesIssued).Height + 2 + 0;
						((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Visible = true;
						((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Top = ((Control)pnl_SharesIssuedAfterBudget).Top + ((Control)pnl_SharesIssuedAfterBudget).Height + 2 + 0;
						((Control)pnl_Body).Width = ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Width + ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Left;
						((Control)pnl_Body).Height = ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Top + ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Height;
						boolHome = false;
						((Control)txt_amteligiblesharesspouse2).Focus();
						// By this return MaritalStatus has already been called once in this run.
						// Every call that gets past the taxpayer block repeats that lookup before
						// any spouse field is tested.
						return;
					}
					else if (((Control)txt_companynamespouse2).Text.Trim().Length <= 0)
					{
						// This is reached only when the spouse's amount subscribed is above zero.
						// A spouse company name made only of spaces is trimmed to nothing and
						// fails here.
						BriteRel.Validate = true;
						RelateMessage.MsgInformation("Name of Company is required.");
						ValidateAll = true;
						PanelVisibleFalse();
						((Control)pnl_Link).Visible = false;
						((Control)pnl_DependentRelativeTaxCredit).Visible = true;
						((Control)pnl_DependentRelativeTaxCredit).Top = 18;
						((Control)pnl_EmployingCarer).Visible = true;
						((Control)pnl_EmployingCarer).Top = ((Control)pnl_DependentRelativeTaxCredit).Top + ((Control)pnl_DependentRelativeTaxCredit).Height + 2 + 0;
						((Control)pnl_EarnedIncomeCredit).Visible = true;
						((Control)pnl_EarnedIncomeCredit).Top = ((Control)pnl_EmployingCarer).Top + ((Control)pnl_EmployingCarer).Height + 2 + 0;
						((Control)pnl_PermanentHealthBenefit).Visible = true;
						((Control)pnl_PermanentHealthBenefit).Top = ((Control)pnl_EarnedIncomeCredit).Top + ((Control)pnl_EarnedIncomeCredit).Height + 2 + 0;
						((Control)pnl_SeedCapitalBusinessScheme).Visible = true;
						((Control)pnl_SeedCapitalBusinessScheme).Top = ((Control)pnl_PermanentHealthBenefit).Top + ((Control)pnl_PermanentHealthBenefit).Height + 2 + 0;
						((Control)pnl_SharesIssued).Visible = true;
						((Control)pnl_SharesIssued).Top = ((Control)pnl_SeedCapitalBusinessScheme).Top + ((Control)pnl_SeedCapitalBusinessScheme).Height + 2 + 0;
						((Control)pnl_SharesIssuedAfterBudget).Visible = true;
						((Control)pnl_SharesIssuedAfterBudget).Top = ((Control)pnl_SharesIssued).Top + ((Control)pnl_SharesIssued).Height + 2 + 0;
						((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Visible = true;
						((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Top = ((Control)pnl_SharesIssuedAfterBudget).Top + ((Control)pnl_SharesIssuedAfterBudget).Height + 2 + 0;
						((Control)pnl_Body).Width = ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Width + ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Left;
						((Control)pnl_Body).Height = ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Top + ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Height;
						boolHome = false;
						((Control)txt_companynamespouse2).Focus();
						// A missing spouse company name stops the run, so the spouse tax
						// reference, date and amounts are not checked until it is filled in.
						return;
					}
					else if (((Control)txt_taxreferencespouse2).Text.Trim().Length <= 0)
					{
						// The spouse tax reference is tested only for non-blank trimmed text, with
						// no format check, matching the taxpayer rule.
						BriteRel.Validate = true;
						RelateMessage.MsgInformation("Tax Reference Number is required.");
						ValidateAll = true;
						PanelVisibleFalse();
						((Control)pnl_Link).Visible = false;
						((Control)pnl_DependentRelativeTaxCredit).Visible = true;
						((Control)pnl_DependentRelativeTaxCredit).Top = 18;
						((Control)pnl_EmployingCarer).Visible = true;
						((Control)pnl_EmployingCarer).Top = ((Control)pnl_DependentRelativeTaxCredit).Top + ((Control)pnl_DependentRelativeTaxCredit).Height + 2 + 0;
						((Control)pnl_EarnedIncomeCredit).Visible = true;
						((Control)pnl_EarnedIncomeCredit).Top = ((Control)pnl_EmployingCarer).Top + ((Control)pnl_EmployingCarer).Height + 2 + 0;
						((Control)pnl_PermanentHealthBenefit).Visible = true;
						((Control)pnl_PermanentHealthBenefit).Top = ((Control)pnl_EarnedIncomeCredit).Top + ((Control)pnl_EarnedIncomeCredit).Height + 2 + 0;
						((Control)pnl_SeedCapitalBusinessScheme).Visible = true;
						((Control)pnl_SeedCapitalBusinessScheme).Top = ((Control)pnl_PermanentHealthBenefit).Top + ((Control)pnl_PermanentHealthBenefit).Height + 2 + 0;
						((Control)pnl_SharesIssued).Visible = true;
						((Control)pnl_SharesIssued).Top = ((Control)pnl_SeedCapitalBusinessScheme).Top + ((Control)pnl_SeedCapitalBusinessScheme).Height + 2 + 0;
						((Control)pnl_SharesIssuedAfterBudget).Visible = true;
						((Control)pnl_SharesIssuedAfterBudget).Top = ((Control)pnl_SharesIssued).Top + ((Control)pnl_SharesIssued).Height + 2 + 0;
						((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Visible = true;
						((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Top = ((Control)pnl_SharesIssuedAfterBudget).Top + ((Control)pnl_SharesIssuedAfterBudget).Height + 2 + 0;
						((Control)pnl_Body).Width = ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Width + ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Left;
						((Control)pnl_Body).Height = ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Top + ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Height;
						boolHome = false;
						((Control)txt_taxreferencespouse2).Focus();
						// This return leaves the spouse date unchecked, even when it is also empty
						// or out of range.
						return;
					}
					else if (((Control)dt_statequalydatespouse2).Text.Trim().Length <= 0)
					{
						// A blank spouse date fails here before any parse, so Convert.ToDateTime
						// below is never given an empty string.
						BriteRel.Validate = true;
						RelateMessage.MsgInformation("Statement of qualification date is required.");
						ValidateAll = true;
						PanelVisibleFalse();
						((Control)pnl_Link).Visible = false;
						((Control)pnl_DependentRelativeTaxCredit).Visible = true;
						((Control)pnl_DependentRelativeTaxCredit).Top = 18;
						((Control)pnl_EmployingCarer).Visible = true;
						((Control)pnl_EmployingCarer).Top = ((Control)pnl_DependentRelativeTaxCredit).Top + ((Control)pnl_DependentRelativeTaxCredit).Height + 2 + 0;
						((Control)pnl_EarnedIncomeCredit).Visible = true;
						((Control)pnl_EarnedIncomeCredit).Top = ((Control)pnl_EmployingCarer).Top + ((Control)pnl_EmployingCarer).Height + 2 + 0;
						((Control)pnl_PermanentHealthBenefit).Visible = true;
						((Control)pnl_PermanentHealthBenefit).Top = ((Control)pnl_EarnedIncomeCredit).Top + ((Control)pnl_EarnedIncomeCredit).Height + 2 + 0;
						((Control)pnl_SeedCapitalBusinessScheme).Visible = true;
						((Control)pnl_SeedCapitalBusinessScheme).Top = ((Control)pnl_PermanentHealthBenefit).Top + ((Control)pnl_PermanentHealthBenefit).Height + 2 + 0;
						((Control)pnl_SharesIssued).Visible = true;
						((Control)pnl_SharesIssued).Top = ((Control)pnl_SeedCapitalBusinessScheme).Top + ((Control)pnl_SeedCapitalBusinessScheme).Height + 2 + 0;
						((Control)pnl_SharesIssuedAfterBudget).Visible = true;
						((Control)pnl_SharesIssuedAfterBudget).Top = ((Control)pnl_SharesIssued).Top + ((Control)pnl_SharesIssued).Height + 2 + 0;
						((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Visible = true;
						((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Top = ((Control)pnl_SharesIssuedAfterBudget).Top + ((Control)pnl_SharesIssuedAfterBudget).Height + 2 + 0;
						((Control)pnl_Body).Width = ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Width + ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Left;
						((Control)pnl_Body).Height = ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Top + ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Height;
						boolHome = false;
						((Control)dt_statequalydatespouse2).Focus();
						return;
					}
					else if (((Control)dt_statequalydatespouse2).Text.Trim().Length > 0)
					{
						// As in the taxpayer block, any exception inside this try is reported as
						// an invalid date.
						try
						{
							// The spouse date is parsed with the current culture, the same way as
							// the taxpayer date. Text that cannot be converted throws at this
							// point, and control goes to the catch without running the range test.
							DateTime dateTime2 = Convert.ToDateTime(((Control)dt_statequalydatespouse2).Text.Trim());
							// Same window as the taxpayer date: 1 January of the tax year through
							// 31 December two years later, inclusive.
							if (dateTime2 < Convert.ToDateTime("01/01/" + BriteRel.TaxYear) || dateTime2 > Convert.ToDateTime("31/12/" + (BriteRel.TaxYear + 2)))
							{
								// A spouse date that parsed but lies outside the window comes
								// here. For example, with a TaxYear of 2020, an entry of
								// 15/06/2023 is past 31/12/2022 and fails.
								BriteRel.Validate = true;
								RelateMessage.MsgInformation("Date cannot be before 01/01/" + BriteRel.TaxYear + ", cannot be after 31/12/" + (BriteRel.TaxYear + 2));
								ValidateAll = true;
								// pnl_SharesIssuedAfterBudget is seventh in the stack, so its Top
								// depends on the heights of the six panels above it. With each of
								// those panels 100 high, its Top is 630.
								PanelVisibleFalse();
								((Control)pnl_Link).Visible = false;
								((Control)pnl_DependentRelativeTaxCredit).Visible = true;
								((Control)pnl_DependentRelativeTaxCredit).Top = 18;
								((Control)pnl_EmployingCarer).Visible = true;
								((Control)pnl_EmployingCarer).Top = ((Control)pnl_DependentRelativeTaxCredit).Top + ((Control)pnl_DependentRelativeTaxCredit).Height + 2 + 0;
								((Control)pnl_EarnedIncomeCredit).Visible = true;
								((Control)pnl_EarnedIncomeCredit).Top = ((Control)pnl_EmployingCarer).Top + ((Control)pnl_EmployingCarer).Height + 2 + 0;
								((Control)pnl_PermanentHealthBenefit).Visible = true;
								((Control)pnl_PermanentHealthBenefit).Top = ((Control)pnl_EarnedIncomeCredit).Top + ((Control)pnl_EarnedIncomeCredit).Height + 2 + 0;
								((Control)pnl_SeedCapitalBusinessScheme).Visible = true;
								((Control)pnl_SeedCapitalBusinessScheme).Top = ((Control)pnl_PermanentHealthBenefit).Top + ((Control)pnl_PermanentHealthBenefit).Height + 2 + 0;
								((Control)pnl_SharesIssued).Visible = true;
								((Control)pnl_SharesIssued).Top = ((Control)pnl_SeedCapitalBusinessScheme).Top + ((Control)pnl_SeedCapitalBusinessScheme).Height + 2 + 0;
								((Control)pnl_SharesIssuedAfterBudget).Visible = true;
								((Control)pnl_SharesIssuedAfterBudget).Top = ((Control)pnl_SharesIssued).Top + ((Control)pnl_SharesIssued).Height + 2 + 0;
								((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Visible = true;
								((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Top = ((Control)pnl_SharesIssuedAfterBudget).Top + ((Control)pnl_SharesIssuedAfterBudget).Height + 2 + 0;
								((Control)pnl_Body).Width = ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Width + ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Left;
								((Control)pnl_Body).Height = ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Top + ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Height;
								boolHome = false;
								((Control)dt_statequalydatespouse2).Focus();
								// This return exits from inside the try, so the catch below does
								// not run and the user sees only the range message.
								return;
							}
						}
						catch
						{
							// Reaching this catch means the range test after the parse never ran.
							// A spouse date that is both unreadable and outside the window is
							// reported only as unreadable.
							BriteRel.Validate = true;
							RelateMessage.MsgInformation("Invalid Date. Date must be entered as DD/MM/YYYY.");
							ValidateAll = true;
							PanelVisibleFalse();
							((Control)pnl_Link).Visible = false;
							((Control)pnl_DependentRelativeTaxCredit).Visible = true;
							((Control)pnl_DependentRelativeTaxCredit).Top = 18;
							((Control)pnl_EmployingCarer).Visible = true;
							((Control)pnl_EmployingCarer).Top = ((Control)pnl_DependentRelativeTaxCredit).Top + ((Control)pnl_DependentRelativeTaxCredit).Height + 2 + 0;
							((Control)pnl_EarnedIncomeCredit).Visible = true;
							((Control)pnl_EarnedIncomeCredit).Top = ((Control)pnl_EmployingCarer).Top + ((Control)pnl_EmployingCarer).Height + 2 + 0;
							((Control)pnl_PermanentHealthBenefit).Visible = true;
							((Control)pnl_PermanentHealthBenefit).Top = ((Control)pnl_EarnedIncomeCredit).Top + ((Control)pnl_EarnedIncomeCredit).Height + 2 + 0;
							((Control)pnl_SeedCapitalBusinessScheme).Visible = true;
							((Control)pnl_SeedCapitalBusinessScheme).Top = ((Control)pnl_PermanentHealthBenefit).Top + ((Control)pnl_PermanentHealthBenefit).Height + 2 + 0;
							((Control)pnl_SharesIssued).Visible = true;
							((Control)pnl_SharesIssued).Top = ((Control)pnl_SeedCapitalBusinessScheme).Top + ((Control)pnl_SeedCapitalBusinessScheme).Height + 2 + 0;
							((Control)pnl_SharesIssuedAfterBudget).Visible = true;
							((Control)pnl_SharesIssuedAfterBudget).Top = ((Control)pnl_SharesIssued).Top + ((Control)pnl_SharesIssued).Height + 2 + 0;
							((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Visible = true;
							((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Top = ((Control)pnl_SharesIssuedAfterBudget).Top + ((Control)pnl_SharesIssuedAfterBudget).Height + 2 + 0;
							((Control)pnl_Body).Width = ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Width + ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Left;
							((Control)pnl_Body).Height = ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Top + ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Height;
							boolHome = false;
							((Control)dt_statequalydatespouse2).Focus();
							return;
						}
					}
					// Reached only when the spouse date has passed. Every spouse date failure
					// returns above.
					if (SetDoubleValue(((Control)txt_amtinvestunder502aspouse2).Text.Trim()) <= 0.0)
					{
						// The spouse investment amount must be strictly positive, as for the
						// taxpayer. An entry of 0 fails here even if the spouse carry-forward and
						// deduction are also 0.
						BriteRel.Validate = true;
						RelateMessage.MsgInformation("Amount of investment is required.");
						ValidateAll = true;
						PanelVisibleFalse();
						((Control)pnl_Link).Visible = false;
						((Control)pnl_DependentRelativeTaxCredit).Visible = true;
						((Control)pnl_DependentRelativeTaxCredit).Top = 18;
						((Control)pnl_EmployingCarer).Visible = true;
						((Control)pnl_EmployingCarer).Top = ((Control)pnl_DependentRelativeTaxCredit).Top + ((Control)pnl_DependentRelativeTaxCredit).Height + 2 + 0;
						((Control)pnl_EarnedIncomeCredit).Visible = true;
						((Control)pnl_EarnedIncomeCredit).Top = ((Control)pnl_EmployingCarer).Top + ((Control)pnl_EmployingCarer).Height + 2 + 0;
						((Control)pnl_PermanentHealthBenefit).Visible = true;
						((Control)pnl_PermanentHealthBenefit).Top = ((Control)pnl_EarnedIncomeCredit).Top + ((Control)pnl_EarnedIncomeCredit).Height + 2 + 0;
						((Control)pnl_SeedCapitalBusinessScheme).Visible = true;
						((Control)pnl_SeedCapitalBusinessScheme).Top = ((Control)pnl_PermanentHealthBenefit).Top + ((Control)pnl_PermanentHealthBenefit).Height + 2 + 0;
						((Control)pnl_SharesIssued).Visible = true;
						((Control)pnl_SharesIssued).Top = ((Control)pnl_SeedCapitalBusinessScheme).Top + ((Control)pnl_SeedCapitalBusinessScheme).Height + 2 + 0;
						((Control)pnl_SharesIssuedAfterBudget).Visible = true;
						((Control)pnl_SharesIssuedAfterBudget).Top = ((Control)pnl_SharesIssued).Top + ((Control)pnl_SharesIssued).Height + 2 + 0;
						((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Visible = true;
						((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Top = ((Control)pnl_SharesIssuedAfterBudget).Top + ((Control)pnl_SharesIssuedAfterBudget).Height + 2 + 0;
						((Control)pnl_Body).Width = ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Width + ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Left;
						((Control)pnl_Body).Height = ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Top + ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Height;
						// As in the taxpayer block, the spouse investment field is read four
						// times: in the trigger, here, in the arithmetic and in the cap check.
						boolHome = false;
						((Control)txt_amtinvestunder502aspouse2).Focus();
						return;
					}
					else if (SetDoubleValue(((Control)txt_amttobecarriedfwdspouse2).Text.Trim()) < 0.0)
					{
						// As for the taxpayer, a spouse carry-forward of 0 passes this step. Only
						// a negative value fails, and focus then goes to the spouse carry-forward
						// field.
						BriteRel.Validate = true;
						RelateMessage.MsgInformation("Amount to be carried forward is required.");
						ValidateAll = true;
						PanelVisibleFalse();
						((Control)pnl_Link).Visible = false;
						((Control)pnl_DependentRelativeTaxCredit).Visible = true;
						((Control)pnl_DependentRelativeTaxCredit).Top = 18;
						((Control)pnl_EmployingCarer).Visible = true;
						((Control)pnl_EmployingCarer).Top = ((Control)pnl_DependentRelativeTaxCredit).Top + ((Control)pnl_DependentRelativeTaxCredit).Height + 2 + 0;
						((Control)pnl_EarnedIncomeCredit).Visible = true;
						((Control)pnl_EarnedIncomeCredit).Top = ((Control)pnl_EmployingCarer).Top + ((Control)pnl_EmployingCarer).Height + 2 + 0;
						((Control)pnl_PermanentHealthBenefit).Visible = true;
						((Control)pnl_PermanentHealthBenefit).Top = ((Control)pnl_EarnedIncomeCredit).Top + ((Control)pnl_EarnedIncomeCredit).Height + 2 + 0;
						((Control)pnl_SeedCapitalBusinessScheme).Visible = true;
						((Control)pnl_SeedCapitalBusinessScheme).Top = ((Control)pnl_PermanentHealthBenefit).Top + ((Control)pnl_PermanentHealthBenefit).Height + 2 + 0;
						((Control)pnl_SharesIssued).Visible = true;
						((Control)pnl_SharesIssued).Top = ((Control)pnl_SeedCapitalBusinessScheme).Top + ((Control)pnl_SeedCapitalBusinessScheme).Height + 2 + 0;
						((Control)pnl_SharesIssuedAfterBudget).Visible = true;
						((Control)pnl_SharesIssuedAfterBudget).Top = ((Control)pnl_SharesIssued).Top + ((Control)pnl_SharesIssued).Height + 2 + 0;
						((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Visible = true;
						((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Top = ((Control)pnl_SharesIssuedAfterBudget).Top + ((Control)pnl_SharesIssuedAfterBudget).Height + 2 + 0;
						((Control)pnl_Body).Width = ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Width + ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Left;
						((Control)pnl_Body).Height = ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Top + ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Height;
						boolHome = false;
						((Control)txt_amttobecarriedfwdspouse2).Focus();
						// A negative spouse carry-forward ends the run before the subtraction
						// rule. The user then sees the required-amount message, not the (viii)
						// message.
						return;
					}
					else if (SetDoubleValue(((Control)txt_amttobecarriedfwdspouse2).Text.Trim()) != SetDoubleValue(((Control)txt_amtinvestunder502aspouse2).Text.Trim()) - SetDoubleValue(((Control)txt_amtdeductionunder502aspouse2).Text.Trim()))
					{
						// The spouse arithmetic uses the spouse's own deduction field, so the
						// taxpayer's deduction never affects it. For example, a spouse investment
						// of 20,000 with a deduction of 5,000 needs a carry-forward of exactly
						// 15,000.
						BriteRel.Validate = true;
						RelateMessage.MsgInformation("The amount of (viii) must be equal the value of (vi) - (vii).");
						ValidateAll = true;
						PanelVisibleFalse();
						((Control)pnl_Link).Visible = false;
						((Control)pnl_DependentRelativeTaxCredit).Visible = true;
						((Control)pnl_DependentRelativeTaxCredit).Top = 18;
						((Control)pnl_EmployingCarer).Visible = true;
						((Control)pnl_EmployingCarer).Top = ((Control)pnl_DependentRelativeTaxCredit).Top + ((Control)pnl_DependentRelativeTaxCredit).Height + 2 + 0;
						((Control)pnl_EarnedIncomeCredit).Visible = true;
						((Control)pnl_EarnedIncomeCredit).Top = ((Control)pnl_EmployingCarer).Top + ((Control)pnl_EmployingCarer).Height + 2 + 0;
						((Control)pnl_PermanentHealthBenefit).Visible = true;
						((Control)pnl_PermanentHealthBenefit).Top = ((Control)pnl_EarnedIncomeCredit).Top + ((Control)pnl_EarnedIncomeCredit).Height + 2 + 0;
						((Control)pnl_SeedCapitalBusinessScheme).Visible = true;
						((Control)pnl_SeedCapitalBusinessScheme).Top = ((Control)pnl_PermanentHealthBenefit).Top + ((Control)pnl_PermanentHealthBenefit).Height + 2 + 0;
						((Control)pnl_SharesIssued).Visible = true;
						((Control)pnl_SharesIssued).Top = ((Control)pnl_SeedCapitalBusinessScheme).Top + ((Control)pnl_SeedCapitalBusinessScheme).Height + 2 + 0;
						((Control)pnl_SharesIssuedAfterBudget).Visible = true;
						((Control)pnl_SharesIssuedAfterBudget).Top = ((Control)pnl_SharesIssued).Top + ((Control)pnl_SharesIssued).Height + 2 + 0;
						((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Visible = true;
						((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Top = ((Control)pnl_SharesIssuedAfterBudget).Top + ((Control)pnl_SharesIssuedAfterBudget).Height + 2 + 0;
						((Control)pnl_Body).Width = ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Width + ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Left;
						((Control)pnl_Body).Height = ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Top + ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Height;
						boolHome = false;
						((Control)txt_amttobecarriedfwdspouse2).Focus();
						// A mismatch in the spouse subtraction stops the run before the cap. A
						// spouse investment above 250,000 is therefore reported only after the
						// carry-forward matches it.
						return;
					}
					else if (SetDoubleValue(((Control)txt_amtinvestunder502aspouse2).Text.Trim()) > 250000.0)
					{
						// The 250,000 cap is applied to each person separately. A taxpayer
						// investment of 200,000 and a spouse investment of 200,000 both pass,
						// because each is compared with the limit on its own and the two are never
						// added.
						BriteRel.Validate = true;
						RelateMessage.MsgInformation("The maximum of relief an individual may claim in respect of EII in respect of investments made in " + BriteRel.TaxYear + " is €250,000.");
						ValidateAll = true;
						PanelVisibleFalse();
						((Control)pnl_Link).Visible = false;
						((Control)pnl_DependentRelativeTaxCredit).Visible = true;
						((Control)pnl_DependentRelativeTaxCredit).Top = 18;
						((Control)pnl_EmployingCarer).Visible = true;
						((Control)pnl_EmployingCarer).Top = ((Control)pnl_DependentRelativeTaxCredit).Top + ((Control)pnl_DependentRelativeTaxCredit).Height + 2 + 0;
						((Control)pnl_EarnedIncomeCredit).Visible = true;
						((Control)pnl_EarnedIncomeCredit).Top = ((Control)pnl_EmployingCarer).Top + ((Control)pnl_EmployingCarer).Height + 2 + 0;
						((Control)pnl_PermanentHealthBenefit).Visible = true;
						((Control)pnl_PermanentHealthBenefit).Top = ((Control)pnl_EarnedIncomeCredit).Top + ((Control)pnl_EarnedIncomeCredit).Height + 2 + 0;
						((Control)pnl_SeedCapitalBusinessScheme).Visible = true;
						((Control)pnl_SeedCapitalBusinessScheme).Top = ((Control)pnl_PermanentHealthBenefit).Top + ((Control)pnl_PermanentHealthBenefit).Height + 2 + 0;
						((Control)pnl_SharesIssued).Visible = true;
						((Control)pnl_SharesIssued).Top = ((Control)pnl_SeedCapitalBusinessScheme).Top + ((Control)pnl_SeedCapitalBusinessScheme).Height + 2 + 0;
						((Control)pnl_SharesIssuedAfterBudget).Visible = true;
						((Control)pnl_SharesIssuedAfterBudget).Top = ((Control)pnl_SharesIssued).Top + ((Control)pnl_SharesIssued).Height + 2 + 0;
						((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Visible = true;
						((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Top = ((Control)pnl_SharesIssuedAfterBudget).Top + ((Control)pnl_SharesIssuedAfterBudget).Height + 2 + 0;
						((Control)pnl_Body).Width = ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Width + ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Left;
						((Control)pnl_Body).Height = ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Top + ((Control)pnl_Sharesissuedincurrentyearsheldminsevenyears).Height;
						// Focus goes to the spouse investment field, the value tested against the
						// cap, rather than to the carry-forward field.
						boolHome = false;
						((Control)txt_amtinvestunder502aspouse2).Focus();
						// Reaching the end of either block without a return leaves Validate and
						// ValidateAll false, as cleared at the start.
						return;
					}
				}
			}
		}
	}
}
