/*
 * Recolors this form's panel controls for one of two desktop themes by giving each a two-colour
 * vertical gradient background. ChangeThemeMoneyTwins paints light blues that get slightly paler
 * toward the bottom. ChangeThemeOffice2003 paints mid blue fading to deep navy. Both methods write
 * the same four appearance properties on the same nineteen controls: pnl_Buttons and panelControl1
 * through panelControl18. Neither method reads or resets anything first, so whichever one runs
 * last fully decides the colours, and they can be called in any order and any number of times.
 */
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using PT_BusinessLayer;
using PT_WinDataLayer;

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2014 : frm_Master
    {
        #region Desktop Theme Configuration

        /// <summary>
        /// Applies the light-blue palette. Each control gets BackColor 155,193,236 as the
        /// gradient's start and BackColor2 184,212,242 as its end. Every channel rises from first
        /// colour to second (red +29, green +19, blue +6), so each panel brightens slightly from
        /// top to bottom. Adding a panel to the theme means copying one four-line block. The same
        /// panel must also be added to ChangeThemeOffice2003, or switching themes leaves it in the
        /// old colours.
        /// </summary>
        public void ChangeThemeMoneyTwins()
        {
            // BackColor is the gradient's starting colour. With the vertical mode set below, that
            // is the colour along the top edge of the panel.
            pnl_Buttons.Appearance.BackColor = Color.FromArgb(155, 193, 236);
            // BackColor2 is the ending colour, reached at the bottom edge. Without the gradient
            // mode it would not be blended in.
            pnl_Buttons.Appearance.BackColor2 = Color.FromArgb(184, 212, 242);
            // Vertical runs the blend from top to bottom, matching the BackColor/BackColor2
            // pairing above. Horizontal would blend left to right instead.
            pnl_Buttons.Appearance.GradientMode = LinearGradientMode.Vertical;
            // This flag makes the control paint with this appearance's BackColor values instead of
            // its default look-and-feel colour. It is set on every control in the block so the
            // gradient actually shows.
            pnl_Buttons.Appearance.Options.UseBackColor = true;

            // Same four settings as pnl_Buttons. Every block in this method uses identical values,
            // so changing the palette means editing each block's two FromArgb calls.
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
            panelControl4.Appearance.BackColor2 = Color.FromArgb(184, 212, 242);
            panelControl4.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;

            // panelControl15 is styled here and again in a later block with the same values. Its
            // final appearance is the same as if it were set once.
            panelControl15.Appearance.BackColor = Color.FromArgb(155, 193, 236);
            panelControl15.Appearance.BackColor2 = Color.FromArgb(184, 212, 242);
            panelControl15.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl15.Appearance.Options.UseBackColor = true;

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

            panelControl16.Appearance.BackColor = Color.FromArgb(155, 193, 236);
            panelControl16.Appearance.BackColor2 = Color.FromArgb(184, 212, 242);
            panelControl16.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl16.Appearance.Options.UseBackColor = true;

            panelControl17.Appearance.BackColor = Color.FromArgb(155, 193, 236);
            panelControl17.Appearance.BackColor2 = Color.FromArgb(184, 212, 242);
            panelControl17.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl17.Appearance.Options.UseBackColor = true;

            // Repeats the panelControl15 settings from the earlier block with identical colours
            // and mode, so nothing changes for that panel. If only one of the two blocks is
            // edited, this later one wins because it runs last.
            panelControl15.Appearance.BackColor = Color.FromArgb(155, 193, 236);
            panelControl15.Appearance.BackColor2 = Color.FromArgb(184, 212, 242);
            panelControl15.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl15.Appearance.Options.UseBackColor = true;

            // panelControl18 is the last control in the set. Together with pnl_Buttons and
            // panelControl1 to 17 it forms the full list of nineteen controls that both theme
            // methods must keep in step.
            panelControl18.Appearance.BackColor = Color.FromArgb(155, 193, 236);
            panelControl18.Appearance.BackColor2 = Color.FromArgb(184, 212, 242);
            panelControl18.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl18.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// Applies the darker palette to exactly the same controls as ChangeThemeMoneyTwins. It
        /// overwrites all four properties on each one, so any earlier theme leaves no trace. The
        /// gradient runs from 90,132,204 at the top to 24,58,141 at the bottom. Every channel falls
        /// (red −66, green −74, blue −63), so the panels darken downward, the opposite direction of
        /// the light theme.
        /// </summary>
        public void ChangeThemeOffice2003()
        {
            // Top colour of the gradient. It is lighter than BackColor2, giving the
            // darker-at-bottom look.
            pnl_Buttons.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            // Bottom colour of the gradient. This is the darkest value used in either theme.
            pnl_Buttons.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            // Keeps the vertical direction used by the other theme. Switching themes changes only
            // the colours, not the orientation of the blend.
            pnl_Buttons.Appearance.GradientMode = LinearGradientMode.Vertical;
            // Set again here rather than relied on from an earlier call. This method may run
            // first, before anything has enabled custom background painting on the control.
            pnl_Buttons.Appearance.Options.UseBackColor = true;

            // Every remaining block repeats the pnl_Buttons values on another panel. The control
            // order matches ChangeThemeMoneyTwins block for block, which makes the two lists easy
            // to compare.
            panelControl10.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl10.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl10.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;

            panelControl2.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl2.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl2.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;

            panelControl9.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl9.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl9.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;

            panelControl8.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl8.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl8.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;

            panelControl1.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl1.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl1.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl1.Appearance.Options.UseBackColor = true;

            panelControl4.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl4.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl4.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;

            // First of two identical panelControl15 blocks in this method, mirroring the
            // duplication in the light theme.
            panelControl15.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl15.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl15.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl15.Appearance.Options.UseBackColor = true;

            panelControl5.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl5.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl5.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;

            panelControl6.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl6.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl6.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;

            panelControl7.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl7.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl7.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;

            panelControl3.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl3.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl3.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;

            panelControl11.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl11.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl11.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl11.Appearance.Options.UseBackColor = true;

            panelControl12.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl12.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl12.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl12.Appearance.Options.UseBackColor = true;

            panelControl13.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl13.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl13.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl13.Appearance.Options.UseBackColor = true;

            panelControl14.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl14.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl14.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl14.Appearance.Options.UseBackColor = true;

            panelControl16.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl16.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl16.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl16.Appearance.Options.UseBackColor = true;

            panelControl17.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl17.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl17.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl17.Appearance.Options.UseBackColor = true;

            // Second panelControl15 block. Because it runs later, its values are the ones that
            // remain if the two blocks ever differ.
            panelControl15.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl15.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl15.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl15.Appearance.Options.UseBackColor = true;

            // Final block. After it runs, every one of the nineteen controls has the navy
            // gradient, and the method returns without triggering any repaint of its own.
            panelControl18.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl18.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl18.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl18.Appearance.Options.UseBackColor = true;
        }

        #endregion
    }
}
