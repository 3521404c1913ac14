/*
 * Turns the spouse's input controls on or off, shows or hides the prior-year panels, and applies a
 * colour theme chosen from a stored setting, all on this tax credits form. SpouseDisabled and
 * SpouseEnabled set Enabled on the same 58 text boxes and check boxes, in the same order.
 * DisabledLastYearDetails hides 26 panels and moves the remaining panels and labels to absolute
 * coordinates. EnabledLastYearDetails makes those same 26 panels visible again. CheckTheme reads
 * ThemeSkinName from BriteRel once and calls at most one ChangeTheme method, chosen by exact
 * string match. The methods share nothing but the form's controls, and none of them depends on
 * another having run first.
 */
namespace Personal_TAX
{
    using System.Drawing;

    public partial class frmPersonalTaxCredits2011 : frm_Master
    {
        /// <summary>
        /// Disabling stops input to the spouse's fields, but the values already in the controls
        /// stay. This list must match the one in SpouseEnabled, or a field will be left in the
        /// wrong state after switching.
        /// </summary>
        private void SpouseDisabled()
        {
            // The first twenty assignments cover the single-value spouse boxes. The numbered
            // groups that follow, Service, Film and Eii, each hold certificate boxes 1 to 10.
            // Every control is set by name rather than by looping over a Controls collection, so a
            // new spouse box is affected only once a line for it is added here.
            txt_amtbesspouse.Enabled = false;
            txt_amtfilmspouse_cy.Enabled = false;
            txt_amthealthspouse_cy.Enabled = false;
            txt_amtjobclaimspouse_cy.Enabled = false;
            txt_amtmedinsurancespouse_cy.Enabled = false;
            txt_amtrepaymentclaimedspouse_cy.Enabled = false;
            txt_amtsharespouse_cy.Enabled = false;
            txt_approvedbodiesspouse_cy.Enabled = false;
            txt_approvedsportbodiesspouse_cy.Enabled = false;
            txt_incappersonallowspouse_cy.Enabled = false;
            txt_norelativespouse_cy.Enabled = false;
            txt_occupierreliefspouse_cy.Enabled = false;
            txt_relativeallowspouse_cy.Enabled = false;
            txt_rentpaids55spouse_cy.Enabled = false;
            txt_rentpaidspouse_cy.Enabled = false;
            txt_sctagsystemspouse.Enabled = false;
            txt_seaclaimspouse_cy.Enabled = false;
            txt_seanodaysspouse_cy.Enabled = false;
            txt_seasalaryspouse_cy.Enabled = false;
            txt_seedcapitalspouse.Enabled = false;
            // There are ten boxes in the Service certificate group. An eleventh box would need its
            // own line both here and at the matching place in SpouseEnabled.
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
            // Disabling a check box leaves its checked state as it was, so a ticked allowance
            // stays ticked while the user cannot change it.
            chk_blindallowspouse.Enabled = false;
            chk_dogallowspouse.Enabled = false;
            chk_indicatepropincentivespouse.Enabled = false;
            chk_payespouse.Enabled = false;
            // These four boxes come after the check boxes instead of with the other _cy boxes.
            // Each assignment stands alone, so the order of these lines has no effect on the
            // result.
            txt_approvedcharitiesspouse_cy.Enabled = false;
            txt_amtmedagetaxspouse_cy.Enabled = false;
            txt_amtmedcontribspouse_cy.Enabled = false;
            txt_eiiamtspouse_cy.Enabled = false;
            // The Eii certificate group is the last block. Its ten boxes follow the same 1-to-10
            // naming as the Service and Film groups.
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
        }

        /// <summary>
        /// Mirror of SpouseDisabled. A spouse field added to one method needs adding to the other.
        /// </summary>
        private void SpouseEnabled()
        {
            // The lines are in the same order as in SpouseDisabled, so the two lists can be
            // compared side by side. Both methods set 58 controls.
            txt_amtbesspouse.Enabled = true;
            txt_amtfilmspouse_cy.Enabled = true;
            txt_amthealthspouse_cy.Enabled = true;
            txt_amtjobclaimspouse_cy.Enabled = true;
            txt_amtmedinsurancespouse_cy.Enabled = true;
            txt_amtrepaymentclaimedspouse_cy.Enabled = true;
            txt_amtsharespouse_cy.Enabled = true;
            txt_approvedbodiesspouse_cy.Enabled = true;
            txt_approvedsportbodiesspouse_cy.Enabled = true;
            txt_incappersonallowspouse_cy.Enabled = true;
            txt_norelativespouse_cy.Enabled = true;
            txt_occupierreliefspouse_cy.Enabled = true;
            txt_relativeallowspouse_cy.Enabled = true;
            txt_rentpaids55spouse_cy.Enabled = true;
            txt_rentpaidspouse_cy.Enabled = true;
            txt_sctagsystemspouse.Enabled = true;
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
            // The four check boxes become editable again with whatever checked state they had
            // while disabled.
            chk_blindallowspouse.Enabled = true;
            chk_dogallowspouse.Enabled = true;
            chk_indicatepropincentivespouse.Enabled = true;
            chk_payespouse.Enabled = true;
            txt_approvedcharitiesspouse_cy.Enabled = true;
            txt_amtmedagetaxspouse_cy.Enabled = true;
            txt_amtmedcontribspouse_cy.Enabled = true;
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
        }

