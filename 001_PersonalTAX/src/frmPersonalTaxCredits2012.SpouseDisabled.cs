/*
 * Switches the spouse column of a tax-credits form between editable and locked, shows or collapses
 * a set of panels for last-year details, and picks a colour routine by skin name. SpouseDisabled
 * and SpouseEnabled write opposite Enabled values to the same editors, so a control added to one
 * list must be added to the other. DisabledLastYearDetails hides panels and moves neighbouring
 * panels and labels to fixed points. EnabledLastYearDetails only makes those panels visible again
 * and sets no Location. CheckTheme reads BriteRel.ThemeSkinName and calls the ChangeTheme method
 * for a matching name.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
namespace Personal_TAX
{
	public partial class frmPersonalTaxCredits2012 : frm_Master
	{
		/// <summary>
		/// Panels that frame parts of the form. DisabledLastYearDetails either hides one of these
		/// or moves it to a fixed point, so renaming or regrouping a panel in the designer means
		/// updating those methods too.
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
		private System.Windows.Forms.Panel panel31;
		private System.Windows.Forms.Panel panel34;
		private System.Windows.Forms.Panel panel37;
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
		private System.Windows.Forms.Panel panel64;
		private System.Windows.Forms.Panel panel63;
		private System.Windows.Forms.Panel panel62;
		/// <summary>
		/// Spouse check boxes. All four CheckEdit fields in this block, including
		/// chk_indicatepropincentivespouse further down, are switched together with the spouse text
		/// editors by SpouseDisabled and SpouseEnabled.
		/// </summary>
		private DevExpress.XtraEditors.CheckEdit chk_payespouse;
		private DevExpress.XtraEditors.CheckEdit chk_blindallowspouse;
		private DevExpress.XtraEditors.CheckEdit chk_dogallowspouse;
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
		private System.Windows.Forms.Panel panel86;
		private System.Windows.Forms.Panel panel89;
		private System.Windows.Forms.Panel panel92;
		private System.Windows.Forms.Panel panel90;
		private System.Windows.Forms.Panel panel94;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label29;
		/// <summary>
		/// Spouse text editors for single values. Each one is disabled and enabled as a block with
		/// the rest of the spouse column.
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
		private System.Windows.Forms.Label label94;
		private DevExpress.XtraEditors.TextEdit txt_amtmedinsurancespouse_cy;
		private System.Windows.Forms.Label label101;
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
		/// Per-certificate amount boxes in numbered slots 1 to 10. The toggle methods name every
		/// slot individually, so an eleventh slot would have to be added to both SpouseDisabled and
		/// SpouseEnabled.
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
		private System.Windows.Forms.Label label65;
		private System.Windows.Forms.Label label73;
		private System.Windows.Forms.Panel panel36;
		/// <summary>
		/// A third ten-slot group, toggled together with txt_eiiamtspouse_cy.
		/// </summary>
		private DevExpress.XtraEditors.TextEdit txt_EiiCertamountspouse10;
		private DevExpress.XtraEditors.TextEdit txt_EiiCertamountspouse9;
		private DevExpress.XtraEditors.TextEdit txt_EiiCertamountspouse8;
		private DevExpress.XtraEditors.TextEdit txt_EiiCertamountspouse7;
		private DevExpress.XtraEditors.TextEdit txt_EiiCertamountspouse6;
		private DevExpress.XtraEditors.TextEdit txt_EiiCertamountspouse5;
		private DevExpress.XtraEditors.TextEdit txt_EiiCertamountspouse4;
		private DevExpress.XtraEditors.TextEdit txt_EiiCertamountspouse3;
		private DevExpress.XtraEditors.TextEdit txt_EiiCertamountspouse2;
		private DevExpress.XtraEditors.TextEdit txt_EiiCertamountspouse1;
		private DevExpress.XtraEditors.TextEdit txt_eiiamtspouse_cy;
		private System.Windows.Forms.Panel panel6;
		/// <summary>
		/// Locks the spouse editors by setting Enabled to false. The editors then take no input or
		/// focus, but their values are not cleared, so any code that reads these fields afterwards
		/// still sees what was entered before.
		/// </summary>
		private void SpouseDisabled()
		{
			txt_amtbesspouse.Enabled = false;
			txt_amtfilmspouse_cy.Enabled = false;
			txt_amthealthspouse_cy.Enabled = false;
			txt_amtjobclaimspouse_cy.Enabled = false;
			txt_amtmedinsurancespouse_cy.Enabled = false;
			txt_amtrepaymentclaimedspouse_cy.Enabled = false;
			txt_approvedbodiesspouse_cy.Enabled = false;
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
			// Check boxes are locked through Enabled as well, so their checked state is kept while
			// they are disabled.
			chk_blindallowspouse.Enabled = false;
			chk_dogallowspouse.Enabled = false;
			chk_indicatepropincentivespouse.Enabled = false;
			chk_payespouse.Enabled = false;
			txt_approvedcharitiesspouse_cy.Enabled = false;
			txt_amtmedagetaxspouse_cy.Enabled = false;
			txt_amtmedcontribspouse_cy.Enabled = false;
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
		}
		/// <summary>
		/// Reverses SpouseDisabled by setting Enabled to true on the same 56 controls in the same
		/// order. Because the two lists match, toggling back and forth returns each control to an
		/// editable state. A control left out of one list would stay stuck in the other state.
		/// </summary>
		private void SpouseEnabled()
		{
			txt_amtbesspouse.Enabled = true;
			txt_amtfilmspouse_cy.Enabled = true;
			txt_amthealthspouse_cy.Enabled = true;
			txt_amtjobclaimspouse_cy.Enabled = true;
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
		/// Makes visible the same 24 panels that DisabledLastYearDetails hides. It sets no
		/// Location, so the panels and labels moved by DisabledLastYearDetails keep the points that
		/// method gave them after this call.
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
			panel104.Visible = true;
		}
		/// <summary>
		/// Hides the last-year panels and moves neighbouring panels and labels to hard-coded
		/// points. Each Location is relative to the control's parent, so a point only has meaning
		/// inside that parent. Two x pairs recur: panels at 445 and 626, and labels at 460 and 641.
		/// In each pair the second value is 181 pixels to the right of the first.
		/// </summary>
		private void DisabledLastYearDetails()
		{
			panel1.Visible = false;
			// panel73 goes to the same point (625, 72) that panel98 gets at the end of this
			// method. Both use x 625 rather than the 626 used elsewhere.
			panel73.Location = new Point(625, 72);
			panel7.Visible = false;
			panel10.Visible = false;
			panel9.Location = new Point(460, 55);
			// panel14 and panel17 both receive (460, 29). Since each point is relative to its own
			// parent, equal points do not by themselves mean the two controls overlap.
			panel14.Location = new Point(460, 29);
			panel8.Location = new Point(445, 73);
			panel11.Location = new Point(626, 77);
			panel13.Visible = false;
			panel15.Location = new Point(445, 78);
			panel16.Visible = false;
			panel17.Location = new Point(460, 29);
			panel18.Location = new Point(445, 124);
			panel19.Visible = false;
			panel21.Visible = false;
			panel23.Visible = false;
			panel25.Visible = false;
			panel27.Visible = false;
			panel29.Visible = false;
			panel20.Location = new Point(460, 81);
			panel24.Location = new Point(460, 51);
			panel28.Location = new Point(460, 53);
			// panel76 to panel81 alternate between x 445 and x 626 across three rows, with y close
			// to 72, 101 and 127.
			panel76.Location = new Point(445, 72);
			panel77.Location = new Point(626, 73);
			panel78.Location = new Point(445, 101);
			panel79.Location = new Point(626, 102);
			panel80.Location = new Point(445, 127);
			panel81.Location = new Point(626, 127);
			// Labels move in pairs that share a y value, one at x 460 and one at x 641. For
			// example, label150 and label141 both land at y 57.
			label150.Location = new Point(460, 57);
			label141.Location = new Point(641, 57);
			label136.Location = new Point(460, 31);
			label127.Location = new Point(641, 31);
			label130.Location = new Point(460, 30);
			label124.Location = new Point(641, 30);
			panel31.Visible = false;
			panel38.Visible = false;
			panel37.Location = new Point(460, 106);
			panel89.Location = new Point(445, 134);
			panel90.Location = new Point(626, 138);
			label101.Location = new Point(460, 84);
			label94.Location = new Point(641, 84);
			panel33.Visible = false;
			panel41.Visible = false;
			panel34.Location = new Point(460, 42);
			panel92.Location = new Point(445, 63);
			panel94.Location = new Point(626, 62);
			label119.Location = new Point(460, 28);
			label113.Location = new Point(641, 28);
			panel57.Location = new Point(445, 55);
			panel58.Location = new Point(626, 55);
			// panel6 and panel36 are placed lower than anything else moved here, at y 360, on the
			// 445 and 626 columns.
			panel6.Location = new Point(445, 360);
			panel36.Location = new Point(626, 360);
			label54.Location = new Point(460, 38);
			label48.Location = new Point(641, 38);
			// Hides six panels in one run, then moves panel46, panel50 and panel54 to x 460, with
			// y values between 43 and 48.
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
			// panel59 to panel61 move onto the 445 column and panel82 to panel84 onto the 626
			// column, all with y values from 66 to 88.
			panel59.Location = new Point(445, 88);
			panel60.Location = new Point(445, 67);
			panel61.Location = new Point(445, 66);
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
			// label73 and label65 are the only controls here placed near the left edge, at x 10
			// and x 280, instead of on the 460 and 641 pair.
			label73.Location = new Point(10, 30);
			label65.Location = new Point(280, 30);
			label167.Location = new Point(460, 35);
			label154.Location = new Point(641, 35);
			// panel104 is hidden and panel98 is moved last. EnabledLastYearDetails shows panel104
			// again but leaves panel98 at the point set on the next line.
			panel104.Visible = false;
			panel98.Location = new Point(625, 72);
		}
		/// <summary>
		/// Applies the colour changes for the skin name held in BriteRel.ThemeSkinName. Each
		/// case calls its own ChangeTheme method, and the switch has no default. An unlisted or
		/// null name therefore leaves the form's colours as they are, with no error.
		/// </summary>
		private void CheckTheme()
		{
			// A string switch uses an exact, case-sensitive match, so spacing and casing must
			// agree with each label. "Office2003" has no space while "Office 2007 Blue" has
			// spaces, and "office2003" would match no case.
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
	}
}
