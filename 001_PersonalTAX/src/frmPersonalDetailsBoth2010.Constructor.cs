// Constructor of the frmPersonalDetailsBoth2010 page: it loads the stored record into the page as the
// 2017 page's constructor does; statements for controls this page does not have are left out, and the
// previous year's figures are read into their own object.
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PT_BusinessLayer;
using PT_WinDataLayer;

namespace Personal_TAX
{
    public partial class frmPersonalDetailsBoth2010 : frm_Master
    {
        /// <summary>
        /// Loads the stored personal record for the current client and tax year into the page (as
        /// the 2017 page does), then applies the spouse and submission locks. boolChanged is
        /// cleared at the end, so the loading itself is not counted as an edit.
        /// </summary>
        public frmPersonalDetailsBoth2010(frmPTaxDetails objPTaxDetails)
        {
            // InitializeComponent has to come first, because every later statement reads or writes
            // controls that the designer code creates.
            InitializeComponent();

            // For 2018 and later, SetControlProperty runs before any stored value is copied into
            // the page, so the values loaded below are applied after whatever setup it does.
            if (BriteRel.TaxYear >= 2018)
            {
                SetControlProperty();
            }


            // The parent details form is only stored in the field here; nothing else in the
            // constructor uses it.
            this.objPTaxDetails = objPTaxDetails;


            // Lookup setup runs before any combo Text or SelectedIndex below is assigned, so the
            // loaded values are applied after it.
            SetLookupCombos();

            objPTaxPersonalInfo = new clsPTaxPersonalInfo();
            objPTaxResidentCountry = new clsPTaxResedentCountry();

            objPTaxPersonalInfo.InitDatabaseField();
            PTaxResedentCountryDBL objPTaxResidentCountryDBL = new PTaxResedentCountryDBL();
            PTaxPersonalInfoDBL objPTaxPersonalInfoDBL = new PTaxPersonalInfoDBL();

            // The record is looked up by connection string, client, tax-year row ID and calendar
            // tax year. The returned object replaces the one created just above, and every control
            // filled below reads from it.
            objPTaxPersonalInfo = objPTaxPersonalInfoDBL.FetchPersonalDetailsRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);

            // Each year branch rewrites the same five labels so the prompts name the selected
            // year. For 2017, and for years before 2014, no branch matches and the designer
            // wording stays.
            if (BriteRel.TaxYear == 2014)
            {
                linkLabel5.Text = "To indicate for 2014 if you were :";
                this.label101.Text = "If your personal circumstances have changed in 2014 please indicate:";
                this.label96.Text = "Tick the relevant box to indicate for 2014 if you and/or your spouse/civil partner are/is subject to the Limitation on the use of Relief by High Income Individuals (i.e. under Chapter 2A of Part 15). If either you or your spouse/civil partner is so subject, Form RR1 2014 should be completed - see RR1 panel";
                this.label24.Text = "You have indicated that you were previously married in 2014";
                this.label34.Text = "Tick box(es) to indicate for 2014 if you and/or your spouse or civil partner were:";
            }
            else if (BriteRel.TaxYear == 2015)
            {
                linkLabel5.Text = "To indicate for 2015 if you were :";
                this.label101.Text = "If your personal circumstances have changed in 2015 please indicate:";
                this.label96.Text = "Tick the relevant box to indicate for 2015 if you and/or your spouse/civil partner are/is subject to the Limitation on the use of Relief by High Income Individuals (i.e. under Chapter 2A of Part 15). If either you or your spouse/civil partner is so subject, Form RR1 2015 should be completed - see RR1 panel";
                this.label24.Text = "You have indicated that you were previously married in 2015";
                this.label34.Text = "Tick box(es) to indicate for 2015 if you and/or your spouse or civil partner were:";
            }
            else if (BriteRel.TaxYear == 2016)
            {
                linkLabel5.Text = "To indicate for 2016 if you were :";
                this.label101.Text = "If your personal circumstances have changed in 2016 please indicate:";
                this.label96.Text = "Tick the relevant box to indicate for 2016 if you and/or your spouse/civil partner are/is subject to the Limitation on the use of Relief by High Income Individuals (i.e. under Chapter 2A of Part 15). If either you or your spouse/civil partner is so subject, Form RR1 2016 should be completed - see RR1 panel";
                this.label24.Text = "You have indicated that you were previously married in 2016";
                this.label34.Text = "Tick box(es) to indicate for 2016 if you and/or your spouse or civil partner were:";
            }

