/*
 * Copies what the user entered on the personal tax credits form into two objects the form holds:
 * objPersonalTaxCredits for credits, reliefs and allowances, and objPTaxMedicalInsuranceRelief for
 * sixteen rows of medical insurance policies. Numbers, counts and dates pass through the form's
 * SetDoubleValue, SetIntegerValue and SetDateTimeValue helpers. Free text is kept as a string, and
 * each check box becomes the string "Yes" or "No". CalculateWidowCredit is called part way
 * through, so the widowed parent amount is read after it. Two groups of fields are written only
 * when BriteRel.TaxYear reaches 2016 or 2022, and once both objects are filled, five methods whose
 * names begin with Save are called in turn.
 */
namespace Personal_TAX
{
    using System;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid.Views.Grid;
    using System.Windows.Forms;

    public partial class frmPersonalTaxCredits2022 : frm_Master
    {
        /// <summary>
        /// Copies every input on the form into objPersonalTaxCredits and
        /// objPTaxMedicalInsuranceRelief, then calls the Save helpers at the end. Both objects must
        /// already exist. A null one throws NullReferenceException at its first assignment, leaving
        /// the copy half done. Outside the two tax-year blocks every property is overwritten on
        /// each call, whatever it held before. Numbers go through SetDoubleValue or SetIntegerValue
        /// and dates through SetDateTimeValue, so those helpers decide what blank or non-numeric
        /// input becomes. No amount is checked here against another amount or against any limit.
        /// </summary>
        public void SetData()
        {
            // Single amounts are trimmed before parsing, so spaces around a typed figure never
            // reach SetDoubleValue for these fields.
            objPersonalTaxCredits.amtpersonaltaxcredit = this.SetDoubleValue(this.txt_amount.Text.Trim());
            // Each line in this run reads exactly one text box and writes exactly one property.
            // Box and property names do not always match: txt_amount feeds amtpersonaltaxcredit
            // just above. When tracing where a figure lands, follow the assignment rather than the
            // names.
            objPersonalTaxCredits.amtagetaxcredit = this.SetDoubleValue(this.txt_amtagetaxcredit.Text.Trim());
            // Film amounts for self and spouse are two separate properties filled from two boxes.
            // Nothing here adds them together or copies one into the other, so any combined figure
            // has to be built by code that reads the object later.
            objPersonalTaxCredits.amtfilmself = this.SetDoubleValue(this.txt_amtfilmself_cy.Text.Trim());
            objPersonalTaxCredits.amtfilmspouse = this.SetDoubleValue(this.txt_amtfilmspouse_cy.Text.Trim());
            // The health amounts follow the same self and spouse split. An empty spouse box is
            // still parsed and written. A return with no spouse figures therefore still overwrites
            // the spouse property with whatever SetDoubleValue returns for an empty string.
            objPersonalTaxCredits.amthealthself = this.SetDoubleValue(this.txt_amthealthself_cy.Text.Trim());
            objPersonalTaxCredits.amthealthspouse = this.SetDoubleValue(this.txt_amthealthspouse_cy.Text.Trim());
            // Job claim amounts are copied as entered. Nothing here compares them with the
            // repayment claims on the following lines, although both are per-person claims.
            objPersonalTaxCredits.amtjobclaimself = this.SetDoubleValue(this.txt_amtjobclaimself_cy.Text.Trim());
            objPersonalTaxCredits.amtjobclaimspouse = this.SetDoubleValue(this.txt_amtjobclaimspouse_cy.Text.Trim());
            objPersonalTaxCredits.amtmedexpenses = this.SetDoubleValue(this.txt_amtmedexpenses_cy.Text.Trim());
            objPersonalTaxCredits.amtrepaymentclaimedself = this.SetDoubleValue(this.txt_amtrepaymentclaimedself_cy.Text.Trim());
            objPersonalTaxCredits.amtrepaymentclaimedspouse = this.SetDoubleValue(this.txt_amtrepaymentclaimedspouse_cy.Text.Trim());
            // Spouse income has no self counterpart on this form. It is written on every call,
            // whether or not any other spouse field holds a value.
            objPersonalTaxCredits.amtspouseincome = this.SetDoubleValue(this.txt_amtspouseincome_cy.Text.Trim());
            // Approved sports body amounts are numeric here. The matching names and addresses come
            // later from memo editors, and no check in this method links an amount to its text.
            objPersonalTaxCredits.approvedsportbodies = this.SetDoubleValue(this.txt_approvedsportbodies_cy.Text.Trim());
            objPersonalTaxCredits.approvedsportbodiesspouse = this.SetDoubleValue(this.txt_approvedsportbodiesspouse_cy.Text.Trim());
            // txt_claim and txt_amount lack the _cy suffix their neighbours carry, but they are
            // read the same way: trimmed, then passed to SetDoubleValue.
            objPersonalTaxCredits.claim = this.SetDoubleValue(this.txt_claim.Text.Trim());
            objPersonalTaxCredits.compensation = this.SetDoubleValue(this.txt_compensation_cy.Text.Trim());
            // diagnosticexpenses is filled from txt_insdeductionO_cy, the same box that later
            // fills insdeductionO. One entry therefore sets both properties to the same parsed
            // value on each call.
            objPersonalTaxCredits.diagnosticexpenses = this.SetDoubleValue(this.txt_insdeductionO_cy.Text.Trim());
            // drugsexpenses reads txt_publicdeductionO_cy, which also feeds publicdeductionO
            // further down. Both properties end up holding the same value.
            objPersonalTaxCredits.drugsexpenses = this.SetDoubleValue(this.txt_publicdeductionO_cy.Text.Trim());
            // The incapacitated child allowance amount and the count in numincapchild come from
            // separate boxes. The amount is not computed from the count here.
            objPersonalTaxCredits.incapchildallowamt = this.SetDoubleValue(this.txt_incapchildallowamt_cy.Text.Trim());
            objPersonalTaxCredits.incappersonallow = this.SetDoubleValue(this.txt_incappersonallow_cy.Text.Trim());
            objPersonalTaxCredits.incappersonallowspouse = this.SetDoubleValue(this.txt_incappersonallowspouse_cy.Text.Trim());
            // txt_insdeduction_cy is a different control from txt_insdeductionO_cy. Editing one
            // box changes insdeduction only and leaves diagnosticexpenses and insdeductionO alone.
            objPersonalTaxCredits.insdeduction = this.SetDoubleValue(this.txt_insdeduction_cy.Text.Trim());
            // Landlord name, PPSN and address lines are stored as trimmed strings. A blank box
            // gives an empty string, not a parsed value.
            objPersonalTaxCredits.landlord = this.txt_landlord.Text.Trim();
            // The landlord PPSN stays text, so letters and leading zeros survive as typed. No
            // format or length test is applied before it is stored.
            objPersonalTaxCredits.landlordppsn = this.txt_landlordppsn.Text.Trim();
            // The landlord address spans two properties and the rented address three. Each line is
            // its own property, so a blank middle line is stored empty rather than the later lines
            // shifting up.
            objPersonalTaxCredits.lordaddress1 = this.txt_lordaddress1.Text.Trim();
            objPersonalTaxCredits.lordaddress2 = this.txt_lordaddress2.Text.Trim();
            // Counts of relatives and of incapacitated children are parsed with SetDoubleValue, so
            // they are stored as doubles, not integers.
            objPersonalTaxCredits.norelative = this.SetDoubleValue(this.txt_norelative_cy.Text.Trim());
            objPersonalTaxCredits.norelativespouse = this.SetDoubleValue(this.txt_norelativespouse_cy.Text.Trim());
            objPersonalTaxCredits.numincapchild = this.SetDoubleValue(this.txt_numincapchild_cy.Text.Trim());
            // nursinghomeexpenses and amtnursingexpenses, written further down, are filled from
            // two different boxes. A figure entered in only one of them reaches only its own
            // property.
            objPersonalTaxCredits.nursinghomeexpenses = this.SetDoubleValue(this.txt_nursinghomeexpenses_cy.Text.Trim());
            objPersonalTaxCredits.occupierreliefself = this.SetDoubleValue(this.txt_occupierreliefself_cy.Text.Trim());
            objPersonalTaxCredits.occupierreliefspouse = this.SetDoubleValue(this.txt_occupierreliefspouse_cy.Text.Trim());
            // orthopticexpenses reads txt_compensationO_cy, the same box that fills compensationO
            // below. Both get identical values from one entry.
            objPersonalTaxCredits.orthopticexpenses = this.SetDoubleValue(this.txt_compensationO_cy.Text.Trim());
            // physioexpenses reads txt_totaldeductionsO_cy, which also feeds totaldeductionsO
            // below. Changing that box changes both properties together.
            objPersonalTaxCredits.physioexpenses = this.SetDoubleValue(this.txt_totaldeductionsO_cy.Text.Trim());
            // publicdeduction uses the box without the O suffix, so it is independent of
            // drugsexpenses and publicdeductionO.
            objPersonalTaxCredits.publicdeduction = this.SetDoubleValue(this.txt_publicdeduction_cy.Text.Trim());
            // The relative allowance amounts sit beside the counts in norelative and
            // norelativespouse. The amounts are taken as entered and are not derived from the
            // counts.
            objPersonalTaxCredits.relativeallow = this.SetDoubleValue(this.txt_relativeallow_cy.Text.Trim());
            objPersonalTaxCredits.relativeallowspouse = this.SetDoubleValue(this.txt_relativeallowspouse_cy.Text.Trim());
            objPersonalTaxCredits.rentaddress1 = this.txt_rentaddress1.Text.Trim();
            objPersonalTaxCredits.rentaddress2 = this.txt_rentaddress2.Text.Trim();
            objPersonalTaxCredits.rentaddress3 = this.txt_rentaddress3.Text.Trim();
            // Rent paid and rentpaids55 are separate figures for each person, giving four rent
            // properties from four boxes. None is derived from another, and nothing here totals
            // them.
            objPersonalTaxCredits.rentpaid = this.SetDoubleValue(this.txt_rentpaid_cy.Text.Trim());
            objPersonalTaxCredits.rentpaids55 = this.SetDoubleValue(this.txt_rentpaids55_cy.Text.Trim());
            objPersonalTaxCredits.rentpaids55spouse = this.SetDoubleValue(this.txt_rentpaids55spouse_cy.Text.Trim());
            objPersonalTaxCredits.rentpaidspouse = this.SetDoubleValue(this.txt_rentpaidspouse_cy.Text.Trim());
            // Seafarer claim, day count and salary are three independent values per person. The
            // claim is not calculated from the days or the salary in this method.
            objPersonalTaxCredits.seaclaimself = this.SetDoubleValue(this.txt_seaclaimself_cy.Text.Trim());
            objPersonalTaxCredits.seaclaimspouse = this.SetDoubleValue(this.txt_seaclaimspouse_cy.Text.Trim());
            // The number of days at sea is parsed with SetDoubleValue like the salary figures next
            // to it.
            objPersonalTaxCredits.seanodaysself = this.SetDoubleValue(this.txt_seanodaysself_cy.Text.Trim());
            objPersonalTaxCredits.seanodaysspouse = this.SetDoubleValue(this.txt_seanodaysspouse_cy.Text.Trim());
            // Sea salary figures are trimmed and parsed like every other amount in this first run,
            // so a space-padded entry parses the same as an unpadded one.
            objPersonalTaxCredits.seasalaryself = this.SetDoubleValue(this.txt_seasalaryself_cy.Text.Trim());
            objPersonalTaxCredits.seasalaryspouse = this.SetDoubleValue(this.txt_seasalaryspouse_cy.Text.Trim());
            // Both totals are taken from their own boxes, not summed from the individual expense
            // and deduction lines above. If the user leaves a total blank while filling in the
            // parts, the total alone gets SetDoubleValue's result for an empty string.
            objPersonalTaxCredits.totalexpenses = this.SetDoubleValue(this.txt_totalexpenses_cy.Text.Trim());
            objPersonalTaxCredits.totaldeductions = this.SetDoubleValue(this.txt_totaldeductions_cy.Text.Trim());
            // Trim removes only outer whitespace, so line breaks inside the memo text are kept in
            // the stored value.
            objPersonalTaxCredits.nursinghome1 = this.medit_nursinghome1_cy.Text.Trim();
            // Every check box in this method is stored as the literal string "Yes" or "No", never
            // as a bool or an empty value. Code reading these properties back must compare against
            // exactly that spelling and case. An unchecked box always overwrites the property with
            // "No", so a flag can be cleared by saving.
            if (this.chk_blindallowself.Checked)
            {
                objPersonalTaxCredits.blindallowself = "Yes";
            }
            else
            {
                objPersonalTaxCredits.blindallowself = "No";
            }
            // The spouse flag is written from its own check box whether or not any spouse details
            // exist, so a single-person return still stores "No" here.
            if (this.chk_blindallowspouse.Checked)
            {
                objPersonalTaxCredits.blindallowspouse = "Yes";
            }
            else
            {
                objPersonalTaxCredits.blindallowspouse = "No";
            }
            // These "Yes"/"No" dog allowance flags are separate from the assistdog and dogcredit
            // integers written further down. Nothing keeps a flag and its count consistent.
            if (this.chk_dogallowself.Checked)
            {
                objPersonalTaxCredits.dogallowself = "Yes";
            }
            else
            {
                objPersonalTaxCredits.dogallowself = "No";
            }
            if (this.chk_dogallowspouse.Checked)
            {
                objPersonalTaxCredits.dogallowspouse = "Yes";
            }
            else
            {
                objPersonalTaxCredits.dogallowspouse = "No";
            }
            // The property incentive indicators are a self and spouse pair, each written from its
            // own check box.
            if (this.chk_indicatepropincentiveself.Checked)
            {
                objPersonalTaxCredits.indicatepropincentiveself = "Yes";
            }
            else
            {
                objPersonalTaxCredits.indicatepropincentiveself = "No";
            }
            if (this.chk_indicatepropincentivespouse.Checked)
            {
                objPersonalTaxCredits.indicatepropincentivespouse = "Yes";
            }
            else
            {
                objPersonalTaxCredits.indicatepropincentivespouse = "No";
            }
            // lookback is a single flag for the return, unlike the self and spouse pairs around
            // it.
            if (this.chk_lookback.Checked)
            {
                objPersonalTaxCredits.lookback = "Yes";
            }
            else
            {
                objPersonalTaxCredits.lookback = "No";
            }
            // The PAYE indicators for self and spouse are stored independently. Ticking one has no
            // effect on the other property.
            if (this.chk_payeself.Checked)
            {
                objPersonalTaxCredits.payeself = "Yes";
            }
            else
            {
                objPersonalTaxCredits.payeself = "No";
            }
            if (this.chk_payespouse.Checked)
            {
                objPersonalTaxCredits.payespouse = "Yes";
            }
            else
            {
                objPersonalTaxCredits.payespouse = "No";
            }
            // The same "Yes"/"No" mapping applies. These two flags have no spouse counterpart, so
            // one value covers the whole return.
            if (this.chk_yomrelief_cy.Checked)
            {
                objPersonalTaxCredits.yomrelief = "Yes";
            }
            else
            {
                objPersonalTaxCredits.yomrelief = "No";
            }
            if (this.chk_claimfamilytaxcredit_cy.Checked)
            {
                objPersonalTaxCredits.claimfamilytaxcredit = "Yes";
            }
            else
            {
                objPersonalTaxCredits.claimfamilytaxcredit = "No";
            }
            // Runs before txt_Widowedamount is read on the next line. If it refreshes that box
            // from the current entries, reading the box first would save the amount left over from
            // the previous calculation instead.
            this.CalculateWidowCredit();
            // If CalculateWidowCredit throws, this read and everything after it is skipped,
            // including the Save calls, while every property assigned above stays on the object.
            objPersonalTaxCredits.amtwidowedparentcredit = this.SetDoubleValue(this.txt_Widowedamount.Text.Trim());
            // Like the SureAllowance dates, this is parsed from the displayed Text rather than the
            // editor's value. A blank box goes to SetDateTimeValue as an empty string.
            objPersonalTaxCredits.spousedeath = this.SetDateTimeValue(this.dt_spousedeath.Text);
            // This property is set to zero on every call and no control is read for it, so any
            // earlier value on the object is replaced by 0.
            objPersonalTaxCredits.amtmedcontribself = 0;
            // This reads its own box, txt_amtnursingexpenses_cy, which is separate from the
            // nursing home figure in the first run of amounts.
            objPersonalTaxCredits.amtnursingexpenses = this.SetDoubleValue(this.txt_amtnursingexpenses_cy.Text.Trim());
            // These four O-suffixed properties reread the boxes already used for physioexpenses,
            // orthopticexpenses, diagnosticexpenses and drugsexpenses. Each box is parsed twice in
            // one call, and each pair of properties always holds the same result.
            objPersonalTaxCredits.totaldeductionsO = this.SetDoubleValue(this.txt_totaldeductionsO_cy.Text.Trim());
            objPersonalTaxCredits.compensationO = this.SetDoubleValue(this.txt_compensationO_cy.Text.Trim());
            objPersonalTaxCredits.insdeductionO = this.SetDoubleValue(this.txt_insdeductionO_cy.Text.Trim());
            objPersonalTaxCredits.publicdeductionO = this.SetDoubleValue(this.txt_publicdeductionO_cy.Text.Trim());
            // This lowercase pair is written for every tax year. It is a separate set of
            // properties from the numbered rentConfirmation ones written only from 2022, despite
            // the similar names, and the two sets are not kept in step here.
            if (this.chk_rentconfirmationself_cy.Checked)
            {
                objPersonalTaxCredits.rentconfirmationself = "Yes";
            }
            else
            {
                objPersonalTaxCredits.rentconfirmationself = "No";
            }
            // The spouse confirmation is taken from its own box whatever the self box holds, so
            // self "No" with spouse "Yes" is stored as it stands.
            if (this.chk_rentconfirmationspouse_cy.Checked)
            {
                objPersonalTaxCredits.rentconfirmationspouse = "Yes";
            }
            else
            {
                objPersonalTaxCredits.rentconfirmationspouse = "No";
            }
            // Sports body names and addresses come from memo editors. Inner line breaks survive
            // the Trim, and only outer whitespace is removed.
            objPersonalTaxCredits.approvedsportsbodiesnameaddress = this.medit_approvedsportsbodiesnameaddress_cy.Text.Trim();
            // The spouse sports body text is stored even when approvedsportbodiesspouse was blank,
            // because nothing in this method ties the amount to the description.
            objPersonalTaxCredits.approvedsportsbodiesnameaddressspouse = this.medit_approvedsportsbodiesnameaddressspouse_cy.Text.Trim();

            // Medical insurance uses sixteen numbered policy slots. Each slot holds a name, gross
            // premium, child flag, amount paid and months, for self and spouse side by side. All
            // sixteen are written on every call, including unused slots. A cleared row overwrites
            // the stored one with an empty name and whatever SetDoubleValue gives for an empty
            // box. Adding a slot needs a matching set of controls and another block of the same
            // shape.
            objPTaxMedicalInsuranceRelief.nameself1 = this.txt_mednameself1_cy.Text.Trim();
            // Self and spouse names in one slot are independent values. A slot can carry a policy
            // for one person only, with the other name left empty.
            objPTaxMedicalInsuranceRelief.namespouse1 = this.txt_mednamespouse1_cy.Text.Trim();
            // Gross premium and the amount paid a few lines down come from separate boxes. The
            // paid amount is not derived from, or limited by, the gross premium here.
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself1 = this.SetDoubleValue(this.txt_medamtgrosspremiumself1_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse1 = this.SetDoubleValue(this.txt_medamtgrosspremiumspouse1_cy.Text.Trim());
            // Child flags follow the same "Yes"/"No" rule as the other check boxes. A row with no
            // name still gets "No" written for both people.
            if (this.chk_medischildself1_cy.Checked)
            {
                objPTaxMedicalInsuranceRelief.ischildself1 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildself1 = "No";
            }
            if (this.chk_medischildspouse1_cy.Checked)
            {
                objPTaxMedicalInsuranceRelief.ischildspouse1 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildspouse1 = "No";
            }
            // The amounts paid are copied as entered. A paid figure above the gross premium in the
            // same slot is stored without comment.
            objPTaxMedicalInsuranceRelief.amtpaidself1 = this.SetDoubleValue(this.txt_medamtpaidself1_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtpaidspouse1 = this.SetDoubleValue(this.txt_medamtpaidspouse1_cy.Text.Trim());
            // Months covered go through SetDoubleValue like the amounts, so they are stored as
            // doubles, not whole numbers.
            objPTaxMedicalInsuranceRelief.monthsself1 = this.SetDoubleValue(this.txt_medmonthsself1_cy.Text.Trim());
            // Trimming happens before parsing, so a months box holding " 12 " reaches
            // SetDoubleValue as "12".
            objPTaxMedicalInsuranceRelief.monthsspouse1 = this.SetDoubleValue(this.txt_medmonthsspouse1_cy.Text.Trim());
            // Slot 2 repeats the slot 1 pattern with every control and property suffix changed to
            // 2. Each slot reads only its own controls, so the order of the slots does not affect
            // the stored values.
            objPTaxMedicalInsuranceRelief.nameself2 = this.txt_mednameself2_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.namespouse2 = this.txt_mednamespouse2_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself2 = this.SetDoubleValue(this.txt_medamtgrosspremiumself2_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse2 = this.SetDoubleValue(this.txt_medamtgrosspremiumspouse2_cy.Text.Trim());
            if (this.chk_medischildself2_cy.Checked)
            {
                objPTaxMedicalInsuranceRelief.ischildself2 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildself2 = "No";
            }
            if (this.chk_medischildspouse2_cy.Checked)
            {
                objPTaxMedicalInsuranceRelief.ischildspouse2 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildspouse2 = "No";
            }
            objPTaxMedicalInsuranceRelief.amtpaidself2 = this.SetDoubleValue(this.txt_medamtpaidself2_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtpaidspouse2 = this.SetDoubleValue(this.txt_medamtpaidspouse2_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsself2 = this.SetDoubleValue(this.txt_medmonthsself2_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsspouse2 = this.SetDoubleValue(this.txt_medmonthsspouse2_cy.Text.Trim());
            // Every slot writes ten properties: two names, two gross premiums, two child flags,
            // two amounts paid and two month counts. Sixteen slots give 160 assignments to
            // objPTaxMedicalInsuranceRelief on each call.
            objPTaxMedicalInsuranceRelief.nameself3 = this.txt_mednameself3_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.namespouse3 = this.txt_mednamespouse3_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself3 = this.SetDoubleValue(this.txt_medamtgrosspremiumself3_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse3 = this.SetDoubleValue(this.txt_medamtgrosspremiumspouse3_cy.Text.Trim());
            if (this.chk_medischildself3_cy.Checked)
            {
                objPTaxMedicalInsuranceRelief.ischildself3 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildself3 = "No";
            }
            if (this.chk_medischildspouse3_cy.Checked)
            {
                objPTaxMedicalInsuranceRelief.ischildspouse3 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildspouse3 = "No";
            }
            objPTaxMedicalInsuranceRelief.amtpaidself3 = this.SetDoubleValue(this.txt_medamtpaidself3_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtpaidspouse3 = this.SetDoubleValue(this.txt_medamtpaidspouse3_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsself3 = this.SetDoubleValue(this.txt_medmonthsself3_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsspouse3 = this.SetDoubleValue(this.txt_medmonthsspouse3_cy.Text.Trim());
            // Rows are not compacted. A policy typed in slot 5 with slot 4 left blank stays in
            // slot 5, and slot 4 is stored with empty names.
            objPTaxMedicalInsuranceRelief.nameself4 = this.txt_mednameself4_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.namespouse4 = this.txt_mednamespouse4_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself4 = this.SetDoubleValue(this.txt_medamtgrosspremiumself4_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse4 = this.SetDoubleValue(this.txt_medamtgrosspremiumspouse4_cy.Text.Trim());
            if (this.chk_medischildself4_cy.Checked)
            {
                objPTaxMedicalInsuranceRelief.ischildself4 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildself4 = "No";
            }
            if (this.chk_medischildspouse4_cy.Checked)
            {
                objPTaxMedicalInsuranceRelief.ischildspouse4 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildspouse4 = "No";
            }
            objPTaxMedicalInsuranceRelief.amtpaidself4 = this.SetDoubleValue(this.txt_medamtpaidself4_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtpaidspouse4 = this.SetDoubleValue(this.txt_medamtpaidspouse4_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsself4 = this.SetDoubleValue(this.txt_medmonthsself4_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsspouse4 = this.SetDoubleValue(this.txt_medmonthsspouse4_cy.Text.Trim());
            // Child flags are per person and per slot, so self's policy in slot 5 can be marked as
            // a child's while the spouse's in the same slot is not.
            objPTaxMedicalInsuranceRelief.nameself5 = this.txt_mednameself5_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.namespouse5 = this.txt_mednamespouse5_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself5 = this.SetDoubleValue(this.txt_medamtgrosspremiumself5_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse5 = this.SetDoubleValue(this.txt_medamtgrosspremiumspouse5_cy.Text.Trim());
            if (this.chk_medischildself5_cy.Checked)
            {
                objPTaxMedicalInsuranceRelief.ischildself5 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildself5 = "No";
            }
            if (this.chk_medischildspouse5_cy.Checked)
            {
                objPTaxMedicalInsuranceRelief.ischildspouse5 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildspouse5 = "No";
            }
            objPTaxMedicalInsuranceRelief.amtpaidself5 = this.SetDoubleValue(this.txt_medamtpaidself5_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtpaidspouse5 = this.SetDoubleValue(this.txt_medamtpaidspouse5_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsself5 = this.SetDoubleValue(this.txt_medmonthsself5_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsspouse5 = this.SetDoubleValue(this.txt_medmonthsspouse5_cy.Text.Trim());
            // Nothing in this method totals premiums or amounts paid across slots. Any such sum
            // must be made by code that reads the sixteen numbered properties.
            objPTaxMedicalInsuranceRelief.nameself6 = this.txt_mednameself6_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.namespouse6 = this.txt_mednamespouse6_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself6 = this.SetDoubleValue(this.txt_medamtgrosspremiumself6_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse6 = this.SetDoubleValue(this.txt_medamtgrosspremiumspouse6_cy.Text.Trim());
            if (this.chk_medischildself6_cy.Checked)
            {
                objPTaxMedicalInsuranceRelief.ischildself6 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildself6 = "No";
            }
            if (this.chk_medischildspouse6_cy.Checked)
            {
                objPTaxMedicalInsuranceRelief.ischildspouse6 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildspouse6 = "No";
            }
            objPTaxMedicalInsuranceRelief.amtpaidself6 = this.SetDoubleValue(this.txt_medamtpaidself6_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtpaidspouse6 = this.SetDoubleValue(this.txt_medamtpaidspouse6_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsself6 = this.SetDoubleValue(this.txt_medmonthsself6_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsspouse6 = this.SetDoubleValue(this.txt_medmonthsspouse6_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.nameself7 = this.txt_mednameself7_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.namespouse7 = this.txt_mednamespouse7_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself7 = this.SetDoubleValue(this.txt_medamtgrosspremiumself7_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse7 = this.SetDoubleValue(this.txt_medamtgrosspremiumspouse7_cy.Text.Trim());
            if (this.chk_medischildself7_cy.Checked)
            {
                objPTaxMedicalInsuranceRelief.ischildself7 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildself7 = "No";
            }
            if (this.chk_medischildspouse7_cy.Checked)
            {
                objPTaxMedicalInsuranceRelief.ischildspouse7 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildspouse7 = "No";
            }
            objPTaxMedicalInsuranceRelief.amtpaidself7 = this.SetDoubleValue(this.txt_medamtpaidself7_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtpaidspouse7 = this.SetDoubleValue(this.txt_medamtpaidspouse7_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsself7 = this.SetDoubleValue(this.txt_medmonthsself7_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsspouse7 = this.SetDoubleValue(this.txt_medmonthsspouse7_cy.Text.Trim());
            // The same policy name entered in two slots is stored twice. No comparison between
            // slots removes or merges duplicates.
            objPTaxMedicalInsuranceRelief.nameself8 = this.txt_mednameself8_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.namespouse8 = this.txt_mednamespouse8_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself8 = this.SetDoubleValue(this.txt_medamtgrosspremiumself8_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse8 = this.SetDoubleValue(this.txt_medamtgrosspremiumspouse8_cy.Text.Trim());
            if (this.chk_medischildself8_cy.Checked)
            {
                objPTaxMedicalInsuranceRelief.ischildself8 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildself8 = "No";
            }
            if (this.chk_medischildspouse8_cy.Checked)
            {
                objPTaxMedicalInsuranceRelief.ischildspouse8 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildspouse8 = "No";
            }
            objPTaxMedicalInsuranceRelief.amtpaidself8 = this.SetDoubleValue(this.txt_medamtpaidself8_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtpaidspouse8 = this.SetDoubleValue(this.txt_medamtpaidspouse8_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsself8 = this.SetDoubleValue(this.txt_medmonthsself8_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsspouse8 = this.SetDoubleValue(this.txt_medmonthsspouse8_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.nameself9 = this.txt_mednameself9_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.namespouse9 = this.txt_mednamespouse9_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself9 = this.SetDoubleValue(this.txt_medamtgrosspremiumself9_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse9 = this.SetDoubleValue(this.txt_medamtgrosspremiumspouse9_cy.Text.Trim());
            if (this.chk_medischildself9_cy.Checked)
            {
                objPTaxMedicalInsuranceRelief.ischildself9 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildself9 = "No";
            }
            if (this.chk_medischildspouse9_cy.Checked)
            {
                objPTaxMedicalInsuranceRelief.ischildspouse9 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildspouse9 = "No";
            }
            objPTaxMedicalInsuranceRelief.amtpaidself9 = this.SetDoubleValue(this.txt_medamtpaidself9_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtpaidspouse9 = this.SetDoubleValue(this.txt_medamtpaidspouse9_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsself9 = this.SetDoubleValue(this.txt_medmonthsself9_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsspouse9 = this.SetDoubleValue(this.txt_medmonthsspouse9_cy.Text.Trim());
            // Month counts have no range check here. A value such as 14 is stored as whatever
            // SetDoubleValue returns for "14".
            objPTaxMedicalInsuranceRelief.nameself10 = this.txt_mednameself10_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.namespouse10 = this.txt_mednamespouse10_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself10 = this.SetDoubleValue(this.txt_medamtgrosspremiumself10_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse10 = this.SetDoubleValue(this.txt_medamtgrosspremiumspouse10_cy.Text.Trim());
            if (this.chk_medischildself10_cy.Checked)
            {
                objPTaxMedicalInsuranceRelief.ischildself10 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildself10 = "No";
            }
            if (this.chk_medischildspouse10_cy.Checked)
            {
                objPTaxMedicalInsuranceRelief.ischildspouse10 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildspouse10 = "No";
            }
            objPTaxMedicalInsuranceRelief.amtpaidself10 = this.SetDoubleValue(this.txt_medamtpaidself10_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtpaidspouse10 = this.SetDoubleValue(this.txt_medamtpaidspouse10_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsself10 = this.SetDoubleValue(this.txt_medmonthsself10_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsspouse10 = this.SetDoubleValue(this.txt_medmonthsspouse10_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.nameself11 = this.txt_mednameself11_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.namespouse11 = this.txt_mednamespouse11_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself11 = this.SetDoubleValue(this.txt_medamtgrosspremiumself11_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse11 = this.SetDoubleValue(this.txt_medamtgrosspremiumspouse11_cy.Text.Trim());
            if (this.chk_medischildself11_cy.Checked)
            {
                objPTaxMedicalInsuranceRelief.ischildself11 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildself11 = "No";
            }
            if (this.chk_medischildspouse11_cy.Checked)
            {
                objPTaxMedicalInsuranceRelief.ischildspouse11 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildspouse11 = "No";
            }
            objPTaxMedicalInsuranceRelief.amtpaidself11 = this.SetDoubleValue(this.txt_medamtpaidself11_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtpaidspouse11 = this.SetDoubleValue(this.txt_medamtpaidspouse11_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsself11 = this.SetDoubleValue(this.txt_medmonthsself11_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsspouse11 = this.SetDoubleValue(this.txt_medmonthsspouse11_cy.Text.Trim());
            // Lines within a slot write distinct properties and read distinct controls, so
            // reordering them inside one slot does not change the stored result.
            objPTaxMedicalInsuranceRelief.nameself12 = this.txt_mednameself12_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.namespouse12 = this.txt_mednamespouse12_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself12 = this.SetDoubleValue(this.txt_medamtgrosspremiumself12_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse12 = this.SetDoubleValue(this.txt_medamtgrosspremiumspouse12_cy.Text.Trim());
            if (this.chk_medischildself12_cy.Checked)
            {
                objPTaxMedicalInsuranceRelief.ischildself12 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildself12 = "No";
            }
            if (this.chk_medischildspouse12_cy.Checked)
            {
                objPTaxMedicalInsuranceRelief.ischildspouse12 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildspouse12 = "No";
            }
            objPTaxMedicalInsuranceRelief.amtpaidself12 = this.SetDoubleValue(this.txt_medamtpaidself12_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtpaidspouse12 = this.SetDoubleValue(this.txt_medamtpaidspouse12_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsself12 = this.SetDoubleValue(this.txt_medmonthsself12_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsspouse12 = this.SetDoubleValue(this.txt_medmonthsspouse12_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.nameself13 = this.txt_mednameself13_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.namespouse13 = this.txt_mednamespouse13_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself13 = this.SetDoubleValue(this.txt_medamtgrosspremiumself13_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse13 = this.SetDoubleValue(this.txt_medamtgrosspremiumspouse13_cy.Text.Trim());
            if (this.chk_medischildself13_cy.Checked)
            {
                objPTaxMedicalInsuranceRelief.ischildself13 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildself13 = "No";
            }
            if (this.chk_medischildspouse13_cy.Checked)
            {
                objPTaxMedicalInsuranceRelief.ischildspouse13 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildspouse13 = "No";
            }
            objPTaxMedicalInsuranceRelief.amtpaidself13 = this.SetDoubleValue(this.txt_medamtpaidself13_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtpaidspouse13 = this.SetDoubleValue(this.txt_medamtpaidspouse13_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsself13 = this.SetDoubleValue(this.txt_medmonthsself13_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsspouse13 = this.SetDoubleValue(this.txt_medmonthsspouse13_cy.Text.Trim());
            // If a helper call throws in a late slot, the earlier slots are already written and
            // the later slots and the rest of the method are skipped.
            objPTaxMedicalInsuranceRelief.nameself14 = this.txt_mednameself14_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.namespouse14 = this.txt_mednamespouse14_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself14 = this.SetDoubleValue(this.txt_medamtgrosspremiumself14_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse14 = this.SetDoubleValue(this.txt_medamtgrosspremiumspouse14_cy.Text.Trim());
            if (this.chk_medischildself14_cy.Checked)
            {
                objPTaxMedicalInsuranceRelief.ischildself14 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildself14 = "No";
            }
            if (this.chk_medischildspouse14_cy.Checked)
            {
                objPTaxMedicalInsuranceRelief.ischildspouse14 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildspouse14 = "No";
            }
            objPTaxMedicalInsuranceRelief.amtpaidself14 = this.SetDoubleValue(this.txt_medamtpaidself14_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtpaidspouse14 = this.SetDoubleValue(this.txt_medamtpaidspouse14_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsself14 = this.SetDoubleValue(this.txt_medmonthsself14_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsspouse14 = this.SetDoubleValue(this.txt_medmonthsspouse14_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.nameself15 = this.txt_mednameself15_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.namespouse15 = this.txt_mednamespouse15_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself15 = this.SetDoubleValue(this.txt_medamtgrosspremiumself15_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse15 = this.SetDoubleValue(this.txt_medamtgrosspremiumspouse15_cy.Text.Trim());
            if (this.chk_medischildself15_cy.Checked)
            {
                objPTaxMedicalInsuranceRelief.ischildself15 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildself15 = "No";
            }
            if (this.chk_medischildspouse15_cy.Checked)
            {
                objPTaxMedicalInsuranceRelief.ischildspouse15 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildspouse15 = "No";
            }
            objPTaxMedicalInsuranceRelief.amtpaidself15 = this.SetDoubleValue(this.txt_medamtpaidself15_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtpaidspouse15 = this.SetDoubleValue(this.txt_medamtpaidspouse15_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsself15 = this.SetDoubleValue(this.txt_medmonthsself15_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsspouse15 = this.SetDoubleValue(this.txt_medmonthsspouse15_cy.Text.Trim());
            // Slot 16 is the last one read. A seventeenth row of controls would never be copied
            // unless another block of this shape is added.
            objPTaxMedicalInsuranceRelief.nameself16 = this.txt_mednameself16_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.namespouse16 = this.txt_mednamespouse16_cy.Text.Trim();
            objPTaxMedicalInsuranceRelief.amtgrosspremiumself16 = this.SetDoubleValue(this.txt_medamtgrosspremiumself16_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse16 = this.SetDoubleValue(this.txt_medamtgrosspremiumspouse16_cy.Text.Trim());
            if (this.chk_medischildself16_cy.Checked)
            {
                objPTaxMedicalInsuranceRelief.ischildself16 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildself16 = "No";
            }
            if (this.chk_medischildspouse16_cy.Checked)
            {
                objPTaxMedicalInsuranceRelief.ischildspouse16 = "Yes";
            }
            else
            {
                objPTaxMedicalInsuranceRelief.ischildspouse16 = "No";
            }
            objPTaxMedicalInsuranceRelief.amtpaidself16 = this.SetDoubleValue(this.txt_medamtpaidself16_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.amtpaidspouse16 = this.SetDoubleValue(this.txt_medamtpaidspouse16_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsself16 = this.SetDoubleValue(this.txt_medmonthsself16_cy.Text.Trim());
            objPTaxMedicalInsuranceRelief.monthsspouse16 = this.SetDoubleValue(this.txt_medmonthsspouse16_cy.Text.Trim());
            // From here on, amounts are parsed from the untrimmed Text, while the text fields
            // below are still trimmed. Surrounding spaces reach SetDoubleValue as typed.
            objPersonalTaxCredits.livingCitySelf = this.SetDoubleValue(this.txt_livingCitySelf.Text);
            objPersonalTaxCredits.livingCitySpouse = this.SetDoubleValue(this.txt_livingCitySpouse.Text);
            // The amounts due for the current year are written on every call for both people, from
            // untrimmed text like the living city figures above.
            objPersonalTaxCredits.amountDueCurrYearSelf = this.SetDoubleValue(this.txt_amountDueCurrYearSelf.Text);
            objPersonalTaxCredits.amountDueCurrYearSpouse = this.SetDoubleValue(this.txt_amountDueCurrYearSpouse.Text);
            // Qualifying premises address, identifier, expenditure details and reference number
            // are trimmed at both ends only. Multi-line memo content keeps its inner line breaks.
            objPersonalTaxCredits.addressQualPremisesSelf = this.mem_addressQualPremisesSelf.Text.Trim();
            objPersonalTaxCredits.addressQualPremisesSpouse = this.mem_addressQualPremisesSpouse.Text.Trim();
            // The identifiers come from single-line text boxes rather than memo editors, but they
            // are trimmed in the same way before storing.
            objPersonalTaxCredits.identifierSelf = this.txt_identifierSelf.Text.Trim();
            objPersonalTaxCredits.identifierSpouse = this.txt_identifierSpouse.Text.Trim();
            objPersonalTaxCredits.aggQualExpendDetailsSelf = this.mem_aggQualExpendDetailsSelf.Text.Trim();
            objPersonalTaxCredits.aggQualExpendDetailsSpouse = this.mem_aggQualExpendDetailsSpouse.Text.Trim();
            // The reference numbers are stored as strings from memo editors, so any letters,
            // separators or inner line breaks are kept exactly.
            objPersonalTaxCredits.refNumberSelf = this.mem_refNumberSelf.Text.Trim();
            objPersonalTaxCredits.refNumberSpouse = this.mem_refNumberSpouse.Text.Trim();
            // Market value and the HRI online claim are parsed from raw Text, like the amounts
            // just above.
            objPersonalTaxCredits.marketValueSelf = this.SetDoubleValue(this.txt_marketValueSelf.Text);
            // Market value is written for both people on every call, regardless of tax year. Only
            // part of the HRI data waits for the year test below.
            objPersonalTaxCredits.marketValueSpouse = this.SetDoubleValue(this.txt_marketValueSpouse.Text);
            objPersonalTaxCredits.hriOnlineClaimSelf = this.SetDoubleValue(this.txt_hriOnlineClaimSelf.Text);
            // The earned income credit flags, the self HRI carried-forward amount and the spouse
            // HRI online claim are written only from tax year 2016 on. For earlier years these
            // properties keep whatever the object already held. They are not cleared or set to
            // "No". Convert.ToInt16 turns a null TaxYear into 0, which skips the block. If TaxYear
            // is text that is not a whole number, or lies outside the Int16 range, the conversion
            // throws. Everything above is then already assigned and the rest of the method does
            // not run.
            if (Convert.ToInt16(BriteRel.TaxYear) >= 2016)
            {
                // Worked example: a TaxYear of "2015" converts to 2015, which is below 2016, so
                // neither earned income flag is touched. A TaxYear of "2016" enters this block,
                // and both flags get "Yes" or "No".
                if (this.chk_earnedincomecreditself.Checked)
                {
                    objPersonalTaxCredits.earnedincomecreditself = "Yes";
                }
                else
                {
                    objPersonalTaxCredits.earnedincomecreditself = "No";
                }
                // The spouse flag inside the year block follows the same mapping and is set even
                // when the self flag is unchecked.
                if (this.chk_earnedincomecreditspouse.Checked)
                {
                    objPersonalTaxCredits.earnedincomecreditspouse = "Yes";
                }
                else
                {
                    objPersonalTaxCredits.earnedincomecreditspouse = "No";
                }
                // Only the self carried-forward amount is assigned. No spouse carried-forward
                // property is written anywhere in this method.
                objPersonalTaxCredits.hriCarriedForwardSelf = this.SetDoubleValue(this.txt_hriCarriedForwardSelf.Text);
                // hriOnlineClaimSelf is written above for every year, but the spouse counterpart
                // only inside this block. A return before 2016 therefore never updates the spouse
                // value.
                objPersonalTaxCredits.hriOnlineClaimSpouse = this.SetDoubleValue(this.txt_hriOnlineClaimSpouse.Text);
            }
            // Days at sea for this credit and the assistance dog fields go through
            // SetIntegerValue. The seafarer day counts further up (seanodaysself, seanodaysspouse)
            // are different properties parsed with SetDoubleValue, so the two kinds of day count
            // are stored with different numeric handling.
            objPersonalTaxCredits.ftcdaysatseaself = this.SetIntegerValue(this.txt_ftcdaysatseaself_cy.Text);
            // Both the self and spouse day counts go through SetIntegerValue, so whatever that
            // helper does with decimals or blanks applies to both.
            objPersonalTaxCredits.ftcdaysatseaspouse = this.SetIntegerValue(this.txt_ftcdaysatseaspouse_cy.Text);
            // The assistance dog counts are integers per person and sit alongside the "Yes"/"No"
            // dog allowance flags set earlier. The two kinds of field are written separately.
            objPersonalTaxCredits.assistdogself = this.SetIntegerValue(this.txt_assistdogself.Text);
            objPersonalTaxCredits.assistdogspouse = this.SetIntegerValue(this.txt_assistdogspouse.Text);
            // Dog credit values also go through SetIntegerValue, and they are read from untrimmed
            // text.
            objPersonalTaxCredits.dogcreditself = this.SetIntegerValue(this.txt_dogcreditself.Text);
            objPersonalTaxCredits.dogcreditspouse = this.SetIntegerValue(this.txt_dogcreditspouse.Text);
            // SureAllowance figures come in self and spouse pairs: amount eligible, company, tax
            // number, date, total deducted, one amount for each of the six prior years, amount
            // invested before and amount to carry forward. Each pair is copied independently.
            // Nothing here adds the yearly amounts together or compares them with the
            // carry-forward figure.
            objPersonalTaxCredits.SureAllowance_amteliself = this.SetDoubleValue(this.txt_SureAllowance_amteliself.Text);
            // The spouse eligible amount is copied independently of the self amount. Neither is
            // capped or compared with the other.
            objPersonalTaxCredits.SureAllowance_amtelispouse = this.SetDoubleValue(this.txt_SureAllowance_amtelispouse.Text);
            // Company and tax number are stored exactly as typed, without Trim, so leading or
            // trailing spaces are kept in the saved value.
            objPersonalTaxCredits.SureAllowance_companyself = this.txt_SureAllowance_companyself.Text;
            // The spouse company name, like the self one above, is stored as typed, surrounding
            // spaces included.
            objPersonalTaxCredits.SureAllowance_companyspouse = this.txt_SureAllowance_companyspouse.Text;
            objPersonalTaxCredits.SureAllowance_taxnumberself = this.txt_SureAllowance_taxnumberself.Text;
            objPersonalTaxCredits.SureAllowance_taxnumberspouse = this.txt_SureAllowance_taxnumberspouse.Text;
            // Dates are parsed from the editor's displayed Text, so the result depends on the
            // display format matching what SetDateTimeValue expects. An empty date box is passed
            // to that helper unchanged.
            objPersonalTaxCredits.SureAllowance_suredateself = this.SetDateTimeValue(this.dt_SureAllowance_suredateself.Text);
            objPersonalTaxCredits.SureAllowance_suredatespouse = this.SetDateTimeValue(this.dt_SureAllowance_suredatespouse.Text);
            // The total deducted is taken from its own box. It is not the sum of the yearly
            // amounts that follow.
            objPersonalTaxCredits.SureAllowance_amttotaldeductself = this.SetDoubleValue(this.txt_SureAllowance_amttotaldeductself.Text);
            objPersonalTaxCredits.SureAllowance_amttotaldeductspouse = this.SetDoubleValue(this.txt_SureAllowance_amttotaldeductspouse.Text);
            // The six prior-year amounts run from one year before to six years before, each as a
            // self and spouse pair, for twelve properties in all.
            objPersonalTaxCredits.SureAllowance_amtoneyearbeforeself = this.SetDoubleValue(this.txt_SureAllowance_amtoneyearbeforeself.Text);
            objPersonalTaxCredits.SureAllowance_amtoneyearbeforespouse = this.SetDoubleValue(this.txt_SureAllowance_amtoneyearbeforespouse.Text);
            objPersonalTaxCredits.SureAllowance_amttwoyearsbeforeself = this.SetDoubleValue(this.txt_SureAllowance_amttwoyearsbeforeself.Text);
            objPersonalTaxCredits.SureAllowance_amttwoyearsbeforespouse = this.SetDoubleValue(this.txt_SureAllowance_amttwoyearsbeforespouse.Text);
            objPersonalTaxCredits.SureAllowance_amtthreeyearsbeforeself = this.SetDoubleValue(this.txt_SureAllowance_amtthreeyearsbeforeself.Text);
            objPersonalTaxCredits.SureAllowance_amtthreeyearsbeforespouse = this.SetDoubleValue(this.txt_SureAllowance_amtthreeyearsbeforespouse.Text);
            objPersonalTaxCredits.SureAllowance_amtfouryearsbeforeself = this.SetDoubleValue(this.txt_SureAllowance_amtfouryearsbeforeself.Text);
            objPersonalTaxCredits.SureAllowance_amtfouryearsbeforespouse = this.SetDoubleValue(this.txt_SureAllowance_amtfouryearsbeforespouse.Text);
            objPersonalTaxCredits.SureAllowance_amtfiveyearsbeforeself = this.SetDoubleValue(this.txt_SureAllowance_amtfiveyearsbeforeself.Text);
            objPersonalTaxCredits.SureAllowance_amtfiveyearsbeforespouse = this.SetDoubleValue(this.txt_SureAllowance_amtfiveyearsbeforespouse.Text);
            objPersonalTaxCredits.SureAllowance_amtsixyearsbeforeself = this.SetDoubleValue(this.txt_SureAllowance_amtsixyearsbeforeself.Text);
            objPersonalTaxCredits.SureAllowance_amtsixyearsbeforespouse = this.SetDoubleValue(this.txt_SureAllowance_amtsixyearsbeforespouse.Text);
            // The amount invested previously is a separate entry per person. Nothing here
            // subtracts it from, or adds it to, the yearly figures.
            objPersonalTaxCredits.SureAllowance_amtinvestedprevself = this.SetDoubleValue(this.txt_SureAllowance_amtinvestedprevself.Text);
            objPersonalTaxCredits.SureAllowance_amtinvestedprevspouse = this.SetDoubleValue(this.txt_SureAllowance_amtinvestedprevspouse.Text);
            // The carry-forward amounts are stored as entered rather than worked out from the
            // eligible, deducted or yearly figures above.
            objPersonalTaxCredits.SureAllowance_amttobecarriedfwself = this.SetDoubleValue(this.txt_SureAllowance_amttobecarriedfwself.Text);
            objPersonalTaxCredits.SureAllowance_amttobecarriedfwspouse = this.SetDoubleValue(this.txt_SureAllowance_amttobecarriedfwspouse.Text);
            // Claimed carry-forward and claimed-but-unused carry-forward are separate figures for
            // each person. Each is copied as entered, and neither is derived from or checked
            // against the other.
            objPersonalTaxCredits.amtsharesthreeyearsbeforeself = this.SetDoubleValue(this.txt_amtsharesthreeyearsbeforeself.Text);
            // The amtsharesthreeyearsbefore properties are distinct from
            // SureAllowance_amtthreeyearsbefore above and come from their own boxes, so the two
            // three-years-before figures can differ.
            objPersonalTaxCredits.amtsharesthreeyearsbeforespouse = this.SetDoubleValue(this.txt_amtsharesthreeyearsbeforespouse.Text);
            objPersonalTaxCredits.amtclaimedcarryfwdself = this.SetDoubleValue(this.txt_amtclaimedcarryfwdself.Text);
            objPersonalTaxCredits.amtclaimedcarryfwdspouse = this.SetDoubleValue(this.txt_amtclaimedcarryfwdspouse.Text);
            // The claimed-but-unused amounts are copied even when the matching claimed amount is
            // blank.
            objPersonalTaxCredits.amtclaimedcarryfwdnotusedself = this.SetDoubleValue(this.txt_amtclaimedcarryfwdnotusedself.Text);
            objPersonalTaxCredits.amtclaimedcarryfwdnotusedspouse = this.SetDoubleValue(this.txt_amtclaimedcarryfwdnotusedspouse.Text);
            // Total claim figures are taken as entered. They are not built from the per-year
            // SureAllowance amounts above.
            objPersonalTaxCredits.ssTotalClaimSelf = this.SetDoubleValue(this.txt_ssTotalClaimSelf.Text);
            // The spouse total claim is copied on its own. Self and spouse totals are not added
            // together here.
            objPersonalTaxCredits.ssTotalClaimSpouse = this.SetDoubleValue(this.txt_ssTotalClaimSpouse.Text);
            // Non-routine dental expenses are parsed from untrimmed Text, unlike the medical
            // expense figures in the first run, which are trimmed first.
            objPersonalTaxCredits.nonroutinedentalexpenses = this.SetDoubleValue(this.txt_nonroutinedentalexpenses_cy.Text);
            // The real-time claimed figure is a single value for the return, with no self and
            // spouse split.
            objPersonalTaxCredits.realtimeclaimed = this.SetDoubleValue(this.txt_realtimeclaimed_cy.Text);
            // The sea-going naval amounts are separate properties from the seafarer claim, days
            // and salary set earlier. Nothing links them.
            objPersonalTaxCredits.seaGoingNavalSelf = this.SetDoubleValue(this.txt_seaGoingNavalSelf_cy.Text);
            objPersonalTaxCredits.seaGoingNavalSpouse = this.SetDoubleValue(this.txt_seaGoingNavalSpouse_cy.Text);

            // The same kind of year gate, from 2022: three numbered rent confirmations and two
            // property confirmations for each person. For an earlier year none of these ten
            // properties is touched, so values already on the object survive unchanged.
            if (Convert.ToInt16(BriteRel.TaxYear) >= 2022)
            {
                // TaxYear is converted again here. Worked example: 2019 runs the 2016 block above
                // but skips this one, while 2022 or later runs both blocks.
                if (this.chk_rentConfirmationSelf1.Checked)
                {
                    objPersonalTaxCredits.rentConfirmationSelf1 = "Yes";
                }
                else
                {
                    objPersonalTaxCredits.rentConfirmationSelf1 = "No";
                }
                // Within this block each self and spouse confirmation is set from its own box, so
                // the three numbered pairs can hold any mix of "Yes" and "No".
                if (this.chk_rentConfirmationSpouse1.Checked)
                {
                    objPersonalTaxCredits.rentConfirmationSpouse1 = "Yes";
                }
                else
                {
                    objPersonalTaxCredits.rentConfirmationSpouse1 = "No";
                }
                // Confirmation 2 has the same shape as 1. Its properties are written only in years
                // where confirmation 1's are too.
                if (this.chk_rentConfirmationSelf2.Checked)
                {
                    objPersonalTaxCredits.rentConfirmationSelf2 = "Yes";
                }
                else
                {
                    objPersonalTaxCredits.rentConfirmationSelf2 = "No";
                }
                if (this.chk_rentConfirmationSpouse2.Checked)
                {
                    objPersonalTaxCredits.rentConfirmationSpouse2 = "Yes";
                }
                else
                {
                    objPersonalTaxCredits.rentConfirmationSpouse2 = "No";
                }
                // The third rent confirmation pair completes the six rent flags in this block. All
                // six are overwritten on each call for 2022 and later.
                if (this.chk_rentConfirmationSelf3.Checked)
                {
                    objPersonalTaxCredits.rentConfirmationSelf3 = "Yes";
                }
                else
                {
                    objPersonalTaxCredits.rentConfirmationSelf3 = "No";
                }
                if (this.chk_rentConfirmationSpouse3.Checked)
                {
                    objPersonalTaxCredits.rentConfirmationSpouse3 = "Yes";
                }
                else
                {
                    objPersonalTaxCredits.rentConfirmationSpouse3 = "No";
                }
                // The two numbered property confirmations per person follow, with the same
                // "Yes"/"No" mapping and the same year gate.
                if (this.chk_propertyConfirmationSelf1.Checked)
                {
                    objPersonalTaxCredits.propertyConfirmationSelf1 = "Yes";
                }
                else
                {
                    objPersonalTaxCredits.propertyConfirmationSelf1 = "No";
                }
                if (this.chk_propertyConfirmationSpouse1.Checked)
                {
                    objPersonalTaxCredits.propertyConfirmationSpouse1 = "Yes";
                }
                else
                {
                    objPersonalTaxCredits.propertyConfirmationSpouse1 = "No";
                }
                // Property confirmation 2 is written from its own box and does not depend on
                // confirmation 1.
                if (this.chk_propertyConfirmationSelf2.Checked)
                {
                    objPersonalTaxCredits.propertyConfirmationSelf2 = "Yes";
                }
                else
                {
                    objPersonalTaxCredits.propertyConfirmationSelf2 = "No";
                }
                if (this.chk_propertyConfirmationSpouse2.Checked)
                {
                    objPersonalTaxCredits.propertyConfirmationSpouse2 = "Yes";
                }
                else
                {
                    objPersonalTaxCredits.propertyConfirmationSpouse2 = "No";
                }
            }
            // These run only after both objects are fully filled. Anything they read from
            // objPersonalTaxCredits or objPTaxMedicalInsuranceRelief therefore already holds this
            // form's values. Moving them above the copies would let them see stale data.
            this.SaveFilmcertamount();
            // These helpers are called one after another in this order. If one throws, the ones
            // after it do not run, while both objects remain fully filled.
            this.SaveTutionFees();
            this.SaveChildDateDOB();
            this.SaveCertsyearbefore();
            this.SaveCertsthreeyearsbefore();
        }
    }
}
