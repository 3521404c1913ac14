/*
 * Form logic for several tax-credit sections: editing, deleting and cancelling share records in
 * one grid, a list of stay-and-spend expenses, year labels, and the first step of adding a record
 * to a second shares grid. Every data-layer call is keyed by BriteRel's ClientID, PTaxYearID,
 * ConnectionString and TaxYear, and grid rows are found through the focused row's key column.
 * Change handlers set boolChange and a flag for each section, and the Edit, Add and Cancel
 * handlers reset those flags. The shares handlers recompute the deduction and carried-forward
 * boxes as the invested amount changes. The stay-and-spend buttons use their own captions as the
 * mode (Add/Save, Delete/Cancel).
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using PT_BusinessLayer;
using PT_WinDataLayer;
using ICSharpCode.SharpZipLib.Zip;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Data;
using System.Security;
using Microsoft.Identity.Client;
using Microsoft.IdentityModel.Tokens;
using Newtonsoft.Json;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2024 : frm_Master
    {
        #region "SHARE IIS. AFTR000007 BUDG"

        /// <summary>
        /// Loads the focused grid row into the entry panel and switches the buttons into edit mode,
        /// so only Save and Cancel stay enabled. The record is found by the integer in gridColumn7
        /// of the focused row. isEditShareIssuedAfterBudgetData is set to true here, and the Cancel
        /// handler sets it back to false.
        /// </summary>
        private void btn_Sharesissueafterbudget_Edit_Click(object sender, EventArgs e)
        {
            pnl_SharesIssuedEntryAfterBudget.Enabled = true;
            clearSharesIssuedInCurrentYearAfterBudget();
            objSharesissuedincurrentyearafterbudget.initialValue();
            boolChange = false;
            isEditShareIssuedAfterBudgetData = true;

            // The fetched object replaces the form-level instance, so the initialValue call above
            // only affects the object being discarded.
            objSharesissuedincurrentyearafterbudget = objSharesissuedincurrentyearafterbudgetDBL.FetchPTaxSharesissuedincurrentyearafterbudget(SetIntegerValue(grdView_Sharesissueafterbudget.GetRowCellValue(grdView_Sharesissueafterbudget.FocusedRowHandle, gridColumn7)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
           
            // The "#,###,###,##0" format groups thousands and always shows at least one digit:
            // 1234567 becomes "1,234,567" and 0 becomes "0".
            txt_amteligiblesharesself2.Text = objSharesissuedincurrentyearafterbudget.amteligiblesharesself.ToString("#,###,###,##0");
            txt_amteligiblesharesspouse2.Text = objSharesissuedincurrentyearafterbudget.amteligiblesharesspouse.ToString("#,###,###,##0");
            txt_companynameself2.Text = objSharesissuedincurrentyearafterbudget.companynameself;
            txt_companynamespouse2.Text = objSharesissuedincurrentyearafterbudget.companynamespouse;
            txt_taxreferenceself2.Text = objSharesissuedincurrentyearafterbudget.taxreferenceself;
            txt_taxreferencespouse2.Text = objSharesissuedincurrentyearafterbudget.taxreferencespouse;
            // Convert.ToDateTime(null) yields DateTime.MinValue, so a date that was never stored
            // shows as an empty box rather than the minimum date. The same test is used for the
            // three dates that follow.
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
            // Setting the invested amount raises its TextChanged handler, which copies it into the
            // deduction box and recalculates the carried-forward box. The deduction and
            // carried-forward boxes are therefore assigned after it, so the stored values
            // overwrite the derived ones. Each of these assignments also sets boolChange and
            // boolSharesIssuedAfterBudgetChange back to true through those handlers.
            txt_amtinvestunder502aself2.Text = objSharesissuedincurrentyearafterbudget.amtinvestunder502aself.ToString("#,###,###,##0");
            txt_amtinvestunder502aspouse2.Text = objSharesissuedincurrentyearafterbudget.amtinvestunder502aspouse.ToString("#,###,###,##0");
            txt_amtdeductionunder502aself2.Text = objSharesissuedincurrentyearafterbudget.amtdeductionunder502aself.ToString("#,###,###,##0");
            txt_amtdeductionunder502aspouse2.Text = objSharesissuedincurrentyearafterbudget.amtdeductionunder502aspouse.ToString("#,###,###,##0");
            txt_amtinvestedprevself.Text = objSharesissuedincurrentyearafterbudget.amtinvestedprevself.ToString("#,###,###,##0");
            txt_amttobecarriedfwdself2.Text = objSharesissuedincurrentyearafterbudget.amttobecarriedfwdself.ToString("#,###,###,##0");
            txt_amtinvestedprevspouse.Text = objSharesissuedincurrentyearafterbudget.amtinvestedprevspouse.ToString("#,###,###,##0");
            txt_amttobecarriedfwdspouse2.Text = objSharesissuedincurrentyearafterbudget.amttobecarriedfwdspouse.ToString("#,###,###,##0");
            txt_amteligiblesharesself2.Focus();

            btn_SharesissueafterbudgetAdd.Enabled = false;
            btn_Sharesissueafterbudget_Edit.Enabled = false;
            btn_Sharesissueafterbudget_Del.Enabled = false;
            btn_Sharesissueafterbudget_Save.Enabled = true;
            btn_Sharesissueafterbudget_Cancel.Enabled = true;

            // When MaritalStatus returns 0, every spouse input is disabled; any other value
            // enables them all. The fields are still filled above either way.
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
        /// Asks for confirmation, deletes the record keyed by gridColumn7 of the focused row, and
        /// then reloads the grid. If the user answers anything other than Yes, nothing is changed.
        /// </summary>
        private void btn_Sharesissueafterbudget_Del_Click(object sender, EventArgs e)
        {
            new clsPTaxSharesissuedincurrentyearafterbudget().initialValue();
            if (RelateMessage.MsgConfirmation("Are you sure to Delete this Record?") == DialogResult.Yes)
            {
                objSharesissuedincurrentyearafterbudgetDBL.DeletePTaxSharesissuedincurrentyearafterbudget(SetIntegerValue(grdView_Sharesissueafterbudget.GetRowCellValue(grdView_Sharesissueafterbudget.FocusedRowHandle, gridColumn7)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                GetSharesIssuedInCurrentAfterBudgetYear();
            }

        }

        /// <summary>
        /// Cancels an add or edit: it clears the inputs, resets the object, reloads the grid from
        /// the database and locks the entry panel. Any values typed but not saved are lost, and
        /// both section flags return to false.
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
        /// <summary>
        /// Marks the form and this section as changed. Other handlers that change data may read
        /// these flags.
        /// </summary>
        private void txt_amteligiblesharesself2_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedAfterBudgetChange = true;
        }

        /// <summary>
        /// Setting Handled cancels the spin, so the mouse wheel or arrow keys cannot step the
        /// amount up or down.
        /// </summary>
        private void txt_amteligiblesharesself2_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Swallows the minus key so that a negative amount cannot be typed. A pasted value is not
        /// filtered here.
        /// </summary>
        private void txt_amteligiblesharesself2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if(e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Keeps the deduction equal to the invested amount by default. For example, an investment
        /// of "5,000" copies "5,000" into the deduction box, whose own handler then sets the
        /// carried-forward amount to 0. An empty, zero or negative investment forces both the
        /// deduction and carried-forward boxes to "0".
        /// </summary>
        private void txt_amtinvestunder502aself2_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedAfterBudgetChange = true;
            if (SetDoubleValue(txt_amtinvestunder502aself2.Text.Trim()) > 0d)
            {
                txt_amtdeductionunder502aself2.Text = txt_amtinvestunder502aself2.Text;
            }
            else
            {
                txt_amtdeductionunder502aself2.Text = "0";
                txt_amttobecarriedfwdself2.Text = "0";
            }
        }

        /// <summary>
        /// Spouse counterpart of the self handler above, with the same copy-or-zero rule applied to
        /// the spouse boxes.
        /// </summary>
        private void txt_amtinvestunder502aspouse2_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedAfterBudgetChange = true;
            if (SetDoubleValue(txt_amtinvestunder502aspouse2.Text.Trim()) > 0d)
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
        /// The sender is cast to PanelControl, so this handler may only be attached to controls of
        /// that type.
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
        /// Turns a cleared date box into a null EditValue so that no stale date remains. The braced
        /// block after the if does not depend on it and always runs. Both flags are set once more
        /// after the try, so they end up true even when an exception is reported.
        /// </summary>
        private void dt_eii5dateself2_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The statement ends at this semicolon, so the braces on the next line form a
                // plain block rather than the body of the if.
                if (dt_eii5dateself2.Text == "") dt_eii5dateself2.EditValue = null;
                {
                    boolChange = true;
                    boolSharesIssuedAfterBudgetChange = true;
                }
            }
            catch (Exception ex)
            {
                // Any exception is shown to the user as full text, including the stack trace, and
                // is not rethrown.
                RelateMessage.MsgInformation(ex.ToString());
            }
            boolChange = true;
            boolSharesIssuedAfterBudgetChange = true;
        }

        private void dt_eii5datespouse2_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Same null-on-empty handling as the self date, applied to the spouse date.
        /// </summary>
        private void dt_eii5datespouse2_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_eii5datespouse2.Text == "") dt_eii5datespouse2.EditValue = null;
                {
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
        /// Same null-on-empty handling, applied to the self qualifying date.
        /// </summary>
        private void dt_statequalydateself2_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_statequalydateself2.Text == "") dt_statequalydateself2.EditValue = null;
                {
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
        /// Same null-on-empty handling, applied to the spouse qualifying date.
        /// </summary>
        private void dt_statequalydatespouse2_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_statequalydatespouse2.Text == "") dt_statequalydatespouse2.EditValue = null;
                {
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
        /// Blocks the minus key in the same way as the amount box. The control it is attached to is
        /// set in the designer.
        /// </summary>
        private void txt_companynameself_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Recomputes the carried-forward amount as the whole-unit investment minus the whole-unit
        /// deduction, but only while the investment is positive. For example, an investment of
        /// 5,000.75 and a deduction of 3,000.20 floor to 5,000 and 3,000, which gives "2,000". A
        /// deduction at or above the investment gives "0", never a negative value.
        /// </summary>
        private void txt_amtdeductionunder502aself2_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedAfterBudgetChange = true;
            if (SetDoubleValue(txt_amtinvestunder502aself2.Text.Trim()) > 0d)
            {
                double result = 0;
                result = Math.Floor(Convert.ToDouble(txt_amtinvestunder502aself2.Text.Trim())) - Math.Floor(SetDoubleValue(txt_amtdeductionunder502aself2.Text.Trim()));
                if (result > 0)
                {
                    txt_amttobecarriedfwdself2.Text = result.ToString("#,###,###,##0");
                }
                else
                {
                    txt_amttobecarriedfwdself2.Text = "0";
                }
            }
        }

        /// <summary>
        /// Spouse counterpart of the self deduction handler, with the same floor-and-subtract rule
        /// and the same floor of zero.
        /// </summary>
        private void txt_amtdeductionunder502aspouse2_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedAfterBudgetChange = true;
            if (SetDoubleValue(txt_amtinvestunder502aspouse2.Text.Trim()) > 0d)
            {
                double result = 0;
                result = Math.Floor(Convert.ToDouble(txt_amtinvestunder502aspouse2.Text.Trim())) - Math.Floor(SetDoubleValue(txt_amtdeductionunder502aspouse2.Text.Trim()));
                if (result > 0)
                {
                    txt_amttobecarriedfwdspouse2.Text = result.ToString("#,###,###,##0");
                }
                else
                {
                    txt_amttobecarriedfwdspouse2.Text = "0";
                }
            }

        }
        #endregion

        #region "STAY AND SPEND"

        /// <summary>
        /// Rebinds the stay-and-spend grid to a freshly fetched table. Edit and Delete are enabled
        /// only when the grid shows at least one row, so those handlers always have a focused row
        /// to read.
        /// </summary>
        public void LoadStayAndSpend()
        {
            new clsPTAXStaySpends().initialValue();
            System.Data.DataTable dtable = new System.Data.DataTable();

            dtable = objStaySpendDBL.FetchPTaxStaySpend(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            grd_StayAndSpend.DataSource = dtable;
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
        /// Resets the inputs and puts the buttons back to Add and Delete mode. It re-enables the
        /// self/spouse choice, which the Edit handler locks. Because the button captions act as the
        /// mode, calling this leaves the section in add mode.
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
        /// <summary>
        /// In Add mode, it takes the self/spouse indicator from the radio group, requires a
        /// business name and numbers the record one past the current highest OrderNo for that
        /// indicator. For example, if the highest is 3, the new record is 4. In Save mode (after
        /// Edit), it keeps the OrderNo and indicator loaded by btnStayEdit_Click and skips the
        /// business-name check. Both modes then save, clear the inputs and reload the grid.
        /// </summary>
        private void btnStayAdd_Click(object sender, EventArgs e)
        {
            if (btnStayAdd.Text == "Add")
            {
                // Index 0 of the radio group maps to "self", and any other index maps to "spouse".
                if (op_indicatorselforSelfSpouse.SelectedIndex == 0)
                {
                    strIndicator = "self";
                }
                else
                {
                    strIndicator = "spouse";
                }
                if (txt_businessName.Text == "")
                {
                    MessageBox.Show("Please enter a business name.");
                    txt_businessName.Focus();
                    return;
                }
                objPTaxStaySpend.OrderNo = objStaySpendDBL.GetMaxOrderNo(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, strIndicator) + 1;
                objPTaxStaySpend.indicator = strIndicator.ToString();
            }
            // The remaining fields are copied from the inputs in both modes. The date goes through
            // SetDateTimeValue and the amount through SetDoubleValue.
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
        /// Loads the focused row, found by its OrderNo and indicator, into the inputs. It locks the
        /// self/spouse choice so that the record's key cannot change before saving. The captions
        /// switch to Save and Cancel even when this button's caption is not "Edit".
        /// </summary>
        private void btnStayEdit_Click(object sender, EventArgs e)
        {
            if (btnStayEdit.Text == "Edit")
            {
                ClearStaySpendData();
                op_indicatorselforSelfSpouse.Enabled = false;
                objPTaxStaySpend = objStaySpendDBL.FetchPTaxStaySpend(SetIntegerValue(grdViewStaySpendTax.GetRowCellValue(grdViewStaySpendTax.FocusedRowHandle, colOrderNo)), BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, (grdViewStaySpendTax.GetRowCellValue(grdViewStaySpendTax.FocusedRowHandle, colIndicator)).ToString());
                // Any indicator other than "self" selects the spouse option.
                if (objPTaxStaySpend.indicator == "self")
                {
                    this.op_indicatorselforSelfSpouse.SelectedIndex = 0;
                }
                else
                {
                    this.op_indicatorselforSelfSpouse.SelectedIndex = 1;
                }
                txt_businessName.Text = objPTaxStaySpend.businessName;
                // An unset expense date (DateTime.MinValue) is shown as blank. The net amount
                // below uses the default ToString, without the thousands grouping used elsewhere.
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
        /// Acts on the caption. "Delete" removes the focused record after confirmation, and only if
        /// the grid has rows. "Cancel" abandons an edit and restores the Add/Delete/Edit captions.
        /// In both cases the inputs are then cleared and the grid is reloaded.
        /// </summary>
        private void btnStayDel_Click(object sender, EventArgs e)
        {
            if (btnStayDel.Text == "Delete")
            {
                if (grdViewStaySpendTax.RowCount > 0)
                {
                    if (RelateMessage.MsgConfirmation("Are you sure to Delete this Record?") == DialogResult.Yes)
                    {
                        objStaySpendDBL.DeletePTAXStaySpends(SetIntegerValue(grdViewStaySpendTax.GetRowCellValue(grdViewStaySpendTax.FocusedRowHandle, colOrderNo)), BriteRel.ClientID,
                                BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, (grdViewStaySpendTax.GetRowCellValue(grdViewStaySpendTax.FocusedRowHandle, colIndicator)).ToString());
                    }
                }
            }
            // This check runs after the delete branch. A delete leaves the caption as "Delete", so
            // both branches never run in the same click.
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

        #region "TEXTCHANGED EVENT"
        /// <summary>
        /// These handlers only mark the form as changed; they set no section flag.
        /// </summary>
        private void txt_ssTotalClaimSelf_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }
        private void txt_nonroutinedentalexpenses_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }
        /// <summary>
        /// Clearing the date text sets EditValue to null, so an emptied date is not kept as its
        /// previous value. Unlike the shares date handlers, it sets no change flag.
        /// </summary>
        private void dt_dateOfExpense_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_dateOfExpense.Text == "") dt_dateOfExpense.EditValue = null;
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());
            }
        }

        #endregion

        #region "YEAR CHANGE"

        private void label402_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Labels the six previous tax years in descending order: for a TaxYear of N, they show N-1
        /// through N-6. The three note labels share one text with the current TaxYear inserted.
        /// </summary>
        private void SureYearchange()
        {
            label393.Text = (BriteRel.TaxYear - 1).ToString();
            label396.Text = (BriteRel.TaxYear - 2).ToString();
            label399.Text = (BriteRel.TaxYear - 3).ToString();
            label402.Text = (BriteRel.TaxYear - 4).ToString();
            label405.Text = (BriteRel.TaxYear - 5).ToString();
            label408.Text = (BriteRel.TaxYear - 6).ToString();
            label464.Text = "Note : The maximum of relief an individual may claim in respect of SURE, EII and SCI in respect of investments made in " + BriteRel.TaxYear.ToString() + " is €150,000 for Self + Spouse.";
            label457.Text = "Note : The maximum of relief an individual may claim in respect of SURE, EII and SCI in respect of investments made in " + BriteRel.TaxYear.ToString() + " is €150,000 for Self + Spouse.";
            label461.Text = "Note : The maximum of relief an individual may claim in respect of SURE, EII and SCI in respect of investments made in " + BriteRel.TaxYear.ToString() + " is €150,000 for Self + Spouse.";

        }
        #endregion


        #region "MOUSE WHEEL EVENT"
        private void label382_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Marks the wheel event as handled so that scrolling over the self/spouse radio group does
        /// not change its selection. The cast assumes DevExpress passes a DXMouseEventArgs.
        /// </summary>
        private void op_indicatorselforSelfSpouse_Properties_MouseWheel(object sender, MouseEventArgs e)
        {
            ((DevExpress.Utils.DXMouseEventArgs)(object)e).Handled = true;
        }
        #endregion
        #region "SHARE IIS. HELD 7 YRS"

        /// <summary>
        /// Opens the entry panel for a new record. It refuses with a message once 10 or more
        /// records already exist for the client and year. If fetching the existing records throws,
        /// the error is ignored and the add goes ahead without the limit check. Spouse inputs
        /// follow MaritalStatus in the same way as in the after-budget section.
        /// </summary>
        private void btn_AddSharescurrentyearsheldminsevenyear_Click(object sender, EventArgs e)
        {
            // This local instance is the one that initialValue resets further down.
            clsSharesissuedincurrentyearsheldminsevenyears objSharesissuedincurrentyearsheldminsevenyears = new clsSharesissuedincurrentyearsheldminsevenyears();
            try
            {
                System.Data.DataTable datatable = new System.Data.DataTable();
                datatable = objSharesissuedincurrentyearsheldminsevenyearsDBL.FetchPTaxSharesissuedincurrentyearsheldminsevenyears(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                if (datatable.Rows.Count >= 10)
                {
                    RelateMessage.MsgInformation("Cannot Add more than 10 Shares.");
                    return;
                }
            }
            catch
            {
                // ignored
            }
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
            // Only Save and Cancel stay enabled until the add is finished or cancelled.
            btn_AddSharesCurrentYears.Enabled = false;
            btn_EditSharesCurrentYears.Enabled = false;
            btn_DelSharesCurrentYears.Enabled = false;
            btn_SaveSharesCurrentYears.Enabled = true;
            btn_CancelSCIinvestments.Enabled = true;
            boolChange = false;
            txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself.Focus();
        }
        /// <summary>
        /// Resets every input in the seven-year section: amounts go to "0", while names, references
        /// and dates go to "". The section's change flag is cleared last, so any TextChanged
        /// handlers raised by the assignments above cannot leave it set.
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
        #endregion
    }
}
