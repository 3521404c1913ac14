/*
 * Recolors seven panel controls of this form for a chosen visual theme. Each theme method writes
 * the same four appearance settings on the same seven panels, in the same order: a top color, a
 * bottom color, a vertical gradient between them, and the flag that makes the panel use those
 * colors. Only the two RGB colors differ from one method to the next. No state is read or kept, so
 * the methods can be called in any order and any number of times, and whichever ran last sets the
 * look. The panel fields must already hold their controls, so a call belongs after the form's
 * controls are created.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Personal_TAX
{
    #region I. frmRestrictionOfReliefs2008

    public partial class frmRestrictionOfReliefs2008 : frm_Master
    {
        #region I.I. Theme

        /// <summary>
        /// Shades each of the seven panels in neutral grey: equal red, green and blue give no tint.
        /// The color runs from (102,102,102) at the top edge to the lighter (156,156,156) at the
        /// bottom, a rise of 54 in every component, so these panels get lighter downward.
        /// </summary>
        public void ChangeThemeBlack()
        {
            // Color.FromArgb with three arguments takes red, green and blue and sets alpha to 255,
            // so the panel is fully opaque. BackColor is the color at the start of the gradient.
            this.panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            // BackColor2 is the end color of the blend. With the vertical mode set on the next
            // line, the start color sits at the top edge and this one at the bottom.
            this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            // Vertical makes the blend run top to bottom rather than left to right. Every theme
            // method sets it, so the direction does not depend on which theme ran earlier.
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // UseBackColor makes the DevExpress appearance apply the colors above instead of the
            // control's default look. Without it the assignments before it would not show.
            this.panelControl10.Appearance.Options.UseBackColor = true;

            // panelControl9 gets exactly the same four settings as panelControl10. The order of
            // the seven panel blocks does not matter, because no block reads another panel's
            // appearance.
            this.panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;

            this.panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;

            this.panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;

            this.panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;

            this.panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;

            // Any panel that should follow the theme needs its four lines in every theme method. A
            // panel left out of one method keeps whatever colors the previous theme gave it when
            // that theme is chosen.
            this.panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;
        }



        /// <summary>
        /// Light blue scheme, from (168,196,231) at the top to (194,214,242) at the bottom. Red,
        /// green and blue rise by 26, 18 and 11, so the panels lighten slightly toward the bottom
        /// edge.
        /// </summary>
        public void ChangeThemeBlue()
        {
            // Every component passed to FromArgb must lie between 0 and 255, or the call throws
            // ArgumentException. Any edited value has to stay in that range.
            this.panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            // The gradient mode and the flag below are written again here, although another theme
            // may already have set them. That way this method gives the full look even when it is
            // the first theme applied.
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // Setting UseBackColor to true a second time has no further effect. No theme method
            // turns it back off.
            this.panelControl10.Appearance.Options.UseBackColor = true;

            this.panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;

            this.panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;

            this.panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            this.panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;

            this.panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;

            this.panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;

            this.panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            this.panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;
        }



        /// <summary>
        /// Warm cream scheme, from (243,240,231) at the top to (233,225,209) at the bottom. The
        /// components fall by 10, 15 and 22, so the panels darken downward, the opposite direction
        /// to the grey scheme.
        /// </summary>
        public void ChangeThemeCaramel()
        {
            // The top color is the same for all seven panels in this method. A single panel can be
            // given a different shade by changing only its own two lines.
            this.panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;

            this.panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;

            this.panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;

            this.panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            this.panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;

            this.panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;

            this.panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;

            this.panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            this.panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;
        }




        /// <summary>
        /// Beige scheme, from (236,230,213) at the top to (227,221,205) at the bottom. The
        /// components drop by only 9, 9 and 8, so the gradient is barely visible and the panels
        /// look nearly flat.
        /// </summary>
        public void ChangeThemeCoffie()
        {
            // This top color is close to the cream scheme's, which is (243,240,231). Switching
            // between the two themes changes these panels only slightly.
            this.panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 230, 213);
            this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(227, 221, 205);
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;

            this.panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 230, 213);
            this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(227, 221, 205);
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;

            this.panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 230, 213);
            this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(227, 221, 205);
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;

            this.panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 230, 213);
            this.panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(227, 221, 205);
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;

            this.panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 230, 213);
            this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(227, 221, 205);
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;

            this.panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 230, 213);
            this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(227, 221, 205);
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;

            this.panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 230, 213);
            this.panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(227, 221, 205);
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;
        }




        /// <summary>
        /// Strong blue scheme, from (90,132,204) at the top to (24,58,141) at the bottom. Red,
        /// green and blue fall by 66, 74 and 63, a total drop of 203, the largest overall change of
        /// the seven color sets here.
        /// </summary>
        public void ChangeThemeFlat()
        {
            // The top color keeps blue as its highest component at 204. The bottom color stays
            // blue-dominant at 141, so the whole panel reads as blue while it darkens.
            this.panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;

            this.panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;

            this.panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;

            this.panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;

            this.panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;

            this.panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;

            this.panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;
        }



        /// <summary>
        /// Bright cyan-blue scheme, from (87,201,255) at the top to (23,165,242) at the bottom. Red
        /// falls by 64, green by 36 and blue by 13, so the panels darken downward and lose most of
        /// their red.
        /// </summary>
        public void ChangeThemeGlassOceans()
        {
            // Blue here is 255, the upper bound a component can take. Raising it further would
            // make FromArgb throw instead of making the color brighter.
            this.panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 201, 255);
            this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(23, 165, 242);
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;

            this.panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 201, 255);
            this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(23, 165, 242);
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;

            this.panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 201, 255);
            this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(23, 165, 242);
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;

            this.panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 201, 255);
            this.panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(23, 165, 242);
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;

            this.panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 201, 255);
            this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(23, 165, 242);
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;

            this.panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 201, 255);
            this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(23, 165, 242);
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;

            this.panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 201, 255);
            this.panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(23, 165, 242);
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;
        }



        /// <summary>
        /// Near-white to sky-blue scheme, from (246,249,254) at the top to (165,220,255) at the
        /// bottom. Red drops by 81 and green by 29, while blue rises from 254 to 255, so the tint
        /// toward the bottom comes from losing red, not from adding blue.
        /// </summary>
        public void ChangeThemeiMaginary()
        {
            // The top color is almost white, so the upper part of each panel shows little color.
            // The blue tint grows toward the bottom edge.
            this.panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;

            this.panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;

            this.panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;

            this.panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            this.panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;

            this.panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;

            this.panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;

            // panelControl11 is the last of the seven panels in every theme method. Adding a panel
            // to the themed set means adding its four lines to each method, following this block.
            this.panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            this.panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;
        }
        #endregion I.I. Theme

    }
    #endregion I. frmRestrictionOfReliefs2008
}
