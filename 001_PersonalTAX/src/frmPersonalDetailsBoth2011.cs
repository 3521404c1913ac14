/*
 * Collects the personal-details screen for a client and spouse into objPTaxPersonalInfo and saves
 * it, and keeps the client's name records in step with the name shown on screen. SaveData drives
 * the flow: it runs SetData to copy every control into the info object, updates name, address and
 * client records, writes the info record, and then either saves self-only data on eleven other
 * forms or enables the spouse side, depending on marital status. Name editing goes through
 * frmCheckNameDlg. The split name parts are cached in per-person fields between openings, and only
 * an OK on the self name writes to the name master and Client tables straight away.
 */
using System;
using System.Windows.Forms;
using System.Data;

using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;

using System.Data.OleDb;
using System.Data.SqlClient;
using PT_WinDataLayer;
using PT_BusinessLayer;

namespace Personal_TAX
{
    public partial class frmPersonalDetailsBoth2011 : frm_Master
    { 
        
        #region Set Data
        /// <summary>
        /// This routine sets the databound fields of the system to the current value of the
        /// database object.
        /// </summary>
        public void SetData()
        {
            //This is for the Self
            objPTaxPersonalInfo.City1 = cmb_BusinessTown.Text;
            // Business address controls fill the numbered-1 address fields and residential
            // controls fill the numbered-2 fields, so swapping the two blocks would swap which
            // stored address is which.
            objPTaxPersonalInfo.County1 = cmb_BusinessCounty.Text;
            objPTaxPersonalInfo.PostCode1 = txt_BusinessPostCode.Text;
            objPTaxPersonalInfo.Country1 = cmb_BusinessCountry.Text;

            objPTaxPersonalInfo.City2 = cmb_ResTown.Text;
            objPTaxPersonalInfo.County2 = cmb_ResCounty.Text;
            objPTaxPersonalInfo.PostCode2 = txt_ResPostCode.Text;
            objPTaxPersonalInfo.Country2 = cmb_ResCountry.Text;

            objPTaxPersonalInfo.Phone1 = txt_Phone1.Text;
            // The second phone, second mobile, second email and both Other values come from form
            // fields, not controls, so whatever last set those fields is what gets stored.
            objPTaxPersonalInfo.Phone2 = strPhone2;
            objPTaxPersonalInfo.Mobile1 = txt_Mobile.Text;
            objPTaxPersonalInfo.Mobile2 = strMobile2;
            objPTaxPersonalInfo.Fax = txt_Fax.Text;
            objPTaxPersonalInfo.Email1 = txt_EMail.Text;
            objPTaxPersonalInfo.Email2 = strEmail2;
            objPTaxPersonalInfo.Web = txt_Web.Text;
            objPTaxPersonalInfo.Other1 = strOther1;
            objPTaxPersonalInfo.Other2 = strOther2;            
                        
            // The whole self name goes into firstname as typed and is not split, unlike the spouse
            // name further down.
            objPTaxPersonalInfo.firstname = txt_Name.Text;
            // Each date box is handled the same way: an empty or blank box stores
            // DateTime.MinValue, and any other text is parsed by Convert.ToDateTime with the
            // current culture. No catch surrounds the parse, so text that does not parse throws
            // out of SetData.
            if (dt_dobself.Text.Trim().Length > 0)
            {
                objPTaxPersonalInfo.dobself = Convert.ToDateTime(dt_dobself.Text.Trim());
            }
            else
            {
                // Convert.ToDateTime(null) returns DateTime.MinValue, which stands for "no date"
                // in this record.
                objPTaxPersonalInfo.dobself = Convert.ToDateTime(null);
            }
            objPTaxPersonalInfo.ppsnself = txt_ppsnself.Text;
            
            objPTaxPersonalInfo.additionalnotes = medit_additionalnotes.Text;

            // IndexOf on the combo's text gives the selected item's position, or -1 when the text
            // matches no item. That -1 passes through both adjustments below unchanged.
            objPTaxPersonalInfo.status = cmb_status.Properties.Items.IndexOf(cmb_status.Text);
            // Worked example: combo index 6 is stored as 7, so code 6 is never produced from the
            // combo. Indices 0 to 5 pass through unchanged before the swap below.
            if (objPTaxPersonalInfo.status > 5)
            {
                // Adjust because in-combobox indicator is one less than in StatusChangeCodes
                objPTaxPersonalInfo.status = objPTaxPersonalInfo.status + 1;
            }            
            // Codes 3 and 4 are exchanged after the shift. Combo index 3 stores 4 and index 4
            // stores 3. Because the shift only touches values above 5, the swap never sees a
            // shifted value.
            if (objPTaxPersonalInfo.status == 3) // Change to account for not producing a PTA
            {
                objPTaxPersonalInfo.status = 4;
            }
            else if (objPTaxPersonalInfo.status == 4)
            {
                objPTaxPersonalInfo.status = 3;
            }

            // The previous status gets the same above-5 shift as the current status but not the
            // 3/4 swap, so the same combo position can store different codes in the two fields.
            objPTaxPersonalInfo.prevstatus = cmb_prevstatus.Properties.Items.IndexOf(cmb_prevstatus.Text);
            if (objPTaxPersonalInfo.prevstatus > 5)
            {
                // Adjust because in-combobox indicator is one less than in StatusChangeCodes
                objPTaxPersonalInfo.prevstatus = objPTaxPersonalInfo.prevstatus + 1;
            }          
            
            // Assessment is stored as the raw combo position with no remapping, and as -1 when the
            // text is not one of the items.
            objPTaxPersonalInfo.assessment = cmb_assessment.Properties.Items.IndexOf(cmb_assessment.Text);
            if (dt_newdate.Text.Trim().Length > 0)
            {
                objPTaxPersonalInfo.newdate = Convert.ToDateTime(dt_newdate.Text.Trim());
            }
            else
            {
                objPTaxPersonalInfo.newdate = Convert.ToDateTime(null);
            }
            //End of the Self

            //This is for the Spouse
            objPTaxPersonalInfo.ppsnspouse = txt_ppsnspouse.Text;
            if (dt_dobspouse.Text.Trim().Length > 0)
            {
                objPTaxPersonalInfo.dobspouse = Convert.ToDateTime(dt_dobspouse.Text.Trim());
            }
            else
            {
                objPTaxPersonalInfo.dobspouse = Convert.ToDateTime(null);
            }
            if (dt_dateofdeath.Text.Trim().Length > 0)
            {
                objPTaxPersonalInfo.dateofdeath = Convert.ToDateTime(dt_dateofdeath.Text.Trim());
            }
            else
            {
                objPTaxPersonalInfo.dateofdeath = Convert.ToDateTime(null);
            }
            if (dt_dateofdeath1.Text.Trim().Length > 0)
            {
                objPTaxPersonalInfo.dateofdeath1 = Convert.ToDateTime(dt_dateofdeath1.Text.Trim());
            }
            else
            {
                objPTaxPersonalInfo.dateofdeath1 = Convert.ToDateTime(null);
            }
            // A blank children box stores 0 directly and does not call SetValue.
            if (txt_nochildren.Text.Trim() == "")
            {
                objPTaxPersonalInfo.Nochildren = 0;
            }
            else
            {
                objPTaxPersonalInfo.Nochildren = SetValue(txt_nochildren.Text.Trim());
            }
            try
            {
                // With three or more words, the first two form the first name and each later word
                // is appended after a space. For example, "Mary Ann Smith Jones" gives the first
                // name "Mary Ann" and the surname "Smith Jones", and the box is then rewritten
                // from those parts.
                string[] strArray = txt_surnamespouse.Text.Trim().Split(' ');
                // Two or fewer pieces go to the else branch. A name with a doubled space produces
                // an empty piece, which can send a two-word name into this branch.
                if (strArray.Length > 2)
                {
                    objPTaxPersonalInfo.firstnamespouse = (strArray[0].Trim() + " " + strArray[1].Trim());
                    objPTaxPersonalInfo.surnamespouse = "";
                    for (int i = 2; i < strArray.Length; i++)
                    {
                        objPTaxPersonalInfo.surnamespouse = (objPTaxPersonalInfo.surnamespouse + " " + strArray[i].Trim()).Trim();
                    }
                    txt_surnamespouse.Text = objPTaxPersonalInfo.firstnamespouse + " " + objPTaxPersonalInfo.surnamespouse;
                }
                else
                {
                    // Two-word case: for "John Smith", IndexOf(" ") is 4, so the first name is
                    // "John". The surname is Substring(4, 10 - 4), which is " Smith", trimmed to
                    // "Smith". The text box is left trimmed.
                    txt_surnamespouse.Text = txt_surnamespouse.Text.Trim();
                    // For a single word or an empty box, IndexOf returns -1, Substring(0, -1)
                    // throws, and the catch below takes over.
                    objPTaxPersonalInfo.firstnamespouse = txt_surnamespouse.Text.Substring(0, txt_surnamespouse.Text.IndexOf(" "));
                    objPTaxPersonalInfo.firstnamespouse = objPTaxPersonalInfo.firstnamespouse.Trim();
                    objPTaxPersonalInfo.surnamespouse = txt_surnamespouse.Text.Substring(txt_surnamespouse.Text.IndexOf(" "), txt_surnamespouse.Text.Trim().Length - objPTaxPersonalInfo.firstnamespouse.Trim().Length);
                    objPTaxPersonalInfo.surnamespouse = objPTaxPersonalInfo.surnamespouse.Trim();
                }
            }
            catch
            {
                // The fallback stores the whole trimmed text as the spouse first name with an
                // empty surname. For an empty box both parts end up empty.
                txt_surnamespouse.Text = txt_surnamespouse.Text.Trim();
                objPTaxPersonalInfo.firstnamespouse = txt_surnamespouse.Text;
                objPTaxPersonalInfo.surnamespouse = "";
            }
            // Only index 1 counts as a high earner. Index 0, or -1 with nothing selected, stores
            // "No".
            if (opt_HighLowEarner.SelectedIndex == 1)
            {
                objPTaxPersonalInfo.highearner = "Yes";
            }
            else
            {
                objPTaxPersonalInfo.highearner = "No";
            }
            
            // Every checkbox from here on is stored as the string "Yes" or "No", never as a
            // boolean.
            if (chk_medcardself.Checked)
            {
                objPTaxPersonalInfo.medcardself = "Yes";
            }
            else
            {
                objPTaxPersonalInfo.medcardself = "No";
            }

            if (chk_medcardspouse.Checked)
            {
                objPTaxPersonalInfo.medcardspouse = "Yes";
            }
            else
            {
                objPTaxPersonalInfo.medcardspouse = "No";
            }

            if (chk_prsiself.Checked)
            {
                objPTaxPersonalInfo.prsiself = "Yes";
            }
            else
            {
                objPTaxPersonalInfo.prsiself = "No";
            }

            if (chk_prsispouse.Checked)
            {
                objPTaxPersonalInfo.prsispouse = "Yes";
            }
            else
            {
                objPTaxPersonalInfo.prsispouse = "No";
            }

            if (chk_exempthealthcontrself.Checked)
            {
                objPTaxPersonalInfo.exempthealthcontrself = "Yes";
            }
            else
            {
                objPTaxPersonalInfo.exempthealthcontrself = "No";
            }
            if (chk_exempthealthcontrspouse.Checked)
            {
                objPTaxPersonalInfo.exempthealthcontrspouse = "Yes";
            }
            else
            {
                objPTaxPersonalInfo.exempthealthcontrspouse = "No";
            }
            if (chk_dirself.Checked)
            {
                objPTaxPersonalInfo.dirself = "Yes";
            }
            else
            {
                objPTaxPersonalInfo.dirself = "No";
            }

            if (chk_dirspouse.Checked)
            {
                objPTaxPersonalInfo.dirspouse = "Yes";
            }
            else
            {
                objPTaxPersonalInfo.dirspouse = "No";
            }

            if (chk_domicileself.Checked)
            {
                objPTaxPersonalInfo.domicileself = "Yes";
            }
            else
            {
                objPTaxPersonalInfo.domicileself = "No";
            }

            if (chk_domicilespouse.Checked)
            {
                objPTaxPersonalInfo.domicilespouse = "Yes";
            }
            else
            {
                objPTaxPersonalInfo.domicilespouse = "No";
            }

            if (chk_citizenself.Checked)
            {
                objPTaxPersonalInfo.citizenself = "Yes";
            }
            else
            {
                objPTaxPersonalInfo.citizenself = "No";
            }

            if (chk_citizenspouse.Checked)
            {
                objPTaxPersonalInfo.citizenspouse = "Yes";
            }
            else
            {
                objPTaxPersonalInfo.citizenspouse = "No";
            }

            if (chk_farmerself.Checked)
            {
                objPTaxPersonalInfo.farmerself = "Yes";
            }
            else
            {
                objPTaxPersonalInfo.farmerself = "No";
            }

            if (chk_farmerspouse.Checked)
            {
                objPTaxPersonalInfo.farmerspouse = "Yes";
            }
            else
            {
                objPTaxPersonalInfo.farmerspouse = "No";
            }

            if (chk_expressdoubt.Checked)
            {
                objPTaxPersonalInfo.expressdoubt = "Yes";
            }
            else
            {
                objPTaxPersonalInfo.expressdoubt = "No";
            }

            if (chk_IsAddressChanged.Checked)
            {
                objPTaxPersonalInfo.IsAddressChanged = "Yes";
            }
            else
            {
                objPTaxPersonalInfo.IsAddressChanged = "No";
            }

            if (chk_IsResAddressChanged.Checked)
            {
                objPTaxPersonalInfo.IsResAddressChanged = "Yes";
            }
            else
            {
                objPTaxPersonalInfo.IsResAddressChanged = "No";
            }

            if (chk_manintervention.Checked)
            {
                objPTaxPersonalInfo.manintervention = "Yes";
            }
            else
            {
                objPTaxPersonalInfo.manintervention = "No";
            }
            objPTaxPersonalInfo.details = medit_details.Text;
            objPTaxPersonalInfo.prsiexemptreasonself = medit_prsiexemptreasonself.Text;
            objPTaxPersonalInfo.prsiexemptreasonspouse = medit_prsiexemptreasonspouse.Text;
            objPTaxPersonalInfo.healthexemptreasonself = medit_healthexemptreasonself.Text;
            objPTaxPersonalInfo.healthexemptreasonspouse = medit_healthexemptreasonspouse.Text;
            objPTaxPersonalInfo.natureoftrade = txt_natureoftrade.Text;

            if (chk_permincapself.Checked)
            {
                objPTaxPersonalInfo.permincapself = "Yes";
            }
            else
            {
                objPTaxPersonalInfo.permincapself = "No";
            }

            if (chk_permincapspouse.Checked)
            {
                objPTaxPersonalInfo.permincapspouse = "Yes";
            }
            else
            {
                objPTaxPersonalInfo.permincapspouse = "No";
            }

            objPTaxPersonalInfo.agentref = txt_agentref.Text;

            if (chk_nonresident.Checked)
            {
                objPTaxPersonalInfo.nonresident = "Yes";
            }
            else
            {
                objPTaxPersonalInfo.nonresident = "No";
            }

            if (chk_nonresidentspouse.Checked)
            {
                objPTaxPersonalInfo.nonresidentspouse = "Yes";
            }
            else
            {
                objPTaxPersonalInfo.nonresidentspouse = "No";
            }

            if (chk_eucitizen.Checked)
            {
                objPTaxPersonalInfo.eucitizen = "Yes";
            }
            else
            {
                objPTaxPersonalInfo.eucitizen = "No";
            }

            if (chk_eucitizenspouse.Checked)
            {
                objPTaxPersonalInfo.eucitizenspouse = "Yes";
            }
            else
            {
                objPTaxPersonalInfo.eucitizenspouse = "No";
            }

            if (chk_claimmarriedtaxcredit.Checked)
            {
                objPTaxPersonalInfo.claimmarriedtaxcredit = "Yes";
            }
            else
            {
                objPTaxPersonalInfo.claimmarriedtaxcredit = "No";
            }

            if (chk_aremaintspouse.Checked)
            {
                objPTaxPersonalInfo.aremaintspouse = "Yes";
            }
            else
            {
                objPTaxPersonalInfo.aremaintspouse = "No";
            }

            // Both income figures are converted by SetDoubleValue. Only the world income text is
            // trimmed first.
            objPTaxPersonalInfo.incomeireland = SetDoubleValue(txt_incomeireland_cy.Text);
            objPTaxPersonalInfo.incomeworld = SetDoubleValue(txt_incomeworld_cy.Text.Trim());

            // Unlike status and assessment, the previous assessment uses SelectedIndex directly,
            // so no item selected stores -1.
            objPTaxPersonalInfo.previousassessment = cmb_Previousassessment.SelectedIndex;

            if (chk_wereassessspouse.Checked)
            {
                objPTaxPersonalInfo.wereassessspouse = "Yes";
            }
            else
            {
                objPTaxPersonalInfo.wereassessspouse = "No";
            }
            
            objPTaxPersonalInfo.agenttain = txt_agenttain.Text;
        }
        #endregion
        #region Object Events
        /// <summary>
        /// The boolInternal flag on objPTaxDetails is held true while the name dialog is open.
        /// OpenCheckNameDialog clears it once the dialog has been disposed.
        /// </summary>
        private void lbl_Name_Click(object sender, System.EventArgs e)
        {
            objPTaxDetails.boolInternal = true;
            OpenCheckNameDialog(true); // Self
        }

