/*
 * Manages two small grids of mandatory-disclosure records on the personal details form. The first
 * grid holds two transaction-number values per record and the second holds two cross-border
 * arrangement reference numbers. For each grid, the Add, Edit and Delete handlers write through a
 * data-layer object and then call the matching Fill method. That Fill method reloads the rows for
 * the client and tax year held in BriteRel, rebinds the grid and resets the buttons. The Edit and
 * Delete buttons double as Save and Cancel by swapping captions, and the record being edited is
 * kept in a field between clicks. The remaining handlers set boolChanged or block input, and the
 * two validate methods bring the failing panel into view.
 */
using System;
using System.Windows.Forms;
using System.Data;
using PT_BusinessLayer;
using PT_WinDataLayer;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList.StyleFormatConditions;
using DevExpress.Skins;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;

namespace Personal_TAX
{
    /// <summary>
    /// Person Details
    /// </summary>
    public partial class frmPersonalDetailsBoth2024 : frm_Master
    {
        /// <summary>
        /// Reloads the stored mandatory-disclosure rows for BriteRel's client and tax year, sets
        /// the Add, Edit and Delete buttons from the row count and binds the table to
        /// grd_MandatoryDisclosure. Successful Add, Save, Delete and Cancel clicks end by calling
        /// this, so the buttons follow the stored data after each action.
        /// </summary>
        private void FillMandatoryDisclosure()
        {
            DataTable objDataTablNew = new DataTable();

            PTaxMandatoryDisclosureDBL objPTaxMandatoryDisclosureDBL = new PTaxMandatoryDisclosureDBL();
            objDataTablNew = objPTaxMandatoryDisclosureDBL.FetchPTaxMandatoryDisclosureAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            // With no rows there is nothing to edit or delete, so both buttons are turned off; one
            // or more rows turns them back on.
            if (objDataTablNew.Rows.Count == 0)
            {
                btn_MandatoryDisclosureEdit.Enabled = false;
                btn_MandatoryDisclosureDelete.Enabled = false;
            }
            else
            {
                btn_MandatoryDisclosureEdit.Enabled = true;
                btn_MandatoryDisclosureDelete.Enabled = true;
            }

            // The test is for exactly 9 rows: a table with 8 rows keeps Add enabled so a ninth can
            // be added, and with 9 rows Add is disabled.
            if (objDataTablNew.Rows.Count == 9)
            {
                btn_MandatoryDisclosureAdd.Enabled = false;
            }
            else
            {
                btn_MandatoryDisclosureAdd.Enabled = true;
            }

            // Each transaction-number cell is written back as its ToString() form. AcceptChanges
            // then marks the row unchanged again, so this rewrite leaves no pending edits in the
            // bound table.
            foreach (DataRow row in objDataTablNew.Rows)
            {
                row["numberoftransactionsec817hbsf"] = row["numberoftransactionsec817hbsf"].ToString();
                row["numberoftransactionsec817hbsp"] = row["numberoftransactionsec817hbsp"].ToString();
                objDataTablNew.AcceptChanges();
            }

            // A fresh table is bound on every call, replacing whatever the grid showed before.
            grd_MandatoryDisclosure.DataSource = objDataTablNew;
        }

