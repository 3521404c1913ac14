/*
 * Gives the self-employed income form two fixed colour schemes that can be switched at run time by
 * repainting its panels. Each public method walks the same seventeen panels, the button strip
 * first, and writes four appearance settings per panel: a top colour, a bottom colour, a vertical
 * gradient, and the flag that makes the control use those colours. Both methods write exactly the
 * same properties on exactly the same panels, so either one fully replaces what the other set.
 * They can therefore be called in any order and any number of times. No state is kept beyond the
 * panels' own appearance objects.
 */
#region

using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using PT_BusinessLayer;

#endregion

namespace Personal_TAX {
  public partial class frmSelfEmployedIncome2012 : frm_Master {
    #region Public Methods (2) 

    /// <summary>
    /// Paints every listed panel with a blue gradient from Color.FromArgb(90, 132, 204) at the top
    /// edge to (24, 58, 141) at the bottom. Three-argument FromArgb gives fully opaque colours
    /// (alpha 255), so nothing behind a panel shows through. Per channel the colour falls by 66, 74
    /// and 63, so each panel darkens toward its bottom and sits near (57, 95, 172) halfway down.
    /// The method takes no input and returns nothing; it only changes the panels' Appearance
    /// objects. If a panel field is null, the first property access on it throws.
    /// </summary>
    public void ChangeThemeOffice2003() {
      //pnl_Buttons
      pnl_Buttons.Appearance.BackColor = Color.FromArgb(90, 132, 204);
      // BackColor2 only matters as the far end of the gradient chosen by the next statement;
      // BackColor is the near end.
      pnl_Buttons.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
      // LinearGradientMode.Vertical blends from top to bottom, so BackColor lands on the upper
      // edge and BackColor2 on the lower edge; Horizontal would blend left to right instead.
      pnl_Buttons.Appearance.GradientMode =
          System.Drawing.Drawing2D.LinearGradientMode
              .Vertical;
      // Unless UseBackColor is true, the DevExpress appearance keeps taking its background from
      // the active skin or look-and-feel, so the colours above would be stored but not painted.
      pnl_Buttons.Appearance.Options.UseBackColor
          = true;

      //panelControl10
      panelControl10.Appearance.BackColor = Color.FromArgb(90, 132, 204);
      // Every panel repeats the same four settings with identical values, and no shared variable
      // holds the colours. To change this scheme, each block in this method needs the same edit,
      // or the panels will no longer match.
      panelControl10.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
      panelControl10.Appearance.GradientMode =
          System.Drawing.Drawing2D.LinearGradientMode
              .Vertical;
      panelControl10.Appearance.Options.UseBackColor
          = true;

      //panelControl2
      panelControl2.Appearance.BackColor = Color.FromArgb(90, 132, 204);
      panelControl2.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
      panelControl2.Appearance.GradientMode =
          System.Drawing.Drawing2D.LinearGradientMode
              .Vertical;
      panelControl2.Appearance.Options.UseBackColor
          = true;

      //panelControl9
      panelControl9.Appearance.BackColor = Color.FromArgb(90, 132, 204);
      panelControl9.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
      panelControl9.Appearance.GradientMode =
          System.Drawing.Drawing2D.LinearGradientMode
              .Vertical;
      panelControl9.Appearance.Options.UseBackColor
          = true;

      //panelControl8
      panelControl8.Appearance.BackColor = Color.FromArgb(90, 132, 204);
      panelControl8.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
      panelControl8.Appearance.GradientMode =
          System.Drawing.Drawing2D.LinearGradientMode
              .Vertical;
      panelControl8.Appearance.Options.UseBackColor
          = true;

      //panelControl1
      panelControl1.Appearance.BackColor = Color.FromArgb(90, 132, 204);
      // Each block touches only its own panel, so the result does not depend on the order of the
      // blocks. Panels can be added, removed or reordered independently as long as both methods
      // keep the same set.
      panelControl1.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
      panelControl1.Appearance.GradientMode =
          System.Drawing.Drawing2D.LinearGradientMode
              .Vertical;
      panelControl1.Appearance.Options.UseBackColor
          = true;

      //panelControl4
      panelControl4.Appearance.BackColor = Color.FromArgb(90, 132, 204);
      panelControl4.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
      panelControl4.Appearance.GradientMode =
          System.Drawing.Drawing2D.LinearGradientMode
              .Vertical;
      panelControl4.Appearance.Options.UseBackColor
          = true;

      //panelControl5
      panelControl5.Appearance.BackColor = Color.FromArgb(90, 132, 204);
      panelControl5.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
      panelControl5.Appearance.GradientMode =
          System.Drawing.Drawing2D.LinearGradientMode
              .Vertical;
      panelControl5.Appearance.Options.UseBackColor
          = true;

      //panelControl6
      panelControl6.Appearance.BackColor = Color.FromArgb(90, 132, 204);
      panelControl6.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
      panelControl6.Appearance.GradientMode =
          System.Drawing.Drawing2D.LinearGradientMode
              .Vertical;
      panelControl6.Appearance.Options.UseBackColor
          = true;

      //panelControl7
      panelControl7.Appearance.BackColor = Color.FromArgb(90, 132, 204);
      // As with the other blocks, the gradient covers the panel's full client area. A taller panel
      // stretches the same 66/74/63 per-channel fall over more pixels rather than reaching a
      // darker colour.
      panelControl7.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
      panelControl7.Appearance.GradientMode =
          System.Drawing.Drawing2D.LinearGradientMode
              .Vertical;
      panelControl7.Appearance.Options.UseBackColor
          = true;

      //panelControl3
      panelControl3.Appearance.BackColor = Color.FromArgb(90, 132, 204);
      panelControl3.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
      panelControl3.Appearance.GradientMode =
          System.Drawing.Drawing2D.LinearGradientMode
              .Vertical;
      panelControl3.Appearance.Options.UseBackColor
          = true;

      //panelControl11
      panelControl11.Appearance.BackColor = Color.FromArgb(90, 132, 204);
      panelControl11.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
      panelControl11.Appearance.GradientMode =
          System.Drawing.Drawing2D.LinearGradientMode
              .Vertical;
      panelControl11.Appearance.Options.UseBackColor
          = true;

      //panelControl12
      panelControl12.Appearance.BackColor = Color.FromArgb(90, 132, 204);
      panelControl12.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
      panelControl12.Appearance.GradientMode =
          System.Drawing.Drawing2D.LinearGradientMode
              .Vertical;
      panelControl12.Appearance.Options.UseBackColor
          = true;

      //panelControl13
      panelControl13.Appearance.BackColor = Color.FromArgb(90, 132, 204);
      panelControl13.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
      panelControl13.Appearance.GradientMode =
          System.Drawing.Drawing2D.LinearGradientMode
              .Vertical;
      panelControl13.Appearance.Options.UseBackColor
          = true;

      //panelControl14
      panelControl14.Appearance.BackColor = Color.FromArgb(90, 132, 204);
      panelControl14.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
      panelControl14.Appearance.GradientMode =
          System.Drawing.Drawing2D.LinearGradientMode
              .Vertical;
      panelControl14.Appearance.Options.UseBackColor
          = true;

      //panelControl16
      panelControl16.Appearance.BackColor = Color.FromArgb(90, 132, 204);
      panelControl16.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
      panelControl16.Appearance.GradientMode =
          System.Drawing.Drawing2D.LinearGradientMode
              .Vertical;
      panelControl16.Appearance.Options.UseBackColor
          = true;

      //panelControl17
      panelControl17.Appearance.BackColor = Color.FromArgb(90, 132, 204);
      // This is the last panel in the blue scheme. Any panel added here also needs a matching
      // block in ChangeThemeOffice2007Black, or switching schemes would leave that panel on the
      // previous colours.
      panelControl17.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
      panelControl17.Appearance.GradientMode =
          System.Drawing.Drawing2D.LinearGradientMode
              .Vertical;
      panelControl17.Appearance.Options.UseBackColor
          = true;
    }