        private void lbl_SpouseName_Click(object sender, System.EventArgs e)
        {
            objPTaxDetails.boolInternal = true;
            OpenCheckNameDialog(false); // Spouse
        }

        /// <summary>
        /// Starts false so that the first opening of the spouse name dialog parses the spouse text
        /// box. After that it stays true until the form is rebuilt.
        /// </summary>
        private bool boolSpouseNameSplit = false;

        /// <summary>
        /// Opens the name dialog for either the client (true) or the spouse (false). It seeds the
        /// dialog from the cached name parts and, on OK, writes the result back to the text box and
        /// the cache. For the client it also pushes the new parts to the name master and Client
        /// tables.
        /// </summary>
        private void OpenCheckNameDialog(bool boolSelf)
        {
            string strName = "";
            // boolNameChanged (self) and boolSpouseNameSplit (spouse) note each person's split.
            // The split from the name text runs on the first open of that person, and again only
            // after boolPersonalNameChanged is set. Otherwise the parts kept from the last OK are
            // shown, so earlier edits in the dialog survive.
            if (!(boolSelf ? boolNameChanged : boolSpouseNameSplit) || boolPersonalNameChanged == true)
            {
                GenerateNameSplit(boolSelf);
                if (boolSelf)
                    boolNameChanged = true;
                else
                    boolSpouseNameSplit = true;
                boolPersonalNameChanged = false;
            }
            
            // The dialog is always built from the current text box contents. The fields filled in
            // below then overwrite what the constructor put into its boxes, except for gender.
            if (boolSelf)
            {
                strName = txt_Name.Text.Trim();
            }
            else
            {
                strName = txt_surnamespouse.Text.Trim();
            }

            frmCheckNameDlg clsCheckNameDlg = new frmCheckNameDlg(strName);
            if (boolSelf) // Self
            {
                clsCheckNameDlg.cmb_Title.Text = strSelfTitle;
                clsCheckNameDlg.txtFirst.Text = strSelfFirstName;
                clsCheckNameDlg.txtMiddle.Text = strSelfMiddleName;
                clsCheckNameDlg.txtLast.Text = strSelfLastName;
                // A gender the dialog already holds after construction is kept. The cached gender
                // is used only when the dialog's gender box is blank.
                if (clsCheckNameDlg.cmb_Gender.Text.Trim() == "")
                {
                    clsCheckNameDlg.cmb_Gender.Text = strSelfGender;
                }
                clsCheckNameDlg.cmb_Suffix.Text = strSelfSuffix;
                clsCheckNameDlg.txtFormal.Text = strSelfFormalSalutation;
                clsCheckNameDlg.txtInformal.Text = strSelfInformalSalutation;
            }
            else
            {
                clsCheckNameDlg.cmb_Title.Text = strSpouseTitle;
                clsCheckNameDlg.txtFirst.Text = strSpouseFirstName;
                clsCheckNameDlg.txtMiddle.Text = strSpouseMiddleName;
                clsCheckNameDlg.txtLast.Text = strSpouseLastName;
                if (clsCheckNameDlg.cmb_Gender.Text.Trim() == "")
                {
                    clsCheckNameDlg.cmb_Gender.Text = strSpouseGender;
                }
                clsCheckNameDlg.cmb_Suffix.Text = strSpouseSuffix;
                clsCheckNameDlg.txtFormal.Text = strSpouseFormalSalutation;
                clsCheckNameDlg.txtInformal.Text = strSpouseInformalSalutation;
            }
            // ShowDialog blocks until the user closes the dialog. DialogResult is read afterwards,
            // so a cancel leaves the text box and cached parts as they were before the dialog
            // opened.
            clsCheckNameDlg.ShowDialog();
            if (clsCheckNameDlg.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                // Update Name (Self or Spouse)
                if (boolSelf)
                {
                    // The assembled name is cut to its first 100 characters. A 130-character
                    // result keeps characters 0 to 99 only.
                    if (clsCheckNameDlg.GetName().Length <= 100)
                    {
                        txt_Name.Text = clsCheckNameDlg.GetName();
                    }
                    else
                    {
                        txt_Name.Text = clsCheckNameDlg.GetName().Substring(0, 100);
                    }

                    strSelfTitle = clsCheckNameDlg.cmb_Title.Text.Trim();
                    strSelfFirstName = clsCheckNameDlg.txtFirst.Text.Trim();
                    strSelfMiddleName = clsCheckNameDlg.txtMiddle.Text.Trim();
                    strSelfLastName = clsCheckNameDlg.txtLast.Text.Trim();
                    strSelfGender = clsCheckNameDlg.cmb_Gender.Text.Trim();
                    strSelfSuffix = clsCheckNameDlg.cmb_Suffix.Text.Trim();
                    strSelfFormalSalutation = clsCheckNameDlg.txtFormal.Text.Trim();
                    strSelfInformalSalutation = clsCheckNameDlg.txtInformal.Text.Trim();
                    // Title and suffix text are turned into lookup IDs from the NameTitle and
                    // NameSuffix tables by matching the Description column.
                    intSelfTitleID = RelateFunctions.GetID("NameTitle", "Description", strSelfTitle.Trim());
                    intSelfSuffixID = RelateFunctions.GetID("NameSuffix", "Description", strSelfSuffix.Trim());
                }
                else // Update Spouse
                {
                    if (clsCheckNameDlg.GetName().Length <= 100)
                    {
                        txt_surnamespouse.Text = clsCheckNameDlg.GetName();
                    }
                    else
                    {
                        txt_surnamespouse.Text = clsCheckNameDlg.GetName().Substring(0, 100);
                    }
                    strSpouseTitle = clsCheckNameDlg.cmb_Title.Text.Trim();
                    strSpouseFirstName = clsCheckNameDlg.txtFirst.Text.Trim();
                    strSpouseMiddleName = clsCheckNameDlg.txtMiddle.Text.Trim();
                    strSpouseLastName = clsCheckNameDlg.txtLast.Text.Trim();
                    strSpouseGender = clsCheckNameDlg.cmb_Gender.Text.Trim();
                    strSpouseSuffix = clsCheckNameDlg.cmb_Suffix.Text.Trim();
                    strSpouseFormalSalutation = clsCheckNameDlg.txtFormal.Text.Trim();
                    strSpouseInformalSalutation = clsCheckNameDlg.txtInformal.Text.Trim();
                    intSpouseTitleID = RelateFunctions.GetID("NameTitle", "Description", strSpouseTitle.Trim());
                    intSpouseSuffixID = RelateFunctions.GetID("NameSuffix", "Description", strSpouseSuffix.Trim());
                }

                //Update the name details
                if (boolSelf)
                {
                    // The strNew fields are filled only for the client, because
                    // UpdateClientNameNew reads them when it builds the Client row update.
                    strNewTitle = clsCheckNameDlg.cmb_Title.Text.Trim();
                    strNewFirstName = clsCheckNameDlg.txtFirst.Text.Trim();
                    strNewMiddleName = clsCheckNameDlg.txtMiddle.Text.Trim();
                    strNewLastName = clsCheckNameDlg.txtLast.Text.Trim(); 
                    strNewGender = clsCheckNameDlg.cmb_Gender.Text.Trim(); 
                    strNewSuffix = clsCheckNameDlg.cmb_Suffix.Text.Trim(); 
                    strNewFormalSalutation = clsCheckNameDlg.txtFormal.Text.Trim(); 
                    strNewInformalSalutation = clsCheckNameDlg.txtInformal.Text.Trim();

                    // UpdateBusinessNameNew runs first. UpdateClientNameNew then reads
                    // NameMasterintID and NameMasterstrName, and writes nothing when that ID is
                    // zero or less.
                    UpdateBusinessNameNew(boolSelf);
                    UpdateClientNameNew();
                }
                // Clearing the flag after OK means the next opening shows the parts chosen here
                // instead of parsing the text box again.
                boolPersonalNameChanged = false;
            }
            // The dialog is disposed on both OK and cancel, before the internal flag is cleared.
            clsCheckNameDlg.Dispose();
            objPTaxDetails.boolInternal = false;
        }

