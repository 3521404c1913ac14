// Members of frmRestrictionOfReliefs2011 that its pieces use but none declared: the navigation state read by
// frmPTaxDetails, the owner screen, the designer container, and the handlers and helpers that stand in the neighbouring years' forms
// (theme methods from the 2009 form; theme selection, spouse columns, year locking, totals and edit handlers from
// the 2012 form, whose boxes are the 2011 ones plus the S.823A row, left out here).
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Drawing.Drawing2D;

namespace Personal_TAX
{
    public partial class frmRestrictionOfReliefs2011
    {
        /// <summary>
        /// Public counters with no initialiser, so each starts at 0 when the form is built. As
        /// public fields rather than properties, they can be set by any code that holds the form.
        /// Nothing in their declaration limits their range or checks the values written to them.
        /// </summary>
        public int NoOfLink;
        public int LinkCount1;
        public int LinkCount2;
        public int count;
        /// <summary>
        /// Both flags start as false. As plain public fields they raise no change notification, so
        /// a reader sees only the value last assigned at the moment it looks. Two readers that look
        /// at different times can therefore see different states.
        /// </summary>
        public bool boolHome;
        public bool boolChange;
        /// <summary>
        /// The reference starts as null. Any member that uses it has to run after something assigns
        /// it, or the call fails with a NullReferenceException.
        /// </summary>
        private frmPTaxDetails objPTaxDetails;
        /// <summary>
        /// Set to null explicitly, so it stays empty until a component container is assigned. Code
        /// that disposes the form's components has to test it for null first.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        // From frmRestrictionOfReliefs2009.SpouseDisabled.cs.
        public void ChangeThemeAsphaltWorld()
        {
            // Asphalt World uses a light vertical fade, from almost white at the top (250, 250,
            // 250) to light grey at the bottom (224, 224, 224). Every panel gets the same four
            // settings in the same order. Adding a panel to this theme means copying all four
            // lines, not just the two colours, or the new panel keeps its skin look.
            this.panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;
            this.panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;
            this.panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;
            // This is the only theme method in this file that also changes label text, setting
            // seven labels to black. Black, Stardust, Style3D, UltraFlat and Xmas 2008 Blue leave
            // those labels alone. If one of them is applied after this method, the labels stay
            // black.
            this.label108.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label158.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label195.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label224.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label211.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label232.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label244.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
        }

        // From frmRestrictionOfReliefs2009.SpouseDisabled.cs.
        public void ChangeThemeBlack()
        {
            // The Black theme fades from a dark grey top (102, 102, 102) to a mid grey bottom
            // (156, 156, 156). Only panels change here. Labels keep whatever colour they last had,
            // so labels set to black by an earlier Asphalt World call stay black on these darker
            // panels.
            this.panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;
            this.panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;
            this.panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;
        }

