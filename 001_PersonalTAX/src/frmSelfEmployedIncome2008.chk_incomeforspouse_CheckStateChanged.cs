/*
 * Flags the form as edited when the spouse-income checkbox changes, and restyles the form's panels
 * and labels to suit the current skin. CheckTheme reads the skin name from BriteRel.ThemeSkinName
 * and passes control to one ChangeTheme method for each recognised name. Each of those methods
 * writes colors straight onto named controls of this partial class. The two theme methods shown
 * paint the same seventeen panels with a two-color vertical gradient, and the Asphalt World one
 * also sets sixteen labels to black. The controls are the only state the methods share, so a theme
 * call changes only what it touches and everything else keeps its earlier color.
 */
namespace Personal_TAX
{
  using System;
  using DevExpress.XtraEditors;
  using System.Drawing;
  using System.Drawing.Drawing2D;
  using System.Windows.Forms;
  using DevExpress.XtraEditors.DXErrorProvider;

  public partial class frmSelfEmployedIncome2008 : frm_Master
  {
    /// <summary>
    /// Runs on every state change, whether the box becomes checked, unchecked or indeterminate. It
    /// ignores the new state, so checking the box and then unchecking it still leaves the form
    /// marked as changed.
    /// </summary>
    private void chk_incomeforspouse_CheckStateChanged(object sender, System.EventArgs e)
    {
      // This handler only ever sets the flag to true and never clears it.
      this.boolChange = true;
    }

    /// <summary>
    /// Chooses the theme method from the skin name. Call it only after the designer controls have
    /// been created, because every branch reads properties of those controls and would throw on a
    /// null field.
    /// </summary>
    private void CheckTheme()
    {
      // Matching is exact and case-sensitive, so "office 2007 blue" or a name with a trailing
      // space matches nothing. An unmatched name or a null name falls through the switch, which
      // has no default, so the form keeps its current colors.
      switch (BriteRel.ThemeSkinName)
      {
        case "The Asphalt World":
          this.ChangeThemeAsphaltWorld();
          break;
        case "Black":
          this.ChangeThemeBlack();
          break;
        case "Blue":
          this.ChangeThemeBlue();
          break;
        case "Caramel":
          this.ChangeThemeCaramel();
          break;
        case "Coffee":
          // The case label and the method name are spelled differently, so search for
          // ChangeThemeCoffie rather than the skin name to find this method's body.
          this.ChangeThemeCoffie();
          break;
        case "Flat":
          this.ChangeThemeFlat();
          break;
        case "Glass Oceans":
          this.ChangeThemeGlassOceans();
          break;
        case "iMaginary":
          this.ChangeThemeiMaginary();
          break;
        case "Lilian":
          this.ChangeThemeLilian();
          break;
        case "Liquid Sky":
          this.ChangeThemeLiquidSky();
          break;
        case "London Liquid Sky":
          this.ChangeThemeLondonLiquidSky();
          break;
        case "Money Twins":
          this.ChangeThemeMoneyTwins();
          break;
        case "Office2003":
          this.ChangeThemeOffice2003();
          break;
        case "Office 2007 Black":
          this.ChangeThemeOffice2007Black();
          break;
        case "Office 2007 Blue":
          this.ChangeThemeOffice2007Blue();
          break;
        case "Office 2007 Silver":
          this.ChangeThemeOffice2007Silver();
          break;
        case "Stardust":
          this.ChangeThemeStardust();
          break;
        case "Xmas 2008 Blue":
          this.ChangeThemeXmas2008Blue();
          break;
        case "Style3D":
          this.ChangeThemeStyle3D();
          break;
        case "UltraFlat":
          this.ChangeThemeUltraFlat();
          break;
      }
    }

