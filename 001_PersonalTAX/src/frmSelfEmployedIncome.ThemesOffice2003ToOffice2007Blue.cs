/*
 * Recolours fourteen of the form's controls, pnl_Buttons and panelControl1 through panelControl13,
 * to fit one of three colour schemes. Each of the three public methods writes the same four
 * appearance settings to the same controls in the same order: a top colour, a bottom colour, a
 * vertical gradient mode, and the flag that makes those colours count. The methods share no state
 * apart from the controls themselves, so whichever method ran last decides the look, and each call
 * replaces every background setting the previous one left on these controls. The control fields
 * must already hold their controls when a method runs, otherwise the first assignment throws a
 * NullReferenceException.
 */
using System.Drawing;
using System.Drawing.Drawing2D;


namespace Personal_TAX
{


    public partial class frmSelfEmployedIncome : frm_Master
    {




        /// <summary>
        /// Applies the darkest of the three schemes. Every control fades from a medium blue, RGB
        /// (90, 132, 204), at its top edge to a deep blue, RGB (24, 58, 141), at its bottom edge.
        /// </summary>
        public void ChangeThemeOffice2003()
        {
            // BackColor is where the gradient starts; in vertical mode it is painted along the top
            // of the control.
            pnl_Buttons.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            // BackColor2 is where the gradient ends, at the bottom edge. Going downward, red falls
            // from 90 to 24, green from 132 to 58 and blue from 204 to 141, so the lower part of
            // each control is clearly darker.
            pnl_Buttons.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            // Vertical mode blends from top to bottom rather than left to right, which puts
            // BackColor above BackColor2.
            pnl_Buttons.Appearance.GradientMode = LinearGradientMode.Vertical;
            // UseBackColor tells the appearance object to paint with the colours set above rather
            // than its default or inherited background. Left false, these assignments would not
            // show.
            pnl_Buttons.Appearance.Options.UseBackColor = true;

            // The same four-line block is repeated for each remaining control, with the same
            // colours. The blocks touch only their own control, so their order does not change the
            // result.
            panelControl10.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl10.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl10.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;

            panelControl2.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl2.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl2.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;

            panelControl9.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl9.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl9.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;

            panelControl8.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl8.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl8.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;

            panelControl1.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl1.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl1.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl1.Appearance.Options.UseBackColor = true;

            panelControl4.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl4.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl4.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;

            panelControl5.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl5.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl5.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;

            panelControl6.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl6.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl6.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;

            panelControl7.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl7.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl7.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;

            panelControl3.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl3.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl3.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;

            panelControl11.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl11.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl11.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl11.Appearance.Options.UseBackColor = true;

            panelControl12.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl12.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl12.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl12.Appearance.Options.UseBackColor = true;

            panelControl13.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl13.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl13.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl13.Appearance.Options.UseBackColor = true;
        }



        /// <summary>
        /// Despite the word Black in its name, this scheme is a light grey one. Every control fades
        /// from near-white, RGB (237, 238, 239), at the top to a light grey, RGB (195, 200, 206),
        /// at the bottom.
        /// </summary>
        public void ChangeThemeOffice2007Black()
        {
            // Start colour of the gradient, painted at the top edge. The three channels are almost
            // equal, so it reads as neutral grey rather than tinted.
            pnl_Buttons.Appearance.BackColor = Color.FromArgb(237, 238, 239);
            // End colour at the bottom edge. Each channel drops by about 40, from 237 to 195 for
            // red, so the shading stays subtle.
            pnl_Buttons.Appearance.BackColor2 = Color.FromArgb(195, 200, 206);
            pnl_Buttons.Appearance.GradientMode = LinearGradientMode.Vertical;
            pnl_Buttons.Appearance.Options.UseBackColor = true;

            // This method lists the same controls as the other two. If a control were left out
            // here, it would keep whatever scheme was applied before this method ran, and the form
            // would show mixed schemes.
            panelControl10.Appearance.BackColor = Color.FromArgb(237, 238, 239);
            panelControl10.Appearance.BackColor2 = Color.FromArgb(195, 200, 206);
            panelControl10.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;

            panelControl2.Appearance.BackColor = Color.FromArgb(237, 238, 239);
            panelControl2.Appearance.BackColor2 = Color.FromArgb(195, 200, 206);
            panelControl2.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;

            panelControl9.Appearance.BackColor = Color.FromArgb(237, 238, 239);
            panelControl9.Appearance.BackColor2 = Color.FromArgb(195, 200, 206);
            panelControl9.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;

            panelControl8.Appearance.BackColor = Color.FromArgb(237, 238, 239);
            panelControl8.Appearance.BackColor2 = Color.FromArgb(195, 200, 206);
            panelControl8.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;

            panelControl1.Appearance.BackColor = Color.FromArgb(237, 238, 239);
            panelControl1.Appearance.BackColor2 = Color.FromArgb(195, 200, 206);
            panelControl1.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl1.Appearance.Options.UseBackColor = true;

            panelControl4.Appearance.BackColor = Color.FromArgb(237, 238, 239);
            panelControl4.Appearance.BackColor2 = Color.FromArgb(195, 200, 206);
            panelControl4.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;

            panelControl5.Appearance.BackColor = Color.FromArgb(237, 238, 239);
            panelControl5.Appearance.BackColor2 = Color.FromArgb(195, 200, 206);
            panelControl5.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;

            panelControl6.Appearance.BackColor = Color.FromArgb(237, 238, 239);
            panelControl6.Appearance.BackColor2 = Color.FromArgb(195, 200, 206);
            panelControl6.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;

            panelControl7.Appearance.BackColor = Color.FromArgb(237, 238, 239);
            panelControl7.Appearance.BackColor2 = Color.FromArgb(195, 200, 206);
            panelControl7.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;

            panelControl3.Appearance.BackColor = Color.FromArgb(237, 238, 239);
            panelControl3.Appearance.BackColor2 = Color.FromArgb(195, 200, 206);
            panelControl3.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;

            panelControl11.Appearance.BackColor = Color.FromArgb(237, 238, 239);
            panelControl11.Appearance.BackColor2 = Color.FromArgb(195, 200, 206);
            panelControl11.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl11.Appearance.Options.UseBackColor = true;

            panelControl12.Appearance.BackColor = Color.FromArgb(237, 238, 239);
            panelControl12.Appearance.BackColor2 = Color.FromArgb(195, 200, 206);
            panelControl12.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl12.Appearance.Options.UseBackColor = true;

            panelControl13.Appearance.BackColor = Color.FromArgb(237, 238, 239);
            panelControl13.Appearance.BackColor2 = Color.FromArgb(195, 200, 206);
            panelControl13.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl13.Appearance.Options.UseBackColor = true;
        }


