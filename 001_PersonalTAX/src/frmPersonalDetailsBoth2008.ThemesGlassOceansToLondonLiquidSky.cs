/*
 * Restyles the personal-details form by giving nine panel controls a vertical two-colour gradient
 * background, with one public method per named glass theme. Each of the five methods writes the
 * same four appearance properties on the same nine panels in the same order, and differs only in
 * its pair of colours. Whichever method runs last therefore fully decides how these panels look,
 * and nothing from an earlier theme survives. The panels are fields of this form declared in
 * another part of the partial class, so these methods may only run after those fields have been
 * created. No record of the chosen theme is kept here; a caller picks a method and may call
 * another later to switch.
 */
using Newtonsoft.Json;
using System.Drawing;
using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frmPersonalDetailsBoth2008 : frm_Master
    {
        #region GlassThema Oceans

        /// <summary>
        /// Applies the Oceans colour pair to all nine panels. For each panel the start colour goes
        /// into BackColor and the end colour into BackColor2. With a vertical gradient the first is
        /// drawn along the top edge and the second along the bottom edge. Every panel field is used
        /// without a null check, so calling this before the panels exist throws a
        /// NullReferenceException at the first assignment. Like any change to Windows Forms
        /// controls, the call belongs on the thread that created the form.
        /// </summary>
        public void ChangeThemeGlassOceans()
        {
            // Color.FromArgb with three arguments sets alpha to 255, so both gradient stops are
            // fully opaque. Each of the red, green and blue arguments must lie between 0 and 255,
            // or FromArgb throws an ArgumentException before the panel is touched.
            panelControl10.Appearance.BackColor = Color.FromArgb(87, 201, 255);
            // BackColor2 is the end stop of the gradient. A panel left out of one theme method
            // keeps whatever pair the previous theme, or the designer, gave it.
            panelControl10.Appearance.BackColor2 = Color.FromArgb(23, 165, 242);
            // The vertical mode is set again on every call, even though all five themes use the
            // same mode, so a theme switch never depends on the mode already being vertical.
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // The use flag is what makes the panel paint its background from the colours and mode
            // set just above. A panel that misses this line keeps drawing its default background
            // even though its colours were assigned.
            panelControl10.Appearance.Options.UseBackColor = true;

            // The panels are handled in the order 10, 2, 9, 8, 1, 4, 6, 7, 3, and every theme
            // method repeats exactly this list. The final look depends only on the last values
            // written to each panel, not on this order, but the lists must stay identical so that
            // any theme fully replaces any other.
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
            // Last panel of the set. Adding a panel to the themed group means adding the same four
            // assignments to each of the five theme methods, or switching themes will leave that
            // panel showing an earlier theme.
            panelControl3.Appearance.Options.UseBackColor = true;
        }

        #endregion


        #region GlassThema iMaginary

        /// <summary>
        /// Applies the iMaginary colour pair, touching the same nine panels and the same four
        /// properties as the Oceans method. Called after any other theme, it overwrites every value
        /// that theme wrote, so themes can be switched in any order and repeated calls give the
        /// same result.
        /// </summary>
        public void ChangeThemeiMaginary()
        {
            // Only the two colour arguments differ from the Oceans block. The gradient mode and
            // use flag that follow are the same in every theme, so a new theme can copy any
            // existing method and change just the colours.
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
            // The ninth panel again closes the method, giving iMaginary the same coverage as the
            // other four themes.
            panelControl3.Appearance.Options.UseBackColor = true;
        }

        #endregion


        #region GlassThema Lilian

        /// <summary>
        /// Applies the Lilian colour pair to the nine panels in the standard order. It has the same
        /// precondition as the other themes: the panel fields must already exist. It leaves no
        /// state beyond the panels' own appearance settings.
        /// </summary>
        public void ChangeThemeLilian()
        {
            // Each panel gets the top colour (239, 252, 255) and the bottom colour (185, 223,
            // 248). As with every theme, both are opaque because the three-argument FromArgb is
            // used.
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

            panelControl6.Appearance.BackColor = Color.FromArgb(239, 252, 255);
            panelControl6.Appearance.BackColor2 = Color.FromArgb(185, 223, 248);
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;

            panelControl7.Appearance.BackColor = Color.FromArgb(239, 252, 255);
            panelControl7.Appearance.BackColor2 = Color.FromArgb(185, 223, 248);
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;

            panelControl3.Appearance.BackColor = Color.FromArgb(239, 252, 255);
            panelControl3.Appearance.BackColor2 = Color.FromArgb(185, 223, 248);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // Ends the Lilian set with the same four properties written on all nine panels,
            // matching the block for every other panel in the method.
            panelControl3.Appearance.Options.UseBackColor = true;
        }

        #endregion


        #region GlassThema LiquidSky

        /// <summary>
        /// Applies the LiquidSky colour pair to the nine panels. Its structure matches the other
        /// theme methods, so a panel missed here would keep the look of whichever theme was applied
        /// before it.
        /// </summary>
        public void ChangeThemeLiquidSky()
        {
            // The top stop is (234, 252, 255) and the bottom stop is (154, 213, 248). Only these
            // two values separate this theme from the others.
            panelControl10.Appearance.BackColor = Color.FromArgb(234, 252, 255);
            panelControl10.Appearance.BackColor2 = Color.FromArgb(154, 213, 248);
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;

            panelControl2.Appearance.BackColor = Color.FromArgb(234, 252, 255);
            panelControl2.Appearance.BackColor2 = Color.FromArgb(154, 213, 248);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;

            panelControl9.Appearance.BackColor = Color.FromArgb(234, 252, 255);
            panelControl9.Appearance.BackColor2 = Color.FromArgb(154, 213, 248);
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;

            panelControl8.Appearance.BackColor = Color.FromArgb(234, 252, 255);
            panelControl8.Appearance.BackColor2 = Color.FromArgb(154, 213, 248);
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;

            panelControl1.Appearance.BackColor = Color.FromArgb(234, 252, 255);
            panelControl1.Appearance.BackColor2 = Color.FromArgb(154, 213, 248);
            panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl1.Appearance.Options.UseBackColor = true;

            panelControl4.Appearance.BackColor = Color.FromArgb(234, 252, 255);
            panelControl4.Appearance.BackColor2 = Color.FromArgb(154, 213, 248);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;

            panelControl6.Appearance.BackColor = Color.FromArgb(234, 252, 255);
            panelControl6.Appearance.BackColor2 = Color.FromArgb(154, 213, 248);
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;

            panelControl7.Appearance.BackColor = Color.FromArgb(234, 252, 255);
            panelControl7.Appearance.BackColor2 = Color.FromArgb(154, 213, 248);
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;

            panelControl3.Appearance.BackColor = Color.FromArgb(234, 252, 255);
            panelControl3.Appearance.BackColor2 = Color.FromArgb(154, 213, 248);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // The ninth panel completes LiquidSky. After this line every themed panel carries the
            // LiquidSky pair, a vertical gradient and the use flag.
            panelControl3.Appearance.Options.UseBackColor = true;
        }

        #endregion


        #region GlassThema LondonLiquidSky

        /// <summary>
        /// Applies the LondonLiquidSky colour pair, the fifth and last theme here. Like the others,
        /// it writes BackColor, BackColor2, GradientMode and the use flag on each of the nine
        /// panels, so it fully replaces any theme applied earlier.
        /// </summary>
        public void ChangeThemeLondonLiquidSky()
        {
            // The top stop is (237, 240, 253) and the bottom stop is (166, 181, 201). Its bottom
            // blue component of 201 is lower than in any of the other four themes, whose end
            // colours use a blue value between 242 and 255.
            panelControl10.Appearance.BackColor = Color.FromArgb(237, 240, 253);
            panelControl10.Appearance.BackColor2 = Color.FromArgb(166, 181, 201);
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;

            panelControl2.Appearance.BackColor = Color.FromArgb(237, 240, 253);
            panelControl2.Appearance.BackColor2 = Color.FromArgb(166, 181, 201);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;

            panelControl9.Appearance.BackColor = Color.FromArgb(237, 240, 253);
            panelControl9.Appearance.BackColor2 = Color.FromArgb(166, 181, 201);
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;

            panelControl8.Appearance.BackColor = Color.FromArgb(237, 240, 253);
            panelControl8.Appearance.BackColor2 = Color.FromArgb(166, 181, 201);
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;

            panelControl1.Appearance.BackColor = Color.FromArgb(237, 240, 253);
            panelControl1.Appearance.BackColor2 = Color.FromArgb(166, 181, 201);
            panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl1.Appearance.Options.UseBackColor = true;

            panelControl4.Appearance.BackColor = Color.FromArgb(237, 240, 253);
            panelControl4.Appearance.BackColor2 = Color.FromArgb(166, 181, 201);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;

            panelControl6.Appearance.BackColor = Color.FromArgb(237, 240, 253);
            panelControl6.Appearance.BackColor2 = Color.FromArgb(166, 181, 201);
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;

            panelControl7.Appearance.BackColor = Color.FromArgb(237, 240, 253);
            panelControl7.Appearance.BackColor2 = Color.FromArgb(166, 181, 201);
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;

            panelControl3.Appearance.BackColor = Color.FromArgb(237, 240, 253);
            panelControl3.Appearance.BackColor2 = Color.FromArgb(166, 181, 201);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // Completes the last theme. Every method in this file ends on panelControl3, so a
            // check that all nine panels are covered can compare each method's final block against
            // this one.
            panelControl3.Appearance.Options.UseBackColor = true;
        }

        #endregion

    }
}
