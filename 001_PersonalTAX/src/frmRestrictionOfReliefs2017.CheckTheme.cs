/*
 * Picks a panel colour routine from the current skin name, and handles focus leaving the
 * txt_stallionfeeusedself_cy editor. CheckTheme reads BriteRel.ThemeSkinName and passes the given
 * panel to the one RelateFunctions routine whose label matches. The leave handler writes the
 * editor's text back to itself, selects it, and then recalculates through SpecifiedReliefTotal.
 */
using System;

namespace Personal_TAX
{
public partial class frmRestrictionOfReliefs2017
{
    /// <summary>
    /// Applies the panel colours for the skin named in BriteRel.ThemeSkinName. Names are
    /// matched exactly, including case and spacing. A name not listed here, or a null name, matches
    /// no case and leaves the panel unchanged.
    /// </summary>
    private void CheckTheme(DevExpress.XtraEditors.PanelControl pnl)
    {
        // BriteRel.ThemeSkinName is read afresh on each call, so a panel only takes on a new skin
        // when CheckTheme is called again after the name changes.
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

            // This label has no space before the year, unlike the Office 2007 labels below, so a
            // skin name of "Office 2003" matches nothing here.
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
    /// Runs each time focus leaves this editor, whether or not its value changed, so
    /// SpecifiedReliefTotal runs on every leave.
    /// </summary>
    private void txt_stallionfeeusedself_cy_Leave(object sender, EventArgs e)
    {
        // The direct cast throws InvalidCastException if the handler is wired to a sender that is
        // not a TextEdit.
        DevExpress.XtraEditors.TextEdit s = (DevExpress.XtraEditors.TextEdit)sender;
        // Setting Text to its own current value runs the control's Text setter before the
        // selection and the recalculation.
        s.Text = s.Text;
        s.SelectAll();
        // Called last, so SpecifiedReliefTotal sees the text as it stands after the reassignment
        // above.
        SpecifiedReliefTotal();
    }
}
}
