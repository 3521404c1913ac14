/*
 * Manages the connected-person section of the 2017 capital gains form: a grid of saved rows plus
 * current-year and last-year input boxes. FillConnectedPerson loads the rows through
 * objConnectedPersonDBL and sets which buttons and panels are enabled. Add, Edit/Save, Delete and
 * Cancel all end by refreshing the grid with it. Saving copies the boxes into the shared
 * objConnectedPerson with SetConnectedPerson, then passes through IsValidate and the
 * IsConnectedPersonSaved and IsEditConnectedPerson flags before writing. The text of the edit
 * button doubles as the mode switch between loading a row and saving it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PT_BusinessLayer;
using PT_WinDataLayer;

namespace Personal_TAX
{
    public partial class frmCapitalGains2017 : frm_Master
    {
        #region Methods

        private void FillConnectedPerson()
        {
            DataTable dt = new DataTable();
            // The rows are fetched again on every call, so the grid always shows stored data
            // rather than anything still being typed.
            dt = objConnectedPersonDBL.FetchGridData(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            // Columns 1, 3 and 5 are hidden only when RelateFunctions.MaritalStatus returns 0;
            // nothing here makes them visible again for any other value.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
            {
                grd_ConnectedPerson.Columns[1].Visible = false;
                grd_ConnectedPerson.Columns[3].Visible = false;
                grd_ConnectedPerson.Columns[5].Visible = false;
            }

            grdView_ConnectedPerson.DataSource = dt;

            // With rows present, all four buttons are enabled and the edit button is set back to
            // "Edit", which also ends any half-finished Save mode. With no rows, only Add stays
            // enabled.
            if (dt.Rows.Count > 0)
            {
                btnAdd_ConnectedPerson.Enabled = true;
                btn_EditConnectedPerson.Enabled = true;
                btn_delConnectedPerson.Enabled = true;
                btn_CancelConnectedPerson.Enabled = true;
                btn_EditConnectedPerson.Text = "Edit";
            }
            else
            {
                btnAdd_ConnectedPerson.Enabled = true;
                btn_EditConnectedPerson.Enabled = false;
                btn_delConnectedPerson.Enabled = false;
                btn_CancelConnectedPerson.Enabled = false;
            }

            // Twenty rows is the cap: at 20 or more, Add and both input panels are disabled. The
            // same limit is checked again in btnAdd_ConnectedPerson_Click.
            if (dt.Rows.Count >= 20)
            {
                btnAdd_ConnectedPerson.Enabled = false;
                panel44.Enabled = false;
                panel42.Enabled = false;
            }
            else
            {
                panel44.Enabled = true;
                panel42.Enabled = true;
            }

            // This runs last so that, for a submitted, assessed or checked-out return,
            // DisabledCurrentYearDetails overrides the enabling done above. Clearing boolChange
            // keeps the refresh itself from counting as an unsaved change.
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
                DisabledCurrentYearDetails();
                boolChange = false;
            }
        }

        private void btnAdd_ConnectedPerson_Click(object sender, EventArgs e)
        {
            // When all six current-year inputs are blank or zero, the pending-save flag is
            // cleared. IsValidate then passes, but SaveConnectedPerson writes nothing, so an empty
            // row is never stored.
            if (txt_connectedpersonname_cy.Text.Trim() == "" && txt_connectedpersontaxreference_cy.Text.Trim() == "" && SetDoubleValue(txt_connectedpersonloss_cy.Text) == 0 && txt_connectedpersonnamespouse_cy.Text.Trim() == "" && txt_connectedpersontaxreferencespouse_cy.Text.Trim() == "" && SetDoubleValue(txt_connectedpersonlossspouse_cy.Text) == 0)
                IsConnectedPersonSaved = false;

            try
            {
                DataTable dt = new DataTable();
                dt = objConnectedPersonDBL.FetchGridData(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // The count comes from the database rather than from the grid, so it reflects rows
                // saved so far.
                if (dt.Rows.Count >= 20)
                {
                    RelateMessage.MsgInformation("Cannot Add more than 20 Connected Persons.");
                    return;
                }
            }
            catch { }

            // SetConnectedPerson must run first, because SaveConnectedPerson writes whatever
            // objConnectedPerson holds at that moment.
            SetConnectedPerson();
            SaveConnectedPerson();
        }

        public bool IsValidate()
        {
            // The three flags are reset on every call. A failed check sets
            // BriteRel.Validate and ValidateAll to true, which tells other code that
            // validation stopped the save.
            isValid = true;
            BriteRel.Validate = false;
            this.ValidateAll = false;

            // The checks run in a fixed order, main person first and then spouse, and only the
            // first failure is reported. For example, name "A", reference "X" and loss 0 fail the
            // third check with "Amount of loss is required field!". All-blank inputs pass every
            // check and return true.
            if (txt_connectedpersonname_cy.Text.Trim() != "" && txt_connectedpersontaxreference_cy.Text.Trim() == "")
            {
                this.ValidateAll = true;
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Tax reference is required field!");
                txt_connectedpersontaxreference_cy.Focus();
                isValid = false;
                return isValid;
            }
            else if (txt_connectedpersonname_cy.Text.Trim() == "" && txt_connectedpersontaxreference_cy.Text.Trim() == "" && SetDoubleValue(txt_connectedpersonloss_cy.Text) > 0)
            {
                this.ValidateAll = true;
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Please enter connected person name or Tax reference!");
                txt_connectedpersonloss_cy.Focus();
                isValid = false;
                return isValid;
            }
            else if (txt_connectedpersonname_cy.Text.Trim() != "" && txt_connectedpersontaxreference_cy.Text.Trim() != "" && SetDoubleValue(txt_connectedpersonloss_cy.Text) == 0)
            {
                this.ValidateAll = true;
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Amount of loss is required field!");
                txt_connectedpersonloss_cy.Focus();
                isValid = false;
                return isValid;
            }
            else if (txt_connectedpersonname_cy.Text.Trim() == "" && txt_connectedpersontaxreference_cy.Text.Trim() != "")
            {
                this.ValidateAll = true;
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Connected person name is required field!");
                txt_connectedpersonname_cy.Focus();
                isValid = false;
                return isValid;
            }
            else if (txt_connectedpersonname_cy.Text.Trim() == "" && SetDoubleValue(txt_connectedpersonloss_cy.Text) > 0)
            {
                this.ValidateAll = true;
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Connected person name is required field!");
                txt_connectedpersonname_cy.Focus();
                isValid = false;
                return isValid;
            }
            else if (txt_connectedpersonnamespouse_cy.Text.Trim() != "" && txt_connectedpersontaxreferencespouse_cy.Text.Trim() == "")
            {
                this.ValidateAll = true;
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Tax reference is required field!");
                txt_connectedpersontaxreferencespouse_cy.Focus();
                isValid = false;
                return isValid;
            }
            else if (txt_connectedpersonnamespouse_cy.Text.Trim() == "" && txt_connectedpersontaxreferencespouse_cy.Text.Trim() == "" && SetDoubleValue(txt_connectedpersonlossspouse_cy.Text) > 0)
            {
                this.ValidateAll = true;
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Please enter connected person spouse name or Tax reference!");
                txt_connectedpersonlossspouse_cy.Focus();
                isValid = false;
                return isValid;
            }
            else if (txt_connectedpersonnamespouse_cy.Text.Trim() != "" && txt_connectedpersontaxreferencespouse_cy.Text.Trim() != "" && SetDoubleValue(txt_connectedpersonlossspouse_cy.Text) == 0)
            {
                this.ValidateAll = true;
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Amount of loss is required field!");
                txt_connectedpersonlossspouse_cy.Focus();
                isValid = false;
                return isValid;
            }
            else if (txt_connectedpersonnamespouse_cy.Text.Trim() == "" && txt_connectedpersontaxreferencespouse_cy.Text.Trim() != "")
            {
                this.ValidateAll = true;
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Connected person spouse name is required field!");
                txt_connectedpersonnamespouse_cy.Focus();
                isValid = false;
                return isValid;
            }
            else if (txt_connectedpersonnamespouse_cy.Text.Trim() == "" && SetDoubleValue(txt_connectedpersonlossspouse_cy.Text) > 0)
            {
                this.ValidateAll = true;
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Connected person spouse name is required field!");
                txt_connectedpersonnamespouse_cy.Focus();
                isValid = false;
                return isValid;
            }
            return isValid;
        }

        private void SaveConnectedPerson()
        {
            // Two gates must both pass: the inputs must be valid, and IsConnectedPersonSaved must
            // be true. That flag is set by the name box TextChanged handler and by the Save branch
            // of the edit button.
            if (IsValidate())
            {
                if (IsConnectedPersonSaved)
                {
                    // An edited row keeps the OrderNo loaded by FetchConnectedPerson, because
                    // SetConnectedPerson never touches OrderNo. The edit flag is cleared here so
                    // the next save counts as a new row.
                    if (IsEditConnectedPerson)
                    {
                        IsEditConnectedPerson = false;
                    }
                    else
                    {
                        // A new row gets the number returned by FetchConnectedPersonMaxOrdernNO
                        // plus one; a returned 3 gives OrderNo 4. Rows are not renumbered after a
                        // delete, so after deleting 2 from 1, 2 and 3, the next new row is 4 if
                        // that fetch still returns 3.
                        objConnectedPerson.OrderNo = objConnectedPersonDBL.FetchConnectedPersonMaxOrdernNO(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear) + 1;
                    }

                    objConnectedPerson.ClientID = BriteRel.ClientID;
                    objConnectedPerson.PTaxYearID = BriteRel.PTaxYearID;
                    // OrderNo is passed both inside the object and as a separate argument, and
                    // ClientID and PTaxYearID are stamped just before the write.
                    objConnectedPersonDBL.SaveConnectedPersonRecords(objConnectedPerson, objConnectedPerson.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                    clearConnectedPersonData();
                    objConnectedPerson.initialValue();
                    FillConnectedPerson();
                    // The flag is reset after clearing the inputs. If
                    // txt_connectedpersonname_cy_TextChanged is attached, emptying the name box
                    // raises it and sets the flag again; resetting here undoes that.
                    IsConnectedPersonSaved = false;
                }
            }
        }

        private void clearConnectedPersonData()
        {
            txt_connectedpersonname_cy.Text = "";
            txt_connectedpersonnamespouse_cy.Text = "";
            txt_connectedpersontaxreference_cy.Text = "";
            txt_connectedpersontaxreferencespouse_cy.Text = "";
            // The loss boxes are reset to "0" rather than empty text, so SetDoubleValue reads zero
            // and the zero checks in IsValidate and the Add click treat the row as blank.
            txt_connectedpersonloss_cy.Text = "0";
            txt_connectedpersonlossspouse_cy.Text = "0";
        }

        private void SetConnectedPerson()
        {
            // Names and tax references are copied as typed, without trimming. Only the loss
            // amounts are trimmed before SetDoubleValue parses them.
            objConnectedPerson.connectedpersonname = txt_connectedpersonname_cy.Text;
            objConnectedPerson.connectedpersonnamespouse = txt_connectedpersonnamespouse_cy.Text;
            objConnectedPerson.connectedpersontaxreference = txt_connectedpersontaxreference_cy.Text;
            objConnectedPerson.connectedpersontaxreferencespouse = txt_connectedpersontaxreferencespouse_cy.Text;
            objConnectedPerson.connectedpersonloss = SetDoubleValue(txt_connectedpersonloss_cy.Text.Trim());
            objConnectedPerson.connectedpersonlossspouse = SetDoubleValue(txt_connectedpersonlossspouse_cy.Text.Trim());
        }

        private void btn_EditConnectedPerson_Click(object sender, EventArgs e)
        {
            // In "Edit" mode the row under the focused grid handle is loaded by its OrderNO cell,
            // and the button switches to "Save". In "Save" mode the boxes are written back to that
            // same record.
            if (btn_EditConnectedPerson.Text == "Edit")
            {
                objConnectedPerson.initialValue();
                objConnectedPerson = objConnectedPersonDBL.FetchConnectedPerson(SetIntegerValue(grd_ConnectedPerson.GetRowCellValue(grd_ConnectedPerson.FocusedRowHandle, col_OrderNO)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                txt_connectedpersonname_cy.Text = objConnectedPerson.connectedpersonname.ToString();
                txt_connectedpersonnamespouse_cy.Text = objConnectedPerson.connectedpersonnamespouse.ToString();
                txt_connectedpersontaxreference_cy.Text = objConnectedPerson.connectedpersontaxreference.ToString();
                txt_connectedpersontaxreferencespouse_cy.Text = objConnectedPerson.connectedpersontaxreferencespouse.ToString();
                // The "#,###,###,##0" format rounds to a whole number with group separators, so
                // 1234567.6 is shown as "1,234,568".
                txt_connectedpersonloss_cy.Text = objConnectedPerson.connectedpersonloss.ToString("#,###,###,##0");
                txt_connectedpersonlossspouse_cy.Text = objConnectedPerson.connectedpersonlossspouse.ToString("#,###,###,##0");
                btn_EditConnectedPerson.Text = "Save";
                // Add and Delete are disabled while a row is open, so the loaded record cannot be
                // deleted or replaced before Save or Cancel. Both panels are re-enabled even when
                // the 20-row cap had disabled them.
                btnAdd_ConnectedPerson.Enabled = false;
                btn_EditConnectedPerson.Enabled = true;
                btn_delConnectedPerson.Enabled = false;
                btn_CancelConnectedPerson.Enabled = true;
                IsEditConnectedPerson = true;
                panel44.Enabled = true;
                panel42.Enabled = true;
                GetConnectedPersonPreviousYearData(SetIntegerValue(grd_ConnectedPerson.GetRowCellValue(grd_ConnectedPerson.FocusedRowHandle, col_OrderNO)));
            }
            else if (btn_EditConnectedPerson.Text == "Save")
            {
                SetConnectedPerson();
                // The pending-save flag is forced to true so an edit is written even when the name
                // box was never changed.
                IsConnectedPersonSaved = true;
                SaveConnectedPerson();
                // isValid is the field set by IsValidate inside SaveConnectedPerson. When
                // validation fails, the form stays in Save mode with the typed values kept, so the
                // user can correct them.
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

        private void GetConnectedPersonPreviousYearData(int orderNo)
        {
            objConnectedPersonPrv.initialValue();
            // The previous-year record is fetched with BriteRel.LastYrPTaxYearID and the OrderNO
            // of the focused grid row, so it is matched by position number across years. It fills
            // only the read-only _ly boxes.
            objConnectedPersonPrv = objConnectedPersonDBL.FetchConnectedPersonPrvYear(SetIntegerValue(grd_ConnectedPerson.GetRowCellValue(grd_ConnectedPerson.FocusedRowHandle, col_OrderNO)), BriteRel.ClientID, BriteRel.LastYrPTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            txt_connectedpersonname_ly.Text = objConnectedPersonPrv.connectedpersonname.ToString();
            txt_connectedpersonnamespouse_ly.Text = objConnectedPersonPrv.connectedpersonnamespouse.ToString();
            txt_connectedpersontaxreference_ly.Text = objConnectedPersonPrv.connectedpersontaxreference.ToString();
            txt_connectedpersontaxreferencespouse_ly.Text = objConnectedPersonPrv.connectedpersontaxreferencespouse.ToString();
            txt_connectedpersonloss_ly.Text = objConnectedPersonPrv.connectedpersonloss.ToString("#,###,###,##0");
            txt_connectedpersonlossspouse_ly.Text = objConnectedPersonPrv.connectedpersonlossspouse.ToString("#,###,###,##0");
        }

        private void txt_connectedpersonname_cy_TextChanged(object sender, EventArgs e)
        {
            // Typing a name marks the whole form as changed and arms SaveConnectedPerson for the
            // next Add or Save.
            this.boolChange = true;
            IsConnectedPersonSaved = true;
        }

        private void btn_CancelConnectedPerson_Click(object sender, EventArgs e)
        {
            // The grid is refreshed first, which restores the button states. The inputs and both
            // flags are then reset, ending any edit without writing it.
            FillConnectedPerson();
            clearConnectedPersonData();
            btn_EditConnectedPerson.Text = "Edit";
            IsEditConnectedPerson = false;
            IsConnectedPersonSaved = false;
        }

        private void txt_connectedpersonlossspouse_cy_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only a typed minus sign is blocked, which keeps the spouse loss from being entered
            // as negative.
            if (e.KeyChar.ToString() == "-")
                e.Handled = true;
        }

        private void btn_delConnectedPerson_Click(object sender, EventArgs e)
        {
            // The shared object is reset before the confirmation, so it is cleared whether the
            // user answers Yes or No.
            objConnectedPerson.initialValue();

            if (RelateMessage.MsgConfirmation("Are you sure to Delete this Record?") == DialogResult.Yes)
            {
                // The record to delete is the focused grid row's OrderNO. The refresh afterwards
                // re-enables Add if the count drops below 20.
                objConnectedPersonDBL.DeleteConnectedPersonRecords(SetIntegerValue(grd_ConnectedPerson.GetRowCellValue(grd_ConnectedPerson.FocusedRowHandle, col_OrderNO)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                FillConnectedPerson();
            }
        }

        private void grdView_ConnectedPerson_DoubleClick(object sender, EventArgs e)
        {
            // Double-click does nothing unless the return is submitted, assessed or checked out.
            // In that case it loads the focused row and last year's data for viewing.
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
                // This condition repeats the outer one, so it always holds here.
                // DisabledCurrentYearDetails then takes back the panel enabling done just above,
                // leaving the loaded values on screen but not editable.
                if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
                {
                    DisabledCurrentYearDetails();
                    boolChange = false;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components holds designer-created objects and may be null when none were created,
            // hence the check before disposing it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

    }
}
