/*
 * Locks or unlocks the spouse's current-year entry boxes on the 2008 restriction-of-reliefs form,
 * and recolours the form's panels and labels to match the active skin. SpouseDisabled and
 * SpouseEnabled are mirror images. Each sets the Enabled flag of the same long list of text boxes
 * in the same order, one to false and the other to true, and neither reads or changes the values
 * in those boxes. CheckTheme reads BriteRel.ThemeSkinName once and hands off to one skin-specific
 * method. Of those methods, only ChangeThemeAsphaltWorld appears here: it paints seven panels with
 * a vertical light-grey gradient and sets seven labels to black text.
 */
#region Using Directives

using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraCharts;

using Formatting = Newtonsoft.Json.Formatting;
using JsonIgnore = Newtonsoft.Json.JsonIgnoreAttribute;
using JsonProperty = Newtonsoft.Json.JsonPropertyAttribute;
using JsonConvert = Newtonsoft.Json.JsonConvert;
using JsonIgnoreAttribute = Newtonsoft.Json.JsonIgnoreAttribute;

#endregion

namespace Personal_TAX
{
    public partial class frmRestrictionOfReliefs2008 : frm_Master
    {
        #region ============================ SpouseDisabled
        /// <summary>
        /// Makes every spouse current-year box on this form read-only by turning off its Enabled
        /// flag. Turning a box off leaves its text and value in place, so any figures already
        /// entered still count wherever the form reads these controls. The list must stay in step
        /// with SpouseEnabled, one box for one box. A box added to only one of the two methods can
        /// be locked and never unlocked, or the reverse.
        /// </summary>
        private void SpouseDisabled()
        {
            // Each assignment stands alone, so the order of the lines has no effect. It follows
            // the order in SpouseEnabled only so the two lists are easy to compare.
            txt_adjustedincomespouse_cy.Enabled = false;
            txt_aggspecifiedreliefspouse_cy.Enabled = false;
            txt_wdaconvalhomeusedspouse_cy.Enabled = false;
            txt_wdaholidaycampusedspouse_cy.Enabled = false;
            txt_wdahospitalusedspouse_cy.Enabled = false;
            txt_wdahotelusedspouse_cy.Enabled = false;
            txt_wdamentalcareusedspouse_cy.Enabled = false;
            txt_wdanursinghomeusedspouse_cy.Enabled = false;
            txt_wdaresidunitusedspouse_cy.Enabled = false;
            txt_wdasportinjclinusedspouse_cy.Enabled = false;
            // After the group of names beginning with wda comes a long run of single boxes in
            // roughly alphabetical order. A new box can go anywhere in the run, as long as
            // SpouseEnabled gets the same line.
            txt_besreliefspouse_cy.Enabled = false;
            txt_carparkcapallspouse_cy.Enabled = false;
            txt_carryfwdexcessrelspouse_cy.Enabled = false;
            txt_carryfwdlossspouse_cy.Enabled = false;
            txt_childcarespouse_cy.Enabled = false;
            txt_clawbackreliefspouse_cy.Enabled = false;
            txt_custhsecapallspouse_cy.Enabled = false;
            txt_custhsedblrentspouse_cy.Enabled = false;
            txt_donatapprovbodiesspouse_cy.Enabled = false;
            txt_donatsportspouse_cy.Enabled = false;
            txt_entareacapallspouse_cy.Enabled = false;
            txt_exbookusedspouse_cy.Enabled = false;
            txt_exincpatentusedspouse_cy.Enabled = false;
            txt_exminingusedsec143spouse_cy.Enabled = false;
            txt_exminingusedspouse_cy.Enabled = false;
            txt_exmusicalusedspouse_cy.Enabled = false;
            txt_expaintingusedspouse_cy.Enabled = false;
            txt_expatentusedspouse_cy.Enabled = false;
            txt_explayusedspouse_cy.Enabled = false;
            txt_exprofgreyhoundusedspouse_cy.Enabled = false;
            txt_exprofstallfeeusedspouse_cy.Enabled = false;
            txt_exprofwoodlandusedspouse_cy.Enabled = false;
            txt_exsculptureusedspouse_cy.Enabled = false;
            txt_greyhoundfeeusedspouse_cy.Enabled = false;
            txt_investfilmspouse_cy.Enabled = false;
            txt_lessorsreliefspouse_cy.Enabled = false;
            txt_maxreliefallowspouse_cy.Enabled = false;
            txt_midshannonacccapallspouse_cy.Enabled = false;
            txt_midshannoncapallspouse_cy.Enabled = false;
            txt_otherurbandblrentspouse_cy.Enabled = false;
            txt_otherurbanrenewalspouse_cy.Enabled = false;
            txt_overshopcapallspouse_cy.Enabled = false;
            txt_parkridefaccapallspouse_cy.Enabled = false;
            txt_parkrideschcapallspouse_cy.Enabled = false;
            txt_qualareasacccapallspouse_cy.Enabled = false;
            txt_qualresacccapallspouse_cy.Enabled = false;
            txt_qualrescapallspouse_cy.Enabled = false;
            txt_qualresdblrentallspouse_cy.Enabled = false;
            txt_qualruralacccapallspouse_cy.Enabled = false;
            txt_qualruralcapallspouse_cy.Enabled = false;
            // Calculated totals such as the recalculated taxable income are locked here along with
            // the entry boxes. Once this has run, nothing in the spouse column can be edited by
            // hand until SpouseEnabled runs.
            txt_recalctaxableincomespouse_cy.Enabled = false;
            txt_taxableincome2anotapplyspouse_cy.Enabled = false;
            txt_reliefcaseivlossspouse_cy.Enabled = false;
            txt_reliefcasevlossspouse_cy.Enabled = false;
            txt_relintpdaqcompextspouse_cy.Enabled = false;
            txt_relintpdaqpshipspouse_cy.Enabled = false;
            txt_repaymenttaxusedspouse_cy.Enabled = false;
            txt_repaytaxreflossextspouse_cy.Enabled = false;
            txt_repaytaxreflossspouse_cy.Enabled = false;
            txt_rfflpgaintax23spouse_cy.Enabled = false;
            txt_rfflppayttax20spouse_cy.Enabled = false;
            txt_rfflppayttax23spouse_cy.Enabled = false;
            txt_rfoffshoregaintax23spouse_cy.Enabled = false;
            txt_rfoffshorepayttax20spouse_cy.Enabled = false;
            txt_rfoffshorepayttax23spouse_cy.Enabled = false;
            txt_ringfencedirtspouse_cy.Enabled = false;
            txt_ringfenceeudirtspouse_cy.Enabled = false;
            txt_sigbuildingspouse_cy.Enabled = false;
            txt_stallionfeeusedspouse_cy.Enabled = false;
            txt_recalculatedincomespouse_cy.Enabled = false;
            txt_taxableincomespouse_cy.Enabled = false;
            txt_taxingtradeusedspouse_cy.Enabled = false;
            txt_taxliabsect485spouse_cy.Enabled = false;
            txt_tcomputationspouse_cy.Enabled = false;
            txt_templebaracccapallspouse_cy.Enabled = false;
            txt_templebarcapallspouse_cy.Enabled = false;
            txt_templebardblrentspouse_cy.Enabled = false;
            txt_terminallosssspouse_cy.Enabled = false;
            txt_thirdlevelspouse_cy.Enabled = false;
            txt_thresholdamtringfencespouse_cy.Enabled = false;
            txt_totalcapallusedspouse_cy.Enabled = false;
            txt_caltotalcapallusedspouse_cy.Enabled = false;
            txt_totalringfencespouse_cy.Enabled = false;
            txt_caltotalringfencespouse_cy.Enabled = false;
            txt_townrenewacccapallspouse_cy.Enabled = false;
            txt_townrenewcapallspouse_cy.Enabled = false;
            txt_urbrenewacccapallspouse_cy.Enabled = false;
            txt_urbrenewcapallusedspouse_cy.Enabled = false;
            txt_urbrenewdblrentallspouse_cy.Enabled = false;
            txt_woodlandfeeusedspouse_cy.Enabled = false;
            txt_ycomputationspouse_cy.Enabled = false;
            // This box has no _cy ending, unlike its neighbours, but it belongs to the same spouse
            // column and is locked and unlocked together with the rest.
            txt_excessreliefspouse.Enabled = false;
            txt_ringfencedirtsec256spouse_cy.Enabled = false;
            txt_relintpdaqcompspouse_cy.Enabled = false;
            // The boxes from here to the end are the wda special and industrial-building entries
            // and the group beginning with ba. They sit at the tail of both lists, so additions to
            // that group should also go at the tail of both methods.
            txt_wdaspecialpallspouse_cy.Enabled = false;
            txt_wdaindbuildingusedspouse_cy.Enabled = false;
            txt_bahotelusedspouse_cy.Enabled = false;
            txt_banursinghomeusedspouse_cy.Enabled = false;
            txt_baresidunitusedspouse_cy.Enabled = false;
            txt_baconvalhomeusedspouse_cy.Enabled = false;
            txt_bahospitalusedspouse_cy.Enabled = false;
            txt_basportinjclinusedspouse_cy.Enabled = false;
            txt_bamentalcareusedspouse_cy.Enabled = false;
            txt_baspecialballspouse_cy.Enabled = false;
            // This is the last box in the list. Once it runs, the whole spouse column is greyed
            // out. Calling the method again is harmless, because setting false on a box that is
            // already off changes nothing.
            txt_baholidaycampusedspouse_cy.Enabled = false;
        }
        #endregion

