/*
 * Gathers the personal-details tab for a client and spouse into the shared objPTaxPersonalInfo
 * object and saves it, together with the related name, address and client records. SaveData drives
 * the save. It runs SetData to copy the controls into the info object, updates the name and
 * address records, and writes the personal-info row through PTaxPersonalInfoDBL. It then either
 * saves every other section's self-only data, when the marital-status lookup returns 0, or enables
 * spouse entry. Clicking a name label opens a name-check dialog, and the name parts it confirms
 * are kept in form fields; for the client's own name they are also written to the name master and
 * Client tables. GenerateNameSplit fills those fields by letting the same dialog parse the text
 * without ever showing it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using RelateOnlineRegistrationV4;
using PT_WinDataLayer;
using PT_BusinessLayer;

namespace Personal_TAX
{   
    public partial class frmPersonalDetailsBoth2010 : Personal_TAX.frm_Master
    {        

        /// <summary>
        /// Spouse text that the stored spouse name parts were last taken from. It starts as null,
        /// and the trimmed text box value is never null, so the first spouse dialog always splits
        /// the name afresh.
        /// </summary>
        private string strSplitSpouseName = null;

        /// <summary>
        /// Copies every control on the tab into objPTaxPersonalInfo so that SaveData can hand one
        /// filled object to the data layer. It must run before SavePersonalInfoRecords, which is
        /// why SaveData calls it first. The method also rewrites the spouse text box in place when
        /// it splits the spouse name.
        /// </summary>
        public void SetData()
        {
            // The business address goes into the numbered-1 fields and the residential address
            // into the numbered-2 fields.
            objPTaxPersonalInfo.City1 = cmb_BusinessTown.Text;
            objPTaxPersonalInfo.County1 = cmb_BusinessCounty.Text;
            objPTaxPersonalInfo.PostCode1 = txt_BusinessPostCode.Text;
            objPTaxPersonalInfo.Country1 = cmb_BusinessCountry.Text;            

            objPTaxPersonalInfo.City2 = cmb_ResTown.Text;
            objPTaxPersonalInfo.County2 = cmb_ResCounty.Text;
            objPTaxPersonalInfo.PostCode2 = txt_ResPostCode.Text;
            objPTaxPersonalInfo.Country2 = cmb_ResCountry.Text;

            objPTaxPersonalInfo.Phone1 = txt_Phone1.Text;
            // The second phone, second mobile, second email and both "other" entries come from
            // form fields, not from controls on this tab.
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
            // A blank date box stores Convert.ToDateTime(null), which is DateTime.MinValue.
            // Non-blank text that cannot be parsed throws a FormatException out of SetData,
            // because nothing here catches it. The same pattern is used for every date below.
            if (dt_dobself.Text.Trim().Length > 0)
            {
                objPTaxPersonalInfo.dobself = Convert.ToDateTime(dt_dobself.Text.Trim());
            }
            else
            {
                objPTaxPersonalInfo.dobself = Convert.ToDateTime(null);
            }
            objPTaxPersonalInfo.ppsnself = txt_ppsnself.Text;            
            objPTaxPersonalInfo.additionalnotes = medit_additionalnotes.Text;
            // IndexOf returns the list position of the displayed text, or -1 if the typed text
            // matches no item.
            objPTaxPersonalInfo.status = cmb_status.Properties.Items.IndexOf(cmb_status.Text);            
            // List positions 3 and 4 are stored swapped, so the stored code does not follow the
            // combo order for these two entries. For example, choosing the item at index 3 saves
            // status 4, and the item at index 4 saves 3; every other index is stored as is.
            if (objPTaxPersonalInfo.status == 3)
            {
                objPTaxPersonalInfo.status = 4;
            }
            else if (objPTaxPersonalInfo.status == 4)
            {
                objPTaxPersonalInfo.status = 3;
            }
            
            objPTaxPersonalInfo.prevstatus = cmb_prevstatus.Properties.Items.IndexOf(cmb_prevstatus.Text);
            // Like status, the assessment is stored as the list index of the displayed text. The
            // previous assessment further down uses SelectedIndex instead.
            objPTaxPersonalInfo.assessment = cmb_assessment.Properties.Items.IndexOf(cmb_assessment.Text);
            if (dt_newdate.Text.Trim().Length > 0)
            {
                objPTaxPersonalInfo.newdate = Convert.ToDateTime(dt_newdate.Text.Trim());
            }
            else
            {
                objPTaxPersonalInfo.newdate = Convert.ToDateTime(null);
            }
                        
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
            // An empty children box stores 0. Any other text is passed to SetValue for conversion.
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
                // The spouse's full name is typed in one box and has to be split here into first
                // name and surname. Split(' ') gives an empty entry for each extra space, so
                // repeated spaces change the part count.
                string[] strParts = txt_surnamespouse.Text.Trim().Split(' ');
                // With three or more parts, the first two become the first name and the rest
                // become the surname. For example, "Mary Ann Jones" gives "Mary Ann" and "Jones".
                if (strParts.Length > 2)
                {
                    objPTaxPersonalInfo.firstnamespouse = strParts[0].Trim() + " " + strParts[1].Trim();
                    objPTaxPersonalInfo.surnamespouse = "";
                    for (int i = 2; i < strParts.Length; i++)
                    {
                        objPTaxPersonalInfo.surnamespouse = (objPTaxPersonalInfo.surnamespouse + " " + strParts[i].Trim()).Trim();
                    }
                    // Writes the normalised name back to the box, joined with single spaces. Later
                    // comparisons against strSplitSpouseName then see this cleaned form.
                    txt_surnamespouse.Text = objPTaxPersonalInfo.firstnamespouse + " " +  objPTaxPersonalInfo.surnamespouse;
                }
                else
                {
                    // The two-part case divides at the first space. For "Mary Jones", IndexOf
                    // gives 4, so the first name is "Mary". The surname is Substring(4, 10 - 4) =
                    // " Jones", which is trimmed to "Jones".
                    txt_surnamespouse.Text = txt_surnamespouse.Text.Trim();
                    // With a single word or empty text, IndexOf returns -1 and Substring throws.
                    // Control then jumps to the catch block below.
                    objPTaxPersonalInfo.firstnamespouse = txt_surnamespouse.Text.Substring(0, txt_surnamespouse.Text.IndexOf(" "));
                    objPTaxPersonalInfo.firstnamespouse = objPTaxPersonalInfo.firstnamespouse.Trim();

                    objPTaxPersonalInfo.surnamespouse = txt_surnamespouse.Text.Substring(txt_surnamespouse.Text.IndexOf(" "), txt_surnamespouse.Text.Trim().Length - objPTaxPersonalInfo.firstnamespouse.Trim().Length); 
                    objPTaxPersonalInfo.surnamespouse = objPTaxPersonalInfo.surnamespouse.Trim();
                }
            }
            catch
            {
                // A name that cannot be split is stored entirely as the first name with an empty
                // surname. For example, "Mary" gives first name "Mary" and surname "". An empty
                // box gives two empty strings.
                txt_surnamespouse.Text = txt_surnamespouse.Text.Trim();
                objPTaxPersonalInfo.firstnamespouse = txt_surnamespouse.Text;
                objPTaxPersonalInfo.surnamespouse = "";
            }            

            // Only the option at index 1 counts as a high earner; any other selection, including
            // none, stores "No".
            if (opt_HighLowEarner.SelectedIndex == 1)
            {
                objPTaxPersonalInfo.highearner = "Yes";
            }
            else
            {
                objPTaxPersonalInfo.highearner = "No";
            }
            // Each check box from here on is stored as the string "Yes" or "No", not as a boolean.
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
            // Both income boxes go through SetDoubleValue; only the worldwide figure is trimmed
            // first.
            objPTaxPersonalInfo.incomeireland = SetDoubleValue(txt_incomeireland_cy.Text);
            objPTaxPersonalInfo.incomeworld = SetDoubleValue(txt_incomeworld_cy.Text.Trim());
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

        /// <summary>
        /// Both name labels set boolInternal before opening the dialog, and OpenCheckNameDialog
        /// clears it again at its end.
        /// </summary>
        private void lbl_Name_Click(object sender, EventArgs e)
        {
            objPTaxDetails.boolInternal = true;
            OpenCheckNameDialog(true);
        }

        private void lbl_SpouseName_Click(object sender, EventArgs e)
        {
            objPTaxDetails.boolInternal = true;
            OpenCheckNameDialog(false);
        }

        /// <summary>
        /// Shows the name-check dialog for the client (boolSelf true) or the spouse, pre-filled
        /// with the stored name parts. On OK it writes the dialog's name back to the text box and
        /// keeps the edited parts. For the client's own name it also updates the name master and
        /// Client records straight away, without waiting for SaveData.
        /// </summary>
        private void OpenCheckNameDialog(bool boolSelf)
        {
            string strPersonalDetailsName = "";
            // The stored name parts are regenerated from the text box only on first opening or
            // after the personal name has changed. Otherwise the parts kept from the last
            // confirmed dialog are shown, so edits made there survive. The spouse parts are
            // regenerated whenever the spouse text differs from the text they were last taken from.
            if (boolSelf && (!boolNameChanged || boolPersonalNameChanged))
            {
                GenerateNameSplit(boolSelf);
                boolNameChanged = true;
                boolPersonalNameChanged = false;
            }
            else if (!boolSelf && txt_surnamespouse.Text.Trim() != strSplitSpouseName)
            {
                GenerateNameSplit(false);
                strSplitSpouseName = txt_surnamespouse.Text.Trim();
            }

            // The raw text box value is still passed to the dialog's constructor. The fields
            // filled in below then replace whatever the dialog derived from that text.
            if (boolSelf)
            {
                strPersonalDetailsName = txt_Name.Text.Trim();
            }
            else
            {
                strPersonalDetailsName = txt_surnamespouse.Text.Trim();
            }

            frmCheckNameDlg frmChkName = new frmCheckNameDlg(strPersonalDetailsName);

            if (boolSelf)
            {                
                frmChkName.cmb_Title.Text = strSelfTitle;
                frmChkName.txtFirst.Text = strSelfFirstName;
                frmChkName.txtMiddle.Text = strSelfMiddleName;
                frmChkName.txtLast.Text = strSelfLastName;
                // The stored gender is used only when the dialog has not already filled a gender
                // of its own, so a value the dialog derives is not overwritten.
                if (frmChkName.cmb_Gender.Text.Trim() == "")
                {
                    frmChkName.cmb_Gender.Text = strSelfGender;
                }
                frmChkName.cmb_Suffix.Text = strSelfSuffix;
                frmChkName.txtFormal.Text = strSelfFormalSalutation;
                frmChkName.txtInformal.Text = strSelfInformalSalutation;
            }
            else
            {
                frmChkName.cmb_Title.Text = strSpouseTitle;
                frmChkName.txtFirst.Text = strSpouseFirstName;
                frmChkName.txtMiddle.Text = strSpouseMiddleName;
                frmChkName.txtLast.Text = strSpouseLastName; 
                if (frmChkName.cmb_Gender.Text.Trim() == "")
                {
                    frmChkName.cmb_Gender.Text = strSpouseGender;
                }
                frmChkName.cmb_Suffix.Text = strSpouseSuffix;
                frmChkName.txtFormal.Text = strSpouseFormalSalutation;
                frmChkName.txtInformal.Text = strSpouseInformalSalutation;
            }
            
            // ShowDialog blocks until the user closes the dialog. Nothing after this line runs
            // until then.
            frmChkName.ShowDialog();

            if (frmChkName.DialogResult == DialogResult.OK)
            {

                if (boolSelf)
                {
                    // The text box holds at most 100 characters of the composed name; anything
                    // longer is cut to the first 100.
                    if (frmChkName.GetName().Length <= 100)
                    {
                        txt_Name.Text = frmChkName.GetName();
                    }
                    else
                    {
                        txt_Name.Text = frmChkName.GetName().Substring(0, 100);
                    }
                    strSelfTitle = frmChkName.cmb_Title.Text.Trim();
                    strSelfFirstName = frmChkName.txtFirst.Text.Trim();
                    strSelfMiddleName = frmChkName.txtMiddle.Text.Trim();
                    strSelfLastName = frmChkName.txtLast.Text.Trim();
                    strSelfGender = frmChkName.cmb_Gender.Text.Trim();
                    strSelfSuffix = frmChkName.cmb_Suffix.Text.Trim();
                    strSelfFormalSalutation = frmChkName.txtFormal.Text.Trim();
                    strSelfInformalSalutation = frmChkName.txtInformal.Text.Trim();
                    // The lookups turn the chosen title and suffix text into row IDs from the
                    // NameTitle and NameSuffix tables.
                    intSelfTitleID = RelateFunctions.GetID("NameTitle", "Description", strSelfTitle.Trim());
                    intSelfSuffixID = RelateFunctions.GetID("NameSuffix", "Description", strSelfSuffix.Trim());
                }
                else
                {
                    if (frmChkName.GetName().Length <= 100)
                    {
                        txt_surnamespouse.Text = frmChkName.GetName();
                    }
                    else
                    {
                        txt_surnamespouse.Text = frmChkName.GetName().Substring(0, 100);
                    }
                    strSpouseTitle = frmChkName.cmb_Title.Text.Trim();
                    strSpouseFirstName = frmChkName.txtFirst.Text.Trim();
                    strSpouseMiddleName = frmChkName.txtMiddle.Text.Trim();
                    strSpouseLastName = frmChkName.txtLast.Text.Trim();
                    strSpouseGender = frmChkName.cmb_Gender.Text.Trim();
                    strSpouseSuffix = frmChkName.cmb_Suffix.Text.Trim();
                    strSpouseFormalSalutation = frmChkName.txtFormal.Text.Trim();
                    strSpouseInformalSalutation = frmChkName.txtInformal.Text.Trim();
                    intSpouseTitleID = RelateFunctions.GetID("NameTitle", "Description", strSpouseTitle.Trim());
                    intSpouseSuffixID = RelateFunctions.GetID("NameSuffix", "Description", strSpouseSuffix.Trim());
                    // Recording the confirmed spouse text means reopening the dialog without
                    // editing the box shows these confirmed parts, rather than a fresh split.
                    strSplitSpouseName = txt_surnamespouse.Text.Trim();
                }

                // Update Name Master Table
                if (boolSelf)
                {
                    // Only the client's own name is copied into the strNew fields.
                    // UpdateClientNameNew reads these fields when it writes the Client row.
                    strNewTitle = frmChkName.cmb_Title.Text.Trim();
                    strNewFirstName = frmChkName.txtFirst.Text.Trim();
                    strNewMiddleName = frmChkName.txtMiddle.Text.Trim();
                    strNewLastName = frmChkName.txtLast.Text.Trim();
                    strNewGender = frmChkName.cmb_Gender.Text.Trim();
                    strNewSuffix = frmChkName.cmb_Suffix.Text.Trim();
                    strNewFormalSalutation = frmChkName.txtFormal.Text.Trim();
                    strNewInformalSalutation = frmChkName.txtInformal.Text.Trim();
                    
                    // The name-master update runs first. UpdateClientNameNew then writes
                    // NameMasterintID into the Client row and returns early when that ID is not
                    // positive.
                    UpdateBusinessNameNew(true);
                    UpdateClientNameNew();                    
                }

                // Clearing the flag on OK means the next open reuses the confirmed parts instead
                // of splitting the text box again.
                if (boolSelf)
                {
                    boolPersonalNameChanged = false;
                }
            }

            // The dialog is disposed whether or not the user pressed OK.
            frmChkName.Dispose();

            objPTaxDetails.boolInternal = false;
        }

        /// <summary>
        /// Fills the stored title, first, middle and last name, suffix, gender and salutation
        /// fields for the client or spouse. It uses the parsing done by frmCheckNameDlg's
        /// constructor; the dialog is created, read through its getters, and disposed without being
        /// shown.
        /// </summary>
        private void GenerateNameSplit(bool boolSelf)
        {
            string strPersonalDetailsName = "";
            if (boolSelf)
            {
                strPersonalDetailsName = txt_Name.Text;
            }
            else
            {
                strPersonalDetailsName = txt_surnamespouse.Text;
            }

            frmCheckNameDlg frmChkName = new frmCheckNameDlg(strPersonalDetailsName.Trim());
            if (boolSelf)
            {
                strSelfTitle = frmChkName.GetTitle();
                // The title and suffix IDs are looked up as soon as their text is known, so the ID
                // fields always match the stored text.
                intSelfTitleID = RelateFunctions.GetID("NameTitle", "Description", strSelfTitle.Trim());
                strSelfFirstName = frmChkName.GetFirstName();
                strSelfMiddleName = frmChkName.GetMiddleName();
                strSelfLastName = frmChkName.GetLastName();
                strSelfSuffix = frmChkName.GetSuffix();
                intSelfSuffixID = RelateFunctions.GetID("NameSuffix", "Description", strSelfSuffix.Trim());
                strSelfGender = frmChkName.GetGender();
                strSelfFormalSalutation = frmChkName.GetFormalSalutation();
                strSelfInformalSalutation = frmChkName.GetInFormalSalutation();
            }
            else
            {
                strSpouseTitle = frmChkName.GetTitle();
                intSpouseTitleID = RelateFunctions.GetID("NameTitle", "Description", strSpouseTitle.Trim());
                strSpouseFirstName = frmChkName.GetFirstName();
                strSpouseMiddleName = frmChkName.GetMiddleName();
                strSpouseLastName = frmChkName.GetLastName();
                strSpouseSuffix = frmChkName.GetSuffix();
                intSpouseSuffixID = RelateFunctions.GetID("NameSuffix", "Description", strSpouseSuffix.Trim());
                strSpouseGender = frmChkName.GetGender();
                strSpouseFormalSalutation = frmChkName.GetFormalSalutation();
                strSpouseInformalSalutation = frmChkName.GetInFormalSalutation();
            }
            frmChkName.Dispose();
        }

        /// <summary>
        /// Runs only when boolChanged is set, and clears it at the end, so a second call with no
        /// edits in between does nothing.
        /// </summary>
        public void SaveData()
        {
            if (boolChanged)
            {
                SetData();
                /// First Getting the Account as Partnership or SoleTrader or 
                /// Limited. If its Soletrader then no need to update the business 
                /// name(There wont be business address there)
                bool boolAccount = RelateFunctions.CheckSoleTrader(BriteRel.ClientID);
                // Sole-trader clients skip the business-name update; the business name is updated
                // for every other account type.
                if (!boolAccount)
                {
                    UpdateBusinessName(true);
                }
                UpdateAddress();

                // The sole-trader result is also passed on to the client update.
                ClientUpdateData(boolAccount);

                PTaxPersonalInfoDBL objPTaxPersonalInfoDBL = new PTaxPersonalInfoDBL();
                // The client and tax-year IDs are attached just before the save, so the row is
                // always written for the currently selected client and year.
                objPTaxPersonalInfo.ClientID = BriteRel.ClientID;
                objPTaxPersonalInfo.PTaxYearID = BriteRel.PTaxYearID;
                objPTaxPersonalInfoDBL.SavePersonalInfoRecords(objPTaxPersonalInfo, BriteRel.ConnectionString, BriteRel.TaxYear);
                
                // The spouse name is updated after the personal-info row has been saved, and
                // before the marital-status check below.
                UpdateSpouseName();

                // When the marital-status lookup returns 0, every section form saves its self-only
                // data and the spouse entries elsewhere are disabled. Any other value enables
                // spouse entry.
                if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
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
        /// Creates each of the eleven section forms without showing it, only so that its
        /// SaveDataSelf logic can run. Each form is then disposed and its field set to null, so
        /// none of them outlives this call.
        /// </summary>
        private void SaveAllSelf()
        {            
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

        /// <summary>
        /// Finds the name master row by the old client name (strOLDName) or by the current spouse
        /// text. If there is no row (ID 0), a new one is added; otherwise the found row is updated.
        /// It returns false only when adding fails.
        /// </summary>
        private bool UpdateBusinessName(bool boolSelf)
        {
            int intNameMasterID = 0;
            if (boolSelf)
            {
                intNameMasterID = RelateFunctions.GetID("Name", "Name", strOLDName);
            }
            else
            {
                intNameMasterID = RelateFunctions.GetID("Name", "Name", txt_surnamespouse.Text.Trim());
            }

            if (intNameMasterID == 0)
            {
                if (!AddNameMaster(boolSelf))
                {
                    return false;
                }
                return true;
            }
            UpdateNameMaster(boolSelf, intNameMasterID);

            return true;
        }

        /// <summary>
        /// Writes the confirmed name parts and NameMasterintID into the Client row for
        /// BriteRel.ClientID, inside a single transaction. It returns false without touching the
        /// database when the name master ID is 0 or negative.
        /// </summary>
        private bool UpdateClientNameNew()
        {
            if (NameMasterintID <= 0)
            {
                return false;
            }

            SqlConnection cnUpdate;
            SqlCommand cmUpdate = null;
            SqlTransaction trans = null;
            cnUpdate = new SqlConnection();
            // The shared connection from BriteRel.Conn is used. It is closed and reopened so that
            // the transaction always begins on a freshly opened connection.
            cnUpdate = BriteRel.Conn;
            try
            {
                if (cnUpdate.State == ConnectionState.Open)
                {
                    cnUpdate.Close();
                }
                cnUpdate.Open();

                trans = cnUpdate.BeginTransaction();
                cmUpdate = new SqlCommand();
                cmUpdate.Transaction = trans;
                cmUpdate.Connection = cnUpdate;

                // The query is built from fixed text only; every value is passed as a parameter
                // added below.
                cmUpdate.CommandText = "UPDATE Client Set NameID = @NameID, ";
                cmUpdate.CommandText += "Title=@Title, PersonalName=@PersonalName, FirstName=@FirstName, MiddleName=@MiddleName, LastName=@LastName, Suffix=@Suffix, FormalSalutation=@FormalSalutation, InformalSalutation=@InformalSalutation, Gender=@Gender  ";
                cmUpdate.CommandText += "Where ID = @ID";

                ClientAddIntParameter(cmUpdate, "@ID", BriteRel.ClientID);
                ClientAddIntParameter(cmUpdate, "@NameID", NameMasterintID);
                ClientAddCharParameter(cmUpdate, "@PersonalName", NameMasterstrName.Trim());
                ClientAddCharParameter(cmUpdate, "@Title", strNewTitle.Trim());
                ClientAddCharParameter(cmUpdate, "@FirstName", strNewFirstName.Trim());
                ClientAddCharParameter(cmUpdate, "@MiddleName", strNewMiddleName.Trim());
                ClientAddCharParameter(cmUpdate, "@LastName", strNewLastName.Trim());
                ClientAddCharParameter(cmUpdate, "@Suffix", strNewSuffix.Trim());
                ClientAddCharParameter(cmUpdate, "@FormalSalutation", strNewFormalSalutation.Trim());
                ClientAddCharParameter(cmUpdate, "@InFormalSalutation", strNewInformalSalutation.Trim());
                ClientAddCharParameter(cmUpdate, "@Gender", strNewGender.Trim());

                cmUpdate.ExecuteNonQuery();
                cmUpdate.Parameters.Clear();

                // After a successful commit the connection is closed again and true is returned.
                trans.Commit();
                cnUpdate.Close();
                cmUpdate.Dispose();                                
                
                return true;
            }
            catch (Exception ex)
            {
                // On any failure the update is rolled back, the error is shown and false is
                // returned. The shared connection is left closed.
                if (trans != null)
                {
                    trans.Rollback();
                }
                //Cleanup
                if (cmUpdate != null)
                {
                    cmUpdate.Dispose();
                }
                cnUpdate.Close();
                RelateMessage.ShowException("Update Client Name", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Works like UpdateBusinessName: it finds the row by the old client name or the spouse
        /// text, and adds a row when none is found. The difference is that an existing row is
        /// updated through UpdateNameMasterNew, which the name dialog uses after its strNew fields
        /// have been set.
        /// </summary>
        private bool UpdateBusinessNameNew(bool boolSelf)
        {
            int intNameMasterID = 0;
            if (boolSelf)
            {
                intNameMasterID = RelateFunctions.GetID("Name", "Name", strOLDName);
            }
            else
            {
                intNameMasterID = RelateFunctions.GetID("Name", "Name", txt_surnamespouse.Text.Trim());
            }
            if (intNameMasterID == 0)
            {
                if (!AddNameMaster(boolSelf))
                {
                    return false;
                }
                return true;
            }
            UpdateNameMasterNew(boolSelf, intNameMasterID);

            return true;
        }

        /// <summary>
        /// Inserts a new name master row. The name is the current trimmed text of the client or
        /// spouse box, the user ID is 0, and both timestamps are set to the current time. If the
        /// insert fails, NameMasterstrErrMsg is shown and false is returned.
        /// </summary>
        private bool AddNameMaster(bool boolSelf)
        {
            // The shared NameMaster fields are reset first, so values left over from an earlier
            // insert or update are not saved with this row.
            NameMasterInitDatabaseFields();
            if (boolSelf)
            {
                NameMasterstrName = txt_Name.Text.Trim();
            }
            else
            {
                NameMasterstrName = txt_surnamespouse.Text.Trim();
            }            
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
                RelateMessage.ShowException("Add Name", NameMasterstrErrMsg);
                return false;
            }
        }
        /// <summary>
        /// These fields hold the section forms only while SaveAllSelf is running; it sets each one
        /// back to null when it finishes.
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
