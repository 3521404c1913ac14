/*
 * Handles part of a 2019 personal tax credits form: validating dates and paired entries, switching
 * which panels are shown, and managing a list of single person child tax credit records. Dates of
 * birth in pnl_dob are checked against the number typed in txt_numincapchild_cy and against a
 * 1900-to-today range. The approved sports bodies checks report their result through
 * BriteRel.Validate and ValidateAll, and reveal the panel that needs fixing. Child records move
 * between the grid, the shared objPTaxSinglePersonChildCredit object and the form controls through
 * the Load, Get and Set methods and the data layer. The Add, Edit, Cancel and Delete buttons use
 * their captions as the current mode, with boolChildUnsaved, IsEditChildData and IsChildDataSaved
 * tracking the state between clicks.
 */
using PT_BusinessLayer;
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Windows.Forms;

namespace Personal_TAX {
	public partial class frmPersonalTaxCredits2019 : frm_Master {
        #region "Validation"
        #region "Event"
        /// <summary>
        /// Runs when a date-of-birth editor loses focus. It counts every filled date in pnl_dob,
        /// including the editor being left, and compares that count with the number of
        /// incapacitated children. If there are too many dates, the editor is cleared and focus
        /// moves to the count field. Otherwise, the editor's own date must fall between 01/01/1900
        /// and today.
        /// </summary>
        void dt_childdate1_Leave(object sender, EventArgs e)
        {
            // A date equal to DateTime.MinValue, which is what Convert.ToDateTime(null) returns,
            // counts as no date entered. In that case only the editor's text is blanked.
            if (((DevExpress.XtraEditors.DateEdit)sender).DateTime != Convert.ToDateTime(null))
            {
                int inValid = 0;
                // Controls in pnl_dob that are not DateEdit editors fail the cast inside the try
                // and are skipped, so only filled date editors add to inValid.
                for (int i = 0; i < pnl_dob.Controls.Count; i++)
                {
                    try
                    {
                        if (((DevExpress.XtraEditors.DateEdit)pnl_dob.Controls[i]).DateTime != Convert.ToDateTime(null))
                        {
                            inValid = inValid + 1;
                        }
                    }
                    catch { }
                }

                // A blank or non-numeric count reads as 0, so any filled date then fails this
                // check. For example, a count of "2" with three filled dates gives 2 < 3, and the
                // date just entered is cleared.
                if (SetIntegerValue(this.txt_numincapchild_cy.Text) < inValid)
                {
                    RelateMessage.MsgInformation("Number of dates of birth of incapacitated children cannot differ " +
                    "from number of incapacitated children");
                    ((DevExpress.XtraEditors.DateEdit)sender).EditValue = null;
                    ((DevExpress.XtraEditors.DateEdit)sender).Text = "";
                    this.txt_numincapchild_cy.Focus();
                }
                else
                {
                    // Both bounds are inclusive. 01/01/1900 and today's date pass, while
                    // 31/12/1899 or tomorrow fail and keep focus on the editor.
                    if ((((DevExpress.XtraEditors.DateEdit)sender).DateTime < new DateTime(1900, 1, 1)) || (((DevExpress.XtraEditors.DateEdit)sender).DateTime > System.DateTime.Today.Date))
                    {
                        ((DevExpress.XtraEditors.DateEdit)sender).Leave -= new System.EventHandler(dt_childdate1_Leave);
                        // The handler is detached before the message box and re-attached after
                        // Focus, so the focus changes made here cannot raise this same handler
                        // again while it is still running.
                        RelateMessage.MsgInformation("Date should be on OR after '01/01/1900' and on OR before Today's Date");
                        ((DevExpress.XtraEditors.DateEdit)sender).Focus();
                        ((DevExpress.XtraEditors.DateEdit)sender).Leave += new System.EventHandler(dt_childdate1_Leave);
                    }
                }
            }
            else
            {
                ((DevExpress.XtraEditors.DateEdit)sender).Text = "";
            }
        }

        #endregion