    /// <summary>
    /// Gives every panel a light gray vertical gradient and sets the labels to black text. It is
    /// public, so code outside CheckTheme can call it too. Every line is a plain property
    /// assignment, so calling it again gives the same result.
    /// </summary>
    public void ChangeThemeAsphaltWorld()
    {
      // With three arguments, Color.FromArgb sets alpha to 255, so the color is opaque.
      // 250,250,250 is nearly white and becomes the top of the gradient.
      this.panelControl10.Appearance.BackColor = Color.FromArgb(250, 250, 250);
      // 224,224,224 is the bottom color, so each channel drops by 26 from the top of the panel to
      // the bottom.
      this.panelControl10.Appearance.BackColor2 = Color.FromArgb(224, 224, 224);
      // Vertical blends BackColor at the top into BackColor2 at the bottom. A horizontal mode
      // would run the same two colors from left to right instead.
      this.panelControl10.Appearance.GradientMode = LinearGradientMode.Vertical;
      // DevExpress draws the appearance BackColor only when UseBackColor is true. Without this
      // line the skin's own panel background would show, and the colors set above would have no
      // visible effect.
      this.panelControl10.Appearance.Options.UseBackColor = true;
      this.panelControl2.Appearance.BackColor = Color.FromArgb(250, 250, 250);
      this.panelControl2.Appearance.BackColor2 = Color.FromArgb(224, 224, 224);
      this.panelControl2.Appearance.GradientMode = LinearGradientMode.Vertical;
      this.panelControl2.Appearance.Options.UseBackColor = true;
      this.panelControl9.Appearance.BackColor = Color.FromArgb(250, 250, 250);
      this.panelControl9.Appearance.BackColor2 = Color.FromArgb(224, 224, 224);
      this.panelControl9.Appearance.GradientMode = LinearGradientMode.Vertical;
      this.panelControl9.Appearance.Options.UseBackColor = true;
      this.panelControl8.Appearance.BackColor = Color.FromArgb(250, 250, 250);
      this.panelControl8.Appearance.BackColor2 = Color.FromArgb(224, 224, 224);
      this.panelControl8.Appearance.GradientMode = LinearGradientMode.Vertical;
      this.panelControl8.Appearance.Options.UseBackColor = true;
      this.panelControl1.Appearance.BackColor = Color.FromArgb(250, 250, 250);
      this.panelControl1.Appearance.BackColor2 = Color.FromArgb(224, 224, 224);
      this.panelControl1.Appearance.GradientMode = LinearGradientMode.Vertical;
      this.panelControl1.Appearance.Options.UseBackColor = true;
      this.panelControl4.Appearance.BackColor = Color.FromArgb(250, 250, 250);
      this.panelControl4.Appearance.BackColor2 = Color.FromArgb(224, 224, 224);
      this.panelControl4.Appearance.GradientMode = LinearGradientMode.Vertical;
      this.panelControl4.Appearance.Options.UseBackColor = true;
      this.panelControl5.Appearance.BackColor = Color.FromArgb(250, 250, 250);
      this.panelControl5.Appearance.BackColor2 = Color.FromArgb(224, 224, 224);
      this.panelControl5.Appearance.GradientMode = LinearGradientMode.Vertical;
      this.panelControl5.Appearance.Options.UseBackColor = true;
      this.panelControl6.Appearance.BackColor = Color.FromArgb(250, 250, 250);
      this.panelControl6.Appearance.BackColor2 = Color.FromArgb(224, 224, 224);
      this.panelControl6.Appearance.GradientMode = LinearGradientMode.Vertical;
      this.panelControl6.Appearance.Options.UseBackColor = true;
      this.panelControl7.Appearance.BackColor = Color.FromArgb(250, 250, 250);
      this.panelControl7.Appearance.BackColor2 = Color.FromArgb(224, 224, 224);
      this.panelControl7.Appearance.GradientMode = LinearGradientMode.Vertical;
      this.panelControl7.Appearance.Options.UseBackColor = true;
      this.panelControl3.Appearance.BackColor = Color.FromArgb(250, 250, 250);
      this.panelControl3.Appearance.BackColor2 = Color.FromArgb(224, 224, 224);
      this.panelControl3.Appearance.GradientMode = LinearGradientMode.Vertical;
      this.panelControl3.Appearance.Options.UseBackColor = true;
      this.panelControl11.Appearance.BackColor = Color.FromArgb(250, 250, 250);
      this.panelControl11.Appearance.BackColor2 = Color.FromArgb(224, 224, 224);
      this.panelControl11.Appearance.GradientMode = LinearGradientMode.Vertical;
      this.panelControl11.Appearance.Options.UseBackColor = true;
      this.panelControl12.Appearance.BackColor = Color.FromArgb(250, 250, 250);
      this.panelControl12.Appearance.BackColor2 = Color.FromArgb(224, 224, 224);
      this.panelControl12.Appearance.GradientMode = LinearGradientMode.Vertical;
      this.panelControl12.Appearance.Options.UseBackColor = true;
      this.panelControl13.Appearance.BackColor = Color.FromArgb(250, 250, 250);
      this.panelControl13.Appearance.BackColor2 = Color.FromArgb(224, 224, 224);
      this.panelControl13.Appearance.GradientMode = LinearGradientMode.Vertical;
      this.panelControl13.Appearance.Options.UseBackColor = true;
      // pnl_Buttons gets the same four settings as the numbered panels. It comes between
      // panelControl13 and panelControl14 here but first in ChangeThemeBlack, and this order does
      // not change the result.
      this.pnl_Buttons.Appearance.BackColor = Color.FromArgb(250, 250, 250);
      this.pnl_Buttons.Appearance.BackColor2 = Color.FromArgb(224, 224, 224);
      this.pnl_Buttons.Appearance.GradientMode = LinearGradientMode.Vertical;
      this.pnl_Buttons.Appearance.Options.UseBackColor = true;
      this.panelControl14.Appearance.BackColor = Color.FromArgb(250, 250, 250);
      this.panelControl14.Appearance.BackColor2 = Color.FromArgb(224, 224, 224);
      this.panelControl14.Appearance.GradientMode = LinearGradientMode.Vertical;
      this.panelControl14.Appearance.Options.UseBackColor = true;
      this.panelControl15.Appearance.BackColor = Color.FromArgb(250, 250, 250);
      this.panelControl15.Appearance.BackColor2 = Color.FromArgb(224, 224, 224);
      this.panelControl15.Appearance.GradientMode = LinearGradientMode.Vertical;
      this.panelControl15.Appearance.Options.UseBackColor = true;
      this.panelControl16.Appearance.BackColor = Color.FromArgb(250, 250, 250);
      this.panelControl16.Appearance.BackColor2 = Color.FromArgb(224, 224, 224);
      this.panelControl16.Appearance.GradientMode = LinearGradientMode.Vertical;
      this.panelControl16.Appearance.Options.UseBackColor = true;
      // Sixteen labels are set to opaque black, with red, green and blue all zero. Unlike the
      // panels, these labels are colored through ForeColor directly, not through an appearance
      // object with a Use flag.
      this.label155.ForeColor = Color.FromArgb(0, 0, 0);
      this.label58.ForeColor = Color.FromArgb(0, 0, 0);
      this.label24.ForeColor = Color.FromArgb(0, 0, 0);
      this.label238.ForeColor = Color.FromArgb(0, 0, 0);
      this.label247.ForeColor = Color.FromArgb(0, 0, 0);
      this.label40.ForeColor = Color.FromArgb(0, 0, 0);
      this.label67.ForeColor = Color.FromArgb(0, 0, 0);
      this.label56.ForeColor = Color.FromArgb(0, 0, 0);
      this.label68.ForeColor = Color.FromArgb(0, 0, 0);
      this.label74.ForeColor = Color.FromArgb(0, 0, 0);
      this.label81.ForeColor = Color.FromArgb(0, 0, 0);
      this.label86.ForeColor = Color.FromArgb(0, 0, 0);
      this.label105.ForeColor = Color.FromArgb(0, 0, 0);
      this.label126.ForeColor = Color.FromArgb(0, 0, 0);
      this.label140.ForeColor = Color.FromArgb(0, 0, 0);
      this.label151.ForeColor = Color.FromArgb(0, 0, 0);
    }

