/*
 * Gives the self-employed income screen one of two colour themes by writing the same four gradient
 * settings onto eighteen panels: pnl_Buttons and panelControl1 to panelControl17.
 * ChangeThemeGlassOceans and ChangeThemeiMaginary differ only in the two colours they use, so
 * whichever ran last decides the look of every listed panel. Neither method reads or keeps any
 * state of its own. Both only assign constants, so calling one twice gives the same result as
 * calling it once. Because they write to Windows Forms controls, both must run on the thread that
 * created the form.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using PT_BusinessLayer;

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2011 : frm_Master
    {
        /// <summary>
        /// Repaints every themed panel with a vertical gradient from light sky blue to a deeper
        /// blue. It only sets values and never resets any, so a panel left out here keeps whatever
        /// colours the last applied theme gave it. The panel list must therefore stay the same as
        /// the one in ChangeThemeiMaginary.
        /// </summary>
        public void ChangeThemeGlassOceans()
        {
            // FromArgb with three arguments gives a fully opaque colour. Here the top is RGB 87,
            // 201, 255 and the bottom (next line) is RGB 23, 165, 242, so each panel darkens
            // toward its bottom edge.
            this.pnl_Buttons.Appearance.BackColor = Color.FromArgb(0x57, 0xc9, 0xff);
            // Halfway down, a linear blend of the two colours is about RGB 55, 183, 248. From top
            // to bottom red falls by 64, green by 36 and blue by only 13, so the change reads
            // mostly as a deepening of the blue.
            this.pnl_Buttons.Appearance.BackColor2 = Color.FromArgb(0x17, 0xa5, 0xf2);
            // Vertical mode blends from BackColor at the top edge to BackColor2 at the bottom
            // edge.
            this.pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // Without this flag the panel ignores BackColor and BackColor2 and keeps painting its
            // default background, so the three lines above would have no visible effect. It has to
            // be set on every panel, in both themes.
            this.pnl_Buttons.Appearance.Options.UseBackColor = true;

            // Each block below repeats the same four settings with the same two colours. Keep them
            // in step with the pnl_Buttons block so all panels show one continuous theme.
            this.panelControl10.Appearance.BackColor = Color.FromArgb(0x57, 0xc9, 0xff);
            // The panels come in the fixed order 10, 2, 9, 8, 1, 4, 5, 6, 7, 3 and then 11 to 17.
            // ChangeThemeiMaginary uses the same order, so the two methods can be checked block
            // against block when a panel is added or removed.
            this.panelControl10.Appearance.BackColor2 = Color.FromArgb(0x17, 0xa5, 0xf2);
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;

            // Color.FromArgb throws ArgumentException when any component lies outside 0 to 255.
            // Every literal here is a two-digit hex byte, so these calls stay in range.
            this.panelControl2.Appearance.BackColor = Color.FromArgb(0x57, 0xc9, 0xff);
            this.panelControl2.Appearance.BackColor2 = Color.FromArgb(0x17, 0xa5, 0xf2);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;

            // If a panel field were null, this assignment would throw NullReferenceException, and
            // every panel after it in the list would keep the previous theme's colours.
            this.panelControl9.Appearance.BackColor = Color.FromArgb(0x57, 0xc9, 0xff);
            this.panelControl9.Appearance.BackColor2 = Color.FromArgb(0x17, 0xa5, 0xf2);
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;

            // Color is a value type, so each panel stores its own copy of the colour. A later
            // change to one panel's Appearance leaves the others as they are.
            this.panelControl8.Appearance.BackColor = Color.FromArgb(0x57, 0xc9, 0xff);
            this.panelControl8.Appearance.BackColor2 = Color.FromArgb(0x17, 0xa5, 0xf2);
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;

            // panelControl1 comes fifth, not first. The order has no effect on the finished look,
            // only on which panels have already changed if an exception stops the method part-way.
            this.panelControl1.Appearance.BackColor = Color.FromArgb(0x57, 0xc9, 0xff);
            this.panelControl1.Appearance.BackColor2 = Color.FromArgb(0x17, 0xa5, 0xf2);
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;

            // Each block sets all four properties, so the outcome does not depend on which theme,
            // if either, was applied before.
            this.panelControl4.Appearance.BackColor = Color.FromArgb(0x57, 0xc9, 0xff);
            this.panelControl4.Appearance.BackColor2 = Color.FromArgb(0x17, 0xa5, 0xf2);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;

            // The colour literals are repeated in every block rather than shared, so a change of
            // shade has to be made in each block of this method to keep the panels matching.
            this.panelControl5.Appearance.BackColor = Color.FromArgb(0x57, 0xc9, 0xff);
            this.panelControl5.Appearance.BackColor2 = Color.FromArgb(0x17, 0xa5, 0xf2);
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;

            this.panelControl6.Appearance.BackColor = Color.FromArgb(0x57, 0xc9, 0xff);
            this.panelControl6.Appearance.BackColor2 = Color.FromArgb(0x17, 0xa5, 0xf2);
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;

            this.panelControl7.Appearance.BackColor = Color.FromArgb(0x57, 0xc9, 0xff);
            this.panelControl7.Appearance.BackColor2 = Color.FromArgb(0x17, 0xa5, 0xf2);
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;

            // panelControl3 follows panelControl7 here, which is the same place it has in
            // ChangeThemeiMaginary.
            this.panelControl3.Appearance.BackColor = Color.FromArgb(0x57, 0xc9, 0xff);
            this.panelControl3.Appearance.BackColor2 = Color.FromArgb(0x17, 0xa5, 0xf2);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;

            // From here to the end the panels run in numeric order, 11 to 17.
            this.panelControl11.Appearance.BackColor = Color.FromArgb(0x57, 0xc9, 0xff);
            this.panelControl11.Appearance.BackColor2 = Color.FromArgb(0x17, 0xa5, 0xf2);
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;

            this.panelControl12.Appearance.BackColor = Color.FromArgb(0x57, 0xc9, 0xff);
            this.panelControl12.Appearance.BackColor2 = Color.FromArgb(0x17, 0xa5, 0xf2);
            this.panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl12.Appearance.Options.UseBackColor = true;

            this.panelControl13.Appearance.BackColor = Color.FromArgb(0x57, 0xc9, 0xff);
            this.panelControl13.Appearance.BackColor2 = Color.FromArgb(0x17, 0xa5, 0xf2);
            this.panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl13.Appearance.Options.UseBackColor = true;

            this.panelControl14.Appearance.BackColor = Color.FromArgb(0x57, 0xc9, 0xff);
            this.panelControl14.Appearance.BackColor2 = Color.FromArgb(0x17, 0xa5, 0xf2);
            this.panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl14.Appearance.Options.UseBackColor = true;

            this.panelControl15.Appearance.BackColor = Color.FromArgb(0x57, 0xc9, 0xff);
            this.panelControl15.Appearance.BackColor2 = Color.FromArgb(0x17, 0xa5, 0xf2);
            this.panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl15.Appearance.Options.UseBackColor = true;

            this.panelControl16.Appearance.BackColor = Color.FromArgb(0x57, 0xc9, 0xff);
            this.panelControl16.Appearance.BackColor2 = Color.FromArgb(0x17, 0xa5, 0xf2);
            this.panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl16.Appearance.Options.UseBackColor = true;

            // A new panel joins the theme only if a four-line block like this is added here and a
            // matching block is added to ChangeThemeiMaginary. With only one of the two, switching
            // themes leaves that panel showing the other theme's colours.
            this.panelControl17.Appearance.BackColor = Color.FromArgb(0x57, 0xc9, 0xff);
            this.panelControl17.Appearance.BackColor2 = Color.FromArgb(0x17, 0xa5, 0xf2);
            this.panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl17.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// Covers the same panels in the same order as ChangeThemeGlassOceans, with a paler
        /// gradient. Switching from one theme to the other fully swaps the look only because both
        /// methods set every panel listed.
        /// </summary>
        public void ChangeThemeiMaginary()
        {
            // The top colour, RGB 246, 249, 254, is almost white, and the bottom colour, RGB 165,
            // 220, 255, is a soft blue. These panels fade from near white at the top into light
            // blue at the bottom.
            this.pnl_Buttons.Appearance.BackColor = Color.FromArgb(0xf6, 0xf9, 0xfe);
            // Here the blue component barely moves, from 254 to 255, while red falls by 81 and
            // green by 29. Halfway down, a linear blend gives about RGB 205, 234, 254, so the
            // panel mostly gains colour toward the bottom rather than changing hue.
            this.pnl_Buttons.Appearance.BackColor2 = Color.FromArgb(0xA5, 0xDC, 0xFF);
            // The blend direction is the same as in the other theme, so switching changes only the
            // colours and never which edge is light and which is dark.
            this.pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // This is needed here as in the other theme. If it is left false, the gradient colours
            // above are stored but not painted.
            this.pnl_Buttons.Appearance.Options.UseBackColor = true;

            // The panel order here matches ChangeThemeGlassOceans block for block.
            this.panelControl10.Appearance.BackColor = Color.FromArgb(0xf6, 0xf9, 0xfe);
            this.panelControl10.Appearance.BackColor2 = Color.FromArgb(0xA5, 0xDC, 0xFF);
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;

            // C# treats upper- and lower-case hex digits alike, so 0xA5 and 0xa5 give the same
            // byte, 165.
            this.panelControl2.Appearance.BackColor = Color.FromArgb(0xf6, 0xf9, 0xfe);
            this.panelControl2.Appearance.BackColor2 = Color.FromArgb(0xA5, 0xDC, 0xFF);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;

            // Each assignment replaces the value the other theme left, so no reset step is needed
            // before these writes.
            this.panelControl9.Appearance.BackColor = Color.FromArgb(0xf6, 0xf9, 0xfe);
            this.panelControl9.Appearance.BackColor2 = Color.FromArgb(0xA5, 0xDC, 0xFF);
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;

            this.panelControl8.Appearance.BackColor = Color.FromArgb(0xf6, 0xf9, 0xfe);
            this.panelControl8.Appearance.BackColor2 = Color.FromArgb(0xA5, 0xDC, 0xFF);
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;

            // panelControl1 is fifth here too, so a failure part-way leaves the same set of panels
            // changed in either theme.
            this.panelControl1.Appearance.BackColor = Color.FromArgb(0xf6, 0xf9, 0xfe);
            this.panelControl1.Appearance.BackColor2 = Color.FromArgb(0xA5, 0xDC, 0xFF);
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;

            // As in the other method, these literals are repeated in every block, so a new shade
            // has to be typed into each of them.
            this.panelControl4.Appearance.BackColor = Color.FromArgb(0xf6, 0xf9, 0xfe);
            this.panelControl4.Appearance.BackColor2 = Color.FromArgb(0xA5, 0xDC, 0xFF);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;

            this.panelControl5.Appearance.BackColor = Color.FromArgb(0xf6, 0xf9, 0xfe);
            this.panelControl5.Appearance.BackColor2 = Color.FromArgb(0xA5, 0xDC, 0xFF);
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;

            this.panelControl6.Appearance.BackColor = Color.FromArgb(0xf6, 0xf9, 0xfe);
            this.panelControl6.Appearance.BackColor2 = Color.FromArgb(0xA5, 0xDC, 0xFF);
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;

            this.panelControl7.Appearance.BackColor = Color.FromArgb(0xf6, 0xf9, 0xfe);
            this.panelControl7.Appearance.BackColor2 = Color.FromArgb(0xA5, 0xDC, 0xFF);
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;

            // panelControl3 again follows panelControl7, as in the other method.
            this.panelControl3.Appearance.BackColor = Color.FromArgb(0xf6, 0xf9, 0xfe);
            this.panelControl3.Appearance.BackColor2 = Color.FromArgb(0xA5, 0xDC, 0xFF);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;

            // From here to the end the panels run in numeric order, 11 to 17, which matches the
            // other method.
            this.panelControl11.Appearance.BackColor = Color.FromArgb(0xf6, 0xf9, 0xfe);
            this.panelControl11.Appearance.BackColor2 = Color.FromArgb(0xA5, 0xDC, 0xFF);
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;

            this.panelControl12.Appearance.BackColor = Color.FromArgb(0xf6, 0xf9, 0xfe);
            this.panelControl12.Appearance.BackColor2 = Color.FromArgb(0xA5, 0xDC, 0xFF);
            this.panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl12.Appearance.Options.UseBackColor = true;

            this.panelControl13.Appearance.BackColor = Color.FromArgb(0xf6, 0xf9, 0xfe);
            this.panelControl13.Appearance.BackColor2 = Color.FromArgb(0xA5, 0xDC, 0xFF);
            this.panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl13.Appearance.Options.UseBackColor = true;

            this.panelControl14.Appearance.BackColor = Color.FromArgb(0xf6, 0xf9, 0xfe);
            this.panelControl14.Appearance.BackColor2 = Color.FromArgb(0xA5, 0xDC, 0xFF);
            this.panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl14.Appearance.Options.UseBackColor = true;

            this.panelControl15.Appearance.BackColor = Color.FromArgb(0xf6, 0xf9, 0xfe);
            this.panelControl15.Appearance.BackColor2 = Color.FromArgb(0xA5, 0xDC, 0xFF);
            this.panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl15.Appearance.Options.UseBackColor = true;

            this.panelControl16.Appearance.BackColor = Color.FromArgb(0xf6, 0xf9, 0xfe);
            this.panelControl16.Appearance.BackColor2 = Color.FromArgb(0xA5, 0xDC, 0xFF);
            this.panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl16.Appearance.Options.UseBackColor = true;

            // After this last block every listed panel shows the pale theme. Panels that are not
            // in the list are untouched by either method.
            this.panelControl17.Appearance.BackColor = Color.FromArgb(0xf6, 0xf9, 0xfe);
            this.panelControl17.Appearance.BackColor2 = Color.FromArgb(0xA5, 0xDC, 0xFF);
            this.panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl17.Appearance.Options.UseBackColor = true;
        }
    }


}
