/*
 * Copies the personal-details controls into objPTaxPersonalInfo, keeps the split name parts for
 * the client and the spouse, and saves the record along with the related name and client rows.
 * SaveData is the entry point. It runs only while boolChanged is set, calls SetData first, writes
 * the record, and then branches on the marital status read back from the database. The name links
 * open a name-check dialog that starts from stored title, first, middle, last, suffix, gender and
 * salutation fields. GenerateNameSplit fills those fields, and a set of flags decides when they
 * are rebuilt from the name box. Confirming the client's name in the dialog also rewrites the Name
 * master row and the Client row inside a transaction.
 */
#region usings

using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;

#endregion

namespace Personal_TAX {
    public partial class frmPersonalDetailsBoth2012 : frm_Master {
        #region -- Set Details --

        /// <summary>
        /// Copies every field of the form into objPTaxPersonalInfo without saving anything. It also
        /// rewrites txt_surnamespouse as a side effect of splitting the spouse name. SaveData calls
        /// it before the record is written, so the object always holds the current screen values at
        /// save time.
        /// </summary>
        public void SetData() {
            objPTaxPersonalInfo.City1 = cmb_BusinessTown.Text;
            objPTaxPersonalInfo.County1 = cmb_BusinessCounty.Text;
            objPTaxPersonalInfo.PostCode1 = txt_BusinessPostCode.Text;
            objPTaxPersonalInfo.Country1 = cmb_BusinessCountry.Text;
            objPTaxPersonalInfo.City2 = cmb_ResTown.Text;
            objPTaxPersonalInfo.County2 = cmb_ResCounty.Text;
            objPTaxPersonalInfo.PostCode2 = txt_ResPostCode.Text;
            objPTaxPersonalInfo.Country2 = cmb_ResCountry.Text;
            objPTaxPersonalInfo.Phone1 = txt_Phone1.Text;
            // Phone2, Mobile2, Email2, Other1 and Other2 come from string fields rather than
            // controls, so they keep whatever values those fields held when SetData runs.
            objPTaxPersonalInfo.Phone2 = strPhone2;
            objPTaxPersonalInfo.Mobile1 = txt_Mobile.Text;
            objPTaxPersonalInfo.Mobile2 = strMobile2;
            objPTaxPersonalInfo.Fax = txt_Fax.Text;
            objPTaxPersonalInfo.Email1 = txt_EMail.Text;
            objPTaxPersonalInfo.Email2 = strEmail2;
            objPTaxPersonalInfo.Web = txt_Web.Text;
            objPTaxPersonalInfo.Other1 = strOther1;
            objPTaxPersonalInfo.Other2 = strOther2;
            objPTaxPersonalInfo.firstname = txt_Name.Text;
            // Each date box works the same way: non-blank text is converted with
            // Convert.ToDateTime, and text that does not parse throws a FormatException. Blank
            // text goes through Convert.ToDateTime(null), which yields DateTime.MinValue, so an
            // empty date is stored as that value rather than as null.
            if (dt_dobself.Text.Trim().Length > 0) {
                objPTaxPersonalInfo.dobself = Convert.ToDateTime(dt_dobself.Text.Trim());
            }
            else {
                objPTaxPersonalInfo.dobself = Convert.ToDateTime(null);
            }
            objPTaxPersonalInfo.ppsnself = txt_ppsnself.Text;
            objPTaxPersonalInfo.additionalnotes = medit_additionalnotes.Text;
            // The status is the position of the combo text in its item list, or -1 if the text is
            // not an item. Positions above 5 are shifted up by one, so position 6 stores 7 and 6
            // is never produced. Positions 3 and 4 are then swapped, so 3 stores 4 and 4 stores 3.
            // The shift touches only values above 5, so the two steps never act on the same value.
            // -1 passes through unchanged.
            objPTaxPersonalInfo.status = cmb_status.Properties.Items.IndexOf(cmb_status.Text);
            if (objPTaxPersonalInfo.status > 5) {
                objPTaxPersonalInfo.status = objPTaxPersonalInfo.status + 1;
            }
            if (objPTaxPersonalInfo.status == 3) {
                objPTaxPersonalInfo.status = 4;
            }
            else if (objPTaxPersonalInfo.status == 4) {
                objPTaxPersonalInfo.status = 3;
            }
            // prevstatus gets the same shift above 5 but not the 3/4 swap. Position 3 therefore
            // stores 3 here, while the same position in cmb_status stores 4.
            objPTaxPersonalInfo.prevstatus = cmb_prevstatus.Properties.Items.IndexOf(cmb_prevstatus.Text);
            if (objPTaxPersonalInfo.prevstatus > 5) {
                objPTaxPersonalInfo.prevstatus = objPTaxPersonalInfo.prevstatus + 1;
            }
            // assessment stores the item position of the text directly, with no remapping, and -1
            // when the text is not in the list.
            objPTaxPersonalInfo.assessment = cmb_assessment.Properties.Items.IndexOf(cmb_assessment.Text);

            if (dt_newdate.Text.Trim().Length > 0) {
                objPTaxPersonalInfo.newdate = Convert.ToDateTime(dt_newdate.Text.Trim());
            }
            else {
                objPTaxPersonalInfo.newdate = Convert.ToDateTime(null);
            }
            objPTaxPersonalInfo.ppsnspouse = txt_ppsnspouse.Text;
            if (dt_dobspouse.Text.Trim().Length > 0) {
                objPTaxPersonalInfo.dobspouse = Convert.ToDateTime(dt_dobspouse.Text.Trim());
            }
            else {
                objPTaxPersonalInfo.dobspouse = Convert.ToDateTime(null);
            }
            if (dt_dateofdeath.Text.Trim().Length > 0) {
                objPTaxPersonalInfo.dateofdeath = Convert.ToDateTime(dt_dateofdeath.Text.Trim());
            }
            else {
                objPTaxPersonalInfo.dateofdeath = Convert.ToDateTime(null);
            }
            if (dt_dateofdeath1.Text.Trim().Length > 0) {
                objPTaxPersonalInfo.dateofdeath1 = Convert.ToDateTime(dt_dateofdeath1.Text.Trim());
            }
            else {
                objPTaxPersonalInfo.dateofdeath1 = Convert.ToDateTime(null);
            }
            // A blank children box stores 0 without calling SetValue. Any other text is handed to
            // SetValue after trimming.
            if (txt_nochildren.Text.Trim() == "") {
                objPTaxPersonalInfo.Nochildren = 0;
            }
            else {
                objPTaxPersonalInfo.Nochildren = SetValue(txt_nochildren.Text.Trim());
            }
            try {
                // The spouse's text is split on single spaces. With three or more words, the first
                // two become the first name and the rest the surname. Each surname part is
                // appended after a space, and the result is trimmed.
                string[] names = txt_surnamespouse.Text.Trim().Split(' ');
                if (names.Length > 2) {
                    // For example, "Anne Marie Byrne" gives the first name "Anne Marie" and the
                    // surname "Byrne", and the box is rewritten in that normalised form.
                    objPTaxPersonalInfo.firstnamespouse = names[0].Trim() + " " + names[1].Trim();
                    objPTaxPersonalInfo.surnamespouse = "";
                    for (int i = 2; i < names.Length; i++) {
                        objPTaxPersonalInfo.surnamespouse = (objPTaxPersonalInfo.surnamespouse + ' ' + names[i].Trim()).Trim();
                    }
                    txt_surnamespouse.Text = objPTaxPersonalInfo.firstnamespouse + " " + objPTaxPersonalInfo.surnamespouse;
                }
                else {
                    // With one or two words, the first name is the text before the first space and
                    // the surname is the rest. For "Mary Kelly" the space is at index 4, so the
                    // first name is "Mary" and Substring(4, 10 - 4) gives " Kelly", trimmed to
                    // "Kelly". With a single word or empty text, IndexOf returns -1 and Substring
                    // throws, which leads to the catch below.
                    txt_surnamespouse.Text = txt_surnamespouse.Text.Trim();
                    objPTaxPersonalInfo.firstnamespouse = txt_surnamespouse.Text.Substring(0, txt_surnamespouse.Text.IndexOf(" "));
                    objPTaxPersonalInfo.firstnamespouse = objPTaxPersonalInfo.firstnamespouse.Trim();
                    objPTaxPersonalInfo.surnamespouse = txt_surnamespouse.Text.Substring(txt_surnamespouse.Text.IndexOf(" "), txt_surnamespouse.Text.Trim().Length - objPTaxPersonalInfo.firstnamespouse.Trim().Length);
                    objPTaxPersonalInfo.surnamespouse = objPTaxPersonalInfo.surnamespouse.Trim();
                }
            }
            catch {
                // Reached when the text has no space. The whole trimmed text becomes the first
                // name and the surname is empty, so "Kelly" stores first name "Kelly". Empty text
                // stores two empty strings.
                txt_surnamespouse.Text = txt_surnamespouse.Text.Trim();
                objPTaxPersonalInfo.firstnamespouse = txt_surnamespouse.Text;
                objPTaxPersonalInfo.surnamespouse = "";
            }
            // Only option index 1 stores "Yes". Index 0, any other index, or no selection stores
            // "No".
            if (opt_HighLowEarner.SelectedIndex == 1) {
                objPTaxPersonalInfo.highearner = "Yes";
            }
            else {
                objPTaxPersonalInfo.highearner = "No";
            }
            // Each checkbox flag is stored as the string "Yes" or "No" rather than a bool, and the
            // same pattern repeats for every flag below.
            if (chk_medcardself.Checked) {
                objPTaxPersonalInfo.medcardself = "Yes";
            }
            else {
                objPTaxPersonalInfo.medcardself = "No";
            }
            if (chk_medcardspouse.Checked) {
                objPTaxPersonalInfo.medcardspouse = "Yes";
            }
            else {
                objPTaxPersonalInfo.medcardspouse = "No";
            }
            if (chk_prsiself.Checked) {
                objPTaxPersonalInfo.prsiself = "Yes";
            }
            else {
                objPTaxPersonalInfo.prsiself = "No";
            }
            if (chk_prsispouse.Checked) {
                objPTaxPersonalInfo.prsispouse = "Yes";
            }
            else {
                objPTaxPersonalInfo.prsispouse = "No";
            }
            if (chk_exempthealthcontrself.Checked) {
                objPTaxPersonalInfo.exempthealthcontrself = "Yes";
            }
            else {
                objPTaxPersonalInfo.exempthealthcontrself = "No";
            }
            if (chk_exempthealthcontrspouse.Checked) {
                objPTaxPersonalInfo.exempthealthcontrspouse = "Yes";
            }
            else {
                objPTaxPersonalInfo.exempthealthcontrspouse = "No";
            }
            if (chk_dirself.Checked) {
                objPTaxPersonalInfo.dirself = "Yes";
            }
            else {
                objPTaxPersonalInfo.dirself = "No";
            }
            if (chk_dirspouse.Checked) {
                objPTaxPersonalInfo.dirspouse = "Yes";
            }
            else {
                objPTaxPersonalInfo.dirspouse = "No";
            }
            if (chk_domicileself.Checked) {
                objPTaxPersonalInfo.domicileself = "Yes";
            }
            else {
                objPTaxPersonalInfo.domicileself = "No";
            }
            if (chk_domicilespouse.Checked) {
                objPTaxPersonalInfo.domicilespouse = "Yes";
            }
            else {
                objPTaxPersonalInfo.domicilespouse = "No";
            }
            if (chk_citizenself.Checked) {
                objPTaxPersonalInfo.citizenself = "Yes";
            }
            else {
                objPTaxPersonalInfo.citizenself = "No";
            }
            if (chk_citizenspouse.Checked) {
                objPTaxPersonalInfo.citizenspouse = "Yes";
            }
            else {
                objPTaxPersonalInfo.citizenspouse = "No";
            }
            if (chk_farmerself.Checked) {
                objPTaxPersonalInfo.farmerself = "Yes";
            }
            else {
                objPTaxPersonalInfo.farmerself = "No";
            }
            if (chk_farmerspouse.Checked) {
                objPTaxPersonalInfo.farmerspouse = "Yes";
            }
            else {
                objPTaxPersonalInfo.farmerspouse = "No";
            }
            if (chk_expressdoubt.Checked) {
                objPTaxPersonalInfo.expressdoubt = "Yes";
            }
            else {
                objPTaxPersonalInfo.expressdoubt = "No";
            }

            if (chk_IsAddressChanged.Checked) {
                objPTaxPersonalInfo.IsAddressChanged = "Yes";
            }
            else {
                objPTaxPersonalInfo.IsAddressChanged = "No";
            }

            if (chk_IsResAddressChanged.Checked) {
                objPTaxPersonalInfo.IsResAddressChanged = "Yes";
            }
            else {
                objPTaxPersonalInfo.IsResAddressChanged = "No";
            }

            if (chk_manintervention.Checked) {
                objPTaxPersonalInfo.manintervention = "Yes";
            }
            else {
                objPTaxPersonalInfo.manintervention = "No";
            }
            objPTaxPersonalInfo.details = medit_details.Text;
            objPTaxPersonalInfo.prsiexemptreasonself = medit_prsiexemptreasonself.Text;
            objPTaxPersonalInfo.prsiexemptreasonspouse = medit_prsiexemptreasonspouse.Text;
            objPTaxPersonalInfo.healthexemptreasonself = medit_healthexemptreasonself.Text;
            objPTaxPersonalInfo.healthexemptreasonspouse = medit_healthexemptreasonspouse.Text;
            objPTaxPersonalInfo.natureoftrade = txt_natureoftrade.Text;
            if (chk_permincapself.Checked) {
                objPTaxPersonalInfo.permincapself = "Yes";
            }
            else {
                objPTaxPersonalInfo.permincapself = "No";
            }
            if (chk_permincapspouse.Checked) {
                objPTaxPersonalInfo.permincapspouse = "Yes";
            }
            else {
                objPTaxPersonalInfo.permincapspouse = "No";
            }
            objPTaxPersonalInfo.agentref = txt_agentref.Text;

            if (chk_nonresident.Checked) {
                objPTaxPersonalInfo.nonresident = "Yes";
            }
            else {
                objPTaxPersonalInfo.nonresident = "No";
            }
            if (chk_nonresidentspouse.Checked) {
                objPTaxPersonalInfo.nonresidentspouse = "Yes";
            }
            else {
                objPTaxPersonalInfo.nonresidentspouse = "No";
            }
            if (chk_eucitizen.Checked) {
                objPTaxPersonalInfo.eucitizen = "Yes";
            }
            else {
                objPTaxPersonalInfo.eucitizen = "No";
            }
            if (chk_eucitizenspouse.Checked) {
                objPTaxPersonalInfo.eucitizenspouse = "Yes";
            }
            else {
                objPTaxPersonalInfo.eucitizenspouse = "No";
            }
            if (chk_claimmarriedtaxcredit.Checked) {
                objPTaxPersonalInfo.claimmarriedtaxcredit = "Yes";
            }
            else {
                objPTaxPersonalInfo.claimmarriedtaxcredit = "No";
            }
            if (chk_aremaintspouse.Checked) {
                objPTaxPersonalInfo.aremaintspouse = "Yes";
            }
            else {
                objPTaxPersonalInfo.aremaintspouse = "No";
            }

            // Both income values go through SetDoubleValue. Only the world income text is trimmed
            // before the call.
            objPTaxPersonalInfo.incomeireland = SetDoubleValue(txt_incomeireland_cy.Text);
            objPTaxPersonalInfo.incomeworld = SetDoubleValue(txt_incomeworld_cy.Text.Trim());
            // previousassessment stores the raw SelectedIndex, unlike assessment above, which
            // looks up the position of the text. No selection stores -1.
            objPTaxPersonalInfo.previousassessment = cmb_Previousassessment.SelectedIndex;
            if (chk_wereassessspouse.Checked) {
                objPTaxPersonalInfo.wereassessspouse = "Yes";
            }
            else {
                objPTaxPersonalInfo.wereassessspouse = "No";
            }
            objPTaxPersonalInfo.agenttain = txt_agenttain.Text;

            // Positions above 0 are shifted down by one, so positions 0 and 1 both store 0 and
            // position 5 stores 4. No selection (-1) stays -1. The spouse combo below uses the
            // same mapping.
            if (cmb_nonrescountry.SelectedIndex > 0) {
                objPTaxPersonalInfo.nonrescountry = cmb_nonrescountry.SelectedIndex - 1;
            }
            else {
                objPTaxPersonalInfo.nonrescountry = cmb_nonrescountry.SelectedIndex;
            }
            if (cmb_nonrescountryspouse.SelectedIndex > 0) {
                objPTaxPersonalInfo.nonrescountryspouse = cmb_nonrescountryspouse.SelectedIndex - 1;
            }
            else {
                objPTaxPersonalInfo.nonrescountryspouse = cmb_nonrescountryspouse.SelectedIndex;
            }
            objPTaxPersonalInfo.nonrestaxreg = txt_nonrestaxreg_cy.Text.Trim();
            objPTaxPersonalInfo.nonrestaxregspouse = txt_nonrestaxregspouse_cy.Text.Trim();
            objPTaxPersonalInfo.nonresidentaddr = medit_nonresidentaddr_cy.Text.Trim();
            objPTaxPersonalInfo.nonresidentaddrspouse = medit_nonresidentaddrspouse_cy.Text.Trim();
        }
        #endregion
        #region Link Clicks

