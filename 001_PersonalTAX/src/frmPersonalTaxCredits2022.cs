/*
 * Fills a tax credits entry form for the client and year held in BriteRel. Two data-layer calls
 * fetch a credits record and a medical insurance relief record, the status fields already loaded
 * in objPInfo decide two default credit amounts, and each stored value is then copied into its
 * text box, memo or check box. The default personal credit comes from a long run of separate if
 * statements in which a later match overwrites an earlier one, with one set of amounts for 2011 to
 * 2022 and another for 2023 on; the age credit comes from one else-if chain used for every year.
 * Both fetched records stay in form fields after the call, and the boolFromGetData field is raised
 * at the start and lowered partway through the fill. After the boxes are filled, the method calls
 * a run of other loaders and calculations on the form, ending with the relative credit sums for
 * self and spouse.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;

using PT_WinDataLayer;
using DesktopLicensing;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2022 : frm_Master
    {
        /// <summary>
        /// Loads the credits and medical insurance records for BriteRel.ClientID and
        /// PTaxYearID. It then derives the default personal credit into txt_amount and the age
        /// credit into txt_amtagetaxcredit, and fills every field on the screen. objPInfo is read
        /// here but not fetched, so it must already hold the client's details for the same year.
        /// The yes/no strings of objPInfo and of both fetched records must be non-null, because
        /// they are trimmed or upper-cased without a check.
        /// </summary>
        public void GetData()
        {
            // Raised before any fetch or box assignment and lowered again just before
            // txt_numincapchild_cy is filled, so only the fetches and the assignments up to the
            // norelative boxes run while it is true. If a fetch or an assignment throws before it
            // is lowered, the field is left true.
            boolFromGetData = true;
            // Both fetches use the same four BriteRel values, so they read the same client, year
            // row and database. The returned objects are kept in form fields and are not checked
            // for null here, so each fetch must return an object or the first member read further
            // down throws.
            objPersonalTaxCredits = objPersonalTaxCreditsDBL.FetchPersonalTaxCreditsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objPTaxMedicalInsuranceRelief = objMedicalInsuranceReliefDBL.FetchPTaxMedicalInsuranceRelief(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			// A TaxYear from 2011 through 2022 uses the 1700, 3400 and 2240 amounts; 2023 and
			// later use the second branch. A year before 2011 matches neither branch, so
			// txt_amount is not written and keeps whatever it already held. Inside a branch the
			// tests are not chained: every one runs, and the last one that matches decides the
			// value, so moving a block changes results. A status that no test names, such as 6,
			// also leaves txt_amount untouched.
			if (BriteRel.TaxYear >= 2011 && BriteRel.TaxYear < 2023)
            {
                // No later test in this branch names status 1, so 1700 is the final value for it.
                if (objPInfo.status == 1)
                {
                    txt_amount.EditValue = 1700;
                }
                // For status 8 only a previous status of 2 or 7, with previousassessment 1 and a
                // spouse answer of YES, gives 3400; every other path through this nest gives 1700,
                // so status 8 always ends with one of the two values.
                if (objPInfo.status == 8)
                {
                    if (objPInfo.prevstatus == 2 || objPInfo.prevstatus == 7)
                    {
                        if (objPInfo.previousassessment == 1)
                        {
                            // Trim and ToUpper let " yes " and "Yes" count as YES. A null
                            // wereassessspouse throws at this point, and the same holds for each
                            // later test on it.
                            if (objPInfo.wereassessspouse.Trim().ToUpper() == "YES")
                            {
                                txt_amount.EditValue = 3400;
                            }
                            else
                            {
                                txt_amount.EditValue = 1700;
                            }
                        }
                        else
                        {
                            txt_amount.EditValue = 1700;
                        }
                    }
                    else
                    {
                        txt_amount.EditValue = 1700;
                    }
                }
                // Status 9 runs the same nest as status 8 and gets the same two possible outcomes.
                if (objPInfo.status == 9)
                {
                    if (objPInfo.prevstatus == 2 || objPInfo.prevstatus == 7)
                    {
                        if (objPInfo.previousassessment == 1)
                        {
                            if (objPInfo.wereassessspouse.Trim().ToUpper() == "YES")
                            {
                                txt_amount.EditValue = 3400;
                            }
                            else
                            {
                                txt_amount.EditValue = 1700;
                            }
                        }
                        else
                        {
                            txt_amount.EditValue = 1700;
                        }
                    }
                    else
                    {
                        txt_amount.EditValue = 1700;
                    }
                }
                // These three tests form one else-if chain, unlike the separate blocks around
                // them. No children gives 2240 whatever the previous status is. With children, a
                // previous status of zero or below gives 1700 and 7 gives 3400, while any other
                // previous status, or a negative Nochildren, leaves txt_amount unwritten.
                if (objPInfo.status == 10 && objPInfo.Nochildren == 0)
                {
                    txt_amount.EditValue = 2240;
                }
                else if (objPInfo.status == 10 && objPInfo.Nochildren > 0 && objPInfo.prevstatus <= 0)
                {
                    txt_amount.EditValue = 1700;
                }
                else if (objPInfo.status == 10 && objPInfo.Nochildren > 0 && objPInfo.prevstatus == 7)
                {
                    txt_amount.EditValue = 3400;
                }

                // For status 2 this 3400 is a starting value that later tests narrow down. Traced
                // case: prevstatus 4, Nochildren 0, spouse answer NO gets 3400 here, 2240 from the
                // prevstatus 4 test below, 1700 from the prevstatus-above-2 test near the end, and
                // 2240 again from the test repeated inside that same block, so 2240 stands.
                if (objPInfo.status == 2 && objPInfo.assessment == 1)
                {
                    txt_amount.EditValue = 3400;
                }
                // Overrides the 3400 just set. The later prevstatus-above-2 test would also give
                // 1700, but only when the spouse answer is not YES; this test gives 1700 whatever
                // the answer.
                if (objPInfo.status == 2 && objPInfo.assessment == 1 && objPInfo.prevstatus == 5)
                {
                    txt_amount.EditValue = 1700;
                }
                // With no children and a previous status of 4, this 2240 is lowered again by the
                // prevstatus-above-2 block further down and then set back to 2240 by the check
                // repeated inside it.
                if (objPInfo.status == 2 && objPInfo.assessment == 1 && objPInfo.prevstatus == 4 && objPInfo.Nochildren == 0)
                {
                    txt_amount.EditValue = 2240;
                }
                // With children and a previous status of 4 the value is 1700, and the later blocks
                // for status 2 do not raise it, because the final block needs a previous status of
                // 2 or 7.
                if (objPInfo.status == 2 && objPInfo.assessment == 1 && objPInfo.prevstatus == 4 && objPInfo.Nochildren > 0)
                {
                    txt_amount.EditValue = 1700;
                }
                // A previous status of 1 ends at 1700: the later blocks need a previous status
                // above 2, or one of 2 or 7, so none of them touch this case.
                if (objPInfo.status == 2 && objPInfo.assessment == 1 && objPInfo.prevstatus == 1)
                {
                    txt_amount.EditValue = 1700;
                }
                // Any assessment other than 1 drops status 2 to 1700 here. The assessment 2 or 3
                // block below can lift it to 2240, and the last status 2 block, which does not
                // test assessment, can lift it to 3400.
                if (objPInfo.status == 2 && objPInfo.assessment != 1)
                {
                    txt_amount.EditValue = 1700;
                }
                // Only an exact NO after trimming and upper-casing matches here. An empty answer
                // keeps 3400 at this step, but the prevstatus-above-2 test below still gives 1700
                // for any answer other than YES, so both end at 1700 when previousassessment is
                // above 1.
                if (objPInfo.status == 2 && objPInfo.assessment == 1 && objPInfo.prevstatus == 7 && objPInfo.previousassessment > 1 && objPInfo.wereassessspouse.Trim().ToUpper() == "NO")
                {
                    txt_amount.EditValue = 1700;
                }
                // The tests below for status 7 cover only previous status 4, previous status 1 and
                // other assessments, and no later block names status 7. So status 7 with
                // assessment 1 and, for instance, previous status 5 keeps this 3400, while status
                // 2 in that case drops to 1700.
                if (objPInfo.status == 7 && objPInfo.assessment == 1)
                {
                    txt_amount.EditValue = 3400;
                }
                // Status 7 with a previous status of 4 and no children ends at 2240; the same case
                // with children is set to 1700 a few tests further down.
                if (objPInfo.status == 7 && objPInfo.assessment == 1 && objPInfo.prevstatus == 4 && objPInfo.Nochildren == 0)
                {
                    txt_amount.EditValue = 2240;
                }
                // For status 2 with assessment 2 or 3, a previous status of 4 or 10 and no
                // children replaces the 1700 set for assessment other than 1 with 2240. With
                // children the 1700 stays.
                if (objPInfo.status == 2)
                {
                    if (objPInfo.assessment == 2 || objPInfo.assessment == 3)
                    {
                        if (objPInfo.prevstatus == 4 || objPInfo.prevstatus == 10)
                        {
                            if (objPInfo.Nochildren == 0)
                            {
                                txt_amount.EditValue = 2240;
                            }
                        }
                    }
                }
                // Status 7, assessment 1, previous status 4 with at least one child: the 3400 set
                // earlier for assessment 1 is lowered to 1700.
                if (objPInfo.status == 7 && objPInfo.assessment == 1 && objPInfo.prevstatus == 4 && objPInfo.Nochildren > 0)
                {
                    txt_amount.EditValue = 1700;
                }
                // A previous status of 1 lowers status 7 with assessment 1 from 3400 to 1700.
                if (objPInfo.status == 7 && objPInfo.assessment == 1 && objPInfo.prevstatus == 1)
                {
                    txt_amount.EditValue = 1700;
                }
                // Any assessment other than 1 gives status 7 the value 1700, with no later test
                // changing it.
                if (objPInfo.status == 7 && objPInfo.assessment != 1)
                {
                    txt_amount.EditValue = 1700;
                }
                // Only previous status 2, 0 or -1 is handled for status 3; any other previous
                // status, or a negative Nochildren, leaves txt_amount unwritten. Children matter
                // only when the previous status is 0 or -1: 2240 without children, 1700 with.
                if (objPInfo.status == 3)
                {
                    if (objPInfo.Nochildren == 0)
                    {
                        if (objPInfo.prevstatus == 2)
                        {
                            txt_amount.EditValue = 3400;
                        }
                        if (objPInfo.prevstatus == 0 || objPInfo.prevstatus == -1)
                        {
                            txt_amount.EditValue = 2240;
                        }
                    }
                    if (objPInfo.Nochildren > 0)
                    {
                        if (objPInfo.prevstatus == 2)
                        {
                            txt_amount.EditValue = 3400;
                        }
                        if (objPInfo.prevstatus == 0 || objPInfo.prevstatus == -1)
                        {
                            txt_amount.EditValue = 1700;
                        }
                    }
                }
                // All three conditions must hold for 3400, otherwise the value is 1700, so status
                // 5 always ends with a value. Because && stops at the first false part,
                // wereassessspouse is read only when prevstatus is 2 and previousassessment is 1.
                if (objPInfo.status == 5)
                {
                    if (objPInfo.prevstatus == 2 && objPInfo.previousassessment == 1 && objPInfo.wereassessspouse.Trim().ToUpper() == "YES")
                    {
                        txt_amount.EditValue = 3400;
                    }
                    else
                    {
                        txt_amount.EditValue = 1700;
                    }
                }
                // When the first test fails, a second test needs no previous status at all: either
                // spouse answer reading YES gives 3400, otherwise 1700. aremaintspouse is trimmed
                // only when wereassessspouse is not YES, so a null there throws only on that path.
                if (objPInfo.status == 4)
                {
                    if (objPInfo.prevstatus == 2 && objPInfo.previousassessment == 1 && objPInfo.wereassessspouse.Trim().ToUpper() == "YES")
                    {
                        txt_amount.EditValue = 3400;
                    }


                    else if (objPInfo.wereassessspouse.Trim().ToUpper() == "YES" || objPInfo.aremaintspouse.Trim().ToUpper() == "YES")
                    {
                        txt_amount.EditValue = 3400;
                    }
                    else
                    {
                        txt_amount.EditValue = 1700;
                    }
                }
                // Runs after every earlier status 2 test with assessment 1 and overrides them: any
                // previous status above 2 with a spouse answer other than YES drops to 1700. For
                // instance prevstatus 3 with answer NO goes from 3400 to 1700. The inner test
                // repeats the earlier prevstatus 4 check, so a childless case gets 2240 back after
                // being lowered; its status and assessment parts are already true inside this
                // block.
                if (objPInfo.status == 2 && objPInfo.assessment == 1)
                {
                    if (objPInfo.prevstatus > 2 && objPInfo.wereassessspouse.Trim().ToUpper() != "YES")
                    {
                        txt_amount.EditValue = 1700;
                    }
                    if (objPInfo.status == 2 && objPInfo.assessment == 1 && objPInfo.prevstatus == 4 && objPInfo.Nochildren == 0)
                    {
                        txt_amount.EditValue = 2240;
                    }
                }

                // Last test for status 2 in this branch, for any assessment: a previous status of
                // 2 or 7 with previousassessment 1 and a YES answer gives 3400. For instance
                // assessment 2, prevstatus 2 and answer YES gets 1700 from the assessment-not-1
                // test and ends at 3400 here.
                if (objPInfo.status == 2)
                {
                    if (objPInfo.prevstatus == 2 || objPInfo.prevstatus == 7)
                    {
                        if (objPInfo.previousassessment == 1 && objPInfo.wereassessspouse.Trim().ToUpper() == "YES")
                        {
                            txt_amount.EditValue = 3400;
                        }
                    }
                }
            }
			else if (BriteRel.TaxYear >= 2023)
            {
                if (objPInfo.status == 1)
                {
                    txt_amount.EditValue = 1775;
                }
                // As in the earlier branch, status 8 ends at 3550 only for previous status 2 or 7
                // with previousassessment 1 and a YES answer, and at 1775 on every other path.
                if (objPInfo.status == 8)
                {
                    if (objPInfo.prevstatus == 2 || objPInfo.prevstatus == 7)
                    {
                        if (objPInfo.previousassessment == 1)
                        {
                            if (objPInfo.wereassessspouse.Trim().ToUpper() == "YES")
                            {
                                txt_amount.EditValue = 3550;
                            }
                            else
                            {
                                txt_amount.EditValue = 1775;
                            }
                        }
                        else
                        {
                            txt_amount.EditValue = 1775;
                        }
                    }
                    else
                    {
                        txt_amount.EditValue = 1775;
                    }
                }
                // Status 9 repeats the status 8 nest with the 2023 amounts.
                if (objPInfo.status == 9)
                {
                    if (objPInfo.prevstatus == 2 || objPInfo.prevstatus == 7)
                    {
                        if (objPInfo.previousassessment == 1)
                        {
                            if (objPInfo.wereassessspouse.Trim().ToUpper() == "YES")
                            {
                                txt_amount.EditValue = 3550;
                            }
                            else
                            {
                                txt_amount.EditValue = 1775;
                            }
                        }
                        else
                        {
                            txt_amount.EditValue = 1775;
                        }
                    }
                    else
                    {
                        txt_amount.EditValue = 1775;
                    }
                }
                // Same else-if chain as before: no children gives 2315, children with a previous
                // status of zero or below give 1775, children with previous status 7 give 3550,
                // and any other combination leaves the box as it was.
                if (objPInfo.status == 10 && objPInfo.Nochildren == 0)
                {
                    txt_amount.EditValue = 2315;
                }
                else if (objPInfo.status == 10 && objPInfo.Nochildren > 0 && objPInfo.prevstatus <= 0)
                {
                    txt_amount.EditValue = 1775;
                }
                else if (objPInfo.status == 10 && objPInfo.Nochildren > 0 && objPInfo.prevstatus == 7)
                {
                    txt_amount.EditValue = 3550;
                }

                // Traced case with the 2023 amounts: status 2, assessment 1, prevstatus 5, answer
                // NO gets 3550 here, 1775 from the next test and 1775 again from the
                // prevstatus-above-2 block, so 1775 stands.
                if (objPInfo.status == 2 && objPInfo.assessment == 1)
                {
                    txt_amount.EditValue = 3550;
                }
                if (objPInfo.status == 2 && objPInfo.assessment == 1 && objPInfo.prevstatus == 5)
                {
                    txt_amount.EditValue = 1775;
                }
                if (objPInfo.status == 2 && objPInfo.assessment == 1 && objPInfo.prevstatus == 4 && objPInfo.Nochildren == 0)
                {
                    txt_amount.EditValue = 2315;
                }
                if (objPInfo.status == 2 && objPInfo.assessment == 1 && objPInfo.prevstatus == 4 && objPInfo.Nochildren > 0)
                {
                    txt_amount.EditValue = 1775;
                }
                if (objPInfo.status == 2 && objPInfo.assessment == 1 && objPInfo.prevstatus == 1)
                {
                    txt_amount.EditValue = 1775;
                }
                if (objPInfo.status == 2 && objPInfo.assessment != 1)
                {
                    txt_amount.EditValue = 1775;
                }
                // As before, only an exact NO after trimming matches here; other non-YES answers
                // reach 1775 through the prevstatus-above-2 block below.
                if (objPInfo.status == 2 && objPInfo.assessment == 1 && objPInfo.prevstatus == 7 && objPInfo.previousassessment > 1 && objPInfo.wereassessspouse.Trim().ToUpper() == "NO")
                {
                    txt_amount.EditValue = 1775;
                }
                // Status 7 with assessment 1 keeps 3550 unless one of the three status 7 tests
                // below matches, since no later block names status 7.
                if (objPInfo.status == 7 && objPInfo.assessment == 1)
                {
                    txt_amount.EditValue = 3550;
                }
                if (objPInfo.status == 7 && objPInfo.assessment == 1 && objPInfo.prevstatus == 4 && objPInfo.Nochildren == 0)
                {
                    txt_amount.EditValue = 2315;
                }
                // Assessment 2 or 3 with a previous status of 4 or 10 and no children lifts status
                // 2 from 1775 to 2315.
                if (objPInfo.status == 2)
                {
                    if (objPInfo.assessment == 2 || objPInfo.assessment == 3)
                    {
                        if (objPInfo.prevstatus == 4 || objPInfo.prevstatus == 10)
                        {
                            if (objPInfo.Nochildren == 0)
                            {
                                txt_amount.EditValue = 2315;
                            }
                        }
                    }
                }
                if (objPInfo.status == 7 && objPInfo.assessment == 1 && objPInfo.prevstatus == 4 && objPInfo.Nochildren > 0)
                {
                    txt_amount.EditValue = 1775;
                }
                if (objPInfo.status == 7 && objPInfo.assessment == 1 && objPInfo.prevstatus == 1)
                {
                    txt_amount.EditValue = 1775;
                }
                if (objPInfo.status == 7 && objPInfo.assessment != 1)
                {
                    txt_amount.EditValue = 1775;
                }
                // Status 3 again handles only previous status 2, 0 or -1: 3550 for 2, and for 0 or
                // -1 either 2315 without children or 1775 with children.
                if (objPInfo.status == 3)
                {
                    if (objPInfo.Nochildren == 0)
                    {
                        if (objPInfo.prevstatus == 2)
                        {
                            txt_amount.EditValue = 3550;
                        }
                        if (objPInfo.prevstatus == 0 || objPInfo.prevstatus == -1)
                        {
                            txt_amount.EditValue = 2315;
                        }
                    }
                    if (objPInfo.Nochildren > 0)
                    {
                        if (objPInfo.prevstatus == 2)
                        {
                            txt_amount.EditValue = 3550;
                        }
                        if (objPInfo.prevstatus == 0 || objPInfo.prevstatus == -1)
                        {
                            txt_amount.EditValue = 1775;
                        }
                    }
                }
                // Status 5 always ends with a value: 3550 when all three conditions hold,
                // otherwise 1775.
                if (objPInfo.status == 5)
                {
                    if (objPInfo.prevstatus == 2 && objPInfo.previousassessment == 1 && objPInfo.wereassessspouse.Trim().ToUpper() == "YES")
                    {
                        txt_amount.EditValue = 3550;
                    }
                    else
                    {
                        txt_amount.EditValue = 1775;
                    }
                }
                // Status 4 gets 3550 when either spouse answer reads YES, through one test or the
                // other, and 1775 otherwise.
                if (objPInfo.status == 4)
                {
                    if (objPInfo.prevstatus == 2 && objPInfo.previousassessment == 1 && objPInfo.wereassessspouse.Trim().ToUpper() == "YES")
                    {
                        txt_amount.EditValue = 3550;
                    }


                    else if (objPInfo.wereassessspouse.Trim().ToUpper() == "YES" || objPInfo.aremaintspouse.Trim().ToUpper() == "YES")
                    {
                        txt_amount.EditValue = 3550;
                    }
                    else
                    {
                        txt_amount.EditValue = 1775;
                    }
                }
                // Overrides the status 2, assessment 1 tests above: for instance prevstatus 6 with
                // answer NO goes from 3550 to 1775, while prevstatus 4 with no children is set to
                // 1775 and then back to 2315 by the inner test.
                if (objPInfo.status == 2 && objPInfo.assessment == 1)
                {
                    if (objPInfo.prevstatus > 2 && objPInfo.wereassessspouse.Trim().ToUpper() != "YES")
                    {
                        txt_amount.EditValue = 1775;
                    }
                    if (objPInfo.status == 2 && objPInfo.assessment == 1 && objPInfo.prevstatus == 4 && objPInfo.Nochildren == 0)
                    {
                        txt_amount.EditValue = 2315;
                    }
                }

                // Final status 2 test with the 2023 amounts: previous status 2 or 7,
                // previousassessment 1 and a YES answer give 3550 whatever the assessment.
                if (objPInfo.status == 2)
                {
                    if (objPInfo.prevstatus == 2 || objPInfo.prevstatus == 7)
                    {
                        if (objPInfo.previousassessment == 1 && objPInfo.wereassessspouse.Trim().ToUpper() == "YES")
                        {
                            txt_amount.EditValue = 3550;
                        }
                    }
                }
            }
            // && binds tighter than ||, so this reads as self qualifies or spouse qualifies. A
            // year greater than 1 excludes the default DateTime, whose year is 1, so an unset
            // birth date never qualifies. Only birth years are compared: for TaxYear 2022 the
            // limit is 1957, so a 1957 birth qualifies whatever the day and a 1958 birth does not.
            // This block runs for every tax year, and when neither person qualifies
            // txt_amtagetaxcredit keeps its earlier value.
            if (objPInfo.dobself.Year > 1 && objPInfo.dobself.Year <= BriteRel.TaxYear - 65 || objPInfo.dobspouse.Year > 1 && objPInfo.dobspouse.Year <= BriteRel.TaxYear - 65)
            {
                // The tests below form one else-if chain, so the first match decides the amount
                // and later tests never see that case. A != "NO" test counts an empty or any other
                // non-NO answer as well as YES.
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
                    if (objPInfo.dobself.Year > 1 && objPInfo.dobself.Year <= BriteRel.TaxYear - 65)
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
                    if (objPInfo.dobself.Year > 1 && objPInfo.dobself.Year <= BriteRel.TaxYear - 65)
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
                    // Every qualifying case not matched above gets 245. For instance status 1, or
                    // status 7 with assessment 1, previous status 0, answer NO and
                    // previousassessment 1, reaches this line.
                    txt_amtagetaxcredit.EditValue = 245;
                }
            }

            // '#,###,###,###0' adds the current culture's group separators, rounds to a whole
            // number and always shows the last digit, so 0 prints as 0 and 12345.6 as 12,346. The
            // extra ToString on the resulting string returns the same text.
            txt_amtfilmself_cy.Text = objPersonalTaxCredits.amtfilmself.ToString("#,###,###,###0").ToString();
            txt_amtfilmspouse_cy.Text = objPersonalTaxCredits.amtfilmspouse.ToString("#,###,###,###0").ToString();
            txt_amthealthself_cy.Text = objPersonalTaxCredits.amthealthself.ToString("#,###,###,###0").ToString();
            txt_amthealthspouse_cy.Text = objPersonalTaxCredits.amthealthspouse.ToString("#,###,###,###0").ToString();
            txt_amtjobclaimself_cy.Text = objPersonalTaxCredits.amtjobclaimself.ToString("#,###,###,###0").ToString();
            txt_amtjobclaimspouse_cy.Text = objPersonalTaxCredits.amtjobclaimspouse.ToString("#,###,###,###0").ToString();
            txt_amtmedexpenses_cy.Text = objPersonalTaxCredits.amtmedexpenses.ToString("#,###,###,###0").ToString();
            // txt_mednameself1_cy is written again where the medical insurance slots are copied,
            // so the first self name from the relief record is what stays in this box.
            txt_mednameself1_cy.Text = objPersonalTaxCredits.amtmedinsuranceself.ToString("#,###,###,###0").ToString();
            txt_amtrepaymentclaimedself_cy.Text = objPersonalTaxCredits.amtrepaymentclaimedself.ToString("#,###,###,###0").ToString();
            txt_amtrepaymentclaimedspouse_cy.Text = objPersonalTaxCredits.amtrepaymentclaimedspouse.ToString("#,###,###,###0").ToString();
            txt_amtspouseincome_cy.Text = objPersonalTaxCredits.amtspouseincome.ToString("#,###,###,###0").ToString();
            txt_approvedsportbodies_cy.Text = objPersonalTaxCredits.approvedsportbodies.ToString("#,###,###,###0").ToString();
            txt_approvedsportbodiesspouse_cy.Text = objPersonalTaxCredits.approvedsportbodiesspouse.ToString("#,###,###,###0").ToString();
            txt_claim.Text = objPersonalTaxCredits.claim.ToString("#,###,###,###0").ToString();
            txt_compensation_cy.Text = objPersonalTaxCredits.compensation.ToString("#,###,###,###0").ToString();
            // txt_insdeductionO_cy, txt_publicdeductionO_cy, txt_compensationO_cy and
            // txt_totaldeductionsO_cy are each written again further down from the matching
            // O-suffixed members, and those later values are the ones left showing.
            txt_insdeductionO_cy.Text = objPersonalTaxCredits.diagnosticexpenses.ToString("#,###,###,###0").ToString();
            txt_publicdeductionO_cy.Text = objPersonalTaxCredits.drugsexpenses.ToString("#,###,###,###0").ToString();
            txt_incappersonallow_cy.Text = objPersonalTaxCredits.incappersonallow.ToString("#,###,###,###0").ToString();
            txt_incappersonallowspouse_cy.Text = objPersonalTaxCredits.incappersonallowspouse.ToString("#,###,###,###0").ToString();
            txt_insdeduction_cy.Text = objPersonalTaxCredits.insdeduction.ToString("#,###,###,###0").ToString();
            // Text members go through a plain ToString, which returns the string itself, so a null
            // landlord, landlordppsn or address member throws NullReferenceException here.
            txt_landlord.Text = objPersonalTaxCredits.landlord.ToString();
            txt_landlordppsn.Text = objPersonalTaxCredits.landlordppsn.ToString();
            txt_lordaddress1.Text = objPersonalTaxCredits.lordaddress1.ToString();
            txt_lordaddress2.Text = objPersonalTaxCredits.lordaddress2.ToString();
            // '#0' prints a whole number with no group separators and shows 0 for zero.
            txt_norelative_cy.Text = objPersonalTaxCredits.norelative.ToString("#0").ToString();
            txt_norelativespouse_cy.Text = objPersonalTaxCredits.norelativespouse.ToString("#0").ToString();
            // From this point on boxes are filled with boolFromGetData false, beginning with
            // txt_numincapchild_cy.
            boolFromGetData = false;
            txt_numincapchild_cy.Text = objPersonalTaxCredits.numincapchild.ToString("#0").ToString();
            // The amount read from the record here is replaced below by the count in
            // txt_numincapchild_cy times 3300.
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
            // '##0' prints the day counts as whole numbers with no group separators.
            txt_seanodaysself_cy.Text = objPersonalTaxCredits.seanodaysself.ToString("##0").ToString();
            txt_seanodaysspouse_cy.Text = objPersonalTaxCredits.seanodaysspouse.ToString("##0").ToString();
            txt_seasalaryself_cy.Text = objPersonalTaxCredits.seasalaryself.ToString("#,###,###,###0").ToString();
            txt_seasalaryspouse_cy.Text = objPersonalTaxCredits.seasalaryspouse.ToString("#,###,###,###0").ToString();
            txt_totalexpenses_cy.Text = objPersonalTaxCredits.totalexpenses.ToString("#,###,###,###0").ToString();
            txt_totaldeductions_cy.Text = objPersonalTaxCredits.totaldeductions.ToString("#,###,###,###0").ToString();
            txt_amtnursingexpenses_cy.Text = objPersonalTaxCredits.amtnursingexpenses.ToString("#,###,###,###0").ToString();
            // These four assignments run after the earlier ones for the same boxes, so they decide
            // what txt_totaldeductionsO_cy, txt_compensationO_cy, txt_insdeductionO_cy and
            // txt_publicdeductionO_cy show.
            txt_totaldeductionsO_cy.Text = objPersonalTaxCredits.totaldeductionsO.ToString("#,###,###,###0").ToString();
            txt_compensationO_cy.Text = objPersonalTaxCredits.compensationO.ToString("#,###,###,###0").ToString();
            txt_insdeductionO_cy.Text = objPersonalTaxCredits.insdeductionO.ToString("#,###,###,###0").ToString();
            txt_publicdeductionO_cy.Text = objPersonalTaxCredits.publicdeductionO.ToString("#,###,###,###0").ToString();
            medit_nursinghome1_cy.Text = objPersonalTaxCredits.nursinghome1.ToString();

            // Only an exact YES after upper-casing ticks the box. There is no Trim here, unlike
            // the wereassessspouse tests, so "yes " leaves it unticked. Any other text, including
            // empty, unticks it, so each check box in this run is set one way or the other and a
            // null member throws.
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
            // lookback follows the same exact-YES rule as the other flags in this run.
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
            // These two rentconfirmation flags are read for every year; the numbered
            // rentConfirmation flags further down are read only from 2022 on, so for those years
            // both sets are filled.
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
            // As with the other text members, a null name and address member throws at this
            // ToString.
            medit_approvedsportsbodiesnameaddress_cy.Text = objPersonalTaxCredits.approvedsportsbodiesnameaddress.ToString();
            medit_approvedsportsbodiesnameaddressspouse_cy.Text = objPersonalTaxCredits.approvedsportsbodiesnameaddressspouse.ToString();
            // The count comes from the box just filled, not from the record, and Result is
            // whatever SetValue returns for that text times 3300; if it returns 2, the box gets
            // 6600. This replaces the incapchildallowamt value written earlier.
            double Result = 0;
            Result = SetValue(txt_numincapchild_cy.Text) * 3300;
            txt_incapchildallowamt_cy.EditValue = Result;

            // The relief record holds sixteen numbered slots, each with a self and a spouse name,
            // gross premium, child flag, amount paid and months. Every slot is copied the same way
            // into boxes with the same number, so a change to one slot's handling has to be
            // repeated for all sixteen.
            txt_mednameself1_cy.Text = objPTaxMedicalInsuranceRelief.nameself1.ToString();
            txt_mednamespouse1_cy.Text = objPTaxMedicalInsuranceRelief.namespouse1.ToString();
            txt_medamtgrosspremiumself1_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumself1.ToString("#,###,###,###0").ToString();
            txt_medamtgrosspremiumspouse1_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse1.ToString("#,###,###,###0").ToString();
            // Child flags follow the exact-YES rule used above: no Trim, and a null member throws.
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
            // Months use '#,##0', which prints whole numbers with group separators and shows 0 for
            // a zero count.
            txt_medmonthsself1_cy.Text = objPTaxMedicalInsuranceRelief.monthsself1.ToString("#,##0").ToString();
            txt_medmonthsspouse1_cy.Text = objPTaxMedicalInsuranceRelief.monthsspouse1.ToString("#,##0").ToString();

            // Slot 2 reads the 2-suffixed members into the 2-suffixed boxes; a box paired with the
            // wrong slot number would show another slot's data without any error.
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

            // Slot 7 follows the same name, premium, child flag, paid and months order as the
            // other slots.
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

            // Slot 12 follows the same pattern; its name members go through ToString, so a null
            // name throws as in slot 1.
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

            // Slot 16 is the last slot copied.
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

            // Back to the credits record: these amounts use the same grouped whole-number format
            // as the earlier credit fields.
            txt_livingCitySelf.Text = objPersonalTaxCredits.livingCitySelf.ToString("#,###,###,###0").ToString();
            txt_livingCitySpouse.Text = objPersonalTaxCredits.livingCitySpouse.ToString("#,###,###,###0").ToString();
            txt_amountDueCurrYearSelf.Text = objPersonalTaxCredits.amountDueCurrYearSelf.ToString("#,###,###,###0").ToString();
            txt_amountDueCurrYearSpouse.Text = objPersonalTaxCredits.amountDueCurrYearSpouse.ToString("#,###,###,###0").ToString();
            // These string members are assigned straight to Text with no method called on them, so
            // this code does not dereference them, unlike the text members passed through ToString
            // earlier.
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
            // hriOnlineClaimSelf is filled for every year, while hriOnlineClaimSpouse and
            // hriCarriedForwardSelf are filled only inside the 2016-and-later block below.
            txt_hriOnlineClaimSelf.Text = objPersonalTaxCredits.hriOnlineClaimSelf.ToString("#,###,###,###0").ToString();
            // Before 2016 the earned income check boxes and the two HRI boxes below keep whatever
            // they held, and their record members are not read, so a null earnedincomecredit flag
            // throws only from 2016 on.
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
            // No format string is given, so the day counts print in their type's default form
            // without group separators.
            txt_ftcdaysatseaself_cy.Text = objPersonalTaxCredits.ftcdaysatseaself.ToString();
            txt_ftcdaysatseaspouse_cy.Text = objPersonalTaxCredits.ftcdaysatseaspouse.ToString();
            txt_assistdogself.Text = objPersonalTaxCredits.assistdogself.ToString("#0").ToString();
            txt_assistdogspouse.Text = objPersonalTaxCredits.assistdogspouse.ToString("#0").ToString();
            txt_dogcreditself.Text = objPersonalTaxCredits.dogcreditself.ToString("#0").ToString();
            txt_dogcreditspouse.Text = objPersonalTaxCredits.dogcreditspouse.ToString("#0").ToString();
            // '#,###,###0' gives the same grouped whole-number output as the longer pattern used
            // above, since one comma in a custom pattern turns on grouping for every group.
            txt_SureAllowance_amteliself.Text = objPersonalTaxCredits.SureAllowance_amteliself.ToString("#,###,###0").ToString();
            txt_SureAllowance_amtelispouse.Text = objPersonalTaxCredits.SureAllowance_amtelispouse.ToString("#,###,###0").ToString();
            txt_SureAllowance_companyself.Text = objPersonalTaxCredits.SureAllowance_companyself;
            txt_SureAllowance_companyspouse.Text = objPersonalTaxCredits.SureAllowance_companyspouse;
            txt_SureAllowance_taxnumberself.Text = objPersonalTaxCredits.SureAllowance_taxnumberself;
            txt_SureAllowance_taxnumberspouse.Text = objPersonalTaxCredits.SureAllowance_taxnumberspouse;
            // Convert.ToDateTime(null) returns DateTime.MinValue, so an unset date shows as an
            // empty box instead of the minimum date.
            if(objPersonalTaxCredits.SureAllowance_suredateself != System.Convert.ToDateTime(null))
            {
                // ToShortDateString uses the current culture, so the day and month order in the
                // box follows the machine's settings.
                dt_SureAllowance_suredateself.Text = objPersonalTaxCredits.SureAllowance_suredateself.ToShortDateString();
            }
            else
            {
                dt_SureAllowance_suredateself.Text = "";
            }
            if (objPersonalTaxCredits.SureAllowance_suredatespouse != System.Convert.ToDateTime(null))
            {
                dt_SureAllowance_suredatespouse.Text = objPersonalTaxCredits.SureAllowance_suredatespouse.ToShortDateString();
            }
            else
            {
                dt_SureAllowance_suredatespouse.Text = "";
            }
            // Same grouped whole-number format as the other SureAllowance amounts above.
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
            txt_SureAllowance_amtinvestedprevself.Text = objPersonalTaxCredits.SureAllowance_amtinvestedprevself.ToString("#,###,###0").ToString();
            txt_SureAllowance_amtinvestedprevspouse.Text = objPersonalTaxCredits.SureAllowance_amtinvestedprevspouse.ToString("#,###,###0").ToString();
            txt_SureAllowance_amttobecarriedfwself.Text = objPersonalTaxCredits.SureAllowance_amttobecarriedfwself.ToString("#,###,###0").ToString();
            txt_SureAllowance_amttobecarriedfwspouse.Text = objPersonalTaxCredits.SureAllowance_amttobecarriedfwspouse.ToString("#,###,###0").ToString();
            // The shares and carry-forward amounts use the same format as the SureAllowance
            // amounts.
            txt_amtsharesthreeyearsbeforeself.Text = objPersonalTaxCredits.amtsharesthreeyearsbeforeself.ToString("#,###,###0").ToString();
            txt_amtsharesthreeyearsbeforespouse.Text = objPersonalTaxCredits.amtsharesthreeyearsbeforespouse.ToString("#,###,###0").ToString();
            txt_amtclaimedcarryfwdself.Text = objPersonalTaxCredits.amtclaimedcarryfwdself.ToString("#,###,###0").ToString();
            txt_amtclaimedcarryfwdspouse.Text = objPersonalTaxCredits.amtclaimedcarryfwdspouse.ToString("#,###,###0").ToString();
            txt_amtclaimedcarryfwdnotusedself.Text = objPersonalTaxCredits.amtclaimedcarryfwdnotusedself.ToString("#,###,###0").ToString();
            txt_amtclaimedcarryfwdnotusedspouse.Text = objPersonalTaxCredits.amtclaimedcarryfwdnotusedspouse.ToString("#,###,###0").ToString();
            txt_ssTotalClaimSelf.Text = objPersonalTaxCredits.ssTotalClaimSelf.ToString("#,###,###0").ToString(); ;
            txt_ssTotalClaimSpouse.Text = objPersonalTaxCredits.ssTotalClaimSpouse.ToString("#,###,###0").ToString(); ;
            // Same grouped whole-number format as the amounts above.
            txt_nonroutinedentalexpenses_cy.Text = objPersonalTaxCredits.nonroutinedentalexpenses.ToString("#,###,###0").ToString();
            txt_realtimeclaimed_cy.Text = objPersonalTaxCredits.realtimeclaimed.ToString("#,###,###0").ToString();
            txt_seaGoingNavalSelf_cy.Text = objPersonalTaxCredits.seaGoingNavalSelf.ToString("#,###,###0").ToString();
            txt_seaGoingNavalSpouse_cy.Text = objPersonalTaxCredits.seaGoingNavalSpouse.ToString("#,###,###0").ToString();
            // dt_dateOfExpense is not loaded from either record; it is always cleared here.
            dt_dateOfExpense.Text = "";
            // A date of death on the credits record takes priority over dateofdeath1 on objPInfo.
            // CalculateWidowCredit runs only after one of the two dates has been written to
            // dt_spousedeath.
            if (objPersonalTaxCredits.spousedeath != System.Convert.ToDateTime(null))
            {
                dt_spousedeath.Text = objPersonalTaxCredits.spousedeath.ToShortDateString();
                CalculateWidowCredit();
            }
            else if (objPInfo.dateofdeath1 != System.Convert.ToDateTime(null)) {
                dt_spousedeath.Text = objPInfo.dateofdeath1.ToShortDateString();
                CalculateWidowCredit();
            }
            else
            {
                // With no date on either record the box is cleared and CalculateWidowCredit is not
                // called, so whatever it writes keeps its earlier content.
                dt_spousedeath.Text = "";
            }

            // The six numbered rent confirmation flags and four property confirmation flags are
            // read only from 2022 on; in earlier years these check boxes keep their state and the
            // members are not read.
            if (BriteRel.TaxYear >= 2022)
            {
                if (objPersonalTaxCredits.rentConfirmationSelf1.ToUpper() == "YES")
                {
                    chk_rentConfirmationSelf1.Checked = true;
                }
                else
                {
                    chk_rentConfirmationSelf1.Checked = false;
                }
                if (objPersonalTaxCredits.rentConfirmationSpouse1.ToUpper() == "YES")
                {
                    chk_rentConfirmationSpouse1.Checked = true;
                }
                else
                {
                    chk_rentConfirmationSpouse1.Checked = false;
                }
                if (objPersonalTaxCredits.rentConfirmationSelf2.ToUpper() == "YES")
                {
                    chk_rentConfirmationSelf2.Checked = true;
                }
                else
                {
                    chk_rentConfirmationSelf2.Checked = false;
                }
                if (objPersonalTaxCredits.rentConfirmationSpouse2.ToUpper() == "YES")
                {
                    chk_rentConfirmationSpouse2.Checked = true;
                }
                else
                {
                    chk_rentConfirmationSpouse2.Checked = false;
                }
                if (objPersonalTaxCredits.rentConfirmationSelf3.ToUpper() == "YES")
                {
                    chk_rentConfirmationSelf3.Checked = true;
                }
                else
                {
                    chk_rentConfirmationSelf3.Checked = false;
                }
                if (objPersonalTaxCredits.rentConfirmationSpouse3.ToUpper() == "YES")
                {
                    chk_rentConfirmationSpouse3.Checked = true;
                }
                else
                {
                    chk_rentConfirmationSpouse3.Checked = false;
                }

                // Only two property confirmation flags per person are read, against three rent
                // confirmation flags per person above.
                if (objPersonalTaxCredits.propertyConfirmationSelf1.ToUpper() == "YES")
                {
                    chk_propertyConfirmationSelf1.Checked = true;
                }
                else
                {
                    chk_propertyConfirmationSelf1.Checked = false;
                }
                if (objPersonalTaxCredits.propertyConfirmationSpouse1.ToUpper() == "YES")
                {
                    chk_propertyConfirmationSpouse1.Checked = true;
                }
                else
                {
                    chk_propertyConfirmationSpouse1.Checked = false;
                }
                if (objPersonalTaxCredits.propertyConfirmationSelf2.ToUpper() == "YES")
                {
                    chk_propertyConfirmationSelf2.Checked = true;
                }
                else
                {
                    chk_propertyConfirmationSelf2.Checked = false;
                }
                if (objPersonalTaxCredits.propertyConfirmationSpouse2.ToUpper() == "YES")
                {
                    chk_propertyConfirmationSpouse2.Checked = true;
                }
                else
                {
                    chk_propertyConfirmationSpouse2.Checked = false;
                }
            }
            // These three loaders run after every box above has been filled, while boolFromGetData
            // is already false.
            GetFilmCert();
            GetTutionFees();
            GetChildDOB();
            // boolFromGetData is written false a second time before the certificate and share
            // loaders run.
            boolFromGetData = false;
            GetCertsthreeyearsbefore();
            GetSharesIssuedInCurrentAfterBudgetYear();
            GetSharesSharesCurrentYearsheldminSevenYear();
            GetSCIinvestments();
            GetSharesIssuedThreeMonthsBefore();
            GetSharesIssuedInvestmentsShares();
            // Rent tax credit details and the stay-and-spend data are loaded after all the share
            // and investment loaders.
            GetRentTaxCreditDetails();
            LoadStayAndSpend();
            // The relative credit sums for self and spouse run last, after the norelative and
            // relativeallow boxes have been filled from the credits record.
            CalculateRelativeCredit_Self();
            CalculateRelativeCredit_Spouse();
        }
    }
}
