/*
 * Copies the values on the 2014 personal tax credits form into two objects, objPersonalTaxCredits
 * and objPTaxMedicalInsuranceRelief, then calls five Save helpers. Amount and count boxes are
 * trimmed and passed through SetDoubleValue. Name, address and landlord boxes are stored as
 * trimmed text. Check boxes become the strings "Yes" or "No". The medical insurance part repeats
 * one pattern for sixteen numbered policy rows, each with a self column and a spouse column. Each
 * field is overwritten from the controls on every call, so the objects hold what the form showed
 * at the last call.
 */
using System;
using System.Windows.Forms;
using PT_WinDataLayer;



namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2014 : frm_Master
    {
        /// <summary>
        /// Returns nothing and works only by side effect: it writes every listed field of
        /// objPersonalTaxCredits and objPTaxMedicalInsuranceRelief from the form's controls, then
        /// runs the Save helpers. It does no validation of its own. Any rejection of bad input
        /// depends on SetDoubleValue and on those helpers. The steps run in a fixed order: single
        /// amounts and texts, Yes/No flags, more amounts, the sixteen policy rows, then the
        /// helpers. The objects must exist before the call.
        /// </summary>
        public void SetData()
        {
            //-- personal tax credit
            objPersonalTaxCredits.amtpersonaltaxcredit = SetDoubleValue(txt_amount.Text.Trim()); //-- amtpersonaltaxcredit

            // Trim runs before conversion, so a box holding " 250.50 " reaches SetDoubleValue as
            // "250.50". Whatever SetDoubleValue returns for empty or unreadable text is stored as
            // is, because nothing here checks it.
            objPersonalTaxCredits.amtagetaxcredit = SetDoubleValue(txt_amtagetaxcredit.Text.Trim()); //-- amtagetaxcredit
            // Some amount boxes carry a _cy suffix and some, like this one and txt_amount, do not.
            // The property names never carry it, so match fields by property name when adding or
            // moving a box.
            objPersonalTaxCredits.amtbesself = SetDoubleValue(txt_amtbesself.Text.Trim()); //-- amtbesself
            // Each claim that has both a self and a spouse property is read from two separate
            // boxes. A blank spouse box therefore changes only the spouse field and never the self
            // field.
            objPersonalTaxCredits.amtfilmself = SetDoubleValue(txt_amtfilmself_cy.Text.Trim()); //-- amtfilmself
            objPersonalTaxCredits.amtbesspouse = SetDoubleValue(txt_amtbesspouse.Text.Trim()); //-- amtbesspouse
            objPersonalTaxCredits.amtfilmspouse = SetDoubleValue(txt_amtfilmspouse_cy.Text.Trim()); //-- amtfilmspouse
            objPersonalTaxCredits.amthealthself = SetDoubleValue(txt_amthealthself_cy.Text.Trim()); //-- amthealthself
            objPersonalTaxCredits.amthealthspouse = SetDoubleValue(txt_amthealthspouse_cy.Text.Trim()); //-- amthealthspouse
            // The job claim pair is converted independently. If only the self box is filled, for
            // example "500", the self field gets the converted 500 and the spouse field gets
            // whatever SetDoubleValue makes of an empty string.
            objPersonalTaxCredits.amtjobclaimself = SetDoubleValue(txt_amtjobclaimself_cy.Text.Trim()); //-- amtjobclaimself
            objPersonalTaxCredits.amtjobclaimspouse = SetDoubleValue(txt_amtjobclaimspouse_cy.Text.Trim()); //-- amtjobclaimspouse
            // Medical expenses come straight from their own box as a single figure. Nothing here
            // splits them between self and spouse or checks them against the itemised expense
            // fields that follow.
            objPersonalTaxCredits.amtmedexpenses = SetDoubleValue(txt_amtmedexpenses_cy.Text.Trim()); //-- amtmedexpenses
            objPersonalTaxCredits.amtrepaymentclaimedself = SetDoubleValue(txt_amtrepaymentclaimedself_cy.Text.Trim());
            objPersonalTaxCredits.amtrepaymentclaimedspouse = SetDoubleValue(txt_amtrepaymentclaimedspouse_cy.Text.Trim());
            // The spouse's income is read like any other amount. No rule in this method ties it to
            // the spouse-side claims, which are stored whether or not this box is filled.
            objPersonalTaxCredits.amtspouseincome = SetDoubleValue(txt_amtspouseincome_cy.Text.Trim()); //-- amtspouseincome
            objPersonalTaxCredits.approvedsportbodies = SetDoubleValue(txt_approvedsportbodies_cy.Text.Trim()); //-- approvedsportbodies
            objPersonalTaxCredits.approvedsportbodiesspouse = SetDoubleValue(txt_approvedsportbodiesspouse_cy.Text.Trim()); //-- approvedsportbodiesspouse
            // The claim field is read from a box without the _cy suffix, unlike most neighbouring
            // boxes.
            objPersonalTaxCredits.claim = SetDoubleValue(txt_claim.Text.Trim()); //-- claim
            objPersonalTaxCredits.compensation = SetDoubleValue(txt_compensation_cy.Text.Trim()); //-- compensation
            objPersonalTaxCredits.diagnosticexpenses = SetDoubleValue(txt_insdeductionO_cy.Text.Trim()); //-- diagnosticexpenses
            objPersonalTaxCredits.drugsexpenses = SetDoubleValue(txt_publicdeductionO_cy.Text.Trim()); //-- drugsexpenses
            // Counts such as incapchildallowamt here and numincapchild below go through the same
            // numeric conversion as money amounts. A count typed as "2" is stored the same way as
            // an amount of 2.
            objPersonalTaxCredits.incapchildallowamt = SetDoubleValue(txt_incapchildallowamt_cy.Text.Trim()); //-- incapchildallowamt
            objPersonalTaxCredits.incappersonallow = SetDoubleValue(txt_incappersonallow_cy.Text.Trim()); //-- incappersonallow
            objPersonalTaxCredits.incappersonallowspouse = SetDoubleValue(txt_incappersonallowspouse_cy.Text.Trim()); //-- incappersonallowspouse
            objPersonalTaxCredits.insdeduction = SetDoubleValue(txt_insdeduction_cy.Text.Trim()); //-- insdeduction
            // Landlord details are copied as trimmed text with no conversion. An empty box yields
            // an empty string, and letters, spaces inside the text and leading zeros are all kept.
            objPersonalTaxCredits.landlord = txt_landlord.Text.Trim(); //-- landlord
            // The landlord identifier stays text, so any letters or leading zeros in it are not
            // lost to numeric conversion.
            objPersonalTaxCredits.landlordppsn = txt_landlordppsn.Text.Trim(); //-- landlordppsn
            objPersonalTaxCredits.lordaddress1 = txt_lordaddress1.Text.Trim(); //-- lordaddress1
            objPersonalTaxCredits.lordaddress2 = txt_lordaddress2.Text.Trim(); //-- lordaddress2
            // Relative counts for self and spouse are converted numerically, in pairs like the
            // amounts above.
            objPersonalTaxCredits.norelative = SetDoubleValue(txt_norelative_cy.Text.Trim()); //-- norelative
            objPersonalTaxCredits.norelativespouse = SetDoubleValue(txt_norelativespouse_cy.Text.Trim()); //-- norelativespouse
            objPersonalTaxCredits.numincapchild = SetDoubleValue(txt_numincapchild_cy.Text.Trim()); //-- numincapchild
            objPersonalTaxCredits.nursinghomeexpenses = SetDoubleValue(txt_nursinghomeexpenses_cy.Text.Trim()); //-- nursinghomeexpenses
            // Occupier relief is stored per person. The self and spouse values are independent
            // numbers read from their own boxes.
            objPersonalTaxCredits.occupierreliefself = SetDoubleValue(txt_occupierreliefself_cy.Text.Trim()); //-- occupierreliefself
            objPersonalTaxCredits.occupierreliefspouse = SetDoubleValue(txt_occupierreliefspouse_cy.Text.Trim()); //-- occupierreliefspouse
            objPersonalTaxCredits.orthopticexpenses = SetDoubleValue(txt_compensationO_cy.Text.Trim()); //-- orthopticexpenses
            objPersonalTaxCredits.physioexpenses = SetDoubleValue(txt_totaldeductionsO_cy.Text.Trim()); //-- physioexpenses
            objPersonalTaxCredits.publicdeduction = SetDoubleValue(txt_publicdeduction_cy.Text.Trim()); //-- publicdeduction
            objPersonalTaxCredits.relativeallow = SetDoubleValue(txt_relativeallow_cy.Text.Trim()); //-- relativeallow
            objPersonalTaxCredits.relativeallowspouse = SetDoubleValue(txt_relativeallowspouse_cy.Text.Trim()); //-- relativeallowspouse
            objPersonalTaxCredits.rentaddress1 = txt_rentaddress1.Text.Trim(); //-- rentaddress1
            objPersonalTaxCredits.rentaddress2 = txt_rentaddress2.Text.Trim(); //-- rentaddress2
            objPersonalTaxCredits.rentaddress3 = txt_rentaddress3.Text.Trim(); //-- rentaddress3
            // Rent paid and the rentpaids55 amounts are four separate boxes, a self/spouse pair
            // for each kind. This method does not combine them or choose between them.
            objPersonalTaxCredits.rentpaid = SetDoubleValue(txt_rentpaid_cy.Text.Trim()); //-- rentpaid
            objPersonalTaxCredits.rentpaids55 = SetDoubleValue(txt_rentpaids55_cy.Text.Trim()); //-- rentpaids55
            objPersonalTaxCredits.rentpaids55spouse = SetDoubleValue(txt_rentpaids55spouse_cy.Text.Trim()); //-- rentpaids55spouse
            objPersonalTaxCredits.rentpaidspouse = SetDoubleValue(txt_rentpaidspouse_cy.Text.Trim()); //-- rentpaidspouse
            // Sea-related figures are three kinds per person: claim, number of days and salary.
            // All six are read independently, and no figure is derived from another here. For
            // example, days are not multiplied by anything.
            objPersonalTaxCredits.seaclaimself = SetDoubleValue(txt_seaclaimself_cy.Text.Trim()); //-- seaclaimself
            objPersonalTaxCredits.seaclaimspouse = SetDoubleValue(txt_seaclaimspouse_cy.Text.Trim()); //-- seaclaimspouse
            // Day counts are converted like money. A box holding "30" becomes 30 in the field.
            objPersonalTaxCredits.seanodaysself = SetDoubleValue(txt_seanodaysself_cy.Text.Trim()); //-- seanodaysself
            objPersonalTaxCredits.seanodaysspouse = SetDoubleValue(txt_seanodaysspouse_cy.Text.Trim()); //-- seanodaysspouse
            objPersonalTaxCredits.seasalaryself = SetDoubleValue(txt_seasalaryself_cy.Text.Trim()); //-- seasalaryself
            objPersonalTaxCredits.seasalaryspouse = SetDoubleValue(txt_seasalaryspouse_cy.Text.Trim()); //-- seasalaryspouse
            // The seed capital boxes lack the _cy suffix, like the other boxes without it above.
            // Their values are still converted with the same SetDoubleValue call.
            objPersonalTaxCredits.seedcapitalself = SetDoubleValue(txt_seedcapitalself.Text.Trim()); //-- seedcapitalself
            objPersonalTaxCredits.seedcapitalspouse = SetDoubleValue(txt_seedcapitalspouse.Text.Trim()); //-- seedcapitalspouse
            // Totals are taken from what their boxes show. This method adds nothing up, so the
            // stored total matches the displayed one even if it differs from the sum of the fields
            // above.
            objPersonalTaxCredits.totalexpenses = SetDoubleValue(txt_totalexpenses_cy.Text.Trim()); //-- totalexpenses
            objPersonalTaxCredits.totaldeductions = SetDoubleValue(txt_totaldeductions_cy.Text.Trim()); //-- totaldeductions
            // The nursing home text comes from a medit_ control rather than a txt_ box. It is read
            // through its Text property and stored trimmed, with no conversion.
            objPersonalTaxCredits.nursinghome1 = medit_nursinghome1_cy.Text.Trim(); //-- nursinghome1

            //-- Yes - No 
            if (chk_blindallowself.Checked == true) { objPersonalTaxCredits.blindallowself = "Yes"; } //-- blindallowself
            else { objPersonalTaxCredits.blindallowself = "No"; }

            // Each flag becomes the string "Yes" when its box is ticked and "No" otherwise, so
            // none is left unset after a call. Checked is a bool, so the comparison with true
            // gives the same result as testing Checked directly. A ticked box stores "Yes", and an
            // unticked one stores "No".
            if (chk_blindallowspouse.Checked == true) { objPersonalTaxCredits.blindallowspouse = "Yes"; } //-- blindallowspouse
            else { objPersonalTaxCredits.blindallowspouse = "No"; }

            // The dog allowance flags follow the same self/spouse split as the blind allowance
            // flags. Each pair is two independent boxes, so both may be "Yes" at once.
            if (chk_dogallowself.Checked == true) { objPersonalTaxCredits.dogallowself = "Yes"; } //-- dogallowself
            else { objPersonalTaxCredits.dogallowself = "No"; }

            if (chk_dogallowspouse.Checked == true) { objPersonalTaxCredits.dogallowspouse = "Yes"; } //-- dogallowspouse
            else { objPersonalTaxCredits.dogallowspouse = "No"; }

            // The property incentive indicator is also a self/spouse pair of "Yes"/"No" strings.
            if (chk_indicatepropincentiveself.Checked == true) { objPersonalTaxCredits.indicatepropincentiveself = "Yes"; } //-- indicatepropincentiveself
            else { objPersonalTaxCredits.indicatepropincentiveself = "No"; }

            if (chk_indicatepropincentivespouse.Checked == true) { objPersonalTaxCredits.indicatepropincentivespouse = "Yes"; } //-- indicatepropincentivespouse
            else { objPersonalTaxCredits.indicatepropincentivespouse = "No"; }

            // Lookback is a single flag with no spouse counterpart. It is stored under the same
            // "Yes"/"No" rule.
            if (chk_lookback.Checked == true) { objPersonalTaxCredits.lookback = "Yes"; } //-- lookback
            else { objPersonalTaxCredits.lookback = "No"; }

            // The PAYE flags are stored per person. Ticking only the spouse box gives payeself
            // "No" and payespouse "Yes".
            if (chk_payeself.Checked == true) { objPersonalTaxCredits.payeself = "Yes"; } //-- payeself
            else { objPersonalTaxCredits.payeself = "No"; }

            if (chk_payespouse.Checked == true) { objPersonalTaxCredits.payespouse = "Yes"; } //-- payespouse
            else { objPersonalTaxCredits.payespouse = "No"; }

            // This flag and the family tax credit flag below read _cy check boxes, while the flags
            // above read boxes without the suffix. The stored strings are the same "Yes"/"No"
            // either way.
            if (chk_yomrelief_cy.Checked == true) { objPersonalTaxCredits.yomrelief = "Yes"; } //-- yomrelief
            else { objPersonalTaxCredits.yomrelief = "No"; }

            // The family tax credit claim is a single flag for the return, not a self/spouse pair.
            if (chk_claimfamilytaxcredit_cy.Checked == true) { objPersonalTaxCredits.claimfamilytaxcredit = "Yes"; } //-- claimfamilytaxcredit
            else { objPersonalTaxCredits.claimfamilytaxcredit = "No"; }

            // The widowed parent amount comes from a box whose name uses a capital W and no _cy
            // suffix. It is converted like every other amount.
            objPersonalTaxCredits.amtwidowedparentcredit = SetDoubleValue(txt_Widowedamount.Text.Trim()); //-- amtwidowedparentcredit
            // No box holds this amount: medical insurance is entered per policy in the rows below.
            objPersonalTaxCredits.amtmedcontribself = 0.0; //-- amtmedcontribself

            // Nursing expenses are stored as one figure, separate from the nursinghomeexpenses
            // field filled earlier from a different box.
            objPersonalTaxCredits.amtnursingexpenses = SetDoubleValue(txt_amtnursingexpenses_cy.Text.Trim()); //-- amtnursingexpenses
            objPersonalTaxCredits.totaldeductionsO = SetDoubleValue(txt_totaldeductionsO_cy.Text.Trim()); //-- totaldeductionsO
            objPersonalTaxCredits.compensationO = SetDoubleValue(txt_compensationO_cy.Text.Trim()); //-- compensationO
            objPersonalTaxCredits.insdeductionO = SetDoubleValue(txt_insdeductionO_cy.Text.Trim()); //-- insdeductionO
            objPersonalTaxCredits.publicdeductionO = SetDoubleValue(txt_publicdeductionO_cy.Text.Trim()); //-- publicdeductionO
            // The EII amounts are a self/spouse pair converted independently. A blank spouse box
            // does not affect the self amount.
            objPersonalTaxCredits.eiiamtself = SetDoubleValue(txt_eiiamtself_cy.Text.Trim()); //-- eiiamtself
            objPersonalTaxCredits.eiiamtspouse = SetDoubleValue(txt_eiiamtspouse_cy.Text.Trim()); //-- eiiamtspouse

            // The rent confirmation flags are stored as "Yes"/"No" per person, like the other
            // check boxes, and are set apart from the rent amounts above. Nothing here requires a
            // rent figure before a confirmation can be "Yes".
            if (chk_rentconfirmationself_cy.Checked == true) { objPersonalTaxCredits.rentconfirmationself = "Yes"; } //-- rentconfirmationself
            else { objPersonalTaxCredits.rentconfirmationself = "No"; }

            if (chk_rentconfirmationspouse_cy.Checked == true) { objPersonalTaxCredits.rentconfirmationspouse = "Yes"; } //-- rentconfirmationspouse
            else { objPersonalTaxCredits.rentconfirmationspouse = "No"; }

            // Name-and-address text for sports bodies is read from medit_ controls and kept as one
            // trimmed string per person. Line breaks inside the text are not split into separate
            // fields.
            objPersonalTaxCredits.approvedsportsbodiesnameaddress = medit_approvedsportsbodiesnameaddress_cy.Text.Trim(); //-- medit_approvedsportsbodiesnameaddress
            objPersonalTaxCredits.approvedsportsbodiesnameaddressspouse = medit_approvedsportsbodiesnameaddressspouse_cy.Text.Trim(); //-- medit_approvedsportsbodiesnameaddressspouse


            // The second object is filled here. Each of sixteen numbered policy rows writes ten
            // fields: a name, a gross premium, an is-child flag, an amount paid and a month count,
            // each for self and for spouse. Row n reads controls with n in their names into
            // properties with the same n.
            objPTaxMedicalInsuranceRelief.nameself1 = txt_mednameself1_cy.Text.Trim(); //-- nameself1
            objPTaxMedicalInsuranceRelief.namespouse1 = txt_mednamespouse1_cy.Text.Trim(); //-- namespouse1
            // The gross premium and the amount paid further down are separate boxes. This method
            // stores both as typed and does not derive one from the other.
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself1 = SetDoubleValue(txt_medamtgrosspremiumself1_cy.Text.Trim()); //-- amtgrosspremiumself1
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse1 = SetDoubleValue(txt_medamtgrosspremiumspouse1_cy.Text.Trim()); //-- amtgrosspremiumspouse1

            // Each row's is-child marker follows the same "Yes"/"No" rule as the flags above,
            // separately for the self and spouse columns.
            if (chk_medischildself1_cy.Checked == true) { objPTaxMedicalInsuranceRelief.ischildself1 = "Yes"; } //-- ischildself1
            else { objPTaxMedicalInsuranceRelief.ischildself1 = "No"; }

            if (chk_medischildspouse1_cy.Checked == true) { objPTaxMedicalInsuranceRelief.ischildspouse1 = "Yes"; } //-- ischildspouse1
            else { objPTaxMedicalInsuranceRelief.ischildspouse1 = "No"; }

            objPTaxMedicalInsuranceRelief.amtpaidself1 = SetDoubleValue(txt_medamtpaidself1_cy.Text.Trim()); //-- amtpaidself1
            objPTaxMedicalInsuranceRelief.amtpaidspouse1 = SetDoubleValue(txt_medamtpaidspouse1_cy.Text.Trim()); //-- amtpaidspouse1
            // Months are converted numerically, so "12" is stored as 12. No range check limits the
            // value to a year here.
            objPTaxMedicalInsuranceRelief.monthsself1 = SetDoubleValue(txt_medmonthsself1_cy.Text.Trim()); //-- monthsself1
            objPTaxMedicalInsuranceRelief.monthsspouse1 = SetDoubleValue(txt_medmonthsspouse1_cy.Text.Trim()); //-- monthsspouse1
            // Row 2 starts, with the same ten fields as row 1 in the same order. Only the number
            // in each control and property name changes.
            objPTaxMedicalInsuranceRelief.nameself2 = txt_mednameself2_cy.Text.Trim(); //-- nameself2
            objPTaxMedicalInsuranceRelief.namespouse2 = txt_mednamespouse2_cy.Text.Trim(); //-- namespouse2
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself2 = SetDoubleValue(txt_medamtgrosspremiumself2_cy.Text.Trim()); //-- amtgrosspremiumself2
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse2 = SetDoubleValue(txt_medamtgrosspremiumspouse2_cy.Text.Trim()); //-- amtgrosspremiumspouse2

            if (chk_medischildself2_cy.Checked == true) { objPTaxMedicalInsuranceRelief.ischildself2 = "Yes"; } //-- ischildself2
            else { objPTaxMedicalInsuranceRelief.ischildself2 = "No"; }

            if (chk_medischildspouse2_cy.Checked == true) { objPTaxMedicalInsuranceRelief.ischildspouse2 = "Yes"; } //-- ischildspouse2
            else { objPTaxMedicalInsuranceRelief.ischildspouse2 = "No"; }

            objPTaxMedicalInsuranceRelief.amtpaidself2 = SetDoubleValue(txt_medamtpaidself2_cy.Text.Trim()); //-- amtpaidself2
            objPTaxMedicalInsuranceRelief.amtpaidspouse2 = SetDoubleValue(txt_medamtpaidspouse2_cy.Text.Trim()); //-- amtpaidspouse2
            objPTaxMedicalInsuranceRelief.monthsself2 = SetDoubleValue(txt_medmonthsself2_cy.Text.Trim()); //-- monthsself2
            objPTaxMedicalInsuranceRelief.monthsspouse2 = SetDoubleValue(txt_medmonthsspouse2_cy.Text.Trim()); //-- monthsspouse2
            // Row 3. A row whose boxes are all empty is still written: names become empty strings,
            // flags become "No" and the amounts take whatever SetDoubleValue returns for empty
            // text. Clearing a row on the form therefore overwrites what an earlier call stored.
            objPTaxMedicalInsuranceRelief.nameself3 = txt_mednameself3_cy.Text.Trim(); //-- nameself3
            objPTaxMedicalInsuranceRelief.namespouse3 = txt_mednamespouse3_cy.Text.Trim(); //-- namespouse3
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself3 = SetDoubleValue(txt_medamtgrosspremiumself3_cy.Text.Trim()); //-- amtgrosspremiumself3
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse3 = SetDoubleValue(txt_medamtgrosspremiumspouse3_cy.Text.Trim()); //-- amtgrosspremiumspouse3

            if (chk_medischildself3_cy.Checked == true) { objPTaxMedicalInsuranceRelief.ischildself3 = "Yes"; } //-- ischildself3
            else { objPTaxMedicalInsuranceRelief.ischildself3 = "No"; }

            if (chk_medischildspouse3_cy.Checked == true) { objPTaxMedicalInsuranceRelief.ischildspouse3 = "Yes"; } //-- ischildspouse3
            else { objPTaxMedicalInsuranceRelief.ischildspouse3 = "No"; }

            objPTaxMedicalInsuranceRelief.amtpaidself3 = SetDoubleValue(txt_medamtpaidself3_cy.Text.Trim()); //-- amtpaidself3
            objPTaxMedicalInsuranceRelief.amtpaidspouse3 = SetDoubleValue(txt_medamtpaidspouse3_cy.Text.Trim()); //-- amtpaidspouse3
            objPTaxMedicalInsuranceRelief.monthsself3 = SetDoubleValue(txt_medmonthsself3_cy.Text.Trim()); //-- monthsself3
            objPTaxMedicalInsuranceRelief.monthsspouse3 = SetDoubleValue(txt_medmonthsspouse3_cy.Text.Trim()); //-- monthsspouse3
            // Row 4 follows the same pattern. The rows are written one after another and do not
            // depend on each other, so leaving row 3 blank does not stop row 4 from being stored.
            objPTaxMedicalInsuranceRelief.nameself4 = txt_mednameself4_cy.Text.Trim(); //-- nameself4
            objPTaxMedicalInsuranceRelief.namespouse4 = txt_mednamespouse4_cy.Text.Trim(); //-- namespouse4
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself4 = SetDoubleValue(txt_medamtgrosspremiumself4_cy.Text.Trim()); //-- amtgrosspremiumself4
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse4 = SetDoubleValue(txt_medamtgrosspremiumspouse4_cy.Text.Trim()); //-- amtgrosspremiumspouse4

            if (chk_medischildself4_cy.Checked == true) { objPTaxMedicalInsuranceRelief.ischildself4 = "Yes"; } //-- ischildself4
            else { objPTaxMedicalInsuranceRelief.ischildself4 = "No"; }

            if (chk_medischildspouse4_cy.Checked == true) { objPTaxMedicalInsuranceRelief.ischildspouse4 = "Yes"; } //-- ischildspouse4
            else { objPTaxMedicalInsuranceRelief.ischildspouse4 = "No"; }

            objPTaxMedicalInsuranceRelief.amtpaidself4 = SetDoubleValue(txt_medamtpaidself4_cy.Text.Trim()); //-- amtpaidself4
            objPTaxMedicalInsuranceRelief.amtpaidspouse4 = SetDoubleValue(txt_medamtpaidspouse4_cy.Text.Trim()); //-- amtpaidspouse4
            objPTaxMedicalInsuranceRelief.monthsself4 = SetDoubleValue(txt_medmonthsself4_cy.Text.Trim()); //-- monthsself4
            objPTaxMedicalInsuranceRelief.monthsspouse4 = SetDoubleValue(txt_medmonthsspouse4_cy.Text.Trim()); //-- monthsspouse4
            // Row 5. Each row keeps the self column and the spouse column apart, so one policy can
            // have a self entry, a spouse entry or both.
            objPTaxMedicalInsuranceRelief.nameself5 = txt_mednameself5_cy.Text.Trim(); //-- nameself5
            objPTaxMedicalInsuranceRelief.namespouse5 = txt_mednamespouse5_cy.Text.Trim(); //-- namespouse5
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself5 = SetDoubleValue(txt_medamtgrosspremiumself5_cy.Text.Trim()); //-- amtgrosspremiumself5
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse5 = SetDoubleValue(txt_medamtgrosspremiumspouse5_cy.Text.Trim()); //-- amtgrosspremiumspouse5

            if (chk_medischildself5_cy.Checked == true) { objPTaxMedicalInsuranceRelief.ischildself5 = "Yes"; } //-- ischildself5
            else { objPTaxMedicalInsuranceRelief.ischildself5 = "No"; }

            if (chk_medischildspouse5_cy.Checked == true) { objPTaxMedicalInsuranceRelief.ischildspouse5 = "Yes"; } //-- ischildspouse5
            else { objPTaxMedicalInsuranceRelief.ischildspouse5 = "No"; }

            objPTaxMedicalInsuranceRelief.amtpaidself5 = SetDoubleValue(txt_medamtpaidself5_cy.Text.Trim()); //-- amtpaidself5
            objPTaxMedicalInsuranceRelief.amtpaidspouse5 = SetDoubleValue(txt_medamtpaidspouse5_cy.Text.Trim()); //-- amtpaidspouse5
            objPTaxMedicalInsuranceRelief.monthsself5 = SetDoubleValue(txt_medmonthsself5_cy.Text.Trim()); //-- monthsself5
            objPTaxMedicalInsuranceRelief.monthsspouse5 = SetDoubleValue(txt_medmonthsspouse5_cy.Text.Trim()); //-- monthsspouse5
            // Row 6. The control names here must match the property number exactly. Reading a box
            // from the wrong row would silently store one policy's figures under another.
            objPTaxMedicalInsuranceRelief.nameself6 = txt_mednameself6_cy.Text.Trim(); //-- nameself6
            objPTaxMedicalInsuranceRelief.namespouse6 = txt_mednamespouse6_cy.Text.Trim(); //-- namespouse6
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself6 = SetDoubleValue(txt_medamtgrosspremiumself6_cy.Text.Trim()); //-- amtgrosspremiumself6
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse6 = SetDoubleValue(txt_medamtgrosspremiumspouse6_cy.Text.Trim()); //-- amtgrosspremiumspouse6

            if (chk_medischildself6_cy.Checked == true) { objPTaxMedicalInsuranceRelief.ischildself6 = "Yes"; } //-- ischildself6
            else { objPTaxMedicalInsuranceRelief.ischildself6 = "No"; }

            if (chk_medischildspouse6_cy.Checked == true) { objPTaxMedicalInsuranceRelief.ischildspouse6 = "Yes"; } //-- ischildspouse6
            else { objPTaxMedicalInsuranceRelief.ischildspouse6 = "No"; }

            objPTaxMedicalInsuranceRelief.amtpaidself6 = SetDoubleValue(txt_medamtpaidself6_cy.Text.Trim()); //-- amtpaidself6
            objPTaxMedicalInsuranceRelief.amtpaidspouse6 = SetDoubleValue(txt_medamtpaidspouse6_cy.Text.Trim()); //-- amtpaidspouse6
            objPTaxMedicalInsuranceRelief.monthsself6 = SetDoubleValue(txt_medmonthsself6_cy.Text.Trim()); //-- monthsself6
            objPTaxMedicalInsuranceRelief.monthsspouse6 = SetDoubleValue(txt_medmonthsspouse6_cy.Text.Trim()); //-- monthsspouse6
            // Row 7, with the same name, premium, flag, paid and months fields for both people.
            objPTaxMedicalInsuranceRelief.nameself7 = txt_mednameself7_cy.Text.Trim(); //-- nameself7
            objPTaxMedicalInsuranceRelief.namespouse7 = txt_mednamespouse7_cy.Text.Trim(); //-- namespouse7
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself7 = SetDoubleValue(txt_medamtgrosspremiumself7_cy.Text.Trim()); //-- amtgrosspremiumself7
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse7 = SetDoubleValue(txt_medamtgrosspremiumspouse7_cy.Text.Trim()); //-- amtgrosspremiumspouse7

            if (chk_medischildself7_cy.Checked == true) { objPTaxMedicalInsuranceRelief.ischildself7 = "Yes"; } //-- ischildself7
            else { objPTaxMedicalInsuranceRelief.ischildself7 = "No"; }

            if (chk_medischildspouse7_cy.Checked == true) { objPTaxMedicalInsuranceRelief.ischildspouse7 = "Yes"; } //-- ischildspouse7
            else { objPTaxMedicalInsuranceRelief.ischildspouse7 = "No"; }

            objPTaxMedicalInsuranceRelief.amtpaidself7 = SetDoubleValue(txt_medamtpaidself7_cy.Text.Trim()); //-- amtpaidself7
            objPTaxMedicalInsuranceRelief.amtpaidspouse7 = SetDoubleValue(txt_medamtpaidspouse7_cy.Text.Trim()); //-- amtpaidspouse7
            objPTaxMedicalInsuranceRelief.monthsself7 = SetDoubleValue(txt_medmonthsself7_cy.Text.Trim()); //-- monthsself7
            objPTaxMedicalInsuranceRelief.monthsspouse7 = SetDoubleValue(txt_medmonthsspouse7_cy.Text.Trim()); //-- monthsspouse7
            // Row 8. The name fields are plain trimmed text, while the four amount and month
            // fields per row go through SetDoubleValue.
            objPTaxMedicalInsuranceRelief.nameself8 = txt_mednameself8_cy.Text.Trim(); //-- nameself8
            objPTaxMedicalInsuranceRelief.namespouse8 = txt_mednamespouse8_cy.Text.Trim(); //-- namespouse8
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself8 = SetDoubleValue(txt_medamtgrosspremiumself8_cy.Text.Trim()); //-- amtgrosspremiumself8
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse8 = SetDoubleValue(txt_medamtgrosspremiumspouse8_cy.Text.Trim()); //-- amtgrosspremiumspouse8

            if (chk_medischildself8_cy.Checked == true) { objPTaxMedicalInsuranceRelief.ischildself8 = "Yes"; } //-- ischildself8
            else { objPTaxMedicalInsuranceRelief.ischildself8 = "No"; }

            if (chk_medischildspouse8_cy.Checked == true) { objPTaxMedicalInsuranceRelief.ischildspouse8 = "Yes"; } //-- ischildspouse8
            else { objPTaxMedicalInsuranceRelief.ischildspouse8 = "No"; }

            objPTaxMedicalInsuranceRelief.amtpaidself8 = SetDoubleValue(txt_medamtpaidself8_cy.Text.Trim()); //-- amtpaidself8
            objPTaxMedicalInsuranceRelief.amtpaidspouse8 = SetDoubleValue(txt_medamtpaidspouse8_cy.Text.Trim()); //-- amtpaidspouse8
            objPTaxMedicalInsuranceRelief.monthsself8 = SetDoubleValue(txt_medmonthsself8_cy.Text.Trim()); //-- monthsself8
            objPTaxMedicalInsuranceRelief.monthsspouse8 = SetDoubleValue(txt_medmonthsspouse8_cy.Text.Trim()); //-- monthsspouse8
            // Row 9, with the same ten assignments.
            objPTaxMedicalInsuranceRelief.nameself9 = txt_mednameself9_cy.Text.Trim(); //-- nameself9
            objPTaxMedicalInsuranceRelief.namespouse9 = txt_mednamespouse9_cy.Text.Trim(); //-- namespouse9
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself9 = SetDoubleValue(txt_medamtgrosspremiumself9_cy.Text.Trim()); //-- amtgrosspremiumself9
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse9 = SetDoubleValue(txt_medamtgrosspremiumspouse9_cy.Text.Trim()); //-- amtgrosspremiumspouse9

            if (chk_medischildself9_cy.Checked == true) { objPTaxMedicalInsuranceRelief.ischildself9 = "Yes"; } //-- ischildself9
            else { objPTaxMedicalInsuranceRelief.ischildself9 = "No"; }

            if (chk_medischildspouse9_cy.Checked == true) { objPTaxMedicalInsuranceRelief.ischildspouse9 = "Yes"; } //-- ischildspouse9
            else { objPTaxMedicalInsuranceRelief.ischildspouse9 = "No"; }

            objPTaxMedicalInsuranceRelief.amtpaidself9 = SetDoubleValue(txt_medamtpaidself9_cy.Text.Trim()); //-- amtpaidself9
            objPTaxMedicalInsuranceRelief.amtpaidspouse9 = SetDoubleValue(txt_medamtpaidspouse9_cy.Text.Trim()); //-- amtpaidspouse9
            objPTaxMedicalInsuranceRelief.monthsself9 = SetDoubleValue(txt_medmonthsself9_cy.Text.Trim()); //-- monthsself9
            objPTaxMedicalInsuranceRelief.monthsspouse9 = SetDoubleValue(txt_medmonthsspouse9_cy.Text.Trim()); //-- monthsspouse9
            // Row 10. The trailing space after the namespouse10 comment has no effect on the code.
            objPTaxMedicalInsuranceRelief.nameself10 = txt_mednameself10_cy.Text.Trim(); //-- nameself10
            objPTaxMedicalInsuranceRelief.namespouse10 = txt_mednamespouse10_cy.Text.Trim(); //-- namespouse10 
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself10 = SetDoubleValue(txt_medamtgrosspremiumself10_cy.Text.Trim()); //-- amtgrosspremiumself10
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse10 = SetDoubleValue(txt_medamtgrosspremiumspouse10_cy.Text.Trim()); //-- amtgrosspremiumspouse10

            if (chk_medischildself10_cy.Checked == true) { objPTaxMedicalInsuranceRelief.ischildself10 = "Yes"; } //-- ischildself10
            else { objPTaxMedicalInsuranceRelief.ischildself10 = "No"; }

            if (chk_medischildspouse10_cy.Checked == true) { objPTaxMedicalInsuranceRelief.ischildspouse10 = "Yes"; } //-- ischildspouse10
            else { objPTaxMedicalInsuranceRelief.ischildspouse10 = "No"; }

            objPTaxMedicalInsuranceRelief.amtpaidself10 = SetDoubleValue(txt_medamtpaidself10_cy.Text.Trim()); //-- amtpaidself10
            objPTaxMedicalInsuranceRelief.amtpaidspouse10 = SetDoubleValue(txt_medamtpaidspouse10_cy.Text.Trim()); //-- amtpaidspouse10
            objPTaxMedicalInsuranceRelief.monthsself10 = SetDoubleValue(txt_medmonthsself10_cy.Text.Trim()); //-- monthsself10
            objPTaxMedicalInsuranceRelief.monthsspouse10 = SetDoubleValue(txt_medmonthsspouse10_cy.Text.Trim()); //-- monthsspouse10
            // Row 11 follows the same layout as row 1.
            objPTaxMedicalInsuranceRelief.nameself11 = txt_mednameself11_cy.Text.Trim(); //-- nameself11
            objPTaxMedicalInsuranceRelief.namespouse11 = txt_mednamespouse11_cy.Text.Trim(); //-- namespouse11
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself11 = SetDoubleValue(txt_medamtgrosspremiumself11_cy.Text.Trim()); //-- amtgrosspremiumself11
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse11 = SetDoubleValue(txt_medamtgrosspremiumspouse11_cy.Text.Trim()); //-- amtgrosspremiumspouse11

            if (chk_medischildself11_cy.Checked == true) { objPTaxMedicalInsuranceRelief.ischildself11 = "Yes"; } //-- ischildself11
            else { objPTaxMedicalInsuranceRelief.ischildself11 = "No"; }

            if (chk_medischildspouse11_cy.Checked == true) { objPTaxMedicalInsuranceRelief.ischildspouse11 = "Yes"; } //-- ischildspouse11
            else { objPTaxMedicalInsuranceRelief.ischildspouse11 = "No"; }

            objPTaxMedicalInsuranceRelief.amtpaidself11 = SetDoubleValue(txt_medamtpaidself11_cy.Text.Trim()); //-- amtpaidself11
            objPTaxMedicalInsuranceRelief.amtpaidspouse11 = SetDoubleValue(txt_medamtpaidspouse11_cy.Text.Trim()); //-- amtpaidspouse11
            objPTaxMedicalInsuranceRelief.monthsself11 = SetDoubleValue(txt_medmonthsself11_cy.Text.Trim()); //-- monthsself11
            objPTaxMedicalInsuranceRelief.monthsspouse11 = SetDoubleValue(txt_medmonthsspouse11_cy.Text.Trim()); //-- monthsspouse11
            // Row 12, again with separate self and spouse columns.
            objPTaxMedicalInsuranceRelief.nameself12 = txt_mednameself12_cy.Text.Trim(); //-- nameself12
            objPTaxMedicalInsuranceRelief.namespouse12 = txt_mednamespouse12_cy.Text.Trim(); //-- namespouse12
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself12 = SetDoubleValue(txt_medamtgrosspremiumself12_cy.Text.Trim()); //-- amtgrosspremiumself12
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse12 = SetDoubleValue(txt_medamtgrosspremiumspouse12_cy.Text.Trim()); //-- amtgrosspremiumspouse12

            if (chk_medischildself12_cy.Checked == true) { objPTaxMedicalInsuranceRelief.ischildself12 = "Yes"; } //-- ischildself12
            else { objPTaxMedicalInsuranceRelief.ischildself12 = "No"; }

            if (chk_medischildspouse12_cy.Checked == true) { objPTaxMedicalInsuranceRelief.ischildspouse12 = "Yes"; } //-- ischildspouse12
            else { objPTaxMedicalInsuranceRelief.ischildspouse12 = "No"; }

            objPTaxMedicalInsuranceRelief.amtpaidself12 = SetDoubleValue(txt_medamtpaidself12_cy.Text.Trim()); //-- amtpaidself12
            objPTaxMedicalInsuranceRelief.amtpaidspouse12 = SetDoubleValue(txt_medamtpaidspouse12_cy.Text.Trim()); //-- amtpaidspouse12
            objPTaxMedicalInsuranceRelief.monthsself12 = SetDoubleValue(txt_medmonthsself12_cy.Text.Trim()); //-- monthsself12
            objPTaxMedicalInsuranceRelief.monthsspouse12 = SetDoubleValue(txt_medmonthsspouse12_cy.Text.Trim()); //-- monthsspouse12
            // Row 13. The flags in this row and every other row are two-valued strings, so a
            // policy is either marked as a child's or stored as "No".
            objPTaxMedicalInsuranceRelief.nameself13 = txt_mednameself13_cy.Text.Trim(); //-- nameself13
            objPTaxMedicalInsuranceRelief.namespouse13 = txt_mednamespouse13_cy.Text.Trim(); //-- namespouse13
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself13 = SetDoubleValue(txt_medamtgrosspremiumself13_cy.Text.Trim()); //-- amtgrosspremiumself13
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse13 = SetDoubleValue(txt_medamtgrosspremiumspouse13_cy.Text.Trim()); //-- amtgrosspremiumspouse13

            if (chk_medischildself13_cy.Checked == true) { objPTaxMedicalInsuranceRelief.ischildself13 = "Yes"; } //-- ischildself13
            else { objPTaxMedicalInsuranceRelief.ischildself13 = "No"; }

            if (chk_medischildspouse13_cy.Checked == true) { objPTaxMedicalInsuranceRelief.ischildspouse13 = "Yes"; } //-- ischildspouse13
            else { objPTaxMedicalInsuranceRelief.ischildspouse13 = "No"; }

            objPTaxMedicalInsuranceRelief.amtpaidself13 = SetDoubleValue(txt_medamtpaidself13_cy.Text.Trim()); //-- amtpaidself13
            objPTaxMedicalInsuranceRelief.amtpaidspouse13 = SetDoubleValue(txt_medamtpaidspouse13_cy.Text.Trim()); //-- amtpaidspouse13
            objPTaxMedicalInsuranceRelief.monthsself13 = SetDoubleValue(txt_medmonthsself13_cy.Text.Trim()); //-- monthsself13
            objPTaxMedicalInsuranceRelief.monthsspouse13 = SetDoubleValue(txt_medmonthsspouse13_cy.Text.Trim()); //-- monthsspouse13
            // Row 14, with the same ten fields.
            objPTaxMedicalInsuranceRelief.nameself14 = txt_mednameself14_cy.Text.Trim(); //-- nameself14
            objPTaxMedicalInsuranceRelief.namespouse14 = txt_mednamespouse14_cy.Text.Trim(); //-- namespouse14
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself14 = SetDoubleValue(txt_medamtgrosspremiumself14_cy.Text.Trim()); //-- amtgrosspremiumself14
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse14 = SetDoubleValue(txt_medamtgrosspremiumspouse14_cy.Text.Trim()); //-- amtgrosspremiumspouse14

            if (chk_medischildself14_cy.Checked == true) { objPTaxMedicalInsuranceRelief.ischildself14 = "Yes"; } //-- ischildself14
            else { objPTaxMedicalInsuranceRelief.ischildself14 = "No"; }

            if (chk_medischildspouse14_cy.Checked == true) { objPTaxMedicalInsuranceRelief.ischildspouse14 = "Yes"; } //-- ischildspouse14
            else { objPTaxMedicalInsuranceRelief.ischildspouse14 = "No"; }

            objPTaxMedicalInsuranceRelief.amtpaidself14 = SetDoubleValue(txt_medamtpaidself14_cy.Text.Trim()); //-- amtpaidself14
            objPTaxMedicalInsuranceRelief.amtpaidspouse14 = SetDoubleValue(txt_medamtpaidspouse14_cy.Text.Trim()); //-- amtpaidspouse14
            objPTaxMedicalInsuranceRelief.monthsself14 = SetDoubleValue(txt_medmonthsself14_cy.Text.Trim()); //-- monthsself14
            objPTaxMedicalInsuranceRelief.monthsspouse14 = SetDoubleValue(txt_medmonthsspouse14_cy.Text.Trim()); //-- monthsspouse14
            // Row 15, the next-to-last numbered row.
            objPTaxMedicalInsuranceRelief.nameself15 = txt_mednameself15_cy.Text.Trim(); //-- nameself15
            objPTaxMedicalInsuranceRelief.namespouse15 = txt_mednamespouse15_cy.Text.Trim(); //-- namespouse15
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself15 = SetDoubleValue(txt_medamtgrosspremiumself15_cy.Text.Trim()); //-- amtgrosspremiumself15
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse15 = SetDoubleValue(txt_medamtgrosspremiumspouse15_cy.Text.Trim()); //-- amtgrosspremiumspouse15

            if (chk_medischildself15_cy.Checked == true) { objPTaxMedicalInsuranceRelief.ischildself15 = "Yes"; } //-- ischildself15
            else { objPTaxMedicalInsuranceRelief.ischildself15 = "No"; }

            if (chk_medischildspouse15_cy.Checked == true) { objPTaxMedicalInsuranceRelief.ischildspouse15 = "Yes"; } //-- ischildspouse15
            else { objPTaxMedicalInsuranceRelief.ischildspouse15 = "No"; }

            objPTaxMedicalInsuranceRelief.amtpaidself15 = SetDoubleValue(txt_medamtpaidself15_cy.Text.Trim()); //-- amtpaidself15
            objPTaxMedicalInsuranceRelief.amtpaidspouse15 = SetDoubleValue(txt_medamtpaidspouse15_cy.Text.Trim()); //-- amtpaidspouse15
            objPTaxMedicalInsuranceRelief.monthsself15 = SetDoubleValue(txt_medmonthsself15_cy.Text.Trim()); //-- monthsself15
            objPTaxMedicalInsuranceRelief.monthsspouse15 = SetDoubleValue(txt_medmonthsspouse15_cy.Text.Trim()); //-- monthsspouse15
            // Row 16 is the last row this method fills. Together with rows 1 to 15 it gives
            // sixteen policies per person, and the form offers no seventeenth row to read.
            objPTaxMedicalInsuranceRelief.nameself16 = txt_mednameself16_cy.Text.Trim(); //-- nameself16
            objPTaxMedicalInsuranceRelief.namespouse16 = txt_mednamespouse16_cy.Text.Trim(); //-- namespouse16
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself16 = SetDoubleValue(txt_medamtgrosspremiumself16_cy.Text.Trim()); //-- amtgrosspremiumself16
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse16 = SetDoubleValue(txt_medamtgrosspremiumspouse16_cy.Text.Trim()); //-- amtgrosspremiumspouse16

            if (chk_medischildself16_cy.Checked == true) { objPTaxMedicalInsuranceRelief.ischildself16 = "Yes"; } //-- ischildself16
            else { objPTaxMedicalInsuranceRelief.ischildself16 = "No"; }

            if (chk_medischildspouse16_cy.Checked == true) { objPTaxMedicalInsuranceRelief.ischildspouse16 = "Yes"; } //-- ischildspouse16
            else { objPTaxMedicalInsuranceRelief.ischildspouse16 = "No"; }
                
            
            // The last four fields of row 16 complete the second object before the helper calls
            // below run.
            objPTaxMedicalInsuranceRelief.amtpaidself16 = SetDoubleValue(txt_medamtpaidself16_cy.Text.Trim()); //-- amtpaidself16
            objPTaxMedicalInsuranceRelief.amtpaidspouse16 = SetDoubleValue(txt_medamtpaidspouse16_cy.Text.Trim()); //-- amtpaidspouse16
            objPTaxMedicalInsuranceRelief.monthsself16 = SetDoubleValue(txt_medmonthsself16_cy.Text.Trim()); //-- monthsself16
            objPTaxMedicalInsuranceRelief.monthsspouse16 = SetDoubleValue(txt_medmonthsspouse16_cy.Text.Trim()); //-- monthsspouse16


            // The five helpers run only after both objects hold this call's values. Any of them
            // that reads objPersonalTaxCredits or objPTaxMedicalInsuranceRelief therefore sees the
            // freshly copied data. None takes arguments, so each works from form state.
            SaveServicecertamount();
            SaveFilmcertamount();
            SaveEiicertamount();
            SaveTutionFees();
            // The date-of-birth helper is the final step. Because SetData returns nothing, a
            // caller sees its effect only through the objects and whatever these helpers change.
            SaveChildDateDOB();

        } //-- end function SetData
    }//-- end Class
}//-- end namespace
