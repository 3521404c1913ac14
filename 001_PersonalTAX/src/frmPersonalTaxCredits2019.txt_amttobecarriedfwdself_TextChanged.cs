/*
 * Runs two investment sections of the 2019 personal tax credits form: shares issued in the current
 * year, and SCI investments. Each section has a grid with list buttons and an entry panel. Add or
 * Edit clears the panel and then fills it. The save button validates the entry, writes it through
 * the data-layer object using BriteRel's client, year, connection string and tax year, and then
 * reloads the grid. Every TextChanged handler sets the form-wide boolChange flag and that
 * section's own change flag; the save and reset steps depend on these flags. Keyboard and spin
 * filters stop users from entering negative numbers or stepping values with the mouse wheel. The
 * investment handlers fill in deduction and carried-forward amounts at 30/40 of the investment.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PT_BusinessLayer;
using PT_WinDataLayer;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2019 : frm_Master
    {
        /// <summary>
        /// Any edit here marks both the form and the shares-issued entry as dirty. The save button
        /// writes only when boolSharesIssuedChange is true, so without this flag an edit made only
        /// in this box would not be saved.
        /// </summary>
        private void txt_amttobecarriedfwdself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedChange = true;
        }

        /// <summary>
        /// Marking the spin as handled stops the arrow keys and the mouse wheel from changing the
        /// value, so the amount changes only by typing.
        /// </summary>
        private void txt_amttobecarriedfwdspouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_amttobecarriedfwdspouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedChange = true;
        }

        /// <summary>
        /// Only the typed '-' key is rejected, so a negative sign cannot be keyed into the spouse
        /// carried-forward amount.
        /// </summary>
        private void txt_amttobecarriedfwdspouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// The same spin block on a date editor stops the mouse wheel or arrows from moving the
        /// date while the user scrolls the form.
        /// </summary>
        private void dt_statequalydateself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void dt_statequalydatespouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Opens the shares-issued entry panel for a new row, unless the client already has 10 or
        /// more rows for this tax year.
        /// </summary>
        private void btn_SharesIssued_Add_Click(object sender, EventArgs e)
        {
            clsPTaxSharesissuedincurrentyear objSharesissuedincurrentyear = new clsPTaxSharesissuedincurrentyear();


            DataTable dtSharesissuedincurrentyear = new DataTable();

            try
            {
                // The full row set is fetched only to count it. If the fetch throws, the empty
                // catch skips the count check and the panel opens as usual.
                dtSharesissuedincurrentyear = objSharesissuedincurrentyearDBL.FetchPTaxSharesissuedincurrentyearAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                // With 10 stored rows the message shows and the method returns before the panel is
                // enabled; with 9 rows it carries on.
                if (dtSharesissuedincurrentyear.Rows.Count >= 10)
                {
                    RelateMessage.MsgInformation("Cannot Add more than 10 Shares.");
                    return;

                }

            }
            catch
            {
            }

            pnl_SharesIssuedEntry.Enabled = true;
            // The panel is cleared before the spouse fields are enabled or disabled, so disabled
            // spouse fields show the cleared "0" or blank values.
            clearSharesIssuedInCurrentYear();
            objSharesissuedincurrentyear.initialValue();

            // When MaritalStatus returns 0, all eight spouse-side editors are disabled; any other
            // value enables them. The self-side editors are left as they are.
            if (RelateFunctions.MaritalStatus((int)BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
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
            // While an entry is open, the grid's Add, Edit and Delete buttons are off, so only the
            // panel's save and cancel buttons can end the entry.
            btn_SharesIssued_Add.Enabled = false;
            btn_SharesIssued_Edit.Enabled = false;
            btn_SharesIssued_Delete.Enabled = false;
            btnSharesIssuedAdd.Enabled = true;
            btnShareIssuedCancel.Enabled = true;
            // This reset comes last because the Text assignments inside
            // clearSharesIssuedInCurrentYear fire TextChanged handlers, which set boolChange back
            // to true.
            boolChange = false;
        }


        /// <summary>
        /// Sets the numeric editors to "0" and clears the text and date editors, so a new or
        /// reloaded entry starts empty.
        /// </summary>
        private void clearSharesIssuedInCurrentYear()
        {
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
            // This flag is cleared only after all the assignments, because each Text change above
            // can run a TextChanged handler that sets it back to true.
            boolSharesIssuedChange = false;
        }


        private void btn_SharesIssued_Edit_Click(object sender, EventArgs e)
        {
            pnl_SharesIssuedEntry.Enabled = true;
            // Order matters here: clear first, then reset the object and flags, then load the
            // stored row, so no value from a previous entry is left in the panel.
            clearSharesIssuedInCurrentYear();
            objSharesissuedincurrentyear.initialValue();
            boolChange = false;
            isEditShareIssuedData = true;

            // The record to edit is found by the OrderNo cell of the grid's focused row, so the
            // row the user has selected decides which record loads.
            objSharesissuedincurrentyear = objSharesissuedincurrentyearDBL.FetchPTaxSharesissuedincurrentyear(SetIntegerValue(grdView_SharesIssued.GetRowCellValue(grdView_SharesIssued.FocusedRowHandle, col_OrderNo)), BriteRel.ClientID, BriteRel.PTaxYearID, (string)BriteRel.ConnectionString, BriteRel.TaxYear);

            // The format puts in group separators and drops decimals with rounding, so 1234567
            // shows as "1,234,567" and 0 shows as "0".
            txt_amteligiblesharesself.Text = objSharesissuedincurrentyear.amteligiblesharesself.ToString("#,###,###,##0");
            txt_amteligiblesharesspouse.Text = objSharesissuedincurrentyear.amteligiblesharesspouse.ToString("#,###,###,##0");
            txt_companynameself.Text = objSharesissuedincurrentyear.companynameself;
            txt_companynamespouse.Text = objSharesissuedincurrentyear.companynamespouse;
            txt_taxreferenceself.Text = objSharesissuedincurrentyear.taxreferenceself;
            txt_taxreferencespouse.Text = objSharesissuedincurrentyear.taxreferencespouse;


            // Convert.ToDateTime(null) gives DateTime.MinValue, so a stored MinValue counts as "no
            // date" and shows as a blank editor instead of 01/01/0001.
            if (objSharesissuedincurrentyear.statequalydateself != Convert.ToDateTime(null))
                dt_statequalydateself.Text = objSharesissuedincurrentyear.statequalydateself.ToShortDateString();
            else
                dt_statequalydateself.Text = "";


            if (objSharesissuedincurrentyear.statequalydatespouse != Convert.ToDateTime(null))
                dt_statequalydatespouse.Text = objSharesissuedincurrentyear.statequalydatespouse.ToShortDateString();
            else
                dt_statequalydatespouse.Text = "";

            if (objSharesissuedincurrentyear.eii5dateself != Convert.ToDateTime(null))
                dt_eii5dateself.Text = objSharesissuedincurrentyear.eii5dateself.ToShortDateString();
            else
                dt_eii5dateself.Text = "";

            if (objSharesissuedincurrentyear.eii5datespouse != Convert.ToDateTime(null))
                dt_eii5datespouse.Text = objSharesissuedincurrentyear.eii5datespouse.ToShortDateString();
            else
                dt_eii5datespouse.Text = "";


            txt_amtinvestunder502aself.Text = objSharesissuedincurrentyear.amtinvestunder502aself.ToString("#,###,###,##0");
            txt_amtinvestunder502aspouse.Text = objSharesissuedincurrentyear.amtinvestunder502aspouse.ToString("#,###,###,##0");
            txt_amtdeductionunder502aself.Text = objSharesissuedincurrentyear.amtdeductionunder502aself.ToString("#,###,###,##0");
            txt_amtdeductionunder502aspouse.Text = objSharesissuedincurrentyear.amtdeductionunder502aspouse.ToString("#,###,###,##0");
            txt_amttobecarriedfwdself.Text = objSharesissuedincurrentyear.amttobecarriedfwdself.ToString("#,###,###,##0");
            txt_amttobecarriedfwdspouse.Text = objSharesissuedincurrentyear.amttobecarriedfwdspouse.ToString("#,###,###,##0");

            // Focus moves to the first self field once the values are loaded, ready for the user
            // to start editing.
            txt_amteligiblesharesself.Focus();
            btn_SharesIssued_Add.Enabled = false;
            btn_SharesIssued_Edit.Enabled = false;
            btn_SharesIssued_Delete.Enabled = false;
            btnSharesIssuedAdd.Enabled = true;
            btnShareIssuedCancel.Enabled = true;

            // Spouse availability is checked again here with the same rule as Add, because opening
            // an edit can come straight from the grid without going through Add.
            if (RelateFunctions.MaritalStatus((int)BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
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
        /// Deletes the focused grid row's record by its OrderNo, but only after the user answers
        /// Yes; any other answer leaves the data unchanged.
        /// </summary>
        private void btn_SharesIssued_Delete_Click(object sender, EventArgs e)
        {
            clsPTaxSharesissuedincurrentyear objSharesissuedincurrentyear = new clsPTaxSharesissuedincurrentyear();
            objSharesissuedincurrentyear.initialValue();
            DialogResult dr;
            dr = RelateMessage.MsgConfirmation("Are you sure to Delete this Record?");
            if (dr == DialogResult.Yes)
            {
                objSharesissuedincurrentyearDBL.DeletePTaxSharesissuedincurrentyear(SetIntegerValue(grdView_SharesIssued.GetRowCellValue(grdView_SharesIssued.FocusedRowHandle, col_OrderNo)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // Reloading the grid after the delete also recomputes which list buttons are
                // enabled for the new row count.
                GetSharesIssuedInCurrentYear();
            }
        }

        /// <summary>
        /// Throws away the open entry without saving, reloads the grid from storage, locks the
        /// panel and clears the edit mode, so the next Add starts as a new row.
        /// </summary>
        private void btn_SharesIssued_Cancel_Click(object sender, EventArgs e)
        {
            clearSharesIssuedInCurrentYear();
            objSharesissuedincurrentyear.initialValue();

            GetSharesIssuedInCurrentYear();
            pnl_SharesIssuedEntry.Enabled = false;
            boolSharesIssuedChange = false;
            isEditShareIssuedData = false;
        }

        /// <summary>
        /// Saves the open shares-issued entry and then returns the form to list mode.
        /// </summary>
        private void btnSharesIssuedAdd_Click(object sender, EventArgs e)
        {

            // The focused row handle is read before the grid reloads, so the same row position can
            // be reselected after the refresh.
            int intFocusedRowHandle = grdView_SharesIssued.FocusedRowHandle;

            ValidateSharesIssues();

            // ValidateAll set to true means validation failed, so nothing is saved and the panel
            // stays open for the user to correct it.
            if (ValidateAll == true)
            {
                return;
            }

            // If nothing changed since the panel was filled, the click does nothing: there is no
            // save or refresh, and the panel stays enabled.
            if (boolSharesIssuedChange == true)
            {
                // SetSharesIssuedData runs before the save, because the save call is passed the
                // field objSharesissuedincurrentyear together with its OrderNo.
                SetSharesIssuedData();

                // Both branches make the same save call; the only difference is that the edit
                // branch also clears isEditShareIssuedData afterwards.
                if (isEditShareIssuedData == false)
                {

                    objSharesissuedincurrentyearDBL.SavePTaxSharesissuedincurrentyear(objSharesissuedincurrentyear, objSharesissuedincurrentyear.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                }
                else
                {
                    objSharesissuedincurrentyearDBL.SavePTaxSharesissuedincurrentyear(objSharesissuedincurrentyear, objSharesissuedincurrentyear.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);

                    isEditShareIssuedData = false;
                }
                clearSharesIssuedInCurrentYear();
                objSharesissuedincurrentyear.initialValue();
                GetSharesIssuedInCurrentYear();
                // The row position saved earlier is restored after the refresh, so the user stays
                // near the row they were working on.
                grdView_SharesIssued.FocusedRowHandle = intFocusedRowHandle;
                pnl_SharesIssuedEntry.Enabled = false;
                boolSharesIssuedChange = false;
                grd_SharesIssued.Focus();
            }
        }

        private void btnCalculate_Click(object sender, EventArgs e)
        {
            if ((SetDoubleValue(txt_amtinvestunder502aself.Text.Trim()) > 0) || (SetDoubleValue(txt_amtinvestunder502aspouse.Text.Trim()) > 0))
            {
                // This button fills the deduction boxes when either the self or the spouse investment
                // is above zero, and it leaves the carried-forward boxes alone. There is no
                // Math.Floor here, so the format string rounds instead. For example, 1,001 gives
                // 750.75, shown as 751, where the TextChanged path shows 750.
                txt_amtdeductionunder502aself.Text = ((SetDoubleValue(txt_amtinvestunder502aself.Text.Trim()) / 40) * 30).ToString("#,###,###,##0");


                // The spouse line runs even when only the self investment is above zero, so a
                // spouse investment of 0 gives a spouse deduction of "0".
                txt_amtdeductionunder502aspouse.Text = ((SetDoubleValue(txt_amtinvestunder502aspouse.Text.Trim()) / 40) * 30).ToString("#,###,###,##0");
            }
        }

        private void txt_amtinvestunder502aself_Leave(object sender, EventArgs e)
        {

        }

        private void txt_amtinvestunder502aspouse_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The direct cast means this handler can only be attached to a PanelControl; any other
        /// sender throws InvalidCastException.
        /// </summary>
        private void panelControl35_VisibleChanged(object sender, EventArgs e)
        {
            CheckTheme((PanelControl)sender);
        }

        private void panelControl36_VisibleChanged(object sender, EventArgs e)
        {
            CheckTheme((PanelControl)sender);
        }


        // Shares issued in current year code ends

        private void clearSCIinvestments()
        {
            // Resets all fourteen SCI editors: amounts to "0", names, references and dates to
            // blank. The change flag is cleared last, after the Text assignments have fired their
            // handlers.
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
            boolSCIinvestmentsChange = false;
        }

        /// <summary>
        /// Binds every stored SCI row for this client and tax year to the grid and sets the list
        /// buttons from the row count.
        /// </summary>
        public void GetSCIinvestments()
        {
            DataTable dtSCIinvestments = new DataTable();
            dtSCIinvestments = objSCIinvestmentsDBL.FetchPTaxSCIinvestmentsAll(BriteRel.ClientID, (int)BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            grd_SCIinvestments.DataSource = dtSCIinvestments;

            // With at least one row, Edit and Delete are enabled; with none, only the add buttons
            // stay on, because there is nothing to edit or delete.
            if (dtSCIinvestments.Rows.Count > 0)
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

            // The 10-row limit is checked after the empty check and overrides it: 10 rows sets
            // boolMorethan10 and turns off both add buttons, while 9 rows clears the flag and
            // leaves them on.
            if (dtSCIinvestments.Rows.Count >= 10)
            {
                boolMorethan10 = true;
                btn_SCIinvestments_Add.Enabled = false;
                btnSCIinvestmentsAdd.Enabled = false;
            }
            else
                boolMorethan10 = false;

            // The reload counts as a clean state, so the flag is cleared after the grid is
            // rebound.
            boolSCIinvestmentsChange = false;
        }




        /// <summary>
        /// Each SCI editor has the same trio of handlers: KeyPress drops '-', Spin blocks wheel and
        /// arrow stepping, and TextChanged sets both change flags.
        /// </summary>
        private void txt_SCI_amteligiblesharesself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_SCI_amteligiblesharesself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Setting boolSCIinvestmentsChange marks the SCI entry as having unsaved edits, in the
        /// same way as the shares-issued flag.
        /// </summary>
        private void txt_SCI_amteligiblesharesself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSCIinvestmentsChange = true;
        }

        private void txt_SCI_amteligiblesharesspouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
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
        /// The '-' filter is also attached to the company name box, so a hyphen cannot be typed
        /// into the name.
        /// </summary>
        private void txt_SCI_companynameself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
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
            {
                e.Handled = true;
            }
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
        /// The same filter applies to the tax reference boxes, so references cannot be typed with a
        /// hyphen.
        /// </summary>
        private void txt_SCI_taxreferenceself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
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
            {
                e.Handled = true;
            }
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
        /// An empty date text is turned into a null EditValue, so a cleared date is stored as no
        /// value instead of an earlier date.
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
                // Any exception while clearing the date is shown to the user in full with
                // ex.ToString(), and the handler then carries on.
                RelateMessage.MsgInformation(ex.ToString());
            }

            // The flags are set on every pass, whether the date was cleared or changed, and also
            // after a caught exception.
            boolChange = true;
            boolSCIinvestmentsChange = true;
        }

        private void dt_SCI_statequalydateself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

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
            {
                e.Handled = true;
            }
        }

        private void txt_SCI_amtinvestunder502aself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Recalculates the self deduction and carried-forward amounts whenever the self investment
        /// text changes.
        /// </summary>
        private void txt_SCI_amtinvestunder502aself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSCIinvestmentsChange = true;

            // SetDoubleValue is used to test the text first; values of zero or less go to the else
            // branch and reset both derived boxes.
            if (SetDoubleValue(txt_SCI_amtinvestunder502aself.Text.Trim()) > 0)
            {
                // The deduction is 30/40 of the investment, rounded down: 1,001 gives 750.75,
                // which floors to 750.
                double dblAmtDeductionUnder502self = Math.Floor(Convert.ToDouble(txt_SCI_amtinvestunder502aself.Text.Trim()) / 40 * 30);
                txt_SCI_amtdeductionunder502aself.Text = dblAmtDeductionUnder502self.ToString("#,###,###,##0");
                txt_SCI_amttobecarriedfwdself.Text = (Math.Floor(Convert.ToDouble(txt_SCI_amtinvestunder502aself.Text.Trim())) - Math.Floor(Convert.ToDouble(txt_SCI_amtdeductionunder502aself.Text.Trim()))).ToString("#,###,###,##0");
            }
            else
            {
                // Writing these boxes also fires their own TextChanged handlers, which only set
                // the change flags.
                txt_SCI_amtdeductionunder502aself.Text = "0";
                txt_SCI_amttobecarriedfwdself.Text = "0";
            }
        }

        private void txt_SCI_amtinvestunder502aspouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_SCI_amtinvestunder502aspouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// This is the spouse version of the self calculation and uses the same rule: an investment
        /// of 2,000 gives a deduction of 1,500 and a carried-forward amount of 500.
        /// </summary>
        private void txt_SCI_amtinvestunder502aspouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSCIinvestmentsChange = true;

            if (SetDoubleValue(txt_SCI_amtinvestunder502aspouse.Text.Trim()) > 0)
            {
                double dblAmtDeductionUnder502self = Math.Floor(Convert.ToDouble(txt_SCI_amtinvestunder502aspouse.Text.Trim()) / 40 * 30);
                txt_SCI_amtdeductionunder502aspouse.Text = dblAmtDeductionUnder502self.ToString("#,###,###,##0");
                txt_SCI_amttobecarriedfwdspouse.Text = (Math.Floor(Convert.ToDouble(txt_SCI_amtinvestunder502aspouse.Text.Trim())) - Math.Floor(Convert.ToDouble(txt_SCI_amtdeductionunder502aspouse.Text.Trim()))).ToString("#,###,###,##0");
            }
            else
            {
                txt_SCI_amtdeductionunder502aspouse.Text = "0";
                txt_SCI_amttobecarriedfwdspouse.Text = "0";
            }
        }

        /// <summary>
        /// The deduction box can be typed in, but any later change to the matching investment
        /// overwrites it with the calculated value.
        /// </summary>
        private void txt_SCI_amtdeductionunder502aself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_SCI_amtdeductionunder502aself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Editing a derived amount by hand also marks the entry dirty, so a manual override is
        /// saved.
        /// </summary>
        private void txt_SCI_amtdeductionunder502aself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSCIinvestmentsChange = true;
        }

        private void txt_SCI_amtdeductionunder502aspouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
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

        private void txt_SCI_amttobecarriedfwdself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_SCI_amttobecarriedfwdself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Typing in the carried-forward box sets the same flags, but the value is replaced again
        /// the next time the self investment changes.
        /// </summary>
        private void txt_SCI_amttobecarriedfwdself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSCIinvestmentsChange = true;
        }

        private void txt_SCI_amttobecarriedfwdspouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_SCI_amttobecarriedfwdspouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// The spouse carried-forward amount follows the same rule: a manual edit marks the entry
        /// dirty, and a change to the spouse investment overwrites it.
        /// </summary>
        private void txt_SCI_amttobecarriedfwdspouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSCIinvestmentsChange = true;
        }
    }
}