        /// <summary>
        /// boolInternal is raised before the dialog opens. OpenCheckNameDialog sets it back to
        /// false once the dialog is closed and disposed.
        /// </summary>
        private void lbl_Name_Click(object sender, EventArgs e) {
            objPTaxDetails.boolInternal = true;
            OpenCheckNameDialog(true);
        }


        private void lbl_SpouseName_Click(object sender, EventArgs e) {
            objPTaxDetails.boolInternal = true;
            OpenCheckNameDialog(false);
        }
        #endregion
        #region OpenNameDialog
        /// <summary>
        /// Set once the spouse's name parts have been generated from the spouse name box.
        /// boolNameChanged plays the same role for the client's own name.
        /// </summary>
        private bool boolSpouseNameSplit = false;
        /// <summary>
        /// Opens the name-check dialog for the client (true) or the spouse (false). The dialog is
        /// preloaded from the stored name parts, and on OK both the name box and the stored parts
        /// are written back. Only the client's branch goes on to update the Name master and Client
        /// rows.
        /// </summary>
        private void OpenCheckNameDialog(bool boolSelf) {
            string strAddress = "";
            // The stored name parts are rebuilt from the name box only if this person's name has
            // not been split yet or the personal name was edited since. Otherwise, earlier edits
            // made in the dialog are kept.
            if (!(boolSelf ? boolNameChanged : boolSpouseNameSplit) || boolPersonalNameChanged) {
                GenerateNameSplit(boolSelf);
                if (boolSelf) {
                    boolNameChanged = true;
                } else {
                    boolSpouseNameSplit = true;
                }
                // Cleared after any regeneration, so a later opening for the other person reuses
                // its own stored parts unless the personal name is edited again.
                boolPersonalNameChanged = false;
            }
            if (boolSelf) {
                strAddress = txt_Name.Text.Trim();                
            }
            else {
                strAddress = txt_surnamespouse.Text.Trim();
            }
            // The dialog receives the current name text, and then its fields are overwritten with
            // the stored parts. Gender is filled from the stored value only when the dialog's
            // gender box is empty after construction, so a gender the dialog already set is kept.
            frmCheckNameDlg dlg = new frmCheckNameDlg(strAddress);
            if (boolSelf) {
                dlg.cmb_Title.Text = strSelfTitle;
                dlg.txtFirst.Text = strSelfFirstName;
                dlg.txtMiddle.Text = strSelfMiddleName;
                dlg.txtLast.Text = strSelfLastName;
                if (dlg.cmb_Gender.Text.Trim() == "") {
                    dlg.cmb_Gender.Text = strSelfGender;
                }

                dlg.cmb_Suffix.Text = strSelfSuffix;
                dlg.txtFormal.Text = strSelfFormalSalutation;
                dlg.txtInformal.Text = strSelfInformalSalutation;                
            }
            else {
                dlg.cmb_Title.Text = strSpouseTitle;
                dlg.txtFirst.Text = strSpouseFirstName;
                dlg.txtMiddle.Text = strSpouseMiddleName;
                dlg.txtLast.Text = strSpouseLastName;
                if (dlg.cmb_Gender.Text.Trim() == "") {
                    dlg.cmb_Gender.Text = strSpouseGender;
                }

                dlg.cmb_Suffix.Text = strSpouseSuffix;
                dlg.txtFormal.Text = strSpouseFormalSalutation;
                dlg.txtInformal.Text = strSpouseInformalSalutation;                
                }
            // Only an OK result changes anything. Any other result leaves the name box and the
            // stored parts untouched and goes straight to disposal.
            dlg.ShowDialog();
            if (dlg.DialogResult == DialogResult.OK) {
                if (boolSelf) {
                    // The returned name is capped at 100 characters, so a 120-character name keeps
                    // its first 100.
                    if (dlg.GetName().Length <= 100) {
                        txt_Name.Text = dlg.GetName();                       
                    }
                    else {
                        txt_Name.Text = dlg.GetName().Substring(0, 100);
                    }
                    strSelfTitle = dlg.cmb_Title.Text.Trim();
                    strSelfFirstName = dlg.txtFirst.Text.Trim();
                    strSelfMiddleName = dlg.txtMiddle.Text.Trim();
                    strSelfLastName = dlg.txtLast.Text.Trim();
                    strSelfGender = dlg.cmb_Gender.Text.Trim();
                    strSelfSuffix = dlg.cmb_Suffix.Text.Trim();
                    strSelfFormalSalutation = dlg.txtFormal.Text.Trim();
                    strSelfInformalSalutation = dlg.txtInformal.Text.Trim();
                    // The title and suffix IDs are looked up by their description text in the
                    // NameTitle and NameSuffix tables. This keeps each ID in step with the text
                    // just stored.
                    intSelfTitleID = RelateFunctions.GetID("NameTitle", "Description", strSelfTitle.Trim());
                    intSelfSuffixID = RelateFunctions.GetID("NameSuffix", "Description", strSelfSuffix.Trim());                    
                }
                else {
                    if (dlg.GetName().Length <= 100) {
                        txt_surnamespouse.Text = dlg.GetName();                        
                    }
                    else {
                        txt_surnamespouse.Text = dlg.GetName().Substring(0, 100);
                    }
                    strSpouseTitle = dlg.cmb_Title.Text.Trim();
                    strSpouseFirstName = dlg.txtFirst.Text.Trim();
                    strSpouseMiddleName = dlg.txtMiddle.Text.Trim();
                    strSpouseLastName = dlg.txtLast.Text.Trim();
                    strSpouseGender = dlg.cmb_Gender.Text.Trim();
                    strSpouseSuffix = dlg.cmb_Suffix.Text.Trim();
                    strSpouseFormalSalutation = dlg.txtFormal.Text.Trim();
                    strSpouseInformalSalutation = dlg.txtInformal.Text.Trim();
                    intSpouseTitleID = RelateFunctions.GetID("NameTitle", "Description", strSpouseTitle.Trim());
                    intSpouseSuffixID = RelateFunctions.GetID("NameSuffix", "Description", strSpouseSuffix.Trim());                    
                }

                // Only the client's own name is copied into the strNew* fields.
                // UpdateClientNameNew reads those fields, so they must be set before it is called,
                // and UpdateBusinessNameNew runs before it.
                if (boolSelf) {
                    strNewTitle = dlg.cmb_Title.Text.Trim();
                    strNewFirstName = dlg.txtFirst.Text.Trim();
                    strNewMiddleName = dlg.txtMiddle.Text.Trim();
                    strNewLastName = dlg.txtLast.Text.Trim();
                    strNewGender = dlg.cmb_Gender.Text.Trim();
                    strNewSuffix = dlg.cmb_Suffix.Text.Trim();
                    strNewFormalSalutation = dlg.txtFormal.Text.Trim();
                    strNewInformalSalutation = dlg.txtInformal.Text.Trim();
                    UpdateBusinessNameNew(true);
                    UpdateClientNameNew();
                }               
                // Cleared after an accepted edit, so the next opening reuses the parts just
                // confirmed instead of reparsing the name box.
                boolPersonalNameChanged = false;
            }
            dlg.Dispose();
            objPTaxDetails.boolInternal = false;
        }
        #endregion
        #region Generate Split

