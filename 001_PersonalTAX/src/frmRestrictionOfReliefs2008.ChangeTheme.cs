/*
 * Restyles seven DevExpress panel controls on this form, panelControl5 through panelControl11, for
 * one of five named themes. Each public method writes the same four appearance settings to every
 * one of those panels: a start colour, an end colour, a vertical gradient direction and the flag
 * that makes the panel paint its own background. The methods take no input and share no state.
 * Whichever one runs last decides how the panels look, so a caller selects a theme by calling one
 * of them. No other control on the form is changed here.
 */
namespace Personal_TAX
{
    using DevExpress.XtraEditors;
    using System.Drawing;
    using System.Drawing.Drawing2D;

    public partial class frmRestrictionOfReliefs2008
    {
        /// <summary>
        /// Paints all seven panels with a gradient from f4,f7,f7 down to dd,e2,e9. It visits the
        /// panels in a different order from the other four methods (10, 7, 6, 5, 8, 9, 11). Each
        /// assignment touches only its own panel, so the order has no visible effect. A panel added
        /// to one theme method should be added to all five, or it keeps the colours of whichever
        /// theme ran before.
        /// </summary>
        public void ChangeThemeOffice2007Silver()
        {
            // BackColor is the gradient's starting colour. With the vertical mode set two lines
            // below, it is painted at the top edge and blends toward BackColor2 at the bottom
            // edge.
            this.panelControl10.Appearance.BackColor = Color.FromArgb(0xf4, 0xf7, 0xf7);
            this.panelControl10.Appearance.BackColor2 = Color.FromArgb(0xdd, 0xe2, 0xe9);
            // Vertical makes the blend run top to bottom between BackColor and BackColor2. Each
            // theme method sets it again for every panel, so no method relies on another having
            // set it first.
            this.panelControl10.Appearance.GradientMode = LinearGradientMode.Vertical;
            // DevExpress applies an appearance's BackColor only when UseBackColor is true.
            // Otherwise the panel keeps the default background of the active skin, so this flag
            // must stay set for the colours above to show.
            this.panelControl10.Appearance.Options.UseBackColor = true;
            // The same four settings repeat for each remaining panel. Keep all four together when
            // adding or editing a panel, because setting the colours without UseBackColor leaves
            // them stored but not drawn.
            this.panelControl7.Appearance.BackColor = Color.FromArgb(0xf4, 0xf7, 0xf7);
            this.panelControl7.Appearance.BackColor2 = Color.FromArgb(0xdd, 0xe2, 0xe9);
            this.panelControl7.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl6.Appearance.BackColor = Color.FromArgb(0xf4, 0xf7, 0xf7);
            this.panelControl6.Appearance.BackColor2 = Color.FromArgb(0xdd, 0xe2, 0xe9);
            this.panelControl6.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl5.Appearance.BackColor = Color.FromArgb(0xf4, 0xf7, 0xf7);
            this.panelControl5.Appearance.BackColor2 = Color.FromArgb(0xdd, 0xe2, 0xe9);
            this.panelControl5.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl8.Appearance.BackColor = Color.FromArgb(0xf4, 0xf7, 0xf7);
            this.panelControl8.Appearance.BackColor2 = Color.FromArgb(0xdd, 0xe2, 0xe9);
            this.panelControl8.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;
            this.panelControl9.Appearance.BackColor = Color.FromArgb(0xf4, 0xf7, 0xf7);
            this.panelControl9.Appearance.BackColor2 = Color.FromArgb(0xdd, 0xe2, 0xe9);
            this.panelControl9.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl11.Appearance.BackColor = Color.FromArgb(0xf4, 0xf7, 0xf7);
            this.panelControl11.Appearance.BackColor2 = Color.FromArgb(0xdd, 0xe2, 0xe9);
            this.panelControl11.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// Gives the same seven panels a gradient from 9a,170,d4 at the top to fb,fc,fd at the
        /// bottom. The green start component is written in decimal (170, which equals 0xaa) while
        /// the rest are hex. That mix has no effect on the resulting colour.
        /// </summary>
        public void ChangeThemeStardust()
        {
            // Each Color.FromArgb call here takes red, green and blue bytes with full opacity. Any
            // argument outside 0 to 255 would make it throw ArgumentException, so edited values
            // must stay in that range.
            this.panelControl10.Appearance.BackColor = Color.FromArgb(0x9a, 170, 0xd4);
            this.panelControl10.Appearance.BackColor2 = Color.FromArgb(0xfb, 0xfc, 0xfd);
            this.panelControl10.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;
            this.panelControl9.Appearance.BackColor = Color.FromArgb(0x9a, 170, 0xd4);
            this.panelControl9.Appearance.BackColor2 = Color.FromArgb(0xfb, 0xfc, 0xfd);
            this.panelControl9.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl8.Appearance.BackColor = Color.FromArgb(0x9a, 170, 0xd4);
            this.panelControl8.Appearance.BackColor2 = Color.FromArgb(0xfb, 0xfc, 0xfd);
            this.panelControl8.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;
            this.panelControl5.Appearance.BackColor = Color.FromArgb(0x9a, 170, 0xd4);
            this.panelControl5.Appearance.BackColor2 = Color.FromArgb(0xfb, 0xfc, 0xfd);
            this.panelControl5.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl6.Appearance.BackColor = Color.FromArgb(0x9a, 170, 0xd4);
            this.panelControl6.Appearance.BackColor2 = Color.FromArgb(0xfb, 0xfc, 0xfd);
            this.panelControl6.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl7.Appearance.BackColor = Color.FromArgb(0x9a, 170, 0xd4);
            this.panelControl7.Appearance.BackColor2 = Color.FromArgb(0xfb, 0xfc, 0xfd);
            this.panelControl7.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl11.Appearance.BackColor = Color.FromArgb(0x9a, 170, 0xd4);
            this.panelControl11.Appearance.BackColor2 = Color.FromArgb(0xfb, 0xfc, 0xfd);
            this.panelControl11.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// Uses start colour 90,0x84,0xcc and end colour 0x18,0x3a,0x8d for all seven panels. The
        /// first argument is decimal 90, the same as 0x5a. ChangeThemeUltraFlat writes exactly
        /// these values, so editing one method does not change the other. Edit both if the two
        /// themes should keep looking alike.
        /// </summary>
        public void ChangeThemeStyle3D()
        {
            // BackColor2 on the next line is the colour at the bottom edge. Because both colours
            // are set on every panel, the gradient is the same on each panel whatever theme was
            // applied before.
            this.panelControl10.Appearance.BackColor = Color.FromArgb(90, 0x84, 0xcc);
            this.panelControl10.Appearance.BackColor2 = Color.FromArgb(0x18, 0x3a, 0x8d);
            this.panelControl10.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;
            this.panelControl9.Appearance.BackColor = Color.FromArgb(90, 0x84, 0xcc);
            this.panelControl9.Appearance.BackColor2 = Color.FromArgb(0x18, 0x3a, 0x8d);
            this.panelControl9.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl8.Appearance.BackColor = Color.FromArgb(90, 0x84, 0xcc);
            this.panelControl8.Appearance.BackColor2 = Color.FromArgb(0x18, 0x3a, 0x8d);
            this.panelControl8.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;
            this.panelControl5.Appearance.BackColor = Color.FromArgb(90, 0x84, 0xcc);
            this.panelControl5.Appearance.BackColor2 = Color.FromArgb(0x18, 0x3a, 0x8d);
            this.panelControl5.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl6.Appearance.BackColor = Color.FromArgb(90, 0x84, 0xcc);
            this.panelControl6.Appearance.BackColor2 = Color.FromArgb(0x18, 0x3a, 0x8d);
            this.panelControl6.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl7.Appearance.BackColor = Color.FromArgb(90, 0x84, 0xcc);
            this.panelControl7.Appearance.BackColor2 = Color.FromArgb(0x18, 0x3a, 0x8d);
            this.panelControl7.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl11.Appearance.BackColor = Color.FromArgb(90, 0x84, 0xcc);
            this.panelControl11.Appearance.BackColor2 = Color.FromArgb(0x18, 0x3a, 0x8d);
            this.panelControl11.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// Writes values identical to ChangeThemeStyle3D, in the same panel order and with the same
        /// gradient mode. After either call the seven panels look the same.
        /// </summary>
        public void ChangeThemeUltraFlat()
        {
            this.panelControl10.Appearance.BackColor = Color.FromArgb(90, 0x84, 0xcc);
            this.panelControl10.Appearance.BackColor2 = Color.FromArgb(0x18, 0x3a, 0x8d);
            this.panelControl10.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;
            this.panelControl9.Appearance.BackColor = Color.FromArgb(90, 0x84, 0xcc);
            this.panelControl9.Appearance.BackColor2 = Color.FromArgb(0x18, 0x3a, 0x8d);
            this.panelControl9.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl8.Appearance.BackColor = Color.FromArgb(90, 0x84, 0xcc);
            this.panelControl8.Appearance.BackColor2 = Color.FromArgb(0x18, 0x3a, 0x8d);
            this.panelControl8.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;
            this.panelControl5.Appearance.BackColor = Color.FromArgb(90, 0x84, 0xcc);
            this.panelControl5.Appearance.BackColor2 = Color.FromArgb(0x18, 0x3a, 0x8d);
            this.panelControl5.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl6.Appearance.BackColor = Color.FromArgb(90, 0x84, 0xcc);
            this.panelControl6.Appearance.BackColor2 = Color.FromArgb(0x18, 0x3a, 0x8d);
            this.panelControl6.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl7.Appearance.BackColor = Color.FromArgb(90, 0x84, 0xcc);
            this.panelControl7.Appearance.BackColor2 = Color.FromArgb(0x18, 0x3a, 0x8d);
            this.panelControl7.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl11.Appearance.BackColor = Color.FromArgb(90, 0x84, 0xcc);
            this.panelControl11.Appearance.BackColor2 = Color.FromArgb(0x18, 0x3a, 0x8d);
            this.panelControl11.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// Fades from e0,ed,ff at the top to b5,d5,ff at the bottom across the same seven panels.
        /// Like the other methods, it also sets UseBackColor and the gradient mode on each panel.
        /// It therefore gives the same result whether it is the first theme method called or
        /// follows another.
        /// </summary>
        public void ChangeThemeXmas2008Blue()
        {
            // panelControl10 comes first and panelControl11 last, as in every theme method here.
            // The order matters only to someone comparing the methods line by line, not to what is
            // drawn.
            this.panelControl10.Appearance.BackColor = Color.FromArgb(0xe0, 0xed, 0xff);
            this.panelControl10.Appearance.BackColor2 = Color.FromArgb(0xb5, 0xd5, 0xff);
            this.panelControl10.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;
            this.panelControl9.Appearance.BackColor = Color.FromArgb(0xe0, 0xed, 0xff);
            this.panelControl9.Appearance.BackColor2 = Color.FromArgb(0xb5, 0xd5, 0xff);
            this.panelControl9.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl8.Appearance.BackColor = Color.FromArgb(0xe0, 0xed, 0xff);
            this.panelControl8.Appearance.BackColor2 = Color.FromArgb(0xb5, 0xd5, 0xff);
            this.panelControl8.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;
            this.panelControl5.Appearance.BackColor = Color.FromArgb(0xe0, 0xed, 0xff);
            this.panelControl5.Appearance.BackColor2 = Color.FromArgb(0xb5, 0xd5, 0xff);
            this.panelControl5.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl6.Appearance.BackColor = Color.FromArgb(0xe0, 0xed, 0xff);
            this.panelControl6.Appearance.BackColor2 = Color.FromArgb(0xb5, 0xd5, 0xff);
            this.panelControl6.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl7.Appearance.BackColor = Color.FromArgb(0xe0, 0xed, 0xff);
            this.panelControl7.Appearance.BackColor2 = Color.FromArgb(0xb5, 0xd5, 0xff);
            this.panelControl7.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl11.Appearance.BackColor = Color.FromArgb(0xe0, 0xed, 0xff);
            this.panelControl11.Appearance.BackColor2 = Color.FromArgb(0xb5, 0xd5, 0xff);
            this.panelControl11.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;
        }
    }
}
