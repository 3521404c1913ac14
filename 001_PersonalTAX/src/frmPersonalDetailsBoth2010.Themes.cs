/*
 * Sets the nine panels of this form to a mid-to-dark blue vertical gradient, darker than the Glass
 * Oceans, Lilian, Liquid Sky and iMaginary themes. Like those methods, it writes BackColor,
 * BackColor2, gradient mode and UseBackColor on each panel and touches nothing else. It can
 * therefore be called repeatedly, and any later theme call replaces its colours in full.
 */
using System.Drawing;

namespace Personal_TAX
{ partial class frmPersonalDetailsBoth2010
    { public void ChangeThemeFlat()
        {   panelControl10.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            // Every channel falls towards the bottom, so the midpoint is roughly red (90+24)/2 =
            // 57, green (132+58)/2 = 95 and blue (204+141)/2 ≈ 172.
            panelControl10.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            // Vertical mode runs the blend from the top (BackColor) to the bottom (BackColor2).
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // UseBackColor lets these appearance colours override the panel's default background.
            panelControl10.Appearance.Options.UseBackColor = true;
            panelControl2.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl2.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;
            panelControl9.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl9.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;
            panelControl8.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl8.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;
            // The blocks are independent and read no panel state, so their order is free, and
            // adding a panel means copying all four settings.
            panelControl1.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl1.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl1.Appearance.Options.UseBackColor = true;
            panelControl4.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl4.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;
            panelControl6.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl6.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;
            panelControl7.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl7.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;
            panelControl3.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl3.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // With this line each of the nine panels carries identical Flat colours.
            panelControl3.Appearance.Options.UseBackColor = true;
           }
     } // class
} // namespace
