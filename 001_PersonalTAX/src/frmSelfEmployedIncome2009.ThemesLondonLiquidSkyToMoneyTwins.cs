/*
 * Gives the self-employed income form two alternative colour schemes by writing the same four
 * appearance settings onto a fixed set of seventeen DevExpress panels: pnl_Buttons and
 * panelControl1 through panelControl16. Each method sets a start colour, an end colour, a vertical
 * gradient and the flag that makes the panel use those colours, so each panel paints as a
 * top-to-bottom blend. The two methods touch exactly the same controls and properties, so neither
 * depends on the other having run, and whichever was called last decides the look. Nothing here
 * keeps state of its own, and every listed panel must already exist before either method is
 * called.
 */
using PT_WinDataLayer;
using PT_BusinessLayer;
using DevExpress.XtraEditors;

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2009 : frm_Master
    {
        /// <summary>
        /// Applies a light-to-darker vertical blend. Every panel starts at RGB 237,240,253 at the
        /// top and ends at 166,181,201 at the bottom, so the red, green and blue channels drop by
        /// 71, 59 and 52. A panel left out of this list keeps whatever colours it had before,
        /// including those from ChangeThemeMoneyTwins, because nothing here resets controls it does
        /// not name.
        /// </summary>
        public void ChangeThemeLondonLiquidSky()
        {
            // BackColor is the gradient's starting colour, so with a vertical gradient mode it is
            // the colour along the top edge.
            this.pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            // BackColor2 is the colour the gradient blends toward, so it is the colour along the
            // bottom edge. Here it is darker than BackColor in every channel.
            this.pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            // Vertical mode runs the blend from top to bottom. A taller panel spreads the same two
            // colours over more pixels rather than repeating them.
            this.pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // Unless UseBackColor is true, the appearance's colours are ignored and the panel
            // keeps the colours its skin supplies. This flag must go with the colour assignments
            // for any of them to show.
            this.pnl_Buttons.Appearance.Options.UseBackColor = true;
            // The remaining panels repeat the same four settings. To add a panel to this theme,
            // copy all four lines. If a panel is added here but not to ChangeThemeMoneyTwins, it
            // keeps this method's colours after a switch to the other theme.
            this.panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            this.panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            this.panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;
            this.panelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            this.panelControl12.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            this.panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl12.Appearance.Options.UseBackColor = true;
            this.panelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            this.panelControl13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            this.panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl13.Appearance.Options.UseBackColor = true;
            this.panelControl14.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            this.panelControl14.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            this.panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl14.Appearance.Options.UseBackColor = true;
            this.panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            this.panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            this.panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl15.Appearance.Options.UseBackColor = true;
            // panelControl16 is the last control in the list. The same seventeen controls appear
            // in ChangeThemeMoneyTwins, which lets each theme fully overwrite the other.
            this.panelControl16.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            this.panelControl16.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            this.panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl16.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// Applies a darker-to-lighter vertical blend, the reverse direction of
        /// ChangeThemeLondonLiquidSky. The top edge is RGB 155,193,236 and the bottom is
        /// 184,212,242, so the channels rise by 29, 19 and 6. It writes the same properties on the
        /// same panels, so calling it after the other method replaces every colour that method set.
        /// </summary>
        public void ChangeThemeMoneyTwins()
        {
            // pnl_Buttons is themed first, as in the other method. The order of panels has no
            // effect on the result, since each group of assignments touches only its own control.
            this.pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(155, 193, 236);
            this.pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(184, 212, 242);
            this.pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // UseBackColor is set to true here as well, and neither method ever sets it back to
            // false. Once either theme has run, the panels keep painting from their appearance
            // colours rather than the skin's.
            this.pnl_Buttons.Appearance.Options.UseBackColor = true;
            this.panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(155, 193, 236);
            this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(184, 212, 242);
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(155, 193, 236);
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(184, 212, 242);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(155, 193, 236);
            this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(184, 212, 242);
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(155, 193, 236);
            this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(184, 212, 242);
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(155, 193, 236);
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(184, 212, 242);
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(155, 193, 236);
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(184, 212, 242);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(155, 193, 236);
            this.panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(184, 212, 242);
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(155, 193, 236);
            this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(184, 212, 242);
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(155, 193, 236);
            this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(184, 212, 242);
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(155, 193, 236);
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(184, 212, 242);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(155, 193, 236);
            this.panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(184, 212, 242);
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;
            this.panelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(155, 193, 236);
            this.panelControl12.Appearance.BackColor2 = System.Drawing.Color.FromArgb(184, 212, 242);
            this.panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl12.Appearance.Options.UseBackColor = true;
            this.panelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(155, 193, 236);
            this.panelControl13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(184, 212, 242);
            this.panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl13.Appearance.Options.UseBackColor = true;
            this.panelControl14.Appearance.BackColor = System.Drawing.Color.FromArgb(155, 193, 236);
            this.panelControl14.Appearance.BackColor2 = System.Drawing.Color.FromArgb(184, 212, 242);
            this.panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl14.Appearance.Options.UseBackColor = true;
            this.panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(155, 193, 236);
            this.panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(184, 212, 242);
            this.panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl15.Appearance.Options.UseBackColor = true;
            // panelControl16 completes the set of seventeen. Any change to the list of panels, or
            // to these four properties, needs the matching change in ChangeThemeLondonLiquidSky so
            // that switching between the themes stays complete.
            this.panelControl16.Appearance.BackColor = System.Drawing.Color.FromArgb(155, 193, 236);
            this.panelControl16.Appearance.BackColor2 = System.Drawing.Color.FromArgb(184, 212, 242);
            this.panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl16.Appearance.Options.UseBackColor = true;
        }
    }
}
