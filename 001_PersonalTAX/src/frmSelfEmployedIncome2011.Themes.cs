namespace Personal_TAX {
    partial class frmSelfEmployedIncome2011 {

        #region Appearance & Themes

        public void ChangeThemeBlue() {

            // pnl_Buttons
            this.pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            this.pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            this.pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnl_Buttons.Appearance.Options.UseBackColor = true;

            // panelControl10
            this.panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;

            // panelControl2
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;

            // panelControl9
            this.panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;

            // panelControl8
            this.panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;

            // panelControl1
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;

            // panelControl4
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;

            // panelControl5
            this.panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            this.panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;

            // panelControl6
            this.panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;

            // panelControl7
            this.panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;

            // panelControl3
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;

            // panelControl11
            this.panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            this.panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;

            // panelControl12
            this.panelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            this.panelControl12.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            this.panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl12.Appearance.Options.UseBackColor = true;

            // panelControl13
            this.panelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            this.panelControl13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            this.panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl13.Appearance.Options.UseBackColor = true;

            // panelControl14
            this.panelControl14.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            this.panelControl14.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            this.panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl14.Appearance.Options.UseBackColor = true;

            // panelControl15
            this.panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            this.panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            this.panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl15.Appearance.Options.UseBackColor = true;

            // panelControl16
            this.panelControl16.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            this.panelControl16.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            this.panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl16.Appearance.Options.UseBackColor = true;

            // panelControl17
            this.panelControl17.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            this.panelControl17.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            this.panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl17.Appearance.Options.UseBackColor = true;
        }

        public void ChangeThemeCaramel() {

            // pnl_Buttons
            this.pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            this.pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            this.pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnl_Buttons.Appearance.Options.UseBackColor = true;

            // panelControl10
            this.panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;

            // panelControl2
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;

            // panelControl9
            this.panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;

            // panelControl8
            this.panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;

            // panelControl1
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;

            // panelControl4
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;

            // panelControl5
            this.panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            this.panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;

            // panelControl6
            this.panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;

            // panelControl7
            this.panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;

            // panelControl3
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;

            // panelControl11
            this.panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            this.panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;

            // panelControl12
            this.panelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            this.panelControl12.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            this.panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl12.Appearance.Options.UseBackColor = true;

            // panelControl13
            this.panelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            this.panelControl13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            this.panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl13.Appearance.Options.UseBackColor = true;

            // panelControl14
            this.panelControl14.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            this.panelControl14.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            this.panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl14.Appearance.Options.UseBackColor = true;

            // panelControl15
            this.panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            this.panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            this.panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl15.Appearance.Options.UseBackColor = true;

            // panelControl16
            this.panelControl16.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            this.panelControl16.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            this.panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl16.Appearance.Options.UseBackColor = true;

            // panelControl17
            this.panelControl17.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            this.panelControl17.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            this.panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl17.Appearance.Options.UseBackColor = true;
        }

        #endregion
    }
}
