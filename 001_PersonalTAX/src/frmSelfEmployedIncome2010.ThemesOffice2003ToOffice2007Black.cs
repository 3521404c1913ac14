/*
 * Repaints the panels of this form in one of two colour schemes, each a vertical two-colour
 * gradient. Both public methods work through the same eighteen controls in the same order and set
 * the same four appearance properties on each, so they differ only in the two colours applied.
 * Neither method reads current state or any other field. Whichever method is called last decides
 * the look, and calling either one again changes nothing. The caller picks the scheme; nothing
 * here chooses one on its own.
 */
namespace Personal_TAX
{
    using System.Drawing;
    using System.Windows.Forms;
    using System.Resources;
    using DevExpress.XtraEditors;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraBars;
    using PT_WinDataLayer;

    public partial class frmSelfEmployedIncome2010 : frm_Master
    {
        /// <summary>
        /// Applies a blue gradient to pnl_Buttons and to panelControl1 through panelControl17. The
        /// gradient runs from RGB 90, 132, 204 at the top to RGB 24, 58, 141 at the bottom. Panels
        /// are changed one at a time, so if any control field is null a NullReferenceException
        /// stops the method part way. The earlier panels are then already recoloured and the rest
        /// keep their previous look.
        /// </summary>
        public void ChangeThemeOffice2003()
        {
            // The byte casts only narrow each literal before it is widened back to int for
            // Color.FromArgb(int, int, int). The resulting colour is fully opaque, with alpha 255.
            // Every component must stay within 0 to 255: a larger constant fails to compile under
            // the cast, and FromArgb throws ArgumentException for out-of-range values.
            pnl_Buttons.Appearance.BackColor = Color.FromArgb(((System.Byte)(90)), ((System.Byte)(132)), ((System.Byte)(204)));
            // BackColor2 is the second gradient stop, painted at the opposite edge of the panel
            // from BackColor once GradientMode is set.
            pnl_Buttons.Appearance.BackColor2 = Color.FromArgb(((System.Byte)(24)), ((System.Byte)(58)), ((System.Byte)(141)));
            // Vertical mode blends from top to bottom. With these two values a panel is lighter at
            // its top edge and darker at its bottom edge, whereas Horizontal would blend left to
            // right.
            pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // Without this flag the DevExpress appearance keeps its inherited or skin-provided
            // background, and the three colour settings above have no visible effect. The four
            // assignments in a block are independent, so their order within the block does not
            // change the final look.
            pnl_Buttons.Appearance.Options.UseBackColor = true;

            // Each block repeats the same four settings with identical colour values for one more
            // panel. Since each block touches only its own control, the order of panels (10, 2, 9,
            // 8, 1, 4, ...) has no effect on the result.
            panelControl10.Appearance.BackColor = Color.FromArgb(((System.Byte)(90)), ((System.Byte)(132)), ((System.Byte)(204)));
            panelControl10.Appearance.BackColor2 = Color.FromArgb(((System.Byte)(24)), ((System.Byte)(58)), ((System.Byte)(141)));
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;

            panelControl2.Appearance.BackColor = Color.FromArgb(((System.Byte)(90)), ((System.Byte)(132)), ((System.Byte)(204)));
            panelControl2.Appearance.BackColor2 = Color.FromArgb(((System.Byte)(24)), ((System.Byte)(58)), ((System.Byte)(141)));
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;

            panelControl9.Appearance.BackColor = Color.FromArgb(((System.Byte)(90)), ((System.Byte)(132)), ((System.Byte)(204)));
            panelControl9.Appearance.BackColor2 = Color.FromArgb(((System.Byte)(24)), ((System.Byte)(58)), ((System.Byte)(141)));
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;

            panelControl8.Appearance.BackColor = Color.FromArgb(((System.Byte)(90)), ((System.Byte)(132)), ((System.Byte)(204)));
            panelControl8.Appearance.BackColor2 = Color.FromArgb(((System.Byte)(24)), ((System.Byte)(58)), ((System.Byte)(141)));
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;

            panelControl1.Appearance.BackColor = Color.FromArgb(((System.Byte)(90)), ((System.Byte)(132)), ((System.Byte)(204)));
            panelControl1.Appearance.BackColor2 = Color.FromArgb(((System.Byte)(24)), ((System.Byte)(58)), ((System.Byte)(141)));
            panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl1.Appearance.Options.UseBackColor = true;

            panelControl4.Appearance.BackColor = Color.FromArgb(((System.Byte)(90)), ((System.Byte)(132)), ((System.Byte)(204)));
            panelControl4.Appearance.BackColor2 = Color.FromArgb(((System.Byte)(24)), ((System.Byte)(58)), ((System.Byte)(141)));
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;

            panelControl5.Appearance.BackColor = Color.FromArgb(((System.Byte)(90)), ((System.Byte)(132)), ((System.Byte)(204)));
            panelControl5.Appearance.BackColor2 = Color.FromArgb(((System.Byte)(24)), ((System.Byte)(58)), ((System.Byte)(141)));
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;

            panelControl6.Appearance.BackColor = Color.FromArgb(((System.Byte)(90)), ((System.Byte)(132)), ((System.Byte)(204)));
            panelControl6.Appearance.BackColor2 = Color.FromArgb(((System.Byte)(24)), ((System.Byte)(58)), ((System.Byte)(141)));
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;

            panelControl7.Appearance.BackColor = Color.FromArgb(((System.Byte)(90)), ((System.Byte)(132)), ((System.Byte)(204)));
            panelControl7.Appearance.BackColor2 = Color.FromArgb(((System.Byte)(24)), ((System.Byte)(58)), ((System.Byte)(141)));
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;

            panelControl3.Appearance.BackColor = Color.FromArgb(((System.Byte)(90)), ((System.Byte)(132)), ((System.Byte)(204)));
            panelControl3.Appearance.BackColor2 = Color.FromArgb(((System.Byte)(24)), ((System.Byte)(58)), ((System.Byte)(141)));
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;
            // panelControl11 through panelControl17 get the same treatment as the earlier panels.
            // The two methods share an identical panel list, which is what ensures that switching
            // schemes leaves no panel in the old colours. A panel added to only one list would
            // keep whichever scheme last reached it.
            panelControl11.Appearance.BackColor = Color.FromArgb(((System.Byte)(90)), ((System.Byte)(132)), ((System.Byte)(204)));
            panelControl11.Appearance.BackColor2 = Color.FromArgb(((System.Byte)(24)), ((System.Byte)(58)), ((System.Byte)(141)));
            panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl11.Appearance.Options.UseBackColor = true;
            panelControl12.Appearance.BackColor = Color.FromArgb(((System.Byte)(90)), ((System.Byte)(132)), ((System.Byte)(204)));
            panelControl12.Appearance.BackColor2 = Color.FromArgb(((System.Byte)(24)), ((System.Byte)(58)), ((System.Byte)(141)));
            panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl12.Appearance.Options.UseBackColor = true;
            panelControl13.Appearance.BackColor = Color.FromArgb(((System.Byte)(90)), ((System.Byte)(132)), ((System.Byte)(204)));
            panelControl13.Appearance.BackColor2 = Color.FromArgb(((System.Byte)(24)), ((System.Byte)(58)), ((System.Byte)(141)));
            panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl13.Appearance.Options.UseBackColor = true;
            panelControl14.Appearance.BackColor = Color.FromArgb(((System.Byte)(90)), ((System.Byte)(132)), ((System.Byte)(204)));
            panelControl14.Appearance.BackColor2 = Color.FromArgb(((System.Byte)(24)), ((System.Byte)(58)), ((System.Byte)(141)));
            panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl14.Appearance.Options.UseBackColor = true;
            panelControl15.Appearance.BackColor = Color.FromArgb(((System.Byte)(90)), ((System.Byte)(132)), ((System.Byte)(204)));
            panelControl15.Appearance.BackColor2 = Color.FromArgb(((System.Byte)(24)), ((System.Byte)(58)), ((System.Byte)(141)));
            panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl15.Appearance.Options.UseBackColor = true;
            panelControl16.Appearance.BackColor = Color.FromArgb(((System.Byte)(90)), ((System.Byte)(132)), ((System.Byte)(204)));
            panelControl16.Appearance.BackColor2 = Color.FromArgb(((System.Byte)(24)), ((System.Byte)(58)), ((System.Byte)(141)));
            panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl16.Appearance.Options.UseBackColor = true;
            // After this last block all eighteen panels share the blue gradient. No other control
            // on the form is touched.
            panelControl17.Appearance.BackColor = Color.FromArgb(((System.Byte)(90)), ((System.Byte)(132)), ((System.Byte)(204)));
            panelControl17.Appearance.BackColor2 = Color.FromArgb(((System.Byte)(24)), ((System.Byte)(58)), ((System.Byte)(141)));
            panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl17.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// Applies a light grey gradient to the same eighteen panels, in the same order as
        /// ChangeThemeOffice2003. The gradient runs from RGB 237, 238, 239 at the top to RGB 195,
        /// 200, 206 at the bottom. Because the panel list is the same, calling this method after
        /// the blue one overwrites every colour the blue one set. GradientMode and UseBackColor end
        /// with the same values under both methods, so switching schemes changes only the two
        /// colours.
        /// </summary>
        public void ChangeThemeOffice2007Black()
        {
            // The top stop is close to white, with blue slightly above red and green. As in the
            // blue scheme, alpha defaults to 255, so nothing behind the panel shows through.
            pnl_Buttons.Appearance.BackColor = Color.FromArgb(((System.Byte)(237)), ((System.Byte)(238)), ((System.Byte)(239)));
            // The bottom stop is a mid grey with a slightly stronger blue, which gives a softer
            // contrast than the blue scheme. Per channel the drop is 42, 38 and 33 here, against
            // 66, 74 and 63 in ChangeThemeOffice2003.
            pnl_Buttons.Appearance.BackColor2 = Color.FromArgb(((System.Byte)(195)), ((System.Byte)(200)), ((System.Byte)(206)));
            pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // This flag is set again even when it is already true from the blue scheme. That lets
            // this method work when it is the first one called, before the other has ever set the
            // flag.
            pnl_Buttons.Appearance.Options.UseBackColor = true;
            
            panelControl10.Appearance.BackColor = Color.FromArgb(((System.Byte)(237)), ((System.Byte)(238)), ((System.Byte)(239)));
            panelControl10.Appearance.BackColor2 = Color.FromArgb(((System.Byte)(195)), ((System.Byte)(200)), ((System.Byte)(206)));
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;
            
            panelControl2.Appearance.BackColor = Color.FromArgb(((System.Byte)(237)), ((System.Byte)(238)), ((System.Byte)(239)));
            panelControl2.Appearance.BackColor2 = Color.FromArgb(((System.Byte)(195)), ((System.Byte)(200)), ((System.Byte)(206)));
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;
            
            panelControl9.Appearance.BackColor = Color.FromArgb(((System.Byte)(237)), ((System.Byte)(238)), ((System.Byte)(239)));
            panelControl9.Appearance.BackColor2 = Color.FromArgb(((System.Byte)(195)), ((System.Byte)(200)), ((System.Byte)(206)));
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;
            
            panelControl8.Appearance.BackColor = Color.FromArgb(((System.Byte)(237)), ((System.Byte)(238)), ((System.Byte)(239)));
            panelControl8.Appearance.BackColor2 = Color.FromArgb(((System.Byte)(195)), ((System.Byte)(200)), ((System.Byte)(206)));
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;
            
            panelControl1.Appearance.BackColor = Color.FromArgb(((System.Byte)(237)), ((System.Byte)(238)), ((System.Byte)(239)));
            panelControl1.Appearance.BackColor2 = Color.FromArgb(((System.Byte)(195)), ((System.Byte)(200)), ((System.Byte)(206)));
            panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl1.Appearance.Options.UseBackColor = true;
            
            panelControl4.Appearance.BackColor = Color.FromArgb(((System.Byte)(237)), ((System.Byte)(238)), ((System.Byte)(239)));
            panelControl4.Appearance.BackColor2 = Color.FromArgb(((System.Byte)(195)), ((System.Byte)(200)), ((System.Byte)(206)));
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;
            
            panelControl5.Appearance.BackColor = Color.FromArgb(((System.Byte)(237)), ((System.Byte)(238)), ((System.Byte)(239)));
            panelControl5.Appearance.BackColor2 = Color.FromArgb(((System.Byte)(195)), ((System.Byte)(200)), ((System.Byte)(206)));
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;
            
            panelControl6.Appearance.BackColor = Color.FromArgb(((System.Byte)(237)), ((System.Byte)(238)), ((System.Byte)(239)));
            panelControl6.Appearance.BackColor2 = Color.FromArgb(((System.Byte)(195)), ((System.Byte)(200)), ((System.Byte)(206)));
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;
            
            panelControl7.Appearance.BackColor = Color.FromArgb(((System.Byte)(237)), ((System.Byte)(238)), ((System.Byte)(239)));
            panelControl7.Appearance.BackColor2 = Color.FromArgb(((System.Byte)(195)), ((System.Byte)(200)), ((System.Byte)(206)));
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;
            
            panelControl3.Appearance.BackColor = Color.FromArgb(((System.Byte)(237)), ((System.Byte)(238)), ((System.Byte)(239)));
            panelControl3.Appearance.BackColor2 = Color.FromArgb(((System.Byte)(195)), ((System.Byte)(200)), ((System.Byte)(206)));
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;
            // Every block assigns literal values instead of copying them from another panel. A
            // single panel can therefore be recoloured or dropped from the list without affecting
            // any other.
            panelControl11.Appearance.BackColor = Color.FromArgb(((System.Byte)(237)), ((System.Byte)(238)), ((System.Byte)(239)));
            panelControl11.Appearance.BackColor2 = Color.FromArgb(((System.Byte)(195)), ((System.Byte)(200)), ((System.Byte)(206)));
            panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl11.Appearance.Options.UseBackColor = true;
            panelControl12.Appearance.BackColor = Color.FromArgb(((System.Byte)(237)), ((System.Byte)(238)), ((System.Byte)(239)));
            panelControl12.Appearance.BackColor2 = Color.FromArgb(((System.Byte)(195)), ((System.Byte)(200)), ((System.Byte)(206)));
            panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl12.Appearance.Options.UseBackColor = true;
            panelControl13.Appearance.BackColor = Color.FromArgb(((System.Byte)(237)), ((System.Byte)(238)), ((System.Byte)(239)));
            panelControl13.Appearance.BackColor2 = Color.FromArgb(((System.Byte)(195)), ((System.Byte)(200)), ((System.Byte)(206)));
            panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl13.Appearance.Options.UseBackColor = true;
            panelControl14.Appearance.BackColor = Color.FromArgb(((System.Byte)(237)), ((System.Byte)(238)), ((System.Byte)(239)));
            panelControl14.Appearance.BackColor2 = Color.FromArgb(((System.Byte)(195)), ((System.Byte)(200)), ((System.Byte)(206)));
            panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl14.Appearance.Options.UseBackColor = true;
            panelControl15.Appearance.BackColor = Color.FromArgb(((System.Byte)(237)), ((System.Byte)(238)), ((System.Byte)(239)));
            panelControl15.Appearance.BackColor2 = Color.FromArgb(((System.Byte)(195)), ((System.Byte)(200)), ((System.Byte)(206)));
            panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl15.Appearance.Options.UseBackColor = true;
            panelControl16.Appearance.BackColor = Color.FromArgb(((System.Byte)(237)), ((System.Byte)(238)), ((System.Byte)(239)));
            panelControl16.Appearance.BackColor2 = Color.FromArgb(((System.Byte)(195)), ((System.Byte)(200)), ((System.Byte)(206)));
            panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl16.Appearance.Options.UseBackColor = true;
            // The method makes no explicit Refresh or Invalidate call, so any repaint after these
            // changes comes from the controls themselves.
            panelControl17.Appearance.BackColor = Color.FromArgb(((System.Byte)(237)), ((System.Byte)(238)), ((System.Byte)(239)));
            panelControl17.Appearance.BackColor2 = Color.FromArgb(((System.Byte)(195)), ((System.Byte)(200)), ((System.Byte)(206)));
            panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl17.Appearance.Options.UseBackColor = true;
        }

    }
}