        /// <summary>
        /// Builds a frmCheckNameDlg from the chosen person's name text without showing it, and uses
        /// its getters to parse the name into parts. The parts and their title and suffix IDs are
        /// stored in the self or spouse fields that OpenCheckNameDialog later loads into the
        /// visible dialog.
        /// </summary>
        private void GenerateNameSplit(bool boolSelf)
        {
            string strName = "";
            if (boolSelf)
            {
                strName = txt_Name.Text;
            }
            else
            {
                strName = txt_surnamespouse.Text;
            }
            frmCheckNameDlg clsCheckNameDlg = new frmCheckNameDlg(strName.Trim()); 
            
            if (boolSelf) // Self
            {
                // The title and suffix IDs are looked up straight after their text is read, so
                // each ID always matches the text cached beside it.
                strSelfTitle = clsCheckNameDlg.GetTitle();
                intSelfTitleID = RelateFunctions.GetID("NameTitle", "Description", strSelfTitle.Trim());
                strSelfFirstName = clsCheckNameDlg.GetFirstName();
                strSelfMiddleName = clsCheckNameDlg.GetMiddleName();
                strSelfLastName = clsCheckNameDlg.GetLastName();
                strSelfSuffix = clsCheckNameDlg.GetSuffix();
                intSelfSuffixID = RelateFunctions.GetID("NameSuffix", "Description", strSelfSuffix.Trim());
                strSelfGender = clsCheckNameDlg.GetGender();
                strSelfFormalSalutation = clsCheckNameDlg.GetFormalSalutation();
                strSelfInformalSalutation = clsCheckNameDlg.GetInFormalSalutation();
            }
            else // Spouse
            {
                strSpouseTitle = clsCheckNameDlg.GetTitle();
                intSpouseTitleID = RelateFunctions.GetID("NameTitle", "Description", strSpouseTitle.Trim());
                strSpouseFirstName = clsCheckNameDlg.GetFirstName();
                strSpouseMiddleName = clsCheckNameDlg.GetMiddleName();
                strSpouseLastName = clsCheckNameDlg.GetLastName();
                strSpouseSuffix = clsCheckNameDlg.GetSuffix();
                intSpouseSuffixID = RelateFunctions.GetID("NameSuffix", "Description", strSpouseSuffix.Trim());
                strSpouseGender = clsCheckNameDlg.GetGender();
                strSpouseFormalSalutation = clsCheckNameDlg.GetFormalSalutation();
                strSpouseInformalSalutation = clsCheckNameDlg.GetInFormalSalutation();
            }
            clsCheckNameDlg.Dispose();
        }
        #endregion
        #region Save Data Routines
        /// <summary>
        /// Does nothing unless boolChanged is set. Otherwise the steps run in a fixed order: copy
        /// controls, name and address updates, the personal info save, the spouse name, the
        /// marital-status branch and the table check. boolChanged is cleared only after all of them
        /// have run.
        /// </summary>
        public void SaveData()
        {
            if ((boolChanged == true)  )
            {               
                // SetData must run first. Every later step reads objPTaxPersonalInfo or the
                // controls SetData normalises, such as the trimmed spouse name box.
                SetData();
                // The name master update is skipped for sole traders. The same result is passed on
                // to ClientUpdateData, so both steps follow the one check.
                bool  checktax = RelateFunctions.CheckSoleTrader(BriteRel.ClientID);
                if (checktax == false)
                {
                    // The return value is ignored here, so a failed name insert does not stop the
                    // rest of the save.
                    UpdateBusinessName(true); //self
                }                
                 UpdateAddress();
                 ClientUpdateData(checktax);
                PTaxPersonalInfoDBL objAssessPersonalInfo = new PTaxPersonalInfoDBL();
                // ClientID and PTaxYearID are stamped onto the info object just before it is
                // saved, which ties the record to the currently selected client and tax year.
                objPTaxPersonalInfo.ClientID = BriteRel.ClientID;
                objPTaxPersonalInfo.PTaxYearID = BriteRel.PTaxYearID;

                objAssessPersonalInfo.SavePersonalInfoRecords(objPTaxPersonalInfo, BriteRel.ConnectionString, BriteRel.TaxYear);

                UpdateSpouseName(); //Spouse
                // The marital status check runs after the personal info has been saved. Status 0
                // saves the self-only data on the other forms and takes the spouse-disabled path.
                // Any other value takes the spouse-enabled path.
                if (RelateFunctions.MaritalStatus(BriteRel.ClientID,BriteRel.PTaxYearID) == 0)
                {
                  SaveAllSelf();
                  SpouseDisabledOthers();
                  

                }
                else
                {
                    SpouseEnabled();
                }
                objPTaxDetails.CheckTable();
                
                boolChanged = false;
            } 
            
        }

