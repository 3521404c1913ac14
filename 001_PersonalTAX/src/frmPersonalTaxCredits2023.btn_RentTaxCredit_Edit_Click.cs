/*
 * Handles the rent tax credit section of a personal tax credits form, which pairs a grid of saved
 * records with an entry panel of matching Self and Spouse editors. Edit and double-click both read
 * the record key from gridColumn7 of the focused grid row, fetch the record into
 * objPTaxRenttaxAddrlist and copy each field into its editor, then enable the Spouse editors only
 * when MaritalStatus is not 0. Save validates, writes the object back, reloads the grid and
 * restores the focused row, while Cancel and Delete also reload the grid. The shared flags
 * boolChange, boolRentTaxCreditDetails and isEditRentTaxCreditDetails are set by the change
 * handlers here and read or reset by Save and Cancel, so a record is written only after some
 * editor handler has marked it changed.
 */
namespace Personal_TAX {
    using DevExpress.XtraCharts;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraPrinting;
    using PT_BusinessLayer;
    using PT_WinDataLayer;
    using System;
    using System.Windows.Forms;

    public partial class frmPersonalTaxCredits2023 : frm_Master {

        /// <summary>
        /// Opens the focused grid row for editing: it enables the entry panel, resets the form and
        /// the current object, fetches the record, fills every editor, then leaves Save and Cancel
        /// as the only enabled buttons until the edit ends.
        /// </summary>
        private void btn_RentTaxCredit_Edit_Click(object sender, EventArgs e) {
            this.pnl_RentTaxCredit_Entry_New.Enabled = true;
            this.clearRentTaxCreditDetails();
            // This resets the object held before the fetch; the reference is replaced by the
            // fetched object two lines below.
            this.objPTaxRenttaxAddrlist.initialValue();
            // The dirty flag is cleared before the editors are refilled, and
            // isEditRentTaxCreditDetails tells Save that this session started from an existing
            // record.
            this.boolChange = false;
            this.isEditRentTaxCreditDetails = true;
            // The record key is the focused row's gridColumn7 cell converted by SetIntegerValue,
            // combined with the client, tax year id, connection string and tax year held in
            // BriteRel.
            this.objPTaxRenttaxAddrlist = this.objPTaxRenttaxAddrlistDBL.FetchPTaxRenttaxAddrlist(SetIntegerValue(this.gridView_RentTaxCredit.GetRowCellValue(this.gridView_RentTaxCredit.FocusedRowHandle, this.gridColumn7)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_rtbRegistrationNumSelf.Text = this.objPTaxRenttaxAddrlist.rtbRegistrationNumSelf.ToString();
            this.txt_rtbRegistrationNumSpouse.Text = this.objPTaxRenttaxAddrlist.rtbRegistrationNumSpouse.ToString();
            this.mem_rentedPropertyAddressSelf.Text = this.objPTaxRenttaxAddrlist.rentedPropertyAddressSelf.ToString();
            this.mem_rentedPropertyAddressSpouse.Text = this.objPTaxRenttaxAddrlist.rentedPropertyAddressSpouse.ToString();
            this.txt_rentedPropertyEircodeSelf.Text = this.objPTaxRenttaxAddrlist.rentedPropertyEircodeSelf.ToString();
            this.txt_rentedPropertyEircodeSpouse.Text = this.objPTaxRenttaxAddrlist.rentedPropertyEircodeSpouse.ToString();
            this.txt_nameOfTenantSelf.Text = this.objPTaxRenttaxAddrlist.nameOfTenantSelf.ToString();
            this.txt_nameOfTenantSpouse.Text = this.objPTaxRenttaxAddrlist.nameOfTenantSpouse.ToString();
            this.txt_ppsNumOfTenantSelf.Text = this.objPTaxRenttaxAddrlist.ppsNumOfTenantSelf.ToString();
            this.txt_ppsNumOfTenantSpouse.Text = this.objPTaxRenttaxAddrlist.ppsNumOfTenantSpouse.ToString();
            // Convert.ToDateTime(null) gives DateTime.MinValue, so an unset date is shown as an
            // empty editor instead of 01/01/0001; a set date is shown in the current culture's
            // short date form.
            if (this.objPTaxRenttaxAddrlist.tenancyStartDateSelf != Convert.ToDateTime(null)) {
                this.dt_tenancyStartDateSelf.Text = this.objPTaxRenttaxAddrlist.tenancyStartDateSelf.ToShortDateString();
            }
            else {
                this.dt_tenancyStartDateSelf.Text = "";
            }
            if (this.objPTaxRenttaxAddrlist.tenancyStartDateSpouse != Convert.ToDateTime(null)) {
                this.dt_tenancyStartDateSpouse.Text = this.objPTaxRenttaxAddrlist.tenancyStartDateSpouse.ToShortDateString();
            }
            else {
                this.dt_tenancyStartDateSpouse.Text = "";
            }
            if (this.objPTaxRenttaxAddrlist.tenancyEndDate2022Self != Convert.ToDateTime(null)) {
                this.dt_tenancyEndDate2022Self.Text = this.objPTaxRenttaxAddrlist.tenancyEndDate2022Self.ToShortDateString();
            }
            else {
                this.dt_tenancyEndDate2022Self.Text = "";
            }
            if (this.objPTaxRenttaxAddrlist.tenancyEndDate2022Spouse != Convert.ToDateTime(null)) {
                this.dt_tenancyEndDate2022Spouse.Text = this.objPTaxRenttaxAddrlist.tenancyEndDate2022Spouse.ToShortDateString();
            }
            else {
                this.dt_tenancyEndDate2022Spouse.Text = "";
            }
            // The format groups thousands and forces at least one digit, so 12500 shows as
            // "12,500" and 0 shows as "0"; any fractional part would be rounded away in the
            // display.
            this.txt_grossRentPaidSelf.Text = this.objPTaxRenttaxAddrlist.grossRentPaidSelf.ToString("#,###,###,##0");
            this.txt_grossRentPaidSpouse.Text = this.objPTaxRenttaxAddrlist.grossRentPaidSpouse.ToString("#,###,###,##0");
            this.mem_rentedPropertyLLAddressSelf.Text = this.objPTaxRenttaxAddrlist.rentedPropertyLLAddressSelf.ToString();
            this.mem_rentedPropertyLLAddressSpouse.Text = this.objPTaxRenttaxAddrlist.rentedPropertyLLAddressSpouse.ToString();
            this.txt_landlordEircodeSelf.Text = this.objPTaxRenttaxAddrlist.landlordEircodeSelf.ToString();
            this.txt_landlordEircodeSpouse.Text = this.objPTaxRenttaxAddrlist.landlordEircodeSpouse.ToString();
            // The non-resident flag is stored as text and only the exact, case-sensitive "Yes"
            // ticks the box; null, "yes" or any other value leaves it clear.
            if (this.objPTaxRenttaxAddrlist.landlordNonResidientSelf == "Yes") {
                this.chk_landlordNonResidientSelf.Checked = true;
            }
            else {
                this.chk_landlordNonResidientSelf.Checked = false;
            }
            if (this.objPTaxRenttaxAddrlist.landlordNonResidientSpouse == "Yes") {
                this.chk_landlordNonResidientSpouse.Checked = true;
            }
            else {
                this.chk_landlordNonResidientSpouse.Checked = false;
            }
            this.mem_agentNameAddressOfLandlordSelf.Text = this.objPTaxRenttaxAddrlist.agentNameAddressOfLandlordSelf.ToString();
            this.mem_agentNameAddressOfLandlordSpouse.Text = this.objPTaxRenttaxAddrlist.agentNameAddressOfLandlordSpouse.ToString();
            this.txt_landlordPPSSelf.Text = this.objPTaxRenttaxAddrlist.landlordPPSSelf.ToString();
            this.txt_landlordPPSSpouse.Text = this.objPTaxRenttaxAddrlist.landlordPPSSpouse.ToString();
            // Focus goes to the first Self field, and the Add, Edit and Delete buttons stay off so
            // that a second record cannot be started while this one is open.
            this.txt_rtbRegistrationNumSelf.Focus();
            this.btn_RentTaxCredit_Add.Enabled = false;
            this.btn_RentTaxCredit_Edit.Enabled = false;
            this.btn_RentTaxCredit_Delete.Enabled = false;
            this.btn_RentTaxCredit_Save.Enabled = true;
            this.btn_RentTaxCredit_Cancel.Enabled = true;
            // A MaritalStatus of 0 disables all thirteen Spouse editors and any other value
            // enables them; the Spouse values loaded above remain visible in the disabled editors
            // either way.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0) {
                this.txt_rtbRegistrationNumSpouse.Enabled = false;
                this.mem_rentedPropertyAddressSpouse.Enabled = false;
                this.txt_rentedPropertyEircodeSpouse.Enabled = false;
                this.txt_nameOfTenantSpouse.Enabled = false;
                this.txt_ppsNumOfTenantSpouse.Enabled = false;
                this.dt_tenancyStartDateSpouse.Enabled = false;
                this.dt_tenancyEndDate2022Spouse.Enabled = false;
                this.txt_grossRentPaidSpouse.Enabled = false;
                this.mem_rentedPropertyLLAddressSpouse.Enabled = false;
                this.txt_landlordEircodeSpouse.Enabled = false;
                this.chk_landlordNonResidientSpouse.Enabled = false;
                this.mem_agentNameAddressOfLandlordSpouse.Enabled = false;
                this.txt_landlordPPSSpouse.Enabled = false;
            }
            else {
                this.txt_rtbRegistrationNumSpouse.Enabled = true;
                this.mem_rentedPropertyAddressSpouse.Enabled = true;
                this.txt_rentedPropertyEircodeSpouse.Enabled = true;
                this.txt_nameOfTenantSpouse.Enabled = true;
                this.txt_ppsNumOfTenantSpouse.Enabled = true;
                this.dt_tenancyStartDateSpouse.Enabled = true;
                this.dt_tenancyEndDate2022Spouse.Enabled = true;
                this.txt_grossRentPaidSpouse.Enabled = true;
                this.mem_rentedPropertyLLAddressSpouse.Enabled = true;
                this.txt_landlordEircodeSpouse.Enabled = true;
                this.chk_landlordNonResidientSpouse.Enabled = true;
                this.mem_agentNameAddressOfLandlordSpouse.Enabled = true;
                this.txt_landlordPPSSpouse.Enabled = true;
            }
        }

        /// <summary>
        /// Save and Cancel are disabled before the confirmation prompt, so they stay disabled even
        /// when the user answers No and nothing is deleted.
        /// </summary>
        private void btn_RentTaxCredit_Delete_Click(object sender, EventArgs e) {
            this.btn_RentTaxCredit_Save.Enabled = false;
            this.btn_RentTaxCredit_Cancel.Enabled = false;
            this.objPTaxRenttaxAddrlist.initialValue();
            if (RelateMessage.MsgConfirmation("Are you sure to Delete this Record?") == DialogResult.Yes) {
                // The record to delete is found with the same focused-row key and BriteRel context
                // as in Edit, and the grid is reloaded afterwards so the removed row disappears.
                this.objPTaxRenttaxAddrlistDBL.DeletePTaxRenttaxAddrlist(SetIntegerValue(this.gridView_RentTaxCredit.GetRowCellValue(this.gridView_RentTaxCredit.FocusedRowHandle, this.gridColumn7)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                this.GetRentTaxCreditDetails();
            }
        }

        /// <summary>
        /// Writes the entry panel back to the database, but only when validation passes and an
        /// editor handler has marked the record changed.
        /// </summary>
        private void btn_RentTaxCredit_Save_Click(object sender, EventArgs e) {
            // The row handle is captured before the grid is reloaded so focus can return to the
            // same position afterwards; if rows move on reload, focus lands on whichever row is
            // now in that position.
            int focusedRowHandle = this.gridView_RentTaxCredit.FocusedRowHandle;
            this.ValidateRentTaxCreditDetails();
            // ValidateAll being true blocks the save, and when boolRentTaxCreditDetails is false
            // the click does nothing, leaving the panel open.
            if (!this.ValidateAll) {
                if (this.boolRentTaxCreditDetails) {
                    this.SetRentTaxCreditDetails();
                    // Both branches make the same save call with the object and its OrderNo; the
                    // only difference is that the edit branch also ends the edit session by
                    // clearing isEditRentTaxCreditDetails.
                    if (!this.isEditRentTaxCreditDetails) {
                        this.objPTaxRenttaxAddrlistDBL.SavePTaxRenttaxAddrlist(this.objPTaxRenttaxAddrlist, this.objPTaxRenttaxAddrlist.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                    }
                    else {
                        this.objPTaxRenttaxAddrlistDBL.SavePTaxRenttaxAddrlist(this.objPTaxRenttaxAddrlist, this.objPTaxRenttaxAddrlist.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                        this.isEditRentTaxCreditDetails = false;
                    }
                    // After a successful save the form and object are reset and the grid reloaded
                    // before the old row handle is put back, because reloading the grid can change
                    // which row is focused.
                    this.clearRentTaxCreditDetails();
                    this.objPTaxRenttaxAddrlist.initialValue();
                    this.GetRentTaxCreditDetails();
                    this.gridView_RentTaxCredit.FocusedRowHandle = focusedRowHandle;
                    this.pnl_RentTaxCredit_Entry_New.Enabled = false;
                    // Resetting the flag means a later Save click on a closed, unchanged panel
                    // does nothing until some editor changes again.
                    this.boolRentTaxCreditDetails = false;
                    this.pnl_RentTaxCredit_New.Focus();
                }
            }
        }

        /// <summary>
        /// Discards the open entry without saving by clearing the editors, reloading the grid and
        /// resetting the details and edit flags; boolChange is not reset here.
        /// </summary>
        private void btn_RentTaxCredit_Cancel_Click(object sender, EventArgs e) {
            this.clearRentTaxCreditDetails();
            this.objPTaxRenttaxAddrlist.initialValue();
            this.GetRentTaxCreditDetails();
            this.pnl_RentTaxCredit_Entry_New.Enabled = false;
            this.boolRentTaxCreditDetails = false;
            this.isEditRentTaxCreditDetails = false;
            this.grd_RentTaxCredit.Focus();
        }

        /// <summary>
        /// Shows the rent tax credit panel in place of the other panels: count comes from the
        /// label's Tag, and the panel is placed 0x12 (18) pixels from the top.
        /// </summary>
        private void lbl_RentTaxCreditDetails_Click(object sender, EventArgs e) {
            this.count = SetValue(this.lbl_RentTaxCreditDetails.Tag);
            this.PanelVisibleFalse();
            this.pnl_Link.Visible = false;
            this.pnl_RentTaxCredit_New.Visible = true;
            this.pnl_RentTaxCredit_New.Top = 0x12;
            // pnl_Body is sized to the panel's right and bottom edges; for a panel with Left 10
            // and Width 700 the body becomes 710 wide, and its height is 18 plus the panel height.
            this.pnl_Body.Width = this.pnl_RentTaxCredit_New.Width + this.pnl_RentTaxCredit_New.Left;
            this.pnl_Body.Height = this.pnl_RentTaxCredit_New.Top + this.pnl_RentTaxCredit_New.Height;
            this.boolHome = false;
            this.objPTaxDetails.btnEnabledTrue();
        }

        /// <summary>
        /// Only boolChange is set here, so a change through this checkbox alone does not satisfy
        /// the boolRentTaxCreditDetails check in Save.
        /// </summary>
        private void chk_rentConfirmationSelf1_CheckedChanged(object sender, EventArgs e) {
            this.boolChange = true;
        }

        /// <summary>
        /// Swallowing the minus key stops negative rent from being typed; KeyPress is not raised
        /// for pasted text, so pasting is not filtered here.
        /// </summary>
        private void txt_grossRentPaidSelf_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar.ToString() == "-") {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Cancelling the spin event stops the up/down keys and mouse wheel from changing the rent
        /// amount.
        /// </summary>
        private void txt_grossRentPaidSelf_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e) {
            e.Handled = true;
        }

        /// <summary>
        /// An emptied date editor has its EditValue set to null so it holds no date rather than the
        /// last one; both flags are set again after the try block, so any change marks the record
        /// changed even when the reset throws and the exception is shown to the user.
        /// </summary>
        private void dt_tenancyStartDateSelf_EditValueChanged(object sender, EventArgs e) {
            try {
                if (this.dt_tenancyStartDateSelf.Text == "") {
                    this.dt_tenancyStartDateSelf.EditValue = null;
                    this.boolChange = true;
                    this.boolRentTaxCreditDetails = true;
                }
            }
            catch (Exception exception) {
                RelateMessage.MsgInformation(exception.ToString());
            }
            this.boolChange = true;
            this.boolRentTaxCreditDetails = true;
        }

        /// <summary>
        /// Same empty-to-null rule and change marking as the Self start date, applied to the Spouse
        /// start date editor.
        /// </summary>
        private void dt_tenancyStartDateSpouse_EditValueChanged(object sender, EventArgs e) {
            try {
                if (this.dt_tenancyStartDateSpouse.Text == "") {
                    this.dt_tenancyStartDateSpouse.EditValue = null;
                    this.boolChange = true;
                    this.boolRentTaxCreditDetails = true;
                }
            }
            catch (Exception exception) {
                RelateMessage.MsgInformation(exception.ToString());
            }
            this.boolChange = true;
            this.boolRentTaxCreditDetails = true;
        }

        /// <summary>
        /// Same empty-to-null rule and change marking, applied to the Self tenancy end date editor.
        /// </summary>
        private void dt_tenancyEndDate2022Self_EditValueChanged(object sender, EventArgs e) {
            try {
                if (this.dt_tenancyEndDate2022Self.Text == "") {
                    this.dt_tenancyEndDate2022Self.EditValue = null;
                    this.boolChange = true;
                    this.boolRentTaxCreditDetails = true;
                }
            }
            catch (Exception exception) {
                RelateMessage.MsgInformation(exception.ToString());
            }
            this.boolChange = true;
            this.boolRentTaxCreditDetails = true;
        }

        /// <summary>
        /// Same empty-to-null rule and change marking, applied to the Spouse tenancy end date
        /// editor.
        /// </summary>
        private void dt_tenancyEndDate2022Spouse_EditValueChanged(object sender, EventArgs e) {
            try {
                if (this.dt_tenancyEndDate2022Spouse.Text == "") {
                    this.dt_tenancyEndDate2022Spouse.EditValue = null;
                    this.boolChange = true;
                    this.boolRentTaxCreditDetails = true;
                }
            }
            catch (Exception exception) {
                RelateMessage.MsgInformation(exception.ToString());
            }
            this.boolChange = true;
            this.boolRentTaxCreditDetails = true;
        }

        /// <summary>
        /// Cancelling the spin event keeps the up/down keys and mouse wheel from changing the Self
        /// start date.
        /// </summary>
        private void dt_tenancyStartDateSelf_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e) {
            e.Handled = true;
        }

        /// <summary>
        /// Sets both flags, so editing this field is enough to let Save write the record.
        /// </summary>
        private void txt_rtbRegistrationNumSelf_TextChanged(object sender, EventArgs e) {
            this.boolChange = true;
            this.boolRentTaxCreditDetails = true;
        }

        /// <summary>
        /// Unlike chk_rentConfirmationSelf1, this checkbox sets boolRentTaxCreditDetails as well,
        /// so ticking it makes the record savable.
        /// </summary>
        private void chk_landlordNonResidientSelf_CheckedChanged(object sender, EventArgs e) {
            this.boolChange = true;
            this.boolRentTaxCreditDetails = true;
        }

        /// <summary>
        /// Loads the focused row exactly as Edit does, then decides from the return status whether
        /// the panel becomes editable or only shows the record.
        /// </summary>
        private void gridView_RentTaxCredit_DoubleClick(object sender, EventArgs e) {
            this.clearRentTaxCreditDetails();
            this.objPTaxRenttaxAddrlist.initialValue();
            this.objPTaxRenttaxAddrlist = this.objPTaxRenttaxAddrlistDBL.FetchPTaxRenttaxAddrlist(SetIntegerValue(this.gridView_RentTaxCredit.GetRowCellValue(this.gridView_RentTaxCredit.FocusedRowHandle, this.gridColumn7)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_rtbRegistrationNumSelf.Text = this.objPTaxRenttaxAddrlist.rtbRegistrationNumSelf.ToString();
            this.txt_rtbRegistrationNumSpouse.Text = this.objPTaxRenttaxAddrlist.rtbRegistrationNumSpouse.ToString();
            this.mem_rentedPropertyAddressSelf.Text = this.objPTaxRenttaxAddrlist.rentedPropertyAddressSelf.ToString();
            this.mem_rentedPropertyAddressSpouse.Text = this.objPTaxRenttaxAddrlist.rentedPropertyAddressSpouse.ToString();
            this.txt_rentedPropertyEircodeSelf.Text = this.objPTaxRenttaxAddrlist.rentedPropertyEircodeSelf.ToString();
            this.txt_rentedPropertyEircodeSpouse.Text = this.objPTaxRenttaxAddrlist.rentedPropertyEircodeSpouse.ToString();
            this.txt_nameOfTenantSelf.Text = this.objPTaxRenttaxAddrlist.nameOfTenantSelf.ToString();
            this.txt_nameOfTenantSpouse.Text = this.objPTaxRenttaxAddrlist.nameOfTenantSpouse.ToString();
            this.txt_ppsNumOfTenantSelf.Text = this.objPTaxRenttaxAddrlist.ppsNumOfTenantSelf.ToString();
            this.txt_ppsNumOfTenantSpouse.Text = this.objPTaxRenttaxAddrlist.ppsNumOfTenantSpouse.ToString();
            if (this.objPTaxRenttaxAddrlist.tenancyStartDateSelf != Convert.ToDateTime(null)) {
                this.dt_tenancyStartDateSelf.Text = this.objPTaxRenttaxAddrlist.tenancyStartDateSelf.ToShortDateString();
            }
            else {
                this.dt_tenancyStartDateSelf.Text = "";
            }
            if (this.objPTaxRenttaxAddrlist.tenancyStartDateSpouse != Convert.ToDateTime(null)) {
                this.dt_tenancyStartDateSpouse.Text = this.objPTaxRenttaxAddrlist.tenancyStartDateSpouse.ToShortDateString();
            }
            else {
                this.dt_tenancyStartDateSpouse.Text = "";
            }
            if (this.objPTaxRenttaxAddrlist.tenancyEndDate2022Self != Convert.ToDateTime(null)) {
                this.dt_tenancyEndDate2022Self.Text = this.objPTaxRenttaxAddrlist.tenancyEndDate2022Self.ToShortDateString();
            }
            else {
                this.dt_tenancyEndDate2022Self.Text = "";
            }
            if (this.objPTaxRenttaxAddrlist.tenancyEndDate2022Spouse != Convert.ToDateTime(null)) {
                this.dt_tenancyEndDate2022Spouse.Text = this.objPTaxRenttaxAddrlist.tenancyEndDate2022Spouse.ToShortDateString();
            }
            else {
                this.dt_tenancyEndDate2022Spouse.Text = "";
            }
            this.txt_grossRentPaidSelf.Text = this.objPTaxRenttaxAddrlist.grossRentPaidSelf.ToString("#,###,###,##0");
            this.txt_grossRentPaidSpouse.Text = this.objPTaxRenttaxAddrlist.grossRentPaidSpouse.ToString("#,###,###,##0");
            this.mem_rentedPropertyLLAddressSelf.Text = this.objPTaxRenttaxAddrlist.rentedPropertyLLAddressSelf.ToString();
            this.mem_rentedPropertyLLAddressSpouse.Text = this.objPTaxRenttaxAddrlist.rentedPropertyLLAddressSpouse.ToString();
            this.txt_landlordEircodeSelf.Text = this.objPTaxRenttaxAddrlist.landlordEircodeSelf.ToString();
            this.txt_landlordEircodeSpouse.Text = this.objPTaxRenttaxAddrlist.landlordEircodeSpouse.ToString();
            if (this.objPTaxRenttaxAddrlist.landlordNonResidientSelf == "Yes") {
                this.chk_landlordNonResidientSelf.Checked = true;
            }
            else {
                this.chk_landlordNonResidientSelf.Checked = false;
            }
            if (this.objPTaxRenttaxAddrlist.landlordNonResidientSpouse == "Yes") {
                this.chk_landlordNonResidientSpouse.Checked = true;
            }
            else {
                this.chk_landlordNonResidientSpouse.Checked = false;
            }
            this.mem_agentNameAddressOfLandlordSelf.Text = this.objPTaxRenttaxAddrlist.agentNameAddressOfLandlordSelf.ToString();
            this.mem_agentNameAddressOfLandlordSpouse.Text = this.objPTaxRenttaxAddrlist.agentNameAddressOfLandlordSpouse.ToString();
            this.txt_landlordPPSSelf.Text = this.objPTaxRenttaxAddrlist.landlordPPSSelf.ToString();
            this.txt_landlordPPSSpouse.Text = this.objPTaxRenttaxAddrlist.landlordPPSSpouse.ToString();
            // A status of "Submitted" or "Assessment Received", or a CheckOutStatus of "Yes",
            // shows the record in a disabled panel with the edit flag off; each comparison is
            // exact and case-sensitive.
            if ((BriteRel.Status == "Submitted") || ((BriteRel.Status == "Assessment Received") || (BriteRel.CheckOutStatus == "Yes"))) {
                this.pnl_RentTaxCredit_Entry_New.Enabled = false;
                this.boolChange = false;
                this.isEditRentTaxCreditDetails = false;
            }
            else {
                // For an open return the steps match Edit: the panel is enabled, the edit flag is
                // set, Save and Cancel become the only active buttons, and the Spouse editors
                // follow MaritalStatus.
                this.txt_rtbRegistrationNumSelf.Focus();
                this.pnl_RentTaxCredit_Entry_New.Enabled = true;
                this.isEditRentTaxCreditDetails = true;
                this.btn_RentTaxCredit_Add.Enabled = false;
                this.btn_RentTaxCredit_Edit.Enabled = false;
                this.btn_RentTaxCredit_Delete.Enabled = false;
                this.btn_RentTaxCredit_Save.Enabled = true;
                this.btn_RentTaxCredit_Cancel.Enabled = true;
                // As in Edit, a MaritalStatus of 0 disables every Spouse editor and any other
                // value enables them.
                if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0) {
                    this.txt_rtbRegistrationNumSpouse.Enabled = false;
                    this.mem_rentedPropertyAddressSpouse.Enabled = false;
                    this.txt_rentedPropertyEircodeSpouse.Enabled = false;
                    this.txt_nameOfTenantSpouse.Enabled = false;
                    this.txt_ppsNumOfTenantSpouse.Enabled = false;
                    this.dt_tenancyStartDateSpouse.Enabled = false;
                    this.dt_tenancyEndDate2022Spouse.Enabled = false;
                    this.txt_grossRentPaidSpouse.Enabled = false;
                    this.mem_rentedPropertyLLAddressSpouse.Enabled = false;
                    this.txt_landlordEircodeSpouse.Enabled = false;
                    this.chk_landlordNonResidientSpouse.Enabled = false;
                    this.mem_agentNameAddressOfLandlordSpouse.Enabled = false;
                    this.txt_landlordPPSSpouse.Enabled = false;
                }
                else {
                    this.txt_rtbRegistrationNumSpouse.Enabled = true;
                    this.mem_rentedPropertyAddressSpouse.Enabled = true;
                    this.txt_rentedPropertyEircodeSpouse.Enabled = true;
                    this.txt_nameOfTenantSpouse.Enabled = true;
                    this.txt_ppsNumOfTenantSpouse.Enabled = true;
                    this.dt_tenancyStartDateSpouse.Enabled = true;
                    this.dt_tenancyEndDate2022Spouse.Enabled = true;
                    this.txt_grossRentPaidSpouse.Enabled = true;
                    this.mem_rentedPropertyLLAddressSpouse.Enabled = true;
                    this.txt_landlordEircodeSpouse.Enabled = true;
                    this.chk_landlordNonResidientSpouse.Enabled = true;
                    this.mem_agentNameAddressOfLandlordSpouse.Enabled = true;
                    this.txt_landlordPPSSpouse.Enabled = true;
                }
            }
        }
    }
}
