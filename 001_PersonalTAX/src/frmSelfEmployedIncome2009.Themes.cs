/*
 * Repaints a fixed set of seventeen DevExpress panels on the form with a two-colour vertical
 * gradient, one colour pair per theme. Each public method walks the same panels and writes the
 * same four appearance settings on each. So calling either method fully replaces what the other
 * wrote, and repeated calls give the same result. The panel fields are the only shared state, and
 * every line dereferences one, so the methods must run only after those fields hold created
 * controls. A panel added to the form but not to both methods keeps whatever colours were last
 * applied to it.
 */
using System.Drawing;
using DevExpress.LookAndFeel;
using DevExpress.UserSkins;
namespace Personal_TAX
{
    partial class frmSelfEmployedIncome2009
    {
        /// <summary>
        /// These seventeen panel fields are the full target list of both theme methods. Each one is
        /// written in both, so a panel listed here but left out of one method would keep the
        /// previous theme's colours after a switch.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        private DevExpress.XtraEditors.PanelControl panelControl12;
        private DevExpress.XtraEditors.PanelControl panelControl11;
        private DevExpress.XtraEditors.PanelControl panelControl13;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl10;
        /// <summary>
        /// pnl_Buttons is handled first in both methods but gets exactly the same settings as the
        /// numbered panels. Its place in the order has no effect, because each assignment touches
        /// only its own panel.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl pnl_Buttons;
        /// <summary>
        /// panelControl14 to panelControl16 are themed like the rest. The Silver method visits them
        /// in reverse order, which changes nothing since no step reads another panel's state.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControl14;
        private DevExpress.XtraEditors.PanelControl panelControl15;
        private DevExpress.XtraEditors.PanelControl panelControl16;
       
 
        #region User Methods ............
        /// <summary>
        /// Changing Theme OFfice 2007 Blue
        /// </summary>
        public void ChangeThemeOffice2007Blue()
        {
            // BackColor is the gradient's starting colour, drawn at the top edge in Vertical mode.
            // Here it is the lighter of the two blues (224, 237, 255 against 178, 212, 255), so
            // each panel fades from pale at the top to deeper blue at the bottom.
            this.pnl_Buttons.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            // BackColor2 is the colour the gradient reaches at the bottom edge. Every panel gets
            // the same pair, so each shows the same fade stretched over its own height.
            this.pnl_Buttons.Appearance.BackColor2 = Color.FromArgb(178, 212, 255);
            // Vertical runs the gradient top to bottom within each panel, so stacked panels each
            // restart the fade rather than forming one continuous band.
            this.pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // UseBackColor makes the appearance object paint the colours just set instead of the
            // panel's default look. Without it, the three lines above would have no visible
            // effect.
            this.pnl_Buttons.Appearance.Options.UseBackColor = true;
            // The same four-step block repeats for each remaining panel. The values must match the
            // pnl_Buttons block for the panels to look alike, so a colour change has to be made in
            // every block of this method.
            this.panelControl10.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            this.panelControl10.Appearance.BackColor2 = Color.FromArgb(178, 212, 255);
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;
            this.panelControl2.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            this.panelControl2.Appearance.BackColor2 = Color.FromArgb(178, 212, 255);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl9.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            this.panelControl9.Appearance.BackColor2 = Color.FromArgb(178, 212, 255);
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl8.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            this.panelControl8.Appearance.BackColor2 = Color.FromArgb(178, 212, 255);
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;
            this.panelControl1.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            this.panelControl1.Appearance.BackColor2 = Color.FromArgb(178, 212, 255);
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl4.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            this.panelControl4.Appearance.BackColor2 = Color.FromArgb(178, 212, 255);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl5.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            this.panelControl5.Appearance.BackColor2 = Color.FromArgb(178, 212, 255);
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl6.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            this.panelControl6.Appearance.BackColor2 = Color.FromArgb(178, 212, 255);
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl7.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            this.panelControl7.Appearance.BackColor2 = Color.FromArgb(178, 212, 255);
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl3.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            this.panelControl3.Appearance.BackColor2 = Color.FromArgb(178, 212, 255);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl11.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            this.panelControl11.Appearance.BackColor2 = Color.FromArgb(178, 212, 255);
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;
            this.panelControl12.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            this.panelControl12.Appearance.BackColor2 = Color.FromArgb(178, 212, 255);
            this.panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl12.Appearance.Options.UseBackColor = true;
            this.panelControl13.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            this.panelControl13.Appearance.BackColor2 = Color.FromArgb(178, 212, 255);
            this.panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl13.Appearance.Options.UseBackColor = true;
            // The last three panels close the list. Once this method returns, all seventeen panels
            // share the blue pair and keep it until ChangeThemeOffice2007Silver runs.
            this.panelControl14.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            this.panelControl14.Appearance.BackColor2 = Color.FromArgb(178, 212, 255);
            this.panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl14.Appearance.Options.UseBackColor = true;
            this.panelControl15.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            this.panelControl15.Appearance.BackColor2 = Color.FromArgb(178, 212, 255);
            this.panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl15.Appearance.Options.UseBackColor = true;
            this.panelControl16.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            this.panelControl16.Appearance.BackColor2 = Color.FromArgb(178, 212, 255);
            this.panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // UseBackColor is written on every call even when it is already true. That keeps the
            // result the same whether this method runs first or after the Silver theme.
            this.panelControl16.Appearance.Options.UseBackColor = true;
        }


