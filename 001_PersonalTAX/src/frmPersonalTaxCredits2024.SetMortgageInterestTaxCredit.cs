/*
 * Drives the mortgage interest entry panel of the 2024 personal tax credits form, moving one
 * record between its check boxes and text boxes and the shared objPTaxMortgageInterest object, and
 * through objMortgageInterestDBL to the database for the current BriteRel client, tax year and
 * connection. Add and Edit open the entry panel and set isEditMortgageInterestDetails, Save
 * validates and then calls SetMortgageInterestTaxCredit to copy the controls into the object
 * before writing it, and Cancel or Delete reset the panel and reload the grid through
 * GetMortgageInterestTaxCredit. The flags boolChange and boolMortgageInterestDetails are raised by
 * the change handlers, and the second one decides whether Save writes anything. The per-field
 * handlers block minus signs and spin changes, and check that day counts stay at or below 365.
 */
using System;
using System.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using System.Windows.Forms;
using W = System.Windows;
using DevExpress.XtraEditors;

namespace Personal_TAX
{
	public partial class frmPersonalTaxCredits2024 : frm_Master
	{
		/// <summary>
		/// Copies every entry control into objPTaxMortgageInterest so Save can pass the object to
		/// SavePTaxMortgageInterest. Check boxes become the strings "Yes" or "No", and text boxes
		/// are converted with SetDoubleValue or SetIntgerValue. In add mode it also sets the
		/// record's limit check and OrderNo first, and in edit mode the OrderNo loaded by the Edit
		/// handler is kept.
		/// </summary>
		private void SetMortgageInterestTaxCredit()
		{
			// The new empty table is replaced at once by the fetched rows, which are used only for
			// the count check below.
			var dtbl = new DataTable();
			dtbl = objMortgageInterestDBL.FetchPTaxMortgageInterestAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			if (!isEditMortgageInterestDetails)
			{
				// The test is strictly greater than 5, so with 5 stored rows the add still goes
				// ahead and only 6 or more show the message. Returning here skips OrderNo and
				// every field copy that follows.
				if (dtbl.Rows.Count > 5)
				{
					RelateMessage.MsgInformation("Cannot Add more than 5 Shares.");
					return;
				}

				// The new record is numbered one past the highest stored order number, so with
				// stored numbers 1, 2 and 4 the new OrderNo is 5. Edit mode skips this so an
				// edited record keeps its own number.
				objPTaxMortgageInterest.OrderNo = objMortgageInterestDBL.GetMaxOrderNo(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear) + 1;
			}

			objPTaxMortgageInterest.PTaxYearID = BriteRel.PTaxYearID;
			objPTaxMortgageInterest.ClientID = BriteRel.ClientID;
			// Each boolean flag is stored as the text "Yes" or "No"; the Edit handler reads them
			// back by comparing with "Yes", so any other stored text loads as unchecked.
			if (chk_soleresidenceself.Checked)
			{
				objPTaxMortgageInterest.soleresidenceself = "Yes";
			}
			else
			{
				objPTaxMortgageInterest.soleresidenceself = "No";
			}

			if (chk_soleresidencespouse.Checked)
			{
				objPTaxMortgageInterest.soleresidencespouse = "Yes";
			}
			else
			{
				objPTaxMortgageInterest.soleresidencespouse = "No";
			}

			if (chk_formerseparatedself.Checked)
			{
				objPTaxMortgageInterest.formerseparatedself = "Yes";
			}
			else
			{
				objPTaxMortgageInterest.formerseparatedself = "No";
			}

			if (chk_formerseparatedspouse.Checked)
			{
				objPTaxMortgageInterest.formerseparatedspouse = "Yes";
			}
			else
			{
				objPTaxMortgageInterest.formerseparatedspouse = "No";
			}

			if (chk_dependentrelativeself.Checked)
			{
				objPTaxMortgageInterest.dependentrelativeself = "Yes";
			}
			else
			{
				objPTaxMortgageInterest.dependentrelativeself = "No";
			}

			if (chk_dependentrelativespouse.Checked)
			{
				objPTaxMortgageInterest.dependentrelativespouse = "Yes";
			}
			else
			{
				objPTaxMortgageInterest.dependentrelativespouse = "No";
			}

			// lptid is the only field copied as raw text, with no numeric conversion.
			objPTaxMortgageInterest.lptid = txt_lptid.Text;
			if (chk_qualifyingproperty.Checked)
			{
				objPTaxMortgageInterest.qualifyingproperty = "Yes";
			}
			else
			{
				objPTaxMortgageInterest.qualifyingproperty = "No";
			}

			// Amount fields go through SetDoubleValue and day-count fields through SetIntgerValue,
			// so the text shown with thousands separators by the Edit handler has to be read back
			// by these helpers.
			objPTaxMortgageInterest.loanvalueprevyearself = SetDoubleValue(txt_loanvalueprevyearself.Text);
			objPTaxMortgageInterest.loanvalueprevyearspouse = SetDoubleValue(txt_loanvalueprevyearspouse.Text);
			objPTaxMortgageInterest.interestpaidcurrentyearself = SetDoubleValue(txt_interestpaidcurrentyearself.Text);
			objPTaxMortgageInterest.interestpaidcurrentyearspouse = SetDoubleValue(txt_interestpaidcurrentyearspouse.Text);
			objPTaxMortgageInterest.interestyoucurrentyearself = SetDoubleValue(txt_interestyoucurrentyearself.Text);
			objPTaxMortgageInterest.interestyoucurrentyearspouse = SetDoubleValue(txt_interestyoucurrentyearspouse.Text);
			objPTaxMortgageInterest.daysintpaidcurrentyearself = SetIntgerValue(txt_daysintpaidcurrentyearself.Text);
			objPTaxMortgageInterest.daysintpaidcurrentyearspouse = SetIntgerValue(txt_daysintpaidcurrentyearspouse.Text);
			objPTaxMortgageInterest.intpaidcurrentyearother2self = SetDoubleValue(txt_intpaidcurrentyearother2self.Text);
			objPTaxMortgageInterest.intpaidcurrentyearother2spouse = SetDoubleValue(txt_intpaidcurrentyearother2spouse.Text);
			objPTaxMortgageInterest.daysintpaidcurrentyearother2self = SetIntgerValue(txt_daysintpaidcurrentyearother2self.Text);
			objPTaxMortgageInterest.daysintpaidcurrentyearother2spouse = SetIntgerValue(txt_daysintpaidcurrentyearother2spouse.Text);
			objPTaxMortgageInterest.intpaidcurrentyearother3self = SetDoubleValue(txt_intpaidcurrentyearother3self.Text);
			objPTaxMortgageInterest.intpaidcurrentyearother3spouse = SetDoubleValue(txt_intpaidcurrentyearother3spouse.Text);
			objPTaxMortgageInterest.daysintpaidcurrentyearother3self = SetIntgerValue(txt_daysintpaidcurrentyearother3self.Text);
			objPTaxMortgageInterest.daysintpaidcurrentyearother3spouse = SetIntgerValue(txt_daysintpaidcurrentyearother3spouse.Text);
			objPTaxMortgageInterest.interestpaidprevyearself = SetDoubleValue(txt_interestpaidprevyearself.Text);
			objPTaxMortgageInterest.interestpaidprevyearspouse = SetDoubleValue(txt_interestpaidprevyearspouse.Text);
			objPTaxMortgageInterest.interestyouprevyearself = SetDoubleValue(txt_interestyouprevyearself.Text);
			objPTaxMortgageInterest.interestyouprevyearspouse = SetDoubleValue(txt_interestyouprevyearspouse.Text);
			objPTaxMortgageInterest.daysintpaidprevyearself = SetIntgerValue(txt_daysintpaidprevyearself.Text);
			objPTaxMortgageInterest.daysintpaidprevyearspouse = SetIntgerValue(txt_daysintpaidprevyearspouse.Text);
			objPTaxMortgageInterest.intpaidprevyearother2self = SetDoubleValue(txt_intpaidprevyearother2self.Text);
			objPTaxMortgageInterest.intpaidprevyearother2spouse = SetDoubleValue(txt_intpaidprevyearother2spouse.Text);
			objPTaxMortgageInterest.daysintpaidprevyearother2self = SetIntgerValue(txt_daysintpaidprevyearother2self.Text);
			objPTaxMortgageInterest.daysintpaidprevyearother2spouse = SetIntgerValue(txt_daysintpaidprevyearother2spouse.Text);
			objPTaxMortgageInterest.intpaidprevyearother3self = SetDoubleValue(txt_intpaidprevyearother3self.Text);
			objPTaxMortgageInterest.intpaidprevyearother3spouse = SetDoubleValue(txt_intpaidprevyearother3spouse.Text);
			objPTaxMortgageInterest.daysintpaidprevyearother3self = SetIntgerValue(txt_daysintpaidprevyearother3self.Text);
			objPTaxMortgageInterest.daysintpaidprevyearother3spouse = SetIntgerValue(txt_daysintpaidprevyearother3spouse.Text);
		}
		
