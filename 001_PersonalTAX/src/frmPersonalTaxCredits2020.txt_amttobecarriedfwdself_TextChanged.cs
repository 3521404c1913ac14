/*
 * Manages the entry panels of a personal tax credits form for two lists of share records, each
 * kept per client and tax year with self and spouse columns: shares issued in the current year and
 * SCI investments. For shares issued, the grid Add and Edit buttons open pnl_SharesIssuedEntry in
 * new or edit state, btnSharesIssuedAdd validates and saves through
 * objSharesissuedincurrentyearDBL, and Cancel or a save clears the boxes and refreshes the grid.
 * For SCI investments, the code clears the boxes, reloads the grid and stops additions at ten
 * rows. Key handlers discard typed minus signs, spin handlers cancel spinning, and change handlers
 * set boolChange plus a per-list change flag. Spouse boxes are enabled only when
 * RelateFunctions.MaritalStatus is not 0.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;



using PT_WinDataLayer;
using PT_BusinessLayer;
using Personal_TAX;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;

#endregion

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2020 : frm_Master
    {
        /// <summary>
        /// Set by GetSCIinvestments: true when the SCI grid was loaded with ten or more rows, false
        /// otherwise.
        /// </summary>
        private bool boolMorethan10;
        /// <summary>
        /// Checked right after ValidateSharesIssues in btnSharesIssuedAdd_Click; a true value stops
        /// the save before anything is written.
        /// </summary>
        public bool ValidateAll;

        /// <summary>
        ///     Slider isEditShareIssuedData - If the form has toggled back from Edit another Record Screen sould act a little
        ///     differently
        ///     The begins are set in the Edit Button 
        /// </summary>
        public bool isEditShareIssuedData;
        /// <summary>
        /// The shares-issued record being edited or built for saving. Edit replaces it with the
        /// fetched record, and Cancel and a save reset it with initialValue. The Edit and Cancel
        /// handlers call initialValue on it before anything else, so it must already be assigned
        /// when they run.
        /// </summary>
        private PT_BusinessLayer.clsPTaxSharesissuedincurrentyear objSharesissuedincurrentyear;
        /// <summary>
        /// Form-wide dirty flag. The change handlers below set it to true for both lists, and the
        /// Add and Edit handlers reset it to false.
        /// </summary>
        public bool boolChange;
        /// <summary>
        /// Gates the shares-issued save: btnSharesIssuedAdd_Click writes nothing unless this is
        /// true. It is set by the shares-issued change handlers and cleared by
        /// clearSharesIssuedInCurrentYear, Cancel and a completed save.
        /// </summary>
        public bool boolSharesIssuedChange;
        private GridControl grd_SharesIssued;
        private GridView grdView_SharesIssued;
        private SimpleButton btn_SharesIssued_Delete;
        private SimpleButton btn_SharesIssued_Edit;
        private SimpleButton btn_SharesIssued_Add;
        private Panel pnl_SharesIssuedEntry;
        private TextEdit txt_taxreferencespouse;
        private TextEdit txt_companynamespouse;
        private TextEdit txt_amteligiblesharesspouse;
        private TextEdit txt_amttobecarriedfwdspouse;
        private TextEdit txt_amtdeductionunder502aspouse;
        private TextEdit txt_amtinvestunder502aspouse;
        private DateEdit dt_statequalydatespouse;
        private DateEdit dt_statequalydateself;
        private TextEdit txt_amteligiblesharesself;
        private SimpleButton btnShareIssuedCancel;
        private SimpleButton btnSharesIssuedAdd;
        private TextEdit txt_amttobecarriedfwdself;
        private TextEdit txt_amtdeductionunder502aself;
        private TextEdit txt_amtinvestunder502aself;
        private TextEdit txt_taxreferenceself;
        private TextEdit txt_companynameself;

        /// <summary>
        /// SCI counterpart of boolSharesIssuedChange. The SCI change handlers set it, and
        /// clearSCIinvestments and GetSCIinvestments clear it.
        /// </summary>
        public bool boolSCIinvestmentsChange;
        private TextEdit txt_SCI_taxreferencespouse;
        private TextEdit txt_SCI_companynamespouse;
        private TextEdit txt_SCI_amteligiblesharesspouse;
        private TextEdit txt_SCI_amttobecarriedfwdspouse;
        private TextEdit txt_SCI_amtdeductionunder502aspouse;
        private TextEdit txt_SCI_amtinvestunder502aspouse;
        private DateEdit dt_SCI_statequalydatespouse;
        private DateEdit dt_SCI_statequalydateself;
        private TextEdit txt_SCI_amteligiblesharesself;
        private SimpleButton btnSCIinvestmentsAdd;
        private TextEdit txt_SCI_amttobecarriedfwdself;
        private TextEdit txt_SCI_amtdeductionunder502aself;
        private TextEdit txt_SCI_amtinvestunder502aself;
        private TextEdit txt_SCI_taxreferenceself;
        private TextEdit txt_SCI_companynameself;
        private GridControl grd_SCIinvestments;
        private SimpleButton btn_SCIinvestments_Delete;
        private SimpleButton btn_SCIinvestments_Edit;
        private SimpleButton btn_SCIinvestments_Add;
        private DateEdit dt_eii5datespouse;
        private DateEdit dt_eii5dateself;

        #region Methods

       
        /// <summary>
        /// Any edit of the self carried-forward amount marks both the form and the shares-issued
        /// entry as changed, so a later save goes ahead.
        /// </summary>
        private void txt_amttobecarriedfwdself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedChange = true;
        }

        /// <summary>
        /// Setting Handled cancels the spin, so the mouse wheel or up and down keys cannot change
        /// the amount; only typed or pasted text does.
        /// </summary>
        private void txt_amttobecarriedfwdspouse_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_amttobecarriedfwdspouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedChange = true;
        }

        /// <summary>
        /// Only the typed '-' key is swallowed, which keeps a minus sign from being keyed into the
        /// amount; other characters pass through to the editor.
        /// </summary>
        private void txt_amttobecarriedfwdspouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true;
        }

        /// <summary>
        /// Cancelling the spin keeps the mouse wheel or arrow keys from stepping the qualifying
        /// date while the box has focus.
        /// </summary>
        private void dt_statequalydateself_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void dt_statequalydatespouse_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }


        /// <summary>
        ///     Add Button Shares Issued
        ///     Sets up the New Record State so the Form can toggle corretcly
        ///     Sets the inital values of the Object for later saving
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        private void btn_SharesIssued_Add_Click(object sender, EventArgs e)
        {
            // Any failure while counting the stored rows, including a failed fetch, is caught and
            // ignored, and the add goes on as if there were fewer than ten.
            var objShareIssued = new clsPTaxSharesissuedincurrentyear();

            //Collect the Exiting Count
            //if count is greater than 10 - Stop - else Continue - 
            try
            {
                var tblShareIssued = new DataTable();

                tblShareIssued =
                    objSharesissuedincurrentyearDBL.FetchPTaxSharesissuedincurrentyearAll(BriteRel.ClientID,
                        BriteRel.PTaxYearID,
                        BriteRel.ConnectionString, BriteRel.TaxYear);

                // The limit is ten rows per client and tax year, counted from the database rather
                // than the grid. At ten or more the message is shown and the method returns before
                // the panel is enabled, so the form stays as it was.
                if (tblShareIssued.Rows.Count >= 10)
                {
                    RelateMessage.MsgInformation("Cannot Add more than 10 Shares.");
                    return;
                }
            }
            catch
            {
            }

            // Order matters here: the panel is enabled first, then the boxes are reset to "0" or
            // blank so a new record starts empty, and boolChange is cleared last so the text
            // changes made while clearing do not count as user edits.
            pnl_SharesIssuedEntry.Enabled = true;

            clearSharesIssuedInCurrentYear();
            objShareIssued.initialValue();

            //if singke disable entry boxes -- else enable entry boxes.......
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
            {
                txt_amteligiblesharesspouse.Enabled = false;
                txt_companynamespouse.Enabled = false;
                txt_taxreferencespouse.Enabled = false;
                dt_statequalydatespouse.Enabled = false;
                dt_eii5datespouse.Enabled = false;
                txt_amtinvestunder502aspouse.Enabled = false;
                txt_amtdeductionunder502aspouse.Enabled = false;
                txt_amttobecarriedfwdspouse.Enabled = false;
            }
            else
            {
                txt_amteligiblesharesspouse.Enabled = true;
                txt_companynamespouse.Enabled = true;
                txt_taxreferencespouse.Enabled = true;
                dt_statequalydatespouse.Enabled = true;
                dt_eii5datespouse.Enabled = true;
                txt_amtinvestunder502aspouse.Enabled = true;
                txt_amtdeductionunder502aspouse.Enabled = true;
                txt_amttobecarriedfwdspouse.Enabled = true;
            }

            // Switches the buttons to entry state: the grid Add, Edit and Delete buttons are
            // disabled until Cancel or a save finishes, so only one record can be open at a time,
            // and the panel's save and cancel buttons are enabled.
            btn_SharesIssued_Add.Enabled = false;
            btn_SharesIssued_Edit.Enabled = false;
            btn_SharesIssued_Delete.Enabled = false;
            btnSharesIssuedAdd.Enabled = true;
            btnShareIssuedCancel.Enabled = true;

            boolChange = false;
        }

        /// <summary>
        ///     Clear the form completly - eg new record, cancel
        /// </summary>
        private void clearSharesIssuedInCurrentYear()
        {
            // Amount boxes are reset to "0" and text and date boxes to empty, which Edit then
            // overwrites with stored values.
            txt_amteligiblesharesself.Text = "0";
            txt_amteligiblesharesspouse.Text = "0";
            txt_companynameself.Text = "";
            txt_companynamespouse.Text = "";
            txt_taxreferenceself.Text = "";
            txt_taxreferencespouse.Text = "";
            dt_statequalydateself.Text = "";
            dt_statequalydatespouse.Text = "";
            dt_eii5dateself.Text = "";
            dt_eii5datespouse.Text = "";
            txt_amtinvestunder502aself.Text = "0";
            txt_amtinvestunder502aspouse.Text = "0";
            txt_amtdeductionunder502aself.Text = "0";
            txt_amtdeductionunder502aspouse.Text = "0";
            txt_amttobecarriedfwdself.Text = "0";
            txt_amttobecarriedfwdspouse.Text = "0";

            // Cleared last, after every Text assignment, so change handlers raised by the resets
            // above do not leave the entry marked as changed.
            boolSharesIssuedChange = false;
        }

        /// <summary>
        ///     Edit ButtonShares Issued
        ///     Sets the Slider for the form to toggle correctly
        ///     LOads the Edit Data from the the Database
        ///     Displays the data in the text Boxes as its in the DataObject (see above objShareIssued)
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        private void btn_SharesIssued_Edit_Click(object sender, EventArgs e)
        {
            // The boxes are cleared first so that no value from a previous entry survives if the
            // fetched record leaves a field unset.
            pnl_SharesIssuedEntry.Enabled = true;

            clearSharesIssuedInCurrentYear();
            objSharesissuedincurrentyear.initialValue();

            boolChange = false;

            //Exiting Data Indicator
            isEditShareIssuedData = true;

            // The record is found by the OrderNo cell of the focused grid row, converted with
            // SetIntegerValue, plus the client, tax-year id and tax year, and it replaces the
            // form's record object.
            objSharesissuedincurrentyear =
                objSharesissuedincurrentyearDBL.FetchPTaxSharesissuedincurrentyear(
                    SetIntegerValue(
                        grdView_SharesIssued.GetRowCellValue(grdView_SharesIssued.FocusedRowHandle, col_OrderNo)),
                    BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                    BriteRel.TaxYear);

            // Amounts are formatted as whole numbers with group separators, so 1234567.6 shows as
            // "1,234,568" and 0 shows as "0" because of the trailing 0 in the pattern.
            txt_amteligiblesharesself.Text = objSharesissuedincurrentyear.amteligiblesharesself.ToString("#,###,###,##0");
            txt_amteligiblesharesspouse.Text = objSharesissuedincurrentyear.amteligiblesharesspouse.ToString("#,###,###,##0");
            txt_companynameself.Text = objSharesissuedincurrentyear.companynameself;
            txt_companynamespouse.Text = objSharesissuedincurrentyear.companynamespouse;
            txt_taxreferenceself.Text = objSharesissuedincurrentyear.taxreferenceself;
            txt_taxreferencespouse.Text = objSharesissuedincurrentyear.taxreferencespouse;

            // Convert.ToDateTime(null) returns DateTime.MinValue, so a date still at MinValue is
            // treated as unset and shown as an empty box instead of 01/01/0001.
            if (objSharesissuedincurrentyear.statequalydateself != Convert.ToDateTime(null))
            {
                dt_statequalydateself.Text = objSharesissuedincurrentyear.statequalydateself.ToShortDateString();
            }
            else
            {
                dt_statequalydateself.Text = "";
            }

            if (objSharesissuedincurrentyear.statequalydatespouse != Convert.ToDateTime(null))
            {
                dt_statequalydatespouse.Text = objSharesissuedincurrentyear.statequalydatespouse.ToShortDateString();
            }
            else
            {
                dt_statequalydatespouse.Text = "";
            }
            if (objSharesissuedincurrentyear.eii5dateself != Convert.ToDateTime(null))
            {
                dt_eii5dateself.Text = objSharesissuedincurrentyear.eii5dateself.ToShortDateString();
            }
            else
            {
                dt_eii5dateself.Text = "";
            }

            if (objSharesissuedincurrentyear.eii5datespouse != Convert.ToDateTime(null))
            {
                dt_eii5datespouse.Text = objSharesissuedincurrentyear.eii5datespouse.ToShortDateString();
            }
            else
            {
                dt_eii5datespouse.Text = "";
            }
            txt_amtinvestunder502aself.Text = objSharesissuedincurrentyear.amtinvestunder502aself.ToString("#,###,###,##0");
            txt_amtinvestunder502aspouse.Text = objSharesissuedincurrentyear.amtinvestunder502aspouse.ToString("#,###,###,##0");
            txt_amtdeductionunder502aself.Text =
                objSharesissuedincurrentyear.amtdeductionunder502aself.ToString("#,###,###,##0");
            txt_amtdeductionunder502aspouse.Text =
                objSharesissuedincurrentyear.amtdeductionunder502aspouse.ToString("#,###,###,##0");
            // The carried-forward amounts are loaded the same way. Their text-change handlers set
            // boolSharesIssuedChange, so a loaded record can count as changed before the user
            // types anything.
            txt_amttobecarriedfwdself.Text =
                objSharesissuedincurrentyear.amttobecarriedfwdself.ToString("#,###,###,##0");
            txt_amttobecarriedfwdspouse.Text =
                objSharesissuedincurrentyear.amttobecarriedfwdspouse.ToString("#,###,###,##0");

            //Let txt_amteligiblesharesself get the focus so the data can be viewed in form
            txt_amteligiblesharesself.Focus();
            //Toggle State to Edit State
            btn_SharesIssued_Add.Enabled = false;
            btn_SharesIssued_Edit.Enabled = false;
            btn_SharesIssued_Delete.Enabled = false;
            btnSharesIssuedAdd.Enabled = true;
            btnShareIssuedCancel.Enabled = true;

            // The spouse boxes are locked or unlocked after loading, so a single client sees any
            // stored spouse values but cannot change them.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
            {
                txt_amteligiblesharesspouse.Enabled = false;
                txt_companynamespouse.Enabled = false;
                txt_taxreferencespouse.Enabled = false;
                dt_statequalydatespouse.Enabled = false;
                dt_eii5datespouse.Enabled = false;
                txt_amtinvestunder502aspouse.Enabled = false;
                txt_amtdeductionunder502aspouse.Enabled = false;
                txt_amttobecarriedfwdspouse.Enabled = false;
            }
            else
            {
                txt_amteligiblesharesspouse.Enabled = true;
                txt_companynamespouse.Enabled = true;
                txt_taxreferencespouse.Enabled = true;
                dt_statequalydatespouse.Enabled = true;
                dt_eii5datespouse.Enabled = true;
                txt_amtinvestunder502aspouse.Enabled = true;
                txt_amtdeductionunder502aspouse.Enabled = true;
                txt_amttobecarriedfwdspouse.Enabled = true;
            }
        }

        /// <summary>
        ///     Delete Button Share issued
        ///     Confirms that the record is to be deleted
        ///     Deletes the record from the database
        ///     Clears the form
        ///     Repopulates the Grid
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        private void btn_SharesIssued_Delete_Click(object sender, EventArgs e)
        {
            var objShareIssued = new clsPTaxSharesissuedincurrentyear();
            objShareIssued.initialValue();

            // Nothing is deleted unless the user answers Yes. The row removed is the one whose
            // OrderNo is in the focused grid row, for the current client and tax year.
            if (RelateMessage.MsgConfirmation("Are you sure to Delete this Record?") == DialogResult.Yes)
            {
                objSharesissuedincurrentyearDBL.DeletePTaxSharesissuedincurrentyear(
                    SetIntegerValue(
                        grdView_SharesIssued.GetRowCellValue(grdView_SharesIssued.FocusedRowHandle, col_OrderNo)),
                    BriteRel.ClientID, BriteRel.PTaxYearID,
                    BriteRel.ConnectionString, BriteRel.TaxYear);

                // Reloads the grid from the database so the deleted row disappears. The entry
                // panel and its boxes are left as they were.
                GetSharesIssuedInCurrentYear();
            }
        }

        /// <summary>
        ///     Cancel Button Shares Issued
        ///     Clear the form
        ///     Toggles the the Panel to the Add State
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        private void btn_SharesIssued_Cancel_Click(object sender, EventArgs e)
        {
            // Returns the panel to its idle state: the boxes are cleared, the record object is
            // reset and the grid is reloaded. The panel is then disabled and both flags are
            // cleared, so the next Add or Edit starts fresh.
            clearSharesIssuedInCurrentYear();
            objSharesissuedincurrentyear.initialValue();
            GetSharesIssuedInCurrentYear();
            pnl_SharesIssuedEntry.Enabled = false;
            boolSharesIssuedChange = false;
            isEditShareIssuedData = false;
        }

        /// <summary>
        ///     Function that adds or Updates the record
        ///     Can Save or update depending on the toggle
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        private void btnSharesIssuedAdd_Click(object sender, EventArgs e)
        {
            // The focused row handle is stored before the save so the same grid position can be
            // focused again after the reload.
            int intDetailRecord = grdView_SharesIssued.FocusedRowHandle;


            // Validation runs before the change check, so invalid input blocks the save even when
            // nothing changed.
            ValidateSharesIssues();
            if (ValidateAll)
            {
                return;
            }
            // Without a recorded change nothing is saved, and the panel stays open with its boxes
            // as they are.
            if (boolSharesIssuedChange)
            {
                // SetSharesIssuedData runs before the save so the record passed to
                // SavePTaxSharesissuedincurrentyear, together with its OrderNo, reflects the
                // current boxes.
                SetSharesIssuedData();

                //Saves or Updates the Data
                if (!isEditShareIssuedData)
                {
                    // A new entry goes through SavePTaxSharesissuedincurrentyear with the record's
                    // OrderNo, the connection string and the tax year.
                    objSharesissuedincurrentyearDBL.SavePTaxSharesissuedincurrentyear(objSharesissuedincurrentyear,
                        objSharesissuedincurrentyear.OrderNo, BriteRel.ConnectionString,
                        BriteRel.TaxYear);
                }
                else
                {
                    // An edited entry is saved through the same call, after which the edit
                    // indicator is cleared so the next entry opens as new.
                    objSharesissuedincurrentyearDBL.SavePTaxSharesissuedincurrentyear(objSharesissuedincurrentyear,
                        objSharesissuedincurrentyear.OrderNo, BriteRel.ConnectionString,
                        BriteRel.TaxYear);
                    isEditShareIssuedData = false;
                }
                // After saving, the boxes and record are reset and the grid is reloaded. The
                // stored handle then refocuses the same position, which may hold a different
                // record if the row order changed.
                clearSharesIssuedInCurrentYear();
                objSharesissuedincurrentyear.initialValue();
                GetSharesIssuedInCurrentYear();
                grdView_SharesIssued.FocusedRowHandle = intDetailRecord;

                // The panel is disabled and the change flag cleared so the form returns to browse
                // state, and focus moves back to the grid.
                pnl_SharesIssuedEntry.Enabled = false;
                boolSharesIssuedChange = false;
                grd_SharesIssued.Focus();
            }
        }

        /// <summary>
        /// Fills both 502a deduction boxes from the invested amounts when the user asks for a
        /// calculation.
        /// </summary>
        private void btnCalculate_Click(object sender, EventArgs e)
        {
            if (SetDoubleValue(txt_amtinvestunder502aself.Text.Trim()) > 0 ||
                SetDoubleValue(txt_amtinvestunder502aspouse.Text.Trim()) > 0)
            {
                // The deduction is three quarters of the amount invested: 40,000 gives 40,000 / 40
                // * 30 = 30,000. The format rounds to a whole number with group separators, so
                // 1,001 gives 750.75, shown as "751". Both deductions are recalculated when self
                // or spouse has an amount above zero. Otherwise both boxes keep their current text.
                txt_amtdeductionunder502aself.Text = ((SetDoubleValue(txt_amtinvestunder502aself.Text.Trim()) / 40) * 30).ToString("#,###,###,##0");
                // The spouse deduction is recalculated in the same step, so an amount of 0 on that
                // side writes "0".
                txt_amtdeductionunder502aspouse.Text = ((SetDoubleValue(txt_amtinvestunder502aspouse.Text.Trim()) / 40) * 30).ToString("#,###,###,##0");
            }
        }

        private void txt_amtinvestunder502aself_Leave(object sender, EventArgs e)
        {
        }

        private void txt_amtinvestunder502aspouse_Leave(object sender, EventArgs e)
        {
        }

        private void panelControl35_VisibleChanged(object sender, EventArgs e)
        {
            // The handler casts sender to PanelControl, so it must only be attached to
            // PanelControl instances; CheckTheme is applied whenever the panel's visibility
            // changes.
            CheckTheme((PanelControl) sender);
        }

        private void panelControl36_VisibleChanged(object sender, EventArgs e)
        {
            CheckTheme((PanelControl) sender);
        }

        /// <summary>
        ///     Clear the form completly - eg new record, cancel
        /// </summary>
        private void clearSCIinvestments()
        {
            // Mirrors clearSharesIssuedInCurrentYear for the SCI boxes: amounts become "0", text
            // and dates become empty. It has no eii5 date boxes to clear.
            txt_SCI_amteligiblesharesself.Text = "0";
            txt_SCI_amteligiblesharesspouse.Text = "0";
            txt_SCI_companynameself.Text = "";
            txt_SCI_companynamespouse.Text = "";
            txt_SCI_taxreferenceself.Text = "";
            txt_SCI_taxreferencespouse.Text = "";
            dt_SCI_statequalydateself.Text = "";
            dt_SCI_statequalydatespouse.Text = "";
            txt_SCI_amtinvestunder502aself.Text = "0";
            txt_SCI_amtinvestunder502aspouse.Text = "0";
            txt_SCI_amtdeductionunder502aself.Text = "0";
            txt_SCI_amtdeductionunder502aspouse.Text = "0";
            txt_SCI_amttobecarriedfwdself.Text = "0";
            txt_SCI_amttobecarriedfwdspouse.Text = "0";

            // Cleared after the Text assignments so the change handlers raised by clearing do not
            // leave the SCI entry marked as changed.
            boolSCIinvestmentsChange = false;
        }

        /// <summary>
        ///     Gets details of all SCI investments and populates the grid with the related data.
        /// </summary>
        public void GetSCIinvestments()
        {
            var tblSCIinvestments = new DataTable();

            // All SCI rows for the current client and tax year are fetched and bound to the grid
            // in one call, replacing any previous data source.
            tblSCIinvestments =
                objSCIinvestmentsDBL.FetchPTaxSCIinvestmentsAll(BriteRel.ClientID, BriteRel.PTaxYearID,
                    BriteRel.ConnectionString, BriteRel.TaxYear);

            grd_SCIinvestments.DataSource = tblSCIinvestments;

            // Edit and Delete need a row to act on, so they are enabled only when at least one row
            // exists; both Add buttons are enabled in either case here.
            if (tblSCIinvestments.Rows.Count > 0)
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

            // The ten-row cap is applied after the enable step above, so with ten or more rows
            // both Add buttons end up disabled no matter what that step set. With 9 rows they stay
            // enabled and boolMorethan10 is false.
            if (tblSCIinvestments.Rows.Count >= 10)
            {
                boolMorethan10 = true;
                btn_SCIinvestments_Add.Enabled = false;
                btnSCIinvestmentsAdd.Enabled = false;
            }
            else
            {
                boolMorethan10 = false;
            }

            // The flag is reset last because reloading leaves no unsaved SCI entry.
            boolSCIinvestmentsChange = false;
        }

        /// <summary>
        /// Like the other KeyPress handlers below, this swallows only a typed '-' and lets every
        /// other key reach the box.
        /// </summary>
        private void txt_SCI_amteligiblesharesself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true;
        }

        private void txt_SCI_amteligiblesharesself_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Each SCI change handler sets the form-wide flag and the SCI flag together, so an edit in
        /// either list marks the form as changed.
        /// </summary>
        private void txt_SCI_amteligiblesharesself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSCIinvestmentsChange = true;
        }

        private void txt_SCI_amteligiblesharesspouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true;
        }

        private void txt_SCI_amteligiblesharesspouse_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_SCI_amteligiblesharesspouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSCIinvestmentsChange = true;
        }

        /// <summary>
        /// The same minus-sign filter is attached to the company name box, so a typed '-' is
        /// dropped here too.
        /// </summary>
        private void txt_SCI_companynameself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true;
        }

        private void txt_SCI_companynameself_Spin(object sender, SpinEventArgs e)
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
        
        private void txt_SCI_companynamespouse_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_SCI_companynamespouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSCIinvestmentsChange = true;
        }

        /// <summary>
        /// The tax reference box uses the same filter, so a reference cannot contain a typed '-'.
        /// </summary>
        private void txt_SCI_taxreferenceself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true;
        }
        
        private void txt_SCI_taxreferenceself_Spin(object sender, SpinEventArgs e)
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
       
        private void txt_SCI_taxreferencespouse_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_SCI_taxreferencespouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSCIinvestmentsChange = true;
        }
       
        /// <summary>
        /// When the date text is emptied, EditValue is set to null so the box holds no date. Both
        /// flags are set on every call, emptied or not, and any exception is shown to the user in
        /// full rather than thrown.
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
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());
            }

            boolChange = true;
            boolSCIinvestmentsChange = true;
        }

        private void dt_SCI_statequalydateself_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Text changes on the date box set the same flags as EditValueChanged, so typing a date
        /// marks the entry as changed even before the value is committed.
        /// </summary>
        private void dt_SCI_statequalydateself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSCIinvestmentsChange = true;
        }
        
        /// <summary>
        /// Same null-on-empty handling as the self date: an empty box stores no date, both flags
        /// are set on every call, and exceptions are shown in a message box.
        /// </summary>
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
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());
            }

            boolChange = true;
            boolSCIinvestmentsChange = true;
        }

        private void dt_SCI_statequalydatespouse_Spin(object sender, SpinEventArgs e)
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

        private void txt_SCI_amtinvestunder502aself_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }
        
        /// <summary>
        /// Besides marking the entry as changed, this keeps the self deduction and carried-forward
        /// boxes in step with the invested amount on every keystroke.
        /// </summary>
        private void txt_SCI_amtinvestunder502aself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSCIinvestmentsChange = true;

            if (SetDoubleValue(txt_SCI_amtinvestunder502aself.Text.Trim()) > 0)
            {
                var numIn = Convert.ToDouble(txt_SCI_amtinvestunder502aself.Text.Trim());
                // The deduction is the invested amount itself, formatted to a whole number: 25000
                // shows as "25,000".
                txt_SCI_amtdeductionunder502aself.Text = numIn.ToString("#,###,###,##0");
                double n1 = Convert.ToDouble(txt_SCI_amtinvestunder502aself.Text.Trim());
                double n2 = Convert.ToDouble(txt_SCI_amtdeductionunder502aself.Text.Trim());

                // Carried forward is the whole part of the invested amount minus the whole part of
                // the deduction. With 25,000 invested, the deduction is 25,000 and the
                // carried-forward amount is 0.
                txt_SCI_amttobecarriedfwdself.Text = (Math.Floor(n1) - Math.Floor(n2)).ToString("#,###,###,##0");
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

        private void txt_SCI_amtinvestunder502aspouse_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }
        
        /// <summary>
        /// Spouse counterpart of the self handler: the spouse deduction and carried-forward boxes
        /// are recalculated from the spouse investment on every change.
        /// </summary>
        private void txt_SCI_amtinvestunder502aspouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSCIinvestmentsChange = true;

            // An amount of 0 or less sets both spouse dependent boxes back to "0".
            if (SetDoubleValue(txt_SCI_amtinvestunder502aspouse.Text.Trim()) > 0)
            {
                var numIn = Convert.ToDouble(txt_SCI_amtinvestunder502aspouse.Text.Trim());
                // The spouse deduction mirrors the invested amount rounded to whole units with
                // group separators, so 12000 shows as "12,000".
                txt_SCI_amtdeductionunder502aspouse.Text = numIn.ToString("#,###,###,##0");
                double n1 = Convert.ToDouble(txt_SCI_amtinvestunder502aspouse.Text.Trim());
                double n2 = Convert.ToDouble(txt_SCI_amtdeductionunder502aspouse.Text.Trim());

                // As on the self side, a whole-number investment such as 12,000 gives a deduction
                // of 12,000 and a carried-forward amount of 0.
                txt_SCI_amttobecarriedfwdspouse.Text = (Math.Floor(n1) - Math.Floor(n2)).ToString("#,###,###,##0");
            }
            else
            {
                txt_SCI_amtdeductionunder502aspouse.Text = "0";
                txt_SCI_amttobecarriedfwdspouse.Text = "0";
            }
        }

        private void txt_SCI_amtdeductionunder502aself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true;
        }

        private void txt_SCI_amtdeductionunder502aself_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }
        
        /// <summary>
        /// This handler also runs when the investment handler writes the deduction, so a
        /// recalculated deduction keeps the entry marked as changed.
        /// </summary>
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
       
        private void txt_SCI_amtdeductionunder502aspouse_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }
   
        private void txt_SCI_amtdeductionunder502aspouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSCIinvestmentsChange = true;
        }

        private void txt_SCI_amttobecarriedfwdself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true;
        }

        private void txt_SCI_amttobecarriedfwdself_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }
       
        /// <summary>
        /// Writes from the investment handler also land here, so the recalculated carried-forward
        /// amount sets both flags as well.
        /// </summary>
        private void txt_SCI_amttobecarriedfwdself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSCIinvestmentsChange = true;
        }
       
        private void txt_SCI_amttobecarriedfwdspouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true;
        }

        private void txt_SCI_amttobecarriedfwdspouse_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// As with every SCI box, a change here sets both the form-wide and the SCI change flags.
        /// </summary>
        private void txt_SCI_amttobecarriedfwdspouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSCIinvestmentsChange = true;
        }
        #endregion
    }





}
