/*
 * Gives frmSelfEmployedIncome2011 two alternative background schemes, each of which repaints the
 * same eighteen panels (pnl_Buttons and panelControl1 through panelControl17) as top-to-bottom
 * two-colour gradients. For each panel, a method writes four appearance properties: the start
 * colour, the end colour, a vertical gradient mode, and the flag that makes the panel use its own
 * back colour. The two methods touch exactly the same controls and properties and differ only in
 * the RGB values. Whichever one runs last therefore decides how the panels look, and switching
 * back and forth leaves nothing from the earlier theme behind. Neither method reads any state or
 * returns a value, and every panel field must already refer to a created control when either
 * method runs, since a null one throws NullReferenceException on the first property access.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using System.Drawing;


namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2011 : frm_Master
    {
        #region frmSelfEmployedIncome2011 theme methods
        /// <summary>
        /// Applies a gradient from RGB (239, 252, 255) at each panel's top edge to RGB (185, 223,
        /// 248) at its bottom edge. The start colour is higher in every channel, so each panel
        /// grows darker toward its lower edge. Each control is visited in its own block with no
        /// loop or shared list. Adding a panel to the theme therefore means copying its four-line
        /// block here and also into ChangeThemeLiquidSky with that method's colours. A panel listed
        /// in only one method would keep the other theme's colours after a switch.
        /// </summary>
        public void ChangeThemeLilian()
        {
            // BackColor is the gradient's starting colour; with the vertical mode set two lines
            // below, it fills the top edge of the panel.
            this.pnl_Buttons.Appearance.BackColor = Color.FromArgb(239, 252, 255);
            // BackColor2 is the end colour, reached at the bottom edge. Editing only one of the
            // two colour lines still paints a gradient, just between endpoints that no longer
            // belong to the same theme, so both lines must change together.
            this.pnl_Buttons.Appearance.BackColor2 = Color.FromArgb(185, 223, 248);
            // Vertical mode blends along the panel's height, from BackColor at the top to
            // BackColor2 at the bottom, rather than across its width or diagonally.
            this.pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // Without this flag the panel keeps its default or skin-driven background. The three
            // settings above would stay stored but would not be used for drawing, so this line is
            // what makes the theme visible.
            this.pnl_Buttons.Appearance.Options.UseBackColor = true;
            // The same four settings are repeated for panelControl10. The panels are not handled
            // in numeric order, but each block writes only its own control, so reordering the
            // blocks would not change the final appearance.
            this.panelControl10.Appearance.BackColor = Color.FromArgb(239, 252, 255);
            this.panelControl10.Appearance.BackColor2 = Color.FromArgb(185, 223, 248);
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;
            // For example, panelControl2 ends up with red falling from 239 to 185, green from 252
            // to 223 and blue from 255 to 248 between its top and bottom edges.
            this.panelControl2.Appearance.BackColor = Color.FromArgb(239, 252, 255);
            this.panelControl2.Appearance.BackColor2 = Color.FromArgb(185, 223, 248);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl9.Appearance.BackColor = Color.FromArgb(239, 252, 255);
            this.panelControl9.Appearance.BackColor2 = Color.FromArgb(185, 223, 248);
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl8.Appearance.BackColor = Color.FromArgb(239, 252, 255);
            this.panelControl8.Appearance.BackColor2 = Color.FromArgb(185, 223, 248);
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;
            this.panelControl1.Appearance.BackColor = Color.FromArgb(239, 252, 255);
            this.panelControl1.Appearance.BackColor2 = Color.FromArgb(185, 223, 248);
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl4.Appearance.BackColor = Color.FromArgb(239, 252, 255);
            this.panelControl4.Appearance.BackColor2 = Color.FromArgb(185, 223, 248);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl5.Appearance.BackColor = Color.FromArgb(239, 252, 255);
            this.panelControl5.Appearance.BackColor2 = Color.FromArgb(185, 223, 248);
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl6.Appearance.BackColor = Color.FromArgb(239, 252, 255);
            this.panelControl6.Appearance.BackColor2 = Color.FromArgb(185, 223, 248);
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl7.Appearance.BackColor = Color.FromArgb(239, 252, 255);
            this.panelControl7.Appearance.BackColor2 = Color.FromArgb(185, 223, 248);
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl3.Appearance.BackColor = Color.FromArgb(239, 252, 255);
            this.panelControl3.Appearance.BackColor2 = Color.FromArgb(185, 223, 248);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl11.Appearance.BackColor = Color.FromArgb(239, 252, 255);
            this.panelControl11.Appearance.BackColor2 = Color.FromArgb(185, 223, 248);
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;
            this.panelControl12.Appearance.BackColor = Color.FromArgb(239, 252, 255);
            this.panelControl12.Appearance.BackColor2 = Color.FromArgb(185, 223, 248);
            this.panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl12.Appearance.Options.UseBackColor = true;
            this.panelControl13.Appearance.BackColor = Color.FromArgb(239, 252, 255);
            this.panelControl13.Appearance.BackColor2 = Color.FromArgb(185, 223, 248);
            this.panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl13.Appearance.Options.UseBackColor = true;
            this.panelControl14.Appearance.BackColor = Color.FromArgb(239, 252, 255);
            this.panelControl14.Appearance.BackColor2 = Color.FromArgb(185, 223, 248);
            this.panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl14.Appearance.Options.UseBackColor = true;
            this.panelControl15.Appearance.BackColor = Color.FromArgb(239, 252, 255);
            this.panelControl15.Appearance.BackColor2 = Color.FromArgb(185, 223, 248);
            this.panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl15.Appearance.Options.UseBackColor = true;
            this.panelControl16.Appearance.BackColor = Color.FromArgb(239, 252, 255);
            this.panelControl16.Appearance.BackColor2 = Color.FromArgb(185, 223, 248);
            this.panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl16.Appearance.Options.UseBackColor = true;
            this.panelControl17.Appearance.BackColor = Color.FromArgb(239, 252, 255);
            this.panelControl17.Appearance.BackColor2 = Color.FromArgb(185, 223, 248);
            this.panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // This is the last of the eighteen panels. Any panel on the form outside this list
            // keeps whatever background it had before the call.
            this.panelControl17.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// Covers the same eighteen panels and the same four properties as ChangeThemeLilian, with
        /// start colour RGB (234, 252, 255) and end colour RGB (154, 213, 248). Compared with the
        /// Lilian values, the start colour is 5 lower in red only, while the end colour is 31 lower
        /// in red and 10 lower in green. Each panel therefore blends toward a deeper bottom colour
        /// over the same height. Because every property written there is overwritten here, the
        /// order in which the two methods are called does not matter.
        /// </summary>
        public void ChangeThemeLiquidSky()
        {
            // Top colour of the blend for pnl_Buttons. Only its red component (234) differs from
            // the other theme.
            this.pnl_Buttons.Appearance.BackColor = Color.FromArgb(234, 252, 255);
            // Bottom colour for pnl_Buttons; blue stays at 248 in both themes, so the difference
            // between themes lies only in red and green.
            this.pnl_Buttons.Appearance.BackColor2 = Color.FromArgb(154, 213, 248);
            this.pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // Setting the flag again, even when a previous theme call already set it, means this
            // method gives the same result whether another theme ran first or none did.
            this.pnl_Buttons.Appearance.Options.UseBackColor = true;
            // panelControl10 follows the same pattern; the block order matches ChangeThemeLilian,
            // which makes a missing or extra panel in either method easier to spot when comparing
            // them.
            this.panelControl10.Appearance.BackColor = Color.FromArgb(234, 252, 255);
            this.panelControl10.Appearance.BackColor2 = Color.FromArgb(154, 213, 248);
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;
            this.panelControl2.Appearance.BackColor = Color.FromArgb(234, 252, 255);
            this.panelControl2.Appearance.BackColor2 = Color.FromArgb(154, 213, 248);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl9.Appearance.BackColor = Color.FromArgb(234, 252, 255);
            this.panelControl9.Appearance.BackColor2 = Color.FromArgb(154, 213, 248);
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl8.Appearance.BackColor = Color.FromArgb(234, 252, 255);
            this.panelControl8.Appearance.BackColor2 = Color.FromArgb(154, 213, 248);
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;
            this.panelControl1.Appearance.BackColor = Color.FromArgb(234, 252, 255);
            this.panelControl1.Appearance.BackColor2 = Color.FromArgb(154, 213, 248);
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl4.Appearance.BackColor = Color.FromArgb(234, 252, 255);
            this.panelControl4.Appearance.BackColor2 = Color.FromArgb(154, 213, 248);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl5.Appearance.BackColor = Color.FromArgb(234, 252, 255);
            this.panelControl5.Appearance.BackColor2 = Color.FromArgb(154, 213, 248);
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl6.Appearance.BackColor = Color.FromArgb(234, 252, 255);
            this.panelControl6.Appearance.BackColor2 = Color.FromArgb(154, 213, 248);
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl7.Appearance.BackColor = Color.FromArgb(234, 252, 255);
            this.panelControl7.Appearance.BackColor2 = Color.FromArgb(154, 213, 248);
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl3.Appearance.BackColor = Color.FromArgb(234, 252, 255);
            this.panelControl3.Appearance.BackColor2 = Color.FromArgb(154, 213, 248);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl11.Appearance.BackColor = Color.FromArgb(234, 252, 255);
            this.panelControl11.Appearance.BackColor2 = Color.FromArgb(154, 213, 248);
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;
            this.panelControl12.Appearance.BackColor = Color.FromArgb(234, 252, 255);
            this.panelControl12.Appearance.BackColor2 = Color.FromArgb(154, 213, 248);
            this.panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl12.Appearance.Options.UseBackColor = true;
            this.panelControl13.Appearance.BackColor = Color.FromArgb(234, 252, 255);
            this.panelControl13.Appearance.BackColor2 = Color.FromArgb(154, 213, 248);
            this.panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl13.Appearance.Options.UseBackColor = true;
            this.panelControl14.Appearance.BackColor = Color.FromArgb(234, 252, 255);
            this.panelControl14.Appearance.BackColor2 = Color.FromArgb(154, 213, 248);
            this.panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl14.Appearance.Options.UseBackColor = true;
            this.panelControl15.Appearance.BackColor = Color.FromArgb(234, 252, 255);
            this.panelControl15.Appearance.BackColor2 = Color.FromArgb(154, 213, 248);
            this.panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl15.Appearance.Options.UseBackColor = true;
            this.panelControl16.Appearance.BackColor = Color.FromArgb(234, 252, 255);
            this.panelControl16.Appearance.BackColor2 = Color.FromArgb(154, 213, 248);
            this.panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl16.Appearance.Options.UseBackColor = true;
            // As in the other theme, the gradient mode and the flag are the same for every panel,
            // so only the two colour lines carry the theme's identity.
            this.panelControl17.Appearance.BackColor = Color.FromArgb(234, 252, 255);
            this.panelControl17.Appearance.BackColor2 = Color.FromArgb(154, 213, 248);
            this.panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl17.Appearance.Options.UseBackColor = true;
        }
        #endregion
    }
}
