/*
 * Recolors the form's button panel and thirteen other panels with one of three two-color vertical
 * gradients, one public method per theme. Each method writes the same four appearance properties
 * to the same fourteen controls in the same order. The methods share no state except those
 * controls, so they can be called in any order and in any number: whichever ran last decides the
 * look. Nothing here picks a theme; a caller chooses the method. Every line dereferences a panel
 * field, so a call only works once those controls have been created.
 */
using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome : frm_Master
    {
        #region Color functions

        /// <summary>
        /// Change Carmel
        /// </summary>
        public void ChangeThemeCaramel()
        {
            // The Caramel gradient starts at RGB 243, 240, 231. FromArgb with three arguments sets
            // alpha to 255, so the color is fully opaque.
            pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            // BackColor2 is the end color of the blend. Each channel is lower than in BackColor
            // (233 vs 243, 225 vs 240, 209 vs 231), so the panel shades darker toward the far
            // edge. The per-channel drop is 10, 15 and 22.
            pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            // Vertical mode blends from BackColor at the top edge to BackColor2 at the bottom
            // edge. It is written in every theme even though all three use the same mode, so each
            // method leaves the panel fully specified whatever set the mode before.
            pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // Marks the assigned back colors as in use for this appearance, so the panel paints
            // them instead of falling back to default or inherited colors. The four settings for a
            // panel act as one set.
            pnl_Buttons.Appearance.Options.UseBackColor = true;
            // panelControl10 gets the identical four settings, and the same block repeats for
            // every remaining panel. A panel outside this list keeps whatever colors it had, so
            // adding one to the themed set means adding a block to all three methods.
            panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;
            panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;
            // The panel order (10, 2, 9, 8, 1, 4, 5, 6, 7, 3, 11, 12, 13) is not numeric, but it
            // is the same in all three methods. Order does not change the result, because each
            // block touches only its own control.
            panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;
            panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;
            panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl1.Appearance.Options.UseBackColor = true;
            panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;
            // Every panel in this method receives exactly the same two colors, so all of them show
            // one continuous Caramel look rather than per-panel shades.
            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;
            panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;
            panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;
            panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;
            panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl11.Appearance.Options.UseBackColor = true;
            panelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            panelControl12.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl12.Appearance.Options.UseBackColor = true;
            // panelControl13 is the last of the fourteen controls. When the method returns, all
            // fourteen show the Caramel gradient until another theme method overwrites them.
            panelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            panelControl13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl13.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// Change Coffie
        /// </summary>
        public void ChangeThemeCoffie()
        {
            // The Coffie gradient starts at RGB 236, 230, 213. Each channel is lower than the
            // Caramel start (236 vs 243, 230 vs 240, 213 vs 231), so the top edge is slightly
            // darker than in Caramel.
            pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 230, 213);
            // The end color 227, 221, 205 sits only 9, 9 and 8 below the start per channel. That
            // is a smaller step than Caramel's 10, 15 and 22, so this gradient changes less from
            // top to bottom.
            pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(227, 221, 205);
            // The gradient mode matches the other two themes; across the three methods only the
            // two color values differ.
            pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // Setting this flag again is harmless when Caramel already set it, because the value
            // is simply true in every method.
            pnl_Buttons.Appearance.Options.UseBackColor = true;
            panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 230, 213);
            panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(227, 221, 205);
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;
            panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 230, 213);
            panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(227, 221, 205);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;
            panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 230, 213);
            panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(227, 221, 205);
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;
            panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 230, 213);
            panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(227, 221, 205);
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;
            // panelControl1 sits in the middle of the list, and its block is the same as every
            // other block in this method. Switching from Caramel to Coffie therefore replaces both
            // colors on every panel, leaving nothing from the previous theme.
            panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 230, 213);
            panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(227, 221, 205);
            panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl1.Appearance.Options.UseBackColor = true;
            panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 230, 213);
            panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(227, 221, 205);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;
            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 230, 213);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(227, 221, 205);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;
            panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 230, 213);
            panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(227, 221, 205);
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;
            panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 230, 213);
            panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(227, 221, 205);
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;
            // panelControl3 comes after panelControl7 here as in the other methods. Keeping the
            // lists aligned makes it easy to confirm that each theme covers the same fourteen
            // controls.
            panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 230, 213);
            panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(227, 221, 205);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;
            panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 230, 213);
            panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(227, 221, 205);
            panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl11.Appearance.Options.UseBackColor = true;
            panelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 230, 213);
            panelControl12.Appearance.BackColor2 = System.Drawing.Color.FromArgb(227, 221, 205);
            panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl12.Appearance.Options.UseBackColor = true;
            panelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 230, 213);
            panelControl13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(227, 221, 205);
            panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // After this final block, all fourteen controls carry the Coffie colors. Calling the
            // method twice leaves the same result as calling it once.
            panelControl13.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// Change Flat
        /// </summary>
        public void ChangeThemeFlat()
        {
            // The Flat gradient starts at RGB 90, 132, 204, with blue as the highest channel.
            // Unlike the two other themes, the channels here are far apart from each other.
            pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            // The end color 24, 58, 141 is 66, 74 and 63 below the start per channel. That is a
            // much steeper blend than either Caramel (10, 15, 22) or Coffie (9, 9, 8).
            pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            // Like the other two themes, this one still draws a two-color vertical gradient. A
            // panel would paint a single uniform color only if BackColor and BackColor2 were
            // equal.
            pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // Without this flag set to true, the two assigned colors would not be marked as in use
            // for the panel's appearance.
            pnl_Buttons.Appearance.Options.UseBackColor = true;
            panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;
            panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;
            panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;
            panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;
            // panelControl1 receives the same blue pair as every other control in this method. No
            // panel gets a distinct shade in any theme.
            panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl1.Appearance.Options.UseBackColor = true;
            panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;
            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;
            panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;
            // Each block still sets exactly four properties, so the Flat theme overwrites
            // everything Caramel or Coffie wrote, with no leftover values.
            panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;
            panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;
            panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl11.Appearance.Options.UseBackColor = true;
            panelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl12.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl12.Appearance.Options.UseBackColor = true;
            // panelControl13 closes the list in all three methods. The fourteen-control set is
            // therefore identical whichever theme is applied.
            panelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // Once this line runs, the Flat colors are in place on all fourteen controls. They
            // stay until another theme method overwrites them or other code changes these
            // appearance settings.
            panelControl13.Appearance.Options.UseBackColor = true;
        }
        #endregion
    }
}
