/*
 * Paints fourteen panels on the form with a two-colour vertical gradient, with one public method
 * per colour scheme. All three methods write the same four appearance settings to the same panels,
 * pnl_Buttons and panelControl1 through panelControl13. They differ only in the two colours. They
 * share no state other than those panel controls, so whichever method runs last decides the look.
 * None of them reads the current colours or returns anything, and each line dereferences a panel
 * field, so the fields must be non-null when a method is called.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome : frm_Master
    {

        /// <summary>
        /// Liquid Sky scheme: every panel fades from near-white (234,252,255) at its top edge to a
        /// light blue (154,213,248) at its bottom. Each panel block repeats the same four
        /// assignments. A panel added to the form needs its own block here and in both other
        /// methods, or switching themes leaves it with the previous theme's colours.
        /// </summary>
        public void ChangeThemeLiquidSky()
        {
            //buttons
            this.pnl_Buttons.Appearance.BackColor = Color.FromArgb(234, 252, 255);
            // BackColor2 is the end colour of the gradient and BackColor the start, so red fades
            // from 234 to 154, green from 252 to 213 and blue from 255 to 248, leaving the lower
            // part of the panel darker.
            this.pnl_Buttons.Appearance.BackColor2 = Color.FromArgb(154, 213, 248);
            // Vertical mode runs the blend from top to bottom, so BackColor sits at the top edge
            // and BackColor2 at the bottom; Horizontal would run it left to right instead.
            this.pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // This flag lets the appearance apply its own BackColor and BackColor2; without it the
            // colours above are stored but the panel keeps its default painting.
            this.pnl_Buttons.Appearance.Options.UseBackColor = true;

            // The remaining panels follow in the order 10, 2, 9, 8, 1, 4, 5, 6, 7, 3, 11, 12, 13.
            // The order has no effect on the result, because each block touches only its own
            // control.
            this.panelControl10.Appearance.BackColor = Color.FromArgb(234, 252, 255);
            this.panelControl10.Appearance.BackColor2 = Color.FromArgb(154, 213, 248);
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;

            this.panelControl2.Appearance.BackColor = Color.FromArgb(234, 252, 255);
            this.panelControl2.Appearance.BackColor2 = Color.FromArgb(154, 213, 248);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;

            this.panelControl9.Appearance.BackColor = Color.FromArgb(234, 252, 255);
            this.panelControl9.Appearance.BackColor2 = Color.FromArgb(154, 213, 248);
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;

            this.panelControl8.Appearance.BackColor = Color.FromArgb(234, 252, 255);
            this.panelControl8.Appearance.BackColor2 = Color.FromArgb(154, 213, 248);
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;

            this.panelControl1.Appearance.BackColor = Color.FromArgb(234, 252, 255);
            this.panelControl1.Appearance.BackColor2 = Color.FromArgb(154, 213, 248);
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;

            this.panelControl4.Appearance.BackColor = Color.FromArgb(234, 252, 255);
            this.panelControl4.Appearance.BackColor2 = Color.FromArgb(154, 213, 248);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;

            this.panelControl5.Appearance.BackColor = Color.FromArgb(234, 252, 255);
            this.panelControl5.Appearance.BackColor2 = Color.FromArgb(154, 213, 248);
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;

            this.panelControl6.Appearance.BackColor = Color.FromArgb(234, 252, 255);
            this.panelControl6.Appearance.BackColor2 = Color.FromArgb(154, 213, 248);
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;

            this.panelControl7.Appearance.BackColor = Color.FromArgb(234, 252, 255);
            this.panelControl7.Appearance.BackColor2 = Color.FromArgb(154, 213, 248);
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;

            this.panelControl3.Appearance.BackColor = Color.FromArgb(234, 252, 255);
            this.panelControl3.Appearance.BackColor2 = Color.FromArgb(154, 213, 248);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;

            this.panelControl11.Appearance.BackColor = Color.FromArgb(234, 252, 255);
            this.panelControl11.Appearance.BackColor2 = Color.FromArgb(154, 213, 248);
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;

            this.panelControl12.Appearance.BackColor = Color.FromArgb(234, 252, 255);
            this.panelControl12.Appearance.BackColor2 = Color.FromArgb(154, 213, 248);
            this.panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl12.Appearance.Options.UseBackColor = true;

            // panelControl13 is the last of the fourteen panels. Nothing copies the colour pair
            // from one panel to another, so keeping the scheme uniform means every block carries
            // the same literal values.
            this.panelControl13.Appearance.BackColor = Color.FromArgb(234, 252, 255);
            this.panelControl13.Appearance.BackColor2 = Color.FromArgb(154, 213, 248);
            this.panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl13.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// London Liquid Sky uses the same fourteen panels and the same vertical gradient as the
        /// Liquid Sky method. It starts from a pale blue-grey (237,240,253) and ends in a muted
        /// slate (166,181,201). It writes every property the Liquid Sky method writes, so calling
        /// it after that method fully replaces that look on these panels.
        /// </summary>
        public void ChangeThemeLondonLiquidSky()
        {
            //buttons
            this.pnl_Buttons.Appearance.BackColor = Color.FromArgb(237, 240, 253);
            // Red falls from 237 to 166 (71 steps), green from 240 to 181 (59) and blue from 253
            // to 201 (52). The bottom is therefore darker and greyer than in Liquid Sky, where
            // blue barely drops (255 to 248).
            this.pnl_Buttons.Appearance.BackColor2 = Color.FromArgb(166, 181, 201);
            this.pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // The flag is set again here even though Liquid Sky sets it too, because this method
            // may be the first theme call a panel receives.
            this.pnl_Buttons.Appearance.Options.UseBackColor = true;

            // The start and end colours are repeated literally in each block, so changing the
            // London scheme means editing all fourteen BackColor and BackColor2 pairs in this
            // method.
            this.panelControl10.Appearance.BackColor = Color.FromArgb(237, 240, 253);
            this.panelControl10.Appearance.BackColor2 = Color.FromArgb(166, 181, 201);
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;

            this.panelControl2.Appearance.BackColor = Color.FromArgb(237, 240, 253);
            this.panelControl2.Appearance.BackColor2 = Color.FromArgb(166, 181, 201);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;

            this.panelControl9.Appearance.BackColor = Color.FromArgb(237, 240, 253);
            this.panelControl9.Appearance.BackColor2 = Color.FromArgb(166, 181, 201);
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;

            this.panelControl8.Appearance.BackColor = Color.FromArgb(237, 240, 253);
            this.panelControl8.Appearance.BackColor2 = Color.FromArgb(166, 181, 201);
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;

            this.panelControl1.Appearance.BackColor = Color.FromArgb(237, 240, 253);
            this.panelControl1.Appearance.BackColor2 = Color.FromArgb(166, 181, 201);
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;

            this.panelControl4.Appearance.BackColor = Color.FromArgb(237, 240, 253);
            this.panelControl4.Appearance.BackColor2 = Color.FromArgb(166, 181, 201);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;

            this.panelControl5.Appearance.BackColor = Color.FromArgb(237, 240, 253);
            this.panelControl5.Appearance.BackColor2 = Color.FromArgb(166, 181, 201);
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;

            this.panelControl6.Appearance.BackColor = Color.FromArgb(237, 240, 253);
            this.panelControl6.Appearance.BackColor2 = Color.FromArgb(166, 181, 201);
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;

            this.panelControl7.Appearance.BackColor = Color.FromArgb(237, 240, 253);
            this.panelControl7.Appearance.BackColor2 = Color.FromArgb(166, 181, 201);
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;

            this.panelControl3.Appearance.BackColor = Color.FromArgb(237, 240, 253);
            this.panelControl3.Appearance.BackColor2 = Color.FromArgb(166, 181, 201);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;

            this.panelControl11.Appearance.BackColor = Color.FromArgb(237, 240, 253);
            this.panelControl11.Appearance.BackColor2 = Color.FromArgb(166, 181, 201);
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;

            this.panelControl12.Appearance.BackColor = Color.FromArgb(237, 240, 253);
            this.panelControl12.Appearance.BackColor2 = Color.FromArgb(166, 181, 201);
            this.panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl12.Appearance.Options.UseBackColor = true;

            // This is the final block of this method. Without it, panelControl13 would keep
            // whatever colours the previous theme call gave it.
            this.panelControl13.Appearance.BackColor = Color.FromArgb(237, 240, 253);
            this.panelControl13.Appearance.BackColor2 = Color.FromArgb(166, 181, 201);
            this.panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl13.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// Money Twins reverses the light-to-dark direction of the other two schemes. The top
        /// colour (155,193,236) is darker than the bottom one (184,212,242), so each panel
        /// brightens toward its lower edge.
        /// </summary>
        public void ChangeThemeMoneyTwins()
        {
            //buttons
            this.pnl_Buttons.Appearance.BackColor = Color.FromArgb(155, 193, 236);
            // Every channel rises: red from 155 to 184, green from 193 to 212 and blue from 236 to
            // 242. The largest step is 29, against 80 in Liquid Sky and 71 in London, so this
            // gradient is the subtlest of the three.
            this.pnl_Buttons.Appearance.BackColor2 = Color.FromArgb(184, 212, 242);
            // The mode stays Vertical as in the other schemes, so switching between themes changes
            // only colours, never the gradient direction.
            this.pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // Setting the flag in every theme keeps each method independent of which one ran
            // before.
            this.pnl_Buttons.Appearance.Options.UseBackColor = true;

            this.panelControl10.Appearance.BackColor = Color.FromArgb(155, 193, 236);
            this.panelControl10.Appearance.BackColor2 = Color.FromArgb(184, 212, 242);
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;

            this.panelControl2.Appearance.BackColor = Color.FromArgb(155, 193, 236);
            this.panelControl2.Appearance.BackColor2 = Color.FromArgb(184, 212, 242);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;

            this.panelControl9.Appearance.BackColor = Color.FromArgb(155, 193, 236);
            this.panelControl9.Appearance.BackColor2 = Color.FromArgb(184, 212, 242);
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;

            this.panelControl8.Appearance.BackColor = Color.FromArgb(155, 193, 236);
            this.panelControl8.Appearance.BackColor2 = Color.FromArgb(184, 212, 242);
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;

            this.panelControl1.Appearance.BackColor = Color.FromArgb(155, 193, 236);
            this.panelControl1.Appearance.BackColor2 = Color.FromArgb(184, 212, 242);
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;

            this.panelControl4.Appearance.BackColor = Color.FromArgb(155, 193, 236);
            this.panelControl4.Appearance.BackColor2 = Color.FromArgb(184, 212, 242);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;

            this.panelControl5.Appearance.BackColor = Color.FromArgb(155, 193, 236);
            this.panelControl5.Appearance.BackColor2 = Color.FromArgb(184, 212, 242);
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;

            this.panelControl6.Appearance.BackColor = Color.FromArgb(155, 193, 236);
            this.panelControl6.Appearance.BackColor2 = Color.FromArgb(184, 212, 242);
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;

            this.panelControl7.Appearance.BackColor = Color.FromArgb(155, 193, 236);
            this.panelControl7.Appearance.BackColor2 = Color.FromArgb(184, 212, 242);
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;

            this.panelControl3.Appearance.BackColor = Color.FromArgb(155, 193, 236);
            this.panelControl3.Appearance.BackColor2 = Color.FromArgb(184, 212, 242);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;

            this.panelControl11.Appearance.BackColor = Color.FromArgb(155, 193, 236);
            this.panelControl11.Appearance.BackColor2 = Color.FromArgb(184, 212, 242);
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;

            this.panelControl12.Appearance.BackColor = Color.FromArgb(155, 193, 236);
            this.panelControl12.Appearance.BackColor2 = Color.FromArgb(184, 212, 242);
            this.panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl12.Appearance.Options.UseBackColor = true;

            // panelControl13 closes the list in all three methods, so the set of recoloured panels
            // is the same whichever theme is chosen.
            this.panelControl13.Appearance.BackColor = Color.FromArgb(155, 193, 236);
            this.panelControl13.Appearance.BackColor2 = Color.FromArgb(184, 212, 242);
            this.panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl13.Appearance.Options.UseBackColor = true;
        }
    }
}
