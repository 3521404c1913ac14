/*
 * Turns a fixed set of spouse editors and check boxes on or off, hides or restores a group of
 * panels, and applies a colour theme chosen by a skin name. SpouseDisabled and SpouseEnabled run
 * through the same 49 controls, setting Enabled to false or true, so the two lists must stay in
 * step. DisabledLastYearDetails hides 28 panels and moves nearby panels and labels to hard-coded
 * points. EnabledLastYearDetails makes the same 28 panels visible again but sets no positions.
 * CheckTheme reads BriteRel.ThemeSkinName and calls at most one ChangeTheme method, and these
 * fields are shared with the rest of the partial form class.
 */
namespace Personal_TAX
{
    partial class frmPersonalTaxCredits2009
    {
        /// <summary>
        /// The five check boxes declared here are switched on and off together with the spouse text
        /// editors. Only their Enabled state changes in this part; their Checked state is never set
        /// here.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chk_payespouse;
        private DevExpress.XtraEditors.CheckEdit chk_blindallowspouse;
        private DevExpress.XtraEditors.CheckEdit chk_dogallowspouse;
        /// <summary>
        /// Every label declared in this part is only moved, by DisabledLastYearDetails, and never
        /// hidden. Each label placed at X 460 has a partner placed at X 641 with the same or nearly
        /// the same Y.
        /// </summary>
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label29;
        /// <summary>
        /// The spouse text editors are changed in this part only through Enabled. Their text and
        /// values are never read or written here, so whatever the user typed stays in them.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_norelativespouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_relativeallowspouse_cy;
        private System.Windows.Forms.Label label25;
        private DevExpress.XtraEditors.TextEdit txt_incappersonallowspouse_cy;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label37;
        private DevExpress.XtraEditors.TextEdit txt_amthealthspouse_cy;
        private System.Windows.Forms.Label label46;
        private DevExpress.XtraEditors.TextEdit txt_seedcapitalspouse;
        private DevExpress.XtraEditors.TextEdit txt_amtbesspouse;
        private System.Windows.Forms.Label label64;
        private DevExpress.XtraEditors.TextEdit txt_amtfilmspouse_cy;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label65;
        private DevExpress.XtraEditors.TextEdit txt_approvedcollegesspouse_cy;
        private System.Windows.Forms.Label label73;
        private DevExpress.XtraEditors.TextEdit txt_sctagsystemspouse;
        private System.Windows.Forms.Label label94;
        private DevExpress.XtraEditors.TextEdit txt_amtmedinsurancespouse_cy;
        private System.Windows.Forms.Label label101;
        private DevExpress.XtraEditors.CheckEdit chk_tradeunionsubspouse;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.Label label100;
        private DevExpress.XtraEditors.TextEdit txt_amtsharespouse_cy;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.Label label113;
        private DevExpress.XtraEditors.TextEdit txt_occupierreliefspouse_cy;
        private System.Windows.Forms.Label label119;
        private DevExpress.XtraEditors.CheckEdit chk_indicatepropincentivespouse;
        private System.Windows.Forms.Label label124;
        private DevExpress.XtraEditors.TextEdit txt_amtjobclaimspouse_cy;
        private System.Windows.Forms.Label label130;
        private System.Windows.Forms.Label label127;
        private DevExpress.XtraEditors.TextEdit txt_seasalaryspouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_seanodaysspouse_cy;
        private System.Windows.Forms.Label label136;
        private DevExpress.XtraEditors.TextEdit txt_seaclaimspouse_cy;
        private System.Windows.Forms.Label label141;
        private DevExpress.XtraEditors.TextEdit txt_rentpaids55spouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_rentpaidspouse_cy;
        private System.Windows.Forms.Label label150;
        private DevExpress.XtraEditors.TextEdit txt_amtrepaymentclaimedspouse_cy;
        private System.Windows.Forms.Label label154;
        private DevExpress.XtraEditors.TextEdit txt_approvedbodiesspouse_cy;
        private System.Windows.Forms.Label label167;
        private DevExpress.XtraEditors.TextEdit txt_approvedsportbodiesspouse_cy;
        /// <summary>
        /// These panels play two roles in the methods below. One group is hidden by
        /// DisabledLastYearDetails and shown again by EnabledLastYearDetails. The rest are only
        /// given new Location points and keep their visibility.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.Panel panel27;
        private System.Windows.Forms.Panel panel29;
        private System.Windows.Forms.Panel panel28;
        private System.Windows.Forms.Panel panel33;
        private System.Windows.Forms.Panel panel32;
        private System.Windows.Forms.Panel panel31;
        private System.Windows.Forms.Panel panel36;
        private System.Windows.Forms.Panel panel34;
        private System.Windows.Forms.Panel panel35;
        private System.Windows.Forms.Panel panel37;
        private System.Windows.Forms.Panel panel39;
        private System.Windows.Forms.Panel panel38;
        private System.Windows.Forms.Panel panel41;
        private System.Windows.Forms.Panel panel47;
        private System.Windows.Forms.Panel panel46;
        private System.Windows.Forms.Panel panel45;
        private System.Windows.Forms.Panel panel51;
        private System.Windows.Forms.Panel panel50;
        private System.Windows.Forms.Panel panel49;
        private System.Windows.Forms.Panel panel55;
        private System.Windows.Forms.Panel panel54;
        private System.Windows.Forms.Panel panel53;
        private System.Windows.Forms.Panel panel57;
        private System.Windows.Forms.Panel panel58;
        private System.Windows.Forms.Panel panel61;
        private System.Windows.Forms.Panel panel60;
        private System.Windows.Forms.Panel panel59;
        private System.Windows.Forms.Panel panel67;
        private System.Windows.Forms.Panel panel66;
        private System.Windows.Forms.Panel panel64;
        private System.Windows.Forms.Panel panel63;
        private System.Windows.Forms.Panel panel62;
        private System.Windows.Forms.Panel panel68;
        private System.Windows.Forms.Panel panel70;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Panel panel73;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Panel panel76;
        private System.Windows.Forms.Panel panel80;
        private System.Windows.Forms.Panel panel79;
        private System.Windows.Forms.Panel panel78;
        private System.Windows.Forms.Panel panel77;
        private System.Windows.Forms.Panel panel81;
        private System.Windows.Forms.Panel panel82;
        private System.Windows.Forms.Panel panel84;
        private System.Windows.Forms.Panel panel83;
        private System.Windows.Forms.Panel panel85;
        private System.Windows.Forms.Panel panel88;
        private System.Windows.Forms.Panel panel87;
        private System.Windows.Forms.Panel panel86;
        private System.Windows.Forms.Panel panel89;
        private System.Windows.Forms.Panel panel92;
        private System.Windows.Forms.Panel panel91;
        private System.Windows.Forms.Panel panel90;
        private System.Windows.Forms.Panel panel94;
        private System.Windows.Forms.Panel panel93;
        /// <summary>
        /// Two series of ten numbered editors each. Both toggle methods name all twenty one by one
        /// rather than looping, so adding another number means adding a line to both methods.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_ServiceCertamountSpouse1;
        private DevExpress.XtraEditors.TextEdit txt_FilmCertamountspouse1;
        private DevExpress.XtraEditors.TextEdit txt_ServiceCertamountSpouse10;
        private DevExpress.XtraEditors.TextEdit txt_ServiceCertamountSpouse9;
        private DevExpress.XtraEditors.TextEdit txt_ServiceCertamountSpouse8;
        private DevExpress.XtraEditors.TextEdit txt_ServiceCertamountSpouse7;
        private DevExpress.XtraEditors.TextEdit txt_ServiceCertamountSpouse6;
        private DevExpress.XtraEditors.TextEdit txt_ServiceCertamountSpouse5;
        private DevExpress.XtraEditors.TextEdit txt_ServiceCertamountSpouse4;
        private DevExpress.XtraEditors.TextEdit txt_ServiceCertamountSpouse3;
        private DevExpress.XtraEditors.TextEdit txt_ServiceCertamountSpouse2;
        private DevExpress.XtraEditors.TextEdit txt_FilmCertamountspouse10;
        private DevExpress.XtraEditors.TextEdit txt_FilmCertamountspouse9;
        private DevExpress.XtraEditors.TextEdit txt_FilmCertamountspouse8;
        private DevExpress.XtraEditors.TextEdit txt_FilmCertamountspouse7;
        private DevExpress.XtraEditors.TextEdit txt_FilmCertamountspouse6;
        private DevExpress.XtraEditors.TextEdit txt_FilmCertamountspouse5;
        private DevExpress.XtraEditors.TextEdit txt_FilmCertamountspouse4;
        private DevExpress.XtraEditors.TextEdit txt_FilmCertamountspouse3;
        private DevExpress.XtraEditors.TextEdit txt_FilmCertamountspouse2;
        private DevExpress.XtraEditors.TextEdit txt_amtmedagetaxspouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_amtmedcontribspouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_approvedcharitiesspouse_cy;
        private System.Windows.Forms.Panel panel98;
        private System.Windows.Forms.Panel panel104;

