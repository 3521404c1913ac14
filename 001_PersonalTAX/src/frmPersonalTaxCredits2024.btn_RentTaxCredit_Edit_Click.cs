/*
 * Loads, edits, deletes and saves the rent tax credit records listed in gridView_RentTaxCredit for
 * the client and tax year held in BriteRel. Edit and double-click fetch the record whose key sits
 * in gridColumn7 of the focused row into objPTaxRenttaxAddrlist, then copy it into paired Self and
 * Spouse entry controls. Save and Cancel then write or discard that entry and reload the grid.
 * Change handlers raise boolChange and boolRentTaxCreditDetails, and Save writes only when the
 * second is set. isEditRentTaxCreditDetails records whether the panel holds a fetched record, and
 * spouse controls are enabled only when RelateFunctions.MaritalStatus returns something other than
 * 0.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PT_BusinessLayer;
using PT_WinDataLayer;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraPrinting;


namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2024 : frm_Master
    {
        /// <summary>
        /// Puts the focused grid row into the entry panel for editing without checking the return's
        /// status. The double-click handler below does check it, and leaves the panel read-only for
        /// submitted, assessed or checked-out returns.
        /// </summary>
        private void btn_RentTaxCredit_Edit_Click(object sender, EventArgs e)
        {
            pnl_RentTaxCredit_Entry_New.Enabled = true;
            // The controls are cleared and the current object reset before the fetch replaces the
            // object reference, so nothing from a half-entered record is left in the panel.
            clearRentTaxCreditDetails();
            objPTaxRenttaxAddrlist.initialValue();
            // boolChange is reset before the fields are filled, and isEditRentTaxCreditDetails
            // marks that the panel now holds an existing record rather than a new one.
            boolChange = false;
            isEditRentTaxCreditDetails = true;
            // The record key is read from gridColumn7 of the focused row and converted by
            // SetIntegerValue. The fetch is scoped by the client, tax-year ID, connection string
            // and tax year in BriteRel, and its result replaces objPTaxRenttaxAddrlist.
            objPTaxRenttaxAddrlist = objPTaxRenttaxAddrlistDBL.FetchPTaxRenttaxAddrlist(SetIntegerValue(gridView_RentTaxCredit.GetRowCellValue(gridView_RentTaxCredit.FocusedRowHandle, gridColumn7)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_rtbRegistrationNumSelf.Text = objPTaxRenttaxAddrlist.rtbRegistrationNumSelf.ToString();
            txt_rtbRegistrationNumSpouse.Text = objPTaxRenttaxAddrlist.rtbRegistrationNumSpouse.ToString();
            mem_rentedPropertyAddressSelf.Text = objPTaxRenttaxAddrlist.rentedPropertyAddressSelf.ToString();
            mem_rentedPropertyAddressSpouse.Text = objPTaxRenttaxAddrlist.rentedPropertyAddressSpouse.ToString();
            txt_rentedPropertyEircodeSelf.Text = objPTaxRenttaxAddrlist.rentedPropertyEircodeSelf.ToString();
            txt_rentedPropertyEircodeSpouse.Text = objPTaxRenttaxAddrlist.rentedPropertyEircodeSpouse.ToString();
            txt_nameOfTenantSelf.Text = objPTaxRenttaxAddrlist.nameOfTenantSelf.ToString();
            txt_nameOfTenantSpouse.Text = objPTaxRenttaxAddrlist.nameOfTenantSpouse.ToString();
            txt_ppsNumOfTenantSelf.Text = objPTaxRenttaxAddrlist.ppsNumOfTenantSelf.ToString();
            txt_ppsNumOfTenantSpouse.Text = objPTaxRenttaxAddrlist.ppsNumOfTenantSpouse.ToString();
            // Convert.ToDateTime(null) yields DateTime.MinValue, so a date the record never set
            // shows as an empty editor rather than as 01/01/0001. A real date is shown in the
            // current culture's short date format.
            if (objPTaxRenttaxAddrlist.tenancyStartDateSelf != Convert.ToDateTime(null))
            {
                dt_tenancyStartDateSelf.Text = objPTaxRenttaxAddrlist.tenancyStartDateSelf.ToShortDateString();
            }
            else
            {
                dt_tenancyStartDateSelf.Text = "";
            }
            if (objPTaxRenttaxAddrlist.tenancyStartDateSpouse != Convert.ToDateTime(null))
            {
                dt_tenancyStartDateSpouse.Text = objPTaxRenttaxAddrlist.tenancyStartDateSpouse.ToShortDateString();
            }
            else
            {
                dt_tenancyStartDateSpouse.Text = "";
            }
            if (objPTaxRenttaxAddrlist.tenancyEndDate2022Self != Convert.ToDateTime(null))
            {
                dt_tenancyEndDate2022Self.Text = objPTaxRenttaxAddrlist.tenancyEndDate2022Self.ToShortDateString();
            }
            else
            {
                dt_tenancyEndDate2022Self.Text = "";
            }
            if (objPTaxRenttaxAddrlist.tenancyEndDate2022Spouse != Convert.ToDateTime(null))
            {
                dt_tenancyEndDate2022Spouse.Text = objPTaxRenttaxAddrlist.tenancyEndDate2022Spouse.ToShortDateString();
            }
            else
            {
                dt_tenancyEndDate2022Spouse.Text = "";
            }
            // The custom format groups thousands and always keeps at least one digit: 12500
            // becomes "12,500" and 0 becomes "0". If the amount has a fractional part, the display
            // rounds it to a whole number.
            txt_grossRentPaidSelf.Text = objPTaxRenttaxAddrlist.grossRentPaidSelf.ToString("#,###,###,##0");
            txt_grossRentPaidSpouse.Text = objPTaxRenttaxAddrlist.grossRentPaidSpouse.ToString("#,###,###,##0");
            mem_rentedPropertyLLAddressSelf.Text = objPTaxRenttaxAddrlist.rentedPropertyLLAddressSelf.ToString();
            mem_rentedPropertyLLAddressSpouse.Text = objPTaxRenttaxAddrlist.rentedPropertyLLAddressSpouse.ToString();
            txt_landlordEircodeSelf.Text = objPTaxRenttaxAddrlist.landlordEircodeSelf.ToString();
            txt_landlordEircodeSpouse.Text = objPTaxRenttaxAddrlist.landlordEircodeSpouse.ToString();
            // The non-resident flag is stored as text, and only the exact string "Yes" ticks the
            // box; "yes", "Y" or an empty value all leave it clear.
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
            mem_agentNameAddressOfLandlordSelf.Text = objPTaxRenttaxAddrlist.agentNameAddressOfLandlordSelf.ToString();
            mem_agentNameAddressOfLandlordSpouse.Text = objPTaxRenttaxAddrlist.agentNameAddressOfLandlordSpouse.ToString();
            txt_landlordPPSSelf.Text = objPTaxRenttaxAddrlist.landlordPPSSelf.ToString();
            txt_landlordPPSSpouse.Text = objPTaxRenttaxAddrlist.landlordPPSSpouse.ToString();
            // Focus moves to the first field. Add, Edit and Delete are disabled so that only Save
            // or Cancel can end the edit.
            txt_rtbRegistrationNumSelf.Focus();
            btn_RentTaxCredit_Add.Enabled = false;
            btn_RentTaxCredit_Edit.Enabled = false;
            btn_RentTaxCredit_Delete.Enabled = false;
            btn_RentTaxCredit_Save.Enabled = true;
            btn_RentTaxCredit_Cancel.Enabled = true;
            // A MaritalStatus of 0 disables every spouse-side control, leaving only the Self
            // column editable. Any other value enables them all again, so a panel earlier locked
            // for a single client is reopened.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID)==0)
            {
                txt_rtbRegistrationNumSpouse.Enabled=false;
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
        /// Deletes the record keyed by gridColumn7 of the focused row after the user confirms with
        /// Yes, then reloads the grid through GetRentTaxCreditDetails.
        /// </summary>
        private void btn_RentTaxCredit_Delete_Click(object sender, EventArgs e)
        {
            // Save and Cancel are disabled and the object reset before the confirmation is shown,
            // so they stay disabled even when the user answers No.
            btn_RentTaxCredit_Save.Enabled = false;
            btn_RentTaxCredit_Cancel.Enabled = false;
            objPTaxRenttaxAddrlist.initialValue();
            if (RelateMessage.MsgConfirmation("Are you sure to Delete this Record?") == DialogResult.Yes)
            {
                // The delete uses the same key, client and tax-year scoping as the fetch in Edit,
                // so it removes the row the user has focused.
                objPTaxRenttaxAddrlistDBL.DeletePTaxRenttaxAddrlist(SetIntegerValue(gridView_RentTaxCredit.GetRowCellValue(gridView_RentTaxCredit.FocusedRowHandle, gridColumn7)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                GetRentTaxCreditDetails();
            }
        }

        /// <summary>
        /// Writes the entry panel back through SavePTaxRenttaxAddrlist, but only when validation
        /// passes and a change handler has set boolRentTaxCreditDetails. Otherwise it returns and
        /// leaves the panel as it is.
        /// </summary>
        private void btn_RentTaxCredit_Save_Click(object sender, EventArgs e)
        {
            // The focused row handle is kept so focus can return to the same grid position after
            // the reload. A handle is a position, so after a reload that reorders rows it may
            // point at a different record.
            int g = gridView_RentTaxCredit.FocusedRowHandle;
            // ValidateRentTaxCreditDetails reports through the ValidateAll field, where true means
            // a failure, so the save stops before anything is written.
            ValidateRentTaxCreditDetails();
            if (ValidateAll == true)
                return;
            if (boolRentTaxCreditDetails)
            {
                SetRentTaxCreditDetails();
                // Both branches make the same save call, passing the object's OrderNo. The edit
                // branch differs only in clearing isEditRentTaxCreditDetails afterwards.
                if (isEditRentTaxCreditDetails == false)
                {
                    objPTaxRenttaxAddrlistDBL.SavePTaxRenttaxAddrlist(objPTaxRenttaxAddrlist, objPTaxRenttaxAddrlist.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                }
                else
                {
                    objPTaxRenttaxAddrlistDBL.SavePTaxRenttaxAddrlist(objPTaxRenttaxAddrlist, objPTaxRenttaxAddrlist.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                    isEditRentTaxCreditDetails = false;
                }
                // After saving, the panel is cleared, the object reset and the grid reloaded. The
                // panel is then disabled and boolRentTaxCreditDetails cleared, so a later Save
                // with no new edits writes nothing.
                clearRentTaxCreditDetails();
                objPTaxRenttaxAddrlist.initialValue();
                GetRentTaxCreditDetails();
                gridView_RentTaxCredit.FocusedRowHandle = g;
                pnl_RentTaxCredit_Entry_New.Enabled = false;
                boolRentTaxCreditDetails = false;
                pnl_RentTaxCredit_New.Focus();
            }
        }

        /// <summary>
        /// Discards the entry: the controls and object are cleared, the grid reloaded and the panel
        /// disabled, so nothing typed since Edit or Add is kept.
        /// </summary>
        private void btn_RentTaxCredit_Cancel_Click(object sender, EventArgs e)
        {
            clearRentTaxCreditDetails();
            objPTaxRenttaxAddrlist.initialValue();
            GetRentTaxCreditDetails();
            pnl_RentTaxCredit_Entry_New.Enabled = false;
            // Clearing both flags here means the next Save with no fresh change returns without
            // writing, and a later save is not treated as an edit.
            boolRentTaxCreditDetails = false;
            isEditRentTaxCreditDetails = false;
            grd_RentTaxCredit.Focus();
        }

        /// <summary>
        /// Shows the rent tax credit panel in place of the others. count takes the label's Tag
        /// through SetValue, and PanelVisibleFalse and hiding pnl_Link run first so that only this
        /// panel is visible.
        /// </summary>
        private void lbl_RentTaxCreditDetails_Click(object sender, EventArgs e)
        {
            count = SetValue(lbl_RentTaxCreditDetails.Tag);
            PanelVisibleFalse();
            pnl_Link.Visible = false;
            pnl_RentTaxCredit_New.Visible = true;
            pnl_RentTaxCredit_New.Top = 18;
            // The body is sized to end exactly at the panel's right and bottom edges. A panel with
            // Left 10 and Width 800 gives a body width of 810, and Top 18 with Height 400 gives a
            // body height of 418.
            pnl_Body.Width = pnl_RentTaxCredit_New.Width + pnl_RentTaxCredit_New.Left;
            pnl_Body.Height = pnl_RentTaxCredit_New.Top + pnl_RentTaxCredit_New.Height;
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        private void chk_rentConfirmationSelf1_CheckedChanged(object sender, EventArgs e)
        {
            // Only boolChange is set here, not boolRentTaxCreditDetails, so a change to this box
            // alone does not make Save write anything.
            boolChange = true;
        }

        private void txt_grossRentPaidSelf_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Swallows the minus key so a negative gross rent cannot be typed. Every other key is
            // passed on to the editor.
            if (e.KeyChar.ToString() == "-")
                e.Handled = true;
        }

        private void txt_grossRentPaidSelf_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            // Marking the spin as handled stops spin actions from stepping the amount, so it
            // changes only by typing.
            e.Handled = true;
        }
        
        /// <summary>
        /// When the editor's text is emptied, its EditValue is also set to null, so a cleared date
        /// is held as no date rather than the last value. Both dirty flags are set after the try
        /// whether or not the text was empty, so any date change lets Save write.
        /// </summary>
        private void dt_tenancyStartDateSelf_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_tenancyStartDateSelf.Text == "")
                {
                    dt_tenancyStartDateSelf.EditValue = null;
                    boolChange = true;
                    boolRentTaxCreditDetails = true;
                }
            }
            catch (Exception e1)
            {
                // An exception raised while resetting the value is shown to the user in full, and
                // the dirty flags below are still set.
                RelateMessage.MsgInformation(e1.ToString());
            }
            boolChange = true;
            boolRentTaxCreditDetails = true;
        }

       

        /// <summary>
        /// Same handling as the Self start date, applied to the spouse's start date editor.
        /// </summary>
        private void dt_tenancyStartDateSpouse_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_tenancyStartDateSpouse.Text == "")
                {
                    dt_tenancyStartDateSpouse.EditValue = null;
                    boolChange = true;
                    boolRentTaxCreditDetails = true;
                }
            }
            catch (Exception e1)
            {
                RelateMessage.MsgInformation(e1.ToString());
            }
            boolChange = true;
            boolRentTaxCreditDetails = true;
        }

        /// <summary>
        /// Same handling as the start dates, applied to the Self end date editor.
        /// </summary>
        private void dt_tenancyEndDate2022Self_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_tenancyEndDate2022Self.Text == "")
                {
                    dt_tenancyEndDate2022Self.EditValue = null;
                    boolChange = true;
                    boolRentTaxCreditDetails = true;
                }
            }
            catch (Exception e1)
            {
                RelateMessage.MsgInformation(e1.ToString());
            }
            boolChange = true;
            boolRentTaxCreditDetails = true;
        }

        /// <summary>
        /// Same handling as the start dates, applied to the spouse's end date editor.
        /// </summary>
        private void dt_tenancyEndDate2022Spouse_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_tenancyEndDate2022Spouse.Text == "")
                {
                    dt_tenancyEndDate2022Spouse.EditValue = null;
                    boolChange = true;
                    boolRentTaxCreditDetails = true;
                }
            }
            catch (Exception e1)
            {
                RelateMessage.MsgInformation(e1.ToString());
            }
            boolChange = true;
            boolRentTaxCreditDetails = true;
        }

        private void dt_tenancyStartDateSelf_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            // Suppresses spin stepping on the Self start date, so that date is not changed by spin
            // actions.
            e.Handled = true;
        }

        private void txt_rtbRegistrationNumSelf_TextChanged(object sender, EventArgs e)
        {
            // Any text change in the Self registration number marks the entry dirty, and that is
            // what lets Save write.
            boolChange = true;
            boolRentTaxCreditDetails = true;
        }

        private void chk_landlordNonResidientSelf_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking or clearing the Self non-resident box also marks the entry dirty for Save.
            boolChange = true;
            boolRentTaxCreditDetails = true;
        }

        /// <summary>
        /// Loads the focused row exactly as the Edit button does, then uses the return's status to
        /// decide whether the user may edit it.
        /// </summary>
        private void gridView_RentTaxCredit_DoubleClick(object sender, EventArgs e)
        {
            clearRentTaxCreditDetails();
            objPTaxRenttaxAddrlist.initialValue();
            objPTaxRenttaxAddrlist = objPTaxRenttaxAddrlistDBL.FetchPTaxRenttaxAddrlist(SetIntegerValue(gridView_RentTaxCredit.GetRowCellValue(gridView_RentTaxCredit.FocusedRowHandle, gridColumn7)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_rtbRegistrationNumSelf.Text = objPTaxRenttaxAddrlist.rtbRegistrationNumSelf.ToString();
            txt_rtbRegistrationNumSpouse.Text = objPTaxRenttaxAddrlist.rtbRegistrationNumSpouse.ToString();
            mem_rentedPropertyAddressSelf.Text = objPTaxRenttaxAddrlist.rentedPropertyAddressSelf.ToString();
            mem_rentedPropertyAddressSpouse.Text = objPTaxRenttaxAddrlist.rentedPropertyAddressSpouse.ToString();
            txt_rentedPropertyEircodeSelf.Text = objPTaxRenttaxAddrlist.rentedPropertyEircodeSelf.ToString();
            txt_rentedPropertyEircodeSpouse.Text = objPTaxRenttaxAddrlist.rentedPropertyEircodeSpouse.ToString();
            txt_nameOfTenantSelf.Text = objPTaxRenttaxAddrlist.nameOfTenantSelf.ToString();
            txt_nameOfTenantSpouse.Text = objPTaxRenttaxAddrlist.nameOfTenantSpouse.ToString();
            txt_ppsNumOfTenantSelf.Text = objPTaxRenttaxAddrlist.ppsNumOfTenantSelf.ToString();
            txt_ppsNumOfTenantSpouse.Text = objPTaxRenttaxAddrlist.ppsNumOfTenantSpouse.ToString();
            if (objPTaxRenttaxAddrlist.tenancyStartDateSelf != Convert.ToDateTime(null))
            {
                dt_tenancyStartDateSelf.Text = objPTaxRenttaxAddrlist.tenancyStartDateSelf.ToShortDateString();
            }
            else
            {
                dt_tenancyStartDateSelf.Text = "";
            }
            if (objPTaxRenttaxAddrlist.tenancyStartDateSpouse != Convert.ToDateTime(null))
            {
                dt_tenancyStartDateSpouse.Text = objPTaxRenttaxAddrlist.tenancyStartDateSpouse.ToShortDateString();
            }
            else
            {
                dt_tenancyStartDateSpouse.Text = "";
            }
            if (objPTaxRenttaxAddrlist.tenancyEndDate2022Self != Convert.ToDateTime(null))
            {
                dt_tenancyEndDate2022Self.Text = objPTaxRenttaxAddrlist.tenancyEndDate2022Self.ToShortDateString();
            }
            else
            {
                dt_tenancyEndDate2022Self.Text = "";
            }
            if (objPTaxRenttaxAddrlist.tenancyEndDate2022Spouse != Convert.ToDateTime(null))
            {
                dt_tenancyEndDate2022Spouse.Text = objPTaxRenttaxAddrlist.tenancyEndDate2022Spouse.ToShortDateString();
            }
            else
            {
                dt_tenancyEndDate2022Spouse.Text = "";
            }
            txt_grossRentPaidSelf.Text = objPTaxRenttaxAddrlist.grossRentPaidSelf.ToString("#,###,###,##0");
            txt_grossRentPaidSpouse.Text = objPTaxRenttaxAddrlist.grossRentPaidSpouse.ToString("#,###,###,##0");
            mem_rentedPropertyLLAddressSelf.Text = objPTaxRenttaxAddrlist.rentedPropertyLLAddressSelf.ToString();
            mem_rentedPropertyLLAddressSpouse.Text = objPTaxRenttaxAddrlist.rentedPropertyLLAddressSpouse.ToString();
            txt_landlordEircodeSelf.Text = objPTaxRenttaxAddrlist.landlordEircodeSelf.ToString();
            txt_landlordEircodeSpouse.Text = objPTaxRenttaxAddrlist.landlordEircodeSpouse.ToString();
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
            mem_agentNameAddressOfLandlordSelf.Text = objPTaxRenttaxAddrlist.agentNameAddressOfLandlordSelf.ToString();
            mem_agentNameAddressOfLandlordSpouse.Text = objPTaxRenttaxAddrlist.agentNameAddressOfLandlordSpouse.ToString();       
            txt_landlordPPSSelf.Text = objPTaxRenttaxAddrlist.landlordPPSSelf.ToString();
            txt_landlordPPSSpouse.Text = objPTaxRenttaxAddrlist.landlordPPSSpouse.ToString();

            // A return that is "Submitted", has "Assessment Received" or is checked out is shown
            // read-only. The panel is disabled and the edit flag cleared, and the Add, Edit and
            // Delete buttons keep their current state.
            if ((BriteRel.Status == "Submitted") || (BriteRel.Status == "Assessment Received") || (BriteRel.CheckOutStatus == "Yes"))
            {
                pnl_RentTaxCredit_Entry_New.Enabled = false;
                boolChange = false;
                isEditRentTaxCreditDetails = false;
            }
            else
            {
                // Otherwise this enters edit mode as the Edit button does. boolChange is not reset
                // on this path, so it keeps whatever value earlier handlers left in it.
                txt_rtbRegistrationNumSelf.Focus();
                pnl_RentTaxCredit_Entry_New.Enabled = true;
                isEditRentTaxCreditDetails = true;
                btn_RentTaxCredit_Add.Enabled = false;
                btn_RentTaxCredit_Edit.Enabled = false;
                btn_RentTaxCredit_Delete.Enabled = false;
                btn_RentTaxCredit_Save.Enabled = true;
                btn_RentTaxCredit_Cancel.Enabled = true;

                // Same spouse rule as in Edit: a MaritalStatus of 0 locks every spouse control,
                // and any other value unlocks them.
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
