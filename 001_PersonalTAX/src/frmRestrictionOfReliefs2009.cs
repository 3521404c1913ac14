/*
 * Drives a tabbed "restriction of reliefs" entry page with current-year and last-year columns for
 * self and spouse, switching which group of panels is visible inside pnl_Body and resizing
 * pnl_Body to fit. The constructor fills the fields, sets status pictures, sets the spouse columns
 * and may lock editing; after that, link clicks and the Next/Back methods called through the
 * parent details form move between panels. Each move starts with PanelVisibleFalse, which hides
 * everything and reruns the current-year checks, so it must run before a panel is shown.
 * CheckStatus pairs decide the section pictures: the single-digit check must run before its
 * double-digit partner, which reads the picture the first one set.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PT_BusinessLayer;
using PT_WinDataLayer;
using System.Data.OleDb;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Runtime.CompilerServices;
using System.Drawing.Drawing2D;
namespace Personal_TAX
{
    public partial class frmRestrictionOfReliefs2009 : frm_Master
    {
        private PTaxRestrictionofReliefsDBL objRestrictionofReliefsDBL = new PTaxRestrictionofReliefsDBL();

        public frmRestrictionOfReliefs2009(frmPTaxDetails objPTaxDetails)
        {
            // Designer controls must exist before any caption, field or picture below is touched.
            InitializeComponent();
            // Kept so the navigation methods can enable or disable buttons on the parent details
            // form.
            this.objPTaxDetails = objPTaxDetails;
            objRestrictionofReliefs = new clsPTaxRestrictionofReliefs();
            // The field object is created and initialised here, before GetData, which runs later
            // in this constructor.
            objRestrictionofReliefs.InitDatabaseField();
            // For tax year 2010 only, captions are replaced with 2010 wording; other years keep
            // the designer captions.
            if (BriteRel.TaxYear == 2010)
            {
                label320.Text = "Excess Relief forward to 2010 under S. 485F";
                label1.Text = "Amounts below will be transferred from a completed High Income Individuals Statement: Form RR1";
                label13.Text = "Recalculated Taxable Income for 2010";

                label224.Text = "Computation of Income Threshold Amount";
                label223.Text = "Income Threshold Amount";
                label211.Text = "Computation of Unrestricted Amount of Specified Reliefs";
                label210.Text = "This is either the Relief Threshold Amount of €80,000 or, if greater, 20 per cent of Adjusted Income";
                // These two link captions match the extra EndsWith tests in linkLabel12_Click, so
                // focus still lands on the right field after the rename.
                linkLabel9.Text = "Computation of Unrestricted Amount of Specified Reliefs";
                linkLabel10.Text = "Computation of Income Threshold Amount";
            }
            // Previous-year data is fetched only when last-year details are on and a last-year ID
            // above zero exists; with the option on but an ID of zero, neither branch runs.
            if (BriteRel.LastYearDetails)
            {
                if (BriteRel.LastYrPTaxYearID > 0)
                {
                    GetPrevYearData();
                }
            }
            else
            {
                DisabledLastYearDetails();
            }
            // The status checks below read the text boxes, so they must come after both data loads
            // or every picture would show as empty.
            GetData();

            CheckStatus1();
            CheckStatus11();
            CheckStatus2();
            CheckStatus22();
            CheckStatus3();
            CheckStatus33();
            CheckStatus4();
            CheckStatus44();
            CheckStatus5();
            CheckStatus55();
            CheckStatus6();
            CheckStatus66();
            CheckStatus7();
            CheckStatus77();

            // A marital status of 0 disables the spouse columns; any other value enables them.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
            {
                SpouseDisabled();
            }
            else
            {
                SpouseEnabled();
            }
            CheckTheme();
            // Cleared only after all loading and status setup, so values written while the form is
            // built do not count as edits.
            boolChange = false;
            // Current-year fields are locked last, after the form is fully populated, once the
            // return is Submitted, Assessment Received or checked out.
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
                DisabledCurrentYearDetails();
            }
        }
        /// <summary>
        /// This constructor has no parent form, so it skips the captions, last-year data, status
        /// pictures, spouse handling and locking that the other constructor performs.
        /// </summary>
        public frmRestrictionOfReliefs2009()
        {
            InitializeComponent();
            objRestrictionofReliefs = new clsPTaxRestrictionofReliefs();
            objRestrictionofReliefs.InitDatabaseField();
            GetData();
        }
        /// <summary>
        /// Shows pic1 when any ring-fenced current-year amount for self or spouse is above zero as
        /// returned by SetDoubleValue, and hides pic11 so that only one of the pair is shown;
        /// otherwise it hides pic1 and leaves pic11 unchanged.
        /// </summary>
        void CheckStatus1()
        {
            if (SetDoubleValue(txt_ringfencedirtself_cy.Text.Trim()) > 0 || SetDoubleValue(txt_ringfenceeudirtself_cy.Text.Trim()) > 0 || SetDoubleValue(txt_rfflppayttax20self_cy.Text.Trim()) > 0 || SetDoubleValue(txt_rfflppayttax23self_cy.Text.Trim()) > 0 || SetDoubleValue(txt_rfflpgaintax23self_cy.Text.Trim()) > 0 || SetDoubleValue(txt_rfoffshorepayttax20self_cy.Text.Trim()) > 0 || SetDoubleValue(txt_rfoffshorepayttax23self_cy.Text.Trim()) > 0 || SetDoubleValue(txt_rfoffshoregaintax23self_cy.Text.Trim()) > 0 || SetDoubleValue(txt_caltotalringfenceself_cy.Text.Trim()) > 0 || SetDoubleValue(txt_ringfencedirtspouse_cy.Text.Trim()) > 0 || SetDoubleValue(txt_ringfenceeudirtspouse_cy.Text.Trim()) > 0 || SetDoubleValue(txt_rfflppayttax20spouse_cy.Text.Trim()) > 0 || SetDoubleValue(txt_rfflppayttax23spouse_cy.Text.Trim()) > 0 || SetDoubleValue(txt_rfflpgaintax23spouse_cy.Text.Trim()) > 0 || SetDoubleValue(txt_rfoffshorepayttax20spouse_cy.Text.Trim()) > 0 || SetDoubleValue(txt_rfoffshorepayttax23spouse_cy.Text.Trim()) > 0 || SetDoubleValue(txt_rfoffshoregaintax23spouse_cy.Text.Trim()) > 0 || SetDoubleValue(txt_caltotalringfencespouse_cy.Text.Trim()) > 0)
            {
                pic1.Visible = true;
                pic11.Visible = false;
            }
            else
            {
                pic1.Visible = false;
            }
        }
        /// <summary>
        /// Runs only after CheckStatus1 has hidden pic1; then pic11 is shown if any last-year
        /// ring-fenced amount is above zero, but it is never hidden here.
        /// </summary>
        void CheckStatus11()
        {
            if (pic1.Visible == false)
            {
                if (SetDoubleValue(txt_ringfencedirtself_ly.Text.Trim()) > 0 || SetDoubleValue(txt_ringfenceeudirtself_ly.Text.Trim()) > 0 || SetDoubleValue(txt_rfflppayttax20self_ly.Text.Trim()) > 0 || SetDoubleValue(txt_rfflppayttax23self_ly.Text.Trim()) > 0 || SetDoubleValue(txt_rfflpgaintax23self_ly.Text.Trim()) > 0 || SetDoubleValue(txt_rfoffshorepayttax20self_ly.Text.Trim()) > 0 || SetDoubleValue(txt_rfoffshorepayttax23self_ly.Text.Trim()) > 0 || SetDoubleValue(txt_rfoffshoregaintax23self_ly.Text.Trim()) > 0 || SetDoubleValue(txt_ringfencedirtspouse_ly.Text.Trim()) > 0 || SetDoubleValue(txt_ringfenceeudirtspouse_ly.Text.Trim()) > 0 || SetDoubleValue(txt_rfflppayttax20spouse_ly.Text.Trim()) > 0 || SetDoubleValue(txt_rfflppayttax23spouse_ly.Text.Trim()) > 0 || SetDoubleValue(txt_rfflpgaintax23spouse_ly.Text.Trim()) > 0 || SetDoubleValue(txt_rfoffshorepayttax20spouse_ly.Text.Trim()) > 0 || SetDoubleValue(txt_rfoffshorepayttax23spouse_ly.Text.Trim()) > 0 || SetDoubleValue(txt_rfoffshoregaintax23spouse_ly.Text.Trim()) > 0)
                {
                    pic11.Visible = true;
                }
            }
        }
        /// <summary>
        /// Same pattern as CheckStatus1 for the capital allowances used totals: either current-year
        /// total above zero shows pic2 and hides pic22.
        /// </summary>
        void CheckStatus2()
        {
            if (SetDoubleValue(txt_totalcapallusedself_cy.Text.Trim()) > 0 || SetDoubleValue(txt_totalcapallusedspouse_cy.Text.Trim()) > 0)
            {
                pic2.Visible = true;
                pic22.Visible = false;
            }
            else
            {
                pic2.Visible = false;
            }
        }
        /// <summary>
        /// Falls back to the last-year capital allowance totals only when pic2 is hidden; for
        /// example, a last-year self total of 500 with both current totals at 0 shows pic22.
        /// </summary>
        void CheckStatus22()
        {
            if (pic2.Visible == false)
            {
                if (SetDoubleValue(txt_caltotalcapallusedself_ly.Text.Trim()) > 0 || SetDoubleValue(txt_caltotalcapallusedspouse_ly.Text.Trim()) > 0)
                {
                    pic22.Visible = true;
                }
            }
        }
        /// <summary>
        /// Tests the adjusted-income inputs for the current year: taxable income, aggregate
        /// specified reliefs, ring-fence total and adjusted income, for self and spouse.
        /// </summary>
        void CheckStatus3()
        {
            if (SetDoubleValue(txt_taxableincomeself_cy.Text.Trim()) > 0 || SetDoubleValue(txt_aggspecifiedreliefself_cy.Text.Trim()) > 0 || SetDoubleValue(txt_totalringfenceself_cy.Text.Trim()) > 0 || SetDoubleValue(txt_adjustedincomeself_cy.Text.Trim()) > 0 || SetDoubleValue(txt_taxableincomespouse_cy.Text.Trim()) > 0 || SetDoubleValue(txt_aggspecifiedreliefspouse_cy.Text.Trim()) > 0 || SetDoubleValue(txt_totalringfencespouse_cy.Text.Trim()) > 0 || SetDoubleValue(txt_adjustedincomespouse_cy.Text.Trim()) > 0)
            {
                pic3.Visible = true;
                pic33.Visible = false;
            }
            else
            {
                pic3.Visible = false;
            }
        }
        /// <summary>
        /// Last-year counterpart of CheckStatus3, consulted only when pic3 is hidden.
        /// </summary>
        void CheckStatus33()
        {
            if (pic3.Visible == false)
            {
                if (SetDoubleValue(txt_taxableincomeself_ly.Text.Trim()) > 0 || SetDoubleValue(txt_aggspecifiedreliefself_ly.Text.Trim()) > 0 || SetDoubleValue(txt_totalringfenceself_ly.Text.Trim()) > 0 || SetDoubleValue(txt_adjustedincomeself_ly.Text.Trim()) > 0 || SetDoubleValue(txt_taxableincomespouse_ly.Text.Trim()) > 0 || SetDoubleValue(txt_aggspecifiedreliefspouse_ly.Text.Trim()) > 0 || SetDoubleValue(txt_totalringfencespouse_ly.Text.Trim()) > 0 || SetDoubleValue(txt_adjustedincomespouse_ly.Text.Trim()) > 0)
                {
                    pic33.Visible = true;
                }
            }
        }
        /// <summary>
        /// Covers the threshold amount on the current-year side; any self or spouse value above
        /// zero is enough.
        /// </summary>
        void CheckStatus4()
        {
            if (SetDoubleValue(txt_thresholdamtringfenceself_cy.Text.Trim()) > 0 || SetDoubleValue(txt_thresholdamtringfencespouse_cy.Text.Trim()) > 0)
            {
                pic4.Visible = true;
                pic44.Visible = false;
            }
            else
            {
                pic4.Visible = false;
            }
        }
        /// <summary>
        /// Shows pic44 from the last-year threshold amounts only when the current-year picture pic4
        /// is off.
        /// </summary>
        void CheckStatus44()
        {
            if (pic4.Visible == false)
            {
                if (SetDoubleValue(txt_thresholdamtringfenceself_ly.Text.Trim()) > 0 || SetDoubleValue(txt_thresholdamtringfencespouse_ly.Text.Trim()) > 0)
                {
                    pic44.Visible = true;
                }
            }
        }
        /// <summary>
        /// Covers the maximum relief allowed for the current year, self or spouse.
        /// </summary>
        void CheckStatus5()
        {
            if (SetDoubleValue(txt_maxreliefallowself_cy.Text.Trim()) > 0 || SetDoubleValue(txt_maxreliefallowspouse_cy.Text.Trim()) > 0)
            {
                pic5.Visible = true;
                pic55.Visible = false;
            }
            else
            {
                pic5.Visible = false;
            }
        }
        /// <summary>
        /// Shows pic55 from the last-year maximum relief values only when pic5 is off.
        /// </summary>
        void CheckStatus55()
        {
            if (pic5.Visible == false)
            {
                if (SetDoubleValue(txt_maxreliefallowself_ly.Text.Trim()) > 0 || SetDoubleValue(txt_maxreliefallowspouse_ly.Text.Trim()) > 0)
                {
                    pic55.Visible = true;
                }
            }
        }
        /// <summary>
        /// Covers the recalculated taxable income section for the current year: the t, s and y
        /// computation boxes and the recalculated total, for self and spouse.
        /// </summary>
        void CheckStatus6()
        {
            if (SetDoubleValue(txt_tcomputationself_cy.Text.Trim()) > 0 || SetDoubleValue(txt_scomputationself_cy.Text.Trim()) > 0 || SetDoubleValue(txt_ycomputationself_cy.Text.Trim()) > 0 || SetDoubleValue(txt_recalctaxableincomeself_cy.Text.Trim()) > 0 || SetDoubleValue(txt_tcomputationspouse_cy.Text.Trim()) > 0 || SetDoubleValue(txt_scomputationspouse_cy.Text.Trim()) > 0 || SetDoubleValue(txt_ycomputationspouse_cy.Text.Trim()) > 0 || SetDoubleValue(txt_recalctaxableincomespouse_cy.Text.Trim()) > 0)
            {
                pic6.Visible = true;
                pic66.Visible = false;
            }
            else
            {
                pic6.Visible = false;
            }
        }
        /// <summary>
        /// Only when pic6 is hidden; the last-year boxes tested here are the ones listed in the
        /// condition, which differ from the current-year list in CheckStatus6.
        /// </summary>
        void CheckStatus66()
        {
            if (pic6.Visible == false)
            {
                if (SetDoubleValue(txt_tcomputationself_ly.Text.Trim()) > 0 || SetDoubleValue(txt_totalcapallusedself_ly.Text.Trim()) > 0 || SetDoubleValue(txt_ycomputationself_ly.Text.Trim()) > 0 || SetDoubleValue(txt_recalctaxableincomeself_ly.Text.Trim()) > 0 || SetDoubleValue(txt_tcomputationspouse_ly.Text.Trim()) > 0 || SetDoubleValue(txt_totalcapallusedspouse_ly.Text.Trim()) > 0 || SetDoubleValue(txt_ycomputationspouse_ly.Text.Trim()) > 0 || SetDoubleValue(txt_recalctaxableincomespouse_ly.Text.Trim()) > 0)
                {
                    pic66.Visible = true;
                }
            }
        }
        /// <summary>
        /// Covers the total tax liability after the section applies, current year, self or spouse.
        /// </summary>
        void CheckStatus7()
        {
            if (SetDoubleValue(txt_taxliabsect485self_cy.Text.Trim()) > 0 || SetDoubleValue(txt_taxliabsect485spouse_cy.Text.Trim()) > 0)
            {
                pic7.Visible = true;
                pic77.Visible = false;
            }
            else
            {
                pic7.Visible = false;
            }
        }
        /// <summary>
        /// Shows pic77 from last-year tax liability values only when pic7 is off.
        /// </summary>
        void CheckStatus77()
        {
            if (pic7.Visible == false)
            {
                if (SetDoubleValue(txt_taxliabsect485self_ly.Text.Trim()) > 0 || SetDoubleValue(txt_taxliabsect485spouse_ly.Text.Trim()) > 0)
                {
                    pic77.Visible = true;
                }
            }
        }

        /// <summary>
        /// Refreshes all seven picture pairs in partner order, then returns to the link view with
        /// pnl_Body sized to pnl_RR1 plus 8 in height and 4 in width.
        /// </summary>
        public void CallCheckStatus()
        {
            CheckStatus1();
            CheckStatus11();
            CheckStatus2();
            CheckStatus22();
            CheckStatus3();
            CheckStatus33();
            CheckStatus4();
            CheckStatus44();
            CheckStatus5();
            CheckStatus55();
            CheckStatus6();
            CheckStatus66();
            CheckStatus7();
            CheckStatus77();

            pnl_Link.Visible = true;
            pnl_Body.Height = pnl_RR1.Height + 8;
            pnl_Body.Width = pnl_RR1.Width + 4;
        }
        /// <summary>
        /// Called through the parent's Next button; intUtag is the tag of the section being left,
        /// and it picks the next section only while not on the home view.
        /// </summary>
        public void NextInvoke(int intUtag, object sender, EventArgs e)
        {
            if (boolHome == false)
            {
                // Leaving a top-level section resets NoOfLink to 0, marking that no computation
                // sub-page is active.
                NoOfLink = 0;
                switch (intUtag)
                {
                    case 1:
                        linkLabel2_Click(sender, e);
                        break;
                    case 2:
                        linkLabel2_Click(sender, e);
                        break;
                    case 3:
                        linkLabel3_Click(sender, e);
                        break;
                    // Any other tag returns to the home layout: pnl_RR1 and the link panel are
                    // shown, and pnl_Body is sized to pnl_RR1's bottom-right corner plus 2 pixels.
                    default:
                        PanelVisibleFalse();
                        pnl_RR1.Visible = true;
                        pnl_Link.Visible = true;

                        pnl_Body.Height = pnl_RR1.Top + pnl_RR1.Height + 2;
                        pnl_Body.Width = pnl_RR1.Left + pnl_RR1.Width + 2;

                        objPTaxDetails.btnEnabledFalse();
                        break;
                }
            }
            // Only the current-year checks run here, so last-year pictures can be hidden by them
            // but are not re-shown until CallCheckStatus runs.
            CheckStatus1();
            CheckStatus2();
            CheckStatus3();
            CheckStatus4();
            CheckStatus5();
            CheckStatus6();
            CheckStatus7();

            // Figures are recalculated after every Next step, whichever panel ends up visible.
            calculate();
        }
        /// <summary>
        /// Next within the computation sub-pages: tag 1 moves on to the recalculated taxable income
        /// pages; any other tag goes back to the computation link list.
        /// </summary>
        public void NextInvokeLink1(int intUtag, object sender, EventArgs e)
        {
            if (boolHome == false)
            {
                if (intUtag == 1)
                {
                    linkLabel8_Click(sender, e);
                }
                else
                {
                    PanelVisibleFalse();

                    pnl_ComputationLink.Visible = true;
                    // The list is pinned at 18 pixels from the top, and pnl_Body is sized to its
                    // right and bottom edges plus 2.
                    pnl_ComputationLink.Top = 18;
                    pnl_Body.Width = pnl_ComputationLink.Width + pnl_ComputationLink.Left + 2;
                    pnl_Body.Height = pnl_ComputationLink.Height + pnl_ComputationLink.Top + 2;
                }
            }
            CheckStatus1();
            CheckStatus2();
            CheckStatus3();
            CheckStatus4();
            CheckStatus5();
            CheckStatus6();
            CheckStatus7();
        }
        public void NextInvokeLink2(int intUtag, object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Mirror of NextInvoke for the Back button; NoOfLink is reset even when on the home view.
        /// </summary>
        public void BackInvoke(int intUtag, object sender, EventArgs e)
        {
            NoOfLink = 0;
            if (boolHome == false)
            {
                switch (intUtag)
                {
                    case 1:
                        PanelVisibleFalse();
                        pnl_RR1.Visible = true;
                        pnl_Link.Visible = true;

                        pnl_Body.Height = pnl_RR1.Top + pnl_RR1.Height + 2;
                        pnl_Body.Width = pnl_RR1.Left + pnl_RR1.Width + 2;

                        objPTaxDetails.btnEnabledFalse();
                        break;
                    // Tag 3 returns to the computation link list and tag 4 to the income source
                    // panel; tag 2 or any tag not listed changes no panel but still refreshes
                    // status and recalculates.
                    case 3:
                        linkLabel6_Click(sender, e);  
                        break;
                    case 4:
                        linkLabel2_Click(sender, e);
                        break;
                }
            }
            CheckStatus1();
            CheckStatus2();
            CheckStatus3();
            CheckStatus4();
            CheckStatus5();
            CheckStatus6();
            CheckStatus7();

            calculate();
        }
        /// <summary>
        /// Back within the computation sub-pages: tag 2 returns to the adjusted income pages;
        /// anything else shows the computation link list.
        /// </summary>
        public void BackInvokeLink1(int intUtag, object sender, EventArgs e)
        {
            if (boolHome == false)
            {
                if (intUtag == 2)
                {
                    linkLabel12_Click(sender, e);
                }
                else
                {
                    PanelVisibleFalse();

                    pnl_ComputationLink.Visible = true;
                    pnl_ComputationLink.Top = 18;
                    pnl_Body.Width = pnl_ComputationLink.Width + pnl_ComputationLink.Left + 2;
                    pnl_Body.Height = pnl_ComputationLink.Height + pnl_ComputationLink.Top + 2;
                }
            }
            CheckStatus1();
            CheckStatus2();
            CheckStatus3();
            CheckStatus4();
            CheckStatus5();
            CheckStatus6();
            CheckStatus7();
        }
        public void BackInvokeLink2(int intUtag, object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows only the link panel at the top of the body; pnl_Body keeps the pnl_RR1-based size
        /// that PanelVisibleFalse set.
        /// </summary>
        private void btn_RR1_Click(object sender, EventArgs e)
        {
            PanelVisibleFalse();
            pnl_RR1.Visible = false;

            pnl_Link.Top = 18;
            pnl_Link.Visible = true;

            objPTaxDetails.btnRR1EnabledTrue();
        }

        /// <summary>
        /// Opens the specified reliefs section, storing its tag in count so Next/Back know where
        /// the user is; the body is 4 pixels wider than the panel and as tall as its bottom edge.
        /// </summary>
        private void linkLabel3_Click(object sender, EventArgs e)
        {
            NoOfLink = 0;
            count = SetValue(linkLabel3.Tag);
            PanelVisibleFalse();
            pnl_Link.Visible = false;

            pnl_SpecifiedReliefs.Top = 18;
            pnl_SpecifiedReliefs.Visible = true;
            // pnl_Body is resized after the panel is placed at 18, so its height includes that
            // offset.
            pnl_Body.Width = pnl_SpecifiedReliefs.Width + 4;
            pnl_Body.Height = pnl_SpecifiedReliefs.Top + pnl_SpecifiedReliefs.Height;
            boolHome = false;

            objPTaxDetails.btnEnabledTrue();
            objPTaxDetails.btnRR1EnabledTrue();
        }

        /// <summary>
        /// Opens the income source section and records its tag in count; it is also the target of
        /// NextInvoke tags 1 and 2 and BackInvoke tag 4.
        /// </summary>
        private void linkLabel2_Click(object sender, EventArgs e)
        {
            NoOfLink = 0;
            count = SetValue(linkLabel2.Tag);
            PanelVisibleFalse();
            pnl_Link.Visible = false;
            pnl_IncomeSource.Top = 18;
            pnl_Body.Width = pnl_IncomeSource.Width + 4;
            pnl_Body.Height = pnl_IncomeSource.Top + pnl_IncomeSource.Height;
            pnl_IncomeSource.Visible = true;
            boolHome = false;

            objPTaxDetails.btnEnabledTrue();
            objPTaxDetails.btnRR1EnabledTrue();
        }

        /// <summary>
        /// Opens the computation link list and records its tag in count; NoOfLink is not changed
        /// here.
        /// </summary>
        private void linkLabel6_Click(object sender, EventArgs e)
        {
            count = SetValue(linkLabel6.Tag);
            PanelVisibleFalse();
            pnl_Link.Visible = false;
            pnl_ComputationLink.Top = 18;
            pnl_Body.Width = pnl_ComputationLink.Width + 4;
            pnl_Body.Height = pnl_ComputationLink.Top + pnl_ComputationLink.Height;
            pnl_ComputationLink.Visible = true;

            objPTaxDetails.btnRR1EnabledTrue();
            boolHome = false;

            objPTaxDetails.btnEnabledTrue();
        }

        /// <summary>
        /// Opens the adjusted income sub-page, stacking three panels with 2-pixel gaps; for
        /// example, if the adjusted income panel is 200 tall, the threshold panel starts at 18 +
        /// 200 + 2 = 220.
        /// </summary>
        private void linkLabel12_Click(object sender, EventArgs e)
        {
            // NoOfLink 1 and LinkCount1 mark a computation sub-page, as opposed to count, which
            // tracks the top-level sections.
            NoOfLink = 1;
            LinkCount1 = SetValue(linkLabel12.Tag);
            PanelVisibleFalse();
            
            pnl_ComputationLink.Visible = false;
            pnl_ComputationOfAdjustedIncome.Top = 18;
            pnl_ComputationOfAdjustedIncome.Visible = true;
            pnl_ComputationOfThresholdAmount.Top = pnl_ComputationOfAdjustedIncome.Top + pnl_ComputationOfAdjustedIncome.Height + 2;
            pnl_ComputationOfThresholdAmount.Visible = true;
            pnl_ComputationOfAmountDeductedFromAdjustedIncome.Top = pnl_ComputationOfThresholdAmount.Top + pnl_ComputationOfThresholdAmount.Height + 2;
            pnl_ComputationOfAmountDeductedFromAdjustedIncome.Visible = true;

            // The body takes its width from the last panel and its height from that panel's bottom
            // edge.
            pnl_Body.Width = pnl_ComputationOfAmountDeductedFromAdjustedIncome.Width + 4;
            pnl_Body.Height = pnl_ComputationOfAmountDeductedFromAdjustedIncome.Top + pnl_ComputationOfAmountDeductedFromAdjustedIncome.Height;

            // Focus depends on the sender's ToString ending with the clicked link's caption,
            // including the 2010 captions; a sender with any other text, such as a button passed
            // from BackInvokeLink1, leaves focus unchanged.
            if (sender.ToString().EndsWith("Computation of Adjusted Income"))
            {
                txt_taxableincomeself_cy.Focus();
            }
            else if (sender.ToString().EndsWith("Computation of Threshold Amount") || sender.ToString().EndsWith("Computation of Income Threshold Amount"))
            {
                txt_thresholdamtringfenceself_cy.Focus();
            }
            else if (sender.ToString().EndsWith("Computation of Amount to be Deducted from Adjusted Income") || sender.ToString().EndsWith("Computation of Unrestricted Amount of Specified Reliefs"))
            {
                txt_maxreliefallowself_cy.Focus();
            }
            objPTaxDetails.btnEnabledTrue();
        }

        /// <summary>
        /// Opens the recalculated taxable income sub-page, with the total tax liability panel
        /// stacked 2 pixels below it; NextInvokeLink1 tag 1 routes here.
        /// </summary>
        private void linkLabel8_Click(object sender, EventArgs e)
        {
            NoOfLink = 1;
            LinkCount1 = SetValue(linkLabel8.Tag);
            PanelVisibleFalse();

            pnl_ComputationLink.Visible = false;
            pnl_ComputationOfRecalculatedTaxableIncome.Top = 18;
            pnl_ComputationOfRecalculatedTaxableIncome.Visible = true;
            pnl_TotalTaxLiabilityAftertheApplication.Top = pnl_ComputationOfRecalculatedTaxableIncome.Top + pnl_ComputationOfRecalculatedTaxableIncome.Height + 2;
            pnl_TotalTaxLiabilityAftertheApplication.Visible = true;

            pnl_Body.Width = pnl_TotalTaxLiabilityAftertheApplication.Width + 4;
            pnl_Body.Height = pnl_TotalTaxLiabilityAftertheApplication.Top + pnl_TotalTaxLiabilityAftertheApplication.Height;

            // As in linkLabel12_Click, the first field of the matching panel gets focus only when
            // the sender's text ends with one of these captions.
            if (sender.ToString().EndsWith("Computation of Recalculated Taxable Income under Section 485E TCA 1997"))
            {
                txt_tcomputationself_cy.Focus();
            }
            else if (sender.ToString().EndsWith("Total Tax Liability after the application of Section 485E TCA 1997"))
            {
                txt_taxliabsect485self_cy.Focus();
            }
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        /// <summary>
        /// Opens only the tax liability panel at the top of the body, without the recalculated
        /// income panel above it.
        /// </summary>
        private void linkLabel7_Click(object sender, EventArgs e)
        {
            NoOfLink = 1;
            LinkCount1 = SetValue(linkLabel7.Tag);
            PanelVisibleFalse();

            pnl_ComputationLink.Visible = false;
            pnl_TotalTaxLiabilityAftertheApplication.Top = 18;
            pnl_Body.Width = pnl_TotalTaxLiabilityAftertheApplication.Width + 4;
            pnl_Body.Height = pnl_TotalTaxLiabilityAftertheApplication.Top + pnl_TotalTaxLiabilityAftertheApplication.Height;
            pnl_TotalTaxLiabilityAftertheApplication.Visible = true;
            boolHome = false;

            objPTaxDetails.btnEnabledTrue();
        }

        /// <summary>
        /// Hides all ten panels and resets pnl_Body to pnl_RR1 size plus 8 by 4; every navigation
        /// method calls it first and then shows and resizes its own panels.
        /// </summary>
        public void PanelVisibleFalse()
        {
            pnl_RR1.Visible = false;
            pnl_Link.Visible = false;
            pnl_ComputationLink.Visible = false;
            pnl_ComputationOfAdjustedIncome.Visible = false;
            pnl_ComputationOfThresholdAmount.Visible = false;
            pnl_ComputationOfAmountDeductedFromAdjustedIncome.Visible = false;
            pnl_ComputationOfRecalculatedTaxableIncome.Visible = false;
            pnl_TotalTaxLiabilityAftertheApplication.Visible = false;
            pnl_IncomeSource.Visible = false;
            pnl_SpecifiedReliefs.Visible = false;

            pnl_Body.Height = pnl_RR1.Height + 8;
            pnl_Body.Width = pnl_RR1.Width + 4;

            // Current-year pictures are rechecked on every panel change so they reflect values
            // just typed.
            CheckStatus1();
            CheckStatus2();
            CheckStatus3();
            CheckStatus4();
            CheckStatus5();
            CheckStatus6();
            CheckStatus7();
        }
        /// <summary>
        /// Field object shared by both constructors, which create it and call InitDatabaseField
        /// before GetData runs.
        /// </summary>
        private clsPTaxRestrictionofReliefs objRestrictionofReliefs;
    }
}
