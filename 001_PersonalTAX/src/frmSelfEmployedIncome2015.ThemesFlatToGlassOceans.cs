/*
 * Repaints the form's button strip and nineteen numbered panel controls with one of two vertical
 * two-colour gradients, chosen by which public method is called. Each method writes the same four
 * appearance properties on the same twenty panels and differs only in the two colours, so
 * whichever method ran last decides the look, and no other state is kept. Neither method touches
 * fonts, borders or child controls. Both read the panel fields directly, so they can only run once
 * the form's controls exist.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using Excel = Microsoft.Office.Interop.Excel;

using PT_BusinessLayer;

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2015 : frm_Master
    {
        #region Skinning Code

        /// <summary>
        /// Applies the darker theme, in which each panel fades from a mid blue at the top to a deep
        /// navy at the bottom. Every panel gets identical values, so the order of the blocks below
        /// has no effect on the result. If a panel field were still null, the call would throw
        /// NullReferenceException at that block, leaving the earlier panels recoloured and the
        /// later ones unchanged.
        /// </summary>
        public void ChangeThemeFlat()
        {

            // BackColor is the starting colour of the gradient, and with the vertical mode set
            // below it is drawn at the top edge of the panel.
            pnl_Buttons.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            // BackColor2 is the end colour, drawn at the bottom edge. Halfway down, the blend is
            // roughly (57, 95, 172), the average of each channel; for example, red is (90 + 24) /
            // 2 = 57.
            pnl_Buttons.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            // Vertical mode runs the blend from top to bottom; another LinearGradientMode would
            // lay the same two colours out in a different direction.
            pnl_Buttons.Appearance.GradientMode = LinearGradientMode.Vertical;
            // DevExpress appearance colours are only honoured when UseBackColor is true. If it
            // were false, the panel would keep its default skin-painted background and ignore the
            // two colours set above.
            pnl_Buttons.Appearance.Options.UseBackColor = true;

            // The same four settings are repeated for each panel because each panel owns its own
            // appearance object. A panel added to the form needs its own block here and in the
            // other theme method to follow theme switches.
            panelControl10.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl10.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl10.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;

            panelControl2.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl2.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl2.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;

            panelControl9.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl9.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl9.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;

            panelControl8.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl8.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl8.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;

            panelControl1.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl1.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl1.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl1.Appearance.Options.UseBackColor = true;

            panelControl4.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl4.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl4.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;

            panelControl5.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl5.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl5.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;

            panelControl6.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl6.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl6.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;

            panelControl7.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl7.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl7.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;

            panelControl3.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl3.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl3.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;

            panelControl11.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl11.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl11.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl11.Appearance.Options.UseBackColor = true;

            panelControl12.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl12.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl12.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl12.Appearance.Options.UseBackColor = true;

            panelControl13.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl13.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl13.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl13.Appearance.Options.UseBackColor = true;

            panelControl14.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl14.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl14.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl14.Appearance.Options.UseBackColor = true;

            // The numbered panels are not visited in numeric order (16 and 17 come before 15),
            // which is harmless because each block only writes to its own panel.
            panelControl16.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl16.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl16.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl16.Appearance.Options.UseBackColor = true;

            panelControl17.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl17.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl17.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl17.Appearance.Options.UseBackColor = true;

            panelControl15.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl15.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl15.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl15.Appearance.Options.UseBackColor = true;

            panelControl18.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl18.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl18.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl18.Appearance.Options.UseBackColor = true;

            panelControl19.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl19.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl19.Appearance.GradientMode = LinearGradientMode.Vertical;
            // panelControl19 closes the list, and any panel not named in this method keeps its
            // previous colours when the theme changes.
            panelControl19.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// Applies the lighter theme to the same twenty panels with the same property writes as
        /// ChangeThemeFlat, but the gradient runs from a bright sky blue to a slightly deeper blue.
        /// Both methods overwrite BackColor, BackColor2, GradientMode and UseBackColor on every
        /// panel, so switching between them in either order fully replaces the previous theme with
        /// nothing left over.
        /// </summary>
        public void ChangeThemeGlassOceans()
        {

            // This is the top colour of the glass gradient, and its blue channel sits at 255, the
            // maximum Color.FromArgb accepts; any channel above 255 would throw ArgumentException.
            pnl_Buttons.Appearance.BackColor = Color.FromArgb(87, 201, 255);
            // This is the bottom colour, and the step from top to bottom is small (red 87 to 23,
            // green 201 to 165, blue 255 to 242). That gives a softer blend than the flat theme,
            // with a midpoint of about (55, 183, 248).
            pnl_Buttons.Appearance.BackColor2 = Color.FromArgb(23, 165, 242);
            // The gradient mode is set again even though it matches the flat theme, so this method
            // does not depend on ChangeThemeFlat having run first and gives the same result
            // whatever mode the panel had before.
            pnl_Buttons.Appearance.GradientMode = LinearGradientMode.Vertical;
            // The flag is set in this method too, so the glass colours take effect even when this
            // theme is the first or only one applied.
            pnl_Buttons.Appearance.Options.UseBackColor = true;

            panelControl10.Appearance.BackColor = Color.FromArgb(87, 201, 255);
            panelControl10.Appearance.BackColor2 = Color.FromArgb(23, 165, 242);
            panelControl10.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;

            panelControl2.Appearance.BackColor = Color.FromArgb(87, 201, 255);
            panelControl2.Appearance.BackColor2 = Color.FromArgb(23, 165, 242);
            panelControl2.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;

            panelControl9.Appearance.BackColor = Color.FromArgb(87, 201, 255);
            panelControl9.Appearance.BackColor2 = Color.FromArgb(23, 165, 242);
            panelControl9.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;

            panelControl8.Appearance.BackColor = Color.FromArgb(87, 201, 255);
            panelControl8.Appearance.BackColor2 = Color.FromArgb(23, 165, 242);
            panelControl8.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;

            panelControl1.Appearance.BackColor = Color.FromArgb(87, 201, 255);
            panelControl1.Appearance.BackColor2 = Color.FromArgb(23, 165, 242);
            panelControl1.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl1.Appearance.Options.UseBackColor = true;

            panelControl4.Appearance.BackColor = Color.FromArgb(87, 201, 255);
            panelControl4.Appearance.BackColor2 = Color.FromArgb(23, 165, 242);
            panelControl4.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;

            panelControl5.Appearance.BackColor = Color.FromArgb(87, 201, 255);
            panelControl5.Appearance.BackColor2 = Color.FromArgb(23, 165, 242);
            panelControl5.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;

            panelControl6.Appearance.BackColor = Color.FromArgb(87, 201, 255);
            panelControl6.Appearance.BackColor2 = Color.FromArgb(23, 165, 242);
            panelControl6.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;

            panelControl7.Appearance.BackColor = Color.FromArgb(87, 201, 255);
            panelControl7.Appearance.BackColor2 = Color.FromArgb(23, 165, 242);
            panelControl7.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;

            panelControl3.Appearance.BackColor = Color.FromArgb(87, 201, 255);
            panelControl3.Appearance.BackColor2 = Color.FromArgb(23, 165, 242);
            panelControl3.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;

            panelControl11.Appearance.BackColor = Color.FromArgb(87, 201, 255);
            panelControl11.Appearance.BackColor2 = Color.FromArgb(23, 165, 242);
            panelControl11.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl11.Appearance.Options.UseBackColor = true;

            panelControl12.Appearance.BackColor = Color.FromArgb(87, 201, 255);
            panelControl12.Appearance.BackColor2 = Color.FromArgb(23, 165, 242);
            panelControl12.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl12.Appearance.Options.UseBackColor = true;

            panelControl13.Appearance.BackColor = Color.FromArgb(87, 201, 255);
            panelControl13.Appearance.BackColor2 = Color.FromArgb(23, 165, 242);
            panelControl13.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl13.Appearance.Options.UseBackColor = true;

            panelControl14.Appearance.BackColor = Color.FromArgb(87, 201, 255);
            panelControl14.Appearance.BackColor2 = Color.FromArgb(23, 165, 242);
            panelControl14.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl14.Appearance.Options.UseBackColor = true;

            panelControl16.Appearance.BackColor = Color.FromArgb(87, 201, 255);
            panelControl16.Appearance.BackColor2 = Color.FromArgb(23, 165, 242);
            panelControl16.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl16.Appearance.Options.UseBackColor = true;

            panelControl17.Appearance.BackColor = Color.FromArgb(87, 201, 255);
            panelControl17.Appearance.BackColor2 = Color.FromArgb(23, 165, 242);
            panelControl17.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl17.Appearance.Options.UseBackColor = true;

            panelControl15.Appearance.BackColor = Color.FromArgb(87, 201, 255);
            panelControl15.Appearance.BackColor2 = Color.FromArgb(23, 165, 242);
            panelControl15.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl15.Appearance.Options.UseBackColor = true;

            panelControl18.Appearance.BackColor = Color.FromArgb(87, 201, 255);
            panelControl18.Appearance.BackColor2 = Color.FromArgb(23, 165, 242);
            panelControl18.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl18.Appearance.Options.UseBackColor = true;

            // Both theme methods end with panelControl19, and keeping the two panel lists
            // identical is what makes switching themes recolour the whole form consistently.
            panelControl19.Appearance.BackColor = Color.FromArgb(87, 201, 255);
            panelControl19.Appearance.BackColor2 = Color.FromArgb(23, 165, 242);
            panelControl19.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl19.Appearance.Options.UseBackColor = true;
        }
        #endregion
    }
}
