/*
 * Fetches the saved credits record and the medical insurance record for the current client and tax
 * year, and fills the form from them. Both records are held in form fields, so the rest of the
 * form's code can use them afterwards. The personal and age credits are not loaded from the
 * records; they are worked out from objPInfo. Most stored values are copied in as formatted text,
 * YES text becomes a checked box, and a DateTime.MinValue date becomes an empty box. The widow
 * credit, the section loaders and the two relative credit calculations run last, because they rely
 * on the boxes already being filled.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PT_BusinessLayer;
using PT_WinDataLayer;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2024 : frm_Master
    {
        /// <summary>
        /// Loads the client's saved credits and medical insurance records for the tax year into the
        /// form. It then sets the personal tax credit (txt_amount) and the age tax credit
        /// (txt_amtagetaxcredit) from objPInfo, and finally runs the section loaders. The credit
        /// rules read objPInfo only. The two fetched records feed the display fields.
        /// </summary>
        public void GetData()
        {
            // boolFromGetData is true while the fields are filled. It is cleared partway through,
            // just before the incapacitated child count is set, and cleared again before the later
            // section loaders run.
            boolFromGetData = true;
            // Both records are fetched before any field is touched, keyed on client, tax year id
            // and tax year. Every field assignment further down dereferences them.
            objPersonalTaxCredits = objPersonalTaxCreditsDBL.FetchPersonalTaxCreditsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // Medical insurance rows come from this second record; all other loaded fields come
            // from objPersonalTaxCredits.
            objPTaxMedicalInsuranceRelief = objMedicalInsuranceReliefDBL.FetchPTaxMedicalInsuranceRelief(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            #region Tax Credit for 2024 Tax Year
            // Personal tax credit for the 2011 to 2022 band. These are separate if statements, not
            // an else-if chain, so when several match, the last one to run decides txt_amount.
            // Moving a block changes the result. If no check matches, txt_amount keeps whatever
            // value it already held. Amounts in this band: 1700 is the base, 3400 (2 × 1700) the
            // doubled amount, and 2240 (1700 + 540) the third amount.
            if(BriteRel.TaxYear>=2011 && BriteRel.TaxYear<2023)
            {
                // No later check in this band tests status 1, so status 1 always ends at the base
                // amount.
                if (objPInfo.status == 1)
                {
                    // Status 1 reads no other field of objPInfo anywhere in the band. Every later
                    // check tests status first and stops there, so prevstatus, children and the
                    // spouse answers never change its 1700.
                    txt_amount.EditValue = 1700;
                }

                // The doubled amount needs all three: prevstatus 2 or 7, previousassessment 1, and
                // wereassessspouse YES. Anything else gives the base amount.
                if (objPInfo.status == 8)
                {
                    // Trim and ToUpper make the wereassessspouse match ignore case and surrounding
                    // spaces, so " yes " counts as YES. Because && short-circuits, Trim is only
                    // called when the first two conditions hold. A null value reaching it would
                    // throw.
                    if ((objPInfo.prevstatus == 2 || objPInfo.prevstatus == 7) && (objPInfo.previousassessment == 1) && (objPInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                    {
                        // Example: status 8, prevstatus 7, previousassessment 1 and
                        // wereassessspouse "Yes" gives 3400. No later personal credit check in
                        // this band tests status 8, so this value is final.
                        txt_amount.EditValue = 3400;
                    }
                    else
                    {
                        // Every status 8 case that misses one of the three conditions lands here.
                        // Examples are prevstatus 0, or prevstatus 2 with wereassessspouse NO.
                        txt_amount.EditValue = 1700;
                    }
                }

                // Status 9 follows exactly the same rule as status 8.
                if (objPInfo.status == 9)
                {
                    // As with status 8, no later personal credit check in this band tests status
                    // 9, so whichever branch runs here decides the amount.
                    if ((objPInfo.prevstatus == 2 || objPInfo.prevstatus == 7) && (objPInfo.previousassessment == 1) && (objPInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                    {
                        // Example: status 9, prevstatus 2, previousassessment 1 and
                        // wereassessspouse " yes " gives 3400, because the value is trimmed and
                        // upper-cased before the comparison.
                        txt_amount.EditValue = 3400;
                    }
                    else
                    {
                        // Example: status 9, prevstatus 2 and previousassessment 2 ends at 1700,
                        // whatever wereassessspouse holds, because the && stops before it is read.
                        txt_amount.EditValue = 1700;
                    }
                }


                // Status 10 uses an else-if chain, so at most one of these three applies. With
                // children and a prevstatus above 0 other than 7, none applies and txt_amount
                // keeps its earlier value.
                if (objPInfo.status == 10 && objPInfo.Nochildren == 0)
                {
                    // Because of the else-if, prevstatus is never read when Nochildren is exactly
                    // 0. A negative Nochildren fails all three branches, since the other two need
                    // a count above 0.
                    txt_amount.EditValue = 2240;
                }
                else if (objPInfo.status == 10 && objPInfo.Nochildren > 0 && objPInfo.prevstatus <= 0)
                {
                    // prevstatus <= 0 takes in 0, -1 and any lower value. Example: status 10 with
                    // 2 children and prevstatus -1 gives 1700.
                    txt_amount.EditValue = 1700;
                }
                else if (objPInfo.status == 10 && objPInfo.Nochildren > 0 && objPInfo.prevstatus == 7)
                {
                    // Example: status 10 with 1 child and prevstatus 7 gives 3400. No later check
                    // tests status 10, so each of these three results is final.
                    txt_amount.EditValue = 3400;
                }

                // Status 2 with assessment 1 starts at 3400; the checks after it lower or restore
                // it. Example with prevstatus 4 and no children: 3400 here, then 2240 two checks
                // down, then 1700 in the prevstatus > 2 block, then 2240 again inside that block.
                // So 2240 is the final value.
                if (objPInfo.status == 2 && objPInfo.assessment == 1)
                {
                    // Every status 2 with assessment 1 passes here first. Any case that no later
                    // check overrides keeps 3400, for example prevstatus 0 or prevstatus 2 with
                    // wereassessspouse NO.
                    txt_amount.EditValue = 3400;
                }

                // For prevstatus 5 this replaces the 3400 just set. No later status 2 check brings
                // it back up unless the last override applies.
                if (objPInfo.status == 2 && objPInfo.assessment == 1 && objPInfo.prevstatus == 5)
                {
                    // The final override needs prevstatus 2 or 7, so status 2 with assessment 1
                    // and prevstatus 5 always ends at 1700. With wereassessspouse not YES, the
                    // later prevstatus > 2 check sets 1700 again.
                    txt_amount.EditValue = 1700;
                }

                // The children count splits prevstatus 4: none gives the 2240 amount, any gives
                // the base amount.
                if (objPInfo.status == 2 && objPInfo.assessment == 1 && objPInfo.prevstatus == 4 && objPInfo.Nochildren == 0)
                {
                    // If wereassessspouse is YES, the later prevstatus > 2 check is skipped and
                    // this 2240 stands. If it is not YES, the later restore sets 2240 again, so
                    // the result is 2240 either way.
                    txt_amount.EditValue = 2240;
                }

                // With children, prevstatus 4 ends at 1700. The later prevstatus > 2 check can
                // only set 1700 again, and both the restore and the final override need conditions
                // this case lacks.
                if (objPInfo.status == 2 && objPInfo.assessment == 1 && objPInfo.prevstatus == 4 && objPInfo.Nochildren > 0)
                {
                    txt_amount.EditValue = 1700;
                }
                // prevstatus 1 is not caught by the later prevstatus > 2 block, so this is where
                // it drops to the base amount.
                if (objPInfo.status == 2 && objPInfo.assessment == 1 && objPInfo.prevstatus == 1)
                {
                    // Example: status 2, assessment 1, prevstatus 1 ends at 1700 whatever
                    // wereassessspouse holds, since the final override needs prevstatus 2 or 7.
                    txt_amount.EditValue = 1700;
                }

                // Any assessment other than 1 starts at the base amount for status 2. The nested
                // block further down can raise it to 2240.
                if (objPInfo.status == 2 && objPInfo.assessment != 1)
                {
                    // Example: status 2, assessment 2, prevstatus 0 ends at 1700. With assessment
                    // 2 or 3, prevstatus 4 or 10 and no children, the nested block below lifts it
                    // to 2240. With prevstatus 2 or 7, previousassessment 1 and YES, the final
                    // override gives 3400.
                    txt_amount.EditValue = 1700;
                }

                // This lowers the amount only when wereassessspouse is exactly NO after trimming
                // and upper-casing. A blank value leaves the earlier 3400 in place.
                if (objPInfo.status == 2 && objPInfo.assessment == 1 && objPInfo.prevstatus == 7 && objPInfo.previousassessment > 1 && objPInfo.wereassessspouse.Trim().ToUpper() == "NO")
                {
                    // Example: status 2, assessment 1, prevstatus 7, previousassessment 2 and
                    // wereassessspouse NO gives 1700. The final override needs previousassessment
                    // 1, so it cannot lift this case back to 3400.
                    txt_amount.EditValue = 1700;
                }

                // Status 7 shares the status 2 rules for assessment 1 with prevstatus 4 or 1, and
                // for other assessments. The prevstatus 5, prevstatus 7 and prevstatus > 2 checks,
                // and the final override, test status 2 only, so they never change a status 7
                // amount.
                if (objPInfo.status == 7 && objPInfo.assessment == 1)
                {
                    // Status 7 with assessment 1 keeps 3400 unless prevstatus is 4 or 1, which the
                    // status 7 checks below handle. For example, prevstatus 7 or 0 stays at 3400.
                    txt_amount.EditValue = 3400;
                }
                
                // Example: status 7, assessment 1, prevstatus 4, no children gives 2240. It is
                // final, because no later status 7 check matches that combination.
                if (objPInfo.status == 7 && objPInfo.assessment == 1 && objPInfo.prevstatus == 4 && objPInfo.Nochildren == 0)
                {
                    txt_amount.EditValue = 2240;
                }

                // Raises status 2 with assessment 2 or 3 to 2240 when prevstatus is 4 or 10 and
                // there are no children. This has to stay after the base amount set for assessment
                // != 1.
                if (objPInfo.status == 2)
                {
                    // Assessment 1 is covered by the earlier checks, so only assessments 2 and 3
                    // can be raised here. Any other assessment except 1 stays at the base amount
                    // set above unless the final override applies.
                    if (objPInfo.assessment == 2 || objPInfo.assessment == 3)
                    {
                        // prevstatus 10 appears here but in none of the assessment 1 rules before
                        // this block. Under assessment 1 it gets its amount from the later
                        // prevstatus > 2 block instead.
                        if (objPInfo.prevstatus == 4 || objPInfo.prevstatus == 10)
                        {
                            // Only a count of exactly 0 raises the amount; a positive or negative
                            // Nochildren leaves the base amount.
                            if(objPInfo.Nochildren == 0)
                            {
                                // Example: status 2, assessment 3, prevstatus 10, no children ends
                                // at 2240. The prevstatus > 2 block needs assessment 1 and the
                                // final override needs prevstatus 2 or 7, so neither changes it.
                                txt_amount.EditValue = 2240;
                            }
                        }
                    }
                }
               

                // Status 7 with prevstatus 4 and children gets the base amount. Without children,
                // the check above gives 2240; the two cannot both match.
                if (objPInfo.status == 7 && objPInfo.assessment == 1 && objPInfo.prevstatus == 4 && objPInfo.Nochildren > 0)
                {
                    // Example: status 7, assessment 1, prevstatus 4 and three children ends at
                    // 1700.
                    txt_amount.EditValue = 1700;
                }

                if (objPInfo.status == 7 && objPInfo.assessment == 1 && objPInfo.prevstatus == 1)
                {
                    // Example: status 7, assessment 1, prevstatus 1 drops from 3400 to 1700, the
                    // same result the status 2 rule gives for prevstatus 1.
                    txt_amount.EditValue = 1700;
                }

                // Status 7 with any assessment other than 1 always ends at the base amount,
                // because no later check tests status 7.
                if (objPInfo.status == 7 && objPInfo.assessment != 1)
                {
                    // Example: status 7, assessment 2, prevstatus 7, previousassessment 1 and
                    // wereassessspouse YES still ends at 1700. The final override that would give
                    // 3400 tests status 2 only.
                    txt_amount.EditValue = 1700;
                }

                // For status 3, only prevstatus 2, 0 or -1 set a value. Any other prevstatus
                // leaves txt_amount unchanged. prevstatus 2 gives the doubled amount with or
                // without children.
                if (objPInfo.status == 3)
                {
                    // Nochildren of exactly 0 and Nochildren above 0 are tested separately. A
                    // negative count matches neither, so for status 3 it leaves txt_amount
                    // unchanged.
                    if (objPInfo.Nochildren == 0)
                    {
                        if (objPInfo.prevstatus == 2)
                        {
                            // Example: status 3, no children, prevstatus 2 gives 3400. The status
                            // 3 rules never read wereassessspouse or previousassessment.
                            txt_amount.EditValue = 3400;
                        }
                        // prevstatus 0 and -1 are treated alike. Without children they give 2240;
                        // with children they give the base amount.
                        if (objPInfo.prevstatus == 0 || objPInfo.prevstatus == -1)
                        {
                            // Example: status 3, no children, prevstatus -1 gives 2240.
                            txt_amount.EditValue = 2240;
                        }
                    }
                    if (objPInfo.Nochildren > 0)
                    {
                        if (objPInfo.prevstatus == 2)
                        {
                            // Children do not affect the doubled amount for prevstatus 2, so both
                            // 3400 assignments for status 3 give the same result.
                            txt_amount.EditValue = 3400;
                        }
                        if (objPInfo.prevstatus == 0 || objPInfo.prevstatus == -1)
                        {
                            // Example: status 3 with one child and prevstatus 0 gives 1700.
                            txt_amount.EditValue = 1700;
                        }
                    }
                }


                // Status 5 gets the doubled amount only with prevstatus 2, previousassessment 1
                // and wereassessspouse YES together; otherwise the base amount.
                if (objPInfo.status == 5)
                {
                    // Unlike status 8 and 9, only prevstatus 2 qualifies here. Example: status 5,
                    // prevstatus 7, previousassessment 1 and YES gives the base amount, not the
                    // doubled one.
                    if ((objPInfo.prevstatus == 2) && (objPInfo.previousassessment == 1) && (objPInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                    {
                        // Example: status 5, prevstatus 2, previousassessment 1 and
                        // wereassessspouse "YES" gives 3400. No later check tests status 5.
                        txt_amount.EditValue = 3400;
                    }
                    
                    else
                    {
                        // Example: status 5, prevstatus 2, previousassessment 0 ends here at 1700;
                        // wereassessspouse is not read for that case.
                        txt_amount.EditValue = 1700;
                    }
                }

                // For status 4, the second branch accepts YES in either wereassessspouse or
                // aremaintspouse. The result is therefore the doubled amount whenever either field
                // is YES, and the base amount otherwise. aremaintspouse is only read when the
                // first branch fails.
                if (objPInfo.status == 4)
                {
                    // When prevstatus is not 2, this first test stops before reading
                    // wereassessspouse, and the next branch reads it instead.
                    if ((objPInfo.prevstatus == 2) && (objPInfo.previousassessment == 1) && (objPInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                    {
                        txt_amount.EditValue = 3400;
                    }
                    else if ((objPInfo.wereassessspouse.Trim().ToUpper() == "YES") || (objPInfo.aremaintspouse.Trim().ToUpper() == "YES"))
                    {
                        // Example: status 4, prevstatus 0, wereassessspouse NO and aremaintspouse
                        // YES. The first branch fails on prevstatus and this one passes on
                        // aremaintspouse, giving 3400.
                        txt_amount.EditValue = 3400;
                    }
                    else
                    {
                        // Example: status 4 with both wereassessspouse and aremaintspouse NO or
                        // blank gives 1700. No later check tests status 4, so the value is final.
                        txt_amount.EditValue = 1700;
                    }
                }

                // This runs after every other status 2 check except the last one. prevstatus above
                // 2 with wereassessspouse not YES drops to the base amount. prevstatus 1, 0 and -1
                // are untouched here.
                if (objPInfo.status == 2 && objPInfo.assessment == 1)
                {
                    // This also catches prevstatus 4 and, under assessment 1, prevstatus 10. The
                    // check below then restores 2240 for prevstatus 4 without children only.
                    if (objPInfo.prevstatus > 2 && objPInfo.wereassessspouse.Trim().ToUpper() != "YES")
                    {
                        // Example: status 2, assessment 1, prevstatus 10 and wereassessspouse NO
                        // goes from 3400 to 1700 here. With wereassessspouse YES this is skipped
                        // and the case keeps 3400.
                        txt_amount.EditValue = 1700;
                    }

                    // Within this block only prevstatus 4 with no children decides. It must stay
                    // after the check above so that 2240 wins over the base amount just set.
                    if (objPInfo.status == 2 && objPInfo.assessment == 1 && objPInfo.prevstatus == 4 && objPInfo.Nochildren == 0)
                    {
                        // The enclosing block already guarantees status 2 and assessment 1, so
                        // only prevstatus and Nochildren decide this check.
                        txt_amount.EditValue = 2240;
                    }
                }

                // This is the last status 2 check, so it wins over all earlier ones. prevstatus 2
                // or 7, previousassessment 1 and wereassessspouse YES always end at 3400, whatever
                // the assessment or children.
                if (objPInfo.status == 2 && (objPInfo.prevstatus == 2 || objPInfo.prevstatus == 7)  && (objPInfo.previousassessment == 1) && (objPInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // Example: status 2, assessment 2, prevstatus 7, previousassessment 1 and
                    // wereassessspouse YES ends at 3400, even though the assessment != 1 rule
                    // earlier set 1700.
                    txt_amount.EditValue = 3400;
                }
            }
            else if (BriteRel.TaxYear >= 2024 && BriteRel.TaxYear < 2025)
            {
                // The 2024 band uses the same rules, in the same order, as the band above. Its
                // amounts are 1875 as the base, 3750 (2 × 1875) doubled, and 2415 (1875 + 540) as
                // the third amount. A change to any rule has to be repeated in all three bands.
                if (objPInfo.status == 1)
                {
                    // From 2024 the base amount is 1875, and status 1 reads no other field to
                    // reach it.
                    txt_amount.EditValue = 1875;
                }

                // Example for 2024: status 8, prevstatus 7, previousassessment 2 fails the second
                // condition and gets 1875.
                if (objPInfo.status == 8)
                {
                    if ((objPInfo.prevstatus == 2 || objPInfo.prevstatus == 7) && (objPInfo.previousassessment == 1) && (objPInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                    {
                        // Example for 2024: status 8, prevstatus 2, previousassessment 1 and YES
                        // gives 3750.
                        txt_amount.EditValue = 3750;
                    }
                    else
                    {
                        // Any other status 8 case in 2024, such as prevstatus 4 or
                        // wereassessspouse NO, gives 1875.
                        txt_amount.EditValue = 1875;
                    }
                }

                // Status 9 in 2024 uses the status 8 test unchanged, with 3750 or 1875 as the
                // result.
                if (objPInfo.status == 9)
                {
                    if ((objPInfo.prevstatus == 2 || objPInfo.prevstatus == 7) && (objPInfo.previousassessment == 1) && (objPInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                    {
                        txt_amount.EditValue = 3750;
                    }
                    else
                    {
                        // Example for 2024: status 9, prevstatus 7, previousassessment 1 and a
                        // blank wereassessspouse gives 1875, because blank is not YES.
                        txt_amount.EditValue = 1875;
                    }
                }


                // An else-if chain as in the earlier band: status 10 with children and a
                // prevstatus above 0 other than 7 keeps its earlier value.
                if (objPInfo.status == 10 && objPInfo.Nochildren == 0)
                {
                    // Example for 2024: status 10 with no children gives 2415 for any prevstatus.
                    txt_amount.EditValue = 2415;
                }
                else if (objPInfo.status == 10 && objPInfo.Nochildren > 0 && objPInfo.prevstatus <= 0)
                {
                    // Example for 2024: status 10 with 3 children and prevstatus 0 gives 1875.
                    txt_amount.EditValue = 1875;
                }
                else if (objPInfo.status == 10 && objPInfo.Nochildren > 0 && objPInfo.prevstatus == 7)
                {
                    // Example for 2024: status 10 with children and prevstatus 7 gives 3750. With
                    // prevstatus 3 and children, no branch matches.
                    txt_amount.EditValue = 3750;
                }

                // Example for 2024, status 2 with assessment 1, prevstatus 4 and no children: 3750
                // here, 2415, then 1875, then 2415 as the final value.
                if (objPInfo.status == 2 && objPInfo.assessment == 1)
                {
                    // Example for 2024: status 2, assessment 1, prevstatus 0 and wereassessspouse
                    // NO stays at 3750, since no later check matches it.
                    txt_amount.EditValue = 3750;
                }

                if (objPInfo.status == 2 && objPInfo.assessment == 1 && objPInfo.prevstatus == 5)
                {
                    // Example for 2024: status 2, assessment 1, prevstatus 5 and wereassessspouse
                    // YES gives 3750 then 1875. The later prevstatus > 2 check is skipped for YES,
                    // but nothing raises the amount again, so 1875 is final.
                    txt_amount.EditValue = 1875;
                }

                if (objPInfo.status == 2 && objPInfo.assessment == 1 && objPInfo.prevstatus == 4 && objPInfo.Nochildren == 0)
                {
                    // In 2024, wereassessspouse YES skips the later drop to 1875, so this 2415
                    // stands. Any other value is restored to 2415 by the nested check later.
                    txt_amount.EditValue = 2415;
                }

                if (objPInfo.status == 2 && objPInfo.assessment == 1 && objPInfo.prevstatus == 4 && objPInfo.Nochildren > 0)
                {
                    // Example for 2024: prevstatus 4 with children gives 1875 as the final value.
                    txt_amount.EditValue = 1875;
                }
                if (objPInfo.status == 2 && objPInfo.assessment == 1 && objPInfo.prevstatus == 1)
                {
                    // Example for 2024: status 2, assessment 1, prevstatus 1 and YES still gives
                    // 1875, because the final override needs prevstatus 2 or 7.
                    txt_amount.EditValue = 1875;
                }

                if (objPInfo.status == 2 && objPInfo.assessment != 1)
                {
                    // Example for 2024: status 2, assessment 3, prevstatus 4, no children is set
                    // to 1875 here, then raised to 2415 by the nested block below.
                    txt_amount.EditValue = 1875;
                }

                if (objPInfo.status == 2 && objPInfo.assessment == 1 && objPInfo.prevstatus == 7 && objPInfo.previousassessment > 1 && objPInfo.wereassessspouse.Trim().ToUpper() == "NO")
                {
                    // Example for 2024: status 2, assessment 1, prevstatus 7, previousassessment 1
                    // and YES. This check needs previousassessment above 1, so it does not run,
                    // and the final override gives 3750.
                    txt_amount.EditValue = 1875;
                }

                if (objPInfo.status == 7 && objPInfo.assessment == 1)
                {
                    // Example for 2024: status 7, assessment 1, prevstatus 0 stays at 3750.
                    txt_amount.EditValue = 3750;
                }

                if (objPInfo.status == 7 && objPInfo.assessment == 1 && objPInfo.prevstatus == 4 && objPInfo.Nochildren == 0)
                {
                    // Example for 2024: status 7, assessment 1, prevstatus 4, no children ends at
                    // 2415.
                    txt_amount.EditValue = 2415;
                }

                // As in the earlier band, this must follow the base amount set for assessment != 1
                // so that 2415 can replace it.
                if (objPInfo.status == 2)
                {
                    // Only assessments 2 and 3 reach the 2415 raise; assessment 4, for example,
                    // stays at 1875.
                    if (objPInfo.assessment == 2 || objPInfo.assessment == 3)
                    {
                        if (objPInfo.prevstatus == 4 || objPInfo.prevstatus == 10)
                        {
                            if (objPInfo.Nochildren == 0)
                            {
                                // Example for 2024: status 2, assessment 2, prevstatus 4, no
                                // children goes from 1875 to 2415, which is final because the
                                // override needs prevstatus 2 or 7.
                                txt_amount.EditValue = 2415;
                            }
                        }
                    }
                }


                if (objPInfo.status == 7 && objPInfo.assessment == 1 && objPInfo.prevstatus == 4 && objPInfo.Nochildren > 0)
                {
                    // Example for 2024: status 7, assessment 1, prevstatus 4 with one child goes
                    // from 3750 to 1875.
                    txt_amount.EditValue = 1875;
                }

                if (objPInfo.status == 7 && objPInfo.assessment == 1 && objPInfo.prevstatus == 1)
                {
                    // Example for 2024: status 7, assessment 1, prevstatus 1 gives 1875.
                    txt_amount.EditValue = 1875;
                }

                if (objPInfo.status == 7 && objPInfo.assessment != 1)
                {
                    // Example for 2024: status 7 with assessment 3 gives 1875 whatever the other
                    // fields hold.
                    txt_amount.EditValue = 1875;
                }

                if (objPInfo.status == 3)
                {
                    if (objPInfo.Nochildren == 0)
                    {
                        if (objPInfo.prevstatus == 2)
                        {
                            // Example for 2024: status 3, no children, prevstatus 2 gives 3750.
                            txt_amount.EditValue = 3750;
                        }
                        if (objPInfo.prevstatus == 0 || objPInfo.prevstatus == -1)
                        {
                            // Example for 2024: status 3, no children, prevstatus 0 gives 2415.
                            txt_amount.EditValue = 2415;
                        }
                    }
                    if (objPInfo.Nochildren > 0)
                    {
                        if (objPInfo.prevstatus == 2)
                        {
                            txt_amount.EditValue = 3750;
                        }
                        if (objPInfo.prevstatus == 0 || objPInfo.prevstatus == -1)
                        {
                            // Example for 2024: status 3 with two children and prevstatus -1 gives
                            // 1875.
                            txt_amount.EditValue = 1875;
                        }
                    }
                }


                if (objPInfo.status == 5)
                {
                    // In 2024 only prevstatus 2, previousassessment 1 and YES together reach 3750
                    // for status 5.
                    if ((objPInfo.prevstatus == 2) && (objPInfo.previousassessment == 1) && (objPInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                    {
                        txt_amount.EditValue = 3750;
                    }

                    else
                    {
                        // Example for 2024: status 5, prevstatus 2, previousassessment 1 and
                        // wereassessspouse NO gives 1875.
                        txt_amount.EditValue = 1875;
                    }
                }

                if (objPInfo.status == 4)
                {
                    // For status 4 in 2024, a YES in either spouse field is enough, as in the
                    // earlier band.
                    if ((objPInfo.prevstatus == 2) && (objPInfo.previousassessment == 1) && (objPInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                    {
                        txt_amount.EditValue = 3750;
                    }
                    else if ((objPInfo.wereassessspouse.Trim().ToUpper() == "YES") || (objPInfo.aremaintspouse.Trim().ToUpper() == "YES"))
                    {
                        // Example for 2024: status 4, prevstatus 5, a blank wereassessspouse and
                        // aremaintspouse YES gives 3750.
                        txt_amount.EditValue = 3750;
                    }
                    else
                    {
                        // Example for 2024: status 4 with NO in both spouse fields gives 1875.
                        txt_amount.EditValue = 1875;
                    }
                }

                // prevstatus above 2 without YES drops to 1875. The nested check restores 2415 for
                // prevstatus 4 with no children.
                if (objPInfo.status == 2 && objPInfo.assessment == 1)
                {
                    if (objPInfo.prevstatus > 2 && objPInfo.wereassessspouse.Trim().ToUpper() != "YES")
                    {
                        // Example for 2024: status 2, assessment 1, prevstatus 7,
                        // previousassessment 0 and NO. It starts at 3750, and the earlier NO check
                        // needs previousassessment above 1, so it is this line that sets 1875.
                        txt_amount.EditValue = 1875;
                    }

                    if (objPInfo.status == 2 && objPInfo.assessment == 1 && objPInfo.prevstatus == 4 && objPInfo.Nochildren == 0)
                    {
                        // Example for 2024: status 2, assessment 1, prevstatus 4, no children and
                        // NO goes to 1875 just above, then back to 2415 here.
                        txt_amount.EditValue = 2415;
                    }
                }

                // The final status 2 override for 2024. It must remain the last status 2 check in
                // this band.
                if (objPInfo.status == 2 && (objPInfo.prevstatus == 2 || objPInfo.prevstatus == 7) && (objPInfo.previousassessment == 1) && (objPInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // Example for 2024: status 2, assessment 3, prevstatus 2, previousassessment 1
                    // and YES. The assessment != 1 rule sets 1875, then this override gives 3750.
                    txt_amount.EditValue = 3750;
                }
            }
            else if (BriteRel.TaxYear >= 2025)
            {
                // From 2025 on there is no upper year bound, so later years use these amounts too:
                // 2000 base, 4000 (2 × 2000) doubled, and 2540 (2000 + 540).
                if (objPInfo.status == 1)
                {
                    // From 2025 status 1 gets 2000, and no other field changes it.
                    txt_amount.EditValue = 2000;
                }

                if (objPInfo.status == 8)
                {
                    if ((objPInfo.prevstatus == 2 || objPInfo.prevstatus == 7) && (objPInfo.previousassessment == 1) && (objPInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                    {
                        // Example for 2025: status 8, prevstatus 2, previousassessment 1 and YES
                        // gives 4000.
                        txt_amount.EditValue = 4000;
                    }
                    else
                    {
                        // Example for 2025: status 8 with prevstatus 4 gives 2000, since the
                        // doubled amount needs prevstatus 2 or 7.
                        txt_amount.EditValue = 2000;
                    }
                }

                if (objPInfo.status == 9)
                {
                    if ((objPInfo.prevstatus == 2 || objPInfo.prevstatus == 7) && (objPInfo.previousassessment == 1) && (objPInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                    {
                        // Example for 2025: status 9, prevstatus 7, previousassessment 1 and " yes
                        // " gives 4000 after trimming and upper-casing.
                        txt_amount.EditValue = 4000;
                    }
                    else
                    {
                        txt_amount.EditValue = 2000;
                    }
                }


                if (objPInfo.status == 10 && objPInfo.Nochildren == 0)
                {
                    // Example for 2025: status 10 with no children gives 2540 for any prevstatus.
                    txt_amount.EditValue = 2540;
                }
                else if (objPInfo.status == 10 && objPInfo.Nochildren > 0 && objPInfo.prevstatus <= 0)
                {
                    // Example for 2025: status 10 with one child and prevstatus 0 gives 2000.
                    txt_amount.EditValue = 2000;
                }
                else if (objPInfo.status == 10 && objPInfo.Nochildren > 0 && objPInfo.prevstatus == 7)
                {
                    // Example for 2025: status 10 with children and prevstatus 7 gives 4000. With
                    // prevstatus 3 and children, none of the three branches runs.
                    txt_amount.EditValue = 4000;
                }

                // Example for 2025, status 2 with assessment 1, prevstatus 4 and no children:
                // 4000, 2540, 2000, then 2540 as the final value.
                if (objPInfo.status == 2 && objPInfo.assessment == 1)
                {
                    // Example for 2025: status 2, assessment 1, prevstatus 0 and NO stays at 4000.
                    txt_amount.EditValue = 4000;
                }

                if (objPInfo.status == 2 && objPInfo.assessment == 1 && objPInfo.prevstatus == 5)
                {
                    // Example for 2025: status 2, assessment 1, prevstatus 5 ends at 2000 with any
                    // wereassessspouse value.
                    txt_amount.EditValue = 2000;
                }

                if (objPInfo.status == 2 && objPInfo.assessment == 1 && objPInfo.prevstatus == 4 && objPInfo.Nochildren == 0)
                {
                    // Example for 2025: status 2, assessment 1, prevstatus 4, no children and YES.
                    // The later drop to 2000 is skipped, so this 2540 is final.
                    txt_amount.EditValue = 2540;
                }

                if (objPInfo.status == 2 && objPInfo.assessment == 1 && objPInfo.prevstatus == 4 && objPInfo.Nochildren > 0)
                {
                    // Example for 2025: prevstatus 4 with two children ends at 2000.
                    txt_amount.EditValue = 2000;
                }
                if (objPInfo.status == 2 && objPInfo.assessment == 1 && objPInfo.prevstatus == 1)
                {
                    // Example for 2025: status 2, assessment 1, prevstatus 1 ends at 2000.
                    txt_amount.EditValue = 2000;
                }

                if (objPInfo.status == 2 && objPInfo.assessment != 1)
                {
                    // Example for 2025: status 2, assessment 2, prevstatus 7, previousassessment 1
                    // and NO ends at 2000, since the final override needs YES.
                    txt_amount.EditValue = 2000;
                }

                if (objPInfo.status == 2 && objPInfo.assessment == 1 && objPInfo.prevstatus == 7 && objPInfo.previousassessment > 1 && objPInfo.wereassessspouse.Trim().ToUpper() == "NO")
                {
                    // Example for 2025: status 2, assessment 1, prevstatus 7, previousassessment 3
                    // and NO gets 2000 here, and 2000 again from the later prevstatus > 2 check.
                    txt_amount.EditValue = 2000;
                }

                if (objPInfo.status == 7 && objPInfo.assessment == 1)
                {
                    // Example for 2025: status 7 with assessment 1 keeps 4000 unless prevstatus is
                    // 4 or 1.
                    txt_amount.EditValue = 4000;
                }

                if (objPInfo.status == 7 && objPInfo.assessment == 1 && objPInfo.prevstatus == 4 && objPInfo.Nochildren == 0)
                {
                    // Example for 2025: status 7, assessment 1, prevstatus 4, no children ends at
                    // 2540.
                    txt_amount.EditValue = 2540;
                }

                if (objPInfo.status == 2)
                {
                    if (objPInfo.assessment == 2 || objPInfo.assessment == 3)
                    {
                        if (objPInfo.prevstatus == 4 || objPInfo.prevstatus == 10)
                        {
                            if (objPInfo.Nochildren == 0)
                            {
                                // Example for 2025: status 2, assessment 2, prevstatus 10, no
                                // children goes from 2000 to 2540.
                                txt_amount.EditValue = 2540;
                            }
                        }
                    }
                }


                if (objPInfo.status == 7 && objPInfo.assessment == 1 && objPInfo.prevstatus == 4 && objPInfo.Nochildren > 0)
                {
                    // Example for 2025: status 7, assessment 1, prevstatus 4 with children ends at
                    // 2000.
                    txt_amount.EditValue = 2000;
                }

                if (objPInfo.status == 7 && objPInfo.assessment == 1 && objPInfo.prevstatus == 1)
                {
                    // Example for 2025: status 7, assessment 1, prevstatus 1 ends at 2000.
                    txt_amount.EditValue = 2000;
                }

                if (objPInfo.status == 7 && objPInfo.assessment != 1)
                {
                    // Example for 2025: status 7 with assessment 2 ends at 2000 whatever the other
                    // fields hold.
                    txt_amount.EditValue = 2000;
                }

                if (objPInfo.status == 3)
                {
                    if (objPInfo.Nochildren == 0)
                    {
                        if (objPInfo.prevstatus == 2)
                        {
                            // Example for 2025: status 3, no children, prevstatus 2 gives 4000.
                            txt_amount.EditValue = 4000;
                        }
                        if (objPInfo.prevstatus == 0 || objPInfo.prevstatus == -1)
                        {
                            // Example for 2025: status 3, no children, prevstatus -1 gives 2540.
                            txt_amount.EditValue = 2540;
                        }
                    }
                    if (objPInfo.Nochildren > 0)
                    {
                        if (objPInfo.prevstatus == 2)
                        {
                            txt_amount.EditValue = 4000;
                        }
                        if (objPInfo.prevstatus == 0 || objPInfo.prevstatus == -1)
                        {
                            // Example for 2025: status 3 with one child and prevstatus 0 gives
                            // 2000.
                            txt_amount.EditValue = 2000;
                        }
                    }
                }


                if (objPInfo.status == 5)
                {
                    // Example for 2025: status 5, prevstatus 2, previousassessment 1 and YES gives
                    // 4000; prevstatus 7 gives 2000.
                    if ((objPInfo.prevstatus == 2) && (objPInfo.previousassessment == 1) && (objPInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                    {
                        txt_amount.EditValue = 4000;
                    }

                    else
                    {
                        // Example for 2025: status 5 with prevstatus 0 gives 2000.
                        txt_amount.EditValue = 2000;
                    }
                }

                if (objPInfo.status == 4)
                {
                    if ((objPInfo.prevstatus == 2) && (objPInfo.previousassessment == 1) && (objPInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                    {
                        txt_amount.EditValue = 4000;
                    }
                    else if ((objPInfo.wereassessspouse.Trim().ToUpper() == "YES") || (objPInfo.aremaintspouse.Trim().ToUpper() == "YES"))
                    {
                        // Example for 2025: status 4 with aremaintspouse YES and any prevstatus
                        // gives 4000.
                        txt_amount.EditValue = 4000;
                    }
                    else
                    {
                        // Example for 2025: status 4 with neither spouse field YES gives 2000.
                        txt_amount.EditValue = 2000;
                    }
                }

                // prevstatus above 2 without YES drops to 2000. The nested check restores 2540 for
                // prevstatus 4 with no children.
                if (objPInfo.status == 2 && objPInfo.assessment == 1)
                {
                    if (objPInfo.prevstatus > 2 && objPInfo.wereassessspouse.Trim().ToUpper() != "YES")
                    {
                        // Example for 2025: status 2, assessment 1, prevstatus 10 and NO goes from
                        // 4000 to 2000 here.
                        txt_amount.EditValue = 2000;
                    }

                    if (objPInfo.status == 2 && objPInfo.assessment == 1 && objPInfo.prevstatus == 4 && objPInfo.Nochildren == 0)
                    {
                        // Example for 2025: status 2, assessment 1, prevstatus 4, no children and
                        // NO goes to 2000 just above, then back to 2540 here.
                        txt_amount.EditValue = 2540;
                    }
                }

                // The same final override as in the other bands, written as a nested if. It must
                // remain the last status 2 check.
                if (objPInfo.status == 2)
                {
                    // The nested form tests the same conditions as the single combined test in the
                    // other two bands, so the results match.
                    if ((objPInfo.prevstatus == 2 || objPInfo.prevstatus == 7) && (objPInfo.previousassessment == 1) && (objPInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                    {
                        // Example for 2025: status 2, assessment 1, prevstatus 7,
                        // previousassessment 1 and YES ends at 4000.
                        txt_amount.EditValue = 4000;
                    }
                }


            }
            // Age tax credit. && binds tighter than ||, so this reads "self qualifies or spouse
            // qualifies". Year > 1 skips an unset date, since DateTime.MinValue has year 1. Only
            // the birth year is compared. For tax year 2024, a birth year of 1959 or earlier
            // qualifies: someone born 31 December 1959 counts, someone born 1 January 1960 does
            // not. When neither qualifies, txt_amtagetaxcredit is not written and keeps its
            // previous value. These amounts are the same for every tax year.
            if(objPInfo.dobself.Year>1 && objPInfo.dobself.Year <= BriteRel.TaxYear-65 || objPInfo.dobspouse.Year>1 && objPInfo.dobspouse.Year <= BriteRel.TaxYear-65)
            {
                // This is an else-if chain, so the first matching branch wins, unlike the personal
                // credit above where the last match wins. 490 is 2 × 245. The test != "NO" means a
                // blank or any value other than NO counts here.
                if (objPInfo.status == 2 && (objPInfo.assessment == 1 || objPInfo.assessment == 2) && objPInfo.prevstatus == 7 && (objPInfo.wereassessspouse.Trim().ToUpper() != "NO"))
                {
                    // Example: status 2, assessment 2, prevstatus 7 and a blank wereassessspouse
                    // gives 490, provided self or spouse passes the age test above.
                    txt_amtagetaxcredit.EditValue = 490;
                }
                else if ((objPInfo.status == 3 || objPInfo.status == 4  || objPInfo.status == 5) && objPInfo.prevstatus == 2 && (objPInfo.wereassessspouse.Trim().ToUpper() != "NO"))
                {
                    // Example for tax year 2024: status 4, prevstatus 2, wereassessspouse YES and
                    // self born 1955 gives 490.
                    txt_amtagetaxcredit.EditValue = 490;
                }
                else if(objPInfo.status == 6 && objPInfo.assessment == 1)
                {
                    // Status 6 with assessment 1 gets 490 without any test of prevstatus or the
                    // spouse answer. wereassessspouse is not read on the way here, because the
                    // earlier branches stop at their status tests.
                    txt_amtagetaxcredit.EditValue = 490;
                }
                else if((objPInfo.status == 6 || objPInfo.status == 7 || objPInfo.status == 8 || objPInfo.status == 9) && objPInfo.prevstatus == 7 && (objPInfo.wereassessspouse.Trim().ToUpper() != "NO"))
                {
                    // Reached by status 6 with an assessment other than 1, or by status 7, 8 or 9,
                    // each with prevstatus 7 and wereassessspouse not NO. Status 2 with prevstatus
                    // 7 is handled by the first branch or by a later one.
                    txt_amtagetaxcredit.EditValue = 490;
                }

                else if((objPInfo.status == 2 || objPInfo.status == 7) && objPInfo.assessment == 1 && (objPInfo.wereassessspouse.Trim().ToUpper() != "YES") && objPInfo.previousassessment == 0 && objPInfo.prevstatus == 0)
                {
                    // NO satisfies "not YES", so this branch already takes the status 2,
                    // assessment 1, prevstatus 0, NO case when previousassessment is 0.
                    txt_amtagetaxcredit.EditValue = 490;
                }

                else if(objPInfo.status == 2 && objPInfo.assessment == 3 && objPInfo.prevstatus == 7 && (objPInfo.wereassessspouse.Trim().ToUpper() != "NO") && (objPInfo.previousassessment == 1))
                {
                    // Example: status 2, assessment 3, prevstatus 7, previousassessment 1 and
                    // blank wereassessspouse gives 490. With previousassessment 0 the case falls
                    // through every branch to 245.
                    txt_amtagetaxcredit.EditValue = 490;
                }
                else if(objPInfo.status == 2 && objPInfo.assessment == 1 && objPInfo.prevstatus == 0 && (objPInfo.wereassessspouse.Trim().ToUpper() == "NO"))
                {
                    // This only adds the status 2, assessment 1, prevstatus 0, NO case with
                    // previousassessment other than 0.
                    txt_amtagetaxcredit.EditValue = 490;
                }

                else if((objPInfo.status == 7 || objPInfo.status == 2) && objPInfo.assessment == 2 && objPInfo.prevstatus == 0 && (objPInfo.wereassessspouse.Trim().ToUpper() == "NO") && (objPInfo.previousassessment == 0 || objPInfo.previousassessment == 1))
                {
                    // Under assessment 2 with prevstatus 0 and NO, only the taxpayer's own birth
                    // year counts. Self qualifying gives 245. If only the spouse qualifies, the
                    // result is 0, not 245.
                    if (objPInfo.dobself.Year > 1 && objPInfo.dobself.Year <= BriteRel.TaxYear - 65)
                    {
                        // Example for tax year 2024: status 7, assessment 2, prevstatus 0, NO,
                        // previousassessment 1 and self born 1950 gives 245. Self born 1970 with a
                        // spouse born 1950 gives 0.
                        txt_amtagetaxcredit.EditValue = 245;
                    }
                    else
                    {
                        // Writing 0 here differs from the case where neither person qualifies by
                        // age. In that case the outer test fails and txt_amtagetaxcredit keeps its
                        // previous value.
                        txt_amtagetaxcredit.EditValue = 0;
                    }
                }

                else if ((objPInfo.status == 7 || objPInfo.status == 2) && objPInfo.assessment == 3 && objPInfo.prevstatus == 0 && (objPInfo.wereassessspouse.Trim().ToUpper() == "NO") && (objPInfo.previousassessment == 0 || objPInfo.previousassessment == 1))
                {
                    // Same rule for assessment 3: 245 if self qualifies, 0 if only the spouse
                    // does.
                    if (objPInfo.dobself.Year > 1 && objPInfo.dobself.Year <= BriteRel.TaxYear - 65)
                    {
                        // Example for tax year 2025: status 2, assessment 3, prevstatus 0, NO,
                        // previousassessment 0 and self born 1958 gives 245, since 1958 <= 1960.
                        txt_amtagetaxcredit.EditValue = 245;
                    }
                    else
                    {
                        // Example: a status 1 taxpayer who passes the age test reaches none of the
                        // branches and falls to the 245 default below.
                        txt_amtagetaxcredit.EditValue = 0;
                    }
                }

                else
                {
                    // Any other case where self or spouse qualifies gets 245.
                    txt_amtagetaxcredit.EditValue = 245;
                }
            }
            // "#,###,###,###0" shows whole numbers with the current culture's group separator and
            // at least one digit. For example, 1234567.8 shows as 1,234,568 and 0 shows as 0. The
            // trailing ToString() on a string returns the same string.
            txt_amtfilmself_cy.Text = objPersonalTaxCredits.amtfilmself.ToString("#,###,###,###0").ToString();
            // Spouse amounts use the same whole-number grouping as the self amount. A negative
            // value keeps its minus sign, so -1500 shows as -1,500.
            txt_amtfilmspouse_cy.Text = objPersonalTaxCredits.amtfilmspouse.ToString("#,###,###,###0").ToString();
            txt_amthealthself_cy.Text = objPersonalTaxCredits.amthealthself.ToString("#,###,###,###0").ToString();
            txt_amthealthspouse_cy.Text = objPersonalTaxCredits.amthealthspouse.ToString("#,###,###,###0").ToString();
            txt_amtjobclaimself_cy.Text = objPersonalTaxCredits.amtjobclaimself.ToString("#,###,###,###0").ToString();
            txt_amtjobclaimspouse_cy.Text = objPersonalTaxCredits.amtjobclaimspouse.ToString("#,###,###,###0").ToString();
            txt_amtmedexpenses_cy.Text = objPersonalTaxCredits.amtmedexpenses.ToString("#,###,###,###0").ToString();
            txt_mednameself1_cy.Text= objPersonalTaxCredits.amtmedinsuranceself.ToString("#,###,###,###0").ToString();
            txt_amtrepaymentclaimedself_cy.Text = objPersonalTaxCredits.amtrepaymentclaimedself.ToString("#,###,###,###0").ToString();
            txt_amtrepaymentclaimedspouse_cy.Text = objPersonalTaxCredits.amtrepaymentclaimedspouse.ToString("#,###,###,###0").ToString();
            txt_amtspouseincome_cy.Text = objPersonalTaxCredits.amtspouseincome.ToString("#,###,###,###0").ToString();
            txt_approvedsportbodies_cy.Text = objPersonalTaxCredits.approvedsportbodies.ToString("#,###,###,###0").ToString();
            txt_approvedsportbodiesspouse_cy.Text = objPersonalTaxCredits.approvedsportbodiesspouse.ToString("#,###,###,###0").ToString();
            txt_claim.Text = objPersonalTaxCredits.claim.ToString("#,###,###,###0").ToString();
            txt_compensation_cy.Text = objPersonalTaxCredits.compensation.ToString("#,###,###,###0").ToString();
            txt_insdeductionO_cy.Text = objPersonalTaxCredits.diagnosticexpenses.ToString("#,###,###,###0").ToString();
            txt_publicdeductionO_cy.Text = objPersonalTaxCredits.drugsexpenses.ToString("#,###,###,###0").ToString();
            // Self and spouse allowances go to separate boxes with the same rounding to whole
            // numbers; nothing here combines them.
            txt_incappersonallow_cy.Text = objPersonalTaxCredits.incappersonallow.ToString("#,###,###,###0").ToString();
            txt_incappersonallowspouse_cy.Text = objPersonalTaxCredits.incappersonallowspouse.ToString("#,###,###,###0").ToString();
            txt_insdeduction_cy.Text = objPersonalTaxCredits.insdeduction.ToString("#,###,###,###0").ToString();
            // Landlord name, number and address fields are shown as stored, with no number
            // formatting.
            txt_landlord.Text = objPersonalTaxCredits.landlord.ToString();
            txt_landlordppsn.Text = objPersonalTaxCredits.landlordppsn.ToString();
            txt_lordaddress1.Text = objPersonalTaxCredits.lordaddress1.ToString();
            txt_lordaddress2.Text = objPersonalTaxCredits.lordaddress2.ToString();
            // "#0" shows the relative counts as whole numbers, with 0 shown as 0.
            txt_norelative_cy.Text = objPersonalTaxCredits.norelative.ToString("#0").ToString();
            txt_norelativespouse_cy.Text = objPersonalTaxCredits.norelativespouse.ToString("#0").ToString();
            // From here on, fields are set with boolFromGetData false.
            boolFromGetData = false;
            // SetValue reads this count back further down to recompute the allowance, so this
            // assignment must stay before that step.
            txt_numincapchild_cy.Text = objPersonalTaxCredits.numincapchild.ToString("#0").ToString();
            txt_incapchildallowamt_cy.Text = objPersonalTaxCredits.incapchildallowamt.ToString("#,###,###,###0").ToString();
            // Nursing home and occupier relief amounts follow the same grouping format, so a
            // stored 0 shows as 0, not blank.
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
            // The four rent amounts, for self and spouse and for the two rentpaids55 fields, go to
            // four boxes; none is summed here.
            txt_rentpaid_cy.Text = objPersonalTaxCredits.rentpaid.ToString("#,###,###,###0").ToString();
            txt_rentpaids55_cy.Text = objPersonalTaxCredits.rentpaids55.ToString("#,###,###,###0").ToString();
            txt_rentpaids55spouse_cy.Text = objPersonalTaxCredits.rentpaids55spouse.ToString("#,###,###,###0").ToString();
            txt_rentpaidspouse_cy.Text = objPersonalTaxCredits.rentpaidspouse.ToString("#,###,###,###0").ToString();
            txt_seaclaimself_cy.Text = objPersonalTaxCredits.seaclaimself.ToString("#,###,###,###0").ToString();
            txt_seaclaimspouse_cy.Text = objPersonalTaxCredits.seaclaimspouse.ToString("#,###,###,###0").ToString();
            // "##0" shows day counts as whole numbers, with 0 shown as 0.
            txt_seanodaysself_cy.Text = objPersonalTaxCredits.seanodaysself.ToString("##0").ToString();
            txt_seanodaysspouse_cy.Text = objPersonalTaxCredits.seanodaysspouse.ToString("##0").ToString();
            txt_seasalaryself_cy.Text = objPersonalTaxCredits.seasalaryself.ToString("#,###,###,###0").ToString();
            txt_seasalaryspouse_cy.Text = objPersonalTaxCredits.seasalaryspouse.ToString("#,###,###,###0").ToString();
            // The totals are copied as stored. This method does not add up the expense boxes above
            // to check them.
            txt_totalexpenses_cy.Text = objPersonalTaxCredits.totalexpenses.ToString("#,###,###,###0").ToString();
            txt_totaldeductions_cy.Text = objPersonalTaxCredits.totaldeductions.ToString("#,###,###,###0").ToString();
            txt_amtnursingexpenses_cy.Text = objPersonalTaxCredits.amtnursingexpenses.ToString("#,###,###,###0").ToString();
            txt_totaldeductionsO_cy.Text = objPersonalTaxCredits.totaldeductionsO.ToString("#,###,###,###0").ToString();
            txt_compensationO_cy.Text = objPersonalTaxCredits.compensationO.ToString("#,###,###,###0").ToString();
            txt_insdeductionO_cy.Text = objPersonalTaxCredits.insdeductionO.ToString("#,###,###,###0").ToString();
            txt_publicdeductionO_cy.Text = objPersonalTaxCredits.publicdeductionO.ToString("#,###,###,###0").ToString();
            // The nursing home text is shown through ToString with no number formatting.
            medit_nursinghome1_cy.Text = objPersonalTaxCredits.nursinghome1.ToString();
            // Flags are stored as text. Only YES, in any case, checks the box; blank, NO or any
            // other value unchecks it. Unlike the wereassessspouse tests there is no Trim, so
            // surrounding spaces leave the box unchecked. Every flag below follows the same
            // pattern.
            if ((objPersonalTaxCredits.blindallowself.ToUpper()) == "YES")
            {
                chk_blindallowself.Checked = true;
            }
            else
            {
                chk_blindallowself.Checked = false;
            }
            // The spouse blind flag is read on its own, so the self and spouse boxes can both be
            // checked.
            if ((objPersonalTaxCredits.blindallowspouse.ToUpper()) == "YES")
            {
                chk_blindallowspouse.Checked = true;
            }
            else
            {
                chk_blindallowspouse.Checked = false;
            }
            if ((objPersonalTaxCredits.dogallowself.ToUpper()) == "YES")
            {
                chk_dogallowself.Checked = true;
            }
            else
            {
                chk_dogallowself.Checked = false;
            }
            if ((objPersonalTaxCredits.dogallowspouse.ToUpper()) == "YES")
            {
                chk_dogallowspouse.Checked = true;
            }
            else
            {
                chk_dogallowspouse.Checked = false;
            }
            if ((objPersonalTaxCredits.indicatepropincentiveself.ToUpper()) == "YES")
            {
                chk_indicatepropincentiveself.Checked = true;
            }
            else
            {
                chk_indicatepropincentiveself.Checked = false;
            }
            if ((objPersonalTaxCredits.indicatepropincentivespouse.ToUpper()) == "YES")
            {
                chk_indicatepropincentivespouse.Checked = true;
            }
            else
            {
                chk_indicatepropincentivespouse.Checked = false;
            }
            // Both branches assign Checked, so a box left checked from an earlier load is cleared
            // whenever the stored value is not YES.
            if ((objPersonalTaxCredits.lookback.ToUpper()) == "YES")
            {
                chk_lookback.Checked = true;
            }
            else
            {
                chk_lookback.Checked = false;
            }
            if ((objPersonalTaxCredits.payeself.ToUpper()) == "YES")
            {
                chk_payeself.Checked = true;
            }
            else
            {
                chk_payeself.Checked = false;
            }
            if ((objPersonalTaxCredits.payespouse.ToUpper()) == "YES")
            {
                chk_payespouse.Checked = true;
            }
            else
            {
                chk_payespouse.Checked = false;
            }
            if ((objPersonalTaxCredits.yomrelief.ToUpper()) == "YES")
            {
                chk_yomrelief_cy.Checked = true;
            }
            else
            {
                chk_yomrelief_cy.Checked = false;
            }
            if ((objPersonalTaxCredits.claimfamilytaxcredit.ToUpper()) == "YES")
            {
                chk_claimfamilytaxcredit_cy.Checked = true;
            }
            else
            {
                chk_claimfamilytaxcredit_cy.Checked = false;
            }
            if ((objPersonalTaxCredits.rentconfirmationself.ToUpper()) == "YES")
            {
                chk_rentconfirmationself_cy.Checked = true;
            }
            else
            {
                chk_rentconfirmationself_cy.Checked = false;
            }
            if ((objPersonalTaxCredits.rentconfirmationspouse.ToUpper()) == "YES")
            {
                chk_rentconfirmationspouse_cy.Checked = true;
            }
            else
            {
                chk_rentconfirmationspouse_cy.Checked = false;
            }
            // Sports bodies name and address text for self and spouse is shown as stored, through
            // ToString.
            medit_approvedsportsbodiesnameaddress_cy.Text = objPersonalTaxCredits.approvedsportsbodiesnameaddress.ToString();
            medit_approvedsportsbodiesnameaddressspouse_cy.Text = objPersonalTaxCredits.approvedsportsbodiesnameaddressspouse.ToString();

            // The incapacitated child allowance shown is recomputed from the count just put into
            // txt_numincapchild_cy, replacing the stored incapchildallowamt written above.
            double c = 0D;
            // c holds the child count and p the allowance; a count of 0 gives p = 0 in every year.
            double p = 0D;
            // The count is read from the text box just written, not from numincapchild directly,
            // so it passes through the "#0" text first.
            c = SetValue(txt_numincapchild_cy.Text);
            // Per child, 3800 from 2025 and 3500 before. For example, 2 children give 7600 in 2025
            // and 7000 in 2024.
            if (BriteRel.TaxYear >= 2025)
            {
                // Example: 3 children in tax year 2026 give 11400, since this rate covers every
                // year from 2025 on.
                p = c * 3800;
            }
            else
            {
                // Example: 1 child in tax year 2020 gives 3500.
                p = c * 3500;
            }
            // The allowance is set as a number through EditValue, unlike the Text assignments
            // around it.
            txt_incapchildallowamt_cy.EditValue = p;
            //med

            txt_mednameself1_cy.Text = objPTaxMedicalInsuranceRelief.nameself1.ToString();
            // Medical insurance rows 1 to 16 are filled the same way for self and spouse: name,
            // gross premium, child flag, amount paid and months.
            txt_mednamespouse1_cy.Text = objPTaxMedicalInsuranceRelief.namespouse1.ToString();
            // Gross premiums are rounded to whole numbers for display; for example, 1249.6 shows
            // as 1,250.
            txt_medamtgrosspremiumself1_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumself1.ToString("#,###,###,###0").ToString();
            txt_medamtgrosspremiumspouse1_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse1.ToString("#,###,###,###0").ToString();
            // The row 1 child flags are set from ischildself1 and ischildspouse1 independently,
            // using the same YES test as the other flags.
            if ((objPTaxMedicalInsuranceRelief.ischildself1.ToUpper()) == "YES")
            {
                chk_medischildself1_cy.Checked = true;
            }
            else
            {
                chk_medischildself1_cy.Checked = false;
            }
            if ((objPTaxMedicalInsuranceRelief.ischildspouse1.ToUpper()) == "YES")
            {
                chk_medischildspouse1_cy.Checked = true;
            }
            else
            {
                chk_medischildspouse1_cy.Checked = false;
            }
            txt_medamtpaidself1_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidself1.ToString("#,###,###,###0").ToString();
            txt_medamtpaidspouse1_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidspouse1.ToString("#,###,###,###0").ToString();
            // "#,##0" shows months as a whole number, with 0 shown as 0.
            txt_medmonthsself1_cy.Text = objPTaxMedicalInsuranceRelief.monthsself1.ToString("#,##0").ToString();
            txt_medmonthsspouse1_cy.Text = objPTaxMedicalInsuranceRelief.monthsspouse1.ToString("#,##0").ToString();

            
            // Row 2 reads only fields ending in 2. The number links each control to its field, so
            // a wrong suffix would show another row's values.
            txt_mednameself2_cy.Text = objPTaxMedicalInsuranceRelief.nameself2.ToString();
            txt_mednamespouse2_cy.Text = objPTaxMedicalInsuranceRelief.namespouse2.ToString();
            txt_medamtgrosspremiumself2_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumself2.ToString("#,###,###,###0").ToString();
            txt_medamtgrosspremiumspouse2_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse2.ToString("#,###,###,###0").ToString();
            if ((objPTaxMedicalInsuranceRelief.ischildself2.ToUpper()) == "YES")
            {
                chk_medischildself2_cy.Checked = true;
            }
            else
            {
                chk_medischildself2_cy.Checked = false;
            }
            if ((objPTaxMedicalInsuranceRelief.ischildspouse2.ToUpper()) == "YES")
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
            if ((objPTaxMedicalInsuranceRelief.ischildself3.ToUpper()) == "YES")
            {
                chk_medischildself3_cy.Checked = true;
            }
            else
            {
                chk_medischildself3_cy.Checked = false;
            }
            if ((objPTaxMedicalInsuranceRelief.ischildspouse3.ToUpper()) == "YES")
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
            if ((objPTaxMedicalInsuranceRelief.ischildself4.ToUpper()) == "YES")
            {
                chk_medischildself4_cy.Checked = true;
            }
            else
            {
                chk_medischildself4_cy.Checked = false;
            }
            if ((objPTaxMedicalInsuranceRelief.ischildspouse4.ToUpper()) == "YES")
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
            if ((objPTaxMedicalInsuranceRelief.ischildself5.ToUpper()) == "YES")
            {
                chk_medischildself5_cy.Checked = true;
            }
            else
            {
                chk_medischildself5_cy.Checked = false;
            }
            if ((objPTaxMedicalInsuranceRelief.ischildspouse5.ToUpper()) == "YES")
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
            if ((objPTaxMedicalInsuranceRelief.ischildself6.ToUpper()) == "YES")
            {
                chk_medischildself6_cy.Checked = true;
            }
            else
            {
                chk_medischildself6_cy.Checked = false;
            }
            if ((objPTaxMedicalInsuranceRelief.ischildspouse6.ToUpper()) == "YES")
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
            if ((objPTaxMedicalInsuranceRelief.ischildself7.ToUpper()) == "YES")
            {
                chk_medischildself7_cy.Checked = true;
            }
            else
            {
                chk_medischildself7_cy.Checked = false;
            }
            if ((objPTaxMedicalInsuranceRelief.ischildspouse7.ToUpper()) == "YES")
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
            if ((objPTaxMedicalInsuranceRelief.ischildself8.ToUpper()) == "YES")
            {
                chk_medischildself8_cy.Checked = true;
            }
            else
            {
                chk_medischildself8_cy.Checked = false;
            }
            if ((objPTaxMedicalInsuranceRelief.ischildspouse8.ToUpper()) == "YES")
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
            if ((objPTaxMedicalInsuranceRelief.ischildself9.ToUpper()) == "YES")
            {
                chk_medischildself9_cy.Checked = true;
            }
            else
            {
                chk_medischildself9_cy.Checked = false;
            }
            if ((objPTaxMedicalInsuranceRelief.ischildspouse9.ToUpper()) == "YES")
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
            if ((objPTaxMedicalInsuranceRelief.ischildself10.ToUpper()) == "YES")
            {
                chk_medischildself10_cy.Checked = true;
            }
            else
            {
                chk_medischildself10_cy.Checked = false;
            }
            if ((objPTaxMedicalInsuranceRelief.ischildspouse10.ToUpper()) == "YES")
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
            if ((objPTaxMedicalInsuranceRelief.ischildself11.ToUpper()) == "YES")
            {
                chk_medischildself11_cy.Checked = true;
            }
            else
            {
                chk_medischildself11_cy.Checked = false;
            }
            if ((objPTaxMedicalInsuranceRelief.ischildspouse11.ToUpper()) == "YES")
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
            if ((objPTaxMedicalInsuranceRelief.ischildself12.ToUpper()) == "YES")
            {
                chk_medischildself12_cy.Checked = true;
            }
            else
            {
                chk_medischildself12_cy.Checked = false;
            }
            if ((objPTaxMedicalInsuranceRelief.ischildspouse12.ToUpper()) == "YES")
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
            if ((objPTaxMedicalInsuranceRelief.ischildself13.ToUpper()) == "YES")
            {
                chk_medischildself13_cy.Checked = true;
            }
            else
            {
                chk_medischildself13_cy.Checked = false;
            }
            if ((objPTaxMedicalInsuranceRelief.ischildspouse13.ToUpper()) == "YES")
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
            if ((objPTaxMedicalInsuranceRelief.ischildself14.ToUpper()) == "YES")
            {
                chk_medischildself14_cy.Checked = true;
            }
            else
            {
                chk_medischildself14_cy.Checked = false;
            }
            if ((objPTaxMedicalInsuranceRelief.ischildspouse14.ToUpper()) == "YES")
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
            if ((objPTaxMedicalInsuranceRelief.ischildself15.ToUpper()) == "YES")
            {
                chk_medischildself15_cy.Checked = true;
            }
            else
            {
                chk_medischildself15_cy.Checked = false;
            }
            if ((objPTaxMedicalInsuranceRelief.ischildspouse15.ToUpper()) == "YES")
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


            
            // Row 16 is the last medical insurance row filled in this method.
            txt_mednameself16_cy.Text = objPTaxMedicalInsuranceRelief.nameself16.ToString();
            txt_mednamespouse16_cy.Text = objPTaxMedicalInsuranceRelief.namespouse16.ToString();
            txt_medamtgrosspremiumself16_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumself16.ToString("#,###,###,###0").ToString();
            txt_medamtgrosspremiumspouse16_cy.Text = objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse16.ToString("#,###,###,###0").ToString();
            if ((objPTaxMedicalInsuranceRelief.ischildself16.ToUpper()) == "YES")
            {
                chk_medischildself16_cy.Checked = true;
            }
            else
            {
                chk_medischildself16_cy.Checked = false;
            }
            if ((objPTaxMedicalInsuranceRelief.ischildspouse16.ToUpper()) == "YES")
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

            // Loading returns to objPersonalTaxCredits after the medical rows; these four amounts
            // use the usual whole-number grouping.
            txt_livingCitySelf.Text = objPersonalTaxCredits.livingCitySelf.ToString("#,###,###,###0").ToString();
            txt_livingCitySpouse.Text = objPersonalTaxCredits.livingCitySpouse.ToString("#,###,###,###0").ToString();
            txt_amountDueCurrYearSelf.Text = objPersonalTaxCredits.amountDueCurrYearSelf.ToString("#,###,###,###0").ToString();
            txt_amountDueCurrYearSpouse.Text = objPersonalTaxCredits.amountDueCurrYearSpouse.ToString("#,###,###,###0").ToString();
            // These text fields are assigned as stored, without ToString or formatting.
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
            // The self online claim is loaded for every year. The spouse claim and the self
            // carry-forward are loaded only from 2016.
            txt_hriOnlineClaimSelf.Text = objPersonalTaxCredits.hriOnlineClaimSelf.ToString("#,###,###,###0").ToString();
            // Earned income credit flags and the two amounts below are loaded only from 2016. For
            // earlier years those controls keep their previous contents.
            if (BriteRel.TaxYear >= 2016)
            {
               
                // Inside the 2016 block the earned income credit boxes follow the same YES rule as
                // the other flags, and both branches assign Checked.
                if ((objPersonalTaxCredits.earnedincomecreditself.ToUpper()) == "YES")
                {
                    chk_earnedincomecreditself.Checked = true;
                }
                else
                {
                    chk_earnedincomecreditself.Checked = false;
                }
                if ((objPersonalTaxCredits.earnedincomecreditspouse.ToUpper()) == "YES")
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
            // Days at sea use default number formatting, without group separators.
            txt_ftcdaysatseaself_cy.Text = objPersonalTaxCredits.ftcdaysatseaself.ToString();
            // Example: a stored 1250 shows as 1250, with no group separator.
            txt_ftcdaysatseaspouse_cy.Text = objPersonalTaxCredits.ftcdaysatseaspouse.ToString();
            // The assist dog and dog credit counts use "#0", so 0 shows as 0 and any fraction is
            // rounded to a whole number.
            txt_assistdogself.Text = objPersonalTaxCredits.assistdogself.ToString("#0").ToString();
            txt_assistdogspouse.Text = objPersonalTaxCredits.assistdogspouse.ToString("#0").ToString();
            txt_dogcreditself.Text = objPersonalTaxCredits.dogcreditself.ToString("#0").ToString();
            txt_dogcreditspouse.Text = objPersonalTaxCredits.dogcreditspouse.ToString("#0").ToString();
            // "#,###,###0" shows whole numbers with group separators; for example, 25000 shows as
            // 25,000.
            txt_SureAllowance_amteliself.Text = objPersonalTaxCredits.SureAllowance_amteliself.ToString("#,###,###0").ToString();
            txt_SureAllowance_amtelispouse.Text = objPersonalTaxCredits.SureAllowance_amtelispouse.ToString("#,###,###0").ToString();
            // Company names and tax numbers are strings and are assigned as stored.
            txt_SureAllowance_companyself.Text = objPersonalTaxCredits.SureAllowance_companyself;
            txt_SureAllowance_companyspouse.Text = objPersonalTaxCredits.SureAllowance_companyspouse;
            txt_SureAllowance_taxnumberself.Text = objPersonalTaxCredits.SureAllowance_taxnumberself;
            txt_SureAllowance_taxnumberspouse.Text = objPersonalTaxCredits.SureAllowance_taxnumberspouse;
            // DateTime.MinValue marks an unset date and is shown as an empty box. Other dates use
            // the current culture's short date format.
            if (objPersonalTaxCredits.SureAllowance_suredateself != DateTime.MinValue)
                dt_SureAllowance_suredateself.Text = objPersonalTaxCredits.SureAllowance_suredateself.ToShortDateString();
            else
                dt_SureAllowance_suredateself.Text = "";
            // The spouse date follows the same DateTime.MinValue rule as the self date.
            if (objPersonalTaxCredits.SureAllowance_suredatespouse != DateTime.MinValue)
                dt_SureAllowance_suredatespouse.Text = objPersonalTaxCredits.SureAllowance_suredatespouse.ToShortDateString();
            else
                dt_SureAllowance_suredatespouse.Text = "";
            // The remaining SureAllowance amounts, from the total deducted through the amount
            // carried forward, all use "#,###,###0" and are copied one by one from stored values.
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
            
            // "#,###,###.##" keeps up to two decimals and drops trailing zeros, so 87.5 shows as
            // 87.5 and 50 as 50. SelectedIndex is read straight after Text is set, so the amount
            // shown depends on that text matching a combo item.
            if (objPersonalTaxCredits.SureAllowance_deductionAmountPercentSelf == 87)
            {
                // Example: a stored 50 goes to the else branch and shows as 50. A stored 87 takes
                // this branch and shows as 87.5. A stored 0 formats to an empty string, since the
                // pattern has no required digit.
                cmb_deductionAmountPercentSelf.Text = "87.5";
            }
            else
                cmb_deductionAmountPercentSelf.Text = objPersonalTaxCredits.SureAllowance_deductionAmountPercentSelf.ToString("#,###,###.##").ToString();
            // Index 1 shows the fifty-percent amount, 2 the eighty-seven amount, and 3 the
            // hundred-twenty-five amount. Any other index shows 0.00.
            if (cmb_deductionAmountPercentSelf.SelectedIndex == 1)
            {
                // Example: at index 1, a stored fifty-percent amount of 12500 shows as 12,500.
                txt_deductionAmountSelf.Text = objPersonalTaxCredits.SureAllowance_deductionFiftyPercentSelf.ToString("#,###,###0").ToString();
            }
            else if (cmb_deductionAmountPercentSelf.SelectedIndex == 2)
            {
                txt_deductionAmountSelf.Text = objPersonalTaxCredits.SureAllowance_deductionEightySevenPercentSelf.ToString("#,###,###0").ToString();
            }
            else if (cmb_deductionAmountPercentSelf.SelectedIndex == 3)
            {
                txt_deductionAmountSelf.Text = objPersonalTaxCredits.SureAllowance_deductionHundredTwentyFivePercentSelf.ToString("#,###,###0").ToString();
            }
            else
                txt_deductionAmountSelf.Text = "0.00";
            // These amounts load whatever the combo index, so they are shown even when the amount
            // box above shows 0.00.
            txt_deductionFromTotalAmountSelf.Text = objPersonalTaxCredits.SureAllowance_deductionFromTotalAmountSelf.ToString("#,###,###0").ToString();
            txt_deductionAmtoneyearsbeforeself.Text = objPersonalTaxCredits.SureAllowance_deductionAmtoneyearsbeforeself.ToString("#,###,###0").ToString();
            txt_deductionAmttwoyearsbeforeself.Text = objPersonalTaxCredits.SureAllowance_deductionAmttwoyearsbeforeself.ToString("#,###,###0").ToString();
            txt_deductionAmtthreeyearsbeforeself.Text = objPersonalTaxCredits.SureAllowance_deductionAmtthreeyearsbeforeself.ToString("#,###,###0").ToString();
            txt_deductionAmtfouryearsbeforeself.Text = objPersonalTaxCredits.SureAllowance_deductionAmtfouryearsbeforeself.ToString("#,###,###0").ToString();
            txt_deductionAmtfiveyearsbeforeself.Text = objPersonalTaxCredits.SureAllowance_deductionAmtfiveyearsbeforeself.ToString("#,###,###0").ToString();
            txt_deductionAmtsixyearsbeforeself.Text = objPersonalTaxCredits.SureAllowance_deductionAmtsixyearsbeforeself.ToString("#,###,###0").ToString();
            txt_deductionAmttobecarriedfwself.Text = objPersonalTaxCredits.SureAllowance_deductionAmttobecarriedfwself.ToString("#,###,###0").ToString();

            // A stored 87 is shown as 87.5. Other values use the same two-decimal format as the
            // self side.
            if (objPersonalTaxCredits.SureAllowance_deductionAmountPercentSpouse == 87)
            {
                // The spouse combo is set independently of the self combo, so the two can show
                // different percentages.
                cmb_deductionAmountPercentSpouse.Text = "87.5";
            }
            else
                cmb_deductionAmountPercentSpouse.Text = objPersonalTaxCredits.SureAllowance_deductionAmountPercentSpouse.ToString("#,###,###.##").ToString();
            // Same index mapping as the self side: 1, 2 or 3 pick the stored amount, anything else
            // shows 0.00.
            if (cmb_deductionAmountPercentSpouse.SelectedIndex == 1)
            {
                // Example: at index 1, a stored spouse fifty-percent amount of 8000 shows as
                // 8,000.
                txt_deductionAmountSpouse.Text = objPersonalTaxCredits.SureAllowance_deductionFiftyPercentSpouse.ToString("#,###,###0").ToString();
            }
            else if (cmb_deductionAmountPercentSpouse.SelectedIndex == 2)
            {
                txt_deductionAmountSpouse.Text = objPersonalTaxCredits.SureAllowance_deductionEightySevenPercentSpouse.ToString("#,###,###0").ToString();
            }
            else if (cmb_deductionAmountPercentSpouse.SelectedIndex == 3)
            {
                txt_deductionAmountSpouse.Text = objPersonalTaxCredits.SureAllowance_deductionHundredTwentyFivePercentSpouse.ToString("#,###,###0").ToString();
            }
            else
                txt_deductionAmountSpouse.Text = "0.00";
            txt_deductionFromTotalAmountSpouse.Text = objPersonalTaxCredits.SureAllowance_deductionFromTotalAmountSpouse.ToString("#,###,###0").ToString();
            txt_deductionAmtoneyearsbeforespouse.Text = objPersonalTaxCredits.SureAllowance_deductionAmtoneyearsbeforespouse.ToString("#,###,###0").ToString();
            txt_deductionAmttwoyearsbeforespouse.Text = objPersonalTaxCredits.SureAllowance_deductionAmttwoyearsbeforespouse.ToString("#,###,###0").ToString();
            txt_deductionAmtthreeyearsbeforespouse.Text = objPersonalTaxCredits.SureAllowance_deductionAmtthreeyearsbeforespouse.ToString("#,###,###0").ToString();
            txt_deductionAmtfouryearsbeforespouse.Text = objPersonalTaxCredits.SureAllowance_deductionAmtfouryearsbeforespouse.ToString("#,###,###0").ToString();
            txt_deductionAmtfiveyearsbeforespouse.Text = objPersonalTaxCredits.SureAllowance_deductionAmtfiveyearsbeforespouse.ToString("#,###,###0").ToString();
            txt_deductionAmtsixyearsbeforespouse.Text = objPersonalTaxCredits.SureAllowance_deductionAmtsixyearsbeforespouse.ToString("#,###,###0").ToString();
            txt_deductionAmttobecarriedfwspouse.Text = objPersonalTaxCredits.SureAllowance_deductionAmttobecarriedfwspouse.ToString("#,###,###0").ToString();
            // Share amounts, carry-forward amounts and the claim totals below all use
            // "#,###,###0".
            txt_amtsharesthreeyearsbeforeself.Text = objPersonalTaxCredits.amtsharesthreeyearsbeforeself.ToString("#,###,###0").ToString();
            txt_amtsharesthreeyearsbeforespouse.Text = objPersonalTaxCredits.amtsharesthreeyearsbeforespouse.ToString("#,###,###0").ToString();
            txt_amtclaimedcarryfwdself.Text = objPersonalTaxCredits.amtclaimedcarryfwdself.ToString("#,###,###0").ToString();
            txt_amtclaimedcarryfwdspouse.Text = objPersonalTaxCredits.amtclaimedcarryfwdspouse.ToString("#,###,###0").ToString();
            txt_amtclaimedcarryfwdnotusedself.Text = objPersonalTaxCredits.amtclaimedcarryfwdnotusedself.ToString("#,###,###0").ToString();
            txt_amtclaimedcarryfwdnotusedspouse.Text = objPersonalTaxCredits.amtclaimedcarryfwdnotusedspouse.ToString("#,###,###0").ToString();
            txt_ssTotalClaimSelf.Text = objPersonalTaxCredits.ssTotalClaimSelf.ToString("#,###,###0").ToString();
            txt_ssTotalClaimSpouse.Text = objPersonalTaxCredits.ssTotalClaimSpouse.ToString("#,###,###0").ToString();
            txt_nonroutinedentalexpenses_cy.Text = objPersonalTaxCredits.nonroutinedentalexpenses.ToString("#,###,###0").ToString();
            txt_realtimeclaimed_cy.Text = objPersonalTaxCredits.realtimeclaimed.ToString("#,###,###0").ToString();
            txt_seaGoingNavalSelf_cy.Text = objPersonalTaxCredits.seaGoingNavalSelf.ToString("#,###,###0").ToString();
            txt_seaGoingNavalSpouse_cy.Text = objPersonalTaxCredits.seaGoingNavalSpouse.ToString("#,###,###0").ToString();
            // The date of expense box starts empty on every load.
            dt_dateOfExpense.Text = "";
            // The date saved with the credits takes precedence over the date of death in objPInfo.
            // CalculateWidowCredit runs only when one of them is set, after dt_spousedeath holds
            // that date and after the personal and age credits above have been written.
            if (objPersonalTaxCredits.spousedeath != DateTime.MinValue)
            {
                dt_spousedeath.Text = objPersonalTaxCredits.spousedeath.ToShortDateString();
                CalculateWidowCredit();
            }
            else if (objPInfo.dateofdeath1 != DateTime.MinValue)
            {
                // Example: with no saved spousedeath but a dateofdeath1 set in objPInfo, that date
                // is shown and the widow calculation still runs.
                dt_spousedeath.Text = objPInfo.dateofdeath1.ToShortDateString();
                CalculateWidowCredit();
            }
            else
                dt_spousedeath.Text = "";

            // Rent and property confirmation flags 1 to 3 are loaded only from 2022. For earlier
            // years those boxes keep their previous state.
            if (BriteRel.TaxYear >= 2022)
            {
                // Each of the six rent boxes and four property boxes below is set from its own
                // stored field.
                if ((objPersonalTaxCredits.rentConfirmationSelf1.ToUpper()) == "YES")
                {
                    chk_rentConfirmationSelf1.Checked = true;
                }
                else
                {
                    chk_rentConfirmationSelf1.Checked = false;
                }
                if ((objPersonalTaxCredits.rentConfirmationSpouse1.ToUpper()) == "YES")
                {
                    chk_rentConfirmationSpouse1.Checked = true;
                }
                else
                {
                    chk_rentConfirmationSpouse1.Checked = false;
                }
                if ((objPersonalTaxCredits.rentConfirmationSelf2.ToUpper()) == "YES")
                {
                    chk_rentConfirmationSelf2.Checked = true;
                }
                else
                {
                    chk_rentConfirmationSelf2.Checked = false;
                }
                if ((objPersonalTaxCredits.rentConfirmationSpouse2.ToUpper()) == "YES")
                {
                    chk_rentConfirmationSpouse2.Checked = true;
                }
                else
                {
                    chk_rentConfirmationSpouse2.Checked = false;
                }
                if ((objPersonalTaxCredits.rentConfirmationSelf3.ToUpper()) == "YES")
                {
                    chk_rentConfirmationSelf3.Checked = true;
                }
                else
                {
                    chk_rentConfirmationSelf3.Checked = false;
                }
                if ((objPersonalTaxCredits.rentConfirmationSpouse3.ToUpper()) == "YES")
                {
                    chk_rentConfirmationSpouse3.Checked = true;
                }
                else
                {
                    chk_rentConfirmationSpouse3.Checked = false;
                }
                // Property confirmation covers pairs 1 and 2 only, while rent confirmation covers
                // 1 to 3.
                if ((objPersonalTaxCredits.propertyConfirmationSelf1.ToUpper()) == "YES")
                {
                    chk_propertyConfirmationSelf1.Checked = true;
                }
                else
                {
                    chk_propertyConfirmationSelf1.Checked = false;
                }
                if ((objPersonalTaxCredits.propertyConfirmationSpouse1.ToUpper()) == "YES")
                {
                    chk_propertyConfirmationSpouse1.Checked = true;
                }
                else
                {
                    chk_propertyConfirmationSpouse1.Checked = false;
                }
                if ((objPersonalTaxCredits.propertyConfirmationSelf2.ToUpper()) == "YES")
                {
                    chk_propertyConfirmationSelf2.Checked = true;
                }
                else
                {
                    chk_propertyConfirmationSelf2.Checked = false;
                }
                if ((objPersonalTaxCredits.propertyConfirmationSpouse2.ToUpper()) == "YES")
                {
                    chk_propertyConfirmationSpouse2.Checked = true;
                }
                else
                {
                    chk_propertyConfirmationSpouse2.Checked = false;
                }
            }

            #endregion Tax Credit for 2024 Tax Year

            // The section loaders run only after every field above is filled. The two relative
            // credit calculations run last, after the relative counts and allowances have been
            // loaded.
            GetFilmCert();
            // These loaders take no arguments, so each works from the form's current state,
            // including the boxes filled above.
            GetTutionFees();
            GetChildDOB();
            // boolFromGetData was already cleared earlier. This sets it false again before the
            // remaining loaders run.
            boolFromGetData = false;
            GetCertsthreeyearsbefore();
            GetSharesIssuedInCurrentAfterBudgetYear();
            GetSharesSharesCurrentYearsheldminSevenYear();
            GetSCIinvestments();
            GetSharesIssuedThreeMonthsBefore();
            GetSharesIssuedInvestmentsShares();
            GetRentTaxCreditDetails();
            GetMortgageInterestTaxCredit();
            LoadStayAndSpend();
            // The relative credit calculations run after every loader, so any field a loader sets
            // is in place before they run.
            CalculateRelativeCredit_Self();
            CalculateRelativeCredit_Spouse();
        }
    }
}
