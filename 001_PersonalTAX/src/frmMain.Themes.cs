/*
 * Switches the main window to one look-and-feel at a time. Each menu handler clears the theme
 * checks, checks its own item and calls a one-line ChangeTheme method. That method passes a skin
 * name, a style, the caption gradient colours, the header text colour, the caption height and a
 * callback to ApplyMainTheme. ApplyMainTheme sets the shared look-and-feel, passes the skin to the
 * client browser when one exists, and repaints the caption panel, navigation bar and main panel.
 * It then forwards the theme to every open return window through the callback and saves the choice
 * last.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;

namespace Personal_TAX
{
    /// <summary>
    /// The main window's theme menu items and the handlers its designer code wires that no piece
    /// held. Each ChangeTheme method does what ChangeThemeCaramel does (frmMain.navBarStaff_LinkClicked.cs) with its own
    /// skin and colours (the colours of RelateFunctions.ChangeTheme* and of the return window).
    /// </summary>
    public partial class frmMain : frm_Master
    {
        /// <summary>ShowWindowAsync commands used to bring an open return window back.</summary>
        private enum showWindowState
        {
            Hide = 0,
            ShowNormal = 1,
            Minimize = 6,
            /// <summary>
            /// By the Win32 ShowWindow commands, 9 restores a minimized window to its earlier size
            /// and position, 1 shows it at normal size, 6 minimizes it and 0 hides it.
            /// </summary>
            RestoreSize = 9
        }

        /// <summary>
        /// Colours run top to bottom: colTop starts and colBottom ends the vertical gradient on
        /// both the caption and main panels. intCaptionHeight is in pixels and is 28, 29 or 32 in
        /// the callers below.
        /// </summary>
        private void ApplyMainTheme(string strSkinName, LookAndFeelStyle style, Color colTop, Color colBottom, Color colHeader, int intCaptionHeight, Action<frmPTaxDetails> applyToDetails)
        {
            objLookAndFeel.LookAndFeel.Style = style;
            // SkinName is set only for the Skin style. For Office2003, Style3D, UltraFlat and Flat
            // the style alone sets the look, so SkinName keeps whichever skin was set before.
            if (style == LookAndFeelStyle.Skin)
                objLookAndFeel.LookAndFeel.SkinName = strSkinName;
            // The client browser may not be open yet; then there is nothing to retheme and it is
            // skipped.
            if (objClientBrw != null)
            {
                // This reads the look-and-feel's current SkinName, not strSkinName, so with a
                // non-skin style the browser gets the skin that was set earlier.
                objClientBrw.NewChangeTheme(objLookAndFeel.LookAndFeel.SkinName);
            }

            pnl_caption.Appearance.BackColor = colTop;
            lbl_Header.ForeColor = colHeader;
            pnl_caption.Height = intCaptionHeight;
            pnl_caption.Appearance.BackColor2 = colBottom;
            // BackColor2 with a vertical gradient shades the caption from colTop down to
            // colBottom; UseBackColor makes the panel paint these appearance colours.
            pnl_caption.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            pnl_caption.Appearance.Options.UseBackColor = true;
            // The navigation bar takes strSkinName directly for both its skin and its paint style,
            // so with a non-skin style it receives names such as Flat or Style3D.
            navBarControl1.LookAndFeel.SkinName = strSkinName;
            navBarControl1.PaintStyleName = strSkinName;
            // All five return-window slots are visited on every theme change; empty slots are null
            // and skipped, so only open windows receive the theme through applyToDetails.
            foreach (frmPTaxDetails objDetail in new frmPTaxDetails[] { objDetails1, objDetails2, objDetails3, objDetails4, objDetails5 })
            {
                if (objDetail != null)
                    applyToDetails(objDetail);
            }
            // The main panel takes the same gradient as the caption, so the two panels match.
            pnl_main.Appearance.BackColor = colTop;
            pnl_main.Appearance.BackColor2 = colBottom;
            pnl_main.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            pnl_main.Appearance.Options.UseBackColor = true;

            // Saving runs after every control has been updated.
            SaveThemeInRegistry();
        }

        /// <summary>
        /// For example, Black passes a dark grey top (102,102,102), a lighter bottom (156,156,156)
        /// and white header text, so the header stays readable on the darker caption.
        /// </summary>
        private void ChangeThemeAsphaltWorld() { ApplyMainTheme("The Asphalt World", LookAndFeelStyle.Skin, Color.FromArgb(250, 250, 250), Color.FromArgb(224, 224, 224), Color.FromArgb(0, 0, 0), 28, d => d.ChangeThemeAsphaltWorld()); }
        private void ChangeThemeLilian() { ApplyMainTheme("Lilian", LookAndFeelStyle.Skin, Color.FromArgb(239, 252, 255), Color.FromArgb(185, 223, 248), Color.FromArgb(0, 0, 0), 28, d => d.ChangeThemeLilian()); }
        private void ChangeThemeiMaginary() { ApplyMainTheme("iMaginary", LookAndFeelStyle.Skin, Color.FromArgb(246, 249, 254), Color.FromArgb(165, 220, 255), Color.FromArgb(0, 0, 0), 28, d => d.ChangeThemeiMaginary()); }
        private void ChangeThemeBlack() { ApplyMainTheme("Black", LookAndFeelStyle.Skin, Color.FromArgb(102, 102, 102), Color.FromArgb(156, 156, 156), Color.FromArgb(255, 255, 255), 28, d => d.ChangeThemeBlack()); }
        private void ChangeThemeBlue() { ApplyMainTheme("Blue", LookAndFeelStyle.Skin, Color.FromArgb(168, 196, 231), Color.FromArgb(194, 214, 242), Color.FromArgb(0, 0, 0), 28, d => d.ChangeThemeBlue()); }
        private void ChangeThemeCoffie() { ApplyMainTheme("Coffee", LookAndFeelStyle.Skin, Color.FromArgb(236, 230, 213), Color.FromArgb(227, 221, 205), Color.FromArgb(0, 0, 0), 28, d => d.ChangeThemeCoffie()); }
        private void ChangeThemeLiquidSky() { ApplyMainTheme("Liquid Sky", LookAndFeelStyle.Skin, Color.FromArgb(234, 252, 255), Color.FromArgb(154, 213, 248), Color.FromArgb(0, 0, 0), 28, d => d.ChangeThemeLiquidSky()); }
        private void ChangeThemeLondonLiquidSky() { ApplyMainTheme("London Liquid Sky", LookAndFeelStyle.Skin, Color.FromArgb(237, 240, 253), Color.FromArgb(166, 181, 201), Color.FromArgb(0, 0, 0), 28, d => d.ChangeThemeLondonLiquidSky()); }
        private void ChangeThemeGlassOceans() { ApplyMainTheme("Glass Oceans", LookAndFeelStyle.Skin, Color.FromArgb(87, 201, 255), Color.FromArgb(23, 165, 242), Color.FromArgb(0, 0, 0), 28, d => d.ChangeThemeGlassOceans()); }
        /// <summary>
        /// Stardust alone uses a 32-pixel caption, and its gradient runs from a darker blue top to
        /// a near-white bottom, unlike most of the others; its header colour (103,112,182) is blue
        /// rather than black.
        /// </summary>
        private void ChangeThemeStardust() { ApplyMainTheme("Stardust", LookAndFeelStyle.Skin, Color.FromArgb(154, 170, 212), Color.FromArgb(251, 252, 253), Color.FromArgb(103, 112, 182), 32, d => d.ChangeThemeStardust()); }
        private void ChangeThemeOffice2007Blue() { ApplyMainTheme("Office 2007 Blue", LookAndFeelStyle.Skin, Color.FromArgb(224, 237, 255), Color.FromArgb(178, 212, 255), Color.FromArgb(21, 66, 139), 29, d => d.ChangeThemeOffice2007Blue()); }
        private void ChangeThemeOffice2007Black() { ApplyMainTheme("Office 2007 Black", LookAndFeelStyle.Skin, Color.FromArgb(237, 238, 239), Color.FromArgb(195, 200, 206), Color.FromArgb(0, 0, 0), 29, d => d.ChangeThemeOffice2007Black()); }
        private void ChangeThemeOffice2007Silver() { ApplyMainTheme("Office 2007 Silver", LookAndFeelStyle.Skin, Color.FromArgb(244, 247, 247), Color.FromArgb(221, 226, 233), Color.FromArgb(21, 66, 139), 29, d => d.ChangeThemeOffice2007Silver()); }
        private void ChangeThemeXmas2008Blue() { ApplyMainTheme("Xmas 2008 Blue", LookAndFeelStyle.Skin, Color.FromArgb(224, 237, 255), Color.FromArgb(181, 213, 255), Color.FromArgb(21, 66, 139), 29, d => d.ChangeThemeXmas2008Blue()); }
        /// <summary>
        /// The four non-skin styles share one blue gradient, (90,132,204) to (24,58,141), and white
        /// header text; only the style value and the name given to the navigation bar differ.
        /// </summary>
        private void ChangeThemeOffice2003() { ApplyMainTheme("Office2003", LookAndFeelStyle.Office2003, Color.FromArgb(90, 132, 204), Color.FromArgb(24, 58, 141), Color.FromArgb(255, 255, 255), 28, d => d.ChangeThemeOffice2003()); }
        private void ChangeThemeStyle3D() { ApplyMainTheme("Style3D", LookAndFeelStyle.Style3D, Color.FromArgb(90, 132, 204), Color.FromArgb(24, 58, 141), Color.FromArgb(255, 255, 255), 28, d => d.ChangeThemeStyle3D()); }
        private void ChangeThemeUltraFlat() { ApplyMainTheme("UltraFlat", LookAndFeelStyle.UltraFlat, Color.FromArgb(90, 132, 204), Color.FromArgb(24, 58, 141), Color.FromArgb(255, 255, 255), 28, d => d.ChangeThemeUltraFlat()); }
        private void ChangeThemeFlat() { ApplyMainTheme("Flat", LookAndFeelStyle.Flat, Color.FromArgb(90, 132, 204), Color.FromArgb(24, 58, 141), Color.FromArgb(255, 255, 255), 28, d => d.ChangeThemeFlat()); }

        /// <summary>
        /// Each handler clears all theme checks first so that only one menu item stays checked,
        /// then checks its own item before applying the theme.
        /// </summary>
        private void barButtonLilian_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { ThemeUnchecked(); barButtonLilian.Checked = true; ChangeThemeLilian(); }
        private void barButtoniMaginary_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { ThemeUnchecked(); barButtoniMaginary.Checked = true; ChangeThemeiMaginary(); }
        private void barButtonBlack_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { ThemeUnchecked(); barButtonBlack.Checked = true; ChangeThemeBlack(); }
        private void barButtonBlue_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { ThemeUnchecked(); barButtonBlue.Checked = true; ChangeThemeBlue(); }
        private void barButtonCoffie_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { ThemeUnchecked(); barButtonCoffie.Checked = true; ChangeThemeCoffie(); }
        private void barButtonLiquidSky_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { ThemeUnchecked(); barButtonLiquidSky.Checked = true; ChangeThemeLiquidSky(); }
        private void barButtonLondonLiquidSky_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { ThemeUnchecked(); barButtonLondonLiquidSky.Checked = true; ChangeThemeLondonLiquidSky(); }
        private void barButtonGlassOceans_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { ThemeUnchecked(); barButtonGlassOceans.Checked = true; ChangeThemeGlassOceans(); }
        private void barButtonStardust_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { ThemeUnchecked(); barButtonStardust.Checked = true; ChangeThemeStardust(); }
        private void barButtonXmas2008Blue_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { ThemeUnchecked(); barButtonXmas2008Blue.Checked = true; ChangeThemeXmas2008Blue(); }
        private void barButtonOffice2003_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { ThemeUnchecked(); barButtonOffice2003.Checked = true; ChangeThemeOffice2003(); }
        private void barButtonOffice2007Black_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { ThemeUnchecked(); barButtonOffice2007Black.Checked = true; ChangeThemeOffice2007Black(); }
        private void barButtonOffice2007Silver_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { ThemeUnchecked(); barButtonOffice2007Silver.Checked = true; ChangeThemeOffice2007Silver(); }
        private void barButtonOffice2007Blue_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { ThemeUnchecked(); barButtonOffice2007Blue.Checked = true; ChangeThemeOffice2007Blue(); }
        /// <summary>
        /// These last three handlers clear the checks and apply their style without checking a menu
        /// item of their own.
        /// </summary>
        private void barButtonStyle3D_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { ThemeUnchecked(); ChangeThemeStyle3D(); }
        private void barButtonAltraFlat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { ThemeUnchecked(); ChangeThemeUltraFlat(); }
        private void barButtonFlat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { ThemeUnchecked(); ChangeThemeFlat(); }

        /// <summary>ROS Import: imports Form 11 files into the clients of the client browser.</summary>
        private void btn_Import_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The import window is given the client browser instance it imports into.
            frmImportBrw objImport = new frmImportBrw(objClientBrw);
            objImport.ShowDialog();
            // ShowDialog blocks until the window closes, and a form shown modally is not disposed
            // when it closes, so Dispose releases it here.
            objImport.Dispose();
        }

        /// <summary>Taxpack Import: imports clients and returns from MELRILIX Taxpack.</summary>
        private void btnMELRILIXImport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // This import window is built without the client browser and works on its own.
            frmMELRILIX_Import objImport = new frmMELRILIX_Import();
            objImport.ShowDialog();
            // As with the other import, the modal window is disposed once the dialog returns.
            objImport.Dispose();
        }

        /// <summary>
        /// Calculate: the calculation runs in the return window, so this opens the focused tax
        /// return there.
        /// </summary>
        private void btnCalc_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Without a client browser there is no focused return to open, so the click does
            // nothing.
            if (objClientBrw != null)
                OpenPTaxDetails();
        }

        /// <summary>
        /// The window is closed: the staff member is marked as logged out (the locks and the open
        /// tax year were released on closing).
        /// </summary>
        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // This runs once the window has closed, using the staff code held in
            // BriteRel.StaffCode for the logout record.
            RelateFunctions.UpdateStaffLogOut(BriteRel.StaffCode);
        }
    }
}
