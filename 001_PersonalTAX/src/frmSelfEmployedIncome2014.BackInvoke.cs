/*
 * Drives the per-trade pages of the self-employed income form: picking a row in the trade grid
 * sets intTradeNo, adjusts the fields that depend on the trade number and loads that trade, and
 * the link handlers then show one page of section panels at a time. NextInvoke and BackInvoke step
 * between the six pages; for any other page tag they run a validation chain, save, and return to
 * the trade list. boolHome records whether the list is showing, and boolChange records unsaved
 * edits and gates both saving and grid row changes. BriteRel.Validate is the shared flag, read
 * after each validator and set by some Leave handlers, that stops the chain. Smaller routines show
 * tick markers from field values, recolour panels for the chosen skin, and enable or hide
 * current-year and prior-year controls.
 */
using DesktopLicensing;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraNavBar;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList;
using PT_BusinessLayer;
using PT_WinDataLayer;
using Personal_TAX;
using System.ComponentModel;
using System.Data;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Management;
using System.Net.Mail;
using System.Resources;
using System.Windows.Forms;
using System;

namespace Personal_TAX
{
    // Members of frmSelfEmployedIncome2014 that none of its pieces holds, copied from the sibling year form named
    // above each one (the nearest year that has it).
    public partial class frmSelfEmployedIncome2014
    {
        // from frmSelfEmployedIncome2020
        /// <summary>
        /// Pages 2 to 6 move back to the previous page. Any other tag, such as page 1, validates
        /// the trade, saves it and returns to the trade list.
        /// </summary>
        public void BackInvoke(int intUtag, object sender, System.EventArgs e)
        {
            // Page stepping is skipped while boolHome is true, so a Back press on the trade list
            // does nothing. Each link handler clears boolHome when it opens a page.
            if (boolHome == false)
            {
                switch (intUtag)
                {
                    // Each case opens the page before the tag: tag 2 calls linkLabel1_Click (page
                    // 1) and tag 6 calls linkLabel5_Click (the capital account page). The sender
                    // and event args are passed on unchanged, so the field the opened page focuses
                    // depends on the caller's sender text.
                    case 2:
                        linkLabel1_Click(sender, e);
                        break;
                    case 3:
                        linkLabel2_Click(sender, e);
                        break;
                    case 4:
                        linkLabel3_Click(sender, e);
                        break;
                    case 5:
                        linkLabel4_Click(sender, e);
                        break;
                    case 6:
                        linkLabel5_Click(sender, e);
                        break;
                    // Tag 1 and any tag outside 2 to 6 land here. The flag is reset first because
                    // it is read after each validator. The first validator that leaves it true
                    // ends the method with the page still open and nothing saved.
                    default:
                        BriteRel.Validate = false;
                        ValidateTradeOwner();
                        if (BriteRel.Validate == true)
                        {
                            return;
                        }
                        ValidateMoretradno();
                        if (BriteRel.Validate == true)
                        {
                            return;
                        }
                        ValidateAccountsFromAccountsTo();
                        if (BriteRel.Validate == true)
                        {
                            return;
                        }
                        ValidateNetProfitLoss();
                        if (BriteRel.Validate == true)
                        {
                            return;
                        }
                        ValidateProfitYear();
                        if (BriteRel.Validate == true)
                        {
                            return;
                        }
                        ValidateTradeOwner();
                        if (BriteRel.Validate == true)
                        {
                            return;
                        }
                        ValidatePRSIPaid();
                        if (BriteRel.Validate == true)
                        {
                            return;
                        }
                        // Saving comes before PanelVisibleFalse hides the pages. SaveData writes
                        // only when boolChange is set and a trade description is present;
                        // otherwise the list is shown without a write.
                        SaveData();
                        PanelVisibleFalse();
                        this.pnl_Link.Visible = true;
                        this.pnl_TradeBrowse.Visible = true;
                        // Lays out the list. With pnl_TradeBrowse 400 high and pnl_Link 60 high,
                        // pnl_Link.Top becomes 18 + 400 + 5 = 423 and pnl_Body.Height becomes 423
                        // + 60 + 5 = 488. The body is 15 wider than the browse panel.
                        pnl_Body.Width = this.pnl_TradeBrowse.Width + 15;
                        this.pnl_TradeBrowse.Top = 18;
                        this.pnl_Link.Top = this.pnl_TradeBrowse.Top + this.pnl_TradeBrowse.Height + 5;
                        this.pnl_Body.Height = this.pnl_Link.Top + this.pnl_Link.Height + 5;
                        // boolHome is set before the list is reloaded, so Next and Back do nothing
                        // until a link handler opens a page again. The parent form's buttons are
                        // disabled through objPTaxDetails, the counterpart of btnEnabledTrue in
                        // each link handler.
                        boolHome = true;
                        objPTaxDetails.btnEnabledFalse();
                        // LoadTradeDetails refreshes the list, and then CheckStatusFalse and
                        // CheckStatusAsTrade run in the same order that
                        // gridView1_FocusedRowChanged uses.
                        LoadTradeDetails();
                        CheckStatusFalse();
                        CheckStatusAsTrade();
                        break;
                }
            }
        }

        // from frmSelfEmployedIncome2011
        /// <summary>
        /// Refreshes every section flag in the same pairwise order as the constructor, each
        /// current-year check before its prior-year partner, then resizes the body to fit the
        /// panels.
        /// </summary>
        public void CallCheckStatus()
        {
            // In the one pair shown in this file, CheckStatus190 reads pic19.Visible, which
            // CheckStatus19 sets, so that prior-year check depends on running after its partner.
            // CheckStatus19 and CheckStatus190 themselves are not in this sequence.
            CheckStatus1();
            CheckStatus2(); CheckStatus22();
            CheckStatus3(); CheckStatus33();
            CheckStatus4();
            CheckStatus5(); CheckStatus55();
            CheckStatus6();
            CheckStatus7(); CheckStatus77();
            CheckStatus8(); CheckStatus88();
            CheckStatus9(); CheckStatus99();
            CheckStatus10(); CheckStatus110();
            CheckStatus12(); CheckStatus122();
            CheckStatus13(); CheckStatus133();
            CheckStatus14();
            CheckStatus15(); CheckStatus150();
            CheckStatus16(); CheckStatus160();
            CheckStatus18();

            // Uses the same layout sums as returning to the trade list. Calling this therefore
            // sizes the body for pnl_TradeBrowse even if a section page is open.
            pnl_Body.Width = pnl_TradeBrowse.Width + 15;
            pnl_TradeBrowse.Top = 18;
            pnl_Link.Top = pnl_TradeBrowse.Top + pnl_TradeBrowse.Height + 5;
            pnl_Body.Height = pnl_Link.Top + pnl_Link.Height + 5;

        }

