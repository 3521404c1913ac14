/*
 * Runs the edit, save, cancel and delete actions for the second mandatory-disclosure grid, using
 * the captions of the Edit and Delete buttons as the form's state. Edit loads the focused row's
 * record into the shared objPTaxMandatoryDisclosure2 field and the two reference-number text
 * boxes. Save writes the text boxes back through that same field. While editing, the Delete button
 * acts as Cancel. Each finished action clears the inputs and reloads the grid through
 * FillMandatoryDisclosure2.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Windows.Forms;
using PT_BusinessLayer;
using PT_WinDataLayer;
namespace Personal_TAX
{
    public partial class frmPersonalDetailsBoth2019 : frm_Master
    {
        /// <summary>
        /// The button's caption decides the action: "Edit" loads a record and "Save" writes it
        /// back, so the caption is the only record of whether an edit is in progress.
        /// </summary>
        private void btn_MandatoryDisclosure2Edit_Click(object sender, EventArgs e)
        {
            if (btn_MandatoryDisclosure2Edit.Text == @"Edit")
            {
                objPTaxMandatoryDisclosure2 = new clsPTaxMandatoryDisclosure2();
                objPTaxMandatoryDisclosure2.initialValue();
                var objPTaxMandatoryDisclosure2DBL = new PTaxMandatoryDisclosure2DBL();
                // The record's key is the focused row's gridColumn3 value, converted by
                // SetIntegerValue, together with the client and tax-year IDs held on BriteRel.
                objPTaxMandatoryDisclosure2 = objPTaxMandatoryDisclosure2DBL.FetchPTaxMandatoryDisclosure2(SetIntegerValue(gridView_MandatoryDisclosure2.GetRowCellValue(gridView_MandatoryDisclosure2.FocusedRowHandle, gridColumn3)), BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                txt_crossborderrefnumbersf.Text = objPTaxMandatoryDisclosure2.crossborderrefnumbersf;
                txt_crossborderrefnumbersp.Text = objPTaxMandatoryDisclosure2.crossborderrefnumbersp;
                // Add is disabled so that no new row can be started while this one is open, and
                // Delete is turned into Cancel.
                btn_MandatoryDisclosure2Edit.Text = @"Save";
                btn_MandatoryDisclosure2Add.Enabled = false;
                btn_MandatoryDisclosure2Del.Text = @"Cancel";

            }
            else if (btn_MandatoryDisclosure2Edit.Text == @"Save")
            {
                // Input is rejected only when both boxes are blank after trimming. For example, "
                // " and "" fail, but "X" and "" pass. On failure the form stays in Save mode.
                if (txt_crossborderrefnumbersf.Text.Trim().Length <= 0 && txt_crossborderrefnumbersp.Text.Trim().Length <=0)
                {
                    RelateMessage.MsgInformation("cross-border arrangement reference number is require field.");
                    BriteRel.Validate = true;
                    return;
                }

                if (RelateMessage.MsgConfirmation("Do you want to Save the changes?") == DialogResult.Yes)
                {
                    objPTaxMandatoryDisclosure2.crossborderrefnumbersf = txt_crossborderrefnumbersf.Text.Trim();
                    objPTaxMandatoryDisclosure2.crossborderrefnumbersp = txt_crossborderrefnumbersp.Text.Trim();
                    var objPTaxMandatoryDisclosure2DBL = new PTaxMandatoryDisclosure2DBL();
                    // The record keeps the OrderNo it was fetched with, so the save goes back to
                    // the same row.
                    objPTaxMandatoryDisclosure2DBL.SavePTaxMandatoryDisclosure2(objPTaxMandatoryDisclosure2, objPTaxMandatoryDisclosure2.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                    BriteRel.Validate = false;
                }
                // This reset runs even when the user answers No, so declining discards the edits
                // and leaves edit mode.
                txt_crossborderrefnumbersf.Text = "";
                txt_crossborderrefnumbersp.Text = "";
                btn_MandatoryDisclosure2Edit.Text = @"Edit";
                btn_MandatoryDisclosure2Del.Text = @"Delete";
                // Add is turned back on only while the grid has fewer than 9 rows. At 9 rows it
                // stays disabled.
                if (gridView_MandatoryDisclosure2.RowCount < 9)
                {
                    btn_MandatoryDisclosure2Add.Enabled = true ;
                }
                objPTaxMandatoryDisclosure2.initialValue();
                FillMandatoryDisclosure2();

            }
        }

        private void btn_MandatoryDisclosure2Del_Click(object sender, EventArgs e)
        {
            if (btn_MandatoryDisclosure2Del.Text == @"Delete")
            {
                if (RelateMessage.MsgConfirmation("Are you sure to Delete this Record?") == DialogResult.Yes)
                {
                    var objPTaxMandatoryDisclosure2DBL = new PTaxMandatoryDisclosure2DBL();
                    // The row is found by the same key lookup that Edit uses.
                    objPTaxMandatoryDisclosure2DBL.DeletePTaxMandatoryDisclosure2(SetIntegerValue(gridView_MandatoryDisclosure2.GetRowCellValue(gridView_MandatoryDisclosure2.FocusedRowHandle, gridColumn3)), BriteRel.ClientID,
                        BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                    FillMandatoryDisclosure2();
                    txt_crossborderrefnumbersf.Text = "";
                    txt_crossborderrefnumbersp.Text = "";
                }
            }
            else if (btn_MandatoryDisclosure2Del.Text == @"Cancel")
            {
                // Cancel restores the captions without saving. The shared object keeps the values
                // it was fetched with until the next Edit replaces it.
                btn_MandatoryDisclosure2Edit.Text = @"Edit";
                btn_MandatoryDisclosure2Del.Text = @"Delete";
                if (gridView_MandatoryDisclosure2.RowCount < 9)
                {
                    btn_MandatoryDisclosure2Add.Enabled = true;
                }
                txt_crossborderrefnumbersf.Text = "";
                txt_crossborderrefnumbersp.Text = "";
            }
            // This reload runs on every path, including a declined delete.
            FillMandatoryDisclosure2();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
