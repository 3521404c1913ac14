/*
 * Runs the edit, delete, reload and save actions for a grid of shares records, each with a self
 * and a spouse side holding amounts, company names, tax references and dates. Edit fetches the
 * focused row by the ID in gridColumn24, copies it into the entry panel and switches the buttons
 * to save/cancel mode. Save validates, writes the shared record object through the DBL object and
 * reloads the grid. The handlers share objSharesissuedincurrentyearsheldminsevenyears, the
 * edit-mode flag and the change flag, and save writes nothing unless the change flag is true.
 * GetSharesSharesCurrentYearsheldminSevenYear is the common refresh after save and delete, and it
 * sets the button states from the row count.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2021 : frm_Master
    {

        #region Edit

        /// <summary>
        /// Loads the focused grid row into the entry panel and puts the form into edit mode, so the
        /// next save takes its edit branch.
        /// </summary>
        private void btn_EditSharesCurrentYears_Click(object sender, EventArgs e)
        {
            // The panel is unlocked before it is filled so the user can change the loaded values.
            // Save locks it again after a successful write.
            pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Enabled = true;

            // Empties the controls and resets the shared object first, so nothing from a previous
            // entry stays in a field the fetched record leaves unset.
            clearSharesissuedincurrentyearsheldminsevenyears();
            objSharesissuedincurrentyearsheldminsevenyears.initialValue();

            // Resets boolChange and sets the edit-mode flag. Save reads this flag and clears it
            // again after writing.
            boolChange = false;
            isEditSharescurrentyearsheldminsevenyearData = true;


            // The record key is the focused row's gridColumn24 value, turned to an integer by
            // SetIntegerValue, plus the client, tax year ID, connection string and tax year.
            // Delete uses the same key.
            objSharesissuedincurrentyearsheldminsevenyears = objSharesissuedincurrentyearsheldminsevenyearsDBL.FetchPTaxSharesissuedincurrentyearsheldminsevenyears(SetIntegerValue (grdView_Sharescurrentyearsheldminsevenyear.GetRowCellValue(grdView_Sharescurrentyearsheldminsevenyear.FocusedRowHandle, gridColumn24)),
                                                                                     BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);



            //Exists member eligible shares amount
            txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself.Text = objSharesissuedincurrentyearsheldminsevenyears.amteligiblesharesself.ToString("#,###,###,##0");
                        //Spouse eligible shares amount
                        txt_Sharescurrentyearsheldminsevenyearamteligiblesharesspouse.Text = objSharesissuedincurrentyearsheldminsevenyears.amteligiblesharesspouse.ToString("#,###,###,##0");
                        //Exists member company name
            txt_Sharescurrentyearsheldminsevenyearcompanynameself.Text = objSharesissuedincurrentyearsheldminsevenyears.companynameself;
                        //spouse company name
                        txt_Sharescurrentyearsheldminsevenyearcompanynamespouse.Text = objSharesissuedincurrentyearsheldminsevenyears.companynamespouse;
                        //Exists member tax reference number
            txt_Sharescurrentyearsheldminsevenyeartaxreferenceself.Text = objSharesissuedincurrentyearsheldminsevenyears.taxreferenceself;
                        //spouse tax reference number
                        txt_Sharescurrentyearsheldminsevenyeartaxreferencespouse.Text = objSharesissuedincurrentyearsheldminsevenyears.taxreferencespouse;
                        //Exists member state qualifying date
                        if (objSharesissuedincurrentyearsheldminsevenyears.statequalydateself != Convert.ToDateTime(null))
                        {
                            // Convert.ToDateTime(null) yields DateTime.MinValue, so a stored date
                            // equal to it counts as no date. The else branch then blanks the
                            // control instead of showing 01/01/0001.
                            this.dt_Sharescurrentyearsheldminsevenyearstatequalydateself.Text = objSharesissuedincurrentyearsheldminsevenyears.statequalydateself.ToShortDateString();
                        }
                        else
                        {
                            this.dt_Sharescurrentyearsheldminsevenyearstatequalydateself.Text = "";
                        }
                        //Spouse state qualifying date
                        if (objSharesissuedincurrentyearsheldminsevenyears.statequalydatespouse != Convert.ToDateTime (null))
                        {
                            // The spouse date follows the same MinValue-means-empty rule as the
                            // member date above.
                            this.dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Text = objSharesissuedincurrentyearsheldminsevenyears.statequalydatespouse.ToShortDateString();
                        }
                        else
                        {
                            this.dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Text = "";
                        }
                        //Exists member EII5 date
                        if (objSharesissuedincurrentyearsheldminsevenyears.eii5dateself != Convert.ToDateTime(null))
                        {
                            // The EII5 dates follow the same rule, so an unset date shows as
                            // blank.
                            this.dt_Sharescurrentyearsheldminsevenyeareii5dateself.Text = objSharesissuedincurrentyearsheldminsevenyears.eii5dateself.ToShortDateString();
                        }
                        else
                        {
                            this.dt_Sharescurrentyearsheldminsevenyeareii5dateself.Text ="";
                        }
                        //spouse EII5 date
                        if (objSharesissuedincurrentyearsheldminsevenyears.eii5datespouse != Convert.ToDateTime(null))
                        {
                            this.dt_Sharescurrentyearsheldminsevenyeareii5datespouse.Text = objSharesissuedincurrentyearsheldminsevenyears.eii5datespouse.ToShortDateString();
                        }
                        else
                        {
                            this.dt_Sharescurrentyearsheldminsevenyeareii5datespouse.Text ="";
                        }
                        //Exists member amount of investment under sec 502A
                        txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself.Text = objSharesissuedincurrentyearsheldminsevenyears.amtinvestunder502aself.ToString("#,###,###,##0");
                        //spouse amount of investment under sec 502A
                        txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Text = objSharesissuedincurrentyearsheldminsevenyears.amtinvestunder502aspouse.ToString("#,###,###,##0");
                        //Exists member amount of deduction under sec 502A
                        txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aself.Text = objSharesissuedincurrentyearsheldminsevenyears.amtdeductionunder502aself.ToString("#,###,###,##0");
                        //spouse amount of deduction under sec 502A
                        txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse.Text = objSharesissuedincurrentyearsheldminsevenyears.amtdeductionunder502aspouse.ToString("#,###,###,##0");
                        //Exists member amount to be carried forward
                        txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdself.Text = objSharesissuedincurrentyearsheldminsevenyears.amttobecarriedfwdself.ToString("#,###,###,##0");
                        //spouse amount to be carried forward
                        txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse.Text = objSharesissuedincurrentyearsheldminsevenyears.amttobecarriedfwdspouse.ToString("#,###,###,##0");
            // Puts the cursor on the first amount field once every control has been filled.
            txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself.Focus();

            // Add, Edit and Delete stay off while editing, so the focused row and the shared
            // object cannot change before the user saves or cancels.
            btn_AddSharesCurrentYears.Enabled = false;
            btn_EditSharesCurrentYears.Enabled = false;
            btn_DelSharesCurrentYears.Enabled = false;
            btn_SaveSharesCurrentYears.Enabled = true;
            btn_CanSharesCurrentYears.Enabled = true;

            // A marital status of 0 disables all eight spouse controls. Any other value enables
            // them. The fetched spouse values are still shown, but they cannot be edited while
            // disabled.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
            {
                txt_Sharescurrentyearsheldminsevenyearamteligiblesharesspouse.Enabled = false;
                txt_Sharescurrentyearsheldminsevenyearcompanynamespouse.Enabled = false;
                txt_Sharescurrentyearsheldminsevenyeartaxreferencespouse.Enabled  = false;
                dt_Sharescurrentyearsheldminsevenyeareii5datespouse.Enabled  = false;
                dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Enabled  = false;
                txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Enabled  = false;
                txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse.Enabled  = false;
                txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse.Enabled  = false;
              }
              else
              {
                 // The spouse controls are re-enabled explicitly because an earlier edit for a
                 // status-0 client may have left them disabled.
                 txt_Sharescurrentyearsheldminsevenyearamteligiblesharesspouse.Enabled  =true;
                 txt_Sharescurrentyearsheldminsevenyearcompanynamespouse.Enabled  =true;
                 txt_Sharescurrentyearsheldminsevenyeartaxreferencespouse.Enabled  =true;
                 dt_Sharescurrentyearsheldminsevenyeareii5datespouse.Enabled  = true;
                 dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Enabled  =true;
                 txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Enabled  =true;
                 txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse.Enabled  =true;
                 txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse.Enabled =true;
              }
        }
        #endregion

        #region Delete

        /// <summary>
        /// Deletes the focused grid row after a confirmation and then reloads the grid.
        /// </summary>
        private void btn_DelSharesCurrentYears_Click(object sender, EventArgs e)
        {

            // The shared object is reset before the prompt, so the reset happens even when the
            // user answers No.
            objSharesissuedincurrentyearsheldminsevenyears.initialValue();
            if (RelateMessage.MsgConfirmation("Are you sure to Delete this Record?") == DialogResult.Yes)
            {

                // The row is identified the same way as in edit, from gridColumn24 of the row
                // focused when the user confirms.
                objSharesissuedincurrentyearsheldminsevenyearsDBL.DeletePTAXSharescurrentyearsheldminsevenyear(SetIntegerValue(grdView_Sharescurrentyearsheldminsevenyear.GetRowCellValue(grdView_Sharescurrentyearsheldminsevenyear.FocusedRowHandle, gridColumn24)),
                                                                                BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                // Reloading also resets the button states, so Edit and Delete turn off when the
                // last row is removed.
                GetSharesSharesCurrentYearsheldminSevenYear();
            }
        }
        #endregion

        #region Get Data

        /// <summary>
        /// Rebinds the grid to every stored record for the current client and tax year, then
        /// derives the button states and the row-limit flag from the row count.
        /// </summary>
        public void GetSharesSharesCurrentYearsheldminSevenYear()
        {
            DataTable dt = new DataTable();

            // The fetched table replaces the empty one created above, and that result becomes the
            // grid's data source.
            dt = objSharesissuedincurrentyearsheldminsevenyearsDBL.FetchPTaxSharesissuedincurrentyearsheldminsevenyearsAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            grid_Sharescurrentyearsheldminsevenyear.DataSource = dt;

            // Edit and Delete are enabled only when there is at least one row to act on. Add and
            // Save are enabled in both cases.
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



            // This check runs after the one above, so it overrides Add and Save. With 10 or more
            // rows both are turned off and boolMorethan10 is set. For example, 9 rows leave Add
            // on, and a tenth row turns it off.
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

            // The change flag is cleared after every reload, so save does nothing until a control
            // change sets it again.
            boolSharesIssuedInCurrentYearSheldminsevenyearsChange = false;
        }

        #endregion

        #region Save

        

        /// <summary>
        /// Validates and writes the panel's values, then clears the panel, reloads the grid and
        /// returns focus to the row that was selected before.
        /// </summary>
        private void btn_SaveSharesCurrentYears_Click(object sender, EventArgs e)
        {
            //Keep previously selected row
            int intPreviousHandle = grdView_Sharescurrentyearsheldminsevenyear.FocusedRowHandle;

                  
            // Validation reports its result through ValidateAll. When ValidateAll is true, save
            // returns at once and leaves the panel open with the user's input in place.
            ValidateSharesCurrentYearsheldminSevenYear();

            if (ValidateAll == true) return;

            // If no change was recorded, nothing happens: the panel stays enabled and the buttons
            // keep their state.
            if (boolSharesIssuedInCurrentYearSheldminsevenyearsChange == true)
            {
                // Copies the control values into the shared object before it is passed to the DBL
                // save.
                SetSharesCurrentYearsheldminSevenYearData();

                // Both branches pass the shared object and its OrderNo to the same save call. The
                // edit branch also ends edit mode.
                if (isEditSharescurrentyearsheldminsevenyearData == false)
                {
                    objSharesissuedincurrentyearsheldminsevenyearsDBL.SavePTaxSharesissuedincurrentyearsheldminsevenyears
                       (objSharesissuedincurrentyearsheldminsevenyears, objSharesissuedincurrentyearsheldminsevenyears.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                }
                else
                {
                    objSharesissuedincurrentyearsheldminsevenyearsDBL.SavePTaxSharesissuedincurrentyearsheldminsevenyears
                      (objSharesissuedincurrentyearsheldminsevenyears, objSharesissuedincurrentyearsheldminsevenyears.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                    isEditSharescurrentyearsheldminsevenyearData = false;
                }
                // Clears the controls and resets the object so the next add starts empty.
                clearSharesissuedincurrentyearsheldminsevenyears();
                objSharesissuedincurrentyearsheldminsevenyears.initialValue();
                // The reload recomputes the button states, including the 10-row limit.
                GetSharesSharesCurrentYearsheldminSevenYear();
                // Restores the row handle captured at the start, so the grid focus returns to the
                // same position after the rebind.
                grdView_Sharescurrentyearsheldminsevenyear.FocusedRowHandle = intPreviousHandle;
               
                 // Locks the panel again and clears the change flag. Focus moves to the grid so
                 // the user can pick the next row.
                 pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Enabled = false;
                 boolSharesIssuedInCurrentYearSheldminsevenyearsChange = false;
                 grid_Sharescurrentyearsheldminsevenyear.Focus();
            }
        }
        #endregion
    }
}
