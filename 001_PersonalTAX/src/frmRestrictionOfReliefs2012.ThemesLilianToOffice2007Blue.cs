/*
 * Restyles seven panel controls of this partial form class with a two-color vertical gradient,
 * with one public method per named color scheme. Every method writes the same four appearance
 * settings to panelControl10, 9, 8, 5, 6, 7 and 11, in that order, and changes only the pair of
 * RGB colors. None of the methods reads or calls another, and they share no state except the
 * panels themselves, so whichever one runs last decides what the panels show. No other control is
 * touched by this code.
 */
using System.Windows.Forms;
using PT_WinDataLayer;
using PT_BusinessLayer;
using DevExpress.XtraReports.UI;

namespace Personal_TAX
{
    public partial class frmRestrictionOfReliefs2012 : frm_Master
    {

        /// <summary>
        /// Applies the ChangeThemeLilian colors. The gradient runs from (239, 252, 255) down to
        /// (185, 223, 248), so red drops by 54, green by 29 and blue by only 7. The panels
        /// therefore darken and turn bluer toward their bottom edge. Calling it twice changes
        /// nothing further, because every value is simply overwritten.
        /// </summary>
        public void ChangeThemeLilian()
        {
            // The three-argument FromArgb gives a fully opaque color (alpha 255). BackColor is the
            // start color of the gradient.
            panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            // BackColor2 is the end color. The control blends toward it from BackColor in the
            // direction set on the next line.
            panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            // Vertical runs the blend from the top edge to the bottom edge. Horizontal would run
            // it left to right, with the same two colors.
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // UseBackColor tells the control to paint with this appearance's colors instead of its
            // default look. Without it, the three settings above are stored but not shown. It is
            // set last here, but the panel takes all four values whatever their order.
            panelControl10.Appearance.Options.UseBackColor = true;
            // The same four settings now repeat for panelControl9. Each panel field must already
            // reference a created control. If one is null, a NullReferenceException stops the
            // method there, and the panels before it stay restyled while the rest keep their old
            // colors.
            panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;
            // The panels are handled in the order 10, 9, 8, 5, 6, 7, 11. Adding a panel to the
            // scheme means adding its four lines to every method, or the schemes will disagree
            // about that panel.
            panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;
            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;
            panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;
            panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;
            panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // After this line all seven panels carry the scheme. No method here sets UseBackColor
            // back to false, so the custom colors stay until another of these methods, or other
            // code, overwrites them.
            panelControl11.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// Applies the ChangeThemeLiquidSky colors, from (234, 252, 255) down to (154, 213, 248).
        /// Red drops by 80 and green by 39, against 54 and 29 in ChangeThemeLilian, so this
        /// gradient shifts more strongly toward blue at the bottom. Blue drops by 7 in both.
        /// </summary>
        public void ChangeThemeLiquidSky()
        {
            // The top color differs from ChangeThemeLilian's only in red, 234 instead of 239.
            panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
            panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // As in every method here, UseBackColor has to be true for the new gradient to appear
            // instead of the control's default look.
            panelControl10.Appearance.Options.UseBackColor = true;
            panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
            panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;
            panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
            panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;
            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;
            panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
            panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;
            panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
            panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;
            panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
            panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
            panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // These properties belong to WinForms controls, so all of these methods must run on
            // the thread that owns the form's controls.
            panelControl11.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// Applies the ChangeThemeLondonLiquidSky colors, from (237, 240, 253) down to (166, 181,
        /// 201). The channels drop by 71, 59 and 52, which are close to one another. The bottom is
        /// therefore a muted gray-blue rather than the saturated blue of the two schemes above.
        /// </summary>
        public void ChangeThemeLondonLiquidSky()
        {
            // The top color is near white, with blue 13 points above red.
            panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;
            panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;
            panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;
            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;
            panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;
            panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;
            panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // Same ending as the other methods: the seventh panel gets the four settings, and
            // nothing is restored or reset afterwards.
            panelControl11.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// Applies the ChangeThemeMoneyTwins colors. The start color (155, 193, 236) is darker than
        /// the end color (184, 212, 242): the channels rise by 29, 19 and 6. This is the only
        /// method here whose panels get lighter toward the bottom. In every other scheme, BackColor
        /// is the lighter of the pair.
        /// </summary>
        public void ChangeThemeMoneyTwins()
        {
            // The darker color is deliberately placed in BackColor, so the top edge is the darker
            // one. Swapping it with BackColor2 would flip the gradient to darken downward like the
            // other schemes.
            panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(155, 193, 236);
            panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(184, 212, 242);
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;
            panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(155, 193, 236);
            panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(184, 212, 242);
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;
            panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(155, 193, 236);
            panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(184, 212, 242);
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;
            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(155, 193, 236);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(184, 212, 242);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;
            panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(155, 193, 236);
            panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(184, 212, 242);
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;
            panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(155, 193, 236);
            panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(184, 212, 242);
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;
            panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(155, 193, 236);
            panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(184, 212, 242);
            panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // As in the other methods, GradientMode stays Vertical, so only the colors differ from
            // the schemes above.
            panelControl11.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// Applies the ChangeThemeOffice2003 colors, from (90, 132, 204) down to (24, 58, 141). The
        /// channels drop by 66, 74 and 63, giving the darkest pair in this code. The bottom edge is
        /// a deep blue well below the light tones the other schemes use.
        /// </summary>
        public void ChangeThemeOffice2003()
        {
            // This start color is already mid-blue, unlike the near-white start colors of most
            // other schemes.
            panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            // At (24, 58, 141), the bottom of each panel is close to navy.
            panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;
            panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;
            panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;
            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;
            panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;
            panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;
            panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // Nothing here depends on the previous scheme; the same four properties are
            // overwritten on each panel whichever method ran before.
            panelControl11.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// Applies the ChangeThemeOffice2007Black colors, from (237, 238, 239) down to (195, 200,
        /// 206). The red, green and blue values stay within 2 of each other at the top and within
        /// 11 at the bottom. The result is a near-neutral light gray that gains only a faint blue
        /// tint as it darkens by 42, 38 and 33.
        /// </summary>
        public void ChangeThemeOffice2007Black()
        {
            // Nearly equal channels make this start color an almost pure light gray.
            panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;
            panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;
            panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;
            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;
            panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;
            panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;
            panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // This scheme uses the same four-step pattern, so the order of panels and settings
            // matches the methods above exactly.
            panelControl11.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// Applies the ChangeThemeOffice2007Blue colors, from (224, 237, 255) down to (178, 212,
        /// 255). Blue is held at its maximum of 255 at both ends, while red drops by 46 and green
        /// by 25. The panels therefore keep full blue and only lose red and green toward the
        /// bottom.
        /// </summary>
        public void ChangeThemeOffice2007Blue()
        {
            // Blue is already at 255 here, the highest value FromArgb accepts for a channel.
            panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            // Because blue is still 255, all of the darkening comes from the red and green
            // channels.
            panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;
            panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;
            panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;
            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;
            panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;
            panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;
            // The last panel, panelControl11, is handled the same way as in every other method.
            panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // Once this runs, all seven panels show this scheme until another ChangeTheme method
            // is called.
            panelControl11.Appearance.Options.UseBackColor = true;
        }
    }
}
