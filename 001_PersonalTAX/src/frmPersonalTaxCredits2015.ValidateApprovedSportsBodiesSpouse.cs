/*
 * Checks the spouse's approved sports bodies donation entry, keeps the single person child tax
 * credit list, and flags the form as changed when fields are edited. Child entries pass between
 * the edit controls and the shared objPTaxSinglePersonChildCredit object:
 * SetSinglePersonChildTaxCredit copies controls into the object, and GetSinglePersonChildTaxCredit
 * copies the object into controls. objSinglePersonChildCreditDBL saves, fetches, lists and deletes
 * entries, keyed by BriteRel.ClientID, PTaxYearID, ConnectionString and TaxYear. The
 * boolChildUnsaved flag marks a pending child entry, which Add and Edit save before they open
 * another. Each layout hides panels with PanelVisibleFalse, stacks the wanted ones from Top 18
 * downward and sizes pnl_Body to fit them.
 */
namespace Personal_TAX
{
    #region Using Directives
    using System;
    using System.Data;
    using System.Windows.Forms;
    using PT_BusinessLayer;
    using PT_WinDataLayer;
    using DevExpress.XtraEditors;
    #endregion
    public partial class frmPersonalTaxCredits2015 : frm_Master
    {
        #region Validations

        #region ValidateApprovedSportsBodiesSpouse

        /// <summary>
        /// Sets BriteRel.Validate and ValidateAll to true when only one of the spouse's
        /// donation amount and the body's name and address is filled in. In that case it also
        /// brings the approved bodies panel forward and focuses the missing field. When both or
        /// neither are given, the check passes.
        /// </summary>
        public void ValidateApprovedSportsBodiesSpouse()
        {
            BriteRel.Validate = false;
            // The outer test is true when either field holds something. The amount goes through
            // SetDoubleValue, so an amount it turns into 0 counts as not given. With a negative
            // amount, say -5, and no name the outer test fails. With -5 and a name filled in,
            // neither inner test matches and the final else runs, so both cases pass.
            if (SetDoubleValue(txt_approvedsportbodiesspouse_cy.Text.Trim()) > 0 || medit_approvedsportsbodiesnameaddressspouse_cy.Text.Trim().Length > 0)
            {
                // Name and address given but no amount, e.g. amount blank and name "Club": this
                // branch fails the check and asks for the amount.
                if (medit_approvedsportsbodiesnameaddressspouse_cy.Text.Trim().Length > 0 && SetDoubleValue(txt_approvedsportbodiesspouse_cy.Text.Trim()) == 0)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Amount of Donations is required." );
                    ValidateAll = true;
                    // All panels are hidden, then only the approved bodies panel is shown at Top
                    // 18. pnl_Body is sized to its bottom and right edges plus 2 pixels, e.g. Top
                    // 18 and Height 200 give a body height of 220.
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_ApprovedBodies.Visible = true;
                    pnl_ApprovedBodies.Top = 18;
                    pnl_Body.Height = pnl_ApprovedBodies.Top + pnl_ApprovedBodies.Height+2;
                    pnl_Body.Width = pnl_ApprovedBodies.Left + pnl_ApprovedBodies.Width+2;
                    // Focus goes to the amount box because that is the field left empty.
                    txt_approvedsportbodiesspouse_cy.Focus();
                }
                else if (medit_approvedsportsbodiesnameaddressspouse_cy.Text.Trim().Length == 0 && SetDoubleValue(txt_approvedsportbodiesspouse_cy.Text.Trim()) != 0)
                {
                    // Amount non-zero but the name and address empty: this branch fails the check,
                    // with the same panel layout as the branch above.
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Name & Address is required." );
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_ApprovedBodies.Visible = true;
                    pnl_ApprovedBodies.Top = 18;
                    pnl_Body.Height = pnl_ApprovedBodies.Top + pnl_ApprovedBodies.Height + 2;
                    pnl_Body.Width = pnl_ApprovedBodies.Left + pnl_ApprovedBodies.Width + 2;
                    // Focus goes to the name and address editor, the field still missing here.
                    medit_approvedsportsbodiesnameaddressspouse_cy.Focus();
                }
                else
                {
                    // Both fields are filled in, which also covers a name paired with a negative
                    // amount, so the check passes.
                    BriteRel.Validate = false;
                    ValidateAll = false;
                }
            }
            else
            {
                // Neither field holds anything, so there is nothing to check and the entry passes.
                BriteRel.Validate = false;
                ValidateAll = false;
            }

        }

