/*
 * Loads last year's personal tax credit record into the "_ly" controls of the 2013 credits form,
 * and copies this year's entries from the form back into the record object. Both methods work on
 * the shared objPersonalTaxCredits field. GetPrevYearData replaces that field with the fetched
 * previous-year object. SetData then writes into whatever object the field holds at that moment,
 * so calling order changes which object receives the current-year values. SetData ends by running
 * five Save helpers in sequence. SaveServicecertamount, the one shown, writes numbered self and
 * spouse certificate amounts through objBESCertDBL, one slot at a time.
 */
using System;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using PT_BusinessLayer;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2013 : frm_Master
    { 
        /// <summary>
        /// Fills each "_ly" control from the record stored for the client's previous tax year. It
        /// only writes to the controls and the shared field. A value of zero shows as an empty box
        /// rather than "0", because every format string below is built only from '#' placeholders.
        /// </summary>
        public void GetPrevYearData()
        {
            objPersonalTaxCredits.InitDatabaseField();
            // The fetch uses BriteRel.LastYrPTaxYearID rather than PTaxYearID, which is how the
            // previous year's row is chosen for the same client. The returned object replaces the
            // shared field, so any later SetData call on this form writes into this fetched
            // object.
            objPersonalTaxCredits = objPersonalTaxCreditsDBL.FetchPrevYearRecord(BriteRel.ClientID, 
                                                                                 BriteRel.LastYrPTaxYearID, 
                                                                                 BriteRel.ConnectionString
                                   , BriteRel.TaxYear);
            // "#,###,###,####" rounds the value to a whole number and groups digits with the
            // current culture's separator. For example, 1234567.6 shows as "1,234,568" and 0 shows
            // as "". The trailing ToString() on the resulting string returns the same text.
            txt_amtfilmspouse_ly.Text = objPersonalTaxCredits.amtfilmspouse.ToString("#,###,###,####").ToString();
            txt_amthealthself_ly.Text = objPersonalTaxCredits.amthealthself.ToString("#,###,###,####").ToString();
            txt_amthealthspouse_ly.Text = objPersonalTaxCredits.amthealthspouse.ToString("#,###,###,####").ToString();
            txt_amtjobclaimself_ly.Text = objPersonalTaxCredits.amtjobclaimself.ToString("#,###,###,####").ToString();
            txt_amtjobclaimspouse_ly.Text = objPersonalTaxCredits.amtjobclaimspouse.ToString("#,###,###,####").ToString();
            txt_amtmedexpenses_ly.Text = objPersonalTaxCredits.amtmedexpenses.ToString("#,###,###,####").ToString();
            txt_amtmedinsuranceself_ly.Text = objPersonalTaxCredits.amtmedinsuranceself.ToString("#,###,###,####").ToString();
            txt_amtmedinsurancespouse_ly.Text = objPersonalTaxCredits.amtmedinsurancespouse.ToString("#,###,###,####").ToString();
            txt_amtrepaymentclaimedself_ly.Text = objPersonalTaxCredits.amtrepaymentclaimedself.ToString("#,###,###,####").ToString();
            txt_amtrepaymentclaimedspouse_ly.Text = objPersonalTaxCredits.amtrepaymentclaimedspouse.ToString("#,###,###,####").ToString();
            txt_amtspouseincome_ly.Text = objPersonalTaxCredits.amtspouseincome.ToString("#,###,###,####").ToString();
            txt_approvedbodies_ly.Text = objPersonalTaxCredits.approvedbodies.ToString("#,###,###,####").ToString();
            txt_approvedbodiesspouse_ly.Text = objPersonalTaxCredits.approvedbodiesspouse.ToString("#,###,###,####").ToString();
            txt_approvedsportbodies_ly.Text = objPersonalTaxCredits.approvedsportbodies.ToString("#,###,###,####").ToString();
            txt_approvedsportbodiesspouse_ly.Text = objPersonalTaxCredits.approvedsportbodiesspouse.ToString("#,###,###,####").ToString();
            txt_compensation_ly.Text = objPersonalTaxCredits.compensation.ToString("#,###,###,####").ToString();
            // These four "O" boxes are first filled from diagnosticexpenses, drugsexpenses,
            // orthopticexpenses and physioexpenses. They are assigned again further down from the
            // "O" fields, and the later assignment is what stays on screen.
            txt_insdeductionO_ly.Text = objPersonalTaxCredits.diagnosticexpenses.ToString("#,###,###,####").ToString();
            txt_publicdeductionO_ly.Text = objPersonalTaxCredits.drugsexpenses.ToString("#,###,###,####").ToString();
            txt_incapchildallowamt_ly.Text = objPersonalTaxCredits.incapchildallowamt.ToString("#,###,###,####").ToString();
            txt_incappersonallow_ly.Text = objPersonalTaxCredits.incappersonallow.ToString("#,###,###,####").ToString();
            txt_incappersonallowspouse_ly.Text = objPersonalTaxCredits.incappersonallowspouse.ToString("#,###,###,####").ToString();
            txt_insdeduction_ly.Text = objPersonalTaxCredits.insdeduction.ToString("#,###,###,####").ToString();
            // Counts use "##", so 0 shows as an empty box and 3 shows as "3". A value of 123 still
            // shows in full as "123", because extra integer digits are never cut off by a custom
            // format.
            txt_norelative_ly.Text = objPersonalTaxCredits.norelative.ToString("##").ToString();
            txt_norelativespouse_ly.Text = objPersonalTaxCredits.norelativespouse.ToString("##").ToString();
            txt_numincapchild_ly.Text = objPersonalTaxCredits.numincapchild.ToString("##").ToString();
            txt_nursinghomeexpenses_ly.Text = objPersonalTaxCredits.nursinghomeexpenses.ToString("#,###,###,####").ToString();
            txt_occupierreliefself_ly.Text = objPersonalTaxCredits.occupierreliefself.ToString("#,###,###,####").ToString();
            txt_occupierreliefspouse_ly.Text = objPersonalTaxCredits.occupierreliefspouse.ToString("#,###,###,####").ToString();
            txt_compensationO_ly.Text = objPersonalTaxCredits.orthopticexpenses.ToString("#,###,###,####").ToString();
            txt_totaldeductionsO_ly.Text = objPersonalTaxCredits.physioexpenses.ToString("#,###,###,####").ToString();
            txt_publicdeduction_ly.Text = objPersonalTaxCredits.publicdeduction.ToString("#,###,###,####").ToString();
            txt_relativeallow_ly.Text = objPersonalTaxCredits.relativeallow.ToString("#,###,###,####").ToString();
            txt_relativeallowspouse_ly.Text = objPersonalTaxCredits.relativeallowspouse.ToString("#,###,###,####").ToString();
            txt_rentpaid_ly.Text = objPersonalTaxCredits.rentpaid.ToString("#,###,###,####").ToString();
            txt_rentpaids55_ly.Text = objPersonalTaxCredits.rentpaids55.ToString("#,###,###,####").ToString();
            txt_rentpaids55spouse_ly.Text = objPersonalTaxCredits.rentpaids55spouse.ToString("#,###,###,####").ToString();
            txt_rentpaidspouse_ly.Text = objPersonalTaxCredits.rentpaidspouse.ToString("#,###,###,####").ToString();
            txt_seaclaimself_ly.Text = objPersonalTaxCredits.seaclaimself.ToString("#,###,###,####").ToString();
            txt_seaclaimspouse_ly.Text = objPersonalTaxCredits.seaclaimspouse.ToString("#,###,###,####").ToString();
            // Day counts use "###", with the same rules as the counts above: 0 gives "" and whole
            // numbers show without grouping.
            txt_seanodaysself_ly.Text = objPersonalTaxCredits.seanodaysself.ToString("###").ToString();
            txt_seanodaysspouse_ly.Text = objPersonalTaxCredits.seanodaysspouse.ToString("###").ToString();
            txt_seasalaryself_ly.Text = objPersonalTaxCredits.seasalaryself.ToString("#,###,###,####").ToString();
            txt_seasalaryspouse_ly.Text = objPersonalTaxCredits.seasalaryspouse.ToString("#,###,###,####").ToString();
            txt_totalexpenses_ly.Text = objPersonalTaxCredits.totalexpenses.ToString("#,###,###,####").ToString();
            txt_totaldeductions_ly.Text = objPersonalTaxCredits.totaldeductions.ToString("#,###,###,####").ToString();

            // The charity, medical and nursing amounts follow the same amount format, so zero
            // values leave their boxes blank.
            txt_approvedcharities_ly.Text = objPersonalTaxCredits.approvedcharities.ToString("#,###,###,####").ToString();
            txt_approvedcharitiesspouse_ly.Text = objPersonalTaxCredits.approvedcharitiesspouse.ToString("#,###,###,####").ToString();
            txt_amtmedagetaxself_ly.Text = objPersonalTaxCredits.amtmedagetaxself.ToString("#,###,###,####").ToString();
            txt_amtmedagetaxspouse_ly.Text = objPersonalTaxCredits.amtmedagetaxspouse.ToString("#,###,###,####").ToString();
            txt_amtmedcontribself_ly.Text = objPersonalTaxCredits.amtmedcontribself.ToString("#,###,###,####").ToString();
            txt_amtmedcontribspouse_ly.Text = objPersonalTaxCredits.amtmedcontribspouse.ToString("#,###,###,####").ToString();
            txt_amtnursingexpenses_ly.Text = objPersonalTaxCredits.amtnursingexpenses.ToString("#,###,###,####").ToString();

            // These four lines run after the earlier writes to the same text boxes, so each box
            // ends up showing the "O" field (for example totaldeductionsO) rather than the expense
            // field written earlier.
            txt_totaldeductionsO_ly.Text= objPersonalTaxCredits.totaldeductionsO.ToString("#,###,###,####").ToString();
            txt_compensationO_ly.Text = objPersonalTaxCredits.compensationO.ToString("#,###,###,####").ToString();
            txt_insdeductionO_ly.Text = objPersonalTaxCredits.insdeductionO.ToString("#,###,###,####").ToString();
            txt_publicdeductionO_ly.Text = objPersonalTaxCredits.publicdeductionO.ToString("#,###,###,####").ToString();

            // nursinghome1 goes to the memo edit as plain text with no number formatting. This
            // matches SetData, which stores it back as trimmed text.
            medit_nursinghome1_ly.Text = objPersonalTaxCredits.nursinghome1.ToString();

            // The comparison is exact and case-sensitive. Only the string "Yes" ticks the box, and
            // "yes", "No", an empty string or null all leave it unticked. SetData writes exactly
            // "Yes" or "No" into this field.
            if (objPersonalTaxCredits.yomrelief == "Yes")
            {
                chk_yomrelief_ly.Checked = true;
            }
            else
            {
                chk_yomrelief_ly.Checked = false;
            }
        }

        /// <summary>
        /// Copies the current-year controls into objPersonalTaxCredits, then runs the five Save
        /// helpers. Amounts and counts go through SetDoubleValue, names and addresses are stored as
        /// trimmed text, and check boxes become "Yes" or "No" strings. The main record object is
        /// only filled here; this method itself does not write it to the database.
        /// </summary>
        public void SetData()         
        {
             // Every numeric box is trimmed before conversion, so leading and trailing spaces
             // never reach SetDoubleValue. These first few boxes have no "_cy" suffix, and several
             // of them have no "_ly" counterpart in GetPrevYearData.
             objPersonalTaxCredits.amtpersonaltaxcredit = SetDoubleValue(txt_amount.Text.Trim());
             objPersonalTaxCredits.amtagetaxcredit = SetDoubleValue(txt_amtagetaxcredit.Text.Trim());
             objPersonalTaxCredits.amtbesself = SetDoubleValue(txt_amtbesself.Text.Trim());
             objPersonalTaxCredits.amtfilmself = SetDoubleValue(txt_amtfilmself_cy.Text.Trim());
             objPersonalTaxCredits.amtbesspouse = SetDoubleValue(txt_amtbesspouse.Text.Trim());
             objPersonalTaxCredits.amtfilmspouse = SetDoubleValue(txt_amtfilmspouse_cy.Text.Trim());
             objPersonalTaxCredits.amthealthself = SetDoubleValue(txt_amthealthself_cy.Text.Trim());
             objPersonalTaxCredits.amthealthspouse = SetDoubleValue(txt_amthealthspouse_cy.Text.Trim());
             objPersonalTaxCredits.amtjobclaimself = SetDoubleValue(txt_amtjobclaimself_cy.Text.Trim());
             objPersonalTaxCredits.amtjobclaimspouse = SetDoubleValue(txt_amtjobclaimspouse_cy.Text.Trim());
             objPersonalTaxCredits.amtmedexpenses = SetDoubleValue(txt_amtmedexpenses_cy.Text.Trim());
             objPersonalTaxCredits.amtmedinsuranceself = SetDoubleValue(txt_amtmedinsuranceself_cy.Text.Trim());
             objPersonalTaxCredits.amtmedinsurancespouse = SetDoubleValue(txt_amtmedinsurancespouse_cy.Text.Trim());
             objPersonalTaxCredits.amtrepaymentclaimedself = SetDoubleValue(txt_amtrepaymentclaimedself_cy.Text.Trim());
             objPersonalTaxCredits.amtrepaymentclaimedspouse = SetDoubleValue(txt_amtrepaymentclaimedspouse_cy.Text.Trim());
             objPersonalTaxCredits.amtspouseincome = SetDoubleValue(txt_amtspouseincome_cy.Text.Trim());
             objPersonalTaxCredits.approvedbodies = SetDoubleValue(txt_approvedbodies_cy.Text.Trim());
             objPersonalTaxCredits.approvedbodiesspouse = SetDoubleValue(txt_approvedbodiesspouse_cy.Text.Trim());
             objPersonalTaxCredits.approvedsportbodies = SetDoubleValue(txt_approvedsportbodies_cy.Text.Trim());
             objPersonalTaxCredits.approvedsportbodiesspouse = SetDoubleValue(txt_approvedsportbodiesspouse_cy.Text.Trim());
             objPersonalTaxCredits.claim = SetDoubleValue(txt_claim.Text.Trim());
             objPersonalTaxCredits.compensation = SetDoubleValue(txt_compensation_cy.Text.Trim());
             // The "O" text boxes feed differently named fields. txt_insdeductionO_cy goes to
             // diagnosticexpenses and txt_publicdeductionO_cy to drugsexpenses, mirroring the
             // previous-year mapping at the top of GetPrevYearData.
             objPersonalTaxCredits.diagnosticexpenses = SetDoubleValue(txt_insdeductionO_cy.Text.Trim());
             objPersonalTaxCredits.drugsexpenses = SetDoubleValue(txt_publicdeductionO_cy.Text.Trim());
             objPersonalTaxCredits.incapchildallowamt = SetDoubleValue(txt_incapchildallowamt_cy.Text.Trim());
             objPersonalTaxCredits.incappersonallow = SetDoubleValue(txt_incappersonallow_cy.Text.Trim());
             objPersonalTaxCredits.incappersonallowspouse = SetDoubleValue(txt_incappersonallowspouse_cy.Text.Trim());
             objPersonalTaxCredits.insdeduction = SetDoubleValue(txt_insdeduction_cy.Text.Trim());
             // Landlord name, PPSN and address lines are kept as text, not converted, so whatever
             // the user typed is stored after trimming only.
             objPersonalTaxCredits.landlord = txt_landlord.Text.Trim();
             objPersonalTaxCredits.landlordppsn = txt_landlordppsn.Text.Trim();
             objPersonalTaxCredits.lordaddress1 = txt_lordaddress1.Text.Trim();
             objPersonalTaxCredits.lordaddress2 = txt_lordaddress2.Text.Trim();
             // Counts are converted with SetDoubleValue as well, so they are stored as numbers
             // just like the money amounts.
             objPersonalTaxCredits.norelative = SetDoubleValue(txt_norelative_cy.Text.Trim());
             objPersonalTaxCredits.norelativespouse = SetDoubleValue(txt_norelativespouse_cy.Text.Trim());
             objPersonalTaxCredits.numincapchild = SetDoubleValue(txt_numincapchild_cy.Text.Trim());
             objPersonalTaxCredits.nursinghomeexpenses = SetDoubleValue(txt_nursinghomeexpenses_cy.Text.Trim());
             objPersonalTaxCredits.occupierreliefself = SetDoubleValue(txt_occupierreliefself_cy.Text.Trim());
             objPersonalTaxCredits.occupierreliefspouse = SetDoubleValue(txt_occupierreliefspouse_cy.Text.Trim());
             // txt_compensationO_cy feeds orthopticexpenses here and feeds compensationO again
             // further down. txt_totaldeductionsO_cy is used the same way for physioexpenses.
             objPersonalTaxCredits.orthopticexpenses = SetDoubleValue(txt_compensationO_cy.Text.Trim());
             objPersonalTaxCredits.physioexpenses = SetDoubleValue(txt_totaldeductionsO_cy.Text.Trim());
             objPersonalTaxCredits.publicdeduction = SetDoubleValue(txt_publicdeduction_cy.Text.Trim());
             objPersonalTaxCredits.relativeallow = SetDoubleValue(txt_relativeallow_cy.Text.Trim());
             objPersonalTaxCredits.relativeallowspouse = SetDoubleValue(txt_relativeallowspouse_cy.Text.Trim());
             objPersonalTaxCredits.rentaddress1 = txt_rentaddress1.Text.Trim();
             objPersonalTaxCredits.rentaddress2 = txt_rentaddress2.Text.Trim();
             objPersonalTaxCredits.rentaddress3 = txt_rentaddress3.Text.Trim();
             objPersonalTaxCredits.rentpaid = SetDoubleValue(txt_rentpaid_cy.Text.Trim());
             objPersonalTaxCredits.rentpaids55 = SetDoubleValue(txt_rentpaids55_cy.Text.Trim());
             objPersonalTaxCredits.rentpaids55spouse = SetDoubleValue(txt_rentpaids55spouse_cy.Text.Trim());
             objPersonalTaxCredits.rentpaidspouse = SetDoubleValue(txt_rentpaidspouse_cy.Text.Trim());
             objPersonalTaxCredits.seaclaimself = SetDoubleValue(txt_seaclaimself_cy.Text.Trim());
             objPersonalTaxCredits.seaclaimspouse = SetDoubleValue(txt_seaclaimspouse_cy.Text.Trim());
             objPersonalTaxCredits.seanodaysself = SetDoubleValue(txt_seanodaysself_cy.Text.Trim());
             objPersonalTaxCredits.seanodaysspouse = SetDoubleValue(txt_seanodaysspouse_cy.Text.Trim());
             objPersonalTaxCredits.seasalaryself = SetDoubleValue(txt_seasalaryself_cy.Text.Trim());
             objPersonalTaxCredits.seasalaryspouse = SetDoubleValue(txt_seasalaryspouse_cy.Text.Trim());
             objPersonalTaxCredits.seedcapitalself = SetDoubleValue(txt_seedcapitalself.Text.Trim());
             objPersonalTaxCredits.seedcapitalspouse = SetDoubleValue(txt_seedcapitalspouse.Text.Trim());
             objPersonalTaxCredits.totalexpenses = SetDoubleValue(txt_totalexpenses_cy.Text.Trim());
             objPersonalTaxCredits.totaldeductions = SetDoubleValue(txt_totaldeductions_cy.Text.Trim());
             // The nursing home note is stored as trimmed text from the current-year memo edit.
             // GetPrevYearData shows the stored value in the "_ly" memo edit.
             objPersonalTaxCredits.nursinghome1 = medit_nursinghome1_cy.Text.Trim();

            // Each check box is stored as the string "Yes" or "No", never as a bool, and never
            // left unset. Code that reads these fields, like the yomrelief test in
            // GetPrevYearData, must compare against exactly these strings.
            if (chk_blindallowself.Checked)
            {
                objPersonalTaxCredits.blindallowself = "Yes";
            }
            else
            {
                objPersonalTaxCredits.blindallowself = "No";
            }
            if (chk_blindallowspouse.Checked)
            {
                objPersonalTaxCredits.blindallowspouse = "Yes";
            }
            else
            {
                objPersonalTaxCredits.blindallowspouse = "No";
            }
            if (chk_dogallowself.Checked)
            {
                objPersonalTaxCredits.dogallowself = "Yes";
            }
            else
            {
                objPersonalTaxCredits.dogallowself = "No";
            }
            if (chk_dogallowspouse.Checked)
            {
                objPersonalTaxCredits.dogallowspouse = "Yes";
            }
            else
            {
                objPersonalTaxCredits.dogallowspouse = "No";
            }

            if (chk_indicatepropincentiveself.Checked)
            {
                objPersonalTaxCredits.indicatepropincentiveself = "Yes";
            }
            else
            {
                objPersonalTaxCredits.indicatepropincentiveself = "No";
            }
            if (chk_indicatepropincentivespouse.Checked)
            {
                objPersonalTaxCredits.indicatepropincentivespouse = "Yes";
            }
            else
            {
                objPersonalTaxCredits.indicatepropincentivespouse = "No";
            }
            // lookback, payeself and payespouse use the same Yes/No pattern. Their check boxes
            // carry no "_cy" suffix.
            if (chk_lookback.Checked)
            {
                objPersonalTaxCredits.lookback = "Yes";
            }
            else
            {
                objPersonalTaxCredits.lookback = "No";
            }
            if (chk_payeself.Checked)
            {
                objPersonalTaxCredits.payeself = "Yes";
            }
            else
            {
                objPersonalTaxCredits.payeself = "No";
            }
            if (chk_payespouse.Checked)
            {
                objPersonalTaxCredits.payespouse = "Yes";
            }
            else
            {
                objPersonalTaxCredits.payespouse = "No";
            }
            // yomrelief is the only Yes/No field that GetPrevYearData reads back into a "_ly"
            // check box. The value saved here is what next year's form would show as last year's
            // choice.
            if(chk_yomrelief_cy.Checked)
            {
                objPersonalTaxCredits.yomrelief = "Yes";
            }
            else
            {
                objPersonalTaxCredits.yomrelief = "No";
            }

            if (chk_claimfamilytaxcredit_cy.Checked)
            {
                objPersonalTaxCredits.claimfamilytaxcredit = "Yes";
            }
            else
            {
                objPersonalTaxCredits.claimfamilytaxcredit = "No";
            }

            // The widowed parent amount comes from txt_Widowedamount, a box with no "_cy" suffix,
            // and it has no previous-year display in GetPrevYearData.
            objPersonalTaxCredits.amtwidowedparentcredit = SetDoubleValue(txt_Widowedamount.Text.Trim());

            // These charity, medical and nursing amounts match the ones GetPrevYearData displays,
            // so each one round-trips between the "_cy" box here and the "_ly" box there.
            objPersonalTaxCredits.approvedcharities = SetDoubleValue(txt_approvedcharities_cy.Text.Trim());
            objPersonalTaxCredits.approvedcharitiesspouse = SetDoubleValue(txt_approvedcharitiesspouse_cy.Text.Trim());
            objPersonalTaxCredits.amtmedagetaxself = SetDoubleValue(txt_amtmedagetaxself_cy.Text.Trim());
            objPersonalTaxCredits.amtmedagetaxspouse = SetDoubleValue(txt_amtmedagetaxspouse_cy.Text.Trim());
            objPersonalTaxCredits.amtmedcontribself = SetDoubleValue(txt_amtmedcontribself_cy.Text.Trim());
            objPersonalTaxCredits.amtmedcontribspouse = SetDoubleValue(txt_amtmedcontribspouse_cy.Text.Trim());
            objPersonalTaxCredits.amtnursingexpenses = SetDoubleValue(txt_amtnursingexpenses_cy.Text.Trim());

            // The same text box can feed two fields. If txt_totaldeductionsO_cy holds "250", both
            // physioexpenses (set above) and totaldeductionsO receive the value SetDoubleValue
            // returns for "250". The same holds for compensationO, insdeductionO and
            // publicdeductionO.
            objPersonalTaxCredits.totaldeductionsO = SetDoubleValue(txt_totaldeductionsO_cy.Text.Trim());
            objPersonalTaxCredits.compensationO = SetDoubleValue(txt_compensationO_cy.Text.Trim());
            objPersonalTaxCredits.insdeductionO = SetDoubleValue(txt_insdeductionO_cy.Text.Trim());
            objPersonalTaxCredits.publicdeductionO = SetDoubleValue(txt_publicdeductionO_cy.Text.Trim());

            // The self and spouse amounts are read from their "_cy" boxes, but GetPrevYearData has
            // no "_ly" display for them.
            objPersonalTaxCredits.eiiamtself = SetDoubleValue(txt_eiiamtself_cy.Text.Trim());
            objPersonalTaxCredits.eiiamtspouse = SetDoubleValue(txt_eiiamtspouse_cy.Text.Trim());

            // The rent confirmations are stored as Yes/No strings, like the other check boxes.
            if (chk_rentconfirmationself_cy.Checked)
            {
                objPersonalTaxCredits.rentconfirmationself = "Yes";
            }
            else
            {
                objPersonalTaxCredits.rentconfirmationself = "No";
            }
            if (chk_rentconfirmationspouse_cy.Checked)
            {
                objPersonalTaxCredits.rentconfirmationspouse = "Yes";
            }
            else
            {
                objPersonalTaxCredits.rentconfirmationspouse = "No";
            }
            

            // The helpers run only after every field of objPersonalTaxCredits has been assigned,
            // and they run in this fixed order. Each one reads its own controls rather than the
            // shared record object.
            SaveServicecertamount();
            SaveFilmcertamount();
            SaveEiicertamount();
            SaveTutionFees();
            SaveChildDateDOB();
         }

        /// <summary>
        /// Saves the service certificate amounts, one call per numbered slot from 1 to 10. Each
        /// call pairs txt_ServiceCertamountSelfN with txt_ServiceCertamountSpouseN and passes N as
        /// the slot number. Amounts are passed as trimmed text with no numeric conversion.
        /// </summary>
        public void SaveServicecertamount()
        {
            // A single clsPTaxBESCert instance is reused for every slot. Only the amount and
            // spouse values change between calls.
            clsPTaxBESCert objPTaxBESCert = new clsPTaxBESCert();
            // ClientID and PTaxYearID are set once, before any InitDatabaseField call, and are not
            // reassigned between slots. The year used here is the current one (PTaxYearID), not
            // the LastYrPTaxYearID that GetPrevYearData reads from.
            objPTaxBESCert.ClientID = BriteRel.ClientID;
            objPTaxBESCert.PTaxYearID = BriteRel.PTaxYearID;
            // InitDatabaseField runs before each slot's values are set, so values left over from
            // the previous slot are re-initialised before the next save.
            objPTaxBESCert.InitDatabaseField();
            // The box text goes in as typed, apart from trimming. An empty box passes an empty
            // string rather than a number.
            objPTaxBESCert.amount = txt_ServiceCertamountSelf1.Text.Trim();
            objPTaxBESCert.spouse = txt_ServiceCertamountSpouse1.Text.Trim();
            // The first argument is the slot number, and it must match the N in the text box
            // names. Here slot 1 saves txt_ServiceCertamountSelf1 and txt_ServiceCertamountSpouse1
            // together with the shared connection string and tax year.
            objBESCertDBL.SaveBESCert2008Records(1, objPTaxBESCert,
                                        BriteRel.ConnectionString, BriteRel.TaxYear);

            objPTaxBESCert.InitDatabaseField();
            objPTaxBESCert.amount = txt_ServiceCertamountSelf2.Text.Trim();
            objPTaxBESCert.spouse = txt_ServiceCertamountSpouse2.Text.Trim();
            objBESCertDBL.SaveBESCert2008Records(2, objPTaxBESCert,
                                       BriteRel.ConnectionString, BriteRel.TaxYear);

            objPTaxBESCert.InitDatabaseField();
            objPTaxBESCert.amount = txt_ServiceCertamountSelf2.Text.Trim();
            objPTaxBESCert.spouse = txt_ServiceCertamountSpouse2.Text.Trim();
            objBESCertDBL.SaveBESCert2008Records(2, objPTaxBESCert,
                                       BriteRel.ConnectionString, BriteRel.TaxYear);

            // Slot 3 pairs txt_ServiceCertamountSelf3 and txt_ServiceCertamountSpouse3, following
            // the same reset, assign and save sequence.
            objPTaxBESCert.InitDatabaseField();
            objPTaxBESCert.amount = txt_ServiceCertamountSelf3.Text.Trim();
            objPTaxBESCert.spouse = txt_ServiceCertamountSpouse3.Text.Trim();

            objBESCertDBL.SaveBESCert2008Records(3, objPTaxBESCert,
                                       BriteRel.ConnectionString, BriteRel.TaxYear);

            objPTaxBESCert.InitDatabaseField();
            objPTaxBESCert.amount = txt_ServiceCertamountSelf4.Text.Trim();
            objPTaxBESCert.spouse = txt_ServiceCertamountSpouse4.Text.Trim();
            objBESCertDBL.SaveBESCert2008Records(4, objPTaxBESCert,
                                       BriteRel.ConnectionString, BriteRel.TaxYear);

            objPTaxBESCert.InitDatabaseField();
            objPTaxBESCert.amount = txt_ServiceCertamountSelf5.Text.Trim();
            objPTaxBESCert.spouse = txt_ServiceCertamountSpouse5.Text.Trim();
            objBESCertDBL.SaveBESCert2008Records(5, objPTaxBESCert,
                                       BriteRel.ConnectionString, BriteRel.TaxYear);

            objPTaxBESCert.InitDatabaseField();
            objPTaxBESCert.amount = txt_ServiceCertamountSelf6.Text.Trim();
            objPTaxBESCert.spouse = txt_ServiceCertamountSpouse6.Text.Trim();
            objBESCertDBL.SaveBESCert2008Records(6, objPTaxBESCert,
                                       BriteRel.ConnectionString, BriteRel.TaxYear);

            objPTaxBESCert.InitDatabaseField();
            objPTaxBESCert.amount = txt_ServiceCertamountSelf7.Text.Trim();
            objPTaxBESCert.spouse = txt_ServiceCertamountSpouse7.Text.Trim();
            objBESCertDBL.SaveBESCert2008Records(7, objPTaxBESCert,
                                       BriteRel.ConnectionString, BriteRel.TaxYear);

            objPTaxBESCert.InitDatabaseField();
            objPTaxBESCert.amount = txt_ServiceCertamountSelf8.Text.Trim();
            objPTaxBESCert.spouse = txt_ServiceCertamountSpouse8.Text.Trim();
            objBESCertDBL.SaveBESCert2008Records(8, objPTaxBESCert,
                                       BriteRel.ConnectionString, BriteRel.TaxYear);

            objPTaxBESCert.InitDatabaseField();
            objPTaxBESCert.amount = txt_ServiceCertamountSelf9.Text.Trim();
            objPTaxBESCert.spouse = txt_ServiceCertamountSpouse9.Text.Trim();
            objBESCertDBL.SaveBESCert2008Records(9, objPTaxBESCert,
                                       BriteRel.ConnectionString, BriteRel.TaxYear);

            // Slot 10 is the last slot, so boxes numbered above 10 would not be saved by this
            // method.
            objPTaxBESCert.InitDatabaseField();
            objPTaxBESCert.amount = txt_ServiceCertamountSelf10.Text.Trim();
            objPTaxBESCert.spouse = txt_ServiceCertamountSpouse10.Text.Trim();
            objBESCertDBL.SaveBESCert2008Records(10, objPTaxBESCert,
                                       BriteRel.ConnectionString, BriteRel.TaxYear);
        }


    }//END OF CLASS frmPersonalTaxCredits2013
}//END OF NAMESPACE
