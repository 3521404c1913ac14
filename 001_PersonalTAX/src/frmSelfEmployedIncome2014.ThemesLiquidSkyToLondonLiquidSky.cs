/*
 * Repaints pnl_Buttons and the numbered panelControl fields with one of two vertical two-colour
 * gradients: a light blue set in ChangeThemeLiquidSky and a blue-grey set in
 * ChangeThemeLondonLiquidSky. Both public methods write the same four appearance values on the
 * same panels, so the panels share no state beyond the controls themselves, and whichever method
 * ran last decides what is shown. The panels must already be created; a panel field that is still
 * null throws NullReferenceException at its first use. In that case the panels above it in the
 * list keep the new colours and those below keep the old ones.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using PT_BusinessLayer;
using DevExpress.XtraBars;
using DevExpress.Utils;
using DevExpress.XtraGrid;


namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2014 : Personal_TAX.frm_Master
    {
        /// <summary>
        /// Gives pnl_Buttons and panelControl1 to panelControl18 a vertical gradient from (234,
        /// 252, 255) to (154, 213, 248). Each panel gets all four appearance values, so calling
        /// this after ChangeThemeLondonLiquidSky replaces that theme completely and leaves none of
        /// its colours behind. A panel listed here must also be listed in
        /// ChangeThemeLondonLiquidSky, or switching themes leaves it in the colours of the earlier
        /// theme.
        /// </summary>
        public void ChangeThemeLiquidSky()//PAINT THE PANEL
        {
                        
            #region SET COLOUR
            // Three-argument FromArgb gives alpha 255, so the panel is fully opaque. Each
            // component must lie in 0 to 255, or FromArgb throws ArgumentException.
            pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
            // BackColor2 is the far end of the gradient. Halfway down the panel the colour is
            // about (194, 232, 251), from (234+154)/2, (252+213)/2 and (255+248)/2.
            pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
            // Vertical puts BackColor at the top edge and BackColor2 at the bottom edge.
            // Horizontal would run the same two colours left to right instead.
            pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // Without UseBackColor the DevExpress panel keeps drawing its skin's background and
            // ignores the three values above. Keep this line with every panel added to the list.
            pnl_Buttons.Appearance.Options.UseBackColor = true;

            // Each remaining block repeats the same four settings for another panel, so all panels
            // share one gradient. Changing the colours means changing the same numbers in every
            // block.
            panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
            // From top to bottom the LiquidSky colours fall by 80 in red, 39 in green and only 7
            // in blue. The panel therefore moves from near-white towards a saturated blue rather
            // than simply darkening.
            panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
            // A quarter of the way down, the colour is about (214, 242, 253): 234 - 80/4, 252 -
            // 39/4 and 255 - 7/4, rounded.
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // If any one of the four lines is dropped from a block, that property keeps whatever
            // the other theme method last wrote. For example, without the BackColor2 line here,
            // switching from ChangeThemeLondonLiquidSky would draw (234, 252, 255) down to (166,
            // 181, 201).
            panelControl10.Appearance.Options.UseBackColor = true;

            // Each block touches only its own panel, so the order of the blocks has no effect on
            // the result. A panel left out of the list keeps whatever appearance it already had.
            panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
            panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
            // LinearGradientMode also offers ForwardDiagonal and BackwardDiagonal. Changing a
            // panel's mode here but not in ChangeThemeLondonLiquidSky would give that panel a
            // different shading direction in each theme.
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;

            // Color is a struct, so each FromArgb call yields an independent value. Giving one
            // panel new numbers later never alters another panel that shares these numbers.
            panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
            panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;

            panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
            panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;

            // Every block writes fixed values, so calling ChangeThemeLiquidSky twice in a row
            // leaves every panel exactly as it was after the first call.
            panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
            panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
            panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl1.Appearance.Options.UseBackColor = true;

            // The method holds twenty blocks for nineteen distinct controls. Adding a panel means
            // adding a four-line block here and the matching block in ChangeThemeLondonLiquidSky.
            panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
            panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;

            // panelControl15 is written again further down with the same values. The later block
            // wins, so a colour change made only here would be overwritten before the method
            // returns.
            panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
            panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
            panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl15.Appearance.Options.UseBackColor = true;

            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;

            // FromArgb takes int arguments, so a colour computed at run time has to stay within 0
            // to 255. For instance, darkening 154 by 160 gives -6, which throws before this panel
            // is painted.
            panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
            panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;

            panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
            panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;

            panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
            panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;

            panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
            panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
            panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl11.Appearance.Options.UseBackColor = true;

            panelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
            panelControl12.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
            panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl12.Appearance.Options.UseBackColor = true;

            panelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
            panelControl13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
            panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl13.Appearance.Options.UseBackColor = true;

            // On a panel 24 pixels high, red falls about 80/24 ≈ 3.3 per row while blue falls only
            // 7/24 ≈ 0.3. Blue therefore changes by one step only about every three rows.
            panelControl14.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
            panelControl14.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
            panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl14.Appearance.Options.UseBackColor = true;

            // The colours are repeated literals rather than shared values. (234, 252, 255) and
            // (154, 213, 248) should each appear twenty times in this method, which gives a quick
            // check after editing.
            panelControl16.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
            panelControl16.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
            panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl16.Appearance.Options.UseBackColor = true;

            panelControl17.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
            panelControl17.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
            panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl17.Appearance.Options.UseBackColor = true;

            // This second write to panelControl15 comes after the first, so its numbers are the
            // ones the panel ends with. Both blocks must change together.
            panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
            panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
            panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl15.Appearance.Options.UseBackColor = true;

            // panelControl18 is the last block. Only when it completes does every listed panel
            // show the LiquidSky gradient.
            panelControl18.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
            panelControl18.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
            panelControl18.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl18.Appearance.Options.UseBackColor = true;

            #endregion
        }

        /// <summary>
        /// Gives the same panels as ChangeThemeLiquidSky a vertical gradient from (237, 240, 253)
        /// to (166, 181, 201). It sets the same four values per panel, so either theme method can
        /// follow the other and the last call decides every panel's look. Both methods need the
        /// same panel list.
        /// </summary>
        public void ChangeThemeLondonLiquidSky()//PAINT THE PANEL
        {
            
            #region SET COLOUR
            // Opaque top colour of the gradient, with alpha 255 from three-argument FromArgb.
            // Components outside 0 to 255 make FromArgb throw ArgumentException.
            pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            // Bottom colour of the gradient. Halfway down the panel the colour is about (201, 210,
            // 227), from (237+166)/2, (240+181)/2 and (253+201)/2.
            pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            // Keep this Vertical, as in ChangeThemeLiquidSky, so both themes shade from top to
            // bottom and only the colours differ when switching.
            pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // UseBackColor must stay true for the colours above to take effect instead of the
            // skin's default background.
            pnl_Buttons.Appearance.Options.UseBackColor = true;

            // The London colours fall by 71 in red, 59 in green and 52 in blue. This is a more
            // even drop than LiquidSky's 80, 39 and 7, so these panels shade towards a muted
            // blue-grey.
            panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            // A quarter of the way down, the colour is about (219, 225, 240): 237 - 71/4, 240 -
            // 59/4 and 253 - 52/4, rounded.
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // After this line the panel shows London colours even if ChangeThemeLiquidSky ran
            // first, because all four of its values have now been replaced.
            panelControl10.Appearance.Options.UseBackColor = true;

            // The top colours of the two themes differ by only 3, 12 and 2 in red, green and blue.
            // The bottom colours differ by 12, 32 and 47, so most of the visible change when
            // switching themes is near the bottom edge.
            panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;

            panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;

            panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;

            panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl1.Appearance.Options.UseBackColor = true;

            panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;

            // As in the other theme method, panelControl15 is written a second time further down.
            // Colour edits for it belong in both blocks, or the later one silently restores the
            // old numbers.
            panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl15.Appearance.Options.UseBackColor = true;

            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;

            // On a panel 24 pixels high, blue falls about 52/24 ≈ 2.2 per row here, against about
            // 0.3 in LiquidSky. That is why this theme's gradient looks greyer rather than bluer.
            panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;

            panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;

            panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;

            panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl11.Appearance.Options.UseBackColor = true;

            panelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl12.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl12.Appearance.Options.UseBackColor = true;

            panelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl13.Appearance.Options.UseBackColor = true;

            panelControl14.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl14.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl14.Appearance.Options.UseBackColor = true;

            // (237, 240, 253) and (166, 181, 201) should each appear twenty times in this method,
            // once per block. That count is a quick check that no panel was missed or given the
            // other theme's numbers.
            panelControl16.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl16.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl16.Appearance.Options.UseBackColor = true;

            panelControl17.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl17.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl17.Appearance.Options.UseBackColor = true;

            // This block runs after the earlier panelControl15 block, so its values are the ones
            // that remain when the method returns.
            panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl15.Appearance.Options.UseBackColor = true;

            // panelControl18 comes last. If a statement above throws, it keeps the previous
            // theme's gradient while pnl_Buttons at the top has already switched.
            panelControl18.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl18.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl18.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // Setting UseBackColor to true when it is already true changes nothing, so repeated
            // theme switches never need to reset it first.
            panelControl18.Appearance.Options.UseBackColor = true;

            #endregion
        }
    }
}
