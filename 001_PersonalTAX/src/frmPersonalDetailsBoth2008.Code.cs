/*
 * Moves the personal and spouse details from this form's controls into objPTaxPersonalInfo, lets
 * the user edit either person's name in a name dialog, and writes names to the Name and Client
 * tables. SaveData is the entry point and acts only when boolChanged is set: it calls SetData,
 * updates the Name record, address and client data, then saves the personal info record through
 * the data layer. Depending on marital status it then either saves self data through eleven other
 * forms or enables the spouse controls. The name dialog works from cached title, first, middle,
 * last, suffix, gender and salutation fields for each person, and the Name insert stores its new
 * row ID in NameMasterintID for the later Client update.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System.Data.SqlClient;

namespace Personal_TAX
{
	public partial class frmPersonalDetailsBoth2008 : Personal_TAX.frm_Master
	{
		/// <summary>
		/// Copies every control value into objPTaxPersonalInfo with no database access; check boxes
		/// become the strings "Yes" or "No". SaveData calls it first so that the later saves see
		/// current values.
		/// </summary>
		public void SetData()
		{
			objPTaxPersonalInfo.City1 = cmb_BusinessTown.Text;
			objPTaxPersonalInfo.County1 = cmb_BusinessCounty.Text;
			objPTaxPersonalInfo.PostCode1 = txt_BusinessPostCode.Text;
			objPTaxPersonalInfo.Country1 = cmb_BusinessCountry.Text;
			objPTaxPersonalInfo.City2 = cmb_ResTown.Text;
			objPTaxPersonalInfo.County2 = cmb_ResCounty.Text;
			objPTaxPersonalInfo.PostCode2 = txt_ResPostCode.Text;
			objPTaxPersonalInfo.Country2 = cmb_ResCountry.Text;

			objPTaxPersonalInfo.Phone1 = txt_Phone1.Text;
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
			// A blank date is stored as Convert.ToDateTime(null), which is DateTime.MinValue;
			// non-blank text is parsed with the current culture, and text that won't parse throws
			// FormatException, which nothing here catches.
			if(dt_dobself.Text.Trim().Length>0){
				objPTaxPersonalInfo.dobself = Convert.ToDateTime(dt_dobself.Text.Trim());
			}else{
				objPTaxPersonalInfo.dobself =Convert.ToDateTime(null);
			}
			objPTaxPersonalInfo.ppsnself = txt_ppsnself.Text;
			objPTaxPersonalInfo.additionalnotes = medit_additionalnotes.Text;
			// Status is the position of the typed text in the combo's item list, or -1 when the
			// text is not in the list.
			objPTaxPersonalInfo.status = cmb_status.Properties.Items.IndexOf(cmb_status.Text);
			// Positions 3 and 4 are swapped before storing, so the list order differs from the
			// stored codes for these two entries only; for example, the item at position 3 is
			// saved as 4.
			if(objPTaxPersonalInfo.status == 3){
				objPTaxPersonalInfo.status = 4;
			}else if(objPTaxPersonalInfo.status == 4){
				objPTaxPersonalInfo.status = 3;
			}
			// Previous status and assessment are stored as plain list positions with no remapping,
			// -1 when the text matches no item.
			objPTaxPersonalInfo.prevstatus = cmb_prevstatus.Properties.Items.IndexOf(cmb_prevstatus.Text);

			objPTaxPersonalInfo.assessment = cmb_assessment.Properties.Items.IndexOf(cmb_assessment.Text);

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
			// An empty box stores 0 instead of passing empty text to SetValue.
			if(txt_nochildren.Text.Trim() == ""){
				objPTaxPersonalInfo.Nochildren = 0;
			}else{
				objPTaxPersonalInfo.Nochildren = SetValue(txt_nochildren.Text.Trim());
			}
			try{
				// Splits the spouse's single name box into first name and surname and also
				// rewrites the box. With more than two words, the first two become the first name
				// and the rest the surname: "Anne Marie Smith Jones" gives "Anne Marie" and "Smith
				// Jones". Because Split(' ') keeps empty entries, a double space counts as an
				// extra word.
				string[] strName = txt_surnamespouse.Text.Trim().Split(' ');
				if(strName.Length > 2){
					objPTaxPersonalInfo.firstnamespouse = strName[0].Trim() + " " + strName[1].Trim();
					objPTaxPersonalInfo.surnamespouse = "";
					for(int intcount = 2;intcount < strName.Length;intcount++){
						objPTaxPersonalInfo.surnamespouse = (objPTaxPersonalInfo.surnamespouse + " " + strName[intcount].Trim()).Trim();
					}
					txt_surnamespouse.Text = objPTaxPersonalInfo.firstnamespouse + " " + objPTaxPersonalInfo.surnamespouse;
				}else{
					// With two words the split is at the first space: for "Anne Smith", IndexOf
					// gives 4 and the length is 10-4=6, so the surname is " Smith", which is then
					// trimmed to "Smith".
					txt_surnamespouse.Text = txt_surnamespouse.Text.Trim();
					objPTaxPersonalInfo.firstnamespouse = txt_surnamespouse.Text.Substring(0,txt_surnamespouse.Text.IndexOf(" "));
					objPTaxPersonalInfo.firstnamespouse = objPTaxPersonalInfo.firstnamespouse.Trim();
					objPTaxPersonalInfo.surnamespouse = txt_surnamespouse.Text.Substring(txt_surnamespouse.Text.IndexOf(" "),txt_surnamespouse.Text.Trim().Length-objPTaxPersonalInfo.firstnamespouse.Trim().Length);
					objPTaxPersonalInfo.surnamespouse = objPTaxPersonalInfo.surnamespouse.Trim();
				}
			}catch{
				txt_surnamespouse.Text = txt_surnamespouse.Text.Trim();
				objPTaxPersonalInfo.firstnamespouse = txt_surnamespouse.Text;
				objPTaxPersonalInfo.surnamespouse = "";
			}
			// Only index 1 counts as "Yes"; index 0 and no selection (-1) both store "No".
			if(opt_HighLowEarner.SelectedIndex == 1){
				objPTaxPersonalInfo.highearner = "Yes";
			}else{
				objPTaxPersonalInfo.highearner = "No";
			}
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
			objPTaxPersonalInfo.details = medit_details.Text;
			objPTaxPersonalInfo.prsiexemptreasonself = medit_prsiexemptreasonself.Text;
			objPTaxPersonalInfo.prsiexemptreasonspouse = medit_prsiexemptreasonspouse.Text;
			objPTaxPersonalInfo.healthexemptreasonself = medit_healthexemptreasonself.Text;
			objPTaxPersonalInfo.healthexemptreasonspouse = medit_healthexemptreasonspouse.Text;
			objPTaxPersonalInfo.natureoftrade = txt_natureoftrade.Text;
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
			// The Ireland income text is passed untrimmed and the world income text trimmed, both
			// through SetDoubleValue.
			objPTaxPersonalInfo.incomeireland = SetDoubleValue(txt_incomeireland_cy.Text);
			objPTaxPersonalInfo.incomeworld = SetDoubleValue(txt_incomeworld_cy.Text.Trim());
			// Stores the raw selected index, -1 when nothing is selected.
			objPTaxPersonalInfo.previousassessment = cmb_Previousassessment.SelectedIndex;
			if(chk_wereassessspouse.Checked){
				objPTaxPersonalInfo.wereassessspouse = "Yes";
			}else{
				objPTaxPersonalInfo.wereassessspouse = "No";
			}
		}

		
		/// <summary>
		/// Sets boolInternal before opening the dialog; OpenCheckNameDialog clears it again once
		/// the dialog closes, whatever the result.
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

		/// <summary>
		/// Records that the spouse's name parts have been split and cached at least once, as
		/// boolNameChanged does for self, so a later dialog reuses the edited parts instead of
		/// re-parsing the text box.
		/// </summary>
		private bool boolSpouseNameChanged = false;

		/// <summary>
		/// Shows the name dialog for self (true) or spouse (false), prefilled from the cached name
		/// parts, and on OK writes the result back to the text box and the cache. For self it also
		/// pushes the new name to the Name and Client tables at once. Spouse edits only reach the
		/// text box and cache here.
		/// </summary>
		private void OpenCheckNameDialog(bool boolSelf)
		{
			string strName = "";
			// Re-parses the current text when this person has never been split or when
			// boolPersonalNameChanged is set. Clearing that shared flag afterwards means the other
			// person's cache is regenerated only by its own flag.
			if(!(boolSelf ? boolNameChanged : boolSpouseNameChanged) || boolPersonalNameChanged){
				GenerateNameSplit(boolSelf);
				if(boolSelf){
					boolNameChanged = true;
				}else{
					boolSpouseNameChanged = true;
				}
				boolPersonalNameChanged = false;
			}
			if(boolSelf){
				strName = txt_Name.Text.Trim();
			}else{
				strName = txt_surnamespouse.Text.Trim();
			}
			// The dialog is built from the full name, then its fields are overwritten with the
			// cached parts so earlier edits survive; gender is filled only when the dialog left it
			// blank.
			frmCheckNameDlg frmCNDlg = new frmCheckNameDlg(strName);
			if(boolSelf){
				frmCNDlg.cmb_Title.Text = strSelfTitle;
				frmCNDlg.txtFirst.Text = strSelfFirstName;
				frmCNDlg.txtMiddle.Text = strSelfMiddleName;
				frmCNDlg.txtLast.Text = strSelfLastName;
				if(frmCNDlg.cmb_Gender.Text.Trim()==""){
					frmCNDlg.cmb_Gender.Text = strSelfGender;
				}
				frmCNDlg.cmb_Suffix.Text = strSelfSuffix;
				frmCNDlg.txtFormal.Text = strSelfFormalSalutation;
				frmCNDlg.txtInformal.Text = strSelfInformalSalutation;
			}else{
				frmCNDlg.cmb_Title.Text = strSpouseTitle;
				frmCNDlg.txtFirst.Text = strSpouseFirstName;
				frmCNDlg.txtMiddle.Text = strSpouseMiddleName;
				frmCNDlg.txtLast.Text = strSpouseLastName;
				if(frmCNDlg.cmb_Gender.Text.Trim()==""){
					frmCNDlg.cmb_Gender.Text = strSpouseGender;
				}
				frmCNDlg.cmb_Suffix.Text = strSpouseSuffix;
				frmCNDlg.txtFormal.Text = strSpouseFormalSalutation;
				frmCNDlg.txtInformal.Text = strSpouseInformalSalutation;
			}
			frmCNDlg.ShowDialog();
			if(frmCNDlg.DialogResult == System.Windows.Forms.DialogResult.OK)
			{
				if(boolSelf){
					// The composed name is cut to its first 100 characters before it goes into the
					// text box.
					if(frmCNDlg.GetName().Length <= 100){
						txt_Name.Text = frmCNDlg.GetName();
					}else{
						txt_Name.Text = frmCNDlg.GetName().Substring(0,100);
					}
					strSelfTitle = frmCNDlg.cmb_Title.Text.Trim();
					strSelfFirstName = frmCNDlg.txtFirst.Text.Trim();
					strSelfMiddleName = frmCNDlg.txtMiddle.Text.Trim();
					strSelfLastName = frmCNDlg.txtLast.Text.Trim();
					strSelfGender = frmCNDlg.cmb_Gender.Text.Trim();
					strSelfSuffix = frmCNDlg.cmb_Suffix.Text.Trim();
					strSelfFormalSalutation = frmCNDlg.txtFormal.Text.Trim();
					strSelfInformalSalutation = frmCNDlg.txtInformal.Text.Trim();

					// Title and suffix IDs are looked up by their description text in the
					// NameTitle and NameSuffix tables.
					intSelfTitleID = RelateFunctions.GetID("NameTitle","Description",strSelfTitle.Trim());
					intSelfSuffixID = RelateFunctions.GetID("NameSuffix","Description",strSelfSuffix.Trim());

				}else{
					if(frmCNDlg.GetName().Length <= 100){
						txt_surnamespouse.Text = frmCNDlg.GetName();
					}else{
						txt_surnamespouse.Text = frmCNDlg.GetName().Substring(0,100);
					}
					strSpouseTitle = frmCNDlg.cmb_Title.Text.Trim();
					strSpouseFirstName = frmCNDlg.txtFirst.Text.Trim();
					strSpouseMiddleName = frmCNDlg.txtMiddle.Text.Trim();
					strSpouseLastName = frmCNDlg.txtLast.Text.Trim();
					strSpouseGender = frmCNDlg.cmb_Gender.Text.Trim();
					strSpouseSuffix = frmCNDlg.cmb_Suffix.Text.Trim();
					strSpouseFormalSalutation = frmCNDlg.txtFormal.Text.Trim();
					strSpouseInformalSalutation = frmCNDlg.txtInformal.Text.Trim();
					intSpouseTitleID = RelateFunctions.GetID("NameTitle","Description",strSpouseTitle.Trim());
					intSpouseSuffixID = RelateFunctions.GetID("NameSuffix","Description",strSpouseSuffix.Trim());
				}

				// Only the self name is copied into the strNew fields and saved straight away,
				// through the Name update and then the Client update, which needs NameMasterintID.
				if(boolSelf){
					strNewTitle  = frmCNDlg.cmb_Title.Text.Trim();
					strNewFirstName = frmCNDlg.txtFirst.Text.Trim();
					strNewMiddleName = frmCNDlg.txtMiddle.Text.Trim();
					strNewLastName = frmCNDlg.txtLast.Text.Trim();
					strNewGender = frmCNDlg.cmb_Gender.Text.Trim();
					strNewSuffix = frmCNDlg.cmb_Suffix.Text.Trim();
					strNewFormalSalutation = frmCNDlg.txtFormal.Text.Trim();
					strNewInformalSalutation = frmCNDlg.txtInformal.Text.Trim();
					UpdateBusinessNameNew(true);
					UpdateClientNameNew();
				}
				boolPersonalNameChanged = false;
			} 
			// The dialog is disposed and boolInternal cleared on both OK and cancel.
			frmCNDlg.Dispose();
			objPTaxDetails.boolInternal = false;
		}

		/// <summary>
		/// Uses the name dialog without showing it, only for its parsing getters, to fill one
		/// person's cached name parts and title and suffix IDs from the current text box.
		/// </summary>
		private void GenerateNameSplit(bool boolSelf)
		{
			string strName = "";
			if(boolSelf){
				strName = txt_Name.Text;
			}else{
				strName = txt_surnamespouse.Text;
			}
			frmCheckNameDlg frmCNDlg = new frmCheckNameDlg(strName.Trim());
			if(boolSelf){
				strSelfTitle = frmCNDlg.GetTitle();
				intSelfTitleID = RelateFunctions.GetID("NameTitle","Description",strSelfTitle.Trim());
				strSelfFirstName = frmCNDlg.GetFirstName();
				strSelfMiddleName = frmCNDlg.GetMiddleName();
				strSelfLastName = frmCNDlg.GetLastName();
				strSelfSuffix = frmCNDlg.GetSuffix();
				intSelfSuffixID = RelateFunctions.GetID("NameSuffix","Description",strSelfSuffix.Trim());
				strSelfGender = frmCNDlg.GetGender();
				strSelfFormalSalutation = frmCNDlg.GetFormalSalutation();
				strSelfInformalSalutation = frmCNDlg.GetInFormalSalutation();
			}else{
				strSpouseTitle = frmCNDlg.GetTitle();
				intSpouseTitleID = RelateFunctions.GetID("NameTitle","Description",strSpouseTitle.Trim());
				strSpouseFirstName = frmCNDlg.GetFirstName();
				strSpouseMiddleName = frmCNDlg.GetMiddleName();
				strSpouseLastName = frmCNDlg.GetLastName();
				strSpouseSuffix = frmCNDlg.GetSuffix();
				intSpouseSuffixID = RelateFunctions.GetID("NameSuffix","Description",strSpouseSuffix.Trim());
				strSpouseGender = frmCNDlg.GetGender();
				strSpouseFormalSalutation = frmCNDlg.GetFormalSalutation();
				strSpouseInformalSalutation = frmCNDlg.GetInFormalSalutation();
			}
			frmCNDlg.Dispose();
		}	
		
		/// <summary>
		/// Order matters here: SetData must run before the personal info save so the object holds
		/// current values, and ClientID and PTaxYearID are set just before that save. boolChanged
		/// is cleared only at the end, so an exception part way leaves it set and a later call
		/// tries again.
		/// </summary>
		public void SaveData()
		{
			if(boolChanged){
				SetData();
				UpdateBusinessName(true);
				UpdateAddress();
				ClientUpdateData();
				PT_WinDataLayer.PTaxPersonalInfoDBL dblPTI = new PT_WinDataLayer.PTaxPersonalInfoDBL();
				objPTaxPersonalInfo.ClientID = BriteRel.ClientID;
				objPTaxPersonalInfo.PTaxYearID = BriteRel.PTaxYearID;
				dblPTI.SavePersonalInfoRecords(objPTaxPersonalInfo,BriteRel.ConnectionString,BriteRel.TaxYear);
				UpdateSpouseName();
				// Marital status 0 saves the self data of every related form and disables
				// spouse-related input; any other value enables the spouse controls.
				if(RelateFunctions.MaritalStatus(BriteRel.ClientID,BriteRel.PTaxYearID) == 0){
					SaveAllSelf();
					SpouseDisabledOthers();
				}else{
					SpouseEnabled();
				}
				objPTaxDetails.CheckTable();
				boolChanged = false;
			}
		}

		/// <summary>
		/// Creates each of the eleven related forms without showing them, calls SaveDataSelf on
		/// each, then disposes them and sets the fields back to null, so they exist only during
		/// this call.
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
		/// For self, the Name row is found by strOLDName, the name as it was before editing; for
		/// spouse, by the current text. ID 0 means no row, so a new Name row is inserted and the
		/// insert's success is returned. Otherwise the existing row is updated and true is returned
		/// regardless of that update's outcome.
		/// </summary>
		private bool UpdateBusinessName(bool boolSelf)
		{
			int intNameMasterID = 0;
			if(boolSelf){
				intNameMasterID = RelateFunctions.GetID("Name","Name",strOLDName);
			}else{
				intNameMasterID = RelateFunctions.GetID("Name","Name",txt_surnamespouse.Text.Trim());
			}
			if(intNameMasterID == 0){
				if(!AddNameMaster(boolSelf)){
					return false;
				}
				return true;
			}
			UpdateNameMaster(boolSelf,intNameMasterID);
			return true;
		}

		
		/// <summary>
		/// Writes the Name row ID and the strNew name parts to the Client row for
		/// BriteRel.ClientID. It returns false without touching the database when NameMasterintID
		/// is not positive.
		/// </summary>
		private bool UpdateClientNameNew()
		{
			if(NameMasterintID <= 0){
				return false;
			} 
			SqlConnection conn;
			SqlCommand objCmd = null;
			SqlTransaction tranSQL = null;
			conn = new SqlConnection();
			conn = BriteRel.Conn;
			try
			{
				// BriteRel.Conn is shared, so any open state is closed and reopened to start a
				// fresh transaction; the connection is left closed on both success and failure.
				if(conn.State == System.Data.ConnectionState.Open)
				{
					conn.Close();
				}
				conn.Open();
				tranSQL = conn.BeginTransaction();
				objCmd = new SqlCommand();
				objCmd.Transaction = tranSQL;
				objCmd.Connection = conn;
				objCmd.CommandText = "UPDATE Client Set NameID = @NameID, ";
				objCmd.CommandText += "Title=@Title, PersonalName=@PersonalName, FirstName=@FirstName, MiddleName=@MiddleName, LastName=@LastName, Suffix=@Suffix, FormalSalutation=@FormalSalutation, InformalSalutation=@InformalSalutation, Gender=@Gender  ";
				objCmd.CommandText += "Where ID = @ID";
				ClientAddIntParameter(objCmd,"@ID",BriteRel.ClientID);
				ClientAddIntParameter(objCmd,"@NameID",NameMasterintID);
				ClientAddCharParameter(objCmd,"@PersonalName",NameMasterstrName.Trim());
				ClientAddCharParameter(objCmd,"@Title",strNewTitle.Trim());
				ClientAddCharParameter(objCmd,"@FirstName",strNewFirstName.Trim());
				ClientAddCharParameter(objCmd,"@MiddleName",strNewMiddleName.Trim());
				ClientAddCharParameter(objCmd,"@LastName",strNewLastName.Trim());
				ClientAddCharParameter(objCmd,"@Suffix",strNewSuffix.Trim());
				ClientAddCharParameter(objCmd,"@FormalSalutation",strNewFormalSalutation.Trim());
				ClientAddCharParameter(objCmd,"@InFormalSalutation",strNewInformalSalutation.Trim());
				ClientAddCharParameter(objCmd,"@Gender",strNewGender.Trim());
				objCmd.ExecuteNonQuery();
				objCmd.Parameters.Clear();
				tranSQL.Commit();
				conn.Close();
				objCmd.Dispose();
				return true;
			}
			catch
			{
				if(tranSQL != null){
					tranSQL.Rollback();
				}
				if(objCmd != null){
					objCmd.Dispose();
				}
				conn.Close();
				return false;
			}
		}
		/// <summary>
		/// Same lookup and insert path as UpdateBusinessName, but an existing row goes through
		/// UpdateNameMasterNew; it is used right after the self name dialog returns OK.
		/// </summary>
		private bool UpdateBusinessNameNew(bool boolSelf)
		{
			int intNameMasterID = 0;
			if(boolSelf){
				intNameMasterID = RelateFunctions.GetID("Name","Name",strOLDName);
			}else{
				intNameMasterID = RelateFunctions.GetID("Name","Name",txt_surnamespouse.Text.Trim());
			}
			if(intNameMasterID == 0){
				if(!AddNameMaster(boolSelf)){
					return false;
				}
				return true;
			}
			UpdateNameMasterNew(boolSelf,intNameMasterID);
			return true;
		}
		
		/// <summary>
		/// Resets the NameMaster fields through NameMasterInitDatabaseFields, then sets the name
		/// from the current text box, user ID 0 and both timestamps to local now. A failed insert
		/// shows NameMasterstrErrMsg and returns false.
		/// </summary>
		private bool AddNameMaster(bool boolSelf)
		{
			NameMasterInitDatabaseFields();
			if(boolSelf){
				NameMasterstrName = txt_Name.Text.Trim();
			}else{
				NameMasterstrName = txt_surnamespouse.Text.Trim();
			}
			NameMasterstrNameUsedBy = "";
			NameMasterintUserID = 0;
			NameMasterdtCreatedOn = DateTime.Now;
			NameMasterdtLastChangedOn = DateTime.Now;
			if(NameMasterInsertData(boolSelf)){
				return true;
			}
			RelateMessage.ShowException("Add Name",NameMasterstrErrMsg);
			return false;
		}

		/// <summary>
		/// Inserts one Name row in its own transaction and reads the new ID back into
		/// NameMasterintID, which UpdateClientNameNew needs afterwards. Only SqlException is
		/// caught; other exceptions reach the caller.
		/// </summary>
		private bool NameMasterInsertData( bool boolSelf)
		{
			SqlConnection conn;
			SqlCommand objCmd;
			SqlTransaction tranSQL = null;
			objCmd = new SqlCommand();
			conn = new SqlConnection();
			conn = BriteRel.Conn;
			try
			{
				SqlDataReader objReader = null;
				if(conn.State == System.Data.ConnectionState.Open)
				{
					conn.Close();
				}
				conn.Open();
				tranSQL = conn.BeginTransaction();
				objCmd = new SqlCommand();
				objCmd.Transaction = tranSQL;
				objCmd.Connection = conn;
				// SELECT @@IDENTITY runs in the same batch as the INSERT, so ExecuteReader returns
				// the new row's ID as the single result row.
				objCmd.CommandText = "INSERT INTO Name (Name, TitleID, SuffixID, Title, FirstName, MiddleName, LastName, Suffix, Gender, FormalSalutation, InformalSalutation, NameUsedBy, CreatedBy, CreatedOn, LastChangedBy, LastChangedOn) VALUES (@Name, @TitleID, @SuffixID, @Title, @FirstName, @MiddleName, @LastName, @Suffix, @Gender, @FormalSalutation, @InformalSalutation, @NameUsedBy, @CreatedBy, @CreatedOn, @LastChangedBy, @LastChangedOn) SELECT @@IDENTITY AS ID";
				NameMasterAddCharParameter(objCmd,"@Name",NameMasterstrName.Trim());
				NameMasterAddIntParameter(objCmd,"@TitleID",NameMasterintTitleID);
				NameMasterAddIntParameter(objCmd,"@SuffixID",NameMasterintSuffixID);
				NameMasterAddCharParameter(objCmd,"@Title",NameMasterstrTitle.Trim());
				NameMasterAddCharParameter(objCmd,"@FirstName",NameMasterstrFirstName.Trim());
				NameMasterAddCharParameter(objCmd,"@MiddleName",NameMasterstrMiddleName.Trim());
				NameMasterAddCharParameter(objCmd,"@LastName",NameMasterstrLastName.Trim());
				NameMasterAddCharParameter(objCmd,"@Suffix",NameMasterstrSuffix.Trim());
				NameMasterAddCharParameter(objCmd,"@Gender",NameMasterstrGender.Trim());
				NameMasterAddCharParameter(objCmd,"@FormalSalutation",NameMasterstrFormalSalutation.Trim());
				NameMasterAddCharParameter(objCmd,"@InformalSalutation",NameMasterstrInformalSalutation.Trim());
				NameMasterAddCharParameter(objCmd,"@NameUsedBy",NameMasterstrNameUsedBy.Trim());
				NameMasterAddIntParameter(objCmd,"@CreatedBy",NameMasterintUserID);
				NameMasterAddDateParameter(objCmd,"@CreatedOn",NameMasterdtCreatedOn);
				NameMasterAddIntParameter(objCmd,"@LastChangedBy",NameMasterintUserID);
				NameMasterAddDateParameter(objCmd,"@LastChangedOn",NameMasterdtLastChangedOn);
				objReader = objCmd.ExecuteReader();
				if(objReader.Read()){
					NameMasterintID = SetValue(objReader["ID"]);
				}
				objCmd.Parameters.Clear();
				// The reader is closed before Commit because the connection cannot run the commit
				// while a reader is still open on it.
				objReader.Close();
				tranSQL.Commit();
				conn.Close();
				objCmd.Dispose();
				return true;
			}
			catch (SqlException exSQL)
			{
				NameMasterstrErrMsg = exSQL.Message.ToString();
				if(tranSQL != null){
					tranSQL.Rollback();
				}
				objCmd.Dispose();
				conn.Close();
				return false;
			}
		}
	    /// <summary>
	    /// These form fields hold the related forms only while SaveAllSelf runs and are null at all
	    /// other times.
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