        #region Utility Methods

        /// <summary>
        /// Sets Enabled to false on every spouse editor and check box declared above, with no
        /// condition, so the result does not depend on the earlier state and a second call changes
        /// nothing. Only user input is blocked; the controls keep their contents.
        /// </summary>
        private void SpouseDisabled()
        {
            // There is no null check. Every field must already hold a control, or the first null
            // one throws NullReferenceException and the controls after it keep their old Enabled
            // state.
            txt_amtbesspouse.Enabled = false;
            txt_amtfilmspouse_cy.Enabled = false;
            txt_amthealthspouse_cy.Enabled = false;
            txt_amtjobclaimspouse_cy.Enabled = false;
            txt_amtmedinsurancespouse_cy.Enabled = false;
            txt_amtrepaymentclaimedspouse_cy.Enabled = false;
            txt_amtsharespouse_cy.Enabled = false;
            txt_approvedbodiesspouse_cy.Enabled = false;
            txt_approvedcollegesspouse_cy.Enabled = false;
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
            // Both numbered series are disabled in full, 1 to 10, however many of them the user
            // has filled in.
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
            // Disabling the check boxes freezes whatever Checked value they already have; a ticked
            // box stays ticked.
            chk_blindallowspouse.Enabled = false;
            chk_dogallowspouse.Enabled = false;
            chk_indicatepropincentivespouse.Enabled = false;
            chk_payespouse.Enabled = false;
            chk_tradeunionsubspouse.Enabled = false;
            txt_approvedcharitiesspouse_cy.Enabled = false;
            txt_amtmedagetaxspouse_cy.Enabled = false;
            txt_amtmedcontribspouse_cy.Enabled = false;
        }

