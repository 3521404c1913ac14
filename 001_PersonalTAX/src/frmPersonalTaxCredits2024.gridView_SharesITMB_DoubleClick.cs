/*
 * Four grid double-click handlers, each loading the record for the focused row into its entry
 * panel so it can be viewed or edited. Each one reads an order number from the focused grid row
 * and fetches the full record by that number plus the client, tax-year id, connection string and
 * tax year held on BriteRel. It then copies the self and spouse values into the panel's text and
 * date controls. A return that is submitted, has an assessment received or is checked out is shown
 * read-only; otherwise the panel opens for editing, with the spouse controls turned on or off by
 * marital status.
 */
using System;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using PT_BusinessLayer;
using PT_WinDataLayer;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraReports.UI;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2024 : frm_Master
    {

        #region "A6.C. Shares issued three months before first disposal event - Events"

        /// <summary>
        /// Opens the focused shares-issued-three-months-before row in pnl_SharesITMB_Entry. The
        /// fetched record replaces objTaxSharesissuedthreemonthsbefore, so the form field holds
        /// whichever row was opened last.
        /// </summary>
        private void gridView_SharesITMB_DoubleClick(object sender, EventArgs e)
        {
            // Resets the entry controls first, so nothing from an earlier row stays in the panel.
            clearSharesIssuedThreeMonthsBefore();

            objTaxSharesissuedthreemonthsbefore.initialValue();
            // The order number is the focused row's gridColumn7 value, converted by
            // SetIntegerValue; the record is then looked up by that number within the current
            // client and tax year.
            objTaxSharesissuedthreemonthsbefore = objPTaxSharesissuedthreemonthsbeforeDBL.FetchPTaxSharesissuedthreemonthsbefore(SetIntegerValue(gridView_SharesITMB.GetRowCellValue(gridView_SharesITMB.FocusedRowHandle, gridColumn7)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // The "#,###,###,##0" format gives digit grouping and no decimal places, and still
            // shows a zero. For example, 1234567 becomes "1,234,567" under a comma-grouping
            // culture, and 0 becomes "0" rather than an empty string.
            txt_amteligiblesharesself.Text = objTaxSharesissuedthreemonthsbefore.amteligiblesharesself.ToString("#,###,###,##0");
            txt_amteligiblesharesspouse.Text = objTaxSharesissuedthreemonthsbefore.amteligiblesharesspouse.ToString("#,###,###,##0");
            // Company names and tax references are copied as text, with no formatting.
            txt_companynameself.Text = objTaxSharesissuedthreemonthsbefore.companynameself.ToString();
            txt_companynamespouse.Text = objTaxSharesissuedthreemonthsbefore.companynamespouse.ToString();
            txt_taxreferenceself.Text = objTaxSharesissuedthreemonthsbefore.taxreferenceself.ToString();
            txt_taxreferencespouse.Text = objTaxSharesissuedthreemonthsbefore.taxreferencespouse.ToString();
            // Convert.ToDateTime(null) yields DateTime.MinValue, so an unset date comes back as
            // MinValue and is shown blank instead of as 01/01/0001. A set date such as 15 March
            // 2024 is shown in the culture's short form, for example "15/03/2024" in a day-first
            // culture.
            if (objTaxSharesissuedthreemonthsbefore.eii5dateself != Convert.ToDateTime(null))
            {
                dt_eii5dateself.Text = objTaxSharesissuedthreemonthsbefore.eii5dateself.ToShortDateString();
            }
            else
            {
                dt_eii5dateself.Text = "";
            }
            if (objTaxSharesissuedthreemonthsbefore.eii5datespouse != Convert.ToDateTime(null))
            {
                dt_eii5datespouse.Text = objTaxSharesissuedthreemonthsbefore.eii5datespouse.ToShortDateString();
            }
            else
            {
                dt_eii5datespouse.Text = "";
            }
            if (objTaxSharesissuedthreemonthsbefore.statequalydateself != Convert.ToDateTime(null))
            {
                dt_statequalydateself.Text = objTaxSharesissuedthreemonthsbefore.statequalydateself.ToShortDateString();
            }
            else
            {
                dt_statequalydateself.Text = "";
            }
            if (objTaxSharesissuedthreemonthsbefore.statequalydatespouse != Convert.ToDateTime(null))
            {
                dt_statequalydatespouse.Text = objTaxSharesissuedthreemonthsbefore.statequalydatespouse.ToShortDateString();
            }
            else
            {
                dt_statequalydatespouse.Text = "";
            }
            txt_amtinvestunder502aself.Text = objTaxSharesissuedthreemonthsbefore.amtinvestunder502aself.ToString("#,###,###,##0");
            txt_amtinvestunder502aspouse.Text = objTaxSharesissuedthreemonthsbefore.amtinvestunder502aspouse.ToString("#,###,###,##0");
            txt_amtdeductionunder502aself.Text = objTaxSharesissuedthreemonthsbefore.amtdeductionunder502aself.ToString("#,###,###,##0");
            txt_amtdeductionunder502aspouse.Text = objTaxSharesissuedthreemonthsbefore.amtdeductionunder502aspouse.ToString("#,###,###,##0");
            txt_amttobecarriedfwdself.Text = objTaxSharesissuedthreemonthsbefore.amttobecarriedfwdself.ToString("#,###,###,##0");
            txt_amttobecarriedfwdspouse.Text = objTaxSharesissuedthreemonthsbefore.amttobecarriedfwdspouse.ToString("#,###,###,##0");

            // The return is locked when its status is "Submitted" or "Assessment Received", or
            // when CheckOutStatus is "Yes". Any one of the three is enough.
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
                // For a locked return, the whole panel is disabled and the edit flag stays false,
                // so the loaded values can be seen but not changed. The Add, Edit, Delete, Save
                // and Cancel buttons are left in their current state on this branch.
                pnl_SharesITMB_Entry.Enabled = false;
                boolChange = false;
                isEditSharesIssuedThreeMonthsBefore = false;
            }
            else
            {
                // Editable path: moves focus to the first amount, enables the panel and sets
                // isEditSharesIssuedThreeMonthsBefore, marking the panel contents as an existing
                // record being edited. boolChange is not reset on this branch.
                txt_amteligiblesharesself.Focus();
                pnl_SharesITMB_Entry.Enabled = true;
                isEditSharesIssuedThreeMonthsBefore = true;

                // While a record is open, Add, Edit and Delete are disabled and only Save and
                // Cancel are enabled, so the user has to finish or abandon this edit before
                // starting another.
                btn_SITMB_Add.Enabled = false;
                btn_SITMB_Edit.Enabled = false;
                btn_SITMB_Delete.Enabled = false;
                btn_SITMB_Save.Enabled = true;
                btn_SITMB_Cancel.Enabled = true;
                // When RelateFunctions.MaritalStatus returns 0 for this client and tax year, the
                // eight spouse controls are disabled; any other value enables them. Disabling does
                // not clear them, so spouse values loaded above stay visible.
                if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
                {
                    txt_amteligiblesharesspouse.Enabled = false;
                    txt_companynamespouse.Enabled = false;
                    txt_taxreferencespouse.Enabled = false;
                    dt_eii5datespouse.Enabled = false;
                    dt_statequalydatespouse.Enabled = false;

                    txt_amtinvestunder502aspouse.Enabled = false;
                    txt_amtdeductionunder502aspouse.Enabled = false;

                    txt_amttobecarriedfwdspouse.Enabled = false;
                }
                else
                {
                    txt_amteligiblesharesspouse.Enabled = true;
                    txt_companynamespouse.Enabled = true;
                    txt_taxreferencespouse.Enabled = true;
                    dt_eii5datespouse.Enabled = true;
                    dt_statequalydatespouse.Enabled = true;

                    txt_amtinvestunder502aspouse.Enabled = true;
                    txt_amtdeductionunder502aspouse.Enabled = true;

                    txt_amttobecarriedfwdspouse.Enabled = true;
                }
            }
        }

        #endregion

        #region "A5.B. Investment in new corporates - Events"

        /// <summary>
        /// Opens the focused investment-in-new-corporates row in pnl_SCIinvestmentsShares_Entry,
        /// following the same load, lock and spouse-toggle sequence as the handler above.
        /// </summary>
        private void grdView_SCIShares_DoubleClick(object sender, EventArgs e)
        {
            clearSharesIssuedInvestmentsShares();
            objPTaxSCIinvestmentssevenyears.initialValue();
            // The order number again comes from gridColumn7 of the focused row, here in
            // grdView_SCIShares, and is kept in a local before the fetch.
            Int32 intOrderNumber = SetIntegerValue(grdView_SCIShares.GetRowCellValue(grdView_SCIShares.FocusedRowHandle, gridColumn7));
            objPTaxSCIinvestmentssevenyears = objPTaxSCIinvestmentssevenyearsDBL.FetchPTaxSCIinvestmentssevenyears(intOrderNumber, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // The same "#,###,###,##0" format is used, so a stored 250000 shows as "250,000".
            txt_SCI_Sh_amtSharesself.Text = objPTaxSCIinvestmentssevenyears.amtSharesself.ToString("#,###,###,##0");
            txt_SCI_Sh_amtSharesspouse.Text = objPTaxSCIinvestmentssevenyears.amtSharesspouse.ToString("#,###,###,##0");
            txt_SCI_Sh_companynameself.Text = objPTaxSCIinvestmentssevenyears.companynameself.ToString();
            txt_SCI_Sh_companynamespouse.Text = objPTaxSCIinvestmentssevenyears.companynamespouse.ToString();
            txt_SCI_Sh_taxnumberself.Text = objPTaxSCIinvestmentssevenyears.taxnumberself.ToString();
            txt_SCI_Sh_taxnumberspouse.Text = objPTaxSCIinvestmentssevenyears.taxnumberspouse.ToString();
            // Only the qualification date is handled here, once for self and once for spouse; a
            // DateTime.MinValue value is shown blank.
            if (objPTaxSCIinvestmentssevenyears.dateofqualificationself != Convert.ToDateTime(null))
            {
                dt_SCI_Sh_dateofqualificationself.Text = objPTaxSCIinvestmentssevenyears.dateofqualificationself.ToShortDateString();
            }
            else
            {
                dt_SCI_Sh_dateofqualificationself.Text = "";
            }
            if (objPTaxSCIinvestmentssevenyears.dateofqualificationspouse != Convert.ToDateTime(null))
            {
                dt_SCI_Sh_dateofqualificationspouse.Text = objPTaxSCIinvestmentssevenyears.dateofqualificationspouse.ToShortDateString();
            }
            else
            {
                dt_SCI_Sh_dateofqualificationspouse.Text = "";
            }
            txt_SCI_Sh_amtinvestunder502aself.Text = objPTaxSCIinvestmentssevenyears.amtinvestunder502aself.ToString("#,###,###,##0");
            txt_SCI_Sh_amtinvestunder502aspouse.Text = objPTaxSCIinvestmentssevenyears.amtinvestunder502aspouse.ToString("#,###,###,##0");
            txt_SCI_Sh_amtdeductionunder502aself.Text = objPTaxSCIinvestmentssevenyears.amtdeductionunder502aself.ToString("#,###,###,##0");
            txt_SCI_Sh_amtdeductionunder502aspouse.Text = objPTaxSCIinvestmentssevenyears.amtdeductionunder502aspouse.ToString("#,###,###,##0");
            // The previously-invested amounts are filled for both self and spouse. Unlike the
            // other spouse amounts, the spouse box here is not part of the marital-status toggle
            // below.
            txt_SCI_Sh_amtinvestedprevself.Text = objPTaxSCIinvestmentssevenyears.amtinvestedprevself.ToString("#,###,###,##0");
            txt_SCI_Sh_amtinvestedprevspouse.Text = objPTaxSCIinvestmentssevenyears.amtinvestedprevspouse.ToString("#,###,###,##0");
            txt_SCI_Sh_amttobecarriedfwdself.Text = objPTaxSCIinvestmentssevenyears.amttobecarriedfwdself.ToString("#,###,###,##0");
            txt_SCI_Sh_amttobecarriedfwdspouse.Text = objPTaxSCIinvestmentssevenyears.amttobecarriedfwdspouse.ToString("#,###,###,##0");

            // Same lock rule as the other handlers: a submitted, assessed or checked-out return
            // opens read-only.
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
                pnl_SCIinvestmentsShares_Entry.Enabled = false;
                // Clearing boolChange on the read-only path means the fields just filled by code
                // are not counted as user changes.
                boolChange = false;
                isEditSharesIssuedInvestmentsShares = false;
            }
            else
            {
                // Editable path: focuses the first share amount, enables the panel and sets
                // isEditSharesIssuedInvestmentsShares.
                txt_SCI_Sh_amtSharesself.Focus();
                pnl_SCIinvestmentsShares_Entry.Enabled = true;
                isEditSharesIssuedInvestmentsShares = true;

                // Button states mirror the other handlers: the list actions are disabled and Save
                // and Cancel are enabled until the edit ends.
                btn_SCIShares_Add.Enabled = false;
                btn_SCIShares_Edit.Enabled = false;
                btn_SCIShares_Delete.Enabled = false;
                btn_SCIShares_Save.Enabled = true;
                btn_SCIShares_Cancel.Enabled = true;
                // A 0 from MaritalStatus disables the seven spouse controls; any other value
                // enables them.
                if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
                {
                    txt_SCI_Sh_amtSharesspouse.Enabled = false;
                    txt_SCI_Sh_companynamespouse.Enabled = false;
                    txt_SCI_Sh_taxnumberspouse.Enabled = false;
                    dt_SCI_Sh_dateofqualificationspouse.Enabled = false;
                    txt_SCI_Sh_amtinvestunder502aspouse.Enabled = false;
                    txt_SCI_Sh_amtdeductionunder502aspouse.Enabled = false;
                    txt_SCI_Sh_amttobecarriedfwdspouse.Enabled = false;
                }
                else
                {
                    txt_SCI_Sh_amtSharesspouse.Enabled = true;
                    txt_SCI_Sh_companynamespouse.Enabled = true;
                    txt_SCI_Sh_taxnumberspouse.Enabled = true;
                    dt_SCI_Sh_dateofqualificationspouse.Enabled = true;
                    txt_SCI_Sh_amtinvestunder502aspouse.Enabled = true;
                    txt_SCI_Sh_amtdeductionunder502aspouse.Enabled = true;
                    txt_SCI_Sh_amttobecarriedfwdspouse.Enabled = true;
                }
            }
        }

        #endregion

        #region "A5.A. Investment in new companies captured at Personal Details Tab - Events"

        /// <summary>
        /// Opens the focused new-companies investment row, whose order number comes from
        /// col_SCI_OrderNo, in pnl_SCIinvestments_Entry.
        /// </summary>
        private void grdView_SCIinvestments_DoubleClick(object sender, EventArgs e)
        {
            clearSCIinvestments();

            // A fresh clsPTaxSCIinvestments is created and initialised, then replaced by the
            // fetched record, so objSCIinvestments ends up holding the fetched result.
            objSCIinvestments = new PT_BusinessLayer.clsPTaxSCIinvestments();
            objSCIinvestments.initialValue();
            objSCIinvestments = objSCIinvestmentsDBL.FetchPTaxSCIinvestments(SetIntegerValue(grdView_SCIinvestments.GetRowCellValue(grdView_SCIinvestments.FocusedRowHandle, col_SCI_OrderNo)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_SCI_amteligiblesharesself.Text = objSCIinvestments.amtSharesself.ToString("#,###,###,##0");
            txt_SCI_amteligiblesharesspouse.Text = objSCIinvestments.amtSharesspouse.ToString("#,###,###,##0");
            // Names and tax numbers are assigned directly, without ToString, unlike the two
            // handlers above.
            txt_SCI_companynameself.Text = objSCIinvestments.companynameself;
            txt_SCI_companynamespouse.Text = objSCIinvestments.companynamespouse;
            txt_SCI_taxreferenceself.Text = objSCIinvestments.taxnumberself;
            txt_SCI_taxreferencespouse.Text = objSCIinvestments.taxnumberspouse;

            // An unset qualification date arrives as DateTime.MinValue and leaves the date box
            // empty.
            if (objSCIinvestments.dateofqualificationself != System.Convert.ToDateTime(null))
            {
                dt_SCI_statequalydateself.Text = objSCIinvestments.dateofqualificationself.ToShortDateString();
            }
            else
            {
                dt_SCI_statequalydateself.Text = "";
            }
            if (objSCIinvestments.dateofqualificationspouse != System.Convert.ToDateTime(null))
            {
                dt_SCI_statequalydatespouse.Text = objSCIinvestments.dateofqualificationspouse.ToShortDateString();
            }
            else
            {
                dt_SCI_statequalydatespouse.Text = "";
            }

            // The section 502A investment and deduction amounts are shown as whole numbers with
            // grouping.
            txt_SCI_amtinvestunder502aself.Text = objSCIinvestments.amtinvestunder502aself.ToString("#,###,###,##0");
            txt_SCI_amtinvestunder502aspouse.Text = objSCIinvestments.amtinvestunder502aspouse.ToString("#,###,###,##0");
            txt_SCI_amtdeductionunder502aself.Text = objSCIinvestments.amtdeductionunder502aself.ToString("#,###,###,##0");
            txt_SCI_amtdeductionunder502aspouse.Text = objSCIinvestments.amtdeductionunder502aspouse.ToString("#,###,###,##0");

            txt_SCI_amtinvestedprevself.Text = objSCIinvestments.amtinvestedprevself.ToString("#,###,###,##0");
            txt_SCI_amtinvestedprevspouse.Text = objSCIinvestments.amtinvestedprevspouse.ToString("#,###,###,##0");

            txt_SCI_amttobecarriedfwdself.Text = objSCIinvestments.amttobecarriedfwdself.ToString("#,###,###,##0");
            txt_SCI_amttobecarriedfwdspouse.Text = objSCIinvestments.amttobecarriedfwdspouse.ToString("#,###,###,##0");

            // A submitted, assessed or checked-out return opens read-only, and isEditSCIData stays
            // false.
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
                pnl_SCIinvestments_Entry.Enabled = false;
                boolChange = false;
                isEditSCIData = false;
            }
            else
            {
                // Here the panel is enabled before focus is moved to the first share amount.
                pnl_SCIinvestments_Entry.Enabled = true;
                txt_SCI_amteligiblesharesself.Focus();
                // Add, Edit and Delete are disabled, while btnSCIinvestmentsAdd and
                // btn_CancelSCIinvestments are enabled, leaving those two as the only ways out of
                // the open record.
                btn_SCIinvestments_Add.Enabled = false;
                btn_SCIinvestments_Edit.Enabled = false;
                btn_SCIinvestments_Delete.Enabled = false;
                btnSCIinvestmentsAdd.Enabled = true;
                btn_CancelSCIinvestments.Enabled = true;
                // boolChange is cleared on both branches of this handler, so loading a record
                // never leaves the form marked as changed.
                boolChange = false;
                isEditSCIData = true;
                // A 0 from MaritalStatus disables the seven spouse controls; any other value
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
            }
        }

        #endregion

        #region "Shares issued after 28/10/2024 but before year-end - Events"

        /// <summary>
        /// Opens the focused row for shares issued in the current year after the budget date in
        /// pnl_SharesIssuedEntryAfterBudget. It is the only handler here that fills both the
        /// qualification date and the EII5 date, and it covers the previously-invested amounts.
        /// </summary>
        private void grdView_Sharesissueafterbudget_DoubleClick(object sender, EventArgs e)
        {
            clearSharesIssuedInCurrentYearAfterBudget();
            objSharesissuedincurrentyearafterbudget.initialValue();
            // The order number is read from gridColumn7 of grdView_Sharesissueafterbudget and
            // passed to the after-budget fetch together with the BriteRel client and year values.
            Int32 intOrderNumber = SetIntegerValue(grdView_Sharesissueafterbudget.GetRowCellValue(grdView_Sharesissueafterbudget.FocusedRowHandle, gridColumn7));
            objSharesissuedincurrentyearafterbudget = objSharesissuedincurrentyearafterbudgetDBL.FetchPTaxSharesissuedincurrentyearafterbudget(intOrderNumber, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_amteligiblesharesself2.Text = objSharesissuedincurrentyearafterbudget.amteligiblesharesself.ToString("#,###,###,##0");
            txt_amteligiblesharesspouse2.Text = objSharesissuedincurrentyearafterbudget.amteligiblesharesspouse.ToString("#,###,###,##0");
            // Company names and tax references are assigned as stored, without formatting.
            txt_companynameself2.Text = objSharesissuedincurrentyearafterbudget.companynameself;
            txt_companynamespouse2.Text = objSharesissuedincurrentyearafterbudget.companynamespouse;
            txt_taxreferenceself2.Text = objSharesissuedincurrentyearafterbudget.taxreferenceself;
            txt_taxreferencespouse2.Text = objSharesissuedincurrentyearafterbudget.taxreferencespouse;
            // Each of the four dates is checked separately against DateTime.MinValue, so one blank
            // date does not hide the others. For example, a set qualification date with an unset
            // EII5 date shows only the first.
            if (objSharesissuedincurrentyearafterbudget.statequalydateself != System.Convert.ToDateTime(null))
            {
                dt_statequalydateself2.Text = objSharesissuedincurrentyearafterbudget.statequalydateself.ToShortDateString();
            }
            else
            {
                dt_statequalydateself2.Text = "";
            }
            if (objSharesissuedincurrentyearafterbudget.statequalydatespouse != System.Convert.ToDateTime(null))
            {
                dt_statequalydatespouse2.Text = objSharesissuedincurrentyearafterbudget.statequalydatespouse.ToShortDateString();
            }
            else
            {
                dt_statequalydatespouse2.Text = "";
            }
            // The EII5 dates use the same blank-on-MinValue rule as the qualification dates.
            if (objSharesissuedincurrentyearafterbudget.eii5dateself != System.Convert.ToDateTime(null))
            {
                dt_eii5dateself2.Text = objSharesissuedincurrentyearafterbudget.eii5dateself.ToShortDateString();
            }
            else
            {
                dt_eii5dateself2.Text = "";
            }
            if (objSharesissuedincurrentyearafterbudget.eii5datespouse != System.Convert.ToDateTime(null))
            {
                dt_eii5datespouse2.Text = objSharesissuedincurrentyearafterbudget.eii5datespouse.ToShortDateString();
            }
            else
            {
                dt_eii5datespouse2.Text = "";
            }
            txt_amtinvestunder502aself2.Text = objSharesissuedincurrentyearafterbudget.amtinvestunder502aself.ToString("#,###,###,##0");
            txt_amtinvestunder502aspouse2.Text = objSharesissuedincurrentyearafterbudget.amtinvestunder502aspouse.ToString("#,###,###,##0");
            txt_amtdeductionunder502aself2.Text = objSharesissuedincurrentyearafterbudget.amtdeductionunder502aself.ToString("#,###,###,##0");
            txt_amtdeductionunder502aspouse2.Text = objSharesissuedincurrentyearafterbudget.amtdeductionunder502aspouse.ToString("#,###,###,##0");

            // The previously-invested boxes here have no "2" suffix, unlike the rest of this
            // panel's controls, and they are also toggled by marital status below.
            txt_amtinvestedprevself.Text = objSharesissuedincurrentyearafterbudget.amtinvestedprevself.ToString("#,###,###,##0");
            txt_amttobecarriedfwdself2.Text = objSharesissuedincurrentyearafterbudget.amttobecarriedfwdself.ToString("#,###,###,##0");
            txt_amtinvestedprevspouse.Text = objSharesissuedincurrentyearafterbudget.amtinvestedprevspouse.ToString("#,###,###,##0");
            txt_amttobecarriedfwdspouse2.Text = objSharesissuedincurrentyearafterbudget.amttobecarriedfwdspouse.ToString("#,###,###,##0");

            // Same lock rule as the other handlers; on the read-only path the panel is disabled
            // and isEditShareIssuedAfterBudgetData stays false.
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
                pnl_SharesIssuedEntryAfterBudget.Enabled = false;
                boolChange = false;
                isEditShareIssuedAfterBudgetData = false;
            }
            else
            {
                // Editable path: focuses the first amount, enables the panel, clears boolChange
                // and sets the edit flag before switching the buttons over.
                txt_amteligiblesharesself2.Focus();
                pnl_SharesIssuedEntryAfterBudget.Enabled = true;
                boolChange = false;
                isEditShareIssuedAfterBudgetData = true;
                // Add, Edit and Delete are disabled and Save and Cancel enabled, so the user has
                // to save or cancel before the list actions come back.
                btn_SharesissueafterbudgetAdd.Enabled = false;
                btn_Sharesissueafterbudget_Edit.Enabled = false;
                btn_Sharesissueafterbudget_Del.Enabled = false;
                btn_Sharesissueafterbudget_Save.Enabled = true;
                btn_Sharesissueafterbudget_Cancel.Enabled = true;
                // A 0 from MaritalStatus disables the nine spouse controls in this panel; any
                // other value enables them. Either way the values loaded above are kept.
                if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
                {
                    txt_amteligiblesharesspouse2.Enabled = false;
                    txt_companynamespouse2.Enabled = false;
                    txt_taxreferencespouse2.Enabled = false;
                    dt_statequalydatespouse2.Enabled = false;
                    dt_eii5datespouse2.Enabled = false;
                    txt_amtinvestunder502aspouse2.Enabled = false;
                    txt_amtdeductionunder502aspouse2.Enabled = false;
                    // txt_amtinvestedprevspouse is included in the toggle here, so a 0 marital
                    // status also stops edits to the spouse's previously-invested amount.
                    txt_amtinvestedprevspouse.Enabled = false;
                    txt_amttobecarriedfwdspouse2.Enabled = false;
                }
                else
                {
                    txt_amteligiblesharesspouse2.Enabled = true;
                    txt_companynamespouse2.Enabled = true;
                    txt_taxreferencespouse2.Enabled = true;
                    dt_statequalydatespouse2.Enabled = true;
                    dt_eii5datespouse2.Enabled = true;
                    txt_amtinvestunder502aspouse2.Enabled = true;
                    txt_amtdeductionunder502aspouse2.Enabled = true;
                    txt_amtinvestedprevspouse.Enabled = true;
                    txt_amttobecarriedfwdspouse2.Enabled = true;
                }
            }
        }

        #endregion
    }
}
