// Members of the frmPersonalDetailsBoth2021 page, taken from its sibling page
// frmPersonalDetailsBoth2024 (same controls and record); statements for controls this page does not
// have are left out.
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
    public partial class frmPersonalDetailsBoth2021 : frm_Master
    {
        // Same as in frmPersonalDetailsBoth2024 (its sibling page).
        /// <summary>
        /// Copies every control on the form into objPTaxPersonalInfo. Boolean fields are stored as
        /// "Yes" or "No" strings. Fields inside a tax-year gate are not assigned for earlier years,
        /// so they keep whatever value the record already held.
        /// </summary>
        public void SetData()
            // Sets Personal Details take value from Controls.
        {
            // Business address parts go to the "1" fields and residential parts to the "2" fields.
            // The two street memos are not copied here. UpdateAddress resolves them into address
            // IDs later in SaveData, together with these town, county, post code and country
            // controls.
            objPTaxPersonalInfo.City1 = cmb_BusinessTown.Text;
            objPTaxPersonalInfo.County1 = cmb_BusinessCounty.Text;
            objPTaxPersonalInfo.PostCode1 = txt_BusinessPostCode.Text;
            objPTaxPersonalInfo.Country1 = cmb_BusinessCountry.Text;
            objPTaxPersonalInfo.City2 = cmb_ResTown.Text;
            objPTaxPersonalInfo.County2 = cmb_ResCounty.Text;
            objPTaxPersonalInfo.PostCode2 = txt_ResPostCode.Text;
            objPTaxPersonalInfo.Country2 = cmb_ResCountry.Text;
            objPTaxPersonalInfo.Phone1 = txt_Phone1.Text;
            // Phone2, Mobile2, Email2, Other1 and Other2 are taken from the form's strPhone2,
            // strMobile2, strEmail2, strOther1 and strOther2 fields, not from controls. They carry
            // whatever those fields hold when SetData runs, so anything that edits them must do so
            // before SaveData.
            objPTaxPersonalInfo.Phone2 = strPhone2;
            objPTaxPersonalInfo.Mobile1 = txt_Mobile.Text;
            objPTaxPersonalInfo.Mobile2 = strMobile2;
            objPTaxPersonalInfo.Fax = txt_Fax.Text;
            objPTaxPersonalInfo.Email1 = txt_EMail.Text;
            objPTaxPersonalInfo.Email2 = strEmail2;
            objPTaxPersonalInfo.Web = txt_Web.Text;
            objPTaxPersonalInfo.Other1 = strOther1;
            objPTaxPersonalInfo.Other2 = strOther2;
            // The taxpayer's name is stored whole in firstname, exactly as typed.
            // GenerateNameSplit is the method in this class that breaks the same txt_Name text
            // into title, first, middle and last name parts.
            objPTaxPersonalInfo.firstname = txt_Name.Text;

            // A date box holding only spaces counts as empty. An empty box stores
            // Convert.ToDateTime(null), which is DateTime.MinValue (year 1). That is the same
            // empty-date value the date parameter helpers in this class turn into DBNull.
            if (dt_dobself.Text.Trim().Length > 0)
            {
                // The taxpayer's birth date and newdate go through SetDateTimeValue. The spouse
                // birth date, death date, probate, marriage and force-majeure dates further down
                // use Convert.ToDateTime directly, which parses with the current culture and
                // throws FormatException on text it cannot read.
                objPTaxPersonalInfo.dobself = SetDateTimeValue(dt_dobself.Text.Trim());
            }
            else
            {
                objPTaxPersonalInfo.dobself = Convert.ToDateTime(null);
            }
            objPTaxPersonalInfo.ppsnself = txt_ppsnself.Text;
            objPTaxPersonalInfo.additionalnotes = medit_additionalnotes.Text;

            // status is a code derived from the item's position in the combo list. Text that is
            // not one of the items gives -1, and neither adjustment below touches -1, so it is
            // stored as is.
            objPTaxPersonalInfo.status = cmb_status.Properties.Items.IndexOf(cmb_status.Text);
            // Positions above 5 are shifted up by one, so code 6 is never produced. Position 5
            // stays 5, position 6 becomes 7 and position 8 becomes 9.
            if (objPTaxPersonalInfo.status > 5)
            {
                objPTaxPersonalInfo.status = objPTaxPersonalInfo.status + 1;
            }
            // After the shift, positions 3 and 4 swap codes: position 3 is stored as 4 and
            // position 4 as 3. The swap runs second, so the shifted values, which are 7 and above,
            // are never changed by it.
            if (objPTaxPersonalInfo.status == 3)
            {
                objPTaxPersonalInfo.status = 4;
            }
            else if (objPTaxPersonalInfo.status == 4)
            {
                objPTaxPersonalInfo.status = 3;
            }

            // prevstatus gets the same shift above 5 as status but no 3/4 swap. So list position 3
            // is stored as 3 here, while for status it is stored as 4.
            objPTaxPersonalInfo.prevstatus = cmb_prevstatus.Properties.Items.IndexOf(cmb_prevstatus.Text);
            if (objPTaxPersonalInfo.prevstatus > 5)
            {
                objPTaxPersonalInfo.prevstatus = objPTaxPersonalInfo.prevstatus + 1;
            }

            // assessment is the raw list position, with no shift or swap, and -1 when the typed
            // text is not an item.
            objPTaxPersonalInfo.assessment = cmb_assessment.Properties.Items.IndexOf(cmb_assessment.Text);

            if (dt_newdate.Text.Trim().Length > 0)
            {
                objPTaxPersonalInfo.newdate = SetDateTimeValue(dt_newdate.Text.Trim());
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


                // Before 2018 only the whole-number Nochildren is set, through SetValue.
                // Nochildren1 is not assigned for those years and keeps the value the record
                // already held.
                if (BriteRel.TaxYear < 2018)
                {
                    if (txt_nochildren.Text.Trim() == "")
                    {
                        objPTaxPersonalInfo.Nochildren = 0;
                    }
                    else
                    {
                        objPTaxPersonalInfo.Nochildren = SetValue(txt_nochildren.Text.Trim());
                    }
                }
                else
                {
                    // From 2018 the count may hold a fraction. Blank, "0" and "0.0" short-circuit
                    // straight to zero. Any other text goes through SetDoubleValue, and the int
                    // copy is truncated toward zero by the cast, so a parsed 1.5 stores Nochildren
                    // 1 and Nochildren1 1.5.
                    if (txt_nochildren.Text.Trim() == "" || txt_nochildren.Text.Trim() == "0" || txt_nochildren.Text.Trim() == "0.0")
                    {
                        objPTaxPersonalInfo.Nochildren = 0;
                        objPTaxPersonalInfo.Nochildren1 = 0.0;
                    }
                    else
                    {
                        objPTaxPersonalInfo.Nochildren = (int)SetDoubleValue(txt_nochildren.Text.Trim());
                        objPTaxPersonalInfo.Nochildren1 = SetDoubleValue(txt_nochildren.Text.Trim());
                    }
                }
            



            try
            {
                // Split on a single space keeps empty entries, so runs of spaces produce empty
                // pieces. The first two pieces are used as they come. Later empty pieces are
                // skipped when the surname is built.
                string[] strArr = txt_surnamespouse.Text.Trim().Split(' ');

                // Three or more pieces: the first two form the first name and every later
                // non-empty piece joins the surname. For example, "Mary Anne Kelly Byrne" gives
                // firstnamespouse "Mary Anne" and surnamespouse "Kelly Byrne".
                if (strArr.Length > 2)
                {
                    objPTaxPersonalInfo.firstnamespouse = strArr[0].Trim() + " " + strArr[1].Trim();
                    objPTaxPersonalInfo.surnamespouse = "";
                    for (int i = 2; i < strArr.Length; i++)
                    {
                        if (strArr[i].Trim().Length > 0)
                        {
                            // A separating space is added only once the surname already has text.
                            // So the surname never starts with a space, and skipped empty pieces
                            // never add one.
                            if (objPTaxPersonalInfo.surnamespouse.Trim().Length > 0)
                            {
                                objPTaxPersonalInfo.surnamespouse = objPTaxPersonalInfo.surnamespouse + " " + strArr[i].Trim();
                            }
                            else
                            {
                                objPTaxPersonalInfo.surnamespouse = objPTaxPersonalInfo.surnamespouse + strArr[i].Trim();
                            }
                        }
                    }

                    // The text box is rewritten from the two parts. This collapses repeated spaces
                    // in the surname part to single spaces, and UpdateSpouseName later saves this
                    // rewritten text.
                    txt_surnamespouse.Text = objPTaxPersonalInfo.firstnamespouse + " " + objPTaxPersonalInfo.surnamespouse;
                }
                else
                {
                    // Two pieces or fewer: the trimmed name is cut at its first space. For "John
                    // Smith", IndexOf gives 4 and the first name is "John". Substring(4, 10 - 4)
                    // gives " Smith", which the trim below turns into "Smith".
                    txt_surnamespouse.Text = txt_surnamespouse.Text.Trim();
                    // With no space, IndexOf returns -1 and Substring(0, -1) throws
                    // ArgumentOutOfRangeException. That sends a single word, or an empty box, to
                    // the catch block below.
                    objPTaxPersonalInfo.firstnamespouse = txt_surnamespouse.Text.Substring(0, txt_surnamespouse.Text.IndexOf(" "));
                    objPTaxPersonalInfo.firstnamespouse = objPTaxPersonalInfo.firstnamespouse.Trim();
                    objPTaxPersonalInfo.surnamespouse = txt_surnamespouse.Text.Substring(txt_surnamespouse.Text.IndexOf(" "), (txt_surnamespouse.Text.Trim().Length - objPTaxPersonalInfo.firstnamespouse.Trim().Length));
                    objPTaxPersonalInfo.surnamespouse = objPTaxPersonalInfo.surnamespouse.Trim();
                }

            }
            catch
            {
                // Fallback for a name with no space: the whole trimmed text becomes the first name
                // and the surname is empty. An empty box gives two empty strings. The box itself
                // is left trimmed.
                txt_surnamespouse.Text = txt_surnamespouse.Text.Trim();
                objPTaxPersonalInfo.firstnamespouse = txt_surnamespouse.Text;
                objPTaxPersonalInfo.surnamespouse = "";
            }
            // highearner is "Yes" only for the option at index 1. Index 0, or no selection at all,
            // stores "No".
            if (opt_HighLowEarner.SelectedIndex == 1)
            {
                objPTaxPersonalInfo.highearner = "Yes";
            }
            else
            {
                objPTaxPersonalInfo.highearner = "No";
            }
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
            // domicileself and domicilespouse are written as "No" on every call, whatever the
            // controls show. The separate domiciledself and domiciledspouse fields are filled from
            // check boxes inside the 2017 block further down.
            objPTaxPersonalInfo.domicileself = "No";
            objPTaxPersonalInfo.domicilespouse = "No";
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
            // The details text and both PRSI exemption reasons are stored exactly as typed,
            // without trimming. The non-resident and express-doubt text fields further down are
            // trimmed.
            objPTaxPersonalInfo.details = medit_details.Text;
            objPTaxPersonalInfo.prsiexemptreasonself = medit_prsiexemptreasonself.Text;
            objPTaxPersonalInfo.prsiexemptreasonspouse = medit_prsiexemptreasonspouse.Text;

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
            // Both income figures are converted by SetDoubleValue. How blank or non-numeric text
            // is treated is decided by that helper.
            objPTaxPersonalInfo.incomeireland = SetDoubleValue(txt_incomeireland_cy.Text);
            objPTaxPersonalInfo.incomeworld = SetDoubleValue(txt_incomeworld_cy.Text.Trim());
            
            // previousassessment stores the raw SelectedIndex of its combo, with none of the
            // remapping applied to status.
            objPTaxPersonalInfo.previousassessment = cmb_Previousassessment.SelectedIndex;
            
            if (chk_wereassessspouse.Checked)
            {
                objPTaxPersonalInfo.wereassessspouse = "Yes";
            }
            else
            {
                objPTaxPersonalInfo.wereassessspouse = "No";
            }
            // An item must be selected in txt_agenttain at this point. ToString on a null
            // SelectedItem throws NullReferenceException, which stops SetData partway and leaves
            // every later field unassigned.
            objPTaxPersonalInfo.agenttain = txt_agenttain.SelectedItem.ToString();
            // nonrescountry and nonrescountryspouse are saved as list positions, not as the
            // country text.
            if (cmb_nonrescountry.SelectedIndex > 0)
            {
                objPTaxPersonalInfo.nonrescountry = cmb_nonrescountry.SelectedIndex;
            }
            else
            {
                objPTaxPersonalInfo.nonrescountry = cmb_nonrescountry.SelectedIndex;                
            }
            if (cmb_nonrescountryspouse.SelectedIndex > 0)
            {
                objPTaxPersonalInfo.nonrescountryspouse = cmb_nonrescountryspouse.SelectedIndex;
            }
            else
            {
                objPTaxPersonalInfo.nonrescountryspouse = cmb_nonrescountryspouse.SelectedIndex;
            }
            objPTaxPersonalInfo.nonrestaxreg = txt_nonrestaxreg_cy.Text.Trim();
            objPTaxPersonalInfo.nonrestaxregspouse = txt_nonrestaxregspouse_cy.Text.Trim();
            objPTaxPersonalInfo.nonresidentaddr = medit_nonresidentaddr_cy.Text.Trim();
            objPTaxPersonalInfo.nonresidentaddrspouse = medit_nonresidentaddrspouse_cy.Text.Trim();

            if (dt_DateGrant.Text != "")
            {
                objPTaxPersonalInfo.dateofProbate = Convert.ToDateTime(dt_DateGrant.Text);
            }
            else
            {
                objPTaxPersonalInfo.dateofProbate = Convert.ToDateTime(null);
            }

            objPTaxPersonalInfo.expressdoubtbasis = txt_expressdoubtbasis.Text.Trim();
            objPTaxPersonalInfo.expressdoubttaxamount = SetDoubleValue(txt_expressdoubttaxamount.Text);
            objPTaxPersonalInfo.expressdoubtdocumentlist = txt_expressdoubtdocumentlist.Text.Trim();
            objPTaxPersonalInfo.expressdoubtguidelines = txt_expressdoubtguidelines.Text.Trim();
            // numberoftransactionsec817hb is copied only from 2014 onward. For earlier years the
            // record keeps its stored value.
            if (BriteRel.TaxYear > 2013)
            {
                objPTaxPersonalInfo.numberoftransactionsec817hb = txt_numberoftransactionsec817hb.Text.Trim();
            }
            // From 2016 the two short-named ordinary-residence flags are forced to "No". The 2017
            // block fills the separate ordinaryresidentself and ordinaryresidentspouse fields from
            // check boxes.
            if(BriteRel.TaxYear >= 2016)
            {
                objPTaxPersonalInfo.ordinaryresself = "No";
                objPTaxPersonalInfo.ordinaryresspouse = "No";
            }

            if (BriteRel.TaxYear >= 2017)
            {
                // Index 0 is treated as no gender chosen and stored as an empty string. Any later
                // item is stored by its text.
                if (cmb_spousegender.SelectedIndex > 0)
                {
                    objPTaxPersonalInfo.spousegender = cmb_spousegender.SelectedItem.ToString();
                }
                else
                {
                    objPTaxPersonalInfo.spousegender = "";
                }
                if (dt_dateofmarriage.Text != "")
                {
                    objPTaxPersonalInfo.dateofmarriage = Convert.ToDateTime(dt_dateofmarriage.Text);
                }
                else
                {
                    objPTaxPersonalInfo.dateofmarriage = Convert.ToDateTime(null);
                }
                if (chk_residentself.Checked)
                {
                    objPTaxPersonalInfo.residentself = "Yes";
                }
                else
                {
                    objPTaxPersonalInfo.residentself = "No";
                }
                if (chk_residentspouse.Checked)
                {
                    objPTaxPersonalInfo.residentspouse = "Yes";
                }
                else
                {
                    objPTaxPersonalInfo.residentspouse = "No";
                }
                if (chk_ordinaryresidentself.Checked)
                {
                    objPTaxPersonalInfo.ordinaryresidentself = "Yes";
                }
                else
                {
                    objPTaxPersonalInfo.ordinaryresidentself = "No";
                }
                if (chk_ordinaryresidentspouse.Checked)
                {
                    objPTaxPersonalInfo.ordinaryresidentspouse = "Yes";
                }
                else
                {
                    objPTaxPersonalInfo.ordinaryresidentspouse = "No";
                }

                if (chk_nonordinaryresidentself.Checked)
                {
                    objPTaxPersonalInfo.nonordinaryresidentself = "Yes";
                }
                else
                {
                    objPTaxPersonalInfo.nonordinaryresidentself = "No";
                }
                if (chk_nonordinaryresidentspouse.Checked)
                {
                    objPTaxPersonalInfo.nonordinaryresidentspouse = "Yes";
                }
                else
                {
                    objPTaxPersonalInfo.nonordinaryresidentspouse = "No";
                }

                if (chk_domiciledself.Checked)
                {
                    objPTaxPersonalInfo.domiciledself = "Yes";
                }
                else
                {
                    objPTaxPersonalInfo.domiciledself = "No";
                }
                if (chk_domiciledspouse.Checked)
                {
                    objPTaxPersonalInfo.domiciledspouse = "Yes";
                }
                else
                {
                    objPTaxPersonalInfo.domiciledspouse = "No";
                }

                if (chk_nondomiciledself.Checked)
                {
                    objPTaxPersonalInfo.nondomiciledself = "Yes";
                }
                else
                {
                    objPTaxPersonalInfo.nondomiciledself = "No";
                }
                if (chk_nondomiciledspouse.Checked)
                {
                    objPTaxPersonalInfo.nondomiciledspouse = "Yes";
                }
                else
                {
                    objPTaxPersonalInfo.nondomiciledspouse = "No";
                }
            }

            // The force-majeure flags, their from and to dates, the filing-reason check boxes and
            // the personal representative fields are copied only from 2020. Empty date boxes here
            // store DateTime.MinValue, as the dates above do.
            if (BriteRel.TaxYear >= 2020)
            {
                if (chk_forcemajeureconcessionself.Checked)
                {
                    objPTaxPersonalInfo.forcemajeureconcessionself = "Yes";
                }
                else
                {
                    objPTaxPersonalInfo.forcemajeureconcessionself = "No";
                }
                if (chk_forcemajeureconcessionspouse.Checked)
                {
                    objPTaxPersonalInfo.forcemajeureconcessionspouse = "Yes";
                }
                else
                {
                    objPTaxPersonalInfo.forcemajeureconcessionspouse = "No";
                }

                if (dt_fmcdatefromself.Text != "")
                {
                    objPTaxPersonalInfo.fmcdatefromself = Convert.ToDateTime(dt_fmcdatefromself.Text);
                }
                else
                {
                    objPTaxPersonalInfo.fmcdatefromself = Convert.ToDateTime(null);
                }
                if (dt_fmcdatefromspouse.Text != "")
                {
                    objPTaxPersonalInfo.fmcdatefromspouse = Convert.ToDateTime(dt_fmcdatefromspouse.Text);
                }
                else
                {
                    objPTaxPersonalInfo.fmcdatefromspouse = Convert.ToDateTime(null);
                }

                if (dt_fmcdatetoself.Text != "")
                {
                    objPTaxPersonalInfo.fmcdatetoself = Convert.ToDateTime(dt_fmcdatetoself.Text);
                }
                else
                {
                    objPTaxPersonalInfo.fmcdatetoself = Convert.ToDateTime(null);
                }
                if (dt_fmcdatetospouse.Text != "")
                {
                    objPTaxPersonalInfo.fmcdatetospouse = Convert.ToDateTime(dt_fmcdatetospouse.Text);
                }
                else
                {
                    objPTaxPersonalInfo.fmcdatetospouse = Convert.ToDateTime(null);
                }

                if(chk_reason_checktradeincome.Checked)
                {
                    objPTaxPersonalInfo.reason_checktradeincome = "Yes";
                }
                else
                {
                    objPTaxPersonalInfo.reason_checktradeincome = "No";
                }
                if (chk_reason_checkpayenetincome.Checked)
                {
                    objPTaxPersonalInfo.reason_checkpayenetincome = "Yes";
                }
                else
                {
                    objPTaxPersonalInfo.reason_checkpayenetincome = "No";
                }
                if (chk_reason_checkpaygrossincome.Checked)
                {
                    objPTaxPersonalInfo.reason_checkpaygrossincome = "Yes";
                }
                else
                {
                    objPTaxPersonalInfo.reason_checkpaygrossincome = "No";
                }
                if (chk_reason_checkproprietarydirector.Checked)
                {
                    objPTaxPersonalInfo.reason_checkproprietarydirector = "Yes";
                }
                else
                {
                    objPTaxPersonalInfo.reason_checkproprietarydirector = "No";
                }
                if (chk_reason_checkforeignbank.Checked)
                {
                    objPTaxPersonalInfo.reason_checkforeignbank = "Yes";
                }
                else
                {
                    objPTaxPersonalInfo.reason_checkforeignbank = "No";
                }
                if (chk_reason_checkshareoptions.Checked)
                {
                    objPTaxPersonalInfo.reason_checkshareoptions = "Yes";
                }
                else
                {
                    objPTaxPersonalInfo.reason_checkshareoptions = "No";
                }
                if (chk_reason_checkforeignincome.Checked)
                {
                    objPTaxPersonalInfo.reason_checkforeignincome = "Yes";
                }
                else
                {
                    objPTaxPersonalInfo.reason_checkforeignincome = "No";
                }
                if (chk_reason_checkrentalincome.Checked)
                {
                    objPTaxPersonalInfo.reason_checkrentalincome = "Yes";
                }
                else
                {
                    objPTaxPersonalInfo.reason_checkrentalincome = "No";
                }
                if (chk_reason_checknonpayeincome.Checked)
                {
                    objPTaxPersonalInfo.reason_checknonpayeincome = "Yes";
                }
                else
                {
                    objPTaxPersonalInfo.reason_checknonpayeincome = "No";
                }

                // Nested inside the 2020 gate, the "none of the above" flag and the free-text
                // other reason are copied only when BriteRel.TaxYear is 2022 or later. For 2020
                // and 2021 the record keeps their stored values.
                if(BriteRel.TaxYear >= 2022)
                {
                    if(chk_reason_checknoneabove.Checked)
                    {
                        objPTaxPersonalInfo.reason_checknoneabove = "Yes";
                    }
                    else
                    {
                        objPTaxPersonalInfo.reason_checknoneabove = "No";
                    }

                    objPTaxPersonalInfo.reason_otherreason = txt_reason_otherreason.Text.Trim();
                }

                if (chk_reason_checkother.Checked)
                {
                    objPTaxPersonalInfo.reason_checkother = "Yes";
                }
                else
                {
                    objPTaxPersonalInfo.reason_checkother = "No";
                }

                // The personal representative's name and address are stored trimmed.
                objPTaxPersonalInfo.personalrepresentativename = txt_personalrepresentativename.Text.Trim();
                objPTaxPersonalInfo.personalrepresentativeaddress = txt_personalrepresentativeaddress.Text.Trim();
            }
        }

        // Same as in frmPersonalDetailsBoth2024 (its sibling page).
        /// <summary>
        /// Writes all personal details only when something changed; boolChanged is reset at the end
        /// so a second call does nothing until another edit.
        /// </summary>
        public void SaveData()
        {
            if (boolChanged)
            {
                // SetData runs first so that objPTaxPersonalInfo holds the screen values. The
                // address step then adds address IDs to it, and the save writes it out.
                SetData();
                // The sole-trader result controls two things: whether the taxpayer's Name record
                // is refreshed here, and what ClientUpdateData receives.
                bool boolSoleTrader = RelateFunctions.CheckSoleTrader(BriteRel.ClientID);
                if (!boolSoleTrader)
                {
                    // Passing true works on the taxpayer's own name, looked up by strOLDName. The
                    // boolean this returns is not checked, so a failed name update does not stop
                    // the save.
                    UpdateBusinessName(true);
                }
                // UpdateAddress runs before the save, so the ClientintAddrID and PersonalintAddrID
                // values it writes into objPTaxPersonalInfo are already set when the record is
                // stored.
                UpdateAddress();
                ClientUpdateData(boolSoleTrader);

                PTaxPersonalInfoDBL obj = new PTaxPersonalInfoDBL();
                // ClientID and PTaxYearID are stamped on the record just before saving. The save
                // therefore always targets the client and year currently held in BriteRel,
                // whatever the record carried before.
                objPTaxPersonalInfo.ClientID = BriteRel.ClientID;
                objPTaxPersonalInfo.PTaxYearID = BriteRel.PTaxYearID;
                obj.SavePersonalInfoRecords(objPTaxPersonalInfo, BriteRel.ConnectionString, BriteRel.TaxYear);

                // The spouse name is written to the Client row after the main save. It uses the
                // text box as SetData left it, possibly rewritten into first name and surname.
                UpdateSpouseName();

                // Marital status is fetched through RelateFunctions for the current client and
                // year after the save. A result of 0 disables the spouse controls; any other value
                // enables them.
                int intMarital = RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID);
                if (intMarital == 0)
                {
                    SpouseDisabledOthers();
                }
                else
                {
                    SpouseEnabled();
                }

                objPTaxDetails.CheckTable();

                // If any step above throws, this line is not reached and boolChanged stays true.
                // The next SaveData call then runs the whole sequence again.
                boolChanged = false;
            }
        }

        // Same as in frmPersonalDetailsBoth2024 (its sibling page).
        /// <summary>
        /// Splits the current name text into title, first, middle and last name, suffix, gender and
        /// salutations without showing the dialog, and caches them with the title and suffix lookup
        /// IDs.
        /// </summary>
        private void GenerateNameSplit(bool boolSelf)
        {
            // Chooses which text is split: the taxpayer's name box or the spouse name box.
            string strNameToBeSplitted = "";

            if (boolSelf)
                strNameToBeSplitted = txt_Name.Text;
            else
                strNameToBeSplitted = txt_surnamespouse.Text;

            // The dialog is constructed only so its getters can supply the name parts for the
            // passed text. It is never displayed here.
            frmCheckNameDlg frmCheckName = new frmCheckNameDlg(strNameToBeSplitted.Trim());

            if (boolSelf)
            {
                strSelfTitle = frmCheckName.GetTitle();
                // Title and suffix text are turned into IDs by looking them up in the Description
                // column of NameTitle and NameSuffix. What an unmatched description returns is up
                // to RelateFunctions.GetID.
                intSelfTitleID = RelateFunctions.GetID("NameTitle", "Description", strSelfTitle.Trim());
                strSelfFirstName = frmCheckName.GetFirstName();
                strSelfMiddleName = frmCheckName.GetMiddleName();
                strSelfLastName = frmCheckName.GetLastName();
                strSelfSuffix = frmCheckName.GetSuffix();
                intSelfSuffixID = RelateFunctions.GetID("NameSuffix", "Description", strSelfSuffix.Trim());
                strSelfGender = frmCheckName.GetGender();
                strSelfFormalSalutation = frmCheckName.GetFormalSalutation();
                strSelfInformalSalutation = frmCheckName.GetInFormalSalutation();
            }
            else
            {
                strSpouseTitle = frmCheckName.GetTitle();
                intSpouseTitleID = RelateFunctions.GetID("NameTitle", "Description", strSpouseTitle.Trim());
                strSpouseFirstName = frmCheckName.GetFirstName();
                strSpouseMiddleName = frmCheckName.GetMiddleName();
                strSpouseLastName = frmCheckName.GetLastName();
                strSpouseSuffix = frmCheckName.GetSuffix();
                intSpouseSuffixID = RelateFunctions.GetID("NameSuffix", "Description", strSpouseSuffix.Trim());
                strSpouseGender = frmCheckName.GetGender();
                strSpouseFormalSalutation = frmCheckName.GetFormalSalutation();
                strSpouseInformalSalutation = frmCheckName.GetInFormalSalutation();
            }
            // Dispose releases the dialog. Every value needed has already been copied into the
            // cached self or spouse fields.
            frmCheckName.Dispose();
        }

        // Same as in frmPersonalDetailsBoth2024 (its sibling page).
        /// <summary>
        /// Finds the Name record by the old taxpayer name, or by the current spouse text; an ID of
        /// 0 means no record matched and a new one is inserted.
        /// </summary>
        private bool UpdateBusinessName(bool boolSelf)
        {
            int intNameID = 0;
            if (boolSelf)
            {
                // The taxpayer lookup uses strOLDName, the name before editing, so a renamed
                // taxpayer still finds the existing record. The spouse lookup uses the current
                // text box.
                intNameID = RelateFunctions.GetID("Name", "Name", strOLDName);
            }
            else
            {
                intNameID = RelateFunctions.GetID("Name", "Name", txt_surnamespouse.Text.Trim());
            }

            // No match: a new Name record is inserted from the current text, and the insert's
            // success is returned.
            if (intNameID == 0)
            {
                if (!AddNameMaster(boolSelf))
                {
                    return false;
                }
                return true;
            }
            else
            {
                // An existing record is refreshed. This path returns true whatever
                // UpdateNameMaster reports, and UpdateNameMaster shows its own error message on
                // failure.
                UpdateNameMaster(boolSelf, intNameID);
            }
            return true;
        }

        // Same as in frmPersonalDetailsBoth2024 (its sibling page).
        /// <summary>
        /// Points the Client row at the current Name record and copies in the confirmed name parts;
        /// returns false without touching the database when no Name ID is known.
        /// </summary>
        private bool UpdateClientNameNew()
        {
            // A zero or negative ID means no Name record has been resolved yet, so the client row
            // is left alone.
            if (NameMasterintID <= 0) return false;

            SqlConnection dbConnection;
            dbConnection = new SqlConnection();
            dbConnection = BriteRel.Conn;

            SqlCommand dbCmd = null;
            SqlTransaction dbTrans = null;
            try
            {
                // The shared BriteRel.Conn is closed if open and then opened again, so the
                // transaction always starts on a connection this method opened itself.
                if (dbConnection.State == ConnectionState.Open){dbConnection.Close();}
                dbConnection.Open(); 
                dbTrans = dbConnection.BeginTransaction();

                dbCmd = new SqlCommand();
                dbCmd.Transaction = dbTrans;
                dbCmd.Connection = dbConnection;

                // One statement sets NameID and every name part on the current client row
                // together. Under the transaction, either all of these columns change or none do.
                dbCmd.CommandText = "UPDATE Client Set NameID = @NameID, ";
                dbCmd.CommandText += "Title=@Title, PersonalName=@PersonalName, FirstName=@FirstName, MiddleName=@MiddleName, LastName=@LastName, Suffix=@Suffix, FormalSalutation=@FormalSalutation, InformalSalutation=@InformalSalutation, Gender=@Gender  ";
                dbCmd.CommandText += "Where ID = @ID";

                // The strNew* values are confirmed name parts held on the form. They are trimmed
                // as they are passed, so surrounding spaces never reach the Client row.
                ClientAddIntParameter(dbCmd, "@ID", BriteRel.ClientID);
                ClientAddIntParameter(dbCmd, "@NameID", NameMasterintID);
                ClientAddCharParameter(dbCmd, "@PersonalName", NameMasterstrName.Trim());
                ClientAddCharParameter(dbCmd, "@Title", strNewTitle.Trim());
                ClientAddCharParameter(dbCmd, "@FirstName", strNewFirstName.Trim());
                ClientAddCharParameter(dbCmd, "@MiddleName", strNewMiddleName.Trim());
                ClientAddCharParameter(dbCmd, "@LastName", strNewLastName.Trim());
                ClientAddCharParameter(dbCmd, "@Suffix", strNewSuffix.Trim());
                ClientAddCharParameter(dbCmd, "@FormalSalutation", strNewFormalSalutation.Trim());
                ClientAddCharParameter(dbCmd, "@InFormalSalutation", strNewInformalSalutation.Trim());
                ClientAddCharParameter(dbCmd, "@Gender", strNewGender.Trim());

                dbCmd.ExecuteNonQuery();
                dbCmd.Parameters.Clear();
                
                // Commit happens only after the update ran without error. The connection is closed
                // on both the success and the failure path.
                dbTrans.Commit();
                dbConnection.Close();
                dbCmd.Dispose();

                return true;
            }
            catch (Exception exc)
            {
                // The error is shown before rolling back. dbTrans is still null if Open or
                // BeginTransaction failed, hence the null-conditional calls.
                RelateMessage.ShowException("Update Client Name", exc.Message);
                dbTrans?.Rollback();
                dbCmd?.Dispose();
                dbConnection.Close();
                return false;
            }
        }

        // Same as in frmPersonalDetailsBoth2024 (its sibling page).
        /// <summary>
        /// Same lookup as UpdateBusinessName, but an existing record is updated from the confirmed
        /// dialog parts rather than from the fetched record.
        /// </summary>
        private bool UpdateBusinessNameNew(bool boolSelf)
        {
            int intNameID = 0;
            if (boolSelf)
            {
                // Same lookup rule as UpdateBusinessName: the old taxpayer name, or the current
                // spouse text.
                intNameID = RelateFunctions.GetID("Name", "Name", strOLDName);
            }
            else
            {
                intNameID = RelateFunctions.GetID("Name", "Name", txt_surnamespouse.Text.Trim());
            }

            if (intNameID == 0)
            {
                if (!AddNameMaster(boolSelf))
                {
                    return false;
                }
                return true;
            }
            else
            {
                // Unlike UpdateBusinessName, a failed update here is passed back to the caller as
                // false.
                if (!UpdateNameMasterNew(boolSelf, intNameID))
                {
                    return false;
                }
            }
            return true;
        }

        // Same as in frmPersonalDetailsBoth2024 (its sibling page).
        /// <summary>
        /// Inserts a new Name record from the current name text with all other fields reset to
        /// empty or zero.
        /// </summary>
        private bool AddNameMaster(bool boolSelf)
        {
            // Resetting first leaves only the combined name set. The new record gets empty name
            // parts, empty salutations and zero title and suffix IDs.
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

            // User ID 0 is written as both CreatedBy and LastChangedBy. Both timestamps are taken
            // from the local clock at this moment.
            NameMasterintUserID = 0;
            NameMasterdtCreatedOn = DateTime.Now;
            NameMasterdtLastChangedOn = DateTime.Now;

            if (NameMasterInsertData(boolSelf))
            {
                return true;
            }
            // Shows the SQL message captured by NameMasterInsertData. A non-SQL exception is not
            // caught by the insert, so it never reaches this line.
            RelateMessage.ShowException("Add Name", NameMasterstrErrMsg);
            return false;
        }

        // Same as in frmPersonalDetailsBoth2024 (its sibling page).
        /// <summary>
        /// Inserts the Name record inside a transaction and reads back the new identity into
        /// NameMasterintID, which later Client updates rely on.
        /// </summary>
        private bool NameMasterInsertData(bool boolSelf)
        {
            SqlConnection dbConnection;
            SqlCommand dbCmd;
            SqlTransaction dbTrans = null;

            dbCmd = new SqlCommand();
            dbConnection = new SqlConnection();
            dbConnection = BriteRel.Conn;

            try
            {
                SqlDataReader dbReader = null;
                // Closing the shared connection first lets Open succeed even when an earlier call
                // left it open.
                if (dbConnection.State == ConnectionState.Open) { dbConnection.Close(); }
                dbConnection.Open();
                dbTrans = dbConnection.BeginTransaction();

                dbCmd = new SqlCommand();
                dbCmd.Transaction = dbTrans;
                dbCmd.Connection = dbConnection;

                // The INSERT and SELECT @@IDENTITY run as one batch. The reader's first result set
                // is the SELECT, which returns the last identity value generated on this
                // connection.
                dbCmd.CommandText = "INSERT INTO Name (Name, TitleID, SuffixID, Title, FirstName, MiddleName, LastName, Suffix, Gender, FormalSalutation, InformalSalutation, NameUsedBy, CreatedBy, CreatedOn, LastChangedBy, LastChangedOn) VALUES (@Name, @TitleID, @SuffixID, @Title, @FirstName, @MiddleName, @LastName, @Suffix, @Gender, @FormalSalutation, @InformalSalutation, @NameUsedBy, @CreatedBy, @CreatedOn, @LastChangedBy, @LastChangedOn) SELECT @@IDENTITY AS ID";

                NameMasterAddCharParameter(dbCmd, "@Name", NameMasterstrName.Trim());
                NameMasterAddIntParameter(dbCmd, "@TitleID", NameMasterintTitleID);
                NameMasterAddIntParameter(dbCmd, "@SuffixID", NameMasterintSuffixID);
                NameMasterAddCharParameter(dbCmd, "@Title", NameMasterstrTitle.Trim());
                NameMasterAddCharParameter(dbCmd, "@FirstName", NameMasterstrFirstName.Trim());
                NameMasterAddCharParameter(dbCmd, "@MiddleName", NameMasterstrMiddleName.Trim());
                NameMasterAddCharParameter(dbCmd, "@LastName", NameMasterstrLastName.Trim());
                NameMasterAddCharParameter(dbCmd, "@Suffix", NameMasterstrSuffix.Trim());
                NameMasterAddCharParameter(dbCmd, "@Gender", NameMasterstrGender.Trim());
                NameMasterAddCharParameter(dbCmd, "@FormalSalutation", NameMasterstrFormalSalutation.Trim());
                NameMasterAddCharParameter(dbCmd, "@InformalSalutation", NameMasterstrInformalSalutation.Trim());
                NameMasterAddCharParameter(dbCmd, "@NameUsedBy", NameMasterstrNameUsedBy.Trim());
                NameMasterAddIntParameter(dbCmd, "@CreatedBy", NameMasterintUserID);
                NameMasterAddDateParameter(dbCmd, "@CreatedOn", NameMasterdtCreatedOn);
                NameMasterAddIntParameter(dbCmd, "@LastChangedBy", NameMasterintUserID);
                NameMasterAddDateParameter(dbCmd, "@LastChangedOn", NameMasterdtLastChangedOn);

                dbReader = dbCmd.ExecuteReader();

                // Get the ID of the last record created...
                if (dbReader.Read())
                {
                    // If no row comes back, NameMasterintID keeps its previous value. Later Client
                    // updates use that field as the Name ID.
                    NameMasterintID = SetValue(dbReader["ID"]);
                }

                dbCmd.Parameters.Clear();
                // The reader is closed before Commit, because a connection cannot commit while it
                // has an open reader.
                dbReader.Close();
                dbTrans.Commit();
                dbConnection.Close();
                dbCmd.Dispose();

                return true;
            }
            catch (SqlException SQLexc)
            {
                // Only SqlException is caught. Any other exception propagates to the caller with
                // the transaction neither committed nor rolled back here.
                NameMasterstrErrMsg = SQLexc.Message.ToString();
                dbTrans?.Rollback();
                dbCmd.Dispose();
                dbConnection.Close();
                return false;
            }
        }

        // Same as in frmPersonalDetailsBoth2024 (its sibling page).
        /// <summary>
        /// Reloads the stored Name record, replaces only the combined name text, and writes the
        /// record back with its other fields as stored.
        /// </summary>
        private bool UpdateNameMaster(bool boolSelf, int intNameID)
        {
            // A failed read is reported and stops the update, so nothing is written from the
            // reset defaults.
            if (!NameMasterFetchData(intNameID))
            {
                // On a failed read, the fetch's SQL message is shown and nothing is written.
                RelateMessage.ShowException("Read NameMaster", NameMasterstrErrMsg);
                return false;
            }

            if (boolSelf)
            {
                // Only the combined name is replaced. The parts, the title and suffix IDs and the
                // salutations are written back as fetched.
                NameMasterstrName = txt_Name.Text.Trim();
            }
            else
            {
                NameMasterstrName = txt_surnamespouse.Text.Trim();
            }

            NameMasterintUserID = 0;
            // NameMasterdtCreatedOn is set, but the UPDATE statement writes only LastChangedOn, so
            // the stored creation date is kept.
            NameMasterdtCreatedOn = DateTime.Now;
            NameMasterdtLastChangedOn = DateTime.Now;

            if (NameMasterUpdateData())
            {
                return true;
            }

            RelateMessage.ShowException("Update Client Name", NameMasterstrErrMsg);
            return false;
        }

        // Same as in frmPersonalDetailsBoth2024 (its sibling page).
        /// <summary>
        /// Like UpdateNameMaster, but the title, name parts, gender and salutations are written
        /// from the confirmed dialog values.
        /// </summary>
        private bool UpdateNameMasterNew(bool boolSelf, int intNameID)
        {
            if (!NameMasterFetchData(intNameID))
            {
                RelateMessage.ShowException("Read NameMaster", NameMasterstrErrMsg);
                return false;
            }

            if (boolSelf)
            {
                // As in UpdateNameMaster, only the combined name comes from the text box. The
                // other parts come from the confirmed strNew* values inside
                // NameMasterUpdateDataNew.
                NameMasterstrName = txt_Name.Text.Trim();
            }
            else
            {
                NameMasterstrName = txt_surnamespouse.Text.Trim();
            }

            NameMasterintUserID = 0;
            NameMasterdtCreatedOn = DateTime.Now;
            NameMasterdtLastChangedOn = DateTime.Now;

            // A failed write is shown with the captured SQL message and returned as false.
            if (NameMasterUpdateDataNew())
            {
                return true;
            }

            RelateMessage.ShowException("Update Client Name", NameMasterstrErrMsg);
            return false;
        }

        // Same as in frmPersonalDetailsBoth2024 (its sibling page).
        /// <summary>
        /// Resets every cached Name field to empty or zero so values from a previous record cannot
        /// leak into an insert or fetch.
        /// </summary>
        private void NameMasterInitDatabaseFields()
        {
            // NameMasterintID and the two date fields are not part of this reset. They keep their
            // values until a fetch, an insert or a caller sets them.
            NameMasterstrName = "";
            NameMasterintTitleID = 0;
            NameMasterstrTitle = "";
            NameMasterstrFirstName = "";
            NameMasterstrMiddleName = "";
            NameMasterstrLastName = "";
            NameMasterintSuffixID = 0;
            NameMasterstrSuffix = "";
            NameMasterstrGender = "";
            NameMasterstrFormalSalutation = "";
            NameMasterstrInformalSalutation = "";
            NameMasterstrNameUsedBy = "";
            NameMasterintUserID = 0;
            NameMasterstrErrMsg = "";
        }

        // Same as in frmPersonalDetailsBoth2024 (its sibling page).
        /// <summary>
        /// Loads one Name record by ID into the cached fields; title and suffix text come from the
        /// lookup tables through left joins, so a missing lookup gives empty text.
        /// </summary>
        private bool NameMasterFetchData(int intNameID)
        {
            // Resetting first means a record with no matching row leaves every cached field empty
            // or zero.
            NameMasterInitDatabaseFields();

            NameMasterstrSQL = "SELECT N.ID, N.Name, N.TitleID, N.FirstName, N.MiddleName, N.LastName, ";
            NameMasterstrSQL += "N.SuffixID, N.Gender, N.FormalSalutation, N.InformalSalutation, ";
            NameMasterstrSQL += "NT.Description as Title, NS.Description as Suffix, N.NameUsedBy ";
            NameMasterstrSQL += "FROM Name N ";
            NameMasterstrSQL += "Left Join NameTitle NT on N.TitleID = NT.ID ";
            NameMasterstrSQL += "Left Join NameSuffix NS on N.SuffixID = NS.ID ";
            NameMasterstrSQL += "Where N.ID = @ID ";

            SqlDataReader dbReader;
            SqlConnection dbConnection = new SqlConnection();
            dbConnection = BriteRel.Conn;
            SqlCommand dbCmd = new SqlCommand();
            try
            {
                dbCmd = new SqlCommand(NameMasterstrSQL, dbConnection);
                // Closed before opening because BriteRel.Conn is shared and may still be open from
                // an earlier method.
                if (dbCmd.Connection.State != ConnectionState.Closed) dbCmd.Connection.Close();
                dbCmd.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int));
                dbCmd.Parameters["@ID"].Value = intNameID;
                dbCmd.Connection.Open();
                dbReader = dbCmd.ExecuteReader();

                // When no row matches, nothing is copied and the method still returns true.
                // NameMasterintID keeps its earlier value, because the reset does not touch it.
                if (dbReader.Read())
                {
                    NameMasterintID = int.Parse(dbReader["ID"].ToString());
                    NameMasterstrName = dbReader["Name"].ToString();

                    // A NULL TitleID reads as empty text through DBNull.ToString. The length check
                    // keeps int.Parse away from it, so the ID stays 0. SuffixID below is handled
                    // the same way.
                    if (dbReader["TitleID"].ToString().Length > 0)
                    {
                        NameMasterintTitleID = int.Parse(dbReader["TitleID"].ToString());
                    }
                    // The title text comes from the joined NameTitle description, so a TitleID
                    // with no lookup row gives an empty title.
                    NameMasterstrTitle = dbReader["Title"].ToString();

                    NameMasterstrFirstName = dbReader["FirstName"].ToString();
                    NameMasterstrMiddleName = dbReader["MiddleName"].ToString();
                    NameMasterstrLastName = dbReader["LastName"].ToString();

                    if (dbReader["SuffixID"].ToString().Length > 0)
                    {
                        NameMasterintSuffixID = int.Parse(dbReader["SuffixID"].ToString());
                    }
                    NameMasterstrSuffix = dbReader["Suffix"].ToString();

                    NameMasterstrGender = dbReader["Gender"].ToString();

                    NameMasterstrFormalSalutation = dbReader["FormalSalutation"].ToString();
                    NameMasterstrInformalSalutation = dbReader["InformalSalutation"].ToString();

                    NameMasterstrNameUsedBy = dbReader["NameUsedBy"].ToString();

                    dbReader.Close();
                }
                dbCmd.Dispose();
                return true;
            }
            catch (SqlException SQLexc)
            {
                NameMasterstrErrMsg = SQLexc.Message.ToString();
                dbCmd.Dispose();
                return false;
            }
        }

        // Same as in frmPersonalDetailsBoth2024 (its sibling page).
        /// <summary>
        /// A null value is sent as an empty string, so the column never receives a database null
        /// from this helper.
        /// </summary>
        private void NameMasterAddCharParameter(SqlCommand objCmd, string strParameterName, string strValue)
        {
            if (strValue == null)
            {
                objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
                objCmd.Parameters[strParameterName].Value = "";
            }
            else
            {
                strValue.Trim();
                objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
                // Every caller in this class trims its argument before passing it, so the stored
                // text is the trimmed value.
                objCmd.Parameters[strParameterName].Value = (strValue.Length > 0 ? strValue : "");
            }
        }

        // Same as in frmPersonalDetailsBoth2024 (its sibling page).
        private void NameMasterAddIntParameter(SqlCommand objCmd, string strParameterName, int iValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Int));
            objCmd.Parameters[strParameterName].Value = iValue;
        }

        // Same as in frmPersonalDetailsBoth2024 (its sibling page).
        private void NameMasterAddDateParameter(SqlCommand objCmd, string strParameterName, DateTime dtValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.DateTime));
            // DateTime.MinValue has year 1, so an unset date is sent as DBNull. Any date from year
            // 2 onward is sent as it is.
            objCmd.Parameters[strParameterName].Value = (dtValue.Year > 1) ? dtValue : Convert.DBNull;
        }

        // Same as in frmPersonalDetailsBoth2024 (its sibling page).
        /// <summary>
        /// Writes every cached Name field back to the record with ID NameMasterintID inside one
        /// transaction; any SQL error rolls it back and the message is kept in NameMasterstrErrMsg.
        /// </summary>
        private bool NameMasterUpdateData()
        {
            SqlConnection dbConnection;
            SqlCommand dbCmd;
            SqlTransaction dbTrans = null;

            dbCmd = new SqlCommand();
            dbConnection = new SqlConnection();
            dbConnection = BriteRel.Conn;

            try
            {
                // Same close-then-open sequence as the insert, so the transaction runs on a
                // freshly opened connection.
                if (dbConnection.State == ConnectionState.Open) { dbConnection.Close(); }
                dbConnection.Open();
                dbTrans = dbConnection.BeginTransaction();

                dbCmd.Transaction = dbTrans;
                dbCmd.Connection = dbConnection;

                // The WHERE key is NameMasterintID, set by the last fetch or insert. The fetch
                // must therefore run before this update, or the wrong record changes.
                dbCmd.CommandText = "UPDATE Name Set Name = @Name, TitleID = @TitleID, SuffixID = @SuffixID, Title = @Title, FirstName = @FirstName, MiddleName = @MiddleName, LastName = @LastName, Suffix = @Suffix, Gender = @Gender, FormalSalutation = @FormalSalutation, InformalSalutation = @InformalSalutation, NameUsedBy = @NameUsedBy,  LastChangedBy = @LastChangedBy, LastChangedOn = @LastChangedOn Where ID = @ID";

                // CreatedBy and CreatedOn are not in the statement, so the stored creation details
                // survive every update.
                NameMasterAddIntParameter(dbCmd, "@ID", NameMasterintID);
                NameMasterAddCharParameter(dbCmd, "@Name", NameMasterstrName.Trim());
                NameMasterAddIntParameter(dbCmd, "@TitleID", NameMasterintTitleID);
                NameMasterAddIntParameter(dbCmd, "@SuffixID", NameMasterintSuffixID);
                NameMasterAddCharParameter(dbCmd, "@Title", NameMasterstrTitle.Trim());
                NameMasterAddCharParameter(dbCmd, "@FirstName", NameMasterstrFirstName.Trim());
                NameMasterAddCharParameter(dbCmd, "@MiddleName", NameMasterstrMiddleName.Trim());
                NameMasterAddCharParameter(dbCmd, "@LastName", NameMasterstrLastName.Trim());
                NameMasterAddCharParameter(dbCmd, "@Suffix", NameMasterstrSuffix.Trim());
                NameMasterAddCharParameter(dbCmd, "@Gender", NameMasterstrGender.Trim());
                NameMasterAddCharParameter(dbCmd, "@FormalSalutation", NameMasterstrFormalSalutation.Trim());
                NameMasterAddCharParameter(dbCmd, "@InformalSalutation", NameMasterstrInformalSalutation.Trim());
                NameMasterAddCharParameter(dbCmd, "@NameUsedBy", NameMasterstrNameUsedBy.Trim());
                NameMasterAddIntParameter(dbCmd, "@LastChangedBy", NameMasterintUserID);
                NameMasterAddDateParameter(dbCmd, "@LastChangedOn", NameMasterdtLastChangedOn);

                dbCmd.ExecuteNonQuery();
                dbCmd.Parameters.Clear();

                dbTrans.Commit();
                dbCmd.Dispose();
                return true;
            }
            catch (SqlException SQLexc)
            {
                NameMasterstrErrMsg = SQLexc.Message.ToString();
                dbTrans?.Rollback();
                dbCmd.Dispose();
                dbConnection.Close();
                return false;
            }
        }

        // Same as in frmPersonalDetailsBoth2024 (its sibling page).
        /// <summary>
        /// Writes the Name record with the combined name, IDs and NameUsedBy from the cache but the
        /// title, parts, gender and salutations from the confirmed dialog values.
        /// </summary>
        private bool NameMasterUpdateDataNew()
        {
            SqlConnection dbConnection;
            SqlCommand dbCmd;
            SqlTransaction dbTrans = null;

            dbCmd = new SqlCommand();
            dbConnection = new SqlConnection();
            dbConnection = BriteRel.Conn;

            try
            {
                if (dbConnection.State == ConnectionState.Open) { dbConnection.Close(); }
                dbConnection.Open();
                dbTrans = dbConnection.BeginTransaction();

                dbCmd.Transaction = dbTrans;
                dbCmd.Connection = dbConnection;

                dbCmd.CommandText = "UPDATE Name Set Name = @Name, TitleID = @TitleID, SuffixID = @SuffixID, Title = @Title, FirstName = @FirstName, MiddleName = @MiddleName, LastName = @LastName, Suffix = @Suffix, Gender = @Gender, FormalSalutation = @FormalSalutation, InformalSalutation = @InformalSalutation, NameUsedBy = @NameUsedBy,  LastChangedBy = @LastChangedBy, LastChangedOn = @LastChangedOn Where ID = @ID";

                // NameMasterintID is the record fetched by UpdateNameMasterNew. Calling this
                // method without that fetch updates whichever ID was cached last.
                NameMasterAddIntParameter(dbCmd, "@ID", NameMasterintID);
                NameMasterAddCharParameter(dbCmd, "@Name", NameMasterstrName.Trim());
                NameMasterAddIntParameter(dbCmd, "@TitleID", NameMasterintTitleID);
                NameMasterAddIntParameter(dbCmd, "@SuffixID", NameMasterintSuffixID);
                // The title, name parts, gender and salutations come from the strNew* fields,
                // trimmed here. The TitleID and SuffixID written alongside them are the values
                // cached by the fetch.
                NameMasterAddCharParameter(dbCmd, "@Title", strNewTitle.Trim());
                NameMasterAddCharParameter(dbCmd, "@FirstName", strNewFirstName.Trim());
                NameMasterAddCharParameter(dbCmd, "@MiddleName", strNewMiddleName.Trim());
                NameMasterAddCharParameter(dbCmd, "@LastName", strNewLastName.Trim());
                NameMasterAddCharParameter(dbCmd, "@Suffix", strNewSuffix.Trim());
                NameMasterAddCharParameter(dbCmd, "@Gender", strNewGender.Trim());
                NameMasterAddCharParameter(dbCmd, "@FormalSalutation", strNewFormalSalutation.Trim());
                NameMasterAddCharParameter(dbCmd, "@InformalSalutation", strNewInformalSalutation.Trim());
                NameMasterAddCharParameter(dbCmd, "@NameUsedBy", NameMasterstrNameUsedBy.Trim());
                NameMasterAddIntParameter(dbCmd, "@LastChangedBy", NameMasterintUserID);
                NameMasterAddDateParameter(dbCmd, "@LastChangedOn", NameMasterdtLastChangedOn);

                dbCmd.ExecuteNonQuery();
                dbCmd.Parameters.Clear();

                dbTrans.Commit();
                dbCmd.Dispose();
                return true;
            }
            catch (SqlException SQLexc)
            {
                NameMasterstrErrMsg = SQLexc.Message.ToString();
                dbTrans?.Rollback();
                dbCmd.Dispose();
                dbConnection.Close();
                return false;
            }
        }

        // Same as in frmPersonalDetailsBoth2024 (its sibling page).
        private void UpdateSpouseName()
        {
            try
            {
                // The command is built on a new private connection rather than the shared
                // BriteRel.Conn, so this update does not disturb the shared connection's
                // state.
                objConnection = new System.Data.SqlClient.SqlConnection(BriteRel.ConnectionString);
                objConnection.Open();
                // objCommand is a form-level field. AddIntParameter and AddCharParameter add
                // parameters to it, so it must be created before they are called.
                objCommand = new SqlCommand();
                objCommand.Connection = objConnection;
                objCommand.CommandText = "Update Client set SpouseName = @SpouseName Where ID=@ID ";
                AddIntParameter("@ID", BriteRel.ClientID);
                // Saves the spouse text as the box now shows it, after SetData may have rewritten
                // it as first name plus surname.
                AddCharParameter("@SpouseName", this.txt_surnamespouse.Text.Trim());
                objCommand.ExecuteNonQuery();
            }
            catch (Exception e1)
            {
                // The full exception text, including the stack trace, is shown. The method then
                // still goes on to close the connection.
                RelateMessage.MsgError(e1.ToString());
            }
            // These clean-up calls run after the try whether or not the update succeeded. Closing
            // a connection that never opened does nothing.
            objConnection.Close();
            objConnection.Dispose();
            objCommand?.Dispose();
        }

        // Same as in frmPersonalDetailsBoth2024 (its sibling page).
        private void AddIntParameter(string strParameterName, int intValue)
        {
            // Adds to the form-level objCommand, not to a passed command. It only works while
            // UpdateSpouseName has that command set up.
            objCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter(strParameterName, System.Data.SqlDbType.Int));
            objCommand.Parameters[strParameterName].Value = intValue;
        }

        // Same as in frmPersonalDetailsBoth2024 (its sibling page).
        /// <summary>
        /// A null value is stored as an empty VarChar instead of DBNull, so a column written
        /// through this helper never receives NULL from it.
        /// </summary>
        private void AddCharParameter(string strParameterName, string strValue)
        {
            if (strValue == null)
            {
                objCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter(strParameterName, System.Data.SqlDbType.VarChar));
                objCommand.Parameters[strParameterName].Value = "";
                return;
            }
            // The value is trimmed before use, so a string of spaces is stored as an empty string.
            strValue = strValue.Trim();
            objCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter(strParameterName, System.Data.SqlDbType.VarChar));
            objCommand.Parameters[strParameterName].Value = (strValue.Length > 0 ? strValue : "");
        }

        // Same as in frmPersonalDetailsBoth2024 (its sibling page).
        /// <summary>
        /// Resets every address field to an empty or zero value, and Assigned to "Yes", so values
        /// from a previous address cannot leak into the next lookup or insert. AddressintID is left
        /// as it is.
        /// </summary>
        private void AddressInitializeFieldValue()
        {
            AddressintRefID = 0;
            AddressstrAddress11 = "";
            AddressstrAddress12 = "";
            AddressstrAddress13 = "";
            AddressstrAddress14 = "";
            AddressintCityID1 = 0;
            AddressstrCity1 = "";
            AddressintCountyID1 = 0;
            AddressstrCounty1 = "";
            AddressstrPostCode1 = "";
            AddressintCountryID1 = 0;
            AddressstrCountry1 = "";
            // Assigned starts as "Yes", so an insert that follows a reset marks the new Address
            // row as assigned.
            AddressstrAssigned = "Yes";
            AddressintUserID = 0;
            AddressstrErrMsg = "";
        }

        // Same as in frmPersonalDetailsBoth2024 (its sibling page).
        private void Address()
        {
            // Reset wrapper used by GetAddressID and IsBlankAddress before they fill the address
            // fields.
            AddressInitializeFieldValue();
        }

        // Same as in frmPersonalDetailsBoth2024 (its sibling page).
        /// <summary>
        /// Returns the ID of an Address row that exactly matches the form fields, or 0 when there
        /// is none. A database error is shown to the user, but a plain no-match is silent.
        /// </summary>
        private int GetAddressID(DevExpress.XtraEditors.MemoEdit memStreet, DevExpress.XtraEditors.ComboBoxEdit cmbTown,
               DevExpress.XtraEditors.ComboBoxEdit cmbCountry, DevExpress.XtraEditors.ComboBoxEdit cmbCounty, DevExpress.XtraEditors.TextEdit txtPinCode)
        {
            // The reset also clears AddressstrErrMsg, so the message test below sees only an error
            // raised by this lookup.
            this.Address();
            SetAddressData(memStreet, cmbTown, cmbCountry, cmbCounty, txtPinCode);
            int intAddressID = GetDuplicateAddressID();
            // A positive ID together with an error message cannot happen, because
            // GetDuplicateAddressID sets the ID to 0 whenever it records an error. The message is
            // shown only for real database errors.
            if (intAddressID <= 0 & AddressstrErrMsg.ToString().Trim() != "")
            {
                RelateMessage.ShowException("Read Address", AddressstrErrMsg);
            }
            return intAddressID;
        }

        // Same as in frmPersonalDetailsBoth2024 (its sibling page).
        /// <summary>
        /// Builds a query that matches every address column of the form, so an address is reused
        /// only when all eight text fields agree.
        /// </summary>
        private int GetDuplicateAddressID()
        {

            // The wait cursor is shown during the query and reset on both the success and the
            // SQL-error path.
            Cursor.Current = Cursors.WaitCursor;
            SqlConnection objConn;
            SqlCommand objCmd = null;
            objConn = new SqlConnection();
            objConn = BriteRel.Conn;
            string strSQl;
            SqlDataReader objDR = null;

            try
            {
                // BriteRel.Conn is shared with the other address methods, so it is closed
                // first. Otherwise the Open call further down would throw on a connection that is
                // already open.
                if (objConn.State != 0) objConn.Close();
                strSQl = "SELECT ID FROM ADDRESS ";
                strSQl = strSQl + "WHERE ";
                // Each empty field matches a NULL or empty column, and each filled field is
                // matched through a parameter. For example, with only street line one and post
                // code filled, the text becomes "Addr11 = @Addr11 and (Addr12 Is Null OR Addr12 =
                // '') ... and PostCode1 = @PostCode1 and (Country1 Is Null OR Country1 = '')".
                if (AddressstrAddress11 == "")
                {
                    strSQl = strSQl + "(Addr11 Is Null OR Addr11 = '') ";
                }
                else
                {
                    strSQl = strSQl + "Addr11 = @Addr11 ";
                }

                if (AddressstrAddress12 == "")
                {
                    strSQl = strSQl + "and (Addr12 Is Null OR Addr12 = '') ";
                }
                else
                {
                    strSQl = strSQl + "and Addr12 = @Addr12 ";
                }

                if (AddressstrAddress13 == "")
                {
                    strSQl = strSQl + "and (Addr13 Is Null OR Addr13 = '') ";
                }
                else
                {
                    strSQl = strSQl + "and Addr13 = @Addr13 ";
                }

                if (AddressstrAddress14 == "")
                {
                    strSQl = strSQl + "and (Addr14 Is Null OR Addr14 = '') ";
                }
                else
                {
                    strSQl = strSQl + "and Addr14 = @Addr14 ";
                }

                if (AddressstrCity1 == "")
                {
                    strSQl = strSQl + "and (City1 Is Null OR City1 = '') ";
                }
                else
                {
                    strSQl = strSQl + "and City1 = @City1 ";
                }

                if (AddressstrCounty1 == "")
                {
                    strSQl = strSQl + "and (County1 Is Null OR County1 = '') ";
                }
                else
                {
                    strSQl = strSQl + "and County1 = @County1 ";
                }

                if (AddressstrPostCode1 == "")
                {
                    strSQl = strSQl + "and (PostCode1 Is Null OR PostCode1 = '') ";
                }
                else
                {
                    strSQl = strSQl + "and PostCode1 = @PostCode1 ";
                }

                if (AddressstrCountry1 == "")
                {
                    strSQl = strSQl + "and (Country1 Is Null OR Country1 = '') ";
                }
                else
                {
                    strSQl = strSQl + "and Country1 = @Country1 ";
                }


                // Parameters are added under exactly the same tests as the clauses above, so every
                // placeholder in the text has one matching parameter.
                objCmd = new SqlCommand(strSQl, objConn);
                if (AddressstrAddress11 != "")
                {
                    // AddressAddCharParameter trims the value. A field of only spaces counts as
                    // filled above, yet it is sent as "", so it matches an empty column but not a
                    // NULL one.
                    AddressAddCharParameter(objCmd, "@Addr11", AddressstrAddress11);
                }

                if (AddressstrAddress12 != "")
                {
                    AddressAddCharParameter(objCmd, "@Addr12", AddressstrAddress12);
                }


                if (AddressstrAddress13 != "")
                {
                    AddressAddCharParameter(objCmd, "@Addr13", AddressstrAddress13);
                }


                if (AddressstrAddress14 != "")
                {
                    AddressAddCharParameter(objCmd, "@Addr14", AddressstrAddress14);
                }

                if (AddressstrCity1 != "")
                {
                    AddressAddCharParameter(objCmd, "@City1", AddressstrCity1);
                }


                if (AddressstrCounty1 != "")
                {
                    AddressAddCharParameter(objCmd, "@County1", AddressstrCounty1);
                }


                if (AddressstrPostCode1 != "")
                {
                    AddressAddCharParameter(objCmd, "@PostCode1", AddressstrPostCode1);
                }

                if (AddressstrCountry1 != "")
                {
                    AddressAddCharParameter(objCmd, "@Country1", AddressstrCountry1);
                }

                // Opened only here, after the close at the top of the try.
                objCmd.Connection.Open();
                objDR = objCmd.ExecuteReader();
                if (objDR != null)
                {
                    // If several rows match, the first one the reader returns is used. No match
                    // gives 0.
                    if (objDR.Read())
                    {
                        AddressintID = int.Parse(objDR["ID"].ToString());
                    }
                    else
                    {
                        AddressintID = 0;
                    }
                    objDR.Close();
                }
                Cursor.Current = Cursors.Default;
                objConn.Close();
                objCmd.Dispose();
            }
            catch (SqlException SQLExc)
            {
                Cursor.Current = Cursors.Default;
                // The message is kept for GetAddressID to show. The ID is forced to 0, so callers
                // treat the failure as no match.
                AddressstrErrMsg = SQLExc.Message;
                AddressintID = 0;
                objConn.Close();
                objCmd.Dispose();
            }
            return AddressintID;
        }

        // Same as in frmPersonalDetailsBoth2024 (its sibling page).
        /// <summary>
        /// Copies the form controls into the address fields. The memo is split into at most four
        /// lines.
        /// </summary>
        private void SetAddressData(DevExpress.XtraEditors.MemoEdit memStreet, DevExpress.XtraEditors.ComboBoxEdit cmbTown,
         DevExpress.XtraEditors.ComboBoxEdit cmbCountry, DevExpress.XtraEditors.ComboBoxEdit cmbCounty, DevExpress.XtraEditors.TextEdit txtPinCode)
        {
            // write data to internal prop
            if (memStreet.Lines.Length >= 4)
            {
                // Lines beyond the fourth are dropped, so a five-line memo keeps only lines one to
                // four.
                AddressstrAddress11 = memStreet.Lines[0].ToString();
                AddressstrAddress12 = memStreet.Lines[1].ToString();
                AddressstrAddress13 = memStreet.Lines[2].ToString();
                AddressstrAddress14 = memStreet.Lines[3].ToString();
            }

            if (memStreet.Lines.Length == 3)
            {
                AddressstrAddress11 = memStreet.Lines[0].ToString();
                AddressstrAddress12 = memStreet.Lines[1].ToString();
                AddressstrAddress13 = memStreet.Lines[2].ToString();
                AddressstrAddress14 = "";
            }

            if (memStreet.Lines.Length == 2)
            {
                AddressstrAddress11 = memStreet.Lines[0].ToString();
                AddressstrAddress12 = memStreet.Lines[1].ToString();
                AddressstrAddress13 = "";
                AddressstrAddress14 = "";
            }

            if (memStreet.Lines.Length == 1)
            {
                AddressstrAddress11 = memStreet.Lines[0].ToString();
                AddressstrAddress12 = "";
                AddressstrAddress13 = "";
                AddressstrAddress14 = "";
            }

            if (memStreet.Lines.Length == 0)
            {
                AddressstrAddress11 = "";
                AddressstrAddress12 = "";
                AddressstrAddress13 = "";
                AddressstrAddress14 = "";
            }

            // City, county and country IDs come from GetID lookups on each lookup table's
            // Description. The text is stored alongside the ID, so a town missing from the City
            // table still keeps its name.
            AddressintCityID1 = RelateFunctions.GetID("City", "Description", cmbTown.Text);
            AddressstrCity1 = cmbTown.Text;
            AddressintCountyID1 = RelateFunctions.GetID("County", "Description", cmbCounty.Text);
            AddressstrCounty1 = cmbCounty.Text;
            AddressstrPostCode1 = txtPinCode.Text;
            AddressintCountryID1 = RelateFunctions.GetID("Country", "Description", cmbCountry.Text);
            AddressstrCountry1 = cmbCountry.Text;
            // The user ID is always 0 for address rows written from this page.
            AddressintUserID = 0;
        }

        // Same as in frmPersonalDetailsBoth2024 (its sibling page).
        private bool AddressGenerateID()
        {
            int intRandomNo = 0;
            Random objRandomNumber = new Random();
            // Next's upper bound is exclusive, so the value lies between 1 and 99999998 and the
            // zero check below never triggers. RefID is random and is not checked against existing
            // rows.
            intRandomNo = objRandomNumber.Next(1, 99999999);
            AddressintRefID = intRandomNo;
            if (AddressintRefID == 0)
            {
                return false;
            }

            return true;
        }

        // Same as in frmPersonalDetailsBoth2024 (its sibling page).
        private bool AddressInsertData()
        {
            SqlConnection objConn;
            SqlCommand objCmd = null;
            SqlTransaction objTran = null;
            objConn = new SqlConnection();
            objConn = BriteRel.Conn;
            SqlDataReader objDR = null;
            try
            {
                // RefID is drawn before the connection is touched. The method always calls this,
                // even for an address that turns out empty below.
                AddressGenerateID();
                // Unlike the lookup methods, this opens the connection only when it is closed, and
                // otherwise uses it as found.
                if (objConn.State == 0) objConn.Open();
                objTran = objConn.BeginTransaction();
                objCmd = new SqlCommand();
                objCmd.Connection = objConn;
                objCmd.Transaction = objTran;

                string strSQl = "INSERT INTO Address (RefID, Addr11, Addr12, Addr13, Addr14, ";
                strSQl = strSQl + "CityID1, City1, CountyID1, County1, PostCode1, CountryID1, Country1, ";
                strSQl = strSQl + "Assigned, CreatedBy, CreatedOn, LastChangedBy, LastChangedOn) ";
                strSQl = strSQl + "VALUES (@RefID, @Addr11, @Addr12, @Addr13, @Addr14, @CityID1, @City1,";
                strSQl = strSQl + "@CountyID1, @County1, @PostCode1, @CountryID1, @Country1, ";
                strSQl = strSQl + "@Assigned, @CreatedBy, @CreatedOn, @LastChangedBy, @LastChangedOn) ";
                // Same INSERT plus SELECT @@IDENTITY batch as the Name insert. The reader below
                // gets the new row's ID from the SELECT.
                strSQl = strSQl + "SELECT @@IDENTITY AS ID";
                objCmd.CommandText = strSQl;

                AddressAddIntParameter(objCmd, "@RefID", AddressintRefID);
                AddressAddCharParameter(objCmd, "@Addr11", AddressstrAddress11.Trim());
                AddressAddCharParameter(objCmd, "@Addr12", AddressstrAddress12.Trim());
                AddressAddCharParameter(objCmd, "@Addr13", AddressstrAddress13.Trim());
                AddressAddCharParameter(objCmd, "@Addr14", AddressstrAddress14.Trim());
                AddressAddIntParameter(objCmd, "@CityID1", AddressintCityID1);
                AddressAddCharParameter(objCmd, "@City1", AddressstrCity1.Trim());
                AddressAddIntParameter(objCmd, "@CountyID1", AddressintCountyID1);
                AddressAddCharParameter(objCmd, "@County1", AddressstrCounty1.Trim());
                AddressAddCharParameter(objCmd, "@PostCode1", AddressstrPostCode1.Trim());
                AddressAddIntParameter(objCmd, "@CountryID1", AddressintCountryID1);
                AddressAddCharParameter(objCmd, "@Country1", AddressstrCountry1.Trim());
                AddressAddCharParameter(objCmd, "@Assigned", AddressstrAssigned.Trim());
                AddressAddIntParameter(objCmd, "@CreatedBy", AddressintUserID);
                AddressAddDateParameter(objCmd, "@CreatedOn", System.DateTime.Now);
                AddressAddIntParameter(objCmd, "@LastChangedBy", AddressintUserID);
                AddressAddDateParameter(objCmd, "@LastChangedOn", System.DateTime.Now);



                // An address whose text fields are all empty and whose three lookup IDs are all 0
                // is not inserted. AddressintID becomes 0 and the method reports success, so
                // callers store 0 as the address ID.
                if (AddressstrAddress11.Trim().Length == 0 & AddressstrAddress12.Trim().Length == 0 &
                    AddressstrAddress13.Trim().Length == 0 & AddressstrAddress14.Trim().Length == 0 &
                    AddressintCityID1 == 0 & AddressstrCity1.Trim().Length == 0 &
                    AddressintCountyID1 == 0 & AddressstrCounty1.Trim().Length == 0 & AddressstrPostCode1.Trim().Length == 0 &
                    AddressintCountryID1 == 0 & AddressstrCountry1.Trim().Length == 0)
                {
                    AddressintID = 0;
                    return true;
                }
                objDR = objCmd.ExecuteReader();
                if (objDR.Read())
                {
                    // If the reader returns no row, AddressintID keeps the value it had before the
                    // insert.
                    AddressintID = SetValue(objDR["ID"]);
                }

                // The reader is closed before Commit because the connection cannot commit with a
                // reader open.
                objDR.Close();
                objTran.Commit();
                objConn.Close();
                objCmd.Dispose();
                return true;
            }
            catch (System.Data.SqlClient.SqlException SQLExc)
            {
                // Only SqlException is caught. The message is kept for the caller's error display.
                AddressstrErrMsg = SQLExc.Message.ToString();
                objTran?.Rollback();
                objCmd?.Dispose();
                objConn.Close();
                return false;
            }
        }

        // Same as in frmPersonalDetailsBoth2024 (its sibling page).
        /// <summary>
        /// This does the same as AddCharParameter, but against the command passed in, because each
        /// address method builds its own local command.
        /// </summary>
        private void AddressAddCharParameter(SqlCommand objCmd, string strParameterName, string strValue)
        {
            if (strValue == null)
            {
                objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter(strParameterName, System.Data.SqlDbType.VarChar));
                objCmd.Parameters[strParameterName].Value = "";
                return;
            }
            strValue = strValue.Trim();
            objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter(strParameterName, System.Data.SqlDbType.VarChar));
            objCmd.Parameters[strParameterName].Value = (strValue.Length > 0 ? strValue : "");
        }

        // Same as in frmPersonalDetailsBoth2024 (its sibling page).
        private void AddressAddIntParameter(SqlCommand objCmd, string strParameterName, int iValue)
        {
            objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter(strParameterName, System.Data.SqlDbType.Int));
            objCmd.Parameters[strParameterName].Value = iValue;
        }

        // Same as in frmPersonalDetailsBoth2024 (its sibling page).
        private void AddressAddDateParameter(SqlCommand objCmd, string strParameterName, DateTime dtValue)
        {
            objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter(strParameterName, System.Data.SqlDbType.DateTime));
            // Same rule as the Name date helper: a year-1 value, such as DateTime.MinValue, goes
            // to the database as NULL.
            objCmd.Parameters[strParameterName].Value = (dtValue.Year > 1 ? dtValue : System.Convert.DBNull);
        }

        // Same as in frmPersonalDetailsBoth2024 (its sibling page).
        /// <summary>
        /// Returns false both when the insert reports failure and when any exception escapes. The
        /// error text is in AddressstrErrMsg only for SQL errors caught further down.
        /// </summary>
        private bool InsertAddressDetails(DevExpress.XtraEditors.MemoEdit memStreet, DevExpress.XtraEditors.ComboBoxEdit cmbTown,
         DevExpress.XtraEditors.ComboBoxEdit cmbCountry, DevExpress.XtraEditors.ComboBoxEdit cmbCounty, DevExpress.XtraEditors.TextEdit txtPinCode)
        {
            try
            {
                // SetAddressData does not set AddressstrAssigned, so the insert uses whatever the
                // last reset or fetch left in it.
                SetAddressData(memStreet, cmbTown, cmbCountry, cmbCounty, txtPinCode);
                if (AddressInsertData() != true)
                {
                    return false;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        // Same as in frmPersonalDetailsBoth2024 (its sibling page).
        /// <summary>
        /// Loads the stored address with the given ID and reports true when all eight text fields
        /// are empty after trimming. The ID columns are not considered.
        /// </summary>
        private bool IsBlankAddress(int intAddressID)
        {
            bool Result = false;
            SqlConnection objConn;
            objConn = new SqlConnection();
            objConn = BriteRel.Conn;
            //initialize data
            this.Address();
            // The ID is set after the reset and read by AddressFetchData. If that fetch returns
            // early or finds no row, the fields keep their reset values, so an unknown or zero ID
            // reports blank.
            AddressintID = intAddressID;
            AddressFetchData();
            if (AddressstrAddress11.Trim() + AddressstrAddress12.Trim() + AddressstrAddress13.Trim() + AddressstrAddress14.Trim() +
                AddressstrCity1.Trim() +
                 AddressstrCounty1.Trim() +
                AddressstrPostCode1.Trim() +
                AddressstrCountry1.Trim() == "")
            {
                Result = true;
            }
            return Result;
        }

        // Same as in frmPersonalDetailsBoth2024 (its sibling page).
        /// <summary>
        /// Counts rows in strObjectTableName that point at intAddrID through any of their address
        /// columns, and returns true when at least one exists. On a SQL error it returns false.
        /// </summary>
        private bool IsAddressExists(string strSourceTableName, string strObjectTableName, int intSourceTableID, int intAddrID)
        {
            //Returns True if Any duplicate found
            int i = 0;
            bool blnContactTypeFilter = false;

            SqlConnection objConn;
            SqlCommand objCmd = null;
            objConn = new SqlConnection();
            objConn = BriteRel.Conn;
            // The object table name is joined into the SQL text directly, so it must be one of the
            // program's own table names. Only the address ID, the source ID and the contact type
            // are parameters.
            string strSQl = "SELECT COUNT(*) AS RECCNT from " + strObjectTableName + " Where (AddrID1 = @AddrID or AddrID2 = @AddrID ";
            // Staff is checked on AddrID1 and AddrID2 only. Every other table also has AddrID3
            // checked.
            if (strObjectTableName != "Staff")
            {
                strSQl = strSQl + "or AddrID3 = @AddrID) ";
            }
            else
            {
                strSQl = strSQl + ") ";
            }
            // For example, ("Client", "Client", 42, 7) produces "... from Client Where (AddrID1 =
            // @AddrID or AddrID2 = @AddrID or AddrID3 = @AddrID) AND ID <> @ID". Client 42's own
            // row is therefore not counted.
            if (strSourceTableName != "Settings" && strSourceTableName == strObjectTableName)
            {
                strSQl = strSQl + "AND ID <> @ID";
            }

            //'In case of bankers, tax/Vat Offfice, Solicitor Allow address to be used in Contact Intex Table...
            if (strSourceTableName == "Banker" | strSourceTableName == "Solicitor" | strSourceTableName == "TaxOffice" | strSourceTableName == "VATOffice")
            {
                if (strObjectTableName == "Contact")
                {
                    strSQl = strSQl + "AND ContactType <> @ContactType ";
                    blnContactTypeFilter = true;
                }
            }
            try
            {
                objCmd = new SqlCommand(strSQl, objConn);
                // The shared connection is closed first so the Open call below cannot fail on an
                // already open connection.
                if (objCmd.Connection.State != 0) objCmd.Connection.Close();

                objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@AddrID", System.Data.SqlDbType.Int));
                objCmd.Parameters["@AddrID"].Value = intAddrID;
                if (strSourceTableName != "Settings" && strSourceTableName == strObjectTableName)
                {
                    objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ID", System.Data.SqlDbType.Int));
                    objCmd.Parameters["@ID"].Value = intSourceTableID;
                }
                if (blnContactTypeFilter)
                {
                    objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ContactType", System.Data.SqlDbType.VarChar));
                    objCmd.Parameters["@ContactType"].Value = strSourceTableName;
                }
                objCmd.Connection.Open();
                SqlDataReader objDR = objCmd.ExecuteReader();
                if (objDR.Read())
                {
                    // The count arrives as text and is converted by SetValue. A count of 0 leaves
                    // the result false.
                    i = SetValue(objDR["RECCNT"].ToString());
                }

                objDR.Close();
                objCmd.Connection.Close();
                objCmd.Dispose();

                if (i > 0)
                {
                    return true;
                }
                return false;
            }
            catch (System.Data.SqlClient.SqlException SQLExc)
            {
                // On a SQL error the message is kept and false is returned. Callers cannot tell
                // that apart from an address used nowhere else.
                objCmd.Connection.Close();
                AddressstrErrMsg = SQLExc.Message.ToString();
                return false;
            }
        }

        // Same as in frmPersonalDetailsBoth2024 (its sibling page).
        /// <summary>
        /// Checks only the Client table and reports whether any client row other than the source
        /// uses the address.
        /// </summary>
        private bool IsAddressUsedByOther(string strSourceTable, int intSourceID, int iAddrID)
        {
            //Returns True if Any duplicate found
            if (IsAddressExists(strSourceTable, "Client", intSourceID, iAddrID)) return true;

            return false;
        }

        // Same as in frmPersonalDetailsBoth2024 (its sibling page).
        /// <summary>
        /// Overwrites the Address row with the given ID in place, so every record pointing at that
        /// ID sees the change.
        /// </summary>
        private bool UpdateAddressDetails(DevExpress.XtraEditors.MemoEdit memStreet, DevExpress.XtraEditors.ComboBoxEdit cmbTown,
         DevExpress.XtraEditors.ComboBoxEdit cmbCountry, DevExpress.XtraEditors.ComboBoxEdit cmbCounty, DevExpress.XtraEditors.TextEdit txtPinCode, int intAddressID)
        {
            bool blnReturn = true;
            // The ID is set before SetAddressData, which does not touch AddressintID.
            // AddressUpdateData then uses it as the WHERE key.
            AddressintID = intAddressID;
            SetAddressData(memStreet, cmbTown, cmbCountry, cmbCounty, txtPinCode);
            if (AddressUpdateData() != true)
            {
                blnReturn = false;
            }
            return blnReturn;
        }

        // Same as in frmPersonalDetailsBoth2024 (its sibling page).
        private bool AddressUpdateData()
        {
            SqlConnection objConn;
            SqlCommand objCmd = null;
            SqlTransaction objTran = null;

            objConn = new SqlConnection();
            objConn = BriteRel.Conn;

            try
            {
                // Opens only a closed connection, like AddressInsertData.
                if (objConn.State == 0) objConn.Open();
                objTran = objConn.BeginTransaction();
                objCmd = new SqlCommand();
                objCmd.Connection = objConn;
                objCmd.Transaction = objTran;

                string strSQl = "UPDATE Address SET ";
                strSQl = strSQl + "Addr11 = @Addr11, Addr12 = @Addr12, Addr13 = @Addr13, Addr14 = @Addr14, ";
                strSQl = strSQl + "CityID1 = @CityID1, City1 = @City1, CountyID1 = @CountyID1, County1 = @County1, ";
                strSQl = strSQl + "PostCode1 = @PostCode1, CountryID1 = @CountryID1, Country1 = @Country1, ";
                strSQl = strSQl + "Assigned = @Assigned, LastChangedBy = @LastChangedBy, LastChangedOn = @LastChangedOn ";
                // The row is found by AddressintID, passed as @AddrKey. RefID, CreatedBy and
                // CreatedOn are not in the statement and stay unchanged.
                strSQl = strSQl + "WHERE ID = @AddrKey";
                objCmd.CommandText = strSQl;

                AddressAddCharParameter(objCmd, "@Addr11", AddressstrAddress11.Trim());
                AddressAddCharParameter(objCmd, "@Addr12", AddressstrAddress12.Trim());
                AddressAddCharParameter(objCmd, "@Addr13", AddressstrAddress13.Trim());
                AddressAddCharParameter(objCmd, "@Addr14", AddressstrAddress14.Trim());
                AddressAddIntParameter(objCmd, "@CityID1", AddressintCityID1);
                AddressAddCharParameter(objCmd, "@City1", AddressstrCity1.Trim());
                AddressAddIntParameter(objCmd, "@CountyID1", AddressintCountyID1);
                AddressAddCharParameter(objCmd, "@County1", AddressstrCounty1.Trim());
                AddressAddCharParameter(objCmd, "@PostCode1", AddressstrPostCode1.Trim());
                AddressAddIntParameter(objCmd, "@CountryID1", AddressintCountryID1);
                AddressAddCharParameter(objCmd, "@Country1", AddressstrCountry1.Trim());
                // Assigned is rewritten from AddressstrAssigned, which depends on the last reset
                // or fetch.
                AddressAddCharParameter(objCmd, "@Assigned", AddressstrAssigned.Trim());
                AddressAddIntParameter(objCmd, "@LastChangedBy", AddressintUserID);
                AddressAddDateParameter(objCmd, "@LastChangedOn", System.DateTime.Now);
                AddressAddIntParameter(objCmd, "@AddrKey", AddressintID);

                objCmd.ExecuteNonQuery();

                objTran.Commit();
                objConn.Close();
                objCmd.Dispose();
                return true;
            }
            catch (System.Data.SqlClient.SqlException SQLExc)
            {
                // The SQL message is kept in AddressstrErrMsg and the transaction rolled back
                // before false is returned.
                AddressstrErrMsg = SQLExc.Message.ToString();
                objTran?.Rollback();
                objConn.Close();
                objCmd?.Dispose();
                return false;
            }
        }

        // Same as in frmPersonalDetailsBoth2024 (its sibling page).
        /// <summary>
        /// Business and residential addresses are each resolved to an Address ID. An identical
        /// stored address is reused, otherwise a new row is inserted. The resulting IDs are written
        /// to ClientintAddrID1 and ClientintAddrID3 and mirrored into the personal fields. The
        /// method always returns true.
        /// </summary>
        private bool UpdateAddress()
        {
            //'Determine Client Business Address ID----------------
            int intBusinessAddressID = 0;
            // Holds the residential address ID. It may be looked up a second time after a business
            // address is inserted.
            int intOtherAddressID = 0;

            //Get Business Address ------------------------------
            intBusinessAddressID = GetAddressID(this.txt_BusinessAddress, this.cmb_BusinessTown, this.cmb_BusinessCountry, this.cmb_BusinessCounty, this.txt_BusinessPostCode);



            //Get Other Address -----------------------------
            intOtherAddressID = GetAddressID(this.txt_ResAddress, this.cmb_ResTown, this.cmb_ResCountry, this.cmb_ResCounty, this.txt_ResPostCode);


            //------------------Business Address
            if (this.txt_BusinessAddress.Text.Trim().Length == 0 && this.cmb_BusinessTown.Text.Trim().Length == 0 &&
                this.cmb_BusinessCountry.Text.Trim().Length == 0 && this.cmb_BusinessCounty.Text.Trim().Length == 0 &&
                this.txt_BusinessPostCode.Text.Trim().Length == 0)
            {
                // When all five business controls are blank, the client gets no business address.
                // Nothing is inserted, even if a stored empty row exists.
                intBusinessAddressID = 0;
                objPTaxPersonalInfo.ClientintAddrID1 = 0;

                objPTaxPersonalInfo.PersonalintAddrID1 = 0;


            }
            else
            {
                // An identical stored address is reused as it is, even when other records share
                // it. No Address row is edited in place here.
                if (intBusinessAddressID != 0)
                {
                    objPTaxPersonalInfo.ClientintAddrID1 = intBusinessAddressID;
                }
                else
                {
                    // No match and no address on the record yet: a new row is inserted from the
                    // business controls.
                    if (objPTaxPersonalInfo.ClientintAddrID1 == 0)
                    {
                        if (InsertAddressDetails(this.txt_BusinessAddress, this.cmb_BusinessTown, this.cmb_BusinessCountry, this.cmb_BusinessCounty, this.txt_BusinessPostCode) == true)
                        {
                            // The new ID is copied to the local as well, so the comparison below
                            // finds equal values and does nothing more.
                            objPTaxPersonalInfo.ClientintAddrID1 = AddressintID;
                            // The residential address is looked up again next because it may now
                            // match the row just inserted. When both addresses are identical they
                            // then share one ID.
                            intBusinessAddressID = objPTaxPersonalInfo.ClientintAddrID1;
                            // Fetch OtherAddressID
                            intOtherAddressID = GetAddressID(this.txt_ResAddress, this.cmb_ResTown, this.cmb_ResCountry, this.cmb_ResCounty, this.txt_ResPostCode);
                        }
                        else
                        {
                            // If the insert fails, ClientintAddrID1 stays 0. The message is
                            // whatever AddressInsertData captured, which is empty for a non-SQL
                            // failure.
                            RelateMessage.ShowException("Add Client Business Address", AddressstrErrMsg.ToString());
                        }
                    }
                    //'If prop AddrID1 is different from intbusinessaddressid then address has been updated.
                    if (objPTaxPersonalInfo.ClientintAddrID1 != intBusinessAddressID)
                    {
                        if (intBusinessAddressID > 0)
                        {
                            AddressintID = intBusinessAddressID;
                            objPTaxPersonalInfo.ClientintAddrID1 = AddressintID;
                        }
                        else
                        {
                            // Reached when the business text was changed to something with no
                            // stored match while the record already had an address.
                            // intBusinessAddressID is 0 here, and IsBlankAddress(0) reports blank
                            // unless a row with ID 0 exists. For example, a record holding 15 gets
                            // a newly inserted row's ID, and row 15 is left untouched.
                            if (IsBlankAddress(intBusinessAddressID) == true)
                            {
                                // Inserts from the controls again, because IsBlankAddress has just
                                // reset the address fields and run its own fetch over them.
                                if (InsertAddressDetails(this.txt_BusinessAddress, this.cmb_BusinessTown, this.cmb_BusinessCountry, this.cmb_BusinessCounty, this.txt_BusinessPostCode) == true)
                                {
                                    objPTaxPersonalInfo.ClientintAddrID1 = AddressintID;
                                    intBusinessAddressID = objPTaxPersonalInfo.ClientintAddrID1;
                                    //Fetch OtherAddressID
                                    intOtherAddressID = GetAddressID(this.txt_ResAddress, this.cmb_ResTown, this.cmb_ResCountry, this.cmb_ResCounty, this.txt_ResPostCode);
                                }
                                else
                                {
                                    RelateMessage.ShowException("Add Client Business Address", AddressstrErrMsg.ToString());
                                }
                            }
                        }
                    }
                }
            }


            //----------------------------Residential Address
            if (this.txt_ResAddress.Text.Trim().Length == 0 && this.cmb_ResTown.Text.Trim().Length == 0 &&
                this.cmb_ResCountry.Text.Trim().Length == 0 && this.cmb_ResCounty.Text.Trim().Length == 0 &&
                this.txt_ResPostCode.Text.Trim().Length == 0)
            {

                // When all five residential controls are blank, the client gets no residential
                // address and nothing is inserted.
                intOtherAddressID = 0;
                objPTaxPersonalInfo.ClientintAddrID3 = 0;

                objPTaxPersonalInfo.PersonalintAddrID2 = 0;


            }
            else
            {
                // The residential address follows the same rules as the business one. No further
                // lookup follows an insert, because nothing after this point depends on it.
                if (intOtherAddressID != 0)
                {
                    objPTaxPersonalInfo.ClientintAddrID3 = intOtherAddressID;
                }
                else
                {
                    if (objPTaxPersonalInfo.ClientintAddrID3 == 0)
                    {
                        if (InsertAddressDetails(this.txt_ResAddress, this.cmb_ResTown, this.cmb_ResCountry, this.cmb_ResCounty, this.txt_ResPostCode) == true)
                        {
                            objPTaxPersonalInfo.ClientintAddrID3 = AddressintID;
                            intOtherAddressID = objPTaxPersonalInfo.ClientintAddrID3;
                        }
                        else
                        {
                            RelateMessage.ShowException("Add Client Other Address", AddressstrErrMsg.ToString());
                        }
                    }
                    //'If prop AddrID3 is different from intOtheraddressid then address has been updated.
                    if (objPTaxPersonalInfo.ClientintAddrID3 != intOtherAddressID)
                    {
                        if (intOtherAddressID > 0)
                        {
                            AddressintID = intOtherAddressID;
                            objPTaxPersonalInfo.ClientintAddrID3 = AddressintID;
                        }
                        else
                        {
                            // Same case as for the business address: edited text with no stored
                            // match while the record already had an ID. A new row replaces the
                            // reference and the old row is kept.
                            if (IsBlankAddress(intOtherAddressID) == true)
                            {
                                if (InsertAddressDetails(txt_ResAddress, cmb_ResTown, cmb_ResCountry, cmb_ResCounty, txt_ResPostCode) == true)
                                {
                                    objPTaxPersonalInfo.ClientintAddrID3 = AddressintID;
                                    intOtherAddressID = objPTaxPersonalInfo.ClientintAddrID3;
                                }
                                else
                                {
                                    RelateMessage.ShowException("Add Client Other Address", AddressstrErrMsg.ToString());
                                }
                            }
                        }
                    }
                }
            }

            // The personal IDs copy the client IDs: AddrID1 feeds PersonalintAddrID1 and AddrID3
            // feeds PersonalintAddrID2. The zeroing done in the blank branches is repeated here.
            objPTaxPersonalInfo.PersonalintAddrID1 = objPTaxPersonalInfo.ClientintAddrID1;
            objPTaxPersonalInfo.PersonalintAddrID2 = objPTaxPersonalInfo.ClientintAddrID3;
            // Always true. Failures show up only as messages to the user and as IDs left at 0.
            return true;
        }

        // Same as in frmPersonalDetailsBoth2024 (its sibling page).
        /// <summary>
        /// Points the current client at a new address ID. Any strAddType other than "Business"
        /// writes AddrID3.
        /// </summary>
        private void UpdateClientAddress(int intNewID, string strAddType)
        {
            //Update Client Table with new address id.
            SqlConnection objConn;
            SqlCommand objCmd = null;
            SqlTransaction objTran = null;

            objConn = new SqlConnection();
            objConn = BriteRel.Conn;

            try
            {
                // The shared connection is closed and reopened so the transaction starts on a
                // connection opened here.
                if (objConn.State == System.Data.ConnectionState.Open) { objConn.Close(); }
                objConn.Open();
                objTran = objConn.BeginTransaction();
                objCmd = new SqlCommand();
                objCmd.Transaction = objTran;
                objCmd.Connection = objConn;
                objCmd.CommandText = "UPDATE Client Set ";
                if (strAddType == "Business")
                {
                    // The column is chosen by strAddType, and the parameter added below is chosen
                    // by the same test, so the placeholder and the parameter always match.
                    objCmd.CommandText = objCmd.CommandText + " AddrID1 = @AddrID1";
                }
                else
                {
                    objCmd.CommandText = objCmd.CommandText + " AddrID3 = @AddrID3";
                }
                objCmd.CommandText = objCmd.CommandText + " Where ID = @ID";

                ClientAddIntParameter(objCmd, "@ID", BriteRel.ClientID);
                if (strAddType == "Business")
                {
                    ClientAddIntParameter(objCmd, "@AddrID1", intNewID);
                }
                else
                {
                    ClientAddIntParameter(objCmd, "@AddrID3", intNewID);
                }
                objCmd.ExecuteNonQuery();
                objCmd.Parameters.Clear();
                objTran.Commit();
                objConn.Close();
                objCmd.Dispose();
            }
            catch
            {
                // Any exception is rolled back and not reported. Since the method returns nothing,
                // the caller cannot tell that the change was not made.
                objTran?.Rollback();
                objCmd?.Dispose();
                objConn.Close();
            }
        }

        // Same as in frmPersonalDetailsBoth2024 (its sibling page).
        /// <summary>
        /// Loads the Address row for AddressintID into the address fields. A missing row leaves the
        /// reset values in place and still returns true.
        /// </summary>
        public bool AddressFetchData()
        {
            SqlConnection objConn;
            SqlCommand objCmd = null;
            objConn = new SqlConnection();
            objConn = BriteRel.Conn;
            // If AddressHasData does not return true and the ID is positive, the method returns
            // false before any query and leaves the fields as they were.
            if (AddressHasData() != true && AddressintID > 0)
            {
                return false;
            }
            AddressInitializeFieldValue();
            SqlDataReader objDR = null;
            try
            {
                // Closed before opening because the shared connection may still be open from an
                // earlier address call.
                if (objConn.State != 0) objConn.Close();
                objCmd = new System.Data.SqlClient.SqlCommand("SELECT * FROM Address WHERE ID = @AddrID", objConn);
                objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@AddrID", System.Data.SqlDbType.Int));
                objCmd.Parameters["@AddrID"].Value = AddressintID;
                objCmd.Connection.Open();
                objDR = objCmd.ExecuteReader();
                if (objDR != null)
                {
                    while (objDR.Read())
                    {
                        // A NULL RefID becomes 0.
                        if (System.Convert.IsDBNull(objDR["RefID"]))
                        {
                            AddressintRefID = 0;
                        }
                        else
                        {
                            AddressintRefID = int.Parse(objDR["RefID"].ToString());
                        }
                        // Text columns pass through StripSpaces before being cached.
                        AddressstrAddress11 = StripSpaces(objDR["Addr11"].ToString());
                        AddressstrAddress12 = StripSpaces(objDR["Addr12"].ToString());
                        AddressstrAddress13 = StripSpaces(objDR["Addr13"].ToString());
                        AddressstrAddress14 = StripSpaces(objDR["Addr14"].ToString());
                        // A NULL ID column reads as empty text and becomes 0. Any other value is
                        // converted by SetValue. County and country IDs below follow the same
                        // rule.
                        if (objDR["CityID1"].ToString().Length > 0)
                        {
                            AddressintCityID1 = SetValue(objDR["CityID1"].ToString());
                        }
                        else
                        {
                            AddressintCityID1 = 0;
                        }
                        AddressstrCity1 = StripSpaces(objDR["City1"].ToString());
                        if (objDR["CountyID1"].ToString().Length > 0)
                        {
                            AddressintCountyID1 = SetValue(objDR["CountyID1"].ToString());
                        }
                        else
                        {
                            AddressintCountyID1 = 0;
                        }
                        AddressstrCounty1 = StripSpaces(objDR["County1"].ToString());
                        AddressstrPostCode1 = StripSpaces(objDR["PostCode1"].ToString());
                        if (objDR["CountryID1"].ToString().Length > 0)
                        {
                            AddressintCountryID1 = SetValue(objDR["CountryID1"].ToString());
                        }
                        else
                        {
                            AddressintCountryID1 = 0;
                        }
                        AddressstrCountry1 = StripSpaces(objDR["Country1"].ToString());
                        // Assigned is loaded from the row, so an insert or update that follows
                        // this fetch writes the stored value rather than the reset "Yes".
                        AddressstrAssigned = StripSpaces(objDR["Assigned"].ToString());
                    }
                    objDR.Close();
                    objConn.Close();
                    objCmd.Dispose();
                    return true;
                }
                else
                {
                    objConn.Close();
                    objCmd.Dispose();
                    return false;
                }
            }
            catch (System.Data.SqlClient.SqlException SQLExc)
            {
                // The SQL message is kept in AddressstrErrMsg. Fields already reset above stay at
                // their reset values.
                AddressstrErrMsg = SQLExc.Message.ToString();
                objConn.Close();
                objCmd.Dispose();
                return false;
            }
        }
    }
}
