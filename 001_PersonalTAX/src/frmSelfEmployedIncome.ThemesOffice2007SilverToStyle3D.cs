/*
 * Repaints the form's button panel and thirteen numbered panel controls with a two-color vertical
 * gradient, using one public method per theme. Each of the three methods sets the same four
 * appearance properties on the same fourteen panels: the first color, the second color, the
 * gradient direction and the use-back-color flag. Only the two RGB colors differ between themes.
 * Every method overwrites all four properties on every panel it touches, so calling one theme
 * after another fully replaces the earlier colors, needs no reset step and may happen in any
 * order. Fonts, borders and other appearance settings are left untouched.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PT_BusinessLayer;
using PT_WinDataLayer;

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome : frm_Master
    {
        /// <summary>
        /// Theme - office 2007 silver
        /// </summary>
        public void ChangeThemeOffice2007Silver()
        {
            // buttons color
            pnl_Buttons.Appearance.BackColor = Color.FromArgb(244, 247, 247);
            // BackColor2 is the gradient's end color. With the vertical mode set below, the fill
            // runs from BackColor at the top edge to this color at the bottom. Here it goes from
            // (244, 247, 247) down to (221, 226, 233), so the channels drop by 23, 21 and 14 and
            // the panel shades slightly darker toward its bottom.
            pnl_Buttons.Appearance.BackColor2 = Color.FromArgb(221, 226, 233);
            // Vertical mode blends the two colors from top to bottom. A horizontal or diagonal
            // mode would spread the same pair across the panel's width instead and change the look
            // of every themed panel.
            pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // The DevExpress appearance only paints with the BackColor values above while this
            // flag is true. If it were left false, the panel would keep its default background and
            // the theme would have no visible effect on it.
            pnl_Buttons.Appearance.Options.UseBackColor = true;

            // Every themed panel gets this same four-line block. A panel added to the form but
            // left out here keeps whatever colors it had before the theme changed. The other two
            // theme methods list the same fourteen panels, so a new panel has to be added to all
            // three to stay consistent.
            panelControl10.Appearance.BackColor = Color.FromArgb(244, 247, 247);
            panelControl10.Appearance.BackColor2 = Color.FromArgb(221, 226, 233);
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;

            panelControl2.Appearance.BackColor = Color.FromArgb(244, 247, 247);
            panelControl2.Appearance.BackColor2 = Color.FromArgb(221, 226, 233);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;

            // The panels here come in a different order from the other two methods (7, 6, 5, 4
            // rather than 9, 8, 1, 4). Each block writes only to its own panel's appearance, so
            // the order has no effect on the final state.
            panelControl7.Appearance.BackColor = Color.FromArgb(244, 247, 247);
            panelControl7.Appearance.BackColor2 = Color.FromArgb(221, 226, 233);
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;

            panelControl6.Appearance.BackColor = Color.FromArgb(244, 247, 247);
            panelControl6.Appearance.BackColor2 = Color.FromArgb(221, 226, 233);
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;

            panelControl5.Appearance.BackColor = Color.FromArgb(244, 247, 247);
            panelControl5.Appearance.BackColor2 = Color.FromArgb(221, 226, 233);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;

            panelControl4.Appearance.BackColor = Color.FromArgb(244, 247, 247);
            panelControl4.Appearance.BackColor2 = Color.FromArgb(221, 226, 233);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;

            // Like every other panel in this method, panelControl1 gets exactly the color pair
            // used for pnl_Buttons. The button panel and the content panels therefore show one
            // uniform gradient rather than a contrasting strip.
            panelControl1.Appearance.BackColor = Color.FromArgb(244, 247, 247);
            panelControl1.Appearance.BackColor2 = Color.FromArgb(221, 226, 233);
            panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl1.Appearance.Options.UseBackColor = true;

            panelControl8.Appearance.BackColor = Color.FromArgb(244, 247, 247);
            panelControl8.Appearance.BackColor2 = Color.FromArgb(221, 226, 233);
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;

            panelControl9.Appearance.BackColor = Color.FromArgb(244, 247, 247);
            panelControl9.Appearance.BackColor2 = Color.FromArgb(221, 226, 233);
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;

            panelControl3.Appearance.BackColor = Color.FromArgb(244, 247, 247);
            panelControl3.Appearance.BackColor2 = Color.FromArgb(221, 226, 233);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;

            // panelControl11 through panelControl13 come last in all three methods, in the same
            // order. Lines can be moved between the methods without reordering this tail.
            panelControl11.Appearance.BackColor = Color.FromArgb(244, 247, 247);
            panelControl11.Appearance.BackColor2 = Color.FromArgb(221, 226, 233);
            panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl11.Appearance.Options.UseBackColor = true;

            panelControl12.Appearance.BackColor = Color.FromArgb(244, 247, 247);
            panelControl12.Appearance.BackColor2 = Color.FromArgb(221, 226, 233);
            panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl12.Appearance.Options.UseBackColor = true;

            panelControl13.Appearance.BackColor = Color.FromArgb(244, 247, 247);
            panelControl13.Appearance.BackColor2 = Color.FromArgb(221, 226, 233);
            panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // After this block all fourteen panels carry identical silver settings. The method
            // makes no explicit refresh call, so any repaint is left to the controls' own reaction
            // to the property changes.
            panelControl13.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// Theme - stardust
        /// </summary>
        public void ChangeThemeStardust()
        {
            // buttons color
            pnl_Buttons.Appearance.BackColor = Color.FromArgb(154, 170, 212);
            // Stardust reverses the light-to-dark direction used by the silver method. The top
            // color (154, 170, 212) is darker than this bottom color (251, 252, 253), so the
            // gradient brightens toward the bottom edge. The channel differences are 97, 82 and
            // 41.
            pnl_Buttons.Appearance.BackColor2 = Color.FromArgb(251, 252, 253);
            pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // This flag is set again on every panel rather than relied on from an earlier theme
            // call. Stardust therefore shows correctly even when it is the first theme applied to
            // the form.
            pnl_Buttons.Appearance.Options.UseBackColor = true;

            // The color pair is repeated inline for each panel rather than held in a shared
            // variable. Changing the stardust look means editing all fourteen BackColor and
            // BackColor2 lines in this method.
            panelControl10.Appearance.BackColor = Color.FromArgb(154, 170, 212);
            panelControl10.Appearance.BackColor2 = Color.FromArgb(251, 252, 253);
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;

            panelControl2.Appearance.BackColor = Color.FromArgb(154, 170, 212);
            panelControl2.Appearance.BackColor2 = Color.FromArgb(251, 252, 253);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;

            // panelControl9 and panelControl8 are set before panelControl1 here, unlike in the
            // silver method. The panels' settings are independent, so this ordering makes no
            // difference to the result.
            panelControl9.Appearance.BackColor = Color.FromArgb(154, 170, 212);
            panelControl9.Appearance.BackColor2 = Color.FromArgb(251, 252, 253);
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;

            panelControl8.Appearance.BackColor = Color.FromArgb(154, 170, 212);
            panelControl8.Appearance.BackColor2 = Color.FromArgb(251, 252, 253);
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;

            panelControl1.Appearance.BackColor = Color.FromArgb(154, 170, 212);
            panelControl1.Appearance.BackColor2 = Color.FromArgb(251, 252, 253);
            panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl1.Appearance.Options.UseBackColor = true;

            panelControl4.Appearance.BackColor = Color.FromArgb(154, 170, 212);
            panelControl4.Appearance.BackColor2 = Color.FromArgb(251, 252, 253);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;

            panelControl5.Appearance.BackColor = Color.FromArgb(154, 170, 212);
            panelControl5.Appearance.BackColor2 = Color.FromArgb(251, 252, 253);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;

            // panelControl6 and panelControl7 are set in ascending order here, while the silver
            // method sets them descending. Either way each gets the same four values.
            panelControl6.Appearance.BackColor = Color.FromArgb(154, 170, 212);
            panelControl6.Appearance.BackColor2 = Color.FromArgb(251, 252, 253);
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;

            panelControl7.Appearance.BackColor = Color.FromArgb(154, 170, 212);
            panelControl7.Appearance.BackColor2 = Color.FromArgb(251, 252, 253);
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;

            panelControl3.Appearance.BackColor = Color.FromArgb(154, 170, 212);
            panelControl3.Appearance.BackColor2 = Color.FromArgb(251, 252, 253);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;

            panelControl11.Appearance.BackColor = Color.FromArgb(154, 170, 212);
            panelControl11.Appearance.BackColor2 = Color.FromArgb(251, 252, 253);
            panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl11.Appearance.Options.UseBackColor = true;

            panelControl12.Appearance.BackColor = Color.FromArgb(154, 170, 212);
            panelControl12.Appearance.BackColor2 = Color.FromArgb(251, 252, 253);
            panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl12.Appearance.Options.UseBackColor = true;

            panelControl13.Appearance.BackColor = Color.FromArgb(154, 170, 212);
            panelControl13.Appearance.BackColor2 = Color.FromArgb(251, 252, 253);
            panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // After this block every themed panel shows the stardust gradient. Any silver colors
            // set earlier are fully replaced, because all four properties have been rewritten on
            // each of the fourteen panels.
            panelControl13.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// Theme - style 3D
        /// </summary>
        public void ChangeThemeStyle3D()
        {
            // buttons color
            pnl_Buttons.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            // Style 3D returns to a top-light, bottom-dark gradient, but much stronger than
            // silver's. It goes from (90, 132, 204) at the top to (24, 58, 141) at the bottom, so
            // the channels fall by 66, 74 and 63, against at most 23 in the silver theme.
            pnl_Buttons.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // As in the other themes, the flag follows the color assignments within the same
            // block. The order inside a block does not matter either, because all four values are
            // in place before the method returns.
            pnl_Buttons.Appearance.Options.UseBackColor = true;

            // This method lists the panels in the same order as the stardust method. The two can
            // be compared block by block when checking that both cover the same fourteen panels.
            panelControl10.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl10.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;

            panelControl2.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl2.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;

            panelControl9.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl9.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;

            panelControl8.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl8.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;

            panelControl1.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl1.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl1.Appearance.Options.UseBackColor = true;

            panelControl4.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl4.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;

            panelControl5.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl5.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;

            // panelControl6 receives the same pair as every other panel. No panel in this theme is
            // picked out with its own colors.
            panelControl6.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl6.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;

            panelControl7.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl7.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;

            panelControl3.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl3.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;

            panelControl11.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl11.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl11.Appearance.Options.UseBackColor = true;

            panelControl12.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl12.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl12.Appearance.Options.UseBackColor = true;

            // panelControl13 is the last panel themed in each of the three methods. A panel added
            // after it in one method but not the others would end up with mismatched colors when
            // the user switches themes.
            panelControl13.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl13.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // Once this flag is set, the style 3D colors are live on all fourteen panels.
            // Switching back to silver or stardust rewrites the same four properties and restores
            // that theme completely.
            panelControl13.Appearance.Options.UseBackColor = true;
        }
    }
}
