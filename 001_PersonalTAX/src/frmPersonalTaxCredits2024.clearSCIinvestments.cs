/*
 * Shows, adds, edits, deletes and saves SCI investment rows for the current client and tax year,
 * and tracks whether the entry boxes have been changed. GetSCIinvestments fills the grid through
 * the data layer and sets the button states from the row count, which caps adding at ten rows. The
 * Add and Edit handlers open and clear the entry panel and enable the spouse boxes only when
 * MaritalStatus is not 0; Edit also loads the focused row's record by its order number. The save
 * handler runs ValidateSCI, then SetSCInvestment, saves, reloads the grid and refocuses the old
 * row handle. Every entry box blocks the minus key and spinning, and marks boolChange and
 * boolSCIinvestmentsChange, which the save handler requires.
 */
using System;

namespace Personal_TAX
{
    partial class frmPersonalTaxCredits2024
    {
        #region Variables

        /// <summary>
        /// GetSCIinvestments sets this to true once the loaded table holds ten or more rows and to
        /// false otherwise.
        /// </summary>
        private bool boolMorethan10 = false;
        /// <summary>
        /// The save handler reads this right after ValidateSCI returns, and a true value makes it
        /// return without saving.
        /// </summary>
        public bool ValidateAll = false;
        /// <summary>
        /// The Edit handler sets this to true, and saving or cancelling sets it back to false.
        /// </summary>
        public bool isEditSCIData = false;
        /// <summary>
        /// The Edit handler replaces this with the record fetched by the focused row's order
        /// number. The save handler passes it, with its own OrderNo, to SavePTaxSCIinvestments
        /// after SetSCInvestment runs.
        /// </summary>
        PT_BusinessLayer.clsPTaxSCIinvestments objSCIinvestments;
        /// <summary>
        /// This is the form-wide modified flag, which every entry handler sets. The Add and Edit
        /// handlers clear it at set points because filling the boxes from code raises TextChanged
        /// just as typing does.
        /// </summary>
        public bool boolChange = false;
        /// <summary>
        /// The save handler writes only while this is true. clearSCIinvestments and
        /// GetSCIinvestments reset it after their own box updates.
        /// </summary>
        public bool boolSCIinvestmentsChange = false;
        private System.Windows.Forms.Panel pnl_SCIinvestments_Entry;
        private DevExpress.XtraEditors.TextEdit txt_SCI_taxreferencespouse;
        private DevExpress.XtraEditors.TextEdit txt_SCI_companynamespouse;
        private DevExpress.XtraEditors.TextEdit txt_SCI_amteligiblesharesspouse;
        private DevExpress.XtraEditors.TextEdit txt_SCI_amttobecarriedfwdspouse;
        private DevExpress.XtraEditors.TextEdit txt_SCI_amtdeductionunder502aspouse;
        private DevExpress.XtraEditors.TextEdit txt_SCI_amtinvestunder502aspouse;
        private DevExpress.XtraEditors.DateEdit dt_SCI_statequalydatespouse;
        private DevExpress.XtraEditors.DateEdit dt_SCI_statequalydateself;
        private DevExpress.XtraEditors.TextEdit txt_SCI_amteligiblesharesself;
        private DevExpress.XtraEditors.SimpleButton btn_CancelSCIinvestments;
        private DevExpress.XtraEditors.SimpleButton btnSCIinvestmentsAdd;
        private DevExpress.XtraEditors.TextEdit txt_SCI_amttobecarriedfwdself;
        private DevExpress.XtraEditors.TextEdit txt_SCI_amtdeductionunder502aself;
        private DevExpress.XtraEditors.TextEdit txt_SCI_amtinvestunder502aself;
        private DevExpress.XtraEditors.TextEdit txt_SCI_taxreferenceself;
        private DevExpress.XtraEditors.TextEdit txt_SCI_companynameself;
        private DevExpress.XtraGrid.GridControl grd_SCIinvestments;
        private DevExpress.XtraGrid.Views.Grid.GridView grdView_SCIinvestments;
        private DevExpress.XtraGrid.Columns.GridColumn col_SCI_OrderNo;
        private DevExpress.XtraEditors.SimpleButton btn_SCIinvestments_Delete;
        private DevExpress.XtraEditors.SimpleButton btn_SCIinvestments_Edit;
        private DevExpress.XtraEditors.SimpleButton btn_SCIinvestments_Add;
        /// <summary>
        /// This data-layer object is created with the form. Every fetch, save and delete passes
        /// BriteRel's client id, tax-year id, connection string and tax year, so rows are always
        /// scoped to the open client and year.
        /// </summary>
        private PT_WinDataLayer.PTaxSCIinvestmentsDBL objSCIinvestmentsDBL = new PT_WinDataLayer.PTaxSCIinvestmentsDBL();

