// Members of the frmPersonalDetailsBoth2019 page, taken from its sibling page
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
    public partial class frmPersonalDetailsBoth2019 : frm_Master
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
            // Each address part stores the Text shown in its box, not a list position, so whatever
            // is typed into a town, county or country box is stored as it stands.
            objPTaxPersonalInfo.City1 = cmb_BusinessTown.Text;
            objPTaxPersonalInfo.County1 = cmb_BusinessCounty.Text;
            objPTaxPersonalInfo.PostCode1 = txt_BusinessPostCode.Text;
            objPTaxPersonalInfo.Country1 = cmb_BusinessCountry.Text;
            objPTaxPersonalInfo.City2 = cmb_ResTown.Text;
            objPTaxPersonalInfo.County2 = cmb_ResCounty.Text;
            objPTaxPersonalInfo.PostCode2 = txt_ResPostCode.Text;
            objPTaxPersonalInfo.Country2 = cmb_ResCountry.Text;
            objPTaxPersonalInfo.Phone1 = txt_Phone1.Text;
            // Phone2, Mobile2, Email2, Other1 and Other2 come from form fields rather than boxes,
            // so they carry whatever was last put into those fields.
            objPTaxPersonalInfo.Phone2 = strPhone2;
            objPTaxPersonalInfo.Mobile1 = txt_Mobile.Text;
            objPTaxPersonalInfo.Mobile2 = strMobile2;
            objPTaxPersonalInfo.Fax = txt_Fax.Text;
            objPTaxPersonalInfo.Email1 = txt_EMail.Text;
            objPTaxPersonalInfo.Email2 = strEmail2;
            objPTaxPersonalInfo.Web = txt_Web.Text;
            objPTaxPersonalInfo.Other1 = strOther1;
            objPTaxPersonalInfo.Other2 = strOther2;
            // The taxpayer's whole name box goes into firstname as it is, while the spouse's name
            // box is split into two fields further down.
            objPTaxPersonalInfo.firstname = txt_Name.Text;

            // Dates are trimmed first; a blank box stores Convert.ToDateTime(null), which is
            // DateTime.MinValue (1 Jan 0001).
            if (dt_dobself.Text.Trim().Length > 0)
            {
                // dobself and newdate go through SetDateTimeValue, while the death, spouse birth,
                // probate and marriage dates below are passed straight to Convert.ToDateTime.
                objPTaxPersonalInfo.dobself = SetDateTimeValue(dt_dobself.Text.Trim());
            }
            else
            {
                objPTaxPersonalInfo.dobself = Convert.ToDateTime(null);
            }
            objPTaxPersonalInfo.ppsnself = txt_ppsnself.Text;
            objPTaxPersonalInfo.additionalnotes = medit_additionalnotes.Text;

            // status starts as the list position of the shown text and is then remapped to the
            // stored code; IndexOf gives -1 for text not in the list, and -1 passes both checks
            // below unchanged.
            objPTaxPersonalInfo.status = cmb_status.Properties.Items.IndexOf(cmb_status.Text);
            // Positions above 5 move up by one, so position 6 is stored as 7 and position 5 stays
            // 5; no position ends up as code 6.
            if (objPTaxPersonalInfo.status > 5)
            {
                objPTaxPersonalInfo.status = objPTaxPersonalInfo.status + 1;
            }
            // This runs after the shift and only swaps positions 3 and 4: position 3 is stored as
            // 4 and position 4 as 3.
            if (objPTaxPersonalInfo.status == 3)
            {
                objPTaxPersonalInfo.status = 4;
            }
            else if (objPTaxPersonalInfo.status == 4)
            {
                objPTaxPersonalInfo.status = 3;
            }

            // prevstatus gets the same shift above 5 but not the swap of 3 and 4, so position 3 is
            // stored as 3 here.
            objPTaxPersonalInfo.prevstatus = cmb_prevstatus.Properties.Items.IndexOf(cmb_prevstatus.Text);
            if (objPTaxPersonalInfo.prevstatus > 5)
            {
                objPTaxPersonalInfo.prevstatus = objPTaxPersonalInfo.prevstatus + 1;
            }

            // assessment is the plain list position, -1 when the shown text is not in the list.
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

            // The personal representative and the second date of death are on this page too.
            objPTaxPersonalInfo.personalrepresentative = txt_personalrepresentative.Text.Trim();
            // dateofdeath1, dobspouse and dateofdeath use Convert.ToDateTime on the trimmed text:
            // a blank box gives 1 Jan 0001, and text it cannot read raises a FormatException out
            // of SetData, so the fields after it are not assigned.
            if (dt_dateofdeath1.Text.Trim().Length > 0)
            {
                objPTaxPersonalInfo.dateofdeath1 = Convert.ToDateTime(dt_dateofdeath1.Text.Trim());
            }
            else
            {
                objPTaxPersonalInfo.dateofdeath1 = Convert.ToDateTime(null);
            }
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


                // Up to 2017 only the whole-number Nochildren is written and Nochildren1 keeps its
                // earlier value; from 2018 both fields are written.
                if (BriteRel.TaxYear < 2018)
                {
                    if (txt_nochildren.Text.Trim() == "")
                    {
                        objPTaxPersonalInfo.Nochildren = 0;
                    }
                    else
                    {
                        // SetValue reads the trimmed text as a whole number.
                        objPTaxPersonalInfo.Nochildren = SetValue(txt_nochildren.Text.Trim());
                    }
                }
                else
                {
                    // "0" and "0.0" are treated like a blank box, so both fields get exact zeros
                    // without any parsing.
                    if (txt_nochildren.Text.Trim() == "" || txt_nochildren.Text.Trim() == "0" || txt_nochildren.Text.Trim() == "0.0")
                    {
                        objPTaxPersonalInfo.Nochildren = 0;
                        objPTaxPersonalInfo.Nochildren1 = 0.0;
                    }
                    else
                    {
                        // The int cast truncates toward zero: "2.5" gives Nochildren 2 and
                        // Nochildren1 2.5.
                        objPTaxPersonalInfo.Nochildren = (int)SetDoubleValue(txt_nochildren.Text.Trim());
                        objPTaxPersonalInfo.Nochildren1 = SetDoubleValue(txt_nochildren.Text.Trim());
                    }
                }
            



            // The spouse box holds the full name and is split at single spaces into
            // firstnamespouse and surnamespouse; an exception anywhere in the split goes to the
            // catch.
            try
            {
                string[] strArr = txt_surnamespouse.Text.Trim().Split(' ');

                // With three or more pieces the first two form the first name and the rest form
                // the surname, joined by single spaces, with the empty pieces left by repeated
                // spaces skipped; "A B C D" gives first name "A B" and surname "C D".
                if (strArr.Length > 2)
                {
                    objPTaxPersonalInfo.firstnamespouse = strArr[0].Trim() + " " + strArr[1].Trim();
                    objPTaxPersonalInfo.surnamespouse = "";
                    for (int i = 2; i < strArr.Length; i++)
                    {
                        if (strArr[i].Trim().Length > 0)
                        {
                            // A separating space is added only once the surname already holds a
                            // word, so the surname never starts with a space.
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

                    // The box is rewritten from the two parts, so the name the user sees matches
                    // what is stored.
                    txt_surnamespouse.Text = objPTaxPersonalInfo.firstnamespouse + " " + objPTaxPersonalInfo.surnamespouse;
                }
                else
                {
                    // With one or two pieces the box is trimmed first, so IndexOf and Length work
                    // on the trimmed text; "Ann Smith" has its space at 3, giving first name "Ann"
                    // and Substring(3, 9 - 3) = " Smith", trimmed to "Smith".
                    txt_surnamespouse.Text = txt_surnamespouse.Text.Trim();
                    // With no space IndexOf returns -1 and Substring(0, -1) throws
                    // ArgumentOutOfRangeException, which sends a single word or an empty box to
                    // the catch.
                    objPTaxPersonalInfo.firstnamespouse = txt_surnamespouse.Text.Substring(0, txt_surnamespouse.Text.IndexOf(" "));
                    objPTaxPersonalInfo.firstnamespouse = objPTaxPersonalInfo.firstnamespouse.Trim();
                    objPTaxPersonalInfo.surnamespouse = txt_surnamespouse.Text.Substring(txt_surnamespouse.Text.IndexOf(" "), (txt_surnamespouse.Text.Trim().Length - objPTaxPersonalInfo.firstnamespouse.Trim().Length));
                    objPTaxPersonalInfo.surnamespouse = objPTaxPersonalInfo.surnamespouse.Trim();
                }

            }
            catch
            {
                // The whole trimmed text becomes the first name and the surname is empty: "Ann"
                // gives "Ann" and "", and an empty box gives two empty strings.
                txt_surnamespouse.Text = txt_surnamespouse.Text.Trim();
                objPTaxPersonalInfo.firstnamespouse = txt_surnamespouse.Text;
                objPTaxPersonalInfo.surnamespouse = "";
            }
            // Only the second option (index 1) stores "Yes"; index 0 or no selection (-1) stores
            // "No". Each tick box below likewise stores "Yes" when ticked and "No" otherwise.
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
            // domicileself and domicilespouse are stored as "No" whatever the form shows; the 2017
            // block writes the separate domiciledself and domiciledspouse fields from their boxes.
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
            // These free-text fields, along with natureoftrade and agentref, are stored untrimmed,
            // unlike the non-resident and expression of doubt fields further down.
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
            // Both income amounts come from SetDoubleValue on the box text, the Irish figure
            // untrimmed and the worldwide figure trimmed.
            objPTaxPersonalInfo.incomeireland = SetDoubleValue(txt_incomeireland_cy.Text);
            objPTaxPersonalInfo.incomeworld = SetDoubleValue(txt_incomeworld_cy.Text.Trim());
            
            // previousassessment is the raw SelectedIndex, so no selection is stored as -1.
            objPTaxPersonalInfo.previousassessment = cmb_Previousassessment.SelectedIndex;
            
            if (chk_wereassessspouse.Checked)
            {
                objPTaxPersonalInfo.wereassessspouse = "Yes";
            }
            else
            {
                objPTaxPersonalInfo.wereassessspouse = "No";
            }
            // agenttain stores the text of the selected item rather than its position.
            objPTaxPersonalInfo.agenttain = txt_agenttain.SelectedItem.ToString();
            // Both branches store SelectedIndex as it is, so position 0 and no selection (-1) are
            // saved unchanged; the same holds for the spouse's country below.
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
            // The non-resident tax registration numbers and addresses are trimmed before they are
            // stored.
            objPTaxPersonalInfo.nonrestaxreg = txt_nonrestaxreg_cy.Text.Trim();
            objPTaxPersonalInfo.nonrestaxregspouse = txt_nonrestaxregspouse_cy.Text.Trim();
            objPTaxPersonalInfo.nonresidentaddr = medit_nonresidentaddr_cy.Text.Trim();
            objPTaxPersonalInfo.nonresidentaddrspouse = medit_nonresidentaddrspouse_cy.Text.Trim();

            // The probate date is tested against the exact empty string without trimming: an empty
            // box stores 1 Jan 0001, and any other text goes to Convert.ToDateTime.
            if (dt_DateGrant.Text != "")
            {
                objPTaxPersonalInfo.dateofProbate = Convert.ToDateTime(dt_DateGrant.Text);
            }
            else
            {
                objPTaxPersonalInfo.dateofProbate = Convert.ToDateTime(null);
            }

            objPTaxPersonalInfo.expressdoubtbasis = txt_expressdoubtbasis.Text.Trim();
            // The doubtful tax amount is read untrimmed through SetDoubleValue; the three text
            // fields around it are trimmed.
            objPTaxPersonalInfo.expressdoubttaxamount = SetDoubleValue(txt_expressdoubttaxamount.Text);
            objPTaxPersonalInfo.expressdoubtdocumentlist = txt_expressdoubtdocumentlist.Text.Trim();
            objPTaxPersonalInfo.expressdoubtguidelines = txt_expressdoubtguidelines.Text.Trim();
            // numberoftransactionsec817hb is written from 2014 on and stored as trimmed text, not
            // parsed as a number.
            if (BriteRel.TaxYear > 2013)
            {
                objPTaxPersonalInfo.numberoftransactionsec817hb = txt_numberoftransactionsec817hb.Text.Trim();
            }
            // From 2016 ordinaryresself and ordinaryresspouse are fixed at "No"; the ordinary
            // residence ticks go to the separate ordinaryresidentself and ordinaryresidentspouse
            // fields in the 2017 block.
            if(BriteRel.TaxYear >= 2016)
            {
                objPTaxPersonalInfo.ordinaryresself = "No";
                objPTaxPersonalInfo.ordinaryresspouse = "No";
            }

            // From 2017 the spouse's gender, the date of marriage and five self/spouse pairs of
            // residence and domicile ticks are written.
            if (BriteRel.TaxYear >= 2017)
            {
                // Position 0, like no selection (-1), stores an empty gender; positions 1 and up
                // store the item's text.
                if (cmb_spousegender.SelectedIndex > 0)
                {
                    objPTaxPersonalInfo.spousegender = cmb_spousegender.SelectedItem.ToString();
                }
                else
                {
                    objPTaxPersonalInfo.spousegender = "";
                }
                // Handled like the probate date: exactly empty text stores 1 Jan 0001, and
                // anything else is parsed by Convert.ToDateTime.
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

                // The non-ordinary and ordinary residence flags come from separate boxes and are
                // written independently, so SetData does not reconcile the two.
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

                // The domiciled and non-domiciled flags likewise each reflect only their own box.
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
        }
    }
}