		/// <summary>
		/// Starts add mode: refuses when more than 10 records are stored, otherwise opens an empty
		/// entry panel and leaves only Save and Cancel enabled.
		/// </summary>
		private void btn_MortgageInterestTax_Add_Click(object sender, EventArgs e)
		{
			
			// The empty catch swallows any failure of the fetch or count, so a failing lookup
			// never blocks adding and no message is shown.
			try
			{
				// Strictly greater than 10, so 11 or more stored rows stop the add while 10 still
				// allow it.
				if (objMortgageInterestDBL.FetchPTaxMortgageInterestAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear).Rows.Count > 10)
				{
					RelateMessage.MsgInformation("Cannot Add more than 10 Mortgage Interest");
					return;
				}
			}
			catch
			{
				//do nothing
			}
			// Add mode must be set before Save runs, because SetMortgageInterestTaxCredit uses
			// this flag to decide whether to assign a new OrderNo.
			isEditMortgageInterestDetails = false;
			pnl_MortgageInterestTaxCreditEntry.Enabled = true;
			clearMortgageInterestTaxCredit();
			objPTaxMortgageInterest.initialValue();
			btn_MortgageInterestTax_Add.Enabled = false;
			btn_MortgageInterestTax_Edit.Enabled = false;
			btn_MortgageInterestTax_Delete.Enabled = false;
			btn_MortgageInterestTax_Save.Enabled = true;
			btn_MortgageInterestTax_Cancel.Enabled = true;
		}
		
