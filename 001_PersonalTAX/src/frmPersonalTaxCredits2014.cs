/*
 * Fills the personal tax credits screen for the client and tax year held on BriteRel. GetData
 * first works out two credits from objPInfo's status, assessment, previous status, previous
 * assessment, children count, spouse answers and birth years, writing the main credit into
 * txt_amount and the age credit into txt_amtagetaxcredit. It then reloads the stored credits
 * record and the medical insurance relief record through the data-layer objects and copies them
 * into text boxes and check boxes. Finally it calls the certificate, tuition-fee and child
 * date-of-birth loaders. boolFromGetData is form-level state that is set true at the start and
 * reset to false again later.
 */
using DevExpress.XtraReports.UI;
using Newtonsoft.Json.Linq;
using PT_BusinessLayer;
using PT_WinDataLayer;
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2014 : frm_Master
    {
        /// <summary>
        /// objPInfo must already hold the client's details for the selected year. Both credit
        /// calculations read only objPInfo and BriteRel.TaxYear, never the two records fetched
        /// below, so a stale objPInfo gives stale credits even when the fetched records are
        /// current.
        /// </summary>
        public void GetData()
        {
            // Raised before any control is written. It is set back to false partway down, before
            // the incapacitated-child count is copied, and again at the very end.
            boolFromGetData = true;
            // Replaces the form's credits object with a fresh fetch keyed by client, tax-year id,
            // connection string and tax year. Every amount, address and YES/NO flag copied below,
            // up to the sports-body name boxes, is read from this object.
            objPersonalTaxCredits = objPersonalTaxCreditsDBL.FetchPersonalTaxCreditsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // Fetched alongside the credits record with the same four keys. Its sixteen numbered
            // rows of self and spouse policy data feed the health-insurance grid near the end of
            // the method.
            objPTaxMedicalInsuranceRelief = objMedicalInsuranceReliefDBL.FetchPTaxMedicalInsuranceRelief(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            // The main credit rules run only from tax year 2011 on. Before that, txt_amount is not
            // touched here and keeps whatever it already held. The rules are separate if
            // statements, not an else chain, so when several match, the one lowest in the method
            // decides the value. A status matched by none of them, such as 6 or 0, also leaves
            // txt_amount unchanged. Only three amounts occur: 1650, 2190 and 3300.
            if (BriteRel.TaxYear >= 2011)
            {
                // Status 1 always gets 1650. No later rule tests status 1, so nothing overrides
                // it.
                if (objPInfo.status == 1)
                {
                    txt_amount.EditValue = 1650;
                }
                // Status 8 gets 3300 only when the previous status was 2 or 7, the previous
                // assessment was 1 and the spouse answer is YES. Every other combination gets
                // 1650. Example: prevstatus 7, previousassessment 1, wereassessspouse "yes " gives
                // 3300; the same case with previousassessment 2 gives 1650.
                if (objPInfo.status == 8)
                {
                    if (objPInfo.prevstatus == 2 || objPInfo.prevstatus == 7)
                    {
                        // The spouse answer is trimmed and upper-cased before comparing, so " Yes"
                        // and "YES" both match. Anything else, including an empty string, counts
                        // as not YES.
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
                // Status 9 follows exactly the same rule and amounts as status 8.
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
                // Status 10 with no children gets 2190. With children, a previous status of 0 or
                // below gets 1650 and a previous status of 7 gets 3300. Any other previous status,
                // or a negative children count, leaves txt_amount as it was.
                if (objPInfo.status == 10)
                {
                    if (objPInfo.Nochildren == 0)
                    {
                        txt_amount.EditValue = 2190;
                    }
                    else if (objPInfo.Nochildren > 0)
                    {
                        if (objPInfo.prevstatus <= 0)
                        {
                            txt_amount.EditValue = 1650;
                        }
                        else if (objPInfo.prevstatus == 7)
                        {
                            txt_amount.EditValue = 3300;
                        }
                    }
                }
                // Start of the status 2 rules. Married couples on assessment 1 get 3300 as a base
                // value, which the narrower status 2 rules further down may replace.
                if (objPInfo.status == 2 && objPInfo.assessment == 1)
                {
                    txt_amount.EditValue = 3300;
                }

                // A previous status of 5 reduces the status 2, assessment 1 base to 1650.
                if (objPInfo.status == 2 && objPInfo.assessment == 1 && objPInfo.prevstatus == 5)
                {
                    txt_amount.EditValue = 1650;
                }
                // This rule and the next split a previous status of 4 by children: with no
                // children the credit is 2190, with one or more it is 1650.
                if (objPInfo.status == 2 && objPInfo.assessment == 1 && objPInfo.prevstatus == 4 && objPInfo.Nochildren == 0)
                {
                    txt_amount.EditValue = 2190;
                }
                if (objPInfo.status == 2 && objPInfo.assessment == 1 && objPInfo.prevstatus == 4 && objPInfo.Nochildren > 0)
                {
                    txt_amount.EditValue = 1650;
                }
                // A previous status of 1 reduces the status 2, assessment 1 base to 1650.
                if (objPInfo.status == 2 && objPInfo.assessment == 1 && objPInfo.prevstatus == 1)
                {
                    txt_amount.EditValue = 1650;
                }
                // Status 2 on any assessment other than 1 starts at 1650. The rule for assessment
                // 2 or 3 further down can raise this to 2190.
                if (objPInfo.status == 2 && objPInfo.assessment != 1)
                {
                    txt_amount.EditValue = 1650;
                }
                // Assessment 1 with previous status 7, a previous assessment above 1 and a spouse
                // answer of NO gives 1650. A blank spouse answer does not match here, but the
                // re-check of assessment 1 further down still gives 1650 for it, because that rule
                // only requires the answer not to be YES.
                if (objPInfo.status == 2 && objPInfo.assessment == 1 && objPInfo.prevstatus == 7 && objPInfo.previousassessment > 1 && objPInfo.wereassessspouse.Trim().ToUpper() == "NO")
                {
                    txt_amount.EditValue = 1650;
                }
                // Status 7 rules mirror the status 2 ones: assessment 1 starts at 3300. The rules
                // below lower it for previous statuses 4 and 1, and set 1650 for any other
                // assessment. No later rule re-checks status 7.
                if (objPInfo.status == 7 && objPInfo.assessment == 1)
                {
                    txt_amount.EditValue = 3300;
                }
                if (objPInfo.status == 7 && objPInfo.assessment == 1 && objPInfo.prevstatus == 4 && objPInfo.Nochildren == 0)
                {
                    txt_amount.EditValue = 2190;
                }
                // Status 2 on assessment 2 or 3 whose previous status was 4 or 10 and who have no
                // children get 2190, replacing the 1650 set just above. With children they keep
                // 1650.
                if (objPInfo.status == 2 && (objPInfo.assessment == 2 || objPInfo.assessment == 3))
                {
                    if (objPInfo.prevstatus == 4 || objPInfo.prevstatus == 10)
                    {
                        if (objPInfo.Nochildren == 0)
                        {
                            txt_amount.EditValue = 2190;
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
                // Status 3 acts only for previous status 2, 0 or -1. Previous status 2 gives 3300
                // whether or not there are children. Previous status 0 or -1 gives 2190 without
                // children and 1650 with them. Any other previous status leaves txt_amount
                // unchanged.
                if (objPInfo.status == 3)
                {
                    // No children, (Prev status was Mrs in Their 1st Year) or (Prev status was the default status)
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
                    // Children, (Prev status was Mrs in Their 1st Year) or (Prev status was the default status)
                    if (objPInfo.Nochildren > 0)
                    {
                        if (objPInfo.prevstatus == 2)    // (Prev status was Mrs in Their 1st Year)
                        {
                            txt_amount.EditValue = 3300;
                        }
                        if (objPInfo.prevstatus == 0 || objPInfo.prevstatus == -1)    // Default
                        {
                            txt_amount.EditValue = 1650;
                        }
                    }
                }
                // Status 5 gets 3300 only for previous status 2 with previous assessment 1 and a
                // YES spouse answer; otherwise it gets 1650.
                if (objPInfo.status == 5)
                {
                    // Prev Status is Mrs their 1st Year
                    // Previous Assessments == 1
                    // WereAssessSpouse == Yes
                    if (objPInfo.prevstatus == 2 && objPInfo.previousassessment == 1 && objPInfo.wereassessspouse.Trim().ToUpper() == "YES")
                        txt_amount.EditValue = 3300;
                    else
                        txt_amount.EditValue = 1650;
                }
                // Status 4 gets 3300 whenever the spouse answer or the maintained-spouse answer is
                // YES. The first test is a narrower case of the second and gives the same amount.
                // With neither answer YES the credit is 1650.
                if (objPInfo.status == 4)
                {
                    // Prev status was Mrs their 1st year
                    // Previous Assessment = 1
                    // WereAssessSpouse = Yes
                    if (objPInfo.prevstatus == 2 && objPInfo.previousassessment == 1 && objPInfo.wereassessspouse.Trim().ToUpper() == "YES")
                    {
                        txt_amount.EditValue = 3300;
                    }
                    // WereAssessSpouse = Yes or AreMaintSpouse = Yes
                    else if (objPInfo.wereassessspouse.Trim().ToUpper() == "YES" || objPInfo.aremaintspouse.Trim().ToUpper() == "YES")
                    {
                        txt_amount.EditValue = 3300;
                    }
                    else
                    {
                        txt_amount.EditValue = 1650;
                    }
                }
                // Second pass over status 2, assessment 1, run after all the rules above, so it
                // overrides them. Example: previous status 4, no children and spouse answer NO
                // gives 3300, then 2190, then 1650 here, then 2190 again from the inner repeat of
                // the children rule, so 2190 is what remains.
                if (objPInfo.status == 2 && objPInfo.assessment == 1)
                {
                    //If (Mr and Mrs) One Year Assessment is Yes
                    //And are Previously a different assessment
                    //And WereAssessSpouse was not Yes
                    if (objPInfo.prevstatus > 2 && objPInfo.wereassessspouse.Trim().ToUpper() != "YES")
                    {
                        txt_amount.EditValue = 1650;
                    }
                    // Repeats the previous-status-4, no-children rule inside this block. Without
                    // it, the 1650 just set would replace 2190 for that case.
                    if (objPInfo.status == 2 && objPInfo.assessment == 1 && objPInfo.prevstatus == 4 && objPInfo.Nochildren == 0)
                    {
                        txt_amount.EditValue = 2190;
                    }

                }
                // The last main-credit rule for status 2, on any assessment. Previous status 2 or
                // 7 with previous assessment 1 and a YES spouse answer restores 3300. Example:
                // assessment 1, prevstatus 7, previousassessment 1, YES gives 3300 here after the
                // earlier base of 3300, because the second pass skipped it (the answer was YES).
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

            // The age credit applies when either partner was born in 1949 or earlier. A birth year
            // of 1 is treated as not entered, which is the year of an unset DateTime. If neither
            // date qualifies, txt_amtagetaxcredit is not written at all and keeps its previous
            // content. Unlike the main credit, this part does not check the tax year.
            if ((objPInfo.dobself.Year > 1 && objPInfo.dobself.Year <= 1949) ||
                (objPInfo.dobspouse.Year > 1 && objPInfo.dobspouse.Year <= 1949))
            {
                // Conditions written as "not NO" accept a blank or any other answer, while the
                // later scenarios that test for "NO" need the word itself. Example: status 2,
                // assessment 2, previous status 7, blank spouse answer gives 490 here.
                if ((objPInfo.status == 2) && (objPInfo.assessment == 1 || objPInfo.assessment == 2)
                    && objPInfo.prevstatus == 7 && objPInfo.wereassessspouse.Trim().ToUpper() != "NO")
                {
                    txt_amtagetaxcredit.EditValue = 490;
                }
                else if (((objPInfo.status == 3) || (objPInfo.status == 4) || (objPInfo.status == 5)) && objPInfo.prevstatus == 2 && objPInfo.wereassessspouse.Trim().ToUpper() != "NO")
                {
                    txt_amtagetaxcredit.EditValue = 490;
                }
                else if ((objPInfo.status == 6) && (objPInfo.assessment == 1))
                {
                    txt_amtagetaxcredit.EditValue = 490;
                }
                else if ((objPInfo.status == 6 || objPInfo.status == 7 || objPInfo.status == 8 || objPInfo.status == 9)
                    && (objPInfo.prevstatus == 7) && (objPInfo.wereassessspouse.Trim().ToUpper() != "NO"))
                {
                    txt_amtagetaxcredit.EditValue = 490;
                }
                else
                {
                    //Scenario D – New clients (Mr and Mrs), first claim for any credit is for Mr and Mrs being born before 1949
                    //If your client answers NO to “WereAssessSpouse” then they are claiming for the first time.  Give them $490
                    if ((objPInfo.status == 2 || objPInfo.status == 7) && (objPInfo.assessment == 1
                        && objPInfo.wereassessspouse.Trim().ToUpper() != "YES" && objPInfo.previousassessment == 0 && objPInfo.prevstatus == 0))
                    {
                        txt_amtagetaxcredit.EditValue = 490;
                    }
                    //Scenario C
                    else if (objPInfo.status == 2 && objPInfo.assessment == 3 && objPInfo.prevstatus == 7
                      && objPInfo.wereassessspouse.Trim().ToUpper() != "NO" && objPInfo.previousassessment == 1)
                    {
                        txt_amtagetaxcredit.EditValue = 490;
                    }
                    //Either scenario A or B
                    else if (objPInfo.status == 2 && objPInfo.assessment == 1 && objPInfo.prevstatus == 0 && objPInfo.wereassessspouse.Trim().ToUpper() == "NO")
                    {
                        txt_amtagetaxcredit.EditValue = 490;
                    }
                    else
                    {
                        //Computation to give the $245 for Mr and Mrs in 1st or 2nd year
                        if (objPInfo.status == 7 || objPInfo.status == 2)
                        {
                            // For assessment 2 from previous status 0 with a NO spouse answer, a
                            // previous assessment of 0 or 1 bases the amount on the client's own
                            // birth year alone. Example: client born 1955 and spouse 1945 passes
                            // the outer test through the spouse, but gives 0 here because the
                            // client's own year is after 1949.
                            if (objPInfo.assessment == 2 && objPInfo.prevstatus == 0 && objPInfo.wereassessspouse.Trim().ToUpper() == "NO")
                            {
                                if (objPInfo.previousassessment == 0 || objPInfo.previousassessment == 1)
                                {

                                    // A birth year of 1 means no date was entered, so no credit is
                                    // given even if the spouse's date qualified.
                                    if (objPInfo.dobself.Year > 1)
                                    {
                                        if (objPInfo.dobself.Year <= 1949)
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
                                        txt_amtagetaxcredit.EditValue = 0;
                                    }
                                }
                                else
                                {
                                    // A previous assessment other than 0 or 1 gives 245 without
                                    // looking at which partner's birth year qualified.
                                    txt_amtagetaxcredit.EditValue = 245;
                                }

                            }
                            else if (objPInfo.status == 7 || objPInfo.status == 2)
                            {
                                // Same test as the assessment 2 case above, applied to assessment
                                // 3: previous assessment 0 or 1 depends on the client's own birth
                                // year, and any other previous assessment gives 245.
                                if (objPInfo.assessment == 3 && objPInfo.prevstatus == 0 && objPInfo.wereassessspouse.Trim().ToUpper() == "NO")
                                {
                                    if (objPInfo.previousassessment == 0 || objPInfo.previousassessment == 1)
                                    {

                                        if (objPInfo.dobself.Year > 1)
                                        {
                                            if (objPInfo.dobself.Year <= 1949)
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
                                            txt_amtagetaxcredit.EditValue = 0;
                                        }
                                    }
                                    else
                                    {
                                        txt_amtagetaxcredit.EditValue = 245;
                                    }

                                }
                                else
                                {
                                    // Status 2 or 7 cases matching neither the assessment 2 nor
                                    // the assessment 3 pattern get 245. Example: status 2,
                                    // assessment 1, previous status 4 with a YES spouse answer.
                                    txt_amtagetaxcredit.EditValue = 245;
                                }
                            }
                            else
                            {
                                txt_amtagetaxcredit.EditValue = 245;
                            }
                        }
                        else
                        {
                            txt_amtagetaxcredit.EditValue = 245;
                        }
                    }
                }
            }
            // Amounts are written as formatted text. "#,###,###,###0" rounds to a whole number and
            // inserts group separators from the current culture, so 1234567.6 shows as "1,234,568"
            // and zero shows as "0".
            txt_amtbesself.Text = objPersonalTaxCredits.amtbesself.ToString("#,###,###,###0").ToString();
            txt_amtfilmself_cy.Text = objPersonalTaxCredits.amtfilmself.ToString("#,###,###,###0").ToString();
            txt_amtbesspouse.Text = objPersonalTaxCredits.amtbesspouse.ToString("#,###,###,###0").ToString();
            txt_amtfilmspouse_cy.Text = objPersonalTaxCredits.amtfilmspouse.ToString("#,###,###,###0").ToString();
            txt_amthealthself_cy.Text = objPersonalTaxCredits.amthealthself.ToString("#,###,###,###0").ToString();
            txt_amthealthspouse_cy.Text = objPersonalTaxCredits.amthealthspouse.ToString("#,###,###,###0").ToString();
            txt_amtjobclaimself_cy.Text = objPersonalTaxCredits.amtjobclaimself.ToString("#,###,###,###0").ToString();
            txt_amtjobclaimspouse_cy.Text = objPersonalTaxCredits.amtjobclaimspouse.ToString("#,###,###,###0").ToString();
            txt_amtmedexpenses_cy.Text = objPersonalTaxCredits.amtmedexpenses.ToString("#,###,###,###0").ToString();
            // The health-insurance self amount is put in the first self policy-name box here. That
            // box is filled again further down with the policy name from the insurance record,
            // which is what remains on screen.
            txt_mednameself1_cy.Text = objPersonalTaxCredits.amtmedinsuranceself.ToString("#,###,###,###0").ToString();
            txt_amtrepaymentclaimedself_cy.Text = objPersonalTaxCredits.amtrepaymentclaimedself.ToString("#,###,###,###0").ToString();
            txt_amtrepaymentclaimedspouse_cy.Text = objPersonalTaxCredits.amtrepaymentclaimedspouse.ToString("#,###,###,###0").ToString();
            txt_amtspouseincome_cy.Text = objPersonalTaxCredits.amtspouseincome.ToString("#,###,###,###0").ToString();
            txt_approvedsportbodies_cy.Text = objPersonalTaxCredits.approvedsportbodies.ToString("#,###,###,###0").ToString();
            txt_approvedsportbodiesspouse_cy.Text = objPersonalTaxCredits.approvedsportbodiesspouse.ToString("#,###,###,###0").ToString();
            txt_claim.Text = objPersonalTaxCredits.claim.ToString("#,###,###,###0").ToString();
            txt_compensation_cy.Text = objPersonalTaxCredits.compensation.ToString("#,###,###,###0").ToString();
            // These two expense fields, like the orthoptic and physio fields further down, go into
            // boxes with an O suffix. All four boxes are filled again later in the method from the
            // O totals, which replace these values.
            txt_insdeductionO_cy.Text = objPersonalTaxCredits.diagnosticexpenses.ToString("#,###,###,###0").ToString();
            txt_publicdeductionO_cy.Text = objPersonalTaxCredits.drugsexpenses.ToString("#,###,###,###0").ToString();
            txt_incappersonallow_cy.Text = objPersonalTaxCredits.incappersonallow.ToString("#,###,###,###0").ToString();
            txt_incappersonallowspouse_cy.Text = objPersonalTaxCredits.incappersonallowspouse.ToString("#,###,###,###0").ToString();
            txt_insdeduction_cy.Text = objPersonalTaxCredits.insdeduction.ToString("#,###,###,###0").ToString();
            // Landlord and rental address fields are copied as plain text with no formatting.
            txt_landlord.Text = objPersonalTaxCredits.landlord.ToString();
            txt_landlordppsn.Text = objPersonalTaxCredits.landlordppsn.ToString();
            txt_lordaddress1.Text = objPersonalTaxCredits.lordaddress1.ToString();
            txt_lordaddress2.Text = objPersonalTaxCredits.lordaddress2.ToString();
            // Relative counts use "#0": a plain whole number without group separators, with zero
            // still shown as "0".
            txt_norelative_cy.Text = objPersonalTaxCredits.norelative.ToString("#0").ToString();
            txt_norelativespouse_cy.Text = objPersonalTaxCredits.norelativespouse.ToString("#0").ToString();
            boolFromGetData = false;
            // The incapacitated-child count is written before its amount because the amount is
            // recalculated from this box's text further down.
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
            // Day counts use "##0", so a value of 1234 shows as "1234" with no separator.
            txt_seanodaysself_cy.Text = objPersonalTaxCredits.seanodaysself.ToString("##0").ToString();
            txt_seanodaysspouse_cy.Text = objPersonalTaxCredits.seanodaysspouse.ToString("##0").ToString();
            txt_seasalaryself_cy.Text = objPersonalTaxCredits.seasalaryself.ToString("#,###,###,###0").ToString();
            txt_seasalaryspouse_cy.Text = objPersonalTaxCredits.seasalaryspouse.ToString("#,###,###,###0").ToString();
            txt_seedcapitalself.Text = objPersonalTaxCredits.seedcapitalself.ToString("#,###,###,###0").ToString();
            txt_seedcapitalspouse.Text = objPersonalTaxCredits.seedcapitalspouse.ToString("#,###,###,###0").ToString();
            txt_totalexpenses_cy.Text = objPersonalTaxCredits.totalexpenses.ToString("#,###,###,###0").ToString();
            txt_totaldeductions_cy.Text = objPersonalTaxCredits.totaldeductions.ToString("#,###,###,###0").ToString();
            txt_amtnursingexpenses_cy.Text = objPersonalTaxCredits.amtnursingexpenses.ToString("#,###,###,###0").ToString();
            // These assignments replace the values put into the same four boxes earlier from the
            // diagnostic, drug, orthoptic and physio expenses, so the O totals are what the screen
            // ends up showing.
            txt_totaldeductionsO_cy.Text = objPersonalTaxCredits.totaldeductionsO.ToString("#,###,###,###0").ToString();
            txt_compensationO_cy.Text = objPersonalTaxCredits.compensationO.ToString("#,###,###,###0").ToString();
            txt_insdeductionO_cy.Text = objPersonalTaxCredits.insdeductionO.ToString("#,###,###,###0").ToString();
            txt_publicdeductionO_cy.Text = objPersonalTaxCredits.publicdeductionO.ToString("#,###,###,###0").ToString();
            txt_eiiamtself_cy.Text = objPersonalTaxCredits.eiiamtself.ToString("#,###,###,###0").ToString();
            txt_eiiamtspouse_cy.Text = objPersonalTaxCredits.eiiamtspouse.ToString("#,###,###,###0").ToString();
            // The nursing-home details go into a memo box as plain text.
            medit_nursinghome1_cy.Text = objPersonalTaxCredits.nursinghome1.ToString();
            // Each stored flag becomes a check box that is ticked only when its text upper-cases
            // to exactly YES. These are not trimmed, unlike the spouse answers above, so " YES" or
            // "Y" leaves the box unticked.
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
            // Same YES test for the look-back flag. Any other stored value unticks the box rather
            // than leaving it as it was.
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
            // The family tax credit claim flag is mapped with the same exact-YES test.
            if (objPersonalTaxCredits.claimfamilytaxcredit.ToUpper() == "YES")
            {
                chk_claimfamilytaxcredit_cy.Checked = true;
            }
            else
            {
                chk_claimfamilytaxcredit_cy.Checked = false;
            }
            // The rent confirmation flags for self and spouse use the same exact-YES mapping.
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
            // The approved sports-body name and address memos for self and spouse are copied as
            // plain text.
            medit_approvedsportsbodiesnameaddress_cy.Text = objPersonalTaxCredits.approvedsportsbodiesnameaddress.ToString();
            medit_approvedsportsbodiesnameaddressspouse_cy.Text = objPersonalTaxCredits.approvedsportsbodiesnameaddressspouse.ToString();

            // The incapacitated-child amount loaded from the record is replaced by the count times
            // 3300. SetValue turns the formatted count text into a number. If it yields 2, the box
            // gets 6600; a count of 0 gives 0.
            double amt = 0;

            amt = SetValue(txt_numincapchild_cy.Text) * 3300;
            txt_incapchildallowamt_cy.EditValue = amt;

            //SpreadSheet InfoHealth Insurance
            txt_mednameself1_cy.Text = objPTaxMedicalInsuranceRelief.nameself1.ToString();
            // The health-insurance grid has sixteen numbered rows, each with a self and a spouse
            // column. Every row copies a policy name, the gross premium, a child flag, the amount
            // paid and the months covered, in that order.
            txt_mednamespouse1_cy.Text = objPTaxMedicalInsuranceRelief.namespouse1.ToString();
            txt_medamtgrosspremiumself1_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumself1.ToString("#,###,###,###0").ToString();
            txt_medamtgrosspremiumspouse1_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse1.ToString("#,###,###,###0").ToString();
            // A row's child flag is ticked only for an exact upper-cased YES, the same test as the
            // credit flags above.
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
            // Amounts paid use the same whole-number grouped format as the gross premiums.
            txt_medamtpaidself1_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidself1.ToString("#,###,###,###0").ToString();
            txt_medamtpaidspouse1_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidspouse1.ToString("#,###,###,###0").ToString();
            // Months use "#,##0", so 12 shows as "12" and an empty value of 0 shows as "0".
            txt_medmonthsself1_cy.Text = objPTaxMedicalInsuranceRelief.monthsself1.ToString("#,##0").ToString();
            txt_medmonthsspouse1_cy.Text = objPTaxMedicalInsuranceRelief.monthsspouse1.ToString("#,##0").ToString();
            // Row 2 onward repeats the row 1 mapping field for field with the next number, down to
            // row 16.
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
            // The certificate, tuition-fee and child date-of-birth loaders run only after every
            // field above is filled. At this point boolFromGetData is already false.
            GetBESCert();
            GetFilmCert();
            GetEiiCert();
            GetTutionFees();
            GetChildDOB();

            // Clears the flag again at the end, so it is false once GetData returns.
            boolFromGetData = false;
        }
    }
}