            // This is a separate if, not another else-if. Every year from 2018 on gets the same
            // text, which names 2018, so 2019 still reads "2018". The spouse note panel and the
            // linkLabel9/pic9 pair are hidden here.
            if (BriteRel.TaxYear >= 2018)
            {
                linkLabel5.Text = "To indicate for 2018 if you were :";
                this.label101.Text = "If your personal circumstances have changed in 2018 please indicate:";
                this.label96.Text = "Tick the relevant box to indicate for 2018 if you and/or your spouse/civil partner are/is subject to the Limitation on the use of Relief by High Income Individuals (i.e. under Chapter 2A of Part 15). If either you or your spouse/civil partner is so subject, Form RR1 2018 should be completed - see RR1 panel";
                this.label24.Text = "You have indicated that you were previously married in 2018";
                this.label34.Text = "Tick box(es) to indicate for 2018 if you and/or your spouse or civil partner were:";
                this.pnl_AdditionalNoteSpouse.Visible = false;
                this.linkLabel9.Visible = false;
                this.pic9.Visible = false;
                // linkLabel10 and pic10 take the positions of the hidden linkLabel9 and pic9, so
                // no empty slot is left where that pair used to be.
                linkLabel10.Location = new Point(linkLabel9.Location.X, linkLabel9.Location.Y);
                pic10.Location = new Point(pic9.Location.X, pic9.Location.Y);
            }


            // These two controls are hidden here for every year, which makes the hiding inside
            // each year branch redundant. The same pair is hidden again after the submission lock
            // and at the end of the constructor.
            //Address attibutes
            cmb_BusinessTown.Text = objPTaxPersonalInfo.City1;
            // Each loaded address part is also kept in a strOLDAddress field, apart from the
            // control text the user can edit. Numbers 2 to 5 hold the business town, country,
            // county and postcode, and 7 to 10 hold the residential ones. Numbers 1 and 6 are set
            // after the address lines are built below.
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
            txt_Phone1.Text = objPTaxPersonalInfo.Phone1.Trim();
            // Phone2, Mobile2, Email2, Other1 and Other2 only go into fields; no control on this
            // page shows them. Trim is called on them directly, so these properties must not be
            // null.
            strPhone2 = objPTaxPersonalInfo.Phone2.Trim();
            txt_Mobile.Text = objPTaxPersonalInfo.Mobile1.Trim();
            strMobile2 = objPTaxPersonalInfo.Mobile2.Trim();
            txt_Fax.Text = objPTaxPersonalInfo.Fax.Trim();
            txt_EMail.Text = objPTaxPersonalInfo.Email1.Trim();
            strEmail2 = objPTaxPersonalInfo.Email2.Trim();
            txt_Web.Text = objPTaxPersonalInfo.Web.Trim();
            strOther1 = objPTaxPersonalInfo.Other1.Trim();
            strOther2 = objPTaxPersonalInfo.Other2.Trim();

            // Title, first name, middle name (when not blank) and surname are joined with single
            // spaces. For example, an empty title with first name "A" and surname "B" gives " A
            // B", and the Trim below turns that into "A B".
            if (objPTaxPersonalInfo.MiddleName.Trim().Length >= 1)
            {
                txt_Name.Text = objPTaxPersonalInfo.strtitle.Trim() + " " + objPTaxPersonalInfo.firstname.Trim() + " " + objPTaxPersonalInfo.MiddleName.Trim() + " " + objPTaxPersonalInfo.surname.Trim();
            }
            else
            {
                txt_Name.Text = objPTaxPersonalInfo.strtitle.Trim() + " " + objPTaxPersonalInfo.firstname.Trim() + " " + objPTaxPersonalInfo.surname.Trim();
            }
            if (objPTaxPersonalInfo.Suffix.Trim().Length >= 1)
            {
                txt_Name.Text = txt_Name.Text.Trim() + " " + objPTaxPersonalInfo.Suffix.Trim();
            }
            txt_Name.Text = txt_Name.Text.Trim(); //Ticket #181127
            // strOLDName keeps the composed display name as loaded, not the separate name parts.
            strOLDName = txt_Name.Text;

