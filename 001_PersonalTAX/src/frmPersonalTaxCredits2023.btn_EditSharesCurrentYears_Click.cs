/*
 * Manages one grid of share records and the entry panel beside it. Edit looks up the focused row's
 * id in gridColumn24, fetches that record and copies it into the panel. Delete asks for
 * confirmation, removes the same record and reloads the grid. Save checks the input, writes the
 * shared record object and reloads the grid. The handlers share the record object, the edit flag
 * and the change flag: Edit sets the edit flag, Save clears it after writing, and each reload
 * clears the change flag.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.LookAndFeel;
using Personal_TAX;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraCharts;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2023 : frm_Master
    {
        #region Sharesissuedincurrentyearsheldminsevenyears

        /// <summary>
        /// Opens the focused grid row for editing by unlocking the entry panel and filling its
        /// controls from a fresh database fetch of that row.
        /// </summary>
        private void btn_EditSharesCurrentYears_Click(object sender, EventArgs e)
        {
            pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Enabled = true;
            // The panel and the record object are reset before the fetch, so no values from an
            // earlier entry stay in the controls.
            clearSharesissuedincurrentyearsheldminsevenyears();
            objSharesissuedincurrentyearsheldminsevenyears.initialValue();
            boolChange = false;
            // Save reads this flag to know it is completing an edit, and clears it after the
            // write.
            isEditSharescurrentyearsheldminsevenyearData = true;
            // SetIntegerValue turns the focused row's gridColumn24 cell into the record id, and
            // the client, tax year and connection in BriteRel limit the fetch to the current
            // return.
            objSharesissuedincurrentyearsheldminsevenyears = objSharesissuedincurrentyearsheldminsevenyearsDBL.FetchPTaxSharesissuedincurrentyearsheldminsevenyears(SetIntegerValue(grdView_Sharescurrentyearsheldminsevenyear.GetRowCellValue(grdView_Sharescurrentyearsheldminsevenyear.FocusedRowHandle, gridColumn24)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // The custom format adds group separators and shows no decimals, so 1234567 becomes
            // "1,234,567". The final 0 placeholder makes a zero amount show as "0" rather than an
            // empty box.
            txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself.Text = objSharesissuedincurrentyearsheldminsevenyears.amteligiblesharesself.ToString("#,###,###,##0");
            txt_Sharescurrentyearsheldminsevenyearamteligiblesharesspouse.Text = objSharesissuedincurrentyearsheldminsevenyears.amteligiblesharesspouse.ToString("#,###,###,##0");
            txt_Sharescurrentyearsheldminsevenyearcompanynameself.Text = objSharesissuedincurrentyearsheldminsevenyears.companynameself;
            txt_Sharescurrentyearsheldminsevenyearcompanynamespouse.Text = objSharesissuedincurrentyearsheldminsevenyears.companynamespouse;
            txt_Sharescurrentyearsheldminsevenyeartaxreferenceself.Text = objSharesissuedincurrentyearsheldminsevenyears.taxreferenceself;
            txt_Sharescurrentyearsheldminsevenyeartaxreferencespouse.Text = objSharesissuedincurrentyearsheldminsevenyears.taxreferencespouse;
            // Convert.ToDateTime(null) returns DateTime.MinValue, so a date that was never stored
            // shows as an empty box rather than as 01/01/0001. The same check is used for the
            // three dates below.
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
            // The investment, deduction, previous-investment and carried-forward amounts use the
            // same separator format, so any fraction would be rounded for display.
            txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself.Text = objSharesissuedincurrentyearsheldminsevenyears.amtinvestunder502aself.ToString("#,###,###,##0");
            txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Text = objSharesissuedincurrentyearsheldminsevenyears.amtinvestunder502aspouse.ToString("#,###,###,##0");
            txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aself.Text = objSharesissuedincurrentyearsheldminsevenyears.amtdeductionunder502aself.ToString("#,###,###,##0");
            txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse.Text = objSharesissuedincurrentyearsheldminsevenyears.amtdeductionunder502aspouse.ToString("#,###,###,##0");
            txt_Sharescurrentyearsheldminsevenyearamtinvestedprevself.Text = objSharesissuedincurrentyearsheldminsevenyears.amtinvestedprevself.ToString("#,###,###,##0");
            txt_Sharescurrentyearsheldminsevenyearamtinvestedprevspouse.Text = objSharesissuedincurrentyearsheldminsevenyears.amtinvestedprevspouse.ToString("#,###,###,##0");
            txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdself.Text = objSharesissuedincurrentyearsheldminsevenyears.amttobecarriedfwdself.ToString("#,###,###,##0");
            txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse.Text = objSharesissuedincurrentyearsheldminsevenyears.amttobecarriedfwdspouse.ToString("#,###,###,##0");
            txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself.Focus();

            // While a record is open, only Save and Cancel can be used, so Add, Edit or Delete
            // cannot replace the loaded record partway through an edit.
            btn_AddSharesCurrentYears.Enabled = false;
            btn_EditSharesCurrentYears.Enabled = false;
            btn_DelSharesCurrentYears.Enabled = false;
            btn_SaveSharesCurrentYears.Enabled = true;
            btn_CanSharesCurrentYears.Enabled = true;

            // A marital status of 0 locks the spouse column so that only the taxpayer's side can
            // be edited. Any other value unlocks it. The spouse previous-investment box appears in
            // neither list, so its enabled state is left as it was.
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

        /// <summary>
        /// The record object is reset before the prompt. On Yes, the focused row's id from
        /// gridColumn24 is deleted, and the grid is then reloaded so the buttons match the new row
        /// count.
        /// </summary>
        private void btn_DelSharesCurrentYears_Click(object sender, EventArgs e)
        {
            objSharesissuedincurrentyearsheldminsevenyears.initialValue();
            if (RelateMessage.MsgConfirmation("Are you sure to Delete this Record?") == DialogResult.Yes)
            {
                objSharesissuedincurrentyearsheldminsevenyearsDBL.DeletePTAXSharescurrentyearsheldminsevenyear(SetIntegerValue(grdView_Sharescurrentyearsheldminsevenyear.GetRowCellValue(grdView_Sharescurrentyearsheldminsevenyear.FocusedRowHandle, gridColumn24)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                GetSharesSharesCurrentYearsheldminSevenYear();
            }
        }

        /// <summary>
        /// Reloads every share row for the current client and tax year into the grid, then sets the
        /// buttons from the row count. The Edit, Save and Delete handlers all call this after they
        /// change data.
        /// </summary>
        public void GetSharesSharesCurrentYearsheldminSevenYear()
        {
            DataTable dt = new DataTable();
            dt = objSharesissuedincurrentyearsheldminsevenyearsDBL.FetchPTaxSharesissuedincurrentyearsheldminsevenyearsAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            grid_Sharescurrentyearsheldminsevenyear.DataSource = dt;
            // Edit and Delete need a focused row, so they are turned on only when at least one row
            // exists. With zero rows, only Add and Save stay enabled.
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
            // Ten rows is the limit. At 10 or more rows, Add and Save are turned off and
            // boolMorethan10 is set, overriding the settings above. At 9 rows, Add stays
            // available.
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
            // The grid now matches the stored data, so no unsaved change is pending.
            boolSharesIssuedInCurrentYearSheldminsevenyearsChange = false;
        }

        #endregion Sharesissuedincurrentyearsheldminsevenyears

        /// <summary>
        /// Writes the panel's contents through the data layer. It stops without saving when
        /// validation fails, and does nothing when no change is flagged.
        /// </summary>
        private void btn_SaveSharesCurrentYears_Click(object sender, EventArgs e)
        {
            // The focused row handle is captured before the reload so the same grid position can
            // be focused again afterwards.
            int selectedindex = grdView_Sharescurrentyearsheldminsevenyear.FocusedRowHandle;
            ValidateSharesCurrentYearsheldminSevenYear();
            // ValidateSharesCurrentYearsheldminSevenYear sets ValidateAll when the input fails its
            // checks. In that case the panel stays open with the user's values kept.
            if (ValidateAll)
            {
                return;
            }
            // If the change flag is false, the handler skips the write and also leaves the panel
            // enabled and the buttons unchanged.
            if (boolSharesIssuedInCurrentYearSheldminsevenyearsChange)
            {
                // Copies the control values into the shared record object. This must run before
                // the save call, which takes that object as its data.
                SetSharesCurrentYearsheldminSevenYearData();
                // Both branches make the same save call with the record's OrderNo. The edit branch
                // also clears the edit flag, so the next save is not treated as an edit.
                if (!isEditSharescurrentyearsheldminsevenyearData)
                {
                    objSharesissuedincurrentyearsheldminsevenyearsDBL.SavePTaxSharesissuedincurrentyearsheldminsevenyears(objSharesissuedincurrentyearsheldminsevenyears, objSharesissuedincurrentyearsheldminsevenyears.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                } 
                else 
                {
                    objSharesissuedincurrentyearsheldminsevenyearsDBL.SavePTaxSharesissuedincurrentyearsheldminsevenyears(objSharesissuedincurrentyearsheldminsevenyears, objSharesissuedincurrentyearsheldminsevenyears.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                    isEditSharescurrentyearsheldminsevenyearData = false;
                }
                // After a write, the panel and the record object are reset, the grid is reloaded,
                // the earlier row is refocused, and the panel is locked until the next Add or
                // Edit.
                clearSharesissuedincurrentyearsheldminsevenyears();
                objSharesissuedincurrentyearsheldminsevenyears.initialValue();
                GetSharesSharesCurrentYearsheldminSevenYear();
                grdView_Sharescurrentyearsheldminsevenyear.FocusedRowHandle = selectedindex;
                pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Enabled = false;
                boolSharesIssuedInCurrentYearSheldminsevenyearsChange = false;
                grid_Sharescurrentyearsheldminsevenyear.Focus();

            }
        }

    }
}
