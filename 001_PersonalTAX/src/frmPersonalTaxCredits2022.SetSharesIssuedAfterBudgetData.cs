/*
 * Manages two record lists on the tax credits form: one for shares issued after the budget and one
 * for stay-and-spend expenses, plus the year labels and relief notes shown beside them. For
 * shares, the grid is reloaded from the data layer, the Edit handler copies the focused record
 * into the entry fields and sets the edit flag, and SetSharesIssuedAfterBudgetData later copies
 * those fields back into the shared record object. Text and date handlers raise the form-wide and
 * section change flags and keep deduction and carried-forward amounts in step with the amount
 * invested. The stay-and-spend buttons use their own captions to track whether the entry panel is
 * adding or editing.
 */
#pragma warning disable 1591

using System;
using System.Data;
using System.Windows.Forms;
using PT_BusinessLayer;

namespace Personal_TAX
{
    partial class frmPersonalTaxCredits2022
    {
        #region ===================================== Module 300 ======================================

        /// <summary>
        /// Copies the entry fields into objSharesissuedincurrentyearafterbudget; it does not write
        /// to the database itself. Outside edit mode it also assigns the next order number. In edit
        /// mode the object still holds the record fetched by the Edit handler, so its OrderNo and
        /// keys are kept.
        /// </summary>
        private void SetSharesIssuedAfterBudgetData()
        {
            DataTable dtbl = new DataTable();
            // The current rows are read only to count them for the new-record limit below.
            dtbl = objSharesissuedincurrentyearafterbudgetDBL.FetchPTaxSharesissuedincurrentyearafterbudgetAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            if (!isEditShareIssuedAfterBudgetData)
            {
                // A new record is refused only when more than 10 rows already exist.
                // GetSharesIssuedInCurrentAfterBudgetYear separately disables Add and Save once
                // the grid holds 10 or more rows.
                if (dtbl.Rows.Count > 10)
                {
                    RelateMessage.MsgInformation("Cannot Add more than 10 Shares.");
                    return;
                }
                else
                    objSharesissuedincurrentyearafterbudget.OrderNo = objSharesissuedincurrentyearafterbudgetDBL.GetMaxOrderNo(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear) + 1;
            }
            objSharesissuedincurrentyearafterbudget.PTaxYearID = BriteRel.PTaxYearID;
            objSharesissuedincurrentyearafterbudget.ClientID = BriteRel.ClientID;
            // Amounts go through SetDoubleValue, and dates further down go through
            // SetDateTimeValue, so the grouped text shown in the boxes, such as "5,000", is turned
            // back into values here.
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

            // The previous-investment boxes are the ones without the 2 suffix. They are read here
            // and filled in the Edit handler, so both places must keep using the same controls.
            objSharesissuedincurrentyearafterbudget.amtinvestedprevself = SetDoubleValue(txt_amtinvestedprevself.Text.Trim());
            objSharesissuedincurrentyearafterbudget.amttobecarriedfwdself = SetDoubleValue(txt_amttobecarriedfwdself2.Text.Trim());

            objSharesissuedincurrentyearafterbudget.amtinvestedprevspouse = SetDoubleValue(txt_amtinvestedprevspouse.Text.Trim());
            objSharesissuedincurrentyearafterbudget.amttobecarriedfwdspouse = SetDoubleValue(txt_amttobecarriedfwdspouse2.Text.Trim());


        }



