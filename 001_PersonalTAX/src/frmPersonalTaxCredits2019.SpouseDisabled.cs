/*
 * Controls the enabled state, visibility and layout of the 2019 tax credits form, and works out
 * several derived amounts as the user edits fields. The spouse toggles and the current-year lock
 * switch whole groups of controls at once, one assignment per control. The last-year routines
 * either re-show columns or hide them and move the remaining controls to fixed pixel positions.
 * The change handlers read text through SetValue or SetDoubleValue, then write a computed amount
 * into a read-out editor. The TextChanged handlers set the shared boolChange flag, and the
 * incapacitated-child handler also checks boolFromGetData so that it skips recalculation while
 * that flag is set.
 */
using System;
using System.Data.Sql;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using Microsoft.Win32;

using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.Controls;

using Newtonsoft.Json;
using System.Runtime.ConstrainedExecution;

using PT_BusinessLayer;

using Microsoft.Identity.Client;

using System.Runtime.InteropServices.ComTypes;
using PT_WinDataLayer;
using System.Xml.XPath;
using System.Reflection.Emit;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2019 : frm_Master
    {
        /// <summary>
        /// Greys out every spouse-side input by setting Enabled to false on each one, with no loop,
        /// so a new spouse control needs its own line here and in SpouseEnabled. Setting it on
        /// panels and labels also counts: in WinForms a disabled container makes every child inside
        /// it act disabled, whatever the child's own Enabled value.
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
            // The ten film certificate amount boxes are separate fields numbered 1 to 10, so each
            // one is set explicitly.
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
            // The ten EII certificate amount boxes follow the same one-field-per-number pattern as
            // the film certificates above.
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

            // Disabling these containers also disables everything nested in them, so controls
            // inside them need no line of their own here.
            panel40.Enabled = false;
            panel69.Enabled = false;
            panel72.Enabled = false;
            panel70.Enabled = false;
            panel71.Enabled = false;
            panel87.Enabled = false;

            txt_livingCitySpouse.Enabled = false;
            panel74.Enabled = false;
            panel90.Enabled = false;
            // The labels are disabled as well so that they draw greyed out, matching the inputs
            // beside them.
            label360.Enabled = false;
            chk_earnedincomecreditspouse.Enabled = false;
            label365.Enabled = false;
            txt_ftcdaysatseaspouse_cy.Enabled = false;
            txt_assistdogspouse.Enabled = false;
            txt_dogcreditspouse.Enabled = false;
            // The SureAllowance group covers the spouse's eligible amount, company, tax number,
            // date editor, total deduction, six prior-year amounts and the carried-forward amount.
            // All of them are disabled together.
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
            txt_amtsharesyearbeforespouse.Enabled = false;
            txt_amtsharesthreeyearsbeforespouse.Enabled = false;
            txt_amtclaimedcarryfwdspouse.Enabled = false;
            txt_amtclaimedcarryfwdnotusedspouse.Enabled = false;
            // These are two sets of ten certificate number boxes, the current ones and the
            // three-year ones, each numbered 1 to 10.
            txt_certnumberspouse_1.Enabled = false;
            txt_certnumberspouse_2.Enabled = false;
            txt_certnumberspouse_3.Enabled = false;
            txt_certnumberspouse_4.Enabled = false;
            txt_certnumberspouse_5.Enabled = false;
            txt_certnumberspouse_6.Enabled = false;
            txt_certnumberspouse_7.Enabled = false;
            txt_certnumberspouse_8.Enabled = false;
            txt_certnumberspouse_9.Enabled = false;
            txt_certnumberspouse_10.Enabled = false;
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
        }

        /// <summary>
        /// Turns the spouse-side inputs back on by setting Enabled to true on each one. A control
        /// set to true here still behaves as disabled while any container around it is disabled,
        /// because WinForms works out effective enablement from the whole parent chain.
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
            // Re-enabling these panels lets their children respond again, unless a child was
            // disabled on its own.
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
            // The SureAllowance fields and date editor are re-enabled as one block, in the same
            // order as in SpouseDisabled.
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
            txt_amtsharesyearbeforespouse.Enabled = true;
            txt_amtsharesthreeyearsbeforespouse.Enabled = true;
            txt_amtclaimedcarryfwdspouse.Enabled = true;
            txt_amtclaimedcarryfwdnotusedspouse.Enabled = true;
            // The twenty certificate number boxes, current and three-year, are restored one by
            // one.
            txt_certnumberspouse_1.Enabled = true;
            txt_certnumberspouse_2.Enabled = true;
            txt_certnumberspouse_3.Enabled = true;
            txt_certnumberspouse_4.Enabled = true;
            txt_certnumberspouse_5.Enabled = true;
            txt_certnumberspouse_6.Enabled = true;
            txt_certnumberspouse_7.Enabled = true;
            txt_certnumberspouse_8.Enabled = true;
            txt_certnumberspouse_9.Enabled = true;
            txt_certnumberspouse_10.Enabled = true;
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
        }

        /// <summary>
        /// Re-shows the last-year panels. It sets Visible only and assigns no Location, so any
        /// control moved by DisabledLastYearDetails stays where that method put it.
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

            // This second group of panels is shown separately from the first group, mirroring the
            // blocks that DisabledLastYearDetails hides.
            panel45.Visible = true;
            panel47.Visible = true;
            panel49.Visible = true;
            panel51.Visible = true;
            panel53.Visible = true;
            panel55.Visible = true;

            panel62.Visible = true;
            panel64.Visible = true;
        }

        /// <summary>
        /// Hides the last-year panels and moves the remaining controls to hard-coded positions so
        /// the current-year columns close up the gap. Panels go to x 445 or 626 and labels to x 460
        /// or 641, so each pair of columns is 181 pixels apart. Most y values are fixed per group.
        /// </summary>
        private void DisabledLastYearDetails()
        {
            panel1.Visible = false;
            // When panel1 is hidden, panel73 moves to (625, 72). That x is one pixel left of the
            // 626 column used by most other right-hand panels.
            panel73.Location = new Point(625, 72);
            panel7.Visible = false;
            panel10.Visible = false;
            // panel9 and panel14 share x 460 but sit at different heights within their own groups.
            panel9.Location = new Point(460, 55);
            panel14.Location = new Point(460, 29);
            panel8.Location = new Point(445, 73);
            panel11.Location = new Point(626, 77);
            panel13.Visible = false;
            panel15.Location = new Point(445, 78);
            panel16.Visible = false;
            panel17.Location = new Point(460, 29);
            // panel18 takes its y from label87 at the moment of the call, so it lines up with that
            // label's row wherever the label currently sits.
            panel18.Location = new Point(445, label87.Location.Y);
            panel68.Visible = false;
            // panel67 keeps its own y and only its x changes; panel57 and panel58 below are
            // handled the same way.
            panel67.Location = new Point(460, panel67.Location.Y);

            panel19.Visible = false;
            panel21.Visible = false;
            panel23.Visible = false;
            panel25.Visible = false;
            panel27.Visible = false;
            panel29.Visible = false;
            // After panels 19 to 29 are hidden, panels 20, 24 and 28 move into the 460 column,
            // each at its own y.
            panel20.Location = new Point(460, 81);
            panel24.Location = new Point(460, 51);
            panel28.Location = new Point(460, 53);

            // These three rows pair a left panel at 445 with a right panel at 626. The y values
            // are 72/73, 101/102 and 127/127.
            panel76.Location = new Point(445, 72);
            panel77.Location = new Point(626, 73);
            panel78.Location = new Point(445, 101);
            panel79.Location = new Point(626, 102);
            panel80.Location = new Point(445, 127);
            panel81.Location = new Point(626, 127);

            // Each label pair is placed at 460 and 641 with a shared y, so the two headers of a
            // block line up.
            label150.Location = new Point(460, 57);
            label141.Location = new Point(641, 57);
            label136.Location = new Point(460, 31);
            label127.Location = new Point(641, 31);
            label130.Location = new Point(460, 30);
            label124.Location = new Point(641, 30);
            label101.Location = new Point(460, 84);

            panel33.Visible = false;
            panel41.Visible = false;

            // panel34 moves into the 460 column, and panels 92 and 94 form a pair in the 445/626
            // columns.
            panel34.Location = new Point(460, 42);
            panel92.Location = new Point(445, 63);
            panel94.Location = new Point(626, 62);
            label119.Location = new Point(460, 28);
            label113.Location = new Point(641, 28);

            panel57.Location = new Point(445, panel57.Location.Y);
            panel58.Location = new Point(626, panel58.Location.Y);


            // Second block of last-year panels; the same panels are re-shown by
            // EnabledLastYearDetails.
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

            // Left-column panels 59 to 61 move to x 445, each at its own height.
            panel59.Location = new Point(445, 88);
            panel60.Location = new Point(445, 67);
            panel61.Location = new Point(445, 66);

            // Right-column partners 82 to 84 move to x 626, at heights close to but not equal to
            // their left partners.
            panel82.Location = new Point(626, 87);
            panel83.Location = new Point(626, 71);
            panel84.Location = new Point(626, 68);

            panel62.Visible = false;
            panel64.Visible = false;
            panel63.Location = new Point(460, 47);

            panel85.Location = new Point(445, 65);
            panel86.Location = new Point(626, 64);

            label77.Location = new Point(460, 33);
            label64.Location = new Point(641, 33);

            // label73 and label65 go to x 10 and 280, not to the 460/641 columns used by the other
            // labels.
            label73.Location = new Point(10, 30);
            label65.Location = new Point(280, 30);

            label167.Location = new Point(460, 35);
            label154.Location = new Point(641, 35);

            // panel104 is hidden and panel98 is moved to (625, 72), the same point given to
            // panel73 above.
            panel104.Visible = false;
            panel98.Location = new Point(625, 72);
        }

        /// <summary>
        /// Picks the panel restyling by an exact, case-sensitive match on
        /// BriteRel.ThemeSkinName. A name not listed here, or null, matches no case, and the
        /// panel keeps its current look.
        /// </summary>
        private void CheckTheme(DevExpress.XtraEditors.PanelControl pnl)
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
            }
        }

        /// <summary>
        /// Locks the current-year sections by disabling each section panel, which also disables
        /// everything inside it. Nothing in this method turns them back on, so undoing it means
        /// setting each of these controls to true again.
        /// </summary>
        private void DisabledCurrentYearDetails()
        {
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
            pnl_SharesIssued.Enabled = false;
            pnl_SharesIssuedAfterBudget.Enabled = false;
            pnl_TutionFees.Enabled = false;
            pnl_YearOfMarriageCredit.Enabled = false;
            pnl_NursingHomeExpenses.Enabled = false;
            pnl_AgeTaxCredit.Enabled = false;
            pnl_WidowedTaxCredit.Enabled = false;
            pnl_HomeIncentive.Enabled = false;
            pnl_EarnedIncomeCredit.Enabled = false;
            pnl_FisherTaxCredits.Enabled = false;
            // The child Add, Edit, Delete and Cancel buttons are disabled by name rather than
            // through a panel.
            btn_ChildAdd.Enabled = false;
            btn_ChildEdit.Enabled = false;
            btn_ChildDelete.Enabled = false;
            btn_ChildCancel.Enabled = false;
            // The primary claimant, relinquishing and single-person panels are included in the
            // lock, along with the SureAllowances and SCI investment panels.
            pnl_PrimaryClaimant.Enabled = false;
            pnl_Relinquishing.Enabled = false;
            pnl_ClaimSinglePerson.Enabled = false;
            pnl_SinglePersonChildDetails.Enabled = false;
            pnl_SureAllowances.Enabled = false;
            pnl_SCIinvestments.Enabled = false;
        }

        /// <summary>
        /// Runs when focus leaves the box, not on each keystroke, so the allowance updates only
        /// after the user moves on. The count is parsed by SetDoubleValue and multiplied by 70
        /// without rounding: 2 gives 140 and 1.5 gives 105. Zero or a negative result sets the
        /// allowance to 0.
        /// </summary>
        private void txt_norelative_cy_Leave(object sender, EventArgs e)
        {
            double dbVal = 0;
            dbVal = SetDoubleValue(txt_norelative_cy.Text.Trim());
            if ((dbVal) > 0)
            {
                txt_relativeallow_cy.EditValue = (dbVal) * 70;
            }
            else
            {
                txt_relativeallow_cy.EditValue = 0;
            }
        }

        /// <summary>
        /// Spouse version of the handler above. It reads the spouse count box and writes count × 70
        /// into the spouse allowance box, so 3 gives 210.
        /// </summary>
        private void txt_norelativespouse_cy_Leave(object sender, EventArgs e)
        {
            double dbVal = 0;
            dbVal = SetDoubleValue(txt_norelativespouse_cy.Text.Trim());
            if ((dbVal) > 0)
            {
                txt_relativeallowspouse_cy.EditValue = (dbVal) * 70;
            }
            else
            {
                txt_relativeallowspouse_cy.EditValue = 0;
            }
        }

        /// <summary>
        /// Marking the event Handled stops a typed '-' from reaching the editor, so the user cannot
        /// type a minus sign. Every other key passes through unchanged.
        /// </summary>
        private void txt_amount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// On entry the existing selection is cleared and the caret is moved to the end, so typing
        /// adds to the text instead of replacing it.
        /// </summary>
        private void medit_nursinghome1_cy_Properties_Enter(object sender, EventArgs e)
        {
            medit_nursinghome1_cy.DeselectAll();
            // SelectionStart is set to one past the text length, which points the caret after the
            // last character.
            medit_nursinghome1_cy.SelectionStart = medit_nursinghome1_cy.Text.Length + 1;
        }

        /// <summary>
        /// boolChange is set on every edit, even during loading. When boolFromGetData is true the
        /// amount is not recomputed and dbcnt stays 0. Otherwise the count is multiplied by 3300,
        /// so 2 children give 6600.
        /// </summary>
        private void txt_numincapchild_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            double dbcnt = 0;
            if (boolFromGetData == false)
            {

                double dbAmt = 0;
                dbcnt = SetValue(txt_numincapchild_cy.Text);
                dbAmt = (dbcnt) * (3300);
                txt_incapchildallowamt_cy.EditValue = (dbAmt);
            }
            // CreateControl runs on both paths. During loading it always receives 0, because dbcnt
            // is not filled in then.
            CreateControl(true, dbcnt);
        }

        /// <summary>
        /// Subtracts the public, insurance and compensation deductions from total nursing home
        /// expenses, floors the result at zero, and writes both the deduction total and the net
        /// amount. Example: expenses 5000 with deductions 1000, 500 and 0 gives a total of 1500 and
        /// a net of 3500. Deductions of 6000 give −1000, which becomes 0.
        /// </summary>
        private void SumNursingExpense()
        {
            double dbPublicDed = 0;
            double dbInsDed = 0;
            double dbCompDed = 0;
            double dbTotalExp = 0;
            double dbTotalDeduction = 0;
            double dbFinal = 0;

            dbPublicDed = SetValue(txt_publicdeduction_cy.Text.Trim());
            dbInsDed = SetValue(txt_insdeduction_cy.Text.Trim());
            dbCompDed = SetValue(txt_compensation_cy.Text.Trim());
            dbTotalExp = SetValue(txt_nursinghomeexpenses_cy.Text.Trim());

            dbTotalDeduction = (dbPublicDed) + (dbInsDed) + (dbCompDed);
            // The deduction total is written out before the check below, so it shows even when the
            // net amount is forced to 0.
            txt_totaldeductions_cy.EditValue = (dbTotalDeduction);
            // The difference goes through the double overload of SetValue before the sign check.
            // Anything not above zero becomes 0 in the output box.
            dbFinal = SetValue((dbTotalExp) - (dbTotalDeduction));
            if (dbFinal > 0)
            {
                txt_amtnursingexpenses_cy.EditValue = (dbFinal);
            }
            else
            {
                txt_amtnursingexpenses_cy.EditValue = 0;
            }
        }

        /// <summary>
        /// Works like SumNursingExpense but on the other-health fields, the ones with the O suffix.
        /// Example: total 800 with deductions 200, 100 and 50 gives 350 deducted and 450 net.
        /// </summary>
        private void SumOtherHealthExpense()
        {
            double dbPublicDed = 0;
            double dbInsDed = 0;
            double dbCompDed = 0;
            double dbTotalExp = 0;
            double dbTotalDeduction = 0;
            double dbFinal = 0;

            dbPublicDed = SetValue(txt_publicdeductionO_cy.Text.Trim());
            dbInsDed = SetValue(txt_insdeductionO_cy.Text.Trim());
            dbCompDed = SetValue(txt_compensationO_cy.Text.Trim());
            dbTotalExp = SetValue(txt_totalexpenses_cy.Text.Trim());

            dbTotalDeduction = (dbPublicDed) + (dbInsDed) + (dbCompDed);
            txt_totaldeductionsO_cy.EditValue = (dbTotalDeduction);
            dbFinal = SetValue((dbTotalExp) - (dbTotalDeduction));
            if (dbFinal > 0)
            {
                txt_amtmedexpenses_cy.EditValue = (dbFinal);
            }
            else
            {
                txt_amtmedexpenses_cy.EditValue = 0;
            }
        }

        /// <summary>
        /// Each change to the nursing home expense total marks the form as changed and recomputes
        /// the net nursing amount at once.
        /// </summary>
        private void txt_nursinghomeexpenses_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            SumNursingExpense();
        }

        /// <summary>
        /// Each change to the other-health expense total marks the form as changed and recomputes
        /// the net medical amount.
        /// </summary>
        private void txt_totalexpenses_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            SumOtherHealthExpense();
        }

        /// <summary>
        /// Goes through the children of pnl_dob and blanks any date editor whose value equals
        /// Convert.ToDateTime(null), which is DateTime.MinValue, so an unset date shows as empty
        /// rather than as the minimum date.
        /// </summary>
        private void CreateControl(bool boolEnabled, double cnt)
        {
            // The cast to int truncates, so a count of 0.9 is handled as 0.
            if ((int)cnt == 0)
            {
                for (int i = 0; i < pnl_dob.Controls.Count; i++)
                {
                    // The cast to DateEdit throws for any child that is not a date editor. The
                    // empty catch swallows that, so such children are skipped and the loop goes
                    // on.
                    try
                    {
                        if (((DevExpress.XtraEditors.DateEdit)pnl_dob.Controls[i]).DateTime == Convert.ToDateTime(null))
                        {
                            ((DevExpress.XtraEditors.DateEdit)pnl_dob.Controls[i]).Text = "";
                        }
                    }
                    catch { }
                }
            }
            else
            {
                // With a non-zero count the same pass runs over pnl_dob, blanking each date editor
                // that still holds the minimum date.
                for (int i = 0; i < pnl_dob.Controls.Count; i++)
                {
                    try
                    {
                        if (((DevExpress.XtraEditors.DateEdit)pnl_dob.Controls[i]).DateTime == Convert.ToDateTime(null))
                        {
                            ((DevExpress.XtraEditors.DateEdit)pnl_dob.Controls[i]).Text = "";
                        }
                    }
                    catch { }
                }
            }
        }
    }
}