        /// <summary>
        /// Builds a name-check dialog from the current name text without showing it, and uses its
        /// getters to parse the text. For the chosen person it overwrites all eight stored name
        /// strings and both lookup IDs, then disposes the dialog.
        /// </summary>
        private void GenerateNameSplit(bool boolSelf) {
            string strAddress = "";
            if (boolSelf) {
                strAddress = txt_Name.Text;                
            }
            else {
                strAddress = txt_surnamespouse.Text;
            }
            frmCheckNameDlg dlg = new frmCheckNameDlg(strAddress.Trim());
            if (boolSelf) {
                strSelfTitle = dlg.GetTitle();
                intSelfTitleID = RelateFunctions.GetID("NameTitle", "Description", strSelfTitle.Trim());
                strSelfFirstName = dlg.GetFirstName();
                strSelfMiddleName = dlg.GetMiddleName();
                strSelfLastName = dlg.GetLastName();
                strSelfSuffix = dlg.GetSuffix();
                intSelfSuffixID = RelateFunctions.GetID("NameSuffix", "Description", strSelfSuffix.Trim());
                strSelfGender = dlg.GetGender();
                strSelfFormalSalutation = dlg.GetFormalSalutation();
                strSelfInformalSalutation = dlg.GetInFormalSalutation();
            }
            else {
                strSpouseTitle = dlg.GetTitle();
                intSpouseTitleID = RelateFunctions.GetID("NameTitle", "Description", strSpouseTitle.Trim());
                strSpouseFirstName = dlg.GetFirstName();
                strSpouseMiddleName = dlg.GetMiddleName();
                strSpouseLastName = dlg.GetLastName();
                strSpouseSuffix = dlg.GetSuffix();
                intSpouseSuffixID = RelateFunctions.GetID("NameSuffix", "Description", strSpouseSuffix.Trim());
                strSpouseGender = dlg.GetGender();
                strSpouseFormalSalutation = dlg.GetFormalSalutation();
                strSpouseInformalSalutation = dlg.GetInFormalSalutation();
            }
            dlg.Dispose();
        }
        #endregion


