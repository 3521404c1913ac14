namespace Personal_TAX
{
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;

    public partial class frmPersonalDetailsBoth2010 : frm_Master
    {
        public void ChangeThemeOffice2007Silver()
        {
            this.panelControl10.Appearance.BackColor = Color.FromArgb(244, 247, 247);
            this.panelControl10.Appearance.BackColor2 = Color.FromArgb(221, 226, 233);
            this.panelControl10.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;
            this.panelControl2.Appearance.BackColor = Color.FromArgb(244, 247, 247);
            this.panelControl2.Appearance.BackColor2 = Color.FromArgb(221, 226, 233);
            this.panelControl2.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl7.Appearance.BackColor = Color.FromArgb(244, 247, 247);
            this.panelControl7.Appearance.BackColor2 = Color.FromArgb(221, 226, 233);
            this.panelControl7.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl6.Appearance.BackColor = Color.FromArgb(244, 247, 247);
            this.panelControl6.Appearance.BackColor2 = Color.FromArgb(221, 226, 233);
            this.panelControl6.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl4.Appearance.BackColor = Color.FromArgb(244, 247, 247);
            this.panelControl4.Appearance.BackColor2 = Color.FromArgb(221, 226, 233);
            this.panelControl4.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl1.Appearance.BackColor = Color.FromArgb(244, 247, 247);
            this.panelControl1.Appearance.BackColor2 = Color.FromArgb(221, 226, 233);
            this.panelControl1.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl8.Appearance.BackColor = Color.FromArgb(244, 247, 247);
            this.panelControl8.Appearance.BackColor2 = Color.FromArgb(221, 226, 233);
            this.panelControl8.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;
            this.panelControl9.Appearance.BackColor = Color.FromArgb(244, 247, 247);
            this.panelControl9.Appearance.BackColor2 = Color.FromArgb(221, 226, 233);
            this.panelControl9.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl3.Appearance.BackColor = Color.FromArgb(244, 247, 247);
            this.panelControl3.Appearance.BackColor2 = Color.FromArgb(221, 226, 233);
            this.panelControl3.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;
        }

        public void ChangeThemeStardust()
        {
            this.panelControl10.Appearance.BackColor = Color.FromArgb(154, 170, 212);
            this.panelControl10.Appearance.BackColor2 = Color.FromArgb(251, 252, 253);
            this.panelControl10.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;
            this.panelControl2.Appearance.BackColor = Color.FromArgb(154, 170, 212);
            this.panelControl2.Appearance.BackColor2 = Color.FromArgb(251, 252, 253);
            this.panelControl2.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl9.Appearance.BackColor = Color.FromArgb(154, 170, 212);
            this.panelControl9.Appearance.BackColor2 = Color.FromArgb(251, 252, 253);
            this.panelControl9.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl8.Appearance.BackColor = Color.FromArgb(154, 170, 212);
            this.panelControl8.Appearance.BackColor2 = Color.FromArgb(251, 252, 253);
            this.panelControl8.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;
            this.panelControl1.Appearance.BackColor = Color.FromArgb(154, 170, 212);
            this.panelControl1.Appearance.BackColor2 = Color.FromArgb(251, 252, 253);
            this.panelControl1.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl4.Appearance.BackColor = Color.FromArgb(154, 170, 212);
            this.panelControl4.Appearance.BackColor2 = Color.FromArgb(251, 252, 253);
            this.panelControl4.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl6.Appearance.BackColor = Color.FromArgb(154, 170, 212);
            this.panelControl6.Appearance.BackColor2 = Color.FromArgb(251, 252, 253);
            this.panelControl6.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl7.Appearance.BackColor = Color.FromArgb(154, 170, 212);
            this.panelControl7.Appearance.BackColor2 = Color.FromArgb(251, 252, 253);
            this.panelControl7.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl3.Appearance.BackColor = Color.FromArgb(154, 170, 212);
            this.panelControl3.Appearance.BackColor2 = Color.FromArgb(251, 252, 253);
            this.panelControl3.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;
        }

        public void ChangeThemeStyle3D()
        {
            this.panelControl10.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            this.panelControl10.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            this.panelControl10.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;
            this.panelControl2.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            this.panelControl2.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            this.panelControl2.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl9.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            this.panelControl9.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            this.panelControl9.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl8.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            this.panelControl8.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            this.panelControl8.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;
            this.panelControl1.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            this.panelControl1.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            this.panelControl1.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl4.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            this.panelControl4.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            this.panelControl4.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl6.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            this.panelControl6.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            this.panelControl6.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl7.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            this.panelControl7.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            this.panelControl7.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl3.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            this.panelControl3.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            this.panelControl3.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;
        }

        public void ChangeThemeUltraFlat()
        {
            this.panelControl10.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            this.panelControl10.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            this.panelControl10.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;
            this.panelControl2.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            this.panelControl2.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            this.panelControl2.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl9.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            this.panelControl9.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            this.panelControl9.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl8.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            this.panelControl8.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            this.panelControl8.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;
            this.panelControl1.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            this.panelControl1.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            this.panelControl1.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl4.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            this.panelControl4.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            this.panelControl4.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl6.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            this.panelControl6.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            this.panelControl6.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl7.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            this.panelControl7.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            this.panelControl7.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl3.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            this.panelControl3.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            this.panelControl3.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;
        }

        public void ChangeThemeXmas2008Blue()
        {
            this.panelControl10.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            this.panelControl10.Appearance.BackColor2 = Color.FromArgb(181, 213, 255);
            this.panelControl10.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;
            this.panelControl2.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            this.panelControl2.Appearance.BackColor2 = Color.FromArgb(181, 213, 255);
            this.panelControl2.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl9.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            this.panelControl9.Appearance.BackColor2 = Color.FromArgb(181, 213, 255);
            this.panelControl9.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl8.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            this.panelControl8.Appearance.BackColor2 = Color.FromArgb(181, 213, 255);
            this.panelControl8.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;
            this.panelControl1.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            this.panelControl1.Appearance.BackColor2 = Color.FromArgb(181, 213, 255);
            this.panelControl1.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl4.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            this.panelControl4.Appearance.BackColor2 = Color.FromArgb(181, 213, 255);
            this.panelControl4.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl6.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            this.panelControl6.Appearance.BackColor2 = Color.FromArgb(181, 213, 255);
            this.panelControl6.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl7.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            this.panelControl7.Appearance.BackColor2 = Color.FromArgb(181, 213, 255);
            this.panelControl7.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl3.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            this.panelControl3.Appearance.BackColor2 = Color.FromArgb(181, 213, 255);
            this.panelControl3.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;
        }
    }
}