        /// <summary>
        /// An editor whose text has been emptied gets a null EditValue rather than keeping its last
        /// date. Any edit marks the form as changed through boolChange.
        /// </summary>
        private void dt_childdate4_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_childdate4.Text == "")
                {
                    dt_childdate4.EditValue = null;
                    boolChange = true;
                }
            }
            catch(Exception ex) { RelateMessage.MsgInformation(ex.ToString()); }
            boolChange = true;
        }


        /// <summary>
        /// Returns 0 when the value cannot be converted, instead of throwing. For example, null
        /// gives 0, "12.5" raises a FormatException that is caught and gives 0, and a number beyond
        /// the Int32 range raises an OverflowException that is caught and gives 0.
        /// </summary>
        int SetIntegerValue(object Val)
        {
            int inVal = 0;
            try { inVal = Convert.ToInt32(Val); }
            catch { }
            return inVal;
        }
        private void txt_numincapchild_cy_KeyUp(object sender, KeyEventArgs e)
        {

        }
        #endregion

        #region "NAVIGATION"
        /// <summary>
        /// Shows the incapacitated child panel and the tuition fees panel stacked together. The
        /// page position in count is read from linkLabel17's Tag. Afterwards the body panel is
        /// resized to fit both, and the home view is left.
        /// </summary>
        private void linkLabel23_Click(object sender, EventArgs e)
        {
            count = SetValue(linkLabel17.Tag);
            this.PanelVisibleFalse();
            this.pnl_Link.Visible = false;
            this.pnl_IncapacitatedChildTaxCredit.Visible = true;
            this.pnl_IncapacitatedChildTaxCredit.Top = 18;
            this.pnl_TutionFees.Visible = true;
            // The tuition panel sits 2 pixels below the incapacitated child panel. For example,
            // with the first panel at Top 18 and Height 200, the tuition panel's Top is 220.
            this.pnl_TutionFees.Top = this.pnl_IncapacitatedChildTaxCredit.Top + this.pnl_IncapacitatedChildTaxCredit.Height + 2;
            // The body is sized to end exactly at the right and bottom edges of the tuition panel,
            // which is the lower of the two.
            this.pnl_Body.Width = this.pnl_TutionFees.Width + this.pnl_TutionFees.Left;
            this.pnl_Body.Height = this.pnl_TutionFees.Top + this.pnl_TutionFees.Height;
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }
        #endregion

        #region "CREDITS FOR APPROVED SPORTS BODIES PAID BY PARENTS ON BEHALF OF THEIR CHILDREN UNDER 18 YEARS OF AGE."
        #region "METHODS"
        /// <summary>
        /// Name/address and amount must be entered together. On a mismatch,
        /// BriteRel.Validate and ValidateAll are set true, the approved bodies panel is
        /// shown alone and focus goes to the missing field. Otherwise both are false.
        /// </summary>
        public void ValidateApprovedSportsBodies()
        {
            // Starts from valid so that the result reflects only this check. Because every branch
            // below also sets ValidateAll, whichever validation ran last decides that value.
            BriteRel.Validate = false;
            // Checked only when some input exists.
            if (SetDoubleValue(this.txt_approvedsportbodies_cy.Text.Trim()) > 0 ||
                this.medit_approvedsportsbodiesnameaddress_cy.Text.Trim().Length > 0)
            {
                // Name filled but amount zero or unreadable fails. An amount below zero with no
                // name fails the outer test and passes; with a name, it matches neither branch and
                // passes too.
                if (this.medit_approvedsportsbodiesnameaddress_cy.Text.Trim().Length > 0 && SetDoubleValue(this.txt_approvedsportbodies_cy.Text.Trim()) == 0)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Amount of Donations is required.");
                    ValidateAll = true;
                    this.PanelVisibleFalse();
                    this.pnl_Link.Visible = false;
                    this.pnl_ApprovedBodies.Visible = true;
                    this.pnl_ApprovedBodies.Top = 18;
                    // Shows the approved bodies panel on its own at the top of the body, with the
                    // body resized to the panel plus a 2-pixel margin on the right and bottom.
                    this.pnl_Body.Height = this.pnl_ApprovedBodies.Top + this.pnl_ApprovedBodies.Height + 2;
                    this.pnl_Body.Width = this.pnl_ApprovedBodies.Left + this.pnl_ApprovedBodies.Width + 2;
                    this.txt_approvedsportbodies_cy.Focus();
                }
                else if (this.medit_approvedsportsbodiesnameaddress_cy.Text.Trim().Length == 0 && SetDoubleValue(this.txt_approvedsportbodies_cy.Text.Trim()) != 0)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Name & Address is required.");
                    ValidateAll = true;
                    this.PanelVisibleFalse();
                    this.pnl_Link.Visible = false;
                    this.pnl_ApprovedBodies.Visible = true;
                    this.pnl_ApprovedBodies.Top = 18;
                    this.pnl_Body.Height = this.pnl_ApprovedBodies.Top + this.pnl_ApprovedBodies.Height + 2;
                    this.pnl_Body.Width = this.pnl_ApprovedBodies.Left + this.pnl_ApprovedBodies.Width + 2;
                    this.medit_approvedsportsbodiesnameaddress_cy.Focus();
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
        #endregion

        #region "Validation"
        #region "Method"
        /// <summary>
        /// Applies the same paired rule as ValidateApprovedSportsBodies to the spouse's
        /// name/address and amount fields. The result goes into the same BriteRel.Validate and
        /// ValidateAll flags, and the same approved bodies panel is shown.
        /// </summary>
        public void ValidateApprovedSportsBodiesSpouse()
        {
            BriteRel.Validate = false;
            // The pair is checked only when either spouse field holds a value; otherwise both
            // flags end up false.
            if (SetDoubleValue(this.txt_approvedsportbodiesspouse_cy.Text.Trim()) > 0 ||
                this.medit_approvedsportsbodiesnameaddressspouse_cy.Text.Trim().Length > 0)
            {
                if (this.medit_approvedsportsbodiesnameaddressspouse_cy.Text.Trim().Length > 0 && SetDoubleValue(this.txt_approvedsportbodiesspouse_cy.Text.Trim()) == 0)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Amount of Donations is required.");
                    ValidateAll = true;
                    this.PanelVisibleFalse();
                    this.pnl_Link.Visible = false;
                    this.pnl_ApprovedBodies.Visible = true;
                    this.pnl_ApprovedBodies.Top = 18;
                    this.pnl_Body.Height = this.pnl_ApprovedBodies.Top + this.pnl_ApprovedBodies.Height + 2;
                    this.pnl_Body.Width = this.pnl_ApprovedBodies.Left + this.pnl_ApprovedBodies.Width + 2;
                    this.txt_approvedsportbodiesspouse_cy.Focus();
                }
                else if (this.medit_approvedsportsbodiesnameaddressspouse_cy.Text.Trim().Length == 0 && SetDoubleValue(this.txt_approvedsportbodiesspouse_cy.Text.Trim()) != 0)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Name & Address is required.");
                    ValidateAll = true;
                    this.PanelVisibleFalse();
                    this.pnl_Link.Visible = false;
                    this.pnl_ApprovedBodies.Visible = true;
                    this.pnl_ApprovedBodies.Top = 18;
                    this.pnl_Body.Height = this.pnl_ApprovedBodies.Top + this.pnl_ApprovedBodies.Height + 2;
                    this.pnl_Body.Width = this.pnl_ApprovedBodies.Left + this.pnl_ApprovedBodies.Width + 2;
                    this.medit_approvedsportsbodiesnameaddressspouse_cy.Focus();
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
        #endregion
        #endregion
        /// <summary>
        /// Any edit to the claimant's name/address marks the form as changed.
        /// </summary>
        private void medit_approvedsportsbodiesnameaddress_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// Any edit to the spouse's name/address marks the form as changed.
        /// </summary>
        private void medit_approvedsportsbodiesnameaddressspouse_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }
        #endregion

        #region "SINGLE PERSON CHILD TAX CREDIT"
        #region "Method"
        /// <summary>
        /// This method Load SinglePerson Child Tax Credit Data
        /// </summary>
        public void LoadSinglePersonChildTaxCredit()
        {
            clsPTaxSinglePersonChildCredit objSinglePersonChild = new clsPTaxSinglePersonChildCredit();
            DataTable dt = new DataTable();
            objSinglePersonChild.initialValue();
            // Fetches every single person child record for the current client and tax year and
            // binds the grid to them. This also replaces whatever the grid showed before.
            dt = objSinglePersonChildCreditDBL.FetchSinglePersontaxCreditAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.grd_SinglePerson.DataSource = dt;
            // After every reload the Cancel button is disabled, so it is only available while an
            // add or edit is in progress.
            this.btn_ChildCancel.Enabled = false;
            // When there are no rows, Edit and Delete are disabled and the form is cleared. When
            // rows exist, the enabled state of Edit and Delete is left as it was.
            if (gridViewSinglePerson.RowCount <= 0)
            {
                this.btn_ChildEdit.Enabled = false;
                this.btn_ChildDelete.Enabled = false;
                ClearSinglePersonTaxCreditData();
            }
        }

        /// <summary>
        /// Empties every child and claimant field and sets each Yes/No option to index 0, which
        /// SetSinglePersonChildTaxCredit stores as "No". It also puts the Edit caption back and
        /// clears boolChildUnsaved, so callers that set that flag beforehand lose it here.
        /// </summary>
        private void ClearSinglePersonTaxCreditData()
        {
            this.txt_natureofrelationship.Text = "";
            this.txt_childfirstname.Text = "";
            this.txt_childsurname.Text = "";
            this.dt_childdob.Text = "";
            this.txt_childppsn.Text = "";
            this.txt_placeofinstruction.Text = "";
            this.opt_wasresidentwithclaimant.SelectedIndex = 0;
            this.opt_waslivingwithanother.SelectedIndex = 0;
            this.opt_nonresidentchildclaim.SelectedIndex = 0;
            this.txt_relinquisheenameaddress.Text = "";
            this.txt_relinquisheeppsn.Text = "";
            this.dt_relinquisheedob.Text = "";
            this.opt_wasresidentwithsecondaryclaimant.SelectedIndex = 0;
            this.opt_waslivingwithanothersecondary.SelectedIndex = 0;
            this.opt_nonresidentchildsecondaryclaim.SelectedIndex = 0;
            this.txt_relinquishernameaddress.Text = "";
            this.txt_relinquisherppsn.Text = "";
            this.dt_relinquisherdob.Text = "";
            this.btn_ChildEdit.Text = "Edit";
            boolChildUnsaved = false;
        }
        /// <summary>
        /// Copies the loaded record in objPTaxSinglePersonChildCredit into the form. It is the
        /// reverse of SetSinglePersonChildTaxCredit.
        /// </summary>
        private void GetSinglePersonChildTaxCredit()
        {
            this.txt_natureofrelationship.Text = objPTaxSinglePersonChildCredit.natureofrelationship.ToString();
            this.txt_childfirstname.Text = objPTaxSinglePersonChildCredit.childfirstname.ToString();
            this.txt_childsurname.Text = objPTaxSinglePersonChildCredit.childsurname.ToString();
            this.txt_childppsn.Text = objPTaxSinglePersonChildCredit.childppsn.ToString();
            this.txt_placeofinstruction.Text = objPTaxSinglePersonChildCredit.placeofinstruction.ToString();
            this.txt_relinquisheenameaddress.Text = objPTaxSinglePersonChildCredit.relinquisheenameaddress.ToString();
            this.txt_relinquisheeppsn.Text = objPTaxSinglePersonChildCredit.relinquisheeppsn.ToString();
            this.txt_relinquishernameaddress.Text = objPTaxSinglePersonChildCredit.relinquishernameaddress.ToString();
            this.txt_relinquisherppsn.Text = objPTaxSinglePersonChildCredit.relinquisherppsn.ToString();
            //Date of Birth
            if (objPTaxSinglePersonChildCredit.childdob != Convert.ToDateTime(null))
            {
                this.dt_childdob.Text = objPTaxSinglePersonChildCredit.childdob.ToShortDateString();
            }
            else
            {
                this.dt_childdob.Text = "";
            }
            if (objPTaxSinglePersonChildCredit.relinquisheedob != Convert.ToDateTime(null))
            {
                this.dt_relinquisheedob.Text = objPTaxSinglePersonChildCredit.relinquisheedob.ToShortDateString();
            }
            else
            {
                this.dt_relinquisheedob.Text = "";
            }
            if (objPTaxSinglePersonChildCredit.relinquisherdob != Convert.ToDateTime(null))
            {
                this.dt_relinquisherdob.Text = objPTaxSinglePersonChildCredit.relinquisherdob.ToShortDateString();
            }
            else
            {
                this.dt_relinquisherdob.Text = "";
            }

            // The comparison ignores case, so "Yes", "yes" and "YES" all select index 1. Anything
            // else, including "No" or an empty string, selects index 0.
            if (objPTaxSinglePersonChildCredit.wasresidentwithclaimant.ToUpper() == "YES")
            {
                this.opt_wasresidentwithclaimant.SelectedIndex = 1;
            }
            else
            {
                this.opt_wasresidentwithclaimant.SelectedIndex = 0;
            }
            if (objPTaxSinglePersonChildCredit.waslivingwithanother.ToUpper() == "YES")
            {
                this.opt_waslivingwithanother.SelectedIndex = 1;
            }
            else
            {
                this.opt_waslivingwithanother.SelectedIndex = 0;
            }
            if (objPTaxSinglePersonChildCredit.nonresidentchildclaim.ToUpper() == "YES")
            {
                this.opt_nonresidentchildclaim.SelectedIndex = 1;
            }
            else
            {
                this.opt_nonresidentchildclaim.SelectedIndex = 0;
            }
            if (objPTaxSinglePersonChildCredit.wasresidentwithsecondaryclaimant.ToUpper() == "YES")
            {
                this.opt_wasresidentwithsecondaryclaimant.SelectedIndex = 1;
            }
            else
            {
                this.opt_wasresidentwithsecondaryclaimant.SelectedIndex = 0;
            }
            // The record's wasresidentwithanothersecondary value drives the
            // opt_waslivingwithanothersecondary option. SetSinglePersonChildTaxCredit writes it
            // back to the same field.
            if (objPTaxSinglePersonChildCredit.wasresidentwithanothersecondary.ToUpper() == "YES")
            {
                this.opt_waslivingwithanothersecondary.SelectedIndex = 1;
            }
            else
            {
                this.opt_waslivingwithanothersecondary.SelectedIndex = 0;
            }
            if (objPTaxSinglePersonChildCredit.nonresidentchildsecondaryclaim.ToUpper() == "YES")
            {
                this.opt_nonresidentchildsecondaryclaim.SelectedIndex = 1;
            }
            else
            {
                this.opt_nonresidentchildsecondaryclaim.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Copies the form into objPTaxSinglePersonChildCredit, trimming text. Dates come through
        /// SetDateTimeValue, and a DateTime.MinValue result is stored as MinValue. Each option is
        /// saved as "Yes" only at index 1; any other index, including -1 for no selection, is saved
        /// as "No".
        /// </summary>
        private void SetSinglePersonChildTaxCredit()
        {
            objPTaxSinglePersonChildCredit.natureofrelationship = this.txt_natureofrelationship.Text.Trim();
            objPTaxSinglePersonChildCredit.childfirstname = this.txt_childfirstname.Text.Trim();
            objPTaxSinglePersonChildCredit.childsurname = this.txt_childsurname.Text.Trim();
            objPTaxSinglePersonChildCredit.childppsn = this.txt_childppsn.Text.Trim();
            objPTaxSinglePersonChildCredit.placeofinstruction = this.txt_placeofinstruction.Text.Trim();
            objPTaxSinglePersonChildCredit.relinquisheenameaddress = this.txt_relinquisheenameaddress.Text.Trim();
            objPTaxSinglePersonChildCredit.relinquisheeppsn = this.txt_relinquisheeppsn.Text.Trim();
            objPTaxSinglePersonChildCredit.relinquishernameaddress = this.txt_relinquishernameaddress.Text.Trim();
            objPTaxSinglePersonChildCredit.relinquisherppsn = this.txt_relinquisherppsn.Text.Trim();
            //Date of Birth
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

        #region "Events"
        private void btn_ChildAdd_Click(object sender, EventArgs e)
        {
            // When the detail and primary claimant panels are already open and nothing is flagged
            // unsaved, this click only sets the flag. Otherwise the else branch switches to Save
            // mode and tries to save the current form.
            if (boolChildUnsaved == false && this.pnl_SinglePersonChildDetails.Visible && this.pnl_PrimaryClaimant.Visible)
            {
                boolChildUnsaved = true;
            }
            else
            {
                // Save mode disables Edit and Delete and enables Cancel. The form is copied into a
                // freshly reset record, and SaveSinglePersonChild writes it only if
                // boolChildUnsaved is true.
                this.btn_ChildAdd.Text = "Save";
                this.btn_ChildDelete.Enabled = false;
                this.btn_ChildEdit.Enabled = false;
                IsChildDataSaved = false;
                this.btn_ChildCancel.Enabled = true;
                objPTaxSinglePersonChildCredit.initialValue();
                SetSinglePersonChildTaxCredit();
                SaveSinglePersonChild();

            }
            // New entries are offered only while the grid holds fewer than 40 rows. At 40 or more,
            // the panels are not rearranged here.
            if (this.gridViewSinglePerson.RowCount < 40)
            {
                boolChildUnsaved = true;
                // The order number starts as the current row count. SaveSinglePersonChild replaces
                // it with the stored maximum plus one before writing a new record.
                objPTaxSinglePersonChildCredit.OrderNo = this.gridViewSinglePerson.RowCount;
                // ClearSinglePersonTaxCreditData also resets boolChildUnsaved to false, so the
                // flag set just above does not survive this block.
                ClearSinglePersonTaxCreditData();
                this.PanelVisibleFalse();
                this.pnl_Link.Visible = false;
                boolSinglePersonTaxCredit = true;
                this.pnl_SinglePersonGrid.Visible = true;
                this.pnl_SinglePersonChildDetails.Visible = true;
                this.pnl_PrimaryClaimant.Visible = true;
                this.pnl_Relinquishing.Visible = true;
                this.pnl_ClaimSinglePerson.Visible = true;
                this.pnl_SinglePersonGrid.Top = 18;
                this.pnl_OwnerOccupierRelief.Visible = true;
                // Each panel is placed 2 pixels below the one before it, in the order grid, child
                // details, primary claimant, relinquishing, claim. The body is then sized to end
                // at the last panel.
                this.pnl_SinglePersonChildDetails.Top = this.pnl_SinglePersonGrid.Top + this.pnl_SinglePersonGrid.Height + 2;
                this.pnl_PrimaryClaimant.Top = this.pnl_SinglePersonChildDetails.Top + this.pnl_SinglePersonChildDetails.Height + 2;
                this.pnl_Relinquishing.Top = this.pnl_PrimaryClaimant.Top + this.pnl_PrimaryClaimant.Height + 2;
                this.pnl_ClaimSinglePerson.Top = this.pnl_Relinquishing.Top + this.pnl_Relinquishing.Height + 2;
                this.pnl_Body.Width = this.pnl_ClaimSinglePerson.Width + this.pnl_ClaimSinglePerson.Left;
                this.pnl_Body.Height = this.pnl_ClaimSinglePerson.Top + this.pnl_ClaimSinglePerson.Height;
                boolHome = false;
            }
            // Only when a save in this click succeeded does the button return to "Add" and the
            // view go back to the grid alone with Edit and Delete enabled.
            if (this.btn_ChildAdd.Text == "Save" && IsChildDataSaved == true)
            {
                this.btn_ChildAdd.Text = "Add";
                this.PanelVisibleFalse();
                this.pnl_SinglePersonGrid.Visible = true;
                this.btn_ChildEdit.Enabled = true;
                this.btn_ChildDelete.Enabled = true;
            }
        }

        /// <summary>
        /// Writes objPTaxSinglePersonChildCredit only when boolChildUnsaved is true; otherwise it
        /// does nothing.
        /// </summary>
        private void SaveSinglePersonChild()
        {
            try
            {
                if (boolChildUnsaved == true)
                {
                    // In edit mode the record keeps the order number remembered by the Edit
                    // button, and edit mode ends here. A new record instead takes the highest
                    // stored order number plus one; for example, a maximum of 3 gives 4.
                    if (IsEditChildData == true)
                    {
                        objPTaxSinglePersonChildCredit.OrderNo = inEditChildRowNo;
                        IsEditChildData = false;
                    }
                    else
                    {
                        objPTaxSinglePersonChildCredit.OrderNo = objSinglePersonChildCreditDBL.GetMaxOrderNo
                            (BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear) + 1;
                    }
                    objPTaxSinglePersonChildCredit.ClientID = BriteRel.ClientID;
                    objPTaxSinglePersonChildCredit.PTaxYearID = BriteRel.PTaxYearID;
                    objSinglePersonChildCreditDBL.SaveSinglePersonTaxCreditChild(objPTaxSinglePersonChildCredit,
                    objPTaxSinglePersonChildCredit.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                    // After a successful write the flag is cleared, the shared record is reset,
                    // IsChildDataSaved tells btn_ChildAdd_Click to return to the grid, and the
                    // grid is reloaded.
                    boolChildUnsaved = false;
                    objPTaxSinglePersonChildCredit.initialValue();
                    IsChildDataSaved = true;
                    LoadSinglePersonChildTaxCredit();
                }
            }
            catch (Exception ex)
            {
                // On failure the record stays flagged as unsaved, IsChildDataSaved keeps its
                // earlier value, and the full exception text is shown.
                boolChildUnsaved = true;
                RelateMessage.MsgInformation(ex.ToString());
            }
        }

        /// <summary>
        /// The btn_ChildEdit caption is the mode. "Edit" loads the focused row's record into the
        /// form, and "Save" writes the form back under the same order number. Any exception is
        /// shown and the form stays as it was at that point.
        /// </summary>
        private void btn_ChildEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.btn_ChildEdit.Text == "Edit")
                {
                    if (this.gridViewSinglePerson.RowCount > 0)
                    {
                        // ClearSinglePersonTaxCreditData on the next line sets boolChildUnsaved
                        // back to false, so after loading the record the flag is false.
                        boolChildUnsaved = true;
                        ClearSinglePersonTaxCreditData();
                        // The order number is read from the focused row's col_ChildNo cell through
                        // its string form. A cell that is empty or not numeric raises an exception
                        // that the outer catch reports.
                        objPTaxSinglePersonChildCredit.OrderNo = Convert.ToInt32((this.gridViewSinglePerson.GetRowCellValue(this.gridViewSinglePerson.FocusedRowHandle, this.col_ChildNo)).ToString());
                        // Remembered so that SaveSinglePersonChild can reuse this order number
                        // while IsEditChildData is true.
                        inEditChildRowNo = objPTaxSinglePersonChildCredit.OrderNo;
                        // The shared record object is replaced by the one fetched for this order
                        // number. GetSinglePersonChildTaxCredit then fills the form from it.
                        objPTaxSinglePersonChildCredit = objSinglePersonChildCreditDBL.FetchSinglePersontaxCredit(objPTaxSinglePersonChildCredit.OrderNo,
                        BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                        GetSinglePersonChildTaxCredit();
                        this.btn_ChildEdit.Text = "Save";
                        this.btn_ChildAdd.Enabled = false;
                        this.btn_ChildEdit.Enabled = true;
                        this.btn_ChildDelete.Enabled = false;
                        this.btn_ChildCancel.Enabled = true;
                        IsEditChildData = true;
                        this.pnl_SinglePersonGrid.Visible = true;
                        this.pnl_SinglePersonChildDetails.Visible = true;
                        this.pnl_PrimaryClaimant.Visible = true;
                        this.pnl_Relinquishing.Visible = true;
                        this.pnl_ClaimSinglePerson.Visible = true;
                        this.pnl_SinglePersonGrid.Top = 18;
                        this.pnl_OwnerOccupierRelief.Visible = true;
                        this.pnl_SinglePersonChildDetails.Top = this.pnl_SinglePersonGrid.Top + this.pnl_SinglePersonGrid.Height + 2;
                        this.pnl_PrimaryClaimant.Top = this.pnl_SinglePersonChildDetails.Top + this.pnl_SinglePersonChildDetails.Height + 2;
                        this.pnl_Relinquishing.Top = this.pnl_PrimaryClaimant.Top + this.pnl_PrimaryClaimant.Height + 2;
                        this.pnl_ClaimSinglePerson.Top = this.pnl_Relinquishing.Top + this.pnl_Relinquishing.Height + 2;
                        this.pnl_Body.Width = this.pnl_ClaimSinglePerson.Width + this.pnl_ClaimSinglePerson.Left;
                        this.pnl_Body.Height = this.pnl_ClaimSinglePerson.Top + this.pnl_ClaimSinglePerson.Height;
                    }
                }
                else if (this.btn_ChildEdit.Text == "Save")
                {
                    boolSinglePersonTaxCredit = true;
                    int inSelectedRow = 0;
                    // With no focused row, the method returns with the caption still "Save" and
                    // nothing written. boolSinglePersonTaxCredit has already been set by then.
                    if (gridViewSinglePerson.FocusedRowHandle < 0)
                    {
                        return;
                    }
                    // The write happens only if boolChildUnsaved is true at this point. The record
                    // is saved under the order number loaded by the Edit branch, not under a new
                    // maximum.
                    if (boolChildUnsaved == true)
                    {
                        // The focused row handle is kept so that focus can go back to the same
                        // grid position after the reload.
                        inSelectedRow = this.gridViewSinglePerson.FocusedRowHandle;
                        SetSinglePersonChildTaxCredit();
                        objPTaxSinglePersonChildCredit.ClientID = BriteRel.ClientID;
                        objPTaxSinglePersonChildCredit.PTaxYearID = BriteRel.PTaxYearID;
                        objSinglePersonChildCreditDBL.SaveSinglePersonTaxCreditChild(objPTaxSinglePersonChildCredit,
                        objPTaxSinglePersonChildCredit.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                        boolChildUnsaved = false;
                        LoadSinglePersonChildTaxCredit();
                        this.gridViewSinglePerson.FocusedRowHandle = inSelectedRow;
                        ClearSinglePersonTaxCreditData();
                    }
                    // Whether or not anything was written, edit mode ends and the view returns to
                    // the grid alone with Add, Edit and Delete enabled.
                    this.btn_ChildEdit.Text = "Edit";
                    this.btn_ChildAdd.Enabled = true;
                    this.btn_ChildEdit.Enabled = true;
                    this.btn_ChildDelete.Enabled = true;
                    this.PanelVisibleFalse();
                    this.pnl_SinglePersonGrid.Visible = true;
                    IsEditChildData = false;
                    boolChildUnsaved = false;
                }
                boolHome = false;
                // For a return that is submitted, has an assessment received or is checked out,
                // both change flags are cleared after either branch, so nothing is left counted as
                // pending.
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
        /// Discards any add or edit in progress. The grid is reloaded, the form cleared, both
        /// captions reset and only the grid shown. Edit and Delete are then enabled only if rows
        /// remain. Any exception is ignored.
        /// </summary>
        private void btn_ChildCancel_Click(object sender, EventArgs e)
        {
            try
            {
                LoadSinglePersonChildTaxCredit();
                ClearSinglePersonTaxCreditData();
                this.btn_ChildAdd.Enabled = true;
                this.btn_ChildEdit.Text = "Edit";
                this.btn_ChildAdd.Text = "Add";
                IsEditChildData = false;
                boolChildUnsaved = false;
                this.PanelVisibleFalse();
                this.pnl_SinglePersonGrid.Visible = true;
                this.btn_ChildCancel.Enabled = false;
                this.pnl_SinglePersonGrid.Focus();
                if (this.gridViewSinglePerson.RowCount <= 0)
                {
                    this.btn_ChildEdit.Enabled = false;
                    this.btn_ChildDelete.Enabled = false;
                    ClearSinglePersonTaxCreditData();
                }
                else
                {
                    this.btn_ChildEdit.Enabled = true;
                    this.btn_ChildDelete.Enabled = true;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Deletes the focused row's record by its col_ChildNo order number after the user
        /// confirms, then reloads the grid. With no focused row nothing happens, and any exception
        /// is ignored.
        /// </summary>
        private void btn_ChildDelete_Click(object sender, EventArgs e)
        {
            if (gridViewSinglePerson.FocusedRowHandle >= 0)
            {
                try
                {
                    if (RelateMessage.MsgConfirmation("Are you sure to Delete this Record") == DialogResult.Yes)
                    {
                        objSinglePersonChildCreditDBL.DeleteSinglePersonTaxCredit(Convert.ToInt32((this.gridViewSinglePerson.GetRowCellValue
                        (this.gridViewSinglePerson.FocusedRowHandle, this.col_ChildNo)).ToString()),
                        BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                        LoadSinglePersonChildTaxCredit();
                        // When BriteRel.LastYearDetails is false, DisabledLastYearDetails runs
                        // after the delete.
                        if (BriteRel.LastYearDetails == false)
                        {
                            DisabledLastYearDetails();
                        }
                    }
                    else
                    {
                        // Declining the confirmation only clears boolChildUnsaved; the record is
                        // kept.
                        boolChildUnsaved = false;
                    }
                }
                catch { }
            }
        }
        #endregion

        /// <summary>
        /// Shows the single person child grid panel on its own at the top of the body. The page
        /// position in count is read from linkLabel14's Tag, and the body is resized to end at the
        /// grid's edges.
        /// </summary>
        private void linkLabel14_Click(object sender, EventArgs e)
        {
            count = SetValue(linkLabel14.Tag);
            this.PanelVisibleFalse();
            this.pnl_Link.Visible = false;
            this.pnl_SinglePersonGrid.Visible = true;
            this.pnl_SinglePersonGrid.Top = 18;
            this.pnl_Body.Width = this.pnl_SinglePersonGrid.Width + this.pnl_SinglePersonGrid.Left;
            this.pnl_Body.Height = this.pnl_SinglePersonGrid.Top + this.pnl_SinglePersonGrid.Height;
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }
        #endregion

        #region "ENTER UNDERTAKING EVENTS"
        private void pnl_SinglePersonChildDetails_Paint(object sender, PaintEventArgs e)
        {
        }
        #endregion

        private void txt_medmonthsspouse16_cy_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit objTextEdit = new DevExpress.XtraEditors.TextEdit();
            // The editor that lost focus has its text assigned back to itself, and then all of
            // that text is selected.
            objTextEdit = ((DevExpress.XtraEditors.TextEdit)sender);
            objTextEdit.Text = objTextEdit.Text;
            objTextEdit.SelectAll();
        }
    }
}