        /// <summary>
        /// Applies the lightest blue scheme. Every control fades from a very pale blue, RGB (224,
        /// 237, 255), at the top to a somewhat stronger blue, RGB (178, 212, 255), at the bottom.
        /// </summary>
        public void ChangeThemeOffice2007Blue()
        {
            // Start colour at the top edge of the gradient, the palest tone in this scheme.
            pnl_Buttons.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            // End colour at the bottom edge. Blue stays at its maximum of 255 at both ends while
            // red falls from 224 to 178 and green from 237 to 212, so the colour deepens without
            // getting darker overall.
            pnl_Buttons.Appearance.BackColor2 = Color.FromArgb(178, 212, 255);
            pnl_Buttons.Appearance.GradientMode = LinearGradientMode.Vertical;
            pnl_Buttons.Appearance.Options.UseBackColor = true;

            // From here on, each remaining control gets the same four settings with the same two
            // colours as pnl_Buttons above.
            panelControl10.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            panelControl10.Appearance.BackColor2 = Color.FromArgb(178, 212, 255);
            panelControl10.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;

            panelControl2.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            panelControl2.Appearance.BackColor2 = Color.FromArgb(178, 212, 255);
            panelControl2.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;

            panelControl9.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            panelControl9.Appearance.BackColor2 = Color.FromArgb(178, 212, 255);
            panelControl9.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;

            panelControl8.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            panelControl8.Appearance.BackColor2 = Color.FromArgb(178, 212, 255);
            panelControl8.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;

            panelControl1.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            panelControl1.Appearance.BackColor2 = Color.FromArgb(178, 212, 255);
            panelControl1.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl1.Appearance.Options.UseBackColor = true;

            panelControl4.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            panelControl4.Appearance.BackColor2 = Color.FromArgb(178, 212, 255);
            panelControl4.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;

            panelControl5.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            panelControl5.Appearance.BackColor2 = Color.FromArgb(178, 212, 255);
            panelControl5.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;

            panelControl6.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            panelControl6.Appearance.BackColor2 = Color.FromArgb(178, 212, 255);
            panelControl6.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;

            panelControl7.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            panelControl7.Appearance.BackColor2 = Color.FromArgb(178, 212, 255);
            panelControl7.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;

            panelControl3.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            panelControl3.Appearance.BackColor2 = Color.FromArgb(178, 212, 255);
            panelControl3.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;

            panelControl11.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            panelControl11.Appearance.BackColor2 = Color.FromArgb(178, 212, 255);
            panelControl11.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl11.Appearance.Options.UseBackColor = true;

            panelControl12.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            panelControl12.Appearance.BackColor2 = Color.FromArgb(178, 212, 255);
            panelControl12.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl12.Appearance.Options.UseBackColor = true;

            // Last block in the method. panelControl13 is also the last control in the other two
            // methods, so after any of the three calls all fourteen controls carry the same
            // scheme.
            panelControl13.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            panelControl13.Appearance.BackColor2 = Color.FromArgb(178, 212, 255);
            panelControl13.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl13.Appearance.Options.UseBackColor = true;
        }




    }
}
