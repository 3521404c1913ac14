namespace Personal_TAX
{
    partial class frmPersonalDetailsBoth2012
    {
        public void ChangeThemeOffice2007Silver()
        {
            this.panelControl10.Appearance.BackColor = global::System.Drawing.Color.FromArgb(244, 247, 247);
            this.panelControl10.Appearance.BackColor2 = global::System.Drawing.Color.FromArgb(221, 226, 233);
            this.panelControl10.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;
            this.panelControl2.Appearance.BackColor = global::System.Drawing.Color.FromArgb(244, 247, 247);
            this.panelControl2.Appearance.BackColor2 = global::System.Drawing.Color.FromArgb(221, 226, 233);
            this.panelControl2.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl7.Appearance.BackColor = global::System.Drawing.Color.FromArgb(244, 247, 247);
            this.panelControl7.Appearance.BackColor2 = global::System.Drawing.Color.FromArgb(221, 226, 233);
            this.panelControl7.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl6.Appearance.BackColor = global::System.Drawing.Color.FromArgb(244, 247, 247);
            this.panelControl6.Appearance.BackColor2 = global::System.Drawing.Color.FromArgb(221, 226, 233);
            this.panelControl6.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl4.Appearance.BackColor = global::System.Drawing.Color.FromArgb(244, 247, 247);
            this.panelControl4.Appearance.BackColor2 = global::System.Drawing.Color.FromArgb(221, 226, 233);
            this.panelControl4.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl1.Appearance.BackColor = global::System.Drawing.Color.FromArgb(244, 247, 247);
            this.panelControl1.Appearance.BackColor2 = global::System.Drawing.Color.FromArgb(221, 226, 233);
            this.panelControl1.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl8.Appearance.BackColor = global::System.Drawing.Color.FromArgb(244, 247, 247);
            this.panelControl8.Appearance.BackColor2 = global::System.Drawing.Color.FromArgb(221, 226, 233);
            this.panelControl8.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;
            this.panelControl9.Appearance.BackColor = global::System.Drawing.Color.FromArgb(244, 247, 247);
            this.panelControl9.Appearance.BackColor2 = global::System.Drawing.Color.FromArgb(221, 226, 233);
            this.panelControl9.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl3.Appearance.BackColor = global::System.Drawing.Color.FromArgb(244, 247, 247);
            this.panelControl3.Appearance.BackColor2 = global::System.Drawing.Color.FromArgb(221, 226, 233);
            this.panelControl3.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;
        }

        public void ChangeThemeStardust()
        {
            this.panelControl10.Appearance.BackColor = global::System.Drawing.Color.FromArgb(154, 170, 212);
            this.panelControl10.Appearance.BackColor2 = global::System.Drawing.Color.FromArgb(251, 252, 253);
            this.panelControl10.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;
            this.panelControl2.Appearance.BackColor = global::System.Drawing.Color.FromArgb(154, 170, 212);
            this.panelControl2.Appearance.BackColor2 = global::System.Drawing.Color.FromArgb(251, 252, 253);
            this.panelControl2.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl9.Appearance.BackColor = global::System.Drawing.Color.FromArgb(154, 170, 212);
            this.panelControl9.Appearance.BackColor2 = global::System.Drawing.Color.FromArgb(251, 252, 253);
            this.panelControl9.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl8.Appearance.BackColor = global::System.Drawing.Color.FromArgb(154, 170, 212);
            this.panelControl8.Appearance.BackColor2 = global::System.Drawing.Color.FromArgb(251, 252, 253);
            this.panelControl8.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;
            this.panelControl1.Appearance.BackColor = global::System.Drawing.Color.FromArgb(154, 170, 212);
            this.panelControl1.Appearance.BackColor2 = global::System.Drawing.Color.FromArgb(251, 252, 253);
            this.panelControl1.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl4.Appearance.BackColor = global::System.Drawing.Color.FromArgb(154, 170, 212);
            this.panelControl4.Appearance.BackColor2 = global::System.Drawing.Color.FromArgb(251, 252, 253);
            this.panelControl4.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl6.Appearance.BackColor = global::System.Drawing.Color.FromArgb(154, 170, 212);
            this.panelControl6.Appearance.BackColor2 = global::System.Drawing.Color.FromArgb(251, 252, 253);
            this.panelControl6.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl7.Appearance.BackColor = global::System.Drawing.Color.FromArgb(154, 170, 212);
            this.panelControl7.Appearance.BackColor2 = global::System.Drawing.Color.FromArgb(251, 252, 253);
            this.panelControl7.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl3.Appearance.BackColor = global::System.Drawing.Color.FromArgb(154, 170, 212);
            this.panelControl3.Appearance.BackColor2 = global::System.Drawing.Color.FromArgb(251, 252, 253);
            this.panelControl3.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;
        }

        public void ChangeThemeStyle3D()
        {
            this.panelControl10.Appearance.BackColor = global::System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl10.Appearance.BackColor2 = global::System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl10.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;
            this.panelControl2.Appearance.BackColor = global::System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl2.Appearance.BackColor2 = global::System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl2.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl9.Appearance.BackColor = global::System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl9.Appearance.BackColor2 = global::System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl9.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl8.Appearance.BackColor = global::System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl8.Appearance.BackColor2 = global::System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl8.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;
            this.panelControl1.Appearance.BackColor = global::System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl1.Appearance.BackColor2 = global::System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl1.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl4.Appearance.BackColor = global::System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl4.Appearance.BackColor2 = global::System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl4.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl6.Appearance.BackColor = global::System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl6.Appearance.BackColor2 = global::System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl6.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl7.Appearance.BackColor = global::System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl7.Appearance.BackColor2 = global::System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl7.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl3.Appearance.BackColor = global::System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl3.Appearance.BackColor2 = global::System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl3.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;
        }

        public void ChangeThemeUltraFlat()
        {
            this.panelControl10.Appearance.BackColor = global::System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl10.Appearance.BackColor2 = global::System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl10.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;
            this.panelControl2.Appearance.BackColor = global::System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl2.Appearance.BackColor2 = global::System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl2.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl9.Appearance.BackColor = global::System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl9.Appearance.BackColor2 = global::System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl9.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl8.Appearance.BackColor = global::System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl8.Appearance.BackColor2 = global::System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl8.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;
            this.panelControl1.Appearance.BackColor = global::System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl1.Appearance.BackColor2 = global::System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl1.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl4.Appearance.BackColor = global::System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl4.Appearance.BackColor2 = global::System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl4.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl6.Appearance.BackColor = global::System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl6.Appearance.BackColor2 = global::System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl6.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl7.Appearance.BackColor = global::System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl7.Appearance.BackColor2 = global::System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl7.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl3.Appearance.BackColor = global::System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl3.Appearance.BackColor2 = global::System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl3.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;
        }

        public void ChangeThemeXmas2008Blue()
        {
            this.panelControl10.Appearance.BackColor = global::System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl10.Appearance.BackColor2 = global::System.Drawing.Color.FromArgb(181, 213, 255);
            this.panelControl10.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;
            this.panelControl2.Appearance.BackColor = global::System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl2.Appearance.BackColor2 = global::System.Drawing.Color.FromArgb(181, 213, 255);
            this.panelControl2.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl9.Appearance.BackColor = global::System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl9.Appearance.BackColor2 = global::System.Drawing.Color.FromArgb(181, 213, 255);
            this.panelControl9.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl8.Appearance.BackColor = global::System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl8.Appearance.BackColor2 = global::System.Drawing.Color.FromArgb(181, 213, 255);
            this.panelControl8.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;
            this.panelControl1.Appearance.BackColor = global::System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl1.Appearance.BackColor2 = global::System.Drawing.Color.FromArgb(181, 213, 255);
            this.panelControl1.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl4.Appearance.BackColor = global::System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl4.Appearance.BackColor2 = global::System.Drawing.Color.FromArgb(181, 213, 255);
            this.panelControl4.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl6.Appearance.BackColor = global::System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl6.Appearance.BackColor2 = global::System.Drawing.Color.FromArgb(181, 213, 255);
            this.panelControl6.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl7.Appearance.BackColor = global::System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl7.Appearance.BackColor2 = global::System.Drawing.Color.FromArgb(181, 213, 255);
            this.panelControl7.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl3.Appearance.BackColor = global::System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl3.Appearance.BackColor2 = global::System.Drawing.Color.FromArgb(181, 213, 255);
            this.panelControl3.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;
        }

    }
}
