/*
 * Switches groups of controls on this credits form between usable and unusable states, rearranges
 * part of its layout, and colours a panel by theme. SpouseDisabled and SpouseEnabled set the
 * Enabled flag on a long list of spouse controls and several panels in one pass, so a caller
 * toggles the whole spouse side with a single call. EnabledLastYearDetails and
 * DisabledLastYearDetails show or hide a set of panels. The hiding path also moves nearby panels
 * and labels to fixed pixel positions so the remaining controls fill the gaps. CheckTheme picks a
 * RelateFunctions theme method from the global skin name and applies it to one panel. None of
 * these methods keeps state of its own; each acts only on the form's controls, which must already
 * exist when it is called.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Microsoft.Win32;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2022 : frm_Master
    {
        #region EnabledDisable Logic Spouse
        /// <summary>
        /// Locks the spouse side of the form by setting Enabled to false on each listed control. In
        /// Windows Forms a disabled container also blocks input to every child it holds, so
        /// switching off a panel here covers its contents without listing them one by one. Nothing
        /// is cleared: values already entered stay in the controls and can still be read by code;
        /// only the user can no longer change them.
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
            // The ten film certificate boxes are numbered 1 to 10 and switched one by one. A new
            // slot added to the form needs its own line here and in SpouseEnabled, or it will stay
            // editable while the rest are locked.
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
            // The ten Eii certificate boxes follow the same numbered pattern as the film ones
            // above.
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
            // Panels are disabled as a whole. While a panel is disabled its children report
            // Enabled as false. Once the panel is enabled again, they return to whatever Enabled
            // value they had themselves.
            panel40.Enabled = false;
            panel69.Enabled = false;
            panel72.Enabled = false;
            panel70.Enabled = false;
            panel71.Enabled = false;
            panel87.Enabled = false;
            txt_livingCitySpouse.Enabled = false;
            panel74.Enabled = false;
            panel90.Enabled = false;
            // Labels are disabled too, so their text is drawn greyed to match the fields beside
            // them.
            label360.Enabled = false;
            chk_earnedincomecreditspouse.Enabled = false;
            label365.Enabled = false;
            txt_ftcdaysatseaspouse_cy.Enabled = false;
            txt_assistdogspouse.Enabled = false;
            txt_dogcreditspouse.Enabled = false;
            // The SureAllowance group covers company name, tax number, a date and a run of yearly
            // amounts from one to six years before, ending with the carry-forward box. All of them
            // are locked together.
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
            txt_amtsharesthreeyearsbeforespouse.Enabled = false;
            txt_amtclaimedcarryfwdspouse.Enabled = false;
            txt_amtclaimedcarryfwdnotusedspouse.Enabled = false;
            // These certificate number boxes use an underscore suffix, _1 to _10, unlike the film
            // and Eii boxes. A search by name pattern has to allow for both styles.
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
            // This option control is made read-only rather than disabled. It keeps showing its
            // current choice, but the user cannot pick another. SpouseEnabled clears the flag
            // again.
            op_indicatorselforSelfSpouse.ReadOnly = true;
            txt_amteligiblesharesspouse.Enabled = false;
            txt_companynamespouse.Enabled = false;
            txt_taxreferencespouse.Enabled = false;
            dt_eii5datespouse.Enabled = false;
            dt_statequalydatespouse.Enabled = false;
            txt_amtinvestunder502aspouse.Enabled = false;
            txt_amtdeductionunder502aspouse.Enabled = false;
            txt_amttobecarriedfwdspouse.Enabled = false;

            // SCI - Shares
            txt_SCI_Sh_amtSharesspouse.Enabled = false;
            txt_SCI_Sh_companynamespouse.Enabled = false;
            txt_SCI_Sh_taxnumberspouse.Enabled = false;
            dt_SCI_Sh_dateofqualificationspouse.Enabled = false;
            txt_SCI_Sh_amtinvestunder502aspouse.Enabled = false;
            txt_SCI_Sh_amtdeductionunder502aspouse.Enabled = false;
            txt_SCI_Sh_amttobecarriedfwdspouse.Enabled = false;

            // The rental block: three rent confirmation checkboxes, two property confirmations,
            // then the registration, property, tenant, tenancy date and landlord fields.
            chk_rentConfirmationSpouse1.Enabled = false;
            chk_rentConfirmationSpouse2.Enabled = false;
            chk_rentConfirmationSpouse3.Enabled = false;
            chk_propertyConfirmationSpouse1.Enabled = false;
            chk_propertyConfirmationSpouse2.Enabled = false;
            txt_rtbRegistrationNumSpouse.Enabled = false;
            mem_rentedPropertyAddressSpouse.Enabled = false;
            txt_rentedPropertyEircodeSpouse.Enabled = false;
            txt_nameOfTenantSpouse.Enabled = false;
            txt_ppsNumOfTenantSpouse.Enabled = false;
            dt_tenancyStartDateSpouse.Enabled = false;
            dt_tenancyEndDate2022Spouse.Enabled = false;
            txt_grossRentPaidSpouse.Enabled = false;
            mem_rentedPropertyLLAddressSpouse.Enabled = false;
            txt_landlordEircodeSpouse.Enabled = false;
            chk_landlordNonResidientSpouse.Enabled = false;
            mem_agentNameAddressOfLandlordSpouse.Enabled = false;
            txt_landlordPPSSpouse.Enabled = false;
            // The boxes for amounts invested previously, one per investment section, are switched
            // last. SpouseEnabled handles them at the end as well.
            txt_SureAllowance_amtinvestedprevspouse.Enabled = false;
            txt_amtinvestedprevspouse.Enabled = false;
            txt_Sharescurrentyearsheldminsevenyearamtinvestedprevspouse.Enabled = false;
            txt_SCI_amtinvestedprevspouse.Enabled = false;
            txt_SCI_Sh_amtinvestedprevspouse.Enabled = false;
        }
        /// <summary>
        /// Unlocks the spouse side by setting Enabled to true on the spouse controls and panels and
        /// clearing the read-only flag on the indicator. It assigns true outright rather than
        /// restoring an earlier value. Any of these controls that other code had switched off
        /// separately will therefore be switched on again by this call.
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
            // Clearing ReadOnly lets the user choose an option again. It mirrors the ReadOnly =
            // true set in SpouseDisabled.
            op_indicatorselforSelfSpouse.ReadOnly = false;
            txt_amteligiblesharesspouse.Enabled = true;
            txt_companynamespouse.Enabled = true;
            txt_taxreferencespouse.Enabled = true;
            dt_eii5datespouse.Enabled = true;
            dt_statequalydatespouse.Enabled = true;
            txt_amtinvestunder502aspouse.Enabled = true;
            txt_amtdeductionunder502aspouse.Enabled = true;
            txt_amttobecarriedfwdspouse.Enabled = true;

            // Same seven SCI shares fields as in SpouseDisabled, now turned back on.
            txt_SCI_Sh_amtSharesspouse.Enabled = true;
            txt_SCI_Sh_companynamespouse.Enabled = true;
            txt_SCI_Sh_taxnumberspouse.Enabled = true;
            dt_SCI_Sh_dateofqualificationspouse.Enabled = true;
            txt_SCI_Sh_amtinvestunder502aspouse.Enabled = true;
            txt_SCI_Sh_amtdeductionunder502aspouse.Enabled = true;
            txt_SCI_Sh_amttobecarriedfwdspouse.Enabled = true;

            // Rental confirmations, tenancy and landlord fields are re-enabled in the same order
            // SpouseDisabled locks them.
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
        }
        #endregion EnabledDisable Logic Spouse

        #region EnableDisableLastYearDetails

        /// <summary>
        /// Sets Visible to true on twenty-one panels. Only visibility changes here. No Location is
        /// assigned, so controls moved by DisabledLastYearDetails keep the positions it gave them
        /// after this call.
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

            // panel101 and panel102 are set as a separate pair. DisabledLastYearDetails hides them
            // next to panel62 and panel64.
            panel101.Visible = true;
            panel102.Visible = true;
        }

        /// <summary>
        /// Hides a set of panels and moves the controls around them to fixed positions so the gaps
        /// left behind are closed. Each Point is in pixels relative to the control's parent and is
        /// written as a constant. If a control is moved in the form layout, the matching Point here
        /// must be updated, or this method will put it back at the old spot.
        /// </summary>
        private void DisabledLastYearDetails()
        {
            panel1.Visible = false;
            // Right-hand panels go to X 626 (625 here and for panel98) and left-hand panels to X
            // 445. For example, panel8 at 445 and panel11 at 626 are 181 pixels apart.
            panel73.Location = new Point(625, 72);
            panel7.Visible = false;
            panel10.Visible = false;
            // panel9 and panel14 share X 460 but take different Y values, 55 and 29. Each Y is
            // measured inside that panel's own parent.
            panel9.Location = new Point(460, 55);
            panel14.Location = new Point(460, 29);
            panel8.Location = new Point(445, 73);
            panel11.Location = new Point(626, 77);
            panel13.Visible = false;
            panel15.Location = new Point(445, 78);
            panel16.Visible = false;
            panel17.Location = new Point(460, 29);
            // panel18 takes its Y from label87, so it lines up with that label wherever the label
            // sits. label87 is not moved in this method, so reading it here gives the same value
            // as reading it anywhere else in the method.
            panel18.Location = new Point(445, label87.Location.Y);
            panel68.Visible = false;
            // Only the X of panel67 changes; its current Y is kept. panel57 and panel58 further
            // down are treated the same way.
            panel67.Location = new Point(460, panel67.Location.Y);
            panel19.Visible = false;
            panel21.Visible = false;
            panel23.Visible = false;
            panel25.Visible = false;
            panel27.Visible = false;
            panel29.Visible = false;
            // With panel19 to panel29 hidden, panel20, panel24 and panel28 move to X 460. The
            // three panel pairs below go to the 445 and 626 columns at Y 72/73, 101/102 and
            // 127/127.
            panel20.Location = new Point(460, 81);
            panel24.Location = new Point(460, 51);
            panel28.Location = new Point(460, 53);
            panel76.Location = new Point(445, 72);
            panel77.Location = new Point(626, 73);
            panel78.Location = new Point(445, 101);
            panel79.Location = new Point(626, 102);
            panel80.Location = new Point(445, 127);
            panel81.Location = new Point(626, 127);
            // Labels go in pairs at X 460 and X 641. That is 15 pixels inside the 445 and 626
            // panel columns, with the same 181-pixel gap between them; for example, 641 minus 460
            // is 181.
            label150.Location = new Point(460, 57);
            label141.Location = new Point(641, 57);
            label136.Location = new Point(460, 31);
            label127.Location = new Point(641, 31);
            label130.Location = new Point(460, 30);
            label124.Location = new Point(641, 30);
            label101.Location = new Point(460, 84);
            // panel33 and panel41 are hidden here. panel34 and the panel92/panel94 pair then move
            // into the freed space.
            panel33.Visible = false;
            panel41.Visible = false;
            panel34.Location = new Point(460, 42);
            panel92.Location = new Point(445, 63);
            panel94.Location = new Point(626, 62);
            label119.Location = new Point(460, 28);
            label113.Location = new Point(641, 28);
            panel57.Location = new Point(445, panel57.Location.Y);
            panel58.Location = new Point(626, panel58.Location.Y);
            // panel45 to panel55 follow the same pattern as the first group. The listed panels are
            // hidden, then panel46, panel50, panel54, their labels and the panel59–61 and
            // panel82–84 columns are moved to fixed points.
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
            // panel101, panel102, panel62 and panel64 are hidden together. panel63 and the
            // panel85/panel86 pair then move into the 460, 445 and 626 columns.
            panel101.Visible = false;
            panel102.Visible = false;
            panel62.Visible = false;
            panel64.Visible = false;
            panel63.Location = new Point(460, 47);
            panel85.Location = new Point(445, 65);
            panel86.Location = new Point(626, 64);
            label77.Location = new Point(460, 33);
            label64.Location = new Point(641, 33);
            // label73 and label65 move to X 10 and X 280, a pair of columns 270 pixels apart,
            // unlike the 460/641 pairs used elsewhere in this method.
            label73.Location = new Point(10, 30);
            label65.Location = new Point(280, 30);
            label167.Location = new Point(460, 35);
            label154.Location = new Point(641, 35);
            // panel104 is hidden here, as are panel68, panel33 and panel41. EnabledLastYearDetails
            // does not set any of these four visible again.
            panel104.Visible = false;
            panel98.Location = new Point(625, 72);
        }
        #endregion

        /// <summary>
        /// Applies the colour theme named by BriteRel.ThemeSkinName to pnl by calling the
        /// matching RelateFunctions method. The string match is exact and case-sensitive, so a
        /// stored name must be spelled exactly as a case label. For example, "Office 2007 Blue" has
        /// spaces but "Office2003" has none.
        /// </summary>
        private void CheckTheme(PanelControl pnl)
        {
            // BriteRel.ThemeSkinName is read again on every call. A panel themed before the name
            // changes keeps its old colours until CheckTheme runs on it again. There is no default
            // case, so a name that matches no label, including null, leaves pnl unchanged instead
            // of throwing.
            switch (BriteRel.ThemeSkinName)
            {
                // Each case passes pnl to one RelateFunctions method and then breaks. No case
                // falls through, so at most one theme is applied per call.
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
                // The label "Coffee" calls ChangeThemeCoffie. The method name is spelled
                // differently from the label, so a text search for one will not find the other.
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
                // Style3D and UltraFlat are the last two labels. Adding a theme needs both a new
                // case here and a matching method in RelateFunctions.
                case "Style3D":
                    RelateFunctions.ChangeThemeStyle3D(pnl);
                    break;
                case "UltraFlat":
                    RelateFunctions.ChangeThemeUltraFlat(pnl);
                    break;
            }
        }
    }
}
