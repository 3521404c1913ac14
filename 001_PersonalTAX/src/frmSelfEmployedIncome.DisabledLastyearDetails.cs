/*
 * Controls a group of last-year display panels and the theme colours of the self-employed income
 * form. DisabledLastyearDetails and EnabledLastyearDetails flip Visible on the same ten plain
 * panels. One of them is panel1, the read-only last-year column beside the current-year boxes in
 * the Adjustments section. Three edit handlers only raise the public boolChange flag. CheckTheme
 * reads BriteRel.ThemeSkinName and calls one ChangeTheme method, which paints the button bar and
 * the section header bars with a two-colour vertical gradient. Only some theme methods also
 * recolour the labels, so label colour depends on which theme ran before.
 */
namespace Personal_TAX
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class frmSelfEmployedIncome : frm_Master
    {
        /// <summary>
        /// Labels recoloured by ChangeThemeAsphaltWorld; label140 sits on panelControl11 and
        /// label151 on panelControl12 as header captions with white bold designer text, which only
        /// AsphaltWorld among the shown theme methods changes.
        /// </summary>
        private Label label58;
        private Label label24;
        private Label label67;
        private Label label74;
        private Label label81;
        private Label label86;
        private Label label105;
        private Label label140;
        private Label label151;
        /// <summary>
        /// Header bars at the top of each section; panelControl11 and panelControl12 start with a
        /// LightSkyBlue to Navy designer gradient, and every shown ChangeTheme method overwrites
        /// the gradient on all thirteen bars plus pnl_Buttons.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        private DevExpress.XtraEditors.PanelControl panelControl12;
        private DevExpress.XtraEditors.PanelControl panelControl11;
        private DevExpress.XtraEditors.PanelControl panelControl13;
        private Label label155;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private Label label68;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private Label label56;
        private DevExpress.XtraEditors.PanelControl panelControl10;
        private Label label126;

        #region Custom Code
        /// <summary>
        /// Public flag raised by the accounts-year and income-for-self/spouse handlers below; they
        /// only ever assign true, so a value switched away and back again still counts as a change.
        /// </summary>
        public bool boolChange = false;
        /// <summary>
        /// Plain panels toggled as one group by DisabledLastyearDetails and EnabledLastyearDetails;
        /// panel1 is the last-year column of the Adjustments section, holding the grey read-only
        /// txt_*_ly boxes and the Last Year heading.
        /// </summary>
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private Panel panel4;
        private Panel panel5;
        private Panel panel6;
        private Panel panel7;
        private Panel panel11;
        private Panel panel9;
        private Panel panel14;
        /// <summary>
        /// Bottom bar repainted first by each ChangeTheme method, with the same gradient pair as
        /// the header bars.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl pnl_Buttons;

        /// <summary>
        /// Hides the ten last-year panels; hiding a panel hides every child control inside it, so
        /// in the Adjustments section only the current-year column (panel21, which is not in this
        /// list) stays on screen beside the captions. Hiding does not clear the values held in the
        /// read-only boxes. The panel list must match EnabledLastyearDetails exactly, or a panel
        /// stays hidden, or stays shown, after the pair is toggled.
        /// </summary>
        private void DisabledLastyearDetails()
        {
            // Each assignment is independent, so the order of the ten panels has no effect on the
            // result.
            panel1.Visible = false;
            panel2.Visible = false;
            panel3.Visible = false;
            panel4.Visible = false;
            panel5.Visible = false;
            panel6.Visible = false;
            panel14.Visible = false;
            panel11.Visible = false;
            panel7.Visible = false;
            panel9.Visible = false;
        }

        /// <summary>
        /// Reverses DisabledLastyearDetails by showing the same ten panels. A child only appears
        /// when its parent is visible too, so panel1 stays out of sight while pnl_Adjustments,
        /// which the designer starts hidden, is still hidden itself.
        /// </summary>
        private void EnabledLastyearDetails()
        {
            panel1.Visible = true;
            panel2.Visible = true;
            panel3.Visible = true;
            panel4.Visible = true;
            panel5.Visible = true;
            panel6.Visible = true;
            panel14.Visible = true;
            panel11.Visible = true;
            panel7.Visible = true;
            panel9.Visible = true;
        }

        /// <summary>
        /// Marks the form as changed when the accounts-year selection moves; the new index is
        /// neither read nor checked.
        /// </summary>
        private void cmb_accountsyear_Properties_SelectedIndexChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// Marks the form as changed on any check-state change of the income-for-self box,
        /// including a change back to the earlier state.
        /// </summary>
        private void chk_incomeforself_CheckStateChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// Same rule as the income-for-self box, applied to the spouse box.
        /// </summary>
        private void chk_incomeforspouse_CheckStateChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// Applies the current theme by matching BriteRel.ThemeSkinName against fixed skin names. A
        /// C# string switch compares exactly and case-sensitively, so "office2003" or a name with a
        /// trailing space matches no case. An unmatched or null name runs nothing and leaves the
        /// last applied colours; on a fresh form that means the designer's LightSkyBlue to Navy
        /// bars.
        /// </summary>
        private void CheckTheme()
        {
            switch (BriteRel.ThemeSkinName)
            {
                // Names containing spaces, such as The Asphalt World, match only with every space
                // intact.
                case ("The Asphalt World"):
                    ChangeThemeAsphaltWorld();
                    break;
                case ("Black"):
                    ChangeThemeBlack();
                    break;
                case ("Blue"):
                    ChangeThemeBlue();
                    break;
                case ("Caramel"):
                    ChangeThemeCaramel();
                    break;
                case ("Coffee"):
                    ChangeThemeCoffie();
                    break;
                case ("Flat"):
                    ChangeThemeFlat();
                    break;
                case ("Glass Oceans"):
                    ChangeThemeGlassOceans();
                    break;
                case ("iMaginary"):
                    ChangeThemeiMaginary();
                    break;
                case ("Lilian"):
                    ChangeThemeLilian();
                    break;
                case ("Liquid Sky"):
                    ChangeThemeLiquidSky();
                    break;
                case ("London Liquid Sky"):
                    ChangeThemeLondonLiquidSky();
                    break;
                case ("Money Twins"):
                    ChangeThemeMoneyTwins();
                    break;
                // Office2003 is written without a space, unlike the Office 2007 names, and must
                // equal the stored skin name character for character.
                case ("Office2003"):
                    ChangeThemeOffice2003();
                    break;
                case ("Office 2007 Black"):
                    ChangeThemeOffice2007Black();
                    break;
                case ("Office 2007 Blue"):
                    ChangeThemeOffice2007Blue();
                    break;
                case ("Office 2007 Silver"):
                    ChangeThemeOffice2007Silver();
                    break;
                case ("Stardust"):
                    ChangeThemeStardust();
                    break;
                case ("Xmas 2008 Blue"):
                    ChangeThemeXmas2008Blue();
                    break;
                case ("Style3D"):
                    ChangeThemeStyle3D();
                    break;
                case ("UltraFlat"):
                    ChangeThemeUltraFlat();
                    break;
            }
        }

        /// <summary>
        /// Paints the button bar and all thirteen header bars with a vertical gradient from
        /// near-white (250,250,250) at the top to light grey (224,224,224) at the bottom. It then
        /// sets the thirteen labels to black so they read on the pale fill. It is the only shown
        /// theme method that sets label colours, so running it and then Black or Blue keeps black
        /// labels on the darker bars.
        /// </summary>
        public void ChangeThemeAsphaltWorld()
        {
            //Bottom Panels
            this.pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            // BackColor2 is the bottom end of the gradient; setting it equal to BackColor would
            // give a flat fill.
            this.pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            // Vertical runs the fill from BackColor at the top edge to BackColor2 at the bottom,
            // here 250 near-white above 224 grey.
            this.pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // Without UseBackColor the panel ignores both colours and draws with its look-and-feel
            // defaults, so this line must stay with each colour pair.
            this.pnl_Buttons.Appearance.Options.UseBackColor = true;

            //Grid Panels
            this.panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;

            // Every header bar gets the same four assignments; a new header bar on the form must
            // be added to every ChangeTheme method, or it keeps whatever colours it had before.
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;

            this.panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;

            this.panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;

            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;

            this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;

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

            this.panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;

            this.panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;

            this.panelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl12.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl12.Appearance.Options.UseBackColor = true;

            // panelControl13 closes the list; panelControl1 through panelControl13 and pnl_Buttons
            // make fourteen panels, the same set in each shown theme method.
            this.panelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl13.Appearance.Options.UseBackColor = true;

            //Labels
            this.label155.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            // FromArgb(0,0,0) gives opaque black because alpha defaults to 255; label155 above and
            // these twelve are the thirteen labels declared at the top.
            this.label58.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label24.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label67.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label56.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label68.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label74.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label81.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label86.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label105.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label126.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label140.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            // label151 is the Additional Notes caption on panelControl12, white in the designer
            // and black after this call.
            this.label151.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
        }

        /// <summary>
        /// Paints the same fourteen panels with a vertical gradient from dark grey (102,102,102) at
        /// the top to mid grey (156,156,156) at the bottom, so here the lower end is the lighter
        /// one. Label colours are not touched: label151 stays white on a fresh form, but after
        /// AsphaltWorld it stays black on the dark bars.
        /// </summary>
        public void ChangeThemeBlack()
        {
            //Bottom Panels
            this.pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            this.pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnl_Buttons.Appearance.Options.UseBackColor = true;

            // The header bars share the button bar's gradient, so the whole form uses one colour
            // pair per theme.
            this.panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;

            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;

            this.panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;

            this.panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;

            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;

            this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;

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

            this.panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;

            this.panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;

            this.panelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.panelControl12.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            this.panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl12.Appearance.Options.UseBackColor = true;

            // This is the last header bar; nothing loops over the controls, so the four
            // assignments have to be written out for each bar.
            this.panelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.panelControl13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            this.panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl13.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// Paints the same fourteen panels with a light-blue vertical gradient, from (168,196,231)
        /// at the top to the paler (194,214,242) at the bottom. Like ChangeThemeBlack, it leaves
        /// label colours unchanged, so white labels from the designer or black ones from
        /// AsphaltWorld carry over.
        /// </summary>
        public void ChangeThemeBlue()
        {
            //Bottom Panels
            this.pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            // Every channel of BackColor2 is higher, for example red rising from 168 to 194, so
            // the bars lighten towards the bottom.
            this.pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            this.pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnl_Buttons.Appearance.Options.UseBackColor = true;

            this.panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;

            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;

            this.panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;

            this.panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;

            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;

            this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;

            this.panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            this.panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;

            this.panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;

            this.panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;

            this.panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;

            this.panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            this.panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;

            this.panelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            this.panelControl12.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            this.panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl12.Appearance.Options.UseBackColor = true;

            // Each assignment overwrites the previous theme's values, so switching themes in any
            // order leaves only the last call's colours on the bars.
            this.panelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            this.panelControl13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            this.panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl13.Appearance.Options.UseBackColor = true;
        }
        #endregion
    }
}
