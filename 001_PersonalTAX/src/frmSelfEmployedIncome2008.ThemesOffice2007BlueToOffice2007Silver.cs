/*
 * Repaints the form's button panel and sixteen numbered panel controls with a two-colour vertical
 * gradient, one method per colour scheme. Both methods write the same four appearance properties
 * on the same seventeen controls and differ only in the two colours. The later call overwrites the
 * earlier one, so switching schemes needs only one call and no reset. No other state is read or
 * changed, and the two methods never call each other.
 */
namespace Personal_TAX
{
    using DevExpress.LookAndFeel;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraEditors.Mask;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraNavBar;
    using DevExpress.XtraPrinting;
    using System.Drawing;
    using System.Drawing.Drawing2D;

    public partial class frmSelfEmployedIncome2008 : frm_Master
    {
        /// <summary>
        /// Sets a blue gradient by giving each panel the same colour pair and enabling its custom
        /// background. Each panel gets four assignments: start colour, end colour, gradient
        /// direction, and the flag that turns the custom colours on. To add a panel to the scheme,
        /// copy all four lines and add the same block to the silver method, so that switching
        /// schemes recolours it too.
        /// </summary>
        public void ChangeThemeOffice2007Blue()
        {
            // The three-argument FromArgb builds an opaque colour from red, green and blue. 0xe0,
            // 0xed, 0xff is red 224, green 237, blue 255, which is the first colour of the
            // gradient.
            this.pnl_Buttons.Appearance.BackColor = Color.FromArgb(0xe0, 0xed, 0xff);
            // BackColor2 is the gradient's second colour: red 178, green 212, blue 255. It is
            // darker than BackColor in every channel except blue, so the panel darkens toward its
            // far edge.
            this.pnl_Buttons.Appearance.BackColor2 = Color.FromArgb(0xb2, 0xd4, 0xff);
            // With a vertical gradient the top edge shows BackColor and the bottom edge
            // BackColor2. Halfway down, the red channel is about (224 + 178) / 2 = 201 and green
            // about (237 + 212) / 2 ≈ 224, while blue stays at 255.
            this.pnl_Buttons.Appearance.GradientMode = LinearGradientMode.Vertical;
            // Without this flag the DevExpress control ignores the BackColor and BackColor2 set
            // above and keeps its default or skin background. The flag must be set for the colours
            // to show at all.
            this.pnl_Buttons.Appearance.Options.UseBackColor = true;
            // The remaining blocks repeat the same four steps for the numbered panels. Their order
            // does not matter, because no assignment reads another panel's values.
            this.panelControl10.Appearance.BackColor = Color.FromArgb(0xe0, 0xed, 0xff);
            this.panelControl10.Appearance.BackColor2 = Color.FromArgb(0xb2, 0xd4, 0xff);
            this.panelControl10.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;
            this.panelControl2.Appearance.BackColor = Color.FromArgb(0xe0, 0xed, 0xff);
            this.panelControl2.Appearance.BackColor2 = Color.FromArgb(0xb2, 0xd4, 0xff);
            this.panelControl2.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl9.Appearance.BackColor = Color.FromArgb(0xe0, 0xed, 0xff);
            this.panelControl9.Appearance.BackColor2 = Color.FromArgb(0xb2, 0xd4, 0xff);
            this.panelControl9.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl8.Appearance.BackColor = Color.FromArgb(0xe0, 0xed, 0xff);
            this.panelControl8.Appearance.BackColor2 = Color.FromArgb(0xb2, 0xd4, 0xff);
            this.panelControl8.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;
            this.panelControl1.Appearance.BackColor = Color.FromArgb(0xe0, 0xed, 0xff);
            this.panelControl1.Appearance.BackColor2 = Color.FromArgb(0xb2, 0xd4, 0xff);
            this.panelControl1.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl4.Appearance.BackColor = Color.FromArgb(0xe0, 0xed, 0xff);
            this.panelControl4.Appearance.BackColor2 = Color.FromArgb(0xb2, 0xd4, 0xff);
            this.panelControl4.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl5.Appearance.BackColor = Color.FromArgb(0xe0, 0xed, 0xff);
            this.panelControl5.Appearance.BackColor2 = Color.FromArgb(0xb2, 0xd4, 0xff);
            this.panelControl5.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl6.Appearance.BackColor = Color.FromArgb(0xe0, 0xed, 0xff);
            this.panelControl6.Appearance.BackColor2 = Color.FromArgb(0xb2, 0xd4, 0xff);
            this.panelControl6.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl7.Appearance.BackColor = Color.FromArgb(0xe0, 0xed, 0xff);
            this.panelControl7.Appearance.BackColor2 = Color.FromArgb(0xb2, 0xd4, 0xff);
            this.panelControl7.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            // panelControl3 follows panelControl7 here, and the silver method uses a different
            // order again. Each panel is still set exactly once per method, so the final colours
            // are the same.
            this.panelControl3.Appearance.BackColor = Color.FromArgb(0xe0, 0xed, 0xff);
            this.panelControl3.Appearance.BackColor2 = Color.FromArgb(0xb2, 0xd4, 0xff);
            this.panelControl3.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl11.Appearance.BackColor = Color.FromArgb(0xe0, 0xed, 0xff);
            this.panelControl11.Appearance.BackColor2 = Color.FromArgb(0xb2, 0xd4, 0xff);
            this.panelControl11.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;
            this.panelControl12.Appearance.BackColor = Color.FromArgb(0xe0, 0xed, 0xff);
            this.panelControl12.Appearance.BackColor2 = Color.FromArgb(0xb2, 0xd4, 0xff);
            this.panelControl12.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl12.Appearance.Options.UseBackColor = true;
            this.panelControl13.Appearance.BackColor = Color.FromArgb(0xe0, 0xed, 0xff);
            this.panelControl13.Appearance.BackColor2 = Color.FromArgb(0xb2, 0xd4, 0xff);
            this.panelControl13.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl13.Appearance.Options.UseBackColor = true;
            this.panelControl14.Appearance.BackColor = Color.FromArgb(0xe0, 0xed, 0xff);
            this.panelControl14.Appearance.BackColor2 = Color.FromArgb(0xb2, 0xd4, 0xff);
            this.panelControl14.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl14.Appearance.Options.UseBackColor = true;
            this.panelControl15.Appearance.BackColor = Color.FromArgb(0xe0, 0xed, 0xff);
            this.panelControl15.Appearance.BackColor2 = Color.FromArgb(0xb2, 0xd4, 0xff);
            this.panelControl15.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl15.Appearance.Options.UseBackColor = true;
            this.panelControl16.Appearance.BackColor = Color.FromArgb(0xe0, 0xed, 0xff);
            this.panelControl16.Appearance.BackColor2 = Color.FromArgb(0xb2, 0xd4, 0xff);
            this.panelControl16.Appearance.GradientMode = LinearGradientMode.Vertical;
            // The last block closes the seventeen-control set (pnl_Buttons plus panelControl1 to
            // panelControl16). Any panel missing from this list keeps whatever colours it had
            // before.
            this.panelControl16.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// Applies the silver gradient to exactly the same seventeen controls as the blue method,
        /// with the same direction and flag. Because every property the blue method writes is
        /// written again here, calling this after the blue method leaves no blue colour behind.
        /// </summary>
        public void ChangeThemeOffice2007Silver()
        {
            // 0xf4, 0xf7, 0xf7 is red 244, green 247, blue 247, an almost white top colour.
            // Compared with the blue scheme, blue drops while red and green rise.
            this.pnl_Buttons.Appearance.BackColor = Color.FromArgb(0xf4, 0xf7, 0xf7);
            // The bottom colour is red 221, green 226, blue 233. With the vertical gradient below,
            // the midpoint is about red 232, green 236, blue 240.
            this.pnl_Buttons.Appearance.BackColor2 = Color.FromArgb(0xdd, 0xe2, 0xe9);
            // The direction is set again even though the blue method also uses Vertical. This
            // method may run first, or the panel may never have been recoloured, so it cannot rely
            // on an earlier call.
            this.pnl_Buttons.Appearance.GradientMode = LinearGradientMode.Vertical;
            // Setting the flag again keeps this method complete on its own. It makes the colours
            // take effect however the control was set up before.
            this.pnl_Buttons.Appearance.Options.UseBackColor = true;
            this.panelControl10.Appearance.BackColor = Color.FromArgb(0xf4, 0xf7, 0xf7);
            this.panelControl10.Appearance.BackColor2 = Color.FromArgb(0xdd, 0xe2, 0xe9);
            this.panelControl10.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;
            this.panelControl2.Appearance.BackColor = Color.FromArgb(0xf4, 0xf7, 0xf7);
            this.panelControl2.Appearance.BackColor2 = Color.FromArgb(0xdd, 0xe2, 0xe9);
            this.panelControl2.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            // From here the panel order differs from the blue method (7, 6, 5, 4, 1, 8, 9). Only
            // membership matters, and both methods list the same sixteen numbered panels.
            this.panelControl7.Appearance.BackColor = Color.FromArgb(0xf4, 0xf7, 0xf7);
            this.panelControl7.Appearance.BackColor2 = Color.FromArgb(0xdd, 0xe2, 0xe9);
            this.panelControl7.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl6.Appearance.BackColor = Color.FromArgb(0xf4, 0xf7, 0xf7);
            this.panelControl6.Appearance.BackColor2 = Color.FromArgb(0xdd, 0xe2, 0xe9);
            this.panelControl6.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl5.Appearance.BackColor = Color.FromArgb(0xf4, 0xf7, 0xf7);
            this.panelControl5.Appearance.BackColor2 = Color.FromArgb(0xdd, 0xe2, 0xe9);
            this.panelControl5.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl4.Appearance.BackColor = Color.FromArgb(0xf4, 0xf7, 0xf7);
            this.panelControl4.Appearance.BackColor2 = Color.FromArgb(0xdd, 0xe2, 0xe9);
            this.panelControl4.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl1.Appearance.BackColor = Color.FromArgb(0xf4, 0xf7, 0xf7);
            this.panelControl1.Appearance.BackColor2 = Color.FromArgb(0xdd, 0xe2, 0xe9);
            this.panelControl1.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl8.Appearance.BackColor = Color.FromArgb(0xf4, 0xf7, 0xf7);
            this.panelControl8.Appearance.BackColor2 = Color.FromArgb(0xdd, 0xe2, 0xe9);
            this.panelControl8.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;
            this.panelControl9.Appearance.BackColor = Color.FromArgb(0xf4, 0xf7, 0xf7);
            this.panelControl9.Appearance.BackColor2 = Color.FromArgb(0xdd, 0xe2, 0xe9);
            this.panelControl9.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl3.Appearance.BackColor = Color.FromArgb(0xf4, 0xf7, 0xf7);
            this.panelControl3.Appearance.BackColor2 = Color.FromArgb(0xdd, 0xe2, 0xe9);
            this.panelControl3.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl11.Appearance.BackColor = Color.FromArgb(0xf4, 0xf7, 0xf7);
            this.panelControl11.Appearance.BackColor2 = Color.FromArgb(0xdd, 0xe2, 0xe9);
            this.panelControl11.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;
            this.panelControl12.Appearance.BackColor = Color.FromArgb(0xf4, 0xf7, 0xf7);
            this.panelControl12.Appearance.BackColor2 = Color.FromArgb(0xdd, 0xe2, 0xe9);
            this.panelControl12.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl12.Appearance.Options.UseBackColor = true;
            this.panelControl13.Appearance.BackColor = Color.FromArgb(0xf4, 0xf7, 0xf7);
            this.panelControl13.Appearance.BackColor2 = Color.FromArgb(0xdd, 0xe2, 0xe9);
            this.panelControl13.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl13.Appearance.Options.UseBackColor = true;
            // panelControl16, 15 and 14 come in reverse order compared with the blue method. Each
            // assignment is still independent, so the result is unchanged.
            this.panelControl16.Appearance.BackColor = Color.FromArgb(0xf4, 0xf7, 0xf7);
            this.panelControl16.Appearance.BackColor2 = Color.FromArgb(0xdd, 0xe2, 0xe9);
            this.panelControl16.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl16.Appearance.Options.UseBackColor = true;
            this.panelControl15.Appearance.BackColor = Color.FromArgb(0xf4, 0xf7, 0xf7);
            this.panelControl15.Appearance.BackColor2 = Color.FromArgb(0xdd, 0xe2, 0xe9);
            this.panelControl15.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl15.Appearance.Options.UseBackColor = true;
            // panelControl14 is the last control recoloured. If a panel is renamed or removed from
            // the form, both methods must be edited together or they will no longer compile.
            this.panelControl14.Appearance.BackColor = Color.FromArgb(0xf4, 0xf7, 0xf7);
            this.panelControl14.Appearance.BackColor2 = Color.FromArgb(0xdd, 0xe2, 0xe9);
            this.panelControl14.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl14.Appearance.Options.UseBackColor = true;
        }
    }
}
