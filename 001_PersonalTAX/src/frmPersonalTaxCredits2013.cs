/*
 * Loads one client's personal tax credit record for the current tax year and pushes it onto this
 * form's editors. GetData fetches the record through objPersonalTaxCreditsDBL, using the client,
 * tax-year id, connection string and year held on BriteRel. It then derives default credit amounts
 * from the status, assessment, previous-status, child-count and date-of-birth fields of objPInfo.
 * Next it formats each stored amount into its text box and turns each YES/other string into a
 * checkbox state. It ends by recomputing the incapacitated child amount and calling five further
 * loaders, with boolFromGetData raised for most of the load.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2013:frm_Master
    {
        /// <summary>
        /// Rebuilds the form from storage in a fixed order: fetch, default credit amounts, stored
        /// values, checkboxes, derived child amount, then the Get* loaders. objPInfo is read
        /// without a check, so it must already hold the client's personal details before this is
        /// called.
        /// </summary>
        public void GetData()
        {
            // Raised before any control is written, so code that checks boolFromGetData can tell
            // these assignments apart from user edits.
            boolFromGetData = true;
            // Replaces the form's objPersonalTaxCredits with a fresh record. It is fetched first
            // but only read after the credit defaults are set, so the defaults below never depend
            // on it.
            objPersonalTaxCredits = objPersonalTaxCreditsDBL.FetchPersonalTaxCreditsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // The defaults for txt_amount apply only to tax years 2011 and later. For earlier
            // years txt_amount keeps whatever value it already had.
            if (BriteRel.TaxYear >= 2011)
            {
                // The blocks below are independent ifs, not one else-if chain, so several can
                // match one client and the last match wins. A status that no block tests, such as
                // 6, leaves txt_amount unchanged.
                if (objPInfo.status == 1)
                {
                    txt_amount.EditValue = 1650;
                }

                // For status 8, 3300 requires a previous status of 2 or 7, a previous assessment
                // of 1, and a spouse answer of YES after trimming and upper-casing. Every other
                // case gives 1650.
                if (objPInfo.status == 8)
                {
                    if (objPInfo.prevstatus == 2 || objPInfo.prevstatus == 7)
                    {
                        if (objPInfo.previousassessment == 1 && objPInfo.wereassessspouse.Trim().ToUpper() == "YES")
                            txt_amount.EditValue = 3300;
                        else
                            txt_amount.EditValue = 1650;
                    }
                    else
                        txt_amount.EditValue = 1650;
                }

                // Status 9 uses exactly the same rule as status 8.
                if (objPInfo.status == 9)
                {
                    if (objPInfo.prevstatus == 2 || objPInfo.prevstatus == 7)
                    {
                        if (objPInfo.previousassessment == 1 && objPInfo.wereassessspouse.Trim().ToUpper() == "YES")
                            txt_amount.EditValue = 3300;
                        else
                            txt_amount.EditValue = 1650;
                    }
                    else
                        txt_amount.EditValue = 1650;
                }

                // For status 10 with children, only a previous status of 0 or below, or of 7, is
                // handled. For example, prevstatus 2 with one child matches none of these branches
                // and leaves txt_amount untouched.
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

                // Status 2 with assessment 1 starts at 3300 here, and later blocks may override
                // it. Trace for prevstatus 4 with no children: 3300 here, 2190 below, then 1650 in
                // the block further down when the spouse answer is not YES, and finally 2190
                // again, so the result is 2190.
                if (objPInfo.status == 2 && objPInfo.assessment == 1)
                {
                    txt_amount.EditValue = 3300;
                }

                // Each refinement of status 2 with assessment 1 repeats the full condition, so it
                // only overwrites the 3300 set just above for the matching previous status.
                if (objPInfo.status == 2 && objPInfo.assessment == 1 && objPInfo.prevstatus == 5)
                {
                    txt_amount.EditValue = 1650;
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

                // Any assessment other than 1 gives 1650 for status 2, unless the block with
                // assessment 2 or 3 and previous status 4 or 10 overrides it further down.
                if (objPInfo.status == 2 && objPInfo.assessment != 1)
                {
                    txt_amount.EditValue = 1650;
                }

                // Needs a previous assessment above 1, so a previous assessment of exactly 1 with
                // a NO answer does not reach this branch. That case gets 1650 from the later check
                // on prevstatus > 2 instead.
                if (objPInfo.status == 2 && objPInfo.assessment == 1 && objPInfo.prevstatus == 7 && objPInfo.previousassessment > 1 && objPInfo.wereassessspouse.Trim().ToUpper() == "NO")
                {
                    txt_amount.EditValue = 1650;
                }

                // Status 7 follows the same pattern as status 2: 3300 for assessment 1, then
                // narrower overrides for previous status 4 or 1, and 1650 when assessment is not
                // 1.
                if (objPInfo.status == 7 && objPInfo.assessment == 1)
                {
                    txt_amount.EditValue = 3300;
                }

                if (objPInfo.status == 7 && objPInfo.assessment == 1 && objPInfo.prevstatus == 4 && objPInfo.Nochildren == 0)
                {
                    txt_amount.EditValue = 2190;
                }

                // Applies only when assessment is 2 or 3, previous status is 4 or 10, and there
                // are no children. It then overwrites the 1650 set by the assessment != 1 block
                // above with 2190.
                if (objPInfo.status == 2)
                {
                    if (objPInfo.assessment == 2 || objPInfo.assessment == 3)
                    {
                        if (objPInfo.prevstatus == 4 || objPInfo.prevstatus == 10)
                        {
                            if (objPInfo.Nochildren == 0)
                            {
                                txt_amount.EditValue = 2190;
                            }
                        }
                    }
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

                // For status 3 the child count and previous status decide the amount. Previous
                // status 2 gives 3300 whatever the child count. Previous status 0 or -1 gives 2190
                // without children and 1650 with them. Any other previous status leaves txt_amount
                // as it was.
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

                // Convert.ToString wraps the spouse answer here. Only prevstatus 2, previous
                // assessment 1 and a YES answer give 3300; everything else gives 1650.
                if (objPInfo.status == 5)
                {
                    if (objPInfo.prevstatus == 2 && objPInfo.previousassessment == 1 && Convert.ToString(objPInfo.wereassessspouse).Trim().ToUpper() == "YES")
                    {
                        txt_amount.EditValue = 3300;
                    }
                    else
                    {
                        txt_amount.EditValue = 1650;
                    }
                }

                // Status 4 gives 3300 either through the full previous-year test or when either
                // spouse answer alone is YES. Only when both answers are not YES does it fall to
                // 1650.
                if (objPInfo.status == 4)
                {
                    if (objPInfo.prevstatus == 2 && objPInfo.previousassessment == 1 && Convert.ToString(objPInfo.wereassessspouse).Trim().ToUpper() == "YES")
                    {
                        txt_amount.EditValue = 3300;
                    }
                    else if (Convert.ToString(objPInfo.wereassessspouse).Trim().ToUpper() == "YES" || Convert.ToString(objPInfo.aremaintspouse).Trim().ToUpper() == "YES")
                    {
                        txt_amount.EditValue = 3300;
                    }
                    else
                    {
                        txt_amount.EditValue = 1650;
                    }
                }

                // Runs after all the status 2 rules above and can undo them. Any previous status
                // above 2 with a spouse answer other than YES resets the amount to 1650.
                if (objPInfo.status == 2 && objPInfo.assessment == 1)
                {
                    if (objPInfo.prevstatus > 2 && Convert.ToString(objPInfo.wereassessspouse).Trim().ToUpper() != "YES")
                    {
                        txt_amount.EditValue = 1650;
                    }

                    // The outer block already guarantees status 2 and assessment 1. This restores
                    // 2190 for previous status 4 with no children, whatever the line before just
                    // set.
                    if (objPInfo.status == 2 && objPInfo.assessment == 1 && objPInfo.prevstatus == 4 && objPInfo.Nochildren == 0)
                    {
                        txt_amount.EditValue = 2190;
                    }
                }

                // The final status 2 rule, so it wins over everything above. Previous status 2 or
                // 7, previous assessment 1 and a YES answer always end at 3300. Trace for
                // prevstatus 7, previous assessment 1, answer NO: 3300, then 1650 from the
                // prevstatus > 2 check, and this block does not fire, so the result is 1650.
                if (objPInfo.status == 2)
                {
                    if (objPInfo.prevstatus == 2 || objPInfo.prevstatus == 7)
                    {
                        if (objPInfo.previousassessment == 1 && Convert.ToString(objPInfo.wereassessspouse).Trim().ToUpper() == "YES")
                        {
                            txt_amount.EditValue = 3300;
                        }
                    }
                }
            }

            // The age credit is considered when either date of birth falls in years 2 through
            // 1949. The Year > 1 test excludes an unset DateTime, whose year is 1. When neither
            // date qualifies, txt_amtagetaxcredit is not written at all.
            if ((objPInfo.dobself.Year > 1 && objPInfo.dobself.Year <= 1949) || (objPInfo.dobspouse.Year > 1 && objPInfo.dobspouse.Year <= 1949))
            {
                // Unlike the txt_amount section, this is a single else-if chain, so the first
                // matching branch decides. Tests written as != "NO" also pass for a blank answer.
                if (objPInfo.status == 2 && (objPInfo.assessment == 1 || objPInfo.assessment == 2) && objPInfo.prevstatus == 7 && Convert.ToString(objPInfo.wereassessspouse).Trim().ToUpper() != "NO")
                {
                    txt_amtagetaxcredit.EditValue = 490;
                }
                else if ((objPInfo.status == 3 || objPInfo.status == 4 || objPInfo.status == 5) && objPInfo.prevstatus == 2 && Convert.ToString(objPInfo.wereassessspouse).Trim().ToUpper() != "NO")
                {
                    txt_amtagetaxcredit.EditValue = 490;
                }
                else if (objPInfo.status == 6 && objPInfo.assessment == 1)
                {
                    txt_amtagetaxcredit.EditValue = 490;
                }
                else if ((objPInfo.status == 6 || objPInfo.status == 7 || objPInfo.status == 8 || objPInfo.status == 9) && objPInfo.prevstatus == 7 && Convert.ToString(objPInfo.wereassessspouse).Trim().ToUpper() != "NO")
                {
                    txt_amtagetaxcredit.EditValue = 490;
                }
                else if ((objPInfo.status == 2 || objPInfo.status == 7) && objPInfo.assessment == 1 && Convert.ToString(objPInfo.wereassessspouse).Trim().ToUpper() != "YES" && objPInfo.previousassessment == 0 && objPInfo.prevstatus == 0)
                {
                    txt_amtagetaxcredit.EditValue = 490;
                }
                else if (objPInfo.status == 2 && objPInfo.assessment == 3 && objPInfo.prevstatus == 7 && Convert.ToString(objPInfo.wereassessspouse).Trim().ToUpper() != "NO" && objPInfo.previousassessment == 1)
                {
                    txt_amtagetaxcredit.EditValue = 490;
                }
                else if (objPInfo.status == 2 && objPInfo.assessment == 1 && objPInfo.prevstatus == 0 && Convert.ToString(objPInfo.wereassessspouse).Trim().ToUpper() == "NO")
                {
                    txt_amtagetaxcredit.EditValue = 490;
                }
                else if ((objPInfo.status == 7 || objPInfo.status == 2) && objPInfo.assessment == 2 && objPInfo.prevstatus == 0 && Convert.ToString(objPInfo.wereassessspouse).Trim().ToUpper() == "NO" && (objPInfo.previousassessment == 0 || objPInfo.previousassessment == 1))
                {
                    if (objPInfo.dobself.Year > 1 && objPInfo.dobself.Year <= 1949)
                    {
                        txt_amtagetaxcredit.EditValue = 245;
                    }
                    else
                    {
                        txt_amtagetaxcredit.EditValue = 0;
                    }
                }
                else if ((objPInfo.status == 7 || objPInfo.status == 2) && objPInfo.assessment == 3 && objPInfo.prevstatus == 0 && Convert.ToString(objPInfo.wereassessspouse).Trim().ToUpper() == "NO" && (objPInfo.previousassessment == 0 || objPInfo.previousassessment == 1))
                {
                    if (objPInfo.dobself.Year > 1 && objPInfo.dobself.Year <= 1949)
                    {
                        txt_amtagetaxcredit.EditValue = 245;
                    }
                    else
                    {
                        txt_amtagetaxcredit.EditValue = 0;
                    }
                }
                else
                {
                    txt_amtagetaxcredit.EditValue = 245;
                }
            }

            // The pattern groups digits with the culture's separator and shows no decimals, with a
            // trailing 0 so zero shows as "0". For example, 1234567 becomes "1,234,567" under an
            // English culture.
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
            // Landlord and address fields are text and are copied without formatting.
            txt_landlord.Text = objPersonalTaxCredits.landlord.ToString();
            txt_landlordppsn.Text = objPersonalTaxCredits.landlordppsn.ToString();
            txt_lordaddress1.Text = objPersonalTaxCredits.lordaddress1.ToString();
            txt_lordaddress2.Text = objPersonalTaxCredits.lordaddress2.ToString();

            // Counts use "#0", so 0 shows as "0" with no grouping.
            txt_norelative_cy.Text = objPersonalTaxCredits.norelative.ToString("#0").ToString();
            txt_norelativespouse_cy.Text = objPersonalTaxCredits.norelativespouse.ToString("#0").ToString();
            // boolFromGetData is cleared here, before the remaining fields, checkboxes and loaders
            // are assigned, and set false again at the end of the method.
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
            txt_seaclaimself_cy.Text = objPersonalTaxCredits.seaclaimself.ToString("#,###,###,###0").ToString();
            txt_seaclaimspouse_cy.Text = objPersonalTaxCredits.seaclaimspouse.ToString("#,###,###,###0").ToString();
            // Day counts use "##0": no grouping, at least one digit.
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

            // The nursing home memo text is copied as stored.
            medit_nursinghome1_cy.Text = objPersonalTaxCredits.nursinghome1.ToString();


            // Each flag is checked only when the stored string upper-cases to exactly YES. "yes"
            // and "Yes" tick the box, while " yes" with a space, NO or an empty string leave it
            // cleared. Each box is set explicitly both ways, so no state from a previous client
            // carries over.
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
            if (objPersonalTaxCredits.rentconfirmationself.ToUpper() == "YES")
            {
                chk_rentconfirmationself_cy.Checked = true;
            }
            else
            {
                chk_rentconfirmationself_cy.Checked = false;
            }
            if (objPersonalTaxCredits.rentconfirmationspouse.ToUpper() == "YES")
            {
                chk_rentconfirmationspouse_cy.Checked = true;
            }
            else
            {
                chk_rentconfirmationspouse_cy.Checked = false;
            }

            // Recomputed from the count just shown in txt_numincapchild_cy rather than taken from
            // the record. It overwrites the stored incapchildallowamt written a few lines above.
            // For example, a count of 2 gives 2 × 3300 = 6600.
            double incapchildallowamt = 0.0;
            incapchildallowamt = SetValue(txt_numincapchild_cy.Text) * 3300;
            txt_incapchildallowamt_cy.EditValue = incapchildallowamt;

            // These five loaders run last, after all controls are populated and after
            // boolFromGetData has been cleared.
            GetBESCert();
            GetFilmCert();
            GetEiiCert();
            GetTutionFees();
            GetChildDOB();
            

            // boolFromGetData is cleared once more so the form always leaves GetData with the flag
            // false.
            boolFromGetData = false;
        }
    }
}
