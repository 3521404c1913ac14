/*
 * Part of the frmPersonalTaxCredits2023 form: it styles panels to match the chosen skin, locks the
 * current-year entry controls, and keeps several credit fields consistent as the user types.
 * Text-changed handlers set the shared boolChange flag and recompute derived totals: the
 * incapacitated child allowance, net nursing home expenses and net other health expenses.
 * Date-of-birth editors in pnl_dob are checked against the entered child count and a date range.
 * The approved sports bodies validators report failure through BriteRel.Validate and ValidateAll,
 * and show and focus the failing panel. Single person child credit rows are loaded into a grid,
 * and the current record object is copied into the detail editors.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using PT_BusinessLayer;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using Newtonsoft.Json.Linq;
using System.ComponentModel.Design;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraCharts;
using DevExpress.XtraReports.UI;
using DevExpress.Utils;
using Microsoft.Identity.Client;
using System.Runtime.Remoting.Messaging;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2023 : frm_Master
    {
        /// <summary>
        /// Passes the panel to the RelateFunctions method that matches BriteRel.ThemeSkinName.
        /// Names are matched exactly and case-sensitively, so "Office 2007 Blue" is handled but
        /// "office 2007 blue" is not, and "Office2003" must be written without a space. Any skin
        /// name not listed here, including null, falls to the default case and leaves the panel as
        /// it was.
        /// </summary>
        private void CheckTheme(PanelControl pnl)
        {
            switch (BriteRel.ThemeSkinName)
            {
                case "The Asphalt World":
                    RelateFunctions.ChangeThemeAsphaltWorld(pnl);
                    break;

                case "Black":
                    RelateFunctions.ChangeThemeBlack(pnl);
                    break;

                case "Blue":
                    RelateFunctions.ChangeThemeBlue(pnl);
                    break;

                case "Caramel":
                    RelateFunctions.ChangeThemeCaramel(pnl);
                    break;

                case "Coffee":
                    RelateFunctions.ChangeThemeCoffie(pnl);
                    break;

                case "Flat":
                    RelateFunctions.ChangeThemeFlat(pnl);
                    break;

                case "Glass Oceans":
                    RelateFunctions.ChangeThemeGlassOceans(pnl);
                    break;

                case "iMaginary":
                    RelateFunctions.ChangeThemeiMaginary(pnl);
                    break;

                case "Lilian":
                    RelateFunctions.ChangeThemeLilian(pnl);
                    break;

                case "Liquid Sky":
                    RelateFunctions.ChangeThemeLiquidSky(pnl);
                    break;

                case "London Liquid Sky":
                    RelateFunctions.ChangeThemeLondonLiquidSky(pnl);
                    break;

                case "Money Twins":
                    RelateFunctions.ChangeThemeMoneyTwins(pnl);
                    break;

                case "Office2003":
                    RelateFunctions.ChangeThemeOffice2003(pnl);
                    break;

                case "Office 2007 Black":
                    RelateFunctions.ChangeThemeOffice2007Black(pnl);
                    break;

                case "Office 2007 Blue":
                    RelateFunctions.ChangeThemeOffice2007Blue(pnl);
                    break;

                case "Office 2007 Silver":
                    RelateFunctions.ChangeThemeOffice2007Silver(pnl);
                    break;

                case "Stardust":
                    RelateFunctions.ChangeThemeStardust(pnl);
                    break;

                case "Xmas 2008 Blue":
                    RelateFunctions.ChangeThemeXmas2008Blue(pnl);
                    break;

                case "Style3D":
                    RelateFunctions.ChangeThemeStyle3D(pnl);
                    break;

                case "UltraFlat":
                    RelateFunctions.ChangeThemeUltraFlat(pnl);
                    break;

                default:
                    break;
            }
        }
        /// <summary>
        /// Puts the current-year section into read-only mode by setting Enabled to false on every
        /// entry panel, on the add, edit, delete, save and cancel buttons of the list-style
        /// credits, and on the rent and property confirmation checkboxes. Nothing here turns them
        /// back on, so whatever re-enables the section must do so control by control.
        /// </summary>
        private void DisabledCurrentYearDetails()
        {
            pnl_StayAndSpend.Enabled = false;
            pnl_ApprovedBodies.Enabled = false;
            pnl_BlindGuideDogTaxCredit.Enabled = false;
            pnl_AssistanceDog.Enabled = false;
            pnl_DependentRelativeTaxCredit.Enabled = false;
            pnl_EmployingCarer.Enabled = false;
            pnl_FilmRelief.Enabled = false;
            pnl_OtherHealthExpenses.Enabled = false;
            pnl_HomeCarers.Enabled = false;
            pnl_IncapacitatedChildTaxCredit.Enabled = false;
            pnl_JobAssistAllowance.Enabled = false;
            pnl_MedicalInsurance.Enabled = false;
            pnl_OwnerOccupierRelief.Enabled = false;
            pnl_PAYETaxCredit.Enabled = false;
            pnl_PermanentHealthBenefit.Enabled = false;
            pnl_PersonalTaxCredit.Enabled = false;
            pnl_RentTaxCredit.Enabled = false;
            pnl_SeafarerAllowance.Enabled = false;
            pnl_SeedCapitalBusinessScheme.Enabled = false;
            pnl_SharesIssuedEntryAfterBudget.Enabled = false;
            btn_SharesissueafterbudgetAdd.Enabled = false;
            btn_Sharesissueafterbudget_Edit.Enabled = false;
            btn_Sharesissueafterbudget_Del.Enabled = false;
            // This panel is hidden, not disabled, so it drops out of the layout instead of being
            // shown greyed out.
            pnl_SharesITMB.Visible = false;
            pnl_TutionFees.Enabled = false;
            pnl_YearOfMarriageCredit.Enabled = false;
            pnl_NursingHomeExpenses.Enabled = false;
            pnl_AgeTaxCredit.Enabled = false;
            pnl_WidowedTaxCredit.Enabled = false;
            pnl_HomeIncentive.Enabled = false;
            pnl_EarnedIncomeCredit.Enabled = false;
            pnl_FisherTaxCredits.Enabled = false;
            btn_ChildAdd.Enabled = false;
            btn_ChildEdit.Enabled = false;
            btn_ChildDelete.Enabled = false;
            btn_ChildCancel.Enabled = false;
            pnl_PrimaryClaimant.Enabled = false;
            pnl_Relinquishing.Enabled = false;
            pnl_ClaimSinglePerson.Enabled = false;
            pnl_SinglePersonChildDetails.Enabled = false;
            pnl_SureAllowances.Enabled = false;
            pnl_SCIinvestments_Entry.Enabled = false;
            btn_SCIinvestments_Add.Enabled = false;
            btn_SCIinvestments_Edit.Enabled = false;
            btn_SCIinvestments_Delete.Enabled = false;
            pnl_SeaNaval.Enabled = false;
            btn_SITMB_Add.Enabled = false;
            btn_SITMB_Edit.Enabled = false;
            btn_SITMB_Delete.Enabled = false;
            pnl_SharesITMB_Entry.Enabled = false;
            btn_SCIShares_Add.Enabled = false;
            btn_SCIShares_Edit.Enabled = false;
            btn_SCIShares_Delete.Enabled = false;
            pnl_SCIinvestmentsShares_Entry.Enabled = false;
            btn_RentTaxCredit_Add.Enabled = false;
            btn_RentTaxCredit_Edit.Enabled = false;
            btn_RentTaxCredit_Delete.Enabled = false;
            pnl_RentTaxCredit_Entry_New.Enabled = false;
            chk_rentConfirmationSelf1.Enabled = false;
            chk_rentConfirmationSpouse1.Enabled = false;
            chk_rentConfirmationSelf2.Enabled = false;
            chk_rentConfirmationSpouse2.Enabled = false;
            chk_rentConfirmationSelf3.Enabled = false;
            chk_rentConfirmationSpouse3.Enabled = false;
            chk_propertyConfirmationSelf1.Enabled = false;
            chk_propertyConfirmationSpouse1.Enabled = false;
            chk_propertyConfirmationSelf2.Enabled = false;
            chk_propertyConfirmationSpouse2.Enabled = false;
            pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Enabled = false;
            btn_AddSharesCurrentYears.Enabled = false;
            btn_EditSharesCurrentYears.Enabled = false;
            btn_DelSharesCurrentYears.Enabled = false;
            btn_MortgageInterestTax_Add.Enabled = false;
            btn_MortgageInterestTax_Edit.Enabled = false;
            btn_MortgageInterestTax_Delete.Enabled = false;
            btn_MortgageInterestTax_Save.Enabled = false;
            btn_MortgageInterestTax_Cancel.Enabled = false;
            pnl_MortgageInterestTaxCreditEntry.Enabled = false;
        }

        /// <summary>
        /// Recalculates the taxpayer's dependent relative credit when focus leaves the count field,
        /// not on every keystroke.
        /// </summary>
        private void txt_norelative_cy_Leave(object sender, EventArgs e)
        {
            CalculateRelativeCredit_Self();
        }

        /// <summary>
        /// Does the same for the spouse's dependent relative credit.
        /// </summary>
        private void txt_norelativespouse_cy_Leave(object sender, EventArgs e)
        {
            CalculateRelativeCredit_Spouse();
        }

        /// <summary>
        /// Blocks a typed minus sign so amounts cannot be keyed in as negative. Any other key
        /// passes through to the editor's own handling.
        /// </summary>
        private void txt_amount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Clears any selection and places the caret after the existing text, so typing on entry
        /// adds to the memo instead of replacing highlighted content.
        /// </summary>
        private void medit_nursinghome1_cy_Properties_Enter(object sender, EventArgs e)
        {
            medit_nursinghome1_cy.DeselectAll();
            medit_nursinghome1_cy.SelectionStart = medit_nursinghome1_cy.Text.Length + 1;
        }

        /// <summary>
        /// Marks the form as changed and rebuilds the incapacitated child allowance from the child
        /// count at 3300 per child. For example, "2" gives 6600. While boolFromGetData is set, the
        /// stored allowance is left as loaded and childcnt stays 0, so CreateControl is called with
        /// zero.
        /// </summary>
        private void txt_numincapchild_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            double childcnt = 0;

            if (boolFromGetData == false)
            {
                double incapamt = 0;

                childcnt = SetValue(txt_numincapchild_cy.Text);
                incapamt = childcnt * 3300;
                txt_incapchildallowamt_cy.EditValue = incapamt;
            }
            CreateControl(true, childcnt);
        }

        /// <summary>
        /// Nets the nursing home expenses against the three deductions. The deduction total goes to
        /// txt_totaldeductions_cy and the remainder goes to txt_amtnursingexpenses_cy.
        /// </summary>
        private void SumNursingExpense()
        {
            double pubdeduc = 0;
            double insdeduc = 0;
            double comndeduc = 0;
            double total = 0;
            double actload = 0;

            pubdeduc = SetValue(txt_publicdeduction_cy.Text.Trim());
            insdeduc = SetValue(txt_insdeduction_cy.Text.Trim());
            comndeduc = SetValue(txt_compensation_cy.Text.Trim());

            double nursinghomeexp = 0;
            nursinghomeexp = SetValue(txt_nursinghomeexpenses_cy.Text.Trim());

            // Example: public 2000 + insurance 1500 + compensation 500 gives 4000. With expenses
            // of 10000, the claimable amount is 6000.
            total = pubdeduc + insdeduc + comndeduc;
            txt_totaldeductions_cy.EditValue = total;

            actload = SetValue(nursinghomeexp - total);

            // A remainder of zero or less is shown as 0. Deductions of 12000 against 10000 of
            // expenses therefore give 0, not -2000.
            if (actload > 0)
            {
                txt_amtnursingexpenses_cy.EditValue = actload;
            }
            else
            {
                txt_amtnursingexpenses_cy.EditValue = 0;
            }
        }

        /// <summary>
        /// Works like SumNursingExpense for other health expenses, except that the gross figure is
        /// the sum of three inputs: total expenses, non-routine dental expenses and real-time
        /// claimed amounts.
        /// </summary>
        private void SumOtherHealthExpense()
        {
            double pubdeduc = 0;
            double insdeduc = 0;
            double comndeduc = 0;
            double total = 0;

            double totexp = 0;
            double nondentalexp = 0;

            double actload = 0;
            double realtimeclaimed = 0;

            pubdeduc = SetValue(txt_publicdeductionO_cy.Text.Trim());
            insdeduc = SetValue(txt_insdeductionO_cy.Text.Trim());
            comndeduc = SetValue(txt_compensationO_cy.Text.Trim());

            totexp = SetValue(txt_totalexpenses_cy.Text.Trim());
            nondentalexp = SetValue(txt_nonroutinedentalexpenses_cy.Text.Trim());
            realtimeclaimed = SetValue(txt_realtimeclaimed_cy.Text.Trim());

            // Example: 800 + 400 + 300 gives 1500 gross. Deductions of 500 then leave 1000 in
            // txt_amtmedexpenses_cy.
            double finalamount = totexp + nondentalexp + realtimeclaimed;

            total = pubdeduc + insdeduc + comndeduc;
            txt_totaldeductionsO_cy.EditValue = total;

            actload = SetValue(finalamount - total);

            // A negative net amount is floored at 0, the same rule as for nursing home expenses.
            if (actload > 0)
            {
                txt_amtmedexpenses_cy.EditValue = actload;
            }
            else
            {
                txt_amtmedexpenses_cy.EditValue = 0;
            }
        }

        /// <summary>
        /// Any edit to the nursing home expense figure marks the form dirty and refreshes the net
        /// amount straight away.
        /// </summary>
        private void txt_nursinghomeexpenses_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            SumNursingExpense();
        }

        /// <summary>
        /// Any edit to total expenses marks the form dirty and refreshes the net other health
        /// expenses.
        /// </summary>
        private void txt_totalexpenses_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            SumOtherHealthExpense();
        }

        /// <summary>
        /// Both branches do the same thing: every date editor in pnl_dob whose value is
        /// DateTime.MinValue has its text cleared, so it shows blank instead of the minimum date.
        /// Neither argument changes what happens.
        /// </summary>
        private void CreateControl(bool boolEnabled, double cnt)
        {
            if (cnt == 0)
            {
                for (int a = 0; a < pnl_dob.Controls.Count; a++)
                {
                    // Any child of pnl_dob that is not a DateEdit becomes null under the "as"
                    // cast. Reading DateTime then throws, and the empty catch skips that control.
                    try
                    {
                        // Convert.ToDateTime(null) returns DateTime.MinValue, which serves here as
                        // the "no date entered" marker.
                        if ((pnl_dob.Controls[a] as DateEdit).DateTime
                            == Convert.ToDateTime(null))
                        {
                            (pnl_dob.Controls[a] as DateEdit).Text = "";
                        }
                    }
                    catch { }
                }
            }
            else
            {
                for (int a = 0; a < pnl_dob.Controls.Count; a++)
                {
                    try
                    {
                        if ((pnl_dob.Controls[a] as DateEdit).DateTime
                            == Convert.ToDateTime(null))
                        {
                            (pnl_dob.Controls[a] as DateEdit).Text = "";
                        }
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Handles leaving a child date-of-birth editor. It first checks that the number of filled
        /// dates does not exceed the number of incapacitated children, then checks the date range.
        /// A date left at MinValue is simply blanked.
        /// </summary>
        private void dt_childdate1_Leave(object sender, EventArgs e)
        {
            if ((sender as DateEdit).DateTime != Convert.ToDateTime(null))
            {
                int childdobcount = 0;
                // Counts every filled DateEdit in pnl_dob, including the sender. Non-DateEdit
                // controls throw on the null cast and are skipped by the catch.
                for (int a = 0; a < pnl_dob.Controls.Count; a++)
                {
                    try
                    {
                        if ((pnl_dob.Controls[a] as DateEdit).DateTime
                            != Convert.ToDateTime(null))
                        {
                            ++childdobcount;
                        }
                    }
                    catch
                    { }
                }

                // Example: a count of 2 with a third date entered gives 3 filled dates, which is
                // more than 2. The new date is wiped and focus goes back to the count so it can be
                // raised first. A non-numeric count reads as 0, so any date is rejected.
                if (SetIntegerValue(txt_numincapchild_cy.Text) < childdobcount)
                {
                    RelateMessage.MsgInformation("Number of dates of birth of incapacitated children cannot differ from number of incapacitated children");
                    (sender as DateEdit).EditValue = null;
                    (sender as DateEdit).Text = "";
                    txt_numincapchild_cy.Focus();
                }
                else
                {
                    // Accepted dates run from 1 January 1900 through today. Dates in the future or
                    // before 1900 are refused.
                    if ((sender as DateEdit).DateTime < new DateTime(1900,1,1) || (sender as DateEdit).DateTime > DateTime.Today.Date)
                    {
                        (sender as DateEdit).Leave -= new System.EventHandler(dt_childdate1_Leave);
                        // The Leave handler is detached while the message shows and focus returns
                        // to the editor. Otherwise the focus change could fire this handler again
                        // and repeat the message. It is reattached afterwards.
                        RelateMessage.MsgInformation("Date should be on OR after '01/01/1900' and on OR before Today's Date");
                        (sender as DateEdit).Focus();
                        (sender as DateEdit).Leave += new System.EventHandler(dt_childdate1_Leave);

                    }
                }
            }
            else
            {
                (sender as DateEdit).Text = "";
            }
        }
        /// <summary>
        /// Turns an emptied fourth date field into a null EditValue, so the control holds no date
        /// instead of an empty-text value. Any exception is shown to the user, and the form is
        /// marked changed either way.
        /// </summary>
        private void dt_childdate4_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_childdate4.Text == "")
                {
                    dt_childdate4.EditValue = null;
                    boolChange = true;
                }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());
            }
            boolChange = true;
        }

        /// <summary>
        /// Converts to int and falls back to 0 for anything Convert.ToInt32 rejects, such as empty
        /// or non-numeric text. The string "3.5" also yields 0 because it fails integer parsing.
        /// Used for child counts where a bad entry should count as none.
        /// </summary>
        private int SetIntegerValue(object Val)
        {
            int ret = 0;
            try
            {
                ret = Convert.ToInt32(Val);
            }
            catch { }
            return ret;
        }

        private void txt_numincapchild_cy_KeyUp(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Opens the incapacitated child page: every panel is hidden, then the incapacitated child
        /// panel is shown at the top with the tuition fees panel stacked 2 pixels below it. The
        /// count is taken from linkLabel17's Tag.
        /// </summary>
        private void linkLabel23_Click(object sender, EventArgs e)
        {
            count = SetValue(linkLabel17.Tag);
            PanelVisibleFalse();

            pnl_Link.Visible = false;
            pnl_IncapacitatedChildTaxCredit.Visible = true;
            pnl_IncapacitatedChildTaxCredit.Top = 18;

            pnl_TutionFees.Visible = true;
            // Example: with the first panel at Top 18 and Height 300, tuition fees starts at 320.
            // The body is then sized to reach the tuition panel's right and bottom edges so both
            // fit without extra space.
            pnl_TutionFees.Top = pnl_IncapacitatedChildTaxCredit.Top + pnl_IncapacitatedChildTaxCredit.Height + 2;
            pnl_Body.Width = pnl_TutionFees.Width + pnl_TutionFees.Left;
            pnl_Body.Height = pnl_TutionFees.Top + pnl_TutionFees.Height;

            // Records that the view has left the home link list, and enables the shared toolbar
            // buttons through objPTaxDetails.
            boolHome = false;

            objPTaxDetails.btnEnabledTrue();
        }

        /// <summary>
        /// The donation amount and the sports body's name and address must be given together or
        /// both left empty. BriteRel.Validate and ValidateAll are set to true only when one
        /// is given without the other.
        /// </summary>
        public void ValidateApprovedSportsBodies()
        {
            // The flag is reset first so a failure from an earlier check does not carry into this
            // one. Only the two mismatch branches set it again.
            BriteRel.Validate = false;
            // The pair is checked only if either half is present. A negative amount with no name
            // fails this test and is treated as empty, while the inner test uses "!= 0" and so
            // also catches a negative amount when a name is present.
            if (SetDoubleValue(txt_approvedsportbodies_cy.Text.Trim()) > 0 || medit_approvedsportsbodiesnameaddress_cy.Text.Trim().Length > 0)
            {
                // Name given without an amount: this branch shows the message, sets both failure
                // flags, switches the view to the approved bodies panel alone and focuses the
                // amount. The early return stops callers' later steps from seeing a passing state.
                if (medit_approvedsportsbodiesnameaddress_cy.Text.Trim().Length > 0 
                    && SetDoubleValue(txt_approvedsportbodies_cy.Text.Trim()) == 0)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Amount of Donations is required.");
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_ApprovedBodies.Visible = true;
                    pnl_ApprovedBodies.Top = 18;
                    pnl_Body.Height = pnl_ApprovedBodies.Top + pnl_ApprovedBodies.Height + 2;
                    pnl_Body.Width = pnl_ApprovedBodies.Left + pnl_ApprovedBodies.Width + 2;
                    txt_approvedsportbodies_cy.Focus();
                    return;
                }
                else if (medit_approvedsportsbodiesnameaddress_cy.Text.Trim().Length == 0
                    && SetDoubleValue(txt_approvedsportbodies_cy.Text.Trim()) != 0)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Name & Address is required.");
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_ApprovedBodies.Visible = true;
                    pnl_ApprovedBodies.Top = 18;
                    pnl_Body.Height = pnl_ApprovedBodies.Top + pnl_ApprovedBodies.Height + 2;
                    pnl_Body.Width = pnl_ApprovedBodies.Left + pnl_ApprovedBodies.Width + 2;
                    medit_approvedsportsbodiesnameaddress_cy.Focus();
                    return;
                }
                else
                {
                    // Both halves are present, so the pair is valid and both flags are cleared.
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
        /// Applies the same pairing rule to the spouse's donation amount and name and address. A
        /// failure uses the same approved bodies panel and flags as the taxpayer check, so
        /// whichever check runs last decides the final value of ValidateAll.
        /// </summary>
        public void ValidateApprovedSportsBodiesSpouse()
        {
            BriteRel.Validate = false;
            if (SetDoubleValue(txt_approvedsportbodiesspouse_cy.Text.Trim()) > 0 || medit_approvedsportsbodiesnameaddressspouse_cy.Text.Trim().Length > 0)
            {
                if (medit_approvedsportsbodiesnameaddressspouse_cy.Text.Trim().Length > 0
                    && SetDoubleValue(txt_approvedsportbodiesspouse_cy.Text.Trim()) == 0)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Amount of Donations is required.");
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_ApprovedBodies.Visible = true;
                    pnl_ApprovedBodies.Top = 18;
                    pnl_Body.Height = pnl_ApprovedBodies.Top + pnl_ApprovedBodies.Height + 2;
                    pnl_Body.Width = pnl_ApprovedBodies.Left + pnl_ApprovedBodies.Width + 2;
                    txt_approvedsportbodiesspouse_cy.Focus();
                    return;
                }
                else if (medit_approvedsportsbodiesnameaddressspouse_cy.Text.Trim().Length == 0
                    && SetDoubleValue(txt_approvedsportbodiesspouse_cy.Text.Trim()) != 0)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Name & Address is required.");
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_ApprovedBodies.Visible = true;
                    pnl_ApprovedBodies.Top = 18;
                    pnl_Body.Height = pnl_ApprovedBodies.Top + pnl_ApprovedBodies.Height + 2;
                    pnl_Body.Width = pnl_ApprovedBodies.Left + pnl_ApprovedBodies.Width + 2;
                    medit_approvedsportsbodiesnameaddressspouse_cy.Focus();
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
        /// Only marks the form dirty. The name and amount pairing is checked when the validators
        /// run, not while typing.
        /// </summary>
        private void medit_approvedsportsbodiesnameaddress_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        private void medit_approvedsportsbodiesnameaddressspouse_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// Reloads the single person child credit grid from the database for the current client and
        /// tax year. Cancel is always disabled afterwards, and an empty result also disables edit
        /// and delete and blanks the detail editors.
        /// </summary>
        public void LoadSinglePersonChildTaxCredit()
        {
            clsPTaxSinglePersonChildCredit objSinglePersonChildCredit = new clsPTaxSinglePersonChildCredit();
            objSinglePersonChildCredit.initialValue();
            DataTable dtSinglePerson = new DataTable();
            // Keyed by BriteRel.ClientID, PTaxYearID and TaxYear over BriteRel.ConnectionString.
            // The returned table replaces the grid's data source.
            dtSinglePerson = objSinglePersonChildCreditDBL.FetchSinglePersontaxCreditAll(BriteRel.ClientID, 
                BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            grd_SinglePerson.DataSource = dtSinglePerson;
            btn_ChildCancel.Enabled = false;
            // RowCount is read from the grid view after binding, so it reflects the rows just
            // fetched.
            if (gridViewSinglePerson.RowCount <= 0)
            {
                btn_ChildEdit.Enabled = false;
                btn_ChildDelete.Enabled = false;
                ClearSinglePersonTaxCreditData();
            }
        }

        /// <summary>
        /// Returns every child and relinquishment field to its empty state, with each yes/no option
        /// at index 0. The edit button's caption is restored to "Edit" and boolChildUnsaved is
        /// cleared, so no pending child edit is assumed.
        /// </summary>
        private void ClearSinglePersonTaxCreditData()
        {
            txt_natureofrelationship.Text = "";
            txt_childfirstname.Text = "";
            txt_childsurname.Text = "";
            dt_childdob.Text = "";
            txt_childppsn.Text = "";
            txt_placeofinstruction.Text = "";
            opt_wasresidentwithclaimant.SelectedIndex = 0;
            opt_waslivingwithanother.SelectedIndex = 0;
            opt_nonresidentchildclaim.SelectedIndex = 0;
            txt_relinquisheenameaddress.Text = "";
            txt_relinquisheeppsn.Text = "";
            dt_relinquisheedob.Text = "";
            opt_wasresidentwithsecondaryclaimant.SelectedIndex = 0;
            opt_waslivingwithanothersecondary.SelectedIndex = 0;
            opt_nonresidentchildsecondaryclaim.SelectedIndex = 0;
            txt_relinquishernameaddress.Text = "";
            txt_relinquisherppsn.Text = "";
            dt_relinquisherdob.Text = "";
            btn_ChildEdit.Text = "Edit";
            boolChildUnsaved = false;
        }

        /// <summary>
        /// Copies the current objPTaxSinglePersonChildCredit record into the detail editors. Text
        /// fields go in via ToString, dates equal to DateTime.MinValue show as blank, and each
        /// yes/no string maps to an option index.
        /// </summary>
        private void GetSinglePersonChildTaxCredit()
        {
            txt_natureofrelationship.Text = objPTaxSinglePersonChildCredit.natureofrelationship.ToString();
            txt_childfirstname.Text = objPTaxSinglePersonChildCredit.childfirstname.ToString();
            txt_childsurname.Text = objPTaxSinglePersonChildCredit.childsurname.ToString();
            txt_childppsn.Text = objPTaxSinglePersonChildCredit.childppsn.ToString();
            txt_placeofinstruction.Text = objPTaxSinglePersonChildCredit.placeofinstruction.ToString();
            txt_relinquisheenameaddress.Text = objPTaxSinglePersonChildCredit.relinquisheenameaddress.ToString();
            txt_relinquisheeppsn.Text = objPTaxSinglePersonChildCredit.relinquisheeppsn.ToString();
            txt_relinquishernameaddress.Text = objPTaxSinglePersonChildCredit.relinquishernameaddress.ToString();
            txt_relinquisherppsn.Text = objPTaxSinglePersonChildCredit.relinquisherppsn.ToString();

            // MinValue means no date was stored, so the editor is left empty instead of showing
            // the minimum date.
            if (objPTaxSinglePersonChildCredit.childdob != Convert.ToDateTime(null))
            {
                dt_childdob.Text = objPTaxSinglePersonChildCredit.childdob.ToShortDateString();
            }
            else
            {
                dt_childdob.Text = "";
            }

            if (objPTaxSinglePersonChildCredit.relinquisheedob != Convert.ToDateTime(null))
            {
                dt_relinquisheedob.Text = objPTaxSinglePersonChildCredit.relinquisheedob.ToShortDateString();
            }
            else
            {
                dt_relinquisheedob.Text = "";
            }

            if (objPTaxSinglePersonChildCredit.relinquisherdob != Convert.ToDateTime(null))
            {
                dt_relinquisherdob.Text = objPTaxSinglePersonChildCredit.relinquisherdob.ToShortDateString();
            }
            else
            {
                dt_relinquisherdob.Text = "";
            }

            // The comparison ignores case: "YES", "Yes" or "yes" select index 1. Any other value
            // selects index 0, the same default ClearSinglePersonTaxCreditData uses.
            if ((objPTaxSinglePersonChildCredit.wasresidentwithclaimant).ToUpper() == "YES")
            {
                opt_wasresidentwithclaimant.SelectedIndex = 1;
            }
            else
            {
                opt_wasresidentwithclaimant.SelectedIndex = 0;
            }

            if (objPTaxSinglePersonChildCredit.waslivingwithanother.ToUpper() == "YES")
            {
                opt_waslivingwithanother.SelectedIndex = 1;
            }
            else
            {
                opt_waslivingwithanother.SelectedIndex = 0;
            }

            if (objPTaxSinglePersonChildCredit.nonresidentchildclaim.ToUpper() == "YES")
            {
                opt_nonresidentchildclaim.SelectedIndex = 1;
            }
            else
            {
                opt_nonresidentchildclaim.SelectedIndex = 0;
            }

            if (objPTaxSinglePersonChildCredit.wasresidentwithsecondaryclaimant.ToUpper() == "YES")
            {
                opt_wasresidentwithsecondaryclaimant.SelectedIndex = 1;
            }
            else
            {
                opt_wasresidentwithsecondaryclaimant.SelectedIndex = 0;
            }

            // The property read here is wasresidentwithanothersecondary, and its value drives
            // opt_waslivingwithanothersecondary.
            if (objPTaxSinglePersonChildCredit.wasresidentwithanothersecondary.ToUpper() == "YES")
            {
                opt_waslivingwithanothersecondary.SelectedIndex = 1;
            }
            else
            {
                opt_waslivingwithanothersecondary.SelectedIndex = 0;
            }

            if (objPTaxSinglePersonChildCredit.nonresidentchildsecondaryclaim.ToUpper() == "YES")
            {
                opt_nonresidentchildsecondaryclaim.SelectedIndex = 1;
            }
            else
            {
                opt_nonresidentchildsecondaryclaim.SelectedIndex = 0;
            }
        }
    }
}
