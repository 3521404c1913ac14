/*
 * Recolours a fixed set of ten DevExpress panels on the personal-details form, with one public
 * method per colour scheme. Every method visits the same ten panels in the same order (10, 2, 9,
 * 8, 1, 4, 5, 6, 7, 3) and gives each one the same two-colour vertical gradient, so within one
 * scheme all ten panels look identical. The methods share no fields and read nothing. Their only
 * shared state is the panels' Appearance objects, which each call fully overwrites. Any method can
 * be called at any time after the panel fields have been assigned, in any order, and the last call
 * wins.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System.Drawing;
using System.Windows.Forms;
using PT_WinDataLayer;

namespace Personal_TAX
{
    public partial class frmPersonalDetailsBoth : frm_Master
    {
        #region Themes

        /// <summary>
        /// Applies an almost flat warm gradient. The top colour (236, 230, 213) and the bottom
        /// colour (227, 221, 205) differ by only 9, 9 and 8 in red, green and blue, so the panels
        /// read nearly as a solid fill. Only the ten panels are touched; any other control on the
        /// form keeps whatever appearance it already had.
        /// </summary>
        public void ChangeThemeCoffie()
{
            // BackColor is the gradient's start and BackColor2 its end. Both are set on every call
            // because, with a gradient mode active, a BackColor2 left over from an earlier scheme
            // would still be painted at the far edge.
            panelControl10.Appearance.BackColor = Color.FromArgb(236, 230, 213);
            panelControl10.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
            // Vertical runs the blend from the top edge to the bottom edge, so the slightly
            // lighter first colour sits at the top of each panel in this scheme.
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // Without UseBackColor set to true, the appearance's colour settings are not applied
            // and the panel keeps painting its default skin background, so the three lines above
            // would have no visible effect.
            panelControl10.Appearance.Options.UseBackColor = true;

            // The same four settings are repeated for each panel. To add a panel to the themes,
            // add a block like this to all five methods. Otherwise that panel keeps the colours of
            // whichever scheme last set it, or its designer colours if none did.
            panelControl2.Appearance.BackColor = Color.FromArgb(236, 230, 213);
            panelControl2.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;

            panelControl9.Appearance.BackColor = Color.FromArgb(236, 230, 213);
            panelControl9.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;

            panelControl8.Appearance.BackColor = Color.FromArgb(236, 230, 213);
            panelControl8.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;

            panelControl1.Appearance.BackColor = Color.FromArgb(236, 230, 213);
            panelControl1.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
            panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl1.Appearance.Options.UseBackColor = true;

            panelControl4.Appearance.BackColor = Color.FromArgb(236, 230, 213);
            panelControl4.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;

            panelControl5.Appearance.BackColor = Color.FromArgb(236, 230, 213);
            panelControl5.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;

            panelControl6.Appearance.BackColor = Color.FromArgb(236, 230, 213);
            panelControl6.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;

            panelControl7.Appearance.BackColor = Color.FromArgb(236, 230, 213);
            panelControl7.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;

            panelControl3.Appearance.BackColor = Color.FromArgb(236, 230, 213);
            panelControl3.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// Applies a strong blue gradient that darkens downward: red falls from 90 to 24, green
        /// from 132 to 58 and blue from 204 to 141, drops of 66, 74 and 63. Because it sets all
        /// four properties on every panel, it cleanly replaces whatever scheme was applied before.
        /// </summary>
        public void ChangeThemeFlat()
        {
            // Start colour at the top edge; the end colour on the next line is the darker of the
            // pair in every channel.
            panelControl10.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl10.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;

            panelControl2.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl2.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;

            panelControl9.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl9.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;

            panelControl8.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl8.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;

            panelControl1.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl1.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl1.Appearance.Options.UseBackColor = true;

            panelControl4.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl4.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;

            panelControl5.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl5.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;

            panelControl6.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl6.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;

            panelControl7.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl7.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;

            panelControl3.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl3.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // After this line every one of the ten panels carries the Flat colours, whichever
            // scheme ran before, because no appearance property touched by the other methods is
            // left unset.
            panelControl3.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// Applies a bright blue gradient from (87, 201, 255) at the top to (23, 165, 242) at the
        /// bottom. Blue stays near full intensity (255 to 242) while red and green drop by 64 and
        /// 36, so the blend mainly deepens rather than shifting hue.
        /// </summary>
        public void ChangeThemeGlassOceans()
        {
            // Color.FromArgb with three arguments takes red, green and blue and fixes alpha at
            // 255, so the panels are fully opaque and nothing behind them shows through the
            // gradient.
            panelControl10.Appearance.BackColor = Color.FromArgb(87, 201, 255);
            panelControl10.Appearance.BackColor2 = Color.FromArgb(23, 165, 242);
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;

            panelControl2.Appearance.BackColor = Color.FromArgb(87, 201, 255);
            panelControl2.Appearance.BackColor2 = Color.FromArgb(23, 165, 242);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;

            panelControl9.Appearance.BackColor = Color.FromArgb(87, 201, 255);
            panelControl9.Appearance.BackColor2 = Color.FromArgb(23, 165, 242);
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;

            panelControl8.Appearance.BackColor = Color.FromArgb(87, 201, 255);
            panelControl8.Appearance.BackColor2 = Color.FromArgb(23, 165, 242);
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;

            panelControl1.Appearance.BackColor = Color.FromArgb(87, 201, 255);
            panelControl1.Appearance.BackColor2 = Color.FromArgb(23, 165, 242);
            panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl1.Appearance.Options.UseBackColor = true;

            panelControl4.Appearance.BackColor = Color.FromArgb(87, 201, 255);
            panelControl4.Appearance.BackColor2 = Color.FromArgb(23, 165, 242);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;

            panelControl5.Appearance.BackColor = Color.FromArgb(87, 201, 255);
            panelControl5.Appearance.BackColor2 = Color.FromArgb(23, 165, 242);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;

            panelControl6.Appearance.BackColor = Color.FromArgb(87, 201, 255);
            panelControl6.Appearance.BackColor2 = Color.FromArgb(23, 165, 242);
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;

            panelControl7.Appearance.BackColor = Color.FromArgb(87, 201, 255);
            panelControl7.Appearance.BackColor2 = Color.FromArgb(23, 165, 242);
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;

            panelControl3.Appearance.BackColor = Color.FromArgb(87, 201, 255);
            panelControl3.Appearance.BackColor2 = Color.FromArgb(23, 165, 242);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// Applies the only scheme whose end colour is not darker in every channel. From (246, 249,
        /// 254) to (165, 220, 255), red and green fall by 81 and 29 while blue rises by 1. The
        /// result is a near-white top fading to light blue.
        /// </summary>
        public void ChangeThemeiMaginary()
        {
            panelControl10.Appearance.BackColor = Color.FromArgb(246, 249, 254);
            panelControl10.Appearance.BackColor2 = Color.FromArgb(165, 220, 255);
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;

            panelControl2.Appearance.BackColor = Color.FromArgb(246, 249, 254);
            panelControl2.Appearance.BackColor2 = Color.FromArgb(165, 220, 255);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;

            panelControl9.Appearance.BackColor = Color.FromArgb(246, 249, 254);
            panelControl9.Appearance.BackColor2 = Color.FromArgb(165, 220, 255);
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;

            panelControl8.Appearance.BackColor = Color.FromArgb(246, 249, 254);
            panelControl8.Appearance.BackColor2 = Color.FromArgb(165, 220, 255);
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;

            panelControl1.Appearance.BackColor = Color.FromArgb(246, 249, 254);
            panelControl1.Appearance.BackColor2 = Color.FromArgb(165, 220, 255);
            panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl1.Appearance.Options.UseBackColor = true;

            panelControl4.Appearance.BackColor = Color.FromArgb(246, 249, 254);
            panelControl4.Appearance.BackColor2 = Color.FromArgb(165, 220, 255);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;

            panelControl5.Appearance.BackColor = Color.FromArgb(246, 249, 254);
            panelControl5.Appearance.BackColor2 = Color.FromArgb(165, 220, 255);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;

            panelControl6.Appearance.BackColor = Color.FromArgb(246, 249, 254);
            panelControl6.Appearance.BackColor2 = Color.FromArgb(165, 220, 255);
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;

            panelControl7.Appearance.BackColor = Color.FromArgb(246, 249, 254);
            panelControl7.Appearance.BackColor2 = Color.FromArgb(165, 220, 255);
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;

            panelControl3.Appearance.BackColor = Color.FromArgb(246, 249, 254);
            panelControl3.Appearance.BackColor2 = Color.FromArgb(165, 220, 255);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // The one-step rise in blue (254 to 255) is too small to see; the visible change comes
            // mostly from red dropping by 81.
            panelControl3.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// Applies a pale blue gradient from (239, 252, 255) to (185, 223, 248), with channel drops
        /// of 54, 29 and 7. As in the other four methods, gradient direction and option flags are
        /// identical, so only the two colours distinguish one scheme from another.
        /// </summary>
        public void ChangeThemeLilian()
        {
            // To make a new scheme, copy one of these methods and change only the two FromArgb
            // pairs; the GradientMode and UseBackColor lines are the same in every scheme.
            panelControl10.Appearance.BackColor = Color.FromArgb(239, 252, 255);
            panelControl10.Appearance.BackColor2 = Color.FromArgb(185, 223, 248);
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;

            panelControl2.Appearance.BackColor = Color.FromArgb(239, 252, 255);
            panelControl2.Appearance.BackColor2 = Color.FromArgb(185, 223, 248);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;

            panelControl9.Appearance.BackColor = Color.FromArgb(239, 252, 255);
            panelControl9.Appearance.BackColor2 = Color.FromArgb(185, 223, 248);
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;

            panelControl8.Appearance.BackColor = Color.FromArgb(239, 252, 255);
            panelControl8.Appearance.BackColor2 = Color.FromArgb(185, 223, 248);
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;

            panelControl1.Appearance.BackColor = Color.FromArgb(239, 252, 255);
            panelControl1.Appearance.BackColor2 = Color.FromArgb(185, 223, 248);
            panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl1.Appearance.Options.UseBackColor = true;

            panelControl4.Appearance.BackColor = Color.FromArgb(239, 252, 255);
            panelControl4.Appearance.BackColor2 = Color.FromArgb(185, 223, 248);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;

            panelControl5.Appearance.BackColor = Color.FromArgb(239, 252, 255);
            panelControl5.Appearance.BackColor2 = Color.FromArgb(185, 223, 248);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;

            panelControl6.Appearance.BackColor = Color.FromArgb(239, 252, 255);
            panelControl6.Appearance.BackColor2 = Color.FromArgb(185, 223, 248);
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;

            panelControl7.Appearance.BackColor = Color.FromArgb(239, 252, 255);
            panelControl7.Appearance.BackColor2 = Color.FromArgb(185, 223, 248);
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;

            // panelControl3 is the last panel set in every scheme method. Each block writes only
            // to its own panel, so no block depends on another, and reordering the blocks changes
            // nothing visible.
            panelControl3.Appearance.BackColor = Color.FromArgb(239, 252, 255);
            panelControl3.Appearance.BackColor2 = Color.FromArgb(185, 223, 248);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;
}

        #endregion
    }
}
