/*
 * Loads one client's personal tax record for the current tax year into a form covering taxpayer
 * and spouse, addresses, contacts, residency, reliefs and disclosure reasons. All of it runs in
 * the constructor. The record is fetched once, YES strings become ticks, DateTime.MinValue becomes
 * a blank date, stored codes become list indexes, and name and address values are snapshotted in
 * the strOLD fields. BriteRel.TaxYear decides which labels, controls and fields are used.
 * Last-year incomes are added when requested, and spouse controls are disabled by marital status
 * and assessment. Submitted, assessed or checked-out returns open with current-year details
 * disabled.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frmPersonalDetailsBoth2024 : frm_Master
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
        /// Holds the display name exactly as built and trimmed in the constructor, before any user
        /// edit.
        /// </summary>
        private string strOLDName = "";
        /// <summary>
        /// The strOLDAddress slots are filled in the constructor with these meanings: 1 business
        /// address box text, 2 business town, 3 business country, 4 business county, 5 business
        /// postcode, 6 residential address box text, 7 residential town, 8 residential country, 9
        /// residential county, 10 residential postcode. Each holds the value as loaded.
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
        /// Builds the form for the client and tax year held in BriteRel and fills it from the
        /// stored personal record. The steps run in a fixed order: layout and lookup lists first,
        /// then the record fetch, then control values, then year gating, spouse enabling, the
        /// change-flag reset and finally the read-only lock. Each later step therefore sees the
        /// values the earlier ones set.
        /// </summary>
        public frmPersonalDetailsBoth2024(frmPTaxDetails objPTaxDetails)
        {
            InitializeComponent();
            // SetControlProperty runs only for 2018 and later, and before the lookup lists and any
            // values are loaded.
            if (BriteRel.TaxYear >= 2018)
            {
                this.SetControlProperty();
            }

            this.objPTaxDetails = objPTaxDetails;
            // The lookup lists are filled before the record is read because several combo boxes
            // below are set by SelectedIndex, which relies on their items being present.
            this.SetLookupCombos();
            this.objPTaxPersonalInfo = new PT_BusinessLayer.clsPTaxPersonalInfo();
            this.objPTaxResidentCountry = new PT_BusinessLayer.clsPTaxResedentCountry();
            this.objPTaxPersonalInfo.InitDatabaseField();
            new PT_WinDataLayer.PTaxResedentCountryDBL();
            PT_WinDataLayer.PTaxPersonalInfoDBL objPTaxPersonalInfoDBL = new PT_WinDataLayer.PTaxPersonalInfoDBL();
            // The record returned here replaces the one created and initialised just above. It is
            // selected by connection string, client, tax-year id and tax year, and every control
            // value below is read from it.
            this.objPTaxPersonalInfo = objPTaxPersonalInfoDBL.FetchPersonalDetailsRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
            // Year-specific wording: 2014, 2015 and 2016 get fixed text, and 2018 and later get
            // the same sentences with the year inserted. 2017 matches none of these branches, so
            // it keeps the text set in the designer.
            if (BriteRel.TaxYear == 2014)
            {
                this.linkLabel5.Text = "To indicate for 2014 if you were :";
                this.label101.Text = "If your personal circumstances have changed in 2014 please indicate:";
                this.label96.Text = "Tick the relevant box to indicate for 2014 if you and/or your spouse/civil partner are/is subject to the Limitation on the use of Relief by High Income Individuals (i.e. under Chapter 2A of Part 15). If either you or your spouse/civil partner is so subject, Form RR1 2014 should be completed - see RR1 panel";
                this.label24.Text = "You have indicated that you were previously married in 2014";
                this.label34.Text = "Tick box(es) to indicate for 2014 if you and/or your spouse or civil partner were:";
            }
            else if (BriteRel.TaxYear == 2015)
            {
                this.linkLabel5.Text = "To indicate for 2015 if you were :";
                this.label101.Text = "If your personal circumstances have changed in 2015 please indicate:";
                this.label96.Text = "Tick the relevant box to indicate for 2015 if you and/or your spouse/civil partner are/is subject to the Limitation on the use of Relief by High Income Individuals (i.e. under Chapter 2A of Part 15). If either you or your spouse/civil partner is so subject, Form RR1 2015 should be completed - see RR1 panel";
                this.label24.Text = "You have indicated that you were previously married in 2015";
                this.label17.Visible = false;
                this.chk_manintervention.Visible = false;
                this.label34.Text = "Tick box(es) to indicate for 2015 if you and/or your spouse or civil partner were:";
            }
            else if (BriteRel.TaxYear == 2016)
            {
                this.linkLabel5.Text = "To indicate for 2016 if you were :";
                this.label101.Text = "If your personal circumstances have changed in 2016 please indicate:";
                this.label96.Text = "Tick the relevant box to indicate for 2016 if you and/or your spouse/civil partner are/is subject to the Limitation on the use of Relief by High Income Individuals (i.e. under Chapter 2A of Part 15). If either you or your spouse/civil partner is so subject, Form RR1 2016 should be completed - see RR1 panel";
                this.label24.Text = "You have indicated that you were previously married in 2016";
                this.label17.Visible = false;
                this.chk_manintervention.Visible = false;
                this.label34.Text = "Tick box(es) to indicate for 2016 if you and/or your spouse or civil partner were:";
            }
            if (BriteRel.TaxYear >= 2018)
            {
                this.linkLabel5.Text = "To indicate for " + BriteRel.TaxYear.ToString() + " if you were :";
                this.label101.Text = "If your personal circumstances have changed in " + BriteRel.TaxYear.ToString() + " please indicate:";
                this.label96.Text = "Tick the relevant box to indicate for " + BriteRel.TaxYear.ToString() + " if you and/or your spouse/civil partner are/is subject to the Limitation on the use of Relief by High Income Individuals (i.e. under Chapter 2A of Part 15). If either you or your spouse/civil partner is so subject, Form RR1 " + BriteRel.TaxYear.ToString() + " should be completed - see RR1 panel";
                this.label24.Text = "You have indicated that you were previously married in " + BriteRel.TaxYear.ToString();
                this.label17.Visible = false;
                this.chk_manintervention.Visible = false;
                this.label34.Text = "Tick box(es) to indicate for " + BriteRel.TaxYear.ToString() + " if you and/or your spouse or civil partner were:";
                // From 2018 the spouse additional-note panel, linkLabel9 and pic9 are hidden, and
                // the remaining links and pictures move into the freed positions.
                this.pnl_AdditionalNoteSpouse.Visible = false;
                this.linkLabel9.Visible = false;
                this.pic9.Visible = false;
                this.linkLabel10.Location = new System.Drawing.Point(this.linkLabel9.Location.X, this.linkLabel9.Location.Y);
                this.linkLabel8.Location = new System.Drawing.Point(this.linkLabel3.Location.X, this.linkLabel3.Location.Y);
                this.pic10.Location = new System.Drawing.Point(this.pic9.Location.X, this.pic9.Location.Y);
                this.pic11.Location = new System.Drawing.Point(this.pic3.Location.X, this.pic3.Location.Y);
                // linkLabel11 and pic12 are placed 22 pixels below linkLabel8 and pic11, which
                // were moved on the lines just above. These two lines must stay after those moves,
                // or they would be positioned from the old locations.
                this.linkLabel11.Location = new System.Drawing.Point(this.linkLabel8.Location.X, this.linkLabel8.Location.Y + 22);
                this.pic12.Location = new System.Drawing.Point(this.pic11.Location.X, this.pic11.Location.Y + 22);
            }
            this.label17.Visible = false;
            this.chk_manintervention.Visible = false;
            // Town, county, postcode and country are set as text for both addresses. Each value is
            // copied into its strOLDAddress slot at the same time, so every snapshot equals what
            // the control received.
            this.cmb_BusinessTown.Text = this.objPTaxPersonalInfo.City1;
            this.strOLDAddress2 = this.objPTaxPersonalInfo.City1;
            this.cmb_BusinessCounty.Text = this.objPTaxPersonalInfo.County1;
            this.strOLDAddress4 = this.objPTaxPersonalInfo.County1;
            this.txt_BusinessPostCode.Text = this.objPTaxPersonalInfo.PostCode1;
            this.strOLDAddress5 = this.objPTaxPersonalInfo.PostCode1;
            this.cmb_BusinessCountry.Text = this.objPTaxPersonalInfo.Country1;
            this.strOLDAddress3 = this.objPTaxPersonalInfo.Country1;
            this.cmb_ResTown.Text = this.objPTaxPersonalInfo.City2;
            this.strOLDAddress7 = this.objPTaxPersonalInfo.City2;
            this.cmb_ResCounty.Text = this.objPTaxPersonalInfo.County2;
            this.strOLDAddress9 = this.objPTaxPersonalInfo.County2;
            this.txt_ResPostCode.Text = this.objPTaxPersonalInfo.PostCode2;
            this.strOLDAddress10 = this.objPTaxPersonalInfo.PostCode2;
            this.cmb_ResCountry.Text = this.objPTaxPersonalInfo.Country2;
            this.strOLDAddress8 = this.objPTaxPersonalInfo.Country2;
            this.txt_Phone1.Text = this.objPTaxPersonalInfo.Phone1.Trim();
            // The second phone, second mobile, second email and the two Other values are kept in
            // fields rather than shown in controls here; like the visible contact values they are
            // trimmed on load.
            this.strPhone2 = this.objPTaxPersonalInfo.Phone2.Trim();
            this.txt_Mobile.Text = this.objPTaxPersonalInfo.Mobile1.Trim();
            this.strMobile2 = this.objPTaxPersonalInfo.Mobile2.Trim();
            this.txt_Fax.Text = this.objPTaxPersonalInfo.Fax.Trim();
            this.txt_EMail.Text = this.objPTaxPersonalInfo.Email1.Trim();
            this.strEmail2 = this.objPTaxPersonalInfo.Email2.Trim();
            this.txt_Web.Text = this.objPTaxPersonalInfo.Web.Trim();
            this.strOther1 = this.objPTaxPersonalInfo.Other1.Trim();
            this.strOther2 = this.objPTaxPersonalInfo.Other2.Trim();
            // The display name is title, first name, an optional middle name and surname joined by
            // single spaces, with an optional suffix appended. For example, title Mr, first A, an
            // empty middle name, surname C and suffix Jr give Mr A C, then Mr A C Jr. A middle
            // name or suffix counts only if a character remains after trimming.
            if (this.objPTaxPersonalInfo.MiddleName.Trim().Length >= 1)
            {
                this.txt_Name.Text = this.objPTaxPersonalInfo.strtitle.Trim() + " " + this.objPTaxPersonalInfo.firstname.Trim() + " " + this.objPTaxPersonalInfo.MiddleName.Trim() + " " + this.objPTaxPersonalInfo.surname.Trim();
            }
            else
            {
                this.txt_Name.Text = this.objPTaxPersonalInfo.strtitle.Trim() + " " + this.objPTaxPersonalInfo.firstname.Trim() + " " + this.objPTaxPersonalInfo.surname.Trim();
            }
            if (this.objPTaxPersonalInfo.Suffix.Trim().Length >= 1)
            {
                this.txt_Name.Text = this.txt_Name.Text.Trim() + " " + this.objPTaxPersonalInfo.Suffix.Trim();
            }
            // The final trim removes the leading space left when the title is empty, so " A C"
            // becomes "A C". This trimmed text is what strOLDName records.
            this.txt_Name.Text = this.txt_Name.Text.Trim();
            this.strOLDName = this.txt_Name.Text;
            // Convert.ToDateTime(null) yields DateTime.MinValue, which the record uses to mean no
            // date, so such a value shows as a blank picker instead of the minimum date. Every
            // date field below uses the same test. ToShortDateString follows the current culture.
            if (this.objPTaxPersonalInfo.dobself != Convert.ToDateTime(null))
            {
                this.dt_dobself.Text = this.objPTaxPersonalInfo.dobself.ToShortDateString();
            }
            else
            {
                this.dt_dobself.Text = "";
            }
            this.txt_ppsnself.Text = this.objPTaxPersonalInfo.ppsnself;
            this.medit_additionalnotes.Text = this.objPTaxPersonalInfo.additionalnotes;
            // Stored previous-status codes above 5 are shifted down by one to get the list
            // position, so 7 selects index 6. Codes up to 5 are used as the index directly.
            if (this.objPTaxPersonalInfo.prevstatus > 5)
            {
                this.cmb_prevstatus.SelectedIndex = this.objPTaxPersonalInfo.prevstatus - 1;
            }
            else
            {
                this.cmb_prevstatus.SelectedIndex = this.objPTaxPersonalInfo.prevstatus;
            }
            this.cmb_Previousassessment.SelectedIndex = this.objPTaxPersonalInfo.previousassessment;
            // The stored status code and the list order differ. Codes 3 and 4 swap places, so 3
            // selects index 4 and 4 selects index 3. Codes above 5 move down by one, so 6 selects
            // index 5, and other codes are used as they are. cmb_status.SelectedIndex is therefore
            // not the stored code, which matters for the spouse checks near the end.
            if (this.objPTaxPersonalInfo.status == 3)
            {
                this.cmb_status.SelectedIndex = 4;
            }
            else if (this.objPTaxPersonalInfo.status == 4)
            {
                this.cmb_status.SelectedIndex = 3;
            }
            else if (this.objPTaxPersonalInfo.status > 5)
            {
                this.cmb_status.SelectedIndex = this.objPTaxPersonalInfo.status - 1;
            }
            else
            {
                this.cmb_status.SelectedIndex = this.objPTaxPersonalInfo.status;
            }
            this.cmb_assessment.SelectedIndex = this.objPTaxPersonalInfo.assessment;
            // intassessment1 keeps the assessment code exactly as loaded, apart from the combo
            // box's index.
            this.intassessment1 = this.objPTaxPersonalInfo.assessment;
            this.txt_ppsnspouse.Text = this.objPTaxPersonalInfo.ppsnspouse;
            if (this.objPTaxPersonalInfo.dobspouse != Convert.ToDateTime(null))
            {
                this.dt_dobspouse.Text = Convert.ToDateTime(this.objPTaxPersonalInfo.dobspouse.Date).ToShortDateString();
            }
            else
            {
                this.dt_dobspouse.Text = "";
            }
            // A date of death is shown only when one is stored, under the same MinValue rule as
            // the birth dates.
            if (this.objPTaxPersonalInfo.dateofdeath != Convert.ToDateTime(null))
            {
                this.dt_dateofdeath.Text = Convert.ToDateTime(this.objPTaxPersonalInfo.dateofdeath.Date).ToShortDateString();
            }
            else
            {
                this.dt_dateofdeath.Text = "";
            }
            // Before 2018 the child count comes from Nochildren with default formatting. From 2018
            // Nochildren1 is shown with one decimal place, so 2 shows as 2.0 and 1.5 as 1.5.
            if (BriteRel.TaxYear < 2018)
            {
                this.txt_nochildren.Text = this.objPTaxPersonalInfo.Nochildren.ToString();
            }
            else
            {
                this.txt_nochildren.Text = this.objPTaxPersonalInfo.Nochildren1.ToString("0.0");
            }
            // The spouse's first name and surname are joined and trimmed, so an empty first name
            // leaves just the surname: " C" becomes "C".
            this.txt_surnamespouse.Text = (this.objPTaxPersonalInfo.firstnamespouse + " " + this.objPTaxPersonalInfo.surnamespouse).ToString().Trim();
            // Amounts use the format #,###,###,##0, which gives group separators and no decimal
            // places, and shows 0 as 0 rather than blank. With comma grouping, 1234567 shows as
            // 1,234,567. All the aid and relief amounts below use the same format.
            this.txt_incomeworld_cy.Text = this.objPTaxPersonalInfo.incomeworld.ToString("#,###,###,##0").ToString();
            this.txt_incomeireland_cy.Text = this.objPTaxPersonalInfo.incomeireland.ToString("#,###,###,##0").ToString();
            // Yes/no values in the record are strings compared after ToUpper, so yes, Yes and YES
            // all tick or select. Any other text, including an empty string, gives the unticked
            // box or the first option. Every flag below follows this pattern.
            if (this.objPTaxPersonalInfo.highearner.ToUpper() == "YES")
            {
                // The high-earner option group uses index 1 for YES and index 0 for everything
                // else.
                this.opt_HighLowEarner.SelectedIndex = 1;
            }
            else
            {
                this.opt_HighLowEarner.SelectedIndex = 0;
            }
            if (this.objPTaxPersonalInfo.dmaCheckbox.ToUpper() == "YES")
            {
                this.chk_dmaCheckbox.Checked = true;
            }
            else
            {
                this.chk_dmaCheckbox.Checked = false;
            }
            this.txt_dmaPreviousYearAid.Text = this.objPTaxPersonalInfo.dmaPreviousYearAid.ToString("#,###,###,##0").ToString();
            this.txt_dmaGrossGrant.Text = this.objPTaxPersonalInfo.dmaGrossGrant.ToString("#,###,###,##0").ToString();
            if (this.objPTaxPersonalInfo.aicrCheckbox.ToUpper() == "YES")
            {
                this.chk_aicrCheckbox.Checked = true;
            }
            else
            {
                this.chk_aicrCheckbox.Checked = false;
            }
            // Five section-specific relief amounts and then four de minimis or general-interest
            // aid totals are shown, each in the same whole-number format.
            this.txt_aicrSection372AAC.Text = this.objPTaxPersonalInfo.aicrSection372AAC.ToString("#,###,###,##0").ToString();
            this.txt_aicrSection372AAD.Text = this.objPTaxPersonalInfo.aicrSection372AAD.ToString("#,###,###,##0").ToString();
            this.txt_aicrSection286N.Text = this.objPTaxPersonalInfo.aicrSection286N.ToString("#,###,###,##0").ToString();
            this.txt_aicrSection216F.Text = this.objPTaxPersonalInfo.aicrSection216F.ToString("#,###,###,##0").ToString();
            this.txt_aicrSection667C.Text = this.objPTaxPersonalInfo.aicrSection667C.ToString("#,###,###,##0").ToString();
            this.txt_genDeMinAid.Text = this.objPTaxPersonalInfo.genDeMinAid.ToString("#,###,###,##0").ToString();
            this.txt_agriDeMinAid.Text = this.objPTaxPersonalInfo.agriDeMinAid.ToString("#,###,###,##0").ToString();
            this.txt_fishAndAquaAid.Text = this.objPTaxPersonalInfo.fishAndAquaAid.ToString("#,###,###,##0").ToString();
            this.txt_genEconomicInterestAid.Text = this.objPTaxPersonalInfo.genEconomicInterestAid.ToString("#,###,###,##0").ToString();
            // Medical card, PRSI, director, citizenship and farmer flags come in self and spouse
            // pairs, each mapped from its own YES string.
            if (this.objPTaxPersonalInfo.medcardself.ToUpper() == "YES")
            {
                this.chk_medcardself.Checked = true;
            }
            else
            {
                this.chk_medcardself.Checked = false;
            }
            if (this.objPTaxPersonalInfo.medcardspouse.ToUpper() == "YES")
            {
                this.chk_medcardspouse.Checked = true;
            }
            else
            {
                this.chk_medcardspouse.Checked = false;
            }
            if (this.objPTaxPersonalInfo.prsiself.ToUpper() == "YES")
            {
                this.chk_prsiself.Checked = true;
            }
            else
            {
                this.chk_prsiself.Checked = false;
            }
            if (this.objPTaxPersonalInfo.prsispouse.ToUpper() == "YES")
            {
                this.chk_prsispouse.Checked = true;
            }
            else
            {
                this.chk_prsispouse.Checked = false;
            }
            if (this.objPTaxPersonalInfo.dirself.ToUpper() == "YES")
            {
                this.chk_dirself.Checked = true;
            }
            else
            {
                this.chk_dirself.Checked = false;
            }
            if (this.objPTaxPersonalInfo.dirspouse.ToUpper() == "YES")
            {
                this.chk_dirspouse.Checked = true;
            }
            else
            {
                this.chk_dirspouse.Checked = false;
            }
            this.chk_domicileself.Checked = false;
            this.chk_domicilespouse.Checked = false;
            if (this.objPTaxPersonalInfo.citizenself.ToUpper() == "YES")
            {
                this.chk_citizenself.Checked = true;
            }
            else
            {
                this.chk_citizenself.Checked = false;
            }
            if (this.objPTaxPersonalInfo.citizenspouse.ToUpper() == "YES")
            {
                this.chk_citizenspouse.Checked = true;
            }
            else
            {
                this.chk_citizenspouse.Checked = false;
            }
            if (this.objPTaxPersonalInfo.farmerself.ToUpper() == "YES")
            {
                this.chk_farmerself.Checked = true;
            }
            else
            {
                this.chk_farmerself.Checked = false;
            }
            if (this.objPTaxPersonalInfo.farmerspouse.ToUpper() == "YES")
            {
                this.chk_farmerspouse.Checked = true;
            }
            else
            {
                this.chk_farmerspouse.Checked = false;
            }
            if (this.objPTaxPersonalInfo.expressdoubt.ToUpper() == "YES")
            {
                this.chk_expressdoubt.Checked = true;
            }
            else
            {
                this.chk_expressdoubt.Checked = false;
            }
            if (this.objPTaxPersonalInfo.IsAddressChanged.ToUpper() == "YES")
            {
                this.chk_IsAddressChanged.Checked = true;
            }
            else
            {
                this.chk_IsAddressChanged.Checked = false;
            }
            if (this.objPTaxPersonalInfo.IsResAddressChanged.ToUpper() == "YES")
            {
                this.chk_IsResAddressChanged.Checked = true;
            }
            else
            {
                this.chk_IsResAddressChanged.Checked = false;
            }
            // Free-text fields are assigned as stored, without the trimming applied to the contact
            // fields above.
            this.medit_details.Text = this.objPTaxPersonalInfo.details;
            this.medit_prsiexemptreasonself.Text = this.objPTaxPersonalInfo.prsiexemptreasonself;
            this.medit_prsiexemptreasonspouse.Text = this.objPTaxPersonalInfo.prsiexemptreasonspouse;
            this.txt_natureoftrade.Text = this.objPTaxPersonalInfo.natureoftrade;
            if (this.objPTaxPersonalInfo.aremaintspouse.ToUpper() == "YES")
            {
                this.chk_aremaintspouse.Checked = true;
            }
            else
            {
                this.chk_aremaintspouse.Checked = false;
            }
            if (this.objPTaxPersonalInfo.permincapself.ToUpper() == "YES")
            {
                this.chk_permincapself.Checked = true;
            }
            else
            {
                this.chk_permincapself.Checked = false;
            }
            if (this.objPTaxPersonalInfo.permincapspouse.ToUpper() == "YES")
            {
                this.chk_permincapspouse.Checked = true;
            }
            else
            {
                this.chk_permincapspouse.Checked = false;
            }
            // The first column of each row from GetAgaintTAIN is added as a choice in the agent
            // TAIN box. This happens before the box's text is set below, so the choices are
            // already offered at that point.
            DataTable aginttain = RelateFunctions.GetAgaintTAIN();
            for (int i = 0; i < aginttain.Rows.Count; i++)
            {
                this.txt_agenttain.Properties.Items.Add(aginttain.Rows[i][0]);
            }
            // A saved TAIN is used when a character remains after trimming; only an empty or blank
            // value falls back to GetAgentstainnumber.
            if (this.objPTaxPersonalInfo.agenttain.Trim().Length > 0)
            {
                this.txt_agenttain.Text = this.objPTaxPersonalInfo.agenttain.Trim();
            }
            else
            {
                this.txt_agenttain.Text = RelateFunctions.GetAgentstainnumber();
            }
            this.txt_agentref.Text = this.objPTaxPersonalInfo.agentref;
            if (this.objPTaxPersonalInfo.nonresident.ToUpper() == "YES")
            {
                this.chk_nonresident.Checked = true;
            }
            else
            {
                this.chk_nonresident.Checked = false;
            }
            if (this.objPTaxPersonalInfo.nonresidentspouse.ToUpper() == "YES")
            {
                this.chk_nonresidentspouse.Checked = true;
            }
            else
            {
                this.chk_nonresidentspouse.Checked = false;
            }
            if (this.objPTaxPersonalInfo.eucitizen.ToUpper() == "YES")
            {
                this.chk_eucitizen.Checked = true;
            }
            else
            {
                this.chk_eucitizen.Checked = false;
            }
            if (this.objPTaxPersonalInfo.eucitizenspouse.ToUpper() == "YES")
            {
                this.chk_eucitizenspouse.Checked = true;
            }
            else
            {
                this.chk_eucitizenspouse.Checked = false;
            }
            // The manual-intervention tick is still restored from the record, although its box is
            // hidden.
            if (this.objPTaxPersonalInfo.manintervention.ToUpper() == "YES")
            {
                this.chk_manintervention.Checked = true;
            }
            else
            {
                this.chk_manintervention.Checked = false;
            }
            if (this.objPTaxPersonalInfo.claimmarriedtaxcredit.ToUpper() == "YES")
            {
                this.chk_claimmarriedtaxcredit.Checked = true;
            }
            else
            {
                this.chk_claimmarriedtaxcredit.Checked = false;
            }
            if (this.objPTaxPersonalInfo.prevstatus > 5)
            {
                this.cmb_prevstatus.SelectedIndex = this.objPTaxPersonalInfo.prevstatus - 1;
            }
            else
            {
                this.cmb_prevstatus.SelectedIndex = this.objPTaxPersonalInfo.prevstatus;
            }
            if (this.objPTaxPersonalInfo.wereassessspouse.ToUpper() == "YES")
            {
                this.chk_wereassessspouse.Checked = true;
            }
            else
            {
                this.chk_wereassessspouse.Checked = false;
            }
            this.cmb_Previousassessment.SelectedIndex = this.objPTaxPersonalInfo.previousassessment;
            if (this.objPTaxPersonalInfo.newdate != Convert.ToDateTime(null))
            {
                this.dt_newdate.Text = Convert.ToDateTime(this.objPTaxPersonalInfo.newdate.Date).ToShortDateString();
            }
            else
            {
                this.dt_newdate.Text = "";
            }
            this.cmb_assessment.SelectedIndex = this.objPTaxPersonalInfo.assessment;
            // Stored non-resident country codes are used directly as list positions for self and
            // spouse.
            if (this.objPTaxPersonalInfo.nonrescountry > 0)
            {
                this.cmb_nonrescountry.SelectedIndex = this.objPTaxPersonalInfo.nonrescountry;
            }
            else
            {
                this.cmb_nonrescountry.SelectedIndex = this.objPTaxPersonalInfo.nonrescountry;
            }
            if (this.objPTaxPersonalInfo.nonrescountryspouse > 0)
            {
                this.cmb_nonrescountryspouse.SelectedIndex = this.objPTaxPersonalInfo.nonrescountryspouse;
            }
            else
            {
                this.cmb_nonrescountryspouse.SelectedIndex = this.objPTaxPersonalInfo.nonrescountryspouse;
            }
            // Non-resident tax registration values and addresses are shown through ToString,
            // whatever their stored type.
            this.txt_nonrestaxreg_cy.Text = this.objPTaxPersonalInfo.nonrestaxreg.ToString();
            this.txt_nonrestaxregspouse_cy.Text = this.objPTaxPersonalInfo.nonrestaxregspouse.ToString();
            this.medit_nonresidentaddr_cy.Text = this.objPTaxPersonalInfo.nonresidentaddr.ToString();
            this.medit_nonresidentaddrspouse_cy.Text = this.objPTaxPersonalInfo.nonresidentaddrspouse.ToString();
            // The probate date fills the grant-date picker under the same MinValue rule.
            if (this.objPTaxPersonalInfo.dateofProbate != Convert.ToDateTime(null))
            {
                this.dt_DateGrant.Text = Convert.ToDateTime(this.objPTaxPersonalInfo.dateofProbate).ToShortDateString();
            }
            else
            {
                this.dt_DateGrant.Text = "";
            }
            // The express-doubt basis is trimmed. The tax amount uses plain ToString, so it
            // appears without the group separators used for the other amounts.
            this.txt_expressdoubtbasis.Text = this.objPTaxPersonalInfo.expressdoubtbasis.Trim();
            this.txt_expressdoubttaxamount.Text = this.objPTaxPersonalInfo.expressdoubttaxamount.ToString();
            this.txt_expressdoubtdocumentlist.Text = this.objPTaxPersonalInfo.expressdoubtdocumentlist;
            this.txt_expressdoubtguidelines.Text = this.objPTaxPersonalInfo.expressdoubtguidelines;
            // The section 817HB transaction count is loaded only for years after 2013; for 2013
            // and earlier the box keeps its designer text.
            if (BriteRel.TaxYear > 2013)
            {
                this.txt_numberoftransactionsec817hb.Text = this.objPTaxPersonalInfo.numberoftransactionsec817hb.Trim();
            }
            // From 2016 the ordinary-residence boxes are shown and start unticked; before 2016
            // they and label87 are hidden.
            if (BriteRel.TaxYear >= 2016)
            {
                this.chk_ordinaryresself.Checked = false;
                this.chk_ordinaryresspouse.Checked = false;
            }
            else
            {
                this.chk_ordinaryresself.Visible = false;
                this.chk_ordinaryresspouse.Visible = false;
                this.label87.Visible = false;
            }
            // Spouse gender, the marriage date and the self and spouse residence, ordinary
            // residence and domicile flags are loaded only from 2017. In earlier years these
            // controls keep their designer state.
            if (BriteRel.TaxYear >= 2017)
            {
                // A stored gender is selected by value; when none is stored, the empty string is
                // selected instead.
                if (this.objPTaxPersonalInfo.spousegender != "")
                {
                    this.cmb_spousegender.SelectedItem = this.objPTaxPersonalInfo.spousegender;
                }
                else
                {
                    this.cmb_spousegender.SelectedItem = "";
                }
                if (this.objPTaxPersonalInfo.dateofmarriage != Convert.ToDateTime(null))
                {
                    this.dt_dateofmarriage.Text = Convert.ToDateTime(this.objPTaxPersonalInfo.dateofmarriage.Date).ToShortDateString();
                }
                else
                {
                    this.dt_dateofmarriage.Text = "";
                }
                if (this.objPTaxPersonalInfo.residentself.ToUpper() == "YES")
                {
                    this.chk_residentself.Checked = true;
                }
                else
                {
                    this.chk_residentself.Checked = false;
                }
                if (this.objPTaxPersonalInfo.residentspouse.ToUpper() == "YES")
                {
                    this.chk_residentspouse.Checked = true;
                }
                else
                {
                    this.chk_residentspouse.Checked = false;
                }
                if (this.objPTaxPersonalInfo.ordinaryresidentself.ToUpper() == "YES")
                {
                    this.chk_ordinaryresidentself.Checked = true;
                }
                else
                {
                    this.chk_ordinaryresidentself.Checked = false;
                }
                if (this.objPTaxPersonalInfo.ordinaryresidentspouse.ToUpper() == "YES")
                {
                    this.chk_ordinaryresidentspouse.Checked = true;
                }
                else
                {
                    this.chk_ordinaryresidentspouse.Checked = false;
                }
                if (this.objPTaxPersonalInfo.nonordinaryresidentself.ToUpper() == "YES")
                {
                    this.chk_nonordinaryresidentself.Checked = true;
                }
                else
                {
                    this.chk_nonordinaryresidentself.Checked = false;
                }
                if (this.objPTaxPersonalInfo.nonordinaryresidentspouse.ToUpper() == "YES")
                {
                    this.chk_nonordinaryresidentspouse.Checked = true;
                }
                else
                {
                    this.chk_nonordinaryresidentspouse.Checked = false;
                }
                if (this.objPTaxPersonalInfo.domiciledself.ToUpper() == "YES")
                {
                    this.chk_domiciledself.Checked = true;
                }
                else
                {
                    this.chk_domiciledself.Checked = false;
                }
                if (this.objPTaxPersonalInfo.domiciledspouse.ToUpper() == "YES")
                {
                    this.chk_domiciledspouse.Checked = true;
                }
                else
                {
                    this.chk_domiciledspouse.Checked = false;
                }
                if (this.objPTaxPersonalInfo.nondomiciledself.ToUpper() == "YES")
                {
                    this.chk_nondomiciledself.Checked = true;
                }
                else
                {
                    this.chk_nondomiciledself.Checked = false;
                }
                if (this.objPTaxPersonalInfo.nondomiciledspouse.ToUpper() == "YES")
                {
                    this.chk_nondomiciledspouse.Checked = true;
                }
                else
                {
                    this.chk_nondomiciledspouse.Checked = false;
                }
            }
            // Force majeure concession flags and their from and to dates for self and spouse are
            // loaded only from 2020. Each date uses the MinValue check to show a blank picker.
            if (BriteRel.TaxYear >= 2020)
            {
                if (this.objPTaxPersonalInfo.forcemajeureconcessionself.ToUpper() == "YES")
                {
                    this.chk_forcemajeureconcessionself.Checked = true;
                }
                else
                {
                    this.chk_forcemajeureconcessionself.Checked = false;
                }
                if (this.objPTaxPersonalInfo.forcemajeureconcessionspouse.ToUpper() == "YES")
                {
                    this.chk_forcemajeureconcessionspouse.Checked = true;
                }
                else
                {
                    this.chk_forcemajeureconcessionspouse.Checked = false;
                }
                if (this.objPTaxPersonalInfo.fmcdatefromself != Convert.ToDateTime(null))
                {
                    this.dt_fmcdatefromself.Text = Convert.ToDateTime(this.objPTaxPersonalInfo.fmcdatefromself.Date).ToShortDateString();
                }
                else
                {
                    this.dt_fmcdatefromself.Text = "";
                }
                if (this.objPTaxPersonalInfo.fmcdatefromspouse != Convert.ToDateTime(null))
                {
                    this.dt_fmcdatefromspouse.Text = Convert.ToDateTime(this.objPTaxPersonalInfo.fmcdatefromspouse.Date).ToShortDateString();
                }
                else
                {
                    this.dt_fmcdatefromspouse.Text = "";
                }
                if (this.objPTaxPersonalInfo.fmcdatetoself != Convert.ToDateTime(null))
                {
                    this.dt_fmcdatetoself.Text = Convert.ToDateTime(this.objPTaxPersonalInfo.fmcdatetoself.Date).ToShortDateString();
                }
                else
                {
                    this.dt_fmcdatetoself.Text = "";
                }
                if (this.objPTaxPersonalInfo.fmcdatetospouse != Convert.ToDateTime(null))
                {
                    this.dt_fmcdatetospouse.Text = Convert.ToDateTime(this.objPTaxPersonalInfo.fmcdatetospouse.Date).ToShortDateString();
                }
                else
                {
                    this.dt_fmcdatetospouse.Text = "";
                }
            }
            // Reason flags are loaded for every year. The none-above flag and the other-reason
            // text join them only from 2022.
            if (this.objPTaxPersonalInfo.reason_checktradeincome.ToUpper() == "YES")
            {
                this.chk_reason_checktradeincome.Checked = true;
            }
            else
            {
                this.chk_reason_checktradeincome.Checked = false;
            }
            if (this.objPTaxPersonalInfo.reason_checkpayenetincome.ToUpper() == "YES")
            {
                this.chk_reason_checkpayenetincome.Checked = true;
            }
            else
            {
                this.chk_reason_checkpayenetincome.Checked = false;
            }
            if (this.objPTaxPersonalInfo.reason_checkpaygrossincome.ToUpper() == "YES")
            {
                this.chk_reason_checkpaygrossincome.Checked = true;
            }
            else
            {
                this.chk_reason_checkpaygrossincome.Checked = false;
            }
            if (this.objPTaxPersonalInfo.reason_checkproprietarydirector.ToUpper() == "YES")
            {
                this.chk_reason_checkproprietarydirector.Checked = true;
            }
            else
            {
                this.chk_reason_checkproprietarydirector.Checked = false;
            }
            if (this.objPTaxPersonalInfo.reason_checkforeignbank.ToUpper() == "YES")
            {
                this.chk_reason_checkforeignbank.Checked = true;
            }
            else
            {
                this.chk_reason_checkforeignbank.Checked = false;
            }
            if (this.objPTaxPersonalInfo.reason_checkshareoptions.ToUpper() == "YES")
            {
                this.chk_reason_checkshareoptions.Checked = true;
            }
            else
            {
                this.chk_reason_checkshareoptions.Checked = false;
            }
            if (this.objPTaxPersonalInfo.reason_checkforeignincome.ToUpper() == "YES")
            {
                this.chk_reason_checkforeignincome.Checked = true;
            }
            else
            {
                this.chk_reason_checkforeignincome.Checked = false;
            }
            if (this.objPTaxPersonalInfo.reason_checkrentalincome.ToUpper() == "YES")
            {
                this.chk_reason_checkrentalincome.Checked = true;
            }
            else
            {
                this.chk_reason_checkrentalincome.Checked = false;
            }
            if (this.objPTaxPersonalInfo.reason_checknonpayeincome.ToUpper() == "YES")
            {
                this.chk_reason_checknonpayeincome.Checked = true;
            }
            else
            {
                this.chk_reason_checknonpayeincome.Checked = false;
            }
            if (this.objPTaxPersonalInfo.reason_checkother.ToUpper() == "YES")
            {
                this.chk_reason_checkother.Checked = true;
            }
            else
            {
                this.chk_reason_checkother.Checked = false;
            }

            if (BriteRel.TaxYear >= 2022)
            {
                if (this.objPTaxPersonalInfo.reason_checknoneabove.ToUpper() == "YES")
                {
                    this.chk_reason_checknoneabove.Checked = true;
                }
                else
                {
                    this.chk_reason_checknoneabove.Checked = false;
                }
                // The other-reason box is editable only when the other flag is YES. Otherwise it
                // is disabled and cleared, so reason text stored while the flag is off is not
                // shown.
                if (this.objPTaxPersonalInfo.reason_checkother.ToUpper() == "YES")
                {
                    this.txt_reason_otherreason.Enabled = true;
                    this.txt_reason_otherreason.Text = this.objPTaxPersonalInfo.reason_otherreason.Trim();
                }
                else
                {
                    this.txt_reason_otherreason.Enabled = false;
                    this.txt_reason_otherreason.Text = "";
                }
            }
            // Personal representative name and address are shown as stored.
            this.txt_personalrepresentativename.Text = this.objPTaxPersonalInfo.personalrepresentativename;
            this.txt_personalrepresentativeaddress.Text = this.objPTaxPersonalInfo.personalrepresentativeaddress;
            string[] strArray = new string[4];
            System.Collections.ArrayList arrayList = new System.Collections.ArrayList();
            if (this.objPTaxPersonalInfo.busaddress1.Trim() != "")
            {
                strArray[0] = this.objPTaxPersonalInfo.busaddress1.Trim();
            }
            else
            {
                strArray[0] = "";
            }
            if (this.objPTaxPersonalInfo.busaddress2.Trim() != "")
            {
                strArray[1] = this.objPTaxPersonalInfo.busaddress2.Trim();
            }
            else
            {
                strArray[1] = "";
            }
            if (this.objPTaxPersonalInfo.busaddress3.Trim() != "")
            {
                strArray[2] = this.objPTaxPersonalInfo.busaddress3.Trim();
            }
            else
            {
                strArray[2] = "";
            }
            if (this.objPTaxPersonalInfo.busaddress4.Trim() != "")
            {
                strArray[3] = this.objPTaxPersonalInfo.busaddress4.Trim();
            }
            else
            {
                strArray[3] = "";
            }
            for (int i = 0; i < 4; i++)
            {
                if (strArray[i].Trim() != "")
                {
                    arrayList.Add(strArray[i]);
                }
            }
            string[] array = new string[arrayList.Count];
            for (int j = 0; j < arrayList.Count; j++)
            {
                array[j] = arrayList[j].ToString().Trim();
            }
            // Setting Lines joins the kept lines with line breaks, and the resulting Text is what
            // strOLDAddress1 records.
            this.txt_BusinessAddress.Lines = array;
            this.strOLDAddress1 = this.txt_BusinessAddress.Text;
            // The list is cleared before the residential pass; without this, the business lines
            // would appear again ahead of the residential ones.
            arrayList.Clear();
            // Every slot of strArray is overwritten in this pass, so no business line carries over
            // into the residential address.
            if (this.objPTaxPersonalInfo.resaddress1.Trim() != "")
            {
                strArray[0] = this.objPTaxPersonalInfo.resaddress1.Trim();
            }
            else
            {
                strArray[0] = "";
            }
            if (this.objPTaxPersonalInfo.resaddress2.Trim() != "")
            {
                strArray[1] = this.objPTaxPersonalInfo.resaddress2.Trim();
            }
            else
            {
                strArray[1] = "";
            }
            if (this.objPTaxPersonalInfo.resaddress3.Trim() != "")
            {
                strArray[2] = this.objPTaxPersonalInfo.resaddress3.Trim();
            }
            else
            {
                strArray[2] = "";
            }
            if (this.objPTaxPersonalInfo.resaddress4.Trim() != "")
            {
                strArray[3] = this.objPTaxPersonalInfo.resaddress4.Trim();
            }
            else
            {
                strArray[3] = "";
            }
            for (int i = 0; i < 4; i++)
            {
                if (strArray[i].Trim() != "")
                {
                    arrayList.Add(strArray[i]);
                }
            }
            string[] array2 = new string[arrayList.Count];
            for (int k = 0; k < arrayList.Count; k++)
            {
                array2[k] = arrayList[k].ToString().Trim();
            }
            this.txt_ResAddress.Lines = array2;
            // strOLDAddress6 records the residential box text after the same blank-line removal.
            this.strOLDAddress6 = this.txt_ResAddress.Text;
            // The Address helper is created only after both address boxes are filled, and it is
            // given BriteRel.Conn as its connection.
            this.objAddress = new Address();
            this.objAddress.Connection = BriteRel.Conn;
            // When last-year details are requested, last-year incomes are fetched only if a
            // previous tax-year id above 0 exists. The last-year controls are enabled whether or
            // not that id was found; otherwise they are disabled.
            if (BriteRel.LastYearDetails)
            {
                if (BriteRel.LastYrPTaxYearID > 0)
                {
                    PT_WinDataLayer.PTaxPersonalInfoDBL objPTaxPersonalInfoDBL2 = new PT_WinDataLayer.PTaxPersonalInfoDBL();
                    PT_BusinessLayer.clsPTaxPersonalInfo clsPTaxPersonalInfo = new PT_BusinessLayer.clsPTaxPersonalInfo();
                    // FetchPrevYearRecord takes the client, the current and previous year ids, the
                    // tax year and the connection string. Only its world and Irish incomes are
                    // used here, in the same whole-number format as the current year.
                    clsPTaxPersonalInfo = objPTaxPersonalInfoDBL2.FetchPrevYearRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.LastYrPTaxYearID, BriteRel.TaxYear, BriteRel.ConnectionString);
                    this.txt_incomeworld_ly.Text = clsPTaxPersonalInfo.incomeworld.ToString("#,###,###,##0").ToString();
                    this.txt_incomeireland_ly.Text = clsPTaxPersonalInfo.incomeireland.ToString("#,###,###,##0").ToString();
                }
                this.EnabledLastYearDetails();
            }
            else
            {
                this.DisabledLastYearDetails();
            }
            // The disclosure lists and the CheckStatus calls run after every control has been
            // filled from the record and before the spouse rules, so they start from the loaded
            // values.
            this.FillMandatoryDisclosure();
            this.FillMandatoryDisclosure2();
            this.CheckStatus1();
            this.CheckStatus2();
            this.CheckStatus3();
            this.CheckStatus4();
            this.CheckStatus5();
            this.CheckStatus6();
            this.CheckStatus7();
            this.CheckStatus77();
            this.CheckStatus9();
            this.CheckStatus10();
            this.CheckStatus11();
            this.CheckStatus12();
            // A marital status of 0 from RelateFunctions disables spouse controls through
            // SpouseDisabledOthers. Otherwise status index 1 calls SpouseDisabled, and index 2
            // calls SpouseDisabledOthers unless the assessment index is 1. Any other status leaves
            // spouse controls as they are. These are list indexes after the mapping above, so
            // stored status 4 counts as index 3.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
            {
                this.SpouseDisabledOthers();
            }
            else if (this.cmb_status.SelectedIndex == 1)
            {
                this.SpouseDisabled();
            }
            else if (this.cmb_status.SelectedIndex == 2 && this.cmb_assessment.SelectedIndex != 1)
            {
                this.SpouseDisabledOthers();
            }
            // boolChanged is cleared only after all loading, so the form opens with no pending
            // change, however the steps above left it.
            this.boolChanged = false;
            // Returns with status Submitted or Assessment Received, or with CheckOutStatus Yes,
            // open with current-year details disabled. The string comparisons are exact, so
            // different casing does not lock the form.
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
                this.DisabledCurrentYearDetails();
            }
            if (BriteRel.TaxYear == 2014)
            {
                this.chk_manintervention.Visible = false;
                this.label17.Visible = false;
            }
            // Mouse-wheel handlers on eight combo boxes are attached only after their initial
            // selections are set, so the loading above does not pass through them.
            try
            {
                this.cmb_spousegender.MouseWheel += new MouseEventHandler(cmb_spousegender_MouseWheel);
                this.cmb_status.MouseWheel += new MouseEventHandler(cmb_status_MouseWheel);
                this.cmb_assessment.MouseWheel += new MouseEventHandler(cmb_assessment_MouseWheel);
                this.cmb_prevstatus.MouseWheel += new MouseEventHandler(cmb_prevstatus_MouseWheel);
                this.cmb_nonrescountry.MouseWheel += new MouseEventHandler(cmb_nonrescountry_MouseWheel);
                this.cmb_nonrescountryspouse.MouseWheel += new MouseEventHandler(cmb_nonrescountryspouse_MouseWheel);
                this.cmb_CountrySelf.MouseWheel += new MouseEventHandler(cmb_CountrySelf_MouseWheel);
                this.cmb_CountrySpouse.MouseWheel += new MouseEventHandler(cmb_CountrySpouse_MouseWheel);
            }
            catch
            {
            }
            this.label17.Visible = false;
            this.chk_manintervention.Visible = false;
            // Resident countries are filled near the end, after the read-only lock has been
            // decided.
            this.FillResedentCountry();
            // The self and spouse 817HB transaction boxes always open empty; they are not read
            // from the record in this constructor.
            this.txt_numberoftransactionsec817hbsf.Text = "";
            this.txt_numberoftransactionsec817hbsp.Text = "";
            // The force majeure explanation inserts the tax year and is built from four pieces. It
            // is set for every year, not only for the years from 2020 that load the concession
            // values.
            string text = "This is in respect of days spent in the State during " + BriteRel.TaxYear.ToString() + " due to force majeure COVID-19 circumstances. These days are to be ";
            text += "disregarded for the purpose of the statutory residence test where the required conditions as set out in Revenue's published ";
            text += "guidance on this concession are satisfied. Enter the start and end dates of the period that is to be disregarded for tax residence ";
            text += "purposes which arises due to being unavoidably present in the State due to force majeure COVID-19 circumstances.";
            this.label127.Text = text;
            // Before 2022 the none-above and other-reason controls are hidden. label130 and
            // chk_reason_checkother are moved to fixed points and made visible, so the
            // other-reason tick stays available in the older layout.
            if (BriteRel.TaxYear < 2022)
            {
                this.label145.Visible = false;
                this.chk_reason_checknoneabove.Visible = false;
                this.label146.Visible = false;
                this.txt_reason_otherreason.Visible = false;
                this.label130.Location = new System.Drawing.Point(20, 377);
                this.chk_reason_checkother.Location = new System.Drawing.Point(350, 376);
                this.label130.Visible = true;
                this.chk_reason_checkother.Visible = true;
            }
            // The regulation wording carries the fixed adoption date of each regulation, whatever
            // year is being filed.
            this.label177.Text = "9. I confirm that I have been granted only the following amount of aid under Commission Regulation (EU) 2023/2832 of 13 December 2023 (i.e. aid under the Services of General Economic Interest De Minimis Regulation) within the past three years. Exclude the aid in this return.";
            this.label151.Text = "Where a claim is made under the following provisions, a declaration in respect of Commission Regulation (EU) 2023/2831 of 13 December 2023 (\"the General De Minimis Regulation\") is required-";
        }
        /// <summary>
        /// Created in the constructor once both address boxes are filled, with BriteRel.Conn as its
        /// connection.
        /// </summary>
        private Address objAddress;
        /// <summary>
        /// Created at the start of loading, just after the personal record object, and not replaced
        /// afterwards in the constructor.
        /// </summary>
        private PT_BusinessLayer.clsPTaxResedentCountry objPTaxResidentCountry;
    }
}
