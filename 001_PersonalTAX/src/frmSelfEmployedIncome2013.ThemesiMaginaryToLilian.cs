/*
 * Overwrites the background of eighteen panels, pnl_Buttons and panelControl1 to panelControl17,
 * with one of two fixed vertical gradients, chosen by which method is called. Both methods visit
 * the same panels and write the same four values to each: top colour, bottom colour, gradient
 * direction and the flag that lets those colours override the default look. They read nothing and
 * share no state beyond the panel fields. Whichever method ran last therefore decides every
 * panel's colours, and calling one twice in a row changes nothing.
 */
#region

using System.Windows.Forms;
using DevExpress.Utils;
using Cursor = System.Windows.Forms.Cursor;

#endregion

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2013 : frm_Master
    {
        /// <summary>
        /// Paints every panel on the form, pnl_Buttons and panelControl1 to panelControl17, with
        /// the iMaginary theme's two-colour vertical gradient. ChangeThemeLilian must cover exactly
        /// the same panels. Neither method resets anything first, so a panel set by only one of
        /// them keeps the other theme's colours after a switch. Each line dereferences a panel
        /// field, so this can only run once those panels have been created.
        /// </summary>
        public void ChangeThemeiMaginary()
        {
            // FromArgb with three arguments gives a fully opaque colour (alpha 255). The top here
            // is a near-white 246,249,254 and the bottom 165,220,255 is a stronger blue. Red falls
            // by 81 and green by 29 while blue stays almost constant, so the panel darkens toward
            // blue going down.
            pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            // BackColor2 is the colour reached at the bottom edge. Halfway down, each channel sits
            // near the average of its two ends: red (246+165)/2 = 205.5, green (249+220)/2 = 234.5
            // and blue (254+255)/2 = 254.5. The middle of a panel therefore shows roughly
            // 205,234,254.
            pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            // Vertical blends from BackColor at the top edge to BackColor2 at the bottom edge.
            // Horizontal would run the blend left to right instead.
            pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // Without UseBackColor the appearance's colours are not applied and the panel keeps
            // its look-and-feel default, so this flag has to stay set for the gradient to show.
            pnl_Buttons.Appearance.Options.UseBackColor = true;
            // From here on each block repeats the pnl_Buttons settings for one more panel. The
            // colours are written as literals in every block rather than kept in one shared value,
            // so changing this theme means editing every FromArgb pair in this method; a block
            // left unedited keeps the old colours on its panel.
            panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;
            // Each block writes only its own panel's Appearance, so the order of the blocks has no
            // effect on the final colours; panelControl2 coming right after panelControl10 rather
            // than in number order changes nothing.
            panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;
            // FromArgb takes each channel as 0 to 255 and throws ArgumentException outside that
            // range. A throw would stop the method partway, leaving the earlier panels recoloured
            // and the later ones not. Every literal here, including the 255 blue, is inside the
            // range.
            panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;
            // The gradient spans the panel's own height, so the same colours change faster on a
            // short panel. The 81-step fall in red covers about 3.4 levels per pixel row on a
            // 24-pixel strip, but only about 0.34 on a 240-pixel panel.
            panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;
            panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl1.Appearance.Options.UseBackColor = true;
            // UseBackColor turns on whatever colours the appearance holds at that moment. Keeping
            // all four writes together in each block means the flag always enables the two colours
            // just written, not older ones.
            panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;
            panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl15.Appearance.Options.UseBackColor = true;
            // Because both colours are fully opaque, the gradient completely covers whatever lies
            // behind the panel. A child drawn with a transparent background shows this gradient
            // rather than the form underneath.
            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;
            panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;
            panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;
            panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;
            panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl11.Appearance.Options.UseBackColor = true;
            panelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl12.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl12.Appearance.Options.UseBackColor = true;
            // Only background values are written here; fore colour and font stay as they were, so
            // text on and inside these panels keeps the colours it was given elsewhere.
            panelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl13.Appearance.Options.UseBackColor = true;
            panelControl14.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl14.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl14.Appearance.Options.UseBackColor = true;
            panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl15.Appearance.Options.UseBackColor = true;
            panelControl16.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl16.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl16.Appearance.Options.UseBackColor = true;
            // panelControl17 is the highest-numbered panel either theme writes. Any panel not
            // listed in these blocks keeps its designer colours under both themes.
            panelControl17.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl17.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl17.Appearance.Options.UseBackColor = true;
            panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl15.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// Sets the same panels and the same four appearance values as ChangeThemeiMaginary, with
        /// the Lilian colours instead. A panel added to one theme method belongs in the other, or
        /// switching themes leaves it in the old colours.
        /// </summary>
        public void ChangeThemeLilian()
        {
            // Lilian's gradient runs from 239,252,255 at the top to 185,223,248 at the bottom. Red
            // falls by 54 against 81 in the iMaginary theme, so the top-to-bottom change is
            // gentler, and the bottom is slightly less blue (248 rather than 255).
            pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            // Lilian's bottom colour 185,223,248 sums to 656 across its channels against 640 for
            // iMaginary's 165,220,255, so the lower edge ends lighter in this theme. The tops,
            // 239,252,255 at 746 and 246,249,254 at 749, are nearly equal.
            pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            // The gradient direction is the same Vertical value in both themes, so switching
            // themes changes only the two colours and keeps the top-to-bottom orientation.
            pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // As in the iMaginary theme, the colours above take effect only while this flag is
            // true.
            pnl_Buttons.Appearance.Options.UseBackColor = true;
            // Halfway down a panel in this theme each channel sits near red (239+185)/2 = 212,
            // green (252+223)/2 = 237.5 and blue (255+248)/2 = 251.5. That midpoint has more red
            // and less blue than iMaginary's midpoint of about 205,234,254.
            panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;
            // Green falls by the same 29 steps in both themes, 252 to 223 here and 249 to 220 in
            // iMaginary. Blue is where they part: it falls by 7 here, from 255 to 248, but rises
            // by 1 in iMaginary, from 254 to 255.
            panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;
            // Running this method after ChangeThemeiMaginary rewrites all four values on every
            // panel that method touched. No panel is left mixing one theme's top colour with the
            // other's bottom colour.
            panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;
            panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;
            panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl1.Appearance.Options.UseBackColor = true;
            panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;
            // Here panelControl5 follows panelControl4 directly, and panelControl15 is written in
            // the final block. The final colours are the same as with any other order, because
            // each block sets a different panel.
            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;
            panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;
            panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;
            panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;
            panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl11.Appearance.Options.UseBackColor = true;
            panelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl12.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl12.Appearance.Options.UseBackColor = true;
            // As in iMaginary, each block repeats its colour literals, so adjusting this theme
            // means changing every FromArgb pair in this method, above and below.
            panelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl13.Appearance.Options.UseBackColor = true;
            panelControl14.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl14.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl14.Appearance.Options.UseBackColor = true;
            panelControl16.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl16.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl16.Appearance.Options.UseBackColor = true;
            panelControl17.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl17.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl17.Appearance.Options.UseBackColor = true;
            // This last block brings the count to eighteen panels, the same set
            // ChangeThemeiMaginary covers. The two lists stay matched even though their order
            // differs.
            panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl15.Appearance.Options.UseBackColor = true;
        }
    }
}
