/*
 * Marks the self-employed income form as edited when the accounts-year combo or the self/spouse
 * income check boxes change, and recolours the form's panels and labels to suit the current skin.
 * CheckTheme reads BriteRel.ThemeSkinName and passes control to one ChangeTheme method per
 * recognised skin name. Each ChangeTheme method paints a vertical two-colour gradient on every
 * listed panel and forces the panel to use it over the skin's own background. The boolChange field
 * is state shared with the rest of the partial class; these handlers only ever set it to true and
 * never clear it.
 */
using PT_BusinessLayer;
using PT_WinDataLayer;
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Drawing.Printing;

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2009 : Personal_TAX.frm_Master
    {
        /// <summary>
        /// Raises boolChange whenever the selected accounts year moves. Choosing the same item
        /// again does not change the index, so it does not raise the flag. The handler records only
        /// that something changed, not what the old or new year was.
        /// </summary>
        private void cmb_accountsyear_Properties_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only ever set to true here, so once any of these three handlers runs the flag stays
            // raised until other code in the class resets it.
            boolChange = true;
        }

        /// <summary>
        /// Fires on every CheckState transition of the self income box, whether the user clicks it
        /// or code sets it. So filling the box while the form is being populated raises the flag
        /// too.
        /// </summary>
        private void chk_incomeforself_CheckStateChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// Mirrors the self income handler for the spouse box. Both boxes feed the same single
        /// flag, so the flag cannot tell which one changed.
        /// </summary>
        private void chk_incomeforspouse_CheckStateChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// Applies the colour set that matches the active skin name. Only names listed in the
        /// switch have an effect; any other name, including null, matches no case and leaves every
        /// control's colours as they were.
        /// </summary>
        private void CheckTheme()
        {
            // C# string switches compare by exact ordinal value, so spelling, spaces and letter
            // case must match the stored skin name exactly. A null name matches no case and throws
            // nothing.
            switch (BriteRel.ThemeSkinName)
            {
                // The skin name "The Asphalt World" selects ChangeThemeAsphaltWorld, which gives
                // light grey panels and black label text.
                case "The Asphalt World":
                    this.ChangeThemeAsphaltWorld();
                    break;
                // The skin name "Black" selects ChangeThemeBlack, which paints the panels in
                // darker greys than the Asphalt World colours.
                case "Black":
                    this.ChangeThemeBlack();
                    break;
                case "Blue":
                    this.ChangeThemeBlue();
                    break;
                case "Caramel":
                    this.ChangeThemeCaramel();
                    break;
                case "Coffee":
                    // The case string is "Coffee" while the method it calls is ChangeThemeCoffie.
                    // When renaming either, keep this pairing intact, because the string has to
                    // match the skin name and the method has to exist.
                    this.ChangeThemeCoffie();
                    break;
                case "Flat":
                    this.ChangeThemeFlat();
                    break;
                case "Glass Oceans":
                    this.ChangeThemeGlassOceans();
                    break;
                case "iMaginary":
                    this.ChangeThemeiMaginary();
                    break;
                case "Lilian":
                    this.ChangeThemeLilian();
                    break;
                case "Liquid Sky":
                    this.ChangeThemeLiquidSky();
                    break;
                case "London Liquid Sky":
                    this.ChangeThemeLondonLiquidSky();
                    break;
                case "Money Twins":
                    this.ChangeThemeMoneyTwins();
                    break;
                // This name is written without a space, unlike the three "Office 2007" entries
                // below. A stored name of "Office 2003" would therefore match no case and apply
                // nothing.
                case "Office2003":
                    this.ChangeThemeOffice2003();
                    break;
                case "Office 2007 Black":
                    this.ChangeThemeOffice2007Black();
                    break;
                case "Office 2007 Blue":
                    this.ChangeThemeOffice2007Blue();
                    break;
                case "Office 2007 Silver":
                    this.ChangeThemeOffice2007Silver();
                    break;
                case "Stardust":
                    this.ChangeThemeStardust();
                    break;
                case "Xmas 2008 Blue":
                    this.ChangeThemeXmas2008Blue();
                    break;
                // "Style3D" and "UltraFlat" follow the named skins and map to their methods in the
                // same one-to-one way. Each case ends in break, so exactly one method runs per
                // call.
                case "Style3D":
                    this.ChangeThemeStyle3D();
                    break;
                case "UltraFlat":
                    this.ChangeThemeUltraFlat();
                    break;
            }
        }

        #region Change Themes

        /// <summary>
        /// Gives each listed panel a gradient from near-white (250,250,250) down to light grey
        /// (224,224,224), then sets a fixed set of labels to black. The method is public, so it can
        /// be called directly without going through CheckTheme.
        /// </summary>
        public void ChangeThemeAsphaltWorld()
        {
            // BackColor is the start colour and BackColor2 the end colour of the gradient. With
            // LinearGradientMode.Vertical the blend runs from top to bottom, so the panel is
            // lightest along its top edge.
            panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // Without UseBackColor set to true, the DevExpress appearance ignores the BackColor
            // values above and the panel keeps the skin's default background. Each panel needs its
            // own four settings, because the Appearance objects are separate per control.
            panelControl10.Appearance.Options.UseBackColor = true;
            panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;
            panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;
            panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;
            panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl1.Appearance.Options.UseBackColor = true;
            panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;
            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;
            panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;
            panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;
            panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;
            panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl11.Appearance.Options.UseBackColor = true;
            panelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            panelControl12.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl12.Appearance.Options.UseBackColor = true;
            panelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            panelControl13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl13.Appearance.Options.UseBackColor = true;
            // pnl_Buttons receives the same gradient as the numbered panels. Here it comes after
            // panelControl13 in the sequence, while ChangeThemeBlack sets it first. The order does
            // not matter, because each control's Appearance is written on its own.
            pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            pnl_Buttons.Appearance.Options.UseBackColor = true;
            panelControl14.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            panelControl14.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl14.Appearance.Options.UseBackColor = true;
            panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl15.Appearance.Options.UseBackColor = true;
            panelControl16.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            panelControl16.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl16.Appearance.Options.UseBackColor = true;
            // Color.FromArgb with three arguments yields a fully opaque colour with alpha 255, so
            // (0,0,0) is solid black. Only these sixteen labels are recoloured; any other label
            // keeps its current ForeColor.
            label155.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            label58.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            label24.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            label238.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            label50.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            label247.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            label67.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            label56.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            label68.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            label74.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            label81.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            label86.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            label105.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            label126.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            label140.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            // The label list here is the only place in these methods where text colour is set. Any
            // foreground that the light panels need has to be added to this list.
            label151.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
        }

        /// <summary>
        /// Paints the same panels as ChangeThemeAsphaltWorld, but uses a darker gradient from
        /// (102,102,102) at the top to (156,156,156) at the bottom. Unlike that method it sets no
        /// label colours. After a switch from Asphalt World the labels therefore stay black on the
        /// grey background.
        /// </summary>
        public void ChangeThemeBlack()
        {
            // The values follow the same pattern as the other theme: start colour, end colour,
            // vertical blend and the UseBackColor switch. All four must be set for the gradient to
            // show on the control.
            pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            pnl_Buttons.Appearance.Options.UseBackColor = true;
            // The gradient is vertical, so the top edge of each panel (102) is darker than its
            // bottom edge (156). This is the opposite of Asphalt World, where the top is the
            // lighter end.
            panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;
            panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;
            panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;
            panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;
            panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl1.Appearance.Options.UseBackColor = true;
            panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;
            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;
            panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;
            panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;
            panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;
            panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl11.Appearance.Options.UseBackColor = true;
            panelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            panelControl12.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl12.Appearance.Options.UseBackColor = true;
            panelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            panelControl13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl13.Appearance.Options.UseBackColor = true;
            panelControl14.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            panelControl14.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl14.Appearance.Options.UseBackColor = true;
            panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl15.Appearance.Options.UseBackColor = true;
            // panelControl16 is the last panel written. The numbered panels 1 to 16 and
            // pnl_Buttons are each set once, giving seventeen controls in all, the same set that
            // ChangeThemeAsphaltWorld covers.
            panelControl16.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            panelControl16.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl16.Appearance.Options.UseBackColor = true;
        }

        #endregion
    }
}
