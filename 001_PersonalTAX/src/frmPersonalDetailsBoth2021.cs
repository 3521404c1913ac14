/*
 * Loads one client's personal tax record for the current tax year and fills a taxpayer-and-spouse
 * details form from it, all inside the constructor. The record is fetched through
 * PTaxPersonalInfoDBL using the client, tax-year id and tax year held in the shared BriteRel
 * settings. The tax year also decides label wording, which controls are shown, and where some of
 * them sit. Stored "YES" strings become ticked boxes, numeric codes become combo indexes, and
 * DateTime.MinValue dates become blank date boxes. After the controls are filled, it snapshots the
 * loaded name and addresses, optionally shows last year's income, runs the status checks, disables
 * spouse controls by marital status and locks the form once the return is submitted or checked
 * out.
 */
using DevExpress.XtraEditors;
using PT_BusinessLayer;
using PT_WinDataLayer;
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Personal_TAX
{
	public partial class frmPersonalDetailsBoth2021 : frm_Master
	{
		private string strNewTitle = "";
		private string strNewFirstName = "";
		private string strNewMiddleName = "";
		private string strNewLastName = "";
		private string strNewFormalSalutation = "";
		private string strNewInformalSalutation = "";
		private string strNewGender = "";
		private string strNewSuffix = "";

		private bool boolSpouseEnable = true;

		/// <summary>
		/// Snapshot of the formatted name as loaded. The numbered address fields below hold: 1
		/// business address lines, 2 business town, 3 business country, 4 business county, 5
		/// business postcode, 6 residential address lines, 7 residential town, 8 residential
		/// country, 9 residential county, 10 residential postcode. The numbering does not follow
		/// on-screen order, so match them by these roles.
		/// </summary>
		private string strOLDName = "";
		private string strOLDAddress1 = "";
		private string strOLDAddress2 = "";
		private string strOLDAddress3 = "";
		private string strOLDAddress4 = "";
		private string strOLDAddress5 = "";
		private string strOLDAddress6 = "";
		private string strOLDAddress7 = "";
		private string strOLDAddress8 = "";
		private string strOLDAddress9 = "";
		private string strOLDAddress10 = "";

		/// <summary>
		/// Every step runs in the constructor, so the order matters. The layout is adjusted first,
		/// then combos are filled, the record is loaded and copied into controls, and only then do
		/// the status checks, spouse disabling and locking run against those values.
		/// </summary>
		public frmPersonalDetailsBoth2021(frmPTaxDetails objPTaxDetails)
		{
			InitializeComponent();

			// The 2018+ control setup runs before any values are loaded, so it shapes the controls
			// that the later steps fill.
			if (BriteRel.TaxYear >= 2018)
			{
				SetControlProperty();
			}

			this.objPTaxDetails = objPTaxDetails;
			// Runs before any SelectedIndex is assigned further down in this constructor.
			SetLookupCombos();
			objPTaxPersonalInfo = new clsPTaxPersonalInfo();
			objPTaxResidentCountry = new clsPTaxResedentCountry();

			objPTaxPersonalInfo.InitDatabaseField();
			PTaxResedentCountryDBL objPTaxResidentCountryDBL = new PTaxResedentCountryDBL();

			PTaxPersonalInfoDBL objPTaxPersonalInfoDBL = new PTaxPersonalInfoDBL();
			// The record returned here replaces the object that was just created and initialised.
			// From this point on, every control value comes from this result.
			objPTaxPersonalInfo = objPTaxPersonalInfoDBL.FetchPersonalDetailsRecord
				(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);

			#region Revise Questions for Legacy years
			// Years 2014 to 2016 get fixed wording. 2017 matches none of these branches and keeps
			// the designer text. The separate `if` below covers 2018 onwards by building the year
			// into the text.
			if (BriteRel.TaxYear == 2014)
			{
				linkLabel5.Text = "To indicate for 2014 if you were :";
				label101.Text = "If your personal circumstances have changed in 2014 please indicate:";

				label96.Text = "Tick the relevant box to indicate for 2014 if you and/or your spouse/civil partner are/is subject to the Limitation on the use of Relief by High Income Individuals (i.e. under Chapter 2A of Part 15). If either you or your spouse/civil partner is so subject, Form RR1 2014 should be completed - see RR1 panel";
				label24.Text = "You have indicated that you were previously married in 2014";
				label34.Text = "Tick box(es) to indicate for 2014 if you and/or your spouse or civil partner were:";
			}
			else if (BriteRel.TaxYear == 2015)
			{
				linkLabel5.Text = "To indicate for 2015 if you were :";
				label101.Text = "If your personal circumstances have changed in 2015 please indicate:";

				label96.Text = "Tick the relevant box to indicate for 2015 if you and/or your spouse/civil partner are/is subject to the Limitation on the use of Relief by High Income Individuals (i.e. under Chapter 2A of Part 15). If either you or your spouse/civil partner is so subject, Form RR1 2015 should be completed - see RR1 panel";
				label24.Text = "You have indicated that you were previously married in 2015";
				label17.Visible = false;
				chk_manintervention.Visible = false;
				label34.Text = "Tick box(es) to indicate for 2015 if you and/or your spouse or civil partner were:";
			}
			else if (BriteRel.TaxYear == 2016)
			{
				linkLabel5.Text = "To indicate for 2016 if you were :";
				label101.Text = "If your personal circumstances have changed in 2016 please indicate:";

				label96.Text = "Tick the relevant box to indicate for 2016 if you and/or your spouse/civil partner are/is subject to the Limitation on the use of Relief by High Income Individuals (i.e. under Chapter 2A of Part 15). If either you or your spouse/civil partner is so subject, Form RR1 2016 should be completed - see RR1 panel";
				label24.Text = "You have indicated that you were previously married in 2016";
				label17.Visible = false;
				chk_manintervention.Visible = false;
				label34.Text = "Tick box(es) to indicate for 2016 if you and/or your spouse or civil partner were:";
			}
			//for 2018 onwards
			if (BriteRel.TaxYear >= 2018)
			{
				linkLabel5.Text = "To indicate for " + BriteRel.TaxYear.ToString() + " if you were :";
				label101.Text = "If your personal circumstances have changed in " + BriteRel.TaxYear.ToString() + " please indicate:";

				label96.Text = "Tick the relevant box to indicate for " + BriteRel.TaxYear.ToString() + " if you and/or your spouse/civil partner are/is subject to the Limitation on the use of Relief by High Income Individuals (i.e. under Chapter 2A of Part 15). If either you or your spouse/civil partner is so subject, Form RR1 " + BriteRel.TaxYear.ToString() + " should be completed - see RR1 panel";
				label24.Text = "You have indicated that you were previously married in " + BriteRel.TaxYear.ToString();
				label17.Visible = false;
				chk_manintervention.Visible = false;
				label34.Text = "Tick box(es) to indicate for " + BriteRel.TaxYear.ToString() + " if you and/or your spouse or civil partner were:";

				// From 2018 the spouse additional-note panel and its link and picture are hidden.
				// linkLabel10 and pic10 are moved into the freed linkLabel9/pic9 slot, and
				// linkLabel8 and pic11 are moved to the positions of linkLabel3 and pic3.
				pnl_AdditionalNoteSpouse.Visible = false;
				linkLabel9.Visible = false;
				pic9.Visible = false;
				linkLabel10.Location = new System.Drawing.Point(linkLabel9.Location.X, linkLabel9.Location.Y);
				linkLabel8.Location = new System.Drawing.Point(linkLabel3.Location.X, linkLabel3.Location.Y);
				pic10.Location = new System.Drawing.Point(pic9.Location.X, pic9.Location.Y);
				pic11.Location = new System.Drawing.Point(pic3.Location.X, pic3.Location.Y);


			}
			#endregion
			// Hidden whatever the year, so the 2015, 2016 and 2018+ branches above make no
			// difference to these two controls.
			label17.Visible = false;
			chk_manintervention.Visible = false;


			#region display values

			//Display Business Address
			cmb_BusinessTown.Text = objPTaxPersonalInfo.City1;
			// Each loaded address part is also copied into its strOLD snapshot field, so the value
			// as loaded is kept apart from whatever is later typed into the combo.
			strOLDAddress2 = objPTaxPersonalInfo.City1;
			cmb_BusinessCounty.Text = objPTaxPersonalInfo.County1;
			strOLDAddress4 = objPTaxPersonalInfo.County1;
			txt_BusinessPostCode.Text = objPTaxPersonalInfo.PostCode1;
			strOLDAddress5 = objPTaxPersonalInfo.PostCode1;
			cmb_BusinessCountry.Text = objPTaxPersonalInfo.Country1;
			strOLDAddress3 = objPTaxPersonalInfo.Country1;

			// Display Residential Address
			cmb_ResTown.Text = objPTaxPersonalInfo.City2;
			strOLDAddress7 = objPTaxPersonalInfo.City2;
			cmb_ResCounty.Text = objPTaxPersonalInfo.County2;
			strOLDAddress9 = objPTaxPersonalInfo.County2;
			txt_ResPostCode.Text = objPTaxPersonalInfo.PostCode2;
			strOLDAddress10 = objPTaxPersonalInfo.PostCode2;
			cmb_ResCountry.Text = objPTaxPersonalInfo.Country2;
			strOLDAddress8 = objPTaxPersonalInfo.Country2;


			txt_Phone1.Text = objPTaxPersonalInfo.Phone1.Trim();
			// The second phone, second mobile, second email and the two "other" values are kept in
			// fields rather than shown in controls on this form.
			strPhone2 = objPTaxPersonalInfo.Phone2.Trim();
			txt_Mobile.Text = objPTaxPersonalInfo.Mobile1.Trim();
			strMobile2 = objPTaxPersonalInfo.Mobile2.Trim();
			txt_Fax.Text = objPTaxPersonalInfo.Fax.Trim();
			txt_EMail.Text = objPTaxPersonalInfo.Email1.Trim();
			strEmail2 = objPTaxPersonalInfo.Email2.Trim();
			txt_Web.Text = objPTaxPersonalInfo.Web.Trim();
			strOther1 = objPTaxPersonalInfo.Other1.Trim();
			strOther2 = objPTaxPersonalInfo.Other2.Trim();

			// The middle name is included only when it is non-blank after trimming, which avoids a
			// double space. Example: title "Dr", first "Jo", middle "", surname "Roe" gives "Dr Jo
			// Roe".
			if (objPTaxPersonalInfo.MiddleName.Trim().Length >= 1)
			{
				txt_Name.Text = objPTaxPersonalInfo.strtitle.Trim() + " " + objPTaxPersonalInfo.firstname.Trim()
								+ " " + objPTaxPersonalInfo.MiddleName.Trim() + " " + objPTaxPersonalInfo.surname.Trim();
			}
			else
			{
				txt_Name.Text = objPTaxPersonalInfo.strtitle.Trim() + " " + objPTaxPersonalInfo.firstname.Trim()
								+ " " + objPTaxPersonalInfo.surname.Trim();
			}

			// A non-blank suffix is appended after one space, for example "Dr Jo Roe Jr".
			if (objPTaxPersonalInfo.Suffix.Trim().Length >= 1)
			{
				txt_Name.Text = txt_Name.Text.Trim() + " " + objPTaxPersonalInfo.Suffix.Trim();
			}
			// The final trim removes the leading space left by an empty title. Example: title "",
			// first "Jo", surname "Roe" first builds " Jo Roe", which becomes "Jo Roe".
			txt_Name.Text = txt_Name.Text.Trim();
			strOLDName = txt_Name.Text;

			#region Spouse Tab

			// Convert.ToDateTime(null) is DateTime.MinValue, which the record uses for "no date".
			// Such dates show as a blank box rather than 01/01/0001. The same test is used for
			// every date below.
			if (objPTaxPersonalInfo.dobself != Convert.ToDateTime(null))
			{
				dt_dobself.Text = objPTaxPersonalInfo.dobself.ToShortDateString();
			}
			else
			{
				dt_dobself.Text = "";
			}

			txt_ppsnself.Text = objPTaxPersonalInfo.ppsnself;

			medit_additionalnotes.Text = objPTaxPersonalInfo.additionalnotes;


			//selected index depends on which type of status is possiblt in screen.
			if (objPTaxPersonalInfo.prevstatus > 5)
			{
				cmb_prevstatus.SelectedIndex = objPTaxPersonalInfo.prevstatus - 1;
			}
			else
			{
				cmb_prevstatus.SelectedIndex = objPTaxPersonalInfo.prevstatus;
			}

			cmb_Previousassessment.SelectedIndex = objPTaxPersonalInfo.previousassessment;

			//selected index depends on which type of status is possiblt in screen.
			if (objPTaxPersonalInfo.status == 3)
			{
				cmb_status.SelectedIndex = 4;
			}
			else if (objPTaxPersonalInfo.status == 4)
			{
				cmb_status.SelectedIndex = 3;
			}
			else if (objPTaxPersonalInfo.status > 5)
			{
				cmb_status.SelectedIndex = objPTaxPersonalInfo.status - 1;
			}
			else
			{
				cmb_status.SelectedIndex = objPTaxPersonalInfo.status;
			}
			cmb_assessment.SelectedIndex = objPTaxPersonalInfo.assessment;
			// Keeps the assessment code as loaded, in a field separate from the combo.
			intassessment1 = objPTaxPersonalInfo.assessment;

			txt_ppsnspouse.Text = objPTaxPersonalInfo.ppsnspouse;
			if (objPTaxPersonalInfo.dobspouse != Convert.ToDateTime(null))
			{
				dt_dobspouse.Text = objPTaxPersonalInfo.dobspouse.Date.ToShortDateString();
			}
			else
			{
				dt_dobspouse.Text = "";
			}

			if (objPTaxPersonalInfo.dateofdeath != Convert.ToDateTime(null))
			{
				dt_dateofdeath.Text = objPTaxPersonalInfo.dateofdeath.Date.ToShortDateString();
			}
			else
			{
				dt_dateofdeath.Text = "";
			}

			// Before 2018 the child count is shown as stored. From 2018 the fractional field is
			// shown with one decimal place, so 1.5 shows as "1.5" and 2 shows as "2.0".
			if (BriteRel.TaxYear < 2018) {

				 txt_nochildren.Text = objPTaxPersonalInfo.Nochildren.ToString();
			} else {

				txt_nochildren.Text = objPTaxPersonalInfo.Nochildren1.ToString("0.0");

			}

			// The trim drops the joining space when either part is empty. Example: first "" and
			// surname "Roe" gives "Roe".
			txt_surnamespouse.Text = (objPTaxPersonalInfo.firstnamespouse + " " + objPTaxPersonalInfo.surnamespouse).ToString().Trim();
			// The pattern inserts group separators and keeps at least one digit. Example: 1234567
			// becomes "1,234,567" and 0 becomes "0".
			txt_incomeworld_cy.Text = objPTaxPersonalInfo.incomeworld.ToString("#,###,###,##0").ToString();
			txt_incomeireland_cy.Text = objPTaxPersonalInfo.incomeireland.ToString("#,###,###,##0").ToString();
			// The comparison ignores case after ToUpper, so "Yes" and "yes" also count. Any other
			// text, including "No" or "", selects index 0. Every flag below follows this same
			// rule: "YES" in any case ticks the box, and anything else leaves it clear.
			if (objPTaxPersonalInfo.highearner.ToUpper() == "YES")
			{
				opt_HighLowEarner.SelectedIndex = 1;
			}
			else
			{
				opt_HighLowEarner.SelectedIndex = 0;
			}
			if (objPTaxPersonalInfo.medcardself.ToUpper() == "YES")
			{
				chk_medcardself.Checked = true;
			}
			else
			{
				chk_medcardself.Checked = false;
			}
			if (objPTaxPersonalInfo.medcardspouse.ToUpper() == "YES")
			{
				chk_medcardspouse.Checked = true;
			}
			else
			{
				chk_medcardspouse.Checked = false;
			}
			if (objPTaxPersonalInfo.prsiself.ToUpper() == "YES")
			{
				chk_prsiself.Checked = true;
			}
			else
			{
				chk_prsiself.Checked = false;
			}

			if (objPTaxPersonalInfo.prsispouse.ToUpper() == "YES")
			{
				chk_prsispouse.Checked = true;
			}
			else
			{
				chk_prsispouse.Checked = false;
			}

			if (objPTaxPersonalInfo.dirself.ToUpper() == "YES")
			{
				chk_dirself.Checked = true;
			}
			else
			{
				chk_dirself.Checked = false;
			}

			if (objPTaxPersonalInfo.dirspouse.ToUpper() == "YES")
			{
				chk_dirspouse.Checked = true;
			}
			else
			{
				chk_dirspouse.Checked = false;
			}

			// These two boxes are always cleared and are not read from the record.
			chk_domicileself.Checked = false;
			chk_domicilespouse.Checked = false;


			if (objPTaxPersonalInfo.citizenself.ToUpper() == "YES")
			{
				chk_citizenself.Checked = true;
			}
			else
			{
				chk_citizenself.Checked = false;
			}

			if (objPTaxPersonalInfo.citizenspouse.ToUpper() == "YES")
			{
				chk_citizenspouse.Checked = true;
			}
			else
			{
				chk_citizenspouse.Checked = false;
			}

			if (objPTaxPersonalInfo.farmerself.ToUpper() == "YES")
			{
				chk_farmerself.Checked = true;
			}
			else
			{
				chk_farmerself.Checked = false;
			}

			if (objPTaxPersonalInfo.farmerspouse.ToUpper() == "YES")
			{
				chk_farmerspouse.Checked = true;
			}
			else
			{
				chk_farmerspouse.Checked = false;
			}

			if (objPTaxPersonalInfo.expressdoubt.ToUpper() == "YES")
			{
				chk_expressdoubt.Checked = true;
			}
			else
			{
				chk_expressdoubt.Checked = false;
			}

			#endregion

			#region Address Tab

			if (objPTaxPersonalInfo.IsAddressChanged.ToUpper() == "YES")
			{
				chk_IsAddressChanged.Checked = true;
			}
			else
			{
				chk_IsAddressChanged.Checked = false;
			}

			if (objPTaxPersonalInfo.IsResAddressChanged.ToUpper() == "YES")
			{
				chk_IsResAddressChanged.Checked = true;
			}
			else
			{
				chk_IsResAddressChanged.Checked = false;
			}

			#endregion

			#region Extra Details

			medit_details.Text = objPTaxPersonalInfo.details;
			medit_prsiexemptreasonself.Text = objPTaxPersonalInfo.prsiexemptreasonself;
			medit_prsiexemptreasonspouse.Text = objPTaxPersonalInfo.prsiexemptreasonspouse;
			txt_natureoftrade.Text = objPTaxPersonalInfo.natureoftrade;


			if (objPTaxPersonalInfo.aremaintspouse.ToUpper() == "YES")
			{
				chk_aremaintspouse.Checked = true;
			}
			else
			{
				chk_aremaintspouse.Checked = false;
			}

			if (objPTaxPersonalInfo.permincapself.ToUpper() == "YES")
			{
				chk_permincapself.Checked = true;
			}
			else
			{
				chk_permincapself.Checked = false;
			}

			if (objPTaxPersonalInfo.permincapspouse.ToUpper() == "YES")
			{
				chk_permincapspouse.Checked = true;
			}
			else
			{
				chk_permincapspouse.Checked = false;
			}
			// The agent TAIN combo's drop-down list is filled with the first column of each
			// returned row.
			DataTable dtagainttain = RelateFunctions.GetAgaintTAIN();
			for (int i = 0; i < dtagainttain.Rows.Count; i++)
			{
				txt_agenttain.Properties.Items.Add(dtagainttain.Rows[i][0]);
			}

			// A saved non-blank TAIN wins. Otherwise the default from GetAgentstainnumber is
			// shown.
			if (objPTaxPersonalInfo.agenttain.Trim().Length > 0)
			{
				txt_agenttain.Text = objPTaxPersonalInfo.agenttain.Trim();
			}
			else
			{
				txt_agenttain.Text = RelateFunctions.GetAgentstainnumber();
			}


			txt_agentref.Text = objPTaxPersonalInfo.agentref;
			if (objPTaxPersonalInfo.nonresident.ToUpper() == "YES")
			{
				chk_nonresident.Checked = true;
			}
			else
			{
				chk_nonresident.Checked = false;
			}

			if (objPTaxPersonalInfo.nonresidentspouse.ToUpper() == "YES")
			{
				chk_nonresidentspouse.Checked = true;
			}
			else
			{
				chk_nonresidentspouse.Checked = false;
			}

			if (objPTaxPersonalInfo.eucitizen.ToUpper() == "YES")
			{
				chk_eucitizen.Checked = true;
			}
			else
			{
				chk_eucitizen.Checked = false;
			}

			if (objPTaxPersonalInfo.eucitizenspouse.ToUpper() == "YES")
			{
				chk_eucitizenspouse.Checked = true;
			}
			else
			{
				chk_eucitizenspouse.Checked = false;
			}

			if (objPTaxPersonalInfo.manintervention.ToUpper() == "YES")
			{
				chk_manintervention.Checked = true;
			}
			else
			{
				chk_manintervention.Checked = false;
			}

			if (objPTaxPersonalInfo.claimmarriedtaxcredit.ToUpper() == "YES")
			{
				chk_claimmarriedtaxcredit.Checked = true;
			}
			else
			{
				chk_claimmarriedtaxcredit.Checked = false;
			}

			// Applies the same prevstatus mapping as above: 0 to 5 direct, and codes above 5 shift
			// down by one.
			if (objPTaxPersonalInfo.prevstatus > 5)
			{
				cmb_prevstatus.SelectedIndex = objPTaxPersonalInfo.prevstatus - 1;
			}
			else
			{
				cmb_prevstatus.SelectedIndex = objPTaxPersonalInfo.prevstatus;
			}

			if (objPTaxPersonalInfo.wereassessspouse.ToUpper() == "YES")
			{
				chk_wereassessspouse.Checked = true;
			}
			else
			{
				chk_wereassessspouse.Checked = false;
			}

			cmb_Previousassessment.SelectedIndex = objPTaxPersonalInfo.previousassessment;
			if (objPTaxPersonalInfo.newdate != Convert.ToDateTime(null))
			{
				dt_newdate.Text = objPTaxPersonalInfo.newdate.Date.ToShortDateString();
			}
			else
			{
				dt_newdate.Text = "";
			}

			cmb_assessment.SelectedIndex = objPTaxPersonalInfo.assessment;
			// The stored value is used directly as the index, including 0.
			if (objPTaxPersonalInfo.nonrescountry > 0)
			{
				cmb_nonrescountry.SelectedIndex = objPTaxPersonalInfo.nonrescountry;
			}
			else
			{
				cmb_nonrescountry.SelectedIndex = objPTaxPersonalInfo.nonrescountry;
			}

			if (objPTaxPersonalInfo.nonrescountryspouse > 0)
			{
				cmb_nonrescountryspouse.SelectedIndex = objPTaxPersonalInfo.nonrescountryspouse;
			}
			else
			{
				cmb_nonrescountryspouse.SelectedIndex = objPTaxPersonalInfo.nonrescountryspouse;
			}

			txt_nonrestaxreg_cy.Text = objPTaxPersonalInfo.nonrestaxreg.ToString();
			txt_nonrestaxregspouse_cy.Text = objPTaxPersonalInfo.nonrestaxregspouse.ToString();
			medit_nonresidentaddr_cy.Text = objPTaxPersonalInfo.nonresidentaddr.ToString();
			medit_nonresidentaddrspouse_cy.Text = objPTaxPersonalInfo.nonresidentaddrspouse.ToString();

			if (objPTaxPersonalInfo.dateofProbate != Convert.ToDateTime(null))
			{
				dt_DateGrant.Text = Convert.ToDateTime(objPTaxPersonalInfo.dateofProbate).ToShortDateString();
			}
			else
			{
				dt_DateGrant.Text = "";
			}

			txt_expressdoubtbasis.Text = objPTaxPersonalInfo.expressdoubtbasis.Trim();
			txt_expressdoubttaxamount.Text = objPTaxPersonalInfo.expressdoubttaxamount.ToString();
			txt_expressdoubtdocumentlist.Text = objPTaxPersonalInfo.expressdoubtdocumentlist;
			txt_expressdoubtguidelines.Text = objPTaxPersonalInfo.expressdoubtguidelines;
			// The section 817HB transaction count is loaded only for years after 2013. Earlier
			// years leave the box with its designer text.
			if (BriteRel.TaxYear > 2013)
			{
				txt_numberoftransactionsec817hb.Text = objPTaxPersonalInfo.numberoftransactionsec817hb.Trim();
			}

			#region Calculated VAlues

			// From 2016 the ordinary-residence boxes are shown but always start unticked, since
			// they are not read from the record. Before 2016 they are hidden together with
			// label87.
			if (BriteRel.TaxYear >= 2016)
			{
				chk_ordinaryresself.Checked = false;
				chk_ordinaryresspouse.Checked = false;
			}
			else
			{
				chk_ordinaryresself.Visible = false;
				chk_ordinaryresspouse.Visible = false;
				label87.Visible = false;
			}

			// The residence, ordinary-residence and domicile flags, spouse gender and date of
			// marriage are loaded only from 2017. Earlier years leave those controls untouched.
			if (BriteRel.TaxYear >= 2017)
			{
				// Sets the combo by matching text, not by index.
				if (objPTaxPersonalInfo.spousegender != "")
					cmb_spousegender.SelectedItem = objPTaxPersonalInfo.spousegender;
				else
					cmb_spousegender.SelectedItem = "";

				if (objPTaxPersonalInfo.dateofmarriage != Convert.ToDateTime(null))
				{
					dt_dateofmarriage.Text = objPTaxPersonalInfo.dateofmarriage.Date.ToShortDateString();
				}
				else
				{
					dt_dateofmarriage.Text = "";
				}
				if (objPTaxPersonalInfo.residentself.ToUpper() == "YES")
				{
					chk_residentself.Checked = true;
				}
				else
				{
					chk_residentself.Checked = false;
				}

				if (objPTaxPersonalInfo.residentspouse.ToUpper() == "YES")
				{
					chk_residentspouse.Checked = true;
				}
				else
				{
					chk_residentspouse.Checked = false;
				}

				if (objPTaxPersonalInfo.ordinaryresidentself.ToUpper() == "YES")
				{
					chk_ordinaryresidentself.Checked = true;
				}
				else
				{
					chk_ordinaryresidentself.Checked = false;
				}

				if (objPTaxPersonalInfo.ordinaryresidentspouse.ToUpper() == "YES")
				{
					chk_ordinaryresidentspouse.Checked = true;
				}
				else
				{
					chk_ordinaryresidentspouse.Checked = false;
				}

				if (objPTaxPersonalInfo.nonordinaryresidentself.ToUpper() == "YES")
				{
					chk_nonordinaryresidentself.Checked = true;
				}
				else
				{
					chk_nonordinaryresidentself.Checked = false;
				}

				if (objPTaxPersonalInfo.nonordinaryresidentspouse.ToUpper() == "YES")
				{
					chk_nonordinaryresidentspouse.Checked = true;
				}
				else
				{
					chk_nonordinaryresidentspouse.Checked = false;
				}

				if (objPTaxPersonalInfo.domiciledself.ToUpper() == "YES")
				{
					chk_domiciledself.Checked = true;
				}
				else
				{
					chk_domiciledself.Checked = false;
				}

				if (objPTaxPersonalInfo.domiciledspouse.ToUpper() == "YES")
				{
					chk_domiciledspouse.Checked = true;
				}
				else
				{
					chk_domiciledspouse.Checked = false;
				}

				if (objPTaxPersonalInfo.nondomiciledself.ToUpper() == "YES")
				{
					chk_nondomiciledself.Checked = true;
				}
				else
				{
					chk_nondomiciledself.Checked = false;
				}

				if (objPTaxPersonalInfo.nondomiciledspouse.ToUpper() == "YES")
				{
					chk_nondomiciledspouse.Checked = true;
				}
				else
				{
					chk_nondomiciledspouse.Checked = false;
				}

			}
			// Force majeure flags and their from/to dates are loaded only from 2020, for both self
			// and spouse.
			if (BriteRel.TaxYear >= 2020)
			{
				if (objPTaxPersonalInfo.forcemajeureconcessionself.ToUpper() == "YES")
				{
					chk_forcemajeureconcessionself.Checked = true;
				}
				else
				{
					chk_forcemajeureconcessionself.Checked = false;
				}

				if (objPTaxPersonalInfo.forcemajeureconcessionspouse.ToUpper() == "YES")
				{
					chk_forcemajeureconcessionspouse.Checked = true;
				}
				else
				{
					chk_forcemajeureconcessionspouse.Checked = false;
				}
				if (objPTaxPersonalInfo.fmcdatefromself != Convert.ToDateTime(null))
				{
					dt_fmcdatefromself.Text = objPTaxPersonalInfo.fmcdatefromself.Date.ToShortDateString();
				}
				else
				{
					dt_fmcdatefromself.Text = "";
				}
				if (objPTaxPersonalInfo.fmcdatefromspouse != Convert.ToDateTime(null))
				{
					dt_fmcdatefromspouse.Text = objPTaxPersonalInfo.fmcdatefromspouse.Date.ToShortDateString();
				}
				else
				{
					dt_fmcdatefromspouse.Text = "";
				}
				if (objPTaxPersonalInfo.fmcdatetoself != Convert.ToDateTime(null))
				{
					dt_fmcdatetoself.Text = objPTaxPersonalInfo.fmcdatetoself.Date.ToShortDateString();
				}
				else
				{
					dt_fmcdatetoself.Text = "";
				}
				if (objPTaxPersonalInfo.fmcdatetospouse != Convert.ToDateTime(null))
				{
					dt_fmcdatetospouse.Text = objPTaxPersonalInfo.fmcdatetospouse.Date.ToShortDateString();
				}
				else
				{
					dt_fmcdatetospouse.Text = "";
				}

			}
			#endregion Calculated VAlues


			#endregion

			//RR1 Panel 

			#region Low Earner
			if (objPTaxPersonalInfo.reason_checktradeincome.ToUpper() == "YES")
			{
				chk_reason_checktradeincome.Checked = true;
			}
			else
			{
				chk_reason_checktradeincome.Checked = false;
			}


			if (objPTaxPersonalInfo.reason_checkpayenetincome.ToUpper() == "YES")
			{
				chk_reason_checkpayenetincome.Checked = true;
			}
			else
			{
				chk_reason_checkpayenetincome.Checked = false;
			}

			if (objPTaxPersonalInfo.reason_checkpaygrossincome.ToUpper() == "YES")
			{
				chk_reason_checkpaygrossincome.Checked = true;
			}
			else
			{
				chk_reason_checkpaygrossincome.Checked = false;
			}


			if (objPTaxPersonalInfo.reason_checkproprietarydirector.ToUpper() == "YES")
			{
				chk_reason_checkproprietarydirector.Checked = true;
			}
			else
			{
				chk_reason_checkproprietarydirector.Checked = false;
			}

			if (objPTaxPersonalInfo.reason_checkforeignbank.ToUpper() == "YES")
			{
				chk_reason_checkforeignbank.Checked = true;
			}
			else
			{
				chk_reason_checkforeignbank.Checked = false;
			}

			if (objPTaxPersonalInfo.reason_checkshareoptions.ToUpper() == "YES")
			{
				chk_reason_checkshareoptions.Checked = true;
			}
			else
			{
				chk_reason_checkshareoptions.Checked = false;
			}

			if (objPTaxPersonalInfo.reason_checkforeignincome.ToUpper() == "YES")
			{
				chk_reason_checkforeignincome.Checked = true;
			}
			else
			{
				chk_reason_checkforeignincome.Checked = false;
			}


			if (objPTaxPersonalInfo.reason_checkrentalincome.ToUpper() == "YES")
			{
				chk_reason_checkrentalincome.Checked = true;
			}
			else
			{
				chk_reason_checkrentalincome.Checked = false;
			}
			if (objPTaxPersonalInfo.reason_checknonpayeincome.ToUpper() == "YES")
			{
				chk_reason_checknonpayeincome.Checked = true;
			}
			else
			{
				chk_reason_checknonpayeincome.Checked = false;
			}
			if (objPTaxPersonalInfo.reason_checkother.ToUpper() == "YES")
			{
				chk_reason_checkother.Checked = true;
			}
			else
			{
				chk_reason_checkother.Checked = false;
			}
			//2022
			if (BriteRel.TaxYear >= 2022)
			{
				if (objPTaxPersonalInfo.reason_checknoneabove.ToUpper() == "YES")
				{
					chk_reason_checknoneabove.Checked = true;
				}
				else
				{
					chk_reason_checknoneabove.Checked = false;
				}

				// The other-reason text box is editable and filled only when the "other" flag is
				// YES. Otherwise it is disabled and blanked, so stale text is not shown.
				if (objPTaxPersonalInfo.reason_checkother.ToUpper() == "YES")
				{
					txt_reason_otherreason.Enabled = true;
					txt_reason_otherreason.Text = objPTaxPersonalInfo.reason_otherreason.Trim();
				}
				else
				{
					txt_reason_otherreason.Enabled = false;
					txt_reason_otherreason.Text = "";
				}

			}
			#endregion
			txt_personalrepresentativename.Text = objPTaxPersonalInfo.personalrepresentativename;
			txt_personalrepresentativeaddress.Text = objPTaxPersonalInfo.personalrepresentativeaddress;


			#region Addresses
			// The four stored business address lines are trimmed and the blank ones dropped before
			// they go into the multi-line box. Example: "1 Main St", "", "Town", "" becomes two
			// lines.
			string[] arrBusiness = new string[4];
			ArrayList alBusiness = new ArrayList();

			//Display Business Address
			if (objPTaxPersonalInfo.busaddress1.Trim() != "")
			{
				arrBusiness[0] = objPTaxPersonalInfo.busaddress1.Trim();
			}
			else
			{
				arrBusiness[0] = "";
			}

			if (objPTaxPersonalInfo.busaddress2.Trim() != "")
			{
				arrBusiness[1] = objPTaxPersonalInfo.busaddress2.Trim();
			}
			else
			{
				arrBusiness[1] = "";
			}

			if (objPTaxPersonalInfo.busaddress3.Trim() != "")
			{
				arrBusiness[2] = objPTaxPersonalInfo.busaddress3.Trim();
			}
			else
			{
				arrBusiness[2] = "";
			}

			if (objPTaxPersonalInfo.busaddress4.Trim() != "")
			{
				arrBusiness[3] = objPTaxPersonalInfo.busaddress4.Trim();
			}
			else
			{
				arrBusiness[3] = "";
			}

			for (int i = 0; i < 4; i++)
			{
				if (arrBusiness[i].Trim() != "")
				{
					alBusiness.Add(arrBusiness[i]);
				}
			}
			string[] arrBusinessfinal = new string[alBusiness.Count];
			for (int i = 0; i < alBusiness.Count; i++)
			{
				arrBusinessfinal[i] = alBusiness[i].ToString().Trim();
			}


			txt_BusinessAddress.Lines = arrBusinessfinal;
			// The snapshot is the box's Text, which is the kept lines joined by line breaks, not
			// the four raw parts.
			strOLDAddress1 = txt_BusinessAddress.Text;


			alBusiness.Clear();

			// Same compaction for the residential address: trim the four lines and keep only the
			// non-blank ones in order.
			string[] arrRes = new string[4];
			ArrayList alRes = new ArrayList();
			if (objPTaxPersonalInfo.resaddress1.Trim() != "")
			{
				arrRes[0] = objPTaxPersonalInfo.resaddress1.Trim();
			}
			else
			{
				arrRes[0] = "";
			}

			if (objPTaxPersonalInfo.resaddress2.Trim() != "")
			{
				arrRes[1] = objPTaxPersonalInfo.resaddress2.Trim();
			}
			else
			{
				arrRes[1] = "";
			}

			if (objPTaxPersonalInfo.resaddress3.Trim() != "")
			{
				arrRes[2] = objPTaxPersonalInfo.resaddress3.Trim();
			}
			else
			{
				arrRes[2] = "";
			}

			if (objPTaxPersonalInfo.resaddress4.Trim() != "")
			{
				arrRes[3] = objPTaxPersonalInfo.resaddress4.Trim();
			}
			else
			{
				arrRes[3] = "";
			}


			for (int i = 0; i < 4; i++)
			{
				if (arrRes[i].Trim() != "")
				{
					alRes.Add(arrRes[i]);
				}
			}
			string[] arrResfinal = new string[alRes.Count];
			for (int i = 0; i < alRes.Count; i++)
			{
				arrResfinal[i] = alRes[i].ToString().Trim();
			}


			txt_ResAddress.Lines = arrResfinal;
			strOLDAddress6 = txt_ResAddress.Text;

			// The address helper uses the shared connection from BriteRel.
			objAddress = new Address();
			objAddress.Connection = BriteRel.Conn;



			#endregion





			#endregion

			#region For Last year Details
			// Last year's figures are fetched only when a last-year tax-year id exists. The
			// last-year controls are still enabled whenever LastYearDetails is set, even if
			// nothing was fetched.
			if (BriteRel.LastYearDetails)
			{
				if (BriteRel.LastYrPTaxYearID > 0)
				{
					PTaxPersonalInfoDBL objPrePTaxPersonalInfoDBL = new PTaxPersonalInfoDBL();
					clsPTaxPersonalInfo objPrePTaxPersonalInfo = new clsPTaxPersonalInfo();

					objPrePTaxPersonalInfo = objPrePTaxPersonalInfoDBL.FetchPrevYearRecord
						(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.LastYrPTaxYearID,
						BriteRel.TaxYear, BriteRel.ConnectionString);


					// Same formatting as the current-year income boxes.
					txt_incomeworld_ly.Text = objPrePTaxPersonalInfo.incomeworld.ToString("#,###,###,##0").ToString();
					txt_incomeireland_ly.Text = objPrePTaxPersonalInfo.incomeireland.ToString("#,###,###,##0").ToString();

				}

				EnabledLastYearDetails();
			}
			else
			{
				DisabledLastYearDetails();
			}

			#endregion

			// The disclosure fills and status checks run only after every control has its loaded
			// value, so they act on the record rather than on designer defaults.
			FillMandatoryDisclosure();

			FillMandatoryDisclosure2();

			CheckStatus1();
			CheckStatus2();
			CheckStatus3();
			CheckStatus4();
			CheckStatus5();
			CheckStatus6();
			CheckStatus7();
			CheckStatus77();
			CheckStatus9();
			CheckStatus10();
			CheckStatus11();

			// A marital status of 0 disables the spouse controls outright. Otherwise status index
			// 1 uses SpouseDisabled, and index 2 uses SpouseDisabledOthers unless the assessment
			// index is 1. Every other case leaves the spouse controls as they are.
			if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
				SpouseDisabledOthers();
			else if (cmb_status.SelectedIndex == 1)
				SpouseDisabled();
			else if ((cmb_status.SelectedIndex == 2) && (cmb_assessment.SelectedIndex != 1))
				SpouseDisabledOthers();

			// Set false only after every control has been filled, so the flag starts clear when
			// the form is shown.
			boolChanged = false;
			// A return that is submitted, has an assessment received or is checked out is shown
			// read-only.
			if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received"
				|| BriteRel.CheckOutStatus == "Yes")
			{
				DisabledCurrentYearDetails();
			}
			if (BriteRel.TaxYear == 2014)
			{
				chk_manintervention.Visible = false;
				label17.Visible = false;
			}
			// Any exception while attaching the mouse-wheel handlers is swallowed, and the
			// constructor carries on.
			try
			{
				cmb_spousegender.MouseWheel += new MouseEventHandler(cmb_spousegender_MouseWheel);
				cmb_status.MouseWheel += new MouseEventHandler(cmb_status_MouseWheel);
				cmb_assessment.MouseWheel += new MouseEventHandler(cmb_assessment_MouseWheel);
				cmb_prevstatus.MouseWheel += new MouseEventHandler(cmb_prevstatus_MouseWheel);
				cmb_nonrescountry.MouseWheel += new MouseEventHandler(cmb_nonrescountry_MouseWheel);
				cmb_nonrescountryspouse.MouseWheel += new MouseEventHandler(cmb_nonrescountryspouse_MouseWheel);
				cmb_CountrySelf.MouseWheel += new MouseEventHandler(cmb_CountrySelf_MouseWheel);
				cmb_CountrySpouse.MouseWheel += new MouseEventHandler(cmb_CountrySpouse_MouseWheel);
			}
			catch
			{ }

			//hide 
			label17.Visible = false;
			chk_manintervention.Visible = false;

			FillResedentCountry();

			// These two section 817HB boxes always start empty. They are separate from the single
			// box loaded above.
			txt_numberoftransactionsec817hbsf.Text = "";
			txt_numberoftransactionsec817hbsp.Text = "";

			string x;
			// The force majeure note is built with the current tax year in its first sentence and
			// is set for every year.
			x = "This is in respect of days spent in the State during " + BriteRel.TaxYear.ToString() + " due to force majeure COVID-19 circumstances. These days are to be ";
			x += "disregarded for the purpose of the statutory residence test where the required conditions as set out in Revenue's published ";
			x += "guidance on this concession are satisfied. Enter the start and end dates of the period that is to be disregarded for tax residence ";
			x += "purposes which arises due to being unavoidably present in the State due to force majeure COVID-19 circumstances.";

			label127.Text = x;



			// Before 2022 the "none of the above" and other-reason controls are hidden. The
			// "other" label and checkbox are then placed at fixed coordinates (20, 377) and (350,
			// 376).
			if (BriteRel.TaxYear < 2022)
			{
				label145.Visible = false;
				chk_reason_checknoneabove.Visible = false;

				label146.Visible = false;
				txt_reason_otherreason.Visible = false;


				label130.Location = new System.Drawing.Point(20, 377);
				chk_reason_checkother.Location = new System.Drawing.Point(350, 376);
				label130.Visible = true;
				chk_reason_checkother.Visible = true;


			}

		}

	    /// <summary>
	    /// Created in the constructor and bound to the shared connection.
	    /// </summary>
	    private Address objAddress;
	    /// <summary>
	    /// Holds the record fetched in the constructor; every control on the form is filled from
	    /// it.
	    /// </summary>
	    private clsPTaxPersonalInfo objPTaxPersonalInfo;
	    private clsPTaxResedentCountry objPTaxResidentCountry;
	}

}
