/*
 * Switches the capital gains form between layouts and colour schemes by setting control properties
 * directly, with no data read or saved. SpouseDisabled and SpouseEnabled toggle the Enabled flag
 * on the spouse input controls, and SpouseEnabled also switches on a group of self fields.
 * DisabledLastYearDetails hides a set of panels and labels and moves the rest to fixed pixel
 * positions, while EnabledLastYearDetails sets Visible back to true on some of them and moves
 * nothing. CheckTheme reads BriteRel.ThemeSkinName and calls at most one ChangeTheme method. Each
 * ChangeTheme method in this file paints the same four scrollable panels with a two-colour
 * vertical gradient.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
namespace Personal_TAX
{
public partial class frmCapitalGains : frm_Master
	{
		/// <summary>
		/// Turns off 24 spouse controls: twenty text boxes, the memo edit and the three check
		/// boxes. Only the Enabled flag changes, so no value is cleared and any figures already
		/// entered stay in the controls. The self-side controls are not touched here, so they keep
		/// whatever Enabled state they had.
		/// </summary>
		private void SpouseDisabled()
		{
			txt_amountconsiderationspouse_cy.Enabled = false;
			txt_chargeablegainspouse_cy.Enabled = false;
			txt_chargegainahighrtspouse_cy.Enabled = false;
			txt_chargegainalowrtspouse_cy.Enabled = false;
			txt_chargegainbhighrtspouse_cy.Enabled = false;
			txt_chargegainblowrtspouse_cy.Enabled = false;
			chk_disposalconnectpartiesspouse.Enabled = false;
			txt_disposalsitechildspouse_cy.Enabled = false;
			txt_exemptionspouse_cy.Enabled = false;
			txt_foreignlifeaspouse_cy.Enabled = false;
			txt_foreignlifebspouse_cy.Enabled = false;
			txt_foreignlifehighrtspouse_cy.Enabled = false;
			txt_gainspouse_cy.Enabled = false;
			txt_losscarriedforwardspouse_cy.Enabled = false;
			txt_lossforwardspouse_cy.Enabled = false;
			txt_lossspouse_cy.Enabled = false;
			chk_mktacqspouse.Enabled = false;
			chk_orgacqspouse.Enabled = false;
			medit_otherspecifyspouse_cy.Enabled = false;
			txt_previousgainsrolledoverspouse_cy.Enabled = false;
			txt_residentreliefamountspouse_cy.Enabled = false;
			txt_retirementrelieffamilyamountspouse_cy.Enabled = false;
			txt_retirementreliefotheramountspouse_cy.Enabled = false;
			txt_chargegainblowt22spouse_cy.Enabled = false;
		}

		/// <summary>
		/// Switches back on the same 24 spouse controls that SpouseDisabled turns off, so one call
		/// undoes the other for the spouse side. The two methods are not exact mirrors, because
		/// this one also enables eight self controls that SpouseDisabled never disables.
		/// </summary>
		private void SpouseEnabled()
		{
			txt_amountconsiderationspouse_cy.Enabled = true;
			txt_chargeablegainspouse_cy.Enabled = true;
			txt_chargegainahighrtspouse_cy.Enabled = true;
			txt_chargegainalowrtspouse_cy.Enabled = true;
			txt_chargegainbhighrtspouse_cy.Enabled = true;
			txt_chargegainblowrtspouse_cy.Enabled = true;
			chk_disposalconnectpartiesspouse.Enabled = true;
			txt_disposalsitechildspouse_cy.Enabled = true;
			txt_exemptionspouse_cy.Enabled = true;
			txt_foreignlifeaspouse_cy.Enabled = true;
			txt_foreignlifebspouse_cy.Enabled = true;
			txt_foreignlifehighrtspouse_cy.Enabled = true;
			txt_gainspouse_cy.Enabled = true;
			txt_losscarriedforwardspouse_cy.Enabled = true;
			txt_lossforwardspouse_cy.Enabled = true;
			txt_lossspouse_cy.Enabled = true;
			chk_mktacqspouse.Enabled = true;
			chk_orgacqspouse.Enabled = true;
			medit_otherspecifyspouse_cy.Enabled = true;
			txt_previousgainsrolledoverspouse_cy.Enabled = true;
			txt_residentreliefamountspouse_cy.Enabled = true;
			txt_retirementrelieffamilyamountspouse_cy.Enabled = true;
			txt_retirementreliefotheramountspouse_cy.Enabled = true;
			// The eight self fields from here down to txt_losscarriedforwardself_cy have no
			// counterpart in SpouseDisabled. Calling SpouseDisabled and then SpouseEnabled can
			// therefore leave them enabled even if they started out disabled, so anything that
			// needs the self side locked has to disable it again after this call.
			txt_gainself_cy.Enabled = true;
			txt_previousgainsrolledoverself_cy.Enabled = true;
			txt_lossself_cy.Enabled = true;
			txt_lossforwardself_cy.Enabled = true;
			txt_exemptionself_cy.Enabled = true;
			txt_chargeablegainself_cy.Enabled = true;
			txt_foreignlifehighrt_cy.Enabled = true;
			txt_losscarriedforwardself_cy.Enabled = true;
			txt_chargegainblowt22spouse_cy.Enabled = true;
		}

		/// <summary>
		/// Sets Visible to true on seven panels and two labels that DisabledLastYearDetails hides.
		/// It restores no Location, so controls that DisabledLastYearDetails moved keep their new
		/// coordinates. panel16, panel20, panel22, panel24, label133 and label139 also stay hidden,
		/// so running DisabledLastYearDetails and then this method does not bring back the designer
		/// layout.
		/// </summary>
		private void EnabledLastYearDetails()
		{
			panel1.Visible = true;
			panel3.Visible = true;
			panel5.Visible = true;
			label125.Visible = true;
			label123.Visible = true;
			panel7.Visible = true;
			panel9.Visible = true;
			panel12.Visible = true;
			panel14.Visible = true;
		}

		/// <summary>
		/// Hides a set of panels and labels and moves the remaining ones into fixed positions.
		/// Every Point is absolute rather than an offset, so calling this twice gives the same
		/// layout as calling it once. Any designer change to control sizes or to the containers
		/// means these coordinates have to be updated by hand.
		/// </summary>
		private void DisabledLastYearDetails()
		{
			panel1.Visible = false;
			panel3.Visible = false;
			panel5.Visible = false;
			label125.Visible = false;
			label123.Visible = false;
			// Location is measured in pixels from the top-left corner of the control's parent, so
			// each Point here only makes sense inside its current container. Moving a panel to a
			// different parent in the designer would put it somewhere else on screen.
			panel2.Location = new Point(195, 106);
			panel4.Location = new Point(338, 107);
			panel6.Location = new Point(624, 49);
			// label125 is read after it has been hidden, which works because hiding does not
			// change Location. label126 takes exactly the spot label125 held, and on the next line
			// label124 takes label123's spot in the same way.
			label126.Location = label125.Location;
			label124.Location = label123.Location;
			// label4 shares panel6's x of 624 and sits 14 pixels higher (35 against 49), which
			// keeps the two lined up on the left edge.
			label4.Location = new Point(624, 35);
			panel7.Visible = false;
			panel9.Visible = false;
			panel11.Location = new Point(627, 66);
			panel26.Location = new Point(627, 65);
			// A pattern that repeats below: a panel at x=450 with two labels on one row above it,
			// at x=450 and x=643. For panel8 the labels sit 16 pixels higher (30 against 46). When
			// one of the three moves, the others have to move with it to stay aligned.
			panel8.Location = new Point(450, 46);
			label85.Location = new Point(450, 30);
			label86.Location = new Point(643, 30);
			panel12.Visible = false;
			panel14.Visible = false;
			// Same arrangement as the panel8 group, shifted up by one pixel: panel13 at y=45 with
			// its two labels at y=29.
			panel13.Location = new Point(450, 45);
			label97.Location = new Point(450, 29);
			label98.Location = new Point(643, 29);
			// panel17 and label132 use the same x=450 layout, with the label 17 pixels above the
			// panel (45 against 62).
			panel16.Visible = false;
			panel17.Location = new Point(450, 62);
			label133.Visible = false;
			label132.Location = new Point(450, 45);
			// panel23 goes to y=316, far below the rows near y=45 to 67 above it. It lines up
			// roughly with panel28 and panel30, which are set to y=320 further down.
			panel20.Visible = false;
			panel22.Visible = false;
			panel24.Visible = false;
			panel23.Location = new Point(450, 316);
			label139.Visible = false;
			// label60 and label55 repeat the two-column heading row at x=450 and x=643, here at
			// y=27.
			label60.Location = new Point(450, 27);
			label55.Location = new Point(643, 27);
			// These calls build two columns. The one at x=435 has upper panels at y=67, 66 and 65
			// and a lower one at y=320. The one at x=627 has an upper panel at y=66 and a lower
			// one at y=320. panel31 sits slightly to the left of the second column at (610, 68).
			panel18.Location = new Point(435, 67);
			panel19.Location = new Point(435, 66);
			panel27.Location = new Point(435, 65);
			panel28.Location = new Point(435, 320);
			panel29.Location = new Point(627, 66);
			panel30.Location = new Point(627, 320);
			panel31.Location = new Point(610, 68);
		}

		/// <summary>
		/// Picks panel colours from the skin name in BriteRel.ThemeSkinName. Matching is
		/// exact and case-sensitive. A name not listed here, or null, changes nothing, and the
		/// panels keep whatever colours they already have.
		/// </summary>
		private void CheckTheme()
		{
			// Case labels must match the stored skin name character for character, including
			// spaces. "Office2003" has no space, while the three Office 2007 names do. "Coffee" is
			// routed to the method spelled ChangeThemeCoffie.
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
			}
		}

		/// <summary>
		/// Paints panelControl5, panelControl2, panelControl4 and panelControl3 with a vertical
		/// gradient that runs from (250, 250, 250) at the top to (224, 224, 224) at the bottom,
		/// then sets four labels to black. Each panel is cast to XtraScrollableControl to reach
		/// Appearance, so the field must hold that type at run time or the cast throws
		/// InvalidCastException. Setting Options.UseBackColor to true is what makes DevExpress draw
		/// these Appearance colours instead of the skin's own background.
		/// </summary>
		public void ChangeThemeAsphaltWorld()
			{
				((XtraScrollableControl)panelControl5).Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
				((XtraScrollableControl)panelControl5).Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
				((XtraScrollableControl)panelControl5).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
				((XtraScrollableControl)panelControl5).Appearance.Options.UseBackColor = true;
	
				((XtraScrollableControl)panelControl2).Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
				((XtraScrollableControl)panelControl2).Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
				((XtraScrollableControl)panelControl2).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
				((XtraScrollableControl)panelControl2).Appearance.Options.UseBackColor = true;
				
				((XtraScrollableControl)panelControl4).Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
				((XtraScrollableControl)panelControl4).Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
				((XtraScrollableControl)panelControl4).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
				((XtraScrollableControl)panelControl4).Appearance.Options.UseBackColor = true;
				
				((XtraScrollableControl)panelControl3).Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
				((XtraScrollableControl)panelControl3).Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
				((XtraScrollableControl)panelControl3).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
				((XtraScrollableControl)panelControl3).Appearance.Options.UseBackColor = true;
				
				// Of the theme methods in this file, this is the only one that sets label
				// ForeColor. The others leave these four labels alone, so after switching from
				// this theme to another they stay black.
				label108.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
				label44.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
				label84.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
				label96.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
				}
				
		/// <summary>
		/// Same four panels, with a gradient from (102, 102, 102) at the top to (156, 156, 156) at
		/// the bottom, so the panels get lighter toward the bottom. Every ChangeTheme method
		/// overwrites both colours and the gradient mode, so switching themes fully replaces the
		/// earlier panel colours. UseBackColor stays true, though, so the skin's default panel
		/// background does not come back.
		/// </summary>
		public void ChangeThemeBlack()
			{
				((XtraScrollableControl)panelControl5).Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
				((XtraScrollableControl)panelControl5).Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
				((XtraScrollableControl)panelControl5).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
				((XtraScrollableControl)panelControl5).Appearance.Options.UseBackColor = true;
	
				((XtraScrollableControl)panelControl2).Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
				((XtraScrollableControl)panelControl2).Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
				((XtraScrollableControl)panelControl2).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
				((XtraScrollableControl)panelControl2).Appearance.Options.UseBackColor = true;
				
				((XtraScrollableControl)panelControl4).Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
				((XtraScrollableControl)panelControl4).Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
				((XtraScrollableControl)panelControl4).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
				((XtraScrollableControl)panelControl4).Appearance.Options.UseBackColor = true;
				
				((XtraScrollableControl)panelControl3).Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
				((XtraScrollableControl)panelControl3).Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
				((XtraScrollableControl)panelControl3).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
				((XtraScrollableControl)panelControl3).Appearance.Options.UseBackColor = true;
				}
				
				/// <summary>
				/// Light blue gradient from (168, 196, 231) at the top to (194, 214, 242) at the
				/// bottom, getting lighter downward. Label colours are left as they were.
				/// </summary>
				public void ChangeThemeBlue()
				{
				((XtraScrollableControl)panelControl5).Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
				((XtraScrollableControl)panelControl5).Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
				((XtraScrollableControl)panelControl5).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
				((XtraScrollableControl)panelControl5).Appearance.Options.UseBackColor = true;
	
				((XtraScrollableControl)panelControl2).Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
				((XtraScrollableControl)panelControl2).Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
				((XtraScrollableControl)panelControl2).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
				((XtraScrollableControl)panelControl2).Appearance.Options.UseBackColor = true;
				
				((XtraScrollableControl)panelControl4).Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
				((XtraScrollableControl)panelControl4).Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
				((XtraScrollableControl)panelControl4).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
				((XtraScrollableControl)panelControl4).Appearance.Options.UseBackColor = true;
				
				((XtraScrollableControl)panelControl3).Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
				((XtraScrollableControl)panelControl3).Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
				((XtraScrollableControl)panelControl3).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
				((XtraScrollableControl)panelControl3).Appearance.Options.UseBackColor = true;
				}
				
				/// <summary>
				/// Warm off-white gradient from (243, 240, 231) to (233, 225, 209), a little darker
				/// at the bottom. The same four panels are set in the same order as in the other
				/// theme methods.
				/// </summary>
				public void ChangeThemeCaramel()
				{
				((XtraScrollableControl)panelControl5).Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
				((XtraScrollableControl)panelControl5).Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
				((XtraScrollableControl)panelControl5).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
				((XtraScrollableControl)panelControl5).Appearance.Options.UseBackColor = true;
	
				((XtraScrollableControl)panelControl2).Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
				((XtraScrollableControl)panelControl2).Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
				((XtraScrollableControl)panelControl2).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
				((XtraScrollableControl)panelControl2).Appearance.Options.UseBackColor = true;
				
				((XtraScrollableControl)panelControl4).Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
				((XtraScrollableControl)panelControl4).Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
				((XtraScrollableControl)panelControl4).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
				((XtraScrollableControl)panelControl4).Appearance.Options.UseBackColor = true;
				
				((XtraScrollableControl)panelControl3).Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
				((XtraScrollableControl)panelControl3).Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
				((XtraScrollableControl)panelControl3).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
				((XtraScrollableControl)panelControl3).Appearance.Options.UseBackColor = true;
				}
				
				/// <summary>
				/// Chosen by CheckTheme for the skin name "Coffee". Gradient from (236, 230, 213)
				/// at the top to (227, 221, 205) at the bottom, a difference of about nine points
				/// per channel, so the shading is slight.
				/// </summary>
				public void ChangeThemeCoffie()
				{
				((XtraScrollableControl)panelControl5).Appearance.BackColor = System.Drawing.Color.FromArgb(236, 230, 213);
				((XtraScrollableControl)panelControl5).Appearance.BackColor2 = System.Drawing.Color.FromArgb(227, 221, 205);
				((XtraScrollableControl)panelControl5).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
				((XtraScrollableControl)panelControl5).Appearance.Options.UseBackColor = true;
	
				((XtraScrollableControl)panelControl2).Appearance.BackColor = System.Drawing.Color.FromArgb(236, 230, 213);
				((XtraScrollableControl)panelControl2).Appearance.BackColor2 = System.Drawing.Color.FromArgb(227, 221, 205);
				((XtraScrollableControl)panelControl2).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
				((XtraScrollableControl)panelControl2).Appearance.Options.UseBackColor = true;
				
				((XtraScrollableControl)panelControl4).Appearance.BackColor = System.Drawing.Color.FromArgb(236, 230, 213);
				((XtraScrollableControl)panelControl4).Appearance.BackColor2 = System.Drawing.Color.FromArgb(227, 221, 205);
				((XtraScrollableControl)panelControl4).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
				((XtraScrollableControl)panelControl4).Appearance.Options.UseBackColor = true;
				
				((XtraScrollableControl)panelControl3).Appearance.BackColor = System.Drawing.Color.FromArgb(236, 230, 213);
				((XtraScrollableControl)panelControl3).Appearance.BackColor2 = System.Drawing.Color.FromArgb(227, 221, 205);
				((XtraScrollableControl)panelControl3).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
				((XtraScrollableControl)panelControl3).Appearance.Options.UseBackColor = true;
				}
				
				/// <summary>
				/// Gradient from (90, 132, 204) at the top to (24, 58, 141) at the bottom. This is
				/// the only theme in this file that gets clearly darker toward the bottom, and
				/// labels keep their previous ForeColor over this darker background.
				/// </summary>
				public void ChangeThemeFlat()
				{
				((XtraScrollableControl)panelControl5).Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
				((XtraScrollableControl)panelControl5).Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
				((XtraScrollableControl)panelControl5).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
				((XtraScrollableControl)panelControl5).Appearance.Options.UseBackColor = true;
	
				((XtraScrollableControl)panelControl2).Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
				((XtraScrollableControl)panelControl2).Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
				((XtraScrollableControl)panelControl2).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
				((XtraScrollableControl)panelControl2).Appearance.Options.UseBackColor = true;
				
				((XtraScrollableControl)panelControl4).Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
				((XtraScrollableControl)panelControl4).Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
				((XtraScrollableControl)panelControl4).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
				((XtraScrollableControl)panelControl4).Appearance.Options.UseBackColor = true;
				
				((XtraScrollableControl)panelControl3).Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
				((XtraScrollableControl)panelControl3).Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
				((XtraScrollableControl)panelControl3).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
				((XtraScrollableControl)panelControl3).Appearance.Options.UseBackColor = true;
				}
				
				/// <summary>
				/// Gradient from (87, 201, 255) at the top to (23, 165, 242) at the bottom, going
				/// from a light to a deeper blue on the four panels.
				/// </summary>
				public void ChangeThemeGlassOceans()
				{
				((XtraScrollableControl)panelControl5).Appearance.BackColor = System.Drawing.Color.FromArgb(87, 201, 255);
				((XtraScrollableControl)panelControl5).Appearance.BackColor2 = System.Drawing.Color.FromArgb(23, 165, 242);
				((XtraScrollableControl)panelControl5).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
				((XtraScrollableControl)panelControl5).Appearance.Options.UseBackColor = true;
	
				((XtraScrollableControl)panelControl2).Appearance.BackColor = System.Drawing.Color.FromArgb(87, 201, 255);
				((XtraScrollableControl)panelControl2).Appearance.BackColor2 = System.Drawing.Color.FromArgb(23, 165, 242);
				((XtraScrollableControl)panelControl2).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
				((XtraScrollableControl)panelControl2).Appearance.Options.UseBackColor = true;
				
				((XtraScrollableControl)panelControl4).Appearance.BackColor = System.Drawing.Color.FromArgb(87, 201, 255);
				((XtraScrollableControl)panelControl4).Appearance.BackColor2 = System.Drawing.Color.FromArgb(23, 165, 242);
				((XtraScrollableControl)panelControl4).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
				((XtraScrollableControl)panelControl4).Appearance.Options.UseBackColor = true;
				
				((XtraScrollableControl)panelControl3).Appearance.BackColor = System.Drawing.Color.FromArgb(87, 201, 255);
				((XtraScrollableControl)panelControl3).Appearance.BackColor2 = System.Drawing.Color.FromArgb(23, 165, 242);
				((XtraScrollableControl)panelControl3).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
				((XtraScrollableControl)panelControl3).Appearance.Options.UseBackColor = true;
				}
				
				/// <summary>
				/// Gradient from near-white (246, 249, 254) at the top to light blue (165, 220,
				/// 255) at the bottom. FromArgb with three arguments produces fully opaque colours,
				/// so none of the panels in any theme here let their parent show through.
				/// </summary>
				public void ChangeThemeiMaginary()
				{
				((XtraScrollableControl)panelControl5).Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
				((XtraScrollableControl)panelControl5).Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
				((XtraScrollableControl)panelControl5).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
				((XtraScrollableControl)panelControl5).Appearance.Options.UseBackColor = true;
	
				((XtraScrollableControl)panelControl2).Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
				((XtraScrollableControl)panelControl2).Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
				((XtraScrollableControl)panelControl2).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
				((XtraScrollableControl)panelControl2).Appearance.Options.UseBackColor = true;
				
				((XtraScrollableControl)panelControl4).Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
				((XtraScrollableControl)panelControl4).Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
				((XtraScrollableControl)panelControl4).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
				((XtraScrollableControl)panelControl4).Appearance.Options.UseBackColor = true;
				
				((XtraScrollableControl)panelControl3).Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
				((XtraScrollableControl)panelControl3).Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
				((XtraScrollableControl)panelControl3).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
				((XtraScrollableControl)panelControl3).Appearance.Options.UseBackColor = true;
				}
	}
}