        private DevExpress.XtraEditors.TextEdit txt_SCI_amtinvestedprevself;

        #endregion

        #region SCI Investment

        /// <summary>
        /// Resets every entry box, amounts to "0" and names, references and dates to "". Each
        /// assignment raises that box's TextChanged and sets the change flags, which is why
        /// boolSCIinvestmentsChange is cleared last; moving that line up would leave the panel
        /// marked as changed.
        /// </summary>
        private void clearSCIinvestments()
        {
            txt_SCI_amteligiblesharesself.Text = "0";
            txt_SCI_amteligiblesharesspouse.Text = "0";
            txt_SCI_companynameself.Text = "";
            txt_SCI_companynamespouse.Text = "";
            txt_SCI_taxreferenceself.Text = "";
            txt_SCI_taxreferencespouse.Text = "";
            // Emptying a date's text also reaches its EditValueChanged handler, which sets
            // EditValue to null when the text is empty.
            dt_SCI_statequalydateself.Text = "";
            dt_SCI_statequalydatespouse.Text = "";
            // Setting the invested box to "0" runs its TextChanged handler, which takes the else
            // branch and writes "0" into the matching deduction and carried-forward boxes.
            txt_SCI_amtinvestunder502aself.Text = "0";
            txt_SCI_amtinvestunder502aspouse.Text = "0";
            txt_SCI_amtdeductionunder502aself.Text = "0";
            txt_SCI_amtdeductionunder502aspouse.Text = "0";
            txt_SCI_amtinvestedprevself.Text = "0";
            txt_SCI_amtinvestedprevspouse.Text = "0";
            txt_SCI_amttobecarriedfwdself.Text = "0";
            txt_SCI_amttobecarriedfwdspouse.Text = "0";
            // This must stay the final step, after all the Text assignments above have raised
            // TextChanged.
            boolSCIinvestmentsChange = false;
        }

        /// <summary>
        /// Reloads the grid and sets the button states by row count. With 0 rows only the two add
        /// buttons are on, with 1 to 9 rows all are on, and with 10 or more rows both add buttons
        /// are off. For example, 9 rows leave Add enabled and 10 rows disable it.
        /// </summary>
        public void GetSCIinvestments()
        {
            System.Data.DataTable objTable = new System.Data.DataTable();
            objTable = objSCIinvestmentsDBL.FetchPTaxSCIinvestmentsAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // Binding replaces the grid's whole data source. The save handler keeps the old
            // FocusedRowHandle and sets it again after this call.
            grd_SCIinvestments.DataSource = objTable;

            // Edit and Delete work on the focused row, so they stay disabled while the table is
            // empty.
            if (objTable.Rows.Count > 0)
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
            // This check comes after the one above and overrides its enabling.
            // btnSCIinvestmentsAdd, the save button, is also switched off here. The Edit handler
            // turns it back on.
            if (objTable.Rows.Count >= 10)
            {
                boolMorethan10 = true;
                btn_SCIinvestments_Add.Enabled = false;
                btnSCIinvestmentsAdd.Enabled = false;
            }
            else
                boolMorethan10 = false;
            // Loading rows from the database is not a user edit, so the section flag is reset.
            boolSCIinvestmentsChange = false;
        }

        #endregion

        #region SCI investments

        /// <summary>
        /// Swallowing the minus key stops a minus sign from being typed into the box. KeyPress does
        /// not run for pasted text. Every SCI box below repeats this handler.
        /// </summary>
        private void txt_SCI_amteligiblesharesself_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true;
        }

