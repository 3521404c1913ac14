/*
 * Loads one saved record into an entry panel when the user double-clicks a row in one of four
 * grids, each grid tied to its own record type, data-layer fetch method and panel of text boxes
 * and date editors. Every handler takes the same path: clear the panel, reset or create the record
 * object, fetch the record by the number in the focused row plus the client, tax year id,
 * connection string and tax year held in BriteRel, then copy its fields into the controls. Amounts
 * appear as whole numbers with thousands separators, and unset dates appear as blank text. The
 * handler then either locks the panel when the return is "Submitted", "Assessment Received" or
 * checked out, or opens it for editing, swaps the list buttons for save and cancel, and enables
 * the spouse fields only when the marital status lookup is non-zero. The isEdit flags and
 * boolChange written here are fields of the form, so its other handlers see the state each
 * double-click leaves behind.
 */
using System;
using System.Windows.Forms;
using PT_BusinessLayer;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2023 : frm_Master
    {

      
        /// <summary>
        /// Opens the record behind the focused row of gridView_SharesITMB in pnl_SharesITMB_Entry,
        /// either read-only or ready for editing depending on the return's status.
        /// </summary>
        private void gridView_SharesITMB_DoubleClick(object sender, EventArgs e)
        {
            // The panel is cleared first so that no value from a previously opened row survives if
            // the fetched record leaves a field unset.
            clearSharesIssuedThreeMonthsBefore();
            // initialValue is called on the existing field, so objTaxSharesissuedthreemonthsbefore
            // must already hold an instance here or this line throws NullReferenceException.
            objTaxSharesissuedthreemonthsbefore.initialValue();
            // The key comes from the focused row's gridColumn7 cell, not from the point that was
            // clicked, so a double-click on empty grid space still opens whichever row has focus.
            objTaxSharesissuedthreemonthsbefore = objPTaxSharesissuedthreemonthsbeforeDBL.FetchPTaxSharesissuedthreemonthsbefore(SetIntegerValue(gridView_SharesITMB.GetRowCellValue(gridView_SharesITMB.FocusedRowHandle, gridColumn7)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            // In the "#,###,###,##0" format only the final placeholder is a 0, so 1234567 shows as
            // "1,234,567", 500 as "500", and zero as "0" instead of an empty string; no decimal
            // places are shown.
            txt_amteligiblesharesself.Text = objTaxSharesissuedthreemonthsbefore.amteligiblesharesself.ToString("#,###,###,##0");
            txt_amteligiblesharesspouse.Text = objTaxSharesissuedthreemonthsbefore.amteligiblesharesspouse.ToString("#,###,###,##0");
            // ToString is called on the company name and tax reference fields, so each must be
            // non-null or the handler stops here with an exception.
            txt_companynameself.Text = objTaxSharesissuedthreemonthsbefore.companynameself.ToString();
            txt_companynamespouse.Text = objTaxSharesissuedthreemonthsbefore.companynamespouse.ToString();
            txt_taxreferenceself.Text = objTaxSharesissuedthreemonthsbefore.taxreferenceself.ToString();
            txt_taxreferencespouse.Text = objTaxSharesissuedthreemonthsbefore.taxreferencespouse.ToString();

            // Convert.ToDateTime(null) returns DateTime.MinValue, so this test treats the default
            // date as "no date" and leaves the editor blank instead of showing the year 0001.
            if (objTaxSharesissuedthreemonthsbefore.eii5dateself != Convert.ToDateTime(null))
            {
                // ToShortDateString follows the current culture, so the text placed in the editor
                // differs between regional settings.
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

            // The remaining amount fields use the same whole-number format as the share amounts
            // above.
            txt_amtinvestunder502aself.Text = objTaxSharesissuedthreemonthsbefore.amtinvestunder502aself.ToString("#,###,###,##0");
            txt_amtinvestunder502aspouse.Text = objTaxSharesissuedthreemonthsbefore.amtinvestunder502aspouse.ToString("#,###,###,##0");
            txt_amtdeductionunder502aself.Text = objTaxSharesissuedthreemonthsbefore.amtdeductionunder502aself.ToString("#,###,###,##0");
            txt_amtdeductionunder502aspouse.Text = objTaxSharesissuedthreemonthsbefore.amtdeductionunder502aspouse.ToString("#,###,###,##0");
            txt_amttobecarriedfwdself.Text = objTaxSharesissuedthreemonthsbefore.amttobecarriedfwdself.ToString("#,###,###,##0");
            txt_amttobecarriedfwdspouse.Text = objTaxSharesissuedthreemonthsbefore.amttobecarriedfwdspouse.ToString("#,###,###,##0");

            // A return counts as locked when its status is either of these two strings or when
            // CheckOutStatus is exactly "Yes"; the comparisons are case-sensitive, so any other
            // spelling leaves the panel editable.
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" ||
                BriteRel.CheckOutStatus == "Yes")
            {
                // In the locked branch only the panel and the two flags change; the Add, Edit,
                // Delete, Save and Cancel buttons keep whatever state they already had.
                pnl_SharesITMB_Entry.Enabled = false;
                boolChange = false;
                // With this flag false, the form's other handlers that check
                // isEditSharesIssuedThreeMonthsBefore treat the panel as not in edit mode.
                isEditSharesIssuedThreeMonthsBefore = false;
            }
            else
            {
                // Focus is requested before the panel is enabled; Control.Focus returns false
                // without moving focus while any parent container is disabled.
                txt_amteligiblesharesself.Focus();

                pnl_SharesITMB_Entry.Enabled = true;
                isEditSharesIssuedThreeMonthsBefore = true;

                // Turning off Add, Edit and Delete while Save and Cancel are on keeps the user
                // inside the open record until it is saved or cancelled.
                btn_SITMB_Add.Enabled = false;
                btn_SITMB_Edit.Enabled = false;
                btn_SITMB_Delete.Enabled = false;

                btn_SITMB_Save.Enabled = true;
                btn_SITMB_Cancel.Enabled = true;

                // MaritalStatus is looked up again on every double-click for the current client
                // and tax year id; a result of 0 disables the spouse column, and any other value,
                // including negatives, enables it.
                if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
                {
                    // All eight spouse controls of this panel are switched together, so the self
                    // column stays editable while the spouse column is locked.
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
                    // The enabled branch has to set every spouse control back to true, because a
                    // record opened earlier for a client with status 0 left them disabled.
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

        /// <summary>
        /// Opens the record behind the focused row of grdView_SCIShares in
        /// pnl_SCIinvestmentsShares_Entry, following the same load-then-lock-or-edit sequence as
        /// the handler above.
        /// </summary>
        private void grdView_SCIShares_DoubleClick(object sender, EventArgs e)
        {
            clearSharesIssuedInvestmentsShares();
            // As above, objPTaxSCIinvestmentssevenyears must already be non-null for initialValue
            // to be called on it.
            objPTaxSCIinvestmentssevenyears.initialValue();

            // The row key is read from gridColumn7 of grdView_SCIShares's focused row and passed
            // through SetIntegerValue before the fetch.
            objPTaxSCIinvestmentssevenyears = objPTaxSCIinvestmentssevenyearsDBL.FetchPTaxSCIinvestmentssevenyears(SetIntegerValue(grdView_SCIShares.GetRowCellValue(grdView_SCIShares.FocusedRowHandle, gridColumn7)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            txt_SCI_Sh_amtSharesself.Text = objPTaxSCIinvestmentssevenyears.amtSharesself.ToString("#,###,###,##0");
            txt_SCI_Sh_amtSharesspouse.Text = objPTaxSCIinvestmentssevenyears.amtSharesspouse.ToString("#,###,###,##0");
            // ToString is called on the company name and tax number fields, so a null value in
            // either stops the load with an exception.
            txt_SCI_Sh_companynameself.Text = objPTaxSCIinvestmentssevenyears.companynameself.ToString();
            txt_SCI_Sh_companynamespouse.Text = objPTaxSCIinvestmentssevenyears.companynamespouse.ToString();
            txt_SCI_Sh_taxnumberself.Text = objPTaxSCIinvestmentssevenyears.taxnumberself.ToString();
            txt_SCI_Sh_taxnumberspouse.Text = objPTaxSCIinvestmentssevenyears.taxnumberspouse.ToString();

            // Only the qualification dates are blanked when they equal DateTime.MinValue; this
            // record type has one date per person.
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
            // The previously invested amounts are loaded into both columns, but
            // amtinvestedprevspouse is not part of the spouse block switched by the marital status
            // check below.
            txt_SCI_Sh_amtinvestedprevself.Text = objPTaxSCIinvestmentssevenyears.amtinvestedprevself.ToString("#,###,###,##0");
            txt_SCI_Sh_amtinvestedprevspouse.Text = objPTaxSCIinvestmentssevenyears.amtinvestedprevspouse.ToString("#,###,###,##0");
            txt_SCI_Sh_amttobecarriedfwdself.Text = objPTaxSCIinvestmentssevenyears.amttobecarriedfwdself.ToString("#,###,###,##0");
            txt_SCI_Sh_amttobecarriedfwdspouse.Text = objPTaxSCIinvestmentssevenyears.amttobecarriedfwdspouse.ToString("#,###,###,##0");

            // The same three-way lock test as the other handlers decides between a read-only view
            // and edit mode.
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" ||
                BriteRel.CheckOutStatus == "Yes")
            {
                pnl_SCIinvestmentsShares_Entry.Enabled = false;
                // boolChange is reset only in the locked branch here; the edit branch of this
                // handler leaves it as it was.
                boolChange = false;
                isEditSharesIssuedInvestmentsShares = false;
            }
            else
            {
                // As in the first handler, Focus runs before pnl_SCIinvestmentsShares_Entry is
                // enabled.
                txt_SCI_Sh_amtSharesself.Focus();

                pnl_SCIinvestmentsShares_Entry.Enabled = true;

                isEditSharesIssuedInvestmentsShares = true;
                btn_SCIShares_Add.Enabled = false;
                btn_SCIShares_Edit.Enabled = false;
                btn_SCIShares_Delete.Enabled = false;

                btn_SCIShares_Save.Enabled = true;
                btn_SCIShares_Cancel.Enabled = true;

                // A status of 0 disables seven spouse controls; any other value enables the same
                // seven.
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

        /// <summary>
        /// Opens the record behind the focused row of grdView_SCIinvestments in
        /// pnl_SCIinvestments_Entry, keyed by the col_SCI_OrderNo cell.
        /// </summary>
        private void grdView_SCIinvestments_DoubleClick(object sender, EventArgs e)
        {
            clearSCIinvestments();
            // Unlike the other three handlers, this one creates a fresh clsPTaxSCIinvestments
            // before calling initialValue, so it does not depend on objSCIinvestments already
            // holding an instance.
            objSCIinvestments = new clsPTaxSCIinvestments();
            objSCIinvestments.initialValue();
            // The fetched object replaces the one just created, and its fields fill the controls
            // below.
            objSCIinvestments = objSCIinvestmentsDBL.FetchPTaxSCIinvestments(SetIntegerValue(grdView_SCIinvestments.GetRowCellValue(grdView_SCIinvestments.FocusedRowHandle, col_SCI_OrderNo)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            txt_SCI_amteligiblesharesself.Text = objSCIinvestments.amtSharesself.ToString("#,###,###,##0");
            txt_SCI_amteligiblesharesspouse.Text = objSCIinvestments.amtSharesspouse.ToString("#,###,###,##0");
            // The strings are assigned directly without ToString, so a null company name or tax
            // number gives an empty text box in WinForms instead of an exception.
            txt_SCI_companynameself.Text = objSCIinvestments.companynameself;
            txt_SCI_companynamespouse.Text = objSCIinvestments.companynamespouse;
            txt_SCI_taxreferenceself.Text = objSCIinvestments.taxnumberself;
            txt_SCI_taxreferencespouse.Text = objSCIinvestments.taxnumberspouse;
  
            // The record's qualification dates fill the dt_SCI_statequalydate editors;
            // DateTime.MinValue leaves them blank.
            if (objSCIinvestments.dateofqualificationself != Convert.ToDateTime(null))
            {
                dt_SCI_statequalydateself.Text = objSCIinvestments.dateofqualificationself.ToShortDateString();
            }
            else
            {
                dt_SCI_statequalydateself.Text = "";
            }
            if (objSCIinvestments.dateofqualificationspouse != Convert.ToDateTime(null))
            {
                dt_SCI_statequalydatespouse.Text = objSCIinvestments.dateofqualificationspouse.ToShortDateString();
            }
            else
            {
                dt_SCI_statequalydatespouse.Text = "";
            }
            txt_SCI_amtinvestunder502aself.Text = objSCIinvestments.amtinvestunder502aself.ToString("#,###,###,##0");
            txt_SCI_amtinvestunder502aspouse.Text = objSCIinvestments.amtinvestunder502aspouse.ToString("#,###,###,##0");
            txt_SCI_amtdeductionunder502aself.Text = objSCIinvestments.amtdeductionunder502aself.ToString("#,###,###,##0");
            txt_SCI_amtdeductionunder502aspouse.Text = objSCIinvestments.amtdeductionunder502aspouse.ToString("#,###,###,##0");
            txt_SCI_amtinvestedprevself.Text = objSCIinvestments.amtinvestedprevself.ToString("#,###,###,##0");
            txt_SCI_amtinvestedprevspouse.Text = objSCIinvestments.amtinvestedprevspouse.ToString("#,###,###,##0");
            txt_SCI_amttobecarriedfwdself.Text = objSCIinvestments.amttobecarriedfwdself.ToString("#,###,###,##0");
            txt_SCI_amttobecarriedfwdspouse.Text = objSCIinvestments.amttobecarriedfwdspouse.ToString("#,###,###,##0");

            // The locked branch disables the panel and clears both boolChange and isEditSCIData.
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" ||
                BriteRel.CheckOutStatus == "Yes")
            {
                pnl_SCIinvestments_Entry.Enabled = false;
                boolChange = false;
                isEditSCIData = false;
            }
            else
            {
                // The panel is enabled before Focus is called, so the focus request on the next
                // line can succeed.
                pnl_SCIinvestments_Entry.Enabled = true;
                txt_SCI_amteligiblesharesself.Focus();

                btn_SCIinvestments_Add.Enabled = false;
                btn_SCIinvestments_Edit.Enabled = false;
                btn_SCIinvestments_Delete.Enabled = false;

                // In this panel btnSCIinvestmentsAdd and btn_CancelSCIinvestments are the two
                // buttons left active while the record is open.
                btnSCIinvestmentsAdd.Enabled = true;
                btn_CancelSCIinvestments.Enabled = true;
                // Both branches of this handler set boolChange to false, so opening a record
                // always starts with the flag cleared.
                boolChange = false;
                isEditSCIData = true;

                // A status of 0 disables seven spouse controls; txt_SCI_amtinvestedprevspouse is
                // not among them and keeps its current state.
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
        /// <summary>
        /// Opens the record behind the focused row of grdView_Sharesissueafterbudget in
        /// pnl_SharesIssuedEntryAfterBudget, following the same pattern with controls suffixed "2".
        /// </summary>
        private void grdView_Sharesissueafterbudget_DoubleClick(object sender, EventArgs e)
        {
            clearSharesIssuedInCurrentYearAfterBudget();
            // objSharesissuedincurrentyearafterbudget must already hold an instance for
            // initialValue to be called without a NullReferenceException.
            objSharesissuedincurrentyearafterbudget.initialValue();
            // The key is read from gridColumn7 of this grid's focused row, then combined with the
            // BriteRel client and year values for the fetch.
            objSharesissuedincurrentyearafterbudget = objSharesissuedincurrentyearafterbudgetDBL.FetchPTaxSharesissuedincurrentyearafterbudget(SetIntegerValue(grdView_Sharesissueafterbudget.GetRowCellValue(grdView_Sharesissueafterbudget.FocusedRowHandle, gridColumn7)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            txt_amteligiblesharesself2.Text = objSharesissuedincurrentyearafterbudget.amteligiblesharesself.ToString("#,###,###,##0");
            txt_amteligiblesharesspouse2.Text = objSharesissuedincurrentyearafterbudget.amteligiblesharesspouse.ToString("#,###,###,##0");
            // The text fields are assigned without ToString, so nulls show as empty boxes.
            txt_companynameself2.Text = objSharesissuedincurrentyearafterbudget.companynameself;
            txt_companynamespouse2.Text = objSharesissuedincurrentyearafterbudget.companynamespouse;
            txt_taxreferenceself2.Text = objSharesissuedincurrentyearafterbudget.taxreferenceself;
            txt_taxreferencespouse2.Text = objSharesissuedincurrentyearafterbudget.taxreferencespouse;

            // This record carries two date pairs, qualification and eii5, and each of the four is
            // blanked separately when it equals DateTime.MinValue.
            if (objSharesissuedincurrentyearafterbudget.statequalydateself != Convert.ToDateTime(null))
            {
                dt_statequalydateself2.Text = objSharesissuedincurrentyearafterbudget.statequalydateself.ToShortDateString();
            }
            else
            {
                dt_statequalydateself2.Text = "";
            }
            if (objSharesissuedincurrentyearafterbudget.statequalydatespouse != Convert.ToDateTime(null))
            {
                dt_statequalydatespouse2.Text = objSharesissuedincurrentyearafterbudget.statequalydatespouse.ToShortDateString();
            }
            else
            {
                dt_statequalydatespouse2.Text = "";
            }
            if (objSharesissuedincurrentyearafterbudget.eii5dateself != Convert.ToDateTime(null))
            {
                dt_eii5dateself2.Text = objSharesissuedincurrentyearafterbudget.eii5dateself.ToShortDateString();
            }
            else
            {
                dt_eii5dateself2.Text = "";
            }
            if (objSharesissuedincurrentyearafterbudget.eii5datespouse != Convert.ToDateTime(null))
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
            // The previously invested amounts go into txt_amtinvestedprevself and
            // txt_amtinvestedprevspouse, which have no "2" suffix, while the other amounts in this
            // panel use the suffixed controls.
            txt_amtinvestedprevself.Text = objSharesissuedincurrentyearafterbudget.amtinvestedprevself.ToString("#,###,###,##0");
            txt_amttobecarriedfwdself2.Text = objSharesissuedincurrentyearafterbudget.amttobecarriedfwdself.ToString("#,###,###,##0");
            txt_amtinvestedprevspouse.Text = objSharesissuedincurrentyearafterbudget.amtinvestedprevspouse.ToString("#,###,###,##0");
            txt_amttobecarriedfwdspouse2.Text = objSharesissuedincurrentyearafterbudget.amttobecarriedfwdspouse.ToString("#,###,###,##0");

            // The same lock test decides whether this panel opens read-only.
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" ||
                BriteRel.CheckOutStatus == "Yes")
            {
                pnl_SharesIssuedEntryAfterBudget.Enabled = false;
                boolChange = false;
                isEditShareIssuedAfterBudgetData = false;
            }
            else
            {
                txt_amteligiblesharesself2.Focus();

                pnl_SharesIssuedEntryAfterBudget.Enabled = true;
                // As in the third handler, boolChange is cleared in both branches.
                boolChange = false;
                isEditShareIssuedAfterBudgetData = true;

                btn_SharesissueafterbudgetAdd.Enabled = false;
                btn_Sharesissueafterbudget_Edit.Enabled = false;
                btn_Sharesissueafterbudget_Del.Enabled = false;

                btn_Sharesissueafterbudget_Save.Enabled = true;
                btn_Sharesissueafterbudget_Cancel.Enabled = true;

                // A status of 0 disables nine spouse controls here, including
                // txt_amtinvestedprevspouse; any other value enables the same nine.
                if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
                {
                    txt_amteligiblesharesspouse2.Enabled = false;
                    txt_companynamespouse2.Enabled = false;
                    txt_taxreferencespouse2.Enabled = false;
                    dt_statequalydatespouse2.Enabled = false;
                    dt_eii5datespouse2.Enabled = false;
                    txt_amtinvestunder502aspouse2.Enabled = false;
                    txt_amtdeductionunder502aspouse2.Enabled = false;
                    txt_amtinvestedprevspouse.Enabled = false;
                    txt_amttobecarriedfwdspouse2.Enabled = false;
                }
                else
                {
                    // The enabled branch restores each of the nine spouse controls, undoing any
                    // disabling left by a record opened earlier for a client with status 0.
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
    }
}
