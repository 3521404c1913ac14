/*
 * Repaints the same group of form panels in one of two colour schemes, giving each panel a fixed
 * top colour, a fixed bottom colour, a vertical blend and the flag that lets those colours replace
 * the skin background. Neither method reads what the panels currently show, so whichever method
 * ran last decides the look, and the two can be called in any order and any number of times.
 */
using System.Drawing;
using System.Windows.Forms;
using PT_WinDataLayer;
using PT_BusinessLayer;
using DevExpress.XtraEditors;

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2014 : frm_Master
    {
        /// <summary>
        /// Applies the first of the two themes to every themed panel on the form. Both theme
        /// methods must cover the same panels, because each one only writes the panels it lists. A
        /// panel left out of either would keep the other theme's gradient after a switch. Every
        /// property is overwritten, so calling this repeatedly, or after the other theme, gives the
        /// same result. The panel fields must already exist; a field that is still null throws
        /// NullReferenceException at its first assignment. These are Windows Forms controls, so
        /// this should run only on the thread that created them.
        /// </summary>
        public void ChangeThemeiMaginary()
        {
            // BackColor is the top edge of the vertical gradient and BackColor2 the bottom edge.
            // Here it runs from near-white (246, 249, 254) to light blue (165, 220, 255). Halfway
            // down the panel the linear blend is about (206, 235, 255), from (246 + 165) / 2 =
            // 205.5, (249 + 220) / 2 = 234.5 and (254 + 255) / 2 = 254.5.
            this.pnl_Buttons.Appearance.BackColor = Color.FromArgb(246, 249, 254);
            // Color.FromArgb with three arguments sets alpha to 255, so both ends of the gradient
            // are fully opaque and nothing behind the panel shows through.
            this.pnl_Buttons.Appearance.BackColor2 = Color.FromArgb(165, 220, 255);
            // Vertical means the colour changes from top to bottom and stays constant across each
            // row. Panel width does not change the look; a taller panel only stretches the blend.
            this.pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // UseBackColor must be true for the colours above to replace the skin's background.
            // Without it the panel keeps drawing its skin colour, and BackColor, BackColor2 and
            // GradientMode have no visible effect.
            this.pnl_Buttons.Appearance.Options.UseBackColor = true;
            // Every panel repeats the same four assignments. A colour change has to be made in
            // each block, or that panel will no longer match the others.
            this.panelControl10.Appearance.BackColor = Color.FromArgb(246, 249, 254);
            // The panels are not listed in numeric order, and the two methods do not list them in
            // the same order, so compare the two lists by name rather than by position when
            // checking that they cover the same panels.
            this.panelControl10.Appearance.BackColor2 = Color.FromArgb(165, 220, 255);
            // Vertical is one value of System.Drawing.Drawing2D.LinearGradientMode. Setting
            // Horizontal, ForwardDiagonal or BackwardDiagonal on a single panel would tilt only
            // that panel's blend, so it would stop lining up with its neighbours.
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;
            this.panelControl2.Appearance.BackColor = Color.FromArgb(246, 249, 254);
            this.panelControl2.Appearance.BackColor2 = Color.FromArgb(165, 220, 255);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl9.Appearance.BackColor = Color.FromArgb(246, 249, 254);
            this.panelControl9.Appearance.BackColor2 = Color.FromArgb(165, 220, 255);
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl8.Appearance.BackColor = Color.FromArgb(246, 249, 254);
            this.panelControl8.Appearance.BackColor2 = Color.FromArgb(165, 220, 255);
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;
            this.panelControl1.Appearance.BackColor = Color.FromArgb(246, 249, 254);
            this.panelControl1.Appearance.BackColor2 = Color.FromArgb(165, 220, 255);
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl4.Appearance.BackColor = Color.FromArgb(246, 249, 254);
            this.panelControl4.Appearance.BackColor2 = Color.FromArgb(165, 220, 255);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl15.Appearance.BackColor = Color.FromArgb(246, 249, 254);
            this.panelControl15.Appearance.BackColor2 = Color.FromArgb(165, 220, 255);
            this.panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl15.Appearance.Options.UseBackColor = true;
            this.panelControl5.Appearance.BackColor = Color.FromArgb(246, 249, 254);
            this.panelControl5.Appearance.BackColor2 = Color.FromArgb(165, 220, 255);
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl6.Appearance.BackColor = Color.FromArgb(246, 249, 254);
            this.panelControl6.Appearance.BackColor2 = Color.FromArgb(165, 220, 255);
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl7.Appearance.BackColor = Color.FromArgb(246, 249, 254);
            this.panelControl7.Appearance.BackColor2 = Color.FromArgb(165, 220, 255);
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl3.Appearance.BackColor = Color.FromArgb(246, 249, 254);
            this.panelControl3.Appearance.BackColor2 = Color.FromArgb(165, 220, 255);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl11.Appearance.BackColor = Color.FromArgb(246, 249, 254);
            this.panelControl11.Appearance.BackColor2 = Color.FromArgb(165, 220, 255);
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;
            this.panelControl12.Appearance.BackColor = Color.FromArgb(246, 249, 254);
            this.panelControl12.Appearance.BackColor2 = Color.FromArgb(165, 220, 255);
            this.panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl12.Appearance.Options.UseBackColor = true;
            this.panelControl13.Appearance.BackColor = Color.FromArgb(246, 249, 254);
            this.panelControl13.Appearance.BackColor2 = Color.FromArgb(165, 220, 255);
            this.panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl13.Appearance.Options.UseBackColor = true;
            this.panelControl14.Appearance.BackColor = Color.FromArgb(246, 249, 254);
            this.panelControl14.Appearance.BackColor2 = Color.FromArgb(165, 220, 255);
            this.panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl14.Appearance.Options.UseBackColor = true;
            this.panelControl15.Appearance.BackColor = Color.FromArgb(246, 249, 254);
            this.panelControl15.Appearance.BackColor2 = Color.FromArgb(165, 220, 255);
            this.panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl15.Appearance.Options.UseBackColor = true;
            this.panelControl16.Appearance.BackColor = Color.FromArgb(246, 249, 254);
            this.panelControl16.Appearance.BackColor2 = Color.FromArgb(165, 220, 255);
            this.panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl16.Appearance.Options.UseBackColor = true;
            this.panelControl17.Appearance.BackColor = Color.FromArgb(246, 249, 254);
            this.panelControl17.Appearance.BackColor2 = Color.FromArgb(165, 220, 255);
            this.panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl17.Appearance.Options.UseBackColor = true;
            this.panelControl15.Appearance.BackColor = Color.FromArgb(246, 249, 254);
            this.panelControl15.Appearance.BackColor2 = Color.FromArgb(165, 220, 255);
            this.panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl15.Appearance.Options.UseBackColor = true;
            this.panelControl18.Appearance.BackColor = Color.FromArgb(246, 249, 254);
            this.panelControl18.Appearance.BackColor2 = Color.FromArgb(165, 220, 255);
            this.panelControl18.Appearance.GradientMode =
                       System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl18.Appearance.Options.UseBackColor = true;  
        }

        /// <summary>
        /// Applies the second theme with the same four settings on the same panels as
        /// ChangeThemeiMaginary; only the two colours differ. When adding or removing a panel,
        /// change the lists in both methods together.
        /// </summary>
        public void ChangeThemeLilian()
        {
            // The top colour is (239, 252, 255) and the bottom is (185, 223, 248), a narrower
            // range than the other theme. At half height the blend is about (212, 238, 252), from
            // (239 + 185) / 2 = 212, (252 + 223) / 2 = 237.5 and (255 + 248) / 2 = 251.5.
            this.pnl_Buttons.Appearance.BackColor = Color.FromArgb(239, 252, 255);
            // From top to bottom each channel drops by 239 - 185 = 54, 252 - 223 = 29 and 255 -
            // 248 = 7. In the other theme the drops are 81 and 29, and blue rises by 1. Switching
            // themes therefore changes red the most.
            this.pnl_Buttons.Appearance.BackColor2 = Color.FromArgb(185, 223, 248);
            // The direction stays vertical, as in the other theme, so a switch changes only the
            // two colours and never the direction of the blend.
            this.pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // Set here as well so this theme shows even when it is the first one applied and
            // UseBackColor has not yet been turned on.
            this.pnl_Buttons.Appearance.Options.UseBackColor = true;
            // Color is a struct, so every FromArgb call produces its own value and no two panels
            // share a colour object. Changing one panel's BackColor later leaves the others
            // unchanged.
            this.panelControl10.Appearance.BackColor = Color.FromArgb(239, 252, 255);
            this.panelControl10.Appearance.BackColor2 = Color.FromArgb(185, 223, 248);
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;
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
            this.panelControl16.Appearance.BackColor = Color.FromArgb(239, 252, 255);
            this.panelControl16.Appearance.BackColor2 = Color.FromArgb(185, 223, 248);
            this.panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl16.Appearance.Options.UseBackColor = true;
            this.panelControl17.Appearance.BackColor = Color.FromArgb(239, 252, 255);
            this.panelControl17.Appearance.BackColor2 = Color.FromArgb(185, 223, 248);
            this.panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl17.Appearance.Options.UseBackColor = true;
            this.panelControl15.Appearance.BackColor = Color.FromArgb(239, 252, 255);
            this.panelControl15.Appearance.BackColor2 = Color.FromArgb(185, 223, 248);
            this.panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl15.Appearance.Options.UseBackColor = true;
            this.panelControl18.Appearance.BackColor = Color.FromArgb(239, 252, 255);
            this.panelControl18.Appearance.BackColor2 = Color.FromArgb(185, 223, 248);
            this.panelControl18.Appearance.GradientMode =
                       System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl18.Appearance.Options.UseBackColor = true;
        }
    }
}
