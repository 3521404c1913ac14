/*
 * Fills the form's last-year column with a client's previous-year personal tax credit figures.
 * GetPrevYearData resets the form's objPersonalTaxCredits field and then replaces it with the
 * record the data layer returns for the client and last year's tax year ID. It then copies each
 * value into a matching "_ly" text box, check box or memo. Money amounts, counts and day totals
 * use different custom formats, so a zero shows either as a blank box or as "0" depending on the
 * field. When the method returns, objPersonalTaxCredits holds the previous-year record, so any
 * code that reads that field afterwards sees last year's data.
 */
using DevExpress.XtraEditors;
using PT_WinDataLayer;
using PT_BusinessLayer;
using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2020 : frm_Master
    {
        #region Public Method 

        public void GetPrevYearData()
        {
            // The reset acts on the instance held before the fetch; the next line then assigns the
            // fetch result to the same field.
            this.objPersonalTaxCredits.InitDatabaseField();
            // The lookup uses the client, last year's tax year ID and the current tax year from
            // BriteRel. If the fetch returns null, the first property read below throws.
            this.objPersonalTaxCredits = this.objPersonalTaxCreditsDBL.FetchPrevYearRecord(BriteRel.ClientID, BriteRel.LastYrPTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            // The format has only '#' placeholders, so "#,###,###,####" groups thousands and
            // rounds away any fraction. For example, 1234567 shows as "1,234,567", while 0 shows
            // as an empty box.
            txt_amtfilmspouse_ly.Text = this.objPersonalTaxCredits.amtfilmspouse.ToString("#,###,###,####").ToString();
            txt_amthealthself_ly.Text = this.objPersonalTaxCredits.amthealthself.ToString("#,###,###,####").ToString();
            txt_amthealthspouse_ly.Text = this.objPersonalTaxCredits.amthealthspouse.ToString("#,###,###,####").ToString();
            txt_amtjobclaimself_ly.Text = this.objPersonalTaxCredits.amtjobclaimself.ToString("#,###,###,####").ToString();
            txt_amtjobclaimspouse_ly.Text = this.objPersonalTaxCredits.amtjobclaimspouse.ToString("#,###,###,####").ToString();
            txt_amtmedexpenses_ly.Text = this.objPersonalTaxCredits.amtmedexpenses.ToString("#,###,###,####").ToString();
            txt_amtrepaymentclaimedself_ly.Text = this.objPersonalTaxCredits.amtrepaymentclaimedself.ToString("#,###,###,####").ToString();
            txt_amtrepaymentclaimedspouse_ly.Text = this.objPersonalTaxCredits.amtrepaymentclaimedspouse.ToString("#,###,###,####").ToString();
            txt_amtspouseincome_ly.Text = this.objPersonalTaxCredits.amtspouseincome.ToString("#,###,###,####").ToString();
            txt_approvedsportbodies_ly.Text = this.objPersonalTaxCredits.approvedsportbodies.ToString("#,###,###,####").ToString();
            txt_approvedsportbodiesspouse_ly.Text = this.objPersonalTaxCredits.approvedsportbodiesspouse.ToString("#,###,###,####").ToString();
            txt_compensation_ly.Text = this.objPersonalTaxCredits.compensation.ToString("#,###,###,####").ToString();
            txt_insdeductionO_ly.Text = this.objPersonalTaxCredits.diagnosticexpenses.ToString("#,###,###,####").ToString();
            txt_publicdeductionO_ly.Text = this.objPersonalTaxCredits.drugsexpenses.ToString("#,###,###,####").ToString();
            txt_incapchildallowamt_ly.Text = this.objPersonalTaxCredits.incapchildallowamt.ToString("#,###,###,####").ToString();
            txt_incappersonallow_ly.Text = this.objPersonalTaxCredits.incappersonallow.ToString("#,###,###,####").ToString();
            txt_incappersonallowspouse_ly.Text = this.objPersonalTaxCredits.incappersonallowspouse.ToString("#,###,###,####").ToString();
            txt_insdeduction_ly.Text = this.objPersonalTaxCredits.insdeduction.ToString("#,###,###,####").ToString();
            // Count fields use "##", so 0 shows blank and 3 shows "3".
            txt_norelative_ly.Text = this.objPersonalTaxCredits.norelative.ToString("##").ToString();
            txt_norelativespouse_ly.Text = this.objPersonalTaxCredits.norelativespouse.ToString("##").ToString();
            txt_numincapchild_ly.Text = this.objPersonalTaxCredits.numincapchild.ToString("##").ToString();
            txt_nursinghomeexpenses_ly.Text = this.objPersonalTaxCredits.nursinghomeexpenses.ToString("#,###,###,####").ToString();
            txt_occupierreliefself_ly.Text = this.objPersonalTaxCredits.occupierreliefself.ToString("#,###,###,####").ToString();
            txt_occupierreliefspouse_ly.Text = this.objPersonalTaxCredits.occupierreliefspouse.ToString("#,###,###,####").ToString();
            txt_compensationO_ly.Text = this.objPersonalTaxCredits.orthopticexpenses.ToString("#,###,###,####").ToString();
            txt_totaldeductionsO_ly.Text = this.objPersonalTaxCredits.physioexpenses.ToString("#,###,###,####").ToString();
            txt_publicdeduction_ly.Text = this.objPersonalTaxCredits.publicdeduction.ToString("#,###,###,####").ToString();
            txt_relativeallow_ly.Text = this.objPersonalTaxCredits.relativeallow.ToString("#,###,###,####").ToString();
            txt_relativeallowspouse_ly.Text = this.objPersonalTaxCredits.relativeallowspouse.ToString("#,###,###,####").ToString();
            txt_rentpaid_ly.Text = this.objPersonalTaxCredits.rentpaid.ToString("#,###,###,####").ToString();
            txt_rentpaids55_ly.Text = this.objPersonalTaxCredits.rentpaids55.ToString("#,###,###,####").ToString();
            txt_rentpaids55spouse_ly.Text = this.objPersonalTaxCredits.rentpaids55spouse.ToString("#,###,###,####").ToString();
            txt_rentpaidspouse_ly.Text = this.objPersonalTaxCredits.rentpaidspouse.ToString("#,###,###,####").ToString();
            txt_seaclaimself_ly.Text = this.objPersonalTaxCredits.seaclaimself.ToString("#,###,###,####").ToString();
            txt_seaclaimspouse_ly.Text = this.objPersonalTaxCredits.seaclaimspouse.ToString("#,###,###,####").ToString();
            // Day counts use "###", so 0 shows blank and 120 shows "120".
            txt_seanodaysself_ly.Text = this.objPersonalTaxCredits.seanodaysself.ToString("###").ToString();
            txt_seanodaysspouse_ly.Text = this.objPersonalTaxCredits.seanodaysspouse.ToString("###").ToString();
            txt_seasalaryself_ly.Text = this.objPersonalTaxCredits.seasalaryself.ToString("#,###,###,####").ToString();
            txt_seasalaryspouse_ly.Text = this.objPersonalTaxCredits.seasalaryspouse.ToString("#,###,###,####").ToString();

            // The totals are shown exactly as stored in the fetched record; nothing here
            // recomputes them from the boxes filled above.
            txt_totalexpenses_ly.Text = this.objPersonalTaxCredits.totalexpenses.ToString("#,###,###,####").ToString();
            txt_totaldeductions_ly.Text = this.objPersonalTaxCredits.totaldeductions.ToString("#,###,###,####").ToString();

            //nursing
            txt_amtnursingexpenses_ly.Text = this.objPersonalTaxCredits.amtnursingexpenses.ToString("#,###,###,####").ToString();
            //ortho
            txt_totaldeductionsO_ly.Text = this.objPersonalTaxCredits.totaldeductionsO.ToString("#,###,###,####").ToString();
            // This box and the three other ortho boxes in this block were already set earlier in
            // the method from the orthoptic, diagnostic, drugs and physio fields. These
            // assignments run last, so the ortho values are the ones left on screen, and moving
            // this block above the earlier ones would change what the user sees.
            txt_compensationO_ly.Text = this.objPersonalTaxCredits.compensationO.ToString("#,###,###,####").ToString();
            txt_insdeductionO_ly.Text = this.objPersonalTaxCredits.insdeductionO.ToString("#,###,###,####").ToString();
            txt_publicdeductionO_ly.Text = this.objPersonalTaxCredits.publicdeductionO.ToString("#,###,###,####").ToString();

            // The value is copied with no format string, so it appears in its default text form.
            medit_nursinghome1_ly.Text=this.objPersonalTaxCredits.nursinghome1.ToString();
            // The match is exact and case-sensitive: only "Yes" ticks the box, while "yes", null
            // or any other text leaves it clear.
            if (this.objPersonalTaxCredits.yomrelief == "Yes")
            {
                chk_yomrelief_ly.Checked = true;
            }
            else
            {
                chk_yomrelief_ly.Checked = false;
            }

            // "#,###,###0" ends in a 0 placeholder, so unlike the boxes above, a zero shows as "0"
            // rather than blank. For example, 12500 shows as "12,500".
            txt_nonroutinedentalexpenses_ly.Text = this.objPersonalTaxCredits.nonroutinedentalexpenses.ToString("#,###,###0").ToString();
            txt_seaGoingNavalSelf_ly.Text = this.objPersonalTaxCredits.seaGoingNavalSelf.ToString("#,###,###0").ToString();
            txt_seaGoingNavalSpouse_ly.Text = this.objPersonalTaxCredits.seaGoingNavalSpouse.ToString("#,###,###0").ToString(); 


        }      

        #endregion
    }
}