        /// <summary>
        /// Builds a new record from the two transaction-number boxes, saves it at the next free
        /// order number and reloads the grid.
        /// </summary>
        private void btn_MandatoryDisclosureAdd_Click(object sender, EventArgs e)
        {
            // At least one of the two boxes must hold text after trimming. If both are blank, the
            // user is told, BriteRel.Validate is set to true and nothing is saved.
            if (txt_numberoftransactionsec817hbsf.Text.Trim().Length <= 0 && txt_numberoftransactionsec817hbsp.Text.Trim().Length <= 0)
            {
                RelateMessage.MsgInformation("Must have inputs on Transaction No.");
                BriteRel.Validate = true;
                return;
            }

            // The shared field gets a new object here, so any record left over from an earlier
            // Edit click is discarded.
            objPTaxMandatoryDisclosure = new clsPTaxMandatoryDisclosure();
            objPTaxMandatoryDisclosure.initialValue();
            objPTaxMandatoryDisclosure.numberoftransactionsec817hbsf = txt_numberoftransactionsec817hbsf.Text.Trim();
            objPTaxMandatoryDisclosure.numberoftransactionsec817hbsp = txt_numberoftransactionsec817hbsp.Text.Trim();

            PTaxMandatoryDisclosureDBL objDBL = new PTaxMandatoryDisclosureDBL();
            objPTaxMandatoryDisclosure.PTaxYearID = BriteRel.PTaxYearID;
            objPTaxMandatoryDisclosure.ClientID = BriteRel.ClientID;
            // The order number is one above the current maximum for this client and year; for
            // example, a highest existing order number of 3 gives the new row 4. Edit and Delete
            // later read this value back from the grid's col_MD_OrderNo column.
            objPTaxMandatoryDisclosure.OrderNo = objDBL.GetMaxOrderNo(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear) + 1;

            objDBL.SavePTaxMandatoryDisclosure(objPTaxMandatoryDisclosure, objPTaxMandatoryDisclosure.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
            // Once saved, the boxes are cleared, the field is reset and the grid is reloaded.
            // BriteRel.Validate goes back to false because the entry passed.
            txt_numberoftransactionsec817hbsf.Text = "";
            txt_numberoftransactionsec817hbsp.Text = "";
            objPTaxMandatoryDisclosure.initialValue();
            FillMandatoryDisclosure();
            BriteRel.Validate = false;
        }

        /// <summary>
        /// Works as a two-step toggle keyed on the button caption. As "Edit", it loads the focused
        /// row's record into the boxes, switches to "Save", disables Add and turns Delete into
        /// "Cancel". As "Save", it writes the boxes back into that record, which
        /// objPTaxMandatoryDisclosure holds between the two clicks.
        /// </summary>
        private void btn_MandatoryDisclosureEdit_Click(object sender, EventArgs e)
        {
            if (btn_MandatoryDisclosureEdit.Text == "Edit")
            {
                objPTaxMandatoryDisclosure = new clsPTaxMandatoryDisclosure();
                objPTaxMandatoryDisclosure.initialValue();
                PTaxMandatoryDisclosureDBL objDBL = new PTaxMandatoryDisclosureDBL();
                // The focused row's col_MD_OrderNo value, passed through SetIntegerValue, picks
                // the record to fetch. The fetched object replaces the one created just above.
                objPTaxMandatoryDisclosure = objDBL.FetchPTaxMandatoryDisclosure(SetIntegerValue(grdView_MandatoryDisclosure.GetRowCellValue(grdView_MandatoryDisclosure.FocusedRowHandle, col_MD_OrderNo)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                txt_numberoftransactionsec817hbsf.Text = objPTaxMandatoryDisclosure.numberoftransactionsec817hbsf;
                txt_numberoftransactionsec817hbsp.Text = objPTaxMandatoryDisclosure.numberoftransactionsec817hbsp;

                btn_MandatoryDisclosureEdit.Text = "Save";
                btn_MandatoryDisclosureAdd.Enabled = false;
                btn_MandatoryDisclosureDelete.Text = "Cancel";
            }
            else if (btn_MandatoryDisclosureEdit.Text == "Save")
            {
                // Same rule as Add: at least one box must hold text after trimming. On failure the
                // method returns before the captions are reset, so the form stays in Save mode.
                if (txt_numberoftransactionsec817hbsf.Text.Trim().Length <= 0 && txt_numberoftransactionsec817hbsp.Text.Trim().Length <= 0)
                {
                    RelateMessage.MsgInformation("Must have inputs on Transaction No.");
                    BriteRel.Validate = true;
                    return;
                }
                // Only a Yes answer writes the change. Any other answer still falls through to the
                // reset below, so the edit is dropped and the form returns to Edit mode.
                if (RelateMessage.MsgConfirmation("Do you want to Save the changes?") == DialogResult.Yes)
                {
                    objPTaxMandatoryDisclosure.numberoftransactionsec817hbsf = txt_numberoftransactionsec817hbsf.Text.Trim();
                    objPTaxMandatoryDisclosure.numberoftransactionsec817hbsp = txt_numberoftransactionsec817hbsp.Text.Trim();
                    PTaxMandatoryDisclosureDBL dbl = new PTaxMandatoryDisclosureDBL();
                    // The save passes the OrderNo of the record fetched on the Edit click.
                    dbl.SavePTaxMandatoryDisclosure(objPTaxMandatoryDisclosure, objPTaxMandatoryDisclosure.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                    BriteRel.Validate = false;
                }
                // Whatever the answer, the boxes are cleared and the captions restored. Add is
                // re-enabled while the grid shows fewer than 9 rows, and FillMandatoryDisclosure
                // then recomputes all three buttons from the stored rows.
                txt_numberoftransactionsec817hbsf.Text = "";
                txt_numberoftransactionsec817hbsp.Text = "";
                btn_MandatoryDisclosureEdit.Text = "Edit";
                btn_MandatoryDisclosureDelete.Text = "Delete";
                if (grdView_MandatoryDisclosure.RowCount < 9)
                {
                    btn_MandatoryDisclosureAdd.Enabled = true;
                }
                objPTaxMandatoryDisclosure.initialValue();
                FillMandatoryDisclosure();
            }

        }

        /// <summary>
        /// Also keyed on the caption. As "Delete", it removes the focused row after confirmation;
        /// as "Cancel", it abandons an edit started by the Edit button. Both branches end in the
        /// FillMandatoryDisclosure call at the bottom, and a confirmed delete also reloads once
        /// before clearing the boxes.
        /// </summary>
        private void btn_MandatoryDisclosureDelete_Click(object sender, EventArgs e)
        {
            if (btn_MandatoryDisclosureDelete.Text == "Delete")
            {
                if (RelateMessage.MsgConfirmation("Are you sure to Delete this Record?") == DialogResult.Yes)
                {
                    PTaxMandatoryDisclosureDBL objPfdMisDBL = new PTaxMandatoryDisclosureDBL();
                    // The row to delete is chosen by its col_MD_OrderNo cell, together with the
                    // client and tax-year ids from BriteRel.
                    objPfdMisDBL.DeletePTaxMandatoryDisclosure(SetIntegerValue(grdView_MandatoryDisclosure.GetRowCellValue(grdView_MandatoryDisclosure.FocusedRowHandle, col_MD_OrderNo)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                    FillMandatoryDisclosure();
                    txt_numberoftransactionsec817hbsf.Text = "";
                    txt_numberoftransactionsec817hbsp.Text = "";
                }
            }
            else if (btn_MandatoryDisclosureDelete.Text == "Cancel")
            {
                // Cancel writes nothing. It restores both captions and clears the boxes, and the
                // stored record stays as it was.
                btn_MandatoryDisclosureEdit.Text = "Edit";
                btn_MandatoryDisclosureDelete.Text = "Delete";
                if (grdView_MandatoryDisclosure.RowCount < 9)
                {
                    btn_MandatoryDisclosureAdd.Enabled = true;
                }
                txt_numberoftransactionsec817hbsf.Text = "";
                txt_numberoftransactionsec817hbsp.Text = "";
            }
            FillMandatoryDisclosure();
        }

        private void txt_numberoftransactionsec817hbsf_TextChanged(object sender, EventArgs e)
        {

        }

        private void txt_numberoftransactionsec817hbsp_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same add flow as btn_MandatoryDisclosureAdd_Click, applied to the two cross-border
        /// reference number boxes through PTaxMandatoryDisclosure2DBL.
        /// </summary>
        private void btn_MandatoryDisclosure2Add_Click(object sender, EventArgs e)
        {
            if (txt_crossborderrefnumbersf.Text.Trim().Length <= 0 && txt_crossborderrefnumbersp.Text.Trim().Length <= 0)
            {
                RelateMessage.MsgInformation("Must have inputs on Cross-border arrangement reference number");
                BriteRel.Validate = true;
                return;
            }

            objPTaxMandatoryDisclosure2 = new clsPTaxMandatoryDisclosure2();
            objPTaxMandatoryDisclosure2.initialValue();
            objPTaxMandatoryDisclosure2.crossborderrefnumbersf = txt_crossborderrefnumbersf.Text.Trim();
            objPTaxMandatoryDisclosure2.crossborderrefnumbersp = txt_crossborderrefnumbersp.Text.Trim();

            PTaxMandatoryDisclosure2DBL objDBL = new PTaxMandatoryDisclosure2DBL();
            objPTaxMandatoryDisclosure2.PTaxYearID = BriteRel.PTaxYearID;
            objPTaxMandatoryDisclosure2.ClientID = BriteRel.ClientID;
            // The next order number comes from the second data layer's own maximum, separate from
            // the first grid's numbering.
            objPTaxMandatoryDisclosure2.OrderNo = objDBL.GetMaxOrderNo(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear) + 1;

            objDBL.SavePTaxMandatoryDisclosure2(objPTaxMandatoryDisclosure2, objPTaxMandatoryDisclosure2.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_crossborderrefnumbersf.Text = "";
            txt_crossborderrefnumbersp.Text = "";
            objPTaxMandatoryDisclosure2.initialValue();
            FillMandatoryDisclosure2();
            BriteRel.Validate = false;
        }

        /// <summary>
        /// Mirrors FillMandatoryDisclosure for the cross-border grid. Edit and Delete are off when
        /// there are no rows, Add is off at exactly 9 rows, and the reference-number cells are
        /// rewritten as strings and accepted before grd_MandatoryDisclosure2 is bound.
        /// </summary>
        private void FillMandatoryDisclosure2()
        {
            DataTable objDataTablNew = new DataTable();

            PTaxMandatoryDisclosure2DBL objPTaxMandatoryDisclosure2DBL = new PTaxMandatoryDisclosure2DBL();
            objDataTablNew = objPTaxMandatoryDisclosure2DBL.FetchPTaxMandatoryDisclosure2All(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            if (objDataTablNew.Rows.Count == 0)
            {
                btn_MandatoryDisclosure2Edit.Enabled = false;
                btn_MandatoryDisclosure2Del.Enabled = false;
            }
            else
            {
                btn_MandatoryDisclosure2Edit.Enabled = true;
                btn_MandatoryDisclosure2Del.Enabled = true;
            }

            if (objDataTablNew.Rows.Count == 9)
            {
                btn_MandatoryDisclosure2Add.Enabled = false;
            }
            else
            {
                btn_MandatoryDisclosure2Add.Enabled = true;
            }

            foreach (DataRow row in objDataTablNew.Rows)
            {
                row["crossborderrefnumbersf"] = row["crossborderrefnumbersf"].ToString();
                row["crossborderrefnumbersp"] = row["crossborderrefnumbersp"].ToString();
                objDataTablNew.AcceptChanges();
            }

            grd_MandatoryDisclosure2.DataSource = objDataTablNew;
        }

        /// <summary>
        /// Same Edit/Save caption toggle as the first grid, keeping the fetched record in
        /// objPTaxMandatoryDisclosure2 between clicks.
        /// </summary>
        private void btn_MandatoryDisclosure2Edit_Click(object sender, EventArgs e)
        {
            if (btn_MandatoryDisclosure2Edit.Text == "Edit")
            {
                objPTaxMandatoryDisclosure2 = new clsPTaxMandatoryDisclosure2();
                objPTaxMandatoryDisclosure2.initialValue();
                PTaxMandatoryDisclosure2DBL objDBL = new PTaxMandatoryDisclosure2DBL();
                // Here the focused row's gridColumn3 value picks the record, as col_MD_OrderNo
                // does for the first grid.
                objPTaxMandatoryDisclosure2 = objDBL.FetchPTaxMandatoryDisclosure2(SetIntegerValue(gridView_MandatoryDisclosure2.GetRowCellValue(gridView_MandatoryDisclosure2.FocusedRowHandle, gridColumn3)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                txt_crossborderrefnumbersf.Text = objPTaxMandatoryDisclosure2.crossborderrefnumbersf;
                txt_crossborderrefnumbersp.Text = objPTaxMandatoryDisclosure2.crossborderrefnumbersp;

                btn_MandatoryDisclosure2Edit.Text = "Save";
                btn_MandatoryDisclosure2Add.Enabled = false;
                btn_MandatoryDisclosure2Del.Text = "Cancel";
            }
            else if (btn_MandatoryDisclosure2Edit.Text == "Save")
            {
                // At least one reference number must be present after trimming. Otherwise
                // BriteRel.Validate is set and the method returns while the button still reads
                // "Save".
                if (txt_crossborderrefnumbersf.Text.Trim().Length <= 0 && txt_crossborderrefnumbersp.Text.Trim().Length <= 0)
                {
                    RelateMessage.MsgInformation("cross-border arrangement reference number is require field.");
                    BriteRel.Validate = true;
                    return;
                }
                if (RelateMessage.MsgConfirmation("Do you want to Save the changes?") == DialogResult.Yes)
                {
                    objPTaxMandatoryDisclosure2.crossborderrefnumbersf = txt_crossborderrefnumbersf.Text.Trim();
                    objPTaxMandatoryDisclosure2.crossborderrefnumbersp = txt_crossborderrefnumbersp.Text.Trim();
                    PTaxMandatoryDisclosure2DBL dbl = new PTaxMandatoryDisclosure2DBL();
                    dbl.SavePTaxMandatoryDisclosure2(objPTaxMandatoryDisclosure2, objPTaxMandatoryDisclosure2.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                    BriteRel.Validate = false;
                }
                txt_crossborderrefnumbersf.Text = "";
                txt_crossborderrefnumbersp.Text = "";
                btn_MandatoryDisclosure2Edit.Text = "Edit";
                btn_MandatoryDisclosure2Del.Text = "Delete";
                if (gridView_MandatoryDisclosure2.RowCount < 9)
                {
                    btn_MandatoryDisclosure2Add.Enabled = true;
                }
                objPTaxMandatoryDisclosure2.initialValue();
                FillMandatoryDisclosure2();
            }

        }
        /// <summary>
        /// Same Delete/Cancel caption toggle as the first grid's Delete button, reading gridColumn3
        /// of gridView_MandatoryDisclosure2 and ending in a FillMandatoryDisclosure2 reload.
        /// </summary>
        private void btn_MandatoryDisclosure2Del_Click(object sender, EventArgs e)
        {
            if (btn_MandatoryDisclosure2Del.Text == "Delete")
            {
                if (RelateMessage.MsgConfirmation("Are you sure to Delete this Record?") == DialogResult.Yes)
                {
                    PTaxMandatoryDisclosure2DBL objPfdMisDBL = new PTaxMandatoryDisclosure2DBL();
                    objPfdMisDBL.DeletePTaxMandatoryDisclosure2(SetIntegerValue(gridView_MandatoryDisclosure2.GetRowCellValue(gridView_MandatoryDisclosure2.FocusedRowHandle, gridColumn3)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                    FillMandatoryDisclosure2();
                    txt_crossborderrefnumbersf.Text = "";
                    txt_crossborderrefnumbersp.Text = "";
                }
            }
            else if (btn_MandatoryDisclosure2Del.Text == "Cancel")
            {
                btn_MandatoryDisclosure2Edit.Text = "Edit";
                btn_MandatoryDisclosure2Del.Text = "Delete";
                if (gridView_MandatoryDisclosure2.RowCount < 9)
                {
                    btn_MandatoryDisclosure2Add.Enabled = true;
                }
                txt_crossborderrefnumbersf.Text = "";
                txt_crossborderrefnumbersp.Text = "";
            }
            FillMandatoryDisclosure2();
        }
        
        /// <summary>
        /// When the editor's text is emptied, its EditValue is set to null, so a cleared date holds
        /// no value. Any exception is shown to the user as a message, and the form is marked
        /// changed either way.
        /// </summary>
        private void dt_fmcdatefromself_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_fmcdatefromself.Text == "")
                {
                    dt_fmcdatefromself.EditValue = null;
                }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());
            }
            boolChanged = true;
        }

        /// <summary>
        /// Same empty-to-null handling and change flag as dt_fmcdatefromself, applied to
        /// dt_fmcdatetoself.
        /// </summary>
        private void dt_fmcdatetoself_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_fmcdatetoself.Text == "")
                {
                    dt_fmcdatetoself.EditValue = null;
                }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());
            }
            boolChanged = true;
        }

        /// <summary>
        /// The two spouse date editors repeat the same empty-to-null handling and change flag.
        /// </summary>
        private void dt_fmcdatefromspouse_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_fmcdatefromspouse.Text == "")
                {
                    dt_fmcdatefromspouse.EditValue = null;
                }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());
            }
            boolChanged = true;
        }

        private void dt_fmcdatetospouse_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_fmcdatetospouse.Text == "")
                {
                    dt_fmcdatetospouse.EditValue = null;
                }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());
            }
            boolChanged = true;
        }

        /// <summary>
        /// Reads chk_reason_checkother, not the sender. When that box is ticked, the other-reason
        /// box is enabled and refilled from objPTaxPersonalInfo.reason_otherreason; when it is
        /// unticked, the box is disabled and emptied. objPTaxPersonalInfo and its
        /// reason_otherreason must be set before this runs, since Trim is called on the value.
        /// </summary>
        private void chk_reason_checktradeincome_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_reason_checkother.Checked)
            {
                txt_reason_otherreason.Enabled = true;
                txt_reason_otherreason.Text = objPTaxPersonalInfo.reason_otherreason.Trim();
            }
            else if (!chk_reason_checkother.Checked)
            {
                txt_reason_otherreason.Enabled = false;
                txt_reason_otherreason.Text = "";
            }
            boolChanged = true;
        }

        /// <summary>
        /// Returns false when no reason box is ticked, or when the other-reason box is ticked
        /// without text, and returns true otherwise. A failure shows a message, sets
        /// BriteRel.Validate to true and brings the chargeable-person panel into view.
        /// </summary>
        private bool validateChargeablePerson()
        {
            if (BriteRel.Validate == true)
            {
                BriteRel.Validate = true;
            }
            else
            {
                BriteRel.Validate = false;
            }
            // Up to tax year 2021, ten reason boxes count. From 2022 on, chk_reason_checknoneabove
            // counts as an eleventh, so ticking only that box passes for 2022 but fails for 2021.
            if(BriteRel.TaxYear <= 2021)
            {
                if (chk_reason_checknonpayeincome.Checked == false && chk_reason_checkrentalincome.Checked == false && chk_reason_checkforeignincome.Checked == false
                && chk_reason_checkshareoptions.Checked == false && chk_reason_checkforeignbank.Checked == false && chk_reason_checkother.Checked == false
                && chk_reason_checkproprietarydirector.Checked == false && chk_reason_checkpaygrossincome.Checked == false && chk_reason_checkpayenetincome.Checked == false
                && chk_reason_checktradeincome.Checked == false)
                {
                    RelateMessage.MsgInformation("Tick any reason for the chargeable person");
                    // PanelVisibleFalse hides the other panels first. The panel is then shown at
                    // Top 5, and pnl_Body is sized to the panel's right and bottom edges; for
                    // example, a panel at Left 10 that is 500 wide makes pnl_Body 510 wide.
                    PanelVisibleFalse();
                    BriteRel.Validate = true;
                    pnl_ChargeablePerson.Visible = true;
                    pnl_ChargeablePerson.Top = 5;
                    pnl_Body.Width = pnl_ChargeablePerson.Width + pnl_ChargeablePerson.Left;
                    pnl_Body.Height = pnl_ChargeablePerson.Top + pnl_ChargeablePerson.Height;
                    return false;
                }
            }
            else
            {
                if (chk_reason_checknonpayeincome.Checked == false && chk_reason_checkrentalincome.Checked == false && chk_reason_checkforeignincome.Checked == false
                && chk_reason_checkshareoptions.Checked == false && chk_reason_checkforeignbank.Checked == false && chk_reason_checkother.Checked == false
                && chk_reason_checkproprietarydirector.Checked == false && chk_reason_checkpaygrossincome.Checked == false && chk_reason_checkpayenetincome.Checked == false
                && chk_reason_checktradeincome.Checked == false && chk_reason_checknoneabove.Checked == false)
                {
                    RelateMessage.MsgInformation("Tick any reason for the chargeable person");
                    PanelVisibleFalse();
                    BriteRel.Validate = true;
                    pnl_ChargeablePerson.Visible = true;
                    pnl_ChargeablePerson.Top = 5;
                    pnl_Body.Width = pnl_ChargeablePerson.Width + pnl_ChargeablePerson.Left;
                    pnl_Body.Height = pnl_ChargeablePerson.Top + pnl_ChargeablePerson.Height;
                    return false;
                }
            }            
            // This check runs for every tax year once at least one reason is ticked, and it leaves
            // focus in the empty detail box.
            if (chk_reason_checkother.Checked == true && txt_reason_otherreason.Text.Trim().Length == 0)
            {
                RelateMessage.MsgInformation("Reason detail is required for 'another Reason'");
                PanelVisibleFalse();
                BriteRel.Validate = true;
                pnl_ChargeablePerson.Visible = true;
                pnl_ChargeablePerson.Top = 5;
                pnl_Body.Width = pnl_ChargeablePerson.Width + pnl_ChargeablePerson.Left;
                pnl_Body.Height = pnl_ChargeablePerson.Top + pnl_ChargeablePerson.Height;
                txt_reason_otherreason.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Applies only from tax year 2024 on; earlier years always return true. A failure sets
        /// BriteRel.Validate, shows the de minimis panel using the same layout steps as
        /// validateChargeablePerson and returns false.
        /// </summary>
        private bool validateDeMinimis() //Confirm max aid limit
        {
            double GROSSGRANT = 300000;
            if (BriteRel.Validate == true)
            {
                BriteRel.Validate = true;
            }
            else
            {
                BriteRel.Validate = false;
            }

            if (BriteRel.TaxYear >= 2024)
            {
                // The two amounts are summed and compared strictly against 300000. For example,
                // 250000 + 60000 = 310000 fails, while a total of exactly 300000 passes.
                if ((SetDoubleValue(txt_dmaPreviousYearAid.Text) + SetDoubleValue(txt_dmaGrossGrant.Text)) > GROSSGRANT)
                {
                    RelateMessage.MsgInformation("Article 3(2) of the General De Minimis Regulation limits the total amount\nof de minimis aid granted per Member State to a\nsingle undertaking to €300,000 over any period of 3 years.");
                    PanelVisibleFalse();
                    BriteRel.Validate = true;
                    pnl_DeMinimis.Visible = true;
                    pnl_DeMinimis.Top = 5;
                    pnl_Body.Width = pnl_DeMinimis.Width + pnl_DeMinimis.Left;
                    pnl_Body.Height = pnl_DeMinimis.Top + pnl_DeMinimis.Height;
                    // Focus goes to the previous-year aid box, the first of the two summed
                    // amounts.
                    txt_dmaPreviousYearAid.Focus();
                    return false;
                }
                return true;
            }
            return true;

        }

        private void chk_reason_checknoneabove_CheckedChanged(object sender, EventArgs e)
        {
            boolChanged = true;
        }

        private void txt_reason_otherreason_TextChanged(object sender, EventArgs e)
        {
            boolChanged = true;
        }

        private void chk_dmaCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            boolChanged = true;
        }

        /// <summary>
        /// Swallowing the minus key keeps a negative amount from being typed, which would lower the
        /// sum checked in validateDeMinimis. The gross grant box below does the same.
        /// </summary>
        private void txt_dmaPreviousYearAid_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
                return;
            }
        }

        private void txt_dmaGrossGrant_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// Marking the spin event as handled stops spin actions from stepping the amount, so these
        /// boxes change only by typing.
        /// </summary>
        private void txt_dmaPreviousYearAid_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_dmaGrossGrant_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_dmaPreviousYearAid_TextChanged(object sender, EventArgs e)
        {
            boolChanged = true;
        }

        private void txt_dmaGrossGrant_TextChanged(object sender, EventArgs e)
        {
            boolChanged = true;
        }

        /// <summary>
        /// Opens the de minimis panel. The link list and all other panels are hidden, pnl_DeMinimis
        /// is shown at Top 18 with pnl_Body sized to it, and boolHome is cleared. count takes the
        /// link's Tag, and Convert.ToInt32 turns a null Tag into 0.
        /// </summary>
        private void linkLabel11_Click(object sender, EventArgs e)
        {
            count = Convert.ToInt32(linkLabel11.Tag);
            pnl_Link.Visible = false;
            PanelVisibleFalse();
            pnl_DeMinimis.Visible = true;
            pnl_DeMinimis.Top = 18;
            pnl_Body.Width = pnl_DeMinimis.Width + pnl_DeMinimis.Left;
            pnl_Body.Height = pnl_DeMinimis.Top + pnl_DeMinimis.Height;
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        private void chk_aicrCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            boolChanged = true;
        }

        /// <summary>
        /// Marking the wheel event as handled keeps scrolling over opt_HighLowEarner from changing
        /// its value.
        /// </summary>
        private void opt_HighLowEarner_Properties_MouseWheel(object sender, MouseEventArgs e)
        {
            ((DevExpress.Utils.DXMouseEventArgs)e).Handled = true;
        }

        /// <summary>
        /// The designer's components container is released only on an explicit dispose, and then
        /// the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Record for the first grid, held from an Edit click to the following Save. Add also
        /// overwrites it with each new record.
        /// </summary>
        private clsPTaxMandatoryDisclosure objPTaxMandatoryDisclosure;
        /// <summary>
        /// Same role for the cross-border grid, filled by its Add and Edit clicks.
        /// </summary>
        private clsPTaxMandatoryDisclosure2 objPTaxMandatoryDisclosure2;
    }
}