        /// <summary>
        /// Changing Theme OFfice 2007 Silver
        /// </summary>
        public void ChangeThemeOffice2007Silver()
        {
            // Silver has the same structure as the blue theme with a grey pair: 244, 247, 247 at
            // the top and 221, 226, 233 at the bottom. Its channels differ by at most 23, against
            // up to 46 in the blue pair, so the fade is subtler.
            this.pnl_Buttons.Appearance.BackColor = Color.FromArgb(244, 247, 247);
            this.pnl_Buttons.Appearance.BackColor2 = Color.FromArgb(221, 226, 233);
            // GradientMode and UseBackColor get the same values as in the blue theme, so switching
            // between the two themes only changes the two colours.
            this.pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnl_Buttons.Appearance.Options.UseBackColor = true;
            this.panelControl10.Appearance.BackColor = Color.FromArgb(244, 247, 247);
            this.panelControl10.Appearance.BackColor2 = Color.FromArgb(221, 226, 233);
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;
            this.panelControl2.Appearance.BackColor = Color.FromArgb(244, 247, 247);
            this.panelControl2.Appearance.BackColor2 = Color.FromArgb(221, 226, 233);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            // From here the panels come in a different order than in the blue method (7, 6, 5, 4,
            // 1, 8, 9 rather than 9, 8, 1, 4, 5, 6, 7). When checking that both methods cover the
            // same panels, compare by name, not by position.
            this.panelControl7.Appearance.BackColor = Color.FromArgb(244, 247, 247);
            this.panelControl7.Appearance.BackColor2 = Color.FromArgb(221, 226, 233);
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl6.Appearance.BackColor = Color.FromArgb(244, 247, 247);
            this.panelControl6.Appearance.BackColor2 = Color.FromArgb(221, 226, 233);
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl5.Appearance.BackColor = Color.FromArgb(244, 247, 247);
            this.panelControl5.Appearance.BackColor2 = Color.FromArgb(221, 226, 233);
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl4.Appearance.BackColor = Color.FromArgb(244, 247, 247);
            this.panelControl4.Appearance.BackColor2 = Color.FromArgb(221, 226, 233);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl1.Appearance.BackColor = Color.FromArgb(244, 247, 247);
            this.panelControl1.Appearance.BackColor2 = Color.FromArgb(221, 226, 233);
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl8.Appearance.BackColor = Color.FromArgb(244, 247, 247);
            this.panelControl8.Appearance.BackColor2 = Color.FromArgb(221, 226, 233);
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;
            this.panelControl9.Appearance.BackColor = Color.FromArgb(244, 247, 247);
            this.panelControl9.Appearance.BackColor2 = Color.FromArgb(221, 226, 233);
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            // From panelControl3 through panelControl13 the sequence matches the blue method
            // again.
            this.panelControl3.Appearance.BackColor = Color.FromArgb(244, 247, 247);
            this.panelControl3.Appearance.BackColor2 = Color.FromArgb(221, 226, 233);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl11.Appearance.BackColor = Color.FromArgb(244, 247, 247);
            this.panelControl11.Appearance.BackColor2 = Color.FromArgb(221, 226, 233);
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;
            this.panelControl12.Appearance.BackColor = Color.FromArgb(244, 247, 247);
            this.panelControl12.Appearance.BackColor2 = Color.FromArgb(221, 226, 233);
            this.panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl12.Appearance.Options.UseBackColor = true;
            this.panelControl13.Appearance.BackColor = Color.FromArgb(244, 247, 247);
            this.panelControl13.Appearance.BackColor2 = Color.FromArgb(221, 226, 233);
            this.panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl13.Appearance.Options.UseBackColor = true;
            // The final three panels are in reverse order here (16, 15, 14), but the set is still
            // the same seventeen as in the blue method.
            this.panelControl16.Appearance.BackColor = Color.FromArgb(244, 247, 247);
            this.panelControl16.Appearance.BackColor2 = Color.FromArgb(221, 226, 233);
            this.panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl16.Appearance.Options.UseBackColor = true;
            this.panelControl15.Appearance.BackColor = Color.FromArgb(244, 247, 247);
            this.panelControl15.Appearance.BackColor2 = Color.FromArgb(221, 226, 233);
            this.panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl15.Appearance.Options.UseBackColor = true;
            this.panelControl14.Appearance.BackColor = Color.FromArgb(244, 247, 247);
            this.panelControl14.Appearance.BackColor2 = Color.FromArgb(221, 226, 233);
            this.panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // After this last block every themed panel carries the silver pair, and it keeps that
            // pair until the blue method is called again.
            this.panelControl14.Appearance.Options.UseBackColor = true;
        }
        #endregion ..............
    }
}