        #region ============================ SpouseEnabled
        /// <summary>
        /// Undoes SpouseDisabled by setting Enabled back to true on the same boxes, in the same
        /// order. It does not refill or clear any values, so the boxes show whatever they held
        /// while they were locked. Calling it when the boxes are already enabled has no visible
        /// effect.
        /// </summary>
        private void SpouseEnabled()
        {
            // The order matches SpouseDisabled line for line, so a missing or extra box is easiest
            // to spot by comparing the two methods side by side.
            txt_adjustedincomespouse_cy.Enabled = true;
            txt_aggspecifiedreliefspouse_cy.Enabled = true;
            txt_wdaconvalhomeusedspouse_cy.Enabled = true;
            txt_wdaholidaycampusedspouse_cy.Enabled = true;
            txt_wdahospitalusedspouse_cy.Enabled = true;
            txt_wdahotelusedspouse_cy.Enabled = true;
            txt_wdamentalcareusedspouse_cy.Enabled = true;
            txt_wdanursinghomeusedspouse_cy.Enabled = true;
            txt_wdaresidunitusedspouse_cy.Enabled = true;
            txt_wdasportinjclinusedspouse_cy.Enabled = true;
            txt_besreliefspouse_cy.Enabled = true;
            txt_carparkcapallspouse_cy.Enabled = true;
            txt_carryfwdexcessrelspouse_cy.Enabled = true;
            txt_carryfwdlossspouse_cy.Enabled = true;
            txt_childcarespouse_cy.Enabled = true;
            txt_clawbackreliefspouse_cy.Enabled = true;
            txt_custhsecapallspouse_cy.Enabled = true;
            txt_custhsedblrentspouse_cy.Enabled = true;
            txt_donatapprovbodiesspouse_cy.Enabled = true;
            txt_donatsportspouse_cy.Enabled = true;
            txt_entareacapallspouse_cy.Enabled = true;
            txt_exbookusedspouse_cy.Enabled = true;
            txt_exincpatentusedspouse_cy.Enabled = true;
            txt_exminingusedsec143spouse_cy.Enabled = true;
            txt_exminingusedspouse_cy.Enabled = true;
            txt_exmusicalusedspouse_cy.Enabled = true;
            txt_expaintingusedspouse_cy.Enabled = true;
            txt_expatentusedspouse_cy.Enabled = true;
            txt_explayusedspouse_cy.Enabled = true;
            txt_exprofgreyhoundusedspouse_cy.Enabled = true;
            txt_exprofstallfeeusedspouse_cy.Enabled = true;
            txt_exprofwoodlandusedspouse_cy.Enabled = true;
            txt_exsculptureusedspouse_cy.Enabled = true;
            txt_greyhoundfeeusedspouse_cy.Enabled = true;
            txt_investfilmspouse_cy.Enabled = true;
            txt_lessorsreliefspouse_cy.Enabled = true;
            txt_maxreliefallowspouse_cy.Enabled = true;
            txt_midshannonacccapallspouse_cy.Enabled = true;
            txt_midshannoncapallspouse_cy.Enabled = true;
            txt_otherurbandblrentspouse_cy.Enabled = true;
            txt_otherurbanrenewalspouse_cy.Enabled = true;
            txt_overshopcapallspouse_cy.Enabled = true;
            txt_parkridefaccapallspouse_cy.Enabled = true;
            txt_parkrideschcapallspouse_cy.Enabled = true;
            txt_qualareasacccapallspouse_cy.Enabled = true;
            txt_qualresacccapallspouse_cy.Enabled = true;
            txt_qualrescapallspouse_cy.Enabled = true;
            txt_qualresdblrentallspouse_cy.Enabled = true;
            txt_qualruralacccapallspouse_cy.Enabled = true;
            txt_qualruralcapallspouse_cy.Enabled = true;
            txt_recalctaxableincomespouse_cy.Enabled = true;
            txt_taxableincome2anotapplyspouse_cy.Enabled = true;
            txt_reliefcaseivlossspouse_cy.Enabled = true;
            txt_reliefcasevlossspouse_cy.Enabled = true;
            txt_relintpdaqcompextspouse_cy.Enabled = true;
            txt_relintpdaqpshipspouse_cy.Enabled = true;
            txt_repaymenttaxusedspouse_cy.Enabled = true;
            txt_repaytaxreflossextspouse_cy.Enabled = true;
            txt_repaytaxreflossspouse_cy.Enabled = true;
            txt_rfflpgaintax23spouse_cy.Enabled = true;
            txt_rfflppayttax20spouse_cy.Enabled = true;
            txt_rfflppayttax23spouse_cy.Enabled = true;
            txt_rfoffshoregaintax23spouse_cy.Enabled = true;
            txt_rfoffshorepayttax20spouse_cy.Enabled = true;
            txt_rfoffshorepayttax23spouse_cy.Enabled = true;
            txt_ringfencedirtspouse_cy.Enabled = true;
            txt_ringfenceeudirtspouse_cy.Enabled = true;
            txt_sigbuildingspouse_cy.Enabled = true;
            txt_stallionfeeusedspouse_cy.Enabled = true;
            txt_recalculatedincomespouse_cy.Enabled = true;
            txt_taxableincomespouse_cy.Enabled = true;
            txt_taxingtradeusedspouse_cy.Enabled = true;
            txt_taxliabsect485spouse_cy.Enabled = true;
            txt_tcomputationspouse_cy.Enabled = true;
            txt_templebaracccapallspouse_cy.Enabled = true;
            txt_templebarcapallspouse_cy.Enabled = true;
            txt_templebardblrentspouse_cy.Enabled = true;
            txt_terminallosssspouse_cy.Enabled = true;
            txt_thirdlevelspouse_cy.Enabled = true;
            txt_thresholdamtringfencespouse_cy.Enabled = true;
            txt_totalcapallusedspouse_cy.Enabled = true;
            txt_caltotalcapallusedspouse_cy.Enabled = true;
            txt_totalringfencespouse_cy.Enabled = true;
            txt_caltotalringfencespouse_cy.Enabled = true;
            txt_townrenewacccapallspouse_cy.Enabled = true;
            txt_townrenewcapallspouse_cy.Enabled = true;
            txt_urbrenewacccapallspouse_cy.Enabled = true;
            txt_urbrenewcapallusedspouse_cy.Enabled = true;
            txt_urbrenewdblrentallspouse_cy.Enabled = true;
            txt_woodlandfeeusedspouse_cy.Enabled = true;
            txt_ycomputationspouse_cy.Enabled = true;
            // This is the counterpart of the box without the _cy ending in SpouseDisabled. Leaving
            // it out here would keep that one box greyed while the rest of the column opens up.
            txt_excessreliefspouse.Enabled = true;
            txt_ringfencedirtsec256spouse_cy.Enabled = true;
            txt_relintpdaqcompspouse_cy.Enabled = true;
            txt_wdaspecialpallspouse_cy.Enabled = true;
            txt_wdaindbuildingusedspouse_cy.Enabled = true;
            txt_bahotelusedspouse_cy.Enabled = true;
            txt_banursinghomeusedspouse_cy.Enabled = true;
            txt_baresidunitusedspouse_cy.Enabled = true;
            txt_baconvalhomeusedspouse_cy.Enabled = true;
            txt_bahospitalusedspouse_cy.Enabled = true;
            txt_basportinjclinusedspouse_cy.Enabled = true;
            txt_bamentalcareusedspouse_cy.Enabled = true;
            txt_baspecialballspouse_cy.Enabled = true;
            // After this last assignment, every box that SpouseDisabled turned off is editable
            // again.
            txt_baholidaycampusedspouse_cy.Enabled = true;
        }
        #endregion

