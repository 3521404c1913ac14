/*
 * Part of a personal tax credits form. It checks the date-of-birth pickers for incapacitated
 * children, validates the approved sports bodies donation fields for the claimant and the spouse,
 * and keeps a grid-backed list of single person child credit entries with add, edit, cancel and
 * delete. For those entries, objPTaxSinglePersonChildCredit sits between the controls and
 * objSinglePersonChildCreditDBL: SetSinglePersonChildTaxCredit copies controls into it,
 * GetSinglePersonChildTaxCredit copies it back, saves write it, and LoadSinglePersonChildTaxCredit
 * rebinds the grid. The flags boolChildUnsaved, IsEditChildData, IsChildDataSaved and
 * inEditChildRowNo carry state between the button handlers, and boolChange marks the form as
 * changed. Shown panels are stacked from Top 18 with 2-pixel gaps, and pnl_Body is resized to
 * enclose the last one.
 */
using DevExpress.XtraReports.UI;
using ICSharpCode.SharpZipLib.Zip;
using Microsoft.Win32;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using PT_BusinessLayer;
using PT_WinDataLayer;
using RelateOnlineRegistrationV4;
using System;
using System.Data;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2020 : frm_Master
    {
        /// <summary>
        /// Goes through every child of pnl_dob and blanks any date picker that holds
        /// DateTime.MinValue, which is what Convert.ToDateTime(null) returns, so an unset date
        /// shows as empty instead of 01/01/0001. The cast of cnt to int truncates, so 0.9 takes the
        /// first branch and 1.0 the second; boolEnabled is not read.
        /// </summary>
        private void CreateControl(bool boolEnabled, double cnt)
        {
            if ((int)cnt == 0)
            {
                for (int i = 0; i < pnl_dob.Controls.Count; i++)
                {
                    // A child that is not a DateEdit makes the cast throw InvalidCastException;
                    // the empty catch skips that control and the loop goes on with the next one.
                    try
                    {
                        if (((DevExpress.XtraEditors.DateEdit)pnl_dob.Controls[i]).DateTime == Convert.ToDateTime(null))
                        {
                            ((DevExpress.XtraEditors.DateEdit)pnl_dob.Controls[i]).Text = "";
                        }
                    }
                    catch
                    {
                    }
                }
            }
            else
            {
                for (int i = 0; i < pnl_dob.Controls.Count; i++)
                {
                    try
                    {
                        if (((DevExpress.XtraEditors.DateEdit)pnl_dob.Controls[i]).DateTime == Convert.ToDateTime(null))
                        {
                            ((DevExpress.XtraEditors.DateEdit)pnl_dob.Controls[i]).Text = "";
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }
        /// <summary>
        /// Runs when focus leaves a child date-of-birth picker. A picker left at DateTime.MinValue
        /// simply has its text blanked. A filled picker must pass two checks: the filled dates in
        /// pnl_dob must not outnumber the count typed in txt_numincapchild_cy, and the date must
        /// fall between 01/01/1900 and today, inclusive.
        /// </summary>
        private void dt_childdate1_Leave(object sender, EventArgs e)
        {
            if (((DateEdit)sender).DateTime != Convert.ToDateTime(null))
            {
                int cnt = 0;
                // Counts the pickers in pnl_dob that hold a real date, including the one just
                // left; children that are not DateEdit are skipped by the empty catch.
                for (int i = 0; i < pnl_dob.Controls.Count; i++)
                {
                    try
                    {
                        if (((DateEdit)pnl_dob.Controls[i]).DateTime != Convert.ToDateTime(null))
                        {
                            cnt = cnt + 1;
                        }
                    }
                    catch
                    {

                    }
                }
                // Example: the count box says 2 and three pickers hold dates, so 2 < 3 and the
                // date just entered is cleared. Equal or fewer dates pass. An unreadable count
                // becomes 0, so any filled date fails here.
                if (SetIntegerValue(txt_numincapchild_cy.Text) < cnt)
                {
                    RelateMessage.MsgInformation("Number of dates of birth of incapacitated children cannot differ from number of incapacitated children");
                    ((DateEdit)sender).EditValue = null;
                    ((DateEdit)sender).Text = "";
                    // Focus moves to the count box so the user can raise the number before
                    // entering more dates.
                    txt_numincapchild_cy.Focus();
                }
                else if (((DateEdit)sender).DateTime < new DateTime(1900, 1, 1) || ((DateEdit)sender).DateTime > DateTime.Today.Date)
                {
                    ((DateEdit)sender).Leave -= new EventHandler(dt_childdate1_Leave);
                    // The handler is unhooked before the message box and Focus call, so the focus
                    // changes they cause do not run this handler again while it is still running.
                    // It is hooked back on afterwards.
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
        /// When the user empties the picker's text, EditValue is set to null so the control holds
        /// no value instead of a stale date.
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
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());
            }
            // boolChange is set on every edit, not only when the text is cleared, so any change to
            // this picker marks the form as changed.
            boolChange = true;
        }
        /// <summary>
        /// Turns a value into an int and returns 0 whenever Convert.ToInt32 throws. Examples: "3"
        /// gives 3; "abc", "2.5" as a string, or a number beyond the int range all give 0. A null
        /// object also gives 0, because Convert.ToInt32 returns 0 for it.
        /// </summary>
        private int SetIntegerValue(object Val)
        {
            int IntVal = 0;
            try
            {
                IntVal = Convert.ToInt32(Val);
            }
            catch
            {

            }
            return IntVal;
        }
        private void txt_numincapchild_cy_KeyUp(object sender, KeyEventArgs e)
        {

        }
        /// <summary>
        /// Shows the incapacitated child panel at the top with the tuition fees panel 2 pixels
        /// below it. Example: the first panel has Top 18 and Height 200, so the tuition panel's Top
        /// is 220, and pnl_Body grows to reach that panel's bottom and right edges.
        /// </summary>
        private void linkLabel23_Click(object sender, EventArgs e)
        {
            // count comes from linkLabel17's Tag, not linkLabel23's.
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
        /// Checks that the claimant's sports body donation is either left empty or fully filled.
        /// Blank name with zero amount passes; name with amount passes; a name with no amount, or
        /// an amount with no name, fails. On failure BriteRel.Validate and ValidateAll are set to
        /// true for callers to read, a message is shown, and the approved bodies panel is displayed
        /// with focus on the field that is missing.
        /// </summary>
        public void ValidateApprovedSportsBodies()
        {
            BriteRel.Validate = false;
            // The amount is tested as a double here and below, so a decimal amount such as
            // "250.50" enters the block.
            if (SetDoubleValue(txt_approvedsportbodies_cy.Text.Trim()) > 0 || medit_approvedsportsbodiesnameaddress_cy.Text.Trim().Length > 0)
            {
                // A name with a zero or unreadable amount fails here.
                if (medit_approvedsportsbodiesnameaddress_cy.Text.Trim().Length > 0 && SetDoubleValue(txt_approvedsportbodies_cy.Text.Trim()) == 0)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Amount of Donations is required.");
                    ValidateAll = true;
                    // The approved bodies panel is shown alone at Top 18, with pnl_Body sized to
                    // it plus a 2-pixel margin, so the user lands on the field that needs fixing.
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_ApprovedBodies.Visible = true;
                    pnl_ApprovedBodies.Top = 18;
                    pnl_Body.Height = pnl_ApprovedBodies.Top + pnl_ApprovedBodies.Height + 2;
                    pnl_Body.Width = pnl_ApprovedBodies.Left + pnl_ApprovedBodies.Width + 2;
                    txt_approvedsportbodies_cy.Focus();
                    return;
                }
                else if (medit_approvedsportsbodiesnameaddress_cy.Text.Trim().Length == 0 && SetDoubleValue(txt_approvedsportbodies_cy.Text.Trim()) != 0)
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
                    return;
                }
                else
                {
                    // Name and a nonzero amount are both present, so both flags are cleared and
                    // the entry counts as valid.
                    BriteRel.Validate = false;
                    ValidateAll = false;
                    return;
                }
            }
            else
            {
                // Neither field is filled, so there is nothing to claim and the entry is valid.
                BriteRel.Validate = false;
                ValidateAll = false;
                return;
            }

        }
        /// <summary>
        /// The same rules as ValidateApprovedSportsBodies, applied to the spouse's amount and name
        /// fields. It sets the same BriteRel.Validate and ValidateAll flags and shows the same
        /// pnl_ApprovedBodies panel. A caller that runs both checks one after the other gets the
        /// flags from the second check.
        /// </summary>
        public void ValidateApprovedSportsBodiesSpouse()
        {
            BriteRel.Validate = false;
            if (SetDoubleValue(txt_approvedsportbodiesspouse_cy.Text.Trim()) > 0 || medit_approvedsportsbodiesnameaddressspouse_cy.Text.Trim().Length > 0)
            {
                if (medit_approvedsportsbodiesnameaddressspouse_cy.Text.Trim().Length > 0 && SetDoubleValue(txt_approvedsportbodiesspouse_cy.Text.Trim()) == 0)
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
                    return;
                }
                else if (medit_approvedsportsbodiesnameaddressspouse_cy.Text.Trim().Length == 0 && SetDoubleValue(txt_approvedsportbodiesspouse_cy.Text.Trim()) != 0)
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
                else
                {
                    BriteRel.Validate = false;
                    ValidateAll = false;
                    return;
                }
            }
            else
            {
                BriteRel.Validate = false;
                ValidateAll = false;
                return;
            }

        }
        /// <summary>
        /// Any edit to the name and address marks the form as changed.
        /// </summary>
        private void medit_approvedsportsbodiesnameaddress_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        private void medit_approvedsportsbodiesnameaddressspouse_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }
        /// <summary>
        /// Reloads every single person child credit row for the current client, tax year ID and tax
        /// year from the data layer and binds the result to the grid. Cancel is disabled after each
        /// reload. With an empty grid, Edit and Delete are disabled and the entry fields are
        /// cleared, because there is no row to act on.
        /// </summary>
        public void LoadSinglePersonChildTaxCredit()
        {
            // initialValue is called on a new instance that is not kept;
            // objPTaxSinglePersonChildCredit is left as it is.
            new clsPTaxSinglePersonChildCredit().initialValue();
            DataTable dtbl = new DataTable();
            dtbl = objSinglePersonChildCreditDBL.FetchSinglePersontaxCreditAll(BriteRel.ClientID, BriteRel.PTaxYearID
                                                                                , BriteRel.ConnectionString, BriteRel.TaxYear);
            grd_SinglePerson.DataSource = dtbl;
            btn_ChildCancel.Enabled = false;
            if (gridViewSinglePerson.RowCount <= 0)
            {
                btn_ChildEdit.Enabled = false;
                btn_ChildDelete.Enabled = false;
                ClearSinglePersonTaxCreditData();
            }
        }
        /// <summary>
        /// Resets every entry field. Each yes/no option goes to index 0, which Set and Get map to
        /// "No". It also sets the Edit button's caption back to "Edit" and clears boolChildUnsaved,
        /// so every call leaves the child entry marked as not unsaved.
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
        /// Copies objPTaxSinglePersonChildCredit into the entry controls, the reverse of
        /// SetSinglePersonChildTaxCredit.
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
            // DateTime.MinValue stands for "no date", so the picker is blanked instead of showing
            // 01/01/0001; any other date is shown in short date format.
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
            // Comparison ignores case, so "Yes", "YES" and "yes" all select index 1. Any other
            // text, including an empty string, selects index 0.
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
            // The property wasresidentwithanothersecondary drives the control
            // opt_waslivingwithanothersecondary, and Set writes the same property, so the pair
            // round-trips.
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
        /// Copies the entry controls into objPTaxSinglePersonChildCredit. Text is trimmed, so "
        /// Mary " is stored as "Mary".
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
            // A picker with no date ends up stored as DateTime.MinValue, the value Get reads back
            // as "no date".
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
            // Index 1 is stored as "Yes" and any other index as "No", the same mapping Get uses to
            // read it back.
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
        /// Acts on three states in turn. If the entry panels are already open and nothing is
        /// pending, the first branch only marks the entry as pending. Otherwise it switches the
        /// caption to "Save", copies the form into a reset object and calls SaveSinglePersonChild.
        /// If the grid has fewer than 40 rows, the entry panels are then opened. Finally, after a
        /// successful save, the caption goes back to "Add" and only the grid is shown.
        /// </summary>
        private void btn_ChildAdd_Click(object sender, EventArgs e)
        {
            if (boolChildUnsaved == false && pnl_SinglePersonChildDetails.Visible && pnl_PrimaryClaimant.Visible)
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
                // The object is reset before the controls are copied into it, so no values remain
                // from an earlier entry.
                objPTaxSinglePersonChildCredit.initialValue();
                SetSinglePersonChildTaxCredit();
                SaveSinglePersonChild();
            }
            // Entry is capped at 40 rows: with 40 or more rows in the grid, the entry panels are
            // not opened.
            if (gridViewSinglePerson.RowCount < 40)
            {
                boolChildUnsaved = true;
                // OrderNo is preset to the row count. For a new row, SaveSinglePersonChild
                // replaces it with the stored maximum plus one.
                objPTaxSinglePersonChildCredit.OrderNo = gridViewSinglePerson.RowCount;
                // ClearSinglePersonTaxCreditData clears boolChildUnsaved, which was set just
                // before it.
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
                // The four entry panels are stacked below the grid with 2-pixel gaps, and pnl_Body
                // is sized to the right and bottom edges of pnl_ClaimSinglePerson, the last one.
                pnl_SinglePersonChildDetails.Top = pnl_SinglePersonGrid.Top + pnl_SinglePersonGrid.Height + 2;
                pnl_PrimaryClaimant.Top = pnl_SinglePersonChildDetails.Top + pnl_SinglePersonChildDetails.Height + 2;
                pnl_Relinquishing.Top = pnl_PrimaryClaimant.Top + pnl_PrimaryClaimant.Height + 2;
                pnl_ClaimSinglePerson.Top = pnl_Relinquishing.Top + pnl_Relinquishing.Height + 2;
                pnl_Body.Width = pnl_ClaimSinglePerson.Width + pnl_ClaimSinglePerson.Left;
                pnl_Body.Height = pnl_ClaimSinglePerson.Top + pnl_ClaimSinglePerson.Height;
                boolHome = false;
            }
            // IsChildDataSaved is true only when the save above reached the data layer, so the
            // form returns to the grid only after a real save.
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
        /// Writes the pending child entry, and only when boolChildUnsaved is true. An edit keeps
        /// the row's OrderNo from inEditChildRowNo; a new entry takes the stored maximum plus one.
        /// After writing it resets the object, sets IsChildDataSaved and reloads the grid.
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
                        IsEditChildData = false;
                    }
                    else
                    {
                        // Example: stored rows numbered 1 to 3 give a maximum of 3, so the new row
                        // gets OrderNo 4. This is based on the stored rows, so it does not depend
                        // on how the grid is sorted.
                        objPTaxSinglePersonChildCredit.OrderNo = objSinglePersonChildCreditDBL.GetMaxOrderNo(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear) + 1;
                    }
                    objPTaxSinglePersonChildCredit.ClientID = BriteRel.ClientID;
                    objPTaxSinglePersonChildCredit.PTaxYearID = BriteRel.PTaxYearID;
                    objSinglePersonChildCreditDBL.SaveSinglePersonTaxCreditChild(objPTaxSinglePersonChildCredit,
                                                                                          objPTaxSinglePersonChildCredit.OrderNo,
                                                                                          BriteRel.ConnectionString, BriteRel.TaxYear);
                    boolChildUnsaved = false;
                    objPTaxSinglePersonChildCredit.initialValue();
                    IsChildDataSaved = true;
                    LoadSinglePersonChildTaxCredit();
                }
            }
            catch (Exception ex)
            {
                // On failure the entry stays pending, so the user's input is not treated as saved,
                // and the full exception text is shown.
                boolChildUnsaved = true;
                RelateMessage.MsgInformation(ex.ToString());
            }
        }
        /// <summary>
        /// Switches on the button caption. "Edit" loads the focused grid row into the entry panels
        /// and changes the caption to "Save". "Save" writes the pending changes back under the same
        /// OrderNo and returns to the grid alone.
        /// </summary>
        private void btn_ChildEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (btn_ChildEdit.Text == "Edit")
                {
                    if (gridViewSinglePerson.RowCount > 0)
                    {

                        boolChildUnsaved = true;
                        ClearSinglePersonTaxCreditData();
                        // The ChildNo cell of the focused row is the key the data layer uses to
                        // fetch the row; it is also stored in inEditChildRowNo for
                        // SaveSinglePersonChild.
                        objPTaxSinglePersonChildCredit.OrderNo = Convert.ToInt32(gridViewSinglePerson.GetRowCellValue(gridViewSinglePerson.FocusedRowHandle, col_ChildNo).ToString());

                        inEditChildRowNo = objPTaxSinglePersonChildCredit.OrderNo;
                        // The fetched record replaces objPTaxSinglePersonChildCredit, and Get then
                        // fills the controls from it.
                        objPTaxSinglePersonChildCredit = objSinglePersonChildCreditDBL.FetchSinglePersontaxCredit(objPTaxSinglePersonChildCredit.OrderNo, BriteRel.ClientID, BriteRel.PTaxYearID,
                                                                                                      BriteRel.ConnectionString, BriteRel.TaxYear);
                        GetSinglePersonChildTaxCredit();
                        btn_ChildEdit.Text = "Save";
                        // Add and Delete are disabled while a row is being edited, so the user
                        // cannot start another entry or remove the row being edited.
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
                    int OldChildRowHandle = 0;
                    // With no focused row there is nothing to save into, and the handler returns
                    // with the caption still "Save".
                    if (gridViewSinglePerson.FocusedRowHandle < 0)
                    {
                        return;
                    }
                    if (boolChildUnsaved)
                    {
                        // The focused handle is kept before the reload because
                        // LoadSinglePersonChildTaxCredit rebinds the grid; afterwards focus goes
                        // back to the same row position.
                        OldChildRowHandle = gridViewSinglePerson.FocusedRowHandle;
                        SetSinglePersonChildTaxCredit();
                        objPTaxSinglePersonChildCredit.ClientID = BriteRel.ClientID;
                        objPTaxSinglePersonChildCredit.PTaxYearID = BriteRel.PTaxYearID;
                        objSinglePersonChildCreditDBL.SaveSinglePersonTaxCreditChild(objPTaxSinglePersonChildCredit,
                                                                                          objPTaxSinglePersonChildCredit.OrderNo,
                                                                                          BriteRel.ConnectionString, BriteRel.TaxYear);
                        boolChildUnsaved = false;
                        LoadSinglePersonChildTaxCredit();
                        gridViewSinglePerson.FocusedRowHandle = OldChildRowHandle;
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
                // For a return that is submitted, has an assessment received, or is checked out,
                // both change flags are cleared, so the form does not report pending changes
                // there.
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
        /// Throws away any entry in progress by reloading the rows from the data layer and clearing
        /// the fields. Captions and flags go back to the idle state, and only the grid is shown.
        /// Edit and Delete are enabled only when rows exist. Any exception is swallowed.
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
        /// Deletes the focused row by its ChildNo after the user confirms. The grid is then
        /// reloaded, and DisabledLastYearDetails runs when BriteRel.LastYearDetails is false.
        /// Declining only clears boolChildUnsaved. Errors are swallowed without a message.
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

                    objSinglePersonChildCreditDBL.DeleteSinglePersonTaxCredit(
                                                                Convert.ToInt32(gridViewSinglePerson.GetRowCellValue(gridViewSinglePerson.FocusedRowHandle, col_ChildNo).ToString()),
                                                                BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                    LoadSinglePersonChildTaxCredit();
                    if (BriteRel.LastYearDetails == false)
                    {
                        DisabledLastYearDetails();
                    }
                }
                else
                {
                    boolChildUnsaved = false;
                }

            }
            catch
            {

            }
        }

        /// <summary>
        /// Shows only the single person child grid at Top 18 and sizes pnl_Body to it. count is
        /// taken from this link's own Tag.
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
    }
}
