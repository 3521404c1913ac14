/*
 * Repaints a fixed set of nine panels on the form with one of five two-color vertical gradients,
 * one public method per palette. Each method writes the same four appearance properties on each
 * panel. The methods share no state beyond the panels themselves, so any of them fully replaces
 * what an earlier call set: the last one called wins, and no reset is needed between them. The
 * panel fields must already be non-null when a method runs, otherwise the first assignment throws
 * a NullReferenceException and the remaining panels keep their old look.
 */
using DevExpress.XtraEditors;
using System.Drawing;

namespace Personal_TAX
{
    public partial class frmPersonalDetailsBoth2008 : frm_Master
    {
        /// <summary>
        /// Dark palette: every panel runs from RGB (102,102,102) at the top to the lighter
        /// (156,156,156) at the bottom, so the panels brighten downward; a row halfway down renders
        /// near (129,129,129), the per-channel average of the two end colors.
        /// </summary>
        public void ChangeThemeBlack()
        {
            // BackColor is the gradient's start color and BackColor2 its end color; Color.FromArgb
            // with three arguments yields a fully opaque color, so nothing behind the panel shows
            // through.
            panelControl10.Appearance.BackColor = Color.FromArgb(102, 102, 102);
            panelControl10.Appearance.BackColor2 = Color.FromArgb(156, 156, 156);
            // Vertical mode blends along the panel's height, with the top edge in BackColor and
            // the bottom edge in BackColor2, so panels of different heights each stretch the same
            // two colors over their own size.
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // Without this flag the appearance's colors are ignored and the control keeps painting
            // with its look-and-feel default, so the three assignments above would have no visible
            // effect.
            panelControl10.Appearance.Options.UseBackColor = true;
            // The same four steps repeat for each panel; a panel left out of this sequence keeps
            // whatever colors it had before, so adding a panel to the themed set means adding its
            // block to each of the five methods to keep them consistent.
            panelControl2.Appearance.BackColor = Color.FromArgb(102, 102, 102);
            panelControl2.Appearance.BackColor2 = Color.FromArgb(156, 156, 156);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;
            panelControl9.Appearance.BackColor = Color.FromArgb(102, 102, 102);
            panelControl9.Appearance.BackColor2 = Color.FromArgb(156, 156, 156);
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;
            panelControl8.Appearance.BackColor = Color.FromArgb(102, 102, 102);
            panelControl8.Appearance.BackColor2 = Color.FromArgb(156, 156, 156);
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;
            panelControl1.Appearance.BackColor = Color.FromArgb(102, 102, 102);
            panelControl1.Appearance.BackColor2 = Color.FromArgb(156, 156, 156);
            panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl1.Appearance.Options.UseBackColor = true;
            // The panels do not depend on one another, so the order of these blocks does not
            // change the final result; only which panels are covered matters.
            panelControl4.Appearance.BackColor = Color.FromArgb(102, 102, 102);
            panelControl4.Appearance.BackColor2 = Color.FromArgb(156, 156, 156);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;
            panelControl6.Appearance.BackColor = Color.FromArgb(102, 102, 102);
            panelControl6.Appearance.BackColor2 = Color.FromArgb(156, 156, 156);
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;
            panelControl7.Appearance.BackColor = Color.FromArgb(102, 102, 102);
            panelControl7.Appearance.BackColor2 = Color.FromArgb(156, 156, 156);
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;
            panelControl3.Appearance.BackColor = Color.FromArgb(102, 102, 102);
            panelControl3.Appearance.BackColor2 = Color.FromArgb(156, 156, 156);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // panelControl3 closes the sequence here and in every other method; the panel order is
            // identical across all five, which keeps the blocks comparable line by line.
            panelControl3.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// Light blue palette: starts at (168,196,231) and ends at the paler (194,214,242), a rise
        /// of 26, 18 and 11 on the red, green and blue channels, giving a soft gradient that
        /// lightens toward the bottom.
        /// </summary>
        public void ChangeThemeBlue()
        {
            panelControl10.Appearance.BackColor = Color.FromArgb(168, 196, 231);
            panelControl10.Appearance.BackColor2 = Color.FromArgb(194, 214, 242);
            // The gradient mode and the UseBackColor flag are the same in all five methods; only
            // the two color lines differ between palettes, so a palette is defined entirely by its
            // BackColor and BackColor2 pair.
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;
            panelControl2.Appearance.BackColor = Color.FromArgb(168, 196, 231);
            panelControl2.Appearance.BackColor2 = Color.FromArgb(194, 214, 242);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;
            panelControl9.Appearance.BackColor = Color.FromArgb(168, 196, 231);
            panelControl9.Appearance.BackColor2 = Color.FromArgb(194, 214, 242);
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;
            panelControl8.Appearance.BackColor = Color.FromArgb(168, 196, 231);
            panelControl8.Appearance.BackColor2 = Color.FromArgb(194, 214, 242);
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;
            panelControl1.Appearance.BackColor = Color.FromArgb(168, 196, 231);
            panelControl1.Appearance.BackColor2 = Color.FromArgb(194, 214, 242);
            panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl1.Appearance.Options.UseBackColor = true;
            panelControl4.Appearance.BackColor = Color.FromArgb(168, 196, 231);
            panelControl4.Appearance.BackColor2 = Color.FromArgb(194, 214, 242);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;
            panelControl6.Appearance.BackColor = Color.FromArgb(168, 196, 231);
            panelControl6.Appearance.BackColor2 = Color.FromArgb(194, 214, 242);
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;
            panelControl7.Appearance.BackColor = Color.FromArgb(168, 196, 231);
            panelControl7.Appearance.BackColor2 = Color.FromArgb(194, 214, 242);
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;
            panelControl3.Appearance.BackColor = Color.FromArgb(168, 196, 231);
            panelControl3.Appearance.BackColor2 = Color.FromArgb(194, 214, 242);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// Caramel palette reverses the direction of the shift: the top color (243,240,231) is the
        /// brighter one, and (233,225,209) at the bottom is darker by 10, 15 and 22 per channel, so
        /// these panels darken downward.
        /// </summary>
        public void ChangeThemeCaramel()
        {
            panelControl10.Appearance.BackColor = Color.FromArgb(243, 240, 231);
            panelControl10.Appearance.BackColor2 = Color.FromArgb(233, 225, 209);
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;
            panelControl2.Appearance.BackColor = Color.FromArgb(243, 240, 231);
            panelControl2.Appearance.BackColor2 = Color.FromArgb(233, 225, 209);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;
            panelControl9.Appearance.BackColor = Color.FromArgb(243, 240, 231);
            panelControl9.Appearance.BackColor2 = Color.FromArgb(233, 225, 209);
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;
            panelControl8.Appearance.BackColor = Color.FromArgb(243, 240, 231);
            panelControl8.Appearance.BackColor2 = Color.FromArgb(233, 225, 209);
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;
            panelControl1.Appearance.BackColor = Color.FromArgb(243, 240, 231);
            panelControl1.Appearance.BackColor2 = Color.FromArgb(233, 225, 209);
            panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl1.Appearance.Options.UseBackColor = true;
            // Here the blue channel drops most (by 22) and red least (by 10), so the bottom edge
            // moves toward a warmer, yellower tint rather than only getting darker.
            panelControl4.Appearance.BackColor = Color.FromArgb(243, 240, 231);
            panelControl4.Appearance.BackColor2 = Color.FromArgb(233, 225, 209);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;
            panelControl6.Appearance.BackColor = Color.FromArgb(243, 240, 231);
            panelControl6.Appearance.BackColor2 = Color.FromArgb(233, 225, 209);
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;
            panelControl7.Appearance.BackColor = Color.FromArgb(243, 240, 231);
            panelControl7.Appearance.BackColor2 = Color.FromArgb(233, 225, 209);
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;
            panelControl3.Appearance.BackColor = Color.FromArgb(243, 240, 231);
            panelControl3.Appearance.BackColor2 = Color.FromArgb(233, 225, 209);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// Coffie palette: (236,230,213) to (227,221,205), a drop of 9, 9 and 8 per channel; this
        /// is the smallest difference of the five palettes, so the panels look almost evenly filled
        /// even though a gradient is still drawn.
        /// </summary>
        public void ChangeThemeCoffie()
        {
            panelControl10.Appearance.BackColor = Color.FromArgb(236, 230, 213);
            panelControl10.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
            // Every value is assigned, not accumulated, so calling the same method twice leaves
            // the panels exactly as the first call did.
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;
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
        /// This method still draws a gradient despite its name, and the strongest one of the five:
        /// from (90,132,204) at the top to (24,58,141) at the bottom, falling by 66, 74 and 63 per
        /// channel. A panel's top is therefore clearly lighter than its bottom, and the middle row
        /// renders about (57,95,172).
        /// </summary>
        public void ChangeThemeFlat()
        {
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
            // Blue stays the highest channel at both ends (204 at the top, 141 at the bottom), so
            // every row of these panels remains a shade of blue and only its brightness changes.
            panelControl4.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl4.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;
            panelControl6.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl6.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;
            panelControl7.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl7.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;
            // The assignments run one panel after another with no rollback, so an exception
            // partway through would leave earlier panels in this palette and later ones in
            // whatever palette was applied before.
            panelControl3.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl3.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;
        }
    }
}
