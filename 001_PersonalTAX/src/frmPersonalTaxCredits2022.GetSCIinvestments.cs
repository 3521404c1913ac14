/*
 * Keeps the grid of SCI investment records for the current client and tax year, and handles the
 * entry panel used to add, edit and delete them. GetSCIinvestments fetches the rows through the
 * data layer, binds them to the grid and sets which buttons are enabled, with a ceiling of ten
 * rows. Add and Edit open the entry panel, Edit filling it from the record whose order number is
 * in the focused grid row; the save button writes through SetSCInvestment and
 * SavePTaxSCIinvestments, then reloads the grid. Editor handlers block typed minus signs and spin
 * changes, and raise the boolChange and boolSCIinvestmentsChange flags, which decide whether a
 * save writes anything. The 502a invested-amount handlers fill in the deduction and
 * carried-forward fields.
 */
using DevExpress.XtraEditors;
using PT_BusinessLayer;
using PT_WinDataLayer;
using System;
using System.Data;
using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2022 : frm_Master
    {
        /// <summary>
        /// Set by GetSCIinvestments to true when the loaded list has ten or more rows, false
        /// otherwise.
        /// </summary>
        private bool boolMorethan10;

        /// <summary>
        /// True from an Edit click until the record is saved or the entry is cancelled; the save
        /// handler and the cancel handler both set it back to false.
        /// </summary>
        public bool isEditSCIData;
        /// <summary>
        /// Record the entry panel works on: Edit replaces it with the fetched record, Delete
        /// replaces it with a fresh instance, and the save handler passes it to
        /// SavePTaxSCIinvestments after SetSCInvestment.
        /// </summary>
        private clsPTaxSCIinvestments objSCIinvestments;
        /// <summary>
        /// Raised by every editor change handler here and set to false when the Add or Edit button
        /// opens the panel.
        /// </summary>
        public bool boolChange;
        /// <summary>
        /// Dirty flag for the entry panel: editor handlers set it, and the save handler writes only
        /// while it is true; GetSCIinvestments, a save and a cancel all clear it.
        /// </summary>
        public bool boolSCIinvestmentsChange;
        private Panel pnl_SCIinvestments_Entry;

        private SimpleButton btnSCIinvestmentsAdd;

        private DevExpress.XtraGrid.GridControl grd_SCIinvestments;
        private DevExpress.XtraGrid.Views.Grid.GridView grdView_SCIinvestments;
        private DevExpress.XtraGrid.Columns.GridColumn col_SCI_OrderNo;
        private SimpleButton btn_SCIinvestments_Delete;
        private SimpleButton btn_SCIinvestments_Edit;
        private SimpleButton btn_SCIinvestments_Add;
        private TextEdit txt_SCI_amtinvestedprevspouse;
        private TextEdit txt_SCI_amtinvestedprevself;
        /// <summary>
        /// One data-layer instance, created with the form, serves every fetch, save and delete in
        /// this part of the class.
        /// </summary>
        private PTaxSCIinvestmentsDBL objSCIinvestmentsDBL = new PTaxSCIinvestmentsDBL();

        /// <summary>
        /// Reloads the grid and resets button state; Delete, save and cancel all call it
        /// afterwards, so its rules define the state the panel returns to. Edit and Delete are
        /// enabled only when at least one row exists, because both read the order number from the
        /// focused row. The cap check runs after the first block, so with 10 rows the first block
        /// enables both add buttons and the second then disables them again. It ends by clearing
        /// boolSCIinvestmentsChange, so a freshly loaded list counts as unchanged.
        /// </summary>
        public void GetSCIinvestments()
        {
            var pTaxSCIinvestments = new DataTable();
            pTaxSCIinvestments = objSCIinvestmentsDBL.FetchPTaxSCIinvestmentsAll(BriteRel.ClientID,
                                                                                BriteRel.PTaxYearID,
                                                                                BriteRel.ConnectionString,
                                                                                BriteRel.TaxYear);
            // Binding the fetched table replaces any rows the grid showed before.
            grd_SCIinvestments.DataSource = pTaxSCIinvestments;
            if (pTaxSCIinvestments.Rows.Count > 0)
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
            // With 9 rows both add buttons stay enabled; with 10 or more they are disabled and
            // boolMorethan10 is set.
            if (pTaxSCIinvestments.Rows.Count >= 10)
            {
                boolMorethan10 = true;
                btn_SCIinvestments_Add.Enabled = false;
                btnSCIinvestmentsAdd.Enabled = false;
            }
            else
            {
                boolMorethan10 = false;
            }
            boolSCIinvestmentsChange = false;
        }

        /// <summary>
        /// Marking the minus key as handled stops it reaching the editor, so a negative sign cannot
        /// be typed; every other key passes through.
        /// </summary>
        private void txt_SCI_amteligiblesharesself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true;
        }

        /// <summary>
        /// Handling Spin cancels the step the editor would take on up or down keys or the mouse
        /// wheel, so the value changes only through typing.
        /// </summary>
        private void txt_SCI_amteligiblesharesself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Any text change counts as an edit of the current SCI entry.
        /// </summary>
        private void txt_SCI_amteligiblesharesself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSCIinvestmentsChange = true;
        }

        /// <summary>
        /// Spouse counterpart of the eligible-shares handlers, with the same minus-key and spin
        /// rules.
        /// </summary>
        private void txt_SCI_amteligiblesharesspouse_KeyPress(object sender, KeyPressEventArgs e)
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
        /// The minus-key block also applies to the company-name editors, so a hyphen cannot be
        /// typed into a company name.
        /// </summary>
        private void txt_SCI_companynameself_KeyPress(object sender, KeyPressEventArgs e)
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

        private void txt_SCI_companynamespouse_KeyPress(object sender, KeyPressEventArgs e)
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

        /// <summary>
        /// The tax reference editors share the same minus-key block, so a reference cannot contain
        /// a typed hyphen.
        /// </summary>
        private void txt_SCI_taxreferenceself_KeyPress(object sender, KeyPressEventArgs e)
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

        private void txt_SCI_taxreferencespouse_KeyPress(object sender, KeyPressEventArgs e)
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
        /// When the date text is cleared, EditValue is set to null so the editor holds no date
        /// instead of the last one picked. An exception is shown as a message rather than thrown,
        /// and the flags are raised afterwards whether or not the text was empty.
        /// </summary>
        private void dt_SCI_statequalydateself_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.dt_SCI_statequalydateself.Text == "")
                {
                    this.dt_SCI_statequalydateself.EditValue = null;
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

        /// <summary>
        /// Spinning is cancelled on the date editor too, so a date changes only through typing or
        /// the picker.
        /// </summary>
        private void dt_SCI_statequalydateself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void dt_SCI_statequalydateself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSCIinvestmentsChange = true;
        }
        /// <summary>
        /// Spouse counterpart of the self qualifying-date handler, with the same null-on-empty rule
        /// and message on failure.
        /// </summary>
        private void dt_SCI_statequalydatespouse_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.dt_SCI_statequalydatespouse.Text == "")
                {
                    this.dt_SCI_statequalydatespouse.EditValue = null;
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
                e.Handled = true;
        }

        private void txt_SCI_amtinvestunder502aself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_SCI_amtinvestunder502aself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSCIinvestmentsChange = true;
            if (SetDoubleValue(txt_SCI_amtinvestunder502aself.Text.Trim()) > 0)
            {
                double dbl = Convert.ToDouble(txt_SCI_amtinvestunder502aself.Text.Trim());
                // The format string adds group separators and no decimals, so fractions are
                // rounded in the displayed deduction.
                txt_SCI_amtdeductionunder502aself.Text = dbl.ToString("#,###,###,##0");
                txt_SCI_amttobecarriedfwdself.Text = (Math.Floor(Convert.ToDouble(txt_SCI_amtinvestunder502aself.Text.Trim()))
                    - Math.Floor(Convert.ToDouble(txt_SCI_amtdeductionunder502aself.Text.Trim()))).ToString("#,###,###,##0");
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
                e.Handled = true;
        }

        private void txt_SCI_amtinvestunder502aspouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Spouse version of the 502a calculation: a positive invested amount becomes the
        /// deduction, and carried forward is the floor difference between the two fields, otherwise
        /// both are "0".
        /// </summary>
        private void txt_SCI_amtinvestunder502aspouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSCIinvestmentsChange = true;
            if (SetDoubleValue(txt_SCI_amtinvestunder502aspouse.Text.Trim()) > 0)
            {
                double dbl = Convert.ToDouble(txt_SCI_amtinvestunder502aspouse.Text.Trim());
                txt_SCI_amtdeductionunder502aspouse.Text = dbl.ToString("#,###,###,##0");
                txt_SCI_amttobecarriedfwdspouse.Text = (Math.Floor(Convert.ToDouble(txt_SCI_amtinvestunder502aspouse.Text.Trim()))
                    - Math.Floor(Convert.ToDouble(txt_SCI_amtdeductionunder502aspouse.Text.Trim()))).ToString("#,###,###,##0");
            }
            else
            {
                txt_SCI_amtdeductionunder502aspouse.Text = "0";
                txt_SCI_amttobecarriedfwdspouse.Text = "0";
            }
        }

        /// <summary>
        /// The deduction editors are also written by the 502a invested-amount handlers; those
        /// writes raise TextChanged here as well.
        /// </summary>
        private void txt_SCI_amtdeductionunder502aself_KeyPress(object sender, KeyPressEventArgs e)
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

        private void txt_SCI_amtdeductionunder502aspouse_KeyPress(object sender, KeyPressEventArgs e)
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

        /// <summary>
        /// The carried-forward editors take the minus-key and spin rules of the other amount
        /// fields.
        /// </summary>
        private void txt_SCI_amttobecarriedfwdself_KeyPress(object sender, KeyPressEventArgs e)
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

        /// <summary>
        /// Spouse carried-forward editor, written by the spouse 502a handler and otherwise edited
        /// like the other amount fields.
        /// </summary>
        private void txt_SCI_amttobecarriedfwdspouse_KeyPress(object sender, KeyPressEventArgs e)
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

        /// <summary>
        /// Opens an empty entry panel for a new record after re-checking the stored row count. The
        /// message appears only above ten rows, since at exactly ten GetSCIinvestments has already
        /// disabled this button. Any exception from the fetch is ignored and the panel still opens.
        /// </summary>
        private void btn_SCIinvestments_Add_Click(object sender, EventArgs e)
        {
            var objPTaxSCIinvestments = new clsPTaxSCIinvestments();
            try
            {
                var pTaxSCIinvestments = new DataTable();
                pTaxSCIinvestments = objSCIinvestmentsDBL.FetchPTaxSCIinvestmentsAll(BriteRel.ClientID,
                                                                                    BriteRel.PTaxYearID,
                                                                                    BriteRel.ConnectionString,
                                                                                    BriteRel.TaxYear);
                if (pTaxSCIinvestments.Rows.Count > 10)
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
            objPTaxSCIinvestments.initialValue();

            // A MaritalStatus result of 0 disables each listed spouse-side editor; any other value
            // enables them.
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
            // Add, Edit and Delete stay disabled while the panel is open until a save or cancel
            // calls GetSCIinvestments, which enables them again; save and cancel are enabled here.
            btn_SCIinvestments_Add.Enabled = false;
            btn_SCIinvestments_Edit.Enabled = false;
            btn_SCIinvestments_Delete.Enabled = false;
            btnSCIinvestmentsAdd.Enabled = true;
            btn_CancelSCIinvestments.Enabled = true;
            boolChange = false;
        }

        /// <summary>
        /// Loads the record whose order number is in the focused grid row into the entry panel and
        /// enters edit mode, so the next save passes this record's OrderNo.
        /// </summary>
        private void btn_SCIinvestments_Edit_Click(object sender, EventArgs e)
        {
            pnl_SCIinvestments_Entry.Enabled = true;
            clearSCIinvestments();
            objSCIinvestments = new clsPTaxSCIinvestments();
            objSCIinvestments.initialValue();
            boolChange = false;
            isEditSCIData = true;
            // SetIntegerValue converts the grid cell value for col_SCI_OrderNo before it is used
            // as the lookup key.
            objSCIinvestments = objSCIinvestmentsDBL.FetchPTaxSCIinvestments(this.SetIntegerValue(grdView_SCIinvestments
                                                                            .GetRowCellValue(grdView_SCIinvestments
                                                                            .FocusedRowHandle, col_SCI_OrderNo)), BriteRel.ClientID,
                                                                            BriteRel.PTaxYearID, BriteRel.ConnectionString,
                                                                            BriteRel.TaxYear);
            txt_SCI_amteligiblesharesself.Text = objSCIinvestments.amtSharesself.ToString("#,###,###,##0");
            txt_SCI_amteligiblesharesspouse.Text = objSCIinvestments.amtSharesspouse.ToString("#,###,###,##0");
            txt_SCI_companynameself.Text = objSCIinvestments.companynameself;
            txt_SCI_companynamespouse.Text = objSCIinvestments.companynamespouse;
            txt_SCI_taxreferenceself.Text = objSCIinvestments.taxnumberself;
            txt_SCI_taxreferencespouse.Text = objSCIinvestments.taxnumberspouse;
            // Convert.ToDateTime(null) gives DateTime.MinValue, so a stored date equal to MinValue
            // is shown as an empty date field.
            if (objSCIinvestments.dateofqualificationself != Convert.ToDateTime(null))
                dt_SCI_statequalydateself.Text = objSCIinvestments.dateofqualificationself.ToShortDateString();
            else
                dt_SCI_statequalydateself.Text = "";

            if (objSCIinvestments.dateofqualificationspouse != Convert.ToDateTime(null))
                dt_SCI_statequalydatespouse.Text = objSCIinvestments.dateofqualificationspouse.ToShortDateString();
            else
                dt_SCI_statequalydatespouse.Text = "";

            txt_SCI_amtinvestunder502aself.Text = objSCIinvestments.amtinvestunder502aself.ToString("#,###,###,##0");
            txt_SCI_amtinvestunder502aspouse.Text = objSCIinvestments.amtinvestunder502aspouse.ToString("#,###,###,##0");
            // These assignments come after the invested-amount lines, whose TextChanged handlers
            // rewrite the deduction and carried-forward fields; assigning the stored values
            // afterwards leaves the stored values on screen.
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

            // Spouse editors are enabled or disabled by marital status after the fields are
            // filled, using the same rule as Add.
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
        /// Deletes the record for the focused row's order number once the user confirms, then
        /// reloads the grid. objSCIinvestments is reset before the confirmation, so it is replaced
        /// even when the user answers No.
        /// </summary>
        private void btn_SCIinvestments_Delete_Click(object sender, EventArgs e)
        {
            objSCIinvestments = new clsPTaxSCIinvestments();
            objSCIinvestments.initialValue();
            if (RelateMessage.MsgConfirmation("Are you sure to Delete this Record?") == System.Windows.Forms.DialogResult.Yes)
            {
                objSCIinvestmentsDBL.DeletePTaxSCIinvestments(this.SetIntegerValue(grdView_SCIinvestments.GetRowCellValue(
                                                             grdView_SCIinvestments.FocusedRowHandle, col_SCI_OrderNo)),
                                                             BriteRel.ClientID, BriteRel.PTaxYearID,
                                                             BriteRel.ConnectionString, BriteRel.TaxYear);
                GetSCIinvestments();
            }
        }

        /// <summary>
        /// Saves the entry panel. The focused row handle is taken before the reload and restored
        /// after it, so focus returns to the same grid position, which may hold a different record
        /// once the list changes.
        /// </summary>
        private void btnSCIinvestmentsAdd_Click(object sender, EventArgs e)
        {
            var intFocusedRowIndex = grdView_SCIinvestments.FocusedRowHandle;

            // ValidateSCI runs first; when ValidateAll is true the method returns and the panel
            // stays open.
            ValidateSCI();
            if (ValidateAll)
                return;

            // With no recorded change nothing is written and the panel stays open.
            if (boolSCIinvestmentsChange == true)
            {
                SetSCInvestment();
                // Both branches call SavePTaxSCIinvestments with the same arguments; only the edit
                // branch also leaves edit mode.
                if (!isEditSCIData)
                {
                    objSCIinvestmentsDBL.SavePTaxSCIinvestments(objSCIinvestments, objSCIinvestments.OrderNo,
                                                               BriteRel.ConnectionString, BriteRel.TaxYear);
                }
                else
                {
                    objSCIinvestmentsDBL.SavePTaxSCIinvestments(objSCIinvestments, objSCIinvestments.OrderNo,
                                                               BriteRel.ConnectionString, BriteRel.TaxYear);
                    isEditSCIData = false;
                }
                // After the write the panel is cleared, the record is reset, and the reload
                // re-enables the buttons and applies the ten-row cap before focus is restored and
                // the panel closes.
                clearSCIinvestments();
                objSCIinvestments.initialValue();
                GetSCIinvestments();
                grdView_SCIinvestments.FocusedRowHandle = intFocusedRowIndex;
                pnl_SCIinvestments_Entry.Enabled = false;
                boolSCIinvestmentsChange = false;
            }
        }
        /// <summary>
        /// Cancel discards the panel contents, reloads the stored list, closes the panel and leaves
        /// edit mode without writing.
        /// </summary>
        private void btnSCIinvestmentsCancel_Click(object sender, EventArgs e)
        {
            clearSCIinvestments();
            GetSCIinvestments();
            pnl_SCIinvestments_Entry.Enabled = false;
            boolSCIinvestmentsChange = false;
            isEditSCIData = false;
        }
        /// <summary>
        /// Leaving an invested-amount editor runs no code; the derived fields are updated in
        /// TextChanged instead.
        /// </summary>
        private void txt_SCI_amtinvestunder502aself_Leave(object sender, EventArgs e)
        {
        }
        private void txt_SCI_amtinvestunder502aspouse_Leave(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// These Leave handlers for the allowance year fields have empty bodies, so leaving those
        /// editors runs nothing here.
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

        /// <summary>
        /// The sixth-year allowance Leave handlers are empty as well, like the other allowance year
        /// handlers above.
        /// </summary>
        private void txt_SureAllowance_amtsixyearsbeforeself_Leave(object sender, EventArgs e)
        {
        }

        private void txt_SureAllowance_amtsixyearsbeforespouse_Leave(object sender, EventArgs e)
        {
        }
    }
}
