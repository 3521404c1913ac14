/*
 * Two public methods recolor the form's panels. Each gives pnl_Buttons and panelControl1 through
 * panelControl19 a vertical two-color gradient background, and the two differ only in the pair of
 * colors used. ChangeThemeiMaginary paints from RGB (246, 249, 254) at the top to (165, 220, 255)
 * at the bottom, and ChangeThemeLilian from (239, 252, 255) to (185, 223, 248). Neither method
 * reads any state or calls the other, so the gradient colors on screen are those of whichever
 * method the form called last. Both work only on controls the form already holds, and must run on
 * the thread that created those controls, as WinForms requires.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using PT_BusinessLayer;
using PT_WinDataLayer;

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2015 : frm_Master
    {
        /// <summary>
        /// Applies the iMaginary gradient by writing four appearance properties to each panel in
        /// turn: top color, bottom color, gradient direction, and the flag that makes the panel use
        /// its own back color. Each panel is handled in its own block of four statements, and no
        /// block reads another panel's values, so the order of the panels does not change the
        /// colors that end up on screen. To add a panel to this theme, append another such block
        /// here and the matching block in ChangeThemeLilian.
        /// </summary>
        public void ChangeThemeiMaginary()
        {
            // BackColor is the starting color of the gradient, and with
            // LinearGradientMode.Vertical it is drawn along the top edge of the panel.
            // Color.FromArgb with three arguments yields a fully opaque color (alpha 255).
            pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            // BackColor2 is the gradient's end color, reached at the bottom edge. Down the panel's
            // height, red falls by 81 (246 to 165), green falls by 29 (249 to 220) and blue rises
            // by 1 (254 to 255), so the fill shifts from near white toward light blue.
            pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            // Vertical makes the blend run from top to bottom. The other LinearGradientMode values
            // would run it horizontally or diagonally with the same two colors.
            pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // Without this flag the DevExpress panel keeps the look from its skin instead of the
            // appearance colors set above, so the three assignments before it would have no
            // visible effect.
            pnl_Buttons.Appearance.Options.UseBackColor = true;
            // Every block from here on writes the same four values as the pnl_Buttons block above.
            // A change to the iMaginary colors therefore has to be made in each block, not just
            // the first.
            panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;
            // If a panel field were still null when this method runs, the first assignment in that
            // panel's block would throw NullReferenceException. Nothing here catches it, so that
            // panel and every panel after it would keep their previous colors.
            panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;
            panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;
            panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;
            panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl1.Appearance.Options.UseBackColor = true;
            panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;
            panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl15.Appearance.Options.UseBackColor = true;
            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;
            panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;
            panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;
            panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;
            panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl11.Appearance.Options.UseBackColor = true;
            panelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl12.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl12.Appearance.Options.UseBackColor = true;
            panelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl13.Appearance.Options.UseBackColor = true;
            panelControl14.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl14.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;
            panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl15.Appearance.Options.UseBackColor = true;
            panelControl16.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl16.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl16.Appearance.Options.UseBackColor = true;
            panelControl17.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl17.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl17.Appearance.Options.UseBackColor = true;
            panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl15.Appearance.Options.UseBackColor = true;
            panelControl18.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl18.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl18.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl18.Appearance.Options.UseBackColor = true;
            // panelControl19 is the last block. Once it runs, all twenty panels carry the
            // iMaginary pair of gradient colors.
            panelControl19.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl19.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl19.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl19.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// Applies the Lilian gradient to the same twenty panels as ChangeThemeiMaginary, with the
        /// same four-property pattern and a different color pair. Both methods overwrite BackColor,
        /// BackColor2 and GradientMode on every one of these panels, so switching themes needs no
        /// reset step. Calling this method after ChangeThemeiMaginary replaces all of its gradient
        /// colors, and the reverse holds as well.
        /// </summary>
        public void ChangeThemeLilian()
        {
            // Top color is RGB (239, 252, 255). Compared with the iMaginary top of (246, 249,
            // 254), the channels differ by 7, 3 and 1. The bottom colors differ by 20, 3 and 7, so
            // the two themes look most alike near the top edge of each panel.
            pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            // Bottom color is RGB (185, 223, 248). Down a panel, red falls by 54 (239 to 185),
            // green by 29 (252 to 223) and blue by 7 (255 to 248). That is a gentler change than
            // the iMaginary blend, whose red falls by 81.
            pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            // The direction stays vertical, matching the other theme, so switching between the two
            // changes only the colors and never the axis of the blend.
            pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // As in the other theme, the appearance colors above take effect only while this flag
            // is true. Leaving it false would keep the skin's default background.
            pnl_Buttons.Appearance.Options.UseBackColor = true;
            // Each FromArgb argument must lie between 0 and 255, or the call throws
            // ArgumentException before the panel is touched. Any new color value added to these
            // blocks has to stay in that range.
            panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;
            panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;
            panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;
            panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;
            panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl1.Appearance.Options.UseBackColor = true;
            panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;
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
            panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;
            panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl11.Appearance.Options.UseBackColor = true;
            panelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl12.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl12.Appearance.Options.UseBackColor = true;
            panelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl13.Appearance.Options.UseBackColor = true;
            panelControl14.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl14.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl14.Appearance.Options.UseBackColor = true;
            // The panels here run 16, 17 and then 15. Each block is independent of the others, so
            // this order does not change what is drawn.
            panelControl16.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl16.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl16.Appearance.Options.UseBackColor = true;
            panelControl17.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl17.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl17.Appearance.Options.UseBackColor = true;
            panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl15.Appearance.Options.UseBackColor = true;
            panelControl18.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl18.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl18.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl18.Appearance.Options.UseBackColor = true;
            // This is the final block. Once it runs, all twenty panels show the Lilian pair of
            // colors, whatever theme was applied before.
            panelControl19.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl19.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl19.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl19.Appearance.Options.UseBackColor = true;
        }
    }
}
