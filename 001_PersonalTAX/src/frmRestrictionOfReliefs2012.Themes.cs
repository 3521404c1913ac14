/*
 * Recolours seven panels of this form to match a chosen colour theme. Each of the seven public
 * methods gives panelControl10, 9, 8, 5, 6, 7 and 11 the same two-colour vertical gradient and
 * switches on that panel's own background colour. The methods share no fields and call nothing
 * else, so their only shared state is the Appearance objects of those seven panels. Every method
 * writes all four settings on all seven panels, so any call fully replaces what an earlier call
 * set, and the most recent call decides the look. A panel left out of these methods keeps whatever
 * colours it already had when the theme changes.
 */
using System.Drawing;
using System.Windows.Forms;
using PT_BusinessLayer;
using DevExpress.XtraEditors.Controls;

namespace Personal_TAX
{
    public partial class frmRestrictionOfReliefs2012 : frm_Master
    {
        #region Theme

        /// <summary>
        /// Gives all seven panels a neutral grey ramp. Every channel is equal and runs from 102 at
        /// the top to 156 at the bottom, so each panel lightens downward by 54 per channel. Nothing
        /// else on the form is touched, so any control not listed here keeps its earlier colours.
        /// </summary>
        public void ChangeThemeBlack()
        {
            //Redefine the Appearances
            panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            // BackColor2 is the second end of the gradient, and BackColor is the first. The
            // three-argument FromArgb gives a fully opaque colour (alpha 255), and each channel
            // must be in 0 to 255 or the call throws an ArgumentException.
            panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            // Vertical mode blends from top to bottom. With a horizontal mode the same two colours
            // would change from left to right instead.
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // The flag makes the panel paint the colours set above. Without it the panel keeps its
            // default or skin background, and the three settings before it have no visible effect.
            panelControl10.Appearance.Options.UseBackColor = true;

            // Each panel gets its own block of four assignments. The blocks touch separate
            // controls, so their order does not change the final result.
            panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;

            panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // All seven blocks use the same colour pair, so every panel in this theme blends
            // identically whatever its size. A taller panel simply stretches the same 54-step ramp
            // over more pixels.
            panelControl8.Appearance.Options.UseBackColor = true;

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

            panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // panelControl11 is the last of the seven. A new panel that should follow the theme
            // needs a matching block in every ChangeTheme method, or it will keep the previous
            // theme's colours after a switch.
            panelControl11.Appearance.Options.UseBackColor = true;

        }
        /// <summary>
        /// Pale blue ramp from (168, 196, 231) at the top to (194, 214, 242) at the bottom. The
        /// channels rise by 26, 18 and 11, so, as in the black theme, the panels grow lighter
        /// toward the bottom edge.
        /// </summary>
        public void ChangeThemeBlue()
        {
            //Redefine the Appearances
            panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // The flag is set in every theme method, so whichever method runs first still enables
            // the colours. No method depends on another having run before it.
            panelControl10.Appearance.Options.UseBackColor = true;

            panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // Repeating the same four assignments keeps panelControl9 in step with panelControl10.
            // If one block is edited alone, the panels in this theme will no longer match.
            panelControl9.Appearance.Options.UseBackColor = true;

            panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;

            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;

            panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;

            panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;

            panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl11.Appearance.Options.UseBackColor = true;

        }
        /// <summary>
        /// Warm cream ramp from (243, 240, 231) down to (233, 225, 209). The channels fall by 10,
        /// 15 and 22, so, unlike the black and blue themes, the panels darken toward the bottom,
        /// and blue drops most, leaving a warmer lower edge.
        /// </summary>
        public void ChangeThemeCaramel()
        {
            //Redefine the Appearances
            panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            // The gradient mode is set on each panel because each panel has its own Appearance.
            // Setting it on one panel does not carry over to the others.
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;

            panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;

            panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // Even when a theme is applied a second time, all four properties are written again.
            // This leaves the panel in the same state as after the first call.
            panelControl8.Appearance.Options.UseBackColor = true;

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

            panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl11.Appearance.Options.UseBackColor = true;

        }
        /// <summary>
        /// Close to the caramel theme but flatter: from (236, 230, 213) at the top to (227, 221,
        /// 205) at the bottom. That is a drop of only 9, 9 and 8 per channel, so the gradient is
        /// barely visible and reads almost as a solid beige.
        /// </summary>
        public void ChangeThemeCoffie()
        {
            //Redefine the Appearances
            panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 230, 213);
            panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(227, 221, 205);
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;

            panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 230, 213);
            panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(227, 221, 205);
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // As in the other themes, the top colour is set before the bottom colour, but both are
            // plain property writes. Swapping them would flip the gradient rather than fail.
            panelControl9.Appearance.Options.UseBackColor = true;

            panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 230, 213);
            panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(227, 221, 205);
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;

            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 230, 213);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(227, 221, 205);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;

            panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 230, 213);
            panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(227, 221, 205);
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // The flag is written even though an earlier theme call may already have set it. This
            // keeps the method correct when it is the first one called on the form.
            panelControl6.Appearance.Options.UseBackColor = true;

            panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 230, 213);
            panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(227, 221, 205);
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;

            panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 230, 213);
            panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(227, 221, 205);
            panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl11.Appearance.Options.UseBackColor = true;

        }
        /// <summary>
        /// Strongest contrast of the set, running from (90, 132, 204) down to (24, 58, 141). The
        /// channels fall by 66, 74 and 63, so each panel goes from mid blue at the top to deep navy
        /// at the bottom.
        /// </summary>
        public void ChangeThemeFlat()
        {
            //Redefine the Appearances
            panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // On these darker panels the background is the only colour changed here. Any text or
            // child controls keep their own colours, since this method does not touch them.
            panelControl10.Appearance.Options.UseBackColor = true;

            panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;

            panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;

            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;

            panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;

            panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;

            panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl11.Appearance.Options.UseBackColor = true;

        }
        /// <summary>
        /// Bright sky blue (87, 201, 255) at the top to (23, 165, 242) at the bottom. Red drops by
        /// 64 while blue drops only 13, so the lower edge is deeper and more saturated rather than
        /// simply darker.
        /// </summary>
        public void ChangeThemeGlassOceans()
        {
            //Redefine the Appearances
            panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 201, 255);
            panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(23, 165, 242);
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;

            panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 201, 255);
            panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(23, 165, 242);
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // Same flag step as every other block. Leaving it out for a single panel would make
            // that panel alone ignore the ocean colours.
            panelControl9.Appearance.Options.UseBackColor = true;

            panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 201, 255);
            panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(23, 165, 242);
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;

            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 201, 255);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(23, 165, 242);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;

            panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 201, 255);
            panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(23, 165, 242);
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;

            panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 201, 255);
            panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(23, 165, 242);
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;

            panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 201, 255);
            panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(23, 165, 242);
            panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl11.Appearance.Options.UseBackColor = true;

        }
        /// <summary>
        /// Near-white (246, 249, 254) at the top fading to light blue (165, 220, 255) at the
        /// bottom. Red falls by 81 and green by 29, while blue rises by 1 to its maximum of 255, so
        /// the blue tint strengthens toward the bottom.
        /// </summary>
        public void ChangeThemeiMaginary()
        {
            //Redefine the Appearances
            panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // The blue channel of 255 here is the upper limit FromArgb accepts. Raising it further
            // in an edit would throw instead of clamping.
            panelControl10.Appearance.Options.UseBackColor = true;

            panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;

            panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;

            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;

            panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;

            panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;

            panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // The same four steps as in the other themes, applied to the last panel. After this
            // method every listed panel shows the near-white-to-blue gradient until another
            // ChangeTheme method runs.
            panelControl11.Appearance.Options.UseBackColor = true;

        }


        #endregion


    }
}
