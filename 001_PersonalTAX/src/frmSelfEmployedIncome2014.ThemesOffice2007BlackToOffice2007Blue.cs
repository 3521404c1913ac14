namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2014 : frm_Master
    {
        public void ChangeThemeOffice2007Black()
        {
            pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            pnl_Buttons.Appearance.Options.UseBackColor = true;

            panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;

            panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;

            panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;

            panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;

            panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl1.Appearance.Options.UseBackColor = true;

            panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;

            panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl15.Appearance.Options.UseBackColor = true;

            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;

            panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;

            panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;

            panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;

            panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl11.Appearance.Options.UseBackColor = true;
            
            panelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            panelControl12.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl12.Appearance.Options.UseBackColor = true;

            panelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            panelControl13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl13.Appearance.Options.UseBackColor = true;

            panelControl14.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            panelControl14.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl14.Appearance.Options.UseBackColor = true;

            panelControl16.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            panelControl16.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl16.Appearance.Options.UseBackColor = true;

            panelControl17.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            panelControl17.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl17.Appearance.Options.UseBackColor = true;

            panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl15.Appearance.Options.UseBackColor = true;

            panelControl18.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            panelControl18.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            panelControl18.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl18.Appearance.Options.UseBackColor = true;
        }

        public void ChangeThemeOffice2007Blue()
        {
            this.pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            this.pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnl_Buttons.Appearance.Options.UseBackColor = true;
            
            this.panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;
         
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;

            this.panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;

            this.panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;

            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;

            this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;

            this.panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            this.panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl15.Appearance.Options.UseBackColor = true;

            this.panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;

            this.panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;

            this.panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;

            this.panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;

            this.panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;

            this.panelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl12.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            this.panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl12.Appearance.Options.UseBackColor = true;

            this.panelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            this.panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl13.Appearance.Options.UseBackColor = true;

            this.panelControl14.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl14.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            this.panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl14.Appearance.Options.UseBackColor = true;

            this.panelControl16.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl16.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            this.panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl16.Appearance.Options.UseBackColor = true;

            this.panelControl17.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl17.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            this.panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl17.Appearance.Options.UseBackColor = true;

            this.panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            this.panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl15.Appearance.Options.UseBackColor = true;

            this.panelControl18.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl18.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            this.panelControl18.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl18.Appearance.Options.UseBackColor = true;
        }
    }
}
