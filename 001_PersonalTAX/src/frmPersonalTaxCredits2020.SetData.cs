/*
 * Moves what the user entered on the credits screen of this partial form into the two data objects
 * the form holds, objPersonalTaxCredits and objPTaxMedicalInsuranceRelief. Amount boxes go through
 * the form's SetDoubleValue, SetIntegerValue and SetDateTimeValue helpers, check boxes become
 * "Yes" or "No" strings, and text and memo boxes are copied as strings. Only one small block
 * depends on BriteRel.TaxYear. Every other assignment runs on each call. Once both objects are
 * filled, five Save methods of the same form run in a fixed order to store the repeating detail
 * lists. The objects and controls are shared with the form's other parts, so after SetData returns
 * the objects mirror the screen as it stood when the method ran.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;




namespace Personal_TAX
{ 
    public partial class frmPersonalTaxCredits2020 : frm_Master
    {
        // This segment of code is for saving the values back to the variables

        public void SetData()
        {
            // SetData copies the fields of the credits screen into objPersonalTaxCredits and
            // objPTaxMedicalInsuranceRelief, then saves the detail lists. It only reads the
            // controls. No control is changed and no total is computed here, so figures such as
            // totalexpenses and totaldeductions are stored exactly as they stand in their boxes.
            // Amounts are trimmed before SetDoubleValue, so surrounding spaces never reach it.
            objPersonalTaxCredits.amtpersonaltaxcredit = SetDoubleValue(this.txt_amount.Text.Trim());
            // The age credit box, like txt_amount above and txt_claim below, has no _cy suffix,
            // while most other amount boxes in this block do. Control names must match the
            // designer exactly, so a rename here that the designer does not share will not
            // compile.
            objPersonalTaxCredits.amtagetaxcredit = SetDoubleValue(this.txt_amtagetaxcredit.Text.Trim());
            // Each self and spouse pair reads two separate boxes, and nothing here checks whether
            // a spouse is present. Spouse amounts are copied the same way as self amounts. For
            // example, a figure left in a spouse box is stored even when only the self column is
            // used.
            objPersonalTaxCredits.amtfilmself = SetDoubleValue(this.txt_amtfilmself_cy.Text.Trim());
            objPersonalTaxCredits.amtfilmspouse = SetDoubleValue(this.txt_amtfilmspouse_cy.Text.Trim());
            objPersonalTaxCredits.amthealthself = SetDoubleValue(this.txt_amthealthself_cy.Text.Trim());
            objPersonalTaxCredits.amthealthspouse = SetDoubleValue(this.txt_amthealthspouse_cy.Text.Trim());
            objPersonalTaxCredits.amtjobclaimself = SetDoubleValue(this.txt_amtjobclaimself_cy.Text.Trim());
            objPersonalTaxCredits.amtjobclaimspouse = SetDoubleValue(this.txt_amtjobclaimspouse_cy.Text.Trim());
            // amtmedexpenses is stored as typed in its own box. It is not summed here from the
            // itemised medical amounts further down, such as diagnosticexpenses or
            // nonroutinedentalexpenses, so the total and its parts can differ if the screen lets
            // them.
            objPersonalTaxCredits.amtmedexpenses = SetDoubleValue(this.txt_amtmedexpenses_cy.Text.Trim());
            objPersonalTaxCredits.amtrepaymentclaimedself = SetDoubleValue(this.txt_amtrepaymentclaimedself_cy.Text.Trim());
            objPersonalTaxCredits.amtrepaymentclaimedspouse = SetDoubleValue(this.txt_amtrepaymentclaimedspouse_cy.Text.Trim());
            objPersonalTaxCredits.amtspouseincome = SetDoubleValue(this.txt_amtspouseincome_cy.Text.Trim());
            objPersonalTaxCredits.approvedsportbodies = SetDoubleValue(this.txt_approvedsportbodies_cy.Text.Trim());
            objPersonalTaxCredits.approvedsportbodiesspouse = SetDoubleValue(this.txt_approvedsportbodiesspouse_cy.Text.Trim());
            // claim is taken from txt_claim, one of the few amount boxes without a _cy suffix.
            // Like every amount before the later untrimmed block, it is trimmed first.
            objPersonalTaxCredits.claim = SetDoubleValue(this.txt_claim.Text.Trim());
            objPersonalTaxCredits.compensation = SetDoubleValue(this.txt_compensation_cy.Text.Trim());
            // diagnosticexpenses is read from txt_insdeductionO_cy, the same box that
            // insdeductionO reads further down. Both properties therefore always receive the same
            // value. Pointing one of them at another box changes only that one, and the two then
            // come apart.
            objPersonalTaxCredits.diagnosticexpenses = SetDoubleValue(this.txt_insdeductionO_cy.Text.Trim());
            // drugsexpenses is read from txt_publicdeductionO_cy, which also feeds
            // publicdeductionO further down. One typed figure lands in two properties on each
            // call.
            objPersonalTaxCredits.drugsexpenses = SetDoubleValue(this.txt_publicdeductionO_cy.Text.Trim());
            objPersonalTaxCredits.incapchildallowamt = SetDoubleValue(this.txt_incapchildallowamt_cy.Text.Trim());
            objPersonalTaxCredits.incappersonallow = SetDoubleValue(this.txt_incappersonallow_cy.Text.Trim());
            objPersonalTaxCredits.incappersonallowspouse = SetDoubleValue(this.txt_incappersonallowspouse_cy.Text.Trim());
            // insdeduction reads txt_insdeduction_cy, a different box from the
            // txt_insdeductionO_cy box used for diagnosticexpenses and insdeductionO. Both values
            // are stored side by side.
            objPersonalTaxCredits.insdeduction = SetDoubleValue(this.txt_insdeduction_cy.Text.Trim());
            // Landlord and rent address fields are kept as trimmed text and are not parsed here.
            // Input made only of spaces is stored as an empty string.
            objPersonalTaxCredits.landlord = this.txt_landlord.Text.Trim();
            // landlordppsn is stored as trimmed text. No format or length check is applied here,
            // so whatever the box holds after Trim is what the object receives.
            objPersonalTaxCredits.landlordppsn = this.txt_landlordppsn.Text.Trim();
            objPersonalTaxCredits.lordaddress1 = this.txt_lordaddress1.Text.Trim();
            objPersonalTaxCredits.lordaddress2 = this.txt_lordaddress2.Text.Trim();
            // Counts such as relatives and incapacitated children, and the days at sea further
            // down, are copied through SetDoubleValue, the same as the money amounts.
            objPersonalTaxCredits.norelative = SetDoubleValue(this.txt_norelative_cy.Text.Trim());
            objPersonalTaxCredits.norelativespouse = SetDoubleValue(this.txt_norelativespouse_cy.Text.Trim());
            // numincapchild is a count, but it is stored through SetDoubleValue. Whatever that
            // helper returns for text such as "2" is the stored value, with no rounding or range
            // check in this method.
            objPersonalTaxCredits.numincapchild = SetDoubleValue(this.txt_numincapchild_cy.Text.Trim());
            // nursinghomeexpenses reads txt_nursinghomeexpenses_cy. amtnursingexpenses, assigned
            // further down, reads a separate box, so the two figures are kept apart and neither is
            // derived from the other.
            objPersonalTaxCredits.nursinghomeexpenses = SetDoubleValue(this.txt_nursinghomeexpenses_cy.Text.Trim());
            objPersonalTaxCredits.occupierreliefself = SetDoubleValue(this.txt_occupierreliefself_cy.Text.Trim());
            objPersonalTaxCredits.occupierreliefspouse = SetDoubleValue(this.txt_occupierreliefspouse_cy.Text.Trim());
            // orthopticexpenses is read from txt_compensationO_cy. compensationO reads the same
            // box further down, so both properties always hold the same value after this method
            // runs.
            objPersonalTaxCredits.orthopticexpenses = SetDoubleValue(this.txt_compensationO_cy.Text.Trim());
            // physioexpenses is read from txt_totaldeductionsO_cy, the same box that feeds
            // totaldeductionsO further down. A change to either mapping must be made with that
            // shared source in mind.
            objPersonalTaxCredits.physioexpenses = SetDoubleValue(this.txt_totaldeductionsO_cy.Text.Trim());
            objPersonalTaxCredits.publicdeduction = SetDoubleValue(this.txt_publicdeduction_cy.Text.Trim());
            objPersonalTaxCredits.relativeallow = SetDoubleValue(this.txt_relativeallow_cy.Text.Trim());
            objPersonalTaxCredits.relativeallowspouse = SetDoubleValue(this.txt_relativeallowspouse_cy.Text.Trim());
            objPersonalTaxCredits.rentaddress1 = this.txt_rentaddress1.Text.Trim();
            objPersonalTaxCredits.rentaddress2 = this.txt_rentaddress2.Text.Trim();
            objPersonalTaxCredits.rentaddress3 = this.txt_rentaddress3.Text.Trim();
            // Rent is held as four separate amounts: rentpaid, rentpaids55 and their spouse
            // versions. Each reads its own box. None is worked out from another here, so all four
            // are stored as entered.
            objPersonalTaxCredits.rentpaid = SetDoubleValue(this.txt_rentpaid_cy.Text.Trim());
            objPersonalTaxCredits.rentpaids55 = SetDoubleValue(this.txt_rentpaids55_cy.Text.Trim());
            objPersonalTaxCredits.rentpaids55spouse = SetDoubleValue(this.txt_rentpaids55spouse_cy.Text.Trim());
            objPersonalTaxCredits.rentpaidspouse = SetDoubleValue(this.txt_rentpaidspouse_cy.Text.Trim());
            objPersonalTaxCredits.seaclaimself = SetDoubleValue(this.txt_seaclaimself_cy.Text.Trim());
            objPersonalTaxCredits.seaclaimspouse = SetDoubleValue(this.txt_seaclaimspouse_cy.Text.Trim());
            // seanodaysself and seanodaysspouse are stored through SetDoubleValue. The
            // ftcdaysatsea values further down go through SetIntegerValue instead. These are two
            // separate day counts with different types, so they must not be swapped or merged
            // without changing the matching properties.
            objPersonalTaxCredits.seanodaysself = SetDoubleValue(this.txt_seanodaysself_cy.Text.Trim());
            objPersonalTaxCredits.seanodaysspouse = SetDoubleValue(this.txt_seanodaysspouse_cy.Text.Trim());
            objPersonalTaxCredits.seasalaryself = SetDoubleValue(this.txt_seasalaryself_cy.Text.Trim());
            objPersonalTaxCredits.seasalaryspouse = SetDoubleValue(this.txt_seasalaryspouse_cy.Text.Trim());
            objPersonalTaxCredits.totalexpenses = SetDoubleValue(this.txt_totalexpenses_cy.Text.Trim());
            // totaldeductions reads txt_totaldeductions_cy and is a different value from
            // totaldeductionsO, which reads txt_totaldeductionsO_cy further down. Both are stored
            // as typed.
            objPersonalTaxCredits.totaldeductions = SetDoubleValue(this.txt_totaldeductions_cy.Text.Trim());
            // This is a memo editor, so inner line breaks survive Trim.
            objPersonalTaxCredits.nursinghome1 = this.medit_nursinghome1_cy.Text.Trim();
        
            // Tick boxes are stored as the literal strings "Yes" and "No", never as a bool or an
            // empty string. An unticked box always writes "No", so anything reading these
            // properties must compare against exactly these two strings. The same pattern repeats
            // for every flag below, including the medical insurance is-child flags.
            if (chk_blindallowself.Checked == true)
            {
                objPersonalTaxCredits.blindallowself = "Yes";
            }
            else
            {
                objPersonalTaxCredits.blindallowself = "No";
            }
            if (chk_blindallowspouse.Checked == true)
            {
                objPersonalTaxCredits.blindallowspouse = "Yes";
            }
            else
            {
                objPersonalTaxCredits.blindallowspouse = "No";
            }
            if (chk_dogallowself.Checked == true)
            {
                objPersonalTaxCredits.dogallowself = "Yes";
            }
            else
            {
                objPersonalTaxCredits.dogallowself = "No";
            }
            if (chk_dogallowspouse.Checked == true)
            {
                objPersonalTaxCredits.dogallowspouse = "Yes";
            }
            else
            {
                objPersonalTaxCredits.dogallowspouse = "No";
            }
            if (chk_indicatepropincentiveself.Checked == true)
            {
                objPersonalTaxCredits.indicatepropincentiveself = "Yes";
            }
            else
            {
                objPersonalTaxCredits.indicatepropincentiveself = "No";
            }
            if (chk_indicatepropincentivespouse.Checked == true)
            {
                objPersonalTaxCredits.indicatepropincentivespouse = "Yes";
            }
            else
            {
                objPersonalTaxCredits.indicatepropincentivespouse = "No";
            }
            // lookback is a single flag with no spouse version, unlike the self and spouse pairs
            // around it. It follows the same "Yes" or "No" rule.
            if (chk_lookback.Checked == true)
            {
                objPersonalTaxCredits.lookback = "Yes";
            }
            else
            {
                objPersonalTaxCredits.lookback = "No";
            }
            if (chk_payeself.Checked == true)
            {
                objPersonalTaxCredits.payeself = "Yes";
            }
            else
            {
                objPersonalTaxCredits.payeself = "No";
            }
            if (chk_payespouse.Checked == true)
            {
                objPersonalTaxCredits.payespouse = "Yes";
            }
            else
            {
                objPersonalTaxCredits.payespouse = "No";
            }
            // yomrelief is also a single flag, not a self and spouse pair. An unticked box writes
            // "No" on every save.
            if (chk_yomrelief_cy.Checked == true)
            {
                objPersonalTaxCredits.yomrelief = "Yes";
            }
            else
            {
                objPersonalTaxCredits.yomrelief = "No";
            }
            
            // The family tax credit flag is written for every tax year. Only the flags inside the
            // year check further down depend on the tax year.
            if (chk_claimfamilytaxcredit_cy.Checked == true)
            {
                objPersonalTaxCredits.claimfamilytaxcredit = "Yes";
            }
            else
            {
                objPersonalTaxCredits.claimfamilytaxcredit = "No";
            }
            
            // The widowed parent amount comes from txt_Widowedamount, whose name does not follow
            // the txt_amt... pattern of its neighbours. Like the other amounts in this part, it is
            // trimmed before conversion.
            objPersonalTaxCredits.amtwidowedparentcredit = SetDoubleValue(this.txt_Widowedamount.Text.Trim());
            // amtmedcontribself is set to the constant 0.00 and no control is read for it. Any
            // value the object held before, for example one loaded earlier, is replaced with zero
            // on every call.
            objPersonalTaxCredits.amtmedcontribself = 0.00;
            // amtnursingexpenses has its own box, separate from nursinghomeexpenses above. Both
            // are stored on every save.
            objPersonalTaxCredits.amtnursingexpenses = SetDoubleValue(this.txt_amtnursingexpenses_cy.Text.Trim());
            // These four O amounts read the same four boxes already used above for physioexpenses,
            // orthopticexpenses, diagnosticexpenses and drugsexpenses. After this block, each pair
            // holds one identical value. For example, 150 typed in txt_compensationO_cy ends up in
            // both orthopticexpenses and compensationO.
            objPersonalTaxCredits.totaldeductionsO = SetDoubleValue(this.txt_totaldeductionsO_cy.Text.Trim());
            objPersonalTaxCredits.compensationO = SetDoubleValue(this.txt_compensationO_cy.Text.Trim());
            objPersonalTaxCredits.insdeductionO = SetDoubleValue(this.txt_insdeductionO_cy.Text.Trim());
            objPersonalTaxCredits.publicdeductionO = SetDoubleValue(this.txt_publicdeductionO_cy.Text.Trim());


            // The rent confirmation flags follow the same "Yes"/"No" rule, and each person's flag
            // is held on its own.
            if (chk_rentconfirmationself_cy.Checked == true)
            {
                objPersonalTaxCredits.rentconfirmationself = "Yes";
            }
            else
            {
                objPersonalTaxCredits.rentconfirmationself = "No";
            }


            if (chk_rentconfirmationspouse_cy.Checked == true)
            {
                objPersonalTaxCredits.rentconfirmationspouse = "Yes";
            }
            else
            {
                objPersonalTaxCredits.rentconfirmationspouse = "No";
            }
            // These come from multi-line memo editors. Trim removes only leading and trailing
            // whitespace, so line breaks inside the text are kept.
            objPersonalTaxCredits.approvedsportsbodiesnameaddress = medit_approvedsportsbodiesnameaddress_cy.Text.Trim();
            // The spouse memo is copied separately from the self memo above. Nothing here links
            // the two texts or checks them against the sports body amounts.
            objPersonalTaxCredits.approvedsportsbodiesnameaddressspouse = medit_approvedsportsbodiesnameaddressspouse_cy.Text.Trim();

            // Medical insurance relief is held as sixteen numbered slots, each with a self and a
            // spouse column. Every slot copies the same ten values: name, gross premium, is-child
            // flag, amount paid and months, once for self and once for spouse. A new slot needs
            // all ten assignments, and the number suffix must match between the property and the
            // control on every line.
            objPTaxMedicalInsuranceRelief.nameself1 = this.txt_mednameself1_cy.Text.Trim();
            // All sixteen slots are written on each call, used or not. A slot the user has emptied
            // therefore overwrites earlier data with an empty name and whatever SetDoubleValue
            // returns for empty text.
            objPTaxMedicalInsuranceRelief.namespouse1 = this.txt_mednamespouse1_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself1 = SetDoubleValue(this.txt_medamtgrosspremiumself1_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse1 = SetDoubleValue(this.txt_medamtgrosspremiumspouse1_cy.Text.Trim());
            // The is-child flags are the only values in a slot that come from check boxes. They
            // follow the same "Yes" or "No" rule as the credit flags above.
            if (chk_medischildself1_cy.Checked == true)
            {
                objPTaxMedicalInsuranceRelief.ischildself1 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildself1 = "No";
            }
            if (chk_medischildspouse1_cy.Checked == true)
            {
                objPTaxMedicalInsuranceRelief.ischildspouse1 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildspouse1 = "No";
            }
            // Amount paid and gross premium are separate boxes. Neither is computed from the other
            // here, so a slot can hold a paid amount that differs from its gross premium.
            objPTaxMedicalInsuranceRelief.amtpaidself1 = SetDoubleValue(this.txt_medamtpaidself1_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtpaidspouse1 = SetDoubleValue(this.txt_medamtpaidspouse1_cy.Text.Trim());
            // Months are stored through SetDoubleValue like money amounts. No range check, such as
            // 0 to 12, is applied in this method.
            objPTaxMedicalInsuranceRelief.monthsself1 = SetDoubleValue(this.txt_medmonthsself1_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsspouse1 = SetDoubleValue(this.txt_medmonthsspouse1_cy.Text.Trim());

            // Slot 2 repeats the slot 1 pattern exactly. Only the number suffix changes, on both
            // the property and the control.
            objPTaxMedicalInsuranceRelief.nameself2 = this.txt_mednameself2_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.namespouse2 = this.txt_mednamespouse2_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself2 = SetDoubleValue(this.txt_medamtgrosspremiumself2_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse2 = SetDoubleValue(this.txt_medamtgrosspremiumspouse2_cy.Text.Trim());
            if (chk_medischildself2_cy.Checked == true)
            {
                objPTaxMedicalInsuranceRelief.ischildself2 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildself2 = "No";
            }
            if (chk_medischildspouse2_cy.Checked == true)
            {
                objPTaxMedicalInsuranceRelief.ischildspouse2 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildspouse2 = "No";
            }
            objPTaxMedicalInsuranceRelief.amtpaidself2 = SetDoubleValue(this.txt_medamtpaidself2_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtpaidspouse2 = SetDoubleValue(this.txt_medamtpaidspouse2_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsself2 = SetDoubleValue(this.txt_medmonthsself2_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsspouse2 = SetDoubleValue(this.txt_medmonthsspouse2_cy.Text.Trim());

            objPTaxMedicalInsuranceRelief.nameself3 = this.txt_mednameself3_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.namespouse3 = this.txt_mednamespouse3_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself3 = SetDoubleValue(this.txt_medamtgrosspremiumself3_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse3 = SetDoubleValue(this.txt_medamtgrosspremiumspouse3_cy.Text.Trim());
            if (chk_medischildself3_cy.Checked == true)
            {
                objPTaxMedicalInsuranceRelief.ischildself3 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildself3 = "No";
            }
            if (chk_medischildspouse3_cy.Checked == true)
            {
                objPTaxMedicalInsuranceRelief.ischildspouse3 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildspouse3 = "No";
            }
            objPTaxMedicalInsuranceRelief.amtpaidself3 = SetDoubleValue(this.txt_medamtpaidself3_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtpaidspouse3 = SetDoubleValue(this.txt_medamtpaidspouse3_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsself3 = SetDoubleValue(this.txt_medmonthsself3_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsspouse3 = SetDoubleValue(this.txt_medmonthsspouse3_cy.Text.Trim());

            objPTaxMedicalInsuranceRelief.nameself4 = this.txt_mednameself4_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.namespouse4 = this.txt_mednamespouse4_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself4 = SetDoubleValue(this.txt_medamtgrosspremiumself4_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse4 = SetDoubleValue(this.txt_medamtgrosspremiumspouse4_cy.Text.Trim());
            if (chk_medischildself4_cy.Checked == true)
            {
                objPTaxMedicalInsuranceRelief.ischildself4 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildself4 = "No";
            }
            if (chk_medischildspouse4_cy.Checked == true)
            {
                objPTaxMedicalInsuranceRelief.ischildspouse4 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildspouse4 = "No";
            }
            objPTaxMedicalInsuranceRelief.amtpaidself4 = SetDoubleValue(this.txt_medamtpaidself4_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtpaidspouse4 = SetDoubleValue(this.txt_medamtpaidspouse4_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsself4 = SetDoubleValue(this.txt_medmonthsself4_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsspouse4 = SetDoubleValue(this.txt_medmonthsspouse4_cy.Text.Trim());

            objPTaxMedicalInsuranceRelief.nameself5 = this.txt_mednameself5_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.namespouse5 = this.txt_mednamespouse5_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself5 = SetDoubleValue(this.txt_medamtgrosspremiumself5_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse5 = SetDoubleValue(this.txt_medamtgrosspremiumspouse5_cy.Text.Trim());
            if (chk_medischildself5_cy.Checked == true)
            {
                objPTaxMedicalInsuranceRelief.ischildself5 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildself5 = "No";
            }
            if (chk_medischildspouse5_cy.Checked == true)
            {
                objPTaxMedicalInsuranceRelief.ischildspouse5 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildspouse5 = "No";
            }
            objPTaxMedicalInsuranceRelief.amtpaidself5 = SetDoubleValue(this.txt_medamtpaidself5_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtpaidspouse5 = SetDoubleValue(this.txt_medamtpaidspouse5_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsself5 = SetDoubleValue(this.txt_medmonthsself5_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsspouse5 = SetDoubleValue(this.txt_medmonthsspouse5_cy.Text.Trim());

            objPTaxMedicalInsuranceRelief.nameself6 = this.txt_mednameself6_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.namespouse6 = this.txt_mednamespouse6_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself6 = SetDoubleValue(this.txt_medamtgrosspremiumself6_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse6 = SetDoubleValue(this.txt_medamtgrosspremiumspouse6_cy.Text.Trim());
            if (chk_medischildself6_cy.Checked == true)
            {
                objPTaxMedicalInsuranceRelief.ischildself6 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildself6 = "No";
            }
            if (chk_medischildspouse6_cy.Checked == true)
            {
                objPTaxMedicalInsuranceRelief.ischildspouse6 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildspouse6 = "No";
            }
            objPTaxMedicalInsuranceRelief.amtpaidself6 = SetDoubleValue(this.txt_medamtpaidself6_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtpaidspouse6 = SetDoubleValue(this.txt_medamtpaidspouse6_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsself6 = SetDoubleValue(this.txt_medmonthsself6_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsspouse6 = SetDoubleValue(this.txt_medmonthsspouse6_cy.Text.Trim());

            objPTaxMedicalInsuranceRelief.nameself7 = this.txt_mednameself7_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.namespouse7 = this.txt_mednamespouse7_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself7 = SetDoubleValue(this.txt_medamtgrosspremiumself7_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse7 = SetDoubleValue(this.txt_medamtgrosspremiumspouse7_cy.Text.Trim());
            if (chk_medischildself7_cy.Checked == true)
            {
                objPTaxMedicalInsuranceRelief.ischildself7 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildself7 = "No";
            }
            if (chk_medischildspouse7_cy.Checked == true)
            {
                objPTaxMedicalInsuranceRelief.ischildspouse7 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildspouse7 = "No";
            }
            objPTaxMedicalInsuranceRelief.amtpaidself7 = SetDoubleValue(this.txt_medamtpaidself7_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtpaidspouse7 = SetDoubleValue(this.txt_medamtpaidspouse7_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsself7 = SetDoubleValue(this.txt_medmonthsself7_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsspouse7 = SetDoubleValue(this.txt_medmonthsspouse7_cy.Text.Trim());

            objPTaxMedicalInsuranceRelief.nameself8 = this.txt_mednameself8_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.namespouse8 = this.txt_mednamespouse8_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself8 = SetDoubleValue(this.txt_medamtgrosspremiumself8_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse8 = SetDoubleValue(this.txt_medamtgrosspremiumspouse8_cy.Text.Trim());
            if (chk_medischildself8_cy.Checked == true)
            {
                objPTaxMedicalInsuranceRelief.ischildself8 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildself8 = "No";
            }
            if (chk_medischildspouse8_cy.Checked == true)
            {
                objPTaxMedicalInsuranceRelief.ischildspouse8 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildspouse8 = "No";
            }
            objPTaxMedicalInsuranceRelief.amtpaidself8 = SetDoubleValue(this.txt_medamtpaidself8_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtpaidspouse8 = SetDoubleValue(this.txt_medamtpaidspouse8_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsself8 = SetDoubleValue(this.txt_medmonthsself8_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsspouse8 = SetDoubleValue(this.txt_medmonthsspouse8_cy.Text.Trim());

            objPTaxMedicalInsuranceRelief.nameself9 = this.txt_mednameself9_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.namespouse9 = this.txt_mednamespouse9_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself9 = SetDoubleValue(this.txt_medamtgrosspremiumself9_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse9 = SetDoubleValue(this.txt_medamtgrosspremiumspouse9_cy.Text.Trim());
            if (chk_medischildself9_cy.Checked == true)
            {
                objPTaxMedicalInsuranceRelief.ischildself9 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildself9 = "No";
            }
            if (chk_medischildspouse9_cy.Checked == true)
            {
                objPTaxMedicalInsuranceRelief.ischildspouse9 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildspouse9 = "No";
            }
            objPTaxMedicalInsuranceRelief.amtpaidself9 = SetDoubleValue(this.txt_medamtpaidself9_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtpaidspouse9 = SetDoubleValue(this.txt_medamtpaidspouse9_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsself9 = SetDoubleValue(this.txt_medmonthsself9_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsspouse9 = SetDoubleValue(this.txt_medmonthsspouse9_cy.Text.Trim());

            objPTaxMedicalInsuranceRelief.nameself10 = this.txt_mednameself10_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.namespouse10 = this.txt_mednamespouse10_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself10 = SetDoubleValue(this.txt_medamtgrosspremiumself10_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse10 = SetDoubleValue(this.txt_medamtgrosspremiumspouse10_cy.Text.Trim());
            if (chk_medischildself10_cy.Checked == true)
            {
                objPTaxMedicalInsuranceRelief.ischildself10 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildself10 = "No";
            }
            if (chk_medischildspouse10_cy.Checked == true)
            {
                objPTaxMedicalInsuranceRelief.ischildspouse10 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildspouse10 = "No";
            }
            objPTaxMedicalInsuranceRelief.amtpaidself10 = SetDoubleValue(this.txt_medamtpaidself10_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtpaidspouse10 = SetDoubleValue(this.txt_medamtpaidspouse10_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsself10 = SetDoubleValue(this.txt_medmonthsself10_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsspouse10 = SetDoubleValue(this.txt_medmonthsspouse10_cy.Text.Trim());

            objPTaxMedicalInsuranceRelief.nameself11 = this.txt_mednameself11_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.namespouse11 = this.txt_mednamespouse11_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself11 = SetDoubleValue(this.txt_medamtgrosspremiumself11_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse11 = SetDoubleValue(this.txt_medamtgrosspremiumspouse11_cy.Text.Trim());
            if (chk_medischildself11_cy.Checked == true)
            {
                objPTaxMedicalInsuranceRelief.ischildself11 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildself11 = "No";
            }
            if (chk_medischildspouse11_cy.Checked == true)
            {
                objPTaxMedicalInsuranceRelief.ischildspouse11 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildspouse11 = "No";
            }
            objPTaxMedicalInsuranceRelief.amtpaidself11 = SetDoubleValue(this.txt_medamtpaidself11_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtpaidspouse11 = SetDoubleValue(this.txt_medamtpaidspouse11_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsself11 = SetDoubleValue(this.txt_medmonthsself11_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsspouse11 = SetDoubleValue(this.txt_medmonthsspouse11_cy.Text.Trim());

            objPTaxMedicalInsuranceRelief.nameself12 = this.txt_mednameself12_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.namespouse12 = this.txt_mednamespouse12_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself12 = SetDoubleValue(this.txt_medamtgrosspremiumself12_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse12 = SetDoubleValue(this.txt_medamtgrosspremiumspouse12_cy.Text.Trim());
            if (chk_medischildself12_cy.Checked == true)
            {
                objPTaxMedicalInsuranceRelief.ischildself12 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildself12 = "No";
            }
            if (chk_medischildspouse12_cy.Checked == true)
            {
                objPTaxMedicalInsuranceRelief.ischildspouse12 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildspouse12 = "No";
            }
            objPTaxMedicalInsuranceRelief.amtpaidself12 = SetDoubleValue(this.txt_medamtpaidself12_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtpaidspouse12 = SetDoubleValue(this.txt_medamtpaidspouse12_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsself12 = SetDoubleValue(this.txt_medmonthsself12_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsspouse12 = SetDoubleValue(this.txt_medmonthsspouse12_cy.Text.Trim());

            objPTaxMedicalInsuranceRelief.nameself13 = this.txt_mednameself13_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.namespouse13 = this.txt_mednamespouse13_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself13 = SetDoubleValue(this.txt_medamtgrosspremiumself13_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse13 = SetDoubleValue(this.txt_medamtgrosspremiumspouse13_cy.Text.Trim());
            if (chk_medischildself13_cy.Checked == true)
            {
                objPTaxMedicalInsuranceRelief.ischildself13 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildself13 = "No";
            }
            if (chk_medischildspouse13_cy.Checked == true)
            {
                objPTaxMedicalInsuranceRelief.ischildspouse13 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildspouse13 = "No";
            }
            objPTaxMedicalInsuranceRelief.amtpaidself13 = SetDoubleValue(this.txt_medamtpaidself13_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtpaidspouse13 = SetDoubleValue(this.txt_medamtpaidspouse13_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsself13 = SetDoubleValue(this.txt_medmonthsself13_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsspouse13 = SetDoubleValue(this.txt_medmonthsspouse13_cy.Text.Trim());

            objPTaxMedicalInsuranceRelief.nameself14 = this.txt_mednameself14_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.namespouse14 = this.txt_mednamespouse14_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself14 = SetDoubleValue(this.txt_medamtgrosspremiumself14_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse14 = SetDoubleValue(this.txt_medamtgrosspremiumspouse14_cy.Text.Trim());
            if (chk_medischildself14_cy.Checked == true)
            {
                objPTaxMedicalInsuranceRelief.ischildself14 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildself14 = "No";
            }
            if (chk_medischildspouse14_cy.Checked == true)
            {
                objPTaxMedicalInsuranceRelief.ischildspouse14 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildspouse14 = "No";
            }
            objPTaxMedicalInsuranceRelief.amtpaidself14 = SetDoubleValue(this.txt_medamtpaidself14_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtpaidspouse14 = SetDoubleValue(this.txt_medamtpaidspouse14_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsself14 = SetDoubleValue(this.txt_medmonthsself14_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsspouse14 = SetDoubleValue(this.txt_medmonthsspouse14_cy.Text.Trim());

            objPTaxMedicalInsuranceRelief.nameself15 = this.txt_mednameself15_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.namespouse15 = this.txt_mednamespouse15_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself15 = SetDoubleValue(this.txt_medamtgrosspremiumself15_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse15 = SetDoubleValue(this.txt_medamtgrosspremiumspouse15_cy.Text.Trim());
            if (chk_medischildself15_cy.Checked == true)
            {
                objPTaxMedicalInsuranceRelief.ischildself15 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildself15 = "No";
            }
            if (chk_medischildspouse15_cy.Checked == true)
            {
                objPTaxMedicalInsuranceRelief.ischildspouse15 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildspouse15 = "No";
            }
            objPTaxMedicalInsuranceRelief.amtpaidself15 = SetDoubleValue(this.txt_medamtpaidself15_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtpaidspouse15 = SetDoubleValue(this.txt_medamtpaidspouse15_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsself15 = SetDoubleValue(this.txt_medmonthsself15_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsspouse15 = SetDoubleValue(this.txt_medmonthsspouse15_cy.Text.Trim());

            // Slot 16 is the last one. The slots are written out one by one, not in a loop, so a
            // seventeenth slot would need new controls, new properties and all ten assignments
            // added here.
            objPTaxMedicalInsuranceRelief.nameself16 = this.txt_mednameself16_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.namespouse16 = this.txt_mednamespouse16_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself16 = SetDoubleValue(this.txt_medamtgrosspremiumself16_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse16 = SetDoubleValue(this.txt_medamtgrosspremiumspouse16_cy.Text.Trim());
            if (chk_medischildself16_cy.Checked == true)
            {
                objPTaxMedicalInsuranceRelief.ischildself16 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildself16 = "No";
            }
            if (chk_medischildspouse16_cy.Checked == true)
            {
                objPTaxMedicalInsuranceRelief.ischildspouse16 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildspouse16 = "No";
            }
            objPTaxMedicalInsuranceRelief.amtpaidself16 = SetDoubleValue(this.txt_medamtpaidself16_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtpaidspouse16 = SetDoubleValue(this.txt_medamtpaidspouse16_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsself16 = SetDoubleValue(this.txt_medmonthsself16_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsspouse16 = SetDoubleValue(this.txt_medmonthsspouse16_cy.Text.Trim());

            // From here on, most amounts are passed to SetDoubleValue without Trim. Surrounding
            // spaces reach the helper exactly as typed.
            objPersonalTaxCredits.livingCitySelf = SetDoubleValue(txt_livingCitySelf.Text);
            // The spouse value reads its own box and is not trimmed either. Self and spouse are
            // converted the same way.
            objPersonalTaxCredits.livingCitySpouse = SetDoubleValue(txt_livingCitySpouse.Text);
            // The current-year amounts due are copied as entered. No figure in this method is
            // derived from them.
            objPersonalTaxCredits.amountDueCurrYearSelf = SetDoubleValue(txt_amountDueCurrYearSelf.Text);
            objPersonalTaxCredits.amountDueCurrYearSpouse = SetDoubleValue(txt_amountDueCurrYearSpouse.Text);
            // Premises address, expenditure details and reference numbers come from memo editors.
            // Trim keeps any line breaks inside them.
            objPersonalTaxCredits.addressQualPremisesSelf = mem_addressQualPremisesSelf.Text.Trim();
            objPersonalTaxCredits.addressQualPremisesSpouse = mem_addressQualPremisesSpouse.Text.Trim();
            // The identifiers come from single-line text boxes, not memo editors, but are trimmed
            // the same way as the memo fields around them.
            objPersonalTaxCredits.identifierSelf = txt_identifierSelf.Text.Trim();
            objPersonalTaxCredits.identifierSpouse = txt_identifierSpouse.Text.Trim();
            objPersonalTaxCredits.aggQualExpendDetailsSelf = mem_aggQualExpendDetailsSelf.Text.Trim();
            objPersonalTaxCredits.aggQualExpendDetailsSpouse = mem_aggQualExpendDetailsSpouse.Text.Trim();
            objPersonalTaxCredits.refNumberSelf = mem_refNumberSelf.Text.Trim();
            objPersonalTaxCredits.refNumberSpouse = mem_refNumberSpouse.Text.Trim();
            // Market values are stored untrimmed through SetDoubleValue, the same way as the other
            // amounts in this later part.
            objPersonalTaxCredits.marketValueSelf = SetDoubleValue(txt_marketValueSelf.Text); ;
            objPersonalTaxCredits.marketValueSpouse = SetDoubleValue(txt_marketValueSpouse.Text); ;
            objPersonalTaxCredits.hriOnlineClaimSelf = SetDoubleValue(txt_hriOnlineClaimSelf.Text); ;
            // Only tax years 2016 and later copy the earned income credit flags,
            // hriCarriedForwardSelf and hriOnlineClaimSpouse. For earlier years these four
            // properties are not assigned here and keep whatever they held before SetData ran.
            // hriOnlineClaimSelf, by contrast, is copied just above for every year.
            if (BriteRel.TaxYear >= 2016)
            {
                // Inside the year check, the earned income flags follow the same "Yes" or "No"
                // rule as the other flags.
                if (chk_earnedincomecreditself.Checked == true)
                {
                    objPersonalTaxCredits.earnedincomecreditself = "Yes";
                }
                else
                {
                    objPersonalTaxCredits.earnedincomecreditself = "No";
                }

                if (chk_earnedincomecreditspouse.Checked == true)
                {
                    objPersonalTaxCredits.earnedincomecreditspouse = "Yes";
                }
                else
                {
                    objPersonalTaxCredits.earnedincomecreditspouse = "No";
                }

                // Only the self carried-forward amount is assigned in this method. No spouse
                // carried-forward value is set here for any tax year.
                objPersonalTaxCredits.hriCarriedForwardSelf = SetDoubleValue(txt_hriCarriedForwardSelf.Text);
                objPersonalTaxCredits.hriOnlineClaimSpouse = SetDoubleValue(txt_hriOnlineClaimSpouse.Text);
            }

            // Days at sea and the assistance dog and dog credit values go through SetIntegerValue,
            // not SetDoubleValue like the amounts around them. A change to either the property
            // type or the helper must keep the two in step.
            objPersonalTaxCredits.ftcdaysatseaself = SetIntegerValue(this.txt_ftcdaysatseaself_cy.Text);
            objPersonalTaxCredits.ftcdaysatseaspouse = SetIntegerValue(this.txt_ftcdaysatseaspouse_cy.Text); ;
            // Assistance dog and dog credit values are converted the same way as the days at sea
            // above. Each self value is matched by its own spouse box.
            objPersonalTaxCredits.assistdogself = SetIntegerValue(this.txt_assistdogself.Text);
            objPersonalTaxCredits.assistdogspouse = SetIntegerValue(this.txt_assistdogspouse.Text); ;
            objPersonalTaxCredits.dogcreditself = SetIntegerValue(this.txt_dogcreditself.Text);
            objPersonalTaxCredits.dogcreditspouse = SetIntegerValue(this.txt_dogcreditspouse.Text); ;

            // The SureAllowance amounts for self and spouse are stored untrimmed through
            // SetDoubleValue. Each reads its own box.
            objPersonalTaxCredits.SureAllowance_amteliself = SetDoubleValue(this.txt_SureAllowance_amteliself.Text);
            objPersonalTaxCredits.SureAllowance_amtelispouse = SetDoubleValue(this.txt_SureAllowance_amtelispouse.Text); ;
            // Company names and tax numbers for this allowance are stored as typed, without Trim.
            // Leading and trailing spaces are kept, unlike in the trimmed text fields above.
            objPersonalTaxCredits.SureAllowance_companyself = this.txt_SureAllowance_companyself.Text;
            objPersonalTaxCredits.SureAllowance_companyspouse = this.txt_SureAllowance_companyspouse.Text;
            objPersonalTaxCredits.SureAllowance_taxnumberself = this.txt_SureAllowance_taxnumberself.Text;
            objPersonalTaxCredits.SureAllowance_taxnumberspouse = this.txt_SureAllowance_taxnumberspouse.Text;
            // The dates are taken from each editor's display text and converted by
            // SetDateTimeValue. The result therefore depends on the format the editor shows, not
            // on its EditValue.
            objPersonalTaxCredits.SureAllowance_suredateself = this.SetDateTimeValue(this.dt_SureAllowance_suredateself.Text);
            objPersonalTaxCredits.SureAllowance_suredatespouse = this.SetDateTimeValue(this.dt_SureAllowance_suredatespouse.Text);
            // The total deduction amounts are copied from their own boxes. They are not summed
            // here from the yearly amounts that follow.
            objPersonalTaxCredits.SureAllowance_amttotaldeductself = SetDoubleValue(this.txt_SureAllowance_amttotaldeductself.Text);
            objPersonalTaxCredits.SureAllowance_amttotaldeductspouse = SetDoubleValue(this.txt_SureAllowance_amttotaldeductspouse.Text); ;
            // The six prior-year amounts and the amount to be carried forward are each copied from
            // their own box, for self and for spouse. No carry-forward figure is derived from the
            // yearly amounts here.
            objPersonalTaxCredits.SureAllowance_amtoneyearbeforeself = SetDoubleValue(this.txt_SureAllowance_amtoneyearbeforeself.Text);
            objPersonalTaxCredits.SureAllowance_amtoneyearbeforespouse = SetDoubleValue(this.txt_SureAllowance_amtoneyearbeforespouse.Text);
            objPersonalTaxCredits.SureAllowance_amttwoyearsbeforeself = SetDoubleValue(this.txt_SureAllowance_amttwoyearsbeforeself.Text);
            objPersonalTaxCredits.SureAllowance_amttwoyearsbeforespouse = SetDoubleValue(this.txt_SureAllowance_amttwoyearsbeforespouse.Text);
            objPersonalTaxCredits.SureAllowance_amtthreeyearsbeforeself = SetDoubleValue(this.txt_SureAllowance_amtthreeyearsbeforeself.Text);
            objPersonalTaxCredits.SureAllowance_amtthreeyearsbeforespouse = SetDoubleValue(this.txt_SureAllowance_amtthreeyearsbeforespouse.Text);
            objPersonalTaxCredits.SureAllowance_amtfouryearsbeforeself = SetDoubleValue(this.txt_SureAllowance_amtfouryearsbeforeself.Text);
            objPersonalTaxCredits.SureAllowance_amtfouryearsbeforespouse = SetDoubleValue(this.txt_SureAllowance_amtfouryearsbeforespouse.Text);
            objPersonalTaxCredits.SureAllowance_amtfiveyearsbeforeself = SetDoubleValue(this.txt_SureAllowance_amtfiveyearsbeforeself.Text);
            objPersonalTaxCredits.SureAllowance_amtfiveyearsbeforespouse = SetDoubleValue(this.txt_SureAllowance_amtfiveyearsbeforespouse.Text);
            objPersonalTaxCredits.SureAllowance_amtsixyearsbeforeself = SetDoubleValue(this.txt_SureAllowance_amtsixyearsbeforeself.Text);
            objPersonalTaxCredits.SureAllowance_amtsixyearsbeforespouse = SetDoubleValue(this.txt_SureAllowance_amtsixyearsbeforespouse.Text);
            objPersonalTaxCredits.SureAllowance_amttobecarriedfwself = SetDoubleValue(this.txt_SureAllowance_amttobecarriedfwself.Text);
            objPersonalTaxCredits.SureAllowance_amttobecarriedfwspouse = SetDoubleValue(this.txt_SureAllowance_amttobecarriedfwspouse.Text); ;

            // The share amounts for the year before and for three years before are each copied
            // from their own box, for self and for spouse. No total is formed from them here.
            objPersonalTaxCredits.amtsharesyearbeforeself = SetDoubleValue(this.txt_amtsharesyearbeforeself.Text);
            objPersonalTaxCredits.amtsharesyearbeforespouse = SetDoubleValue(this.txt_amtsharesyearbeforespouse.Text);
            objPersonalTaxCredits.amtsharesthreeyearsbeforeself = SetDoubleValue(this.txt_amtsharesthreeyearsbeforeself.Text);
            objPersonalTaxCredits.amtsharesthreeyearsbeforespouse = SetDoubleValue(this.txt_amtsharesthreeyearsbeforespouse.Text);
            // Claimed carry-forward and carry-forward not used are separate boxes. This method
            // does not compare them, so it does not check that the unused amount stays within the
            // claimed amount.
            objPersonalTaxCredits.amtclaimedcarryfwdself = SetDoubleValue(this.txt_amtclaimedcarryfwdself.Text); ;
            objPersonalTaxCredits.amtclaimedcarryfwdspouse = SetDoubleValue(this.txt_amtclaimedcarryfwdspouse.Text);
            objPersonalTaxCredits.amtclaimedcarryfwdnotusedself = SetDoubleValue(this.txt_amtclaimedcarryfwdnotusedself.Text); ;
            objPersonalTaxCredits.amtclaimedcarryfwdnotusedspouse = SetDoubleValue(this.txt_amtclaimedcarryfwdnotusedspouse.Text);

            // The total claim figures are copied as typed for self and spouse. They are not summed
            // from any other property in this method.
            objPersonalTaxCredits.ssTotalClaimSelf = SetDoubleValue(txt_ssTotalClaimSelf.Text);
            objPersonalTaxCredits.ssTotalClaimSpouse = SetDoubleValue(txt_ssTotalClaimSpouse.Text);

            // nonroutinedentalexpenses is converted without Trim, unlike the medical amounts near
            // the top of the method, which are all trimmed first.
            objPersonalTaxCredits.nonroutinedentalexpenses = SetDoubleValue(txt_nonroutinedentalexpenses_cy.Text);
            // The naval figures are stored through SetDoubleValue from untrimmed text, once for
            // self and once for spouse.
            objPersonalTaxCredits.seaGoingNavalSelf = SetDoubleValue(txt_seaGoingNavalSelf_cy.Text);
            objPersonalTaxCredits.seaGoingNavalSpouse = SetDoubleValue(txt_seaGoingNavalSpouse_cy.Text);

            // The detail lists are saved only after every property above has been copied, so they
            // run against fully filled objects. If one of these calls throws, both objects already
            // hold the new form values and the calls before it have already run. The order is film
            // certificate amounts, tuition fees, child dates of birth, certificates for the year
            // before, then certificates for three years before. Reordering changes which lists
            // have been saved when a later one fails.
            SaveFilmcertamount();
            SaveTutionFees();
            SaveChildDateDOB();
            SaveCertsyearbefore();
            // This is the last step. SetData returns nothing, so the success or failure of these
            // saves is not reported through this method's result, and any exception goes straight
            // to the caller.
            SaveCertsthreeyearsbefore();

        }
    }
}
