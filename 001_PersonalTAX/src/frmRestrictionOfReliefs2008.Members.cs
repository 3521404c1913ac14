// Members of frmRestrictionOfReliefs2008 that its pieces use but none declared: the navigation state read by
// frmPTaxDetails, the owner screen, the designer container, and the theme methods CheckTheme calls that no
// 2008 piece held (the same in every year's form; copied from the 2011 form).
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Drawing.Drawing2D;

namespace Personal_TAX
{
    public partial class frmRestrictionOfReliefs2008
    {
        /// <summary>
        /// NoOfLink is an int field with no initializer, so it reads 0 until some handler assigns
        /// it. Being public, any value written to it stays for the life of the form and can be read
        /// from outside between navigation calls.
        /// </summary>
        public int NoOfLink;
        /// <summary>
        /// LinkCount1 and LinkCount2 also start at 0. Nothing in this piece assigns either of them,
        /// so their values come only from the form's other pieces or from outside callers.
        /// </summary>
        public int LinkCount1;
        public int LinkCount2;
        /// <summary>
        /// count starts at 0. This piece neither reads nor writes it, so its meaning rests wholly
        /// on the handlers that assign it.
        /// </summary>
        public int count;
        /// <summary>
        /// boolHome defaults to false. It is per-instance state, so each open copy of the form
        /// keeps its own flag.
        /// </summary>
        public bool boolHome;
        /// <summary>
        /// boolChange defaults to false, so a freshly built form counts as unchanged until
        /// something sets the flag to true.
        /// </summary>
        public bool boolChange;
        /// <summary>
        /// Holds the owning screen and is null until a constructor stores it. Any call made through
        /// it before then throws NullReferenceException. The form only keeps this reference; it
        /// does not create the screen.
        /// </summary>
        private frmPTaxDetails objPTaxDetails;
        /// <summary>
        /// Stays null unless designer code creates a container, and while it is null there is
        /// nothing in it to dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        // From frmRestrictionOfReliefs2011.Themes.cs.
        public void ChangeThemeLilian()
        {
        
            // Lilian runs from (239, 252, 255) at the top to (185, 223, 248) at the bottom, so the
            // gradient darkens downward. Red drops by 54, green by 29 and blue by only 7.
            panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            // Vertical mode makes BackColor the top edge and BackColor2 the bottom edge. Swapping
            // the two colour lines would flip the gradient rather than change its colours.
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // In DevExpress appearances a back colour is applied only when its UseBackColor option
            // is true. Without this line the panel keeps its default look even though both colours
            // were set.
            panelControl10.Appearance.Options.UseBackColor = true;
        
            // Panel 9 gets exactly the values of panel 10. No block reads another panel's
            // settings, so the seven blocks are independent and changing the colour pair means
            // editing all seven copies here.
            panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;
        
            // Panel 8 again uses the Lilian pair, from 239 down to 185 in red.
            panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;
        
            // Panels 5, 6 and 7 come after 8 rather than in number order. The order has no effect,
            // since each block touches only its own panel.
            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;
        
            // Panel 6 gets the same four settings. A typo in one copy would show as a single panel
            // with a different shade from the rest.
            panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;
        
            // Panel 7 is the sixth of the seven panels set in this method.
            panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;
        
            // Panel 11 is set last even though it has the highest number. Like the others, it gets
            // the full set of four properties.
            panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl11.Appearance.Options.UseBackColor = true;
        }

        // From frmRestrictionOfReliefs2011.aspx.cs.
        /// <summary>
        /// Applies one theme by giving the same seven header panels (10, 9, 8, 5, 6, 7 and 11) a
        /// two-colour vertical gradient. Each theme method writes the same four appearance settings
        /// on each panel and nothing else. Calling one theme after another therefore fully replaces
        /// the earlier colours, and the last call wins. A panel added to the header has to be added
        /// to every theme method, or it will keep whichever colours it had before.
        /// </summary>
        public void ChangeThemeLiquidSky()
        {
            // Liquid Sky goes from (234, 252, 255) down to (154, 213, 248). Red falls by 80, green
            // by 39 and blue by 7, a steeper red drop than Lilian's 54.
            panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
            panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
            // The short name LinearGradientMode resolves through the System.Drawing.Drawing2D
            // using directive. It is the same value Lilian writes out in full.
            panelControl10.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;
            // Panel 9 repeats panel 10's Liquid Sky pair unchanged.
            panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
            panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
            panelControl9.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;
            // Panel 8 follows the same pattern, top (234, 252, 255) to bottom (154, 213, 248).
            panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
            panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
            panelControl8.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;
            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
            panelControl5.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;
            panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
            panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
            panelControl6.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;
            // Panel 7 gets the same four settings.
            panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
            panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
            panelControl7.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;
            // Panel 11 closes the list here, just as it does in the Lilian method.
            panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
            panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
            panelControl11.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl11.Appearance.Options.UseBackColor = true;
        
        
        }

