/*
 * Runs two list-and-entry sections of the tax-credits form, each with a grid of stored rows, an
 * entry panel, and Add, Edit, Delete, Save and Cancel buttons. The Get methods reload rows through
 * a data-layer object and set the buttons from the row count. Add or Edit opens the panel, and
 * Save, Cancel or Delete end by calling Get again, so after any action the grid shows what is in
 * storage. Each section keeps a working business object and an edit flag that decides between a
 * new order number and the existing one. It also keeps a change flag, raised by the entry boxes'
 * handlers, that decides whether Save writes anything. The date handlers turn an emptied date
 * editor into a null value.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PT_BusinessLayer;
using PT_WinDataLayer;

namespace Personal_TAX
{
    // The list sections "shares issued three months before first disposal" (SITMB) and
    // "investment in new corporates held seven years" (SCIShares), written as the form's other
    // list sections (shares issued after budget, SCI investments) work.
    public partial class frmPersonalTaxCredits2024 : frm_Master
    {
        #region "A6.C. Shares issued three months before first disposal event"

        /// <summary>
        /// Reloads the three-months-before grid from storage and sets the buttons to match the
        /// number of rows; at 10 rows no more can be added.
        /// </summary>
        public void GetSharesIssuedThreeMonthsBefore()
        {
            // Rows come straight from storage for the current client and tax year, so after a
            // write the grid shows the stored data rather than an in-memory copy.
            DataTable dt = objPTaxSharesissuedthreemonthsbeforeDBL.FetchPTaxSharesissuedthreemonthsbeforeAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            grd_SharesITMB.DataSource = dt;
            // Example: with 9 rows Add stays on, and a 10th row turns it off. Add_Click also
            // checks the stored count again in case the grid is stale.
            btn_SITMB_Add.Enabled = dt.Rows.Count < 10;
            btn_SITMB_Edit.Enabled = dt.Rows.Count > 0;
            btn_SITMB_Delete.Enabled = dt.Rows.Count > 0;
            // Save and Cancel only apply while an entry is open, so each reload closes the panel
            // and clears the section's change flag, leaving the section idle.
            btn_SITMB_Save.Enabled = false;
            btn_SITMB_Cancel.Enabled = false;
            pnl_SharesITMB_Entry.Enabled = false;
            boolSharesIssuedChange = false;
        }

        /// <summary>
        /// Opens a blank entry for a new row, once the stored row count has been checked.
        /// </summary>
        private void btn_SITMB_Add_Click(object sender, EventArgs e)
        {
            // The limit is checked against a fresh fetch rather than the grid, so a row stored
            // since the last reload still counts toward the 10.
            DataTable dt = objPTaxSharesissuedthreemonthsbeforeDBL.FetchPTaxSharesissuedthreemonthsbeforeAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            if (dt.Rows.Count >= 10)
            {
                RelateMessage.MsgInformation("Cannot Add more than 10 Shares.");
                return;
            }
            pnl_SharesITMB_Entry.Enabled = true;
            clearSharesIssuedThreeMonthsBefore();
            // A new object replaces the working one, so nothing from a row edited earlier, such as
            // its OrderNo, carries over into the new row.
            objTaxSharesissuedthreemonthsbefore = new clsPTaxSharesissuedthreemonthsbefore();
            objTaxSharesissuedthreemonthsbefore.initialValue();
            isEditSharesIssuedThreeMonthsBefore = false;
            // With marital status 0 only the self columns can be filled in.
            bool spouse = RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) != 0;
            // A disabled spouse box keeps whatever value the clearing gave it, and Save still
            // reads and writes that value for a single filer.
            txt_amteligiblesharesspouse.Enabled = spouse;
            txt_companynamespouse.Enabled = spouse;
            txt_taxreferencespouse.Enabled = spouse;
            dt_eii5datespouse.Enabled = spouse;
            dt_statequalydatespouse.Enabled = spouse;
            txt_amtinvestunder502aspouse.Enabled = spouse;
            txt_amtdeductionunder502aspouse.Enabled = spouse;
            txt_amttobecarriedfwdspouse.Enabled = spouse;
            btn_SITMB_Add.Enabled = false;
            btn_SITMB_Edit.Enabled = false;
            btn_SITMB_Delete.Enabled = false;
            btn_SITMB_Save.Enabled = true;
            btn_SITMB_Cancel.Enabled = true;
            // Reset after clearing, because setting the boxes' text can raise their change
            // handlers. This way the flag reflects only what the user types after the panel opens.
            boolSharesIssuedChange = false;
            txt_amteligiblesharesself.Focus();
        }

        /// <summary>
        /// Opens the focused row for editing, as a double click on the row does.
        /// </summary>
        private void btn_SITMB_Edit_Click(object sender, EventArgs e)
        {
            // With no rows nothing is focused, so the double-click handler, which loads the row,
            // is only called when a row exists.
            if (gridView_SharesITMB.RowCount > 0)
            {
                gridView_SharesITMB_DoubleClick(sender, e);
            }
        }

        /// <summary>
        /// Deletes the focused row after confirmation and reloads the grid.
        /// </summary>
        private void btn_SITMB_Delete_Click(object sender, EventArgs e)
        {
            if (gridView_SharesITMB.RowCount > 0 && RelateMessage.MsgConfirmation("Are you sure to Delete this Record?") == DialogResult.Yes)
            {
                // The row key is read from gridColumn7 of the focused row and converted by
                // SetIntegerValue. Client, tax year and connection come from BriteRel, as in every
                // other call here.
                objPTaxSharesissuedthreemonthsbeforeDBL.DeletePTaxSharesissuedthreemonthsbefore(SetIntegerValue(gridView_SharesITMB.GetRowCellValue(gridView_SharesITMB.FocusedRowHandle, gridColumn7)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                clearSharesIssuedThreeMonthsBefore();
                // The reload recounts the rows. Add comes back on when a full list of 10 drops to
                // 9, and Edit and Delete turn off when the last row is deleted.
                GetSharesIssuedThreeMonthsBefore();
                isEditSharesIssuedThreeMonthsBefore = false;
            }
        }

        /// <summary>
        /// Checks the entry and, when it was changed, writes it back (a new row gets the next
        /// order number), then reloads the grid.
        /// </summary>
        private void btn_SITMB_Save_Click(object sender, EventArgs e)
        {
            ValidateSharesIssuedThreeMonthsBefore();
            // When ValidateAll is true the method returns at once, leaving the entry open with its
            // values so they can be corrected.
            if (ValidateAll)
                return;
            // If nothing was typed since the panel opened, nothing is written, but the panel is
            // still closed and the grid reloaded below.
            if (boolSharesIssuedChange)
            {
                if (!isEditSharesIssuedThreeMonthsBefore)
                {
                    // Only a new row gets a number, one past the current maximum. Example: stored
                    // order numbers 1, 2 and 4 give 5, so a gap left by a delete is not reused. An
                    // edited row keeps the OrderNo already on the object.
                    objTaxSharesissuedthreemonthsbefore.OrderNo = objPTaxSharesissuedthreemonthsbeforeDBL.GetMaxOrderNo(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear) + 1;
                }
                objTaxSharesissuedthreemonthsbefore.ClientID = BriteRel.ClientID;
                objTaxSharesissuedthreemonthsbefore.PTaxYearID = BriteRel.PTaxYearID;
                // Amounts go through SetDoubleValue and dates through SetDateTimeValue after
                // trimming. Text fields are stored trimmed, as typed.
                objTaxSharesissuedthreemonthsbefore.amteligiblesharesself = SetDoubleValue(txt_amteligiblesharesself.Text.Trim());
                objTaxSharesissuedthreemonthsbefore.amteligiblesharesspouse = SetDoubleValue(txt_amteligiblesharesspouse.Text.Trim());
                objTaxSharesissuedthreemonthsbefore.companynameself = txt_companynameself.Text.Trim();
                objTaxSharesissuedthreemonthsbefore.companynamespouse = txt_companynamespouse.Text.Trim();
                objTaxSharesissuedthreemonthsbefore.taxreferenceself = txt_taxreferenceself.Text.Trim();
                objTaxSharesissuedthreemonthsbefore.taxreferencespouse = txt_taxreferencespouse.Text.Trim();
                objTaxSharesissuedthreemonthsbefore.eii5dateself = SetDateTimeValue(dt_eii5dateself.Text.Trim());
                objTaxSharesissuedthreemonthsbefore.eii5datespouse = SetDateTimeValue(dt_eii5datespouse.Text.Trim());
                objTaxSharesissuedthreemonthsbefore.statequalydateself = SetDateTimeValue(dt_statequalydateself.Text.Trim());
                objTaxSharesissuedthreemonthsbefore.statequalydatespouse = SetDateTimeValue(dt_statequalydatespouse.Text.Trim());
                objTaxSharesissuedthreemonthsbefore.amtinvestunder502aself = SetDoubleValue(txt_amtinvestunder502aself.Text.Trim());
                objTaxSharesissuedthreemonthsbefore.amtinvestunder502aspouse = SetDoubleValue(txt_amtinvestunder502aspouse.Text.Trim());
                objTaxSharesissuedthreemonthsbefore.amtdeductionunder502aself = SetDoubleValue(txt_amtdeductionunder502aself.Text.Trim());
                objTaxSharesissuedthreemonthsbefore.amtdeductionunder502aspouse = SetDoubleValue(txt_amtdeductionunder502aspouse.Text.Trim());
                objTaxSharesissuedthreemonthsbefore.amttobecarriedfwdself = SetDoubleValue(txt_amttobecarriedfwdself.Text.Trim());
                objTaxSharesissuedthreemonthsbefore.amttobecarriedfwdspouse = SetDoubleValue(txt_amttobecarriedfwdspouse.Text.Trim());
                // OrderNo is passed both inside the object and as its own argument. The two always
                // agree because the argument is read from the object.
                objPTaxSharesissuedthreemonthsbeforeDBL.SavePTaxSharesissuedthreemonthsbefore(objTaxSharesissuedthreemonthsbefore, objTaxSharesissuedthreemonthsbefore.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            isEditSharesIssuedThreeMonthsBefore = false;
            // Clearing comes before the reload because clearing can raise the change flag, and the
            // last step of GetSharesIssuedThreeMonthsBefore resets it.
            clearSharesIssuedThreeMonthsBefore();
            objTaxSharesissuedthreemonthsbefore.initialValue();
            GetSharesIssuedThreeMonthsBefore();
            grd_SharesITMB.Focus();
        }

        /// <summary>
        /// Throws away the entry and reloads the grid.
        /// </summary>
        private void btn_SITMB_Cancel_Click(object sender, EventArgs e)
        {
            // Nothing is written, so the stored row stays as it was even if the entry was half
            // edited. The clear-then-reload order leaves the change flag reset, as after Save.
            clearSharesIssuedThreeMonthsBefore();
            objTaxSharesissuedthreemonthsbefore.initialValue();
            GetSharesIssuedThreeMonthsBefore();
            isEditSharesIssuedThreeMonthsBefore = false;
            grd_SharesITMB.Focus();
        }

        // The entry boxes of this section share these handlers; they do what the older handlers
        // of the same boxes do.
        private void txt_amteligiblesharesself_TextChanged_1(object sender, EventArgs e)
        {
            txt_amteligiblesharesself_TextChanged(sender, e);
        }

        private void txt_amteligiblesharesspouse_TextChanged_1(object sender, EventArgs e)
        {
            txt_amteligiblesharesspouse_TextChanged(sender, e);
        }

        private void txt_companynameself_TextChanged_1(object sender, EventArgs e)
        {
            txt_companynameself_TextChanged(sender, e);
        }

        private void txt_companynamespouse_TextChanged_1(object sender, EventArgs e)
        {
            txt_companynamespouse_TextChanged(sender, e);
        }

        private void txt_taxreferenceself_TextChanged_1(object sender, EventArgs e)
        {
            txt_taxreferenceself_TextChanged(sender, e);
        }

        private void txt_taxreferencespouse_TextChanged_1(object sender, EventArgs e)
        {
            txt_taxreferencespouse_TextChanged(sender, e);
        }

        private void dt_eii5dateself_TextChanged_1(object sender, EventArgs e)
        {
            dt_eii5dateself_TextChanged(sender, e);
        }

        private void txt_amteligiblesharesself_Spin_1(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            // Marking Spin as handled stops the editor's built-in step up or down, so the mouse
            // wheel or arrow keys cannot change an amount or date by accident.
            e.Handled = true;
        }

        private void txt_amteligiblesharesspouse_Spin_1(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void dt_eii5dateself_Spin_1(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void dt_eii5datespouse_Spin_1(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_amteligiblesharesself_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            txt_amteligiblesharesself_KeyPress(sender, e);
        }

        private void txt_amteligiblesharesspouse_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            txt_amteligiblesharesspouse_KeyPress(sender, e);
        }

        #endregion

        #region "A5.B. Investment in new corporates"

        /// <summary>
        /// Empties the investment-in-new-corporates entry: amounts to "0", text and dates to "".
        /// </summary>
        private void clearSharesIssuedInvestmentsShares()
        {
            // Amounts go back to "0" and texts and dates to empty. For a single filer the disabled
            // spouse boxes keep these values, and Save writes them as 0 and empty text.
            txt_SCI_Sh_amtSharesself.Text = "0";
            txt_SCI_Sh_amtSharesspouse.Text = "0";
            txt_SCI_Sh_companynameself.Text = "";
            txt_SCI_Sh_companynamespouse.Text = "";
            txt_SCI_Sh_taxnumberself.Text = "";
            txt_SCI_Sh_taxnumberspouse.Text = "";
            dt_SCI_Sh_dateofqualificationself.Text = "";
            dt_SCI_Sh_dateofqualificationspouse.Text = "";
            txt_SCI_Sh_amtinvestunder502aself.Text = "0";
            txt_SCI_Sh_amtinvestunder502aspouse.Text = "0";
            txt_SCI_Sh_amtdeductionunder502aself.Text = "0";
            txt_SCI_Sh_amtdeductionunder502aspouse.Text = "0";
            txt_SCI_Sh_amtinvestedprevself.Text = "0";
            txt_SCI_Sh_amtinvestedprevspouse.Text = "0";
            txt_SCI_Sh_amttobecarriedfwdself.Text = "0";
            txt_SCI_Sh_amttobecarriedfwdspouse.Text = "0";
            // Setting each Text can fire the boxes' change handlers, which raise this flag.
            // Clearing the flag last leaves the section marked unchanged. The form-wide boolChange
            // keeps whatever those handlers set.
            boolSharesIssuedInvestmentsShares = false;
        }

        /// <summary>
        /// Reloads the investment grid from storage and sets the buttons to match the number of
        /// rows; at 10 rows no more can be added.
        /// </summary>
        public void GetSharesIssuedInvestmentsShares()
        {
            DataTable dt = objPTaxSCIinvestmentssevenyearsDBL.FetchPTaxSCIinvestmentssevenyearsAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            grd_SCIShares.DataSource = dt;
            btn_SCIShares_Add.Enabled = dt.Rows.Count < 10;
            btn_SCIShares_Edit.Enabled = dt.Rows.Count > 0;
            btn_SCIShares_Delete.Enabled = dt.Rows.Count > 0;
            btn_SCIShares_Save.Enabled = false;
            btn_SCIShares_Cancel.Enabled = false;
            pnl_SCIinvestmentsShares_Entry.Enabled = false;
            boolSharesIssuedInvestmentsShares = false;
        }

        /// <summary>
        /// Opens a blank entry after checking the stored row count against 10 again. The spouse
        /// boxes are enabled only when the marital status is not 0.
        /// </summary>
        private void btn_SCIShares_Add_Click(object sender, EventArgs e)
        {
            DataTable dt = objPTaxSCIinvestmentssevenyearsDBL.FetchPTaxSCIinvestmentssevenyearsAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            if (dt.Rows.Count >= 10)
            {
                RelateMessage.MsgInformation("Cannot Add more than 10 Shares.");
                return;
            }
            pnl_SCIinvestmentsShares_Entry.Enabled = true;
            clearSharesIssuedInvestmentsShares();
            objPTaxSCIinvestmentssevenyears = new clsPTaxSCIinvestmentssevenyears();
            objPTaxSCIinvestmentssevenyears.initialValue();
            isEditSharesIssuedInvestmentsShares = false;
            // A marital status of 0 leaves every spouse box disabled, and any other value enables
            // them all.
            bool spouse = RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) != 0;
            txt_SCI_Sh_amtSharesspouse.Enabled = spouse;
            txt_SCI_Sh_companynamespouse.Enabled = spouse;
            txt_SCI_Sh_taxnumberspouse.Enabled = spouse;
            dt_SCI_Sh_dateofqualificationspouse.Enabled = spouse;
            txt_SCI_Sh_amtinvestunder502aspouse.Enabled = spouse;
            txt_SCI_Sh_amtdeductionunder502aspouse.Enabled = spouse;
            txt_SCI_Sh_amtinvestedprevspouse.Enabled = spouse;
            txt_SCI_Sh_amttobecarriedfwdspouse.Enabled = spouse;
            btn_SCIShares_Add.Enabled = false;
            btn_SCIShares_Edit.Enabled = false;
            btn_SCIShares_Delete.Enabled = false;
            btn_SCIShares_Save.Enabled = true;
            btn_SCIShares_Cancel.Enabled = true;
            boolSharesIssuedInvestmentsShares = false;
            txt_SCI_Sh_amtSharesself.Focus();
        }

        /// <summary>
        /// Editing is delegated to the grid's double-click handler, which loads the focused row.
        /// Nothing happens when the grid is empty.
        /// </summary>
        private void btn_SCIShares_Edit_Click(object sender, EventArgs e)
        {
            if (grdView_SCIShares.RowCount > 0)
            {
                grdView_SCIShares_DoubleClick(sender, e);
            }
        }

        private void btn_SCIShares_Delete_Click(object sender, EventArgs e)
        {
            if (grdView_SCIShares.RowCount > 0 && RelateMessage.MsgConfirmation("Are you sure to Delete this Record?") == DialogResult.Yes)
            {
                // The key is taken from gridColumn7 of this view's focused row. The grid is then
                // reloaded so the buttons match the new count.
                objPTaxSCIinvestmentssevenyearsDBL.DeletePTaxSCIinvestmentssevenyears(SetIntegerValue(grdView_SCIShares.GetRowCellValue(grdView_SCIShares.FocusedRowHandle, gridColumn7)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                clearSharesIssuedInvestmentsShares();
                GetSharesIssuedInvestmentsShares();
                isEditSharesIssuedInvestmentsShares = false;
            }
        }

        /// <summary>
        /// Writes only when an entry box changed since the panel opened, and no validation call
        /// comes before the write. A new row gets the maximum OrderNo plus 1 (orders 1 and 3 give
        /// 4), and an edited row keeps its own.
        /// </summary>
        private void btn_SCIShares_Save_Click(object sender, EventArgs e)
        {
            if (boolSharesIssuedInvestmentsShares)
            {
                if (!isEditSharesIssuedInvestmentsShares)
                {
                    objPTaxSCIinvestmentssevenyears.OrderNo = objPTaxSCIinvestmentssevenyearsDBL.GetMaxOrderNo(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear) + 1;
                }
                objPTaxSCIinvestmentssevenyears.ClientID = BriteRel.ClientID;
                objPTaxSCIinvestmentssevenyears.PTaxYearID = BriteRel.PTaxYearID;
                objPTaxSCIinvestmentssevenyears.amtSharesself = SetDoubleValue(txt_SCI_Sh_amtSharesself.Text.Trim());
                objPTaxSCIinvestmentssevenyears.amtSharesspouse = SetDoubleValue(txt_SCI_Sh_amtSharesspouse.Text.Trim());
                objPTaxSCIinvestmentssevenyears.companynameself = txt_SCI_Sh_companynameself.Text.Trim();
                objPTaxSCIinvestmentssevenyears.companynamespouse = txt_SCI_Sh_companynamespouse.Text.Trim();
                objPTaxSCIinvestmentssevenyears.taxnumberself = txt_SCI_Sh_taxnumberself.Text.Trim();
                objPTaxSCIinvestmentssevenyears.taxnumberspouse = txt_SCI_Sh_taxnumberspouse.Text.Trim();
                objPTaxSCIinvestmentssevenyears.dateofqualificationself = SetDateTimeValue(dt_SCI_Sh_dateofqualificationself.Text.Trim());
                objPTaxSCIinvestmentssevenyears.dateofqualificationspouse = SetDateTimeValue(dt_SCI_Sh_dateofqualificationspouse.Text.Trim());
                objPTaxSCIinvestmentssevenyears.amtinvestunder502aself = SetDoubleValue(txt_SCI_Sh_amtinvestunder502aself.Text.Trim());
                objPTaxSCIinvestmentssevenyears.amtinvestunder502aspouse = SetDoubleValue(txt_SCI_Sh_amtinvestunder502aspouse.Text.Trim());
                objPTaxSCIinvestmentssevenyears.amtdeductionunder502aself = SetDoubleValue(txt_SCI_Sh_amtdeductionunder502aself.Text.Trim());
                objPTaxSCIinvestmentssevenyears.amtdeductionunder502aspouse = SetDoubleValue(txt_SCI_Sh_amtdeductionunder502aspouse.Text.Trim());
                objPTaxSCIinvestmentssevenyears.amtinvestedprevself = SetDoubleValue(txt_SCI_Sh_amtinvestedprevself.Text.Trim());
                objPTaxSCIinvestmentssevenyears.amtinvestedprevspouse = SetDoubleValue(txt_SCI_Sh_amtinvestedprevspouse.Text.Trim());
                objPTaxSCIinvestmentssevenyears.amttobecarriedfwdself = SetDoubleValue(txt_SCI_Sh_amttobecarriedfwdself.Text.Trim());
                objPTaxSCIinvestmentssevenyears.amttobecarriedfwdspouse = SetDoubleValue(txt_SCI_Sh_amttobecarriedfwdspouse.Text.Trim());
                objPTaxSCIinvestmentssevenyearsDBL.SavePTaxSCIinvestmentssevenyears(objPTaxSCIinvestmentssevenyears, objPTaxSCIinvestmentssevenyears.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            isEditSharesIssuedInvestmentsShares = false;
            clearSharesIssuedInvestmentsShares();
            objPTaxSCIinvestmentssevenyears.initialValue();
            GetSharesIssuedInvestmentsShares();
            grd_SCIShares.Focus();
        }

        /// <summary>
        /// Nothing is written. The entry is cleared, the object reset and the grid reloaded, which
        /// closes the panel and disables Save and Cancel.
        /// </summary>
        private void btn_SCIShares_Cancel_Click(object sender, EventArgs e)
        {
            clearSharesIssuedInvestmentsShares();
            objPTaxSCIinvestmentssevenyears.initialValue();
            GetSharesIssuedInvestmentsShares();
            isEditSharesIssuedInvestmentsShares = false;
            grd_SCIShares.Focus();
        }

        // The entry boxes of this section share these handlers, as the boxes for the amount
        // invested previously do.
        private void txt_SCI_Sh_amtSharesself_TextChanged(object sender, EventArgs e)
        {
            // Raises both the form-wide flag and the section flag that decides whether Save
            // writes.
            boolChange = true;
            boolSharesIssuedInvestmentsShares = true;
        }

        private void txt_SCI_Sh_amtSharesself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_SCI_Sh_amtSharesself_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the minus key is swallowed, so a negative sign cannot be typed. Digits and
            // other keys go on to the editor's own handling.
            if (e.KeyChar.ToString() == @"-")
            {
                e.Handled = true;
            }
        }

        private void dt_SCI_Sh_dateofqualificationself_EditValueChanged(object sender, EventArgs e)
        {
            // An emptied editor gets a null EditValue instead of keeping its previous date. In
            // every case the section is marked as changed.
            if (dt_SCI_Sh_dateofqualificationself.Text == "")
            {
                dt_SCI_Sh_dateofqualificationself.EditValue = null;
            }
            boolChange = true;
            boolSharesIssuedInvestmentsShares = true;
        }

        private void dt_SCI_Sh_dateofqualificationspouse_EditValueChanged(object sender, EventArgs e)
        {
            if (dt_SCI_Sh_dateofqualificationspouse.Text == "")
            {
                dt_SCI_Sh_dateofqualificationspouse.EditValue = null;
            }
            boolChange = true;
            boolSharesIssuedInvestmentsShares = true;
        }

        #endregion

        #region "Dates of the three-months-before entry"

        /// <summary>
        /// The qualifying date follows the same rule as the SURE dates: empty text becomes a null
        /// EditValue. Both change flags are set in every case.
        /// </summary>
        private void dt_statequalydateself_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_statequalydateself.Text == "")
                {
                    dt_statequalydateself.EditValue = null;
                    boolChange = true;
                    boolSharesIssuedChange = true;
                }
            }
            catch (Exception ex)
            {
                // Any exception is shown to the user as the full exception text rather than
                // leaving the event handler, and the flags below are still set.
                RelateMessage.MsgInformation(ex.ToString());

            }

            boolChange = true;
            boolSharesIssuedChange = true;
        }


        private void dt_statequalydatespouse_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_statequalydatespouse.Text == "")
                {
                    dt_statequalydatespouse.EditValue = null;
                    boolChange = true;
                    boolSharesIssuedChange = true;
                }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());

            }

            boolChange = true;
            boolSharesIssuedChange = true;
        }


        /// <summary>
        /// An emptied editor gets a null EditValue rather than keeping its previous date. The
        /// change flags are set on every call, including when the try block throws.
        /// </summary>
        private void dt_eii5dateself_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_eii5dateself.Text == "")
                {
                    dt_eii5dateself.EditValue = null;
                    boolChange = true;
                    boolSharesIssuedChange = true;
                }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());
            }
            boolChange = true;
            boolSharesIssuedChange = true;
        }

        /// <summary>
        /// Follows the same rule as the self date: empty text becomes a null EditValue, and both
        /// flags are set on every call.
        /// </summary>
        private void dt_eii5datespouse_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_eii5datespouse.Text == "")
                {
                    dt_eii5datespouse.EditValue = null;
                    boolChange = true;
                    boolSharesIssuedChange = true;
                }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());
            }
            boolChange = true;
            boolSharesIssuedChange = true;
        }
        #endregion
    }
}
