/*
 * Switches the spouse input boxes and check boxes on, shows or hides one set of panels, and
 * applies theme colours to this partial tax-credits form. SpouseEnabled only sets Enabled to true.
 * EnabledLastYearDetails and DisabledLastYearDetails change the visibility of the same 25 panels.
 * The disabling method also moves the controls that remain onto fixed coordinates so they close
 * the gaps left by the hidden panels. The enabling method changes visibility only, so after a
 * disable then enable, the moved controls stay at their new coordinates. CheckTheme maps the
 * current skin name to one ChangeTheme method.
 */
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraBars;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2013 : frm_Master
    {
        #region methods

        #region enableControls

        /// <summary>
        /// Method to EnableControls in for Spouse
        /// </summary>
        private void SpouseEnabled()
        {
            // Turns on every spouse field on the form, with one assignment per control. Nothing
            // here turns them off again, so they stay enabled until some other code changes them.
            // Controls added for the spouse later must be added here as well, or they stay in
            // whatever state the designer gave them.
            txt_amtbesspouse.Enabled = true;
            txt_amtfilmspouse_cy.Enabled = true;
            txt_amthealthspouse_cy.Enabled = true;
            txt_amtjobclaimspouse_cy.Enabled = true;

            // The current-year spouse amount boxes, most of them ending in _cy, are enabled as one
            // block, and their order has no effect.
            txt_amtmedinsurancespouse_cy.Enabled = true;
            txt_amtrepaymentclaimedspouse_cy.Enabled = true;
            txt_approvedbodiesspouse_cy.Enabled = true;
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
            // Ten numbered service certificate amount boxes, from 1 to 10. Each one is listed
            // separately because the form has no collection to loop over.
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
            // Ten film certificate amount boxes follow the same numbering scheme as the service
            // certificate boxes above.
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
            // The spouse check boxes are enabled along with the text boxes, so the user can tick
            // the allowance and PAYE options for the spouse.
            chk_blindallowspouse.Enabled = true;
            chk_dogallowspouse.Enabled = true;
            chk_indicatepropincentivespouse.Enabled = true;
            chk_payespouse.Enabled = true;
            // Further spouse current-year amount boxes that are not part of the numbered
            // certificate groups.
            txt_approvedcharitiesspouse_cy.Enabled = true;
            txt_amtmedagetaxspouse_cy.Enabled = true;
            txt_amtmedcontribspouse_cy.Enabled = true;
            txt_eiiamtspouse_cy.Enabled = true;

            // Ten EII certificate amount boxes, numbered 1 to 10 like the service and film groups.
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
        }

        #endregion enableControls

        #region EnabledLastYearDetails

        /// <summary>
        /// Method to visible the control
        /// of Spouse and Child columns
        /// </summary>
        private void EnabledLastYearDetails()
        {
            // Makes visible the same 25 panels that DisabledLastYearDetails hides. Only Visible is
            // set here, so any Location changed by the disabling method is not restored. A panel
            // that is added to one of these two methods must also be added to the other, or it
            // will stay hidden or stay shown.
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
            panel31.Visible = true;
            panel38.Visible = true;
            panel45.Visible = true;
            panel47.Visible = true;
            panel49.Visible = true;
            panel51.Visible = true;
            panel53.Visible = true;
            panel55.Visible = true;
            panel62.Visible = true;
            panel64.Visible = true;
            panel33.Visible = true;
            panel41.Visible = true;
            panel68.Visible = true;
            panel104.Visible = true;
        }

        #endregion EnabledLastYearDetails

        #region DisabledLastYearDetails

        /// <summary>
        /// Method to disable the control
        /// of Spouse and Child columns
        /// </summary>
        private void DisabledLastYearDetails()
        {
            //*Page 1
            panel1.Visible = false;
            // When panel1 is hidden, panel73 moves to a fixed point so it fills the space. The
            // order of assignments does not matter, because each one sets an absolute position
            // rather than an offset.
            panel73.Location = new Point(625, 72);

            //*Page 2
            panel7.Visible = false;
            panel10.Visible = false;
            // Throughout this method, panels that move left go to X=445 or X=460, and those that
            // move right go to X=626 or X=641. Labels use 460 and 641, 15 pixels right of the 445
            // and 626 used by most of the shifted panels. Keep these column values in line if the
            // layout changes.
            panel9.Location = new Point(460, 55);
            panel14.Location = new Point(460, 29);
            panel8.Location = new Point(445, 73);
            panel11.Location = new Point(626, 77);
            panel13.Visible = false;
            panel15.Location = new Point(445, 78);
            panel16.Visible = false;
            panel17.Location = new Point(460, 29);
            panel18.Location = new Point(445, 124);
            panel68.Visible = false;
            // Here only X changes and Y is kept from the control's current Location. This keeps
            // each control's vertical position from the designer while moving it into the left
            // column.
            panel67.Location = new Point(460, panel67.Location.Y);
            pnl_dob.Location = new Point(460, pnl_dob.Location.Y);

            // Six more panels are hidden before their neighbours are moved into the freed columns
            // below.
            panel19.Visible = false;
            panel21.Visible = false;
            panel23.Visible = false;
            panel25.Visible = false;
            panel27.Visible = false;
            panel29.Visible = false;
            // Fixed positions for the panels and labels that move into the space of the hidden
            // panels. The Y values differ from control to control because each one is placed
            // inside its own parent.
            panel20.Location = new Point(460, 81);
            panel24.Location = new Point(460, 51);
            panel28.Location = new Point(460, 53);
            panel76.Location = new Point(445, 72);
            panel77.Location = new Point(626, 73);
            panel78.Location = new Point(445, 101);
            panel79.Location = new Point(626, 102);
            panel80.Location = new Point(445, 127);
            panel81.Location = new Point(626, 127);
            // Labels come in pairs: the first goes to X=460 and the second to X=641, both at the
            // same Y. This keeps each pair level across the two columns.
            label150.Location = new Point(460, 57);
            label141.Location = new Point(641, 57);
            label136.Location = new Point(460, 31);
            label127.Location = new Point(641, 31);
            label130.Location = new Point(460, 30);
            label124.Location = new Point(641, 30);

            //*page 3
            panel31.Visible = false;
            panel38.Visible = false;
            // After panel31 and panel38 are hidden, panel37 and the panel pair below it move into
            // the vacated columns.
            panel37.Location = new Point(460, 106);
            panel89.Location = new Point(445, 134);
            panel90.Location = new Point(626, 138);
            label101.Location = new Point(460, 84);
            // Only X is fixed for label94, and its current Y is kept. Its partner label101 gets a
            // fixed Y of 84.
            label94.Location = new Point(641, label94.Location.Y);
            // A second pair of panels on this page is hidden, and the controls next to it move to
            // the left and right columns.
            panel33.Visible = false;
            panel41.Visible = false;
            panel34.Location = new Point(460, 42);
            panel92.Location = new Point(445, 63);
            panel94.Location = new Point(626, 62);
            label119.Location = new Point(460, 28);
            label113.Location = new Point(641, 28);
            // These panels and labels keep their current Y and only snap to the 445/626 and
            // 460/641 columns. Their vertical position therefore depends on how the designer
            // placed them.
            panel57.Location = new Point(445, panel57.Location.Y);
            panel58.Location = new Point(626, panel58.Location.Y);
            panel6.Location = new Point(445, panel6.Location.Y);
            panel36.Location = new Point(626, panel36.Location.Y);
            label54.Location = new Point(460, label54.Location.Y);
            label48.Location = new Point(641, label48.Location.Y);

            //*page 4
            panel45.Visible = false;
            panel47.Visible = false;
            panel49.Visible = false;
            panel51.Visible = false;
            panel53.Visible = false;
            panel55.Visible = false;
            // Once the six panels above are hidden, the remaining controls on this page move into
            // the freed columns at fixed coordinates.
            panel46.Location = new Point(460, 48);
            panel50.Location = new Point(460, 47);
            panel54.Location = new Point(460, 43);
            // Three label pairs are placed at X=460 and X=641. Each pair shares one Y value: 33,
            // 29 and 27.
            label29.Location = new Point(460, 33);
            label23.Location = new Point(641, 33);
            label39.Location = new Point(460, 29);
            label25.Location = new Point(641, 29);
            label46.Location = new Point(460, 27);
            label37.Location = new Point(641, 27);
            // Left-column panels go to X=445 and their right-column partners to X=626, with
            // slightly different Y values for each.
            panel59.Location = new Point(445, 88);
            panel60.Location = new Point(445, 67);
            panel61.Location = new Point(445, 66);
            panel82.Location = new Point(626, 87);
            panel83.Location = new Point(626, 71);
            panel84.Location = new Point(626, 68);

            //page 5
            panel62.Visible = false;
            panel64.Visible = false;
            // Page 5 repeats the same pattern: two panels are hidden, and one panel plus a panel
            // pair and several label pairs move into the columns.
            panel63.Location = new Point(460, 47);
            panel85.Location = new Point(445, 65);
            panel86.Location = new Point(626, 64);
            label77.Location = new Point(460, 33);
            label64.Location = new Point(641, 33);
            // Unlike the other labels, label73 and label65 move to X=10 and X=280, which are
            // outside the 460/641 columns used elsewhere.
            label73.Location = new Point(10, 30);
            label65.Location = new Point(280, 30);
            label167.Location = new Point(460, 35);
            label154.Location = new Point(641, 35);

            //*page 6
            panel104.Visible = false;
            // On the last page one panel is hidden, and panel98 takes the same fixed point that
            // panel73 uses on page 1.
            panel98.Location = new Point(625, 72);
        }

        #endregion DisabledLastYearDetails

        #region CheckTheme

        /// <summary>
        /// Method to change the theme
        /// </summary>
        private void CheckTheme()
        {
            // Applies colours based on BriteRel.ThemeSkinName by calling the one matching
            // ChangeTheme method. A C# string switch is exact and case-sensitive, so a name that
            // differs in spacing or case, or that is missing, falls to the default branch. In that
            // case the form's appearance is left as it is.
            switch (BriteRel.ThemeSkinName)
            {
                // Each case label must match the skin name exactly as it is stored. For example,
                // "Office2003" has no space, while "Office 2007 Blue" has spaces.
                case "The Asphalt World":
                    ChangeThemeAsphaltWorld();
                    break;
                case "Black":
                    ChangeThemeBlack();
                    break;
                case "Blue":
                    ChangeThemeBlue();
                    break;
                case "Caramel":
                    ChangeThemeCaramel();
                    break;
                case "Coffee":
                    ChangeThemeCoffie();
                    break;
                case "Flat":
                    ChangeThemeFlat();
                    break;
                case "Glass Oceans":
                    ChangeThemeGlassOceans();
                    break;
                case "iMaginary":
                    ChangeThemeiMaginary();
                    break;
                case "Lilian":
                    ChangeThemeLilian();
                    break;
                case "Liquid Sky":
                    ChangeThemeLiquidSky();
                    break;
                case "London Liquid Sky":
                    ChangeThemeLondonLiquidSky();
                    break;
                case "Money Twins":
                    ChangeThemeMoneyTwins();
                    break;
                case "Office2003":
                    ChangeThemeOffice2003();
                    break;
                case "Office 2007 Black":
                    ChangeThemeOffice2007Black();
                    break;
                case "Office 2007 Blue":
                    ChangeThemeOffice2007Blue();
                    break;
                case "Office 2007 Silver":
                    ChangeThemeOffice2007Silver();
                    break;
                case "Stardust":
                    ChangeThemeStardust();
                    break;
                case "Xmas 2008 Blue":
                    ChangeThemeXmas2008Blue();
                    break;
                case "Style3D":
                    ChangeThemeStyle3D();
                    break;
                case "UltraFlat":
                    ChangeThemeUltraFlat();
                    break;
                // An unrecognised skin name does nothing here, so the form keeps whatever colours
                // it already had.
                default:
                    break;
            }
        }

        /// <summary>
        /// Change theme to AsphaltWorld
        /// </summary>
        public void ChangeThemeAsphaltWorld()
        {
            #region panelControl1
            // Every panelControl in this method gets the same look: a vertical gradient from light
            // grey (250,250,250) at the top to (224,224,224) at the bottom.
            panelControl1.Appearance.BackColor = Color.FromArgb(250, 250, 250);
            panelControl1.Appearance.BackColor2 = Color.FromArgb(224, 224, 224);
            // With Vertical gradient mode, BackColor is used at the top edge and BackColor2 at the
            // bottom edge.
            panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // UseBackColor must be true for this DevExpress appearance to use the colours set
            // above rather than the skin's defaults. Without it, the BackColor and BackColor2
            // assignments have no visible effect.
            panelControl1.Appearance.Options.UseBackColor = true;
            #endregion panelControl1

            #region panelControl10
            // The panels are handled in the order the regions give them, not in numeric order. The
            // order has no effect because each panel is set independently.
            panelControl10.Appearance.BackColor = Color.FromArgb(250, 250, 250);
            panelControl10.Appearance.BackColor2 = Color.FromArgb(224, 224, 224);
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;
            #endregion panelControl10

            #region panelControl2
            panelControl2.Appearance.BackColor = Color.FromArgb(250, 250, 250);
            panelControl2.Appearance.BackColor2 = Color.FromArgb(224, 224, 224);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;
            #endregion panelControl2

            #region panelControl9
            panelControl9.Appearance.BackColor = Color.FromArgb(250, 250, 250);
            panelControl9.Appearance.BackColor2 = Color.FromArgb(224, 224, 224);
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;
            #endregion panelControl9

            #region panelControl8
            panelControl8.Appearance.BackColor = Color.FromArgb(250, 250, 250);
            panelControl8.Appearance.BackColor2 = Color.FromArgb(224, 224, 224);
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;
            #endregion panelControl8

            #region panelControl4
            panelControl4.Appearance.BackColor = Color.FromArgb(250, 250, 250);
            panelControl4.Appearance.BackColor2 = Color.FromArgb(224, 224, 224);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;
            #endregion panelControl4

            #region panelControl5
            panelControl5.Appearance.BackColor = Color.FromArgb(250, 250, 250);
            panelControl5.Appearance.BackColor2 = Color.FromArgb(224, 224, 224);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;
            #endregion panelControl5

            #region panelControl6
            panelControl6.Appearance.BackColor = Color.FromArgb(250, 250, 250);
            panelControl6.Appearance.BackColor2 = Color.FromArgb(224, 224, 224);
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;
            #endregion panelControl6

            #region panelControl7
            panelControl7.Appearance.BackColor = Color.FromArgb(250, 250, 250);
            panelControl7.Appearance.BackColor2 = Color.FromArgb(224, 224, 224);
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;
            #endregion panelControl7

            #region panelControl3
            panelControl3.Appearance.BackColor = Color.FromArgb(250, 250, 250);
            panelControl3.Appearance.BackColor2 = Color.FromArgb(224, 224, 224);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;
            #endregion panelControl3

            #region panelControl11
            // The same four settings are repeated for each panel. A new panelControl only takes on
            // this theme if a matching block is added here.
            panelControl11.Appearance.BackColor = Color.FromArgb(250, 250, 250);
            panelControl11.Appearance.BackColor2 = Color.FromArgb(224, 224, 224);
            panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl11.Appearance.Options.UseBackColor = true;
            #endregion panelControl11

            #region panelControl12
            panelControl12.Appearance.BackColor = Color.FromArgb(250, 250, 250);
            panelControl12.Appearance.BackColor2 = Color.FromArgb(224, 224, 224);
            panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl12.Appearance.Options.UseBackColor = true;
            #endregion panelControl12

            #region panelControl14
            panelControl14.Appearance.BackColor = Color.FromArgb(250, 250, 250);
            panelControl14.Appearance.BackColor2 = Color.FromArgb(224, 224, 224);
            panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl14.Appearance.Options.UseBackColor = true;
            #endregion panelControl14

            #region panelControl17
            panelControl17.Appearance.BackColor = Color.FromArgb(250, 250, 250);
            panelControl17.Appearance.BackColor2 = Color.FromArgb(224, 224, 224);
            panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl17.Appearance.Options.UseBackColor = true;
            #endregion panelControl17

            #region panelControl18
            panelControl18.Appearance.BackColor = Color.FromArgb(250, 250, 250);
            panelControl18.Appearance.BackColor2 = Color.FromArgb(224, 224, 224);
            panelControl18.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl18.Appearance.Options.UseBackColor = true;
            #endregion panelControl18

            #region panelControl19
            panelControl19.Appearance.BackColor = Color.FromArgb(250, 250, 250);
            panelControl19.Appearance.BackColor2 = Color.FromArgb(224, 224, 224);
            panelControl19.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl19.Appearance.Options.UseBackColor = true;
            #endregion panelControl19

            #region panelControl20
            panelControl20.Appearance.BackColor = Color.FromArgb(250, 250, 250);
            panelControl20.Appearance.BackColor2 = Color.FromArgb(224, 224, 224);
            panelControl20.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl20.Appearance.Options.UseBackColor = true;
            #endregion panelControl20

            #region panelControl21
            panelControl21.Appearance.BackColor = Color.FromArgb(250, 250, 250);
            panelControl21.Appearance.BackColor2 = Color.FromArgb(224, 224, 224);
            panelControl21.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl21.Appearance.Options.UseBackColor = true;
            #endregion panelControl21

            #region panelControl22
            panelControl22.Appearance.BackColor = Color.FromArgb(250, 250, 250);
            panelControl22.Appearance.BackColor2 = Color.FromArgb(224, 224, 224);
            panelControl22.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl22.Appearance.Options.UseBackColor = true;
            #endregion panelControl22

            #region panelControl23
            panelControl23.Appearance.BackColor = Color.FromArgb(250, 250, 250);
            panelControl23.Appearance.BackColor2 = Color.FromArgb(224, 224, 224);
            panelControl23.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl23.Appearance.Options.UseBackColor = true;
            #endregion panelControl23

            #region panelControl24
            panelControl24.Appearance.BackColor = Color.FromArgb(250, 250, 250);
            panelControl24.Appearance.BackColor2 = Color.FromArgb(224, 224, 224);
            panelControl24.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl24.Appearance.Options.UseBackColor = true;
            #endregion panelControl24

            #region panelControl25
            panelControl25.Appearance.BackColor = Color.FromArgb(250, 250, 250);
            panelControl25.Appearance.BackColor2 = Color.FromArgb(224, 224, 224);
            panelControl25.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl25.Appearance.Options.UseBackColor = true;
            #endregion panelControl25

            #region panelControl13
            // panelControl13 is the last panel that gets the gradient, and the label colours
            // follow.
            panelControl13.Appearance.BackColor = Color.FromArgb(250, 250, 250);
            panelControl13.Appearance.BackColor2 = Color.FromArgb(224, 224, 224);
            panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl13.Appearance.Options.UseBackColor = true;
            #endregion panelControl13

            #region lbl1
            // These labels have their text colour set to pure black, (0,0,0). Labels not in this
            // list keep whatever ForeColor they already had.
            label1.ForeColor = Color.FromArgb(0, 0, 0);
            label27.ForeColor = Color.FromArgb(0, 0, 0);
            label6.ForeColor = Color.FromArgb(0, 0, 0);
            label17.ForeColor = Color.FromArgb(0, 0, 0);
            label83.ForeColor = Color.FromArgb(0, 0, 0);
            label18.ForeColor = Color.FromArgb(0, 0, 0);
            label30.ForeColor = Color.FromArgb(0, 0, 0);
            label40.ForeColor = Color.FromArgb(0, 0, 0);
            label47.ForeColor = Color.FromArgb(0, 0, 0);
            label74.ForeColor = Color.FromArgb(0, 0, 0);
            label84.ForeColor = Color.FromArgb(0, 0, 0);
            label99.ForeColor = Color.FromArgb(0, 0, 0);
            label103.ForeColor = Color.FromArgb(0, 0, 0);
            label118.ForeColor = Color.FromArgb(0, 0, 0);
            label129.ForeColor = Color.FromArgb(0, 0, 0);
            label135.ForeColor = Color.FromArgb(0, 0, 0);
            label147.ForeColor = Color.FromArgb(0, 0, 0);
            label161.ForeColor = Color.FromArgb(0, 0, 0);
            label166.ForeColor = Color.FromArgb(0, 0, 0);
            label162.ForeColor = Color.FromArgb(0, 0, 0);
            label184.ForeColor = Color.FromArgb(0, 0, 0);
            label55.ForeColor = Color.FromArgb(0, 0, 0);
            label78.ForeColor = Color.FromArgb(0, 0, 0);
            // This method sets colours but never resets UseBackColor or the label colours. Values
            // set here therefore stay on the form until another ChangeTheme method overwrites the
            // same properties.
            label109.ForeColor = Color.FromArgb(0, 0, 0);
            #endregion lbl1
        }

        #endregion CheckTheme

        #endregion
    }
}