        /// <summary>
        /// Marking the spin handled stops the editor from stepping the value with the up and down
        /// keys or the mouse wheel.
        /// </summary>
        private void txt_SCI_amteligiblesharesself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Each TextChanged handler sets both flags and never clears them, so retyping the original
        /// value still counts as a change.
        /// </summary>
        private void txt_SCI_amteligiblesharesself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSCIinvestmentsChange = true;
        }

        private void txt_SCI_amteligiblesharesspouse_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true;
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
        /// The company-name and tax-reference boxes get the same minus block, so a hyphen cannot be
        /// typed into them.
        /// </summary>
        private void txt_SCI_companynameself_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true;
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

        private void txt_SCI_companynamespouse_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true;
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

        private void txt_SCI_taxreferenceself_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true;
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

        private void txt_SCI_taxreferencespouse_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true;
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
        /// Clearing the date's text sets EditValue to null, so the control holds no value and not
        /// the date shown before.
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
            catch (Exception err)
            {
                // Any exception is shown to the user as an information message with its full text
                // and is not rethrown, so the flags below are still set.
                RelateMessage.MsgInformation(err.ToString());
            }
            // Every edit-value change marks the form and the section as changed, whether or not
            // the date was cleared.
            boolChange = true;
            boolSCIinvestmentsChange = true;
        }

        private void dt_SCI_statequalydateself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Typing a date raises this on each keystroke as well as EditValueChanged, and both set
        /// the same flags.
        /// </summary>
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
            catch (Exception err)
            {
                RelateMessage.MsgInformation(err.ToString());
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

        private void txt_SCI_amtinvestunder502aself_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true;
        }

        private void txt_SCI_amtinvestunder502aself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Derives the deduction and carried-forward boxes from the invested amount every time its
        /// text changes, including changes made from code by clearSCIinvestments and the Edit
        /// handler.
        /// </summary>
        private void txt_SCI_amtinvestunder502aself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSCIinvestmentsChange = true;

            // Amounts that SetDoubleValue reads as zero or below take the else branch and reset
            // both derived boxes to "0".
            if (SetDoubleValue(txt_SCI_amtinvestunder502aself.Text.Trim()) > 0)
            {
                double SCIInvestTransit = Convert.ToDouble(txt_SCI_amtinvestunder502aself.Text.Trim());
                // The deduction is set to the full invested amount, with whole units and grouped
                // digits: 25000 becomes "25,000". Writing this box raises its own TextChanged,
                // which sets the flags again.
                txt_SCI_amtdeductionunder502aself.Text = SCIInvestTransit.ToString("#,###,###,##0");
                // The carried-forward amount is floor(invested) minus floor(deduction), with the
                // deduction parsed back from its formatted text. For 25000 this is 25000 − 25000 =
                // 0, shown as "0".
                txt_SCI_amttobecarriedfwdself.Text = (Math.Floor(Convert.ToDouble(txt_SCI_amtinvestunder502aself.Text.Trim())) - Math.Floor(Convert.ToDouble(txt_SCI_amtdeductionunder502aself.Text.Trim()))).ToString("#,###,###,##0");
            }
            else
            {
                // The derived boxes are reset whenever the invested amount is not positive, so an
                // earlier result is not left standing.
                txt_SCI_amtdeductionunder502aself.Text = "0";
                txt_SCI_amttobecarriedfwdself.Text = "0";
            }
        }

        private void txt_SCI_amtinvestunder502aspouse_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true;
        }

        private void txt_SCI_amtinvestunder502aspouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// This is the spouse copy of the taxpayer handler above, with the same steps, format and
        /// reset to "0".
        /// </summary>
        private void txt_SCI_amtinvestunder502aspouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSCIinvestmentsChange = true;

            if (SetDoubleValue(txt_SCI_amtinvestunder502aspouse.Text.Trim()) > 0)
            {
                double SCIInvestTransit = Convert.ToDouble(txt_SCI_amtinvestunder502aspouse.Text.Trim());
                txt_SCI_amtdeductionunder502aspouse.Text = SCIInvestTransit.ToString("#,###,###,##0");

                txt_SCI_amttobecarriedfwdspouse.Text = (Math.Floor(Convert.ToDouble(txt_SCI_amtinvestunder502aspouse.Text.Trim())) - Math.Floor(Convert.ToDouble(txt_SCI_amtdeductionunder502aspouse.Text.Trim()))).ToString("#,###,###,##0");
            }
            else
            {
                txt_SCI_amtdeductionunder502aspouse.Text = "0";
                txt_SCI_amttobecarriedfwdspouse.Text = "0";
            }
        }

        private void txt_SCI_amtdeductionunder502aself_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true;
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

        private void txt_SCI_amtdeductionunder502aspouse_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true;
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


        private void txt_SCI_amttobecarriedfwdself_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true;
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

        private void txt_SCI_amttobecarriedfwdspouse_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true;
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

        #region SCI

        /// <summary>
        /// Opens the entry panel for a new row. Only the spouse boxes' enabled state depends on
        /// marital status.
        /// </summary>
        private void btn_SCIinvestments_Add_Click(object sender, EventArgs e)
        {
            PT_BusinessLayer.clsPTaxSCIinvestments objPTaxSCIinvestmentsevestments = new PT_BusinessLayer.clsPTaxSCIinvestments();
            System.Data.DataTable objSCIinvestmentsTable = new System.Data.DataTable();
            try
            {              
                // The row count is read again from the database rather than from the grid.
                objSCIinvestmentsTable = objSCIinvestmentsDBL.FetchPTaxSCIinvestmentsAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // The test is above 10, so this message appears only once eleven or more rows
                // exist. At exactly ten rows, adding is stopped by GetSCIinvestments disabling the
                // add buttons.
                if (objSCIinvestmentsTable.Rows.Count > 10)
                {
                    RelateMessage.MsgInformation("Cannot Add more than 10 Shares.");
                    return;
                }

            }
            catch
            {
            }
            // Any exception from the fetch above is swallowed, and the panel still opens.
            pnl_SCIinvestments_Entry.Enabled = true;
            clearSCIinvestments();
            objPTaxSCIinvestmentsevestments.initialValue();
            // When MaritalStatus returns 0, the spouse boxes are disabled. They were already
            // cleared to "0" or "" just above, so they hold empty values.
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
            // While the panel is open, only save (btnSCIinvestmentsAdd) and cancel are enabled.
            // GetSCIinvestments, which runs on save or cancel, restores the grid buttons.
            btn_SCIinvestments_Add.Enabled = false;
            btn_SCIinvestments_Edit.Enabled = false;
            btn_SCIinvestments_Delete.Enabled = false;
            btnSCIinvestmentsAdd.Enabled = true;
            btn_CancelSCIinvestments.Enabled = true;
           
            // This is cleared last because clearSCIinvestments, through TextChanged, left it set
            // to true.
            boolChange = false;
        }

        /// <summary>
        /// Loads the focused grid row into the entry panel, with objSCIinvestments holding the
        /// record. Edit is enabled only when the grid has rows, according to GetSCIinvestments.
        /// </summary>
        private void btn_SCIinvestments_Edit_Click(object sender, EventArgs e)
        {
            pnl_SCIinvestments_Entry.Enabled = true;
            clearSCIinvestments();
            objSCIinvestments = new PT_BusinessLayer.clsPTaxSCIinvestments();
            objSCIinvestments.initialValue();
            // Because this is cleared before the boxes are filled, any loaded value that differs
            // from its cleared value sets both change flags again. Saving straight after Edit can
            // therefore write the record even when nothing was typed.
            boolChange = false;
            isEditSCIData = true;
            // The record is found by the OrderNo cell of the focused row, read through
            // SetIntegerValue.
            objSCIinvestments = objSCIinvestmentsDBL.FetchPTaxSCIinvestments(SetIntegerValue(grdView_SCIinvestments.GetRowCellValue(grdView_SCIinvestments.FocusedRowHandle, col_SCI_OrderNo)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);


            txt_SCI_amteligiblesharesself.Text = objSCIinvestments.amtSharesself.ToString("#,###,###,##0");
            txt_SCI_amteligiblesharesspouse.Text = objSCIinvestments.amtSharesspouse.ToString("#,###,###,##0");
            txt_SCI_companynameself.Text = objSCIinvestments.companynameself;
            txt_SCI_companynamespouse.Text = objSCIinvestments.companynamespouse;
            txt_SCI_taxreferenceself.Text = objSCIinvestments.taxnumberself;
            txt_SCI_taxreferencespouse.Text = objSCIinvestments.taxnumberspouse;

            // Convert.ToDateTime(null) returns DateTime.MinValue, which is treated here as "no
            // date" and shown as empty text. Other dates use the current culture's short date
            // format.
            if (objSCIinvestments.dateofqualificationself != Convert.ToDateTime(null))
                dt_SCI_statequalydateself.Text = objSCIinvestments.dateofqualificationself.ToShortDateString();
            else
                dt_SCI_statequalydateself.Text = "";
            if (objSCIinvestments.dateofqualificationspouse != Convert.ToDateTime(null))
                dt_SCI_statequalydatespouse.Text = objSCIinvestments.dateofqualificationspouse.ToShortDateString();
            else
                dt_SCI_statequalydatespouse.Text = "";

            // The invested boxes are filled before the deduction and carried-forward boxes because
            // their TextChanged handlers overwrite those two boxes. Loading the derived boxes
            // after them keeps the stored values.
            txt_SCI_amtinvestunder502aself.Text = objSCIinvestments.amtinvestunder502aself.ToString("#,###,###,##0");
            txt_SCI_amtinvestunder502aspouse.Text = objSCIinvestments.amtinvestunder502aspouse.ToString("#,###,###,##0");
            txt_SCI_amtdeductionunder502aself.Text = objSCIinvestments.amtdeductionunder502aself.ToString("#,###,###,##0");
            txt_SCI_amtdeductionunder502aspouse.Text = objSCIinvestments.amtdeductionunder502aspouse.ToString("#,###,###,##0");

            // The previous-invested amounts are only loaded here; no handler shown derives them.
            txt_SCI_amtinvestedprevself.Text = objSCIinvestments.amtinvestedprevself.ToString("#,###,###,##0");
            txt_SCI_amtinvestedprevspouse.Text = objSCIinvestments.amtinvestedprevspouse.ToString("#,###,###,##0");

            txt_SCI_amttobecarriedfwdself.Text = objSCIinvestments.amttobecarriedfwdself.ToString("#,###,###,##0");
            txt_SCI_amttobecarriedfwdspouse.Text = objSCIinvestments.amttobecarriedfwdspouse.ToString("#,###,###,##0");
            // Focus goes to the first box so the user can start editing straight away.
            txt_SCI_amteligiblesharesself.Focus();

            // These are the same button states as in Add: only save and cancel are enabled while
            // the panel is open.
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
        /// Deletes the focused row after the user confirms, then reloads the grid so the button
        /// states match the new row count. Answering No changes nothing.
        /// </summary>
        private void btn_SCIinvestments_Delete_Click(object sender, EventArgs e)
        {
            objSCIinvestments = new PT_BusinessLayer.clsPTaxSCIinvestments();
            objSCIinvestments.initialValue();

            if (RelateMessage.MsgConfirmation("Are you sure to Delete this Record?") == System.Windows.Forms.DialogResult.Yes)
            {
                // The row is identified only by the focused row's OrderNo, together with the
                // current client and tax year.
                objSCIinvestmentsDBL.DeletePTaxSCIinvestments(SetIntegerValue(grdView_SCIinvestments.GetRowCellValue(grdView_SCIinvestments.FocusedRowHandle, col_SCI_OrderNo)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                GetSCIinvestments();
            }
        }

        /// <summary>
        /// Saves the panel's entries. If ValidateSCI flags an error, or nothing has changed, the
        /// handler returns and the panel stays open with its contents.
        /// </summary>
        private void btnSCIinvestmentsAdd_Click(object sender, EventArgs e)
        {
            // The handle is read before the reload because GetSCIinvestments rebinds the grid.
            int focusedRowHandle = grdView_SCIinvestments.FocusedRowHandle;
            // ValidateSCI must run first because it is what sets ValidateAll for the check that
            // follows.
            ValidateSCI();
            if (ValidateAll == true)
                return;
            if (boolSCIinvestmentsChange == true)
            {
                SetSCInvestment();
                // New and edited records go through the same SavePTaxSCIinvestments call. The edit
                // branch also ends edit mode.
                if (!isEditSCIData)
                {
                    objSCIinvestmentsDBL.SavePTaxSCIinvestments(objSCIinvestments, objSCIinvestments.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                }
                else
                {
                    objSCIinvestmentsDBL.SavePTaxSCIinvestments(objSCIinvestments, objSCIinvestments.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                    isEditSCIData = false;
                }

                // Clearing first and reloading after means the grid shows the saved row and the
                // panel is empty for the next entry.
                clearSCIinvestments();
                objSCIinvestments.initialValue();
                GetSCIinvestments();
                // A row handle is a position, not a record. After a reload, handle 2 is whatever
                // row now sits in that position, which may not be the record that was focused.
                grdView_SCIinvestments.FocusedRowHandle = focusedRowHandle;

                // The panel is locked until Add or Edit opens it again.
                pnl_SCIinvestments_Entry.Enabled = false;
                boolSCIinvestmentsChange = false;
            }
        }
        /// <summary>
        /// Discards the panel's contents without saving and ends edit mode.
        /// </summary>
        private void btnSCIinvestmentsCancel_Click(object sender, EventArgs e)
        {
            clearSCIinvestments();
            // The reload re-enables the grid buttons according to the current row count.
            GetSCIinvestments();
            pnl_SCIinvestments_Entry.Enabled = false;
            boolSCIinvestmentsChange = false;
            isEditSCIData = false;
        }

        #endregion

        #endregion

        /// <summary>
        /// Leaving an SCI invested box runs no code. Its deduction and carried-forward boxes are
        /// kept up to date by its TextChanged handler.
        /// </summary>
        private void txt_SCI_amtinvestunder502aself_Leave(object sender, EventArgs e)
        {

        }

        private void txt_SCI_amtinvestunder502aspouse_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Leaving a SureAllowance box runs no code.
        /// cmb_deductionAmountPercentSelf_SelectedIndexChanged and its spouse version read these
        /// boxes when the rate selection changes.
        /// </summary>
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
    }
}
