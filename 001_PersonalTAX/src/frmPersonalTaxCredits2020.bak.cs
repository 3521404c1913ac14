/*
 * Fills an editing form from two stored records plus a set of default rules, all in one method,
 * GetData. The method first fetches the credits record and the medical-insurance record for the
 * client and year held in BriteRel. It then chooses a default for txt_amount through a run of
 * separate if statements on objPInfo's status codes and answers, where the last rule that matches
 * wins. After that it chooses txt_amtagetaxcredit through an else-if chain, where the first match
 * wins. Next it copies the stored figures into controls one by one. It ends by calling the form's
 * other loaders in a fixed order, while the form field boolFromGetData marks the first stretch of
 * the fill.
 */
using System;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Microsoft.Identity.Client;
using Newtonsoft.Json;
using Microsoft.IdentityModel.Tokens;
using System.IdentityModel.Tokens.Jwt;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2020 : frm_Master
    {
        /// <summary>
        /// Loads the credits screen for the client and year held in BriteRel. It fetches the
        /// saved credits and medical-insurance records and works out the default personal credit
        /// into txt_amount and the age credit into txt_amtagetaxcredit. It then copies each stored
        /// figure into its control and runs the certificate, fees, child-date, share and investment
        /// loaders. objPInfo is read but not loaded here, so it must already hold the client's
        /// personal details. Its wereassessspouse and aremaintspouse must not be null, because Trim
        /// is called on them.
        /// </summary>
        public void GetData()
        {
            // boolFromGetData stays true only until it is cleared just before txt_numincapchild_cy
            // is filled. The personal credit, the age credit and the first group of credit fields
            // are all written while it is true. It is a form field, not a local, so any member
            // that reads it during that stretch sees true.
            boolFromGetData = true;
            // Both records are looked up by client, tax-year id and tax year over
            // BriteRel.ConnectionString. Nearly every line below reads a member of them, so
            // neither result may be null.
            objPersonalTaxCredits = objPersonalTaxCreditsDBL.FetchPersonalTaxCreditsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // This record is fetched before any control is written so that the medical rows
            // further down can be filled from it. It is looked up with the same four arguments, in
            // the same order, as the credits fetch above.
            objPTaxMedicalInsuranceRelief = objMedicalInsuranceReliefDBL.FetchPTaxMedicalInsuranceRelief(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            // The whole default block runs only for tax years from 2011 on. For an earlier year,
            // txt_amount is not touched here and keeps whatever value it already held. Inside the
            // block the rules are separate if statements, not an else-if chain, so when several
            // match, the one lowest down sets the final value. There is no reset first, so a
            // combination that no rule covers also leaves the earlier value in place.
            if (BriteRel.TaxYear >= 2011)
            {
                // Status 1 gets 1650 with no further checks. No later rule tests status 1, so this
                // value stands for that status.
                if (objPInfo.status == 1 /*single*/)
                {
                    txt_amount.EditValue = 1650;
                }

                // Widowed here and did-not-specify (status 9, below) use the same test. They get
                // 3300 only when the previous status was 2 or 7, the previous assessment was 1,
                // and wereassessspouse reads YES after trimming and upper-casing; otherwise they
                // get 1650. For example, prevstatus 7 with previousassessment 1 and " yes " gives
                // 3300, while the same with previousassessment 2 gives 1650.
                if (objPInfo.status == 8)   //widowed
                {
                    // Only a previous status of 2 or 7 can lead to 3300. Any other previous status
                    // goes to the 1650 in the else branch without looking at the assessment
                    // answers.
                    if (objPInfo.prevstatus == 2 || objPInfo.prevstatus == 7)
                    {
                        // Trim and ToUpper make this match ignore surrounding spaces and letter
                        // case, so "Yes", "YES " and "yes" are all treated alike.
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
                // These are the same branches and amounts as the widowed case above, applied to
                // status 9; no later rule in the block tests status 8 or 9, so the value set here
                // is final for them.
                if (objPInfo.status == 9)   //did not specify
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

                // For status 10, Nochildren and prevstatus pick the amount. No children gives
                // 2190, children with prevstatus 0 or below gives 1650, and children with
                // prevstatus 7 gives 3300. A status 10 client with children and any other
                // prevstatus, such as 2, matches none of the three branches and keeps the earlier
                // txt_amount, because no later rule tests status 10.
                if (objPInfo.status == 10 && objPInfo.Nochildren == 0)//new code to solve a glitch
                {
                    txt_amount.EditValue = 2190;
                }
                else if (objPInfo.status == 10 && objPInfo.Nochildren > 0 && objPInfo.prevstatus <= 0)
                {
                    // The <= 0 test covers prevstatus 0 and any negative value such as -1, which
                    // the status 3 rules further down name one by one.
                    txt_amount.EditValue = 1650;
                }
                else if (objPInfo.status == 10 && objPInfo.Nochildren > 0 && objPInfo.prevstatus == 7)
                {
                    txt_amount.EditValue = 3300;
                }

                // Status 2 rules are spread over this group and the two blocks near the end, and
                // they overwrite each other in order. Trace for assessment 1, prevstatus 4, no
                // children: this line gives 3300, and the prevstatus 4 rule below gives 2190. The
                // later block then sets 1650 when wereassessspouse is not YES and lifts it back to
                // 2190, so 2190 stands. With prevstatus 0 nothing after this line matches, and
                // 3300 stands.
                if (objPInfo.status == 2 /*divorced*/ && objPInfo.assessment == 1)
                {
                    txt_amount.EditValue = 3300;
                }
                // This overrides the 3300 just set when the previous status was 5. The block near
                // the end sets 1650 again for this case unless wereassessspouse is YES, so the
                // result is 1650 either way.
                if (objPInfo.status == 2 /*divorced*/ && objPInfo.assessment == 1 /*assessed separately*/ && objPInfo.prevstatus == 5)
                {
                    txt_amount.EditValue = 1650;
                }

                // With previous status 4, the number of children picks the amount: none gives 2190
                // here, and one or more gives 1650 at the next rule. The later status 2 block
                // reaches the same results for both cases.
                if (objPInfo.status == 2 && objPInfo.assessment == 1 && objPInfo.prevstatus == 4 && objPInfo.Nochildren == 0)
                {
                    txt_amount.EditValue = 2190;
                }
                if (objPInfo.status == 2 && objPInfo.assessment == 1 && objPInfo.prevstatus == 4 && objPInfo.Nochildren > 0)
                {
                    txt_amount.EditValue = 1650;
                }
                // Previous status 1 also replaces the 3300 with 1650. The later status 2 blocks
                // leave this case alone, because 1 is neither above 2 nor equal to 2 or 7.
                if (objPInfo.status == 2 /*divorced*/ && objPInfo.assessment == 1 /*assessed separately*/ && objPInfo.prevstatus == 1)
                {
                    txt_amount.EditValue = 1650;
                }
                // Any status 2 assessment other than 1 starts from 1650. The rule below for
                // assessment 2 or 3 can raise it to 2190, and the last status 2 block can raise it
                // to 3300.
                if (objPInfo.status == 2 /*divorced*/ && objPInfo.assessment != 1 /*assessed separately*/)
                {
                    txt_amount.EditValue = 1650;
                }

                //2012, allocated carry forward to spouse
                if (objPInfo.status == 2 && objPInfo.assessment == 1 && objPInfo.prevstatus == 7 && objPInfo.previousassessment > 1 && objPInfo.wereassessspouse.Trim().ToUpper() == "NO")
                {
                    // This rule applies only when wereassessspouse is NO and previousassessment is
                    // above 1. With previous status 7 and assessment 1, the 3300 from the first
                    // status 2 rule is cut to 1650 here. The later block that tests prevstatus
                    // above 2 then sets the same 1650 again.
                    txt_amount.EditValue = 1650;
                }

                //separated, 2009 onwards
                if (objPInfo.status == 7 && objPInfo.assessment == 1 /*assessed singly - user manually sets the amount*/)
                {
                    // Status 7 with assessment 1 starts from 3300, and the next rules lower it.
                    // Previous status 4 gives 2190 with no children or 1650 with children, and
                    // previous status 1 gives 1650. Any other previous status, say 0, leaves the
                    // 3300, because no later rule in the block looks at status 7.
                    txt_amount.EditValue = 3300;
                }
                if (objPInfo.status == 7 && objPInfo.assessment == 1 /*assessed singly - user manually sets the amount*/ && objPInfo.prevstatus == 4 && objPInfo.Nochildren == 0)
                {
                    txt_amount.EditValue = 2190;
                }
                // For status 2 with assessment 2 or 3, the 1650 set above is raised to 2190 only
                // when the previous status was 4 or 10 and there are no children. With children,
                // the 1650 stays, and the last status 2 block cannot change it because it needs
                // prevstatus 2 or 7.
                if (objPInfo.status == 2 /*divorced*/ && (objPInfo.assessment == 2 || objPInfo.assessment == 3))
                {
                    if (objPInfo.prevstatus == 4 || objPInfo.prevstatus == 10)
                    {
                        if (objPInfo.Nochildren == 0)
                        {
                            txt_amount.EditValue = 2190;
                        }
                    }
                }
                // With children, status 7 assessed as 1 after previous status 4 drops from 3300 to
                // 1650. Without children the rule above has already set 2190, and this rule does
                // not match.
                if (objPInfo.status == 7 /*separated*/ && objPInfo.assessment == 1 /*assessed singly - user manually sets the amount*/ && objPInfo.prevstatus == 4 && objPInfo.Nochildren > 0)
                {
                    txt_amount.EditValue = 1650;
                }
                // Previous status 1 also brings status 7 with assessment 1 down to 1650, and
                // nothing after this point changes it.
                if (objPInfo.status == 7 /*separated*/ && objPInfo.assessment == 1 /*assessed singly - user manually sets the amount*/ && objPInfo.prevstatus == 1)
                {
                    txt_amount.EditValue = 1650;
                }
                // Every status 7 assessment other than 1 gets 1650, and no later rule in this
                // block changes it.
                if (objPInfo.status == 7 /*separated*/ && objPInfo.assessment != 1 /*assessed singly - user manually sets the amount*/)
                {
                    txt_amount.EditValue = 1650;
                }

                // For status 3 only previous statuses 2, 0 and -1 are handled. Previous status 2
                // gives 3300 whatever the number of children; 0 or -1 gives 2190 with no children
                // and 1650 with children. Any other previous status leaves txt_amount as it was.
                if (objPInfo.status == 3 /*single parent*/)
                {
                    if (objPInfo.Nochildren == 0)
                    {
                        // The previous-status-2 test and the 0-or-minus-1 test can never both
                        // match, so their order inside each child-count branch does not change the
                        // result.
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

                // Status 5 uses the same test as the widowed case: 3300 only for prevstatus 2 with
                // previousassessment 1 and YES in wereassessspouse, and 1650 otherwise. Unlike
                // status 4 below, aremaintspouse is not consulted.
                if (objPInfo.status == 5 /*assessed separated within 1 year of divorce*/)
                {
                    if (objPInfo.prevstatus == 2 /*divorced*/ && objPInfo.previousassessment == 1 /*assessed singly previous year*/ && objPInfo.wereassessspouse.Trim().ToUpper() == "YES")
                    {
                        txt_amount.EditValue = 3300;
                    }
                    else
                    {
                        txt_amount.EditValue = 1650;
                    }
                }
                // Status 4 gives 3300 in more cases than status 5. After the prevstatus 2 test
                // fails, a YES in either wereassessspouse or aremaintspouse still gives 3300. For
                // example, prevstatus 0 with aremaintspouse "yes" gives 3300; only when neither
                // answer is YES does the value fall to 1650.
                if (objPInfo.status == 4 /*assessed separated within 1 year of divorce non-married couple*/)
                {
                    if (objPInfo.prevstatus == 2 /*divorced*/ && objPInfo.previousassessment == 1 /*assessed singly previous year*/ && objPInfo.wereassessspouse.Trim().ToUpper() == "YES")
                    {
                        txt_amount.EditValue = 3300;
                    }
                    else
                    {
                        //popups appear for diff years
                        if (objPInfo.wereassessspouse.Trim().ToUpper() == "YES" || objPInfo.aremaintspouse.Trim().ToUpper() == "YES")
                        {
                            // This is reached only when the first test fails. So prevstatus 7 with
                            // wereassessspouse NO and aremaintspouse YES ends here with 3300.
                            txt_amount.EditValue = 3300;
                        }
                        else
                        {
                            txt_amount.EditValue = 1650; //not assessed before
                        }
                    }
                }
                // This block checks status 2 with assessment 1 again. Since it runs after the
                // rules above, it has the last say over them, apart from the final status 2 block.
                if (objPInfo.status == 2 /*divorced*/ && objPInfo.assessment == 1 /*assessed separately*/)
                {
                    // The comparison is strictly greater than 2, so a previous status of 2, 1 or 0
                    // skips this reset. A previous status above 2 with any answer other than YES
                    // resets the value to 1650.
                    if (objPInfo.prevstatus > 2 /*2 discontinued from 2009*/ && objPInfo.wereassessspouse.Trim().ToUpper() != "YES")
                    {
                        txt_amount.EditValue = 1650;
                    }
                    // This lifts the 1650 just set back to 2190 for previous status 4 with no
                    // children, so this case ends at 2190 whatever wereassessspouse holds.
                    if (objPInfo.status == 2 /*divorced*/ && objPInfo.assessment == 1 /*assessed separately*/ && objPInfo.prevstatus == 4 && objPInfo.Nochildren == 0)
                    {
                        txt_amount.EditValue = 2190;
                    }
                }
                // This is the last rule in the block, so it is final for the cases it matches. Any
                // status 2, whatever its assessment, gets 3300 when the previous status was 2 or
                // 7, the previous assessment was 1, and wereassessspouse is YES. For example,
                // assessment 1 with prevstatus 7 and these answers first gets 3300, keeps it past
                // the above-2 reset because the answer is YES, and ends at 3300 here.
                if (objPInfo.status == 2 /*divorced*/)
                {
                    if (objPInfo.prevstatus == 2 /*divorced*/ || objPInfo.prevstatus == 7)
                    {
                        if (objPInfo.previousassessment == 1 /*assessed singly previous year*/)
                        {
                            if (objPInfo.wereassessspouse.Trim().ToUpper() == "YES")
                            {
                                txt_amount.EditValue = 3300;
                            }
                        }
                    }
                }
            }

            // The age test compares birth years only. A year counts when it is above 1 and no
            // later than TaxYear minus 65. With TaxYear 2020 the cut-off is 1955, so any birth
            // date in 1955 qualifies and one in 1956 does not. A DateTime left at its default has
            // year 1, so an unset date never qualifies. Either the client or the spouse passing is
            // enough; if neither does, txt_amtagetaxcredit is not written and keeps its prior
            // value.
            if (objPInfo.dobself.Year > 1 && objPInfo.dobself.Year <= (BriteRel.TaxYear - 65)
                || (objPInfo.dobspouse.Year > 1 && objPInfo.dobspouse.Year <= (BriteRel.TaxYear - 65)))
            {
                // Unlike the personal credit above, these rules form an else-if chain: the first
                // match fixes the value and the later rules are not tested. Several branches
                // compare wereassessspouse with NO using !=, so any answer other than NO, not only
                // YES, satisfies them.
                if (objPInfo.status == 2 && (objPInfo.assessment == 1 || objPInfo.assessment == 2) && objPInfo.prevstatus == 7 && objPInfo.wereassessspouse.Trim().ToUpper() != "NO")
                {
                    // With status 2, assessment 1 or 2 and previous status 7, 490 needs only an
                    // answer other than NO. This branch does not test previousassessment.
                    txt_amtagetaxcredit.EditValue = 490;
                }
                else if ((objPInfo.status == 3 || objPInfo.status == 4 || objPInfo.status == 5) && objPInfo.prevstatus == 2 && objPInfo.wereassessspouse.Trim().ToUpper() != "NO")
                {
                    // Statuses 3, 4 and 5 share one branch: previous status 2 plus an answer other
                    // than NO gives 490.
                    txt_amtagetaxcredit.EditValue = 490;
                }
                else if (objPInfo.status == 6 && objPInfo.assessment == 1)
                {
                    // Status 6 with assessment 1 needs no previous-status check. Other status 6
                    // cases reach the next rule, which requires prevstatus 7.
                    txt_amtagetaxcredit.EditValue = 490;
                }
                else if ((objPInfo.status == 6 || objPInfo.status == 7 || objPInfo.status == 8 || objPInfo.status == 9) && objPInfo.prevstatus == 7 && objPInfo.wereassessspouse.Trim().ToUpper() != "NO")
                {
                    // Status 7 with previous status 7 gets 490 here whatever its assessment, as
                    // long as the answer is not NO. Statuses 6, 8 and 9 are treated the same way.
                    txt_amtagetaxcredit.EditValue = 490;
                }

                //no previous status, no previous assessment
                else if ((objPInfo.status == 2 || objPInfo.status == 7) && objPInfo.assessment == 1 && objPInfo.wereassessspouse.Trim().ToUpper() != "YES" && objPInfo.previousassessment == 0 && objPInfo.prevstatus == 0)
                {
                    // This is reached only when no rule above matched. It needs previousassessment
                    // and prevstatus both 0 and wereassessspouse not YES, and gives 490 for status
                    // 2 or 7 assessed as 1.
                    txt_amtagetaxcredit.EditValue = 490;
                }
                else if (objPInfo.status == 2 && objPInfo.assessment == 3 && objPInfo.prevstatus == 7 && objPInfo.wereassessspouse.Trim().ToUpper() != "NO" && objPInfo.previousassessment == 1)//2020
                {
                    // Assessment 3 with previous status 7 gets 490 only with previousassessment 1
                    // and an answer other than NO. Other assessment 3 cases fall through to the
                    // rules below or to the final 245.
                    txt_amtagetaxcredit.EditValue = 490;//2017
                }
                else if (objPInfo.status == 2 && objPInfo.assessment == 1 && objPInfo.prevstatus == 0 && objPInfo.wereassessspouse.Trim().ToUpper() == "NO")//2020
                {
                    // The status 2, assessment 1, prevstatus 0 case with NO and previousassessment
                    // 0 has already matched the rule above. This branch catches any other
                    // previousassessment, such as 1.
                    txt_amtagetaxcredit.EditValue = 490;//2017
                }
                else if ((objPInfo.status == 2 || objPInfo.status == 7) && objPInfo.assessment == 2 && objPInfo.prevstatus == 0 && objPInfo.wereassessspouse.Trim().ToUpper() == "NO"
                    && (objPInfo.previousassessment == 0 || objPInfo.previousassessment == 1))//2020
                {
                    // Here the amount depends only on the client's own birth year, even though the
                    // outer test may have passed on the spouse's date. Trace with TaxYear 2020,
                    // client born 1970, spouse born 1950, status 7, assessment 2, prevstatus 0, NO
                    // and previousassessment 0: the outer test passes on the spouse, no earlier
                    // branch matches, and this branch sets 0.
                    if (objPInfo.dobself.Year > 1 && objPInfo.dobself.Year <= (BriteRel.TaxYear - 65))
                    {
                        txt_amtagetaxcredit.EditValue = 245; //assessed separately and (individual age > 65)
                    }
                    else
                    {
                        txt_amtagetaxcredit.EditValue = 0; //assessed separately
                    }
                }
                else if ((objPInfo.status == 2 || objPInfo.status == 7) && objPInfo.assessment == 3 && objPInfo.prevstatus == 0 && objPInfo.wereassessspouse.Trim().ToUpper() == "NO"
                    && (objPInfo.previousassessment == 0 || objPInfo.previousassessment == 1))//2020
                {
                    // This is the same split as the assessment 2 branch above, for assessment 3:
                    // 245 when the client's own birth year qualifies, otherwise 0.
                    if (objPInfo.dobself.Year > 1 && objPInfo.dobself.Year <= (BriteRel.TaxYear - 65))
                    {
                        txt_amtagetaxcredit.EditValue = 245; //assessed separately and (individual age > 65)
                    }
                    else
                    {
                        txt_amtagetaxcredit.EditValue = 0; //assessed separately
                    }
                }

                else
                {
                    // Any qualifying client whose status and answers match none of the branches
                    // above gets 245. For example, with TaxYear 2020, a status 1 client born 1950
                    // fails every branch and lands here.
                    txt_amtagetaxcredit.EditValue = 245;
                }
            }

            // Each amount is shown with the custom pattern #,###,###,###0. It uses group
            // separators from the current culture and always prints at least one digit, so 0 shows
            // as "0" and 1234567 as "1,234,567" under an English culture. The pattern has no
            // decimal places, so a stored fraction is rounded in the display; for example, 1234.6
            // shows as "1,235". The trailing ToString on the result returns the same text.
            txt_amtfilmself_cy.Text = objPersonalTaxCredits.amtfilmself.ToString("#,###,###,###0").ToString();
            txt_amtfilmspouse_cy.Text = objPersonalTaxCredits.amtfilmspouse.ToString("#,###,###,###0").ToString();
            txt_amthealthself_cy.Text = objPersonalTaxCredits.amthealthself.ToString("#,###,###,###0").ToString();
            txt_amthealthspouse_cy.Text = objPersonalTaxCredits.amthealthspouse.ToString("#,###,###,###0").ToString();
            txt_amtjobclaimself_cy.Text = objPersonalTaxCredits.amtjobclaimself.ToString("#,###,###,###0").ToString();
            txt_amtjobclaimspouse_cy.Text = objPersonalTaxCredits.amtjobclaimspouse.ToString("#,###,###,###0").ToString();
            txt_amtmedexpenses_cy.Text = objPersonalTaxCredits.amtmedexpenses.ToString("#,###,###,###0").ToString();
            // The text written here is replaced further down by nameself1 from the
            // medical-insurance record, so that name is what the control shows once GetData
            // returns.
            txt_mednameself1_cy.Text = objPersonalTaxCredits.amtmedinsuranceself.ToString("#,###,###,###0").ToString();
            txt_amtrepaymentclaimedself_cy.Text = objPersonalTaxCredits.amtrepaymentclaimedself.ToString("#,###,###,###0").ToString();
            txt_amtrepaymentclaimedspouse_cy.Text = objPersonalTaxCredits.amtrepaymentclaimedspouse.ToString("#,###,###,###0").ToString();
            txt_amtspouseincome_cy.Text = objPersonalTaxCredits.amtspouseincome.ToString("#,###,###,###0").ToString();
            txt_approvedsportbodies_cy.Text = objPersonalTaxCredits.approvedsportbodies.ToString("#,###,###,###0").ToString();
            txt_approvedsportbodiesspouse_cy.Text = objPersonalTaxCredits.approvedsportbodiesspouse.ToString("#,###,###,###0").ToString();
            txt_claim.Text = objPersonalTaxCredits.claim.ToString("#,###,###,###0").ToString();
            txt_compensation_cy.Text = objPersonalTaxCredits.compensation.ToString("#,###,###,###0").ToString();
            // txt_insdeductionO_cy and txt_publicdeductionO_cy get diagnosticexpenses and
            // drugsexpenses here. Both are written again further down from insdeductionO and
            // publicdeductionO, and those later values are what the controls keep.
            txt_insdeductionO_cy.Text = objPersonalTaxCredits.diagnosticexpenses.ToString("#,###,###,###0").ToString();
            txt_publicdeductionO_cy.Text = objPersonalTaxCredits.drugsexpenses.ToString("#,###,###,###0").ToString();
            txt_incappersonallow_cy.Text = objPersonalTaxCredits.incappersonallow.ToString("#,###,###,###0").ToString();
            txt_incappersonallowspouse_cy.Text = objPersonalTaxCredits.incappersonallowspouse.ToString("#,###,###,###0").ToString();
            txt_insdeduction_cy.Text = objPersonalTaxCredits.insdeduction.ToString("#,###,###,###0").ToString();
            // The landlord and address fields are strings copied through ToString, which throws on
            // a null string, so each of these must hold a value.
            txt_landlord.Text = objPersonalTaxCredits.landlord.ToString();
            txt_landlordppsn.Text = objPersonalTaxCredits.landlordppsn.ToString();
            txt_lordaddress1.Text = objPersonalTaxCredits.lordaddress1.ToString();
            txt_lordaddress2.Text = objPersonalTaxCredits.lordaddress2.ToString();
            // Counts use the pattern #0, which prints the whole number with no grouping, so 12
            // shows as "12" and 0 as "0".
            txt_norelative_cy.Text = objPersonalTaxCredits.norelative.ToString("#0").ToString();
            txt_norelativespouse_cy.Text = objPersonalTaxCredits.norelativespouse.ToString("#0").ToString();

            // boolFromGetData is cleared here, part way through. Every control from
            // txt_numincapchild_cy to the end of the method, and each loader called at the end, is
            // set while the flag is false.
            boolFromGetData = false;
            // The count is written first and then read back from this control to work out the
            // allowance amount further down, so this line must stay ahead of that calculation.
            txt_numincapchild_cy.Text = objPersonalTaxCredits.numincapchild.ToString("#0").ToString();
            // This stored amount is replaced below by a value worked out from the child count, so
            // the stored figure is not what the control shows after GetData.
            txt_incapchildallowamt_cy.Text = objPersonalTaxCredits.incapchildallowamt.ToString("#,###,###,###0").ToString();
            txt_nursinghomeexpenses_cy.Text = objPersonalTaxCredits.nursinghomeexpenses.ToString("#,###,###,###0").ToString();
            txt_occupierreliefself_cy.Text = objPersonalTaxCredits.occupierreliefself.ToString("#,###,###,###0").ToString();
            txt_occupierreliefspouse_cy.Text = objPersonalTaxCredits.occupierreliefspouse.ToString("#,###,###,###0").ToString();
            // txt_compensationO_cy and txt_totaldeductionsO_cy get orthopticexpenses and
            // physioexpenses here. Both are written again below from compensationO and
            // totaldeductionsO, and those later values stay.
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
            // Day counts use ##0, which has no grouping, so 5 shows as "5" and 365 as "365".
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
            // The nursing-home memo is a string member copied through ToString, so it must not be
            // null.
            medit_nursinghome1_cy.Text = objPersonalTaxCredits.nursinghome1.ToString();
            // Yes/no answers are stored as strings. Each is upper-cased and compared with YES, so
            // "Yes" or "yes" ticks the box and any other text clears it. These values are not
            // trimmed as wereassessspouse is above, so " yes" with a leading space clears the box,
            // and ToUpper on a null string throws.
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
            // Each box is set in both branches, so a box ticked before this call is cleared when
            // the stored answer is not YES.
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
            // The sports-body memos are copied through ToString like the landlord fields, so these
            // strings must not be null either.
            medit_approvedsportsbodiesnameaddress_cy.Text = objPersonalTaxCredits.approvedsportsbodiesnameaddress.ToString();
            medit_approvedsportsbodiesnameaddressspouse_cy.Text = objPersonalTaxCredits.approvedsportsbodiesnameaddressspouse.ToString();
            double amt = 0;
            // The allowance amount is not taken from the record; it is derived from the count just
            // displayed. The text of txt_numincapchild_cy goes through SetValue and is multiplied
            // by 3300. If SetValue turns "2" into 2, the control gets 6600, and a count of 0 gives
            // 0. Being set after the stored amount, this is the value that stays.
            amt = SetValue(txt_numincapchild_cy.Text) * 3300;
            txt_incapchildallowamt_cy.EditValue = amt;

            //medical
            txt_mednameself1_cy.Text = objPTaxMedicalInsuranceRelief.nameself1.ToString();
            // The medical-insurance record is shown as sixteen numbered rows. Each row has a self
            // column and a spouse column holding a name, a gross premium, an is-child box, an
            // amount paid and a number of months. Nothing loops over the rows: each control
            // carries its row number and is paired with the record member of the same number.
            txt_mednamespouse1_cy.Text = objPTaxMedicalInsuranceRelief.namespouse1.ToString();
            // Premiums and paid amounts use the same grouped whole-number pattern as the credit
            // amounts above.
            txt_medamtgrosspremiumself1_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumself1.ToString("#,###,###,###0").ToString();
            txt_medamtgrosspremiumspouse1_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse1.ToString("#,###,###,###0").ToString();
            // Is-child answers are tested like the yes/no fields above: upper-cased, not trimmed,
            // and only YES ticks the box.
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
            // Months use #,##0, so 12 shows as "12" and 0 as "0"; the separator appears only from
            // 1,000 up.
            txt_medmonthsself1_cy.Text = objPTaxMedicalInsuranceRelief.monthsself1.ToString("#,##0").ToString();
            txt_medmonthsspouse1_cy.Text = objPTaxMedicalInsuranceRelief.monthsspouse1.ToString("#,##0").ToString();

            // Row 2 repeats row 1's five fields, self and spouse, with members and controls
            // numbered 2. Rows 3 to 16 below follow the same layout.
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

            // Row 16 is the last row this method fills.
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

            //2017
            txt_livingCitySelf.Text = objPersonalTaxCredits.livingCitySelf.ToString("#,###,###,###0").ToString(); 
            // These amounts are copied for every tax year. The earned-income boxes and the
            // carried-forward and spouse online-claim figures below are written only from 2016 on.
            txt_livingCitySpouse.Text = objPersonalTaxCredits.livingCitySpouse.ToString("#,###,###,###0").ToString();
            txt_amountDueCurrYearSelf.Text = objPersonalTaxCredits.amountDueCurrYearSelf.ToString("#,###,###,###0").ToString();
            txt_amountDueCurrYearSpouse.Text = objPersonalTaxCredits.amountDueCurrYearSpouse.ToString("#,###,###,###0").ToString();
            // The premises addresses, identifiers, expenditure details and reference numbers are
            // string members assigned straight to Text, with no ToString call on them.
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
            // hriOnlineClaimSelf is filled for every year, but its spouse counterpart only inside
            // the 2016 test below.
            txt_hriOnlineClaimSelf.Text = objPersonalTaxCredits.hriOnlineClaimSelf.ToString("#,###,###,###0").ToString();
            // For a tax year before 2016, these two boxes and two text fields are not written at
            // all, so they keep whatever they showed before GetData ran.
            if (BriteRel.TaxYear >= 2016)
            {
                if (objPersonalTaxCredits.earnedincomecreditself.ToUpper() == "YES")
                {
                    chk_earnedincomecreditself.Checked = true; //2017
                }
                else
                {
                    chk_earnedincomecreditself.Checked = false; //2017
                }
                if (objPersonalTaxCredits.earnedincomecreditspouse.ToUpper() == "YES")
                {
                    chk_earnedincomecreditspouse.Checked = true; //2017
                }
                else
                {
                    chk_earnedincomecreditspouse.Checked = false; //2017
                }
                // Both fields sit inside the 2016 test. For earlier years they keep their previous
                // text, even though the self online claim above was refreshed.
                txt_hriCarriedForwardSelf.Text = objPersonalTaxCredits.hriCarriedForwardSelf.ToString("#,###,###,###0").ToString();
                txt_hriOnlineClaimSpouse.Text = objPersonalTaxCredits.hriOnlineClaimSpouse.ToString("#,###,###,###0").ToString();
            }

            txt_ftcdaysatseaself_cy.Text = objPersonalTaxCredits.ftcdaysatseaself.ToString();
            txt_ftcdaysatseaspouse_cy.Text = objPersonalTaxCredits.ftcdaysatseaspouse.ToString();
            // The assistance-dog counts and dog credits use #0 with no grouping, so a value of
            // 1500 shows as "1500" rather than "1,500".
            txt_assistdogself.Text = objPersonalTaxCredits.assistdogself.ToString("#0").ToString();
            txt_assistdogspouse.Text = objPersonalTaxCredits.assistdogspouse.ToString("#0").ToString();
            txt_dogcreditself.Text = objPersonalTaxCredits.dogcreditself.ToString("#0").ToString();
            txt_dogcreditspouse.Text = objPersonalTaxCredits.dogcreditspouse.ToString("#0").ToString();
            // The SureAllowance amounts use the shorter pattern #,###,###0. It still groups by
            // culture and prints at least one digit, so 25000 shows as "25,000", as with the
            // longer pattern.
            txt_SureAllowance_amteliself.Text = objPersonalTaxCredits.SureAllowance_amteliself.ToString("#,###,###0").ToString();
            txt_SureAllowance_amtelispouse.Text = objPersonalTaxCredits.SureAllowance_amtelispouse.ToString("#,###,###0").ToString();

            // The company and tax-number strings are assigned directly, so unlike the ToString
            // copies above, no method is called on them.
            txt_SureAllowance_companyself.Text = objPersonalTaxCredits.SureAllowance_companyself;
            txt_SureAllowance_companyspouse.Text = objPersonalTaxCredits.SureAllowance_companyspouse;
            txt_SureAllowance_taxnumberself.Text = objPersonalTaxCredits.SureAllowance_taxnumberself;
            txt_SureAllowance_taxnumberspouse.Text = objPersonalTaxCredits.SureAllowance_taxnumberspouse;
            // Convert.ToDateTime(null) returns DateTime.MinValue, so this tests whether the date
            // was ever set. A set date is shown in the current culture's short date form; an unset
            // one leaves the box blank instead of showing year 1.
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
            txt_SureAllowance_amttotaldeductself.Text = objPersonalTaxCredits.SureAllowance_amttotaldeductself.ToString("#,###,###0").ToString();
            txt_SureAllowance_amttotaldeductspouse.Text = objPersonalTaxCredits.SureAllowance_amttotaldeductspouse.ToString("#,###,###0").ToString();
            // The one- to six-years-before amounts and the amount to be carried forward are copied
            // as stored. Nothing in this method adds them up or checks them against each other.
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
            // The share, carry-forward and claim totals below are likewise copied straight from
            // the record with the shorter pattern, and none of them is recalculated here.
            txt_amtsharesyearbeforeself.Text = objPersonalTaxCredits.amtsharesyearbeforeself.ToString("#,###,###0").ToString();
            txt_amtsharesyearbeforespouse.Text = objPersonalTaxCredits.amtsharesyearbeforespouse.ToString("#,###,###0").ToString();
            txt_amtsharesthreeyearsbeforeself.Text = objPersonalTaxCredits.amtsharesthreeyearsbeforeself.ToString("#,###,###0").ToString();
            txt_amtsharesthreeyearsbeforespouse.Text = objPersonalTaxCredits.amtsharesthreeyearsbeforespouse.ToString("#,###,###0").ToString();
            txt_amtclaimedcarryfwdself.Text = objPersonalTaxCredits.amtclaimedcarryfwdself.ToString("#,###,###0").ToString();
            txt_amtclaimedcarryfwdspouse.Text = objPersonalTaxCredits.amtclaimedcarryfwdspouse.ToString("#,###,###0").ToString();
            txt_amtclaimedcarryfwdnotusedself.Text = objPersonalTaxCredits.amtclaimedcarryfwdnotusedself.ToString("#,###,###0").ToString();
            txt_amtclaimedcarryfwdnotusedspouse.Text = objPersonalTaxCredits.amtclaimedcarryfwdnotusedspouse.ToString("#,###,###0").ToString();
            txt_ssTotalClaimSelf.Text = objPersonalTaxCredits.ssTotalClaimSelf.ToString("#,###,###0").ToString();
            txt_ssTotalClaimSpouse.Text = objPersonalTaxCredits.ssTotalClaimSpouse.ToString("#,###,###0").ToString();
            txt_nonroutinedentalexpenses_cy.Text = objPersonalTaxCredits.nonroutinedentalexpenses.ToString("#,###,###0").ToString();
            txt_seaGoingNavalSelf_cy.Text = objPersonalTaxCredits.seaGoingNavalSelf.ToString("#,###,###0").ToString();
            txt_seaGoingNavalSpouse_cy.Text = objPersonalTaxCredits.seaGoingNavalSpouse.ToString("#,###,###0").ToString();
            // The expense date box is cleared on every load, and no stored field is copied into it
            // in this method.
            dt_dateOfExpense.Text = "";

            //Following method uses the data from objPersonalTaxCredits so call this after fetching data
            GetFilmCert();
            // GetTutionFees and GetChildDOB run while boolFromGetData is false, since it was
            // cleared at the child-count line above.
            GetTutionFees();
            GetChildDOB();

            // The loaders below run with boolFromGetData false and after every control above has
            // been filled, so any control they write ends with their value, not the one set in
            // this method.
            boolFromGetData = false;
            // If any loader here throws, the ones after it do not run. The controls already filled
            // above keep their values, because nothing in this method rolls them back.
            GetCertsyearbefore();
            GetCertsthreeyearsbefore();
            GetSharesIssuedInCurrentYear();
            GetSharesIssuedInCurrentAfterBudgetYear();
            GetSharesSharesCurrentYearsheldminSevenYear();
            GetSCIinvestments();
            LoadStayAndSpend();
        }
    }
}
