/*
 * Shows a client's previous tax-year credit and relief figures on the 2014 tax credits form.
 * GetPrevYearData asks the data-layer object in objPersonalTaxCreditsDBL for the earlier year's
 * record, keyed by the client and year values read from BriteRel. It stores the record in
 * objPersonalTaxCredits and copies each figure into its matching editor. Money amounts appear as
 * grouped whole numbers, counts as plain digits, the nursing-home note as text, and the yomrelief
 * flag as a check box. objPersonalTaxCredits must already hold an instance before the method runs.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using PT_WinDataLayer;
using PT_BusinessLayer;
using DevExpress.XtraEditors.Controls;
using Newtonsoft.Json;
using System.Data.SqlClient;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2014 : frm_Master
    {
        /// <summary>
        /// The editors suffixed _ly below are filled by GetPrevYearData from the fetched record;
        /// each call overwrites their Text, or their Checked state for the check box.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_totaldeductionsO_ly;
        private DevExpress.XtraEditors.TextEdit txt_compensationO_ly;
        private DevExpress.XtraEditors.TextEdit txt_insdeductionO_ly;
        private DevExpress.XtraEditors.TextEdit txt_publicdeductionO_ly;
        private DevExpress.XtraEditors.TextEdit txt_totalexpenses_ly;
        private DevExpress.XtraEditors.TextEdit txt_approvedsportbodies_ly;
        private DevExpress.XtraEditors.TextEdit txt_approvedsportbodiesspouse_ly;
        private DevExpress.XtraEditors.CheckEdit chk_yomrelief_ly;
        private DevExpress.XtraEditors.TextEdit txt_amtrepaymentclaimedspouse_ly;
        private DevExpress.XtraEditors.TextEdit txt_amtrepaymentclaimedself_ly;
        private DevExpress.XtraEditors.TextEdit txt_amtspouseincome_ly;
        private DevExpress.XtraEditors.TextEdit txt_rentpaids55_ly;
        private DevExpress.XtraEditors.TextEdit txt_rentpaid_ly;
        private DevExpress.XtraEditors.TextEdit txt_rentpaids55spouse_ly;
        private DevExpress.XtraEditors.TextEdit txt_rentpaidspouse_ly;
        private DevExpress.XtraEditors.TextEdit txt_seaclaimself_ly;
        private DevExpress.XtraEditors.TextEdit txt_seasalaryself_ly;
        private DevExpress.XtraEditors.TextEdit txt_seaclaimspouse_ly;
        private DevExpress.XtraEditors.TextEdit txt_seanodaysself_ly;
        private DevExpress.XtraEditors.TextEdit txt_seasalaryspouse_ly;
        private DevExpress.XtraEditors.TextEdit txt_seanodaysspouse_ly;
        private DevExpress.XtraEditors.TextEdit txt_amtjobclaimself_ly;
        private DevExpress.XtraEditors.TextEdit txt_amtjobclaimspouse_ly;
        private DevExpress.XtraEditors.TextEdit txt_occupierreliefself_ly;
        private DevExpress.XtraEditors.TextEdit txt_occupierreliefspouse_ly;
        private DevExpress.XtraEditors.TextEdit txt_incapchildallowamt_ly;
        private DevExpress.XtraEditors.TextEdit txt_numincapchild_ly;
        private DevExpress.XtraEditors.TextEdit txt_amtfilmspouse_ly;
        private DevExpress.XtraEditors.TextEdit txt_amthealthself_ly;
        private DevExpress.XtraEditors.TextEdit txt_amthealthspouse_ly;
        private DevExpress.XtraEditors.TextEdit txt_incappersonallow_ly;
        private DevExpress.XtraEditors.TextEdit txt_incappersonallowspouse_ly;
        private DevExpress.XtraEditors.TextEdit txt_norelative_ly;
        private DevExpress.XtraEditors.TextEdit txt_relativeallow_ly;
        private DevExpress.XtraEditors.TextEdit txt_norelativespouse_ly;
        private DevExpress.XtraEditors.TextEdit txt_relativeallowspouse_ly;
        /// <summary>
        /// GetPrevYearData first calls InitDatabaseField on whatever instance is held here, then
        /// replaces it with the fetched previous-year record. After that call this field refers to
        /// last year's data, not to any object it held before.
        /// </summary>
        private clsPTaxPersonalTaxCredits objPersonalTaxCredits;
        /// <summary>
        /// Multi-line editor for the nursing-home text, which is copied in without any numeric
        /// formatting.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit medit_nursinghome1_ly;
        private DevExpress.XtraEditors.TextEdit txt_nursinghomeexpenses_ly;
        private DevExpress.XtraEditors.TextEdit txt_amtnursingexpenses_ly;
        private DevExpress.XtraEditors.TextEdit txt_totaldeductions_ly;
        private DevExpress.XtraEditors.TextEdit txt_compensation_ly;
        private DevExpress.XtraEditors.TextEdit txt_insdeduction_ly;
        private DevExpress.XtraEditors.TextEdit txt_publicdeduction_ly;
        private DevExpress.XtraEditors.TextEdit txt_amtmedexpenses_ly;
        /// <summary>
        /// Created along with the form, so every GetPrevYearData call reuses this one data-layer
        /// instance.
        /// </summary>
        PTaxPersonalTaxCreditsDBL objPersonalTaxCreditsDBL = new PTaxPersonalTaxCreditsDBL();
        /// <summary>
        /// This Subroutine is to get the data of last year
        /// </summary>
        public void GetPrevYearData()
        {
            // Runs on the instance held before the fetch, so the field must already be assigned.
            // If it is null, this line throws NullReferenceException before any record is
            // requested.
            objPersonalTaxCredits.InitDatabaseField();
            // The returned object is cast to clsPTaxPersonalTaxCredits, so a different runtime
            // type throws InvalidCastException. A null return makes the cast yield null, and the
            // first property read below then throws.
            objPersonalTaxCredits = (clsPTaxPersonalTaxCredits)objPersonalTaxCreditsDBL.FetchPrevYearRecord(BriteRel.ClientID, BriteRel.LastYrPTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            // The custom format "#,###,###,####" has no decimal part and only optional digit
            // placeholders. For example, 1234567 shows as "1,234,567" using the culture's group
            // separator, 1234.6 is rounded to "1,235", and zero leaves the box empty rather than
            // showing "0". A negative amount keeps its leading minus sign, as in "-1,234".
            this.txt_amtfilmspouse_ly.Text = objPersonalTaxCredits.amtfilmspouse.ToString("#,###,###,####").ToString();
            this.txt_amthealthself_ly.Text = objPersonalTaxCredits.amthealthself.ToString("#,###,###,####").ToString();
            this.txt_amthealthspouse_ly.Text = objPersonalTaxCredits.amthealthspouse.ToString("#,###,###,####").ToString();
            this.txt_amtjobclaimself_ly.Text = objPersonalTaxCredits.amtjobclaimself.ToString("#,###,###,####").ToString();
            this.txt_amtjobclaimspouse_ly.Text = objPersonalTaxCredits.amtjobclaimspouse.ToString("#,###,###,####").ToString();
            this.txt_amtmedexpenses_ly.Text = objPersonalTaxCredits.amtmedexpenses.ToString("#,###,###,####").ToString();
            this.txt_amtrepaymentclaimedself_ly.Text = objPersonalTaxCredits.amtrepaymentclaimedself.ToString("#,###,###,####").ToString();
            this.txt_amtrepaymentclaimedspouse_ly.Text = objPersonalTaxCredits.amtrepaymentclaimedspouse.ToString("#,###,###,####").ToString();
            this.txt_amtspouseincome_ly.Text = objPersonalTaxCredits.amtspouseincome.ToString("#,###,###,####").ToString();
            this.txt_approvedsportbodies_ly.Text = objPersonalTaxCredits.approvedsportbodies.ToString("#,###,###,####").ToString();
            this.txt_approvedsportbodiesspouse_ly.Text = objPersonalTaxCredits.approvedsportbodiesspouse.ToString("#,###,###,####").ToString();
            this.txt_compensation_ly.Text = objPersonalTaxCredits.compensation.ToString("#,###,###,####").ToString();
            this.txt_insdeductionO_ly.Text = objPersonalTaxCredits.diagnosticexpenses.ToString("#,###,###,####").ToString();
            this.txt_publicdeductionO_ly.Text = objPersonalTaxCredits.drugsexpenses.ToString("#,###,###,####").ToString();
            this.txt_incapchildallowamt_ly.Text = objPersonalTaxCredits.incapchildallowamt.ToString("#,###,###,####").ToString();
            this.txt_incappersonallow_ly.Text = objPersonalTaxCredits.incappersonallow.ToString("#,###,###,####").ToString();
            this.txt_incappersonallowspouse_ly.Text = objPersonalTaxCredits.incappersonallowspouse.ToString("#,###,###,####").ToString();
            this.txt_insdeduction_ly.Text = objPersonalTaxCredits.insdeduction.ToString("#,###,###,####").ToString();
            // Counts use "##" instead of the money pattern: 3 shows as "3", 0 leaves the box
            // empty, and values above 99 still print every digit, so 120 shows as "120" with no
            // group separator.
            this.txt_norelative_ly.Text = objPersonalTaxCredits.norelative.ToString("##").ToString();
            this.txt_norelativespouse_ly.Text = objPersonalTaxCredits.norelativespouse.ToString("##").ToString();
            this.txt_numincapchild_ly.Text = objPersonalTaxCredits.numincapchild.ToString("##").ToString();

            // Nursing-home and owner-occupier amounts follow the same whole-number pattern, so a
            // zero in the record appears as a blank box rather than "0".
            this.txt_nursinghomeexpenses_ly.Text = objPersonalTaxCredits.nursinghomeexpenses.ToString("#,###,###,####").ToString();
            this.txt_occupierreliefself_ly.Text = objPersonalTaxCredits.occupierreliefself.ToString("#,###,###,####").ToString();
            this.txt_occupierreliefspouse_ly.Text = objPersonalTaxCredits.occupierreliefspouse.ToString("#,###,###,####").ToString();

            this.txt_compensationO_ly.Text = objPersonalTaxCredits.orthopticexpenses.ToString("#,###,###,####").ToString();
            this.txt_totaldeductionsO_ly.Text = objPersonalTaxCredits.physioexpenses.ToString("#,###,###,####").ToString();
            this.txt_publicdeduction_ly.Text = objPersonalTaxCredits.publicdeduction.ToString("#,###,###,####").ToString();
            this.txt_relativeallow_ly.Text = objPersonalTaxCredits.relativeallow.ToString("#,###,###,####").ToString();
            this.txt_relativeallowspouse_ly.Text = objPersonalTaxCredits.relativeallowspouse.ToString("#,###,###,####").ToString();
            // Rent figures for self and spouse use the money pattern too. A spouse with no rent
            // recorded therefore shows an empty editor, which looks the same as an amount never
            // entered.
            this.txt_rentpaid_ly.Text = objPersonalTaxCredits.rentpaid.ToString("#,###,###,####").ToString();
            this.txt_rentpaids55_ly.Text = objPersonalTaxCredits.rentpaids55.ToString("#,###,###,####").ToString();
            this.txt_rentpaids55spouse_ly.Text = objPersonalTaxCredits.rentpaids55spouse.ToString("#,###,###,####").ToString();
            this.txt_rentpaidspouse_ly.Text = objPersonalTaxCredits.rentpaidspouse.ToString("#,###,###,####").ToString();

            // Sea-related claim amounts and salaries use the grouped money pattern, while the day
            // counts just below use a shorter pattern without grouping.
            this.txt_seaclaimself_ly.Text = objPersonalTaxCredits.seaclaimself.ToString("#,###,###,####").ToString();
            this.txt_seaclaimspouse_ly.Text = objPersonalTaxCredits.seaclaimspouse.ToString("#,###,###,####").ToString();
            // Day counts use "###" under the same rules as the other counts: 0 gives an empty box,
            // 45 gives "45", and 1200 gives "1200" with no separator.
            this.txt_seanodaysself_ly.Text = objPersonalTaxCredits.seanodaysself.ToString("###").ToString();
            this.txt_seanodaysspouse_ly.Text = objPersonalTaxCredits.seanodaysspouse.ToString("###").ToString();
            this.txt_seasalaryself_ly.Text = objPersonalTaxCredits.seasalaryself.ToString("#,###,###,####").ToString();
            this.txt_seasalaryspouse_ly.Text = objPersonalTaxCredits.seasalaryspouse.ToString("#,###,###,####").ToString();
            this.txt_totalexpenses_ly.Text = objPersonalTaxCredits.totalexpenses.ToString("#,###,###,####").ToString();
            this.txt_totaldeductions_ly.Text = objPersonalTaxCredits.totaldeductions.ToString("#,###,###,####").ToString();
            this.txt_amtnursingexpenses_ly.Text = objPersonalTaxCredits.amtnursingexpenses.ToString("#,###,###,####").ToString();
            this.txt_totaldeductionsO_ly.Text = objPersonalTaxCredits.totaldeductionsO.ToString("#,###,###,####").ToString();
            this.txt_compensationO_ly.Text = objPersonalTaxCredits.compensationO.ToString("#,###,###,####").ToString();
            this.txt_insdeductionO_ly.Text = objPersonalTaxCredits.insdeductionO.ToString("#,###,###,####").ToString();
            this.txt_publicdeductionO_ly.Text = objPersonalTaxCredits.publicdeductionO.ToString("#,###,###,####").ToString();
            // Unlike every other field, the nursing-home value goes through its plain ToString
            // with no format string, so it appears exactly as that call returns it.
            this.medit_nursinghome1_ly.Text = objPersonalTaxCredits.nursinghome1.ToString();
            // Only the exact, case-sensitive string "Yes" ticks the box. Values such as "yes",
            // "Y", an empty string or null fall to the else branch and clear it.
            if (objPersonalTaxCredits.yomrelief == "Yes")
            {
                this.chk_yomrelief_ly.Checked = true;
            }
            else
            {
                // Clearing the box explicitly matters because it may still be ticked from an
                // earlier call or an earlier record; without this branch a stale tick would remain
                // visible.
                this.chk_yomrelief_ly.Checked = false;
            }
        }

    }
}
