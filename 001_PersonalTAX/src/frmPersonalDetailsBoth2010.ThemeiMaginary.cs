/*
 * Paints the same nine panels of this form with a vertical gradient from an almost white top to a
 * light blue bottom. Only the four appearance settings of each panel are written, and no other
 * state is read or changed. Calling it again reproduces the same look, and any later theme method
 * overwrites it completely. Each panel field must already hold a created control when it runs.
 */
using System.Drawing;

namespace Personal_TAX
{ partial class frmPersonalDetailsBoth2010
    { public void ChangeThemeiMaginary()
        {   panelControl10.Appearance.BackColor = Color.FromArgb(246,249, 254);
            // Here blue rises from 254 to 255 towards the bottom while red and green fall, so the
            // midpoint is about (205, 234, 254): a near-white top shading to light blue.
            panelControl10.Appearance.BackColor2 = Color.FromArgb(165, 220, 255);
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // UseBackColor tells the panel to draw with the appearance colours above rather than
            // its default background.
            panelControl10.Appearance.Options.UseBackColor = true;
            // Each later panel takes the same top and bottom colours as panelControl10, so the
            // whole group looks uniform.
            panelControl2.Appearance.BackColor = Color.FromArgb(246, 249, 254);
            panelControl2.Appearance.BackColor2 = Color.FromArgb(165, 220, 255);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;
            panelControl9.Appearance.BackColor = Color.FromArgb(246, 249, 254);
            panelControl9.Appearance.BackColor2 = Color.FromArgb(165, 220, 255);
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;
            panelControl8.Appearance.BackColor = Color.FromArgb(246, 249, 254);
            panelControl8.Appearance.BackColor2 = Color.FromArgb(165, 220, 255);
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;
            panelControl1.Appearance.BackColor = Color.FromArgb(246, 249, 254);
            panelControl1.Appearance.BackColor2 = Color.FromArgb(165, 220, 255);
            panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl1.Appearance.Options.UseBackColor = true;
            panelControl4.Appearance.BackColor = Color.FromArgb(246, 249, 254);
            panelControl4.Appearance.BackColor2 = Color.FromArgb(165, 220, 255);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;
            panelControl6.Appearance.BackColor = Color.FromArgb(246, 249, 254);
            panelControl6.Appearance.BackColor2 = Color.FromArgb(165, 220, 255);
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;
            panelControl7.Appearance.BackColor = Color.FromArgb(246, 249, 254);
            panelControl7.Appearance.BackColor2 = Color.FromArgb(165, 220, 255);
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;
            panelControl3.Appearance.BackColor = Color.FromArgb(246, 249, 254);
            panelControl3.Appearance.BackColor2 = Color.FromArgb(165, 220, 255);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // The method returns nothing, and its whole effect is the changed appearance of these
            // nine panels.
            panelControl3.Appearance.Options.UseBackColor = true;
          }
     } // class
} // namespace
