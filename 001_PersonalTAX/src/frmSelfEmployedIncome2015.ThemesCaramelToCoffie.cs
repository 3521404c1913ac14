/*
 * Recolors the form's panels for one of two warm palettes by giving each panel a two-color
 * vertical gradient background. Both public methods work through the same twenty panels in the
 * same order: pnl_Buttons, then panelControl1 through panelControl19 in a non-numeric order. They
 * differ only in the two RGB values they assign. Neither method reads the existing colors or keeps
 * any state of its own, so after calling one and then the other, the later palette is the one
 * shown, and repeating a call changes nothing. Every panel field must already hold a control when
 * a method runs, otherwise the first property access throws.
 */
using System.Drawing;

namespace Personal_TAX
{
    partial class frmSelfEmployedIncome2015
    {
        /// <summary>
        /// Applies the lighter palette. Each panel's gradient starts at (243, 240, 231) and ends at
        /// (233, 225, 209), so red, green and blue drop by 10, 15 and 22 toward the end color. Each
        /// panel gets the same four assignments. A panel that is not listed here keeps whatever
        /// background it already had, so any panel added to the form needs a matching group of four
        /// lines here and in ChangeThemeCoffie.
        /// </summary>
        public void ChangeThemeCaramel()
        {
            // BackColor is the gradient's start color and BackColor2 is its end color. Both are
            // needed, because a single color would give a flat fill instead of the shaded panel.
            pnl_Buttons.Appearance.BackColor = Color.FromArgb(243, 240, 231);
            pnl_Buttons.Appearance.BackColor2 = Color.FromArgb(233, 225, 209);
            // LinearGradientMode.Vertical blends from the top edge to the bottom edge. The darker
            // end color set just above therefore lands along the bottom of the panel.
            pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // UseBackColor marks the assigned colors as in effect for this appearance. Leaving it
            // false would let the panel keep its default background, and the theme call would seem
            // to do nothing for that panel.
            pnl_Buttons.Appearance.Options.UseBackColor = true;
            // The remaining groups repeat the same four steps, one panel per group. The order is
            // 10, 2, 9, 8, 1 and so on, not numeric. Each group writes only its own panel's
            // appearance, so the order does not affect the final look.
            this.panelControl10.Appearance.BackColor = Color.FromArgb(243, 240, 231);
            this.panelControl10.Appearance.BackColor2 = Color.FromArgb(233, 225, 209);
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;
            this.panelControl2.Appearance.BackColor = Color.FromArgb(243, 240, 231);
            this.panelControl2.Appearance.BackColor2 = Color.FromArgb(233, 225, 209);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl9.Appearance.BackColor = Color.FromArgb(243, 240, 231);
            this.panelControl9.Appearance.BackColor2 = Color.FromArgb(233, 225, 209);
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl8.Appearance.BackColor = Color.FromArgb(243, 240, 231);
            this.panelControl8.Appearance.BackColor2 = Color.FromArgb(233, 225, 209);
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;
            this.panelControl1.Appearance.BackColor = Color.FromArgb(243, 240, 231);
            this.panelControl1.Appearance.BackColor2 = Color.FromArgb(233, 225, 209);
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl4.Appearance.BackColor = Color.FromArgb(243, 240, 231);
            this.panelControl4.Appearance.BackColor2 = Color.FromArgb(233, 225, 209);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl5.Appearance.BackColor = Color.FromArgb(243, 240, 231);
            this.panelControl5.Appearance.BackColor2 = Color.FromArgb(233, 225, 209);
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl6.Appearance.BackColor = Color.FromArgb(243, 240, 231);
            this.panelControl6.Appearance.BackColor2 = Color.FromArgb(233, 225, 209);
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            // panelControl7 gets the same start and end colors as every other panel. The whole
            // form therefore shares one gradient rather than alternating shades between
            // neighboring panels.
            this.panelControl7.Appearance.BackColor = Color.FromArgb(243, 240, 231);
            this.panelControl7.Appearance.BackColor2 = Color.FromArgb(233, 225, 209);
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl3.Appearance.BackColor = Color.FromArgb(243, 240, 231);
            this.panelControl3.Appearance.BackColor2 = Color.FromArgb(233, 225, 209);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl11.Appearance.BackColor = Color.FromArgb(243, 240, 231);
            this.panelControl11.Appearance.BackColor2 = Color.FromArgb(233, 225, 209);
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;
            this.panelControl12.Appearance.BackColor = Color.FromArgb(243, 240, 231);
            this.panelControl12.Appearance.BackColor2 = Color.FromArgb(233, 225, 209);
            this.panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl12.Appearance.Options.UseBackColor = true;
            this.panelControl13.Appearance.BackColor = Color.FromArgb(243, 240, 231);
            this.panelControl13.Appearance.BackColor2 = Color.FromArgb(233, 225, 209);
            this.panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl13.Appearance.Options.UseBackColor = true;
            this.panelControl14.Appearance.BackColor = Color.FromArgb(243, 240, 231);
            this.panelControl14.Appearance.BackColor2 = Color.FromArgb(233, 225, 209);
            this.panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl14.Appearance.Options.UseBackColor = true;
            // panelControl16 and panelControl17 are handled before panelControl15, and
            // ChangeThemeCoffie uses the same sequence. Comparing the two methods group by group
            // stays straightforward as long as that sequence is kept in both.
            this.panelControl16.Appearance.BackColor = Color.FromArgb(243, 240, 231);
            this.panelControl16.Appearance.BackColor2 = Color.FromArgb(233, 225, 209);
            this.panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl16.Appearance.Options.UseBackColor = true;
            this.panelControl17.Appearance.BackColor = Color.FromArgb(243, 240, 231);
            this.panelControl17.Appearance.BackColor2 = Color.FromArgb(233, 225, 209);
            this.panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl17.Appearance.Options.UseBackColor = true;
            this.panelControl15.Appearance.BackColor = Color.FromArgb(243, 240, 231);
            this.panelControl15.Appearance.BackColor2 = Color.FromArgb(233, 225, 209);
            this.panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl15.Appearance.Options.UseBackColor = true;
            this.panelControl18.Appearance.BackColor = Color.FromArgb(243, 240, 231);
            this.panelControl18.Appearance.BackColor2 = Color.FromArgb(233, 225, 209);
            this.panelControl18.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl18.Appearance.Options.UseBackColor = true;
            // panelControl19 is the last of the twenty panels. Once this group runs, every listed
            // panel carries the caramel gradient, and nothing outside these panels has been
            // touched.
            this.panelControl19.Appearance.BackColor = Color.FromArgb(243, 240, 231);
            this.panelControl19.Appearance.BackColor2 = Color.FromArgb(233, 225, 209);
            this.panelControl19.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl19.Appearance.Options.UseBackColor = true;
        }
        /// <summary>
        /// Applies the darker, flatter palette. The start color is (236, 230, 213) and the end
        /// color is (227, 221, 205), a drop of only 9, 9 and 8 per channel, so the shading is
        /// subtler than in ChangeThemeCaramel. This start color is already below the caramel start
        /// in every channel, by 7, 10 and 18. The panel list and order match ChangeThemeCaramel
        /// exactly, so switching palettes fully replaces the previous colors on all twenty panels.
        /// </summary>
        public void ChangeThemeCoffie()
        {
            // pnl_Buttons comes first here, just as in ChangeThemeCaramel. Only the RGB values
            // differ between the two groups, which lets a maintainer spot a mismatched panel
            // quickly.
            pnl_Buttons.Appearance.BackColor = Color.FromArgb(236, 230, 213);
            pnl_Buttons.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
            // The gradient mode is assigned again even though it is the same in both palettes.
            // This method may be the first theme call made on the form, so it cannot rely on
            // ChangeThemeCaramel having set the mode already.
            pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // UseBackColor is set for the same reason. Without it, a first call to this method
            // would assign colors that the panel does not use.
            pnl_Buttons.Appearance.Options.UseBackColor = true;
            this.panelControl10.Appearance.BackColor = Color.FromArgb(236, 230, 213);
            this.panelControl10.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;
            this.panelControl2.Appearance.BackColor = Color.FromArgb(236, 230, 213);
            this.panelControl2.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl9.Appearance.BackColor = Color.FromArgb(236, 230, 213);
            this.panelControl9.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl8.Appearance.BackColor = Color.FromArgb(236, 230, 213);
            this.panelControl8.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;
            this.panelControl1.Appearance.BackColor = Color.FromArgb(236, 230, 213);
            this.panelControl1.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl4.Appearance.BackColor = Color.FromArgb(236, 230, 213);
            this.panelControl4.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl5.Appearance.BackColor = Color.FromArgb(236, 230, 213);
            this.panelControl5.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl6.Appearance.BackColor = Color.FromArgb(236, 230, 213);
            this.panelControl6.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl7.Appearance.BackColor = Color.FromArgb(236, 230, 213);
            this.panelControl7.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl3.Appearance.BackColor = Color.FromArgb(236, 230, 213);
            this.panelControl3.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            // From panelControl11 on, the groups follow the same sequence as the matching block in
            // ChangeThemeCaramel. Adding or removing a panel in one method without the other would
            // leave that panel on the old palette after a switch.
            this.panelControl11.Appearance.BackColor = Color.FromArgb(236, 230, 213);
            this.panelControl11.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;
            this.panelControl12.Appearance.BackColor = Color.FromArgb(236, 230, 213);
            this.panelControl12.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
            this.panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl12.Appearance.Options.UseBackColor = true;
            this.panelControl13.Appearance.BackColor = Color.FromArgb(236, 230, 213);
            this.panelControl13.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
            this.panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl13.Appearance.Options.UseBackColor = true;
            this.panelControl14.Appearance.BackColor = Color.FromArgb(236, 230, 213);
            this.panelControl14.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
            this.panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl14.Appearance.Options.UseBackColor = true;
            this.panelControl16.Appearance.BackColor = Color.FromArgb(236, 230, 213);
            this.panelControl16.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
            this.panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl16.Appearance.Options.UseBackColor = true;
            this.panelControl17.Appearance.BackColor = Color.FromArgb(236, 230, 213);
            this.panelControl17.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
            this.panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl17.Appearance.Options.UseBackColor = true;
            // panelControl15 again follows panelControl16 and panelControl17. Its four assignments
            // are identical in form to every other group, so only the colors need checking when
            // the palette changes.
            this.panelControl15.Appearance.BackColor = Color.FromArgb(236, 230, 213);
            this.panelControl15.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
            this.panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl15.Appearance.Options.UseBackColor = true;
            this.panelControl18.Appearance.BackColor = Color.FromArgb(236, 230, 213);
            this.panelControl18.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
            this.panelControl18.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl18.Appearance.Options.UseBackColor = true;
            // panelControl19 finishes the list. After this group all twenty panels share the
            // coffee gradient. Controls not listed in either method keep their current appearance
            // through both theme changes.
            this.panelControl19.Appearance.BackColor = Color.FromArgb(236, 230, 213);
            this.panelControl19.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
            this.panelControl19.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl19.Appearance.Options.UseBackColor = true;
        }
    }
}
