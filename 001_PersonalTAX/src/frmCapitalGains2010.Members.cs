/*
 * Loads one return's 2010 capital gains section into a DevExpress form and shows it. The
 * constructor does the setup in a fixed order: it builds the business object and applies the
 * theme, fills the last-year and current-year figures, and updates the section markers. It then
 * sets up the spouse columns from the marital status, clears the change flag, and locks the inputs
 * when the return is submitted, assessed or checked out. Two section checks read only current-year
 * fields, and only the first one changes any marker. Each theme method paints the same four panels
 * with one vertical two-colour gradient.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Personal_TAX
{
    // Members the 2010 pieces call and none holds: fields as the later years declare them, the
    // constructor in the manner of frmCapitalGains2013, the first two section checks as 2013 has them,
    // the skin colour methods as frmCapitalGains2011 and 2009 have them.
    public partial class frmCapitalGains2010
    {
        /// <summary>
        /// Starts as null and holds the designer's component container if the designer code creates
        /// one.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public int count;
        public bool boolHome;
        public bool ValidateAll;
        /// <summary>
        /// The details form passed to the constructor. This file stores it but never reads it
        /// again.
        /// </summary>
        private frmPTaxDetails objPTaxDetails;
        /// <summary>
        /// Change flag for the section. The constructor sets it to false as its last unconditional
        /// step, so the form opens as unchanged.
        /// </summary>
        public bool boolChange;
        int intself, intspouse;
        /// <summary>
        /// Business object for the section. It is created and given its database fields in the
        /// constructor before any load step runs, so GetPrevYearData and GetData can already find
        /// it.
        /// </summary>
        public PT_BusinessLayer.clsPTaxCapitalGains objCapitalGains;
        /// <summary>
        /// Data-layer object, created by a field initializer. Field initializers run before the
        /// constructor body, so this object exists before InitializeComponent and every load step.
        /// </summary>
        PT_WinDataLayer.PTaxCapitalGainsDBL objCapitalGainsDBL = new PT_WinDataLayer.PTaxCapitalGainsDBL();

        /// <summary>
        /// Builds the section for the current return, in the order the later years use: last-year
        /// figures, this year's figures, the section markers, the spouse columns, then the change
        /// flag is cleared and a submitted or checked-out return is locked.
        /// </summary>
        public frmCapitalGains2010(frmPTaxDetails objPTaxDetails)
        {
            // Must come first, because every step below and both check methods use the controls
            // that InitializeComponent creates.
            InitializeComponent();
            this.objPTaxDetails = objPTaxDetails;

            // A new business object for each form instance. InitDatabaseField is called on it
            // straight away, before any step that loads data.
            objCapitalGains = new PT_BusinessLayer.clsPTaxCapitalGains();
            objCapitalGains.InitDatabaseField();
            // The theme is applied before any data is loaded. The ChangeTheme methods in this file
            // only set panel colours, so this order does not affect the figures.
            CheckTheme();

            // Compared with true explicitly. When the last-year option is off, only the disable
            // call runs and no previous-year data is fetched.
            if (BriteRel.LastYearDetails == true)
            {
                // A previous-year ID of zero or below skips the fetch, but the last-year fields
                // are still enabled below. In that case they stay enabled with nothing loaded from
                // the previous year.
                if (BriteRel.LastYrPTaxYearID > 0)
                {
                    GetPrevYearData();
                }
                // Runs whether or not a previous year was fetched, as long as the last-year option
                // is on.
                EnabledLastYearDetails();
            }
            else
            {
                DisabledLastYearDetails();
            }

            // Current-year figures are loaded after the last-year ones, so CallCheckStatus sees
            // both sets of fields filled.
            GetData();
            // Marker status is set here, after the data loads and before the spouse columns are
            // toggled and the form is locked.
            CallCheckStatus();

            // A marital status of exactly 0 turns the spouse columns off. Any other value,
            // including negatives, turns them on. The client and year come from BriteRel, not from
            // the constructor argument.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
            {
                SpouseDisabled();
            }
            else
            {
                SpouseEnabled();
            }
            // Cleared after the load and toggle steps, so anything those steps set on the flag is
            // discarded and the form opens as unchanged.
            boolChange = false;

            // Exact, case-sensitive string matches. A status of "Submitted" or "Assessment
            // Received", or a check-out status of "Yes", locks the current-year fields. Any other
            // spelling leaves them editable. The lock runs last, so it holds whatever the earlier
            // enable calls did.
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
                // Only the current-year side is disabled here. The last-year side keeps whatever
                // state the earlier enable or disable call gave it.
                DisabledCurrentYearDetails();
            }
        }

        /// <summary>
        /// Shows pic1 when the details-of-assets part holds data. Most amounts count from 1 upward,
        /// so values between 0 and 1 do not count. Ticking any connected-party or acquisition check
        /// box for self or spouse also counts. Whenever pic1 is shown, pic11 is hidden. When
        /// nothing is entered, only pic1 is hidden and pic11 keeps its state.
        /// </summary>
        void CheckStatus1()
        {
            // Only current-year (_cy) fields are tested. Last-year figures never turn the icon on.
            // The residential amount has to be above 1, while the others need at least 1.
            if (SetValue(txt_venturefuncapaggconsid_cy.Text.ToString().Trim()) >= 1 || SetValue(txt_agricultural_cy.Text.Trim()) >= 1 || SetValue(txt_developmentland_cy.Text.Trim()) >= 1 || SetValue(txt_foreignlife_cy.Text.Trim()) >= 1 || SetValue(txt_offshorefundshighrt_cy.Text.Trim()) >= 1 || SetValue(txt_commercial_cy.Text.Trim()) >= 1 ||
                SetValue(txt_residential_cy.Text.ToString()) > 1 || SetValue(txt_sharesexchanged_cy.Text.ToString().Trim()) >= 1 || SetValue(txt_otherassets_cy.Text.ToString().Trim()) >= 1 || SetValue(txt_agriculturalacreage_cy.Text.ToString().Trim()) >= 1 || SetValue(txt_developmentlandacreage_cy.Text.ToString().Trim()) >= 1 || SetValue(txt_sharesquotedaggconsid_cy.Text.ToString().Trim()) >= 1 || SetValue(txt_agriaggconsid_cy.Text.ToString().Trim()) >= 1 || SetValue(txt_devaggconsid_cy.Text.ToString().Trim()) >= 1 || SetValue(txt_foreignlifeaggconsid_cy.Text.ToString().Trim()) >= 1 || SetValue(txt_offshorefundshighrtaggconsid_cy.Text.ToString().Trim()) >= 1 || SetValue(txt_commercialaggconsid_cy.Text.ToString().Trim()) >= 1 || SetValue(txt_residentialaggconsid_cy.Text.ToString().Trim()) >= 1 || SetValue(txt_sharesexchangedaggconsid_cy.Text.ToString().Trim()) >= 1 || SetValue(txt_otherassetsaggconsid_cy.Text.ToString().Trim()) >= 1 || SetValue(txt_totalconsid_cy.Text.ToString().Trim()) >= 1)
            {
                // Any single amount that reaches its threshold is enough. For example, an
                // agricultural figure that SetValue reads as 1 shows pic1 even when every other
                // field is empty. A residential figure read as exactly 1 fails its stricter "> 1"
                // test and does not count on its own.
                pic1.Visible = true; pic11.Visible = false;
            }
            else if (chk_disposalconnectpartiesself.Checked == true || chk_orgacqself.Checked == true || chk_mktacqself.Checked == true || chk_disposalconnectpartiesspouse.Checked == true || chk_orgacqspouse.Checked == true || chk_mktacqspouse.Checked == true)
            {
                // Reached only when no amount passes. Any one of the six check boxes, for self or
                // spouse, then shows the marker the same way an amount would.
                pic1.Visible = true; pic11.Visible = false;
            }
            else
            {
                // pic11 is not touched here. If an earlier call hid it, it stays hidden after this
                // call hides pic1.
                pic1.Visible = false;
            }
        }

        /// <summary>
        /// This check never changes any icon, whatever the field values are.
        /// </summary>
        void CheckStatus2()
        {
            // Every part of the condition is evaluated, because && only stops early on a false
            // part. The SetValue calls still run, but the empty body means no control, field or
            // marker changes. Note that the retirement-relief "other" amount is passed as the
            // control itself rather than its text, and its limit is 1 rather than 0.
            if (SetValue(txt_residentreliefamount_cy.Text.Trim()) <= 0 && SetValue(txt_retirementrelieffamilyamount_cy.Text.Trim()) <= 0 && SetValue(txt_retirementreliefotheramount_cy) <= 1 && SetValue(txt_disposalsitechildself_cy.Text.Trim()) <= 0 && SetValue(txt_amountconsiderationself_cy.Text.Trim()) <= 0 && medit_otherspecify_cy.Text.Trim().Length > 0)
            {
            }
        }

        /// <summary>
        /// Each ChangeTheme method sets the same four panels (panelControl5, 2, 4 and 3) to one
        /// top-to-bottom gradient, running from BackColor at the top to BackColor2 at the bottom.
        /// For this method that is RGB 246,249,254 fading to 165,220,255.
        /// </summary>
        public void ChangeThemeiMaginary()
        {
            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            // Vertical gradient mode runs top to bottom, so BackColor fills the top edge of each
            // panel and BackColor2 fills the bottom edge.
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // Turning UseBackColor on makes the panel use these appearance colours rather than the
            // ones it would otherwise inherit. Without it, the two colours above would not take
            // effect.
            panelControl5.Appearance.Options.UseBackColor = true;
            panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;
            panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;
            panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// Same four panels and vertical gradient, fading from RGB 239,252,255 at the top to
        /// 185,223,248 at the bottom.
        /// </summary>
        public void ChangeThemeLilian()
        {
            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;
            panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;
            panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;
            panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// Same pattern, fading from RGB 234,252,255 at the top to 154,213,248 at the bottom.
        /// </summary>
        public void ChangeThemeLiquidSky()
        {
            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;
            panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
            panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;
            panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
            panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;
            panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
            panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// Same pattern, fading from RGB 237,240,253 at the top to the greyer 166,181,201 at the
        /// bottom.
        /// </summary>
        public void ChangeThemeLondonLiquidSky()
        {
            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;
            panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;
            panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;
            panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// The top colour is darker than the bottom one, so the panels fade from RGB 155,193,236 at
        /// the top to the lighter 184,212,242 at the bottom.
        /// </summary>
        public void ChangeThemeMoneyTwins()
        {
            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(155, 193, 236);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(184, 212, 242);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;
            panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(155, 193, 236);
            panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(184, 212, 242);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;
            panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(155, 193, 236);
            panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(184, 212, 242);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;
            panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(155, 193, 236);
            panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(184, 212, 242);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// Fades from RGB 90,132,204 at the top to the much darker 24,58,141 at the bottom.
        /// ChangeThemeStyle3D and ChangeThemeUltraFlat set exactly the same colours on the same
        /// panels.
        /// </summary>
        public void ChangeThemeOffice2003()
        {
            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;           
        }

        /// <summary>
        /// Same pattern in greys, fading from RGB 237,238,239 at the top to 195,200,206 at the
        /// bottom.
        /// </summary>
        public void ChangeThemeOffice2007Black()
        {
            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;   
        }

        /// <summary>
        /// Same pattern, fading from RGB 224,237,255 at the top to 178,212,255 at the bottom.
        /// </summary>
        public void ChangeThemeOffice2007Blue()
        {
            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;   
        }

        /// <summary>
        /// Fades from RGB 244,247,247 at the top to 221,226,233 at the bottom, the lightest pair in
        /// this file.
        /// </summary>
        public void ChangeThemeOffice2007Silver()
        {
            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 247, 247);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(221, 226, 233);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 247, 247);
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(221, 226, 233);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            // This method sets panelControl3 before panelControl4, unlike the others. Each panel
            // is set on its own, so the order does not change the result.
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 247, 247);
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(221, 226, 233);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 247, 247);
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(221, 226, 233);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;   
        }

        /// <summary>
        /// The only method here whose bottom colour is near white. The panels fade from RGB
        /// 154,170,212 at the top to 251,252,253 at the bottom, lightening downward.
        /// </summary>
        public void ChangeThemeStardust()
        {
            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(154, 170, 212);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(251, 252, 253);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(154, 170, 212);
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(251, 252, 253);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(154, 170, 212);
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(251, 252, 253);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(154, 170, 212);
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(251, 252, 253);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;   
        }

        /// <summary>
        /// Same colours as ChangeThemeOffice2003, 90,132,204 at the top to 24,58,141 at the bottom,
        /// so this theme and that one look the same on these panels.
        /// </summary>
        public void ChangeThemeStyle3D()
        {
            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;   
        }

        /// <summary>
        /// Also the same colours as ChangeThemeOffice2003 and ChangeThemeStyle3D. A change to one
        /// of these three leaves the other two as they are.
        /// </summary>
        public void ChangeThemeUltraFlat()
        {
            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;   
        }

    }
}
