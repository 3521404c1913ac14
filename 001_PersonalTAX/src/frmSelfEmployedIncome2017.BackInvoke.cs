/*
 * Runs the self-employed income screen one trade at a time. The constructors set year-dependent
 * captions, load the trade list and the first trade, and light the section markers. Grid events
 * switch the trade. Each link handler shows one group of section panels and stores that page's
 * number in count. NextInvoke and BackInvoke step between the six pages and, past either end,
 * validate, save and return to the trade list. The pic controls are section markers: each
 * current-year check has a prior-year partner that must run after it, and boolHome, boolChange,
 * intTradeNo and BriteRel.Validate carry the state the methods share.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList;
using Excel = Microsoft.Office.Interop.Excel;
using PT_BusinessLayer;
using PT_WinDataLayer;
using Personal_TAX;
using System.ComponentModel;
using System.Data.SqlClient ;
using System.Data.SqlClient;
using System.Data.SqlClient; //for sqldataadapter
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
    // Members of frmSelfEmployedIncome2017 that none of its pieces holds, copied from the sibling year form named
    // above each one (the nearest year that has it).
    public partial class frmSelfEmployedIncome2017
    {
        // from frmSelfEmployedIncome2020
        /// <summary>
        /// Pages 2 to 6 move back to the previous page. Any other tag, such as page 1, validates
        /// the trade, saves it and returns to the trade list.
        /// </summary>
        public void BackInvoke(int intUtag, object sender, System.EventArgs e)
        {
            // Back does nothing while the trade list is on screen, because boolHome is true there
            // and no section page is open. Every link handler sets boolHome back to false when it
            // opens a page, so Back and Next only act while a page is showing.
            if (boolHome == false)
            {
                // intUtag is the number of the page now shown. Each case calls the link handler of
                // the page one lower, so that handler also resets count to the new page's number,
                // hides the other page panels and turns the parent's buttons back on. No page
                // state is kept here.
                switch (intUtag)
                {
                    case 2:
                        // The sender is passed through unchanged. The link handlers choose a field
                        // to focus by testing the end of sender.ToString() against their captions,
                        // so a sender whose text matches no caption opens the page without moving
                        // focus into it.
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
                    // Page 1 and any tag with no case land here. Back from the first page
                    // therefore means leave the trade: it is checked, saved and replaced by the
                    // trade list, the same as Next past the last page.
                    default:
                        // Several handlers write the shared flag, including the bad-debt Leave
                        // handlers and the schedule links, so it is cleared before the chain. A
                        // true value left over from one of them would otherwise stop the save on
                        // the first test, with no message.
                        BriteRel.Validate = false;
                        // Each validator sets BriteRel.Validate to true when its rule fails, and
                        // the test after it returns at once. Later checks do not run and nothing
                        // is saved, so the user stays on the current page to correct the entry.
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
                        // Unlike NextInvoke, this path runs ValidateMoretradno only once before
                        // the PRSI check.
                        ValidatePRSIPaid();
                        if (BriteRel.Validate == true)
                        {
                            return;
                        }
                        // SaveData runs only after every check above has passed. The trade list is
                        // reloaded after the save, so its rows show the stored figures rather than
                        // the ones on screen before.
                        SaveData();
                        // PanelVisibleFalse hides every page panel and reruns the current-year
                        // checks. The trade list and link panel are then made visible in their
                        // place.
                        PanelVisibleFalse();
                        this.pnl_Link.Visible = true;
                        this.pnl_TradeBrowse.Visible = true;
                        // The body is sized around the trade list: 15 pixels wider than it, with
                        // the list 18 pixels from the top and the link panel 5 below it. For
                        // example, a list 300 high puts pnl_Link at 18 + 300 + 5 = 323, and a link
                        // panel 40 high makes the body 323 + 40 + 5 = 368 high.
                        pnl_Body.Width = this.pnl_TradeBrowse.Width + 15;
                        this.pnl_TradeBrowse.Top = 18;
                        this.pnl_Link.Top = this.pnl_TradeBrowse.Top + this.pnl_TradeBrowse.Height + 5;
                        this.pnl_Body.Height = this.pnl_Link.Top + this.pnl_Link.Height + 5;
                        // From here on Next and Back do nothing, until a link handler or a grid
                        // double-click opens a page and clears boolHome again.
                        boolHome = true;
                        // The parent's buttons are switched off while the list shows. Each link
                        // handler switches them back on through btnEnabledTrue, so the two calls
                        // always come in this pair.
                        objPTaxDetails.btnEnabledFalse();
                        LoadTradeDetails();
                        // Every marker is hidden before the checks run. A current-year check hides
                        // only its own marker and a prior-year check can only show one, so without
                        // this reset a prior-year marker from the trade shown before could stay
                        // on.
                        CheckStatusFalse();
                        CheckStatusAsTrade();
                        break;
                }
            }
        }

        // from frmSelfEmployedIncome2020
        // adapted: statements on controls this year's form does not have are left out
        /// <summary>
        /// Each current-year check must run before its prior-year partner, because the partner
        /// reads the Visible flag that the current-year check has just set.
        /// </summary>
        public void CallCheckStatus()
        {
            // CheckStatus1, 4, 6, 14 and 20 have no prior-year partner and could sit anywhere in
            // this list. For the pairs, such as CheckStatus2 and CheckStatus22, only the order
            // inside the pair matters. Unlike CheckStatusAsTrade, this list also runs
            // CheckStatus20.
            this.CheckStatus1();
            this.CheckStatus2();
            this.CheckStatus22();
            this.CheckStatus3();
            this.CheckStatus33();
            this.CheckStatus4();
            this.CheckStatus5();
            this.CheckStatus55();
            this.CheckStatus6();
            this.CheckStatus7();
            this.CheckStatus77();
            this.CheckStatus8();
            this.CheckStatus88();
            this.CheckStatus9();
            this.CheckStatus99();
            this.CheckStatus10();
            this.CheckStatus110();
            this.CheckStatus12();
            this.CheckStatus122();
            this.CheckStatus13();
            this.CheckStatus133();
            this.CheckStatus14();
            this.CheckStatus15();
            this.CheckStatus150();
            this.CheckStatus16();
            this.CheckStatus160();
            this.CheckStatus19();
            this.CheckStatus190();
            this.CheckStatus20();
            // The body is sized to the trade list: it starts 18 pixels down, the link panel sits 5
            // pixels below it, and there is a 5-pixel margin at the bottom.
            this.pnl_Body.Width = this.pnl_TradeBrowse.Width + 15;
            this.pnl_TradeBrowse.Top = 18;
            this.pnl_Link.Top = this.pnl_TradeBrowse.Top + this.pnl_TradeBrowse.Height + 5;
            this.pnl_Body.Height = this.pnl_Link.Top + this.pnl_Link.Height + 5;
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
            // The top colour is near-white (250, 250, 250), blending down to a light grey (224,
            // 224, 224) in BackColor2, so each panel darkens slightly towards its bottom edge.
            panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            // With a vertical gradient, BackColor is drawn at the top and BackColor2 at the
            // bottom; without a gradient mode only BackColor would show.
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // DevExpress draws the skin's own background unless UseBackColor is true, so without
            // this line neither colour above would appear.
            panelControl10.Appearance.Options.UseBackColor = true;
            // Every later panel repeats the same four settings. This theme lists pnl_Buttons and
            // panelControl1 to panelControl16 only, so panelControl17, panelControl18 and
            // panelControl19 keep the colours of whichever theme last painted them.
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
            // The button strip takes the same gradient as the other panels, so it does not stand
            // out from them.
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
            // These labels are set to pure black, (0, 0, 0). No other label on the form is changed
            // here.
            label155.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            // No other theme method here sets label colours, so these headings stay black after a
            // switch to any other theme. They keep black until code outside the theme methods
            // changes them.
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
                // Funkcja odpowiedzialna za zmiana kolorow na czarne..
        public void ChangeThemeBlack() {
            // Dark grey theme. Each panel runs from (102, 102, 102) at the top to the lighter
            // (156, 156, 156) at the bottom, a rise of 54 in every channel, so halfway down it is
            // about (129, 129, 129) and the gradient has no tint. The same four settings repeat
            // for every panel below, and UseBackColor is what lets these colours replace the
            // skin's own background.
            pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            pnl_Buttons.Appearance.Options.UseBackColor = true;
            panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;
            panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;
            panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;
            panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;
            panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl1.Appearance.Options.UseBackColor = true;
            panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;
            // panelControl15 is painted here and again further down with the same values. The
            // later block runs last and decides the colour, so a colour change for this panel has
            // to be made in both places.
            panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl15.Appearance.Options.UseBackColor = true;
            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;
            panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;
            panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;
            panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;
            panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl11.Appearance.Options.UseBackColor = true;
            panelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            panelControl12.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl12.Appearance.Options.UseBackColor = true;
            panelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            panelControl13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl13.Appearance.Options.UseBackColor = true;
            panelControl14.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            panelControl14.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl14.Appearance.Options.UseBackColor = true;
            panelControl16.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            panelControl16.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl16.Appearance.Options.UseBackColor = true;
            // panelControl17 to panelControl19 are included, so this theme repaints pnl_Buttons
            // and all nineteen numbered panels. After it runs, no listed panel keeps the previous
            // theme's colours.
            panelControl17.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            panelControl17.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl17.Appearance.Options.UseBackColor = true;
            panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl15.Appearance.Options.UseBackColor = true;
            panelControl18.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            panelControl18.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            panelControl18.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl18.Appearance.Options.UseBackColor = true;
            panelControl19.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            panelControl19.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            panelControl19.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl19.Appearance.Options.UseBackColor = true;
        }

        // from frmSelfEmployedIncome2015
                // Funkcja odpowiedzialna za zmiana kolorow na niebieskie..
        public void ChangeThemeBlue() {
            // Light blue theme that gets lighter towards the bottom. The top is (168, 196, 231)
            // and the bottom (194, 214, 242), a rise of 26, 18 and 11, so halfway down is about
            // (181, 205, 236). Red rises most, which makes the lower edge paler than the top.
            pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            pnl_Buttons.Appearance.Options.UseBackColor = true;
            panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;
            panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;
            panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;
            panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;
            panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl1.Appearance.Options.UseBackColor = true;
            panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;
            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;
            panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;
            panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;
            panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;
            panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl11.Appearance.Options.UseBackColor = true;
            panelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            panelControl12.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl12.Appearance.Options.UseBackColor = true;
            panelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            panelControl13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl13.Appearance.Options.UseBackColor = true;
            panelControl14.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            panelControl14.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl14.Appearance.Options.UseBackColor = true;
            panelControl16.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            panelControl16.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl16.Appearance.Options.UseBackColor = true;
            // The list covers pnl_Buttons and panelControl1 to panelControl19 once each, in the
            // same order as ChangeThemeCaramel and ChangeThemeFlat. Switching from any of those
            // themes to this one therefore repaints every panel they painted.
            panelControl17.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            panelControl17.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl17.Appearance.Options.UseBackColor = true;
            panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl15.Appearance.Options.UseBackColor = true;
            panelControl18.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            panelControl18.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            panelControl18.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl18.Appearance.Options.UseBackColor = true;
            panelControl19.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            panelControl19.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            panelControl19.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl19.Appearance.Options.UseBackColor = true;
        }

        // from frmSelfEmployedIncome2015
        /// <summary>
        /// Applies the light, warm theme to the screen's panels. Call it on the thread that owns
        /// the form's controls, and only once the panel fields exist. If a panel field is null, the
        /// assignment throws NullReferenceException partway through, leaving the earlier panels
        /// restyled and the later ones not.
        /// </summary>
        public void ChangeThemeCaramel()
        {
            // Both theme methods write the same four appearance properties on the same twenty
            // panels: pnl_Buttons and panelControl1 through panelControl19. So whichever method
            // ran last fully decides the look, and no reset is needed between switches. A panel
            // added to one method but not the other would keep the previous theme's colours after
            // a switch. FromArgb with three arguments gives alpha 255, so every panel is fully
            // opaque.
            pnl_Buttons.Appearance.BackColor = Color.FromArgb(243, 240, 231);
            // The bottom colour is 10, 15 and 22 below the top in red, green and blue. Blue falls
            // fastest, so the panel warms toward its lower edge. Halfway down it is about (238,
            // 232.5, 220).
            pnl_Buttons.Appearance.BackColor2 = Color.FromArgb(233, 225, 209);
            // In Vertical mode BackColor runs along the top edge and BackColor2 along the bottom,
            // so swapping the two values turns the gradient upside down.
            pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // Without UseBackColor the DevExpress look-and-feel paints the panel itself and
            // ignores BackColor, BackColor2 and GradientMode. This flag is what makes the three
            // settings above take effect, and every panel below needs it for the same reason.
            pnl_Buttons.Appearance.Options.UseBackColor = true;
            // From here the same four settings repeat for each remaining panel through
            // panelControl19. The this. prefix changes nothing, because every panel is a field of
            // this form, just as in the theme methods that leave it out.
            this.panelControl10.Appearance.BackColor = Color.FromArgb(243, 240, 231);
            this.panelControl10.Appearance.BackColor2 = Color.FromArgb(233, 225, 209);
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;
            this.panelControl2.Appearance.BackColor = Color.FromArgb(243, 240, 231);
            this.panelControl2.Appearance.BackColor2 = Color.FromArgb(233, 225, 209);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl9.Appearance.BackColor = Color.FromArgb(243, 240, 231);
            this.panelControl9.Appearance.BackColor2 = Color.FromArgb(233, 225, 209);
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl8.Appearance.BackColor = Color.FromArgb(243, 240, 231);
            this.panelControl8.Appearance.BackColor2 = Color.FromArgb(233, 225, 209);
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;
            this.panelControl1.Appearance.BackColor = Color.FromArgb(243, 240, 231);
            this.panelControl1.Appearance.BackColor2 = Color.FromArgb(233, 225, 209);
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl4.Appearance.BackColor = Color.FromArgb(243, 240, 231);
            this.panelControl4.Appearance.BackColor2 = Color.FromArgb(233, 225, 209);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl5.Appearance.BackColor = Color.FromArgb(243, 240, 231);
            this.panelControl5.Appearance.BackColor2 = Color.FromArgb(233, 225, 209);
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl6.Appearance.BackColor = Color.FromArgb(243, 240, 231);
            this.panelControl6.Appearance.BackColor2 = Color.FromArgb(233, 225, 209);
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl7.Appearance.BackColor = Color.FromArgb(243, 240, 231);
            this.panelControl7.Appearance.BackColor2 = Color.FromArgb(233, 225, 209);
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl3.Appearance.BackColor = Color.FromArgb(243, 240, 231);
            this.panelControl3.Appearance.BackColor2 = Color.FromArgb(233, 225, 209);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl11.Appearance.BackColor = Color.FromArgb(243, 240, 231);
            this.panelControl11.Appearance.BackColor2 = Color.FromArgb(233, 225, 209);
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;
            this.panelControl12.Appearance.BackColor = Color.FromArgb(243, 240, 231);
            this.panelControl12.Appearance.BackColor2 = Color.FromArgb(233, 225, 209);
            this.panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl12.Appearance.Options.UseBackColor = true;
            this.panelControl13.Appearance.BackColor = Color.FromArgb(243, 240, 231);
            this.panelControl13.Appearance.BackColor2 = Color.FromArgb(233, 225, 209);
            this.panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl13.Appearance.Options.UseBackColor = true;
            this.panelControl14.Appearance.BackColor = Color.FromArgb(243, 240, 231);
            this.panelControl14.Appearance.BackColor2 = Color.FromArgb(233, 225, 209);
            this.panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl14.Appearance.Options.UseBackColor = true;
            this.panelControl16.Appearance.BackColor = Color.FromArgb(243, 240, 231);
            this.panelControl16.Appearance.BackColor2 = Color.FromArgb(233, 225, 209);
            this.panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl16.Appearance.Options.UseBackColor = true;
            this.panelControl17.Appearance.BackColor = Color.FromArgb(243, 240, 231);
            this.panelControl17.Appearance.BackColor2 = Color.FromArgb(233, 225, 209);
            this.panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl17.Appearance.Options.UseBackColor = true;
            this.panelControl15.Appearance.BackColor = Color.FromArgb(243, 240, 231);
            this.panelControl15.Appearance.BackColor2 = Color.FromArgb(233, 225, 209);
            this.panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl15.Appearance.Options.UseBackColor = true;
            this.panelControl18.Appearance.BackColor = Color.FromArgb(243, 240, 231);
            this.panelControl18.Appearance.BackColor2 = Color.FromArgb(233, 225, 209);
            this.panelControl18.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl18.Appearance.Options.UseBackColor = true;
            this.panelControl19.Appearance.BackColor = Color.FromArgb(243, 240, 231);
            this.panelControl19.Appearance.BackColor2 = Color.FromArgb(233, 225, 209);
            this.panelControl19.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl19.Appearance.Options.UseBackColor = true;
        }

        // from frmSelfEmployedIncome2015
        /// <summary>
        /// Mirrors ChangeThemeCaramel panel for panel, and only the two colours differ. Keep the
        /// two panel lists identical so that switching in either direction repaints every panel.
        /// The same rules apply: call it on the UI thread, and only after the panel fields exist.
        /// </summary>
        public void ChangeThemeCoffie()
        {
            // The top colour (236, 230, 213) is darker than the Caramel top (243, 240, 231) by 7,
            // 10 and 18 in red, green and blue. That gives this theme its deeper tone from the
            // first row of pixels.
            pnl_Buttons.Appearance.BackColor = Color.FromArgb(236, 230, 213);
            // The bottom colour is only 9, 9 and 8 below the top in red, green and blue. So this
            // gradient darkens almost evenly and keeps its hue, unlike the Caramel one, where blue
            // drops fastest. Halfway down it is about (231.5, 225.5, 209).
            pnl_Buttons.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
            pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // As in the Caramel theme, without this flag the coffee colours and the gradient above
            // are not drawn.
            pnl_Buttons.Appearance.Options.UseBackColor = true;
            // The panel order is the same as in ChangeThemeCaramel, block for block. That is what
            // lets either theme fully replace the other without a reset step.
            this.panelControl10.Appearance.BackColor = Color.FromArgb(236, 230, 213);
            this.panelControl10.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;
            this.panelControl2.Appearance.BackColor = Color.FromArgb(236, 230, 213);
            this.panelControl2.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl9.Appearance.BackColor = Color.FromArgb(236, 230, 213);
            this.panelControl9.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl8.Appearance.BackColor = Color.FromArgb(236, 230, 213);
            this.panelControl8.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;
            this.panelControl1.Appearance.BackColor = Color.FromArgb(236, 230, 213);
            this.panelControl1.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl4.Appearance.BackColor = Color.FromArgb(236, 230, 213);
            this.panelControl4.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl5.Appearance.BackColor = Color.FromArgb(236, 230, 213);
            this.panelControl5.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl6.Appearance.BackColor = Color.FromArgb(236, 230, 213);
            this.panelControl6.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl7.Appearance.BackColor = Color.FromArgb(236, 230, 213);
            this.panelControl7.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl3.Appearance.BackColor = Color.FromArgb(236, 230, 213);
            this.panelControl3.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl11.Appearance.BackColor = Color.FromArgb(236, 230, 213);
            this.panelControl11.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;
            this.panelControl12.Appearance.BackColor = Color.FromArgb(236, 230, 213);
            this.panelControl12.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
            this.panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl12.Appearance.Options.UseBackColor = true;
            this.panelControl13.Appearance.BackColor = Color.FromArgb(236, 230, 213);
            this.panelControl13.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
            this.panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl13.Appearance.Options.UseBackColor = true;
            this.panelControl14.Appearance.BackColor = Color.FromArgb(236, 230, 213);
            this.panelControl14.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
            this.panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl14.Appearance.Options.UseBackColor = true;
            this.panelControl16.Appearance.BackColor = Color.FromArgb(236, 230, 213);
            this.panelControl16.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
            this.panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl16.Appearance.Options.UseBackColor = true;
            this.panelControl17.Appearance.BackColor = Color.FromArgb(236, 230, 213);
            this.panelControl17.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
            this.panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl17.Appearance.Options.UseBackColor = true;
            this.panelControl15.Appearance.BackColor = Color.FromArgb(236, 230, 213);
            this.panelControl15.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
            this.panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl15.Appearance.Options.UseBackColor = true;
            this.panelControl18.Appearance.BackColor = Color.FromArgb(236, 230, 213);
            this.panelControl18.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
            this.panelControl18.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl18.Appearance.Options.UseBackColor = true;
            this.panelControl19.Appearance.BackColor = Color.FromArgb(236, 230, 213);
            this.panelControl19.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
            this.panelControl19.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl19.Appearance.Options.UseBackColor = true;
        }

        // from frmSelfEmployedIncome2015
        /// <summary>
        /// Paints the flat theme on pnl_Buttons and panelControl1 to panelControl19, twenty panels
        /// in all. ChangeThemeGlassOceans must list exactly the same panels. Any panel left out of
        /// one method keeps the other theme's colours after a switch, because neither method resets
        /// what it does not touch. Only background colours change. Fore colours, borders and the
        /// form's own appearance stay as they were. Calling the method twice gives the same result
        /// as calling it once. The panels are Windows Forms controls, so call it on the thread that
        /// created the form.
        /// </summary>
        public void ChangeThemeFlat()
        {

            // In a vertical gradient BackColor is the top edge and BackColor2 the bottom. Here the
            // top is (90, 132, 204) and the bottom is the darker (24, 58, 141), so each channel
            // falls by 66, 74 and 63 from top to bottom.
            pnl_Buttons.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            pnl_Buttons.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            // Without a gradient mode set, only BackColor would be painted and BackColor2 would
            // have no visible effect.
            pnl_Buttons.Appearance.GradientMode = LinearGradientMode.Vertical;
            // The colours above are ignored unless UseBackColor is set. Without it the DevExpress
            // skin keeps painting its own background. Keep this line for every panel, even when
            // only a colour is edited.
            pnl_Buttons.Appearance.Options.UseBackColor = true;

            // The panels are not handled in numeric order. No step depends on another, so the
            // order can change freely as long as the set of panels stays the same in both methods.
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

            panelControl14.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl14.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl14.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl14.Appearance.Options.UseBackColor = true;

            panelControl16.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl16.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl16.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl16.Appearance.Options.UseBackColor = true;

            panelControl17.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl17.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl17.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl17.Appearance.Options.UseBackColor = true;

            panelControl15.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl15.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl15.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl15.Appearance.Options.UseBackColor = true;

            panelControl18.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl18.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl18.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl18.Appearance.Options.UseBackColor = true;

            panelControl19.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl19.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl19.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl19.Appearance.Options.UseBackColor = true;
        }

        // from frmSelfEmployedIncome2015
        /// <summary>
        /// Paints the lighter ocean-blue glass theme on the same twenty panels as ChangeThemeFlat,
        /// in the same order. Only the two gradient colours differ. Gradient mode and UseBackColor
        /// are the same in both methods, so switching themes in either direction fully replaces the
        /// previous colours on every listed panel.
        /// </summary>
        public void ChangeThemeGlassOceans()
        {

            // Top colour (87, 201, 255) fading to the bottom colour (23, 165, 242). Blue changes
            // by just 13 across the panel while red drops by 64 and green by 36. This gives a
            // brighter, softer gradient than the flat theme's darker navy bottom.
            pnl_Buttons.Appearance.BackColor = Color.FromArgb(87, 201, 255);
            pnl_Buttons.Appearance.BackColor2 = Color.FromArgb(23, 165, 242);
            pnl_Buttons.Appearance.GradientMode = LinearGradientMode.Vertical;
            // This must stay true, as in the flat theme. Otherwise the skin's background wins and
            // the panel looks unchanged after the theme switch.
            pnl_Buttons.Appearance.Options.UseBackColor = true;

            // The remaining blocks follow the ChangeThemeFlat order exactly, with only the two
            // FromArgb values changed. Each block writes only its own panel, so the order has no
            // effect on the final look.
            panelControl10.Appearance.BackColor = Color.FromArgb(87, 201, 255);
            panelControl10.Appearance.BackColor2 = Color.FromArgb(23, 165, 242);
            panelControl10.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;

            panelControl2.Appearance.BackColor = Color.FromArgb(87, 201, 255);
            panelControl2.Appearance.BackColor2 = Color.FromArgb(23, 165, 242);
            panelControl2.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;

            panelControl9.Appearance.BackColor = Color.FromArgb(87, 201, 255);
            panelControl9.Appearance.BackColor2 = Color.FromArgb(23, 165, 242);
            panelControl9.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;

            panelControl8.Appearance.BackColor = Color.FromArgb(87, 201, 255);
            panelControl8.Appearance.BackColor2 = Color.FromArgb(23, 165, 242);
            panelControl8.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;

            panelControl1.Appearance.BackColor = Color.FromArgb(87, 201, 255);
            panelControl1.Appearance.BackColor2 = Color.FromArgb(23, 165, 242);
            panelControl1.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl1.Appearance.Options.UseBackColor = true;

            panelControl4.Appearance.BackColor = Color.FromArgb(87, 201, 255);
            panelControl4.Appearance.BackColor2 = Color.FromArgb(23, 165, 242);
            panelControl4.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;

            panelControl5.Appearance.BackColor = Color.FromArgb(87, 201, 255);
            panelControl5.Appearance.BackColor2 = Color.FromArgb(23, 165, 242);
            panelControl5.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;

            panelControl6.Appearance.BackColor = Color.FromArgb(87, 201, 255);
            panelControl6.Appearance.BackColor2 = Color.FromArgb(23, 165, 242);
            panelControl6.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;

            panelControl7.Appearance.BackColor = Color.FromArgb(87, 201, 255);
            panelControl7.Appearance.BackColor2 = Color.FromArgb(23, 165, 242);
            panelControl7.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;

            panelControl3.Appearance.BackColor = Color.FromArgb(87, 201, 255);
            panelControl3.Appearance.BackColor2 = Color.FromArgb(23, 165, 242);
            panelControl3.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;

            panelControl11.Appearance.BackColor = Color.FromArgb(87, 201, 255);
            panelControl11.Appearance.BackColor2 = Color.FromArgb(23, 165, 242);
            panelControl11.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl11.Appearance.Options.UseBackColor = true;

            panelControl12.Appearance.BackColor = Color.FromArgb(87, 201, 255);
            panelControl12.Appearance.BackColor2 = Color.FromArgb(23, 165, 242);
            panelControl12.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl12.Appearance.Options.UseBackColor = true;

            panelControl13.Appearance.BackColor = Color.FromArgb(87, 201, 255);
            panelControl13.Appearance.BackColor2 = Color.FromArgb(23, 165, 242);
            panelControl13.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl13.Appearance.Options.UseBackColor = true;

            panelControl14.Appearance.BackColor = Color.FromArgb(87, 201, 255);
            panelControl14.Appearance.BackColor2 = Color.FromArgb(23, 165, 242);
            panelControl14.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl14.Appearance.Options.UseBackColor = true;

            panelControl16.Appearance.BackColor = Color.FromArgb(87, 201, 255);
            panelControl16.Appearance.BackColor2 = Color.FromArgb(23, 165, 242);
            panelControl16.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl16.Appearance.Options.UseBackColor = true;

            panelControl17.Appearance.BackColor = Color.FromArgb(87, 201, 255);
            panelControl17.Appearance.BackColor2 = Color.FromArgb(23, 165, 242);
            panelControl17.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl17.Appearance.Options.UseBackColor = true;

            panelControl15.Appearance.BackColor = Color.FromArgb(87, 201, 255);
            panelControl15.Appearance.BackColor2 = Color.FromArgb(23, 165, 242);
            panelControl15.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl15.Appearance.Options.UseBackColor = true;

            panelControl18.Appearance.BackColor = Color.FromArgb(87, 201, 255);
            panelControl18.Appearance.BackColor2 = Color.FromArgb(23, 165, 242);
            panelControl18.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl18.Appearance.Options.UseBackColor = true;

            panelControl19.Appearance.BackColor = Color.FromArgb(87, 201, 255);
            panelControl19.Appearance.BackColor2 = Color.FromArgb(23, 165, 242);
            panelControl19.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl19.Appearance.Options.UseBackColor = true;
        }

        // from frmSelfEmployedIncome2015
        /// <summary>
        /// Applies the second theme's gradient to the same panels that ChangeThemeiMaginary styles.
        /// Nothing here resets a panel to the skin default, so any panel this method skips keeps
        /// the colours the other theme last gave it. Both methods need the same panel list for a
        /// switch between themes to repaint the whole screen.
        /// </summary>
        public void ChangeThemeLilian()
        {
            // The colour pair here and on the next line is repeated for every panel in this
            // method, so a change to this theme has to be made in each copy.
            pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            // Top (239, 252, 255) to bottom (185, 223, 248) puts the halfway colour at about (212,
            // 238, 252). Red drops by 54 here against 81 in the other theme, and blue falls by 7
            // instead of rising by 1, so this gradient looks flatter and cooler.
            pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // As in the first theme, the gradient values above are not used unless UseBackColor is
            // true.
            pnl_Buttons.Appearance.Options.UseBackColor = true;
            // The panel list matches the other twenty-panel themes: pnl_Buttons, then
            // panelControl10, 2, 9, 8, 1, 4, 5, 6, 7, 3, 11 to 14, 16, 17, 15, 18 and 19, each
            // painted once.
            panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;
            panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;
            panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;
            panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;
            panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl1.Appearance.Options.UseBackColor = true;
            panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;
            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;
            panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;
            panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;
            panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;
            panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl11.Appearance.Options.UseBackColor = true;
            panelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl12.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl12.Appearance.Options.UseBackColor = true;
            panelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl13.Appearance.Options.UseBackColor = true;
            panelControl14.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl14.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl14.Appearance.Options.UseBackColor = true;
            panelControl16.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl16.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl16.Appearance.Options.UseBackColor = true;
            panelControl17.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl17.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl17.Appearance.Options.UseBackColor = true;
            panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl15.Appearance.Options.UseBackColor = true;
            panelControl18.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl18.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl18.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl18.Appearance.Options.UseBackColor = true;
            panelControl19.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl19.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl19.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl19.Appearance.Options.UseBackColor = true;
        }

        // from frmSelfEmployedIncome2014
        /// <summary>
        /// Gives pnl_Buttons and panelControl1 to panelControl18 a vertical gradient from (234,
        /// 252, 255) to (154, 213, 248). Each panel gets all four appearance values, so calling
        /// this after ChangeThemeLondonLiquidSky replaces that theme completely and leaves none of
        /// its colours behind. A panel listed here must also be listed in
        /// ChangeThemeLondonLiquidSky, or switching themes leaves it in the colours of the earlier
        /// theme.
        /// </summary>
        public void ChangeThemeLiquidSky()//PAINT THE PANEL
        {
                        
            #region SET COLOUR
            // Three-argument FromArgb gives alpha 255, so the panel is fully opaque. Each
            // component must lie in 0 to 255, or FromArgb throws ArgumentException.
            pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
            // BackColor2 is the far end of the gradient. Halfway down the panel the colour is
            // about (194, 232, 251), from (234+154)/2, (252+213)/2 and (255+248)/2.
            pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
            // Vertical puts BackColor at the top edge and BackColor2 at the bottom edge.
            // Horizontal would run the same two colours left to right instead.
            pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // Without UseBackColor the DevExpress panel keeps drawing its skin's background and
            // ignores the three values above. Keep this line with every panel added to the list.
            pnl_Buttons.Appearance.Options.UseBackColor = true;

            // Each remaining block repeats the same four settings for another panel, so all panels
            // share one gradient. Changing the colours means changing the same numbers in every
            // block.
            panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
            panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;

            panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
            panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;

            panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
            panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;

            panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
            panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;

            panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
            panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
            panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl1.Appearance.Options.UseBackColor = true;

            panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
            panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;

            // panelControl15 appears here and again near the end with the same values. Both blocks
            // must change together, because the later one overwrites the earlier one.
            panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
            panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
            panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl15.Appearance.Options.UseBackColor = true;

            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;

            panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
            panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;

            panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
            panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;

            panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
            panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;

            panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
            panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
            panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl11.Appearance.Options.UseBackColor = true;

            panelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
            panelControl12.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
            panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl12.Appearance.Options.UseBackColor = true;

            panelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
            panelControl13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
            panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl13.Appearance.Options.UseBackColor = true;

            panelControl14.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
            panelControl14.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
            panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl14.Appearance.Options.UseBackColor = true;

            panelControl16.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
            panelControl16.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
            panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl16.Appearance.Options.UseBackColor = true;

            panelControl17.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
            panelControl17.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
            panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl17.Appearance.Options.UseBackColor = true;

            panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
            panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
            panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl15.Appearance.Options.UseBackColor = true;

            // The list ends at panelControl18, the same set as ChangeThemeLondonLiquidSky.
            // panelControl19 is painted by neither method, so it keeps whatever colours another
            // theme gave it.
            panelControl18.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
            panelControl18.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
            panelControl18.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl18.Appearance.Options.UseBackColor = true;

            #endregion
        }

        // from frmSelfEmployedIncome2014
        /// <summary>
        /// Gives the same panels as ChangeThemeLiquidSky a vertical gradient from (237, 240, 253)
        /// to (166, 181, 201). It sets the same four values per panel, so either theme method can
        /// follow the other and the last call decides every panel's look. Both methods need the
        /// same panel list.
        /// </summary>
        public void ChangeThemeLondonLiquidSky()//PAINT THE PANEL
        {
            
            #region SET COLOUR
            // Opaque top colour of the gradient, with alpha 255 from three-argument FromArgb.
            // Components outside 0 to 255 make FromArgb throw ArgumentException.
            pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            // Bottom colour of the gradient. Halfway down the panel the colour is about (201, 210,
            // 227), from (237+166)/2, (240+181)/2 and (253+201)/2.
            pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            // Keep this Vertical, as in ChangeThemeLiquidSky, so both themes shade from top to
            // bottom and only the colours differ when switching.
            pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // UseBackColor must stay true for the colours above to take effect instead of the
            // skin's default background.
            pnl_Buttons.Appearance.Options.UseBackColor = true;

            // Same panel order as ChangeThemeLiquidSky, including the second panelControl15 block.
            // The two methods therefore touch exactly the same panels and can follow each other
            // freely.
            panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;

            panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;

            panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;

            panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;

            panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl1.Appearance.Options.UseBackColor = true;

            panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;

            panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl15.Appearance.Options.UseBackColor = true;

            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;

            panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;

            panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;

            panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;

            panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl11.Appearance.Options.UseBackColor = true;

            panelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl12.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl12.Appearance.Options.UseBackColor = true;

            panelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl13.Appearance.Options.UseBackColor = true;

            panelControl14.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl14.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl14.Appearance.Options.UseBackColor = true;

            panelControl16.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl16.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl16.Appearance.Options.UseBackColor = true;

            panelControl17.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl17.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl17.Appearance.Options.UseBackColor = true;

            panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl15.Appearance.Options.UseBackColor = true;

            panelControl18.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl18.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl18.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl18.Appearance.Options.UseBackColor = true;

            #endregion
        }

        // from frmSelfEmployedIncome2015
        /// <summary>
        /// Paints the same panels as ChangeThemeOffice2003, in the same order, with a lighter blue
        /// gradient that brightens towards the bottom. Both methods set the same four appearance
        /// values on each panel, so either one can follow the other and fully replace its colours.
        /// The two panel lists have to be kept identical, or a panel left out of one list keeps the
        /// other theme's gradient after a switch.
        /// </summary>
        public void ChangeThemeMoneyTwins()
        {
            // Alpha 255 makes the colour fully opaque. This is the top colour, and it is darker
            // than the bottom one, which reverses the direction of the Office2003 gradient.
            this.pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 155, 193, 236);
            // This is the bottom colour. From top to bottom, red rises by 29 (155 to 184), green
            // by 19 (193 to 212) and blue by 6 (236 to 242). The blend is therefore much gentler
            // than in the other theme, and halfway down it shows roughly (170, 203, 239).
            this.pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 184, 212, 242);
            // This matches the Office2003 direction, so only the colours differ between the two
            // themes. Setting the direction again here keeps the result the same even if something
            // else changed it after the panels were created.
            this.pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // This flag has to stay true for the appearance colours above to be drawn instead of
            // the panel's default background.
            this.pnl_Buttons.Appearance.Options.UseBackColor = true;
            // The four lines repeat for every panel in the ChangeThemeOffice2003 order. FromArgb
            // with four arguments and alpha 255 gives the same opaque colour as the three-argument
            // form that the other themes use.
            this.panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 155, 193, 236);
            this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 184, 212, 242);
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 155, 193, 236);
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 184, 212, 242);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 155, 193, 236);
            this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 184, 212, 242);
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 155, 193, 236);
            this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 184, 212, 242);
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 155, 193, 236);
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 184, 212, 242);
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 155, 193, 236);
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 184, 212, 242);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            // panelControl15 is painted here and again after panelControl17. The later block
            // decides the colour, so both must be changed together.
            this.panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 155, 193, 236);
            this.panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 184, 212, 242);
            this.panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl15.Appearance.Options.UseBackColor = true;
            this.panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 155, 193, 236);
            this.panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 184, 212, 242);
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 155, 193, 236);
            this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 184, 212, 242);
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 155, 193, 236);
            this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 184, 212, 242);
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 155, 193, 236);
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 184, 212, 242);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 155, 193, 236);
            this.panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 184, 212, 242);
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;
            this.panelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 155, 193, 236);
            this.panelControl12.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 184, 212, 242);
            this.panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl12.Appearance.Options.UseBackColor = true;
            this.panelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 155, 193, 236);
            this.panelControl13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 184, 212, 242);
            this.panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl13.Appearance.Options.UseBackColor = true;
            this.panelControl14.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 155, 193, 236);
            this.panelControl14.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 184, 212, 242);
            this.panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl14.Appearance.Options.UseBackColor = true;
            this.panelControl16.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 155, 193, 236);
            this.panelControl16.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 184, 212, 242);
            this.panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl16.Appearance.Options.UseBackColor = true;
            this.panelControl17.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 155, 193, 236);
            this.panelControl17.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 184, 212, 242);
            this.panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl17.Appearance.Options.UseBackColor = true;
            this.panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 155, 193, 236);
            this.panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 184, 212, 242);
            this.panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl15.Appearance.Options.UseBackColor = true;
            this.panelControl18.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 155, 193, 236);
            this.panelControl18.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 184, 212, 242);
            this.panelControl18.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl18.Appearance.Options.UseBackColor = true;
            this.panelControl19.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 155, 193, 236);
            this.panelControl19.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 184, 212, 242);
            this.panelControl19.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl19.Appearance.Options.UseBackColor = true;
        }

        // from frmSelfEmployedIncome2015
        /// <summary>
        /// Paints the button panel and the numbered border panels with a vertical blue gradient
        /// that darkens towards the bottom. Each listed panel gets all four appearance values: both
        /// colours, the gradient direction and the use flag. So calling this after
        /// ChangeThemeMoneyTwins fully overwrites that theme on every panel named here. A panel
        /// added to this list must also be added to ChangeThemeMoneyTwins, and the reverse.
        /// Otherwise switching themes leaves that panel showing whichever scheme last touched it,
        /// because nothing else resets it.
        /// </summary>
        public void ChangeThemeOffice2003()
        {
            // The first argument to FromArgb is alpha, and 255 makes the colour fully opaque. This
            // is the top colour of the gradient. Every panel in this method uses the same pair of
            // colours, so a change to the scheme has to be repeated on every block.
            this.pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 90, 132, 204);
            // This is the bottom colour. Going from top to bottom, each channel falls: red by 66
            // (90 to 24), green by 74 (132 to 58) and blue by 63 (204 to 141). Halfway down, the
            // panel shows roughly (57, 95, 172).
            this.pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 24, 58, 141);
            // Vertical runs the blend from BackColor at the top edge to BackColor2 at the bottom
            // edge. Horizontal would run it from left to right instead, and the two colours would
            // then sit on the panel's sides.
            this.pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // Without this flag the panel ignores the appearance BackColor and keeps its default
            // look. The three assignments above would then have no visible effect, so every panel
            // block has to end with it.
            this.pnl_Buttons.Appearance.Options.UseBackColor = true;
            // The colours match ChangeThemeFlat, ChangeThemeStyle3D and ChangeThemeUltraFlat. Only
            // the alpha-first FromArgb form differs, and with alpha 255 it produces the same
            // colour, so these four themes look the same on every panel they share.
            this.panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 90, 132, 204);
            this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 24, 58, 141);
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 90, 132, 204);
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 24, 58, 141);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 90, 132, 204);
            this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 24, 58, 141);
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 90, 132, 204);
            this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 24, 58, 141);
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 90, 132, 204);
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 24, 58, 141);
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 90, 132, 204);
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 24, 58, 141);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 90, 132, 204);
            this.panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 24, 58, 141);
            this.panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl15.Appearance.Options.UseBackColor = true;
            this.panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 90, 132, 204);
            this.panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 24, 58, 141);
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 90, 132, 204);
            this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 24, 58, 141);
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 90, 132, 204);
            this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 24, 58, 141);
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 90, 132, 204);
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 24, 58, 141);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 90, 132, 204);
            this.panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 24, 58, 141);
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;
            this.panelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 90, 132, 204);
            this.panelControl12.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 24, 58, 141);
            this.panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl12.Appearance.Options.UseBackColor = true;
            this.panelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 90, 132, 204);
            this.panelControl13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 24, 58, 141);
            this.panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl13.Appearance.Options.UseBackColor = true;
            this.panelControl14.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 90, 132, 204);
            this.panelControl14.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 24, 58, 141);
            this.panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl14.Appearance.Options.UseBackColor = true;
            this.panelControl16.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 90, 132, 204);
            this.panelControl16.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 24, 58, 141);
            this.panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl16.Appearance.Options.UseBackColor = true;
            this.panelControl17.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 90, 132, 204);
            this.panelControl17.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 24, 58, 141);
            this.panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl17.Appearance.Options.UseBackColor = true;
            this.panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 90, 132, 204);
            this.panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 24, 58, 141);
            this.panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl15.Appearance.Options.UseBackColor = true;
            this.panelControl18.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 90, 132, 204);
            this.panelControl18.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 24, 58, 141);
            this.panelControl18.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl18.Appearance.Options.UseBackColor = true;
            this.panelControl19.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 90, 132, 204);
            this.panelControl19.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 24, 58, 141);
            this.panelControl19.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl19.Appearance.Options.UseBackColor = true;
        }

        // from frmSelfEmployedIncome2014
        public void ChangeThemeOffice2007Black()
        {
            // Grey theme. The top is (237, 238, 239) and the bottom (195, 200, 206). The drop of
            // 42, 38 and 33 leaves the bottom slightly bluer than the top, and halfway down is
            // about (216, 219, 222). The four settings repeat for each panel below.
            pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            pnl_Buttons.Appearance.Options.UseBackColor = true;

            panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;

            panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;

            panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;

            panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;

            panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl1.Appearance.Options.UseBackColor = true;

            panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;

            panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl15.Appearance.Options.UseBackColor = true;

            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;

            panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;

            panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;

            panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;

            panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl11.Appearance.Options.UseBackColor = true;
            
            panelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            panelControl12.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl12.Appearance.Options.UseBackColor = true;

            panelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            panelControl13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl13.Appearance.Options.UseBackColor = true;

            panelControl14.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            panelControl14.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl14.Appearance.Options.UseBackColor = true;

            panelControl16.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            panelControl16.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl16.Appearance.Options.UseBackColor = true;

            panelControl17.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            panelControl17.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl17.Appearance.Options.UseBackColor = true;

            panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl15.Appearance.Options.UseBackColor = true;

            // The list ends at panelControl18, and panelControl15 is painted twice with the same
            // values. panelControl19 keeps the colours of whichever theme last painted it.
            panelControl18.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            panelControl18.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            panelControl18.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl18.Appearance.Options.UseBackColor = true;
        }

        // from frmSelfEmployedIncome2014
        public void ChangeThemeOffice2007Blue()
        {
            // Blue theme. The top is (224, 237, 255) and the bottom (178, 212, 255). Blue stays at
            // 255 while red falls by 46 and green by 25, so the panel deepens towards the bottom
            // without losing any blue. Halfway down it is about (201, 225, 255).
            this.pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            this.pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnl_Buttons.Appearance.Options.UseBackColor = true;
            
            this.panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;
         
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;

            this.panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;

            this.panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;

            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;

            this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;

            // panelControl15 is written twice in this method with the same values, here and near
            // the end. The later write decides its colour.
            this.panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            this.panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl15.Appearance.Options.UseBackColor = true;

            this.panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;

            this.panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;

            this.panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;

            this.panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;

            this.panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;

            this.panelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl12.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            this.panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl12.Appearance.Options.UseBackColor = true;

            this.panelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            this.panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl13.Appearance.Options.UseBackColor = true;

            this.panelControl14.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl14.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            this.panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl14.Appearance.Options.UseBackColor = true;

            this.panelControl16.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl16.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            this.panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl16.Appearance.Options.UseBackColor = true;

            this.panelControl17.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl17.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            this.panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl17.Appearance.Options.UseBackColor = true;

            this.panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            this.panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl15.Appearance.Options.UseBackColor = true;

            this.panelControl18.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl18.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            this.panelControl18.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl18.Appearance.Options.UseBackColor = true;
        }

        // from frmSelfEmployedIncome2014
        public void ChangeThemeOffice2007Silver()
        {
            // Silver theme. The top is (244, 247, 247) and the bottom (221, 226, 233), falling 23,
            // 21 and 14, so halfway down is about (233, 237, 240). The panels are listed in a
            // different order from the other themes, which does not matter because each block
            // writes only its own panel.
            pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 247, 247);
            pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(221, 226, 233);
            pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            pnl_Buttons.Appearance.Options.UseBackColor = true;
            panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 247, 247);
            panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(221, 226, 233);
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;
            panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 247, 247);
            panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(221, 226, 233);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;
            panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 247, 247);
            panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(221, 226, 233);
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;
            panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 247, 247);
            panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(221, 226, 233);
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;
            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 247, 247);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(221, 226, 233);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;
            panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 247, 247);
            panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(221, 226, 233);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;
            panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 247, 247);
            panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(221, 226, 233);
            panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl15.Appearance.Options.UseBackColor = true;
            panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 247, 247);
            panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(221, 226, 233);
            panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl1.Appearance.Options.UseBackColor = true;
            panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 247, 247);
            panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(221, 226, 233);
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;
            panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 247, 247);
            panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(221, 226, 233);
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;
            panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 247, 247);
            panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(221, 226, 233);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;
            panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 247, 247);
            panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(221, 226, 233);
            panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl11.Appearance.Options.UseBackColor = true;
            panelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 247, 247);
            panelControl12.Appearance.BackColor2 = System.Drawing.Color.FromArgb(221, 226, 233);
            panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl12.Appearance.Options.UseBackColor = true;
            panelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 247, 247);
            panelControl13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(221, 226, 233);
            panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl13.Appearance.Options.UseBackColor = true;
            panelControl16.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 247, 247);
            panelControl16.Appearance.BackColor2 = System.Drawing.Color.FromArgb(221, 226, 233);
            panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl16.Appearance.Options.UseBackColor = true;
            panelControl14.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 247, 247);
            panelControl14.Appearance.BackColor2 = System.Drawing.Color.FromArgb(221, 226, 233);
            panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl14.Appearance.Options.UseBackColor = true;
            panelControl17.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 247, 247);
            panelControl17.Appearance.BackColor2 = System.Drawing.Color.FromArgb(221, 226, 233);
            panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl17.Appearance.Options.UseBackColor = true;
            panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 247, 247);
            panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(221, 226, 233);
            panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl15.Appearance.Options.UseBackColor = true;
            panelControl18.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 247, 247);
            panelControl18.Appearance.BackColor2 = System.Drawing.Color.FromArgb(221, 226, 233);
            panelControl18.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl18.Appearance.Options.UseBackColor = true;
        }

        // from frmSelfEmployedIncome2014
        public void ChangeThemeStardust()
        {
            // Unlike most themes here, the top colour (154, 170, 212) is the darker one and the
            // bottom (251, 252, 253) is nearly white, so each panel lightens from top to bottom.
            // The channels rise by 97, 82 and 41, and halfway down is about (203, 211, 233).
            pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(154, 170, 212);
            pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(251, 252, 253);
            pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            pnl_Buttons.Appearance.Options.UseBackColor = true;
            panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(154, 170, 212);
            panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(251, 252, 253);
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;
            panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(154, 170, 212);
            panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(251, 252, 253);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;
            panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(154, 170, 212);
            panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(251, 252, 253);
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;
            panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(154, 170, 212);
            panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(251, 252, 253);
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;
            panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(154, 170, 212);
            panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(251, 252, 253);
            panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl1.Appearance.Options.UseBackColor = true;
            panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(154, 170, 212);
            panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(251, 252, 253);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;
            panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(154, 170, 212);
            panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(251, 252, 253);
            panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl15.Appearance.Options.UseBackColor = true;
            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(154, 170, 212);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(251, 252, 253);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;
            panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(154, 170, 212);
            panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(251, 252, 253);
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;
            panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(154, 170, 212);
            panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(251, 252, 253);
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;
            panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(154, 170, 212);
            panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(251, 252, 253);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;
            panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(154, 170, 212);
            panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(251, 252, 253);
            panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl11.Appearance.Options.UseBackColor = true;
            panelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(154, 170, 212);
            panelControl12.Appearance.BackColor2 = System.Drawing.Color.FromArgb(251, 252, 253);
            panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl12.Appearance.Options.UseBackColor = true;
            panelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(154, 170, 212);
            panelControl13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(251, 252, 253);
            panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl13.Appearance.Options.UseBackColor = true;
            panelControl14.Appearance.BackColor = System.Drawing.Color.FromArgb(154, 170, 212);
            panelControl14.Appearance.BackColor2 = System.Drawing.Color.FromArgb(251, 252, 253);
            panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl14.Appearance.Options.UseBackColor = true;
            panelControl16.Appearance.BackColor = System.Drawing.Color.FromArgb(154, 170, 212);
            panelControl16.Appearance.BackColor2 = System.Drawing.Color.FromArgb(251, 252, 253);
            panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl16.Appearance.Options.UseBackColor = true;
            panelControl17.Appearance.BackColor = System.Drawing.Color.FromArgb(154, 170, 212);
            panelControl17.Appearance.BackColor2 = System.Drawing.Color.FromArgb(251, 252, 253);
            panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl17.Appearance.Options.UseBackColor = true;
            panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(154, 170, 212);
            panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(251, 252, 253);
            panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl15.Appearance.Options.UseBackColor = true;
            // The list ends at panelControl18, so panelControl19 keeps the colours of the theme
            // that last painted it. panelControl15 is painted twice with the same values.
            panelControl18.Appearance.BackColor = System.Drawing.Color.FromArgb(154, 170, 212);
            panelControl18.Appearance.BackColor2 = System.Drawing.Color.FromArgb(251, 252, 253);
            panelControl18.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl18.Appearance.Options.UseBackColor = true;
        }

        // from frmSelfEmployedIncome2015
        public void ChangeThemeStyle3D()
        {
            // Same colour pair and direction as ChangeThemeFlat and ChangeThemeOffice2003: (90,
            // 132, 204) at the top, darkening to (24, 58, 141). Switching between these themes
            // leaves the shared panels looking the same.
            this.pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnl_Buttons.Appearance.Options.UseBackColor = true;

            this.panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;

            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;

            this.panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;

            this.panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;

            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;

            this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;

            this.panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl15.Appearance.Options.UseBackColor = true;

            this.panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;

            this.panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;

            this.panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;

            this.panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;

            this.panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;

            this.panelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl12.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl12.Appearance.Options.UseBackColor = true;

            this.panelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl13.Appearance.Options.UseBackColor = true;

            this.panelControl14.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl14.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl14.Appearance.Options.UseBackColor = true;

            this.panelControl16.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl16.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl16.Appearance.Options.UseBackColor = true;

            this.panelControl17.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl17.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl17.Appearance.Options.UseBackColor = true;

            this.panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl15.Appearance.Options.UseBackColor = true;

            this.panelControl18.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl18.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl18.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl18.Appearance.Options.UseBackColor = true;

            // This theme also paints panelControl19, unlike the themes whose list stops at
            // panelControl18. So it fully replaces those themes on every panel they touch.
            this.panelControl19.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl19.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl19.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl19.Appearance.Options.UseBackColor = true;
        }

        // from frmSelfEmployedIncome2015
        public void ChangeThemeUltraFlat()
        {
            // Identical colours, direction and panel list to ChangeThemeStyle3D, so the two
            // methods produce the same screen. A colour change meant for both has to be made in
            // each.
            this.pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnl_Buttons.Appearance.Options.UseBackColor = true;

            this.panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;

            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;

            this.panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;

            this.panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;

            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;

            this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;

            this.panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl15.Appearance.Options.UseBackColor = true;

            this.panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;

            this.panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;

            this.panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;

            this.panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;

            this.panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;

            this.panelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl12.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl12.Appearance.Options.UseBackColor = true;

            this.panelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl13.Appearance.Options.UseBackColor = true;

            this.panelControl14.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl14.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl14.Appearance.Options.UseBackColor = true;

            this.panelControl16.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl16.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl16.Appearance.Options.UseBackColor = true;

            this.panelControl17.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl17.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl17.Appearance.Options.UseBackColor = true;

            this.panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl15.Appearance.Options.UseBackColor = true;

            this.panelControl18.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl18.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl18.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl18.Appearance.Options.UseBackColor = true;

            this.panelControl19.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl19.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl19.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl19.Appearance.Options.UseBackColor = true;
        }

        // from frmSelfEmployedIncome2015
        /// <summary>
        /// Applies the first theme. Every panel on the screen, pnl_Buttons included, gets the same
        /// top-to-bottom gradient. Call it on the UI thread, because it writes Windows Forms
        /// control properties.
        /// </summary>
        public void ChangeThemeiMaginary()
        {
            // This colour pair and the one on the next line are repeated for every panel in this
            // method. Changing the theme means editing every copy, or the panels will no longer
            // match each other.
            pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            // With BackColor2 set and a vertical gradient mode, the panel blends from BackColor at
            // its top edge to BackColor2 at its bottom edge. For this theme, halfway down a panel
            // the colour is about (206, 235, 255). Red falls from 246 to 165, green from 249 to
            // 220, and blue barely moves from 254 to 255.
            pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            // Vertical runs the gradient from top to bottom. Horizontal would run it from left to
            // right, and the same two colours would then shade the panel from side to side.
            pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // UseBackColor must be true for the colours above to take effect. When it is false,
            // the panel keeps drawing the skin's own background and ignores the BackColor,
            // BackColor2 and GradientMode values set here.
            pnl_Buttons.Appearance.Options.UseBackColor = true;
            // Each panel's appearance is set on its own, so the order of these blocks does not
            // change the final look of the screen.
            panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;
            panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;
            panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;
            panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;
            panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl1.Appearance.Options.UseBackColor = true;
            panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;
            panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl15.Appearance.Options.UseBackColor = true;
            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;
            panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;
            panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;
            panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;
            panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl11.Appearance.Options.UseBackColor = true;
            panelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl12.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl12.Appearance.Options.UseBackColor = true;
            panelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl13.Appearance.Options.UseBackColor = true;
            panelControl14.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl14.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;
            panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl15.Appearance.Options.UseBackColor = true;
            panelControl16.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl16.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl16.Appearance.Options.UseBackColor = true;
            panelControl17.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl17.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl17.Appearance.Options.UseBackColor = true;
            // panelControl15 is written several times in this method with the same values. Only
            // the last write decides its colour, so a change for this panel has to be made in
            // every copy.
            panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl15.Appearance.Options.UseBackColor = true;
            panelControl18.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl18.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl18.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl18.Appearance.Options.UseBackColor = true;
            panelControl19.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl19.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl19.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl19.Appearance.Options.UseBackColor = true;
        }

        // from frmSelfEmployedIncome2020
        private void CheckStatus1()
        {
            // The trimmed description needs at least two characters, so a single letter does not
            // count. Choosing the option at index 1 of opt_isTradeRCTRelated marks the section on
            // its own, even with no description. pic1 has no prior-year partner, so this method
            // both shows and hides it.
            if (medit_tradedes.Text.Trim().Length>1 || opt_isTradeRCTRelated.SelectedIndex ==1)
            {
                pic1.Visible = true;
            }
            else
            {
                pic1.Visible = false;
            }
        }

        // from frmSelfEmployedIncome2020
        private void CheckStatus10()
        {
            // Every balance-sheet figure counts, including the debit and credit pairs and the
            // negative-asset field, and each one is tested only for being above zero.
            if (SetDoubleValue(txt_capitalintroduced_cy.Text.Trim()) > 0 || SetDoubleValue(txt_drawings_cy.Text.Trim()) > 0 || SetDoubleValue(txt_closingbalance_cy.Text.Trim()) > 0 || SetDoubleValue(txt_closingbalanceneg_cy.Text.Trim()) > 0 || SetDoubleValue(txt_stock_cy.Text.Trim()) > 0 || SetDoubleValue(txt_debtors_cy.Text.Trim()) > 0 || SetDoubleValue(txt_bankdebit_cy.Text.Trim()) > 0 || SetDoubleValue(txt_bankcredit_cy.Text.Trim()) > 0 || SetDoubleValue(txt_clientaccbalancedebit_cy.Text.Trim()) > 0 || SetDoubleValue(txt_clientaccbalancecredit_cy.Text.Trim()) > 0 || SetDoubleValue(txt_creditorsaccruals_cy.Text.Trim()) > 0 || SetDoubleValue(txt_taxcreditors_cy.Text.Trim()) > 0 || SetDoubleValue(txt_assets_cy.Text.Trim()) > 0 || SetDoubleValue(txt_assetsneg_cy.Text.Trim()) > 0)
            {
                // Showing the current-year marker also hides pic110. A prior-year marker shown on
                // an earlier pass therefore never sits under this one.
                pic10.Visible = true;
                pic110.Visible = false;
            }
            else
            {
                // Only pic10 is cleared here. pic110 is left as it was, and CheckStatus110 decides
                // whether it should appear.
                pic10.Visible = false;
            }
        }

        // from frmSelfEmployedIncome2020
        /// <summary>
        /// The prior-year marker for this section is pic110. It follows the same rule as the other
        /// pairs.
        /// </summary>
        private void CheckStatus110()
        {
            if (pic10.Visible == false)
            {
                // The same fourteen balance-sheet fields as CheckStatus10, read from the last-year
                // column. Any one of them above zero is enough.
                if (SetDoubleValue(txt_capitalintroduced_ly.Text.Trim()) > 0 || SetDoubleValue(txt_drawings_ly.Text.Trim()) > 0 || SetDoubleValue(txt_closingbalance_ly.Text.Trim()) > 0 || SetDoubleValue(txt_closingbalanceneg_ly.Text.Trim()) > 0 || SetDoubleValue(txt_stock_ly.Text.Trim()) > 0 || SetDoubleValue(txt_debtors_ly.Text.Trim()) > 0 || SetDoubleValue(txt_bankdebit_ly.Text.Trim()) > 0 || SetDoubleValue(txt_bankcredit_ly.Text.Trim()) > 0 || SetDoubleValue(txt_clientaccbalancedebit_ly.Text.Trim()) > 0 || SetDoubleValue(txt_clientaccbalancecredit_ly.Text.Trim()) > 0 || SetDoubleValue(txt_creditorsaccruals_ly.Text.Trim()) > 0 || SetDoubleValue(txt_taxcreditors_ly.Text.Trim()) > 0 || SetDoubleValue(txt_assets_ly.Text.Trim()) > 0 || SetDoubleValue(txt_assetsneg_ly.Text.Trim()) > 0)
                {
                    pic110.Visible = true;
                    // The prior-year marker is moved onto pic10's place, so the section shows one
                    // marker in one spot whichever year supplied the figures. For example, pic10
                    // at (700, 40) puts pic110 at (700, 40).
                    pic110.Top = pic10.Top;
                    pic110.Left = pic10.Left;
                }
            }
        }

        // from frmSelfEmployedIncome2020
        private void CheckStatus12()
        {
            // Profit and loss are separate boxes. The loss box holds a loss as a positive figure,
            // which is how ExtractAccounts writes it, so testing each box against zero covers
            // either result. With 0 in both, the section stays unmarked.
            if (SetDoubleValue(txt_profit_cy.Text.Trim()) > 0 || SetDoubleValue(txt_loss_cy.Text.Trim()) > 0)
            {
                // The current-year result wins. pic122 is hidden so that only one marker shows for
                // the section.
                pic12.Visible = true;
                pic122.Visible = false;
            }
            else
            {
                // Only pic12 is cleared. CheckStatus122 then decides from the last-year boxes
                // whether pic122 should show.
                pic12.Visible = false;
            }
        }

        // from frmSelfEmployedIncome2020
        private void CheckStatus122()
        {
            if (pic12.Visible == false)
            {
                // Runs only while pic12 is off, so last-year profit or loss matters only when the
                // current year has neither.
                if (SetDoubleValue(txt_profit_ly.Text.Trim()) > 0 || SetDoubleValue(txt_loss_ly.Text.Trim()) > 0)
                {
                    pic122.Visible = true;
                    pic122.Top = pic12.Top;
                    pic122.Left = pic12.Left;
                }
            }
        }

        // from frmSelfEmployedIncome2020
        private void CheckStatus13()
        {
            if (SetDoubleValue(txt_motorexpenseless250_cy.Text.Trim()) > 0 || SetDoubleValue(txt_donation_cy.Text.Trim()) > 0 || SetDoubleValue(txt_lightheatphoneless250_cy.Text.Trim()) > 0 || SetDoubleValue(txt_gainssaleassets_cy.Text.Trim()) > 0 || SetDoubleValue(txt_losssaleassets_cy.Text.Trim()) > 0)
            {
                // The adjustments section counts the three add-backs (motor, donations and
                // entertainment, light heat and phone) and the gains or losses on disposal of
                // assets. ExtractAccounts and the adjusted profit schedule both write some of
                // these boxes.
                pic13.Visible = true;
                pic133.Visible = false;
            }
            else
            {
                // Only pic13 is cleared, and pic133 is left for CheckStatus133 to decide.
                pic13.Visible = false;
            }
        }

        // from frmSelfEmployedIncome2020
        private void CheckStatus133()
        {
            if (pic13.Visible == false)
            {
                // The same five adjustment fields in the last-year column. Any one of them above
                // zero shows pic133 in pic13's place.
                if (SetDoubleValue(txt_motorexpenseless250_ly.Text.Trim()) > 0 || SetDoubleValue(txt_donation_ly.Text.Trim()) > 0 || SetDoubleValue(txt_lightheatphoneless250_ly.Text.Trim()) > 0 || SetDoubleValue(txt_gainssaleassets_ly.Text.Trim()) > 0 || SetDoubleValue(txt_losssaleassets_ly.Text.Trim()) > 0)
                {
                    pic133.Visible = true;
                    pic133.Top = pic13.Top;
                    pic133.Left = pic13.Left;
                }
            }
        }

        // from frmSelfEmployedIncome2020
        private void CheckStatus14()
        {
            // The text must have more than one character after trimming, so a single typed
            // character does not mark the notes section.
            if (medit_additionalnotetext.Text.Trim().Length > 1)
            {
                pic14.Visible = true;
            }
            else
            {
                pic14.Visible = false;
            }
        }

        // from frmSelfEmployedIncome2020
        private void CheckStatus15()
        {
            if (SetDoubleValue(txt_addunused_cy.Text.Trim()) > 0 || SetDoubleValue(txt_totalloss_cy.Text.Trim()) > 0 || SetDoubleValue(txt_currentloss_cy.Text.Trim()) > 0)
            {
                // Any of the three loss boxes above zero marks the losses section and hides its
                // prior-year marker.
                pic15.Visible = true;
                pic150.Visible = false;
            }
            else
            {
                // Clears only pic15. pic150 keeps its state until CheckStatus150 runs.
                pic15.Visible = false;
            }
        }

        // from frmSelfEmployedIncome2020
        private void CheckStatus150()
        {
            if (pic15.Visible == false)
            {
                // Last-year counterpart of the three loss boxes. It is tested only when pic15 is
                // off.
                if (SetDoubleValue(txt_addunused_ly.Text.Trim()) > 0 || SetDoubleValue(txt_totalloss_ly.Text.Trim()) > 0 || SetDoubleValue(txt_currentloss_ly.Text.Trim()) > 0)
                {
                    pic150.Visible = true;
                    pic150.Top = pic15.Top;
                    pic150.Left = pic15.Left;
                }
            }
        }

        // from frmSelfEmployedIncome2020
        /// <summary>
        /// Covers the tax credits, tax payable and unused prior losses figures for the current
        /// year.
        /// </summary>
        private void CheckStatus16()
        {
            if (SetDoubleValue(txt_taxcredloss_cy.Text.Trim()) > 0 || SetDoubleValue(txt_taxpayloss_cy.Text.Trim()) > 0 ||SetDoubleValue(txt_priorloss_cy.Text.Trim()) > 0)
            {
                // The current-year unused-losses figures win over last year's, so pic160 is hidden
                // when any of them is above zero.
                pic16.Visible = true;
                pic160.Visible = false;
            }
            else
            {
                // Clears only the current-year marker for this section.
                pic16.Visible = false;
            }
        }

        // from frmSelfEmployedIncome2020
        private void CheckStatus160()
        {
            if (pic16.Visible == false)
            {
                // Prior-year counterpart of CheckStatus16, using the same three fields ending in
                // _ly.
                if (SetDoubleValue(txt_taxcredloss_ly.Text.Trim()) > 0 || SetDoubleValue(txt_taxpayloss_ly.Text.Trim()) > 0 ||  SetDoubleValue(txt_priorloss_ly.Text.Trim()) > 0)
                {
                    pic160.Visible = true;
                    pic160.Top = pic16.Top;
                    pic160.Left = pic16.Left;
                }
            }
        }

        // from frmSelfEmployedIncome2020
        private void CheckStatus19() {
            // When a current-year PRSI amount is present, the method returns early after hiding
            // the prior-year marker.
            if (SetDoubleValue(txt_amountofprsipaid_cy.Text.Trim()) > 0) {
                pic19.Visible = true;
                pic190.Visible = false;
                return;
            }
            // pic19 is cleared but pic190 is left alone. CheckStatusFalse resets neither of them,
            // so only CheckStatus19 and CheckStatus190 change these two markers.
            this.pic19.Visible = false;
		}

        // from frmSelfEmployedIncome2020
        private void CheckStatus190() {
            // The hidden-current-marker test and the prior-year amount are combined into one
            // condition here, but the rule is the same as in the other prior-year checks.
            if (this.pic19.Visible == false && SetDoubleValue(this.txt_amountofprsipaid_ly.Text.Trim()) > 0) {
                this.pic190.Visible = true;
                this.pic190.Top = this.pic19.Top;
                this.pic190.Left = this.pic19.Left;
            }
        }

        // from frmSelfEmployedIncome2020
        private void CheckStatus2()
        {
            // Adjusted profit, adjusted loss and profit for the year count when above 0. Balancing
            // charges and unused capital allowances must exceed 1, so a value of exactly 1 in
            // either leaves the marker off unless another field counts. CheckStatus22 tests the
            // same fields in the last-year column against 0.
            if (SetDoubleValue(txt_adjustednetprofit_cy.Text.Trim()) > 0 || SetDoubleValue(txt_adjustednetloss_cy.Text.Trim()) > 0 || SetDoubleValue(txt_profityear_cy.Text.Trim()) > 0 || SetDoubleValue(txt_balcharges_cy.Text.Trim()) > 1 || SetDoubleValue(txt_unusedcap_cy.Text.Trim()) > 1)
            {
                pic2.Visible = true;
                pic22.Visible = false;
            }
            else
            {
                // Clears only pic2. pic22 is left for CheckStatus22 to decide.
                pic2.Visible = false;
            }
        }

        // from frmSelfEmployedIncome2020
        /// <summary>
        /// This marker is only ever switched on here and never switched off. Once shown, it stays
        /// visible until something else hides it.
        /// </summary>
        private void CheckStatus20()
        {
            if (this.pic20.Visible == false)
            {
                // Any one of the ticked boxes, or a succession tax credit above zero, is enough to
                // show the marker.
                if (SetDoubleValue(this.txt_successiontaxcredit.Text.Trim()) > 0 || this.chc_farmerbox.Checked || this.chk_successorbox.Checked || this.chk_confirmsuccessorage.Checked)
                {
                    this.pic20.Visible = true;
                }
            }
        }

        // from frmSelfEmployedIncome2020
        private void CheckStatus22()
        {
            if (pic2.Visible == false)
            {
                // All five prior-year thresholds are zero, including balancing charges and unused
                // capital allowances, which the current-year check tests against 1.
                if (SetDoubleValue(txt_adjustednetprofit_ly.Text.Trim()) > 0 || SetDoubleValue(txt_adjustednetloss_ly.Text.Trim()) > 0 || SetDoubleValue(txt_profityear_ly.Text.Trim()) > 0 || SetDoubleValue(txt_balcharges_ly.Text.Trim()) > 0 || SetDoubleValue(txt_unusedcap_ly.Text.Trim()) > 0)
                {
                    pic22.Visible = true;
                    pic22.Top = pic2.Top;
                    pic22.Left = pic2.Left;
                }
            }
        }

        // from frmSelfEmployedIncome2020
        private void CheckStatus3()
        {
            // Any of the four allowance amounts above zero, or a ticked property incentive box,
            // shows pic3 and hides pic33. The two true branches do the same thing, so the tick box
            // alone marks the section even when every amount is zero.
            if (SetDoubleValue(txt_industrial_cy.Text.Trim()) > 0 || SetDoubleValue(txt_farmnitrates_cy.Text.Trim()) > 0 || SetDoubleValue(txt_other_cy.Text.Trim()) > 0 || SetDoubleValue(txt_machinery_cy.Text.Trim()) > 0)
            {
                pic3.Visible = true;
                pic33.Visible = false;
            }
            else if (chk_propertyincentive.Checked == true)
            {
                pic3.Visible = true;
                pic33.Visible = false;
            }
            else
            {
                // With no allowance amount and the box unticked, only pic3 is hidden. pic33 is
                // left for CheckStatus33.
                pic3.Visible = false;
            }
        }

        // from frmSelfEmployedIncome2020
        private void CheckStatus33()
        {
            if (pic3.Visible == false)
            {
                // There is no last-year property incentive box to test, so only the four
                // prior-year allowance amounts can show pic33.
                if (SetDoubleValue(txt_industrial_ly.Text.Trim()) > 0 || SetDoubleValue(txt_farmnitrates_ly.Text.Trim()) > 0 || SetDoubleValue(txt_other_ly.Text.Trim()) > 0 || SetDoubleValue(txt_machinery_ly.Text.Trim()) > 0)
                {
                    pic33.Visible = true;
                    pic33.Top = pic3.Top;
                    pic33.Left = pic3.Left;
                }
            }
        }

        // from frmSelfEmployedIncome2020
        private void CheckStatus4()
        {
            // pic4 has no prior-year partner. Assessed or adjusted profit above zero shows it, and
            // so does a ticked box for a changed accounting period or a ceased trade. Both amounts
            // empty and both boxes unticked hide it.
            if (SetDoubleValue(txt_profitsassessed.Text.Trim()) > 0 || SetDoubleValue(txt_adjustedprofits.Text.Trim()) > 0)
            {
                pic4.Visible = true;
            }
            else if (chk_havechangedperiod.Checked == true || chk_cessationoftrade.Checked == true)
            {
                pic4.Visible = true;
            }
            else
            {
                // Reached only when both amounts are zero or less and neither box is ticked.
                pic4.Visible = false;
            }
        }

        // from frmSelfEmployedIncome2020
        private void CheckStatus5()
        {
            if (SetDoubleValue(txt_pswt_cy.Text.Trim()) > 0)
            {
                // The PSWT section has one current-year field. A positive amount shows pic5 and
                // hides pic55.
                pic5.Visible = true;
                pic55.Visible = false;
            }
            else
            {
                // Clears only pic5. CheckStatus55 then looks at the last-year PSWT amount.
                pic5.Visible = false;
            }
        }

        // from frmSelfEmployedIncome2020
        /// <summary>
        /// Shows the prior-year marker for the PSWT section when no current-year marker is showing
        /// and a prior-year figure above zero is entered.
        /// </summary>
        private void CheckStatus55()
        {
            // The prior-year marker is only shown when the current-year marker for the same
            // section is hidden, so the current-year figures always take priority.
            if (pic5.Visible == false)
            {
                if (SetDoubleValue(txt_pswt_ly.Text.Trim()) > 0)
                {
                    pic55.Visible = true;
                    // The prior-year marker is moved onto the spot of the current-year marker, so
                    // both share one place on the trade list and only one of them shows.
                    pic55.Top = pic5.Top;
                    pic55.Left = pic5.Left;
                }
            }
        }

        // from frmSelfEmployedIncome2020
        /// <summary>
        /// Marks the extracts-from-accounts section as filled in when either accounts date is
        /// given, or when the accounts year or partnership field holds anything other than zeros.
        /// </summary>
        private void CheckStatus6()
        {
         
            {
                // The marker is cleared first so that it only stays on when one of the checks
                // below finds an entry.
                pic6.Visible = false;
                // Any text in either date field marks the section at once, without looking at the
                // year or the other field.
                if (dt_accountsfrom.Text.Trim().Length > 0 || dt_accountsto.Text.Trim().Length > 0)
                {
                    pic6.Visible = true;
                    return;
                }
                // The year box's display text is read, not its selected index, so typed text
                // counts just as a chosen item does.
                string str1 = cmb_accountsyear.Text.Trim();
                string str2 = txt_partnershipppsn.Text.Trim();
                // A value such as "2020" becomes "202" here; only the emptiness of the result
                // matters, so the stripped value is never used for anything else.
                str1 = str1.TrimEnd(new char[] { '0' });
                str2 = str2.TrimEnd(new char[] { '0' });
                // Trailing zeros are stripped first, so a text made only of zeros (for example
                // "000" becomes empty) does not mark the section as filled in.
                if (str1.Length > 0 || str2.Length > 0)
                {
                    pic6.Visible = true;
                }
            }
        }

        // from frmSelfEmployedIncome2020
        /// <summary>
        /// Shows the current-year marker when any income figure is above zero and hides the
        /// prior-year marker. Otherwise only the current-year marker is cleared, and the prior-year
        /// check decides what shows.
        /// </summary>
        private void CheckStatus7()
        {
            // Only values above zero count, so a negative or zero entry leaves the section
            // unmarked.
            if (SetDoubleValue(txt_sales_cy.Text.Trim()) > 0 || SetDoubleValue(txt_govnreceipts_cy.Text.Trim()) > 0 || SetDoubleValue(txt_otherincome_cy.Text.Trim()) > 0)
            {
                pic7.Visible = true;
                pic77.Visible = false;
            }
            else
            {
                pic7.Visible = false;
            }
        }

        // from frmSelfEmployedIncome2020
        /// <summary>
        /// This must run after CheckStatus7, because it reads pic7.Visible as CheckStatus7 leaves
        /// it.
        /// </summary>
        private void CheckStatus77()
        {
            if (pic7.Visible == false)
            {
                // Any prior-year income figure above zero is enough to show the marker.
                if (SetDoubleValue(txt_sales_ly.Text.Trim()) > 0 || SetDoubleValue(txt_govnreceipts_ly.Text.Trim()) > 0 || SetDoubleValue(txt_otherincome_ly.Text.Trim()) > 0)
                {
                    pic77.Visible = true;
                    pic77.Top = pic7.Top;
                    pic77.Left = pic7.Left;
                }
            }
        }

        // from frmSelfEmployedIncome2020
        private void CheckStatus8()
        {
            if (SetDoubleValue(txt_purchases_cy.Text.Trim()) > 0 || SetDoubleValue(txt_tradeprofit_cy.Text.Trim()) > 0)
            {
                // Purchases or trading profit above zero marks the trading account section, and
                // the last-year marker is hidden.
                pic8.Visible = true;
                pic88.Visible = false;
            }
            else
            {
                // Clears only pic8. pic88 keeps its state until CheckStatus88 runs.
                pic8.Visible = false;
            }
        }

        // from frmSelfEmployedIncome2020
        private void CheckStatus88()
        {
            if (pic8.Visible == false)
            {
                // Last-year purchases or trading profit above zero show pic88, but only while pic8
                // is off.
                if (SetDoubleValue(txt_purchases_ly.Text.Trim()) > 0 || SetDoubleValue(txt_tradeprofit_ly.Text.Trim()) > 0)
                {
                    pic88.Visible = true;
                    pic88.Top = pic8.Top;
                    pic88.Left = pic8.Left;
                }
            }
        }

        // from frmSelfEmployedIncome2020
        private void CheckStatus9()
        {
            // The fields for negative bad-debt provision are also tested with "> 0", so they count
            // only when they hold a positive number.
            if (SetDoubleValue(txt_staffcosts_cy.Text.Trim()) > 0 || SetDoubleValue(txt_subcontractors_cy.Text.Trim()) > 0 || SetDoubleValue(txt_consproffees_cy.Text.Trim()) > 0 || SetDoubleValue(txt_motortravelsubsist_cy.Text.Trim()) > 0 || SetDoubleValue(txt_repairsrenewals_cy.Text.Trim()) > 0 || SetDoubleValue(txt_depreciation_cy.Text.Trim()) > 0 || SetDoubleValue(txt_provisionbaddebts_cy.Text.Trim()) > 0 || SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.Trim()) > 0 || SetDoubleValue(txt_expensesother_cy.Text.Trim()) > 0)
            {
                pic9.Visible = true;
                pic99.Visible = false;
            }
            else
            {
                pic9.Visible = false;
            }
        }

        // from frmSelfEmployedIncome2020
        private void CheckStatus99()
        {
            if (pic9.Visible == false)
            {
                if (SetDoubleValue(txt_staffcosts_ly.Text.Trim()) > 0 || SetDoubleValue(txt_subcontractors_ly.Text.Trim()) > 0 || SetDoubleValue(txt_consproffees_ly.Text.Trim()) > 0 || SetDoubleValue(txt_motortravelsubsist_ly.Text.Trim()) > 0 || SetDoubleValue(txt_repairsrenewals_ly.Text.Trim()) > 0 || SetDoubleValue(txt_depreciation_ly.Text.Trim()) > 0 || SetDoubleValue(txt_provisionbaddebts_ly.Text.Trim()) > 0 || SetDoubleValue(txt_provisionbaddebtsneg_ly.Text.Trim()) > 0 || SetDoubleValue(txt_expensesother_ly.Text.Trim()) > 0)
                {
                    // Prior-year pass over the same nine expense fields as CheckStatus9. The
                    // marker is placed exactly over pic9.
                    pic99.Visible = true;
                    pic99.Top = pic9.Top;
                    pic99.Left = pic9.Left;
                }
            }
        }

        // from frmSelfEmployedIncome2020
        // adapted: statements on controls this year's form does not have are left out
        public void CheckStatusAsTrade()
        {
            // Same order as the constructor's list of checks: every current-year check runs before
            // its prior-year partner. CheckStatus20 is not called here, so pic20 keeps whatever
            // state it had. BackInvoke, NextInvoke and the focused-row handler call this straight
            // after CheckStatusFalse.
            CheckStatus1();//medit_tradedes
            CheckStatus2();//txt_adjustednetprofit_cy,txt_adjustednetloss_cy,txt_profityear_cy,txt_profityear_cy
            CheckStatus22();
            CheckStatus3();//txt_industrial_cy txt_farmnitrates_cy txt_other_cy txt_machinery_cy
            CheckStatus33();
            CheckStatus4();//txt_profitsassessed txt_adjustedprofits
            CheckStatus5();//txt_pswt_cy
            CheckStatus55();
            CheckStatus6();
            CheckStatus7();
            CheckStatus77();
            CheckStatus8();
            CheckStatus88();
            CheckStatus9();
            CheckStatus99();
            CheckStatus10();
            CheckStatus110();
            CheckStatus12();
            CheckStatus122();
            CheckStatus13();
            CheckStatus133();
            CheckStatus14();
            CheckStatus15();
            CheckStatus150();
            CheckStatus16();
            CheckStatus160();
            CheckStatus19();
            CheckStatus190();



        }

        // from frmSelfEmployedIncome2020
        public void CheckStatusFalse()
        {
            // Hides the markers before a full re-check, so nothing from the trade shown before
            // survives. pic19, pic190 and pic20 are not in this list, so they keep their state
            // until their own checks change them.
            pic1.Visible = false;
            pic10.Visible = false;
            pic110.Visible = false;
            pic12.Visible = false;
            pic122.Visible = false;
            pic13.Visible = false;
            pic133.Visible = false;
            pic14.Visible = false;
            pic2.Visible = false;
            pic22.Visible = false;
            pic3.Visible = false;
            pic33.Visible = false;
            pic4.Visible = false;
            pic5.Visible = false;
            pic55.Visible = false;
            pic6.Visible = false;
            pic7.Visible = false;
            pic77.Visible = false;
            pic8.Visible = false;
            pic88.Visible = false;
            pic9.Visible = false;
            pic99.Visible = false;
            pic15.Visible = false;
            pic150.Visible = false;
            pic16.Visible = false;
            pic160.Visible = false;
        }

        // from frmSelfEmployedIncome2020
        private void ClearSchedule_Click(object sender, EventArgs e)
        {
            // MsgDelete returns true when the user confirms. A refusal only closes the popup and
            // keeps both the stored schedule and the form as they are.
            if (RelateMessage.MsgDelete())
            {
                // The stored schedule is deleted before the form is reset. After that, the
                // add-backs are zero and the adjusted figures equal the unadjusted profit or loss.
                RelateFunctions.DeleteAdjustedProfitSchedule(BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo);
                popupClearSchedule.Hide();
                // The three add-back boxes are set to zero, so the form agrees with the deleted
                // schedule before the adjusted figures are recomputed.
                txt_motorexpenseless250_cy.EditValue = SetDoubleValue(0);
                txt_donation_cy.EditValue = SetDoubleValue(0);
                txt_lightheatphoneless250_cy.EditValue = SetDoubleValue(0);

                // Profit and loss are read after the add-backs are zeroed, and this method does
                // not change them.
                double fltProfit = SetDoubleValue(txt_profit_cy.EditValue);
                double fltLoss = SetDoubleValue(txt_loss_cy.EditValue);

                // When both the loss and profit boxes are non-zero, the profit check runs second
                // and takes precedence. When both are zero, the adjusted boxes keep their previous
                // values.
                if (fltLoss != 0)
                {
                    // For example, a loss box of 2,500 with a zero profit box gives an adjusted
                    // loss of 2,500 and an adjusted profit of 0.
                    txt_adjustednetloss_cy.EditValue = SetDoubleValue(fltLoss);
                    txt_adjustednetprofit_cy.EditValue = SetDoubleValue(0);
                }
                if (fltProfit != 0)
                {
                    txt_adjustednetloss_cy.EditValue = SetDoubleValue(0);
                    txt_adjustednetprofit_cy.EditValue = SetDoubleValue(fltProfit);
                }

                // boolChange is set before SaveData, the same way PrintSchedule_Click and the
                // schedule link do before their saves. The cleared add-backs are therefore treated
                // as an edit.
                boolChange = true;
                SaveData();
            }
            else
            {
                popupClearSchedule.Hide();
            }
        }

        // from frmSelfEmployedIncome2012
        private void DisabledCurrentYearDetails()
        {
            // Locks the current-year pages for a return that is submitted, has an assessment
            // received or is checked out. The constructor calls it in those cases. Disabling a
            // Windows Forms container also disables every control inside it, so each page panel
            // locks all its fields at once.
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

            // These controls are disabled one by one in addition to their pages. panel1 and
            // panel11 are also shown and hidden by the last-year methods, but this changes only
            // their Enabled state, not their Visible state.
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

            // The clear button is disabled here and its handler detached on the next line.
            // Enabling the button again is then not enough to reach the schedule delete.
            ClearSchedule.Enabled = false;
            // Removing the handler means the button stays inert even if it is re-enabled later. It
            // must be re-added with +=. Removing a handler that is not attached does nothing.
            ClearSchedule.Click -= new EventHandler(ClearSchedule_Click);
        }

        // from frmSelfEmployedIncome
        private void DisabledLastyearDetails()
        {
            // Hides the ten panels that the form ties to last-year details. The constructor calls
            // this when last-year details are off, and the grid handlers call it for trades above
            // 8. EnabledLastyearDetails shows the same ten panels, so the two lists must match.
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
            // Called when last-year details are on and for trades 1 to 8. Showing a panel loads no
            // figures into it; the data loading calls do that separately.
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
        // adapted: statements on controls this year's form does not have are left out
        private void ExtractAccounts()
        {
            int intRAPID = 0;

            // The accounts year is chosen by the Date From year only when the client has more than
            // one set of accounts. Otherwise year 0 is passed to RAPAccountsYearID.
            if (intNoofRAPAccounts > 1)
            {
                // Convert.ToDateTime(null) returns DateTime.MinValue, so this test detects a date
                // editor that was never set.
                if (dt_accountsfrom.DateTime != Convert.ToDateTime(null))
                {
                    // Only the year of Date From is passed, so any two dates in the same calendar
                    // year select the same accounts year.
                    intRAPID = RelateFunctions.RAPAccountsYearID(BriteRel.ClientID, dt_accountsfrom.DateTime.Year);
                }
                else
                {
                    RelateMessage.MsgInformation("Enter Date From");
                    // Focus goes to the empty date box, and the method stops before any question
                    // is asked or data is loaded.
                    dt_accountsfrom.Focus();
                    return;
                }
            }
            else
            {
                // With one set of accounts or none, year 0 is passed, and the returned ID alone
                // decides whether anything is loaded.
                intRAPID = RelateFunctions.RAPAccountsYearID(BriteRel.ClientID, 0);
            }

            // The confirmation prompt depends on earlier extracts. When an extract for this
            // client, tax year and trade has a recorded run status, the user is asked to overwrite
            // it. In every other case the user is asked the plain retrieve question. Answering No
            // leaves the form untouched.
            if (RelateFunctions.IsDataExistonExtractAccountsForImport(BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo))
            {
                //get extract status
                clsPTaxSelfEmployedIncome clsLoad = new clsPTaxSelfEmployedIncome();
                clsLoad.InitDatabaseField();

                // The returned text is shown as it stands in the overwrite question, after the
                // words about when extracts were last run. Only its trimmed length is tested, so a
                // blank status gets the plain retrieve question.
                string strExtractAccountsStatus = objSelfEmployedIncomeDBL.GetExtractAccountsStatus(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);

                if (strExtractAccountsStatus.Trim().Length > 0)
                {
                    // Only a No answer returns. Any other answer from MsgConfirmation goes on to
                    // the load.
                    if (RelateMessage.MsgConfirmation("Extracts Last Run on " + strExtractAccountsStatus + ".\nDo you wish to overwrite existing information?") == DialogResult.No)
                    {
                        return;
                    }
                }
                else
                {
                    if (RelateMessage.MsgConfirmation("Do you wish to retrieve data from Accounts Production?") == DialogResult.No)
                    {
                        return;
                    }
                }
            }
            else
            {
                if (RelateMessage.MsgConfirmation("Do you wish to retrieve data from Accounts Production?") == DialogResult.No)
                {
                    return;
                }
            }

            // A zero accounts-year ID means no accounts period matched, and the mismatch message
            // at the end is shown instead.
            if (intRAPID > 0)
            {
                DataTable dtNominalCodeBalance = null;
                DataTable dtDisallowedSubCodeBalance = null;

                DataSet ds = null;
                try
                {
                    // Both tables are fetched before the table count is tested, so a failure in
                    // either call lands in the empty catch and leaves dtNominalCodeBalance null
                    // for the check below.
                    ds = RelateFunctions.UpdateNominalCodeBalanceForSubCode(BriteRel.ClientID, intRAPID);
                    dtDisallowedSubCodeBalance = RelateFunctions.GetDisallowedforTax(BriteRel.ClientID, intRAPID);
                    // The result must hold at least two tables. With fewer, a message is shown
                    // and the method returns before ClearAccounts runs.
                    if (ds.Tables.Count > 1) //have two tables for incomes and deductions
                    {
                        dtNominalCodeBalance = ds.Tables[0];
                        DataTable dt2 = ds.Tables[1];
                    }
                    else
                    {
                        RelateMessage.MsgInformation("Unable to retrieve data from Accounts Production.");
                        return;
                    }
                }
                catch
                {
                }

                // Any exception in the loading block above leaves this table null, and the method
                // then shows a message and ends without clearing or filling the form.
                if (dtNominalCodeBalance == null)
                {
                    RelateMessage.MsgInformation("Unable to retrieve data from Accounts Production.");
                    return;
                }
                // The form is cleared only after the user confirms and the data has loaded, so
                // cancelling keeps the existing figures. Clearing first matters because several
                // values below are written to only one box of a positive/negative pair.
                ClearAccounts();
                DataRow[] row;

                row = dtNominalCodeBalance.Select("Code='TurnTaxRoI'");
                if (row.Length >= 1)
                {
                    Convert.ToDouble(row[0]["Balance"].ToString());
                }

                //Government grants 
                string strEntityName = "";
                try
                {
                    // The entity type is looked up from the client record and then from the master
                    // description table. On any failure, strEntityName stays empty and the
                    // non-farmer codes are used.
                    int raptypeid = RelateFunctions.GetIntFieldValue("Client", "RAPEntityTypeID", " where id=" + BriteRel.ClientID.ToString());
                    strEntityName = RelateFunctions.GetStringFieldValue("RAPMaster", "Description", " where id=" + raptypeid.ToString());
                }
                catch
                { }
                // Farmer entities read the subsidy and PT-suffixed codes for grants, sales,
                // professional fees and motor costs. All other entities read the plain codes.
                if (strEntityName.ToUpper() == "FARMER")
                {
                    row = dtNominalCodeBalance.Select("Code='GovGrantsSubs'");
                }
                else
                {
                    row = dtNominalCodeBalance.Select("Code='GovGrants'");
                }

                double balancegovgrants = 0;
                if (row.Length >= 1)
                {
                    balancegovgrants = Convert.ToDouble(row[0]["Balance"].ToString());
                }

                //sales - Concatanate - PT - PTax
                if (strEntityName.ToUpper() == "FARMER")
                {
                    row = dtNominalCodeBalance.Select("Code='SalesPT'");
                }
                else
                {
                    row = dtNominalCodeBalance.Select("Code='Sales'");
                }
                // The sales balance follows the same entity rule as the grants: SalesPT for
                // farmers, Sales for every other entity.
                double balancesales = 0;
                if (row.Length >= 1)
                {
                    balancesales = Convert.ToDouble(row[0]["Balance"].ToString());
                }

                //Other  Income
                row = dtNominalCodeBalance.Select("Code='OthIncProf'");

                double balanceOthIncProf = 0;
                if (row.Length >= 1)
                {
                    balanceOthIncProf = Convert.ToDouble(row[0]["Balance"].ToString());
                }

                row = dtNominalCodeBalance.Select("Code='OthInc'");

                double balanceOthInc = 0;
                if (row.Length >= 1)
                {
                    balanceOthInc = Convert.ToDouble(row[0]["Balance"].ToString());
                }

                // GovGrants is read here for every entity type, farmers included, even though a
                // farmer's grants box came from GovGrantsSubs above. The other income figure
                // therefore always has the plain GovGrants balance taken out.
                row = dtNominalCodeBalance.Select("Code='GovGrants'");

                double balanceOthIncGrant = 0;
                if (row.Length >= 1)
                {
                    balanceOthIncGrant = Convert.ToDouble(row[0]["Balance"].ToString());
                }

                // Other income combines the two other-income codes and removes the government
                // grants balance, which has its own box. For example, OthIncProf -1,000, OthInc
                // -500 and GovGrants -300 give -1,200, which shows as 1,200.
                balanceOthIncProf = balanceOthIncProf + balanceOthInc - balanceOthIncGrant;


                row = dtNominalCodeBalance.Select("Code='Purchases'"); //Purchases

                // Purchases keep their debit sign when written, so a ledger balance of 12,000
                // shows as 12,000.
                double balancepurchases = 0;
                if (row.Length >= 1)
                {
                    balancepurchases = Convert.ToDouble(row[0]["Balance"].ToString());
                }

                //Trade profit
                row = dtNominalCodeBalance.Select("Code='GP'");

                // The GP balance goes to the trading profit box with its sign flipped, so a credit
                // of -9,000 shows as 9,000.
                double balancetradeprofit = 0;
                if (row.Length >= 1)
                {
                    balancetradeprofit = Convert.ToDouble(row[0]["Balance"].ToString());
                }


                //Wages, salaries, taxes and RDIA payments
                row = dtNominalCodeBalance.Select("Code='EmpeeWagesSalsTaxRoIPT'");
                // The PT-suffixed staff cost code is preferred, and the tax code is used as a
                // fallback only when the PT code has no row.
                if (row.Length == 0)
                {
                    row = dtNominalCodeBalance.Select("Code='EmpeeWagesSalsTaxRoI'");
                }

                // Whichever of the two staff-cost codes supplied the row, its first balance is
                // used as is and written with its sign kept.
                double balancestaffcosts = 0;
                if (row.Length >= 1)
                {
                    balancestaffcosts = Convert.ToDouble(row[0]["Balance"].ToString());
                }


                //sub-contractors
                row = dtNominalCodeBalance.Select("Code='SubConCost'");

                double balancesubcontractors = 0;
                if (row.Length >= 1)
                {
                    balancesubcontractors = Convert.ToDouble(row[0]["Balance"].ToString());
                }

                //rent payable
                row = dtNominalCodeBalance.Select("Code='RentPayPT'");

                double balancerentpayable = 0;
                if (row.Length >= 1)
                {
                    balancerentpayable = Convert.ToDouble(row[0]["Balance"].ToString());
                }

                // other - subcontractors
                row = dtNominalCodeBalance.Select("Code='SubConCostOthPT'");

                double balancesubcontractorsother = 0;
                if (row.Length >= 1)
                {
                    balancesubcontractorsother = Convert.ToDouble(row[0]["Balance"].ToString());
                }


                //consultancy professional fees
                if (strEntityName.ToUpper() == "FARMER")
                {
                    row = dtNominalCodeBalance.Select("Code='LegProfPT'");
                }
                else
                {
                    row = dtNominalCodeBalance.Select("Code='LegProf'");
                }

                // Professional fees follow the entity rule: LegProfPT for farmers, LegProf
                // otherwise.
                double balanceconsultancyprofessionalfee = 0;
                if (row.Length >= 1)
                {
                    balanceconsultancyprofessionalfee = Convert.ToDouble(row[0]["Balance"].ToString());
                }


                //Motor and travel subsistence
                if (strEntityName.ToUpper() == "FARMER")
                {
                    row = dtNominalCodeBalance.Select("Code='MotorTaxRoIPT'");
                }
                else
                {
                    row = dtNominalCodeBalance.Select("Code='MotorTaxRoI'");
                }

                // Motor and travel follow the same entity rule: MotorTaxRoIPT for farmers,
                // MotorTaxRoI otherwise.
                double balancemotortravelsubsistence = 0;
                if (row.Length >= 1)
                {
                    balancemotortravelsubsistence = Convert.ToDouble(row[0]["Balance"].ToString());
                }


                //repairs and renewals
                row = dtNominalCodeBalance.Select("Code='RepairsTaxRoI'");

                double balancerepairsrenewals = 0;
                if (row.Length >= 1)
                {
                    balancerepairsrenewals = Convert.ToDouble(row[0]["Balance"].ToString());
                }

                //Depn
                row = dtNominalCodeBalance.Select("Code='DepnTaxRoI'");

                double balancedepreciation = 0;
                if (row.Length >= 1)
                {
                    balancedepreciation = Convert.ToDouble(row[0]["Balance"].ToString());
                }

                //Bad debts
                row = dtNominalCodeBalance.Select("Code='BadDebts'");

                // Bad debts are read as one signed balance and split between the positive and
                // negative provision boxes when written.
                double balanceprovisionbaddebts = 0;
                if (row.Length >= 1)
                {
                    balanceprovisionbaddebts = Convert.ToDouble(row[0]["Balance"].ToString());
                }

                //other expenses
                row = dtNominalCodeBalance.Select("Code='OthExpTaxRoIPT'");
                // The other-expenses balance follows the same rule: the PT-suffixed code first,
                // then the tax code as a fallback.
                if (row.Length == 0)
                {
                    row = dtNominalCodeBalance.Select("Code='OthExpTaxRoI'");
                }
                double balanceexpensesother = 0;
                if (row.Length >= 1)
                {
                    balanceexpensesother = Convert.ToDouble(row[0]["Balance"].ToString());
                }

                //motorExpendTAx

                double motorexpenseless250 = balancemotortravelsubsistence;

                //Capital introduced
                row = dtNominalCodeBalance.Select("Code='CapAccFndsIntr'");

                // Capital introduced is a credit in the ledger. Its box gets the sign flipped,
                // while the closing capital sum below adds it with its ledger sign.
                double balancecapitalintroduced = 0;
                if (row.Length >= 1)
                {
                    balancecapitalintroduced = Convert.ToDouble(row[0]["Balance"].ToString());
                }

                //Drawings
                row = dtNominalCodeBalance.Select("Code='CapAccFndsWdTaxRoI'");

                // The drawings box uses the code CapAccFndsWdTaxRoI, while the closing capital sum
                // uses CapAccFndsWd, so the two figures can differ.
                double balancedrawings = 0;
                if (row.Length >= 1)
                {
                    balancedrawings = Convert.ToDouble(row[0]["Balance"].ToString());
                }


                //Closing balance
                double balanceclosingCapital = 0;
                double balancecapitalaccountbfwd = 0;
                double balanceretainedprofitbroughtfwd = 0;

                // The four capital balances read from here are added to capital introduced in the
                // closing capital sum. A code with no row adds nothing.
                row = dtNominalCodeBalance.Select("Code='CapAccBFwd'");
                if (row.Length >= 1)
                {
                    balancecapitalaccountbfwd = Convert.ToDouble(row[0]["Balance"].ToString());
                }
                row = dtNominalCodeBalance.Select("Code='RetPrBFwd'");
                if (row.Length >= 1)
                {
                    balanceretainedprofitbroughtfwd = Convert.ToDouble(row[0]["Balance"].ToString());
                }
                row = dtNominalCodeBalance.Select("Code='RetPr'");
                double balancecloseletpandl = 0;
                if (row.Length >= 1)
                {
                    balancecloseletpandl = Convert.ToDouble(row[0]["Balance"].ToString());
                }

                row = dtNominalCodeBalance.Select("Code='CapAccFndsWd'");
                double balanceclosingdrawings = 0;
                if (row.Length >= 1)
                {
                    balanceclosingdrawings = Convert.ToDouble(row[0]["Balance"].ToString());
                }

                // Closing capital sums the brought-forward capital, retained profit brought
                // forward, this period's retained profit, capital introduced and the closing
                // drawings balance as signed ledger balances. A negative total is a credit, so,
                // for example, -5,000 shows as 5,000 in the closing balance box, and +2,000 shows
                // in the negative closing balance box.
                balanceclosingCapital = balancecapitalaccountbfwd
                                    + balanceretainedprofitbroughtfwd
                                    + balancecloseletpandl
                                    + balancecapitalintroduced
                                    + balanceclosingdrawings;


                //ASSETS
                //stock
                row = dtNominalCodeBalance.Select("Code='StkFinGdsRawMatWIP'");

                // Stock is an asset and keeps its debit sign in the stock box.
                double balancestock = 0;
                if (row.Length >= 1)
                {
                    balancestock = Convert.ToDouble(row[0]["Balance"].ToString());
                }


                //debtors  - Debtors and Prepaypments
                row = dtNominalCodeBalance.Select("Code='DrsPrepOthCurrAss'");

                double balancedebtors = 0;
                if (row.Length >= 1)
                {
                    balancedebtors = Convert.ToDouble(row[0]["Balance"].ToString());
                }

                //cash and bank balance debit
                row = dtNominalCodeBalance.Select("Code='CashBankTaxRoI'");

                double balancebalancedebit = 0;
                if (row.Length >= 1)
                {
                    balancebalancedebit = Convert.ToDouble(row[0]["Balance"].ToString());
                }

                row = dtNominalCodeBalance.Select("Code='LnsOdBankAccs'");

                // LnsOdBankAccs feeds the bank credit box with its sign flipped, so an overdraft
                // balance of -3,000 shows as 3,000.
                double balancebalancecredit = 0;
                if (row.Length >= 1)
                {
                    balancebalancecredit = Convert.ToDouble(row[0]["Balance"].ToString());
                }

                row = dtNominalCodeBalance.Select("Code='ClientBank'");

                // The client bank balance goes to the client debit box as it stands. The client
                // creditor balance below goes to the credit box with its sign flipped.
                double balanceclientaccbalancedebit = 0;
                if (row.Length >= 1)
                {
                    balanceclientaccbalancedebit = Convert.ToDouble(row[0]["Balance"].ToString());
                }

                row = dtNominalCodeBalance.Select("Code='ClientCred'");

                double balanceclientaccbalancecredit = 0;
                if (row.Length >= 1)
                {
                    balanceclientaccbalancecredit = Convert.ToDouble(row[0]["Balance"].ToString());
                }

                row = dtNominalCodeBalance.Select("Code='CreditorsTaxRoI'");

                // CreditorsTaxRoI fills the creditors and accruals box with its sign flipped, so a
                // credit of -7,500 shows as 7,500.
                double balancecreditors = 0;
                if (row.Length >= 1)
                {
                    balancecreditors = Convert.ToDouble(row[0]["Balance"].ToString());
                }


                row = dtNominalCodeBalance.Select("Code='NetAss'");

                // The net assets balance is split between the positive and negative asset boxes
                // when written.
                double balanceassets = 0;
                if (row.Length >= 1)
                {
                    balanceassets = Convert.ToDouble(row[0]["Balance"].ToString());
                }


                //donation
                double donation = 0;

                //botoregpenace vehicle expense
                double motorexpense = 0;
                // The disallowed-expense table may be null. Each lookup is wrapped so that a
                // failure gives 0 for that item alone, and the remaining items are still read.
                try
                {
                    row = dtDisallowedSubCodeBalance.Select("Code='MotExpTax'"); //Vehicle expense
                    if (row.Length >= 1)
                    {
                        motorexpense = Convert.ToDouble(row[0]["Balance"].ToString());
                    }
                }
                catch
                {
                    motorexpense = 0;
                }

                double charpol = 0;
                try
                {
                    row = dtDisallowedSubCodeBalance.Select("Code='CharPolit'"); //Charitable Donations
                    if (row.Length >= 1)
                    {
                        charpol = Convert.ToDouble(row[0]["Balance"].ToString());
                    }
                }
                catch
                {
                    charpol = 0;
                }

                double entt = 0;
                try
                {
                    row = dtDisallowedSubCodeBalance.Select("Code='EntTax'"); //Entertainment
                    if (row.Length >= 1)
                    {
                        entt = Convert.ToDouble(row[0]["Balance"].ToString());
                    }
                }
                catch
                {
                    entt = 0;
                }
                // The donation box holds charitable donations plus entertainment. For example, 200
                // and 150 give 350.
                donation = charpol + entt;


                //lightheatphoneless250
                double lightheatphoneless250 = 0;
                double LightHeatTax = 0;
                try
                {
                    row = dtDisallowedSubCodeBalance.Select("Code='LightHeatTax'"); //Light, Heat & Power
                    if (row.Length >= 1)
                    {
                        LightHeatTax = Convert.ToDouble(row[0]["Balance"].ToString());
                    }
                }
                catch
                {
                    LightHeatTax = 0;
                }

                double TeleFaxTax = 0;
                try
                {
                    row = dtDisallowedSubCodeBalance.Select("Code='TeleFaxTax'"); //Telephone & Fax
                    if (row.Length >= 1)
                    {
                        TeleFaxTax = Convert.ToDouble(row[0]["Balance"].ToString());
                    }
                }
                catch
                {
                    TeleFaxTax = 0;
                }

                // The light, heat and phone add-back is the sum of the two disallowed balances.
                // For example, 400 and 100 give 500.
                lightheatphoneless250 = LightHeatTax + TeleFaxTax;

                row = dtNominalCodeBalance.Select("Code='PrLsDispAdmin'");

                double balancegainssaleassets = 0;
                if (row.Length >= 1)
                {
                    balancegainssaleassets = Convert.ToDouble(row[0]["Balance"].ToString());
                }

                // The disallowed-table PrLsDispAdmin balance fills the gains or losses box. A
                // failed lookup gives 0, which the split below sends to the losses box, where the
                // format leaves it blank.
                double balancelosssaleassets = 0;
                try
                {
                    row = dtDisallowedSubCodeBalance.Select("Code='PrLsDispAdmin'");
                    if (row.Length >= 1)
                    {
                        balancelosssaleassets = Convert.ToDouble(row[0]["Balance"].ToString());
                    }
                }
                catch
                {
                    balancelosssaleassets = 0;
                }

                row = dtNominalCodeBalance.Select("Code='TaxSocSecCr'");

                // TaxSocSecCr fills the tax creditors box with its sign flipped.
                double balanceTaxSocSec = 0;
                if (row.Length >= 1)
                {
                    balanceTaxSocSec = Convert.ToDouble(row[0]["Balance"].ToString());
                }

                //set values  
                txt_sales_cy.Text = (-1 * SetDoubleValue(balancesales)).ToString("#,###,###,###").ToString();
                // Ledger credits are negative, so income, capital introduced and liabilities are
                // multiplied by -1 to show as positive, while costs and assets keep their sign.
                // Sales of -45,000 show as 45,000, and staff costs of 18,000 stay 18,000. The
                // grants box uses the balance chosen by entity type above.
                txt_govnreceipts_cy.Text = (-1 * SetDoubleValue(balancegovgrants)).ToString("#,###,###,###").ToString();
                txt_otherincome_cy.Text = (-1 * SetDoubleValue(balanceOthIncProf)).ToString("#,###,###,###").ToString();
                // The custom format has only # placeholders, so it rounds to a whole number and
                // writes nothing for zero. 1234567.6 becomes 1,234,568, and 0 becomes an empty
                // string that leaves the box blank.
                txt_purchases_cy.Text = (1 * SetDoubleValue(balancepurchases)).ToString("#,###,###,###").ToString();
                txt_tradeprofit_cy.Text = (-1 * SetDoubleValue(balancetradeprofit)).ToString("#,###,###,###").ToString();
                txt_staffcosts_cy.Text = (1 * SetDoubleValue(balancestaffcosts)).ToString("#,###,###,###").ToString();
                txt_subcontractors_cy.Text = (1 * SetDoubleValue(balancesubcontractors)).ToString("#,###,###,###").ToString();
                txt_consproffees_cy.Text = (1 * SetDoubleValue(balanceconsultancyprofessionalfee)).ToString("#,###,###,###").ToString();
                // This box is filled from the MotorTaxRoI or MotorTaxRoIPT nominal balance,
                // through the copy held in motorexpenseless250. The motor add-back box further
                // down is filled from the MotExpTax disallowed balance instead, despite the
                // similar variable name.
                txt_motortravelsubsist_cy.Text = (1 * SetDoubleValue(motorexpenseless250)).ToString("#,###,###,###").ToString();
                txt_repairsrenewals_cy.Text = (1 * SetDoubleValue(balancerepairsrenewals)).ToString("#,###,###,###").ToString();
                txt_depreciation_cy.Text = (1 * SetDoubleValue(balancedepreciation)).ToString("#,###,###,###").ToString();
                // Bad debts go to the positive box when the balance is above 0. Otherwise they go
                // to the negative box with the sign flipped, so a balance of -250 shows as 250.
                if (balanceprovisionbaddebts > 0)
                {
                    txt_provisionbaddebts_cy.Text = (1 * SetDoubleValue(balanceprovisionbaddebts)).ToString("#,###,###,###").ToString();
                }
                else
                {
                    // A balance of exactly 0 also lands here and, because of the format, leaves
                    // the negative box blank.
                    txt_provisionbaddebtsneg_cy.Text = (-1 * SetDoubleValue(balanceprovisionbaddebts)).ToString("#,###,###,###").ToString();
                }

                txt_expensesother_cy.Text = (1 * SetDoubleValue(balanceexpensesother)).ToString("#,###,###,###").ToString();

                txt_capitalintroduced_cy.Text = (-1 * SetDoubleValue(balancecapitalintroduced)).ToString("#,###,###,###").ToString();
                // Drawings are written with their ledger sign, unlike capital introduced on the
                // line above.
                txt_drawings_cy.Text = (1 * SetDoubleValue(balancedrawings)).ToString("#,###,###,###").ToString();
               
                // The split between the two closing balance boxes is chosen on the signed total,
                // so only one of them receives a value.
                if (balanceclosingCapital < 0)
                {
                    txt_closingbalance_cy.Text = (-1 * SetDoubleValue(balanceclosingCapital)).ToString("#,###,###,###").ToString();
                }
                else
                {
                    txt_closingbalanceneg_cy.Text = (1 * SetDoubleValue(balanceclosingCapital)).ToString("#,###,###,###").ToString();
                }

                txt_stock_cy.Text = (1 * SetDoubleValue(balancestock)).ToString("#,###,###,###").ToString();
                txt_debtors_cy.Text = (1 * SetDoubleValue(balancedebtors)).ToString("#,###,###,###").ToString();
               
                // A bank debit is shown only when it is positive. Otherwise the box is set to "0"
                // explicitly, not left to the format string.
                if (SetDoubleValue(balancebalancedebit) > 0)
                {
                    txt_bankdebit_cy.Text = (1 * SetDoubleValue(balancebalancedebit)).ToString("#,###,###,###").ToString();
                }
                else
                {
                    txt_bankdebit_cy.Text = "0";
                }
                // Bank credit, client credit and creditors are liabilities, so each is written
                // with its sign flipped.
                txt_bankcredit_cy.Text = (-1 * SetDoubleValue(balancebalancecredit)).ToString("#,###,###,###").ToString();
                txt_clientaccbalancedebit_cy.Text = (1 * SetDoubleValue(balanceclientaccbalancedebit)).ToString("#,###,###,###").ToString();
                txt_clientaccbalancecredit_cy.Text = (-1 * SetDoubleValue(balanceclientaccbalancecredit)).ToString("#,###,###,###").ToString();
                txt_creditorsaccruals_cy.Text = (-1 * SetDoubleValue(balancecreditors)).ToString("#,###,###,###").ToString();


                txt_taxcreditors_cy.Text = (-1 * SetDoubleValue(balanceTaxSocSec)).ToString("#,###,###,###").ToString();

                // Net assets go to the positive box when above 0. Otherwise they go to the
                // negative box as a positive figure.
                if (balanceassets > 0)
                {
                    txt_assets_cy.Text = (SetDoubleValue(balanceassets)).ToString("#,###,###,###").ToString();
                }
                else
                {
                    txt_assetsneg_cy.Text = (-1 * SetDoubleValue(balanceassets)).ToString("#,###,###,###").ToString();
                }

                // The retained profit balance is negative for a profit (a credit) and positive for
                // a loss. Only one of the profit and loss boxes is written here, because
                // ClearAccounts has already blanked both.
                if (balancecloseletpandl < 0)
                {
                    txt_profit_cy.Text = (-1 * SetDoubleValue(balancecloseletpandl)).ToString("#,###,###,###").ToString();
                }
                else
                {
                    txt_loss_cy.Text = (1 * SetDoubleValue(balancecloseletpandl)).ToString("#,###,###,###").ToString();
                }

                // The three add-backs come from the disallowed table. Motor uses MotExpTax,
                // donations are charitable plus entertainment, and light, heat and phone are the
                // two utility codes added together.
                txt_motorexpenseless250_cy.Text = (1 * SetDoubleValue(motorexpense)).ToString("#,###,###,###").ToString();
                txt_donation_cy.Text = (1 * SetDoubleValue(donation)).ToString("#,###,###,###").ToString();
                txt_lightheatphoneless250_cy.Text = (1 * SetDoubleValue(lightheatphoneless250)).ToString("#,###,###,###").ToString();

                // The split into gains or losses on disposal uses the disallowed-table balance: a
                // negative balance is a gain and a non-negative one is a loss. The PrLsDispAdmin
                // nominal balance read above is not used for this choice.
                if (balancelosssaleassets < 0)
                {
                    txt_gainssaleassets_cy.Text = (-1 * SetDoubleValue(balancelosssaleassets)).ToString("#,###,###,###").ToString();
                }
                else
                {
                    txt_losssaleassets_cy.Text = (1 * SetDoubleValue(balancelosssaleassets)).ToString("#,###,###,###").ToString();
                }


                //sett adjusted net profit
                try
                {
                    // The base figure is read back from the profit and loss boxes just written,
                    // not from balancecloseletpandl, so it starts from the whole-number values
                    // shown on screen.
                    double fltProfit = 0;
                    // The adjusted figure starts from the profit box read back from the form. When
                    // there is no profit, the loss box is used as a negative figure. For example,
                    // a loss box of 3,000 gives -3,000.
                    if (SetDoubleValue(txt_profit_cy.EditValue) > 0)
                    {
                        fltProfit = SetDoubleValue(txt_profit_cy.EditValue);
                    }
                    else if (SetDoubleValue(txt_loss_cy.EditValue) != 0)
                    {
                        fltProfit = SetDoubleValue(txt_loss_cy.EditValue) * -1;
                    }
                    else
                    {
                        fltProfit = 0;
                    }
                    // SaveDataSdjustedTotal receives the base profit, the three add-back amounts
                    // and the trade number, and its result replaces fltProfit. The sign of that
                    // result decides whether the profit boxes or the loss boxes are filled.
                    fltProfit = SaveDataSdjustedTotal(fltProfit, SetDoubleValue(txt_motorexpenseless250_cy.EditValue), SetDoubleValue(txt_donation_cy.EditValue), SetDoubleValue(txt_lightheatphoneless250_cy.EditValue), intTradeNo);

                    // A negative result goes to both loss boxes as a positive rounded figure, and
                    // both profit boxes are set to 0. This keeps exactly one side of each pair
                    // non-zero.
                    if (SetDoubleValue(fltProfit) < 0)
                    {
                        txt_adjustednetloss_cy.EditValue = -1 * Math.Round(SetDoubleValue(fltProfit));
                        txt_adjustednetprofit_cy.EditValue = 0;
                    }
                    else
                    {
                        txt_adjustednetprofit_cy.EditValue = Math.Round(SetDoubleValue(fltProfit));
                        txt_adjustednetloss_cy.EditValue = 0;
                    }
                }
                catch
                {

                }
                // The flag marks that the form's figures now come from an extract.
                boolExtractAccountsChange = true;

                // Shown after every load that reached this point, even when the adjusted-profit
                // step above ended in its empty catch.
                RelateMessage.MsgInformation("Extract Accounts completed.");
            }
            else
            {
                // This message is reached only when no accounts year ID was found, after the user
                // has already confirmed the retrieval.
                RelateMessage.MsgInformation("Extract Accounts Date From and Date To is not matching with Accounting Period Date to retrieve Accounts Production data.");
            }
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
                // Each case opens the page one above intUtag by calling that page's link handler.
                // The handler resets count to the new page and keeps boolHome false, and because
                // the sender is passed through, focus follows the same caption matching as a link
                // click.
                switch (intUtag)
                {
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
                    // Tag 6 has no case, so Next on the last page, like any unknown tag,
                    // validates, saves and returns to the trade list.
                    default:
                        // The flag is reset before the checks run. Each validator sets it to true
                        // to stop here without saving.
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
                        // The trade-owner and more-trade checks run a second time here. It is
                        // harmless, because either check would already have stopped the save at
                        // its first run.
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
                        // Saving comes only after every check has passed. The trade list is
                        // reloaded afterwards, so it shows the saved values.
                        SaveData();
                        // PanelVisibleFalse reruns the current-year checks. The full reset and
                        // re-check at the end of this branch then rebuild every marker from the
                        // form's current figures.
                        PanelVisibleFalse();
                        this.pnl_Link.Visible = true;
                        this.pnl_TradeBrowse.Visible = true;
                        // Same layout as in BackInvoke: a list 300 high at Top 18 puts the link
                        // panel at 323, and a link panel 40 high makes the body 368 high.
                        pnl_Body.Width = this.pnl_TradeBrowse.Width + 15;
                        this.pnl_TradeBrowse.Top = 18;
                        this.pnl_Link.Top = this.pnl_TradeBrowse.Top + this.pnl_TradeBrowse.Height + 5;
                        this.pnl_Body.Height = this.pnl_Link.Top + this.pnl_Link.Height + 5;
                        // boolHome being true blocks any further Next or Back page moves until a
                        // section page is opened again.
                        boolHome = true;
                        // The parent's buttons go off while the list shows. Opening any page turns
                        // them back on.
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
            // Every page panel is listed, so each link handler can call this and then show only
            // its own group. A new page panel has to be added here, or it stays visible under the
            // next page opened.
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
            this.pnl_SpecReliefCap.Visible = false;
            this.pnl_SuccessionFarm.Visible = false;
            this.pnl_Farmer.Visible = false;
            this.pnl_FarmPartnership.Visible = false;
            // The checks read only field values and marker states, not panel visibility. Running
            // them after the panels are hidden still picks up values typed on the page just left.
            // CheckStatus20 is included here, unlike in CheckStatusAsTrade.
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
            CheckStatus20();
        }

        // from frmSelfEmployedIncome2020
        private void PrintSchedule_Click(object sender, EventArgs e)
        {
            // The form is saved first so the report reads the current figures for this trade.
            boolChange = true;
            SaveData();

            // The report is built for the current trade number with a fixed title. It is shown
            // inside frmReportPreview, which is given the current theme skin name.
            ReportAdjustmentProfitSchedule frm = new ReportAdjustmentProfitSchedule("Adjusted Profit Schedule", intTradeNo);
            frmReportPreview frml = new frmReportPreview(BriteRel.ThemeSkinName);
            frml.printControl1.PrintingSystem = frm.PrintingSystem;
            frm.ShowPreviewMarginLines = false;
            // The document must be created after the preview's printing system is attached and
            // before the dialog is shown. The report is disposed only after the preview closes.
            frm.CreateDocument();
            frml.printControl1.ShowPageMargins = false;
            // The preview opens maximised and modal, so this method waits at ShowDialog until the
            // user closes it.
            frml.WindowState = FormWindowState.Maximized;
            frml.Refresh();
            frml.ShowDialog();
            frml.Dispose();
            frm.Dispose();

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
            // When neither of the two file-based flags is set, including when the constructor set
            // the third source flag, this handler runs ExtractAccounts.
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
        private void cmb_accountsyear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Like the other change handlers, this only sets boolChange. While it is true,
            // gridView1_FocusedRowChanged loads no other trade, so typed values are not
            // overwritten.
            boolChange = true;
        }

        // from frmSelfEmployedIncome2020
        private void cmb_accountsyear_SelectedValueChanged(object sender, EventArgs e)
        {
            // If both selection handlers are attached, one change sets the flag twice, which has
            // the same effect as setting it once.
            boolChange = true;
        }

        // from frmSelfEmployedIncome2020
        private void cmb_spousepartnertradenum_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
        { DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true; }

        // from frmSelfEmployedIncome2020
        public int count;

        // from frmSelfEmployedIncome2016
        private int intTradeNo;

        // from frmSelfEmployedIncome2020
        // adapted: statements on controls this year's form does not have are left out
        private void lbl_DetailAdjProfitSchedule_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // All five figures are read before the button test, so they describe the boxes at the
            // moment of the click.
            double fltProfit = SetDoubleValue(txt_profit_cy.EditValue);
            double fltLoss = SetDoubleValue(txt_loss_cy.EditValue);

            double fltMotorExp = 0;
            double fltDonEnt = 0;
            double fltLightHeatPhone = 0;

            fltMotorExp = SetDoubleValue(txt_motorexpenseless250_cy.EditValue);
            fltDonEnt = SetDoubleValue(txt_donation_cy.EditValue);
            fltLightHeatPhone = SetDoubleValue(txt_lightheatphoneless250_cy.EditValue);

            // Only a left-button click opens the schedule.
            if (e.Button == MouseButtons.Left)
            {
                double profit = 0;

                // The base profit passed to the schedule follows the same rule as ExtractAccounts:
                // profit when it is positive, otherwise the loss as a negative figure, otherwise
                // 0.
                if (fltProfit > 0)
                {
                    profit = fltProfit;
                }
                else if (fltLoss != 0)
                {
                    profit = fltLoss * -1;
                }
                else
                {
                    profit = 0;
                }

                // The schedule starts from the current add-back boxes, so edits made on this form
                // are carried into it.
                frmAdjustedNetProfitSchedule frmlist = new frmAdjustedNetProfitSchedule(profit, fltMotorExp, fltDonEnt, fltLightHeatPhone, intTradeNo);
                // A submitted or assessed return, or a checked-out one, opens the schedule
                // read-only. Nothing is copied back and no save follows; BriteRel.Validate is
                // cleared after the dialog closes.
                if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || (BriteRel.CheckOutStatus == "Yes"))
                {
                    frmlist.MakeReadOnly();
                    frmlist.ShowDialog(this);
                    frmlist.Close();
                    frmlist.Dispose();
                    BriteRel.Validate = false;
                }
                else
                {
                    if (frmlist.ShowDialog() == DialogResult.OK)
                    {
                        // Returned add-backs are rounded with Math.Round, which rounds halves to
                        // the even neighbour. So 250.5 becomes 250 and 251.5 becomes 252.
                        txt_motorexpenseless250_cy.EditValue = Math.Round(SetDoubleValue(frmlist.dblMotorExp));
                        txt_donation_cy.EditValue = Math.Round(SetDoubleValue(frmlist.dblDonEnt));
                        txt_lightheatphoneless250_cy.EditValue = Math.Round(SetDoubleValue(frmlist.dblLightHeatPhone));

                        // Despite its name, dblAdjustedNetLoss is signed: a negative value is a
                        // loss and a non-negative value is a profit. Both pairs of adjusted boxes
                        // are set from it.
                        if (SetDoubleValue(frmlist.dblAdjustedNetLoss) < 0)
                        {
                            txt_adjustednetloss_cy.EditValue = -1 * Math.Round(SetDoubleValue(frmlist.dblAdjustedNetLoss));
                            txt_adjustednetprofit_cy.EditValue = 0;
                        }
                        else
                        {
                            txt_adjustednetprofit_cy.EditValue = Math.Round(SetDoubleValue(frmlist.dblAdjustedNetLoss));
                            txt_adjustednetloss_cy.EditValue = 0;
                        }

                        // The form is saved before the charges and deductions are updated, so the
                        // adjusted figures are stored first.
                        boolChange = true;
                        SaveData();

                        // Charges and deductions are written only for a positive adjusted result.
                        // They update an existing row for this client and year, or insert one when
                        // none exists. The boolean passed is false when the income is for the
                        // spouse and true otherwise.
                        if (frmlist.dblAdjustedNetLoss > 0)
                        {
                            if (RelateFunctions.IsDataExist("PTaxChargesDeduction", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
                            {
                                if (chk_incomeforspouse.Checked)
                                {
                                    RelateFunctions.UpdateChargesandDeduction(frmlist.dblAdjustedNetLoss, false);
                                }
                                else
                                {
                                    RelateFunctions.UpdateChargesandDeduction(frmlist.dblAdjustedNetLoss, true);
                                }
                            }
                            else
                            {
                                //create new here
                                if (chk_incomeforspouse.Checked)
                                {
                                    RelateFunctions.InsertChargesandDeduction(frmlist.dblAdjustedNetLoss, false);
                                }
                                else
                                {
                                    RelateFunctions.InsertChargesandDeduction(frmlist.dblAdjustedNetLoss, true);
                                }
                            }
                        }


                    }
                    // The schedule form is disposed after both OK and cancel, once any copy-back
                    // and save are done.
                    frmlist.Dispose(); frmlist = null;
                }
            }
        }

        // from frmSelfEmployedIncome2020
        private void linkLabel1_Click(object sender, System.EventArgs e)
        {
            // The page number is taken from the link's tag. NextInvoke and BackInvoke use it to
            // pick the page next to this one.
            count = SetValue(linkLabel1.Tag);
            // The trade list and link panel are hidden before the page is laid out, so only the
            // page panels share the body.
            this.pnl_TradeBrowse.Visible = false;
            this.pnl_Link.Visible = false;
            PanelVisibleFalse();
            this.pnl_PrimaryTradeDetails.Visible = true;
            this.pnl_PrimaryTradeDetails.Top = 18;
            // This fixed top is replaced at line 583. In the meantime it decides where
            // pnl_ProfitAssessable2007 is placed at line 581.
            this.pnl_FarmPartnership.Top = 359;
            this.pnl_ProfitAssessable2007.Visible = true;
            this.pnl_ProfitAssessable2007.Top = this.pnl_FarmPartnership.Top + this.pnl_FarmPartnership.Height + 18;
            this.pnl_FarmPartnership.Visible = true;
            // Final position: directly under the trade details panel, with no gap. The profit
            // panel keeps the place computed from the earlier top of 359, so it does not follow
            // this move. With a farm panel 200 high, the profit panel sits at 359 + 200 + 18 =
            // 577.
            this.pnl_FarmPartnership.Top = this.pnl_PrimaryTradeDetails.Top + this.pnl_PrimaryTradeDetails.Height;
            // The body is 4 pixels wider than the profit panel and ends exactly at its bottom
            // edge, with no margin.
            pnl_Body.Width = pnl_ProfitAssessable2007.Width + 4;
            pnl_Body.Height = this.pnl_ProfitAssessable2007.Top + this.pnl_ProfitAssessable2007.Height;
            // The sender's text is used to pick which field gets focus, so renaming a link's
            // caption changes where the cursor lands.
            if (sender.ToString().EndsWith("Trade Details") == true)
            {
                this.chk_incomeforself.Focus();
            }
            else
                if (sender.ToString().EndsWith("Profit assessable in 2007") == true)
                {
                    this.txt_adjustednetprofit_cy.Focus();
                }
            // Clearing boolHome lets Next and Back work again. The parent's buttons come back on
            // at the same time.
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        // from frmSelfEmployedIncome2020
        private void linkLabel2_Click(object sender, System.EventArgs e)
        {
            // The page number comes from linkLabel3's tag, not linkLabel2's, so this page shares
            // that link's number.
            count = SetValue(linkLabel3.Tag);
            this.pnl_TradeBrowse.Visible = false;
            this.pnl_Link.Visible = false;
            PanelVisibleFalse();
            // Three panels stack from Top 18 with 2-pixel gaps, and the body ends 2 pixels below
            // the unused-losses panel. For example, heights of 200 and 150 put pnl_Losses at 220
            // and pnl_UnUsedLosses at 372.
            this.pnl_CapitalAllowances2007.Visible = true;
            this.pnl_CapitalAllowances2007.Top = 18;
            this.pnl_Losses.Visible = true;
            this.pnl_Losses.Top = this.pnl_CapitalAllowances2007.Top + this.pnl_CapitalAllowances2007.Height + 2;
            this.pnl_UnUsedLosses.Visible = true;
            this.pnl_UnUsedLosses.Top = this.pnl_Losses.Top + this.pnl_Losses.Height+2;

            this.pnl_Body.Width = this.pnl_UnUsedLosses.Width + 4;
            this.pnl_Body.Height = this.pnl_UnUsedLosses.Top + this.pnl_UnUsedLosses.Height + 2;
            // Three separate tests run in turn. EndsWith is case-sensitive and each suffix
            // differs, so a caption matches at most one of them, and no match leaves focus where
            // it was.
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
            // count takes the value SetValue returns for the link's Tag.
            count = SetValue(this.linkLabel4.Tag);
            this.pnl_TradeBrowse.Visible = false;
            this.pnl_Link.Visible = false;

            // PanelVisibleFalse is called before showing this group so panels from an earlier link
            // do not stay visible underneath.
            PanelVisibleFalse();
            // Terminal loss relief heads this page at Top 18, followed by PSWT, PRSI paid and
            // extracts from accounts.
            pnl_TerminalLossRelief.Visible = true;
            pnl_TerminalLossRelief.Top = 18;

            pnl_PSWT.Visible = true;
            // Each panel is placed 2 pixels below the bottom of the one above it; for example a
            // panel at Top 18 with Height 100 puts the next one at Top 120.
            pnl_PSWT.Top = pnl_TerminalLossRelief.Top + pnl_TerminalLossRelief.Height + 2;

            pnl_amountofprsipaid.Visible = true;
            pnl_amountofprsipaid.Top = pnl_PSWT.Top + pnl_PSWT.Height + 2;

            pnl_ExtractsFromAccounts.Visible = true;
            pnl_ExtractsFromAccounts.Top = pnl_amountofprsipaid.Top + pnl_amountofprsipaid.Height + 2;



            // The body is sized from pnl_PSWT's width, so the stacked panels are assumed to share
            // that width.
            this.pnl_Body.Width = pnl_PSWT.Width + 6;
            // The body ends 2 pixels below the last stacked panel, so panel heights must be final
            // before this line runs.
            this.pnl_Body.Height = pnl_ExtractsFromAccounts.Top + pnl_ExtractsFromAccounts.Height + 2;

            // sender.ToString() of a LinkLabel ends with its Text, so the suffix or prefix of the
            // clicked link's caption picks the field to focus; renaming a caption silently drops
            // the focus jump.
            if (sender.ToString().EndsWith("Review of Income Tax Year 2008"))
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
            // Leaving the home view: boolHome is cleared and the parent's buttons are enabled
            // after every link.
            this.boolHome = false;
            this.objPTaxDetails.btnEnabledTrue();
        }

        // from frmSelfEmployedIncome2020
        private void linkLabel4_Click(object sender, System.EventArgs e)
        {
            // The page number comes from linkLabel8's tag.
            count = SetValue(linkLabel8.Tag);
            this.pnl_TradeBrowse.Visible = false;
            this.pnl_Link.Visible = false;
            PanelVisibleFalse();
            this.pnl_Income.Visible = true;
            this.pnl_Income.Top = 18;
            this.pnl_TradingAccountItems.Visible = true;
            this.pnl_TradingAccountItems.Top = this.pnl_Income.Top + this.pnl_Income.Height + 2;
            this.pnl_ExpensesDeductions.Visible = true;
            // The body width is taken from pnl_ExpensesDeductions before that panel is moved.
            // Width does not depend on Top, so the order makes no difference.
            this.pnl_Body.Width = this.pnl_ExpensesDeductions.Width + 4;
            this.pnl_ExpensesDeductions.Top = this.pnl_TradingAccountItems.Top + this.pnl_TradingAccountItems.Height + 2;
            // No bottom margin is added here, unlike the 2-pixel gaps between the panels.
            this.pnl_Body.Height = this.pnl_ExpensesDeductions.Top + this.pnl_ExpensesDeductions.Height;
  
            if (sender.ToString().EndsWith("Trading Account Items") == true)
            {
                this.txt_purchases_cy.Focus();
            }
            if (sender.ToString().EndsWith("Expenses and Deductions") == true)
            {
                this.txt_staffcosts_cy.Focus();
            }
            // This test runs last. A caption that ends in "Income" would also match here, and then
            // this focus replaces any focus set earlier.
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
            // The page number comes from linkLabel11's tag.
            count = SetValue(this.linkLabel11.Tag);
            this.pnl_TradeBrowse.Visible = false;
            this.pnl_Link.Visible = false;

            PanelVisibleFalse();
            this.pnl_ExtractsAdjustedProfitComputation.Visible = true;
            this.pnl_ExtractsAdjustedProfitComputation.Top = 18;

            // Adjustments sit 2 pixels below the extracts panel and the notes 2 pixels below that.
            // The body width follows the notes panel, and the body ends at its bottom edge.
            this.pnl_Adjustments.Visible = true;
            this.pnl_Adjustments.Top = pnl_ExtractsAdjustedProfitComputation.Top + pnl_ExtractsAdjustedProfitComputation.Height + 2;

            this.pnl_AdditionalNotes.Visible = true;
            this.pnl_Body.Width = pnl_AdditionalNotes.Width + 4;
            this.pnl_AdditionalNotes.Top = pnl_Adjustments.Top + pnl_Adjustments.Height + 2;

            this.pnl_Body.Height = pnl_AdditionalNotes.Top + pnl_AdditionalNotes.Height;

            // In this else-if chain the first matching caption wins. Each of the three captions
            // has a different ending, so each link reaches its own field.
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
            // A single-panel page: the capital account balance sheet at Top 18, with the body 4
            // pixels wider and ending at its bottom edge. Focus always goes to capital introduced,
            // whatever the sender.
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

        // from frmSelfEmployedIncome2020
        private void lnklbl_CapitalAllowancesSchedule_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The schedule works on the current trade number and is shown modally, either
            // read-only or editable.
            frmPtaxCapitalAllowancesSchedule frmsch = new frmPtaxCapitalAllowancesSchedule(intTradeNo);
            // A submitted return, a return with an assessment received, or a checked-out return
            // opens the schedule read-only. In that case nothing is copied back and the method
            // returns before the validation and save steps.
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" ||(BriteRel.CheckOutStatus=="Yes") )
            {
                frmsch.MakeReadOnly();
                frmsch.ShowDialog(this);
                frmsch.Close();
                frmsch.Dispose();
                BriteRel.Validate = false;
                return;
            }
            else
            {
                // The totals are copied back only when the schedule is confirmed with OK. Negative
                // totals are stored as 0, and the others are rounded to whole units.
                if (frmsch.ShowDialog() == DialogResult.OK)
                {
                    if (frmsch.dblOtherTotal >= 0)
                    {
                        // Each total is rounded half to even, so 1,250.5 becomes 1,250 and 1,251.5
                        // becomes 1,252. A total of -40 is stored as 0.
                        txt_other_cy.EditValue = Math.Round(frmsch.dblOtherTotal);
                    }
                    else
                    {
                        txt_other_cy.EditValue = 0;
                    }
                    if (frmsch.dblPlantTotal >= 0)
                    {
                        txt_machinery_cy.EditValue = Math.Round(frmsch.dblPlantTotal);
                    }
                    else
                    {
                        txt_machinery_cy.EditValue = 0;
                    }
                    if (frmsch.dblBuildingTotal >= 0)
                    {
                        txt_industrial_cy.EditValue = Math.Round(frmsch.dblBuildingTotal);
                    }
                    else
                    {
                        txt_industrial_cy.EditValue = 0;
                    }
                    if (frmsch.dblBalChgAllowTotal >= 0)
                    {
                        txt_balcharges_cy.EditValue = Math.Round(frmsch.dblBalChgAllowTotal);
                    }
                    else
                    {
                        txt_balcharges_cy.EditValue = 0;
                    }
                }
                // The schedule form is disposed whether the dialog ended with OK or not, before
                // the validation and save that follow.
                frmsch.Dispose(); frmsch = null;
            }
            // This runs after the schedule closes with either result, so the form is validated and
            // saved even when the schedule was cancelled.
            ValidateAccountsFromAccountsTo();

            SaveData();
        }

        // from frmSelfEmployedIncome2020
        private void medit_additionalnotetext_Properties_Enter(object sender, EventArgs e)
        {
            // DeselectAll runs first, so entering the box does not leave the whole note selected.
            // The caret then goes after the last character, as in the trade description box.
            medit_additionalnotetext.DeselectAll();
            medit_additionalnotetext.SelectionStart = medit_additionalnotetext.Text.Length + 1;
        }

        // from frmSelfEmployedIncome2020
        private void medit_tradedes_Properties_Enter(object sender, EventArgs e)
        {
            medit_tradedes.DeselectAll();
            // Setting the caret past the end of the text puts the cursor at the end on entry
            // instead of selecting all the text.
            medit_tradedes.SelectionStart = medit_tradedes.Text.Length + 1;
        }

        // from frmSelfEmployedIncome2020
        private void moretradnoself_TextChanged(object sender, EventArgs e)
        {
            // The trade-count fields shown for trades above 6 flag unsaved changes on every text
            // change, which also keeps the grid on the current trade.
            boolChange = true;
        }

        // from frmSelfEmployedIncome2020
        private void moretradnospouse_EditValueChanged(object sender, EventArgs e)
        {

        }

        // from frmSelfEmployedIncome2020
        private void moretradnospouse_TextChanged(object sender, EventArgs e)
        {
            // Same rule as the self trade count: any change marks the form as edited.
            boolChange = true;
        }

        // from frmSelfEmployedIncome2016
        private frmPTaxDetails objPTaxDetails;

        // from frmSelfEmployedIncome2020
        private PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome1;

        // from frmSelfEmployedIncome2020
        private PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome2;

        // from frmSelfEmployedIncome2020
        private PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome3;

        // from frmSelfEmployedIncome2020
        private PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome4;

        // from frmSelfEmployedIncome2020
        private PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome5;

        // from frmSelfEmployedIncome2020
        private PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome6;

        // from frmSelfEmployedIncome2020
        private PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome7;

        // from frmSelfEmployedIncome2020
        private PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome8;

        // from frmSelfEmployedIncome2020
        PT_WinDataLayer.PTaxSelfEmployedIncomeDBL objSelfEmployedIncomeDBL = new PT_WinDataLayer.PTaxSelfEmployedIncomeDBL();

        // from frmSelfEmployedIncome2011
        private DevExpress.XtraEditors.PictureEdit pic17;

        // from frmSelfEmployedIncome2011
        private DevExpress.XtraEditors.PictureEdit pic170;

        // from frmSelfEmployedIncome2020
        private void popupClearSchedule_Click(object sender, EventArgs e)
        {

        }

        // from frmSelfEmployedIncome2020
		private void txt_loss_cy_TextChanged(object sender, System.EventArgs e)
		{
			// A text change to the loss box marks the form as edited. TextChanged also fires when
			// code sets Text, so an extract that writes this box sets the flag as well.
			boolChange = true;
		}

        // from frmSelfEmployedIncome2020
        /// <summary>
        /// A minus key press is swallowed, so negative figures cannot be typed into this field.
        /// </summary>
        private void txt_machinery_cy_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the typed minus key is caught. Pasted text and values set in code are not
            // checked here, and the capital allowances schedule stores 0 in this box when its
            // plant total is negative.
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        // from frmSelfEmployedIncome2020
        private void txt_partnershipppsn_TextChanged(object sender, EventArgs e)
        {
            // Any change to the partnership PPSN box counts as an edit. CheckStatus6 also reads
            // this box, ignoring trailing zeros.
            boolChange = true;
        }

        // from frmSelfEmployedIncome2020
		private void txt_profit_cy_TextChanged(object sender, System.EventArgs e)
		{
			// Same rule as the loss box. Both boxes feed the base profit used by the schedule link
			// and by ExtractAccounts.
			boolChange = true;
		}

        // from frmSelfEmployedIncome2016
        /// <summary>
        /// The positive and negative bad-debt provisions must not both be above zero. The field
        /// just left is reset to "0", so the other box keeps its value.
        /// </summary>
        private void txt_provisionbaddebts_cy_Leave(object sender, EventArgs e)
        {
            if (!BriteRel.Validate)
            {
                BriteRel.Validate = false;
            }
            new TextEdit();
            TextEdit edit = (TextEdit)sender;
            edit.Text = edit.Text;
            // The left box's whole text is selected, so typing after coming back to it replaces
            // the entry.
            edit.SelectAll();
            // Both boxes are converted with SetDoubleValue. Zero or a negative value in either box
            // counts as not filled.
            if ((this.SetDoubleValue(txt_provisionbaddebts_cy.Text.ToString()) > 0.0) && (this.SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.ToString()) > 0.0))
            {
                // Validate is set to true only while the message shows. It is set back to false
                // after the field is reset, unlike the net profit and loss checks.
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Both the fields ‘Provision for Bad Debts Positive’ and ‘Provision for Bad Debts Negative’ cannot be filled up at the same time");
                // Only the positive box, the one just left, is reset and focused. For example, 500
                // positive and 200 negative become 0 and 200.
                txt_provisionbaddebts_cy.Text = "0";
                txt_provisionbaddebts_cy.Focus();
                BriteRel.Validate = false;
            }
        }

        // from frmSelfEmployedIncome2016
        /// <summary>
        /// This mirrors the positive provision check. When both are above zero, the negative field
        /// is the one cleared.
        /// </summary>
        private void txt_provisionbaddebtsneg_cy_Leave(object sender, EventArgs e)
        {
            if (!BriteRel.Validate)
            {
                BriteRel.Validate = false;
            }
            new TextEdit();
            TextEdit edit = (TextEdit)sender;
            edit.Text = edit.Text;
            edit.SelectAll();
            // Only amounts above zero count as filled. Zero or a negative entry in either box
            // passes without a message.
            if ((this.SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.ToString()) > 0.0) && (this.SetDoubleValue(txt_provisionbaddebts_cy.Text.ToString()) > 0.0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Both the fields ‘Provision for Bad Debts Positive’ and ‘Provision for Bad Debts Negative’ cannot be filled up at the same time");
                // Here the negative box is the one reset and focused. For example, 500 positive
                // and 200 negative become 500 and 0.
                txt_provisionbaddebtsneg_cy.Text = "0";
                txt_provisionbaddebtsneg_cy.Focus();
                BriteRel.Validate = false;
            }
        }
    
        // from frmSelfEmployedIncome2020
        // adapted: statements on controls this year's form does not have are left out
        public frmSelfEmployedIncome2017(frmPTaxDetails objPTaxDetails)
        {
            // InitializeComponent creates the designer controls, so every caption and layout
            // change below depends on it running first.
            InitializeComponent();

            // One tax year gets four captions with a fixed year. The later blocks rewrite the same
            // four captions for their own years.
            if (BriteRel.TaxYear == 2016)
            {
                linkLabel3.Text = "Capital Allowances for the year 2017";
                linkLabel2.Text = "Profit assessable in 2017";
                label24.Text = "Capital Allowances for the year 2017";
                label58.Text = "Profit assessable in 2017";
            }
            // The else branch of this test runs for every other year, including the years the next
            // block handles. So only this year keeps label9 and the trade description box at their
            // designer positions.
            if (BriteRel.TaxYear == 2018)
            {
                // For this year the RCT question and its label are shown and the RCT
                // account-period box is hidden. The block for later years repeats the same switch.
                label281.Visible = true;
                opt_isTradeRCTRelated.Visible = true;
                label286.Text = "If you are employed by An Post as a sub-postmaster/postmistress, or by the\nDepartment of Social Protection as a Social Welfare Branch Manager tick the box.";
                label42.Visible = false;
                chk_rctacctperiodchange.Visible = false;


                linkLabel3.Text = "Capital Allowances for the year 2018";
                linkLabel2.Text = "Profit assessable in 2018";
                label24.Text = "Capital Allowances for the year 2018";
                label58.Text = "Profit assessable in 2018";
                this.label10.Text = "If this source of income ceased during the year 2018 state the date of cessation (DD/MM/YYYY)";
                this.label296.Text = "If this trade ceased in 2018 and you wish to claim terminal loss relief for the years 2017, 2016, and 2015 enter:";
                this.label299.Text = "If you wish to wish to claim terminal loss relief for the year 2018 in respect of a loss made in a subsequent year:";
                this.label301.Text = "Enter the amount of the loss relief available for 2018.";
                label64.Text = "Gross withholding tax in the basis period for 2018 on fees for Professional Services";
                this.label243.Text = "If you wish to claim under S. 381, to set any loss made in the trade in the year 2018 (other than a relevant loss as defined in S 381B) against your other income, enter the amount of the loss. Claim to be made on or before 31/12/2020.";
                this.label325.Text = "If you wish to claim under S. 381 to set a relevant loss, as defined in S 381B, made in the year 2018 against your other income, enter the amount of the loss. Claim to be made on or before 31/12/2020(Note relief is restricted to a max of €31750)";
                this.label244.Text = "If there are no/insufficient profits and you wish to claim unused current year Capital Allowances in computing a loss made in the trade in the year 2018 (S. 392), enter the amount of unused Capital Allowances. Claim to be made on or before 31/12/2020.";
                this.label309.Text = "If you wish to elect to income averaging for the year 2018 (and subsequent years) tick this box.";
                this.label311.Text = "If you wish to withdraw from income averaging for the year 2018 tick this box.";
                this.label356.Text = "I confirm that no “successor” in this partnership was aged over 40 at the 1 January 2018";
                this.label335.Text = "2) In respect of any Living City Initiative (S 372AAC) capital allowance enter the amount of capital allowances and provide the following:";
                this.label330.Text = "2(a) The address of the qualifying premises in respect of which the qualifying expenditure was incurred";
                this.label331.Text = "2(b) Details of the aggregate of all qualifying expenditure incurred by the individual in respect of the qualifying premises";
                this.label313.Text = "2(c) A brief description of the nature of the retail or other service with is provided or is to be provided in the qualifying premises";
                this.label339.Text = "3) In respect of any Aviation Services Facilities (S 268(1)(n)) accelerated capital allowances provided for under S 273(3)(k)(i) enter the amount of capital allowances and provide the following";
                this.label346.Text = "3(a) The aggregate amount of specified capital expenditure incurred";
                this.label347.Text = "3(b) The adddress of building or structure";
                this.label293.Text = "If you are employed by An Post as a sub-postmaster/postmistress or by the Department of Social Protection as a social welfare branch manager enter the amount of PRSI, if any, paid direct to An Post/Dept. of Social Protection in respect of this income";
                // Three headings are restyled the same way: bold 9-point text, white on the
                // LabelTheme colour, 756 by 18 pixels, placed 21 pixels left of a neighbouring
                // label and 24 or 25 pixels above it.
                this.label20.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label302.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label285.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label20.Text = " Balancing Charges";
                this.label20.BackColor = LabelTheme();
                this.label20.BringToFront();
                this.label20.Size = new System.Drawing.Size(756, 18);
                // label20 takes its X from label18 and its Y from label23. With label18 at X 40
                // and label23 at Y 300, it lands at (19, 275).
                this.label20.Location = new System.Drawing.Point(this.label18.Location.X - 21, this.label23.Location.Y - 25);
                this.label20.ForeColor = System.Drawing.Color.White;


                this.label302.Text = " Start Your Own Business Relief";
                this.label302.BackColor = LabelTheme();
                this.label302.BringToFront();
                this.label302.Size = new System.Drawing.Size(756, 18);
                this.label302.Location = new System.Drawing.Point(this.label304.Location.X - 21, this.label304.Location.Y - 24);
                this.label302.ForeColor = System.Drawing.Color.White;


                this.label285.Text = " Unused Capital Allowances from a prior year:";
                this.label285.BackColor = LabelTheme();
                this.label285.BringToFront();
                this.label285.Size = new System.Drawing.Size(756, 18);
                this.label285.Location = new System.Drawing.Point(this.label35.Location.X - 21, this.label35.Location.Y - 24);
                this.label285.ForeColor = System.Drawing.Color.White;

                // SetControlProperty runs only after the captions and headings above are set.
                SetControlProperty();
            }
            else
            {
                // A shift of 1 pixel left and 12 down, so a label at (10, 50) moves to (9, 62).
                label9.Location = new System.Drawing.Point(label9.Location.X - 1, label9.Location.Y + 12);
                medit_tradedes.Location = new System.Drawing.Point(medit_tradedes.Location.X - 1, medit_tradedes.Location.Y + 12);
            }

            // For this year and later the captions are built from BriteRel.TaxYear instead of
            // fixed text. With tax year Y, the terminal loss label lists Y-1, Y-2 and Y-3, and the
            // three loss-claim labels give year Y+2 as the claim deadline.
            if (BriteRel.TaxYear >= 2019)
            {
                label281.Visible = true;
                opt_isTradeRCTRelated.Visible = true;
                label286.Text = "If you are employed by An Post as a sub-postmaster/postmistress, or by the\nDepartment of Social Protection as a Social Welfare Branch Manager tick the box.";
                label42.Visible = false;
                chk_rctacctperiodchange.Visible = false;


                linkLabel3.Text = "Capital Allowances for the year " + BriteRel.TaxYear.ToString();
                linkLabel2.Text = "Profit assessable in " + BriteRel.TaxYear.ToString();
                label24.Text = "Capital Allowances for the year " + BriteRel.TaxYear.ToString();
                label58.Text = "Profit assessable in " + BriteRel.TaxYear.ToString();
                this.label10.Text = "If this source of income ceased during the year " + BriteRel.TaxYear.ToString() + " state the date of cessation (DD/MM/YYYY)";
                this.label296.Text = "If this trade ceased in " + BriteRel.TaxYear.ToString() + " and you wish to claim terminal loss relief for the years " + (BriteRel.TaxYear - 1).ToString() + ", " + (BriteRel.TaxYear - 2).ToString() + ", and " + (BriteRel.TaxYear - 3).ToString() + " enter:";
                // label299 names year Y-1 here. The block for the later years below replaces it
                // with text naming Y.
                this.label299.Text = "(b) If you wish to claim terminal loss relief / Covid-19 relief for the year " + (BriteRel.TaxYear - 1).ToString() + " in respect of a loss made in a subsequent year state the amount of the relief available for " + (BriteRel.TaxYear - 1).ToString();
                label64.Text = "Gross withholding tax in the basis period for " + BriteRel.TaxYear.ToString() + " on fees for Professional Services";
                this.label243.Text = "If you wish to claim under S. 381, to set any loss made in the trade in the year " + BriteRel.TaxYear.ToString() + " (other than a relevant loss as defined in S 381B) against your other income, enter the amount of the loss. Claim to be made on or before 31/12/" + (BriteRel.TaxYear + 2).ToString() + ".";
                this.label325.Text = "If you wish to claim under S. 381 to set a relevant loss, as defined in S 381B, made in the year " + BriteRel.TaxYear.ToString() + " against your other income, enter the amount of the loss. Claim to be made on or before 31/12/" + (BriteRel.TaxYear + 2).ToString() + "(Note relief is restricted to a max of €31750)";
                this.label244.Text = "If there are no/insufficient profits and you wish to claim unused current year Capital Allowances in computing a loss made in the trade in the year " + BriteRel.TaxYear.ToString() + " (S. 392), enter the amount of unused Capital Allowances. Claim to be made on or before 31/12/" + (BriteRel.TaxYear + 2).ToString() + ".";
                this.label309.Text = "If you wish to elect to income averaging for the year " + BriteRel.TaxYear.ToString() + " (and subsequent years) tick this box.";
                this.label311.Text = "If you wish to withdraw from income averaging for the year " + BriteRel.TaxYear.ToString() + " tick this box.";
                this.label356.Text = "I confirm that no “successor” in this partnership was aged over 40 at the 1 January " + BriteRel.TaxYear.ToString();
                this.label335.Text = "2) In respect of any Living City Initiative (S 372AAC) capital allowance enter the amount of capital allowances and provide the following:";
                this.label330.Text = "2(a) The address of the qualifying premises in respect of which the qualifying expenditure was incurred";
                this.label331.Text = "2(b) Details of the aggregate of all qualifying expenditure incurred by the individual in respect of the qualifying premises";
                this.label313.Text = "2(c) A brief description of the nature of the retail or other service with is provided or is to be provided in the qualifying premises";
                this.label339.Text = "3) In respect of any Aviation Services Facilities (S 268(1)(n)) accelerated capital allowances provided for under S 273(3)(k)(i) enter the amount of capital allowances and provide the following";
                this.label346.Text = "3(a) The aggregate amount of specified capital expenditure incurred";
                this.label347.Text = "3(b) The adddress of building or structure";
                this.label293.Text = "If you are employed by An Post as a sub-postmaster/postmistress or by the Department of Social Protection as a social welfare branch manager enter the amount of PRSI, if any, paid direct to An Post/Dept. of Social Protection in respect of this income";
                // label303 and label225 are set only in this block, so earlier years keep their
                // designer text.
                this.label303.Text = "(b)(iii)(l) Where the amount at (b) is a claim for terminal loss relief for the year " + BriteRel.TaxYear.ToString() + ", state the date the trade ceased";
                this.label225.Text = "Terminal Loss arising in " + BriteRel.TaxYear.ToString();

                // The three headings get the same restyle as in the single-year block above. A
                // change to one of these blocks has to be repeated in the other.
                this.label20.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label302.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label285.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label20.Text = " Balancing Charges";
                this.label20.BackColor = LabelTheme();
                this.label20.BringToFront();
                this.label20.Size = new System.Drawing.Size(756, 18);
                this.label20.Location = new System.Drawing.Point(this.label18.Location.X - 21, this.label23.Location.Y - 25);
                this.label20.ForeColor = System.Drawing.Color.White;


                this.label302.Text = " Start Your Own Business Relief";
                this.label302.BackColor = LabelTheme();
                this.label302.BringToFront();
                this.label302.Size = new System.Drawing.Size(756, 18);
                this.label302.Location = new System.Drawing.Point(this.label304.Location.X - 21, this.label304.Location.Y - 24);
                this.label302.ForeColor = System.Drawing.Color.White;


                this.label285.Text = " Unused Capital Allowances from a prior year:";
                this.label285.BackColor = LabelTheme();
                this.label285.BringToFront();
                this.label285.Size = new System.Drawing.Size(756, 18);
                this.label285.Location = new System.Drawing.Point(this.label35.Location.X - 21, this.label35.Location.Y - 24);
                this.label285.ForeColor = System.Drawing.Color.White;

               


                SetControlProperty();
            }


          // For these years label299 is rewritten again, so the text set in the previous block
          // stays only for years that reach that block but not this one.
          if (BriteRel.TaxYear > 2020)
            {

                // The farm partnership caption names the tax year Y, and label227 names year Y-2.
                label11.Text = "Relief for partner in Registered Farm Partnerships under S. 667C used in " + BriteRel.TaxYear.ToString();
                label227.Text = "Relief for partner in Registered Farm Partnerships under S. 667C used in " + (BriteRel.TaxYear - 2).ToString();
                label6.Text = "Relief for qualifying farmer under S. 667B used in " + BriteRel.TaxYear.ToString();
                this.label299.Text = "(b) If you wish to claim terminal loss relief / Covid-19 relief for the year " + BriteRel.TaxYear.ToString()+ " in respect of a loss made in a\n subsequent year state the amount of the relief available for " + BriteRel.TaxYear.ToString();


                // The prior-years relief box and its two labels are hidden here and shown in the
                // else branch.
                label370.Visible = false;
                label369.Visible = false;
                txt_registeredFarmPartnerReliefPriorYears.Visible = false;

                label259.Text = "Living City Initiative (372AAC)";

                // Move labels for bottom section
                System.Drawing.Point labelLoc=label368.Location;
                // label368 goes 20 pixels above label307's old place, and label307 goes 25 pixels
                // below label368's old place, which labelLoc still holds. For example, label368 at
                // (30, 400) and label307 at (30, 500) end up at (30, 480) and (30, 425).
                label368.Location = new System.Drawing.Point(label307.Location.X, label307.Location.Y - 20);
                label307.Location = new System.Drawing.Point(labelLoc.X, labelLoc.Y + 25);

                // The tick box goes 650 pixels right of label368's old X, at the same height as
                // label307's new place.
                chk_regfarmpartner.Location = new System.Drawing.Point(labelLoc.X + 650, labelLoc.Y + 25);

            }
            else
            {
                // For earlier years, label359 and the successor tax reference box move up 10
                // pixels, and the prior-years relief controls are shown.
                label359.Location = new System.Drawing.Point(label359.Location.X,label359.Location.Y-10);
                txt_successortaxreference.Location= new System.Drawing.Point(txt_successortaxreference.Location.X,txt_successortaxreference.Location.Y - 10);
                label370.Visible = true;
                label369.Visible = true;
                txt_registeredFarmPartnerReliefPriorYears.Visible = true;


            }

            // The extract source comes from a setting compared as exact, case-sensitive text.
            // Exactly one flag ends true, or none when the text matches no known source. The
            // setting may be read up to three times, once per comparison.
            if (RelateFunctions.GetStringFieldValue("PTaxSettings", "ExtractAccounts", "") == "Viztopia")
            {
                boolViztopia = true;
                boolMELRILIXAccountsProduction = false;
                boolBrightAccountsProduction = false;
            }
            else if (RelateFunctions.GetStringFieldValue("PTaxSettings", "ExtractAccounts", "") == "MELRILIX Accounts Production")
            {
                boolMELRILIXAccountsProduction = true;
                boolBrightAccountsProduction = false;
                boolViztopia = false;
            }
            else if (RelateFunctions.GetStringFieldValue("PTaxSettings", "ExtractAccounts", "") == "Bright Accounts Production")
            {
                boolBrightAccountsProduction = true;
                boolMELRILIXAccountsProduction = false;
                boolViztopia = false;
            }
            else
            {
                boolViztopia = false;
                boolMELRILIXAccountsProduction = false;
                boolBrightAccountsProduction = false;
            }

            // A MaritalStatus of 0 leaves only the self box usable, and any other value enables
            // both. SpouseDisabled or SpouseEnabled applies the same split again after the data
            // loads.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
            {
                chk_incomeforself.Enabled = true;
                chk_incomeforspouse.Enabled = false;
            }
            else
            {
                chk_incomeforself.Enabled = true;
                chk_incomeforspouse.Enabled = true;
            }

            // The parent reference is kept for the btnEnabledTrue and btnEnabledFalse calls that
            // the link handlers and Next and Back make.
            this.objPTaxDetails = objPTaxDetails;

            // Eight business objects are created, and each has InitDatabaseField called before any
            // data is loaded.
            objSelfEmployedIncome1 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            objSelfEmployedIncome1.InitDatabaseField();

            objSelfEmployedIncome2 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            objSelfEmployedIncome2.InitDatabaseField();

            objSelfEmployedIncome3 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            objSelfEmployedIncome3.InitDatabaseField();

            objSelfEmployedIncome4 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            objSelfEmployedIncome4.InitDatabaseField();

            objSelfEmployedIncome5 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            objSelfEmployedIncome5.InitDatabaseField();

            objSelfEmployedIncome6 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            objSelfEmployedIncome6.InitDatabaseField();

            objSelfEmployedIncome7 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            objSelfEmployedIncome7.InitDatabaseField();
            objSelfEmployedIncome8 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            objSelfEmployedIncome8.InitDatabaseField();

            // ISRapClient's result is kept in intNoofRAPAccounts. Above 0 it enables the extract
            // button, and ExtractAccounts later asks for Date From only when it is above 1.
            intNoofRAPAccounts = RelateFunctions.ISRapClient(BriteRel.ClientID);
            if (intNoofRAPAccounts > 0)
            {
                btn_ExtractFromAccounts.Enabled = true;
            }
            else
            {
                btn_ExtractFromAccounts.Enabled = false;
            }
            // for the trade details load
            LoadTradeDetails();
            // The form opens on trade 1. The number is set after the trade list loads and before
            // trade 1's prior-year and current-year figures are read.
            intTradeNo = 1;

            // With last-year details on, the last-year panels are shown, and prior-year figures
            // are fetched only when a last-year tax-year ID exists. With them off, the panels are
            // hidden and nothing is fetched.
            if (BriteRel.LastYearDetails)
            {
                EnabledLastyearDetails();
                if (BriteRel.LastYrPTaxYearID > 0)
                {
                    GetPrevYearData(1, "");
                }
            }
            else
            {
                DisabledLastyearDetails();
            }
            // The checks run after GetData, so the markers reflect trade 1's figures, and in each
            // pair the current-year check runs first.
            GetData(1);
            CheckStatus1();//medit_tradedes
            CheckStatus2();//txt_adjustednetprofit_cy,txt_adjustednetloss_cy,txt_profityear_cy,txt_profityear_cy
            CheckStatus22();
            CheckStatus3();//txt_industrial_cy txt_farmnitrates_cy txt_other_cy txt_machinery_cy
            CheckStatus33();
            CheckStatus4();//txt_profitsassessed txt_adjustedprofits
            CheckStatus5();//txt_pswt_cy
            CheckStatus55();
            CheckStatus6();
            CheckStatus7();
            CheckStatus77();
            CheckStatus8();
            CheckStatus88();
            CheckStatus9();
            CheckStatus99();
            CheckStatus10();
            CheckStatus110();
            CheckStatus12();
            CheckStatus122();
            CheckStatus13();
            CheckStatus133();
            CheckStatus14();
            CheckStatus15();
            CheckStatus150();
            CheckStatus16();
            CheckStatus160();
            CheckStatus19();
            CheckStatus190();

            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
            {
                SpouseDisabled();
            }
            else
            {
                SpouseEnabled();
            }
            // Loading values fires the change handlers that set boolChange, so it is reset here.
            // Without the reset the grid would refuse to switch trades from the start.
            boolChange = false;
            // A submitted or assessed return, or a checked-out one, locks the buttons and the
            // current-year pages and disables the extract button.
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
                pnl_Buttons.Enabled = false;
                DisabledCurrentYearDetails();
                btn_ExtractFromAccounts.Enabled = false;
            }
            // The current-year PRSI box accepts at most 8 characters, for example 12345678.
            txt_amountofprsipaid_cy.Properties.MaxLength = 8;
            // Each configured source enables the extract button and resizes it. These blocks run
            // after the status lock above, so the Enabled value they set is the one that holds.
            if (boolViztopia == true)
            {
                btn_ExtractFromAccounts.Enabled = true;
                // The button moves to X 22 and up 2 pixels, and is widened by 80 for the longer
                // caption.
                btn_ExtractFromAccounts.Location = new System.Drawing.Point(22, btn_ExtractFromAccounts.Location.Y - 2);
                btn_ExtractFromAccounts.Width = btn_ExtractFromAccounts.Width + 80;
                btn_ExtractFromAccounts.Text = "Extract Accounts From CSV/TXT File";

            }
            else if (boolMELRILIXAccountsProduction == true)
            {
                btn_ExtractFromAccounts.Enabled = true;
                btn_ExtractFromAccounts.Location = new System.Drawing.Point(22, btn_ExtractFromAccounts.Location.Y - 2);
                btn_ExtractFromAccounts.Width = btn_ExtractFromAccounts.Width + 200;
                btn_ExtractFromAccounts.Text = "Extract Accounts of MELRILIX Accounts Production From CSV/TXT File";
            }
            else if (boolBrightAccountsProduction == true)
            {
                btn_ExtractFromAccounts.Enabled = true;
                // This source moves the button to X 190 at the same height and widens it by 130.
                btn_ExtractFromAccounts.Location = new System.Drawing.Point(190, btn_ExtractFromAccounts.Location.Y);
                btn_ExtractFromAccounts.Width = btn_ExtractFromAccounts.Width + 130;
                btn_ExtractFromAccounts.Text = "Extract Accounts from Bright Accounts Production";
            }
            // The extract flag starts false, so only an extract run after the form opens sets it.
            boolExtractAccountsChange = false;
            // Wheel movement over the spouse partner trade box is marked handled, so scrolling the
            // wheel does not change its selection.
            cmb_spousepartnertradenum.MouseWheel += new System.Windows.Forms.MouseEventHandler(cmb_spousepartnertradenum_MouseWheel);
        }

        // from frmSelfEmployedIncome2020
        public frmSelfEmployedIncome2017()
        {
            // This constructor sets far less than the other one: no parent form, only the first
            // business object, no trade list, markers, last-year panels or status lock.
            // objPTaxDetails stays null, so the link handlers and Next and Back, which call it,
            // need the other constructor.
            InitializeComponent();

            // Any tax year above the tested one gets the same fixed captions here.
            if (BriteRel.TaxYear > 2015)
            {
                linkLabel3.Text = "Capital Allowances for the year 2016";
                linkLabel2.Text = "Profit assessable in 2016";
                label24.Text = "Capital Allowances for the year 2016";
                label58.Text = "Profit assessable in 2016";
            }

            if (RelateFunctions.GetStringFieldValue("PTaxSettings", "ExtractAccounts", "") == "Viztopia")
            {
                boolViztopia = true;
                boolMELRILIXAccountsProduction = false;
                boolBrightAccountsProduction = false;
            }
            else if (RelateFunctions.GetStringFieldValue("PTaxSettings", "ExtractAccounts", "") == "MELRILIX Accounts Production")
            {
                boolMELRILIXAccountsProduction = true;
                boolViztopia = false;
                boolBrightAccountsProduction = false;
            }
            else if (RelateFunctions.GetStringFieldValue("PTaxSettings", "ExtractAccounts", "") == "Bright Accounts Production")
            {
                boolBrightAccountsProduction = true;
                boolMELRILIXAccountsProduction = false;
                boolViztopia = false;
            }
            else
            {
                boolViztopia = false;
                boolMELRILIXAccountsProduction = false;
                boolBrightAccountsProduction = false;
            }

            objSelfEmployedIncome1 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            objSelfEmployedIncome1.InitDatabaseField();

            // GetData(1) loads trade 1, but intTradeNo is not set, so it stays at its default of
            // 0.
            GetData(1);
            txt_amountofprsipaid_cy.Properties.MaxLength = 8;
            if (boolViztopia == true)
            {
                btn_ExtractFromAccounts.Enabled = true;
                btn_ExtractFromAccounts.Location = new System.Drawing.Point(22, btn_ExtractFromAccounts.Location.Y - 2);
                btn_ExtractFromAccounts.Width = btn_ExtractFromAccounts.Width + 80;
                btn_ExtractFromAccounts.Text = "Extract Accounts From CSV/TXT File";

            }
            else if (boolMELRILIXAccountsProduction == true)
            {
                btn_ExtractFromAccounts.Enabled = true;
                btn_ExtractFromAccounts.Location = new System.Drawing.Point(22, btn_ExtractFromAccounts.Location.Y - 2);
                btn_ExtractFromAccounts.Width = btn_ExtractFromAccounts.Width + 200;
                btn_ExtractFromAccounts.Text = "Extract Accounts of MELRILIX Accounts Production From CSV/TXT File";
            }
            else if (boolBrightAccountsProduction == true)
            {
                btn_ExtractFromAccounts.Enabled = true;
                btn_ExtractFromAccounts.Location = new System.Drawing.Point(190, btn_ExtractFromAccounts.Location.Y);
                btn_ExtractFromAccounts.Width = btn_ExtractFromAccounts.Width + 130;
                btn_ExtractFromAccounts.Text = "Extract Accounts from Bright Accounts Production";
            }
            boolExtractAccountsChange = false;
        }
    
        // from frmSelfEmployedIncome2012
        private void gridControl1_Click(object sender, EventArgs e)
        {
            // An empty grid has no row to read, so the click does nothing.
            if(gridView1.RowCount == 0)
                return;
            // tradeno must be a non-null number, or Convert.ToInt32 throws. The header then shows
            // the trade number after eight leading spaces.
            intTradeNo = Convert.ToInt32(gridView1.GetRowCellValue(gridView1.FocusedRowHandle,"tradeno").ToString());
            this.label3.Text = "        Trade " + intTradeNo.ToString();
            // Trades above 8 hide the last-year panels, and trades 1 to 8 show them.
            if(intTradeNo > 8)
            {
                DisabledLastyearDetails();
            }
            else
            {
                EnabledLastyearDetails();
            }
            // ChangeForTrade switches the self and spouse controls before GetData loads the trade.
            // Unlike the focused-row handler, a click ignores boolChange and does not refresh the
            // markers.
            ChangeForTrade(intTradeNo);
            GetData(intTradeNo);
        }

        // from frmSelfEmployedIncome2012
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if(gridView1.RowCount == 0)
                return;
            // The double-click reads the focused row, so it acts on the row that the first click
            // of the pair focused.
            intTradeNo = Convert.ToInt32(gridView1.GetRowCellValue(gridView1.FocusedRowHandle,"tradeno").ToString());
            this.label3.Text = "        Trade " + intTradeNo.ToString();
            // Last-year details are disabled above trade 8 and enabled for 1 to 8, before the
            // layout switch and the data load.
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
            // This call is the only difference between a double-click and a single click on the
            // grid.
            this.linkLabel1_Click(sender,e);
        }

        // from frmSelfEmployedIncome2012
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
		    // While edits are pending (boolChange is true), moving the focused row does not
		    // reload, so values typed into the panels are not overwritten by another trade's data.
		    if(boolChange == true)
			    return;

            // An empty grid has no focused row to read.
            if(gridView1.RowCount == 0)
                return;
            // Every grid row needs a non-null numeric tradeno, or this conversion throws.
            intTradeNo = Convert.ToInt32(gridView1.GetRowCellValue(gridView1.FocusedRowHandle,"tradeno").ToString());
            // Here GetData runs before the caption and ChangeForTrade, and the last-year panels
            // are not switched by trade number, unlike in the click handlers.
            GetData(intTradeNo);
            this.label3.Text = "        Trade " + intTradeNo.ToString();
            ChangeForTrade(intTradeNo);
            // A full marker reset and re-check follow, so the markers match the newly focused
            // trade.
            CheckStatusFalse();
            CheckStatusAsTrade();
        }
    
        // from frmSelfEmployedIncome2012
        private void ChangeForTrade(int intTradeNo)
        {
            // Trades above 6 replace the self and spouse tick boxes with trade-count fields; per
            // the label, these are trades 7 and 8. The return skips the reset below.
            if (intTradeNo > 6)
            {
                // The heading switches to the trade-count instruction while the self and spouse
                // boxes are hidden.
                label5.Text = "Enter the number of trades for which information is being included, if applicable.";
                moretradnoself.Visible = true;
                moretradnospouse.Visible = true;
                chk_incomeforself.Visible = false;
                chk_incomeforspouse.Visible = false;
                label153.Visible = false;
                // Gives the two count fields the first tab stops while they are shown.
                moretradnoself.TabIndex = 1;
                moretradnospouse.TabIndex = 2;
                return;
            }

            // For trades 1 to 6 the longer heading that covers both layouts is restored, and the
            // count fields are hidden.
            this.label5.Text = "Tick box to indicate to whom the income in each column refers. In Trades 7 and 8 enter the number of trades for which information is being included, if applicable";
            moretradnoself.Visible = false;
            moretradnospouse.Visible = false;
            this.chk_incomeforself.Visible = true;
            this.chk_incomeforspouse.Visible = true;

            // Enabled is set as well as Visible, so any trade up to 6 always leaves both tick
            // boxes usable, whatever a previous trade left behind.
            chk_incomeforself.Enabled = true;
            chk_incomeforspouse.Enabled = true;
            label153.Visible = true;

        }
    }
}
