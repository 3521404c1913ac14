/*
 * Holds two colour schemes for the form's panels, written as two public methods of the form. Each
 * method visits the same eighteen DevExpress panels and writes four appearance values into each: a
 * top colour, a bottom colour, a vertical gradient mode and the flag that turns on custom back
 * colours. The methods share no state beyond those panels' Appearance objects, so whichever method
 * ran last decides what every panel shows. Neither method reads any existing setting, and neither
 * must be called before the other.
 */
using DevExpress.LookAndFeel;
using DevExpress.UserSkins;
using DevExpress.XtraEditors;
using System.Drawing.Drawing2D;

namespace Personal_TAX {
    public partial class frmSelfEmployedIncome2010 : frm_Master {

        /// <summary>
        /// Gives every panel on this screen the blue vertical gradient. This method must set
        /// exactly the same eighteen panels as ChangeThemeOffice2007Silver: pnl_Buttons and
        /// panelControl1 to panelControl17. A panel missing from either list keeps the other
        /// theme's colours after a switch. Each panel gets all four appearance settings, so calling
        /// this after the silver method fully replaces that theme without a reset. Calling it twice
        /// is harmless.
        /// </summary>
        public void ChangeThemeOffice2007Blue() {
            // With a vertical gradient, BackColor is the top edge and BackColor2 the bottom. The
            // panel fades from light blue (224, 237, 255) down to a deeper blue (178, 212, 255).
            // Red drops by 46 and green by 25, while blue stays at 255.
            pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            // The two colours are written out literally in every block rather than held in a
            // shared field. Changing the blue shade therefore means editing all eighteen BackColor
            // and BackColor2 pairs in this method. Halfway down a panel the blend is about (201,
            // 225, 255): red is (224 + 178) / 2 = 201 and green is (237 + 212) / 2 = 224.5.
            pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            // Vertical, from System.Drawing.Drawing2D, makes the colour change from top to bottom
            // only. LinearGradientMode.Horizontal would run the same two colours left to right,
            // and the two diagonal modes would run them corner to corner.
            pnl_Buttons.Appearance.GradientMode = LinearGradientMode.Vertical;
            // Without UseBackColor, the DevExpress panel ignores BackColor and BackColor2 and
            // paints from the active skin. This flag is what makes the gradient show instead of
            // the skin background.
            pnl_Buttons.Appearance.Options.UseBackColor = true;
            // From here on, every panel repeats the same four-line block used for pnl_Buttons. The
            // blocks do not read one another, so one block can be moved or removed without
            // changing how any other panel is painted.
            panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            panelControl10.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;
            panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            panelControl2.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;
            panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            panelControl9.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;
            panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            panelControl8.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;
            panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            panelControl1.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl1.Appearance.Options.UseBackColor = true;
            panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            panelControl4.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;
            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            panelControl5.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;
            panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            panelControl6.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;
            panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            panelControl7.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;
            panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            panelControl3.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;
            // panelControl11 to panelControl17 follow in numeric order here. The silver method
            // visits 14, 15 and 16 in reverse, which changes nothing on screen.
            panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            panelControl11.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl11.Appearance.Options.UseBackColor = true;
            panelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            panelControl12.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            panelControl12.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl12.Appearance.Options.UseBackColor = true;
            panelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            panelControl13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            panelControl13.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl13.Appearance.Options.UseBackColor = true;
            panelControl14.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            panelControl14.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            panelControl14.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl14.Appearance.Options.UseBackColor = true;
            panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            panelControl15.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl15.Appearance.Options.UseBackColor = true;
            panelControl16.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            panelControl16.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            panelControl16.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl16.Appearance.Options.UseBackColor = true;
            // panelControl17 is the last panel either method touches. A panel added to the form
            // but listed in neither method gets none of these colours, gradient or flag settings
            // from either theme.
            panelControl17.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            panelControl17.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            panelControl17.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl17.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// Silver counterpart of ChangeThemeOffice2007Blue. Its panel list must stay in step with
        /// that method. The panels are listed in a different order here, which has no effect
        /// because each panel's settings are independent. Compare the two lists by name, not by
        /// position, when adding or removing a panel.
        /// </summary>
        public void ChangeThemeOffice2007Silver() {
            // The top colour (244, 247, 247) fades to (221, 226, 233) at the bottom. The channels
            // darken by 23, 21 and 14, so the bottom edge is slightly bluer than the top.
            pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 247, 247);
            // Halfway down a panel the silver blend is about (233, 237, 240): (244 + 221) / 2 =
            // 232.5, (247 + 226) / 2 = 236.5 and (247 + 233) / 2 = 240. Compared with the blue top
            // of (224, 237, 255), the silver top is higher in red and lower in blue, so a switch
            // between the themes shows on every panel.
            pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(221, 226, 233);
            // The vertical mode is set again even though the blue method sets the same mode. This
            // lets the silver method give the same result whether or not the blue method ran
            // before it.
            pnl_Buttons.Appearance.GradientMode = LinearGradientMode.Vertical;
            // The flag is set again for the same reason. If this method runs first, nothing else
            // shown here turns the flag on for this panel.
            pnl_Buttons.Appearance.Options.UseBackColor = true;
            panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 247, 247);
            panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(221, 226, 233);
            panelControl10.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;
            panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 247, 247);
            panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(221, 226, 233);
            panelControl2.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;
            // Here the silver order departs from the blue one. After panelControl2 it visits 7, 6,
            // 5, 4, 1, 8, 9, which is the exact reverse of the blue order 9, 8, 1, 4, 5, 6, 7.
            panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 247, 247);
            panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(221, 226, 233);
            panelControl7.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;
            panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 247, 247);
            panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(221, 226, 233);
            panelControl6.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;
            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 247, 247);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(221, 226, 233);
            panelControl5.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;
            panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 247, 247);
            panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(221, 226, 233);
            panelControl4.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;
            panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 247, 247);
            panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(221, 226, 233);
            panelControl1.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl1.Appearance.Options.UseBackColor = true;
            panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 247, 247);
            panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(221, 226, 233);
            panelControl8.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;
            panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 247, 247);
            panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(221, 226, 233);
            panelControl9.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;
            // panelControl3, and then panelControl11 to panelControl13, take the same positions in
            // this list as they do in the blue method.
            panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 247, 247);
            panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(221, 226, 233);
            panelControl3.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;
            panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 247, 247);
            panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(221, 226, 233);
            panelControl11.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl11.Appearance.Options.UseBackColor = true;
            panelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 247, 247);
            panelControl12.Appearance.BackColor2 = System.Drawing.Color.FromArgb(221, 226, 233);
            panelControl12.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl12.Appearance.Options.UseBackColor = true;
            panelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 247, 247);
            panelControl13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(221, 226, 233);
            panelControl13.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl13.Appearance.Options.UseBackColor = true;
            // Here 16, 15 and 14 are visited in reverse, against 14, 15, 16 in the blue method.
            // panelControl15 still lands in the same position in both lists.
            panelControl16.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 247, 247);
            panelControl16.Appearance.BackColor2 = System.Drawing.Color.FromArgb(221, 226, 233);
            panelControl16.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl16.Appearance.Options.UseBackColor = true;
            panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 247, 247);
            panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(221, 226, 233);
            panelControl15.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl15.Appearance.Options.UseBackColor = true;
            panelControl14.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 247, 247);
            panelControl14.Appearance.BackColor2 = System.Drawing.Color.FromArgb(221, 226, 233);
            panelControl14.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl14.Appearance.Options.UseBackColor = true;
            // After this last block, all eighteen panels carry the silver values in all four
            // settings. Nothing written by the blue method remains on them.
            panelControl17.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 247, 247);
            panelControl17.Appearance.BackColor2 = System.Drawing.Color.FromArgb(221, 226, 233);
            panelControl17.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl17.Appearance.Options.UseBackColor = true;
        }
    }
}
