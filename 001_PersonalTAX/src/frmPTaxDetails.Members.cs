using System.Drawing;
using System.Drawing.Drawing2D;
using DevExpress.LookAndFeel;

namespace Personal_TAX
{
    /// <summary>
    /// Members of the return window that its section pages and frmMain call but no piece held:
    /// the bar-button switches and the remaining theme methods named by ChangeThemeStatus.
    /// </summary>
    public partial class frmPTaxDetails : frm_Master
    {
        /// <summary>
        /// Enables Back, Next and Home; section pages call it once a sub-page is left.
        /// </summary>
        public void btnEnabledTrue()
        {
            bbtn_Back.Enabled = true;
            bbtn_Next.Enabled = true;
            bbtn_Home.Enabled = true;
        }

        /// <summary>
        /// Disables Back, Next and Home while a section shows a sub-page of its own.
        /// </summary>
        public void btnEnabledFalse()
        {
            bbtn_Back.Enabled = false;
            bbtn_Next.Enabled = false;
            bbtn_Home.Enabled = false;
        }

        /// <summary>
        /// Used by the capital gains pages when they return from a relief sub-page.
        /// </summary>
        public void btnEnabledTrue1()
        {
            btnEnabledTrue();
        }

        public void btnRR1EnabledTrue()
        {
            bbtn_RR1.Enabled = true;
        }

        public void btnRR1EnabledFalse()
        {
            bbtn_RR1.Enabled = false;
        }

        public void ChangeThemeAsphaltWorld() { ApplyTheme("The Asphalt World", LookAndFeelStyle.Skin, Color.FromArgb(250, 250, 250), Color.FromArgb(224, 224, 224), Color.FromArgb(0, 0, 0), 28); }
        public void ChangeThemeBlack() { ApplyTheme("Black", LookAndFeelStyle.Skin, Color.FromArgb(102, 102, 102), Color.FromArgb(156, 156, 156), Color.FromArgb(255, 255, 255), 28); }
        public void ChangeThemeBlue() { ApplyTheme("Blue", LookAndFeelStyle.Skin, Color.FromArgb(168, 196, 231), Color.FromArgb(194, 214, 242), Color.FromArgb(0, 0, 0), 28); }
        public void ChangeThemeCaramel() { ApplyTheme("Caramel", LookAndFeelStyle.Skin, Color.FromArgb(243, 240, 231), Color.FromArgb(233, 225, 209), Color.FromArgb(140, 116, 100), 28); }
        public void ChangeThemeCoffie() { ApplyTheme("Coffee", LookAndFeelStyle.Skin, Color.FromArgb(236, 230, 213), Color.FromArgb(227, 221, 205), Color.FromArgb(0, 0, 0), 28); }
        public void ChangeThemeFlat() { ApplyTheme("Flat", LookAndFeelStyle.Flat, Color.FromArgb(90, 132, 204), Color.FromArgb(24, 58, 141), Color.FromArgb(255, 255, 255), 28); }
        public void ChangeThemeGlassOceans() { ApplyTheme("Glass Oceans", LookAndFeelStyle.Skin, Color.FromArgb(87, 201, 255), Color.FromArgb(23, 165, 242), Color.FromArgb(0, 0, 0), 28); }
        public void ChangeThemeiMaginary() { ApplyTheme("iMaginary", LookAndFeelStyle.Skin, Color.FromArgb(246, 249, 254), Color.FromArgb(165, 220, 255), Color.FromArgb(0, 0, 0), 28); }
        public void ChangeThemeLilian() { ApplyTheme("Lilian", LookAndFeelStyle.Skin, Color.FromArgb(239, 252, 255), Color.FromArgb(185, 223, 248), Color.FromArgb(0, 0, 0), 28); }
        public void ChangeThemeLiquidSky() { ApplyTheme("Liquid Sky", LookAndFeelStyle.Skin, Color.FromArgb(234, 252, 255), Color.FromArgb(154, 213, 248), Color.FromArgb(0, 0, 0), 28); }
        public void ChangeThemeLondonLiquidSky() { ApplyTheme("London Liquid Sky", LookAndFeelStyle.Skin, Color.FromArgb(237, 240, 253), Color.FromArgb(166, 181, 201), Color.FromArgb(0, 0, 0), 28); }
        public void ChangeThemeMoneyTwins() { ApplyTheme("Money Twins", LookAndFeelStyle.Skin, Color.FromArgb(155, 193, 236), Color.FromArgb(184, 212, 242), Color.FromArgb(51, 105, 170), 27); }
        public void ChangeThemeOffice2003() { ApplyTheme("Office2003", LookAndFeelStyle.Office2003, Color.FromArgb(90, 132, 204), Color.FromArgb(24, 58, 141), Color.FromArgb(255, 255, 255), 28); }

        /// <summary>
        /// Same steps as ChangeThemeOffice2007Black: global look-and-feel, body and header
        /// colours, nav bar skin, and the vertical gradient on the caption panel and both bars.
        /// </summary>
        private void ApplyTheme(string strSkin, LookAndFeelStyle style, Color colTop, Color colBottom, Color colHeader, int intCaptionHeight)
        {
            objLookAndFeel1.LookAndFeel.Style = style;
            if (style == LookAndFeelStyle.Skin)
            {
                objLookAndFeel1.LookAndFeel.SkinName = strSkin;
            }
            pnl_TaxBody.Appearance.BackColor = colTop;
            lbl_Header.ForeColor = colHeader;
            this.navBarControl1.LookAndFeel.SkinName = strSkin;
            this.navBarControl1.PaintStyleName = "SkinNav:" + strSkin;
            this.pnl_caption.Height = intCaptionHeight;
            this.pnl_caption.Appearance.BackColor = colTop;
            this.pnl_caption.Appearance.BackColor2 = colBottom;
            this.pnl_caption.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.pnl_caption.Appearance.Options.UseBackColor = true;
            this.bar1.Appearance.BackColor = colTop;
            this.bar1.Appearance.BackColor2 = colBottom;
            this.bar1.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.bar1.Appearance.Options.UseBackColor = true;
            this.bar3.Appearance.BackColor = colTop;
            this.bar3.Appearance.BackColor2 = colBottom;
            this.bar3.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.bar3.Appearance.Options.UseBackColor = true;
        }
    }
}