        /// <summary>
        /// Mirrors SpouseDisabled: the same 49 controls in the same order, each set to true. A
        /// control added to only one of the two methods would be left locked, or left editable,
        /// after a disable-then-enable round trip.
        /// </summary>
        private void SpouseEnabled()
        {

            txt_amtbesspouse.Enabled = true;
            txt_amtfilmspouse_cy.Enabled = true;
            txt_amthealthspouse_cy.Enabled = true;
            txt_amtjobclaimspouse_cy.Enabled = true;
            txt_amtmedinsurancespouse_cy.Enabled = true;
            txt_amtrepaymentclaimedspouse_cy.Enabled = true;
            txt_amtsharespouse_cy.Enabled = true;
            txt_approvedbodiesspouse_cy.Enabled = true;
            txt_approvedcollegesspouse_cy.Enabled = true;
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
            // The numbered series are re-enabled in full, matching the order used in
            // SpouseDisabled so the two lists are easy to compare line by line.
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
            // Re-enabling the check boxes leaves their Checked values as they were while the boxes
            // were disabled.
            chk_blindallowspouse.Enabled = true;
            chk_dogallowspouse.Enabled = true;
            chk_indicatepropincentivespouse.Enabled = true;
            chk_payespouse.Enabled = true;
            chk_tradeunionsubspouse.Enabled = true;
            txt_approvedcharitiesspouse_cy.Enabled = true;
            txt_amtmedagetaxspouse_cy.Enabled = true;
            txt_amtmedcontribspouse_cy.Enabled = true;
        }
        /// <summary>
        /// Makes visible exactly the 28 panels that DisabledLastYearDetails hides. Only Visible is
        /// set, so every panel and label that DisabledLastYearDetails moved keeps its moved
        /// Location after this call. Calling this more than once has no further effect.
        /// </summary>
        private void EnabledLastYearDetails()
        {
            // No null checks here either. A field holding no control throws at its line, and the
            // panels after it stay hidden.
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
            // The panels are listed in the same order as they are hidden in
            // DisabledLastYearDetails (panel38 before panel32) so the two lists line up when
            // compared.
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
            panel66.Visible = true;
            panel68.Visible = true;
            panel104.Visible = true;
        }
        /// <summary>
        /// Hides the 28 panels that EnabledLastYearDetails shows. In the same pass it assigns
        /// absolute Location points, in pixels within each control's parent, to other panels and
        /// labels. The points are absolute rather than offsets, so a second call gives the same
        /// layout as the first. They are hard-coded, so resizing or re-parenting any of these
        /// controls in the designer must be matched here.
        /// </summary>
        private void DisabledLastYearDetails()
        {
            panel1.Visible = false;
            // panel73 gets the same point that panel98 receives at the end of the method. A
            // Location is relative to the control's own parent, so the two overlap only if they
            // share a parent.
            panel73.Location = new System.Drawing.Point(625, 72);

            // The method works block by block: it hides one or two panels, then places the
            // controls that sit around them. Each assignment stands alone, so a block can be
            // edited without touching the others.
            panel7.Visible = false;
            panel10.Visible = false;
            // Across the method, panels go to X 445 or 460 and their partners to 626 or 625, and
            // labels go to 460 with partners at 641. Most pairs therefore sit 181 pixels apart
            // horizontally, for example 460 + 181 = 641.
            panel9.Location = new System.Drawing.Point(460, 55);
            panel14.Location = new System.Drawing.Point(460, 29);
            panel8.Location = new System.Drawing.Point(445, 73);
            panel11.Location = new System.Drawing.Point(626, 77);

            panel13.Visible = false;
            panel15.Location = new System.Drawing.Point(445, 78);
            panel16.Visible = false;
            // panel17 gets the same point as panel14, (460, 29), and the two overlap only if they
            // share a parent.
            panel17.Location = new System.Drawing.Point(460, 29);
            panel18.Location = new System.Drawing.Point(445, 110);
            panel19.Visible = false;
            panel21.Visible = false;
            panel23.Visible = false;
            panel25.Visible = false;
            panel27.Visible = false;
            panel29.Visible = false;
            // panel20 and panel24 both get (460, 51). This is the same point-sharing case as
            // panel14 and panel17.
            panel20.Location = new System.Drawing.Point(460, 51);
            panel24.Location = new System.Drawing.Point(460, 51);
            panel28.Location = new System.Drawing.Point(460, 53);

            // These six panels form three pairs at X 445 and 626. Each pair has Y values within
            // one pixel of each other, except the first pair at 72 and 73.
            panel76.Location = new System.Drawing.Point(445, 72);
            panel77.Location = new System.Drawing.Point(626, 73);
            panel78.Location = new System.Drawing.Point(445, 101);
            panel79.Location = new System.Drawing.Point(626, 102);
            panel80.Location = new System.Drawing.Point(445, 71);
            panel81.Location = new System.Drawing.Point(626, 71);

            // The label pairs get equal Y values, 27 and 31, so each pair lines up on one row
            // after the move.
            label150.Location = new System.Drawing.Point(460, 27);
            label141.Location = new System.Drawing.Point(641, 27);
            label136.Location = new System.Drawing.Point(460, 31);
            label127.Location = new System.Drawing.Point(641, 31);

            label130.Location = new System.Drawing.Point(460, 30);
            label124.Location = new System.Drawing.Point(641, 30);
            // panel31 and panel38 are hidden together here, and EnabledLastYearDetails shows them
            // again as a pair.
            panel31.Visible = false;
            panel38.Visible = false;
            panel37.Location = new System.Drawing.Point(460, 106);
            panel89.Location = new System.Drawing.Point(445, 134);
            panel90.Location = new System.Drawing.Point(626, 138);

            panel36.Location = new System.Drawing.Point(460, 56);
            // The label Y values here differ by one pixel (36 and 37), while the pair below at Y
            // 84 lines up exactly. Keep these numbers when copying the pattern.
            label104.Location = new System.Drawing.Point(460, 36);
            label95.Location = new System.Drawing.Point(641, 37);
            label101.Location = new System.Drawing.Point(460, 84);
            label94.Location = new System.Drawing.Point(641, 84);
            // panel32/panel39 here and panel33/panel41 further down follow the same
            // hide-a-pair-then-place-neighbours pattern as panel31/panel38 above.
            panel32.Visible = false;
            panel39.Visible = false;
            panel35.Location = new System.Drawing.Point(460, 53);
            panel91.Location = new System.Drawing.Point(445, 75);
            panel93.Location = new System.Drawing.Point(626, 76);
            label109.Location = new System.Drawing.Point(460, 30);
            label100.Location = new System.Drawing.Point(641, 30);
            panel33.Visible = false;
            panel41.Visible = false;
            panel34.Location = new System.Drawing.Point(460, 42);
            panel92.Location = new System.Drawing.Point(445, 63);
            panel94.Location = new System.Drawing.Point(626, 62);
            label119.Location = new System.Drawing.Point(460, 28);
            label113.Location = new System.Drawing.Point(641, 28);
            // panel57 and panel58 are moved without any panel being hidden in this block. Their Y
            // of 55 is the same for both.
            panel57.Location = new System.Drawing.Point(445, 55);
            panel58.Location = new System.Drawing.Point(626, 55);
            label54.Location = new System.Drawing.Point(460, 38);
            label48.Location = new System.Drawing.Point(641, 38);
            // Six panels are hidden in one run. The three panels moved right after all take X 460,
            // with Y 48, 47 and 43.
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
            // panel59 to panel61 use X 445 and panel82 to panel84 use X 626. The Y values decrease
            // in the same order in both sets (88, 67, 66 against 87, 71, 68).
            panel59.Location = new System.Drawing.Point(445, 88);
            panel60.Location = new System.Drawing.Point(445, 67);
            panel61.Location = new System.Drawing.Point(445, 66);
            panel82.Location = new System.Drawing.Point(626, 87);
            panel83.Location = new System.Drawing.Point(626, 71);
            panel84.Location = new System.Drawing.Point(626, 68);
            // The last four panels of the restore group (62, 64, 66, 68) are hidden here. panel104
            // is hidden separately at the end.
            panel62.Visible = false;
            panel64.Visible = false;
            panel66.Visible = false;
            panel68.Visible = false;
            panel63.Location = new System.Drawing.Point(460, 47);
            panel67.Location = new System.Drawing.Point(460, 48);
            panel85.Location = new System.Drawing.Point(445, 65);
            panel86.Location = new System.Drawing.Point(626, 64);
            panel87.Location = new System.Drawing.Point(445, 69);
            panel88.Location = new System.Drawing.Point(626, 70);
            label77.Location = new System.Drawing.Point(460, 33);
            label64.Location = new System.Drawing.Point(641, 33);
            label73.Location = new System.Drawing.Point(460, 31);
            label65.Location = new System.Drawing.Point(641, 31);
            // panel70 is the only panel in this block to receive a point, and it has no X 626
            // partner.
            panel70.Location = new System.Drawing.Point(445, 29);
            label167.Location = new System.Drawing.Point(460, 35);
            label154.Location = new System.Drawing.Point(641, 35);
            // panel104 is hidden last and panel98 is placed last. panel98 gets the same point
            // given to panel73 at the start of the method.
            panel104.Visible = false;
            panel98.Location = new System.Drawing.Point(625, 72);
        }
        #endregion

        #region Change Theme
        /// <summary>
        /// Chooses a theme method by exact, case-sensitive string comparison against
        /// BriteRel.ThemeSkinName. There is no default branch, so an unlisted name, a name spelled
        /// differently or null matches nothing, and no theme method runs.
        /// </summary>
        private void CheckTheme()
        {
            // Each case label must equal the stored skin name character for character, including
            // spaces and capital letters; "iMaginary", for example, only matches that exact
            // casing.
            switch (BriteRel.ThemeSkinName)
            {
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
                // The skin name "Coffee" is routed to ChangeThemeCoffie. Renaming either the label
                // or the method must keep this pairing.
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
                // "Office2003" has no space, while the three Office 2007 labels below do. The
                // comparison is literal, so the stored name must use exactly these spellings.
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
                // "Style3D" and "UltraFlat" are the last two names handled. Any name outside these
                // twenty cases leaves the current appearance unchanged.
                case "Style3D":
                    ChangeThemeStyle3D();
                    break;
                case "UltraFlat":
                    ChangeThemeUltraFlat();
                    break;
            }
        }
        #endregion
    }
}
