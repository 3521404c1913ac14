/*
 * Repaints panels on the self-employed income form with one of two fixed vertical two-color
 * gradients, one per public method. Each method walks a hard-coded set of panel fields and, for
 * each one, sets a start color, an end color, a vertical gradient direction and the flag that
 * makes the panel use these colors. The two methods share no state besides the panels themselves,
 * so whichever ran last decides how each panel it touches looks. The sets are not identical: the
 * iMaginary method also paints panelControl16 and panelControl17, which the Glass Oceans method
 * leaves unchanged.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2010 : frm_Master
    {
        /// <summary>
        /// Applies the Glass Oceans gradient to pnl_Buttons and panelControl1 through
        /// panelControl15, with (87, 201, 255) as the start color and (23, 165, 242) as the end
        /// color. The panel fields must already be constructed when this runs, or the first member
        /// access throws NullReferenceException. This method does not set panelControl16 or
        /// panelControl17, so calling it after ChangeThemeiMaginary leaves those two panels in the
        /// iMaginary colors.
        /// </summary>
        public void ChangeThemeGlassOceans()
        {
            // BackColor is the gradient's start color and BackColor2 its end color. Every panel in
            // this method gets the same literal pair, so changing the theme means editing each of
            // these lines rather than one shared value.
            this.pnl_Buttons.Appearance.BackColor = Color.FromArgb(87, 201, 255);
            // Each channel falls from the start color to the end color: red 87 to 23, green 201 to
            // 165, blue 255 to 242. The panel therefore darkens evenly across all three channels.
            this.pnl_Buttons.Appearance.BackColor2 =Color.FromArgb(23, 165, 242);
            // Vertical mode blends from top to bottom, so the start color sits at the panel's top
            // edge and the end color at its bottom edge.
            this.pnl_Buttons.Appearance.GradientMode = LinearGradientMode.Vertical;
            // The use flag tells the panel to draw with the appearance colors set above rather
            // than its default look.
            this.pnl_Buttons.Appearance.Options.UseBackColor = true;

            // Each block writes only its own panel's appearance, so the order of blocks in this
            // method does not change the result.
            this.panelControl10.Appearance.BackColor = Color.FromArgb(87, 201, 255);
            this.panelControl10.Appearance.BackColor2 = Color.FromArgb(23, 165, 242);
            this.panelControl10.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;

            this.panelControl2.Appearance.BackColor =Color.FromArgb(87, 201, 255);
            this.panelControl2.Appearance.BackColor2 = Color.FromArgb(23, 165, 242);
            this.panelControl2.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;

            this.panelControl9.Appearance.BackColor =Color.FromArgb(87, 201, 255);
            this.panelControl9.Appearance.BackColor2 = Color.FromArgb(23, 165, 242);
            this.panelControl9.Appearance.GradientMode =LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;

            this.panelControl8.Appearance.BackColor = Color.FromArgb(87, 201, 255);
            this.panelControl8.Appearance.BackColor2 = Color.FromArgb(23, 165, 242);
            this.panelControl8.Appearance.GradientMode =LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;

            this.panelControl1.Appearance.BackColor =Color.FromArgb(87, 201, 255);
            this.panelControl1.Appearance.BackColor2 =Color.FromArgb(23, 165, 242);
            this.panelControl1.Appearance.GradientMode =LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;

            this.panelControl4.Appearance.BackColor =Color.FromArgb(87, 201, 255);
            this.panelControl4.Appearance.BackColor2 =Color.FromArgb(23, 165, 242);
            this.panelControl4.Appearance.GradientMode =LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;

            this.panelControl5.Appearance.BackColor = Color.FromArgb(87, 201, 255);
            this.panelControl5.Appearance.BackColor2 =Color.FromArgb(23, 165, 242);
            this.panelControl5.Appearance.GradientMode =LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;

            this.panelControl6.Appearance.BackColor = Color.FromArgb(87, 201, 255);
            this.panelControl6.Appearance.BackColor2 =Color.FromArgb(23, 165, 242);
            this.panelControl6.Appearance.GradientMode =LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;

            this.panelControl7.Appearance.BackColor = Color.FromArgb(87, 201, 255);
            this.panelControl7.Appearance.BackColor2 =Color.FromArgb(23, 165, 242);
            this.panelControl7.Appearance.GradientMode =LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;

            this.panelControl3.Appearance.BackColor =Color.FromArgb(87, 201, 255);
            this.panelControl3.Appearance.BackColor2 =Color.FromArgb(23, 165, 242);
            this.panelControl3.Appearance.GradientMode =LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;

            this.panelControl11.Appearance.BackColor =Color.FromArgb(87, 201, 255);
            this.panelControl11.Appearance.BackColor2 =Color.FromArgb(23, 165, 242);
            this.panelControl11.Appearance.GradientMode =LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;

            this.panelControl12.Appearance.BackColor =Color.FromArgb(87, 201, 255);
            this.panelControl12.Appearance.BackColor2 =Color.FromArgb(23, 165, 242);
            this.panelControl12.Appearance.GradientMode =LinearGradientMode.Vertical;
            this.panelControl12.Appearance.Options.UseBackColor = true;

            this.panelControl13.Appearance.BackColor = Color.FromArgb(87, 201, 255);
            this.panelControl13.Appearance.BackColor2 = Color.FromArgb(23, 165, 242);
            this.panelControl13.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl13.Appearance.Options.UseBackColor = true;

            this.panelControl14.Appearance.BackColor = Color.FromArgb(87, 201, 255);
            this.panelControl14.Appearance.BackColor2 =Color.FromArgb(23, 165, 242);
            this.panelControl14.Appearance.GradientMode =LinearGradientMode.Vertical;
            this.panelControl14.Appearance.Options.UseBackColor = true;

            this.panelControl15.Appearance.BackColor =Color.FromArgb(87, 201, 255);
            this.panelControl15.Appearance.BackColor2 =Color.FromArgb(23, 165, 242);
            this.panelControl15.Appearance.GradientMode =LinearGradientMode.Vertical;
            this.panelControl15.Appearance.Options.UseBackColor = true;

            this.panelControl6.Appearance.BackColor =Color.FromArgb(87, 201, 255);
            this.panelControl6.Appearance.BackColor2 = Color.FromArgb(23, 165, 242);
            this.panelControl6.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;

            this.panelControl7.Appearance.BackColor = Color.FromArgb(87, 201, 255);
            this.panelControl7.Appearance.BackColor2 = Color.FromArgb(23, 165, 242);
            this.panelControl7.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// Applies the iMaginary gradient to pnl_Buttons and panelControl1 through panelControl17,
        /// with (246, 249, 254) as the start color and (165, 220, 255) as the end color. It writes
        /// the same four settings per panel as ChangeThemeGlassOceans, so on every panel both
        /// methods touch, either call fully replaces the other's colors. The two extra panels at
        /// the end are the only difference in coverage.
        /// </summary>
        public void ChangeThemeiMaginary()
    {
      this.pnl_Buttons.Appearance.BackColor =Color.FromArgb(246, 249, 254);
      // Red drops from 246 to 165 and green from 249 to 220, while blue rises slightly from 254 to
      // 255. The fade therefore comes almost entirely from the red and green channels.
      this.pnl_Buttons.Appearance.BackColor2= Color.FromArgb(165, 220, 255);
      // As in the Glass Oceans method, the blend runs from the top edge (start color) to the
      // bottom edge (end color).
      this.pnl_Buttons.Appearance.GradientMode =LinearGradientMode.Vertical;
      this.pnl_Buttons.Appearance.Options.UseBackColor = true;

      this.panelControl10.Appearance.BackColor = Color.FromArgb(246, 249, 254);
      this.panelControl10.Appearance.BackColor2= Color.FromArgb(165, 220, 255);
      this.panelControl10.Appearance.GradientMode =LinearGradientMode.Vertical;
      this.panelControl10.Appearance.Options.UseBackColor = true;

            this.panelControl2.Appearance.BackColor = Color.FromArgb(246, 249, 254);
            this.panelControl2.Appearance.BackColor2= Color.FromArgb(165, 220, 255);
            this.panelControl2.Appearance.GradientMode =LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;

            this.panelControl9.Appearance.BackColor = Color.FromArgb(246, 249, 254);
            this.panelControl9.Appearance.BackColor2= Color.FromArgb(165, 220, 255);
            this.panelControl9.Appearance.GradientMode =LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;

            this.panelControl8.Appearance.BackColor = Color.FromArgb(246, 249, 254);
            this.panelControl8.Appearance.BackColor2= Color.FromArgb(165, 220, 255);
            this.panelControl8.Appearance.GradientMode =LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;

            this.panelControl1.Appearance.BackColor =Color.FromArgb(246, 249, 254);
            this.panelControl1.Appearance.BackColor2 = Color.FromArgb(165, 220, 255);
            this.panelControl1.Appearance.GradientMode =LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;

            this.panelControl4.Appearance.BackColor =Color.FromArgb(246, 249, 254);
            this.panelControl4.Appearance.BackColor2 =Color.FromArgb(165, 220, 255);
            this.panelControl4.Appearance.GradientMode =LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;

            this.panelControl5.Appearance.BackColor =Color.FromArgb(246, 249, 254);
            this.panelControl5.Appearance.BackColor2 = Color.FromArgb(165, 220, 255);
            this.panelControl5.Appearance.GradientMode =LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;

            this.panelControl6.Appearance.BackColor =Color.FromArgb(246, 249, 254);
            this.panelControl6.Appearance.BackColor2 =Color.FromArgb(165, 220, 255);
            this.panelControl6.Appearance.GradientMode =LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;

            this.panelControl7.Appearance.BackColor =Color.FromArgb(246, 249, 254);
            this.panelControl7.Appearance.BackColor2 =Color.FromArgb(165, 220, 255);
            this.panelControl7.Appearance.GradientMode =LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;

            this.panelControl3.Appearance.BackColor = Color.FromArgb(246, 249, 254);
            this.panelControl3.Appearance.BackColor2 = Color.FromArgb(165, 220, 255);
            this.panelControl3.Appearance.GradientMode =LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;

            this.panelControl11.Appearance.BackColor = Color.FromArgb(246, 249, 254);
            this.panelControl11.Appearance.BackColor2 = Color.FromArgb(165, 220, 255);
            this.panelControl11.Appearance.GradientMode =LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;

            this.panelControl12.Appearance.BackColor = Color.FromArgb(246, 249, 254);
            this.panelControl12.Appearance.BackColor2 = Color.FromArgb(165, 220, 255);
            this.panelControl12.Appearance.GradientMode =LinearGradientMode.Vertical;
            this.panelControl12.Appearance.Options.UseBackColor = true;

            this.panelControl13.Appearance.BackColor =Color.FromArgb(246, 249, 254);
            this.panelControl13.Appearance.BackColor2 =Color.FromArgb(165, 220, 255);
            this.panelControl13.Appearance.GradientMode =LinearGradientMode.Vertical;
            this.panelControl13.Appearance.Options.UseBackColor = true;

            this.panelControl14.Appearance.BackColor =Color.FromArgb(246, 249, 254);
            this.panelControl14.Appearance.BackColor2 =Color.FromArgb(165, 220, 255);
            this.panelControl14.Appearance.GradientMode =LinearGradientMode.Vertical;
            this.panelControl14.Appearance.Options.UseBackColor = true;

            this.panelControl15.Appearance.BackColor =Color.FromArgb(246, 249, 254);
            this.panelControl15.Appearance.BackColor2 = Color.FromArgb(165, 220, 255);
            this.panelControl15.Appearance.GradientMode =LinearGradientMode.Vertical;
            this.panelControl15.Appearance.Options.UseBackColor = true;

            // panelControl16 is painted only by this method among the two in this class. After a
            // switch back to Glass Oceans, its look still reflects this call.
            this.panelControl16.Appearance.BackColor =Color.FromArgb(246, 249, 254);
            this.panelControl16.Appearance.BackColor2 =Color.FromArgb(165, 220, 255);
            this.panelControl16.Appearance.GradientMode =LinearGradientMode.Vertical;
            this.panelControl16.Appearance.Options.UseBackColor = true;

            // panelControl17, like panelControl16, has no block in ChangeThemeGlassOceans. Any
            // panel added to the form has to be added to both methods for both themes to cover it.
            this.panelControl17.Appearance.BackColor =Color.FromArgb(246, 249, 254);
            this.panelControl17.Appearance.BackColor2 =Color.FromArgb(165, 220, 255);
            this.panelControl17.Appearance.GradientMode =LinearGradientMode.Vertical;
            this.panelControl17.Appearance.Options.UseBackColor = true;
        }
    }
}