        /// <summary>
        /// Shows exactly the 26 panels that DisabledLastYearDetails hides, in the same order.
        /// Calling this method more than once has no further effect.
        /// </summary>
        private void EnabledLastYearDetails()
        {
            // Only Visible is set here. Any Location changed by DisabledLastYearDetails keeps the
            // value it was given there.
            panel1.Visible = true;
            // Setting Visible to true only makes a panel appear if its parent container is also
            // visible. No parent's visibility is changed here.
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
            panel32.Visible = true;
            panel39.Visible = true;
            panel33.Visible = true;
            panel41.Visible = true;
            panel45.Visible = true;
            panel47.Visible = true;
            panel49.Visible = true;
            panel51.Visible = true;
            panel53.Visible = true;
            panel55.Visible = true;
            panel62.Visible = true;
            panel64.Visible = true;
            // panel104 is the last panel shown, just as it is the last panel hidden in
            // DisabledLastYearDetails.
            panel104.Visible = true;
        }

        /// <summary>
        /// Hides the prior-year panels and moves the remaining panels and labels to fixed pixel
        /// positions inside their parent containers. Every Location is absolute, so calling this
        /// twice gives the same layout. If the designer layout of this form changes, these
        /// coordinates have to be changed with it.
        /// </summary>
        private void DisabledLastYearDetails()
        {
            // Hidden panels keep their own Location. Only controls that stay visible are moved, to
            // close the gaps left by the hidden ones.
            panel1.Visible = false;
            // panel73 and panel98 both move to (625, 72), which is 0x271, 0x48. Location is
            // relative to each control's own parent, so they only overlap if they share a parent.
            panel73.Location = new Point(0x271, 0x48);
            panel7.Visible = false;
            panel10.Visible = false;
            // Point takes plain ints, so the hex and decimal literals mixed in these calls are the
            // same kind of value. panel9 goes to (460, 55), and panel14 goes to (460, 29), because
            // 0x1d is 29.
            panel9.Location = new Point(460, 0x37);
            panel14.Location = new Point(460, 0x1d);
            // Moved panels use two x positions, 445 (0x1bd) and 626 (0x272). They are 181 px
            // apart, the same gap as the label pairs at 460 and 641.
            panel8.Location = new Point(0x1bd, 0x49);
            panel11.Location = new Point(0x272, 0x4d);
            panel13.Visible = false;
            // panel15 goes to (445, 78), since 0x4e is 78. panel18, two lines below, goes to (445,
            // 110), written in decimal.
            panel15.Location = new Point(0x1bd, 0x4e);
            panel16.Visible = false;
            panel17.Location = new Point(460, 0x1d);
            panel18.Location = new Point(0x1bd, 110);
            panel19.Visible = false;
            panel21.Visible = false;
            panel23.Visible = false;
            panel25.Visible = false;
            panel27.Visible = false;
            panel29.Visible = false;
            // panel20 and panel24 both go to (460, 51), and panel28 goes to (460, 53). Each
            // position is inside that panel's own parent.
            panel20.Location = new Point(460, 0x33);
            panel24.Location = new Point(460, 0x33);
            panel28.Location = new Point(460, 0x35);
            // These six panels form three rows across the two columns: panel76/77 at y 72/73,
            // panel78/79 at y 101/102, and panel80/81 both at y 71. The two panels in each row
            // differ by at most 1 px.
            panel76.Location = new Point(0x1bd, 0x48);
            panel77.Location = new Point(0x272, 0x49);
            panel78.Location = new Point(0x1bd, 0x65);
            panel79.Location = new Point(0x272, 0x66);
            panel80.Location = new Point(0x1bd, 0x47);
            panel81.Location = new Point(0x272, 0x47);
            // Labels sit 15 px right of the panel column they head: 460 is 445 (0x1bd) plus 15,
            // and 641 (0x281) is 626 (0x272) plus 15.
            label150.Location = new Point(460, 0x1b);
            label141.Location = new Point(0x281, 0x1b);
            label136.Location = new Point(460, 0x1f);
            label127.Location = new Point(0x281, 0x1f);
            label130.Location = new Point(460, 30);
            label124.Location = new Point(0x281, 30);
            // panel31 and panel38 are hidden together. The following lines then place panel37 at
            // (460, 106), panel89 at (445, 134), panel90 at (626, 138), and their headings at y
            // 84.
            panel31.Visible = false;
            panel38.Visible = false;
            panel37.Location = new Point(460, 0x6a);
            panel89.Location = new Point(0x1bd, 0x86);
            panel90.Location = new Point(0x272, 0x8a);
            label101.Location = new Point(460, 0x54);
            label94.Location = new Point(0x281, 0x54);
            panel32.Visible = false;
            panel39.Visible = false;
            // This group works the same way: two panels are hidden, panel35 moves to (460, 53),
            // the column pair panel91/93 goes to y 75/76, and the labels go to y 30.
            panel35.Location = new Point(460, 0x35);
            panel91.Location = new Point(0x1bd, 0x4b);
            panel93.Location = new Point(0x272, 0x4c);
            label109.Location = new Point(460, 30);
            label100.Location = new Point(0x281, 30);
            panel33.Visible = false;
            panel41.Visible = false;
            // panel34 goes to (460, 42), the pair panel92/94 to y 63/62, and the headings to y 28,
            // since 0x1c is 28.
            panel34.Location = new Point(460, 0x2a);
            panel92.Location = new Point(0x1bd, 0x3f);
            panel94.Location = new Point(0x272, 0x3e);
            label119.Location = new Point(460, 0x1c);
            label113.Location = new Point(0x281, 0x1c);
            // panel57 and panel58 share y 55, which is 0x37, at the 445 and 626 columns.
            panel57.Location = new Point(0x1bd, 0x37);
            panel58.Location = new Point(0x272, 0x37);
            // Both panels go to the same row, y = 360, at the two panel x positions 445 and 626.
            panel6.Location = new Point(0x1bd, 360);
            panel36.Location = new Point(0x272, 360);
            // This heading pair goes to y 38, since 0x26 is 38, at the usual x values of 460 and
            // 641.
            label54.Location = new Point(460, 0x26);
            label48.Location = new Point(0x281, 0x26);
            // Six panels in a row are hidden here. After that, panel46, panel50 and panel54 move
            // to x 460 at y 48, 47 and 43.
            panel45.Visible = false;
            panel47.Visible = false;
            panel49.Visible = false;
            panel51.Visible = false;
            panel53.Visible = false;
            panel55.Visible = false;
            panel46.Location = new Point(460, 0x30);
            panel50.Location = new Point(460, 0x2f);
            panel54.Location = new Point(460, 0x2b);
            // There are three heading pairs, at y 33, 29 and 27. Each pair uses 460 for the first
            // label and 641 for the second.
            label29.Location = new Point(460, 0x21);
            label23.Location = new Point(0x281, 0x21);
            label39.Location = new Point(460, 0x1d);
            label25.Location = new Point(0x281, 0x1d);
            label46.Location = new Point(460, 0x1b);
            label37.Location = new Point(0x281, 0x1b);
            // Taken in order, panel59/82, panel60/83 and panel61/84 pair up across the columns.
            // The pairs sit at y 88/87, 67/71 and 66/68, so the two sides of a row can differ by
            // up to 4 px.
            panel59.Location = new Point(0x1bd, 0x58);
            panel60.Location = new Point(0x1bd, 0x43);
            panel61.Location = new Point(0x1bd, 0x42);
            panel82.Location = new Point(0x272, 0x57);
            panel83.Location = new Point(0x272, 0x47);
            panel84.Location = new Point(0x272, 0x44);
            // This block follows the same pattern: two panels are hidden, panel63 moves to (460,
            // 47), panel85/86 go to y 65/64, and label77/64 go to y 33.
            panel62.Visible = false;
            panel64.Visible = false;
            panel63.Location = new Point(460, 0x2f);
            panel85.Location = new Point(0x1bd, 0x41);
            panel86.Location = new Point(0x272, 0x40);
            label77.Location = new Point(460, 0x21);
            label64.Location = new Point(0x281, 0x21);
            // These two labels are placed away from the 460/641 pattern, at x = 10 and 329
            // (0x149).
            label73.Location = new Point(10, 0x1e);
            label65.Location = new Point(0x149, 0x1e);
            // panel70 goes to (445, 29) with no partner in the 626 column in this method.
            panel70.Location = new Point(0x1bd, 0x1d);
            // The final heading pair goes to y 35, since 0x23 is 35.
            label167.Location = new Point(460, 0x23);
            label154.Location = new Point(0x281, 0x23);
            // panel104 is the last panel hidden. panel98 then moves to x 625, one pixel left of
            // the 626 column used by the other moved panels.
            panel104.Visible = false;
            panel98.Location = new Point(0x271, 0x48);
        }