        #endregion

        #endregion
        
        #region Events

        #region Form Events

        #region medit_approvedsportsbodiesnameaddress_cy_TextChanged

        /// <summary>
        /// Sets the form-wide boolChange flag when the taxpayer's own name and address box is
        /// edited.
        /// </summary>
        private void medit_approvedsportsbodiesnameaddress_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        #endregion

        #region medit_approvedsportsbodiesnameaddressspouse_cy_TextChanged

        /// <summary>
        /// Same as the handler above, for the spouse's name and address box.
        /// </summary>
        private void medit_approvedsportsbodiesnameaddressspouse_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        #endregion
     
        #endregion
     
        #endregion Events

        #region SinglePersonChildTaxCredit

        /// <summary>
        /// Reloads the child grid for the current client and tax year, then enables Edit and Delete
        /// only when the grid has rows. With no rows it also blanks the detail fields, and through
        /// ClearSinglePersonTaxCreditData this resets boolChildUnsaved to false.
        /// </summary>
        public void LoadSinglePersonChildTaxCredit()
        {
            clsPTaxSinglePersonChildCredit objPTaxSinglePersonChildCredit = new clsPTaxSinglePersonChildCredit();
            objPTaxSinglePersonChildCredit.initialValue();
            DataTable dt = new DataTable();
            dt = objSinglePersonChildCreditDBL.FetchSinglePersontaxCreditAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            grd_SinglePerson.DataSource = dt;
            // RowCount is read after DataSource is assigned, so it reflects the freshly fetched
            // table.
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

        /// <summary>
        /// Blanks each child detail control and puts each yes/no option at index 0, which
        /// SetSinglePersonChildTaxCredit stores as "No". boolChildUnsaved is cleared last, so it
        /// ends false even if a change handler set it while the fields were being blanked.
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
            boolChildUnsaved = false;
        }

