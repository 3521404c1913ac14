/*
 * Recolors the form's button panel and seventeen numbered panel controls by writing a two-color
 * vertical gradient into each control's DevExpress appearance object. Each of the two public
 * methods holds one fixed color pair and applies it to the same eighteen controls, setting the
 * same four appearance properties on each. Because both methods overwrite exactly the same
 * settings, whichever ran last decides the look, and calling them in any order or repeatedly
 * leaves nothing behind from the other. The panel fields must already be assigned, since a null
 * field would throw on its first property access.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2010 : frm_Master
    {


        /// <summary>
        /// Applies a gradient that is light at the top and darker at the bottom: RGB (237, 240,
        /// 253) fading to (166, 181, 201), so the red, green and blue channels drop by 71, 59 and
        /// 52 across the panel height. There is no loop, so the same four assignments repeat for
        /// each control, and adding a panel to the theme means copying a whole block and keeping it
        /// in step with ChangeThemeMoneyTwins.
        /// </summary>
        public void ChangeThemeLondonLiquidSky()
        {
            // BackColor is where the gradient starts, and Color.FromArgb with three arguments
            // gives a fully opaque color, so nothing behind the panel shows through.
            pnl_Buttons.Appearance.BackColor = Color.FromArgb(237, 240, 253);
            // BackColor2 is where the gradient ends, and it only shows because GradientMode is set
            // on the next line.
            pnl_Buttons.Appearance.BackColor2 = Color.FromArgb(166, 181, 201);
            // Vertical mode blends from top to bottom, so BackColor sits on the upper edge and
            // BackColor2 on the lower edge of each panel.
            pnl_Buttons.Appearance.GradientMode = LinearGradientMode.Vertical;
            // Without this flag the appearance object keeps the skin's default background and
            // ignores the colors set above, so each control needs it or the theme silently fails
            // on that panel.
            pnl_Buttons.Appearance.Options.UseBackColor = true;

            // Same four settings as the button panel; the panels are not in numeric order, but
            // that does not matter because each block writes only its own control.
            panelControl10.Appearance.BackColor = Color.FromArgb(237, 240, 253);
            panelControl10.Appearance.BackColor2 = Color.FromArgb(	166, 181, 201);
            panelControl10.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;

            panelControl2.Appearance.BackColor = Color.FromArgb(237, 240, 253);
            panelControl2.Appearance.BackColor2 = Color.FromArgb(	166, 181, 201);
            panelControl2.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;

           
            // Every remaining block repeats the same color pair, so a typo in one channel would
            // make only that panel look different while the others stay consistent.
            panelControl9.Appearance.BackColor = Color.FromArgb(237, 240, 253);
            panelControl9.Appearance.BackColor2 = Color.FromArgb(	166, 181, 201);
            panelControl9.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;


            panelControl8.Appearance.BackColor = Color.FromArgb(237, 240, 253);
            panelControl8.Appearance.BackColor2 = Color.FromArgb(	166, 181, 201);
            panelControl8.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;
            

            // panelControl1 comes after panelControl8 because the blocks are unsorted, so
            // searching by control name is the reliable way to find a given panel's settings.
            panelControl1.Appearance.BackColor = Color.FromArgb(237, 240, 253);
            panelControl1.Appearance.BackColor2 = Color.FromArgb(	166, 181, 201);
            panelControl1.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl1.Appearance.Options.UseBackColor = true;

            panelControl4.Appearance.BackColor = Color.FromArgb(237, 240, 253);
            panelControl4.Appearance.BackColor2 = Color.FromArgb(	166, 181, 201);
            panelControl4.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;
            
            panelControl5.Appearance.BackColor = Color.FromArgb(237, 240, 253);
            panelControl5.Appearance.BackColor2 = Color.FromArgb(	166, 181, 201);
            panelControl5.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;

            panelControl6.Appearance.BackColor = Color.FromArgb(237, 240, 253);
            panelControl6.Appearance.BackColor2 = Color.FromArgb(	166, 181, 201);
            panelControl6.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;

            panelControl7.Appearance.BackColor = Color.FromArgb(237, 240, 253);
            panelControl7.Appearance.BackColor2 = Color.FromArgb(	166, 181, 201);
            panelControl7.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;

            // panelControl3 is out of sequence here, yet the blocks still cover panelControl1
            // through panelControl17 exactly once each.
            panelControl3.Appearance.BackColor = Color.FromArgb(237, 240, 253);
            panelControl3.Appearance.BackColor2 = Color.FromArgb(	166, 181, 201);
            panelControl3.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;

            panelControl11.Appearance.BackColor = Color.FromArgb(237, 240, 253);
            panelControl11.Appearance.BackColor2 = Color.FromArgb(	166, 181, 201);
            panelControl11.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl11.Appearance.Options.UseBackColor = true;

            panelControl12.Appearance.BackColor = Color.FromArgb(237, 240, 253);
            panelControl12.Appearance.BackColor2 = Color.FromArgb(	166, 181, 201);
            panelControl12.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl12.Appearance.Options.UseBackColor = true;

            panelControl13.Appearance.BackColor = Color.FromArgb(237, 240, 253);
            panelControl13.Appearance.BackColor2 = Color.FromArgb(	166, 181, 201);
            panelControl13.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl13.Appearance.Options.UseBackColor = true;

            panelControl14.Appearance.BackColor = Color.FromArgb(237, 240, 253);
            panelControl14.Appearance.BackColor2 = Color.FromArgb(	166, 181, 201);
            panelControl14.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl14.Appearance.Options.UseBackColor = true;

            panelControl15.Appearance.BackColor = Color.FromArgb(237, 240, 253);
            panelControl15.Appearance.BackColor2 = Color.FromArgb(	166, 181, 201);
            panelControl15.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl15.Appearance.Options.UseBackColor = true;

            panelControl16.Appearance.BackColor = Color.FromArgb(237, 240, 253);
            panelControl16.Appearance.BackColor2 = Color.FromArgb(	166, 181, 201);
            panelControl16.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl16.Appearance.Options.UseBackColor = true;

            // Last control in this theme, and ChangeThemeMoneyTwins ends on the same control,
            // which keeps the two lists matched one to one.
            panelControl17.Appearance.BackColor = Color.FromArgb(237, 240, 253);
            panelControl17.Appearance.BackColor2 = Color.FromArgb(	166, 181, 201);
            panelControl17.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl17.Appearance.Options.UseBackColor = true;






          
        }

        /// <summary>
        /// Applies the second gradient, which gets lighter toward the bottom instead: RGB (155,
        /// 193, 236) at the top rises to (184, 212, 242), so the channels increase by 29, 19 and 6.
        /// It sets the same four properties on the same eighteen controls as
        /// ChangeThemeLondonLiquidSky, so it fully replaces that theme rather than mixing with it.
        /// </summary>
        public void ChangeThemeMoneyTwins()
        {
            // The button panel gets the same color pair as every numbered panel, so the whole form
            // shares one gradient.
            pnl_Buttons.Appearance.BackColor = Color.FromArgb(	155,193,236);
            pnl_Buttons.Appearance.BackColor2 = Color.FromArgb(	184,212,242);
            pnl_Buttons.Appearance.GradientMode = LinearGradientMode.Vertical;
            // Set again here so this method still works when it is the first theme applied, and
            // not only after ChangeThemeLondonLiquidSky has already turned the flag on.
            pnl_Buttons.Appearance.Options.UseBackColor = true;

            // The blocks follow the same order as in the first theme, which makes it easy to check
            // that neither list is missing a control.
            panelControl10.Appearance.BackColor = Color.FromArgb(155, 193, 236);
            panelControl10.Appearance.BackColor2 = Color.FromArgb(184, 212, 242);
            panelControl10.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;

            panelControl2.Appearance.BackColor = Color.FromArgb(155, 193, 236);
            panelControl2.Appearance.BackColor2 = Color.FromArgb(184, 212, 242);
            panelControl2.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;


            panelControl9.Appearance.BackColor = Color.FromArgb(155, 193, 236);
            panelControl9.Appearance.BackColor2 = Color.FromArgb(184, 212, 242);
            panelControl9.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;


            panelControl8.Appearance.BackColor = Color.FromArgb(155, 193, 236);
            panelControl8.Appearance.BackColor2 = Color.FromArgb(184, 212, 242);
            panelControl8.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;


            panelControl1.Appearance.BackColor = Color.FromArgb(155, 193, 236);
            panelControl1.Appearance.BackColor2 = Color.FromArgb(184, 212, 242);
            panelControl1.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl1.Appearance.Options.UseBackColor = true;

            panelControl4.Appearance.BackColor = Color.FromArgb(155, 193, 236);
            // Same end color as the other blocks, despite the different spacing in the source.
            panelControl4.Appearance.BackColor2 =Color.FromArgb(184, 212, 242);
            panelControl4.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;

            panelControl5.Appearance.BackColor = Color.FromArgb(155, 193, 236);
            panelControl5.Appearance.BackColor2 = Color.FromArgb(184, 212, 242);
            panelControl5.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;

            panelControl6.Appearance.BackColor = Color.FromArgb(155, 193, 236);
            panelControl6.Appearance.BackColor2 = Color.FromArgb(184, 212, 242);
            panelControl6.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;

            panelControl7.Appearance.BackColor = Color.FromArgb(155, 193, 236);
            panelControl7.Appearance.BackColor2 = Color.FromArgb(184, 212, 242);
            panelControl7.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;

            // As in the first theme, panelControl3 sits between panelControl7 and panelControl11,
            // and moving blocks around would not change the result.
            panelControl3.Appearance.BackColor = Color.FromArgb(155, 193, 236);
            panelControl3.Appearance.BackColor2 = Color.FromArgb(184, 212, 242);
            panelControl3.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;

            panelControl11.Appearance.BackColor = Color.FromArgb(155, 193, 236);
            panelControl11.Appearance.BackColor2 = Color.FromArgb(184, 212, 242);
            panelControl11.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl11.Appearance.Options.UseBackColor = true;

            panelControl12.Appearance.BackColor = Color.FromArgb(155, 193, 236);
            panelControl12.Appearance.BackColor2 = Color.FromArgb(184, 212, 242);
            panelControl12.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl12.Appearance.Options.UseBackColor = true;

            panelControl13.Appearance.BackColor = Color.FromArgb(155, 193, 236);
            panelControl13.Appearance.BackColor2 = Color.FromArgb(184, 212, 242);
            panelControl13.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl13.Appearance.Options.UseBackColor = true;

            panelControl14.Appearance.BackColor = Color.FromArgb(155, 193, 236);
            panelControl14.Appearance.BackColor2 = Color.FromArgb(184, 212, 242);
            panelControl14.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl14.Appearance.Options.UseBackColor = true;

            panelControl15.Appearance.BackColor = Color.FromArgb(155, 193, 236);
            panelControl15.Appearance.BackColor2 = Color.FromArgb(184, 212, 242);
            panelControl15.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl15.Appearance.Options.UseBackColor = true;

            panelControl16.Appearance.BackColor = Color.FromArgb(155, 193, 236);
            panelControl16.Appearance.BackColor2 = Color.FromArgb(184, 212, 242);
            panelControl16.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl16.Appearance.Options.UseBackColor = true;

            // Last block: only when it finishes do all eighteen controls carry the new colors. If
            // a null field throws partway through, the controls handled before it keep the new
            // gradient and the rest keep the previous one.
            panelControl17.Appearance.BackColor = Color.FromArgb(155, 193, 236);
            panelControl17.Appearance.BackColor2 = Color.FromArgb(184, 212, 242);
            panelControl17.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl17.Appearance.Options.UseBackColor = true;
        }
    }
}
