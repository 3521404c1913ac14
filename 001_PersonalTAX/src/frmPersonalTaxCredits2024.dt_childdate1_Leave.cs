using System;
using DevExpress.XtraEditors;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.Grid;


namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2024 : frm_Master
    {
       
        #region Incapacitated_Child_Tax_Credit
        /// <summary>
        /// Runs when focus leaves one of the incapacitated-child date-of-birth editors. It first
        /// checks that the number of filled dates does not exceed the child count, then checks that
        /// the date itself lies within the allowed range.
        /// </summary>
        private void dt_childdate1_Leave(object sender, EventArgs e)
        {

            // Convert.ToDateTime(null) gives DateTime.MinValue, which this form treats as "no
            // date", so the checks run only when the editor holds a real date.
            if (((DateEdit)sender).DateTime != Convert.ToDateTime(null))
            {
                int inCount = 0;
                // Counts every filled date editor in pnl_dob, the one just left included. For
                // example, if three editors hold dates and one is blank, inCount ends at 3.
                for (int i = 0; i < pnl_dob.Controls.Count; i++)
                {
                    // A control in pnl_dob that is not a DateEdit makes the cast throw, and the
                    // empty catch skips it, so only date editors are counted.
                    try
                    {
                        if (((DateEdit)pnl_dob.Controls[i]).DateTime != Convert.ToDateTime(null))
                        {
                            inCount = inCount + 1;
                        }
                    }
                    catch
                    {
                    }
                }

                // SetIntegerValue turns a blank or non-numeric count into 0. For example, if the
                // count box reads "2" and three dates are filled, 2 < 3 and the date just entered
                // is cleared. This check fires only when there are more dates than the count;
                // fewer dates than the count pass.
                if (SetIntegerValue(txt_numincapchild_cy.Text) < inCount)
                {
                    RelateMessage.MsgInformation("Number of dates of birth of incapacitated children cannot differ from number of incapacitated children");
                    ((DateEdit)sender).EditValue = null;
                    ((DateEdit)sender).Text = "";
                    // Focus moves to the count box so the user can raise the number before
                    // entering the date again.
                    txt_numincapchild_cy.Focus();
                    return;
                }

                // Accepts dates from 1 Jan 1900 through today, both inclusive. On a bad date the
                // handler detaches itself before showing the message and refocusing the editor,
                // then reattaches. This keeps the focus changes made here from running this same
                // handler again while the bad date is still in place.
                if (((DateEdit)sender).DateTime < new DateTime(1900, 01, 01) || ((DateEdit)sender).DateTime > DateTime.Today.Date)
                {
                    ((DateEdit)sender).Leave -= new System.EventHandler(dt_childdate1_Leave);
                    RelateMessage.MsgInformation("Date should be on OR after '01/01/1900' and on OR before Today's Date");
                    ((DateEdit)sender).Focus();
                    ((DateEdit)sender).Leave += new EventHandler(dt_childdate1_Leave);
                }

            }
            else
            {
                ((DateEdit)sender).Text = "";
            }
        }

        /// <summary>
        /// Reads dt_childdate4 directly rather than the sender. When its text has been cleared, the
        /// edit value is also set to null so that no stale date stays behind.
        /// </summary>
        private void dt_childdate4_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Any exception here is shown as a message, and boolChange is still set below.
                if (((DateEdit)dt_childdate4).Text == "")
                {
                    ((DateEdit)dt_childdate4).EditValue = null;
                    boolChange = true;

                }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());
            }
            // Every change to this editor marks the form as changed, whether or not the text was
            // empty.
            boolChange = true;
        }
        /// <summary>
        /// Converts a value to int and returns 0 whenever conversion fails. For example, null gives
        /// 0, "" and "abc" throw inside Convert.ToInt32 and give 0, and "3.5" also gives 0 because
        /// the string form is parsed as an integer.
        /// </summary>
        int SetIntegerValue(object Val)
        {
            int IntegerVal = 0;
            try
            {
                IntegerVal = Convert.ToInt32(Val);
            }
            catch
            {
            }
            return IntegerVal;
        }
        private void txt_numincapchild_cy_KeyUp(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Opens the incapacitated-child section, with the tuition-fees panel stacked directly
        /// below it, and hides the link panel.
        /// </summary>
        private void linkLabel23_Click(object sender, EventArgs e)
        {
            count = SetValue(linkLabel17.Tag);
            PanelVisibleFalse();
            pnl_Link.Visible = false;

            pnl_IncapacitatedChildTaxCredit.Visible = true;
            pnl_IncapacitatedChildTaxCredit.Top = 18;
            pnl_TutionFees.Visible = true;

            // The tuition panel starts 2 pixels below the incapacitated-child panel. For example,
            // a Top of 18 and a height of 200 put it at 220.
            pnl_TutionFees.Top = pnl_IncapacitatedChildTaxCredit.Top + pnl_IncapacitatedChildTaxCredit.Height + 2;
            // pnl_Body is sized to reach the right and bottom edges of the tuition panel, the last
            // one in the stack.
            pnl_Body.Width = pnl_TutionFees.Width + pnl_TutionFees.Left;
            pnl_Body.Height = pnl_TutionFees.Top + pnl_TutionFees.Height;
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }
        #endregion
        #region Approved_Sports_Bodies
        /// <summary>
        /// Checks the client's sports-body donation: an amount needs a name and address, and a name
        /// needs a nonzero amount. BriteRel.Validate and ValidateAll are true only when a
        /// rule failed. On failure a message is shown, the sports-body panel becomes the only
        /// visible panel and focus goes to the missing field.
        /// </summary>
        public void ValidateApprovedSportsBodies()
        {
            // Both flags are reset first, so a run where no rule fails always ends with them
            // false.
            BriteRel.Validate = false;
            // The pair is checked only when there is an amount above 0 or a name. This test and
            // the inner tests read the amount as a double.
            if (SetDoubleValue(txt_approvedsportbodies_cy.Text.Trim()) > 0 ||
                medit_approvedsportsbodiesnameaddress_cy.Text.Trim().Length > 0)
            {
                // A name and address given with an amount of 0 (or an amount that does not parse)
                // fails: the amount is required.
                if (medit_approvedsportsbodiesnameaddress_cy.Text.Trim().Length > 0 &&
                    (SetDoubleValue(txt_approvedsportbodies_cy.Text.Trim()) == 0))
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Amount of Donations is required.");
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_ApprovedBodies.Visible = true;
                    pnl_ApprovedBodies.Top = 18;
                    // pnl_Body is sized to the sports-body panel plus a 2-pixel margin on each of
                    // those two sides, so that panel is the only content visible.
                    pnl_Body.Height = pnl_ApprovedBodies.Top + pnl_ApprovedBodies.Height + 2;
                    pnl_Body.Width = pnl_ApprovedBodies.Left + pnl_ApprovedBodies.Width + 2;
                    txt_approvedsportbodies_cy.Focus();
                }
                else if (medit_approvedsportsbodiesnameaddress_cy.Text.Trim().Length == 0 && (SetDoubleValue(txt_approvedsportbodies_cy.Text.Trim()) != 0))
                {
                    // The reverse case: a nonzero amount with a blank name and address. A negative
                    // amount with a blank name never reaches here, because the outer test needs an
                    // amount above 0 or a name.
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
                    // Both fields are either filled or blank, which is a valid pair.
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
        /// Applies the same two rules to the spouse's amount and name/address fields and shows the
        /// same panel on failure. It writes the same BriteRel.Validate and ValidateAll flags as the
        /// client check, so a caller that runs both checks must read the flags after each call,
        /// since the second call overwrites the first result.
        /// </summary>
        public void ValidateApprovedSportsBodiesSpouse()
        {
            // Reset first for the same reason as in the client check.
            BriteRel.Validate = false;
            if (SetDoubleValue(txt_approvedsportbodiesspouse_cy.Text.Trim()) > 0 || medit_approvedsportsbodiesnameaddressspouse_cy.Text.Trim().Length > 0)
            {
                if (medit_approvedsportsbodiesnameaddressspouse_cy.Text.Trim().Length > 0 && (SetDoubleValue(txt_approvedsportbodiesspouse_cy.Text.Trim()) == 0))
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
                else if (medit_approvedsportsbodiesnameaddressspouse_cy.Text.Trim().Length == 0 && (SetDoubleValue(txt_approvedsportbodiesspouse_cy.Text.Trim()) != 0))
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
        /// Any edit to the name/address marks the form as changed. The spouse handler below does
        /// the same.
        /// </summary>
        private void medit_approvedsportsbodiesnameaddress_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        private void medit_approvedsportsbodiesnameaddressspouse_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }
        #endregion
        #region Single_Person_Tax_Credit
        /// <summary>
        /// Reloads the single-person child grid from the store for the current client, tax-year id
        /// and tax year. The Add, Edit, Cancel and Delete handlers all call it after they change
        /// data.
        /// </summary>
        public void LoadSinglePersonChildTaxCredit()
        {
            PT_BusinessLayer.clsPTaxSinglePersonChildCredit objPTaxCredit = new PT_BusinessLayer.clsPTaxSinglePersonChildCredit();
            objPTaxCredit.initialValue();

            DataTable DT = new DataTable();
            // The grid is rebound to a new table on each call, so row handles and focus from
            // before the reload are not kept.
            DT = objSinglePersonChildCreditDBL.FetchSinglePersontaxCreditAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            grd_SinglePerson.DataSource = DT;
            btn_ChildCancel.Enabled = false;
            // With no rows, Edit and Delete are disabled and the input fields are cleared. This
            // method never re-enables those buttons, so any caller that needs them on when rows
            // exist must enable them itself, as the Cancel handler does.
            if (gridViewSinglePerson.RowCount <= 0)
            {
                btn_ChildEdit.Enabled = false;
                btn_ChildDelete.Enabled = false;
                ClearSinglePersonTaxCreditData();
            }

        }
        /// <summary>
        /// Blanks every input of the child form, sets each Yes/No group to index 0 (the "No"
        /// position in the Get/Set mapping), restores the Edit caption and clears boolChildUnsaved.
        /// Callers that set boolChildUnsaved before calling this lose that setting.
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
        /// Copies the shared objPTaxSinglePersonChildCredit into the form controls. It is the
        /// reverse of SetSinglePersonChildTaxCredit and is used after a record is fetched for
        /// editing.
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

            // A date equal to DateTime.MinValue is shown as a blank editor rather than as
            // 01/01/0001. The two dates below follow the same rule.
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

            // The comparison ignores case, so "Yes" and "YES" both select index 1. Any other
            // value, "No" or an empty string included, selects index 0.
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
            // This radio group pairs with the property wasresidentwithanothersecondary.
            // SetSinglePersonChildTaxCredit writes back to that same property, so a value
            // round-trips correctly.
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
        /// Copies the form controls into the shared objPTaxSinglePersonChildCredit. It must run
        /// before any save, because the save methods write the object, not the controls.
        /// </summary>
        private void SetSinglePersonChildTaxCredit()
        {
            // Text values are trimmed, so values made only of spaces are stored as empty strings.
            objPTaxSinglePersonChildCredit.natureofrelationship = txt_natureofrelationship.Text.Trim();
            objPTaxSinglePersonChildCredit.childfirstname = txt_childfirstname.Text.Trim();
            objPTaxSinglePersonChildCredit.childsurname = txt_childsurname.Text.Trim();
            objPTaxSinglePersonChildCredit.childppsn = txt_childppsn.Text.Trim();
            objPTaxSinglePersonChildCredit.placeofinstruction = txt_placeofinstruction.Text.Trim();
            objPTaxSinglePersonChildCredit.relinquisheenameaddress = txt_relinquisheenameaddress.Text.Trim();
            objPTaxSinglePersonChildCredit.relinquisheeppsn = txt_relinquisheeppsn.Text.Trim();
            objPTaxSinglePersonChildCredit.relinquishernameaddress = txt_relinquishernameaddress.Text.Trim();
            objPTaxSinglePersonChildCredit.relinquisherppsn = txt_relinquisherppsn.Text.Trim();

            // When SetDateTimeValue yields DateTime.MinValue, the stored date stays MinValue,
            // which GetSinglePersonChildTaxCredit later shows as blank.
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

            // Index 1 maps to "Yes" and every other index, -1 included, maps to "No". The values
            // are stored as mixed-case words, which the Get method reads without regard to case.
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
        /// Two-step Add button. A click that finds the form closed opens an empty form and sets the
        /// caption to "Save". A later click saves whatever the form holds and, once the save
        /// succeeds, returns to the grid-only view with the caption "Add".
        /// </summary>
        private void btn_ChildAdd_Click(object sender, EventArgs e)
        {
            // When the form is already open and nothing is flagged unsaved, this click only raises
            // the flag and saves nothing.
            if (boolChildUnsaved == false && pnl_SinglePersonChildDetails.Visible == true
                && pnl_PrimaryClaimant.Visible == true)
            {
                boolChildUnsaved = true;
            }
            else
            {
                // From here on, the click counts as a save attempt. IsChildDataSaved is cleared so
                // that the block at the end can tell whether this save actually succeeded.
                btn_ChildAdd.Text = "Save";
                btn_ChildDelete.Enabled = false;
                btn_ChildEdit.Enabled = false;
                IsChildDataSaved = false;
                btn_ChildCancel.Enabled = true;
                objPTaxSinglePersonChildCredit.initialValue();
                // The form values are copied into the freshly reset object before saving.
                // SaveSinglePersonChild writes them only if boolChildUnsaved is true at this
                // point.
                SetSinglePersonChildTaxCredit();
                SaveSinglePersonChild();
            }


            // At most 40 child rows are allowed. When the grid already holds 40, the form is
            // neither cleared nor reopened.
            if (gridViewSinglePerson.RowCount < 40)
            {
                // ClearSinglePersonTaxCreditData, called two lines below, sets this flag back to
                // false, so after this block the flag is false until something else sets it.
                boolChildUnsaved = true;
                // This order number is provisional. A new record gets the stored maximum plus one
                // inside SaveSinglePersonChild.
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
            // Runs only when this same click saved successfully. It collapses the view back to the
            // grid and re-enables Edit and Delete.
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
        /// Writes the shared object as a child record, but only when boolChildUnsaved is set. The
        /// save either replaces the record being edited or appends a new one.
        /// </summary>
        private void SaveSinglePersonChild()
        {
            try
            {
                if (boolChildUnsaved)
                {
                    // While editing, the record keeps the order number it was loaded with. The
                    // edit flag is cleared so the next save counts as a new record.
                    if (IsEditChildData)
                    {
                        objPTaxSinglePersonChildCredit.OrderNo = inEditChildRowNo;
                        IsEditChildData = false;
                    }
                    else
                    {
                        // A new record is numbered one past the highest stored order number. For
                        // example, stored numbers 1, 2 and 3 give 4, and no stored rows give
                        // whatever GetMaxOrderNo returns plus one.
                        objPTaxSinglePersonChildCredit.OrderNo = objSinglePersonChildCreditDBL.GetMaxOrderNo(
                            BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                            BriteRel.TaxYear) + 1;
                    }

                    objPTaxSinglePersonChildCredit.ClientID = BriteRel.ClientID;
                    objPTaxSinglePersonChildCredit.PTaxYearID = BriteRel.PTaxYearID;
                    objSinglePersonChildCreditDBL.SaveSinglePersonTaxCreditChild(objPTaxSinglePersonChildCredit, objPTaxSinglePersonChildCredit.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                    boolChildUnsaved = false;
                    // The object is reset after the write so that leftover values do not carry
                    // into the next add.
                    objPTaxSinglePersonChildCredit.initialValue();

                    IsChildDataSaved = true;
                    // The grid is reloaded so the new or changed row appears. This also disables
                    // Edit and Delete if the grid is empty.
                    LoadSinglePersonChildTaxCredit();
                }
            }
            catch (Exception ex)
            {
                // On failure the record stays flagged unsaved and IsChildDataSaved keeps its
                // earlier value, so the Add handler does not switch back to the grid view.
                boolChildUnsaved = true;
                RelateMessage.MsgInformation(ex.ToString());
            }

        }
        /// <summary>
        /// Two-state Edit button keyed on its caption. In the "Edit" state it loads the focused row
        /// into the form. In the "Save" state it writes the form back and returns to the grid view.
        /// </summary>
        private void btn_ChildEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (btn_ChildEdit.Text == "Edit")
                {
                    if (gridViewSinglePerson.RowCount > 0)
                    {
                        // ClearSinglePersonTaxCreditData on the next line resets this flag to
                        // false, so the Save state below writes only if something sets it again
                        // after the load.
                        boolChildUnsaved = true;
                        ClearSinglePersonTaxCreditData();
                        // The order number is read from the ChildNo column of the focused row. It
                        // is also stored in inEditChildRowNo for the save path in
                        // SaveSinglePersonChild.
                        objPTaxSinglePersonChildCredit.OrderNo = Convert.ToInt32(gridViewSinglePerson.GetRowCellValue(gridViewSinglePerson.FocusedRowHandle, col_ChildNo).ToString());
                        inEditChildRowNo = objPTaxSinglePersonChildCredit.OrderNo;
                        // The shared object is replaced by the fetched record, so any values it
                        // held before are discarded.
                        objPTaxSinglePersonChildCredit = objSinglePersonChildCreditDBL.FetchSinglePersontaxCredit(objPTaxSinglePersonChildCredit.OrderNo,
                            BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                        GetSinglePersonChildTaxCredit();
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
                    // Leaving here when no row is focused keeps the "Save" caption and the open
                    // form unchanged.
                    boolSinglePersonTaxCredit = true;
                    int inChildNo = 0;

                    if (gridViewSinglePerson.FocusedRowHandle < 0)
                    {
                        return;
                    }

                    if (boolChildUnsaved)
                    {
                        // The focused row handle is remembered because reloading the grid rebinds
                        // it, and the same handle is focused again after the reload.
                        inChildNo = gridViewSinglePerson.FocusedRowHandle;
                        SetSinglePersonChildTaxCredit();
                        objPTaxSinglePersonChildCredit.ClientID = BriteRel.ClientID;
                        objPTaxSinglePersonChildCredit.PTaxYearID = BriteRel.PTaxYearID;
                        // The record is written under the object's current OrderNo, which is the
                        // one carried by the fetched record.
                        objSinglePersonChildCreditDBL.SaveSinglePersonTaxCreditChild(objPTaxSinglePersonChildCredit, objPTaxSinglePersonChildCredit.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                        boolChildUnsaved = false;

                        LoadSinglePersonChildTaxCredit();

                        gridViewSinglePerson.FocusedRowHandle = inChildNo;
                        ClearSinglePersonTaxCreditData();


                    }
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
                // For a return that is submitted, has an assessment received or is checked out,
                // both change flags are cleared so that no pending change stays flagged.
                if ((BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes"))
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
        /// Drops any add or edit in progress by reloading the grid and clearing the form, then
        /// restores the Add/Edit captions and the grid-only view.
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
                // Edit and Delete are enabled exactly when the reloaded grid has rows, because
                // LoadSinglePersonChildTaxCredit only ever disables them.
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
        /// Deletes the focused child record after the user confirms, and does nothing when no row
        /// is focused.
        /// </summary>
        private void btn_ChildDelete_Click(object sender, EventArgs e)
        {
            if (gridViewSinglePerson.FocusedRowHandle < 0)
            {
                return;
            }

            try
            {
                if (RelateMessage.MsgConfirmation("Are you sure to Delete this Record") == DialogResult.Yes)
                {
                    // The record is found by the ChildNo value of the focused row, the same key
                    // the Edit path uses.
                    objSinglePersonChildCreditDBL.DeleteSinglePersonTaxCredit(Convert.ToInt32(gridViewSinglePerson.GetRowCellValue(gridViewSinglePerson.FocusedRowHandle, col_ChildNo).ToString()), 
                        BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                    
                    LoadSinglePersonChildTaxCredit();
                    // When BriteRel.LastYearDetails is false, DisabledLastYearDetails is run after
                    // the reload.
                    if (!BriteRel.LastYearDetails)
                    {
                        DisabledLastYearDetails();
                    }
                }
                else
                {
                    // Declining the delete also clears the unsaved flag.
                    boolChildUnsaved = false;
                }
            }
            catch
            {

            }
        }
        #endregion
        /// <summary>
        /// Opens the single-person section with only the child grid visible, placed at Top 18, and
        /// sizes pnl_Body to fit it.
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
        /// On leaving this editor, its text is assigned to itself and then fully selected. The new
        /// TextEdit created first is replaced at once by the sender.
        /// </summary>
        private void txt_medmonthsspouse16_cy_Leave(object sender, EventArgs e)
        {
            TextEdit ctl = new TextEdit();
            ctl = (TextEdit)sender;
            ctl.Text = ctl.Text;
            ctl.SelectAll();
        }
    }
}
