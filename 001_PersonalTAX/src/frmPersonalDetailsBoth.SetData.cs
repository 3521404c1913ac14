// Members of the frmPersonalDetailsBoth page, taken from its sibling page frmPersonalDetailsBoth2008
// (same controls and record); statements for controls this page does not have are left out.
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PT_BusinessLayer;
using PT_WinDataLayer;

namespace Personal_TAX
{
    public partial class frmPersonalDetailsBoth : frm_Master
    {
        // Same as in frmPersonalDetailsBoth2008 (its sibling page).
        public void SetData()
        {
            // SetData copies the page's controls into objPTaxPersonalInfo and touches no database
            // itself. It changes the page in only one place: it rewrites the spouse name box.
            // Suffix 1 holds the business address and suffix 2 the residential address. Each value
            // is the combo box's Text, not its selected item, so a town, county or country typed
            // in freely is stored exactly as entered.
            objPTaxPersonalInfo.City1 = cmb_BusinessTown.Text;
            objPTaxPersonalInfo.County1 = cmb_BusinessCounty.Text;
            objPTaxPersonalInfo.PostCode1 = txt_BusinessPostCode.Text;
            objPTaxPersonalInfo.Country1 = cmb_BusinessCountry.Text;
            objPTaxPersonalInfo.City2 = cmb_ResTown.Text;
            objPTaxPersonalInfo.County2 = cmb_ResCounty.Text;
            objPTaxPersonalInfo.PostCode2 = txt_ResPostCode.Text;
            objPTaxPersonalInfo.Country2 = cmb_ResCountry.Text;

            objPTaxPersonalInfo.Phone1 = txt_Phone1.Text;
            // The second phone, second mobile, second email and both Other values come from the
            // page fields strPhone2, strMobile2, strEmail2, strOther1 and strOther2, not from
            // controls. Whatever those fields hold when SetData runs is what gets stored.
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
            // A non-empty date is parsed with Convert.ToDateTime under the current culture, and
            // text that will not parse throws out of SetData. An empty box goes to the else
            // branch, where Convert.ToDateTime(null) gives DateTime.MinValue, so a blank date is
            // stored as that minimum value rather than as a null.
            if(dt_dobself.Text.Trim().Length>0){
                objPTaxPersonalInfo.dobself = Convert.ToDateTime(dt_dobself.Text.Trim());
            }else{
                objPTaxPersonalInfo.dobself =Convert.ToDateTime(null);
            }
            objPTaxPersonalInfo.ppsnself = txt_ppsnself.Text;
            objPTaxPersonalInfo.additionalnotes = medit_additionalnotes.Text;
            // The marital status is the position of the current text in the combo's item list, so
            // text that is not in the list gives -1. Positions 3 and 4 are then swapped before
            // storing. The item at index 3 is saved as code 4 and the item at index 4 as code 3,
            // while every other index is stored unchanged.
            objPTaxPersonalInfo.status = cmb_status.Properties.Items.IndexOf(cmb_status.Text);
            if(objPTaxPersonalInfo.status == 3){
                objPTaxPersonalInfo.status = 4;
            }else if(objPTaxPersonalInfo.status == 4){
                objPTaxPersonalInfo.status = 3;
            }
            // The previous status and the assessment basis use the same IndexOf lookup without the
            // 3/4 swap, so they are stored in the list's own order, with -1 for text that is not
            // in the list.
            objPTaxPersonalInfo.prevstatus = cmb_prevstatus.Properties.Items.IndexOf(cmb_prevstatus.Text);

            objPTaxPersonalInfo.assessment = cmb_assessment.Properties.Items.IndexOf(cmb_assessment.Text);

            // The new date, spouse date of birth and both death dates follow the same pattern as
            // the taxpayer's date of birth. A blank box becomes DateTime.MinValue, and text that
            // will not parse throws.
            if(dt_newdate.Text.Trim().Length>0){
                objPTaxPersonalInfo.newdate = Convert.ToDateTime(dt_newdate.Text.Trim());
            }else{
                objPTaxPersonalInfo.newdate =Convert.ToDateTime(null);
            }
            objPTaxPersonalInfo.ppsnspouse = txt_ppsnspouse.Text;
            if(dt_dobspouse.Text.Trim().Length>0){
                objPTaxPersonalInfo.dobspouse = Convert.ToDateTime(dt_dobspouse.Text.Trim());
            }else{
                objPTaxPersonalInfo.dobspouse =Convert.ToDateTime(null);
            }
            if(dt_dateofdeath.Text.Trim().Length>0){
                objPTaxPersonalInfo.dateofdeath = Convert.ToDateTime(dt_dateofdeath.Text.Trim());
            }else{
                objPTaxPersonalInfo.dateofdeath =Convert.ToDateTime(null);
            }
            if(dt_dateofdeath1.Text.Trim().Length>0){
                objPTaxPersonalInfo.dateofdeath1 = Convert.ToDateTime(dt_dateofdeath1.Text.Trim());
            }else{
                objPTaxPersonalInfo.dateofdeath1 =Convert.ToDateTime(null);
            }
            // A blank or all-space children count is stored as 0 without calling SetValue. Only
            // non-blank text is passed to SetValue.
            if(txt_nochildren.Text.Trim() == ""){
                objPTaxPersonalInfo.Nochildren = 0;
            }else{
                objPTaxPersonalInfo.Nochildren = SetValue(txt_nochildren.Text.Trim());
            }
            try{
                // The spouse's full name is split into first name and surname at single spaces. If
                // there are three or more pieces, the first two form the first name and the rest
                // form the surname, and the box is rewritten as first name plus surname. For
                // example, "Ann Marie Byrne Kelly" gives first name "Ann Marie" and surname "Byrne
                // Kelly".
                string[] strName = txt_surnamespouse.Text.Trim().Split(' ');
                if(strName.Length > 2){
                    objPTaxPersonalInfo.firstnamespouse = strName[0].Trim() + " " + strName[1].Trim();
                    objPTaxPersonalInfo.surnamespouse = "";
                    for(int intcount = 2;intcount < strName.Length;intcount++){
                        objPTaxPersonalInfo.surnamespouse = (objPTaxPersonalInfo.surnamespouse + " " + strName[intcount].Trim()).Trim();
                    }
                    txt_surnamespouse.Text = objPTaxPersonalInfo.firstnamespouse + " " + objPTaxPersonalInfo.surnamespouse;
                }else{
                    // With one or two pieces, the first name is the text before the first space.
                    // The surname starts at that space and is long enough to reach the end of the
                    // text, then it is trimmed. For example, "Ann Byrne" has length 9 and its
                    // space at index 3, so Substring(3, 9-3) gives " Byrne", which becomes
                    // "Byrne".
                    txt_surnamespouse.Text = txt_surnamespouse.Text.Trim();
                    objPTaxPersonalInfo.firstnamespouse = txt_surnamespouse.Text.Substring(0,txt_surnamespouse.Text.IndexOf(" "));
                    objPTaxPersonalInfo.firstnamespouse = objPTaxPersonalInfo.firstnamespouse.Trim();
                    objPTaxPersonalInfo.surnamespouse = txt_surnamespouse.Text.Substring(txt_surnamespouse.Text.IndexOf(" "),txt_surnamespouse.Text.Trim().Length-objPTaxPersonalInfo.firstnamespouse.Trim().Length);
                    objPTaxPersonalInfo.surnamespouse = objPTaxPersonalInfo.surnamespouse.Trim();
                }
            }catch{
                // A single word, or an empty box, has no space, so IndexOf returns -1 and
                // Substring throws. This catch then stores the whole trimmed text as the first
                // name with an empty surname. It also catches any other exception raised while
                // splitting the name.
                txt_surnamespouse.Text = txt_surnamespouse.Text.Trim();
                objPTaxPersonalInfo.firstnamespouse = txt_surnamespouse.Text;
                objPTaxPersonalInfo.surnamespouse = "";
            }
            // Only the radio option at index 1 counts as a high earner. Index 0, or no selection
            // at all (-1), stores "No".
            if(opt_HighLowEarner.SelectedIndex == 1){
                objPTaxPersonalInfo.highearner = "Yes";
            }else{
                objPTaxPersonalInfo.highearner = "No";
            }
            // Each check box is stored as the string "Yes" or "No" rather than as a bool. Anything
            // reading these record fields must compare against exactly those two strings.
            if(chk_medcardself.Checked){
                objPTaxPersonalInfo.medcardself = "Yes";
            }else{
                objPTaxPersonalInfo.medcardself = "No";
            }
            if(chk_medcardspouse.Checked){
                objPTaxPersonalInfo.medcardspouse = "Yes";
            }else{
                objPTaxPersonalInfo.medcardspouse = "No";
            }
            if(chk_prsiself.Checked){
                objPTaxPersonalInfo.prsiself = "Yes";
            }else{
                objPTaxPersonalInfo.prsiself = "No";
            }
            if(chk_prsispouse.Checked){
                objPTaxPersonalInfo.prsispouse = "Yes";
            }else{
                objPTaxPersonalInfo.prsispouse = "No";
            }
            if(chk_exempthealthcontrself.Checked){
                objPTaxPersonalInfo.exempthealthcontrself = "Yes";
            }else{
                objPTaxPersonalInfo.exempthealthcontrself = "No";
            }
            if(chk_exempthealthcontrspouse.Checked){
                objPTaxPersonalInfo.exempthealthcontrspouse = "Yes";
            }else{
                objPTaxPersonalInfo.exempthealthcontrspouse = "No";
            }
            if(chk_dirself.Checked){
                objPTaxPersonalInfo.dirself = "Yes";
            }else{
                objPTaxPersonalInfo.dirself = "No";
            }
            if(chk_dirspouse.Checked){
                objPTaxPersonalInfo.dirspouse = "Yes";
            }else{
                objPTaxPersonalInfo.dirspouse = "No";
            }
            if(chk_domicileself.Checked){
                objPTaxPersonalInfo.domicileself = "Yes";
            }else{
                objPTaxPersonalInfo.domicileself = "No";
            }
            if(chk_domicilespouse.Checked){
                objPTaxPersonalInfo.domicilespouse = "Yes";
            }else{
                objPTaxPersonalInfo.domicilespouse = "No";
            }
            if(chk_citizenself.Checked){
                objPTaxPersonalInfo.citizenself = "Yes";
            }else{
                objPTaxPersonalInfo.citizenself = "No";
            }
            if(chk_citizenspouse.Checked){
                objPTaxPersonalInfo.citizenspouse = "Yes";
            }else{
                objPTaxPersonalInfo.citizenspouse = "No";
            }
            if(chk_farmerself.Checked){
                objPTaxPersonalInfo.farmerself = "Yes";
            }else{
                objPTaxPersonalInfo.farmerself = "No";
            }
            if(chk_farmerspouse.Checked){
                objPTaxPersonalInfo.farmerspouse = "Yes";
            }else{
                objPTaxPersonalInfo.farmerspouse = "No";
            }
            if(chk_expressdoubt.Checked){
                objPTaxPersonalInfo.expressdoubt = "Yes";
            }else{
                objPTaxPersonalInfo.expressdoubt = "No";
            }
            // These two flags record whether the business address (IsAddressChanged) and the
            // residential address (IsResAddressChanged) have changed. Like the other check boxes,
            // they are stored as "Yes" or "No".
            if(chk_IsAddressChanged.Checked){
                objPTaxPersonalInfo.IsAddressChanged = "Yes";
            }else{
                objPTaxPersonalInfo.IsAddressChanged = "No";
            }
            if(chk_IsResAddressChanged.Checked){
                objPTaxPersonalInfo.IsResAddressChanged = "Yes";
            }else{
                objPTaxPersonalInfo.IsResAddressChanged = "No";
            }
            // The details and exemption reasons are copied from the memo editors exactly as typed,
            // with no trimming, so leading and trailing spaces and line breaks are kept.
            objPTaxPersonalInfo.details = medit_details.Text;
            objPTaxPersonalInfo.prsiexemptreasonself = medit_prsiexemptreasonself.Text;
            objPTaxPersonalInfo.prsiexemptreasonspouse = medit_prsiexemptreasonspouse.Text;
            objPTaxPersonalInfo.healthexemptreasonself = medit_healthexemptreasonself.Text;
            objPTaxPersonalInfo.healthexemptreasonspouse = medit_healthexemptreasonspouse.Text;
            objPTaxPersonalInfo.natureoftrade = txt_natureoftrade.Text;
            // The permanent incapacity, non-resident and EU citizen flags are kept separately for
            // the taxpayer and the spouse, each as "Yes" or "No".
            if(chk_permincapself.Checked){
                objPTaxPersonalInfo.permincapself = "Yes";
            }else{
                objPTaxPersonalInfo.permincapself = "No";
            }
            if(chk_permincapspouse.Checked){
                objPTaxPersonalInfo.permincapspouse = "Yes";
            }else{
                objPTaxPersonalInfo.permincapspouse = "No";
            }
            // The agent reference is copied untrimmed, like the other plain text boxes.
            objPTaxPersonalInfo.agentref = txt_agentref.Text;
            if(chk_nonresident.Checked){
                objPTaxPersonalInfo.nonresident = "Yes";
            }else{
                objPTaxPersonalInfo.nonresident = "No";
            }
            if(chk_nonresidentspouse.Checked){
                objPTaxPersonalInfo.nonresidentspouse = "Yes";
            }else{
                objPTaxPersonalInfo.nonresidentspouse = "No";
            }
            if(chk_eucitizen.Checked){
                objPTaxPersonalInfo.eucitizen = "Yes";
            }else{
                objPTaxPersonalInfo.eucitizen = "No";
            }
            if(chk_eucitizenspouse.Checked){
                objPTaxPersonalInfo.eucitizenspouse = "Yes";
            }else{
                objPTaxPersonalInfo.eucitizenspouse = "No";
            }
            // These flags cover claiming the married tax credit, maintaining the spouse and
            // whether the spouse was assessed. They use the same "Yes"/"No" mapping as the other
            // check boxes.
            if(chk_claimmarriedtaxcredit.Checked){
                objPTaxPersonalInfo.claimmarriedtaxcredit = "Yes";
            }else{
                objPTaxPersonalInfo.claimmarriedtaxcredit = "No";
            }
            if(chk_aremaintspouse.Checked){
                objPTaxPersonalInfo.aremaintspouse = "Yes";
            }else{
                objPTaxPersonalInfo.aremaintspouse = "No";
            }
            // Both current-year income figures are converted by SetDoubleValue. The Ireland income
            // is passed as typed, while the worldwide income is trimmed first.
            objPTaxPersonalInfo.incomeireland = SetDoubleValue(txt_incomeireland_cy.Text);
            objPTaxPersonalInfo.incomeworld = SetDoubleValue(txt_incomeworld_cy.Text.Trim());
            // Unlike status and assessment, the previous assessment is taken from SelectedIndex,
            // not from a lookup of the typed text. So it is -1 when nothing is selected, even if
            // the box shows some text.
            objPTaxPersonalInfo.previousassessment = cmb_Previousassessment.SelectedIndex;
            if(chk_wereassessspouse.Checked){
                objPTaxPersonalInfo.wereassessspouse = "Yes";
            }else{
                objPTaxPersonalInfo.wereassessspouse = "No";
            }
        }
    }
}
