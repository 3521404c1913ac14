/*
 * Applies a light-to-mid blue vertical gradient to the same nine panels of this form, close to the
 * Lilian colours but with a stronger blue at the bottom. Apart from those panels' Appearance
 * settings, no form state is read or written. The call has no order requirement beyond the panels
 * existing, and any later theme call that writes the same settings overwrites its result in full.
 */
using System.Drawing;

namespace Personal_TAX
{ partial class frmPersonalDetailsBoth2010
    { public void ChangeThemeLiquidSky()
        {   panelControl10.Appearance.BackColor = Color.FromArgb(234, 252, 255);
            // In the bottom colour, red drops by 234−154 = 80 while blue drops by only 7, which
            // makes the lower edge read as bluer. The midpoint is about (194, 232, 251).
            panelControl10.Appearance.BackColor2 = Color.FromArgb(154, 213, 248);
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // UseBackColor switches the panel from its default background to the appearance
            // colours set above.
            panelControl10.Appearance.Options.UseBackColor = true;
            panelControl2.Appearance.BackColor = Color.FromArgb(234, 252, 255);
            panelControl2.Appearance.BackColor2 = Color.FromArgb(154, 213, 248);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;
            panelControl9.Appearance.BackColor = Color.FromArgb(234, 252, 255);
            panelControl9.Appearance.BackColor2 = Color.FromArgb(154, 213, 248);
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;
            panelControl8.Appearance.BackColor = Color.FromArgb(234, 252, 255);
            panelControl8.Appearance.BackColor2 = Color.FromArgb(154, 213, 248);
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;
            // The same four settings are repeated for each panel, and none depends on another, so
            // reordering the blocks changes nothing.
            panelControl1.Appearance.BackColor = Color.FromArgb(234, 252, 255);
            panelControl1.Appearance.BackColor2 = Color.FromArgb(154, 213, 248);
            panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl1.Appearance.Options.UseBackColor = true;
            panelControl4.Appearance.BackColor = Color.FromArgb(234, 252, 255);
            panelControl4.Appearance.BackColor2 = Color.FromArgb(154, 213, 248);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;
            panelControl6.Appearance.BackColor = Color.FromArgb(234, 252, 255);
            panelControl6.Appearance.BackColor2 = Color.FromArgb(154, 213, 248);
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;
            panelControl7.Appearance.BackColor = Color.FromArgb(234, 252, 255);
            panelControl7.Appearance.BackColor2 = Color.FromArgb(154, 213, 248);
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;
            panelControl3.Appearance.BackColor = Color.FromArgb(234, 252, 255);
            panelControl3.Appearance.BackColor2 = Color.FromArgb(154, 213, 248);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // After this line all nine panels share identical colours and gradient, and nothing is
            // returned.
            panelControl3.Appearance.Options.UseBackColor = true;
          }
     } // class
} // namespace
