/*
 * Backs part of a personal tax credits form. It checks the spouse's donation to approved sports
 * bodies and runs the single person child tax credit section, where a grid lists the stored
 * children and Add, Edit and Delete buttons work through objSinglePersonChildCreditDBL. Each data
 * call is keyed by BriteRel.ClientID, PTaxYearID, ConnectionString, TaxYear and, for one child, an
 * order number. The child currently on screen lives in objPTaxSinglePersonChildCredit.
 * GetSinglePersonChildTaxCredit copies that object into the controls, and
 * SetSinglePersonChildTaxCredit copies the controls back into it. Two flags are shared by the
 * handlers: boolChange marks any edit on the form, and boolChildUnsaved marks a child entry still
 * pending, which Add and Edit save before they open another. Each section is shown by hiding all
 * panels, stacking the needed ones from a top of 18 with 2-pixel gaps, and sizing pnl_Body to hold
 * them.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System.Runtime.Remoting.Channels;
using Microsoft.IdentityModel.Tokens;
using Microsoft.Identity.Client;
using System.IdentityModel.Tokens.Jwt;
using PT_BusinessLayer;
using PT_WinDataLayer;
using RelateOnlineRegistrationV4;


namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2014 : frm_Master
    {
        #region Validation

        /// <summary>
        /// Checks the spouse's donation to approved sports bodies for the current year. The amount
        /// and the name and address must be given together. If only one is filled in, it shows a
        /// message, sets BriteRel.Validate and ValidateAll to true, opens the approved
        /// bodies panel and focuses the missing field. Otherwise both flags are cleared.
        /// </summary>
        public void ValidateApprovedSportsBodiesSpouse()
        {
            // Cleared first, so a stale true from an earlier check cannot survive any path below.
            BriteRel.Validate = false;
            // The checks run only when a positive amount or some name text is present. The amount
            // is read through SetDoubleValue, the name is trimmed, and a field of spaces alone
            // counts as empty.
            if (SetDoubleValue(txt_approvedsportbodiesspouse_cy.Text.Trim()) > 0 || medit_approvedsportsbodiesnameaddressspouse_cy.Text.Trim().Length > 0)
            {
                // A name with a zero amount: for example, name "Club" and amount "0" end here with
                // the amount message.
                if (medit_approvedsportsbodiesnameaddressspouse_cy.Text.Trim().Length > 0 && SetDoubleValue(txt_approvedsportbodiesspouse_cy.Text.Trim()) == 0)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Amount of Donations is required.");
                    ValidateAll = true;
                    // Every panel is hidden first, then only the approved bodies panel is shown,
                    // so the user lands on the field that failed.
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_ApprovedBodies.Visible = true;
                    // The panel is pinned 18 pixels down, and the body is sized to its bottom and
                    // right edges plus 2. For example, a panel height of 300 gives a body height
                    // of 18 + 300 + 2 = 320.
                    pnl_ApprovedBodies.Top = 18;
                    pnl_Body.Height = pnl_ApprovedBodies.Top + pnl_ApprovedBodies.Height + 2;
                    pnl_Body.Width = pnl_ApprovedBodies.Left + pnl_ApprovedBodies.Width + 2;
                    txt_approvedsportbodiesspouse_cy.Focus();
                    return;
                }
                // An amount with no name: for example, amount "50" and a blank name end here with
                // the name message. The outer test counts only a positive amount, while the two
                // inner tests look for zero and non-zero, so a negative amount that comes with a
                // name passes both inner tests.
                if (medit_approvedsportsbodiesnameaddressspouse_cy.Text.Trim().Length == 0 && SetDoubleValue(txt_approvedsportbodiesspouse_cy.Text.Trim()) != 0)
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
                    return;
                }
                // Both fields are filled, so the pair is complete and both flags are cleared.
                BriteRel.Validate = false;
                ValidateAll = false;
                return;
            }
            // Reached when the amount is not positive and the name is blank, which means nothing
            // was entered.
            BriteRel.Validate = false;
            ValidateAll = false;
        }

        #endregion

        #region Event For Approved Sports Bodies

       

        /// <summary>
        /// The name and address editors only mark the form as changed. Unlike the child fields,
        /// they do not touch boolChildUnsaved.
        /// </summary>
        private void medit_approvedsportsbodiesnameaddress_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// The spouse editor has the same rule as the main one: an edit sets only boolChange.
        /// </summary>
        private void medit_approvedsportsbodiesnameaddressspouse_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        #endregion

        #region Single Person Child Tax Credit

        /// <summary>
        /// Rebinds the child grid from the store and matches Edit and Delete to whether any row
        /// exists.
        /// </summary>
        public void LoadSinglePersonChildTaxCredit()
        {
            new clsPTaxSinglePersonChildCredit().initialValue();
            DataTable dtable = new DataTable();
            // Fetches every child for this client and tax year. The returned table becomes the
            // grid's source, so any row selection made before the reload no longer applies.
            dtable = objSinglePersonChildCreditDBL.FetchSinglePersontaxCreditAll(
                BriteRel.ClientID, 
                BriteRel.PTaxYearID,
                BriteRel.ConnectionString,
                BriteRel.TaxYear);
            grd_SinglePerson.DataSource = dtable;

            // With no rows there is nothing to edit or delete. The entry fields are blanked, and
            // that clear also resets boolChildUnsaved.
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
        /// Empties the entry fields for the current child and ends with no child pending.
        /// </summary>
        private void ClearSinglePersonTaxCreditData()
        {
            txt_natureofrelationship.Text = "";
            txt_childfirstname.Text = "";
            txt_childsurname.Text = "";
            dt_childdob.Text = "";
            txt_childppsn.Text = "";
            txt_placeofinstruction.Text = "";

            // Index 0 is the choice that SetSinglePersonChildTaxCredit stores as "No", so a
            // cleared form reads as No for every question.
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

            // Reset after the controls are cleared, because the TextChanged and
            // SelectedIndexChanged handlers in this class set it back to true when they run.
            boolChildUnsaved = false;
        }

        /// <summary>
        /// Fills the entry controls from objPTaxSinglePersonChildCredit. It is the reverse of
        /// SetSinglePersonChildTaxCredit.
        /// </summary>
        private void GetSinglePersonChildTaxCredit()
        {
            // The text fields are copied as they are, with no trimming or checks.
            txt_natureofrelationship.Text = objPTaxSinglePersonChildCredit.natureofrelationship.ToString();
            txt_childfirstname.Text = objPTaxSinglePersonChildCredit.childfirstname.ToString();
            txt_childsurname.Text = objPTaxSinglePersonChildCredit.childsurname.ToString();
            txt_childppsn.Text = objPTaxSinglePersonChildCredit.childppsn.ToString();
            txt_placeofinstruction.Text = objPTaxSinglePersonChildCredit.placeofinstruction.ToString();

            txt_relinquisheenameaddress.Text = objPTaxSinglePersonChildCredit.relinquisheenameaddress.ToString();
            txt_relinquisheeppsn.Text = objPTaxSinglePersonChildCredit.relinquisheeppsn.ToString();
            txt_relinquishernameaddress.Text = objPTaxSinglePersonChildCredit.relinquishernameaddress.ToString();
            txt_relinquisherppsn.Text = objPTaxSinglePersonChildCredit.relinquisherppsn.ToString();

            // Convert.ToDateTime(null) yields DateTime.MinValue, which here means "no date", so
            // such a date shows as a blank editor rather than as year 1. Any other date appears in
            // the current culture's short date format.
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

            // The stored answer is compared case-insensitively with "YES". "Yes" or "yes" select
            // index 1, and any other text selects index 0.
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

            // This reads the same property that SetSinglePersonChildTaxCredit writes for
            // opt_waslivingwithanothersecondary, so the answer round-trips even though the names
            // differ.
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
        /// Copies the entry controls into objPTaxSinglePersonChildCredit before a save. OrderNo,
        /// ClientID and PTaxYearID are left for the caller to set.
        /// </summary>
        private void SetSinglePersonChildTaxCredit()
        {
            // All text values are trimmed, so leading or trailing spaces are never stored.
            objPTaxSinglePersonChildCredit.natureofrelationship = (txt_natureofrelationship.Text.Trim());
            objPTaxSinglePersonChildCredit.childfirstname = (txt_childfirstname.Text.Trim());
            objPTaxSinglePersonChildCredit.childsurname = (txt_childsurname.Text.Trim());
            objPTaxSinglePersonChildCredit.childppsn = (txt_childppsn.Text.Trim());
            objPTaxSinglePersonChildCredit.placeofinstruction = (txt_placeofinstruction.Text.Trim());

            objPTaxSinglePersonChildCredit.relinquisheenameaddress = (txt_relinquisheenameaddress.Text.Trim());
            objPTaxSinglePersonChildCredit.relinquisheeppsn = (txt_relinquisheeppsn.Text.Trim());
            objPTaxSinglePersonChildCredit.relinquishernameaddress = (txt_relinquishernameaddress.Text.Trim());
            objPTaxSinglePersonChildCredit.relinquisherppsn = (txt_relinquisherppsn.Text.Trim());

            // A date that SetDateTimeValue reports as DateTime.MinValue is stored as MinValue,
            // which GetSinglePersonChildTaxCredit later shows as a blank.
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


            // Index 1 is stored as "Yes", and any other index, including none selected, is stored
            // as "No".
            if (opt_wasresidentwithclaimant.SelectedIndex == 1)
            {
                objPTaxSinglePersonChildCredit.wasresidentwithclaimant = ("Yes");
            }
            else
            {
                objPTaxSinglePersonChildCredit.wasresidentwithclaimant = ("No");
            }
            if (opt_waslivingwithanother.SelectedIndex == 1)
            {
                objPTaxSinglePersonChildCredit.waslivingwithanother = ("Yes");
            }
            else
            {
                objPTaxSinglePersonChildCredit.waslivingwithanother = ("No");
            }
            if (opt_nonresidentchildclaim.SelectedIndex == 1)
            {
                objPTaxSinglePersonChildCredit.nonresidentchildclaim = ("Yes");
            }
            else
            {
                objPTaxSinglePersonChildCredit.nonresidentchildclaim = ("No");
            }
            if (opt_wasresidentwithsecondaryclaimant.SelectedIndex == 1)
            {
                objPTaxSinglePersonChildCredit.wasresidentwithsecondaryclaimant = ("Yes");
            }
            else
            {
                objPTaxSinglePersonChildCredit.wasresidentwithsecondaryclaimant = ("No");
            }
            // The value is written to wasresidentwithanothersecondary, the property that
            // GetSinglePersonChildTaxCredit reads back for this option group.
            if (opt_waslivingwithanothersecondary.SelectedIndex == 1)
            {
                objPTaxSinglePersonChildCredit.wasresidentwithanothersecondary = ("Yes");
            }
            else
            {
                objPTaxSinglePersonChildCredit.wasresidentwithanothersecondary = ("No");
            }
            if (opt_nonresidentchildsecondaryclaim.SelectedIndex == 1)
            {
                objPTaxSinglePersonChildCredit.nonresidentchildsecondaryclaim = ("Yes");
            }
            else
            {
                objPTaxSinglePersonChildCredit.nonresidentchildsecondaryclaim = ("No");
            }
        }

        /// <summary>
        /// Before a new blank child is opened, any child still pending on screen is saved under its
        /// own order number. Then the entry panels are shown, with a limit of 40 children in the grid.
        /// </summary>
        private void btn_ChildAdd_Click(object sender, EventArgs e)
        {
            // Runs only when an entry on screen is still pending, so an unchanged form is never
            // written again.
            if (boolChildUnsaved == true)
            {
                // The pending entry keeps its order number: the stored one for a child opened by
                // Edit, the next free one (set when Add opened the form) for a new child.
                int intOrderNo = objPTaxSinglePersonChildCredit.OrderNo;
                objPTaxSinglePersonChildCredit.initialValue();
                SetSinglePersonChildTaxCredit();

                // The save happens after the record is reset and refilled from the controls, so no
                // values left over from a previous child are carried into it.
                try
                {
                    objPTaxSinglePersonChildCredit.OrderNo = intOrderNo;
                    objPTaxSinglePersonChildCredit.ClientID = BriteRel.ClientID;
                    objPTaxSinglePersonChildCredit.PTaxYearID = BriteRel.PTaxYearID;

                    objSinglePersonChildCreditDBL.SaveSinglePersonTaxCreditChild(objPTaxSinglePersonChildCredit, objPTaxSinglePersonChildCredit.OrderNo,
                        BriteRel.ConnectionString,
                        BriteRel.TaxYear);
                    boolChildUnsaved = false;
                    objPTaxSinglePersonChildCredit.initialValue();
                }
                catch (Exception ex)
                {
                    // On a failed save the entry stays pending, and the exception text is shown to
                    // the user.
                    boolChildUnsaved = true;
                    RelateMessage.MsgInformation(ex.ToString());
                }
                finally
                {
                    // The grid reloads whether or not the save succeeded, so it shows what is
                    // actually stored.
                    LoadSinglePersonChildTaxCredit();
                }
            }

            // Nothing opens once the grid holds 40 children. Any pending entry was already saved
            // above, so that limit skips only the new blank form. The next order number is the
            // highest stored one plus one: with children numbered 1, 2 and 5, the new child gets
            // 6.
            if (gridViewSinglePerson.RowCount < 40)
            {
                boolChildUnsaved = true;

                // The pending new child takes the next order number after the highest stored one,
                // so a save on leaving the section adds it rather than writing over a saved child.
                objPTaxSinglePersonChildCredit.OrderNo = objSinglePersonChildCreditDBL.GetMaxOrderNo(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear) + 1;
                // Clearing ends with boolChildUnsaved false, so the new child counts as pending
                // again only after an edit handler sets the flag.
                ClearSinglePersonTaxCreditData();
                PanelVisibleFalse();
                pnl_Link.Visible = false;
                // Marks that the single person child section is open.
                boolSinglePersonTaxCredit = true;
                pnl_SinglePersonGrid.Visible = true;
                pnl_SinglePersonChildDetails.Visible = true;
                pnl_PrimaryClaimant.Visible = true;
                pnl_Relinquishing.Visible = true;
                pnl_ClaimSinglePerson.Visible = true;
                pnl_SinglePersonGrid.Top = 18;
                pnl_OwnerOccupierRelief.Visible = true;
                // Each panel starts 2 pixels below the one above it. For example, a grid at Top 18
                // with Height 200 puts the details panel at 220.
                pnl_SinglePersonChildDetails.Top = pnl_SinglePersonGrid.Top + pnl_SinglePersonGrid.Height + 2;
                pnl_PrimaryClaimant.Top = pnl_SinglePersonChildDetails.Top + pnl_SinglePersonChildDetails.Height + 2;
                pnl_Relinquishing.Top = pnl_PrimaryClaimant.Top + pnl_PrimaryClaimant.Height + 2;
                pnl_ClaimSinglePerson.Top = pnl_Relinquishing.Top + pnl_Relinquishing.Height + 2;
                // The body is sized exactly to the last panel's right and bottom edges, with no
                // margin.
                pnl_Body.Width = pnl_ClaimSinglePerson.Width + pnl_ClaimSinglePerson.Left;
                pnl_Body.Height = pnl_ClaimSinglePerson.Top + pnl_ClaimSinglePerson.Height;
                boolHome = false;
            }
        }

        /// <summary>
        /// Opens the focused grid row for editing, after saving any pending entry under its own
        /// order number.
        /// </summary>
        private void btn_ChildEdit_Click(object sender, EventArgs e)
        {
            // Set before the row check, so the section flag is on even when no row is focused.
            boolSinglePersonTaxCredit = true;
            int rowHandle = 0;

            // A negative handle means no data row is focused, so there is nothing to open.
            if (gridViewSinglePerson.FocusedRowHandle < 0) return;
            if (boolChildUnsaved == true)
            {
                // The focused row is remembered because the reload below rebinds the grid, and
                // focus is restored to it afterwards.
                rowHandle = gridViewSinglePerson.FocusedRowHandle;
                SetSinglePersonChildTaxCredit();
                objPTaxSinglePersonChildCredit.ClientID = BriteRel.ClientID;
                objPTaxSinglePersonChildCredit.PTaxYearID = BriteRel.PTaxYearID;

                // This save reuses the OrderNo of the record already open, as Add does, so it
                // writes over that row rather than creating a new one.
                objSinglePersonChildCreditDBL.SaveSinglePersonTaxCreditChild(objPTaxSinglePersonChildCredit, objPTaxSinglePersonChildCredit.OrderNo,
                    BriteRel.ConnectionString,
                    BriteRel.TaxYear);
                boolChildUnsaved = false;
                LoadSinglePersonChildTaxCredit();
                // Restoring focus makes the code below read the row the user picked. After the
                // reload, the same handle might point to a different child if row order changed.
                gridViewSinglePerson.FocusedRowHandle = rowHandle;
            }

            // The opened child is marked pending, but the clear that follows resets the flag to
            // false, so the entry is saved again only after it is edited.
            boolChildUnsaved = true;
            ClearSinglePersonTaxCreditData();
            
            
            // The order number comes from the col_ChildNo cell of the focused row. A value that is
            // not an integer makes Convert.ToInt32 throw.
            objPTaxSinglePersonChildCredit.OrderNo = Convert.ToInt32(gridViewSinglePerson.GetRowCellValue(gridViewSinglePerson.FocusedRowHandle, col_ChildNo).ToString());
            // The whole object is replaced by the fetched record, so nothing from the previous
            // entry remains in objPTaxSinglePersonChildCredit.
            objPTaxSinglePersonChildCredit = objSinglePersonChildCreditDBL.FetchSinglePersontaxCredit(objPTaxSinglePersonChildCredit.OrderNo,
                BriteRel.ClientID, 
                BriteRel.PTaxYearID,
                BriteRel.ConnectionString,
                BriteRel.TaxYear);

            // The controls are filled only after the fetch, so they show the stored values for
            // this order number.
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
            pnl_Body.Width = pnl_ClaimSinglePerson.Width+pnl_ClaimSinglePerson.Left;
            pnl_Body.Height = pnl_ClaimSinglePerson.Top + pnl_ClaimSinglePerson.Height;
            boolHome = false;
        }

        /// <summary>
        /// Deletes the focused child after the user confirms, using the order number in its
        /// col_ChildNo cell.
        /// </summary>
        private void btn_ChildDelete_Click(object sender, EventArgs e)
        {
            if (gridViewSinglePerson.FocusedRowHandle < 0) return;
            // Any exception from the confirmation, the number conversion, the delete or the reload
            // is caught and dropped with no message.
            try
            {

                if (RelateMessage.MsgConfirmation("Are you sure to Delete this Record") == DialogResult.Yes)
                {
                    // The row is identified by its order number together with the client, tax year
                    // id and tax year, not by its grid position.
                    objSinglePersonChildCreditDBL.DeleteSinglePersonTaxCredit(Convert.ToInt32(gridViewSinglePerson.GetRowCellValue(gridViewSinglePerson.FocusedRowHandle,
                        col_ChildNo).ToString()), 
                        BriteRel.ClientID,
                        BriteRel.PTaxYearID,
                        BriteRel.ConnectionString,
                        BriteRel.TaxYear);
                    LoadSinglePersonChildTaxCredit();
                    // After a delete, the last year details controls are disabled again when
                    // BriteRel.LastYearDetails is false, since the reload may have changed
                    // their state.
                    if (!BriteRel.LastYearDetails)
                    {
                        DisabledLastYearDetails();
                    }
                }
                else
                {
                    // Declining also clears the pending flag, so the next Add or Edit opens a form
                    // without first saving the entry on screen.
                    boolChildUnsaved = false;
                }
            }
            catch { }
        }
        #endregion

        #region FormControlEvents

        /// <summary>
        /// Opens the single person child section, showing only the grid panel and sizing the body
        /// to it.
        /// </summary>
        private void linkLabel14_Click(object sender, EventArgs e)
        {
            // count is taken from the link label's Tag through SetValue.
            count = SetValue(linkLabel14.Tag);
            PanelVisibleFalse();
            pnl_Link.Visible = false;
            pnl_SinglePersonGrid.Visible = true;
            pnl_SinglePersonGrid.Top = 18;
            // The body is sized to the grid panel's right and bottom edges, with no extra margin.
            pnl_Body.Width = pnl_SinglePersonGrid.Width + pnl_SinglePersonGrid.Left;
            pnl_Body.Height = pnl_SinglePersonGrid.Top + pnl_SinglePersonGrid.Height;
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        private void pnl_SinglePersonChildDetails_Paint(object sender, PaintEventArgs e)
        {

        }

        #endregion

        #region LeaveEvents

        /// <summary>
        /// Works on whichever TextEdit raised the event, so one handler can serve several editors.
        /// A sender of another type makes the cast throw.
        /// </summary>
        private void txt_medmonthsspouse16_cy_Leave(object sender, EventArgs e)
        {
            TextEdit txt = new TextEdit();
            // The TextEdit created above is replaced at once by the sender, so only the sender is
            // changed.
            txt = (TextEdit)sender;
            txt.Text = txt.Text;
            // The editor's whole text is left selected when focus moves away.
            txt.SelectAll();
        }

        #endregion

        #region Date Time Edit

        /// <summary>
        /// A date editor whose text has been emptied is given a null EditValue, so it holds no date
        /// rather than its last value.
        /// </summary>
        private void dt_relinquisheedob_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_relinquisheedob.Text == "")
                {
                    // Clearing EditValue can raise this event again. On that second pass the text
                    // is still empty, so the same two steps simply repeat.
                    dt_relinquisheedob.EditValue = null;
                    boolChange = true;
                }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());
            }
            // The form is marked changed on every edit, whether or not the text was blank and
            // whether or not an error was shown.
            boolChange = true;
        }

        /// <summary>
        /// Same rule as the relinquishee date: an empty text becomes a null EditValue, and the form
        /// is always marked changed.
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
        /// Same rule for the child's date of birth. This event does not set boolChildUnsaved;
        /// dt_childdob_TextChanged below does that.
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
        /// The dt_childdate handlers from here on share one rule: an emptied editor gets a null
        /// EditValue, any exception is shown as a message, and boolChange is always set.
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

        /// <summary>
        /// The handlers jump from dt_childdate3 to dt_childdate5, and they keep the same
        /// empty-to-null rule.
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

        /// <summary>
        /// The last date handler keeps the same rule: an empty text becomes a null EditValue, and
        /// the form is marked changed.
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

        #endregion

        #region TextChange

        /// <summary>
        /// Editing the relationship text marks both the form and the child entry as changed, so Add
        /// or Edit saves this child before opening another.
        /// </summary>
        private void txt_natureofrelationship_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolChildUnsaved = true;
        }

        /// <summary>
        /// A typed change to the date of birth also makes the child entry pending.
        /// </summary>
        private void dt_childdob_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolChildUnsaved = true;
        }


        #endregion

        #region Check Change

        /// <summary>
        /// A change to the option group's text marks the child entry pending, the same as a change
        /// of selection.
        /// </summary>
        private void opt_wasresidentwithclaimant_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolChildUnsaved = true;
        }

        /// <summary>
        /// A different answer selected marks the form changed and the child pending, so the answer
        /// is saved by the next Add or Edit.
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
