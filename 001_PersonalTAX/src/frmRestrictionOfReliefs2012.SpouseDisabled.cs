/*
 * Sets the spouse current-year input boxes of the restriction-of-reliefs form to enabled or
 * disabled, and applies panel and label colours for the active skin. SpouseDisabled and
 * SpouseEnabled walk the same list of spouse text boxes in the same order and differ only in the
 * value they assign, so a control added to one must be added to the other or it will stay stuck in
 * one state. CheckTheme reads the skin name from BriteRel.ThemeSkinName and calls the ChangeTheme
 * method whose case label matches it. ChangeThemeAsphaltWorld gives seven panels a vertical
 * light-grey gradient and turns seven labels black.
 */
#region namespaces
using System.Drawing;
using System.Windows.Forms;
using PT_BusinessLayer;
using DevExpress.XtraPrinting;
using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors;
#endregion


namespace Personal_TAX
{
    public partial class frmRestrictionOfReliefs2012 : frm_Master
    {
        /// <summary>
        /// Locks every spouse current-year box against editing while leaving its contents
        /// unchanged, because only the Enabled property is set. The box list must stay identical to
        /// the one in SpouseEnabled, so calling the two methods in turn returns every box to its
        /// first state.
        /// </summary>
        private void SpouseDisabled()
        {
            // The list covers both the entry boxes and the computed result boxes, such as the
            // recalculated and taxable income fields. Switching the spouse section off therefore
            // greys out its whole column, not only the inputs.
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
            // The two taxable-income boxes are set here next to the other result fields. Moving
            // them to a different position in the list does not matter, since no assignment
            // depends on another; only membership in the list counts.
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
            // This recalculated-income box is a different control from
            // txt_recalctaxableincomespouse_cy set earlier. Both belong to the list and both must
            // appear in each of the two methods.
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
            txt_scomputationspouse_cy.Enabled = false;
            txt_totalcapallusedspouse_cy.Enabled = false;
            txt_totalringfencespouse_cy.Enabled = false;
            txt_caltotalringfencespouse_cy.Enabled = false;
            txt_townrenewacccapallspouse_cy.Enabled = false;
            txt_townrenewcapallspouse_cy.Enabled = false;
            txt_urbrenewacccapallspouse_cy.Enabled = false;
            txt_urbrenewcapallusedspouse_cy.Enabled = false;
            txt_urbrenewdblrentallspouse_cy.Enabled = false;
            txt_woodlandfeeusedspouse_cy.Enabled = false;
            txt_ycomputationspouse_cy.Enabled = false;
            // txt_excessreliefspouse has no _cy suffix, yet it belongs to the same spouse group.
            // It is disabled here and enabled again in SpouseEnabled, so renaming it means
            // updating both methods.
            txt_excessreliefspouse.Enabled = false;
            txt_ringfencedirtsec256spouse_cy.Enabled = false;
            txt_relintpdaqcompspouse_cy.Enabled = false;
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
            txt_baholidaycampusedspouse_cy.Enabled = false;
            txt_empinvestrelspouse_cy.Enabled = false;
            // This is the last box in the list. SpouseEnabled ends on the same control, which
            // makes it easy to check that the two lists still line up.
            txt_s823aforeignstatespouse_cy.Enabled = false;
        }

        /// <summary>
        /// Reverses SpouseDisabled by setting Enabled to true on the same spouse current-year boxes
        /// in the same order. Values typed in before the disable are kept, because neither method
        /// reads or clears the Text of any box.
        /// </summary>
        private void SpouseEnabled()
        {
            // Keep this list identical to the one in SpouseDisabled. A box that appears in only
            // one of the two methods stays permanently enabled or permanently disabled once that
            // method runs.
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
            txt_scomputationspouse_cy.Enabled = true;
            txt_totalcapallusedspouse_cy.Enabled = true;
            txt_totalringfencespouse_cy.Enabled = true;
            txt_caltotalringfencespouse_cy.Enabled = true;
            txt_townrenewacccapallspouse_cy.Enabled = true;
            txt_townrenewcapallspouse_cy.Enabled = true;
            txt_urbrenewacccapallspouse_cy.Enabled = true;
            txt_urbrenewcapallusedspouse_cy.Enabled = true;
            txt_urbrenewdblrentallspouse_cy.Enabled = true;
            txt_woodlandfeeusedspouse_cy.Enabled = true;
            txt_ycomputationspouse_cy.Enabled = true;
            // As in SpouseDisabled, the excess-relief box without the _cy suffix is toggled
            // together with the rest of the column.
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
            txt_baholidaycampusedspouse_cy.Enabled = true;
            txt_empinvestrelspouse_cy.Enabled = true;
            txt_s823aforeignstatespouse_cy.Enabled = true;
        }