            // Convert.ToDateTime(null) is DateTime.MinValue, so a date equal to MinValue counts as
            // not set and the box is left blank. The same test is used for the spouse, death and
            // new dates below.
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


            // Taxpayer Status
            if (objPTaxPersonalInfo.prevstatus > 5)
            {
                cmb_prevstatus.SelectedIndex = objPTaxPersonalInfo.prevstatus - 1;
            }
            else
            {
                cmb_prevstatus.SelectedIndex = objPTaxPersonalInfo.prevstatus;
            }
            cmb_Previousassessment.SelectedIndex = objPTaxPersonalInfo.previousassessment;
            // Codes 3 and 4 swap places in the combo: stored 3 selects index 4, and stored 4
            // selects index 3. Codes above 5 shift down one (6 gives index 5), and 0, 1, 2 and 5
            // map straight across. The spouse locks near the end test indices 1 and 2.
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
            // intassessment1 keeps the loaded assessment index as its own copy, apart from the
            // combo.
            intassessment1 = objPTaxPersonalInfo.assessment;
            txt_ppsnspouse.Text = objPTaxPersonalInfo.ppsnspouse;

            if (objPTaxPersonalInfo.dobspouse != Convert.ToDateTime(null))
            {
                dt_dobspouse.Text = Convert.ToDateTime(objPTaxPersonalInfo.dobspouse.Date).ToShortDateString();

            }
            else
            {
                dt_dobspouse.Text = "";
            }

            if (objPTaxPersonalInfo.dateofdeath != Convert.ToDateTime(null))
            {
                dt_dateofdeath.Text = Convert.ToDateTime(objPTaxPersonalInfo.dateofdeath.Date).ToShortDateString();

            }
            else
            {
                dt_dateofdeath.Text = "";
            }

            if (objPTaxPersonalInfo.dateofdeath1 != Convert.ToDateTime(null))
            {
                dt_dateofdeath1.Text = Convert.ToDateTime(objPTaxPersonalInfo.dateofdeath1.Date).ToShortDateString();

            }
            else
            {
                dt_dateofdeath1.Text = "";
            }

            // Before 2018 the child count is whole-number Nochildren. From 2018 it is Nochildren1
            // shown with one decimal place, so 2 shows as "2.0".
            if (BriteRel.TaxYear < 2018)
            {
                txt_nochildren.Text = objPTaxPersonalInfo.Nochildren.ToString();
            }
            else
            {
                txt_nochildren.Text = objPTaxPersonalInfo.Nochildren1.ToString("0.0");
            }
            // Spouse first name and surname are joined with one space and not trimmed, so an empty
            // first name leaves a leading space in the box.
            txt_surnamespouse.Text = objPTaxPersonalInfo.firstnamespouse + " " + objPTaxPersonalInfo.surnamespouse;

            // The format puts in the culture's group separators and no decimals. For example,
            // 1234567 shows as "1,234,567", and 0 shows as "0" because the last placeholder is a
            // 0. The outer ToString returns the same string.
            txt_incomeworld_cy.Text = objPTaxPersonalInfo.incomeworld.ToString("#,###,###,##0").ToString();
            txt_incomeireland_cy.Text = objPTaxPersonalInfo.incomeireland.ToString("#,###,###,##0").ToString();
            // Yes/no answers are stored as text and uppercased before the test, so "yes" and "Yes"
            // both match. Any other value, including an empty string, gives index 0 or an
            // unchecked box. The same pattern covers every flag below.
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
            // Pages up to 2016 keep domicile in this pair of boxes (SetData writes them), so the
            // stored answers are shown.
            chk_domicileself.Checked = objPTaxPersonalInfo.domicileself.ToUpper() == "YES";
            chk_domicilespouse.Checked = objPTaxPersonalInfo.domicilespouse.ToUpper() == "YES";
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
            // Free-text fields such as details and exemption reasons are copied as stored, without
            // trimming.
            medit_details.Text = objPTaxPersonalInfo.details;

