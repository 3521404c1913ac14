/*
 * Gives the panels of this form a two-color background gradient in one of three color schemes. The
 * panels are pnl_Buttons and panelControl1 through panelControl16. Each public method walks the
 * same seventeen panels in the same order and writes the same four appearance properties. The
 * methods differ only in the pair of RGB colors. They keep no state and read nothing, so each call
 * overwrites whatever an earlier theme call wrote on these panels, and the method that ran last
 * decides the look. Every line dereferences a panel field, so the panels must already exist when
 * any of these methods is called.
 */
using System.Windows.Forms;
using PT_BusinessLayer;
using System.Drawing;
using DevExpress.XtraEditors;
using PT_WinDataLayer;

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2008 : frm_Master
    {
        /// <summary>
        /// Applies the blue scheme. Each panel fades from RGB (168,196,231) at its top edge to the
        /// lighter (194,214,242) at its bottom, so the darker shade sits above. Traced per channel,
        /// red rises by 26, green by 18 and blue by 11. Halfway down a panel the color is therefore
        /// close to (181,205,236).
        /// </summary>
        public void ChangeThemeBlue()
        {
            // BackColor is the start of the gradient, so with the vertical mode set below it
            // becomes the color along the top edge.
            this.pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            // BackColor2 is the end of the gradient, the color reached at the bottom edge.
            // Swapping it with BackColor would flip the panel so the darker blue sits at the
            // bottom.
            this.pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            // LinearGradientMode.Vertical blends from top to bottom. Horizontal would run the same
            // two colors from left to right instead.
            this.pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // When UseBackColor is false, the appearance keeps its default background and does not
            // use the colors stored above, so this flag is what makes the theme show. It is set to
            // true on every panel in all three methods.
            this.pnl_Buttons.Appearance.Options.UseBackColor = true;

            // panelControl10 receives exactly the same four assignments as pnl_Buttons. Every
            // block that follows repeats this pattern, so all seventeen panels paint with one
            // matching gradient.
            this.panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;

            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;

            this.panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;

            this.panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;

            // The blocks are not in numeric order: panelControl1 comes after 10, 2, 9 and 8, and
            // panelControl3 comes after 7. Each theme method uses this same sequence, which helps
            // when comparing the methods line by line.
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;

            this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;

            this.panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            this.panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;

            this.panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;

            this.panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;

            // panelControl3 is styled here rather than with panelControl1 and panelControl2. Its
            // position in the list has no effect on the result, because each panel's appearance is
            // set independently of the others.
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;

            this.panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            this.panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;

            this.panelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            this.panelControl12.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            this.panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl12.Appearance.Options.UseBackColor = true;

            this.panelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            this.panelControl13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            this.panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl13.Appearance.Options.UseBackColor = true;

            this.panelControl14.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            this.panelControl14.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            this.panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl14.Appearance.Options.UseBackColor = true;

            this.panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            this.panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            this.panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl15.Appearance.Options.UseBackColor = true;

            // panelControl16 closes the list. A panel added to the form needs a matching four-line
            // block in ChangeThemeBlue, ChangeThemeCaramel and ChangeThemeCoffie. Without one in
            // any method, switching to that theme leaves the panel with whatever colors it last
            // had.
            this.panelControl16.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            this.panelControl16.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            this.panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl16.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// Applies the caramel scheme. Unlike blue, this gradient gets darker toward the bottom: it
        /// runs from the lighter (243,240,231) down to (233,225,209). The channels drop by 10, 15
        /// and 22, so the blue component falls fastest and the lower edge turns warmer. The
        /// midpoint is about (238,232,220).
        /// </summary>
        public void ChangeThemeCaramel()
        {
            // Every property the blue method writes is written again here. Calling this after
            // ChangeThemeBlue therefore leaves no blue color behind on pnl_Buttons or on any later
            // panel in the list.
            this.pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            // The bottom color is darker than the top in every channel, the reverse of the blue
            // pair. The panels look lit from above in this theme, rather than shaded from above as
            // in blue.
            this.pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            this.pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // GradientMode and UseBackColor get the same values they have in the blue theme. Each
            // method still sets them itself, so it gives the full appearance even when no other
            // theme method has run first.
            this.pnl_Buttons.Appearance.Options.UseBackColor = true;

            // The panel order matches ChangeThemeBlue exactly: pnl_Buttons, 10, 2, 9, 8, 1, 4, 5,
            // 6, 7, 3, then 11 through 16. A missing block is easy to spot by comparing the two
            // methods side by side.
            this.panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;

            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;

            this.panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;

            this.panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;

            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;

            this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;

            this.panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            this.panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;

            this.panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;

            this.panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;

            // As in the blue method, panelControl3 follows panelControl7. Only the two color
            // arguments differ from the matching line in the other methods.
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;

            this.panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            this.panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;

            this.panelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            this.panelControl12.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            this.panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl12.Appearance.Options.UseBackColor = true;

            this.panelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            this.panelControl13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            this.panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl13.Appearance.Options.UseBackColor = true;

            this.panelControl14.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            this.panelControl14.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            this.panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl14.Appearance.Options.UseBackColor = true;

            this.panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            this.panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            this.panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl15.Appearance.Options.UseBackColor = true;

            // panelControl16 is the last panel in this method too. Keeping the same seventeen
            // panels in all three methods is what lets any theme fully replace any other.
            this.panelControl16.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            this.panelControl16.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            this.panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl16.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// Applies the coffie scheme, the flattest of the three gradients. It runs from
        /// (236,230,213) at the top to (227,221,205) at the bottom. That is a drop of only 9, 9 and
        /// 8 per channel, so the shift across a panel is slight and the midpoint sits near
        /// (232,226,209).
        /// </summary>
        public void ChangeThemeCoffie()
        {
            // Both stops are darker than the caramel ones. At the top the difference is 7, 10 and
            // 18 per channel (243,240,231 against 236,230,213). At the bottom it is 6, 4 and 4
            // (233,225,209 against 227,221,205).
            this.pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 230, 213);
            // The direction matches caramel, lighter on top and darker below. Only the depth of
            // the color and the size of the fade differ.
            this.pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(227, 221, 205);
            this.pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // UseBackColor is set again because this method must work even when it is the first
            // theme applied to the panels.
            this.pnl_Buttons.Appearance.Options.UseBackColor = true;

            // From here on, the blocks follow the same panel order as the other two theme methods.
            this.panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 230, 213);
            this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(227, 221, 205);
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;

            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 230, 213);
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(227, 221, 205);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;

            this.panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 230, 213);
            this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(227, 221, 205);
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;

            this.panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 230, 213);
            this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(227, 221, 205);
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;

            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 230, 213);
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(227, 221, 205);
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;

            this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 230, 213);
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(227, 221, 205);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;

            this.panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 230, 213);
            this.panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(227, 221, 205);
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;

            this.panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 230, 213);
            this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(227, 221, 205);
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;

            this.panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 230, 213);
            this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(227, 221, 205);
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;

            // panelControl3 again follows panelControl7, keeping the sequence aligned with the
            // blue and caramel methods.
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 230, 213);
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(227, 221, 205);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;

            this.panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 230, 213);
            this.panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(227, 221, 205);
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;

            this.panelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 230, 213);
            this.panelControl12.Appearance.BackColor2 = System.Drawing.Color.FromArgb(227, 221, 205);
            this.panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl12.Appearance.Options.UseBackColor = true;

            this.panelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 230, 213);
            this.panelControl13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(227, 221, 205);
            this.panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl13.Appearance.Options.UseBackColor = true;

            this.panelControl14.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 230, 213);
            this.panelControl14.Appearance.BackColor2 = System.Drawing.Color.FromArgb(227, 221, 205);
            this.panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl14.Appearance.Options.UseBackColor = true;

            this.panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 230, 213);
            this.panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(227, 221, 205);
            this.panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl15.Appearance.Options.UseBackColor = true;

            // panelControl16 ends the coffie list. After this line all seventeen panels carry the
            // coffie colors, and no panel keeps a color from an earlier theme.
            this.panelControl16.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 230, 213);
            this.panelControl16.Appearance.BackColor2 = System.Drawing.Color.FromArgb(227, 221, 205);
            this.panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl16.Appearance.Options.UseBackColor = true;

        }
    }
}
