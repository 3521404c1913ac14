/*
 * Loads one client's stored personal tax credit and medical insurance relief records for the tax
 * year held in BriteRel, and copies them into the controls of the 2019 tax credits form. Before
 * copying, it works out the personal credit amount and an age credit. The personal credit comes
 * from the filing status, previous status, assessment basis, spouse flags and child count in
 * objPInfo. The age credit applies when the taxpayer or spouse reaches 65 in the tax year. Stored
 * amounts are rounded and grouped, YES/NO text becomes checkbox states, and the incapacitated
 * child allowance is recomputed from its count. objPInfo and BriteRel must be filled before the
 * call, and it ends by running further loaders once every field is written.
 */
using DevExpress.XtraEditors;
using PT_BusinessLayer;
using System;
using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2019 : frm_Master
    {
        /// <summary>
        /// Works in a fixed order: fetch, personal credit, age credit, record fields, then the
        /// extra loaders. Any control that no branch or assignment reaches keeps whatever it held
        /// before the call.
        /// </summary>
        public void GetData()
        {
            // Raised before any control is written and lowered partway through the copying, just
            // before the incapacitated child count is written. Only the controls filled up to that
            // point are written while it is true.
            boolFromGetData = true;

            // Both records are fetched with the same client, tax year ID, connection string and
            // tax year from BriteRel, so those must be set before the form loads. Neither
            // result is checked for null before its members are read below.
            objPersonalTaxCredits = objPersonalTaxCreditsDBL.FetchPersonalTaxCreditsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // This second record feeds the sixteen numbered self and spouse insurance rows filled
            // after the credit checkboxes.
            this.objPTaxMedicalInsuranceRelief = this.objMedicalInsuranceReliefDBL.FetchPTaxMedicalInsuranceRelief(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            // For years before 2011 this whole block is skipped and txt_amount keeps its previous
            // value. Inside it the tests are separate ifs, not an else chain, so several can fire
            // and the last one to match decides the amount; reordering them changes results. A
            // status no test names, such as 6, also leaves txt_amount unchanged. objPInfo is read
            // here but not loaded by this method.
            if (BriteRel.TaxYear >= 2011)
            {
                // Status 1 gets 1650 outright; no later test in the block looks at status 1, so
                // nothing overwrites it.
                if (objPInfo.status == 1)
                {
                    //                SELF PERSON-WITH OR WITHOUT CHILDREN
                    txt_amount.EditValue = 1650;
                }

                // For status 8 the higher 3300 needs all three: a previous status of 2 or 7,
                // previousassessment equal to 1, and wereassessspouse reading YES after trimming
                // and upper-casing. Example: prevstatus 7, previousassessment 1 and
                // wereassessspouse " yes " give 3300; the same with previousassessment 2 gives
                // 1650.
                if (objPInfo.status == 8)
                {
                    if (objPInfo.prevstatus == 2 || objPInfo.prevstatus == 7)
                    {
                        // The && stops before wereassessspouse is read when previousassessment is
                        // not 1, so only cases that reach the Trim need that string to be
                        // non-null.
                        if (objPInfo.previousassessment == 1 && objPInfo.wereassessspouse.Trim().ToUpper() == "YES")
                        {
                            txt_amount.EditValue = 3300;
                        }
                        else
                        {
                            txt_amount.EditValue = 1650;
                        }
                    }
                    else
                    {
                        txt_amount.EditValue = 1650;
                    }
                }

                // Status 9 goes through exactly the same tests and amounts as status 8.
                if (objPInfo.status == 9)
                {
                    if (objPInfo.prevstatus == 2 || objPInfo.prevstatus == 7)
                    {
                        if (objPInfo.previousassessment == 1 && objPInfo.wereassessspouse.Trim().ToUpper() == "YES")
                        {
                            txt_amount.EditValue = 3300;
                        }
                        else
                        {
                            txt_amount.EditValue = 1650;
                        }
                    }
                    else
                    {
                        txt_amount.EditValue = 1650;
                    }
                }
                // Status 10 splits on the child count: no children gives 2190 whatever the
                // previous status. With children, a previous status of zero or below gives 1650
                // and a previous status of 7 gives 3300. Any other previous status with children,
                // or a negative child count, matches none of the three and leaves txt_amount
                // unchanged.
                if (objPInfo.status == 10 && objPInfo.Nochildren == 0)
                {
                    //                widowed parent - children attained age 18 prior to the date of death of the spouse(can include step children)
                    txt_amount.EditValue = 2190;
                }
                else if (objPInfo.status == 10 && objPInfo.Nochildren > 0 && objPInfo.prevstatus <= 0)
                {
                    //                   widowed parent - with children(include step children)
                    txt_amount.EditValue = 1650;
                }
                else if (objPInfo.status == 10 && objPInfo.Nochildren > 0 && objPInfo.prevstatus == 7)
                {
                    //                   widowed parent - widowed mother with children(include step children) 
                    txt_amount.EditValue = 3300;
                }
                // This 3300 is only the starting point for a jointly assessed status 2. The status
                // 2 tests further down run later and can lower it to 1650 or 2190, or set 3300
                // again.
                if (objPInfo.status == 2 && objPInfo.assessment == 1)
                {
                    //                MARRIED COUPLE ASSESSED JOINTLY - BOTH SPOUSES LIVING
                    txt_amount.EditValue = 3300;
                }

                // A previous status of 5 lowers the joint amount to 1650. Example: status 2,
                // assessment 1, prevstatus 5 gets 3300 above and 1650 here. The later
                // previous-status-above-2 test can only set 1650 again, so 1650 stands.
                if (objPInfo.status == 2 && objPInfo.assessment == 1 && objPInfo.prevstatus == 5)
                {
                    //                 MARRIED COUPLE ASSESSED SEPARATELY - BOTH SPOUSES LIVING
                    txt_amount.EditValue = 1650;
                }

                // Example: status 2, assessment 1, prevstatus 4, no children gets 3300 above and
                // 2190 here. The later previous-status-above-2 test may drop it to 1650, but the
                // nested check right after it restores 2190, so the final amount is 2190.
                if (objPInfo.status == 2 && objPInfo.assessment == 1 && objPInfo.prevstatus == 4 && objPInfo.Nochildren == 0)
                {
                    //                QUALIFYING WIDOW'S /WIDOWER
                    txt_amount.EditValue = 2190;
                }
                // Same as the test above but with at least one child, giving 1650. The later
                // previous-status-above-2 test can only give 1650 again, and the final status 2
                // test needs prevstatus 2 or 7, so 1650 stands.
                if (objPInfo.status == 2 && objPInfo.assessment == 1 && objPInfo.prevstatus == 4 && objPInfo.Nochildren > 0)
                {
                    //                WIDOW /WIDOWER WITH DEP CHILD 
                    txt_amount.EditValue = 1650;
                }
                // No later status 2 test accepts a previous status of 1, so this 1650 is the final
                // amount for that case.
                if (objPInfo.status == 2 && objPInfo.assessment == 1 && objPInfo.prevstatus == 1)
                {
                    //                MARRIED COUPLE ASSESSED JOINTLY-EARNED INCOME
                    txt_amount.EditValue = 1650;
                }
                // Any assessment other than 1 under status 2 starts at 1650. The nested test below
                // may raise it to 2190, and the final status 2 test may raise it to 3300. Example:
                // assessment 2, prevstatus 2, previousassessment 1, wereassessspouse YES ends at
                // 3300.
                if (objPInfo.status == 2 && objPInfo.assessment != 1)
                {
                    //                MARRIED COUPLE ASSESSED SEPARATELY
                    txt_amount.EditValue = 1650;
                }
                // Needs previousassessment above 1 and wereassessspouse exactly NO after trimming,
                // so an empty value fails this test. The final status 2 test needs
                // previousassessment 1, so it cannot undo this 1650.
                if (objPInfo.status == 2 && objPInfo.assessment == 1 && objPInfo.prevstatus == 7 && objPInfo.previousassessment > 1 && objPInfo.wereassessspouse.Trim().ToUpper() == "NO")
                {
                    //                MARRIED COUPLE ASSESSED JOINT-WIDOWED PARENT WITH DEP CHILDREN
                    txt_amount.EditValue = 1650;
                }
                // Status 7 with joint assessment starts at 3300, in the same pattern as status 2;
                // the status 7 tests below lower it for previous status 4 or 1. Example: status 7,
                // assessment 1, prevstatus 0 ends at 3300.
                if (objPInfo.status == 7 && objPInfo.assessment == 1)
                {
                    //                WIDOWED PARENT-WIDOWED MOTHER WITH DEP CHILDREN
                    txt_amount.EditValue = 3300;
                }
                // Covers previous status 4 with no children. The with-children case is the status
                // 7 test after the status 2 separate-assessment check, and the two child tests
                // cannot both match.
                if (objPInfo.status == 7 && objPInfo.assessment == 1 && objPInfo.prevstatus == 4 && objPInfo.Nochildren == 0)
                {
                    //                WIDOWED PARENT-WIDOWED MOTHER-N0 CHILDREN
                    txt_amount.EditValue = 2190;
                }
                // Only assessment values 2 and 3 reach the inner test, so any other non-1
                // assessment stays at the 1650 set earlier. Example: assessment 3, prevstatus 10,
                // no children gets 1650 earlier and 2190 here. The final status 2 test does not
                // accept prevstatus 10, so 2190 stands.
                if (objPInfo.status == 2)
                {
                    if (objPInfo.assessment == 2 || objPInfo.assessment == 3)
                    {
                        if (objPInfo.prevstatus == 4 || objPInfo.prevstatus == 10)
                        {
                            if (objPInfo.Nochildren == 0)
                            {
                                //                WIDOWED PARENT-WIDOWED MOTHER-N0 CHILDREN
                                txt_amount.EditValue = 2190;
                            }
                        }
                    }
                }
                // Replaces the starting 3300 for a jointly assessed status 7 whose previous status
                // is 4 and who has at least one child.
                if (objPInfo.status == 7 && objPInfo.assessment == 1 && objPInfo.prevstatus == 4 && objPInfo.Nochildren > 0)
                {
                    //                WIDOWED PARENT-WIDOWED MOTHER WITH DEP CHILDREN
                    txt_amount.EditValue = 1650;
                }
                // A previous status of 1 lowers the jointly assessed status 7 amount from 3300 to
                // 1650.
                if (objPInfo.status == 7 && objPInfo.assessment == 1 && objPInfo.prevstatus == 1)
                {
                    //                WIDOWED MOTHER -JOINTLY ASSESSED-SPOUSE DIED EARLIER IN YEAR
                    txt_amount.EditValue = 1650;
                }
                // Any non-joint assessment under status 7 gives 1650 whatever the previous status;
                // no later test in the block looks at status 7.
                if (objPInfo.status == 7 && objPInfo.assessment != 1)
                {
                    //                WIDOWED MOTHER -SEPARATE ASSESSMENT-SPOUSE DIED EARLIER IN YEAR
                    txt_amount.EditValue = 1650;
                }
                // Status 3 sets an amount only for previous status 2, 0 or -1. Any other previous
                // status, or a negative child count, leaves txt_amount unchanged. Example: no
                // children with prevstatus -1 gives 2190; children with prevstatus 2 gives 3300.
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
                            //                   single person with children maint by widowed parent
                            txt_amount.EditValue = 3300;
                        }
                        if (objPInfo.prevstatus == 0 || objPInfo.prevstatus == -1)
                        {
                            txt_amount.EditValue = 1650;
                        }
                    }
                }
                // Status 5 reaches 3300 only with prevstatus 2, previousassessment 1 and
                // wereassessspouse YES; every other status 5 case gets 1650. No later test looks
                // at status 5.
                if (objPInfo.status == 5)
                {
                    if (objPInfo.prevstatus == 2 && objPInfo.previousassessment == 1 && objPInfo.wereassessspouse.Trim().ToUpper() == "YES")
                    {
                        txt_amount.EditValue = 3300; //                    WIDOWED  PARENT -ADDITIONAL WIDOWED PERSONS ALLOWANCE
                    }
                    else
                    {
                        txt_amount.EditValue = 1650;
                    }
                }
                // Any case passing the first test also passes the second, so the outcome is 3300
                // whenever wereassessspouse or aremaintspouse reads YES after trimming, and 1650
                // otherwise. aremaintspouse is read only when wereassessspouse is not YES.
                if (objPInfo.status == 4)
                {
                    if (objPInfo.prevstatus == 2 && objPInfo.previousassessment == 1 && objPInfo.wereassessspouse.Trim().ToUpper() == "YES")
                    {
                        txt_amount.EditValue = 3300; //                   WIDOWED SPOUSAL ALLOWANCE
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
                // Runs after every earlier status 2 joint test, so for a jointly assessed status 2
                // whatever it sets overrides them.
                if (objPInfo.status == 2 && objPInfo.assessment == 1)
                {
                    // Any previous status above 2 without a YES spouse flag drops the amount to
                    // 1650, including cases set to 3300 or 2190 above. Example: status 2,
                    // assessment 1, prevstatus 10, wereassessspouse NO gets 3300 first and 1650
                    // here.
                    if (objPInfo.prevstatus > 2 && objPInfo.wereassessspouse.Trim().ToUpper() != "YES")
                    {
                        txt_amount.EditValue = 1650;
                    }
                    // Placed after the drop so that prevstatus 4 with no children ends at 2190
                    // even though the test above just set 1650. The outer condition is already
                    // true here, so only prevstatus and the child count decide.
                    if (objPInfo.status == 2 && objPInfo.assessment == 1 && objPInfo.prevstatus == 4 && objPInfo.Nochildren == 0)
                    {
                        //                WIDOWED PARENT-WIDOWED MOTHER-N0 CHILDREN
                        txt_amount.EditValue = 2190;
                    }
                }
                // Last test in the block, so it wins for status 2 under any assessment. It needs
                // wereassessspouse YES, the opposite of the drop above, so the two never both
                // fire. Example: assessment 1, prevstatus 7, previousassessment 1, YES ends at
                // 3300.
                if (objPInfo.status == 2)
                {
                    if (objPInfo.prevstatus == 2 || objPInfo.prevstatus == 7)
                    {
                        if (objPInfo.previousassessment == 1 && objPInfo.wereassessspouse.Trim().ToUpper() == "YES")
                        {
                            txt_amount.EditValue = 3300;
                        }
                    }
                }
            }

            // Runs for every tax year, unlike the block above. && binds tighter than ||, so this
            // qualifies when the self or the spouse date is set and that person reaches 65 by year
            // difference alone. A year above 1 rules out the default DateTime. Example: tax year
            // 2019 with dobself in any month of 1954 gives 65 and qualifies. If neither person
            // qualifies, txt_amtagetaxcredit is not set.
            if (objPInfo.dobself.Year > 1 && (BriteRel.TaxYear - objPInfo.dobself.Year) >= 65 || objPInfo.dobspouse.Year > 1 && (BriteRel.TaxYear - objPInfo.dobspouse.Year) >= 65)
            {
                // From here an else-if chain applies, so the first matching branch decides between
                // 490, 245 and 0. A blank wereassessspouse passes every != "NO" test.
                if (objPInfo.status == 2 && (objPInfo.assessment == 1 || objPInfo.assessment == 2) && objPInfo.prevstatus == 7 && objPInfo.wereassessspouse.Trim().ToUpper() != "NO")
                {
                    txt_amtagetaxcredit.EditValue = 490;
                }
                else if ((objPInfo.status == 3 || objPInfo.status == 4 || objPInfo.status == 5) && objPInfo.prevstatus == 2 && objPInfo.wereassessspouse.Trim().ToUpper() != "NO")
                {
                    txt_amtagetaxcredit.EditValue = 490;
                }
                else if (objPInfo.status == 6 && objPInfo.assessment == 1)
                {
                    txt_amtagetaxcredit.EditValue = 490;
                }
                else if ((objPInfo.status == 6 || objPInfo.status == 7 || objPInfo.status == 8 || objPInfo.status == 9) && objPInfo.prevstatus == 7 && objPInfo.wereassessspouse.Trim().ToUpper() != "NO")
                {
                    txt_amtagetaxcredit.EditValue = 490;
                }
                else if ((objPInfo.status == 2 || objPInfo.status == 7) && objPInfo.assessment == 1 && objPInfo.wereassessspouse.Trim().ToUpper() != "YES" && objPInfo.previousassessment == 0 && objPInfo.prevstatus == 0)
                {
                    txt_amtagetaxcredit.EditValue = 490;
                }
                else if (objPInfo.status == 2 && objPInfo.assessment == 3 && objPInfo.prevstatus == 7 && objPInfo.wereassessspouse.Trim().ToUpper() != "NO" && objPInfo.previousassessment == 1)
                {
                    txt_amtagetaxcredit.EditValue = 490;
                }
                else if (objPInfo.status == 2 && objPInfo.assessment == 1 && objPInfo.prevstatus == 0 && objPInfo.wereassessspouse.Trim().ToUpper() == "NO")
                {
                    txt_amtagetaxcredit.EditValue = 490;
                }
                else if ((objPInfo.status == 7 || objPInfo.status == 2) && objPInfo.assessment == 2 && objPInfo.prevstatus == 0 && objPInfo.wereassessspouse.Trim().ToUpper() == "NO" && (objPInfo.previousassessment == 0 || objPInfo.previousassessment == 1))
                {
                    // Re-tests only the self age; reaching the else means the spouse alone passed
                    // the outer test. Example: tax year 2019, self born 1960, spouse born 1950
                    // gives 0.
                    if (objPInfo.dobself.Year > 1 && (BriteRel.TaxYear - objPInfo.dobself.Year) >= 65)
                    {
                        txt_amtagetaxcredit.EditValue = 245;
                    }
                    else
                    {
                        txt_amtagetaxcredit.EditValue = 0;
                    }
                }
                else if ((objPInfo.status == 7 || objPInfo.status == 2) && objPInfo.assessment == 3 && objPInfo.prevstatus == 0 && objPInfo.wereassessspouse.Trim().ToUpper() == "NO" && (objPInfo.previousassessment == 0 || objPInfo.previousassessment == 1))
                {
                    if (objPInfo.dobself.Year > 1 && (BriteRel.TaxYear - objPInfo.dobself.Year) >= 65)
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
                    // Every other case that passed the age test gets 245, including statuses 1 and
                    // 10, which no branch above names. Example: status 1, born 1948, tax year 2019
                    // is aged 71 and gets 245.
                    txt_amtagetaxcredit.EditValue = 245;
                }
            }


            // Amounts use "#,###,###,###0": the value is rounded to a whole number and grouped
            // with the current culture's separator. A zero prints as "0" because of the final 0
            // placeholder. Example: 1234567 shows as "1,234,567" where the separator is a comma.
            // The trailing ToString on the formatted string returns the same text.
            txt_amtfilmself_cy.Text = objPersonalTaxCredits.amtfilmself.ToString("#,###,###,###0").ToString();
            txt_amtfilmspouse_cy.Text = objPersonalTaxCredits.amtfilmspouse.ToString("#,###,###,###0").ToString();
            txt_amthealthself_cy.Text = objPersonalTaxCredits.amthealthself.ToString("#,###,###,###0").ToString();
            txt_amthealthspouse_cy.Text = objPersonalTaxCredits.amthealthspouse.ToString("#,###,###,###0").ToString();
            txt_amtjobclaimself_cy.Text = objPersonalTaxCredits.amtjobclaimself.ToString("#,###,###,###0").ToString();
            txt_amtjobclaimspouse_cy.Text = objPersonalTaxCredits.amtjobclaimspouse.ToString("#,###,###,###0").ToString();
            txt_amtmedexpenses_cy.Text = objPersonalTaxCredits.amtmedexpenses.ToString("#,###,###,###0").ToString();
            txt_mednameself1_cy.Text = objPersonalTaxCredits.amtmedinsuranceself.ToString("#,###,###,###0").ToString();
            txt_amtrepaymentclaimedself_cy.Text = objPersonalTaxCredits.amtrepaymentclaimedself.ToString("#,###,###,###0").ToString();
            txt_amtrepaymentclaimedspouse_cy.Text = objPersonalTaxCredits.amtrepaymentclaimedspouse.ToString("#,###,###,###0").ToString();
            txt_amtspouseincome_cy.Text = objPersonalTaxCredits.amtspouseincome.ToString("#,###,###,###0").ToString();
            txt_approvedsportbodies_cy.Text = objPersonalTaxCredits.approvedsportbodies.ToString("#,###,###,###0").ToString();
            txt_approvedsportbodiesspouse_cy.Text = objPersonalTaxCredits.approvedsportbodiesspouse.ToString("#,###,###,###0").ToString();
            txt_claim.Text = objPersonalTaxCredits.claim.ToString("#,###,###,###0").ToString();
            txt_compensation_cy.Text = objPersonalTaxCredits.compensation.ToString("#,###,###,###0").ToString();
            txt_insdeductionO_cy.Text = objPersonalTaxCredits.diagnosticexpenses.ToString("#,###,###,###0").ToString();
            txt_publicdeductionO_cy.Text = objPersonalTaxCredits.drugsexpenses.ToString("#,###,###,###0").ToString();
            txt_incappersonallow_cy.Text = objPersonalTaxCredits.incappersonallow.ToString("#,###,###,###0").ToString();
            txt_incappersonallowspouse_cy.Text = objPersonalTaxCredits.incappersonallowspouse.ToString("#,###,###,###0").ToString();
            txt_insdeduction_cy.Text = objPersonalTaxCredits.insdeduction.ToString("#,###,###,###0").ToString();
            // Landlord names, identifier and addresses are copied as plain text with no number
            // format.
            txt_landlord.Text = objPersonalTaxCredits.landlord.ToString();
            txt_landlordppsn.Text = objPersonalTaxCredits.landlordppsn.ToString();
            txt_lordaddress1.Text = objPersonalTaxCredits.lordaddress1.ToString();
            txt_lordaddress2.Text = objPersonalTaxCredits.lordaddress2.ToString();
            // Relative counts use "#0", so zero shows as "0" and no group separator is added.
            txt_norelative_cy.Text = objPersonalTaxCredits.norelative.ToString("#0").ToString();
            txt_norelativespouse_cy.Text = objPersonalTaxCredits.norelativespouse.ToString("#0").ToString();
            // From here on boolFromGetData is false, so code that reads it while the remaining
            // controls change sees false.
            boolFromGetData          = false;
            // The count written here is read back from this control further down to recompute the
            // incapacitated child allowance, so it must be set before that step.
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
            // Days at sea use "##0": a whole number with no grouping, and zero shows as "0".
            txt_seanodaysself_cy.Text = objPersonalTaxCredits.seanodaysself.ToString("##0").ToString();
            txt_seanodaysspouse_cy.Text = objPersonalTaxCredits.seanodaysspouse.ToString("##0").ToString();
            txt_seasalaryself_cy.Text = objPersonalTaxCredits.seasalaryself.ToString("#,###,###,###0").ToString();
            txt_seasalaryspouse_cy.Text = objPersonalTaxCredits.seasalaryspouse.ToString("#,###,###,###0").ToString();
            txt_totalexpenses_cy.Text = objPersonalTaxCredits.totalexpenses.ToString("#,###,###,###0").ToString();
            txt_totaldeductions_cy.Text = objPersonalTaxCredits.totaldeductions.ToString("#,###,###,###0").ToString();
            txt_amtnursingexpenses_cy.Text = objPersonalTaxCredits.amtnursingexpenses.ToString("#,###,###,###0").ToString();
            txt_totaldeductionsO_cy.Text = objPersonalTaxCredits.totaldeductionsO.ToString("#,###,###,###0").ToString();
            txt_compensationO_cy.Text = objPersonalTaxCredits.compensationO.ToString("#,###,###,###0").ToString();
            txt_insdeductionO_cy.Text = objPersonalTaxCredits.insdeductionO.ToString("#,###,###,###0").ToString();
            txt_publicdeductionO_cy.Text = objPersonalTaxCredits.publicdeductionO.ToString("#,###,###,###0").ToString();
            medit_nursinghome1_cy.Text = objPersonalTaxCredits.nursinghome1.ToString();

            // Each YES/NO text becomes a checkbox state by upper-casing and comparing with YES, so
            // "yes" or "Yes" checks the box and any other text, including empty, unchecks it.
            // Unlike wereassessspouse, these values are not trimmed, so surrounding spaces leave
            // the box unchecked.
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
            // Sports body names and addresses go into multi-line editors as plain text.
            medit_approvedsportsbodiesnameaddress_cy.Text = objPersonalTaxCredits.approvedsportsbodiesnameaddress.ToString();
            medit_approvedsportsbodiesnameaddressspouse_cy.Text = objPersonalTaxCredits.approvedsportsbodiesnameaddressspouse.ToString();
            // The allowance is not taken from the stored amount written earlier. It is recomputed
            // as the count text in txt_numincapchild_cy, turned into a number by SetValue, times
            // 3300, and replaces the earlier value. Example: if SetValue turns "2" into 2, the
            // allowance is 6600.
            double amount = 0;
            amount = SetValue(txt_numincapchild_cy.Text) * 3300;
            txt_incapchildallowamt_cy.EditValue = amount;
            // Insurance rows 1 to 16 each fill self and spouse controls for name, gross premium,
            // child flag, amount paid and months. Amounts take the same grouped whole-number
            // format as the credit fields.
            txt_mednameself1_cy.Text = objPTaxMedicalInsuranceRelief.nameself1.ToString();
            txt_mednamespouse1_cy.Text = objPTaxMedicalInsuranceRelief.namespouse1.ToString();
            txt_medamtgrosspremiumself1_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumself1.ToString("#,###,###,###0").ToString();
            txt_medamtgrosspremiumspouse1_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse1.ToString("#,###,###,###0").ToString();
            // Child flags follow the same rule as the credit checkboxes: upper-cased, not trimmed,
            // and anything but YES unchecks.
            if (objPTaxMedicalInsuranceRelief.ischildself1.ToUpper() == "YES")
            {
                chk_medischildself1_cy.Checked = true;
            }
            else
            {
                chk_medischildself1_cy.Checked = false;
            }
            if (objPTaxMedicalInsuranceRelief.ischildspouse1.ToUpper() == "YES")
            {
                chk_medischildspouse1_cy.Checked = true;
            }
            else
            {
                chk_medischildspouse1_cy.Checked = false;
            }
            txt_medamtpaidself1_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidself1.ToString("#,###,###,###0").ToString();
            txt_medamtpaidspouse1_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidspouse1.ToString("#,###,###,###0").ToString();
            // Months use "#,##0", so zero shows as "0" and 12 shows as "12".
            txt_medmonthsself1_cy.Text = objPTaxMedicalInsuranceRelief.monthsself1.ToString("#,##0").ToString();
            txt_medmonthsspouse1_cy.Text = objPTaxMedicalInsuranceRelief.monthsspouse1.ToString("#,##0").ToString();
            txt_mednameself2_cy.Text = objPTaxMedicalInsuranceRelief.nameself2.ToString();
            txt_mednamespouse2_cy.Text = objPTaxMedicalInsuranceRelief.namespouse2.ToString();
            txt_medamtgrosspremiumself2_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumself2.ToString("#,###,###,###0").ToString();
            txt_medamtgrosspremiumspouse2_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse2.ToString("#,###,###,###0").ToString();
            if (objPTaxMedicalInsuranceRelief.ischildself2.ToUpper() == "YES")
            {
                chk_medischildself2_cy.Checked = true;
            }
            else
            {
                chk_medischildself2_cy.Checked = false;
            }
            if (objPTaxMedicalInsuranceRelief.ischildspouse2.ToUpper() == "YES")
            {
                chk_medischildspouse2_cy.Checked = true;
            }
            else
            {
                chk_medischildspouse2_cy.Checked = false;
            }
            txt_medamtpaidself2_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidself2.ToString("#,###,###,###0").ToString();
            txt_medamtpaidspouse2_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidspouse2.ToString("#,###,###,###0").ToString();
            txt_medmonthsself2_cy.Text = objPTaxMedicalInsuranceRelief.monthsself2.ToString("#,##0").ToString();
            txt_medmonthsspouse2_cy.Text = objPTaxMedicalInsuranceRelief.monthsspouse2.ToString("#,##0").ToString();
            // Row 3 repeats the row pattern with its own numbered fields; each row maps only to
            // controls carrying the same number.
            txt_mednameself3_cy.Text = objPTaxMedicalInsuranceRelief.nameself3.ToString();
            txt_mednamespouse3_cy.Text = objPTaxMedicalInsuranceRelief.namespouse3.ToString();
            txt_medamtgrosspremiumself3_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumself3.ToString("#,###,###,###0").ToString();
            txt_medamtgrosspremiumspouse3_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse3.ToString("#,###,###,###0").ToString();
            if (objPTaxMedicalInsuranceRelief.ischildself3.ToUpper() == "YES")
            {
                chk_medischildself3_cy.Checked = true;
            }
            else
            {
                chk_medischildself3_cy.Checked = false;
            }
            if (objPTaxMedicalInsuranceRelief.ischildspouse3.ToUpper() == "YES")
            {
                chk_medischildspouse3_cy.Checked = true;
            }
            else
            {
                chk_medischildspouse3_cy.Checked = false;
            }
            txt_medamtpaidself3_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidself3.ToString("#,###,###,###0").ToString();
            txt_medamtpaidspouse3_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidspouse3.ToString("#,###,###,###0").ToString();
            txt_medmonthsself3_cy.Text = objPTaxMedicalInsuranceRelief.monthsself3.ToString("#,##0").ToString();
            txt_medmonthsspouse3_cy.Text = objPTaxMedicalInsuranceRelief.monthsspouse3.ToString("#,##0").ToString();
            txt_mednameself4_cy.Text = objPTaxMedicalInsuranceRelief.nameself4.ToString();
            txt_mednamespouse4_cy.Text = objPTaxMedicalInsuranceRelief.namespouse4.ToString();
            txt_medamtgrosspremiumself4_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumself4.ToString("#,###,###,###0").ToString();
            txt_medamtgrosspremiumspouse4_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse4.ToString("#,###,###,###0").ToString();
            if (objPTaxMedicalInsuranceRelief.ischildself4.ToUpper() == "YES")
            {
                chk_medischildself4_cy.Checked = true;
            }
            else
            {
                chk_medischildself4_cy.Checked = false;
            }
            if (objPTaxMedicalInsuranceRelief.ischildspouse4.ToUpper() == "YES")
            {
                chk_medischildspouse4_cy.Checked = true;
            }
            else
            {
                chk_medischildspouse4_cy.Checked = false;
            }
            txt_medamtpaidself4_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidself4.ToString("#,###,###,###0").ToString();
            txt_medamtpaidspouse4_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidspouse4.ToString("#,###,###,###0").ToString();
            txt_medmonthsself4_cy.Text = objPTaxMedicalInsuranceRelief.monthsself4.ToString("#,##0").ToString();
            txt_medmonthsspouse4_cy.Text = objPTaxMedicalInsuranceRelief.monthsspouse4.ToString("#,##0").ToString();
            txt_mednameself5_cy.Text = objPTaxMedicalInsuranceRelief.nameself5.ToString();
            txt_mednamespouse5_cy.Text = objPTaxMedicalInsuranceRelief.namespouse5.ToString();
            txt_medamtgrosspremiumself5_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumself5.ToString("#,###,###,###0").ToString();
            txt_medamtgrosspremiumspouse5_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse5.ToString("#,###,###,###0").ToString();
            if (objPTaxMedicalInsuranceRelief.ischildself5.ToUpper() == "YES")
            {
                chk_medischildself5_cy.Checked = true;
            }
            else
            {
                chk_medischildself5_cy.Checked = false;
            }
            if (objPTaxMedicalInsuranceRelief.ischildspouse5.ToUpper() == "YES")
            {
                chk_medischildspouse5_cy.Checked = true;
            }
            else
            {
                chk_medischildspouse5_cy.Checked = false;
            }
            txt_medamtpaidself5_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidself5.ToString("#,###,###,###0").ToString();
            txt_medamtpaidspouse5_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidspouse5.ToString("#,###,###,###0").ToString();
            txt_medmonthsself5_cy.Text = objPTaxMedicalInsuranceRelief.monthsself5.ToString("#,##0").ToString();
            txt_medmonthsspouse5_cy.Text = objPTaxMedicalInsuranceRelief.monthsspouse5.ToString("#,##0").ToString();
            txt_mednameself6_cy.Text = objPTaxMedicalInsuranceRelief.nameself6.ToString();
            txt_mednamespouse6_cy.Text = objPTaxMedicalInsuranceRelief.namespouse6.ToString();
            txt_medamtgrosspremiumself6_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumself6.ToString("#,###,###,###0").ToString();
            txt_medamtgrosspremiumspouse6_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse6.ToString("#,###,###,###0").ToString();
            if (objPTaxMedicalInsuranceRelief.ischildself6.ToUpper() == "YES")
            {
                chk_medischildself6_cy.Checked = true;
            }
            else
            {
                chk_medischildself6_cy.Checked = false;
            }
            if (objPTaxMedicalInsuranceRelief.ischildspouse6.ToUpper() == "YES")
            {
                chk_medischildspouse6_cy.Checked = true;
            }
            else
            {
                chk_medischildspouse6_cy.Checked = false;
            }
            txt_medamtpaidself6_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidself6.ToString("#,###,###,###0").ToString();
            txt_medamtpaidspouse6_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidspouse6.ToString("#,###,###,###0").ToString();
            txt_medmonthsself6_cy.Text = objPTaxMedicalInsuranceRelief.monthsself6.ToString("#,##0").ToString();
            txt_medmonthsspouse6_cy.Text = objPTaxMedicalInsuranceRelief.monthsspouse6.ToString("#,##0").ToString();
            // Row 7 follows the same pattern, with both the self and the spouse side filled
            // whether or not the spouse side holds data.
            txt_mednameself7_cy.Text = objPTaxMedicalInsuranceRelief.nameself7.ToString();
            txt_mednamespouse7_cy.Text = objPTaxMedicalInsuranceRelief.namespouse7.ToString();
            txt_medamtgrosspremiumself7_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumself7.ToString("#,###,###,###0").ToString();
            txt_medamtgrosspremiumspouse7_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse7.ToString("#,###,###,###0").ToString();
            if (objPTaxMedicalInsuranceRelief.ischildself7.ToUpper() == "YES")
            {
                chk_medischildself7_cy.Checked = true;
            }
            else
            {
                chk_medischildself7_cy.Checked = false;
            }
            if (objPTaxMedicalInsuranceRelief.ischildspouse7.ToUpper() == "YES")
            {
                chk_medischildspouse7_cy.Checked = true;
            }
            else
            {
                chk_medischildspouse7_cy.Checked = false;
            }
            txt_medamtpaidself7_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidself7.ToString("#,###,###,###0").ToString();
            txt_medamtpaidspouse7_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidspouse7.ToString("#,###,###,###0").ToString();
            txt_medmonthsself7_cy.Text = objPTaxMedicalInsuranceRelief.monthsself7.ToString("#,##0").ToString();
            txt_medmonthsspouse7_cy.Text = objPTaxMedicalInsuranceRelief.monthsspouse7.ToString("#,##0").ToString();
            txt_mednameself8_cy.Text = objPTaxMedicalInsuranceRelief.nameself8.ToString();
            txt_mednamespouse8_cy.Text = objPTaxMedicalInsuranceRelief.namespouse8.ToString();
            txt_medamtgrosspremiumself8_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumself8.ToString("#,###,###,###0").ToString();
            txt_medamtgrosspremiumspouse8_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse8.ToString("#,###,###,###0").ToString();
            if (objPTaxMedicalInsuranceRelief.ischildself8.ToUpper() == "YES")
            {
                chk_medischildself8_cy.Checked = true;
            }
            else
            {
                chk_medischildself8_cy.Checked = false;
            }
            if (objPTaxMedicalInsuranceRelief.ischildspouse8.ToUpper() == "YES")
            {
                chk_medischildspouse8_cy.Checked = true;
            }
            else
            {
                chk_medischildspouse8_cy.Checked = false;
            }
            txt_medamtpaidself8_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidself8.ToString("#,###,###,###0").ToString();
            txt_medamtpaidspouse8_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidspouse8.ToString("#,###,###,###0").ToString();
            txt_medmonthsself8_cy.Text = objPTaxMedicalInsuranceRelief.monthsself8.ToString("#,##0").ToString();
            txt_medmonthsspouse8_cy.Text = objPTaxMedicalInsuranceRelief.monthsspouse8.ToString("#,##0").ToString();
            txt_mednameself9_cy.Text = objPTaxMedicalInsuranceRelief.nameself9.ToString();
            txt_mednamespouse9_cy.Text = objPTaxMedicalInsuranceRelief.namespouse9.ToString();
            txt_medamtgrosspremiumself9_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumself9.ToString("#,###,###,###0").ToString();
            txt_medamtgrosspremiumspouse9_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse9.ToString("#,###,###,###0").ToString();
            if (objPTaxMedicalInsuranceRelief.ischildself9.ToUpper() == "YES")
            {
                chk_medischildself9_cy.Checked = true;
            }
            else
            {
                chk_medischildself9_cy.Checked = false;
            }
            if (objPTaxMedicalInsuranceRelief.ischildspouse9.ToUpper() == "YES")
            {
                chk_medischildspouse9_cy.Checked = true;
            }
            else
            {
                chk_medischildspouse9_cy.Checked = false;
            }
            txt_medamtpaidself9_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidself9.ToString("#,###,###,###0").ToString();
            txt_medamtpaidspouse9_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidspouse9.ToString("#,###,###,###0").ToString();
            txt_medmonthsself9_cy.Text = objPTaxMedicalInsuranceRelief.monthsself9.ToString("#,##0").ToString();
            txt_medmonthsspouse9_cy.Text = objPTaxMedicalInsuranceRelief.monthsspouse9.ToString("#,##0").ToString();
            txt_mednameself10_cy.Text = objPTaxMedicalInsuranceRelief.nameself10.ToString();
            txt_mednamespouse10_cy.Text = objPTaxMedicalInsuranceRelief.namespouse10.ToString();
            txt_medamtgrosspremiumself10_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumself10.ToString("#,###,###,###0").ToString();
            txt_medamtgrosspremiumspouse10_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse10.ToString("#,###,###,###0").ToString();
            if (objPTaxMedicalInsuranceRelief.ischildself10.ToUpper() == "YES")
            {
                chk_medischildself10_cy.Checked = true;
            }
            else
            {
                chk_medischildself10_cy.Checked = false;
            }
            if (objPTaxMedicalInsuranceRelief.ischildspouse10.ToUpper() == "YES")
            {
                chk_medischildspouse10_cy.Checked = true;
            }
            else
            {
                chk_medischildspouse10_cy.Checked = false;
            }
            txt_medamtpaidself10_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidself10.ToString("#,###,###,###0").ToString();
            txt_medamtpaidspouse10_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidspouse10.ToString("#,###,###,###0").ToString();
            txt_medmonthsself10_cy.Text = objPTaxMedicalInsuranceRelief.monthsself10.ToString("#,##0").ToString();
            txt_medmonthsspouse10_cy.Text = objPTaxMedicalInsuranceRelief.monthsspouse10.ToString("#,##0").ToString();
            // Row 11 follows the same pattern, with premiums and paid amounts rounded to whole
            // units for display.
            txt_mednameself11_cy.Text = objPTaxMedicalInsuranceRelief.nameself11.ToString();
            txt_mednamespouse11_cy.Text = objPTaxMedicalInsuranceRelief.namespouse11.ToString();
            txt_medamtgrosspremiumself11_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumself11.ToString("#,###,###,###0").ToString();
            txt_medamtgrosspremiumspouse11_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse11.ToString("#,###,###,###0").ToString();
            if (objPTaxMedicalInsuranceRelief.ischildself11.ToUpper() == "YES")
            {
                chk_medischildself11_cy.Checked = true;
            }
            else
            {
                chk_medischildself11_cy.Checked = false;
            }
            if (objPTaxMedicalInsuranceRelief.ischildspouse11.ToUpper() == "YES")
            {
                chk_medischildspouse11_cy.Checked = true;
            }
            else
            {
                chk_medischildspouse11_cy.Checked = false;
            }
            txt_medamtpaidself11_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidself11.ToString("#,###,###,###0").ToString();
            txt_medamtpaidspouse11_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidspouse11.ToString("#,###,###,###0").ToString();
            txt_medmonthsself11_cy.Text = objPTaxMedicalInsuranceRelief.monthsself11.ToString("#,##0").ToString();
            txt_medmonthsspouse11_cy.Text = objPTaxMedicalInsuranceRelief.monthsspouse11.ToString("#,##0").ToString();
            txt_mednameself12_cy.Text = objPTaxMedicalInsuranceRelief.nameself12.ToString();
            txt_mednamespouse12_cy.Text = objPTaxMedicalInsuranceRelief.namespouse12.ToString();
            txt_medamtgrosspremiumself12_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumself12.ToString("#,###,###,###0").ToString();
            txt_medamtgrosspremiumspouse12_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse12.ToString("#,###,###,###0").ToString();
            if (objPTaxMedicalInsuranceRelief.ischildself12.ToUpper() == "YES")
            {
                chk_medischildself12_cy.Checked = true;
            }
            else
            {
                chk_medischildself12_cy.Checked = false;
            }
            if (objPTaxMedicalInsuranceRelief.ischildspouse12.ToUpper() == "YES")
            {
                chk_medischildspouse12_cy.Checked = true;
            }
            else
            {
                chk_medischildspouse12_cy.Checked = false;
            }
            txt_medamtpaidself12_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidself12.ToString("#,###,###,###0").ToString();
            txt_medamtpaidspouse12_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidspouse12.ToString("#,###,###,###0").ToString();
            txt_medmonthsself12_cy.Text = objPTaxMedicalInsuranceRelief.monthsself12.ToString("#,##0").ToString();
            txt_medmonthsspouse12_cy.Text = objPTaxMedicalInsuranceRelief.monthsspouse12.ToString("#,##0").ToString();
            txt_mednameself13_cy.Text = objPTaxMedicalInsuranceRelief.nameself13.ToString();
            txt_mednamespouse13_cy.Text = objPTaxMedicalInsuranceRelief.namespouse13.ToString();
            txt_medamtgrosspremiumself13_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumself13.ToString("#,###,###,###0").ToString();
            txt_medamtgrosspremiumspouse13_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse13.ToString("#,###,###,###0").ToString();
            if (objPTaxMedicalInsuranceRelief.ischildself13.ToUpper() == "YES")
            {
                chk_medischildself13_cy.Checked = true;
            }
            else
            {
                chk_medischildself13_cy.Checked = false;
            }
            if (objPTaxMedicalInsuranceRelief.ischildspouse13.ToUpper() == "YES")
            {
                chk_medischildspouse13_cy.Checked = true;
            }
            else
            {
                chk_medischildspouse13_cy.Checked = false;
            }
            txt_medamtpaidself13_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidself13.ToString("#,###,###,###0").ToString();
            txt_medamtpaidspouse13_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidspouse13.ToString("#,###,###,###0").ToString();
            txt_medmonthsself13_cy.Text = objPTaxMedicalInsuranceRelief.monthsself13.ToString("#,##0").ToString();
            txt_medmonthsspouse13_cy.Text = objPTaxMedicalInsuranceRelief.monthsspouse13.ToString("#,##0").ToString();
            txt_mednameself14_cy.Text = objPTaxMedicalInsuranceRelief.nameself14.ToString();
            txt_mednamespouse14_cy.Text = objPTaxMedicalInsuranceRelief.namespouse14.ToString();
            txt_medamtgrosspremiumself14_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumself14.ToString("#,###,###,###0").ToString();
            txt_medamtgrosspremiumspouse14_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse14.ToString("#,###,###,###0").ToString();
            if (objPTaxMedicalInsuranceRelief.ischildself14.ToUpper() == "YES")
            {
                chk_medischildself14_cy.Checked = true;
            }
            else
            {
                chk_medischildself14_cy.Checked = false;
            }
            if (objPTaxMedicalInsuranceRelief.ischildspouse14.ToUpper() == "YES")
            {
                chk_medischildspouse14_cy.Checked = true;
            }
            else
            {
                chk_medischildspouse14_cy.Checked = false;
            }
            txt_medamtpaidself14_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidself14.ToString("#,###,###,###0").ToString();
            txt_medamtpaidspouse14_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidspouse14.ToString("#,###,###,###0").ToString();
            txt_medmonthsself14_cy.Text = objPTaxMedicalInsuranceRelief.monthsself14.ToString("#,##0").ToString();
            txt_medmonthsspouse14_cy.Text = objPTaxMedicalInsuranceRelief.monthsspouse14.ToString("#,##0").ToString();
            txt_mednameself15_cy.Text = objPTaxMedicalInsuranceRelief.nameself15.ToString();
            txt_mednamespouse15_cy.Text = objPTaxMedicalInsuranceRelief.namespouse15.ToString();
            txt_medamtgrosspremiumself15_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumself15.ToString("#,###,###,###0").ToString();
            txt_medamtgrosspremiumspouse15_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse15.ToString("#,###,###,###0").ToString();
            if (objPTaxMedicalInsuranceRelief.ischildself15.ToUpper() == "YES")
            {
                chk_medischildself15_cy.Checked = true;
            }
            else
            {
                chk_medischildself15_cy.Checked = false;
            }
            if (objPTaxMedicalInsuranceRelief.ischildspouse15.ToUpper() == "YES")
            {
                chk_medischildspouse15_cy.Checked = true;
            }
            else
            {
                chk_medischildspouse15_cy.Checked = false;
            }
            txt_medamtpaidself15_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidself15.ToString("#,###,###,###0").ToString();
            txt_medamtpaidspouse15_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidspouse15.ToString("#,###,###,###0").ToString();
            txt_medmonthsself15_cy.Text = objPTaxMedicalInsuranceRelief.monthsself15.ToString("#,##0").ToString();
            txt_medmonthsspouse15_cy.Text = objPTaxMedicalInsuranceRelief.monthsspouse15.ToString("#,##0").ToString();
            // Row 16 is the last insurance row this method fills.
            txt_mednameself16_cy.Text = objPTaxMedicalInsuranceRelief.nameself16.ToString();
            txt_mednamespouse16_cy.Text = objPTaxMedicalInsuranceRelief.namespouse16.ToString();
            txt_medamtgrosspremiumself16_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumself16.ToString("#,###,###,###0").ToString();
            txt_medamtgrosspremiumspouse16_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse16.ToString("#,###,###,###0").ToString();
            if (objPTaxMedicalInsuranceRelief.ischildself16.ToUpper() == "YES")
            {
                chk_medischildself16_cy.Checked = true;
            }
            else
            {
                chk_medischildself16_cy.Checked = false;
            }
            if (objPTaxMedicalInsuranceRelief.ischildspouse16.ToUpper() == "YES")
            {
                chk_medischildspouse16_cy.Checked = true;
            }
            else
            {
                chk_medischildspouse16_cy.Checked = false;
            }
            txt_medamtpaidself16_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidself16.ToString("#,###,###,###0").ToString();
            txt_medamtpaidspouse16_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidspouse16.ToString("#,###,###,###0").ToString();
            txt_medmonthsself16_cy.Text = objPTaxMedicalInsuranceRelief.monthsself16.ToString("#,##0").ToString();
            txt_medmonthsspouse16_cy.Text = objPTaxMedicalInsuranceRelief.monthsspouse16.ToString("#,##0").ToString();

            // Living city and current-year due amounts use the same grouped whole-number format as
            // the credit fields.
            txt_livingCitySelf.Text = objPersonalTaxCredits.livingCitySelf.ToString("#,###,###,###0").ToString();
            txt_livingCitySpouse.Text = objPersonalTaxCredits.livingCitySpouse.ToString("#,###,###,###0").ToString();
            txt_amountDueCurrYearSelf.Text = objPersonalTaxCredits.amountDueCurrYearSelf.ToString("#,###,###,###0").ToString();
            txt_amountDueCurrYearSpouse.Text = objPersonalTaxCredits.amountDueCurrYearSpouse.ToString("#,###,###,###0").ToString();
            // Premises addresses, identifiers, expenditure details and reference numbers are
            // assigned as strings directly, with no ToString call or format.
            mem_addressQualPremisesSelf.Text = objPersonalTaxCredits.addressQualPremisesSelf;
            mem_addressQualPremisesSpouse.Text = objPersonalTaxCredits.addressQualPremisesSpouse;
            txt_identifierSelf.Text = objPersonalTaxCredits.identifierSelf;
            txt_identifierSpouse.Text = objPersonalTaxCredits.identifierSpouse;
            mem_aggQualExpendDetailsSelf.Text = objPersonalTaxCredits.aggQualExpendDetailsSelf;
            mem_aggQualExpendDetailsSpouse.Text = objPersonalTaxCredits.aggQualExpendDetailsSpouse;
            mem_refNumberSelf.Text = objPersonalTaxCredits.refNumberSelf;
            mem_refNumberSpouse.Text = objPersonalTaxCredits.refNumberSpouse;
            txt_marketValueSelf.Text = objPersonalTaxCredits.marketValueSelf.ToString("#,###,###,###0").ToString();
            txt_marketValueSpouse.Text = objPersonalTaxCredits.marketValueSpouse.ToString("#,###,###,###0").ToString();
            // The self online claim is filled for every year, while its spouse counterpart and the
            // self carried-forward amount are filled only in the 2016-and-later block below.
            txt_hriOnlineClaimSelf.Text = objPersonalTaxCredits.hriOnlineClaimSelf.ToString("#,###,###,###0").ToString();

            // For tax years before 2016, the earned income checkboxes, txt_hriCarriedForwardSelf
            // and txt_hriOnlineClaimSpouse are not touched and keep what they held.
            if (BriteRel.TaxYear >= 2016)
            {
                if (objPersonalTaxCredits.earnedincomecreditself.ToUpper() == "YES")
                {
                    chk_earnedincomecreditself.Checked = true;
                }
                else
                {
                    chk_earnedincomecreditself.Checked = false;
                }
                if (objPersonalTaxCredits.earnedincomecreditspouse.ToUpper() == "YES")
                {
                    chk_earnedincomecreditspouse.Checked = true;
                }
                else
                {
                    chk_earnedincomecreditspouse.Checked = false;
                }
                txt_hriCarriedForwardSelf.Text = objPersonalTaxCredits.hriCarriedForwardSelf.ToString("#,###,###,###0").ToString();
                txt_hriOnlineClaimSpouse.Text = objPersonalTaxCredits.hriOnlineClaimSpouse.ToString("#,###,###,###0").ToString();
            }
            // These days-at-sea values use plain ToString with no format string, unlike the
            // formatted day counts above.
            txt_ftcdaysatseaself_cy.Text = objPersonalTaxCredits.ftcdaysatseaself.ToString();
            txt_ftcdaysatseaspouse_cy.Text = objPersonalTaxCredits.ftcdaysatseaspouse.ToString();

            // Assistance dog counts and dog credits use "#0": no grouping, and zero shows as "0".
            txt_assistdogself.Text = objPersonalTaxCredits.assistdogself.ToString("#0").ToString();
            txt_assistdogspouse.Text = objPersonalTaxCredits.assistdogspouse.ToString("#0").ToString();
            txt_dogcreditself.Text = objPersonalTaxCredits.dogcreditself.ToString("#0").ToString();
            txt_dogcreditspouse.Text = objPersonalTaxCredits.dogcreditspouse.ToString("#0").ToString();
            // "#,###,###0" still groups the whole integer part, because a comma between digit
            // placeholders turns grouping on for every digit. Example: 1234567890 shows as
            // "1,234,567,890" where the separator is a comma.
            txt_SureAllowance_amteliself.Text = objPersonalTaxCredits.SureAllowance_amteliself.ToString("#,###,###0").ToString();
            txt_SureAllowance_amtelispouse.Text = objPersonalTaxCredits.SureAllowance_amtelispouse.ToString("#,###,###0").ToString();
            txt_SureAllowance_companyself.Text = objPersonalTaxCredits.SureAllowance_companyself;
            txt_SureAllowance_companyspouse.Text = objPersonalTaxCredits.SureAllowance_companyspouse;
            txt_SureAllowance_taxnumberself.Text = objPersonalTaxCredits.SureAllowance_taxnumberself;
            txt_SureAllowance_taxnumberspouse.Text = objPersonalTaxCredits.SureAllowance_taxnumberspouse;
            // Convert.ToDateTime(null) yields DateTime.MinValue, so an unset date shows as an
            // empty box rather than a year-1 date. Any other date is shown in the current
            // culture's short date pattern.
            if (objPersonalTaxCredits.SureAllowance_suredateself != Convert.ToDateTime(null))
            {
                dt_SureAllowance_suredateself.Text = objPersonalTaxCredits.SureAllowance_suredateself.ToShortDateString();
            }
            else
            {
                dt_SureAllowance_suredateself.Text = "";
            }
            if (objPersonalTaxCredits.SureAllowance_suredatespouse != Convert.ToDateTime(null))
            {
                dt_SureAllowance_suredatespouse.Text = objPersonalTaxCredits.SureAllowance_suredatespouse.ToShortDateString();
            }
            else
            {
                dt_SureAllowance_suredatespouse.Text = "";
            }
            // The total deduction, the amounts one to six years before, and the amount to carry
            // forward are each shown for self and spouse in the shorter grouped format.
            txt_SureAllowance_amttotaldeductself.Text = objPersonalTaxCredits.SureAllowance_amttotaldeductself.ToString("#,###,###0").ToString();
            txt_SureAllowance_amttotaldeductspouse.Text = objPersonalTaxCredits.SureAllowance_amttotaldeductspouse.ToString("#,###,###0").ToString();
            txt_SureAllowance_amtoneyearbeforeself.Text = objPersonalTaxCredits.SureAllowance_amtoneyearbeforeself.ToString("#,###,###0").ToString();
            txt_SureAllowance_amtoneyearbeforespouse.Text = objPersonalTaxCredits.SureAllowance_amtoneyearbeforespouse.ToString("#,###,###0").ToString();
            txt_SureAllowance_amttwoyearsbeforeself.Text = objPersonalTaxCredits.SureAllowance_amttwoyearsbeforeself.ToString("#,###,###0").ToString();
            txt_SureAllowance_amttwoyearsbeforespouse.Text = objPersonalTaxCredits.SureAllowance_amttwoyearsbeforespouse.ToString("#,###,###0").ToString();
            txt_SureAllowance_amtthreeyearsbeforeself.Text = objPersonalTaxCredits.SureAllowance_amtthreeyearsbeforeself.ToString("#,###,###0").ToString();
            txt_SureAllowance_amtthreeyearsbeforespouse.Text = objPersonalTaxCredits.SureAllowance_amtthreeyearsbeforespouse.ToString("#,###,###0").ToString();
            txt_SureAllowance_amtfouryearsbeforeself.Text = objPersonalTaxCredits.SureAllowance_amtfouryearsbeforeself.ToString("#,###,###0").ToString();
            txt_SureAllowance_amtfouryearsbeforespouse.Text = objPersonalTaxCredits.SureAllowance_amtfouryearsbeforespouse.ToString("#,###,###0").ToString();
            txt_SureAllowance_amtfiveyearsbeforeself.Text = objPersonalTaxCredits.SureAllowance_amtfiveyearsbeforeself.ToString("#,###,###0").ToString();
            txt_SureAllowance_amtfiveyearsbeforespouse.Text = objPersonalTaxCredits.SureAllowance_amtfiveyearsbeforespouse.ToString("#,###,###0").ToString();
            txt_SureAllowance_amtsixyearsbeforeself.Text = objPersonalTaxCredits.SureAllowance_amtsixyearsbeforeself.ToString("#,###,###0").ToString();
            txt_SureAllowance_amtsixyearsbeforespouse.Text = objPersonalTaxCredits.SureAllowance_amtsixyearsbeforespouse.ToString("#,###,###0").ToString();
            txt_SureAllowance_amttobecarriedfwself.Text = objPersonalTaxCredits.SureAllowance_amttobecarriedfwself.ToString("#,###,###0").ToString();
            txt_SureAllowance_amttobecarriedfwspouse.Text = objPersonalTaxCredits.SureAllowance_amttobecarriedfwspouse.ToString("#,###,###0").ToString();
            // Share amounts and the claimed and unused carried-forward amounts use the same
            // grouped whole-number format.
            txt_amtsharesyearbeforeself.Text = objPersonalTaxCredits.amtsharesyearbeforeself.ToString("#,###,###0").ToString();
            txt_amtsharesyearbeforespouse.Text = objPersonalTaxCredits.amtsharesyearbeforespouse.ToString("#,###,###0").ToString();
            txt_amtsharesthreeyearsbeforeself.Text = objPersonalTaxCredits.amtsharesthreeyearsbeforeself.ToString("#,###,###0").ToString();
            txt_amtsharesthreeyearsbeforespouse.Text = objPersonalTaxCredits.amtsharesthreeyearsbeforespouse.ToString("#,###,###0").ToString();
            txt_amtclaimedcarryfwdself.Text = objPersonalTaxCredits.amtclaimedcarryfwdself.ToString("#,###,###0").ToString();
            txt_amtclaimedcarryfwdspouse.Text = objPersonalTaxCredits.amtclaimedcarryfwdspouse.ToString("#,###,###0").ToString();
            txt_amtclaimedcarryfwdnotusedself.Text = objPersonalTaxCredits.amtclaimedcarryfwdnotusedself.ToString("#,###,###0").ToString();
            txt_amtclaimedcarryfwdnotusedspouse.Text = objPersonalTaxCredits.amtclaimedcarryfwdnotusedspouse.ToString("#,###,###0").ToString();
            // The remaining loaders run only after every field above is written, so they see the
            // form with the stored values and computed credits already in place.
            GetFilmCert();
            GetTutionFees();
            GetChildDOB();
            // boolFromGetData is false here and for every loader call on either side of this line.
            boolFromGetData = false;
            GetCertsyearbefore();
            GetCertsthreeyearsbefore();
            GetSharesIssuedInCurrentYear();
            GetSharesIssuedInCurrentAfterBudgetYear();
            GetSCIinvestments();
        }
    }
}