            medit_prsiexemptreasonself.Text = objPTaxPersonalInfo.prsiexemptreasonself;
            medit_prsiexemptreasonspouse.Text = objPTaxPersonalInfo.prsiexemptreasonspouse;
            // The health contribution exemption is kept on these years' pages.
            chk_exempthealthcontrself.Checked = objPTaxPersonalInfo.exempthealthcontrself.ToUpper() == "YES";
            chk_exempthealthcontrspouse.Checked = objPTaxPersonalInfo.exempthealthcontrspouse.ToUpper() == "YES";
            medit_healthexemptreasonself.Text = objPTaxPersonalInfo.healthexemptreasonself;
            medit_healthexemptreasonspouse.Text = objPTaxPersonalInfo.healthexemptreasonspouse;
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

            // The agent TAIN list is filled from the first column of each returned row. A stored
            // TAIN that is not blank wins over the list. Otherwise the default from
            // GetAgentstainnumber is shown.
            DataTable objdt = RelateFunctions.GetAgaintTAIN();
            for (int cnt = 0; cnt < objdt.Rows.Count; cnt++)
            {
                txt_agenttain.Properties.Items.Add(objdt.Rows[cnt][0]);
            }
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

            // This repeats the previous-status mapping from above on the same record: codes above
            // 5 drop by one, and the rest map directly.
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

            // Previous assessment and assessment get the same indices here as they did above.
            cmb_Previousassessment.SelectedIndex = objPTaxPersonalInfo.previousassessment;
            if (objPTaxPersonalInfo.newdate != Convert.ToDateTime(null))
            {
                dt_newdate.Text = Convert.ToDateTime(objPTaxPersonalInfo.newdate.Date).ToShortDateString();
            }
            else
            {
                dt_newdate.Text = "";
            }
            cmb_assessment.SelectedIndex = objPTaxPersonalInfo.assessment;

            // The four business address lines are trimmed, blank ones are dropped, and the rest
            // keep their order as the box's lines. For example, "Line A", "", "Line C", "" gives
            // two lines. If all four are blank, the box gets an empty array. The else branches put
            // "" rather than null, so the Trim in the loop below always has a string to work on.
            string[] larrAddress = new string[4];
            ArrayList larrList = new ArrayList();
            if (objPTaxPersonalInfo.busaddress1.Trim() != "")
            {
                larrAddress[0] = objPTaxPersonalInfo.busaddress1.Trim();
            }
            else
            {
                larrAddress[0] = "";
            }

            if (objPTaxPersonalInfo.busaddress2.Trim() != "")
            {
                larrAddress[1] = objPTaxPersonalInfo.busaddress2.Trim();
            }
            else
            {
                larrAddress[1] = "";
            }

            if (objPTaxPersonalInfo.busaddress3.Trim() != "")
            {
                larrAddress[2] = objPTaxPersonalInfo.busaddress3.Trim();
            }
            else
            {
                larrAddress[2] = "";
            }

            if (objPTaxPersonalInfo.busaddress4.Trim() != "")
            {
                larrAddress[3] = objPTaxPersonalInfo.busaddress4.Trim();
            }
            else
            {
                larrAddress[3] = "";
            }
            for (int i = 0; i < 4; i++)
            {
                if (larrAddress[i].Trim() != "")
                {
                    larrList.Add(larrAddress[i]);
                }
            }
            // The array is sized to the count of non-blank lines, so Lines never contains an empty
            // entry.
            string[] args = new string[larrList.Count];
            for (int i = 0; i < larrList.Count; i++)
            {
                args[i] = larrList[i].ToString().Trim();
            }
            txt_BusinessAddress.Lines = args;
            // strOLDAddress1 keeps the joined box text, with lines separated by the box's newline,
            // as it was after loading.
            strOLDAddress1 = txt_BusinessAddress.Text;

            // The list is cleared and every array slot is overwritten below, so no business line
            // carries over into the residential address.
            larrList.Clear();
            if (objPTaxPersonalInfo.resaddress1.Trim() != "")
            {
                larrAddress[0] = objPTaxPersonalInfo.resaddress1.Trim();
            }
            else
            {
                larrAddress[0] = "";
            }