        /// <summary>
        /// Rebinds the shares grid from the data layer and sets the button states from the row
        /// count. With 0 rows, Add and Save are on and Edit and Delete are off. With 1 to 9 rows,
        /// all four are on. With 10 or more rows, Add and Save are turned off again and
        /// boolMorethan10 is set.
        /// </summary>
        public void GetSharesIssuedInCurrentAfterBudgetYear()
        {
            DataTable dtbl = new DataTable();
            dtbl = objSharesissuedincurrentyearafterbudgetDBL.FetchPTaxSharesissuedincurrentyearafterbudgetAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            grid_Sharesissueafterbudget.DataSource = dtbl;

            if (dtbl.Rows.Count > 0)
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

            // This check runs after the enable block above, so it overrides that block's Add and
            // Save settings when the limit is reached.
            if (dtbl.Rows.Count >= 10)
            {
                boolMorethan10 = true;
                btn_SharesissueafterbudgetAdd.Enabled = false;
                btn_Sharesissueafterbudget_Save.Enabled = false;
            }
            else
            {
                boolMorethan10 = false;
            }

            // Once the grid matches stored data there are no unsaved section changes, so the
            // section flag is cleared.
            boolSharesIssuedAfterBudgetChange = false;
        }

        /// <summary>
        /// Loads the focused grid row into the entry panel and puts the section into edit mode. The
        /// record is identified by the value in gridColumn7 of the focused row, together with the
        /// client, tax year ID, connection and tax year.
        /// </summary>
        private void btn_Sharesissueafterbudget_Edit_Click(object sender, EventArgs e)
        {
            pnl_SharesIssuedEntryAfterBudget.Enabled = true;
            // The panel is cleared and the old object reset before the fetched record replaces it,
            // so no value from an earlier entry stays in a field the fetched record leaves empty.
            clearSharesIssuedInCurrentYearAfterBudget();
            objSharesissuedincurrentyearafterbudget.initialValue();
            boolChange = false;
            // This flag makes SetSharesIssuedAfterBudgetData skip both the row limit and the new
            // order number, so saving updates the loaded record.
            isEditShareIssuedAfterBudgetData = true;
            objSharesissuedincurrentyearafterbudget = objSharesissuedincurrentyearafterbudgetDBL.FetchPTaxSharesissuedincurrentyearafterbudget(SetIntegerValue(grdView_Sharesissueafterbudget.GetRowCellValue(grdView_Sharesissueafterbudget.FocusedRowHandle, gridColumn7)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // The format "#,###,###,##0" shows whole numbers with group separators and no
            // decimals. For example, 12345.6 is shown as "12,346".
            txt_amteligiblesharesself2.Text = objSharesissuedincurrentyearafterbudget.amteligiblesharesself.ToString("#,###,###,##0");
            txt_amteligiblesharesspouse2.Text = objSharesissuedincurrentyearafterbudget.amteligiblesharesspouse.ToString("#,###,###,##0");
            
            txt_companynameself2.Text = objSharesissuedincurrentyearafterbudget.companynameself;
            txt_companynamespouse2.Text = objSharesissuedincurrentyearafterbudget.companynamespouse;

            txt_taxreferenceself2.Text = objSharesissuedincurrentyearafterbudget.taxreferenceself;
            txt_taxreferencespouse2.Text = objSharesissuedincurrentyearafterbudget.taxreferencespouse;
            // Convert.ToDateTime(null) gives DateTime.MinValue, which is treated here as no date
            // set, so the date box is left blank instead of showing that minimum date. The same
            // test is repeated for the other three dates.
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


            
            // While a record is being edited, Add, Edit and Delete are turned off so the focused
            // row and the edit flag cannot change until Save or Cancel.
            txt_amteligiblesharesself2.Focus();
            btn_SharesissueafterbudgetAdd.Enabled = false;
            btn_Sharesissueafterbudget_Edit.Enabled = false;
            btn_Sharesissueafterbudget_Del.Enabled = false;
            btn_Sharesissueafterbudget_Save.Enabled = true;
            btn_Sharesissueafterbudget_Cancel.Enabled = true;

            // A MaritalStatus result of 0 turns off every spouse field, so only the self columns
            // can be entered. Any other result turns them all back on.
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
        /// Asks for confirmation, then deletes the record keyed by gridColumn7 of the focused row
        /// and reloads the grid. Choosing No leaves everything unchanged.
        /// </summary>
        private void btn_Sharesissueafterbudget_Del_Click(object sender, EventArgs e)
        {
            clsPTaxSharesissuedincurrentyearafterbudget objPTaxSharesissuedincurrentyear = new clsPTaxSharesissuedincurrentyearafterbudget();
            objPTaxSharesissuedincurrentyear.initialValue();
            if (RelateMessage.MsgConfirmation("Are you sure to Delete this Record?") == DialogResult.Yes)
            {
                objSharesissuedincurrentyearafterbudgetDBL.DeletePTaxSharesissuedincurrentyearafterbudget(SetIntegerValue(grdView_Sharesissueafterbudget.GetRowCellValue(grdView_Sharesissueafterbudget.FocusedRowHandle, gridColumn7)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // Reloading recalculates the button states, so Edit and Delete are turned off once
                // the last row is gone.
                GetSharesIssuedInCurrentAfterBudgetYear();
            }
        }
        /// <summary>
        /// Leaves edit mode without saving. It clears and resets the entry data, reloads the grid
        /// with its button states, locks the panel, clears the section change flag and returns
        /// focus to the grid.
        /// </summary>
        private void btn_Sharesissueafterbudget_Cancel_Click(object sender, EventArgs e)
        {
            clearSharesIssuedInCurrentYearAfterBudget();
            objSharesissuedincurrentyearafterbudget.initialValue();
           
            GetSharesIssuedInCurrentAfterBudgetYear();
            pnl_SharesIssuedEntryAfterBudget.Enabled = false; ;
            boolSharesIssuedAfterBudgetChange = false;

            // Clearing this flag means the next save is treated as a new record, with the row
            // limit check and a new order number.
            isEditShareIssuedAfterBudgetData = false;
            grid_Sharesissueafterbudget.Focus();
           
        }

        private void txt_amteligiblesharesself2_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedAfterBudgetChange = true;
        }

        /// <summary>
        /// Marking the spin as handled stops the arrow keys or mouse wheel from changing the
        /// amount, so it can only change by typing.
        /// </summary>
        private void txt_amteligiblesharesself2_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Typing a minus sign is swallowed, so a negative amount cannot be entered from the
        /// keyboard.
        /// </summary>
        private void txt_amteligiblesharesself2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Keeps the self deduction equal to the self amount invested. A positive investment is
        /// copied as text into the deduction box. Zero, blank or negative input sets both the
        /// deduction and the carried-forward amount to "0".
        /// </summary>
        private void txt_amtinvestunder502aself2_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedAfterBudgetChange = true;

            if (SetDoubleValue(txt_amtinvestunder502aself2.Text.Trim()) > 0)
            {
                // Setting the deduction box raises its own TextChanged handler, which works out
                // the carried-forward amount. For example, investing "5,000" copies "5,000" into
                // the deduction, so 5000 - 5000 gives a carried-forward amount of "0".
                txt_amtdeductionunder502aself2.Text = txt_amtinvestunder502aself2.Text;
            }
            else
            {
                txt_amtdeductionunder502aself2.Text = "0";
                txt_amttobecarriedfwdself2.Text = "0";
            }
        }

        /// <summary>
        /// Applies the same rule as the self handler, using the spouse boxes.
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
        /// Applies the form's theme through CheckTheme whenever the panel's visibility changes.
        /// </summary>
        private void panelControl37_VisibleChanged(object sender, EventArgs e)
        {
            CheckTheme((DevExpress.XtraEditors.PanelControl)sender);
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
        /// When the date box is emptied, its EditValue is set to null so that a blank box is read
        /// as no date and not as the previous value. Any exception is shown as a message, and the
        /// change flags are set whether or not the box was blank.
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
            catch (Exception er)
            {
                RelateMessage.MsgInformation(er.ToString());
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
                    dt_eii5datespouse2.EditValue = null;
                    boolChange = true;
                    boolSharesIssuedAfterBudgetChange = true;
                }
            }
            catch (Exception er)
            {
                RelateMessage.MsgInformation(er.ToString());
            }

            boolChange = true;
            boolSharesIssuedAfterBudgetChange = true;
        }

        /// <summary>
        /// Clears the date to null when its text is emptied, the same way as the EII date handlers.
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
            catch (Exception er)
            {
                RelateMessage.MsgInformation(er.ToString());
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
                    dt_statequalydatespouse2.EditValue = null;
                    boolChange = true;
                    boolSharesIssuedAfterBudgetChange = true;
                }
            }
            catch (Exception er)
            {
                RelateMessage.MsgInformation(er.ToString());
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
        /// Drops typed minus signs, the same way as the amount box handler above.
        /// </summary>
        private void txt_companynameself_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Works out the self carried-forward amount as the whole part of the amount invested minus
        /// the whole part of the deduction, and never shows less than "0". For example, investing
        /// 5,000.9 with a deduction of 3,000.4 gives 5000 - 3000 = 2000, shown as "2,000". A
        /// deduction above the investment shows "0".
        /// </summary>
        private void txt_amtdeductionunder502aself2_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedAfterBudgetChange = true;

            // Nothing is recalculated unless the investment is positive. At zero, the investment
            // handler has already set the carried-forward amount to "0".
            if (SetDoubleValue(txt_amtinvestunder502aself2.Text.Trim()) > 0)
            {
                double tocarryFwd = 0;
                tocarryFwd = Math.Floor(Convert.ToDouble(txt_amtinvestunder502aself2.Text.Trim()))
                                 - Math.Floor(SetDoubleValue(txt_amtdeductionunder502aself2.Text.Trim()));

                if (tocarryFwd > 0)
                    txt_amttobecarriedfwdself2.Text = tocarryFwd.ToString("#,###,###,##0");
                else
                    txt_amttobecarriedfwdself2.Text = "0";
            }
        }

        /// <summary>
        /// Works out the spouse carried-forward amount in the same way as the self handler, using
        /// the spouse boxes.
        /// </summary>
        private void txt_amtdeductionunder502aspouse2_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedAfterBudgetChange = true;
            if (SetDoubleValue(txt_amtinvestunder502aspouse2.Text.Trim()) > 0)
            {
                double tocarryFwd = 0;
                tocarryFwd = Math.Floor(Convert.ToDouble(txt_amtinvestunder502aspouse2.Text.Trim()))
                                - Math.Floor(SetDoubleValue(txt_amtdeductionunder502aspouse2.Text.Trim()));

                if (tocarryFwd > 0)
                    txt_amttobecarriedfwdspouse2.Text = tocarryFwd.ToString("#,###,###,##0");
                else
                    txt_amttobecarriedfwdspouse2.Text = "0";
            }
        }

