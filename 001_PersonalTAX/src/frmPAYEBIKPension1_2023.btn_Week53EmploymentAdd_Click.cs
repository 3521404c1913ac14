/*
 * Adds, edits and deletes the employment rows of the week 53 employment section, and checks PAYE
 * registered numbers as PPSNs. Add reads every input control into the shared objPTaxEmployment,
 * gives it the next order number, saves it through objEmploymentDBL, then clears the controls and
 * reloads the grid. Edit takes two clicks and is driven by its button text. "Edit" loads the
 * focused grid row into the controls and the shared object, and "Save" validates, writes the
 * controls back into that same object and saves it under the order number it was loaded with.
 * ValidatePPSN reports its result only through BriteRel.Validate, which ValidatepaymentRegNumber
 * reads after each call.
 */
using System;
using System.Data;
using System.Resources;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Newtonsoft.Json;

namespace Personal_TAX
{
	public partial class frmPAYEBIKPension1_2023 : frm_Master
	{
		/// <summary>
		/// Stops once 20 rows are stored for the current client and tax year, checks the required
		/// fields, then copies the controls into objPTaxEmployment and saves them as a new row.
		/// Option groups and check boxes are stored as the strings "Yes" or "No", and the edit path
		/// reads these back without regard to case.
		/// </summary>
		private void btn_Week53EmploymentAdd_Click(object sender, EventArgs e)
		{
			try
			{
				new DataTable();
				// If this fetch throws, the empty catch skips the limit check and the add carries
				// on.
				DataTable dataTable = objEmploymentDBL.FetchPTaxEmployment(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				// When the fetch succeeds, a client and year that already have 20 rows cannot get
				// another one from this button.
				if (dataTable.Rows.Count >= 20)
				{
					RelateMessage.MsgInformation("Cannot Add more than 20 Employments.");
					return;
				}
			}
			catch
			{
			}
			if (txt_empp1number.Text.Trim().Length == 0)
			{
				RelateMessage.MsgInformation("PAYE registered number required.");
				txt_empp1number.Focus();
				return;
			}
			// Employer name is required only after 2016, which matches the TaxYear 2017 gate where
			// the name is stored further down.
			if (BriteRel.TaxYear > 2016 && cmb_employername.Text.Trim().Length == 0)
			{
				RelateMessage.MsgInformation("Employer name required.");
				cmb_employername.Focus();
				return;
			}
			// Source of income is required on add, as ValidateEmployments requires it when the
			// section is left. Payment frequency may stay blank and is then stored as 0 (none).
			if (cmb_typeincome.Text.Trim().Length == 0)
			{
				RelateMessage.MsgInformation("Source of income is required");
				cmb_typeincome.Focus();
				return;
			}
			// Index 1 means Yes. Any other index, including -1 when nothing is selected, is stored
			// as No.
			if (op_indicatorselforspouse.SelectedIndex == 1)
			{
				objPTaxEmployment.indicatorselforspouse = "Yes";
			}
			else
			{
				objPTaxEmployment.indicatorselforspouse = "No";
			}
			objPTaxEmployment.empp1number = txt_empp1number.Text.Trim();
			objPTaxEmployment.amtit = SetDoubleValue(txt_amtit.Text.Trim());
			// Source of income is stored as the number string from GettypeincomeyNo, and the edit
			// path turns it back into a name with GettypeincomeName.
			objPTaxEmployment.typeincome = GettypeincomeyNo(cmb_typeincome.Text.Trim()).ToString();
			objPTaxEmployment.totalpayededucted = SetDoubleValue(txt_totalpayededucted.Text.Trim());
			objPTaxEmployment.totalpayededisrefund = ((!chk_totalpayededisrefund.Checked) ? "No" : "Yes");
			objPTaxEmployment.empincomeforusc = SetDoubleValue(txt_empincomeforusc.Text.Trim());
			objPTaxEmployment.uscdeducted = SetDoubleValue(txt_uscdeducted.Text.Trim());
			objPTaxEmployment.uscdedisrefund = ((!chk_uscdedisrefund.Checked) ? "No" : "Yes");
			objPTaxEmployment.bankbonusreceived = ((!chk_bankbonusreceived.Checked) ? "No" : "Yes");
			// The edit path reads this number back through GetpaymentFrequencyName.
			objPTaxEmployment.paymentfrequency = GetpaymentFrequencyNo(cmb_paymentfrequency.Text.Trim());
			if (opt_indicatorweek53.SelectedIndex == 1)
			{
				objPTaxEmployment.indicatorweek53 = "Yes";
			}
			else
			{
				objPTaxEmployment.indicatorweek53 = "No";
			}
			objPTaxEmployment.s825cincome = SetDoubleValue(txt_s825cincome.Text.Trim());
			objPTaxEmployment.s825crelief = SetDoubleValue(txt_s825crelief.Text.Trim());
			objPTaxEmployment.s825cafterded = SetDoubleValue(txt_s825cafterded.Text.Trim());
			// The two s825c fields are kept opposite, so after every add or save exactly one of
			// them holds "Yes".
			if (opt_s825cindicatoryes.SelectedIndex == 1)
			{
				objPTaxEmployment.s825cindicatoryes = "Yes";
				objPTaxEmployment.s825cindicatorno = "No";
			}
			else
			{
				objPTaxEmployment.s825cindicatorno = "Yes";
				objPTaxEmployment.s825cindicatoryes = "No";
			}
			objPTaxEmployment.s825noofdays = SetIntegerValue(txt_s825noofdays.Text.Trim());
			objPTaxEmployment.rdcredit = SetDoubleValue(txt_rdcredit.Text.Trim());
			objPTaxEmployment.rdunused = SetDoubleValue(txt_rdunused.Text.Trim());
			objPTaxEmployment.foreigntaxintreatystate = SetDoubleValue(txt_foreigntaxintreatystate.Text.Trim());
			objPTaxEmployment.nonrefundableforeigntax = SetDoubleValue(txt_nonrefundableforeigntax.Text.Trim());
			// Stores the combo's list position, not its text, and the edit path turns it back into
			// a name with GetCountryName. The country list must therefore keep the same order
			// between saving and loading. With nothing chosen, -1 is stored.
			objPTaxEmployment.nonrefundableforeigntaxcountry = cmb_nonrefundableforeigntaxcountry.SelectedIndex;
			objPTaxEmployment.amtofnonrefundabletaxwithheld = SetDoubleValue(txt_amtofnonrefundabletaxwithheld.Text.Trim());
			// Employer name is written only from TaxYear 2017. For earlier years the field keeps
			// what objPTaxEmployment already holds, which after the InitDatabaseField call at the
			// end of the previous add is its reset value.
			if (BriteRel.TaxYear >= 2017)
			{
				objPTaxEmployment.employername = cmb_employername.Text.Trim();
			}
			// The twss, dtwss and prior-year and future-year amounts are read only from TaxYear
			// 2020. Earlier years skip them.
			if (BriteRel.TaxYear >= 2020)
			{
				objPTaxEmployment.twss = SetDoubleValue(txt_twss_cy.Text.Trim());
				objPTaxEmployment.amtitincomeearnedprioryear = SetDoubleValue(txt_amtitincomeearnedprioryear.Text.Trim());
				objPTaxEmployment.payedeductedearnedprioryear = SetDoubleValue(txt_payedeductedearnedprioryear.Text.Trim());
				objPTaxEmployment.empincomeforuscearnedprioryear = SetDoubleValue(txt_empincomeforuscearnedprioryear.Text.Trim());
				objPTaxEmployment.uscdeductedearnedprioryear = SetDoubleValue(txt_uscdeductedearnedprioryear.Text.Trim());
				objPTaxEmployment.amtitincomeearnedfutureyear = SetDoubleValue(txt_amtitincomeearnedfutureyear.Text.Trim());
				objPTaxEmployment.payedeductedearnedfutureyear = SetDoubleValue(txt_payedeductedearnedfutureyear.Text.Trim());
				objPTaxEmployment.empincomeforuscearnedfutureyear = SetDoubleValue(txt_empincomeforuscearnedfutureyear.Text.Trim());
				objPTaxEmployment.uscdeductedearnedfutureyear = SetDoubleValue(txt_uscdeductedearnedfutureyear.Text.Trim());
				objPTaxEmployment.dtwss = SetDoubleValue(txt_dtwss.Text.Trim());
			}
			// The new row goes after the highest stored order number, so a highest of 3 gives 4.
			// Edit and delete later find the row by this number through col_OrderNO.
			objPTaxEmployment.OrderNo = objEmploymentDBL.GetMaxOrderNo(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear) + 1;
			objPTaxEmployment.ClientID = BriteRel.ClientID;
			objPTaxEmployment.PTaxYearID = BriteRel.PTaxYearID;
			objEmploymentDBL.SavePTaxEmployment(objPTaxEmployment, objPTaxEmployment.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
			// Clearing the controls and resetting the shared object before the grid reloads stops
			// values from this entry reaching the next add or edit.
			clearEmployments();
			objPTaxEmployment.InitDatabaseField();
			FillPTaxWeek53Employment();
			boolChange = false;
			// boolMorethan20 is not changed in this method. It only decides whether lblMorethan20
			// is shown after the grid reloads.
			if (boolMorethan20)
			{
				lblMorethan20.Visible = true;
			}
		}

		/// <summary>
		/// Resets every employment control to blank, unchecked or option index 0. Index 0 is the
		/// value the add and save code store as No. The TaxYear 2017 and 2020 controls are cleared
		/// whatever the tax year.
		/// </summary>
		private void clearEmployments()
		{
			op_indicatorselforspouse.SelectedIndex = 0;
			txt_empp1number.Text = "";
			txt_amtit.Text = "";
			cmb_typeincome.Text = "";
			txt_totalpayededucted.Text = "";
			chk_totalpayededisrefund.Checked = false;
			txt_empincomeforusc.Text = "";
			txt_uscdeducted.Text = "";
			chk_uscdedisrefund.Checked = false;
			chk_bankbonusreceived.Checked = false;
			cmb_paymentfrequency.Text = "";
			opt_indicatorweek53.SelectedIndex = 0;
			txt_s825cincome.Text = "";
			txt_s825crelief.Text = "";
			txt_s825cafterded.Text = "";
			opt_s825cindicatoryes.SelectedIndex = 0;
			txt_twss_cy.Text = "";
			txt_s825noofdays.Text = "";
			txt_rdcredit.Text = "";
			txt_rdunused.Text = "";
			txt_foreigntaxintreatystate.Text = "";
			txt_nonrefundableforeigntax.Text = "";
			cmb_nonrefundableforeigntaxcountry.Text = "";
			txt_amtofnonrefundabletaxwithheld.Text = "";
			cmb_employername.Text = "";
			txt_amtitincomeearnedprioryear.Text = "";
			txt_payedeductedearnedprioryear.Text = "";
			txt_empincomeforuscearnedprioryear.Text = "";
			txt_uscdeductedearnedprioryear.Text = "";
			txt_amtitincomeearnedfutureyear.Text = "";
			txt_payedeductedearnedfutureyear.Text = "";
			txt_empincomeforuscearnedfutureyear.Text = "";
			txt_uscdeductedearnedfutureyear.Text = "";
			txt_dtwss.Text = "";
		}

		/// <summary>
		/// Works in two steps chosen by the button's own text. "Edit" loads the focused grid row,
		/// found by its col_OrderNO value, into objPTaxEmployment and the controls, and locks the
		/// other buttons. "Save" validates and writes the controls back. Any other text does
		/// nothing.
		/// </summary>
		private void btn_Week53Employment_Edit_Click(object sender, EventArgs e)
		{
			if (btn_Week53Employment_Edit.Text == "Edit")
			{
				objPTaxEmployment.InitDatabaseField();
				// The fetched object replaces the shared one, so its OrderNo is the one Save uses
				// later. For that reason Save relies on this step having run first.
				objPTaxEmployment = objEmploymentDBL.FetchPTaxEmployment(SetIntegerValue(grdView_Week53Employment.GetRowCellValue(grdView_Week53Employment.FocusedRowHandle, col_OrderNO)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				if (objPTaxEmployment.indicatorselforspouse.ToUpper() == "YES")
				{
					op_indicatorselforspouse.SelectedIndex = 1;
				}
				else
				{
					op_indicatorselforspouse.SelectedIndex = 0;
				}
				txt_empp1number.Text = objPTaxEmployment.empp1number;
				// Amounts are shown rounded to whole units with thousands separators, so 12345.6
				// shows as "12,346". Only total PAYE deducted keeps two decimals.
				txt_amtit.Text = objPTaxEmployment.amtit.ToString("#,###,###,##0");
				cmb_typeincome.Text = GettypeincomeName(objPTaxEmployment.typeincome);
				txt_totalpayededucted.Text = objPTaxEmployment.totalpayededucted.ToString("#,###,###,##0.00");
				if (objPTaxEmployment.totalpayededisrefund.ToUpper() == "YES")
				{
					chk_totalpayededisrefund.Checked = true;
				}
				else
				{
					chk_totalpayededisrefund.Checked = false;
				}
				txt_empincomeforusc.Text = objPTaxEmployment.empincomeforusc.ToString("#,###,###,##0");
				txt_uscdeducted.Text = objPTaxEmployment.uscdeducted.ToString("#,###,###,##0");
				if (objPTaxEmployment.uscdedisrefund.ToUpper() == "YES")
				{
					chk_uscdedisrefund.Checked = true;
				}
				else
				{
					chk_uscdedisrefund.Checked = false;
				}
				if (objPTaxEmployment.bankbonusreceived.ToUpper() == "YES")
				{
					chk_bankbonusreceived.Checked = true;
				}
				else
				{
					chk_bankbonusreceived.Checked = false;
				}
				// The stored frequency number is turned back into its display name. This is the
				// reverse of GetpaymentFrequencyNo on the add and save paths.
				cmb_paymentfrequency.Text = GetpaymentFrequencyName(objPTaxEmployment.paymentfrequency.ToString());
				if (objPTaxEmployment.indicatorweek53.ToUpper() == "YES")
				{
					opt_indicatorweek53.SelectedIndex = 1;
				}
				else
				{
					opt_indicatorweek53.SelectedIndex = 0;
				}
				txt_s825cincome.Text = objPTaxEmployment.s825cincome.ToString("#,###,###,##0");
				txt_s825crelief.Text = objPTaxEmployment.s825crelief.ToString("#,###,###,##0");
				txt_s825cafterded.Text = objPTaxEmployment.s825cafterded.ToString("#,###,###,##0");
				// When both s825c fields say Yes, the yes field wins. Every other combination
				// selects index 0.
				if (objPTaxEmployment.s825cindicatoryes.ToUpper() == "YES")
				{
					opt_s825cindicatoryes.SelectedIndex = 1;
				}
				else if (objPTaxEmployment.s825cindicatorno.ToUpper() == "YES")
				{
					opt_s825cindicatoryes.SelectedIndex = 0;
				}
				else
				{
					opt_s825cindicatoryes.SelectedIndex = 0;
				}
				txt_s825noofdays.Text = objPTaxEmployment.s825noofdays.ToString();
				txt_rdcredit.Text = objPTaxEmployment.rdcredit.ToString("#,###,###,##0");
				txt_rdunused.Text = objPTaxEmployment.rdunused.ToString("#,###,###,##0");
				txt_foreigntaxintreatystate.Text = objPTaxEmployment.foreigntaxintreatystate.ToString("#,###,###,##0");
				txt_nonrefundableforeigntax.Text = objPTaxEmployment.nonrefundableforeigntax.ToString("#,###,###,##0");
				cmb_nonrefundableforeigntaxcountry.Text = GetCountryName(objPTaxEmployment.nonrefundableforeigntaxcountry.ToString());
				txt_amtofnonrefundabletaxwithheld.Text = objPTaxEmployment.amtofnonrefundabletaxwithheld.ToString("#,###,###,##0");
				// These use the same TaxYear gates as the add path, so in earlier years the gated
				// controls keep their current text.
				if (BriteRel.TaxYear >= 2017)
				{
					cmb_employername.Text = objPTaxEmployment.employername;
				}
				if (BriteRel.TaxYear >= 2020)
				{
					txt_twss_cy.Text = objPTaxEmployment.twss.ToString("#,###,###,##0");
					txt_amtitincomeearnedprioryear.Text = objPTaxEmployment.amtitincomeearnedprioryear.ToString("#,###,###,##0");
					txt_payedeductedearnedprioryear.Text = objPTaxEmployment.payedeductedearnedprioryear.ToString("#,###,###,##0");
					txt_empincomeforuscearnedprioryear.Text = objPTaxEmployment.empincomeforuscearnedprioryear.ToString("#,###,###,##0");
					txt_uscdeductedearnedprioryear.Text = objPTaxEmployment.uscdeductedearnedprioryear.ToString("#,###,###,##0");
					txt_amtitincomeearnedfutureyear.Text = objPTaxEmployment.amtitincomeearnedfutureyear.ToString("#,###,###,##0");
					txt_payedeductedearnedfutureyear.Text = objPTaxEmployment.payedeductedearnedfutureyear.ToString("#,###,###,##0");
					txt_empincomeforuscearnedfutureyear.Text = objPTaxEmployment.empincomeforuscearnedfutureyear.ToString("#,###,###,##0");
					txt_uscdeductedearnedfutureyear.Text = objPTaxEmployment.uscdeductedearnedfutureyear.ToString("#,###,###,##0");
					txt_dtwss.Text = objPTaxEmployment.dtwss.ToString("#,###,###,##0");
				}
				// While a row is being edited, Add, Delete and btnAdd are disabled and the cancel
				// buttons are enabled, so the row can only be left by Save or by cancelling.
				txt_empp1number.Focus();
				btn_Week53Employment_Edit.Text = "Save";
				btn_Week53EmploymentAdd.Enabled = false;
				btn_Week53Employment_Edit.Enabled = true;
				btn_Week53Employment_Delete.Enabled = false;
				btnAdd.Enabled = false;
				btnCancel.Enabled = true;
				btnCancel1.Enabled = true;
				return;
			}
			// From here on the button reads "Save" and the shared object still holds the row
			// loaded by the Edit step.
			if (!(btn_Week53Employment_Edit.Text == "Save"))
			{
				return;
			}
			if (txt_empp1number.Text.Trim().Length == 0)
			{
				RelateMessage.MsgInformation("PAYE registered number required.");
				return;
			}
			if (BriteRel.TaxYear > 2016 && cmb_employername.Text.Trim().Length == 0)
			{
				RelateMessage.MsgInformation("Employer name required.");
				return;
			}
			if (cmb_typeincome.Text.Trim().Length == 0)
			{
				RelateMessage.MsgInformation("Source of income is required");
				return;
			}
			// Unlike the add path, a save also requires a payment frequency.
			if (cmb_paymentfrequency.Text.Trim().Length == 0)
			{
				RelateMessage.MsgInformation("Payment Frequency is required");
				return;
			}
			// ValidateEmployments checks the section, and the save stops when it leaves
			// ValidateAll true. The controls then keep their values, so the user can correct them
			// and press Save again.
			ValidateEmployments();
			if (ValidateAll)
			{
				return;
			}
			if (op_indicatorselforspouse.SelectedIndex == 1)
			{
				objPTaxEmployment.indicatorselforspouse = "Yes";
			}
			else
			{
				objPTaxEmployment.indicatorselforspouse = "No";
			}
			objPTaxEmployment.empp1number = txt_empp1number.Text.Trim();
			objPTaxEmployment.amtit = SetDoubleValue(txt_amtit.Text.Trim());
			objPTaxEmployment.typeincome = GettypeincomeyNo(cmb_typeincome.Text.Trim()).ToString();
			objPTaxEmployment.totalpayededucted = SetDoubleValue(txt_totalpayededucted.Text.Trim());
			objPTaxEmployment.totalpayededisrefund = ((!chk_totalpayededisrefund.Checked) ? "No" : "Yes");
			objPTaxEmployment.empincomeforusc = SetDoubleValue(txt_empincomeforusc.Text.Trim());
			objPTaxEmployment.uscdeducted = SetDoubleValue(txt_uscdeducted.Text.Trim());
			objPTaxEmployment.uscdedisrefund = ((!chk_uscdedisrefund.Checked) ? "No" : "Yes");
			objPTaxEmployment.bankbonusreceived = ((!chk_bankbonusreceived.Checked) ? "No" : "Yes");
			objPTaxEmployment.paymentfrequency = GetpaymentFrequencyNo(cmb_paymentfrequency.Text.Trim());
			if (opt_indicatorweek53.SelectedIndex == 1)
			{
				objPTaxEmployment.indicatorweek53 = "Yes";
			}
			else
			{
				objPTaxEmployment.indicatorweek53 = "No";
			}
			objPTaxEmployment.s825cincome = SetDoubleValue(txt_s825cincome.Text.Trim());
			objPTaxEmployment.s825crelief = SetDoubleValue(txt_s825crelief.Text.Trim());
			objPTaxEmployment.s825cafterded = SetDoubleValue(txt_s825cafterded.Text.Trim());
			if (opt_s825cindicatoryes.SelectedIndex == 1)
			{
				objPTaxEmployment.s825cindicatoryes = "Yes";
				objPTaxEmployment.s825cindicatorno = "No";
			}
			else
			{
				objPTaxEmployment.s825cindicatorno = "Yes";
				objPTaxEmployment.s825cindicatoryes = "No";
			}
			objPTaxEmployment.s825noofdays = SetIntegerValue(txt_s825noofdays.Text.Trim());
			objPTaxEmployment.rdcredit = SetDoubleValue(txt_rdcredit.Text.Trim());
			objPTaxEmployment.rdunused = SetDoubleValue(txt_rdunused.Text.Trim());
			objPTaxEmployment.foreigntaxintreatystate = SetDoubleValue(txt_foreigntaxintreatystate.Text.Trim());
			objPTaxEmployment.nonrefundableforeigntax = SetDoubleValue(txt_nonrefundableforeigntax.Text.Trim());
			objPTaxEmployment.nonrefundableforeigntaxcountry = cmb_nonrefundableforeigntaxcountry.SelectedIndex;
			objPTaxEmployment.amtofnonrefundabletaxwithheld = SetDoubleValue(txt_amtofnonrefundabletaxwithheld.Text.Trim());
			if (BriteRel.TaxYear >= 2017)
			{
				objPTaxEmployment.employername = cmb_employername.Text;
			}
			if (BriteRel.TaxYear >= 2020)
			{
				objPTaxEmployment.twss = SetDoubleValue(txt_twss_cy.Text);
				objPTaxEmployment.amtitincomeearnedprioryear = SetDoubleValue(txt_amtitincomeearnedprioryear.Text.Trim());
				objPTaxEmployment.payedeductedearnedprioryear = SetDoubleValue(txt_payedeductedearnedprioryear.Text.Trim());
				objPTaxEmployment.empincomeforuscearnedprioryear = SetDoubleValue(txt_empincomeforuscearnedprioryear.Text.Trim());
				objPTaxEmployment.uscdeductedearnedprioryear = SetDoubleValue(txt_uscdeductedearnedprioryear.Text.Trim());
				objPTaxEmployment.amtitincomeearnedfutureyear = SetDoubleValue(txt_amtitincomeearnedfutureyear.Text.Trim());
				objPTaxEmployment.payedeductedearnedfutureyear = SetDoubleValue(txt_payedeductedearnedfutureyear.Text.Trim());
				objPTaxEmployment.empincomeforuscearnedfutureyear = SetDoubleValue(txt_empincomeforuscearnedfutureyear.Text.Trim());
				objPTaxEmployment.uscdeductedearnedfutureyear = SetDoubleValue(txt_uscdeductedearnedfutureyear.Text.Trim());
				objPTaxEmployment.dtwss = SetDoubleValue(txt_dtwss.Text.Trim());
			}
			// The OrderNo loaded in the Edit step is passed on, so the save targets that row's
			// order number and no new number is taken.
			objPTaxEmployment.ClientID = BriteRel.ClientID;
			objPTaxEmployment.PTaxYearID = BriteRel.PTaxYearID;
			objEmploymentDBL.SavePTaxEmployment(objPTaxEmployment, objPTaxEmployment.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
			FillPTaxWeek53Employment();
			// Resets the same controls as clearEmployments, done inline. The button then goes back
			// to "Edit" and the shared object is reset for the next action.
			op_indicatorselforspouse.SelectedIndex = 0;
			txt_empp1number.Text = "";
			txt_amtit.Text = "";
			cmb_typeincome.Text = "";
			txt_totalpayededucted.Text = "";
			chk_totalpayededisrefund.Checked = false;
			txt_empincomeforusc.Text = "";
			txt_uscdeducted.Text = "";
			chk_uscdedisrefund.Checked = false;
			chk_bankbonusreceived.Checked = false;
			cmb_paymentfrequency.Text = "";
			opt_indicatorweek53.SelectedIndex = 0;
			txt_s825cincome.Text = "";
			txt_s825crelief.Text = "";
			txt_s825cafterded.Text = "";
			opt_s825cindicatoryes.SelectedIndex = 0;
			txt_twss_cy.Text = "";
			txt_s825noofdays.Text = "";
			txt_rdcredit.Text = "";
			txt_rdunused.Text = "";
			txt_foreigntaxintreatystate.Text = "";
			txt_nonrefundableforeigntax.Text = "";
			cmb_nonrefundableforeigntaxcountry.Text = "";
			txt_amtofnonrefundabletaxwithheld.Text = "";
			cmb_employername.Text = "";
			txt_amtitincomeearnedprioryear.Text = "";
			txt_payedeductedearnedprioryear.Text = "";
			txt_empincomeforuscearnedprioryear.Text = "";
			txt_uscdeductedearnedprioryear.Text = "";
			txt_amtitincomeearnedfutureyear.Text = "";
			txt_payedeductedearnedfutureyear.Text = "";
			txt_empincomeforuscearnedfutureyear.Text = "";
			txt_uscdeductedearnedfutureyear.Text = "";
			txt_dtwss.Text = "";
			btn_Week53Employment_Edit.Text = "Edit";
			objPTaxEmployment.InitDatabaseField();
			boolChange = false;
		}

		/// <summary>
		/// Resets the shared object before the question, so it is cleared even if the user answers
		/// No. The grid is reloaded only after a delete.
		/// </summary>
		private void btn_Week53Employment_Delete_Click(object sender, EventArgs e)
		{
			objPTaxEmployment.InitDatabaseField();
			if (RelateMessage.MsgConfirmation("Are you sure to Delete this Record?") == DialogResult.Yes)
			{
				// If the focused cell cannot be converted to a number, SetIntegerValue returns 0
				// and that 0 is passed as the order number.
				objEmploymentDBL.DeletePTaxEmployment(SetIntegerValue(grdView_Week53Employment.GetRowCellValue(grdView_Week53Employment.FocusedRowHandle, col_OrderNO)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				FillPTaxWeek53Employment();
			}
		}

		/// <summary>
		/// Runs when focus leaves the PAYE number box. It trims and upper-cases the text, then
		/// checks it. This handler does nothing with BriteRel.Validate beyond the message
		/// ValidatePPSN shows.
		/// </summary>
		private void txt_paymentRegNumber_Leave(object sender, EventArgs e)
		{
			try
			{
				txt_empp1number.Text = txt_empp1number.Text.Trim().ToUpper();
			}
			catch
			{
			}
			ValidatePPSN(txt_empp1number.Text.Trim());
		}

		/// <summary>
		/// Checks the stored number in column paymentRegNumber of each saved row. At the first row
		/// that fails, it sets ValidateAll, shows the week 53 panel and stops, so at most one
		/// message is shown. A row whose check throws is skipped.
		/// </summary>
		public void ValidatepaymentRegNumber()
		{
			new DataTable();
			DataTable dataTable = objEmploymentDBL.FetchPTaxEmployment(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			foreach (DataRow row in dataTable.Rows)
			{
				try
				{
					ValidatePPSN(SetString(row["paymentRegNumber"]).Trim());
					if (BriteRel.Validate)
					{
						ValidateAll = true;
						PanelVisibleFalse();
						pnl_Week53Employment.Visible = true;
						pnl_Week53Employment.Top = 18;
						// Sizes the body to end where the panel ends. A panel with Left 10 and
						// Width 600 gives a body width of 610, and the height is 18 plus the panel
						// height.
						pnl_Body.Width = pnl_Week53Employment.Width + pnl_Week53Employment.Left;
						pnl_Body.Height = pnl_Week53Employment.Top + pnl_Week53Employment.Height;
						break;
					}
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Converts any object to an int and returns 0 when the conversion throws. Convert.ToInt32
		/// also gives 0 for null and rounds a double tie to the even number, so 2.5 gives 2. A
		/// string such as "2.5" throws and so gives 0.
		/// </summary>
		private int SetIntegerValue(object Val)
		{
			int result = 0;
			try
			{
				result = Convert.ToInt32(Val);
			}
			catch
			{
			}
			return result;
		}

		/// <summary>
		/// Sets BriteRel.Validate to true when strRefNo fails and false otherwise, and
		/// callers read that flag right after the call. Strings of length 0 or 1 are never checked
		/// and never flagged. From TaxYear 2024 the 8 or 9 length rule is not applied here, so only
		/// the format check and the PPSN check decide.
		/// </summary>
		private void ValidatePPSN(string strRefNo)
		{
			// The flag is cleared first so that a result from an earlier call never carries over.
			BriteRel.Validate = false;
			if (strRefNo.Length > 1)
			{
				// From TaxYear 2024 any value of two or more characters goes straight to the
				// format and PPSN checks.
				if (BriteRel.TaxYear >= 2024)
				{
					// The format is checked before IsValidPPSN, and the else-if means at most one
					// message is shown for each value.
					if (!RelateFunctions.IsValidPPSNFormat(strRefNo))
					{
						BriteRel.Validate = true;
						RelateMessage.MsgInformation("PAYE registered number : " + strRefNo + " is not in correct format.\n" + "It must be valid PPSN.");
					}
					else if (!RelateFunctions.IsValidPPSN(strRefNo))
					{
						BriteRel.Validate = true;
						RelateMessage.MsgInformation("PAYE registered number : " + strRefNo + " is not in correct format.\n" + "It must be valid PPSN.");
					}
				}
				else if (strRefNo.Length == 8 || strRefNo.Length == 9)
				{
					if (!RelateFunctions.IsValidPPSNFormat(strRefNo))
					{
						BriteRel.Validate = true;
						RelateMessage.MsgInformation("PAYE registered number : " + strRefNo + " is not in correct format.\n" + "It must be valid PPSN.");
					}
					else if (!RelateFunctions.IsValidPPSN(strRefNo))
					{
						BriteRel.Validate = true;
						RelateMessage.MsgInformation("PAYE registered number : " + strRefNo + " is not in correct format.\n" + "It must be valid PPSN.");
					}
				}
				else
				{
					BriteRel.Validate = true;
					RelateMessage.MsgInformation("PAYE registered number : " + strRefNo + " must be 8 or 9 characters long");
				}
			}
			else
			{
				BriteRel.Validate = false;
			}
		}
	}
}