            if (objPTaxPersonalInfo.resaddress2.Trim() != "")
            {
                larrAddress[1] = objPTaxPersonalInfo.resaddress2.Trim();
            }
            else
            {
                larrAddress[1] = "";
            }

            if (objPTaxPersonalInfo.resaddress3.Trim() != "")
            {
                larrAddress[2] = objPTaxPersonalInfo.resaddress3.Trim();
            }
            else
            {
                larrAddress[2] = "";
            }

            if (objPTaxPersonalInfo.resaddress4.Trim() != "")
            {
                larrAddress[3] = objPTaxPersonalInfo.resaddress4.Trim();
            }
            else
            {
                larrAddress[3] = "";
            }
            for (int i = 0; i < 4; i++)
            {
                if (larrAddress[i].Trim() != "")
                {
                    larrList.Add(larrAddress[i]);
                }
            }
            string[] args1 = new string[larrList.Count];
            for (int i = 0; i < larrList.Count; i++)
            {
                args1[i] = larrList[i].ToString().Trim();
            }
            txt_ResAddress.Lines = args1;
            // strOLDAddress6 is the residential counterpart of strOLDAddress1, taken from the
            // rebuilt box text.
            strOLDAddress6 = txt_ResAddress.Text;
            objAddress = new Address();
            // The Address helper gets the shared connection; the constructor does nothing more
            // with it after this.
            objAddress.Connection = BriteRel.Conn;

            // When last-year details are on, previous-year incomes are fetched only if a previous
            // tax-year ID above 0 exists. EnabledLastYearDetails still runs when there is none,
            // and the last-year boxes then keep their designer text. FetchPrevYearRecord takes its
            // connection string as the last argument, not the first.
            if (BriteRel.LastYearDetails)
            {
                if (BriteRel.LastYrPTaxYearID > 0)
                {
                    PTaxPersonalInfoDBL objPrePTaxPersonalInfoDBL = new PTaxPersonalInfoDBL();
                    clsPTaxPersonalInfo objPrePTaxPersonalInfo = objPrePTaxPersonalInfoDBL.FetchPrevYearRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.LastYrPTaxYearID, BriteRel.TaxYear, BriteRel.ConnectionString);
                    txt_incomeworld_ly.Text = objPrePTaxPersonalInfo.incomeworld.ToString("#,###,###,##0").ToString();
                    txt_incomeireland_ly.Text = objPrePTaxPersonalInfo.incomeireland.ToString("#,###,###,##0").ToString();
                }
                EnabledLastYearDetails();
            }
            else
            {
                DisabledLastYearDetails();
            }

            // These checks run only after every checkbox, combo and date has been filled, so they
            // read the loaded values. They run in this fixed order.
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

            // The first test uses the marital status returned by RelateFunctions, not the combo.
            // After that, combo index 1 calls SpouseDisabled, and index 2 with assessment other
            // than index 1 calls SpouseDisabledOthers. Any other combination, such as index 2 with
            // assessment 1, leaves the spouse controls untouched.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)  //0=Single
            {
                SpouseDisabledOthers();
            }
            else if (cmb_status.SelectedIndex == 1)
            {
                SpouseDisabled();
            }
            else if ((cmb_status.SelectedIndex == 2) && (cmb_assessment.SelectedIndex != 1))
            {
                SpouseDisabledOthers();
            }

            // The flag is cleared before the submission lock below runs, so anything that lock
            // sets afterwards is not reset here.
            boolChanged = false;

            // These are exact, case-sensitive string comparisons. A status of "Submitted" or
            // "Assessment Received", or a checkout status of "Yes", makes the current-year details
            // read-only.
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
                DisabledCurrentYearDetails();
            }

            //Ticket #201809
            try
            {
                // The wheel handlers are attached only after all indices have been set, so the
                // loaded selections never pass through them. Any exception while attaching them is
                // swallowed, so the page still opens.
                this.cmb_status.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.cmb_status_MouseWheel);
                this.cmb_assessment.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.cmb_assessment_MouseWheel);
                this.cmb_prevstatus.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.cmb_prevstatus_MouseWheel);
            }
            catch { }


        }
    }
}
