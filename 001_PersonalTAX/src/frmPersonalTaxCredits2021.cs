/*
 * Loads one client's personal tax credits and medical insurance relief records for the current tax
 * year and shows them on this form. GetData fetches both records into form fields, then works out
 * two credit amounts (txt_amount and txt_amtagetaxcredit) from the marital, assessment and
 * birth-date values already held in objPInfo. It then copies each stored value into its text box,
 * memo, date or checkbox, with whole-number formatting and "YES" mapped to checked. Last, it
 * recalculates the incapacitated-child total, sets the spouse death date and calls the form's
 * other loaders and relative-credit calculations. objPInfo and the BriteRel client, year and
 * connection values must be set before GetData runs, because every branch reads them.
 */
using PT_BusinessLayer;
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using Newtonsoft.Json;
using System.Security.Cryptography;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2021 : frm_Master
    {
        /// <summary>
        /// Fills the whole form from storage for BriteRel.ClientID and BriteRel.TaxYear. The credit
        /// rules come first, then the plain field copies, then the dependent loaders, which run
        /// only after every control already holds its loaded value.
        /// </summary>
        public void GetData()
        {
            // Raised before any control is written, so code on the form that reads boolFromGetData
            // can tell these programmatic assignments apart from edits a user makes by hand. It is
            // lowered again further down.
            boolFromGetData = true;
            // Both fetches take the same client, year ID, connection string and tax year. The
            // results are kept in form-level fields, so other methods of the form work on the same
            // record instances that this method displays.
            objPersonalTaxCredits = objPersonalTaxCreditsDBL.FetchPersonalTaxCreditsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // The medical insurance relief record is held apart from the credits record. Its
            // sixteen numbered self/spouse slots are copied into the form near the end of this
            // method.
            objPTaxMedicalInsuranceRelief = objMedicalInsuranceReliefDBL.FetchPTaxMedicalInsuranceRelief(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            #region AmtSingleAge
            // The block runs only from tax year 2011 on. For earlier years, or when none of the
            // conditions below match, txt_amount keeps whatever it already held. The ifs below are
            // not an else-chain: several can match the same client, and the last one that matches
            // sets the value, so their order decides the result.
            if (BriteRel.TaxYear >= 2011)
            {
                // Single
                if (objPInfo.status == 1)
                {
                    // Status 1 has no other condition and always gets the lowest figure, 1650.
                    txt_amount.EditValue = 1650;
                }

                /*****========== Single Parent ==========*****/
                if (objPInfo.status == 8)
                {
                    // For statuses 8 and 9 the higher figure needs all three of the following: a
                    // previous status of 2 or 7, previous assessment 1, and the "were assessed
                    // with spouse" answer equal to YES. The answer is compared case-insensitively
                    // after trimming, so " yes " counts too.
                    if ((objPInfo.prevstatus == 2 || objPInfo.prevstatus == 7) && (objPInfo.previousassessment == 1 && objPInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                    {
                        // This is the higher figure, twice the 1650 used for the plain single
                        // case.
                        txt_amount.EditValue = 3300;
                    }
                    else
                    {
                        // Any other previous situation, including a "NO" or blank spouse answer,
                        // falls back to 1650.
                        txt_amount.EditValue = 1650;
                    }
                }

                // Status 9 follows exactly the same rule as status 8 just above.
                if (objPInfo.status == 9)
                {
                    if ((objPInfo.prevstatus == 2 || objPInfo.prevstatus == 7) && (objPInfo.previousassessment == 1 && objPInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                    {
                        txt_amount.EditValue = 3300;
                    }
                    else
                    {
                        txt_amount.EditValue = 1650;
                    }
                }

                /*****========== C I V I L   P A R L T N E R ==========*****/
                if (objPInfo.status == 10 && objPInfo.Nochildren == 0)
                {
                    // For status 10, the number of children decides first. With no children the
                    // amount is 2190, whatever the previous status.
                    txt_amount.EditValue = 2190;
                }
                else if (objPInfo.status == 10 && objPInfo.Nochildren > 0 && objPInfo.prevstatus <= 0)
                {
                    // With children and a previous status of 0 or below, which covers -1, the
                    // amount is 1650.
                    txt_amount.EditValue = 1650;
                }
                else if (objPInfo.status == 10 && objPInfo.Nochildren > 0 && objPInfo.prevstatus == 7)
                {
                    // With children and previous status 7 the amount is 3300. With children and
                    // any other previous status (for example 2 or 4), none of these three branches
                    // match, so the amount stays unchanged.
                    txt_amount.EditValue = 3300;
                }


                /*****========== C H I L D R E N ==========*****/
                if (objPInfo.status == 2 && objPInfo.assessment == 1)
                {
                    // This is the base case for status 2 with assessment 1. The ifs that follow
                    // narrow it down and may overwrite it.
                    txt_amount.EditValue = 3300;
                }


                // This overrides the 3300 above when the previous status is 5.
                if ((objPInfo.status == 2 && objPInfo.assessment == 1) && (objPInfo.prevstatus == 5))
                {
                    txt_amount.EditValue = 1650;
                }

                // With previous status 4 and no children the amount is 2190; with children the
                // next if sets 1650. Example: status 2, assessment 1, previous status 4, no
                // children, spouse answer "NO". Here 3300 becomes 2190. The check further down
                // that tests previous status above 2 without YES then sets 1650, and the later
                // repeat of this same test sets 2190 again, so the final value is 2190.
                if ((objPInfo.status == 2 && objPInfo.assessment == 1) && (objPInfo.prevstatus == 4) && (objPInfo.Nochildren == 0))
                {
                    txt_amount.EditValue = 2190;
                }

                // This is the children case of the previous-status-4 pair above.
                if ((objPInfo.status == 2 && objPInfo.assessment == 1) && (objPInfo.prevstatus == 4) && (objPInfo.Nochildren > 0))
                {
                    txt_amount.EditValue = 1650;
                }

                // Previous status 1 with assessment 1 gives 1650.
                if ((objPInfo.status == 2 && objPInfo.assessment == 1) && (objPInfo.prevstatus == 1))
                {
                    txt_amount.EditValue = 1650;
                }

                // Status 2 with any assessment other than 1 starts at 1650. Only the later nested
                // assessment 2/3 check or the final previous-status 2/7 check can raise it.
                if ((objPInfo.status == 2 && objPInfo.assessment != 1))
                {
                    txt_amount.EditValue = 1650;
                }

                // Previous status 7 with a previous assessment above 1 and an explicit "NO" to
                // joint assessment drops the status-2 base back to 1650.
                if ((objPInfo.status == 2 && objPInfo.assessment == 1) && (objPInfo.prevstatus == 7) && (objPInfo.previousassessment > 1) && (objPInfo.wereassessspouse.Trim().ToUpper() == "NO"))
                {
                    txt_amount.EditValue = 1650;
                }

                // Status 7 with assessment 1 starts at 3300, like status 2, and the checks below
                // can overwrite it.
                if ((objPInfo.status == 7 && objPInfo.assessment == 1))
                {
                    txt_amount.EditValue = 3300;

                }

                // Status 7, previous status 4 and no children give 2190. The paired check with
                // children further down gives 1650.
                if ((objPInfo.status == 7 && objPInfo.assessment == 1) && (objPInfo.prevstatus == 4) && (objPInfo.Nochildren == 0))
                {
                    txt_amount.EditValue = 2190;


                }
                // Status 2 with assessment 2 or 3, a previous status of 4 or 10, and no children
                // gives 2190. This overrides the 1650 set above for assessment other than 1. The
                // final status-2 check only acts on previous status 2 or 7, so this value
                // survives.
                if ((objPInfo.status == 2))
                {
                    if ((objPInfo.assessment == 2 || objPInfo.assessment == 3))
                    {
                        if (objPInfo.prevstatus == 4 || objPInfo.prevstatus == 10)
                        {
                            if (objPInfo.Nochildren == 0)
                            { txt_amount.EditValue = 2190; }
                        }
                    }
                }


                // This is the with-children side of the status 7 / previous status 4 pair and
                // gives 1650.
                if ((objPInfo.status == 7 && objPInfo.assessment == 1) && (objPInfo.prevstatus == 4) && (objPInfo.Nochildren > 0))
                {
                    txt_amount.EditValue = 1650;
                }

                // Status 7 with previous status 1 gives 1650.
                if ((objPInfo.status == 7 && objPInfo.assessment == 1) && (objPInfo.prevstatus == 1))
                {
                    txt_amount.EditValue = 1650;

                }
                // Status 7 with any assessment other than 1 gives 1650. Unlike status 2, no later
                // check raises it again.
                if ((objPInfo.status == 7 && objPInfo.assessment != 1))
                {
                    txt_amount.EditValue = 1650;

                }


                /*****========== SPOUSE (WIDOWED) ==========*****/

                if (objPInfo.status == 3)
                {

                    // For status 3 the number of children decides between 2190 and 1650 only when
                    // the previous status is 0 or -1. A previous status of 2 gives 3300 in both
                    // the child and no-child cases. Any other previous status leaves the amount
                    // unchanged.
                    if (objPInfo.Nochildren == 0)
                    {
                        if (objPInfo.prevstatus == 2)
                        {
                            txt_amount.EditValue = 3300;
                        }
                        // Previous status 0 and -1 are treated alike here.
                        if (objPInfo.prevstatus == 0 || objPInfo.prevstatus == -1)
                        {
                            txt_amount.EditValue = 2190;
                        }
                    }
                    // This is the with-children half of status 3. The outcome differs from the
                    // no-children half only in the 1650 below versus 2190.
                    if (objPInfo.Nochildren > 0)
                    {
                        if (objPInfo.prevstatus == 2)
                        {
                            txt_amount.EditValue = 3300;
                        }

                        // The with-children result for status 3 when the previous status is 0 or
                        // -1.
                        if (objPInfo.prevstatus == 0 || objPInfo.prevstatus == -1)
                        {
                            txt_amount.EditValue = 1650;
                        }
                    }
                }






                /*****========== WIDOW/WIDOWER WITH CHILDREN AFTER 2002 ==========*****/

                if (objPInfo.status == 5)
                {
                    // Status 5 gets 3300 only when the previous status is 2, the previous
                    // assessment is 1 and the spouse answer is YES. Every other combination, blank
                    // answers included, gets 1650.
                    if ((objPInfo.prevstatus == 2) && (objPInfo.previousassessment == 1) && (objPInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                    {
                        txt_amount.EditValue = 3300;
                    }

                    else
                    {
                        txt_amount.EditValue = 1650;
                    }
                }

                /*****========== WIDOW/WIDOWER WITHOUT CHILDREN AFTER 2002 ==========*****/

                if (objPInfo.status == 4)
                {
                    // Status 4 gets 3300 when the spouse answer is YES, or when aremaintspouse is
                    // YES even with a "NO" spouse answer. Only when both answers are something
                    // other than YES does it get 1650. Both strings are trimmed and upper-cased
                    // before comparing.
                    if ((objPInfo.prevstatus == 2) && (objPInfo.previousassessment == 1) && (objPInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                    { txt_amount.EditValue = 3300; }
                    else if ((objPInfo.wereassessspouse.Trim().ToUpper() == "YES") || (objPInfo.aremaintspouse.Trim().ToUpper() == "YES"))
                    { txt_amount.EditValue = 3300; }
                    else
                    { txt_amount.EditValue = 1650; }

                }



                // This runs after all the status-specific blocks. For status 2 with assessment 1
                // and any previous status above 2 (so 3, 4, 5, 7, ...), anything but a YES spouse
                // answer resets the amount to 1650. This can undo the 2190 set earlier for
                // previous status 4.
                if ((objPInfo.status == 2 && objPInfo.assessment == 1))
                {
                    if (objPInfo.prevstatus > 2 && objPInfo.wereassessspouse.Trim().ToUpper() != "YES")
                    {
                        txt_amount.EditValue = 1650;
                    }
                }
                // This restores 2190 for status 2 / assessment 1 / previous status 4 with no
                // children after the reset just above. Removing it would leave such clients at
                // 1650.
                if ((objPInfo.status == 2 && objPInfo.assessment == 1) && (objPInfo.prevstatus == 4) && (objPInfo.Nochildren == 0))
                {
                    txt_amount.EditValue = 2190;


                }
                // This is the last word for status 2. Previous status 2 or 7 with previous
                // assessment 1 and a YES spouse answer forces 3300, whatever assessment value and
                // child count the earlier checks used.
                if ((objPInfo.status == 2))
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

            #endregion


            // The age credit is considered only if the taxpayer or the spouse has a birth year
            // that is set and is at most TaxYear - 65. The spouse half is written as a negated
            // "unset or too young" test and means the same thing. A year of 1 is the default,
            // unset DateTime and is excluded. Only the year is compared: for TaxYear 2021 the
            // cutoff is 1956, so anyone born in 1956 or earlier qualifies. Otherwise
            // txt_amtagetaxcredit is not written here.
            if ((objPInfo.dobself.Year > 1 && objPInfo.dobself.Year <= (BriteRel.TaxYear - 65)) || ((objPInfo.dobspouse.Year <= 1 || objPInfo.dobspouse.Year > (BriteRel.TaxYear - 65)) == false))
            {
                // Unlike the block above, this is a single else-if chain, so the first matching
                // case wins. The spouse-answer checks here use "!= NO", so a blank answer is
                // treated like YES. Status 2 with assessment 1 or 2 and previous status 7 gets the
                // full 490.
                if ((objPInfo.status == 2 && (objPInfo.assessment == 1 || objPInfo.assessment == 2)) && (objPInfo.prevstatus == 7) && (objPInfo.wereassessspouse.Trim().ToUpper() != "NO"))
                {
                    txt_amtagetaxcredit.EditValue = 490;
                }
                else if (((objPInfo.status == 3 || objPInfo.status == 4 || objPInfo.status == 5) && (objPInfo.prevstatus == 2) && (objPInfo.wereassessspouse.Trim().ToUpper() != "NO")))
                {
                    // Statuses 3, 4 and 5 with previous status 2 get 490 unless the spouse answer
                    // is an explicit NO.
                    txt_amtagetaxcredit.EditValue = 490;
                }
                else if ((objPInfo.status == 6) && (objPInfo.assessment == 1))
                {
                    // Status 6 with assessment 1 gets 490 with no further conditions.
                    txt_amtagetaxcredit.EditValue = 490;
                }
                else
                {

                    // Statuses 6 to 9 with previous status 7 get 490 unless the spouse answer is
                    // NO. Status 6 reaches this point only when its assessment is not 1.
                    if (((objPInfo.status == 6 || objPInfo.status == 7 || objPInfo.status == 8 || objPInfo.status == 9) && (objPInfo.prevstatus == 7) && (objPInfo.wereassessspouse.Trim().ToUpper() != "NO")))
                    {
                        txt_amtagetaxcredit.EditValue = 490;
                    }
                    else if ((objPInfo.status == 2 || objPInfo.status == 7) && (objPInfo.assessment == 1) && (objPInfo.wereassessspouse.Trim().ToUpper() != "YES") && (objPInfo.previousassessment == 0) && (objPInfo.prevstatus == 0))
                    {
                        // Status 2 or 7 with assessment 1, no previous status and no previous
                        // assessment (both 0) gets 490 unless the spouse answer is YES.
                        txt_amtagetaxcredit.EditValue = 490;
                    }
                    else if ((objPInfo.status == 2 && objPInfo.assessment == 3) && (objPInfo.prevstatus == 7) && (objPInfo.wereassessspouse.Trim().ToUpper() != "NO") && (objPInfo.previousassessment == 1))
                    {
                        // This adds assessment 3 to the status-2 / previous-status-7 case that the
                        // first branch limits to assessments 1 and 2, but only when the previous
                        // assessment is 1.
                        txt_amtagetaxcredit.EditValue = 490;
                    }
                    else if (objPInfo.status == 2 && objPInfo.assessment == 1 && objPInfo.prevstatus == 0 && objPInfo.wereassessspouse.Trim().ToUpper() == "NO")
                    {
                        // Status 2, assessment 1 and previous status 0 with an explicit NO get 490
                        // whatever the previous assessment. Where the previous assessment is 0,
                        // the earlier branch has already matched.
                        txt_amtagetaxcredit.EditValue = 490;
                    }
                    else if ((objPInfo.status == 7 || objPInfo.status == 2) && (objPInfo.assessment == 2) && (objPInfo.prevstatus == 0)
                    && (objPInfo.wereassessspouse.Trim().ToUpper() == "NO") && (objPInfo.previousassessment == 0 || objPInfo.previousassessment == 1))
                    {
                        // For assessment 2 with no previous status and a NO spouse answer, only
                        // the taxpayer's own birth date counts: the taxpayer alone gives 245. When
                        // only the spouse passed the age test above, the credit is 0. Example for
                        // 2021: self born 1970, spouse born 1950 gives 0.
                        if (objPInfo.dobself.Year > 1 && objPInfo.dobself.Year <= (BriteRel.TaxYear - 65))
                        {
                            txt_amtagetaxcredit.EditValue = 245;
                        }
                        else
                        {
                            txt_amtagetaxcredit.EditValue = 0;
                        }
                    }
                    else if ((objPInfo.status == 7 || objPInfo.status == 2) && (objPInfo.assessment == 3) && (objPInfo.prevstatus == 0)
                    && (objPInfo.wereassessspouse.Trim().ToUpper() == "NO") && (objPInfo.previousassessment == 0 || objPInfo.previousassessment == 1))
                    {
                        // This is the same split as the assessment 2 case above, for assessment 3:
                        // 245 if the taxpayer meets the age cutoff, otherwise 0.
                        if (objPInfo.dobself.Year > 1 && objPInfo.dobself.Year <= (BriteRel.TaxYear - 65))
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

                        // Every qualifying case not matched above gets the 245 figure, half of
                        // 490.
                        txt_amtagetaxcredit.EditValue = 245;

                    }
                }

            }


            // From here the stored amounts are copied into the controls. The format
            // "#,###,###,###0" groups thousands and ends in a 0 placeholder, so zero shows as "0"
            // rather than an empty string. It has no decimal places, so any fraction is rounded
            // away in the displayed text.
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
            // The landlord and address fields are text and are copied without formatting.
            txt_landlord.Text = objPersonalTaxCredits.landlord.ToString();
            txt_landlordppsn.Text = objPersonalTaxCredits.landlordppsn.ToString();
            txt_lordaddress1.Text = objPersonalTaxCredits.lordaddress1.ToString();
            txt_lordaddress2.Text = objPersonalTaxCredits.lordaddress2.ToString();
            // Counts use "#0", a plain whole number without grouping, so 0 shows as "0".
            txt_norelative_cy.Text = objPersonalTaxCredits.norelative.ToString("#0").ToString();
            txt_norelativespouse_cy.Text = objPersonalTaxCredits.norelativespouse.ToString("#0").ToString();
            // The flag is lowered here, before the remaining controls are filled, so those later
            // assignments run with it false. It is set false once more before the dependent
            // loaders are called.
            boolFromGetData = false;
            txt_numincapchild_cy.Text = objPersonalTaxCredits.numincapchild.ToString("#0").ToString();

            // The stored amount is shown briefly, then replaced further down by the count
            // multiplied by 3300.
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
            // Day counts use "##0", which again gives at least one digit and no grouping.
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

            // Each yes/no field becomes a checkbox state in the same way: an upper-cased value of
            // exactly "YES" checks the box, and any other text, "NO" or empty included, clears it.
            // These comparisons do not trim, unlike the objPInfo answers above.
            if (objPersonalTaxCredits.blindallowself.ToUpper() == "YES")
            { chk_blindallowself.Checked = true; }
            else { chk_blindallowself.Checked = false; }

            if (objPersonalTaxCredits.blindallowspouse.ToUpper() == "YES")
            { chk_blindallowspouse.Checked = true; }
            else { chk_blindallowspouse.Checked = false; }


            if (objPersonalTaxCredits.dogallowself.ToUpper() == "YES")
            { chk_dogallowself.Checked = true; }
            else { chk_dogallowself.Checked = false; }

            if (objPersonalTaxCredits.dogallowspouse.ToUpper() == "YES")
            { chk_dogallowspouse.Checked = true; }
            else { chk_dogallowspouse.Checked = false; }


            if (objPersonalTaxCredits.indicatepropincentiveself.ToUpper() == "YES")
            { chk_indicatepropincentiveself.Checked = true; }
            else { chk_indicatepropincentiveself.Checked = false; }

            if (objPersonalTaxCredits.indicatepropincentivespouse.ToUpper() == "YES")
            { chk_indicatepropincentivespouse.Checked = true; }
            else { chk_indicatepropincentivespouse.Checked = false; }


            // The same YES test is applied to the lookback flag.
            if (objPersonalTaxCredits.lookback.ToUpper() == "YES")
            { chk_lookback.Checked = true; }
            else { chk_lookback.Checked = false; }

            // The PAYE flags for self and spouse follow the same YES-to-checked rule.
            if (objPersonalTaxCredits.payeself.ToUpper() == "YES")
            { chk_payeself.Checked = true; }
            else
            { chk_payeself.Checked = false; }


            if (objPersonalTaxCredits.payespouse.ToUpper() == "YES")
            { chk_payespouse.Checked = true; }

            else
            { chk_payespouse.Checked = false; }


            // This flag is shown in chk_yomrelief_cy using the same mapping.
            if (objPersonalTaxCredits.yomrelief.ToUpper() == "YES")
            { chk_yomrelief_cy.Checked = true; }
            else
            { chk_yomrelief_cy.Checked = false; }


            // The family tax credit claim flag uses the same mapping.
            if (objPersonalTaxCredits.claimfamilytaxcredit.ToUpper() == "YES")
            { chk_claimfamilytaxcredit_cy.Checked = true; }
            else { chk_claimfamilytaxcredit_cy.Checked = false; }


            // The self and spouse rent confirmation flags use the same mapping.
            if (objPersonalTaxCredits.rentconfirmationself.ToUpper() == "YES")
            { chk_rentconfirmationself_cy.Checked = true; }
            else
            { chk_rentconfirmationself_cy.Checked = false; }


            if (objPersonalTaxCredits.rentconfirmationspouse.ToUpper() == "YES")
            { chk_rentconfirmationspouse_cy.Checked = true; }
            else
            { chk_rentconfirmationspouse_cy.Checked = false; }
            // The sports-body name and address memos hold free text and are copied as is.
            medit_approvedsportsbodiesnameaddress_cy.Text = objPersonalTaxCredits.approvedsportsbodiesnameaddress.ToString();

            medit_approvedsportsbodiesnameaddressspouse_cy.Text = objPersonalTaxCredits.approvedsportsbodiesnameaddressspouse.ToString();


            // Calculate Total for Children

            double temp_total = 0;
            double temp_nocincapacity = 0;
            // The incapacitated-child total is recomputed from the text just written to
            // txt_numincapchild_cy, read back through SetValue, rather than taken from the stored
            // incapchildallowamt.
            temp_nocincapacity = SetValue(txt_numincapchild_cy.Text);
            // Each child counts 3300. For example, a count of 2 gives 6600, and a count of 0 gives
            // 0.
            temp_total = temp_nocincapacity * 3300;
            // Assigning EditValue here replaces the stored total shown a few lines earlier.
            txt_incapchildallowamt_cy.EditValue = temp_total;


            // Medical Insurance

            txt_mednameself1_cy.Text = objPTaxMedicalInsuranceRelief.nameself1.ToString();
            // The relief record holds sixteen numbered slots. Each slot has, for both self and
            // spouse, a name, a gross premium, a child flag, an amount paid and a month count, and
            // each slot N is copied into the controls whose names end in N_cy.
            txt_mednamespouse1_cy.Text = objPTaxMedicalInsuranceRelief.namespouse1.ToString();
            // Premiums and amounts paid use the same whole-number grouped format as the credit
            // amounts.
            txt_medamtgrosspremiumself1_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumself1.ToString("#,###,###,###0").ToString();
            txt_medamtgrosspremiumspouse1_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse1.ToString("#,###,###,###0").ToString();
            // The child flags use the same "YES" test as the checkboxes above.
            if (objPTaxMedicalInsuranceRelief.ischildself1.ToUpper() == "YES")
            { chk_medischildself1_cy.Checked = true; }
            else { chk_medischildself1_cy.Checked = false; }


            if (objPTaxMedicalInsuranceRelief.ischildspouse1.ToUpper() == "YES")
            { chk_medischildspouse1_cy.Checked = true; }
            else { chk_medischildspouse1_cy.Checked = false; }
            txt_medamtpaidself1_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidself1.ToString("#,###,###,###0").ToString();
            txt_medamtpaidspouse1_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidspouse1.ToString("#,###,###,###0").ToString();
            // Month counts use "#,##0", which groups thousands and always shows at least "0".
            txt_medmonthsself1_cy.Text = objPTaxMedicalInsuranceRelief.monthsself1.ToString("#,##0").ToString();
            txt_medmonthsspouse1_cy.Text = objPTaxMedicalInsuranceRelief.monthsspouse1.ToString("#,##0").ToString();

            /**********************************************************************************/

            txt_mednameself2_cy.Text = objPTaxMedicalInsuranceRelief.nameself2.ToString();
            // Slot 2 repeats the slot 1 pattern, with its own numbered fields and controls.
            txt_mednamespouse2_cy.Text = objPTaxMedicalInsuranceRelief.namespouse2.ToString();
            txt_medamtgrosspremiumself2_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumself2.ToString("#,###,###,###0").ToString();
            txt_medamtgrosspremiumspouse2_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse2.ToString("#,###,###,###0").ToString();

            if (objPTaxMedicalInsuranceRelief.ischildself2.ToUpper() == "YES")
            { chk_medischildself2_cy.Checked = true; }
            else { chk_medischildself2_cy.Checked = false; }


            if (objPTaxMedicalInsuranceRelief.ischildspouse2.ToUpper() == "YES")
            { chk_medischildspouse2_cy.Checked = true; }

            else { chk_medischildspouse2_cy.Checked = false; }
            txt_medamtpaidself2_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidself2.ToString("#,###,###,###0").ToString();
            txt_medamtpaidspouse2_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidspouse2.ToString("#,###,###,###0").ToString();
            txt_medmonthsself2_cy.Text = objPTaxMedicalInsuranceRelief.monthsself2.ToString("#,##0").ToString();
            txt_medmonthsspouse2_cy.Text = objPTaxMedicalInsuranceRelief.monthsspouse2.ToString("#,##0").ToString();

            /**********************************************************************************/

            txt_mednameself3_cy.Text = objPTaxMedicalInsuranceRelief.nameself3.ToString();
            // Slot 3 follows the same pattern.
            txt_mednamespouse3_cy.Text = objPTaxMedicalInsuranceRelief.namespouse3.ToString();
            txt_medamtgrosspremiumself3_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumself3.ToString("#,###,###,###0").ToString();
            txt_medamtgrosspremiumspouse3_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse3.ToString("#,###,###,###0").ToString();

            if (objPTaxMedicalInsuranceRelief.ischildself3.ToUpper() == "YES")
            { chk_medischildself3_cy.Checked = true; }
            else { chk_medischildself3_cy.Checked = false; }


            if (objPTaxMedicalInsuranceRelief.ischildspouse3.ToUpper() == "YES")
            { chk_medischildspouse3_cy.Checked = true; }
            else { chk_medischildspouse3_cy.Checked = false; }
            txt_medamtpaidself3_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidself3.ToString("#,###,###,###0").ToString();
            txt_medamtpaidspouse3_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidspouse3.ToString("#,###,###,###0").ToString();
            txt_medmonthsself3_cy.Text = objPTaxMedicalInsuranceRelief.monthsself3.ToString("#,##0").ToString();
            txt_medmonthsspouse3_cy.Text = objPTaxMedicalInsuranceRelief.monthsspouse3.ToString("#,##0").ToString();

            /**********************************************************************************/

            txt_mednameself4_cy.Text = objPTaxMedicalInsuranceRelief.nameself4.ToString();
            // Slot 4 follows the same pattern.
            txt_mednamespouse4_cy.Text = objPTaxMedicalInsuranceRelief.namespouse4.ToString();
            txt_medamtgrosspremiumself4_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumself4.ToString("#,###,###,###0").ToString();
            txt_medamtgrosspremiumspouse4_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse4.ToString("#,###,###,###0").ToString();

            if (objPTaxMedicalInsuranceRelief.ischildself4.ToUpper() == "YES")
            { chk_medischildself4_cy.Checked = true; }
            else { chk_medischildself4_cy.Checked = false; }


            if (objPTaxMedicalInsuranceRelief.ischildspouse4.ToUpper() == "YES")
            { chk_medischildspouse4_cy.Checked = true; }
            else { chk_medischildspouse4_cy.Checked = false; }
            txt_medamtpaidself4_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidself4.ToString("#,###,###,###0").ToString();
            txt_medamtpaidspouse4_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidspouse4.ToString("#,###,###,###0").ToString();
            txt_medmonthsself4_cy.Text = objPTaxMedicalInsuranceRelief.monthsself4.ToString("#,##0").ToString();
            txt_medmonthsspouse4_cy.Text = objPTaxMedicalInsuranceRelief.monthsspouse4.ToString("#,##0").ToString();

            /**********************************************************************************/

            txt_mednameself5_cy.Text = objPTaxMedicalInsuranceRelief.nameself5.ToString();
            // Slot 5 follows the same pattern.
            txt_mednamespouse5_cy.Text = objPTaxMedicalInsuranceRelief.namespouse5.ToString();
            txt_medamtgrosspremiumself5_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumself5.ToString("#,###,###,###0").ToString();
            txt_medamtgrosspremiumspouse5_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse5.ToString("#,###,###,###0").ToString();

            if (objPTaxMedicalInsuranceRelief.ischildself5.ToUpper() == "YES")
            { chk_medischildself5_cy.Checked = true; }
            else { chk_medischildself5_cy.Checked = false; }


            if (objPTaxMedicalInsuranceRelief.ischildspouse5.ToUpper() == "YES")
            { chk_medischildspouse5_cy.Checked = true; }
            else { chk_medischildspouse5_cy.Checked = false; }
            txt_medamtpaidself5_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidself5.ToString("#,###,###,###0").ToString();
            txt_medamtpaidspouse5_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidspouse5.ToString("#,###,###,###0").ToString();
            txt_medmonthsself5_cy.Text = objPTaxMedicalInsuranceRelief.monthsself5.ToString("#,##0").ToString();
            txt_medmonthsspouse5_cy.Text = objPTaxMedicalInsuranceRelief.monthsspouse5.ToString("#,##0").ToString();

            /**********************************************************************************/

            txt_mednameself6_cy.Text = objPTaxMedicalInsuranceRelief.nameself6.ToString();
            // Slot 6 follows the same pattern.
            txt_mednamespouse6_cy.Text = objPTaxMedicalInsuranceRelief.namespouse6.ToString();
            txt_medamtgrosspremiumself6_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumself6.ToString("#,###,###,###0").ToString();
            txt_medamtgrosspremiumspouse6_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse6.ToString("#,###,###,###0").ToString();

            if (objPTaxMedicalInsuranceRelief.ischildself6.ToUpper() == "YES")
            { chk_medischildself6_cy.Checked = true; }
            else { chk_medischildself6_cy.Checked = false; }


            if (objPTaxMedicalInsuranceRelief.ischildspouse6.ToUpper() == "YES")
            { chk_medischildspouse6_cy.Checked = true; }
            else { chk_medischildspouse6_cy.Checked = false; }
            txt_medamtpaidself6_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidself6.ToString("#,###,###,###0").ToString();
            txt_medamtpaidspouse6_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidspouse6.ToString("#,###,###,###0").ToString();
            txt_medmonthsself6_cy.Text = objPTaxMedicalInsuranceRelief.monthsself6.ToString("#,##0").ToString();
            txt_medmonthsspouse6_cy.Text = objPTaxMedicalInsuranceRelief.monthsspouse6.ToString("#,##0").ToString();

            /**********************************************************************************/

            txt_mednameself7_cy.Text = objPTaxMedicalInsuranceRelief.nameself7.ToString();
            // Slot 7 follows the same pattern.
            txt_mednamespouse7_cy.Text = objPTaxMedicalInsuranceRelief.namespouse7.ToString();
            txt_medamtgrosspremiumself7_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumself7.ToString("#,###,###,###0").ToString();
            txt_medamtgrosspremiumspouse7_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse7.ToString("#,###,###,###0").ToString();

            if (objPTaxMedicalInsuranceRelief.ischildself7.ToUpper() == "YES")
            { chk_medischildself7_cy.Checked = true; }
            else { chk_medischildself7_cy.Checked = false; }


            if (objPTaxMedicalInsuranceRelief.ischildspouse7.ToUpper() == "YES")
            { chk_medischildspouse7_cy.Checked = true; }
            else { chk_medischildspouse7_cy.Checked = false; }
            txt_medamtpaidself7_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidself7.ToString("#,###,###,###0").ToString();
            txt_medamtpaidspouse7_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidspouse7.ToString("#,###,###,###0").ToString();
            txt_medmonthsself7_cy.Text = objPTaxMedicalInsuranceRelief.monthsself7.ToString("#,##0").ToString();
            txt_medmonthsspouse7_cy.Text = objPTaxMedicalInsuranceRelief.monthsspouse7.ToString("#,##0").ToString();

            /**********************************************************************************/

            txt_mednameself8_cy.Text = objPTaxMedicalInsuranceRelief.nameself8.ToString();
            // Slot 8 follows the same pattern.
            txt_mednamespouse8_cy.Text = objPTaxMedicalInsuranceRelief.namespouse8.ToString();
            txt_medamtgrosspremiumself8_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumself8.ToString("#,###,###,###0").ToString();
            txt_medamtgrosspremiumspouse8_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse8.ToString("#,###,###,###0").ToString();

            if (objPTaxMedicalInsuranceRelief.ischildself8.ToUpper() == "YES")
            { chk_medischildself8_cy.Checked = true; }
            else { chk_medischildself8_cy.Checked = false; }


            if (objPTaxMedicalInsuranceRelief.ischildspouse8.ToUpper() == "YES")
            { chk_medischildspouse8_cy.Checked = true; }
            else { chk_medischildspouse8_cy.Checked = false; }
            txt_medamtpaidself8_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidself8.ToString("#,###,###,###0").ToString();
            txt_medamtpaidspouse8_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidspouse8.ToString("#,###,###,###0").ToString();
            txt_medmonthsself8_cy.Text = objPTaxMedicalInsuranceRelief.monthsself8.ToString("#,##0").ToString();
            txt_medmonthsspouse8_cy.Text = objPTaxMedicalInsuranceRelief.monthsspouse8.ToString("#,##0").ToString();

            /**********************************************************************************/

            txt_mednameself9_cy.Text = objPTaxMedicalInsuranceRelief.nameself9.ToString();
            // Slot 9 follows the same pattern.
            txt_mednamespouse9_cy.Text = objPTaxMedicalInsuranceRelief.namespouse9.ToString();
            txt_medamtgrosspremiumself9_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumself9.ToString("#,###,###,###0").ToString();
            txt_medamtgrosspremiumspouse9_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse9.ToString("#,###,###,###0").ToString();

            if (objPTaxMedicalInsuranceRelief.ischildself9.ToUpper() == "YES")
            { chk_medischildself9_cy.Checked = true; }
            else { chk_medischildself9_cy.Checked = false; }


            if (objPTaxMedicalInsuranceRelief.ischildspouse9.ToUpper() == "YES")
            { chk_medischildspouse9_cy.Checked = true; }
            else { chk_medischildspouse9_cy.Checked = false; }
            txt_medamtpaidself9_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidself9.ToString("#,###,###,###0").ToString();
            txt_medamtpaidspouse9_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidspouse9.ToString("#,###,###,###0").ToString();
            txt_medmonthsself9_cy.Text = objPTaxMedicalInsuranceRelief.monthsself9.ToString("#,##0").ToString();
            txt_medmonthsspouse9_cy.Text = objPTaxMedicalInsuranceRelief.monthsspouse9.ToString("#,##0").ToString();

            /**********************************************************************************/

            txt_mednameself10_cy.Text = objPTaxMedicalInsuranceRelief.nameself10.ToString();
            // Slot 10 follows the same pattern.
            txt_mednamespouse10_cy.Text = objPTaxMedicalInsuranceRelief.namespouse10.ToString();
            txt_medamtgrosspremiumself10_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumself10.ToString("#,###,###,###0").ToString();
            txt_medamtgrosspremiumspouse10_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse10.ToString("#,###,###,###0").ToString();

            if (objPTaxMedicalInsuranceRelief.ischildself10.ToUpper() == "YES")
            { chk_medischildself10_cy.Checked = true; }
            else { chk_medischildself10_cy.Checked = false; }


            if (objPTaxMedicalInsuranceRelief.ischildspouse10.ToUpper() == "YES")
            { chk_medischildspouse10_cy.Checked = true; }
            else { chk_medischildspouse10_cy.Checked = false; }
            txt_medamtpaidself10_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidself10.ToString("#,###,###,###0").ToString();
            txt_medamtpaidspouse10_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidspouse10.ToString("#,###,###,###0").ToString();
            txt_medmonthsself10_cy.Text = objPTaxMedicalInsuranceRelief.monthsself10.ToString("#,##0").ToString();
            txt_medmonthsspouse10_cy.Text = objPTaxMedicalInsuranceRelief.monthsspouse10.ToString("#,##0").ToString();

            /************************************************************************************/

            txt_mednameself11_cy.Text = objPTaxMedicalInsuranceRelief.nameself11.ToString();
            // Slot 11 follows the same pattern.
            txt_mednamespouse11_cy.Text = objPTaxMedicalInsuranceRelief.namespouse11.ToString();
            txt_medamtgrosspremiumself11_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumself11.ToString("#,###,###,###0").ToString();
            txt_medamtgrosspremiumspouse11_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse11.ToString("#,###,###,###0").ToString();

            if (objPTaxMedicalInsuranceRelief.ischildself11.ToUpper() == "YES")
            { chk_medischildself11_cy.Checked = true; }
            else { chk_medischildself11_cy.Checked = false; }


            if (objPTaxMedicalInsuranceRelief.ischildspouse11.ToUpper() == "YES")
            { chk_medischildspouse11_cy.Checked = true; }
            else { chk_medischildspouse11_cy.Checked = false; }
            txt_medamtpaidself11_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidself11.ToString("#,###,###,###0").ToString();
            txt_medamtpaidspouse11_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidspouse11.ToString("#,###,###,###0").ToString();
            txt_medmonthsself11_cy.Text = objPTaxMedicalInsuranceRelief.monthsself11.ToString("#,##0").ToString();
            txt_medmonthsspouse11_cy.Text = objPTaxMedicalInsuranceRelief.monthsspouse11.ToString("#,##0").ToString();

            /************************************************************************************/

            txt_mednameself12_cy.Text = objPTaxMedicalInsuranceRelief.nameself12.ToString();
            // Slot 12 follows the same pattern.
            txt_mednamespouse12_cy.Text = objPTaxMedicalInsuranceRelief.namespouse12.ToString();
            txt_medamtgrosspremiumself12_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumself12.ToString("#,###,###,###0").ToString();
            txt_medamtgrosspremiumspouse12_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse12.ToString("#,###,###,###0").ToString();

            if (objPTaxMedicalInsuranceRelief.ischildself12.ToUpper() == "YES")
            { chk_medischildself12_cy.Checked = true; }
            else { chk_medischildself12_cy.Checked = false; }


            if (objPTaxMedicalInsuranceRelief.ischildspouse12.ToUpper() == "YES")
            { chk_medischildspouse12_cy.Checked = true; }
            else { chk_medischildspouse12_cy.Checked = false; }
            txt_medamtpaidself12_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidself12.ToString("#,###,###,###0").ToString();
            txt_medamtpaidspouse12_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidspouse12.ToString("#,###,###,###0").ToString();
            txt_medmonthsself12_cy.Text = objPTaxMedicalInsuranceRelief.monthsself12.ToString("#,##0").ToString();
            txt_medmonthsspouse12_cy.Text = objPTaxMedicalInsuranceRelief.monthsspouse12.ToString("#,##0").ToString();


            /************************************************************************************/

            txt_mednameself13_cy.Text = objPTaxMedicalInsuranceRelief.nameself13.ToString();
            // Slot 13 follows the same pattern.
            txt_mednamespouse13_cy.Text = objPTaxMedicalInsuranceRelief.namespouse13.ToString();
            txt_medamtgrosspremiumself13_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumself13.ToString("#,###,###,###0").ToString();
            txt_medamtgrosspremiumspouse13_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse13.ToString("#,###,###,###0").ToString();

            if (objPTaxMedicalInsuranceRelief.ischildself13.ToUpper() == "YES")
            { chk_medischildself13_cy.Checked = true; }
            else { chk_medischildself13_cy.Checked = false; }


            if (objPTaxMedicalInsuranceRelief.ischildspouse13.ToUpper() == "YES")
            { chk_medischildspouse13_cy.Checked = true; }
            else { chk_medischildspouse13_cy.Checked = false; }
            txt_medamtpaidself13_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidself13.ToString("#,###,###,###0").ToString();
            txt_medamtpaidspouse13_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidspouse13.ToString("#,###,###,###0").ToString();
            txt_medmonthsself13_cy.Text = objPTaxMedicalInsuranceRelief.monthsself13.ToString("#,##0").ToString();
            txt_medmonthsspouse13_cy.Text = objPTaxMedicalInsuranceRelief.monthsspouse13.ToString("#,##0").ToString();

            /************************************************************************************/

            txt_mednameself14_cy.Text = objPTaxMedicalInsuranceRelief.nameself14.ToString();
            // Slot 14 follows the same pattern.
            txt_mednamespouse14_cy.Text = objPTaxMedicalInsuranceRelief.namespouse14.ToString();
            txt_medamtgrosspremiumself14_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumself14.ToString("#,###,###,###0").ToString();
            txt_medamtgrosspremiumspouse14_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse14.ToString("#,###,###,###0").ToString();

            if (objPTaxMedicalInsuranceRelief.ischildself14.ToUpper() == "YES")
            { chk_medischildself14_cy.Checked = true; }
            else { chk_medischildself14_cy.Checked = false; }


            if (objPTaxMedicalInsuranceRelief.ischildspouse14.ToUpper() == "YES")
            { chk_medischildspouse14_cy.Checked = true; }
            else { chk_medischildspouse14_cy.Checked = false; }
            txt_medamtpaidself14_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidself14.ToString("#,###,###,###0").ToString();
            txt_medamtpaidspouse14_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidspouse14.ToString("#,###,###,###0").ToString();
            txt_medmonthsself14_cy.Text = objPTaxMedicalInsuranceRelief.monthsself14.ToString("#,##0").ToString();
            txt_medmonthsspouse14_cy.Text = objPTaxMedicalInsuranceRelief.monthsspouse14.ToString("#,##0").ToString();


            /************************************************************************************/

            txt_mednameself15_cy.Text = objPTaxMedicalInsuranceRelief.nameself15.ToString();
            // Slot 15 follows the same pattern.
            txt_mednamespouse15_cy.Text = objPTaxMedicalInsuranceRelief.namespouse15.ToString();
            txt_medamtgrosspremiumself15_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumself15.ToString("#,###,###,###0").ToString();
            txt_medamtgrosspremiumspouse15_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse15.ToString("#,###,###,###0").ToString();

            if (objPTaxMedicalInsuranceRelief.ischildself15.ToUpper() == "YES")
            { chk_medischildself15_cy.Checked = true; }
            else { chk_medischildself15_cy.Checked = false; }


            if (objPTaxMedicalInsuranceRelief.ischildspouse15.ToUpper() == "YES")
            { chk_medischildspouse15_cy.Checked = true; }
            else { chk_medischildspouse15_cy.Checked = false; }
            txt_medamtpaidself15_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidself15.ToString("#,###,###,###0").ToString();
            txt_medamtpaidspouse15_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidspouse15.ToString("#,###,###,###0").ToString();
            txt_medmonthsself15_cy.Text = objPTaxMedicalInsuranceRelief.monthsself15.ToString("#,##0").ToString();
            txt_medmonthsspouse15_cy.Text = objPTaxMedicalInsuranceRelief.monthsspouse15.ToString("#,##0").ToString();

            /************************************************************************************/

            txt_mednameself16_cy.Text = objPTaxMedicalInsuranceRelief.nameself16.ToString();
            // Slot 16 is the last slot. No control for a higher number is filled here.
            txt_mednamespouse16_cy.Text = objPTaxMedicalInsuranceRelief.namespouse16.ToString();
            txt_medamtgrosspremiumself16_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumself16.ToString("#,###,###,###0").ToString();
            txt_medamtgrosspremiumspouse16_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse16.ToString("#,###,###,###0").ToString();

            if (objPTaxMedicalInsuranceRelief.ischildself16.ToUpper() == "YES")
            { chk_medischildself16_cy.Checked = true; }
            else { chk_medischildself16_cy.Checked = false; }


            if (objPTaxMedicalInsuranceRelief.ischildspouse16.ToUpper() == "YES")
            { chk_medischildspouse16_cy.Checked = true; }
            else { chk_medischildspouse16_cy.Checked = false; }
            txt_medamtpaidself16_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidself16.ToString("#,###,###,###0").ToString();
            txt_medamtpaidspouse16_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidspouse16.ToString("#,###,###,###0").ToString();
            txt_medmonthsself16_cy.Text = objPTaxMedicalInsuranceRelief.monthsself16.ToString("#,##0").ToString();
            txt_medmonthsspouse16_cy.Text = objPTaxMedicalInsuranceRelief.monthsspouse16.ToString("#,##0").ToString();


            // These amounts come back from the credits record and use the long grouped format.
            txt_livingCitySelf.Text = objPersonalTaxCredits.livingCitySelf.ToString("#,###,###,###0").ToString();
            txt_livingCitySpouse.Text = objPersonalTaxCredits.livingCitySpouse.ToString("#,###,###,###0").ToString();
            txt_amountDueCurrYearSelf.Text = objPersonalTaxCredits.amountDueCurrYearSelf.ToString("#,###,###,###0").ToString();
            txt_amountDueCurrYearSpouse.Text = objPersonalTaxCredits.amountDueCurrYearSpouse.ToString("#,###,###,###0").ToString();

            // The qualifying-premises, identifier, expenditure-detail and reference fields are
            // strings and are assigned directly, with no ToString call.
            mem_addressQualPremisesSelf.Text = objPersonalTaxCredits.addressQualPremisesSelf;
            mem_addressQualPremisesSpouse.Text = objPersonalTaxCredits.addressQualPremisesSpouse;
            txt_identifierSelf.Text = objPersonalTaxCredits.identifierSelf;
            txt_identifierSpouse.Text = objPersonalTaxCredits.identifierSpouse;
            mem_aggQualExpendDetailsSelf.Text = objPersonalTaxCredits.aggQualExpendDetailsSelf;
            mem_aggQualExpendDetailsSpouse.Text = objPersonalTaxCredits.aggQualExpendDetailsSpouse;
            mem_refNumberSelf.Text = objPersonalTaxCredits.refNumberSelf;
            mem_refNumberSpouse.Text = objPersonalTaxCredits.refNumberSpouse;
            // The market values use the same grouped whole-number format.
            txt_marketValueSelf.Text = objPersonalTaxCredits.marketValueSelf.ToString("#,###,###,###0").ToString();
            txt_marketValueSpouse.Text = objPersonalTaxCredits.marketValueSpouse.ToString("#,###,###,###0").ToString();
            // The self online-claim amount is filled for every year. Its spouse counterpart and
            // the carried-forward amount are filled only from 2016, below.
            txt_hriOnlineClaimSelf.Text = objPersonalTaxCredits.hriOnlineClaimSelf.ToString("#,###,###,###0").ToString();

            // The earned income credit flags and two of the HRI amounts are written only from tax
            // year 2016. For earlier years those controls keep their previous contents.
            if (BriteRel.TaxYear >= 2016)
            {
                if (objPersonalTaxCredits.earnedincomecreditself.ToUpper() == "YES")
                { chk_earnedincomecreditself.Checked = true; }
                else { chk_earnedincomecreditself.Checked = false; }

                if (objPersonalTaxCredits.earnedincomecreditspouse.ToUpper() == "YES")
                { chk_earnedincomecreditspouse.Checked = true; }
                else { chk_earnedincomecreditspouse.Checked = false; }

                // These two amounts belong to the same 2016-onward group.
                txt_hriCarriedForwardSelf.Text = objPersonalTaxCredits.hriCarriedForwardSelf.ToString("#,###,###,###0").ToString();
                txt_hriOnlineClaimSpouse.Text = objPersonalTaxCredits.hriOnlineClaimSpouse.ToString("#,###,###,###0").ToString();
            }


            // The days-at-sea values are shown with the default ToString, with no grouping.
            txt_ftcdaysatseaself_cy.Text = objPersonalTaxCredits.ftcdaysatseaself.ToString();
            txt_ftcdaysatseaspouse_cy.Text = objPersonalTaxCredits.ftcdaysatseaspouse.ToString();

            // The assistance dog and dog credit values are shown as plain whole numbers.
            txt_assistdogself.Text = objPersonalTaxCredits.assistdogself.ToString("#0").ToString();
            txt_assistdogspouse.Text = objPersonalTaxCredits.assistdogspouse.ToString("#0").ToString();
            txt_dogcreditself.Text = objPersonalTaxCredits.dogcreditself.ToString("#0").ToString();
            txt_dogcreditspouse.Text = objPersonalTaxCredits.dogcreditspouse.ToString("#0").ToString();
            // The SureAllowance amounts use the shorter "#,###,###0" format. It groups in the same
            // way for values up to the billions.
            txt_SureAllowance_amteliself.Text = objPersonalTaxCredits.SureAllowance_amteliself.ToString("#,###,###0").ToString();
            txt_SureAllowance_amtelispouse.Text = objPersonalTaxCredits.SureAllowance_amtelispouse.ToString("#,###,###0").ToString();
            txt_SureAllowance_companyself.Text = objPersonalTaxCredits.SureAllowance_companyself;
            txt_SureAllowance_companyspouse.Text = objPersonalTaxCredits.SureAllowance_companyspouse;
            txt_SureAllowance_taxnumberself.Text = objPersonalTaxCredits.SureAllowance_taxnumberself;
            txt_SureAllowance_taxnumberspouse.Text = objPersonalTaxCredits.SureAllowance_taxnumberspouse;

            // Convert.ToDateTime(null) returns DateTime.MinValue, so this test treats the unset
            // default date as "no date" and shows an empty field instead of the minimum date.
            if (objPersonalTaxCredits.SureAllowance_suredateself != Convert.ToDateTime(null))
            { dt_SureAllowance_suredateself.Text = objPersonalTaxCredits.SureAllowance_suredateself.ToShortDateString(); }
            else
            { dt_SureAllowance_suredateself.Text = ""; }

            // The spouse's date uses the same MinValue test.
            if (objPersonalTaxCredits.SureAllowance_suredatespouse != Convert.ToDateTime(null))
            { dt_SureAllowance_suredatespouse.Text = objPersonalTaxCredits.SureAllowance_suredatespouse.ToShortDateString(); }
            else
            { dt_SureAllowance_suredatespouse.Text = ""; }

            // Total deducted, the amounts for one to six years before, and the amount to be
            // carried forward are shown for both self and spouse in the same format.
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
            // These carried-forward amounts close the SureAllowance group.
            txt_SureAllowance_amttobecarriedfwself.Text = objPersonalTaxCredits.SureAllowance_amttobecarriedfwself.ToString("#,###,###0").ToString();
            txt_SureAllowance_amttobecarriedfwspouse.Text = objPersonalTaxCredits.SureAllowance_amttobecarriedfwspouse.ToString("#,###,###0").ToString();

            // The share amounts and the claimed or unused carry-forward figures use the same
            // "#,###,###0" format.
            txt_amtsharesthreeyearsbeforeself.Text = objPersonalTaxCredits.amtsharesthreeyearsbeforeself.ToString("#,###,###0").ToString();
            txt_amtsharesthreeyearsbeforespouse.Text = objPersonalTaxCredits.amtsharesthreeyearsbeforespouse.ToString("#,###,###0").ToString();
            txt_amtclaimedcarryfwdself.Text = objPersonalTaxCredits.amtclaimedcarryfwdself.ToString("#,###,###0").ToString();
            txt_amtclaimedcarryfwdspouse.Text = objPersonalTaxCredits.amtclaimedcarryfwdspouse.ToString("#,###,###0").ToString();
            txt_amtclaimedcarryfwdnotusedself.Text = objPersonalTaxCredits.amtclaimedcarryfwdnotusedself.ToString("#,###,###0").ToString();
            txt_amtclaimedcarryfwdnotusedspouse.Text = objPersonalTaxCredits.amtclaimedcarryfwdnotusedspouse.ToString("#,###,###0").ToString();
            
            // The total claim amounts for self and spouse use the same format.
            txt_ssTotalClaimSelf.Text = objPersonalTaxCredits.ssTotalClaimSelf.ToString("#,###,###0").ToString();
            txt_ssTotalClaimSpouse.Text = objPersonalTaxCredits.ssTotalClaimSpouse.ToString("#,###,###0").ToString();

            // The non-routine dental expenses amount uses the same format.
            txt_nonroutinedentalexpenses_cy.Text = objPersonalTaxCredits.nonroutinedentalexpenses.ToString("#,###,###0").ToString();
            //Sea-Going Navel Officer
            txt_seaGoingNavalSelf_cy.Text = objPersonalTaxCredits.seaGoingNavalSelf.ToString("#,###,###0").ToString();
            txt_seaGoingNavalSpouse_cy.Text = objPersonalTaxCredits.seaGoingNavalSpouse.ToString("#,###,###0").ToString();
            // This date field is always cleared on load. No stored value is read for it.
            dt_dateOfExpense.Text = "";
            //Widow Before 2003
            if (objPersonalTaxCredits.spousedeath != Convert.ToDateTime(null))
            {
                // The date on the credits record takes priority. CalculateWidowCredit runs only
                // when a date has been written to dt_spousedeath.
                dt_spousedeath.Text = objPersonalTaxCredits.spousedeath.ToShortDateString();
                CalculateWidowCredit();
            }
            else if (objPInfo.dateofdeath1 != Convert.ToDateTime(null))
            {
                // With no date on the credits record, the first date of death from objPInfo is
                // used instead, again followed by CalculateWidowCredit.
                dt_spousedeath.Text = objPInfo.dateofdeath1.ToShortDateString();
                CalculateWidowCredit();
            }
            else
            {
                // When neither source has a date, the field is left empty and no widow credit
                // calculation runs.
                dt_spousedeath.Text = "";
            }
            // The remaining loaders run only after both records are on screen, so any of them that
            // reads a control sees the loaded value rather than an older one.
            GetFilmCert();
            GetTutionFees();
            GetChildDOB();
            // The flag is lowered a second time here, before the share, investment and
            // stay-and-spend loaders run.
            boolFromGetData = false;
            GetCertsthreeyearsbefore();
            GetSharesIssuedInCurrentAfterBudgetYear();
            GetSharesSharesCurrentYearsheldminSevenYear();
            GetSCIinvestments();
            LoadStayAndSpend();
            // The relative credits are calculated last, once the relative counts and allowance
            // fields for self and spouse have been filled above.
            CalculateRelativeCredit_Self();
            CalculateRelativeCredit_Spouse();
        }
    }
}
