/*
 * Holds the spouse editor controls of a partial form class and the handlers that work on them. A
 * calculate button totals two groups of boxes and writes each sum back into a form control. A
 * leave handler rejects a day count above 365, and a helper disables or freezes the spouse inputs.
 * Every numeric read goes through SetDoubleValue, which removes commas and turns any failure into
 * 0, so a bad entry adds nothing to a sum and never stops it. The calculation writes its two
 * totals into controls and then reads them back, so the order of its steps matters. The int and
 * date helpers follow the same rule: they never throw and return a fixed default on failure.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using System.Data.SqlClient;
using Personal_TAX;
using Microsoft.Win32;
using System.Resources;
using PT_WinDataLayer;
using PT_BusinessLayer;

using Excel = Microsoft.Office.Interop.Excel;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2024 : frm_Master
    {
        #region Spouse

        /// <summary>
        /// The editor fields from here to the end of the region are the controls that the methods
        /// below read, total or lock. The calculate handler reads only the expense, deduction and
        /// compensation boxes, while SpouseDisabled names many of the others one by one.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chk_payespouse;
        private DevExpress.XtraEditors.CheckEdit chk_blindallowspouse;
        private DevExpress.XtraEditors.CheckEdit chk_dogallowspouse;
        private DevExpress.XtraEditors.TextEdit txt_norelativespouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_relativeallowspouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_incappersonallowspouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_amthealthspouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_amtfilmspouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_occupierreliefspouse_cy;
        private DevExpress.XtraEditors.CheckEdit chk_indicatepropincentivespouse;
        private DevExpress.XtraEditors.TextEdit txt_amtjobclaimspouse_cy;
        /// <summary>
        /// txt_seanodaysself_cy_Leave checks this box against an upper bound of 365. It is the only
        /// box here with a leave check, and SpouseDisabled does not name it.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_seanodaysself_cy;
        private DevExpress.XtraEditors.TextEdit txt_seasalaryspouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_seanodaysspouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_seaclaimspouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_rentpaids55spouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_rentpaidspouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_approvedsportbodiesspouse_cy;
        /// <summary>
        /// These O boxes, with txt_totalexpenses_cy and txt_nursinghomeexpenses_cy, are the six
        /// inputs summed into txt_amtmedexpenses_cy. SpouseDisabled names none of them, although a
        /// disabled panel would still lock any that sit inside it.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_compensationO_cy;
        private DevExpress.XtraEditors.TextEdit txt_insdeductionO_cy;
        private DevExpress.XtraEditors.TextEdit txt_publicdeductionO_cy;
        private DevExpress.XtraEditors.TextEdit txt_totalexpenses_cy;
        private DevExpress.XtraEditors.TextEdit txt_totaldeductionsO_cy;
        /// <summary>
        /// The ten txt_FilmCertamountspouse boxes are not read by the calculation in this file.
        /// SpouseDisabled disables each of them by name.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_FilmCertamountspouse1;
        private DevExpress.XtraEditors.TextEdit txt_FilmCertamountspouse10;
        private DevExpress.XtraEditors.TextEdit txt_FilmCertamountspouse9;
        private DevExpress.XtraEditors.TextEdit txt_FilmCertamountspouse8;
        private DevExpress.XtraEditors.TextEdit txt_FilmCertamountspouse7;
        private DevExpress.XtraEditors.TextEdit txt_FilmCertamountspouse6;
        private DevExpress.XtraEditors.TextEdit txt_FilmCertamountspouse5;
        private DevExpress.XtraEditors.TextEdit txt_FilmCertamountspouse4;
        private DevExpress.XtraEditors.TextEdit txt_FilmCertamountspouse3;
        private DevExpress.XtraEditors.TextEdit txt_FilmCertamountspouse2;
        /// <summary>
        /// This is an output. Each click of the calculate button replaces its contents with the sum
        /// of the three boxes declared just below it, so anything typed here is lost on the next
        /// click.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_totaldeductions_cy;
        private DevExpress.XtraEditors.TextEdit txt_compensation_cy;
        private DevExpress.XtraEditors.TextEdit txt_insdeduction_cy;
        private DevExpress.XtraEditors.TextEdit txt_publicdeduction_cy;
        /// <summary>
        /// This is read only into the medical total, never into the three-part deduction total.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_nursinghomeexpenses_cy;
        /// <summary>
        /// This is also an output, overwritten with the six-box sum on every click of the calculate
        /// button.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_amtmedexpenses_cy;
        private DevExpress.XtraEditors.MemoEdit medit_approvedsportsbodiesnameaddressspouse_cy;

        #region "Spouse panel"
        /// <summary>
        /// SpouseDisabled disables these panels as a whole, so whatever controls they hold are
        /// locked through the panel.
        /// </summary>
        private System.Windows.Forms.Panel panel72;
        private System.Windows.Forms.Panel panel71;
        private System.Windows.Forms.Panel panel70;
        private System.Windows.Forms.Panel panel69;
        private System.Windows.Forms.Panel panel40;
        private DevExpress.XtraEditors.TextEdit txt_livingCitySpouse;
        private System.Windows.Forms.Panel panel87;
        private DevExpress.XtraEditors.CheckEdit chk_earnedincomecreditspouse;
        private System.Windows.Forms.Label label360;
        private System.Windows.Forms.Panel panel90;
        private System.Windows.Forms.Label label365;
        private DevExpress.XtraEditors.TextEdit txt_ftcdaysatseaspouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_dogcreditspouse;
        private DevExpress.XtraEditors.TextEdit txt_assistdogspouse;
        private DevExpress.XtraEditors.TextEdit txt_SureAllowance_taxnumberspouse;
        private DevExpress.XtraEditors.TextEdit txt_SureAllowance_companyspouse;
        private DevExpress.XtraEditors.TextEdit txt_SureAllowance_amtelispouse;
        private DevExpress.XtraEditors.TextEdit txt_SureAllowance_amttobecarriedfwspouse;
        private DevExpress.XtraEditors.TextEdit txt_SureAllowance_amtsixyearsbeforespouse;
        private DevExpress.XtraEditors.TextEdit txt_SureAllowance_amtfiveyearsbeforespouse;
        private DevExpress.XtraEditors.TextEdit txt_SureAllowance_amtfouryearsbeforespouse;
        private DevExpress.XtraEditors.TextEdit txt_SureAllowance_amtthreeyearsbeforespouse;
        private DevExpress.XtraEditors.TextEdit txt_SureAllowance_amttwoyearsbeforespouse;
        private DevExpress.XtraEditors.TextEdit txt_SureAllowance_amtoneyearbeforespouse;
        private DevExpress.XtraEditors.TextEdit txt_SureAllowance_amttotaldeductspouse;
        private DevExpress.XtraEditors.DateEdit dt_SureAllowance_suredatespouse;
        private DevExpress.XtraEditors.TextEdit txt_amtclaimedcarryfwdnotusedspouse;
        private DevExpress.XtraEditors.TextEdit txt_amtclaimedcarryfwdspouse;

        private System.Windows.Forms.Panel panel74;
        private DevExpress.XtraEditors.TextEdit txt_amtsharesthreeyearsbeforespouse;

        /// <summary>
        /// Like the film boxes, these ten are disabled one by one in SpouseDisabled, in order 1 to
        /// 10.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_EiiCertamountspouse10;
        private DevExpress.XtraEditors.TextEdit txt_EiiCertamountspouse9;
        private DevExpress.XtraEditors.TextEdit txt_EiiCertamountspouse8;
        private DevExpress.XtraEditors.TextEdit txt_EiiCertamountspouse7;
        private DevExpress.XtraEditors.TextEdit txt_EiiCertamountspouse6;
        private DevExpress.XtraEditors.TextEdit txt_EiiCertamountspouse5;
        private DevExpress.XtraEditors.TextEdit txt_EiiCertamountspouse4;
        private DevExpress.XtraEditors.TextEdit txt_EiiCertamountspouse3;
        private DevExpress.XtraEditors.TextEdit txt_EiiCertamountspouse2;
        private DevExpress.XtraEditors.TextEdit txt_EiiCertamountspouse1;

        private DevExpress.XtraEditors.TextEdit txt_Certsthreeyears_certnumberspouse_10;
        private DevExpress.XtraEditors.TextEdit txt_Certsthreeyears_certnumberspouse_9;
        private DevExpress.XtraEditors.TextEdit txt_Certsthreeyears_certnumberspouse_8;
        private DevExpress.XtraEditors.TextEdit txt_Certsthreeyears_certnumberspouse_7;
        private DevExpress.XtraEditors.TextEdit txt_Certsthreeyears_certnumberspouse_6;
        private DevExpress.XtraEditors.TextEdit txt_Certsthreeyears_certnumberspouse_5;
        private DevExpress.XtraEditors.TextEdit txt_Certsthreeyears_certnumberspouse_4;
        private DevExpress.XtraEditors.TextEdit txt_Certsthreeyears_certnumberspouse_3;
        private DevExpress.XtraEditors.TextEdit txt_Certsthreeyears_certnumberspouse_2;
        private DevExpress.XtraEditors.TextEdit txt_Certsthreeyears_certnumberspouse_1;

        /// <summary>
        /// This is the only spouse control that SpouseDisabled makes read-only instead of
        /// disabling.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup op_indicatorselforSelfSpouse;

        private DevExpress.XtraEditors.TextEdit txt_ssTotalClaimSpouse;
        private DevExpress.XtraEditors.TextEdit txt_seaGoingNavalSpouse_cy;

        private DevExpress.XtraEditors.TextEdit txt_taxreferencespouse;
        private DevExpress.XtraEditors.TextEdit txt_companynamespouse;
        private DevExpress.XtraEditors.TextEdit txt_amteligiblesharesspouse;
        private DevExpress.XtraEditors.TextEdit txt_amttobecarriedfwdspouse;
        private DevExpress.XtraEditors.TextEdit txt_amtdeductionunder502aspouse;
        private DevExpress.XtraEditors.TextEdit txt_amtinvestunder502aspouse;
        private DevExpress.XtraEditors.DateEdit dt_eii5datespouse;
        private DevExpress.XtraEditors.DateEdit dt_statequalydatespouse;

        private DevExpress.XtraEditors.TextEdit txt_SCI_Sh_taxnumberspouse;
        private DevExpress.XtraEditors.TextEdit txt_SCI_Sh_companynamespouse;
        private DevExpress.XtraEditors.TextEdit txt_SCI_Sh_amtSharesspouse;
        private DevExpress.XtraEditors.TextEdit txt_SCI_Sh_amttobecarriedfwdspouse;
        private DevExpress.XtraEditors.TextEdit txt_SCI_Sh_amtdeductionunder502aspouse;
        private DevExpress.XtraEditors.TextEdit txt_SCI_Sh_amtinvestunder502aspouse;
        private DevExpress.XtraEditors.DateEdit dt_SCI_Sh_dateofqualificationspouse;

        private DevExpress.XtraEditors.CheckEdit chk_rentConfirmationSpouse1;

        private DevExpress.XtraEditors.TextEdit txt_nameOfTenantSpouse;
        private DevExpress.XtraEditors.TextEdit txt_rentedPropertyEircodeSpouse;
        private DevExpress.XtraEditors.TextEdit txt_rtbRegistrationNumSpouse;
        private DevExpress.XtraEditors.TextEdit txt_landlordPPSSpouse;
        private DevExpress.XtraEditors.TextEdit txt_grossRentPaidSpouse;
        private DevExpress.XtraEditors.DateEdit dt_tenancyStartDateSpouse;
        private DevExpress.XtraEditors.CheckEdit chk_propertyConfirmationSpouse2;
        private DevExpress.XtraEditors.CheckEdit chk_propertyConfirmationSpouse1;
        private DevExpress.XtraEditors.CheckEdit chk_rentConfirmationSpouse3;

        private DevExpress.XtraEditors.CheckEdit chk_rentConfirmationSpouse2;

        private DevExpress.XtraEditors.MemoEdit mem_agentNameAddressOfLandlordSpouse;
        private DevExpress.XtraEditors.CheckEdit chk_landlordNonResidientSpouse;
        private DevExpress.XtraEditors.TextEdit txt_landlordEircodeSpouse;
        private DevExpress.XtraEditors.MemoEdit mem_rentedPropertyLLAddressSpouse;
        private DevExpress.XtraEditors.DateEdit dt_tenancyEndDate2022Spouse;
        private DevExpress.XtraEditors.TextEdit txt_ppsNumOfTenantSpouse;
        private DevExpress.XtraEditors.MemoEdit mem_rentedPropertyAddressSpouse;

        private DevExpress.XtraEditors.TextEdit txt_SureAllowance_amtinvestedprevspouse;
        private DevExpress.XtraEditors.TextEdit txt_amtinvestedprevspouse;
        private DevExpress.XtraEditors.TextEdit txt_Sharescurrentyearsheldminsevenyearamtinvestedprevspouse;

        private DevExpress.XtraEditors.TextEdit txt_SCI_amtinvestedprevspouse;
        private DevExpress.XtraEditors.TextEdit txt_SCI_Sh_amtinvestedprevspouse;

        private DevExpress.XtraEditors.CheckEdit chk_soleresidencespouse;
        private DevExpress.XtraEditors.TextEdit txt_loanvalueprevyearspouse;
        private DevExpress.XtraEditors.CheckEdit chk_dependentrelativespouse;
        private DevExpress.XtraEditors.CheckEdit chk_formerseparatedspouse;

        private DevExpress.XtraEditors.TextEdit txt_interestpaidcurrentyearspouse;
        private DevExpress.XtraEditors.TextEdit txt_interestyoucurrentyearspouse;
        private DevExpress.XtraEditors.TextEdit txt_intpaidcurrentyearother2spouse;
        private DevExpress.XtraEditors.TextEdit txt_daysintpaidcurrentyearspouse;
        private DevExpress.XtraEditors.TextEdit txt_daysintpaidcurrentyearother3spouse;
        private DevExpress.XtraEditors.TextEdit txt_intpaidcurrentyearother3spouse;
        private DevExpress.XtraEditors.TextEdit txt_daysintpaidcurrentyearother2spouse;

        private DevExpress.XtraEditors.TextEdit txt_daysintpaidprevyearother3spouse;
        private DevExpress.XtraEditors.TextEdit txt_intpaidprevyearother3spouse;
        private DevExpress.XtraEditors.TextEdit txt_daysintpaidprevyearother2spouse;
        private DevExpress.XtraEditors.TextEdit txt_interestyouprevyearspouse;
        private DevExpress.XtraEditors.TextEdit txt_intpaidprevyearother2spouse;
        private DevExpress.XtraEditors.TextEdit txt_daysintpaidprevyearspouse;
        private DevExpress.XtraEditors.TextEdit txt_interestpaidprevyearspouse;

        private DevExpress.XtraEditors.TextEdit txt_deductionAmountSpouse;
        /// <summary>
        /// This combo box is locked in the same block as the deduction amount boxes that follow it,
        /// so the whole group freezes together.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmb_deductionAmountPercentSpouse;
        private DevExpress.XtraEditors.TextEdit txt_deductionAmttobecarriedfwspouse;
        private DevExpress.XtraEditors.TextEdit txt_deductionAmtsixyearsbeforespouse;
        private DevExpress.XtraEditors.TextEdit txt_deductionAmtfiveyearsbeforespouse;
        private DevExpress.XtraEditors.TextEdit txt_deductionAmtfouryearsbeforespouse;
        private DevExpress.XtraEditors.TextEdit txt_deductionAmtthreeyearsbeforespouse;
        private DevExpress.XtraEditors.TextEdit txt_deductionAmttwoyearsbeforespouse;
        private DevExpress.XtraEditors.TextEdit txt_deductionAmtoneyearsbeforespouse;
        private DevExpress.XtraEditors.TextEdit txt_deductionFromTotalAmountSpouse;
        #endregion

        #endregion

        #region "Spouse"
        /// <summary>
        /// Recomputes two totals from the expense and deduction boxes: the medical total in
        /// txt_amtmedexpenses_cy and the three-part deduction total in txt_totaldeductions_cy.
        /// Every box goes through SetDoubleValue, so an empty or unparseable box adds 0 rather than
        /// stopping the calculation.
        /// </summary>
        private void btn_DeductionCalculate_Click(object sender, EventArgs e)
        {
            // Every local starts at 0. A local keeps that 0 in the sums unless a box is read into
            // it below.
            double dCompensation_yspouse = 0, dInsDed_yspouse = 0, dPubDed_yspouse = 0, dNurHome_yspouse = 0, dUS_Med_yspouse = 0, dSP_MED_yspouse = 0, dPrvHome_Med_yspouse = 0, dCancer_yspouse = 0, dDonor_Med_yspouse = 0, dRel_Med_yspouse = 0, dBodyRepair_yspouse = 0, dTotMed_yspouse = 0, dTremor_yspouse = 0, dDial_Med_yspouse = 0, dSKIN_MED_yspouse = 0;
            // The O locals feed only the medical total. Of the locals on the line above, the three
            // read from controls feed only the deduction total.
            double dTotalExpensesO_yspouse = 0, dCompensationO_yspouse = 0, dInsDedO_yspouse = 0, dPubDedO_yspouse = 0, dUS_MedO_yspouse = 0, dSP_MEDO_yspouse = 0, dPrvHome_MedO_yspouse = 0, dCancerO_yspouse = 0, dDonor_MedO_yspouse = 0, dRel_MedO_yspouse = 0, dBodyRepairO_yspouse = 0, dTotMedO_yspouse = 0, dTremorO_yspouse = 0, dDial_MedO_yspouse = 0, dSKIN_MEDO_yspouse = 0, dNursinghome_MedO_yspouse = 0;

            // TrimEnd('.') drops trailing points left while typing, so "250." is parsed as 250.
            dTotalExpensesO_yspouse = SetDoubleValue(txt_totalexpenses_cy.Text.TrimEnd('.').ToString());
            dPubDedO_yspouse = SetDoubleValue(txt_publicdeductionO_cy.Text.TrimEnd('.').ToString());
            dInsDedO_yspouse = SetDoubleValue(txt_insdeductionO_cy.Text.TrimEnd('.').ToString());
            dCompensationO_yspouse = SetDoubleValue(txt_compensationO_cy.Text.TrimEnd('.').ToString());
            dTotMedO_yspouse = SetDoubleValue(txt_totaldeductionsO_cy.Text.TrimEnd('.').ToString());
            // Because nursing home is part of this sum, an entry of 500 raises the medical total
            // by exactly 500, with no cap or factor applied.
            dNursinghome_MedO_yspouse = SetDoubleValue(txt_nursinghomeexpenses_cy.Text.TrimEnd('.').ToString());

            // Example: total expenses 1,200, public deduction 100, insurance 200, compensation 0,
            // the O deductions box 300 and nursing home 500 give 2,300. This sum reads
            // txt_totaldeductionsO_cy, not the txt_totaldeductions_cy total computed further down.
            txt_amtmedexpenses_cy.EditValue = dTotalExpensesO_yspouse + dPubDedO_yspouse + dInsDedO_yspouse + dCompensationO_yspouse + dTotMedO_yspouse + dUS_MedO_yspouse + dSP_MEDO_yspouse + dPrvHome_MedO_yspouse + dCancerO_yspouse + dDonor_MedO_yspouse + dRel_MedO_yspouse + dBodyRepairO_yspouse + dTremorO_yspouse + dDial_MedO_yspouse + dSKIN_MEDO_yspouse + dNursinghome_MedO_yspouse;

            // A second, separate set of three boxes without the O suffix is read here. For
            // example, "1,500" in the public box is read as 1500.
            dPubDed_yspouse = SetDoubleValue(txt_publicdeduction_cy.Text.TrimEnd('.').ToString());
            dInsDed_yspouse = SetDoubleValue(txt_insdeduction_cy.Text.TrimEnd('.').ToString());
            dCompensation_yspouse = SetDoubleValue(txt_compensation_cy.Text.TrimEnd('.').ToString());

            // This must follow the three reads just above it. Example: public 100, insurance 200
            // and compensation 50 give 350.
            txt_totaldeductions_cy.EditValue = dPubDed_yspouse + dInsDed_yspouse + dCompensation_yspouse;

            // These read back the two totals written above, so they must stay after both
            // assignments.
            dPubDed_yspouse = SetDoubleValue(txt_totaldeductions_cy.Text.TrimEnd('.').ToString());
            // After this read the method ends without writing anything else, so the two EditValue
            // assignments above are its only visible effect on the form.
            dUS_Med_yspouse = SetDoubleValue(txt_amtmedexpenses_cy.Text.TrimEnd('.').ToString());

        }

        /// <summary>
        /// This runs each time focus leaves the box, so a bad value is reported before the user
        /// moves on. Because the check uses SetDoubleValue, "200.5" is compared as 200.5 and
        /// passes, while "1,000" becomes 1000 and is refused.
        /// </summary>
        private void txt_seanodaysself_cy_Leave(object sender, EventArgs e)
        {
            // The flag is cleared on every leave and is true only after this field fails the
            // check, so it always reflects the latest leave.
            BriteRel.Validate = false;
            // Text that does not parse counts as 0 and passes. 365 passes and 366 is refused.
            if (SetDoubleValue(txt_seanodaysself_cy.Text.ToString()) > 365)
            {
                // The flag is set before the message is shown, so it already reads true while the
                // message is on screen.
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Value in this field must be between 0 and 365");
                // Focus goes back to the field so the value is corrected before moving on.
                txt_seanodaysself_cy.Focus();
                // The rejected text is not cleared, so the user sees the value they typed and can
                // edit it in place.
                return;
            }
        }

        /// <summary>
        /// Parses any form value to a double. It never throws; every failure yields 0.
        /// </summary>
        private double SetDoubleValue(Object Val)
        {
            // This stays 0 unless the conversion below completes, which is how every kind of
            // failure ends with the same result.
            double dRetVal = 0;
            try
            {
                // Commas are stripped before parsing, so "1,234.50" reads as 1234.5. Empty text,
                // letters or a number too large for a double throw here, and the method returns 0
                // instead, so a bad entry is summed as zero with no message.
                dRetVal = Convert.ToDouble(Convert.ToString(Val).Replace(",", ""));
            }
            catch { };

            // For example, "2,500.75" becomes "2500.75" and returns 2500.75. A null value becomes
            // empty text through Convert.ToString and returns 0. Parsing follows the current
            // culture's number settings.
            return dRetVal;
        }
        /// <summary>
        /// Parses any form value to an int. It never throws; every failure yields 0.
        /// </summary>
        private int SetIntgerValue(Object Val)
        {
            // This stays 0 unless Convert.ToInt32 succeeds, so each failure case ends with the
            // same 0.
            int dRetVal = 0;
            try
            {
                // Convert.ToInt32 rejects a decimal string, so "12.5" returns 0, not 12. Text
                // outside the Int32 range also returns 0.
                dRetVal = Convert.ToInt32(Convert.ToString(Val).Replace(",", ""));
            }
            catch { };

            // For example, "1,234" returns 1234 and "3000000000" is beyond Int32 and returns 0. A
            // null value becomes empty text and also returns 0.
            return dRetVal;
        }
        /// <summary>
        /// Converts a value to DateTime. It never throws; on failure it returns the minimum
        /// DateTime value.
        /// </summary>
        private DateTime SetDateTimeValue(Object Val)
        {
            // This is the result when conversion fails. Callers must compare against the minimum
            // DateTime value to tell a failed parse from a real date.
            DateTime dRetVal = new DateTime(1, 1, 1);
            // On a string, Convert.ToDateTime uses the current culture's date format, so the same
            // text can parse differently under different regional settings. A boxed DateTime comes
            // back unchanged.
            try
            {
                // A null input gives the same minimum value without an exception, so null and
                // unparseable input look the same to the caller.
                dRetVal = Convert.ToDateTime(Val);
            }
            catch { };

            // The minimum DateTime is the only failure signal, so a caller cannot tell an input
            // that really held that date from a failed conversion.
            return dRetVal;
        }
        /// <summary>
        /// Parses any form value to an int. It never throws; every failure yields 0.
        /// </summary>
        private int SetValue(Object Val)
        {
            // For any input this gives the same result as SetIntgerValue, including 0 for "12.5",
            // blank or null input.
            int retVal = 0;

            try
            {
                // Follows the same rule as SetIntgerValue: commas are dropped, and decimal, blank
                // or out-of-range text returns 0.
                retVal = Convert.ToInt32(Convert.ToString(Val).Replace(",", ""));
            }
            catch { }

            // For example, "7" returns 7 and "7,000" returns 7000.
            return retVal;
        }

        /// <summary>
        /// This works on whichever TextEdit raised the event, so one handler can serve any number
        /// of amount boxes without naming them.
        /// </summary>
        private void txt_amount_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit Amount = new DevExpress.XtraEditors.TextEdit();


            // Attach this handler only to TextEdit controls. Any other sender throws
            // InvalidCastException on this cast.
            Amount = (DevExpress.XtraEditors.TextEdit)sender;
            // The text is written back to the same control it came from, so the value itself does
            // not change here.
            Amount.Text = Amount.Text;
            // This runs after the write above and selects the whole contents of the box that lost
            // focus.
            Amount.SelectAll();

        }

        /// <summary>
        /// Marking the spin as handled stops the editor from stepping the value, so the mouse wheel
        /// and up/down keys leave a claim amount unchanged.
        /// </summary>
        private void txt_claim_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            // Only the spin step is stopped. Typed input still reaches the box as usual.
            e.Handled = true;
        }
        /// <summary>
        /// Marking the spin as handled stops the editor from stepping this value on wheel or arrow
        /// keys.
        /// </summary>
        private void txt_relativeallow_cy_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            // This is the same handling as txt_claim_Spin, so both handlers block the wheel and
            // arrow keys in the same way.
            e.Handled = true;
        }

        /// <summary>
        /// Locks the spouse inputs by setting Enabled to false on each spouse field and panel.
        /// Field values are not cleared, so anything already entered stays in the controls.
        /// </summary>
        private void SpouseDisabled()
        {
            // Each line only sets Enabled to false, so calling the method a second time has the
            // same effect as calling it once.
            txt_amtfilmspouse_cy.Enabled = false;
            txt_amthealthspouse_cy.Enabled = false;
            txt_amtjobclaimspouse_cy.Enabled = false;
            txt_approvedsportbodiesspouse_cy.Enabled = false;
            txt_incappersonallowspouse_cy.Enabled = false;
            txt_norelativespouse_cy.Enabled = false;
            txt_occupierreliefspouse_cy.Enabled = false;
            txt_relativeallowspouse_cy.Enabled = false;
            txt_rentpaids55spouse_cy.Enabled = false;
            txt_rentpaidspouse_cy.Enabled = false;
            txt_seaclaimspouse_cy.Enabled = false;
            txt_seanodaysspouse_cy.Enabled = false;
            txt_seasalaryspouse_cy.Enabled = false;
            // All ten film certificate boxes are disabled by name, so a new box in this set needs
            // its own line here to be locked.
            txt_FilmCertamountspouse1.Enabled = false;
            txt_FilmCertamountspouse2.Enabled = false;
            txt_FilmCertamountspouse3.Enabled = false;
            txt_FilmCertamountspouse4.Enabled = false;
            txt_FilmCertamountspouse5.Enabled = false;
            txt_FilmCertamountspouse6.Enabled = false;
            txt_FilmCertamountspouse7.Enabled = false;
            txt_FilmCertamountspouse8.Enabled = false;
            txt_FilmCertamountspouse9.Enabled = false;
            txt_FilmCertamountspouse10.Enabled = false;
            // The check boxes are disabled rather than cleared, so a box already ticked stays
            // ticked.
            chk_blindallowspouse.Enabled = false;
            chk_dogallowspouse.Enabled = false;
            chk_indicatepropincentivespouse.Enabled = false;
            chk_payespouse.Enabled = false;
            // These ten boxes are disabled one by one in the same way as the film boxes above.
            txt_EiiCertamountspouse1.Enabled = false;
            txt_EiiCertamountspouse2.Enabled = false;
            txt_EiiCertamountspouse3.Enabled = false;
            txt_EiiCertamountspouse4.Enabled = false;
            txt_EiiCertamountspouse5.Enabled = false;
            txt_EiiCertamountspouse6.Enabled = false;
            txt_EiiCertamountspouse7.Enabled = false;
            txt_EiiCertamountspouse8.Enabled = false;
            txt_EiiCertamountspouse9.Enabled = false;
            txt_EiiCertamountspouse10.Enabled = false;
            medit_approvedsportsbodiesnameaddressspouse_cy.Enabled = false;
            // Disabling a panel disables every control inside it, so fields placed in these panels
            // need no line of their own.
            panel40.Enabled = false;

            // Like panel40, these panels lock every control placed inside them.
            panel69.Enabled = false;
            panel72.Enabled = false;
            panel70.Enabled = false;
            panel71.Enabled = false;

            panel87.Enabled = false;
            // txt_livingCitySpouse is disabled by name right after panel87, so it stays locked
            // whether or not it sits inside that panel.
            txt_livingCitySpouse.Enabled = false;

            panel74.Enabled = false;

            panel90.Enabled = false;

            // The labels are disabled with their fields so they grey out together.
            label360.Enabled = false;
            // This check box is disabled next to label360, so the label and the box grey out as a
            // pair.
            chk_earnedincomecreditspouse.Enabled = false;

            label365.Enabled = false;
            // This box is disabled together with label365, in the same way as the pair above.
            txt_ftcdaysatseaspouse_cy.Enabled = false;

            // Both dog boxes are disabled here, separately from chk_dogallowspouse further up.
            txt_assistdogspouse.Enabled = false;
            txt_dogcreditspouse.Enabled = false;

            // This block covers every txt_SureAllowance box, from the eligible amount through the
            // six earlier-year amounts to the carried-forward amount, together with the date
            // editor.
            txt_SureAllowance_amtelispouse.Enabled = false;
            txt_SureAllowance_companyspouse.Enabled = false;
            txt_SureAllowance_taxnumberspouse.Enabled = false;
            dt_SureAllowance_suredatespouse.Enabled = false;
            txt_SureAllowance_amttotaldeductspouse.Enabled = false;
            txt_SureAllowance_amtoneyearbeforespouse.Enabled = false;
            txt_SureAllowance_amttwoyearsbeforespouse.Enabled = false;
            txt_SureAllowance_amtthreeyearsbeforespouse.Enabled = false;
            txt_SureAllowance_amtfouryearsbeforespouse.Enabled = false;
            txt_SureAllowance_amtfiveyearsbeforespouse.Enabled = false;
            txt_SureAllowance_amtsixyearsbeforespouse.Enabled = false;
            txt_SureAllowance_amttobecarriedfwspouse.Enabled = false;
            // The percent combo box is locked first and the deduction amount boxes follow, so the
            // whole deduction group becomes uneditable in one pass.
            cmb_deductionAmountPercentSpouse.Enabled = false;
            txt_deductionAmountSpouse.Enabled = false;
            txt_deductionFromTotalAmountSpouse.Enabled = false;
            txt_deductionAmtoneyearsbeforespouse.Enabled = false;
            txt_deductionAmttwoyearsbeforespouse.Enabled = false;
            txt_deductionAmtthreeyearsbeforespouse.Enabled = false;
            txt_deductionAmtfouryearsbeforespouse.Enabled = false;
            txt_deductionAmtfiveyearsbeforespouse.Enabled = false;
            txt_deductionAmtsixyearsbeforespouse.Enabled = false;
            txt_deductionAmttobecarriedfwspouse.Enabled = false;
            // These carry-forward boxes are disabled one by one, after the deduction group.
            txt_amtsharesthreeyearsbeforespouse.Enabled = false;
            txt_amtclaimedcarryfwdspouse.Enabled = false;
            txt_amtclaimedcarryfwdnotusedspouse.Enabled = false;

            // All ten certificate number boxes are disabled by name, so a new box in this set
            // needs its own line here.
            txt_Certsthreeyears_certnumberspouse_1.Enabled = false;
            txt_Certsthreeyears_certnumberspouse_2.Enabled = false;
            txt_Certsthreeyears_certnumberspouse_3.Enabled = false;
            txt_Certsthreeyears_certnumberspouse_4.Enabled = false;
            txt_Certsthreeyears_certnumberspouse_5.Enabled = false;
            txt_Certsthreeyears_certnumberspouse_6.Enabled = false;
            txt_Certsthreeyears_certnumberspouse_7.Enabled = false;
            txt_Certsthreeyears_certnumberspouse_8.Enabled = false;
            txt_Certsthreeyears_certnumberspouse_9.Enabled = false;
            txt_Certsthreeyears_certnumberspouse_10.Enabled = false;

            // These are the last text boxes locked before the radio group is frozen.
            txt_ssTotalClaimSpouse.Enabled = false;
            txt_seaGoingNavalSpouse_cy.Enabled = false;

            // The radio group is made read-only rather than disabled, so its current choice stays
            // readable but cannot be changed.
            op_indicatorselforSelfSpouse.ReadOnly = true;

            // The shares group is locked here: amount, company name and tax reference first, then
            // its dates and 502a amounts below.
            txt_amteligiblesharesspouse.Enabled = false;
            txt_companynamespouse.Enabled = false;
            txt_taxreferencespouse.Enabled = false;

            dt_eii5datespouse.Enabled = false;
            dt_statequalydatespouse.Enabled = false;
            txt_amtinvestunder502aspouse.Enabled = false;
            txt_amtdeductionunder502aspouse.Enabled = false;
            txt_amttobecarriedfwdspouse.Enabled = false;

            // The SCI_Sh boxes are locked in the same order as the shares group above: amount,
            // company and tax number first, then the date and amounts.
            txt_SCI_Sh_amtSharesspouse.Enabled = false;
            txt_SCI_Sh_companynamespouse.Enabled = false;
            txt_SCI_Sh_taxnumberspouse.Enabled = false;

            dt_SCI_Sh_dateofqualificationspouse.Enabled = false;
            txt_SCI_Sh_amtinvestunder502aspouse.Enabled = false;
            txt_SCI_Sh_amtdeductionunder502aspouse.Enabled = false;
            txt_SCI_Sh_amttobecarriedfwdspouse.Enabled = false;

            // All five confirmation check boxes are disabled, but their ticked state is kept.
            chk_rentConfirmationSpouse1.Enabled = false;
            chk_rentConfirmationSpouse2.Enabled = false;
            chk_rentConfirmationSpouse3.Enabled = false;
            chk_propertyConfirmationSpouse1.Enabled = false;
            chk_propertyConfirmationSpouse2.Enabled = false;

            // Every tenancy detail box is locked here, including the memo editors for the
            // addresses and the date editors for the start and end of the tenancy.
            txt_rtbRegistrationNumSpouse.Enabled = false;
            mem_rentedPropertyAddressSpouse.Enabled = false;
            txt_rentedPropertyEircodeSpouse.Enabled = false;
            txt_nameOfTenantSpouse.Enabled = false;
            txt_ppsNumOfTenantSpouse.Enabled = false;
            dt_tenancyStartDateSpouse.Enabled = false;
            dt_tenancyEndDate2022Spouse.Enabled = false;
            txt_grossRentPaidSpouse.Enabled = false;
            mem_rentedPropertyLLAddressSpouse.Enabled = false;
            txt_landlordEircodeSpouse.Enabled = false;
            chk_landlordNonResidientSpouse.Enabled = false;
            mem_agentNameAddressOfLandlordSpouse.Enabled = false;
            txt_landlordPPSSpouse.Enabled = false;

            //SureAllowance
            txt_SureAllowance_amtinvestedprevspouse.Enabled = false;
            // These previous-investment boxes are locked after the group each one belongs to, so
            // the order of the blocks does not affect the result.
            txt_amtinvestedprevspouse.Enabled = false;
            txt_Sharescurrentyearsheldminsevenyearamtinvestedprevspouse.Enabled = false;
            txt_SCI_amtinvestedprevspouse.Enabled = false;
            txt_SCI_Sh_amtinvestedprevspouse.Enabled = false;

            // These three check boxes are disabled with the loan value box, so none of that group
            // can be changed.
            chk_soleresidencespouse.Enabled = false;
            chk_formerseparatedspouse.Enabled = false;
            chk_dependentrelativespouse.Enabled = false;
            txt_loanvalueprevyearspouse.Enabled = false;

            // The current-year interest and day-count boxes are locked one by one for each of the
            // three payers.
            txt_interestpaidcurrentyearspouse.Enabled = false;
            txt_interestyoucurrentyearspouse.Enabled = false;
            txt_daysintpaidcurrentyearspouse.Enabled = false;
            txt_intpaidcurrentyearother2spouse.Enabled = false;
            txt_daysintpaidcurrentyearother2spouse.Enabled = false;
            txt_intpaidcurrentyearother3spouse.Enabled = false;
            txt_daysintpaidcurrentyearother3spouse.Enabled = false;

            // The previous-year boxes mirror the current-year block above, one by one for the same
            // three payers.
            txt_interestpaidprevyearspouse.Enabled = false;
            txt_interestyouprevyearspouse.Enabled = false;
            txt_daysintpaidprevyearspouse.Enabled = false;
            txt_intpaidprevyearother2spouse.Enabled = false;
            txt_daysintpaidprevyearother2spouse.Enabled = false;
            txt_intpaidprevyearother3spouse.Enabled = false;
            txt_daysintpaidprevyearother3spouse.Enabled = false;


        }
        #endregion
    }
}
