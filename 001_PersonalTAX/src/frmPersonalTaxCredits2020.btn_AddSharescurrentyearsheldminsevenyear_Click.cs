/*
 * Runs the add, edit, delete and save cycle for a grid of share-investment records, each holding
 * paired self and spouse figures, for the current client and tax year. Add and Edit open the entry
 * panel, clear it and lock the list buttons; Edit also loads the record whose OrderNo sits in the
 * focused grid row. Spouse fields are usable only when the marital status lookup returns a nonzero
 * value. Save runs validation, writes only when the change flag is set, then clears the panel,
 * rebinds the grid through GetSharesSharesCurrentYearsheldminSevenYear and locks the panel again.
 * That refresh method recomputes the button states and caps the list at 10 rows, while the record
 * object, the edit flag and the change flag are shared across all these handlers.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PT_BusinessLayer;
using PT_WinDataLayer;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraReports.UI;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2020 : frm_Master
    {

        #region Declarations
        #endregion
        #region Shares issued in the current year
        /// <summary>
        /// Set true only by Edit and cleared only by Save's edit branch; both Save branches make
        /// the same data-layer call, so the flag changes nothing but its own reset.
        /// </summary>
        public bool isEditSharescurrentyearsheldminsevenyearData = false;

        /// <summary>
        /// Record shared by Edit, Delete and Save: Edit replaces it with the fetched record, and
        /// Save hands it and its OrderNo to the data layer.
        /// </summary>
        private clsSharesissuedincurrentyearsheldminsevenyears objSharesissuedincurrentyearsheldminsevenyears = new clsSharesissuedincurrentyearsheldminsevenyears();

        /// <summary>
        /// Save writes only while this is true; every method in this section only ever sets it back
        /// to false.
        /// </summary>
        public bool boolSharesIssuedInCurrentYearSheldminsevenyearsChange = false;

        /// <summary>
        /// Opens an empty entry panel for a new record, unless the stored list already holds 10 or
        /// more.
        /// </summary>
        private void btn_AddSharescurrentyearsheldminsevenyear_Click(object sender, EventArgs e)
        {
            #region Validation
            clsSharesissuedincurrentyearsheldminsevenyears objSharesissuedincurrentyearsheldminsevenyears = new clsSharesissuedincurrentyearsheldminsevenyears();
            // If the fetch throws, the empty catch lets the method carry on, so the panel opens
            // without the count check.
            try
            {
                DataTable dtSharesissuedincurrentyearsheldminsevenyears = new DataTable();
                // Reads the stored rows for this client and tax year only to count them.
                dtSharesissuedincurrentyearsheldminsevenyears = objSharesissuedincurrentyearsheldminsevenyearsDBL.FetchPTaxSharesissuedincurrentyearsheldminsevenyears(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // With exactly 10 stored rows the message shows and the method returns before the
                // panel is enabled; at 9 it goes ahead.
                if (dtSharesissuedincurrentyearsheldminsevenyears.Rows.Count >= 10)
                {
                    RelateMessage.MsgInformation("Cannot Add more than 10 Shares.");
                    return;
                }
            }
            catch
            { }
            #endregion

            #region Code for Add Button
            // The panel is enabled before clearing so the fields are editable as soon as focus
            // lands on them.
            pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Enabled = true;
            clearSharesissuedincurrentyearsheldminsevenyears();
            objSharesissuedincurrentyearsheldminsevenyears.initialValue();
            // A status of 0 disables all eight spouse inputs; any other value enables them. The
            // self inputs are never touched here.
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
            // While an entry is open only Save and Cancel stay live, so another add, edit or
            // delete cannot start mid-entry.
            btn_AddSharesCurrentYears.Enabled = false;
            btn_EditSharesCurrentYears.Enabled = false;
            btn_DelSharesCurrentYears.Enabled = false;
            btn_SaveSharesCurrentYears.Enabled = true;
            btn_CanSharesCurrentYears.Enabled = true;
            // Reset at the start of every entry, the same as in Edit.
            boolChange = false;
            txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself.Focus();
            #endregion
        }

        /// <summary>
        /// Puts the entry panel back to its blank state: amount fields show "0", while names, tax
        /// references and dates show an empty string.
        /// </summary>
        private void clearSharesissuedincurrentyearsheldminsevenyears()
        {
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
            txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdself.Text = "0";
            txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse.Text = "0";
            // Because the flag ends false, pressing Save straight after a clear writes nothing.
            boolSharesIssuedInCurrentYearSheldminsevenyearsChange = false;
        }

        /// <summary>
        /// Loads the record at the focused grid row into the entry panel and marks the session as
        /// an edit.
        /// </summary>
        private void btn_EditSharesCurrentYears_Click(object sender, EventArgs e)
        {
          
            #region Edit Button
            pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Enabled = true;
            clearSharesissuedincurrentyearsheldminsevenyears();
            objSharesissuedincurrentyearsheldminsevenyears.initialValue();
            boolChange = false;
            isEditSharescurrentyearsheldminsevenyearData = true;
            // The OrderNo cell of the focused row, turned into an int by SetIntegerValue, picks
            // the record; the fetched object replaces the field so Save later writes this same
            // record.
            objSharesissuedincurrentyearsheldminsevenyears = objSharesissuedincurrentyearsheldminsevenyearsDBL.FetchPTaxSharesissuedincurrentyearsheldminsevenyears(SetIntegerValue(grdView_Sharescurrentyearsheldminsevenyear.GetRowCellValue(grdView_Sharescurrentyearsheldminsevenyear.FocusedRowHandle, col_OrderNo)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // The pattern groups thousands with no decimals: 1234567 shows as "1,234,567", and 0
            // still shows as "0" because of the final fixed digit.
            txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself.Text = objSharesissuedincurrentyearsheldminsevenyears.amteligiblesharesself.ToString("#,###,###,##0");
            txt_Sharescurrentyearsheldminsevenyearamteligiblesharesspouse.Text = objSharesissuedincurrentyearsheldminsevenyears.amteligiblesharesspouse.ToString("#,###,###,##0");
            txt_Sharescurrentyearsheldminsevenyearcompanynameself.Text = objSharesissuedincurrentyearsheldminsevenyears.companynameself;
            txt_Sharescurrentyearsheldminsevenyearcompanynamespouse.Text = objSharesissuedincurrentyearsheldminsevenyears.companynamespouse;
            txt_Sharescurrentyearsheldminsevenyeartaxreferenceself.Text = objSharesissuedincurrentyearsheldminsevenyears.taxreferenceself;
            txt_Sharescurrentyearsheldminsevenyeartaxreferencespouse.Text = objSharesissuedincurrentyearsheldminsevenyears.taxreferencespouse;
            // Convert.ToDateTime(null) gives DateTime.MinValue, so an unset date shows as a blank
            // field instead of that minimum date; other dates use the current culture's short
            // format.
            if (objSharesissuedincurrentyearsheldminsevenyears.statequalydateself != Convert.ToDateTime(null))
            {
                dt_Sharescurrentyearsheldminsevenyearstatequalydateself.Text = objSharesissuedincurrentyearsheldminsevenyears.statequalydateself.ToShortDateString();
            }
            else
            {
                dt_Sharescurrentyearsheldminsevenyearstatequalydateself.Text = "";
            }
            if (objSharesissuedincurrentyearsheldminsevenyears.statequalydatespouse != Convert.ToDateTime(null))
            {
                dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Text = objSharesissuedincurrentyearsheldminsevenyears.statequalydatespouse.ToShortDateString();
            }
            else
            {
                dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Text = "";
            }

            if (objSharesissuedincurrentyearsheldminsevenyears.eii5dateself != Convert.ToDateTime(null))
            {
                dt_Sharescurrentyearsheldminsevenyeareii5dateself.Text = objSharesissuedincurrentyearsheldminsevenyears.eii5dateself.ToShortDateString();
            }
            else
            {
                dt_Sharescurrentyearsheldminsevenyeareii5dateself.Text = "";
            }
            if (objSharesissuedincurrentyearsheldminsevenyears.eii5datespouse != Convert.ToDateTime(null))
            {
                dt_Sharescurrentyearsheldminsevenyeareii5datespouse.Text = objSharesissuedincurrentyearsheldminsevenyears.eii5datespouse.ToShortDateString();
            }
            else
            {
                dt_Sharescurrentyearsheldminsevenyeareii5datespouse.Text = "";
            }
            txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself.Text = objSharesissuedincurrentyearsheldminsevenyears.amtinvestunder502aself.ToString("#,###,###,##0");
            txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Text = objSharesissuedincurrentyearsheldminsevenyears.amtinvestunder502aspouse.ToString("#,###,###,##0");
            txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aself.Text = objSharesissuedincurrentyearsheldminsevenyears.amtdeductionunder502aself.ToString("#,###,###,##0");
            txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse.Text = objSharesissuedincurrentyearsheldminsevenyears.amtdeductionunder502aspouse.ToString("#,###,###,##0");
            txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdself.Text = objSharesissuedincurrentyearsheldminsevenyears.amttobecarriedfwdself.ToString("#,###,###,##0");
            txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse.Text = objSharesissuedincurrentyearsheldminsevenyears.amttobecarriedfwdspouse.ToString("#,###,###,##0");
            // Focus goes to the first self amount, as in Add.
            txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself.Focus();
            btn_AddSharesCurrentYears.Enabled = false;
            btn_EditSharesCurrentYears.Enabled = false;
            btn_DelSharesCurrentYears.Enabled = false;
            btn_SaveSharesCurrentYears.Enabled = true;
            btn_CanSharesCurrentYears.Enabled = true;
            // Applied after loading, so with status 0 the record's spouse values are still shown
            // but cannot be changed.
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




            #endregion
        }

        /// <summary>
        /// Deletes the focused grid row's record after a Yes confirmation, then rebinds the grid.
        /// </summary>
        private void btn_DelSharesCurrentYears_Click(object sender, EventArgs e)
        {


            #region Del Button
            objSharesissuedincurrentyearsheldminsevenyears.initialValue();
            // Any answer other than Yes leaves the record and the grid as they were.
            if (RelateMessage.MsgConfirmation("Are you sure to Delete this Record?") == System.Windows.Forms.DialogResult.Yes)
            {
                // The record is keyed by the focused row's OrderNo, the same way Edit picks it.
                objSharesissuedincurrentyearsheldminsevenyearsDBL.DeletePTAXSharescurrentyearsheldminsevenyear(SetIntegerValue(grdView_Sharescurrentyearsheldminsevenyear.GetRowCellValue(grdView_Sharescurrentyearsheldminsevenyear.FocusedRowHandle, col_OrderNo)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                GetSharesSharesCurrentYearsheldminSevenYear();
            }
            #endregion
        }

        /// <summary>
        /// Rebinds the grid to every stored record for this client and tax year and sets the list
        /// buttons from the row count.
        /// </summary>
        public void GetSharesSharesCurrentYearsheldminSevenYear()
        {
            DataTable dt = new DataTable();
            dt = objSharesissuedincurrentyearsheldminsevenyearsDBL.FetchPTaxSharesissuedincurrentyearsheldminsevenyearsAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            grid_Sharescurrentyearsheldminsevenyear.DataSource = dt;

            // Edit and Delete need at least one row to act on; Add and Save stay enabled either
            // way at this point.
            if (dt.Rows.Count > 0)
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
            // The cap overrides the step above: at 10 rows boolMorethan10 is set and Add and Save
            // are disabled, at 9 it is cleared and they stay on.
            if (dt.Rows.Count >= 10)
            {
                boolMorethan10 = true;
                btn_AddSharesCurrentYears.Enabled = false;
                btn_SaveSharesCurrentYears.Enabled = false;
            }
            else
            {
                boolMorethan10 = false;
            }
            // After a rebind nothing is pending, so the flag is cleared here too.
            boolSharesIssuedInCurrentYearSheldminsevenyearsChange = false;
        }

        /// <summary>
        /// Validates, writes the panel's contents if anything changed, then refreshes the grid and
        /// closes the panel.
        /// </summary>
        private void btn_SaveSharesCurrentYears_Click(object sender, EventArgs e)
        {
            // The handle is read before the grid is rebound so the same row position can be
            // refocused afterward.
            int intIndex = grdView_Sharescurrentyearsheldminsevenyear.FocusedRowHandle;

            ValidateSharesCurrentYearsheldminSevenYear();
            // ValidateAll being true after validation stops the save, leaving the panel open with
            // its contents.
            if (ValidateAll == true)
            {
                return;
            }
            // With no change recorded the handler ends here, leaving the panel open and the
            // buttons as they were.
            if (boolSharesIssuedInCurrentYearSheldminsevenyearsChange == true)
            {

                SetSharesCurrentYearsheldminSevenYearData();
                // New records and edits go through the same call, keyed by the record's own
                // OrderNo; only the edit branch clears the edit flag.
                if (isEditSharescurrentyearsheldminsevenyearData == false)
                {
                    objSharesissuedincurrentyearsheldminsevenyearsDBL.SavePTaxSharesissuedincurrentyearsheldminsevenyears(objSharesissuedincurrentyearsheldminsevenyears, objSharesissuedincurrentyearsheldminsevenyears.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                }
                else
                {
                    //Save the details for Edit
                    objSharesissuedincurrentyearsheldminsevenyearsDBL.SavePTaxSharesissuedincurrentyearsheldminsevenyears(objSharesissuedincurrentyearsheldminsevenyears, objSharesissuedincurrentyearsheldminsevenyears.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                    isEditSharescurrentyearsheldminsevenyearData = false;
                }
                // Clearing and resetting the record after the write keeps the saved values from
                // carrying into the next entry.
                clearSharesissuedincurrentyearsheldminsevenyears();
                objSharesissuedincurrentyearsheldminsevenyears.initialValue();
                // The rebind also resets the buttons, putting Edit and Delete back after Add or
                // Edit disabled them, and applies the 10-row cap.
                GetSharesSharesCurrentYearsheldminSevenYear();
                // Refocuses the row position captured before the save; the grid's row order after
                // rebinding decides which record that is.
                grdView_Sharescurrentyearsheldminsevenyear.FocusedRowHandle = intIndex;
                // The panel stays locked until Add or Edit enables it again.
                pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Enabled = false;
                boolSharesIssuedInCurrentYearSheldminsevenyearsChange = false;
                grid_Sharescurrentyearsheldminsevenyear.Focus();


               
            }
        }
        #endregion

        #region Controls
        /// <summary>
        /// Each figure in this section has a self control and a matching spouse control; only the
        /// spouse ones are switched by marital status.
        /// </summary>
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
        /// <summary>
        /// The grid column whose value in the focused row chooses the record for Edit and Delete.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn col_OrderNo;
        private DevExpress.XtraEditors.SimpleButton btn_CanSharesCurrentYears;
        private DevExpress.XtraEditors.SimpleButton btn_SaveSharesCurrentYears;
        private DevExpress.XtraEditors.TextEdit txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdself;
        private DevExpress.XtraEditors.TextEdit txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aself;
        private DevExpress.XtraEditors.TextEdit txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself;
        private DevExpress.XtraEditors.TextEdit txt_Sharescurrentyearsheldminsevenyearcompanynameself;
        private DevExpress.XtraEditors.TextEdit txt_Sharescurrentyearsheldminsevenyeartaxreferenceself;
        private DevExpress.XtraGrid.GridControl grid_Sharescurrentyearsheldminsevenyear;
        private DevExpress.XtraGrid.Views.Grid.GridView grdView_Sharescurrentyearsheldminsevenyear;
        private DevExpress.XtraEditors.SimpleButton btn_DelSharesCurrentYears;
        private DevExpress.XtraEditors.SimpleButton btn_EditSharesCurrentYears;
        private DevExpress.XtraEditors.SimpleButton btn_AddSharesCurrentYears;

        #endregion
    }
}
