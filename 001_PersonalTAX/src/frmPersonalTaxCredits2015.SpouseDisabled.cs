/*
 * Switches groups of controls on the personal tax credits form on and off, moves controls when
 * last-year columns are hidden, and handles the events that derive credit amounts from what the
 * user types. SpouseDisabled, SpouseEnabled and DisabledCurrentYearDetails change Enabled on
 * spouse inputs or on whole credit panels. EnabledLastYearDetails and DisabledLastYearDetails show
 * or hide the last-year panels, and DisabledLastYearDetails also shifts neighbouring controls to
 * fixed positions. Leave and TextChanged handlers recompute read-back fields through the shared
 * SetValue and SetDoubleValue helpers, and several of them set boolChange. The date-of-birth
 * handlers walk pnl_dob to count or blank its DateEdit children, while linkLabel23_Click and
 * ValidateApprovedSportsBodies use PanelVisibleFalse, pnl_Link and pnl_Body to show chosen credit
 * panels on their own.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using PT_WinDataLayer;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2015 : frm_Master
    {
        #region EnabledDisabled
        /// <summary>
        /// Disables the spouse amount boxes, the ten certificate amount boxes each for service,
        /// film and EII, the spouse checkboxes and a set of panels and labels, so the spouse side
        /// cannot be edited.
        /// </summary>
        private void SpouseDisabled()
        {
            txt_amtbesspouse.Enabled = false;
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
            txt_seedcapitalspouse.Enabled = false;
            txt_ServiceCertamountSpouse1.Enabled = false;
            txt_ServiceCertamountSpouse2.Enabled = false;
            txt_ServiceCertamountSpouse3.Enabled = false;
            txt_ServiceCertamountSpouse4.Enabled = false;
            txt_ServiceCertamountSpouse5.Enabled = false;
            txt_ServiceCertamountSpouse6.Enabled = false;
            txt_ServiceCertamountSpouse7.Enabled = false;
            txt_ServiceCertamountSpouse8.Enabled = false;
            txt_ServiceCertamountSpouse9.Enabled = false;
            txt_ServiceCertamountSpouse10.Enabled = false;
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
            txt_eiiamtspouse_cy.Enabled = false;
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
            // In WinForms, disabling a panel also disables every control inside it, so anything
            // placed in these panels is blocked whether or not it is named here.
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
        }

        /// <summary>
        /// Sets Enabled to true on the spouse amount boxes, certificate boxes, checkboxes, memo,
        /// panels and labels so spouse figures can be entered.
        /// </summary>
        private void SpouseEnabled()
        {
            txt_amtbesspouse.Enabled = true;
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
            txt_seedcapitalspouse.Enabled = true;
            txt_ServiceCertamountSpouse1.Enabled = true;
            txt_ServiceCertamountSpouse2.Enabled = true;
            txt_ServiceCertamountSpouse3.Enabled = true;
            txt_ServiceCertamountSpouse4.Enabled = true;
            txt_ServiceCertamountSpouse5.Enabled = true;
            txt_ServiceCertamountSpouse6.Enabled = true;
            txt_ServiceCertamountSpouse7.Enabled = true;
            txt_ServiceCertamountSpouse8.Enabled = true;
            txt_ServiceCertamountSpouse9.Enabled = true;
            txt_ServiceCertamountSpouse10.Enabled = true;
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
            txt_eiiamtspouse_cy.Enabled = true;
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
        }

        /// <summary>
        /// Makes the last-year panels visible. It changes only Visible, so any control moved by
        /// DisabledLastYearDetails keeps its shifted Location.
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
        }

        /// <summary>
        /// Hides the last-year panels and moves the controls beside them into the freed space using
        /// hard-coded pixel points, mostly x 445 or 460 for one column and 626 or 641 for the
        /// other. Where a Point reuses the control's own Location.Y, only the horizontal position
        /// changes. These coordinates depend on the designer layout, so moving a control in the
        /// designer means updating the matching Point here.
        /// </summary>
        private void DisabledLastYearDetails()
        {

            panel1.Visible = false;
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
            // panel18 takes its Y from label87 rather than from a fixed number, so it lines up
            // with wherever that label sits.
            panel18.Location = new System.Drawing.Point(445, label87.Location.Y);
            panel68.Visible = false;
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
            // panel33 and panel41 are hidden in this method, and panel34 moves left into their
            // space.
            panel33.Visible = false;
            panel41.Visible = false;
            panel34.Location = new System.Drawing.Point(460, 42);
            panel92.Location = new System.Drawing.Point(445, 63);
            panel94.Location = new System.Drawing.Point(626, 62);
            label119.Location = new System.Drawing.Point(460, 28);
            label113.Location = new System.Drawing.Point(641, 28);
            panel57.Location = new System.Drawing.Point(445, panel57.Location.Y);
            panel58.Location = new System.Drawing.Point(626, panel58.Location.Y);
            panel6.Location = new System.Drawing.Point(445, panel6.Location.Y);
            panel36.Location = new System.Drawing.Point(626, panel36.Location.Y);
            label54.Location = new System.Drawing.Point(460, label54.Location.Y);
            label48.Location = new System.Drawing.Point(641, label48.Location.Y);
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
            panel62.Visible = false;
            panel64.Visible = false;
            panel63.Location = new System.Drawing.Point(460, 47);
            panel85.Location = new System.Drawing.Point(445, 65);
            panel86.Location = new System.Drawing.Point(626, 64);
            label77.Location = new System.Drawing.Point(460, 33);
            label64.Location = new System.Drawing.Point(641, 33);
            label73.Location = new System.Drawing.Point(10, 30);
            label65.Location = new System.Drawing.Point(280, 30);
            label167.Location = new System.Drawing.Point(460, 35);
            label154.Location = new System.Drawing.Point(641, 35);
            // panel104 is hidden and panel98 takes the same point, 625 by 72, that panel73 is
            // given near the top of this method.
            panel104.Visible = false;
            panel98.Location = new System.Drawing.Point(625, 72);
            panel75.Location = new System.Drawing.Point(445, panel75.Location.Y);
            panel74.Location = new System.Drawing.Point(626, panel74.Location.Y);
        }

        /// <summary>
        /// Applies colours to pnl by exact, case-sensitive match on BriteRel.ThemeSkinName.
        /// Any name not listed leaves the panel unchanged.
        /// </summary>
        private void CheckTheme(PanelControl pnl)
        {
            // A null ThemeSkinName matches no case in a C# string switch, so pnl is left as it is.
            // The label "Coffee" calls ChangeThemeCoffie, which is worth knowing when searching
            // for that skin's code.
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
        /// Disables all 25 credit panels listed here, which blocks every control inside them and
        /// leaves the current-year entry area uneditable.
        /// </summary>
        private void DisabledCurrentYearDetails()
        {
            pnl_ApprovedBodies.Enabled = false;
            pnl_BlindGuideDogTaxCredit.Enabled = false;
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
            pnl_TutionFees.Enabled = false;
            pnl_YearOfMarriageCredit.Enabled = false;
            pnl_NursingHomeExpenses.Enabled = false;
            pnl_AgeTaxCredit.Enabled = false;
            pnl_WidowedTaxCredit.Enabled = false;
            pnl_SinglePersonGrid.Enabled = false;
            pnl_HomeIncentive.Enabled = false;
            pnl_EarnedIncomeCredit.Enabled = false;
        }
        #endregion

        #region Overriden Methods

        /// <summary>
        /// Recomputes the dependent relative allowance when the count box loses focus. A positive
        /// count is multiplied by 70, so 3 relatives give 210. A count of zero or below gives 0.
        /// </summary>
        private void txt_norelative_cy_Leave(object sender, EventArgs e)
        {
            double dblValue = 0;
            dblValue = SetDoubleValue(txt_norelative_cy.Text.Trim());
            if (dblValue > 0)
                txt_relativeallow_cy.EditValue = dblValue * 70;
            else
                txt_relativeallow_cy.EditValue = 0;
        }

        /// <summary>
        /// Spouse version of txt_norelative_cy_Leave: it writes count × 70 into
        /// txt_relativeallowspouse_cy, so 2 relatives give 140, and zero or below gives 0.
        /// </summary>
        private void txt_norelativespouse_cy_Leave(object sender, EventArgs e)
        {
            double dblValue = 0;
            dblValue = SetDoubleValue(txt_norelativespouse_cy.Text.Trim());
            if (dblValue > 0)
                txt_relativeallowspouse_cy.EditValue = dblValue * 70;
            else
                txt_relativeallowspouse_cy.EditValue = 0;
        }

        /// <summary>
        /// Shared KeyPress handler for amount boxes. Marking a typed '-' as handled drops that
        /// keystroke, so a minus sign cannot be typed into a box wired to it. Text set from code
        /// does not pass through this handler.
        /// </summary>
        private void txt_amount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// On entry, clears any selection and moves the caret past the end of the text, so typing
        /// adds to the existing text instead of replacing a selection.
        /// </summary>
        private void medit_nursinghome1_cy_Properties_Enter(object sender, EventArgs e)
        {
            medit_nursinghome1_cy.DeselectAll();
            medit_nursinghome1_cy.SelectionStart = medit_nursinghome1_cy.Text.Length + 1;
        }
        #endregion

        #region  TextChanged Events

        /// <summary>
        /// Sets boolChange. Unless boolFromGetData is true, it then writes count × 3300 into
        /// txt_incapchildallowamt_cy, so 2 children give 6600. While boolFromGetData is true, the
        /// stored allowance is left alone and dblcount stays 0.
        /// </summary>
        private void txt_numincapchild_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            double dblcount = 0;
            if (boolFromGetData == false)
            {
                double dblValue = 0;
                dblcount = SetValue(txt_numincapchild_cy.Text);
                dblValue = (dblcount) * 3300;
                txt_incapchildallowamt_cy.EditValue = dblValue;
            }
            // CreateControl runs on every text change, including while boolFromGetData is true,
            // and blanks the date editors in pnl_dob that hold no date.
            CreateControl(true, dblcount);
        }
        #endregion

        #region FocusLeave Events
        /// <summary>
        /// Derives the net nursing home figure. Public deduction, insurance deduction and
        /// compensation are added into txt_totaldeductions_cy, and that total is taken from
        /// txt_nursinghomeexpenses_cy. For example, expenses of 5000 less 1000 + 500 + 200 leave
        /// 3300. A result of zero or below is shown as 0, so deductions above the expenses never
        /// produce a negative amount.
        /// </summary>
        private void SumNursingExpense()
        {
            double dbltotaldeduction = 0, dblamtcompensation = 0, dblamtdeductions = 0, dblamttotalexpenses = 0, dblAmountNursing = 0;

            dbltotaldeduction = SetValue(txt_publicdeduction_cy.Text.Trim());
            dblamtdeductions = SetValue(txt_insdeduction_cy.Text.Trim());
            dblamtcompensation = SetValue(txt_compensation_cy.Text.Trim());
            double dblTotalExpenses = SetValue(txt_nursinghomeexpenses_cy.Text.Trim());

            dblamttotalexpenses = dbltotaldeduction + dblamtdeductions + dblamtcompensation;

            txt_totaldeductions_cy.EditValue = dblamttotalexpenses;

            // SetValue is applied to the difference before the sign test, and only a positive
            // result is written to the amount box.
            dblAmountNursing = SetValue(dblTotalExpenses - dblamttotalexpenses);

            if (dblAmountNursing > 0)
            {
                txt_amtnursingexpenses_cy.EditValue = dblAmountNursing;
            }
            else
            {
                txt_amtnursingexpenses_cy.EditValue = 0;
            }

        }

        /// <summary>
        /// Same calculation as SumNursingExpense, applied to other health expenses. It uses the
        /// O-suffixed deduction fields and txt_totalexpenses_cy, writes their sum to
        /// txt_totaldeductionsO_cy, and writes the net figure, floored at 0, to
        /// txt_amtmedexpenses_cy. For instance, 800 of expenses against 900 of deductions gives 0.
        /// </summary>
        private void SumOtherHealthExpense()
        {
            double dbltotaldeduction = 0, dblamtcompensation = 0, dblamtdeductions = 0, dblamttotalexpenses = 0, dblAmounthealth = 0;

            dbltotaldeduction = SetValue(txt_publicdeductionO_cy.Text.Trim());
            dblamtdeductions = SetValue(txt_insdeductionO_cy.Text.Trim());
            dblamtcompensation = SetValue(txt_compensationO_cy.Text.Trim());
            double dblTotalExpenses = SetValue(txt_totalexpenses_cy.Text.Trim());

            dblamttotalexpenses = dbltotaldeduction + dblamtdeductions + dblamtcompensation;

            txt_totaldeductionsO_cy.EditValue = dblamttotalexpenses;

            dblAmounthealth = SetValue(dblTotalExpenses - dblamttotalexpenses);

            if (dblAmounthealth > 0)
            {
                txt_amtmedexpenses_cy.EditValue = dblAmounthealth;
            }
            else
            {
                txt_amtmedexpenses_cy.EditValue = 0;
            }
        }


        /// <summary>
        /// Editing the nursing home expense total sets boolChange and recomputes the net nursing
        /// amount straight away.
        /// </summary>
        private void txt_nursinghomeexpenses_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            SumNursingExpense();
        }

        /// <summary>
        /// Editing the other health expense total sets boolChange and recomputes the net medical
        /// amount straight away.
        /// </summary>
        private void txt_totalexpenses_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            SumOtherHealthExpense();
        }
        #endregion

        #region UltraiMask Events
        /// <summary>
        /// Walks every child of pnl_dob and treats each one as a DateEdit. A DateTime equal to
        /// DateTime.MinValue, which is what Convert.ToDateTime(null) yields, counts as no date, and
        /// that editor's text is blanked so it shows empty. Children that are not DateEdit throw
        /// InvalidCastException on the cast and are skipped by the empty catch. Either value of cnt
        /// leads to the same blanking loop.
        /// </summary>
        private void CreateControl(bool boolEnabled, double cnt)
        {
            if ((int)cnt == 0)
            {
                for (int i = 0; i < pnl_dob.Controls.Count; i++)
                {
                    try
                    {
                        if (((DateEdit)pnl_dob.Controls[i]).DateTime == Convert.ToDateTime(null))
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
                        if (((DateEdit)pnl_dob.Controls[i]).DateTime == Convert.ToDateTime(null))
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

        /// <summary>
        /// Checks a date of birth when its editor loses focus. It works on sender, so any DateEdit
        /// wired to this handler is checked the same way. A set date first triggers a count of the
        /// DateEdit children in pnl_dob that hold a date, the sender included.
        /// </summary>
        private void dt_childdate1_Leave(object sender, EventArgs e)
        {
            if (((DateEdit)sender).DateTime != Convert.ToDateTime(null))
            {
                int cnt = 0;
                for (int i = 0; i < pnl_dob.Controls.Count; i++)
                {
                    try
                    {
                        if (((DateEdit)pnl_dob.Controls[i]).DateTime != Convert.ToDateTime(null))
                        {
                            cnt++;
                        }
                    }
                    catch
                    {
                    }
                }

                // SetIntegerValue gives 0 for blank or non-integer text, so if the count box is
                // empty, any entered date fails here. Only more dates than children trips the
                // check: with a count of 2 and three dates, cnt is 3 and the sender is cleared,
                // while fewer dates pass.
                if (SetIntegerValue(txt_numincapchild_cy.Text) < cnt)
                {
                    RelateMessage.MsgInformation("Number of dates of birth of incapacitated children cannot differ from number of incapacitated children");
                    ((DateEdit)sender).EditValue = null;
                    ((DateEdit)sender).Text = "";
                    txt_numincapchild_cy.Focus();
                }

                // Both bounds are inclusive, because only a strictly earlier or later date fails.
                // The Leave handler is removed before the message and Focus call and added back
                // afterwards, so the focus change cannot re-enter this method and show the message
                // again.
                if (((DateEdit)sender).DateTime < new DateTime(1900, 1, 1) || ((DateEdit)sender).DateTime > DateTime.Today.Date)
                {
                    ((DateEdit)sender).Leave -= new EventHandler(dt_childdate1_Leave);
                    RelateMessage.MsgInformation("Date should be on OR after '01/01/1900' and on OR before Today's Date");
                    ((DateEdit)sender).Focus();
                    ((DateEdit)sender).Leave += new EventHandler(dt_childdate1_Leave);
                }
            }
            else
            {
                ((DateEdit)sender).Text = "";
            }
        }

        /// <summary>
        /// When dt_childdate4's text is emptied, its EditValue is set to null so the empty editor
        /// holds no date. boolChange is set in every case, and any exception is shown to the user
        /// as its full text instead of being rethrown.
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
            catch (Exception ex) { RelateMessage.MsgInformation(ex.ToString()); }
            boolChange = true;
        }
        #endregion

        #region  Controls Events

        /// <summary>
        /// Converts Val with Convert.ToInt32 and returns 0 on any failure. A string must hold a
        /// whole number: "3" gives 3, while "2.5", "" or "abc" throw and give 0. A boxed double is
        /// rounded to even, so 2.5 gives 2 and 3.5 gives 4. A null gives 0.
        /// </summary>
        private static int SetIntegerValue(object Val)
        {
            int intReturnValue = 0;
            try
            {
                intReturnValue = Convert.ToInt32(Val);
            }
            catch
            {
            }
            return intReturnValue;
        }

        private void txt_numincapchild_cy_KeyUp(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Shows the incapacitated child and tuition fees panels together. count is set from
        /// linkLabel11.Tag through SetValue, all panels are hidden by PanelVisibleFalse, and
        /// pnl_Link is hidden. The two panels are then stacked from Top 18 with a 2-pixel gap; with
        /// a first panel 200 high, for example, pnl_TutionFees starts at 220.
        /// </summary>
        private void linkLabel23_Click(object sender, EventArgs e)
        {
            count = SetValue(linkLabel11.Tag);
            PanelVisibleFalse();
            pnl_Link.Visible = false;
            pnl_IncapacitatedChildTaxCredit.Visible = true;
            pnl_IncapacitatedChildTaxCredit.Top = 18;
            pnl_TutionFees.Visible = true;
            pnl_TutionFees.Top = pnl_IncapacitatedChildTaxCredit.Top + pnl_IncapacitatedChildTaxCredit.Height + 2;
            // pnl_Body is sized from pnl_TutionFees alone, taking its right edge for the width and
            // its bottom for the height.
            pnl_Body.Width = pnl_TutionFees.Width + pnl_TutionFees.Left;
            pnl_Body.Height = pnl_TutionFees.Top + pnl_TutionFees.Height;
            // boolHome is set false, and objPTaxDetails.btnEnabledTrue is called only after the
            // layout is in place.
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        /// <summary>
        /// Sets BriteRel.Validate and ValidateAll to true on failure and false on success,
        /// so callers read true as "stop". It fails when a name and address is given with a zero
        /// amount. It also fails when a non-zero amount is given with no name and address.
        /// </summary>
        public void ValidateApprovedSportsBodies()
        {
            // Reset at the start so that a pass leaves Validate false even if an earlier run set
            // it to true.
            BriteRel.Validate = false;
            // The outer test and the inner tests read the amount as a double.
            if ((SetDoubleValue(txt_approvedsportbodies_cy.Text.Trim()) > 0) || (medit_approvedsportsbodiesnameaddress_cy.Text.Trim().Length > 0))
            {
                // A name and address with an amount that parses to 0, blank included, fails here,
                // and focus goes to the amount box.
                if ((medit_approvedsportsbodiesnameaddress_cy.Text.Trim().Length > 0) && (SetDoubleValue(txt_approvedsportbodies_cy.Text.Trim()) == 0))
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Amount of Donations is required.");

                    // On failure, the form shows the approved bodies panel alone at Top 18, with
                    // pnl_Body sized 2 pixels past its bottom and right edges, so the field about
                    // to get focus is on screen.
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_ApprovedBodies.Visible = true;
                    pnl_ApprovedBodies.Top = 18;
                    pnl_Body.Height = pnl_ApprovedBodies.Top + pnl_ApprovedBodies.Height + 2;
                    pnl_Body.Width = pnl_ApprovedBodies.Left + pnl_ApprovedBodies.Width + 2;
                    txt_approvedsportbodies_cy.Focus();
                }
                else if ((medit_approvedsportsbodiesnameaddress_cy.Text.Trim().Length == 0) && (SetDoubleValue(txt_approvedsportbodies_cy.Text.Trim()) != 0))
                {
                    // Reached only when the name is empty and the amount is positive, since the
                    // outer test required one of the two; focus goes to the name box.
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
                }
                else
                {
                    // A name is present with a non-zero amount, so the entry passes.
                    BriteRel.Validate = false;
                    ValidateAll = false;
                }
            }
            else
            {
                // Neither a positive amount nor a name was given, which counts as a pass. A
                // negative amount with an empty name also ends here.
                BriteRel.Validate = false;
                ValidateAll = false;
            }
        }
        #endregion
    }
}
