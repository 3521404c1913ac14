/*
 * Fills the form's last-year column from a prior-year tax credits record. GetPrevYearData fetches
 * the record through the data-layer object and stores it in the shared objPersonalTaxCredits
 * field. It then writes each amount, count and flag into its matching _ly control as display text.
 * Nothing is read back from those controls here.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using PT_BusinessLayer;
using Excel = Microsoft.Office.Interop.Excel;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2015 : frm_Master
    {
        #region Methods

            /// <summary>
            /// Loads and shows the prior-year record in one pass. Afterwards objPersonalTaxCredits
            /// refers to the prior-year object rather than whatever it held before, so other code
            /// on the form that reads this field sees last year's values.
            /// </summary>
            public void GetPrevYearData()
            {
                // Resets the fields of the object the field currently refers to, before that
                // reference is replaced by the fetch on the next step.
                objPersonalTaxCredits.InitDatabaseField();

                // The fetch is keyed by BriteRel.ClientID and BriteRel.LastYrPTaxYearID, with the
                // current BriteRel.TaxYear also passed. The returned object becomes the form's
                // shared record, so every read below comes from it.
                objPersonalTaxCredits = objPersonalTaxCreditsDBL.FetchPrevYearRecord(BriteRel.ClientID, BriteRel.LastYrPTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                // The custom pattern has only optional digit placeholders, so a zero amount shows
                // as an empty box rather than 0. Other values are rounded to whole units and
                // grouped with the current culture's separator: for example, 1234567.6 becomes
                // 1,234,568 and -2500 becomes -2,500 under an English culture.
                txt_amtfilmspouse_ly.Text = objPersonalTaxCredits.amtfilmspouse.ToString("#,###,###,####").ToString();
                txt_amthealthself_ly.Text = objPersonalTaxCredits.amthealthself.ToString("#,###,###,####").ToString();
                txt_amthealthspouse_ly.Text = objPersonalTaxCredits.amthealthspouse.ToString("#,###,###,####").ToString();
                txt_amtjobclaimself_ly.Text = objPersonalTaxCredits.amtjobclaimself.ToString("#,###,###,####").ToString();
                txt_amtjobclaimspouse_ly.Text = objPersonalTaxCredits.amtjobclaimspouse.ToString("#,###,###,####").ToString();
                txt_amtmedexpenses_ly.Text = objPersonalTaxCredits.amtmedexpenses.ToString("#,###,###,####").ToString();
                txt_amtrepaymentclaimedself_ly.Text = objPersonalTaxCredits.amtrepaymentclaimedself.ToString("#,###,###,####").ToString();
                txt_amtrepaymentclaimedspouse_ly.Text = objPersonalTaxCredits.amtrepaymentclaimedspouse.ToString("#,###,###,####").ToString();
                txt_amtspouseincome_ly.Text = objPersonalTaxCredits.amtspouseincome.ToString("#,###,###,####").ToString();
                txt_approvedsportbodies_ly.Text = objPersonalTaxCredits.approvedsportbodies.ToString("#,###,###,####").ToString();
                txt_approvedsportbodiesspouse_ly.Text = objPersonalTaxCredits.approvedsportbodiesspouse.ToString("#,###,###,####").ToString();
                txt_compensation_ly.Text = objPersonalTaxCredits.compensation.ToString("#,###,###,####").ToString();
                txt_insdeductionO_ly.Text = objPersonalTaxCredits.diagnosticexpenses.ToString("#,###,###,####").ToString();
                txt_publicdeductionO_ly.Text = objPersonalTaxCredits.drugsexpenses.ToString("#,###,###,####").ToString();
                txt_incapchildallowamt_ly.Text = objPersonalTaxCredits.incapchildallowamt.ToString("#,###,###,####").ToString();
                txt_incappersonallow_ly.Text = objPersonalTaxCredits.incappersonallow.ToString("#,###,###,####").ToString();
                txt_incappersonallowspouse_ly.Text = objPersonalTaxCredits.incappersonallowspouse.ToString("#,###,###,####").ToString();
                txt_insdeduction_ly.Text = objPersonalTaxCredits.insdeduction.ToString("#,###,###,####").ToString();
                // Counts use a two-placeholder pattern, so 0 shows blank and 3 shows 3.
                // Placeholders do not cap the number of digits, so 123 would still show as 123.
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
                // Day counts follow the same rule with three placeholders, so zero days leaves the
                // box empty.
                txt_seanodaysself_ly.Text = objPersonalTaxCredits.seanodaysself.ToString("###").ToString();
                txt_seanodaysspouse_ly.Text = objPersonalTaxCredits.seanodaysspouse.ToString("###").ToString();
                txt_seasalaryself_ly.Text = objPersonalTaxCredits.seasalaryself.ToString("#,###,###,####").ToString();
                txt_seasalaryspouse_ly.Text = objPersonalTaxCredits.seasalaryspouse.ToString("#,###,###,####").ToString();
                txt_totalexpenses_ly.Text = objPersonalTaxCredits.totalexpenses.ToString("#,###,###,####").ToString();
                txt_totaldeductions_ly.Text = objPersonalTaxCredits.totaldeductions.ToString("#,###,###,####").ToString();
                txt_amtnursingexpenses_ly.Text = objPersonalTaxCredits.amtnursingexpenses.ToString("#,###,###,####").ToString();
                txt_totaldeductionsO_ly.Text = objPersonalTaxCredits.totaldeductionsO.ToString("#,###,###,####").ToString();
                txt_compensationO_ly.Text = objPersonalTaxCredits.compensationO.ToString("#,###,###,####").ToString();
                txt_insdeductionO_ly.Text = objPersonalTaxCredits.insdeductionO.ToString("#,###,###,####").ToString();
                txt_publicdeductionO_ly.Text = objPersonalTaxCredits.publicdeductionO.ToString("#,###,###,####").ToString();
                // No digit pattern is applied here, unlike the amounts above, so this value shows
                // in its type's default text form.
                medit_nursinghome1_ly.Text = objPersonalTaxCredits.nursinghome1.ToString();

                // The comparison is exact and case-sensitive, so only the string Yes ticks the
                // box. Any other value, such as yes, Y, an empty string or null, leaves it
                // unticked and clears any tick from an earlier load.
                if (objPersonalTaxCredits.yomrelief == "Yes")
                    chk_yomrelief_ly.Checked = true;
                else chk_yomrelief_ly.Checked = false;
            }
		#endregion

    }
}