        #region -- Save Function --

        /// <summary>
        /// Does nothing unless boolChanged is set, and clears it at the end, so a second call with
        /// no new edits writes nothing. SetData must run first so that objPTaxPersonalInfo holds
        /// the screen values before the record is saved.
        /// </summary>
        public void SaveData() {
            if (boolChanged) {
                PT_WinDataLayer.PTaxPersonalInfoDBL objPTaxPersonalInfoDBL = new PT_WinDataLayer.PTaxPersonalInfoDBL();

                SetData();
                // The Name master row is updated here only when the client is not a sole trader.
                // The same flag is passed on to ClientUpdateData.
                bool boolCheckSoleTrader = RelateFunctions.CheckSoleTrader(BriteRel.ClientID);
                if (!boolCheckSoleTrader) {
                    UpdateBusinessName(true);
                }
                UpdateAddress();
                ClientUpdateData(boolCheckSoleTrader);
                // The client and tax-year keys are taken from BriteRel just before the write, so
                // the record is saved under the currently selected client and year.
                objPTaxPersonalInfo.ClientID = BriteRel.ClientID;
                objPTaxPersonalInfo.PTaxYearID = BriteRel.PTaxYearID;
                objPTaxPersonalInfoDBL.SavePersonalInfoRecords(objPTaxPersonalInfo, BriteRel.ConnectionString,BriteRel.TaxYear);
                UpdateSpouseName();

                // The marital status is queried after the record is written. A result of 0 saves
                // the client-only data of the other forms and disables the spouse parts. Any other
                // value enables the spouse parts.
                if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0) {
                    //Single
                    SaveAllSelf();
                    SpouseDisabledOthers();
                }
                else {
                    //Married or Widow(er)
                    SpouseEnabled();
                }
                objPTaxDetails.CheckTable();
                boolChanged = false;
            }
        }

