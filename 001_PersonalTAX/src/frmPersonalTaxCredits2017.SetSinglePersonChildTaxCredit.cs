/*
 * Manages the child records behind the single person child credit on the 2017 tax credits form. It
 * keeps a grid of saved children and a set of detail panels that open for adding or editing one
 * child. Add and Edit are two-step buttons whose text switches between "Add"/"Edit" and "Save".
 * The second click copies the form into the shared objPTaxSinglePersonChildCredit with
 * SetSinglePersonChildTaxCredit, saves it through objSinglePersonChildCreditDBL for BriteRel's
 * client and tax year, and reloads the grid. The flags boolChildUnsaved, IsEditChildData and
 * IsChildDataSaved carry state between clicks, and the change handlers set boolChange and
 * boolChildUnsaved so a save is taken as needed.
 */
using System;
using System.Windows.Forms;
using PT_BusinessLayer;
using PT_WinDataLayer;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid.Views.Base;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2017 : frm_Master
    {
        // Set SinglePerson Child tax Credit to Object
        private void SetSinglePersonChildTaxCredit()
        {
            // Copies every text field into the shared credit object, trimmed of surrounding
            // spaces. OrderNo, ClientID and PTaxYearID are not set here, so callers must assign
            // them before saving.
            objPTaxSinglePersonChildCredit.natureofrelationship = txt_natureofrelationship.Text.Trim();
            objPTaxSinglePersonChildCredit.childfirstname = txt_childfirstname.Text.Trim();
            objPTaxSinglePersonChildCredit.childsurname = txt_childsurname.Text.Trim();
            objPTaxSinglePersonChildCredit.childppsn = txt_childppsn.Text.Trim();
            objPTaxSinglePersonChildCredit.placeofinstruction = txt_placeofinstruction.Text.Trim();
            objPTaxSinglePersonChildCredit.relinquisheenameaddress = txt_relinquisheenameaddress.Text.Trim();
            objPTaxSinglePersonChildCredit.relinquisheeppsn = txt_relinquisheeppsn.Text.Trim();
            objPTaxSinglePersonChildCredit.relinquishernameaddress = txt_relinquishernameaddress.Text.Trim();
            objPTaxSinglePersonChildCredit.relinquisherppsn = txt_relinquisherppsn.Text.Trim();

            // Convert.ToDateTime(null) yields DateTime.MinValue, which stands for "no date" here.
            // Any other result of SetDateTimeValue is stored, and otherwise MinValue is stored
            // explicitly, so each of the three dates is always written.
            if (SetDateTimeValue(dt_childdob.DateTime) != Convert.ToDateTime(null))
            {
                objPTaxSinglePersonChildCredit.childdob = SetDateTimeValue(dt_childdob.DateTime);
            }
            else
            {
                objPTaxSinglePersonChildCredit.childdob = Convert.ToDateTime(null);
            }
            if (SetDateTimeValue(dt_relinquisheedob.DateTime) != Convert.ToDateTime(null))
            {
                objPTaxSinglePersonChildCredit.relinquisheedob = SetDateTimeValue(dt_relinquisheedob.DateTime);
            }
            else
            {
                objPTaxSinglePersonChildCredit.relinquisheedob = Convert.ToDateTime(null);
            }
            if (SetDateTimeValue(dt_relinquisherdob.DateTime) != Convert.ToDateTime(null))
            {
                objPTaxSinglePersonChildCredit.relinquisherdob = SetDateTimeValue(dt_relinquisherdob.DateTime);
            }
            else
            {
                objPTaxSinglePersonChildCredit.relinquisherdob = Convert.ToDateTime(null);
            }
            // Each Yes/No radio group maps index 1 to "Yes". Any other index, including 0 or -1
            // when nothing is picked, is stored as "No".
            if (opt_wasresidentwithclaimant.SelectedIndex == 1)
                objPTaxSinglePersonChildCredit.wasresidentwithclaimant = "Yes";
            else
                objPTaxSinglePersonChildCredit.wasresidentwithclaimant = "No";

            if (opt_waslivingwithanother.SelectedIndex == 1)
                objPTaxSinglePersonChildCredit.waslivingwithanother = "Yes";
            else
                objPTaxSinglePersonChildCredit.waslivingwithanother = "No";

            if (opt_nonresidentchildclaim.SelectedIndex == 1)
                objPTaxSinglePersonChildCredit.nonresidentchildclaim = "Yes";
            else
                objPTaxSinglePersonChildCredit.nonresidentchildclaim = "No";

            if (opt_wasresidentwithsecondaryclaimant.SelectedIndex == 1)
                objPTaxSinglePersonChildCredit.wasresidentwithsecondaryclaimant = "Yes";
            else
                objPTaxSinglePersonChildCredit.wasresidentwithsecondaryclaimant = "No";

            // The secondary "living with another" option is written to the property
            // wasresidentwithanothersecondary.
            if (opt_waslivingwithanothersecondary.SelectedIndex == 1)
                objPTaxSinglePersonChildCredit.wasresidentwithanothersecondary = "Yes";
            else
                objPTaxSinglePersonChildCredit.wasresidentwithanothersecondary = "No";

            if (opt_nonresidentchildsecondaryclaim.SelectedIndex == 1)
                objPTaxSinglePersonChildCredit.nonresidentchildsecondaryclaim = "Yes";
            else
                objPTaxSinglePersonChildCredit.nonresidentchildsecondaryclaim = "No";
        }

        /// <summary>
        /// Two-click flow. On the first click the panels are hidden, so the else branch runs and
        /// calls SaveSinglePersonChild, which writes nothing while boolChildUnsaved is false. The
        /// panels then open and the button reads "Save". On the second click the form is copied and
        /// saved, IsChildDataSaved becomes true, and the last block turns the button back to "Add"
        /// and hides the detail panels.
        /// </summary>
        private void btn_ChildAdd_Click(object sender, EventArgs e)
        {
            // When the detail and primary claimant panels are already showing but nothing is
            // flagged as changed, the click only flags the record as unsaved and saves nothing.
            if (!boolChildUnsaved && pnl_SinglePersonChildDetails.Visible && pnl_PrimaryClaimant.Visible)
            {
                boolChildUnsaved = true;
            }
            else
            {
                // User isn't in the middle of completing a form, so can add a new record
                btn_ChildAdd.Text = "Save";
                btn_ChildDelete.Enabled = false;
                btn_ChildEdit.Enabled = false;
                // Cleared so the final block cannot close the panels unless SaveSinglePersonChild
                // below succeeds and sets it back to true.
                IsChildDataSaved = false;
                btn_ChildCancel.Enabled = true;
                
                    // The object is reset before it is filled from the form, so values from a
                    // record loaded earlier by Edit do not carry into the new one.
                    objPTaxSinglePersonChildCredit.initialValue();
                    SetSinglePersonChildTaxCredit();
                    SaveSinglePersonChild();

            }
           
            // Check there are less than 40 grid items, if there are set boolChildUnsaved to true, and clear the 
            // data from the form so a new record can be created.
            if (gridViewSinglePerson.RowCount < 40)
            {
                    // The record is flagged unsaved at once, so the next click on "Save" writes it
                    // even if the user typed nothing. The OrderNo set here is replaced in
                    // SaveSinglePersonChild by the database maximum plus one.
                    boolChildUnsaved = true;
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
                    // The panels are stacked under the grid with a 2-pixel gap. For example, a
                    // grid at Top 18 with Height 200 puts the details panel at 220. The body is
                    // then sized to end at the bottom-right of the last panel.
                    pnl_SinglePersonGrid.Top = 18;
                    pnl_OwnerOccupierRelief.Visible = true;
                    pnl_SinglePersonChildDetails.Top = pnl_SinglePersonGrid.Top + pnl_SinglePersonGrid.Height + 2;
                    pnl_PrimaryClaimant.Top = pnl_SinglePersonChildDetails.Top + pnl_SinglePersonChildDetails.Height + 2;
                    pnl_Relinquishing.Top = pnl_PrimaryClaimant.Top + pnl_PrimaryClaimant.Height + 2;
                    pnl_ClaimSinglePerson.Top = pnl_Relinquishing.Top + pnl_Relinquishing.Height + 2;
                    pnl_Body.Width = pnl_ClaimSinglePerson.Width + pnl_ClaimSinglePerson.Left;
                    pnl_Body.Height = pnl_ClaimSinglePerson.Top + pnl_ClaimSinglePerson.Height;

                    boolHome = false;

       
            }

            // Only reached as "Save" with IsChildDataSaved true after a successful save in this
            // same click. This returns the form to its grid-only view.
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
        /// Persists the shared object only when boolChildUnsaved is true. When editing, it keeps
        /// the focused row's number. Otherwise it appends after the highest OrderNo stored for this
        /// client and year; for example, a stored maximum of 5 gives 6.
        /// </summary>
        void SaveSinglePersonChild()
        {
            try
            {

                if (boolChildUnsaved)
                {
                    if (IsEditChildData)
                    {
                        // In edit mode the order number comes from the focused grid row. A value
                        // of 1 is replaced by inEditChildRowNo, which the Edit click captured
                        // before the record was loaded.
                        objPTaxSinglePersonChildCredit.OrderNo = SetIntegerValue(gridViewSinglePerson.GetRowCellValue(gridViewSinglePerson.FocusedRowHandle, col_ChildNo));
                        if (objPTaxSinglePersonChildCredit.OrderNo == 1)
                            objPTaxSinglePersonChildCredit.OrderNo = inEditChildRowNo;

                        IsEditChildData = false;
                    }
                    else
                    {
                        objPTaxSinglePersonChildCredit.OrderNo = objSinglePersonChildCreditDBL.GetMaxOrderNo(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear) + 1;
                    }
                    objPTaxSinglePersonChildCredit.ClientID = BriteRel.ClientID;
                    objPTaxSinglePersonChildCredit.PTaxYearID = BriteRel.PTaxYearID;
                    objSinglePersonChildCreditDBL.SaveSinglePersonTaxCreditChild(objPTaxSinglePersonChildCredit, objPTaxSinglePersonChildCredit.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);

                    // The flag and the object are reset only after the save call returns, so a
                    // failure leaves the entered data in place.
                    boolChildUnsaved = false;

                    objPTaxSinglePersonChildCredit.initialValue();

                    IsChildDataSaved = true;

                    // The grid is reloaded from storage, so it shows the new or changed row and
                    // its RowCount covers it.
                    LoadSinglePersonChildTaxCredit();
                }
            }
            catch (Exception ex)
            {
                // On failure the record stays flagged unsaved, so a later save attempt will try
                // again. The full exception text is shown to the user.
                boolChildUnsaved = true;
                RelateMessage.MsgInformation(ex.ToString());
            }
        }

        /// <summary>
        /// Two-state button. "Edit" loads the focused row into the form and opens the panels.
        /// "Save" writes the form back under the same OrderNo and returns to the grid view.
        /// </summary>
        void btn_ChildEdit_Click(object sender, EventArgs e)
        {

            try
            {
                if (btn_ChildEdit.Text == "Edit")
                {
                    if (gridViewSinglePerson.RowCount > 0)
                    {
                        boolChildUnsaved = true;

                        ClearSinglePersonTaxCreditData();

                        // The child number is read from the focused row and kept in
                        // inEditChildRowNo. The shared object is then replaced by the record
                        // fetched for that number.
                        objPTaxSinglePersonChildCredit.OrderNo = Convert.ToInt32(gridViewSinglePerson.GetRowCellValue(this.gridViewSinglePerson.FocusedRowHandle, col_ChildNo).ToString());
                        inEditChildRowNo = objPTaxSinglePersonChildCredit.OrderNo;
                        objPTaxSinglePersonChildCredit = objSinglePersonChildCreditDBL.FetchSinglePersontaxCredit(objPTaxSinglePersonChildCredit.OrderNo, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                        GetSinglePersonChildTaxCredit();

                        btn_ChildEdit.Text = "Save";
                        // Add and Delete are disabled while editing so the shared object, which
                        // holds the loaded record, is not reset or removed before it is saved.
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
                else if (btn_ChildEdit.Text == "Save")
                {
                    boolSinglePersonTaxCredit = true;
                    int rwHandle = 0;
                    // With no focused row the handler returns. The button stays "Save" and the
                    // edit flags are left as they are.
                    if (gridViewSinglePerson.FocusedRowHandle < 0)
                        return;

                    if (boolChildUnsaved)  //Selected row is edited, so update the rest of the form
                    {
                        // The focused row handle is kept across the reload so the same grid
                        // position is focused again afterwards.
                        rwHandle = gridViewSinglePerson.FocusedRowHandle;

                        // OrderNo is not touched by SetSinglePersonChildTaxCredit, so the save
                        // updates the record number loaded in the Edit step.
                        SetSinglePersonChildTaxCredit();

                        objPTaxSinglePersonChildCredit.ClientID = BriteRel.ClientID;
                        objPTaxSinglePersonChildCredit.PTaxYearID = BriteRel.PTaxYearID;

                        objSinglePersonChildCreditDBL.SaveSinglePersonTaxCreditChild(objPTaxSinglePersonChildCredit, objPTaxSinglePersonChildCredit.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);

                        boolChildUnsaved = false;

                        LoadSinglePersonChildTaxCredit();
                        gridViewSinglePerson.FocusedRowHandle = rwHandle;


                        ClearSinglePersonTaxCreditData();

                    }

                    // The buttons and panels are reset whether or not anything was saved. A Save
                    // click with no changes simply closes the edit view.
                    btn_ChildEdit.Text = "Edit";
                    btn_ChildAdd.Enabled = true;
                    btn_ChildEdit.Enabled = true;
                    btn_ChildDelete.Enabled = true;

                    PanelVisibleFalse();
                    pnl_SinglePersonGrid.Visible = true;
                    IsEditChildData = false;

                    boolChildUnsaved = false;

                }

                boolHome = false;

                // For a submitted return, one with an assessment received, or one checked out,
                // both change flags are cleared after either button state, so nothing stays marked
                // as changed.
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
        /// Drops any unsaved input by reloading the grid from storage and clearing the form. Both
        /// two-step buttons are reset to their first state, and Edit and Delete are enabled only
        /// when the grid has rows. Any exception is ignored.
        /// </summary>
        void btn_ChildCancel_Click(object sender, EventArgs e)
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
        /// Deletes the focused row's child record by its child number after the user confirms. The
        /// grid is then reloaded, and DisabledLastYearDetails is called when
        /// BriteRel.LastYearDetails is not true. It returns at once when no row is focused, and any
        /// exception ends the handler without a message.
        /// </summary>
        void btn_ChildDelete_Click(object sender, EventArgs e)
        {
            if (gridViewSinglePerson.FocusedRowHandle < 0)
                return;

            try
            {
                if (RelateMessage.MsgConfirmation("Are you sure to Delete this Record") == DialogResult.Yes)
                {

                    objSinglePersonChildCreditDBL.DeleteSinglePersonTaxCredit(Convert.ToInt32(gridViewSinglePerson.GetRowCellValue(this.gridViewSinglePerson.FocusedRowHandle, col_ChildNo).ToString()), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                    LoadSinglePersonChildTaxCredit();

                    if (BriteRel.LastYearDetails != true)
                    {
                        DisabledLastYearDetails();
                    }
                }
                else
                {
                    // Declining the deletion clears the unsaved flag.
                    boolChildUnsaved = false;
                }
            }
            catch
            {
                return;
            }
        }

        /// <summary>
        /// Opens the single person child section showing only the grid. The body is sized to the
        /// grid, count is taken from the link's Tag via SetValue, and objPTaxDetails.btnEnabledTrue
        /// is called.
        /// </summary>
        private void linkLabel14_Click(object sender, EventArgs e)
        {
            count = SetValue(linkLabel14.Tag);

            PanelVisibleFalse();
            pnl_Link.Visible = false;
            pnl_SinglePersonGrid.Visible = true;
            pnl_SinglePersonGrid.Top = 18;
            pnl_Body.Width = pnl_SinglePersonGrid.Width + pnl_SinglePersonGrid.Left;
            pnl_Body.Height = pnl_SinglePersonGrid.Top + pnl_SinglePersonGrid.Height;

            boolHome = false;

            objPTaxDetails.btnEnabledTrue();
        }


        private void pnl_SinglePersonChildDetails_Paint(object sender, PaintEventArgs e)
        {

        }


        /// <summary>
        /// Reads the sender as a TextEdit, writes its text back unchanged and selects all of it
        /// when focus leaves.
        /// </summary>
        private void txt_medmonthsspouse16_cy_Leave(object sender, EventArgs e)
        {
            TextEdit txtNo = new TextEdit();
            txtNo = (TextEdit)sender;
            string value = txtNo.Text;
            txtNo.Text = value.ToString();
            txtNo.SelectAll();
        }


        /// <summary>
        /// A date editor whose text is cleared gets a null EditValue, so it holds no date rather
        /// than its last one. Errors are shown as a message, and boolChange is set afterwards
        /// whether or not the text was empty.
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
        /// Same empty-to-null handling for the relinquisher's date of birth. boolChange is set in
        /// every case.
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
        /// Same empty-to-null handling for the child's date of birth. This handler does not set
        /// boolChildUnsaved; dt_childdob_TextChanged does.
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
        /// The child date editors numbered 1, 2, 3 and 5 to 10 each use the same empty-to-null
        /// handler.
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

        /// <summary>
        /// Clearing the text nulls the value; any edit sets boolChange.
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
        /// Same pattern for the third child date.
        /// </summary>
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

        /// <summary>
        /// Same pattern for the fifth child date.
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
        /// Same pattern for the sixth child date.
        /// </summary>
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

        /// <summary>
        /// Same pattern for the seventh child date.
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
        /// Same pattern for the eighth child date.
        /// </summary>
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

        /// <summary>
        /// Same pattern for the ninth child date.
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
        /// Same pattern for the tenth child date.
        /// </summary>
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
        /// Typing in a field marks both the form and the current child record as changed. A later
        /// Add or Edit "Save" writes the record only when boolChildUnsaved is set.
        /// </summary>
        private void txt_natureofrelationship_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;

            boolChildUnsaved = true;
        }

        /// <summary>
        /// Editing the child's date of birth text flags the record for saving, as the relationship
        /// field does.
        /// </summary>
        private void dt_childdob_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;

            boolChildUnsaved = true;
        }

        /// <summary>
        /// Changes to the text or selection of the "resident with claimant" group flag the record
        /// as unsaved.
        /// </summary>
        private void opt_wasresidentwithclaimant_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;

            boolChildUnsaved = true;
        }

        /// <summary>
        /// A change of selection in this radio group also flags the form as changed and the record
        /// as unsaved.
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

    }
}
