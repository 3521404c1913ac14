/*
 * Copies the values of the form's input controls onto two record objects, objPersonalTaxCredits
 * and objPTaxMedicalInsuranceRelief, and then calls five routines that save linked sub-lists. Box
 * text is stored as a string, trimmed or not, or turned into a number or date through
 * SetDoubleValue, SetIntegerValue and SetDateTimeValue. Tick boxes become the strings "Yes" or
 * "No". Both record objects are form-level state shared with the rest of the partial class, and
 * every field write finishes before the first save call starts. The only branch on outside state
 * is the BriteRel.TaxYear check, which decides whether four fields are written at all.
 */
using DevExpress.XtraEditors;
using System;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2019 : frm_Master
    {
        /// <summary>
        /// Copies every value on the screen into objPersonalTaxCredits and
        /// objPTaxMedicalInsuranceRelief, then saves the linked sub-lists. Every field listed here
        /// is overwritten on each call, except the four fields inside the TaxYear check further
        /// down.
        /// </summary>
        public void SetData()
        {
            // Most amount boxes are trimmed before conversion, so " 1200 " reaches SetDoubleValue
            // as "1200". Any leading or trailing spaces never reach the conversion.
            objPersonalTaxCredits.amtpersonaltaxcredit = SetDoubleValue(txt_amount.Text.Trim());
            // Each line in this run reads one control and writes one field. No line reads a field
            // set earlier in the method, so these lines can be reordered without changing what
            // ends up on the object. The conversion helper is called once per field, with no
            // shared parse and no running total.
            objPersonalTaxCredits.amtagetaxcredit = SetDoubleValue(txt_amtagetaxcredit.Text.Trim());
            // The film amounts come as a self and spouse pair from two separate boxes. Nothing
            // here adds them together or checks one against the other, so entering 300 and 0
            // stores exactly 300 and 0.
            objPersonalTaxCredits.amtfilmself = SetDoubleValue(txt_amtfilmself_cy.Text.Trim());
            objPersonalTaxCredits.amtfilmspouse = SetDoubleValue(txt_amtfilmspouse_cy.Text.Trim());
            objPersonalTaxCredits.amthealthself = SetDoubleValue(txt_amthealthself_cy.Text.Trim());
            objPersonalTaxCredits.amthealthspouse = SetDoubleValue(txt_amthealthspouse_cy.Text.Trim());
            // The job claim pair, like the other pairs in this run, is stored per person. A value
            // typed only in the spouse box leaves the self field set to whatever SetDoubleValue
            // returns for an empty box, not to the spouse figure.
            objPersonalTaxCredits.amtjobclaimself = SetDoubleValue(txt_amtjobclaimself_cy.Text.Trim());
            objPersonalTaxCredits.amtjobclaimspouse = SetDoubleValue(txt_amtjobclaimspouse_cy.Text.Trim());
            // Medical expenses here are one total field with no self or spouse split. It is
            // separate from the itemised expense fields read a few lines below.
            objPersonalTaxCredits.amtmedexpenses = SetDoubleValue(txt_amtmedexpenses_cy.Text.Trim());
            objPersonalTaxCredits.amtrepaymentclaimedself = SetDoubleValue(txt_amtrepaymentclaimedself_cy.Text.Trim());
            objPersonalTaxCredits.amtrepaymentclaimedspouse = SetDoubleValue(txt_amtrepaymentclaimedspouse_cy.Text.Trim());
            objPersonalTaxCredits.amtspouseincome = SetDoubleValue(txt_amtspouseincome_cy.Text.Trim());
            // The approved sports body amounts are numbers. The matching names and addresses come
            // from memo boxes after the flag block and are stored in separate text fields, with no
            // link made between them here.
            objPersonalTaxCredits.approvedsportbodies = SetDoubleValue(txt_approvedsportbodies_cy.Text.Trim());
            objPersonalTaxCredits.approvedsportbodiesspouse = SetDoubleValue(txt_approvedsportbodiesspouse_cy.Text.Trim());
            // The claim amount is a single field with no spouse counterpart, read from txt_claim.
            objPersonalTaxCredits.claim = SetDoubleValue(txt_claim.Text.Trim());
            objPersonalTaxCredits.compensation = SetDoubleValue(txt_compensation_cy.Text.Trim());
            // The diagnostic expenses field is read from txt_insdeductionO_cy, and the same box is
            // read again into insdeductionO in the block after the tick boxes. After a call both
            // fields therefore hold the same converted value: a box showing 250 gives 250 in
            // diagnosticexpenses and 250 in insdeductionO.
            objPersonalTaxCredits.diagnosticexpenses = SetDoubleValue(txt_insdeductionO_cy.Text.Trim());
            // Drug expenses come from txt_publicdeductionO_cy, the same box that later fills
            // publicdeductionO, so the two fields cannot differ after this method runs. Renaming
            // or removing that box affects both fields at once.
            objPersonalTaxCredits.drugsexpenses = SetDoubleValue(txt_publicdeductionO_cy.Text.Trim());
            objPersonalTaxCredits.incapchildallowamt = SetDoubleValue(txt_incapchildallowamt_cy.Text.Trim());
            objPersonalTaxCredits.incappersonallow = SetDoubleValue(txt_incappersonallow_cy.Text.Trim());
            objPersonalTaxCredits.incappersonallowspouse = SetDoubleValue(txt_incappersonallowspouse_cy.Text.Trim());
            // The insurance deduction is read from txt_insdeduction_cy. That is a different box
            // from txt_insdeductionO_cy, which fills diagnosticexpenses and insdeductionO.
            objPersonalTaxCredits.insdeduction = SetDoubleValue(txt_insdeduction_cy.Text.Trim());
            // Landlord name, number and address are kept as trimmed text. They go through no
            // numeric conversion.
            objPersonalTaxCredits.landlord = txt_landlord.Text.Trim();
            // The landlord number stays a string, so leading zeros and letters survive as typed
            // and only the outer spaces are cut: " 0123456A " is stored as "0123456A".
            objPersonalTaxCredits.landlordppsn = txt_landlordppsn.Text.Trim();
            objPersonalTaxCredits.lordaddress1 = txt_lordaddress1.Text.Trim();
            // Address lines are stored one per field. A box holding only spaces becomes an empty
            // string after Trim, and the lines are neither joined nor reordered.
            objPersonalTaxCredits.lordaddress2 = txt_lordaddress2.Text.Trim();
            // The relative count is converted with SetDoubleValue, the same helper used for money
            // amounts, so a count of 2 is stored as the double 2 rather than as an integer.
            objPersonalTaxCredits.norelative = SetDoubleValue(txt_norelative_cy.Text.Trim());
            objPersonalTaxCredits.norelativespouse = SetDoubleValue(txt_norelativespouse_cy.Text.Trim());
            // The number of children is also a double here. The day and dog counts near the end go
            // through SetIntegerValue instead.
            objPersonalTaxCredits.numincapchild = SetDoubleValue(txt_numincapchild_cy.Text.Trim());
            objPersonalTaxCredits.nursinghomeexpenses = SetDoubleValue(txt_nursinghomeexpenses_cy.Text.Trim());
            objPersonalTaxCredits.occupierreliefself = SetDoubleValue(txt_occupierreliefself_cy.Text.Trim());
            objPersonalTaxCredits.occupierreliefspouse = SetDoubleValue(txt_occupierreliefspouse_cy.Text.Trim());
            // Orthoptic expenses share txt_compensationO_cy with compensationO further down, so
            // both fields end up with the same converted value on each call.
            objPersonalTaxCredits.orthopticexpenses = SetDoubleValue(txt_compensationO_cy.Text.Trim());
            // Physio expenses share txt_totaldeductionsO_cy with totaldeductionsO further down.
            // For example, 80 in that box becomes 80 in both physioexpenses and totaldeductionsO.
            objPersonalTaxCredits.physioexpenses = SetDoubleValue(txt_totaldeductionsO_cy.Text.Trim());
            // The public deduction reads txt_publicdeduction_cy. By contrast, publicdeductionO and
            // drugsexpenses both read txt_publicdeductionO_cy.
            objPersonalTaxCredits.publicdeduction = SetDoubleValue(txt_publicdeduction_cy.Text.Trim());
            objPersonalTaxCredits.relativeallow = SetDoubleValue(txt_relativeallow_cy.Text.Trim());
            objPersonalTaxCredits.relativeallowspouse = SetDoubleValue(txt_relativeallowspouse_cy.Text.Trim());
            // The rented address uses three lines, one more than the landlord address above. Each
            // line is trimmed on its own, so spacing inside a line is kept and only the ends are
            // cut.
            objPersonalTaxCredits.rentaddress1 = txt_rentaddress1.Text.Trim();
            objPersonalTaxCredits.rentaddress2 = txt_rentaddress2.Text.Trim();
            objPersonalTaxCredits.rentaddress3 = txt_rentaddress3.Text.Trim();
            // Rent paid is read in two pairs, rentpaid and rentpaids55, each with a self and a
            // spouse value. Four rent amounts are written in all, and none is derived from
            // another.
            objPersonalTaxCredits.rentpaid = SetDoubleValue(txt_rentpaid_cy.Text.Trim());
            objPersonalTaxCredits.rentpaids55 = SetDoubleValue(txt_rentpaids55_cy.Text.Trim());
            objPersonalTaxCredits.rentpaids55spouse = SetDoubleValue(txt_rentpaids55spouse_cy.Text.Trim());
            objPersonalTaxCredits.rentpaidspouse = SetDoubleValue(txt_rentpaidspouse_cy.Text.Trim());
            // The sea claim, days and salary fields are three separate self and spouse pairs. The
            // number of days is converted as a double here, while ftcdaysatseaself and
            // ftcdaysatseaspouse near the end are converted as integers.
            objPersonalTaxCredits.seaclaimself = SetDoubleValue(txt_seaclaimself_cy.Text.Trim());
            objPersonalTaxCredits.seaclaimspouse = SetDoubleValue(txt_seaclaimspouse_cy.Text.Trim());
            objPersonalTaxCredits.seanodaysself = SetDoubleValue(txt_seanodaysself_cy.Text.Trim());
            objPersonalTaxCredits.seanodaysspouse = SetDoubleValue(txt_seanodaysspouse_cy.Text.Trim());
            objPersonalTaxCredits.seasalaryself = SetDoubleValue(txt_seasalaryself_cy.Text.Trim());
            objPersonalTaxCredits.seasalaryspouse = SetDoubleValue(txt_seasalaryspouse_cy.Text.Trim());
            // Total expenses and total deductions are copied as the boxes show them. They are not
            // summed from the amounts above, so if the screen totals and their parts disagree, the
            // object keeps both as typed.
            objPersonalTaxCredits.totalexpenses = SetDoubleValue(txt_totalexpenses_cy.Text.Trim());
            objPersonalTaxCredits.totaldeductions = SetDoubleValue(txt_totaldeductions_cy.Text.Trim());
            // This memo box is stored as trimmed text rather than as an amount.
            objPersonalTaxCredits.nursinghome1 = medit_nursinghome1_cy.Text.Trim();
            // Each tick box is stored as the exact string "Yes" or "No", never as a bool. Both
            // branches assign a value, so an unticked box always writes "No". A "Yes" left on the
            // object from an earlier load does not survive.
            if (chk_blindallowself.Checked)
            {
                objPersonalTaxCredits.blindallowself = "Yes";
            }
            else
            {
                objPersonalTaxCredits.blindallowself = "No";
            }
            // The spouse flag follows the same Yes/No rule as the taxpayer flag above. It is set
            // independently, so the two can differ.
            if (chk_blindallowspouse.Checked)
            {
                objPersonalTaxCredits.blindallowspouse = "Yes";
            }
            else
            {
                objPersonalTaxCredits.blindallowspouse = "No";
            }
            // The dog flags come from tick boxes. The dog counts and credits are stored separately
            // as whole numbers near the end, and nothing here ties a tick to those numbers, so a
            // count can be stored while its flag is "No".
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
            // The property incentive flags are set from their own tick boxes. No amount field is
            // read alongside them in this method.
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
            // Same Yes/No rule. This flag has no self or spouse pair and holds one value for the
            // whole return.
            if (chk_lookback.Checked)
            {
                objPersonalTaxCredits.lookback = "Yes";
            }
            else
            {
                objPersonalTaxCredits.lookback = "No";
            }
            // The PAYE flags are written for every tax year. The earned income credit flags, by
            // contrast, are written only inside the TaxYear check further down.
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
            // Same Yes/No rule. This flag also has no self or spouse pair.
            if (chk_yomrelief_cy.Checked)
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
            // From here more amounts follow the flag block. They use the same trimmed conversion
            // as the amounts at the top.
            objPersonalTaxCredits.amtwidowedparentcredit = SetDoubleValue(txt_Widowedamount.Text.Trim());
            // The taxpayer's medical contribution amount is set to the constant 0 on each call
            // rather than read from a control, so any earlier value on the object is replaced by
            // zero.
            objPersonalTaxCredits.amtmedcontribself = 0;
            // Nursing expenses here are a separate field from nursinghomeexpenses and from the
            // nursinghome1 text above. Each is read from its own box.
            objPersonalTaxCredits.amtnursingexpenses = SetDoubleValue(txt_amtnursingexpenses_cy.Text.Trim());
            // These four O fields read the same four boxes that already filled physioexpenses,
            // orthopticexpenses, diagnosticexpenses and drugsexpenses, in that order. Each of
            // those boxes is converted twice, once for each field it feeds.
            objPersonalTaxCredits.totaldeductionsO = SetDoubleValue(txt_totaldeductionsO_cy.Text.Trim());
            objPersonalTaxCredits.compensationO = SetDoubleValue(txt_compensationO_cy.Text.Trim());
            objPersonalTaxCredits.insdeductionO = SetDoubleValue(txt_insdeductionO_cy.Text.Trim());
            objPersonalTaxCredits.publicdeductionO = SetDoubleValue(txt_publicdeductionO_cy.Text.Trim());
            // The rent confirmations follow the same Yes/No rule, one flag each for taxpayer and
            // spouse.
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
            // The sports body name and address come from memo boxes and are stored as trimmed
            // text.
            objPersonalTaxCredits.approvedsportsbodiesnameaddress = medit_approvedsportsbodiesnameaddress_cy.Text.Trim();
            // The spouse memo is trimmed independently of the taxpayer memo, so one may be empty
            // while the other holds text.
            objPersonalTaxCredits.approvedsportsbodiesnameaddressspouse = medit_approvedsportsbodiesnameaddressspouse_cy.Text.Trim();
            // The medical insurance block holds 16 numbered rows. Each row stores five values for
            // the taxpayer and five for the spouse: name, gross premium, child flag, amount paid
            // and months. That gives 10 fields per row and 160 fields in all. The row number in
            // each control name matches the row number in the field name.
            objPTaxMedicalInsuranceRelief.nameself1 = txt_mednameself1_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.namespouse1 = txt_mednamespouse1_cy.Text.Trim();
            // Each row's gross premium is converted on its own. A premium of 1200 in row 1 for the
            // taxpayer is stored as 1200 in amtgrosspremiumself1 and affects no other row.
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself1 = SetDoubleValue(txt_medamtgrosspremiumself1_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse1 = SetDoubleValue(txt_medamtgrosspremiumspouse1_cy.Text.Trim());
            // The child flag for each policy row follows the same Yes/No rule. An unticked row
            // therefore stores "No" even when the row has no name or amounts.
            if (chk_medischildself1_cy.Checked)
            {
                objPTaxMedicalInsuranceRelief.ischildself1 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildself1 = "No";
            }
            if (chk_medischildspouse1_cy.Checked)
            {
                objPTaxMedicalInsuranceRelief.ischildspouse1 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildspouse1 = "No";
            }
            // The amount paid is a separate value from the gross premium two lines up. Both are
            // converted the same way.
            objPTaxMedicalInsuranceRelief.amtpaidself1 = SetDoubleValue(txt_medamtpaidself1_cy.Text.Trim());
            // Gross premium and amount paid are not compared here, so an amount paid above the
            // premium, such as 1500 against 1200, is stored unchanged.
            objPTaxMedicalInsuranceRelief.amtpaidspouse1 = SetDoubleValue(txt_medamtpaidspouse1_cy.Text.Trim());
            // Months are converted with SetDoubleValue like the money amounts, so they are stored
            // as a double rather than an integer.
            objPTaxMedicalInsuranceRelief.monthsself1 = SetDoubleValue(txt_medmonthsself1_cy.Text.Trim());
            // Months and amounts are stored side by side with no arithmetic between them: 6 months
            // and 600 paid are stored as 6 and 600.
            objPTaxMedicalInsuranceRelief.monthsspouse1 = SetDoubleValue(txt_medmonthsspouse1_cy.Text.Trim());
            // Row 2 repeats the row 1 pattern exactly. Every later row up to 16 keeps the same
            // order of name, premium, child flag, amount paid and months.
            objPTaxMedicalInsuranceRelief.nameself2 = txt_mednameself2_cy.Text.Trim();
            // Every row is copied on each call, whether or not the screen row is used. An emptied
            // box is still converted and written, so the old value is replaced by what the helper
            // returns for empty text.
            objPTaxMedicalInsuranceRelief.namespouse2 = txt_mednamespouse2_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself2 = SetDoubleValue(txt_medamtgrosspremiumself2_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse2 = SetDoubleValue(txt_medamtgrosspremiumspouse2_cy.Text.Trim());
            if (chk_medischildself2_cy.Checked)
            {
                objPTaxMedicalInsuranceRelief.ischildself2 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildself2 = "No";
            }
            if (chk_medischildspouse2_cy.Checked)
            {
                objPTaxMedicalInsuranceRelief.ischildspouse2 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildspouse2 = "No";
            }
            objPTaxMedicalInsuranceRelief.amtpaidself2 = SetDoubleValue(txt_medamtpaidself2_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtpaidspouse2 = SetDoubleValue(txt_medamtpaidspouse2_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsself2 = SetDoubleValue(txt_medmonthsself2_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsspouse2 = SetDoubleValue(txt_medmonthsspouse2_cy.Text.Trim());
            // Rows do not depend on one another. Row 3 is read and written even when rows 1 and 2
            // are empty, and no row is moved down to fill a gap.
            objPTaxMedicalInsuranceRelief.nameself3 = txt_mednameself3_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.namespouse3 = txt_mednamespouse3_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself3 = SetDoubleValue(txt_medamtgrosspremiumself3_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse3 = SetDoubleValue(txt_medamtgrosspremiumspouse3_cy.Text.Trim());
            if (chk_medischildself3_cy.Checked)
            {
                objPTaxMedicalInsuranceRelief.ischildself3 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildself3 = "No";
            }
            if (chk_medischildspouse3_cy.Checked)
            {
                objPTaxMedicalInsuranceRelief.ischildspouse3 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildspouse3 = "No";
            }
            objPTaxMedicalInsuranceRelief.amtpaidself3 = SetDoubleValue(txt_medamtpaidself3_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtpaidspouse3 = SetDoubleValue(txt_medamtpaidspouse3_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsself3 = SetDoubleValue(txt_medmonthsself3_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsspouse3 = SetDoubleValue(txt_medmonthsspouse3_cy.Text.Trim());
            // Within a row the self and spouse values are independent. A policy may be entered for
            // the spouse only, which leaves the self name as an empty string and the self child
            // flag as "No".
            objPTaxMedicalInsuranceRelief.nameself4 = txt_mednameself4_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.namespouse4 = txt_mednamespouse4_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself4 = SetDoubleValue(txt_medamtgrosspremiumself4_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse4 = SetDoubleValue(txt_medamtgrosspremiumspouse4_cy.Text.Trim());
            if (chk_medischildself4_cy.Checked)
            {
                objPTaxMedicalInsuranceRelief.ischildself4 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildself4 = "No";
            }
            if (chk_medischildspouse4_cy.Checked)
            {
                objPTaxMedicalInsuranceRelief.ischildspouse4 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildspouse4 = "No";
            }
            objPTaxMedicalInsuranceRelief.amtpaidself4 = SetDoubleValue(txt_medamtpaidself4_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtpaidspouse4 = SetDoubleValue(txt_medamtpaidspouse4_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsself4 = SetDoubleValue(txt_medmonthsself4_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsspouse4 = SetDoubleValue(txt_medmonthsspouse4_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.nameself5 = txt_mednameself5_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.namespouse5 = txt_mednamespouse5_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself5 = SetDoubleValue(txt_medamtgrosspremiumself5_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse5 = SetDoubleValue(txt_medamtgrosspremiumspouse5_cy.Text.Trim());
            if (chk_medischildself5_cy.Checked)
            {
                objPTaxMedicalInsuranceRelief.ischildself5 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildself5 = "No";
            }
            if (chk_medischildspouse5_cy.Checked)
            {
                objPTaxMedicalInsuranceRelief.ischildspouse5 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildspouse5 = "No";
            }
            objPTaxMedicalInsuranceRelief.amtpaidself5 = SetDoubleValue(txt_medamtpaidself5_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtpaidspouse5 = SetDoubleValue(txt_medamtpaidspouse5_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsself5 = SetDoubleValue(txt_medmonthsself5_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsspouse5 = SetDoubleValue(txt_medmonthsspouse5_cy.Text.Trim());
            // The child flag for a row is set even when both names in that row are empty, so a
            // ticked box on an otherwise blank row still stores "Yes".
            objPTaxMedicalInsuranceRelief.nameself6 = txt_mednameself6_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.namespouse6 = txt_mednamespouse6_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself6 = SetDoubleValue(txt_medamtgrosspremiumself6_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse6 = SetDoubleValue(txt_medamtgrosspremiumspouse6_cy.Text.Trim());
            if (chk_medischildself6_cy.Checked)
            {
                objPTaxMedicalInsuranceRelief.ischildself6 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildself6 = "No";
            }
            if (chk_medischildspouse6_cy.Checked)
            {
                objPTaxMedicalInsuranceRelief.ischildspouse6 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildspouse6 = "No";
            }
            objPTaxMedicalInsuranceRelief.amtpaidself6 = SetDoubleValue(txt_medamtpaidself6_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtpaidspouse6 = SetDoubleValue(txt_medamtpaidspouse6_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsself6 = SetDoubleValue(txt_medmonthsself6_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsspouse6 = SetDoubleValue(txt_medmonthsspouse6_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.nameself7 = txt_mednameself7_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.namespouse7 = txt_mednamespouse7_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself7 = SetDoubleValue(txt_medamtgrosspremiumself7_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse7 = SetDoubleValue(txt_medamtgrosspremiumspouse7_cy.Text.Trim());
            if (chk_medischildself7_cy.Checked)
            {
                objPTaxMedicalInsuranceRelief.ischildself7 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildself7 = "No";
            }
            if (chk_medischildspouse7_cy.Checked)
            {
                objPTaxMedicalInsuranceRelief.ischildspouse7 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildspouse7 = "No";
            }
            objPTaxMedicalInsuranceRelief.amtpaidself7 = SetDoubleValue(txt_medamtpaidself7_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtpaidspouse7 = SetDoubleValue(txt_medamtpaidspouse7_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsself7 = SetDoubleValue(txt_medmonthsself7_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsspouse7 = SetDoubleValue(txt_medmonthsspouse7_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.nameself8 = txt_mednameself8_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.namespouse8 = txt_mednamespouse8_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself8 = SetDoubleValue(txt_medamtgrosspremiumself8_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse8 = SetDoubleValue(txt_medamtgrosspremiumspouse8_cy.Text.Trim());
            if (chk_medischildself8_cy.Checked)
            {
                objPTaxMedicalInsuranceRelief.ischildself8 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildself8 = "No";
            }
            if (chk_medischildspouse8_cy.Checked)
            {
                objPTaxMedicalInsuranceRelief.ischildspouse8 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildspouse8 = "No";
            }
            objPTaxMedicalInsuranceRelief.amtpaidself8 = SetDoubleValue(txt_medamtpaidself8_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtpaidspouse8 = SetDoubleValue(txt_medamtpaidspouse8_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsself8 = SetDoubleValue(txt_medmonthsself8_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsspouse8 = SetDoubleValue(txt_medmonthsspouse8_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.nameself9 = txt_mednameself9_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.namespouse9 = txt_mednamespouse9_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself9 = SetDoubleValue(txt_medamtgrosspremiumself9_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse9 = SetDoubleValue(txt_medamtgrosspremiumspouse9_cy.Text.Trim());
            if (chk_medischildself9_cy.Checked)
            {
                objPTaxMedicalInsuranceRelief.ischildself9 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildself9 = "No";
            }
            if (chk_medischildspouse9_cy.Checked)
            {
                objPTaxMedicalInsuranceRelief.ischildspouse9 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildspouse9 = "No";
            }
            objPTaxMedicalInsuranceRelief.amtpaidself9 = SetDoubleValue(txt_medamtpaidself9_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtpaidspouse9 = SetDoubleValue(txt_medamtpaidspouse9_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsself9 = SetDoubleValue(txt_medmonthsself9_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsspouse9 = SetDoubleValue(txt_medmonthsspouse9_cy.Text.Trim());
            // From row 10 on, the row number has two digits. The control name and the field name
            // must end in the same number, for example txt_medmonthsspouse12_cy into
            // monthsspouse12. A copied row left with the old number would write one field twice
            // and leave another unchanged.
            objPTaxMedicalInsuranceRelief.nameself10 = txt_mednameself10_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.namespouse10 = txt_mednamespouse10_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself10 = SetDoubleValue(txt_medamtgrosspremiumself10_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse10 = SetDoubleValue(txt_medamtgrosspremiumspouse10_cy.Text.Trim());
            if (chk_medischildself10_cy.Checked)
            {
                objPTaxMedicalInsuranceRelief.ischildself10 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildself10 = "No";
            }
            if (chk_medischildspouse10_cy.Checked)
            {
                objPTaxMedicalInsuranceRelief.ischildspouse10 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildspouse10 = "No";
            }
            objPTaxMedicalInsuranceRelief.amtpaidself10 = SetDoubleValue(txt_medamtpaidself10_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtpaidspouse10 = SetDoubleValue(txt_medamtpaidspouse10_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsself10 = SetDoubleValue(txt_medmonthsself10_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsspouse10 = SetDoubleValue(txt_medmonthsspouse10_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.nameself11 = txt_mednameself11_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.namespouse11 = txt_mednamespouse11_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself11 = SetDoubleValue(txt_medamtgrosspremiumself11_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse11 = SetDoubleValue(txt_medamtgrosspremiumspouse11_cy.Text.Trim());
            if (chk_medischildself11_cy.Checked)
            {
                objPTaxMedicalInsuranceRelief.ischildself11 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildself11 = "No";
            }
            if (chk_medischildspouse11_cy.Checked)
            {
                objPTaxMedicalInsuranceRelief.ischildspouse11 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildspouse11 = "No";
            }
            objPTaxMedicalInsuranceRelief.amtpaidself11 = SetDoubleValue(txt_medamtpaidself11_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtpaidspouse11 = SetDoubleValue(txt_medamtpaidspouse11_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsself11 = SetDoubleValue(txt_medmonthsself11_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsspouse11 = SetDoubleValue(txt_medmonthsspouse11_cy.Text.Trim());
            // The row number appears in all ten controls and all ten fields of a row. Changing one
            // row's controls therefore needs the matching change in all ten of its lines.
            objPTaxMedicalInsuranceRelief.nameself12 = txt_mednameself12_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.namespouse12 = txt_mednamespouse12_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself12 = SetDoubleValue(txt_medamtgrosspremiumself12_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse12 = SetDoubleValue(txt_medamtgrosspremiumspouse12_cy.Text.Trim());
            if (chk_medischildself12_cy.Checked)
            {
                objPTaxMedicalInsuranceRelief.ischildself12 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildself12 = "No";
            }
            if (chk_medischildspouse12_cy.Checked)
            {
                objPTaxMedicalInsuranceRelief.ischildspouse12 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildspouse12 = "No";
            }
            objPTaxMedicalInsuranceRelief.amtpaidself12 = SetDoubleValue(txt_medamtpaidself12_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtpaidspouse12 = SetDoubleValue(txt_medamtpaidspouse12_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsself12 = SetDoubleValue(txt_medmonthsself12_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsspouse12 = SetDoubleValue(txt_medmonthsspouse12_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.nameself13 = txt_mednameself13_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.namespouse13 = txt_mednamespouse13_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself13 = SetDoubleValue(txt_medamtgrosspremiumself13_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse13 = SetDoubleValue(txt_medamtgrosspremiumspouse13_cy.Text.Trim());
            if (chk_medischildself13_cy.Checked)
            {
                objPTaxMedicalInsuranceRelief.ischildself13 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildself13 = "No";
            }
            if (chk_medischildspouse13_cy.Checked)
            {
                objPTaxMedicalInsuranceRelief.ischildspouse13 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildspouse13 = "No";
            }
            objPTaxMedicalInsuranceRelief.amtpaidself13 = SetDoubleValue(txt_medamtpaidself13_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtpaidspouse13 = SetDoubleValue(txt_medamtpaidspouse13_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsself13 = SetDoubleValue(txt_medmonthsself13_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsspouse13 = SetDoubleValue(txt_medmonthsspouse13_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.nameself14 = txt_mednameself14_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.namespouse14 = txt_mednamespouse14_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself14 = SetDoubleValue(txt_medamtgrosspremiumself14_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse14 = SetDoubleValue(txt_medamtgrosspremiumspouse14_cy.Text.Trim());
            if (chk_medischildself14_cy.Checked)
            {
                objPTaxMedicalInsuranceRelief.ischildself14 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildself14 = "No";
            }
            if (chk_medischildspouse14_cy.Checked)
            {
                objPTaxMedicalInsuranceRelief.ischildspouse14 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildspouse14 = "No";
            }
            objPTaxMedicalInsuranceRelief.amtpaidself14 = SetDoubleValue(txt_medamtpaidself14_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtpaidspouse14 = SetDoubleValue(txt_medamtpaidspouse14_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsself14 = SetDoubleValue(txt_medmonthsself14_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsspouse14 = SetDoubleValue(txt_medmonthsspouse14_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.nameself15 = txt_mednameself15_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.namespouse15 = txt_mednamespouse15_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself15 = SetDoubleValue(txt_medamtgrosspremiumself15_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse15 = SetDoubleValue(txt_medamtgrosspremiumspouse15_cy.Text.Trim());
            if (chk_medischildself15_cy.Checked)
            {
                objPTaxMedicalInsuranceRelief.ischildself15 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildself15 = "No";
            }
            if (chk_medischildspouse15_cy.Checked)
            {
                objPTaxMedicalInsuranceRelief.ischildspouse15 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildspouse15 = "No";
            }
            objPTaxMedicalInsuranceRelief.amtpaidself15 = SetDoubleValue(txt_medamtpaidself15_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtpaidspouse15 = SetDoubleValue(txt_medamtpaidspouse15_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsself15 = SetDoubleValue(txt_medmonthsself15_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsspouse15 = SetDoubleValue(txt_medmonthsspouse15_cy.Text.Trim());
            // Row 16 is the last row copied. A seventeenth row would need its own controls, fields
            // and copy lines in this same pattern.
            objPTaxMedicalInsuranceRelief.nameself16 = txt_mednameself16_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.namespouse16 = txt_mednamespouse16_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself16 = SetDoubleValue(txt_medamtgrosspremiumself16_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse16 = SetDoubleValue(txt_medamtgrosspremiumspouse16_cy.Text.Trim());
            if (chk_medischildself16_cy.Checked)
            {
                objPTaxMedicalInsuranceRelief.ischildself16 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildself16 = "No";
            }
            if (chk_medischildspouse16_cy.Checked)
            {
                objPTaxMedicalInsuranceRelief.ischildspouse16 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildspouse16 = "No";
            }
            objPTaxMedicalInsuranceRelief.amtpaidself16 = SetDoubleValue(txt_medamtpaidself16_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtpaidspouse16 = SetDoubleValue(txt_medamtpaidspouse16_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsself16 = SetDoubleValue(txt_medmonthsself16_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsspouse16 = SetDoubleValue(txt_medmonthsspouse16_cy.Text.Trim());
            // These amounts go straight from the control's Text to SetDoubleValue, with no Trim
            // call in front.
            objPersonalTaxCredits.livingCitySelf = SetDoubleValue(txt_livingCitySelf.Text);
            objPersonalTaxCredits.livingCitySpouse = SetDoubleValue(txt_livingCitySpouse.Text);
            // The amounts due for the current year are a separate pair from the city amounts
            // above. Neither pair is computed from the other.
            objPersonalTaxCredits.amountDueCurrYearSelf = SetDoubleValue(txt_amountDueCurrYearSelf.Text);
            objPersonalTaxCredits.amountDueCurrYearSpouse = SetDoubleValue(txt_amountDueCurrYearSpouse.Text);
            // The qualifying premises address, identifier, expenditure details and reference
            // number are stored as trimmed text for both taxpayer and spouse.
            objPersonalTaxCredits.addressQualPremisesSelf = mem_addressQualPremisesSelf.Text.Trim();
            objPersonalTaxCredits.addressQualPremisesSpouse = mem_addressQualPremisesSpouse.Text.Trim();
            // The identifier is kept as trimmed text, so a value such as "AB 12" keeps its inner
            // space and is not converted to a number.
            objPersonalTaxCredits.identifierSelf = txt_identifierSelf.Text.Trim();
            objPersonalTaxCredits.identifierSpouse = txt_identifierSpouse.Text.Trim();
            objPersonalTaxCredits.aggQualExpendDetailsSelf = mem_aggQualExpendDetailsSelf.Text.Trim();
            objPersonalTaxCredits.aggQualExpendDetailsSpouse = mem_aggQualExpendDetailsSpouse.Text.Trim();
            // The reference numbers are read from memo controls and stored as trimmed text. Like
            // the identifier they are not parsed, so letters and separators are kept.
            objPersonalTaxCredits.refNumberSelf = mem_refNumberSelf.Text.Trim();
            objPersonalTaxCredits.refNumberSpouse = mem_refNumberSpouse.Text.Trim();
            // The market value and the online claim amount are converted as doubles.
            objPersonalTaxCredits.marketValueSelf = SetDoubleValue(txt_marketValueSelf.Text);
            // The market values, like the city amounts, pass the box text to SetDoubleValue
            // untrimmed, so " 5000 " reaches the helper with its spaces.
            objPersonalTaxCredits.marketValueSpouse = SetDoubleValue(txt_marketValueSpouse.Text);
            // This taxpayer value is written for every tax year. Its spouse counterpart is written
            // only inside the year check below.
            objPersonalTaxCredits.hriOnlineClaimSelf = SetDoubleValue(txt_hriOnlineClaimSelf.Text);
            // The four fields in this block are assigned only when TaxYear is 2016 or later. For
            // earlier years they are neither set nor cleared, so they keep whatever value the
            // object already held.
            if (BriteRel.TaxYear >= 2016)
            {
                // Inside the year check, the earned income credit flags follow the same Yes/No
                // rule as the other tick boxes.
                if (chk_earnedincomecreditself.Checked)
                {
                    // With TaxYear 2019 the check passes, and the two flags, the carried-forward
                    // amount and the spouse online claim are written. With TaxYear 2015 all four
                    // keep their previous values, while hriOnlineClaimSelf above is still
                    // overwritten.
                    objPersonalTaxCredits.earnedincomecreditself = "Yes";
                }
                else
                {
                    objPersonalTaxCredits.earnedincomecreditself = "No";
                }
                // The spouse earned income flag is set independently of the taxpayer flag. Ticking
                // only the spouse box gives "No" for the taxpayer and "Yes" for the spouse.
                if (chk_earnedincomecreditspouse.Checked)
                {
                    objPersonalTaxCredits.earnedincomecreditspouse = "Yes";
                }
                else
                {
                    objPersonalTaxCredits.earnedincomecreditspouse = "No";
                }
                // The carried-forward amount and the spouse online claim sit inside the year
                // check. Moving them outside would make them overwrite the object for years before
                // 2016 too.
                objPersonalTaxCredits.hriCarriedForwardSelf = SetDoubleValue(txt_hriCarriedForwardSelf.Text);
                objPersonalTaxCredits.hriOnlineClaimSpouse = SetDoubleValue(txt_hriOnlineClaimSpouse.Text);
            }
            // Days at sea and the dog fields go through SetIntegerValue, not SetDoubleValue, so
            // they are stored as whole numbers.
            objPersonalTaxCredits.ftcdaysatseaself = SetIntegerValue(txt_ftcdaysatseaself_cy.Text);
            objPersonalTaxCredits.ftcdaysatseaspouse = SetIntegerValue(txt_ftcdaysatseaspouse_cy.Text);
            // The assistance dog values are read from the box text without Trim and stored through
            // SetIntegerValue. They are independent of the dog tick boxes set earlier.
            objPersonalTaxCredits.assistdogself = SetIntegerValue(txt_assistdogself.Text);
            objPersonalTaxCredits.assistdogspouse = SetIntegerValue(txt_assistdogspouse.Text);
            // The dog credit pair is the last integer conversion in the method. Like the days at
            // sea fields, it reads the box text untrimmed.
            objPersonalTaxCredits.dogcreditself = SetIntegerValue(txt_dogcreditself.Text);
            objPersonalTaxCredits.dogcreditspouse = SetIntegerValue(txt_dogcreditspouse.Text);



            // The SureAllowance fields come in self and spouse pairs. The eligible amount comes
            // first, then the company and tax number as text, then the date, then the total
            // deducted.
            objPersonalTaxCredits.SureAllowance_amteliself = SetDoubleValue(txt_SureAllowance_amteliself.Text);
            // The spouse eligible amount is read from its own box. The self and spouse values in
            // each SureAllowance pair are not combined here.
            objPersonalTaxCredits.SureAllowance_amtelispouse = SetDoubleValue(txt_SureAllowance_amtelispouse.Text);
            // The company and tax number are copied from Text without Trim, unlike the other text
            // fields above.
            objPersonalTaxCredits.SureAllowance_companyself = txt_SureAllowance_companyself.Text;
            objPersonalTaxCredits.SureAllowance_companyspouse = txt_SureAllowance_companyspouse.Text;
            // Because no Trim is applied, a tax number typed as " 12345 " is stored with both
            // spaces. A landlord number typed the same way above would lose them.
            objPersonalTaxCredits.SureAllowance_taxnumberself = txt_SureAllowance_taxnumberself.Text;
            objPersonalTaxCredits.SureAllowance_taxnumberspouse = txt_SureAllowance_taxnumberspouse.Text;
            // The date is read from the date control's Text and converted by SetDateTimeValue, not
            // taken from a typed date value.
            objPersonalTaxCredits.SureAllowance_suredateself = SetDateTimeValue(dt_SureAllowance_suredateself.Text);
            // Neither date is compared with the other or with TaxYear here, so a date from any
            // year is stored as SetDateTimeValue returns it.
            objPersonalTaxCredits.SureAllowance_suredatespouse = SetDateTimeValue(dt_SureAllowance_suredatespouse.Text);
            // The total deducted is stored as typed. It is not worked out from the eligible amount
            // or from the year-by-year amounts below.
            objPersonalTaxCredits.SureAllowance_amttotaldeductself = SetDoubleValue(txt_SureAllowance_amttotaldeductself.Text);
            objPersonalTaxCredits.SureAllowance_amttotaldeductspouse = SetDoubleValue(txt_SureAllowance_amttotaldeductspouse.Text);

            // There is one amount per earlier year, from one to six years before, for each person.
            // These are followed by the amount to be carried forward.
            objPersonalTaxCredits.SureAllowance_amtoneyearbeforeself = SetDoubleValue(txt_SureAllowance_amtoneyearbeforeself.Text);
            objPersonalTaxCredits.SureAllowance_amtoneyearbeforespouse = SetDoubleValue(txt_SureAllowance_amtoneyearbeforespouse.Text);
            objPersonalTaxCredits.SureAllowance_amttwoyearsbeforeself = SetDoubleValue(txt_SureAllowance_amttwoyearsbeforeself.Text);
            objPersonalTaxCredits.SureAllowance_amttwoyearsbeforespouse = SetDoubleValue(txt_SureAllowance_amttwoyearsbeforespouse.Text);
            objPersonalTaxCredits.SureAllowance_amtthreeyearsbeforeself = SetDoubleValue(txt_SureAllowance_amtthreeyearsbeforeself.Text);
            objPersonalTaxCredits.SureAllowance_amtthreeyearsbeforespouse = SetDoubleValue(txt_SureAllowance_amtthreeyearsbeforespouse.Text);
            objPersonalTaxCredits.SureAllowance_amtfouryearsbeforeself = SetDoubleValue(txt_SureAllowance_amtfouryearsbeforeself.Text);
            objPersonalTaxCredits.SureAllowance_amtfouryearsbeforespouse = SetDoubleValue(txt_SureAllowance_amtfouryearsbeforespouse.Text);
            objPersonalTaxCredits.SureAllowance_amtfiveyearsbeforeself = SetDoubleValue(txt_SureAllowance_amtfiveyearsbeforeself.Text);
            objPersonalTaxCredits.SureAllowance_amtfiveyearsbeforespouse = SetDoubleValue(txt_SureAllowance_amtfiveyearsbeforespouse.Text);
            objPersonalTaxCredits.SureAllowance_amtsixyearsbeforeself = SetDoubleValue(txt_SureAllowance_amtsixyearsbeforeself.Text);
            objPersonalTaxCredits.SureAllowance_amtsixyearsbeforespouse = SetDoubleValue(txt_SureAllowance_amtsixyearsbeforespouse.Text);
            // The amount to carry forward is read from its own box, not derived from the six
            // earlier-year amounts. Six entries of 100 do not make it 600 unless 600 is typed.
            objPersonalTaxCredits.SureAllowance_amttobecarriedfwself = SetDoubleValue(txt_SureAllowance_amttobecarriedfwself.Text);
            objPersonalTaxCredits.SureAllowance_amttobecarriedfwspouse = SetDoubleValue(txt_SureAllowance_amttobecarriedfwspouse.Text);

            // The shares amounts for the year before and three years before are converted as
            // doubles, one pair per person.
            objPersonalTaxCredits.amtsharesyearbeforeself = SetDoubleValue(txt_amtsharesyearbeforeself.Text);
            objPersonalTaxCredits.amtsharesyearbeforespouse = SetDoubleValue(txt_amtsharesyearbeforespouse.Text);
            // The three-years-before pair is read from its own boxes. The year-before values above
            // are not carried into it.
            objPersonalTaxCredits.amtsharesthreeyearsbeforeself = SetDoubleValue(txt_amtsharesthreeyearsbeforeself.Text);
            objPersonalTaxCredits.amtsharesthreeyearsbeforespouse = SetDoubleValue(txt_amtsharesthreeyearsbeforespouse.Text);
            // The carry-forward amounts come in two pairs: amounts claimed, and claimed amounts
            // not used. Each pair is kept separately for taxpayer and spouse.
            objPersonalTaxCredits.amtclaimedcarryfwdself = SetDoubleValue(txt_amtclaimedcarryfwdself.Text);
            objPersonalTaxCredits.amtclaimedcarryfwdspouse = SetDoubleValue(txt_amtclaimedcarryfwdspouse.Text);
            // The not-used amounts are not subtracted from the claimed amounts, so entering 500
            // claimed and 200 not used stores 500 and 200.
            objPersonalTaxCredits.amtclaimedcarryfwdnotusedself = SetDoubleValue(txt_amtclaimedcarryfwdnotusedself.Text);
            objPersonalTaxCredits.amtclaimedcarryfwdnotusedspouse = SetDoubleValue(txt_amtclaimedcarryfwdnotusedspouse.Text);
            // The linked sub-lists are saved only after every field above has been copied to the
            // record objects. Each call saves its own list: film certificates, tuition fees, child
            // dates of birth, and the two certificate lists for one and three years before.
            SaveFilmcertamount();
            // The save calls run one after another in the order written. If one of them throws,
            // the calls after it do not run, while every field copied above has already been
            // written to the objects.
            SaveTutionFees();
            SaveChildDateDOB();
            SaveCertsyearbefore();
            // The three-years-before certificate save is the last statement, so it starts only
            // after every field copy and the four earlier saves have finished.
            SaveCertsthreeyearsbefore();
        }
    }
}
