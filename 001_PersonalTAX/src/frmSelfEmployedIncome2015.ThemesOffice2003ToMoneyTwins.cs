/*
 * Recolours the form's button panel and its numbered panel controls with a two-colour vertical
 * gradient, using one fixed colour pair for each theme. Both public methods walk the same list of
 * controls and give each one a BackColor, BackColor2, GradientMode and Options.UseBackColor, so
 * whichever method runs last decides those four settings and switching themes needs no reset step.
 * The methods read nothing and return nothing, and they share no state beyond the form's control
 * fields. Those fields must already hold live controls, because a null field would throw on the
 * first member access.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2015 : Personal_TAX.frm_Master
    {
        /// <summary>
        /// Applies the darker gradient pair. Each channel of the start colour (90, 132, 204) is
        /// higher than the matching channel of the end colour (24, 58, 141), by 66, 74 and 63, so
        /// each panel shades from lighter at the top to darker at the bottom. The control list and
        /// the order of properties match ChangeThemeMoneyTwins one for one, so calling either
        /// method after the other leaves nothing of the previous theme in these four settings.
        /// </summary>
        public void ChangeThemeOffice2003()
        {
            // An alpha of 255 makes the start colour fully opaque, so nothing behind the panel
            // shows through the gradient.
            this.pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 90, 132, 204);
            // This is the second stop the gradient blends toward. Halfway down the panel, a linear
            // blend of the two colours comes to about (57, 95, 172), the rounded average of each
            // channel pair.
            this.pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 24, 58, 141);
            // Vertical blends along the panel's height, so the colour stays constant across any
            // one row and changes only from top to bottom. A taller panel spreads the same change
            // over more pixels.
            this.pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // The control uses the appearance colours set above only while this flag is on, so the
            // three assignments before it need it to take visible effect.
            this.pnl_Buttons.Appearance.Options.UseBackColor = true;
            // From here each control gets the same four assignments in the same order as
            // pnl_Buttons, so every panel in the list shows an identical gradient. A change to the
            // colour pair has to be made in every block to keep the panels matching.
            this.panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 90, 132, 204);
            this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 24, 58, 141);
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;
            // The numbered controls are not visited in numeric order. The order has no effect on
            // the result, because each block writes only to its own control's appearance and reads
            // nothing from the others.
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 90, 132, 204);
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 24, 58, 141);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 90, 132, 204);
            this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 24, 58, 141);
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 90, 132, 204);
            this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 24, 58, 141);
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 90, 132, 204);
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 24, 58, 141);
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 90, 132, 204);
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 24, 58, 141);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 90, 132, 204);
            this.panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 24, 58, 141);
            this.panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl15.Appearance.Options.UseBackColor = true;
            this.panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 90, 132, 204);
            this.panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 24, 58, 141);
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 90, 132, 204);
            this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 24, 58, 141);
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 90, 132, 204);
            this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 24, 58, 141);
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 90, 132, 204);
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 24, 58, 141);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 90, 132, 204);
            this.panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 24, 58, 141);
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;
            this.panelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 90, 132, 204);
            this.panelControl12.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 24, 58, 141);
            this.panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl12.Appearance.Options.UseBackColor = true;
            this.panelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 90, 132, 204);
            this.panelControl13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 24, 58, 141);
            this.panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl13.Appearance.Options.UseBackColor = true;
            this.panelControl14.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 90, 132, 204);
            this.panelControl14.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 24, 58, 141);
            this.panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl14.Appearance.Options.UseBackColor = true;
            this.panelControl16.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 90, 132, 204);
            this.panelControl16.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 24, 58, 141);
            this.panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl16.Appearance.Options.UseBackColor = true;
            this.panelControl17.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 90, 132, 204);
            this.panelControl17.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 24, 58, 141);
            this.panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl17.Appearance.Options.UseBackColor = true;
            this.panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 90, 132, 204);
            this.panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 24, 58, 141);
            this.panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl15.Appearance.Options.UseBackColor = true;
            this.panelControl18.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 90, 132, 204);
            this.panelControl18.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 24, 58, 141);
            this.panelControl18.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl18.Appearance.Options.UseBackColor = true;
            // panelControl19 is the last control themed here. A panel added to the form later gets
            // no theme colours from this method unless a matching block is added both here and in
            // ChangeThemeMoneyTwins.
            this.panelControl19.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 90, 132, 204);
            this.panelControl19.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 24, 58, 141);
            this.panelControl19.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl19.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// Applies the lighter gradient pair, which runs the opposite way to ChangeThemeOffice2003.
        /// The end colour (184, 212, 242) is higher than the start colour (155, 193, 236) in every
        /// channel, by 29, 19 and 6, so each panel grows slightly lighter toward the bottom. The
        /// small blue step of 6 keeps that change gentle.
        /// </summary>
        public void ChangeThemeMoneyTwins()
        {
            // The alpha of 255 again keeps the colour opaque. Only the RGB pair differs from the
            // other theme, so the two methods can be told apart by these two colour lines in each
            // block.
            this.pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 155, 193, 236);
            // Blended linearly, this pair's midpoint is about (170, 203, 239). Every channel there
            // sits at most 15 units from either stop, against up to 37 units in
            // ChangeThemeOffice2003, so this theme's gradient is much flatter.
            this.pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 184, 212, 242);
            // GradientMode stays Vertical as in the other theme, so switching themes changes only
            // the colours and never the direction of the blend.
            this.pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // UseBackColor is set here as well as in ChangeThemeOffice2003 because this method may
            // be the first theme call on the form, and it must not depend on an earlier call
            // having turned the flag on.
            this.pnl_Buttons.Appearance.Options.UseBackColor = true;
            // Each following block repeats the same four steps for one control. The list matches
            // ChangeThemeOffice2003 entry for entry, which is what lets either method fully
            // replace the other's colours.
            this.panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 155, 193, 236);
            this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 184, 212, 242);
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 155, 193, 236);
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 184, 212, 242);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 155, 193, 236);
            this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 184, 212, 242);
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 155, 193, 236);
            this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 184, 212, 242);
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 155, 193, 236);
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 184, 212, 242);
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 155, 193, 236);
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 184, 212, 242);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 155, 193, 236);
            this.panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 184, 212, 242);
            this.panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl15.Appearance.Options.UseBackColor = true;
            this.panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 155, 193, 236);
            this.panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 184, 212, 242);
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 155, 193, 236);
            this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 184, 212, 242);
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 155, 193, 236);
            this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 184, 212, 242);
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            // Like the blocks before it, this one touches only panelControl3's appearance, so
            // reordering the blocks would not change what the user sees.
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 155, 193, 236);
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 184, 212, 242);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 155, 193, 236);
            this.panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 184, 212, 242);
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;
            this.panelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 155, 193, 236);
            this.panelControl12.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 184, 212, 242);
            this.panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl12.Appearance.Options.UseBackColor = true;
            this.panelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 155, 193, 236);
            this.panelControl13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 184, 212, 242);
            this.panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl13.Appearance.Options.UseBackColor = true;
            this.panelControl14.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 155, 193, 236);
            this.panelControl14.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 184, 212, 242);
            this.panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl14.Appearance.Options.UseBackColor = true;
            this.panelControl16.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 155, 193, 236);
            this.panelControl16.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 184, 212, 242);
            this.panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl16.Appearance.Options.UseBackColor = true;
            this.panelControl17.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 155, 193, 236);
            this.panelControl17.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 184, 212, 242);
            this.panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl17.Appearance.Options.UseBackColor = true;
            this.panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 155, 193, 236);
            this.panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 184, 212, 242);
            this.panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl15.Appearance.Options.UseBackColor = true;
            this.panelControl18.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 155, 193, 236);
            this.panelControl18.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 184, 212, 242);
            this.panelControl18.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl18.Appearance.Options.UseBackColor = true;
            // panelControl19 ends the list. Any control not named in these blocks keeps whatever
            // background it had before, whichever theme runs.
            this.panelControl19.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 155, 193, 236);
            this.panelControl19.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 184, 212, 242);
            this.panelControl19.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl19.Appearance.Options.UseBackColor = true;
        }
    }
}
