/*
 * Recolors the form's button panel and sixteen other panel controls so that they fit one of two
 * color schemes. Each scheme sets the same four appearance properties on each panel: a top color,
 * a bottom color, a vertical gradient, and the flag that makes the panel use those colors. The two
 * methods write to the same seventeen controls. Calling either one after the other replaces every
 * color the first one set, so the last call decides the look. No state is kept between calls, and
 * the methods can be called in any order and as often as needed.
 */
namespace Personal_TAX {
    using DevExpress.XtraEditors;

    public partial class frmSelfEmployedIncome2012 : frm_Master {
        /// <summary>
        /// Paints the seventeen panels with a blue vertical gradient. Each panel gets a four-step
        /// block that is identical except for the control it targets, so a new panel is added by
        /// copying one block. The same panel must also be added to ChangeThemeOffice2007Silver, or
        /// it will keep the blue colors after a switch to silver.
        /// </summary>
        public void ChangeThemeOffice2007Blue() {
            // BackColor is the starting color of the gradient. With a vertical gradient it is
            // drawn at the top edge of the panel.
            this.pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(0xe0, 0xed, 0xff);
            // BackColor2 is the ending color, drawn at the bottom edge. Its channels are equal to
            // or below those of BackColor. For example, red goes from 0xe0 (224) to 0xb2 (178),
            // and blue stays at 0xff (255), so the panel darkens from top to bottom.
            this.pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0xb2, 0xd4, 0xff);
            // Vertical mode blends from BackColor at the top to BackColor2 at the bottom, so the
            // two colors above must keep that order. Swapping them turns the gradient upside down.
            this.pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // DevExpress draws an appearance's BackColor only when UseBackColor is true. If this
            // flag is dropped, the colors above are stored but the panel keeps painting with its
            // default look.
            this.pnl_Buttons.Appearance.Options.UseBackColor = true;
            // panelControl10 gets the same four settings as pnl_Buttons, in the same order. The
            // order of the steps within a block does not matter, because each one sets an
            // independent property.
            this.panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(0xe0, 0xed, 0xff);
            this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0xb2, 0xd4, 0xff);
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(0xe0, 0xed, 0xff);
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0xb2, 0xd4, 0xff);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(0xe0, 0xed, 0xff);
            this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0xb2, 0xd4, 0xff);
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(0xe0, 0xed, 0xff);
            this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0xb2, 0xd4, 0xff);
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;
            // The panels are not listed in number order here. Each block stands alone, so the
            // order in which the panels are visited has no effect on the result.
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(0xe0, 0xed, 0xff);
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0xb2, 0xd4, 0xff);
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(0xe0, 0xed, 0xff);
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0xb2, 0xd4, 0xff);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(0xe0, 0xed, 0xff);
            this.panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0xb2, 0xd4, 0xff);
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(0xe0, 0xed, 0xff);
            this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0xb2, 0xd4, 0xff);
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(0xe0, 0xed, 0xff);
            this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0xb2, 0xd4, 0xff);
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(0xe0, 0xed, 0xff);
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0xb2, 0xd4, 0xff);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            // panelControl11 through panelControl14 continue the same pattern with the same blue
            // pair of colors.
            this.panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(0xe0, 0xed, 0xff);
            this.panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0xb2, 0xd4, 0xff);
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;
            this.panelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(0xe0, 0xed, 0xff);
            this.panelControl12.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0xb2, 0xd4, 0xff);
            this.panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl12.Appearance.Options.UseBackColor = true;
            this.panelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(0xe0, 0xed, 0xff);
            this.panelControl13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0xb2, 0xd4, 0xff);
            this.panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl13.Appearance.Options.UseBackColor = true;
            // panelControl14 is followed directly by panelControl16 in this method, and in
            // ChangeThemeOffice2007Silver as well. Both methods therefore cover the same set of
            // controls.
            this.panelControl14.Appearance.BackColor = System.Drawing.Color.FromArgb(0xe0, 0xed, 0xff);
            this.panelControl14.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0xb2, 0xd4, 0xff);
            this.panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl14.Appearance.Options.UseBackColor = true;
            this.panelControl16.Appearance.BackColor = System.Drawing.Color.FromArgb(0xe0, 0xed, 0xff);
            this.panelControl16.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0xb2, 0xd4, 0xff);
            this.panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl16.Appearance.Options.UseBackColor = true;
            // panelControl17 is the last block of the blue scheme. Any panel added here needs a
            // matching block at the end of the silver method.
            this.panelControl17.Appearance.BackColor = System.Drawing.Color.FromArgb(0xe0, 0xed, 0xff);
            this.panelControl17.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0xb2, 0xd4, 0xff);
            this.panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl17.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// Paints the same seventeen panels as ChangeThemeOffice2007Blue, using a silver-gray
        /// vertical gradient instead of the blue one. Only the two color values differ between the
        /// methods. The gradient mode and the UseBackColor flag are set again here, so this method
        /// gives the full look even if the blue method was never called first.
        /// </summary>
        public void ChangeThemeOffice2007Silver() {
            // This is the top color of the silver gradient, shared by every panel in this method.
            this.pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(0xf4, 0xf7, 0xf7);
            // This is the bottom color. Each channel is lower than the top color, so the panel
            // darkens downward. For example, green goes from 0xf7 (247) to 0xe2 (226), and blue
            // goes from 0xf7 (247) to 0xe9 (233).
            this.pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0xdd, 0xe2, 0xe9);
            // The mode is set again even though the blue method sets the same value. This keeps
            // the result correct when this method is the first or only theme call.
            this.pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // Without this flag, the silver colors would be ignored and the panel would not switch
            // away from its default look.
            this.pnl_Buttons.Appearance.Options.UseBackColor = true;
            this.panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(0xf4, 0xf7, 0xf7);
            this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0xdd, 0xe2, 0xe9);
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(0xf4, 0xf7, 0xf7);
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0xdd, 0xe2, 0xe9);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            // The panels are visited in a different order than in the blue method. The outcome is
            // the same because every block writes only to its own control.
            this.panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(0xf4, 0xf7, 0xf7);
            this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0xdd, 0xe2, 0xe9);
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(0xf4, 0xf7, 0xf7);
            this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0xdd, 0xe2, 0xe9);
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(0xf4, 0xf7, 0xf7);
            this.panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0xdd, 0xe2, 0xe9);
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(0xf4, 0xf7, 0xf7);
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0xdd, 0xe2, 0xe9);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            // panelControl1 gets the silver pair of colors. This replaces any blue values left
            // from a previous call.
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(0xf4, 0xf7, 0xf7);
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0xdd, 0xe2, 0xe9);
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(0xf4, 0xf7, 0xf7);
            this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0xdd, 0xe2, 0xe9);
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;
            this.panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(0xf4, 0xf7, 0xf7);
            this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0xdd, 0xe2, 0xe9);
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            // panelControl3 and the panels after it complete the set, matching the controls
            // changed in the blue method one for one.
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(0xf4, 0xf7, 0xf7);
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0xdd, 0xe2, 0xe9);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(0xf4, 0xf7, 0xf7);
            this.panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0xdd, 0xe2, 0xe9);
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;
            this.panelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(0xf4, 0xf7, 0xf7);
            this.panelControl12.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0xdd, 0xe2, 0xe9);
            this.panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl12.Appearance.Options.UseBackColor = true;
            this.panelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(0xf4, 0xf7, 0xf7);
            this.panelControl13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0xdd, 0xe2, 0xe9);
            this.panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl13.Appearance.Options.UseBackColor = true;
            // panelControl16 comes before panelControl14 here, which is the reverse of the blue
            // method. This does not change the result.
            this.panelControl16.Appearance.BackColor = System.Drawing.Color.FromArgb(0xf4, 0xf7, 0xf7);
            this.panelControl16.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0xdd, 0xe2, 0xe9);
            this.panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl16.Appearance.Options.UseBackColor = true;
            this.panelControl14.Appearance.BackColor = System.Drawing.Color.FromArgb(0xf4, 0xf7, 0xf7);
            this.panelControl14.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0xdd, 0xe2, 0xe9);
            this.panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl14.Appearance.Options.UseBackColor = true;
            // panelControl17 closes the silver scheme. After this line, all seventeen panels carry
            // the silver gradient and none keeps colors from the blue scheme.
            this.panelControl17.Appearance.BackColor = System.Drawing.Color.FromArgb(0xf4, 0xf7, 0xf7);
            this.panelControl17.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0xdd, 0xe2, 0xe9);
            this.panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl17.Appearance.Options.UseBackColor = true;
        }
    }
}
