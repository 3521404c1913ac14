// Members of the frmPersonalDetailsBoth2011 page that its other pieces use: fields, helpers (copied
// from sibling pages where one has them), the page navigation (links, Next/Back, status markers) and
// the designer's event handlers.
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using PT_BusinessLayer;
using PT_WinDataLayer;

namespace Personal_TAX
{
    public partial class frmPersonalDetailsBoth2011 : frm_Master
    {
        private int AddressintCityID1;
        private int AddressintCountryID1;
        private int AddressintCountyID1;
        private int AddressintID;
        private int AddressintRefID;
        private int AddressintUserID;
        private string AddressstrAddress11 = "";
        private string AddressstrAddress12 = "";
        private string AddressstrAddress13 = "";
        private string AddressstrAddress14 = "";
        private string AddressstrAssigned = "";
        private string AddressstrCity1 = "";
        private string AddressstrCountry1 = "";
        private string AddressstrCounty1 = "";
        private string AddressstrErrMsg = "";
        private string AddressstrPostCode1 = "";
        private DateTime NameMasterdtCreatedOn;
        private DateTime NameMasterdtLastChangedOn;
        private int NameMasterintID;
        private int NameMasterintSuffixID;
        private int NameMasterintTitleID;
        private int NameMasterintUserID;
        private string NameMasterstrErrMsg = "";
        private string NameMasterstrFirstName = "";
        private string NameMasterstrFormalSalutation = "";
        private string NameMasterstrGender = "";
        private string NameMasterstrInformalSalutation = "";
        private string NameMasterstrLastName = "";
        private string NameMasterstrMiddleName = "";
        private string NameMasterstrName = "";
        private string NameMasterstrNameUsedBy = "";
        private string NameMasterstrSQL = "";
        private string NameMasterstrSuffix = "";
        private string NameMasterstrTitle = "";
        private bool boolChanged = false;
        public bool boolHome = true;
        private bool boolNameChanged = false;
        private bool boolPersonalNameChanged = false;
        public int count = 0;
        private int intSelfSuffixID;
        private int intSelfTitleID;
        private int intSpouseSuffixID;
        private int intSpouseTitleID;
        private int intassessment1 = 0;
        private Address objAddress;
        private frmPTaxDetails objPTaxDetails;
        private clsPTaxPersonalInfo objPTaxPersonalInfo;
        private clsPTaxResedentCountry objPTaxResidentCountry;
        private string strEmail2 = "";
        private string strMobile2 = "";
        private string strNewFirstName = "";
        private string strNewFormalSalutation = "";
        private string strNewGender = "";
        private string strNewInformalSalutation = "";
        private string strNewLastName = "";
        private string strNewMiddleName = "";
        private string strNewSuffix = "";
        private string strNewTitle = "";
        private string strOLDAddress1 = "";
        private string strOLDAddress10 = "";
        private string strOLDAddress2 = "";
        private string strOLDAddress3 = "";
        private string strOLDAddress4 = "";
        private string strOLDAddress5 = "";
        private string strOLDAddress6 = "";
        private string strOLDAddress7 = "";
        private string strOLDAddress8 = "";
        private string strOLDAddress9 = "";
        private string strOLDName = "";
        private string strOther1 = "";
        private string strOther2 = "";
        private string strPhone2 = "";
        private string strSelfFirstName = "";
        private string strSelfFormalSalutation = "";
        private string strSelfGender = "";
        private string strSelfInformalSalutation = "";
        private string strSelfLastName = "";
        private string strSelfMiddleName = "";
        private string strSelfSuffix = "";
        private string strSelfTitle = "";
        private string strSpouseFirstName = "";
        private string strSpouseFormalSalutation = "";
        private string strSpouseGender = "";
        private string strSpouseInformalSalutation = "";
        private string strSpouseLastName = "";
        private string strSpouseMiddleName = "";
        private string strSpouseSuffix = "";
        private string strSpouseTitle = "";
        private bool boolSpouseEnable = true;

        /// <summary>
        /// Amount of a text or cell; grouped text such as "1,250" reads as 1250 and anything
        /// unreadable as 0 (as in the tax credit pages).
        /// </summary>
        private static double SetDoubleValue(object Val)
        {
            double Result = 0;
            try
            {
                Result = Convert.ToDouble(Convert.ToString(Val).Replace(",", ""));
            }
            catch { }
            return Result;
        }

        /// <summary>
        /// Whole-number value of a cell or text; commas are stripped and anything unreadable reads
        /// as 0 (as in the capital gains pages).
        /// </summary>
        private int SetValue(object Val)
        {
            int intValue = 0;
            try { intValue = Convert.ToInt32(Convert.ToString(Val).Replace(",", "")); }
            catch { }
            return intValue;
        }

