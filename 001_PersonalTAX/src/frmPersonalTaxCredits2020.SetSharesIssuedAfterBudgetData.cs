/*
 * Handles two entry sections of the personal tax credits form: shares issued in the current year
 * after the budget, and stay-and-spend expenses. For shares,
 * GetSharesIssuedInCurrentAfterBudgetYear fills the grid and sets the buttons under a ten-row cap.
 * The Edit click loads the focused row, by OrderNo, into the shared
 * objSharesissuedincurrentyearafterbudget and the entry panel. SetSharesIssuedAfterBudgetData then
 * copies the panel back into that object, and Delete and Cancel reload the grid. Change handlers
 * set the dirty flags and fill in deduction and carry-forward amounts. The stay-and-spend buttons
 * switch between add/delete and save/cancel by their captions.
 */
using System;
using System.Data;
using System.Security.Principal;
using System.Windows.Forms;
using DesktopLicensing;
using DevExpress.XtraEditors;
using Microsoft.Identity.Client;
using PT_BusinessLayer;
using PT_WinDataLayer;
namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2020 : frm_Master
    {
        #region Sures Issues In current year after Budget

        /// <summary>
        /// Fills the shared shares object from the entry panel and does not save it. In add mode
        /// (isEditShareIssuedAfterBudgetData false) it gives the record the next order number. In
        /// edit mode it keeps the OrderNo that the Edit click loaded, so the same row is
        /// overwritten.
        /// </summary>
        private void SetSharesIssuedAfterBudgetData()
        {
            DataTable dt = new DataTable();
            dt = objSharesissuedincurrentyearafterbudgetDBL.FetchPTaxSharesissuedincurrentyearafterbudgetAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            if (!isEditShareIssuedAfterBudgetData)
            {
                // The cap counts every stored row for this client and tax year. When the cap is
                // hit, the method returns before any field is copied, so the object keeps its
                // earlier contents and only the message shows that nothing was set.
                if (dt.Rows.Count >= 10)
                {
                    RelateMessage.MsgInformation("Cannot Add more than 10 Shares.");
                    return;
                }
                else
                {
                    // The order number is the stored maximum plus one, so a new row goes after the
                    // existing ones. For example, a stored maximum of 4 gives OrderNo 5.
                    objSharesissuedincurrentyearafterbudget.OrderNo = objSharesissuedincurrentyearafterbudgetDBL.GetMaxOrderNo(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear) + 1;
                }
            }

            // Every field is set on each call, in both add and edit mode. Amount text goes through
            // SetDoubleValue and date text through SetDateTimeValue, after trimming.
            objSharesissuedincurrentyearafterbudget.PTaxYearID = BriteRel.PTaxYearID;
            objSharesissuedincurrentyearafterbudget.ClientID = BriteRel.ClientID;
            objSharesissuedincurrentyearafterbudget.amteligiblesharesself = SetDoubleValue(txt_amteligiblesharesself2.Text.Trim());
            objSharesissuedincurrentyearafterbudget.amteligiblesharesspouse = SetDoubleValue(txt_amteligiblesharesspouse2.Text.Trim());
            objSharesissuedincurrentyearafterbudget.companynameself = txt_companynameself2.Text.Trim();
            objSharesissuedincurrentyearafterbudget.companynamespouse = txt_companynamespouse2.Text.Trim();
            objSharesissuedincurrentyearafterbudget.taxreferenceself = txt_taxreferenceself2.Text.Trim();
            objSharesissuedincurrentyearafterbudget.taxreferencespouse = txt_taxreferencespouse2.Text.Trim();
            objSharesissuedincurrentyearafterbudget.statequalydateself = SetDateTimeValue(dt_statequalydateself2.Text.Trim());
            objSharesissuedincurrentyearafterbudget.statequalydatespouse = SetDateTimeValue(dt_statequalydatespouse2.Text.Trim());
            objSharesissuedincurrentyearafterbudget.eii5dateself = SetDateTimeValue(dt_eii5dateself2.Text.Trim());
            objSharesissuedincurrentyearafterbudget.eii5datespouse = SetDateTimeValue(dt_eii5datespouse2.Text.Trim());
            objSharesissuedincurrentyearafterbudget.amtinvestunder502aself = SetDoubleValue(txt_amtinvestunder502aself2.Text.Trim());
            objSharesissuedincurrentyearafterbudget.amtinvestunder502aspouse = SetDoubleValue(txt_amtinvestunder502aspouse2.Text.Trim());
            objSharesissuedincurrentyearafterbudget.amtdeductionunder502aself = SetDoubleValue(txt_amtdeductionunder502aself2.Text.Trim());
            objSharesissuedincurrentyearafterbudget.amtdeductionunder502aspouse = SetDoubleValue(txt_amtdeductionunder502aspouse2.Text.Trim());
            objSharesissuedincurrentyearafterbudget.amttobecarriedfwdself = SetDoubleValue(txt_amttobecarriedfwdself2.Text.Trim());
            objSharesissuedincurrentyearafterbudget.amttobecarriedfwdspouse = SetDoubleValue(txt_amttobecarriedfwdspouse2.Text.Trim());
        }

        /// <summary>
        /// Rebinds the grid from storage and sets the four buttons from the row count. Add and Save
        /// start enabled. Edit and Delete are enabled only when at least one row exists, because
        /// both act on the focused grid row.
        /// </summary>
        public void GetSharesIssuedInCurrentAfterBudgetYear()
        {
            DataTable dtSharesIssueAfterBudget = new DataTable();
            dtSharesIssueAfterBudget = objSharesissuedincurrentyearafterbudgetDBL.FetchPTaxSharesissuedincurrentyearafterbudgetAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            grid_Sharesissueafterbudget.DataSource = dtSharesIssueAfterBudget;
            if (dtSharesIssueAfterBudget.Rows.Count > 0)
            {
                btn_SharesissueafterbudgetAdd.Enabled = true;
                btn_Sharesissueafterbudget_Edit.Enabled = true;
                btn_Sharesissueafterbudget_Del.Enabled = true;
                btn_Sharesissueafterbudget_Save.Enabled = true;
            }
            else
            {
                btn_SharesissueafterbudgetAdd.Enabled = true;
                btn_Sharesissueafterbudget_Edit.Enabled = false;
                btn_Sharesissueafterbudget_Del.Enabled = false;
                btn_Sharesissueafterbudget_Save.Enabled = true;
            }
            // This check runs after the block above, so it overrides it. With 10 rows, the first
            // block enables all four buttons, then this one turns Add and Save off and leaves Edit
            // and Delete on. boolMorethan10 records the same limit for other code.
            if (dtSharesIssueAfterBudget.Rows.Count >= 10)
            {
                boolMorethan10 = true;
                btn_SharesissueafterbudgetAdd.Enabled = false;
                btn_Sharesissueafterbudget_Save.Enabled = false;
            }
            else
            {
                boolMorethan10 = false;
            }
            // The section is marked unchanged once the grid has been reloaded from storage.
            boolSharesIssuedAfterBudgetChange = false;
        }

        /// <summary>
        /// Opens the focused grid row for editing. The editors are cleared and the object reset
        /// first, so no values from an earlier row remain. The edit flag is set before the fetch,
        /// so SetSharesIssuedAfterBudgetData later keeps the fetched OrderNo and skips the ten-row
        /// check.
        /// </summary>
        private void btn_Sharesissueafterbudget_Edit_Click(object sender, EventArgs e)
        {
            pnl_SharesIssuedEntryAfterBudget.Enabled = true;
            clearSharesIssuedInCurrentYearAfterBudget();
            objSharesissuedincurrentyearafterbudget.initialValue();
            boolChange = false;
            isEditShareIssuedAfterBudgetData = true;
            objSharesissuedincurrentyearafterbudget = objSharesissuedincurrentyearafterbudgetDBL.FetchPTaxSharesissuedincurrentyearafterbudget(
                SetIntegerValue(grdView_Sharesissueafterbudget.GetRowCellValue(grdView_Sharesissueafterbudget.FocusedRowHandle, col_OrderNo)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // The format "#,###,###,##0" shows whole numbers with group separators and rounds any
            // fraction. For example, 12345.6 is shown as "12,346".
            txt_amteligiblesharesself2.Text = objSharesissuedincurrentyearafterbudget.amteligiblesharesself.ToString("#,###,###,##0");
            txt_amteligiblesharesspouse2.Text = objSharesissuedincurrentyearafterbudget.amteligiblesharesspouse.ToString("#,###,###,##0");
            txt_companynameself2.Text = objSharesissuedincurrentyearafterbudget.companynameself;
            txt_companynamespouse2.Text = objSharesissuedincurrentyearafterbudget.companynamespouse;
            txt_taxreferenceself2.Text = objSharesissuedincurrentyearafterbudget.taxreferenceself;
            txt_taxreferencespouse2.Text = objSharesissuedincurrentyearafterbudget.taxreferencespouse;
            // Convert.ToDateTime(null) gives DateTime.MinValue, which is treated as "no date".
            // Such dates show as an empty editor instead of 01/01/0001. The same test is used for
            // the other three dates.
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

            // The investment amount is written before the deduction and carry-forward amounts.
            // When txt_amtinvestunder502aself2_TextChanged runs on it, that handler copies the
            // investment into the deduction box. The next lines then write the stored deduction
            // and carry-forward back in.
            txt_amtinvestunder502aself2.Text = objSharesissuedincurrentyearafterbudget.amtinvestunder502aself.ToString("#,###,###,##0");
            txt_amtinvestunder502aspouse2.Text = objSharesissuedincurrentyearafterbudget.amtinvestunder502aspouse.ToString("#,###,###,##0");
            txt_amtdeductionunder502aself2.Text = objSharesissuedincurrentyearafterbudget.amtdeductionunder502aself.ToString("#,###,###,##0");
            txt_amtdeductionunder502aspouse2.Text = objSharesissuedincurrentyearafterbudget.amtdeductionunder502aspouse.ToString("#,###,###,##0");
            txt_amttobecarriedfwdself2.Text = objSharesissuedincurrentyearafterbudget.amttobecarriedfwdself.ToString("#,###,###,##0");
            txt_amttobecarriedfwdspouse2.Text = objSharesissuedincurrentyearafterbudget.amttobecarriedfwdspouse.ToString("#,###,###,##0");
            txt_amteligiblesharesself2.Focus();
            // While a record is open, only Save and Cancel stay active. This stops Add, Edit or
            // Delete from replacing the object being edited.
            btn_SharesissueafterbudgetAdd.Enabled = false;
            btn_Sharesissueafterbudget_Edit.Enabled = false;
            btn_Sharesissueafterbudget_Del.Enabled = false;
            btn_Sharesissueafterbudget_Save.Enabled = true;
            btn_Sharesissueafterbudget_Cancel.Enabled = true;
            // When RelateFunctions.MaritalStatus returns 0, the eight spouse editors are disabled;
            // any other value enables them. Disabled editors still show the values loaded above,
            // and SetSharesIssuedAfterBudgetData still copies them.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
            {
                txt_amteligiblesharesspouse2.Enabled = false;
                txt_companynamespouse2.Enabled = false;
                txt_taxreferencespouse2.Enabled = false;
                dt_statequalydatespouse2.Enabled = false;
                dt_eii5datespouse2.Enabled = false;
                txt_amtinvestunder502aspouse2.Enabled = false;
                txt_amtdeductionunder502aspouse2.Enabled = false;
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
                txt_amttobecarriedfwdspouse2.Enabled = true;
            }
        }

        /// <summary>
        /// After confirmation, deletes the row whose OrderNo is in the focused grid row for this
        /// client and tax year. It then reloads the grid, which recomputes the button states and
        /// the ten-row cap.
        /// </summary>
        private void btn_Sharesissueafterbudget_Del_Click(object sender, EventArgs e)
        {
            clsPTaxSharesissuedincurrentyearafterbudget objSharesissuedincurrentyearafterbudget = new clsPTaxSharesissuedincurrentyearafterbudget();
            objSharesissuedincurrentyearafterbudget.initialValue();
            if (RelateMessage.MsgConfirmation("Are you sure to Delete this Record?") == DialogResult.Yes)
            {
                objSharesissuedincurrentyearafterbudgetDBL.DeletePTaxSharesissuedincurrentyearafterbudget(SetIntegerValue(grdView_Sharesissueafterbudget.GetRowCellValue(grdView_Sharesissueafterbudget.FocusedRowHandle, col_OrderNo)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                GetSharesIssuedInCurrentAfterBudgetYear();
            }
        }

        /// <summary>
        /// Discards the open entry. It clears the editors, resets the shared object, reloads the
        /// grid and locks the panel. Both flags are reset last, so the section ends up unchanged
        /// and back in add mode, whatever the clearing triggered.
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
        /// Sets boolChange for the whole form and boolSharesIssuedAfterBudgetChange for this
        /// section.
        /// </summary>
        private void txt_amteligiblesharesself2_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedAfterBudgetChange = true;
        }

        /// <summary>
        /// Marking the spin as handled stops the spin buttons, arrow keys or wheel from changing
        /// the amount, so values come only from typing.
        /// </summary>
        private void txt_amteligiblesharesself2_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Swallows the minus key so a negative amount cannot be typed into this editor.
        /// </summary>
        private void txt_amteligiblesharesself2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// A positive investment is copied into the deduction box as text, separators included.
        /// Zero, or anything SetDoubleValue does not read as positive, sets both the deduction and
        /// the carry-forward to "0".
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

        /// <summary>
        /// Spouse version of the investment handler above, acting on the spouse deduction and
        /// carry-forward boxes.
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
        /// Passes the panel to CheckTheme each time its visibility changes.
        /// </summary>
        private void panelControl37_VisibleChanged(object sender, EventArgs e)
        {
            CheckTheme((PanelControl)sender);
        }

        /// <summary>
        /// Stops spinning from stepping the date, so it changes only by typing or the picker.
        /// </summary>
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
        /// Setting EditValue to null when the text is empty makes a cleared date really empty, so
        /// no earlier value stays behind the blank text. Any exception is shown as a message, and
        /// both change flags are set afterwards in every case.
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
            boolChange = true;
            boolSharesIssuedAfterBudgetChange = true;
        }

        private void dt_eii5datespouse2_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Same blank-to-null handling for the spouse EII date.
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
        /// Same blank-to-null handling for the self qualifying date.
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
        /// Blocks the minus key for the control this handler is attached to.
        /// </summary>
        private void txt_companynameself_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Carry-forward is the floor of the investment minus the floor of the deduction, shown
        /// only when positive. For example, an investment of 10,500.75 and a deduction of 8,000
        /// give 10500 - 8000 = 2500, shown as "2,500". A deduction equal to or above the investment
        /// gives "0". With no positive investment, the carry-forward box is not touched.
        /// </summary>
        private void txt_amtdeductionunder502aself2_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedAfterBudgetChange = true;
            if (SetDoubleValue(txt_amtinvestunder502aself2.Text.Trim()) > 0)
            {
                double dValue = 0;
                dValue = Math.Floor(SetDoubleValue(txt_amtinvestunder502aself2.Text.Trim())) - Math.Floor(SetDoubleValue(txt_amtdeductionunder502aself2.Text.Trim()));
                if (dValue > 0)
                {
                    txt_amttobecarriedfwdself2.Text = dValue.ToString("#,###,###,##0");
                }
                else
                {
                    txt_amttobecarriedfwdself2.Text = "0";
                }
            }
        }

        /// <summary>
        /// Spouse version of the carry-forward calculation above, using the spouse investment and
        /// deduction boxes.
        /// </summary>
        private void txt_amtdeductionunder502aspouse2_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedAfterBudgetChange = true;
            if (SetDoubleValue(txt_amtinvestunder502aspouse2.Text.Trim()) > 0)
            {
                double dValue = 0;
                dValue = Math.Floor(SetDoubleValue(txt_amtinvestunder502aspouse2.Text.Trim())) - Math.Floor(SetDoubleValue(txt_amtdeductionunder502aspouse2.Text.Trim()));
                if (dValue > 0)
                {
                    txt_amttobecarriedfwdspouse2.Text = dValue.ToString("#,###,###,##0");
                }
                else
                {
                    txt_amttobecarriedfwdspouse2.Text = "0";
                }
            }
        }

        #endregion

        #region Stay and spend
        /// <summary>
        /// Rebinds the stay-and-spend grid for the client and tax year. Edit and Delete are enabled
        /// from the grid view's row count after binding, because both need a focused row.
        /// </summary>
        public void LoadStayAndSpend()
        {
            clsPTAXStaySpends objStaySpendsBLL = new clsPTAXStaySpends();
            objStaySpendsBLL.initialValue();
            DataTable dt = new DataTable();
            dt = objStaySpendDBL.FetchPTaxStaySpend(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            grd_StayAndSpend.DataSource = dt;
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
        /// Resets the editors to a new "self" entry and re-enables the self/spouse selector, which
        /// is locked during edits. Putting the captions back to Add and Delete is what ends
        /// save/cancel mode for the two buttons.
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
        /// The caption selects the mode. "Add" creates a record: it takes self or spouse from the
        /// selector, requires a business name and assigns a new order number. "Save" updates the
        /// record loaded by Edit and keeps its OrderNo and indicator. Both modes then save, clear
        /// and reload.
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
                if (txt_businessName.Text == "")
                {
                    MessageBox.Show("Please enter a business name.");
                    txt_businessName.Focus();
                    return;
                }
                // The maximum order number is looked up per indicator, so self and spouse rows
                // each have their own numbering. For example, with self rows up to 3, a new self
                // row gets 4, whatever the spouse rows use.
                Int32 iOrderNo = objStaySpendDBL.GetMaxOrderNo(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, strIndicator) + 1;
                objPTaxStaySpend.OrderNo = iOrderNo;
                objPTaxStaySpend.indicator = strIndicator.ToString();
            }
            objPTaxStaySpend.ClientID = BriteRel.ClientID;
            objPTaxStaySpend.PTaxYearID = BriteRel.PTaxYearID;
            objPTaxStaySpend.businessName = txt_businessName.Text;
            // Unlike the shares panel, the date and amount text are read here without trimming.
            objPTaxStaySpend.dateOfExpense = SetDateTimeValue(dt_dateOfExpense.Text);
            objPTaxStaySpend.netAmount = SetDoubleValue(txt_netAmt.Text);
            objStaySpendDBL.SavePTaxStaySpend(objPTaxStaySpend, objPTaxStaySpend.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
            ClearStaySpendData();
            LoadStayAndSpend();
        }

        /// <summary>
        /// With the caption "Edit", loads the focused row, keyed by OrderNo and indicator, into
        /// objPTaxStaySpend. The selector is locked because the indicator is part of the key.
        /// ClearStaySpendData runs first, so the Save and Cancel captions set at the end are not
        /// undone.
        /// </summary>
        private void btnStayEdit_Click(object sender, EventArgs e)
        {
            if (btnStayEdit.Text == "Edit")
            {
                ClearStaySpendData();
                op_indicatorselforSelfSpouse.Enabled = false;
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
                if (objPTaxStaySpend.dateOfExpense != Convert.ToDateTime(null))
                {
                    dt_dateOfExpense.Text = objPTaxStaySpend.dateOfExpense.ToShortDateString();
                }
                else
                {
                    dt_dateOfExpense.Text = "";
                }
                // The amount is shown with plain ToString(), so there is no grouping or rounding
                // here, unlike the shares amounts.
                txt_netAmt.Text = objPTaxStaySpend.netAmount.ToString();
            }
            btnStayAdd.Text = "Save";
            btnStayDel.Text = "Cancel";
        }

        /// <summary>
        /// With the caption "Delete", removes the focused row after confirmation, matched by
        /// OrderNo and indicator. With "Cancel", it leaves edit mode and restores all three
        /// captions. Either way, the editors are then cleared and the grid reloaded.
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
            if (btnStayDel.Text == "Cancel")
            {
                btnStayDel.Text = "Delete";
                btnStayAdd.Text = "Add";
                btnStayEdit.Text = "Edit";
            }
            ClearStaySpendData();
            LoadStayAndSpend();
        }

        /// <summary>
        /// Only the form-wide flag is set here; the shares-section flag is not touched.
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
        /// A blank expense date is set to null so the editor holds no value instead of a stale
        /// date.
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
        /// Fills the six year labels with the six tax years before the current one. For example,
        /// TaxYear 2020 gives 2019 down to 2014. Six note labels get the same relief-limit sentence
        /// with the current tax year in it.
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
            label460.Text = "Note : The maximum of relief an individual may claim in respect of SURE, EII and SCI in respect of investments made in " + BriteRel.TaxYear.ToString() + " is €150,000 for Self + Spouse.";
            label461.Text = "Note : The maximum of relief an individual may claim in respect of SURE, EII and SCI in respect of investments made in " + BriteRel.TaxYear.ToString() + " is €150,000 for Self + Spouse.";
            label455.Text = "Note : The maximum of relief an individual may claim in respect of SURE, EII and SCI in respect of investments made in " + BriteRel.TaxYear.ToString() + " is €150,000 for Self + Spouse.";
            label54.Text = "Note : The maximum of relief an individual may claim in respect of SURE, EII and SCI in respect of investments made in " + BriteRel.TaxYear.ToString() + " is €150,000 for Self + Spouse.";
        }

        private void label382_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Ignores mouse-wheel events so scrolling over the self/spouse selector cannot change its
        /// choice.
        /// </summary>
        private void op_indicatorselforSelfSpouse_Properties_MouseWheel(object sender, MouseEventArgs e)
        {

            ((DevExpress.Utils.DXMouseEventArgs)e).Handled = true;
        }
        #endregion
    }
}
