/*
 * Gives the same nine panels of this form a pale vertical gradient, near-white at the top and
 * fading to a soft blue at the bottom. It writes nothing except the panels' appearance settings,
 * so repeated calls leave the same result. Running any sibling theme method afterwards replaces
 * these colours entirely. The panels must already be created when it runs, because each line
 * dereferences a panel field directly.
 */
using System.Drawing;

namespace Personal_TAX
{ partial class frmPersonalDetailsBoth2010
    { public void ChangeThemeLilian()
        {   panelControl10.Appearance.BackColor = Color.FromArgb(239, 252, 255);
            // Three-argument Color.FromArgb gives a fully opaque colour (alpha 255) and throws
            // ArgumentException for any channel outside 0–255.
            panelControl10.Appearance.BackColor2 = Color.FromArgb(185, 223, 248);
            // Vertical mode puts BackColor at the top edge and BackColor2 at the bottom, so midway
            // the colour is about (239+185)/2 = 212 red, (252+223)/2 ≈ 237 green and (255+248)/2 ≈
            // 251 blue.
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;
            panelControl2.Appearance.BackColor = Color.FromArgb(239, 252, 255);
            panelControl2.Appearance.BackColor2 = Color.FromArgb(185, 223, 248);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;
            panelControl9.Appearance.BackColor = Color.FromArgb(239, 252, 255);
            panelControl9.Appearance.BackColor2 = Color.FromArgb(185, 223, 248);
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;
            // This panel takes the same two colours and vertical mode as every other panel here,
            // so the panels show one uniform theme.
            panelControl8.Appearance.BackColor = Color.FromArgb(239, 252, 255);
            panelControl8.Appearance.BackColor2 = Color.FromArgb(185, 223, 248);
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;
            panelControl1.Appearance.BackColor = Color.FromArgb(239, 252, 255);
            panelControl1.Appearance.BackColor2 = Color.FromArgb(185, 223, 248);
            panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl1.Appearance.Options.UseBackColor = true;
            panelControl4.Appearance.BackColor = Color.FromArgb(239, 252, 255);
            panelControl4.Appearance.BackColor2 = Color.FromArgb(185, 223, 248);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;
            panelControl6.Appearance.BackColor = Color.FromArgb(239, 252, 255);
            panelControl6.Appearance.BackColor2 = Color.FromArgb(185, 223, 248);
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;
            panelControl7.Appearance.BackColor = Color.FromArgb(239, 252, 255);
            panelControl7.Appearance.BackColor2 = Color.FromArgb(185, 223, 248);
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;
            panelControl3.Appearance.BackColor = Color.FromArgb(239, 252, 255);
            panelControl3.Appearance.BackColor2 = Color.FromArgb(185, 223, 248);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // This enables the appearance background for the last panel, which, as for the others,
            // is what lets the gradient above replace the panel's default background.
            panelControl3.Appearance.Options.UseBackColor = true;
        }
     } // class
} // namespace
