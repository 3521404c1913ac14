/*
 * Runs the rent tax credit section of the personal tax credits form: it loads a grid row's rent
 * record into the entry panel, tracks edits, and saves, deletes or cancels that record. The Edit
 * button and a grid double-click both read the key in gridColumn7 of the focused row, fetch the
 * record into objPTaxRenttaxAddrlist and copy each self and spouse field into its control. Change
 * handlers set boolChange and boolRentTaxCreditDetails. Save writes only when validation passes
 * and boolRentTaxCreditDetails is set. Edit mode lives in isEditRentTaxCreditDetails, which Edit
 * and double-click set and Save and Cancel clear.
 */
using DevExpress.XtraEditors;
using System;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2022 : frm_Master
    {
        /// <summary>
        /// Opens the focused grid row for editing. It enables the entry panel, resets the form and
        /// record, and loads the row's data. It then allows only Save and Cancel, so no other row
        /// can be added, edited or deleted until one of those ends the edit. It does not check the
        /// return's status, unlike the double-click handler.
        /// </summary>
        private void btn_RentTaxCredit_Edit_Click(object sender, EventArgs e)
        {
            pnl_RentTaxCredit_Entry_New.Enabled = true;
            clearRentTaxCreditDetails();
            objPTaxRenttaxAddrlist.initialValue();
            // boolChange is cleared before the controls are filled, so it starts from the loaded
            // state rather than from the last edit.
            boolChange = false;
            isEditRentTaxCreditDetails = true;
            // The record key is the focused row's gridColumn7 value, converted by SetIntegerValue.
            // The fetch is scoped by client, tax year id, connection and tax year, and its result
            // replaces the whole shared record object.
            objPTaxRenttaxAddrlist = objPTaxRenttaxAddrlistDBL.FetchPTaxRenttaxAddrlist((SetIntegerValue(gridView_RentTaxCredit.GetRowCellValue(gridView_RentTaxCredit.FocusedRowHandle, gridColumn7))), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_rtbRegistrationNumSelf.Text = (objPTaxRenttaxAddrlist.rtbRegistrationNumSelf.ToString());
            txt_rtbRegistrationNumSpouse.Text = (objPTaxRenttaxAddrlist.rtbRegistrationNumSpouse.ToString());
            mem_rentedPropertyAddressSelf.Text = (objPTaxRenttaxAddrlist.rentedPropertyAddressSelf.ToString());
            mem_rentedPropertyAddressSpouse.Text = (objPTaxRenttaxAddrlist.rentedPropertyAddressSpouse.ToString());
            txt_rentedPropertyEircodeSelf.Text = (objPTaxRenttaxAddrlist.rentedPropertyEircodeSelf.ToString());
            txt_rentedPropertyEircodeSpouse.Text = (objPTaxRenttaxAddrlist.rentedPropertyEircodeSpouse.ToString());
            txt_nameOfTenantSelf.Text = (objPTaxRenttaxAddrlist.nameOfTenantSelf.ToString());
            txt_nameOfTenantSpouse.Text = (objPTaxRenttaxAddrlist.nameOfTenantSpouse.ToString());
            txt_ppsNumOfTenantSelf.Text = (objPTaxRenttaxAddrlist.ppsNumOfTenantSelf.ToString());
            txt_ppsNumOfTenantSpouse.Text = (objPTaxRenttaxAddrlist.ppsNumOfTenantSpouse.ToString());
            // Convert.ToDateTime(null) returns DateTime.MinValue, so a date left at MinValue
            // counts as missing and the editor is cleared instead of showing 01/01/0001. The same
            // test is repeated for each of the four tenancy dates.
            if (objPTaxRenttaxAddrlist.tenancyStartDateSelf != Convert.ToDateTime(null))
            {
                dt_tenancyStartDateSelf.Text = (objPTaxRenttaxAddrlist.tenancyStartDateSelf.ToShortDateString());
            }
            else
            {
                dt_tenancyStartDateSelf.Text = ("");
            }
            if (objPTaxRenttaxAddrlist.tenancyStartDateSpouse != Convert.ToDateTime(null))
            {
                dt_tenancyStartDateSpouse.Text = (objPTaxRenttaxAddrlist.tenancyStartDateSpouse.ToShortDateString());
            }
            else
            {
                dt_tenancyStartDateSpouse.Text = ("");
            }
            if (objPTaxRenttaxAddrlist.tenancyEndDate2022Self != Convert.ToDateTime(null))
            {
                dt_tenancyEndDate2022Self.Text = (objPTaxRenttaxAddrlist.tenancyEndDate2022Self.ToShortDateString());
            }
            else
            {
                dt_tenancyEndDate2022Self.Text = ("");
            }
            if (objPTaxRenttaxAddrlist.tenancyEndDate2022Spouse != Convert.ToDateTime(null))
            {
                dt_tenancyEndDate2022Spouse.Text = (objPTaxRenttaxAddrlist.tenancyEndDate2022Spouse.ToShortDateString());
            }
            else
            {
                dt_tenancyEndDate2022Spouse.Text = ("");
            }
            // The custom format adds group separators and no decimal places, so 12500 shows as
            // 12,500 and 0 still shows as 0 rather than an empty box.
            txt_grossRentPaidSelf.Text = objPTaxRenttaxAddrlist.grossRentPaidSelf.ToString("#,###,###,##0");
            txt_grossRentPaidSpouse.Text = objPTaxRenttaxAddrlist.grossRentPaidSpouse.ToString("#,###,###,##0");
            mem_rentedPropertyLLAddressSelf.Text = (objPTaxRenttaxAddrlist.rentedPropertyLLAddressSelf.ToString());
            mem_rentedPropertyLLAddressSpouse.Text = (objPTaxRenttaxAddrlist.rentedPropertyLLAddressSpouse.ToString());
            txt_landlordEircodeSelf.Text = (objPTaxRenttaxAddrlist.landlordEircodeSelf.ToString());
            txt_landlordEircodeSpouse.Text = (objPTaxRenttaxAddrlist.landlordEircodeSpouse.ToString());
            // Only the exact, case-sensitive string "Yes" ticks the box. "yes", "No", an empty
            // string or null all leave it unticked.
            if (objPTaxRenttaxAddrlist.landlordNonResidientSelf == "Yes")
            {
                chk_landlordNonResidientSelf.Checked = true;
            }
            else
            {
                chk_landlordNonResidientSelf.Checked = false;
            }
            if (objPTaxRenttaxAddrlist.landlordNonResidientSpouse == "Yes")
            {
                chk_landlordNonResidientSpouse.Checked = true;
            }
            else
            {
                chk_landlordNonResidientSpouse.Checked = false;
            }
            mem_agentNameAddressOfLandlordSelf.Text = (objPTaxRenttaxAddrlist.agentNameAddressOfLandlordSelf.ToString());
            mem_agentNameAddressOfLandlordSpouse.Text = (objPTaxRenttaxAddrlist.agentNameAddressOfLandlordSpouse.ToString());
            txt_landlordPPSSelf.Text = (objPTaxRenttaxAddrlist.landlordPPSSelf.ToString());
            txt_landlordPPSSpouse.Text = (objPTaxRenttaxAddrlist.landlordPPSSpouse.ToString());
            txt_rtbRegistrationNumSelf.Focus();
            // While the entry panel is open, Add, Edit and Delete are disabled and Save and Cancel
            // are enabled. Save and Cancel are the only ways shown here to leave this mode.
            btn_RentTaxCredit_Add.Enabled = false;
            btn_RentTaxCredit_Edit.Enabled = false;
            btn_RentTaxCredit_Delete.Enabled = false;
            btn_RentTaxCredit_Save.Enabled = true;
            btn_RentTaxCredit_Cancel.Enabled = true;
            // A MaritalStatus result of 0 disables every spouse-column control, so only the self
            // columns can be edited. Any other value enables all thirteen spouse controls. The
            // values loaded above stay in the disabled controls either way.
            if(RelateFunctions.MaritalStatus(BriteRel.ClientID,BriteRel.PTaxYearID) == 0)
            {
                txt_rtbRegistrationNumSpouse.Enabled = false;
                mem_rentedPropertyAddressSpouse.Enabled = false;
                txt_rentedPropertyEircodeSpouse.Enabled = false;
                txt_nameOfTenantSpouse.Enabled = false;
                txt_ppsNumOfTenantSpouse.Enabled = false;
                dt_tenancyStartDateSpouse.Enabled = false;
                dt_tenancyEndDate2022Spouse.Enabled = false;
                txt_grossRentPaidSpouse.Enabled = false;
                mem_rentedPropertyLLAddressSpouse.Enabled = false;
                txt_landlordEircodeSpouse.Enabled = false;
                chk_landlordNonResidientSpouse.Enabled = false;
                mem_agentNameAddressOfLandlordSpouse.Enabled = false;
                txt_landlordPPSSpouse.Enabled = false;
            }
            else
            {
                txt_rtbRegistrationNumSpouse.Enabled = true;
                mem_rentedPropertyAddressSpouse.Enabled = true;
                txt_rentedPropertyEircodeSpouse.Enabled = true;
                txt_nameOfTenantSpouse.Enabled = true;
                txt_ppsNumOfTenantSpouse.Enabled = true;
                dt_tenancyStartDateSpouse.Enabled = true;
                dt_tenancyEndDate2022Spouse.Enabled = true;
                txt_grossRentPaidSpouse.Enabled = true;
                mem_rentedPropertyLLAddressSpouse.Enabled = true;
                txt_landlordEircodeSpouse.Enabled = true;
                chk_landlordNonResidientSpouse.Enabled = true;
                mem_agentNameAddressOfLandlordSpouse.Enabled = true;
                txt_landlordPPSSpouse.Enabled = true;
            }
        }
        /// <summary>
        /// Deletes the record behind the focused grid row after the user confirms, then reloads the
        /// grid. Save and Cancel are disabled and the shared record is reset before the prompt
        /// appears. That happens even if the user answers No.
        /// </summary>
        private void btn_RentTaxCredit_Delete_Click(object sender, EventArgs e)
        {
            btn_RentTaxCredit_Save.Enabled = false;
            btn_RentTaxCredit_Cancel.Enabled = false;
            objPTaxRenttaxAddrlist.initialValue();
            if (RelateMessage.MsgConfirmation("Are you sure to Delete this Record?") == System.Windows.Forms.DialogResult.Yes)
            {
                // The delete uses the same gridColumn7 key and scoping arguments as the fetch. The
                // focused row at the moment of confirmation is the one removed.
                objPTaxRenttaxAddrlistDBL.DeletePTaxRenttaxAddrlist(SetIntegerValue(gridView_RentTaxCredit.GetRowCellValue(gridView_RentTaxCredit.FocusedRowHandle, gridColumn7)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                GetRentTaxCreditDetails();
            }
        }
        /// <summary>
        /// Saves the open entry. ValidateRentTaxCreditDetails must run first because it sets
        /// ValidateAll. When ValidateAll is true the method returns at once and nothing is written,
        /// and the panel and edit mode stay as they were.
        /// </summary>
        private void btn_RentTaxCredit_Save_Click(object sender, EventArgs e)
        {
            // The focused row handle is captured before the grid reloads so that the same row
            // position can be focused again afterwards.
            int rowHandle = gridView_RentTaxCredit.FocusedRowHandle;
            ValidateRentTaxCreditDetails();
            if (ValidateAll == true)
            {
                return;
            }
            // The write happens only when a change handler has set boolRentTaxCreditDetails. If
            // nothing was changed, Save does nothing at all: the panel stays enabled and the edit
            // flag stays set.
            if (boolRentTaxCreditDetails == true)
            {
                // SetRentTaxCreditDetails runs before the write so that the record object holds
                // the values currently in the controls. The object and its OrderNo are then passed
                // to the save call.
                SetRentTaxCreditDetails();
                // The new-entry and edit branches call SavePTaxRenttaxAddrlist with the same
                // arguments. The edit branch also clears isEditRentTaxCreditDetails so that the
                // next entry is not treated as an edit.
                if (isEditRentTaxCreditDetails == false)
                {
                    objPTaxRenttaxAddrlistDBL.SavePTaxRenttaxAddrlist(objPTaxRenttaxAddrlist, objPTaxRenttaxAddrlist.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                }
                else
                {
                    objPTaxRenttaxAddrlistDBL.SavePTaxRenttaxAddrlist(objPTaxRenttaxAddrlist, objPTaxRenttaxAddrlist.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                    isEditRentTaxCreditDetails = false;
                }
                // After a save, the form, the record and the grid are reset and reloaded in this
                // order. Focus is then put back on the saved row position, the panel is locked,
                // and the pending-change flag is cleared.
                clearRentTaxCreditDetails();
                objPTaxRenttaxAddrlist.initialValue();
                GetRentTaxCreditDetails();
                gridView_RentTaxCredit.FocusedRowHandle = rowHandle;
                pnl_RentTaxCredit_Entry_New.Enabled = false;
                boolRentTaxCreditDetails = false;
                pnl_RentTaxCredit_New.Focus();
            }
        }
        /// <summary>
        /// Discards the open entry without writing. It clears the controls and the record, reloads
        /// the grid from storage, locks the panel and clears both the pending-change flag and the
        /// edit flag. Button states are left to GetRentTaxCreditDetails and are not set here.
        /// </summary>
        private void btn_RentTaxCredit_Cancel_Click(object sender, EventArgs e)
        {
            clearRentTaxCreditDetails();
            objPTaxRenttaxAddrlist.initialValue();
            GetRentTaxCreditDetails();
            pnl_RentTaxCredit_Entry_New.Enabled = false;
            boolRentTaxCreditDetails = false;
            isEditRentTaxCreditDetails = false;
            grd_RentTaxCredit.Focus();
        }
        /// <summary>
        /// Switches the form's body to the rent tax credit panel. count is taken from the label's
        /// Tag, and every other panel is hidden through PanelVisibleFalse. The panel is then placed
        /// 18 pixels from the top.
        /// </summary>
        private void lbl_RentTaxCreditDetails_Click(object sender, EventArgs e)
        {
            count = SetValue(this.lbl_RentTaxCreditDetails.Tag);
            PanelVisibleFalse();
            pnl_Link.Visible = false;
            pnl_RentTaxCredit_New.Visible = true;
            pnl_RentTaxCredit_New.Top = 18;
            // The body is sized to the panel's right and bottom edges. For example, a panel with
            // Left 10 and Width 800 gives a body width of 810.
            pnl_Body.Width = this.pnl_RentTaxCredit_New.Width + this.pnl_RentTaxCredit_New.Left;
            pnl_Body.Height = this.pnl_RentTaxCredit_New.Top + this.pnl_RentTaxCredit_New.Height;
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }
        /// <summary>
        /// Marks the form as changed but does not set boolRentTaxCreditDetails. A change made only
        /// here will therefore not make Save write the record.
        /// </summary>
        private void chk_rentConfirmationSelf1_CheckedChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }
        /// <summary>
        /// Drops the minus key so a negative gross rent cannot be typed. KeyPress does not fire for
        /// pasted text, so pasted input is not filtered by this handler.
        /// </summary>
        private void txt_grossRentPaidSelf_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (Convert.ToString(e.KeyChar) == "-")
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Marks the spin as handled so the editor's default spin step does not change the rent
        /// amount.
        /// </summary>
        private void txt_grossRentPaidSelf_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// Any change to the self tenancy start date sets both change flags. Clearing the text also
        /// sets EditValue to null so that the editor holds no date rather than a stale one. Every
        /// path, including the early return and the one after a caught exception, ends with both
        /// flags set.
        /// </summary>
        private void dt_tenancyStartDateSelf_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_tenancyStartDateSelf.Text == "")
                {
                    dt_tenancyStartDateSelf.EditValue = null;
                    boolChange = true;
                    boolRentTaxCreditDetails=true;
                    return;
                }
                else
                {
                    boolChange = true;
                    boolRentTaxCreditDetails = true;
                }
            }
            catch (Exception ex)
            {
                // Any exception is shown to the user as its full text, including the stack trace.
                // The handler then carries on and sets the flags.
                RelateMessage.MsgInformation(ex.ToString());
            }
            boolChange = true;
            boolRentTaxCreditDetails = true;
        }
        /// <summary>
        /// Same handling as the self start date, applied to the spouse tenancy start date editor.
        /// </summary>
        private void dt_tenancyStartDateSpouse_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_tenancyStartDateSpouse.Text == "")
                {
                    dt_tenancyStartDateSpouse.EditValue = null;
                    boolChange = true;
                    boolRentTaxCreditDetails=true;
                    return;
                }
                else
                {
                    boolChange = true;
                    boolRentTaxCreditDetails = true;
                }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());
            }
            boolChange = true;
            boolRentTaxCreditDetails = true;
        }
        /// <summary>
        /// Same handling as the start dates, applied to the self tenancy end date editor.
        /// </summary>
        private void dt_tenancyEndDate2022Self_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_tenancyEndDate2022Self.Text == "")
                {
                    dt_tenancyEndDate2022Self.EditValue = null;
                    boolChange = true;
                    boolRentTaxCreditDetails=true;
                    return;
                }
                else
                {
                    boolChange = true;
                    boolRentTaxCreditDetails = true;
                }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());
            }
            boolChange = true;
            boolRentTaxCreditDetails = true;
        }
        /// <summary>
        /// Same handling as the start dates, applied to the spouse tenancy end date editor.
        /// </summary>
        private void dt_tenancyEndDate2022Spouse_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_tenancyEndDate2022Spouse.Text == "")
                {
                    dt_tenancyEndDate2022Spouse.EditValue = null;
                    boolChange = true;
                    boolRentTaxCreditDetails=true;
                    return;
                }
                else
                {
                    boolChange = true;
                    boolRentTaxCreditDetails = true;
                }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());
            }
            boolChange = true;
            boolRentTaxCreditDetails = true;
        }
        /// <summary>
        /// Marks the spin as handled so the editor's default spin step does not change the start
        /// date.
        /// </summary>
        private void dt_tenancyStartDateSelf_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// Sets both flags, so a text change here is enough for Save to write the record.
        /// </summary>
        private void txt_rtbRegistrationNumSelf_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolRentTaxCreditDetails = true;
        }
        /// <summary>
        /// Toggling the non-resident landlord box sets both flags, so Save will write the record
        /// afterwards.
        /// </summary>
        private void chk_landlordNonResidientSelf_CheckedChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolRentTaxCreditDetails = true;
        }
        /// <summary>
        /// Loads the double-clicked row the same way as the Edit button. The form then stays
        /// read-only or opens for editing depending on the return's status.
        /// </summary>
        private void gridView_RentTaxCredit_DoubleClick(object sender, EventArgs e)
        {
            clearRentTaxCreditDetails();
            objPTaxRenttaxAddrlist.initialValue();
            // The record is looked up with the focused row's gridColumn7 key, the same way as in
            // the Edit handler.
            objPTaxRenttaxAddrlist = objPTaxRenttaxAddrlistDBL.FetchPTaxRenttaxAddrlist((SetIntegerValue(gridView_RentTaxCredit.GetRowCellValue(gridView_RentTaxCredit.FocusedRowHandle, gridColumn7))), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_rtbRegistrationNumSelf.Text = (objPTaxRenttaxAddrlist.rtbRegistrationNumSelf.ToString());
            txt_rtbRegistrationNumSpouse.Text = (objPTaxRenttaxAddrlist.rtbRegistrationNumSpouse.ToString());
            mem_rentedPropertyAddressSelf.Text = (objPTaxRenttaxAddrlist.rentedPropertyAddressSelf.ToString());
            mem_rentedPropertyAddressSpouse.Text = (objPTaxRenttaxAddrlist.rentedPropertyAddressSpouse.ToString());
            txt_rentedPropertyEircodeSelf.Text = (objPTaxRenttaxAddrlist.rentedPropertyEircodeSelf.ToString());
            txt_rentedPropertyEircodeSpouse.Text = (objPTaxRenttaxAddrlist.rentedPropertyEircodeSpouse.ToString());
            txt_nameOfTenantSelf.Text = (objPTaxRenttaxAddrlist.nameOfTenantSelf.ToString());
            txt_nameOfTenantSpouse.Text = (objPTaxRenttaxAddrlist.nameOfTenantSpouse.ToString());
            txt_ppsNumOfTenantSelf.Text = (objPTaxRenttaxAddrlist.ppsNumOfTenantSelf.ToString());
            txt_ppsNumOfTenantSpouse.Text = (objPTaxRenttaxAddrlist.ppsNumOfTenantSpouse.ToString());
            if (objPTaxRenttaxAddrlist.tenancyStartDateSelf != Convert.ToDateTime(null))
            {
                dt_tenancyStartDateSelf.Text = (objPTaxRenttaxAddrlist.tenancyStartDateSelf.ToShortDateString());
            }
            else
            {
                dt_tenancyStartDateSelf.Text = ("");
            }
            if (objPTaxRenttaxAddrlist.tenancyStartDateSpouse != Convert.ToDateTime(null))
            {
                dt_tenancyStartDateSpouse.Text = (objPTaxRenttaxAddrlist.tenancyStartDateSpouse.ToShortDateString());
            }
            else
            {
                dt_tenancyStartDateSpouse.Text = ("");
            }
            if (objPTaxRenttaxAddrlist.tenancyEndDate2022Self != Convert.ToDateTime(null))
            {
                dt_tenancyEndDate2022Self.Text = (objPTaxRenttaxAddrlist.tenancyEndDate2022Self.ToShortDateString());
            }
            else
            {
                dt_tenancyEndDate2022Self.Text = ("");
            }
            if (objPTaxRenttaxAddrlist.tenancyEndDate2022Spouse != Convert.ToDateTime(null))
            {
                dt_tenancyEndDate2022Spouse.Text = (objPTaxRenttaxAddrlist.tenancyEndDate2022Spouse.ToShortDateString());
            }
            else
            {
                dt_tenancyEndDate2022Spouse.Text = ("");
            }
            txt_grossRentPaidSelf.Text = objPTaxRenttaxAddrlist.grossRentPaidSelf.ToString("#,###,###,##0");
            txt_grossRentPaidSpouse.Text = objPTaxRenttaxAddrlist.grossRentPaidSpouse.ToString("#,###,###,##0");
            mem_rentedPropertyLLAddressSelf.Text = (objPTaxRenttaxAddrlist.rentedPropertyLLAddressSelf.ToString());
            mem_rentedPropertyLLAddressSpouse.Text = (objPTaxRenttaxAddrlist.rentedPropertyLLAddressSpouse.ToString());
            txt_landlordEircodeSelf.Text = (objPTaxRenttaxAddrlist.landlordEircodeSelf.ToString());
            txt_landlordEircodeSpouse.Text = (objPTaxRenttaxAddrlist.landlordEircodeSpouse.ToString());
            if (objPTaxRenttaxAddrlist.landlordNonResidientSelf == "Yes")
            {
                chk_landlordNonResidientSelf.Checked = true;
            }
            else
            {
                chk_landlordNonResidientSelf.Checked = false;
            }
            if (objPTaxRenttaxAddrlist.landlordNonResidientSpouse == "Yes")
            {
                chk_landlordNonResidientSpouse.Checked = true;
            }
            else
            {
                chk_landlordNonResidientSpouse.Checked = false;
            }
            mem_agentNameAddressOfLandlordSelf.Text = (objPTaxRenttaxAddrlist.agentNameAddressOfLandlordSelf.ToString());
            mem_agentNameAddressOfLandlordSpouse.Text = (objPTaxRenttaxAddrlist.agentNameAddressOfLandlordSpouse.ToString());
            txt_landlordPPSSelf.Text = (objPTaxRenttaxAddrlist.landlordPPSSelf.ToString());
            txt_landlordPPSSpouse.Text = (objPTaxRenttaxAddrlist.landlordPPSSpouse.ToString());
            // If the return is "Submitted" or "Assessment Received", or CheckOutStatus is exactly
            // "Yes", the panel stays disabled and the edit flag is cleared, so the row is
            // view-only. The buttons are not changed in this case. Any other status enters edit
            // mode with the same button and spouse-field handling as the Edit button, but here
            // boolChange is not reset.
            if(BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
                pnl_RentTaxCredit_Entry_New.Enabled = false;
                boolChange = false;
                isEditRentTaxCreditDetails = false;
            }
            else
            {
                txt_rtbRegistrationNumSelf.Focus();
                pnl_RentTaxCredit_Entry_New.Enabled = true;
                isEditRentTaxCreditDetails = true;
                btn_RentTaxCredit_Add.Enabled = false;
                btn_RentTaxCredit_Edit.Enabled = false;
                btn_RentTaxCredit_Delete.Enabled = false;
                btn_RentTaxCredit_Save.Enabled = true;
                btn_RentTaxCredit_Cancel.Enabled = true;
                // As in the Edit handler, a MaritalStatus result of 0 disables every spouse
                // control and any other value enables them.
                if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
                {
                    txt_rtbRegistrationNumSpouse.Enabled = false;
                    mem_rentedPropertyAddressSpouse.Enabled = false;
                    txt_rentedPropertyEircodeSpouse.Enabled = false;
                    txt_nameOfTenantSpouse.Enabled = false;
                    txt_ppsNumOfTenantSpouse.Enabled = false;
                    dt_tenancyStartDateSpouse.Enabled = false;
                    dt_tenancyEndDate2022Spouse.Enabled = false;
                    txt_grossRentPaidSpouse.Enabled = false;
                    mem_rentedPropertyLLAddressSpouse.Enabled = false;
                    txt_landlordEircodeSpouse.Enabled = false;
                    chk_landlordNonResidientSpouse.Enabled = false;
                    mem_agentNameAddressOfLandlordSpouse.Enabled = false;
                    txt_landlordPPSSpouse.Enabled = false;
                }
                else
                {
                    txt_rtbRegistrationNumSpouse.Enabled = true;
                    mem_rentedPropertyAddressSpouse.Enabled = true;
                    txt_rentedPropertyEircodeSpouse.Enabled = true;
                    txt_nameOfTenantSpouse.Enabled = true;
                    txt_ppsNumOfTenantSpouse.Enabled = true;
                    dt_tenancyStartDateSpouse.Enabled = true;
                    dt_tenancyEndDate2022Spouse.Enabled = true;
                    txt_grossRentPaidSpouse.Enabled = true;
                    mem_rentedPropertyLLAddressSpouse.Enabled = true;
                    txt_landlordEircodeSpouse.Enabled = true;
                    chk_landlordNonResidientSpouse.Enabled = true;
                    mem_agentNameAddressOfLandlordSpouse.Enabled = true;
                    txt_landlordPPSSpouse.Enabled = true;
                }
            }
        }
    }
}
