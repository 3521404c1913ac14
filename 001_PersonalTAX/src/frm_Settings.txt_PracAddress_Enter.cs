/*
 * Handles input events on the practice settings form. It tidies the practice address block and
 * moves focus out of it, fills the town, county and country combos the first time each is entered,
 * and opens their lookups from F3 or label clicks. It tracks edits through two flags: boolChanged
 * for general settings and boolTaxDetailChanged for tax details. The client-code section is shown
 * or hidden with chk_AutoCodeGen, rebuilds a live code preview through CodeGeneration and
 * GetFullCode, and validates widths and positions. Some handlers write straight into the shared
 * BriteRel settings, and F3 lookups are skipped while BriteRel.CheckOut is "Yes".
 */
#region Using Directives
using System;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.LookAndFeel;
using DevExpress.XtraNavBar;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraReports;
using System.Linq;
using DevExpress.XtraTab;
#endregion
namespace Personal_TAX
    {
    public partial class frm_Settings : Personal_TAX.frm_Master
        {
        #region Default Look And Feel
        /// <summary>
        /// Static, so one instance is shared by every frm_Settings. Only its SkinName is read here,
        /// and btn_Import_Click passes it to the drive-settings browser so that dialog uses the
        /// same skin.
        /// </summary>
        static DefaultLookAndFeel objLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel();
        #endregion
        #region txt_PracAddress Enter Event
        /// <summary>
        /// Compacts the address when the field gains focus. Every line is trimmed and blank lines
        /// are dropped, so "  12 Main St", "", "Town " becomes "12 Main St", "Town".
        /// </summary>
        private void txt_PracAddress_Enter(object sender, EventArgs e)
            {
            System.Collections.ArrayList al = new System.Collections.ArrayList();
            // Lines is read on every pass and again inside the body. Each read is taken from the
            // editor's current text, so the loop only reads and never writes back until the end.
            for (int i = 0; i < txt_PracAddress.Lines.Length; ++i)
                {
                if (txt_PracAddress.Lines[i].ToString().Trim() != "")
                    {
                    al.Add(txt_PracAddress.Lines[i].ToString().Trim());
                    }
                }
            // If every line is blank the list stays empty and the text is left as it was, rather
            // than being replaced by an empty array.
            if (al.Count > 0)
                {
                string[] strLines = new string[al.Count];
                for (int j = 0; j < al.Count; j++)
                    {
                    strLines[j] = al[j].ToString();
                    }
                txt_PracAddress.Lines = strLines;
                }
            }
        #endregion

        #region txt_PracAddress KeyDown Event
        /// <summary>
        /// Lets Enter leave the address block. Both tests use Lines as it stands when the key event
        /// is raised, and both may run, so SetFocus can be called twice for one key press.
        /// </summary>
        private void txt_PracAddress_KeyDown(object sender, KeyEventArgs e)
            {
            if (e.KeyData == Keys.Enter)
                {
                // A fourth line counts as a full address and moves focus to the town combo.
                if (txt_PracAddress.Lines.Length == 4)
                    {
                    RelateFunctions.SetFocus(cmb_PracTown);
                    }
                // With at least two lines, a blank final line also moves focus to the town. This
                // lets the user end a shorter address by pressing Enter twice.
                if (txt_PracAddress.Lines.Length > 1)
                    {
                    if (txt_PracAddress.Lines[txt_PracAddress.Lines.Length - 1].ToString().Trim() == "")
                        {
                        RelateFunctions.SetFocus(cmb_PracTown);
                        }
                    }
                }
            }
        #endregion

        #region txt_PracAddress KeyUp Event
        private void txt_PracAddress_KeyUp(object sender, KeyEventArgs e)
            {
            // While BriteRel.CheckOut is "Yes" the F3 lookups on this form do nothing. The same
            // guard appears on the town, county and country key handlers.
            if (BriteRel.CheckOut == "Yes") return;
            if (e.KeyData == Keys.F3)
                {
                // Uses the same argument 1 that every practice-address handler in this file passes
                // to the shared lookup and selection routines.
                OpenAddressLookup(1);
                }
            }
        #endregion
        #region cmb_Town Enter Event

        /// <summary>
        /// The combo is filled from the City data the first time it gains focus. boolPopcmb_Town
        /// then blocks repeat queries for the rest of the form's life.
        /// </summary>
        private void cmb_PracTown_Enter(object sender, EventArgs e)
            {
            if (boolPopcmb_Town == false)
                {
                RelateFunctions.PopulateComboDistinct(cmb_PracTown, "City", "Description");
                // The flag is set only after PopulateComboDistinct returns. If the fill throws,
                // the next Enter tries again.
                boolPopcmb_Town = true;
                }
            }
        #endregion

        #region cmb_Town KeyUp Event

        private void cmb_PracTown_KeyUp(object sender, KeyEventArgs e)
            {
            if (BriteRel.CheckOut == "Yes") return;
            if (e.KeyData == Keys.F3)
                {
                OpenCityLookup();
                }
            }
        #endregion

        #region cmb_Town SelectionChange Event

        /// <summary>
        /// The dependent update runs only after something has set boolChanged. txt_PracName_Enter
        /// clears that flag, so selection changes raised before the user edits anything are
        /// ignored.
        /// </summary>
        private void cmb_PracTown_SelectedIndexChanged(object sender, EventArgs e)
            {
            if (boolChanged == true)
                {
                OnCitySelectedIndexChanged(1);
                }
            }

        #endregion

        #region cmb_County Enter Event

        /// <summary>
        /// Lazy fill from the County data, guarded by its own flag in the same way as the town
        /// combo.
        /// </summary>
        private void cmb_PracCounty_Enter(object sender, EventArgs e)
            {
            if (boolPopcmb_County == false)
                {
                RelateFunctions.PopulateComboDistinct(cmb_PracCounty, "County", "Description");
                boolPopcmb_County = true;
                }
            }

        #endregion

        #region cmb_County KeyDown Event

        /// <summary>
        /// F3 opens the county lookup from KeyDown. The KeyUp handler below does the same, so both
        /// paths go through OpenCountyLookup.
        /// </summary>
        private void cmb_PracCounty_KeyDown(object sender, KeyEventArgs e)
            {
            if (BriteRel.CheckOut == "Yes") return;
            if (e.KeyData == Keys.F3)
                {
                OpenCountyLookup();
                }
            }

        /// <summary>
        /// The "Pg1County" key names which lookup OnLookupButtonClick opens. The county label click
        /// reaches it as well.
        /// </summary>
        private void OpenCountyLookup()
            {
            OnLookupButtonClick("Pg1County");
            }

        #endregion

        #region cmb_County KeyUp Event

        private void cmb_PracCounty_KeyUp(object sender, KeyEventArgs e)
            {
            if (BriteRel.CheckOut == "Yes") return;
            if (e.KeyData == Keys.F3)
                {
                OpenCountyLookup();
                }
            }

        #endregion

        #region cmb_County SelectionChange Event

        /// <summary>
        /// Same boolChanged guard as the town combo, passing 1 to the county routine.
        /// </summary>
        private void cmb_PracCounty_SelectedIndexChanged(object sender, EventArgs e)
            {
            if (boolChanged == true)
                {
                OnCountySelectedIndexChanged(1);
                }
            }

        #endregion

        #region County Lookup on click

        private void lbl_PracCounty_Click(object sender, EventArgs e)
            {
            OpenCountyLookup();
            }

        #endregion

        #region cmb_Country Enter Event

        /// <summary>
        /// Lazy fill from the Country data on first focus, guarded by boolPopcmb_Country.
        /// </summary>
        private void cmb_PracCountry_Enter(object sender, EventArgs e)
            {
            if (boolPopcmb_Country == false)
                {
                RelateFunctions.PopulateComboDistinct(cmb_PracCountry, "Country", "Description");
                boolPopcmb_Country = true;
                }
            }

        #endregion

        #region cmb_Country KeyUp Event

        private void cmb_PracCountry_KeyUp(object sender, KeyEventArgs e)
            {
            if (BriteRel.CheckOut == "Yes") return;
            if (e.KeyData == Keys.F3)
                {
                OpenCountryLookup();
                }
            }

        /// <summary>
        /// Opened with F3 and also from lbl_BusinessCountry_Click, through the "Pg1Country" lookup
        /// key.
        /// </summary>
        private void OpenCountryLookup()
            {
            OnLookupButtonClick("Pg1Country");
            }

        #endregion

        #region cmb_Country Leave Event

        /// <summary>
        /// Leaving the combo also runs the country update when boolChanged is set, so a value typed
        /// without changing the selected index is still handled.
        /// </summary>
        private void cmb_PracCountry_Leave(object sender, EventArgs e)
            {
            if (boolChanged == true)
                {
                OnCountrySelectedIndexChanged(1);
                }
            }
        #endregion

        #region cmb_Country SelectionChange Event

        /// <summary>
        /// Both this handler and the Leave handler can fire for one edit, so
        /// OnCountrySelectedIndexChanged may run twice for a single change.
        /// </summary>
        private void cmb_PracCountry_SelectedIndexChanged(object sender, EventArgs e)
            {
            if (boolChanged == true)
                {
                OnCountrySelectedIndexChanged(1);
                }
            }

        #endregion

        private void lbl_BusinessCountry_Click(object sender, EventArgs e)
            {
            OpenCountryLookup();
            }

        #region chk_UseCostCentre CheckedChanged
        private void chk_UseCostCentre_CheckedChanged(object sender, EventArgs e)
            {

            }
        #endregion

        #region cmb_RoundingAcc KeyDown Event

        private void cmb_RoundingAcc_KeyDown(object sender, KeyEventArgs e)
            {
            }

        #endregion

        #region cmb_RoundingAcc TextChanged Event

        /// <summary>
        /// The TextChanged handlers below only set boolChanged. They do not validate or save
        /// anything.
        /// </summary>
        private void cmb_RoundingAcc_TextChanged_1(object sender, EventArgs e)
            {
            boolChanged = true;
            }

        #endregion

        private void cmb_RetainedProfit_TextChanged(object sender, EventArgs e)
            {
            boolChanged = true;
            }

        #region txt_PracName Enter Event

        /// <summary>
        /// Entering the practice name resets boolChanged. Edits made earlier stop counting, and the
        /// Selected and Leave handlers above stop acting until a later change sets the flag again.
        /// </summary>
        private void txt_PracName_Enter(object sender, EventArgs e)
            {
            boolChanged = false;
            }

        #endregion

        #region btn_Import Click

        /// <summary>
        /// Imports practice details from the drive-settings browser. TopMost is cleared first so
        /// the modal browser is not hidden behind this form.
        /// </summary>
        private void btn_Import_Click(object sender, EventArgs e)
            {
            if (this.TopMost == true)
                {
                this.TopMost = false;
                }
            // The first argument is 0 and the second is the skin name from the shared
            // look-and-feel object.
            frm_DrivesettingsBrw objBrw = new frm_DrivesettingsBrw(0,objLookAndFeel1.LookAndFeel.SkinName);
            if (objBrw.ShowDialog() == DialogResult.OK)
                {
                // The fields are only overwritten when the dialog returns OK. Cancel leaves the
                // form as it was.
                this.txt_PracName.Text = objBrw.DrivePracticeName;
                this.txt_PracPhone1.Text = objBrw.DrivePhone1;
                this.txt_PracPhone2.Text = objBrw.DrivePhone2;
                this.txt_PracFax.Text = objBrw.DriveFax;
                this.txt_PracMobile.Text = objBrw.DriveMobile;
                this.txt_PracEMail.Text = objBrw.DriveEmail1;
                this.txt_PracWeb.Text = objBrw.DriveWeb;
                this.txt_PracName.Focus();
                // After an import the practice name becomes read-only. Nothing in this file sets
                // it back to editable.
                this.txt_PracName.Properties.ReadOnly = true;
                // intAddrID has to be assigned before GetAddress runs, because GetAddress works
                // from the imported address id.
                this.intAddrID = objBrw.DriveAddress;
                GetAddress();
                // Import marks the form as changed, so the copied values count as unsaved edits.
                boolChanged = true;
                }
            // Dispose runs for both OK and Cancel. It is skipped only if something above throws.
            objBrw.Dispose();
            }
        #endregion

        #region lbl_RetainedProfit Click
        private void lbl_RetainedProfit_Click(object sender, EventArgs e)
            {
            OpenRetainedProfitLookup();
            }

        /// <summary>
        /// Shows an information message in place of a retained-profit lookup.
        /// </summary>
        private void OpenRetainedProfitLookup()
            {
            RelateMessage.MsgInformation("You do not have sufficient rights to access Nominal Ledger");
            }
        #endregion

        #region lbl_RoundingAcc Click

        private void lbl_RoundingAcc_Click(object sender, EventArgs e)
            {

            }

        #endregion

        #region chk_FastOnFacility CheckedChanged

        private void chk_FastOnFacility_CheckedChanged(object sender, EventArgs e)
            {
            boolChanged = true;
            }

        #endregion

        #region chk_PostRounded CheckedChanged

        private void chk_PostRounded_CheckedChanged(object sender, EventArgs e)
            {
            boolChanged = true;
            }

        #endregion

        #region lbl_CostCentre Lookup Link
        private void lbl_CostCentre_Click(object sender, EventArgs e)
            {

            }
        #endregion

        #region cmbCostCentre KeyDown Event

        private void cmbCostCentre_KeyDown(object sender, KeyEventArgs e)
            {

            }

        #endregion

        #region cmbCostCentre TextChanged Event

        private void cmbCostCentre_TextChanged(object sender, EventArgs e)
            {
            boolChanged = true;
            }

        #endregion

        #region txt_NameProBody Text Changed Event

        private void txt_NameProBody_TextChanged(object sender, EventArgs e)
            {
            boolChanged = true;
            }

        #endregion

        #region txt_Auditorfirmdesc Text Changed Event

        private void txt_Auditorfirmdesc_TextChanged(object sender, EventArgs e)
            {
            boolChanged = true;
            }


        #endregion

        #region txt_Auditorstatus Text Changed Event

        /// <summary>
        /// Text edits to the auditor and professional body fields, the ICAI option and the SP tax
        /// path all mark general settings as changed.
        /// </summary>
        private void txt_Auditorstatus_TextChanged(object sender, EventArgs e)
            {
            boolChanged = true;
            }


        #endregion

        #region chk_UseICAI Checked Event
        private void chk_UseICAI_CheckedChanged(object sender, EventArgs e)
            {
            boolChanged = true;
            }

        #endregion

        private void txt_SPTaxPath_EditValueChanged(object sender, EventArgs e)
            {
            boolChanged = true;
            }

        #region Cancel Button Click
        /// <summary>
        /// boolChanged is cleared before Close, so the form closes without any pending-change
        /// state.
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
            {
            boolChanged = false;
            this.Close();
            }
        #endregion

        /// <summary>
        /// Writes the choice straight into the shared BriteRel.LastYearDetails at once, so other
        /// code sees it before any save.
        /// </summary>
        private void chkLastyearDetails_CheckedChanged(object sender, EventArgs e)
            {
            if (chkLastyearDetails.Checked==true)
                {
                BriteRel.LastYearDetails = true;
                }
            else
                {
                BriteRel.LastYearDetails = false;
                }
            boolChanged = true;
            }

        /// <summary>
        /// Runs on Click rather than CheckedChanged, so changes made to Checked from code do not
        /// toggle the client-code controls here.
        /// </summary>
        private void chk_AutoCodeGen_Click(object sender, EventArgs e)
            {
            this.ClientAutoCodeChange();
            }

        /// <summary>
        /// Shows or hides every client-code control together to match chk_AutoCodeGen.
        /// </summary>
        private void ClientAutoCodeChange()
            {
            // When auto-generation is off, each width and position spin box is reset to "0" as
            // well as hidden. Turning the option back on leaves them at 0.
            if (this.chk_AutoCodeGen.Checked == false)
                {
                this.lbl_ClientCodeHead1.Visible = false;
                this.lbl_ClientCodeHead2.Visible = false;
                this.lbl_ClientName.Visible = false;
                this.lbl_Department.Visible = false;
                this.lbl_Manager.Visible = false;
                this.lbl_Partner.Visible = false;
                this.lbl_Office.Visible = false;
                this.spn_ClientNoChars.Visible = false;
                this.spn_OfficeNoChars.Visible = false;
                this.spn_PartnerNoChars.Visible = false;
                this.spn_DeptNoChars.Visible = false;
                this.spn_ManagerNoChars.Visible = false;
                this.spn_ClientPos.Visible = false;
                this.spn_OfficePos.Visible = false;
                this.spn_PartnerPos.Visible = false;
                this.spn_DeptPos.Visible = false;
                this.spn_ManagerPos.Visible = false;
                this.spn_SystemNoChars.Visible = false;
                this.cmb_SystemDesc.Visible = false;
                this.grp_ClientLine.Visible = false;
                this.grp_ClientLine1.Visible = false;

                // Writing "0" into the spin box text raises their TextChanged events.
                // spn_ClientNoChars and spn_ClientPos use these to rerun CodeGeneration and set
                // boolChanged.
                this.spn_ClientNoChars.Text = "0";
                this.spn_OfficeNoChars.Text = "0";
                this.spn_PartnerNoChars.Text = "0";
                this.spn_DeptNoChars.Text = "0";
                this.spn_ManagerNoChars.Text = "0";
                this.spn_ClientPos.Text = "0";
                this.spn_OfficePos.Text = "0";
                this.spn_PartnerPos.Text = "0";
                this.spn_DeptPos.Text = "0";
                this.spn_ManagerPos.Text = "0";
                this.spn_SystemNoChars.Text = "0";


                this.pnl_ClientCodeGen.Visible = false;
                }
            else
                {
                this.lbl_ClientCodeHead1.Visible = true;
                this.lbl_ClientCodeHead2.Visible = true;
                this.lbl_ClientName.Visible = true;
                this.lbl_Department.Visible = true;
                this.lbl_Manager.Visible = true;
                this.lbl_Partner.Visible = true;
                this.lbl_Office.Visible = true;
                this.spn_ClientNoChars.Visible = true;
                this.spn_OfficeNoChars.Visible = true;
                this.spn_PartnerNoChars.Visible = true;
                this.spn_DeptNoChars.Visible = true;
                this.spn_ManagerNoChars.Visible = true;
                this.spn_ClientPos.Visible = true;
                this.spn_OfficePos.Visible = true;
                this.spn_PartnerPos.Visible = true;
                this.spn_DeptPos.Visible = true;
                this.spn_ManagerPos.Visible = true;
                this.spn_SystemNoChars.Visible = true;
                this.cmb_SystemDesc.Visible = true;
                // The system description is reset to its default each time auto-generation is
                // switched on, replacing any earlier choice.
                this.cmb_SystemDesc.Text = "System Unique Number";
                this.grp_ClientLine.Visible = true;
                this.grp_ClientLine1.Visible = true;

                this.pnl_ClientCodeGen.Visible = true;
                }
            // Focus goes back to the checkbox so it stays with the control the user clicked after
            // the panel appears or disappears.
            RelateFunctions.SetFocus(this.chk_AutoCodeGen);
            }

        #region CodeGeneration

        /// <summary>
        /// Builds the live client code preview on the Client Codes tab. The fixed sample names only
        /// feed the preview text and are never stored. Every call also copies the current widths,
        /// positions and system description into the shared BriteRel settings, so those
        /// values change as soon as a spin box changes, before any save.
        /// </summary>
        private void CodeGeneration(string strType)
            {
            Personal_TAX.CodeGeneration objCLI = new Personal_TAX.CodeGeneration();
            objCLI.ClientName = "John Doe";
            objCLI.OfficeName = "Dublin";
            objCLI.PartnerName = "Alan Carter";
            objCLI.DepartmentName = "Audit Department";
            objCLI.ManagerName = "Tom Walsh";

            // When BriteRel.MELRILIXVersion is set, two of the preview names are swapped for
            // different samples. This changes only the preview text.
            if (BriteRel.MELRILIXVersion)
                {
                objCLI.PartnerName = "John Smith";
                objCLI.ManagerName = "Jane Brennan";
                }
            // Only "Client" does anything. Any other strType builds the sample object and returns
            // without touching BriteRel or the preview label.
            if (strType == "Client")
                {
                BriteRel.ClientNoChars = SetIntegerValue(spn_ClientNoChars.Text);
                BriteRel.ClientOfficeNoChars = SetIntegerValue(spn_OfficeNoChars.Text);
                BriteRel.ClientPartnerNoChars = SetIntegerValue(spn_PartnerNoChars.Text);
                BriteRel.ClientDepartmentNoChars = SetIntegerValue(spn_DeptNoChars.Text);
                BriteRel.ClientManagerNoChars = SetIntegerValue(spn_ManagerNoChars.Text);

                BriteRel.ClientPosition = SetIntegerValue(spn_ClientPos.Text);
                BriteRel.ClientOfficePosition = SetIntegerValue(spn_OfficePos.Text);
                BriteRel.ClientPartnerPosition = SetIntegerValue(spn_PartnerPos.Text);
                BriteRel.ClientDepartmentPosition = SetIntegerValue(spn_DeptPos.Text);
                BriteRel.ClientManagerPosition = SetIntegerValue(spn_ManagerPos.Text);
                BriteRel.ClientSystemNoChars = SetIntegerValue(spn_SystemNoChars.Text);
                BriteRel.ClientSystemDesc = cmb_SystemDesc.Text;

                // These values are parsed from the spin box text, and text that is not a whole
                // number counts as 0.
                objCLI.ClientChar = SetIntegerValue(spn_ClientNoChars.Text);
                objCLI.OfficeChar = SetIntegerValue(spn_OfficeNoChars.Text);
                objCLI.PartnerChar = SetIntegerValue(spn_PartnerNoChars.Text);
                objCLI.DepartmentChar = SetIntegerValue(spn_DeptNoChars.Text);
                objCLI.ManagerChar = SetIntegerValue(spn_ManagerNoChars.Text);
                objCLI.ClientPos = SetIntegerValue(spn_ClientPos.Text);
                objCLI.OfficePos = SetIntegerValue(spn_OfficePos.Text);
                objCLI.PartnerPos = SetIntegerValue(spn_PartnerPos.Text);
                objCLI.DepartmentPos = SetIntegerValue(spn_DeptPos.Text);
                objCLI.ManagerPos = SetIntegerValue(spn_ManagerPos.Text);
                objCLI.UniquePosition = SetIntegerValue(spn_SystemNoChars.Text);
                // Generate builds the name-based part of the code from the widths and positions
                // set above. GetFullCode then appends the unique-number block to it.
                string strPartCode = objCLI.Generate();
                this.lbl_ClientCodeGen.Text = GetFullCode(strPartCode, objCLI.UniquePosition);

                }
            }
        #endregion CodeGeneration

        /// <summary>
        /// Each change to the client width or client position rebuilds the preview, updates
        /// BriteRel and marks the form as changed.
        /// </summary>
        private void spn_ClientNoChars_TextChanged(object sender, EventArgs e)
            {
            this.CodeGeneration("Client");
            this.boolChanged = true;
            }

        /// <summary>
        /// Passes all six width boxes plus a literal "0" as the seventh slot, so the 10-character
        /// total covers exactly those six.
        /// </summary>
        private void spn_ClientNoChars_Validating(object sender, CancelEventArgs e)
            {
            this.IsNumberGeneration(this.spn_ClientNoChars.Text, this.spn_DeptNoChars.Text, this.spn_OfficeNoChars.Text, this.spn_ManagerNoChars.Text, this.spn_PartnerNoChars.Text, this.spn_SystemNoChars.Text, "0");
            }

        /// <summary>
        /// Checks the five part positions plus a literal "0". Zero never counts as a clash, so that
        /// sixth slot can never cause a duplicate.
        /// </summary>
        private void spn_ClientPos_Validating(object sender, CancelEventArgs e)
            {
            this.IsNumPosDuplicate(spn_ClientPos.Text, spn_DeptPos.Text, spn_OfficePos.Text, spn_ManagerPos.Text, spn_PartnerPos.Text, "0");
            }

        private void spn_ClientPos_TextChanged(object sender, EventArgs e)
            {
            this.CodeGeneration("Client");
            this.boolChanged = true;
            }

        /// <summary>
        /// Shared change handler for many controls. Changes are ignored while btn_Cancel has focus,
        /// so events raised as focus moves to Cancel do not mark the form dirty.
        /// </summary>
        private void ControlChange(object sender, System.EventArgs e)
            {
            if (btn_Cancel.Focused) return;
            boolChanged = true;
            }


        /// <summary>
        /// Every argument must parse as an int, or the result is false. The total must not exceed
        /// 10. For example, 3+2+2+1+1+2+0 = 11 fails, and 3+2+2+1+1+1+0 = 10 passes. The outcome is
        /// also stored in boolSuccess.
        /// </summary>
        private bool IsNumberGeneration(string strspn1, string strspn2, string strspn3, string strspn4, string strspn5, string strspn6, string strspn7)
            {
            // Returns true at once while Cancel has focus, so leaving a box to press Cancel is not
            // held up by validation.
            if (btn_Cancel.Focused) return true;
            int Id1, Id2, Id3, Id4, Id5, Id6, Id7;
            if (!int.TryParse(strspn1, out Id1) || !int.TryParse(strspn2, out Id2) ||
                !int.TryParse(strspn3, out Id3) || !int.TryParse(strspn4, out Id4) ||
                !int.TryParse(strspn5, out Id5) || !int.TryParse(strspn6, out Id6) ||
                !int.TryParse(strspn7, out Id7))
                {
                this.boolSuccess = false;
                return false;
                }

            // Plain int addition. The 10-character limit is checked only on this total, not on
            // each value.
            int spnSum = Id1 + Id2 + Id3 + Id4 + Id5 + Id6 + Id7;
            if (spnSum > 10)
                {
                this.boolSuccess = false;
                return false;
                }

            boolSuccess = true;
            return true;
            }

        /// <summary>
        /// Rejects two equal positions when both are above zero. Positions 1, 2, 0, 0, 2, 0 fail
        /// because the second and fifth slots are both 2, while 1, 0, 0, 0, 0, 0 passes even though
        /// there are many zeros.
        /// </summary>
        private bool IsNumPosDuplicate(string strspn1, string strspn2, string strspn3, string strspn4, string strspn5, string strspn6)
            {
            // The values are parsed before the Cancel check, so SetIntegerValue runs even when the
            // check is skipped.
            int Id1 = SetIntegerValue(strspn1);
            int Id2 = SetIntegerValue(strspn2);
            int Id3 = SetIntegerValue(strspn3);
            int Id4 = SetIntegerValue(strspn4);
            int Id5 = SetIntegerValue(strspn5);
            int Id6 = SetIntegerValue(strspn6);

            if (btn_Cancel.Focused) return true;
            int[] intArray = new int[6];
            intArray[0] = Id1;
            intArray[1] = Id2;
            intArray[2] = Id3;
            intArray[3] = Id4;
            intArray[4] = Id5;
            intArray[5] = Id6;

            // With i from 1 to 5 and j from 0 to 4, every unordered pair of the six slots is
            // compared at least once. The i != j test skips comparing a slot with itself.
            for (int i = 1; i < 6; i++)
                {
                for (int j = 0; j < 5; j++)
                    {
                    if (intArray[j] == intArray[i])
                        {
                        if (intArray[j] > 0 && intArray[i] > 0 && i != j)
                            {
                            this.boolSuccess = false;
                            return false;
                            }
                        }
                    }
                }
            boolSuccess = true;
            return true;
            }

        /// <summary>
        /// Appends the unique-number block to the part code. A width of 1 adds "1". A width of n
        /// above 1 adds n-1 zeros and then "1", so "ABC" with 3 gives "ABC001". A width of 0 or
        /// less adds nothing.
        /// </summary>
        private string GetFullCode(string strPartCode, int intUniqueNo)
            {
            string strPartNum = "";
            string strFullCode = "";
            if (intUniqueNo == 1)
                {
                strFullCode = "1";
                }
            else
                if (intUniqueNo > 1)
                {
                for (int i = 0; i < intUniqueNo - 1; i++)
                    {
                    strPartNum = strPartNum + "0";
                    }
                strFullCode = strFullCode + strPartNum.Trim();
                // strPartNum always holds at least one zero here, because intUniqueNo is above 1.
                // That makes this test always true in this branch.
                if (strFullCode != "")
                    {
                    strFullCode += "1";
                    }
                }
            return strPartCode + strFullCode;
            }

        /// <summary>
        /// Checks the client-code layout before it is accepted. Each failure switches to the Client
        /// Codes tab, shows one message, focuses the offending box and returns false. The checks
        /// run in a fixed order, so only the first problem is reported.
        /// </summary>
        private bool ValidAutoClientCodeFormat()
            {
            // A unique-number width is required. Without it the generated code would have no
            // numeric part.
            if (this.spn_SystemNoChars.Value <= 0)
                {
                this.tc_Settings.SelectedTabPage = this.tp_ClientCodes;
                RelateMessage.MsgInformation("Specify unique number of characters");
                RelateFunctions.SetFocus(this.spn_SystemNoChars);
                return false;
                }
            int intNoChar = 0;
            try
                {
                // The six Value widths are summed and converted. If the conversion throws,
                // intNoChar stays 0 and the 10-character check below passes.
                intNoChar = System.Convert.ToInt32(this.spn_ClientNoChars.Value + this.spn_OfficeNoChars.Value + this.spn_PartnerNoChars.Value + this.spn_DeptNoChars.Value + this.spn_ManagerNoChars.Value + this.spn_SystemNoChars.Value);
                }
            catch
                {
                }
            if (intNoChar > 10)
                {
                this.tc_Settings.SelectedTabPage = this.tp_ClientCodes;
                RelateMessage.MsgInformation("Client Code can not exceed 10 characters");
                RelateFunctions.SetFocus(this.spn_ClientNoChars);
                return false;
                }
            //ClientName
            if (this.spn_ClientNoChars.Value > 0)
                {
                if (this.spn_ClientPos.Value == 0)
                    {
                    this.tc_Settings.SelectedTabPage = this.tp_ClientCodes;
                    RelateMessage.MsgInformation("Specify Position of Client Name");
                    RelateFunctions.SetFocus(this.spn_ClientPos);
                    return false;
                    }
                }
            if (this.spn_ClientNoChars.Value == 0)
                {
                if (this.spn_ClientPos.Value > 0)
                    {
                    this.tc_Settings.SelectedTabPage = this.tp_ClientCodes;
                    RelateMessage.MsgInformation("Specify number of characters for Client Name");
                    RelateFunctions.SetFocus(this.spn_ClientNoChars);
                    return false;
                    }
                }
            if (this.spn_ClientPos.Value > 0)
                {
                // The system-number width is not a position, so it takes no part in the
                // duplicate-position checks.
                if (this.spn_ClientPos.Value == this.spn_OfficePos.Value ||
                this.spn_ClientPos.Value == this.spn_DeptPos.Value ||
                this.spn_ClientPos.Value == this.spn_PartnerPos.Value ||
                this.spn_ClientPos.Value == this.spn_ManagerPos.Value)
                    {
                    this.tc_Settings.SelectedTabPage = this.tp_ClientCodes;
                    RelateMessage.MsgInformation("Duplicate Position not allowed");
                    RelateFunctions.SetFocus(this.spn_ClientPos);
                    return false;
                    }
                }
            //OfficeName
            if (this.spn_OfficeNoChars.Value > 0)
                {
                if (this.spn_OfficePos.Value == 0)
                    {
                    this.tc_Settings.SelectedTabPage = this.tp_ClientCodes;
                    RelateMessage.MsgInformation("Specify Position of Client's Office");
                    RelateFunctions.SetFocus(this.spn_OfficePos);
                    return false;
                    }
                }
            if (this.spn_OfficeNoChars.Value == 0)
                {
                if (this.spn_OfficePos.Value > 0)
                    {
                    this.tc_Settings.SelectedTabPage = this.tp_ClientCodes;
                    RelateMessage.MsgInformation("Specify number of characters for Client's Office");
                    RelateFunctions.SetFocus(this.spn_OfficeNoChars);
                    return false;
                    }
                }
            if (this.spn_OfficePos.Value > 0)
                {
                if (this.spn_OfficePos.Value == this.spn_ClientPos.Value ||
                this.spn_OfficePos.Value == this.spn_DeptPos.Value ||
                this.spn_OfficePos.Value == this.spn_PartnerPos.Value ||
                this.spn_OfficePos.Value == this.spn_ManagerPos.Value)
                    {
                    this.tc_Settings.SelectedTabPage = this.tp_ClientCodes;
                    RelateMessage.MsgInformation("Duplicate Position not allowed");
                    RelateFunctions.SetFocus(this.spn_OfficePos);
                    return false;
                    }
                }
            //PartnerName
            if (this.spn_PartnerNoChars.Value > 0)
                {
                if (this.spn_PartnerPos.Value == 0)
                    {
                    this.tc_Settings.SelectedTabPage = this.tp_ClientCodes;
                    RelateMessage.MsgInformation("Specify Position of Client's Partner");
                    RelateFunctions.SetFocus(this.spn_PartnerPos);
                    return false;
                    }
                }
            if (this.spn_PartnerNoChars.Value == 0)
                {
                if (this.spn_PartnerPos.Value > 0)
                    {
                    this.tc_Settings.SelectedTabPage = this.tp_ClientCodes;
                    RelateMessage.MsgInformation("Specify number of characters for Client's Partner");
                    RelateFunctions.SetFocus(this.spn_PartnerNoChars);
                    return false;
                    }
                }
            if (this.spn_PartnerPos.Value > 0)
                {
                if (this.spn_PartnerPos.Value == this.spn_ClientPos.Value ||
                this.spn_PartnerPos.Value == this.spn_DeptPos.Value ||
                this.spn_PartnerPos.Value == this.spn_OfficePos.Value ||
                this.spn_PartnerPos.Value == this.spn_ManagerPos.Value)
                    {
                    this.tc_Settings.SelectedTabPage = this.tp_ClientCodes;
                    RelateMessage.MsgInformation("Duplicate Position not allowed");
                    RelateFunctions.SetFocus(this.spn_PartnerPos);
                    return false;
                    }
                }
            //DepartmentName
            if (this.spn_DeptNoChars.Value > 0)
                {
                if (this.spn_DeptPos.Value == 0)
                    {
                    this.tc_Settings.SelectedTabPage = this.tp_ClientCodes;
                    RelateMessage.MsgInformation("Specify Position of Client's Dept.");
                    RelateFunctions.SetFocus(this.spn_DeptPos);
                    return false;
                    }
                }
            if (this.spn_DeptNoChars.Value == 0)
                {
                if (this.spn_DeptPos.Value > 0)
                    {
                    this.tc_Settings.SelectedTabPage = this.tp_ClientCodes;
                    RelateMessage.MsgInformation("Specify number of characters for Client's Dept.");
                    RelateFunctions.SetFocus(this.spn_DeptNoChars);
                    return false;
                    }
                }
            if (this.spn_DeptPos.Value > 0)
                {
                if (this.spn_DeptPos.Value == this.spn_ClientPos.Value ||
                this.spn_DeptPos.Value == this.spn_PartnerPos.Value ||
                this.spn_DeptPos.Value == this.spn_OfficePos.Value ||
                this.spn_DeptPos.Value == this.spn_ManagerPos.Value)
                    {
                    this.tc_Settings.SelectedTabPage = this.tp_ClientCodes;
                    RelateMessage.MsgInformation("Duplicate Position not allowed");
                    RelateFunctions.SetFocus(this.spn_DeptPos);
                    return false;
                    }
                }
            //ManagerName
            if (this.spn_ManagerNoChars.Value > 0)
                {
                if (this.spn_ManagerPos.Value == 0)
                    {
                    this.tc_Settings.SelectedTabPage = this.tp_ClientCodes;
                    RelateMessage.MsgInformation("Specify Position of Client's Manager");
                    RelateFunctions.SetFocus(this.spn_ManagerPos);
                    return false;
                    }
                }
            if (this.spn_ManagerNoChars.Value == 0)
                {
                if (this.spn_ManagerPos.Value > 0)
                    {
                    this.tc_Settings.SelectedTabPage = this.tp_ClientCodes;
                    RelateMessage.MsgInformation("Specify number of characters for Client's Manager");
                    RelateFunctions.SetFocus(this.spn_ManagerNoChars);
                    return false;
                    }
                }
            if (this.spn_ManagerPos.Value > 0)
                {
                if (this.spn_ManagerPos.Value == this.spn_ClientPos.Value ||
                this.spn_ManagerPos.Value == this.spn_OfficePos.Value ||
                this.spn_ManagerPos.Value == this.spn_DeptPos.Value ||
                this.spn_ManagerPos.Value == this.spn_PartnerPos.Value)
                    {
                    this.tc_Settings.SelectedTabPage = this.tp_ClientCodes;
                    RelateMessage.MsgInformation("Duplicate Position not allowed");
                    RelateFunctions.SetFocus(this.spn_ManagerPos);
                    return false;
                    }
                }

            return true;
            }

        #region txt_PracticeTAIN_Leave
        /// <summary>
        /// Checks the TAIN when the field is left. Empty text is accepted. Otherwise it must be six
        /// characters: the sixth must be an upper-case letter A to Z (codes 65 to 90), and the
        /// first five must convert to an Int32. "12345A" passes, while "12345a" and "1234" are
        /// rejected.
        /// </summary>
        private void txt_PracticeTAIN_Leave(object sender, EventArgs e)
            {

            string str = this.txt_PracticeTAIN.Text.Trim();
            if (str.Length > 0)
                {
                if (str.Length == 6)
                    {
                    // Substring(5, 1) takes the sixth character, the last of the six.
                    string strLetter = str.Substring(5, 1);
                    try
                        {
                        char v = System.Convert.ToChar(strLetter.ToString());
                        if ((v < (char)65) || v > (char)90)
                            {
                            MessageBox.Show("TAIN No. data is not in correct format");
                            this.txt_PracticeTAIN.Focus();
                            return;
                            }
                        // Any conversion failure in the first five characters lands in the catch
                        // below and shows the same format message.
                        int NUMBER = System.Convert.ToInt32(str.Substring(0, 5));
                        }
                    catch
                        {
                        MessageBox.Show("TAIN No. data is not in correct format");
                        this.txt_PracticeTAIN.Focus();
                        }
                    }
                else
                    {
                    MessageBox.Show("Length for TAIN No. must be 6");
                    this.txt_PracticeTAIN.Focus();
                    return;
                    }
                }
            }
        #endregion

        /// <summary>
        /// Tax-detail fields set boolTaxDetailChanged rather than boolChanged, so they are tracked
        /// apart from the general settings.
        /// </summary>
        private void txt_PracticeTAIN_TextChanged(object sender, EventArgs e)
            {
            boolTaxDetailChanged = true;
            }

        private void chkLastyearDetails_Click(object sender, EventArgs e)
            {
            boolTaxDetailChanged = true;
            }

        #region lbl_Location_Click
        /// <summary>
        /// The tax-detail flag is set as soon as the label is clicked, before the dialog opens. A
        /// cancelled browse still counts as a change.
        /// </summary>
        private void lbl_Location_Click(object sender, EventArgs e)
            {
            boolTaxDetailChanged = true;
            // A new FolderBrowserDialog is assigned to the field on every click. The chosen path
            // is copied to txt_Location only on OK.
            folderBrowserDialog = new FolderBrowserDialog();
            if (folderBrowserDialog.ShowDialog(this) == DialogResult.OK)
                {
                this.txt_Location.Text = folderBrowserDialog.SelectedPath;
                }
            }
        #endregion

        private void txt_Location_TextChanged(object sender, EventArgs e)
            {
            boolTaxDetailChanged = true;
            }

        private void spn_TaxYear_TextChanged(object sender, EventArgs e)
            {
            boolTaxDetailChanged = true;
            }

        private void cmbExtractAccounts_SelectedIndexChanged(object sender, EventArgs e)
            {
            boolTaxDetailChanged = true;
            }

        /// <summary>
        /// A click on this checkbox sets the tax-detail flag here, and its CheckedChanged handler
        /// below sets boolChanged, so one click marks both.
        /// </summary>
        private void chkChartPosition_Click(object sender, EventArgs e)
            {
            boolTaxDetailChanged = true;
            }

        private void chkChartPosition_CheckedChanged(object sender, EventArgs e)
            {
            boolChanged = true;
            }

        private void chkReportSave_CheckedChanged(object sender, EventArgs e)
            {
            boolChanged = true;
            }

        /// <summary>
        /// Same pairing as chkChartPosition: Click marks tax details changed, and CheckedChanged
        /// marks general settings changed.
        /// </summary>
        private void chkReportSave_Click(object sender, EventArgs e)
            {
            boolTaxDetailChanged = true;
            }
        }
    }
