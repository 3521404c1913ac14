/*
 * Loads one client's personal tax details for the current tax year and copies them into this
 * form's controls, all inside the constructor. BriteRel supplies the connection, client, year
 * identifiers and return status that drive the load. The record fetched through
 * PTaxPersonalInfoDBL fills the year-dependent label text, name, addresses and contact fields,
 * status and assessment combos, yes/no check boxes and, from 2017, residence and domicile flags,
 * while the strOLD fields keep the name and address text as first shown. When last-year details
 * are on, the previous-year record replaces the same objPTaxPersonalInfo field and supplies the
 * last-year income boxes. The constructor then runs the fill, CheckStatus and spouse-disable
 * helpers, clears boolChanged, and locks the current-year controls for submitted, assessed or
 * checked-out returns.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data;
using DevExpress.XtraEditors.Repository;
using System.Drawing;
using PT_BusinessLayer;
using PT_WinDataLayer;
using DevExpress.XtraEditors.Controls;
using Newtonsoft.Json;
namespace Personal_TAX
{
    public partial class frmPersonalDetailsBoth2019 : frm_Master
    {
        string strNewTitle = "";
        string strNewFirstName = "";
        string strNewMiddleName = "";
        string strNewLastName = "";
        string strNewFormalSalutation = "";
        string strNewInformalSalutation = "";
        string strNewGender = "";
        string strNewSuffix = "";

        bool boolSpouseEnable = true;

        /// <summary>
        /// Snapshot of the name and address text as loaded: 1 holds the business address lines
        /// joined as text, 2 business town, 3 business country, 4 business county, 5 business post
        /// code, 6 the residential address lines, 7 residential town, 8 residential country, 9
        /// residential county and 10 residential post code; note that 3 is country and 4 is county.
        /// </summary>
        string strOLDName = "";
        string strOLDAddress1 = "";
        string strOLDAddress2 = "";
        string strOLDAddress3 = "";
        string strOLDAddress4 = "";
        string strOLDAddress5 = "";
        string strOLDAddress6 = "";
        string strOLDAddress7 = "";
        string strOLDAddress8 = "";
        string strOLDAddress9 = "";
        string strOLDAddress10 = "";
        /// <summary>
        /// Reads the client, year ids, tax year, connection and return status from the static
        /// BriteRel context, so that context must be set before the form is built; the passed
        /// details form is only stored here.
        /// </summary>
        public frmPersonalDetailsBoth2019(frmPTaxDetails objPTaxDetails)
        {
            InitializeComponent();
            // For 2018 and later, extra control setup runs straight after the designer layout and
            // before any data is loaded into the controls.
            if (BriteRel.TaxYear >= 2018)
            {
                this.SetControlProperty();
            }
            this.objPTaxDetails = objPTaxDetails;
            // The lookup combos are filled before the record is read, because most combos below
            // are set by SelectedIndex and an index only means something once the items exist.
            SetLookupCombos();
            objPTaxPersonalInfo = new clsPTaxPersonalInfo();
            objPTaxResidentCountry = new clsPTaxResedentCountry();
            objPTaxPersonalInfo.InitDatabaseField();
            PTaxResedentCountryDBL objresidentcountry = new PTaxResedentCountryDBL();
            PTaxPersonalInfoDBL objPersonalInfoDBL = new PTaxPersonalInfoDBL();
            // Every control assignment below reads from this fetched record, keyed by connection
            // string, client id, tax-year id and tax year.
            objPTaxPersonalInfo = objPersonalInfoDBL.FetchPersonalDetailsRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);


            // Tax years 2014 to 2016 get fixed label wording; 2017 matches none of these branches
            // nor the one for 2018 onward, so it keeps the designer text.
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
            // A separate if rather than else-if, but its range does not overlap the years above;
            // the year is built into each label, so 2019 gives "To indicate for 2019 if you were
            // :".
            if (BriteRel.TaxYear >= 2018)
            {
                this.linkLabel5.Text = "To indicate for " + BriteRel.TaxYear.ToString() + " if you were :";
                this.label101.Text = "If your personal circumstances have changed in " + BriteRel.TaxYear.ToString() + " please indicate:";
                this.label96.Text = "Tick the relevant box to indicate for " + BriteRel.TaxYear.ToString() + " if you and/or your spouse/civil partner are/is subject to the Limitation on the use of Relief by High Income Individuals (i.e. under Chapter 2A of Part 15). If either you or your spouse/civil partner is so subject, Form RR1 " + BriteRel.TaxYear.ToString() + " should be completed - see RR1 panel";
                this.label24.Text = "You have indicated that you were previously married in " + BriteRel.TaxYear.ToString();
                this.label17.Visible = false;
                this.chk_manintervention.Visible = false;
                this.label34.Text = "Tick box(es) to indicate for " + BriteRel.TaxYear.ToString() + " if you and/or your spouse or civil partner were:";
                // From 2018 the spouse note panel and the ninth link and picture are hidden.
                this.pnl_AdditionalNoteSpouse.Visible = false;
                this.linkLabel9.Visible = false;
                this.pic9.Visible = false;
                // Moves link 10 and picture 10 onto the coordinates of link 9 and picture 9, and
                // link 8 and picture 11 onto those of link 3 and picture 3; Point is a value type,
                // so later moves of the source controls do not drag these along.
                this.linkLabel10.Location = new Point(this.linkLabel9.Location.X, this.linkLabel9.Location.Y);
                this.linkLabel8.Location = new Point(this.linkLabel3.Location.X, this.linkLabel3.Location.Y);
                this.pic10.Location = new Point(this.pic9.Location.X, this.pic9.Location.Y);
                this.pic11.Location = new Point(this.pic3.Location.X, this.pic3.Location.Y);



            }
            // These two controls are hidden for every tax year, whatever the branches above did.
            this.label17.Visible = false;
            this.chk_manintervention.Visible = false;
            // Each town, county, post code and country goes to its control and also to its strOLD
            // slot, keeping the loaded value after the user edits the control.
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

            // Trim is called on each contact value, so the fetched record must hold non-null
            // strings here or construction throws.
            txt_Phone1.Text = objPTaxPersonalInfo.Phone1.Trim();
            // The second phone, second mobile, second email and the two other values have no
            // control on this form and are held in fields instead.
            strPhone2 = objPTaxPersonalInfo.Phone2.Trim();
            txt_Mobile.Text = objPTaxPersonalInfo.Mobile1.Trim();
            strMobile2 = objPTaxPersonalInfo.Mobile2.Trim();
            txt_Fax.Text = objPTaxPersonalInfo.Fax.Trim();
            txt_EMail.Text = objPTaxPersonalInfo.Email1.Trim();
            strEmail2 = objPTaxPersonalInfo.Email2.Trim();
            txt_Web.Text = objPTaxPersonalInfo.Web.Trim();
            strOther1 = objPTaxPersonalInfo.Other1.Trim();
            strOther2 = objPTaxPersonalInfo.Other2.Trim();
            // The display name is title, first name, optional middle name and surname joined by
            // single spaces; for example "Ms", "Ann", "" and "Lee" gives "Ms Ann Lee".
            if (objPTaxPersonalInfo.MiddleName.Trim().Length >= 1)
            {
                txt_Name.Text = objPTaxPersonalInfo.strtitle.Trim() + " " + objPTaxPersonalInfo.firstname.Trim() + " " + objPTaxPersonalInfo.MiddleName.Trim() + " " + objPTaxPersonalInfo.surname.Trim();
            }
            else
            {
                txt_Name.Text = objPTaxPersonalInfo.strtitle.Trim() + " " + objPTaxPersonalInfo.firstname.Trim() + " " + objPTaxPersonalInfo.surname.Trim();
            }
            // A non-blank suffix is appended after trimming, so suffix "Jr" turns "Ms Ann Lee"
            // into "Ms Ann Lee Jr".
            if (objPTaxPersonalInfo.Suffix.Trim().Length >= 1)
            {
                txt_Name.Text = txt_Name.Text.Trim() + " " + objPTaxPersonalInfo.Suffix.Trim();
            }
            // The final trim removes the leading space left when the title is blank, and the
            // result becomes the name snapshot compared against later.
            txt_Name.Text = txt_Name.Text.Trim();
            strOLDName = txt_Name.Text;
            // Convert.ToDateTime(null) gives DateTime.MinValue, which acts as the "no date"
            // marker; such dates show as an empty box instead of the minimum date.
            if (objPTaxPersonalInfo.dobself != Convert.ToDateTime(null))
                dt_dobself.Text = objPTaxPersonalInfo.dobself.ToShortDateString();
            else
                dt_dobself.Text = "";
            txt_ppsnself.Text = objPTaxPersonalInfo.ppsnself;


            this.medit_additionalnotes.Text = objPTaxPersonalInfo.additionalnotes;


            // Stored previous-status values above 5 are shifted down one to reach the combo index,
            // so a stored 7 selects item 6, while values 0 to 5 are used as they are.
            if (objPTaxPersonalInfo.prevstatus > 5)
            {
                cmb_prevstatus.SelectedIndex = objPTaxPersonalInfo.prevstatus - 1;
            }
            else
            {
                cmb_prevstatus.SelectedIndex = objPTaxPersonalInfo.prevstatus;
            }
            cmb_Previousassessment.SelectedIndex = objPTaxPersonalInfo.previousassessment;

            // Stored status 3 and 4 are swapped on the combo (3 shows item 4, 4 shows item 3),
            // values above 5 drop by one (7 shows item 6), and 0, 1, 2 and 5 map straight across.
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
            // The assessment number is used directly as the combo index and is also kept in
            // intassessment1.
            cmb_assessment.SelectedIndex = objPTaxPersonalInfo.assessment;
            intassessment1 = objPTaxPersonalInfo.assessment;
            txt_ppsnspouse.Text = objPTaxPersonalInfo.ppsnspouse;
            if (objPTaxPersonalInfo.dobspouse != Convert.ToDateTime(null))
                dt_dobspouse.Text = Convert.ToDateTime(objPTaxPersonalInfo.dobspouse.Date).ToShortDateString();
            else
                dt_dobspouse.Text = "";
            if (objPTaxPersonalInfo.dateofdeath != Convert.ToDateTime(null))
                dt_dateofdeath.Text = Convert.ToDateTime(objPTaxPersonalInfo.dateofdeath.Date).ToShortDateString();
            else
                dt_dateofdeath.Text = "";
            if (objPTaxPersonalInfo.dateofdeath1 != Convert.ToDateTime(null))
                dt_dateofdeath1.Text = Convert.ToDateTime(objPTaxPersonalInfo.dateofdeath1.Date).ToShortDateString();
            else
                dt_dateofdeath1.Text = "";

            // Before 2018 the child count shows as a whole number; from 2018 the second field is
            // formatted with one decimal, so 2 shows as "2.0" and 1.5 as "1.5".
            if (BriteRel.TaxYear < 2018)
            {
                txt_nochildren.Text = objPTaxPersonalInfo.Nochildren.ToString();
            }
            else
            {
                txt_nochildren.Text = objPTaxPersonalInfo.Nochildren1.ToString("0.0");
            }
            // Spouse first name and surname are joined and trimmed, so a missing first name leaves
            // only the surname, and both blank leaves an empty box.
            txt_surnamespouse.Text = (objPTaxPersonalInfo.firstnamespouse + " " + objPTaxPersonalInfo.surnamespouse).ToString().Trim();
            // The format groups digits with the current culture's separator and drops any fraction
            // by rounding, so 1234567 shows as "1,234,567", 1234.6 as "1,235", and 0 as "0".
            txt_incomeworld_cy.Text = objPTaxPersonalInfo.incomeworld.ToString("#,###,###,##0").ToString();
            txt_incomeireland_cy.Text = objPTaxPersonalInfo.incomeireland.ToString("#,###,###,##0").ToString();
            // Yes/no flags are stored as text: any casing of "YES" sets the option or box, and any
            // other value, including empty, clears it; here index 1 means yes and 0 means no.
            if (objPTaxPersonalInfo.highearner.ToUpper() == "YES")
                opt_HighLowEarner.SelectedIndex = 1;
            else
                opt_HighLowEarner.SelectedIndex = 0;
            if (objPTaxPersonalInfo.medcardself.ToUpper() == "YES")
                chk_medcardself.Checked = true;
            else
                chk_medcardself.Checked = false;
            if (objPTaxPersonalInfo.medcardspouse.ToUpper() == "YES")
                chk_medcardspouse.Checked = true;
            else
                chk_medcardspouse.Checked = false;
            if (objPTaxPersonalInfo.prsiself.ToUpper() == "YES")
                chk_prsiself.Checked = true;
            else
                chk_prsiself.Checked = false;
            if (objPTaxPersonalInfo.prsispouse.ToUpper() == "YES")
                chk_prsispouse.Checked = true;
            else
                chk_prsispouse.Checked = false;
            if (objPTaxPersonalInfo.dirself.ToUpper() == "YES")
                chk_dirself.Checked = true;
            else
                chk_dirself.Checked = false;
            if (objPTaxPersonalInfo.dirspouse.ToUpper() == "YES")
                chk_dirspouse.Checked = true;
            else
                chk_dirspouse.Checked = false;

            // The two domicile boxes are always cleared here instead of being loaded from the
            // record.
            chk_domicileself.Checked = false;
            chk_domicilespouse.Checked = false;

            if (objPTaxPersonalInfo.citizenself.ToUpper() == "YES")
                chk_citizenself.Checked = true;
            else
                chk_citizenself.Checked = false;
            if (objPTaxPersonalInfo.citizenspouse.ToUpper() == "YES")
                chk_citizenspouse.Checked = true;
            else
                chk_citizenspouse.Checked = false;
            if (objPTaxPersonalInfo.farmerself.ToUpper() == "YES")
                chk_farmerself.Checked = true;
            else
                chk_farmerself.Checked = false;
            if (objPTaxPersonalInfo.farmerspouse.ToUpper() == "YES")
                chk_farmerspouse.Checked = true;
            else
                chk_farmerspouse.Checked = false;
            if (objPTaxPersonalInfo.expressdoubt.ToUpper() == "YES")
                chk_expressdoubt.Checked = true;
            else
                chk_expressdoubt.Checked = false;

            if (objPTaxPersonalInfo.IsAddressChanged.ToUpper() == "YES")
                chk_IsAddressChanged.Checked = true;
            else
                chk_IsAddressChanged.Checked = false;
            if (objPTaxPersonalInfo.IsResAddressChanged.ToUpper() == "YES")
                chk_IsResAddressChanged.Checked = true;
            else
                chk_IsResAddressChanged.Checked = false;

            this.medit_details.Text = objPTaxPersonalInfo.details;

            medit_prsiexemptreasonself.Text = objPTaxPersonalInfo.prsiexemptreasonself;
            medit_prsiexemptreasonspouse.Text = objPTaxPersonalInfo.prsiexemptreasonspouse;

            txt_natureoftrade.Text = objPTaxPersonalInfo.natureoftrade;
            if (objPTaxPersonalInfo.aremaintspouse.ToUpper() == "YES")
                chk_aremaintspouse.Checked = true;
            else
                chk_aremaintspouse.Checked = false;
            if (objPTaxPersonalInfo.permincapself.ToUpper() == "YES")
                chk_permincapself.Checked = true;
            else
                chk_permincapself.Checked = false;
            if (objPTaxPersonalInfo.permincapspouse.ToUpper() == "YES")
                chk_permincapspouse.Checked = true;
            else
                chk_permincapspouse.Checked = false;

            // The agent TAIN dropdown lists the first column of every row returned, so an empty
            // table just leaves the list empty.
            DataTable dtAgenTain = RelateFunctions.GetAgaintTAIN();
            for (int intRows = 0; intRows < dtAgenTain.Rows.Count; intRows++)
            {
                txt_agenttain.Properties.Items.Add(dtAgenTain.Rows[intRows][0]);
            }
            // A saved agent TAIN wins; when it is blank the box falls back to the default number
            // from RelateFunctions.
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
                chk_nonresident.Checked = true;
            else
                chk_nonresident.Checked = false;

            if (objPTaxPersonalInfo.nonresidentspouse.ToUpper() == "YES")
                chk_nonresidentspouse.Checked = true;
            else
                chk_nonresidentspouse.Checked = false;


            if (objPTaxPersonalInfo.eucitizen.ToUpper() == "YES")
                chk_eucitizen.Checked = true;
            else
                chk_eucitizen.Checked = false;

            if (objPTaxPersonalInfo.eucitizenspouse.ToUpper() == "YES")
                chk_eucitizenspouse.Checked = true;
            else
                chk_eucitizenspouse.Checked = false;






            // This flag is still loaded from the record even though its box is hidden for every
            // year.
            if (objPTaxPersonalInfo.manintervention.ToUpper() == "YES")
                chk_manintervention.Checked = true;
            else
                chk_manintervention.Checked = false;


            //SPouse tax credit
            if (objPTaxPersonalInfo.claimmarriedtaxcredit.ToUpper() == "YES")
                chk_claimmarriedtaxcredit.Checked = true;
            else
                chk_claimmarriedtaxcredit.Checked = false;


            //YEAR OF ASSESSMENT


            if (objPTaxPersonalInfo.prevstatus > 5)
            {
                cmb_prevstatus.SelectedIndex = objPTaxPersonalInfo.prevstatus - 1;
            }
            else
            {
                cmb_prevstatus.SelectedIndex = objPTaxPersonalInfo.prevstatus;
            }

            // Same "YES" rule for whether the spouse was assessed.
            if (objPTaxPersonalInfo.wereassessspouse.ToUpper() == "YES")
                chk_wereassessspouse.Checked = true;
            else
                chk_wereassessspouse.Checked = false;


            cmb_Previousassessment.SelectedIndex = objPTaxPersonalInfo.previousassessment;
            // Same MinValue-means-empty rule for the new date.
            if (objPTaxPersonalInfo.newdate != Convert.ToDateTime(null))
                dt_newdate.Text = Convert.ToDateTime(objPTaxPersonalInfo.newdate.Date).ToShortDateString();
            else
                dt_newdate.Text = "";
            cmb_assessment.SelectedIndex = objPTaxPersonalInfo.assessment;

            // The stored country number is used as the combo's item index for both self and
            // spouse.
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


            // Non-resident tax registration numbers and addresses are shown as their text form.
            txt_nonrestaxreg_cy.Text = objPTaxPersonalInfo.nonrestaxreg.ToString();
            txt_nonrestaxregspouse_cy.Text = objPTaxPersonalInfo.nonrestaxregspouse.ToString();
            medit_nonresidentaddr_cy.Text = objPTaxPersonalInfo.nonresidentaddr.ToString();
            medit_nonresidentaddrspouse_cy.Text = objPTaxPersonalInfo.nonresidentaddrspouse.ToString();
            txt_personalrepresentative.Text = objPTaxPersonalInfo.personalrepresentative;

            // The probate date goes into the grant date box, with MinValue shown as blank.
            if (objPTaxPersonalInfo.dateofProbate != Convert.ToDateTime(null))
                dt_DateGrant.Text = Convert.ToDateTime(objPTaxPersonalInfo.dateofProbate).ToShortDateString();
            else
                dt_DateGrant.Text = "";
            // Express-doubt basis, amount, document list and guidelines are copied as stored; only
            // the basis is trimmed.
            txt_expressdoubtbasis.Text = objPTaxPersonalInfo.expressdoubtbasis.Trim();
            txt_expressdoubttaxamount.Text = objPTaxPersonalInfo.expressdoubttaxamount.ToString();
            txt_expressdoubtdocumentlist.Text = objPTaxPersonalInfo.expressdoubtdocumentlist;
            txt_expressdoubtguidelines.Text = objPTaxPersonalInfo.expressdoubtguidelines;

            // The section 817HB transaction count is only loaded for tax years after 2013, so
            // earlier years leave the box with its designer text.
            if (BriteRel.TaxYear > 2013)
            {
                txt_numberoftransactionsec817hb.Text = objPTaxPersonalInfo.numberoftransactionsec817hb.Trim();
            }

            // From 2016 the two ordinary-residence boxes start cleared; before 2016 they and their
            // label are hidden.
            if (BriteRel.TaxYear >= 2016)
            {
                chk_ordinaryresself.Checked = false;
                chk_ordinaryresspouse.Checked = false;
            }
            else
            {
                this.chk_ordinaryresself.Visible = false;
                this.chk_ordinaryresspouse.Visible = false;
                this.label87.Visible = false;
            }
            // Fields added from 2017: spouse gender is matched by item text, with an empty string
            // when unset, and residence and domicile flags follow the "YES" rule for self and
            // spouse.
            if (BriteRel.TaxYear >= 2017)
            {
                if (objPTaxPersonalInfo.spousegender != "")
                {
                    cmb_spousegender.SelectedItem = objPTaxPersonalInfo.spousegender;
                }
                else
                {
                    cmb_spousegender.SelectedItem = "";
                }

                // Marriage date uses the same MinValue-means-empty rule as the other dates.
                if (objPTaxPersonalInfo.dateofmarriage != Convert.ToDateTime(null))
                    dt_dateofmarriage.Text = Convert.ToDateTime(objPTaxPersonalInfo.dateofmarriage.Date).ToShortDateString();
                else
                    dt_dateofmarriage.Text = "";

                if (objPTaxPersonalInfo.residentself.ToUpper() == "YES")
                    chk_residentself.Checked = true;
                else
                    chk_residentself.Checked = false;

                if (objPTaxPersonalInfo.residentspouse.ToUpper() == "YES")
                    chk_residentspouse.Checked = true;
                else
                    chk_residentspouse.Checked = false;

                if (objPTaxPersonalInfo.ordinaryresidentself.ToUpper() == "YES")
                    chk_ordinaryresidentself.Checked = true;
                else
                    chk_ordinaryresidentself.Checked = false;

                if (objPTaxPersonalInfo.ordinaryresidentspouse.ToUpper() == "YES")
                    chk_ordinaryresidentspouse.Checked = true;
                else
                    chk_ordinaryresidentspouse.Checked = false;

                if (objPTaxPersonalInfo.nonordinaryresidentself.ToUpper() == "YES")
                    chk_nonordinaryresidentself.Checked = true;
                else
                    chk_nonordinaryresidentself.Checked = false;

                if (objPTaxPersonalInfo.nonordinaryresidentspouse.ToUpper() == "YES")
                    chk_nonordinaryresidentspouse.Checked = true;
                else
                    chk_nonordinaryresidentspouse.Checked = false;

                if (objPTaxPersonalInfo.domiciledself.ToUpper() == "YES")
                    chk_domiciledself.Checked = true;
                else
                    chk_domiciledself.Checked = false;

                if (objPTaxPersonalInfo.domiciledspouse.ToUpper() == "YES")
                    chk_domiciledspouse.Checked = true;
                else
                    chk_domiciledspouse.Checked = false;

                if (objPTaxPersonalInfo.nondomiciledself.ToUpper() == "YES")
                    chk_nondomiciledself.Checked = true;
                else
                    chk_nondomiciledself.Checked = false;

                if (objPTaxPersonalInfo.nondomiciledspouse.ToUpper() == "YES")
                    chk_nondomiciledspouse.Checked = true;
                else
                    chk_nondomiciledspouse.Checked = false;


            }

            // The four business address lines are trimmed, blank lines are dropped and the rest
            // shown one per line, so "Line A", "", "Line C", "" gives two lines, "Line A" and
            // "Line C".
            string[] strAdd = new string[4];
            ArrayList strAL = new ArrayList();
            if (objPTaxPersonalInfo.busaddress1.Trim() != "")
            {
                strAdd[0] = objPTaxPersonalInfo.busaddress1.Trim();
            }
            else
            {
                strAdd[0] = "";
            }
            if (objPTaxPersonalInfo.busaddress2.Trim() != "")
            {
                strAdd[1] = objPTaxPersonalInfo.busaddress2.Trim();
            }
            else
            {
                strAdd[1] = "";
            }
            if (objPTaxPersonalInfo.busaddress3.Trim() != "")
            {
                strAdd[2] = objPTaxPersonalInfo.busaddress3.Trim();
            }
            else
            {
                strAdd[2] = "";
            }
            if (objPTaxPersonalInfo.busaddress4.Trim() != "")
            {
                strAdd[3] = objPTaxPersonalInfo.busaddress4.Trim();
            }
            else
            {
                strAdd[3] = "";
            }
            // Only non-blank entries go into the list, which fixes the length of the array given
            // to the Lines property.
            for (int i = 0; i < 4; i++)
            {
                if (strAdd[i].Trim() != "")
                {
                    strAL.Add(strAdd[i]);
                }
            }
            string[] strMyAdd = new string[strAL.Count];
            for (int i = 0; i < strAL.Count; i++)
            {
                strMyAdd[i] = strAL[i].ToString().Trim();
            }
            txt_BusinessAddress.Lines = strMyAdd;
            // Lines are stored joined into the memo text, so the snapshot holds the compacted
            // address, not the four raw stored fields.
            strOLDAddress1 = txt_BusinessAddress.Text;
            // The list is cleared so it can be reused for the residential address; without this
            // the business lines would appear at the top of the residential box.
            strAL.Clear();

            // The same four-slot array is reused; every slot is overwritten below, so no business
            // line carries over.
            if (objPTaxPersonalInfo.resaddress1.Trim() != "")
            {
                strAdd[0] = objPTaxPersonalInfo.resaddress1.Trim();
            }
            else
            {
                strAdd[0] = "";
            }
            if (objPTaxPersonalInfo.resaddress2.Trim() != "")
            {
                strAdd[1] = objPTaxPersonalInfo.resaddress2.Trim();
            }
            else
            {
                strAdd[1] = "";
            }
            if (objPTaxPersonalInfo.resaddress3.Trim() != "")
            {
                strAdd[2] = objPTaxPersonalInfo.resaddress3.Trim();
            }
            else
            {
                strAdd[2] = "";
            }
            if (objPTaxPersonalInfo.resaddress4.Trim() != "")
            {
                strAdd[3] = objPTaxPersonalInfo.resaddress4.Trim();
            }
            else
            {
                strAdd[3] = "";
            }

            for (int i = 0; i < 4; i++)
            {
                if (strAdd[i].Trim() != "")
                {
                    strAL.Add(strAdd[i]);
                }
            }
            string[] strMyAdd1 = new string[strAL.Count];
            for (int i = 0; i < strAL.Count; i++)
            {
                strMyAdd1[i] = strAL[i].ToString().Trim();
            }
            // The residential address is compacted the same way and its joined text goes into
            // strOLDAddress6.
            txt_ResAddress.Lines = strMyAdd1;

            strOLDAddress6 = txt_ResAddress.Text;
            // The address helper gets the shared BriteRel connection.
            objAddress = new Address();
            objAddress.Connection = BriteRel.Conn;


            // With last-year details on, the previous-year record is fetched only when a last-year
            // id exists, but the last-year controls are enabled either way.
            if (BriteRel.LastYearDetails)
            {
                if (BriteRel.LastYrPTaxYearID > 0)
                {
                    PTaxPersonalInfoDBL objLastYearPersonalInfoDBL = new PTaxPersonalInfoDBL();
                    // The previous-year record replaces objPTaxPersonalInfo, so from here on, and
                    // for any later code using this field, it holds last year's values, not the
                    // current year's.
                    objPTaxPersonalInfo = objLastYearPersonalInfoDBL.FetchPrevYearRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.LastYrPTaxYearID, BriteRel.TaxYear,BriteRel.ConnectionString);

                    // The last-year income boxes use the same digit grouping as the current-year
                    // ones.
                    txt_incomeworld_ly.Text = objPTaxPersonalInfo.incomeworld.ToString("#,###,###,##0").ToString();
                    txt_incomeireland_ly.Text = objPTaxPersonalInfo.incomeireland.ToString("#,###,###,##0").ToString();
                }
                EnabledLastYearDetails();
            }
            else
            {
                DisabledLastYearDetails();
            }
            // The fill and CheckStatus helpers run only after every control has been loaded, so
            // whatever they inspect reflects the stored values.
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
            // A marital status of 0 disables the spouse controls through the "others" routine;
            // otherwise status item 1 calls SpouseDisabled, item 2 with assessment other than item
            // 1 calls the "others" routine, and any other combination leaves spouse controls
            // enabled.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
            {
                SpouseDisabledOthers();
            }
            else
            {
                if (cmb_status.SelectedIndex == 1)
                {
                    SpouseDisabled();
                }
                else if (cmb_status.SelectedIndex == 2 && cmb_assessment.SelectedIndex != 1)
                {
                    SpouseDisabledOthers();
                }
            }
            // The change flag is cleared only after all the filling above, so values set by code
            // do not count as user edits.
            boolChanged = false;
            // The current-year controls are locked when the return is submitted, has an assessment
            // back, or is checked out.
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
                DisabledCurrentYearDetails();
            }

            if (BriteRel.TaxYear == 2014)
            {
                this.chk_manintervention.Visible = false;
                this.label17.Visible = false;
            }
            // Mouse-wheel handlers are added to the combos, and any error while adding them is
            // swallowed so construction still finishes.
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
            { }
            // Hidden again at the end, after every helper above has run.
            this.label17.Visible = false;
            this.chk_manintervention.Visible = false;
            // The resident-country list is filled last, after all other loading.
            FillResedentCountry();
            txt_numberoftransactionsec817hbsf.Text = "";  // To avoid enter in multiple delete
            txt_numberoftransactionsec817hbsp.Text = "";  // To avoid enter in multiple delete

        }

        /// <summary>
        /// Address helper bound to the shared connection in the constructor.
        /// </summary>
        private Address objAddress;
        /// <summary>
        /// Holds the current-year record after loading, or the previous-year record once the
        /// last-year fetch has run.
        /// </summary>
        private clsPTaxPersonalInfo objPTaxPersonalInfo;
        /// <summary>
        /// Resident-country object created in the constructor; nothing in this constructor reads
        /// it.
        /// </summary>
        private clsPTaxResedentCountry objPTaxResidentCountry;
    }
}