        /// <summary>
        /// Single person child credit details Get from an object
        /// </summary>
        private void GetSinglePersonChildTaxCredit()
        {
            // Copies the fetched child into the controls, text fields first, then dates, then
            // yes/no options.
            txt_natureofrelationship.Text = objPTaxSinglePersonChildCredit.natureofrelationship.ToString();
            txt_childfirstname.Text = objPTaxSinglePersonChildCredit.childfirstname.ToString();
            txt_childsurname.Text = objPTaxSinglePersonChildCredit.childsurname.ToString();
            txt_childppsn.Text = objPTaxSinglePersonChildCredit.childppsn.ToString();
            txt_placeofinstruction.Text = objPTaxSinglePersonChildCredit.placeofinstruction.ToString();
            txt_relinquisheenameaddress.Text = objPTaxSinglePersonChildCredit.relinquisheenameaddress.ToString();
            txt_relinquisheeppsn.Text = objPTaxSinglePersonChildCredit.relinquisheeppsn.ToString();
            txt_relinquishernameaddress.Text = objPTaxSinglePersonChildCredit.relinquishernameaddress.ToString();
            txt_relinquisherppsn.Text = objPTaxSinglePersonChildCredit.relinquisherppsn.ToString();
            // A date equal to Convert.ToDateTime(null), which is DateTime.MinValue, means no date
            // was stored, so the editor is left empty rather than showing year 1.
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
            // ToUpper makes the match case-insensitive, so "Yes" or "yes" selects index 1. Any
            // other value, including "No" or an empty string, selects index 0.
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
            // This option's value lives in the property wasresidentwithanothersecondary, which is
            // the same property SetSinglePersonChildTaxCredit writes for it.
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
        /// Single person child credit details Set to an object
        /// </summary>
        private void SetSinglePersonChildTaxCredit()
        {
            // Reverse of GetSinglePersonChildTaxCredit: trimmed text from each control is written
            // into the shared object.
            objPTaxSinglePersonChildCredit.natureofrelationship = txt_natureofrelationship.Text.Trim();
            objPTaxSinglePersonChildCredit.childfirstname = txt_childfirstname.Text.Trim();
            objPTaxSinglePersonChildCredit.childsurname = txt_childsurname.Text.Trim();
            objPTaxSinglePersonChildCredit.childppsn = txt_childppsn.Text.Trim();
            objPTaxSinglePersonChildCredit.placeofinstruction = txt_placeofinstruction.Text.Trim();
            objPTaxSinglePersonChildCredit.relinquisheenameaddress = txt_relinquisheenameaddress.Text.Trim();
            objPTaxSinglePersonChildCredit.relinquisheeppsn = txt_relinquisheeppsn.Text.Trim();
            objPTaxSinglePersonChildCredit.relinquishernameaddress = txt_relinquishernameaddress.Text.Trim();
            objPTaxSinglePersonChildCredit.relinquisherppsn = txt_relinquisherppsn.Text.Trim();
            // When the value from SetDateTimeValue equals DateTime.MinValue, MinValue is stored,
            // which GetSinglePersonChildTaxCredit later shows as an empty date.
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
            // Index 1 is stored as "Yes" and any other index as "No", matching how
            // GetSinglePersonChildTaxCredit reads these values back.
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

        /// <summary>
        /// Saves any pending child entry under its own order number, then opens a blank child form
        /// if the grid holds fewer than 40 rows.
        /// </summary>
        private void btn_ChildAdd_Click(object sender, EventArgs e)
        {
            if (boolChildUnsaved)
            {
                // The pending entry keeps its order number: the stored one for a child opened by
                // Edit, the next free one (set when Add opened the form) for a new child.
                int intOrderNo = objPTaxSinglePersonChildCredit.OrderNo;
                // The object is reset and refilled from the controls, so the order number read
                // just above is written back afterwards.
                objPTaxSinglePersonChildCredit.initialValue();
                SetSinglePersonChildTaxCredit();
                try
                {
                    objPTaxSinglePersonChildCredit.OrderNo = intOrderNo;
                    objPTaxSinglePersonChildCredit.ClientID = BriteRel.ClientID;
                    objPTaxSinglePersonChildCredit.PTaxYearID = BriteRel.PTaxYearID;
                    // The entry is saved under the client and tax-year IDs copied from BriteRel
                    // just before.
                    objSinglePersonChildCreditDBL.SaveSinglePersonTaxCreditChild(objPTaxSinglePersonChildCredit, objPTaxSinglePersonChildCredit.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                    boolChildUnsaved = false;
                    objPTaxSinglePersonChildCredit.initialValue();
                    
                }
                catch (Exception ex)
                {
                    // On failure the entry stays pending, so the next Add or Edit tries to save it
                    // again. The full exception text is shown to the user.
                    boolChildUnsaved = true;
                    RelateMessage.MsgInformation(ex.ToString());
                }
                finally
                {
                    // The grid is reloaded whether or not the save worked, so the row count
                    // checked below is current.
                    LoadSinglePersonChildTaxCredit();
                }
            }
            // The list holds at most 40 children. With 39 rows a blank form opens; with 40 the
            // pending entry is still saved above, but no new form opens.
            if (gridViewSinglePerson.RowCount < 40)
            {
                boolChildUnsaved = true;
                // The pending new child takes the next order number after the highest saved one,
                // so a save on leaving the section adds it rather than writing over a saved child.
                objPTaxSinglePersonChildCredit.OrderNo = objSinglePersonChildCreditDBL.GetMaxOrderNo(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear) + 1;
                // ClearSinglePersonTaxCreditData ends by setting boolChildUnsaved to false, so the
                // new child counts as pending only after a change handler sets the flag again.
                ClearSinglePersonTaxCreditData();
                PanelVisibleFalse();
                pnl_Link.Visible = false;
                boolSinglePersonTaxCredit = true;
                pnl_SinglePersonGrid.Visible = true;
                pnl_SinglePersonChildDetails.Visible = true;
                pnl_PrimaryClaimant.Visible = true;
                pnl_Relinquishing.Visible = true;
                pnl_ClaimSinglePerson.Visible = true;
                // Panels are stacked from Top 18, each placed at the previous Top plus Height plus
                // 2. For example, a grid at 18 with height 150 puts the details panel at 170.
                pnl_SinglePersonGrid.Top = 18;
                pnl_OwnerOccupierRelief.Visible = true;
                pnl_SinglePersonChildDetails.Top = pnl_SinglePersonGrid.Top + pnl_SinglePersonGrid.Height + 2;
                pnl_PrimaryClaimant.Top = pnl_SinglePersonChildDetails.Top + pnl_SinglePersonChildDetails.Height + 2;
                pnl_Relinquishing.Top = pnl_PrimaryClaimant.Top + pnl_PrimaryClaimant.Height + 2;
                pnl_ClaimSinglePerson.Top = pnl_Relinquishing.Top + pnl_Relinquishing.Height + 2;
                // pnl_Body is sized to the right and bottom edges of the last panel, with no
                // 2-pixel margin here.
                pnl_Body.Width = pnl_ClaimSinglePerson.Width + pnl_ClaimSinglePerson.Left;
                pnl_Body.Height = pnl_ClaimSinglePerson.Top + pnl_ClaimSinglePerson.Height;
                boolHome = false;
            }
        }

        /// <summary>
        /// Saves any pending child under the order number already on the object, then loads the
        /// focused row's child into the detail panels.
        /// </summary>
        private void btn_ChildEdit_Click(object sender, EventArgs e)
        {
            boolSinglePersonTaxCredit = true;
            int rowHandle = 0;
            // A negative row handle means no data row is focused, so there is nothing to edit.
            // boolSinglePersonTaxCredit is still set true before this return.
            if (gridViewSinglePerson.FocusedRowHandle < 0)
            {
                return;
            }
            if (boolChildUnsaved)
            {
                // The focused handle is kept because reloading the grid can move focus, and it is
                // restored after the reload.
                rowHandle = gridViewSinglePerson.FocusedRowHandle;
                // Unlike Add, the object is not reset first, so its current OrderNo and any fields
                // not copied from the controls go into the save.
                SetSinglePersonChildTaxCredit();
                objPTaxSinglePersonChildCredit.ClientID = BriteRel.ClientID;
                objPTaxSinglePersonChildCredit.PTaxYearID = BriteRel.PTaxYearID;
                objSinglePersonChildCreditDBL.SaveSinglePersonTaxCreditChild(objPTaxSinglePersonChildCredit, objPTaxSinglePersonChildCredit.OrderNo, BriteRel.ConnectionString,BriteRel.TaxYear);
                boolChildUnsaved = false;
                LoadSinglePersonChildTaxCredit();
                gridViewSinglePerson.FocusedRowHandle = rowHandle;
            }
            // The true set here does not last, because ClearSinglePersonTaxCreditData ends with
            // boolChildUnsaved false.
            boolChildUnsaved = true;
            ClearSinglePersonTaxCreditData();
            // The order number comes from the focused row's col_ChildNo cell, and the object is
            // then replaced by the record fetched for that number.
            objPTaxSinglePersonChildCredit.OrderNo = Convert.ToInt32(gridViewSinglePerson.GetRowCellValue(gridViewSinglePerson.FocusedRowHandle, col_ChildNo).ToString());
            objPTaxSinglePersonChildCredit = objSinglePersonChildCreditDBL.FetchSinglePersontaxCredit(objPTaxSinglePersonChildCredit.OrderNo, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // The controls are filled only after the fields are cleared, so no value from the
            // previous child is left behind.
            GetSinglePersonChildTaxCredit();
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
            boolHome = false;
        }

        private void btn_ChildDelete_Click(object sender, EventArgs e)
        {
            if (gridViewSinglePerson.FocusedRowHandle < 0)
            {
                return;
            }
            // Any exception from the delete or the reload is caught here and dropped without a
            // message.
            try
            {
                if (RelateMessage.MsgConfirmation("Are you sure to Delete this Record" ) == DialogResult.Yes)
                {
                    // The record is deleted by the child number in the focused row's col_ChildNo
                    // cell, for the current client and tax year.
                    objSinglePersonChildCreditDBL.DeleteSinglePersonTaxCredit(Convert.ToInt32(gridViewSinglePerson.GetRowCellValue(gridViewSinglePerson.FocusedRowHandle, col_ChildNo).ToString()), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                    LoadSinglePersonChildTaxCredit();
                    // After a delete, DisabledLastYearDetails is called unless
                    // BriteRel.LastYearDetails is set.
                    if (!BriteRel.LastYearDetails)
                    {
                        DisabledLastYearDetails();
                    }
                }
                else
                {
                    // Declining the delete clears boolChildUnsaved.
                    boolChildUnsaved = false;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Shows the single person child grid on its own at Top 18 and sizes pnl_Body to it. It
        /// sets count from linkLabel14.Tag through SetValue and calls
        /// objPTaxDetails.btnEnabledTrue.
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

        #endregion SinglePersonChildTaxCredit

        #region Events

        #region Form Events

        #region pnl_SinglePersonChildDetails_Paint

        private void pnl_SinglePersonChildDetails_Paint(object sender, PaintEventArgs e)
        {

        }

        #endregion

        #region txt_medmonthsspouse16_cy_Leave
        /// <summary>
        /// Handles leaving any TextEdit wired to it. The cast throws if the sender is not a
        /// TextEdit. The text is written back to itself and then fully selected.
        /// </summary>
        private void txt_medmonthsspouse16_cy_Leave(object sender, EventArgs e)
        {
            // This new TextEdit is replaced at once by the cast sender on the next line.
            TextEdit txt_txtMaskMsg = new TextEdit();
            txt_txtMaskMsg = (TextEdit)sender;
            txt_txtMaskMsg.Text = txt_txtMaskMsg.Text;
            txt_txtMaskMsg.SelectAll();
        }
        #endregion

        #endregion

        #endregion

        /// <summary>
        /// Empty text sets EditValue to null, so a cleared date holds no value. boolChange is set
        /// true in every case, including after a caught exception.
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
                RelateMessage.MsgInformation( ex.ToString());
            }
            boolChange = true;

        }

        /// <summary>
        /// Same empty-to-null handling for the relinquisher's date of birth.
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
                RelateMessage.MsgInformation( ex.ToString());
            }
            boolChange = true;

        }

       

        /// <summary>
        /// Same empty-to-null handling for the child's date of birth.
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
                RelateMessage.MsgInformation( ex.ToString());
            }
            boolChange = true;

        }

        /// <summary>
        /// Same empty-to-null handling as the date handlers above; this and the handlers below
        /// differ only in the control they read.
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
                RelateMessage.MsgInformation( ex.ToString());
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
                RelateMessage.MsgInformation( ex.ToString());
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
                RelateMessage.MsgInformation( ex.ToString());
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
                RelateMessage.MsgInformation( ex.ToString());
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
                RelateMessage.MsgInformation( ex.ToString());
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
                RelateMessage.MsgInformation( ex.ToString());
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
                RelateMessage.MsgInformation( ex.ToString());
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
                RelateMessage.MsgInformation( ex.ToString());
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
                RelateMessage.MsgInformation( ex.ToString());
            }
            boolChange = true;
        }

        /// <summary>
        /// Child field handlers set both boolChange and boolChildUnsaved, which Add and Edit check
        /// to decide whether to save the current child first.
        /// </summary>
        private void txt_natureofrelationship_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolChildUnsaved = true;
        }

        /// <summary>
        /// Same two flags, raised when the child's date of birth text changes.
        /// </summary>
        private void dt_childdob_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolChildUnsaved = true;
        }

        /// <summary>
        /// The option group raises both flags on a text change and on a selection change.
        /// </summary>
        private void opt_wasresidentwithclaimant_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolChildUnsaved = true;
        }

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
