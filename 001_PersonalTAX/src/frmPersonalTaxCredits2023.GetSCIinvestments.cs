/*
 * Runs the SCI investments tab of the personal tax credits form. It loads the client's rows for
 * the current tax year into a grid, opens an entry panel to add or edit a row, deletes rows, and
 * tracks unsaved edits through two flags. The field handlers set boolChange and
 * boolSCIinvestmentsChange, and the save button writes only while boolSCIinvestmentsChange is
 * true. Edit loads the record into objSCIinvestments and sets isEditSCIData, and save or cancel
 * clears it. Every path that writes or deletes ends by calling GetSCIinvestments, which reloads
 * the grid and resets the buttons.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PT_BusinessLayer;
using PT_WinDataLayer;
using DevExpress.XtraBars;
namespace Personal_TAX
{
	public partial class frmPersonalTaxCredits2023 : frm_Master
	{
		/// <summary>
		/// Re-fetches every row for the client and tax year and binds the result to the grid. It
		/// then sets the buttons from the row count: Edit and Delete need at least one row, and
		/// both add buttons turn off at ten rows or more. For example, 0 rows leaves Add on and
		/// Edit/Delete off, while 10 rows leaves Edit/Delete on and both add buttons off.
		/// </summary>
		public void GetSCIinvestments()
		{
			DataTable dataTable = new DataTable();
			dataTable = objSCIinvestmentsDBL.FetchPTaxSCIinvestmentsAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			grd_SCIinvestments.DataSource = dataTable;
			if (dataTable.Rows.Count > 0)
			{
				btn_SCIinvestments_Add.Enabled = true;
				btn_SCIinvestments_Edit.Enabled = true;
				btn_SCIinvestments_Delete.Enabled = true;
				btnSCIinvestmentsAdd.Enabled = true;
			}
			else
			{
				btn_SCIinvestments_Add.Enabled = true;
				btn_SCIinvestments_Edit.Enabled = false;
				btn_SCIinvestments_Delete.Enabled = false;
				btnSCIinvestmentsAdd.Enabled = true;
			}
			// This check runs after the one above, so at ten rows it overrides the Add enabling
			// done there.
			if (dataTable.Rows.Count >= 10)
			{
				boolMorethan10 = true;
				btn_SCIinvestments_Add.Enabled = false;
				btnSCIinvestmentsAdd.Enabled = false;
			}
			else
			{
				boolMorethan10 = false;
			}
			// A freshly loaded grid counts as having no unsaved SCI edits, so the save button
			// writes nothing until a field changes again.
			boolSCIinvestmentsChange = false;
		}

		/// <summary>
		/// Swallowing the minus key means a negative sign cannot be typed into this field. Every
		/// SCI input below repeats the same filter.
		/// </summary>
		private void txt_SCI_amteligiblesharesself_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar.ToString() == "-")
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// Marking the spin event handled stops the editor from stepping its value up or down, so
		/// the value changes only through typing.
		/// </summary>
		private void txt_SCI_amteligiblesharesself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
		{
			e.Handled = true;
		}

		/// <summary>
		/// boolChange marks the form as edited, and boolSCIinvestmentsChange is the flag the save
		/// button checks before writing.
		/// </summary>
		private void txt_SCI_amteligiblesharesself_TextChanged(object sender, EventArgs e)
		{
			boolChange = true;
			boolSCIinvestmentsChange = true;
		}

		private void txt_SCI_amteligiblesharesspouse_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar.ToString() == "-")
			{
				e.Handled = true;
			}
		}

		private void txt_SCI_amteligiblesharesspouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
		{
			e.Handled = true;
		}

		private void txt_SCI_amteligiblesharesspouse_TextChanged(object sender, EventArgs e)
		{
			boolChange = true;
			boolSCIinvestmentsChange = true;
		}

		/// <summary>
		/// The minus filter is also wired to the name and reference fields, so a hyphen cannot be
		/// typed into them either.
		/// </summary>
		private void txt_SCI_companynameself_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar.ToString() == "-")
			{
				e.Handled = true;
			}
		}

		private void txt_SCI_companynameself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
		{
			e.Handled = true;
		}

		private void txt_SCI_companynameself_TextChanged(object sender, EventArgs e)
		{
			boolChange = true;
			boolSCIinvestmentsChange = true;
		}

		private void txt_SCI_companynamespouse_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar.ToString() == "-")
			{
				e.Handled = true;
			}
		}

		private void txt_SCI_companynamespouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
		{
			e.Handled = true;
		}

		private void txt_SCI_companynamespouse_TextChanged(object sender, EventArgs e)
		{
			boolChange = true;
			boolSCIinvestmentsChange = true;
		}

		private void txt_SCI_taxreferenceself_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar.ToString() == "-")
			{
				e.Handled = true;
			}
		}

		private void txt_SCI_taxreferenceself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
		{
			e.Handled = true;
		}

		private void txt_SCI_taxreferenceself_TextChanged(object sender, EventArgs e)
		{
			boolChange = true;
			boolSCIinvestmentsChange = true;
		}

		private void txt_SCI_taxreferencespouse_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar.ToString() == "-")
			{
				e.Handled = true;
			}
		}

		private void txt_SCI_taxreferencespouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
		{
			e.Handled = true;
		}

		private void txt_SCI_taxreferencespouse_TextChanged(object sender, EventArgs e)
		{
			boolChange = true;
			boolSCIinvestmentsChange = true;
		}

		/// <summary>
		/// When the user clears the date text, EditValue is set to null so the editor holds no
		/// date. Any exception is shown as an information message. The flags are set after the try
		/// block, so they are raised whether or not the text was empty.
		/// </summary>
		private void dt_SCI_statequalydateself_EditValueChanged(object sender, EventArgs e)
		{
			try
			{
				if (dt_SCI_statequalydateself.Text == "")
				{
					dt_SCI_statequalydateself.EditValue = null;
					boolChange = true;
					boolSCIinvestmentsChange = true;
				}
			}
			catch (Exception ex)
			{
				RelateMessage.MsgInformation(ex.ToString());
			}
			// These run on every edit value change, not only when the date was cleared.
			boolChange = true;
			boolSCIinvestmentsChange = true;
		}

		private void dt_SCI_statequalydateself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
		{
			e.Handled = true;
		}

		private void dt_SCI_statequalydateself_TextChanged(object sender, EventArgs e)
		{
			boolChange = true;
			boolSCIinvestmentsChange = true;
		}

		private void dt_SCI_statequalydatespouse_EditValueChanged(object sender, EventArgs e)
		{
			try
			{
				if (dt_SCI_statequalydatespouse.Text == "")
				{
					dt_SCI_statequalydatespouse.EditValue = null;
					boolChange = true;
					boolSCIinvestmentsChange = true;
				}
			}
			catch (Exception ex)
			{
				RelateMessage.MsgInformation(ex.ToString());
			}
			boolChange = true;
			boolSCIinvestmentsChange = true;
		}

		private void dt_SCI_statequalydatespouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
		{
			e.Handled = true;
		}

		private void dt_SCI_statequalydatespouse_TextChanged(object sender, EventArgs e)
		{
			boolChange = true;
			boolSCIinvestmentsChange = true;
		}

		private void txt_SCI_amtinvestunder502aself_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar.ToString() == "-")
			{
				e.Handled = true;
			}
		}

		private void txt_SCI_amtinvestunder502aself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
		{
			e.Handled = true;
		}

		/// <summary>
		/// Fills the deduction from the investment amount whenever SetDoubleValue reads the amount
		/// as greater than zero. The carry-forward is then the whole part of the investment minus
		/// the whole part of the deduction. For example, typing 12500 writes "12,500" to the
		/// deduction and 12500 − 12500 = 0 to the carry-forward. A zero or non-positive amount
		/// writes "0" to both.
		/// </summary>
		private void txt_SCI_amtinvestunder502aself_TextChanged(object sender, EventArgs e)
		{
			boolChange = true;
			boolSCIinvestmentsChange = true;
			if (SetDoubleValue(txt_SCI_amtinvestunder502aself.Text.Trim()) > 0.0)
			{
				double num = Convert.ToDouble(txt_SCI_amtinvestunder502aself.Text.Trim());
				txt_SCI_amtdeductionunder502aself.Text = num.ToString("#,###,###,##0");
				// Setting this text and the deduction text fires their own TextChanged handlers,
				// which set the change flags again.
				txt_SCI_amttobecarriedfwdself.Text = (Math.Floor(Convert.ToDouble(txt_SCI_amtinvestunder502aself.Text.Trim())) - Math.Floor(Convert.ToDouble(txt_SCI_amtdeductionunder502aself.Text.Trim()))).ToString("#,###,###,##0");
			}
			else
			{
				txt_SCI_amtdeductionunder502aself.Text = "0";
				txt_SCI_amttobecarriedfwdself.Text = "0";
			}
		}

		private void txt_SCI_amtinvestunder502aspouse_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar.ToString() == "-")
			{
				e.Handled = true;
			}
		}

		private void txt_SCI_amtinvestunder502aspouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
		{
			e.Handled = true;
		}

		/// <summary>
		/// Mirrors the self-side handler for the spouse fields: it copies the investment into the
		/// deduction and writes the floored difference as the carry-forward.
		/// </summary>
		private void txt_SCI_amtinvestunder502aspouse_TextChanged(object sender, EventArgs e)
		{
			boolChange = true;
			boolSCIinvestmentsChange = true;
			if (SetDoubleValue(txt_SCI_amtinvestunder502aspouse.Text.Trim()) > 0.0)
			{
				double num = Convert.ToDouble(txt_SCI_amtinvestunder502aspouse.Text.Trim());
				txt_SCI_amtdeductionunder502aspouse.Text = num.ToString("#,###,###,##0");
				txt_SCI_amttobecarriedfwdspouse.Text = (Math.Floor(Convert.ToDouble(txt_SCI_amtinvestunder502aspouse.Text.Trim())) - Math.Floor(Convert.ToDouble(txt_SCI_amtdeductionunder502aspouse.Text.Trim()))).ToString("#,###,###,##0");
			}
			else
			{
				txt_SCI_amtdeductionunder502aspouse.Text = "0";
				txt_SCI_amttobecarriedfwdspouse.Text = "0";
			}
		}

		private void txt_SCI_amtdeductionunder502aself_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar.ToString() == "-")
			{
				e.Handled = true;
			}
		}

		private void txt_SCI_amtdeductionunder502aself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
		{
			e.Handled = true;
		}

		private void txt_SCI_amtdeductionunder502aself_TextChanged(object sender, EventArgs e)
		{
			boolChange = true;
			boolSCIinvestmentsChange = true;
		}

		private void txt_SCI_amtdeductionunder502aspouse_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar.ToString() == "-")
			{
				e.Handled = true;
			}
		}

		private void txt_SCI_amtdeductionunder502aspouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
		{
			e.Handled = true;
		}

		private void txt_SCI_amtdeductionunder502aspouse_TextChanged(object sender, EventArgs e)
		{
			boolChange = true;
			boolSCIinvestmentsChange = true;
		}

		private void txt_SCI_amttobecarriedfwdself_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar.ToString() == "-")
			{
				e.Handled = true;
			}
		}

		private void txt_SCI_amttobecarriedfwdself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
		{
			e.Handled = true;
		}

		private void txt_SCI_amttobecarriedfwdself_TextChanged(object sender, EventArgs e)
		{
			boolChange = true;
			boolSCIinvestmentsChange = true;
		}

		private void txt_SCI_amttobecarriedfwdspouse_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar.ToString() == "-")
			{
				e.Handled = true;
			}
		}

		private void txt_SCI_amttobecarriedfwdspouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
		{
			e.Handled = true;
		}

		private void txt_SCI_amttobecarriedfwdspouse_TextChanged(object sender, EventArgs e)
		{
			boolChange = true;
			boolSCIinvestmentsChange = true;
		}

		/// <summary>
		/// Opens the entry panel for a new row after re-counting the stored rows. More than 10 rows
		/// shows a message and stops. A failed fetch is swallowed and the add goes ahead. At
		/// exactly 10 rows this check passes, so the limit there relies on GetSCIinvestments having
		/// disabled the button.
		/// </summary>
		private void btn_SCIinvestments_Add_Click(object sender, EventArgs e)
		{
			clsPTaxSCIinvestments clsPTaxSCIinvestments = new clsPTaxSCIinvestments();
			try
			{
				DataTable dataTable = new DataTable();
				dataTable = objSCIinvestmentsDBL.FetchPTaxSCIinvestmentsAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				if (dataTable.Rows.Count > 10)
				{
					RelateMessage.MsgInformation("Cannot Add more than 10 Shares.");
					return;
				}
			}
			catch
			{
			}
			pnl_SCIinvestments_Entry.Enabled = true;
			clearSCIinvestments();
			clsPTaxSCIinvestments.initialValue();
			// A MaritalStatus of 0 disables every spouse input, and any other value enables them.
			// Edit applies the same rule.
			if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
			{
				txt_SCI_amteligiblesharesspouse.Enabled = false;
				txt_SCI_companynamespouse.Enabled = false;
				txt_SCI_taxreferencespouse.Enabled = false;
				dt_SCI_statequalydatespouse.Enabled = false;
				txt_SCI_amtinvestunder502aspouse.Enabled = false;
				txt_SCI_amtdeductionunder502aspouse.Enabled = false;
				txt_SCI_amttobecarriedfwdspouse.Enabled = false;
			}
			else
			{
				txt_SCI_amteligiblesharesspouse.Enabled = true;
				txt_SCI_companynamespouse.Enabled = true;
				txt_SCI_taxreferencespouse.Enabled = true;
				dt_SCI_statequalydatespouse.Enabled = true;
				txt_SCI_amtinvestunder502aspouse.Enabled = true;
				txt_SCI_amtdeductionunder502aspouse.Enabled = true;
				txt_SCI_amttobecarriedfwdspouse.Enabled = true;
			}
			// While the panel is open, only the save and cancel buttons can act, so the grid's
			// focused row cannot change the target mid-entry.
			btn_SCIinvestments_Add.Enabled = false;
			btn_SCIinvestments_Edit.Enabled = false;
			btn_SCIinvestments_Delete.Enabled = false;
			btnSCIinvestmentsAdd.Enabled = true;
			btn_CancelSCIinvestments.Enabled = true;
			// Resetting boolChange last leaves the newly opened panel marked as unedited.
			boolChange = false;
		}

		/// <summary>
		/// Loads the record whose OrderNo is in the grid's focused row into objSCIinvestments and
		/// copies its values into the panel. It also sets isEditSCIData so the save path clears
		/// that flag after writing.
		/// </summary>
		private void btn_SCIinvestments_Edit_Click(object sender, EventArgs e)
		{
			pnl_SCIinvestments_Entry.Enabled = true;
			clearSCIinvestments();
			objSCIinvestments = new clsPTaxSCIinvestments();
			objSCIinvestments.initialValue();
			boolChange = false;
			isEditSCIData = true;
			// The OrderNo cell is converted with SetIntegerValue before it is used as the key for
			// the fetch.
			objSCIinvestments = objSCIinvestmentsDBL.FetchPTaxSCIinvestments(SetIntegerValue(grdView_SCIinvestments.GetRowCellValue(grdView_SCIinvestments.FocusedRowHandle, col_SCI_OrderNo)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			txt_SCI_amteligiblesharesself.Text = objSCIinvestments.amtSharesself.ToString("#,###,###,##0");
			txt_SCI_amteligiblesharesspouse.Text = objSCIinvestments.amtSharesspouse.ToString("#,###,###,##0");
			txt_SCI_companynameself.Text = objSCIinvestments.companynameself;
			txt_SCI_companynamespouse.Text = objSCIinvestments.companynamespouse;
			txt_SCI_taxreferenceself.Text = objSCIinvestments.taxnumberself;
			txt_SCI_taxreferencespouse.Text = objSCIinvestments.taxnumberspouse;
			// Convert.ToDateTime(null) yields DateTime.MinValue, so a stored MinValue is treated
			// as having no date and shown as blank text.
			if (objSCIinvestments.dateofqualificationself != Convert.ToDateTime(null))
			{
				dt_SCI_statequalydateself.Text = objSCIinvestments.dateofqualificationself.ToShortDateString();
			}
			else
			{
				dt_SCI_statequalydateself.Text = "";
			}
			if (objSCIinvestments.dateofqualificationspouse != Convert.ToDateTime(null))
			{
				dt_SCI_statequalydatespouse.Text = objSCIinvestments.dateofqualificationspouse.ToShortDateString();
			}
			else
			{
				dt_SCI_statequalydatespouse.Text = "";
			}
			// Assigning the investment amount fires its TextChanged handler, which rewrites the
			// deduction and carry-forward. The stored deduction and carry-forward are assigned
			// afterward, so the saved values replace the derived ones. Reordering these lines
			// would show recomputed figures instead.
			txt_SCI_amtinvestunder502aself.Text = objSCIinvestments.amtinvestunder502aself.ToString("#,###,###,##0");
			txt_SCI_amtinvestunder502aspouse.Text = objSCIinvestments.amtinvestunder502aspouse.ToString("#,###,###,##0");
			txt_SCI_amtdeductionunder502aself.Text = objSCIinvestments.amtdeductionunder502aself.ToString("#,###,###,##0");
			txt_SCI_amtdeductionunder502aspouse.Text = objSCIinvestments.amtdeductionunder502aspouse.ToString("#,###,###,##0");
			txt_SCI_amtinvestedprevself.Text = objSCIinvestments.amtinvestedprevself.ToString("#,###,###,##0");
			txt_SCI_amtinvestedprevspouse.Text = objSCIinvestments.amtinvestedprevspouse.ToString("#,###,###,##0");
			txt_SCI_amttobecarriedfwdself.Text = objSCIinvestments.amttobecarriedfwdself.ToString("#,###,###,##0");
			txt_SCI_amttobecarriedfwdspouse.Text = objSCIinvestments.amttobecarriedfwdspouse.ToString("#,###,###,##0");
			txt_SCI_amteligiblesharesself.Focus();
			btn_SCIinvestments_Add.Enabled = false;
			btn_SCIinvestments_Edit.Enabled = false;
			btn_SCIinvestments_Delete.Enabled = false;
			btnSCIinvestmentsAdd.Enabled = true;
			btn_CancelSCIinvestments.Enabled = true;
			if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
			{
				txt_SCI_amteligiblesharesspouse.Enabled = false;
				txt_SCI_companynamespouse.Enabled = false;
				txt_SCI_taxreferencespouse.Enabled = false;
				dt_SCI_statequalydatespouse.Enabled = false;
				txt_SCI_amtinvestunder502aspouse.Enabled = false;
				txt_SCI_amtdeductionunder502aspouse.Enabled = false;
				txt_SCI_amttobecarriedfwdspouse.Enabled = false;
			}
			else
			{
				txt_SCI_amteligiblesharesspouse.Enabled = true;
				txt_SCI_companynamespouse.Enabled = true;
				txt_SCI_taxreferencespouse.Enabled = true;
				dt_SCI_statequalydatespouse.Enabled = true;
				txt_SCI_amtinvestunder502aspouse.Enabled = true;
				txt_SCI_amtdeductionunder502aspouse.Enabled = true;
				txt_SCI_amttobecarriedfwdspouse.Enabled = true;
			}
		}

		/// <summary>
		/// Resets the shared objSCIinvestments before asking for confirmation, so the object is
		/// emptied even when the user answers No. On Yes it deletes by the focused row's OrderNo
		/// and reloads the grid, which also resets the buttons.
		/// </summary>
		private void btn_SCIinvestments_Delete_Click(object sender, EventArgs e)
		{
			objSCIinvestments = new clsPTaxSCIinvestments();
			objSCIinvestments.initialValue();
			if (RelateMessage.MsgConfirmation("Are you sure to Delete this Record?") == DialogResult.Yes)
			{
				objSCIinvestmentsDBL.DeletePTaxSCIinvestments(SetIntegerValue(grdView_SCIinvestments.GetRowCellValue(grdView_SCIinvestments.FocusedRowHandle, col_SCI_OrderNo)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				GetSCIinvestments();
			}
		}

		/// <summary>
		/// Saves the panel. ValidateSCI runs first, and a true ValidateAll stops the save with the
		/// panel left open. If no SCI field changed, nothing is written and the panel also stays
		/// open.
		/// </summary>
		private void btnSCIinvestmentsAdd_Click(object sender, EventArgs e)
		{
			// The focused row is captured before the reload because rebinding the grid resets
			// focus. It is restored after GetSCIinvestments.
			int focusedRowHandle = grdView_SCIinvestments.FocusedRowHandle;
			ValidateSCI();
			if (ValidateAll)
			{
				return;
			}
			if (boolSCIinvestmentsChange)
			{
				// SetSCInvestment runs before either save call, and both branches pass
				// objSCIinvestments with its OrderNo. The edit branch also clears isEditSCIData so
				// the next save is treated as an add.
				SetSCInvestment();
				if (!isEditSCIData)
				{
					objSCIinvestmentsDBL.SavePTaxSCIinvestments(objSCIinvestments, objSCIinvestments.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
				}
				else
				{
					objSCIinvestmentsDBL.SavePTaxSCIinvestments(objSCIinvestments, objSCIinvestments.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
					isEditSCIData = false;
				}
				clearSCIinvestments();
				objSCIinvestments.initialValue();
				GetSCIinvestments();
				grdView_SCIinvestments.FocusedRowHandle = focusedRowHandle;
				// Closing the panel and clearing the flag returns the tab to its browsing state,
				// with the buttons already set by GetSCIinvestments.
				pnl_SCIinvestments_Entry.Enabled = false;
				boolSCIinvestmentsChange = false;
			}
		}

		/// <summary>
		/// Discards the panel contents without writing and reloads the grid. It clears both the
		/// change flag and the edit flag so the next Add or Edit starts fresh.
		/// </summary>
		private void btnSCIinvestmentsCancel_Click(object sender, EventArgs e)
		{
			clearSCIinvestments();
			GetSCIinvestments();
			pnl_SCIinvestments_Entry.Enabled = false;
			boolSCIinvestmentsChange = false;
			isEditSCIData = false;
		}

		private void txt_SCI_amtinvestunder502aself_Leave(object sender, EventArgs e)
		{
		}

		private void txt_SCI_amtinvestunder502aspouse_Leave(object sender, EventArgs e)
		{
		}

		private void txt_SureAllowance_amtoneyearbeforeself_Leave(object sender, EventArgs e)
		{
		}

		private void txt_SureAllowance_amtoneyearbeforespouse_Leave(object sender, EventArgs e)
		{
		}

		private void txt_SureAllowance_amttwoyearsbeforeself_Leave(object sender, EventArgs e)
		{
		}

		private void txt_SureAllowance_amttwoyearsbeforespouse_Leave(object sender, EventArgs e)
		{
		}

		private void txt_SureAllowance_amtthreeyearsbeforeself_Leave(object sender, EventArgs e)
		{
		}

		private void txt_SureAllowance_amtthreeyearsbeforespouse_Leave(object sender, EventArgs e)
		{
		}

		private void txt_SureAllowance_amtfouryearsbeforeself_Leave(object sender, EventArgs e)
		{
		}

		private void txt_SureAllowance_amtfouryearsbeforespouse_Leave(object sender, EventArgs e)
		{
		}

		private void txt_SureAllowance_amtfiveyearsbeforeself_Leave(object sender, EventArgs e)
		{
		}

		private void txt_SureAllowance_amtfiveyearsbeforespouse_Leave(object sender, EventArgs e)
		{
		}

		private void txt_SureAllowance_amtsixyearsbeforeself_Leave(object sender, EventArgs e)
		{
		}

		private void txt_SureAllowance_amtsixyearsbeforespouse_Leave(object sender, EventArgs e)
		{
		}
	    /// <summary>
	    /// The record shared by Edit, Delete and save. Edit fills it from the database,
	    /// SetSCInvestment fills it before each save, and it is reset after a save and whenever
	    /// Delete runs.
	    /// </summary>
	    private clsPTaxSCIinvestments objSCIinvestments;
	}
}
