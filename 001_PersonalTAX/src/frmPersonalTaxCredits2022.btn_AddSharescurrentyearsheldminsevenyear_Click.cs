/*
 * Manages the list of share records on the 2022 tax credits form that have an entry for the
 * taxpayer ("self") and the spouse, shown in a grid with an entry panel beneath it. Add and Edit
 * unlock the panel and switch the buttons into entry mode. Save validates the entry, writes the
 * shared record object through the data-layer object, then clears the panel and reloads the grid.
 * Delete removes the focused record and reloads. Edit and Delete both take the record id from the
 * focused grid row. The reload also caps the list, disabling Add and Save once ten or more records
 * exist.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using PT_BusinessLayer;
using PT_WinDataLayer;
using RelateOnlineRegistrationV4;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2022 : frm_Master
    {

        #region "Variables"
        /// <summary>
        /// Set by Edit and read by Save to choose its branch; Save sets it back to false after an
        /// edit is written, and nothing in Add sets it.
        /// </summary>
        public bool isEditSharescurrentyearsheldminsevenyearData;
        /// <summary>
        /// Record object shared by Edit, Delete and Save: Edit replaces it with the fetched record,
        /// Delete and Save reset it with initialValue, and Save passes it to the data layer.
        /// </summary>
        private clsSharesissuedincurrentyearsheldminsevenyears objSharesissuedincurrentyearsheldminsevenyears = new clsSharesissuedincurrentyearsheldminsevenyears();

        #endregion
        #region "Global Variables"
        /// <summary>
        /// Change flag that gates Save: while it is false, Save writes nothing and leaves the panel
        /// open; clearing the panel, reloading the grid and finishing a save all set it back to
        /// false.
        /// </summary>
        public bool boolSharesIssuedInCurrentYearSheldminsevenyearsChange;

        #endregion
        private DevExpress.XtraEditors.SimpleButton btn_CancelSCIinvestments;
        private System.Windows.Forms.Panel pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears;
        private DevExpress.XtraEditors.DateEdit dt_Sharescurrentyearsheldminsevenyeareii5datespouse;
        private DevExpress.XtraEditors.DateEdit dt_Sharescurrentyearsheldminsevenyeareii5dateself;
        private DevExpress.XtraEditors.TextEdit txt_Sharescurrentyearsheldminsevenyearcompanynamespouse;
        private DevExpress.XtraEditors.TextEdit txt_Sharescurrentyearsheldminsevenyeartaxreferencespouse;
        private DevExpress.XtraEditors.TextEdit txt_Sharescurrentyearsheldminsevenyearamteligiblesharesspouse;
        private DevExpress.XtraEditors.TextEdit txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse;
        private DevExpress.XtraEditors.TextEdit txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse;
        private DevExpress.XtraEditors.TextEdit txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse;
        private DevExpress.XtraEditors.DateEdit dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse;
        private DevExpress.XtraEditors.DateEdit dt_Sharescurrentyearsheldminsevenyearstatequalydateself;
        private DevExpress.XtraEditors.TextEdit txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself;
        private DevExpress.XtraEditors.SimpleButton btn_CanSharesCurrentYears;
        private DevExpress.XtraEditors.SimpleButton btn_SaveSharesCurrentYears;
        private DevExpress.XtraEditors.TextEdit txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdself;
        private DevExpress.XtraEditors.TextEdit txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aself;
        private DevExpress.XtraEditors.TextEdit txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself;
        private DevExpress.XtraEditors.TextEdit txt_Sharescurrentyearsheldminsevenyearcompanynameself;
        private DevExpress.XtraEditors.TextEdit txt_Sharescurrentyearsheldminsevenyeartaxreferenceself;
        private DevExpress.XtraGrid.GridControl grid_Sharescurrentyearsheldminsevenyear;
        private DevExpress.XtraGrid.Views.Grid.GridView grdView_Sharescurrentyearsheldminsevenyear;
        /// <summary>
        /// Column holding the record id that Edit and Delete read from the focused row through
        /// SetIntegerValue.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraEditors.SimpleButton btn_DelSharesCurrentYears;
        private DevExpress.XtraEditors.SimpleButton btn_EditSharesCurrentYears;
        private DevExpress.XtraEditors.SimpleButton btn_AddSharesCurrentYears;
        private DevExpress.XtraEditors.TextEdit txt_Sharescurrentyearsheldminsevenyearamtinvestedprevspouse;
        private DevExpress.XtraEditors.TextEdit txt_Sharescurrentyearsheldminsevenyearamtinvestedprevself;
        /// <summary>
        /// Data-layer object behind every fetch, save and delete here; each call takes the client
        /// id, tax-year id, connection string and tax year from BriteRel.
        /// </summary>
        private PTaxSharesissuedincurrentyearsheldminsevenyearsDBL objSharesissuedincurrentyearsheldminsevenyearsDBL = new PTaxSharesissuedincurrentyearsheldminsevenyearsDBL();

        #region "Current Year Shares - held min seven years"

        private void btn_AddSharescurrentyearsheldminsevenyear_Click(object sender, EventArgs e)
        {
            DataTable datTable = new DataTable();
            clsSharesissuedincurrentyearsheldminsevenyears objCls = new clsSharesissuedincurrentyearsheldminsevenyears();

            try
            {
                // Counts the records already stored for this client and tax year; the add is
                // refused only when the table holds more than 10 rows, while the grid reload
                // disables Add at 10 or more.
                datTable = objSharesissuedincurrentyearsheldminsevenyearsDBL.FetchPTaxSharesissuedincurrentyearsheldminsevenyears(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                if (datTable.Rows.Count > 10)
                {
                    RelateMessage.MsgInformation("Cannot Add more than 10 Shares.");
                    return;
                }
            }
            catch { }
            // Unlocks the entry panel and starts it from the blank defaults, so nothing from a
            // previous edit carries over.
            pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Enabled = true;
            clearSharesissuedincurrentyearsheldminsevenyears();
            objCls.initialValue();
            // A marital status of 0 locks the spouse inputs, leaving only the self inputs
            // editable; any other value unlocks them. Edit applies the same rule.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
            {
                txt_Sharescurrentyearsheldminsevenyearamteligiblesharesspouse.Enabled = false;
                txt_Sharescurrentyearsheldminsevenyearcompanynamespouse.Enabled = false;
                txt_Sharescurrentyearsheldminsevenyeartaxreferencespouse.Enabled = false;
                dt_Sharescurrentyearsheldminsevenyeareii5datespouse.Enabled = false;
                dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Enabled = false;
                txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Enabled = false;
                txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse.Enabled = false;
                txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse.Enabled = false;
            }
            else
            {
                txt_Sharescurrentyearsheldminsevenyearamteligiblesharesspouse.Enabled = true;
                txt_Sharescurrentyearsheldminsevenyearcompanynamespouse.Enabled = true;
                txt_Sharescurrentyearsheldminsevenyeartaxreferencespouse.Enabled = true;
                dt_Sharescurrentyearsheldminsevenyeareii5datespouse.Enabled = true;
                dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Enabled = true;
                txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Enabled = true;
                txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse.Enabled = true;
                txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse.Enabled = true;
            }
            // Entry mode: Add, Edit and Delete stay off until a save or a grid reload turns them
            // back on, so only Save and Cancel can end the entry.
            btn_AddSharesCurrentYears.Enabled = false;
            btn_EditSharesCurrentYears.Enabled = false;
            btn_DelSharesCurrentYears.Enabled = false;
            btn_SaveSharesCurrentYears.Enabled = true;
            btn_CanSharesCurrentYears.Enabled = true;
            boolChange = false;
            txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself.Focus();
        }

        private void clearSharesissuedincurrentyearsheldminsevenyears()
        {
            // Amount boxes reset to "0" and text and date boxes to empty, matching what Edit shows
            // for a record with no amounts and no dates.
            txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself.Text = "0";
            txt_Sharescurrentyearsheldminsevenyearamteligiblesharesspouse.Text = "0";
            txt_Sharescurrentyearsheldminsevenyearcompanynameself.Text = "";
            txt_Sharescurrentyearsheldminsevenyearcompanynamespouse.Text = "";
            txt_Sharescurrentyearsheldminsevenyeartaxreferenceself.Text = "";
            txt_Sharescurrentyearsheldminsevenyeartaxreferencespouse.Text = "";
            dt_Sharescurrentyearsheldminsevenyeareii5dateself.Text = "";
            dt_Sharescurrentyearsheldminsevenyeareii5datespouse.Text = "";
            dt_Sharescurrentyearsheldminsevenyearstatequalydateself.Text = "";
            dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Text = "";
            txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself.Text = "0";
            txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Text = "0";
            txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aself.Text = "0";
            txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse.Text = "0";
            txt_Sharescurrentyearsheldminsevenyearamtinvestedprevself.Text = "0";
            txt_Sharescurrentyearsheldminsevenyearamtinvestedprevspouse.Text = "0";
            txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdself.Text = "0";
            txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse.Text = "0";
            // Reset after the boxes are written so the cleared panel counts as unchanged, and Save
            // writes nothing unless the flag is set again.
            boolSharesIssuedInCurrentYearSheldminsevenyearsChange = false;
        }

        private void btn_EditSharesCurrentYears_Click(object sender, EventArgs e)
        {
            // The panel is cleared and the record object reset before the fetch, so any field the
            // fetched record does not fill shows the default rather than stale input.
            pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Enabled = true;
            clearSharesissuedincurrentyearsheldminsevenyears();
            objSharesissuedincurrentyearsheldminsevenyears.initialValue();
            boolChange = false;
            isEditSharescurrentyearsheldminsevenyearData = true;
            // The record id comes from the focused grid row's gridColumn24 and the fetched record
            // replaces the shared object that Save later writes back.
            objSharesissuedincurrentyearsheldminsevenyears = objSharesissuedincurrentyearsheldminsevenyearsDBL.FetchPTaxSharesissuedincurrentyearsheldminsevenyears(SetIntegerValue(grdView_Sharescurrentyearsheldminsevenyear.GetRowCellValue(grdView_Sharescurrentyearsheldminsevenyear.FocusedRowHandle, gridColumn24)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // Amounts are shown with thousands separators and at least one digit, for example
            // 1234567 becomes "1,234,567" and 0 becomes "0".
            txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself.Text = objSharesissuedincurrentyearsheldminsevenyears.amteligiblesharesself.ToString("#,###,###,##0");
            txt_Sharescurrentyearsheldminsevenyearamteligiblesharesspouse.Text = objSharesissuedincurrentyearsheldminsevenyears.amteligiblesharesspouse.ToString("#,###,###,##0");
            txt_Sharescurrentyearsheldminsevenyearcompanynameself.Text = objSharesissuedincurrentyearsheldminsevenyears.companynameself;
            txt_Sharescurrentyearsheldminsevenyearcompanynamespouse.Text = objSharesissuedincurrentyearsheldminsevenyears.companynamespouse;
            txt_Sharescurrentyearsheldminsevenyeartaxreferenceself.Text = objSharesissuedincurrentyearsheldminsevenyears.taxreferenceself;
            txt_Sharescurrentyearsheldminsevenyeartaxreferencespouse.Text = objSharesissuedincurrentyearsheldminsevenyears.taxreferencespouse;
            // Convert.ToDateTime(null) gives DateTime.MinValue, which marks a missing date; such a
            // date shows as an empty box and any other date shows in the current culture's short
            // date format.
            if (objSharesissuedincurrentyearsheldminsevenyears.statequalydateself != Convert.ToDateTime(null))
            {
                dt_Sharescurrentyearsheldminsevenyearstatequalydateself.Text = objSharesissuedincurrentyearsheldminsevenyears.statequalydateself.ToShortDateString();
            }
            else { dt_Sharescurrentyearsheldminsevenyearstatequalydateself.Text = ""; }
            if (objSharesissuedincurrentyearsheldminsevenyears.statequalydatespouse != Convert.ToDateTime(null))
            {
                dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Text = objSharesissuedincurrentyearsheldminsevenyears.statequalydatespouse.ToShortDateString();
            }
            else { dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Text = ""; }
            if (objSharesissuedincurrentyearsheldminsevenyears.eii5dateself != Convert.ToDateTime(null))
            {
                dt_Sharescurrentyearsheldminsevenyeareii5dateself.Text = objSharesissuedincurrentyearsheldminsevenyears.eii5dateself.ToShortDateString();
            }
            else { dt_Sharescurrentyearsheldminsevenyeareii5dateself.Text = ""; }
            if (objSharesissuedincurrentyearsheldminsevenyears.eii5datespouse != Convert.ToDateTime(null))
            {
                dt_Sharescurrentyearsheldminsevenyeareii5datespouse.Text = objSharesissuedincurrentyearsheldminsevenyears.eii5datespouse.ToShortDateString();
            }
            else { dt_Sharescurrentyearsheldminsevenyeareii5datespouse.Text = ""; }
            txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself.Text = objSharesissuedincurrentyearsheldminsevenyears.amtinvestunder502aself.ToString("#,###,###,##0");
            txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Text = objSharesissuedincurrentyearsheldminsevenyears.amtinvestunder502aspouse.ToString("#,###,###,##0");
            txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aself.Text = objSharesissuedincurrentyearsheldminsevenyears.amtdeductionunder502aself.ToString("#,###,###,##0");
            txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse.Text = objSharesissuedincurrentyearsheldminsevenyears.amtdeductionunder502aspouse.ToString("#,###,###,##0");
            txt_Sharescurrentyearsheldminsevenyearamtinvestedprevself.Text = objSharesissuedincurrentyearsheldminsevenyears.amtinvestedprevself.ToString("#,###,###,##0");
            txt_Sharescurrentyearsheldminsevenyearamtinvestedprevspouse.Text = objSharesissuedincurrentyearsheldminsevenyears.amtinvestedprevspouse.ToString("#,###,###,##0");
            txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdself.Text = objSharesissuedincurrentyearsheldminsevenyears.amttobecarriedfwdself.ToString("#,###,###,##0");
            txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse.Text = objSharesissuedincurrentyearsheldminsevenyears.amttobecarriedfwdspouse.ToString("#,###,###,##0");
            txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself.Focus();
            // The same entry-mode button states and spouse-field rule as Add, applied after the
            // boxes are filled.
            btn_AddSharesCurrentYears.Enabled = false;
            btn_EditSharesCurrentYears.Enabled = false;
            btn_DelSharesCurrentYears.Enabled = false;
            btn_SaveSharesCurrentYears.Enabled = true;

            btn_CanSharesCurrentYears.Enabled = true;
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
            {
                txt_Sharescurrentyearsheldminsevenyearamteligiblesharesspouse.Enabled = false;
                txt_Sharescurrentyearsheldminsevenyearcompanynamespouse.Enabled = false;
                txt_Sharescurrentyearsheldminsevenyeartaxreferencespouse.Enabled = false;
                dt_Sharescurrentyearsheldminsevenyeareii5datespouse.Enabled = false;
                dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Enabled = false;
                txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Enabled = false;
                txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse.Enabled = false;
                txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse.Enabled = false;
            }
            else
            {
                txt_Sharescurrentyearsheldminsevenyearamteligiblesharesspouse.Enabled = true;
                txt_Sharescurrentyearsheldminsevenyearcompanynamespouse.Enabled = true;
                txt_Sharescurrentyearsheldminsevenyeartaxreferencespouse.Enabled = true;
                dt_Sharescurrentyearsheldminsevenyeareii5datespouse.Enabled = true;
                dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Enabled = true;
                txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Enabled = true;
                txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse.Enabled = true;
                txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse.Enabled = true;
            }
        }

        private void btn_DelSharesCurrentYears_Click(object sender, EventArgs e)
        {
            // The shared record object is reset before the confirmation, so it is already reset
            // even when the user answers No.
            objSharesissuedincurrentyearsheldminsevenyears.initialValue();
            if (RelateMessage.MsgConfirmation("Are you sure to Delete this Record?") == DialogResult.Yes)
            {
                // Deletes the record whose id is in the focused row's gridColumn24, then reloads
                // the grid so the list and the button states match the stored records.
                objSharesissuedincurrentyearsheldminsevenyearsDBL.DeletePTAXSharescurrentyearsheldminsevenyear(SetIntegerValue(grdView_Sharescurrentyearsheldminsevenyear.GetRowCellValue(grdView_Sharescurrentyearsheldminsevenyear.FocusedRowHandle, gridColumn24)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                GetSharesSharesCurrentYearsheldminSevenYear();
            }
        }

        public void GetSharesSharesCurrentYearsheldminSevenYear()
        {
            DataTable dat = new DataTable();
            // Every stored record for the client and tax year becomes the grid's data source,
            // replacing the previous table.
            dat = objSharesissuedincurrentyearsheldminsevenyearsDBL.FetchPTaxSharesissuedincurrentyearsheldminsevenyearsAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            grid_Sharescurrentyearsheldminsevenyear.DataSource = dat;
            // With rows present, Add, Edit, Delete and Save are all enabled; with none, Edit and
            // Delete are off because there is no row to focus.
            if (dat.Rows.Count > 0)
            {
                btn_AddSharesCurrentYears.Enabled = true;
                btn_EditSharesCurrentYears.Enabled = true;
                btn_DelSharesCurrentYears.Enabled = true;
                btn_SaveSharesCurrentYears.Enabled = true;
            }
            else
            {
                btn_AddSharesCurrentYears.Enabled = true;
                btn_EditSharesCurrentYears.Enabled = false;
                btn_DelSharesCurrentYears.Enabled = false;
                btn_SaveSharesCurrentYears.Enabled = true;
            }
            // The cap runs after the row-count check and overrides it: with 10 rows boolMorethan10
            // becomes true and Add and Save turn off, with 3 rows it is false and all four buttons
            // stay on.
            if (dat.Rows.Count >= 10)
            {
                boolMorethan10 = true;
                btn_AddSharesCurrentYears.Enabled = false;
                btn_SaveSharesCurrentYears.Enabled = false;
            }
            else
            {
                boolMorethan10 = false;
            }
            boolSharesIssuedInCurrentYearSheldminsevenyearsChange = false;
        }

        private void btn_SaveSharesCurrentYears_Click(object sender, EventArgs e)
        {
            // The focused row handle is kept before the save because the reload below rebinds the
            // grid; it is restored afterwards.
            int intFocusCount = grdView_Sharescurrentyearsheldminsevenyear.FocusedRowHandle;
            ValidateSharesCurrentYearsheldminSevenYear();
            // When ValidateAll is true after validation, the method returns and the panel stays
            // open with the entry intact.
            if (ValidateAll)
            {
                return;
            }
            if (boolSharesIssuedInCurrentYearSheldminsevenyearsChange)
            {
                // Runs before either save call, so it comes before the shared record object is
                // passed to the data layer.
                SetSharesCurrentYearsheldminSevenYearData();
                // Both branches make the same save call with the record's OrderNo; only the edit
                // branch also ends edit mode by clearing the flag.
                if (!isEditSharescurrentyearsheldminsevenyearData)
                {
                    objSharesissuedincurrentyearsheldminsevenyearsDBL.SavePTaxSharesissuedincurrentyearsheldminsevenyears(objSharesissuedincurrentyearsheldminsevenyears, objSharesissuedincurrentyearsheldminsevenyears.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                }
                else
                {
                    objSharesissuedincurrentyearsheldminsevenyearsDBL.SavePTaxSharesissuedincurrentyearsheldminsevenyears(objSharesissuedincurrentyearsheldminsevenyears, objSharesissuedincurrentyearsheldminsevenyears.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                    isEditSharescurrentyearsheldminsevenyearData = false;
                }
                // After writing, the panel is cleared, the record object reset and the grid
                // reloaded, which also sets the buttons from the new row count and the 10-record
                // cap.
                clearSharesissuedincurrentyearsheldminsevenyears();
                objSharesissuedincurrentyearsheldminsevenyears.initialValue();
                GetSharesSharesCurrentYearsheldminSevenYear();
                grdView_Sharescurrentyearsheldminsevenyear.FocusedRowHandle = intFocusCount;
                // The panel is locked again, so a new entry needs Add or Edit before any field can
                // be typed into.
                pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Enabled = false;
                boolSharesIssuedInCurrentYearSheldminsevenyearsChange = false;
                grid_Sharescurrentyearsheldminsevenyear.Focus();
            }
        }
        #endregion
    }
}