        /// <summary>
        /// Creates each of the eleven related forms without showing it, calls its SaveDataSelf, and
        /// then disposes it and clears its field. The forms live only for the length of this call.
        /// </summary>
        private void SaveAllSelf()
        {
            // The chargeable assets form is built with an empty string argument.
            frmCAA = new frmChargeableAssetsAcquiredIn2007("");
            frmCD = new frmChargesandDeductions();
            frmCG = new frmCapitalGains();
            frmEI = new frmExemptIncome();
            frmFI = new frmForeignIncome();
            frmIOI = new frmIrishOtherIncome();
            frmIRI = new frmIrishRentalIncome();
            frmPBI = new frmPropertyBasedIncentive();
            frmPBP = new frmPAYEBIKPension();
            frmPTC = new frmPersonalTaxCredits2011();
            frmRR = new frmRestrictionOfReliefs();

            // All eleven saves run before any form is disposed. The order of the saves matches the
            // order in which the forms were created.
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

            // Each field is nulled after Dispose so that no disposed form stays reachable through
            // this class.
            frmCAA.Dispose();
            frmCAA = null;
            frmCD.Dispose();
            frmCD = null;
            frmCG.Dispose();
            frmCG = null;
            frmEI.Dispose();
            frmEI = null;
            frmFI.Dispose();
            frmFI = null;
            frmIOI.Dispose();
            frmIOI = null;
            frmIRI.Dispose();
            frmIRI = null;
            frmPBI.Dispose();
            frmPBI = null;
            frmPBP.Dispose();
            frmPBP = null;
            frmPTC.Dispose();
            frmPTC = null;
            frmRR.Dispose();
            frmRR = null;
        }

