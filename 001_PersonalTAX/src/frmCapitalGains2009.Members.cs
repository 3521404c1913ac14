/*
 * Holds the state and set-up of the 2009 capital gains section form, plus the checks that show or
 * hide its section icons and its skin colour methods. The constructor loads data in a fixed order:
 * previous-year figures, current-year figures, the section checks, then the spouse columns. After
 * that it clears the change flag and locks the form for returns whose status forbids editing. The
 * checks read the current-year text boxes through SetValue and switch the pic icons. Each theme
 * method gives the same four header panels one two-colour vertical gradient.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Personal_TAX
{
    // Members the 2009 pieces call and none holds: fields as the later years declare them, the
    // constructor in the manner of frmCapitalGains2013, the first three section checks as 2013 has them
    // and the skin colour methods as frmCapitalGains2011 has them.
    public partial class frmCapitalGains2009
    {
        public int count;
        public bool boolHome;
        /// <summary>
        /// Parent details form passed to the constructor, kept so the section can refer back to the
        /// return it belongs to.
        /// </summary>
        private frmPTaxDetails objPTaxDetails;
        int intself, intspouse;
        /// <summary>
        /// Created fresh in the constructor and then initialised, so it is set before any loading
        /// method runs.
        /// </summary>
        public PT_BusinessLayer.clsPTaxCapitalGains objCapitalGains;
        /// <summary>
        /// A field initialiser, so it is built before the constructor body starts; any method
        /// called from the constructor can already use it.
        /// </summary>
        PT_WinDataLayer.PTaxCapitalGainsDBL objCapitalGainsDBL = new PT_WinDataLayer.PTaxCapitalGainsDBL();

        /// <summary>
        /// Builds the section for the current return, in the order the later years use: last-year
        /// figures, this year's figures, the section markers, the spouse columns, then the change
        /// flag is cleared and a submitted or checked-out return is locked.
        /// </summary>
        public frmCapitalGains2009(frmPTaxDetails objPTaxDetails)
        {
            // Creates the designer controls. Every later step reads or changes those controls, so
            // this call has to come first.
            InitializeComponent();
            this.objPTaxDetails = objPTaxDetails;

            // Built and initialised before CheckTheme and the loading calls, so anything they do
            // with the business object finds it ready.
            objCapitalGains = new PT_BusinessLayer.clsPTaxCapitalGains();
            objCapitalGains.InitDatabaseField();
            // Placed after InitializeComponent, because the theme methods write to panels and
            // labels that exist only from then on.
            CheckTheme();

            // Both conditions gate the previous-year load. With the flag true but LastYrPTaxYearID
            // at 0, the last-year fields are still enabled but nothing is fetched into them.
            if (BriteRel.LastYearDetails == true)
            {
                if (BriteRel.LastYrPTaxYearID > 0)
                {
                    // Runs before GetData, so last-year values are in place before the
                    // current-year figures are filled in.
                    GetPrevYearData();
                }
                EnabledLastYearDetails();
            }
            else
            {
                // The last-year fields are disabled whenever the flag is false, whatever
                // LastYrPTaxYearID holds.
                DisabledLastYearDetails();
            }

            // Current-year load. It comes before CallCheckStatus so the status pass sees the
            // loaded values and not empty designer defaults.
            GetData();
            CallCheckStatus();

            // A marital status of exactly 0 turns the spouse columns off. Any other return value,
            // negative ones included, turns them on.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
            {
                SpouseDisabled();
            }
            else
            {
                SpouseEnabled();
            }
            // Reset only after every loading and enabling step, so whatever those steps set does
            // not count as a user edit.
            boolChange = false;

            // Plain string == is an exact, case-sensitive match, so "submitted" in lower case
            // would not lock the form. Because this is the last step, nothing else in the
            // constructor can re-enable the fields afterwards.
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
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
                // The || chain stops at the first field that qualifies. For example, a residential
                // amount of 1 fails its > 1 test, but a residential consideration of 1 passes its
                // >= 1 test, so the icon still shows.
                pic1.Visible = true; pic11.Visible = false;
            }
            else if (chk_disposalconnectpartiesself.Checked == true || chk_orgacqself.Checked == true || chk_mktacqself.Checked == true || chk_disposalconnectpartiesspouse.Checked == true || chk_orgacqspouse.Checked == true || chk_mktacqspouse.Checked == true)
            {
                // Reached only when no amount qualified. A single ticked box for self or spouse is
                // enough to show the icon, with no amount entered.
                pic1.Visible = true; pic11.Visible = false;
            }
            else
            {
                // pic11 is not set here, so whatever an earlier call or another method left it as
                // stays.
                pic1.Visible = false;
            }
        }

        /// <summary>
        /// This check never changes any icon, whatever the field values are.
        /// </summary>
        void CheckStatus2()
        {
            // && stops at the first false test, so SetValue runs for the fields in order only
            // until one condition fails. Whatever the result, the empty body means no control
            // changes.
            if (SetValue(txt_residentreliefamount_cy.Text.Trim()) <= 0 && SetValue(txt_retirementrelieffamilyamount_cy.Text.Trim()) <= 0 && SetValue(txt_retirementreliefotheramount_cy) <= 1 && SetValue(txt_disposalsitechildself_cy.Text.Trim()) <= 0 && SetValue(txt_amountconsiderationself_cy.Text.Trim()) <= 0 && medit_otherspecify_cy.Text.Trim().Length > 0)
            {
            }
        }

        /// <summary>
        /// Shows pic3 when any current-year relief, gain, loss or exemption figure for self or
        /// spouse is above 0. Example: a loss of 0.01 is enough.
        /// </summary>
        void CheckStatus3()
        {
            // Covers self and spouse reliefs, gains, losses, exemptions and carried-forward
            // figures. Only a value strictly above 0 counts, so 0 or a negative entry in every
            // field falls through to the text test below.
            if (SetValue(txt_residentreliefamount_cy.Text.Trim()) > 0 || SetValue(txt_retirementrelieffamilyamount_cy.Text.Trim()) > 0 || SetValue(txt_retirementreliefotheramount_cy.Text.Trim()) > 0 || SetValue(txt_disposalsitechildself_cy.Text.Trim()) > 0 || SetValue(txt_amountconsiderationself_cy.Text.Trim()) > 0 || SetValue(txt_residentreliefamountspouse_cy.Text.Trim()) > 0 || SetValue(txt_retirementrelieffamilyamountspouse_cy.Text.Trim()) > 0 || SetValue(txt_retirementreliefotheramountspouse_cy.Text.Trim()) > 0 || SetValue(txt_disposalsitechildspouse_cy.Text.Trim()) > 0 || SetValue(txt_amountconsiderationspouse_cy.Text.Trim()) > 0 || SetValue(txt_gainself_cy.Text.Trim()) > 0 || SetValue(txt_previousgainsrolledoverself_cy.Text.Trim()) > 0 || SetValue(txt_lossself_cy.Text.Trim()) > 0 || SetValue(txt_lossforwardself_cy.Text.Trim()) > 0 || SetValue(txt_exemptionself_cy.Text.Trim()) > 0 || SetValue(txt_chargeablegainself_cy.Text.Trim()) > 0 || SetValue(txt_foreignlifehighrt_cy.Text.Trim()) > 0 || SetValue(txt_losscarriedforwardself_cy.Text.Trim()) > 0 || SetValue(txt_gainspouse_cy.Text.Trim()) > 0 || SetValue(txt_previousgainsrolledoverspouse_cy.Text.Trim()) > 0 || SetValue(txt_lossspouse_cy.Text.Trim()) > 0 || SetValue(txt_lossforwardspouse_cy.Text.Trim()) > 0 || SetValue(txt_exemptionspouse_cy.Text.Trim()) > 0 || SetValue(txt_chargeablegainspouse_cy.Text.Trim()) > 0 || SetValue(txt_foreignlifehighrtspouse_cy.Text.Trim()) > 0 || SetValue(txt_losscarriedforwardspouse_cy.Text.Trim()) > 0)
            {
                pic3.Visible = true; pic33.Visible = false;
            }
            else if (medit_otherspecifyspouse_cy.Text.Trim().Length > 1 || medit_otherspecify_cy.Text.Trim().Length > 1)
            {
                // Same result as the amount branch. Either route shows pic3 and hides pic33.
                pic3.Visible = true; pic33.Visible = false;
            }
            else
            {
                // As in CheckStatus1, the paired icon pic33 is left as it was when nothing is
                // entered.
                pic3.Visible = false;
            }
        }

        /// <summary>
        /// Gives the four header panels a vertical gradient from BackColor at the top to BackColor2
        /// at the bottom. Of the themes shown, only this one also sets label colours.
        /// </summary>
        public void ChangeThemeAsphaltWorld()
        {
            // FromArgb with three arguments takes red, green and blue with full opacity. Here the
            // gradient fades from near-white (250,250,250) at the top to a light grey
            // (224,224,224) at the bottom.
            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // Without UseBackColor the skin's own painting takes priority and the colours set
            // above are not shown.
            panelControl5.Appearance.Options.UseBackColor = true;
            
            // The same four property settings repeat for each panel. A new header panel would need
            // all four lines to match the others.
            panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;
            
            panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;

            panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;

            // The label fore colours are set only here. The other theme methods leave these labels
            // with whatever colour they already have.
            label108.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            label44.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            label84.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            label96.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
        }

        /// <summary>
        /// Same four panels and the same gradient direction as the other themes; only the two
        /// colour stops change.
        /// </summary>
        public void ChangeThemeBlack()
        {
            // Grey gradient whose bottom stop (156,156,156) is lighter than its top stop
            // (102,102,102), so the panels brighten downward.
            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;
            
            panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;
            
            panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;

            panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;
        }

        public void ChangeThemeBlue()
        {
            // The blue runs from (168,196,231) at the top to the paler (194,214,242) at the
            // bottom; every channel rises, so the panels get lighter toward the bottom.
            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;
            
            panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;
            
            panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;

            panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;
        }

        public void ChangeThemeCaramel()
        {
            // Every channel falls from (243,240,231) to (233,225,209), so these panels darken
            // slightly toward the bottom.
            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;
            
            panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;
            
            panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;

            panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;
        }

        public void ChangeThemeCoffie()
        {
            // The stops differ by only 9 in each channel, (236,230,213) to (227,221,205), so the
            // gradient is barely visible.
            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 230, 213);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(227, 221, 205);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;
            
            panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 230, 213);
            panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(227, 221, 205);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;
            
            panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 230, 213);
            panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(227, 221, 205);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;

            panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 230, 213);
            panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(227, 221, 205);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// In this theme the second colour stop is darker than the first, so the gradient runs from
        /// a lighter blue at the top down to a darker blue.
        /// </summary>
        public void ChangeThemeFlat()
        {
            // The same pair is repeated for each panel, so all four headers show identical
            // shading.
            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;
            
            panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;
            
            panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;

            panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;
        }

        public void ChangeThemeGlassOceans()
        {
            // Light cyan (87,201,255) at the top to a deeper blue (23,165,242) at the bottom.
            // Unlike most methods here, the panel blocks are not separated by blank lines, but the
            // settings are the same.
            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 201, 255);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(23, 165, 242);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;
            panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 201, 255);
            panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(23, 165, 242);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;
            panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 201, 255);
            panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(23, 165, 242);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;
            panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 201, 255);
            panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(23, 165, 242);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;
        }

        public void ChangeThemeiMaginary()
        {
            // Starts almost white (246,249,254) and ends in a clear light blue (165,220,255), a
            // wider swing than most of the other pale themes.
            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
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

        public void ChangeThemeLilian()
        {
            // Near-white (239,252,255) to a soft blue (185,223,248); only the bottom stop differs
            // noticeably from the LiquidSky method below.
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

        public void ChangeThemeLiquidSky()
        {
            // Close to the Lilian stops but a little stronger at the bottom: (234,252,255) to
            // (154,213,248).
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

        public void ChangeThemeLondonLiquidSky()
        {
            // The bottom stop (166,181,201) is greyer than in the other sky themes, while the top
            // (237,240,253) stays near-white.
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

        public void ChangeThemeMoneyTwins()
        {
            // Like the Blue method, the bottom stop (184,212,242) is lighter than the top
            // (155,193,236), so these panels brighten downward.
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

    }
}
