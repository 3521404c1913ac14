/*
 * Builds the personal-details form for one client and tax year. It reads the current-year record
 * through PTaxPersonalInfoDBL, using the connection, client and year IDs held on BriteRel, and
 * copies every value into the form's controls. Checks on BriteRel.TaxYear pick the label wording
 * and decide which controls are shown, moved or hidden; from 2018 on, SetControlProperty also runs
 * right after InitializeComponent. Names and addresses are copied both into controls and into the
 * strOLD fields, which keep a snapshot of what was loaded. After that, the optional prior-year
 * figures, the disclosure and CheckStatus helpers, spouse disabling and the submitted or
 * checked-out lock run in a fixed order, and boolChanged is reset once all of it is done.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Personal_TAX;
using PT_BusinessLayer;

using PT_WinDataLayer;
using System.Collections;

namespace Personal_TAX
{
    public partial class frmPersonalDetailsBoth2020 : frm_Master
    {
        /// <summary>
        /// The name-part fields start as empty strings, so they can be compared or trimmed before
        /// anything assigns them.
        /// </summary>
        private string strNewTitle = "";
        private string strNewFirstName = "";
        private string strNewMiddleName = "";
        private string strNewLastName = "";
        private string strNewFormalSalutation = "";
        private string strNewInformalSalutation = "";
        private string strNewGender = "";
        private string strNewSuffix = "";
        private Boolean boolSpouseEnable = true;
        //Business Address
        private string strOLDName = "";
        /// <summary>
        /// strOLDAddress1 to 10 hold the address values as loaded. 1 is the business address text,
        /// 2 the town, 3 the country, 4 the county and 5 the postcode; 6 to 10 follow the same
        /// order for the residential address. strOLDName holds the composed display name.
        /// </summary>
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
        /// Takes the owning frmPTaxDetails and stores it. Everything else comes from the static
        /// BriteRel values, so those must already point at the intended client, year and connection
        /// before the form is built.
        /// </summary>
        public frmPersonalDetailsBoth2020(frmPTaxDetails objPTaxDetails)
        {
            // InitializeComponent has to run first because every later step reads or writes
            // designer controls. For 2018 onward SetControlProperty follows it directly, before
            // any record is read.
            InitializeComponent();
            if (BriteRel.TaxYear >= 2018)
            {
                SetControlProperty();
            }
            this.objPTaxDetails = objPTaxDetails;
            // Runs before any record value is copied into a control or any SelectedIndex below is
            // assigned.
            SetLookupCombos();
            objPTaxPersonalInfo = new clsPTaxPersonalInfo();
            objPTaxResidentCountry = new clsPTaxResedentCountry();
            objPTaxPersonalInfo.InitDatabaseField();
            PTaxResedentCountryDBL objPTaxResidentCountryDBL = new PTaxResedentCountryDBL();
            PTaxPersonalInfoDBL objPTaxPersonalInfoDBL = new PTaxPersonalInfoDBL();
            // The fetched record replaces the instance created and initialised just above. Every
            // control below is filled from it, until the prior-year fetch near the end.
            objPTaxPersonalInfo = objPTaxPersonalInfoDBL.FetchPersonalDetailsRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
            // Only 2014, 2015 and 2016 get fixed wording in this chain. 2017 and years before 2014
            // keep the text InitializeComponent gave these labels; 2018 onward is handled by the
            // separate block below.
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
                // From 2015 the manual-intervention checkbox and label17 are hidden here. They are
                // hidden again without a condition further down.
                this.label17.Visible = false;
                this.chk_manintervention.Visible = false;
                label34.Text = "Tick box(es) to indicate for 2015 if you and/or your spouse or civil partner were:";
            }
           else if (BriteRel.TaxYear == 2016)
            {
                linkLabel5.Text = "To indicate for 2016 if you were :";
                label101.Text = "If your personal circumstances have changed in 2016 please indicate:";
                label96.Text = "Tick the relevant box to indicate for 2016 if you and/or your spouse/civil partner are/is subject to the Limitation on the use of Relief by High Income Individuals (i.e. under Chapter 2A of Part 15). If either you or your spouse/civil partner is so subject, Form RR1 2016 should be completed - see RR1 panel";
                label24.Text = "You have indicated that you were previously married in 2016";

                this.label17.Visible = false;
                this.chk_manintervention.Visible = false;
                label34.Text = "Tick box(es) to indicate for 2016 if you and/or your spouse or civil partner were:";
            }
            // This check stands outside the else-if chain above and is judged on its own. The
            // wording is built from the year number, so 2020 gives "To indicate for 2020 if you
            // were :".
            if (BriteRel.TaxYear >= 2018)
            {
                linkLabel5.Text = "To indicate for "+BriteRel.TaxYear.ToString()+" if you were :";
                label101.Text = "If your personal circumstances have changed in " + BriteRel.TaxYear.ToString() + " please indicate:";
                label96.Text = "Tick the relevant box to indicate for " + BriteRel.TaxYear.ToString() + " if you and/or your spouse/civil partner are/is subject to the Limitation on the use of Relief by High Income Individuals (i.e. under Chapter 2A of Part 15). If either you or your spouse/civil partner is so subject, Form RR1 " + BriteRel.TaxYear.ToString() + " should be completed - see RR1 panel";
                label24.Text = "You have indicated that you were previously married in "+BriteRel.TaxYear.ToString();

                this.label17.Visible = false;
                this.chk_manintervention.Visible = false;
                label34.Text = "Tick box(es) to indicate for "+BriteRel.TaxYear.ToString()+" if you and/or your spouse or civil partner were:";
                // Hiding the spouse note panel, linkLabel9 and pic9 leaves gaps. The next lines
                // move linkLabel10 and pic10 onto the positions of linkLabel9 and pic9, and
                // linkLabel8 and pic11 onto those of linkLabel3 and pic3. The moves copy
                // locations, so they depend on where the designer placed the controls being copied
                // from.
                this.pnl_AdditionalNoteSpouse.Visible = false;
                this.linkLabel9.Visible = false;
                this.pic9.Visible = false;
                this.linkLabel10.Location = new System.Drawing.Point(linkLabel9.Location.X,linkLabel9.Location.Y);
                this.linkLabel8.Location = new System.Drawing.Point(linkLabel3.Location.X,linkLabel3.Location.Y);
                this.pic10.Location = new System.Drawing.Point(pic9.Location.X,pic9.Location.Y);
                this.pic11.Location = new System.Drawing.Point(pic3.Location.X,pic3.Location.Y);
            }
            // Runs for every tax year, so the manual-intervention checkbox and label17 end up
            // hidden whatever the branches above did.
            this.label17.Visible = false;
            this.chk_manintervention.Visible = false;
            // Each address part goes into its control and also into a strOLDAddress field. That
            // field keeps a copy of the loaded value that doesn't change while the user edits the
            // control.
            cmb_BusinessTown.Text = objPTaxPersonalInfo.City1;
            strOLDAddress2 = objPTaxPersonalInfo.City1;
            cmb_BusinessCounty.Text = objPTaxPersonalInfo.County1;
            strOLDAddress4 = objPTaxPersonalInfo.County1;
            txt_BusinessPostCode.Text = objPTaxPersonalInfo.PostCode1;
            strOLDAddress5 = objPTaxPersonalInfo.PostCode1;
            cmb_BusinessCountry.Text = objPTaxPersonalInfo.Country1;
            strOLDAddress3 = objPTaxPersonalInfo.Country1;
            cmb_ResTown.Text = objPTaxPersonalInfo.City2;
            strOLDAddress7 = objPTaxPersonalInfo.City2;
            cmb_ResCounty.Text = objPTaxPersonalInfo.County2;
            strOLDAddress9 = objPTaxPersonalInfo.County2;
            txt_ResPostCode.Text = objPTaxPersonalInfo.PostCode2;
            strOLDAddress10 = objPTaxPersonalInfo.PostCode2;
            cmb_ResCountry.Text = objPTaxPersonalInfo.Country2;
            strOLDAddress8 = objPTaxPersonalInfo.Country2;
            // Contact values are trimmed. The second phone, mobile and email and the two "other"
            // entries go into fields rather than controls. Every Trim and ToUpper in this
            // constructor needs the record to supply a non-null string; a null stops construction
            // with a NullReferenceException.
            txt_Phone1.Text = objPTaxPersonalInfo.Phone1.Trim();
            strPhone2 = objPTaxPersonalInfo.Phone2.Trim();
            txt_Mobile.Text = objPTaxPersonalInfo.Mobile1.Trim();
            strMobile2 = objPTaxPersonalInfo.Mobile2.Trim();
            txt_Fax.Text = objPTaxPersonalInfo.Fax.Trim();
            txt_EMail.Text = objPTaxPersonalInfo.Email1.Trim();
            strEmail2 = objPTaxPersonalInfo.Email2.Trim();
            txt_Web.Text = objPTaxPersonalInfo.Web.Trim();
            strOther1 = objPTaxPersonalInfo.Other1.Trim();
            strOther2 = objPTaxPersonalInfo.Other2.Trim();
            // The middle name is inserted only when it has at least one non-space character, which
            // avoids a double space. For example, title "Mr", first "John", middle "" and surname
            // "Ryan" give "Mr John Ryan".
            if (objPTaxPersonalInfo.MiddleName.Trim().Length >= 1)
            {
                txt_Name.Text = objPTaxPersonalInfo.strtitle.Trim() + " " + objPTaxPersonalInfo.firstname.Trim() + " " + objPTaxPersonalInfo.MiddleName.Trim() + " " + objPTaxPersonalInfo.surname.Trim();
            }
            else
            {
                txt_Name.Text = objPTaxPersonalInfo.strtitle.Trim() + " " + objPTaxPersonalInfo.firstname.Trim() + " " + objPTaxPersonalInfo.surname.Trim();
            }
            // A suffix is added after one space. The final Trim drops the leading space left by an
            // empty title, so "" + " " + "Ann" + " " + "Lee" becomes "Ann Lee".
            if (objPTaxPersonalInfo.Suffix.Trim().Length >= 1)
            {
                txt_Name.Text = txt_Name.Text.Trim() + " " + objPTaxPersonalInfo.Suffix.Trim();
            }
            txt_Name.Text = txt_Name.Text.Trim();
            // strOLDName keeps the composed, trimmed display name, not the separate name parts.
            strOLDName = txt_Name.Text;
            // Convert.ToDateTime(null) yields DateTime.MinValue, which the record uses for "no
            // date". In that case the box is left empty instead of showing year 1.
            // ToShortDateString follows the current culture's date format.
            if (objPTaxPersonalInfo.dobself != Convert.ToDateTime(null))
                this.dt_dobself.Text = objPTaxPersonalInfo.dobself.ToShortDateString();
            else
                this.dt_dobself.Text = "";
            this.txt_ppsnself.Text = objPTaxPersonalInfo.ppsnself;
            this.medit_additionalnotes.Text = objPTaxPersonalInfo.additionalnotes;
            // Stored values above 5 move down one combo position, so 7 selects index 6 and 6
            // selects index 5. Values up to 5 are used as the index directly.
            if (objPTaxPersonalInfo.prevstatus > 5)
                this.cmb_prevstatus.SelectedIndex = objPTaxPersonalInfo.prevstatus - 1;
            else
                this.cmb_prevstatus.SelectedIndex = objPTaxPersonalInfo.prevstatus;
            // The stored previous-assessment value is used as the combo index without translation.
            this.cmb_Previousassessment.SelectedIndex = objPTaxPersonalInfo.previousassessment;
            // Codes 3 and 4 swap places in the combo, and codes above 5 shift down by one. Stored
            // 3 shows index 4, 4 shows index 3 and 7 shows index 6, while 0, 1, 2 and 5 keep their
            // own index. Reading cmb_status.SelectedIndex back therefore doesn't give the stored
            // code for the shifted cases.
            if (objPTaxPersonalInfo.status == 3)
                this.cmb_status.SelectedIndex = 4;
            else if (objPTaxPersonalInfo.status == 4)
                this.cmb_status.SelectedIndex = 3;
            else if (objPTaxPersonalInfo.status > 5)
                this.cmb_status.SelectedIndex = objPTaxPersonalInfo.status - 1;
            else
                this.cmb_status.SelectedIndex = objPTaxPersonalInfo.status;
            this.cmb_assessment.SelectedIndex = objPTaxPersonalInfo.assessment;
            // intassessment1 keeps the assessment value as loaded, alongside the combo selection.
            intassessment1 = objPTaxPersonalInfo.assessment;
            this.txt_ppsnspouse.Text = objPTaxPersonalInfo.ppsnspouse;
            if (objPTaxPersonalInfo.dobspouse != Convert.ToDateTime(null))
                this.dt_dobspouse.Text = Convert.ToDateTime(objPTaxPersonalInfo.dobspouse.Date).ToShortDateString();
            else
                this.dt_dobspouse.Text = "";
            if (objPTaxPersonalInfo.dateofdeath != Convert.ToDateTime(null))
                this.dt_dateofdeath.Text = Convert.ToDateTime(objPTaxPersonalInfo.dateofdeath.Date).ToShortDateString();
            else
                this.dt_dateofdeath.Text = "";
            if (objPTaxPersonalInfo.dateofdeath1 != Convert.ToDateTime(null))
                this.dt_dateofdeath1.Text = Convert.ToDateTime(objPTaxPersonalInfo.dateofdeath1.Date).ToShortDateString();
            else
                this.dt_dateofdeath1.Text = "";
            // Before 2018 the child count comes from Nochildren as a whole value. From 2018 it
            // comes from Nochildren1 with one decimal place, so 2 shows "2.0" and 1.5 shows "1.5".
            if (BriteRel.TaxYear < 2018)
            {
                txt_nochildren.Text = objPTaxPersonalInfo.Nochildren.ToString();
            }
            else
            {
                txt_nochildren.Text = objPTaxPersonalInfo.Nochildren1.ToString("0.0");
            }
            // The first name and surname are joined with a space and trimmed, so a missing first
            // name leaves just the surname.
            this.txt_surnamespouse.Text = (objPTaxPersonalInfo.firstnamespouse + " " + objPTaxPersonalInfo.surnamespouse).ToString().Trim();
            // The format "#,###,###,##0" gives grouped whole numbers with at least one digit, and
            // any fraction is rounded away in the display. For example, 1234567 shows as
            // "1,234,567" and 0 shows as "0". The group separator follows the current culture.
            this.txt_incomeworld_cy.Text = objPTaxPersonalInfo.incomeworld.ToString("#,###,###,##0").ToString();
            this.txt_incomeireland_cy.Text = objPTaxPersonalInfo.incomeireland.ToString("#,###,###,##0").ToString();
            // Flags are stored as text and compared after ToUpper, so "YES", "Yes" and "yes" all
            // match. Any other value, including an empty string, gives index 0 or an unchecked
            // box; every YES check below follows the same rule.
            if (objPTaxPersonalInfo.highearner.ToUpper() == "YES")
                this.opt_HighLowEarner.SelectedIndex = 1;
            else
                this.opt_HighLowEarner.SelectedIndex = 0;
            if (objPTaxPersonalInfo.medcardself.ToUpper() == "YES")
                this.chk_medcardself.Checked = true;
            else
                this.chk_medcardself.Checked = false;
            if (objPTaxPersonalInfo.medcardspouse.ToUpper() == "YES")
                this.chk_medcardspouse.Checked = true;
            else
                this.chk_medcardspouse.Checked = false;
            if (objPTaxPersonalInfo.prsiself.ToUpper() == "YES")
                this.chk_prsiself.Checked = true;
            else
                this.chk_prsiself.Checked = false;
            if (objPTaxPersonalInfo.prsispouse.ToUpper() == "YES")
                this.chk_prsispouse.Checked = true;
            else
                this.chk_prsispouse.Checked = false;

            if (objPTaxPersonalInfo.dirself.ToUpper() == "YES")
                this.chk_dirself.Checked = true;
            else
                this.chk_dirself.Checked = false;
            if (objPTaxPersonalInfo.dirspouse.ToUpper() == "YES")
                this.chk_dirspouse.Checked = true;
            else
                this.chk_dirspouse.Checked = false;
            // The two domicile boxes always start unchecked; the record isn't read for them here.
            this.chk_domicileself.Checked = false;
            this.chk_domicilespouse.Checked = false;
            if (objPTaxPersonalInfo.citizenself.ToUpper() == "YES")
                this.chk_citizenself.Checked = true;
            else
                this.chk_citizenself.Checked = false;
            if (objPTaxPersonalInfo.citizenspouse.ToUpper() == "YES")
                this.chk_citizenspouse.Checked = true;
            else
                this.chk_citizenspouse.Checked = false;
            if (objPTaxPersonalInfo.farmerself.ToUpper() == "YES")
                this.chk_farmerself.Checked = true;
            else
                this.chk_farmerself.Checked = false;
            if (objPTaxPersonalInfo.farmerspouse.ToUpper() == "YES")
                this.chk_farmerspouse.Checked = true;
            else
                this.chk_farmerspouse.Checked = false;
            if (objPTaxPersonalInfo.expressdoubt.ToUpper() == "YES")
                this.chk_expressdoubt.Checked = true;
            else
                this.chk_expressdoubt.Checked = false;
            if (objPTaxPersonalInfo.IsAddressChanged.ToUpper() == "YES")
                this.chk_IsAddressChanged.Checked = true;
            else
                this.chk_IsAddressChanged.Checked = false;
            if (objPTaxPersonalInfo.IsResAddressChanged.ToUpper() == "YES")
                this.chk_IsResAddressChanged.Checked = true;
            else
                this.chk_IsResAddressChanged.Checked = false;
            this.medit_details.Text = objPTaxPersonalInfo.details;
            this.medit_prsiexemptreasonself.Text = objPTaxPersonalInfo.prsiexemptreasonself;
            this.medit_prsiexemptreasonspouse.Text = objPTaxPersonalInfo.prsiexemptreasonspouse;
            this.txt_natureoftrade.Text = objPTaxPersonalInfo.natureoftrade;
            if (objPTaxPersonalInfo.aremaintspouse.ToUpper() == "YES")
                this.chk_aremaintspouse.Checked = true;
            else
                this.chk_aremaintspouse.Checked = false;
            if (objPTaxPersonalInfo.permincapself.ToUpper() == "YES")
                this.chk_permincapself.Checked = true;
            else
                this.chk_permincapself.Checked = false;
            if (objPTaxPersonalInfo.permincapspouse.ToUpper() == "YES")
                this.chk_permincapspouse.Checked = true;
            else
                this.chk_permincapspouse.Checked = false;
            // Each row of GetAgaintTAIN adds its first column to the drop-down list. The stored
            // TAIN is then shown if it isn't blank after trimming; otherwise GetAgentstainnumber
            // supplies the value.
            DataTable objResult = RelateFunctions.GetAgaintTAIN();
            for (int i = 0; i < objResult.Rows.Count; i++)
            {
                this.txt_agenttain.Properties.Items.Add(objResult.Rows[i][0]);
            }
            if (objPTaxPersonalInfo.agenttain.Trim().Length > 0)
                this.txt_agenttain.Text = objPTaxPersonalInfo.agenttain.Trim();
            else
                this.txt_agenttain.Text = RelateFunctions.GetAgentstainnumber();
            this.txt_agentref.Text = objPTaxPersonalInfo.agentref;
            if (objPTaxPersonalInfo.nonresident.ToUpper() == "YES")
                this.chk_nonresident.Checked = true;
            else
                this.chk_nonresident.Checked = false;
            if (objPTaxPersonalInfo.nonresidentspouse.ToUpper() == "YES")
                this.chk_nonresidentspouse.Checked = true;
            else
                this.chk_nonresidentspouse.Checked = false;
            if (objPTaxPersonalInfo.eucitizen.ToUpper() == "YES")
                this.chk_eucitizen.Checked = true;
            else
                this.chk_eucitizen.Checked = false;
            if (objPTaxPersonalInfo.eucitizenspouse.ToUpper() == "YES")
                this.chk_eucitizenspouse.Checked = true;
            else
                this.chk_eucitizenspouse.Checked = false;
            // The checked state is loaded even though this checkbox ends up hidden for every year,
            // so the control still carries the stored value.
            if (objPTaxPersonalInfo.manintervention.ToUpper() == "YES")
                this.chk_manintervention.Checked = true;
            else
                this.chk_manintervention.Checked = false;


            if (objPTaxPersonalInfo.claimmarriedtaxcredit.ToUpper() == "YES")
                this.chk_claimmarriedtaxcredit.Checked = true;
            else
                this.chk_claimmarriedtaxcredit.Checked = false;

            // Applies the same prevstatus-to-index mapping as the first assignment, with the same
            // stored value, so the selection lands on the same position.
            if (objPTaxPersonalInfo.prevstatus > 5)
                this.cmb_prevstatus.SelectedIndex = objPTaxPersonalInfo.prevstatus - 1;
            else
                this.cmb_prevstatus.SelectedIndex = objPTaxPersonalInfo.prevstatus;
            if (objPTaxPersonalInfo.wereassessspouse.ToUpper() == "YES")
                this.chk_wereassessspouse.Checked = true;
            else
                this.chk_wereassessspouse.Checked = false;
            this.cmb_Previousassessment.SelectedIndex = objPTaxPersonalInfo.previousassessment;
            // newdate gets the same MinValue check as the other dates and stays blank when it is
            // unset.
            if (objPTaxPersonalInfo.newdate != Convert.ToDateTime(null))
                this.dt_newdate.Text = Convert.ToDateTime(objPTaxPersonalInfo.newdate.Date).ToShortDateString();
            else
                this.dt_newdate.Text = "";
            this.cmb_assessment.SelectedIndex = objPTaxPersonalInfo.assessment;

            // The stored value is used directly as the combo index in both branches, so 0 selects
            // the first entry.
            if (objPTaxPersonalInfo.nonrescountry > 0)
                this.cmb_nonrescountry.SelectedIndex = objPTaxPersonalInfo.nonrescountry;
            else
                this.cmb_nonrescountry.SelectedIndex = objPTaxPersonalInfo.nonrescountry;
            if (objPTaxPersonalInfo.nonrescountryspouse > 0)
                this.cmb_nonrescountryspouse.SelectedIndex = objPTaxPersonalInfo.nonrescountryspouse;
            else
                this.cmb_nonrescountryspouse.SelectedIndex = objPTaxPersonalInfo.nonrescountryspouse;
            // The non-resident values are converted with ToString and copied without trimming.
            this.txt_nonrestaxreg_cy.Text = objPTaxPersonalInfo.nonrestaxreg.ToString();
            this.txt_nonrestaxregspouse_cy.Text = objPTaxPersonalInfo.nonrestaxregspouse.ToString();
            this.medit_nonresidentaddr_cy.Text = objPTaxPersonalInfo.nonresidentaddr.ToString();
            this.medit_nonresidentaddrspouse_cy.Text = objPTaxPersonalInfo.nonresidentaddrspouse.ToString();
            this.txt_personalrepresentative.Text = objPTaxPersonalInfo.personalrepresentative;
            // The probate date fills dt_DateGrant; as with the other dates, DateTime.MinValue
            // leaves the box blank.
            if (objPTaxPersonalInfo.dateofProbate != Convert.ToDateTime(null))
                this.dt_DateGrant.Text = Convert.ToDateTime(objPTaxPersonalInfo.dateofProbate).ToShortDateString();
            else
                this.dt_DateGrant.Text = "";

            this.txt_expressdoubtbasis.Text = objPTaxPersonalInfo.expressdoubtbasis.Trim();
            this.txt_expressdoubttaxamount.Text = objPTaxPersonalInfo.expressdoubttaxamount.ToString();
            this.txt_expressdoubtdocumentlist.Text = objPTaxPersonalInfo.expressdoubtdocumentlist;
            this.txt_expressdoubtguidelines.Text = objPTaxPersonalInfo.expressdoubtguidelines;
            // The section 817HB transaction count is loaded only for years after 2013. For earlier
            // years the box keeps its designer value.
            if (BriteRel.TaxYear > 2013)
            {
                this.txt_numberoftransactionsec817hb.Text = objPTaxPersonalInfo.numberoftransactionsec817hb.Trim();
            }
            // From 2016 the two ordinary-residence boxes are shown but always start unchecked.
            // Before 2016 they are hidden, together with label87.
            if (BriteRel.TaxYear >= 2016)
            {
                this.chk_ordinaryresself.Checked = false;
                this.chk_ordinaryresspouse.Checked = false;

            }
            else
            {
                this.chk_ordinaryresself.Visible = false;
                this.chk_ordinaryresspouse.Visible = false;
                label87.Visible = false;
            }

            // For 2017 onward this loads spouse gender, the date of marriage, and the resident,
            // ordinarily resident, non-ordinarily resident, domiciled and non-domiciled flags for
            // self and spouse. Earlier years leave these controls in their designer state.
            if(BriteRel.TaxYear>=2017)
            {
                // A non-empty stored gender is selected as an item; an empty one selects the empty
                // string.
                if (objPTaxPersonalInfo.spousegender != "")
                    cmb_spousegender.SelectedItem = objPTaxPersonalInfo.spousegender;
                else
                    cmb_spousegender.SelectedItem = "";
                if (objPTaxPersonalInfo.dateofmarriage != Convert.ToDateTime(null))
                    this.dt_dateofmarriage.Text = Convert.ToDateTime(objPTaxPersonalInfo.dateofmarriage.Date).ToShortDateString();
                else
                    this.dt_dateofmarriage.Text = "";
                if (objPTaxPersonalInfo.residentself.ToUpper() == "YES")
                    this.chk_residentself.Checked = true;
                else
                    this.chk_residentself.Checked = false;
                if (objPTaxPersonalInfo.residentspouse.ToUpper() == "YES")
                    this.chk_residentspouse.Checked = true;
                else
                    this.chk_residentspouse.Checked = false;
                if (objPTaxPersonalInfo.ordinaryresidentself.ToUpper() == "YES")
                    this.chk_ordinaryresidentself.Checked = true;
                else
                    this.chk_ordinaryresidentself.Checked = false;
                if (objPTaxPersonalInfo.ordinaryresidentspouse.ToUpper() == "YES")
                    this.chk_ordinaryresidentspouse.Checked = true;
                else
                    this.chk_ordinaryresidentspouse.Checked = false;
                if (objPTaxPersonalInfo.nonordinaryresidentself.ToUpper() == "YES")
                    this.chk_nonordinaryresidentself.Checked = true;
                else
                    this.chk_nonordinaryresidentself.Checked = false;
                if (objPTaxPersonalInfo.nonordinaryresidentspouse.ToUpper() == "YES")
                    this.chk_nonordinaryresidentspouse.Checked = true;
                else
                    this.chk_nonordinaryresidentspouse.Checked = false;
                if (objPTaxPersonalInfo.domiciledself.ToUpper() == "YES")
                    this.chk_domiciledself.Checked = true;
                else
                    this.chk_domiciledself.Checked = false;
                if (objPTaxPersonalInfo.domiciledspouse.ToUpper() == "YES")
                    this.chk_domiciledspouse.Checked = true;
                else
                    this.chk_domiciledspouse.Checked = false;
                if (objPTaxPersonalInfo.nondomiciledself.ToUpper() == "YES")
                    this.chk_nondomiciledself.Checked = true;
                else
                    this.chk_nondomiciledself.Checked = false;
                if (objPTaxPersonalInfo.nondomiciledspouse.ToUpper() == "YES")
                    this.chk_nondomiciledspouse.Checked = true;
                else
                    this.chk_nondomiciledspouse.Checked = false;
            }
            // The force majeure concession flags and their from and to dates for self and spouse
            // are loaded only from 2020. Each date goes through the MinValue check and stays blank
            // when unset.
            if (BriteRel.TaxYear >= 2020)
            {
                if (objPTaxPersonalInfo.forcemajeureconcessionself.ToUpper() == "YES")
                    this.chk_forcemajeureconcessionself.Checked = true;
                else
                    this.chk_forcemajeureconcessionself.Checked = false;
                if (objPTaxPersonalInfo.forcemajeureconcessionspouse.ToUpper() == "YES")
                    this.chk_forcemajeureconcessionspouse.Checked = true;
                else
                    this.chk_forcemajeureconcessionspouse.Checked = false;
                if (objPTaxPersonalInfo.fmcdatefromself != Convert.ToDateTime(null))
                    this.dt_fmcdatefromself.Text = Convert.ToDateTime(objPTaxPersonalInfo.fmcdatefromself.Date).ToShortDateString();
                else
                    this.dt_fmcdatefromself.Text = "";
                if (objPTaxPersonalInfo.fmcdatefromspouse != Convert.ToDateTime(null))
                    this.dt_fmcdatefromspouse.Text = Convert.ToDateTime(objPTaxPersonalInfo.fmcdatefromspouse.Date).ToShortDateString();
                else
                    this.dt_fmcdatefromspouse.Text = "";
                if (objPTaxPersonalInfo.fmcdatetoself != Convert.ToDateTime(null))
                    this.dt_fmcdatetoself.Text = Convert.ToDateTime(objPTaxPersonalInfo.fmcdatetoself.Date).ToShortDateString();
                else
                    this.dt_fmcdatetoself.Text = "";
                if (objPTaxPersonalInfo.fmcdatetospouse != Convert.ToDateTime(null))
                    this.dt_fmcdatetospouse.Text = Convert.ToDateTime(objPTaxPersonalInfo.fmcdatetospouse.Date).ToShortDateString();
                else
                    this.dt_fmcdatetospouse.Text = "";
            }
            // The four stored business address lines are trimmed into a fixed array, and blank
            // lines are then dropped so the text box shows no gaps. For example, "1 Main St", "",
            // "Town", "" becomes the two lines "1 Main St" and "Town".
            string[] arrbusaddress = new string[4];
            System.Collections.ArrayList arrlistbus = new System.Collections.ArrayList();
            if (objPTaxPersonalInfo.busaddress1.Trim() != "")
                arrbusaddress[0] = objPTaxPersonalInfo.busaddress1.Trim();
            else
                arrbusaddress[0] = "";
            if (objPTaxPersonalInfo.busaddress2.Trim() != "")
                arrbusaddress[1] = objPTaxPersonalInfo.busaddress2.Trim();
            else
                arrbusaddress[1] = "";
            if (objPTaxPersonalInfo.busaddress3.Trim() != "")
                arrbusaddress[2] = objPTaxPersonalInfo.busaddress3.Trim();
            else
                arrbusaddress[2] = "";
            if (objPTaxPersonalInfo.busaddress4.Trim() != "")
                arrbusaddress[3] = objPTaxPersonalInfo.busaddress4.Trim();
            else
                arrbusaddress[3] = "";
            for (int x = 0; x < 4; x++)
            {
                if (arrbusaddress[x].Trim() != "")
                {
                    arrlistbus.Add(arrbusaddress[x]);
                }
            }
            // The filtered list is copied into a string array, because Lines takes string[]. Its
            // length equals the number of non-blank lines, so an address with no lines leaves the
            // box empty.
            string[] arrfilterbusaddress = new string[arrlistbus.Count];
            for (int x = 0; x < arrlistbus.Count; x++)
            {
                arrfilterbusaddress[x] = arrlistbus[x].ToString().Trim();
            }
            this.txt_BusinessAddress.Lines = arrfilterbusaddress;
            // Reading Text after setting Lines captures the joined multi-line text, and that
            // joined form is what strOLDAddress1 keeps.
            strOLDAddress1 = txt_BusinessAddress.Text;
            // Cleared because the residential address reuses both arrbusaddress and arrlistbus.
            // Without this the business lines would appear again in the residential box.
            arrlistbus.Clear();
            //              Create Residential Address Array and load to text box 
            if (objPTaxPersonalInfo.resaddress1.Trim() != "")
                arrbusaddress[0] = objPTaxPersonalInfo.resaddress1.Trim();
            else
                arrbusaddress[0] = "";
            if (objPTaxPersonalInfo.resaddress2.Trim() != "")
                arrbusaddress[1] = objPTaxPersonalInfo.resaddress2.Trim();
            else
                arrbusaddress[1] = "";
            if (objPTaxPersonalInfo.resaddress3.Trim() != "")
                arrbusaddress[2] = objPTaxPersonalInfo.resaddress3.Trim();
            else
                arrbusaddress[2] = "";
            if (objPTaxPersonalInfo.resaddress4.Trim() != "")
                arrbusaddress[3] = objPTaxPersonalInfo.resaddress4.Trim();
            else
                arrbusaddress[3] = "";
            for (int x = 0; x < 4; x++)
            {
                if (arrbusaddress[x].Trim() != "")
                {
                    arrlistbus.Add(arrbusaddress[x]);
                }
            }
            string[] arrfilterresaddress = new string[arrlistbus.Count];
            for (int x = 0; x < arrlistbus.Count; x++)
            {
                arrfilterresaddress[x] = arrlistbus[x].ToString().Trim();
            }
            this.txt_ResAddress.Lines = arrfilterresaddress;
            // strOLDAddress6 keeps the residential block in the same joined form as
            // strOLDAddress1.
            strOLDAddress6 = txt_ResAddress.Text;
            // A new Address object is bound to BriteRel.Conn and kept in objAddress.
            objAddress = new Address();
            objAddress.Connection = BriteRel.Conn;
            // With last-year details on and a prior-year ID above zero, the prior-year record is
            // fetched and its income figures fill the _ly boxes. The last-year controls are
            // enabled whenever the flag is set, even when no prior-year ID exists; otherwise they
            // are disabled.
            if (BriteRel.LastYearDetails == true)
            {
                if (BriteRel.LastYrPTaxYearID > 0)
                {
                    objPTaxPersonalInfoDBL = new PTaxPersonalInfoDBL();
                    // This replaces objPTaxPersonalInfo, so from here on the field holds the
                    // prior-year record, not the current one. The disclosure, CheckStatus and
                    // resident-country calls below, and anything that reads the field after
                    // construction, see prior-year values in this case.
                    objPTaxPersonalInfo = objPTaxPersonalInfoDBL.FetchPrevYearRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.LastYrPTaxYearID, BriteRel.TaxYear, BriteRel.ConnectionString);
                    txt_incomeworld_ly.Text = objPTaxPersonalInfo.incomeworld.ToString("#,###,###,##0").ToString();
                    txt_incomeireland_ly.Text = objPTaxPersonalInfo.incomeireland.ToString("#,###,###,##0").ToString();
                }
                EnabledLastYearDetails();
            }
            else
                DisabledLastYearDetails();
            // These helpers run only after every control has been filled and the last-year
            // controls have been enabled or disabled.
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
            // SpouseDisabledOthers runs when MaritalStatus returns 0. SpouseDisabled runs when the
            // status combo is at index 1, and SpouseDisabledOthers runs again when it is at index
            // 2 and the assessment combo isn't at index 1. Any other case leaves the spouse
            // controls as they are. The indexes are the mapped combo positions set above, not
            // stored codes.
            Int32 status = RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID);
            if (status == 0)
            {
                SpouseDisabledOthers();
            }
            else if (cmb_status.SelectedIndex == 1)
            {
                SpouseDisabled();
            }
            else if (cmb_status.SelectedIndex == 2 && cmb_assessment.SelectedIndex != 1)
            {
                SpouseDisabledOthers();
            }
            // Cleared only after all controls have been filled, so any change flag raised while
            // loading is dropped and the form opens as unchanged.
            boolChanged = false;
           
            // Runs after the spouse handling. For a return with status Submitted or Assessment
            // Received, or one that is checked out, DisabledCurrentYearDetails is the last
            // enabling step applied to the loaded data.
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
                DisabledCurrentYearDetails();
            }
            if (BriteRel.TaxYear == 2014)
            {
                chk_manintervention.Visible = false;
                label17.Visible = false;
            }
            // Wheel handlers for the combos are attached in code. The constructor runs once per
            // form instance, so each handler is attached once.
            try
            {
                this.cmb_spousegender.MouseWheel += new MouseEventHandler(this.cmb_spousegender_MouseWheel);
                this.cmb_status.MouseWheel += new MouseEventHandler(this.cmb_status_MouseWheel);
                this.cmb_assessment.MouseWheel += new MouseEventHandler(this.cmb_assessment_MouseWheel);
                this.cmb_prevstatus.MouseWheel += new MouseEventHandler(this.cmb_prevstatus_MouseWheel);
                this.cmb_nonrescountry.MouseWheel += new MouseEventHandler(this.cmb_nonrescountry_MouseWheel);
                this.cmb_nonrescountryspouse.MouseWheel += new MouseEventHandler(this.cmb_nonrescountryspouse_MouseWheel);
                this.cmb_CountrySelf.MouseWheel += new MouseEventHandler(this.cmb_CountrySelf_MouseWheel);
                this.cmb_CountrySpouse.MouseWheel += new MouseEventHandler(this.cmb_CountrySpouse_MouseWheel);
            }
            catch { }
            // Hidden once more near the end, so no earlier branch can leave them visible.
            label17.Visible = false;
            this.chk_manintervention.Visible = false;
            // Runs after the possible prior-year fetch, so it reads whichever record
            // objPTaxPersonalInfo holds at this point.
            FillResedentCountry();
            // The section 817HB self and spouse boxes are cleared last, so they start empty
            // whatever earlier steps put in them.
            txt_numberoftransactionsec817hbsf.Text = "";
            txt_numberoftransactionsec817hbsp.Text = "";
        }
        /// <summary>
        /// Address helper created in the constructor, with BriteRel.Conn as its connection.
        /// </summary>
        private Address objAddress;
        /// <summary>
        /// Record shown on the form: the current-year record, until the prior-year fetch replaces
        /// it.
        /// </summary>
        private clsPTaxPersonalInfo objPTaxPersonalInfo;
        /// <summary>
        /// Resident-country object, created in the constructor before any record is read.
        /// </summary>
        private clsPTaxResedentCountry objPTaxResidentCountry;
    }
}
