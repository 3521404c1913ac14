/*
 * Edits a list of single-person child tax credit records in a grid. Editor values are copied into
 * the shared objPTaxSinglePersonChildCredit object, which the save paths then pass to
 * objSinglePersonChildCreditDBL; after each write the grid is reloaded. The flags
 * boolChildUnsaved, IsEditChildData, IsChildDataSaved and inEditChildRowNo carry state between the
 * button clicks. The Add and Edit buttons switch their caption between "Add"/"Edit" and "Save",
 * and the caption decides which branch the next click runs. Change handlers on the editors set
 * boolChange and boolChildUnsaved, and the save branches only write when boolChildUnsaved is set.
 */
using System;
using System.Windows.Forms;
using Personal_TAX;
using System.Data.SqlClient;
using PT_BusinessLayer;
using PT_WinDataLayer;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2023 : frm_Master
    {
        #region "Private Methods"

        /// <summary>
        /// Copies every child, relinquishee and relinquisher field from the editors into the shared
        /// credit object. It must run before any SaveSinglePersonTaxCreditChild call, because that
        /// call reads only the object. Text values are trimmed, so input that is only spaces
        /// becomes an empty string.
        /// </summary>
        private void SetSinglePersonChildTaxCredit()
        {
            objPTaxSinglePersonChildCredit.natureofrelationship = txt_natureofrelationship.Text.Trim();
            objPTaxSinglePersonChildCredit.childfirstname = txt_childfirstname.Text.Trim();
            objPTaxSinglePersonChildCredit.childsurname = txt_childsurname.Text.Trim();
            objPTaxSinglePersonChildCredit.childppsn = txt_childppsn.Text.Trim();
            objPTaxSinglePersonChildCredit.placeofinstruction = txt_placeofinstruction.Text.Trim();
            objPTaxSinglePersonChildCredit.relinquisheenameaddress = txt_relinquisheenameaddress.Text.Trim();
            objPTaxSinglePersonChildCredit.relinquisheeppsn = txt_relinquisheeppsn.Text.Trim();
            objPTaxSinglePersonChildCredit.relinquishernameaddress = txt_relinquishernameaddress.Text.Trim();
            objPTaxSinglePersonChildCredit.relinquisherppsn = txt_relinquisherppsn.Text.Trim();

            // Convert.ToDateTime(null) gives DateTime.MinValue, which is the "no date" value here.
            // When SetDateTimeValue returns that value, MinValue is stored; otherwise the
            // converted date is stored. SetDateTimeValue is evaluated once for the test and again
            // for the assignment.
            if (SetDateTimeValue((object)dt_childdob.DateTime) != System.Convert.ToDateTime(null))
            {
                objPTaxSinglePersonChildCredit.childdob = SetDateTimeValue((object)dt_childdob.DateTime);
            }
            else
            {
                objPTaxSinglePersonChildCredit.childdob = System.Convert.ToDateTime(null);
            }

            if (SetDateTimeValue((object)dt_relinquisheedob.DateTime) != System.Convert.ToDateTime(null))
            {
                objPTaxSinglePersonChildCredit.relinquisheedob = SetDateTimeValue((object)dt_relinquisheedob.DateTime);
            }
            else
            {
                objPTaxSinglePersonChildCredit.relinquisheedob = System.Convert.ToDateTime(null);
            }

            if (SetDateTimeValue((object)dt_relinquisherdob.DateTime) != System.Convert.ToDateTime(null))
            {
                objPTaxSinglePersonChildCredit.relinquisherdob = SetDateTimeValue((object)dt_relinquisherdob.DateTime);
            }
            else
            {
                objPTaxSinglePersonChildCredit.relinquisherdob = System.Convert.ToDateTime(null);
            }
            

            // Each option group maps index 1 to "Yes" and every other index, including 0 and -1
            // (nothing selected), to "No". The object therefore never holds an empty answer for
            // these six questions.
            if (opt_wasresidentwithclaimant.SelectedIndex == 1)
            {
                objPTaxSinglePersonChildCredit.wasresidentwithclaimant = "Yes";
            }
            else
            {
                objPTaxSinglePersonChildCredit.wasresidentwithclaimant = "No";
            }

            if (opt_waslivingwithanother.SelectedIndex == 1)
            {
                objPTaxSinglePersonChildCredit.waslivingwithanother = "Yes";
            }
            else
            {
                objPTaxSinglePersonChildCredit.waslivingwithanother = "No";
            }

            if (opt_nonresidentchildclaim.SelectedIndex == 1)
            {
                objPTaxSinglePersonChildCredit.nonresidentchildclaim = "Yes";
            }
            else
            {
                objPTaxSinglePersonChildCredit.nonresidentchildclaim = "No";
            }

            if (opt_wasresidentwithsecondaryclaimant.SelectedIndex == 1)
            {
                objPTaxSinglePersonChildCredit.wasresidentwithsecondaryclaimant = "Yes";
            }
            else
            {
                objPTaxSinglePersonChildCredit.wasresidentwithsecondaryclaimant = "No";
            }

            if (opt_waslivingwithanothersecondary.SelectedIndex == 1)
            {
                objPTaxSinglePersonChildCredit.wasresidentwithanothersecondary = "Yes";
            }
            else
            {
                objPTaxSinglePersonChildCredit.wasresidentwithanothersecondary = "No";
            }

            if (opt_nonresidentchildsecondaryclaim.SelectedIndex == 1)
            {
                objPTaxSinglePersonChildCredit.nonresidentchildsecondaryclaim = "Yes";
            }
            else
            {
                objPTaxSinglePersonChildCredit.nonresidentchildsecondaryclaim = "No";
            }
            
        }

        #endregion


        
        #region "Button Events"

        /// <summary>
        /// Handles both the Add and the Save click on one button, using the caption and the flags.
        /// The first branch runs when nothing is pending but the detail panels are already open,
        /// and it only marks the entry as pending. Otherwise the current editor contents are saved
        /// and the button is put into Save mode.
        /// </summary>
        private void btn_ChildAdd_Click(object sender, EventArgs e)
        {
            if (!boolChildUnsaved && pnl_SinglePersonChildDetails.Visible && pnl_PrimaryClaimant.Visible)
            {
                boolChildUnsaved = true;
            }
            else
            {

                btn_ChildAdd.Text = "Save";
                btn_ChildDelete.Enabled = false;
                btn_ChildEdit.Enabled = false;
                IsChildDataSaved = false;
                btn_ChildCancel.Enabled = true;

                // Resets the object before refilling it, so values from an earlier fetched or
                // saved record do not carry into the new row.
                objPTaxSinglePersonChildCredit.initialValue();
                SetSinglePersonChildTaxCredit();
                // Writes a row only if boolChildUnsaved was already set, for example by a change
                // handler; if it was not set, nothing is written and IsChildDataSaved stays false.
                SaveSinglePersonChild();
            }

            // Limits the grid to 40 rows. While the grid has fewer, the form is cleared and laid
            // out for a new entry, even right after a save; the block at the end then collapses
            // the form back to the grid if that save succeeded. At 40 or more rows no new entry
            // form opens.
            if (gridViewSinglePerson.RowCount < 40)          
            {
                boolChildUnsaved = true;
                // Gives the new entry a provisional number equal to the current row count.
                // SaveSinglePersonChild replaces it with GetMaxOrderNo + 1 before writing.
                objPTaxSinglePersonChildCredit.OrderNo = gridViewSinglePerson.RowCount;
                ClearSinglePersonTaxCreditData();

                PanelVisibleFalse();
                pnl_Link.Visible = false;
                

                boolSinglePersonTaxCredit = true;
                pnl_SinglePersonGrid.Visible = true;
                pnl_SinglePersonChildDetails.Visible = true;
                pnl_PrimaryClaimant.Visible = true;
                pnl_Relinquishing.Visible = true;
                pnl_ClaimSinglePerson.Visible = true;
                
                // Stacks the panels down from Top 18 with a 2-pixel gap between them. For example,
                // if the grid panel is 200 high, the child details panel starts at 18 + 200 + 2 =
                // 220.
                pnl_SinglePersonGrid.Top = 18;
                pnl_OwnerOccupierRelief.Visible = true;

                pnl_SinglePersonChildDetails.Top = pnl_SinglePersonGrid.Top + pnl_SinglePersonGrid.Height + 2;
                pnl_PrimaryClaimant.Top = pnl_SinglePersonChildDetails.Top + pnl_SinglePersonChildDetails.Height + 2;
                pnl_Relinquishing.Top = pnl_PrimaryClaimant.Top + pnl_PrimaryClaimant.Height + 2;
                pnl_ClaimSinglePerson.Top = pnl_Relinquishing.Top + pnl_Relinquishing.Height + 2;

                // Sizes the body panel to the right and bottom edges of the last stacked panel, so
                // the body covers the whole form.
                pnl_Body.Width = pnl_ClaimSinglePerson.Width + pnl_ClaimSinglePerson.Left;
                pnl_Body.Height = pnl_ClaimSinglePerson.Top + pnl_ClaimSinglePerson.Height;

                boolHome = false;
            }
            // A successful save in this click set IsChildDataSaved. Only in that case does the
            // button return to "Add" with just the grid showing, and Edit and Delete become
            // available again.
            if (btn_ChildAdd.Text == "Save" && IsChildDataSaved)
            {
                btn_ChildAdd.Text = "Add";
                PanelVisibleFalse();

                pnl_SinglePersonGrid.Visible = true;

                btn_ChildEdit.Enabled = true;
                btn_ChildDelete.Enabled = true;

            }
        }

        /// <summary>
        /// Writes the current object as a child row when boolChildUnsaved is set, and does nothing
        /// otherwise. The row number comes from inEditChildRowNo during an edit; otherwise it is
        /// the stored maximum plus one, so a maximum of 3 gives row 4. After the write the object
        /// is reset and the grid reloaded.
        /// </summary>
        private void SaveSinglePersonChild()
        {
            try
            {
                if (boolChildUnsaved)
                {
                    if (IsEditChildData)
                    {
                        objPTaxSinglePersonChildCredit.OrderNo = inEditChildRowNo;
                        // Clears edit mode here so that the next save through this method draws a
                        // fresh number instead of reusing the edited row's number.
                        IsEditChildData = false;

                    }
                    else
                        objPTaxSinglePersonChildCredit.OrderNo = objSinglePersonChildCreditDBL.GetMaxOrderNo(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear) + 1;

                    // The client and tax year keys are stamped on just before the write, so a
                    // reset earlier in the flow cannot leave them unset.
                    objPTaxSinglePersonChildCredit.ClientID = BriteRel.ClientID;
                    objPTaxSinglePersonChildCredit.PTaxYearID = BriteRel.PTaxYearID;

                    objSinglePersonChildCreditDBL.SaveSinglePersonTaxCreditChild(objPTaxSinglePersonChildCredit, objPTaxSinglePersonChildCredit.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);

                    boolChildUnsaved = false;

                    objPTaxSinglePersonChildCredit.initialValue();

                    IsChildDataSaved = true;

                    LoadSinglePersonChildTaxCredit();
                }

            }
            catch (Exception ex)
            {
                // A failed write leaves the entry pending, so a later save retries it. The full
                // exception text is shown to the user.
                boolChildUnsaved = true;
                RelateMessage.MsgInformation(ex.ToString());
            }

        }     
        

        /// <summary>
        /// Runs in two modes chosen by the caption. In "Edit" mode it loads the focused grid row
        /// into the form. In "Save" mode it writes the form back and returns to the grid.
        /// </summary>
        private void btn_ChildEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (btn_ChildEdit.Text == "Edit")
                {
                    // With an empty grid there is no row to fetch, so an "Edit" click does
                    // nothing.
                    if (gridViewSinglePerson.RowCount > 0)
                    {
                        boolChildUnsaved = true;
                        ClearSinglePersonTaxCreditData();

                        // Reads the row number from the col_ChildNo cell of the focused row.
                        // inEditChildRowNo keeps that number for SaveSinglePersonChild, which is
                        // where edits are numbered.
                        objPTaxSinglePersonChildCredit.OrderNo = System.Convert.ToInt32(gridViewSinglePerson.GetRowCellValue(gridViewSinglePerson.FocusedRowHandle, col_ChildNo).ToString());
                        inEditChildRowNo = objPTaxSinglePersonChildCredit.OrderNo;

                        // Replaces the shared object with the fetched record.
                        // GetSinglePersonChildTaxCredit is called after this line, so it works on
                        // that fetched record.
                        objPTaxSinglePersonChildCredit = objSinglePersonChildCreditDBL.FetchSinglePersontaxCredit(objPTaxSinglePersonChildCredit.OrderNo, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                        GetSinglePersonChildTaxCredit();                        

                        btn_ChildEdit.Text = "Save";
                        // While an edit is open, only Edit (now "Save") and Cancel stay usable, so
                        // Add and Delete cannot start while the row is half changed.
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
                if (btn_ChildEdit.Text == "Save")
                {
                    boolSinglePersonTaxCredit = true;
                    int rowHandle = 0;
                    // With no focused row, the click returns early; the button keeps its "Save"
                    // caption and the flags are left as they were.
                    if (gridViewSinglePerson.FocusedRowHandle < 0)
                        return;

                    if (boolChildUnsaved)
                    {
                        rowHandle = gridViewSinglePerson.FocusedRowHandle;
                        
                        // No new number is drawn on this path. The write uses the OrderNo the
                        // object already holds, unlike the Add path, which uses GetMaxOrderNo + 1.
                        SetSinglePersonChildTaxCredit();

                        objPTaxSinglePersonChildCredit.ClientID = BriteRel.ClientID;
                        objPTaxSinglePersonChildCredit.PTaxYearID = BriteRel.PTaxYearID;

                        objSinglePersonChildCreditDBL.SaveSinglePersonTaxCreditChild(objPTaxSinglePersonChildCredit, objPTaxSinglePersonChildCredit.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);

                        
                        boolChildUnsaved = false;

                        LoadSinglePersonChildTaxCredit();

                        ((GridView)gridViewSinglePerson).FocusedRowHandle = rowHandle;
                        ClearSinglePersonTaxCreditData();
                    }


                    btn_ChildEdit.Text = "Edit";
                    btn_ChildAdd.Enabled = true;
                    btn_ChildEdit.Enabled = true;
                    btn_ChildDelete.Enabled = true;
                    PanelVisibleFalse();
                    pnl_SinglePersonGrid.Visible = true;

                    IsEditChildData = false;
                    // Both flags are cleared even when nothing was written, so closing an edit
                    // always ends pending and edit state.
                    boolChildUnsaved = false;
                }

                boolHome = false;

                // For a return that is submitted, has an assessment received, or is checked out,
                // pending and changed flags are cleared. The form then reports no outstanding
                // changes for that return.
                if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
                {
                    boolChildUnsaved = false;
                    boolChange = false;
                }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());
            }
        }

        /// <summary>
        /// Drops unsaved form input by reloading the grid and clearing the editors, then puts both
        /// buttons back to "Add"/"Edit". Nothing is written to the store. Any exception here is
        /// swallowed silently.
        /// </summary>
        private void btn_ChildCancel_Click(object sender, EventArgs e)
        {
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
                // With no rows left there is nothing to edit or delete, so those buttons are
                // disabled. Otherwise they are enabled again for the focused row.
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
        /// Deletes the focused row by its col_ChildNo value after a Yes confirmation. With no
        /// focused row it returns before asking, and any exception is swallowed.
        /// </summary>
        private void btn_ChildDelete_Click(object sender, EventArgs e)
        {
            if (gridViewSinglePerson.FocusedRowHandle < 0)
                return;
            try
            {
                if (RelateMessage.MsgConfirmation("Are you sure to Delete this Record") == DialogResult.Yes)
                {
                    objSinglePersonChildCreditDBL.DeleteSinglePersonTaxCredit(System.Convert.ToInt32(gridViewSinglePerson.GetRowCellValue(gridViewSinglePerson.FocusedRowHandle, col_ChildNo).ToString()), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                    LoadSinglePersonChildTaxCredit();
                    // After a delete, DisabledLastYearDetails runs only when
                    // BriteRel.LastYearDetails is false.
                    if (!BriteRel.LastYearDetails)
                    {
                        DisabledLastYearDetails();
                    }
                }
                else
                {
                    // Declining the confirmation also clears the pending flag, so a later Add or
                    // Save click will not write leftover input.
                    boolChildUnsaved = false;
                }
            }
            catch { }
        }

        #endregion       

        private void pnl_SinglePersonChildDetails_Paint(object sender, PaintEventArgs e)
        {

        }
       
        /// <summary>
        /// Opens the grid view from the link. The link's Tag is stored in count through SetValue,
        /// all other panels and the link panel are hidden, and the body is sized to the grid panel
        /// alone.
        /// </summary>
        private void linkLabel14_Click(object sender, EventArgs e)
        {
            count = SetValue(linkLabel14.Tag);
            PanelVisibleFalse(); //Make invisible all panels
            pnl_Link.Visible = false;

            pnl_SinglePersonGrid.Visible = true;

            pnl_SinglePersonGrid.Top = 18;

            pnl_Body.Width = pnl_SinglePersonGrid.Width + pnl_SinglePersonGrid.Left;
            pnl_Body.Height = pnl_SinglePersonGrid.Top + pnl_SinglePersonGrid.Height;

            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }
        #region "Events"

        /// <summary>
        /// Uses the sender rather than a named control, so any TextEdit wired to this handler gets
        /// its whole text selected when focus leaves it.
        /// </summary>
        private void txt_medmonthsspouse16_cy_Leave(object sender, EventArgs e)
        {
            TextEdit tt = new TextEdit();
            TextEdit txt = (TextEdit)sender;
            txt.Text = txt.Text;
            txt.SelectAll();
        }

        /// <summary>
        /// When the editor's text has been cleared, EditValue is set to null so that the editor
        /// holds no date instead of the last one. boolChange is set on every change, including
        /// after an exception.
        /// </summary>
        private void dt_relinquisheedob_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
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
        /// Same handling as the relinquishee date: cleared text becomes a null EditValue, and
        /// boolChange is always set.
        /// </summary>
        private void dt_relinquisherdob_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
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
        /// Same handling for the child's date of birth. Its TextChanged handler below also marks
        /// the child entry as pending.
        /// </summary>
        private void dt_childdob_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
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
        /// The numbered child date editors share one pattern: empty text is turned into a null
        /// EditValue, and the form is marked changed.
        /// </summary>
        private void dt_childdate1_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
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

        private void dt_childdate3_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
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

        private void dt_childdate6_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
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

        private void dt_childdate8_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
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

        private void dt_childdate10_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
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
        /// Marks the form changed and the child entry pending. The save branches of the Add and
        /// Edit buttons write only while boolChildUnsaved is set, so this is what lets a typed
        /// change be saved.
        /// </summary>
        private void txt_natureofrelationship_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolChildUnsaved = true;
        }

        private void dt_childdob_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolChildUnsaved = true;
        }

        private void opt_wasresidentwithclaimant_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolChildUnsaved = true;
        }

        /// <summary>
        /// Changing the selected answer marks the entry pending in the same way as a text edit, so
        /// the Yes/No mapping in SetSinglePersonChildTaxCredit gets written.
        /// </summary>
        private void opt_wasresidentwithclaimant_SelectedIndexChanged(object sender, EventArgs e)
        {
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
        #endregion
    }
}
