/*
 * Shows or hides small picture markers that flag which tax-credit sections of the form hold data,
 * and swaps the visible group of section panels when a link is clicked. Most sections have a pair
 * of methods. The first shows its marker when current-year (_cy) inputs have values and hides the
 * companion last-year marker. The companion runs only while the first marker is hidden, and shows
 * the last-year marker at the same position when last-year (_ly) inputs have values, so each
 * companion must run after its partner. CallCheckStatus runs every check and sizes pnl_Body to the
 * link panel. The click handlers hide all panels through PanelVisibleFalse, stack the chosen
 * panels from the top and resize pnl_Body around them.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using PT_BusinessLayer; using PT_WinDataLayer;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2017 : frm_Master
    {
        #region CheckStatus
        /// <summary>
        /// Last-year companion for the film section. It acts only while pic12 is hidden and shows
        /// pic122 when either the self or spouse last-year film amount parses above zero. It then
        /// moves pic122 onto pic12's spot so the two markers share one place on the screen. The
        /// method only ever turns pic122 on and never hides it.
        /// </summary>
        private void CheckStatus122()
        {
            // In WinForms, reading Visible returns false when the control or any parent container
            // is hidden, so this test also passes while pic12's container is not shown.
            if (pic12.Visible == false)
            {
                if (SetDoubleValue(txt_amtfilmself_ly.Text.Trim()) > 0 || SetDoubleValue(txt_amtfilmspouse_ly.Text.Trim()) > 0)
                {
                    pic122.Visible = true;
                    pic122.Top = pic12.Top;
                    pic122.Left = pic12.Left;
                }
            }
        }
        private void CheckStatus13()
        {
            // Any one of the three inputs is enough: a student name of at least one non-blank
            // character, a course amount above zero, or the part-time box ticked. Current-year
            // data wins, so the last-year marker pic133 is hidden here.
            if (txt_nameofstudent1.Text.Trim().Length > 0 || SetDoubleValue(txt_amountpercourse1.Text.Trim()) > 0 || chk_parttimecourse1.Checked == true)
            {
                pic13.Visible = true;
                pic133.Visible = false;
            }
            else
            {
                // Only the current-year marker is cleared here; pic133 keeps whatever state it
                // had.
                pic13.Visible = false;
            }
        }
        private void CheckStatus133()
        {
            if (pic13.Visible == false)
            {
            }
        }
        private void CheckStatus14()
        {
            // Counts only values that SetDoubleValue turns into a number above zero, so a zero or
            // negative entry leaves the section unmarked. For example, 0 children and 0 allowance
            // hides pic14, but a single child shows it.
            if (SetDoubleValue(txt_numincapchild_cy.Text.Trim()) > 0  || SetDoubleValue(txt_incapchildallowamt_cy.Text.Trim()) > 0)
            {
                pic14.Visible = true;
                pic144.Visible = false;
            }
            else
            {
                pic14.Visible = false;
            }
        }
        /// <summary>
        /// Runs after CheckStatus14, since it reads the pic14 visibility that method has just set.
        /// With no current-year incapacitated-child data, any positive last-year child count or
        /// allowance shows pic144 placed over pic14's position.
        /// </summary>
        private void CheckStatus144()
        {
            if (pic14.Visible == false)
            {
                if (SetDoubleValue(txt_numincapchild_ly.Text.Trim()) > 0 || SetDoubleValue(txt_incapchildallowamt_ly.Text.Trim()) > 0)
                {
                    pic144.Visible = true;
                    pic144.Top = pic14.Top;
                    pic144.Left = pic14.Left;
                }
            }
        }
        private void CheckStatus16()
        {
            // The medical insurance section counts as filled when any of the first policy's fields
            // for self or spouse has data. That means a name, gross premium, paid amount or month
            // count above zero, or the child box ticked. Months go through SetIntegerValue, the
            // money fields through SetDoubleValue.
            if (txt_mednameself1_cy.Text.Trim().Length > 0 || SetDoubleValue(txt_medamtgrosspremiumself1_cy.Text.Trim()) > 0 || chk_medischildself1_cy.Checked == true || SetDoubleValue(txt_medamtpaidself1_cy.Text.Trim()) > 0 || SetIntegerValue(txt_medmonthsself1_cy.Text.Trim()) > 0
                || txt_mednamespouse1_cy.Text.Trim().Length > 0 || SetDoubleValue(txt_medamtgrosspremiumspouse1_cy.Text.Trim()) > 0 || chk_medischildspouse1_cy.Checked == true || SetDoubleValue(txt_medamtpaidspouse1_cy.Text.Trim()) > 0 || SetIntegerValue(txt_medmonthsspouse1_cy.Text.Trim()) > 0)
            {
                pic16.Visible = true;
                pic166.Visible = false;
            }
            else
            {
                pic16.Visible = false;
            }
        }
        private void CheckStatus166()
        {
            // The condition below tests the same current-year (_cy) fields as CheckStatus16 rather
            // than last-year ones. It can only be true when pic16 is hidden for a reason other
            // than those fields, such as a hidden parent container.
            if (pic16.Visible == false)
            {
                if (txt_mednameself1_cy.Text.Trim().Length > 0 || SetDoubleValue(txt_medamtgrosspremiumself1_cy.Text.Trim()) > 0 || chk_medischildself1_cy.Checked == true || SetDoubleValue(txt_medamtpaidself1_cy.Text.Trim()) > 0 || SetIntegerValue(txt_medmonthsself1_cy.Text.Trim()) > 0
                || txt_mednamespouse1_cy.Text.Trim().Length > 0 || SetDoubleValue(txt_medamtgrosspremiumspouse1_cy.Text.Trim()) > 0 || chk_medischildspouse1_cy.Checked == true || SetDoubleValue(txt_medamtpaidspouse1_cy.Text.Trim()) > 0 || SetIntegerValue(txt_medmonthsspouse1_cy.Text.Trim()) > 0)
                {
                    pic166.Visible = true;
                    pic166.Top = pic16.Top;
                    pic166.Left = pic16.Left;
                }
            }
        }
        private void CheckStatus17()
        {
        }
        private void CheckStatus19()
        {
            // Owner-occupier relief is marked either by a positive relief amount for self or
            // spouse, or by either property-incentive box being ticked. Both branches give the
            // same result.
            if (SetDoubleValue(txt_occupierreliefself_cy.Text.Trim()) > 0 || SetDoubleValue(txt_occupierreliefspouse_cy.Text.Trim()) > 0)
            {
                pic19.Visible = true;
                pic199.Visible = false;
            }
            else if (chk_indicatepropincentiveself.Checked || chk_indicatepropincentivespouse.Checked)
            {
                pic19.Visible = true;
                pic199.Visible = false;
            }
            else
            {
                pic19.Visible = false;
            }
        }
        private void CheckStatus199()
        {
            // Shows pic199 over pic19 only when there is no current-year data but a last-year
            // relief amount for self or spouse is above zero.
            if (pic19.Visible == false)
            {
                if (SetDoubleValue(txt_occupierreliefself_ly.Text.Trim()) > 0 || SetDoubleValue(txt_occupierreliefspouse_ly.Text.Trim()) > 0)
                {
                    pic199.Visible = true;
                    pic199.Top = pic19.Top;
                    pic199.Left = pic19.Left;
                }
            }
        }
        private void CheckStatus20()
        {
            // A positive current-year job-claim amount for either self or spouse marks the section
            // and hides the last-year marker pic220.
            if (SetDoubleValue(txt_amtjobclaimself_cy.Text.Trim()) > 0 || SetDoubleValue(txt_amtjobclaimspouse_cy.Text.Trim()) > 0)
            {
                pic20.Visible = true;
                pic220.Visible = false;
            }
            else
            {
                pic20.Visible = false;
            }
        }
        private void CheckStatus220()
        {
            // Companion of CheckStatus20. It depends on that method having run first and places
            // pic220 where pic20 sits.
            if (pic20.Visible == false)
            {
                if (SetDoubleValue(txt_amtjobclaimself_ly.Text.Trim()) > 0 || SetDoubleValue(txt_amtjobclaimspouse_ly.Text.Trim()) > 0)
                {
                    pic220.Visible = true;
                    pic220.Top = pic20.Top;
                    pic220.Left = pic20.Left;
                }
            }
        }

        private void CheckStatus21()
        {
            // The seafarer section checks days, salary and claim for both self and spouse. A value
            // above zero in any one of the six fields is enough.
            if (SetDoubleValue(txt_seanodaysself_cy.Text.Trim()) > 0 || SetDoubleValue(txt_seasalaryself_cy.Text.Trim()) > 0 || SetDoubleValue(txt_seaclaimself_cy.Text.Trim()) > 0 || SetDoubleValue(txt_seanodaysspouse_cy.Text.Trim()) > 0 || SetDoubleValue(txt_seasalaryspouse_cy.Text.Trim()) > 0 || SetDoubleValue(txt_seaclaimspouse_cy.Text.Trim()) > 0)
            {
                pic21.Visible = true;
                pic210.Visible = false;
            }
            else
            {
                pic21.Visible = false;
            }
        }
        private void CheckStatus210()
        {
            // Repeats the six-field test on last-year inputs and shows pic210 at pic21's position
            // when any is positive.
            if (pic21.Visible == false)
            {
                if (SetDoubleValue(txt_seanodaysself_ly.Text.Trim()) > 0 || SetDoubleValue(txt_seasalaryself_ly.Text.Trim()) > 0 || SetDoubleValue(txt_seaclaimself_ly.Text.Trim()) > 0 || SetDoubleValue(txt_seanodaysspouse_ly.Text.Trim()) > 0 || SetDoubleValue(txt_seasalaryspouse_ly.Text.Trim()) > 0 || SetDoubleValue(txt_seaclaimspouse_ly.Text.Trim()) > 0)
                {
                    pic210.Visible = true;
                    pic210.Top = pic21.Top;
                    pic210.Left = pic21.Left;
                }
            }
        }
        private void CheckStatus23()
        {
            // Rent amounts count when above zero. The address, landlord and landlord identifier
            // text fields count only with more than one non-blank character, so a single letter
            // such as "X" is not enough to mark the section.
            if (SetDoubleValue(txt_rentpaid_cy.Text.Trim()) > 0 || SetDoubleValue(txt_rentpaids55_cy.Text.Trim()) > 0 || SetDoubleValue(txt_rentpaidspouse_cy.Text.Trim()) > 0 || SetDoubleValue(txt_rentpaids55spouse_cy.Text.Trim()) > 0)
            {
                pic23.Visible = true;
                pic230.Visible = false;
            }
            else if (txt_rentaddress1.Text.Trim().Length > 1 || txt_landlord.Text.Trim().Length > 1 || txt_landlordppsn.Text.Trim().Length > 1)
            {
                pic23.Visible = true;
                pic230.Visible = false;
            }
            else
            {
                pic23.Visible = false;
            }
        }
        private void CheckStatus230()
        {
            // Two routes lead to the last-year marker: a positive last-year rent amount, or text
            // longer than one character in textEdit30, textEdit31 or textEdit32. In both routes
            // the marker is moved onto pic23's spot even when it stays hidden.
            if (pic23.Visible == false)
            {
                if (SetDoubleValue(txt_rentpaid_ly.Text.Trim()) > 0 || SetDoubleValue(txt_rentpaids55_ly.Text.Trim()) > 0 || SetDoubleValue(txt_rentpaidspouse_ly.Text.Trim()) > 0 || SetDoubleValue(txt_rentpaids55spouse_ly.Text.Trim()) > 0)
                {
                    // From tax year 2018 on, the last-year rent marker is kept hidden even with
                    // last-year data. For example, TaxYear 2018 gives false and 2017 gives true.
                    if (BriteRel.TaxYear >= 2018)
                    {
                        pic230.Visible = false;
                    }
                    else
                    {
                        pic230.Visible = true;
                    }
                    pic230.Top = pic23.Top;
                    pic230.Left = pic23.Left;
                }
                else if (textEdit30.Text.Trim().Length > 1 || textEdit31.Text.Trim().Length > 1 || textEdit32.Text.Trim().Length > 1)
                {
                    if (BriteRel.TaxYear >= 2018)
                    {
                        pic230.Visible = false;
                    }
                    else
                    {
                        pic230.Visible = true;
                    }
                    pic230.Top = pic23.Top;
                    pic230.Left = pic23.Left;
                }
            }
        }
        private void CheckStatus24()
        {
            // Marked by a positive spouse income, a positive repayment claim for self or spouse,
            // or the chk_yomrelief_cy box. The checkbox is only looked at when all three amounts
            // are zero or below.
            if (SetDoubleValue(txt_amtspouseincome_cy.Text.Trim()) > 0 || SetDoubleValue(txt_amtrepaymentclaimedself_cy.Text.Trim()) > 0 ||
                SetDoubleValue(txt_amtrepaymentclaimedspouse_cy.Text.Trim()) > 0)
            {
                pic24.Visible = true;
                pic240.Visible = false;
            }
            else
            {
                if (chk_yomrelief_cy.Checked == true)
                {
                    pic24.Visible = true;
                    pic240.Visible = false;
                }
                else
                {
                    pic24.Visible = false;
                }
            }
        }
        private void CheckStatus240()
        {
            // Unlike most companions, this one does not move pic240 onto pic24, so pic240 stays at
            // its designer position.
            if (pic24.Visible == false)
            {
                // Either a positive last-year amount or the last-year checkbox turns pic240 on.
                // Nothing in this method turns it off.
                if (SetDoubleValue(txt_amtspouseincome_ly.Text.Trim()) > 0 || SetDoubleValue(txt_amtrepaymentclaimedself_ly.Text.Trim()) > 0 || SetDoubleValue(txt_amtrepaymentclaimedspouse_ly.Text.Trim()) > 0)
                {
                    pic240.Visible = true;
                }
                else if (chk_yomrelief_ly.Checked == true)
                {
                    pic240.Visible = true;
                }
            }
        }
        private void CheckStatus25()
        {
            // The family tax credit section depends only on the current-year claim checkbox; no
            // amounts are checked.
            if (chk_claimfamilytaxcredit_cy.Checked == true)
            {
                pic25.Visible = true;
                pic250.Visible = false;
            }
            else
            {
                pic25.Visible = false;
            }
        }
        private void CheckStatus250()
        {
            // Shows pic250 when only the last-year family tax credit box is ticked. Its position
            // is left unchanged.
            if (pic25.Visible == false)
            {
                if (chk_claimfamilytaxcredit_ly.Checked == true)
                {
                    pic250.Visible = true;
                }
            }
        }
        private void CheckStatus26()
        {
        }
        private void CheckStatus260()
        {
        }
        private void CheckStatus27()
        {
            // A positive current-year amount for approved sport bodies, for self or spouse, marks
            // the section and hides pic270.
            if (SetDoubleValue(txt_approvedsportbodies_cy.Text.Trim()) > 0 || SetDoubleValue(txt_approvedsportbodiesspouse_cy.Text.Trim()) > 0)
            {
                pic27.Visible = true;
                pic270.Visible = false;
            }
            else
            {
                pic27.Visible = false;
            }
        }
        private void CheckStatus270()
        {
            // Last-year companion of CheckStatus27. It lays pic270 over pic27 when a last-year
            // amount for self or spouse is positive.
            if (pic27.Visible == false)
            {
                if (SetDoubleValue(txt_approvedsportbodies_ly.Text.Trim()) > 0 || SetDoubleValue(txt_approvedsportbodiesspouse_ly.Text.Trim()) > 0)
                {
                    pic270.Visible = true;
                    pic270.Top = pic27.Top;
                    pic270.Left = pic27.Left;
                }
            }
        }
        private void CheckStatus28()
        {
            // Nursing home expenses are marked by a positive expense or deduction total, or by any
            // non-blank text in the nursing home name box medit_nursinghome1_cy.
            if (SetDoubleValue(txt_amtnursingexpenses_cy.Text.Trim()) > 0  || SetDoubleValue(txt_totaldeductions_cy.Text.Trim()) > 0 || medit_nursinghome1_cy.Text.Trim().Length > 0)
            {
                pic28.Visible = true;
                pic280.Visible = false;
            }
            else
            {
                pic28.Visible = false;
            }
        }
        private void CheckStatus29()
        {
            // Single marker with no last-year companion: shown only while the widowed amount
            // parses above zero.
            if (SetDoubleValue(txt_Widowedamount.Text.Trim()) > 0)
            {
                pic29.Visible = true;
            }
            else
            {
                pic29.Visible = false;
            }
        }
        private void CheckStatus280()
        {
            // Declared after CheckStatus29, but CallCheckStatus still runs it straight after
            // CheckStatus28, the method whose pic28 state it reads.
            if (pic28.Visible == false)
            {
                if (SetDoubleValue(txt_amtnursingexpenses_ly.Text.Trim()) > 0 || SetDoubleValue(txt_totaldeductions_ly.Text.Trim()) > 0 || medit_nursinghome1_ly.Text.Trim().Length > 0)
                {
                    pic280.Visible = true;
                    pic280.Top = pic28.Top;
                    pic280.Left = pic28.Left;
                }
            }
        }
        private void CheckStatus30()
        {
            // A positive value in any of the three current-year medical expense fields shows
            // pic30. This method leaves pic301 unchanged.
            if (SetDoubleValue(txt_amtmedexpenses_cy.Text.Trim()) > 0 || SetDoubleValue(txt_totaldeductionsO_cy.Text.Trim()) > 0 || SetDoubleValue(txt_totalexpenses_cy.Text.Trim()) > 0)
            {
                pic30.Visible = true;
            }
            else
            {
                pic30.Visible = false;
            }
        }
        private void CheckStatus301()
        {
            // Turns pic301 on over pic30 when last-year medical figures are positive.
            // CheckStatus30 does not touch pic301, so no method in this file hides pic301 again.
            if (pic30.Visible == false)
            {
                if (SetDoubleValue(txt_amtmedexpenses_ly.Text.Trim()) > 0 || SetDoubleValue(txt_totaldeductionsO_ly.Text.Trim()) > 0 || SetDoubleValue(txt_totalexpenses_ly.Text.Trim()) > 0)
                {
                    pic301.Visible = true;
                    pic301.Top = pic30.Top;
                    pic301.Left = pic30.Left;
                }
            }
        }

        private void CheckStatus40()
        {
            // Age tax credit has a single marker, driven by one amount above zero.
            if (SetDoubleValue(txt_amtagetaxcredit.Text.Trim()) > 0)
            {
                pic40.Visible = true;
            }
            else
            {
                pic40.Visible = false;
            }
        }



        private void CheckStatus404()
        {
            // Driven by the single-person grid rather than a text box: any row in
            // gridViewSinglePerson shows picSingle, and an empty grid hides it.
            if (gridViewSinglePerson.RowCount > 0)
            {
                picSingle.Visible = true;
            }
            else
            {
                picSingle.Visible = false;
            }
        }

        private void CheckStatus99()
        {
            // One marker for the online claim amount, shown only when it parses above zero.
            if (SetDoubleValue(txt_hriOnlineClaimSelf.Text.Trim()) > 0)
            {
                pic99.Visible = true;
            }
            else
            {
                pic99.Visible = false;
            }
        }

        private void CheckStatus31()
        {
            // Earned income credit is marked when either the self or spouse box is ticked.
            if (chk_earnedincomecreditself.Checked || chk_earnedincomecreditspouse.Checked)
            {
                pic31.Visible = true;
            }
            else
            {
                pic31.Visible = false;
            }
        }

        private void CheckStatus350()
        {
            // The days-at-sea fields are passed to SetIntegerValue without Trim, unlike the other
            // checks. The result drives pic35.
            if (SetIntegerValue(txt_ftcdaysatseaself_cy.Text) > 0 || SetIntegerValue(txt_ftcdaysatseaspouse_cy.Text) > 0)
            {
                pic35.Visible = true;
            }
            else
            {
                pic35.Visible = false;
            }
        }
        /// <summary>
        /// Refreshes every marker, in pairs, with each current-year check before its last-year
        /// companion, because each companion reads the Visible state its partner has just set.
        /// </summary>
        public void CallCheckStatus()
        {
            CheckStatus1();
            CheckStatus2();
            CheckStatus3();
            CheckStatus4();
            CheckStatus5();
            CheckStatus6();
            CheckStatus66();
            CheckStatus7();
            CheckStatus77();
            CheckStatus8();
            CheckStatus88();
            CheckStatus9();
            CheckStatus10();
            CheckStatus12();
            CheckStatus122();
            CheckStatus13();
            CheckStatus133();
            CheckStatus14();
            CheckStatus144();
            CheckStatus16();
            CheckStatus166();
            CheckStatus17();
            CheckStatus19();
            CheckStatus199();
            CheckStatus20();
            CheckStatus220();
            CheckStatus21();
            CheckStatus210();
            CheckStatus23();
            CheckStatus230();
            CheckStatus24();
            CheckStatus240();
            CheckStatus25();
            CheckStatus250();
            CheckStatus26();
            CheckStatus260();
            CheckStatus27();
            CheckStatus270();
            CheckStatus28();
            CheckStatus280();
            CheckStatus29();
            CheckStatus30();
            CheckStatus301();
            CheckStatus40();
            CheckStatus404();
            CheckStatus99();
            CheckStatus31();
            CheckStatus350();
            // After the checks, pnl_Body is sized to the link panel. Its width reaches pnl_Link's
            // right edge, and its height adds 18, the same top offset the link handlers give the
            // first panel they show.
            pnl_Body.Width = pnl_Link.Width + pnl_Link.Left;
            pnl_Body.Height = pnl_Link.Height + 18;
        }
        #endregion

        #region Functions
        /// <summary>
        /// Hides every section panel and then reruns only the current-year checks and the
        /// single-marker checks; the last-year companions are not re-evaluated. Those checks can
        /// still hide a last-year marker when current-year data is present. The method always
        /// returns true.
        /// </summary>
        public bool PanelVisibleFalse()
        {
            pnl_ApprovedBodies.Visible = false;
            pnl_BlindGuideDogTaxCredit.Visible = false;
            pnl_DependentRelativeTaxCredit.Visible = false;
            pnl_EmployingCarer.Visible = false;
            pnl_FilmRelief.Visible = false;
            pnl_OtherHealthExpenses.Visible = false;
            pnl_HomeCarers.Visible = false;
            pnl_IncapacitatedChildTaxCredit.Visible = false;
            pnl_JobAssistAllowance.Visible = false;
            pnl_MedicalInsurance.Visible = false;
            pnl_OwnerOccupierRelief.Visible = false;
            pnl_PAYETaxCredit.Visible = false;
            pnl_PermanentHealthBenefit.Visible = false;
            pnl_PersonalTaxCredit.Visible = false;
            pnl_RentTaxCredit.Visible = false;
            pnl_SeafarerAllowance.Visible = false;
            pnl_SeedCapitalBusinessScheme.Visible = false;
            pnl_TutionFees.Visible = false;
            pnl_YearOfMarriageCredit.Visible = false;
            pnl_WidowedTaxCredit.Visible = false;
            pnl_NursingHomeExpenses.Visible = false;
            pnl_AgeTaxCredit.Visible = false;
            pnl_OneParenFamilyTaxCredit.Visible = false;
            pnl_SinglePersonGrid.Visible = false;
            pnl_SinglePersonChildDetails.Visible = false;
            pnl_PrimaryClaimant.Visible = false;
            pnl_Relinquishing.Visible = false;
            pnl_ClaimSinglePerson.Visible = false;
            pnl_SpecReliefCap.Visible = false;
            pnl_HomeIncentive.Visible = false;
            pnl_EarnedIncomeCredit.Visible = false;
            pnl_FisherTaxCredits.Visible = false;
            // Marker state is refreshed here because the handlers call this method before showing
            // their panels.
            CheckStatus1();
            CheckStatus2();
            CheckStatus3();
            CheckStatus4();
            CheckStatus5();
            CheckStatus6();
            CheckStatus7();
            CheckStatus8();
            CheckStatus9();
            CheckStatus10();
            CheckStatus12();
            CheckStatus13();
            CheckStatus14();
            CheckStatus16();
            CheckStatus17();
            CheckStatus19();
            CheckStatus20();
            CheckStatus21();
            CheckStatus23();
            CheckStatus24();
            CheckStatus25();
            CheckStatus26();
            CheckStatus27();
            CheckStatus28();
            CheckStatus29();
            CheckStatus30();
            CheckStatus40();
            CheckStatus404();
            CheckStatus99();
            CheckStatus31();
            CheckStatus350();
            return true;
        }
        #endregion

        #region Events
        /// <summary>
        /// Opens the group of sections reached from this link. Panels are stacked top-down: the
        /// first sits at 18 and each next one starts 2 pixels below the bottom of the previous one.
        /// For example, a first panel of height 100 puts the second at 120.
        /// </summary>
        private void linkLabel5_Click(object sender, System.EventArgs e)
        {
            // From tax year 2016 the earned income credit panel is inserted between the carer and
            // health benefit panels; for earlier years the stack skips it.
            if (BriteRel.TaxYear >= 2016)
            {
                // count takes the value SetValue derives from linkLabel6's Tag, not from the
                // clicked sender.
                count = SetValue(linkLabel6.Tag);
                PanelVisibleFalse();
                // The link list is hidden before the section panels are shown, so pnl_Body is
                // resized around the stacked panels instead of pnl_Link.
                pnl_Link.Visible = false;
                pnl_DependentRelativeTaxCredit.Visible = true;
                pnl_DependentRelativeTaxCredit.Top = 18;
                pnl_EmployingCarer.Visible = true;
                pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2;
                pnl_EarnedIncomeCredit.Visible = true;
                pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2;
                pnl_PermanentHealthBenefit.Visible = true;
                pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2;
                pnl_SeedCapitalBusinessScheme.Visible = true;
                pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2;
                // pnl_Body ends at the right edge and bottom of the last stacked panel, so the
                // body wraps exactly the shown group.
                pnl_Body.Width = pnl_SeedCapitalBusinessScheme.Width + pnl_SeedCapitalBusinessScheme.Left;
                pnl_Body.Height = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height;
                // The field to focus is picked from the end of sender.ToString(). For a WinForms
                // control that string ends with the control's Text, so the link caption decides
                // it. Both the seed capital and business expansion captions go to the same field,
                // and an unmatched caption leaves focus unchanged.
                if (sender.ToString().EndsWith("Dependent Relative Tax Credit"))
                {
                    txt_norelative_cy.Focus();
                }
                else if (sender.ToString().EndsWith("Employing a Carer Credit"))
                {
                    txt_incappersonallow_cy.Focus();
                }
                else if (sender.ToString().EndsWith("Permanent Health Benefit"))
                {
                    txt_amthealthself_cy.Focus();
                }
                else if (sender.ToString().EndsWith("Seed Capital Scheme"))
                {
                    txt_seedcapitalself.Focus();
                }
                else if (sender.ToString().EndsWith("Business Expansion Scheme"))
                {
                    txt_seedcapitalself.Focus();
                }
                // Before returning, the handler clears boolHome and calls btnEnabledTrue on
                // objPTaxDetails, the same steps the other handlers take.
                boolHome = false;
                objPTaxDetails.btnEnabledTrue();
                return;
            }
            else
            {
                // Pre-2016 layout: the same steps as above without the earned income credit panel,
                // so permanent health benefit sits directly under the carer panel.
                count = SetValue(linkLabel6.Tag);
                PanelVisibleFalse();
                pnl_Link.Visible = false;
                pnl_DependentRelativeTaxCredit.Visible = true;
                pnl_DependentRelativeTaxCredit.Top = 18;
                pnl_EmployingCarer.Visible = true;
                pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2;
                pnl_PermanentHealthBenefit.Visible = true;
                pnl_PermanentHealthBenefit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2;
                pnl_SeedCapitalBusinessScheme.Visible = true;
                pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2;
                pnl_Body.Width = pnl_SeedCapitalBusinessScheme.Width + pnl_SeedCapitalBusinessScheme.Left;
                pnl_Body.Height = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height;
                if (sender.ToString().EndsWith("Dependent Relative Tax Credit"))
                {
                    txt_norelative_cy.Focus();
                }
                else if (sender.ToString().EndsWith("Employing a Carer Credit"))
                {
                    txt_incappersonallow_cy.Focus();
                }
                else if (sender.ToString().EndsWith("Permanent Health Benefit"))
                {
                    txt_amthealthself_cy.Focus();
                }
                else if (sender.ToString().EndsWith("Seed Capital Scheme"))
                {
                    txt_seedcapitalself.Focus();
                }
                else if (sender.ToString().EndsWith("Business Expansion Scheme"))
                {
                    txt_seedcapitalself.Focus();
                }
                boolHome = false;
                objPTaxDetails.btnEnabledTrue();
            }
        }

        /// <summary>
        /// Shows the tuition fees and incapacitated child panels, the second placed 2 pixels below
        /// the first, and sizes pnl_Body to end at the second panel's bottom.
        /// </summary>
        private void linkLabel7_Click(object sender, System.EventArgs e)
        {
            // count is set from linkLabel17's Tag whichever link raised the event.
            count = SetValue(linkLabel17.Tag);
            PanelVisibleFalse();
            pnl_Link.Visible = false;
            pnl_TutionFees.Visible = true;
            pnl_TutionFees.Top = 18;
            pnl_IncapacitatedChildTaxCredit.Visible = true;
            pnl_IncapacitatedChildTaxCredit.Top = pnl_TutionFees.Top + pnl_TutionFees.Height + 2;
            pnl_Body.Width = pnl_IncapacitatedChildTaxCredit.Width + pnl_IncapacitatedChildTaxCredit.Left;
            pnl_Body.Height = pnl_IncapacitatedChildTaxCredit.Top + pnl_IncapacitatedChildTaxCredit.Height;
            // Caption matching chooses the focused field. Captions ending in anything other than
            // the two listed leave focus where it was.
            if (sender.ToString().EndsWith("Film Relief"))
            {
                txt_amtfilmself_cy.Focus();
            }
            else if (sender.ToString().EndsWith("Incapacitated Child Tax Credit"))
            {
                txt_numincapchild_cy.Focus();
            }
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        /// <summary>
        /// Shows the nursing home and other health expenses panels, one under the other, and sets
        /// count from linkLabel26's Tag.
        /// </summary>
        private void linkLabel9_Click(object sender, System.EventArgs e)
        {
            count = SetValue(linkLabel26.Tag);
            PanelVisibleFalse();
            pnl_Link.Visible = false;
            pnl_NursingHomeExpenses.Visible = true;
            pnl_NursingHomeExpenses.Top = 18;
            pnl_OtherHealthExpenses.Visible = true;
            pnl_OtherHealthExpenses.Top = pnl_NursingHomeExpenses.Top + pnl_NursingHomeExpenses.Height + 2;
            pnl_Body.Width = pnl_OtherHealthExpenses.Width + pnl_OtherHealthExpenses.Left;
            pnl_Body.Height = pnl_OtherHealthExpenses.Top + pnl_OtherHealthExpenses.Height;
            // This handler always focuses the current-year total expenses field, whatever the
            // caption of the clicked link.
            txt_totalexpenses_cy.Focus();
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }
        #endregion
    }
}
