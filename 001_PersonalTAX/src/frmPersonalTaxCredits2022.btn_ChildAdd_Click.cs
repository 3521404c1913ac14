/*
 * Manages the single-person child tax credit records on frmPersonalTaxCredits2022: adding,
 * editing, cancelling and deleting rows, laying out the entry panels, and tracking unsaved
 * changes. objPTaxSinglePersonChildCredit is the working record that every handler shares.
 * boolChildUnsaved decides whether a save actually writes, IsEditChildData and inEditChildRowNo
 * decide which order number a save uses, and IsChildDataSaved tells the Add handler when to return
 * to the grid. The button captions ("Add"/"Save" and "Edit"/"Save") act as mode state and are
 * compared as strings. Writes and deletes go through objSinglePersonChildCreditDBL, keyed by
 * BriteRel's client, tax year id, connection string and tax year, and each one is followed by
 * LoadSinglePersonChildTaxCredit to refresh the grid.
 */
using System;
using System.Windows.Forms;


using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;

using PT_BusinessLayer;
using PT_WinDataLayer;

using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using Microsoft.Identity.Client;
using System.Net.Mail;
using System.Security.Cryptography;
using Microsoft.IdentityModel.Tokens;
using System.IdentityModel.Tokens.Jwt;
using System.Security.Principal;