        #endregion
        #region Update Routines
        /// <summary>
        /// Finds the name master row for the person and either adds a new row or updates the
        /// existing one. It returns false only when adding fails.
        /// </summary>
        private bool UpdateBusinessName(bool boolSelf)
        {
            int intID = 0;
           
                if (boolSelf)
                {
                    // The self lookup uses strOLDName, not the current text box. If the old name
                    // has no row, AddNameMaster inserts a row under the new name taken from the
                    // screen.
                    intID = RelateFunctions.GetID("Name", "Name", strOLDName);
                }
                else
                {
                    intID = RelateFunctions.GetID("Name", "Name", txt_surnamespouse.Text.Trim());
                }
           
            // A lookup result of 0 is taken as "no row found", which starts the insert path.
            if (intID == 0) // Need to add this Name
            {
                if (!AddNameMaster(boolSelf))
                {
                    return (false);
                }
                return (true);
            }
            else // just update normally    
            {
                // Any ID other than 0 takes the update path, and its result is not checked, so
                // this path always returns true.
                UpdateNameMaster(boolSelf, intID);
            }
            return (true);
        }

        // Updates the Client table with the new name details
        private bool UpdateClientNameNew()
        {
            // A zero or negative NameMasterintID makes the method return false without touching
            // the connection.
            if (NameMasterintID <= 0) // Either an error occurred or Name already exists
                return false;

            SqlConnection con;
            SqlCommand Comm = null;
            SqlTransaction tran = null;
            con = new SqlConnection();
            // BriteRel.Conn is the connection actually used, so opening and closing below affects
            // that shared connection.
            con = BriteRel.Conn;
            try
            {
                // An already open connection is closed and reopened so that the transaction starts
                // on a fresh open.
                if (con.State == ConnectionState.Open) { con.Close(); }
                con.Open(); //Open Connection
                // Only one UPDATE runs inside the transaction. The transaction makes that single
                // statement commit or roll back as a unit.
                tran = con.BeginTransaction();
                Comm = new SqlCommand();
                Comm.Transaction = tran; // This is your transaction
                Comm.Connection = con; //This is your connection
                Comm.CommandText = "UPDATE Client Set NameID = @NameID, ";
                Comm.CommandText += "Title=@Title, PersonalName=@PersonalName, FirstName=@FirstName, MiddleName=@MiddleName, LastName=@LastName, Suffix=@Suffix, FormalSalutation=@FormalSalutation, InformalSalutation=@InformalSalutation, Gender=@Gender  ";
                Comm.CommandText += "Where ID = @ID";
                // The WHERE clause keys the update to BriteRel.ClientID.
                ClientAddIntParameter(Comm, "@ID", BriteRel.ClientID);
                ClientAddIntParameter(Comm, "@NameID", NameMasterintID);
                ClientAddCharParameter(Comm, "@PersonalName", NameMasterstrName.Trim());
                ClientAddCharParameter(Comm, "@Title", strNewTitle.Trim());
                ClientAddCharParameter(Comm, "@FirstName", strNewFirstName.Trim());
                ClientAddCharParameter(Comm, "@MiddleName", strNewMiddleName.Trim());
                ClientAddCharParameter(Comm, "@LastName", strNewLastName.Trim());
                ClientAddCharParameter(Comm, "@Suffix", strNewSuffix.Trim());
                ClientAddCharParameter(Comm, "@FormalSalutation", strNewFormalSalutation.Trim());
                ClientAddCharParameter(Comm, "@InFormalSalutation", strNewInformalSalutation.Trim());
                ClientAddCharParameter(Comm, "@Gender", strNewGender.Trim());

                // The number of affected rows is not checked. An ID that matches no Client row
                // still commits and returns true.
                Comm.ExecuteNonQuery();

                Comm.Parameters.Clear();

                // After the commit the shared connection is closed, and it is also closed on the
                // failure path, so callers always get it back closed.
                tran.Commit();
                con.Close();
                Comm.Dispose();

                return true;
            }
            catch
            {
                // Any exception during open, execute or commit lands here. The transaction is
                // rolled back if it started, and false is returned without passing the error on.
                if (tran != null) { tran.Rollback(); }
                if (Comm != null) { Comm.Dispose(); }
                con.Close();
                return false;
            }
        }


