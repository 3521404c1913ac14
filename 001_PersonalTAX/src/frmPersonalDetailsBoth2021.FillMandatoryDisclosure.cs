/*
 * Keeps two lists of up to nine disclosure records per client and tax year, each shown in its own
 * grid with Add, Edit and Delete buttons, and also handles the personal-detail date editors, the
 * chargeable-person reason boxes and form disposal. Add saves a new record numbered one past the
 * stored maximum order number, then calls the matching Fill method, which reloads the grid and
 * resets the button states. Edit and Delete are two-state buttons whose captions select the
 * branch: after the first Edit click the Edit caption reads "Save" and Delete reads "Cancel". The
 * two record fields below carry the record being edited from the first Edit click to the Save
 * click. BriteRel.Validate is set true when input checks fail and false after a successful save.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PT_BusinessLayer;
using PT_WinDataLayer;
using DevExpress.XtraEditors;

namespace Personal_TAX
{
    public partial class frmPersonalDetailsBoth2021 : frm_Master
    {
        #region MANDATORY DISCLOSURE
        //Tabect817b - Mandatory Disclosure - 22/09/2018
        private void FillMandatoryDisclosure()
        {
            // The table is replaced by the fetched one, so only the fetch result is used.
            DataTable dt_MandatoryDisclosure = new DataTable();

            dt_MandatoryDisclosure = new PTaxMandatoryDisclosureDBL().FetchPTaxMandatoryDisclosureAll(
                    BriteRel.ClientID,
                    BriteRel.PTaxYearID,
                    BriteRel.ConnectionString,
                    BriteRel.TaxYear);

            // Edit and Delete read the order number of the focused grid row, so they are disabled
            // when no stored row exists for this client and year.
            if (dt_MandatoryDisclosure.Rows.Count == 0)
            {
                btn_MandatoryDisclosureEdit.Enabled = false;
                btn_MandatoryDisclosureDelete.Enabled = false;
            }
            else
            {
                btn_MandatoryDisclosureEdit.Enabled = true;
                btn_MandatoryDisclosureDelete.Enabled = true;
            }

            //do not allow the user to add more than 9 records
            if (dt_MandatoryDisclosure.Rows.Count == 9)
            {
                btn_MandatoryDisclosureAdd.Enabled = false;
            }
            else
            {
                btn_MandatoryDisclosureAdd.Enabled = true;
            }

            // Each value is replaced by its ToString form. A DBNull cell yields an empty string.
            // AcceptChanges then marks the rows unchanged, so the grid is bound to a table with no
            // pending edits.
            foreach (DataRow dr in dt_MandatoryDisclosure.Rows)
            {
                dr["numberoftransactionsec817hbsf"] = dr["numberoftransactionsec817hbsf"].ToString();
                dr["numberoftransactionsec817hbsp"] = dr["numberoftransactionsec817hbsp"].ToString();
                dt_MandatoryDisclosure.AcceptChanges();
            }

            // Binding happens after the loop, so the grid only sees the converted, accepted
            // values.
            grd_MandatoryDisclosure.DataSource = dt_MandatoryDisclosure;
        }

        private void btn_MandatoryDisclosureAdd_Click(object sender, EventArgs e)
        {
            // The record is rejected only when both boxes are blank after trimming. For example,
            // "" and "3" is accepted and saved with an empty first value.
            if (txt_numberoftransactionsec817hbsf.Text.Trim().Length <= 0 && txt_numberoftransactionsec817hbsp.Text.Trim().Length <= 0)
            {
                RelateMessage.MsgInformation("Must have inputs on Transaction No.");
                BriteRel.Validate = true;
                return;
            }

            // A fresh object is built for every add, so no values are left over from an earlier
            // edit.
            objPTaxMandatoryDisclosure = new clsPTaxMandatoryDisclosure();
            objPTaxMandatoryDisclosure.initialValue();
            objPTaxMandatoryDisclosure.numberoftransactionsec817hbsf = txt_numberoftransactionsec817hbsf.Text.Trim();
            objPTaxMandatoryDisclosure.numberoftransactionsec817hbsp = txt_numberoftransactionsec817hbsp.Text.Trim();

            PTaxMandatoryDisclosureDBL other = new PTaxMandatoryDisclosureDBL();

            objPTaxMandatoryDisclosure.PTaxYearID = BriteRel.PTaxYearID;
            objPTaxMandatoryDisclosure.ClientID = BriteRel.ClientID;
            // The order number is the stored maximum plus one. If the stored orders are 1, 2 and
            // 4, the new record gets 5. Edit and Delete later use this number to find the row.
            objPTaxMandatoryDisclosure.OrderNo = other.GetMaxOrderNo(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear) + 1;

            // The record is written before the inputs are cleared and the grid is refreshed, so
            // the refresh includes the new row.
            other.SavePTaxMandatoryDisclosure(objPTaxMandatoryDisclosure, objPTaxMandatoryDisclosure.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);

            txt_numberoftransactionsec817hbsf.Text = "";
            txt_numberoftransactionsec817hbsp.Text = "";

            // The object is reset after saving, so it no longer holds the values that were just
            // saved.
            objPTaxMandatoryDisclosure.initialValue();
            FillMandatoryDisclosure();
            BriteRel.Validate = false;
        }

        private void btn_MandatoryDisclosureEdit_Click(object sender, EventArgs e)
        {
            // The caption decides the mode. These strings must match the ones set below and in the
            // Delete handler, or neither branch runs.
            if (btn_MandatoryDisclosureEdit.Text == "Edit")
            {
                objPTaxMandatoryDisclosure = new clsPTaxMandatoryDisclosure();
                objPTaxMandatoryDisclosure.initialValue();
                PTaxMandatoryDisclosureDBL other = new PTaxMandatoryDisclosureDBL();

                // The object created above is replaced by the stored record for the focused row's
                // order number. The object keeps that OrderNo until Save writes it back.
                objPTaxMandatoryDisclosure = other.FetchPTaxMandatoryDisclosure(
                    SetIntegerValue(grdView_MandatoryDisclosure.GetRowCellValue(grdView_MandatoryDisclosure.FocusedRowHandle, col_MD_OrderNo)),
                    BriteRel.ClientID,
                    BriteRel.PTaxYearID,
                    BriteRel.ConnectionString,
                    BriteRel.TaxYear);

                txt_numberoftransactionsec817hbsf.Text = objPTaxMandatoryDisclosure.numberoftransactionsec817hbsf;
                txt_numberoftransactionsec817hbsp.Text = objPTaxMandatoryDisclosure.numberoftransactionsec817hbsp;

                // While editing, Add is disabled and the Delete button becomes Cancel, so its next
                // click runs the cancel branch and not a delete.
                btn_MandatoryDisclosureEdit.Text = "Save";
                btn_MandatoryDisclosureAdd.Enabled = false;
                btn_MandatoryDisclosureDelete.Text = "Cancel";
            }
            else if (btn_MandatoryDisclosureEdit.Text == "Save")
            {
                // Blank input returns here and leaves the form in edit mode with its captions
                // unchanged, so the user can correct the values and press Save again.
                if (txt_numberoftransactionsec817hbsf.Text.Trim().Length <= 0 && txt_numberoftransactionsec817hbsp.Text.Trim().Length <= 0)
                {
                    RelateMessage.MsgInformation("Must have inputs on Transaction No.");
                    BriteRel.Validate = true;
                    return;
                }

                // If the user answers No, nothing is written, but the code below still clears the
                // inputs and leaves edit mode, so the typed changes are discarded.
                if (RelateMessage.MsgConfirmation("Do you want to Save the changes?") == System.Windows.Forms.DialogResult.Yes)
                {
                    objPTaxMandatoryDisclosure.numberoftransactionsec817hbsf = txt_numberoftransactionsec817hbsf.Text.Trim();
                    objPTaxMandatoryDisclosure.numberoftransactionsec817hbsp = txt_numberoftransactionsec817hbsp.Text.Trim();

                    PTaxMandatoryDisclosureDBL other = new PTaxMandatoryDisclosureDBL();
                    // The save passes the OrderNo fetched at the Edit click, so the existing
                    // record is overwritten rather than a new one being added.
                    other.SavePTaxMandatoryDisclosure(objPTaxMandatoryDisclosure, objPTaxMandatoryDisclosure.OrderNo,
                    BriteRel.ConnectionString, BriteRel.TaxYear);
                    BriteRel.Validate = false;
                }

                txt_numberoftransactionsec817hbsf.Text = "";
                txt_numberoftransactionsec817hbsp.Text = "";

                btn_MandatoryDisclosureEdit.Text = "Edit";
                btn_MandatoryDisclosureDelete.Text = "Delete";

                // Add is re-enabled only below nine rows. The Fill call below recomputes it from
                // the stored rows anyway.
                if (grdView_MandatoryDisclosure.RowCount < 9)
                {
                    btn_MandatoryDisclosureAdd.Enabled = true;
                }

                // The object is reset only after the save has used its OrderNo.
                objPTaxMandatoryDisclosure.initialValue();
                FillMandatoryDisclosure();
            }
        }

        private void btn_MandatoryDisclosureDelete_Click(object sender, EventArgs e)
        {
            // In Delete mode, the record removed is the one whose order number is in the focused
            // row. The order numbers of the remaining records are not changed here.
            if (btn_MandatoryDisclosureDelete.Text == "Delete")
            {
                if (RelateMessage.MsgConfirmation("Are you sure to Delete this Record?") == System.Windows.Forms.DialogResult.Yes)
                {
                    PTaxMandatoryDisclosureDBL other = new PTaxMandatoryDisclosureDBL();
                    other.DeletePTaxMandatoryDisclosure(SetIntegerValue(grdView_MandatoryDisclosure.GetRowCellValue(grdView_MandatoryDisclosure.FocusedRowHandle, col_MD_OrderNo)),
                    BriteRel.ClientID,
                    BriteRel.PTaxYearID,
                    BriteRel.ConnectionString,
                    BriteRel.TaxYear);

                    // The grid is refreshed before the inputs are cleared, so a deleted last row
                    // disables Edit and Delete at once.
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

            // Every path, including a declined delete, ends with a refresh, so the button states
            // come from the stored rows.
            FillMandatoryDisclosure();
        }

        private void txt_numberoftransactionsec817hbsf_TextChanged(object sender, EventArgs e)
        {
        }

        private void txt_numberoftransactionsec817hbsp_TextChanged(object sender, EventArgs e)
        {
        }
        #endregion
        #region MANDATORY DISCLOSURE 2
        //Tab2 ect817k - Mandatory Disclosure 12/10/2018
        private void btn_MandatoryDisclosure2Add_Click(object sender, EventArgs e)
        {
            // Applies the same rule as the first list: the record is refused only when both
            // reference boxes are blank after trimming.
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

            PTaxMandatoryDisclosure2DBL other = new PTaxMandatoryDisclosure2DBL();

            objPTaxMandatoryDisclosure2.PTaxYearID = BriteRel.PTaxYearID;
            objPTaxMandatoryDisclosure2.ClientID = BriteRel.ClientID;
            // Order numbering works as in the first list: the stored maximum for this client and
            // year plus one.
            objPTaxMandatoryDisclosure2.OrderNo = other.GetMaxOrderNo(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear) + 1;

            // The save happens before the inputs are cleared and FillMandatoryDisclosure2 reloads
            // the grid.
            other.SavePTaxMandatoryDisclosure2(objPTaxMandatoryDisclosure2, objPTaxMandatoryDisclosure2.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);

            txt_crossborderrefnumbersf.Text = "";
            txt_crossborderrefnumbersp.Text = "";

            objPTaxMandatoryDisclosure2.initialValue();
            FillMandatoryDisclosure2();
            BriteRel.Validate = false;
        }

        /// <summary>
        /// Works like FillMandatoryDisclosure for the second list. Edit and Delete need at least
        /// one row, and Add turns off at exactly nine rows.
        /// </summary>
        private void FillMandatoryDisclosure2()
        {
            DataTable dt_MandatoryDisclosure2 = new DataTable();

            dt_MandatoryDisclosure2 = new PTaxMandatoryDisclosure2DBL().FetchPTaxMandatoryDisclosure2All(
                    BriteRel.ClientID,
                    BriteRel.PTaxYearID,
                    BriteRel.ConnectionString,
                    BriteRel.TaxYear);

            if (dt_MandatoryDisclosure2.Rows.Count == 0)
            {
                btn_MandatoryDisclosure2Edit.Enabled = false;
                btn_MandatoryDisclosure2Del.Enabled = false;
            }
            else
            {
                btn_MandatoryDisclosure2Edit.Enabled = true;
                btn_MandatoryDisclosure2Del.Enabled = true;
            }

            //do not allow the user to add more than 9 records
            if (dt_MandatoryDisclosure2.Rows.Count == 9)
            {
                btn_MandatoryDisclosure2Add.Enabled = false;
            }
            else
            {
                btn_MandatoryDisclosure2Add.Enabled = true;
            }

            foreach (DataRow dr in dt_MandatoryDisclosure2.Rows)
            {
                // Values are replaced by their ToString form, with DBNull becoming an empty
                // string. The rows are then accepted before the grid is bound.
                dr["crossborderrefnumbersf"] = dr["crossborderrefnumbersf"].ToString();
                dr["crossborderrefnumbersp"] = dr["crossborderrefnumbersp"].ToString();
                dt_MandatoryDisclosure2.AcceptChanges();
            }

            grd_MandatoryDisclosure2.DataSource = dt_MandatoryDisclosure2;
        }

        private void btn_MandatoryDisclosure2Edit_Click(object sender, EventArgs e)
        {
            // The same caption-driven two-state logic as the first list. The first click loads the
            // focused record, and the Save click writes it back.
            if (btn_MandatoryDisclosure2Edit.Text == "Edit")
            {
                objPTaxMandatoryDisclosure2 = new clsPTaxMandatoryDisclosure2();
                objPTaxMandatoryDisclosure2.initialValue();
                PTaxMandatoryDisclosure2DBL other = new PTaxMandatoryDisclosure2DBL();

                // The focused row's gridColumn3 value is passed where the first list passes its
                // order-number column. The fetched record's OrderNo is then reused by the Save
                // branch.
                objPTaxMandatoryDisclosure2 = other.FetchPTaxMandatoryDisclosure2(
                    SetIntegerValue(gridView_MandatoryDisclosure2.GetRowCellValue(gridView_MandatoryDisclosure2.FocusedRowHandle, gridColumn3)),
                    BriteRel.ClientID,
                    BriteRel.PTaxYearID,
                    BriteRel.ConnectionString,
                    BriteRel.TaxYear);

                txt_crossborderrefnumbersf.Text = objPTaxMandatoryDisclosure2.crossborderrefnumbersf;
                txt_crossborderrefnumbersp.Text = objPTaxMandatoryDisclosure2.crossborderrefnumbersp;

                btn_MandatoryDisclosure2Edit.Text = "Save";
                btn_MandatoryDisclosure2Add.Enabled = false;
                btn_MandatoryDisclosure2Del.Text = "Cancel";
            }
            else if (btn_MandatoryDisclosure2Edit.Text == "Save")
            {
                // Blank input keeps the form in edit mode, so the user can correct it and press
                // Save again.
                if (txt_crossborderrefnumbersf.Text.Trim().Length <= 0 && txt_crossborderrefnumbersp.Text.Trim().Length <= 0)
                {
                    RelateMessage.MsgInformation("cross-border arrangement reference number is require field.");
                    BriteRel.Validate = true;
                    return;
                }

                // Declining the confirmation writes nothing, yet the form still clears the inputs
                // and leaves edit mode below.
                if (RelateMessage.MsgConfirmation("Do you want to Save the changes?") == System.Windows.Forms.DialogResult.Yes)
                {
                    objPTaxMandatoryDisclosure2.crossborderrefnumbersf = txt_crossborderrefnumbersf.Text.Trim();
                    objPTaxMandatoryDisclosure2.crossborderrefnumbersp = txt_crossborderrefnumbersp.Text.Trim();

                    PTaxMandatoryDisclosure2DBL other = new PTaxMandatoryDisclosure2DBL();
                    other.SavePTaxMandatoryDisclosure2(objPTaxMandatoryDisclosure2, objPTaxMandatoryDisclosure2.OrderNo,
                    BriteRel.ConnectionString, BriteRel.TaxYear);
                    BriteRel.Validate = false;
                }

                txt_crossborderrefnumbersf.Text = "";
                txt_crossborderrefnumbersp.Text = "";

                btn_MandatoryDisclosure2Edit.Text = "Edit";
                btn_MandatoryDisclosure2Del.Text = "Delete";

                // Add is re-enabled below nine rows, and FillMandatoryDisclosure2 then recomputes
                // the button states from the stored rows.
                if (gridView_MandatoryDisclosure2.RowCount < 9)
                {
                    btn_MandatoryDisclosure2Add.Enabled = true;
                }

                objPTaxMandatoryDisclosure2.initialValue();
                FillMandatoryDisclosure2();
            }
        }

        private void btn_MandatoryDisclosure2Del_Click(object sender, EventArgs e)
        {
            // The Delete caption deletes the focused record after confirmation. The Cancel caption
            // only restores edit-mode captions and clears the inputs.
            if (btn_MandatoryDisclosure2Del.Text == "Delete")
            {
                if (RelateMessage.MsgConfirmation("Are you sure to Delete this Record?") == System.Windows.Forms.DialogResult.Yes)
                {
                    PTaxMandatoryDisclosure2DBL other = new PTaxMandatoryDisclosure2DBL();
                    other.DeletePTaxMandatoryDisclosure2(SetIntegerValue(gridView_MandatoryDisclosure2.GetRowCellValue(gridView_MandatoryDisclosure2.FocusedRowHandle, gridColumn3)),
                    BriteRel.ClientID,
                    BriteRel.PTaxYearID,
                    BriteRel.ConnectionString,
                    BriteRel.TaxYear);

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

            // Every path ends in a refresh, so the button states match the stored rows.
            FillMandatoryDisclosure2();
        }

        #endregion

        /// <summary>
        /// When the editor's text is emptied, its EditValue is set to null, so the control holds no
        /// date rather than the previous one. Any exception is shown to the user as a message.
        /// boolChanged is set after the try block, so it is set even when an exception occurs.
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
            catch (Exception x)
            {
                RelateMessage.MsgInformation(x.ToString());
            }

            boolChanged = true;
        }

        /// <summary>
        /// Same handling as the date-from editor: empty text gives a null EditValue, and the change
        /// flag is set.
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
            catch (Exception x)
            {
                RelateMessage.MsgInformation(x.ToString());
            }

            boolChanged = true;
        }

        /// <summary>
        /// Same null-on-empty handling for the spouse date-from editor.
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
            catch (Exception x)
            {
                RelateMessage.MsgInformation(x.ToString());
            }

            boolChanged = true;
        }

        /// <summary>
        /// Same null-on-empty handling for the spouse date-to editor.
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
            catch (Exception x)
            {
                RelateMessage.MsgInformation(x.ToString());
            }

            boolChanged = true;
        }
        //Chargeable Person Reason
        private void chk_reason_checktradeincome_CheckedChanged(object sender, EventArgs e)
        {
            // Only chk_reason_checkother is read here. When it is ticked, the reason box is
            // enabled and refilled from objPTaxPersonalInfo.reason_otherreason, so earlier typing
            // is replaced by the stored value. When it is unticked, the box is disabled and
            // cleared.
            if (chk_reason_checkother.Checked == true)
            {
                txt_reason_otherreason.Enabled = true;
                txt_reason_otherreason.Text = objPTaxPersonalInfo.reason_otherreason.Trim();
            }
            else if (chk_reason_checkother.Checked == false)
            {
                txt_reason_otherreason.Enabled = false;
                txt_reason_otherreason.Text = "";
            }

            boolChanged = true;
        }

        /// <summary>
        /// Returns false at the first failed rule after showing a message, hiding other panels with
        /// PanelVisibleFalse and bringing the chargeable-person panel into view. Returns true when
        /// the rules pass.
        /// </summary>
        private bool validateChargeablePerson()
        {
            if (!BriteRel.Validate)
                BriteRel.Validate = false;

            // Tax years up to 2021 accept any of ten reason boxes. Later years also accept
            // chk_reason_checknoneabove and add a second rule for the other-reason text.
            if (BriteRel.TaxYear <= 2021)
            {
                if (!chk_reason_checknonpayeincome.Checked &&
                !chk_reason_checkrentalincome.Checked &&
                !chk_reason_checkforeignincome.Checked &&

                !chk_reason_checkshareoptions.Checked &&

                !chk_reason_checkforeignbank.Checked &&
                !chk_reason_checkother.Checked &&
                !chk_reason_checkproprietarydirector.Checked &&
                !chk_reason_checkpaygrossincome.Checked &&
                !chk_reason_checkpayenetincome.Checked &&
                !chk_reason_checktradeincome.Checked)
                {
                    RelateMessage.MsgInformation("Tick any reason for the chargeable person");
                    PanelVisibleFalse();
                    BriteRel.Validate = true;
                    pnl_ChargeablePerson.Visible = true;

                    // The panel is moved to the top, and the body is sized to the panel's right
                    // and bottom edges. For example, Left 10, Width 600, Top 5 and Height 300 give
                    // a body of 610 by 305.
                    pnl_ChargeablePerson.Top = 5;
                    pnl_Body.Width = pnl_ChargeablePerson.Width + pnl_ChargeablePerson.Left;
                    pnl_Body.Height = pnl_ChargeablePerson.Top + pnl_ChargeablePerson.Height;
                    return false;
                }
                return true;
            }
            else
            {
                if (!chk_reason_checknonpayeincome.Checked &&
                !chk_reason_checkrentalincome.Checked &&
                !chk_reason_checkforeignincome.Checked &&

                !chk_reason_checkshareoptions.Checked &&

                !chk_reason_checkforeignbank.Checked &&
                !chk_reason_checkother.Checked &&
                !chk_reason_checkproprietarydirector.Checked &&
                !chk_reason_checkpaygrossincome.Checked &&
                !chk_reason_checkpayenetincome.Checked &&
                !chk_reason_checktradeincome.Checked &&
                !chk_reason_checknoneabove.Checked)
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

                // Applies only to years after 2021. Ticking the other-reason box with blank or
                // whitespace-only detail fails, and focus is moved to the detail box so the user
                // can fill it in.
                if (chk_reason_checkother.Checked &&
                    txt_reason_otherreason.Text.Trim().Length == 0)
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
        }

        /// <summary>
        /// Only marks the form as changed. The none-of-the-above tick is checked in
        /// validateChargeablePerson for years after 2021.
        /// </summary>
        private void chk_reason_checknoneabove_CheckedChanged(object sender, EventArgs e)
        {
            boolChanged = true;
        }

        private void txt_reason_otherreason_TextChanged(object sender, EventArgs e)
        {
            boolChanged = true;
        }

        /// <summary>
        /// When called with disposing true, the designer components container is released if one
        /// exists, and base disposal runs on every call.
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
        /// Holds the first list's record between the Edit click and the Save click, including the
        /// OrderNo that Save uses to overwrite the right row. The field is reset after each add or
        /// save.
        /// </summary>
        private clsPTaxMandatoryDisclosure objPTaxMandatoryDisclosure;
        /// <summary>
        /// Plays the same role for the second list, carrying the fetched record and its OrderNo
        /// from Edit to Save.
        /// </summary>
        private clsPTaxMandatoryDisclosure2 objPTaxMandatoryDisclosure2;
    }
}
