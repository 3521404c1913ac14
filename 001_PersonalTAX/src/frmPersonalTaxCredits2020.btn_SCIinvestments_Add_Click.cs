/*
 * Handles the share-investment entry panel of the 2020 personal tax credits form, where each
 * record carries paired values for the taxpayer and the spouse. The add and edit handlers open and
 * fill the entry panel, the save handler validates and writes the record, and the delete and
 * cancel handlers remove a record or close the panel. Every path that changes stored data ends by
 * calling GetSCIinvestments to reload the grid. The handlers share the objSCIinvestments field and
 * the isEditSCIData and boolSCIinvestmentsChange flags, so a save only writes after the panel has
 * been opened and a change has been recorded.
 */
using PT_BusinessLayer;
using PT_WinDataLayer;
using System;
using System.Data;
using DevExpress.XtraGrid.Columns;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2020 : frm_Master
    {
        #region SCI
        /// <summary>
        /// Opens an empty entry panel for a new record, but only while fewer than 10 records are
        /// stored for the client and tax year.
        /// </summary>
        private void btn_SCIinvestments_Add_Click(object sender, System.EventArgs e)
        {

            clsPTaxSCIinvestments objSCIinvestments = new clsPTaxSCIinvestments();

            try
            {
                // The empty table made here is replaced by the fetched one on the next line.
                DataTable dt = new DataTable();
                dt = objSCIinvestmentsDBL.FetchPTaxSCIinvestmentsAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // With 10 or more stored rows, the panel stays closed and nothing else in this
                // method runs.
                if (dt.Rows.Count >= 10)
                {
                    RelateMessage.MsgInformation("Cannot Add more than 10 Shares.");
                    return;
                }
            }
            catch { }
            this.pnl_SCIinvestments_Entry.Enabled = true;
            clearSCIinvestments();
            objSCIinvestments.initialValue();
            // A marital status of 0 locks the seven spouse inputs, so only the taxpayer's values
            // can be entered, and any other status unlocks them.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
            {
                this.txt_SCI_amteligiblesharesspouse.Enabled = false;
                this.txt_SCI_companynamespouse.Enabled = false;
                this.txt_SCI_taxreferencespouse.Enabled = false;
                this.dt_SCI_statequalydatespouse.Enabled = false;
                this.txt_SCI_amtinvestunder502aspouse.Enabled = false;
                this.txt_SCI_amtdeductionunder502aspouse.Enabled = false;
                this.txt_SCI_amttobecarriedfwdspouse.Enabled = false;
            }
            else
            {
                this.txt_SCI_amteligiblesharesspouse.Enabled = true;
                this.txt_SCI_companynamespouse.Enabled = true;
                this.txt_SCI_taxreferencespouse.Enabled = true;
                this.dt_SCI_statequalydatespouse.Enabled = true;
                this.txt_SCI_amtinvestunder502aspouse.Enabled = true;
                this.txt_SCI_amtdeductionunder502aspouse.Enabled = true;
                this.txt_SCI_amttobecarriedfwdspouse.Enabled = true;
            }
            // The grid buttons stay off until the entry is saved or cancelled, and those handlers
            // close the panel again.
            this.btn_SCIinvestments_Add.Enabled = false;
            this.btn_SCIinvestments_Edit.Enabled = false;
            this.btn_SCIinvestments_Delete.Enabled = false;
            this.btnSCIinvestmentsAdd.Enabled = true;
            this.btn_CancelSCIinvestments.Enabled = true;
            this.boolChange = false;
        }
        /// <summary>
        /// Loads the record focused in the grid into the entry panel and marks the panel as
        /// editing, so the save handler knows a stored record is being changed.
        /// </summary>
        private void btn_SCIinvestments_Edit_Click(object sender, System.EventArgs e)
        {

            this.pnl_SCIinvestments_Entry.Enabled = true;
            clearSCIinvestments();
            objSCIinvestments = new clsPTaxSCIinvestments();
            objSCIinvestments.initialValue();
            this.boolChange = false;
            this.isEditSCIData = true;
            // The record is looked up by the order number in the focused grid row, together with
            // the client, tax year and connection settings.
            objSCIinvestments = objSCIinvestmentsDBL.FetchPTaxSCIinvestments(SetIntegerValue(grdView_SCIinvestments.GetRowCellValue(grdView_SCIinvestments.FocusedRowHandle, col_SCI_OrderNo)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // Amounts are shown as whole numbers with thousands separators, for example 1234567
            // becomes "1,234,567" and 0 becomes "0".
            this.txt_SCI_amteligiblesharesself.Text = objSCIinvestments.amtSharesself.ToString("#,###,###,##0");
            this.txt_SCI_amteligiblesharesspouse.Text = objSCIinvestments.amtSharesspouse.ToString("#,###,###,##0");
            this.txt_SCI_companynameself.Text = objSCIinvestments.companynameself;
            this.txt_SCI_companynamespouse.Text = objSCIinvestments.companynamespouse;
            this.txt_SCI_taxreferenceself.Text = objSCIinvestments.taxnumberself;
            this.txt_SCI_taxreferencespouse.Text = objSCIinvestments.taxnumberspouse;

            // Convert.ToDateTime(null) gives DateTime.MinValue, which stands for "no date" here,
            // so such a date is shown as a blank field.
            if (objSCIinvestments.dateofqualificationself != System.Convert.ToDateTime(null))
            {
                this.dt_SCI_statequalydateself.Text = objSCIinvestments.dateofqualificationself.ToShortDateString();
            }
            else
            {
                this.dt_SCI_statequalydateself.Text = "";
            }

            if (objSCIinvestments.dateofqualificationspouse != System.Convert.ToDateTime(null))
            {
                this.dt_SCI_statequalydatespouse.Text = objSCIinvestments.dateofqualificationspouse.ToShortDateString();
            }
            else
            {
                this.dt_SCI_statequalydatespouse.Text = "";
            }
            this.txt_SCI_amtinvestunder502aself.Text = objSCIinvestments.amtinvestunder502aself.ToString("#,###,###,##0");
            this.txt_SCI_amtinvestunder502aspouse.Text = objSCIinvestments.amtinvestunder502aspouse.ToString("#,###,###,##0");
            this.txt_SCI_amtdeductionunder502aself.Text = objSCIinvestments.amtdeductionunder502aself.ToString("#,###,###,##0");
            this.txt_SCI_amtdeductionunder502aspouse.Text = objSCIinvestments.amtdeductionunder502aspouse.ToString("#,###,###,##0");
            this.txt_SCI_amttobecarriedfwdself.Text = objSCIinvestments.amttobecarriedfwdself.ToString("#,###,###,##0");
            this.txt_SCI_amttobecarriedfwdspouse.Text = objSCIinvestments.amttobecarriedfwdspouse.ToString("#,###,###,##0");

            this.txt_SCI_amteligiblesharesself.Focus();
            this.btn_SCIinvestments_Add.Enabled = false;
            this.btn_SCIinvestments_Edit.Enabled = false;
            this.btn_SCIinvestments_Delete.Enabled = false;
            this.btnSCIinvestmentsAdd.Enabled = true;
            this.btn_CancelSCIinvestments.Enabled = true;
            // Spouse inputs are locked or unlocked by marital status with the same rule as the add
            // handler, so a spouse value loaded above may be visible but not editable.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
            {
                this.txt_SCI_amteligiblesharesspouse.Enabled = false;
                this.txt_SCI_companynamespouse.Enabled = false;
                this.txt_SCI_taxreferencespouse.Enabled = false;
                this.dt_SCI_statequalydatespouse.Enabled = false;
                this.txt_SCI_amtinvestunder502aspouse.Enabled = false;
                this.txt_SCI_amtdeductionunder502aspouse.Enabled = false;
                this.txt_SCI_amttobecarriedfwdspouse.Enabled = false;
            }
            else
            {
                this.txt_SCI_amteligiblesharesspouse.Enabled = true;
                this.txt_SCI_companynamespouse.Enabled = true;
                this.txt_SCI_taxreferencespouse.Enabled = true;
                this.dt_SCI_statequalydatespouse.Enabled = true;
                this.txt_SCI_amtinvestunder502aspouse.Enabled = true;
                this.txt_SCI_amtdeductionunder502aspouse.Enabled = true;
                this.txt_SCI_amttobecarriedfwdspouse.Enabled = true;
            }


        }
        /// <summary>
        /// Deletes the record in the focused grid row after the user confirms, and reloads the
        /// grid; a No answer leaves everything unchanged.
        /// </summary>
        private void btn_SCIinvestments_Delete_Click(object sender, System.EventArgs e)
        {

            objSCIinvestments = new clsPTaxSCIinvestments();
            objSCIinvestments.initialValue();

            if (RelateMessage.MsgConfirmation("Are you sure to Delete this Record?") == System.Windows.Forms.DialogResult.Yes)
            {
                objSCIinvestmentsDBL.DeletePTaxSCIinvestments(SetIntegerValue(grdView_SCIinvestments.GetRowCellValue(grdView_SCIinvestments.FocusedRowHandle, col_SCI_OrderNo)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                GetSCIinvestments();
            }
        }
        /// <summary>
        /// Saves the open entry, used for both new and edited records, and then closes the panel.
        /// </summary>
        private void btnSCIinvestmentsAdd_Click(object sender, System.EventArgs e)
        {
            // The grid row handle is captured before the reload so that focus can return to the
            // same position afterwards.
            int intInsertedIndex = 0;
            intInsertedIndex = this.grdView_SCIinvestments.FocusedRowHandle;

            ValidateSCI();

            // ValidateAll being true means validation failed, so the panel stays open with the
            // entered values kept.
            if (ValidateAll)
            {
                return;
            }
            // When no change has been recorded, nothing is saved and the panel stays open.
            if (boolSCIinvestmentsChange)
            {
                // The entered values are copied into objSCIinvestments before it is written.
                SetSCInvestment();
                // New and edited records go through the same save call with the record's own order
                // number, and only the edit path clears the editing flag.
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
                //view inserted row
                grdView_SCIinvestments.FocusedRowHandle = intInsertedIndex;
                this.pnl_SCIinvestments_Entry.Enabled = false;
                boolSCIinvestmentsChange = false;
            }

        }
        /// <summary>
        /// Throws away the open entry, reloads the grid and resets both flags, so the next save
        /// starts from a clean state.
        /// </summary>
        private void btnSCIinvestmentsCancel_Click(object sender, System.EventArgs e)
        {
            clearSCIinvestments();
            GetSCIinvestments();
            this.pnl_SCIinvestments_Entry.Enabled = false;
            boolSCIinvestmentsChange = false;

            isEditSCIData = false;
        }
        private void txt_SCI_amtinvestunder502aself_Leave(object sender, System.EventArgs e)
        {
        }
        private void txt_SCI_amtinvestunder502aspouse_Leave(object sender, System.EventArgs e)
        {
        }
        #endregion

        #region Sure Programme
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
        #endregion
        /// <summary>
        /// The record shared by these handlers: the edit handler fills it from the database, the
        /// save handler writes it, and the delete handler replaces it with a fresh initialised
        /// instance.
        /// </summary>
        private clsPTaxSCIinvestments objSCIinvestments;
    }
}