        //This is To save the Master Details in One
        private void SaveAllSelf() {
            // Creates all eleven forms, calls SaveDataSelf on each in turn, then disposes them and
            // sets each field back to null. The fields only hold forms for the length of this
            // call. If one SaveDataSelf throws, the later saves and the disposals are skipped.
            frmCAA = new frmChargeableAssetsAcquiredIn2007("");
            frmCD = new frmChargesandDeductions();
            frmCG = new frmCapitalGains();
            frmEI = new frmExemptIncome();
            frmFI = new frmForeignIncome();
            frmIOI = new frmIrishOtherIncome();
            frmIRI = new frmIrishRentalIncome();
            frmPBI = new frmPropertyBasedIncentive();
            frmPBP = new frmPAYEBIKPension();
            frmPTC = new frmPersonalTaxCredits();
            frmRR = new frmRestrictionOfReliefs();

            frmCAA.SaveDataSelf();
            frmCD.SaveDataSelf();
            frmCG.SaveDataSelf();
            frmEI.SaveDataSelf();
            frmFI.SaveDataSelf();
            frmIOI.SaveDataSelf();
            frmIRI.SaveDataSelf();
            frmPBI.SaveDataSelf();
            frmPBP.SaveDataSelf();
            frmPTC.SaveDataSelf();
            frmRR.SaveDataSelf();

            frmCAA.Dispose(); frmCAA = null;
            frmCD.Dispose(); frmCD = null;
            frmCG.Dispose(); frmCG = null;
            frmEI.Dispose(); frmEI = null;
            frmFI.Dispose(); frmFI = null;
            frmIOI.Dispose(); frmIOI = null;
            frmIRI.Dispose(); frmIRI = null;
            frmPBI.Dispose(); frmPBI = null;
            frmPBP.Dispose(); frmPBP = null;
            frmPTC.Dispose(); frmPTC = null;
            frmRR.Dispose(); frmRR = null;
        }
        #endregion

