/*
 * Sets the state of spouse, previous-year and heading controls on a tax-credit form, working only
 * through properties such as Enabled, Visible, Location and Appearance of controls the form
 * already holds. SpouseEnabled turns on every spouse input and the panels around them.
 * EnabledLastYearDetails and DisabledLastYearDetails show or hide the same set of previous-year
 * panels, but only the hiding routine also moves controls. That makes call order decide the final
 * layout. CheckTheme reads a skin name and runs at most one colour routine for it, here The
 * Asphalt World gradient and black heading text. Every routine needs its control fields assigned
 * before it runs, or the first property set throws a NullReferenceException.
 */
#region "Using"

using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using DevExpress.Data;
using Personal_TAX;
using Microsoft.Win32;
using DevExpress.XtraCharts;
using System.Drawing.Printing;
using PT_WinDataLayer;
using PT_BusinessLayer;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using DevExpress.XtraGrid.Columns;
#endregion

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2014 : frm_Master
    {
        #region "SetDefaultValues"

        /// <summary>
        /// Enables every spouse entry field, including the ten certificate amount fields for each
        /// of the service, film and EII groups. It only ever sets Enabled to true; nothing here
        /// disables them, so switching back to a single filer has to be handled elsewhere.
        /// </summary>
        private void SpouseEnabled()
        {
            // Each assignment stands alone and none reads another control's state, so the order of
            // these lines has no effect. Calling the method a second time leaves exactly the same
            // state as calling it once.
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
            // The ten service certificate slots are enabled one by one by name, not by a loop. A
            // slot added to the form later must be listed here as well, or it stays disabled while
            // its neighbours become editable.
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
            // The film certificate group follows the same one-to-ten naming, with a lower-case
            // "spouse" in the field names. Any new slot needs its own line here.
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
            // Check boxes are enabled together with the text fields so the spouse column becomes
            // fully editable at once.
            chk_blindallowspouse.Enabled = true;
            chk_dogallowspouse.Enabled = true;
            chk_indicatepropincentivespouse.Enabled = true;
            chk_payespouse.Enabled = true;
            // The EII total comes before its ten certificate slots. Enabled on one control does
            // not depend on any other, so placing this group after the check boxes changes
            // nothing.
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
            // The multi-line editor for the sports bodies name and address opens together with the
            // sports bodies amount field enabled above, so both parts of that entry can be filled
            // in at once.
            medit_approvedsportsbodiesnameaddressspouse_cy.Enabled = true;
            // Enabling these containers matters as much as enabling the fields. In Windows Forms a
            // child control inside a disabled parent cannot be used even when its own Enabled is
            // true, so leaving one of these panels off would keep everything inside it locked.
            panel40.Enabled = true;
            panel69.Enabled = true;
            panel72.Enabled = true;
            panel70.Enabled = true;
            panel71.Enabled = true;

        }
        /// <summary>
        /// Shows the previous-year panels. It only toggles visibility and does not move any
        /// control, so it relies on the designer layout still being in place.
        /// </summary>
        private void EnabledLastYearDetails()
        {
            // This list holds exactly the 23 panels that DisabledLastYearDetails hides, panel1
            // through panel104. A panel added to one list has to be added to the other, or it
            // stays hidden after switching back.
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
            // panel33, panel41, panel68 and panel104 are grouped at the end here, but in
            // DisabledLastYearDetails they are hidden at different points. The two lists match by
            // membership, not by order.
            panel33.Visible = true;
            panel41.Visible = true;
            panel68.Visible = true;
            panel104.Visible = true;

        }

        /// <summary>
        /// Hides the previous-year columns and repositions the current-year fields to fill the gap.
        /// This is one-way: EnabledLastYearDetails only makes the panels visible again and never
        /// restores the original locations, so calling it after this method leaves the current-year
        /// fields at their shifted positions.
        /// </summary>
        private void DisabledLastYearDetails()
        {
            // Setting Visible to false on a container also hides every control inside it, so the
            // previous-year inputs need no separate lines. Every Location below is either a fixed
            // point or reuses the control's own Y, so running this method twice produces the same
            // layout as running it once.
            panel1.Visible = false;
            // With the previous-year panels hidden, the current-year panels and labels are moved
            // left into the freed space; the coordinates are absolute, so any designer change to
            // panel layout must be mirrored here or the fields will overlap or leave gaps.
            this.panel73.Location = new System.Drawing.Point(625, 72);
            // Location is measured from each control's parent. Two controls placed at the same
            // point, such as panel14 and panel17 both at (460, 29), overlap only if they share a
            // parent.
            this.panel7.Visible = false;
            this.panel10.Visible = false;
            this.panel9.Location = new System.Drawing.Point(460, 55);
            this.panel14.Location = new System.Drawing.Point(460, 29);
            // Current-year panels come in a left column at X 445 and a right column at X 626. For
            // example, panel8 at 445 and panel11 at 626 give a column spacing of 626 minus 445,
            // which is 181 pixels.
            this.panel8.Location = new System.Drawing.Point(445, 73);
            this.panel11.Location = new System.Drawing.Point(626, 77);
            this.panel13.Visible = false;
            this.panel15.Location = new System.Drawing.Point(445, 78);
            this.panel16.Visible = false;
            this.panel17.Location = new System.Drawing.Point(460, 29);
            // The Y coordinate is taken from label87 so this panel lines up with its row label
            // rather than a fixed offset; label87 must already be at its final position when this
            // runs.
            this.panel18.Location = new System.Drawing.Point(445, label87.Location.Y);
            this.panel68.Visible = false;
            // Only the X coordinate changes here and for the other panels that reuse their own
            // Location.Y, so their vertical position stays whatever the designer set.
            this.panel67.Location = new System.Drawing.Point(460, panel67.Location.Y);
            // Six previous-year panels, panel19 to panel29 in steps of two, are hidden together
            // before the current-year panels of that area are moved.
            this.panel19.Visible = false;
            this.panel21.Visible = false;
            this.panel23.Visible = false;
            this.panel25.Visible = false;
            this.panel27.Visible = false;
            this.panel29.Visible = false;
            // panel20, panel24 and panel28 go to X 460 with Y values of 81, 51 and 53. That is the
            // first label column, not the 445 panel column, so these single panels line up with
            // the labels.
            this.panel20.Location = new System.Drawing.Point(460, 81);
            this.panel24.Location = new System.Drawing.Point(460, 51);
            this.panel28.Location = new System.Drawing.Point(460, 53);
            // Three rows of paired panels follow, at Y 72/73, 101/102 and 127/127. Each row sits
            // 26 to 29 pixels below the one before it, and each left panel at 445 has its partner
            // at 626 on nearly the same line.
            this.panel76.Location = new System.Drawing.Point(445, 72);
            this.panel77.Location = new System.Drawing.Point(626, 73);
            this.panel78.Location = new System.Drawing.Point(445, 101);
            this.panel79.Location = new System.Drawing.Point(626, 102);
            this.panel80.Location = new System.Drawing.Point(445, 127);
            this.panel81.Location = new System.Drawing.Point(626, 127);
            // Labels are placed at the panel X plus 15 (460 and 641 against panel columns at 445
            // and 626), which keeps them indented inside the shifted fields.
            this.label150.Location = new System.Drawing.Point(460, 57);
            this.label141.Location = new System.Drawing.Point(641, 57);
            this.label136.Location = new System.Drawing.Point(460, 31);
            this.label127.Location = new System.Drawing.Point(641, 31);
            // Each label pair shares one Y, so the left and right headings of a section stay
            // level. This pair uses 30, one pixel above the 31 used by label136 and label127.
            this.label130.Location = new System.Drawing.Point(460, 30);
            this.label124.Location = new System.Drawing.Point(641, 30);
            // label101 moves to the left label column at Y 84 and has no partner at 641.
            this.label101.Location = new System.Drawing.Point(460, 84);
            // panel33 and panel41 hold this section's previous-year part. After they are hidden,
            // panel34 goes to the 460 column, and panel92 and panel94 become the two current-year
            // columns at Y 63 and 62.
            this.panel33.Visible = false;
            this.panel41.Visible = false;
            this.panel34.Location = new System.Drawing.Point(460, 42);
            this.panel92.Location = new System.Drawing.Point(445, 63);
            this.panel94.Location = new System.Drawing.Point(626, 62);
            this.label119.Location = new System.Drawing.Point(460, 28);
            this.label113.Location = new System.Drawing.Point(641, 28);
            // This group changes only X and keeps each control's own Y, so it follows whatever
            // vertical spacing the control already has. The two labels still use the 460 and 641
            // columns.
            this.panel57.Location = new System.Drawing.Point(445, panel57.Location.Y);
            this.panel58.Location = new System.Drawing.Point(626, panel58.Location.Y);
            this.panel6.Location = new System.Drawing.Point(445, panel6.Location.Y);
            this.panel36.Location = new System.Drawing.Point(626, panel36.Location.Y);
            this.label54.Location = new System.Drawing.Point(460, label54.Location.Y);
            this.label48.Location = new System.Drawing.Point(641, label48.Location.Y);
            // The odd-numbered panels 45 to 55 form the previous-year column of this section and
            // are hidden as one block.
            this.panel45.Visible = false;
            this.panel47.Visible = false;
            this.panel49.Visible = false;
            this.panel51.Visible = false;
            this.panel53.Visible = false;
            this.panel55.Visible = false;
            // panel46, panel50 and panel54 share X 460 but take Y values of 48, 47 and 43. Each
            // position is set on its own rather than from a shared row value, so moving one does
            // not move the others.
            this.panel46.Location = new System.Drawing.Point(460, 48);
            this.panel50.Location = new System.Drawing.Point(460, 47);
            this.panel54.Location = new System.Drawing.Point(460, 43);
            // Three label pairs follow at Y 33, 29 and 27. Each pair keeps its left and right
            // headings level at 460 and 641.
            this.label29.Location = new System.Drawing.Point(460, 33);
            this.label23.Location = new System.Drawing.Point(641, 33);
            this.label39.Location = new System.Drawing.Point(460, 29);
            this.label25.Location = new System.Drawing.Point(641, 29);
            this.label46.Location = new System.Drawing.Point(460, 27);
            this.label37.Location = new System.Drawing.Point(641, 27);
            // The left-column panels panel59 to panel61 are set before the right-column panel82 to
            // panel84. Their Y values (88, 67, 66 against 87, 71, 68) are each fixed separately,
            // not copied from a partner.
            this.panel59.Location = new System.Drawing.Point(445, 88);
            this.panel60.Location = new System.Drawing.Point(445, 67);
            this.panel61.Location = new System.Drawing.Point(445, 66);
            this.panel82.Location = new System.Drawing.Point(626, 87);
            this.panel83.Location = new System.Drawing.Point(626, 71);
            this.panel84.Location = new System.Drawing.Point(626, 68);
            // Only two previous-year panels belong to this last numbered section, and they are
            // hidden before its current-year panel and paired columns are placed.
            this.panel62.Visible = false;
            this.panel64.Visible = false;
            // panel63 follows the same 460 column as the other single panels. panel85 and panel86
            // below form the usual 445 and 626 pair, one pixel apart in Y.
            this.panel63.Location = new System.Drawing.Point(460, 47);
            this.panel85.Location = new System.Drawing.Point(445, 65);
            this.panel86.Location = new System.Drawing.Point(626, 64);
            this.label77.Location = new System.Drawing.Point(460, 33);
            this.label64.Location = new System.Drawing.Point(641, 33);
            // These two labels move to X positions of 10 and 280, far left of the 445 to 641 band
            // used for the other current-year fields, so they belong to a different column group.
            this.label73.Location = new System.Drawing.Point(10, 30);
            this.label65.Location = new System.Drawing.Point(280, 30);
            // label167 and label154 go back to the usual 460 and 641 columns at Y 35, after the
            // two labels placed far to the left.
            this.label167.Location = new System.Drawing.Point(460, 35);
            this.label154.Location = new System.Drawing.Point(641, 35);
            // panel104 is the last previous-year panel hidden. panel98 then takes the same point,
            // (625, 72), that panel73 received at the top of the method.
            this.panel104.Visible = false;
            this.panel98.Location = new System.Drawing.Point(625,72);






        }
        # endregion
        #region Theme
        /// <summary>
        /// Applies the colour scheme matching the current skin name. The comparison is an exact,
        /// case-sensitive string match, so a skin name spelled differently, or any skin not listed,
        /// falls through with no change and the controls keep their designer colours.
        /// </summary>
        private void CheckTheme()
        {
            // The switch reads BriteRel.ThemeSkinName once. In a C# string switch a null value
            // matches no case label, so it falls through like an unknown name and does not throw.
            switch (BriteRel.ThemeSkinName)
            {
                // Each case calls exactly one colour routine and then breaks, so one call applies
                // at most one scheme. Calling CheckTheme again after the skin changes applies the
                // new scheme on top of the old one, and any colour the new routine does not set
                // keeps its earlier value.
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
                    // The method name is spelled ChangeThemeCoffie; the case label is "Coffee",
                    // and both must stay as they are for this branch to resolve.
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
                // The labels differ in spacing: "Office2003" has no space, while the three "Office
                // 2007" labels do. The skin name must match each spelling exactly to reach its
                // branch.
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
                // Seasonal and style skins are matched the same way as the rest. Adding a skin
                // means adding both a case label here and its colour routine.
                case "Xmas 2008 Blue":
                    ChangeThemeXmas2008Blue();
                    break;
                case "Style3D":
                    ChangeThemeStyle3D();
                    break;
                case "UltraFlat":
                    ChangeThemeUltraFlat();
                    break;
            }
        }
      

        #region The Asphalt World

        /// <summary>
        /// Gives every panel control a vertical gradient from near-white (250, 250, 250) to light
        /// grey (224, 224, 224), and sets the heading labels to black text so they stay readable on
        /// that background.
        /// </summary>
        public void ChangeThemeAsphaltWorld()
        {
            // Every panel receives the same four settings in the same order. BackColor and
            // BackColor2 are the two ends of the gradient, and FromArgb with three arguments gives
            // full opacity, alpha 255.
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            // GradientMode only takes effect because BackColor2 is set; with a single colour the
            // panel would be filled flat.
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // UseBackColor must be set to true or the DevExpress skin paints over BackColor and
            // BackColor2, and the gradient is not shown.
            this.panelControl1.Appearance.Options.UseBackColor = true;
            // panelControl10 comes second, out of numeric order. Each panel's appearance is
            // independent, so the order of these blocks has no visual effect.
            this.panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;
            this.panelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl12.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl12.Appearance.Options.UseBackColor = true;
            this.panelControl14.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl14.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl14.Appearance.Options.UseBackColor = true;
            this.panelControl17.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl17.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl17.Appearance.Options.UseBackColor = true;
            this.panelControl18.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl18.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl18.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl18.Appearance.Options.UseBackColor = true;
            this.panelControl19.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl19.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl19.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl19.Appearance.Options.UseBackColor = true;
            this.panelControl20.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl20.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl20.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl20.Appearance.Options.UseBackColor = true;
            this.panelControl21.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl21.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl21.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl21.Appearance.Options.UseBackColor = true;
            this.panelControl22.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl22.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl22.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl22.Appearance.Options.UseBackColor = true;
            this.panelControl23.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl23.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl23.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl23.Appearance.Options.UseBackColor = true;
            this.panelControl24.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl24.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl24.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl24.Appearance.Options.UseBackColor = true;
            this.panelControl25.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl25.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl25.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl25.Appearance.Options.UseBackColor = true;
            // The numbering skips around, with 13 after 25 and then 28, 27, 26, 16 and 15 at the
            // end, but across the whole method every panelControl from 1 to 28 is set exactly
            // once.
            this.panelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl13.Appearance.Options.UseBackColor = true;
            this.panelControl28.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl28.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl28.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl28.Appearance.Options.UseBackColor = true;
            this.panelControl27.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl27.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl27.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl27.Appearance.Options.UseBackColor = true;
            this.panelControl26.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl26.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl26.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl26.Appearance.Options.UseBackColor = true;
            this.panelControl16.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl16.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl16.Appearance.Options.UseBackColor = true;
            this.panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl15.Appearance.Options.UseBackColor = true;
            // Only these listed labels are recoloured; any label added to the form later keeps its
            // designer ForeColor unless it is added here and in the other theme methods.
            this.label1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            // FromArgb(0, 0, 0) is opaque black. Against a gradient that runs from (250, 250, 250)
            // down to (224, 224, 224), black text stays dark against both ends of each panel.
            this.label27.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label6.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label17.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label83.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label18.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label30.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label40.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label47.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label74.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label84.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label99.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label103.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label118.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label129.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label135.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label147.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label161.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label166.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label162.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            // label184 and the three labels after it come after label162, out of numeric order.
            // Twenty-four labels are recoloured in all.
            this.label184.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label55.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label78.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            // The method ends after the last label without touching any text box, check box or
            // panel child, so those controls keep whatever colours the skin and their own settings
            // give them.
            this.label109.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
        }

        #endregion
        #endregion
    }
}