    /// <summary>
    /// Paints the same panels with a grey gradient from (237, 238, 239) at the top to (195, 200,
    /// 206) at the bottom, again fully opaque. The channels drop by 42, 38 and 33, a gentler fall
    /// than the blue scheme, and blue stays highest throughout, so the bottom reads as a cool grey.
    /// The method overwrites all four settings that ChangeThemeOffice2003 writes on each panel, so
    /// calling it afterwards leaves no blue behind.
    /// </summary>
    public void ChangeThemeOffice2007Black() {
      //pnl_Buttons
      pnl_Buttons.Appearance.BackColor = Color.FromArgb(237, 238, 239);
      // The end colour is only used through the vertical gradient below; halfway down a panel the
      // blend is close to (216, 219, 222).
      pnl_Buttons.Appearance.BackColor2 = Color.FromArgb(195, 200, 206);
      pnl_Buttons.Appearance.GradientMode =
          System.Drawing.Drawing2D.LinearGradientMode
              .Vertical;
      // UseBackColor is set here even though ChangeThemeOffice2003 sets it too. This method must
      // also work when it is the first scheme applied to a newly created form, where the flag may
      // still be false.
      pnl_Buttons.Appearance.Options.UseBackColor
          = true;

      //panelControl10
      panelControl10.Appearance.BackColor = Color.FromArgb(237, 238, 239);
      panelControl10.Appearance.BackColor2 = Color.FromArgb(195, 200, 206);
      panelControl10.Appearance.GradientMode =
          System.Drawing.Drawing2D.LinearGradientMode
              .Vertical;
      panelControl10.Appearance.Options.UseBackColor
          = true;

      //panelControl2
      panelControl2.Appearance.BackColor = Color.FromArgb(237, 238, 239);
      panelControl2.Appearance.BackColor2 = Color.FromArgb(195, 200, 206);
      panelControl2.Appearance.GradientMode =
          System.Drawing.Drawing2D.LinearGradientMode
              .Vertical;
      panelControl2.Appearance.Options.UseBackColor
          = true;

      //panelControl9
      panelControl9.Appearance.BackColor = Color.FromArgb(237, 238, 239);
      panelControl9.Appearance.BackColor2 = Color.FromArgb(195, 200, 206);
      panelControl9.Appearance.GradientMode =
          System.Drawing.Drawing2D.LinearGradientMode
              .Vertical;
      panelControl9.Appearance.Options.UseBackColor
          = true;

      //panelControl8
      panelControl8.Appearance.BackColor = Color.FromArgb(237, 238, 239);
      panelControl8.Appearance.BackColor2 = Color.FromArgb(195, 200, 206);
      panelControl8.Appearance.GradientMode =
          System.Drawing.Drawing2D.LinearGradientMode
              .Vertical;
      panelControl8.Appearance.Options.UseBackColor
          = true;

      //panelControl1
      panelControl1.Appearance.BackColor = Color.FromArgb(237, 238, 239);
      // The values are literal per block, as in the blue scheme, so a colour change must be made
      // in all seventeen blocks of this method to keep the panels uniform.
      panelControl1.Appearance.BackColor2 = Color.FromArgb(195, 200, 206);
      panelControl1.Appearance.GradientMode =
          System.Drawing.Drawing2D.LinearGradientMode
              .Vertical;
      panelControl1.Appearance.Options.UseBackColor
          = true;

      //panelControl4
      panelControl4.Appearance.BackColor = Color.FromArgb(237, 238, 239);
      panelControl4.Appearance.BackColor2 = Color.FromArgb(195, 200, 206);
      panelControl4.Appearance.GradientMode =
          System.Drawing.Drawing2D.LinearGradientMode
              .Vertical;
      panelControl4.Appearance.Options.UseBackColor
          = true;

      //panelControl5
      panelControl5.Appearance.BackColor = Color.FromArgb(237, 238, 239);
      panelControl5.Appearance.BackColor2 = Color.FromArgb(195, 200, 206);
      panelControl5.Appearance.GradientMode =
          System.Drawing.Drawing2D.LinearGradientMode
              .Vertical;
      panelControl5.Appearance.Options.UseBackColor
          = true;

      //panelControl6
      panelControl6.Appearance.BackColor = Color.FromArgb(237, 238, 239);
      panelControl6.Appearance.BackColor2 = Color.FromArgb(195, 200, 206);
      panelControl6.Appearance.GradientMode =
          System.Drawing.Drawing2D.LinearGradientMode
              .Vertical;
      panelControl6.Appearance.Options.UseBackColor
          = true;

      //panelControl7
      panelControl7.Appearance.BackColor = Color.FromArgb(237, 238, 239);
      panelControl7.Appearance.BackColor2 = Color.FromArgb(195, 200, 206);
      panelControl7.Appearance.GradientMode =
          System.Drawing.Drawing2D.LinearGradientMode
              .Vertical;
      panelControl7.Appearance.Options.UseBackColor
          = true;

      //panelControl3
      panelControl3.Appearance.BackColor = Color.FromArgb(237, 238, 239);
      panelControl3.Appearance.BackColor2 = Color.FromArgb(195, 200, 206);
      panelControl3.Appearance.GradientMode =
          System.Drawing.Drawing2D.LinearGradientMode
              .Vertical;
      panelControl3.Appearance.Options.UseBackColor
          = true;

      //panelControl11
      panelControl11.Appearance.BackColor = Color.FromArgb(237, 238, 239);
      panelControl11.Appearance.BackColor2 = Color.FromArgb(195, 200, 206);
      // Keeping the gradient mode in each scheme, rather than setting it once, means neither
      // method depends on the other having run first.
      panelControl11.Appearance.GradientMode =
          System.Drawing.Drawing2D.LinearGradientMode
              .Vertical;
      panelControl11.Appearance.Options.UseBackColor
          = true;

      //panelControl12
      panelControl12.Appearance.BackColor = Color.FromArgb(237, 238, 239);
      panelControl12.Appearance.BackColor2 = Color.FromArgb(195, 200, 206);
      panelControl12.Appearance.GradientMode =
          System.Drawing.Drawing2D.LinearGradientMode
              .Vertical;
      panelControl12.Appearance.Options.UseBackColor
          = true;

      //panelControl13
      panelControl13.Appearance.BackColor = Color.FromArgb(237, 238, 239);
      panelControl13.Appearance.BackColor2 = Color.FromArgb(195, 200, 206);
      panelControl13.Appearance.GradientMode =
          System.Drawing.Drawing2D.LinearGradientMode
              .Vertical;
      panelControl13.Appearance.Options.UseBackColor
          = true;

      //panelControl14
      panelControl14.Appearance.BackColor = Color.FromArgb(237, 238, 239);
      panelControl14.Appearance.BackColor2 = Color.FromArgb(195, 200, 206);
      panelControl14.Appearance.GradientMode =
          System.Drawing.Drawing2D.LinearGradientMode
              .Vertical;
      panelControl14.Appearance.Options.UseBackColor
          = true;

      //panelControl16
      panelControl16.Appearance.BackColor = Color.FromArgb(237, 238, 239);
      panelControl16.Appearance.BackColor2 = Color.FromArgb(195, 200, 206);
      panelControl16.Appearance.GradientMode =
          System.Drawing.Drawing2D.LinearGradientMode
              .Vertical;
      panelControl16.Appearance.Options.UseBackColor
          = true;

      //panelControl17
      panelControl17.Appearance.BackColor = Color.FromArgb(237, 238, 239);
      // This is the last panel of the grey scheme and mirrors the final block of
      // ChangeThemeOffice2003. Both methods must keep the same panel list so that each scheme
      // completely covers what the other painted.
      panelControl17.Appearance.BackColor2 = Color.FromArgb(195, 200, 206);
      panelControl17.Appearance.GradientMode =
          System.Drawing.Drawing2D.LinearGradientMode
              .Vertical;
      panelControl17.Appearance.Options.UseBackColor
          = true;
    }

    #endregion Public Methods 
  }
}