        #region -- Name Update --

        /// <summary>
        /// Looks up the Name row by name text. For the client it uses strOLDName rather than the
        /// current name box, and for the spouse it uses the current spouse box. An ID of 0 adds a
        /// new master row, and any other ID updates that row. It returns false only when adding
        /// fails.
        /// </summary>
        private bool UpdateBusinessName(bool boolSelf) {
            int intNameID = 0;
            if (boolSelf) {
                intNameID = RelateFunctions.GetID("Name", "Name", strOLDName);
            }
            else {
                intNameID = RelateFunctions.GetID("Name", "Name", txt_surnamespouse.Text.Trim());
            }
            if (intNameID == 0) {
                if (!AddNameMaster(boolSelf)) {
                    return false;
                }
            }
            else {
                UpdateNameMaster(boolSelf, intNameID);
            }

            return true;
        }

        /// <summary>
        /// Writes the name parts chosen in the dialog to the Client row for BriteRel.ClientID. It
        /// returns false at once, without opening the connection, when NameMasterintID is zero or
        /// negative.
        /// </summary>
        private bool UpdateClientNameNew() {
            if (NameMasterintID <= 0) {
                return false;
            }
            System.Data.SqlClient.SqlConnection objConn;
            System.Data.SqlClient.SqlCommand objCmd = null;
            System.Data.SqlClient.SqlTransaction objTrans = null;

            objConn = new System.Data.SqlClient.SqlConnection();
            objConn = BriteRel.Conn;
            
            try {
                // The shared BriteRel connection is closed if already open and then reopened, so
                // the transaction always starts on a freshly opened connection. The connection is
                // closed again on success and on failure.
                if (objConn.State == ConnectionState.Open) {
                    objConn.Close();
                }
                objConn.Open();
                objTrans = objConn.BeginTransaction();

                objCmd = new System.Data.SqlClient.SqlCommand();
                objCmd.Transaction = objTrans;
                objCmd.Connection = objConn;
                objCmd.CommandText = "UPDATE Client Set NameID = @NameID, ";
                objCmd.CommandText += "Title=@Title, PersonalName=@PersonalName, FirstName=@FirstName, MiddleName=@MiddleName, LastName=@LastName, Suffix=@Suffix, FormalSalutation=@FormalSalutation, InformalSalutation=@InformalSalutation, Gender=@Gender  ";
                objCmd.CommandText += "Where ID = @ID";

                // The values are bound as parameters through ClientAddIntParameter and
                // ClientAddCharParameter. PersonalName comes from NameMasterstrName, and the other
                // parts come from the strNew* fields.
                ClientAddIntParameter(objCmd, "@ID", BriteRel.ClientID);
                ClientAddIntParameter(objCmd, "@NameID", NameMasterintID);
                ClientAddCharParameter(objCmd, "@PersonalName", NameMasterstrName.Trim());
                ClientAddCharParameter(objCmd, "@Title", strNewTitle.Trim());
                ClientAddCharParameter(objCmd, "@FirstName", strNewFirstName.Trim());
                ClientAddCharParameter(objCmd, "@MiddleName", strNewMiddleName.Trim());
                ClientAddCharParameter(objCmd, "@LastName", strNewLastName.Trim());
                ClientAddCharParameter(objCmd, "@Suffix", strNewSuffix.Trim());
                ClientAddCharParameter(objCmd, "@FormalSalutation", strNewFormalSalutation.Trim());
                ClientAddCharParameter(objCmd, "@InFormalSalutation", strNewInformalSalutation.Trim());
                ClientAddCharParameter(objCmd, "@Gender", strNewGender.Trim());
                        
                objCmd.ExecuteNonQuery();
                objCmd.Parameters.Clear();
                objTrans.Commit();
                objConn.Close();
                objCmd.Dispose();
                return true;

            }
            catch {
                // Any exception rolls back the transaction if one was started, disposes the
                // command and returns false. No message is shown and the exception is not
                // rethrown.
                if (objTrans != null) {
                    objTrans.Rollback();
                }
                if (objCmd != null) {
                    objCmd.Dispose();
                }
                objConn.Close();
                return false;
            }
        }
        
