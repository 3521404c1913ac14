/*
 * Controls the tax-credits form's spouse column and prior-year panels, and recalculates several
 * credit amounts as the user edits fields. SpouseDisabled and SpouseEnabled switch the spouse
 * inputs off and on, and DisabledCurrentYearDetails locks the current-year sections.
 * EnabledLastYearDetails and DisabledLastYearDetails show or hide the prior-year panels; hiding
 * also moves the remaining panels and labels to fixed positions. Change handlers set the shared
 * boolChange flag and rerun the nursing-home, other-health and incapacitated-child sums. Those
 * sums are skipped while boolFromGetData is set. The date editors inside pnl_dob are shared by
 * CreateControl and dt_childdate1_Leave, and both check them against the child count in
 * txt_numincapchild_cy.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2021
    {
        /// <summary>
        /// Turns off input for every spouse field listed here: amounts, certificate slots 1–10,
        /// checkboxes and the Sure Allowance group. Only the Enabled or ReadOnly state changes, so
        /// values already entered stay in the controls. SpouseEnabled reverses it control by
        /// control, so a spouse control added to one method must also be added to the other.
        /// </summary>
        private void SpouseDisabled()
        {
            txt_amtfilmspouse_cy.Enabled = false;
            txt_amthealthspouse_cy.Enabled = false;
            txt_amtjobclaimspouse_cy.Enabled = false;
            txt_approvedsportbodiesspouse_cy.Enabled = false;
            txt_incappersonallowspouse_cy.Enabled = false;
            txt_norelativespouse_cy.Enabled = false;
            txt_occupierreliefspouse_cy.Enabled = false;
            txt_relativeallowspouse_cy.Enabled = false;
            txt_rentpaids55spouse_cy.Enabled = false;
            txt_rentpaidspouse_cy.Enabled = false;
            txt_seaclaimspouse_cy.Enabled = false;
            txt_seanodaysspouse_cy.Enabled = false;
            txt_seasalaryspouse_cy.Enabled = false;
            txt_FilmCertamountspouse1.Enabled = false;
            txt_FilmCertamountspouse2.Enabled = false;
            txt_FilmCertamountspouse3.Enabled = false;
            txt_FilmCertamountspouse4.Enabled = false;
            txt_FilmCertamountspouse5.Enabled = false;
            txt_FilmCertamountspouse6.Enabled = false;
            txt_FilmCertamountspouse7.Enabled = false;
            txt_FilmCertamountspouse8.Enabled = false;
            txt_FilmCertamountspouse9.Enabled = false;
            txt_FilmCertamountspouse10.Enabled = false;
            chk_blindallowspouse.Enabled = false;
            chk_dogallowspouse.Enabled = false;
            chk_indicatepropincentivespouse.Enabled = false;
            chk_payespouse.Enabled = false;
            txt_EiiCertamountspouse1.Enabled = false;
            txt_EiiCertamountspouse2.Enabled = false;
            txt_EiiCertamountspouse3.Enabled = false;
            txt_EiiCertamountspouse4.Enabled = false;
            txt_EiiCertamountspouse5.Enabled = false;
            txt_EiiCertamountspouse6.Enabled = false;
            txt_EiiCertamountspouse7.Enabled = false;
            txt_EiiCertamountspouse8.Enabled = false;
            txt_EiiCertamountspouse9.Enabled = false;
            txt_EiiCertamountspouse10.Enabled = false;
            medit_approvedsportsbodiesnameaddressspouse_cy.Enabled = false;
            // In WinForms, disabling a panel also disables every child control inside it, so these
            // panels lock whole groups of spouse inputs without listing each one.
            panel40.Enabled = false;
            panel69.Enabled = false;
            panel72.Enabled = false;
            panel70.Enabled = false;
            panel71.Enabled = false;
            panel87.Enabled = false;
            txt_livingCitySpouse.Enabled = false;
            panel74.Enabled = false;
            panel90.Enabled = false;
            label360.Enabled = false;
            chk_earnedincomecreditspouse.Enabled = false;
            label365.Enabled = false;
            txt_ftcdaysatseaspouse_cy.Enabled = false;
            txt_assistdogspouse.Enabled = false;
            txt_dogcreditspouse.Enabled = false;
            #region Sure Allowance Controls
            txt_SureAllowance_amtelispouse.Enabled = false;
            txt_SureAllowance_companyspouse.Enabled = false;
            txt_SureAllowance_taxnumberspouse.Enabled = false;
            dt_SureAllowance_suredatespouse.Enabled = false;
            txt_SureAllowance_amttotaldeductspouse.Enabled = false;
            txt_SureAllowance_amtoneyearbeforespouse.Enabled = false;
            txt_SureAllowance_amttwoyearsbeforespouse.Enabled = false;
            txt_SureAllowance_amtthreeyearsbeforespouse.Enabled = false;
            txt_SureAllowance_amtfouryearsbeforespouse.Enabled = false;
            txt_SureAllowance_amtfiveyearsbeforespouse.Enabled = false;
            txt_SureAllowance_amtsixyearsbeforespouse.Enabled = false;
            txt_SureAllowance_amttobecarriedfwspouse.Enabled = false;
            #endregion
            txt_amtsharesthreeyearsbeforespouse.Enabled = false;
            txt_amtclaimedcarryfwdspouse.Enabled = false;
            txt_amtclaimedcarryfwdnotusedspouse.Enabled = false;
            txt_Certsthreeyears_certnumberspouse_1.Enabled = false;
            txt_Certsthreeyears_certnumberspouse_2.Enabled = false;
            txt_Certsthreeyears_certnumberspouse_3.Enabled = false;
            txt_Certsthreeyears_certnumberspouse_4.Enabled = false;
            txt_Certsthreeyears_certnumberspouse_5.Enabled = false;
            txt_Certsthreeyears_certnumberspouse_6.Enabled = false;
            txt_Certsthreeyears_certnumberspouse_7.Enabled = false;
            txt_Certsthreeyears_certnumberspouse_8.Enabled = false;
            txt_Certsthreeyears_certnumberspouse_9.Enabled = false;
            txt_Certsthreeyears_certnumberspouse_10.Enabled = false;
            txt_ssTotalClaimSpouse.Enabled = false;
            txt_seaGoingNavalSpouse_cy.Enabled = false;
            // The option group is made ReadOnly instead of disabled, so its current choice stays
            // shown but cannot be changed.
            op_indicatorselforSelfSpouse.ReadOnly = true;
        }

        /// <summary>
        /// Restores input on the spouse column. It also sets txt_amtrepaymentclaimedspouse_cy, so
        /// that control's enabled state depends on the last call made here.
        /// </summary>
        private void SpouseEnabled()
        {
            txt_amtfilmspouse_cy.Enabled = true;
            txt_amthealthspouse_cy.Enabled = true;
            txt_amtjobclaimspouse_cy.Enabled = true;
            txt_amtrepaymentclaimedspouse_cy.Enabled = true;
            txt_approvedsportbodiesspouse_cy.Enabled = true;
            txt_incappersonallowspouse_cy.Enabled = true;
            txt_norelativespouse_cy.Enabled = true;
            txt_occupierreliefspouse_cy.Enabled = true;
            txt_relativeallowspouse_cy.Enabled = true;
            txt_rentpaids55spouse_cy.Enabled = true;
            txt_rentpaidspouse_cy.Enabled = true;
            txt_seaclaimspouse_cy.Enabled = true;
            txt_seanodaysspouse_cy.Enabled = true;
            txt_seasalaryspouse_cy.Enabled = true;
            txt_FilmCertamountspouse1.Enabled = true;
            txt_FilmCertamountspouse2.Enabled = true;
            txt_FilmCertamountspouse3.Enabled = true;
            txt_FilmCertamountspouse4.Enabled = true;
            txt_FilmCertamountspouse5.Enabled = true;
            txt_FilmCertamountspouse6.Enabled = true;
            txt_FilmCertamountspouse7.Enabled = true;
            txt_FilmCertamountspouse8.Enabled = true;
            txt_FilmCertamountspouse9.Enabled = true;
            txt_FilmCertamountspouse10.Enabled = true;
            chk_blindallowspouse.Enabled = true;
            chk_dogallowspouse.Enabled = true;
            chk_indicatepropincentivespouse.Enabled = true;
            chk_payespouse.Enabled = true;
            txt_EiiCertamountspouse1.Enabled = true;
            txt_EiiCertamountspouse2.Enabled = true;
            txt_EiiCertamountspouse3.Enabled = true;
            txt_EiiCertamountspouse4.Enabled = true;
            txt_EiiCertamountspouse5.Enabled = true;
            txt_EiiCertamountspouse6.Enabled = true;
            txt_EiiCertamountspouse7.Enabled = true;
            txt_EiiCertamountspouse8.Enabled = true;
            txt_EiiCertamountspouse9.Enabled = true;
            txt_EiiCertamountspouse10.Enabled = true;
            medit_approvedsportsbodiesnameaddressspouse_cy.Enabled = true;
            // Re-enabling these panels gives input back to their child controls, unless a child
            // was disabled on its own.
            panel40.Enabled = true;
            panel69.Enabled = true;
            panel72.Enabled = true;
            panel70.Enabled = true;
            panel71.Enabled = true;

            panel87.Enabled = true;
            txt_livingCitySpouse.Enabled = true;
            panel74.Enabled = true;
            panel90.Enabled = true;
            label360.Enabled = true;
            chk_earnedincomecreditspouse.Enabled = true;
            label365.Enabled = true;
            txt_ftcdaysatseaspouse_cy.Enabled = true;
            txt_assistdogspouse.Enabled = true;
            txt_dogcreditspouse.Enabled = true;

            #region Sure Allowance Controls
            txt_SureAllowance_amtelispouse.Enabled = true;
            txt_SureAllowance_companyspouse.Enabled = true;
            txt_SureAllowance_taxnumberspouse.Enabled = true;
            dt_SureAllowance_suredatespouse.Enabled = true;
            txt_SureAllowance_amttotaldeductspouse.Enabled = true;
            txt_SureAllowance_amtoneyearbeforespouse.Enabled = true;
            txt_SureAllowance_amttwoyearsbeforespouse.Enabled = true;
            txt_SureAllowance_amtthreeyearsbeforespouse.Enabled = true;
            txt_SureAllowance_amtfouryearsbeforespouse.Enabled = true;
            txt_SureAllowance_amtfiveyearsbeforespouse.Enabled = true;
            txt_SureAllowance_amtsixyearsbeforespouse.Enabled = true;
            txt_SureAllowance_amttobecarriedfwspouse.Enabled = true;
            #endregion

            txt_amtsharesthreeyearsbeforespouse.Enabled = true;
            txt_amtclaimedcarryfwdspouse.Enabled = true;
            txt_amtclaimedcarryfwdnotusedspouse.Enabled = true;
            txt_Certsthreeyears_certnumberspouse_1.Enabled = true;
            txt_Certsthreeyears_certnumberspouse_2.Enabled = true;
            txt_Certsthreeyears_certnumberspouse_3.Enabled = true;
            txt_Certsthreeyears_certnumberspouse_4.Enabled = true;
            txt_Certsthreeyears_certnumberspouse_5.Enabled = true;
            txt_Certsthreeyears_certnumberspouse_6.Enabled = true;
            txt_Certsthreeyears_certnumberspouse_7.Enabled = true;
            txt_Certsthreeyears_certnumberspouse_8.Enabled = true;
            txt_Certsthreeyears_certnumberspouse_9.Enabled = true;
            txt_Certsthreeyears_certnumberspouse_10.Enabled = true;
            txt_seaGoingNavalSpouse_cy.Enabled = true;
            txt_ssTotalClaimSpouse.Enabled = true;
            // Clearing ReadOnly lets the spouse option group be changed again.
            op_indicatorselforSelfSpouse.ReadOnly = false;
        }

        /// <summary>
        /// Shows the prior-year panels again by setting Visible only. Controls moved by
        /// DisabledLastYearDetails keep their new Location after this call.
        /// </summary>
        private void EnabledLastYearDetails()
        {
            panel1.Visible = true;
            panel7.Visible = true;
            panel10.Visible = true;
            panel13.Visible = true;
            panel16.Visible = true;
            panel19.Visible = true;
            panel21.Visible = true;
            panel23.Visible = true;
            panel25.Visible = true;
            panel27.Visible = true;
            panel29.Visible = true;
            panel45.Visible = true;
            panel47.Visible = true;
            panel49.Visible = true;
            panel51.Visible = true;
            panel53.Visible = true;
            panel55.Visible = true;
            panel62.Visible = true;
            panel64.Visible = true;
            panel101.Visible = true;
            panel102.Visible = true;
        }

        /// <summary>
        /// Hides the prior-year panels and moves the current-year panels and labels to fixed
        /// coordinates. The moved controls line up in two columns, at x 445/460 on the left and x
        /// 626/641 on the right. Each Location is an absolute point within the control's parent, so
        /// a designer change to a panel's layout must be matched here.
        /// </summary>
        private void DisabledLastYearDetails()
        {
            panel1.Visible = false;
            // Once panel1 is hidden, panel73 is placed at (625, 72).
            panel73.Location = new System.Drawing.Point(625, 72);

            panel7.Visible = false;
            panel10.Visible = false;
            panel9.Location = new System.Drawing.Point(460, 55);
            panel14.Location = new System.Drawing.Point(460, 29);
            panel8.Location = new System.Drawing.Point(445, 73);
            panel11.Location = new System.Drawing.Point(626, 77);

            panel13.Visible = false;
            panel15.Location = new System.Drawing.Point(445, 78);

            panel16.Visible = false;
            panel17.Location = new System.Drawing.Point(460, 29);
            // The X is fixed but the Y is read from label87, so panel18 lands on the same row as
            // that label wherever the designer put it.
            panel18.Location = new System.Drawing.Point(445, label87.Location.Y);

            panel68.Visible = false;
            // Only X changes here; panel67 keeps its current Y, so its vertical position still
            // comes from the designer.
            panel67.Location = new System.Drawing.Point(460, panel67.Location.Y);

            panel19.Visible = false;
            panel21.Visible = false;
            panel23.Visible = false;
            panel25.Visible = false;
            panel27.Visible = false;
            panel29.Visible = false;
            panel20.Location = new System.Drawing.Point(460, 81);
            panel24.Location = new System.Drawing.Point(460, 51);
            panel28.Location = new System.Drawing.Point(460, 53);
            panel76.Location = new System.Drawing.Point(445, 72);
            panel77.Location = new System.Drawing.Point(626, 73);
            panel78.Location = new System.Drawing.Point(445, 101);
            panel79.Location = new System.Drawing.Point(626, 102);
            panel80.Location = new System.Drawing.Point(445, 127);
            panel81.Location = new System.Drawing.Point(626, 127);

            label150.Location = new System.Drawing.Point(460, 57);
            label141.Location = new System.Drawing.Point(641, 57);
            label136.Location = new System.Drawing.Point(460, 31);
            label127.Location = new System.Drawing.Point(641, 31);

            label130.Location = new System.Drawing.Point(460, 30);
            label124.Location = new System.Drawing.Point(641, 30);

            label101.Location = new System.Drawing.Point(460, 84);
            // These two panels are hidden here, but EnabledLastYearDetails does not make them
            // visible again.
            panel33.Visible = false;
            panel41.Visible = false;
            panel34.Location = new System.Drawing.Point(460, 42);
            panel92.Location = new System.Drawing.Point(445, 63);
            panel94.Location = new System.Drawing.Point(626, 62);

            label119.Location = new System.Drawing.Point(460, 28);
            label113.Location = new System.Drawing.Point(641, 28);

            // These two panels keep their current Y and only move horizontally, into the left and
            // right columns.
            panel57.Location = new System.Drawing.Point(445, panel57.Location.Y);
            panel58.Location = new System.Drawing.Point(626, panel58.Location.Y);

            panel45.Visible = false;
            panel47.Visible = false;
            panel49.Visible = false;
            panel51.Visible = false;
            panel53.Visible = false;
            panel55.Visible = false;
            panel46.Location = new System.Drawing.Point(460, 48);
            panel50.Location = new System.Drawing.Point(460, 47);
            panel54.Location = new System.Drawing.Point(460, 43);

            label29.Location = new System.Drawing.Point(460, 33);
            label23.Location = new System.Drawing.Point(641, 33);
            label39.Location = new System.Drawing.Point(460, 29);
            label25.Location = new System.Drawing.Point(641, 29);
            label46.Location = new System.Drawing.Point(460, 27);
            label37.Location = new System.Drawing.Point(641, 27);

            panel59.Location = new System.Drawing.Point(445, 88);
            panel60.Location = new System.Drawing.Point(445, 67);
            panel61.Location = new System.Drawing.Point(445, 66);
            panel82.Location = new System.Drawing.Point(626, 87);
            panel83.Location = new System.Drawing.Point(626, 71);
            panel84.Location = new System.Drawing.Point(626, 68);
            panel101.Visible = false;
            panel102.Visible = false;
            panel62.Visible = false;
            panel64.Visible = false;
            panel63.Location = new System.Drawing.Point(460, 47);
            panel85.Location = new System.Drawing.Point(445, 65);
            panel86.Location = new System.Drawing.Point(626, 64);

            label77.Location = new System.Drawing.Point(460, 33);
            label64.Location = new System.Drawing.Point(641, 33);
            // These two labels move to x 10 and 280, unlike the 460/641 pair used for most other
            // labels in this method.
            label73.Location = new System.Drawing.Point(10, 30);
            label65.Location = new System.Drawing.Point(280, 30);
            label167.Location = new System.Drawing.Point(460, 35);
            label154.Location = new System.Drawing.Point(641, 35);
            // panel104 is hidden, and panel98 then takes the same (625, 72) point used for panel73
            // above.
            panel104.Visible = false;
            panel98.Location = new System.Drawing.Point(625, 72);
        }

        /// <summary>
        /// Applies the theme matching BriteRel.ThemeSkinName to one panel. The match is
        /// exact and case-sensitive, and an unlisted name leaves the panel unchanged.
        /// </summary>
        private void CheckTheme(PanelControl pnl)
        {
            // The switch compares the skin name as an exact string. Adding a skin needs both a
            // case here and a matching RelateFunctions method.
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
        /// Locks every current-year credit section, the child-detail buttons and the right-hand
        /// investment panels. Most items are panels, so disabling each one also disables all the
        /// inputs inside it. No matching method that re-enables them is shown here.
        /// </summary>
        private void DisabledCurrentYearDetails()
        {
            //Left Side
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
            pnl_SharesIssuedAfterBudget.Enabled = false;
            pnl_TutionFees.Enabled = false;
            pnl_YearOfMarriageCredit.Enabled = false;
            pnl_NursingHomeExpenses.Enabled = false;
            pnl_AgeTaxCredit.Enabled = false;
            pnl_WidowedTaxCredit.Enabled = false;
            pnl_HomeIncentive.Enabled = false;

            pnl_EarnedIncomeCredit.Enabled = false;
            pnl_FisherTaxCredits.Enabled = false;

            //***************************************
            // Panel Children and Single Person
            //***************************************
            btn_ChildAdd.Enabled = false;
            // The child add, edit, delete and cancel buttons are disabled one by one, because they
            // are set individually rather than through a panel.
            btn_ChildEdit.Enabled = false;
            btn_ChildDelete.Enabled = false;
            btn_ChildCancel.Enabled = false;
            pnl_PrimaryClaimant.Enabled = false;
            pnl_Relinquishing.Enabled = false;
            pnl_ClaimSinglePerson.Enabled = false;
            pnl_SinglePersonChildDetails.Enabled = false;

            //Right Side
            pnl_SureAllowances.Enabled = false;
            pnl_SCIinvestments.Enabled = false;
            pnl_SeaNaval.Enabled = false;
            pnl_Sharesissuedincurrentyearsheldminsevenyears.Enabled = false;
            // The share add, edit and delete buttons are also disabled directly, alongside their
            // panel.
            btn_AddSharesCurrentYears.Enabled = false;
            btn_EditSharesCurrentYears.Enabled = false;
            btn_DelSharesCurrentYears.Enabled = false;
        }

        /// <summary>
        /// The relative credit is recalculated when focus leaves the field, not on every keystroke,
        /// so a half-typed number is never used.
        /// </summary>
        private void txt_norelative_cy_Leave(object sender, EventArgs e)
        {
            CalculateRelativeCredit_Self();
        }

        /// <summary>
        /// This is the spouse counterpart, and it recalculates only the spouse's relative credit.
        /// </summary>
        private void txt_norelativespouse_cy_Leave(object sender, EventArgs e)
        {
            CalculateRelativeCredit_Spouse();
        }

        /// <summary>
        /// Shared key filter for amount fields. Marking the key handled stops the '-' character
        /// from being entered, so a minus sign cannot be typed. Other characters pass through
        /// unchanged.
        /// </summary>
        private void txt_amount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// On entering the memo, the existing text is deselected and the caret is put after it, so
        /// typing adds to the note instead of replacing it.
        /// </summary>
        private void medit_nursinghome1_cy_Properties_Enter(object sender, EventArgs e)
        {
            medit_nursinghome1_cy.DeselectAll();
            medit_nursinghome1_cy.SelectionStart = medit_nursinghome1_cy.Text.Length + 1;
        }

        /// <summary>
        /// Recomputes the incapacitated-child allowance from the number of children, at 3300 per
        /// child. For example, 2 children gives 2 × 3300 = 6600, which is written to
        /// txt_incapchildallowamt_cy.
        /// </summary>
        private void txt_numincapchild_cy_TextChanged(object sender, EventArgs e)
        {
            // boolChange is set on every edit, including edits made while data is loading.
            boolChange = true;
            double count = 0;
            // While boolFromGetData is set, the stored allowance is left as it is and count stays
            // 0. CreateControl then only clears empty date editors.
            if (!boolFromGetData)
            {
                double amount = 0;
                count = SetValue(txt_numincapchild_cy.Text);
                amount = count * 3300d;
                txt_incapchildallowamt_cy.EditValue = amount;
            }

            // This runs in both branches, so the child date editors are checked even when the
            // allowance is not recomputed.
            CreateControl(true, count);
        }

        /// <summary>
        /// Works out the claimable nursing-home amount as gross expenses minus the three
        /// reimbursements, with a floor of zero. Each field is read as trimmed text through
        /// SetValue.
        /// </summary>
        private void SumNursingExpense()
        {
            double count = 0;
            double count1 = 0;
            double count2 = 0;
            double count3 = 0;
            double total = 0;
            count = SetValue(txt_publicdeduction_cy.Text.Trim());
            count1 = SetValue(txt_insdeduction_cy.Text.Trim());
            count2 = SetValue(txt_compensation_cy.Text.Trim());
            double total1 = SetValue(txt_nursinghomeexpenses_cy.Text.Trim());
            // The three deductions are added and written to txt_totaldeductions_cy before the net
            // amount is worked out, so the total field updates even when the net comes to zero.
            count3 = count + count1 + count2;
            txt_totaldeductions_cy.EditValue = count3;
            // For example, expenses of 5000 minus deductions of 1000 + 500 + 200 = 1700 gives
            // 3300.
            total = SetValue(total1 - count3);
            // If the deductions are equal to or larger than the expenses, the claim is set to 0
            // instead of a negative number.
            if (total > 0)
            {
                txt_amtnursingexpenses_cy.EditValue = total;
            }
            else
            {
                txt_amtnursingexpenses_cy.EditValue = 0;
            }
        }

        /// <summary>
        /// Works like SumNursingExpense, except that non-routine dental expenses are added to the
        /// total before the deductions are subtracted.
        /// </summary>
        private void SumOtherHealthExpense()
        {
            double count = 0;
            double count1 = 0;
            double count2 = 0;
            double count3 = 0;
            double total = 0;
            double nonroutinedentalExp = 0;
            count = SetValue(txt_publicdeductionO_cy.Text.Trim());
            count1 = SetValue(txt_insdeductionO_cy.Text.Trim());
            count2 = SetValue(txt_compensationO_cy.Text.Trim());
            double total1 = SetValue(txt_totalexpenses_cy.Text.Trim());

            nonroutinedentalExp = SetValue(txt_nonroutinedentalexpenses_cy.Text.Trim());

            // For example, total expenses of 2000 plus 400 of dental gives 2400. With deductions
            // of 300, the claim is 2100.
            double totalExp = total1 + nonroutinedentalExp;

            count3 = count + count1 + count2;
            txt_totaldeductionsO_cy.EditValue = count3;

            // A result of 0 or below becomes 0 in the branch that follows.
            total = SetValue(totalExp - count3);

            if (total > 0)
            {
                txt_amtmedexpenses_cy.EditValue = total;
            }
            else
            {
                txt_amtmedexpenses_cy.EditValue = 0;
            }
        }

        /// <summary>
        /// Every change to gross nursing expenses flags the form as changed and recalculates the
        /// net amount straight away.
        /// </summary>
        private void txt_nursinghomeexpenses_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            SumNursingExpense();
        }

        /// <summary>
        /// Every change to total health expenses flags the form as changed and recalculates the
        /// claimable amount.
        /// </summary>
        private void txt_totalexpenses_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            SumOtherHealthExpense();
        }

        /// <summary>
        /// Clears the text of every date editor in pnl_dob whose value is DateTime.MinValue, which
        /// Convert.ToDateTime(null) returns, so unset dates show blank. With a count of 0 it does
        /// this and returns early; any other count runs the same loop. boolEnabled is not read.
        /// </summary>
        private void CreateControl(bool boolEnabled, double cnt)
        {
            if ((int)cnt == 0)
            {
                for (int x = 0; x < pnl_dob.Controls.Count; x++)
                {
                    try
                    {
                        // Casting a child that is not a DateEdit throws InvalidCastException, and
                        // the empty catch skips that child. Only DateEdit children are affected.
                        if (((DateEdit)pnl_dob.Controls[x]).DateTime == Convert.ToDateTime(null))
                        {
                            ((DateEdit)pnl_dob.Controls[x]).Text = "";
                        }
                    }
                    catch { }
                }
                // For a zero count the method ends here, after the same clean-up that the code
                // below does for any other count.
                return;
            }

            //RESET CHILD DATES
            for (int x = 0; x < pnl_dob.Controls.Count; x++)
            {
                // As above, non-DateEdit children are skipped through the caught cast failure.
                try
                {
                    if (((DateEdit)pnl_dob.Controls[x]).DateTime == Convert.ToDateTime(null))
                    {
                        ((DateEdit)pnl_dob.Controls[x]).Text = "";
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// When focus leaves a child date-of-birth editor, this checks that the filled dates do not
        /// outnumber the children. It then checks that a filled date lies between 1 January 1900
        /// and today.
        /// </summary>
        private void dt_childdate1_Leave(object sender, EventArgs e)
        {
            //CHECK Child DOB
            if (((DateEdit)sender).DateTime != Convert.ToDateTime(null))
            {
                // The count covers every DateEdit in pnl_dob that holds a date, including the
                // sender.
                int count = 0;
                for (int x = 0; x < pnl_dob.Controls.Count; x++)
                {
                    try
                    {
                        if (((DateEdit)pnl_dob.Controls[x]).DateTime != Convert.ToDateTime(null))
                        {
                            count++;
                        }
                    }
                    catch { }
                }

                // For example, if the child count field says 2 and a third date is entered, the
                // count becomes 3 and the new date is cleared. Text that is not a whole number
                // gives 0 through SetIntegerValue, so any filled date is rejected.
                if (SetIntegerValue(txt_numincapchild_cy.Text) < count)
                {
                    RelateMessage.MsgInformation("Number of dates of birth of incapacitated children cannot differ from number of incapacitated children");
                    ((DateEdit)sender).EditValue = null;
                    ((DateEdit)sender).Text = "";
                    // Focus goes to the child count so the user can raise it before entering more
                    // dates.
                    txt_numincapchild_cy.Focus();
                }
                else if ((((DateEdit)sender).DateTime < new DateTime(1900, 1, 1)) || (((DateEdit)sender).DateTime > DateTime.Today.Date))
                {
                    ((DateEdit)sender).Leave -= dt_childdate1_Leave;
                    // This handler was just detached from the sender, so any Leave raised while
                    // the message is shown and focus moves back does not run this check again. It
                    // is reattached afterwards. The out-of-range date is not cleared; the user is
                    // returned to the editor to correct it.
                    RelateMessage.MsgInformation("Date should be on OR after '01/01/1900' and on OR before Today's Date");
                    ((DateEdit)sender).Focus();
                    ((DateEdit)sender).Leave += dt_childdate1_Leave;
                }
            }
            else
            {
                ((DateEdit)sender).Text = "";
            }
        }

        /// <summary>
        /// If the fourth child date is emptied, its EditValue is set to null, so an empty editor
        /// holds no date value.
        /// </summary>
        private void dt_childdate4_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The cleared-text case is handled by comparing Text with the empty string.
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
            // The change flag is set on every edit, including when an exception was shown.
            boolChange = true;
        }

        /// <summary>
        /// Converts a value to an int, giving 0 when the conversion fails.
        /// </summary>
        private int SetIntegerValue(object Val)
        {
            int convertedValue = 0;
            try
            {
                // Convert.ToInt32 returns 0 for null and throws on text that is not an integer,
                // such as "abc" or "2.5", or on values out of range. Any such exception is
                // swallowed, so the result is 0.
                convertedValue = Convert.ToInt32(Val);
            }
            catch { }

            return convertedValue;
        }
    }
}
