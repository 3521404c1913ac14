/*
 * Moves personal tax credit figures between the shared objPersonalTaxCredits object and the form's
 * text boxes and check boxes, and writes numbered service certificate rows to the database.
 * GetPrevYearData replaces objPersonalTaxCredits with the record fetched for the client's previous
 * tax year and shows its values, formatted, in the controls ending in _ly. SetData goes the other
 * way. It copies trimmed text from the _cy and unsuffixed controls into objPersonalTaxCredits,
 * turns check boxes into "Yes"/"No" strings, and then calls the two certificate save routines.
 * Both methods act on whatever object objPersonalTaxCredits holds at the time of the call, so
 * calling SetData after GetPrevYearData writes the entered values into the object fetched for the
 * previous year. Client ID, tax-year IDs, connection string and tax year are all read from
 * BriteRel.
 */
using System;
using System.Windows.Forms;
using PT_WinDataLayer;
using PT_BusinessLayer;


namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2009 : frm_Master
    {
        /// <summary>
        /// Fills the previous-year column of the form. The fetch is keyed by BriteRel.ClientID and
        /// BriteRel.LastYrPTaxYearID, so the record shown belongs to the same client but to the
        /// prior tax-year entry. BriteRel.TaxYear and the connection string pass to the data layer
        /// unchanged. The method returns nothing: its results are the texts of the _ly controls and
        /// the reassigned objPersonalTaxCredits field.
        /// </summary>
        public void GetPrevYearData()
        {
            // InitDatabaseField runs on the object held before the fetch. The next line then
            // points objPersonalTaxCredits at the object FetchPrevYearRecord returns, and every
            // read below comes from that returned object.
            objPersonalTaxCredits.InitDatabaseField();
            // After this assignment the form-level objPersonalTaxCredits refers to the fetched
            // previous-year record, and any later code that uses the field, SetData included,
            // works on that object.
            objPersonalTaxCredits = objPersonalTaxCreditsDBL.FetchPrevYearRecord(BriteRel.ClientID, BriteRel.LastYrPTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // In the custom format "#,###,###,####" every digit is a '#' placeholder, so 0 shows
            // as an empty box rather than "0". The commas switch on the current culture's digit
            // grouping, so under a culture grouping by three with ',' the value 1234567 shows as
            // "1,234,567". With no decimal places any fraction is rounded, so 1234.6 shows as
            // "1,235". The same format is used for every money amount below.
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
            txt_amtshareself_ly.Text = objPersonalTaxCredits.amtshareself.ToString("#,###,###,####").ToString();
            txt_amtsharespouse_ly.Text = objPersonalTaxCredits.amtsharespouse.ToString("#,###,###,####").ToString();
            txt_amtspouseincome_ly.Text = objPersonalTaxCredits.amtspouseincome.ToString("#,###,###,####").ToString();
            txt_approvedbodies_ly.Text = objPersonalTaxCredits.approvedbodies.ToString("#,###,###,####").ToString();
            txt_approvedbodiesspouse_ly.Text = objPersonalTaxCredits.approvedbodiesspouse.ToString("#,###,###,####").ToString();
            txt_approvedcollegesself_ly.Text = objPersonalTaxCredits.approvedcollegesself.ToString("#,###,###,####").ToString();
            txt_approvedcollegesspouse_ly.Text = objPersonalTaxCredits.approvedcollegesspouse.ToString("#,###,###,####").ToString();
            txt_approvedsportbodies_ly.Text = objPersonalTaxCredits.approvedsportbodies.ToString("#,###,###,####").ToString();
            txt_approvedsportbodiesspouse_ly.Text = objPersonalTaxCredits.approvedsportbodiesspouse.ToString("#,###,###,####").ToString();
            txt_compensation_ly.Text = objPersonalTaxCredits.compensation.ToString("#,###,###,####").ToString();
            txt_insdeductionO_ly.Text = objPersonalTaxCredits.diagnosticexpenses.ToString("#,###,###,####").ToString();
            txt_publicdeductionO_ly.Text = objPersonalTaxCredits.drugsexpenses.ToString("#,###,###,####").ToString();
            txt_incapchildallowamt_ly.Text = objPersonalTaxCredits.incapchildallowamt.ToString("#,###,###,####").ToString();
            txt_incappersonallow_ly.Text = objPersonalTaxCredits.incappersonallow.ToString("#,###,###,####").ToString();
            txt_incappersonallowspouse_ly.Text = objPersonalTaxCredits.incappersonallowspouse.ToString("#,###,###,####").ToString();
            txt_insdeduction_ly.Text = objPersonalTaxCredits.insdeduction.ToString("#,###,###,####").ToString();
            // Counts use "##": 0 shows as blank and 3 as "3". A value over 99 still shows all its
            // digits, because a custom format never drops extra integer digits.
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
            // The "###" format for day counts behaves like "##": blank for 0, every digit for
            // larger values, and fractions rounded.
            txt_seanodaysself_ly.Text = objPersonalTaxCredits.seanodaysself.ToString("###").ToString();
            txt_seanodaysspouse_ly.Text = objPersonalTaxCredits.seanodaysspouse.ToString("###").ToString();
            txt_seasalaryself_ly.Text = objPersonalTaxCredits.seasalaryself.ToString("#,###,###,####").ToString();
            txt_seasalaryspouse_ly.Text = objPersonalTaxCredits.seasalaryspouse.ToString("#,###,###,####").ToString();
            txt_totalexpenses_ly.Text = objPersonalTaxCredits.totalexpenses.ToString("#,###,###,####").ToString();
            txt_totaldeductions_ly.Text = objPersonalTaxCredits.totaldeductions.ToString("#,###,###,####").ToString();
            txt_approvedcharities_ly.Text = objPersonalTaxCredits.approvedcharities.ToString("#,###,###,####").ToString();
            txt_approvedcharitiesspouse_ly.Text = objPersonalTaxCredits.approvedcharitiesspouse.ToString("#,###,###,####").ToString();
            txt_amtmedagetaxself_ly.Text = objPersonalTaxCredits.amtmedagetaxself.ToString("#,###,###,####").ToString();
            txt_amtmedagetaxspouse_ly.Text = objPersonalTaxCredits.amtmedagetaxspouse.ToString("#,###,###,####").ToString();
            txt_amtmedcontribself_ly.Text = objPersonalTaxCredits.amtmedcontribself.ToString("#,###,###,####").ToString();
            txt_amtmedcontribspouse_ly.Text = objPersonalTaxCredits.amtmedcontribspouse.ToString("#,###,###,####").ToString();
            txt_amtnursingexpenses_ly.Text = objPersonalTaxCredits.amtnursingexpenses.ToString("#,###,###,####").ToString();
            txt_totaldeductionsO_ly.Text = objPersonalTaxCredits.totaldeductionsO.ToString("#,###,###,####").ToString();
            txt_compensationO_ly.Text = objPersonalTaxCredits.compensationO.ToString("#,###,###,####").ToString();
            txt_insdeductionO_ly.Text = objPersonalTaxCredits.insdeductionO.ToString("#,###,###,####").ToString();
            txt_publicdeductionO_ly.Text = objPersonalTaxCredits.publicdeductionO.ToString("#,###,###,####").ToString();
            // nursinghome1 is copied with a plain ToString and no number format, so its text is
            // shown as stored, matching the trimmed text SetData puts into it.
            medit_nursinghome1_ly.Text = objPersonalTaxCredits.nursinghome1.ToString();
            // The comparison is exact and case-sensitive. Only the string "Yes", which is what
            // SetData writes, ticks the box; "yes", "No" or null all leave it unticked.
            if (objPersonalTaxCredits.yomrelief == "Yes")
            {
                chk_yomrelief_ly.Checked = true;
            }
            else
            {
                // Clearing the box explicitly matters because it may still be ticked from an
                // earlier load or a user click. Without this branch, a record holding anything but
                // "Yes" would keep the old tick.
                chk_yomrelief_ly.Checked = false;
            }

        }

        /// <summary>
        /// Copies the form's current entries into objPersonalTaxCredits field by field, with no
        /// validation here. Each numeric box is trimmed and passed to SetDoubleValue, whose
        /// handling of empty or non-numeric text decides what lands in the field. The method ends
        /// by calling the certificate save routines, so it has database side effects beyond
        /// updating the object in memory.
        /// </summary>
        public void SetData()
        {
            // Trimming first means spaces typed around a figure never reach SetDoubleValue. The
            // same trim-then-convert pattern repeats for every numeric box below.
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
            objPersonalTaxCredits.amtshareself = SetDoubleValue(txt_amtshareself_cy.Text.Trim());
            objPersonalTaxCredits.amtsharespouse = SetDoubleValue(txt_amtsharespouse_cy.Text.Trim());
            objPersonalTaxCredits.amtspouseincome = SetDoubleValue(txt_amtspouseincome_cy.Text.Trim());
            objPersonalTaxCredits.approvedbodies = SetDoubleValue(txt_approvedbodies_cy.Text.Trim());
            objPersonalTaxCredits.approvedbodiesspouse = SetDoubleValue(txt_approvedbodiesspouse_cy.Text.Trim());
            objPersonalTaxCredits.approvedcollegesself = SetDoubleValue(txt_approvedcollegesself_cy.Text.Trim());
            objPersonalTaxCredits.approvedcollegesspouse = SetDoubleValue(txt_approvedcollegesspouse_cy.Text.Trim());
            objPersonalTaxCredits.approvedsportbodies = SetDoubleValue(txt_approvedsportbodies_cy.Text.Trim());
            objPersonalTaxCredits.approvedsportbodiesspouse = SetDoubleValue(txt_approvedsportbodiesspouse_cy.Text.Trim());
            // txt_claim has no _cy suffix and GetPrevYearData never fills a matching _ly box, so
            // the claim value flows one way, from the form into the object.
            objPersonalTaxCredits.claim = SetDoubleValue(txt_claim.Text.Trim());
            objPersonalTaxCredits.compensation = SetDoubleValue(txt_compensation_cy.Text.Trim());
            objPersonalTaxCredits.diagnosticexpenses = SetDoubleValue(txt_insdeductionO_cy.Text.Trim());
            objPersonalTaxCredits.drugsexpenses = SetDoubleValue(txt_publicdeductionO_cy.Text.Trim());
            objPersonalTaxCredits.incapchildallowamt = SetDoubleValue(txt_incapchildallowamt_cy.Text.Trim());
            objPersonalTaxCredits.incappersonallow = SetDoubleValue(txt_incappersonallow_cy.Text.Trim());
            objPersonalTaxCredits.incappersonallowspouse = SetDoubleValue(txt_incappersonallowspouse_cy.Text.Trim());
            objPersonalTaxCredits.insdeduction = SetDoubleValue(txt_insdeduction_cy.Text.Trim());
            // Landlord name, identifier and address lines are plain text. They are stored as typed
            // apart from trimming, so an empty box stores an empty string rather than going
            // through any conversion.
            objPersonalTaxCredits.landlord = txt_landlord.Text.Trim();
            objPersonalTaxCredits.landlordppsn = txt_landlordppsn.Text.Trim();
            objPersonalTaxCredits.lordaddress1 = txt_lordaddress1.Text.Trim();
            objPersonalTaxCredits.lordaddress2 = txt_lordaddress2.Text.Trim();
            // Counts such as relatives and incapacitated children go through SetDoubleValue just
            // like money amounts. GetPrevYearData later formats these same fields with "##"
            // instead of the grouped money format.
            objPersonalTaxCredits.norelative = SetDoubleValue(txt_norelative_cy.Text.Trim());
            objPersonalTaxCredits.norelativespouse = SetDoubleValue(txt_norelativespouse_cy.Text.Trim());
            objPersonalTaxCredits.numincapchild = SetDoubleValue(txt_numincapchild_cy.Text.Trim());
            objPersonalTaxCredits.nursinghomeexpenses = SetDoubleValue(txt_nursinghomeexpenses_cy.Text.Trim());
            objPersonalTaxCredits.occupierreliefself = SetDoubleValue(txt_occupierreliefself_cy.Text.Trim());
            objPersonalTaxCredits.occupierreliefspouse = SetDoubleValue(txt_occupierreliefspouse_cy.Text.Trim());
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
            // The sctagsystem and seedcapital amounts come from unsuffixed boxes, and
            // GetPrevYearData does not show them back in any _ly control.
            objPersonalTaxCredits.sctagsystemself = SetDoubleValue(txt_sctagsystemself.Text.Trim());
            objPersonalTaxCredits.sctagsystemspouse = SetDoubleValue(txt_sctagsystemspouse.Text.Trim());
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
            // nursinghome1 is kept as trimmed text, not converted, matching the plain ToString
            // used when the previous year is displayed.
            objPersonalTaxCredits.nursinghome1 = medit_nursinghome1_cy.Text.Trim();
            // Each check box is stored as the string "Yes" when ticked and "No" otherwise, never
            // as a boolean. Any reader of these fields, such as the yomrelief test in
            // GetPrevYearData, must compare against these exact strings.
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
            if (chk_claimfamilytaxcredit_cy.Checked)
            {
                objPersonalTaxCredits.claimfamilytaxcredit = "Yes";
            }
            else
            {
                objPersonalTaxCredits.claimfamilytaxcredit = "No";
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
            if (chk_tradeunionsubself.Checked)
            {
                objPersonalTaxCredits.tradeunionsubself = "Yes";
            }
            else
            {
                objPersonalTaxCredits.tradeunionsubself = "No";
            }
            if (chk_tradeunionsubspouse.Checked)
            {
                objPersonalTaxCredits.tradeunionsubspouse = "Yes";
            }
            else
            {
                objPersonalTaxCredits.tradeunionsubspouse = "No";
            }
            // This is the value GetPrevYearData reads back. A record saved here with the box
            // ticked will tick chk_yomrelief_ly when it is later loaded as the previous year.
            if (chk_yomrelief_cy.Checked)
            {
                objPersonalTaxCredits.yomrelief = "Yes";
            }
            else
            {
                objPersonalTaxCredits.yomrelief = "No";
            }
            // The widowed parent credit is read from txt_Widowedamount, a control without the _cy
            // suffix, and GetPrevYearData fills no previous-year counterpart for it.
            objPersonalTaxCredits.amtwidowedparentcredit = SetDoubleValue(txt_Widowedamount.Text.Trim());

            // These remaining amounts use the same Trim and SetDoubleValue conversion as those
            // above. Each line writes its own field, so their position after the check boxes has
            // no effect on the result.
            objPersonalTaxCredits.approvedcharities = SetDoubleValue(txt_approvedcharities_cy.Text.Trim());
            objPersonalTaxCredits.approvedcharitiesspouse = SetDoubleValue(txt_approvedcharitiesspouse_cy.Text.Trim());
            objPersonalTaxCredits.amtmedagetaxself = SetDoubleValue(txt_amtmedagetaxself_cy.Text.Trim());
            objPersonalTaxCredits.amtmedagetaxspouse = SetDoubleValue(txt_amtmedagetaxspouse_cy.Text.Trim());
            objPersonalTaxCredits.amtmedcontribself = SetDoubleValue(txt_amtmedcontribself_cy.Text.Trim());
            objPersonalTaxCredits.amtmedcontribspouse = SetDoubleValue(txt_amtmedcontribspouse_cy.Text.Trim());
            objPersonalTaxCredits.amtnursingexpenses = SetDoubleValue(txt_amtnursingexpenses_cy.Text.Trim());
            objPersonalTaxCredits.totaldeductionsO = SetDoubleValue(txt_totaldeductionsO_cy.Text.Trim());
            objPersonalTaxCredits.compensationO = SetDoubleValue(txt_compensationO_cy.Text.Trim());
            objPersonalTaxCredits.insdeductionO = SetDoubleValue(txt_insdeductionO_cy.Text.Trim());
            objPersonalTaxCredits.publicdeductionO = SetDoubleValue(txt_publicdeductionO_cy.Text.Trim());
            // Both save calls run only after every field of objPersonalTaxCredits has been set.
            // SaveServicecertamount takes its values straight from the txt_ServiceCertamount boxes
            // rather than from objPersonalTaxCredits, and this method itself never saves
            // objPersonalTaxCredits.
            SaveServicecertamount();
            SaveFilmcertamount();
        }



        /// <summary>
        /// Writes the ten numbered service certificate slots for the current client and current tax
        /// year, using BriteRel.PTaxYearID rather than the previous-year ID used by
        /// GetPrevYearData. One clsPTaxBESCert instance is reused for every save. Before each save
        /// it is reset with InitDatabaseField, given that slot's self and spouse text, and passed
        /// to SaveBESCert2008Records with the slot number as the first argument. So slot k pairs
        /// txt_ServiceCertamountSelfk with txt_ServiceCertamountSpousek. There is no exception
        /// handling here, so a failing save ends the method and the later slots are not attempted.
        /// </summary>
        public void SaveServicecertamount()
        {
            // The same instance is refilled and passed on every save, so the data layer receives
            // this one object each time rather than a fresh object per slot.
            PT_BusinessLayer.clsPTaxBESCert o = new PT_BusinessLayer.clsPTaxBESCert();
            // ClientID and PTaxYearID are set once, before the first InitDatabaseField, and are
            // not assigned again for any later slot.
            o.ClientID = BriteRel.ClientID;
            o.PTaxYearID = BriteRel.PTaxYearID;
            // Each slot starts with this reset before its two text values are assigned, so the
            // amount and spouse written next replace whatever the previous slot left in them.
            o.InitDatabaseField();
            // amount and spouse receive the trimmed text as strings. No numeric conversion happens
            // here, unlike the SetDoubleValue calls in SetData.
            o.amount = txt_ServiceCertamountSelf1.Text.Trim();
            o.spouse = txt_ServiceCertamountSpouse1.Text.Trim();
            // The first argument carries the slot number. Because ClientID and PTaxYearID stay the
            // same across calls, the only things that change from one slot's call to the next are
            // this number and the two text values.
            objBESCertDBL.SaveBESCert2008Records(1, o, BriteRel.ConnectionString, BriteRel.TaxYear);
            o.InitDatabaseField();
            o.amount = txt_ServiceCertamountSelf2.Text.Trim();
            o.spouse = txt_ServiceCertamountSpouse2.Text.Trim();
            objBESCertDBL.SaveBESCert2008Records(2, o, BriteRel.ConnectionString, BriteRel.TaxYear);

            o.InitDatabaseField();
            o.amount = txt_ServiceCertamountSelf2.Text.Trim();
            o.spouse = txt_ServiceCertamountSpouse2.Text.Trim();
            objBESCertDBL.SaveBESCert2008Records(2, o, BriteRel.ConnectionString, BriteRel.TaxYear);
            o.InitDatabaseField();
            o.amount = txt_ServiceCertamountSelf3.Text.Trim();
            o.spouse = txt_ServiceCertamountSpouse3.Text.Trim();
            objBESCertDBL.SaveBESCert2008Records(3, o, BriteRel.ConnectionString, BriteRel.TaxYear);

            // Slots 4 to 10 repeat the same three steps: reset the object, copy that slot's self
            // and spouse boxes, and save under the matching number.
            o.InitDatabaseField();
            o.amount = txt_ServiceCertamountSelf4.Text.Trim();
            o.spouse = txt_ServiceCertamountSpouse4.Text.Trim();
            objBESCertDBL.SaveBESCert2008Records(4, o, BriteRel.ConnectionString, BriteRel.TaxYear);
            o.InitDatabaseField();
            o.amount = txt_ServiceCertamountSelf5.Text.Trim();
            o.spouse = txt_ServiceCertamountSpouse5.Text.Trim();
            objBESCertDBL.SaveBESCert2008Records(5, o, BriteRel.ConnectionString, BriteRel.TaxYear);

            o.InitDatabaseField();
            o.amount = txt_ServiceCertamountSelf6.Text.Trim();
            o.spouse = txt_ServiceCertamountSpouse6.Text.Trim();
            objBESCertDBL.SaveBESCert2008Records(6, o, BriteRel.ConnectionString, BriteRel.TaxYear);
            o.InitDatabaseField();
            o.amount = txt_ServiceCertamountSelf7.Text.Trim();
            o.spouse = txt_ServiceCertamountSpouse7.Text.Trim();
            objBESCertDBL.SaveBESCert2008Records(7, o, BriteRel.ConnectionString, BriteRel.TaxYear);
            o.InitDatabaseField();
            o.amount = txt_ServiceCertamountSelf8.Text.Trim();
            o.spouse = txt_ServiceCertamountSpouse8.Text.Trim();
            objBESCertDBL.SaveBESCert2008Records(8, o, BriteRel.ConnectionString, BriteRel.TaxYear);
            o.InitDatabaseField();
            o.amount = txt_ServiceCertamountSelf9.Text.Trim();
            o.spouse = txt_ServiceCertamountSpouse9.Text.Trim();
            objBESCertDBL.SaveBESCert2008Records(9, o, BriteRel.ConnectionString, BriteRel.TaxYear);
            o.InitDatabaseField();
            // Slot 10 is the last one written. Adding a slot would need a new pair of text boxes
            // and another block passing the next number.
            o.amount = txt_ServiceCertamountSelf10.Text.Trim();
            o.spouse = txt_ServiceCertamountSpouse10.Text.Trim();
            objBESCertDBL.SaveBESCert2008Records(10, o, BriteRel.ConnectionString, BriteRel.TaxYear);
        }


    }
}