        // from frmSelfEmployedIncome2012
        private void ChangeForTrade(int intTradeNo)
        {
            // Trades 7 and above replace the self and spouse tick boxes with the moretradnoself
            // and moretradnospouse count fields, and give those fields tab positions 1 and 2. For
            // example, trade 7 takes this branch and returns, while trade 3 falls through to the
            // tick-box layout below.
            if (intTradeNo > 6)
            {
                label5.Text = "Enter the number of trades for which information is being included, if applicable.";
                moretradnoself.Visible = true;
                moretradnospouse.Visible = true;
                chk_incomeforself.Visible = false;
                chk_incomeforspouse.Visible = false;
                label153.Visible = false;
                moretradnoself.TabIndex = 1;
                moretradnospouse.TabIndex = 2;
                return;
            }

            // Trades up to 6 show the tick boxes and hide the count fields. This branch makes the
            // tick boxes enabled as well as visible. It leaves the count fields' TabIndex as the
            // other branch set it.
            this.label5.Text = "Tick box to indicate to whom the income in each column refers. In Trades 7 and 8 enter the number of trades for which information is being included, if applicable";
            moretradnoself.Visible = false;
            moretradnospouse.Visible = false;
            this.chk_incomeforself.Visible = true;
            this.chk_incomeforspouse.Visible = true;

            chk_incomeforself.Enabled = true;
            chk_incomeforspouse.Enabled = true;
            label153.Visible = true;

        }

        // from frmSelfEmployedIncome2009
        /// <summary>
        /// Gives every panel on the form a light vertical gradient and turns the heading labels
        /// black so they stay readable on it. Each panel gets the same four settings; a panel added
        /// to the form is not recoloured unless it is added to this list and to the other theme
        /// methods.
        /// </summary>
        public void ChangeThemeAsphaltWorld()
        {
            // In a DevExpress appearance, BackColor is the start colour and BackColor2 the end
            // colour of the gradient, which here runs top to bottom. UseBackColor has to be true,
            // or the panel ignores these colours and keeps the skin's own.
            panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;
            panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;
            panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;
            panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;
            panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl1.Appearance.Options.UseBackColor = true;
            panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;
            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;
            panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;
            panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;
            panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;
            panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl11.Appearance.Options.UseBackColor = true;
            panelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            panelControl12.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl12.Appearance.Options.UseBackColor = true;
            panelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            panelControl13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl13.Appearance.Options.UseBackColor = true;
            pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            pnl_Buttons.Appearance.Options.UseBackColor = true;
            panelControl14.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            panelControl14.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl14.Appearance.Options.UseBackColor = true;
            panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl15.Appearance.Options.UseBackColor = true;
            panelControl16.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            panelControl16.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl16.Appearance.Options.UseBackColor = true;
            // Only these sixteen labels are recoloured; any other label keeps whatever fore colour
            // it already had.
            label155.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            label58.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            label24.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            label238.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            label50.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            label247.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            label67.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            label56.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            label68.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            label74.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            label81.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            label86.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            label105.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            label126.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            label140.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            label151.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
        }

        // from frmSelfEmployedIncome2015
		public void ChangeTradeNo()
		{
			// Copies intTradeNo into intOldTradeno, so intOldTradeno holds whichever trade was
			// current at the last call.
			intOldTradeno = intTradeNo;
		}

        // from frmSelfEmployedIncome2012
        private void CheckStatus18()
        {
            // The rezoning-gains marker shows only for an amount above zero; zero and negative
            // amounts both hide it. CallCheckStatus has no prior-year partner for this check.
            if (SetDoubleValue(txt_rezoninggains.Text.Trim()) > 0)
            {
                pic18.Visible = true;
            }
            else
            {
                pic18.Visible = false;
            }
        }

        // from frmSelfEmployedIncome2020
        private void CheckStatus19() {
            // A current-year PRSI amount above zero shows pic19 and hides the prior-year marker
            // pic190, so only one of the pair is visible after this branch. With zero or less,
            // only pic19 is hidden and pic190 is left as it was; CheckStatus190 then decides
            // whether it shows.
            if (SetDoubleValue(txt_amountofprsipaid_cy.Text.Trim()) > 0) {
                pic19.Visible = true;
                pic190.Visible = false;
                return;
            }
            this.pic19.Visible = false;
		}

        // from frmSelfEmployedIncome2020
        private void CheckStatus190() {
            // Shows pic190 in pic19's place only when the current-year marker is hidden and last
            // year's PRSI amount is above zero. For example, a current-year amount of 0 and a
            // last-year amount of 250 put pic190 where pic19 would be. Nothing here hides pic190,
            // so a visible pic190 stays visible even if the last-year amount drops to zero.
            if (this.pic19.Visible == false && SetDoubleValue(this.txt_amountofprsipaid_ly.Text.Trim()) > 0) {
                this.pic190.Visible = true;
                this.pic190.Top = this.pic19.Top;
                this.pic190.Left = this.pic19.Left;
            }
        }

