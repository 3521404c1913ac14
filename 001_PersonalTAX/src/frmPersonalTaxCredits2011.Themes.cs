namespace Personal_TAX
{
    /// <summary>
    /// Class frmPersonalTaxCredits2011.
    /// </summary>
    /// <seealso cref="Personal_TAX.frm_Master" />
    public partial class frmPersonalTaxCredits2011 : frm_Master
    {
        /// <summary>
        /// The Asphalt World colors
        /// </summary>
        public void ChangeThemeAsphaltWorld()
        {
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;
            this.panelControl16.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl16.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl16.Appearance.Options.UseBackColor = true;
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;
            this.panelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl12.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl12.Appearance.Options.UseBackColor = true;
            this.panelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl13.Appearance.Options.UseBackColor = true;
            this.panelControl14.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl14.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl14.Appearance.Options.UseBackColor = true;
            this.panelControl17.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl17.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl17.Appearance.Options.UseBackColor = true;
            this.panelControl18.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl18.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl18.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl18.Appearance.Options.UseBackColor = true;
            this.panelControl19.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl19.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl19.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl19.Appearance.Options.UseBackColor = true;
            this.panelControl20.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl20.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl20.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl20.Appearance.Options.UseBackColor = true;
            this.panelControl21.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl21.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl21.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl21.Appearance.Options.UseBackColor = true;
            this.panelControl22.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl22.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl22.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl22.Appearance.Options.UseBackColor = true;
            this.panelControl23.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl23.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl23.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl23.Appearance.Options.UseBackColor = true;
            this.panelControl24.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl24.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl24.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl24.Appearance.Options.UseBackColor = true;
            this.panelControl25.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl25.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl25.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl25.Appearance.Options.UseBackColor = true;
            this.label1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label27.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label6.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label17.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label83.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label18.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label30.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label40.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label47.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label74.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label84.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label91.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label99.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label103.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label108.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label118.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label129.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label135.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label147.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label161.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label166.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label162.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label184.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label55.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label78.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
        }
    }
}
