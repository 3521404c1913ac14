/*
 * Gives the self-employed income form two alternative color schemes by painting one fixed set of
 * eighteen DevExpress panels with a two-color vertical gradient background. Each scheme method
 * walks the panels in the same order: pnl_Buttons first, then panelControl10, 2, 9, 8, 1, 4, 5, 6,
 * 7, 3 and 11 through 17. It writes the same four appearance properties on each panel. The methods
 * share no state beyond the panels' appearance objects, so whichever one is called last decides
 * the look, and calling either one twice has the same effect as calling it once. Neither method
 * saves or restores the colors a panel had before.
 */
using System.Windows.Forms;
using DevExpress.LookAndFeel;

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2010 : frm_Master
    {
        /// <summary>
        /// Paints every panel with a gradient whose top color, RGB 154,170,212, is lower in each
        /// component than the bottom color 251,252,253, so each panel lightens from top to bottom.
        /// All eighteen panel fields must already reference live controls. A null field throws
        /// NullReferenceException at its own line, which leaves the panels before it recolored and
        /// the panels after it unchanged.
        /// </summary>
        public void ChangeThemeStardust()
        {
            // BackColor is the gradient's start color, and in vertical mode it is drawn along the
            // panel's top edge.
            pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(154, 170, 212);
            // BackColor2 is the end color, reached at the bottom edge. These two values are the
            // only colors this scheme uses, so changing the scheme means editing them in every
            // block below, not just this one.
            pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(251, 252, 253);
            // Vertical mode blends along the panel's height, so each row of pixels has a single
            // color. For a panel 100 pixels high, red moves about 0.97 units per pixel, from 154
            // up toward 251.
            pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // Marks the appearance's own background as in use; without it the colors above can be
            // ignored in favor of the control's default painting.
            pnl_Buttons.Appearance.Options.UseBackColor = true;
            // Each panel from here repeats the four assignments made for pnl_Buttons. The visiting
            // order has no effect on the result, because no assignment reads a value written by
            // another.
            this.panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(154, 170, 212);
            this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(251, 252, 253);
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(154, 170, 212);
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(251, 252, 253);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(154, 170, 212);
            this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(251, 252, 253);
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(154, 170, 212);
            this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(251, 252, 253);
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;
            // panelControl1 gets the same values. A panel added to the form is not themed until a
            // matching block is added here and in ChangeThemeStyle3D.
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(154, 170, 212);
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(251, 252, 253);
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(154, 170, 212);
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(251, 252, 253);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(154, 170, 212);
            this.panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(251, 252, 253);
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(154, 170, 212);
            this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(251, 252, 253);
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(154, 170, 212);
            this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(251, 252, 253);
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(154, 170, 212);
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(251, 252, 253);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            // panelControl11 through panelControl17 follow in numeric order. A panel kept in one
            // method but left out of the other would keep the previous scheme's colors after a
            // switch, because nothing here clears old values.
            this.panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(154, 170, 212);
            this.panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(251, 252, 253);
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;
            this.panelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(154, 170, 212);
            this.panelControl12.Appearance.BackColor2 = System.Drawing.Color.FromArgb(251, 252, 253);
            this.panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl12.Appearance.Options.UseBackColor = true;
            this.panelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(154, 170, 212);
            this.panelControl13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(251, 252, 253);
            this.panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl13.Appearance.Options.UseBackColor = true;
            this.panelControl14.Appearance.BackColor = System.Drawing.Color.FromArgb(154, 170, 212);
            this.panelControl14.Appearance.BackColor2 = System.Drawing.Color.FromArgb(251, 252, 253);
            this.panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl14.Appearance.Options.UseBackColor = true;
            this.panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(154, 170, 212);
            this.panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(251, 252, 253);
            this.panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl15.Appearance.Options.UseBackColor = true;
            this.panelControl16.Appearance.BackColor = System.Drawing.Color.FromArgb(154, 170, 212);
            this.panelControl16.Appearance.BackColor2 = System.Drawing.Color.FromArgb(251, 252, 253);
            this.panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl16.Appearance.Options.UseBackColor = true;
            // Last block of the scheme. After the method returns, all eighteen panels hold
            // identical appearance values.
            this.panelControl17.Appearance.BackColor = System.Drawing.Color.FromArgb(154, 170, 212);
            this.panelControl17.Appearance.BackColor2 = System.Drawing.Color.FromArgb(251, 252, 253);
            this.panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl17.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// Second scheme, with the same panels, order and properties as ChangeThemeStardust and
        /// only the two colors changed. Calling it after that method therefore replaces that look
        /// completely, and the reverse also holds. The top color 90,132,204 is higher in each
        /// component than the bottom color 24,58,141, so each panel darkens toward its bottom edge,
        /// the opposite direction from the other scheme.
        /// </summary>
        public void ChangeThemeStyle3D()
        {
            // Start color drawn at the top edge; it is lighter than the end color by 66, 74 and 63
            // in red, green and blue.
            pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            // End color at the bottom edge. As in the other scheme, it must be changed in all
            // eighteen blocks to keep the panels matching.
            pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            // Vertical blending again: at 100 pixels high, the red component drops about 0.66 per
            // pixel, from 90 to 24.
            pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // Needed here too, so that the custom gradient is used rather than the default
            // background.
            pnl_Buttons.Appearance.Options.UseBackColor = true;
            // The remaining seventeen panels follow the same order as in the Stardust method, so
            // each panel's block sits at the same position in both methods. Adding or removing a
            // panel means doing so in both places.
            this.panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;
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
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            // The blocks for panelControl11 to panelControl17 mirror those in the Stardust method
            // one for one, differing only in the two color values.
            this.panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;
            this.panelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl12.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl12.Appearance.Options.UseBackColor = true;
            this.panelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl13.Appearance.Options.UseBackColor = true;
            this.panelControl14.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl14.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl14.Appearance.Options.UseBackColor = true;
            this.panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl15.Appearance.Options.UseBackColor = true;
            this.panelControl16.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl16.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl16.Appearance.Options.UseBackColor = true;
            // Final panel. Once this block runs, the whole form shows the second scheme; no return
            // value or event signals completion, so callers can only rely on the method returning
            // normally.
            this.panelControl17.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl17.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl17.Appearance.Options.UseBackColor = true;
        }
    }
}
