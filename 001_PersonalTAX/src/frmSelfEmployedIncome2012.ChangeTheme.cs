/*
 * Gives the self-employed income form two colour schemes for its panels. Each public method walks
 * the same seventeen panel controls: pnl_Buttons first, then the numbered panelControl fields in a
 * fixed order. On each panel it writes four appearance properties: a top colour, a bottom colour,
 * a vertical gradient direction and the flag that makes the back colour count. The methods share
 * no state beyond those control properties, and neither reads what was there before, so whichever
 * one ran last decides the look. Calling one after the other simply overwrites the first, and a
 * call belongs after the form's controls have been created.
 */
namespace Personal_TAX
{
	public partial class frmSelfEmployedIncome2012 : Personal_TAX.frm_Master
	{
		/// <summary>
		/// Applies the paler of the two schemes: every panel fades from a near-white top colour
		/// (239, 252, 255) to a light blue bottom colour (185, 223, 248). All seventeen panels get
		/// identical values, so they read as one continuous surface. A panel added to the form
		/// keeps its own look until four matching lines for it are added here and in
		/// ChangeThemeLiquidSky.
		/// </summary>
		public void ChangeThemeLilian()
		{
			// BackColor is the start of the gradient; with a vertical mode it is drawn along the
			// top edge of the panel.
			this.pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
			// BackColor2 is the end colour at the bottom edge. With a linear blend, a point
			// halfway down gets roughly the average of each channel: (239+185)/2 = 212,
			// (252+223)/2 ≈ 237, (255+248)/2 ≈ 251.
			this.pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
			// Vertical mode makes the colour change from top to bottom only, so every pixel row is
			// one flat colour; a horizontal mode would run the same blend from left to right
			// instead.
			this.pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			// Tells the appearance to use its own back colour rather than one inherited from
			// elsewhere, so the two colours above take effect.
			this.pnl_Buttons.Appearance.Options.UseBackColor = true;
			// The rest of this method repeats the same four assignments for each remaining panel.
			// The order of panels has no effect on the result because each block touches only its
			// own control.
			this.panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
			this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
			this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.panelControl10.Appearance.Options.UseBackColor = true;
			this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
			this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
			this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.panelControl2.Appearance.Options.UseBackColor = true;
			this.panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
			this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
			this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.panelControl9.Appearance.Options.UseBackColor = true;
			this.panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
			this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
			this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.panelControl8.Appearance.Options.UseBackColor = true;
			// Because the values are written out literally for each panel, changing the scheme
			// means editing every block; a mismatch in one block would leave that single panel a
			// different shade from its neighbours.
			this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
			this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
			this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.panelControl1.Appearance.Options.UseBackColor = true;
			this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
			this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
			this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.panelControl4.Appearance.Options.UseBackColor = true;
			this.panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
			this.panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
			this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.panelControl5.Appearance.Options.UseBackColor = true;
			this.panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
			this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
			this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.panelControl6.Appearance.Options.UseBackColor = true;
			this.panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
			this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
			this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.panelControl7.Appearance.Options.UseBackColor = true;
			this.panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
			this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
			this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.panelControl3.Appearance.Options.UseBackColor = true;
			this.panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
			this.panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
			this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.panelControl11.Appearance.Options.UseBackColor = true;
			this.panelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
			this.panelControl12.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
			this.panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.panelControl12.Appearance.Options.UseBackColor = true;
			this.panelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
			this.panelControl13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
			this.panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.panelControl13.Appearance.Options.UseBackColor = true;
			this.panelControl14.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
			this.panelControl14.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
			this.panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.panelControl14.Appearance.Options.UseBackColor = true;
			this.panelControl16.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
			this.panelControl16.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
			this.panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.panelControl16.Appearance.Options.UseBackColor = true;
			this.panelControl17.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
			this.panelControl17.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
			this.panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.panelControl17.Appearance.Options.UseBackColor = true;
		}
		/// <summary>
		/// Applies the stronger scheme: the top colour is slightly deeper (234 instead of 239 in
		/// red) and the bottom colour much bluer (154, 213, 248 instead of 185, 223, 248). It
		/// covers the same seventeen panels in the same order as ChangeThemeLilian. Because both
		/// methods write all four properties for each panel, switching from one scheme to the other
		/// leaves nothing from the earlier one behind.
		/// </summary>
		public void ChangeThemeLiquidSky()
		{
			// Top colour of the gradient for the first panel, the button strip; the green and blue
			// channels match the other scheme, and only red drops by 5.
			this.pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
			// Bottom colour. Halfway down, a linear blend gives about (194, 232, 251), since
			// (234+154)/2 = 194, (252+213)/2 ≈ 232 and (255+248)/2 ≈ 251. That mid-tone is visibly
			// deeper than the 212 red of the paler scheme.
			this.pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
			// Same direction as the other scheme, so switching themes changes only the colours,
			// not the shape of the blend.
			this.pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			// Set again here too, so this method gives the right result even on panels whose flag
			// was never set by the other scheme.
			this.pnl_Buttons.Appearance.Options.UseBackColor = true;
			this.panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
			this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
			this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.panelControl10.Appearance.Options.UseBackColor = true;
			this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
			this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
			this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.panelControl2.Appearance.Options.UseBackColor = true;
			this.panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
			this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
			this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.panelControl9.Appearance.Options.UseBackColor = true;
			this.panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
			this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
			this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.panelControl8.Appearance.Options.UseBackColor = true;
			this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
			this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
			this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.panelControl1.Appearance.Options.UseBackColor = true;
			this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
			this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
			this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.panelControl4.Appearance.Options.UseBackColor = true;
			this.panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
			this.panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
			this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.panelControl5.Appearance.Options.UseBackColor = true;
			this.panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
			this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
			this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.panelControl6.Appearance.Options.UseBackColor = true;
			this.panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
			this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
			this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.panelControl7.Appearance.Options.UseBackColor = true;
			this.panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
			this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
			this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.panelControl3.Appearance.Options.UseBackColor = true;
			this.panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
			this.panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
			this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.panelControl11.Appearance.Options.UseBackColor = true;
			this.panelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
			this.panelControl12.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
			this.panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.panelControl12.Appearance.Options.UseBackColor = true;
			this.panelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
			this.panelControl13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
			this.panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.panelControl13.Appearance.Options.UseBackColor = true;
			this.panelControl14.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
			this.panelControl14.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
			this.panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.panelControl14.Appearance.Options.UseBackColor = true;
			this.panelControl16.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
			this.panelControl16.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
			this.panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.panelControl16.Appearance.Options.UseBackColor = true;
			// Last panel of the list. If a panel is added to or removed from the form, this method
			// and ChangeThemeLilian must be edited together, or the two schemes will cover
			// different controls.
			this.panelControl17.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
			this.panelControl17.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
			this.panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.panelControl17.Appearance.Options.UseBackColor = true;
		}
	}
}