    /// <summary>
    /// Paints the same seventeen panels as the Asphalt World method, but with a dark gray vertical
    /// gradient. It sets no label colors, so the labels keep whatever ForeColor they already had,
    /// including black left by an earlier Asphalt World call.
    /// </summary>
    public void ChangeThemeBlack()
    {
      // The top color, 102,102,102, is darker than the bottom color, 156,156,156, so this gradient
      // gets lighter toward the bottom. The Asphalt World gradient runs the other way, from 250 at
      // the top down to 224.
      this.pnl_Buttons.Appearance.BackColor = Color.FromArgb(102, 102, 102);
      this.pnl_Buttons.Appearance.BackColor2 = Color.FromArgb(156, 156, 156);
      this.pnl_Buttons.Appearance.GradientMode = LinearGradientMode.Vertical;
      this.pnl_Buttons.Appearance.Options.UseBackColor = true;
      this.panelControl10.Appearance.BackColor = Color.FromArgb(102, 102, 102);
      this.panelControl10.Appearance.BackColor2 = Color.FromArgb(156, 156, 156);
      this.panelControl10.Appearance.GradientMode = LinearGradientMode.Vertical;
      this.panelControl10.Appearance.Options.UseBackColor = true;
      this.panelControl2.Appearance.BackColor = Color.FromArgb(102, 102, 102);
      this.panelControl2.Appearance.BackColor2 = Color.FromArgb(156, 156, 156);
      this.panelControl2.Appearance.GradientMode = LinearGradientMode.Vertical;
      this.panelControl2.Appearance.Options.UseBackColor = true;
      this.panelControl9.Appearance.BackColor = Color.FromArgb(102, 102, 102);
      this.panelControl9.Appearance.BackColor2 = Color.FromArgb(156, 156, 156);
      this.panelControl9.Appearance.GradientMode = LinearGradientMode.Vertical;
      this.panelControl9.Appearance.Options.UseBackColor = true;
      this.panelControl8.Appearance.BackColor = Color.FromArgb(102, 102, 102);
      this.panelControl8.Appearance.BackColor2 = Color.FromArgb(156, 156, 156);
      this.panelControl8.Appearance.GradientMode = LinearGradientMode.Vertical;
      this.panelControl8.Appearance.Options.UseBackColor = true;
      this.panelControl1.Appearance.BackColor = Color.FromArgb(102, 102, 102);
      this.panelControl1.Appearance.BackColor2 = Color.FromArgb(156, 156, 156);
      this.panelControl1.Appearance.GradientMode = LinearGradientMode.Vertical;
      this.panelControl1.Appearance.Options.UseBackColor = true;
      this.panelControl4.Appearance.BackColor = Color.FromArgb(102, 102, 102);
      this.panelControl4.Appearance.BackColor2 = Color.FromArgb(156, 156, 156);
      this.panelControl4.Appearance.GradientMode = LinearGradientMode.Vertical;
      this.panelControl4.Appearance.Options.UseBackColor = true;
      this.panelControl5.Appearance.BackColor = Color.FromArgb(102, 102, 102);
      this.panelControl5.Appearance.BackColor2 = Color.FromArgb(156, 156, 156);
      this.panelControl5.Appearance.GradientMode = LinearGradientMode.Vertical;
      this.panelControl5.Appearance.Options.UseBackColor = true;
      this.panelControl6.Appearance.BackColor = Color.FromArgb(102, 102, 102);
      this.panelControl6.Appearance.BackColor2 = Color.FromArgb(156, 156, 156);
      this.panelControl6.Appearance.GradientMode = LinearGradientMode.Vertical;
      this.panelControl6.Appearance.Options.UseBackColor = true;
      this.panelControl7.Appearance.BackColor = Color.FromArgb(102, 102, 102);
      this.panelControl7.Appearance.BackColor2 = Color.FromArgb(156, 156, 156);
      this.panelControl7.Appearance.GradientMode = LinearGradientMode.Vertical;
      this.panelControl7.Appearance.Options.UseBackColor = true;
      this.panelControl3.Appearance.BackColor = Color.FromArgb(102, 102, 102);
      this.panelControl3.Appearance.BackColor2 = Color.FromArgb(156, 156, 156);
      this.panelControl3.Appearance.GradientMode = LinearGradientMode.Vertical;
      this.panelControl3.Appearance.Options.UseBackColor = true;
      this.panelControl11.Appearance.BackColor = Color.FromArgb(102, 102, 102);
      this.panelControl11.Appearance.BackColor2 = Color.FromArgb(156, 156, 156);
      this.panelControl11.Appearance.GradientMode = LinearGradientMode.Vertical;
      this.panelControl11.Appearance.Options.UseBackColor = true;
      this.panelControl12.Appearance.BackColor = Color.FromArgb(102, 102, 102);
      this.panelControl12.Appearance.BackColor2 = Color.FromArgb(156, 156, 156);
      this.panelControl12.Appearance.GradientMode = LinearGradientMode.Vertical;
      this.panelControl12.Appearance.Options.UseBackColor = true;
      this.panelControl13.Appearance.BackColor = Color.FromArgb(102, 102, 102);
      this.panelControl13.Appearance.BackColor2 = Color.FromArgb(156, 156, 156);
      this.panelControl13.Appearance.GradientMode = LinearGradientMode.Vertical;
      this.panelControl13.Appearance.Options.UseBackColor = true;
      this.panelControl14.Appearance.BackColor = Color.FromArgb(102, 102, 102);
      this.panelControl14.Appearance.BackColor2 = Color.FromArgb(156, 156, 156);
      this.panelControl14.Appearance.GradientMode = LinearGradientMode.Vertical;
      this.panelControl14.Appearance.Options.UseBackColor = true;
      this.panelControl15.Appearance.BackColor = Color.FromArgb(102, 102, 102);
      this.panelControl15.Appearance.BackColor2 = Color.FromArgb(156, 156, 156);
      this.panelControl15.Appearance.GradientMode = LinearGradientMode.Vertical;
      this.panelControl15.Appearance.Options.UseBackColor = true;
      this.panelControl16.Appearance.BackColor = Color.FromArgb(102, 102, 102);
      this.panelControl16.Appearance.BackColor2 = Color.FromArgb(156, 156, 156);
      this.panelControl16.Appearance.GradientMode = LinearGradientMode.Vertical;
      // panelControl16 is the last panel set. If a panel is added to the form, add its four lines
      // to both theme methods so they keep covering the same controls.
      this.panelControl16.Appearance.Options.UseBackColor = true;
    }
  }
}
