/*
 * Gives the 2011 self-employed income form two fixed background themes by setting the appearance
 * of 18 panel controls: pnl_Buttons and panelControl1 through panelControl17. Each theme method
 * writes the same four appearance properties on each of these controls: start colour, end colour,
 * gradient direction and the flag that makes the colours take effect. Neither method reads any
 * state or depends on the other, so they can be called in any order and as often as needed.
 * Because both write identical properties on identical controls, the theme applied last fully
 * replaces the earlier one on every listed panel.
 */
using DevExpress.XtraEditors;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace Personal_TAX {
/// <summary>
/// Self-Employed Income form for tax year 2011.
/// 
/// Two themes. All 17 panels are included in each:
/// 
///   ChangeThemeLondonLiquidSky -- pnl_Buttons, Panel10, 2-17
///   ChangeThemeMoneyTwins      -- pnl_Buttons, Panel10, 2-17
/// </summary>
public partial class frmSelfEmployedIncome2011 : frm_Master {

    /// <summary>
    /// Applies the first theme: every listed panel gets a vertical two-colour gradient from the
    /// same start colour to the same end colour. Each control is handled in its own block of four
    /// assignments that touches nothing else, so the order of the blocks has no effect on the
    /// result. Controls that are not listed keep whatever appearance they already had.
    /// </summary>
    public void ChangeThemeLondonLiquidSky() {
        // All 17 panels + pnl_Buttons
        this.pnl_Buttons.Appearance.BackColor = Color.FromArgb(237, 240, 253);
        // BackColor2 is the end colour of the gradient. Here each channel is lower than in
        // BackColor (237 to 166, 240 to 181, 253 to 201), so this theme goes from the lighter
        // colour at the start to the darker one at the end.
        this.pnl_Buttons.Appearance.BackColor2 = Color.FromArgb(166, 181, 201);
        // With LinearGradientMode.Vertical the blend runs along the vertical axis, from BackColor
        // to BackColor2. The other modes would draw the same colours horizontally or diagonally.
        this.pnl_Buttons.Appearance.GradientMode = LinearGradientMode.Vertical;
        // Without this flag the DevExpress appearance ignores the colours set above and the panel
        // keeps its default or skin background. It must therefore be set on every control that
        // should show the theme.
        this.pnl_Buttons.Appearance.Options.UseBackColor = true;
        // panelControl10 is the second control themed, directly after pnl_Buttons. The remaining
        // panels follow in a non-numeric order, which is harmless because the blocks are
        // independent.
        this.panelControl10.Appearance.BackColor = Color.FromArgb(237, 240, 253);
        this.panelControl10.Appearance.BackColor2 = Color.FromArgb(166, 181, 201);
        this.panelControl10.Appearance.GradientMode = LinearGradientMode.Vertical;
        this.panelControl10.Appearance.Options.UseBackColor = true;
        this.panelControl2.Appearance.BackColor = Color.FromArgb(237, 240, 253);
        this.panelControl2.Appearance.BackColor2 = Color.FromArgb(166, 181, 201);
        this.panelControl2.Appearance.GradientMode = LinearGradientMode.Vertical;
        this.panelControl2.Appearance.Options.UseBackColor = true;
        this.panelControl9.Appearance.BackColor = Color.FromArgb(237, 240, 253);
        this.panelControl9.Appearance.BackColor2 = Color.FromArgb(166, 181, 201);
        this.panelControl9.Appearance.GradientMode = LinearGradientMode.Vertical;
        this.panelControl9.Appearance.Options.UseBackColor = true;
        this.panelControl8.Appearance.BackColor = Color.FromArgb(237, 240, 253);
        this.panelControl8.Appearance.BackColor2 = Color.FromArgb(166, 181, 201);
        this.panelControl8.Appearance.GradientMode = LinearGradientMode.Vertical;
        this.panelControl8.Appearance.Options.UseBackColor = true;
        // panelControl1 is themed as well, so the panels covered are 1 through 17, plus
        // pnl_Buttons.
        this.panelControl1.Appearance.BackColor = Color.FromArgb(237, 240, 253);
        this.panelControl1.Appearance.BackColor2 = Color.FromArgb(166, 181, 201);
        this.panelControl1.Appearance.GradientMode = LinearGradientMode.Vertical;
        this.panelControl1.Appearance.Options.UseBackColor = true;
        this.panelControl4.Appearance.BackColor = Color.FromArgb(237, 240, 253);
        this.panelControl4.Appearance.BackColor2 = Color.FromArgb(166, 181, 201);
        this.panelControl4.Appearance.GradientMode = LinearGradientMode.Vertical;
        this.panelControl4.Appearance.Options.UseBackColor = true;
        this.panelControl5.Appearance.BackColor = Color.FromArgb(237, 240, 253);
        this.panelControl5.Appearance.BackColor2 = Color.FromArgb(166, 181, 201);
        this.panelControl5.Appearance.GradientMode = LinearGradientMode.Vertical;
        this.panelControl5.Appearance.Options.UseBackColor = true;
        this.panelControl6.Appearance.BackColor = Color.FromArgb(237, 240, 253);
        this.panelControl6.Appearance.BackColor2 = Color.FromArgb(166, 181, 201);
        this.panelControl6.Appearance.GradientMode = LinearGradientMode.Vertical;
        this.panelControl6.Appearance.Options.UseBackColor = true;
        this.panelControl7.Appearance.BackColor = Color.FromArgb(237, 240, 253);
        this.panelControl7.Appearance.BackColor2 = Color.FromArgb(166, 181, 201);
        this.panelControl7.Appearance.GradientMode = LinearGradientMode.Vertical;
        this.panelControl7.Appearance.Options.UseBackColor = true;
        // panelControl3 comes after 7 in this sequence. Any new panel added to the form needs its
        // own four-line block here, and in ChangeThemeMoneyTwins too, to keep the two themes
        // covering the same controls.
        this.panelControl3.Appearance.BackColor = Color.FromArgb(237, 240, 253);
        this.panelControl3.Appearance.BackColor2 = Color.FromArgb(166, 181, 201);
        this.panelControl3.Appearance.GradientMode = LinearGradientMode.Vertical;
        this.panelControl3.Appearance.Options.UseBackColor = true;
        this.panelControl11.Appearance.BackColor = Color.FromArgb(237, 240, 253);
        this.panelControl11.Appearance.BackColor2 = Color.FromArgb(166, 181, 201);
        this.panelControl11.Appearance.GradientMode = LinearGradientMode.Vertical;
        this.panelControl11.Appearance.Options.UseBackColor = true;
        this.panelControl12.Appearance.BackColor = Color.FromArgb(237, 240, 253);
        this.panelControl12.Appearance.BackColor2 = Color.FromArgb(166, 181, 201);
        this.panelControl12.Appearance.GradientMode = LinearGradientMode.Vertical;
        this.panelControl12.Appearance.Options.UseBackColor = true;
        this.panelControl13.Appearance.BackColor = Color.FromArgb(237, 240, 253);
        this.panelControl13.Appearance.BackColor2 = Color.FromArgb(166, 181, 201);
        this.panelControl13.Appearance.GradientMode = LinearGradientMode.Vertical;
        this.panelControl13.Appearance.Options.UseBackColor = true;
        this.panelControl14.Appearance.BackColor = Color.FromArgb(237, 240, 253);
        this.panelControl14.Appearance.BackColor2 = Color.FromArgb(166, 181, 201);
        this.panelControl14.Appearance.GradientMode = LinearGradientMode.Vertical;
        this.panelControl14.Appearance.Options.UseBackColor = true;
        this.panelControl15.Appearance.BackColor = Color.FromArgb(237, 240, 253);
        this.panelControl15.Appearance.BackColor2 = Color.FromArgb(166, 181, 201);
        this.panelControl15.Appearance.GradientMode = LinearGradientMode.Vertical;
        this.panelControl15.Appearance.Options.UseBackColor = true;
        this.panelControl16.Appearance.BackColor = Color.FromArgb(237, 240, 253);
        this.panelControl16.Appearance.BackColor2 = Color.FromArgb(166, 181, 201);
        this.panelControl16.Appearance.GradientMode = LinearGradientMode.Vertical;
        this.panelControl16.Appearance.Options.UseBackColor = true;
        // panelControl17 is the last block. After it runs, all 18 controls carry identical
        // gradient settings for this theme.
        this.panelControl17.Appearance.BackColor = Color.FromArgb(237, 240, 253);
        this.panelControl17.Appearance.BackColor2 = Color.FromArgb(166, 181, 201);
        this.panelControl17.Appearance.GradientMode = LinearGradientMode.Vertical;
        this.panelControl17.Appearance.Options.UseBackColor = true;

    }

    /// <summary>
    /// Applies the second theme to the same 18 controls, in the same order and with the same four
    /// properties, changing only the two colour values. Since the two methods cover identical
    /// controls and properties, switching from the first theme to this one leaves nothing of the
    /// first behind.
    /// </summary>
    public void ChangeThemeMoneyTwins() {
        // All 17 panels + pnl_Buttons
        this.pnl_Buttons.Appearance.BackColor = Color.FromArgb(155, 193, 236);
        // Here each channel of the end colour is higher than the start colour (155 to 184, 193 to
        // 212, 236 to 242). The blend therefore runs from darker to lighter, the reverse of the
        // first theme's direction of change.
        this.pnl_Buttons.Appearance.BackColor2 = Color.FromArgb(184, 212, 242);
        // The direction is vertical, as in the first theme, so the two themes differ only in their
        // colours.
        this.pnl_Buttons.Appearance.GradientMode = LinearGradientMode.Vertical;
        // As in the first theme, the colours only take effect with this flag set.
        this.pnl_Buttons.Appearance.Options.UseBackColor = true;
        // panelControl10 again follows pnl_Buttons, matching the order used by
        // ChangeThemeLondonLiquidSky so the two methods can be compared block by block.
        this.panelControl10.Appearance.BackColor = Color.FromArgb(155, 193, 236);
        this.panelControl10.Appearance.BackColor2 = Color.FromArgb(184, 212, 242);
        this.panelControl10.Appearance.GradientMode = LinearGradientMode.Vertical;
        this.panelControl10.Appearance.Options.UseBackColor = true;
        this.panelControl2.Appearance.BackColor = Color.FromArgb(155, 193, 236);
        this.panelControl2.Appearance.BackColor2 = Color.FromArgb(184, 212, 242);
        this.panelControl2.Appearance.GradientMode = LinearGradientMode.Vertical;
        this.panelControl2.Appearance.Options.UseBackColor = true;
        this.panelControl9.Appearance.BackColor = Color.FromArgb(155, 193, 236);
        this.panelControl9.Appearance.BackColor2 = Color.FromArgb(184, 212, 242);
        this.panelControl9.Appearance.GradientMode = LinearGradientMode.Vertical;
        this.panelControl9.Appearance.Options.UseBackColor = true;
        this.panelControl8.Appearance.BackColor = Color.FromArgb(155, 193, 236);
        this.panelControl8.Appearance.BackColor2 = Color.FromArgb(184, 212, 242);
        this.panelControl8.Appearance.GradientMode = LinearGradientMode.Vertical;
        this.panelControl8.Appearance.Options.UseBackColor = true;
        // panelControl1 gets the same second-theme colours as the others, keeping coverage
        // identical to the first method.
        this.panelControl1.Appearance.BackColor = Color.FromArgb(155, 193, 236);
        this.panelControl1.Appearance.BackColor2 = Color.FromArgb(184, 212, 242);
        this.panelControl1.Appearance.GradientMode = LinearGradientMode.Vertical;
        this.panelControl1.Appearance.Options.UseBackColor = true;
        this.panelControl4.Appearance.BackColor = Color.FromArgb(155, 193, 236);
        this.panelControl4.Appearance.BackColor2 = Color.FromArgb(184, 212, 242);
        this.panelControl4.Appearance.GradientMode = LinearGradientMode.Vertical;
        this.panelControl4.Appearance.Options.UseBackColor = true;
        this.panelControl5.Appearance.BackColor = Color.FromArgb(155, 193, 236);
        this.panelControl5.Appearance.BackColor2 = Color.FromArgb(184, 212, 242);
        this.panelControl5.Appearance.GradientMode = LinearGradientMode.Vertical;
        this.panelControl5.Appearance.Options.UseBackColor = true;
        this.panelControl6.Appearance.BackColor = Color.FromArgb(155, 193, 236);
        this.panelControl6.Appearance.BackColor2 = Color.FromArgb(184, 212, 242);
        this.panelControl6.Appearance.GradientMode = LinearGradientMode.Vertical;
        this.panelControl6.Appearance.Options.UseBackColor = true;
        this.panelControl7.Appearance.BackColor = Color.FromArgb(155, 193, 236);
        this.panelControl7.Appearance.BackColor2 = Color.FromArgb(184, 212, 242);
        this.panelControl7.Appearance.GradientMode = LinearGradientMode.Vertical;
        this.panelControl7.Appearance.Options.UseBackColor = true;
        this.panelControl3.Appearance.BackColor = Color.FromArgb(155, 193, 236);
        this.panelControl3.Appearance.BackColor2 = Color.FromArgb(184, 212, 242);
        this.panelControl3.Appearance.GradientMode = LinearGradientMode.Vertical;
        this.panelControl3.Appearance.Options.UseBackColor = true;
        this.panelControl11.Appearance.BackColor = Color.FromArgb(155, 193, 236);
        this.panelControl11.Appearance.BackColor2 = Color.FromArgb(184, 212, 242);
        this.panelControl11.Appearance.GradientMode = LinearGradientMode.Vertical;
        this.panelControl11.Appearance.Options.UseBackColor = true;
        this.panelControl12.Appearance.BackColor = Color.FromArgb(155, 193, 236);
        this.panelControl12.Appearance.BackColor2 = Color.FromArgb(184, 212, 242);
        this.panelControl12.Appearance.GradientMode = LinearGradientMode.Vertical;
        this.panelControl12.Appearance.Options.UseBackColor = true;
        this.panelControl13.Appearance.BackColor = Color.FromArgb(155, 193, 236);
        this.panelControl13.Appearance.BackColor2 = Color.FromArgb(184, 212, 242);
        this.panelControl13.Appearance.GradientMode = LinearGradientMode.Vertical;
        this.panelControl13.Appearance.Options.UseBackColor = true;
        this.panelControl14.Appearance.BackColor = Color.FromArgb(155, 193, 236);
        this.panelControl14.Appearance.BackColor2 = Color.FromArgb(184, 212, 242);
        this.panelControl14.Appearance.GradientMode = LinearGradientMode.Vertical;
        this.panelControl14.Appearance.Options.UseBackColor = true;
        this.panelControl15.Appearance.BackColor = Color.FromArgb(155, 193, 236);
        this.panelControl15.Appearance.BackColor2 = Color.FromArgb(184, 212, 242);
        this.panelControl15.Appearance.GradientMode = LinearGradientMode.Vertical;
        this.panelControl15.Appearance.Options.UseBackColor = true;
        this.panelControl16.Appearance.BackColor = Color.FromArgb(155, 193, 236);
        this.panelControl16.Appearance.BackColor2 = Color.FromArgb(184, 212, 242);
        this.panelControl16.Appearance.GradientMode = LinearGradientMode.Vertical;
        this.panelControl16.Appearance.Options.UseBackColor = true;
        // panelControl17 closes the list. After this block every listed control shows the second
        // theme's gradient, whatever theme was applied before.
        this.panelControl17.Appearance.BackColor = Color.FromArgb(155, 193, 236);
        this.panelControl17.Appearance.BackColor2 = Color.FromArgb(184, 212, 242);
        this.panelControl17.Appearance.GradientMode = LinearGradientMode.Vertical;
        this.panelControl17.Appearance.Options.UseBackColor = true;

    }
}
}
