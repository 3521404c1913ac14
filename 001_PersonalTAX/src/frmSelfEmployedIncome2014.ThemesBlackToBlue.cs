/*
 * Recolours a fixed set of DevExpress panels on the self-employed income form, either with a grey
 * gradient or with a light-blue gradient. Each of the two public methods walks pnl_Buttons and
 * panelControl1 through panelControl18. For every panel it writes four appearance settings: a
 * start colour, an end colour, a vertical gradient direction and the flag that makes the panel use
 * those colours. The methods share no state beyond the panel fields, so whichever method ran last
 * decides what is shown. Both methods cover the same panels, so switching themes fully replaces
 * the previous colours.
 */
using DevExpress.XtraEditors;
namespace Personal_TAX
{
    partial class frmSelfEmployedIncome2014
    {

        #region Designer generated code
        /// <summary>
        /// Applies the grey theme by giving every listed panel a vertical gradient from
        /// RGB(102,102,102) to RGB(156,156,156). Every panel field must already hold a control when
        /// this runs. A null field throws NullReferenceException part way through, which leaves the
        /// earlier panels grey and the later ones in their previous colours. Any panel added here
        /// also needs a matching block in ChangeThemeBlue, or switching to blue leaves that panel
        /// grey.
        /// </summary>
        public void ChangeThemeBlack()
        {
            // The three-argument FromArgb makes a fully opaque colour with alpha 255. With the
            // vertical mode set below, BackColor is the start of the gradient at the top edge, so
            // the top of each panel is the darker grey.
            pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            // BackColor2 is the end colour at the bottom edge. Each channel rises by 54 from top
            // to bottom, so halfway down a panel shows roughly RGB(129,129,129), since (102+156)/2
            // = 129.
            pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            // With the vertical mode the colour changes only down the panel, so each horizontal
            // row of pixels is a single shade and the look does not depend on the panel's width.
            pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // This flag makes the panel draw with the appearance colours set above instead of its
            // default look. Without it the two colours are stored but not used.
            pnl_Buttons.Appearance.Options.UseBackColor = true;



            // The same four-setting block repeats for each panel. Each block touches only its own
            // control, so the order of the blocks does not change the final look.
            panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;


            panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;

            panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;

            panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;


            panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl1.Appearance.Options.UseBackColor = true;

            panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;

            panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl15.Appearance.Options.UseBackColor = true;

            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;

            panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;

            panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;


            panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;

            panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl11.Appearance.Options.UseBackColor = true;

            panelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            panelControl12.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl12.Appearance.Options.UseBackColor = true;


            panelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            panelControl13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl13.Appearance.Options.UseBackColor = true;


            panelControl14.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            panelControl14.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl14.Appearance.Options.UseBackColor = true;

            panelControl16.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            panelControl16.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl16.Appearance.Options.UseBackColor = true;

            panelControl17.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            panelControl17.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl17.Appearance.Options.UseBackColor = true;


            panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl15.Appearance.Options.UseBackColor = true;

            // panelControl18 is the last panel covered. A panel on the form with no block in this
            // method keeps whatever background it already had when the theme changes.
            panelControl18.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            panelControl18.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            panelControl18.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl18.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// Applies the light-blue theme with the same per-panel pattern as ChangeThemeBlack, so the
        /// two methods must list the same panels to stay interchangeable. Calling it after
        /// ChangeThemeBlack overwrites all four settings on each panel, so no grey remains. It does
        /// not depend on any earlier call and can be the first theme applied, as long as the panel
        /// fields are already assigned.
        /// </summary>
        public void ChangeThemeBlue()
        {
            // This is the top colour of the blue gradient. The blue channel is the highest of the
            // three, which gives the tint.
            pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            // The bottom colour is lighter, with the channels rising by 26, 18 and 11. The panel
            // therefore fades from RGB(168,196,231) at the top to RGB(194,214,242) at the bottom,
            // about RGB(181,205,236) halfway down.
            pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            // The mode is set again here so this method gives the same result whether or not
            // ChangeThemeBlack ran before it.
            pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // Needed just as in the grey theme. If this line is left out, the blue colours are
            // stored but the panel keeps its default background.
            pnl_Buttons.Appearance.Options.UseBackColor = true;



            // The blue blocks cover the same panels as the grey method, in nearly the same order,
            // so each grey block here has a matching blue one.
            panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;


            panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;

            panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;

            panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;


            panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl1.Appearance.Options.UseBackColor = true;

            panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;

            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;

            panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;

            panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;


            panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;

            panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl11.Appearance.Options.UseBackColor = true;

            panelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            panelControl12.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl12.Appearance.Options.UseBackColor = true;


            panelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            panelControl13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl13.Appearance.Options.UseBackColor = true;


            panelControl14.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            panelControl14.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl14.Appearance.Options.UseBackColor = true;

            panelControl16.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            panelControl16.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl16.Appearance.Options.UseBackColor = true;

            panelControl17.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            panelControl17.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl17.Appearance.Options.UseBackColor = true;


            // panelControl15 comes near the end of this method but earlier in ChangeThemeBlack.
            // Each block changes only its own panel, so that difference in position has no effect
            // on the result.
            panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl15.Appearance.Options.UseBackColor = true;

            // When adding a panel to the theme, add a block like this in both methods with the
            // matching colour pair, and keep the UseBackColor line or the colours will not show.
            panelControl18.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            panelControl18.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            panelControl18.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl18.Appearance.Options.UseBackColor = true;
        }
        #endregion
    }
}
