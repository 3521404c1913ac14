/*
 * Applies one of two colour schemes to the form's panels by giving each a vertical two-colour
 * gradient background. ChangeThemeBlack uses a dark-to-mid grey gradient and ChangeThemeBlue a
 * light-blue-to-paler-blue one. Both methods write the same four appearance properties to the same
 * eighteen panels: pnl_Buttons and panelControl1 to panelControl17. So whichever method ran last
 * fully decides each panel's colours. They read and keep no state of their own, need no set call
 * order, and touch nothing but these panels' Appearance objects.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using PT_WinDataLayer;
using PT_BusinessLayer;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Newtonsoft.Json.Linq;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraTreeList.Nodes;
using Newtonsoft.Json;

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2013: frm_Master
    {
        /// <summary>
        /// Paints every listed panel with a grey gradient from (102,102,102) at the top to
        /// (156,156,156) at the bottom. Each block sets the start colour, the end colour, the
        /// direction, and the flag that makes the panel use them. A panel added here must also be
        /// added to ChangeThemeBlue with its blue values, or it keeps the grey gradient after a
        /// switch to blue.
        /// </summary>
        public void ChangeThemeBlack()
        {
            // BackColor is where the gradient starts. BackColor2 is where it ends. Each channel
            // here is equal, so the whole fill is neutral grey; midway down, the blend is about
            // (129,129,129).
            pnl_Buttons.Appearance.BackColor = Color.FromArgb(102, 102, 102);
            pnl_Buttons.Appearance.BackColor2 = Color.FromArgb(156, 156, 156);
            // Vertical runs the blend from BackColor at the top edge to BackColor2 at the bottom
            // edge. Without a gradient mode, the second colour would have no visible effect.
            pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // In DevExpress appearances, a set BackColor is only applied when UseBackColor is
            // true. Otherwise the skin or parent appearance keeps drawing the panel, and the two
            // colours above do nothing.
            pnl_Buttons.Appearance.Options.UseBackColor = true;

            // Each later block repeats the same four assignments for another panel. Every panel's
            // Appearance is separate, so the order of the blocks does not change the final look.
            panelControl10.Appearance.BackColor = Color.FromArgb(102, 102, 102);
            panelControl10.Appearance.BackColor2 = Color.FromArgb(156, 156, 156);
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;

            panelControl2.Appearance.BackColor = Color.FromArgb(102, 102, 102);
            panelControl2.Appearance.BackColor2 = Color.FromArgb(156, 156, 156);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;

            panelControl9.Appearance.BackColor = Color.FromArgb(102, 102, 102);
            panelControl9.Appearance.BackColor2 = Color.FromArgb(156, 156, 156);
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;

            panelControl8.Appearance.BackColor = Color.FromArgb(102, 102, 102);
            panelControl8.Appearance.BackColor2 = Color.FromArgb(156, 156, 156);
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;

            panelControl1.Appearance.BackColor = Color.FromArgb(102, 102, 102);
            panelControl1.Appearance.BackColor2 = Color.FromArgb(156, 156, 156);
            panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl1.Appearance.Options.UseBackColor = true;

            panelControl4.Appearance.BackColor = Color.FromArgb(102, 102, 102);
            panelControl4.Appearance.BackColor2 = Color.FromArgb(156, 156, 156);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;

            // panelControl15 is given these same four values again at the end of this method. The
            // second write changes nothing visible, and its final state is this grey gradient.
            panelControl15.Appearance.BackColor = Color.FromArgb(102, 102, 102);
            panelControl15.Appearance.BackColor2 = Color.FromArgb(156, 156, 156);
            panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl15.Appearance.Options.UseBackColor = true;

            panelControl5.Appearance.BackColor = Color.FromArgb(102, 102, 102);
            panelControl5.Appearance.BackColor2 = Color.FromArgb(156, 156, 156);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;

            panelControl6.Appearance.BackColor = Color.FromArgb(102, 102, 102);
            panelControl6.Appearance.BackColor2 = Color.FromArgb(156, 156, 156);
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;

            panelControl7.Appearance.BackColor = Color.FromArgb(102, 102, 102);
            panelControl7.Appearance.BackColor2 = Color.FromArgb(156, 156, 156);
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;

            panelControl3.Appearance.BackColor = Color.FromArgb(102, 102, 102);
            panelControl3.Appearance.BackColor2 = Color.FromArgb(156, 156, 156);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;

            panelControl11.Appearance.BackColor = Color.FromArgb(102, 102, 102);
            panelControl11.Appearance.BackColor2 = Color.FromArgb(156, 156, 156);
            panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl11.Appearance.Options.UseBackColor = true;

            panelControl12.Appearance.BackColor = Color.FromArgb(102, 102, 102);
            panelControl12.Appearance.BackColor2 = Color.FromArgb(156, 156, 156);
            panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl12.Appearance.Options.UseBackColor = true;

            panelControl13.Appearance.BackColor = Color.FromArgb(102, 102, 102);
            panelControl13.Appearance.BackColor2 = Color.FromArgb(156, 156, 156);
            panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl13.Appearance.Options.UseBackColor = true;

            panelControl14.Appearance.BackColor = Color.FromArgb(102, 102, 102);
            panelControl14.Appearance.BackColor2 = Color.FromArgb(156, 156, 156);
            panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl14.Appearance.Options.UseBackColor = true;

            panelControl16.Appearance.BackColor = Color.FromArgb(102, 102, 102);
            panelControl16.Appearance.BackColor2 = Color.FromArgb(156, 156, 156);
            panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl16.Appearance.Options.UseBackColor = true;

            panelControl17.Appearance.BackColor = Color.FromArgb(102, 102, 102);
            panelControl17.Appearance.BackColor2 = Color.FromArgb(156, 156, 156);
            panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl17.Appearance.Options.UseBackColor = true;

            // Same values as the earlier panelControl15 block. Because the assignments only
            // overwrite properties, running them twice leaves the panel as after once.
            panelControl15.Appearance.BackColor = Color.FromArgb(102, 102, 102);
            panelControl15.Appearance.BackColor2 = Color.FromArgb(156, 156, 156);
            panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl15.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// Paints the same eighteen panels as ChangeThemeBlack, but with a light blue gradient from
        /// (168,196,231) at the top to (194,214,242) at the bottom. Calling it after
        /// ChangeThemeBlack replaces every grey gradient, since each panel gets all four properties
        /// rewritten. A panel added to one method but not the other would keep the earlier theme's
        /// colours.
        /// </summary>
        public void ChangeThemeBlue()
        {
            // The blue channel stays highest in both colours, and the end colour is lighter in
            // every channel. A panel therefore fades from a stronger blue at the top to a paler
            // blue at the bottom, about (181,205,236) halfway down.
            pnl_Buttons.Appearance.BackColor = Color.FromArgb(168, 196, 231);
            pnl_Buttons.Appearance.BackColor2 = Color.FromArgb(194, 214, 242);
            // Same direction as the black theme: BackColor at the top, BackColor2 at the bottom.
            pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // Needed for the same reason as in the black theme: without UseBackColor, the blue
            // values are stored but not drawn.
            pnl_Buttons.Appearance.Options.UseBackColor = true;

            // The remaining blocks repeat the pattern with identical values for each panel. Only
            // the colours differ from the matching blocks in ChangeThemeBlack.
            panelControl10.Appearance.BackColor = Color.FromArgb(168, 196, 231);
            panelControl10.Appearance.BackColor2 = Color.FromArgb(194, 214, 242);
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;

            panelControl2.Appearance.BackColor = Color.FromArgb(168, 196, 231);
            panelControl2.Appearance.BackColor2 = Color.FromArgb(194, 214, 242);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;

            panelControl9.Appearance.BackColor = Color.FromArgb(168, 196, 231);
            panelControl9.Appearance.BackColor2 = Color.FromArgb(194, 214, 242);
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;

            panelControl8.Appearance.BackColor = Color.FromArgb(168, 196, 231);
            panelControl8.Appearance.BackColor2 = Color.FromArgb(194, 214, 242);
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;

            panelControl1.Appearance.BackColor = Color.FromArgb(168, 196, 231);
            panelControl1.Appearance.BackColor2 = Color.FromArgb(194, 214, 242);
            panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl1.Appearance.Options.UseBackColor = true;

            panelControl4.Appearance.BackColor = Color.FromArgb(168, 196, 231);
            panelControl4.Appearance.BackColor2 = Color.FromArgb(194, 214, 242);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;

            // panelControl5 follows panelControl4 directly here, with panelControl15 moved to the
            // end. Each block only touches its own panel, so this order differs from the black
            // method without changing the result.
            panelControl5.Appearance.BackColor = Color.FromArgb(168, 196, 231);
            panelControl5.Appearance.BackColor2 = Color.FromArgb(194, 214, 242);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;

            panelControl6.Appearance.BackColor = Color.FromArgb(168, 196, 231);
            panelControl6.Appearance.BackColor2 = Color.FromArgb(194, 214, 242);
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;

            panelControl7.Appearance.BackColor = Color.FromArgb(168, 196, 231);
            panelControl7.Appearance.BackColor2 = Color.FromArgb(194, 214, 242);
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;

            panelControl3.Appearance.BackColor = Color.FromArgb(168, 196, 231);
            panelControl3.Appearance.BackColor2 = Color.FromArgb(194, 214, 242);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;

            panelControl11.Appearance.BackColor = Color.FromArgb(168, 196, 231);
            panelControl11.Appearance.BackColor2 = Color.FromArgb(194, 214, 242);
            panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl11.Appearance.Options.UseBackColor = true;

            panelControl12.Appearance.BackColor = Color.FromArgb(168, 196, 231);
            panelControl12.Appearance.BackColor2 = Color.FromArgb(194, 214, 242);
            panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl12.Appearance.Options.UseBackColor = true;

            panelControl13.Appearance.BackColor = Color.FromArgb(168, 196, 231);
            panelControl13.Appearance.BackColor2 = Color.FromArgb(194, 214, 242);
            panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl13.Appearance.Options.UseBackColor = true;

            panelControl14.Appearance.BackColor = Color.FromArgb(168, 196, 231);
            panelControl14.Appearance.BackColor2 = Color.FromArgb(194, 214, 242);
            panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl14.Appearance.Options.UseBackColor = true;

            // panelControl16 and panelControl17 get the same gradient as the rest, so all panels
            // share one look after this method runs.
            panelControl16.Appearance.BackColor = Color.FromArgb(168, 196, 231);
            panelControl16.Appearance.BackColor2 = Color.FromArgb(194, 214, 242);
            panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl16.Appearance.Options.UseBackColor = true;

            panelControl17.Appearance.BackColor = Color.FromArgb(168, 196, 231);
            panelControl17.Appearance.BackColor2 = Color.FromArgb(194, 214, 242);
            panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl17.Appearance.Options.UseBackColor = true;

            // panelControl15 is set once here, last. That gives it the blue gradient like every
            // other panel, so no panel keeps a grey background after switching from the black
            // theme.
            panelControl15.Appearance.BackColor = Color.FromArgb(168, 196, 231);
            panelControl15.Appearance.BackColor2 = Color.FromArgb(194, 214, 242);
            panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl15.Appearance.Options.UseBackColor = true;
        }
    }
}