        /// <summary>
        /// Same lookup and add-or-update choice as UpdateBusinessName, but an existing row is
        /// changed through UpdateNameMasterNew. It is the variant used after the name dialog is
        /// confirmed.
        /// </summary>
        private bool UpdateBusinessNameNew(bool boolSelf) {
            int intNameID = 0;
            if (boolSelf) {
                intNameID = RelateFunctions.GetID("Name", "Name", strOLDName);
            }
            else {
                intNameID = RelateFunctions.GetID("Name", "Name", txt_surnamespouse.Text.Trim());
            }
            if (intNameID == 0) {
                if (!AddNameMaster(boolSelf)) {
                    return false;
                }
            }
            else {
                UpdateNameMasterNew(boolSelf, intNameID);
            }

            return true;
        }

        /// <summary>
        /// Resets the name-master fields, then fills the name from the client or spouse box, an
        /// empty used-by value, user 0, and the current time for both timestamps. If
        /// NameMasterInsertData fails, NameMasterstrErrMsg is shown and false is returned.
        /// </summary>
        private bool AddNameMaster(bool boolSelf) {
            NameMasterInitDatabaseFields();
            if (boolSelf) {
                NameMasterstrName = txt_Name.Text.Trim();
            }
            else {
                NameMasterstrName = txt_surnamespouse.Text.Trim();
            }
            NameMasterstrNameUsedBy = "";
            NameMasterintUserID = 0;
            NameMasterdtCreatedOn = DateTime.Now;
            NameMasterdtLastChangedOn = DateTime.Now;
            if (!NameMasterInsertData(boolSelf)) {
                RelateMessage.ShowException("Add Name", NameMasterstrErrMsg);
                return false;
            }
            return true;
        }        
        #endregion


        /// <summary>
        /// These hold the other section forms only while SaveAllSelf runs. Each is created, saved,
        /// disposed and set back to null there.
        /// </summary>
        private frmChargeableAssetsAcquiredIn2007 frmCAA;
        private frmChargesandDeductions frmCD;
        private frmCapitalGains frmCG;
        private frmExemptIncome frmEI;
        private frmForeignIncome frmFI;
        private frmIrishOtherIncome frmIOI;
        private frmIrishRentalIncome frmIRI;
        private frmPropertyBasedIncentive frmPBI;
        private frmPAYEBIKPension frmPBP;
        private frmPersonalTaxCredits frmPTC;
        private frmRestrictionOfReliefs frmRR;
    }
}
