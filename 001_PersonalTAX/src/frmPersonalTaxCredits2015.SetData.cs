/*
 * Copies what the tax credits form shows into two business objects, then runs the detail and
 * certificate save routines. The main credit object gets the headline amounts, landlord and rent
 * details, seafarer, relief and EII figures, and a set of Yes/No flags. The medical insurance
 * object gets sixteen policy slots, each with a self and a spouse side. Data flows one way, from
 * controls to objects: SetData never reads the objects back and never changes a control. The six
 * Save calls at the end run in a fixed order, and the last one deletes and rewrites ten EII 3A
 * certificate slots straight from their own text boxes.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
 
namespace Personal_TAX {
	public partial class frmPersonalTaxCredits2015 : frm_Master {
        /// <summary>
        /// Copies the state of the form's controls into objPersonalTaxCredits and
        /// objPTaxMedicalInsuranceRelief. Amount and count boxes go through SetDoubleValue. Names,
        /// addresses and memo text are stored trimmed as strings, and check boxes become "Yes" or
        /// "No". Each call overwrites every field it assigns, so a value cleared on the form
        /// replaces whatever the object held before.
        /// </summary>
        public void SetData() {
            // The personal credit amount comes from the box named txt_amount, not from a box named
            // after the field, so searching for the field name will not find its source control.
            objPersonalTaxCredits.amtpersonaltaxcredit = SetDoubleValue(txt_amount.Text.Trim());
            // Each numeric assignment replaces the field with the parsed box text and adds nothing
            // to an earlier value. Calling SetData twice in a row therefore leaves the object as
            // one call would.
            objPersonalTaxCredits.amtagetaxcredit = SetDoubleValue(txt_amtagetaxcredit.Text.Trim());
            // The amtbes boxes have no _cy suffix, unlike most source boxes here, so the suffix
            // does not reliably identify a source control; always match the exact name.
            objPersonalTaxCredits.amtbesself = SetDoubleValue(txt_amtbesself.Text.Trim());
            // ValidateFilmCertSelf tests this same box, but SetData does not call that check. A
            // claim of 0 is stored as is, even when the self film certificates total more than
            // zero.
            objPersonalTaxCredits.amtfilmself = SetDoubleValue(txt_amtfilmself_cy.Text.Trim());
            objPersonalTaxCredits.amtbesspouse = SetDoubleValue(txt_amtbesspouse.Text.Trim());
            // This is the spouse film claim box, the one ValidateFilmCertSpouse focuses when the
            // spouse certificates total more than zero and this claim does not.
            objPersonalTaxCredits.amtfilmspouse = SetDoubleValue(txt_amtfilmspouse_cy.Text.Trim());
            // The health amounts have one box per person here, unlike the medical insurance
            // section further down, which has sixteen numbered slots per person.
            objPersonalTaxCredits.amthealthself = SetDoubleValue(txt_amthealthself_cy.Text.Trim());
            objPersonalTaxCredits.amthealthspouse = SetDoubleValue(txt_amthealthspouse_cy.Text.Trim());
            // linklabelHomeRenv focuses txt_amtjobclaimself_cy when the clicked link's text ends
            // with "Job Assist Allowance", so this box is in the panel stacked under the home
            // incentive panel.
            objPersonalTaxCredits.amtjobclaimself = SetDoubleValue(txt_amtjobclaimself_cy.Text.Trim());
            objPersonalTaxCredits.amtjobclaimspouse = SetDoubleValue(txt_amtjobclaimspouse_cy.Text.Trim());
            // Medical expenses, spouse income and the claim and compensation amounts below each
            // have a single box with no self or spouse split. Each is stored once, not per person.
            objPersonalTaxCredits.amtmedexpenses = SetDoubleValue(txt_amtmedexpenses_cy.Text.Trim());
            objPersonalTaxCredits.amtrepaymentclaimedself = SetDoubleValue(txt_amtrepaymentclaimedself_cy.Text.Trim());
            objPersonalTaxCredits.amtrepaymentclaimedspouse = SetDoubleValue(txt_amtrepaymentclaimedspouse_cy.Text.Trim());
            objPersonalTaxCredits.amtspouseincome = SetDoubleValue(txt_amtspouseincome_cy.Text.Trim());
            // The sports body amounts are read as numbers here. The matching name and address text
            // is copied later from memo boxes, and this method does not link the two.
            objPersonalTaxCredits.approvedsportbodies = SetDoubleValue(txt_approvedsportbodies_cy.Text.Trim());
            objPersonalTaxCredits.approvedsportbodiesspouse = SetDoubleValue(txt_approvedsportbodiesspouse_cy.Text.Trim());
            objPersonalTaxCredits.claim = SetDoubleValue(txt_claim.Text.Trim());
            // compensation and compensationO come from different boxes, txt_compensation_cy here
            // and txt_compensationO_cy later, so the two fields can hold different values.
            objPersonalTaxCredits.compensation = SetDoubleValue(txt_compensation_cy.Text.Trim());
            // This box is read twice in SetData: here into diagnosticexpenses and again below into
            // insdeductionO. After every call both fields hold the same parsed value, so
            // repurposing the box changes both.
            objPersonalTaxCredits.diagnosticexpenses = SetDoubleValue(txt_insdeductionO_cy.Text.Trim());
            // txt_publicdeductionO_cy is read twice: here into drugsexpenses and again below into
            // publicdeductionO. Both fields always end up equal.
            objPersonalTaxCredits.drugsexpenses = SetDoubleValue(txt_publicdeductionO_cy.Text.Trim());
            // The incapacitated child amount and the incapacitated child count are read
            // separately. Neither is derived from the other or from the ten child PPSN boxes.
            objPersonalTaxCredits.incapchildallowamt = SetDoubleValue(txt_incapchildallowamt_cy.Text.Trim());
            objPersonalTaxCredits.incappersonallow = SetDoubleValue(txt_incappersonallow_cy.Text.Trim());
            objPersonalTaxCredits.incappersonallowspouse = SetDoubleValue(txt_incappersonallowspouse_cy.Text.Trim());
            // insdeduction has its own box. insdeductionO comes from txt_insdeductionO_cy, the box
            // that also fills diagnosticexpenses.
            objPersonalTaxCredits.insdeduction = SetDoubleValue(txt_insdeduction_cy.Text.Trim());
            // Landlord name, PPSN and the landlord and rent addresses are copied as trimmed text.
            // No format or length check is applied here.
            objPersonalTaxCredits.landlord = txt_landlord.Text.Trim();
            // ValidateLandlordPPSN checks this box only when focus leaves it, and it lets entries
            // of 0 or 1 characters through. SetData does not call that check, so the stored text
            // is whatever the box holds when SetData runs.
            objPersonalTaxCredits.landlordppsn = txt_landlordppsn.Text.Trim();
            // Each landlord address line is trimmed and stored on its own. An empty first line
            // stays an empty string; the second line is not moved up to fill it.
            objPersonalTaxCredits.lordaddress1 = txt_lordaddress1.Text.Trim();
            objPersonalTaxCredits.lordaddress2 = txt_lordaddress2.Text.Trim();
            // Counts such as the number of relatives and incapacitated children go through
            // SetDoubleValue just like the money amounts. They are not read as integers here.
            objPersonalTaxCredits.norelative = SetDoubleValue(txt_norelative_cy.Text.Trim());
            // The self and spouse relative counts come from separate boxes and are not added
            // together here.
            objPersonalTaxCredits.norelativespouse = SetDoubleValue(txt_norelativespouse_cy.Text.Trim());
            objPersonalTaxCredits.numincapchild = SetDoubleValue(txt_numincapchild_cy.Text.Trim());
            // nursinghomeexpenses is numeric. nursinghome1, later in this method, takes free text
            // from a memo box, and the two are stored in separate fields.
            objPersonalTaxCredits.nursinghomeexpenses = SetDoubleValue(txt_nursinghomeexpenses_cy.Text.Trim());
            // btnSpecRelief_Click focuses txt_occupierreliefself_cy when the clicked caption ends
            // with "Owner Occupier Relief", so this box is in the panel stacked under medical
            // insurance.
            objPersonalTaxCredits.occupierreliefself = SetDoubleValue(txt_occupierreliefself_cy.Text.Trim());
            objPersonalTaxCredits.occupierreliefspouse = SetDoubleValue(txt_occupierreliefspouse_cy.Text.Trim());
            // txt_compensationO_cy is read twice: here into orthopticexpenses and again below into
            // compensationO. Both fields always end up equal.
            objPersonalTaxCredits.orthopticexpenses = SetDoubleValue(txt_compensationO_cy.Text.Trim());
            // txt_totaldeductionsO_cy is read twice: here into physioexpenses and again below into
            // totaldeductionsO. Both fields always end up equal.
            objPersonalTaxCredits.physioexpenses = SetDoubleValue(txt_totaldeductionsO_cy.Text.Trim());
            // publicdeduction comes from txt_publicdeduction_cy. publicdeductionO and
            // drugsexpenses both come from txt_publicdeductionO_cy, so three fields are filled
            // from two boxes.
            objPersonalTaxCredits.publicdeduction = SetDoubleValue(txt_publicdeduction_cy.Text.Trim());
            objPersonalTaxCredits.relativeallow = SetDoubleValue(txt_relativeallow_cy.Text.Trim());
            objPersonalTaxCredits.relativeallowspouse = SetDoubleValue(txt_relativeallowspouse_cy.Text.Trim());
            // The rent address has three lines but the landlord address above has only two. Each
            // line maps to its own field.
            objPersonalTaxCredits.rentaddress1 = txt_rentaddress1.Text.Trim();
            objPersonalTaxCredits.rentaddress2 = txt_rentaddress2.Text.Trim();
            // A blank third rent address line is saved as an empty string, like any other blank
            // text box in this method.
            objPersonalTaxCredits.rentaddress3 = txt_rentaddress3.Text.Trim();
            // rentpaid has no self suffix, but it pairs with rentpaidspouse a few lines down. It
            // is also the box linklabelHomeRenv focuses for a link ending in "Rent Tax Credit".
            objPersonalTaxCredits.rentpaid = SetDoubleValue(txt_rentpaid_cy.Text.Trim());
            // The rentpaids55 pair is read from its own boxes, apart from rentpaid and
            // rentpaidspouse, and SetData does not combine the two pairs.
            objPersonalTaxCredits.rentpaids55 = SetDoubleValue(txt_rentpaids55_cy.Text.Trim());
            objPersonalTaxCredits.rentpaids55spouse = SetDoubleValue(txt_rentpaids55spouse_cy.Text.Trim());
            objPersonalTaxCredits.rentpaidspouse = SetDoubleValue(txt_rentpaidspouse_cy.Text.Trim());
            // The seafarer claim, day count and salary are three separate reads per person. The
            // claim is not worked out here from the days or the salary.
            objPersonalTaxCredits.seaclaimself = SetDoubleValue(txt_seaclaimself_cy.Text.Trim());
            objPersonalTaxCredits.seaclaimspouse = SetDoubleValue(txt_seaclaimspouse_cy.Text.Trim());
            // The seafarer day counts are parsed with SetDoubleValue just like the salary and
            // claim amounts around them.
            objPersonalTaxCredits.seanodaysself = SetDoubleValue(txt_seanodaysself_cy.Text.Trim());
            // linklabelHomeRenv focuses the self day-count box when a link ending in "Seafarer's
            // Allowance" is clicked. The spouse count is read here in the same way.
            objPersonalTaxCredits.seanodaysspouse = SetDoubleValue(txt_seanodaysspouse_cy.Text.Trim());
            objPersonalTaxCredits.seasalaryself = SetDoubleValue(txt_seasalaryself_cy.Text.Trim());
            objPersonalTaxCredits.seasalaryspouse = SetDoubleValue(txt_seasalaryspouse_cy.Text.Trim());
            // The seed capital boxes, like the amtbes pair, have no _cy suffix.
            objPersonalTaxCredits.seedcapitalself = SetDoubleValue(txt_seedcapitalself.Text.Trim());
            objPersonalTaxCredits.seedcapitalspouse = SetDoubleValue(txt_seedcapitalspouse.Text.Trim());
            // Totals are copied from their own boxes and not recomputed from the expense and
            // deduction fields above. A total that disagrees with its parts is stored as it
            // stands.
            objPersonalTaxCredits.totalexpenses = SetDoubleValue(txt_totalexpenses_cy.Text.Trim());
            objPersonalTaxCredits.totaldeductions = SetDoubleValue(txt_totaldeductions_cy.Text.Trim());
            // nursinghome1 is the only field in this block taken from a memo box. Its ends are
            // trimmed, but line breaks inside the text are kept.
            objPersonalTaxCredits.nursinghome1 = medit_nursinghome1_cy.Text.Trim();

            // A check box is stored as the exact string "Yes" when checked and "No" otherwise.
            // After SetData these flags are never null or empty, so code that reads them must
            // compare against those two spellings.
            if(chk_blindallowself.Checked) { objPersonalTaxCredits.blindallowself = "Yes"; } else { objPersonalTaxCredits.blindallowself = "No"; }
            if(chk_blindallowspouse.Checked) { objPersonalTaxCredits.blindallowspouse = "Yes"; } else { objPersonalTaxCredits.blindallowspouse = "No"; }
            // The guide dog and blind flags are stored independently.
            // ValidateBlindPersonCreditSelf rejects a ticked dog box without a ticked blind box,
            // but SetData does not call it, so dog "Yes" with blind "No" can still be stored.
            if(chk_dogallowself.Checked) { objPersonalTaxCredits.dogallowself = "Yes"; } else { objPersonalTaxCredits.dogallowself = "No"; }
            if(chk_dogallowspouse.Checked) { objPersonalTaxCredits.dogallowspouse = "Yes"; } else { objPersonalTaxCredits.dogallowspouse = "No"; }
            if(chk_indicatepropincentiveself.Checked) { objPersonalTaxCredits.indicatepropincentiveself = "Yes"; } else { objPersonalTaxCredits.indicatepropincentiveself = "No"; }
            if(chk_indicatepropincentivespouse.Checked) { objPersonalTaxCredits.indicatepropincentivespouse = "Yes"; } else { objPersonalTaxCredits.indicatepropincentivespouse = "No"; }
            // lookback has no self or spouse variant, so one flag is stored for the return.
            if(chk_lookback.Checked) { objPersonalTaxCredits.lookback = "Yes"; } else { objPersonalTaxCredits.lookback = "No"; }
            if(chk_payeself.Checked) { objPersonalTaxCredits.payeself = "Yes"; } else { objPersonalTaxCredits.payeself = "No"; }
            if(chk_payespouse.Checked) { objPersonalTaxCredits.payespouse = "Yes"; } else { objPersonalTaxCredits.payespouse = "No"; }
            // yomrelief and claimfamilytaxcredit are read from _cy check boxes but use the same
            // two strings as the flags above.
            if(chk_yomrelief_cy.Checked) { objPersonalTaxCredits.yomrelief = "Yes"; } else { objPersonalTaxCredits.yomrelief = "No"; }
            if(chk_claimfamilytaxcredit_cy.Checked) { objPersonalTaxCredits.claimfamilytaxcredit = "Yes"; } else { objPersonalTaxCredits.claimfamilytaxcredit = "No"; }
            // The widowed parent amount is read from txt_Widowedamount, whose capital W must be
            // matched exactly when the control is renamed or looked up.
            objPersonalTaxCredits.amtwidowedparentcredit = SetDoubleValue(txt_Widowedamount.Text.Trim());
            // amtmedcontribself is set to 0 on every call and is read from no control, so any
            // earlier value in the object is replaced by 0.
            objPersonalTaxCredits.amtmedcontribself = 0;
            // amtnursingexpenses comes from txt_amtnursingexpenses_cy, a different box from the
            // one that fills nursinghomeexpenses above.
            objPersonalTaxCredits.amtnursingexpenses = SetDoubleValue(txt_amtnursingexpenses_cy.Text.Trim());
            // These four fields repeat reads that already filled physioexpenses,
            // orthopticexpenses, diagnosticexpenses and drugsexpenses above. Changing the source
            // box for either side of a pair changes only that side.
            objPersonalTaxCredits.totaldeductionsO = SetDoubleValue(txt_totaldeductionsO_cy.Text.Trim());
            objPersonalTaxCredits.compensationO = SetDoubleValue(txt_compensationO_cy.Text.Trim());
            objPersonalTaxCredits.insdeductionO = SetDoubleValue(txt_insdeductionO_cy.Text.Trim());
            objPersonalTaxCredits.publicdeductionO = SetDoubleValue(txt_publicdeductionO_cy.Text.Trim());

            // The EII amounts are the totals typed into these boxes. SetData does not add up any
            // certificate boxes to produce them.
            objPersonalTaxCredits.eiiamtself = SetDoubleValue(txt_eiiamtself_cy.Text.Trim());
            objPersonalTaxCredits.eiiamtspouse = SetDoubleValue(txt_eiiamtspouse_cy.Text.Trim());

            // Rent confirmation uses the same "Yes"/"No" encoding as the other flags and is stored
            // separately for self and spouse.
            if (chk_rentconfirmationself_cy.Checked) { objPersonalTaxCredits.rentconfirmationself = "Yes"; } else { objPersonalTaxCredits.rentconfirmationself = "No"; }
            if (chk_rentconfirmationspouse_cy.Checked) { objPersonalTaxCredits.rentconfirmationspouse = "Yes"; } else { objPersonalTaxCredits.rentconfirmationspouse = "No"; }
            // The sports body name and address come from multi-line memo boxes and are stored as
            // one trimmed string each. Any line breaks inside the text are kept.
            objPersonalTaxCredits.approvedsportsbodiesnameaddress = medit_approvedsportsbodiesnameaddress_cy.Text.Trim();
            objPersonalTaxCredits.approvedsportsbodiesnameaddressspouse = medit_approvedsportsbodiesnameaddressspouse_cy.Text.Trim();

            //health premium fields
            objPTaxMedicalInsuranceRelief.nameself1 = txt_mednameself1_cy.Text.Trim();
            // The health premium section has sixteen numbered slots, each for one policy. A slot
            // holds a name, gross premium, child flag, amount paid and number of months. Self and
            // spouse each have their own box of the same number, and the slot number in the
            // control name must match the field suffix.
            objPTaxMedicalInsuranceRelief.namespouse1 = txt_mednamespouse1_cy.Text.Trim();
            // Gross premium and amount paid are parsed separately for each slot and person.
            // Nothing here checks that the amount paid is at most the gross premium, or limits the
            // month count.
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself1 = SetDoubleValue(txt_medamtgrosspremiumself1_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse1 = SetDoubleValue(txt_medamtgrosspremiumspouse1_cy.Text.Trim());
            // Ticking this box raises chk_medischildself1_cy_CheckedChanged, which sets
            // boolChange. SetData neither reads nor clears boolChange.
            if (chk_medischildself1_cy.Checked) { objPTaxMedicalInsuranceRelief.ischildself1 = "Yes"; } else { objPTaxMedicalInsuranceRelief.ischildself1 = "No"; }
            if (chk_medischildspouse1_cy.Checked) { objPTaxMedicalInsuranceRelief.ischildspouse1 = "Yes"; } else { objPTaxMedicalInsuranceRelief.ischildspouse1 = "No"; }
            objPTaxMedicalInsuranceRelief.amtpaidself1 = SetDoubleValue(txt_medamtpaidself1_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtpaidspouse1 = SetDoubleValue(txt_medamtpaidspouse1_cy.Text.Trim());
            // The month count goes through SetDoubleValue, just like the money amounts in the same
            // slot.
            objPTaxMedicalInsuranceRelief.monthsself1 = SetDoubleValue(txt_medmonthsself1_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsspouse1 = SetDoubleValue(txt_medmonthsspouse1_cy.Text.Trim());
            // Slot 2 repeats slot 1's ten assignments in the same order: two names, two gross
            // premiums, two child flags, two amounts paid and two month counts. Adding or removing
            // a slot means keeping all ten in step.
            objPTaxMedicalInsuranceRelief.nameself2 = txt_mednameself2_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.namespouse2 = txt_mednamespouse2_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself2 = SetDoubleValue(txt_medamtgrosspremiumself2_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse2 = SetDoubleValue(txt_medamtgrosspremiumspouse2_cy.Text.Trim());
            if (chk_medischildself2_cy.Checked) { objPTaxMedicalInsuranceRelief.ischildself2 = "Yes"; } else { objPTaxMedicalInsuranceRelief.ischildself2 = "No"; }
            if (chk_medischildspouse2_cy.Checked) { objPTaxMedicalInsuranceRelief.ischildspouse2 = "Yes"; } else { objPTaxMedicalInsuranceRelief.ischildspouse2 = "No"; }
            objPTaxMedicalInsuranceRelief.amtpaidself2 = SetDoubleValue(txt_medamtpaidself2_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtpaidspouse2 = SetDoubleValue(txt_medamtpaidspouse2_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsself2 = SetDoubleValue(txt_medmonthsself2_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsspouse2 = SetDoubleValue(txt_medmonthsspouse2_cy.Text.Trim());
            // Each slot is read on its own. A blank name in slot 3 does not stop slot 3's amounts
            // from being read, and an unused slot is stored as empty names, parsed blank amounts
            // and "No" flags.
            objPTaxMedicalInsuranceRelief.nameself3 = txt_mednameself3_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.namespouse3 = txt_mednamespouse3_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself3 = SetDoubleValue(txt_medamtgrosspremiumself3_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse3 = SetDoubleValue(txt_medamtgrosspremiumspouse3_cy.Text.Trim());
            if (chk_medischildself3_cy.Checked) { objPTaxMedicalInsuranceRelief.ischildself3 = "Yes"; } else { objPTaxMedicalInsuranceRelief.ischildself3 = "No"; }
            if (chk_medischildspouse3_cy.Checked) { objPTaxMedicalInsuranceRelief.ischildspouse3 = "Yes"; } else { objPTaxMedicalInsuranceRelief.ischildspouse3 = "No"; }
            objPTaxMedicalInsuranceRelief.amtpaidself3 = SetDoubleValue(txt_medamtpaidself3_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtpaidspouse3 = SetDoubleValue(txt_medamtpaidspouse3_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsself3 = SetDoubleValue(txt_medmonthsself3_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsspouse3 = SetDoubleValue(txt_medmonthsspouse3_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.nameself4 = txt_mednameself4_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.namespouse4 = txt_mednamespouse4_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself4 = SetDoubleValue(txt_medamtgrosspremiumself4_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse4 = SetDoubleValue(txt_medamtgrosspremiumspouse4_cy.Text.Trim());
            if (chk_medischildself4_cy.Checked) { objPTaxMedicalInsuranceRelief.ischildself4 = "Yes"; } else { objPTaxMedicalInsuranceRelief.ischildself4 = "No"; }
            if (chk_medischildspouse4_cy.Checked) { objPTaxMedicalInsuranceRelief.ischildspouse4 = "Yes"; } else { objPTaxMedicalInsuranceRelief.ischildspouse4 = "No"; }
            objPTaxMedicalInsuranceRelief.amtpaidself4 = SetDoubleValue(txt_medamtpaidself4_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtpaidspouse4 = SetDoubleValue(txt_medamtpaidspouse4_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsself4 = SetDoubleValue(txt_medmonthsself4_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsspouse4 = SetDoubleValue(txt_medmonthsspouse4_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.nameself5 = txt_mednameself5_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.namespouse5 = txt_mednamespouse5_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself5 = SetDoubleValue(txt_medamtgrosspremiumself5_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse5 = SetDoubleValue(txt_medamtgrosspremiumspouse5_cy.Text.Trim());
            if (chk_medischildself5_cy.Checked) { objPTaxMedicalInsuranceRelief.ischildself5 = "Yes"; } else { objPTaxMedicalInsuranceRelief.ischildself5 = "No"; }
            if (chk_medischildspouse5_cy.Checked) { objPTaxMedicalInsuranceRelief.ischildspouse5 = "Yes"; } else { objPTaxMedicalInsuranceRelief.ischildspouse5 = "No"; }
            objPTaxMedicalInsuranceRelief.amtpaidself5 = SetDoubleValue(txt_medamtpaidself5_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtpaidspouse5 = SetDoubleValue(txt_medamtpaidspouse5_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsself5 = SetDoubleValue(txt_medmonthsself5_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsspouse5 = SetDoubleValue(txt_medmonthsspouse5_cy.Text.Trim());
            // Slot numbers exist only in the control and field names. A policy entered in slot 6
            // always lands in the sixth fields, and empty slots before it are not squeezed out.
            objPTaxMedicalInsuranceRelief.nameself6 = txt_mednameself6_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.namespouse6 = txt_mednamespouse6_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself6 = SetDoubleValue(txt_medamtgrosspremiumself6_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse6 = SetDoubleValue(txt_medamtgrosspremiumspouse6_cy.Text.Trim());
            if (chk_medischildself6_cy.Checked) { objPTaxMedicalInsuranceRelief.ischildself6 = "Yes"; } else { objPTaxMedicalInsuranceRelief.ischildself6 = "No"; }
            if (chk_medischildspouse6_cy.Checked) { objPTaxMedicalInsuranceRelief.ischildspouse6 = "Yes"; } else { objPTaxMedicalInsuranceRelief.ischildspouse6 = "No"; }
            objPTaxMedicalInsuranceRelief.amtpaidself6 = SetDoubleValue(txt_medamtpaidself6_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtpaidspouse6 = SetDoubleValue(txt_medamtpaidspouse6_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsself6 = SetDoubleValue(txt_medmonthsself6_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsspouse6 = SetDoubleValue(txt_medmonthsspouse6_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.nameself7 = txt_mednameself7_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.namespouse7 = txt_mednamespouse7_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself7 = SetDoubleValue(txt_medamtgrosspremiumself7_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse7 = SetDoubleValue(txt_medamtgrosspremiumspouse7_cy.Text.Trim());
            if (chk_medischildself7_cy.Checked) { objPTaxMedicalInsuranceRelief.ischildself7 = "Yes"; } else { objPTaxMedicalInsuranceRelief.ischildself7 = "No"; }
            if (chk_medischildspouse7_cy.Checked) { objPTaxMedicalInsuranceRelief.ischildspouse7 = "Yes"; } else { objPTaxMedicalInsuranceRelief.ischildspouse7 = "No"; }
            objPTaxMedicalInsuranceRelief.amtpaidself7 = SetDoubleValue(txt_medamtpaidself7_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtpaidspouse7 = SetDoubleValue(txt_medamtpaidspouse7_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsself7 = SetDoubleValue(txt_medmonthsself7_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsspouse7 = SetDoubleValue(txt_medmonthsspouse7_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.nameself8 = txt_mednameself8_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.namespouse8 = txt_mednamespouse8_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself8 = SetDoubleValue(txt_medamtgrosspremiumself8_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse8 = SetDoubleValue(txt_medamtgrosspremiumspouse8_cy.Text.Trim());
            if (chk_medischildself8_cy.Checked) { objPTaxMedicalInsuranceRelief.ischildself8 = "Yes"; } else { objPTaxMedicalInsuranceRelief.ischildself8 = "No"; }
            if (chk_medischildspouse8_cy.Checked) { objPTaxMedicalInsuranceRelief.ischildspouse8 = "Yes"; } else { objPTaxMedicalInsuranceRelief.ischildspouse8 = "No"; }
            objPTaxMedicalInsuranceRelief.amtpaidself8 = SetDoubleValue(txt_medamtpaidself8_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtpaidspouse8 = SetDoubleValue(txt_medamtpaidspouse8_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsself8 = SetDoubleValue(txt_medmonthsself8_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsspouse8 = SetDoubleValue(txt_medmonthsspouse8_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.nameself9 = txt_mednameself9_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.namespouse9 = txt_mednamespouse9_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself9 = SetDoubleValue(txt_medamtgrosspremiumself9_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse9 = SetDoubleValue(txt_medamtgrosspremiumspouse9_cy.Text.Trim());
            if (chk_medischildself9_cy.Checked) { objPTaxMedicalInsuranceRelief.ischildself9 = "Yes"; } else { objPTaxMedicalInsuranceRelief.ischildself9 = "No"; }
            if (chk_medischildspouse9_cy.Checked) { objPTaxMedicalInsuranceRelief.ischildspouse9 = "Yes"; } else { objPTaxMedicalInsuranceRelief.ischildspouse9 = "No"; }
            objPTaxMedicalInsuranceRelief.amtpaidself9 = SetDoubleValue(txt_medamtpaidself9_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtpaidspouse9 = SetDoubleValue(txt_medamtpaidspouse9_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsself9 = SetDoubleValue(txt_medmonthsself9_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsspouse9 = SetDoubleValue(txt_medmonthsspouse9_cy.Text.Trim());
            // From slot 10 on, the two-digit numbers must match exactly; for example,
            // txt_mednameself10_cy feeds nameself10 and never nameself1.
            objPTaxMedicalInsuranceRelief.nameself10 = txt_mednameself10_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.namespouse10 = txt_mednamespouse10_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself10 = SetDoubleValue(txt_medamtgrosspremiumself10_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse10 = SetDoubleValue(txt_medamtgrosspremiumspouse10_cy.Text.Trim());
            if (chk_medischildself10_cy.Checked) { objPTaxMedicalInsuranceRelief.ischildself10 = "Yes"; } else { objPTaxMedicalInsuranceRelief.ischildself10 = "No"; }
            if (chk_medischildspouse10_cy.Checked) { objPTaxMedicalInsuranceRelief.ischildspouse10 = "Yes"; } else { objPTaxMedicalInsuranceRelief.ischildspouse10 = "No"; }
            objPTaxMedicalInsuranceRelief.amtpaidself10 = SetDoubleValue(txt_medamtpaidself10_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtpaidspouse10 = SetDoubleValue(txt_medamtpaidspouse10_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsself10 = SetDoubleValue(txt_medmonthsself10_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsspouse10 = SetDoubleValue(txt_medmonthsspouse10_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.nameself11 = txt_mednameself11_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.namespouse11 = txt_mednamespouse11_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself11 = SetDoubleValue(txt_medamtgrosspremiumself11_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse11 = SetDoubleValue(txt_medamtgrosspremiumspouse11_cy.Text.Trim());
            if (chk_medischildself11_cy.Checked) { objPTaxMedicalInsuranceRelief.ischildself11 = "Yes"; } else { objPTaxMedicalInsuranceRelief.ischildself11 = "No"; }
            if (chk_medischildspouse11_cy.Checked) { objPTaxMedicalInsuranceRelief.ischildspouse11 = "Yes"; } else { objPTaxMedicalInsuranceRelief.ischildspouse11 = "No"; }
            objPTaxMedicalInsuranceRelief.amtpaidself11 = SetDoubleValue(txt_medamtpaidself11_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtpaidspouse11 = SetDoubleValue(txt_medamtpaidspouse11_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsself11 = SetDoubleValue(txt_medmonthsself11_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsspouse11 = SetDoubleValue(txt_medmonthsspouse11_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.nameself12 = txt_mednameself12_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.namespouse12 = txt_mednamespouse12_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself12 = SetDoubleValue(txt_medamtgrosspremiumself12_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse12 = SetDoubleValue(txt_medamtgrosspremiumspouse12_cy.Text.Trim());
            if (chk_medischildself12_cy.Checked) { objPTaxMedicalInsuranceRelief.ischildself12 = "Yes"; } else { objPTaxMedicalInsuranceRelief.ischildself12 = "No"; }
            if (chk_medischildspouse12_cy.Checked) { objPTaxMedicalInsuranceRelief.ischildspouse12 = "Yes"; } else { objPTaxMedicalInsuranceRelief.ischildspouse12 = "No"; }
            objPTaxMedicalInsuranceRelief.amtpaidself12 = SetDoubleValue(txt_medamtpaidself12_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtpaidspouse12 = SetDoubleValue(txt_medamtpaidspouse12_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsself12 = SetDoubleValue(txt_medmonthsself12_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsspouse12 = SetDoubleValue(txt_medmonthsspouse12_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.nameself13 = txt_mednameself13_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.namespouse13 = txt_mednamespouse13_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself13 = SetDoubleValue(txt_medamtgrosspremiumself13_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse13 = SetDoubleValue(txt_medamtgrosspremiumspouse13_cy.Text.Trim());
            if (chk_medischildself13_cy.Checked) { objPTaxMedicalInsuranceRelief.ischildself13 = "Yes"; } else { objPTaxMedicalInsuranceRelief.ischildself13 = "No"; }
            if (chk_medischildspouse13_cy.Checked) { objPTaxMedicalInsuranceRelief.ischildspouse13 = "Yes"; } else { objPTaxMedicalInsuranceRelief.ischildspouse13 = "No"; }
            objPTaxMedicalInsuranceRelief.amtpaidself13 = SetDoubleValue(txt_medamtpaidself13_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtpaidspouse13 = SetDoubleValue(txt_medamtpaidspouse13_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsself13 = SetDoubleValue(txt_medmonthsself13_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsspouse13 = SetDoubleValue(txt_medmonthsspouse13_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.nameself14 = txt_mednameself14_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.namespouse14 = txt_mednamespouse14_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself14 = SetDoubleValue(txt_medamtgrosspremiumself14_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse14 = SetDoubleValue(txt_medamtgrosspremiumspouse14_cy.Text.Trim());
            if (chk_medischildself14_cy.Checked) { objPTaxMedicalInsuranceRelief.ischildself14 = "Yes"; } else { objPTaxMedicalInsuranceRelief.ischildself14 = "No"; }
            if (chk_medischildspouse14_cy.Checked) { objPTaxMedicalInsuranceRelief.ischildspouse14 = "Yes"; } else { objPTaxMedicalInsuranceRelief.ischildspouse14 = "No"; }
            objPTaxMedicalInsuranceRelief.amtpaidself14 = SetDoubleValue(txt_medamtpaidself14_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtpaidspouse14 = SetDoubleValue(txt_medamtpaidspouse14_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsself14 = SetDoubleValue(txt_medmonthsself14_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsspouse14 = SetDoubleValue(txt_medmonthsspouse14_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.nameself15 = txt_mednameself15_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.namespouse15 = txt_mednamespouse15_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself15 = SetDoubleValue(txt_medamtgrosspremiumself15_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse15 = SetDoubleValue(txt_medamtgrosspremiumspouse15_cy.Text.Trim());
            if (chk_medischildself15_cy.Checked) { objPTaxMedicalInsuranceRelief.ischildself15 = "Yes"; } else { objPTaxMedicalInsuranceRelief.ischildself15 = "No"; }
            if (chk_medischildspouse15_cy.Checked) { objPTaxMedicalInsuranceRelief.ischildspouse15 = "Yes"; } else { objPTaxMedicalInsuranceRelief.ischildspouse15 = "No"; }
            objPTaxMedicalInsuranceRelief.amtpaidself15 = SetDoubleValue(txt_medamtpaidself15_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtpaidspouse15 = SetDoubleValue(txt_medamtpaidspouse15_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsself15 = SetDoubleValue(txt_medmonthsself15_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsspouse15 = SetDoubleValue(txt_medmonthsspouse15_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.nameself16 = txt_mednameself16_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.namespouse16 = txt_mednamespouse16_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself16 = SetDoubleValue(txt_medamtgrosspremiumself16_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse16 = SetDoubleValue(txt_medamtgrosspremiumspouse16_cy.Text.Trim());
            if (chk_medischildself16_cy.Checked) { objPTaxMedicalInsuranceRelief.ischildself16 = "Yes"; } else { objPTaxMedicalInsuranceRelief.ischildself16 = "No"; }
            if (chk_medischildspouse16_cy.Checked) { objPTaxMedicalInsuranceRelief.ischildspouse16 = "Yes"; } else { objPTaxMedicalInsuranceRelief.ischildspouse16 = "No"; }
            objPTaxMedicalInsuranceRelief.amtpaidself16 = SetDoubleValue(txt_medamtpaidself16_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtpaidspouse16 = SetDoubleValue(txt_medamtpaidspouse16_cy.Text.Trim());
            // The self and spouse sides of slot 16 are both written, whether or not the spouse
            // boxes are used, so the whole section is always overwritten.
            objPTaxMedicalInsuranceRelief.monthsself16 = SetDoubleValue(txt_medmonthsself16_cy.Text.Trim());
            // Slot 16 is the last one read. The object gets no field from this form beyond these
            // sixteen slots per person.
            objPTaxMedicalInsuranceRelief.monthsspouse16 = SetDoubleValue(txt_medmonthsspouse16_cy.Text.Trim());

            // The additional EII amounts are stored in their own fields, separate from eiiamtself
            // and eiiamtspouse above. The two are not combined here.
            objPersonalTaxCredits.eiiaddtnlamtself = SetDoubleValue(txt_eiiaddtnlamtself.Text.Trim());
            // The additional EII boxes have no _cy suffix, and each side is read only from its own
            // box.
            objPersonalTaxCredits.eiiaddtnlamtspouse = SetDoubleValue(txt_eiiaddtnlamtspouse.Text.Trim());

            // This read and the three after it pass the box text without Trim, unlike most reads
            // above. CalculateSpecRelief fills the living city boxes by copying the amount-due
            // text whenever either amount-due box loses focus. For example, typing 1200 as the
            // self amount due and tabbing away puts "1200" in txt_livingCitySelf, so both fields
            // are parsed from the same text.
            objPersonalTaxCredits.livingCitySelf = SetDoubleValue(txt_livingCitySelf.Text);
            objPersonalTaxCredits.livingCitySpouse = SetDoubleValue(txt_livingCitySpouse.Text);

            // The living city boxes are refreshed only on Leave. If this box was edited without
            // focus leaving it, the living city fields above still hold the text copied at the
            // last Leave, which can differ from what this line reads.
            objPersonalTaxCredits.amountDueCurrYearSelf = SetDoubleValue(txt_amountDueCurrYearSelf.Text);
            objPersonalTaxCredits.amountDueCurrYearSpouse = SetDoubleValue(txt_amountDueCurrYearSpouse.Text);

            // The qualifying premises address, identifier, expenditure details and reference
            // number are kept as trimmed text for self and spouse. Only the market value and
            // amount-due boxes near them are parsed as numbers.
            objPersonalTaxCredits.addressQualPremisesSelf = mem_addressQualPremisesSelf.Text.Trim();
            // Both premises addresses come from memo boxes, so a multi-line address is stored as
            // one string with its line breaks.
            objPersonalTaxCredits.addressQualPremisesSpouse = mem_addressQualPremisesSpouse.Text.Trim();

            // The identifiers are kept as trimmed strings, not parsed, so leading zeros and
            // letters stay as typed.
            objPersonalTaxCredits.identifierSelf = txt_identifierSelf.Text.Trim();
            objPersonalTaxCredits.identifierSpouse = txt_identifierSpouse.Text.Trim();

            objPersonalTaxCredits.aggQualExpendDetailsSelf = mem_aggQualExpendDetailsSelf.Text.Trim();
            objPersonalTaxCredits.aggQualExpendDetailsSpouse = mem_aggQualExpendDetailsSpouse.Text.Trim();

            // The reference numbers are stored as text from memo boxes and do not go through
            // SetDoubleValue.
            objPersonalTaxCredits.refNumberSelf = mem_refNumberSelf.Text.Trim();
            objPersonalTaxCredits.refNumberSpouse = mem_refNumberSpouse.Text.Trim();

            // The market values are parsed without Trim, like the living city and amount-due reads
            // above.
            objPersonalTaxCredits.marketValueSelf = SetDoubleValue(txt_marketValueSelf.Text);
            objPersonalTaxCredits.marketValueSpouse = SetDoubleValue(txt_marketValueSpouse.Text);

            // This is written for every tax year, unlike hriOnlineClaimSpouse, which is written
            // only inside the 2016 block below.
            objPersonalTaxCredits.hriOnlineClaimSelf = SetDoubleValue(txt_hriOnlineClaimSelf.Text);
            // The earned income credit flags, hriCarriedForwardSelf and hriOnlineClaimSpouse are
            // written only when TaxYear is 2016 or later. For earlier years SetData leaves them
            // untouched, so they keep whatever the object already held rather than being reset to
            // "No" or parsed from the form.
            if (BriteRel.TaxYear >= 2016)
            {
                // Toggling chk_earnedincomecreditself also sets boolChange. For a 2015 return,
                // TaxYear fails the test above, so ticking the box changes nothing in the object.
                if (chk_earnedincomecreditself.Checked) { objPersonalTaxCredits.earnedincomecreditself = "Yes"; } else { objPersonalTaxCredits.earnedincomecreditself = "No"; }

                if (chk_earnedincomecreditspouse.Checked) { objPersonalTaxCredits.earnedincomecreditspouse = "Yes"; } else { objPersonalTaxCredits.earnedincomecreditspouse = "No"; }

                // hriCarriedForwardSelf has no spouse counterpart in SetData; only the self
                // carried-forward box is read.
                objPersonalTaxCredits.hriCarriedForwardSelf = SetDoubleValue(txt_hriCarriedForwardSelf.Text);
                objPersonalTaxCredits.hriOnlineClaimSpouse = SetDoubleValue(txt_hriOnlineClaimSpouse.Text);
            }
            // These calls come after every field above has been copied. By the time they run, both
            // objects hold the values from this call, and moving them earlier would run them while
            // the objects are only partly filled.
            SaveServicecertamount();
            // SetData runs no film validation before this save. For example, self certificates of
            // 500 and 250 with a film claim of 0 are still passed on, although
            // ValidateFilmCertSelf would reject them.
            SaveFilmcertamount();
            // These calls run one after another with no check between them. If one throws, the
            // calls after it do not run, so the tuition fees, child date of birth and EII 3A slots
            // would be left unsaved.
            SaveEiicertamount();
            SaveTutionFees();
            SaveChildDateDOB();
            // SaveEII3ACertamount reads its twenty amounts straight from the txt_Eii3ACertamount
            // boxes, not from the objects filled above. For each slot from 1 to 10 it deletes the
            // stored row and then saves a new one, so a save that fails after its delete leaves
            // that slot without a row.
            SaveEII3ACertamount();
        }
	}
}