        // from frmSelfEmployedIncome2009
        /// <summary>
        /// Recolours this form's panels, and for some skins its heading labels, to go with the
        /// chosen skin. Only twenty skin names have a branch here; a new skin name needs its own
        /// case and ChangeTheme method, or the form stays as it was.
        /// </summary>
        private void CheckTheme()
        {
            // The skin name is matched exactly, including case and spaces, because a C# string
            // switch compares ordinally. An unmatched name, null included, matches no case and
            // changes nothing.
            switch (BriteRel.ThemeSkinName)
            {
                case "The Asphalt World":
                    this.ChangeThemeAsphaltWorld();
                    break;
                case "Black":
                    this.ChangeThemeBlack();
                    break;
                case "Blue":
                    this.ChangeThemeBlue();
                    break;
                case "Caramel":
                    this.ChangeThemeCaramel();
                    break;
                case "Coffee":
                    this.ChangeThemeCoffie();
                    break;
                case "Flat":
                    this.ChangeThemeFlat();
                    break;
                case "Glass Oceans":
                    this.ChangeThemeGlassOceans();
                    break;
                case "iMaginary":
                    this.ChangeThemeiMaginary();
                    break;
                case "Lilian":
                    this.ChangeThemeLilian();
                    break;
                case "Liquid Sky":
                    this.ChangeThemeLiquidSky();
                    break;
                case "London Liquid Sky":
                    this.ChangeThemeLondonLiquidSky();
                    break;
                case "Money Twins":
                    this.ChangeThemeMoneyTwins();
                    break;
                case "Office2003":
                    this.ChangeThemeOffice2003();
                    break;
                case "Office 2007 Black":
                    this.ChangeThemeOffice2007Black();
                    break;
                case "Office 2007 Blue":
                    this.ChangeThemeOffice2007Blue();
                    break;
                case "Office 2007 Silver":
                    this.ChangeThemeOffice2007Silver();
                    break;
                case "Stardust":
                    this.ChangeThemeStardust();
                    break;
                case "Xmas 2008 Blue":
                    this.ChangeThemeXmas2008Blue();
                    break;
                case "Style3D":
                    this.ChangeThemeStyle3D();
                    break;
                case "UltraFlat":
                    this.ChangeThemeUltraFlat();
                    break;
            }
        }

        // from frmSelfEmployedIncome2012
        private void DisabledCurrentYearDetails()
        {
            // Disabling a panel also disables every control inside it, so these thirteen section
            // panels become read-only as a whole without touching their fields one by one.
            this.pnl_AdditionalNotes.Enabled = false;
            this.pnl_CapitalAccountBalanceSheet.Enabled = false;
            this.pnl_ExpensesDeductions.Enabled = false;
            this.pnl_ExtractsAdjustedProfitComputation.Enabled = false;
            this.pnl_ExtractsFromAccounts.Enabled = false;
            this.pnl_Income.Enabled = false;
            this.pnl_PrimaryTradeDetails.Enabled = false;
            this.pnl_ProfitAssessable2007.Enabled = false;
            this.pnl_PSWT.Enabled = false;
            this.pnl_ReviewIncomeTax2006.Enabled = false;
            this.pnl_TradingAccountItems.Enabled = false;
            this.pnl_Losses.Enabled = false;
            this.pnl_UnUsedLosses.Enabled = false;

            // panelControl2 and panelControl11 are disabled together with the labels, the
            // property-incentive tick box and the small panels beside them. panel1 and panel11,
            // which the prior-year methods show and hide, are among these.
            this.panelControl2.Enabled = false;
            label25.Enabled = false;
            label26.Enabled = false;
            label27.Enabled = false;
            label29.Enabled = false;
            label31.Enabled = false;
            chk_propertyincentive.Enabled = false;
            panel11.Enabled = false;
            panel12.Enabled = false;

            panelControl11.Enabled = false;
            label141.Enabled = false;
            label143.Enabled = false;
            label145.Enabled = false;
            label142.Enabled = false;
            label144.Enabled = false;
            panel1.Enabled = false;
            panel21.Enabled = false;

            // The button is disabled and its click handler is detached. Removing a handler that is
            // not attached has no effect, so calling this method twice changes nothing more for
            // this line. Nothing in this file attaches ClearSchedule_Click again.
            ClearSchedule.Enabled = false;
            ClearSchedule.Click -= new EventHandler(ClearSchedule_Click);
        }

