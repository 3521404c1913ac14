/*
 * Repaints nine panel controls of this form with a fixed two-colour vertical gradient, one public
 * method per named colour scheme. Each method sets the same four appearance properties on the same
 * nine panels: start colour, end colour, gradient direction, and the flag that makes the panel use
 * those colours. The methods share no state beyond the panels' own Appearance objects and need no
 * call order. Each call overwrites all four properties on every one of the nine panels, so
 * whichever method ran last decides the look. No method here turns UseBackColor back off or
 * touches any other control.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;


namespace Personal_TAX
{
    public partial class frmPersonalDetailsBoth2012 : frm_Master
    {

        /// <summary>
        /// Applies a pale-to-grey-blue gradient to the nine panels, starting at (237,240,253) on
        /// top and ending at (166,181,201) at the bottom. Every channel drops toward the bottom:
        /// red by 71, green by 59, blue by 52. The bottom edge is therefore clearly darker than the
        /// near-white top.
        /// </summary>
        public void ChangeThemeLondonLiquidSky()
        {


            // Each panel block follows a fixed four-step pattern: start colour, end colour,
            // direction, then the use flag. The (byte) casts keep every channel a constant in
            // 0..255. A literal such as 300 would fail to compile here rather than make
            // Color.FromArgb throw an ArgumentException at run time. The three-argument FromArgb
            // overload gives a fully opaque colour (alpha 255), so nothing behind the panel shows
            // through.
            panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb((byte)(237), (byte)(240), (byte)(253));
            // BackColor2 is the second stop of the gradient. It has an effect only together with a
            // GradientMode and the UseBackColor flag set below.
            panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb((byte)(166), (byte)(181), (byte)(201));
            // Vertical mode runs the blend from the top edge (BackColor) to the bottom edge
            // (BackColor2). It does not run left to right, so a tall panel shows a longer,
            // smoother fade than a short one.
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // Without this flag the DevExpress panel ignores the appearance colours above and
            // keeps its default look-and-feel background. It is set to true in every block of
            // every method here and never reset to false.
            panelControl10.Appearance.Options.UseBackColor = true;

            // Same colours and direction as panelControl10. Every panel in a given method receives
            // identical values, so a panel can be moved or reordered in this list without changing
            // the result.
            panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb((byte)(237), (byte)(240), (byte)(253));
            panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb((byte)(166), (byte)(181), (byte)(201));
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;

            panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb((byte)(237), (byte)(240), (byte)(253));
            panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb((byte)(166), (byte)(181), (byte)(201));
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;

            panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb((byte)(237), (byte)(240), (byte)(253));
            panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb((byte)(166), (byte)(181), (byte)(201));
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;

            // Repeats the pattern for panelControl1. Any new panel that should follow the scheme
            // needs all four lines, including the use flag, in each of the five methods.
            panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb((byte)(237), (byte)(240), (byte)(253));
            panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb((byte)(166), (byte)(181), (byte)(201));
            panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl1.Appearance.Options.UseBackColor = true;

            panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb((byte)(237), (byte)(240), (byte)(253));
            panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb((byte)(166), (byte)(181), (byte)(201));
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;

            panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb((byte)(237), (byte)(240), (byte)(253));
            panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb((byte)(166), (byte)(181), (byte)(201));
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;

            panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb((byte)(237), (byte)(240), (byte)(253));
            panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb((byte)(166), (byte)(181), (byte)(201));
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;

            // panelControl3 is the last of the nine panels. The same nine, in the same order, are
            // painted by each of the five methods in this file.
            panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb((byte)(237), (byte)(240), (byte)(253));
            panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb((byte)(166), (byte)(181), (byte)(201));
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // Once this last flag is set, all nine panels carry the scheme. Calling the method
            // again simply reassigns the same values.
            panelControl3.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// Applies a mid-blue gradient that runs the other way from the other schemes: the bottom
        /// is lighter than the top. Top is (155,193,236) and bottom is (184,212,242), so red rises
        /// by 29, green by 19 and blue by 6 down the panel.
        /// </summary>
        public void ChangeThemeMoneyTwins()
        {
            // Start colour at the top edge of each panel. It is the darker of the two stops in
            // this scheme.
            panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb((byte)(155), (byte)(193), (byte)(236));
            // End colour at the bottom edge. It is the lighter stop, which reverses the light-top,
            // dark-bottom direction used by the London Liquid Sky and Office 2007 schemes.
            panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb((byte)(184), (byte)(212), (byte)(242));
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // Needed for the same reason as in every block: without it the panel would keep its
            // default background instead of this gradient.
            panelControl10.Appearance.Options.UseBackColor = true;

            panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb((byte)(155), (byte)(193), (byte)(236));
            panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb((byte)(184), (byte)(212), (byte)(242));
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;

            panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb((byte)(155), (byte)(193), (byte)(236));
            panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb((byte)(184), (byte)(212), (byte)(242));
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;

            panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb((byte)(155), (byte)(193), (byte)(236));
            panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb((byte)(184), (byte)(212), (byte)(242));
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;

            panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb((byte)(155), (byte)(193), (byte)(236));
            panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb((byte)(184), (byte)(212), (byte)(242));
            panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl1.Appearance.Options.UseBackColor = true;

            // panelControl4 gets the same start and end stops as the other eight panels in this
            // scheme.
            panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb((byte)(155), (byte)(193), (byte)(236));
            panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb((byte)(184), (byte)(212), (byte)(242));
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;

            panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb((byte)(155), (byte)(193), (byte)(236));
            panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb((byte)(184), (byte)(212), (byte)(242));
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;

            panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb((byte)(155), (byte)(193), (byte)(236));
            panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb((byte)(184), (byte)(212), (byte)(242));
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;

            // Final panel of this scheme. After this block, a previous scheme's colours are fully
            // replaced on all nine panels.
            panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb((byte)(155), (byte)(193), (byte)(236));
            panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb((byte)(184), (byte)(212), (byte)(242));
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// Applies the darkest scheme in the file, a deep-blue gradient. It runs from (90,132,204)
        /// at the top to (24,58,141) at the bottom. Each channel falls by 66, 74 and 63
        /// respectively, so the bottom edge is much darker than the top.
        /// </summary>
        public void ChangeThemeOffice2003()
        {
            // The top stop is already a saturated blue, not a near-white, unlike the other four
            // schemes.
            panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb((byte)(90), (byte)(132), (byte)(204));
            // The bottom stop is the darkest colour used anywhere in these methods. Light text
            // drawn on these panels would contrast with this end, while dark text may be hard to
            // read.
            panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb((byte)(24), (byte)(58), (byte)(141));
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // Keeps the panel on the appearance colours above; otherwise the dark gradient would
            // not appear at all.
            panelControl10.Appearance.Options.UseBackColor = true;

            panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb((byte)(90), (byte)(132), (byte)(204));
            panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb((byte)(24), (byte)(58), (byte)(141));
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;

            panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb((byte)(90), (byte)(132), (byte)(204));
            panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb((byte)(24), (byte)(58), (byte)(141));
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;

            panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb((byte)(90), (byte)(132), (byte)(204));
            panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb((byte)(24), (byte)(58), (byte)(141));
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;

            panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb((byte)(90), (byte)(132), (byte)(204));
            panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb((byte)(24), (byte)(58), (byte)(141));
            panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl1.Appearance.Options.UseBackColor = true;

            // panelControl4 block; identical to the other eight panels in this scheme.
            panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb((byte)(90), (byte)(132), (byte)(204));
            panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb((byte)(24), (byte)(58), (byte)(141));
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;

            panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb((byte)(90), (byte)(132), (byte)(204));
            panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb((byte)(24), (byte)(58), (byte)(141));
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;

            panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb((byte)(90), (byte)(132), (byte)(204));
            panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb((byte)(24), (byte)(58), (byte)(141));
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;

            // Last panel of the dark-blue scheme.
            panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb((byte)(90), (byte)(132), (byte)(204));
            panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb((byte)(24), (byte)(58), (byte)(141));
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// Applies a light grey gradient. It starts at (237,238,239) on top and ends at
        /// (195,200,206) at the bottom. The channels drop by 42, 38 and 33, so the three values
        /// stay close together. The result is a neutral grey with only a slight blue tint growing
        /// toward the bottom.
        /// </summary>
        public void ChangeThemeOffice2007Black()
        {
            // Start colour, nearly equal in all three channels, so the top edge appears almost
            // white-grey.
            panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb((byte)(237), (byte)(238), (byte)(239));
            // End colour; the blue channel is the highest of the three, which gives the lower part
            // of the panel its faint cool tint.
            panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb((byte)(195), (byte)(200), (byte)(206));
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // Required, as in the other schemes, for the grey gradient to replace the panel's
            // default background.
            panelControl10.Appearance.Options.UseBackColor = true;

            panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb((byte)(237), (byte)(238), (byte)(239));
            panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb((byte)(195), (byte)(200), (byte)(206));
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;

            panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb((byte)(237), (byte)(238), (byte)(239));
            panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb((byte)(195), (byte)(200), (byte)(206));
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;

            panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb((byte)(237), (byte)(238), (byte)(239));
            panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb((byte)(195), (byte)(200), (byte)(206));
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;

            // panelControl1 takes the same two grey stops as every other panel here.
            panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb((byte)(237), (byte)(238), (byte)(239));
            panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb((byte)(195), (byte)(200), (byte)(206));
            panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl1.Appearance.Options.UseBackColor = true;

            panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb((byte)(237), (byte)(238), (byte)(239));
            panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb((byte)(195), (byte)(200), (byte)(206));
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;

            panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb((byte)(237), (byte)(238), (byte)(239));
            panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb((byte)(195), (byte)(200), (byte)(206));
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;

            panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb((byte)(237), (byte)(238), (byte)(239));
            panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb((byte)(195), (byte)(200), (byte)(206));
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;

            // Last panel of the grey scheme.
            panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb((byte)(237), (byte)(238), (byte)(239));
            panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb((byte)(195), (byte)(200), (byte)(206));
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// Applies a light blue gradient from (224,237,255) at the top to (178,212,255) at the
        /// bottom. Blue stays at its maximum of 255 in both stops, while red falls by 46 and green
        /// by 25. As a result the colour grows more saturated blue toward the bottom without
        /// getting much darker.
        /// </summary>
        public void ChangeThemeOffice2007Blue()
        {
            // Start colour; the blue channel is already at its 255 ceiling. Any tint change in
            // this scheme must therefore come from the red and green channels.
            panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb((byte)(224), (byte)(237), (byte)(255));
            // End colour with blue still at 255. Only red and green decrease, which is what shifts
            // the panel from pale to stronger blue down its height.
            panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb((byte)(178), (byte)(212), (byte)(255));
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // Without this flag the light blue gradient would be ignored and the default
            // background shown.
            panelControl10.Appearance.Options.UseBackColor = true;

            panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb((byte)(224), (byte)(237), (byte)(255));
            panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb((byte)(178), (byte)(212), (byte)(255));
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;

            panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb((byte)(224), (byte)(237), (byte)(255));
            panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb((byte)(178), (byte)(212), (byte)(255));
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;

            panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb((byte)(224), (byte)(237), (byte)(255));
            panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb((byte)(178), (byte)(212), (byte)(255));
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;

            panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb((byte)(224), (byte)(237), (byte)(255));
            panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb((byte)(178), (byte)(212), (byte)(255));
            panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl1.Appearance.Options.UseBackColor = true;

            // panelControl4 block, matching the other eight panels in this scheme.
            panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb((byte)(224), (byte)(237), (byte)(255));
            panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb((byte)(178), (byte)(212), (byte)(255));
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;

            panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb((byte)(224), (byte)(237), (byte)(255));
            panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb((byte)(178), (byte)(212), (byte)(255));
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;

            panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb((byte)(224), (byte)(237), (byte)(255));
            panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb((byte)(178), (byte)(212), (byte)(255));
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;

            // Last of the nine panels for this scheme, in the same order as in the other four
            // methods.
            panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb((byte)(224), (byte)(237), (byte)(255));
            panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb((byte)(178), (byte)(212), (byte)(255));
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // After this line all nine panels show the light blue gradient until another of these
            // methods is called and overwrites the same four properties.
            panelControl3.Appearance.Options.UseBackColor = true;
        }
    }
}
