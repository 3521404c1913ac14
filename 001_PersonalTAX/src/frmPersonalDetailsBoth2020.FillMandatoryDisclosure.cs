/*
 * Manages two lists of mandatory-disclosure entries for the current client and tax year, each
 * shown in a grid with its own Add, Edit and Delete buttons and two text boxes. Every action
 * writes through a data-layer object keyed by BriteRel.ClientID, BriteRel.PTaxYearID, the
 * connection string and the tax year, then reloads the grid with the matching Fill method, which
 * also decides which buttons are enabled. Edit and Delete double as Save and Cancel: the button
 * captions hold the mode, and the record being edited lives in a form field between the two
 * clicks. Handlers for four date editors turn an emptied editor into a null value and mark the
 * form as changed.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using PT_BusinessLayer;
using PT_WinDataLayer;

namespace Personal_TAX
{
    public partial class frmPersonalDetailsBoth2020
    {
        ///<summary>
        /// Clean up any resources being used.
        ///</summary>
        ///<param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(Boolean disposing)
        {
            // Only the designer's component container is released here, and only when disposing is
            // true rather than during finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base form's cleanup runs in every case, including when there is no container.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Reloads the first grid and sets the button states from the row count. Zero rows disable
        /// Edit and Delete, and exactly nine rows disable Add. So with 0 rows only Add works, with
        /// 9 rows only Edit and Delete work, and with 1 to 8 rows all three work.
        /// </summary>
        private void FillMandatoryDisclosure()
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = new PTaxMandatoryDisclosureDBL().FetchPTaxMandatoryDisclosureAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            if (dt.Rows.Count == 0)
            {
                btn_MandatoryDisclosureEdit.Enabled = false;
                btn_MandatoryDisclosureDelete.Enabled = false;                
            }
            else
            {
                btn_MandatoryDisclosureEdit.Enabled = true;
                btn_MandatoryDisclosureDelete.Enabled = true;
            }
            // Nine is the same cap the Save and Cancel paths use: they re-enable Add only when the
            // grid shows fewer than nine rows.
            if (dt.Rows.Count == 9)
            {
                btn_MandatoryDisclosureAdd.Enabled = false;
            }
            else
            {
                btn_MandatoryDisclosureAdd.Enabled = true;
            }

            // Each transaction-count cell is replaced by its string form. AcceptChanges after each
            // row clears the modified state, so the table handed to the grid carries no pending
            // edits.
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                dr["numberoftransactionsec817hbsf"] = dr["numberoftransactionsec817hbsf"].ToString();
                dr["numberoftransactionsec817hbsp"] = dr["numberoftransactionsec817hbsp"].ToString();
                dt.AcceptChanges();
            }
            // Rebinding a freshly fetched table on every call is what refreshes the grid after
            // Add, Save and Delete.
            grd_MandatoryDisclosure.DataSource = dt;
        }

        /// <summary>
        /// Adds one record from the two text boxes, and at least one box must hold non-blank text
        /// after trimming. For example, "  " and "" is refused, while "" and "3" is saved with the
        /// first field empty.
        /// </summary>
        private void btn_MandatoryDisclosureAdd_Click(object sender, EventArgs e)
        {            
            if (txt_numberoftransactionsec817hbsf.Text.Trim().Length <= 0 && txt_numberoftransactionsec817hbsp.Text.Trim().Length <= 0)
            {
                RelateMessage.MsgInformation("Must have inputs on Transaction No.");
                // BriteRel.Validate records the outcome here: it is set to true when the input is
                // refused and to false after a record is saved.
                BriteRel.Validate = true;
            }
            else
            {
                // A fresh object is built for every add, so no values carry over from an earlier
                // edit held in the same field.
                objPTaxMandatoryDisclosure = new clsPTaxMandatoryDisclosure();
                objPTaxMandatoryDisclosure.initialValue();

                objPTaxMandatoryDisclosure.numberoftransactionsec817hbsf = txt_numberoftransactionsec817hbsf.Text.Trim();
                objPTaxMandatoryDisclosure.numberoftransactionsec817hbsp = txt_numberoftransactionsec817hbsp.Text.Trim();

                PTaxMandatoryDisclosureDBL objPTaxMandatoryDisclosureDBL = new PTaxMandatoryDisclosureDBL();

                objPTaxMandatoryDisclosure.PTaxYearID = BriteRel.PTaxYearID;
                objPTaxMandatoryDisclosure.ClientID = BriteRel.ClientID;
                // The new record is numbered one past the value GetMaxOrderNo returns for this
                // client and year; if it returns 5, the record is saved with OrderNo 6.
                objPTaxMandatoryDisclosure.OrderNo = objPTaxMandatoryDisclosureDBL.GetMaxOrderNo(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear) + 1;
                objPTaxMandatoryDisclosureDBL.SavePTaxMandatoryDisclosure(objPTaxMandatoryDisclosure, objPTaxMandatoryDisclosure.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);

                // The boxes are cleared before the reload so the next entry starts empty. The
                // reload then recomputes Add, which becomes disabled once this add brings the
                // count to nine.
                txt_numberoftransactionsec817hbsf.Text = "";
                txt_numberoftransactionsec817hbsp.Text = "";
                //clear obj
                objPTaxMandatoryDisclosure.initialValue();
                FillMandatoryDisclosure();
                BriteRel.Validate = false;
            }
        }

        /// <summary>
        /// A two-step edit driven by the button caption. In Edit mode it loads the focused grid
        /// row's record, by its order number, into the shared field and the text boxes. In Save
        /// mode it writes the boxes back into that same object, so the Save click depends on the
        /// object loaded by the earlier Edit click.
        /// </summary>
        private void btn_MandatoryDisclosureEdit_Click(object sender, EventArgs e)
        {
            if (btn_MandatoryDisclosureEdit.Text == "Edit")
            {
                objPTaxMandatoryDisclosure = new clsPTaxMandatoryDisclosure();
                objPTaxMandatoryDisclosure.initialValue();

                PTaxMandatoryDisclosureDBL objPTaxMandatoryDisclosureDBL = new PTaxMandatoryDisclosureDBL();
                // The object returned by the fetch replaces the one just created. Its OrderNo is
                // what the later Save passes back to identify the record.
                objPTaxMandatoryDisclosure = objPTaxMandatoryDisclosureDBL.FetchPTaxMandatoryDisclosure(SetIntegerValue(grdView_MandatoryDisclosure.GetRowCellValue(grdView_MandatoryDisclosure.FocusedRowHandle, col_MD_OrderNo)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                txt_numberoftransactionsec817hbsf.Text = objPTaxMandatoryDisclosure.numberoftransactionsec817hbsf;
                txt_numberoftransactionsec817hbsp.Text = objPTaxMandatoryDisclosure.numberoftransactionsec817hbsp;

                // Captions are compared as literal strings in both click handlers, so changing
                // "Save" or "Cancel" here would leave the buttons unable to leave edit mode. Add
                // is disabled so no new record can be started while one is open.
                btn_MandatoryDisclosureEdit.Text = "Save";
                btn_MandatoryDisclosureAdd.Enabled = false;
                btn_MandatoryDisclosureDelete.Text = "Cancel";
            }
            else if (btn_MandatoryDisclosureEdit.Text == "Save")
            {
                // This is the same rule as Add. A failed check leaves the form in Save mode with
                // the boxes untouched, so the user can correct them and click again.
                if (txt_numberoftransactionsec817hbsf.Text.Trim().Length <= 0 && txt_numberoftransactionsec817hbsp.Text.Trim().Length <= 0)
                {
                    RelateMessage.MsgInformation("Must have inputs on Transaction No.");
                    BriteRel.Validate = true;
                }
                else
                {
                    // Only a Yes writes the record. Answering No still falls through to the reset
                    // below, which drops the typed changes and leaves edit mode.
                    if (RelateMessage.MsgConfirmation("Do you want to Save the changes?") == System.Windows.Forms.DialogResult.Yes)
                    {
                        objPTaxMandatoryDisclosure.numberoftransactionsec817hbsf = txt_numberoftransactionsec817hbsf.Text.Trim();
                        objPTaxMandatoryDisclosure.numberoftransactionsec817hbsp = txt_numberoftransactionsec817hbsp.Text.Trim();
                        new PTaxMandatoryDisclosureDBL().SavePTaxMandatoryDisclosure(objPTaxMandatoryDisclosure, objPTaxMandatoryDisclosure.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                        BriteRel.Validate = false;
                    }
                    txt_numberoftransactionsec817hbsf.Text = "";
                    txt_numberoftransactionsec817hbsp.Text = "";
                    btn_MandatoryDisclosureEdit.Text = "Edit";
                    btn_MandatoryDisclosureDelete.Text = "Delete";
                    // Add is re-enabled only below nine rows, matching the cap in
                    // FillMandatoryDisclosure, which then recomputes all three buttons anyway.
                    if (grdView_MandatoryDisclosure.RowCount < 9)
                    {
                        btn_MandatoryDisclosureAdd.Enabled = true;
                    }

                    //clear obj
                    objPTaxMandatoryDisclosure.initialValue();
                    FillMandatoryDisclosure();
                }
            }

        }

        /// <summary>
        /// In Delete mode it removes the focused row's record after confirmation. In Cancel mode it
        /// leaves edit mode without writing, restoring both captions and clearing the boxes.
        /// </summary>
        private void btn_MandatoryDisclosureDelete_Click(object sender, EventArgs e)
        {
            if (btn_MandatoryDisclosureDelete.Text == "Delete")
            {
                if (RelateMessage.MsgConfirmation("Are you sure to Delete this Record?") == System.Windows.Forms.DialogResult.Yes)
                {
                    // Deletion is keyed by the order number read from the focused grid row,
                    // together with client, year and tax year.
                    new PTaxMandatoryDisclosureDBL().DeletePTaxMandatoryDisclosure(SetIntegerValue(grdView_MandatoryDisclosure.GetRowCellValue(grdView_MandatoryDisclosure.FocusedRowHandle, col_OrderNo)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                    FillMandatoryDisclosure();
                    txt_numberoftransactionsec817hbsf.Text = "";
                    txt_numberoftransactionsec817hbsp.Text = "";
                }
            }
            else if (btn_MandatoryDisclosureDelete.Text == "Cancel")
            {
                btn_MandatoryDisclosureEdit.Text = "Edit";
                btn_MandatoryDisclosureDelete.Text = "Delete";
                if (grdView_MandatoryDisclosure.RowCount < 9)
                {
                    btn_MandatoryDisclosureAdd.Enabled = true;
                }

                txt_numberoftransactionsec817hbsf.Text = "";
                txt_numberoftransactionsec817hbsp.Text = "";
            }
            // This reload runs on every path, including a declined delete, so the button states
            // always match the stored rows after the click.
            FillMandatoryDisclosure();
        }

        private void txt_numberoftransactionsec817hbsf_TextChanged(object sender, EventArgs e)
        {

        }

        private void txt_numberoftransactionsec817hbsp_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Mirrors the first Add for the second list. At least one of the two cross-border
        /// reference boxes must be non-blank after trimming, and the new record takes the next
        /// order number from PTaxMandatoryDisclosure2DBL.
        /// </summary>
        private void btn_MandatoryDisclosure2Add_Click(object sender, EventArgs e)
        {
            if (txt_crossborderrefnumbersf.Text.Trim().Length <= 0 && txt_crossborderrefnumbersp.Text.Trim().Length <= 0)
            {
                RelateMessage.MsgInformation("Must have inputs on Cross-border arrangement reference number");
                BriteRel.Validate = true;
            }
            else
            {
                objPTaxMandatoryDisclosure2 = new clsPTaxMandatoryDisclosure2();
                objPTaxMandatoryDisclosure2.initialValue();

                objPTaxMandatoryDisclosure2.crossborderrefnumbersf = txt_crossborderrefnumbersf.Text.Trim();
                objPTaxMandatoryDisclosure2.crossborderrefnumbersp = txt_crossborderrefnumbersp.Text.Trim();

                PTaxMandatoryDisclosure2DBL objPTaxMandatoryDisclosure2DBL = new PTaxMandatoryDisclosure2DBL();

                objPTaxMandatoryDisclosure2.PTaxYearID = BriteRel.PTaxYearID;
                objPTaxMandatoryDisclosure2.ClientID = BriteRel.ClientID;
                // Numbering comes from this list's own data layer, apart from the first list; if
                // GetMaxOrderNo here returns 2, the record gets OrderNo 3.
                objPTaxMandatoryDisclosure2.OrderNo = objPTaxMandatoryDisclosure2DBL.GetMaxOrderNo(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear) + 1;
                objPTaxMandatoryDisclosure2DBL.SavePTaxMandatoryDisclosure2(objPTaxMandatoryDisclosure2, objPTaxMandatoryDisclosure2.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);

                txt_crossborderrefnumbersf.Text = "";
                txt_crossborderrefnumbersp.Text = "";
                objPTaxMandatoryDisclosure2.initialValue(); //clear object
                FillMandatoryDisclosure2();
                BriteRel.Validate = false;
            }
        }

        /// <summary>
        /// Same shape as FillMandatoryDisclosure, for the second grid. Zero rows disable Edit and
        /// Del, exactly nine rows disable Add, and the two reference columns are rewritten in
        /// string form before binding.
        /// </summary>
        private void FillMandatoryDisclosure2()
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = new PTaxMandatoryDisclosure2DBL().FetchPTaxMandatoryDisclosure2All(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            if (dt.Rows.Count == 0)
            {
                btn_MandatoryDisclosure2Edit.Enabled = false;
                btn_MandatoryDisclosure2Del.Enabled = false;
            }
            else
            {
                btn_MandatoryDisclosure2Edit.Enabled = true;
                btn_MandatoryDisclosure2Del.Enabled = true;
            }
            if (dt.Rows.Count == 9)
            {
                btn_MandatoryDisclosure2Add.Enabled = false;
            }
            else
            {
                btn_MandatoryDisclosure2Add.Enabled = true;
            }

            foreach (System.Data.DataRow dr in dt.Rows)
            {
                dr["crossborderrefnumbersf"] = dr["crossborderrefnumbersf"].ToString();
                dr["crossborderrefnumbersp"] = dr["crossborderrefnumbersp"].ToString();
                dt.AcceptChanges();
            }
            grd_MandatoryDisclosure2.DataSource = dt;
        }

        /// <summary>
        /// Same two-step Edit/Save cycle as the first list, holding the record in
        /// objPTaxMandatoryDisclosure2 between clicks. The Save branch writes back under the
        /// OrderNo of the record fetched in the Edit branch.
        /// </summary>
        private void btn_MandatoryDisclosure2Edit_Click(object sender, EventArgs e)
        {
            if (btn_MandatoryDisclosure2Edit.Text == "Edit")
            {
                objPTaxMandatoryDisclosure2 = new clsPTaxMandatoryDisclosure2();
                objPTaxMandatoryDisclosure2.initialValue();

                PTaxMandatoryDisclosure2DBL objPTaxMandatoryDisclosure2DBL = new PTaxMandatoryDisclosure2DBL();
                objPTaxMandatoryDisclosure2 = objPTaxMandatoryDisclosure2DBL.FetchPTaxMandatoryDisclosure2(SetIntegerValue(gridView_MandatoryDisclosure2.GetRowCellValue(gridView_MandatoryDisclosure2.FocusedRowHandle, col_MD_OrderNo)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                txt_crossborderrefnumbersf.Text = objPTaxMandatoryDisclosure2.crossborderrefnumbersf;
                txt_crossborderrefnumbersp.Text = objPTaxMandatoryDisclosure2.crossborderrefnumbersp;

                btn_MandatoryDisclosure2Edit.Text = "Save";
                btn_MandatoryDisclosure2Add.Enabled = false;
                btn_MandatoryDisclosure2Del.Text = "Cancel";
            }
            else if (btn_MandatoryDisclosure2Edit.Text == "Save")
            {
                // A refused save keeps Save mode and the typed text. The message wording differs
                // from the Add check, but the rule is the same.
                if (txt_crossborderrefnumbersf.Text.Trim().Length <= 0 && txt_crossborderrefnumbersp.Text.Trim().Length <= 0)
                {
                    RelateMessage.MsgInformation("cross-border arrangement reference number is require field.");
                    BriteRel.Validate = true;
                }
                else
                {
                    // Declining skips the write, but the reset below still runs and discards the
                    // edit.
                    if (RelateMessage.MsgConfirmation("Do you want to Save the changes?") == System.Windows.Forms.DialogResult.Yes)
                    {
                        objPTaxMandatoryDisclosure2.crossborderrefnumbersf = txt_crossborderrefnumbersf.Text.Trim();
                        objPTaxMandatoryDisclosure2.crossborderrefnumbersp = txt_crossborderrefnumbersp.Text.Trim();
                        new PTaxMandatoryDisclosure2DBL().SavePTaxMandatoryDisclosure2(objPTaxMandatoryDisclosure2, objPTaxMandatoryDisclosure2.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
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
                    objPTaxMandatoryDisclosure2.initialValue(); //clear object
                    FillMandatoryDisclosure2();
                }
            }

        }

        /// <summary>
        /// Acts as Delete or Cancel depending on the caption, as for the first list. The final
        /// reload runs on every path.
        /// </summary>
        private void btn_MandatoryDisclosure2Del_Click(object sender, EventArgs e)
        {
            if (btn_MandatoryDisclosure2Del.Text == "Delete")
            {
                if (RelateMessage.MsgConfirmation("Are you sure to Delete this Record?") == System.Windows.Forms.DialogResult.Yes)
                {
                    new PTaxMandatoryDisclosure2DBL().DeletePTaxMandatoryDisclosure2(SetIntegerValue(gridView_MandatoryDisclosure2.GetRowCellValue(gridView_MandatoryDisclosure2.FocusedRowHandle, col_OrderNo)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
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
        /// Sets the editor's value to null when its text is empty and reports any exception in a
        /// message box. It then marks the form changed through boolChanged.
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
            catch (Exception Do)
            { RelateMessage.MsgInformation(Do.ToString()); }

            // This is set after the try block, so the form is marked changed even when clearing
            // the value threw.
            boolChanged = true;
        }

        /// <summary>
        /// Same clearing and change marking as dt_fmcdatefromself, applied to dt_fmcdatetoself.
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
            catch (Exception Do)
            { RelateMessage.MsgInformation(Do.ToString()); }

            boolChanged = true;
        }

        /// <summary>
        /// Same clearing and change marking as dt_fmcdatefromself, applied to dt_fmcdatefromspouse.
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
            catch (Exception Do)
            { RelateMessage.MsgInformation(Do.ToString()); }

            boolChanged = true;
        }

        /// <summary>
        /// Same clearing and change marking as dt_fmcdatefromself, applied to dt_fmcdatetospouse.
        /// </summary>
        private void dt_fmcdatetospouse_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_fmcdatetospouse.Text == "")
                {
                    dt_fmcdatetospouse.EditValue = null;
                }
            }
            catch (Exception Do)
            { RelateMessage.MsgInformation(Do.ToString()); }

            boolChanged = true;
        }
        /// <summary>
        /// Holds the first list's record between the Edit and Save clicks. Add and Edit each
        /// replace it with a new object, and both reset it with initialValue after saving.
        /// </summary>
        private clsPTaxMandatoryDisclosure objPTaxMandatoryDisclosure;
        /// <summary>
        /// Plays the same role for the second list and is shared by its Add and Edit handlers.
        /// </summary>
        private clsPTaxMandatoryDisclosure2 objPTaxMandatoryDisclosure2;
    }
}
