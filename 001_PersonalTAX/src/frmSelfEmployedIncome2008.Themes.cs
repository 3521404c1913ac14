namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2008 : frm_Master
    {
        #region Windows Form Designer generated code

        // ----- Panel Controls -----
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        private DevExpress.XtraEditors.PanelControl panelControl12;
        private DevExpress.XtraEditors.PanelControl panelControl11;
        private DevExpress.XtraEditors.PanelControl panelControl13;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl10;
        private DevExpress.XtraEditors.PanelControl pnl_Buttons;
        private DevExpress.XtraEditors.PanelControl panelControl14;
        private DevExpress.XtraEditors.PanelControl panelControl15;
        private DevExpress.XtraEditors.PanelControl panelControl16;

        #endregion

        // =========================================================
        // THEME METHODS
        //
        // Each applies one colour palette to all panels.
        //
        // Pattern (identical for every panel in each theme):
        //   panelControlN.Appearance.BackColor  = Color.FromArgb(r, g, b);
        //   panelControlN.Appearance.BackColor2 = Color.FromArgb(r2, g2, b2);
        //   panelControlN.Appearance.GradientMode = LinearGradientMode.Vertical;
        //   panelControlN.Appearance.Options.UseBackColor = true;
        // =========================================================

        // ---------------------------------------------------------
        // Theme A – London Liquid Sky palette
        // BackColor  = #EDF0FD  (237, 240, 253)
        // BackColor2 = #A6B5C9  (166, 181, 201)
        // ---------------------------------------------------------
        public void ChangeThemeLondonLiquidSky()
        {
            // pnl_Buttons
            pnl_Buttons.Appearance.BackColor  = System.Drawing.Color.FromArgb(237, 240, 253);
            pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            pnl_Buttons.Appearance.Options.UseBackColor = true;

            // panelControl10
            panelControl10.Appearance.BackColor  = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;

            // panelControl2
            panelControl2.Appearance.BackColor  = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;

            // panelControl9
            panelControl9.Appearance.BackColor  = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;

            // panelControl8
            panelControl8.Appearance.BackColor  = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;

            // panelControl1
            panelControl1.Appearance.BackColor  = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl1.Appearance.Options.UseBackColor = true;

            // panelControl4
            panelControl4.Appearance.BackColor  = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;

            // panelControl5
            panelControl5.Appearance.BackColor  = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;

            // panelControl6
            panelControl6.Appearance.BackColor  = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;

            // panelControl7
            panelControl7.Appearance.BackColor  = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;

            // panelControl3
            panelControl3.Appearance.BackColor  = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;

            // panelControl11
            panelControl11.Appearance.BackColor  = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl11.Appearance.Options.UseBackColor = true;

            // panelControl12
            panelControl12.Appearance.BackColor  = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl12.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl12.Appearance.Options.UseBackColor = true;

            // panelControl13
            panelControl13.Appearance.BackColor  = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl13.Appearance.Options.UseBackColor = true;

            // panelControl14
            panelControl14.Appearance.BackColor  = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl14.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl14.Appearance.Options.UseBackColor = true;

            // panelControl15
            panelControl15.Appearance.BackColor  = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl15.Appearance.Options.UseBackColor = true;

            // panelControl16
            panelControl16.Appearance.BackColor  = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl16.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl16.Appearance.Options.UseBackColor = true;
        }

        // ---------------------------------------------------------
        // Theme B – Money Twins palette
        // BackColor  = #9BC1EC  (155, 193, 236)
        // BackColor2 = #B8D4F2  (184, 212, 242)
        // ---------------------------------------------------------
        public void ChangeThemeMoneyTwins()
        {
            // pnl_Buttons
            pnl_Buttons.Appearance.BackColor  = System.Drawing.Color.FromArgb(155, 193, 236);
            pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(184, 212, 242);
            pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            pnl_Buttons.Appearance.Options.UseBackColor = true;

            // panelControl10
            panelControl10.Appearance.BackColor  = System.Drawing.Color.FromArgb(155, 193, 236);
            panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(184, 212, 242);
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;

            // panelControl2
            panelControl2.Appearance.BackColor  = System.Drawing.Color.FromArgb(155, 193, 236);
            panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(184, 212, 242);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;

            // panelControl9
            panelControl9.Appearance.BackColor  = System.Drawing.Color.FromArgb(155, 193, 236);
            panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(184, 212, 242);
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;

            // panelControl8
            panelControl8.Appearance.BackColor  = System.Drawing.Color.FromArgb(155, 193, 236);
            panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(184, 212, 242);
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;

            // panelControl1
            panelControl1.Appearance.BackColor  = System.Drawing.Color.FromArgb(155, 193, 236);
            panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(184, 212, 242);
            panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl1.Appearance.Options.UseBackColor = true;

            // panelControl4
            panelControl4.Appearance.BackColor  = System.Drawing.Color.FromArgb(155, 193, 236);
            panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(184, 212, 242);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;

            // panelControl5
            panelControl5.Appearance.BackColor  = System.Drawing.Color.FromArgb(155, 193, 236);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(184, 212, 242);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;

            // panelControl6
            panelControl6.Appearance.BackColor  = System.Drawing.Color.FromArgb(155, 193, 236);
            panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(184, 212, 242);
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;

            // panelControl7
            panelControl7.Appearance.BackColor  = System.Drawing.Color.FromArgb(155, 193, 236);
            panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(184, 212, 242);
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;

            // panelControl3
            panelControl3.Appearance.BackColor  = System.Drawing.Color.FromArgb(155, 193, 236);
            panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(184, 212, 242);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;

            // panelControl11
            panelControl11.Appearance.BackColor  = System.Drawing.Color.FromArgb(155, 193, 236);
            panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(184, 212, 242);
            panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl11.Appearance.Options.UseBackColor = true;

            // panelControl12
            panelControl12.Appearance.BackColor  = System.Drawing.Color.FromArgb(155, 193, 236);
            panelControl12.Appearance.BackColor2 = System.Drawing.Color.FromArgb(184, 212, 242);
            panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl12.Appearance.Options.UseBackColor = true;

            // panelControl13
            panelControl13.Appearance.BackColor  = System.Drawing.Color.FromArgb(155, 193, 236);
            panelControl13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(184, 212, 242);
            panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl13.Appearance.Options.UseBackColor = true;

            // panelControl14
            panelControl14.Appearance.BackColor  = System.Drawing.Color.FromArgb(155, 193, 236);
            panelControl14.Appearance.BackColor2 = System.Drawing.Color.FromArgb(184, 212, 242);
            panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl14.Appearance.Options.UseBackColor = true;

            // panelControl15
            panelControl15.Appearance.BackColor  = System.Drawing.Color.FromArgb(155, 193, 236);
            panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(184, 212, 242);
            panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl15.Appearance.Options.UseBackColor = true;

            // panelControl16
            panelControl16.Appearance.BackColor  = System.Drawing.Color.FromArgb(155, 193, 236);
            panelControl16.Appearance.BackColor2 = System.Drawing.Color.FromArgb(184, 212, 242);
            panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl16.Appearance.Options.UseBackColor = true;
        }
    }
}
