/*
 * Event handlers and helpers for one form, covering three entry areas: a per-record share
 * investment panel with self and spouse columns, a list of expense records (business name, date,
 * net amount) tagged self or spouse, and a second share panel for holdings of at least seven
 * years. Each area follows the same cycle: an Add or Edit handler clears and enables its inputs
 * and swaps which buttons are enabled, then a data-layer object fetches, saves or deletes a row
 * keyed by BriteRel.ClientID, PTaxYearID, ConnectionString and TaxYear, and a reload method
 * rebinds the grid. Change handlers raise the shared boolChange flag together with a flag for
 * their area, so unsaved edits can be detected. Investment amounts drive the deduction and
 * carried-forward fields, and spouse inputs are disabled whenever RelateFunctions.MaritalStatus
 * returns 0.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using PT_BusinessLayer;
using PT_WinDataLayer;
using System;
using System.Data;
using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2023 : frm_Master
    {
        /// <summary>
        /// Loads the record for the focused grid row into the after-budget entry panel. The row key
        /// comes from the hidden gridColumn7 cell, and SetIntegerValue converts it before the
        /// fetch. Clearing the fields and resetting the object first means nothing from an earlier
        /// record is left behind if the fetch returns fewer values.
        /// </summary>
        private void btn_Sharesissueafterbudget_Edit_Click(object sender, EventArgs e)
        {
            pnl_SharesIssuedEntryAfterBudget.Enabled = true;
            clearSharesIssuedInCurrentYearAfterBudget();
            objSharesissuedincurrentyearafterbudget.initialValue();
            // boolChange is reset here, but the Text assignments below can raise it again through
            // the TextChanged handlers in this file.
            boolChange = false;
            // Marks the panel as editing an existing row rather than adding one, and Cancel clears
            // this flag again.
            isEditShareIssuedAfterBudgetData = true;
            objSharesissuedincurrentyearafterbudget = objSharesissuedincurrentyearafterbudgetDBL.FetchPTaxSharesissuedincurrentyearafterbudget(SetIntegerValue(grdView_Sharesissueafterbudget.GetRowCellValue(grdView_Sharesissueafterbudget.FocusedRowHandle, gridColumn7)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // The "#,###,###,##0" format adds group separators and always shows at least one
            // digit, so 1234567 shows as "1,234,567" and 0 shows as "0".
            txt_amteligiblesharesself2.Text = objSharesissuedincurrentyearafterbudget.amteligiblesharesself.ToString("#,###,###,##0");
            txt_amteligiblesharesspouse2.Text = objSharesissuedincurrentyearafterbudget.amteligiblesharesspouse.ToString("#,###,###,##0");
            txt_companynameself2.Text = objSharesissuedincurrentyearafterbudget.companynameself;
            txt_companynamespouse2.Text = objSharesissuedincurrentyearafterbudget.companynamespouse;
            txt_taxreferenceself2.Text = objSharesissuedincurrentyearafterbudget.taxreferenceself;
            txt_taxreferencespouse2.Text = objSharesissuedincurrentyearafterbudget.taxreferencespouse;
            // Convert.ToDateTime(null) returns DateTime.MinValue, so an unset date stays blank in
            // the editor instead of showing the minimum date.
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
            txt_amtinvestedprevself.Text = objSharesissuedincurrentyearafterbudget.amtinvestedprevself.ToString("#,###,###,##0");
            txt_amttobecarriedfwdself2.Text = objSharesissuedincurrentyearafterbudget.amttobecarriedfwdself.ToString("#,###,###,##0");
            txt_amtinvestedprevspouse.Text = objSharesissuedincurrentyearafterbudget.amtinvestedprevspouse.ToString("#,###,###,##0");
            txt_amttobecarriedfwdspouse2.Text = objSharesissuedincurrentyearafterbudget.amttobecarriedfwdspouse.ToString("#,###,###,##0");
            // While the panel is open, only Save and Cancel stay enabled, so the user cannot start
            // another Add, Edit or Delete halfway through.
            txt_amteligiblesharesself2.Focus();
            btn_SharesissueafterbudgetAdd.Enabled = false;
            btn_Sharesissueafterbudget_Edit.Enabled = false;
            btn_Sharesissueafterbudget_Del.Enabled = false;
            btn_Sharesissueafterbudget_Save.Enabled = true;
            btn_Sharesissueafterbudget_Cancel.Enabled = true;
            // A MaritalStatus of 0 locks every spouse input, and the values loaded above stay
            // visible but cannot be edited. Any other status unlocks them.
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
        /// <summary>
        /// Deletes the focused row, using the same gridColumn7 key as Edit, but only after the user
        /// confirms with Yes. The grid is then reloaded so the removed row disappears.
        /// </summary>
        private void btn_Sharesissueafterbudget_Del_Click(object sender, EventArgs e)
        { 
            clsPTaxSharesissuedincurrentyearafterbudget _objSharesissuedincurrentyearafterbudget = new clsPTaxSharesissuedincurrentyearafterbudget();
            _objSharesissuedincurrentyearafterbudget.initialValue();
            if (RelateMessage.MsgConfirmation("Are you sure to Delete this Record?") == DialogResult.Yes)
            {
                objSharesissuedincurrentyearafterbudgetDBL.DeletePTaxSharesissuedincurrentyearafterbudget(SetIntegerValue(grdView_Sharesissueafterbudget.GetRowCellValue(grdView_Sharesissueafterbudget.FocusedRowHandle, gridColumn7)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                GetSharesIssuedInCurrentAfterBudgetYear();
            }
        }
        /// <summary>
        /// Drops any unsaved entry by clearing the inputs and the working object, reloading the
        /// grid from storage and locking the panel. Both edit-state flags are reset so no unsaved
        /// change is reported afterwards.
        /// </summary>
        private void btn_Sharesissueafterbudget_Cancel_Click(object sender, EventArgs e)
        {
            clearSharesIssuedInCurrentYearAfterBudget();
            objSharesissuedincurrentyearafterbudget.initialValue();
            GetSharesIssuedInCurrentAfterBudgetYear();
            pnl_SharesIssuedEntryAfterBudget.Enabled = false;
            boolSharesIssuedAfterBudgetChange = false;
            isEditShareIssuedAfterBudgetData = false;
            grid_Sharesissueafterbudget.Focus();
        }
        private void txt_amteligiblesharesself2_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedAfterBudgetChange = true;
        }
        /// <summary>
        /// Marking the Spin event handled stops mouse-wheel and arrow-key spinning from changing
        /// the amount.
        /// </summary>
        private void txt_amteligiblesharesself2_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// Swallows the minus key so a negative value cannot be typed into the amount.
        /// </summary>
        private void txt_amteligiblesharesself2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
                return;
            }
        }
        /// <summary>
        /// A positive investment is copied into the deduction field, so the deduction defaults to
        /// the full amount. A zero, blank or unparsable value resets both the deduction and the
        /// carried-forward field to "0".
        /// </summary>
        private void txt_amtinvestunder502aself2_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedAfterBudgetChange = true;
            if (SetDoubleValue(txt_amtinvestunder502aself2.Text.Trim()) > 0)
            {
                txt_amtdeductionunder502aself2.Text = txt_amtinvestunder502aself2.Text;
            }
            else
            {
                txt_amtdeductionunder502aself2.Text = "0";
                txt_amttobecarriedfwdself2.Text = "0";
            }
        }
        private void txt_amtinvestunder502aspouse2_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedAfterBudgetChange = true;
            if (SetDoubleValue(txt_amtinvestunder502aspouse2.Text.Trim()) > 0)
            {
                txt_amtdeductionunder502aspouse2.Text = txt_amtinvestunder502aspouse2.Text;
            }
            else
            {
                txt_amtdeductionunder502aspouse2.Text = "0";
                txt_amttobecarriedfwdspouse2.Text = "0";
            }
        }
        /// <summary>
        /// Passes the panel whose visibility changed to CheckTheme.
        /// </summary>
        private void panelControl37_VisibleChanged(object sender, EventArgs e)
        {
            CheckTheme((PanelControl)sender);
        }
        private void dt_eii5dateself2_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }
        private void dt_eii5dateself2_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedAfterBudgetChange = true;
        }
        /// <summary>
        /// When the user blanks the date text, EditValue is set to null so the editor holds no date
        /// instead of the last one. Any exception is shown as an information message, and both
        /// change flags are raised whether or not the text was empty.
        /// </summary>
        private void dt_eii5dateself2_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_eii5dateself2.Text == "")
                {
                    this.dt_eii5dateself2.EditValue = null;
                    boolChange = true;
                    boolSharesIssuedAfterBudgetChange = true;
                }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());
            }
            boolChange = true;
            boolSharesIssuedAfterBudgetChange = true;
        }
        private void dt_eii5datespouse2_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }
        private void dt_eii5datespouse2_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_eii5datespouse2.Text == "")
                {
                    this.dt_eii5datespouse2.EditValue = null;
                    boolChange = true;
                    boolSharesIssuedAfterBudgetChange = true;
                }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());
            }
            boolChange = true;
            boolSharesIssuedAfterBudgetChange = true;
        }
        private void dt_statequalydateself2_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_statequalydateself2.Text == "")
                {
                    this.dt_statequalydateself2.EditValue = null;
                    boolChange = true;
                    boolSharesIssuedAfterBudgetChange = true;
                }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());
            }
            boolChange = true;
            boolSharesIssuedAfterBudgetChange = true;
        }
        private void dt_statequalydatespouse2_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_statequalydatespouse2.Text == "")
                {
                    this.dt_statequalydatespouse2.EditValue = null;
                    boolChange = true;
                    boolSharesIssuedAfterBudgetChange = true;
                }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());
            }
            boolChange = true;
            boolSharesIssuedAfterBudgetChange = true;
        }
        private void txt_companynameself2_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedAfterBudgetChange = true;
        }
        private void txt_companynameself_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
                return;
            }
        }
        /// <summary>
        /// The carried-forward amount is the whole-number investment minus the whole-number
        /// deduction. For example, an investment of 50000.7 and a deduction of 30000.2 floor to
        /// 50000 and 30000, giving "20,000". A deduction equal to or above the investment gives
        /// "0". Nothing is recalculated while the investment is not positive.
        /// </summary>
        private void txt_amtdeductionunder502aself2_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedAfterBudgetChange = true;
            if (SetDoubleValue(txt_amtinvestunder502aself2.Text.Trim()) > 0)
            {
                double _diff = 0;
                _diff = Math.Floor(Convert.ToDouble(txt_amtinvestunder502aself2.Text.Trim())) - Math.Floor(SetDoubleValue(txt_amtdeductionunder502aself2.Text.Trim()));
                if (_diff > 0)
                {
                    txt_amttobecarriedfwdself2.Text = _diff.ToString("#,###,###,##0"); ;
                }
                else
                {
                    txt_amttobecarriedfwdself2.Text = "0";
                }
            }
        }
        /// <summary>
        /// Same carry-forward calculation as the self column, but reading the spouse investment and
        /// deduction fields.
        /// </summary>
        private void txt_amtdeductionunder502aspouse2_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedAfterBudgetChange = true;
            if (SetDoubleValue(txt_amtinvestunder502aspouse2.Text.Trim()) > 0)
            {
                double _diff = 0;
                _diff = Math.Floor(Convert.ToDouble(txt_amtinvestunder502aspouse2.Text.Trim())) - Math.Floor(SetDoubleValue(txt_amtdeductionunder502aspouse2.Text.Trim()));
                if (_diff > 0)
                {
                    txt_amttobecarriedfwdspouse2.Text = _diff.ToString("#,###,###,##0"); ;
                }
                else
                {
                    txt_amttobecarriedfwdspouse2.Text = "0";
                }
            }
        }
        /// <summary>
        /// Rebinds the expense grid from storage for the current client and tax year. Edit and
        /// Delete are enabled only when the grid has at least one row, so neither button can act on
        /// an empty grid.
        /// </summary>
        public void LoadStayAndSpend()
        {
            clsPTAXStaySpends _objPTaxStaySpend = new clsPTAXStaySpends();
            _objPTaxStaySpend.initialValue();
            DataTable tblStaySpend = new DataTable();
            tblStaySpend = objStaySpendDBL.FetchPTaxStaySpend(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            grd_StayAndSpend.DataSource = tblStaySpend;
            if (grdViewStaySpendTax.RowCount > 0)
            {
                btnStayEdit.Enabled = true;
                btnStayDel.Enabled = true;
            }
            else
            {
                btnStayEdit.Enabled = false;
                btnStayDel.Enabled = false;
            }
        }
        /// <summary>
        /// Resets the expense inputs to a blank new entry with Self selected, and turns the button
        /// captions back to Add and Delete. Callers that need edit mode set the Save and Cancel
        /// captions after calling this.
        /// </summary>
        private void ClearStaySpendData()
        {
            this.op_indicatorselforSelfSpouse.SelectedIndex= 0;
            txt_businessName.Text = "";
            dt_dateOfExpense.Text = "";
            txt_netAmt.Text = "";
            op_indicatorselforSelfSpouse.Enabled = true;
            btnStayAdd.Text = "Add";
            btnStayDel.Text = "Delete";
        }

        /// <summary>
        /// The button caption picks the mode. "Add" builds a new record, while "Save" keeps the
        /// OrderNo and indicator already loaded into objPTaxStaySpend by Edit. Both modes then copy
        /// the inputs into that object, save it under its OrderNo, and reset and reload the grid.
        /// </summary>
        private void btnStayAdd_Click(object sender, EventArgs e)
        {

            if (btnStayAdd.Text == "Add")
            {
                if (op_indicatorselforSelfSpouse.SelectedIndex == 0)
                {
                    strIndicator = "self";
                }
                else
                {
                    strIndicator = "spouse";
                }
                
                // The business-name check runs only in Add mode, so a record being saved from Edit
                // skips it.
                if (txt_businessName.Text == "")
                {
                    MessageBox.Show("Please enter a business name."); ;
                    txt_businessName.Focus(); ;
                    return;
                }
                // Order numbers are counted separately for each indicator. If the highest existing
                // number for "spouse" is 3, the new spouse record gets 4, whatever numbers the
                // self records use.
                int _intorderno = objStaySpendDBL.GetMaxOrderNo(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear,strIndicator)+ 1;
                objPTaxStaySpend.OrderNo = _intorderno;
                objPTaxStaySpend.indicator = Convert.ToString(strIndicator);
            }

            objPTaxStaySpend.ClientID = BriteRel.ClientID;
            objPTaxStaySpend.PTaxYearID = BriteRel.PTaxYearID;
            objPTaxStaySpend.businessName = txt_businessName.Text;
            objPTaxStaySpend.dateOfExpense = SetDateTimeValue(dt_dateOfExpense.Text);
            objPTaxStaySpend.netAmount = SetDoubleValue(txt_netAmt.Text);
            objStaySpendDBL.SavePTaxStaySpend(objPTaxStaySpend, objPTaxStaySpend.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);            
            ClearStaySpendData();
            LoadStayAndSpend();
        }
        /// <summary>
        /// Loads the focused row, looked up by its OrderNo and indicator cells, into the inputs and
        /// switches the buttons into Save and Cancel mode. The self/spouse option is locked because
        /// the indicator is part of the record's key and must not change while editing.
        /// </summary>
        private void btnStayEdit_Click(object sender, EventArgs e)
        {
            if (btnStayEdit.Text == "Edit")
            {
                ClearStaySpendData();
                op_indicatorselforSelfSpouse.Enabled = false;
                // ToString on the indicator cell expects the focused row to hold a value.
                objPTaxStaySpend = objStaySpendDBL.FetchPTaxStaySpend(SetIntegerValue(grdViewStaySpendTax.GetRowCellValue(grdViewStaySpendTax.FocusedRowHandle, colOrderNo)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, grdViewStaySpendTax.GetRowCellValue(grdViewStaySpendTax.FocusedRowHandle, colIndicator).ToString());
                // Any indicator other than "self" selects the second option.
                if(objPTaxStaySpend.indicator == "self")
                {
                    op_indicatorselforSelfSpouse.SelectedIndex = 0;
                }
                else
                {
                    op_indicatorselforSelfSpouse.SelectedIndex = 1;
                }

                txt_businessName.Text = objPTaxStaySpend.businessName;
                if (objPTaxStaySpend.dateOfExpense != Convert.ToDateTime(null))
                {
                    dt_dateOfExpense.Text = objPTaxStaySpend.dateOfExpense.ToShortDateString();
                }
                else
                {
                    dt_dateOfExpense.Text = "";
                }
                txt_netAmt.Text = objPTaxStaySpend.netAmount.ToString();
            }
            btnStayAdd.Text = "Save";
            btnStayDel.Text = "Cancel";
        }
        /// <summary>
        /// In "Delete" mode, the focused row is removed only if rows exist and the user confirms.
        /// In "Cancel" mode, all three captions go back to their defaults. Either way the inputs
        /// are cleared and the grid reloaded, which also abandons any edit in progress.
        /// </summary>
        private void btnStayDel_Click(object sender, EventArgs e)
        {
            if (btnStayDel.Text == "Delete")
            {
                if (grdViewStaySpendTax.RowCount > 0)
                {
                    if (RelateMessage.MsgConfirmation("Are you sure to Delete this Record?") == DialogResult.Yes)
                    {
                        objStaySpendDBL.DeletePTAXStaySpends(SetIntegerValue(grdViewStaySpendTax.GetRowCellValue(grdViewStaySpendTax.FocusedRowHandle, colOrderNo)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, grdViewStaySpendTax.GetRowCellValue(grdViewStaySpendTax.FocusedRowHandle, colIndicator).ToString());
                    }
                }
            }
            if(btnStayDel.Text == "Cancel")
            {
                btnStayDel.Text = "Delete";
                btnStayAdd.Text = "Add";
                btnStayEdit.Text = "Edit";
            }
            ClearStaySpendData();
            LoadStayAndSpend();
        }

        private void txt_ssTotalClaimSelf_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        private void txt_nonroutinedentalexpenses_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// Turns a blanked expense date into a null EditValue so that no date is kept. Unlike the
        /// share date editors, this does not raise any change flag.
        /// </summary>
        private void dt_dateOfExpense_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_dateOfExpense.Text == "")
                {
                    this.dt_dateOfExpense.EditValue = null;
                }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());
            }
        }

        private void label402_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fills six year-header labels counting back from the current tax year, so for tax year Y
        /// they read Y-1 down to Y-6. It also writes the current tax year into three copies of the
        /// relief-limit note.
        /// </summary>
        private void SureYearchange()
        {
            this.label393.Text = (BriteRel.TaxYear - 1).ToString();
            this.label396.Text = (BriteRel.TaxYear - 2).ToString();
            this.label399.Text = (BriteRel.TaxYear - 3).ToString();
            this.label402.Text = (BriteRel.TaxYear - 4).ToString();
            this.label405.Text = (BriteRel.TaxYear - 5).ToString();
            this.label408.Text = (BriteRel.TaxYear - 6).ToString();
            this.label464.Text = "Note : The maximum of relief an individual may claim in respect of SURE, EII and SCI in respect of investments made in " + BriteRel.TaxYear.ToString() + " is €150,000 for Self + Spouse.";
            this.label457.Text = "Note : The maximum of relief an individual may claim in respect of SURE, EII and SCI in respect of investments made in " + BriteRel.TaxYear.ToString() + " is €150,000 for Self + Spouse.";
            this.label461.Text = "Note : The maximum of relief an individual may claim in respect of SURE, EII and SCI in respect of investments made in " + BriteRel.TaxYear.ToString() + " is €150,000 for Self + Spouse.";
    }

        private void label382_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Marking the wheel event handled stops scrolling over the option group from changing the
        /// self/spouse choice.
        /// </summary>
        private void op_indicatorselforSelfSpouse_Properties_MouseWheel(object sender, MouseEventArgs e)
        {
            ((DXMouseEventArgs)e).Handled = true;
        }

        /// <summary>
        /// Opens a blank entry in the seven-year share panel, unless the stored rows already number
        /// more than 10. If the fetch for that check throws, the exception is swallowed and the
        /// entry opens anyway.
        /// </summary>
        private void btn_AddSharescurrentyearsheldminsevenyear_Click(object sender, EventArgs e)
        {
            // This local instance shadows any field with the same name, so the initialValue call
            // below acts on it.
            clsSharesissuedincurrentyearsheldminsevenyears objSharesissuedincurrentyearsheldminsevenyears = new clsSharesissuedincurrentyearsheldminsevenyears();
            try
            {
                DataTable tblSharesissuedincurrentyearsheldminsevenyears = new DataTable();
                tblSharesissuedincurrentyearsheldminsevenyears = objSharesissuedincurrentyearsheldminsevenyearsDBL.FetchPTaxSharesissuedincurrentyearsheldminsevenyears(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                if (tblSharesissuedincurrentyearsheldminsevenyears.Rows.Count > 10)
                {
                    RelateMessage.MsgInformation("Cannot Add more than 10 Shares.");
                    return;
                }
            }
            catch { }
            pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Enabled = true;
            clearSharesissuedincurrentyearsheldminsevenyears();
            objSharesissuedincurrentyearsheldminsevenyears.initialValue();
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
            // As in the other panel, only Save and Cancel stay enabled while an entry is open.
            btn_AddSharesCurrentYears.Enabled = false;
            btn_EditSharesCurrentYears.Enabled = false;
            btn_DelSharesCurrentYears.Enabled = false;
            btn_SaveSharesCurrentYears.Enabled = true;
            btn_CancelSCIinvestments.Enabled = true;
            boolChange = false;
            txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself.Focus();
        }
        /// <summary>
        /// Resets every seven-year share input, setting amount fields to "0" and text and date
        /// fields to blank, then clears this area's change flag. The flag is cleared last, after
        /// any change events raised by the resets above.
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
            txt_Sharescurrentyearsheldminsevenyearamtinvestedprevself.Text = "0";
            txt_Sharescurrentyearsheldminsevenyearamtinvestedprevspouse.Text = "0";
            txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdself.Text = "0";
            txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse.Text = "0";
            boolSharesIssuedInCurrentYearSheldminsevenyearsChange = false;
        }
    }
}