        // From frmRestrictionOfReliefs2009.ChangeThemeStardust.cs.
        /// <summary>
        /// Each theme method paints the same seven panels with a vertical two-colour gradient.
        /// UseBackColor must be set, or the appearance colours are ignored in favour of the skin.
        /// </summary>
        public void ChangeThemeStardust()
        {
           // The System.Byte casts change nothing. Each value already lies in 0 to 255 and is
           // widened back to int for FromArgb, and the three-argument overload sets alpha to 255,
           // fully opaque. The fade runs from a mid blue-grey top (154, 170, 212) to a near-white
           // bottom (251, 252, 253).
           this.panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(154)), ((System.Byte)(170)), ((System.Byte)(212)));
           this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(251)), ((System.Byte)(252)), ((System.Byte)(253)));
           this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
           this.panelControl10.Appearance.Options.UseBackColor = true;
           this.panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(154)), ((System.Byte)(170)), ((System.Byte)(212)));
           this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(251)), ((System.Byte)(252)), ((System.Byte)(253)));
           this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
           this.panelControl9.Appearance.Options.UseBackColor = true;
           this.panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(154)), ((System.Byte)(170)), ((System.Byte)(212)));
           this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(251)), ((System.Byte)(252)), ((System.Byte)(253)));
           this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
           this.panelControl8.Appearance.Options.UseBackColor = true;
           this.panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(154)), ((System.Byte)(170)), ((System.Byte)(212)));
           this.panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(251)), ((System.Byte)(252)), ((System.Byte)(253)));
           this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
           this.panelControl5.Appearance.Options.UseBackColor = true;
           this.panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(154)), ((System.Byte)(170)), ((System.Byte)(212)));
           this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(251)), ((System.Byte)(252)), ((System.Byte)(253)));
           this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
           this.panelControl6.Appearance.Options.UseBackColor = true;
           this.panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(154)), ((System.Byte)(170)), ((System.Byte)(212)));
           this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(251)), ((System.Byte)(252)), ((System.Byte)(253)));
           this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
           this.panelControl7.Appearance.Options.UseBackColor = true;
           this.panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(154)), ((System.Byte)(170)), ((System.Byte)(212)));
           this.panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(251)), ((System.Byte)(252)), ((System.Byte)(253)));
           this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
           this.panelControl11.Appearance.Options.UseBackColor = true;
        }

        // From frmRestrictionOfReliefs2009.ChangeThemeStardust.cs.
        /// <summary>
        /// Uses the same colour pair as ChangeThemeUltraFlat. A change to one should be matched in
        /// the other if the two are to look the same.
        /// </summary>
        public void ChangeThemeStyle3D()
        {
            // Style3D fades from a mid blue top (90, 132, 204) down to a deep blue bottom (24, 58,
            // 141). The colour darkens towards the bottom, the reverse of the light themes, which
            // start pale and get darker.
            this.panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(90)), ((System.Byte)(132)), ((System.Byte)(204)));
            this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(24)), ((System.Byte)(58)), ((System.Byte)(141)));
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;
            this.panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(90)), ((System.Byte)(132)), ((System.Byte)(204)));
            this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(24)), ((System.Byte)(58)), ((System.Byte)(141)));
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(90)), ((System.Byte)(132)), ((System.Byte)(204)));
            this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(24)), ((System.Byte)(58)), ((System.Byte)(141)));
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;
            this.panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(90)), ((System.Byte)(132)), ((System.Byte)(204)));
            this.panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(24)), ((System.Byte)(58)), ((System.Byte)(141)));
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(90)), ((System.Byte)(132)), ((System.Byte)(204)));
            this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(24)), ((System.Byte)(58)), ((System.Byte)(141)));
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(90)), ((System.Byte)(132)), ((System.Byte)(204)));
            this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(24)), ((System.Byte)(58)), ((System.Byte)(141)));
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(90)), ((System.Byte)(132)), ((System.Byte)(204)));
            this.panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(24)), ((System.Byte)(58)), ((System.Byte)(141)));
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;
        }

        // From frmRestrictionOfReliefs2009.ChangeThemeStardust.cs.
        public void ChangeThemeUltraFlat()
        {
            // Each statement matches its Style3D counterpart exactly. Moving between the "Style3D"
            // and "UltraFlat" skin names therefore leaves the panels looking the same, and only
            // the CheckTheme case label that leads here differs.
            this.panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(90)), ((System.Byte)(132)), ((System.Byte)(204)));
            this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(24)), ((System.Byte)(58)), ((System.Byte)(141)));
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;
            this.panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(90)), ((System.Byte)(132)), ((System.Byte)(204)));
            this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(24)), ((System.Byte)(58)), ((System.Byte)(141)));
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(90)), ((System.Byte)(132)), ((System.Byte)(204)));
            this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(24)), ((System.Byte)(58)), ((System.Byte)(141)));
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;
            this.panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(90)), ((System.Byte)(132)), ((System.Byte)(204)));
            this.panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(24)), ((System.Byte)(58)), ((System.Byte)(141)));
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(90)), ((System.Byte)(132)), ((System.Byte)(204)));
            this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(24)), ((System.Byte)(58)), ((System.Byte)(141)));
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(90)), ((System.Byte)(132)), ((System.Byte)(204)));
            this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(24)), ((System.Byte)(58)), ((System.Byte)(141)));
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(90)), ((System.Byte)(132)), ((System.Byte)(204)));
            this.panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(24)), ((System.Byte)(58)), ((System.Byte)(141)));
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;
        }

        // From frmRestrictionOfReliefs2009.ChangeThemeStardust.cs.
        /// <summary>
        /// Light blue gradient, applied to the same seven panels as the other themes.
        /// </summary>
        public void ChangeThemeXmas2008Blue()
        {
            // Xmas 2008 Blue fades from pale blue at the top (224, 237, 255) to a stronger blue at
            // the bottom (181, 213, 255). Blue stays at 255 in both colours, so only the red and
            // green channels fall as the gradient goes down.
            this.panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(237)), ((System.Byte)(255)));
            this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(181)), ((System.Byte)(213)), ((System.Byte)(255)));
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;
            this.panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(237)), ((System.Byte)(255)));
            this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(181)), ((System.Byte)(213)), ((System.Byte)(255)));
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(237)), ((System.Byte)(255)));
            this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(181)), ((System.Byte)(213)), ((System.Byte)(255)));
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;
            this.panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(237)), ((System.Byte)(255)));
            this.panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(181)), ((System.Byte)(213)), ((System.Byte)(255)));
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(237)), ((System.Byte)(255)));
            this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(181)), ((System.Byte)(213)), ((System.Byte)(255)));
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(237)), ((System.Byte)(255)));
            this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(181)), ((System.Byte)(213)), ((System.Byte)(255)));
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(237)), ((System.Byte)(255)));
            this.panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(181)), ((System.Byte)(213)), ((System.Byte)(255)));
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;
        }

        // From frmRestrictionOfReliefs2012.SpouseDisabled.cs.
        /// <summary>
        /// Applies the colour set for the current skin name. It only sets properties and never
        /// resets them. Calling it again after the skin changes layers the new colours over the old
        /// ones, and every colour a theme method sets is overwritten.
        /// </summary>
        private void CheckTheme()
        {
            // The match is exact and case-sensitive, so the strings must equal the skin names
            // character for character, including spaces. A null name in a C# string switch raises
            // no exception and falls through to default.
            switch (BriteRel.ThemeSkinName)
            {
                // Every case ends in break, so a single call runs one theme method, or none when
                // the default case is hit. Because the switch compares whole strings, a label's
                // position in the list has no effect on which case is chosen.
                case "The Asphalt World":
                    ChangeThemeAsphaltWorld();
                    break;
                case "Black":
                    ChangeThemeBlack();
                    break;
                case "Blue":
                    ChangeThemeBlue();
                    break;
                case "Caramel":
                    ChangeThemeCaramel();
                    break;
                case "Coffee":
                    // The "Coffee" skin calls ChangeThemeCoffie; the method name is spelled
                    // differently from the case label.
                    ChangeThemeCoffie();
                    break;
                case "Flat":
                    ChangeThemeFlat();
                    break;
                case "Glass Oceans":
                    ChangeThemeGlassOceans();
                    break;
                case "iMaginary":
                    ChangeThemeiMaginary();
                    break;
                case "Lilian":
                    ChangeThemeLilian();
                    break;
                case "Liquid Sky":
                    ChangeThemeLiquidSky();
                    break;
                // A good test of exact matching: "London Liquid Sky" reaches only this case and
                // never the "Liquid Sky" case above, even though it contains those words. Likewise
                // "Liquid Sky " with a trailing space matches neither and falls to default.
                case "London Liquid Sky":
                    ChangeThemeLondonLiquidSky();
                    break;
                case "Money Twins":
                    ChangeThemeMoneyTwins();
                    break;
                // "Office2003" has no space, unlike the "Office 2007 ..." labels that follow. Each
                // label must match the skin name exactly as stored.
                case "Office2003":
                    ChangeThemeOffice2003();
                    break;
                case "Office 2007 Black":
                    ChangeThemeOffice2007Black();
                    break;
                case "Office 2007 Blue":
                    ChangeThemeOffice2007Blue();
                    break;
                case "Office 2007 Silver":
                    ChangeThemeOffice2007Silver();
                    break;
                // These three cases come after the Office ones, but their order makes no
                // difference. A string switch jumps to the single label equal to the skin name,
                // wherever that label sits in the list.
                case "Stardust":
                    ChangeThemeStardust();
                    break;
                case "Xmas 2008 Blue":
                    ChangeThemeXmas2008Blue();
                    break;
                case "Style3D":
                    ChangeThemeStyle3D();
                    break;
                case "UltraFlat":
                    ChangeThemeUltraFlat();
                    break;
                // An unknown or empty skin name changes nothing. The panels and labels keep their
                // designer colours or whatever an earlier theme call left on them.
                default:
                    break;
            }
        }

        // From frmRestrictionOfReliefs2012.SpouseDisabled.cs.
        /// <summary>
        /// Turns off editing of every current-year spouse field at once, so the spouse column can't
        /// be partly editable. The control list must match SpouseEnabled exactly. A field added to
        /// one method and not the other stays stuck in whichever state was last set. Setting
        /// Enabled to false only stops user input. Values already in the boxes are kept and can
        /// still be read and written from code.
        /// </summary>
        private void SpouseDisabled()
        {
            // The order of these assignments has no effect on the result. What matters is that
            // each control here also appears in SpouseEnabled. The two lists hold the same 104
            // controls in the same order, ending with the employment investment relief box.
            txt_adjustedincomespouse_cy.Enabled = false;
            txt_aggspecifiedreliefspouse_cy.Enabled = false;
            txt_wdaconvalhomeusedspouse_cy.Enabled = false;
            txt_wdaholidaycampusedspouse_cy.Enabled = false;
            txt_wdahospitalusedspouse_cy.Enabled = false;
            txt_wdahotelusedspouse_cy.Enabled = false;
            txt_wdamentalcareusedspouse_cy.Enabled = false;
            txt_wdanursinghomeusedspouse_cy.Enabled = false;
            txt_wdaresidunitusedspouse_cy.Enabled = false;
            txt_wdasportinjclinusedspouse_cy.Enabled = false;
            txt_besreliefspouse_cy.Enabled = false;
            txt_carparkcapallspouse_cy.Enabled = false;
            txt_carryfwdexcessrelspouse_cy.Enabled = false;
            txt_carryfwdlossspouse_cy.Enabled = false;
            txt_childcarespouse_cy.Enabled = false;
            txt_clawbackreliefspouse_cy.Enabled = false;
            txt_custhsecapallspouse_cy.Enabled = false;
            txt_custhsedblrentspouse_cy.Enabled = false;
            txt_donatapprovbodiesspouse_cy.Enabled = false;
            txt_donatsportspouse_cy.Enabled = false;
            txt_entareacapallspouse_cy.Enabled = false;
            txt_exbookusedspouse_cy.Enabled = false;
            txt_exincpatentusedspouse_cy.Enabled = false;
            txt_exminingusedsec143spouse_cy.Enabled = false;
            txt_exminingusedspouse_cy.Enabled = false;
            txt_exmusicalusedspouse_cy.Enabled = false;
            txt_expaintingusedspouse_cy.Enabled = false;
            txt_expatentusedspouse_cy.Enabled = false;
            txt_explayusedspouse_cy.Enabled = false;
            txt_exprofwoodlandusedspouse_cy.Enabled = false;
            txt_exsculptureusedspouse_cy.Enabled = false;
            txt_greyhoundfeeusedspouse_cy.Enabled = false;
            txt_investfilmspouse_cy.Enabled = false;
            txt_lessorsreliefspouse_cy.Enabled = false;
            txt_maxreliefallowspouse_cy.Enabled = false;
            txt_midshannonacccapallspouse_cy.Enabled = false;
            txt_midshannoncapallspouse_cy.Enabled = false;
            txt_otherurbandblrentspouse_cy.Enabled = false;
            txt_otherurbanrenewalspouse_cy.Enabled = false;
            txt_overshopcapallspouse_cy.Enabled = false;
            txt_parkridefaccapallspouse_cy.Enabled = false;
            txt_parkrideschcapallspouse_cy.Enabled = false;
            txt_qualareasacccapallspouse_cy.Enabled = false;
            txt_qualresacccapallspouse_cy.Enabled = false;
            txt_qualrescapallspouse_cy.Enabled = false;
            txt_qualresdblrentallspouse_cy.Enabled = false;
            txt_qualruralacccapallspouse_cy.Enabled = false;
            txt_qualruralcapallspouse_cy.Enabled = false;
            // Several boxes in this list are outputs rather than inputs: this one, recalculated
            // income, the t, s and y computation boxes and the threshold amount. calculate and
            // CalculatrThresholdamount keep filling them while they are greyed out, so the spouse
            // column goes on showing current figures.
            txt_recalctaxableincomespouse_cy.Enabled = false;
            txt_taxableincome2anotapplyspouse_cy.Enabled = false;
            txt_reliefcaseivlossspouse_cy.Enabled = false;
            txt_reliefcasevlossspouse_cy.Enabled = false;
            txt_relintpdaqcompextspouse_cy.Enabled = false;
            txt_relintpdaqpshipspouse_cy.Enabled = false;
            txt_repaymenttaxusedspouse_cy.Enabled = false;
            txt_repaytaxreflossextspouse_cy.Enabled = false;
            txt_repaytaxreflossspouse_cy.Enabled = false;
            txt_rfflpgaintax23spouse_cy.Enabled = false;
            txt_rfflppayttax20spouse_cy.Enabled = false;
            txt_rfflppayttax23spouse_cy.Enabled = false;
            txt_rfoffshoregaintax23spouse_cy.Enabled = false;
            txt_rfoffshorepayttax20spouse_cy.Enabled = false;
            txt_rfoffshorepayttax23spouse_cy.Enabled = false;
            txt_ringfencedirtspouse_cy.Enabled = false;
            txt_ringfenceeudirtspouse_cy.Enabled = false;
            txt_sigbuildingspouse_cy.Enabled = false;
            txt_stallionfeeusedspouse_cy.Enabled = false;
            txt_recalculatedincomespouse_cy.Enabled = false;
            txt_taxableincomespouse_cy.Enabled = false;
            txt_taxingtradeusedspouse_cy.Enabled = false;
            txt_taxliabsect485spouse_cy.Enabled = false;
            txt_tcomputationspouse_cy.Enabled = false;
            txt_templebaracccapallspouse_cy.Enabled = false;
            txt_templebarcapallspouse_cy.Enabled = false;
            txt_templebardblrentspouse_cy.Enabled = false;
            txt_terminallosssspouse_cy.Enabled = false;
            txt_thirdlevelspouse_cy.Enabled = false;
            txt_thresholdamtringfencespouse_cy.Enabled = false;
            txt_scomputationspouse_cy.Enabled = false;
            txt_totalcapallusedspouse_cy.Enabled = false;
            txt_totalringfencespouse_cy.Enabled = false;
            txt_caltotalringfencespouse_cy.Enabled = false;
            txt_townrenewacccapallspouse_cy.Enabled = false;
            txt_townrenewcapallspouse_cy.Enabled = false;
            txt_urbrenewacccapallspouse_cy.Enabled = false;
            txt_urbrenewcapallusedspouse_cy.Enabled = false;
            txt_urbrenewdblrentallspouse_cy.Enabled = false;
            txt_woodlandfeeusedspouse_cy.Enabled = false;
            txt_ycomputationspouse_cy.Enabled = false;
            // This control has no _cy suffix but belongs to the same spouse set, so it is switched
            // together with the others and must stay in both lists.
            txt_excessreliefspouse.Enabled = false;
            txt_ringfencedirtsec256spouse_cy.Enabled = false;
            txt_relintpdaqcompspouse_cy.Enabled = false;
            txt_wdaspecialpallspouse_cy.Enabled = false;
            txt_wdaindbuildingusedspouse_cy.Enabled = false;
            txt_bahotelusedspouse_cy.Enabled = false;
            txt_banursinghomeusedspouse_cy.Enabled = false;
            txt_baresidunitusedspouse_cy.Enabled = false;
            txt_baconvalhomeusedspouse_cy.Enabled = false;
            txt_bahospitalusedspouse_cy.Enabled = false;
            txt_basportinjclinusedspouse_cy.Enabled = false;
            txt_bamentalcareusedspouse_cy.Enabled = false;
            txt_baspecialballspouse_cy.Enabled = false;
            txt_baholidaycampusedspouse_cy.Enabled = false;
            txt_empinvestrelspouse_cy.Enabled = false;
        }

        // From frmRestrictionOfReliefs2012.SpouseDisabled.cs.
        /// <summary>
        /// Mirror of SpouseDisabled: the same controls in the same order, each set to true. Keeping
        /// both lists line-for-line identical makes a missing entry easy to spot when comparing
        /// them.
        /// </summary>
        private void SpouseEnabled()
        {
            // Turning the boxes back on recomputes nothing. The figures shown are the ones last
            // written by calculate, CalculatrThresholdamount and the Leave handlers, and they only
            // change when one of those runs again.
            txt_adjustedincomespouse_cy.Enabled = true;
            txt_aggspecifiedreliefspouse_cy.Enabled = true;
            txt_wdaconvalhomeusedspouse_cy.Enabled = true;
            txt_wdaholidaycampusedspouse_cy.Enabled = true;
            txt_wdahospitalusedspouse_cy.Enabled = true;
            txt_wdahotelusedspouse_cy.Enabled = true;
            txt_wdamentalcareusedspouse_cy.Enabled = true;
            txt_wdanursinghomeusedspouse_cy.Enabled = true;
            txt_wdaresidunitusedspouse_cy.Enabled = true;
            txt_wdasportinjclinusedspouse_cy.Enabled = true;
            txt_besreliefspouse_cy.Enabled = true;
            txt_carparkcapallspouse_cy.Enabled = true;
            txt_carryfwdexcessrelspouse_cy.Enabled = true;
            txt_carryfwdlossspouse_cy.Enabled = true;
            txt_childcarespouse_cy.Enabled = true;
            txt_clawbackreliefspouse_cy.Enabled = true;
            txt_custhsecapallspouse_cy.Enabled = true;
            txt_custhsedblrentspouse_cy.Enabled = true;
            txt_donatapprovbodiesspouse_cy.Enabled = true;
            txt_donatsportspouse_cy.Enabled = true;
            txt_entareacapallspouse_cy.Enabled = true;
            txt_exbookusedspouse_cy.Enabled = true;
            txt_exincpatentusedspouse_cy.Enabled = true;
            txt_exminingusedsec143spouse_cy.Enabled = true;
            txt_exminingusedspouse_cy.Enabled = true;
            txt_exmusicalusedspouse_cy.Enabled = true;
            txt_expaintingusedspouse_cy.Enabled = true;
            txt_expatentusedspouse_cy.Enabled = true;
            txt_explayusedspouse_cy.Enabled = true;
            txt_exprofwoodlandusedspouse_cy.Enabled = true;
            txt_exsculptureusedspouse_cy.Enabled = true;
            txt_greyhoundfeeusedspouse_cy.Enabled = true;
            txt_investfilmspouse_cy.Enabled = true;
            txt_lessorsreliefspouse_cy.Enabled = true;
            txt_maxreliefallowspouse_cy.Enabled = true;
            txt_midshannonacccapallspouse_cy.Enabled = true;
            txt_midshannoncapallspouse_cy.Enabled = true;
            txt_otherurbandblrentspouse_cy.Enabled = true;
            txt_otherurbanrenewalspouse_cy.Enabled = true;
            txt_overshopcapallspouse_cy.Enabled = true;
            txt_parkridefaccapallspouse_cy.Enabled = true;
            txt_parkrideschcapallspouse_cy.Enabled = true;
            txt_qualareasacccapallspouse_cy.Enabled = true;
            txt_qualresacccapallspouse_cy.Enabled = true;
            txt_qualrescapallspouse_cy.Enabled = true;
            txt_qualresdblrentallspouse_cy.Enabled = true;
            txt_qualruralacccapallspouse_cy.Enabled = true;
            txt_qualruralcapallspouse_cy.Enabled = true;
            txt_recalctaxableincomespouse_cy.Enabled = true;
            txt_taxableincome2anotapplyspouse_cy.Enabled = true;
            txt_reliefcaseivlossspouse_cy.Enabled = true;
            txt_reliefcasevlossspouse_cy.Enabled = true;
            txt_relintpdaqcompextspouse_cy.Enabled = true;
            txt_relintpdaqpshipspouse_cy.Enabled = true;
            txt_repaymenttaxusedspouse_cy.Enabled = true;
            txt_repaytaxreflossextspouse_cy.Enabled = true;
            txt_repaytaxreflossspouse_cy.Enabled = true;
            txt_rfflpgaintax23spouse_cy.Enabled = true;
            txt_rfflppayttax20spouse_cy.Enabled = true;
            txt_rfflppayttax23spouse_cy.Enabled = true;
            txt_rfoffshoregaintax23spouse_cy.Enabled = true;
            txt_rfoffshorepayttax20spouse_cy.Enabled = true;
            txt_rfoffshorepayttax23spouse_cy.Enabled = true;
            txt_ringfencedirtspouse_cy.Enabled = true;
            txt_ringfenceeudirtspouse_cy.Enabled = true;
            txt_sigbuildingspouse_cy.Enabled = true;
            txt_stallionfeeusedspouse_cy.Enabled = true;
            txt_recalculatedincomespouse_cy.Enabled = true;
            txt_taxableincomespouse_cy.Enabled = true;
            txt_taxingtradeusedspouse_cy.Enabled = true;
            txt_taxliabsect485spouse_cy.Enabled = true;
            txt_tcomputationspouse_cy.Enabled = true;
            txt_templebaracccapallspouse_cy.Enabled = true;
            txt_templebarcapallspouse_cy.Enabled = true;
            txt_templebardblrentspouse_cy.Enabled = true;
            txt_terminallosssspouse_cy.Enabled = true;
            txt_thirdlevelspouse_cy.Enabled = true;
            txt_thresholdamtringfencespouse_cy.Enabled = true;
            txt_scomputationspouse_cy.Enabled = true;
            txt_totalcapallusedspouse_cy.Enabled = true;
            txt_totalringfencespouse_cy.Enabled = true;
            txt_caltotalringfencespouse_cy.Enabled = true;
            txt_townrenewacccapallspouse_cy.Enabled = true;
            txt_townrenewcapallspouse_cy.Enabled = true;
            txt_urbrenewacccapallspouse_cy.Enabled = true;
            txt_urbrenewcapallusedspouse_cy.Enabled = true;
            txt_urbrenewdblrentallspouse_cy.Enabled = true;
            txt_woodlandfeeusedspouse_cy.Enabled = true;
            txt_ycomputationspouse_cy.Enabled = true;
            txt_excessreliefspouse.Enabled = true;
            txt_ringfencedirtsec256spouse_cy.Enabled = true;
            txt_relintpdaqcompspouse_cy.Enabled = true;
            txt_wdaspecialpallspouse_cy.Enabled = true;
            txt_wdaindbuildingusedspouse_cy.Enabled = true;
            txt_bahotelusedspouse_cy.Enabled = true;
            txt_banursinghomeusedspouse_cy.Enabled = true;
            txt_baresidunitusedspouse_cy.Enabled = true;
            txt_baconvalhomeusedspouse_cy.Enabled = true;
            txt_bahospitalusedspouse_cy.Enabled = true;
            txt_basportinjclinusedspouse_cy.Enabled = true;
            txt_bamentalcareusedspouse_cy.Enabled = true;
            txt_baspecialballspouse_cy.Enabled = true;
            txt_baholidaycampusedspouse_cy.Enabled = true;
            // Keep these last entries paired with the matching lines in SpouseDisabled. Entries
            // added at the end of one list are the ones most easily left out of the other.
            txt_empinvestrelspouse_cy.Enabled = true;
        }

        // From frmRestrictionOfReliefs2012.ChangeThemeOffice2007Silver.cs.
        private void txt_stallionfeeusedself_cy_Leave(object sender, EventArgs e)
        {
            // The new TextEdit is replaced at once by the sender cast. The cast throws if the
            // handler is ever attached to a control that is not a TextEdit.
            TextEdit editor = new TextEdit();
            editor = (TextEdit)sender;
            // Assigning Text to itself is done before SelectAll, which leaves the whole content
            // selected when focus leaves. SpecifiedReliefTotal then recomputes from the current
            // field values.
            editor.Text = editor.Text;
            editor.SelectAll();
            // The handler works through sender and not through a named box, so it can serve any
            // TextEdit that should refresh the specified relief total. SpecifiedReliefTotal runs
            // last, after the box has re-committed its own text, so the total includes the value
            // just entered.
            SpecifiedReliefTotal();
        }

        // From frmRestrictionOfReliefs2012.ChangeThemeOffice2007Silver.cs.
        public void calculate()
        {
            // Both locals are overwritten before they are first read, so the 0 starting values
            // never reach the cap comparisons below.
            Double selfIncome = 0;
            Double spouseIncome = 0;
            // Recalculated taxable income is t + (s - y), written with format "#,###,###,###", so
            // grouping separators go in and no decimals are shown. Example: t 50,000, s 12,000, y
            // 4,000 gives "58,000". A result of zero formats as an empty string.
            txt_recalctaxableincomeself_cy.EditValue = (SetDoubleValue(txt_tcomputationself_cy.Text.Trim()) + (SetDoubleValue(txt_scomputationself_cy.Text.Trim()) - SetDoubleValue(txt_ycomputationself_cy.Text.Trim()))).ToString("#,###,###,###");
            // The spouse line applies the same t + (s - y) formula to the spouse column. The two
            // columns are computed independently, so a figure in one never changes the result in
            // the other.
            txt_recalctaxableincomespouse_cy.EditValue = (SetDoubleValue(txt_tcomputationspouse_cy.Text.Trim()) + (SetDoubleValue(txt_scomputationspouse_cy.Text.Trim()) - SetDoubleValue(txt_ycomputationspouse_cy.Text.Trim()))).ToString("#,###,###,###");
            // These are read back from the formatted text, not from the raw sum. Any rounding done
            // by the format is already in them, and they hold the values from before the negative
            // and cap checks below.
            selfIncome = SetDoubleValue(txt_recalctaxableincomeself_cy.Text.Trim());
            spouseIncome = SetDoubleValue(txt_recalctaxableincomespouse_cy.Text.Trim());
            // A negative result is not kept. The field falls back to the t figure alone, so s - y
            // can lower income by at most t. Example: t 10,000, s 2,000, y 15,000 gives -3,000,
            // and the field shows 10,000.
            if (SetDoubleValue(txt_recalctaxableincomeself_cy.Text) < 0)
            {
                // This assigns a Double rather than a formatted string, so this path does not get
                // the grouping separators that line 186 applies.
                txt_recalctaxableincomeself_cy.EditValue = SetDoubleValue(txt_tcomputationself_cy.Text.Trim());
            }
            // The spouse fallback is separate from the self one. In a single call either, both or
            // neither may switch to the plain t figure.
            if (SetDoubleValue(txt_recalctaxableincomespouse_cy.Text) < 0)
            {
                txt_recalctaxableincomespouse_cy.EditValue = SetDoubleValue(txt_tcomputationspouse_cy.Text.Trim());
            }
            // For tax years before 2010 the cap trigger is one digit shorter: it applies above
            // 999,999,999.99. From 2010 on it applies above 9,999,999,999.99. Both branches write
            // the same ten-digit value 9999999999.
            if (BriteRel.TaxYear < 2010)
            {
                // This check uses selfIncome, the value from before the negative fallback. A
                // fallback value that is itself over the limit is not capped here.
                if (selfIncome > 999999999.99)
                {
                    // The literal 9999999999 is larger than int.MaxValue (2,147,483,647), so C#
                    // types it as long and EditValue receives a boxed long. Example for a 2009
                    // return: a recalculated 1,500,000,000 exceeds 999,999,999.99 and is replaced
                    // by 9,999,999,999.
                    txt_recalctaxableincomeself_cy.EditValue = 9999999999;
                }
                if (spouseIncome > 999999999.99)
                {
                    txt_recalctaxableincomespouse_cy.EditValue = 9999999999;
                }
            }
            else
            {
                // Example for 2010 or later: 12,000,000,000 exceeds 9,999,999,999.99 and is
                // written back as 9,999,999,999. A value of exactly 9,999,999,999 is not over the
                // limit and stays as it is.
                if (selfIncome > 9999999999.99)
                {
                    txt_recalctaxableincomeself_cy.EditValue = 9999999999;
                }
                if (spouseIncome > 9999999999.99)
                {
                    txt_recalctaxableincomespouse_cy.EditValue = 9999999999;
                }
            }
            // The copy to the recalculated-income fields happens after the fallback and the cap,
            // so those fields always show the final adjusted figure. CalculatrThresholdamount runs
            // last, so it sees the adjusted values.
            txt_recalculatedincomeself_cy.EditValue = txt_recalctaxableincomeself_cy.EditValue;
            // Copying EditValue passes along whatever type the field now holds. That is a
            // formatted string in the normal case, a Double after the negative fallback, or a long
            // after the cap, and the recalculated-income boxes show that same value.
            txt_recalculatedincomespouse_cy.EditValue = txt_recalctaxableincomespouse_cy.EditValue;
            CalculatrThresholdamount();
        }

        // From frmRestrictionOfReliefs2012.ChangeThemeOffice2007Silver.cs.
        private void txt_ringfencedirtself_cy_Leave(object sender, EventArgs e)
        {
            // Unlike the taxable income and maximum relief handlers, this one does not call
            // calculate. Leaving a ring-fenced box updates only the ring-fenced total.
            // Recalculated taxable income and the threshold amounts keep their last values until
            // another handler triggers calculate.
            TextEdit editor = new TextEdit();
            editor = (TextEdit)sender;
            // The same self-assignment and select-all pattern as the stallion fee handler,
            // followed by a recomputation of the ring-fenced total.
            editor.Text = editor.Text;
            editor.SelectAll();
            RingFencedTotal();
        }

        // From frmRestrictionOfReliefs2012.ChangeThemeOffice2007Silver.cs.
        /// <summary>
        /// Hides the prior-year columns, then moves the current-year controls into the freed space.
        /// The hide must come first, because the coordinates below assume those panels are gone.
        /// panel2 takes panel1's old position, and the other controls use fixed pixel positions
        /// that match the designer layout.
        /// </summary>
        private void DisabledLastYearDetails()
        {
            // Hiding a panel also hides every child control inside it, but their values stay in
            // place and code can still read them. Later steps that read prior-year boxes still get
            // their numbers.
            panel1.Visible = false;
            panel3.Visible = false;
            panel5.Visible = false;
            panel7.Visible = false;
        
            // Location returns a Point struct, so panel2 gets a copy of panel1's coordinates.
            // Moving either panel afterwards does not move the other.
            panel2.Location = panel1.Location;
            // panel4 and the spouse excess relief box move to x 375 and the self box to x 224,
            // which leaves 151 px between the two columns. Each header label sits 16 px above its
            // box (18 against 34). Each side label sits 10 px to the left of its box and 3 px
            // lower (37 against 34).
            panel4.Location = new Point(375, 130);
            txt_excessreliefspouse.Location = new Point(375, 34);
            label328.Location = new Point(375, 18);
            label324.Location = new Point(365, 37);
            txt_excessreliefself.Location = new Point(224, 34);
            label325.Location = new Point(224, 18);
            label323.Location = new Point(214, 37);
        
            // In this group the main panel goes to x 440, with two panels beside it at 425 and
            // 629, 15 px to its left and 189 px to its right. Those two sit 20 px lower, at y 66
            // against 46. The column headers move to x 440 and 645.
            panel6.Location = new Point(440, 46);
            panel69.Location = new Point(425, 66);
            panel70.Location = new Point(629, 66);
            label7.Location = new Point(224, 113);
            label8.Location = new Point(375, 113);
            label25.Location = new Point(440, 29);
            label26.Location = new Point(645, 29);
        
            // The same hide-then-shift pattern repeats for each section: the odd-numbered panels
            // are hidden, and their paired panels and labels move to x 440 or 450. This keeps the
            // remaining columns aligned with the headers moved in each group.
            panel25.Visible = false;
            panel27.Visible = false;
            panel29.Visible = false;
            panel31.Visible = false;
            panel33.Visible = false;
            panel35.Visible = false;
        
            // The joint taxable income box moves straight to x 440, with label264 15 px to its
            // left and 3 px lower. The remaining panels here reuse the 440 / 425 / 629 pattern.
            // Their right-hand headers go to x 644, one pixel left of the 645 used in the group
            // above.
            txt_jointtaxableinc.Location = new Point(440, 46);
            label264.Location = new Point(425, 49);
            panel26.Location = new Point(440, 106);
            panel79.Location = new Point(425, 126);
            panel80.Location = new Point(629, 126);
            panel30.Location = new Point(440, 49);
            panel83.Location = new Point(425, 67);
            panel84.Location = new Point(629, 67);
            panel34.Location = new Point(440, 50);
            panel85.Location = new Point(425, 69);
            panel86.Location = new Point(629, 69);
            label154.Location = new Point(440, 88);
            label153.Location = new Point(644, 88);
            label217.Location = new Point(440, 29);
            label216.Location = new Point(644, 29);
            label207.Location = new Point(440, 31);
            label206.Location = new Point(644, 31);
        
            // Second block of hidden panels: four here, against six in the block above. The panels
            // moved after it keep the 440 / 425 / 629 layout, with each flanking pair 19 px below
            // its main panel.
            panel37.Visible = false;
            panel39.Visible = false;
            panel41.Visible = false;
            panel43.Visible = false;
        
            panel38.Location = new Point(440, 71);
            panel81.Location = new Point(425, 90);
            panel82.Location = new Point(629, 90);
            panel42.Location = new Point(440, 47);
            panel87.Location = new Point(425, 66);
            panel88.Location = new Point(629, 66);
            label189.Location = new Point(440, 50);
            label188.Location = new Point(644, 50);
            label229.Location = new Point(440, 29);
            label228.Location = new Point(644, 29);
        
            // This is the longest section, with twelve hidden panels from panel45 through panel67.
            // After it come six main panels, each with its own flanking pair, spread down the
            // scrolling area.
            panel45.Visible = false;
            panel47.Visible = false;
            panel49.Visible = false;
            panel51.Visible = false;
            panel53.Visible = false;
            panel55.Visible = false;
            panel57.Visible = false;
            panel59.Visible = false;
            panel61.Visible = false;
            panel63.Visible = false;
            panel65.Visible = false;
            panel67.Visible = false;
        
            // The y values here track the vertical position of each sub-section in the long
            // scrolling panel. They have to match the designer layout, or the moved controls will
            // overlap other rows.
            panel46.Location = new Point(450, 53);
            panel89.Location = new Point(435, 78);
            panel90.Location = new Point(638, 78);
            panel50.Location = new Point(450, 434);
            panel91.Location = new Point(435, 438);
            panel92.Location = new Point(638, 438);
            panel54.Location = new Point(450, 1197);
            panel93.Location = new Point(435, 1199);
            panel94.Location = new Point(638, 1199);
            panel58.Location = new Point(450, 1655);
            panel95.Location = new Point(435, 1657);
            panel96.Location = new Point(638, 1657);
            panel62.Location = new Point(450, 2134);
            panel97.Location = new Point(435, 2137);
            panel98.Location = new Point(638, 2137);
            panel66.Location = new Point(450, 2556);
            panel99.Location = new Point(435, 2560);
            panel100.Location = new Point(638, 2560);
        
            // The headers for this section move to x 450 and 653. The first lines up with the 450
            // column, and the second sits 15 px to the right of the 638 flanking panels, the same
            // 15 px offset as the 629 / 644 pairs above.
            label241.Location = new Point(450, 34);
            label240.Location = new Point(653, 34);
        }

        // From frmRestrictionOfReliefs2012.ChangeThemeOffice2007Silver.cs.
        /// <summary>
        /// Disables whole panels rather than single fields, so every child editor becomes read-only
        /// together and no handler for this section can fire from user input.
        /// </summary>
        private void DisabledCurrentYearDetails()
        {
            // Eight section panels are switched off. Visible is never touched, so every section
            // stays on screen with the last figures computed for it, only greyed out.
            pnl_ComputationLink.Enabled = false;
            pnl_ComputationOfAdjustedIncome.Enabled = false;
            pnl_ComputationOfAmountDeductedFromAdjustedIncome.Enabled = false;
            pnl_ComputationOfRecalculatedTaxableIncome.Enabled = false;
            pnl_ComputationOfThresholdAmount.Enabled = false;
            pnl_IncomeSource.Enabled = false;
            pnl_SpecifiedReliefs.Enabled = false;
            pnl_TotalTaxLiabilityAftertheApplication.Enabled = false;
        }

        // From frmRestrictionOfReliefs2012.ChangeThemeOffice2007Silver.cs.
        /// <summary>
        /// Blocks typing a minus sign so excess relief cannot be entered as negative. This works
        /// only on keystrokes, so a pasted value is not filtered.
        /// </summary>
        private void txt_excessreliefself_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The one-character string comparison matches only the ASCII hyphen-minus. Other
            // Unicode dash characters are not caught. The check looks only at the key pressed, not
            // at the cursor position, so a minus is blocked at the start of the box as well as in
            // the middle.
            if (e.KeyChar.ToString() == "-")
            {
                // Marking the event handled stops the character from reaching the box, so its text
                // stays exactly as it was before the keypress.
                e.Handled = true;
            }
        }

        // From frmRestrictionOfReliefs2012.ChangeThemeOffice2007Silver.cs.
        private void label316_Click(object sender, EventArgs e)
        {
        
        }

        // From frmRestrictionOfReliefs2012.ChangeThemeOffice2007Silver.cs.
        private void txt_taxableincomeself_cy_EditValueChanged(object sender, EventArgs e)
        {
        
        }

        // From frmRestrictionOfReliefs2012.CalculatrThresholdamount.cs.
        private void CalculatrThresholdamount()
        {
            // For self and for spouse, the threshold is 125000 multiplied by adjusted income
            // divided by the sum of taxable income and aggregate specified relief, then rounded to
            // a whole number.
            double IncomeSelf;
            double TaxableSelf;
            double AggReliefSelf;
            double ThresHoldSelf;
            double Incomespouse;
            double Taxablespouse;
            double Aggreliefspouse;
            double Thresholdspouse;
        
            IncomeSelf = SetDoubleValue(txt_adjustedincomeself_cy.EditValue);
            TaxableSelf = SetDoubleValue(txt_taxableincomeself_cy.EditValue);
            AggReliefSelf = SetDoubleValue(txt_aggspecifiedreliefself_cy.EditValue);
            // Example: adjusted 100,000, taxable 160,000 and aggregate relief 40,000 give 125000 ×
            // 100,000 / 200,000 = 62,500. Math.Round with no mode rounds halves to the nearest
            // even number, so 41,666.67 becomes 41,667, while a result of exactly 2.5 becomes 2.
            ThresHoldSelf = System.Math.Round(125000 * (IncomeSelf / (TaxableSelf + AggReliefSelf)));
        
            // The box is written only for a finite positive result. A zero denominator with
            // positive income gives infinity and is skipped. Zero over zero gives NaN, which fails
            // the > 0 test. Zero and negative results are skipped too. In each skipped case the
            // box keeps whatever it held before, and a written value goes in as a raw Double, not
            // formatted text.
            if (ThresHoldSelf > 0 && !double.IsInfinity(ThresHoldSelf))
                txt_thresholdamtringfenceself_cy.EditValue = ThresHoldSelf;
        
            // The spouse figure is computed the same way and on its own, so a skipped self figure
            // does not stop this one from being written.
            Incomespouse = SetDoubleValue(txt_adjustedincomespouse_cy.EditValue);
            Taxablespouse = SetDoubleValue(txt_taxableincomespouse_cy.EditValue);
            Aggreliefspouse = SetDoubleValue(txt_aggspecifiedreliefspouse_cy.EditValue);
            Thresholdspouse = System.Math.Round(125000 * (Incomespouse / (Taxablespouse + Aggreliefspouse)));
        
            if (Thresholdspouse > 0 && !double.IsInfinity(Thresholdspouse))
                txt_thresholdamtringfencespouse_cy.EditValue = Thresholdspouse;
        
            // These run after both thresholds are written. Anything they read from the threshold
            // boxes already holds the new figures, or the old ones where a write was skipped.
            CalculateadjustedincomeSelf();
            CalculateadjustedincomeSpouse();
        }

        // From frmRestrictionOfReliefs2012.CalculatrThresholdamount.cs.
        private void txt_maxreliefallowself_cy_Leave(object sender, System.EventArgs e)
        {
            TextEdit t1 = new TextEdit();
            // Casting sender lets the handler re-commit and select whichever TextEdit raised the
            // event. The copy two lines below still reads the self maximum relief box by name,
            // whatever sender is.
            TextEdit txt = (TextEdit)sender;
            txt.Text = txt.Text;
            txt.SelectAll();
            // The maximum relief allowable becomes the self y value, the amount calculate
            // subtracts from s. The copy has to come before calculate, because calculate reads y
            // from that box and would otherwise use the previous figure.
            txt_ycomputationself_cy.EditValue = txt_maxreliefallowself_cy.EditValue;
            calculate();
        }

        // From frmRestrictionOfReliefs2012.CalculatrThresholdamount.cs.
        private void txt_maxreliefallowspouse_cy_Leave(object sender, System.EventArgs e)
        {
            TextEdit t1 = new TextEdit();
            TextEdit txt = (TextEdit)sender;
            txt.Text = txt.Text;
            txt.SelectAll();
            // Although only the spouse y box is refreshed here, calculate recomputes both columns
            // and then the thresholds. Leaving this spouse box also refreshes every self result.
            txt_ycomputationspouse_cy.EditValue = txt_maxreliefallowspouse_cy.EditValue;
            calculate();
        }

        // From frmRestrictionOfReliefs2012.CalculatrThresholdamount.cs.
        private void txt_taxableincomeself_cy_Leave(object sender, System.EventArgs e)
        {
            TextEdit t1 = new TextEdit();
            TextEdit txt = (TextEdit)sender;
            txt.Text = txt.Text;
            txt.SelectAll();
            // Taxable income becomes t, which is both the base of t + (s - y) and the figure
            // calculate falls back to when that sum is negative. Example: leaving the box at
            // 40,000 with s 5,000 and y 50,000 gives -5,000, and the recalculated box shows
            // 40,000.
            txt_tcomputationself_cy.EditValue = txt_taxableincomeself_cy.EditValue;
            calculate();
        }

        // From frmRestrictionOfReliefs2012.CalculatrThresholdamount.cs.
        private void txt_taxableincomespouse_cy_Leave(object sender, System.EventArgs e)
        {
            TextEdit t1 = new TextEdit();
            TextEdit txt = (TextEdit)sender;
            txt.Text = txt.Text;
            txt.SelectAll();
            // Spouse counterpart of the handler above. It fills spouse t from spouse taxable
            // income, then runs the same full recalculation of both columns and the thresholds.
            txt_tcomputationspouse_cy.EditValue = txt_taxableincomespouse_cy.EditValue;
            calculate();
        }

    }
}