        /// <summary>
        /// Picks the colour routine for the current skin by exact string comparison against
        /// BriteRel.ThemeSkinName. Only the matching case runs, and each case ends with break, so
        /// no more than one ChangeTheme method is called for each call to CheckTheme.
        /// </summary>
        private void CheckTheme()
        {
            // C# switch on a string compares with ordinal, case-sensitive equality. A stored name
            // of "black" therefore matches no case, and a null skin name falls through to default
            // without throwing.
            switch (BriteRel.ThemeSkinName)
            {
                // The case labels have to match the stored skin names character for character,
                // including spaces and capitals. For example, "The Asphalt World" runs
                // ChangeThemeAsphaltWorld, while "Asphalt World" would match nothing.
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
                    // The skin name "Coffee" is routed to the method spelled ChangeThemeCoffie.
                    // Renaming that method means changing this call, but the case label stays
                    // "Coffee" because it has to match the stored skin name.
                    ChangeThemeCoffie();
                    break;
                case "Flat":
                    ChangeThemeFlat();
                    break;
                case "Glass Oceans":
                    ChangeThemeGlassOceans();
                    break;
                // The label "iMaginary" starts with a lower-case i. Because the comparison is
                // case-sensitive, a stored "Imaginary" would not reach ChangeThemeiMaginary.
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
                // "Office2003" has no space, while the three Office 2007 labels that follow do.
                // Each label must be written exactly as the skin name is stored, or the match
                // fails silently.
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
                // "Style3D" and "UltraFlat" are matched the same way as the named skins above. A
                // skin name added to the list without a case here falls through to default and
                // changes nothing.
                case "Style3D":
                    ChangeThemeStyle3D();
                    break;
                case "UltraFlat":
                    ChangeThemeUltraFlat();
                    break;
                // Any unrecognised skin name leaves the panels and labels with whatever appearance
                // they already have. No fallback colours are applied.
                default:
                    break;
            }
        }