		/// <summary>
		/// Loads the record selected in the grid into the entry panel for editing, then turns the
		/// spouse controls off or on from the client's marital status.
		/// </summary>
		private void btn_MortgageInterestTax_Edit_Click(object sender, EventArgs e)
		{
			pnl_MortgageInterestTaxCreditEntry.Enabled = true;
			clearMortgageInterestTaxCredit();
			objPTaxMortgageInterest.initialValue();
			// boolChange is cleared before the controls are filled, and
			// isEditMortgageInterestDetails is set so that Save keeps the loaded OrderNo.
			boolChange = false;
			isEditMortgageInterestDetails = true;
			
			// The record key is the gridColumn7 cell of the focused grid row, and the fetched
			// object replaces objPTaxMortgageInterest, so the OrderNo used later by Save comes
			// from this record.
			objPTaxMortgageInterest = objMortgageInterestDBL.FetchPTaxMortgageInterest(SetIntegerValue(gvw_MortgageInterestTaxCredit.GetRowCellValue(gvw_MortgageInterestTaxCredit.FocusedRowHandle, gridColumn7)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			// Only the exact text "Yes" checks a box; "No", an empty string or any other value
			// leaves it unchecked.
			if (objPTaxMortgageInterest.soleresidenceself == "Yes")
			{
				chk_soleresidenceself.Checked = true;
			}
			else
			{
				chk_soleresidenceself.Checked = false;
			}

			if (objPTaxMortgageInterest.soleresidencespouse == "Yes")
			{
				chk_soleresidencespouse.Checked = true;
			}
			else
			{
				chk_soleresidencespouse.Checked = false;
			}

			if (objPTaxMortgageInterest.formerseparatedself == "Yes")
			{
				chk_formerseparatedself.Checked = true;
			}
			else
			{
				chk_formerseparatedself.Checked = false;
			}

			if (objPTaxMortgageInterest.formerseparatedspouse == "Yes")
			{
				chk_formerseparatedspouse.Checked = true;
			}
			else
			{
				chk_formerseparatedspouse.Checked = false;
			}

			if (objPTaxMortgageInterest.dependentrelativeself == "Yes")
			{
				chk_dependentrelativeself.Checked = true;
			}
			else
			{
				chk_dependentrelativeself.Checked = false;
			}

			if (objPTaxMortgageInterest.dependentrelativespouse == "Yes")
			{
				chk_dependentrelativespouse.Checked = true;
			}
			else
			{
				chk_dependentrelativespouse.Checked = false;
			}

			txt_lptid.Text = objPTaxMortgageInterest.lptid.ToString();
			if (objPTaxMortgageInterest.qualifyingproperty == "Yes")
			{
				chk_qualifyingproperty.Checked = true;
			}
			else
			{
				chk_qualifyingproperty.Checked = false;
			}

			// The "#,###,###,##0" format adds group separators and always shows at least one
			// digit, and it drops decimals by rounding: 1234567 shows as "1,234,567", 1234.6 as
			// "1,235" and 0 as "0".
			txt_loanvalueprevyearself.Text = objPTaxMortgageInterest.loanvalueprevyearself.ToString("#,###,###,##0");
			txt_loanvalueprevyearspouse.Text = objPTaxMortgageInterest.loanvalueprevyearspouse.ToString("#,###,###,##0");
			txt_interestpaidcurrentyearself.Text = objPTaxMortgageInterest.interestpaidcurrentyearself.ToString("#,###,###,##0");
			txt_interestpaidcurrentyearspouse.Text = objPTaxMortgageInterest.interestpaidcurrentyearspouse.ToString("#,###,###,##0");
			txt_interestyoucurrentyearself.Text = objPTaxMortgageInterest.interestyoucurrentyearself.ToString("#,###,###,##0");
			txt_interestyoucurrentyearspouse.Text = objPTaxMortgageInterest.interestyoucurrentyearspouse.ToString("#,###,###,##0");
			// Day counts use "##0", so 45 shows as "45" and 0 as "0", with no separators.
			txt_daysintpaidcurrentyearself.Text = objPTaxMortgageInterest.daysintpaidcurrentyearself.ToString("##0");
			txt_daysintpaidcurrentyearspouse.Text = objPTaxMortgageInterest.daysintpaidcurrentyearspouse.ToString("##0");
			txt_intpaidcurrentyearother2self.Text = objPTaxMortgageInterest.intpaidcurrentyearother2self.ToString("#,###,###,##0");
			txt_intpaidcurrentyearother2spouse.Text = objPTaxMortgageInterest.intpaidcurrentyearother2spouse.ToString("#,###,###,##0");
			txt_daysintpaidcurrentyearother2self.Text = objPTaxMortgageInterest.daysintpaidcurrentyearother2self.ToString("##0");
			txt_daysintpaidcurrentyearother2spouse.Text = objPTaxMortgageInterest.daysintpaidcurrentyearother2spouse.ToString("##0");
			txt_intpaidcurrentyearother3self.Text = objPTaxMortgageInterest.intpaidcurrentyearother3self.ToString("#,###,###,##0");
			txt_intpaidcurrentyearother3spouse.Text = objPTaxMortgageInterest.intpaidcurrentyearother3spouse.ToString("#,###,###,##0");
			txt_daysintpaidcurrentyearother3self.Text = objPTaxMortgageInterest.daysintpaidcurrentyearother3self.ToString("##0");
			txt_daysintpaidcurrentyearother3spouse.Text = objPTaxMortgageInterest.daysintpaidcurrentyearother3spouse.ToString("##0");
			txt_interestpaidprevyearself.Text = objPTaxMortgageInterest.interestpaidprevyearself.ToString("#,###,###,##0");
			txt_interestpaidprevyearspouse.Text = objPTaxMortgageInterest.interestpaidprevyearspouse.ToString("#,###,###,##0");
			txt_interestyouprevyearself.Text = objPTaxMortgageInterest.interestyouprevyearself.ToString("#,###,###,##0");
			txt_interestyouprevyearspouse.Text = objPTaxMortgageInterest.interestyouprevyearspouse.ToString("#,###,###,##0");
			txt_daysintpaidprevyearself.Text = objPTaxMortgageInterest.daysintpaidprevyearself.ToString("##0");
			txt_daysintpaidprevyearspouse.Text = objPTaxMortgageInterest.daysintpaidprevyearspouse.ToString("##0");
			txt_intpaidprevyearother2self.Text = objPTaxMortgageInterest.intpaidprevyearother2self.ToString("#,###,###,##0");
			txt_intpaidprevyearother2spouse.Text = objPTaxMortgageInterest.intpaidprevyearother2spouse.ToString("#,###,###,##0");
			txt_daysintpaidprevyearother2self.Text = objPTaxMortgageInterest.daysintpaidprevyearother2self.ToString("##0");
			txt_daysintpaidprevyearother2spouse.Text = objPTaxMortgageInterest.daysintpaidprevyearother2spouse.ToString("##0");
			txt_intpaidprevyearother3self.Text = objPTaxMortgageInterest.intpaidprevyearother3self.ToString("#,###,###,##0");
			txt_intpaidprevyearother3spouse.Text = objPTaxMortgageInterest.intpaidprevyearother3spouse.ToString("#,###,###,##0");
			txt_daysintpaidprevyearother3self.Text = objPTaxMortgageInterest.daysintpaidprevyearother3self.ToString("##0");
			txt_daysintpaidprevyearother3spouse.Text = objPTaxMortgageInterest.daysintpaidprevyearother3spouse.ToString("##0");
			chk_soleresidenceself.Focus();
			// Buttons are set after loading so that only Save and Cancel can end the edit.
			btn_MortgageInterestTax_Add.Enabled = false;
			btn_MortgageInterestTax_Edit.Enabled = false;
			btn_MortgageInterestTax_Delete.Enabled = false;
			btn_MortgageInterestTax_Save.Enabled = true;
			btn_MortgageInterestTax_Cancel.Enabled = true;
			// A marital status of 0 disables every spouse check box and amount field, and any
			// other value enables them all. Values already loaded into disabled fields are still
			// read by SetMortgageInterestTaxCredit on Save.
			if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
			{
				chk_soleresidencespouse.Enabled = false;
				chk_formerseparatedspouse.Enabled = false;
				chk_dependentrelativespouse.Enabled = false;
				txt_loanvalueprevyearspouse.Enabled = false;
				txt_interestpaidcurrentyearspouse.Enabled = false;
				txt_interestyoucurrentyearspouse.Enabled = false;
				txt_daysintpaidcurrentyearspouse.Enabled = false;
				txt_intpaidcurrentyearother2spouse.Enabled = false;
				txt_daysintpaidcurrentyearother2spouse.Enabled = false;
				txt_intpaidcurrentyearother3spouse.Enabled = false;
				txt_daysintpaidcurrentyearother3spouse.Enabled = false;
				txt_interestpaidprevyearspouse.Enabled = false;
				txt_interestyouprevyearspouse.Enabled = false;
				txt_daysintpaidprevyearspouse.Enabled = false;
				txt_intpaidprevyearother2spouse.Enabled = false;
				txt_daysintpaidprevyearother2spouse.Enabled = false;
				txt_intpaidprevyearother3spouse.Enabled = false;
				txt_daysintpaidprevyearother3spouse.Enabled = false;
			}
			else
			{
				chk_soleresidencespouse.Enabled = true;
				chk_formerseparatedspouse.Enabled = true;
				chk_dependentrelativespouse.Enabled = true;
				txt_loanvalueprevyearspouse.Enabled = true;
				txt_interestpaidcurrentyearspouse.Enabled = true;
				txt_interestyoucurrentyearspouse.Enabled = true;
				txt_daysintpaidcurrentyearspouse.Enabled = true;
				txt_intpaidcurrentyearother2spouse.Enabled = true;
				txt_daysintpaidcurrentyearother2spouse.Enabled = true;
				txt_intpaidcurrentyearother3spouse.Enabled = true;
				txt_daysintpaidcurrentyearother3spouse.Enabled = true;
				txt_interestpaidprevyearspouse.Enabled = true;
				txt_interestyouprevyearspouse.Enabled = true;
				txt_daysintpaidprevyearspouse.Enabled = true;
				txt_intpaidprevyearother2spouse.Enabled = true;
				txt_daysintpaidprevyearother2spouse.Enabled = true;
				txt_intpaidprevyearother3spouse.Enabled = true;
				txt_daysintpaidprevyearother3spouse.Enabled = true;
			}
		}
		
		/// <summary>
		/// Asks for confirmation and deletes the record keyed by gridColumn7 of the focused row,
		/// then reloads the grid.
		/// </summary>
		private void btn_MortgageInterestTax_Delete_Click(object sender, EventArgs e)
		{
			
			// Save and Cancel are disabled and the object is reset before the prompt, so they stay
			// that way even if the user answers No.
			btn_MortgageInterestTax_Save.Enabled = false;
			btn_MortgageInterestTax_Cancel.Enabled = false;
			objPTaxMortgageInterest.initialValue();
			
			if (RelateMessage.MsgConfirmation("Are you sure to Delete this Record?") == DialogResult.Yes)
			{
				// The delete uses the same key column as the Edit handler, so the row focused at
				// the time of the click is the one removed.
				objMortgageInterestDBL.DeletePTaxMortgageInterest(SetIntegerValue(gvw_MortgageInterestTaxCredit.GetRowCellValue(gvw_MortgageInterestTaxCredit.FocusedRowHandle, gridColumn7)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				GetMortgageInterestTaxCredit();
			}
		}
		
		/// <summary>
		/// Validates the panel, then writes the record only if a text field has changed since the
		/// panel was opened, and restores the panel and grid afterwards.
		/// </summary>
		private void btn_MortgageInterestTax_Save_Click(object sender, EventArgs e)
		{
			
			// The focused row position is saved before the grid is reloaded so the same position
			// can be focused again afterwards; it is a row index, not a record key.
			int intCounter = gvw_MortgageInterestTaxCredit.FocusedRowHandle;
			// ValidateMortgageInterestTaxCredit reports a failure through ValidateAll, and a true
			// value stops the save with the panel left open.
			ValidateMortgageInterestTaxCredit();
			if (ValidateAll == true)
			{
				return;
			}
			
			// boolMortgageInterestDetails is set only by the TextChanged handlers, so when no text
			// field was edited the click does nothing and the panel stays open.
			if (boolMortgageInterestDetails == true)
			{
				SetMortgageInterestTaxCredit();
				// Both branches make the same call, and SavePTaxMortgageInterest is given the
				// record's OrderNo in both cases; the edit branch also returns the form to add
				// mode.
				if (!isEditMortgageInterestDetails)
				{
					objMortgageInterestDBL.SavePTaxMortgageInterest(objPTaxMortgageInterest, objPTaxMortgageInterest.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
				}
				else
				{
					objMortgageInterestDBL.SavePTaxMortgageInterest(objPTaxMortgageInterest, objPTaxMortgageInterest.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
					isEditMortgageInterestDetails = false;
				}
				// Clearing and resetting come after the save, because the save reads
				// objPTaxMortgageInterest.
				clearMortgageInterestTaxCredit();
				objPTaxMortgageInterest.initialValue();
				GetMortgageInterestTaxCredit();
				gvw_MortgageInterestTaxCredit.FocusedRowHandle = intCounter;
				pnl_MortgageInterestTaxCreditEntry.Enabled = false;
				boolMortgageInterestDetails = false;
				pnl_MortgageInterestTaxCredit.Focus();
			}
		}
		
		/// <summary>
		/// Drops any unsaved entry, reloads the grid, locks the entry panel and clears both mode
		/// flags, so the next Save starts again from Add or Edit.
		/// </summary>
		private void btn_MortgageInterestTax_Cancel_Click(object sender, EventArgs e)
		{
			clearMortgageInterestTaxCredit();
			objPTaxMortgageInterest.initialValue();
			GetMortgageInterestTaxCredit();
			pnl_MortgageInterestTaxCreditEntry.Enabled = false;
			boolMortgageInterestDetails = false;
			isEditMortgageInterestDetails = false;
			grd_MortgageInterestTaxCredit.Focus();
		}

		/// <summary>
		/// Any change to this check box marks the form as changed through boolChange, but not
		/// boolMortgageInterestDetails, so a check box change alone does not let Save write.
		/// </summary>
		private void chk_soleresidenceself_CheckedChanged(object sender, EventArgs e)
		{
			boolChange = true;
		}

		/// <summary>
		/// Refusing the minus key keeps negative values from being typed into the field.
		/// </summary>
		private void txt_loanvalueprevyearself_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar.ToString() == "-")
			{
				e.Handled = true;
			}
		}
		
		/// <summary>
		/// The sender is cast to a TextEdit, so any control attached to this handler must be a
		/// DevExpress TextEdit or the cast throws. Reassigning Text to itself and then selecting
		/// all leaves the whole value highlighted for the next edit.
		/// </summary>
		private void txt_loanvalueprevyearself_Leave(object sender, EventArgs e)
		{
			var obj = new DevExpress.XtraEditors.TextEdit();
			obj = (DevExpress.XtraEditors.TextEdit)sender;
			obj.Text = obj.Text;
			obj.SelectAll();
		}
		
		/// <summary>
		/// Marking the spin event handled stops the mouse wheel or arrow keys from changing the
		/// value.
		/// </summary>
		private void txt_loanvalueprevyearself_Spin(object sender, SpinEventArgs e)
		{
			e.Handled = true;
		}
		
		/// <summary>
		/// Raises both flags; boolMortgageInterestDetails is the one Save checks before writing.
		/// </summary>
		private void txt_loanvalueprevyearself_TextChanged(object sender, EventArgs e)
		{
			boolChange = true;
			boolMortgageInterestDetails = true;
		}
		
		/// <summary>
		/// Clears the shared BriteRel.Validate flag, then sets it again and moves focus back when
		/// the value is over 365. Only the upper bound is tested: 366 or 365.5 trigger the message,
		/// while 365 and 0 do not.
		/// </summary>
		private void txt_daysintpaidcurrentyearself_Leave(object sender, EventArgs e)
		{
			BriteRel.Validate = false;
			if (SetDoubleValue(txt_daysintpaidcurrentyearself.Text.ToString()) > 365)
			{
				BriteRel.Validate = true;
				RelateMessage.MsgInformation("Value in this field must be between 1 and 365");
				txt_daysintpaidcurrentyearself.Focus();
				return;
			}
		}

		/// <summary>
		/// Same upper-bound check as the self field, applied to the spouse's current-year day
		/// count.
		/// </summary>
		private void txt_daysintpaidcurrentyearspouse_Leave(object sender, EventArgs e)
		{
			BriteRel.Validate = false;
			if (SetDoubleValue(txt_daysintpaidcurrentyearspouse.Text.ToString()) > 365)
			{
				BriteRel.Validate = true;
				RelateMessage.MsgInformation("Value in this field must be between 1 and 365");
				txt_daysintpaidcurrentyearspouse.Focus();
				return;
			}
		}

		/// <summary>
		/// Same 365-day check for the second current-year interest period, self.
		/// </summary>
		private void txt_daysintpaidcurrentyearother2self_Leave(object sender, EventArgs e)
		{
			BriteRel.Validate = false;
			if (SetDoubleValue(txt_daysintpaidcurrentyearother2self.Text.ToString()) > 365)
			{
				BriteRel.Validate = true;
				RelateMessage.MsgInformation("Value in this field must be between 1 and 365");
				txt_daysintpaidcurrentyearother2self.Focus();
				return;
			}
		}

		private void txt_daysintpaidcurrentyearother2spouse_Leave(object sender, EventArgs e)
		{
			BriteRel.Validate = false;
			if (SetDoubleValue(txt_daysintpaidcurrentyearother2spouse.Text.ToString()) > 365)
			{
				BriteRel.Validate = true;
				RelateMessage.MsgInformation("Value in this field must be between 1 and 365");
				txt_daysintpaidcurrentyearother2spouse.Focus();
				return;
			}
		}

		/// <summary>
		/// Same 365-day check for the third current-year interest period, self.
		/// </summary>
		private void txt_daysintpaidcurrentyearother3self_Leave(object sender, EventArgs e)
		{
			BriteRel.Validate = false;
			if (SetDoubleValue(txt_daysintpaidcurrentyearother3self.Text.ToString()) > 365)
			{
				BriteRel.Validate = true;
				RelateMessage.MsgInformation("Value in this field must be between 1 and 365");
				txt_daysintpaidcurrentyearother3self.Focus();
				return;
			}
		}

		private void txt_daysintpaidcurrentyearother3spouse_Leave(object sender, EventArgs e)
		{
			BriteRel.Validate = false;
			if (SetDoubleValue(txt_daysintpaidcurrentyearother3spouse.Text.ToString()) > 365)
			{
				BriteRel.Validate = true;
				RelateMessage.MsgInformation("Value in this field must be between 1 and 365");
				txt_daysintpaidcurrentyearother3spouse.Focus();
				return;
			}
		}
		
		/// <summary>
		/// Previous-year day counts follow the same rule: values over 365 set BriteRel.Validate and
		/// keep focus in the field.
		/// </summary>
		private void txt_daysintpaidprevyearself_Leave(object sender, EventArgs e)
		{
			BriteRel.Validate = false;
			if (SetDoubleValue(txt_daysintpaidprevyearself.Text.ToString()) > 365)
			{
				BriteRel.Validate = true;
				RelateMessage.MsgInformation("Value in this field must be between 1 and 365");
				txt_daysintpaidprevyearself.Focus();
				return;
			}
		}
		
		private void txt_daysintpaidprevyearspouse_Leave(object sender, EventArgs e)
		{
			BriteRel.Validate = false;
			if (SetDoubleValue(txt_daysintpaidprevyearspouse.Text.ToString()) > 365)
			{
				BriteRel.Validate = true;
				RelateMessage.MsgInformation("Value in this field must be between 1 and 365");
				txt_daysintpaidprevyearspouse.Focus();
				return;
			}
		}
		
		/// <summary>
		/// Same 365-day check for the second previous-year period, self.
		/// </summary>
		private void txt_daysintpaidprevyearother2self_Leave(object sender, EventArgs e)
		{
			BriteRel.Validate = false;
			if (SetDoubleValue(txt_daysintpaidprevyearother2self.Text.ToString()) > 365)
			{
				BriteRel.Validate = true;
				RelateMessage.MsgInformation("Value in this field must be between 1 and 365");
				txt_daysintpaidprevyearother2self.Focus();
				return;
			}
		}
		
		private void txt_daysintpaidprevyearother2spouse_Leave(object sender, EventArgs e)
		{
			BriteRel.Validate = false;
			if (SetDoubleValue(txt_daysintpaidprevyearother2spouse.Text.ToString()) > 365)
			{
				BriteRel.Validate = true;
				RelateMessage.MsgInformation("Value in this field must be between 1 and 365");
				txt_daysintpaidprevyearother2spouse.Focus();
				return;
			}
		}
		
		/// <summary>
		/// Same 365-day check for the third previous-year period, self.
		/// </summary>
		private void txt_daysintpaidprevyearother3self_Leave(object sender, EventArgs e)
		{
			BriteRel.Validate = false;
			if (SetDoubleValue(txt_daysintpaidprevyearother3self.Text.ToString()) > 365)
			{
				BriteRel.Validate = true;
				RelateMessage.MsgInformation("Value in this field must be between 1 and 365");
				txt_daysintpaidprevyearother3self.Focus();
				return;
			}
		}
		
		private void txt_daysintpaidprevyearother3spouse_Leave(object sender, EventArgs e)
		{
			BriteRel.Validate = false;
			if (SetDoubleValue(txt_daysintpaidprevyearother3spouse.Text.ToString()) > 365)
			{
				BriteRel.Validate = true;
				RelateMessage.MsgInformation("Value in this field must be between 1 and 365");
				txt_daysintpaidprevyearother3spouse.Focus();
				return;
			}
		}
		
		/// <summary>
		/// Stops spin input from changing the day count, as for the amount fields.
		/// </summary>
		private void txt_daysintpaidcurrentyearself_Spin(object sender, SpinEventArgs e)
		{
			e.Handled = true;
		}
		
		/// <summary>
		/// Blocks the minus key, so a negative day count cannot be typed.
		/// </summary>
		private void txt_daysintpaidcurrentyearself_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar.ToString() == "-")
			{
				e.Handled = true;
			}
		}
		
		/// <summary>
		/// Editing a day count counts as a detail change, so Save will write the record.
		/// </summary>
		private void txt_daysintpaidcurrentyearself_TextChanged(object sender, EventArgs e)
		{
			boolChange = true;
			boolMortgageInterestDetails = true;
		}
		
		/// <summary>
		/// Applies the form theme through CheckTheme each time the panel's visibility changes; the
		/// sender must be a PanelControl or the cast throws.
		/// </summary>
		private void panelControl43_VisibleChanged_1(object sender, EventArgs e)
		{
			CheckTheme((PanelControl)sender);
		}
	}
}
