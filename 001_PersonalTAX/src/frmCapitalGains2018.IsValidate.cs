/*
 * Keeps the connected-person loss rows on the capital gains form, each row holding a name, a tax
 * reference and a loss amount for the client and for the spouse. The Edit button also serves as
 * Save. Edit loads the focused grid row into the current-year boxes and the previous-year boxes.
 * Save copies the boxes into objConnectedPerson and calls SaveConnectedPerson, which runs
 * IsValidate before writing. The shared flags IsEditConnectedPerson, IsConnectedPersonSaved,
 * isValid and boolChange carry state between these handlers. The remaining handlers raise change
 * flags, switch to the farm relief panel, clear empty dates and dispose the form's components.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using PT_BusinessLayer;
using PT_WinDataLayer;
using System;
using System.Windows.Forms;
namespace Personal_TAX
{
	public partial class frmCapitalGains2018 : frm_Master
	{
		/// <summary>
		/// Checks the client group first and then the spouse group, and stops at the first failure
		/// after showing a message and focusing the offending box. A failure sets ValidateAll and
		/// BriteRel.Validate to true. The result is also kept in isValid, because
		/// SaveConnectedPerson returns nothing and btn_EditConnectedPerson_Click reads isValid
		/// afterwards to decide whether to leave Save mode.
		/// </summary>
		public bool IsValidate()
		{
			// The flags are reset on every call so that a failure from an earlier attempt does not
			// carry over.
			isValid = true;
			BriteRel.Validate = false;
			ValidateAll = false;
			// A save with all six fields blank, or with both losses reading as zero, is rejected.
			// Outside Save mode, a fully empty form passes.
			if (btn_EditConnectedPerson.Text == "Save" && txt_connectedpersonname_cy.Text.Trim() == "" && txt_connectedpersontaxreference_cy.Text.Trim() == "" && SetDoubleValue(txt_connectedpersonloss_cy.Text) == 0.0 && txt_connectedpersonnamespouse_cy.Text.Trim() == "" && txt_connectedpersontaxreferencespouse_cy.Text.Trim() == "" && SetDoubleValue(txt_connectedpersonlossspouse_cy.Text) == 0.0)
			{
				ValidateAll = true;
				BriteRel.Validate = true;
				RelateMessage.MsgInformation("Please enter connected person name or Tax reference!");
				txt_connectedpersonname_cy.Focus();
				isValid = false;
				return isValid;
			}
			// The client rules apply only when at least one client field is filled. For example,
			// name "A" with an empty reference fails at the first check with the tax reference
			// message.
			if (txt_connectedpersonname_cy.Text.Trim().Length > 0 || txt_connectedpersontaxreference_cy.Text.Trim().Length > 0 || SetDoubleValue(txt_connectedpersonloss_cy.Text) > 0.0)
			{
				if (txt_connectedpersonname_cy.Text.Trim() != "" && txt_connectedpersontaxreference_cy.Text.Trim() == "")
				{
					ValidateAll = true;
					BriteRel.Validate = true;
					RelateMessage.MsgInformation("Tax reference is required field!");
					txt_connectedpersontaxreference_cy.Focus();
					isValid = false;
					return isValid;
				}
				// A loss with neither a name nor a reference fails here.
				if (txt_connectedpersonname_cy.Text.Trim() == "" && txt_connectedpersontaxreference_cy.Text.Trim() == "" && SetDoubleValue(txt_connectedpersonloss_cy.Text) > 0.0)
				{
					ValidateAll = true;
					BriteRel.Validate = true;
					RelateMessage.MsgInformation("Please enter connected person name or Tax reference!");
					txt_connectedpersonloss_cy.Focus();
					isValid = false;
					return isValid;
				}
				// A name and a reference with a zero loss fail here, so a complete row must carry
				// a positive amount.
				if (txt_connectedpersonname_cy.Text.Trim() != "" && txt_connectedpersontaxreference_cy.Text.Trim() != "" && SetDoubleValue(txt_connectedpersonloss_cy.Text) == 0.0)
				{
					ValidateAll = true;
					BriteRel.Validate = true;
					RelateMessage.MsgInformation("Amount of loss is required field!");
					txt_connectedpersonloss_cy.Focus();
					isValid = false;
					return isValid;
				}
				// A reference without a name fails here.
				if (txt_connectedpersonname_cy.Text.Trim() == "" && txt_connectedpersontaxreference_cy.Text.Trim() != "")
				{
					ValidateAll = true;
					BriteRel.Validate = true;
					RelateMessage.MsgInformation("Connected person name is required field!");
					txt_connectedpersonname_cy.Focus();
					isValid = false;
					return isValid;
				}
				if (txt_connectedpersonname_cy.Text.Trim() == "" && SetDoubleValue(txt_connectedpersonloss_cy.Text) > 0.0)
				{
					ValidateAll = true;
					BriteRel.Validate = true;
					RelateMessage.MsgInformation("Connected person name is required field!");
					txt_connectedpersonname_cy.Focus();
					isValid = false;
					return isValid;
				}
			}
			// The spouse group repeats the client rules in the same order, with its own messages
			// and focus targets.
			if (txt_connectedpersonnamespouse_cy.Text.Trim().Length > 0 || txt_connectedpersontaxreferencespouse_cy.Text.Trim().Length > 0 || SetDoubleValue(txt_connectedpersonlossspouse_cy.Text) > 0.0)
			{
				if (txt_connectedpersonnamespouse_cy.Text.Trim() != "" && txt_connectedpersontaxreferencespouse_cy.Text.Trim() == "")
				{
					ValidateAll = true;
					BriteRel.Validate = true;
					RelateMessage.MsgInformation("Spouse Tax reference is required field!");
					txt_connectedpersontaxreferencespouse_cy.Focus();
					isValid = false;
					return isValid;
				}
				if (txt_connectedpersonnamespouse_cy.Text.Trim() == "" && txt_connectedpersontaxreferencespouse_cy.Text.Trim() == "" && SetDoubleValue(txt_connectedpersonlossspouse_cy.Text) > 0.0)
				{
					ValidateAll = true;
					BriteRel.Validate = true;
					RelateMessage.MsgInformation("Please enter connected person spouse name or Tax reference!");
					txt_connectedpersonlossspouse_cy.Focus();
					isValid = false;
					return isValid;
				}
				if (txt_connectedpersonnamespouse_cy.Text.Trim() != "" && txt_connectedpersontaxreferencespouse_cy.Text.Trim() != "" && SetDoubleValue(txt_connectedpersonlossspouse_cy.Text) == 0.0)
				{
					ValidateAll = true;
					BriteRel.Validate = true;
					RelateMessage.MsgInformation("Spouse amount of loss is required field!");
					txt_connectedpersonlossspouse_cy.Focus();
					isValid = false;
					return isValid;
				}
				if (txt_connectedpersonnamespouse_cy.Text.Trim() == "" && txt_connectedpersontaxreferencespouse_cy.Text.Trim() != "")
				{
					ValidateAll = true;
					BriteRel.Validate = true;
					RelateMessage.MsgInformation("Connected person spouse name is required field!");
					txt_connectedpersonnamespouse_cy.Focus();
					isValid = false;
					return isValid;
				}
				if (txt_connectedpersonnamespouse_cy.Text.Trim() == "" && SetDoubleValue(txt_connectedpersonlossspouse_cy.Text) > 0.0)
				{
					ValidateAll = true;
					BriteRel.Validate = true;
					RelateMessage.MsgInformation("Connected person spouse name is required field!");
					txt_connectedpersonnamespouse_cy.Focus();
					isValid = false;
					return isValid;
				}
			}
			// Reaching this point means each group is either fully empty or has a name, a
			// reference and a positive loss.
			return isValid;
		}

		/// <summary>
		/// Writes to the store only when a field has changed since the last save or Save was
		/// clicked. An edit keeps the order number loaded with the record.
		/// </summary>
		private void SaveConnectedPerson()
		{
			// On a validation failure, the boxes and flags are left as they are so the user can
			// correct the entry.
			if (IsValidate())
			{
				// IsConnectedPersonSaved is set by the Save click and by edits to the name box,
				// and is cleared after a write or a cancel.
				if (IsConnectedPersonSaved)
				{
					if (IsEditConnectedPerson)
					{
						IsEditConnectedPerson = false;
					}
					else
					{
						// A new row takes the highest stored order number plus one. With rows 1 to
						// 3 stored, the new row becomes 4.
						objConnectedPerson.OrderNo = objConnectedPersonDBL.FetchConnectedPersonMaxOrdernNO(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear) + 1;
					}
					objConnectedPerson.ClientID = BriteRel.ClientID;
					objConnectedPerson.PTaxYearID = BriteRel.PTaxYearID;
					objConnectedPersonDBL.SaveConnectedPersonRecords(objConnectedPerson, objConnectedPerson.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
					// After the write, the boxes are cleared, the object is reset and the grid is
					// refilled, so the next Edit starts from stored data.
					clearConnectedPersonData();
					objConnectedPerson.initialValue();
					FillConnectedPerson();
					IsConnectedPersonSaved = false;
				}
			}
		}

		/// <summary>
		/// The loss boxes are set to "0" rather than left empty, so they read as a zero amount.
		/// </summary>
		private void clearConnectedPersonData()
		{
			txt_connectedpersonname_cy.Text = "";
			txt_connectedpersonnamespouse_cy.Text = "";
			txt_connectedpersontaxreference_cy.Text = "";
			txt_connectedpersontaxreferencespouse_cy.Text = "";
			txt_connectedpersonloss_cy.Text = "0";
			txt_connectedpersonlossspouse_cy.Text = "0";
		}

		/// <summary>
		/// Copies the boxes into objConnectedPerson. Names and references are copied untrimmed,
		/// while losses are trimmed and converted to numbers. OrderNo is not touched, so an edit
		/// keeps the number loaded by FetchConnectedPerson.
		/// </summary>
		private void SetConnectedPerson()
		{
			objConnectedPerson.connectedpersonname = txt_connectedpersonname_cy.Text;
			objConnectedPerson.connectedpersonnamespouse = txt_connectedpersonnamespouse_cy.Text;
			objConnectedPerson.connectedpersontaxreference = txt_connectedpersontaxreference_cy.Text;
			objConnectedPerson.connectedpersontaxreferencespouse = txt_connectedpersontaxreferencespouse_cy.Text;
			objConnectedPerson.connectedpersonloss = SetDoubleValue(txt_connectedpersonloss_cy.Text.Trim());
			objConnectedPerson.connectedpersonlossspouse = SetDoubleValue(txt_connectedpersonlossspouse_cy.Text.Trim());
		}

		/// <summary>
		/// The button caption selects the action. "Edit" loads a row and switches the caption to
		/// "Save"; "Save" validates, writes and switches back.
		/// </summary>
		private void btn_EditConnectedPerson_Click(object sender, EventArgs e)
		{
			if (btn_EditConnectedPerson.Text == "Edit")
			{
				objConnectedPerson.initialValue();
				// The record is looked up by the order number in the focused grid row, together
				// with the client and the tax year.
				objConnectedPerson = objConnectedPersonDBL.FetchConnectedPerson(SetIntegerValue(grd_ConnectedPerson.GetRowCellValue(grd_ConnectedPerson.FocusedRowHandle, col_OrderNO)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				txt_connectedpersonname_cy.Text = objConnectedPerson.connectedpersonname.ToString();
				txt_connectedpersonnamespouse_cy.Text = objConnectedPerson.connectedpersonnamespouse.ToString();
				txt_connectedpersontaxreference_cy.Text = objConnectedPerson.connectedpersontaxreference.ToString();
				txt_connectedpersontaxreferencespouse_cy.Text = objConnectedPerson.connectedpersontaxreferencespouse.ToString();
				// The format adds group separators and drops decimals. For example, 12345.6 shows
				// as "12,346".
				txt_connectedpersonloss_cy.Text = objConnectedPerson.connectedpersonloss.ToString("#,###,###,##0");
				txt_connectedpersonlossspouse_cy.Text = objConnectedPerson.connectedpersonlossspouse.ToString("#,###,###,##0");
				btn_EditConnectedPerson.Text = "Save";
				btnAdd_ConnectedPerson.Enabled = false;
				btn_EditConnectedPerson.Enabled = true;
				btn_delConnectedPerson.Enabled = false;
				btn_CancelConnectedPerson.Enabled = true;
				// This flag makes SaveConnectedPerson keep the loaded order number instead of
				// assigning a new one.
				IsEditConnectedPerson = true;
				panel44.Enabled = true;
				panel42.Enabled = true;
				GetConnectedPersonPreviousYearData(SetIntegerValue(grd_ConnectedPerson.GetRowCellValue(grd_ConnectedPerson.FocusedRowHandle, col_OrderNO)));
			}
			else if (btn_EditConnectedPerson.Text == "Save")
			{
				SetConnectedPerson();
				// Setting this flag forces the write path even when no box fired its change event.
				IsConnectedPersonSaved = true;
				SaveConnectedPerson();
				// If isValid is false, the caption stays "Save" and the entries remain for
				// correction.
				if (isValid)
				{
					clearConnectedPersonData();
					btnAdd_ConnectedPerson.Enabled = true;
					btn_EditConnectedPerson.Enabled = true;
					btn_delConnectedPerson.Enabled = true;
					btn_EditConnectedPerson.Text = "Edit";
					IsEditConnectedPerson = false;
					IsConnectedPersonSaved = false;
					objConnectedPerson.initialValue();
				}
			}
		}

		/// <summary>
		/// Fills the last-year boxes with the record for the focused row's order number under
		/// LastYrPTaxYearID, using the same number format as the current-year boxes.
		/// </summary>
		private void GetConnectedPersonPreviousYearData(int orderNo)
		{
			objConnectedPersonPrv.initialValue();
			objConnectedPersonPrv = objConnectedPersonDBL.FetchConnectedPersonPrvYear(SetIntegerValue(grd_ConnectedPerson.GetRowCellValue(grd_ConnectedPerson.FocusedRowHandle, col_OrderNO)), BriteRel.ClientID, BriteRel.LastYrPTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			txt_connectedpersonname_ly.Text = objConnectedPersonPrv.connectedpersonname.ToString();
			txt_connectedpersonnamespouse_ly.Text = objConnectedPersonPrv.connectedpersonnamespouse.ToString();
			txt_connectedpersontaxreference_ly.Text = objConnectedPersonPrv.connectedpersontaxreference.ToString();
			txt_connectedpersontaxreferencespouse_ly.Text = objConnectedPersonPrv.connectedpersontaxreferencespouse.ToString();
			txt_connectedpersonloss_ly.Text = objConnectedPersonPrv.connectedpersonloss.ToString("#,###,###,##0");
			txt_connectedpersonlossspouse_ly.Text = objConnectedPersonPrv.connectedpersonlossspouse.ToString("#,###,###,##0");
		}

		/// <summary>
		/// Marks the form as changed and the row as pending, so a later SaveConnectedPerson writes
		/// it.
		/// </summary>
		private void txt_connectedpersonname_cy_TextChanged(object sender, EventArgs e)
		{
			boolChange = true;
			IsConnectedPersonSaved = true;
		}

		/// <summary>
		/// Discards unsaved entries by refilling the grid and clearing the boxes, then returns the
		/// button to Edit mode.
		/// </summary>
		private void btn_CancelConnectedPerson_Click(object sender, EventArgs e)
		{
			FillConnectedPerson();
			clearConnectedPersonData();
			btn_EditConnectedPerson.Text = "Edit";
			IsEditConnectedPerson = false;
			IsConnectedPersonSaved = false;
		}

		/// <summary>
		/// Swallows the minus key so a negative spouse loss cannot be typed into the box.
		/// </summary>
		private void txt_connectedpersonlossspouse_cy_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar.ToString() == "-")
			{
				e.Handled = true;
			}
		}

		private void btn_delConnectedPerson_Click(object sender, EventArgs e)
		{
			// The object is reset before the confirmation, whichever answer the user gives.
			objConnectedPerson.initialValue();
			if (RelateMessage.MsgConfirmation("Are you sure to Delete this Record?") == DialogResult.Yes)
			{
				// The row is deleted by the focused row's order number, and the grid is then
				// refilled to show the result.
				objConnectedPersonDBL.DeleteConnectedPersonRecords(SetIntegerValue(grd_ConnectedPerson.GetRowCellValue(grd_ConnectedPerson.FocusedRowHandle, col_OrderNO)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				FillConnectedPerson();
			}
		}

		private void grdView_ConnectedPerson_DoubleClick(object sender, EventArgs e)
		{
			// Double-click opens a row only when the return is submitted, has an assessment
			// received, or is checked out. In that case the row is loaded for viewing.
			if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
			{
				objConnectedPerson.initialValue();
				objConnectedPerson = objConnectedPersonDBL.FetchConnectedPerson(SetIntegerValue(grd_ConnectedPerson.GetRowCellValue(grd_ConnectedPerson.FocusedRowHandle, col_OrderNO)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				txt_connectedpersonname_cy.Text = objConnectedPerson.connectedpersonname.ToString();
				txt_connectedpersonnamespouse_cy.Text = objConnectedPerson.connectedpersonnamespouse.ToString();
				txt_connectedpersontaxreference_cy.Text = objConnectedPerson.connectedpersontaxreference.ToString();
				txt_connectedpersontaxreferencespouse_cy.Text = objConnectedPerson.connectedpersontaxreferencespouse.ToString();
				txt_connectedpersonloss_cy.Text = objConnectedPerson.connectedpersonloss.ToString("#,###,###,##0");
				txt_connectedpersonlossspouse_cy.Text = objConnectedPerson.connectedpersonlossspouse.ToString("#,###,###,##0");
				btnAdd_ConnectedPerson.Enabled = false;
				btn_EditConnectedPerson.Enabled = true;
				btn_delConnectedPerson.Enabled = false;
				btn_CancelConnectedPerson.Enabled = true;
				IsEditConnectedPerson = true;
				panel44.Enabled = true;
				panel42.Enabled = true;
				GetConnectedPersonPreviousYearData(SetIntegerValue(grd_ConnectedPerson.GetRowCellValue(grd_ConnectedPerson.FocusedRowHandle, col_OrderNO)));
				if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
				{
					// Disables the current-year inputs and clears any change flag raised while the
					// boxes were being filled, so the view does not count as an edit.
					DisabledCurrentYearDetails();
					boolChange = false;
				}
			}
		}

		private void cmb_accountsyear_Properties_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void txt_considerationOtherQualifyingLandSelf_ly_EditValueChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Hides the link panel and the other panels, shows the farm relief claim panel at the top,
		/// and sizes the body to the panel plus 2 in width and 20 in height. The parent form's
		/// buttons are disabled while the panel is open.
		/// </summary>
		private void btn_ClaimFarm_Click(object sender, EventArgs e)
		{
			pnl_Link.Visible = false;
			PanelVisibleFalse();
			pnl_ClaimRelfFarm.Visible = true;
			pnl_ClaimRelfFarm.Top = 18;
			pnl_Body.Width = pnl_ClaimRelfFarm.Width + 2;
			pnl_Body.Height = pnl_ClaimRelfFarm.Height + 20;
			objPTaxDetails.btnEnabledFalse();
		}

		/// <summary>
		/// Re-enables the parent buttons, hides the farm relief panel and returns to the capital
		/// gains view through the link handler.
		/// </summary>
		private void btn_ReturnCapGain_Click(object sender, EventArgs e)
		{
			objPTaxDetails.btnEnabledTrue1();
			pnl_ClaimRelfFarm.Visible = false;
			linkLabel3_Click(sender, e);
		}

		private void txt_considerationOnSaleSelf_cy_TextChanged(object sender, EventArgs e)
		{
			boolChange = true;
		}

		/// <summary>
		/// Marks mouse-wheel events as handled, so scrolling over the radio group does not change
		/// its selection.
		/// </summary>
		private void radioGroup6_Properties_MouseWheel(object sender, MouseEventArgs e)
		{
			((DXMouseEventArgs)e).Handled = true;
		}

		private void rdgrp_transactionOccuredWithin24mPeriodSelf_cy_SelectedIndexChanged(object sender, EventArgs e)
		{
			boolChange = true;
		}

		/// <summary>
		/// Shows an empty value or the minimum date of 1/1/0001 as blank by setting the value to
		/// DBNull. A value that cannot be converted to a date is also cleared.
		/// </summary>
		private void dt_chargeacpodatedisposalself_cy_EditValueChanged(object sender, EventArgs e)
		{
			DateEdit dateEdit = sender as DateEdit;
			try
			{
				if (dateEdit.EditValue == DBNull.Value || Convert.ToDateTime(dateEdit.EditValue) == Convert.ToDateTime(new DateTime(1, 1, 1)))
				{
					dateEdit.EditValue = DBNull.Value;
				}
			}
			catch
			{
				dateEdit.EditValue = DBNull.Value;
			}
		}

		/// <summary>
		/// Any typing in the disposal date boxes marks the form as changed.
		/// </summary>
		private void dt_chargeacpodatedisposalself_cy_TextChanged(object sender, EventArgs e)
		{
			boolChange = true;
		}

		private void dt_chargeacpodatedisposalspouse_cy_TextChanged(object sender, EventArgs e)
		{
			boolChange = true;
		}

		private void dt_chargebcpodatedisposalself_cy_TextChanged(object sender, EventArgs e)
		{
			boolChange = true;
		}

		private void dt_chargebcpodatedisposalspouse_cy_TextChanged(object sender, EventArgs e)
		{
			boolChange = true;
		}

		/// <summary>
		/// Disposes the designer component container before passing the call to the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
