/*
 * Restyles the button panel and seventeen numbered panel controls on the self-employed income
 * form, switching them between two colour schemes by hand. Each of the two methods gives every
 * panel in the same fixed list a vertical two-colour gradient through its DevExpress Appearance
 * object. Both methods write the same four properties on the same panels, so whichever runs last
 * decides the look and neither depends on the other having run first. There is no shared state
 * beyond the panels' own appearance settings, and no call order is required.
 */
using DevExpress.XtraEditors;
using System.Drawing;
using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2013 : frm_Master
    {
        /// <summary>
        /// Applies the grey scheme: each panel block sets a start colour, an end colour, a vertical
        /// gradient direction and the flag that makes the custom colour take effect. The blocks are
        /// independent because each one touches only its own panel's appearance, so their order has
        /// no effect on the result. The method reads nothing and returns nothing; calling it twice
        /// in a row leaves the panels exactly as one call does.
        /// </summary>
        public void ChangeThemeOffice2007Black()
        {
            #region PanelControl
            // BackColor is where the gradient starts; here it is the near-white grey RGB (237,
            // 238, 239), with the three channels only two steps apart.
            this.pnl_Buttons.Appearance.BackColor = Color.FromArgb(237, 238, 239);
            // BackColor2 is where the gradient ends, RGB (195, 200, 206). Compared with the start
            // colour, red drops by 42, green by 38 and blue by 33. The bottom edge is therefore
            // darker and leans slightly toward blue.
            this.pnl_Buttons.Appearance.BackColor2 = Color.FromArgb(195, 200, 206);
            // With a vertical gradient, BackColor is drawn at the top edge and BackColor2 at the
            // bottom. Switching this to Horizontal would spread the same two colours from left to
            // right instead.
            this.pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // Without this flag the DevExpress skin keeps painting its own background, and the
            // BackColor, BackColor2 and GradientMode values set above would have no visible
            // effect.
            this.pnl_Buttons.Appearance.Options.UseBackColor = true;

            // Each panel gets the same four assignments written out by name, not in a loop. A
            // panel added to the form is left out of both themes until a matching block is added
            // here and in ChangeThemeOffice2007Blue.
            this.panelControl10.Appearance.BackColor = Color.FromArgb(237, 238, 239);
            this.panelControl10.Appearance.BackColor2 = Color.FromArgb(195, 200, 206);
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;


            // The colour pair is repeated as literals in every block rather than kept in shared
            // fields. Changing the grey scheme means editing every block in this method, or panels
            // will end up with different shades.
            this.panelControl2.Appearance.BackColor = Color.FromArgb(237, 238, 239);
            this.panelControl2.Appearance.BackColor2 = Color.FromArgb(195, 200, 206);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;

            this.panelControl9.Appearance.BackColor = Color.FromArgb(237, 238, 239);
            this.panelControl9.Appearance.BackColor2 = Color.FromArgb(195, 200, 206);
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;


            this.panelControl8.Appearance.BackColor = Color.FromArgb(237, 238, 239);
            this.panelControl8.Appearance.BackColor2 = Color.FromArgb(195, 200, 206);
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;

            this.panelControl1.Appearance.BackColor = Color.FromArgb(237, 238, 239);
            this.panelControl1.Appearance.BackColor2 = Color.FromArgb(195, 200, 206);
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;


            this.panelControl4.Appearance.BackColor = Color.FromArgb(237, 238, 239);
            this.panelControl4.Appearance.BackColor2 = Color.FromArgb(195, 200, 206);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;


            this.panelControl15.Appearance.BackColor = Color.FromArgb(237, 238, 239);
            this.panelControl15.Appearance.BackColor2 = Color.FromArgb(195, 200, 206);
            this.panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl15.Appearance.Options.UseBackColor = true;


            this.panelControl5.Appearance.BackColor = Color.FromArgb(237, 238, 239);
            this.panelControl5.Appearance.BackColor2 = Color.FromArgb(195, 200, 206);
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;


            this.panelControl6.Appearance.BackColor = Color.FromArgb(237, 238, 239);
            this.panelControl6.Appearance.BackColor2 = Color.FromArgb(195, 200, 206);
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;


            this.panelControl7.Appearance.BackColor = Color.FromArgb(237, 238, 239);
            this.panelControl7.Appearance.BackColor2 = Color.FromArgb(195, 200, 206);
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;


            this.panelControl3.Appearance.BackColor = Color.FromArgb(237, 238, 239);
            this.panelControl3.Appearance.BackColor2 = Color.FromArgb(195, 200, 206);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;


            this.panelControl11.Appearance.BackColor = Color.FromArgb(237, 238, 239);
            this.panelControl11.Appearance.BackColor2 = Color.FromArgb(195, 200, 206);
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;


            this.panelControl12.Appearance.BackColor = Color.FromArgb(237, 238, 239);
            this.panelControl12.Appearance.BackColor2 = Color.FromArgb(195, 200, 206);
            this.panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl12.Appearance.Options.UseBackColor = true;


            this.panelControl13.Appearance.BackColor = Color.FromArgb(237, 238, 239);
            this.panelControl13.Appearance.BackColor2 = Color.FromArgb(195, 200, 206);
            this.panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl13.Appearance.Options.UseBackColor = true;


            this.panelControl14.Appearance.BackColor = Color.FromArgb(237, 238, 239);
            this.panelControl14.Appearance.BackColor2 = Color.FromArgb(195, 200, 206);
            this.panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl14.Appearance.Options.UseBackColor = true;


            this.panelControl16.Appearance.BackColor = Color.FromArgb(237, 238, 239);
            this.panelControl16.Appearance.BackColor2 = Color.FromArgb(195, 200, 206);
            this.panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl16.Appearance.Options.UseBackColor = true;


            this.panelControl17.Appearance.BackColor = Color.FromArgb(237, 238, 239);
            this.panelControl17.Appearance.BackColor2 = Color.FromArgb(195, 200, 206);
            this.panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl17.Appearance.Options.UseBackColor = true;


            this.panelControl15.Appearance.BackColor = Color.FromArgb(237, 238, 239);
            this.panelControl15.Appearance.BackColor2 = Color.FromArgb(195, 200, 206);
            this.panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl15.Appearance.Options.UseBackColor = true;

            #endregion

        }

        /// <summary>
        /// Applies the blue scheme to exactly the same panel list as ChangeThemeOffice2007Black,
        /// with the same four properties per panel. That lets either method fully undo the other.
        /// </summary>
        public void ChangeThemeOffice2007Blue()
        {
            #region PanelControl

            // The start colour is RGB (224, 237, 255), a pale blue with the blue channel at its
            // maximum of 255.
            this.pnl_Buttons.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            // The end colour is RGB (178, 212, 255). From top to bottom, red falls by 46 and green
            // by 25 while blue stays at 255. The lower edge of each panel therefore shades to a
            // stronger blue than the top.
            this.pnl_Buttons.Appearance.BackColor2 = Color.FromArgb(178, 212, 255);
            // The direction matches the grey scheme, so switching themes changes only the colours
            // and never the gradient orientation.
            this.pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // The flag is set again here, not taken from an earlier grey call, so this method
            // gives the intended look even when it is the first theme applied after the form is
            // created.
            this.pnl_Buttons.Appearance.Options.UseBackColor = true;

            // This list must be kept in step with the grey method. A panel present in only one of
            // them keeps the previous theme's colours after a switch.
            this.panelControl10.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            this.panelControl10.Appearance.BackColor2 = Color.FromArgb(178, 212, 255);
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;


            // Like the grey method, the colour pair is written as literals in every block.
            // Adjusting the blue shade means changing each block in this method consistently.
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


            this.panelControl15.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            this.panelControl15.Appearance.BackColor2 = Color.FromArgb(178, 212, 255);
            this.panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl15.Appearance.Options.UseBackColor = true;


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


            this.panelControl14.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            this.panelControl14.Appearance.BackColor2 = Color.FromArgb(178, 212, 255);
            this.panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl14.Appearance.Options.UseBackColor = true;


            this.panelControl16.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            this.panelControl16.Appearance.BackColor2 = Color.FromArgb(178, 212, 255);
            this.panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl16.Appearance.Options.UseBackColor = true;


            this.panelControl17.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            this.panelControl17.Appearance.BackColor2 = Color.FromArgb(178, 212, 255);
            this.panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl17.Appearance.Options.UseBackColor = true;


            this.panelControl15.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            this.panelControl15.Appearance.BackColor2 = Color.FromArgb(178, 212, 255);
            this.panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl15.Appearance.Options.UseBackColor = true;

            #endregion

        }
    }
}
