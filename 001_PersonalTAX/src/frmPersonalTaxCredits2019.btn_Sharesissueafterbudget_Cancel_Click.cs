/*
 * Loads the share records for the current client and tax year into a grid and lets the user add,
 * edit, cancel or delete them through an entry panel with separate self and spouse fields. The
 * Edit handler fetches the focused row by its OrderNo into a shared record object and fills the
 * panel. SetSharesIssuedAfterBudgetData later copies the panel back into that object, using the
 * edit-mode flag to decide whether to keep the fetched OrderNo or allocate a new one. Stored rows
 * are capped at ten, both by button state and by a count check before an add. TextChanged handlers
 * set two change flags and derive the carried-forward amount from the invested and deducted
 * amounts.
 */
namespace Personal_TAX
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using PT_BusinessLayer;
    using PT_WinDataLayer;
    using System;
    using System.Data;
    using System.Windows.Forms;

    public partial class frmPersonalTaxCredits2019 : frm_Master
    {
        /// <summary>
        /// Returns the section to its idle state. It clears the entry fields, resets the shared
        /// record object and reloads the grid, which recomputes which buttons are enabled. It then
        /// locks the panel and gives focus back to the grid.
        /// </summary>
        private void btn_Sharesissueafterbudget_Cancel_Click(object sender, EventArgs e)
        {
            this.clearSharesIssuedInCurrentYearAfterBudget();
            this.objSharesissuedincurrentyearafterbudget.initialValue();
            this.GetSharesIssuedInCurrentAfterBudgetYear();
            this.pnl_SharesIssuedEntryAfterBudget.Enabled = false;
            this.boolSharesIssuedAfterBudgetChange = false;
            // With edit mode cleared, the next SetSharesIssuedAfterBudgetData call takes the add
            // path and allocates a fresh OrderNo instead of reusing the one the Edit handler
            // fetched.
            this.isEditShareIssuedAfterBudgetData = false;
            this.grid_Sharesissueafterbudget.Focus();
        }

        /// <summary>
        /// Asks for confirmation, then deletes the record whose OrderNo is in the focused grid row,
        /// scoped to the current client and tax year. Answering anything but Yes leaves the data
        /// and grid untouched.
        /// </summary>
        private void btn_Sharesissueafterbudget_Del_Click(object sender, EventArgs e)
        {
            new clsPTaxSharesissuedincurrentyearafterbudget().initialValue();
            if (RelateMessage.MsgConfirmation("Are you sure to Delete this Record?") == DialogResult.Yes)
            {
                // The key is read from the OrderNo column of the focused row and converted with
                // SetIntegerValue, so the row the user has highlighted decides what is deleted.
                this.objSharesissuedincurrentyearafterbudgetDBL.DeletePTaxSharesissuedincurrentyearafterbudget(SetIntegerValue(this.grdView_Sharesissueafterbudget.GetRowCellValue(this.grdView_Sharesissueafterbudget.FocusedRowHandle, this.col_OrderNo)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // Reloading re-applies the row-count rules. For example, deleting the only row
                // disables Edit and Delete, and dropping from ten rows to nine lifts the limit
                // that disabled Add.
                this.GetSharesIssuedInCurrentAfterBudgetYear();
            }
        }

        /// <summary>
        /// Opens the focused row for editing. It enables the panel, replaces the shared record
        /// object with the row fetched by OrderNo, and writes every stored value into its editor.
        /// </summary>
        private void btn_Sharesissueafterbudget_Edit_Click(object sender, EventArgs e)
        {
            this.pnl_SharesIssuedEntryAfterBudget.Enabled = true;
            this.clearSharesIssuedInCurrentYearAfterBudget();
            this.objSharesissuedincurrentyearafterbudget.initialValue();
            this.boolChange = false;
            // This flag tells SetSharesIssuedAfterBudgetData to skip the ten-row check and keep
            // the fetched OrderNo, so saving overwrites this row rather than adding one.
            this.isEditShareIssuedAfterBudgetData = true;
            this.objSharesissuedincurrentyearafterbudget = this.objSharesissuedincurrentyearafterbudgetDBL.FetchPTaxSharesissuedincurrentyearafterbudget(SetIntegerValue(this.grdView_Sharesissueafterbudget.GetRowCellValue(this.grdView_Sharesissueafterbudget.FocusedRowHandle, this.col_OrderNo)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // The format "#,###,###,##0" shows whole numbers with the culture's group separators
            // and at least one digit. For example, 1234567.6 displays as 1,234,568 and 0 as 0.
            this.txt_amteligiblesharesself2.Text = this.objSharesissuedincurrentyearafterbudget.amteligiblesharesself.ToString("#,###,###,##0");
            this.txt_amteligiblesharesspouse2.Text = this.objSharesissuedincurrentyearafterbudget.amteligiblesharesspouse.ToString("#,###,###,##0");
            this.txt_companynameself2.Text = this.objSharesissuedincurrentyearafterbudget.companynameself;
            this.txt_companynamespouse2.Text = this.objSharesissuedincurrentyearafterbudget.companynamespouse;
            this.txt_taxreferenceself2.Text = this.objSharesissuedincurrentyearafterbudget.taxreferenceself;
            this.txt_taxreferencespouse2.Text = this.objSharesissuedincurrentyearafterbudget.taxreferencespouse;
            // Convert.ToDateTime(null) yields DateTime.MinValue, so a stored MinValue is treated
            // as "no date" and the editor is left blank instead of showing that date. The same
            // rule is applied to the three date fields below.
            if (this.objSharesissuedincurrentyearafterbudget.statequalydateself != Convert.ToDateTime(null))
            {
                this.dt_statequalydateself2.Text = this.objSharesissuedincurrentyearafterbudget.statequalydateself.ToShortDateString();
            }
            else
            {
                this.dt_statequalydateself2.Text = "";
            }
            if (this.objSharesissuedincurrentyearafterbudget.statequalydatespouse != Convert.ToDateTime(null))
            {
                this.dt_statequalydatespouse2.Text = this.objSharesissuedincurrentyearafterbudget.statequalydatespouse.ToShortDateString();
            }
            else
            {
                this.dt_statequalydatespouse2.Text = "";
            }
            if (this.objSharesissuedincurrentyearafterbudget.eii5dateself != Convert.ToDateTime(null))
            {
                this.dt_eii5dateself2.Text = this.objSharesissuedincurrentyearafterbudget.eii5dateself.ToShortDateString();
            }
            else
            {
                this.dt_eii5dateself2.Text = "";
            }
            if (this.objSharesissuedincurrentyearafterbudget.eii5datespouse != Convert.ToDateTime(null))
            {
                this.dt_eii5datespouse2.Text = this.objSharesissuedincurrentyearafterbudget.eii5datespouse.ToShortDateString();
            }
            else
            {
                this.dt_eii5datespouse2.Text = "";
            }
            this.txt_amtinvestunder502aself2.Text = this.objSharesissuedincurrentyearafterbudget.amtinvestunder502aself.ToString("#,###,###,##0");
            this.txt_amtinvestunder502aspouse2.Text = this.objSharesissuedincurrentyearafterbudget.amtinvestunder502aspouse.ToString("#,###,###,##0");
            this.txt_amtdeductionunder502aself2.Text = this.objSharesissuedincurrentyearafterbudget.amtdeductionunder502aself.ToString("#,###,###,##0");
            this.txt_amtdeductionunder502aspouse2.Text = this.objSharesissuedincurrentyearafterbudget.amtdeductionunder502aspouse.ToString("#,###,###,##0");
            this.txt_amttobecarriedfwdself2.Text = this.objSharesissuedincurrentyearafterbudget.amttobecarriedfwdself.ToString("#,###,###,##0");
            this.txt_amttobecarriedfwdspouse2.Text = this.objSharesissuedincurrentyearafterbudget.amttobecarriedfwdspouse.ToString("#,###,###,##0");
            // While a record is open, only Save and Cancel stay enabled, so the user cannot start
            // another add, edit or delete until this one is finished.
            this.txt_amteligiblesharesself2.Focus();
            this.btn_SharesissueafterbudgetAdd.Enabled = false;
            this.btn_Sharesissueafterbudget_Edit.Enabled = false;
            this.btn_Sharesissueafterbudget_Del.Enabled = false;
            this.btn_Sharesissueafterbudget_Save.Enabled = true;
            this.btn_Sharesissueafterbudget_Cancel.Enabled = true;
            // A MaritalStatus of 0 disables all eight spouse editors, and any other value enables
            // them. The values loaded above remain in the disabled editors either way.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
            {
                this.txt_amteligiblesharesspouse2.Enabled = false;
                this.txt_companynamespouse2.Enabled = false;
                this.txt_taxreferencespouse2.Enabled = false;
                this.dt_statequalydatespouse2.Enabled = false;
                this.dt_eii5datespouse2.Enabled = false;
                this.txt_amtinvestunder502aspouse2.Enabled = false;
                this.txt_amtdeductionunder502aspouse2.Enabled = false;
                this.txt_amttobecarriedfwdspouse2.Enabled = false;
            }
            else
            {
                this.txt_amteligiblesharesspouse2.Enabled = true;
                this.txt_companynamespouse2.Enabled = true;
                this.txt_taxreferencespouse2.Enabled = true;
                this.dt_statequalydatespouse2.Enabled = true;
                this.dt_eii5datespouse2.Enabled = true;
                this.txt_amtinvestunder502aspouse2.Enabled = true;
                this.txt_amtdeductionunder502aspouse2.Enabled = true;
                this.txt_amttobecarriedfwdspouse2.Enabled = true;
            }
        }

        /// <summary>
        /// Fetches every stored row for the current client and tax year and binds it to the grid.
        /// Button availability and boolMorethan10 are then set from the row count.
        /// </summary>
        public void GetSharesIssuedInCurrentAfterBudgetYear()
        {
            DataTable table = new DataTable();
            table = this.objSharesissuedincurrentyearafterbudgetDBL.FetchPTaxSharesissuedincurrentyearafterbudgetAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.grid_Sharesissueafterbudget.DataSource = table;
            // With at least one row, Edit and Delete are offered. With none, only Add and Save
            // are, because there is nothing to focus.
            if (table.Rows.Count > 0)
            {
                this.btn_SharesissueafterbudgetAdd.Enabled = true;
                this.btn_Sharesissueafterbudget_Edit.Enabled = true;
                this.btn_Sharesissueafterbudget_Del.Enabled = true;
                this.btn_Sharesissueafterbudget_Save.Enabled = true;
            }
            else
            {
                this.btn_SharesissueafterbudgetAdd.Enabled = true;
                this.btn_Sharesissueafterbudget_Edit.Enabled = false;
                this.btn_Sharesissueafterbudget_Del.Enabled = false;
                this.btn_Sharesissueafterbudget_Save.Enabled = true;
            }
            // This check runs after the block above and overrides it: at ten or more rows Add and
            // Save are disabled while Edit and Delete stay on. For example, 10 rows leaves only
            // Edit and Delete usable, while 9 rows leaves everything enabled.
            if (table.Rows.Count >= 10)
            {
                this.boolMorethan10 = true;
                this.btn_SharesissueafterbudgetAdd.Enabled = false;
                this.btn_Sharesissueafterbudget_Save.Enabled = false;
            }
            else
            {
                this.boolMorethan10 = false;
            }
            // A freshly loaded grid counts as unchanged for this section.
            this.boolSharesIssuedAfterBudgetChange = false;
        }

        private void panelControl37_VisibleChanged(object sender, EventArgs e)
        {
            // The cast requires the handler to be attached only to PanelControl instances; any
            // other sender type throws InvalidCastException.
            this.CheckTheme((PanelControl) sender);
        }

        /// <summary>
        /// Copies the panel's values into the shared record object ahead of a save. In add mode it
        /// first re-reads the stored rows and, at ten or more, shows a message and returns before
        /// copying anything. In edit mode the count check is skipped.
        /// </summary>
        private void SetSharesIssuedAfterBudgetData()
        {
            DataTable table = new DataTable();
            table = this.objSharesissuedincurrentyearafterbudgetDBL.FetchPTaxSharesissuedincurrentyearafterbudgetAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            if (!this.isEditShareIssuedAfterBudgetData)
            {
                if (table.Rows.Count >= 10)
                {
                    RelateMessage.MsgInformation("Cannot Add more than 10 Shares.");
                    return;
                }
                // The new OrderNo is one above the current maximum, not the row count, so numbers
                // freed by deletes are not reused. For example, stored orders 1, 2 and 4 give 5.
                this.objSharesissuedincurrentyearafterbudget.OrderNo = this.objSharesissuedincurrentyearafterbudgetDBL.GetMaxOrderNo(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear) + 1;
            }
            // Client and tax-year identity are stamped from the current session on every call, in
            // both add and edit mode.
            this.objSharesissuedincurrentyearafterbudget.PTaxYearID = BriteRel.PTaxYearID;
            this.objSharesissuedincurrentyearafterbudget.ClientID = BriteRel.ClientID;
            // All text is trimmed before conversion. Amounts go through SetDoubleValue and dates
            // through SetDateTimeValue, matching how the Edit handler displayed them.
            this.objSharesissuedincurrentyearafterbudget.amteligiblesharesself = SetDoubleValue(this.txt_amteligiblesharesself2.Text.Trim());
            this.objSharesissuedincurrentyearafterbudget.amteligiblesharesspouse = SetDoubleValue(this.txt_amteligiblesharesspouse2.Text.Trim());
            this.objSharesissuedincurrentyearafterbudget.companynameself = this.txt_companynameself2.Text.Trim();
            this.objSharesissuedincurrentyearafterbudget.companynamespouse = this.txt_companynamespouse2.Text.Trim();
            this.objSharesissuedincurrentyearafterbudget.taxreferenceself = this.txt_taxreferenceself2.Text.Trim();
            this.objSharesissuedincurrentyearafterbudget.taxreferencespouse = this.txt_taxreferencespouse2.Text.Trim();
            this.objSharesissuedincurrentyearafterbudget.statequalydateself = SetDateTimeValue(this.dt_statequalydateself2.Text.Trim());
            this.objSharesissuedincurrentyearafterbudget.statequalydatespouse = SetDateTimeValue(this.dt_statequalydatespouse2.Text.Trim());
            this.objSharesissuedincurrentyearafterbudget.eii5dateself = SetDateTimeValue(this.dt_eii5dateself2.Text.Trim());
            this.objSharesissuedincurrentyearafterbudget.eii5datespouse = SetDateTimeValue(this.dt_eii5datespouse2.Text.Trim());
            this.objSharesissuedincurrentyearafterbudget.amtinvestunder502aself = SetDoubleValue(this.txt_amtinvestunder502aself2.Text.Trim());
            this.objSharesissuedincurrentyearafterbudget.amtinvestunder502aspouse = SetDoubleValue(this.txt_amtinvestunder502aspouse2.Text.Trim());
            this.objSharesissuedincurrentyearafterbudget.amtdeductionunder502aself = SetDoubleValue(this.txt_amtdeductionunder502aself2.Text.Trim());
            this.objSharesissuedincurrentyearafterbudget.amtdeductionunder502aspouse = SetDoubleValue(this.txt_amtdeductionunder502aspouse2.Text.Trim());
            this.objSharesissuedincurrentyearafterbudget.amttobecarriedfwdself = SetDoubleValue(this.txt_amttobecarriedfwdself2.Text.Trim());
            this.objSharesissuedincurrentyearafterbudget.amttobecarriedfwdspouse = SetDoubleValue(this.txt_amttobecarriedfwdspouse2.Text.Trim());
        }

        /// <summary>
        /// Swallows the minus key so a sign cannot be typed into the amount; every other key passes
        /// through.
        /// </summary>
        private void txt_amteligiblesharesself2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Marking the spin event handled cancels the editor's built-in increment and decrement, so
        /// the value changes only by typing.
        /// </summary>
        private void txt_amteligiblesharesself2_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Any edit sets both the form-wide flag and this section's flag, so either one can be used
        /// to detect unsaved changes.
        /// </summary>
        private void txt_amteligiblesharesself2_TextChanged(object sender, EventArgs e)
        {
            this.boolChange = true;
            this.boolSharesIssuedAfterBudgetChange = true;
        }

        /// <summary>
        /// When the self invested amount is positive, the carried-forward amount is recalculated as
        /// floor(invested) minus floor(deducted), clamped at zero. For example, 5000.9 invested
        /// with 3000 deducted gives 2,000, while 6000 deducted gives 0. When nothing is invested,
        /// the carried-forward field is left as it is.
        /// </summary>
        private void txt_amtdeductionunder502aself2_TextChanged(object sender, EventArgs e)
        {
            this.boolChange = true;
            this.boolSharesIssuedAfterBudgetChange = true;
            if (SetDoubleValue(this.txt_amtinvestunder502aself2.Text.Trim()) > 0.0)
            {
                double num = 0.0;
                num = Math.Floor(Convert.ToDouble(this.txt_amtinvestunder502aself2.Text.Trim())) - Math.Floor(SetDoubleValue(this.txt_amtdeductionunder502aself2.Text.Trim()));
                if (num > 0.0)
                {
                    this.txt_amttobecarriedfwdself2.Text = num.ToString("#,###,###,##0");
                }
                else
                {
                    this.txt_amttobecarriedfwdself2.Text = "0";
                }
            }
        }

        /// <summary>
        /// Copies the spouse invested text into the deduction field. That assignment fires the
        /// deduction handler, which recalculates carried-forward. For example, investing 4000 sets
        /// the deduction to 4000 and carried-forward to 0. A non-positive investment resets both
        /// fields to "0".
        /// </summary>
        private void txt_amtinvestunder502aspouse2_TextChanged(object sender, EventArgs e)
        {
            this.boolChange = true;
            this.boolSharesIssuedAfterBudgetChange = true;
            if (SetDoubleValue(this.txt_amtinvestunder502aspouse2.Text.Trim()) > 0.0)
            {
                this.txt_amtdeductionunder502aspouse2.Text = this.txt_amtinvestunder502aspouse2.Text;
            }
            else
            {
                this.txt_amtdeductionunder502aspouse2.Text = "0";
                this.txt_amttobecarriedfwdspouse2.Text = "0";
            }
        }

        private void txt_amtdeductionunder502aspouse2_TextChanged(object sender, EventArgs e)
        {
            this.boolChange = true;
            this.boolSharesIssuedAfterBudgetChange = true;
            if (SetDoubleValue(this.txt_amtinvestunder502aspouse2.Text.Trim()) > 0.0)
            {
                double num = 0.0;
                num = Math.Floor(Convert.ToDouble(this.txt_amtinvestunder502aspouse2.Text.Trim())) - Math.Floor(SetDoubleValue(this.txt_amtdeductionunder502aspouse2.Text.Trim()));
                if (num > 0.0)
                {
                    this.txt_amttobecarriedfwdspouse2.Text = num.ToString("#,###,###,##0");
                }
                else
                {
                    this.txt_amttobecarriedfwdspouse2.Text = "0";
                }
            }
        }

        /// <summary>
        /// A cleared date editor has its EditValue set to null, so an empty date is held as no
        /// value rather than as leftover text. Any exception is shown to the user and not rethrown,
        /// and the change flags are set either way.
        /// </summary>
        private void dt_eii5dateself2_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.dt_eii5dateself2.Text == "")
                {
                    this.dt_eii5dateself2.EditValue = null;
                    this.boolChange = true;
                    this.boolSharesIssuedAfterBudgetChange = true;
                }
            }
            catch (Exception exception1)
            {
                RelateMessage.MsgInformation(exception1.ToString());
            }
            this.boolChange = true;
            this.boolSharesIssuedAfterBudgetChange = true;
        }

        /// <summary>
        /// Cancels the date editor's spin so the date cannot be stepped with arrows or the wheel.
        /// </summary>
        private void dt_eii5dateself2_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void dt_eii5dateself2_TextChanged(object sender, EventArgs e)
        {
            this.boolChange = true;
            this.boolSharesIssuedAfterBudgetChange = true;
        }

        /// <summary>
        /// Same empty-to-null handling as the self EII5 date, applied to the spouse EII5 date
        /// editor.
        /// </summary>
        private void dt_eii5datespouse2_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.dt_eii5datespouse2.Text == "")
                {
                    this.dt_eii5datespouse2.EditValue = null;
                    this.boolChange = true;
                    this.boolSharesIssuedAfterBudgetChange = true;
                }
            }
            catch (Exception exception1)
            {
                RelateMessage.MsgInformation(exception1.ToString());
            }
            this.boolChange = true;
            this.boolSharesIssuedAfterBudgetChange = true;
        }

        private void dt_eii5datespouse2_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Same empty-to-null handling, applied to the self qualifying-date editor.
        /// </summary>
        private void dt_statequalydateself2_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.dt_statequalydateself2.Text == "")
                {
                    this.dt_statequalydateself2.EditValue = null;
                    this.boolChange = true;
                    this.boolSharesIssuedAfterBudgetChange = true;
                }
            }
            catch (Exception exception1)
            {
                RelateMessage.MsgInformation(exception1.ToString());
            }
            this.boolChange = true;
            this.boolSharesIssuedAfterBudgetChange = true;
        }

        /// <summary>
        /// Same empty-to-null handling, applied to the spouse qualifying-date editor.
        /// </summary>
        private void dt_statequalydatespouse2_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.dt_statequalydatespouse2.Text == "")
                {
                    this.dt_statequalydatespouse2.EditValue = null;
                    this.boolChange = true;
                    this.boolSharesIssuedAfterBudgetChange = true;
                }
            }
            catch (Exception exception1)
            {
                RelateMessage.MsgInformation(exception1.ToString());
            }
            this.boolChange = true;
            this.boolSharesIssuedAfterBudgetChange = true;
        }

        private void txt_companynameself2_TextChanged(object sender, EventArgs e)
        {
            this.boolChange = true;
            this.boolSharesIssuedAfterBudgetChange = true;
        }

        /// <summary>
        /// Applies the same minus-key filter used on the amount field to this editor.
        /// </summary>
        private void txt_companynameself_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Self counterpart of the spouse investment handler. It mirrors the investment into the
        /// deduction field, which triggers the carried-forward recalculation, or zeroes both fields
        /// when the investment is not positive.
        /// </summary>
        private void txt_amtinvestunder502aself2_TextChanged(object sender, EventArgs e)
        {
            this.boolChange = true;
            this.boolSharesIssuedAfterBudgetChange = true;
            if (SetDoubleValue(this.txt_amtinvestunder502aself2.Text.Trim()) > 0.0)
            {
                this.txt_amtdeductionunder502aself2.Text = this.txt_amtinvestunder502aself2.Text;
            }
            else
            {
                this.txt_amtdeductionunder502aself2.Text = "0";
                this.txt_amttobecarriedfwdself2.Text = "0";
            }
        }

        /// <summary>
        /// Holds designer-created components so they can be released together in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Components are released only on an explicit dispose (disposing true) and only if the
        /// container exists. The base form is disposed in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
