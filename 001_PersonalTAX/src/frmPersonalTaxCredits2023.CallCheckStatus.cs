/*
 * Switches the tax credits screen between a home list of section links and groups of stacked
 * section panels, and keeps a marker image beside each link that shows when that section holds
 * data. Each section link hides the panels, stacks its own group from the top of the body, sizes
 * the body to the group and leaves home mode. NextInvoke and BackInvoke map a page number to the
 * next or previous group; past either end they call SaveData and return to the home list only when
 * ValidateAll is false. The CheckStatus methods set the markers from current-year fields, and
 * their paired methods show a last-year marker in the same spot only while the current-year one is
 * hidden. Shared state is boolHome, count, ValidateAll and BriteRel.Validate, where the two
 * validation flags turn true when a Validate method finds a problem and shows the offending panel
 * alone.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using PT_BusinessLayer;
using PT_WinDataLayer;

namespace Personal_TAX
{
    // Link list navigation and section markers, as the 2024 screen has them.
    public partial class frmPersonalTaxCredits2023 : frm_Master
    {

        /// <summary>
        /// Refreshes the link-list markers and then sizes the body to the link list. Each
        /// current-year check runs before its paired last-year check (6 before 66, 7 before 77, 12
        /// before 122 and so on), because the second one reads the first marker's Visible flag;
        /// with a pair swapped, the last-year check would read the value left by the previous
        /// refresh.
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
            CheckStatus177();
            CheckStatus18();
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

            CheckStatus55();

            CheckStatus36();
            CheckStatus37();
            CheckStatus370();

            CheckStatus91();
            CheckStatus92();

            // The body width is the link list's right edge and its height is the list's height
            // plus 18, which matches the Top of 18 the list gets in home view, so a list 400 high
            // gives a body 418 high.
            pnl_Body.Width = pnl_Link.Width + pnl_Link.Left;
            pnl_Body.Height = pnl_Link.Height + 18;
        }



        /// <summary>
        /// Hides the section panels listed here so that the caller can show only its own group,
        /// then reruns the current-year marker checks. Last-year checks such as CheckStatus66 and
        /// CheckStatus77 are not in this list, so their markers keep the state the last
        /// CallCheckStatus left. It always returns true, and no caller in this class reads the
        /// result.
        /// </summary>
        public bool PanelVisibleFalse()
        {
            pnl_ApprovedBodies.Visible = false;
            pnl_BlindGuideDogTaxCredit.Visible = false;
            pnl_AssistanceDog.Visible = false;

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
            pnl_SharesIssuedAfterBudget.Visible = false;

            pnl_SharesITMB.Visible = false;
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
            pnl_SureAllowances.Visible = false;

            pnl_SCIinvestmentsShares.Visible = false;
            pnl_SCIinvestments.Visible = false;
            pnl_StayAndSpend.Visible = false;
            pnl_SeaNaval.Visible = false;
            pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = false;
            pnl_RentTaxCredit_New.Visible = false;
            pnl_MortgageInterestTaxCredit.Visible = false;

            // Each section link calls this method before it shows its panels, so running the
            // checks here makes the markers reflect edits made in the section just left.
            CheckStatus1();
            CheckStatus2();
            CheckStatus3();
            CheckStatus4();
            CheckStatus5();
            CheckStatus6();
            CheckStatus7();
            CheckStatus8();
            CheckStatus10();
            CheckStatus12();
            CheckStatus13();
            CheckStatus14();
            CheckStatus16();
            CheckStatus17();
            CheckStatus177();
            CheckStatus18();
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
            CheckStatus55();
            CheckStatus404();
            CheckStatus99();
            CheckStatus31();
            CheckStatus350();
            CheckStatus55();

            CheckStatus91();
            CheckStatus92();

            return true;
        }





        /// <summary>
        /// Shows the group that starts with the dependent relative tax credit. From tax year 2016
        /// on, the group includes the earned income credit panel and two more share panels; before
        /// 2016 it ends at shares issued after budget. Both branches stack panels the same way: the
        /// first sits at Top 18 and each one after it at the previous Top plus that panel's Height
        /// plus a 2-pixel gap.
        /// </summary>
        private void linkLabel5_Click(object sender, EventArgs e)
        {
            if (BriteRel.TaxYear >= 2016)
            {
                // count is taken from linkLabel6's Tag through SetValue, not from the clicked
                // link's own Tag.
                count = SetValue(linkLabel6.Tag);

                PanelVisibleFalse();
                // The link list is hidden so that only the section panels fill the body.
                pnl_Link.Visible = false;
                pnl_DependentRelativeTaxCredit.Visible = true;
                pnl_DependentRelativeTaxCredit.Top = 18;
                pnl_EmployingCarer.Visible = true;
                // Example: with the dependent relative panel at Top 18 and 120 high, the carer
                // panel lands at 18 + 120 + 2 = 140.
                pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2;
                pnl_EarnedIncomeCredit.Visible = true;
                pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2;
                pnl_PermanentHealthBenefit.Visible = true;
                pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2;
                pnl_SeedCapitalBusinessScheme.Visible = true;
                pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2;
                // From 2016 the shares ITMB panel sits between seed capital and shares issued
                // after budget, which pushes the latter down by the ITMB panel's height plus 2.
                pnl_SharesITMB.Visible = true;
                pnl_SharesITMB.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                pnl_SharesIssuedAfterBudget.Visible = true;
                pnl_SharesIssuedAfterBudget.Top = pnl_SharesITMB.Top + pnl_SharesITMB.Height + 2;
                pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;
                // The body is sized to the last panel in the stack, with the width at its right
                // edge and the height at its bottom. A panel added below it would be cut off
                // unless these two lines change to follow the new last panel.
                pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;

                // The field that gets focus depends on which title the sender's string form ends
                // with. When none of the titles matches, focus stays where it was.
                if (sender.ToString().EndsWith("Dependent Relative Tax Credit"))
                    txt_norelative_cy.Focus();
                else if (sender.ToString().EndsWith("Employing a Carer Credit"))
                    txt_incappersonallow_cy.Focus();
                else if (sender.ToString().EndsWith("Permanent Health Benefit"))
                    txt_amthealthself_cy.Focus();
                // Clearing boolHome lets NextInvoke and BackInvoke act on this section, and the
                // page buttons are enabled for it.
                boolHome = false;
                objPTaxDetails.btnEnabledTrue();
            }
            else
            {
                // Years before 2016 get the same group without the earned income credit panel and
                // the two later share panels, so the body ends at the shares issued after budget
                // panel.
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
                pnl_SharesIssuedAfterBudget.Visible = true;
                pnl_SharesIssuedAfterBudget.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
                pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;

                if (sender.ToString().EndsWith("Dependent Relative Tax Credit"))
                    txt_norelative_cy.Focus();
                else if (sender.ToString().EndsWith("Employing a Carer Credit"))
                    txt_incappersonallow_cy.Focus();
                else if (sender.ToString().EndsWith("Permanent Health Benefit"))
                    txt_amthealthself_cy.Focus();
                boolHome = false;
                objPTaxDetails.btnEnabledTrue();
            }
        }


        /// <summary>
        /// Shows stay and spend, tuition fees and incapacitated child tax credit, stacked in that
        /// order from Top 18, with count taken from linkLabel17's Tag.
        /// </summary>
        private void linkLabel7_Click(object sender, EventArgs e)
        {
            count = SetValue(linkLabel17.Tag);

            PanelVisibleFalse();
            pnl_Link.Visible = false;
            pnl_StayAndSpend.Visible = true;
            pnl_StayAndSpend.Top = 18;
            pnl_TutionFees.Visible = true;
            pnl_TutionFees.Top = pnl_StayAndSpend.Top + pnl_StayAndSpend.Height + 2;
            pnl_IncapacitatedChildTaxCredit.Visible = true;
            // Example: a stay and spend panel 200 high puts tuition at 18 + 200 + 2 = 220, and a
            // tuition panel 150 high then puts the incapacitated child panel at 372.
            pnl_IncapacitatedChildTaxCredit.Top = pnl_TutionFees.Top + pnl_TutionFees.Height + 2;
            pnl_Body.Width = pnl_IncapacitatedChildTaxCredit.Width + pnl_IncapacitatedChildTaxCredit.Left;
            pnl_Body.Height = pnl_IncapacitatedChildTaxCredit.Top + pnl_IncapacitatedChildTaxCredit.Height;

            if (sender.ToString().EndsWith("Film Relief"))
                txt_amtfilmself_cy.Focus();
            else if (sender.ToString().EndsWith("Incapacitated Child Tax Credit"))
                txt_numincapchild_cy.Focus();
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }


        /// <summary>
        /// Shows nursing home expenses above other health expenses and always focuses the total
        /// expenses field, whichever link was clicked.
        /// </summary>
        private void linkLabel9_Click(object sender, EventArgs e)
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
            txt_totalexpenses_cy.Focus();
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }


        /// <summary>
        /// Shows the fisher tax credit, seafarer's allowance, sea-going naval and rent tax credit
        /// panels. The job assist panel is hidden explicitly, in addition to the hiding already
        /// done by PanelVisibleFalse.
        /// </summary>
        private void linkLabel12_Click(object sender, EventArgs e)
        {
            count = SetValue(linkLabel20.Tag);

            PanelVisibleFalse();
            pnl_Link.Visible = false;
            pnl_JobAssistAllowance.Visible = false;
            pnl_FisherTaxCredits.Visible = true;
            pnl_FisherTaxCredits.Top = 18;
            pnl_SeafarerAllowance.Visible = true;
            pnl_SeafarerAllowance.Top = pnl_FisherTaxCredits.Top + pnl_FisherTaxCredits.Height + 2;
            pnl_SeaNaval.Visible = true;
            pnl_SeaNaval.Top = pnl_SeafarerAllowance.Top + pnl_SeafarerAllowance.Height + 2;
            pnl_RentTaxCredit.Visible = true;
            pnl_RentTaxCredit.Top = pnl_SeaNaval.Top + pnl_SeaNaval.Height + 2;
            pnl_Body.Width = pnl_RentTaxCredit.Width + pnl_RentTaxCredit.Left;
            pnl_Body.Height = pnl_RentTaxCredit.Height + pnl_RentTaxCredit.Top;

            if (sender.ToString().EndsWith("Job Assist Allowance"))
                txt_amtjobclaimself_cy.Focus();
            else if (sender.ToString().EndsWith("Seafarer's Allowance"))
                txt_seanodaysself_cy.Focus();
            else if (sender.ToString().EndsWith("Rent Tax Credit"))
                txt_rentpaid_cy.Focus();
            else if (sender.ToString().EndsWith("Fisher Tax Credit"))
                txt_ftcdaysatseaself_cy.Focus();
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();

            // From tax year 2018 the older rent tax credit panel is hidden after the stack is laid
            // out. The body size was computed above with that panel in place.
            if (BriteRel.TaxYear >= 2018)
            {
                pnl_RentTaxCredit.Visible = false;
            }
        }


        /// <summary>
        /// Shows medical insurance above owner occupier relief, with count taken from linkLabel15's
        /// Tag.
        /// </summary>
        private void linkLabel13_Click(object sender, EventArgs e)
        {
            count = SetValue(linkLabel15.Tag);

            PanelVisibleFalse();
            pnl_Link.Visible = false;
            pnl_MedicalInsurance.Visible = true;
            pnl_MedicalInsurance.Top = 18;
            pnl_OwnerOccupierRelief.Visible = true;
            pnl_OwnerOccupierRelief.Top = pnl_MedicalInsurance.Top + pnl_MedicalInsurance.Height + 2;
            pnl_Body.Width = pnl_OwnerOccupierRelief.Width + pnl_OwnerOccupierRelief.Left;
            pnl_Body.Height = pnl_OwnerOccupierRelief.Top + pnl_OwnerOccupierRelief.Height;

            if (sender.ToString().EndsWith("Medical Insurance"))
                txt_mednameself1_cy.Focus();
            else if (sender.ToString().EndsWith("Owner Occupier Relief"))
                txt_occupierreliefself_cy.Focus();
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }


        /// <summary>
        /// Shows the main credits group of seven panels: personal, age, widowed, home carers, PAYE,
        /// blind persons and guide dog, and assistance dog, stacked from Top 18 with 2-pixel gaps.
        /// </summary>
        private void linkLabel18_Click(object sender, EventArgs e)// Tax Credits
        {
            count = SetValue(linkLabel1.Tag);

            PanelVisibleFalse();
            pnl_Link.Visible = false;

            pnl_PersonalTaxCredit.Visible = true;
            pnl_PersonalTaxCredit.Top = 18;

            pnl_AgeTaxCredit.Visible = true;
            pnl_AgeTaxCredit.Top = pnl_PersonalTaxCredit.Top + pnl_PersonalTaxCredit.Height + 2;

            pnl_WidowedTaxCredit.Visible = true;
            pnl_WidowedTaxCredit.Top = pnl_AgeTaxCredit.Top + pnl_AgeTaxCredit.Height + 2;

            pnl_HomeCarers.Visible = true;
            pnl_HomeCarers.Top = pnl_WidowedTaxCredit.Top + pnl_WidowedTaxCredit.Height + 2; ;

            pnl_PAYETaxCredit.Visible = true;
            pnl_PAYETaxCredit.Top = pnl_HomeCarers.Top + pnl_HomeCarers.Height + 2;

            pnl_BlindGuideDogTaxCredit.Visible = true;
            pnl_BlindGuideDogTaxCredit.Top = pnl_PAYETaxCredit.Top + pnl_PAYETaxCredit.Height + 2;

            pnl_AssistanceDog.Visible = true;
            pnl_AssistanceDog.Top = pnl_BlindGuideDogTaxCredit.Top + pnl_BlindGuideDogTaxCredit.Height + 2;

            pnl_Body.Width = pnl_AssistanceDog.Width + pnl_AssistanceDog.Left;
            pnl_Body.Height = pnl_AssistanceDog.Top + pnl_AssistanceDog.Height;
            if (sender.ToString().EndsWith("Personal Tax Credit"))
                txt_amount.Focus();
            else if (sender.ToString().EndsWith("Home Carers"))
                txt_claim.Focus();
            else if (sender.ToString().EndsWith("PAYE Tax Credits"))
                chk_payeself.Focus();
            else if (sender.ToString().EndsWith("Blind Persons Tax Credit"))
                chk_blindallowself.Focus();
            else if (sender.ToString().EndsWith("Claim for Guide Dog"))
                txt_dogcreditself.Focus();
            else if (sender.ToString().EndsWith("Assistance Dog"))
                txt_assistdogself.Focus();
            else if (sender.ToString().EndsWith("Age Tax Credit"))
                txt_amtagetaxcredit.Focus();

            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }


        /// <summary>
        /// Shows year of marriage credit above approved sports bodies, with count taken from
        /// linkLabel22's Tag.
        /// </summary>
        private void linkLabel26_Click(object sender, EventArgs e)// Year of Marriage Credit
        {
            count = SetValue(linkLabel22.Tag);

            PanelVisibleFalse();
            pnl_Link.Visible = false;
            pnl_YearOfMarriageCredit.Visible = true;
            pnl_YearOfMarriageCredit.Top = 18;
            pnl_ApprovedBodies.Visible = true;
            pnl_ApprovedBodies.Top = pnl_YearOfMarriageCredit.Top + pnl_YearOfMarriageCredit.Height + 2;
            pnl_Body.Width = pnl_ApprovedBodies.Width + pnl_ApprovedBodies.Left;
            pnl_Body.Height = pnl_ApprovedBodies.Top + pnl_ApprovedBodies.Height;

            if (sender.ToString().EndsWith("Year of Marriage Credit"))
                chk_yomrelief_cy.Focus();
            else if (sender.ToString().EndsWith("One Parent Family Credit"))
                txt_numincapchild_cy.Focus();
            else if (sender.ToString().EndsWith("Approved Sports Bodies"))
                txt_approvedsportbodies_cy.Focus();
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }



        /// <summary>
        /// Moves forward from the section page numbered intUtag, but only while a section is open;
        /// in home view (boolHome true) it does nothing. Pages 1 to 10 each open a group, so page
        /// 3, for example, runs the linkLabel14 handler. Any other number falls to the default
        /// case, which saves and, when ValidateAll stays false, brings back the home list with
        /// refreshed markers.
        /// </summary>
        public void NextInvoke(int intUtag, object sender, EventArgs e)
        {
            if (!boolHome)
            {
                switch (intUtag)
                {
                    case 1:
                        {
                            // The sender and event arguments pass straight through, so the focus
                            // choice inside the handler works on this caller's sender.
                            linkLabel5_Click(sender, e);
                            break;
                        }
                    case 2:
                        {
                            linkLabel7_Click(sender, e);
                            break;
                        }
                    case 3:
                        {
                            linkLabel14_Click(sender, e);
                            break;
                        }
                    case 4:
                        {
                            linkLabel12_Click(sender, e);
                            break;
                        }
                    case 5:
                        {
                            linkLabel26_Click(sender, e);
                            break;
                        }
                    case 6:
                        {
                            linkLabel9_Click(sender, e);
                            break;
                        }
                    case 7:
                        {
                            linkLabelSureAllow_Click(sender, e);
                            break;
                        }
                    case 8:
                        {
                            // An unsaved child row from the single person grid is written first so
                            // that moving on keeps it. The grid buttons return to their Add and
                            // Edit state, and the unsaved and editing flags are cleared.
                            if (boolChildUnsaved)
                            {
                                SetSinglePersonChildTaxCredit();
                                SaveSinglePersonChild();
                                boolChildUnsaved = false;
                                LoadSinglePersonChildTaxCredit();
                                btn_ChildAdd.Enabled = true;
                                btn_ChildEdit.Text = "Edit";
                                btn_ChildAdd.Text = "Add";
                                btn_ChildEdit.Enabled = true;
                                btn_ChildDelete.Enabled = true;
                                IsEditChildData = false;
                                boolChildUnsaved = false;
                                PanelVisibleFalse();
                                pnl_SinglePersonGrid.Visible = true;
                            }
                            linkLabel13_Click(sender, e);
                            break;
                        }
                    case 9:
                        {
                            lbl_RentTaxCreditDetails_Click(sender, e);
                            break;
                        }
                    case 10:
                        {
                            lbl_MortgageInterestTaxCredit_Click(sender, e);
                            break;
                        }
                    default:
                        {
                            // A true ValidateAll marks a failed check. In that case the screen is
                            // left as it is and the user stays on the page.
                            SaveData();
                            if (ValidateAll == false)
                            {
                                PanelVisibleFalse();
                                pnl_Link.Visible = true;
                                // In home layout the link list returns at Top 18 and the body is
                                // sized to it. The page buttons are then disabled, and
                                // CallCheckStatus refreshes the markers so that they show the data
                                // just saved.
                                pnl_Body.Width = pnl_Link.Width + 2;
                                pnl_Link.Top = 18;
                                pnl_Body.Height = pnl_Link.Height + 18;
                                boolHome = true;
                                objPTaxDetails.btnEnabledFalse();
                                CallCheckStatus();
                            }
                            break;
                        }
                }
            }
        }


        /// <summary>
        /// Moves back from page intUtag while a section is open. Pages 2 to 11 each open a group;
        /// page 3, for example, goes to the dependent relative group of linkLabel5. Page 1, like
        /// any unlisted number, falls to the default case, which saves and returns to the home
        /// list.
        /// </summary>
        public void BackInvoke(int intUtag, object sender, EventArgs e)
        {
            if (!boolHome)
            {
                switch (intUtag)
                {
                    case 2:
                        {
                            linkLabel18_Click(sender, e);
                            break;
                        }
                    case 3:
                        {
                            linkLabel5_Click(sender, e);
                            break;
                        }
                    case 4:
                        {
                            linkLabel14_Click(sender, e);
                            break;
                        }
                    case 5:
                        {
                            linkLabel13_Click(sender, e);
                            break;
                        }
                    case 6:
                        {
                            linkLabel12_Click(sender, e);
                            break;
                        }
                    case 7:
                        {
                            linkLabel26_Click(sender, e);
                            break;
                        }
                    case 8:
                        {
                            // This is the same flush of an unsaved child row as in NextInvoke, so
                            // stepping back keeps the row as well.
                            if (boolChildUnsaved)
                            {
                                SetSinglePersonChildTaxCredit();
                                SaveSinglePersonChild();
                                boolChildUnsaved = false;
                                LoadSinglePersonChildTaxCredit();
                                btn_ChildAdd.Enabled = true;
                                btn_ChildEdit.Text = "Edit";
                                btn_ChildAdd.Text = "Add";
                                btn_ChildEdit.Enabled = true;
                                btn_ChildDelete.Enabled = true;
                                IsEditChildData = false;
                                boolChildUnsaved = false;
                                PanelVisibleFalse();
                                pnl_SinglePersonGrid.Visible = true;
                            }
                            linkLabel7_Click(sender, e);
                            break;
                        }
                    case 9:
                        {
                            linkLabel9_Click(sender, e);
                            break;
                        }
                    case 10:
                        {
                            linkLabelSureAllow_Click(sender, e);
                            break;
                        }
                    case 11:
                        {
                            lbl_RentTaxCreditDetails_Click(sender, e);
                            break;
                        }
                    default:
                        {
                            SaveData();
                            if (ValidateAll == false)
                            {
                                PanelVisibleFalse();
                                pnl_Link.Visible = true;
                                pnl_Body.Width = pnl_Link.Width + 2;
                                pnl_Link.Top = 18;
                                // Unlike NextInvoke, this path sets the home body height to the
                                // link list's height plus 10 rather than plus 18.
                                pnl_Body.Height = pnl_Link.Height + 10;
                                boolHome = true;
                                objPTaxDetails.btnEnabledFalse();
                                CallCheckStatus();
                            }
                            break;
                        }
                }
            }
        }


        /// <summary>
        /// Checks that a ticked look-back year comes with a home carer claim above zero. On failure
        /// both BriteRel.Validate and ValidateAll turn true, a message is shown and only the home
        /// carers panel is displayed, with focus on the claim. In every other case both flags are
        /// cleared.
        /// </summary>
        public void ValidateLookBack()
        {
            // The flag is cleared first so that a pass, or an unticked box, leaves no failure flag
            // from an earlier call.
            BriteRel.Validate = false;
            if (chk_lookback.Checked == true)
            {
                // Example: with look-back ticked, a claim of 0 fails and a claim of 1,000 passes.
                if (SetValue(txt_claim.Text.ToString()) <= 0)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("You must fill up ‘Home Carer Tax Credit’ if ‘Look Back Year’ is ticked");
                    ValidateAll = true;

                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_HomeCarers.Visible = true;
                    pnl_HomeCarers.Top = 18;
                    // The body is sized to the home carers panel with 2 extra pixels at the bottom
                    // and the right.
                    pnl_Body.Height = pnl_HomeCarers.Top + pnl_HomeCarers.Height + 2;
                    pnl_Body.Width = pnl_HomeCarers.Left + pnl_HomeCarers.Width + 2;
                    txt_claim.Focus();
                    return;

                }
                else
                {
                    BriteRel.Validate = false;
                    ValidateAll = false;
                }
            }
            else
            {
                BriteRel.Validate = false;
                ValidateAll = false;
            }
        }


        /// <summary>
        /// Checks that the number of incapacitated children does not exceed the children on record
        /// for this client and tax year, as counted by RelateFunctions.ChildrenCount. When the
        /// check passes and the allowance amount is still zero or below, it fills in a default
        /// amount per child.
        /// </summary>
        public void ValidateNumInCapChild()
        {
            BriteRel.Validate = false;
            double intNumInCapChild = 0;
            intNumInCapChild = SetDoubleValue(txt_numincapchild_cy.Text.ToString());
            // Example: 3 incapacitated children against 2 on record fails, and the incapacitated
            // child panel is shown alone with focus on the number.
            if (intNumInCapChild > RelateFunctions.ChildrenCount(BriteRel.ClientID, BriteRel.PTaxYearID))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("‘Number of incapacited children’ cannot exceed ‘Number of children’");
                ValidateAll = true;
                PanelVisibleFalse();
                pnl_Link.Visible = false;
                pnl_IncapacitatedChildTaxCredit.Visible = true;
                pnl_IncapacitatedChildTaxCredit.Top = 18;
                pnl_Body.Height = pnl_IncapacitatedChildTaxCredit.Top + pnl_IncapacitatedChildTaxCredit.Height;
                pnl_Body.Width = pnl_IncapacitatedChildTaxCredit.Left + pnl_IncapacitatedChildTaxCredit.Width + 2;
                txt_numincapchild_cy.Focus();
                return;
            }
            else
            {
                // The default needs a child count above zero on objPInfo and at least one
                // incapacitated child. An amount already above zero is kept as entered.
                if (objPInfo.Nochildren > 0 && intNumInCapChild > 0)
                {
                    if (SetDoubleValue(txt_incapchildallowamt_cy.EditValue) <= 0)
                    {
                        // The default is 3,800 per child from tax year 2025 and 3,500 per child
                        // before that, so 2 children give 7,600 in 2025 and 7,000 in 2024.
                        if (BriteRel.TaxYear >= 2025)
                        {

                            txt_incapchildallowamt_cy.EditValue = (intNumInCapChild * 3800);
                        }
                        else
                        {
                            txt_incapchildallowamt_cy.EditValue = (intNumInCapChild * 3500);
                        }
                    }
                }

                // Both flags are cleared so that later steps treat this check as passed.
                BriteRel.Validate = false;
                ValidateAll = false;
            }
        }


        /// <summary>Validates the incapacitated child tax credit entries</summary>
        /// <remarks>
        ///	Requires the number of incapacitated children when an allowance amount is entered,
        ///	then checks the dates of birth against that number.
        /// </remarks>
        /// <seealso cref="ValidateChild"/>
        public void ValidateIncapChildAmount() {
            // Starting with no failure means the finally block runs ValidateChild unless the check
            // below sets the flag.
            BriteRel.Validate = false;
            double nummonth = 0;
            try {
                nummonth = SetDoubleValue(txt_numincapchild_cy.Text.ToString());
                // Example: an allowance amount of 3,500 with the number set to 0 fails. With the
                // number set to 1 it passes here, and ValidateChild then checks the dates of birth
                // against 1.
                if (SetDoubleValue(txt_incapchildallowamt_cy.Text.ToString()) > 0 && nummonth <= 0) {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("You must fill up 'Number of Incapacited Child Tax Credit' If 'Incapacited Child Allow Amount' is filled");
                    ValidateAll = true;
                    // On failure only the incapacitated child panel is shown, with focus on the
                    // number, which is the same layout ValidateNumInCapChild uses.
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_IncapacitatedChildTaxCredit.Visible = true;
                    pnl_IncapacitatedChildTaxCredit.Top = 18;
                    pnl_Body.Height = pnl_IncapacitatedChildTaxCredit.Top + pnl_IncapacitatedChildTaxCredit.Height;
                    pnl_Body.Width = pnl_IncapacitatedChildTaxCredit.Left + pnl_IncapacitatedChildTaxCredit.Width + 2;
                    txt_numincapchild_cy.Focus();
                } else {
                    BriteRel.Validate = false;
                    ValidateAll = false;
                }
            } catch (Exception) {
                
            } finally {
                // ValidateChild runs unless the required-field check failed, and the flags it
                // sets are the ones left in place.
                if (!BriteRel.Validate) {
                    ValidateChild();
                }
            }
        }

        // The section markers on the link list, as the earlier years' screens set them.

        
        private void CheckStatus1()
        {
            // The personal tax credit marker pic1 shows only when the amount is above zero.
            if (this.SetDoubleValue(this.txt_amount.Text.Trim()) > 0.0)
            {
                pic1.Visible = true;
            }
            else
            {
                pic1.Visible = false;
            }
        }



        /// <summary>
        /// The home carer marker shows for a claim above zero, and also when the look-back year is
        /// ticked with no claim.
        /// </summary>
        private void CheckStatus2()
        {
            if (this.SetDoubleValue(this.txt_claim.Text.Trim()) > 0.0)
            {
                pic2.Visible = true;
            }
            else if (this.chk_lookback.Checked)
            {
                pic2.Visible = true;
            }
            else
            {
                pic2.Visible = false;
            }
        }



        /// <summary>
        /// The PAYE marker pic3 shows when either the self box or the spouse box is ticked.
        /// </summary>
        private void CheckStatus3()
        {
            if (this.chk_payeself.Checked || this.chk_payespouse.Checked)
            {
                pic3.Visible = true;
            }
            else
            {
                pic3.Visible = false;
            }
        }


        /// <summary>
        /// The blind persons marker pic4 follows the self and spouse boxes in the same way.
        /// </summary>
        private void CheckStatus4()
        {
            if (this.chk_blindallowself.Checked || this.chk_blindallowspouse.Checked)
            {
                pic4.Visible = true;
            }
            else
            {
                pic4.Visible = false;
            }
        }



        /// <summary>
        /// The guide dog marker pic5 shows when either count, read as an integer, is above zero.
        /// </summary>
        private void CheckStatus5()
        {
            if (this.SetIntegerValue(this.txt_dogcreditself.Text) > 0 || this.SetIntegerValue(this.txt_dogcreditspouse.Text) > 0)
            {
                pic5.Visible = true;
            }
            else
            {
                pic5.Visible = false;
            }
        }



        /// <summary>
        /// The dependent relative marker shows when any of the four current-year values is above
        /// zero, and it then hides the last-year marker pic66. After this check and CheckStatus66
        /// have run, only one of the pair is visible.
        /// </summary>
        private void CheckStatus6()
        {
            if (this.SetDoubleValue(this.txt_norelative_cy.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_relativeallow_cy.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_norelativespouse_cy.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_relativeallowspouse_cy.Text.Trim()) > 0.0)
            {
                pic6.Visible = true;
                pic66.Visible = false;
            }
            else
            {
                pic6.Visible = false;
            }
        }



        /// <summary>
        /// Shows pic66 in pic6's place when pic6 is hidden and a last-year value is above zero.
        /// This method only turns pic66 on; CheckStatus6 is what turns it off.
        /// </summary>
        private void CheckStatus66()
        {
            if (!pic6.Visible)
            {
                if (this.SetDoubleValue(this.txt_norelative_ly.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_relativeallow_ly.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_norelativespouse_ly.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_relativeallowspouse_ly.Text.Trim()) > 0.0)
                {
                    pic66.Visible = true;
                    // Copying pic6's Top and Left puts the last-year marker in the same spot on
                    // the link list.
                    pic66.Top = pic6.Top;
                    pic66.Left = pic6.Left;
                }
            }
        }



        /// <summary>
        /// The employing a carer marker follows the same current-year rule as CheckStatus6 and
        /// hides pic77 when pic7 shows.
        /// </summary>
        private void CheckStatus7()
        {
            if (this.SetDoubleValue(this.txt_incappersonallow_cy.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_incappersonallowspouse_cy.Text.Trim()) > 0.0)
            {
                pic7.Visible = true;
                pic77.Visible = false;
            }
            else
            {
                pic7.Visible = false;
            }
        }



        /// <summary>
        /// The last-year carer marker shows in pic7's place, but only while pic7 is hidden.
        /// </summary>
        private void CheckStatus77()
        {
            if (!pic7.Visible)
            {
                if (this.SetDoubleValue(this.txt_incappersonallow_ly.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_incappersonallowspouse_ly.Text.Trim()) > 0.0)
                {
                    pic77.Visible = true;
                    pic77.Top = pic7.Top;
                    pic77.Left = pic7.Left;
                }
            }
        }



        /// <summary>
        /// The permanent health benefit marker is set from the current-year amounts for self or
        /// spouse, and it hides pic88 when it shows.
        /// </summary>
        private void CheckStatus8()
        {
            if (this.SetDoubleValue(this.txt_amthealthself_cy.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_amthealthspouse_cy.Text.Trim()) > 0.0)
            {
                pic8.Visible = true;
                pic88.Visible = false;
            }
            else
            {
                pic8.Visible = false;
            }
        }



        /// <summary>
        /// The last-year permanent health marker takes pic8's position when pic8 is hidden.
        /// </summary>
        private void CheckStatus88()
        {
            if (!pic8.Visible)
            {
                if (this.SetDoubleValue(this.txt_amthealthself_ly.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_amthealthspouse_ly.Text.Trim()) > 0.0)
                {
                    pic88.Visible = true;
                    pic88.Top = pic8.Top;
                    pic88.Left = pic8.Left;
                }
            }
        }



        private void CheckStatus10()
        {
            // Amounts for self or spouse each count, and so does any row in the share grids (in 2024
            // the shares-issued grid is the one for shares issued three months before).
            // The marker hides only when all amounts are zero and every grid is empty.
            if (this.SetDoubleValue(this.txt_amtsharesthreeyearsbeforeself.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_amtsharesthreeyearsbeforespouse.Text.Trim()) > 0.0 || SetDoubleValue(this.txt_amtclaimedcarryfwdself.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_amtclaimedcarryfwdspouse.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_amtclaimedcarryfwdnotusedself.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_amtclaimedcarryfwdnotusedspouse.Text.Trim()) > 0.0 || this.gridView_SharesITMB.RowCount > 0 || this.grdView_Sharesissueafterbudget.RowCount > 0 || this.grdView_Sharescurrentyearsheldminsevenyear.RowCount > 0)
            {
                pic10.Visible = true;
            }
            else
            {
                pic10.Visible = false;
            }
        }



        /// <summary>
        /// The film relief marker hides pic122 when the current-year amounts for self or spouse are
        /// above zero.
        /// </summary>
        private void CheckStatus12()
        {
            if (this.SetDoubleValue(this.txt_amtfilmself_cy.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_amtfilmspouse_cy.Text.Trim()) > 0.0)
            {
                pic12.Visible = true;
                pic122.Visible = false;
            }
            else
            {
                pic12.Visible = false;
            }
        }



        /// <summary>
        /// The last-year film relief marker shows in pic12's place while pic12 is hidden.
        /// </summary>
        private void CheckStatus122()
        {
            if (!pic12.Visible)
            {
                if (this.SetDoubleValue(this.txt_amtfilmself_ly.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_amtfilmspouse_ly.Text.Trim()) > 0.0)
                {
                    pic122.Visible = true;
                    pic122.Top = pic12.Top;
                    pic122.Left = pic12.Left;
                }
            }
        }



        /// <summary>
        /// The tuition marker shows for a student name, a course amount above zero or a part-time
        /// tick. Only the fields ending in 1 are read.
        /// </summary>
        private void CheckStatus13()
        {
            if (this.txt_nameofstudent1.Text.Trim().Length > 0 || this.SetDoubleValue(this.txt_amountpercourse1.Text.Trim()) > 0.0 || this.chk_parttimecourse1.Checked)
            {
                pic13.Visible = true;
                pic133.Visible = false;
            }
            else
            {
                pic13.Visible = false;
            }
        }



        private void CheckStatus133()
        {
        }



        /// <summary>
        /// The incapacitated child marker shows when the current-year number or the allowance
        /// amount is above zero.
        /// </summary>
        private void CheckStatus14()
        {
            if (this.SetDoubleValue(this.txt_numincapchild_cy.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_incapchildallowamt_cy.Text.Trim()) > 0.0)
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
        /// The last-year incapacitated child marker shows in pic14's place while pic14 is hidden.
        /// </summary>
        private void CheckStatus144()
        {
            if (!pic14.Visible)
            {
                if (this.SetDoubleValue(this.txt_numincapchild_ly.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_incapchildallowamt_ly.Text.Trim()) > 0.0)
                {
                    pic144.Visible = true;
                    pic144.Top = pic14.Top;
                    pic144.Left = pic14.Left;
                }
            }
        }


        /// <summary>
        /// The medical insurance marker shows for any filled name, any premium, amount paid or
        /// months above zero, or a ticked child box, in the first policy row for self or spouse.
        /// </summary>
        private void CheckStatus16()
        {
            if (this.txt_mednameself1_cy.Text.Trim().Length > 0 || this.SetDoubleValue(this.txt_medamtgrosspremiumself1_cy.Text.Trim()) > 0.0 || this.chk_medischildself1_cy.Checked || this.SetDoubleValue(this.txt_medamtpaidself1_cy.Text.Trim()) > 0.0 || this.SetIntegerValue(this.txt_medmonthsself1_cy.Text.Trim()) > 0 || this.txt_mednamespouse1_cy.Text.Trim().Length > 0 || this.SetDoubleValue(this.txt_medamtgrosspremiumspouse1_cy.Text.Trim()) > 0.0 || this.chk_medischildspouse1_cy.Checked || this.SetDoubleValue(this.txt_medamtpaidspouse1_cy.Text.Trim()) > 0.0 || this.SetIntegerValue(this.txt_medmonthsspouse1_cy.Text.Trim()) > 0)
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
            if (!pic16.Visible)
            {
                if (this.txt_mednameself1_cy.Text.Trim().Length > 0 || this.SetDoubleValue(this.txt_medamtgrosspremiumself1_cy.Text.Trim()) > 0.0 || this.chk_medischildself1_cy.Checked || this.SetDoubleValue(this.txt_medamtpaidself1_cy.Text.Trim()) > 0.0 || this.SetIntegerValue(this.txt_medmonthsself1_cy.Text.Trim()) > 0 || this.txt_mednamespouse1_cy.Text.Trim().Length > 0 || this.SetDoubleValue(this.txt_medamtgrosspremiumspouse1_cy.Text.Trim()) > 0.0 || this.chk_medischildspouse1_cy.Checked || this.SetDoubleValue(this.txt_medamtpaidspouse1_cy.Text.Trim()) > 0.0 || this.SetIntegerValue(this.txt_medmonthsspouse1_cy.Text.Trim()) > 0)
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


        /// <summary>
        /// pic17 and pic177 are set here rather than in CheckStatus17. Any amount above zero sets
        /// the marker, while text fields such as company, tax number and date count only when their
        /// trimmed text is longer than one character, so a single "A" leaves the marker off.
        /// </summary>
        private void CheckStatus177()
        {
            if (this.SetDoubleValue(this.txt_SureAllowance_amteliself.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_SureAllowance_amtelispouse.Text.Trim()) > 0.0 || this.txt_SureAllowance_companyself.Text.Trim().Length > 1 || this.txt_SureAllowance_companyspouse.Text.Trim().Length > 1 || this.txt_SureAllowance_taxnumberself.Text.Trim().Length > 1 || this.txt_SureAllowance_taxnumberspouse.Text.Trim().Length > 1 || this.dt_SureAllowance_suredateself.Text.Trim().Length > 1 || this.dt_SureAllowance_suredatespouse.Text.Trim().Length > 1 || this.SetDoubleValue(this.txt_SureAllowance_amttotaldeductself.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_SureAllowance_amttotaldeductspouse.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_SureAllowance_amtoneyearbeforeself.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_SureAllowance_amtoneyearbeforespouse.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_SureAllowance_amttwoyearsbeforeself.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_SureAllowance_amttwoyearsbeforespouse.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_SureAllowance_amtthreeyearsbeforeself.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_SureAllowance_amtthreeyearsbeforespouse.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_SureAllowance_amtfouryearsbeforeself.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_SureAllowance_amtfouryearsbeforespouse.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_SureAllowance_amtfiveyearsbeforeself.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_SureAllowance_amtfiveyearsbeforespouse.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_SureAllowance_amtsixyearsbeforeself.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_SureAllowance_amtsixyearsbeforespouse.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_SureAllowance_amttobecarriedfwself.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_SureAllowance_amttobecarriedfwspouse.Text.Trim()) > 0.0)
            {
                this.pic17.Visible = true;
                this.pic177.Visible = false;
            }
            else
            {
                this.pic17.Visible = false;
            }
        }


        /// <summary>
        /// The SCI investments marker pic18 shows while its grid view has at least one row.
        /// </summary>
        private void CheckStatus18()
        {
            if (this.grdView_SCIinvestments.RowCount > 0)
            {
                this.pic18.Visible = true;
            }
            else
            {
                this.pic18.Visible = false;
            }
        }


        /// <summary>
        /// The owner occupier marker shows for an amount above zero or for either property
        /// incentive box ticked, and in both cases it hides pic199.
        /// </summary>
        private void CheckStatus19()
        {
            if (this.SetDoubleValue(this.txt_occupierreliefself_cy.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_occupierreliefspouse_cy.Text.Trim()) > 0.0)
            {
                this.pic19.Visible = true;
                this.pic199.Visible = false;
            }
            else if (this.chk_indicatepropincentiveself.Checked || this.chk_indicatepropincentivespouse.Checked)
            {
                this.pic19.Visible = true;
                this.pic199.Visible = false;
            }
            else
            {
                this.pic19.Visible = false;
            }
        }



        /// <summary>
        /// The last-year owner occupier marker is read from the last-year amounts only and takes
        /// pic19's place while pic19 is hidden.
        /// </summary>
        private void CheckStatus199()
        {
            if (!this.pic19.Visible)
            {
                if (this.SetDoubleValue(this.txt_occupierreliefself_ly.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_occupierreliefspouse_ly.Text.Trim()) > 0.0)
                {
                    this.pic199.Visible = true;
                    this.pic199.Top = pic19.Top;
                    this.pic199.Left = pic19.Left;
                }
            }
        }



        /// <summary>
        /// The job assist marker hides pic220 when the current-year amounts for self or spouse are
        /// above zero.
        /// </summary>
        private void CheckStatus20()
        {
            if (this.SetDoubleValue(this.txt_amtjobclaimself_cy.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_amtjobclaimspouse_cy.Text.Trim()) > 0.0)
            {
                this.pic20.Visible = true;
                this.pic220.Visible = false;
            }
            else
            {
                this.pic20.Visible = false;
            }
        }



        /// <summary>
        /// The last-year job assist marker shows in pic20's place while pic20 is hidden.
        /// </summary>
        private void CheckStatus220()
        {
            if (!this.pic20.Visible)
            {
                if (this.SetDoubleValue(this.txt_amtjobclaimself_ly.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_amtjobclaimspouse_ly.Text.Trim()) > 0.0)
                {
                    this.pic220.Visible = true;
                    this.pic220.Top = pic20.Top;
                    this.pic220.Left = pic20.Left;
                }
            }
        }



        /// <summary>
        /// The seafarer's allowance marker shows when days, salary or claim is above zero for self
        /// or spouse, and it then hides pic210.
        /// </summary>
        private void CheckStatus21()
        {
            if (this.SetDoubleValue(this.txt_seanodaysself_cy.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_seasalaryself_cy.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_seaclaimself_cy.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_seanodaysspouse_cy.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_seasalaryspouse_cy.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_seaclaimspouse_cy.Text.Trim()) > 0.0)
            {
                this.pic21.Visible = true;
                this.pic210.Visible = false;
            }
            else
            {
                this.pic21.Visible = false;
            }
        }


        /// <summary>
        /// The assistance dog marker pic55 shows when the integer count for self or spouse is above
        /// zero.
        /// </summary>
        private void CheckStatus55()
        {
            if (this.SetIntegerValue(this.txt_assistdogself.Text) > 0 || this.SetIntegerValue(this.txt_assistdogspouse.Text) > 0)
            {
                pic55.Visible = true;
            }
            else
            {
                pic55.Visible = false;
            }
        }



        // File 210 page 9 File
        private void CheckStatus210()
        {
            // The last-year seafarer marker is checked only while pic21 is hidden and is placed
            // where pic21 sits.
            if (pic21.Visible == false)
            {
                if (SetDoubleValue(txt_seanodaysself_ly.Text.Trim()) > 0 ||
                    SetDoubleValue(txt_seasalaryself_ly.Text.Trim()) > 0 ||
                    SetDoubleValue(txt_seaclaimself_ly.Text.Trim()) > 0 ||
                    SetDoubleValue(txt_seanodaysspouse_ly.Text.Trim()) > 0 ||
                    SetDoubleValue(txt_seasalaryspouse_ly.Text.Trim()) > 0 ||
                    SetDoubleValue(txt_seaclaimspouse_ly.Text.Trim()) > 0)
                {
                    pic210.Visible = true;
                    pic210.Top = pic21.Top;
                    pic210.Left = pic21.Left;
                }
            }
        }


        /// <summary>
        /// The rent tax credit marker shows for any rent amount above zero, or when the address,
        /// landlord or landlordppsn text is longer than one character.
        /// </summary>
        private void CheckStatus23()
        {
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


        /// <summary>
        /// For the last-year rent marker, pic230 is kept hidden from tax year 2018 even when
        /// last-year data exist, while before 2018 it shows. The amount branch and the branch that
        /// reads textEdit30, textEdit31 and textEdit32 (with the longer-than-one-character rule)
        /// both apply this year split.
        /// </summary>
        private void CheckStatus230()
        {
            if (pic23.Visible == false)
            {
                if (SetDoubleValue(txt_rentpaid_ly.Text.Trim()) > 0 || SetDoubleValue(txt_rentpaids55_ly.Text.Trim()) > 0 || SetDoubleValue(txt_rentpaidspouse_ly.Text.Trim()) > 0 || SetDoubleValue(txt_rentpaids55spouse_ly.Text.Trim()) > 0)
                {
                    if (BriteRel.TaxYear >= 2018)
                    {
                        pic230.Visible = false;
                    }
                    else
                    {
                        pic230.Visible = true;
                    }
                    // The position is copied in both year ranges, so whenever pic230 shows, it
                    // sits on pic23's spot.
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


        /// <summary>
        /// The year of marriage marker shows for spouse income or a repayment claim above zero, or
        /// when the year of marriage box is ticked.
        /// </summary>
        private void CheckStatus24()
        {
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


        /// <summary>
        /// Unlike most last-year markers, pic240 keeps its own position rather than taking pic24's.
        /// </summary>
        private void CheckStatus240()
        {
            if (pic24.Visible == false)
            {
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


        /// <summary>
        /// The one parent family marker follows the current-year claim box and hides pic250 when it
        /// shows.
        /// </summary>
        private void CheckStatus25()
        {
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


        /// <summary>
        /// The last-year one parent family marker shows only while pic25 is hidden, and it keeps
        /// its own position.
        /// </summary>
        private void CheckStatus250()
        {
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


        /// <summary>
        /// The approved sports bodies marker is set from the current-year amounts for self or
        /// spouse.
        /// </summary>
        private void CheckStatus27()
        {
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


        /// <summary>
        /// The last-year sports bodies marker shows in pic27's place while pic27 is hidden.
        /// </summary>
        private void CheckStatus270()
        {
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


        /// <summary>
        /// The nursing home marker shows for an expense or deduction above zero, or for any text in
        /// the first nursing home memo.
        /// </summary>
        private void CheckStatus28()
        {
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


        /// <summary>
        /// The last-year nursing home marker shows in pic28's place while pic28 is hidden.
        /// </summary>
        private void CheckStatus280()
        {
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


        /// <summary>
        /// The widowed tax credit marker pic29 shows only when the amount is above zero.
        /// </summary>
        private void CheckStatus29()
        {
            if (SetDoubleValue(txt_Widowedamount.Text.Trim()) > 0)
            {
                pic29.Visible = true;
            }
            else
            {
                pic29.Visible = false;
            }
        }


        /// <summary>
        /// The other health expenses marker shows when medical expenses, deductions or total
        /// expenses are above zero.
        /// </summary>
        private void CheckStatus30()
        {
            if (SetDoubleValue(txt_amtmedexpenses_cy.Text.Trim()) > 0 || SetDoubleValue(txt_totaldeductionsO_cy.Text.Trim()) > 0 || SetDoubleValue(txt_totalexpenses_cy.Text.Trim()) > 0)
            {
                pic30.Visible = true;
            }
            else
            {
                pic30.Visible = false;
            }
        }


        /// <summary>
        /// The last-year health expenses marker shows in pic30's place while pic30 is hidden.
        /// </summary>
        private void CheckStatus301()
        {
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



        /// <summary>
        /// The age tax credit marker pic40 shows when the amount is above zero.
        /// </summary>
        private void CheckStatus40()
        {
            if (SetDoubleValue(txt_amtagetaxcredit.Text.Trim()) > 0)
            {
                pic40.Visible = true;
            }
            else
            {
                pic40.Visible = false;
            }
        }





        /// <summary>
        /// picSingle shows while the single person grid view has any rows.
        /// </summary>
        private void CheckStatus404()
        {
            if (gridViewSinglePerson.RowCount > 0)
            {
                picSingle.Visible = true;
            }
            else
            {
                picSingle.Visible = false;
            }
        }



        /// <summary>
        /// pic99 follows the self amount in txt_hriOnlineClaimSelf.
        /// </summary>
        private void CheckStatus99()
        {
            if (SetDoubleValue(txt_hriOnlineClaimSelf.Text.Trim()) > 0)
            {
                pic99.Visible = true;
            }
            else
            {
                pic99.Visible = false;
            }
        }



        /// <summary>
        /// The earned income credit marker follows the self and spouse boxes.
        /// </summary>
        private void CheckStatus31()
        {
            if (chk_earnedincomecreditself.Checked || chk_earnedincomecreditspouse.Checked)
            {
                pic31.Visible = true;
            }
            else
            {
                pic31.Visible = false;
            }
        }



        /// <summary>
        /// The fisher tax credit marker pic35 shows when days at sea, read as integers, are above
        /// zero for self or spouse.
        /// </summary>
        private void CheckStatus350()
        {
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
        /// The Stay and Spend marker shows when a claim total is above zero or the receipts grid
        /// holds a row.
        /// </summary>
        private void CheckStatus36()
        {
            if (SetDoubleValue(txt_ssTotalClaimSelf.Text.Trim()) > 0 || SetDoubleValue(txt_ssTotalClaimSpouse.Text.Trim()) > 0 || grdViewStaySpendTax.RowCount > 0)
            {
                pic36.Visible = true;
            }
            else
            {
                pic36.Visible = false;
            }
        }


        /// <summary>
        /// The sea-going naval marker is set from the current-year integers for self or spouse.
        /// </summary>
        private void CheckStatus37()
        {
            if (SetIntegerValue(txt_seaGoingNavalSelf_cy.Text) > 0 ||
                SetIntegerValue(txt_seaGoingNavalSpouse_cy.Text) > 0)
            {
                pic37.Visible = true;
            }
            else
            {
                pic37.Visible = false;
            }
        }

        /// <summary>
        /// The last-year sea-going naval marker, unlike the other last-year checks, also turns
        /// pic370 off, both when no last-year value is set and when pic37 shows. Its state
        /// therefore never carries over from an earlier refresh.
        /// </summary>
        private void CheckStatus370()
        {
            if (!pic37.Visible)
            {
                if (SetIntegerValue(txt_seaGoingNavalSelf_ly.Text) > 0 ||
                    SetIntegerValue(txt_seaGoingNavalSpouse_ly.Text) > 0)
                {
                    pic370.Visible = true;
                    pic370.Top = pic37.Top;
                    pic370.Left = pic37.Left;
                }
                else
                {
                    pic370.Visible = false;
                }
            }
            else
            {
                pic370.Visible = false;
            }
        }


        /// <summary>
        /// The rent tax credit details marker shows for any rent or property confirmation box
        /// ticked for self or spouse, or for a row in the rent tax credit grid.
        /// </summary>
        private void CheckStatus91()
        {
            if (chk_rentConfirmationSelf1.Checked ||
                chk_rentConfirmationSelf2.Checked ||
                chk_rentConfirmationSelf3.Checked ||
                chk_rentConfirmationSpouse1.Checked ||
                chk_rentConfirmationSpouse2.Checked ||
                chk_rentConfirmationSpouse3.Checked ||
                chk_propertyConfirmationSelf1.Checked ||
                chk_propertyConfirmationSelf2.Checked ||
                chk_propertyConfirmationSpouse1.Checked ||
                chk_propertyConfirmationSpouse2.Checked ||
                 gridView_RentTaxCredit.RowCount > 0
                 )
            {
                pic91.Visible = true;
            }
            else
            {
                pic91.Visible = false;
            }
        }


        /// <summary>
        /// The mortgage interest marker shows when txt_lptid is longer than one character, when any
        /// of the three self values is above zero as an integer, or when the grid has a row.
        /// </summary>
        private void CheckStatus92()
        {
            if (txt_lptid.Text.Trim().Length > 1 ||
                SetIntegerValue(txt_loanvalueprevyearself.Text) > 0 ||
                SetIntegerValue(txt_interestpaidcurrentyearself.Text) > 0 ||
                SetIntegerValue(txt_interestpaidprevyearself.Text) > 0 ||
                gvw_MortgageInterestTaxCredit.RowCount > 0)
            {
                pic92.Visible = true;
            }
            else
            {
                pic92.Visible = false;
            }
        }

        /// <summary>
        /// Counts the date edits in pnl_dob that hold a date and requires that count to equal the
        /// number of incapacitated children. On a mismatch both flags turn true, a message is shown
        /// and focus moves to the number; on a match both flags are cleared.
        /// </summary>
        public void ValidateChild() {

            // This local count is separate from the form's count field that the section links set.
            int count = 0;
            // Every child control of pnl_dob is visited in Controls order.
            for (int i = 0; i < pnl_dob.Controls.Count; i++) {
                try {
                    // Convert.ToDateTime(null) gives DateTime.MinValue, so an edit left at that
                    // value is not counted. A child control that is not a DateEdit throws on the
                    // cast and is passed over by the catch.
                    if (System.Convert.ToDateTime(((DevExpress.XtraEditors.DateEdit)pnl_dob.Controls[i]).DateTime) !=  System.Convert.ToDateTime(null)) {
                        count++;
                    }
                } catch { }
            }

            // Example: 2 incapacitated children with only one date entered compares 1 against 2
            // and fails, while 0 children with no dates passes.
            if (SetIntegerValue(txt_numincapchild_cy.Text) != count) {
                BriteRel.Validate = true;
                ValidateAll = true;
                RelateMessage.MsgInformation("Number of dates of birth of incapacitated children cannot differ from number of incapacitated children");
                txt_numincapchild_cy.Focus();
            } else {
                BriteRel.Validate = false;
                ValidateAll = false;
            }
        }
    }
}