        // From frmRestrictionOfReliefs2011.aspx.cs.
        /// <summary>
        /// Same seven panels and the same four settings as the other themes. Only the colour pair
        /// differs.
        /// </summary>
        public void ChangeThemeLondonLiquidSky()
        {
            // London Liquid Sky runs from (237, 240, 253) to (166, 181, 201). Red falls by 71,
            // green by 59 and blue by 52, so all three channels drop by similar amounts. In Liquid
            // Sky, by contrast, blue barely moves.
            panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl10.Appearance.GradientMode = LinearGradientMode.Vertical;
            // If this flag were missing, the London pair set above would have no visible effect on
            // the panel.
            panelControl10.Appearance.Options.UseBackColor = true;
            // Panel 9 copies panel 10's London pair.
            panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl9.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;
            panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl8.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;
            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl5.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;
            panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl6.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;
            panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl7.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;
            // Panel 11 ends the London block with the same four settings as the other six.
            panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl11.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl11.Appearance.Options.UseBackColor = true;
        
        
        }

        // From frmRestrictionOfReliefs2011.aspx.cs.
        /// <summary>
        /// Unlike the other themes, the gradient here gets lighter downward. The top is (155, 193,
        /// 236) and the bottom is (184, 212, 242), so red rises by 29 from top to bottom.
        /// </summary>
        public void ChangeThemeMoneyTwins()
        {
            // Money Twins starts at (155, 193, 236) at the top.
            panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(155, 193, 236);
            // Green rises by 19 and blue by 6 toward the bottom as well, so all three channels
            // grow. The top is the darker end.
            panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(184, 212, 242);
            panelControl10.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;
            // Panel 9 repeats the Money Twins pair unchanged.
            panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(155, 193, 236);
            panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(184, 212, 242);
            panelControl9.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;
            panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(155, 193, 236);
            panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(184, 212, 242);
            panelControl8.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;
            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(155, 193, 236);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(184, 212, 242);
            panelControl5.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;
            panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(155, 193, 236);
            panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(184, 212, 242);
            panelControl6.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;
            panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(155, 193, 236);
            panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(184, 212, 242);
            panelControl7.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;
            // Panel 11 gets the same rising gradient as the other six panels.
            panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(155, 193, 236);
            panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(184, 212, 242);
            panelControl11.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl11.Appearance.Options.UseBackColor = true;
        
        
        }

        // From frmRestrictionOfReliefs2011.aspx.cs.
        /// <summary>
        /// This is the darkest theme. The panels go from a mid blue at the top to a deep blue at
        /// the bottom, so any text drawn on these panels will contrast with it differently than
        /// with the pale themes.
        /// </summary>
        public void ChangeThemeOffice2003()
        {
            // Office 2003 goes from (90, 132, 204) to (24, 58, 141). Red falls by 66, green by 74
            // and blue by 63, so every channel drops sharply.
            panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl10.Appearance.GradientMode = LinearGradientMode.Vertical;
            // Without this flag the dark pair above would not be applied.
            panelControl10.Appearance.Options.UseBackColor = true;
            // Panel 9 copies panel 10's Office 2003 pair.
            panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl9.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;
            panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl8.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;
            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl5.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;
            panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl6.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;
            panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl7.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;
            // Panel 11 receives the last copy of the dark pair.
            panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl11.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl11.Appearance.Options.UseBackColor = true;
        
        
        }

        // From frmRestrictionOfReliefs2011.aspx.cs.
        /// <summary>
        /// This applies a light grey gradient to the same seven panels, despite the theme name.
        /// </summary>
        public void ChangeThemeOffice2007Black()
        {
            // The top (237, 238, 239) and bottom (195, 200, 206) keep their channels within a few
            // units of each other. The gradient therefore stays near neutral, falling by 42, 38
            // and 33.
            panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            panelControl10.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;
            // Panel 9 repeats the grey pair.
            panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            panelControl9.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;
            panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            panelControl8.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;
            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            panelControl5.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;
            panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            panelControl6.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;
            panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            panelControl7.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;
            // Panel 11 ends the grey block with the same four settings.
            panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            panelControl11.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl11.Appearance.Options.UseBackColor = true;
        
        
        }

        // From frmRestrictionOfReliefs2011.aspx.cs.
        /// <summary>
        /// This applies a pale blue gradient to the same seven panels.
        /// </summary>
        public void ChangeThemeOffice2007Blue()
        {
            // Office 2007 Blue goes from (224, 237, 255) to (178, 212, 255). Blue stays at 255
            // while red falls by 46 and green by 25, so the bottom edge is a more saturated blue
            // than the top.
            panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            panelControl10.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;
            // Panel 9 copies panel 10's pale blue pair.
            panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            panelControl9.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;
            panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            panelControl8.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;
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
            // Panel 11 is the last panel. After this block all seven panels hold the Office 2007
            // Blue colours.
            panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            panelControl11.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl11.Appearance.Options.UseBackColor = true;
        
        
        }

    }
}
