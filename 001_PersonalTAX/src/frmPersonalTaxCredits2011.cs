/*
 * Loads a client's stored tax credit record for one tax year into this form's controls, and
 * derives two amounts from the objPInfo fields. GetData fetches the record using the shared
 * BriteRel client, year and connection values. It then picks txt_amount through a run of separate
 * if blocks, where a later match overwrites an earlier one, and sets txt_amtagetaxcredit from the
 * birth year. Next it copies each stored field into its text box or check box, recomputes
 * txt_incapchildallowamt_cy from the count field, and calls GetBESCert and three other loaders.
 * objPInfo is read but never assigned here, so it must already hold data before GetData is called.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PT_BusinessLayer;
using RelateOnlineRegistrationV4;
using Newtonsoft.Json;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2011 : frm_Master
    {
        /// <summary>
        /// Fills the form in a fixed order: fetch the record, derive txt_amount and
        /// txt_amtagetaxcredit from objPInfo, copy the stored fields into controls, then recompute
        /// the count-based amount and run the certificate and fee loaders. GetData has no return
        /// value; every result lands in a control's Text, EditValue or Checked property.
        /// </summary>
        public void GetData()
        {
            // Set to true for the whole load and set back to false when GetData finishes.
            boolFromGetData = true;
            // The record is keyed by the same BriteRel client, tax year id, connection string and
            // tax year that the loaders called at the end of GetData use. Those loaders therefore
            // read data for the same client and year.
            objPersonalTaxCredits = objPersonalTaxCreditsDBL.FetchPersonalTaxCreditsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);




            // The whole status block runs only for tax year 2011 or later. For earlier years
            // txt_amount keeps whatever value it already had. Inside the block the ifs are not
            // chained, so every matching block writes in turn and the last match decides the
            // value.
            if (BriteRel.TaxYear >= 2011)
            {
                if (objPInfo.status == 1)
                {
                    txt_amount.EditValue = 1650;
                }

                // Status 8 and status 9 use identical rules. They give 3300 only when prevstatus
                // is 2 or 7, previousassessment is 1 and wereassessspouse is "yes" after trimming
                // and ignoring case. Any other combination gives 1650. Because && short-circuits,
                // wereassessspouse is read only once the first two tests pass.
                if (objPInfo.status == 8)
                {
                    if ((objPInfo.prevstatus == 2 || objPInfo.prevstatus == 7) && objPInfo.previousassessment == 1 && objPInfo.wereassessspouse.Trim().ToUpper() == "YES")
                    {
                        txt_amount.EditValue = 3300;
                    }
                    else
                    {
                        txt_amount.EditValue = 1650;
                    }
                }
                if (objPInfo.status == 9)
                {
                    if ((objPInfo.prevstatus == 2 || objPInfo.prevstatus == 7) && objPInfo.previousassessment == 1 && objPInfo.wereassessspouse.Trim().ToUpper() == "YES")
                    {
                        txt_amount.EditValue = 3300;
                    }
                    else
                    {
                        txt_amount.EditValue = 1650;
                    }
                }
                // These three status 10 tests form one else-if chain, so at most one of them
                // applies. With children present and a prevstatus that is neither 0 or below nor
                // 7, none of them matches and txt_amount is left unchanged.
                if (objPInfo.status == 10 && objPInfo.Nochildren == 0)
                {
                    txt_amount.EditValue = 2190;
                }
                else if (objPInfo.status == 10 && objPInfo.Nochildren > 0 && objPInfo.prevstatus <= 0)
                {
                    txt_amount.EditValue = 1650;
                }
                else if (objPInfo.status == 10 && objPInfo.Nochildren > 0 && objPInfo.prevstatus == 7)
                {
                    txt_amount.EditValue = 3300;
                }


                // Status 2 with assessment 1 starts at 3300, and the narrower tests below may then
                // overwrite it. For example, with prevstatus 4 and Nochildren 0, this line writes
                // 3300 and the next block replaces it with 2190. With prevstatus 4 and two
                // children, the result is 1650 instead. Moving the general case below the specific
                // ones would let 3300 win every time.
                if (objPInfo.status == 2 && objPInfo.assessment == 1)
                {
                    txt_amount.EditValue = 3300;
                }
                if (objPInfo.status == 2 && objPInfo.assessment == 1 && objPInfo.prevstatus == 4 && objPInfo.Nochildren == 0)
                {
                    txt_amount.EditValue = 2190;
                }
                if (objPInfo.status == 2 && objPInfo.assessment == 1 && objPInfo.prevstatus == 4 && objPInfo.Nochildren > 0)
                {
                    txt_amount.EditValue = 1650;
                }
                if (objPInfo.status == 2 && objPInfo.assessment == 1 && objPInfo.prevstatus == 1)
                {
                    txt_amount.EditValue = 1650;
                }
                // An assessment other than 1 sets 1650. None of the other status 2 tests can
                // overwrite this, because all of them require assessment 1.
                if (objPInfo.status == 2 && objPInfo.assessment != 1)
                {
                    txt_amount.EditValue = 1650;
                }

                // A later override for status 2. Even with assessment 1, a prevstatus of 7
                // combined with previousassessment above 1 and wereassessspouse "no" brings the
                // value back down from 3300 to 1650.
                if (objPInfo.status == 2 && objPInfo.assessment == 1 && objPInfo.prevstatus == 7 && objPInfo.previousassessment > 1 && objPInfo.wereassessspouse.Trim().ToUpper() == "NO")
                {
                    txt_amount.EditValue = 1650;
                }

                // Status 7 follows the same override pattern as status 2: a base of 3300 for
                // assessment 1, then 2190 or 1650 for prevstatus 4 depending on children, 1650 for
                // prevstatus 1, and 1650 for any other assessment. It has no equivalent of the
                // prevstatus 7 and "no" override that status 2 has.
                if (objPInfo.status == 7 && objPInfo.assessment == 1)
                {
                    txt_amount.EditValue = 3300;
                }
                if (objPInfo.status == 7 && objPInfo.assessment == 1 && objPInfo.prevstatus == 4 && objPInfo.Nochildren == 0)
                {
                    txt_amount.EditValue = 2190;
                }
                if (objPInfo.status == 7 && objPInfo.assessment == 1 && objPInfo.prevstatus == 4 && objPInfo.Nochildren > 0)
                {
                    txt_amount.EditValue = 1650;
                }
                if (objPInfo.status == 7 && objPInfo.assessment == 1 && objPInfo.prevstatus == 1)
                {
                    txt_amount.EditValue = 1650;
                }
                if (objPInfo.status == 7 && objPInfo.assessment != 1)
                {
                    txt_amount.EditValue = 1650;
                }
                // For status 3 the amount depends on the child count only when prevstatus is 0 or
                // -1, giving 2190 with no children and 1650 with children. prevstatus 2 gives 3300
                // either way. Any other prevstatus leaves txt_amount unchanged.
                if (objPInfo.status == 3)
                {
                    if (objPInfo.Nochildren == 0)
                    {
                        if (objPInfo.prevstatus == 2)
                        {
                            txt_amount.EditValue = 3300;
                        }
                        if (objPInfo.prevstatus == 0 || objPInfo.prevstatus == -1)
                        {
                            txt_amount.EditValue = 2190;
                        }
                    }
                    if (objPInfo.Nochildren > 0)
                    {
                        if (objPInfo.prevstatus == 2)
                        {
                            txt_amount.EditValue = 3300;
                        }
                        if (objPInfo.prevstatus == 0 || objPInfo.prevstatus == -1)
                        {
                            txt_amount.EditValue = 1650;
                        }
                    }
                }
                // Status 5 differs from status 8 and 9 in that only prevstatus 2 qualifies for
                // 3300; prevstatus 7 falls through to 1650.
                if (objPInfo.status == 5)
                {
                    if (objPInfo.prevstatus == 2 && objPInfo.previousassessment == 1 && objPInfo.wereassessspouse.Trim().ToUpper() == "YES")
                    {
                        txt_amount.EditValue = 3300;
                    }
                    else
                    {
                        txt_amount.EditValue = 1650;
                    }
                }
                // Status 4 reaches 3300 in two ways. One is the same prevstatus 2 and
                // previousassessment 1 test used above. The other is wereassessspouse or
                // aremaintspouse being "yes" on its own, whatever the prevstatus. Only when both
                // of those flags are something else does it get 1650.
                if (objPInfo.status == 4)
                {
                    if (objPInfo.prevstatus == 2 && objPInfo.previousassessment == 1 && objPInfo.wereassessspouse.Trim().ToUpper() == "YES")
                    {
                        txt_amount.EditValue = 3300;
                    }
                    else if (objPInfo.wereassessspouse.Trim().ToUpper() == "YES" || objPInfo.aremaintspouse.Trim().ToUpper() == "YES")
                    {
                        txt_amount.EditValue = 3300;
                    }
                    else
                    {
                        txt_amount.EditValue = 1650;
                    }
                }
            }

            // A year of 1 or below is skipped, which excludes an unset default date. Birth years
            // up to 1946 get 490 for status 2 or 7 and 245 for every other status.
            if (objPInfo.dobself.Year > 1)
            {
                if ((objPInfo.dobself.Year <= 1946))
                {
                    if (objPInfo.status == 2 || objPInfo.status == 7)
                    {
                        this.txt_amtagetaxcredit.EditValue = 490;
                    }
                    else
                    {
                        this.txt_amtagetaxcredit.EditValue = 245;
                    }
                }
            }
            // A birth year of 1947 sets the field to 0. Any year after 1947 is not handled here,
            // so the field keeps its previous value.
            if ((objPInfo.dobself.Year == 1947))
            {
                this.txt_amtagetaxcredit.EditValue = 0;
            }


            // The format "#,###,###,###0" prints group separators, always shows at least one digit
            // and drops the fraction. For example 1234.56 shows as "1,235" and 0 shows as "0".
            // Every money field below uses this same format.
            txt_amtbesself.Text = objPersonalTaxCredits.amtbesself.ToString("#,###,###,###0").ToString();
            txt_amtfilmself_cy.Text = objPersonalTaxCredits.amtfilmself.ToString("#,###,###,###0").ToString();
            txt_amtbesspouse.Text = objPersonalTaxCredits.amtbesspouse.ToString("#,###,###,###0").ToString();
            txt_amtfilmspouse_cy.Text = objPersonalTaxCredits.amtfilmspouse.ToString("#,###,###,###0").ToString();
            txt_amthealthself_cy.Text = objPersonalTaxCredits.amthealthself.ToString("#,###,###,###0").ToString();
            txt_amthealthspouse_cy.Text = objPersonalTaxCredits.amthealthspouse.ToString("#,###,###,###0").ToString();
            txt_amtjobclaimself_cy.Text = objPersonalTaxCredits.amtjobclaimself.ToString("#,###,###,###0").ToString();
            txt_amtjobclaimspouse_cy.Text = objPersonalTaxCredits.amtjobclaimspouse.ToString("#,###,###,###0").ToString();
            txt_amtmedexpenses_cy.Text = objPersonalTaxCredits.amtmedexpenses.ToString("#,###,###,###0").ToString();
            txt_amtmedinsuranceself_cy.Text = objPersonalTaxCredits.amtmedinsuranceself.ToString("#,###,###,###0").ToString();
            txt_amtmedinsurancespouse_cy.Text = objPersonalTaxCredits.amtmedinsurancespouse.ToString("#,###,###,###0").ToString();
            txt_amtrepaymentclaimedself_cy.Text = objPersonalTaxCredits.amtrepaymentclaimedself.ToString("#,###,###,###0").ToString();
            txt_amtrepaymentclaimedspouse_cy.Text = objPersonalTaxCredits.amtrepaymentclaimedspouse.ToString("#,###,###,###0").ToString();
            txt_amtshareself_cy.Text = objPersonalTaxCredits.amtshareself.ToString("#,###,###,###0").ToString();
            txt_amtsharespouse_cy.Text = objPersonalTaxCredits.amtsharespouse.ToString("#,###,###,###0").ToString();
            txt_amtspouseincome_cy.Text = objPersonalTaxCredits.amtspouseincome.ToString("#,###,###,###0").ToString();
            txt_approvedbodies_cy.Text = objPersonalTaxCredits.approvedbodies.ToString("#,###,###,###0").ToString();
            txt_approvedbodiesspouse_cy.Text = objPersonalTaxCredits.approvedbodiesspouse.ToString("#,###,###,###0").ToString();
            txt_approvedsportbodies_cy.Text = objPersonalTaxCredits.approvedsportbodies.ToString("#,###,###,###0").ToString();
            txt_approvedsportbodiesspouse_cy.Text = objPersonalTaxCredits.approvedsportbodiesspouse.ToString("#,###,###,###0").ToString();
            txt_claim.Text = objPersonalTaxCredits.claim.ToString("#,###,###,###0").ToString();
            txt_compensation_cy.Text = objPersonalTaxCredits.compensation.ToString("#,###,###,###0").ToString();
            txt_insdeductionO_cy.Text = objPersonalTaxCredits.diagnosticexpenses.ToString("#,###,###,###0").ToString();
            txt_publicdeductionO_cy.Text = objPersonalTaxCredits.drugsexpenses.ToString("#,###,###,###0").ToString();
            txt_incappersonallow_cy.Text = objPersonalTaxCredits.incappersonallow.ToString("#,###,###,###0").ToString();
            txt_incappersonallowspouse_cy.Text = objPersonalTaxCredits.incappersonallowspouse.ToString("#,###,###,###0").ToString();
            txt_insdeduction_cy.Text = objPersonalTaxCredits.insdeduction.ToString("#,###,###,###0").ToString();
            // Landlord name, PPSN and address values are copied without a format string, so they
            // appear exactly as the record's ToString returns them.
            txt_landlord.Text = objPersonalTaxCredits.landlord.ToString();
            txt_landlordppsn.Text = objPersonalTaxCredits.landlordppsn.ToString();
            txt_lordaddress1.Text = objPersonalTaxCredits.lordaddress1.ToString();
            txt_lordaddress2.Text = objPersonalTaxCredits.lordaddress2.ToString();
            // Counts use "#0", which prints a whole number with no grouping; 12 shows as "12" and
            // 0 shows as "0".
            txt_norelative_cy.Text = objPersonalTaxCredits.norelative.ToString("#0").ToString();
            txt_norelativespouse_cy.Text = objPersonalTaxCredits.norelativespouse.ToString("#0").ToString();

            boolFromGetData = false;

            txt_numincapchild_cy.Text = objPersonalTaxCredits.numincapchild.ToString("#0").ToString();
            txt_incapchildallowamt_cy.Text = objPersonalTaxCredits.incapchildallowamt.ToString("#,###,###,###0").ToString();
            txt_nursinghomeexpenses_cy.Text = objPersonalTaxCredits.nursinghomeexpenses.ToString("#,###,###,###0").ToString();
            txt_occupierreliefself_cy.Text = objPersonalTaxCredits.occupierreliefself.ToString("#,###,###,###0").ToString();
            txt_occupierreliefspouse_cy.Text = objPersonalTaxCredits.occupierreliefspouse.ToString("#,###,###,###0").ToString();

            txt_compensationO_cy.Text = objPersonalTaxCredits.orthopticexpenses.ToString("#,###,###,###0").ToString();
            txt_totaldeductionsO_cy.Text = objPersonalTaxCredits.physioexpenses.ToString("#,###,###,###0").ToString();
            txt_publicdeduction_cy.Text = objPersonalTaxCredits.publicdeduction.ToString("#,###,###,###0").ToString();

            txt_relativeallow_cy.Text = objPersonalTaxCredits.relativeallow.ToString("#,###,###,###0").ToString();

            txt_relativeallowspouse_cy.Text = objPersonalTaxCredits.relativeallowspouse.ToString("#,###,###,###0").ToString();
            txt_rentaddress1.Text = objPersonalTaxCredits.rentaddress1.ToString();
            txt_rentaddress2.Text = objPersonalTaxCredits.rentaddress2.ToString();
            txt_rentaddress3.Text = objPersonalTaxCredits.rentaddress3.ToString();
            txt_rentpaid_cy.Text = objPersonalTaxCredits.rentpaid.ToString("#,###,###,###0").ToString();
            txt_rentpaids55_cy.Text = objPersonalTaxCredits.rentpaids55.ToString("#,###,###,###0").ToString();
            txt_rentpaids55spouse_cy.Text = objPersonalTaxCredits.rentpaids55spouse.ToString("#,###,###,###0").ToString();
            txt_rentpaidspouse_cy.Text = objPersonalTaxCredits.rentpaidspouse.ToString("#,###,###,###0").ToString();

            txt_sctagsystemself.Text = objPersonalTaxCredits.sctagsystemself.ToString("#,###,###,###0").ToString();
            txt_sctagsystemspouse.Text = objPersonalTaxCredits.sctagsystemspouse.ToString("#,###,###,###0").ToString();
            txt_seaclaimself_cy.Text = objPersonalTaxCredits.seaclaimself.ToString("#,###,###,###0").ToString();
            txt_seaclaimspouse_cy.Text = objPersonalTaxCredits.seaclaimspouse.ToString("#,###,###,###0").ToString();
            // Day counts use "##0", which shows the same whole-number text as "#0".
            txt_seanodaysself_cy.Text = objPersonalTaxCredits.seanodaysself.ToString("##0").ToString();
            txt_seanodaysspouse_cy.Text = objPersonalTaxCredits.seanodaysspouse.ToString("##0").ToString();
            txt_seasalaryself_cy.Text = objPersonalTaxCredits.seasalaryself.ToString("#,###,###,###0").ToString();
            txt_seasalaryspouse_cy.Text = objPersonalTaxCredits.seasalaryspouse.ToString("#,###,###,###0").ToString();
            txt_seedcapitalself.Text = objPersonalTaxCredits.seedcapitalself.ToString("#,###,###,###0").ToString();
            txt_seedcapitalspouse.Text = objPersonalTaxCredits.seedcapitalspouse.ToString("#,###,###,###0").ToString();



            txt_totalexpenses_cy.Text = objPersonalTaxCredits.totalexpenses.ToString("#,###,###,###0").ToString();

            txt_totaldeductions_cy.Text = objPersonalTaxCredits.totaldeductions.ToString("#,###,###,###0").ToString();
            txt_approvedcharities_cy.Text = objPersonalTaxCredits.approvedcharities.ToString("#,###,###,###0").ToString();
            txt_approvedcharitiesspouse_cy.Text = objPersonalTaxCredits.approvedcharitiesspouse.ToString("#,###,###,###0").ToString();
            txt_amtmedagetaxself_cy.Text = objPersonalTaxCredits.amtmedagetaxself.ToString("#,###,###,###0").ToString();
            txt_amtmedagetaxspouse_cy.Text = objPersonalTaxCredits.amtmedagetaxspouse.ToString("#,###,###,###0").ToString();
            txt_amtmedcontribself_cy.Text = objPersonalTaxCredits.amtmedcontribself.ToString("#,###,###,###0").ToString();
            txt_amtmedcontribspouse_cy.Text = objPersonalTaxCredits.amtmedcontribspouse.ToString("#,###,###,###0").ToString();
            txt_amtnursingexpenses_cy.Text = objPersonalTaxCredits.amtnursingexpenses.ToString("#,###,###,###0").ToString();
            txt_totaldeductionsO_cy.Text = objPersonalTaxCredits.totaldeductionsO.ToString("#,###,###,###0").ToString();
            txt_compensationO_cy.Text = objPersonalTaxCredits.compensationO.ToString("#,###,###,###0").ToString();
            txt_insdeductionO_cy.Text = objPersonalTaxCredits.insdeductionO.ToString("#,###,###,###0").ToString();
            txt_publicdeductionO_cy.Text = objPersonalTaxCredits.publicdeductionO.ToString("#,###,###,###0").ToString();
            txt_eiiamtself_cy.Text = objPersonalTaxCredits.eiiamtself.ToString("#,###,###,###0").ToString();
            txt_eiiamtspouse_cy.Text = objPersonalTaxCredits.eiiamtspouse.ToString("#,###,###,###0").ToString();


            // The nursinghome1 text goes into a memo edit control rather than a single-line text
            // box.
            medit_nursinghome1_cy.Text = objPersonalTaxCredits.nursinghome1.ToString();


            // Each yes/no field is matched with ToUpper against "YES", so "yes" or "Yes" ticks the
            // box. Unlike wereassessspouse above, no Trim is applied, so "YES " with a trailing
            // space leaves the box unticked. Any value other than yes unticks it.
            if (objPersonalTaxCredits.blindallowself.ToUpper() == "YES")
            {
                chk_blindallowself.Checked = true;
            }
            else
            {
                chk_blindallowself.Checked = false;
            }
            if (objPersonalTaxCredits.blindallowspouse.ToUpper() == "YES")
            {
                chk_blindallowspouse.Checked = true;
            }
            else
            {
                chk_blindallowspouse.Checked = false;
            }
            if (objPersonalTaxCredits.dogallowself.ToUpper() == "YES")
            {
                chk_dogallowself.Checked = true;
            }
            else
            {
                chk_dogallowself.Checked = false;
            }
            if (objPersonalTaxCredits.dogallowspouse.ToUpper() == "YES")
            {
                chk_dogallowspouse.Checked = true;
            }
            else
            {
                chk_dogallowspouse.Checked = false;
            }
            if (objPersonalTaxCredits.indicatepropincentiveself.ToUpper() == "YES")
            {
                chk_indicatepropincentiveself.Checked = true;
            }
            else
            {
                chk_indicatepropincentiveself.Checked = false;
            }
            if (objPersonalTaxCredits.indicatepropincentivespouse.ToUpper() == "YES")
            {
                chk_indicatepropincentivespouse.Checked = true;
            }
            else
            {
                chk_indicatepropincentivespouse.Checked = false;
            }
            // The lookback value sets chk_lookback using the same case-insensitive "YES" rule as
            // the other check boxes.
            if (objPersonalTaxCredits.lookback.ToUpper() == "YES")
            {
                chk_lookback.Checked = true;
            }
            else
            {
                chk_lookback.Checked = false;
            }
            if (objPersonalTaxCredits.payeself.ToUpper() == "YES")
            {
                chk_payeself.Checked = true;
            }
            else
            {
                chk_payeself.Checked = false;
            }
            if (objPersonalTaxCredits.payespouse.ToUpper() == "YES")
            {
                chk_payespouse.Checked = true;
            }
            else
            {
                chk_payespouse.Checked = false;
            }
            if (objPersonalTaxCredits.yomrelief.ToUpper() == "YES")
            {
                chk_yomrelief_cy.Checked = true;
            }
            else
            {
                chk_yomrelief_cy.Checked = false;
            }
            if (objPersonalTaxCredits.claimfamilytaxcredit.ToUpper() == "YES")
            {
                chk_claimfamilytaxcredit_cy.Checked = true;
            }
            else
            {
                chk_claimfamilytaxcredit_cy.Checked = false;
            }

            // The allowance amount is rebuilt from the count text just written to
            // txt_numincapchild_cy. This replaces the stored incapchildallowamt loaded a little
            // earlier. For example, if SetValue returns 2 for that text, the field gets 2 × 3300 =
            // 6600.
            double c = 0;

            c = SetValue(txt_numincapchild_cy.Text) * 3300;

            // The value is assigned through EditValue as a raw double rather than as formatted
            // Text, so the control applies its own display format.
            txt_incapchildallowamt_cy.EditValue = c;

            // These loaders run after all the record fields are filled, and before boolFromGetData
            // is set back to false.
            GetBESCert();
            GetFilmCert();
            GetEiiCert();
            GetTutionFees();
            boolFromGetData = false;
        }

        /// <summary>
        /// Fills ten pairs of certificate text boxes, Self1/Spouse1 through Self10/Spouse10, from
        /// records numbered 1 to 10. It makes one FetchBESCert2008Record call per number, using the
        /// same BriteRel client, tax year id, connection and tax year that GetData uses.
        /// </summary>
        public void GetBESCert()
        {

            // A single clsPTaxBESCert variable is reused for all ten slots. Each block calls
            // InitDatabaseField on the current object, then replaces the variable with the result
            // of the next fetch.
            PT_BusinessLayer.clsPTaxBESCert objBESCert = new PT_BusinessLayer.clsPTaxBESCert();

            objBESCert.InitDatabaseField();
            // The first argument picks the certificate slot. Slot 1 fills the text boxes ending in
            // 1, and the same number-to-suffix mapping holds through slot 10.
            objBESCert = objBESCertDBL.FetchBESCert2008Record(1, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // amount and spouse are written with a plain ToString and no format string. Unlike the
            // GetData money fields, these show no group separators and keep any fractional part.
            this.txt_ServiceCertamountSelf1.Text = objBESCert.amount.ToString();
            this.txt_ServiceCertamountSpouse1.Text = objBESCert.spouse.ToString();

            objBESCert.InitDatabaseField();
            // Slot 2 follows the same pattern as slot 1, and fills the Self2 and Spouse2 boxes.
            objBESCert = objBESCertDBL.FetchBESCert2008Record(2, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_ServiceCertamountSelf2.Text = objBESCert.amount.ToString();
            this.txt_ServiceCertamountSpouse2.Text = objBESCert.spouse.ToString();

            objBESCert.InitDatabaseField();
            objBESCert = objBESCertDBL.FetchBESCert2008Record(3, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_ServiceCertamountSelf3.Text = objBESCert.amount.ToString();
            this.txt_ServiceCertamountSpouse3.Text = objBESCert.spouse.ToString();

            objBESCert.InitDatabaseField();
            objBESCert = objBESCertDBL.FetchBESCert2008Record(4, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_ServiceCertamountSelf4.Text = objBESCert.amount.ToString();
            this.txt_ServiceCertamountSpouse4.Text = objBESCert.spouse.ToString();

            objBESCert.InitDatabaseField();
            objBESCert = objBESCertDBL.FetchBESCert2008Record(5, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_ServiceCertamountSelf5.Text = objBESCert.amount.ToString();
            this.txt_ServiceCertamountSpouse5.Text = objBESCert.spouse.ToString();

            objBESCert.InitDatabaseField();
            objBESCert = objBESCertDBL.FetchBESCert2008Record(6, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_ServiceCertamountSelf6.Text = objBESCert.amount.ToString();
            this.txt_ServiceCertamountSpouse6.Text = objBESCert.spouse.ToString();

            objBESCert.InitDatabaseField();
            objBESCert = objBESCertDBL.FetchBESCert2008Record(7, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_ServiceCertamountSelf7.Text = objBESCert.amount.ToString();
            this.txt_ServiceCertamountSpouse7.Text = objBESCert.spouse.ToString();

            objBESCert.InitDatabaseField();
            objBESCert = objBESCertDBL.FetchBESCert2008Record(8, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_ServiceCertamountSelf8.Text = objBESCert.amount.ToString();
            this.txt_ServiceCertamountSpouse8.Text = objBESCert.spouse.ToString();

            objBESCert.InitDatabaseField();
            objBESCert = objBESCertDBL.FetchBESCert2008Record(9, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_ServiceCertamountSelf9.Text = objBESCert.amount.ToString();
            this.txt_ServiceCertamountSpouse9.Text = objBESCert.spouse.ToString();

            objBESCert.InitDatabaseField();
            // Slot 10 is the last slot; no record above number 10 is read, so there are exactly
            // ten Self/Spouse box pairs to fill.
            objBESCert = objBESCertDBL.FetchBESCert2008Record(10, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_ServiceCertamountSelf10.Text = objBESCert.amount.ToString();
            this.txt_ServiceCertamountSpouse10.Text = objBESCert.spouse.ToString();
        }


    }
}
