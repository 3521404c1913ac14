namespace Personal_TAX
{
    partial class frmPersonalDetailsBoth2010
    {

        public void ChangeThemeAsphaltWorld()
        {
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

            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;

            this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;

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

            label85.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            label19.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            label35.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            label34.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            label1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            label32.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            label43.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            label45.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            label21.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
        }
        public void ChangeThemeBlack()
        {
            this.panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;

            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;

            this.panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;

            this.panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;

            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;

            this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;

            this.panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;

            this.panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;

            this.panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;
        }
        public void ChangeThemeBlue()
        {
            this.panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;

            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;

            this.panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;

            this.panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;

            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;

            this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;

            this.panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;

            this.panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;

            this.panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;
        }
        public void ChangeThemeCaramel()
        {
            this.panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;

            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;

            this.panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;

            this.panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;

            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;

            this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;

            this.panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;

            this.panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;

            this.panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;
        }
        public void ChangeThemeCoffie()
        {
            this.panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 230, 213);
            this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(227, 221, 205);
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;

            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 230, 213);
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(227, 221, 205);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;

            this.panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 230, 213);
            this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(227, 221, 205);
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;

            this.panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 230, 213);
            this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(227, 221, 205);
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;

            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 230, 213);
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(227, 221, 205);
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;

            this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 230, 213);
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(227, 221, 205);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;

            this.panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 230, 213);
            this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(227, 221, 205);
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;

            this.panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 230, 213);
            this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(227, 221, 205);
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;

            this.panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 230, 213);
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(227, 221, 205);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;
        }
    }
}
