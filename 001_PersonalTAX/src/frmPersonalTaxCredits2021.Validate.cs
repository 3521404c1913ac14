/*
 * Checks one section of a personal tax credits form: shares issued in the current year and held
 * for at least seven years. It validates the entries for the taxpayer and then, when the client is
 * not single, for the spouse. The checks run in a fixed order and stop at the first failure. A
 * failure raises two shared flags, shows a message, restores the stacked layout of the credit
 * panels and moves focus to the offending field. A caller can read BriteRel.Validate and
 * ValidateAll afterwards: both stay false when every check passes or when the section was never
 * marked as changed.
 */
using System;
using System.Windows.Forms;
using System.Security.Cryptography;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTab;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
namespace Personal_TAX
{
	public partial class frmPersonalTaxCredits2021 : frm_Master
	{

		/// <summary>
		/// Validates the taxpayer fields first and then the spouse fields, returning at the first
		/// failure. Each check has a matching block that sets the flags, shows a message, rebuilds
		/// the panel layout and focuses a field. Taxpayer and spouse failures show the same message
		/// text, so only the focused control tells the user which column is wrong. Nothing is
		/// validated when boolSharesIssuedInCurrentYearSheldminsevenyearsChange is false.
		/// </summary>
		public void ValidateSharesCurrentYearsheldminSevenYear()
		{
			// Assigned from the link label's Tag through SetValue before any check runs, so it is
			// updated even when validation is skipped or fails.
			this.count = this.SetValue(this.linkLabelEii.Tag);
			// The shared flag is cleared first so that a clean run, or a skipped section, leaves
			// it false; only a failure branch below sets it back to true.
			BriteRel.Validate = false;
			// Cleared alongside BriteRel.Validate; the two flags are always set together on
			// failure and both left false on success.
			this.ValidateAll = false;
			// Every check below sits inside this change flag, so an unchanged section passes
			// without any field being read.
			if (this.boolSharesIssuedInCurrentYearSheldminsevenyearsChange)
			{
				// The taxpayer checks start only if at least one of eight fields is filled: four
				// amounts above zero, or text in the company name, tax reference or either date.
				// If all eight are blank or zero the taxpayer column is skipped entirely and
				// control falls through to the spouse test. The second date field counts toward
				// starting the checks, but no check below looks at it.
				if (this.SetDoubleValue(this.txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself.Text.Trim()) > 0.0 || this.txt_Sharescurrentyearsheldminsevenyearcompanynameself.Text.Trim().Length > 0 || this.txt_Sharescurrentyearsheldminsevenyeartaxreferenceself.Text.Trim().Length > 0 || this.dt_Sharescurrentyearsheldminsevenyearstatequalydateself.Text.Trim().Length > 0 || this.dt_Sharescurrentyearsheldminsevenyeareii5dateself.Text.Trim().Length > 0 || this.SetDoubleValue(this.txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aself.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdself.Text.Trim()) > 0.0)
				{
					// First required field: the amount subscribed must parse above zero, so 0, a
					// negative value, or whatever SetDoubleValue returns for blank text all fail
					// here.
					if (this.SetDoubleValue(this.txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself.Text.Trim()) <= 0.0)
					{
						// Marks the run as failed; every failure branch in this method repeats
						// these same steps in the same order before returning.
						BriteRel.Validate = true;
						// Shown before the layout is rebuilt, so the panels rearrange only after
						// the user dismisses the message.
						RelateMessage.MsgInformation("Amount Subscribed is required.");
						// Set on every failure together with BriteRel.Validate, so both flags
						// always agree.
						this.ValidateAll = true;
						// Called before individual panels are made visible again, so the sequence
						// below decides which panels end up showing and where.
						this.PanelVisibleFalse();
						// The link panel stays hidden while the credit panels are shown for
						// correction.
						this.pnl_Link.Visible = false;
						this.pnl_DependentRelativeTaxCredit.Visible = true;
						// The stack starts at a fixed offset of 18 pixels; every panel below is
						// positioned relative to this one.
						this.pnl_DependentRelativeTaxCredit.Top = 18;
						this.pnl_EmployingCarer.Visible = true;
						// Each panel is placed 2 pixels below the bottom edge of the one above it.
						// For example, with the first panel at Top 18 and Height 100, this one
						// gets Top 18 + 100 + 2 = 120. The order matters: each Top reads the Top
						// and Height just set on the panel above, so reordering these lines would
						// misplace every panel below.
						this.pnl_EmployingCarer.Top = this.pnl_DependentRelativeTaxCredit.Top + this.pnl_DependentRelativeTaxCredit.Height + 2;
						this.pnl_EarnedIncomeCredit.Visible = true;
						this.pnl_EarnedIncomeCredit.Top = this.pnl_EmployingCarer.Top + this.pnl_EmployingCarer.Height + 2;
						this.pnl_PermanentHealthBenefit.Visible = true;
						this.pnl_PermanentHealthBenefit.Top = this.pnl_EarnedIncomeCredit.Top + this.pnl_EarnedIncomeCredit.Height + 2;
						this.pnl_SeedCapitalBusinessScheme.Visible = true;
						this.pnl_SeedCapitalBusinessScheme.Top = this.pnl_PermanentHealthBenefit.Top + this.pnl_PermanentHealthBenefit.Height + 2;
						this.pnl_SharesIssuedAfterBudget.Visible = true;
						this.pnl_SharesIssuedAfterBudget.Top = this.pnl_SeedCapitalBusinessScheme.Top + this.pnl_SeedCapitalBusinessScheme.Height + 2;
						this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
						// The panel for this section is always last in the stack, so its bottom
						// edge sets the height of the body.
						this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = this.pnl_SharesIssuedAfterBudget.Top + this.pnl_SharesIssuedAfterBudget.Height + 2;
						// The body width is this panel's right edge. For example, Left 10 and
						// Width 600 give a body 610 pixels wide.
						this.pnl_Body.Width = this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
						// The body height reaches the bottom of the last panel. For example, Top
						// 700 and Height 250 make the body 950 pixels tall, so scrolling can reach
						// the field that is about to be focused.
						this.pnl_Body.Height = this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
						// Cleared on every failure, after the layout has been rebuilt for
						// correction.
						this.boolHome = false;
						// Focus goes to the exact field that failed, which is the only cue
						// separating the taxpayer column from the spouse column, since both use
						// identical message text.
						this.txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself.Focus();
						// Returning here keeps the checks sequential: only one message is shown
						// per run, and later fields, including the whole spouse column, are not
						// examined until this one passes.
						return;
					}
					else if (this.txt_Sharescurrentyearsheldminsevenyearcompanynameself.Text.Trim().Length <= 0)
					{
						// Reached only once the amount subscribed is above zero. The name is
						// trimmed first, so a name made only of spaces counts as missing.
						BriteRel.Validate = true;
						RelateMessage.MsgInformation("Name of Company is required.");
						this.ValidateAll = true;
						this.PanelVisibleFalse();
						this.pnl_Link.Visible = false;
						this.pnl_DependentRelativeTaxCredit.Visible = true;
						this.pnl_DependentRelativeTaxCredit.Top = 18;
						this.pnl_EmployingCarer.Visible = true;
						this.pnl_EmployingCarer.Top = this.pnl_DependentRelativeTaxCredit.Top + this.pnl_DependentRelativeTaxCredit.Height + 2;
						this.pnl_EarnedIncomeCredit.Visible = true;
						this.pnl_EarnedIncomeCredit.Top = this.pnl_EmployingCarer.Top + this.pnl_EmployingCarer.Height + 2;
						this.pnl_PermanentHealthBenefit.Visible = true;
						this.pnl_PermanentHealthBenefit.Top = this.pnl_EarnedIncomeCredit.Top + this.pnl_EarnedIncomeCredit.Height + 2;
						this.pnl_SeedCapitalBusinessScheme.Visible = true;
						this.pnl_SeedCapitalBusinessScheme.Top = this.pnl_PermanentHealthBenefit.Top + this.pnl_PermanentHealthBenefit.Height + 2;
						this.pnl_SharesIssuedAfterBudget.Visible = true;
						this.pnl_SharesIssuedAfterBudget.Top = this.pnl_SeedCapitalBusinessScheme.Top + this.pnl_SeedCapitalBusinessScheme.Height + 2;
						this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
						this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = this.pnl_SharesIssuedAfterBudget.Top + this.pnl_SharesIssuedAfterBudget.Height + 2;
						this.pnl_Body.Width = this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
						this.pnl_Body.Height = this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
						this.boolHome = false;
						// Focus moves to the company name box so the user can type directly after
						// closing the message.
						this.txt_Sharescurrentyearsheldminsevenyearcompanynameself.Focus();
						return;
					}
					else if (this.txt_Sharescurrentyearsheldminsevenyeartaxreferenceself.Text.Trim().Length <= 0)
					{
						// Like the company name, the tax reference is only checked for having
						// non-blank text; its format is not checked.
						BriteRel.Validate = true;
						RelateMessage.MsgInformation("Tax Reference Number is required.");
						this.ValidateAll = true;
						this.PanelVisibleFalse();
						this.pnl_Link.Visible = false;
						this.pnl_DependentRelativeTaxCredit.Visible = true;
						this.pnl_DependentRelativeTaxCredit.Top = 18;
						this.pnl_EmployingCarer.Visible = true;
						this.pnl_EmployingCarer.Top = this.pnl_DependentRelativeTaxCredit.Top + this.pnl_DependentRelativeTaxCredit.Height + 2;
						this.pnl_EarnedIncomeCredit.Visible = true;
						this.pnl_EarnedIncomeCredit.Top = this.pnl_EmployingCarer.Top + this.pnl_EmployingCarer.Height + 2;
						this.pnl_PermanentHealthBenefit.Visible = true;
						this.pnl_PermanentHealthBenefit.Top = this.pnl_EarnedIncomeCredit.Top + this.pnl_EarnedIncomeCredit.Height + 2;
						this.pnl_SeedCapitalBusinessScheme.Visible = true;
						this.pnl_SeedCapitalBusinessScheme.Top = this.pnl_PermanentHealthBenefit.Top + this.pnl_PermanentHealthBenefit.Height + 2;
						this.pnl_SharesIssuedAfterBudget.Visible = true;
						this.pnl_SharesIssuedAfterBudget.Top = this.pnl_SeedCapitalBusinessScheme.Top + this.pnl_SeedCapitalBusinessScheme.Height + 2;
						this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
						this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = this.pnl_SharesIssuedAfterBudget.Top + this.pnl_SharesIssuedAfterBudget.Height + 2;
						this.pnl_Body.Width = this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
						this.pnl_Body.Height = this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
						this.boolHome = false;
						this.txt_Sharescurrentyearsheldminsevenyeartaxreferenceself.Focus();
						return;
					}
					else if (this.dt_Sharescurrentyearsheldminsevenyearstatequalydateself.Text.Trim().Length <= 0)
					{
						// Blank qualification date. Trimming means a date box holding only spaces
						// also fails here rather than reaching the parse below.
						BriteRel.Validate = true;
						RelateMessage.MsgInformation("Statement of qualification date is required.");
						this.ValidateAll = true;
						this.PanelVisibleFalse();
						this.pnl_Link.Visible = false;
						this.pnl_DependentRelativeTaxCredit.Visible = true;
						this.pnl_DependentRelativeTaxCredit.Top = 18;
						this.pnl_EmployingCarer.Visible = true;
						this.pnl_EmployingCarer.Top = this.pnl_DependentRelativeTaxCredit.Top + this.pnl_DependentRelativeTaxCredit.Height + 2;
						this.pnl_EarnedIncomeCredit.Visible = true;
						this.pnl_EarnedIncomeCredit.Top = this.pnl_EmployingCarer.Top + this.pnl_EmployingCarer.Height + 2;
						this.pnl_PermanentHealthBenefit.Visible = true;
						this.pnl_PermanentHealthBenefit.Top = this.pnl_EarnedIncomeCredit.Top + this.pnl_EarnedIncomeCredit.Height + 2;
						this.pnl_SeedCapitalBusinessScheme.Visible = true;
						this.pnl_SeedCapitalBusinessScheme.Top = this.pnl_PermanentHealthBenefit.Top + this.pnl_PermanentHealthBenefit.Height + 2;
						this.pnl_SharesIssuedAfterBudget.Visible = true;
						this.pnl_SharesIssuedAfterBudget.Top = this.pnl_SeedCapitalBusinessScheme.Top + this.pnl_SeedCapitalBusinessScheme.Height + 2;
						this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
						this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = this.pnl_SharesIssuedAfterBudget.Top + this.pnl_SharesIssuedAfterBudget.Height + 2;
						this.pnl_Body.Width = this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
						this.pnl_Body.Height = this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
						this.boolHome = false;
						this.dt_Sharescurrentyearsheldminsevenyearstatequalydateself.Focus();
						return;
					}
					else if (this.dt_Sharescurrentyearsheldminsevenyearstatequalydateself.Text.Trim().Length > 0)
					{
						// This branch always runs once the empty-date case above has returned,
						// because the date then has text. The parse, the range test and all four
						// later amount checks live inside it.
						try
						{
							// Convert.ToDateTime parses using the current culture. Text it cannot
							// read throws, and that exception is handled by the catch below.
							DateTime dateTime = Convert.ToDateTime(this.dt_Sharescurrentyearsheldminsevenyearstatequalydateself.Text.Trim());
							// The accepted window runs from the first day of the tax year to the
							// last day of the second year after it, with both ends included. With
							// TaxYear 2021, 01/01/2021 through 31/12/2023 pass, while 31/12/2020
							// and 01/01/2024 fail. The bound strings are also converted inside the
							// try, so an exception while building them reaches the same catch.
							if (dateTime < Convert.ToDateTime("01/01/" + BriteRel.TaxYear.ToString()) || dateTime > Convert.ToDateTime("31/12/" + (BriteRel.TaxYear + 2).ToString()))
							{
								BriteRel.Validate = true;
								// The message is built from the same TaxYear and TaxYear + 2
								// values as the test, so the range the user sees always matches
								// the range enforced.
								RelateMessage.MsgInformation(string.Concat(new string[]
								{
									"Date cannot be before 01/01/",
									BriteRel.TaxYear.ToString(),
									", cannot be after 31/12/",
									(BriteRel.TaxYear + 2).ToString()
								}));
								this.ValidateAll = true;
								this.PanelVisibleFalse();
								this.pnl_Link.Visible = false;
								this.pnl_DependentRelativeTaxCredit.Visible = true;
								this.pnl_DependentRelativeTaxCredit.Top = 18;
								this.pnl_EmployingCarer.Visible = true;
								this.pnl_EmployingCarer.Top = this.pnl_DependentRelativeTaxCredit.Top + this.pnl_DependentRelativeTaxCredit.Height + 2;
								this.pnl_EarnedIncomeCredit.Visible = true;
								this.pnl_EarnedIncomeCredit.Top = this.pnl_EmployingCarer.Top + this.pnl_EmployingCarer.Height + 2;
								this.pnl_PermanentHealthBenefit.Visible = true;
								this.pnl_PermanentHealthBenefit.Top = this.pnl_EarnedIncomeCredit.Top + this.pnl_EarnedIncomeCredit.Height + 2;
								this.pnl_SeedCapitalBusinessScheme.Visible = true;
								this.pnl_SeedCapitalBusinessScheme.Top = this.pnl_PermanentHealthBenefit.Top + this.pnl_PermanentHealthBenefit.Height + 2;
								this.pnl_SharesIssuedAfterBudget.Visible = true;
								this.pnl_SharesIssuedAfterBudget.Top = this.pnl_SeedCapitalBusinessScheme.Top + this.pnl_SeedCapitalBusinessScheme.Height + 2;
								this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
								this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = this.pnl_SharesIssuedAfterBudget.Top + this.pnl_SharesIssuedAfterBudget.Height + 2;
								this.pnl_Body.Width = this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
								this.pnl_Body.Height = this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
								this.boolHome = false;
								// Focus returns to the qualification date, the field whose value
								// fell outside the window.
								this.dt_Sharescurrentyearsheldminsevenyearstatequalydateself.Focus();
								return;
							}
						}
						catch
						{
							// Any exception raised in the try, whether from parsing the entered
							// date or from converting a bound, ends here and is reported as a bad
							// date format. The run then stops like any other failure.
							BriteRel.Validate = true;
							RelateMessage.MsgInformation("Invalid Date. Date must be entered as DD/MM/YYYY.");
							this.ValidateAll = true;
							this.PanelVisibleFalse();
							this.pnl_Link.Visible = false;
							this.pnl_DependentRelativeTaxCredit.Visible = true;
							this.pnl_DependentRelativeTaxCredit.Top = 18;
							this.pnl_EmployingCarer.Visible = true;
							this.pnl_EmployingCarer.Top = this.pnl_DependentRelativeTaxCredit.Top + this.pnl_DependentRelativeTaxCredit.Height + 2;
							this.pnl_EarnedIncomeCredit.Visible = true;
							this.pnl_EarnedIncomeCredit.Top = this.pnl_EmployingCarer.Top + this.pnl_EmployingCarer.Height + 2;
							this.pnl_PermanentHealthBenefit.Visible = true;
							this.pnl_PermanentHealthBenefit.Top = this.pnl_EarnedIncomeCredit.Top + this.pnl_EarnedIncomeCredit.Height + 2;
							this.pnl_SeedCapitalBusinessScheme.Visible = true;
							this.pnl_SeedCapitalBusinessScheme.Top = this.pnl_PermanentHealthBenefit.Top + this.pnl_PermanentHealthBenefit.Height + 2;
							this.pnl_SharesIssuedAfterBudget.Visible = true;
							this.pnl_SharesIssuedAfterBudget.Top = this.pnl_SeedCapitalBusinessScheme.Top + this.pnl_SeedCapitalBusinessScheme.Height + 2;
							this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
							this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = this.pnl_SharesIssuedAfterBudget.Top + this.pnl_SharesIssuedAfterBudget.Height + 2;
							this.pnl_Body.Width = this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
							this.pnl_Body.Height = this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
							this.boolHome = false;
							this.dt_Sharescurrentyearsheldminsevenyearstatequalydateself.Focus();
							// Returning from the catch stops the amount checks from running
							// against a date that could not be read.
							return;
						}
						// Reached only after the date parses and lies inside the window. The
						// investment amount must be above zero, so blank or zero values stop the
						// run here.
						if (this.SetDoubleValue(this.txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself.Text.Trim()) <= 0.0)
						{
							BriteRel.Validate = true;
							RelateMessage.MsgInformation("Amount of investment is required.");
							this.ValidateAll = true;
							this.PanelVisibleFalse();
							this.pnl_Link.Visible = false;
							this.pnl_DependentRelativeTaxCredit.Visible = true;
							this.pnl_DependentRelativeTaxCredit.Top = 18;
							this.pnl_EmployingCarer.Visible = true;
							this.pnl_EmployingCarer.Top = this.pnl_DependentRelativeTaxCredit.Top + this.pnl_DependentRelativeTaxCredit.Height + 2;
							this.pnl_EarnedIncomeCredit.Visible = true;
							this.pnl_EarnedIncomeCredit.Top = this.pnl_EmployingCarer.Top + this.pnl_EmployingCarer.Height + 2;
							this.pnl_PermanentHealthBenefit.Visible = true;
							this.pnl_PermanentHealthBenefit.Top = this.pnl_EarnedIncomeCredit.Top + this.pnl_EarnedIncomeCredit.Height + 2;
							this.pnl_SeedCapitalBusinessScheme.Visible = true;
							this.pnl_SeedCapitalBusinessScheme.Top = this.pnl_PermanentHealthBenefit.Top + this.pnl_PermanentHealthBenefit.Height + 2;
							this.pnl_SharesIssuedAfterBudget.Visible = true;
							this.pnl_SharesIssuedAfterBudget.Top = this.pnl_SeedCapitalBusinessScheme.Top + this.pnl_SeedCapitalBusinessScheme.Height + 2;
							this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
							this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = this.pnl_SharesIssuedAfterBudget.Top + this.pnl_SharesIssuedAfterBudget.Height + 2;
							this.pnl_Body.Width = this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
							this.pnl_Body.Height = this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
							this.boolHome = false;
							this.txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself.Focus();
							return;
						}
						else if (this.SetDoubleValue(this.txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdself.Text.Trim()) < 0.0)
						{
							// Only a negative carried-forward amount fails this test. Zero passes,
							// so zero can satisfy the balance check below when the investment and
							// the deduction are equal.
							BriteRel.Validate = true;
							RelateMessage.MsgInformation("Amount to be carried forward is required.");
							this.ValidateAll = true;
							this.PanelVisibleFalse();
							this.pnl_Link.Visible = false;
							this.pnl_DependentRelativeTaxCredit.Visible = true;
							this.pnl_DependentRelativeTaxCredit.Top = 18;
							this.pnl_EmployingCarer.Visible = true;
							this.pnl_EmployingCarer.Top = this.pnl_DependentRelativeTaxCredit.Top + this.pnl_DependentRelativeTaxCredit.Height + 2;
							this.pnl_EarnedIncomeCredit.Visible = true;
							this.pnl_EarnedIncomeCredit.Top = this.pnl_EmployingCarer.Top + this.pnl_EmployingCarer.Height + 2;
							this.pnl_PermanentHealthBenefit.Visible = true;
							this.pnl_PermanentHealthBenefit.Top = this.pnl_EarnedIncomeCredit.Top + this.pnl_EarnedIncomeCredit.Height + 2;
							this.pnl_SeedCapitalBusinessScheme.Visible = true;
							this.pnl_SeedCapitalBusinessScheme.Top = this.pnl_PermanentHealthBenefit.Top + this.pnl_PermanentHealthBenefit.Height + 2;
							this.pnl_SharesIssuedAfterBudget.Visible = true;
							this.pnl_SharesIssuedAfterBudget.Top = this.pnl_SeedCapitalBusinessScheme.Top + this.pnl_SeedCapitalBusinessScheme.Height + 2;
							this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
							this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = this.pnl_SharesIssuedAfterBudget.Top + this.pnl_SharesIssuedAfterBudget.Height + 2;
							this.pnl_Body.Width = this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
							this.pnl_Body.Height = this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
							this.boolHome = false;
							this.txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdself.Focus();
							return;
						}
						else if (this.SetDoubleValue(this.txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdself.Text.Trim()) != this.SetDoubleValue(this.txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself.Text.Trim()) - this.SetDoubleValue(this.txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aself.Text.Trim()))
						{
							// The carried-forward amount must equal the investment minus the
							// deduction, compared as doubles with no tolerance. For example, 10000
							// minus 4000 needs exactly 6000; 6000.01 fails. A blank deduction is
							// treated as whatever value SetDoubleValue returns for blank text.
							BriteRel.Validate = true;
							// The roman numerals in the message refer to the form's item labels:
							// (viii) is the carried-forward amount, (vi) the investment and (vii)
							// the deduction.
							RelateMessage.MsgInformation("The amount of (viii) must be equal the value of (vi) - (vii).");
							this.ValidateAll = true;
							this.PanelVisibleFalse();
							this.pnl_Link.Visible = false;
							this.pnl_DependentRelativeTaxCredit.Visible = true;
							this.pnl_DependentRelativeTaxCredit.Top = 18;
							this.pnl_EmployingCarer.Visible = true;
							this.pnl_EmployingCarer.Top = this.pnl_DependentRelativeTaxCredit.Top + this.pnl_DependentRelativeTaxCredit.Height + 2;
							this.pnl_EarnedIncomeCredit.Visible = true;
							this.pnl_EarnedIncomeCredit.Top = this.pnl_EmployingCarer.Top + this.pnl_EmployingCarer.Height + 2;
							this.pnl_PermanentHealthBenefit.Visible = true;
							this.pnl_PermanentHealthBenefit.Top = this.pnl_EarnedIncomeCredit.Top + this.pnl_EarnedIncomeCredit.Height + 2;
							this.pnl_SeedCapitalBusinessScheme.Visible = true;
							this.pnl_SeedCapitalBusinessScheme.Top = this.pnl_PermanentHealthBenefit.Top + this.pnl_PermanentHealthBenefit.Height + 2;
							this.pnl_SharesIssuedAfterBudget.Visible = true;
							this.pnl_SharesIssuedAfterBudget.Top = this.pnl_SeedCapitalBusinessScheme.Top + this.pnl_SeedCapitalBusinessScheme.Height + 2;
							this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
							this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = this.pnl_SharesIssuedAfterBudget.Top + this.pnl_SharesIssuedAfterBudget.Height + 2;
							this.pnl_Body.Width = this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
							this.pnl_Body.Height = this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
							this.boolHome = false;
							// Focus goes to the carried-forward field even though the investment
							// or the deduction may be the value that is wrong.
							this.txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdself.Focus();
							return;
						}
						else if (this.SetDoubleValue(this.txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself.Text.Trim()) > 500000.0)
						{
							// The investment is capped at 500000 and only larger values fail, so
							// exactly 500000 passes. This is the last check in the column and runs
							// only when the balance check above has passed.
							BriteRel.Validate = true;
							// TaxYear is placed into the text, but the 500000 limit does not
							// change with it.
							RelateMessage.MsgInformation("The maximum of relief an individual may claim in respect of EII in respect of investments made in " + BriteRel.TaxYear.ToString() + " is €500,000.");
							this.ValidateAll = true;
							this.PanelVisibleFalse();
							this.pnl_Link.Visible = false;
							this.pnl_DependentRelativeTaxCredit.Visible = true;
							this.pnl_DependentRelativeTaxCredit.Top = 18;
							this.pnl_EmployingCarer.Visible = true;
							this.pnl_EmployingCarer.Top = this.pnl_DependentRelativeTaxCredit.Top + this.pnl_DependentRelativeTaxCredit.Height + 2;
							this.pnl_EarnedIncomeCredit.Visible = true;
							this.pnl_EarnedIncomeCredit.Top = this.pnl_EmployingCarer.Top + this.pnl_EmployingCarer.Height + 2;
							this.pnl_PermanentHealthBenefit.Visible = true;
							this.pnl_PermanentHealthBenefit.Top = this.pnl_EarnedIncomeCredit.Top + this.pnl_EarnedIncomeCredit.Height + 2;
							this.pnl_SeedCapitalBusinessScheme.Visible = true;
							this.pnl_SeedCapitalBusinessScheme.Top = this.pnl_PermanentHealthBenefit.Top + this.pnl_PermanentHealthBenefit.Height + 2;
							this.pnl_SharesIssuedAfterBudget.Visible = true;
							this.pnl_SharesIssuedAfterBudget.Top = this.pnl_SeedCapitalBusinessScheme.Top + this.pnl_SeedCapitalBusinessScheme.Height + 2;
							this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
							this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = this.pnl_SharesIssuedAfterBudget.Top + this.pnl_SharesIssuedAfterBudget.Height + 2;
							this.pnl_Body.Width = this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
							this.pnl_Body.Height = this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
							this.boolHome = false;
							this.txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself.Focus();
							return;
						}
					}
				}
				// The spouse column is checked only when RelateFunctions.MaritalStatus returns a
				// non-zero value for the current client and tax year, and at least one of the same
				// eight spouse fields is filled. The call is made only after the taxpayer column
				// passes, or when the taxpayer column is empty. A taxpayer failure returns
				// earlier, so spouse errors surface only once the taxpayer entries are valid.
				if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) != 0 && (this.SetDoubleValue(this.txt_Sharescurrentyearsheldminsevenyearamteligiblesharesspouse.Text.Trim()) > 0.0 || this.txt_Sharescurrentyearsheldminsevenyearcompanynamespouse.Text.Trim().Length > 0 || this.txt_Sharescurrentyearsheldminsevenyeartaxreferencespouse.Text.Trim().Length > 0 || this.dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Text.Trim().Length > 0 || this.dt_Sharescurrentyearsheldminsevenyeareii5datespouse.Text.Trim().Length > 0 || this.SetDoubleValue(this.txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse.Text.Trim()) > 0.0))
				{
					// Same rule as the taxpayer column: the spouse amount subscribed must parse
					// above zero.
					if (this.SetDoubleValue(this.txt_Sharescurrentyearsheldminsevenyearamteligiblesharesspouse.Text.Trim()) <= 0.0)
					{
						// Failure handling is the same as for the taxpayer; only the focused
						// control differs.
						BriteRel.Validate = true;
						RelateMessage.MsgInformation("Amount Subscribed is required.");
						this.ValidateAll = true;
						this.PanelVisibleFalse();
						this.pnl_Link.Visible = false;
						this.pnl_DependentRelativeTaxCredit.Visible = true;
						this.pnl_DependentRelativeTaxCredit.Top = 18;
						this.pnl_EmployingCarer.Visible = true;
						this.pnl_EmployingCarer.Top = this.pnl_DependentRelativeTaxCredit.Top + this.pnl_DependentRelativeTaxCredit.Height + 2;
						this.pnl_EarnedIncomeCredit.Visible = true;
						this.pnl_EarnedIncomeCredit.Top = this.pnl_EmployingCarer.Top + this.pnl_EmployingCarer.Height + 2;
						this.pnl_PermanentHealthBenefit.Visible = true;
						this.pnl_PermanentHealthBenefit.Top = this.pnl_EarnedIncomeCredit.Top + this.pnl_EarnedIncomeCredit.Height + 2;
						this.pnl_SeedCapitalBusinessScheme.Visible = true;
						this.pnl_SeedCapitalBusinessScheme.Top = this.pnl_PermanentHealthBenefit.Top + this.pnl_PermanentHealthBenefit.Height + 2;
						this.pnl_SharesIssuedAfterBudget.Visible = true;
						this.pnl_SharesIssuedAfterBudget.Top = this.pnl_SeedCapitalBusinessScheme.Top + this.pnl_SeedCapitalBusinessScheme.Height + 2;
						this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
						this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = this.pnl_SharesIssuedAfterBudget.Top + this.pnl_SharesIssuedAfterBudget.Height + 2;
						this.pnl_Body.Width = this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
						this.pnl_Body.Height = this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
						this.boolHome = false;
						// Focus on the spouse control is what tells the user that this message,
						// identical to the taxpayer one, concerns the spouse.
						this.txt_Sharescurrentyearsheldminsevenyearamteligiblesharesspouse.Focus();
						return;
					}
					else if (this.txt_Sharescurrentyearsheldminsevenyearcompanynamespouse.Text.Trim().Length <= 0)
					{
						// A spouse company name made only of spaces counts as missing.
						BriteRel.Validate = true;
						RelateMessage.MsgInformation("Name of Company is required.");
						this.ValidateAll = true;
						this.PanelVisibleFalse();
						this.pnl_Link.Visible = false;
						this.pnl_DependentRelativeTaxCredit.Visible = true;
						this.pnl_DependentRelativeTaxCredit.Top = 18;
						this.pnl_EmployingCarer.Visible = true;
						this.pnl_EmployingCarer.Top = this.pnl_DependentRelativeTaxCredit.Top + this.pnl_DependentRelativeTaxCredit.Height + 2;
						this.pnl_EarnedIncomeCredit.Visible = true;
						this.pnl_EarnedIncomeCredit.Top = this.pnl_EmployingCarer.Top + this.pnl_EmployingCarer.Height + 2;
						this.pnl_PermanentHealthBenefit.Visible = true;
						this.pnl_PermanentHealthBenefit.Top = this.pnl_EarnedIncomeCredit.Top + this.pnl_EarnedIncomeCredit.Height + 2;
						this.pnl_SeedCapitalBusinessScheme.Visible = true;
						this.pnl_SeedCapitalBusinessScheme.Top = this.pnl_PermanentHealthBenefit.Top + this.pnl_PermanentHealthBenefit.Height + 2;
						this.pnl_SharesIssuedAfterBudget.Visible = true;
						this.pnl_SharesIssuedAfterBudget.Top = this.pnl_SeedCapitalBusinessScheme.Top + this.pnl_SeedCapitalBusinessScheme.Height + 2;
						this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
						this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = this.pnl_SharesIssuedAfterBudget.Top + this.pnl_SharesIssuedAfterBudget.Height + 2;
						this.pnl_Body.Width = this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
						this.pnl_Body.Height = this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
						this.boolHome = false;
						this.txt_Sharescurrentyearsheldminsevenyearcompanynamespouse.Focus();
						return;
					}
					else if (this.txt_Sharescurrentyearsheldminsevenyeartaxreferencespouse.Text.Trim().Length <= 0)
					{
						// Only the presence of text is checked for the spouse tax reference.
						BriteRel.Validate = true;
						RelateMessage.MsgInformation("Tax Reference Number is required.");
						this.ValidateAll = true;
						this.PanelVisibleFalse();
						this.pnl_Link.Visible = false;
						this.pnl_DependentRelativeTaxCredit.Visible = true;
						this.pnl_DependentRelativeTaxCredit.Top = 18;
						this.pnl_EmployingCarer.Visible = true;
						this.pnl_EmployingCarer.Top = this.pnl_DependentRelativeTaxCredit.Top + this.pnl_DependentRelativeTaxCredit.Height + 2;
						this.pnl_EarnedIncomeCredit.Visible = true;
						this.pnl_EarnedIncomeCredit.Top = this.pnl_EmployingCarer.Top + this.pnl_EmployingCarer.Height + 2;
						this.pnl_PermanentHealthBenefit.Visible = true;
						this.pnl_PermanentHealthBenefit.Top = this.pnl_EarnedIncomeCredit.Top + this.pnl_EarnedIncomeCredit.Height + 2;
						this.pnl_SeedCapitalBusinessScheme.Visible = true;
						this.pnl_SeedCapitalBusinessScheme.Top = this.pnl_PermanentHealthBenefit.Top + this.pnl_PermanentHealthBenefit.Height + 2;
						this.pnl_SharesIssuedAfterBudget.Visible = true;
						this.pnl_SharesIssuedAfterBudget.Top = this.pnl_SeedCapitalBusinessScheme.Top + this.pnl_SeedCapitalBusinessScheme.Height + 2;
						this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
						this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = this.pnl_SharesIssuedAfterBudget.Top + this.pnl_SharesIssuedAfterBudget.Height + 2;
						this.pnl_Body.Width = this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
						this.pnl_Body.Height = this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
						this.boolHome = false;
						this.txt_Sharescurrentyearsheldminsevenyeartaxreferencespouse.Focus();
						return;
					}
					else if (this.dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Text.Trim().Length <= 0)
					{
						// Blank spouse qualification date, including text made only of spaces.
						BriteRel.Validate = true;
						RelateMessage.MsgInformation("Statement of qualification date is required.");
						this.ValidateAll = true;
						this.PanelVisibleFalse();
						this.pnl_Link.Visible = false;
						this.pnl_DependentRelativeTaxCredit.Visible = true;
						this.pnl_DependentRelativeTaxCredit.Top = 18;
						this.pnl_EmployingCarer.Visible = true;
						this.pnl_EmployingCarer.Top = this.pnl_DependentRelativeTaxCredit.Top + this.pnl_DependentRelativeTaxCredit.Height + 2;
						this.pnl_EarnedIncomeCredit.Visible = true;
						this.pnl_EarnedIncomeCredit.Top = this.pnl_EmployingCarer.Top + this.pnl_EmployingCarer.Height + 2;
						this.pnl_PermanentHealthBenefit.Visible = true;
						this.pnl_PermanentHealthBenefit.Top = this.pnl_EarnedIncomeCredit.Top + this.pnl_EarnedIncomeCredit.Height + 2;
						this.pnl_SeedCapitalBusinessScheme.Visible = true;
						this.pnl_SeedCapitalBusinessScheme.Top = this.pnl_PermanentHealthBenefit.Top + this.pnl_PermanentHealthBenefit.Height + 2;
						this.pnl_SharesIssuedAfterBudget.Visible = true;
						this.pnl_SharesIssuedAfterBudget.Top = this.pnl_SeedCapitalBusinessScheme.Top + this.pnl_SeedCapitalBusinessScheme.Height + 2;
						this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
						this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = this.pnl_SharesIssuedAfterBudget.Top + this.pnl_SharesIssuedAfterBudget.Height + 2;
						this.pnl_Body.Width = this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
						this.pnl_Body.Height = this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
						this.boolHome = false;
						this.dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Focus();
						return;
					}
					else if (this.dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Text.Trim().Length > 0)
					{
						// As in the taxpayer column, this branch always runs once the blank case
						// has returned. It holds the parse, the range test and the spouse amount
						// checks.
						try
						{
							// Parsed with the current culture, the same way as the taxpayer date;
							// text that cannot be read throws into the catch below.
							DateTime dateTime2 = Convert.ToDateTime(this.dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Text.Trim());
							// Same window as the taxpayer date: with TaxYear 2022 the spouse date
							// must lie from 01/01/2022 to 31/12/2024, with both ends included.
							if (dateTime2 < Convert.ToDateTime("01/01/" + BriteRel.TaxYear.ToString()) || dateTime2 > Convert.ToDateTime("31/12/" + (BriteRel.TaxYear + 2).ToString()))
							{
								BriteRel.Validate = true;
								RelateMessage.MsgInformation(string.Concat(new string[]
								{
									"Date cannot be before 01/01/",
									BriteRel.TaxYear.ToString(),
									", cannot be after 31/12/",
									(BriteRel.TaxYear + 2).ToString()
								}));
								this.ValidateAll = true;
								this.PanelVisibleFalse();
								this.pnl_Link.Visible = false;
								this.pnl_DependentRelativeTaxCredit.Visible = true;
								this.pnl_DependentRelativeTaxCredit.Top = 18;
								this.pnl_EmployingCarer.Visible = true;
								this.pnl_EmployingCarer.Top = this.pnl_DependentRelativeTaxCredit.Top + this.pnl_DependentRelativeTaxCredit.Height + 2;
								this.pnl_EarnedIncomeCredit.Visible = true;
								this.pnl_EarnedIncomeCredit.Top = this.pnl_EmployingCarer.Top + this.pnl_EmployingCarer.Height + 2;
								this.pnl_PermanentHealthBenefit.Visible = true;
								this.pnl_PermanentHealthBenefit.Top = this.pnl_EarnedIncomeCredit.Top + this.pnl_EarnedIncomeCredit.Height + 2;
								this.pnl_SeedCapitalBusinessScheme.Visible = true;
								this.pnl_SeedCapitalBusinessScheme.Top = this.pnl_PermanentHealthBenefit.Top + this.pnl_PermanentHealthBenefit.Height + 2;
								this.pnl_SharesIssuedAfterBudget.Visible = true;
								this.pnl_SharesIssuedAfterBudget.Top = this.pnl_SeedCapitalBusinessScheme.Top + this.pnl_SeedCapitalBusinessScheme.Height + 2;
								this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
								this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = this.pnl_SharesIssuedAfterBudget.Top + this.pnl_SharesIssuedAfterBudget.Height + 2;
								this.pnl_Body.Width = this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
								this.pnl_Body.Height = this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
								this.boolHome = false;
								// Focus is placed on the spouse date so the correction goes to the
								// right column.
								this.dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Focus();
								return;
							}
						}
						catch
						{
							// Any exception from the spouse date parse or the bound conversions is
							// reported as a format error, and the run stops.
							BriteRel.Validate = true;
							RelateMessage.MsgInformation("Invalid Date. Date must be entered as DD/MM/YYYY.");
							this.ValidateAll = true;
							this.PanelVisibleFalse();
							this.pnl_Link.Visible = false;
							this.pnl_DependentRelativeTaxCredit.Visible = true;
							this.pnl_DependentRelativeTaxCredit.Top = 18;
							this.pnl_EmployingCarer.Visible = true;
							this.pnl_EmployingCarer.Top = this.pnl_DependentRelativeTaxCredit.Top + this.pnl_DependentRelativeTaxCredit.Height + 2;
							this.pnl_EarnedIncomeCredit.Visible = true;
							this.pnl_EarnedIncomeCredit.Top = this.pnl_EmployingCarer.Top + this.pnl_EmployingCarer.Height + 2;
							this.pnl_PermanentHealthBenefit.Visible = true;
							this.pnl_PermanentHealthBenefit.Top = this.pnl_EarnedIncomeCredit.Top + this.pnl_EarnedIncomeCredit.Height + 2;
							this.pnl_SeedCapitalBusinessScheme.Visible = true;
							this.pnl_SeedCapitalBusinessScheme.Top = this.pnl_PermanentHealthBenefit.Top + this.pnl_PermanentHealthBenefit.Height + 2;
							this.pnl_SharesIssuedAfterBudget.Visible = true;
							this.pnl_SharesIssuedAfterBudget.Top = this.pnl_SeedCapitalBusinessScheme.Top + this.pnl_SeedCapitalBusinessScheme.Height + 2;
							this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
							this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = this.pnl_SharesIssuedAfterBudget.Top + this.pnl_SharesIssuedAfterBudget.Height + 2;
							this.pnl_Body.Width = this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
							this.pnl_Body.Height = this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
							this.boolHome = false;
							this.dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Focus();
							return;
						}
						// The spouse investment amount must be above zero. This is reached only
						// after the spouse date has parsed and passed the range test.
						if (this.SetDoubleValue(this.txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Text.Trim()) <= 0.0)
						{
							BriteRel.Validate = true;
							RelateMessage.MsgInformation("Amount of investment is required.");
							this.ValidateAll = true;
							this.PanelVisibleFalse();
							this.pnl_Link.Visible = false;
							this.pnl_DependentRelativeTaxCredit.Visible = true;
							this.pnl_DependentRelativeTaxCredit.Top = 18;
							this.pnl_EmployingCarer.Visible = true;
							this.pnl_EmployingCarer.Top = this.pnl_DependentRelativeTaxCredit.Top + this.pnl_DependentRelativeTaxCredit.Height + 2;
							this.pnl_EarnedIncomeCredit.Visible = true;
							this.pnl_EarnedIncomeCredit.Top = this.pnl_EmployingCarer.Top + this.pnl_EmployingCarer.Height + 2;
							this.pnl_PermanentHealthBenefit.Visible = true;
							this.pnl_PermanentHealthBenefit.Top = this.pnl_EarnedIncomeCredit.Top + this.pnl_EarnedIncomeCredit.Height + 2;
							this.pnl_SeedCapitalBusinessScheme.Visible = true;
							this.pnl_SeedCapitalBusinessScheme.Top = this.pnl_PermanentHealthBenefit.Top + this.pnl_PermanentHealthBenefit.Height + 2;
							this.pnl_SharesIssuedAfterBudget.Visible = true;
							this.pnl_SharesIssuedAfterBudget.Top = this.pnl_SeedCapitalBusinessScheme.Top + this.pnl_SeedCapitalBusinessScheme.Height + 2;
							this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
							this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = this.pnl_SharesIssuedAfterBudget.Top + this.pnl_SharesIssuedAfterBudget.Height + 2;
							this.pnl_Body.Width = this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
							this.pnl_Body.Height = this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
							this.boolHome = false;
							this.txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Focus();
							return;
						}
						else if (this.SetDoubleValue(this.txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse.Text.Trim()) < 0.0)
						{
							// As for the taxpayer, only a negative spouse carried-forward amount
							// fails; zero is allowed.
							BriteRel.Validate = true;
							RelateMessage.MsgInformation("Amount to be carried forward is required.");
							this.ValidateAll = true;
							this.PanelVisibleFalse();
							this.pnl_Link.Visible = false;
							this.pnl_DependentRelativeTaxCredit.Visible = true;
							this.pnl_DependentRelativeTaxCredit.Top = 18;
							this.pnl_EmployingCarer.Visible = true;
							this.pnl_EmployingCarer.Top = this.pnl_DependentRelativeTaxCredit.Top + this.pnl_DependentRelativeTaxCredit.Height + 2;
							this.pnl_EarnedIncomeCredit.Visible = true;
							this.pnl_EarnedIncomeCredit.Top = this.pnl_EmployingCarer.Top + this.pnl_EmployingCarer.Height + 2;
							this.pnl_PermanentHealthBenefit.Visible = true;
							this.pnl_PermanentHealthBenefit.Top = this.pnl_EarnedIncomeCredit.Top + this.pnl_EarnedIncomeCredit.Height + 2;
							this.pnl_SeedCapitalBusinessScheme.Visible = true;
							this.pnl_SeedCapitalBusinessScheme.Top = this.pnl_PermanentHealthBenefit.Top + this.pnl_PermanentHealthBenefit.Height + 2;
							this.pnl_SharesIssuedAfterBudget.Visible = true;
							this.pnl_SharesIssuedAfterBudget.Top = this.pnl_SeedCapitalBusinessScheme.Top + this.pnl_SeedCapitalBusinessScheme.Height + 2;
							this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
							this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = this.pnl_SharesIssuedAfterBudget.Top + this.pnl_SharesIssuedAfterBudget.Height + 2;
							this.pnl_Body.Width = this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
							this.pnl_Body.Height = this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
							this.boolHome = false;
							this.txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse.Focus();
							return;
						}
						else if (this.SetDoubleValue(this.txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse.Text.Trim()) != this.SetDoubleValue(this.txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Text.Trim()) - this.SetDoubleValue(this.txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse.Text.Trim()))
						{
							// Exact double comparison of the spouse figures: carried forward must
							// equal investment minus deduction. For example, 20000 and 5000
							// require 15000.
							BriteRel.Validate = true;
							RelateMessage.MsgInformation("The amount of (viii) must be equal the value of (vi) - (vii).");
							this.ValidateAll = true;
							this.PanelVisibleFalse();
							this.pnl_Link.Visible = false;
							this.pnl_DependentRelativeTaxCredit.Visible = true;
							this.pnl_DependentRelativeTaxCredit.Top = 18;
							this.pnl_EmployingCarer.Visible = true;
							this.pnl_EmployingCarer.Top = this.pnl_DependentRelativeTaxCredit.Top + this.pnl_DependentRelativeTaxCredit.Height + 2;
							this.pnl_EarnedIncomeCredit.Visible = true;
							this.pnl_EarnedIncomeCredit.Top = this.pnl_EmployingCarer.Top + this.pnl_EmployingCarer.Height + 2;
							this.pnl_PermanentHealthBenefit.Visible = true;
							this.pnl_PermanentHealthBenefit.Top = this.pnl_EarnedIncomeCredit.Top + this.pnl_EarnedIncomeCredit.Height + 2;
							this.pnl_SeedCapitalBusinessScheme.Visible = true;
							this.pnl_SeedCapitalBusinessScheme.Top = this.pnl_PermanentHealthBenefit.Top + this.pnl_PermanentHealthBenefit.Height + 2;
							this.pnl_SharesIssuedAfterBudget.Visible = true;
							this.pnl_SharesIssuedAfterBudget.Top = this.pnl_SeedCapitalBusinessScheme.Top + this.pnl_SeedCapitalBusinessScheme.Height + 2;
							this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
							this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = this.pnl_SharesIssuedAfterBudget.Top + this.pnl_SharesIssuedAfterBudget.Height + 2;
							this.pnl_Body.Width = this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
							this.pnl_Body.Height = this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
							this.boolHome = false;
							this.txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse.Focus();
							return;
						}
						else if (this.SetDoubleValue(this.txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Text.Trim()) > 500000.0)
						{
							// Spouse investments above 500000 fail; 500000 itself passes. This is
							// the final check, so getting past it leaves both flags false.
							BriteRel.Validate = true;
							RelateMessage.MsgInformation("The maximum of relief an individual may claim in respect of EII in respect of investments made in " + BriteRel.TaxYear.ToString() + " is €500,000.");
							this.ValidateAll = true;
							this.PanelVisibleFalse();
							this.pnl_Link.Visible = false;
							this.pnl_DependentRelativeTaxCredit.Visible = true;
							this.pnl_DependentRelativeTaxCredit.Top = 18;
							this.pnl_EmployingCarer.Visible = true;
							this.pnl_EmployingCarer.Top = this.pnl_DependentRelativeTaxCredit.Top + this.pnl_DependentRelativeTaxCredit.Height + 2;
							this.pnl_EarnedIncomeCredit.Visible = true;
							this.pnl_EarnedIncomeCredit.Top = this.pnl_EmployingCarer.Top + this.pnl_EmployingCarer.Height + 2;
							this.pnl_PermanentHealthBenefit.Visible = true;
							this.pnl_PermanentHealthBenefit.Top = this.pnl_EarnedIncomeCredit.Top + this.pnl_EarnedIncomeCredit.Height + 2;
							this.pnl_SeedCapitalBusinessScheme.Visible = true;
							this.pnl_SeedCapitalBusinessScheme.Top = this.pnl_PermanentHealthBenefit.Top + this.pnl_PermanentHealthBenefit.Height + 2;
							this.pnl_SharesIssuedAfterBudget.Visible = true;
							this.pnl_SharesIssuedAfterBudget.Top = this.pnl_SeedCapitalBusinessScheme.Top + this.pnl_SeedCapitalBusinessScheme.Height + 2;
							this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
							this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = this.pnl_SharesIssuedAfterBudget.Top + this.pnl_SharesIssuedAfterBudget.Height + 2;
							this.pnl_Body.Width = this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
							this.pnl_Body.Height = this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;
							this.boolHome = false;
							// After this last return, a spouse column that passes every check
							// reaches the end of the method with BriteRel.Validate and ValidateAll
							// still false from the start.
							this.txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Focus();
							return;
						}
					}
				}
			}
		}
	}
}
