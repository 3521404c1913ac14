namespace Personal_TAX
{
    partial class frmSelfEmployedIncome2015
    {
        public void ChangeThemeStyle3D()
        {
            this.pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnl_Buttons.Appearance.Options.UseBackColor = true;

            this.panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;

            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;

            this.panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;

            this.panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;

            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;

            this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;

            this.panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl15.Appearance.Options.UseBackColor = true;

            this.panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;

            this.panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;

            this.panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;

            this.panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;

            this.panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;

            this.panelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl12.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl12.Appearance.Options.UseBackColor = true;

            this.panelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl13.Appearance.Options.UseBackColor = true;

            this.panelControl14.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl14.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl14.Appearance.Options.UseBackColor = true;

            this.panelControl16.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl16.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl16.Appearance.Options.UseBackColor = true;

            this.panelControl17.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl17.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl17.Appearance.Options.UseBackColor = true;

            this.panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl15.Appearance.Options.UseBackColor = true;

            this.panelControl18.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl18.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl18.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl18.Appearance.Options.UseBackColor = true;

            this.panelControl19.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl19.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl19.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl19.Appearance.Options.UseBackColor = true;
        }

        public void ChangeThemeUltraFlat()
        {
            this.pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnl_Buttons.Appearance.Options.UseBackColor = true;

            this.panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;

            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;

            this.panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;

            this.panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;

            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;

            this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;

            this.panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl15.Appearance.Options.UseBackColor = true;

            this.panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;

            this.panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;

            this.panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;

            this.panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;

            this.panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;

            this.panelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl12.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl12.Appearance.Options.UseBackColor = true;

            this.panelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl13.Appearance.Options.UseBackColor = true;

            this.panelControl14.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl14.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl14.Appearance.Options.UseBackColor = true;

            this.panelControl16.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl16.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl16.Appearance.Options.UseBackColor = true;

            this.panelControl17.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl17.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl17.Appearance.Options.UseBackColor = true;

            this.panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl15.Appearance.Options.UseBackColor = true;

            this.panelControl18.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl18.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl18.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl18.Appearance.Options.UseBackColor = true;

            this.panelControl19.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl19.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl19.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl19.Appearance.Options.UseBackColor = true;
        }
    }
}
