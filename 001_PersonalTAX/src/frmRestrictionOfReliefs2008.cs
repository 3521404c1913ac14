/*
 * Drives a Windows Forms screen of restriction-of-reliefs figures for a client and spouse, with
 * current-year (_cy) and last-year (_ly) text boxes side by side. The constructor loads data
 * through a business-layer object, loads or disables last-year fields, sets the section markers,
 * enables or disables spouse fields by marital status and can lock current-year fields. Paired
 * CheckStatus methods show a marker picture per section when a current-year value is positive, and
 * a second marker for last-year values only while the first is hidden, so each pair must run in
 * that order. Navigation hides every panel through PanelVisibleFalse, then shows one panel group,
 * stacks it at Top 18 and resizes pnl_Body to fit; the public Next and Back methods map a tag
 * number onto these same views.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Personal_TAX
{
    public partial class frmRestrictionOfReliefs2008 : frm_Master
    {

        /// <summary>
        /// Field initializer, so this data-layer instance exists before either constructor body
        /// runs and is created once per form instance.
        /// </summary>
        PT_WinDataLayer.PTaxRestrictionofReliefsDBL objRestrictionofReliefsDBL = new PT_WinDataLayer.PTaxRestrictionofReliefsDBL();

        public frmRestrictionOfReliefs2008(frmPTaxDetails objPTaxDetails)
        {
            InitializeComponent();
            // Stored for the navigation methods, which call btnEnabledTrue, btnEnabledFalse and
            // btnRR1EnabledTrue on it.
            this.objPTaxDetails = objPTaxDetails;
            objRestrictionofReliefs = new PT_BusinessLayer.clsPTaxRestrictionofReliefs();
            // InitDatabaseField runs on the new business object before GetData, so GetData reads
            // from an initialised object.
            objRestrictionofReliefs.InitDatabaseField();
            // When LastYearDetails is true but LastYrPTaxYearID is 0 or less, neither
            // GetPrevYearData nor DisabledLastYearDetails runs, and the last-year boxes stay as
            // the designer left them.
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
            // Current-year data is loaded after the last-year branch, and before the status checks
            // below, which read the text boxes it fills.
            GetData();

           

            // Each single-digit check must run before its double-digit partner, because the
            // partner only acts while the current-year marker is hidden.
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



            // A marital status of 0 disables the spouse fields; any other value enables them.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
            {
                SpouseDisabled();
            }
            else
            {
                SpouseEnabled();
            }
            // boolChange is cleared only after loading, marker and theme steps, so the form starts
            // in the unchanged state whatever those steps did to it.
            CheckTheme();

            boolChange = false;

            // Runs last, so current-year boxes are locked after they were filled; a status of
            // Submitted or Assessment Received, or a CheckOutStatus of Yes, locks them.
            if(BriteRel.Status=="Submitted" || BriteRel.Status=="Assessment Received" || BriteRel.CheckOutStatus=="Yes")
            {
                DisabledCurrentYearDetails();
            }
        }
        /// <summary>
        /// Only creates the business object and loads data: no last-year handling, markers, spouse
        /// setting, theme or locking, and objPTaxDetails is not assigned here.
        /// </summary>
        public frmRestrictionOfReliefs2008()
        {
            InitializeComponent();
            objRestrictionofReliefs = new PT_BusinessLayer.clsPTaxRestrictionofReliefs();
            objRestrictionofReliefs.InitDatabaseField();
            GetData();
        }
        /// <summary>
        /// Shows pic1 when any of the 18 current-year ring-fence boxes, self or spouse, gives a
        /// value above 0 through SetDoubleValue on the trimmed text, and hides pic11 in that case.
        /// Example: every box 0 except a spouse box of 150 gives pic1 shown and pic11 hidden.
        /// </summary>
        private void CheckStatus1()
        {
            if (SetDoubleValue(txt_ringfencedirtself_cy.Text.Trim()) > 0 || SetDoubleValue(txt_ringfenceeudirtself_cy.Text.Trim()) > 0 ||
                        SetDoubleValue(txt_rfflppayttax20self_cy.Text.Trim()) > 0 || SetDoubleValue(txt_rfflppayttax23self_cy.Text.Trim()) > 0 ||
                        SetDoubleValue(txt_rfflpgaintax23self_cy.Text.Trim()) > 0 || SetDoubleValue(txt_rfoffshorepayttax20self_cy.Text.Trim()) > 0 ||
                        SetDoubleValue(txt_rfoffshorepayttax23self_cy.Text.Trim()) > 0 || SetDoubleValue(txt_rfoffshoregaintax23self_cy.Text.Trim()) > 0 ||
                        SetDoubleValue(txt_caltotalringfenceself_cy.Text.Trim()) > 0 || SetDoubleValue(txt_ringfencedirtspouse_cy.Text.Trim()) > 0 ||
                        SetDoubleValue(txt_ringfenceeudirtspouse_cy.Text.Trim()) > 0 || SetDoubleValue(txt_rfflppayttax20spouse_cy.Text.Trim()) > 0 ||
                        SetDoubleValue(txt_rfflppayttax23spouse_cy.Text.Trim()) > 0 || SetDoubleValue(txt_rfflpgaintax23spouse_cy.Text.Trim()) > 0 ||
                        SetDoubleValue(txt_rfoffshorepayttax20spouse_cy.Text.Trim()) > 0 || SetDoubleValue(txt_rfoffshorepayttax23spouse_cy.Text.Trim()) > 0 ||
                        SetDoubleValue(txt_rfoffshoregaintax23spouse_cy.Text.Trim()) > 0 || SetDoubleValue(txt_caltotalringfencespouse_cy.Text.Trim()) > 0)
            {
                pic1.Visible = true;
                pic11.Visible = false;
            }
            else
            {
                // Only pic1 is hidden here; pic11 is left as it was, for CheckStatus11 to decide.
                pic1.Visible = false;
            }
        }
        /// <summary>
        /// Acts only while pic1 is hidden and can only show pic11, never hide it. Example: all
        /// current-year boxes 0 and txt_ringfencedirtself_ly at 20 gives pic1 hidden, then pic11
        /// shown.
        /// </summary>
        private void CheckStatus11()
        {
            if (pic1.Visible == false)
            {
                if (SetDoubleValue(txt_ringfencedirtself_ly.Text.Trim()) > 0 || SetDoubleValue(txt_ringfenceeudirtself_ly.Text.Trim()) > 0 ||
                        SetDoubleValue(txt_rfflppayttax20self_ly.Text.Trim()) > 0 || SetDoubleValue(txt_rfflppayttax23self_ly.Text.Trim()) > 0 ||
                        SetDoubleValue(txt_rfflpgaintax23self_ly.Text.Trim()) > 0 || SetDoubleValue(txt_rfoffshorepayttax20self_ly.Text.Trim()) > 0 ||
                        SetDoubleValue(txt_rfoffshorepayttax23self_ly.Text.Trim()) > 0 || SetDoubleValue(txt_rfoffshoregaintax23self_ly.Text.Trim()) > 0 ||
                        SetDoubleValue(txt_ringfencedirtspouse_ly.Text.Trim()) > 0 ||
                        SetDoubleValue(txt_ringfenceeudirtspouse_ly.Text.Trim()) > 0 || SetDoubleValue(txt_rfflppayttax20spouse_ly.Text.Trim()) > 0 ||
                        SetDoubleValue(txt_rfflppayttax23spouse_ly.Text.Trim()) > 0 || SetDoubleValue(txt_rfflpgaintax23spouse_ly.Text.Trim()) > 0 ||
                        SetDoubleValue(txt_rfoffshorepayttax20spouse_ly.Text.Trim()) > 0 || SetDoubleValue(txt_rfoffshorepayttax23spouse_ly.Text.Trim()) > 0 ||
                        SetDoubleValue(txt_rfoffshoregaintax23spouse_ly.Text.Trim()) > 0 )
                {
                    pic11.Visible = true;
                }
            }
        }
        /// <summary>
        /// Same pattern for the calculated total capital allowances used: either current-year box
        /// above 0 shows pic2 and hides pic22.
        /// </summary>
        private void CheckStatus2()
        {
            if (SetDoubleValue(txt_caltotalcapallusedself_cy.Text.Trim()) > 0 || SetDoubleValue(txt_caltotalcapallusedspouse_cy.Text.Trim()) > 0)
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
        /// Shows pic22 for a positive last-year capital allowance total only while pic2 is hidden.
        /// </summary>
        private void CheckStatus22()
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
        /// Covers the eight current-year adjusted-income boxes for self and spouse; any one above 0
        /// shows pic3 and hides pic33.
        /// </summary>
        private void CheckStatus3()
        {
            if (SetDoubleValue(txt_taxableincomeself_cy.Text.Trim()) > 0 || SetDoubleValue(txt_aggspecifiedreliefself_cy.Text.Trim()) > 0 ||
                        SetDoubleValue(txt_totalringfenceself_cy.Text.Trim()) > 0 || SetDoubleValue(txt_adjustedincomeself_cy.Text.Trim()) > 0 ||
                        SetDoubleValue(txt_taxableincomespouse_cy.Text.Trim()) > 0 || SetDoubleValue(txt_aggspecifiedreliefspouse_cy.Text.Trim()) > 0 ||
                        SetDoubleValue(txt_totalringfencespouse_cy.Text.Trim()) > 0 || SetDoubleValue(txt_adjustedincomespouse_cy.Text.Trim()) > 0)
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
        /// Shows pic33 from the matching eight last-year boxes only while pic3 is hidden.
        /// </summary>
        private void CheckStatus33()
        {
            if (pic3.Visible == false)
            {
                if (SetDoubleValue(txt_taxableincomeself_ly.Text.Trim()) > 0 || SetDoubleValue(txt_aggspecifiedreliefself_ly.Text.Trim()) > 0 ||
                        SetDoubleValue(txt_totalringfenceself_ly.Text.Trim()) > 0 || SetDoubleValue(txt_adjustedincomeself_ly.Text.Trim()) > 0 ||
                        SetDoubleValue(txt_taxableincomespouse_ly.Text.Trim()) > 0 || SetDoubleValue(txt_aggspecifiedreliefspouse_ly.Text.Trim()) > 0 ||
                        SetDoubleValue(txt_totalringfencespouse_ly.Text.Trim()) > 0 || SetDoubleValue(txt_adjustedincomespouse_ly.Text.Trim()) > 0)
                {
                    pic33.Visible = true;
                }
            }
        }
        /// <summary>
        /// Threshold-amount section: a positive current-year value for self or spouse shows pic4
        /// and hides pic44.
        /// </summary>
        private void CheckStatus4()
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
        /// Shows pic44 from last-year threshold values only while pic4 is hidden.
        /// </summary>
        private void CheckStatus44()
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
        /// Maximum-relief section: a positive current-year value for self or spouse shows pic5 and
        /// hides pic55.
        /// </summary>
        private void CheckStatus5()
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
        /// Shows pic55 from last-year maximum-relief values only while pic5 is hidden.
        /// </summary>
        private void CheckStatus55()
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
        /// Recalculated-taxable-income section, eight current-year boxes; any above 0 shows pic6
        /// and hides pic66.
        /// </summary>
        private void CheckStatus6()
        {
            if (SetDoubleValue(txt_tcomputationself_cy.Text.Trim()) > 0 || SetDoubleValue(txt_totalcapallusedself_cy.Text.Trim()) > 0 ||
                        SetDoubleValue(txt_ycomputationself_cy.Text.Trim()) > 0 || SetDoubleValue(txt_recalctaxableincomeself_cy.Text.Trim()) > 0 ||
                        SetDoubleValue(txt_tcomputationspouse_cy.Text.Trim()) > 0 || SetDoubleValue(txt_totalcapallusedspouse_cy.Text.Trim()) > 0 ||
                        SetDoubleValue(txt_ycomputationspouse_cy.Text.Trim()) > 0 || SetDoubleValue(txt_recalctaxableincomespouse_cy.Text.Trim()) > 0)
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
        /// Shows pic66 from the matching last-year boxes only while pic6 is hidden.
        /// </summary>
        private void CheckStatus66()
        {
            if (pic6.Visible == false)
            {
                if (SetDoubleValue(txt_tcomputationself_ly.Text.Trim()) > 0 || SetDoubleValue(txt_totalcapallusedself_ly.Text.Trim()) > 0 ||
                        SetDoubleValue(txt_ycomputationself_ly.Text.Trim()) > 0 || SetDoubleValue(txt_recalctaxableincomeself_ly.Text.Trim()) > 0 ||
                        SetDoubleValue(txt_tcomputationspouse_ly.Text.Trim()) > 0 || SetDoubleValue(txt_totalcapallusedspouse_ly.Text.Trim()) > 0 ||
                        SetDoubleValue(txt_ycomputationspouse_ly.Text.Trim()) > 0 || SetDoubleValue(txt_recalctaxableincomespouse_ly.Text.Trim()) > 0)
                {
                    pic66.Visible = true;
                }
            }
        }
        /// <summary>
        /// Section 485E tax-liability section: a positive current-year value for self or spouse
        /// shows pic7 and hides pic77.
        /// </summary>
        private void CheckStatus7()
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
        /// Shows pic77 from last-year tax-liability values only while pic7 is hidden.
        /// </summary>
        private void CheckStatus77()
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
        /// Reruns every marker pair in order, then shows the link list and sizes pnl_Body to
        /// pnl_RR1 plus 8 in height and 4 in width.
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
            pnl_Body.Width = pnl_RR1.Width + 4  ;
        }
        /// <summary>
        /// Does nothing for navigation while boolHome is true. Tags 1 and 2 open the income-source
        /// panel, 3 opens specified reliefs, and any other tag returns to pnl_RR1 with the link
        /// list and disables the parent's buttons.
        /// </summary>
        public void NextInvoke(int intUtag, object sender, EventArgs e)
        {
            if (boolHome == false)
            {
                NoOfLink = 0;
                switch (intUtag)
                {
                    case 1:
                    case 2:
                        linkLabel2_Click(sender, e);
                        break;
                    case 3:
                        linkLabel3_Click(sender, e);
                        break;
                    default:
                        PanelVisibleFalse();
                        pnl_RR1.Visible = true;
                        pnl_Link.Visible = true;

                        // Sizes the body to the right and bottom edges of pnl_RR1 plus 2. Example:
                        // Top 18 and Height 300 give a body height of 320.
                        pnl_Body.Height = pnl_RR1.Top + pnl_RR1.Height + 2;
                        pnl_Body.Width = pnl_RR1.Left + pnl_RR1.Width + 2;

                        objPTaxDetails.btnEnabledFalse();
                        break;
                }
            }
            // Only the current-year checks run here, so a last-year marker can be hidden once
            // current data appears but is not shown again by this method.
            CheckStatus1();
            CheckStatus2();
            CheckStatus3();
            CheckStatus4();
            CheckStatus5();
            CheckStatus6();
            CheckStatus7();
        }
        /// <summary>
        /// Tag 1 opens the recalculated-income and tax-liability panels through linkLabel8_Click;
        /// any other tag returns to the computation link list.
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
        /// NoOfLink is reset before the boolHome test, so it is cleared even when no navigation
        /// happens. Tag 1 returns home, 3 opens the computation links, 4 the income-source panel,
        /// and other tags change only the markers.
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
        }
        /// <summary>
        /// Tag 2 opens the three adjusted-income panels through linkLabel12_Click; any other tag
        /// shows the computation link list.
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
        /// Hides all panels, including pnl_RR1, and leaves only the link list at Top 18, with the
        /// parent's RR1 button enabled.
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
        /// The tag of linkLabel3, passed through SetValue, is kept in count, and NoOfLink is set to
        /// 0, as the other top-level links also do.
        /// </summary>
        private void linkLabel3_Click(object sender, EventArgs e)
        {
            NoOfLink = 0;
            count = SetValue(linkLabel3.Tag);

            PanelVisibleFalse();
            pnl_Link.Visible = false;
            pnl_SpecifiedReliefs.Top = 18;
            pnl_SpecifiedReliefs.Visible = true;
            pnl_Body.Width = pnl_SpecifiedReliefs.Width + 4;
            pnl_Body.Height = pnl_SpecifiedReliefs.Top + pnl_SpecifiedReliefs.Height;
            // boolHome false lets the Next and Back methods act on later calls.
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
            objPTaxDetails.btnRR1EnabledTrue();
        }
        private void linkLabel2_Click(object sender, EventArgs e)
        {
            NoOfLink = 0;
            count = SetValue(linkLabel2.Tag);

            PanelVisibleFalse();
            pnl_Link.Visible = false;
            pnl_IncomeSource.Top = 18;
            // The body is sized after PanelVisibleFalse has reset it to pnl_RR1, so this later
            // size is the one that holds.
            pnl_Body.Width = pnl_IncomeSource.Width + 4;
            pnl_Body.Height = pnl_IncomeSource.Top + pnl_IncomeSource.Height;
            pnl_IncomeSource.Visible = true;
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
            objPTaxDetails.btnRR1EnabledTrue();
        }
        private void linkLabel6_Click(object sender, EventArgs e)
        {
            // Unlike linkLabel2 and linkLabel3, this handler leaves NoOfLink unchanged.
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
        /// Second-level link: sets NoOfLink to 1 and keeps the tag in LinkCount1 rather than count.
        /// </summary>
        private void linkLabel12_Click(object sender, EventArgs e)
        {
            NoOfLink = 1;
            LinkCount1 = SetValue(linkLabel12.Tag);
            PanelVisibleFalse();
            pnl_ComputationLink.Visible = false;
            pnl_ComputationOfAdjustedIncome.Top = 18;
            pnl_ComputationOfAdjustedIncome.Visible = true;
            // Stacks the three panels with a 2-pixel gap. Example: adjusted income at Top 18,
            // Height 200 puts threshold at 220; a threshold Height of 150 puts the deducted-amount
            // panel at 372.
            pnl_ComputationOfThresholdAmount.Top = pnl_ComputationOfAdjustedIncome.Top + pnl_ComputationOfAdjustedIncome.Height + 2;
            pnl_ComputationOfThresholdAmount.Visible = true;
            pnl_ComputationOfAmountDeductedFromAdjustedIncome.Top = pnl_ComputationOfThresholdAmount.Top + pnl_ComputationOfThresholdAmount.Height + 2;
            pnl_ComputationOfAmountDeductedFromAdjustedIncome.Visible = true;
            pnl_Body.Width = pnl_ComputationOfAmountDeductedFromAdjustedIncome.Width + 4;
            pnl_Body.Height = pnl_ComputationOfAmountDeductedFromAdjustedIncome.Top + pnl_ComputationOfAmountDeductedFromAdjustedIncome.Height;
            // The sender's ToString text ends with the clicked link's text, and that suffix picks
            // which first box gets focus; a sender whose text matches none of them, such as one
            // passed on from a Next or Back call, leaves focus unchanged.
            if (sender.ToString().EndsWith("Computation of Adjusted Income"))
            {
                txt_taxableincomeself_cy.Focus();
            }
            else if(sender.ToString().EndsWith("Computation of Threshold Amount"))
            {
                txt_thresholdamtringfenceself_cy.Focus();
            }
            else if(sender.ToString().EndsWith("Computation of Amount to be Deducted from Adjusted Income"))
            {
                txt_maxreliefallowself_cy.Focus();
            }
            objPTaxDetails.btnEnabledTrue();
        }
        private void linkLabel8_Click(object sender, EventArgs e)
        {
            NoOfLink = 1;
            LinkCount1 = SetValue(linkLabel8.Tag);
            PanelVisibleFalse();
            pnl_ComputationLink.Visible = false;
            pnl_ComputationOfRecalculatedTaxableIncome.Top = 18;
            pnl_ComputationOfRecalculatedTaxableIncome.Visible = true;
            // Places the tax-liability panel 2 pixels below the recalculated-income panel, and the
            // body height ends at its bottom edge.
            pnl_TotalTaxLiabilityAftertheApplication.Top = pnl_ComputationOfRecalculatedTaxableIncome.Top + pnl_ComputationOfRecalculatedTaxableIncome.Height + 2;
            pnl_TotalTaxLiabilityAftertheApplication.Visible = true;
            pnl_Body.Width = pnl_TotalTaxLiabilityAftertheApplication.Width + 4;
            pnl_Body.Height = pnl_TotalTaxLiabilityAftertheApplication.Top + pnl_TotalTaxLiabilityAftertheApplication.Height;
            // Focus follows the same suffix test as linkLabel12_Click, using the two Section 485E
            // link texts.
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
        /// Shows only the tax-liability panel, at Top 18, without the recalculated-income panel
        /// above it.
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
        /// Hides all ten content panels, resets pnl_Body to the pnl_RR1 size and refreshes the
        /// current-year markers; each navigation handler calls it first and then shows and sizes
        /// its own panel.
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
            CheckStatus1();
            CheckStatus2();
            CheckStatus3();
            CheckStatus4();
            CheckStatus5();
            CheckStatus6();
            CheckStatus7();
        }
        /// <summary>
        /// Business object for the restriction-of-reliefs data; each constructor creates it and
        /// calls InitDatabaseField before GetData.
        /// </summary>
        private PT_BusinessLayer.clsPTaxRestrictionofReliefs objRestrictionofReliefs;
    }
}