        /// <summary>
        /// Applies the Asphalt World colours by repeating the same four-step appearance block for
        /// seven panels and then setting seven labels to black. Because it only assigns values,
        /// calling it more than once gives the same result.
        /// </summary>
        public void ChangeThemeAsphaltWorld()
        {
            // Color.FromArgb with three integers builds an opaque colour from red, green and blue
            // values. The byte casts keep each constant within 0–255, the range FromArgb accepts
            // without throwing. Equal parts of 250 give a near-white top colour.
            panelControl10.Appearance.BackColor = ((System.Drawing.Color)(Color.FromArgb((((int)(((byte)(250)))))
                , ((int)(((byte)(250)))), ((int)(((byte)(250))))))); //250
            // BackColor2 is the second stop of the gradient. Equal channels of 224 give a light
            // grey, so the panel fades from 250 grey at one edge to 224 grey at the other.
            panelControl10.Appearance.BackColor2 = ((System.Drawing.Color)(Color.FromArgb((((int)(((byte)(224)))))
                , ((int)(((byte)(224)))), ((int)(((byte)(224))))))); //224
            // LinearGradientMode.Vertical blends from top to bottom, so BackColor sits at the top
            // edge and BackColor2 at the bottom.
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // UseBackColor must be true for the panel to use the colours set above instead of the
            // skin's default paint. Without this line the colour assignments have no visible
            // effect.
            panelControl10.Appearance.Options.UseBackColor = true;

            // Same grey gradient as panelControl10. Keep the blocks for the seven panels in step
            // so that all of them look alike under this skin.
            panelControl9.Appearance.BackColor = ((System.Drawing.Color)(Color.FromArgb((((int)(((byte)(250)))))
                , ((int)(((byte)(250)))), ((int)(((byte)(250))))))); //250
            panelControl9.Appearance.BackColor2 = ((System.Drawing.Color)(Color.FromArgb((((int)(((byte)(224)))))
                , ((int)(((byte)(224)))), ((int)(((byte)(224))))))); //224
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;

            panelControl8.Appearance.BackColor = ((System.Drawing.Color)(Color.FromArgb((((int)(((byte)(250)))))
                , ((int)(((byte)(250)))), ((int)(((byte)(250))))))); //250
            panelControl8.Appearance.BackColor2 = ((System.Drawing.Color)(Color.FromArgb((((int)(((byte)(224)))))
                , ((int)(((byte)(224)))), ((int)(((byte)(224))))))); //224
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;

            panelControl5.Appearance.BackColor = ((System.Drawing.Color)(Color.FromArgb((((int)(((byte)(250)))))
                , ((int)(((byte)(250)))), ((int)(((byte)(250))))))); //250
            panelControl5.Appearance.BackColor2 = ((System.Drawing.Color)(Color.FromArgb((((int)(((byte)(224)))))
                , ((int)(((byte)(224)))), ((int)(((byte)(224))))))); //224
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;

            panelControl6.Appearance.BackColor = ((System.Drawing.Color)(Color.FromArgb((((int)(((byte)(250)))))
                , ((int)(((byte)(250)))), ((int)(((byte)(250))))))); //250
            panelControl6.Appearance.BackColor2 = ((System.Drawing.Color)(Color.FromArgb((((int)(((byte)(224)))))
                , ((int)(((byte)(224)))), ((int)(((byte)(224))))))); //224
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;

            panelControl7.Appearance.BackColor = ((System.Drawing.Color)(Color.FromArgb((((int)(((byte)(250)))))
                , ((int)(((byte)(250)))), ((int)(((byte)(250))))))); //250
            panelControl7.Appearance.BackColor2 = ((System.Drawing.Color)(Color.FromArgb((((int)(((byte)(224)))))
                , ((int)(((byte)(224)))), ((int)(((byte)(224))))))); //224
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;

            // panelControl11 is the seventh and last panel that receives the gradient. The panels
            // are set in the order 10, 9, 8, 5, 6, 7, 11, and the order does not matter because
            // each block touches only its own panel.
            panelControl11.Appearance.BackColor = ((System.Drawing.Color)(Color.FromArgb((((int)(((byte)(250)))))
                , ((int)(((byte)(250)))), ((int)(((byte)(250))))))); //250
            panelControl11.Appearance.BackColor2 = ((System.Drawing.Color)(Color.FromArgb((((int)(((byte)(224)))))
                , ((int)(((byte)(224)))), ((int)(((byte)(224))))))); //224
            panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl11.Appearance.Options.UseBackColor = true;

            // Color.FromArgb(0, 0, 0) is opaque black. It is set on the ForeColor of labels, which
            // are plain controls rather than DevExpress panels, so no UseForeColor flag is needed
            // for the colour to apply.
            label108.ForeColor = Color.FromArgb(0, 0, 0);
            label158.ForeColor = Color.FromArgb(0, 0, 0);
            label195.ForeColor = Color.FromArgb(0, 0, 0);
            label224.ForeColor = Color.FromArgb(0, 0, 0);
            label211.ForeColor = Color.FromArgb(0, 0, 0);
            label232.ForeColor = Color.FromArgb(0, 0, 0);
            // label244 is the seventh label set to black. A label left out here keeps whatever
            // text colour it had before, which could be a colour set by another skin.
            label244.ForeColor = Color.FromArgb(0, 0, 0);
        }
    }
}
