/*
 * Runs part of a tax credits form: it checks approved sports body donations for the claimant and
 * the spouse, and manages a grid of single person child credit records. A child record moves
 * through three places. The data layer object objSinglePersonChildCreditDBL loads the grid and
 * saves or deletes rows for the current BriteRel client and tax year. The shared field
 * objPTaxSinglePersonChildCredit holds the record being worked on. GetSinglePersonChildTaxCredit
 * and SetSinglePersonChildTaxCredit copy that record to and from the entry controls. The Add,
 * Edit, Cancel and Delete handlers share the flags boolChildUnsaved, IsEditChildData and
 * IsChildDataSaved, and they also read the button captions, so changing a caption changes which
 * branch runs. Panels are shown by hiding all of them first and then stacking the chosen ones
 * under each other.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PT_BusinessLayer;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2021 : frm_Master
    {
        private void txt_numincapchild_cy_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void linkLabel23_Click(object sender, EventArgs e)
        {
            // PanelVisibleFalse hides every section before the two wanted panels are shown. The
            // tuition fees panel is placed 2 pixels below the incapacitated child panel. pnl_Body
            // is then sized to reach the bottom-right corner of the tuition panel.
            count = SetValue(linkLabel17.Tag);
            PanelVisibleFalse();
            pnl_Link.Visible = false;
            pnl_IncapacitatedChildTaxCredit.Visible = true;
            pnl_IncapacitatedChildTaxCredit.Top = 18;
            pnl_TutionFees.Visible = true;
            pnl_TutionFees.Top = pnl_IncapacitatedChildTaxCredit.Top + pnl_IncapacitatedChildTaxCredit.Height + 2;
            pnl_Body.Width = pnl_TutionFees.Width + pnl_TutionFees.Left;
            pnl_Body.Height = pnl_TutionFees.Top + pnl_TutionFees.Height;
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        /// <summary>
        /// Sports body donations must have both an amount and a name and address, or neither. A
        /// name with a zero amount asks for the amount; an amount with no name asks for the name.
        /// On a failure BriteRel.Validate and ValidateAll are set true, the approved bodies
        /// panel is shown and the missing field takes focus.
        /// </summary>
        public void ValidateApprovedSportsBodies()
        {
            // Validate is reset first, so a call that finds both fields filled or both empty
            // leaves it false.
            BriteRel.Validate = false;
            // A section is checked only when at least one of its two fields holds something. An
            // amount of 0 with a blank name and address counts as empty and passes.
            if (SetDoubleValue(txt_approvedsportbodies_cy.Text.Trim()) > 0 || medit_approvedsportsbodiesnameaddress_cy.Text.Trim().Length > 0)
            {
                if (medit_approvedsportsbodiesnameaddress_cy.Text.Trim().Length > 0 && SetDoubleValue(txt_approvedsportbodies_cy.Text.Trim()) == 0.0)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Amount of Donations is required.");
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_ApprovedBodies.Visible = true;
                    pnl_ApprovedBodies.Top = 18;
                    pnl_Body.Height = pnl_ApprovedBodies.Top + pnl_ApprovedBodies.Height + 2;
                    pnl_Body.Width = pnl_ApprovedBodies.Left + pnl_ApprovedBodies.Width + 2;
                    txt_approvedsportbodies_cy.Focus();
                }
                else if (medit_approvedsportsbodiesnameaddress_cy.Text.Trim().Length == 0 && SetDoubleValue(txt_approvedsportbodies_cy.Text.Trim()) != 0.0)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Name & Address is required.");
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_ApprovedBodies.Visible = true;
                    pnl_ApprovedBodies.Top = 18;
                    pnl_Body.Height = pnl_ApprovedBodies.Top + pnl_ApprovedBodies.Height + 2;
                    pnl_Body.Width = pnl_ApprovedBodies.Left + pnl_ApprovedBodies.Width + 2;
                    medit_approvedsportsbodiesnameaddress_cy.Focus();
                }
                else
                {
                    BriteRel.Validate = false;
                    ValidateAll = false;
                }
            }
            else
            {
                BriteRel.Validate = false;
                ValidateAll = false;
            }
        }

        /// <summary>
        /// Applies the same amount-with-name rule as ValidateApprovedSportsBodies, but to the
        /// spouse's donation fields. A failure still opens pnl_ApprovedBodies, because both sets of
        /// fields sit on that one panel. If the caller runs both checks one after the other, the
        /// second call overwrites Validate and ValidateAll. That means a claimant failure followed
        /// by a spouse pass ends with both flags false.
        /// </summary>
        public void ValidateApprovedSportsBodiesSpouse()
        {
            BriteRel.Validate = false;
            if (SetDoubleValue(txt_approvedsportbodiesspouse_cy.Text.Trim()) > 0 || medit_approvedsportsbodiesnameaddressspouse_cy.Text.Trim().Length > 0)
            {
                // Example: the name is filled and the amount text gives 0.0, so the amount is
                // asked for. With an amount of 250 and a blank name, the next branch asks for the
                // name instead.
                if (medit_approvedsportsbodiesnameaddressspouse_cy.Text.Trim().Length > 0 && SetDoubleValue(txt_approvedsportbodiesspouse_cy.Text.Trim()) == 0.0)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Amount of Donations is required.");
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_ApprovedBodies.Visible = true;
                    pnl_ApprovedBodies.Top = 18;
                    pnl_Body.Height = pnl_ApprovedBodies.Top + pnl_ApprovedBodies.Height + 2;
                    pnl_Body.Width = pnl_ApprovedBodies.Left + pnl_ApprovedBodies.Width + 2;
                    txt_approvedsportbodiesspouse_cy.Focus();
                }
                else if (medit_approvedsportsbodiesnameaddressspouse_cy.Text.Trim().Length == 0 && SetDoubleValue(txt_approvedsportbodiesspouse_cy.Text.Trim()) != 0.0)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Name & Address is required.");
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_ApprovedBodies.Visible = true;
                    pnl_ApprovedBodies.Top = 18;
                    pnl_Body.Height = pnl_ApprovedBodies.Top + pnl_ApprovedBodies.Height + 2;
                    pnl_Body.Width = pnl_ApprovedBodies.Left + pnl_ApprovedBodies.Width + 2;
                    medit_approvedsportsbodiesnameaddressspouse_cy.Focus();
                }
                else
                {
                    BriteRel.Validate = false;
                    ValidateAll = false;
                }
            }
            else
            {
                BriteRel.Validate = false;
                ValidateAll = false;
            }
        }

        /// <summary>
        /// Any edit to the name and address text marks the form as changed through boolChange.
        /// </summary>
        private void medit_approvedsportsbodiesnameaddress_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        private void medit_approvedsportsbodiesnameaddressspouse_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        //********************single person child credit**************************************************

        public void LoadSinglePersonChildTaxCredit()
        {
            // The record for the form's work lives in the field of the same name. This local copy
            // is initialised but never read afterwards.
            PT_BusinessLayer.clsPTaxSinglePersonChildCredit objPTaxSinglePersonChildCredit = new PT_BusinessLayer.clsPTaxSinglePersonChildCredit();
            objPTaxSinglePersonChildCredit.initialValue();

            DataTable dtb = new DataTable();
            // Fetches every child row for the current client, tax year id and tax year, and binds
            // the rows straight to the grid, replacing its previous contents.
            dtb = objSinglePersonChildCreditDBL.FetchSinglePersontaxCreditAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,BriteRel.TaxYear);
            grd_SinglePerson.DataSource = dtb;
            btn_ChildCancel.Enabled = false;
            // With no rows, Edit and Delete are disabled and the entry form is blanked. This
            // method never re-enables those buttons when rows exist; the callers do that
            // themselves.
            if (gridViewSinglePerson.RowCount <= 0)
            {
                btn_ChildEdit.Enabled = false;
                btn_ChildDelete.Enabled = false;
                ClearSinglePersonTaxCreditData();
            }
        }

        /// <summary>
        /// Resets the entry controls. Option groups go to index 0, which
        /// SetSinglePersonChildTaxCredit saves as "No". This method also puts the Edit caption back
        /// and sets boolChildUnsaved to false, so any caller that calls it after raising that flag
        /// ends with the flag cleared.
        /// </summary>
        private void ClearSinglePersonTaxCreditData()
        {
            txt_natureofrelationship.Text = "";
            txt_childfirstname.Text = "";
            txt_childsurname.Text = "";
            dt_childdob.Text = "";
            txt_childppsn.Text = "";
            txt_placeofinstruction.Text = "";
            opt_wasresidentwithclaimant.SelectedIndex = 0;
            opt_waslivingwithanother.SelectedIndex = 0;
            opt_nonresidentchildclaim.SelectedIndex = 0;
            txt_relinquisheenameaddress.Text = "";
            txt_relinquisheeppsn.Text = "";
            dt_relinquisheedob.Text = "";
            opt_wasresidentwithsecondaryclaimant.SelectedIndex = 0;
            opt_waslivingwithanothersecondary.SelectedIndex = 0;
            opt_nonresidentchildsecondaryclaim.SelectedIndex = 0;
            txt_relinquishernameaddress.Text = "";
            txt_relinquisherppsn.Text = "";
            dt_relinquisherdob.Text = "";
            btn_ChildEdit.Text = "Edit";
            boolChildUnsaved = false;
        }

        /// <summary>
        /// Copies the shared record into the controls. Every text field goes through ToString, so a
        /// null property would throw here and not show as blank.
        /// </summary>
        private void GetSinglePersonChildTaxCredit()
        {
            txt_natureofrelationship.Text = objPTaxSinglePersonChildCredit.natureofrelationship.ToString();
            txt_childfirstname.Text = objPTaxSinglePersonChildCredit.childfirstname.ToString();
            txt_childsurname.Text = objPTaxSinglePersonChildCredit.childsurname.ToString();
            txt_childppsn.Text = objPTaxSinglePersonChildCredit.childppsn.ToString();
            txt_placeofinstruction.Text = objPTaxSinglePersonChildCredit.placeofinstruction.ToString();
            txt_relinquisheenameaddress.Text = objPTaxSinglePersonChildCredit.relinquisheenameaddress.ToString();
            txt_relinquisheeppsn.Text = objPTaxSinglePersonChildCredit.relinquisheeppsn.ToString();
            txt_relinquishernameaddress.Text = objPTaxSinglePersonChildCredit.relinquishernameaddress.ToString();
            txt_relinquisherppsn.Text = objPTaxSinglePersonChildCredit.relinquisherppsn.ToString();

            // Convert.ToDateTime(null) gives DateTime.MinValue, which means "no date". Such a date
            // shows as an empty editor instead of the year 0001.
            if (objPTaxSinglePersonChildCredit.childdob != Convert.ToDateTime(null))
            {
                dt_childdob.Text = objPTaxSinglePersonChildCredit.childdob.ToShortDateString();
            }
            else
            {
                dt_childdob.Text = "";
            }
            if (objPTaxSinglePersonChildCredit.relinquisheedob != Convert.ToDateTime(null))
            {
                dt_relinquisheedob.Text = objPTaxSinglePersonChildCredit.relinquisheedob.ToShortDateString();
            }
            else
            {
                dt_relinquisheedob.Text = "";
            }
            if (objPTaxSinglePersonChildCredit.relinquisherdob != Convert.ToDateTime(null))
            {
                dt_relinquisherdob.Text = objPTaxSinglePersonChildCredit.relinquisherdob.ToShortDateString();
            }
            else
            {
                dt_relinquisherdob.Text = "";
            }
            // The match is case-insensitive through ToUpper. Any value other than "yes", including
            // "No" or an unexpected string, selects index 0. A null value would throw.
            if (objPTaxSinglePersonChildCredit.wasresidentwithclaimant.ToUpper() == "YES")
            {
                opt_wasresidentwithclaimant.SelectedIndex = 1;
            }
            else
            {
                opt_wasresidentwithclaimant.SelectedIndex = 0;
            }
            if (objPTaxSinglePersonChildCredit.waslivingwithanother.ToUpper() == "YES")
            {
                opt_waslivingwithanother.SelectedIndex = 1;
            }
            else
            {
                opt_waslivingwithanother.SelectedIndex = 0;
            }
            if (objPTaxSinglePersonChildCredit.nonresidentchildclaim.ToUpper() == "YES")
            {
                opt_nonresidentchildclaim.SelectedIndex = 1;
            }
            else
            {
                opt_nonresidentchildclaim.SelectedIndex = 0;
            }
            if (objPTaxSinglePersonChildCredit.wasresidentwithsecondaryclaimant.ToUpper() == "YES")
            {
                opt_wasresidentwithsecondaryclaimant.SelectedIndex = 1;
            }
            else
            {
                opt_wasresidentwithsecondaryclaimant.SelectedIndex = 0;
            }
            // The secondary "living with another" option group reads from, and writes back to, the
            // property named wasresidentwithanothersecondary.
            if (objPTaxSinglePersonChildCredit.wasresidentwithanothersecondary.ToUpper() == "YES")
            {
                opt_waslivingwithanothersecondary.SelectedIndex = 1;
            }
            else
            {
                opt_waslivingwithanothersecondary.SelectedIndex = 0;
            }
            if (objPTaxSinglePersonChildCredit.nonresidentchildsecondaryclaim.ToUpper() == "YES")
            {
                opt_nonresidentchildsecondaryclaim.SelectedIndex = 1;
            }
            else
            {
                opt_nonresidentchildsecondaryclaim.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Copies the controls into the shared record, trimming each text field. This method leaves
        /// ClientID, PTaxYearID and OrderNo alone; callers set those before saving.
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

            // SetDateTimeValue converts the editor's date. If the result is DateTime.MinValue,
            // that value is stored as "no date", and GetSinglePersonChildTaxCredit later shows it
            // as blank.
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
            // Index 1 of each option group is stored as "Yes", and any other index as "No". This
            // is the reverse of the mapping used when loading.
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

        private void btn_ChildAdd_Click(object sender, EventArgs e)
        {
            //Add btn pressed first time
            if ( boolChildUnsaved==false && pnl_SinglePersonChildDetails.Visible == true && pnl_PrimaryClaimant.Visible == true )
            {
                boolChildUnsaved = true;
            }
                //Add or Save btn pressed second time
            else
            {
                btn_ChildAdd.Text = "Save";
                // IsChildDataSaved is cleared before the save. It becomes true only if
                // SaveSinglePersonChild finishes, and the last block of this handler uses it to
                // decide whether to close the form.
                btn_ChildDelete.Enabled = false; btn_ChildEdit.Enabled = false; IsChildDataSaved = false;
                btn_ChildCancel.Enabled = true;
                // The record is reset before the controls are copied in. Without this, values from
                // an earlier fetched or saved record could carry over into a new one.
                objPTaxSinglePersonChildCredit.initialValue();
                SetSinglePersonChildTaxCredit();
                SaveSinglePersonChild();
            }
            // No more than 40 child rows are allowed. At 40 or more rows this block is skipped, so
            // no new blank form opens.
            if (gridViewSinglePerson.RowCount < 40)
            {
                boolChildUnsaved = true;
                // This OrderNo is provisional. A new row saved by SaveSinglePersonChild is
                // renumbered to the stored maximum plus one.
                objPTaxSinglePersonChildCredit.OrderNo = gridViewSinglePerson.RowCount;
                ClearSinglePersonTaxCreditData();
                PanelVisibleFalse();
                pnl_Link.Visible = false;
                boolSinglePersonTaxCredit = true;
                pnl_SinglePersonGrid.Visible = true;
                pnl_SinglePersonChildDetails.Visible = true;
                pnl_PrimaryClaimant.Visible = true; pnl_Relinquishing.Visible = true; pnl_ClaimSinglePerson.Visible = true;
                pnl_SinglePersonGrid.Top = 18;pnl_OwnerOccupierRelief.Visible = true;
                // Each panel's Top is the previous panel's Top plus its Height plus a 2-pixel gap.
                // Example: the grid at 18 with height 200 puts the details panel at 220. pnl_Body
                // then ends at the bottom of the last panel.
                pnl_SinglePersonChildDetails.Top = pnl_SinglePersonGrid.Top + pnl_SinglePersonGrid.Height + 2;
                pnl_PrimaryClaimant.Top = pnl_SinglePersonChildDetails.Top + pnl_SinglePersonChildDetails.Height + 2;
                pnl_Relinquishing.Top = pnl_PrimaryClaimant.Top + pnl_PrimaryClaimant.Height + 2;
                pnl_ClaimSinglePerson.Top = pnl_Relinquishing.Top + pnl_Relinquishing.Height + 2;
                pnl_Body.Width = pnl_ClaimSinglePerson.Width + pnl_ClaimSinglePerson.Left;
                pnl_Body.Height = pnl_ClaimSinglePerson.Top + pnl_ClaimSinglePerson.Height;
                boolHome = false;
            }

            // After a successful save, the block above has just reopened a cleared form. This step
            // closes it again, leaving only the grid, and puts the Add caption back.
            if (btn_ChildAdd.Text == "Save" && IsChildDataSaved == true)
            {
                btn_ChildAdd.Text = "Add";
                PanelVisibleFalse();
                pnl_SinglePersonGrid.Visible = true;
                btn_ChildEdit.Enabled = true; btn_ChildDelete.Enabled = true;
            }
        }

        /// <summary>
        /// Writes the shared record only while boolChildUnsaved is set. With the flag clear, the
        /// call does nothing and IsChildDataSaved keeps its current value.
        /// </summary>
        private void SaveSinglePersonChild()
        {
            try
            {
                if (boolChildUnsaved)
                {
                    // An edit keeps the row number remembered in btn_ChildEdit_Click, so the save
                    // replaces that stored row. A new row is numbered one past the stored maximum:
                    // with a maximum of 3, it is saved as 4.
                    if (IsEditChildData == true)
                    {
                        objPTaxSinglePersonChildCredit.OrderNo = inEditChildRowNo;
                        IsEditChildData = false;
                    }
                    else
                    {               //Get Row no

                        objPTaxSinglePersonChildCredit.OrderNo = objSinglePersonChildCreditDBL.GetMaxOrderNo(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear) + 1;
                    }
                    objPTaxSinglePersonChildCredit.ClientID = BriteRel.ClientID;
                    objPTaxSinglePersonChildCredit.PTaxYearID = BriteRel.PTaxYearID;
                    objSinglePersonChildCreditDBL.SaveSinglePersonTaxCreditChild(objPTaxSinglePersonChildCredit, objPTaxSinglePersonChildCredit.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                    boolChildUnsaved = false;
                    objPTaxSinglePersonChildCredit.initialValue();
                    IsChildDataSaved = true;
                    // Reloading refreshes the grid with the new row. If the reload finds no rows,
                    // it also clears the entry form.
                    LoadSinglePersonChildTaxCredit();
                }
            }
            catch (Exception ex)
            {
                // On a failed save the flag is raised again, so a second attempt will try to
                // write. IsChildDataSaved stays false, so the Add handler keeps the entry form
                // open. The full exception text is shown to the user.
                boolChildUnsaved = true;
                RelateMessage.MsgInformation(ex.ToString());
            }
        }

        private void btn_ChildEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // The button's caption chooses the branch: "Edit" loads the focused row into the
                // form, and "Save" writes the form back.
                if (btn_ChildEdit.Text == "Edit")
                {
                    if (gridViewSinglePerson.RowCount > 0)
                    {
                        boolChildUnsaved = true;
                        ClearSinglePersonTaxCreditData();
                        // The child's order number is read from the col_ChildNo cell of the
                        // focused grid row. It is kept in inEditChildRowNo so that a save routed
                        // through SaveSinglePersonChild reuses it.
                        objPTaxSinglePersonChildCredit.OrderNo = Convert.ToInt32(gridViewSinglePerson.GetRowCellValue(gridViewSinglePerson.FocusedRowHandle, col_ChildNo).ToString());
                        inEditChildRowNo = objPTaxSinglePersonChildCredit.OrderNo;
                        // The shared record is replaced with the fetched object, and
                        // GetSinglePersonChildTaxCredit then fills the controls from that object.
                        objPTaxSinglePersonChildCredit = objSinglePersonChildCreditDBL.FetchSinglePersontaxCredit(objPTaxSinglePersonChildCredit.OrderNo, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                        GetSinglePersonChildTaxCredit();
                        btn_ChildEdit.Text = "Save";
                        // Add and Delete are disabled while a row is being edited, so only Save or
                        // Cancel can end the edit.
                        btn_ChildAdd.Enabled = false; btn_ChildEdit.Enabled = true; btn_ChildDelete.Enabled = false;
                        btn_ChildCancel.Enabled = true;
                        IsEditChildData = true;
                        pnl_SinglePersonGrid.Visible = true;
                        pnl_SinglePersonChildDetails.Visible = true;
                        pnl_PrimaryClaimant.Visible = true; pnl_Relinquishing.Visible = true; pnl_ClaimSinglePerson.Visible = true;
                        pnl_SinglePersonGrid.Top = 18;pnl_OwnerOccupierRelief.Visible = true;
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
                    int focusedrow = 0;
                    // With no focused row, the handler returns at once. The caption stays "Save",
                    // and the status check further down is skipped.
                    if (gridViewSinglePerson.FocusedRowHandle < 0)
                    {
                        return;
                    }
                    if (boolChildUnsaved)
                    {
                        // The focused row handle is remembered before the grid is reloaded and
                        // then restored, so the same position stays selected. The write reuses the
                        // OrderNo of the record fetched in the Edit branch, so it overwrites that
                        // row.
                        focusedrow = gridViewSinglePerson.FocusedRowHandle;
                        SetSinglePersonChildTaxCredit();
                        objPTaxSinglePersonChildCredit.ClientID = BriteRel.ClientID;
                        objPTaxSinglePersonChildCredit.PTaxYearID = BriteRel.PTaxYearID;
                        objSinglePersonChildCreditDBL.SaveSinglePersonTaxCreditChild(objPTaxSinglePersonChildCredit, objPTaxSinglePersonChildCredit.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                        boolChildUnsaved = false;
                        LoadSinglePersonChildTaxCredit();
                        gridViewSinglePerson.FocusedRowHandle = focusedrow;
                        ClearSinglePersonTaxCreditData();
                    }
                    btn_ChildEdit.Text = "Edit";
                    btn_ChildAdd.Enabled = true; btn_ChildEdit.Enabled = true; btn_ChildDelete.Enabled = true;
                    PanelVisibleFalse();
                    pnl_SinglePersonGrid.Visible = true;
                    IsEditChildData = false;
                    boolChildUnsaved = false;
                }
                boolHome = false;
                // For a return that is submitted, has an assessment received, or is checked out,
                // the pending-change flags are cleared. Nothing then counts as unsaved for that
                // return.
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

        private void btn_ChildCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Reloading the grid from the store drops whatever was typed in the form. Both
                // captions go back to Add and Edit, and the edit and unsaved flags are cleared.
                LoadSinglePersonChildTaxCredit();

                ClearSinglePersonTaxCreditData();
                btn_ChildAdd.Enabled = true;
                btn_ChildEdit.Text = "Edit"; btn_ChildAdd.Text = "Add";
                IsEditChildData = false;
                boolChildUnsaved = false;
                PanelVisibleFalse();
                pnl_SinglePersonGrid.Visible = true;
                btn_ChildCancel.Enabled = false;
                pnl_SinglePersonGrid.Focus();
                // Edit and Delete are enabled only when the reloaded grid has rows. Any exception
                // in this handler is ignored without a message.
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
            catch (Exception ex)
            { }
        }

        private void btn_ChildDelete_Click(object sender, EventArgs e)
        {
            // Nothing is deleted when no grid row is focused, and the user is not asked in that
            // case.
            if (gridViewSinglePerson.FocusedRowHandle < 0)
            {
                return;
            }
            try
            {
                if (RelateMessage.MsgConfirmation("Are you sure to Delete this Record") == System.Windows.Forms.DialogResult.Yes)
                {
                    // The row to delete is identified by the col_ChildNo value of the focused row,
                    // for the current client and tax year. The grid is then reloaded from the
                    // store.
                    objSinglePersonChildCreditDBL.DeleteSinglePersonTaxCredit(Convert.ToInt32(gridViewSinglePerson.GetRowCellValue(gridViewSinglePerson.FocusedRowHandle, col_ChildNo).ToString()), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                    LoadSinglePersonChildTaxCredit();
                    // DisabledLastYearDetails runs after a delete only when
                    // BriteRel.LastYearDetails is false.
                    if (BriteRel.LastYearDetails == false)
                    {
                        DisabledLastYearDetails();
                    }
                }
                else
                {
                    // Choosing not to delete clears the unsaved flag. Exceptions from the delete
                    // or the reload are ignored without a message.
                    boolChildUnsaved = false;
                }
            }
            catch (Exception ex)
            { }
        }

        private void linkLabel14_Click(object sender, EventArgs e)
        {
            // Opens the child credit grid on its own at the top of the body, and sizes pnl_Body to
            // fit it. count is taken from the link's Tag through SetValue.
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
        /// Casts the event sender to a TextEdit and selects all of its text, so typing replaces the
        /// whole value when the field is entered again.
        /// </summary>
        private void txt_medmonthsspouse16_cy_Leave(object sender, EventArgs e)
        {
            TextEdit txt = new TextEdit();
            txt = (TextEdit)sender;
            txt.Text = txt.Text;
            txt.SelectAll();
        }
        private void dt_relinquisheedob_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // When the editor's text is blank, EditValue is set to null, so the cleared editor
                // holds no leftover date. boolChange is set after the try block as well, so any
                // change, blank or not, marks the form as changed.
                if (dt_relinquisheedob.Text == "")
                {
                    dt_relinquisheedob.EditValue = null;
                    boolChange = true;
                }
            }
            catch (Exception ex)
            {
                // A failure while clearing is shown as the full exception text, and the change is
                // still recorded.
                RelateMessage.MsgInformation(ex.ToString());
            }
            boolChange = true;
        }

        /// <summary>
        /// Does the same as the relinquishee date handler, but for the relinquisher's date of
        /// birth.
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
        /// Does the same blank-to-null step for the child's date of birth.
        /// SetSinglePersonChildTaxCredit then reads the cleared value as "no date".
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
        /// The three numbered child date editors each use this same blank-to-null handling and set
        /// the change flag.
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

    } //*Class
} //*namespace
