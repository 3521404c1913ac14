/*
 * Sets which parts of the tax credits form can be edited or seen, and recalculates several amounts
 * from values the user types. SpouseDisabled and SpouseEnabled switch the spouse fields off and on
 * together. DisabledLastYearDetails hides a set of panels and moves other panels and labels to
 * fixed positions. DisabledCurrentYearDetails locks whole credit sections and the buttons for
 * children and shares. The event handlers write derived amounts back into read-out fields: 70 per
 * relative, 3300 per incapacitated child, and expenses minus deductions, never below zero. The
 * text handlers set the shared boolChange flag, and boolFromGetData stops the per-child amount
 * from being overwritten.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using RelateOnlineRegistrationV4;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Policy;
using System.Windows.Forms;

namespace Personal_TAX
{
  public partial class frmPersonalTaxCredits2020 : frm_Master
  {
    /// <summary>
    /// Switches off input for the spouse's side of the form: amount boxes, the ten film and ten EII
    /// certificate amount slots, both ten-slot certificate number lists, the sure allowance
    /// year-by-year amounts, and several panels and labels. Turning off a panel also makes every
    /// control inside it unusable, whatever its own Enabled value is.
    /// </summary>
    private void SpouseDisabled()
    {
      this.txt_amtfilmspouse_cy.Enabled = false;
      this.txt_amthealthspouse_cy.Enabled = false;
      this.txt_amtjobclaimspouse_cy.Enabled = false;
      this.txt_approvedsportbodiesspouse_cy.Enabled = false;
      this.txt_incappersonallowspouse_cy.Enabled = false;
      this.txt_norelativespouse_cy.Enabled = false;
      this.txt_occupierreliefspouse_cy.Enabled = false;
      this.txt_relativeallowspouse_cy.Enabled = false;
      this.txt_rentpaids55spouse_cy.Enabled = false;
      this.txt_rentpaidspouse_cy.Enabled = false;
      this.txt_seaclaimspouse_cy.Enabled = false;
      this.txt_seanodaysspouse_cy.Enabled = false;
      this.txt_seasalaryspouse_cy.Enabled = false;
      this.txt_FilmCertamountspouse1.Enabled = false;
      this.txt_FilmCertamountspouse2.Enabled = false;
      this.txt_FilmCertamountspouse3.Enabled = false;
      this.txt_FilmCertamountspouse4.Enabled = false;
      this.txt_FilmCertamountspouse5.Enabled = false;
      this.txt_FilmCertamountspouse6.Enabled = false;
      this.txt_FilmCertamountspouse7.Enabled = false;
      this.txt_FilmCertamountspouse8.Enabled = false;
      this.txt_FilmCertamountspouse9.Enabled = false;
      this.txt_FilmCertamountspouse10.Enabled = false;
      this.chk_blindallowspouse.Enabled = false;
      this.chk_dogallowspouse.Enabled = false;
      this.chk_indicatepropincentivespouse.Enabled = false;
      this.chk_payespouse.Enabled = false;
      this.txt_EiiCertamountspouse1.Enabled = false;
      this.txt_EiiCertamountspouse2.Enabled = false;
      this.txt_EiiCertamountspouse3.Enabled = false;
      this.txt_EiiCertamountspouse4.Enabled = false;
      this.txt_EiiCertamountspouse5.Enabled = false;
      this.txt_EiiCertamountspouse6.Enabled = false;
      this.txt_EiiCertamountspouse7.Enabled = false;
      this.txt_EiiCertamountspouse8.Enabled = false;
      this.txt_EiiCertamountspouse9.Enabled = false;
      this.txt_EiiCertamountspouse10.Enabled = false;
      this.medit_approvedsportsbodiesnameaddressspouse_cy.Enabled = false;
      this.panel40.Enabled = false;
      this.panel69.Enabled = false;
      this.panel72.Enabled = false;
      this.panel70.Enabled = false;
      this.panel71.Enabled = false;
      this.panel87.Enabled = false;
      this.txt_livingCitySpouse.Enabled = false;
      this.panel74.Enabled = false;
      this.panel90.Enabled = false;
      this.label360.Enabled = false;
      this.chk_earnedincomecreditspouse.Enabled = false;
      this.label365.Enabled = false;
      this.txt_ftcdaysatseaspouse_cy.Enabled = false;
      this.txt_assistdogspouse.Enabled = false;
      this.txt_dogcreditspouse.Enabled = false;
      this.txt_SureAllowance_amtelispouse.Enabled = false;
      this.txt_SureAllowance_companyspouse.Enabled = false;
      this.txt_SureAllowance_taxnumberspouse.Enabled = false;
      this.dt_SureAllowance_suredatespouse.Enabled = false;
      this.txt_SureAllowance_amttotaldeductspouse.Enabled = false;
      this.txt_SureAllowance_amtoneyearbeforespouse.Enabled = false;
      this.txt_SureAllowance_amttwoyearsbeforespouse.Enabled = false;
      this.txt_SureAllowance_amtthreeyearsbeforespouse.Enabled = false;
      this.txt_SureAllowance_amtfouryearsbeforespouse.Enabled = false;
      this.txt_SureAllowance_amtfiveyearsbeforespouse.Enabled = false;
      this.txt_SureAllowance_amtsixyearsbeforespouse.Enabled = false;
      this.txt_SureAllowance_amttobecarriedfwspouse.Enabled = false;
      this.txt_amtsharesyearbeforespouse.Enabled = false;
      this.txt_amtsharesthreeyearsbeforespouse.Enabled = false;
      this.txt_amtclaimedcarryfwdspouse.Enabled = false;
      this.txt_amtclaimedcarryfwdnotusedspouse.Enabled = false;
      this.txt_certnumberspouse_1.Enabled = false;
      this.txt_certnumberspouse_2.Enabled = false;
      this.txt_certnumberspouse_3.Enabled = false;
      this.txt_certnumberspouse_4.Enabled = false;
      this.txt_certnumberspouse_5.Enabled = false;
      this.txt_certnumberspouse_6.Enabled = false;
      this.txt_certnumberspouse_7.Enabled = false;
      this.txt_certnumberspouse_8.Enabled = false;
      this.txt_certnumberspouse_9.Enabled = false;
      this.txt_certnumberspouse_10.Enabled = false;
      this.txt_Certsthreeyears_certnumberspouse_1.Enabled = false;
      this.txt_Certsthreeyears_certnumberspouse_2.Enabled = false;
      this.txt_Certsthreeyears_certnumberspouse_3.Enabled = false;
      this.txt_Certsthreeyears_certnumberspouse_4.Enabled = false;
      this.txt_Certsthreeyears_certnumberspouse_5.Enabled = false;
      this.txt_Certsthreeyears_certnumberspouse_6.Enabled = false;
      this.txt_Certsthreeyears_certnumberspouse_7.Enabled = false;
      this.txt_Certsthreeyears_certnumberspouse_8.Enabled = false;
      this.txt_Certsthreeyears_certnumberspouse_9.Enabled = false;
      this.txt_Certsthreeyears_certnumberspouse_10.Enabled = false;
      this.txt_ssTotalClaimSpouse.Enabled = false;
      this.txt_seaGoingNavalSpouse_cy.Enabled = false;
      // This option control is made read-only rather than disabled, so its value stays visible in
      // its normal style but cannot be changed. SpouseEnabled clears the flag again.
      this.op_indicatorselforSelfSpouse.ReadOnly = true;
    }

    /// <summary>
    /// Turns the spouse controls back on so the spouse's values can be entered. The
    /// Enabled/ReadOnly lines here follow the same groups as SpouseDisabled, in the opposite state.
    /// The two methods should be edited together so that the spouse fields are always turned on and
    /// off as one set.
    /// </summary>
    private void SpouseEnabled()
    {
      this.txt_amtfilmspouse_cy.Enabled = true;
      this.txt_amthealthspouse_cy.Enabled = true;
      this.txt_amtjobclaimspouse_cy.Enabled = true;
      this.txt_amtrepaymentclaimedspouse_cy.Enabled = true;
      this.txt_approvedsportbodiesspouse_cy.Enabled = true;
      this.txt_incappersonallowspouse_cy.Enabled = true;
      this.txt_norelativespouse_cy.Enabled = true;
      this.txt_occupierreliefspouse_cy.Enabled = true;
      this.txt_relativeallowspouse_cy.Enabled = true;
      this.txt_rentpaids55spouse_cy.Enabled = true;
      this.txt_rentpaidspouse_cy.Enabled = true;
      this.txt_seaclaimspouse_cy.Enabled = true;
      this.txt_seanodaysspouse_cy.Enabled = true;
      this.txt_seasalaryspouse_cy.Enabled = true;
      this.txt_FilmCertamountspouse1.Enabled = true;
      this.txt_FilmCertamountspouse2.Enabled = true;
      this.txt_FilmCertamountspouse3.Enabled = true;
      this.txt_FilmCertamountspouse4.Enabled = true;
      this.txt_FilmCertamountspouse5.Enabled = true;
      this.txt_FilmCertamountspouse6.Enabled = true;
      this.txt_FilmCertamountspouse7.Enabled = true;
      this.txt_FilmCertamountspouse8.Enabled = true;
      this.txt_FilmCertamountspouse9.Enabled = true;
      this.txt_FilmCertamountspouse10.Enabled = true;
      this.chk_blindallowspouse.Enabled = true;
      this.chk_dogallowspouse.Enabled = true;
      this.chk_indicatepropincentivespouse.Enabled = true;
      this.chk_payespouse.Enabled = true;
      this.txt_EiiCertamountspouse1.Enabled = true;
      this.txt_EiiCertamountspouse2.Enabled = true;
      this.txt_EiiCertamountspouse3.Enabled = true;
      this.txt_EiiCertamountspouse4.Enabled = true;
      this.txt_EiiCertamountspouse5.Enabled = true;
      this.txt_EiiCertamountspouse6.Enabled = true;
      this.txt_EiiCertamountspouse7.Enabled = true;
      this.txt_EiiCertamountspouse8.Enabled = true;
      this.txt_EiiCertamountspouse9.Enabled = true;
      this.txt_EiiCertamountspouse10.Enabled = true;
      this.medit_approvedsportsbodiesnameaddressspouse_cy.Enabled = true;
      this.panel40.Enabled = true;
      this.panel69.Enabled = true;
      this.panel72.Enabled = true;
      this.panel70.Enabled = true;
      this.panel71.Enabled = true;
      this.panel87.Enabled = true;
      this.txt_livingCitySpouse.Enabled = true;
      this.panel74.Enabled = true;
      this.panel90.Enabled = true;
      this.label360.Enabled = true;
      this.chk_earnedincomecreditspouse.Enabled = true;
      this.label365.Enabled = true;
      this.txt_ftcdaysatseaspouse_cy.Enabled = true;
      this.txt_assistdogspouse.Enabled = true;
      this.txt_dogcreditspouse.Enabled = true;
      this.txt_SureAllowance_amtelispouse.Enabled = true;
      this.txt_SureAllowance_companyspouse.Enabled = true;
      this.txt_SureAllowance_taxnumberspouse.Enabled = true;
      this.dt_SureAllowance_suredatespouse.Enabled = true;
      this.txt_SureAllowance_amttotaldeductspouse.Enabled = true;
      this.txt_SureAllowance_amtoneyearbeforespouse.Enabled = true;
      this.txt_SureAllowance_amttwoyearsbeforespouse.Enabled = true;
      this.txt_SureAllowance_amtthreeyearsbeforespouse.Enabled = true;
      this.txt_SureAllowance_amtfouryearsbeforespouse.Enabled = true;
      this.txt_SureAllowance_amtfiveyearsbeforespouse.Enabled = true;
      this.txt_SureAllowance_amtsixyearsbeforespouse.Enabled = true;
      this.txt_SureAllowance_amttobecarriedfwspouse.Enabled = true;
      this.txt_amtsharesyearbeforespouse.Enabled = true;
      this.txt_amtsharesthreeyearsbeforespouse.Enabled = true;
      this.txt_amtclaimedcarryfwdspouse.Enabled = true;
      this.txt_amtclaimedcarryfwdnotusedspouse.Enabled = true;
      this.txt_certnumberspouse_1.Enabled = true;
      this.txt_certnumberspouse_2.Enabled = true;
      this.txt_certnumberspouse_3.Enabled = true;
      this.txt_certnumberspouse_4.Enabled = true;
      this.txt_certnumberspouse_5.Enabled = true;
      this.txt_certnumberspouse_6.Enabled = true;
      this.txt_certnumberspouse_7.Enabled = true;
      this.txt_certnumberspouse_8.Enabled = true;
      this.txt_certnumberspouse_9.Enabled = true;
      this.txt_certnumberspouse_10.Enabled = true;
      this.txt_Certsthreeyears_certnumberspouse_1.Enabled = true;
      this.txt_Certsthreeyears_certnumberspouse_2.Enabled = true;
      this.txt_Certsthreeyears_certnumberspouse_3.Enabled = true;
      this.txt_Certsthreeyears_certnumberspouse_4.Enabled = true;
      this.txt_Certsthreeyears_certnumberspouse_5.Enabled = true;
      this.txt_Certsthreeyears_certnumberspouse_6.Enabled = true;
      this.txt_Certsthreeyears_certnumberspouse_7.Enabled = true;
      this.txt_Certsthreeyears_certnumberspouse_8.Enabled = true;
      this.txt_Certsthreeyears_certnumberspouse_9.Enabled = true;
      this.txt_Certsthreeyears_certnumberspouse_10.Enabled = true;
      this.txt_seaGoingNavalSpouse_cy.Enabled = true;
      this.txt_ssTotalClaimSpouse.Enabled = true;
      // Reverses the read-only setting made in SpouseDisabled, so the option can be changed again.
      this.op_indicatorselforSelfSpouse.ReadOnly = false;
    }

    /// <summary>
    /// Makes the prior-year panels visible again. It changes only Visible and sets no Location.
    /// Controls moved by DisabledLastYearDetails therefore keep their new positions, and panel68,
    /// panel33, panel41 and panel104, which that method also hides, are not shown again here.
    /// </summary>
    private void EnabledLastYearDetails()
    {
      this.panel1.Visible = true;
      this.panel7.Visible = true;
      this.panel10.Visible = true;
      this.panel13.Visible = true;
      this.panel16.Visible = true;
      this.panel19.Visible = true;
      this.panel21.Visible = true;
      this.panel23.Visible = true;
      this.panel25.Visible = true;
      this.panel27.Visible = true;
      this.panel29.Visible = true;
      this.panel45.Visible = true;
      this.panel47.Visible = true;
      this.panel49.Visible = true;
      this.panel51.Visible = true;
      this.panel53.Visible = true;
      this.panel55.Visible = true;
      this.panel62.Visible = true;
      this.panel64.Visible = true;
      this.panel101.Visible = true;
      this.panel102.Visible = true;
    }

    /// <summary>
    /// Hides the prior-year panels and moves neighbouring panels and labels to hard-coded
    /// positions. Most x values are 445 or 460 for one column and 626 or 641 for the other, so the
    /// controls that stay sit in those columns. All coordinates are in pixels relative to each
    /// control's parent, so a layout change in the designer needs matching edits here.
    /// </summary>
    private void DisabledLastYearDetails()
    {
      this.panel1.Visible = false;
      this.panel73.Location = new Point(625, 72);
      this.panel7.Visible = false;
      this.panel10.Visible = false;
      this.panel9.Location = new Point(460, 55);
      this.panel14.Location = new Point(460, 29);
      this.panel8.Location = new Point(445, 73);
      this.panel11.Location = new Point(626, 77);
      this.panel13.Visible = false;
      this.panel15.Location = new Point(445, 78);
      this.panel16.Visible = false;
      this.panel17.Location = new Point(460, 29);
      // Only x is fixed here. The y value comes from label87, so this panel lines up vertically
      // with that label wherever the designer placed it.
      this.panel18.Location = new Point(445, this.label87.Location.Y);
      this.panel68.Visible = false;
      // Keeps the panel's current y and changes only x, so its vertical position is still set by
      // the designer. The same is done for panel57 and panel58 below.
      this.panel67.Location = new Point(460, this.panel67.Location.Y);
      this.panel19.Visible = false;
      this.panel21.Visible = false;
      this.panel23.Visible = false;
      this.panel25.Visible = false;
      this.panel27.Visible = false;
      this.panel29.Visible = false;
      this.panel20.Location = new Point(460, 81);
      this.panel24.Location = new Point(460, 51);
      this.panel28.Location = new Point(460, 53);
      this.panel76.Location = new Point(445, 72);
      this.panel77.Location = new Point(626, 73);
      this.panel78.Location = new Point(445, 101);
      this.panel79.Location = new Point(626, 102);
      this.panel80.Location = new Point(445, 127);
      this.panel81.Location = new Point(626, 127);
      this.label150.Location = new Point(460, 57);
      this.label141.Location = new Point(641, 57);
      this.label136.Location = new Point(460, 31);
      this.label127.Location = new Point(641, 31);
      this.label130.Location = new Point(460, 30);
      this.label124.Location = new Point(641, 30);
      this.label101.Location = new Point(460, 84);
      this.panel33.Visible = false;
      this.panel41.Visible = false;
      this.panel34.Location = new Point(460, 42);
      this.panel92.Location = new Point(445, 63);
      this.panel94.Location = new Point(626, 62);
      this.label119.Location = new Point(460, 28);
      this.label113.Location = new Point(641, 28);
      this.panel57.Location = new Point(445, this.panel57.Location.Y);
      this.panel58.Location = new Point(626, this.panel58.Location.Y);
      this.panel45.Visible = false;
      this.panel47.Visible = false;
      this.panel49.Visible = false;
      this.panel51.Visible = false;
      this.panel53.Visible = false;
      this.panel55.Visible = false;
      this.panel46.Location = new Point(460, 48);
      this.panel50.Location = new Point(460, 47);
      this.panel54.Location = new Point(460, 43);
      this.label29.Location = new Point(460, 33);
      this.label23.Location = new Point(641, 33);
      this.label39.Location = new Point(460, 29);
      this.label25.Location = new Point(641, 29);
      this.label46.Location = new Point(460, 27);
      this.label37.Location = new Point(641, 27);
      this.panel59.Location = new Point(445, 88);
      this.panel60.Location = new Point(445, 67);
      this.panel61.Location = new Point(445, 66);
      this.panel82.Location = new Point(626, 87);
      this.panel83.Location = new Point(626, 71);
      this.panel84.Location = new Point(626, 68);
      this.panel101.Visible = false;
      this.panel102.Visible = false;
      this.panel62.Visible = false;
      this.panel64.Visible = false;
      this.panel63.Location = new Point(460, 47);
      this.panel85.Location = new Point(445, 65);
      this.panel86.Location = new Point(626, 64);
      this.label77.Location = new Point(460, 33);
      this.label64.Location = new Point(641, 33);
      // This pair goes to x 10 and 280, unlike the 460/641 pair used for the other label pairs in
      // this method.
      this.label73.Location = new Point(10, 30);
      this.label65.Location = new Point(280, 30);
      this.label167.Location = new Point(460, 35);
      this.label154.Location = new Point(641, 35);
      this.panel104.Visible = false;
      this.panel98.Location = new Point(625, 72);
    }

    /// <summary>
    /// Applies the current application skin to the given panel by picking the matching
    /// RelateFunctions helper. The match is on the exact, case-sensitive skin name, so "office2003"
    /// or "Office 2003" would match none of the cases.
    /// </summary>
    private void CheckTheme(PanelControl pnl)
    {
      // There is no default branch. When the skin name matches no case, or is null, nothing is
      // called and the panel keeps its current look.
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
          // The "Coffee" skin name maps to the helper spelled ChangeThemeCoffie.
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
    /// Locks every credit section panel, plus the add/edit/delete/cancel buttons for the child list
    /// and the shares list. The buttons are turned off one by one because they are separate
    /// controls from the panels listed above.
    /// </summary>
    private void DisabledCurrentYearDetails()
    {
      this.pnl_StayAndSpend.Enabled = false;
      this.pnl_ApprovedBodies.Enabled = false;
      this.pnl_BlindGuideDogTaxCredit.Enabled = false;
      this.pnl_AssistanceDog.Enabled = false;
      this.pnl_DependentRelativeTaxCredit.Enabled = false;
      this.pnl_EmployingCarer.Enabled = false;
      this.pnl_FilmRelief.Enabled = false;
      this.pnl_OtherHealthExpenses.Enabled = false;
      this.pnl_HomeCarers.Enabled = false;
      this.pnl_IncapacitatedChildTaxCredit.Enabled = false;
      this.pnl_JobAssistAllowance.Enabled = false;
      this.pnl_MedicalInsurance.Enabled = false;
      this.pnl_OwnerOccupierRelief.Enabled = false;
      this.pnl_PAYETaxCredit.Enabled = false;
      this.pnl_PermanentHealthBenefit.Enabled = false;
      this.pnl_PersonalTaxCredit.Enabled = false;
      this.pnl_RentTaxCredit.Enabled = false;
      this.pnl_SeafarerAllowance.Enabled = false;
      this.pnl_SeedCapitalBusinessScheme.Enabled = false;
      this.pnl_SharesIssued.Enabled = false;
      this.pnl_SharesIssuedAfterBudget.Enabled = false;
      this.pnl_TutionFees.Enabled = false;
      this.pnl_YearOfMarriageCredit.Enabled = false;
      this.pnl_NursingHomeExpenses.Enabled = false;
      this.pnl_AgeTaxCredit.Enabled = false;
      this.pnl_WidowedTaxCredit.Enabled = false;
      this.pnl_HomeIncentive.Enabled = false;
      this.pnl_EarnedIncomeCredit.Enabled = false;
      this.pnl_FisherTaxCredits.Enabled = false;
      this.btn_ChildAdd.Enabled = false;
      this.btn_ChildEdit.Enabled = false;
      this.btn_ChildDelete.Enabled = false;
      this.btn_ChildCancel.Enabled = false;
      this.pnl_PrimaryClaimant.Enabled = false;
      this.pnl_Relinquishing.Enabled = false;
      this.pnl_ClaimSinglePerson.Enabled = false;
      this.pnl_SinglePersonChildDetails.Enabled = false;
      this.pnl_SureAllowances.Enabled = false;
      this.pnl_SCIinvestments.Enabled = false;
      this.pnl_SeaNaval.Enabled = false;
      this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Enabled = false;
      this.btn_AddSharesCurrentYears.Enabled = false;
      this.btn_EditSharesCurrentYears.Enabled = false;
      this.btn_DelSharesCurrentYears.Enabled = false;
    }

    /// <summary>
    /// Recalculates the relative allowance when focus leaves the relative-count box. The box is not
    /// recalculated on every keystroke. For example, a count of 2 writes 2 × 70 = 140 to
    /// txt_relativeallow_cy.
    /// </summary>
    private void txt_norelative_cy_Leave(object sender, EventArgs e)
    {
      double doubleValue = this.SetDoubleValue(this.txt_norelative_cy.Text.Trim());
      // Zero, negative or any value SetDoubleValue does not turn into a positive number writes 0
      // rather than a negative allowance. This also clears an allowance that was set earlier.
      if (doubleValue > 0.0)
        this.txt_relativeallow_cy.EditValue = (object)(doubleValue * 70.0);
      else
        this.txt_relativeallow_cy.EditValue = (object)0;
    }

    /// <summary>
    /// This handler uses the same 70-per-relative rule for the spouse's boxes. For example, 3
    /// relatives gives 210, and a count that is not positive gives 0.
    /// </summary>
    private void txt_norelativespouse_cy_Leave(object sender, EventArgs e)
    {
      double doubleValue = this.SetDoubleValue(this.txt_norelativespouse_cy.Text.Trim());
      if (doubleValue > 0.0)
        this.txt_relativeallowspouse_cy.EditValue = (object)(doubleValue * 70.0);
      else
        this.txt_relativeallowspouse_cy.EditValue = (object)0;
    }

    /// <summary>
    /// Shared key handler for the amount boxes. It blocks the minus character by marking the key
    /// press as handled, so typing "-" puts nothing in the box. Every other key goes through
    /// unchanged.
    /// </summary>
    private void txt_amount_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (!(e.KeyChar.ToString() == "-"))
        return;
      e.Handled = true;
    }

    /// <summary>
    /// When the nursing-home memo box gets focus, it drops any selection and puts the caret after
    /// the text. New typing is then added to the end instead of replacing the selected contents.
    /// </summary>
    private void medit_nursinghome1_cy_Properties_Enter(object sender, EventArgs e)
    {
      this.medit_nursinghome1_cy.DeselectAll();
      // The position is set one past the end of the text, so the caret is meant to sit after the
      // last character.
      this.medit_nursinghome1_cy.SelectionStart = this.medit_nursinghome1_cy.Text.Length + 1;
    }

    /// <summary>
    /// Sets boolChange on every edit of the incapacitated-child count, then rebuilds the per-child
    /// controls through CreateControl. Outside a data load, it also writes count × 3300 to the
    /// allowance box. For example, 2 children gives 6600.
    /// </summary>
    private void txt_numincapchild_cy_TextChanged(object sender, EventArgs e)
    {
      this.boolChange = true;
      double corage = 0.0;
      // When boolFromGetData is set, the stored allowance is left alone and corage stays 0. In
      // that case CreateControl is still called, but it receives 0 instead of the typed count.
      if (!this.boolFromGetData)
      {
        double d = this.SetValue(this.txt_numincapchild_cy.Text);
        double num2 = d * 3300.0;
        this.txt_incapchildallowamt_cy.EditValue = (object)num2;
        corage = d;
      }
      this.CreateControl(true, corage);
    }

    /// <summary>
    /// Adds the public, insurance and compensation deductions into the total-deductions box. It
    /// then writes nursing-home expenses minus that total, using 0 whenever the result is not
    /// positive. For example, expenses 5000 and deductions 1000 + 500 + 0 = 1500 give 3500.
    /// Deductions of 6000 give 0.
    /// </summary>
    private void SumNursingExpense()
    {
      double num6 = this.SetValue(this.txt_publicdeduction_cy.Text.Trim());
      double num7 = this.SetValue(this.txt_insdeduction_cy.Text.Trim());
      double num8 = this.SetValue(this.txt_compensation_cy.Text.Trim());
      double num9 = this.SetValue(this.txt_nursinghomeexpenses_cy.Text.Trim());
      double num10 = num6 + num7 + num8;
      this.txt_totaldeductions_cy.EditValue = (object)num10;
      // The difference goes back through SetValue before the sign test, so the result tested and
      // written is SetValue's output, not the raw subtraction.
      double num11 = this.SetValue((object)(num9 - num10));
      if (num11 > 0.0)
        this.txt_amtnursingexpenses_cy.EditValue = (object)num11;
      else
        this.txt_amtnursingexpenses_cy.EditValue = (object)0;
    }

    /// <summary>
    /// Works the same way as SumNursingExpense, but the expense side is the total expenses plus the
    /// non-routine dental expenses. For example, expenses 2000 + dental 800 = 2800, minus
    /// deductions 300 + 0 + 500 = 800, gives 2000 for txt_amtmedexpenses_cy. Deductions larger than
    /// the expenses give 0.
    /// </summary>
    private void SumOtherHealthExpense()
    {
      double num7 = this.SetValue(this.txt_publicdeductionO_cy.Text.Trim());
      double num8 = this.SetValue(this.txt_insdeductionO_cy.Text.Trim());
      double num9 = this.SetValue(this.txt_compensationO_cy.Text.Trim());
      double num10 = this.SetValue(this.txt_totalexpenses_cy.Text.Trim());
      double num11 = this.SetValue(this.txt_nonroutinedentalexpenses_cy.Text.Trim());
      double num12 = num10 + num11;
      double num13 = num7 + num8 + num9;
      this.txt_totaldeductionsO_cy.EditValue = (object)num13;
      // SetValue is applied to the difference before the floor at zero, so the result tested and
      // written is SetValue's output, as in SumNursingExpense.
      double num14 = this.SetValue((object)(num12 - num13));
      if (num14 > 0.0)
        this.txt_amtmedexpenses_cy.EditValue = (object)num14;
      else
        this.txt_amtmedexpenses_cy.EditValue = (object)0;
    }

    /// <summary>
    /// Any edit of the nursing-home expense total sets boolChange and recalculates both the
    /// deduction total and the net amount straight away.
    /// </summary>
    private void txt_nursinghomeexpenses_cy_TextChanged(object sender, EventArgs e)
    {
      this.boolChange = true;
      this.SumNursingExpense();
    }

    /// <summary>
    /// Any edit of the other-health expense total sets boolChange and recalculates the other-health
    /// deduction total and net medical amount.
    /// </summary>
    private void txt_totalexpenses_cy_TextChanged(object sender, EventArgs e)
    {
      this.boolChange = true;
      this.SumOtherHealthExpense();
    }
  }
}
