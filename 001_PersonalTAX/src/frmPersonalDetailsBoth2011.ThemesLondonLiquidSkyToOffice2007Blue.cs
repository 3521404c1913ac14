/*
 * Applies one of five fixed colour schemes to the same nine panels of the personal-details form.
 * Each scheme paints every panel with a vertical two-colour gradient. The five methods share no
 * state, read nothing and return nothing. Each writes the start colour, end colour, gradient
 * direction and use flag on panels 10, 2, 9, 8, 1, 4, 6, 7 and 3, in that order. Because every
 * method sets all four properties on all nine panels, any call fully replaces what an earlier call
 * left, so the methods can be called in any order and more than once.
 */
namespace Personal_TAX
{
    public partial class frmPersonalDetailsBoth2011 : frm_Master
    {
        /// <summary>
        /// Blends from a pale, near-white blue (237, 240, 253) at the top to a darker grey-blue
        /// (166, 181, 201) at the bottom. The same pair is repeated for each of the nine panels, so
        /// retuning this theme means editing all nine pairs alike; otherwise one panel will stand
        /// out against its neighbours. Each panel is dereferenced directly, so calling this before
        /// the panels are created throws a NullReferenceException on the first line.
        /// </summary>
        public void ChangeThemeLondonLiquidSky()
        {
            // BackColor is the colour at the start of the gradient, which with a vertical mode is
            // the top edge of the panel.
            this.panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            // BackColor2 is the colour at the end of the gradient, the bottom edge. The default
            // linear blend puts roughly the mean halfway down; for red that is (237 + 166) / 2,
            // about 201.
            this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            // Vertical makes the blend run from top to bottom. A horizontal mode would reuse the
            // same two colours but run them from left to right instead.
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // Without this flag the control keeps the stored colours but paints with its default
            // look, so the three settings above would have no visible effect.
            this.panelControl10.Appearance.Options.UseBackColor = true;
            // Each panel is set independently of the others, so the order in which the nine panels
            // are visited makes no difference to the final result.
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // After this line all nine panels carry the LondonLiquidSky colours, whichever scheme
            // was applied before.
            this.panelControl3.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// Unlike the other four schemes, this one runs from dark to light. The darker colour (155,
        /// 193, 236) sits at the top and the lighter one (184, 212, 242) at the bottom, so each
        /// panel is deeper at its top edge. Every channel rises by between 19 and 29 from top to
        /// bottom, giving a softer gradient than the other schemes.
        /// </summary>
        public void ChangeThemeMoneyTwins()
        {
            // The start colour is the darker of the pair here, the reverse of every other scheme
            // in this class.
            this.panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(155, 193, 236);
            // The end colour, lighter than the start; swapping these two lines would turn this
            // scheme into a light-to-dark one like the rest.
            this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(184, 212, 242);
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // The use flag is needed again for each panel, because it belongs to that panel's own
            // appearance rather than being shared between panels.
            this.panelControl10.Appearance.Options.UseBackColor = true;
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(155, 193, 236);
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(184, 212, 242);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(155, 193, 236);
            this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(184, 212, 242);
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(155, 193, 236);
            this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(184, 212, 242);
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(155, 193, 236);
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(184, 212, 242);
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(155, 193, 236);
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(184, 212, 242);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(155, 193, 236);
            this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(184, 212, 242);
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(155, 193, 236);
            this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(184, 212, 242);
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(155, 193, 236);
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(184, 212, 242);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // Once this runs, the nine panels show the MoneyTwins colours, replacing all four
            // properties set by any earlier scheme.
            this.panelControl3.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// This is the darkest scheme here, blending from a mid blue (90, 132, 204) at the top to a
        /// deep blue (24, 58, 141) at the bottom. Every channel falls by between 63 and 74 from top
        /// to bottom, so each panel darkens sharply towards its lower edge.
        /// </summary>
        public void ChangeThemeOffice2003()
        {
            // The start colour; its red of 90 is far below the 155 to 237 that the other schemes
            // use at the top.
            this.panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            // The end colour, the darkest value anywhere in this class, with red at 24.
            this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // Set last for each panel, after all three colour settings are in place.
            this.panelControl10.Appearance.Options.UseBackColor = true;
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // After this line the nine panels carry the Office2003 colours, whichever scheme was
            // applied before.
            this.panelControl3.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// Uses near-neutral greys, so the panels read as grey rather than tinted. The three
        /// channels of the top colour (237, 238, 239) differ by at most 2. Those of the bottom
        /// colour (195, 200, 206) differ by at most 11, leaving only a faint blue cast at the
        /// bottom edge.
        /// </summary>
        public void ChangeThemeOffice2007Black()
        {
            // The start colour is almost pure light grey, since its channels differ by only 1 step
            // each.
            this.panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            // The end colour; blue exceeds red by 11 here, giving the lower part of each panel its
            // slight cool tint.
            this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// Keeps the blue channel at its maximum of 255 in both colours and lowers only red and
        /// green, from 224 and 237 at the top to 178 and 212 at the bottom. The panels therefore
        /// become a more saturated blue towards the bottom rather than simply darker.
        /// </summary>
        public void ChangeThemeOffice2007Blue()
        {
            // The start colour, a very light blue; blue is already at its ceiling of 255, so only
            // red and green set how pale it looks.
            this.panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            // The end colour; red drops by 46 and green by 25 against the start colour, while blue
            // stays at 255.
            this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // The flag switches these colours on for this panel; leaving it out would make the
            // panel ignore the gradient set above.
            this.panelControl10.Appearance.Options.UseBackColor = true;
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // After this line all nine panels carry the Office2007Blue colours, replacing every
            // property set by whichever scheme ran before.
            this.panelControl3.Appearance.Options.UseBackColor = true;
        }
    }
}
