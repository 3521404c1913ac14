/*
 * Repaints the form's button panel and seventeen numbered panel controls with one of two vertical
 * two-colour gradients. ChangeThemeCoffie applies a faint warm gradient and ChangeThemeFlat a
 * strong blue one. Both methods write the same four appearance properties on the same eighteen
 * controls, so neither one relies on the other having run first. Whichever method runs last
 * decides the look. The only state involved is each control's Appearance object, and any control
 * not named here keeps its own appearance.
 */
using DevExpress.XtraEditors;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using PT_BusinessLayer;
using PT_WinDataLayer;

namespace Personal_TAX
{
	public partial class frmSelfEmployedIncome2010 : frm_Master
	{
		/// <summary>
		/// Gives every listed panel identical settings, so the order of the blocks has no visible
		/// effect. A panel added to the form must be added here and in ChangeThemeFlat, or it will
		/// keep whichever theme it last received.
		/// </summary>
		public void ChangeThemeCoffie()
		{
			// The three-argument FromArgb produces a fully opaque colour with alpha 255. Each
			// component must be in the range 0 to 255, or the call throws an ArgumentException.
			this.pnl_Buttons.Appearance.BackColor = Color.FromArgb(236, 230, 213);
			// BackColor2 is the end colour of the blend. From (236,230,213) at the top to
			// (227,221,205) at the bottom, the channels fall by only 9, 9 and 8, so the gradient
			// is barely visible.
			this.pnl_Buttons.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
			// Vertical mode blends from BackColor at the top edge to BackColor2 at the bottom
			// edge. Swapping the two colours would invert the shading.
			this.pnl_Buttons.Appearance.GradientMode = LinearGradientMode.Vertical;
			// This flag makes the DevExpress control use the colours set in its Appearance instead
			// of its skin or default look. Without it, the three assignments above may have no
			// visible effect.
			this.pnl_Buttons.Appearance.Options.UseBackColor = true;
			// The panels are set in the order 10, 2, 9, 8, 1, 4, 5, 6, 7, 3 and then 11 to 17.
			// Each block only touches its own control, so the ordering does not matter.
			this.panelControl10.Appearance.BackColor = Color.FromArgb(236, 230, 213);
			this.panelControl10.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
			this.panelControl10.Appearance.GradientMode = LinearGradientMode.Vertical;
			this.panelControl10.Appearance.Options.UseBackColor = true;
			this.panelControl2.Appearance.BackColor = Color.FromArgb(236, 230, 213);
			this.panelControl2.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
			this.panelControl2.Appearance.GradientMode = LinearGradientMode.Vertical;
			this.panelControl2.Appearance.Options.UseBackColor = true;
			this.panelControl9.Appearance.BackColor = Color.FromArgb(236, 230, 213);
			this.panelControl9.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
			this.panelControl9.Appearance.GradientMode = LinearGradientMode.Vertical;
			this.panelControl9.Appearance.Options.UseBackColor = true;
			this.panelControl8.Appearance.BackColor = Color.FromArgb(236, 230, 213);
			this.panelControl8.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
			this.panelControl8.Appearance.GradientMode = LinearGradientMode.Vertical;
			this.panelControl8.Appearance.Options.UseBackColor = true;
			// This block has the same four settings as every other block. The colours are repeated
			// as literals, so changing the Coffie palette means editing every BackColor and
			// BackColor2 line in this method.
			this.panelControl1.Appearance.BackColor = Color.FromArgb(236, 230, 213);
			this.panelControl1.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
			this.panelControl1.Appearance.GradientMode = LinearGradientMode.Vertical;
			this.panelControl1.Appearance.Options.UseBackColor = true;
			this.panelControl4.Appearance.BackColor = Color.FromArgb(236, 230, 213);
			this.panelControl4.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
			this.panelControl4.Appearance.GradientMode = LinearGradientMode.Vertical;
			this.panelControl4.Appearance.Options.UseBackColor = true;
			this.panelControl5.Appearance.BackColor = Color.FromArgb(236, 230, 213);
			this.panelControl5.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
			this.panelControl5.Appearance.GradientMode = LinearGradientMode.Vertical;
			this.panelControl5.Appearance.Options.UseBackColor = true;
			this.panelControl6.Appearance.BackColor = Color.FromArgb(236, 230, 213);
			this.panelControl6.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
			this.panelControl6.Appearance.GradientMode = LinearGradientMode.Vertical;
			this.panelControl6.Appearance.Options.UseBackColor = true;
			this.panelControl7.Appearance.BackColor = Color.FromArgb(236, 230, 213);
			this.panelControl7.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
			this.panelControl7.Appearance.GradientMode = LinearGradientMode.Vertical;
			this.panelControl7.Appearance.Options.UseBackColor = true;
			this.panelControl3.Appearance.BackColor = Color.FromArgb(236, 230, 213);
			this.panelControl3.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
			this.panelControl3.Appearance.GradientMode = LinearGradientMode.Vertical;
			this.panelControl3.Appearance.Options.UseBackColor = true;
			this.panelControl11.Appearance.BackColor = Color.FromArgb(236, 230, 213);
			this.panelControl11.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
			this.panelControl11.Appearance.GradientMode = LinearGradientMode.Vertical;
			this.panelControl11.Appearance.Options.UseBackColor = true;
			this.panelControl12.Appearance.BackColor = Color.FromArgb(236, 230, 213);
			this.panelControl12.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
			this.panelControl12.Appearance.GradientMode = LinearGradientMode.Vertical;
			this.panelControl12.Appearance.Options.UseBackColor = true;
			this.panelControl13.Appearance.BackColor = Color.FromArgb(236, 230, 213);
			this.panelControl13.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
			this.panelControl13.Appearance.GradientMode = LinearGradientMode.Vertical;
			this.panelControl13.Appearance.Options.UseBackColor = true;
			this.panelControl14.Appearance.BackColor = Color.FromArgb(236, 230, 213);
			this.panelControl14.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
			this.panelControl14.Appearance.GradientMode = LinearGradientMode.Vertical;
			this.panelControl14.Appearance.Options.UseBackColor = true;
			this.panelControl15.Appearance.BackColor = Color.FromArgb(236, 230, 213);
			this.panelControl15.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
			this.panelControl15.Appearance.GradientMode = LinearGradientMode.Vertical;
			this.panelControl15.Appearance.Options.UseBackColor = true;
			this.panelControl16.Appearance.BackColor = Color.FromArgb(236, 230, 213);
			this.panelControl16.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
			this.panelControl16.Appearance.GradientMode = LinearGradientMode.Vertical;
			this.panelControl16.Appearance.Options.UseBackColor = true;
			this.panelControl17.Appearance.BackColor = Color.FromArgb(236, 230, 213);
			this.panelControl17.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
			this.panelControl17.Appearance.GradientMode = LinearGradientMode.Vertical;
			// Last of the seventeen numbered panels. Together with pnl_Buttons, each of
			// panelControl1 through panelControl17 is set exactly once in this method.
			this.panelControl17.Appearance.Options.UseBackColor = true;
		}
        /// <summary>
        /// This is the counterpart of ChangeThemeCoffie, covering the same controls and properties
        /// with different colours. All four properties are overwritten on every control, so
        /// switching between the two themes leaves nothing behind from the earlier one.
        /// </summary>
        public void ChangeThemeFlat()
        {
            // The start colour (90,132,204) is applied at the top of the panel. Like the other
            // theme, it is fully opaque because the three-argument FromArgb is used.
            this.pnl_Buttons.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            // The end colour (24,58,141) is lower than the start colour by 66, 74 and 63 in red,
            // green and blue. This gives a far stronger top-to-bottom darkening than the Coffie
            // theme's drop of 9, 9 and 8.
            this.pnl_Buttons.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            // The mode is assigned again even though both themes use Vertical. This keeps the
            // result correct whatever mode the control had before this method runs.
            this.pnl_Buttons.Appearance.GradientMode = LinearGradientMode.Vertical;
            // The flag is set here as well, so this method works even when it is the first theme
            // applied and ChangeThemeCoffie has never run.
            this.pnl_Buttons.Appearance.Options.UseBackColor = true;

            // Each block below repeats the same four settings for one panel. The order follows
            // ChangeThemeCoffie so the two methods can be compared line by line.
            this.panelControl10.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            this.panelControl10.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            this.panelControl10.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;

            // If only BackColor and BackColor2 were assigned here, a control whose GradientMode or
            // UseBackColor had been changed elsewhere could render differently from its
            // neighbours. All four settings are therefore kept together in every block.
            this.panelControl2.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            this.panelControl2.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            this.panelControl2.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;

            this.panelControl9.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            this.panelControl9.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            this.panelControl9.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;

            this.panelControl8.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            this.panelControl8.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            this.panelControl8.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;

            this.panelControl1.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            this.panelControl1.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            this.panelControl1.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;

            this.panelControl4.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            this.panelControl4.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            this.panelControl4.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;

            this.panelControl5.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            this.panelControl5.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            this.panelControl5.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;

            this.panelControl6.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            this.panelControl6.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            this.panelControl6.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;

            this.panelControl7.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            this.panelControl7.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            this.panelControl7.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;

            // The two themes list the same eighteen controls. If a panel appears in one method but
            // not the other, switching themes would leave that panel in mixed colours.
            this.panelControl3.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            this.panelControl3.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            this.panelControl3.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;

            this.panelControl11.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            this.panelControl11.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            this.panelControl11.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;

            this.panelControl12.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            this.panelControl12.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            this.panelControl12.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl12.Appearance.Options.UseBackColor = true;

            this.panelControl13.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            this.panelControl13.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            this.panelControl13.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl13.Appearance.Options.UseBackColor = true;

            this.panelControl14.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            this.panelControl14.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            this.panelControl14.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl14.Appearance.Options.UseBackColor = true;

            this.panelControl15.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            this.panelControl15.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            this.panelControl15.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl15.Appearance.Options.UseBackColor = true;

            this.panelControl16.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            this.panelControl16.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            this.panelControl16.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl16.Appearance.Options.UseBackColor = true;

            // Final block. This method returns nothing and changes no state other than these
            // controls' Appearance settings.
            this.panelControl17.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            this.panelControl17.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            this.panelControl17.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl17.Appearance.Options.UseBackColor = true;
        }
	}
}