        // from frmSelfEmployedIncome
        private void DisabledLastyearDetails()
        {
            // Hides, rather than disables, the ten prior-year panels; the grid handlers call this
            // for trade numbers above 8. Visible and Enabled are independent settings, so panels
            // that DisabledCurrentYearDetails disabled stay disabled when they are shown again.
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

        // from frmSelfEmployedIncome
        private void EnabledLastyearDetails()
        {
            // Counterpart of DisabledLastyearDetails: the grid handlers make the same ten panels
            // visible again for trades 1 to 8.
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

        // from frmSelfEmployedIncome2020
        /// <summary>
        /// Pages 1 to 5 move forward to the next page. Any other tag validates the trade, saves it
        /// and returns to the trade list. Nothing happens while the trade list is already showing.
        /// </summary>
        public void NextInvoke(int intUtag, object sender, System.EventArgs e)
        {
            if (boolHome == false)
            {
                switch (intUtag)
                {
                    // Each case opens the page after the tag: tag 1 calls linkLabel2_Click and tag
                    // 5 calls linkLabel6_Click (page 6). Tag 6 and any other value fall to the
                    // default case, which is the only path here that saves.
                    case 1:
                        linkLabel2_Click(sender, e);
                        break;
                    case 2:
                        linkLabel3_Click(sender, e);
                        break;
                    case 3:
                        linkLabel4_Click(sender, e);
                        break;
                    case 4:
                        linkLabel5_Click(sender, e);
                        break;
                    case 5:
                        linkLabel6_Click(sender, e);
                        break;
                    // The chain runs eight checks and stops at the first that leaves
                    // BriteRel.Validate true. The flag is cleared first, so a value left by an
                    // earlier Leave handler does not stop the chain.
                    default:
                        BriteRel.Validate = false;
                        ValidateTradeOwner();
                        if (BriteRel.Validate == true)
                        {
                            return;
                        }
                        ValidateMoretradno();
                        if (BriteRel.Validate == true)
                        {
                            return;
                        }
                        ValidateAccountsFromAccountsTo();
                        if (BriteRel.Validate == true)
                        {
                            return;
                        }
                        ValidateNetProfitLoss();
                        if (BriteRel.Validate == true)
                        {
                            return;
                        }
                        ValidateProfitYear();
                        if (BriteRel.Validate == true)
                        {
                            return;
                        }
                        ValidateTradeOwner();
                        if (BriteRel.Validate == true)
                        {
                            return;
                        }
                        ValidateMoretradno();
                        if (BriteRel.Validate == true)
                        {
                            return;
                        }
                        ValidatePRSIPaid();
                        if (BriteRel.Validate == true)
                        {
                            return;
                        }
                        // From here the steps match BackInvoke's return to the list: save, hide
                        // the pages, lay out the list, set boolHome, disable the parent form's
                        // buttons, and reload the trades with their markers.
                        SaveData();
                        PanelVisibleFalse();
                        this.pnl_Link.Visible = true;
                        this.pnl_TradeBrowse.Visible = true;
                        pnl_Body.Width = this.pnl_TradeBrowse.Width + 15;
                        this.pnl_TradeBrowse.Top = 18;
                        this.pnl_Link.Top = this.pnl_TradeBrowse.Top + this.pnl_TradeBrowse.Height + 5;
                        this.pnl_Body.Height = this.pnl_Link.Top + this.pnl_Link.Height + 5;
                        boolHome = true;
                        objPTaxDetails.btnEnabledFalse();
                        LoadTradeDetails();
                        CheckStatusFalse();
                        CheckStatusAsTrade();
                        break;
                }
            }
        }

        // from frmSelfEmployedIncome2020
        // adapted: statements on controls this year's form does not have are left out
        /// <summary>
        /// Hides every section page and then runs only the current-year checks. Prior-year markers
        /// are not refreshed here, so any marker that is already showing stays showing.
        /// </summary>
        public void PanelVisibleFalse()
        {
            // Each link handler calls this before showing its own panels, so only the chosen page
            // remains visible. The list panels pnl_TradeBrowse and pnl_Link are not touched here;
            // the handlers hide those themselves.
            this.pnl_PrimaryTradeDetails.Visible = false;
            this.pnl_ProfitAssessable2007.Visible = false;
            this.pnl_CapitalAllowances2007.Visible = false;
            this.pnl_ReviewIncomeTax2006.Visible = false;
            this.pnl_PSWT.Visible = false;
            this.pnl_amountofprsipaid.Visible = false;
            this.pnl_ExtractsFromAccounts.Visible = false;
            this.pnl_Income.Visible = false;
            this.pnl_TradingAccountItems.Visible = false;
            this.pnl_ExpensesDeductions.Visible = false;
            this.pnl_CapitalAccountBalanceSheet.Visible = false;
            this.pnl_ExtractsAdjustedProfitComputation.Visible = false;
            this.pnl_Adjustments.Visible = false;
            this.pnl_AdditionalNotes.Visible = false;
            this.pnl_Losses.Visible = false;
            this.pnl_UnUsedLosses.Visible = false;
            this.pnl_ProfitGains.Visible = false;
            this.pnl_TerminalLossRelief.Visible = false;
            // CheckStatus18 is not in this list. CheckStatus19 is the only call here that can
            // change a prior-year marker: it hides pic190 when the current-year PRSI amount is
            // above zero.
            CheckStatus1();
            CheckStatus2();
            CheckStatus3();
            CheckStatus4();
            CheckStatus5();
            CheckStatus6();
            CheckStatus7();
            CheckStatus8();
            CheckStatus9();
            CheckStatus10();
            CheckStatus12();
            CheckStatus13();
            CheckStatus14();
            CheckStatus15();
            CheckStatus16();
            CheckStatus19();
        }

        // from frmSelfEmployedIncome2015
		public void SaveData()
		{			
			// The client and tax year are set on all eight trade objects on every call, whether or
			// not anything is then saved.
			objSelfEmployedIncome1.ClientID				= BriteRel.ClientID;
			objSelfEmployedIncome1.PTaxYearID = BriteRel.PTaxYearID;
			objSelfEmployedIncome2.ClientID				= BriteRel.ClientID;
			objSelfEmployedIncome2.PTaxYearID = BriteRel.PTaxYearID;
			objSelfEmployedIncome3.ClientID				= BriteRel.ClientID;
			objSelfEmployedIncome3.PTaxYearID = BriteRel.PTaxYearID;
			objSelfEmployedIncome4.ClientID				= BriteRel.ClientID;
			objSelfEmployedIncome4.PTaxYearID = BriteRel.PTaxYearID;
			objSelfEmployedIncome5.ClientID				= BriteRel.ClientID;
			objSelfEmployedIncome5.PTaxYearID = BriteRel.PTaxYearID;
			objSelfEmployedIncome6.ClientID				= BriteRel.ClientID;
			objSelfEmployedIncome6.PTaxYearID = BriteRel.PTaxYearID;
			objSelfEmployedIncome7.ClientID				= BriteRel.ClientID;
			objSelfEmployedIncome7.PTaxYearID = BriteRel.PTaxYearID;
			objSelfEmployedIncome8.ClientID				= BriteRel.ClientID;
			objSelfEmployedIncome8.PTaxYearID = BriteRel.PTaxYearID;
			// Only a changed form is written. SetData runs before the description check, and a
			// blank trade description returns with boolChange still true, so the next call tries
			// again. For example, if the user edits trade 2, clears its description and returns to
			// the list, nothing is saved and the form stays flagged.
			if (boolChange == true)
			{
				SetData();
				if (medit_tradedes.Text.Trim().Length <= 0)
				{
					return;
				}
				// Trade numbers 1 to 8 each save their own object with the same call. The
				// extract-accounts status is updated only when boolExtractAccountsChange is set,
				// and that flag is cleared afterwards. A trade number above 8 matches no branch
				// and writes nothing, yet boolChange is still cleared below.
				if (intTradeNo == 1)
				{
					objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome1,BriteRel.ConnectionString,intTradeNo,BriteRel.TaxYear);
					if (boolExtractAccountsChange == true)
					{
						objSelfEmployedIncomeDBL.UpdateExtractAccountsStatus(BriteRel.ConnectionString,BriteRel.ClientID,BriteRel.PTaxYearID,intTradeNo,BriteRel.StaffID,BriteRel.TaxYear);
						boolExtractAccountsChange = false;
					}
				}
				else if (intTradeNo == 2)
				{
					objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome2,BriteRel.ConnectionString,intTradeNo,BriteRel.TaxYear);
					if (boolExtractAccountsChange == true)
					{
						objSelfEmployedIncomeDBL.UpdateExtractAccountsStatus(BriteRel.ConnectionString,BriteRel.ClientID,BriteRel.PTaxYearID,intTradeNo,BriteRel.StaffID,BriteRel.TaxYear);
						boolExtractAccountsChange = false;
					}
				}
				else if (intTradeNo == 3)
				{
					objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome3,BriteRel.ConnectionString,intTradeNo,BriteRel.TaxYear);
					if (boolExtractAccountsChange == true)
					{
						objSelfEmployedIncomeDBL.UpdateExtractAccountsStatus(BriteRel.ConnectionString,BriteRel.ClientID,BriteRel.PTaxYearID,intTradeNo,BriteRel.StaffID,BriteRel.TaxYear);
						boolExtractAccountsChange = false;
					}
				}
				else if (intTradeNo == 4)
				{
					objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome4,BriteRel.ConnectionString,intTradeNo,BriteRel.TaxYear);
					if (boolExtractAccountsChange == true)
					{
						objSelfEmployedIncomeDBL.UpdateExtractAccountsStatus(BriteRel.ConnectionString,BriteRel.ClientID,BriteRel.PTaxYearID,intTradeNo,BriteRel.StaffID,BriteRel.TaxYear);
						boolExtractAccountsChange = false;
					}
				}
				else if (intTradeNo == 5)
				{
					objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome5,BriteRel.ConnectionString,intTradeNo,BriteRel.TaxYear);
					if (boolExtractAccountsChange == true)
					{
						objSelfEmployedIncomeDBL.UpdateExtractAccountsStatus(BriteRel.ConnectionString,BriteRel.ClientID,BriteRel.PTaxYearID,intTradeNo,BriteRel.StaffID,BriteRel.TaxYear);
						boolExtractAccountsChange = false;
					}
				}
				else if (intTradeNo == 6)
				{
					objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome6,BriteRel.ConnectionString,intTradeNo,BriteRel.TaxYear);
					if (boolExtractAccountsChange == true)
					{
						objSelfEmployedIncomeDBL.UpdateExtractAccountsStatus(BriteRel.ConnectionString,BriteRel.ClientID,BriteRel.PTaxYearID,intTradeNo,BriteRel.StaffID,BriteRel.TaxYear);
						boolExtractAccountsChange = false;
					}
				}
				else if (intTradeNo == 7)
				{
					objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome7,BriteRel.ConnectionString,intTradeNo,BriteRel.TaxYear);
					if (boolExtractAccountsChange == true)
					{
						objSelfEmployedIncomeDBL.UpdateExtractAccountsStatus(BriteRel.ConnectionString,BriteRel.ClientID,BriteRel.PTaxYearID,intTradeNo,BriteRel.StaffID,BriteRel.TaxYear);
						boolExtractAccountsChange = false;
					}
				}
				else if (intTradeNo == 8)
				{
					objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome8,BriteRel.ConnectionString,intTradeNo,BriteRel.TaxYear);
					if (boolExtractAccountsChange == true)
					{
						objSelfEmployedIncomeDBL.UpdateExtractAccountsStatus(BriteRel.ConnectionString,BriteRel.ClientID,BriteRel.PTaxYearID,intTradeNo,BriteRel.StaffID,BriteRel.TaxYear);
						boolExtractAccountsChange = false;
					}
				}
				// boolChange is cleared only after the save branch completes. If a save call
				// throws, the flag stays set.
				boolChange = false;
			}
		}		

        // from frmSelfEmployedIncome2016
        public bool boolChange = false;

        // from frmSelfEmployedIncome2016
        public bool boolHome = false;

        // from frmSelfEmployedIncome2012
        private void btn_ExtractFromAccounts_Click(object sender,System.EventArgs e)
        {
            // Only one source is used, in priority order: Viztopia, then MELRILIX Accounts Production,
            // then RAP accounts.
            if(boolViztopia == true)
            {
                ExtractAccountsFromViz();
                return;
            }
            else if(boolMELRILIXAccountsProduction == true)
            {
                ExtractAccountsFromMELRILIX_AccountsProduction();
                return;
            }
            ExtractAccounts();
        }

        // from frmSelfEmployedIncome2009
        /// <summary>
        /// Ticking or unticking the self box marks the form as changed. No check is made against
        /// the saved value, so ticking and then unticking again still leaves the flag set.
        /// </summary>
        private void chk_incomeforself_CheckStateChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        // from frmSelfEmployedIncome2009
        /// <summary>
        /// Same rule as the self box: any state change of the spouse box flags unsaved changes,
        /// whether the user made it or code did.
        /// </summary>
        private void chk_incomeforspouse_CheckStateChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        // from frmSelfEmployedIncome2009
        /// <summary>
        /// Any change of the selected accounts year marks the form as having unsaved changes. The
        /// event also fires when code sets the selection, such as when a saved record is loaded, so
        /// that sets the flag too.
        /// </summary>
        private void cmb_accountsyear_Properties_SelectedIndexChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        // from frmSelfEmployedIncome2020
        public int count;

        // from frmSelfEmployedIncome2012
        private void gridControl1_Click(object sender, EventArgs e)
        {
            // An empty grid has no focused row to read, so the handler returns before touching
            // intTradeNo.
            if(gridView1.RowCount == 0)
                return;
            // intTradeNo is read from the focused row's tradeno cell through its string form. A
            // null cell throws on ToString, and non-numeric text throws in Convert.ToInt32. Unlike
            // the focus-change handler, this one does not check boolChange before loading.
            intTradeNo = Convert.ToInt32(gridView1.GetRowCellValue(gridView1.FocusedRowHandle,"tradeno").ToString());
            this.label3.Text = "        Trade " + intTradeNo.ToString();
            // Trades above 8 hide the prior-year panels. Trades 7 and 8 keep those panels but
            // switch to the count fields through ChangeForTrade. For example, trade 9 hides the
            // panels and shows the count fields, while trade 4 shows both the panels and the tick
            // boxes.
            if(intTradeNo > 8)
            {
                DisabledLastyearDetails();
            }
            else
            {
                EnabledLastyearDetails();
            }
            ChangeForTrade(intTradeNo);
            GetData(intTradeNo);
        }

        // from frmSelfEmployedIncome2012
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if(gridView1.RowCount == 0)
                return;
            intTradeNo = Convert.ToInt32(gridView1.GetRowCellValue(gridView1.FocusedRowHandle,"tradeno").ToString());
            this.label3.Text = "        Trade " + intTradeNo.ToString();
            if(intTradeNo > 8)
            {
                DisabledLastyearDetails();
            }
            else
            {
                EnabledLastyearDetails();
            }
            ChangeForTrade(intTradeNo);

            GetData(intTradeNo);
            // After the same steps as a single click, the double-click opens page 1 and passes the
            // grid's sender on. linkLabel1_Click then sets boolHome false and enables the parent
            // form's buttons.
            this.linkLabel1_Click(sender,e);
        }

        // from frmSelfEmployedIncome2012
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
		    // While boolChange is set the handler returns at once. intTradeNo, label3 and the
		    // loaded data then stay on the earlier trade even though the grid highlight has moved.
		    if(boolChange == true)
			    return;

            if(gridView1.RowCount == 0)
                return;
            // Here GetData runs before ChangeForTrade, the reverse of the click handlers, and the
            // markers are rebuilt with CheckStatusFalse and then CheckStatusAsTrade. This path
            // neither shows nor hides the prior-year panels.
            intTradeNo = Convert.ToInt32(gridView1.GetRowCellValue(gridView1.FocusedRowHandle,"tradeno").ToString());
            GetData(intTradeNo);
            this.label3.Text = "        Trade " + intTradeNo.ToString();
            ChangeForTrade(intTradeNo);
            CheckStatusFalse();
            CheckStatusAsTrade();
        }

        // from frmSelfEmployedIncome2020
        // adapted: statements on controls this year's form does not have are left out
        private void linkLabel1_Click(object sender, System.EventArgs e)
        {
            // count takes this link's Tag through SetValue; each page handler sets count the same
            // way from a link's Tag.
            count = SetValue(linkLabel1.Tag);
            this.pnl_TradeBrowse.Visible = false;
            this.pnl_Link.Visible = false;
            // The list is hidden and every page cleared first, so only this page's two panels
            // remain. The body width follows pnl_ProfitAssessable2007, and its height uses that
            // panel's existing Top, because only pnl_PrimaryTradeDetails is moved here.
            PanelVisibleFalse();
            this.pnl_PrimaryTradeDetails.Visible = true;
            this.pnl_PrimaryTradeDetails.Top = 18;
            this.pnl_ProfitAssessable2007.Visible = true;
            pnl_Body.Width = pnl_ProfitAssessable2007.Width + 4;
            pnl_Body.Height = this.pnl_ProfitAssessable2007.Top + this.pnl_ProfitAssessable2007.Height;
            // For a WinForms control, ToString ends with the control's text, so the link text
            // picks the field to focus. A sender whose text matches neither phrase, such as one
            // passed on from NextInvoke or BackInvoke, leaves the focus where it was.
            if (sender.ToString().EndsWith("Trade Details") == true)
            {
                this.chk_incomeforself.Focus();
            }
            else
                if (sender.ToString().EndsWith("Profit assessable in 2007") == true)
                {
                    this.txt_adjustednetprofit_cy.Focus();
                }
            // Clearing boolHome lets NextInvoke and BackInvoke act again, and the parent form's
            // buttons are enabled for paging.
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        // from frmSelfEmployedIncome2020
        private void linkLabel2_Click(object sender, System.EventArgs e)
        {
            // count comes from linkLabel3's Tag here. The three panels stack from the top with a
            // 2-pixel gap. With pnl_CapitalAllowances2007 200 high and pnl_Losses 150 high,
            // pnl_Losses.Top is 18 + 200 + 2 = 220 and pnl_UnUsedLosses.Top is 220 + 150 + 2 =
            // 372.
            count = SetValue(linkLabel3.Tag);
            this.pnl_TradeBrowse.Visible = false;
            this.pnl_Link.Visible = false;
            PanelVisibleFalse();
            this.pnl_CapitalAllowances2007.Visible = true;
            this.pnl_CapitalAllowances2007.Top = 18;
            this.pnl_Losses.Visible = true;
            this.pnl_Losses.Top = this.pnl_CapitalAllowances2007.Top + this.pnl_CapitalAllowances2007.Height + 2;
            this.pnl_UnUsedLosses.Visible = true;
            this.pnl_UnUsedLosses.Top = this.pnl_Losses.Top + this.pnl_Losses.Height+2;

            this.pnl_Body.Width = this.pnl_UnUsedLosses.Width + 4;
            this.pnl_Body.Height = this.pnl_UnUsedLosses.Top + this.pnl_UnUsedLosses.Height + 2;
            // The three text checks are separate ifs and are case-sensitive, so "Unused losses
            // from a prior year" does not also match "Losses".
            if (sender.ToString().EndsWith("Losses") == true)
            {
                this.txt_addunused_cy.Focus();
            }
            if (sender.ToString().EndsWith("Unused losses from a prior year") == true)
            {
                this.txt_priorloss_cy.Focus();
            }
            if (sender.ToString().EndsWith("Capital Allowances for the year 2008") == true)
            {
                this.chk_propertyincentive.Focus();
            }
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        // from frmSelfEmployedIncome2020
        private void linkLabel3_Click(object sender, EventArgs e)
        {
            // count comes from linkLabel4's Tag. Five panels are chained top to bottom, each 2
            // below the one before, and the body height ends 2 below pnl_ExtractsFromAccounts. The
            // body width is taken from pnl_PSWT alone.
            count = SetValue(this.linkLabel4.Tag);
            this.pnl_TradeBrowse.Visible = false;
            this.pnl_Link.Visible = false;

            PanelVisibleFalse();
            pnl_ReviewIncomeTax2006.Visible = true;
            pnl_ReviewIncomeTax2006.Top = 18;
            pnl_TerminalLossRelief.Visible = true;
            pnl_TerminalLossRelief.Top = pnl_ReviewIncomeTax2006.Top + pnl_ReviewIncomeTax2006.Height + 2;

            pnl_PSWT.Visible = true;
            pnl_PSWT.Top = pnl_TerminalLossRelief.Top + pnl_TerminalLossRelief.Height + 2;

            pnl_amountofprsipaid.Visible = true;
            pnl_amountofprsipaid.Top = pnl_PSWT.Top + pnl_PSWT.Height + 2;

            pnl_ExtractsFromAccounts.Visible = true;
            pnl_ExtractsFromAccounts.Top = pnl_amountofprsipaid.Top + pnl_amountofprsipaid.Height + 2;



            this.pnl_Body.Width = pnl_PSWT.Width + 6;
            this.pnl_Body.Height = pnl_ExtractsFromAccounts.Top + pnl_ExtractsFromAccounts.Height + 2;

            // Some titles are matched by their start and others by their end. In this else-if
            // chain the first match wins and the later tests are not made.
            if (sender.ToString().StartsWith("Review of Income Tax Year"))
            {
                this.chk_havechangedperiod.Focus();
            }
            else if (sender.ToString().EndsWith("PSWT"))
            {
                this.txt_pswt_cy.Focus();
            }
            else if (sender.ToString().EndsWith("Extracts From Accounts"))
            {
                this.dt_accountsfrom.Focus();
            }
            else if (sender.ToString().StartsWith("Profits or Gains Attributable to Rezoning"))
            {
                this.txt_rezoninggains.Focus();
            }
            else if (sender.ToString().StartsWith("PRSI paid"))
            {
                this.txt_amountofprsipaid_cy.Focus();
            }
            else if (sender.ToString().StartsWith("Terminal Loss Relief"))
            {
                this.txt_amountofunusedloss_cy.Focus();
            }
            this.boolHome = false;
            this.objPTaxDetails.btnEnabledTrue();
        }

        // from frmSelfEmployedIncome2020
        private void linkLabel4_Click(object sender, System.EventArgs e)
        {
            // count comes from linkLabel8's Tag. The income, trading-items and expenses panels
            // stack 2 apart from the top. pnl_Body.Width is set from pnl_ExpensesDeductions before
            // its Top is moved, which is harmless because the width does not depend on Top.
            count = SetValue(linkLabel8.Tag);
            this.pnl_TradeBrowse.Visible = false;
            this.pnl_Link.Visible = false;
            PanelVisibleFalse();
            this.pnl_Income.Visible = true;
            this.pnl_Income.Top = 18;
            this.pnl_TradingAccountItems.Visible = true;
            this.pnl_TradingAccountItems.Top = this.pnl_Income.Top + this.pnl_Income.Height + 2;
            this.pnl_ExpensesDeductions.Visible = true;
            this.pnl_Body.Width = this.pnl_ExpensesDeductions.Width + 4;
            this.pnl_ExpensesDeductions.Top = this.pnl_TradingAccountItems.Top + this.pnl_TradingAccountItems.Height + 2;
            this.pnl_Body.Height = this.pnl_ExpensesDeductions.Top + this.pnl_ExpensesDeductions.Height;
  
            // The ends-with tests are separate, case-sensitive ifs, so neither of the other two
            // titles also matches "Income".
            if (sender.ToString().EndsWith("Trading Account Items") == true)
            {
                this.txt_purchases_cy.Focus();
            }
            if (sender.ToString().EndsWith("Expenses and Deductions") == true)
            {
                this.txt_staffcosts_cy.Focus();
            }
            if (sender.ToString().EndsWith("Income") == true)
            {
                this.txt_sales_cy.Focus();
            }
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        // from frmSelfEmployedIncome2020
        // adapted: statements on controls this year's form does not have are left out; as the first
        // commit wires the links, this handler opens Extracts, Adjustments and Additional Notes (page 6)
        private void linkLabel6_Click(object sender, EventArgs e)
        {
            // count comes from linkLabel11's Tag. The body height ends exactly at the bottom of
            // pnl_AdditionalNotes with no margin, as in linkLabel1_Click and linkLabel4_Click.
            count = SetValue(this.linkLabel11.Tag);
            this.pnl_TradeBrowse.Visible = false;
            this.pnl_Link.Visible = false;

            PanelVisibleFalse();
            this.pnl_ExtractsAdjustedProfitComputation.Visible = true;
            this.pnl_ExtractsAdjustedProfitComputation.Top = 18;

            this.pnl_Adjustments.Visible = true;
            this.pnl_Adjustments.Top = pnl_ExtractsAdjustedProfitComputation.Top + pnl_ExtractsAdjustedProfitComputation.Height + 2;

            this.pnl_AdditionalNotes.Visible = true;
            this.pnl_Body.Width = pnl_AdditionalNotes.Width + 4;
            this.pnl_AdditionalNotes.Top = pnl_Adjustments.Top + pnl_Adjustments.Height + 2;

            this.pnl_Body.Height = pnl_AdditionalNotes.Top + pnl_AdditionalNotes.Height;

            // Titles are matched by suffix in an else-if chain, so the first matching test decides
            // which field gets focus.
            if (sender.ToString().EndsWith("Extracts from Adjusted Profit Computation"))
            {
                this.txt_profit_cy.Focus();
            }
            else if (sender.ToString().EndsWith("Adjustments"))
            {
                this.txt_motorexpenseless250_cy.Focus();
            }
            else if (sender.ToString().EndsWith("Additional Notes"))
            {
                this.medit_additionalnotetext.Focus();
            }
            this.boolHome = false;
            this.objPTaxDetails.btnEnabledTrue();
        }

        // from frmSelfEmployedIncome2020 (the capital account page, page 5)
        private void linkLabel5_Click(object sender, EventArgs e)
        {
            // count comes from linkLabel10's Tag. This page has a single panel, and focus always
            // goes to txt_capitalintroduced_cy whatever the sender, because there are no titles to
            // choose between.
            count = SetValue(this.linkLabel10.Tag);
            this.pnl_TradeBrowse.Visible = false;
            this.pnl_Link.Visible = false;

            PanelVisibleFalse();
            this.pnl_CapitalAccountBalanceSheet.Visible = true;
            this.pnl_Body.Width = pnl_CapitalAccountBalanceSheet.Width + 4;
            this.pnl_CapitalAccountBalanceSheet.Top = 18;

            this.pnl_Body.Height = pnl_CapitalAccountBalanceSheet.Top + pnl_CapitalAccountBalanceSheet.Height;
            this.txt_capitalintroduced_cy.Focus();

            this.boolHome = false;
            this.objPTaxDetails.btnEnabledTrue();
        }

        // from frmSelfEmployedIncome2016
        private frmPTaxDetails objPTaxDetails;

        // from frmSelfEmployedIncome2011
        private DevExpress.XtraEditors.PictureEdit pic17;

        // from frmSelfEmployedIncome2011
        private DevExpress.XtraEditors.PictureEdit pic170;

        // from frmSelfEmployedIncome2017
        private DevExpress.XtraEditors.PictureEdit pic20;

        // from frmSelfEmployedIncome2015
		private void txt_adjustednetloss_cy_Leave(object sender, System.EventArgs e)
		{
			if (BriteRel.Validate == false)
			{
				BriteRel.Validate = false;
			}
			TextEdit de = new TextEdit();
			de = (TextEdit)sender;
			de.Text = de.Text;
			// On leaving, the whole text of the field is selected, so returning to it highlights
			// the full amount.
			de.SelectAll();
			// A trade cannot carry both an adjusted net profit and an adjusted net loss. For
			// example, with a profit of 5000 and a loss of 200, both are above zero, so the
			// message shows, the loss is reset to 0 and focus returns to it. BriteRel.Validate is
			// left true; the next NextInvoke or BackInvoke default branch clears it before its own
			// checks.
			if (SetDoubleValue(txt_adjustednetprofit_cy.Text.ToString()) > 0 && SetDoubleValue(txt_adjustednetloss_cy.Text.ToString()) > 0)
			{
				BriteRel.Validate = true;
				RelateMessage.MsgInformation("Both the fields ‘Amount of Adjusted Net Loss’ and ‘Amount of Adjusted Net Profit’ cannot be filled up at the same time");
				txt_adjustednetloss_cy.Text = "0";
				txt_adjustednetloss_cy.Focus();
			}
		}

        // from frmSelfEmployedIncome2015
		private void txt_adjustednetprofit_cy_Leave(object sender, System.EventArgs e)
		{
			if (BriteRel.Validate == false)
			{
				BriteRel.Validate = false;
			}
			TextEdit de = new TextEdit();
			de = (TextEdit)sender;
			de.Text = de.Text;
			de.SelectAll();
			// Mirror of the loss check, except that the profit field is the one zeroed and
			// refocused. Whichever of the two fields is left last with a value is the one cleared:
			// for example, entering a loss of 200 and then a profit of 5000 sets the profit to 0.
			if (txt_adjustednetloss_cy.Text.Length > 0 && SetDoubleValue(txt_adjustednetloss_cy.Text.ToString()) > 0 && SetDoubleValue(txt_adjustednetprofit_cy.Text.ToString()) > 0)
			{
				BriteRel.Validate = true;
				RelateMessage.MsgInformation("Both the fields ‘Amount of Adjusted Net Loss’ and ‘Amount of Adjusted Net Profit’ cannot be filled up at the same time");
				txt_adjustednetprofit_cy.Text = "0";
				txt_adjustednetprofit_cy.Focus();
			}
		}

        // from frmSelfEmployedIncome2015
		private void txt_adjustednetprofit_cy_TextChanged(object sender, System.EventArgs e)
		{
			// Any text change marks the form changed. That includes a reset to 0 made by a Leave
			// handler, when this handler is attached to the field being reset.
			boolChange = true;
		}

        // from frmSelfEmployedIncome2015
		private void txt_provisionbaddebts_cy_Leave(object sender, System.EventArgs e)
		{
			if (BriteRel.Validate == false)
			{
				BriteRel.Validate = false;
			}
			TextEdit de = new TextEdit();
			de = (TextEdit)sender;
			de.Text = de.Text;
			de.SelectAll();
			// Positive and negative bad-debt provisions exclude each other in the same way, and
			// the field being left is reset to 0. Unlike the net profit and loss checks,
			// BriteRel.Validate is set back to false after the message, so this conflict leaves
			// the flag false.
			if (SetDoubleValue(txt_provisionbaddebts_cy.Text.ToString()) > 0 && SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.ToString()) > 0)
			{
				BriteRel.Validate = true;
				RelateMessage.MsgInformation("Both the fields ‘Provision for Bad Debts Positive’ and ‘Provision for Bad Debts Negative’ cannot be filled up at the same time");
				txt_provisionbaddebts_cy.Text = "0";
				txt_provisionbaddebts_cy.Focus();
				BriteRel.Validate = false;
			}
		}

        // from frmSelfEmployedIncome2015
		private void txt_provisionbaddebtsneg_cy_Leave(object sender, System.EventArgs e)
		{
			if (BriteRel.Validate == false)
			{
				BriteRel.Validate = false;
			}
			TextEdit de = new TextEdit();
			de = (TextEdit)sender;
			de.Text = de.Text;
			de.SelectAll();
			// Mirror of the positive-provision check: the negative field is zeroed when both
			// amounts are above zero, and the flag again ends false.
			if (SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.ToString()) > 0 && SetDoubleValue(txt_provisionbaddebts_cy.Text.ToString()) > 0)
			{
				BriteRel.Validate = true;
				RelateMessage.MsgInformation("Both the fields ‘Provision for Bad Debts Positive’ and ‘Provision for Bad Debts Negative’ cannot be filled up at the same time");
				txt_provisionbaddebtsneg_cy.Text = "0";
				txt_provisionbaddebtsneg_cy.Focus();
				BriteRel.Validate = false;
			}
		}
    }
}
