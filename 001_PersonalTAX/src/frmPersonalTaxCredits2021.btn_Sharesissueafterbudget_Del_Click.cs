/*
 * Event handlers and helpers for three sections of the 2021 personal tax credits form: shares
 * issued after budget, Stay and Spend entries, and shares held a minimum of seven years. Edits in
 * entry fields raise the form-wide boolChange flag and a per-section flag, and amount fields fill
 * the deduction and carried-forward boxes from the invested amount. Add, edit, save and delete
 * actions call the data-layer objects with the BriteRel client, tax year ID, connection string and
 * tax year, then reload the matching grid. The Stay and Spend Add and Delete buttons change role
 * with their caption: after Edit they act as Save and Cancel.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PT_BusinessLayer;
using PT_WinDataLayer;
using DevExpress.XtraEditors;
namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2021 : frm_Master
    {
        /// <summary>
        /// Reset to false when the after-budget entry is cancelled, along with the section change
        /// flag.
        /// </summary>
        public bool isEditShareIssuedAfterBudgetData;

        /// <summary>
        /// Holds "self" or "spouse" for the Stay and Spend row being added; it is chosen from the
        /// radio group and passed to GetMaxOrderNo so order numbers are counted separately for each
        /// indicator.
        /// </summary>
        public string strIndicator;
        /// <summary>
        /// Form-level after-budget record object; the Cancel handler calls initialValue on it to
        /// reset it. The Delete handler builds its own local object instead.
        /// </summary>
        clsPTaxSharesissuedincurrentyearafterbudget objSharesissuedincurrentyearafterbudget = new clsPTaxSharesissuedincurrentyearafterbudget();

        /// <summary>
        /// Form-wide unsaved-changes flag, set by text and date handlers across all sections.
        /// </summary>
        public bool boolChange;
        private System.Windows.Forms.Label label408;
        private System.Windows.Forms.Label label405;
        private System.Windows.Forms.Label label402;
        private System.Windows.Forms.Label label399;
        private System.Windows.Forms.Label label396;
        private System.Windows.Forms.Label label393;
        /// <summary>
        /// Per-section change flags: the first is set by every after-budget field handler, the
        /// second is reset when the seven-year entry panel is cleared.
        /// </summary>
        public bool boolSharesIssuedAfterBudgetChange; public bool boolSharesIssuedInCurrentYearSheldminsevenyearsChange;
        private SimpleButton btn_CancelSCIinvestments;
        private Label label457;
        private Label label461;
        private Panel pnl_SharesIssuedEntryAfterBudget;
        private DateEdit dt_eii5datespouse2;
        private DateEdit dt_eii5dateself2;
        private Label label464;
        private TextEdit txt_amttobecarriedfwdspouse2;
        private TextEdit txt_amtdeductionunder502aspouse2;
        private TextEdit txt_amtinvestunder502aspouse2;
        private DateEdit dt_statequalydatespouse2;
        private DateEdit dt_statequalydateself2;
        private TextEdit txt_amttobecarriedfwdself2;
        private TextEdit txt_amtdeductionunder502aself2;
        private TextEdit txt_amtinvestunder502aself2;
        private DevExpress.XtraGrid.GridControl grid_Sharesissueafterbudget;
        private DevExpress.XtraGrid.Views.Grid.GridView grdView_Sharesissueafterbudget;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DateEdit dt_dateOfExpense;
        private TextEdit txt_netAmt;
        private TextEdit txt_businessName;
        private SimpleButton btnStayDel;
        private SimpleButton btnStayEdit;
        private SimpleButton btnStayAdd;
        private DevExpress.XtraGrid.GridControl grd_StayAndSpend;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewStaySpendTax;
        private DevExpress.XtraGrid.Columns.GridColumn colIndicator;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderNo;
        private RadioGroup op_indicatorselforSelfSpouse;
        private Panel pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears;
        private DateEdit dt_Sharescurrentyearsheldminsevenyeareii5datespouse;
        private DateEdit dt_Sharescurrentyearsheldminsevenyeareii5dateself;
        private TextEdit txt_Sharescurrentyearsheldminsevenyearcompanynamespouse;
        private TextEdit txt_Sharescurrentyearsheldminsevenyeartaxreferencespouse;
        private TextEdit txt_Sharescurrentyearsheldminsevenyearamteligiblesharesspouse;
        private TextEdit txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse;
        private TextEdit txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse;
        private TextEdit txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse;
        private DateEdit dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse;
        private DateEdit dt_Sharescurrentyearsheldminsevenyearstatequalydateself;
        private TextEdit txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself;
        private SimpleButton btn_SaveSharesCurrentYears;
        private TextEdit txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdself;
        private TextEdit txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aself;
        private TextEdit txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself;
        private TextEdit txt_Sharescurrentyearsheldminsevenyearcompanynameself;
        private TextEdit txt_Sharescurrentyearsheldminsevenyeartaxreferenceself;
        private SimpleButton btn_DelSharesCurrentYears;
        private SimpleButton btn_EditSharesCurrentYears;
        private SimpleButton btn_AddSharesCurrentYears;
        /// <summary>
        /// Stay and Spend record shared between the Edit and Save steps: Edit loads it, and the
        /// next Save writes it back with its OrderNo and indicator.
        /// </summary>
        clsPTAXStaySpends objPTaxStaySpend = new clsPTAXStaySpends();
        /// <summary>
        /// Data-layer objects; each call passes the BriteRel client, tax year ID, connection string
        /// and tax year.
        /// </summary>
        PTaxSharesissuedincurrentyearafterbudgetDBL objSharesissuedincurrentyearafterbudgetDBL = new PTaxSharesissuedincurrentyearafterbudgetDBL();
        PTaxSharesissuedincurrentyearsheldminsevenyearsDBL objSharesissuedincurrentyearsheldminsevenyearsDBL = new PTaxSharesissuedincurrentyearsheldminsevenyearsDBL();
        PTaxStaySpendsDBL objStaySpendDBL = new PTaxStaySpendsDBL();
 
        #region Shares issued after budget Event
        #region Shares issued after budget Event
        #region Shares issued After Budget - Grid View
        /// <summary>
        /// Deletes the focused after-budget grid row once the user confirms, then reloads the grid.
        /// </summary>
        private void btn_Sharesissueafterbudget_Del_Click(object sender, EventArgs e)
        {
           clsPTaxSharesissuedincurrentyearafterbudget objSharesissuedincurrentyearafterbudget = new clsPTaxSharesissuedincurrentyearafterbudget();
            objSharesissuedincurrentyearafterbudget.initialValue();
            if (RelateMessage.MsgConfirmation("Are you sure to Delete this Record?") == DialogResult.Yes) 
            {
                // The row key is read from gridColumn7 of the focused row and converted with
                // SetIntegerValue before being passed with the client and tax year identifiers.
                objSharesissuedincurrentyearafterbudgetDBL.DeletePTaxSharesissuedincurrentyearafterbudget(SetIntegerValue(grdView_Sharesissueafterbudget.GetRowCellValue(grdView_Sharesissueafterbudget.FocusedRowHandle, gridColumn7)),
                    BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // Reloading refreshes the grid so the deleted row disappears from it.
                GetSharesIssuedInCurrentAfterBudgetYear();
            }
        }
        /// <summary>
        /// Abandons the after-budget entry: clears the fields, resets the record object, reloads
        /// the grid, locks the entry panel, clears the section flags and returns focus to the grid.
        /// </summary>
        private void btn_Sharesissueafterbudget_Cancel_Click(object sender, EventArgs e)
        {
            // Clearing comes before the flag reset below, so any change flags raised while the
            // fields are blanked end up false.
            clearSharesIssuedInCurrentYearAfterBudget();
            objSharesissuedincurrentyearafterbudget.initialValue();
            GetSharesIssuedInCurrentAfterBudgetYear();
            pnl_SharesIssuedEntryAfterBudget.Enabled = false;
            boolSharesIssuedAfterBudgetChange = false;
            isEditShareIssuedAfterBudgetData = false;
            grid_Sharesissueafterbudget.Focus();
        }
        #endregion
        #region Shares issued After Budget
        /// <summary>
        /// Typing in this field marks both the whole form and the after-budget section as changed.
        /// </summary>
        private void txt_amteligiblesharesself2_TextChanged(object sender, EventArgs e) 
        {
            boolChange = true;
            boolSharesIssuedAfterBudgetChange = true;
        }

        /// <summary>
        /// Marking the spin event handled stops the up/down arrow keys and mouse wheel from
        /// stepping the value.
        /// </summary>
        private void txt_amteligiblesharesself2_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// Drops a typed minus sign, so a negative amount cannot be entered from the keyboard.
        /// </summary>
        private void txt_amteligiblesharesself2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Keeps the self deduction in step with the invested amount: a positive amount is copied
        /// into the deduction box, and a zero or blank one zeroes both deduction and carried
        /// forward.
        /// </summary>
        private void txt_amtinvestunder502aself2_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedAfterBudgetChange = true;
            if (SetDoubleValue(txt_amtinvestunder502aself2.Text.Trim()) >0)
            {
                // Setting the deduction text fires its TextChanged handler, which recomputes
                // carried forward; with deduction equal to investment, 5000 invested gives 5000 -
                // 5000 = 0, so carried forward shows "0".
                txt_amtdeductionunder502aself2.Text = txt_amtinvestunder502aself2.Text;
            }
            else
            {
                txt_amtdeductionunder502aself2.Text = "0";
                txt_amttobecarriedfwdself2.Text = "0";
            }
           
        }

        /// <summary>
        /// Spouse counterpart of the self investment handler: a positive amount is copied to the
        /// deduction, otherwise deduction and carried forward become "0".
        /// </summary>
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
        /// The cast requires the sender to be a DevExpress PanelControl; CheckTheme receives that
        /// panel each time its visibility changes.
        /// </summary>
        private void panelControl37_VisibleChanged(object sender, EventArgs e)
        {
            CheckTheme((DevExpress.XtraEditors.PanelControl)sender);
        }

        private void dt_eii5dateself2_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Any text edit in the date box counts as a change to the form and to the section.
        /// </summary>
        private void dt_eii5dateself2_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedAfterBudgetChange = true;
        }

        /// <summary>
        /// When the date text is emptied, EditValue is set to null so the control holds no date
        /// rather than the last one entered.
        /// </summary>
        private void dt_eii5dateself2_EditValueChanged(object sender, EventArgs e)
        {

            try
            {
                if (dt_eii5dateself2.Text == "")
                {
                    dt_eii5dateself2.EditValue = null;
                    boolChange = true;
                    boolSharesIssuedAfterBudgetChange = true;
                }
            }
            catch (Exception ex)
            {

                RelateMessage.MsgInformation(ex.ToString());
            }
            // Flags are set again after the try block, so they are raised on every value change,
            // blank or not, and even when the block reports an exception.
            boolChange = true;
            boolSharesIssuedAfterBudgetChange = true;
        }
        
        private void dt_eii5datespouse2_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Spouse date box: blank text becomes a null EditValue, and both change flags are raised
        /// for every edit.
        /// </summary>
        private void dt_eii5datespouse2_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_eii5datespouse2.Text == "")
                {
                    dt_eii5datespouse2.EditValue = null;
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

        /// <summary>
        /// Same blank-to-null handling for the self qualifying date, with both change flags raised
        /// after the try block.
        /// </summary>
        private void dt_statequalydateself2_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_statequalydateself2.Text == "")
                {
                    dt_statequalydateself2.EditValue = null;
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

        /// <summary>
        /// Same blank-to-null handling for the spouse qualifying date.
        /// </summary>
        private void dt_statequalydatespouse2_EditValueChanged(object sender, EventArgs e)
        {

            try
            {
                if (dt_statequalydatespouse2.Text == "")
                {
                    dt_statequalydatespouse2.EditValue = null;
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
       
        /// <summary>
        /// Blocks a typed minus sign in this field, as the amount fields do.
        /// </summary>
        private void txt_companynameself_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }
        
        /// <summary>
        /// Recomputes the self carried-forward amount as the floor of the investment minus the
        /// floor of the deduction, shown only when positive.
        /// </summary>
        private void txt_amtdeductionunder502aself2_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedAfterBudgetChange = true;

            // With no positive investment the carried-forward box is left as it is here; the
            // investment handler has already set it to "0" in that case.
            if (SetDoubleValue(txt_amtinvestunder502aself2.Text.Trim()) > 0)
            {
                double dblamttobecarredfwdself = 0;
                // Example: investment 12500.75 and deduction 10000 give 12500 - 10000 = 2500; a
                // deduction larger than the investment gives a negative result, which shows as "0"
                // below.
                dblamttobecarredfwdself = ((Math.Floor(Convert.ToDouble(txt_amtinvestunder502aself2.Text.Trim()))) - (Math.Floor(SetDoubleValue(txt_amtdeductionunder502aself2.Text.Trim()))));

                if (dblamttobecarredfwdself > 0)
                {
                    // The format adds group separators and no decimals, so 12500 is shown as
                    // "12,500".
                    txt_amttobecarriedfwdself2.Text = dblamttobecarredfwdself.ToString("#,###,###,##0");
                }
                else
                {
                    txt_amttobecarriedfwdself2.Text = "0";
                }
            }
        }
        
        /// <summary>
        /// Spouse counterpart: carried forward = floor(investment) - floor(deduction), shown with
        /// thousands separators when above zero and as "0" otherwise.
        /// </summary>
        private void txt_amtdeductionunder502aspouse2_TextChanged(object sender, EventArgs e)
        {
             boolChange = true;
            boolSharesIssuedAfterBudgetChange = true;
            if (SetDoubleValue(txt_amtinvestunder502aspouse2.Text.Trim()) > 0)
            {
                double dblamttobecarredfwdself = 0;
                dblamttobecarredfwdself = ((Math.Floor(Convert.ToDouble(txt_amtinvestunder502aspouse2.Text.Trim()))) - (Math.Floor(SetDoubleValue(txt_amtdeductionunder502aspouse2.Text.Trim()))));

                if (dblamttobecarredfwdself > 0)
                {
                    txt_amttobecarriedfwdspouse2.Text = dblamttobecarredfwdself.ToString("#,###,###,##0");
                }
                else
                {
                    txt_amttobecarriedfwdspouse2.Text = "0";
                }
            }
        }
        #endregion
        #endregion
        #endregion
        #region Stay and Spend Function
        /// <summary>
        /// Loads the Stay and Spend rows for the current client and tax year into the grid, then
        /// enables Edit and Delete only when the grid has at least one row.
        /// </summary>
        public void LoadStayAndSpend()
        {
            new clsPTAXStaySpends().initialValue();
            DataTable dt = new DataTable();
            dt = objStaySpendDBL.FetchPTaxStaySpend(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            grd_StayAndSpend.DataSource = dt;
            // RowCount is read after the data source is assigned, so it reflects the newly fetched
            // table.
            if (grdViewStaySpendTax.RowCount <= 0)
            {
                btnStayEdit.Enabled = false;
                btnStayDel.Enabled = false;
            }
            else
            {
                btnStayEdit.Enabled = true;
                btnStayDel.Enabled = true;

            }
        }

        /// <summary>
        /// Returns the Stay and Spend entry area to Add mode: self selected, fields blank,
        /// indicator choice unlocked and the button captions restored to Add and Delete.
        /// </summary>
        private void ClearStaySpendData()
        {
            op_indicatorselforSelfSpouse.SelectedIndex = 0;
            txt_businessName.Text = "";
            dt_dateOfExpense.Text = "";
            txt_netAmt.Text = "";
            op_indicatorselforSelfSpouse.Enabled = true;
            btnStayAdd.Text = "Add";
            btnStayDel.Text = "Delete";
        }
        #endregion
        #region Stay and Spend Event
        /// <summary>
        /// The button caption selects the mode: "Add" builds a new row with a fresh order number,
        /// while "Save" (set by Edit) writes back the record loaded by Edit, keeping its OrderNo
        /// and indicator.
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

                // The business-name check runs only in Add mode; a save after Edit skips it.
                if (txt_businessName.Text == "")
                {
                    MessageBox.Show("Please enter a business name.");
                    txt_businessName.Focus();
                    return;
                }
                // The next order number is the highest stored for this client, year and indicator
                // plus one; for example, if self rows go up to 3, the new self row gets 4.
                int MaxOrderNo = objStaySpendDBL.GetMaxOrderNo(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, strIndicator) + 1;

                objPTaxStaySpend.OrderNo = MaxOrderNo;
                objPTaxStaySpend.indicator = strIndicator.ToString();
            }
            // These fields are copied from the form in both modes, so an edited record keeps its
            // key and takes the new name, date and amount.
            objPTaxStaySpend.ClientID = BriteRel.ClientID;
            objPTaxStaySpend.PTaxYearID = BriteRel.PTaxYearID;
            objPTaxStaySpend.businessName = txt_businessName.Text;
            objPTaxStaySpend.dateOfExpense = SetDateTimeValue(dt_dateOfExpense.Text);
            objPTaxStaySpend.netAmount = SetDoubleValue(txt_netAmt.Text);
            objStaySpendDBL.SavePTaxStaySpend(objPTaxStaySpend, objPTaxStaySpend.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
            // After saving, the entry area returns to Add mode and the grid reloads to show the
            // stored row.
            ClearStaySpendData();
            LoadStayAndSpend();
        }

        /// <summary>
        /// Loads the focused grid row into the entry fields and puts the Add and Delete buttons
        /// into Save and Cancel mode.
        /// </summary>
        private void btnStayEdit_Click(object sender, EventArgs e)
        {
            if (btnStayEdit.Text == "Edit")
            {
                // Clearing first resets captions and fields; the indicator choice is then locked
                // so an edited record stays under the indicator it was stored with.
                ClearStaySpendData();
                op_indicatorselforSelfSpouse.Enabled = false;

                // Both the order number and the indicator are read from the focused row, because
                // order numbers are counted separately for self and spouse and the order number
                // alone may match more than one row.
                objPTaxStaySpend = objStaySpendDBL.FetchPTaxStaySpend(SetIntegerValue(grdViewStaySpendTax.GetRowCellValue(grdViewStaySpendTax.FocusedRowHandle, colOrderNo)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, grdViewStaySpendTax.GetRowCellValue(grdViewStaySpendTax.FocusedRowHandle, colIndicator).ToString());
                if (objPTaxStaySpend.indicator == "self")
                {
                    op_indicatorselforSelfSpouse.SelectedIndex = 0;
                }
                else
                {
                    op_indicatorselforSelfSpouse.SelectedIndex = 1;
                }
                txt_businessName.Text = objPTaxStaySpend.businessName;
                // Convert.ToDateTime(null) yields DateTime.MinValue, so a record whose date equals
                // that minimum is shown with a blank date box.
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
            // These captions switch the next Add click to the save path and the next Delete click
            // to the cancel path.
            btnStayAdd.Text = "Save";
            btnStayDel.Text = "Cancel";
        }

        /// <summary>
        /// Deletes the focused row after confirmation when in Delete mode, or leaves edit mode when
        /// the button reads "Cancel"; either way the entry area is cleared and the grid reloaded.
        /// </summary>
        private void btnStayDel_Click(object sender, EventArgs e)
        {
            
            // Delete runs only when the caption is "Delete" and the grid has a row to act on.
            if (btnStayDel.Text == "Delete" && grdViewStaySpendTax.RowCount > 0)
            {

                if (RelateMessage.MsgConfirmation("Are you sure to Delete this Record?") == DialogResult.Yes)
                {
                    // The row is identified by its order number and its indicator, in the same way
                    // as the Edit lookup.
                    objStaySpendDBL.DeletePTAXStaySpends(SetIntegerValue(grdViewStaySpendTax.GetRowCellValue(grdViewStaySpendTax.FocusedRowHandle, colOrderNo)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear
                               , grdViewStaySpendTax.GetRowCellValue(grdViewStaySpendTax.FocusedRowHandle, colIndicator).ToString());
                }
            }
            // In Cancel mode the captions are set back to Add and Delete, and the Edit caption to
            // Edit.
            if (btnStayDel.Text == "Cancel")
            {
                btnStayDel.Text = "Delete";
                btnStayAdd.Text = "Add";
                btnStayEdit.Text = "Edit";
            }

            ClearStaySpendData();
            LoadStayAndSpend();
        }
        #endregion

        private void txt_ssTotalClaimSelf_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        private void txt_nonroutinedentalexpenses_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }
              
        /// <summary>
        /// Turns a blank Stay and Spend expense date into a null EditValue; unlike the share date
        /// boxes, it does not raise any change flag.
        /// </summary>
        private void dt_dateOfExpense_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_dateOfExpense.Text == "")
                {
                    dt_dateOfExpense.EditValue = null;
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
        /// Fills the six year labels with the years before the current tax year: for tax year Y,
        /// label393 shows Y-1 and each next label one year earlier, down to Y-6 on label408.
        /// </summary>
        private void SureYearchange()
        {
            label393.Text = (BriteRel.TaxYear - 1).ToString();
            label396.Text = (BriteRel.TaxYear - 2).ToString();
            label399.Text = (BriteRel.TaxYear - 3).ToString();
            label402.Text = (BriteRel.TaxYear - 4).ToString();
            label405.Text = (BriteRel.TaxYear - 5).ToString();
            label408.Text = (BriteRel.TaxYear - 6).ToString();
      
            // The same relief-limit note, with the current tax year inserted, is placed on all
            // three note labels.
            label464.Text = "Note : The maximum of relief an individual may claim in respect of SURE, EII and SCI in respect of investments made in " + BriteRel.TaxYear.ToString() + " is €150,000 for Self + Spouse.";
            label457.Text = "Note : The maximum of relief an individual may claim in respect of SURE, EII and SCI in respect of investments made in " + BriteRel.TaxYear.ToString() + " is €150,000 for Self + Spouse.";
            label461.Text = "Note : The maximum of relief an individual may claim in respect of SURE, EII and SCI in respect of investments made in " + BriteRel.TaxYear.ToString() + " is €150,000 for Self + Spouse.";
           
        }
        private void label382_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Marking the wheel event handled stops the mouse wheel from changing the self/spouse
        /// selection.
        /// </summary>
        private void op_indicatorselforSelfSpouse_Properties_MouseWheel(object sender, MouseEventArgs e)
        {
            ((DevExpress.Utils.DXMouseEventArgs)e).Handled = true;
        }
        /// <summary>
        /// Opens a new seven-year share entry: checks the stored row count, unlocks and clears the
        /// entry panel, enables the spouse fields only when RelateFunctions.MaritalStatus is not 0,
        /// and switches the buttons to Save and Cancel mode.
        /// </summary>
        private void btn_AddSharescurrentyearsheldminsevenyear_Click(object sender, EventArgs e)
        {
            clsSharesissuedincurrentyearsheldminsevenyears objSharesissuedincurrentyearsheldminsevenyears = new clsSharesissuedincurrentyearsheldminsevenyears();
            try
            {
                DataTable dtbl = new DataTable();
                dtbl = objSharesissuedincurrentyearsheldminsevenyearsDBL.FetchPTaxSharesissuedincurrentyearsheldminsevenyears(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // Adding stops with a message once more than 10 rows are stored; if the fetch
                // throws, the exception is caught and the method goes on to open the entry panel.
                if (dtbl.Rows.Count > 10)
                {
                    RelateMessage.MsgInformation("Cannot Add more than 10 Shares.");
                    return;
                }
            }
            catch
            {
                
            }
            pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Enabled = true;
            clearSharesissuedincurrentyearsheldminsevenyears();
            objSharesissuedincurrentyearsheldminsevenyears.initialValue();
            // A marital status of 0 disables every spouse input, so only the self half of the
            // entry can be filled in.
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
           
            // Add, Edit and Delete are disabled while an entry is open, so only Save or Cancel can
            // close it.
            btn_AddSharesCurrentYears.Enabled = false;
            btn_EditSharesCurrentYears.Enabled = false;
            btn_DelSharesCurrentYears.Enabled = false;
            btn_SaveSharesCurrentYears.Enabled = true;
            btn_CancelSCIinvestments.Enabled = true;
            // The form-wide flag is cleared after the fields are reset, so the new blank entry
            // starts with no pending change.
            boolChange = false;
            txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself.Focus();
        }
        /// <summary>
        /// Resets every seven-year share field: amount boxes to "0", name, reference and date boxes
        /// to blank, and the section change flag to false.
        /// </summary>
        private void clearSharesissuedincurrentyearsheldminsevenyears()
        {
            txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself.Text = "0";
            txt_Sharescurrentyearsheldminsevenyearamteligiblesharesspouse.Text = "0";
            txt_Sharescurrentyearsheldminsevenyearcompanynameself.Text = "";
            txt_Sharescurrentyearsheldminsevenyearcompanynamespouse.Text = "";
            txt_Sharescurrentyearsheldminsevenyeartaxreferenceself.Text = "";
            txt_Sharescurrentyearsheldminsevenyeartaxreferencespouse.Text ="";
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

            // The flag is cleared last, so change flags raised by setting the field texts above do
            // not leave the section marked as changed.
            boolSharesIssuedInCurrentYearSheldminsevenyearsChange = false;
        }
    
    }
}
