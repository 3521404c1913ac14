/*
 * Collects the personal and spouse tax details entered on this form into objPTaxPersonalInfo,
 * saves them, and keeps the linked client and name records in step. SaveData is the entry point:
 * it calls SetData to copy every control into the shared object, updates the name and address
 * records, writes the personal info for the current client and tax year held in BriteRel, and then
 * turns the spouse controls on or off. The name-label clicks open a name-check dialog, seeded by a
 * name split that is cached per person until boolPersonalNameChanged asks for a new one.
 * SaveAllSelf briefly creates each section form, saves its self data and disposes it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using PT_BusinessLayer;
using PT_WinDataLayer;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Personal_TAX
{
	public partial class frmPersonalDetailsBoth2013 : frm_Master
	{
	
        /// <summary>
        /// Copies the current state of every control into objPTaxPersonalInfo and converts it to
        /// the stored formats: ticked boxes become "Yes" or "No", combo choices become integer
        /// codes, and an empty date becomes DateTime.MinValue, because Convert.ToDateTime(null)
        /// returns that value. The method writes to the database only once, in one place: besides
        /// filling the object, it rewrites txt_surnamespouse with the normalised spouse name.
        /// SaveData calls it before saving, so any new field must be set here or it will not be
        /// saved.
        /// </summary>
        public void SetData()
		{
            #region Header Information

            objPTaxPersonalInfo.City1 = this.cmb_BusinessTown.Text;
            objPTaxPersonalInfo.County1 = this.cmb_BusinessCounty.Text;
            objPTaxPersonalInfo.PostCode1 = this.txt_BusinessPostCode.Text;
            objPTaxPersonalInfo.Country1 = this.cmb_BusinessCountry.Text;
            objPTaxPersonalInfo.City2 = this.cmb_ResTown.Text;
            objPTaxPersonalInfo.County2 = this.cmb_ResCounty.Text;
            objPTaxPersonalInfo.PostCode2 = this.txt_ResPostCode.Text;
            objPTaxPersonalInfo.Country2 = this.cmb_ResCountry.Text;
            objPTaxPersonalInfo.Phone1 = this.txt_Phone1.Text;
            // The second phone, mobile and e-mail and both "other" values come from form fields,
            // not from controls, so they keep whatever was last loaded into those fields.
            objPTaxPersonalInfo.Phone2 = strPhone2;
            objPTaxPersonalInfo.Mobile1 = this.txt_Mobile.Text;
            objPTaxPersonalInfo.Mobile2 = strMobile2;
            objPTaxPersonalInfo.Fax = this.txt_Fax.Text;
            objPTaxPersonalInfo.Email1 = this.txt_EMail.Text;
            objPTaxPersonalInfo.Email2 = strEmail2;
            objPTaxPersonalInfo.Web = this.txt_Web.Text;
            objPTaxPersonalInfo.Other1 = strOther1;
            objPTaxPersonalInfo.Other2 = strOther2;
            
            objPTaxPersonalInfo.firstname = this.txt_Name.Text;
            // Only the client's own date of birth and the new date go through SetDateTimeValue.
            // The spouse, death and probate dates use Convert.ToDateTime directly, which throws on
            // text it cannot parse.
            if (dt_dobself.Text.Trim().Length > 0)
            {
                objPTaxPersonalInfo.dobself = SetDateTimeValue(dt_dobself.Text.Trim());
            }
            else
            {
                objPTaxPersonalInfo.dobself = Convert.ToDateTime(null);
            }
            objPTaxPersonalInfo.ppsnself = this.txt_ppsnself.Text;
            objPTaxPersonalInfo.additionalnotes = this.medit_additionalnotes.Text;
            // The status code starts as the position of the chosen text in the combo list and is
            // then remapped. If the text is not in the list, IndexOf gives -1, and -1 is stored
            // because neither adjustment applies to it.
            objPTaxPersonalInfo.status = this.cmb_status.Properties.Items.IndexOf(this.cmb_status.Text);
            // List positions above 5 are moved up by one, so code 6 is never produced. For
            // example, list position 6 is stored as 7 and position 7 as 8.
            if (objPTaxPersonalInfo.status > 5)
            {
                objPTaxPersonalInfo.status += 1;
            }
            // List positions 3 and 4 are swapped. For example, choosing the fourth item (index 3)
            // stores 4, and the fifth item (index 4) stores 3. This check runs after the shift
            // above and only ever sees values of 5 or less.
            if (objPTaxPersonalInfo.status == 3)
            {
                objPTaxPersonalInfo.status = 4;
            }
            else if (objPTaxPersonalInfo.status == 4)
            {
                objPTaxPersonalInfo.status = 3;
            }
 
            // The previous status gets the same shift for positions above 5, but not the 3/4 swap.
            // Index 3 therefore stores 3 here, while the same list position stores 4 for the
            // current status.
            objPTaxPersonalInfo.prevstatus = this.cmb_prevstatus.Properties.Items.IndexOf(this.cmb_prevstatus.Text);
            if (objPTaxPersonalInfo.prevstatus > 5)
            {
                objPTaxPersonalInfo.prevstatus += 1;
            }

            // The assessment basis is stored as the raw list position, with no remapping.
            // Unmatched text stores -1.
            objPTaxPersonalInfo.assessment = this.cmb_assessment.Properties.Items.IndexOf(this.cmb_assessment.Text);
            if (dt_newdate.Text.Trim().Length > 0)
            {
                objPTaxPersonalInfo.newdate = SetDateTimeValue(dt_newdate.Text.Trim());
            }
            else
            {
                objPTaxPersonalInfo.newdate = Convert.ToDateTime(null);
            }
            objPTaxPersonalInfo.ppsnspouse = this.txt_ppsnspouse.Text;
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

            // A blank number of children stores 0. Any other text goes through SetValue.
            if (txt_nochildren.Text.Trim() == "")
            {
                objPTaxPersonalInfo.Nochildren = 0;
            }
            else
            {
                objPTaxPersonalInfo.Nochildren = SetValue(txt_nochildren.Text.Trim());
            }

            #endregion
            #region Identification Details spouse
            // Splits the single spouse name box into first name and surname. A name with one word
            // has no space, so IndexOf returns -1, the Substring call throws, and the catch block
            // stores the whole text as the first name with an empty surname.
            try
            {
                string[] strTemp = this.txt_surnamespouse.Text.Trim().Split(' ');
                // With three or more space-separated parts, the first two parts become the first
                // name and the rest are joined into the surname. For example, "Anne Marie Jones
                // Kelly" gives first name "Anne Marie" and surname "Jones Kelly".
                if (strTemp.Length > 2)
                {
                    objPTaxPersonalInfo.firstnamespouse = strTemp[0].Trim() + " " + strTemp[1].Trim();
                    objPTaxPersonalInfo.surnamespouse = "";
                    // Empty parts from repeated spaces are skipped, so the surname is joined with
                    // single spaces. The first-name check at the top of the loop stops a leading
                    // space from being added.
                    for (int intN = 2; intN < strTemp.Length; intN++)
                    {
                        if (strTemp[intN].Trim().Length > 0)
                        {
                            if (objPTaxPersonalInfo.surnamespouse.Trim().Length > 0)
                            {
                                objPTaxPersonalInfo.surnamespouse = objPTaxPersonalInfo.surnamespouse + " " + strTemp[intN].Trim();
                            }
                            else
                            {
                                objPTaxPersonalInfo.surnamespouse = objPTaxPersonalInfo.surnamespouse + strTemp[intN].Trim();
                            }
                        }
                    }
                    // The box is rewritten from the split parts, so what the user sees matches
                    // what is stored.
                    this.txt_surnamespouse.Text = objPTaxPersonalInfo.firstnamespouse + " " + objPTaxPersonalInfo.surnamespouse;
                }
                else
                {
                    this.txt_surnamespouse.Text = this.txt_surnamespouse.Text.Trim();
                    // Two words split at the first space. For example, "Mary Smith" gives IndexOf
                    // 4 and first name "Mary". The surname is then Substring(4, 10 - 4), which is
                    // " Smith" and trims to "Smith".
                    objPTaxPersonalInfo.firstnamespouse = this.txt_surnamespouse.Text.Substring(0, this.txt_surnamespouse.Text.IndexOf(" "));
                    objPTaxPersonalInfo.firstnamespouse = objPTaxPersonalInfo.firstnamespouse.Trim();
                    objPTaxPersonalInfo.surnamespouse = this.txt_surnamespouse.Text.Substring(this.txt_surnamespouse.Text.IndexOf(" "), this.txt_surnamespouse.Text.Trim().Length - objPTaxPersonalInfo.firstnamespouse.Trim().Length);
                    objPTaxPersonalInfo.surnamespouse = objPTaxPersonalInfo.surnamespouse.Trim();
                }
            }
            catch
            {
                this.txt_surnamespouse.Text = this.txt_surnamespouse.Text.Trim();
                objPTaxPersonalInfo.firstnamespouse = this.txt_surnamespouse.Text;
                objPTaxPersonalInfo.surnamespouse = "";
            }

            // The high earner flag is "Yes" only for the second radio option (index 1). Index 0,
            // or no selection, stores "No".
            if (opt_HighLowEarner.SelectedIndex == 1)
            {
                objPTaxPersonalInfo.highearner = "Yes";
            }
            else
            {
                objPTaxPersonalInfo.highearner = "No";
            }
            // Each of the following checkboxes is stored as the string "Yes" or "No", never as a
            // boolean. Code that reads these fields back must compare against those exact strings.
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

            // The free-text fields are stored as typed, without trimming. Most of the residency
            // and doubt fields further down are trimmed.
            objPTaxPersonalInfo.details = this.medit_details.Text;

            objPTaxPersonalInfo.prsiexemptreasonself = this.medit_prsiexemptreasonself.Text;
            objPTaxPersonalInfo.prsiexemptreasonspouse = this.medit_prsiexemptreasonspouse.Text;
            objPTaxPersonalInfo.healthexemptreasonself = this.medit_healthexemptreasonself.Text;
            objPTaxPersonalInfo.healthexemptreasonspouse = this.medit_healthexemptreasonspouse.Text;
            objPTaxPersonalInfo.natureoftrade = this.txt_natureoftrade.Text;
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
            objPTaxPersonalInfo.agentref = this.txt_agentref.Text;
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

            #endregion

            #region conduct and residency 2012
            // Only the Irish income text is passed to SetDoubleValue untrimmed. The world income
            // text is trimmed first.
            objPTaxPersonalInfo.incomeireland = SetDoubleValue(this.txt_incomeireland_cy.Text); 
            objPTaxPersonalInfo.incomeworld = SetDoubleValue(this.txt_incomeworld_cy.Text.Trim());
            // The previous assessment is the raw SelectedIndex, so -1 is stored when nothing is
            // selected.
            objPTaxPersonalInfo.previousassessment = this.cmb_Previousassessment.SelectedIndex;
            if (chk_wereassessspouse.Checked)
            {
                objPTaxPersonalInfo.wereassessspouse = "Yes";
            }
            else
            {
                objPTaxPersonalInfo.wereassessspouse = "No";
            }
            objPTaxPersonalInfo.agenttain = this.txt_agenttain.Text;
            // Both branches store the selected index, so the country code is the list position
            // whatever the value is, including -1 for no selection.
            if (cmb_nonrescountry.SelectedIndex > 0)
            {
                objPTaxPersonalInfo.nonrescountry = this.cmb_nonrescountry.SelectedIndex;
            }
            else
            {
                objPTaxPersonalInfo.nonrescountry = this.cmb_nonrescountry.SelectedIndex;
            }
            if (cmb_nonrescountryspouse.SelectedIndex > 0)
            {
                objPTaxPersonalInfo.nonrescountryspouse = this.cmb_nonrescountryspouse.SelectedIndex;
            }
            else
            {
                objPTaxPersonalInfo.nonrescountryspouse = this.cmb_nonrescountryspouse.SelectedIndex;
            }
            objPTaxPersonalInfo.nonrestaxreg = this.txt_nonrestaxreg_cy.Text.Trim();
            objPTaxPersonalInfo.nonrestaxregspouse = this.txt_nonrestaxregspouse_cy.Text.Trim();

            objPTaxPersonalInfo.nonresidentaddr = this.medit_nonresidentaddr_cy.Text.Trim();
            objPTaxPersonalInfo.nonresidentaddrspouse = this.medit_nonresidentaddrspouse_cy.Text.Trim();
            objPTaxPersonalInfo.personalrepresentative = this.txt_personalrepresentative.Text.Trim();
            // Only an exactly empty text counts as no probate date. Unlike the other date fields,
            // this text is not trimmed before the check or the conversion.
            if (dt_DateGrant.Text != "")
            {
                objPTaxPersonalInfo.dateofProbate = Convert.ToDateTime(this.dt_DateGrant.Text);

            }
            else
            {
                objPTaxPersonalInfo.dateofProbate = Convert.ToDateTime(null);

            }
            objPTaxPersonalInfo.expressdoubtbasis = this.txt_expressdoubtbasis.Text.Trim();
            objPTaxPersonalInfo.expressdoubttaxamount = SetDoubleValue(this.txt_expressdoubttaxamount.Text);
            objPTaxPersonalInfo.expressdoubtdocumentlist = this.txt_expressdoubtdocumentlist.Text.Trim();
            objPTaxPersonalInfo.expressdoubtguidelines = this.txt_expressdoubtguidelines.Text.Trim();


            // The section 817HB transaction count is set only for tax years after 2013. For
            // earlier years the object keeps whatever value it already held.
            if (BriteRel.TaxYear > 2013)
            {
                objPTaxPersonalInfo.numberoftransactionsec817hb = this.txt_numberoftransactionsec817hb.Text.Trim();
            }

            // The ordinary residence flags exist only from tax year 2016. Before that they are not
            // assigned here, so earlier values on the object are left as they were.
            if (BriteRel.TaxYear >= 2016)
            {
                if (chk_ordinaryresself.Checked)
                {
                    objPTaxPersonalInfo.ordinaryresself = "Yes";
                }
                else
                {
                    objPTaxPersonalInfo.ordinaryresself = "No";
                }
                if (chk_ordinaryresspouse.Checked)
                {
                    objPTaxPersonalInfo.ordinaryresspouse = "Yes";
                }
                else
                {
                    objPTaxPersonalInfo.ordinaryresspouse = "No";
                }
            }

            #endregion

        }

        /// <summary>
        /// Sets boolInternal before the dialog opens; OpenCheckNameDialog clears it when it
        /// finishes. Code elsewhere can test this flag to tell that the change is being made by the
        /// form itself.
        /// </summary>
        private void lbl_Name_Click(object sender, System.EventArgs e)
        {
            objPTaxDetails.boolInternal = true;
            OpenCheckNameDialog(true);
        }

        private void lbl_SpouseName_Click(object sender, System.EventArgs e)
        {
            objPTaxDetails.boolInternal = true;
            OpenCheckNameDialog(false);
        }

        #region Open Dialog to check Name
        /// <summary>
        /// Records whether the spouse name has already been split into parts in this form's
        /// lifetime. It plays the same role for the spouse that boolNameChanged plays for the
        /// client.
        /// </summary>
        private bool boolSpouseNameSplit = false;

        /// <summary>
        /// Shows the name-check dialog for the client (boolSelf true) or the spouse, prefilled with
        /// the cached name parts. If the user confirms, it writes the result back to the name box
        /// and the cached fields. For the client it also updates the name master and client records
        /// straight away, without waiting for SaveData.
        /// </summary>
        private void OpenCheckNameDialog(bool boolSelf)
        {
            string strName = "";

            // The name is split again from the text box when this person has not been split yet,
            // or when boolPersonalNameChanged says the name was edited. In every other case the
            // parts cached from the last split or the last dialog are reused.
            bool boolSplitDone = boolSelf ? boolNameChanged : boolSpouseNameSplit;
            if ((!boolSplitDone) || (boolPersonalNameChanged))
            {
                GenerateNameSplit(boolSelf);
                if (boolSelf)
                {
                    boolNameChanged = true;
                }
                else
                {
                    boolSpouseNameSplit = true;
                }
                boolPersonalNameChanged = false;
            }
            if (boolSelf)
            {
                strName = this.txt_Name.Text.Trim();
            }
            else
            {
                strName = this.txt_surnamespouse.Text.Trim();
            }
            frmCheckNameDlg dlgCheckName = new frmCheckNameDlg(strName);
            if (boolSelf)
            {

                dlgCheckName.cmb_Title.Text = strSelfTitle;
                dlgCheckName.txtFirst.Text = strSelfFirstName;
                dlgCheckName.txtMiddle.Text = strSelfMiddleName;
                dlgCheckName.txtLast.Text = strSelfLastName;
                // The gender is copied in only when the dialog's gender is still blank after
                // construction. A gender the dialog works out from the name it was given therefore
                // takes priority over the cached value.
                if (dlgCheckName.cmb_Gender.Text.Trim() == "")
                {
                    dlgCheckName.cmb_Gender.Text = strSelfGender;
                }
                dlgCheckName.cmb_Suffix.Text = strSelfSuffix;
                dlgCheckName.txtFormal.Text = strSelfFormalSalutation;
                dlgCheckName.txtInformal.Text = strSelfInformalSalutation;
            }
            else
            {
                dlgCheckName.cmb_Title.Text = strSpouseTitle;
                dlgCheckName.txtFirst.Text = strSpouseFirstName;
                dlgCheckName.txtMiddle.Text = strSpouseMiddleName;
                dlgCheckName.txtLast.Text = strSpouseLastName;
                if (dlgCheckName.cmb_Gender.Text.Trim() == "")
                {
                    dlgCheckName.cmb_Gender.Text = strSpouseGender;
                }
                dlgCheckName.cmb_Suffix.Text = strSpouseSuffix;
                dlgCheckName.txtFormal.Text = strSpouseFormalSalutation;
                dlgCheckName.txtInformal.Text = strSpouseInformalSalutation;
            }
            dlgCheckName.ShowDialog();
            
            // Nothing is kept when the dialog is cancelled. The cached parts and the text box stay
            // as they were, and only the dialog disposal and flag reset below run.
            if (dlgCheckName.DialogResult == DialogResult.OK)
            {
                if (boolSelf)
                {
                    // The combined name is limited to 100 characters. For example, a 120-character
                    // result keeps its first 100 characters, and a 100-character result is stored
                    // whole.
                    if (dlgCheckName.GetName().Length <= 100)
                    {
                        this.txt_Name.Text = dlgCheckName.GetName();
                    }
                    else
                    {
                        this.txt_Name.Text = dlgCheckName.GetName().Substring(0,100);
                    }
                    strSelfTitle = dlgCheckName.cmb_Title.Text.Trim();
                    strSelfFirstName = dlgCheckName.txtFirst.Text.Trim();
                    strSelfMiddleName = dlgCheckName.txtMiddle.Text.Trim();
                    strSelfLastName = dlgCheckName.txtLast.Text.Trim();
                    strSelfGender = dlgCheckName.cmb_Gender.Text.Trim();
                    strSelfSuffix = dlgCheckName.cmb_Suffix.Text.Trim();
                    strSelfFormalSalutation = dlgCheckName.txtFormal.Text.Trim();
                    strSelfInformalSalutation = dlgCheckName.txtInformal.Text.Trim();

                    // The title and suffix descriptions are turned into IDs in the NameTitle and
                    // NameSuffix lookup tables. The shown code applies no check to the result of
                    // RelateFunctions.GetID.
                    intSelfTitleID = RelateFunctions.GetID("NameTitle", "Description", strSelfTitle.Trim());
                    intSelfSuffixID = RelateFunctions.GetID("NameSuffix", "Description", strSelfSuffix.Trim());
                }
                else
                {
                    if (dlgCheckName.GetName().Length <= 100)
                    {
                        this.txt_surnamespouse.Text = dlgCheckName.GetName();
                    }
                    else
                    {
                        this.txt_surnamespouse.Text = dlgCheckName.GetName().Substring(0, 100);

                    }
                    strSpouseTitle = dlgCheckName.cmb_Title.Text.Trim(); ;
                    strSpouseFirstName = dlgCheckName.txtFirst.Text.Trim();
                    strSpouseMiddleName = dlgCheckName.txtMiddle.Text.Trim();
                    strSpouseLastName = dlgCheckName.txtLast.Text.Trim(); ;
                    strSpouseGender = dlgCheckName.cmb_Gender.Text.Trim();
                    strSpouseSuffix = dlgCheckName.cmb_Suffix.Text.Trim();
                    strSpouseFormalSalutation = dlgCheckName.txtFormal.Text.Trim();
                    strSpouseInformalSalutation = dlgCheckName.txtInformal.Text.Trim();

                    intSpouseTitleID = RelateFunctions.GetID("NameTitle", "Description", strSpouseTitle.Trim());
                    intSpouseSuffixID = RelateFunctions.GetID("NameSuffix", "Description", strSpouseSuffix.Trim());
                }
                // The strNew fields are filled before the two update calls, because
                // UpdateClientNameNew writes exactly those values to the Client row. Spouse
                // changes update only the cached fields and the text box, so they reach the
                // database only through a later SaveData.
                if (boolSelf)
                {
                    strNewTitle = dlgCheckName.cmb_Title.Text.Trim();
                    strNewFirstName = dlgCheckName.txtFirst.Text.Trim();
                    strNewMiddleName = dlgCheckName.txtMiddle.Text.Trim();
                    strNewLastName = dlgCheckName.txtLast.Text.Trim();
                    strNewGender = dlgCheckName.cmb_Gender.Text.Trim();
                    strNewSuffix = dlgCheckName.cmb_Suffix.Text.Trim();
                    strNewFormalSalutation = dlgCheckName.txtFormal.Text.Trim();
                    strNewInformalSalutation = dlgCheckName.txtInformal.Text.Trim();

                    UpdateBusinessNameNew(true);
                    UpdateClientNameNew();
                }
                // The pending-change flag is cleared only after a confirmed dialog. After a
                // cancel, the next opening splits the name again.
                boolPersonalNameChanged = false;
            }
            dlgCheckName.Dispose();
             
            objPTaxDetails.boolInternal = false;
        }

        /// <summary>
        /// Splits the current client or spouse name into title, first, middle and last name,
        /// suffix, gender and salutations. It builds a frmCheckNameDlg without showing it and reads
        /// back the parts that dialog parses from the name given to its constructor. The results
        /// overwrite the cached fields for that person, and the title and suffix IDs are looked up
        /// again.
        /// </summary>
        private void GenerateNameSplit(bool boolSelf)
        {
            string strName = "";

            if (boolSelf)
            {
                strName = this.txt_Name.Text;
            }
            else
            {
                strName = this.txt_surnamespouse.Text;
            }
            frmCheckNameDlg dlgCheckName = new frmCheckNameDlg(strName.Trim());
            if (boolSelf)
            {
                strSelfTitle = dlgCheckName.GetTitle();
                intSelfTitleID = RelateFunctions.GetID("NameTitle", "Description", strSelfTitle.Trim());
                strSelfFirstName = dlgCheckName.GetFirstName();
                strSelfMiddleName = dlgCheckName.GetMiddleName();
                strSelfLastName = dlgCheckName.GetLastName();
                strSelfSuffix = dlgCheckName.GetSuffix();
                intSelfSuffixID = RelateFunctions.GetID("NameSuffix", "Description", strSelfSuffix.Trim());
                strSelfGender = dlgCheckName.GetGender();
                strSelfFormalSalutation = dlgCheckName.GetFormalSalutation();
                strSelfInformalSalutation = dlgCheckName.GetInFormalSalutation();
            }
            else
            {
                strSpouseTitle = dlgCheckName.GetTitle();
                intSpouseTitleID = RelateFunctions.GetID("NameTitle", "Description", strSpouseTitle.Trim());
                strSpouseFirstName = dlgCheckName.GetFirstName();
                strSpouseMiddleName = dlgCheckName.GetMiddleName();
                strSpouseLastName = dlgCheckName.GetLastName();
                strSpouseSuffix = dlgCheckName.GetSuffix();
                intSpouseSuffixID = RelateFunctions.GetID("NameSuffix", "Description", strSpouseSuffix.Trim());
                strSpouseGender = dlgCheckName.GetGender();
                strSpouseFormalSalutation = dlgCheckName.GetFormalSalutation();
                strSpouseInformalSalutation = dlgCheckName.GetInFormalSalutation();
            }
            dlgCheckName.Dispose();
        }

        #endregion

        #region Save Data
        /// <summary>
        /// Does nothing unless boolChanged is set, so repeated calls without edits do not touch the
        /// database. The steps run in order: SetData fills the object, the name, address and client
        /// records are updated, the personal info row is saved, and then the spouse controls are
        /// refreshed from the saved marital status.
        /// </summary>
        public void SaveData()
        {
            if (boolChanged == true)
            {
                this.SetData();
                // When the client is not a sole trader, the name master row is updated from the
                // old client name. ClientUpdateData gets the same flag, so that method can handle
                // the sole-trader case itself.
                bool boolSoleTrader = RelateFunctions.CheckSoleTrader(BriteRel.ClientID);
                if (boolSoleTrader == false)
                {
                    UpdateBusinessName(true);
                }
                UpdateAddress();
                ClientUpdateData(boolSoleTrader);
                PTaxPersonalInfoDBL objPTaxPersonalInfoDBL = new PTaxPersonalInfoDBL();
                // The keys are set just before saving, because SetData does not touch them. The
                // save is made for the current client and tax-year record in BriteRel.
                objPTaxPersonalInfo.ClientID = BriteRel.ClientID;
                objPTaxPersonalInfo.PTaxYearID = BriteRel.PTaxYearID;
                objPTaxPersonalInfoDBL.SavePersonalInfoRecords(objPTaxPersonalInfo, BriteRel.ConnectionString, BriteRel.TaxYear);

                UpdateSpouseName();
                // The marital status is read back after the save. A value of 0 disables the
                // spouse-related controls; any other value enables them, so the form matches what
                // was just stored.
                if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
                {
                    this.SpouseDisabledOthers();
                }
                else
                {
                    this.SpouseEnabled();
                }
                objPTaxDetails.CheckTable();
                // The change flag is cleared only after every step has run. If a step throws, the
                // flag stays set and the next SaveData call tries again.
                boolChanged = false;
            }
        }
        #endregion

        #region Save All
        /// <summary>
        /// Creates each section form in turn, calls its SaveDataSelf, then disposes it and clears
        /// the field. The forms exist only for the length of this method. Each save runs fully
        /// before any disposal starts, and a save that throws leaves the forms created so far
        /// undisposed.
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
        #endregion


        #region Update Data
        /// <summary>
        /// Finds the name master row by name, using the stored old client name for the client or
        /// the current spouse text for the spouse. If GetID returns 0 (no row found), a new row is
        /// added; otherwise the row with that ID is updated. The method returns false only when
        /// adding a new row fails.
        /// </summary>
        private bool UpdateBusinessName(bool boolSelf)
        {
            int intID = 0;

            if (boolSelf)
            {
                intID = RelateFunctions.GetID("Name", "Name", strOLDName);
            }
            else
            {
                intID = RelateFunctions.GetID("Name", "Name", this.txt_surnamespouse.Text.Trim());
            }
            if (intID == 0)
            {
                if (AddNameMaster(boolSelf) == false)
                {
                    return false;
                }
                return true;
            }
            UpdateNameMaster(boolSelf, intID);
            return true;
        }
        /// <summary>
        /// Writes the client's name parts and name master ID to the Client row for
        /// BriteRel.ClientID inside one transaction. When NameMasterintID is 0 or less, it returns
        /// false without touching the database.
        /// </summary>
        private bool UpdateClientNameNew()
        {
            if (NameMasterintID <= 0)
            {
                return false;
            }
            SqlConnection mySQLConn;
            SqlCommand mySQLCmm = null;
            SqlTransaction mySQLTran = null;

            mySQLConn = new SqlConnection();
            // This uses the shared connection from BriteRel rather than the new one created
            // above. If the shared connection is already open, it is closed and reopened so that a
            // fresh transaction can begin.
            mySQLConn = BriteRel.Conn;

            try
            {
                // Closes the shared connection first if it is open, so that Open and
                // BeginTransaction run on a fresh session. After this method, on success or
                // failure, the shared connection is left closed.
                if (mySQLConn.State == ConnectionState.Open)
                {
                    mySQLConn.Close();
                }
                mySQLConn.Open();
                mySQLTran = mySQLConn.BeginTransaction();
                mySQLCmm = new SqlCommand();
                mySQLCmm.Transaction = mySQLTran;
                mySQLCmm.Connection = mySQLConn;
                mySQLCmm.CommandText = "UPDATE Client Set NameID = @NameID, ";
                mySQLCmm.CommandText += "Title=@Title, PersonalName=@PersonalName, FirstName=@FirstName, MiddleName=@MiddleName, LastName=@LastName, Suffix=@Suffix, FormalSalutation=@FormalSalutation, InformalSalutation=@InformalSalutation, Gender=@Gender  ";
                mySQLCmm.CommandText += "Where ID = @ID";

                // The parameter values come from the strNew fields that OpenCheckNameDialog fills,
                // and PersonalName comes from NameMasterstrName. All values are trimmed before
                // they are written.
                ClientAddIntParameter(mySQLCmm, "@ID", BriteRel.ClientID);
                ClientAddIntParameter(mySQLCmm, "@NameID", NameMasterintID);
                ClientAddCharParameter(mySQLCmm, "@PersonalName", NameMasterstrName.Trim());
                ClientAddCharParameter(mySQLCmm, "@Title", strNewTitle.Trim());
                ClientAddCharParameter(mySQLCmm, "@FirstName", strNewFirstName.Trim());
                ClientAddCharParameter(mySQLCmm, "@MiddleName", strNewMiddleName.Trim());
                ClientAddCharParameter(mySQLCmm, "@LastName", strNewLastName.Trim());
                ClientAddCharParameter(mySQLCmm, "@Suffix", strNewSuffix.Trim());
                ClientAddCharParameter(mySQLCmm, "@FormalSalutation", strNewFormalSalutation.Trim());
                ClientAddCharParameter(mySQLCmm, "@InFormalSalutation", strNewInformalSalutation.Trim());
                ClientAddCharParameter(mySQLCmm, "@Gender", strNewGender.Trim());

                mySQLCmm.ExecuteNonQuery();
                mySQLCmm.Parameters.Clear();
                mySQLTran.Commit();
                mySQLConn.Close();
                mySQLCmm.Dispose();
                return true;
            }
            catch
            {
                if (mySQLTran != null)
                {
                    mySQLTran.Rollback();
                }
                if (mySQLCmm != null)
                {
                    mySQLCmm.Dispose();
                }
                mySQLConn.Close();
                return false;
            }
        }
        /// <summary>
        /// Works like UpdateBusinessName: it finds the name master row by old client name or spouse
        /// text, and adds a row when none is found. An existing row is updated through
        /// UpdateNameMasterNew instead of UpdateNameMaster. OpenCheckNameDialog calls this version
        /// after the dialog has filled the strNew fields.
        /// </summary>
        private bool UpdateBusinessNameNew(bool boolSelf)
        {
            int intID = 0;

            if (boolSelf)
            {
                intID = RelateFunctions.GetID("Name", "Name", strOLDName);
            }
            else
            {
                intID = RelateFunctions.GetID("Name", "Name", this.txt_surnamespouse.Text.Trim());
            }
            if (intID == 0)
            {
                if (AddNameMaster(boolSelf) == false)
                {
                    return false;
                }
                return true;
            }
            UpdateNameMasterNew(boolSelf, intID);
            return true;
        }
        #endregion
	    /// <summary>
	    /// These section forms are held in fields only while SaveAllSelf runs. They are created,
	    /// used for one SaveDataSelf call, disposed and set back to null there.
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
