/*
 * Recolors a fixed set of fourteen panels on the self-employed-income form with a two-color
 * vertical gradient, one public method per theme. Each theme method walks the same panels in the
 * same order, pnl_Buttons first and then panelControl1 through panelControl13. It sets the same
 * four appearance properties on each, and only the two color values differ between methods. The
 * methods share no state beyond the panels themselves and need no call order. Each call fully
 * overwrites what an earlier call set, so the theme applied last is the one shown. A panel added
 * to the themed set needs its four-line block in all three methods, or it keeps whatever colors it
 * already had.
 */
namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome : frm_Master
    {


        /// <summary>
        /// Applies FromArgb(87, 201, 255) as the start color and FromArgb(23, 165, 242) as the end
        /// color to every themed panel. FromArgb takes red, green and blue components in that
        /// order, each from 0 to 255, with full opacity. An out-of-range component would throw
        /// ArgumentException at that line, leaving earlier panels recolored and later ones
        /// unchanged.
        /// </summary>
        public void ChangeThemeGlassOceans()
        {
            // BackColor is the gradient's start color. With Vertical mode it sits along the top
            // edge and blends into BackColor2 along the bottom edge. Here every component drops
            // from start to end (87 to 23, 201 to 165, 255 to 242), so each panel darkens toward
            // its bottom.
            this.pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 201, 255);
            this.pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(23, 165, 242);
            // Vertical mode runs the blend from top to bottom, so color changes with height and
            // stays constant across the width. The other LinearGradientMode values would run it
            // horizontally or diagonally instead.
            this.pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // Setting UseBackColor makes the appearance object draw the colors assigned above
            // instead of its default background. Without this flag, the BackColor and BackColor2
            // values would be stored but not used for painting.
            this.pnl_Buttons.Appearance.Options.UseBackColor = true;


            // The remaining panels get the identical four-step block, listed in the order 10, 2,
            // 9, 8, 1, 4 and so on. That order has no effect, since each block touches only its
            // own panel.
            this.panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 201, 255);
            this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(23, 165, 242);
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;

            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 201, 255);
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(23, 165, 242);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;

            this.panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 201, 255);
            this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(23, 165, 242);
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;

            this.panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 201, 255);
            this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(23, 165, 242);
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;

            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 201, 255);
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(23, 165, 242);
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;

            // Every FromArgb call within one method yields an equal Color value, because Color is
            // a struct compared by its components. All panels in one theme therefore end up with
            // exactly the same pair of colors.
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 201, 255);
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(23, 165, 242);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;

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

            this.panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 201, 255);
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(23, 165, 242);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;

            this.panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 201, 255);
            this.panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(23, 165, 242);
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;

            this.panelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 201, 255);
            this.panelControl12.Appearance.BackColor2 = System.Drawing.Color.FromArgb(23, 165, 242);
            this.panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl12.Appearance.Options.UseBackColor = true;

            this.panelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 201, 255);
            this.panelControl13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(23, 165, 242);
            this.panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // panelControl13 closes the set. Together with pnl_Buttons and panelControl1 through
            // panelControl12 this makes fourteen panels, and the same fourteen appear in each
            // theme method.
            this.panelControl13.Appearance.Options.UseBackColor = true;
        }



        /// <summary>
        /// Uses the same panel set and properties as ChangeThemeGlassOceans, with start color
        /// FromArgb(246, 249, 254) and end color FromArgb(165, 220, 255). The start components are
        /// all near the 255 maximum, while the end drops red to 165 and green to 220. Each panel is
        /// therefore lighter at the top than at the bottom.
        /// </summary>
        public void ChangeThemeiMaginary()
        {
            this.pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            this.pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            this.pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnl_Buttons.Appearance.Options.UseBackColor = true;

            this.panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;

            // Like every block, this one sets both colors, the mode and the flag anew. Switching
            // to this theme from either other theme never leaves a color from the earlier theme on
            // any listed panel.
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;

            this.panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;

            this.panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;

            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;

            this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;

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

            this.panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;

            this.panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            this.panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;

            this.panelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            this.panelControl12.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            this.panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl12.Appearance.Options.UseBackColor = true;

            this.panelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            this.panelControl13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            this.panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl13.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// Third theme, with start color FromArgb(239, 252, 255) and end color FromArgb(185, 223,
        /// 248). Compared with ChangeThemeiMaginary, red runs 239 to 185 here versus 246 to 165
        /// there, so this gradient spans a narrower range of red from top to bottom.
        /// </summary>
        public void ChangeThemeLilian()
        {
            // As in the other methods, only appearance properties change. Panel size, position,
            // text and child controls are left untouched, so switching themes changes only how the
            // panels are painted.
            this.pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            this.pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            this.pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnl_Buttons.Appearance.Options.UseBackColor = true;

            this.panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;

            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            // GradientMode is Vertical in all three themes, so only the color pairs tell one theme
            // from another. Changing a theme's direction means editing every panel's block in that
            // method.
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;

            this.panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;

            this.panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;

            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;

            this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;

            this.panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            this.panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;

            this.panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;

            this.panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;

            this.panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;

            this.panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            this.panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;

            this.panelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            this.panelControl12.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            this.panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl12.Appearance.Options.UseBackColor = true;

            this.panelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            this.panelControl13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            this.panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // The flag is set to true in every theme and never cleared in this file. Once any
            // theme method has run, each listed panel keeps drawing its own gradient until another
            // theme method overwrites the colors.
            this.panelControl13.Appearance.Options.UseBackColor = true;
        }
    }
}