        // Updates the name using the business structure and the business name table
    private bool UpdateBusinessNameNew(bool boolSelf)
    {
        // Follows the same lookup and add-or-update rule as UpdateBusinessName. The update branch
        // calls UpdateNameMasterNew instead of UpdateNameMaster.
        int intID = 0;

        if (boolSelf)
        {
            intID = RelateFunctions.GetID("Name", "Name", strOLDName);
        }
        else
        {
            intID = RelateFunctions.GetID("Name", "Name", txt_surnamespouse.Text.Trim());
        }

        // When no row matches the old name, a new row is added under the name now in the text box.
        if (intID == 0) // Need to add this Name
        {
            if (!AddNameMaster(boolSelf))
            {
                return (false);
            }
            return (true);
        }
        else // just update normally    
        {
            UpdateNameMasterNew(boolSelf, intID);
        }
        return (true);
    }

        /// <summary>
        /// This routine adds a new name record to the database.
        /// </summary>
        private bool AddNameMaster(bool boolSelf)
        {
            // The NameMaster fields are reset first, so nothing from an earlier insert or update
            // carries into this row.
            NameMasterInitDatabaseFields();
            //We need to take the updated name from the screen
            if (boolSelf)
            {
                // The name is read from the screen at this moment. Callers that changed the text
                // box just before, such as the name dialog, get the new name stored.
                NameMasterstrName = txt_Name.Text.Trim();
            }
            else
            {
                NameMasterstrName = txt_surnamespouse.Text.Trim();
            }
            // Used-by is left blank, the user ID is 0, and the created and changed times both take
            // the same local moment.
            NameMasterstrNameUsedBy = "";
            NameMasterintUserID = 0;
            NameMasterdtCreatedOn = DateTime.Now;
            NameMasterdtLastChangedOn = DateTime.Now;

            if (NameMasterInsertData(boolSelf))
            {
                return true;
            }
            else
            {
                // On failure the error text held in NameMasterstrErrMsg is shown to the user
                // before false is returned.
                RelateMessage.ShowException("Add Name", NameMasterstrErrMsg);
                return false;
            }
        }
    #endregion
        /// <summary>
        /// These eleven fields are assigned only inside SaveAllSelf and are set back to null before
        /// it returns.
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
        private frmPersonalTaxCredits2011 frmPTC;
        private frmRestrictionOfReliefs frmRR;
    }
}