        #endregion

        #region ===================================== Module 500 ======================================

        /// <summary>
        /// Rebinds the stay-and-spend grid from the data layer. Edit and Delete are turned on only
        /// when the bound view shows at least one row.
        /// </summary>
        public void LoadStayAndSpend()
        {
            PT_BusinessLayer.clsPTAXStaySpends objStaySpend = new PT_BusinessLayer.clsPTAXStaySpends();
            objStaySpend.initialValue();

            DataTable dtbl = new DataTable();
            dtbl = objStaySpendDBL.FetchPTaxStaySpend(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            grd_StayAndSpend.DataSource = dtbl;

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
        /// Resets the entry fields, selects self, unlocks the self/spouse selector and restores the
        /// button captions. The Add and Delete buttons use those captions to choose their
        /// behaviour.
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
        /// With the caption "Add", this creates a new record: self/spouse comes from the selector,
        /// a business name is required, and the order number is the highest one for that indicator
        /// plus one. With the caption "Save", set by the Edit handler, it keeps the fetched
        /// record's order number and indicator, so the save updates that record. In both cases it
        /// saves, clears the panel and reloads the grid.
        /// </summary>
        private void btnStayAdd_Click(object sender, EventArgs e)
        {
            if (btnStayAdd.Text == "Add")
            {
                // Selector index 0 maps to "self" and any other index maps to "spouse". This
                // matches how the Edit handler chooses the index.
                if (op_indicatorselforSelfSpouse.SelectedIndex == 0)
                {
                    strIndicator = "self";
                }
                else
                {
                    strIndicator = "spouse";
                }

                // The business-name check runs only when adding. In Save mode a blank name is
                // passed through to the save.
                if (txt_businessName.Text == "")
                {
                    MessageBox.Show("Please enter a business name.");
                    txt_businessName.Focus();
                    return;
                }

                // Order numbers are counted per indicator, so self and spouse each have their own
                // sequence. For example, with self rows 1 and 2, the next self row gets 3 even if
                // spouse rows exist.
                int MaxNo = objStaySpendDBL.GetMaxOrderNo(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, strIndicator) + 1;
                objPTaxStaySpend.OrderNo = MaxNo;
                objPTaxStaySpend.indicator = strIndicator.ToString();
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
        /// Loads the focused grid row, found by its order number and indicator, into the entry
        /// panel and switches the buttons into Save and Cancel mode.
        /// </summary>
        private void btnStayEdit_Click(object sender, EventArgs e)
        {
            if (btnStayEdit.Text == "Edit")
            {
                ClearStaySpendData();

                // The selector is locked because the indicator is part of the record key, so
                // changing it would not match the record being saved.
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
                // A date equal to DateTime.MinValue is shown as a blank box, the same as in the
                // shares section.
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
        /// With the caption "Delete", this deletes the focused row after confirmation, but only
        /// when the grid has rows. With the caption "Cancel", it leaves edit mode and restores all
        /// three captions. In both cases it clears the panel and reloads the grid.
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
            // This second test reads the caption after the delete branch, so the delete path,
            // which leaves the caption as "Delete", never enters it.
            if (btnStayDel.Text == "Cancel")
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
        /// Sets the value to null when the date text is emptied, so the save reads no date. Unlike
        /// the shares date handlers, it does not set the change flags.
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
            catch (Exception er)
            {
                RelateMessage.MsgInformation(er.ToString());
            }
        }

        #endregion

        #region ===================================== OTH ======================================
        private void label402_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fills the column labels with the six tax years before the current one. For example, a
        /// TaxYear of 2022 gives 2021 down to 2016. It also writes the current tax year into the
        /// same relief-limit note on three labels.
        /// </summary>
        private void SureYearchange()
        {
            label393.Text = (BriteRel.TaxYear - 1).ToString();
            label396.Text = (BriteRel.TaxYear - 2).ToString();
            label399.Text = (BriteRel.TaxYear - 3).ToString();
            this.label402.Text = (BriteRel.TaxYear - 4).ToString();
            this.label405.Text = (BriteRel.TaxYear - 5).ToString();
            this.label408.Text = (BriteRel.TaxYear - 6).ToString();
            this.label464.Text = "Note : The maximum of relief an individual may claim in respect of SURE, EII and SCI in respect of investments made in " + (BriteRel.TaxYear).ToString() + " is €150,000 for Self + Spouse.";
            this.label457.Text = "Note : The maximum of relief an individual may claim in respect of SURE, EII and SCI in respect of investments made in " + (BriteRel.TaxYear).ToString() + " is €150,000 for Self + Spouse.";
            this.label461.Text = "Note : The maximum of relief an individual may claim in respect of SURE, EII and SCI in respect of investments made in " + (BriteRel.TaxYear).ToString() + " is €150,000 for Self + Spouse.";
        }

        #endregion
        private void label382_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Marking the wheel event as handled stops scrolling from changing the self/spouse choice.
        /// The cast assumes the editor passes DevExpress's DXMouseEventArgs.
        /// </summary>
        private void op_indicatorselforSelfSpouse_Properties_MouseWheel(object sender, MouseEventArgs e)
        {
            ((DevExpress.Utils.DXMouseEventArgs)e).Handled = true;
        }
    }
}
#pragma warning restore 1591
