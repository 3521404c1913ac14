/*
 * Runs the 2008 trade pages of the self-employed income form: it moves between the six pages,
 * checks and saves a trade, fills boxes from prepared accounts and schedule dialogs, and paints
 * panel themes. Choosing a row in the trade grid sets intTradeNo, then ChangeForTrade and GetData
 * prepare the pages for that trade, and the link handlers show one page at a time. BackInvoke and
 * NextInvoke either open the neighbouring page or, from the first or last page, validate, save and
 * return to the trade list. State is shared through fields: boolChange marks unsaved edits,
 * boolHome marks the list as showing, and count holds the open page's link tag. The flag
 * BriteRel.Validate is shared too: a failed check sets it, and a true value stops the save.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraReports.UI;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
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
using PT_BusinessLayer;
using PT_WinDataLayer;
using Personal_TAX;
using System.ComponentModel;
using System.Data.SqlClient;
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
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System;

namespace Personal_TAX
{
    // Members of frmSelfEmployedIncome2008 that none of its pieces holds, copied from the sibling year form named
    // above each one (the nearest year that has it).
    public partial class frmSelfEmployedIncome2008
    {
        // from frmSelfEmployedIncome2020
        /// <summary>
        /// Pages 2 to 6 move back to the previous page. Any other tag, such as page 1, validates
        /// the trade, saves it and returns to the trade list.
        /// </summary>
        public void BackInvoke(int intUtag, object sender, System.EventArgs e)
        {
            // While the trade list is showing, boolHome is true and Back does nothing at all.
            // Every page opener sets boolHome back to false, so Back works again as soon as a page
            // is open.
            if (boolHome == false)
            {
                // The tag is the page now open, and cases 2 to 6 open the page before it through
                // that page's link handler. For example, tag 3 calls linkLabel2_Click, which shows
                // the capital allowances and losses page, and tag 2 calls linkLabel1_Click, which
                // shows the trade details page.
                switch (intUtag)
                {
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
                        // Page 6 steps back to page 5, which is the capital account balance sheet
                        // shown by linkLabel5_Click.
                        break;
                    // Tag 1, or any tag outside 2 to 6, leaves the trade. The checks run in a
                    // fixed order, and each one that fails shows its own message and leaves the
                    // flag true, so the method returns before SaveData and the user stays on the
                    // page.
                    default:
                        // The flag is cleared first, so only a check that fails in this pass can
                        // stop the save.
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
                        // Reached only when every check passed. SaveData writes only when
                        // boolChange is set and the trade description is not blank, so leaving an
                        // unchanged trade stores nothing.
                        SaveData();
                        // PanelVisibleFalse hides every page before the list is laid out. The list
                        // sits at top 18, and the link panel goes 5 pixels below it. For a list
                        // 300 high, the link panel's Top is 18 + 300 + 5 = 323, and the body's
                        // height becomes 323 + link height + 5.
                        PanelVisibleFalse();
                        this.pnl_Link.Visible = true;
                        this.pnl_TradeBrowse.Visible = true;
                        // The body is made 15 pixels wider than the trade list, so the list fits
                        // inside it with a margin.
                        pnl_Body.Width = this.pnl_TradeBrowse.Width + 15;
                        this.pnl_TradeBrowse.Top = 18;
                        this.pnl_Link.Top = this.pnl_TradeBrowse.Top + this.pnl_TradeBrowse.Height + 5;
                        this.pnl_Body.Height = this.pnl_Link.Top + this.pnl_Link.Height + 5;
                        // From here on, Back and Next do nothing until a link handler opens a page
                        // again and clears boolHome.
                        boolHome = true;
                        // While the list shows, the hosting form's buttons are switched off
                        // through objPTaxDetails. Each page opener switches them on again with
                        // btnEnabledTrue.
                        objPTaxDetails.btnEnabledFalse();
                        // The grid is reloaded after the save, so a trade just written appears in
                        // the list.
                        LoadTradeDetails();
                        CheckStatusFalse();
                        CheckStatusAsTrade();
                        break;
                }
            }
        }

        // from frmSelfEmployedIncome2009
        /// <summary>
        /// Paints the same sixteen panels as ChangeThemeLiquidSky, in the same order, with a
        /// lighter top-to-bottom blue gradient. A panel added to one method must be added to the
        /// other too. Otherwise switching themes leaves that panel in the previous theme's colours,
        /// because nothing here resets a panel that is not listed. Only the four appearance
        /// properties below are written, so fonts, borders and other appearance settings on these
        /// panels are left as they are.
        /// </summary>
        public void ChangeThemeLilian()
        {
            // GradientMode is Vertical, so BackColor paints the top edge and BackColor2 the bottom
            // edge. Without UseBackColor set to true, the DevExpress panel ignores both colours
            // and keeps its skin's background. The same four writes repeat for pnl_Buttons and
            // panelControl1 to panelControl16.
            pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            pnl_Buttons.Appearance.Options.UseBackColor = true;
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

            panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl15.Appearance.Options.UseBackColor = true;

            panelControl16.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 252, 255);
            panelControl16.Appearance.BackColor2 = System.Drawing.Color.FromArgb(185, 223, 248);
            panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl16.Appearance.Options.UseBackColor = true;

        }

        // from frmSelfEmployedIncome2009
        /// <summary>
        /// The counterpart of ChangeThemeLilian, covering the identical panel list with a deeper
        /// blue. Each call overwrites all four properties on every panel, so either theme can be
        /// applied repeatedly or after the other without a reset step in between.
        /// </summary>
        public void ChangeThemeLiquidSky()
        {
            // These are the same four writes as in ChangeThemeLilian. Only the colour pair
            // differs, and the bottom colour here is a stronger blue than Lilian's.
            pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
            pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
            pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            pnl_Buttons.Appearance.Options.UseBackColor = true;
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

            panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
            panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
            panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl15.Appearance.Options.UseBackColor = true;

            panelControl16.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
            panelControl16.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
            panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl16.Appearance.Options.UseBackColor = true;
        }

        // from frmSelfEmployedIncome2009
        public void ChangeThemeStardust()
        {
            // The same panels get the same four writes, but the colour order is reversed compared
            // with the blue themes. The darker colour is BackColor, so each panel fades from a
            // grey-blue at the top to near white at the bottom. A panel added to the other theme
            // methods needs the same four lines here.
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
            panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(154, 170, 212);
            panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(251, 252, 253);
            panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl15.Appearance.Options.UseBackColor = true;
            panelControl16.Appearance.BackColor = System.Drawing.Color.FromArgb(154, 170, 212);
            panelControl16.Appearance.BackColor2 = System.Drawing.Color.FromArgb(251, 252, 253);
            panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl16.Appearance.Options.UseBackColor = true;
        }

        // from frmSelfEmployedIncome2009
        public void ChangeThemeStyle3D()
        {
            // A dark blue gradient on pnl_Buttons and panelControl1 to panelControl16. The top
            // colour is lighter than the bottom one. Any panel not listed keeps whatever colours
            // the previous theme gave it.
            pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            pnl_Buttons.Appearance.Options.UseBackColor = true;
            panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;
            panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;
            panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;
            panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;
            panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl1.Appearance.Options.UseBackColor = true;
            panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;
            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;
            panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;
            panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;
            panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;
            panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl11.Appearance.Options.UseBackColor = true;
            panelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl12.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl12.Appearance.Options.UseBackColor = true;
            panelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl13.Appearance.Options.UseBackColor = true;
            panelControl14.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl14.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl14.Appearance.Options.UseBackColor = true;
            panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl15.Appearance.Options.UseBackColor = true;
            panelControl16.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl16.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl16.Appearance.Options.UseBackColor = true;
        }

        // from frmSelfEmployedIncome2009
        public void ChangeThemeUltraFlat()
        {
            // The colours are the same as in ChangeThemeStyle3D, so switching between these two
            // themes leaves these panels unchanged. Changing one method's colours does not change
            // the other's.
            pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            pnl_Buttons.Appearance.Options.UseBackColor = true;
            panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;
            panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;
            panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;
            panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;
            panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl1.Appearance.Options.UseBackColor = true;
            panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;
            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;
            panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;
            panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;
            panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;
            panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl11.Appearance.Options.UseBackColor = true;
            panelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl12.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl12.Appearance.Options.UseBackColor = true;
            panelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl13.Appearance.Options.UseBackColor = true;
            panelControl14.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl14.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl14.Appearance.Options.UseBackColor = true;
            panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl15.Appearance.Options.UseBackColor = true;
            panelControl16.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl16.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl16.Appearance.Options.UseBackColor = true;
        }

        // from frmSelfEmployedIncome2015
		public void ChangeTradeNo()
		{
			// The current trade number is stored in intOldTradeno. The trade being edited stays
			// the same, and later changes to intTradeNo by the grid or add handlers leave
			// intOldTradeno unchanged until this runs again.
			intOldTradeno = intTradeNo;
		}

        // from frmSelfEmployedIncome2009
		private void ClearSchedule_Click(System.Object sender, System.EventArgs e)
		{

			// The answer from RelateMessage.MsgDelete picks the branch. True deletes the stored
			// schedule and resets the boxes; false only closes the popup and leaves every value as
			// it is.
			if (RelateMessage.MsgDelete()) {
				// The schedule deleted is keyed by the current client, tax year and intTradeNo, so
				// the grid must already have set the trade number.
				RelateFunctions.DeleteAdjustedProfitSchedule(BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo);
				popupClearSchedule.Hide();
				// The three adjustment boxes that the schedule fills are set back to zero, so the
				// page no longer shows figures from the deleted schedule.
				txt_motorexpenseless250_cy.EditValue = SetDoubleValue(0);
				txt_donation_cy.EditValue = SetDoubleValue(0);
				txt_lightheatphoneless250_cy.EditValue = SetDoubleValue(0);

				// The adjusted figures are rebuilt from the unadjusted net profit and net loss
				// boxes, read through SetDoubleValue.
				double dblProfit = SetDoubleValue(txt_profit_cy.EditValue);
				double dblLoss = SetDoubleValue(txt_loss_cy.EditValue);

				// A non-zero loss fills the adjusted loss and zeroes the adjusted profit. The
				// profit test runs afterwards and wins if both are non-zero: loss 200 with profit
				// 500 ends as adjusted profit 500 and adjusted loss 0. If both are zero, neither
				// branch runs and the adjusted boxes keep their values.
				if (dblLoss != 0) {
					txt_adjustednetloss_cy.EditValue = SetDoubleValue(dblLoss);
					txt_adjustednetprofit_cy.EditValue = SetDoubleValue(0);
				}

				if (dblProfit != 0) {
					txt_adjustednetloss_cy.EditValue = SetDoubleValue(0);
					txt_adjustednetprofit_cy.EditValue = SetDoubleValue(dblProfit);
				}

				// boolChange is set first so that SaveData writes the reset values; SaveData
				// stores nothing when that flag is false.
				boolChange = true;
				SaveData();
			} else {
				popupClearSchedule.Hide();
			}

		}

        // from frmSelfEmployedIncome2009
        // adapted: statements on controls this year's form does not have are left out
		private void DisabledCurrentYearDetails()
		{

			// DISABLE CURRENT YEAR DETAILS
			pnl_AdditionalNotes.Enabled = false;
			// In Windows Forms, setting Enabled to false on a panel also disables every control
			// inside it, so each line here locks a whole section. Nothing in this method turns any
			// of them back on.
			pnl_CapitalAccountBalanceSheet.Enabled = false;
			pnl_ExpensesDeductions.Enabled = false;
			pnl_ExtractsAdjustedProfitComputation.Enabled = false;
			pnl_ExtractsFromAccounts.Enabled = false;
			pnl_Income.Enabled = false;
			pnl_PrimaryTradeDetails.Enabled = false;
			pnl_ProfitAssessable2007.Enabled = false;
			pnl_PSWT.Enabled = false;
			pnl_ReviewIncomeTax2006.Enabled = false;
			pnl_TradingAccountItems.Enabled = false;
			pnl_Losses.Enabled = false;
			pnl_ElectionSection.Enabled = false;
			panelControl2.Enabled = false;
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

			// DISABLED CURRENT YEAR BUTTON
			ClearSchedule.Enabled = false;
			// The Click handler is detached as well as the button being disabled, so a click does
			// nothing even if the button is enabled again. Removing a handler that is not attached
			// is a no-op in C#, so repeated calls do not fail.
			ClearSchedule.Click -= new System.EventHandler(ClearSchedule_Click);
		}

        // from frmSelfEmployedIncome
        private void DisabledLastyearDetails()
        {
            // Trade numbers above 8 hide these panels, and their child controls go out of view
            // with them. The add and grid handlers choose between this method and
            // EnabledLastyearDetails, so a trade 9 hides the panels and a trade 8 shows them.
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
            // The same ten panels as DisabledLastyearDetails, made visible again. Both lists must
            // name the same panels, or a panel hidden for a trade above 8 would stay hidden when a
            // lower trade is opened.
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
                // Tags 1 to 5 open the page after the current one. Tag 1 calls linkLabel2_Click
                // for the capital allowances and losses page, and tag 5 calls linkLabel6_Click for
                // extracts, adjustments and additional notes.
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
                    // From page 6, or for any other tag, the same chain of checks as in BackInvoke
                    // runs. The first failure returns with the flag still true, and no save takes
                    // place.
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
                        // The save and the return to the trade list below use the same steps and
                        // pixel layout as the default branch of BackInvoke. A layout change made
                        // in one of the two should be made in the other as well.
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
            // Every page panel is hidden. Each link handler calls this method first and then shows
            // only its own panels, so two pages can never be visible together.
            this.pnl_PrimaryTradeDetails.Visible = false;
            this.pnl_ProfitAssessable2007.Visible = false;
            this.pnl_CapitalAllowances2007.Visible = false;
            this.pnl_ReviewIncomeTax2006.Visible = false;
            this.pnl_PSWT.Visible = false;
            this.pnl_ExtractsFromAccounts.Visible = false;
            this.pnl_Income.Visible = false;
            this.pnl_TradingAccountItems.Visible = false;
            this.pnl_ExpensesDeductions.Visible = false;
            this.pnl_CapitalAccountBalanceSheet.Visible = false;
            this.pnl_ExtractsAdjustedProfitComputation.Visible = false;
            this.pnl_Adjustments.Visible = false;
            this.pnl_AdditionalNotes.Visible = false;
            this.pnl_Losses.Visible = false;
            this.pnl_ElectionSection.Visible = false;
            // The status checks run only after the pages are hidden, in the numbered order listed,
            // so they run on each page change.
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
        }

        // from frmSelfEmployedIncome2015
		public void SaveData()
		{			
			// The client and tax year IDs are written into all eight trade record objects on every
			// call, including when nothing is saved. The record that is written therefore always
			// carries the current client and year.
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
			// Nothing is written unless some handler has set boolChange. SetData runs before the
			// description check, so the record objects are refreshed even when the save is then
			// skipped.
			if (boolChange == true)
			{
				SetData();
				// A description that is empty or only spaces skips the save and leaves boolChange
				// true. The next SaveData call then tries again with whatever has been entered by
				// then.
				if (medit_tradedes.Text.Trim().Length <= 0)
				{
					return;
				}
				// The trade number picks the record object: trade 3 writes objSelfEmployedIncome3.
				// Only trades 1 to 8 have a record object in this chain.
				if (intTradeNo == 1)
				{
					objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome1,BriteRel.ConnectionString,intTradeNo,BriteRel.TaxYear);
					// After the record is written, the extract-accounts status for this trade is
					// updated once and the flag is cleared. A later save of the same trade
					// therefore does not repeat the update until the flag is set again.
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
				// The flag is cleared only after the description check has passed.
				boolChange = false;
			}
		}		

        // from frmSelfEmployedIncome
        public bool boolChange = false;

        // from frmSelfEmployedIncome2016
        public bool boolHome = false;

        // from frmSelfEmployedIncome2009
		/// <summary>
		/// Fills the current-year boxes from the client's prepared accounts. If no accounts year ID
		/// above zero is found, nothing is changed.
		/// </summary>
		private void btn_ExtractFromAccounts_Click(System.Object sender, System.EventArgs e)
		{
			// An ID that stays at 0 means no accounts year was found, and the method then changes
			// nothing.
			int intRAPAccountsYearID = 0;

			// With more than one accounts year on file, the year is taken from the accounts From
			// date. Otherwise 0 is passed as the year to RelateFunctions.RAPAccountsYearID.
			if (intNoofRAPAccounts > 1) {
				// CHECK ACCOUNTS FROM AND TO
				if ((dt_accountsfrom.DateTime != System.Convert.ToDateTime(null))) {
					// Convert.ToDateTime(null) gives DateTime.MinValue, so the test passes only
					// when a real From date is set. For example, a From date in 2008 looks up the
					// accounts year for 2008.
					intRAPAccountsYearID = RelateFunctions.RAPAccountsYearID(BriteRel.ClientID, dt_accountsfrom.DateTime.Year);

				} else {
					// Without a From date, the Extracts page is shown and the From box is focused.
					// No lookup is made and no box is changed.
					RelateMessage.MsgInformation("Enter Data From");
					PanelVisibleFalse();
					pnl_ExtractsFromAccounts.Visible = true;
					dt_accountsfrom.Focus();
					return;
				}
			} else {
				// With one accounts year or none, the lookup gets 0 as the year.
				intRAPAccountsYearID = RelateFunctions.RAPAccountsYearID(BriteRel.ClientID, 0);
			}
			if (intRAPAccountsYearID > 0) {
				double dblProfitLoss = 0;
				double dblGovGrants = 0;
				double dblSales = 0;
				double dblOtherIncome = 0;
				double dblPurchases = 0;
				double dblTradingProfit = 0;
				double dblSalaryWages = 0;
				double dblProfFees = 0;
				double dblConstrProfFees = 0;
				double dblMotorTravelSynt = 0;
				double dblRepairsRenovations = 0;
				double dblDepreciation = 0;
				double dblBadDebts = 0;
				double dblOtherExpenses = 0;
				double dblMotorExpenses = 0;
				double dblCapIntro = 0;
				double dblDrawings = 0;
				double dblCapAccOpenBal = 0;
				double dblRetPrBFwd = 0;
				double dblRetPr = 0;
				double dblClosingBal = 0;

				double dblStock = 0;
				double dblDebtors = 0;
				double dblBankIn = 0;
				double dblLoansOut = 0;
				double dblClintAcc = 0;
				double dblCredOut = 0;
				double dblNetAssetLiablities = 0;
				double dblMotExTax = 0;
				double dblDonationTax = 0;
				double dblEntTax = 0;
				double dblUtiNTax = 0;
				double dblOtherExpensesAdjustmentTax = 0;

				double dblTaxSocSecCred = 0;

				//PROFIT(LOSS)
				dblProfitLoss = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "TurnTaxRoI", false);
				// Each RAPGroupBalance call reads the balance of the named group for this client
				// and accounts year. The group names and the trailing arguments are passed on as
				// they stand; the later adjustment reads add 9 as a further argument.
				dblGovGrants = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "GovGrants", false);
				dblSales = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "Sales", false);
				dblOtherIncome = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "OthIncProf", false);
				dblPurchases = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "Purchases", false);
				dblTradingProfit = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "GP", false);
				dblSalaryWages = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "SalWageCosts", false);
				dblProfFees = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "LegProf", false);
				dblConstrProfFees = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "SubConCost", false);
				dblMotorTravelSynt = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "MotorTaxRoI", false);
				dblRepairsRenovations = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "Repairs", false);
				dblDepreciation = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "DepnTaxRoI", false);
				dblBadDebts = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "BadDebts", false);
				dblOtherExpenses = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "OthExpTaxRoI", false);
				// The motor expenses box is filled from the same group balance as the motor and
				// travel line, not from a separate read.
				dblMotorExpenses = dblMotorTravelSynt;

				//BALANCE SHEET ACCOUNTS
				dblCapIntro = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "CapAccFndsIntr", false);
				dblDrawings = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "CapAccFndsWdTaxRoI", false);
				dblCapAccOpenBal = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "CapAccBFwd", false);
				dblRetPrBFwd = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "RetPrBFwd", false);
				dblRetPr = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "RetPr", false);
				// The closing capital balance is the sum of five balances. For example, opening
				// -10000, retained brought forward -2000, retained -3000, introduced -1000 and
				// drawings 4000 give -12000, which the test further down shows as 12,000 in the
				// closing balance box.
				dblClosingBal = dblCapAccOpenBal + dblRetPrBFwd + dblRetPr + dblCapIntro + dblDrawings;
				dblStock = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "StkFinGdsRawMatWIP", false);
				dblDebtors = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "DrsPrepOthCurrAss", false);
				dblBankIn = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "CashBankTaxRoI", false);
				dblLoansOut = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "LnsOdBankAccs", false);
				dblClintAcc = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "ClientBank", false);
				dblCredOut = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "CreditorsTaxRoI", false);
				dblNetAssetLiablities = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "NetAss", false);

				//ADJUSTED PROFIT COMPUTATION
				dblMotExTax = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "MotExpTax", false, 9);
				dblDonationTax = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "CharPolit", false, 9);
				dblEntTax = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "EntTax", false, 9);
				// The donation box gets the sum of two group balances. For example, 300 and 200
				// show as 500.
				dblDonationTax = dblDonationTax + dblEntTax;

				dblUtiNTax = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "LightHeatTax", false, 9);
				// The utilities figure is the sum of two group balances, both read with the extra
				// argument 9.
				dblUtiNTax = dblUtiNTax + RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "TeleFaxTax", false, 9);

				dblOtherExpensesAdjustmentTax = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "PrLsDispAdmin", false, 9);
				dblTaxSocSecCred = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "TaxSocSecCr", false);

				// SET ACCOUNTS ITEMS TO THU EDIT FEATURE
				txt_sales_cy.Text = (-SetDoubleValue(dblSales)).ToString("#,###,###,###").ToString();
				txt_govnreceipts_cy.Text = (-SetDoubleValue(dblGovGrants)).ToString("#,###,###,###").ToString();
				txt_otherincome_cy.Text = (-SetDoubleValue(dblOtherIncome)).ToString("#,###,###,###").ToString();
				txt_purchases_cy.Text = (SetDoubleValue(dblPurchases)).ToString("#,###,###,###").ToString();
				txt_tradeprofit_cy.Text = (-SetDoubleValue(dblTradingProfit)).ToString("#,###,###,###").ToString();
				txt_staffcosts_cy.Text = (SetDoubleValue(dblSalaryWages)).ToString("#,###,###,###").ToString();
				txt_consproffees_cy.Text = (SetDoubleValue(dblProfFees)).ToString("#,###,###,###").ToString();
				txt_subcontractors_cy.Text = (SetDoubleValue(dblConstrProfFees)).ToString("#,###,###,###").ToString();
				txt_motortravelsubsist_cy.Text = (SetDoubleValue(dblMotorExpenses)).ToString("#,###,###,###").ToString();
				txt_repairsrenewals_cy.Text = (SetDoubleValue(dblRepairsRenovations)).ToString("#,###,###,###").ToString();
				// Only one of the two bad-debt boxes is written. A balance above zero goes to the
				// positive box. Zero or below goes, negated, to the negative box, so -400 shows as
				// 400 there. The box not chosen keeps its earlier value.
				if (dblBadDebts > 0) {
					txt_provisionbaddebts_cy.Text = (SetDoubleValue(dblBadDebts)).ToString("#,###,###,###").ToString();
				} else {
					txt_provisionbaddebtsneg_cy.Text = (-SetDoubleValue(dblBadDebts)).ToString("#,###,###,###").ToString();
				}
				txt_depreciation_cy.Text = (SetDoubleValue(dblDepreciation)).ToString("#,###,###,###").ToString();
				txt_expensesother_cy.Text = (SetDoubleValue(dblOtherExpenses)).ToString("#,###,###,###").ToString();
				txt_capitalintroduced_cy.Text = (-SetDoubleValue(dblCapIntro)).ToString("#,###,###,###").ToString();
				txt_drawings_cy.Text = SetDoubleValue(dblDrawings).ToString("#,###,###,###").ToString();


				// A negative closing balance goes to the closing balance box with its sign
				// flipped, and zero or above goes to the negative-side box. With the -12000
				// example above, the closing balance box shows 12,000.
				if (dblClosingBal < 0) {
					txt_closingbalance_cy.Text = (-SetDoubleValue(dblClosingBal)).ToString("#,###,###,###").ToString();
				} else {
					txt_closingbalanceneg_cy.Text = (SetDoubleValue(dblClosingBal)).ToString("#,###,###,###").ToString();
				}

				txt_stock_cy.Text = (SetDoubleValue(dblStock)).ToString("#,###,###,###").ToString();
				txt_debtors_cy.Text = (SetDoubleValue(dblDebtors)).ToString("#,###,###,###").ToString();
				txt_bankdebit_cy.Text = (SetDoubleValue(dblBankIn)).ToString("#,###,###,###").ToString();
				txt_bankcredit_cy.Text = (-SetDoubleValue(dblLoansOut)).ToString("#,###,###,###").ToString();
				// A client account above zero is shown as a debit. Zero or below is shown,
				// negated, as a credit.
				if (dblClintAcc > 0) {
					txt_clientaccbalancedebit_cy.Text = (SetDoubleValue(dblClintAcc)).ToString("#,###,###,###").ToString();
				} else {
					txt_clientaccbalancecredit_cy.Text = (-SetDoubleValue(dblClintAcc)).ToString("#,###,###,###").ToString();
				}
				txt_creditorsaccruals_cy.Text = (-SetDoubleValue(dblCredOut)).ToString("#,###,###,###").ToString();
				txt_taxcreditors_cy.Text = (-SetDoubleValue(dblTaxSocSecCred)).ToString("#,###,###,###").ToString();

				// Net assets above zero fill the assets box. Zero or below fill the negative
				// assets box with the sign flipped.
				if (dblNetAssetLiablities > 0) {
					txt_assets_cy.Text = (SetDoubleValue(dblNetAssetLiablities)).ToString("#,###,###,###").ToString();
				} else {
					txt_assetsneg_cy.Text = (-SetDoubleValue(dblNetAssetLiablities)).ToString("#,###,###,###").ToString();
				}

				// A negative retained profit is a profit for the year, so -8000 fills the profit
				// box with 8,000 and leaves the loss box as it was. Zero or above fills the loss
				// box and sets the profit box to 0.
				if (dblRetPr < 0) {
					txt_profit_cy.Text = (-SetDoubleValue(dblRetPr)).ToString("#,###,###,###").ToString();
				} else {
					txt_loss_cy.Text = (SetDoubleValue(dblRetPr)).ToString("#,###,###,###").ToString();
					txt_profit_cy.EditValue = 0;
				}

				// The three adjustment figures are shown as read, without a sign change.
				txt_motorexpenseless250_cy.Text = (SetDoubleValue(dblMotExTax)).ToString("#,###,###,###").ToString();
				txt_donation_cy.Text = (SetDoubleValue(dblDonationTax)).ToString("#,###,###,###").ToString();
				txt_lightheatphoneless250_cy.Text = (SetDoubleValue(dblUtiNTax)).ToString("#,###,###,###").ToString();


				// A negative figure here shows as a gain on the sale of assets, with its sign
				// flipped. Zero or above shows as a loss on the sale. The box not chosen keeps its
				// earlier value.
				if (dblOtherExpensesAdjustmentTax < 0) {
					txt_gainssaleassets_cy.Text = (-SetDoubleValue(dblOtherExpensesAdjustmentTax)).ToString("#,###,###,###").ToString();
				} else {
					txt_losssaleassets_cy.Text = (SetDoubleValue(dblOtherExpensesAdjustmentTax)).ToString("#,###,###,###").ToString();
				}
			}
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
        /// Any change of the selected accounts year marks the form as having unsaved changes. The
        /// event also fires when code sets the selection, such as when a saved record is loaded, so
        /// that sets the flag too.
        /// </summary>
        private void cmb_accountsyear_Properties_SelectedIndexChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        // from frmSelfEmployedIncome2009
		private void cmb_accountsyear_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			// A second event of the same combo box, which also sets the unsaved-changes flag.
			// Setting the flag more than once does no harm.
			boolChange = true;
		}

        // from frmSelfEmployedIncome2009
		private void cmb_accountsyear_SelectedValueChanged(System.Object sender, System.EventArgs e)
		{
			// A third event of the same combo box, again only setting boolChange.
			boolChange = true;
		}

        // from frmSelfEmployedIncome2020
        public int count;

        // from frmSelfEmployedIncome2020
        // adapted: statements on controls this year's form does not have are left out
        private void linkLabel1_Click(object sender, System.EventArgs e)
        {
            // count receives this link's Tag through SetValue. The other page openers set count
            // the same way from their own link's Tag.
            count = SetValue(linkLabel1.Tag);
            // The list and the link panel are hidden, and PanelVisibleFalse hides every page. Then
            // only page 1 is shown: trade details at the top, with the profit-assessable panel at
            // its designer position.
            this.pnl_TradeBrowse.Visible = false;
            this.pnl_Link.Visible = false;
            PanelVisibleFalse();
            this.pnl_PrimaryTradeDetails.Visible = true;
            this.pnl_PrimaryTradeDetails.Top = 18;
            this.pnl_ProfitAssessable2007.Visible = true;
            // The body is sized from the profit-assessable panel: 4 pixels wider, and tall enough
            // to reach that panel's bottom edge.
            pnl_Body.Width = pnl_ProfitAssessable2007.Width + 4;
            pnl_Body.Height = this.pnl_ProfitAssessable2007.Top + this.pnl_ProfitAssessable2007.Height;
            // The focus target comes from the end of sender.ToString(); for a Windows Forms
            // control that string ends with the control's Text. When another handler passes its
            // own sender, as the grid double-click does, neither text matches and the focus is
            // left where it was.
            if (sender.ToString().EndsWith("Trade Details") == true)
            {
                this.chk_incomeforself.Focus();
            }
            else
                if (sender.ToString().EndsWith("Profit assessable in 2007") == true)
                {
                    this.txt_adjustednetprofit_cy.Focus();
                }
            // The page is open, so Back and Next work again and the hosting form's buttons are
            // switched back on.
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        // from frmSelfEmployedIncome2020
        // adapted: statements on controls this year's form does not have are left out
        private void linkLabel2_Click(object sender, System.EventArgs e)
        {
            count = SetValue(linkLabel3.Tag);
            // Capital allowances go at the top, with losses 2 pixels below. A capital allowances
            // panel 200 high puts the losses panel at 18 + 200 + 2 = 220. The body size is not set
            // in this handler.
            this.pnl_TradeBrowse.Visible = false;
            this.pnl_Link.Visible = false;
            PanelVisibleFalse();
            this.pnl_CapitalAllowances2007.Visible = true;
            this.pnl_CapitalAllowances2007.Top = 18;
            this.pnl_Losses.Visible = true;
            this.pnl_Losses.Top = this.pnl_CapitalAllowances2007.Top + this.pnl_CapitalAllowances2007.Height + 2;

            // Three separate tests pick the box to focus. Their link texts differ, so at most one
            // of them matches.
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
        // adapted: statements on controls this year's form does not have are left out
        private void linkLabel3_Click(object sender, EventArgs e)
        {
            // Page 3 stacks four sections, each 2 pixels below the one before: review, PSWT,
            // extracts from accounts and the election section.
            count = SetValue(this.linkLabel4.Tag);
            this.pnl_TradeBrowse.Visible = false;
            this.pnl_Link.Visible = false;

            PanelVisibleFalse();

            pnl_ReviewIncomeTax2006.Visible = true;
            pnl_ReviewIncomeTax2006.Top = 18;

            pnl_PSWT.Visible = true;
            pnl_PSWT.Top = pnl_ReviewIncomeTax2006.Top + pnl_ReviewIncomeTax2006.Height + 2;


            pnl_ExtractsFromAccounts.Visible = true;
            pnl_ExtractsFromAccounts.Top = pnl_PSWT.Top + pnl_PSWT.Height + 2;
            pnl_ElectionSection.Visible = true;
            pnl_ElectionSection.Top = pnl_ExtractsFromAccounts.Top + pnl_ExtractsFromAccounts.Height + 2;



            // The body takes the PSWT panel's width plus 6, and its height runs to 2 pixels past
            // the election section's bottom edge.
            this.pnl_Body.Width = pnl_PSWT.Width + 6;
            this.pnl_Body.Height = pnl_ElectionSection.Top + pnl_ElectionSection.Height + 2;

            if (sender.ToString().StartsWith("Review of Income Tax Year"))
            {
                this.chk_havechangedperiod.Focus();
            }
            else if (sender.ToString().EndsWith("PSWT"))
            {
                // Each branch matches the end of the sender's text and focuses the first box of
                // that section. The last three conditions have empty bodies, so a match there
                // leaves the focus unchanged.
                this.txt_pswt_cy.Focus();
            }
            else if (sender.ToString().EndsWith("Extracts From Accounts"))
            {
                this.dt_accountsfrom.Focus();
            }
            else if (sender.ToString().EndsWith("Election under Section 657B TCA 1997"))
            {
                this.chk_section657B_cy.Focus();
            }
            else if (sender.ToString().StartsWith("Profits or Gains Attributable to Rezoning"))
            {
            }
            else if (sender.ToString().StartsWith("PRSI paid"))
            {
            }
            else if (sender.ToString().StartsWith("Terminal Loss Relief"))
            {
            }
            this.boolHome = false;
            this.objPTaxDetails.btnEnabledTrue();
        }

        // from frmSelfEmployedIncome2020
        private void linkLabel4_Click(object sender, System.EventArgs e)
        {
            // Page 4 stacks income, trading account items and expenses and deductions, each 2
            // pixels below the one before.
            count = SetValue(linkLabel8.Tag);
            this.pnl_TradeBrowse.Visible = false;
            this.pnl_Link.Visible = false;
            PanelVisibleFalse();
            this.pnl_Income.Visible = true;
            this.pnl_Income.Top = 18;
            this.pnl_TradingAccountItems.Visible = true;
            this.pnl_TradingAccountItems.Top = this.pnl_Income.Top + this.pnl_Income.Height + 2;
            this.pnl_ExpensesDeductions.Visible = true;
            // The width depends only on the expenses panel's own width, so setting it before that
            // panel's Top does not change the result.
            this.pnl_Body.Width = this.pnl_ExpensesDeductions.Width + 4;
            this.pnl_ExpensesDeductions.Top = this.pnl_TradingAccountItems.Top + this.pnl_TradingAccountItems.Height + 2;
            this.pnl_Body.Height = this.pnl_ExpensesDeductions.Top + this.pnl_ExpensesDeductions.Height;
  
            if (sender.ToString().EndsWith("Trading Account Items") == true)
            {
                this.txt_purchases_cy.Focus();
            }
            if (sender.ToString().EndsWith("Expenses and Deductions") == true)
            {
                this.txt_staffcosts_cy.Focus();
            }
            // This test runs last and only looks at the text's ending, so a text ending in
            // "Income" focuses the sales box.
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
            // Page 6 stacks the adjusted profit extracts, the adjustments and the additional
            // notes, each 2 pixels below the one before. The body is sized to the notes panel.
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

            // The chain stops at the first matching ending, so each sender text focuses at most
            // one box.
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
            // Page 5 holds a single section, the capital account balance sheet, placed at top 18.
            // The body is sized to it.
            count = SetValue(this.linkLabel10.Tag);
            this.pnl_TradeBrowse.Visible = false;
            this.pnl_Link.Visible = false;

            PanelVisibleFalse();
            this.pnl_CapitalAccountBalanceSheet.Visible = true;
            this.pnl_Body.Width = pnl_CapitalAccountBalanceSheet.Width + 4;
            this.pnl_CapitalAccountBalanceSheet.Top = 18;

            this.pnl_Body.Height = pnl_CapitalAccountBalanceSheet.Top + pnl_CapitalAccountBalanceSheet.Height;
            // This page always puts the focus on capital introduced, whatever sender was passed.
            this.txt_capitalintroduced_cy.Focus();

            this.boolHome = false;
            this.objPTaxDetails.btnEnabledTrue();
        }

        // from frmSelfEmployedIncome2009
		private void lnklbl_CapitalAllowancesSchedule_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// The schedule dialog is opened for the current trade number.
			frmPtaxCapitalAllowancesSchedule frmPtaxCapitalAllowancesSchedule = new frmPtaxCapitalAllowancesSchedule(intTradeNo);

			// For a return that is submitted, has an assessment received, or is checked out, the
			// schedule is shown read-only. Nothing is copied back, nothing is saved, and the
			// shared flag is cleared before returning.
			if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes") {
				frmPtaxCapitalAllowancesSchedule.MakeReadOnly();
				frmPtaxCapitalAllowancesSchedule.ShowDialog(this);
				frmPtaxCapitalAllowancesSchedule.Close();
				frmPtaxCapitalAllowancesSchedule.Dispose();
				BriteRel.Validate = false;
				return;
			}

			// Only an OK result copies the three totals back. Each negative total becomes 0, so a
			// plant total of -50 puts 0 in the machinery box.
			if (frmPtaxCapitalAllowancesSchedule.ShowDialog() == DialogResult.OK) {
				if (frmPtaxCapitalAllowancesSchedule.dblOtherTotal >= 0) {
					txt_other_cy.EditValue = frmPtaxCapitalAllowancesSchedule.dblOtherTotal;
				} else {
					txt_other_cy.EditValue = 0;
				}

				if (frmPtaxCapitalAllowancesSchedule.dblPlantTotal >= 0) {
					txt_machinery_cy.EditValue = frmPtaxCapitalAllowancesSchedule.dblPlantTotal;
				} else {
					txt_machinery_cy.EditValue = 0;
				}

				if (frmPtaxCapitalAllowancesSchedule.dblBuildingTotal >= 0) {
					txt_industrial_cy.EditValue = frmPtaxCapitalAllowancesSchedule.dblBuildingTotal;
				} else {
					txt_industrial_cy.EditValue = 0;
				}
			}

			// SaveData runs whether or not the dialog returned OK. As with every SaveData call, it
			// writes only when boolChange is set.
			frmPtaxCapitalAllowancesSchedule.Dispose();
			frmPtaxCapitalAllowancesSchedule = null;
			SaveData();
		}

        // from frmSelfEmployedIncome2009
		private void medit_tradedes_Properties_Enter(System.Object sender, System.EventArgs e)
		{
			// Entering the description box places the caret after the existing text instead of
			// selecting it, so typing adds to the description rather than replacing it.
			medit_tradedes.DeselectAll();
			medit_tradedes.SelectionStart = (medit_tradedes.Text.Length + 1);
		}

        // from frmSelfEmployedIncome2009
		private void moretradnoself_TextChanged(System.Object sender, System.EventArgs e)
		{
			// Any text change in the count box marks the trade as changed, including a change back
			// to the old value.
			boolChange = true;
		}

        // from frmSelfEmployedIncome2009
		private void moretradnospouse_EditValueChanged(System.Object sender, System.EventArgs e)
		{
		}

        // from frmSelfEmployedIncome2009
		private void moretradnospouse_TextChanged(System.Object sender, System.EventArgs e)
		{
			// The spouse count box marks the trade as changed on any text change, like the self
			// count box.
			boolChange = true;
		}

        // from frmSelfEmployedIncome2016
        private frmPTaxDetails objPTaxDetails;

        // from frmSelfEmployedIncome2013
        private DevExpress.XtraEditors.PictureEdit pic19;

        // from frmSelfEmployedIncome2013
        private DevExpress.XtraEditors.PictureEdit pic190;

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
			// The text is assigned back to the same box, and the box is then selected, so typing
			// after a return to this box replaces the figure.
			de.Text = de.Text;
			de.SelectAll();
			// When the adjusted profit and the adjusted loss are both above zero, the box just
			// left is set to 0 and focused again. For example, profit 1000 and loss 200 leave the
			// profit at 1000 and the loss at 0. The shared flag is left true afterwards.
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
			// The mirror of the adjusted loss check: the profit box is reset when both are above
			// zero. An empty loss box fails the length test at once, so it never triggers the
			// reset.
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
			// Every text change of the adjusted profit box marks the trade as changed, including
			// the reset to 0 made by the Leave handlers.
			boolChange = true;
		}

        // from frmSelfEmployedIncome2009
		private void txt_machinery_cy_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Only typed characters pass through KeyPress, so a typed minus sign is dropped and a
			// negative value cannot be typed into the box.
			if (e.KeyChar.ToString() == "-") {
				e.Handled = true;
			}
		}

        // from frmSelfEmployedIncome2009
		private void txt_partnershipppsn_TextChanged(System.Object sender, System.EventArgs e)
		{
			// Editing the partnership PPSN marks the trade as changed.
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
			// When both bad-debt boxes are above zero, the positive box is set to 0 and focused
			// again. The shared flag is set and then cleared, so the message and the reset are the
			// only lasting effects.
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
			// The mirror of the positive-box check: here the negative box is the one set to 0, and
			// the flag again ends up false.
			if (SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.ToString()) > 0 && SetDoubleValue(txt_provisionbaddebts_cy.Text.ToString()) > 0)
			{
				BriteRel.Validate = true;
				RelateMessage.MsgInformation("Both the fields ‘Provision for Bad Debts Positive’ and ‘Provision for Bad Debts Negative’ cannot be filled up at the same time");
				txt_provisionbaddebtsneg_cy.Text = "0";
				txt_provisionbaddebtsneg_cy.Focus();
				BriteRel.Validate = false;
			}
		}
    
        // from frmSelfEmployedIncome2009
		private void PrintSchedule_Click(System.Object sender, System.EventArgs e)
		{
			// boolChange is forced first, so SaveData stores the current figures before the report
			// object is created. The figures are not stored if the trade description is blank.
			boolChange = true;
			SaveData();
			ReportAdjustmentProfitSchedule rptSchedule = new ReportAdjustmentProfitSchedule("Adjusted Profit Schedule", intTradeNo);

			// The preview form takes the theme's skin name. The report's printing system is
			// attached to the preview control before CreateDocument builds the pages.
			frmReportPreview Rpt = new frmReportPreview(BriteRel.ThemeSkinName);
			Rpt.printControl1.PrintingSystem = rptSchedule.PrintingSystem;
			rptSchedule.ShowPreviewMarginLines = false;
			rptSchedule.CreateDocument();
			Rpt.printControl1.ShowPageMargins = false;
			Rpt.WindowState = FormWindowState.Maximized;
			Rpt.Refresh();
			Rpt.ShowDialog();
			// Both the preview form and the report are disposed once the modal preview closes.
			Rpt.Dispose();
			rptSchedule.Dispose();
		}

        // from frmSelfEmployedIncome2009
        // adapted: statements on controls this year's form does not have are left out
		private void btnCapitalAllowances_Click(object sender, EventArgs e)
		{
			// The page layout is built as in linkLabel2_Click, with the election section added
			// below losses. The body is then sized to reach 2 pixels past the election section.
			count = SetValue(linkLabel3.Tag);

			pnl_TradeBrowse.Visible = false;
			pnl_Link.Visible = false;
			PanelVisibleFalse();
			pnl_CapitalAllowances2007.Visible = true;
			pnl_CapitalAllowances2007.Top = 18;

			pnl_Losses.Visible = true;
			pnl_Losses.Top = pnl_CapitalAllowances2007.Top + pnl_CapitalAllowances2007.Height + 2;


			pnl_ElectionSection.Visible = true;
			pnl_ElectionSection.Top = pnl_Losses.Top + pnl_Losses.Height + 2;

			// The body is 4 pixels wider than the capital allowances panel. With a losses panel
			// 150 high at top 220, the election section starts at 372, and the body's height is
			// 372 plus the election section's height plus 2.
			pnl_Body.Width = pnl_CapitalAllowances2007.Width + 4;
			pnl_Body.Height = pnl_ElectionSection.Top + pnl_ElectionSection.Height + 2;
			boolHome = false;
			objPTaxDetails.btnEnabledTrue();

			// After the page is shown, the schedule dialog opens. Its three totals are copied back
			// on OK with negatives turned to 0, and SaveData runs whatever the result.
			frmPtaxCapitalAllowancesSchedule frmPtaxCapitalAllowancesSchedule = new frmPtaxCapitalAllowancesSchedule(intTradeNo);

			if (frmPtaxCapitalAllowancesSchedule.ShowDialog() == DialogResult.OK) {
				if (frmPtaxCapitalAllowancesSchedule.dblOtherTotal >= 0) {
					txt_other_cy.EditValue = frmPtaxCapitalAllowancesSchedule.dblOtherTotal;
				} else {
					txt_other_cy.EditValue = 0;
				}

				if (frmPtaxCapitalAllowancesSchedule.dblPlantTotal >= 0) {
					txt_machinery_cy.EditValue = frmPtaxCapitalAllowancesSchedule.dblPlantTotal;
				} else {
					txt_machinery_cy.EditValue = 0;
				}

				if (frmPtaxCapitalAllowancesSchedule.dblBuildingTotal >= 0) {
					txt_industrial_cy.EditValue = frmPtaxCapitalAllowancesSchedule.dblBuildingTotal;
				} else {
					txt_industrial_cy.EditValue = 0;
				}
			}

			frmPtaxCapitalAllowancesSchedule.Dispose();
			frmPtaxCapitalAllowancesSchedule = null;
			SaveData();
		}

        // from frmSelfEmployedIncome2009
		private void gridControl1_Click(System.Object sender, System.EventArgs e)
		{

			// An empty grid has no focused row to read, so nothing happens.
			if ((gridView1.RowCount == 0)) {
				return;
			}
			// The trade number is read from the focused row's tradeno column. Convert.ToInt32
			// throws if that text is not a whole number.
			intTradeNo = System.Convert.ToInt32((gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "tradeno")).ToString());
			label3.Text = "        Trade " + intTradeNo.ToString();

			// Trades above 8 hide the last-year panels, and trades up to 8 show them again. For
			// example, trade 9 hides them and trade 3 shows them.
			if (intTradeNo > 8)
			{
				DisabledLastyearDetails();

			}
			else
			{
				EnabledLastyearDetails();

			}

			// The trade's layout is set by ChangeForTrade before GetData loads its values.
			ChangeForTrade(intTradeNo);
			GetData(intTradeNo);
		}

        // from frmSelfEmployedIncome2009
		private void gridView1_DoubleClick(System.Object sender, System.EventArgs e)
		{
			// Prepares the focused trade in the same steps as a single click, then opens page 1
			// for it.
			if ((gridView1.RowCount == 0)) {
				return;
			}
			intTradeNo = System.Convert.ToInt32((gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "tradeno")).ToString());
			label3.Text = "        Trade " + intTradeNo.ToString();

			if (intTradeNo > 8)
			{
				DisabledLastyearDetails();

			}
			else
			{
				EnabledLastyearDetails();

			}

			ChangeForTrade(intTradeNo);
			GetData(intTradeNo);
			linkLabel1_Click(sender, e);
		}

        // from frmSelfEmployedIncome2012
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
		    // While there are unsaved changes, moving the focus to another row loads nothing, so
		    // GetData cannot replace the edited values before they are saved.
		    if(boolChange == true)
			    return;

            if(gridView1.RowCount == 0)
                return;
            // Unlike the click handlers, this one loads the data before calling ChangeForTrade. It
            // does not show or hide the last-year panels, and it ends by refreshing the status
            // markers.
            intTradeNo = Convert.ToInt32(gridView1.GetRowCellValue(gridView1.FocusedRowHandle,"tradeno").ToString());
            GetData(intTradeNo);
            this.label3.Text = "        Trade " + intTradeNo.ToString();
            ChangeForTrade(intTradeNo);
            CheckStatusFalse();
            CheckStatusAsTrade();
        }

        // from frmSelfEmployedIncome2009
		private void lbl_DetailAdjProfitSchedule_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{

			// The figure passed to the schedule comes from the net profit and net loss boxes.
			double dblProfit = SetDoubleValue(txt_profit_cy.EditValue);
			double dblLoss = SetDoubleValue(txt_loss_cy.EditValue);
			double dblNetAdjustment = 0;

			// Only a left-button click opens the schedule; any other button does nothing.
			if (e.Button == MouseButtons.Left) {
				// A profit above zero is passed as it is. Otherwise a non-zero loss is passed as a
				// negative, so a loss of 3000 passes -3000. With neither, 0 is passed.
				if (dblProfit > 0) {
					dblNetAdjustment = dblProfit;
				} else if (dblLoss != 0) {
					dblNetAdjustment = dblLoss * -1;
				} else {
					dblNetAdjustment = 0;
				}

				frmAdjustedNetProfitSchedule frmAdjustedNetProfitSchedule = new frmAdjustedNetProfitSchedule(dblNetAdjustment, intTradeNo);

				// For a return that is submitted, has an assessment received, or is checked out,
				// the schedule is shown read-only. Nothing is copied back, and the method returns
				// after clearing the shared flag.
				if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes") {
					frmAdjustedNetProfitSchedule.MakeReadOnly();
					frmAdjustedNetProfitSchedule.ShowDialog(this);
					frmAdjustedNetProfitSchedule.Close();
					frmAdjustedNetProfitSchedule.Dispose();
					BriteRel.Validate = false;
					return;
				}

				if (frmAdjustedNetProfitSchedule.ShowDialog() == DialogResult.OK) {
					txt_motorexpenseless250_cy.EditValue = SetDoubleValue(frmAdjustedNetProfitSchedule.dblMotorExp);
					txt_donation_cy.EditValue = SetDoubleValue(frmAdjustedNetProfitSchedule.dblDonEnt);
					txt_lightheatphoneless250_cy.EditValue = SetDoubleValue(frmAdjustedNetProfitSchedule.dblLightHeatPhone);

					// The sign of the schedule's result picks the box. A negative result fills the
					// adjusted loss with its size, so -1200 shows 1200, and zeroes the adjusted
					// profit. Zero or above fills the adjusted profit and zeroes the adjusted
					// loss.
					if (SetDoubleValue(frmAdjustedNetProfitSchedule.dblAdjustedNetLoss) < 0) {
						txt_adjustednetloss_cy.EditValue = -SetDoubleValue(frmAdjustedNetProfitSchedule.dblAdjustedNetLoss);
						txt_adjustednetprofit_cy.EditValue = 0;
					} else {
						txt_adjustednetprofit_cy.EditValue = SetDoubleValue(frmAdjustedNetProfitSchedule.dblAdjustedNetLoss);
						txt_adjustednetloss_cy.EditValue = 0;
					}

					// The trade is saved before the charges update below, so the stored trade
					// already holds the new adjusted figures.
					boolChange = true;
					SaveData();

					// A positive result is also written to charges and deductions.
					// RelateFunctions.IsDataExist above zero picks an update, and otherwise a new
					// record is inserted. The last argument is false when the spouse box is ticked
					// and true when it is not.
					if (frmAdjustedNetProfitSchedule.dblAdjustedNetLoss > 0) {
						if (RelateFunctions.IsDataExist("PTaxChargesDeduction", BriteRel.ClientID, BriteRel.PTaxYearID) > 0) {
							if (chk_incomeforspouse.Checked) {
								RelateFunctions.UpdateChargesandDeduction(frmAdjustedNetProfitSchedule.dblAdjustedNetLoss, false);
							} else {
								RelateFunctions.UpdateChargesandDeduction(frmAdjustedNetProfitSchedule.dblAdjustedNetLoss, true);
							}
						} else if (chk_incomeforspouse.Checked) {
							RelateFunctions.InsertChargesandDeduction(frmAdjustedNetProfitSchedule.dblAdjustedNetLoss, false);
						} else {
							RelateFunctions.InsertChargesandDeduction(frmAdjustedNetProfitSchedule.dblAdjustedNetLoss, true);
						}
					}

				}
				// The dialog is disposed on both the OK and the cancel path here; the read-only
				// path disposes it on its own before returning.
				frmAdjustedNetProfitSchedule.Dispose();
				frmAdjustedNetProfitSchedule = null;
			}

		}

        // from frmSelfEmployedIncome2009
		private void popupClearSchedule_Click(System.Object sender, System.EventArgs e)
		{
		}
    
        // from frmSelfEmployedIncome2009
		private void ChangeForTrade(int intTradeNo)
		{
			// Trades 7 and above show the two trade-count boxes instead of the self and spouse
			// tick boxes, with tab order 1 then 2. Trades 6 and below show the tick boxes and hide
			// the count boxes. For example, trade 7 shows the counts and trade 6 shows the ticks.
			if (intTradeNo > 6) {
				label5.Text = "Enter the number of trades for which information is being included, if applicable.";
				moretradnoself.Visible = true;
				moretradnospouse.Visible = true;
				chk_incomeforself.Visible = false;
				chk_incomeforspouse.Visible = false;
				label153.Visible = false;
				moretradnoself.TabIndex = 1;
				moretradnospouse.TabIndex = 2;
				return;
			} else {
				label5.Text = "Tick box to indicate to whom the income in each column refers. In Trades 7 and 8 enter the number of trades for which information is being included, if applicable";
				moretradnoself.Visible = false;
				moretradnospouse.Visible = false;
				chk_incomeforself.Visible = true;
				chk_incomeforspouse.Visible = true;
				label153.Visible = true;
			}
		}
    }
}