        /// <summary>
        /// Applies at most one theme per call, chosen from the stored skin name. The method has no
        /// return value and does not reset any theme already applied.
        /// </summary>
        private void CheckTheme()
        {
            // The setting is read once into a local, so every comparison below sees the same
            // value.
            string themeSkinName = BriteRel.ThemeSkinName;
            // A null theme name applies no theme, and the method changes nothing.
            if (themeSkinName != null)
            {
                // The == operator on strings is ordinal and case-sensitive, so the stored name
                // must match exactly, spaces included. "Office2003" has no space, while the 2007
                // names do. A name that matches no branch changes nothing.
                if (themeSkinName != "The Asphalt World")
                {
                    // Each branch returns after its call, so at most one theme method runs per
                    // call.
                    if (themeSkinName == "Black")
                    {
                        // Each branch compares the whole string, so no name can match two
                        // branches. The order of the tests can change without changing which
                        // method runs.
                        ChangeThemeBlack();
                        return;
                    }
                    if (themeSkinName == "Blue")
                    {
                        ChangeThemeBlue();
                        return;
                    }
                    if (themeSkinName == "Caramel")
                    {
                        ChangeThemeCaramel();
                        return;
                    }
                    if (themeSkinName == "Coffee")
                    {
                        ChangeThemeCoffie();
                        return;
                    }
                    if (themeSkinName == "Flat")
                    {
                        ChangeThemeFlat();
                        return;
                    }
                    if (themeSkinName == "Glass Oceans")
                    {
                        ChangeThemeGlassOceans();
                        return;
                    }
                    if (themeSkinName == "iMaginary")
                    {
                        ChangeThemeiMaginary();
                        return;
                    }
                    if (themeSkinName == "Lilian")
                    {
                        ChangeThemeLilian();
                        return;
                    }
                    if (themeSkinName == "Liquid Sky")
                    {
                        ChangeThemeLiquidSky();
                        return;
                    }
                    // "London Liquid Sky" and "Liquid Sky" are separate whole-string matches. A
                    // name that only contains "Liquid Sky" does not reach the branch above this
                    // one.
                    if (themeSkinName == "London Liquid Sky")
                    {
                        ChangeThemeLondonLiquidSky();
                        return;
                    }
                    if (themeSkinName == "Money Twins")
                    {
                        ChangeThemeMoneyTwins();
                        return;
                    }
                    if (themeSkinName == "Office2003")
                    {
                        ChangeThemeOffice2003();
                        return;
                    }
                    if (themeSkinName == "Office 2007 Black")
                    {
                        ChangeThemeOffice2007Black();
                        return;
                    }
                    if (themeSkinName == "Office 2007 Blue")
                    {
                        ChangeThemeOffice2007Blue();
                        return;
                    }
                    if (themeSkinName == "Office 2007 Silver")
                    {
                        ChangeThemeOffice2007Silver();
                        return;
                    }
                    if (themeSkinName == "Stardust")
                    {
                        ChangeThemeStardust();
                        return;
                    }
                    if (themeSkinName == "Xmas 2008 Blue")
                    {
                        ChangeThemeXmas2008Blue();
                        return;
                    }
                    if (themeSkinName == "Style3D")
                    {
                        ChangeThemeStyle3D();
                        return;
                    }
                    if (themeSkinName == "UltraFlat")
                    {
                        // This is the last test in the chain, so no return is needed.
                        ChangeThemeUltraFlat();
                    }
                }
                else
                {
                    // Reached only when the name is exactly "The Asphalt World". A null name was
                    // already ruled out by the outer test.
                    ChangeThemeAsphaltWorld();
                }
            }
        }
    }
}