        #region ============================ CheckTheme
        /// <summary>
        /// Picks the recolouring method for the skin the user has chosen, by matching the skin name
        /// stored on BriteRel. It runs at most one ChangeTheme method per call and then returns.
        /// Calling it again repeats the same colours instead of stacking them.
        /// </summary>
        private void CheckTheme()
        {
            // Theme names are matched exactly and case-sensitively against
            // BriteRel.ThemeSkinName. A name not listed here, including null or an empty
            // string, matches no case, so nothing is recoloured and the panels and labels keep
            // whatever colours they had before. A new skin must get both a case here and its own
            // ChangeTheme method.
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
                // The case label Coffee calls ChangeThemeCoffie, spelled as the method is
                // declared. Renaming either one means changing this line as well.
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
                // Office2003 has no space, while the Office 2007 labels do. Because matching is
                // exact, a stored name of "Office 2003" would match no case and leave the colours
                // untouched.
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
                // Style3D and UltraFlat are matched exactly like the others. For example,
                // "Ultraflat" with a lower-case f would fall through the whole switch without
                // recolouring anything.
                case "Style3D":
                    ChangeThemeStyle3D();
                    break;
                case "UltraFlat":
                    ChangeThemeUltraFlat();
                    break;
            }
        }

        /// <summary>
        /// Gives the Asphalt World skin its colours by overriding the skin's own appearance on
        /// seven panel controls and seven labels. Each panel is set the same way, fading from
        /// near-white at the top, RGB 250 in every channel, to light grey at the bottom, RGB 224 in
        /// every channel. The labels get black text. The panels are set in the order 10, 9, 8, 5,
        /// 6, 7, 11, and since each block touches only its own control, that order has no effect.
        /// The method is public, unlike CheckTheme, so it can be called from outside this class.
        /// </summary>
        public void ChangeThemeAsphaltWorld()
        {
            //** Resetting Common Colours

            //** Panel Control 10
            panelControl10.Appearance.BackColor = Color.FromArgb(250, 250, 250);
            // BackColor2 is the second stop of the gradient. With BackColor at 250 and this at
            // 224, the panel shades from lighter to darker, a drop of 26 in each channel.
            panelControl10.Appearance.BackColor2 = Color.FromArgb(224, 224, 224);
            // A vertical mode runs the fade from top to bottom, going from BackColor to
            // BackColor2. Without a gradient mode, BackColor2 would play no visible part.
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // UseBackColor tells the DevExpress appearance to use the colours set above instead of
            // the skin's own background. Without it, the three lines above would have no visible
            // effect on this panel.
            panelControl10.Appearance.Options.UseBackColor = true;

            //** Panel Control 9
            panelControl9.Appearance.BackColor = Color.FromArgb(250, 250, 250);
            // This panel gets the same four settings as the one above. Changing the gradient for
            // one panel and not the rest would give this skin panels with mismatched shading.
            panelControl9.Appearance.BackColor2 = Color.FromArgb(224, 224, 224);
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;

            //** Panel Control 8
            panelControl8.Appearance.BackColor = Color.FromArgb(250, 250, 250);
            panelControl8.Appearance.BackColor2 = Color.FromArgb(224, 224, 224);
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;

            //** Panel Control 5
            panelControl5.Appearance.BackColor = Color.FromArgb(250, 250, 250);
            panelControl5.Appearance.BackColor2 = Color.FromArgb(224, 224, 224);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;

            //** Panel Control 6
            panelControl6.Appearance.BackColor = Color.FromArgb(250, 250, 250);
            panelControl6.Appearance.BackColor2 = Color.FromArgb(224, 224, 224);
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;

            //** Panel Control 7
            panelControl7.Appearance.BackColor = Color.FromArgb(250, 250, 250);
            panelControl7.Appearance.BackColor2 = Color.FromArgb(224, 224, 224);
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;

            //** Panel Control 11
            panelControl11.Appearance.BackColor = Color.FromArgb(250, 250, 250);
            panelControl11.Appearance.BackColor2 = Color.FromArgb(224, 224, 224);
            panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // This is the last panel for the skin. The seven labels that follow get pure black
            // text through ForeColor, which a Windows Forms label uses directly, so they need no
            // flag like UseBackColor. A label left out keeps whatever colour it had before the
            // theme was applied.
            panelControl11.Appearance.Options.UseBackColor = true;

            //** Label Control 108
            label108.ForeColor = Color.FromArgb(0, 0, 0);

            //** Label Control 158
            label158.ForeColor = Color.FromArgb(0, 0, 0);

            //** Label Control 195
            label195.ForeColor = Color.FromArgb(0, 0, 0);

            //** Label Control 224
            label224.ForeColor = Color.FromArgb(0, 0, 0);

            //** Label Control 211
            label211.ForeColor = Color.FromArgb(0, 0, 0);

            //** Label Control 232
            label232.ForeColor = Color.FromArgb(0, 0, 0);

            //** Label Control 244
            label244.ForeColor = Color.FromArgb(0, 0, 0);
        }
        #endregion
    }
}
