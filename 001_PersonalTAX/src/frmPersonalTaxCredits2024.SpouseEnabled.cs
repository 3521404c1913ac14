/*
 * Switches parts of the personal tax credits form between modes and keeps its derived amounts up
 * to date. SpouseEnabled unlocks every spouse input, and DisabledCurrentYearDetails locks the
 * current-year entry sections. DisabledLastYearDetails hides the prior-year column and moves the
 * current-year controls into its place. Leave and TextChanged handlers recompute totals from what
 * the user typed and set the shared boolChange flag. The other shared flag, boolFromGetData, stops
 * the incapacitated child allowance from being recalculated while stored data is being loaded. The
 * order of calls matters, because SpouseEnabled re-enables several checkboxes that
 * DisabledCurrentYearDetails turns off.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Drawing.Drawing2D;
using PT_WinDataLayer;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2024 : frm_Master
    {
        #region "Methods"

        /// <summary>
        /// Sets Enabled to true on each spouse field, checkbox, date editor and container panel
        /// across the credit sections. Nothing is switched off here, so calling it again changes
        /// nothing. Disabling a WinForms container also disables its children, so enabling panel40,
        /// panel69 and the other numbered panels lets their children take input again only if their
        /// own Enabled is true. Called after DisabledCurrentYearDetails, it turns the spouse rent
        /// and property confirmation checkboxes back on.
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
            // These numbered panels are enabled as whole containers rather than one child at a
            // time, so any input inside them follows the panel's state.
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
            cmb_deductionAmountPercentSpouse.Enabled = true;
            txt_deductionAmountSpouse.Enabled = true;
            txt_deductionFromTotalAmountSpouse.Enabled = true;
            txt_deductionAmtoneyearsbeforespouse.Enabled = true;
            txt_deductionAmttwoyearsbeforespouse.Enabled = true;
            txt_deductionAmtthreeyearsbeforespouse.Enabled = true;
            txt_deductionAmtfouryearsbeforespouse.Enabled = true;
            txt_deductionAmtfiveyearsbeforespouse.Enabled = true;
            txt_deductionAmtsixyearsbeforespouse.Enabled = true;
            txt_deductionAmttobecarriedfwspouse.Enabled = true;
            txt_amtsharesthreeyearsbeforespouse.Enabled = true;
            txt_amtclaimedcarryfwdspouse.Enabled = true;
            txt_amtclaimedcarryfwdnotusedspouse.Enabled = true;
            // The ten certificate-number boxes are unlocked one by one; adding an eleventh box to
            // the form means adding it here as well.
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
            // This selector is the only control unlocked by clearing ReadOnly rather than setting
            // Enabled, so code that locks it again has to set ReadOnly for the two to match.
            op_indicatorselforSelfSpouse.ReadOnly = false;
            txt_amteligiblesharesspouse.Enabled = true;
            txt_companynamespouse.Enabled = true;
            txt_taxreferencespouse.Enabled = true;
            dt_eii5datespouse.Enabled = true;
            dt_statequalydatespouse.Enabled = true;
            txt_amtinvestunder502aspouse.Enabled = true;
            txt_amtdeductionunder502aspouse.Enabled = true;
            txt_amttobecarriedfwdspouse.Enabled = true;
            txt_SCI_Sh_amtSharesspouse.Enabled = true;
            txt_SCI_Sh_companynamespouse.Enabled = true;
            txt_SCI_Sh_taxnumberspouse.Enabled = true;
            dt_SCI_Sh_dateofqualificationspouse.Enabled = true;
            txt_SCI_Sh_amtinvestunder502aspouse.Enabled = true;
            txt_SCI_Sh_amtdeductionunder502aspouse.Enabled = true;
            txt_SCI_Sh_amttobecarriedfwdspouse.Enabled = true;
            // These spouse confirmation checkboxes are also switched off by
            // DisabledCurrentYearDetails, so whichever of the two methods runs last decides their
            // state.
            chk_rentConfirmationSpouse1.Enabled = true;
            chk_rentConfirmationSpouse2.Enabled = true;
            chk_rentConfirmationSpouse3.Enabled = true;
            chk_propertyConfirmationSpouse1.Enabled = true;
            chk_propertyConfirmationSpouse2.Enabled = true;
            txt_rtbRegistrationNumSpouse.Enabled = true;
            mem_rentedPropertyAddressSpouse.Enabled = true;
            txt_rentedPropertyEircodeSpouse.Enabled = true;
            txt_nameOfTenantSpouse.Enabled = true;
            txt_ppsNumOfTenantSpouse.Enabled = true;
            dt_tenancyStartDateSpouse.Enabled = true;
            dt_tenancyEndDate2022Spouse.Enabled = true;
            txt_grossRentPaidSpouse.Enabled = true;
            mem_rentedPropertyLLAddressSpouse.Enabled = true;
            txt_landlordEircodeSpouse.Enabled = true;
            chk_landlordNonResidientSpouse.Enabled = true;
            mem_agentNameAddressOfLandlordSpouse.Enabled = true;
            txt_landlordPPSSpouse.Enabled = true;
            txt_SureAllowance_amtinvestedprevspouse.Enabled = true;
            txt_amtinvestedprevspouse.Enabled = true;
            txt_Sharescurrentyearsheldminsevenyearamtinvestedprevspouse.Enabled = true;
            txt_SCI_amtinvestedprevspouse.Enabled = true;
            txt_SCI_Sh_amtinvestedprevspouse.Enabled = true;
            chk_soleresidencespouse.Enabled = true;
            chk_formerseparatedspouse.Enabled = true;
            chk_dependentrelativespouse.Enabled = true;
            txt_loanvalueprevyearspouse.Enabled = true;
            txt_interestpaidcurrentyearspouse.Enabled = true;
            txt_interestyoucurrentyearspouse.Enabled = true;
            txt_daysintpaidcurrentyearspouse.Enabled = true;
            txt_intpaidcurrentyearother2spouse.Enabled = true;
            txt_daysintpaidcurrentyearother2spouse.Enabled = true;
            txt_intpaidcurrentyearother3spouse.Enabled = true;
            txt_daysintpaidcurrentyearother3spouse.Enabled = true;
            txt_interestpaidprevyearspouse.Enabled = true;
            txt_interestyouprevyearspouse.Enabled = true;
            txt_daysintpaidprevyearspouse.Enabled = true;
            txt_intpaidprevyearother2spouse.Enabled = true;
            txt_daysintpaidprevyearother2spouse.Enabled = true;
            txt_intpaidprevyearother3spouse.Enabled = true;
            txt_daysintpaidprevyearother3spouse.Enabled = true;
        }

        #endregion

        /// <summary>
        /// Shows the prior-year panels again. It changes only visibility: the positions set by
        /// DisabledLastYearDetails stay as they are, and the other panels that method hides
        /// (panel33, panel41, panel68, panel104) keep their current state.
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
        /// Hides the prior-year panels and moves the current-year panels and labels to fixed pixel
        /// positions so they fill the space left behind. Panels go to x 445 or 626 and their
        /// caption labels to x 460 or 641, which keeps each label 15 pixels to the right of its
        /// panel. Every position is absolute, so running this twice gives the same layout. A change
        /// in the designer's sizes or spacing means the coordinates here have to be updated to
        /// match.
        /// </summary>
        private void DisabledLastYearDetails()
        {
            panel1.Visible = false;
            // panel73 is placed at x 625 instead of the usual 626 used for the right-hand column
            // elsewhere in this method.
            panel73.Location = new Point(625, 72);
            panel7.Visible = false;
            panel10.Visible = false;
            panel9.Location = new Point(460, 55);
            panel14.Location = new Point(460, 29);
            panel8.Location = new Point(445, 73);
            panel11.Location = new Point(626, 77);
            panel13.Visible = false;
            panel15.Location = new Point(445, 78);
            panel16.Visible = false;
            panel17.Location = new Point(460, 29);
            // panel18 takes its row from label87's current Y, so it lines up with that label
            // wherever the designer has put it.
            panel18.Location = new Point(445, label87.Location.Y);
            panel68.Visible = false;
            // Only the horizontal position changes here; panel67 keeps the vertical position it
            // already has.
            panel67.Location = new Point(460, panel67.Location.Y);
            panel19.Visible = false;
            panel21.Visible = false;
            panel23.Visible = false;
            panel25.Visible = false;
            panel27.Visible = false;
            panel29.Visible = false;
            panel20.Location = new Point(460, 81);
            panel24.Location = new Point(460, 51);
            panel28.Location = new Point(460, 53);
            panel76.Location = new Point(445, 72);
            panel77.Location = new Point(626, 73);
            panel78.Location = new Point(445, 101);
            panel79.Location = new Point(626, 102);
            panel80.Location = new Point(445, 127);
            panel81.Location = new Point(626, 127);
            label150.Location = new Point(460, 57);
            label141.Location = new Point(641, 57);
            label136.Location = new Point(460, 31);
            label127.Location = new Point(641, 31);
            label130.Location = new Point(460, 30);
            label124.Location = new Point(641, 30);
            label101.Location = new Point(460, 84);
            panel33.Visible = false;
            panel41.Visible = false;
            panel34.Location = new Point(460, 42);
            panel92.Location = new Point(445, 63);
            panel94.Location = new Point(626, 62);
            label119.Location = new Point(460, 28);
            label113.Location = new Point(641, 28);
            // panel57 and panel58 keep their own Y and shift only to the left and right column x
            // positions.
            panel57.Location = new Point(445, panel57.Location.Y);
            panel58.Location = new Point(626, panel58.Location.Y);
            panel45.Visible = false;
            panel47.Visible = false;
            panel49.Visible = false;
            panel51.Visible = false;
            panel53.Visible = false;
            panel55.Visible = false;
            panel46.Location = new Point(460, 48);
            panel50.Location = new Point(460, 47);
            panel54.Location = new Point(460, 43);
            label29.Location = new Point(460, 33);
            label23.Location = new Point(641, 33);
            label39.Location = new Point(460, 29);
            label25.Location = new Point(641, 29);
            label46.Location = new Point(460, 27);
            label37.Location = new Point(641, 27);
            panel59.Location = new Point(445, 88);
            panel60.Location = new Point(445, 67);
            panel61.Location = new Point(445, 66);
            panel82.Location = new Point(626, 87);
            panel83.Location = new Point(626, 71);
            panel84.Location = new Point(626, 68);
            panel101.Visible = false;
            panel102.Visible = false;
            panel62.Visible = false;
            panel64.Visible = false;
            panel63.Location = new Point(460, 47);
            panel85.Location = new Point(445, 65);
            panel86.Location = new Point(626, 64);
            label77.Location = new Point(460, 33);
            label64.Location = new Point(641, 33);
            // label73 and label65 sit at x 10 and 280, outside the 460/641 caption columns used by
            // the other labels in this method.
            label73.Location = new Point(10, 30);
            label65.Location = new Point(280, 30);
            label167.Location = new Point(460, 35);
            label154.Location = new Point(641, 35);
            // panel104 is hidden together with the prior-year panels, and panel98 then moves to x
            // 625 on the same row used for panel73.
            panel104.Visible = false;
            panel98.Location = new Point(625, 72);
        }

        /// <summary>
        /// Applies the styling routine that matches BriteRel.ThemeSkinName to the given panel. The
        /// match is an exact, case-sensitive string comparison, and a skin name not listed here
        /// falls through with the panel left unchanged.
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
                // The "Coffee" skin is handled by the routine named ChangeThemeCoffie.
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
            }
        }

        /// <summary>
        /// Locks the current-year credit sections by disabling their entry panels together with
        /// each section's add, edit and delete buttons. The buttons are disabled on their own
        /// because some of them may sit outside the entry panels. It does not touch the individual
        /// spouse inputs that SpouseEnabled enables, apart from the rent and property confirmation
        /// checkboxes.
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
            // This shares panel is hidden rather than disabled, so it disappears from the layout
            // instead of being shown greyed out.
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
            // The confirmation checkboxes are switched off one by one for both self and spouse, so
            // they are locked even if their parent panel is enabled somewhere else.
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
            // The mortgage interest section also loses its Save and Cancel buttons, so an entry
            // already open there can be neither committed nor abandoned while it is locked.
            btn_MortgageInterestTax_Save.Enabled = false;
            btn_MortgageInterestTax_Cancel.Enabled = false;
            pnl_MortgageInterestTaxCreditEntry.Enabled = false;
        }

        /// <summary>
        /// Recomputes the self dependent-relative credit when focus leaves the count box, so the
        /// credit follows the count only after editing ends and not after every keystroke.
        /// </summary>
        private void txt_norelative_cy_Leave(object sender, EventArgs e)
        {
            CalculateRelativeCredit_Self();
        }

        /// <summary>
        /// Does the same for the spouse, recomputing the spouse relative credit when its count box
        /// loses focus.
        /// </summary>
        private void txt_norelativespouse_cy_Leave(object sender, EventArgs e)
        {
            CalculateRelativeCredit_Spouse();
        }

        /// <summary>
        /// Blocks the minus key on amount boxes by marking the key press as handled, so a leading
        /// minus sign cannot be typed; every other character passes through unchanged.
        /// </summary>
        private void txt_amount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Clears any selection when the nursing-home memo gets focus and puts the caret at a
        /// position worked out from the text length. This way the user's next keystrokes are added
        /// to the text already there instead of replacing a selected block.
        /// </summary>
        private void medit_nursinghome1_cy_Properties_Enter(object sender, EventArgs e)
        {
            medit_nursinghome1_cy.DeselectAll();
            medit_nursinghome1_cy.SelectionStart = medit_nursinghome1_cy.Text.Length + 1;
        }

        /// <summary>
        /// Marks the form as changed and recalculates the incapacitated child allowance from the
        /// child count. While boolFromGetData is set, the count stays 0 and the stored allowance is
        /// left as loaded, so CreateControl is then given 0 whatever the box holds. For example, 2
        /// children give 2 × 3500 = 7000 for tax year 2024 and 2 × 3800 = 7600 for 2025 or later.
        /// </summary>
        private void txt_numincapchild_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            double dblNumberIncapableChildren = 0;
            if (!boolFromGetData)
            {
                double dblIncapacitatedChildAllowanceAmt = 0;
                dblNumberIncapableChildren = SetValue(txt_numincapchild_cy.Text);
                // The rate per child depends on BriteRel.TaxYear: 3800 from 2025 onward and 3500
                // for any earlier year.
                if (BriteRel.TaxYear >= 2025)
                {
                    dblIncapacitatedChildAllowanceAmt = (dblNumberIncapableChildren * 3800);
                }
                else
                {
                    dblIncapacitatedChildAllowanceAmt = (dblNumberIncapableChildren * 3500);
                }
                txt_incapchildallowamt_cy.EditValue = dblIncapacitatedChildAllowanceAmt;
            }
            CreateControl(true, dblNumberIncapableChildren);
        }

        /// <summary>
        /// Works out the claimable nursing-home amount as total expenses minus the public,
        /// insurance and compensation deductions, and never goes below zero. It also writes the
        /// deduction total to its own box. For example, expenses of 10000 with deductions of 2000,
        /// 1500 and 500 give a total deduction of 4000 and a claimable amount of 6000. If the
        /// deductions come to 12000, the claimable amount is 0.
        /// </summary>
        private void SumNursingExpense()
        {
            double dblPublicDeduction = 0;
            double dblInsDeductions = 0;
            double dblCompensation = 0;
            double dbltotalDeductions = 0;
            double dblAmtNursingExpenses = 0;
            dblPublicDeduction = SetValue(txt_publicdeduction_cy.Text.Trim());
            dblInsDeductions = SetValue(txt_insdeduction_cy.Text.Trim());
            dblCompensation = SetValue(txt_compensation_cy.Text.Trim());
            double dblTotalNursingExpenses = SetValue(txt_nursinghomeexpenses_cy.Text.Trim());
            dbltotalDeductions = dblPublicDeduction + dblInsDeductions + dblCompensation;
            txt_totaldeductions_cy.EditValue = dbltotalDeductions;
            dblAmtNursingExpenses = SetValue((object)(dblTotalNursingExpenses - dbltotalDeductions));
            // A zero or negative difference is shown as 0, so deductions larger than the expenses
            // never produce a negative claim.
            if (dblAmtNursingExpenses > 0)
            {
                txt_amtnursingexpenses_cy.EditValue = dblAmtNursingExpenses;
            }
            else
            {
                txt_amtnursingexpenses_cy.EditValue = 0;
            }
        }

        /// <summary>
        /// Works out the claimable other-health amount in the same way, except the gross figure
        /// adds general expenses, non-routine dental costs and the real-time claimed amount
        /// together. For example, 800 + 400 + 300 = 1500 gross, minus deductions of 200 + 0 + 100 =
        /// 300, gives 1200. A result of zero or less is shown as 0.
        /// </summary>
        private void SumOtherHealthExpense()
        {
            double dblPublicDeduction = 0;
            double dblInsDeductions = 0;
            double dblCompensation = 0;
            double dbltotalDeductions = 0;
            double dblAmtMedExpenses = 0;
            double dblNonRoutineDentalExpense = 0;
            double dblTotalOtherHealthExpense = 0;
            double dblRTIClaimed = 0;
            dblPublicDeduction = SetValue(txt_publicdeductionO_cy.Text.Trim());
            dblInsDeductions = SetValue(txt_insdeductionO_cy.Text.Trim());
            dblCompensation = SetValue(txt_compensationO_cy.Text.Trim());
            double dbltotalHealthExpenses = SetValue(txt_totalexpenses_cy.Text.Trim());
            dblNonRoutineDentalExpense = SetValue(txt_nonroutinedentalexpenses_cy.Text.Trim());
            dblRTIClaimed = SetValue(txt_realtimeclaimed_cy.Text.Trim());
            // The real-time claimed amount is added to the gross here, not taken away, before the
            // deductions are subtracted.
            dblTotalOtherHealthExpense = dbltotalHealthExpenses + dblNonRoutineDentalExpense + dblRTIClaimed;
            dbltotalDeductions = dblPublicDeduction + dblInsDeductions + dblCompensation;
            txt_totaldeductionsO_cy.EditValue = dbltotalDeductions;
            dblAmtMedExpenses = SetValue((object)(dblTotalOtherHealthExpense - dbltotalDeductions));
            if (dblAmtMedExpenses > 0)
            {
                txt_amtmedexpenses_cy.EditValue = dblAmtMedExpenses;
            }
            else
            {
                txt_amtmedexpenses_cy.EditValue = 0;
            }
        }

        /// <summary>
        /// Each edit of the nursing-home total marks the form as changed and recomputes the
        /// deduction total and the claimable amount straight away.
        /// </summary>
        private void txt_nursinghomeexpenses_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            SumNursingExpense();
        }

        /// <summary>
        /// Each edit of the other-health total does the same for the health-expense deduction total
        /// and claimable amount.
        /// </summary>
        private void txt_totalexpenses_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            SumOtherHealthExpense();
        }

        /// <summary>
        /// Goes through the children in pnl_dob and clears the text of any DateEdit whose date is
        /// still the default. The count only chooses between the two loops, and both clear the same
        /// dates. It is cast to int first, so a count of 0.4 takes the zero branch.
        /// </summary>
        private void CreateControl(bool boolEnabled, double cnt)
        {
            if ((int)cnt == 0)
            {
                for (int i = 0; i < pnl_dob.Controls.Count; i++)
                {
                    try
                    {
                        // Convert.ToDateTime on a null string returns DateTime.MinValue, so this
                        // test finds editors that hold no real date. A child of pnl_dob that is
                        // not a DateEdit throws on the cast and is skipped by the empty catch.
                        if (((DateEdit)pnl_dob.Controls[i]).DateTime == Convert.ToDateTime((string)null))
                        {
                            ((DateEdit)pnl_dob.Controls[i]).Text = "";
                        }
                    }
                    catch
                    {
                    }
                }
            }
            else
            {
                for (int i = 0; i < pnl_dob.Controls.Count; i++)
                {
                    try
                    {
                        // Same check as in the zero branch: an editor still at DateTime.MinValue
                        // has its text blanked so it shows empty, and a child that is not a
                        // DateEdit is skipped.
                        if (((DateEdit)pnl_dob.Controls[i]).DateTime == Convert.ToDateTime((string)null))
                        {
                            ((DateEdit)pnl_dob.Controls[i]).Text = "";
                        }
                    }
                    catch
                    {

                    }
                }
            }
        }

    }
}