namespace Personal_TAX
{
    /// <summary>
    /// <para>Module Contain all Methods for Entry Form</para>
    /// </summary>
    public partial class frmPersonalTaxCredits2022 : frm_Master
    {
        /// <summary>
        /// <para>Event="Click" object="Called By "Add", "Save" lables and click event of butotn label"</para>
        /// </summary>
        private void btn_ChildAdd_Click(object sender, EventArgs e)
        {
            // A click while the entry panels are already open and nothing has been typed only
            // marks the record unsaved. Every other case takes the save branch, including a click
            // from the grid view where the panels are hidden and a click after input has set
            // boolChildUnsaved.
            if (boolChildUnsaved == false && pnl_SinglePersonChildDetails.Visible == true && pnl_PrimaryClaimant.Visible == true)
            {
                boolChildUnsaved = true;
            }
            else
            {
                // The "Save" caption set here is what the last block of this handler tests. Edit
                // and Delete stay off while an add is in progress, and Cancel becomes the way out.
                btn_ChildAdd.Text = "Save";
                btn_ChildDelete.Enabled = false;
                btn_ChildEdit.Enabled = false;
                IsChildDataSaved = false;
                btn_ChildCancel.Enabled = true;
                // The working object is reset before SetSinglePersonChildTaxCredit runs.
                // SaveSinglePersonChild then writes it only if boolChildUnsaved is true, so this
                // branch can end without writing anything.
                objPTaxSinglePersonChildCredit.initialValue();
                SetSinglePersonChildTaxCredit();
                SaveSinglePersonChild();
            }
            // The entry panels open only while the grid holds fewer than 40 rows. At 40 or more,
            // only the save above and the caption reset below take effect. Setting
            // boolChildUnsaved here makes the next Add click fall into the save branch.
            if (gridViewSinglePerson.RowCount < 40)
            {
                boolChildUnsaved = true;
                // Set Order Number for Gridview
                objPTaxSinglePersonChildCredit.OrderNo = gridViewSinglePerson.RowCount;
                ClearSinglePersonTaxCreditData();
                // The panels are hidden through PanelVisibleFalse before the child-entry set below
                // is switched on.
                PanelVisibleFalse();

                pnl_Link.Visible = false;
                boolSinglePersonTaxCredit = true;

                pnl_SinglePersonGrid.Visible = true;
                pnl_SinglePersonChildDetails.Visible = true;
                pnl_PrimaryClaimant.Visible = true;
                pnl_Relinquishing.Visible = true;
                pnl_ClaimSinglePerson.Visible = true;

                pnl_SinglePersonGrid.Top = 18;

                pnl_OwnerOccupierRelief.Visible = true;

                // Each panel is placed 2 pixels below the bottom of the one above. For example, a
                // grid at Top 18 with Height 200 puts the details panel at Top 220.
                pnl_SinglePersonChildDetails.Top = pnl_SinglePersonGrid.Top + pnl_SinglePersonGrid.Height + 2;
                pnl_PrimaryClaimant.Top = pnl_SinglePersonChildDetails.Top + pnl_SinglePersonChildDetails.Height + 2;
                pnl_Relinquishing.Top = pnl_PrimaryClaimant.Top + pnl_PrimaryClaimant.Height + 2;
                pnl_ClaimSinglePerson.Top = pnl_Relinquishing.Top + pnl_Relinquishing.Height + 2;

                // pnl_Body is sized to reach the right and bottom edges of the last stacked panel.
                // For example, Left 10 and Width 600 give a body width of 610.
                pnl_Body.Width = pnl_ClaimSinglePerson.Width + pnl_ClaimSinglePerson.Left;
                pnl_Body.Height = pnl_ClaimSinglePerson.Top + pnl_ClaimSinglePerson.Height;
                boolHome = false;
            }
            // The form returns to the grid only when SaveSinglePersonChild has reported success
            // through IsChildDataSaved. After a failed save the caption stays "Save" and the
            // panels stay open, so the input can be retried.
            if (btn_ChildAdd.Text == "Save" && IsChildDataSaved == true)
            {
                btn_ChildAdd.Text = "Add";
                PanelVisibleFalse();

                pnl_SinglePersonGrid.Visible = true;

                btn_ChildEdit.Enabled = true;
                btn_ChildDelete.Enabled = true;

            }

        }
        /// <summary>
        /// Writes the working child record as a new row or as the row being edited, then refreshes
        /// the grid. It does nothing unless boolChildUnsaved is set.
        /// </summary>
        private void SaveSinglePersonChild()
        {
            try
            {
                if (boolChildUnsaved)
                {
                    // In edit mode the record keeps its grid order number from inEditChildRowNo. A
                    // new record gets the highest stored order number plus one, so a stored
                    // maximum of 3 gives 4.
                    if (IsEditChildData)
                    {
                        // Get Order Number
                        objPTaxSinglePersonChildCredit.OrderNo = inEditChildRowNo;
                        IsEditChildData = false;
                    }
                    else
                    {
                        // Get Order Number
                        objPTaxSinglePersonChildCredit.OrderNo = objSinglePersonChildCreditDBL.GetMaxOrderNo(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear) + 1;
                    }
                    // End Get Order Number
                    objPTaxSinglePersonChildCredit.ClientID = BriteRel.ClientID;
                    // The record is tied to the current client and tax year from BriteRel just
                    // before the write, whatever the object held before.
                    objPTaxSinglePersonChildCredit.PTaxYearID = BriteRel.PTaxYearID;
                    // The order number passed here is the one chosen above and identifies the row
                    // to store.
                    objSinglePersonChildCreditDBL.SaveSinglePersonTaxCreditChild(objPTaxSinglePersonChildCredit, objPTaxSinglePersonChildCredit.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                    // After a successful write the flags are cleared and the object is reset, so a
                    // later save does not resend the same data. IsChildDataSaved is what
                    // btn_ChildAdd_Click reads to switch back to the grid.
                    boolChildUnsaved = false;
                    objPTaxSinglePersonChildCredit.initialValue();
                    IsChildDataSaved = true;
                    LoadSinglePersonChildTaxCredit();
                }
            }
            catch (Exception ex)
            {
                // On failure the record stays marked unsaved and IsChildDataSaved is not set, so
                // the Add handler keeps the entry panels open. The full exception text is shown to
                // the user.
                boolChildUnsaved = true;
                RelateMessage.MsgInformation(ex.ToString());
            }

        }
        /// <summary>
        /// <para>Methods for button Edit</para>
        /// </summary>
        private void btn_ChildEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // The caption decides the mode: "Edit" loads the focused row into the panels, and
                // "Save" writes it back.
                if (btn_ChildEdit.Text == "Edit")
                {
                    // With an empty grid, nothing is loaded and the button stays in "Edit" mode.
                    if (gridViewSinglePerson.RowCount > 0)
                    {
                        boolChildUnsaved = true;

                        ClearSinglePersonTaxCreditData();
                        // The order number comes from the col_ChildNo cell of the focused row. A
                        // null or non-numeric cell throws, and the catch at the end of this
                        // handler reports it.
                        objPTaxSinglePersonChildCredit.OrderNo = Convert.ToInt32(gridViewSinglePerson.GetRowCellValue(gridViewSinglePerson.FocusedRowHandle, col_ChildNo).ToString());
                        //Set for Edit and Delete starts here
                        inEditChildRowNo = objPTaxSinglePersonChildCredit.OrderNo;
                        // The working object is replaced by the stored record. Its OrderNo is the
                        // key the "Save" branch writes back with.
                        objPTaxSinglePersonChildCredit = objSinglePersonChildCreditDBL.FetchSinglePersontaxCredit(objPTaxSinglePersonChildCredit.OrderNo, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                        GetSinglePersonChildTaxCredit();
                        // Only Edit (now "Save") and Cancel stay usable while a row is being
                        // edited.
                        btn_ChildEdit.Text = "Save";
                        btn_ChildAdd.Enabled = false;
                        btn_ChildEdit.Enabled = true;
                        btn_ChildDelete.Enabled = false;
                        btn_ChildCancel.Enabled = true;
                        IsEditChildData = true;
                        pnl_SinglePersonGrid.Visible = true;
                        pnl_SinglePersonChildDetails.Visible = true;
                        pnl_PrimaryClaimant.Visible = true;
                        pnl_Relinquishing.Visible = true;
                        pnl_ClaimSinglePerson.Visible = true;

                        // This uses the same 2-pixel panel stacking and body sizing as
                        // btn_ChildAdd_Click.
                        pnl_SinglePersonGrid.Top = 18;

                        pnl_OwnerOccupierRelief.Visible = true;

                        pnl_SinglePersonChildDetails.Top = pnl_SinglePersonGrid.Top + pnl_SinglePersonGrid.Height + 2;
                        pnl_PrimaryClaimant.Top = pnl_SinglePersonChildDetails.Top + pnl_SinglePersonChildDetails.Height + 2;
                        pnl_Relinquishing.Top = pnl_PrimaryClaimant.Top + pnl_PrimaryClaimant.Height + 2;
                        pnl_ClaimSinglePerson.Top = pnl_Relinquishing.Top + pnl_Relinquishing.Height + 2;

                        pnl_Body.Width = pnl_ClaimSinglePerson.Width + pnl_ClaimSinglePerson.Left;
                        pnl_Body.Height = pnl_ClaimSinglePerson.Top + pnl_ClaimSinglePerson.Height;
                    }
                }
                else
                {
                    if (btn_ChildEdit.Text == "Save")
                    {
                        boolSinglePersonTaxCredit = true;
                        int count = 0;
                        // With no focused row the handler returns at once. It leaves the caption
                        // as "Save" and skips the status check below.
                        if (gridViewSinglePerson.FocusedRowHandle < 0)
                        {
                            return;
                        }
                        if (boolChildUnsaved)
                        {
                            // Here We can save data into grid view
                            count = gridViewSinglePerson.FocusedRowHandle;
                            // This branch writes directly rather than through
                            // SaveSinglePersonChild, so no new order number is drawn and
                            // IsChildDataSaved is left unchanged.
                            SetSinglePersonChildTaxCredit();
                            objPTaxSinglePersonChildCredit.ClientID = BriteRel.ClientID;
                            objPTaxSinglePersonChildCredit.PTaxYearID = BriteRel.PTaxYearID;
                            objSinglePersonChildCreditDBL.SaveSinglePersonTaxCreditChild(objPTaxSinglePersonChildCredit, objPTaxSinglePersonChildCredit.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                            boolChildUnsaved = false;
                            LoadSinglePersonChildTaxCredit();
                            // The focused row handle is restored after the grid reload, so a row
                            // at handle 2 stays selected.
                            gridViewSinglePerson.FocusedRowHandle = count;
                            ClearSinglePersonTaxCreditData();
                        }
                        // The buttons return to the grid state whether or not anything was
                        // written.
                        btn_ChildEdit.Text = "Edit";
                        btn_ChildAdd.Enabled = true;
                        btn_ChildEdit.Enabled = true;
                        btn_ChildDelete.Enabled = true;
                        PanelVisibleFalse();
                        pnl_SinglePersonGrid.Visible = true;
                        // here we can get data on Panel back
                        IsEditChildData = false;
                        boolChildUnsaved = false;
                    }
                }
                boolHome = false;
                // For a return that is Submitted, has an Assessment Received, or is checked out,
                // both change flags are cleared, so edits here are not treated as pending changes.
                if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
                {
                    boolChildUnsaved = false;
                    boolChange = false;
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a bad col_ChildNo value, is shown to the user as the full
                // exception text.
                RelateMessage.MsgInformation(ex.ToString());
            }


        }
        /// <summary>
        /// <para>Event="Click" object="Called By "Cancel" lables and click event of butotn label"</para>
        /// </summary>
        private void btn_ChildCancel_Click(object sender, EventArgs e)
        {
            // Cancel reloads the grid and drops the panel input without writing. Any exception
            // here is swallowed silently.
            try
            {
                LoadSinglePersonChildTaxCredit();
                ClearSinglePersonTaxCreditData();
                btn_ChildAdd.Enabled = true;
                btn_ChildEdit.Text = "Edit";
                btn_ChildAdd.Text = "Add";
                IsEditChildData = false;
                boolChildUnsaved = false;
                PanelVisibleFalse();
                pnl_SinglePersonGrid.Visible = true;
                btn_ChildCancel.Enabled = false;
                pnl_SinglePersonGrid.Focus();
                // Edit and Delete are offered only when there is at least one row to act on.
                if (gridViewSinglePerson.RowCount <= 0)
                {
                    btn_ChildEdit.Enabled = false;
                    btn_ChildDelete.Enabled = false;
                    ClearSinglePersonTaxCreditData();
                }
                else
                {
                    btn_ChildEdit.Enabled = true;
                    btn_ChildDelete.Enabled = true;
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// <para>Event="Click" object="Called By "Delete" lables and click event of butotn label "</para>
        /// </summary>
        private void btn_ChildDelete_Click(object sender, EventArgs e)
        {
            // Without a focused row there is nothing to delete and no confirmation is asked.
            if (gridViewSinglePerson.FocusedRowHandle < 0)
            {
                return;
            }
            // Exceptions from the delete or the reload are swallowed without a message.
            try
            {
                if (RelateMessage.MsgConfirmation("Are you sure to Delete this Record") == DialogResult.Yes)
                {
                    // The row is identified by the col_ChildNo value of the focused row, the same
                    // key that Edit uses.
                    objSinglePersonChildCreditDBL.DeleteSinglePersonTaxCredit(Convert.ToInt32(gridViewSinglePerson.GetRowCellValue(gridViewSinglePerson.FocusedRowHandle, col_ChildNo).ToString()), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                    LoadSinglePersonChildTaxCredit();
                    // added on 21/07/2010 for Chenage last year details details while deleting
                    if (BriteRel.LastYearDetails == false)
                    {
                        // When BriteRel.LastYearDetails is false, DisabledLastYearDetails runs
                        // after the row is removed.
                        DisabledLastYearDetails();
                    }
                }
                else
                {
                    // Declining the confirmation clears boolChildUnsaved.
                    boolChildUnsaved = false;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// <para>Event="Click" object="Called By  "Return to Last Year Credits Page" lables and click event of butotn label "</para>
        /// </summary>
        private void linkLabel14_Click(object sender, EventArgs e)
        {
            // count here is the form-level field set from the link's Tag through SetValue.
            count = SetValue(linkLabel14.Tag);
            PanelVisibleFalse();
            pnl_Link.Visible = false;
            pnl_SinglePersonGrid.Visible = true;
            pnl_SinglePersonGrid.Top = 18;

            // pnl_Body shrinks to fit the grid panel alone, because it is the only panel shown.
            pnl_Body.Width = pnl_SinglePersonGrid.Width + pnl_SinglePersonGrid.Left;
            pnl_Body.Height = pnl_SinglePersonGrid.Top + pnl_SinglePersonGrid.Height;
            boolHome = false;
            // The buttons on objPTaxDetails are turned back on when this view is left.
            objPTaxDetails.btnEnabledTrue();
        }
        /// <summary>
        /// <para>Event="Paint" object="pnl_SinglePersonChildDetails"</para>
        /// </summary>
        private void pnl_SinglePersonChildDetails_Paint(object sender, PaintEventArgs e)
        {

        }
        /// <summary>
        /// <para>Event="Leave" selects all text in the textbox</para>
        /// </summary>
        /// <param name="sender">Sender Object is Current TextBox control</param>
        private void txt_medmonthsspouse16_cy_Leave(object sender, EventArgs e)
        {
            TextEdit txtMonth = new TextEdit();
            // The sender is cast to TextEdit, so this Leave handler works for any TextEdit it is
            // attached to. A sender of any other type throws InvalidCastException.
            txtMonth = (TextEdit)sender;
            txtMonth.Text = txtMonth.Text;
            // All of the text is selected when focus leaves the box.
            txtMonth.SelectAll();
        }
        /// <summary>
        /// <para>Event="EditValueChanged" object=" dt_relinquisheedob"</para>
        /// </summary>
        private void dt_relinquisheedob_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // A date editor whose text has been cleared gets a null EditValue, so an empty
                // field is held as no value. boolChange is set whether or not the field was
                // emptied, and again after the try, so any edit, even one whose handling threw,
                // marks the form changed.
                if (dt_relinquisheedob.Text == "")
                {
                    dt_relinquisheedob.EditValue = null;
                    boolChange = true;
                }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());
            }
            boolChange = true;
        }
        /// <summary>
        /// <para>Event="EditValueChanged" object="dt_relinquisherdob"</para>
        /// </summary>
        private void dt_relinquisherdob_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // This follows the same clear-to-null and mark-changed steps as
                // dt_relinquisheedob_EditValueChanged.
                if (dt_relinquisherdob.Text == "")
                {
                    dt_relinquisherdob.EditValue = null;
                    boolChange = true;
                }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());
            }
            boolChange = true;
        }
        /// <summary>
        /// <para>Event="EditValueChanged" object="dt_childdob"</para>
        /// </summary>  
        private void dt_childdob_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // This handler sets only boolChange. The dt_childdob_TextChanged handler also sets
                // boolChildUnsaved.
                if (dt_childdob.Text == "")
                {
                    dt_childdob.EditValue = null;
                    boolChange = true;
                }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());
            }
            boolChange = true;
        }
        /// <summary>
        /// <para>Event="EditValueChanged" object="dt_childdate1"</para>
        /// </summary>
        private void dt_childdate1_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // This is the same clear-to-null pattern as the other date editors.
                if (dt_childdate1.Text == "")
                {
                    dt_childdate1.EditValue = null;
                    boolChange = true;
                }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());
            }
            boolChange = true;
        }
        /// <summary>
        /// <para>Event="EditValueChanged" object="dt_childdate2"</para>
        /// </summary>
        private void dt_childdate2_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_childdate2.Text == "")
                {
                    dt_childdate2.EditValue = null;
                    boolChange = true;
                }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());
            }
            boolChange = true;
        }
        /// <summary>
        /// <para>Event="EditValueChanged" object="dt_childdate3"</para>
        /// </summary>
        private void dt_childdate3_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // This is the same clear-to-null pattern as the other date editors.
                if (dt_childdate3.Text == "")
                {
                    dt_childdate3.EditValue = null;
                    boolChange = true;
                }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());
            }
            boolChange = true;
        }
        /// <summary>
        /// <para>Event="EditValueChanged" object="dt_childdate5"</para>
        /// </summary>
        private void dt_childdate5_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_childdate5.Text == "")
                {
                    dt_childdate5.EditValue = null;
                    boolChange = true;
                }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());
            }
            boolChange = true;
        }
        /// <summary>
        /// <para>Event="EditValueChanged" object="dt_childdate6"</para>
        /// </summary>
        private void dt_childdate6_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // This is the same clear-to-null pattern as the other date editors.
                if (dt_childdate6.Text == "")
                {
                    dt_childdate6.EditValue = null;
                    boolChange = true;
                }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());
            }
            boolChange = true;
        }
        /// <summary>
        /// <para>Event="EditValueChanged" object="dt_childdate7"</para>
        /// </summary>
        private void dt_childdate7_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_childdate7.Text == "")
                {
                    dt_childdate7.EditValue = null;
                    boolChange = true;
                }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());
            }
            boolChange = true;
        }
        /// <summary>
        /// <para>Event="EditValueChanged" object="dt_childdate8"</para>
        /// </summary>
        private void dt_childdate8_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // This is the same clear-to-null pattern as the other date editors.
                if (dt_childdate8.Text == "")
                {
                    dt_childdate8.EditValue = null;
                    boolChange = true;
                }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());
            }
            boolChange = true;
        }
        /// <summary>
        /// <para>Event="EditValueChanged" object="dt_childdate9"</para>
        /// </summary>
        private void dt_childdate9_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_childdate9.Text == "")
                {
                    dt_childdate9.EditValue = null;
                    boolChange = true;
                }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());
            }
            boolChange = true;
        }
        /// <summary>
        /// <para>Event="EditValueChanged" object="dt_childdate10"</para>
        /// </summary>
        private void dt_childdate10_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // This is the same clear-to-null pattern as the other date editors.
                if (dt_childdate10.Text == "")
                {
                    dt_childdate10.EditValue = null;
                    boolChange = true;
                }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());
            }
            boolChange = true;
        }
        /// <summary>
        /// <para>Event="TextChanged" object="Called By Textbox txt_natureofrelationship"</para>
        /// </summary>
        private void txt_natureofrelationship_TextChanged(object sender, EventArgs e)
        {
            // Typing sets boolChildUnsaved, which is the flag SaveSinglePersonChild and the Edit
            // "Save" branch check before writing. Without it those saves would skip the write.
            boolChange = true;
            boolChildUnsaved = true;
        }
        /// <summary>
        /// <para>Event="TextChanged" object="dt_childdob"</para>
        /// </summary>
        private void dt_childdob_TextChanged(object sender, EventArgs e)
        {
            // Text changes in the child's date of birth mark both the form and the child record as
            // changed.
            boolChange = true;
            boolChildUnsaved = true;
        }
        /// <summary>
        /// <para>Event="TextChanged" object="opt_wasresidentwithclaimant"</para>
        /// </summary>
        private void opt_wasresidentwithclaimant_TextChanged(object sender, EventArgs e)
        {
            // Both a text change and a selection change on this option group count as an edit to
            // the child record.
            boolChange = true;
            boolChildUnsaved = true;
        }
        /// <summary>
        /// <para>Event="SelectedIndexChanged" object="opt_wasresidentwithclaimant"</para>
        /// </summary>
        private void opt_wasresidentwithclaimant_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new selection marks the record unsaved, so the next save writes it.
            boolChange = true;
            boolChildUnsaved = true;
        }
        private void opt_wasresidentwithclaimant_MouseCaptureChanged(object sender, EventArgs e)
        {

        }

        private void opt_wasresidentwithclaimant_Enter(object sender, EventArgs e)
        {

        }

        private void opt_wasresidentwithclaimant_Leave(object sender, EventArgs e)
        {

        }
    }
}