        /// <summary>
        /// Opens page 1 of the personal details (pnl_PersonalDetailsSelf) from the link list: the link's
        /// page number is kept in count for Next and Back, and the panels are stacked from the top.
        /// </summary>
        private void linkLabel1_Click(object sender, EventArgs e)
        {
            count = 1;
            pnl_Link.Visible = false;
            PanelVisibleFalse();
            int intTop = 18;
            pnl_PersonalDetailsSelf.Visible = true;
            pnl_PersonalDetailsSelf.Top = intTop;
            intTop = pnl_PersonalDetailsSelf.Top + pnl_PersonalDetailsSelf.Height + 2;
            pnl_Body.Width = pnl_PersonalDetailsSelf.Width + pnl_PersonalDetailsSelf.Left + 2;
            pnl_Body.Height = intTop + 5;
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        /// <summary>
        /// Opens page 2 of the personal details (pnl_ChangeContactSelf) from the link list: the link's
        /// page number is kept in count for Next and Back, and the panels are stacked from the top.
        /// </summary>
        private void linkLabel2_Click(object sender, EventArgs e)
        {
            count = 2;
            pnl_Link.Visible = false;
            PanelVisibleFalse();
            int intTop = 18;
            pnl_ChangeContactSelf.Visible = true;
            pnl_ChangeContactSelf.Top = intTop;
            intTop = pnl_ChangeContactSelf.Top + pnl_ChangeContactSelf.Height + 2;
            pnl_Body.Width = pnl_ChangeContactSelf.Width + pnl_ChangeContactSelf.Left + 2;
            pnl_Body.Height = intTop + 5;
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        /// <summary>
        /// Opens page 3 of the personal details (pnl_ChangePersonalCircumstances) from the link list: the link's
        /// page number is kept in count for Next and Back, and the panels are stacked from the top.
        /// </summary>
        private void linkLabel3_Click(object sender, EventArgs e)
        {
            count = 3;
            pnl_Link.Visible = false;
            PanelVisibleFalse();
            int intTop = 18;
            pnl_ChangePersonalCircumstances.Visible = true;
            pnl_ChangePersonalCircumstances.Top = intTop;
            intTop = pnl_ChangePersonalCircumstances.Top + pnl_ChangePersonalCircumstances.Height + 2;
            pnl_Body.Width = pnl_ChangePersonalCircumstances.Width + pnl_ChangePersonalCircumstances.Left + 2;
            pnl_Body.Height = intTop + 5;
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        /// <summary>
        /// Opens page 3 of the personal details (pnl_PersonalDetailsSpouse, pnl_RemittancesSpouse, pnl_NonResidentSpouse) from the link list: the link's
        /// page number is kept in count for Next and Back, and the panels are stacked from the top.
        /// </summary>
        private void linkLabel4_Click(object sender, EventArgs e)
        {
            count = 3;
            pnl_Link.Visible = false;
            PanelVisibleFalse();
            int intTop = 18;
            pnl_PersonalDetailsSpouse.Visible = true;
            pnl_PersonalDetailsSpouse.Top = intTop;
            intTop = pnl_PersonalDetailsSpouse.Top + pnl_PersonalDetailsSpouse.Height + 2;
            pnl_RemittancesSpouse.Visible = true;
            pnl_RemittancesSpouse.Top = intTop;
            intTop = pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height + 2;
            pnl_NonResidentSpouse.Visible = true;
            pnl_NonResidentSpouse.Top = intTop;
            intTop = pnl_NonResidentSpouse.Top + pnl_NonResidentSpouse.Height + 2;
            pnl_Body.Width = pnl_PersonalDetailsSpouse.Width + pnl_PersonalDetailsSpouse.Left + 2;
            pnl_Body.Height = intTop + 5;
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        /// <summary>
        /// Opens page 4 of the personal details (pnl_IndicateFor2007Spouse) from the link list: the link's
        /// page number is kept in count for Next and Back, and the panels are stacked from the top.
        /// </summary>
        private void linkLabel5_Click(object sender, EventArgs e)
        {
            count = 4;
            pnl_Link.Visible = false;
            PanelVisibleFalse();
            int intTop = 18;
            pnl_IndicateFor2007Spouse.Visible = true;
            pnl_IndicateFor2007Spouse.Top = intTop;
            intTop = pnl_IndicateFor2007Spouse.Top + pnl_IndicateFor2007Spouse.Height + 2;
            pnl_Body.Width = pnl_IndicateFor2007Spouse.Width + pnl_IndicateFor2007Spouse.Left + 2;
            pnl_Body.Height = intTop + 5;
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        /// <summary>
        /// Opens page 5 of the personal details (pnl_AdditionalNoteSpouse, pnl_ExpressionOfDoubtSpouse) from the link list: the link's
        /// page number is kept in count for Next and Back, and the panels are stacked from the top.
        /// </summary>
        private void linkLabel9_Click(object sender, EventArgs e)
        {
            count = 5;
            pnl_Link.Visible = false;
            PanelVisibleFalse();
            int intTop = 18;
            // The additional notes panel goes with its link, which is hidden from 2018.
            if (linkLabel9.Visible)
            {
                pnl_AdditionalNoteSpouse.Visible = true;
                pnl_AdditionalNoteSpouse.Top = intTop;
                intTop = pnl_AdditionalNoteSpouse.Top + pnl_AdditionalNoteSpouse.Height + 2;
            }
            pnl_ExpressionOfDoubtSpouse.Visible = true;
            pnl_ExpressionOfDoubtSpouse.Top = intTop;
            intTop = pnl_ExpressionOfDoubtSpouse.Top + pnl_ExpressionOfDoubtSpouse.Height + 2;
            pnl_Body.Width = pnl_AdditionalNoteSpouse.Width + pnl_AdditionalNoteSpouse.Left + 2;
            pnl_Body.Height = intTop + 5;
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        /// <summary>
        /// Hides every page panel of pnl_Body; the link list (pnl_Link) is left to the caller.
        /// </summary>
        public void PanelVisibleFalse()
        {
            pnl_ChangePersonalCircumstances.Visible = false;
            pnl_ExpressionOfDoubtSpouse.Visible = false;
            pnl_AdditionalNoteSpouse.Visible = false;
            pnl_NonResidentSpouse.Visible = false;
            pnl_RemittancesSpouse.Visible = false;
            pnl_IndicateFor2007Spouse.Visible = false;
            pnl_PersonalDetailsSpouse.Visible = false;
            pnl_ChangeContactSelf.Visible = false;
            pnl_PersonalDetailsSelf.Visible = false;
        }

        /// <summary>
        /// Next: intUtag is the page being left (its link Tag). A page with a case opens the following
        /// page; any other value checks and saves the details and goes back to the link list.
        /// </summary>
        public void NextInvoke(int intUtag, object sender, EventArgs e)
        {
            if (!boolHome)
            {
                switch (intUtag)
                {
                    case 1: linkLabel2_Click(sender, e); return;
                    case 2: linkLabel4_Click(sender, e); return;
                    case 3: linkLabel5_Click(sender, e); return;
                    case 4: linkLabel9_Click(sender, e); return;
                    default:
                        break;
                }
                ValidateName();
                if (BriteRel.Validate == true)
                {
                    return;
                }
                SaveData();
                PanelVisibleFalse();
                pnl_Link.Visible = true;
                pnl_Link.Top = 18;
                pnl_Body.Width = pnl_Link.Width + pnl_Link.Left + 2;
                pnl_Body.Height = pnl_Link.Top + pnl_Link.Height + 5;
                boolHome = true;
                objPTaxDetails.btnEnabledFalse();
                CallCheckStatus();
            }
        }

        /// <summary>
        /// Back: intUtag is the page being left (its link Tag). A page with a case opens the previous
        /// page; any other value checks and saves the details and goes back to the link list.
        /// </summary>
        public void BackInvoke(int intUtag, object sender, EventArgs e)
        {
            if (!boolHome)
            {
                switch (intUtag)
                {
                    case 2: linkLabel1_Click(sender, e); return;
                    case 3: linkLabel2_Click(sender, e); return;
                    case 4: linkLabel4_Click(sender, e); return;
                    case 5: linkLabel5_Click(sender, e); return;
                    default:
                        break;
                }
                ValidateName();
                if (BriteRel.Validate == true)
                {
                    return;
                }
                SaveData();
                PanelVisibleFalse();
                pnl_Link.Visible = true;
                pnl_Link.Top = 18;
                pnl_Body.Width = pnl_Link.Width + pnl_Link.Left + 2;
                pnl_Body.Height = pnl_Link.Top + pnl_Link.Height + 5;
                boolHome = true;
                objPTaxDetails.btnEnabledFalse();
                CallCheckStatus();
            }
        }

        /// <summary>
        /// Shows the marker next to the link of pnl_PersonalDetailsSelf when it holds any entry.
        /// </summary>
        private void CheckStatus1()
        {
            pic1.Visible = PanelHasData(pnl_PersonalDetailsSelf);
        }

        /// <summary>
        /// Shows the marker next to the link of pnl_ChangeContactSelf when it holds any entry.
        /// </summary>
        private void CheckStatus2()
        {
            pic2.Visible = PanelHasData(pnl_ChangeContactSelf);
        }

        /// <summary>
        /// Shows the marker next to the link of pnl_ChangePersonalCircumstances when it holds any entry.
        /// </summary>
        private void CheckStatus3()
        {
            pic3.Visible = PanelHasData(pnl_ChangePersonalCircumstances);
        }

        /// <summary>
        /// Shows the marker next to the link of pnl_PersonalDetailsSpouse when it holds any entry.
        /// </summary>
        private void CheckStatus4()
        {
            pic4.Visible = PanelHasData(pnl_PersonalDetailsSpouse);
        }

        /// <summary>
        /// Shows the marker next to the link of pnl_IndicateFor2007Spouse when it holds any entry.
        /// </summary>
        private void CheckStatus5()
        {
            pic5.Visible = PanelHasData(pnl_IndicateFor2007Spouse);
        }

        /// <summary>
        /// Shows the marker next to the link of pnl_RemittancesSpouse when it holds any entry.
        /// </summary>
        private void CheckStatus6()
        {
            pic6.Visible = PanelHasData(pnl_RemittancesSpouse);
        }

        /// <summary>
        /// Shows the marker next to the link of pnl_NonResidentSpouse when it holds any entry.
        /// </summary>
        private void CheckStatus7()
        {
            pic7.Visible = PanelHasData(pnl_NonResidentSpouse);
        }

        /// <summary>
        /// Shows the marker next to the link of pnl_AdditionalNoteSpouse when it holds any entry.
        /// </summary>
        private void CheckStatus9()
        {
            pic9.Visible = PanelHasData(pnl_AdditionalNoteSpouse);
        }

        /// <summary>
        /// Shows the marker next to the link of pnl_ExpressionOfDoubtSpouse when it holds any entry.
        /// </summary>
        private void CheckStatus10()
        {
            pic10.Visible = PanelHasData(pnl_ExpressionOfDoubtSpouse);
        }

        /// <summary>
        /// Shows the marker next to the link of pnl_NonResidentSpouse when it holds any entry.
        /// </summary>
        private void CheckStatus77()
        {
            pic77.Visible = PanelHasData(pnl_NonResidentSpouse);
        }

        /// <summary>
        /// True when any input inside the panel holds a value: text, a ticked box, a chosen list
        /// entry (other than the blank first one), a date or a grid row.
        /// </summary>
        private static bool PanelHasData(Control pnl)
        {
            foreach (Control c in pnl.Controls)
            {
                if (c is CheckEdit chk) { if (chk.Checked) return true; continue; }
                if (c is ComboBoxEdit cmb) { if (cmb.SelectedIndex > 0) return true; continue; }
                if (c is DateEdit dte) { if (dte.Text.Trim().Length > 0) return true; continue; }
                if (c is TextEdit txt)
                {
                    string s = txt.Text.Trim();
                    if (s.Length > 0 && s != "0" && s != "0.0" && s != "0.00") return true;
                    continue;
                }
                if (c is DevExpress.XtraGrid.GridControl grd)
                {
                    if (grd.DataSource is DataTable tbl && tbl.Rows.Count > 0) return true;
                    continue;
                }
                if (c.HasChildren && PanelHasData(c)) return true;
            }
            return false;
        }

        /// <summary>
        /// Refreshes the markers of the link list and lays the list out at the top of the body.
        /// </summary>
        public void CallCheckStatus()
        {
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
            pnl_Link.Top = 18;
            pnl_Body.Width = pnl_Link.Width + pnl_Link.Left + 2;
            pnl_Body.Height = pnl_Link.Top + pnl_Link.Height + 5;
        }

        /// <summary>
        /// Checked before the details are saved from Home, Next or Back: the name must be given,
        /// then the page's own checks run in order. A failure shows its page, sets
        /// BriteRel.Validate and stops at the first problem.
        /// </summary>
        public void ValidateName()
        {
            BriteRel.Validate = false;
            if (txt_Name.Text.Trim().Length == 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Name cannot be blank");
                PanelVisibleFalse();
                pnl_Link.Visible = false;
                pnl_PersonalDetailsSelf.Visible = true;
                pnl_PersonalDetailsSelf.Top = 18;
                pnl_Body.Width = pnl_PersonalDetailsSelf.Width + 2;
                pnl_Body.Height = pnl_PersonalDetailsSelf.Height + 5;
                boolHome = false;
                count = 1;
                txt_Name.Focus();
                return;
            }
            if (!validate1())
            {
                BriteRel.Validate = true;
                boolHome = false;
                return;
            }
            if (!validate3())
            {
                BriteRel.Validate = true;
                boolHome = false;
                return;
            }
        }

        /// <summary>
        /// Opens every spouse/civil partner entry for editing.
        /// </summary>
        public void SpouseEnabled()
        {
            boolSpouseEnable = true;
            chk_aremaintspouse.Enabled = true;
            chk_citizenspouse.Enabled = true;
            chk_dirspouse.Enabled = true;
            chk_domicilespouse.Enabled = true;
            chk_eucitizenspouse.Enabled = true;
            chk_exempthealthcontrspouse.Enabled = true;
            chk_farmerspouse.Enabled = true;
            chk_medcardspouse.Enabled = true;
            chk_nonresidentspouse.Enabled = true;
            chk_permincapspouse.Enabled = true;
            chk_prsispouse.Enabled = true;
            chk_wereassessspouse.Enabled = true;
            dt_dobspouse.Enabled = true;
            medit_healthexemptreasonspouse.Enabled = true;
            medit_prsiexemptreasonspouse.Enabled = true;
            txt_ppsnspouse.Enabled = true;
            txt_surnamespouse.Enabled = true;
            lbl_SpouseName.Enabled = true;
        }

        /// <summary>
        /// Single: no spouse/civil partner, so every spouse entry is closed.
        /// </summary>
        public void SpouseDisabled()
        {
            boolSpouseEnable = false;
            chk_aremaintspouse.Enabled = false;
            chk_citizenspouse.Enabled = false;
            chk_dirspouse.Enabled = false;
            chk_domicilespouse.Enabled = false;
            chk_eucitizenspouse.Enabled = false;
            chk_exempthealthcontrspouse.Enabled = false;
            chk_farmerspouse.Enabled = false;
            chk_medcardspouse.Enabled = false;
            chk_nonresidentspouse.Enabled = false;
            chk_permincapspouse.Enabled = false;
            chk_prsispouse.Enabled = false;
            chk_wereassessspouse.Enabled = false;
            dt_dobspouse.Enabled = false;
            medit_healthexemptreasonspouse.Enabled = false;
            medit_prsiexemptreasonspouse.Enabled = false;
            txt_ppsnspouse.Enabled = false;
            txt_surnamespouse.Enabled = false;
            lbl_SpouseName.Enabled = false;
        }

        /// <summary>
        /// Not jointly assessed: the spouse/civil partner's name, PPS number, date of birth and
        /// gender stay open, the other spouse entries are closed.
        /// </summary>
        public void SpouseDisabledOthers()
        {
            boolSpouseEnable = false;
            chk_aremaintspouse.Enabled = false;
            chk_citizenspouse.Enabled = false;
            chk_dirspouse.Enabled = false;
            chk_domicilespouse.Enabled = false;
            chk_eucitizenspouse.Enabled = false;
            chk_exempthealthcontrspouse.Enabled = false;
            chk_farmerspouse.Enabled = false;
            chk_medcardspouse.Enabled = false;
            chk_nonresidentspouse.Enabled = false;
            chk_permincapspouse.Enabled = false;
            chk_prsispouse.Enabled = false;
            chk_wereassessspouse.Enabled = false;
            dt_dobspouse.Enabled = true;
            medit_healthexemptreasonspouse.Enabled = false;
            medit_prsiexemptreasonspouse.Enabled = false;
            txt_ppsnspouse.Enabled = true;
            txt_surnamespouse.Enabled = true;
            lbl_SpouseName.Enabled = true;
        }

        /// <summary>
        /// Shows the previous year's figures (read only) beside this year's.
        /// </summary>
        private void EnabledLastYearDetails()
        {
            txt_incomeworld_ly.Visible = true;
            txt_incomeworld_ly.Properties.ReadOnly = true;
            txt_incomeireland_ly.Visible = true;
            txt_incomeireland_ly.Properties.ReadOnly = true;
        }

        /// <summary>
        /// Hides the previous year's figures when last-year details are switched off.
        /// </summary>
        private void DisabledLastYearDetails()
        {
            txt_incomeworld_ly.Visible = false;
            txt_incomeireland_ly.Visible = false;
        }

        /// <summary>
        /// A submitted, assessed or checked-out return is shown read only: every entry and button
        /// of the pages is disabled, the link list stays usable.
        /// </summary>
        private void DisabledCurrentYearDetails()
        {
            foreach (Control c in pnl_Body.Controls)
            {
                if (c != pnl_Link)
                {
                    DisableEntries(c);
                }
            }
        }

        private static void DisableEntries(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is BaseEdit || c is SimpleButton)
                {
                    c.Enabled = false;
                }
                else if (c.HasChildren)
                {
                    DisableEntries(c);
                }
            }
        }

        /// <summary>
        /// Fills the town, county and country lists of both addresses from the lookup tables.
        /// </summary>
        private void SetLookupCombos()
        {
            RelateFunctions.PopulateComboDistinct(cmb_BusinessTown, "City", "Description");
            RelateFunctions.PopulateComboDistinct(cmb_BusinessCounty, "County", "Description");
            RelateFunctions.PopulateComboDistinct(cmb_BusinessCountry, "Country", "Description");
            RelateFunctions.PopulateComboDistinct(cmb_ResTown, "City", "Description");
            RelateFunctions.PopulateComboDistinct(cmb_ResCounty, "County", "Description");
            RelateFunctions.PopulateComboDistinct(cmb_ResCountry, "Country", "Description");
        }

        /// <summary>
        /// From 2018 the number of children is kept with one decimal place (Nochildren1), so the box
        /// takes and shows a decimal such as 1.5.
        /// </summary>
        private void SetControlProperty()
        {
            txt_nochildren.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_nochildren.Properties.Mask.EditMask = "0.0";
            txt_nochildren.Properties.DisplayFormat.FormatString = "0.0";
            txt_nochildren.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        }

        /// <summary>
        /// Any edit marks the details changed, so SaveData writes them.
        /// </summary>
        private void chk_IsAddressChanged_CheckedChanged(object sender, EventArgs e)
        {
            boolChanged = true;
        }

        /// <summary>
        /// Any edit marks the details changed, so SaveData writes them.
        /// </summary>
        private void chk_aremaintspouse_CheckedChanged(object sender, EventArgs e)
        {
            boolChanged = true;
        }

        /// <summary>
        /// The wheel is ignored over the list, so scrolling the page does not change the choice.
        /// </summary>
        private void cmb_CountrySelf_MouseWheel(object sender, MouseEventArgs e)
        {
            DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
        }

        /// <summary>
        /// The wheel is ignored over the list, so scrolling the page does not change the choice.
        /// </summary>
        private void cmb_CountrySpouse_MouseWheel(object sender, MouseEventArgs e)
        {
            DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
        }

        /// <summary>
        /// Any edit marks the details changed, so SaveData writes them.
        /// </summary>
        private void cmb_Previousassessment_SelectedIndexChanged(object sender, EventArgs e)
        {
            boolChanged = true;
        }

        /// <summary>
        /// The wheel is ignored over the list, so scrolling the page does not change the choice.
        /// </summary>
        private void cmb_assessment_MouseWheel(object sender, MouseEventArgs e)
        {
            DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
        }

        /// <summary>
        /// A change of marital status or basis of assessment opens or closes the spouse entries.
        /// </summary>
        private void cmb_assessment_SelectedIndexChanged(object sender, EventArgs e)
        {
            boolChanged = true;
            // Single closes the spouse entries; married and not jointly assessed keeps only the spouse's
            // identity; otherwise every spouse entry is open.
            if (cmb_status.SelectedIndex == 1)
            {
                SpouseDisabled();
            }
            else if ((cmb_status.SelectedIndex == 2) && (cmb_assessment.SelectedIndex != 1))
            {
                SpouseDisabledOthers();
            }
            else
            {
                SpouseEnabled();
            }
        }

        /// <summary>
        /// The wheel is ignored over the list, so scrolling the page does not change the choice.
        /// </summary>
        private void cmb_nonrescountry_MouseWheel(object sender, MouseEventArgs e)
        {
            DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
        }

        /// <summary>
        /// The wheel is ignored over the list, so scrolling the page does not change the choice.
        /// </summary>
        private void cmb_nonrescountryspouse_MouseWheel(object sender, MouseEventArgs e)
        {
            DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
        }

        /// <summary>
        /// The wheel is ignored over the list, so scrolling the page does not change the choice.
        /// </summary>
        private void cmb_prevstatus_MouseWheel(object sender, MouseEventArgs e)
        {
            DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
        }

        /// <summary>
        /// Marks the details changed.
        /// </summary>
        private void cmb_prevstatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            boolChanged = true;
        }

        /// <summary>
        /// Any edit marks the details changed, so SaveData writes them.
        /// </summary>
        private void cmb_prevstatus_SelectedValueChanged(object sender, EventArgs e)
        {
            boolChanged = true;
        }

        /// <summary>
        /// The wheel is ignored over the list, so scrolling the page does not change the choice.
        /// </summary>
        private void cmb_spousegender_MouseWheel(object sender, MouseEventArgs e)
        {
            DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
        }

        /// <summary>
        /// The wheel is ignored over the list, so scrolling the page does not change the choice.
        /// </summary>
        private void cmb_status_MouseWheel(object sender, MouseEventArgs e)
        {
            DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
        }

        /// <summary>
        /// A change of marital status or basis of assessment opens or closes the spouse entries.
        /// </summary>
        private void cmb_status_SelectedIndexChanged(object sender, EventArgs e)
        {
            boolChanged = true;
            // The basis of assessment is chosen only when the status is Married.
            cmb_assessment.Properties.ReadOnly = cmb_status.SelectedIndex != 2;
            // Single closes the spouse entries; married and not jointly assessed keeps only the spouse's
            // identity; otherwise every spouse entry is open.
            if (cmb_status.SelectedIndex == 1)
            {
                SpouseDisabled();
            }
            else if ((cmb_status.SelectedIndex == 2) && (cmb_assessment.SelectedIndex != 1))
            {
                SpouseDisabledOthers();
            }
            else
            {
                SpouseEnabled();
            }
        }

        /// <summary>
        /// Any edit marks the details changed, so SaveData writes them.
        /// </summary>
        private void dt_dateofdeath1_EditValueChanged(object sender, EventArgs e)
        {
            boolChanged = true;
        }

        /// <summary>
        /// Any edit marks the details changed, so SaveData writes them.
        /// </summary>
        private void dt_dateofdeath_EditValueChanged(object sender, EventArgs e)
        {
            boolChanged = true;
        }

        /// <summary>
        /// Any edit marks the details changed, so SaveData writes them.
        /// </summary>
        private void dt_dobself_EditValueChanged(object sender, EventArgs e)
        {
            boolChanged = true;
        }

        /// <summary>
        /// Any edit marks the details changed, so SaveData writes them.
        /// </summary>
        private void dt_dobspouse_EditValueChanged(object sender, EventArgs e)
        {
            boolChanged = true;
        }

        /// <summary>
        /// Any edit marks the details changed, so SaveData writes them.
        /// </summary>
        private void dt_newdate_EditValueChanged(object sender, EventArgs e)
        {
            boolChanged = true;
        }

        /// <summary>
        /// Any edit marks the details changed, so SaveData writes them.
        /// </summary>
        private void dt_newdate_TextChanged(object sender, EventArgs e)
        {
            boolChanged = true;
        }

        /// <summary>
        /// Closing the page window keeps the entries: they are written if anything changed.
        /// </summary>
        private void frmPersonalDetailsBoth_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// Opens the country lookup for the box (as the practice settings do).
        /// </summary>
        private void lblResCountry_Click(object sender, EventArgs e)
        {
            OpenLookup("Country", "Country", cmb_ResCountry);
        }

        /// <summary>
        /// Opens the lookup list of a table on the text of the box; the chosen entry is written back
        /// and the list of the box is refilled, since entries may have been added in the dialog.
        /// </summary>
        private void OpenLookup(string strCaption, string strTable, ComboBoxEdit cmbBox)
        {
            frm_GenLkpBrw oLookup = new frm_GenLkpBrw(strCaption, strTable, strTable == "Country");
            oLookup.Description = cmbBox.Text.Trim();
            string strValue = cmbBox.Text.Trim();
            if (oLookup.ShowDialog() == DialogResult.OK)
            {
                strValue = oLookup.Description.Trim();
                boolChanged = true;
            }
            oLookup.Dispose();
            RelateFunctions.PopulateComboDistinct(cmbBox, strTable, "Description");
            cmbBox.Text = strValue;
            cmbBox.Focus();
        }

        /// <summary>
        /// Opens the county lookup for the box (as the practice settings do).
        /// </summary>
        private void lblResCounty_Click(object sender, EventArgs e)
        {
            OpenLookup("County", "County", cmb_ResCounty);
        }

        /// <summary>
        /// Opens the town/city lookup for the box (as the practice settings do).
        /// </summary>
        private void lblTownCity_Click(object sender, EventArgs e)
        {
            OpenLookup("Town/City", "City", cmb_ResTown);
        }

        /// <summary>
        /// Picks the address from the address book.
        /// </summary>
        private void lbl_BusinessAddress_Click(object sender, EventArgs e)
        {
            OpenAddressLookup(txt_BusinessAddress, cmb_BusinessTown, cmb_BusinessCountry, cmb_BusinessCounty, txt_BusinessPostCode);
        }

        /// <summary>
        /// Opens the address book on the stored address matching the boxes; the chosen address is
        /// read and written into the street, town, county, post code and country boxes.
        /// </summary>
        private void OpenAddressLookup(MemoEdit memStreet, ComboBoxEdit cmbTown, ComboBoxEdit cmbCountry, ComboBoxEdit cmbCounty, TextEdit txtPinCode)
        {
            frm_AddressLkpBrw oLookup = new frm_AddressLkpBrw();
            oLookup.ContactID = GetAddressID(memStreet, cmbTown, cmbCountry, cmbCounty, txtPinCode);
            if (oLookup.ShowDialog() == DialogResult.OK)
            {
                AddressintID = oLookup.ContactID;
                if (AddressFetchData())
                {
                    System.Collections.Generic.List<string> lines = new System.Collections.Generic.List<string>();
                    foreach (string strLine in new string[] { AddressstrAddress11, AddressstrAddress12, AddressstrAddress13, AddressstrAddress14 })
                    {
                        if (strLine != null && strLine.Trim().Length > 0)
                        {
                            lines.Add(strLine.Trim());
                        }
                    }
                    memStreet.Lines = lines.ToArray();
                    cmbTown.Text = AddressstrCity1;
                    cmbCounty.Text = AddressstrCounty1;
                    cmbCountry.Text = AddressstrCountry1;
                    txtPinCode.Text = AddressstrPostCode1;
                    boolChanged = true;
                }
                else
                {
                    RelateMessage.ShowException("Read Address", AddressstrErrMsg);
                }
            }
            oLookup.Dispose();
        }

        /// <summary>
        /// Opens the country lookup for the box (as the practice settings do).
        /// </summary>
        private void lbl_BusinessCountry_Click(object sender, EventArgs e)
        {
            OpenLookup("Country", "Country", cmb_BusinessCountry);
        }

        /// <summary>
        /// Opens the county lookup for the box (as the practice settings do).
        /// </summary>
        private void lbl_BusinessCounty_Click(object sender, EventArgs e)
        {
            OpenLookup("County", "County", cmb_BusinessCounty);
        }

        /// <summary>
        /// Opens the town/city lookup for the box (as the practice settings do).
        /// </summary>
        private void lbl_BusinessTown_Click(object sender, EventArgs e)
        {
            OpenLookup("Town/City", "City", cmb_BusinessTown);
        }

        /// <summary>
        /// Edits the number through the number dialog.
        /// </summary>
        private void lbl_Fax_Click(object sender, EventArgs e)
        {
            // Opens the number dialog (country, area, local number) for the box, as the contact
            // details dialog does.
            frmContactDlg wind = new frmContactDlg(txt_Fax.Text.Trim(), "Check Fax Number", true, false);
            wind.ShowDialog();
            if (wind.boolChanged)
            {
                txt_Fax.Text = (wind.strCountry.Trim() + " " + wind.strCity.Trim() + " " + wind.strLocal.Trim() + " " + wind.strExtension.Trim()).Trim();
                boolChanged = true;
            }
            wind.Dispose();
        }

        /// <summary>
        /// Edits the number through the number dialog.
        /// </summary>
        private void lbl_Mobile_Click(object sender, EventArgs e)
        {
            // Opens the number dialog (country, area, local number) for the box, as the contact
            // details dialog does.
            frmContactDlg wind = new frmContactDlg(txt_Mobile.Text.Trim(), "Check Mobile Number", false, false);
            wind.ShowDialog();
            if (wind.boolChanged)
            {
                txt_Mobile.Text = (wind.strCountry.Trim() + " " + wind.strLocal.Trim()).Trim();
                boolChanged = true;
            }
            wind.Dispose();
        }

        /// <summary>
        /// Further numbers are kept through the number dialog.
        /// </summary>
        private void lbl_More_Click(object sender, EventArgs e)
        {
            lbl_Phone1_Click(sender, e);
        }

        /// <summary>
        /// Edits the number through the number dialog.
        /// </summary>
        private void lbl_Phone1_Click(object sender, EventArgs e)
        {
            // Opens the number dialog (country, area, local number) for the box, as the contact
            // details dialog does.
            frmContactDlg wind = new frmContactDlg(txt_Phone1.Text.Trim(), "Check Phone Number", true, false);
            wind.ShowDialog();
            if (wind.boolChanged)
            {
                txt_Phone1.Text = (wind.strCountry.Trim() + " " + wind.strCity.Trim() + " " + wind.strLocal.Trim() + " " + wind.strExtension.Trim()).Trim();
                boolChanged = true;
            }
            wind.Dispose();
        }

        /// <summary>
        /// Picks the address from the address book.
        /// </summary>
        private void lbl_ResAddress_Click(object sender, EventArgs e)
        {
            OpenAddressLookup(txt_ResAddress, cmb_ResTown, cmb_ResCountry, cmb_ResCounty, txt_ResPostCode);
        }

        /// <summary>
        /// The caret goes to the end of the text instead of selecting it, so typing adds to a note.
        /// </summary>
        private void medit_additionalnotes_Properties_Enter(object sender, EventArgs e)
        {
            TextEdit txt = sender as TextEdit;
            if (txt != null)
            {
                txt.DeselectAll();
                txt.SelectionStart = txt.Text.Length;
            }
        }

        /// <summary>
        /// The caret goes to the end of the text instead of selecting it, so typing adds to a note.
        /// </summary>
        private void medit_details_Properties_Enter(object sender, EventArgs e)
        {
            TextEdit txt = sender as TextEdit;
            if (txt != null)
            {
                txt.DeselectAll();
                txt.SelectionStart = txt.Text.Length;
            }
        }

        /// <summary>
        /// The caret goes to the end of the text instead of selecting it, so typing adds to a note.
        /// </summary>
        private void medit_healthexemptreasonself_Properties_Enter(object sender, EventArgs e)
        {
            TextEdit txt = sender as TextEdit;
            if (txt != null)
            {
                txt.DeselectAll();
                txt.SelectionStart = txt.Text.Length;
            }
        }

        /// <summary>
        /// The caret goes to the end of the text instead of selecting it, so typing adds to a note.
        /// </summary>
        private void medit_healthexemptreasonspouse_Properties_Enter(object sender, EventArgs e)
        {
            TextEdit txt = sender as TextEdit;
            if (txt != null)
            {
                txt.DeselectAll();
                txt.SelectionStart = txt.Text.Length;
            }
        }

        /// <summary>
        /// The caret goes to the end of the text instead of selecting it, so typing adds to a note.
        /// </summary>
        private void medit_prsiexemptreasonself_Properties_Enter(object sender, EventArgs e)
        {
            TextEdit txt = sender as TextEdit;
            if (txt != null)
            {
                txt.DeselectAll();
                txt.SelectionStart = txt.Text.Length;
            }
        }

        /// <summary>
        /// The caret goes to the end of the text instead of selecting it, so typing adds to a note.
        /// </summary>
        private void medit_prsiexemptreasonspouse_Properties_Enter(object sender, EventArgs e)
        {
            TextEdit txt = sender as TextEdit;
            if (txt != null)
            {
                txt.DeselectAll();
                txt.SelectionStart = txt.Text.Length;
            }
        }

        /// <summary>
        /// Any edit marks the details changed, so SaveData writes them.
        /// </summary>
        private void opt_HighLowEarner_SelectedIndexChanged(object sender, EventArgs e)
        {
            boolChanged = true;
        }

        /// <summary>
        /// Typing in the address marks the details changed.
        /// </summary>
        private void txt_BusinessAddress_KeyUp(object sender, KeyEventArgs e)
        {
            boolChanged = true;
        }

        /// <summary>
        /// The caret goes to the end of the text instead of selecting it, so typing adds to a note.
        /// </summary>
        private void txt_BusinessAddress_Properties_Enter(object sender, EventArgs e)
        {
            TextEdit txt = sender as TextEdit;
            if (txt != null)
            {
                txt.DeselectAll();
                txt.SelectionStart = txt.Text.Length;
            }
        }

        /// <summary>
        /// Notes that the personal name was edited.
        /// </summary>
        private void txt_Name_Leave(object sender, EventArgs e)
        {
            // A new name is split again the next time the name dialog opens.
            if (txt_Name.Text.Trim() != strOLDName.Trim())
            {
                boolPersonalNameChanged = true;
            }
        }

        /// <summary>
        /// The caret goes to the end of the text instead of selecting it, so typing adds to a note.
        /// </summary>
        private void txt_ResAddress_Properties_Enter(object sender, EventArgs e)
        {
            TextEdit txt = sender as TextEdit;
            if (txt != null)
            {
                txt.DeselectAll();
                txt.SelectionStart = txt.Text.Length;
            }
        }

        /// <summary>
        /// A typed minus sign is discarded so a negative figure cannot be keyed in.
        /// </summary>
        private void txt_incomeireland_cy_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Formats the income figure on leaving the box.
        /// </summary>
        private void txt_incomeireland_cy_Leave(object sender, EventArgs e)
        {
            // Amounts are shown grouped by thousands, as when they are loaded.
            TextEdit txt = (TextEdit)sender;
            if (txt == txt_incomeireland_cy || txt == txt_incomeworld_cy)
            {
                txt.Text = SetDoubleValue(txt.Text.Trim()).ToString("#,###,###,##0");
            }
        }

        /// <summary>
        /// The spin is marked handled so arrow keys and the mouse wheel cannot change the figure.
        /// </summary>
        private void txt_incomeireland_cy_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Formats the income figure on leaving the box.
        /// </summary>
        private void txt_incomeworld_cy_Leave(object sender, EventArgs e)
        {
            // Amounts are shown grouped by thousands, as when they are loaded.
            TextEdit txt = (TextEdit)sender;
            if (txt == txt_incomeireland_cy || txt == txt_incomeworld_cy)
            {
                txt.Text = SetDoubleValue(txt.Text.Trim()).ToString("#,###,###,##0");
            }
        }

        /// <summary>
        /// Normalises the number of children on leaving the box.
        /// </summary>
        private void txt_nochildren_Leave(object sender, EventArgs e)
        {
            // Up to 2017 the number is whole; from 2018 it keeps one decimal place.
            if (BriteRel.TaxYear < 2018)
            {
                txt_nochildren.Text = SetValue(txt_nochildren.Text.Trim()).ToString();
            }
            else
            {
                txt_nochildren.Text = SetDoubleValue(txt_nochildren.Text.Trim()).ToString("0.0");
            }
        }

        /// <summary>
        /// PPS numbers end in capital letters, so the entry is trimmed and upper-cased.
        /// </summary>
        private void txt_ppsnself_Leave(object sender, EventArgs e)
        {
            txt_ppsnself.Text = txt_ppsnself.Text.Trim().ToUpper();
        }

        /// <summary>
        /// PPS numbers end in capital letters, so the entry is trimmed and upper-cased.
        /// </summary>
        private void txt_ppsnspouse_Leave(object sender, EventArgs e)
        {
            txt_ppsnspouse.Text = txt_ppsnspouse.Text.Trim().ToUpper();
        }
    }
}
