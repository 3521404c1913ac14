/*
 * Holds the page navigation, section ticks, colour themes and accounts import for the
 * self-employed income form. Page handlers hide every page panel, stack their own panels from a
 * top of 18 and resize pnl_Body. BackInvoke and NextInvoke step between pages, or validate, save
 * and return to the trade list. Three import paths fill the current-year boxes and pass a signed
 * net figure and three add-backs to SaveDataSdjustedTotal, which writes
 * PTaxAdjustedProfitsSchedule. intTradeNo picks the trade that loads, saves and schedules act on,
 * boolHome is true while the trade list shows, and boolChange flags unsaved edits.
 */
using DesktopLicensing;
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
using System.Windows.Forms;
using System;

namespace Personal_TAX
{
    // Members of frmSelfEmployedIncome2015 that none of its pieces holds, copied from the sibling year form named
    // above each one (the nearest year that has it).
    public partial class frmSelfEmployedIncome2015
    {
        // from frmSelfEmployedIncome2016
        public static void AddDblParameter(SqlCommand objCmd, string strParameterName, double dblValue)
        {
            // The parameter is created with SQL float type and its value is then set by looking it
            // up by name. The name must match the placeholder in the command text, such as
            // @NetProfitLoss. Adding the same name twice to one command would leave two parameters
            // with that name, so SaveDataSdjustedTotal clears the collection before it reuses its
            // command.
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Float));
            // The indexer finds the first parameter with this name. That is the one just added
            // whenever the name is new to the command.
            objCmd.Parameters[strParameterName].Value = dblValue;
        }

        // from frmSelfEmployedIncome2016
        public static void AddIntParameter(SqlCommand objCmd, string strParameterName, int intValue)
        {
            // Same add-then-assign pattern as AddDblParameter, with SQL int type.
            // SaveDataSdjustedTotal binds @ClientID, @PTaxYearID and @TradeNo through it for both
            // its read and its write.
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Int));
            objCmd.Parameters[strParameterName].Value = intValue;
        }

        // from frmSelfEmployedIncome2020
        /// <summary>
        /// Pages 2 to 6 move back to the previous page. Any other tag, such as page 1, validates
        /// the trade, saves it and returns to the trade list.
        /// </summary>
        public void BackInvoke(int intUtag, object sender, System.EventArgs e)
        {
            // While boolHome is true the trade list is showing and there is no page to step back
            // from, so the whole call does nothing.
            if (boolHome == false)
            {
                // intUtag is the number of the page now open. Each numbered case opens the page
                // before it by calling that page's link handler with this call's sender and event
                // args.
                switch (intUtag)
                {
                    case 2:
                        // Back from page 2 opens page 1, which is the trade details and profit
                        // assessable panels that linkLabel1_Click stacks.
                        linkLabel1_Click(sender, e);
                        break;
                    case 3:
                        // Back from page 3 opens the capital allowances, losses and unused losses
                        // stack from linkLabel2_Click.
                        linkLabel2_Click(sender, e);
                        break;
                    case 4:
                        // Back from page 4 opens the review, terminal loss relief, PSWT, PRSI and
                        // extracts stack from linkLabel3_Click.
                        linkLabel3_Click(sender, e);
                        break;
                    case 5:
                        // Back from page 5 opens the income, trading account and expenses stack
                        // from linkLabel4_Click.
                        linkLabel4_Click(sender, e);
                        break;
                    case 6:
                        // Back from page 6 opens the capital account and balance sheet panel from
                        // linkLabel5_Click.
                        linkLabel5_Click(sender, e);
                        break;
                    default:
                        // Each check below counts as failed when it leaves BriteRel.Validate true.
                        // Clearing the flag first means a true left over from earlier work does
                        // not stop the chain at the first test.
                        BriteRel.Validate = false;
                        // The checks run one at a time. The method returns at the first check that
                        // leaves the flag true, so the trade is not saved and the current page
                        // stays open for the user to correct.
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
                        // SaveData is reached only after every check in the chain has left
                        // BriteRel.Validate false.
                        SaveData();
                        // PanelVisibleFalse hides every page panel. The two lines after it bring
                        // back the link panel and the trade list.
                        PanelVisibleFalse();
                        this.pnl_Link.Visible = true;
                        this.pnl_TradeBrowse.Visible = true;
                        // The trade list layout: body width is the list width plus 15, the list
                        // sits at top 18, the link panel starts 5 below the list, and the body
                        // ends 5 below the link panel. For example, a list 200 high puts the link
                        // panel at 223.
                        pnl_Body.Width = this.pnl_TradeBrowse.Width + 15;
                        this.pnl_TradeBrowse.Top = 18;
                        this.pnl_Link.Top = this.pnl_TradeBrowse.Top + this.pnl_TradeBrowse.Height + 5;
                        this.pnl_Body.Height = this.pnl_Link.Top + this.pnl_Link.Height + 5;
                        // boolHome true makes later BackInvoke and NextInvoke calls do nothing
                        // until a page handler sets it false again.
                        boolHome = true;
                        // The host form's buttons are disabled while the list shows. Each numbered
                        // page handler enables them again.
                        objPTaxDetails.btnEnabledFalse();
                        // The trade list is reloaded after the save so it reflects the stored
                        // figures. The ticks are then rebuilt for what is on screen.
                        LoadTradeDetails();
                        // The reset must come before CheckStatusAsTrade. The prior-year checks
                        // only ever turn their ticks on and test nothing while the current-year
                        // tick is showing, so without the reset a prior-year tick from an earlier
                        // trade could stay visible.
                        CheckStatusFalse();
                        CheckStatusAsTrade();
                        break;
                }
            }
        }

        // from frmSelfEmployedIncome2016
        /// <summary>
        /// The relevant loss used is the current loss plus the current relevant loss; for example,
        /// 1000 plus 250 gives 1250.
        /// </summary>
        private void CalculateLoss()
        {
            // Both boxes are read through SetDoubleValue and the sum is turned back into text by
            // SetString. The result goes into the used box, which txt_currentRelevantLoss_cy_Leave
            // refreshes by calling this on leaving the relevant loss box.
            txt_currentRelevantLossUsed_cy.Text = SetString(SetDoubleValue(txt_currentloss_cy.Text) +
                    SetDoubleValue(txt_currentRelevantLoss_cy.Text)
                );
        }

        // from frmSelfEmployedIncome2016
        // adapted: statements on controls this year's form does not have are left out
        /// <summary>
        /// Copies the special relief panel entries into their matching capital allowance fields as
        /// raw text, without any parsing.
        /// </summary>
        private void CalculateSpecRelief()
        {

            // The three copies are independent of each other. txt_amountSpecReliefCap_cy_Leave
            // runs this when the user leaves the amount box, so all three targets are refreshed at
            // that moment, even if only one source changed.
            txt_CAspecreliefcap_cy.Text = txt_amountSpecReliefCap_cy.Text;
            txt_livingCity_cy.Text = txt_livingCitySpecReliefCap_cy.Text;
            txt_CAotherspecreliefcap_cy.Text = txt_otherSpecReliefCap_Spec_cy.Text;
        }

        // from frmSelfEmployedIncome2011
        /// <summary>
        /// Refreshes every section flag in the same pairwise order as the constructor, each
        /// current-year check before its prior-year partner, then resizes the body to fit the
        /// panels.
        /// </summary>
        public void CallCheckStatus()
        {
            // Each current-year check runs just before its prior-year partner, because the partner
            // reads the current tick's Visible value to decide whether to test at all.
            CheckStatus1();
            // For example, with every current-year profit box 0 and last-year adjusted net profit
            // 900, CheckStatus2 hides pic2 and CheckStatus22 then shows pic22 in pic2's place.
            CheckStatus2(); CheckStatus22();
            CheckStatus3(); CheckStatus33();
            CheckStatus4();
            CheckStatus5(); CheckStatus55();
            CheckStatus6();
            // If current-year sales are 500, CheckStatus7 shows pic7 and hides pic77, and
            // CheckStatus77 then skips its test entirely.
            CheckStatus7(); CheckStatus77();
            CheckStatus8(); CheckStatus88();
            CheckStatus9(); CheckStatus99();
            CheckStatus10(); CheckStatus110();
            CheckStatus12(); CheckStatus122();
            CheckStatus13(); CheckStatus133();
            CheckStatus14();
            CheckStatus15(); CheckStatus150();
            CheckStatus16(); CheckStatus160();
            // CheckStatus18 has no prior-year partner. It looks only at txt_rezoninggains.
            CheckStatus18();

            // Same layout sums as the return to the trade list in BackInvoke and NextInvoke, so
            // the body fits the list with the link panel under it.
            pnl_Body.Width = pnl_TradeBrowse.Width + 15;
            pnl_TradeBrowse.Top = 18;
            pnl_Link.Top = pnl_TradeBrowse.Top + pnl_TradeBrowse.Height + 5;
            pnl_Body.Height = pnl_Link.Top + pnl_Link.Height + 5;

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
            // Each panel gets four settings: the top colour, the bottom colour, a vertical
            // gradient, and UseBackColor, so the DevExpress panel paints these colours instead of
            // its skin background. panelControl17 and panelControl18 are not in this list, so they
            // keep whatever colours they already had.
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
            // The heading labels are set to RGB (0, 0, 0). ChangeThemeLiquidSky,
            // ChangeThemeLondonLiquidSky, ChangeThemeStardust and the Black, Blue and Silver
            // methods set no label colours, so after switching to one of them the labels stay
            // black.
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
            // LinearGradientMode.Vertical draws BackColor at the top edge and BackColor2 at the
            // bottom edge. Here that puts (234, 252, 255) on top and (154, 213, 248) at the bottom
            // of each panel.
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

            // panelControl17 and panelControl18 are coloured by this method, though
            // ChangeThemeAsphaltWorld does not list them.
            panelControl17.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
            panelControl17.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
            panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl17.Appearance.Options.UseBackColor = true;

            panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
            panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
            panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl15.Appearance.Options.UseBackColor = true;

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
            // Each panel is set independently, so the order of the blocks does not change the
            // result. Only the panel list and the two colours matter.
            pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            pnl_Buttons.Appearance.Options.UseBackColor = true;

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

            // panelControl18 is the last panel. The heading label colours that
            // ChangeThemeAsphaltWorld sets are not reset by this method.
            panelControl18.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl18.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl18.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl18.Appearance.Options.UseBackColor = true;

            #endregion
        }

        // from frmSelfEmployedIncome2014
        public void ChangeThemeOffice2007Black()
        {
            // Paints pnl_Buttons and panelControl1 to panelControl18 with a vertical gradient from
            // (237, 238, 239) at the top to (195, 200, 206) at the bottom. All four appearance
            // values are set for each panel, so this fully replaces an earlier theme on those
            // panels, though heading label colours are left as they were.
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

            panelControl18.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            panelControl18.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            panelControl18.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl18.Appearance.Options.UseBackColor = true;
        }

        // from frmSelfEmployedIncome2014
        public void ChangeThemeOffice2007Blue()
        {
            // Same panel list as ChangeThemeOffice2007Black, with (224, 237, 255) at the top and
            // (178, 212, 255) at the bottom. The this. prefix names the same fields that the other
            // theme methods use without it.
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
            // The same panels again, in a different order, with (244, 247, 247) over (221, 226,
            // 233). Because each panel is set on its own, the order has no effect on the result.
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
            // Here the lower-valued colour (154, 170, 212) is BackColor, so the vertical gradient
            // runs from the darker shade at the top to (251, 252, 253) at the bottom. That is the
            // reverse of the other theme methods.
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
            panelControl18.Appearance.BackColor = System.Drawing.Color.FromArgb(154, 170, 212);
            panelControl18.Appearance.BackColor2 = System.Drawing.Color.FromArgb(251, 252, 253);
            panelControl18.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl18.Appearance.Options.UseBackColor = true;
        }

        // from frmSelfEmployedIncome2014
        private void CheckStatus1()//Trade Description
        {
            // Text of one character or less after trimming counts as empty. A single letter leaves
            // pic1 hidden, and two or more characters show it. The trade description has no
            // prior-year tick.
            if (medit_tradedes.Text.Trim().Length > 1)
            { pic1.Visible = true; }
            else
            { pic1.Visible = false; }
        }

        // from frmSelfEmployedIncome2014
        private void CheckStatus10()//Balance Sheet
        {
            // Any one of the fourteen current-year balance sheet boxes above zero shows pic10. A
            // box whose value comes back as zero or below does not count, so a negative figure
            // alone leaves the tick hidden.
            if (SetDoubleValue(txt_capitalintroduced_cy.Text.Trim()) > 0 || SetDoubleValue(txt_drawings_cy.Text.Trim()) > 0 || SetDoubleValue(txt_closingbalance_cy.Text.Trim()) > 0 || SetDoubleValue(txt_closingbalanceneg_cy.Text.Trim()) > 0 || SetDoubleValue(txt_stock_cy.Text.Trim()) > 0 
                        || SetDoubleValue(txt_debtors_cy.Text.Trim()) > 0 || SetDoubleValue(txt_bankdebit_cy.Text.Trim()) > 0 ||  SetDoubleValue(txt_bankcredit_cy.Text.Trim()) > 0 || SetDoubleValue(txt_clientaccbalancedebit_cy.Text.Trim()) > 0 || SetDoubleValue(txt_clientaccbalancecredit_cy.Text.Trim()) > 0 
                        || SetDoubleValue(txt_creditorsaccruals_cy.Text.Trim()) > 0||SetDoubleValue(txt_taxcreditors_cy.Text.Trim()) > 0 ||SetDoubleValue(txt_assets_cy.Text.Trim()) > 0 ||SetDoubleValue(txt_assetsneg_cy.Text.Trim()) > 0)
            {
                // Showing the current-year tick hides pic110. After CheckStatus10 and
                // CheckStatus110 run in that order, at most one tick of the pair is visible.
                pic10.Visible = true;
                pic110.Visible = false;
            }
            else
            { pic10.Visible = false; }
        }

        // from frmSelfEmployedIncome2014
        private void CheckStatus110()//Balance Sheet
        {
            // The test runs only while pic10 is hidden, so CheckStatus10 must run first in the
            // same pass or this reads a stale Visible value.
            if (pic10.Visible == false)
            {
                // There is no else branch. When no last-year box is above zero, pic110 keeps
                // whatever state it had, and only CheckStatusFalse or a passing CheckStatus10
                // turns it off.
                if (SetDoubleValue(txt_capitalintroduced_ly.Text.Trim()) > 0 || SetDoubleValue(txt_drawings_ly.Text.Trim()) > 0 || SetDoubleValue(txt_closingbalance_ly.Text.Trim()) > 0 || SetDoubleValue(txt_closingbalanceneg_ly.Text.Trim()) > 0 || SetDoubleValue(txt_stock_ly.Text.Trim()) > 0
                        || SetDoubleValue(txt_debtors_ly.Text.Trim()) > 0 || SetDoubleValue(txt_bankdebit_ly.Text.Trim()) > 0 || SetDoubleValue(txt_bankcredit_ly.Text.Trim()) > 0 || SetDoubleValue(txt_clientaccbalancedebit_ly.Text.Trim()) > 0 || SetDoubleValue(txt_clientaccbalancecredit_ly.Text.Trim()) > 0
                        || SetDoubleValue(txt_creditorsaccruals_ly.Text.Trim()) > 0 || SetDoubleValue(txt_taxcreditors_ly.Text.Trim()) > 0 || SetDoubleValue(txt_assets_ly.Text.Trim()) > 0 || SetDoubleValue(txt_assetsneg_ly.Text.Trim()) > 0)
                {
                    // The prior-year tick is moved onto the current tick's position, so both ticks
                    // share one spot and the prior-year one fills it only when the current one is
                    // absent.
                    pic110.Visible = true;
                    pic110.Top = pic10.Top;
                    pic110.Left = pic10.Left;
                }

            }
        }

        // from frmSelfEmployedIncome2014
        private void CheckStatus12()//Adjusted Results
        {
           // Profit and loss per accounts are the two boxes tested. A loss of 400 with profit 0
           // still shows pic12, because the loss is stored as a positive number.
           if(SetDoubleValue(txt_profit_cy.Text.Trim()) > 0 ||SetDoubleValue(txt_loss_cy.Text.Trim()) > 0)
            {
                // Showing the current tick hides pic122, which sits at the same position once
                // CheckStatus122 has moved it there.
                pic12.Visible = true;
                pic122.Visible = false;
            }
            else
            {
                pic12.Visible = false;
            }
        }

        // from frmSelfEmployedIncome2014
        private void CheckStatus122()//Adjusted Results
        {
            // Runs only while pic12 is hidden, and has no else branch, so a failed test leaves
            // pic122 as it was.
            if (pic12.Visible == false)
            {
                if (SetDoubleValue(txt_profit_ly.Text.Trim()) > 0 || SetDoubleValue(txt_loss_ly.Text.Trim()) > 0)
                {
                    pic122.Visible = true;
                    pic122.Top = pic12.Top;
                    pic122.Left = pic12.Left;
                }

            }
        }

        // from frmSelfEmployedIncome2014
        private void CheckStatus13()//Other Details
        {
            // Five boxes are tested: the three add-back amounts and the gain and loss on sale of
            // assets. Any one of them above zero shows pic13.
            if (SetDoubleValue(txt_motorexpenseless250_cy.Text.Trim()) > 0 || SetDoubleValue(txt_donation_cy.Text.Trim()) > 0 || SetDoubleValue(txt_lightheatphoneless250_cy.Text.Trim()) > 0 || SetDoubleValue(txt_gainssaleassets_cy.Text.Trim()) > 0 ||SetDoubleValue(txt_losssaleassets_cy.Text.Trim()) > 0)
            {
                pic13.Visible = true;
                pic133.Visible = false;
            }
            else
            {
                pic13.Visible = false;
            }
        }

        // from frmSelfEmployedIncome2014
        private void CheckStatus133()//Other Details
        {
            // Same five boxes in their _ly form. The test is skipped while pic13 is showing.
            if (pic13.Visible == false)
            {
                if (SetDoubleValue(txt_motorexpenseless250_ly.Text.Trim()) > 0 || SetDoubleValue(txt_donation_ly.Text.Trim()) > 0 || SetDoubleValue(txt_lightheatphoneless250_ly.Text.Trim()) > 0 || SetDoubleValue(txt_gainssaleassets_ly.Text.Trim()) > 0 || SetDoubleValue(txt_losssaleassets_ly.Text.Trim()) > 0)
                {
                    pic133.Visible = true;
                    pic133.Top = pic13.Top;
                    pic133.Left = pic13.Left;
                }

            }
        }

        // from frmSelfEmployedIncome2014
        private void CheckStatus14()//Notes, Clarification
        {
            // Same two-character rule as CheckStatus1, applied to the additional notes text. There
            // is no prior-year tick for notes.
            if (medit_additionalnotetext.Text.Trim().Length > 1)
                
            { pic14.Visible = true; }
            else
            { pic14.Visible = false; }
        }

        // from frmSelfEmployedIncome2014
        /// <summary>
        /// Losses brought forward tick, shown when any of the three current-year amounts is above
        /// zero.
        /// </summary>
        private void CheckStatus15()//Losses Brought Forward
        {
            if (SetDoubleValue(txt_addunused_cy.Text.Trim()) > 0||SetDoubleValue(txt_totalloss_cy.Text.Trim()) > 0 ||SetDoubleValue(txt_currentloss_cy.Text.Trim()) > 0)
            {
                // pic150 is hidden here so that a last-year tick from an earlier pass does not
                // remain at the shared position under this one.
                pic15.Visible = true;
                pic150.Visible = false;
            }
            else
            {
                pic15.Visible = false;
            }
        }

        // from frmSelfEmployedIncome2014
        private void CheckStatus150()//Losses Brought Forward
        {
            if (pic15.Visible == false)
            {
                // Tests the _ly versions of the same three loss boxes. There is no else branch, so
                // a failing test leaves pic150 unchanged.
                if (SetDoubleValue(txt_addunused_ly.Text.Trim()) > 0 || SetDoubleValue(txt_totalloss_ly.Text.Trim()) > 0 || SetDoubleValue(txt_currentloss_ly.Text.Trim()) > 0)
                {
                    pic150.Visible = true;
                    pic150.Top = pic15.Top;
                    pic150.Left = pic15.Left;
                }

            }
        }

        // from frmSelfEmployedIncome2014
        /// <summary>
        /// Current-year tick for the self-only losses section. It follows the same above-zero rule.
        /// </summary>
        private void CheckStatus16()//PT Losses - Self Only
        {
            if (SetDoubleValue(txt_taxcredloss_cy.Text.Trim()) > 0 || SetDoubleValue(txt_taxpayloss_cy.Text.Trim()) > 0|| SetDoubleValue(txt_priorloss_cy.Text.Trim()) > 0)
            {
                // pic160 is hidden because it would sit in the same spot once CheckStatus160 has
                // moved it.
                pic16.Visible = true;
                pic160.Visible = false;
            }
            else
            {
                pic16.Visible = false;
            }
        }

        // from frmSelfEmployedIncome2014
        private void CheckStatus160()//PT Losses - Self Only
        {
            if (pic16.Visible == false)
            {
                // Only runs while pic16 is hidden, and only ever turns pic160 on. CheckStatusFalse
                // or a passing CheckStatus16 turns it off.
                if (SetDoubleValue(txt_taxcredloss_ly.Text.Trim()) > 0 || SetDoubleValue(txt_taxpayloss_ly.Text.Trim()) > 0 || SetDoubleValue(txt_priorloss_ly.Text.Trim()) > 0)
                {
                    pic160.Visible = true;
                    pic160.Top = pic16.Top;
                    pic160.Left = pic16.Left;
                }
            }
        }

        // from frmSelfEmployedIncome2012
        private void CheckStatus18()
        {
            // After CheckStatusFalse hides pic18, it shows again only when this method runs, as it
            // does from the first constructor and from CallCheckStatus.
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
            // The early return stops the hide statement below from running once the tick has been
            // shown. The result is the same as the if/else form used by the other checks.
            if (SetDoubleValue(txt_amountofprsipaid_cy.Text.Trim()) > 0) {
                pic19.Visible = true;
                pic190.Visible = false;
                return;
            }
            this.pic19.Visible = false;
		}

        // from frmSelfEmployedIncome2020
        private void CheckStatus190() {
            // The hidden-current test and the amount test are combined into one condition. The
            // effect matches the nested ifs of the other prior-year checks: pic190 can be turned
            // on here but never off.
            if (this.pic19.Visible == false && SetDoubleValue(this.txt_amountofprsipaid_ly.Text.Trim()) > 0) {
                this.pic190.Visible = true;
                this.pic190.Top = this.pic19.Top;
                this.pic190.Left = this.pic19.Left;
            }
        }

        // from frmSelfEmployedIncome2014
        private void CheckStatus2()//Profit Loss in Basis Year
        {
            
            // Five boxes are tested: txt_adjustednetprofit_cy, txt_adjustednetloss_cy,
            // txt_profityear_cy, txt_balcharges_cy and txt_unusedcap_cy. Any one above zero shows
            // pic2 and hides pic22.
            if(SetDoubleValue(txt_adjustednetprofit_cy.Text.Trim()) >0 || SetDoubleValue(txt_adjustednetloss_cy.Text.Trim())>0 || SetDoubleValue(txt_profityear_cy.Text.Trim())>0 || SetDoubleValue(txt_balcharges_cy.Text.Trim())>0 ||SetDoubleValue(txt_unusedcap_cy.Text.Trim())>0)
            {
                pic2.Visible = true;
                pic22.Visible = false;
            }
            
            else
            { pic2.Visible = false; }

            
            
        }

        // from frmSelfEmployedIncome2014
        /// <summary>
        /// Last-year partner of CheckStatus2, using the _ly fields.
        /// </summary>
        private void CheckStatus22()//Profit Loss in Basis Year
        {
            if (pic2.Visible == false)
            {
                if (SetDoubleValue(txt_adjustednetprofit_ly.Text.Trim()) > 0 || SetDoubleValue(txt_adjustednetloss_ly.Text.Trim()) > 0 || SetDoubleValue(txt_profityear_ly.Text.Trim()) > 0 || SetDoubleValue(txt_balcharges_ly.Text.Trim()) > 0 || SetDoubleValue(txt_unusedcap_ly.Text.Trim()) > 0)
                {
                    // pic22 is placed where pic2 would be, so the section has one tick position
                    // whichever year has data.
                    pic22.Visible = true;
                    pic22.Top = pic2.Top;
                    pic22.Left = pic2.Left;
                }

            }
        }

        // from frmSelfEmployedIncome2014
        private void CheckStatus3()//Capital Allowance
        {
           // The four allowance amounts are tested first. If none is above zero, a ticked
           // chk_propertyincentive still shows pic3. Both branches do the same thing, so the rule
           // is simply the amounts or the check box.
           if(SetDoubleValue(txt_industrial_cy.Text.Trim()) > 0 || SetDoubleValue(txt_farmnitrates_cy.Text.Trim()) > 0 || SetDoubleValue(txt_other_cy.Text.Trim()) > 0 || SetDoubleValue(txt_machinery_cy.Text.Trim()) > 0)
            {
                pic3.Visible = true;
                pic33.Visible = false;
            }
           else if(chk_propertyincentive.Checked)
           {
               pic3.Visible = true;
               pic33.Visible = false;
           }
            else
            { pic3.Visible = false; }
        }

        // from frmSelfEmployedIncome2014
        private void CheckStatus33()//Capital Allowance
        {
            if (pic3.Visible == false)
            {
                // The last-year test looks only at the four _ly amounts; chk_propertyincentive is
                // not part of it. With the box ticked and every current amount 0, pic3 shows and
                // this test is skipped.
                if (SetDoubleValue(txt_industrial_ly.Text.Trim()) > 0 || SetDoubleValue(txt_farmnitrates_ly.Text.Trim()) > 0 || SetDoubleValue(txt_other_ly.Text.Trim()) > 0 || SetDoubleValue(txt_machinery_ly.Text.Trim()) > 0 )
                {
                    pic33.Visible = true;
                    pic33.Top = pic3.Top;
                    pic33.Left = pic3.Left;
                }
            }
        }

        // from frmSelfEmployedIncome2014
        private void CheckStatus4()//Basis Period
        {
            // There is no prior-year tick here. Assessed or adjusted profits above zero, or either
            // check box ticked, shows pic4. For example, both amounts 0 with cessation ticked
            // still shows it.
            if(SetDoubleValue(txt_profitsassessed.Text.Trim()) > 0 || SetDoubleValue(txt_adjustedprofits.Text.Trim()) > 0)
            {
                pic4.Visible = true;
            }
            else if(chk_havechangedperiod.Checked || chk_cessationoftrade.Checked )
            {
                pic4.Visible = true;
            }
            else
            {
                pic4.Visible = false;
            }
        }

        // from frmSelfEmployedIncome2014
        private void CheckStatus5()//Partnership Share of Profit    
        {
            // Only the PSWT amount decides this tick. Any value above zero shows pic5 and hides
            // its prior-year partner.
            if (SetDoubleValue(txt_pswt_cy.Text.Trim()) > 0 )
            {
                pic5.Visible = true;
                pic55.Visible = false;
            }
            else
            { pic5.Visible = false;}
        }

        // from frmSelfEmployedIncome2014
        /// <summary>
        /// Last-year partner of CheckStatus5. It only runs its test when pic5 is hidden.
        /// </summary>
        private void CheckStatus55()//Partnership Share of Profit    
        {
            if (pic5.Visible == false)
            {
                // Tests txt_pswt_ly. A last-year amount shows pic55 at pic5's position only when
                // the current-year tick is hidden.
                if (SetDoubleValue(txt_pswt_ly.Text.Trim()) > 0)
                {
                    pic55.Visible = true;
                    pic55.Top = pic5.Top;
                    pic55.Left = pic5.Left;
                }

            }
        }

        // from frmSelfEmployedIncome2014
        private void CheckStatus6()//Accounts From - To
        {
            // pic6 is hidden first, so each exit point below only needs to show it.
            pic6.Visible = false;
            // Any text at all in either date box is enough to show the tick. The dates themselves
            // are not checked here.
            if(dt_accountsfrom.Text.Trim().Length > 0 || dt_accountsto.Text.Trim().Length > 0)
            {
                pic6.Visible = true;
                return;
            }
            // Trailing zeros are stripped from the accounts year and the partnership number before
            // the length test, so text made only of zeros counts as empty. For example, "0"
            // becomes "" and leaves the tick hidden, while "10" becomes "1" and shows it.
            string strAcc = cmb_accountsyear.Text.Trim();
            string strPart = txt_partnershipppsn.Text.Trim();
            strAcc = strAcc.TrimEnd('0');
            strPart = strPart.TrimEnd('0');
            if(strAcc.Length > 0 || strPart.Length > 0)
            {
                pic6.Visible = true;
            }
        }

        // from frmSelfEmployedIncome2014
        private void CheckStatus7()//Gross Trading Income
        {
            // Sales, government receipts and other income are tested. Any one of them above zero
            // shows pic7.
            if(SetDoubleValue(txt_sales_cy.Text.Trim()) > 0||SetDoubleValue(txt_govnreceipts_cy.Text.Trim())>0 || SetDoubleValue(txt_otherincome_cy.Text.Trim())>0)
            {
                pic7.Visible = true;
                pic77.Visible = false;
            }
            else
            { pic7.Visible = false; }
        }

        // from frmSelfEmployedIncome2014
        private void CheckStatus77()//Gross Trading Income
        {
            // Runs the same three tests on the _ly boxes, and only while pic7 is hidden.
            if (pic7.Visible == false)
            {
                if (SetDoubleValue(txt_sales_ly.Text.Trim()) > 0 || SetDoubleValue(txt_govnreceipts_ly.Text.Trim()) > 0 || SetDoubleValue(txt_otherincome_ly.Text.Trim()) > 0)
                {
                    pic77.Visible = true;
                    pic77.Top = pic7.Top;
                    pic77.Left = pic7.Left;
                }

            }
        }

        // from frmSelfEmployedIncome2014
        private void CheckStatus8()//Sales Less Purchase Income
        {
            // Purchases and gross trading profit are tested. Either one above zero shows pic8.
            if(SetDoubleValue(txt_purchases_cy.Text.Trim()) > 0||SetDoubleValue(txt_tradeprofit_cy.Text.Trim()) > 0)
            {
                pic8.Visible = true;
                pic88.Visible = false;
            }
            else
            { pic8.Visible = false; }
        }

        // from frmSelfEmployedIncome2014
        private void CheckStatus88()//Sales Less Purchase Income
        {
            // The last-year purchases and trading profit are tested only while pic8 is hidden. A
            // pass moves pic88 onto pic8's position.
            if (pic8.Visible == false)
            {
                if (SetDoubleValue(txt_purchases_ly.Text.Trim()) > 0 || SetDoubleValue(txt_tradeprofit_ly.Text.Trim()) > 0)
                {
                    pic88.Visible = true;
                    pic88.Top = pic8.Top;
                    pic88.Left = pic8.Left;
                }

            }
        }

        // from frmSelfEmployedIncome2014
        private void CheckStatus9()//Expense Breakdown
        {
            // Nine expense boxes are tested, including both the positive and the negative
            // provision box. Any one of them above zero shows pic9.
            if (SetDoubleValue(txt_staffcosts_cy.Text.Trim()) > 0 || SetDoubleValue(txt_subcontractors_cy.Text.Trim()) > 0 || SetDoubleValue(txt_consproffees_cy.Text.Trim()) > 0 || SetDoubleValue(txt_motortravelsubsist_cy.Text.Trim()) > 0 || SetDoubleValue(txt_repairsrenewals_cy.Text.Trim()) > 0 || SetDoubleValue(txt_depreciation_cy.Text.Trim()) > 0
                        || SetDoubleValue(txt_provisionbaddebts_cy.Text.Trim()) > 0 || SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.Trim()) > 0 || SetDoubleValue(txt_expensesother_cy.Text.Trim()) > 0)
            {
                pic9.Visible = true;
                pic99.Visible = false;
            }
            else
            { pic9.Visible = false; }
        }

        // from frmSelfEmployedIncome2014
        private void CheckStatus99()//Expense Breakdown
        {
            if (pic9.Visible == false)
            {
                // Same nine boxes in _ly form. There is no else branch, so pic99 stays as it was
                // when nothing passes.
                if (SetDoubleValue(txt_staffcosts_ly.Text.Trim()) > 0 || SetDoubleValue(txt_subcontractors_ly.Text.Trim()) > 0 || SetDoubleValue(txt_consproffees_ly.Text.Trim()) > 0 || SetDoubleValue(txt_motortravelsubsist_ly.Text.Trim()) > 0 || SetDoubleValue(txt_repairsrenewals_ly.Text.Trim()) > 0 || SetDoubleValue(txt_depreciation_ly.Text.Trim()) > 0
                        || SetDoubleValue(txt_provisionbaddebts_ly.Text.Trim()) > 0 || SetDoubleValue(txt_provisionbaddebtsneg_ly.Text.Trim()) > 0 || SetDoubleValue(txt_expensesother_ly.Text.Trim()) > 0)
                {
                    pic99.Visible = true;
                    pic99.Top = pic9.Top;
                    pic99.Left = pic9.Left;
                }

            }
        }

        // from frmSelfEmployedIncome2014
        /// <summary>
        /// Re-evaluates the ticks after the trade changes, with each current-year check just before
        /// its last-year partner. CheckStatus18 is not called here, unlike in the constructor.
        /// </summary>
        public void CheckStatusAsTrade()
        {
            // Each current-year check runs just before its partner, as in the constructor, because
            // the partner reads the current tick's visibility.
            CheckStatus1();//Trade Description
            CheckStatus2();//Profit/Loss Adjustments
            CheckStatus22();//Profit/Loss Adjustments
            CheckStatus3();//Capital Allowance
            CheckStatus33();//Capital Allowance
            CheckStatus4();//Basis Period
            CheckStatus5();//Partnership Share of Profit    
            CheckStatus55();//Partnership Share of Profit    
            CheckStatus6();//Accounts From - To
            CheckStatus7();//Gross Trading Income
            CheckStatus77();//Gross Trading Income
            CheckStatus8();//Sales Less Purchase Income
            CheckStatus88();//Sales Less Purchase Income
            CheckStatus9();//Expense Breakdown
            CheckStatus99();//Expense Breakdown
            CheckStatus10();//Balance Sheet
            CheckStatus110();//Balance Sheet
            CheckStatus12();//Adjusted Results
            CheckStatus122();//Adjusted Results
            CheckStatus13();//Other Details
            CheckStatus133();//Other Details
            CheckStatus14();//Notes, Clarification
            CheckStatus15();//Losses Brought Forward
            CheckStatus150();//Losses Brought Forward
            CheckStatus16();//PT Losses - Self Only
            CheckStatus160();//PT Losses - Self Only
            // pic19 is decided again by CheckStatus19 on each run. pic190 is only ever turned on
            // by CheckStatus190, so it goes off only when CheckStatus19 finds a current PRSI
            // amount and hides it.
            CheckStatus19();
            CheckStatus190();
          

        }

        // from frmSelfEmployedIncome2014
        /// <summary>
        /// Hides every section tick this method lists in one go. pic19 and pic190 are not reset
        /// here.
        /// </summary>
        public void CheckStatusFalse()
        {
            // Runs before CheckStatusAsTrade on a trade change. The prior-year checks only ever
            // turn their ticks on, so they need to start from hidden.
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
            pic15.Visible = false;//Losses Brought Forward
            pic150.Visible = false;
            pic16.Visible = false;//PT Losses - Self Only
            pic160.Visible = false;
            pic18.Visible = false;
        }

        // from frmSelfEmployedIncome2009
        /// <summary>
        /// Recolours this form's panels, and for some skins its heading labels, to go with the
        /// chosen skin. Only twenty skin names have a branch here; a new skin name needs its own
        /// case and ChangeTheme method, or the form stays as it was.
        /// </summary>
        private void CheckTheme()
        {
            // The skin name is compared with exact, case-sensitive strings. A name that differs
            // only in spacing or case finds no case, and then no panel or label colour changes.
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

        // from frmSelfEmployedIncome2016
        /// <summary>
        /// Empties every field that ExtractAccountsFromViz can fill, including both the positive
        /// and the negative field of each signed pair.
        /// </summary>
        private void ClearAccounts()
        {
            // Runs only after an import file has parsed, just before its figures are written, so a
            // figure missing from the new file leaves its box empty rather than holding an older
            // value. Setting Text raises each box's TextChanged event, and the handlers wired to
            // it, such as the profit and loss handlers, set boolChange.
            txt_sales_cy.Text = "";

            txt_govnreceipts_cy.Text = "";
            txt_otherincome_cy.Text = "";
            txt_purchases_cy.Text = "";

            txt_tradeprofit_cy.Text = "";
            txt_staffcosts_cy.Text = "";
            txt_subcontractors_cy.Text = "";

            txt_consproffees_cy.Text = "";
            txt_motortravelsubsist_cy.Text = "";
            txt_repairsrenewals_cy.Text = "";

            txt_depreciation_cy.Text = "";
            txt_provisionbaddebts_cy.Text = "";
            txt_provisionbaddebtsneg_cy.Text = "";

            txt_expensesother_cy.Text = "";
            txt_capitalintroduced_cy.Text = "";
            txt_drawings_cy.Text = "";

            txt_closingbalance_cy.Text = "";
            txt_closingbalanceneg_cy.Text = "";
            txt_stock_cy.Text = "";

            txt_debtors_cy.Text = "";
            txt_bankdebit_cy.Text = "";
            txt_bankcredit_cy.Text = "";

            txt_clientaccbalancedebit_cy.Text = "";
            txt_clientaccbalancecredit_cy.Text = "";
            txt_creditorsaccruals_cy.Text = "";

            txt_taxcreditors_cy.Text = "";
            txt_assets_cy.Text = "";
            txt_assetsneg_cy.Text = "";

            // The adjusted net profit and loss boxes are not cleared here. The import methods set
            // them after filling these boxes.
            txt_profit_cy.Text = "";
            txt_loss_cy.Text = "";
            txt_motorexpenseless250_cy.Text = "";

            txt_donation_cy.Text = "";
            txt_lightheatphoneless250_cy.Text = "";
            txt_gainssaleassets_cy.Text = "";
            txt_losssaleassets_cy.Text = "";
        }

        // from frmSelfEmployedIncome2014
        /// <summary>
        /// Deletes the stored adjusted-profit schedule for this trade, zeroes the three add-backs,
        /// and resets the adjusted figures to the unadjusted profit or loss.
        /// </summary>
        private void ClearSchedule_Click(object sender, EventArgs e)
        {
            // When the user does not confirm the delete, only the popup closes and no figure
            // changes.
            if (RelateMessage.MsgDelete())
            {

                // The schedule row is chosen by client, tax year and intTradeNo, so intTradeNo
                // must be the trade on screen when this runs.
                RelateFunctions.DeleteAdjustedProfitSchedule(BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo);
                popupClearSchedule.Hide();

                // The three add-back boxes are zeroed because SaveDataSdjustedTotal stores these
                // three amounts in the PTaxAdjustedProfitsSchedule row that was just deleted.
                txt_motorexpenseless250_cy.EditValue = SetDoubleValue(0);
                txt_donation_cy.EditValue = SetDoubleValue(0);
                txt_lightheatphoneless250_cy.EditValue = SetDoubleValue(0);


                double dblprofit = SetDoubleValue(txt_profit_cy.EditValue);
                double dblLoss = SetDoubleValue(txt_loss_cy.EditValue);


                // Loss is applied first and profit second, so when both boxes are non-zero the
                // profit branch wins. For example, profit 800 and loss 300 give adjusted profit
                // 800 and adjusted loss 0. When both are zero the adjusted boxes keep their
                // values.
                if (dblLoss != 0)
                {
                    txt_adjustednetloss_cy.EditValue = SetDoubleValue(dblLoss);
                    txt_adjustednetprofit_cy.EditValue = SetDoubleValue(0);

                }
                if (dblprofit != 0)
                {
                    txt_adjustednetloss_cy.EditValue = SetDoubleValue(0);
                    txt_adjustednetprofit_cy.EditValue = SetDoubleValue(dblprofit);

                }


                // The change flag is raised and SaveData is then called with the zeroed add-backs
                // and reset adjusted figures in the boxes.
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
            // The constructor calls this for submitted, assessment-received or checked-out
            // returns. Every current-year page panel is disabled, so its boxes cannot be edited.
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

            // Besides the page panels, these individual panels, labels and the property incentive
            // box are disabled one at a time.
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

            // The Click handler is detached as well as the button disabled, so ClearSchedule_Click
            // cannot run even if the button is enabled later. Removing a handler that is not
            // attached has no effect in .NET.
            ClearSchedule.Enabled = false;
            ClearSchedule.Click -= new EventHandler(ClearSchedule_Click);
        }

        // from frmSelfEmployedIncome
        private void DisabledLastyearDetails()
        {
            // Hides the same ten panels that EnabledLastyearDetails shows. The grid click handlers
            // call this for trades above 8, so the two lists must match, or a panel hidden for one
            // trade stays hidden on another.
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
            // Shows the ten panels again. The grid handlers call this for trades 1 to 8, and the
            // first constructor calls it when BriteRel.LastYearDetails is set.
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

        // from frmSelfEmployedIncome2014
        /// <summary>
        /// Fills the current-year boxes from the accounts-production balances for this client and
        /// trade. Credit balances come back negative and are negated for display. Each code is read
        /// from the first matching row; if the code is absent, the value stays 0.
        /// </summary>
        private void ExtractAccounts()
        {
            // If no accounts year is found, this stays 0 and the method ends with the date
            // mismatch message, but only after the user has answered the confirmation prompt.
            int AccountsYearID = 0;

            // With more than one RAP accounts set for the client, the year of the Date From box
            // picks which set to use, so a date must be entered first. With one set or none, 0 is
            // passed as the year.
            if (intNoofRAPAccounts > 1)
            {
                // Convert.ToDateTime(null) returns DateTime.MinValue, so this compares against the
                // value of a date box with no date in it.
                if (dt_accountsfrom.DateTime != Convert.ToDateTime(null))
                {
                    AccountsYearID = RelateFunctions.RAPAccountsYearID(BriteRel.ClientID, dt_accountsfrom.DateTime.Year);
                }
                else
                {
                    RelateMessage.MsgInformation("Enter Date From");
                    dt_accountsfrom.Focus();
                    return;
                }
            }
            else
            {
                AccountsYearID = RelateFunctions.RAPAccountsYearID(BriteRel.ClientID, 0);
            }

            // When extract data already exists for this trade, the prompt shows the stored last
            // run time if there is one, so the user knows that answering yes overwrites it.
            if (RelateFunctions.IsDataExistonExtractAccountsForImport(BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo))
            {

                clsPTaxSelfEmployedIncome objRapIncomeAssessment = new clsPTaxSelfEmployedIncome();
                objRapIncomeAssessment.InitDatabaseField();
                string strlastruntime = objSelfEmployedIncomeDBL.GetExtractAccountsStatus(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);

                if (strlastruntime.Trim().Length > 0)
                {
                    if (RelateMessage.MsgConfirmation("Extracts Last Run on " + strlastruntime + ".\nDo you wish to overwrite existing information?") == DialogResult.No)
                        return;
                }
                else
                {
                    if (RelateMessage.MsgConfirmation("Do you wish to retrieve data from Accounts Production?") == DialogResult.No)
                        return;
                }
            }
            else
            {
                if (RelateMessage.MsgConfirmation("Do you wish to retrieve data from Accounts Production?") == DialogResult.No)
                    return;
            }

            if (AccountsYearID > 0)
            {
                DataTable dt_AccountsData = null;
                DataTable dt_NonDeductable = null;
                DataSet dssRAPExtractionTable = null;

                // Any exception while fetching the balances is swallowed. dt_AccountsData then
                // stays null and the method ends at the check below without a message.
                try
                {
                    dssRAPExtractionTable = RelateFunctions.UpdateNominalCodeBalanceForSubCode(BriteRel.ClientID, AccountsYearID);
                    dt_NonDeductable = RelateFunctions.GetDisallowedforTax(BriteRel.ClientID, AccountsYearID);
                    // At least two tables must come back, and the first holds the code balances.
                    // With fewer tables the method returns without a message.
                    if (dssRAPExtractionTable.Tables.Count > 1)
                    {
                        dt_AccountsData = dssRAPExtractionTable.Tables[0];
                        DataTable dt_checksoft = dssRAPExtractionTable.Tables[1];
                    }
                    else
                    {
                        return;
                    }
                }
                catch
                {
                }

                if (dt_AccountsData == null)
                    return;

                // Every balance is read the same way: rows are selected by Code, the first row's
                // Balance is converted, and 0 is kept when no row matches.
                DataRow[] dr = dt_AccountsData.Select("Code='TurnTaxRoI'");
                double dblTurnTaxRoI = 0;

                if (dr.Length >= 1)
                    dblTurnTaxRoI = Convert.ToDouble(dr[0]["Balance"].ToString());


                String strEntityDescription = "";
                int intEntityId = 0;

                // The entity type comes from the client record. If either lookup throws, the
                // description stays empty and the non-farmer codes are used.
                try
                {
                    intEntityId = RelateFunctions.GetIntFieldValue("Client", "RAPEntityTypeID", " where id=" + BriteRel.ClientID.ToString());
                    strEntityDescription = RelateFunctions.GetStringFieldValue("RAPMaster", "Description", " where id=" + intEntityId.ToString());
                }
                catch
                { }

                // Farmer clients use their own codes for grants, sales, legal fees and motor
                // costs. ToUpper makes the test ignore letter case in the stored description.
                if (strEntityDescription.ToUpper() == "FARMER")
                {
                    dr = dt_AccountsData.Select("Code='GovGrantsSubs'");
                }
                else
                {
                    dr = dt_AccountsData.Select("Code='GovGrants'");
                }

                double dblGovGrants = 0;

                if (dr.Length >= 1)
                    dblGovGrants = Convert.ToDouble(dr[0]["Balance"].ToString());

                if (strEntityDescription.ToUpper() == "FARMER")
                {
                    dr = dt_AccountsData.Select("Code='SalesPT'");

                }
                else
                {
                    dr = dt_AccountsData.Select("Code='Sales'");
                }

                double dblSales = 0;

                if (dr.Length >= 1)
                    dblSales = Convert.ToDouble(dr[0]["Balance"].ToString());


                dr = dt_AccountsData.Select("Code='OthIncProf'");

                double dblOthIncProf = 0;

                if (dr.Length >= 1)
                    dblOthIncProf = Convert.ToDouble(dr[0]["Balance"].ToString());


                dr = dt_AccountsData.Select("Code='OthInc'");

                double dblOthInc = 0;

                if (dr.Length >= 1)
                    dblOthInc = Convert.ToDouble(dr[0]["Balance"].ToString());

                // The two other-income codes are added into one figure. For example, -300 and -200
                // give -500, which shows as 500 once the sign is flipped for display.
                dblOthIncProf = dblOthIncProf + dblOthInc;

                dr = dt_AccountsData.Select("Code='Purchases'");

                double dblPurchases = 0;

                if (dr.Length >= 1)
                    dblPurchases = Convert.ToDouble(dr[0]["Balance"].ToString());


                dr = dt_AccountsData.Select("Code='GP'");

                double dblGP = 0;

                if (dr.Length >= 1)
                    dblGP = Convert.ToDouble(dr[0]["Balance"].ToString());


                dr = dt_AccountsData.Select("Code='EmpeeWagesSalsTaxRoI'");

                double dblEmpeeWagesSalsTaxRoI = 0;

                if (dr.Length >= 1)
                    dblEmpeeWagesSalsTaxRoI = Convert.ToDouble(dr[0]["Balance"].ToString());

                dr = dt_AccountsData.Select("Code='SubConCost'");

                double dblSubConCost = 0;

                if (dr.Length >= 1)
                    dblSubConCost = Convert.ToDouble(dr[0]["Balance"].ToString());

                if (strEntityDescription.ToUpper() == "FARMER")
                {
                    dr = dt_AccountsData.Select("Code='LegProfPT'");
                }
                else
                {
                    dr = dt_AccountsData.Select("Code='LegProf'");
                }

                double dblLegProf = 0;

                if (dr.Length >= 1)
                    dblLegProf = Convert.ToDouble(dr[0]["Balance"].ToString());

                if (strEntityDescription.ToUpper() == "FARMER")
                {
                    dr = dt_AccountsData.Select("Code='MotorTaxRoIPT'");
                }
                else
                {
                    dr = dt_AccountsData.Select("Code='MotorTaxRoI'");
                }

                double dblMotorTaxRoI = 0;

                if (dr.Length >= 1)
                    dblMotorTaxRoI = Convert.ToDouble(dr[0]["Balance"].ToString());

                dr = dt_AccountsData.Select("Code='RepairsTaxRoI'");

                double dblRepairsTaxRoI = 0;

                if (dr.Length >= 1)
                    dblRepairsTaxRoI = Convert.ToDouble(dr[0]["Balance"].ToString());

                dr = dt_AccountsData.Select("Code='DepnTaxRoI'");

                double dblDepnTaxRoI = 0;

                if (dr.Length >= 1)
                    dblDepnTaxRoI = Convert.ToDouble(dr[0]["Balance"].ToString());

                dr = dt_AccountsData.Select("Code='BadDebts'");

                double dblBadDebts = 0;

                if (dr.Length >= 1)
                    dblBadDebts = Convert.ToDouble(dr[0]["Balance"].ToString());

                dr = dt_AccountsData.Select("Code='OthExpTaxRoI'");

                double dblOthExpTaxRoI = 0;

                if (dr.Length >= 1)
                    dblOthExpTaxRoI = Convert.ToDouble(dr[0]["Balance"].ToString());

                // This motor figure is the value that fills the motor, travel and subsistence box
                // below.
                double dbltradeprofitcy = dblMotorTaxRoI;

                dr = dt_AccountsData.Select("Code='CapAccFndsIntr'");

                double dblCapAccFndsIntr = 0;

                if (dr.Length >= 1)
                    dblCapAccFndsIntr = Convert.ToDouble(dr[0]["Balance"].ToString());

                dr = dt_AccountsData.Select("Code='CapAccFndsWdTaxRoI'");

                double dblCapAccFndsWdTaxRoI = 0;

                if (dr.Length >= 1)
                    dblCapAccFndsWdTaxRoI = Convert.ToDouble(dr[0]["Balance"].ToString());

                dr = dt_AccountsData.Select("Code='CapAccBFwd'");

                double dblCapAccBFwd = 0;

                if (dr.Length >= 1)
                    dblCapAccBFwd = Convert.ToDouble(dr[0]["Balance"].ToString());

                dr = dt_AccountsData.Select("Code='RetPrBFwd'");

                double dblRetPrBFwd = 0;

                if (dr.Length >= 1)
                    dblRetPrBFwd = Convert.ToDouble(dr[0]["Balance"].ToString());

                dr = dt_AccountsData.Select("Code='RetPr'");

                double dblRetPr = 0;

                if (dr.Length >= 1)
                    dblRetPr = Convert.ToDouble(dr[0]["Balance"].ToString());

                dr = dt_AccountsData.Select("Code='CapAccFndsWd'");

                double dblCapAccFndsWd = 0;

                if (dr.Length >= 1)
                    dblCapAccFndsWd = Convert.ToDouble(dr[0]["Balance"].ToString());

                // The closing capital balance is the sum of five codes. For example, CapAccBFwd
                // -10,000, RetPrBFwd -2,000, RetPr -5,000, CapAccFndsIntr -1,000 and CapAccFndsWd
                // 3,000 give -15,000, which goes into the positive closing balance box as 15,000.
                double dblClosingBal = dblCapAccBFwd + dblRetPrBFwd + dblRetPr + dblCapAccFndsIntr + dblCapAccFndsWd;

                dr = dt_AccountsData.Select("Code='StkFinGdsRawMatWIP'");

                double dblStock = 0;

                if (dr.Length >= 1)
                    dblStock = Convert.ToDouble(dr[0]["Balance"].ToString());

                dr = dt_AccountsData.Select("Code='DrsPrepOthCurrAss'");

                double dblDrsPrepOthCurAss = 0;

                if (dr.Length >= 1)
                    dblDrsPrepOthCurAss = Convert.ToDouble(dr[0]["Balance"].ToString());

                dr = dt_AccountsData.Select("Code='CashBankTaxRoI'");

                double dblCashBankTaxRoI = 0;

                if (dr.Length >= 1)
                    dblCashBankTaxRoI = Convert.ToDouble(dr[0]["Balance"].ToString());

                dr = dt_AccountsData.Select("Code='LnsOdBankAccs'");

                double dblLnsOdBankAccs = 0;

                if (dr.Length >= 1)
                    dblLnsOdBankAccs = Convert.ToDouble(dr[0]["Balance"].ToString());

                dr = dt_AccountsData.Select("Code='ClientBank'");

                double dblClientBank = 0;

                if (dr.Length >= 1)
                    dblClientBank = Convert.ToDouble(dr[0]["Balance"].ToString());

                dr = dt_AccountsData.Select("Code='ClientCred'");

                double dblClientCred = 0;

                if (dr.Length >= 1)
                    dblClientCred = Convert.ToDouble(dr[0]["Balance"].ToString());

                dr = dt_AccountsData.Select("Code='CreditorsTaxRoI'");

                double dblCreditorsTaxRoI = 0;

                if (dr.Length >= 1)
                    dblCreditorsTaxRoI = Convert.ToDouble(dr[0]["Balance"].ToString());


                dr = dt_AccountsData.Select("Code='NetAss'");

                double dblNetAss = 0;

                if (dr.Length >= 1)
                    dblNetAss = Convert.ToDouble(dr[0]["Balance"].ToString());

                // The disallowed amounts come from the second table. Each one is read in its own
                // try block, so a null table or a missing column gives 0 for that amount only.
                double dblMotorTax = 0;
                try
                {
                    dr = dt_NonDeductable.Select("Code='MotExpTax'");

                    if (dr.Length >= 1)
                        dblMotorTax = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                catch
                {
                    dblMotorTax = 0;
                }

                double dblcharpolit = 0;
                try
                {
                    dr = dt_NonDeductable.Select("Code='CharPolit'");

                    if (dr.Length >= 1)
                        dblcharpolit = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                catch
                {
                    dblcharpolit = 0;
                }

                double dblentTax = 0;
                try
                {
                    dr = dt_NonDeductable.Select("Code='EntTax'");

                    if (dr.Length >= 1)
                        dblentTax = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                catch
                {
                    dblentTax = 0;
                }
                // CharPolit and EntTax are added into the single donation figure that fills the
                // donation add-back box.
                double dblDonationTotal = dblcharpolit + dblentTax;

                double dblLightHeatTax = 0;
                try
                {
                    dr = dt_NonDeductable.Select("Code='LightHeatTax'");

                    if (dr.Length >= 1)
                        dblLightHeatTax = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                catch
                {
                    dblLightHeatTax = 0;
                }

                double dblTeleFaxTax = 0;
                try
                {
                    dr = dt_NonDeductable.Select("Code='TeleFaxTax'");

                    if (dr.Length >= 1)
                        dblTeleFaxTax = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                catch
                {
                    dblTeleFaxTax = 0;
                }

                // LightHeatTax and TeleFaxTax are added into one figure for the light, heat and
                // phone add-back box.
                double dblLHPTotal = dblLightHeatTax + dblTeleFaxTax;

                // The PrLsDispAdmin balance is read from the accounts table, where it serves only
                // to set the sign of the disallowed amount below.
                dr = dt_AccountsData.Select("Code='PrLsDispAdmin'");

                double pllospayoffassets = 0;

                if (dr.Length >= 1)
                    pllospayoffassets = Convert.ToDouble(dr[0]["Balance"].ToString());

                double pllosssaleassets = 0;
                try
                {
                    dr = dt_NonDeductable.Select("Code='PrLsDispAdmin'");

                    if (dr.Length >= 1)
                    {
                        pllosssaleassets = Convert.ToDouble(dr[0]["Balance"].ToString());
                        // When the balance is negative, the disallowed amount is negated to match.
                        // A negative result later fills the gains box and a positive one fills the
                        // losses box. For example, a balance of -400 with disallowed 400 gives
                        // -400, shown as a gain of 400.
                        if (pllospayoffassets < 0)
                        {
                            pllosssaleassets = pllosssaleassets * -1;
                        }
                    }
                }
                catch
                {
                    pllosssaleassets = 0;
                }

                dr = dt_AccountsData.Select("Code='TaxSocSecCr'");

                double dblTaxSocSecCr = 0;

                if (dr.Length >= 1)
                    dblTaxSocSecCr = Convert.ToDouble(dr[0]["Balance"].ToString());

                // The format #,###,###,### rounds to whole units and prints no digit for zero, so
                // a zero figure leaves the box empty. For example, 1234567.4 prints as 1,234,567.
                txt_sales_cy.Text = (-SetDoubleValue(dblSales)).ToString("#,###,###,###").ToString();
                txt_govnreceipts_cy.Text = (-SetDoubleValue(dblGovGrants)).ToString("#,###,###,###").ToString();
                txt_otherincome_cy.Text = (-SetDoubleValue(dblOthIncProf)).ToString("#,###,###,###").ToString();
                txt_purchases_cy.Text = SetDoubleValue(dblPurchases).ToString("#,###,###,###").ToString();
                txt_tradeprofit_cy.Text = (-SetDoubleValue(dblGP)).ToString("#,###,###,###").ToString();
                txt_staffcosts_cy.Text = SetDoubleValue(dblEmpeeWagesSalsTaxRoI).ToString("#,###,###,###").ToString();
                txt_subcontractors_cy.Text = SetDoubleValue(dblSubConCost).ToString("#,###,###,###").ToString();
                txt_consproffees_cy.Text = SetDoubleValue(dblLegProf).ToString("#,###,###,###").ToString();
                txt_motortravelsubsist_cy.Text = SetDoubleValue(dbltradeprofitcy).ToString("#,###,###,###").ToString();
                txt_repairsrenewals_cy.Text = SetDoubleValue(dblRepairsTaxRoI).ToString("#,###,###,###").ToString();
                txt_depreciation_cy.Text = SetDoubleValue(dblDepnTaxRoI).ToString("#,###,###,###").ToString();

                // Bad debts are split by sign. A value above 0 fills the provision box, and 0 or
                // below fills the neg box with the sign flipped. Only one box of the pair is
                // written, since this path does not clear the boxes first.
                if (dblBadDebts > 0)
                {
                    txt_provisionbaddebts_cy.Text = SetDoubleValue(dblBadDebts).ToString("#,###,###,###").ToString();
                }
                else
                {
                    txt_provisionbaddebtsneg_cy.Text = (-SetDoubleValue(dblBadDebts)).ToString("#,###,###,###").ToString();
                }
                txt_expensesother_cy.Text = SetDoubleValue(dblOthExpTaxRoI).ToString("#,###,###,###").ToString();
                txt_capitalintroduced_cy.Text = (-SetDoubleValue(dblCapAccFndsIntr)).ToString("#,###,###,###").ToString();
                txt_drawings_cy.Text = SetDoubleValue(dblCapAccFndsWdTaxRoI).ToString("#,###,###,###").ToString();
                // Closing balance is split the other way round: a negative sum fills
                // txt_closingbalance_cy, and zero or positive fills txt_closingbalanceneg_cy.
                if (dblClosingBal < 0)
                {
                    txt_closingbalance_cy.Text = (-SetDoubleValue(dblClosingBal)).ToString("#,###,###,###").ToString();
                }
                else
                {
                    txt_closingbalanceneg_cy.Text = SetDoubleValue(dblClosingBal).ToString("#,###,###,###").ToString();
                }
                txt_stock_cy.Text = SetDoubleValue(dblStock).ToString("#,###,###,###").ToString();
                txt_debtors_cy.Text = SetDoubleValue(dblDrsPrepOthCurAss).ToString("#,###,###,###").ToString();
                // The bank debit box gets "0" rather than an empty string when the balance is zero
                // or below.
                if (SetDoubleValue(dblCashBankTaxRoI) > 0)
                    txt_bankdebit_cy.Text = SetDoubleValue(dblCashBankTaxRoI).ToString("#,###,###,###").ToString();
                else
                    txt_bankdebit_cy.Text = "0";

                // Loans and overdrafts, client credit, creditors and tax creditors are negated
                // before display, like the income figures above.
                txt_bankcredit_cy.Text = (-SetDoubleValue(dblLnsOdBankAccs)).ToString("#,###,###,###").ToString();
                txt_clientaccbalancedebit_cy.Text = SetDoubleValue(dblClientBank).ToString("#,###,###,###").ToString();
                txt_clientaccbalancecredit_cy.Text = (-SetDoubleValue(dblClientCred)).ToString("#,###,###,###").ToString();
                txt_creditorsaccruals_cy.Text = (-SetDoubleValue(dblCreditorsTaxRoI)).ToString("#,###,###,###").ToString();
                txt_taxcreditors_cy.Text = (-SetDoubleValue(dblTaxSocSecCr)).ToString("#,###,###,###").ToString();

                // Net assets above 0 fill the assets box. Zero or below are negated into the neg
                // box.
                if (dblNetAss > 0)
                {
                    txt_assets_cy.Text = SetDoubleValue(dblNetAss).ToString("#,###,###,###").ToString();
                }
                else
                {
                    txt_assetsneg_cy.Text = (-SetDoubleValue(dblNetAss)).ToString("#,###,###,###").ToString();
                }

                // A negative RetPr fills the profit box with the sign removed. Zero or above fills
                // the loss box and sets the profit box to 0, so the signed figure below takes the
                // loss.
                if (dblRetPr < 0)
                {
                    txt_profit_cy.Text = (-SetDoubleValue(dblRetPr)).ToString("#,###,###,###").ToString();
                }
                else
                {
                    txt_loss_cy.Text = SetDoubleValue(dblRetPr).ToString("#,###,###,###").ToString();
                    txt_profit_cy.EditValue = 0;
                }

                txt_motorexpenseless250_cy.Text = SetDoubleValue(dblMotorTax).ToString("#,###,###,###").ToString();
                txt_donation_cy.Text = SetDoubleValue(dblDonationTotal).ToString("#,###,###,###").ToString();
                txt_lightheatphoneless250_cy.Text = SetDoubleValue(dblLHPTotal).ToString("#,###,###,###").ToString();

                // A negative disposal figure fills the gains box as a positive number. Zero or
                // above fills the losses box.
                if (pllosssaleassets < 0)
                {
                    txt_gainssaleassets_cy.Text = (-SetDoubleValue(pllosssaleassets)).ToString("#,###,###,###").ToString();
                }
                else
                {
                    txt_losssaleassets_cy.Text = SetDoubleValue(pllosssaleassets).ToString("#,###,###,###").ToString();
                }

                // The signed net figure is built from the boxes just filled: profit if above 0,
                // otherwise the loss negated. For example, a loss of 2,000 gives -2,000.
                try
                {
                    double Adjustednetvalue = 0;
                    if (SetDoubleValue(txt_profit_cy.EditValue) > 0)
                    {
                        Adjustednetvalue = SetDoubleValue(txt_profit_cy.EditValue);
                    }
                    else if (SetDoubleValue(txt_loss_cy.EditValue) != 0)
                    {
                        Adjustednetvalue = SetDoubleValue(txt_loss_cy.EditValue) * (-1);
                    }
                    else
                    {
                        Adjustednetvalue = 0;
                    }

                    // SaveDataSdjustedTotal stores the row and returns the adjusted total. A
                    // negative result goes, rounded and with its sign removed, into the loss box,
                    // and anything else into the profit box. Math.Round rounds halves to even, so
                    // 2.5 gives 2 and 3.5 gives 4.
                    Adjustednetvalue = SaveDataSdjustedTotal(Adjustednetvalue, SetDoubleValue(txt_motorexpenseless250_cy.EditValue), SetDoubleValue(txt_donation_cy.EditValue), SetDoubleValue(txt_lightheatphoneless250_cy.EditValue), intTradeNo);
                    if (SetDoubleValue(Adjustednetvalue) < 0)
                    {
                        txt_adjustednetloss_cy.EditValue = -Math.Round(SetDoubleValue(Adjustednetvalue));
                        txt_adjustednetprofit_cy.EditValue = 0;
                    }
                    else
                    {
                        txt_adjustednetprofit_cy.EditValue = Math.Round(SetDoubleValue(Adjustednetvalue));
                        txt_adjustednetloss_cy.EditValue = 0;
                    }
                }
                catch
                {
                }

                // Both constructors set this flag to false at their end, so true means an extract
                // has run since the form opened.
                boolExtractAccountsChange = true;
                RelateMessage.MsgInformation("Extract Accounts completed.");
            }
            else
            {
                RelateMessage.MsgInformation("Extract Accounts Date From and Date To is not matching with Accounting Period Date to retrieve Accounts Production data.");
            }
        }

        // from frmSelfEmployedIncome2016
        /// <summary>
        /// Asks for a .txt or .csv export and fills the income, expense and balance sheet fields
        /// from it. It then sets the adjusted net profit or loss.
        /// </summary>
        void ExtractAccountsFromMELRILIX_AccountsProduction()
        {
            string strPath = "";

            // The dialog opens in the application's start folder and accepts a single .txt or .csv
            // file.
            opViz.InitialDirectory = System.Windows.Forms.Application.StartupPath;
            opViz.Filter = "Text files|*.txt|CSV Format|*.csv";
            opViz.Multiselect = false;

            if (opViz.ShowDialog(this) == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }

            strPath = opViz.FileName;

            // An empty file name after a dialog result other than Cancel gives a prompt instead of
            // an import.
            if (strPath.Length <= 0)
            {
                RelateMessage.MsgInformation("Select the CSV/TXT File To Extract the Accounts.");
                return;
            }

            // A null table means an amount failed to parse or the file could not be read. In that
            // case no field is touched, because nothing is cleared before this check.
            System.Data.DataTable dtb = loadMELRILIX_AccountsProduction(strPath);

            if (dtb == null)
            {
                RelateMessage.MsgInformation("Invalid Format");
                return;
            }

            // Clearing happens only once the file has parsed, so every field check below writes
            // into an empty box.
            ClearAccounts();

            // These figures are gathered during the loop and written once after it. When several
            // rows match the same label, the last matching row sets the figure.
            double dblTradeProfit = 0;
            double dblOtherExpenses = 0;
            double dblBankDebit = 0;
            double dblNetAssets = 0;
            double dblAccPro = 0;
            double dblAccLoss = 0;
            //for DisAllowed cols 
            double dblGainsNet = 0;
            double dblLossNet = 0;

            foreach (System.Data.DataRow dr in dtb.Rows)
            {
                // The loader has already removed the spaces from Desc, lowered its letters and
                // turned its commas into slashes. Each label here gets the same changes so the two
                // match. For example, "Sales / Receipts / Turnover" becomes
                // "sales/receipts/turnover".
                if (SetString(dr["Desc"]) == "Sales / Receipts / Turnover".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    txt_sales_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                }
                // Two spellings are accepted, with and without the full stop after etc, so either
                // form of the export line matches.
                if (SetString(dr["Desc"]) == "Receipts from Government Agencies (GMS, etc.)".Replace(" ", "").Replace(",", "/").ToLower()
                    || SetString(dr["Desc"]) == "Receipts from Government Agencies (GMS, etc)".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    txt_govnreceipts_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dr["Desc"]) == "Other Income including tax exempt income".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    txt_otherincome_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dr["Desc"]) == "Purchases".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    txt_purchases_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dr["Desc"]) == "Gross Trading Profits".Replace(" ", "").Replace(",", "/").Replace(",", "/").ToLower())
                {
                    dblTradeProfit = SetDoubleValue(dr["Balance"]);
                }

                if (SetString(dr["Desc"]) == "Salaries / Wages, Staff Costs".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    txt_staffcosts_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                }

                if (SetString(dr["Desc"]) == "Sub-Contractors".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    txt_subcontractors_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dr["Desc"]) == "Consultancy, Professional Fees".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    txt_consproffees_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                }

                if (SetString(dr["Desc"]) == "Motor, Travel and Subsistence".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    txt_motortravelsubsist_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                }

                if (SetString(dr["Desc"]) == "Repairs / Renewals".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    txt_repairsrenewals_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                }

                if (SetString(dr["Desc"]) == "Depreciation, Goodwill / Capital write-off".Replace(" ", "").Replace(",", "/").ToLower()
                    || SetString(dr["Desc"]) == "Depreciation, Goodwill / Capital write off".Replace(" ", "").Replace(",", "/").ToLower()
                    )
                {
                    txt_depreciation_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                }

                if (SetString(dr["Desc"]) == "Provisions including bad debts".Replace(" ", "").Replace(",", "/").ToLower()
                    || SetString(dr["Desc"]) == "Provisions including bad bebts".Replace(" ", "").Replace(",", "/").ToLower()
                    )
                {
                    // A positive balance fills the provision box. Zero or a negative balance fills
                    // the neg box with the sign removed.
                    if (SetDoubleValue(dr["Balance"]) > 0)
                    {
                        txt_provisionbaddebts_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                    }
                    else
                    {
                        txt_provisionbaddebtsneg_cy.Text = (SetDoubleValue(dr["Balance"]) * -1).ToString("#,###,###,##0");
                    }
                }

                if (SetString(dr["Desc"]) == "Other Expenses (Total)".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    dblOtherExpenses = SetDoubleValue(dr["Balance"]);
                }

                if (SetString(dr["Desc"]) == "Cash/Capital Introduced".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    txt_capitalintroduced_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                }

                if (SetString(dr["Desc"]) == "Drawings (Net of Tax and Pension contributions)".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    txt_drawings_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                }

                // A positive closing balance fills txt_closingbalance_cy. Zero or below fills the
                // neg box as a positive number.
                if (SetString(dr["Desc"]) == "Closing Capital Balance".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    if (SetDoubleValue(dr["Balance"]) > 0)
                    {
                        txt_closingbalance_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                    }
                    else
                    {
                        txt_closingbalanceneg_cy.Text = (SetDoubleValue(dr["Balance"]) * -1).ToString("#,###,###,##0");
                    }
                }

                if (SetString(dr["Desc"]) == "Stock, Work in progress, Finished goods".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    txt_stock_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dr["Desc"]) == "Debtors and Prepayments".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    txt_debtors_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                }

                // The bank debit figure is collected here and written after the loop, so it prints
                // "0" even when no row matches.
                if (SetString(dr["Desc"]) == "Cash/Bank (Debit)".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    dblBankDebit = SetDoubleValue(dr["Balance"]);
                }
                // Both the singular and the plural overdraft labels fill the bank credit box.
                if (SetString(dr["Desc"]) == "Bank/Loans/Overdraft (Credit)".Replace(" ", "").Replace(",", "/").ToLower()
                    || SetString(dr["Desc"]) == "Bank/Loans/Overdrafts (Credit)".Replace(" ", "").Replace(",", "/").ToLower()
                    )
                {
                    txt_bankcredit_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");

                }
                if (SetString(dr["Desc"]) == "Client Account Balances (Debit)".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    txt_clientaccbalancedebit_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dr["Desc"]) == "Client Account Balances (Credit)".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    txt_clientaccbalancecredit_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dr["Desc"]) == "Creditors and Accruals".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    txt_creditorsaccruals_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                }

                if (SetString(dr["Desc"]) == "Tax Creditors".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    txt_taxcreditors_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dr["Desc"]) == "Net Assets".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    dblNetAssets = SetDoubleValue(dr["Balance"]);
                }

                // Profit and loss per accounts are collected separately and resolved after the
                // loop, where the profit row takes priority when it is non-zero.
                if (SetString(dr["Desc"]) == "Net Profit per Accounts".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    dblAccPro = SetDoubleValue(dr["Balance"]);
                }

                if (SetString(dr["Desc"]) == "Net Loss per Accounts".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    dblAccLoss = SetDoubleValue(dr["Balance"]);
                }

                //Disallowed cols
                if (SetString(dr["Desc"]) == "Motor Expenses".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    txt_motorexpenseless250_cy.Text = SetDoubleValue(dr["DisAllowed"]).ToString("#,###,###,##0");
                }

                if (SetString(dr["Desc"]) == "Donations (Political and Charitable)/Entertainment".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    txt_donation_cy.Text = SetDoubleValue(dr["DisAllowed"]).ToString("#,###,###,##0");
                }

                if (SetString(dr["Desc"]) == "Light, Heat and Phone".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    txt_lightheatphoneless250_cy.Text = SetDoubleValue(dr["DisAllowed"]).ToString("#,###,###,##0");
                }

                if (SetString(dr["Desc"]) == "Net gain on sale of fixed / chargeable assets".Replace(" ", "").Replace(",", "/").ToLower()
                    || SetString(dr["Desc"]) == "Net gain on sales of fixed / chargeable assets".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    dblGainsNet = SetDoubleValue(dr["DisAllowed"]);
                }

                if (SetString(dr["Desc"]) == "Net loss on sale of fixed / chargeable assets".Replace(" ", "").Replace(",", "/").ToLower()
                    || SetString(dr["Desc"]) == "Net loss on sales of fixed / chargeable assets".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    dblLossNet = SetDoubleValue(dr["DisAllowed"]);
                }

            }


            // Writing after the loop means a figure missing from the file still prints. Trade
            // profit, other expenses and bank debit show "0", because the format #,###,###,##0
            // keeps one digit for zero.
            try
            {
                txt_tradeprofit_cy.Text = dblTradeProfit.ToString("#,###,###,##0");
                txt_expensesother_cy.Text = dblOtherExpenses.ToString("#,###,###,##0");
                txt_bankdebit_cy.Text = dblBankDebit.ToString("#,###,###,##0");
                // Net assets above 0 fill the assets box. Zero or below go into the neg box with
                // the sign removed.
                if (dblNetAssets > 0)
                {
                    txt_assets_cy.Text = dblNetAssets.ToString("#,###,###,##0");
                }
                else
                {
                    txt_assetsneg_cy.Text = SetDoubleValue(dblNetAssets * -1).ToString("#,###,###,##0");
                }
                // A non-zero profit row decides profit or loss by its sign. Only when it is zero
                // is the loss row used, and its sign is dropped either way. For example, profit 0
                // and loss -750 give a loss of 750.
                if (dblAccPro != 0)
                {
                    if (dblAccPro >= 0)
                        txt_profit_cy.Text = dblAccPro.ToString("#,###,###,##0");
                    else
                        txt_loss_cy.Text = SetDoubleValue(dblAccPro * -1).ToString("#,###,###,##0");
                }
                else
                {
                    if (dblAccLoss >= 0)
                        txt_loss_cy.Text = dblAccLoss.ToString("#,###,###,##0");
                    else
                        txt_loss_cy.Text = SetDoubleValue(dblAccLoss * -1).ToString("#,###,###,##0");
                }

                // A non-zero gain row goes to the gains box when positive and to the losses box
                // when negative. A gain of 0 falls back to the loss row. For example, a gain of
                // -200 shows as a loss of 200.
                if (dblGainsNet != 0)
                {
                    if (dblGainsNet >= 0)
                        txt_gainssaleassets_cy.Text = dblGainsNet.ToString("#,###,###,##0");
                    else
                        txt_losssaleassets_cy.Text = SetDoubleValue(dblGainsNet * -1).ToString("#,###,###,##0");
                }
                else
                {
                    if (dblLossNet >= 0)
                        txt_losssaleassets_cy.Text = dblLossNet.ToString("#,###,###,##0");
                    else
                        txt_losssaleassets_cy.Text = SetDoubleValue(dblLossNet * -1).ToString("#,###,###,##0");
                }

                // The signed figure is taken from the boxes just written: profit if above 0,
                // otherwise the loss negated, otherwise 0.
                double dblProfit = 0;
                if (SetDoubleValue(txt_profit_cy.EditValue) > 0)
                {
                    dblProfit = SetDoubleValue(txt_profit_cy.EditValue);
                }
                else if (SetDoubleValue(txt_loss_cy.EditValue) != 0)
                {
                    dblProfit = SetDoubleValue(txt_loss_cy.EditValue) * -1;
                }
                else
                {
                    dblProfit = 0;
                }

                // The three add-backs are read from the boxes filled from the DisAllowed column,
                // so they enter the stored total together with the net figure.
                dblProfit = SaveDataSdjustedTotal(dblProfit, SetDoubleValue(txt_motorexpenseless250_cy.EditValue), SetDoubleValue(txt_donation_cy.EditValue), SetDoubleValue(txt_lightheatphoneless250_cy.EditValue), intTradeNo);

                // A negative total shows, rounded and with its sign removed, in the loss box and
                // zeroes the profit box. Otherwise the rounded total goes into the profit box.
                if (SetDoubleValue(dblProfit) < 0)
                {
                    txt_adjustednetloss_cy.EditValue = -Math.Round(SetDoubleValue(dblProfit));
                    txt_adjustednetprofit_cy.EditValue = 0;
                }
                else
                {
                    txt_adjustednetprofit_cy.EditValue = Math.Round(SetDoubleValue(dblProfit));
                    txt_adjustednetloss_cy.EditValue = 0;
                }
            }
            catch
            {
            }

            // This message shows whether or not the adjusted total step above succeeded, because
            // its failures are swallowed.
            RelateMessage.MsgInformation("Accounts Imported From : " + strPath);
        }

        // from frmSelfEmployedIncome2016
        /// <summary>
        /// Imports account figures from a comma-separated text or CSV file into the current-year
        /// fields, and then works out and saves the adjusted profit or loss. A file that loadCVS
        /// rejects leaves the fields as they were, because clearing happens only after the file has
        /// parsed.
        /// </summary>
        private void ExtractAccountsFromViz()
        {
            string strFile = "";
            // Same dialog set-up as the equals-sign import: the start folder, a .txt or .csv
            // filter and a single file.
            opViz.InitialDirectory = Application.StartupPath;
            opViz.Filter = "Text files|*.txt|CSV Format|*.csv";
            opViz.Multiselect = false;

            if (opViz.ShowDialog(this) == DialogResult.Cancel)
                return;

            strFile = opViz.FileName;


            // An empty file name gives a prompt and no boxes change.
            if (strFile.Length <= 0)
            {
                RelateMessage.MsgInformation("Select the CSV/TXT File To Extract the Accounts.");
                return;
            }
            DataTable dt = loadCVS(strFile);
            if (dt == null)
            {
                RelateMessage.MsgInformation("Invalid Format");
                return;
            }

            // The boxes are cleared only after loadCVS returns a table, so every match in the loop
            // writes into an empty box.
            ClearAccounts();

            // A row matches on its exact description, or on its Group code in any letter case.
            // When two rows match the same field, the later row wins.
            foreach (DataRow dr in dt.Rows)
            {
                //Sales
                if (SetString(dr["Desc"]) == "Sales / Receipts / Turnover" || SetString(dr["Group"]).ToUpper() == "SALES")
                    txt_sales_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");

                //GovnReceipts
                if (SetString(dr["Desc"]) == "Receipts from Government Agencies (GMS, etc.)" || SetString(dr["Group"]).ToUpper() == "GOVNRECEIPTS")
                    txt_govnreceipts_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");

                //OtherIncome
                if (SetString(dr["Desc"]) == "Other Income including tax exempt income" || SetString(dr["Group"]).ToUpper() == "OTHERINCOME")
                    txt_otherincome_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");

                //Purchases
                if (SetString(dr["Desc"]) == "Purchases" || SetString(dr["Group"]).ToUpper() == "PURCHASES")
                    txt_purchases_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");

                //TradeProfit
                if (SetString(dr["Desc"]) == "Gross Trading Profits" || SetString(dr["Group"]).ToUpper() == "TRADEPROFIT")
                    txt_tradeprofit_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");

                //StaffCosts
                if (SetString(dr["Desc"]) == "Salaries / Wages, Staff costs" || SetString(dr["Group"]).ToUpper() == "STAFFCOSTS")
                    txt_staffcosts_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");

                //SubContractor
                if (SetString(dr["Desc"]) == "Sub-Contractors" || SetString(dr["Group"]).ToUpper() == "SUBCONTRACTORS")
                    txt_subcontractors_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");

                //ConsProfFees
                if (SetString(dr["Desc"]) == "Consultancy, Professional fees" || SetString(dr["Group"]).ToUpper() == "CONSPROFFEES")
                    txt_consproffees_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");

                //MotorTravelSubsist
                if (SetString(dr["Desc"]) == "Motor, Travel and Subsistence" || SetString(dr["Group"]).ToUpper() == "MOTORTRAVELSUBSIST")
                    txt_motortravelsubsist_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");

                //RepairsRenewals
                if (SetString(dr["Desc"]) == "Repairs / Renewals" || SetString(dr["Group"]).ToUpper() == "REPAIRSRENEWALS")
                    txt_repairsrenewals_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");

                //Depreciation
                if (SetString(dr["Desc"]) == "Depreciation, Goodwill / Capital write off" || SetString(dr["Group"]).ToUpper() == "DEPRECIATION")
                    txt_depreciation_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");

                //ProvisionBadDebts
                if (SetString(dr["Desc"]) == "Provisions including bad debts" || SetString(dr["Group"]).ToUpper() == "PROVISIONBADDEBTS")
                    if (SetDoubleValue(dr["Balance"]) > 0)
                        txt_provisionbaddebts_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                    else
                        txt_provisionbaddebtsneg_cy.Text = (-SetDoubleValue(dr["Balance"])).ToString("#,###,###,##0");

                //ExpensesOther
                if (SetString(dr["Desc"]) == "Other Expenses (Total)" || SetString(dr["Group"]).ToUpper() == "EXPENSESOTHER")
                    txt_expensesother_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");

                //CapitalIntroduced
                if (SetString(dr["Desc"]) == "Cash / Capital introduced" || SetString(dr["Group"]).ToUpper() == "CAPITALINTRODUCED")
                    txt_capitalintroduced_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");

                //Drawings
                if (SetString(dr["Desc"]) == "Drawings (Net of Tax and Pension contributions)" || SetString(dr["Group"]).ToUpper() == "DRAWINGS")
                    txt_drawings_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");

                //ClosingBalance
                if (SetString(dr["Desc"]) == "Closing Capital Balance" || SetString(dr["Group"]).ToUpper() == "CLOSINGBALANCE")
                    if (SetDoubleValue(dr["Balance"]) > 0)
                        txt_closingbalance_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                    else
                        txt_closingbalanceneg_cy.Text = (-SetDoubleValue(dr["Balance"])).ToString("#,###,###,##0");

                //Stock
                if (SetString(dr["Desc"]) == "Stock, Work in progress, Finished goods" || SetString(dr["Group"]).ToUpper() == "STOCK")
                    txt_stock_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");

                //Debtors
                if (SetString(dr["Desc"]) == "Debtors and Prepayments" || SetString(dr["Group"]).ToUpper() == "DEBTORS")
                    txt_debtors_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");

                //BankDebit
                if (SetString(dr["Desc"]) == "Cash/Bank (Debit)" || SetString(dr["Group"]).ToUpper() == "BANKDEBIT")
                    txt_bankdebit_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");

                //BankCredit
                if (SetString(dr["Desc"]) == "Bank / Loans / Overdraft (Credit)" || SetString(dr["Group"]).ToUpper() == "BANKCREDIT")
                    txt_bankcredit_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");

                //ClientAccBalanceDebit
                if (SetString(dr["Desc"]) == "Client Account Balances (Debit)" || SetString(dr["Group"]).ToUpper() == "CLIENTACCBALANCEDEBIT")
                    txt_clientaccbalancedebit_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");

                //ClientAccBalanceCredit
                if (SetString(dr["Desc"]) == "Client Account Balances (Credit)" || SetString(dr["Group"]).ToUpper() == "CLIENTACCBALANCECREDIT")
                    txt_clientaccbalancecredit_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");

                //CreditorsAccruals
                if (SetString(dr["Desc"]) == "Creditors and Accruals" || SetString(dr["Group"]).ToUpper() == "CREDITORSACCRUALS")
                    txt_creditorsaccruals_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");

                //TaxCreditors
                if (SetString(dr["Desc"]) == "Tax Creditors" || SetString(dr["Group"]).ToUpper() == "TAXCREDITORS")
                    txt_taxcreditors_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");

                //Assets
                if (SetString(dr["Desc"]) == "Net Assets" || SetString(dr["Group"]).ToUpper() == "ASSETS")
                    if (SetDoubleValue(dr["Balance"]) > 0)
                        txt_assets_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                    else
                        txt_assetsneg_cy.Text = (-SetDoubleValue(dr["Balance"])).ToString("#,###,###,##0");

                //Profit
                if (SetString(dr["Desc"]) == "Net Profit per accounts" || SetString(dr["Group"]).ToUpper() == "PROFIT")
                    txt_profit_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");

                //Loss
                if (SetString(dr["Desc"]) == "Net loss per Accounts" || SetString(dr["Group"]).ToUpper() == "LOSS")
                    txt_loss_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");

                //MotorExpenseLess250
                if (SetString(dr["Desc"]) == "Motor Expenses" || SetString(dr["Group"]).ToUpper() == "MOTOREXPENSELESS250")
                    txt_motorexpenseless250_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");

                //Donation
                if (SetString(dr["Desc"]) == "Donations (Political and charitable)/Entertainment" || SetString(dr["Group"]).ToUpper() == "DONATION")
                    txt_donation_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");

                //LightHeatPhoneLess250
                if (SetString(dr["Desc"]) == "Light, Heat and Phone" || SetString(dr["Group"]).ToUpper() == "LIGHTHEATPHONELESS250")
                    txt_lightheatphoneless250_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");

                //Gains
                if (SetString(dr["Desc"]) == "Net gain on sale of fixed / chargeable assets" || SetString(dr["Group"]).ToUpper() == "GAINSSALEASSETS")
                    if (SetDoubleValue(dr["Balance"]) < 0)
                        txt_gainssaleassets_cy.Text = (-SetDoubleValue(dr["Balance"])).ToString("#,###,###,##0");
                    else
                        txt_gainssaleassets_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");


                //losssaleassets
                if (SetString(dr["Desc"]) == "Net loss on sale of fixed / chargeable assets" || SetString(dr["Group"]).ToUpper() == "LOSSSALEASSETS")
                    txt_losssaleassets_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
            }
            //Save the Adjusted Total
            try
            {
                // Profit above zero is used as it is. Otherwise a non-zero loss is negated. For
                // example, profit 0 and loss 1,500 give -1,500, and both boxes empty give 0.
                double dblNetProfitLoss;
                if (SetDoubleValue(txt_profit_cy.EditValue) > 0)
                    dblNetProfitLoss = SetDoubleValue(txt_profit_cy.EditValue);
                else if (SetDoubleValue(txt_loss_cy.EditValue) != 0)
                    dblNetProfitLoss = SetDoubleValue(txt_loss_cy.EditValue) * -1;
                else
                    dblNetProfitLoss = 0;

                // The three add-back boxes filled by the import go to SaveDataSdjustedTotal
                // together with the signed net figure.
                dblNetProfitLoss = SaveDataSdjustedTotal(dblNetProfitLoss, SetDoubleValue(txt_motorexpenseless250_cy.EditValue), SetDoubleValue(txt_donation_cy.EditValue), SetDoubleValue(txt_lightheatphoneless250_cy.EditValue), intTradeNo);

                // A negative total goes, rounded and with its sign removed, into the loss box with
                // profit 0. Zero or above goes into the profit box with loss 0.
                if (SetDoubleValue(dblNetProfitLoss) < 0)
                {
                    txt_adjustednetloss_cy.EditValue = -Math.Round(SetDoubleValue(dblNetProfitLoss));
                    txt_adjustednetprofit_cy.EditValue = 0;
                }
                else
                {
                    txt_adjustednetprofit_cy.EditValue = Math.Round(SetDoubleValue(dblNetProfitLoss));
                    txt_adjustednetloss_cy.EditValue = 0;
                }

            }
            catch { }
            // This message shows even if the save of the adjusted total failed, because the catch
            // above discards the exception.
            RelateMessage.MsgInformation("Accounts Imported From : " + strFile);
        }

        // from frmSelfEmployedIncome2016
        /// <summary>
        /// Maps a service code to its label. Codes 1 to 8 are known; zero, negative and unknown
        /// codes give "". GetServiceNo is its inverse, so the two lists must be kept in step.
        /// </summary>
        private string GetServiceDesc(int intDesc)
        {
            try
            {
                // Codes are tested in order from zero or below up to 8. For example, 6 gives
                // "Hairdressing/Beauty" and 9 gives "".
                if (intDesc <= 0)
                {
                    return "";
                }
                else if (intDesc == 1)
                {
                    return "Retail";
                }
                else if (intDesc == 2)
                {
                    return "Doctor";
                }
                else if (intDesc == 3)
                {
                    return "Dentist";
                }
                else if (intDesc == 4)
                {
                    return "Legal Services";
                }
                else if (intDesc == 5)
                {
                    return "Accountant";
                }
                else if (intDesc == 6)
                {
                    return "Hairdressing/Beauty";
                }
                else if (intDesc == 7)
                {
                    return "Restaurant/Bar/Cafe";
                }
                else if (intDesc == 8)
                {
                    return "Other";
                }
                else
                {
                    return "";
                }
            }
            catch
            {
                return "";
            }
        }

        // from frmSelfEmployedIncome2016
        /// <summary>
        /// Inverse of GetServiceDesc. An empty or unknown label gives 0, which is the same code
        /// that GetServiceDesc turns into "".
        /// </summary>
        private int GetServiceNo(string strDesc)
        {
            try
            {
                // Matching is exact and case-sensitive, so "retail" or " Retail" gives 0 rather
                // than 1. A null argument fails every comparison and also gives 0.
                if (strDesc == "")
                {
                    return 0;
                }
                else if (strDesc == "Retail")
                {
                    return 1;
                }
                else if (strDesc == "Doctor")
                {
                    return 2;
                }
                else if (strDesc == "Dentist")
                {
                    return 3;
                }
                else if (strDesc == "Legal Services")
                {
                    return 4;
                }
                else if (strDesc == "Accountant")
                {
                    return 5;
                }
                else if (strDesc == "Hairdressing/Beauty")
                {
                    return 6;
                }
                else if (strDesc == "Restaurant/Bar/Cafe")
                {
                    return 7;
                }
                else if (strDesc == "Other")
                {
                    return 8;
                }
                else
                {
                    return 0;
                }
            }
            catch
            {
                return 0;
            }
        }

        // from frmSelfEmployedIncome2020
        /// <summary>
        /// Pages 1 to 5 move forward to the next page. Any other tag validates the trade, saves it
        /// and returns to the trade list. Nothing happens while the trade list is already showing.
        /// </summary>
        public void NextInvoke(int intUtag, object sender, System.EventArgs e)
        {
            // While the trade list is showing there is no page to move on from, so the call does
            // nothing.
            if (boolHome == false)
            {
                // Each numbered case opens the next page by calling that page's link handler with
                // this call's sender and event args.
                switch (intUtag)
                {
                    case 1:
                        // Next from page 1 opens the capital allowances, losses and unused losses
                        // stack.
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
                        // Next from page 5 opens the extracts, adjustments and additional notes
                        // stack from linkLabel6_Click.
                        linkLabel6_Click(sender, e);
                        break;
                    default:
                        // Clearing the flag first lets each check below report a problem by
                        // leaving it true. The first check that does so stops the move and the
                        // save.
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
                        // Once every check has passed, the trade is saved and the trade list is
                        // rebuilt, using the same steps and layout sums as in BackInvoke.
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
            // Each numbered page handler calls this first, so a new page never opens over panels
            // left from the previous one.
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
            // Running the current-year checks here hides any prior-year tick whose current-year
            // partner now has data. CheckStatus18 is not in this list, so pic18 keeps its state.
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

        // from frmSelfEmployedIncome2016
        /// <summary>
        /// Works out the adjusted profit or loss for one trade and saves it to
        /// PTaxAdjustedProfitsSchedule. The saved add-backs and deductions are read first, and then
        /// the row is updated, or inserted when there is none. The result is the add-backs minus
        /// the deductions plus the net profit or loss. For example, a net profit of 10,000,
        /// add-backs of 500 and deductions of 200 give 10,300. A negative net value stands for a
        /// loss.
        /// </summary>
        public double SaveDataSdjustedTotal(double dblNetProfitLoss, double dblAddBackMotorExp, double dblAddBackDonationEnt, double dblAddBackLightHeatPhone, int intTradeNo)
        {
            string strSQL = "";
            SqlConnection Conn = null;
            SqlCommand cmd = null;
            SqlDataReader drd = null;
            // All three totals start at zero. With no saved row, the only add-backs are the three
            // passed in and there are no deductions.
            double dblAdjustProfitLoss = 0, dblAddBacks = 0, dblDeduction = 0;
            try
            {
                int boolRecord = 0;
                strSQL = "";
                // The row is found by client, tax year and trade, with each value bound as a
                // parameter rather than joined into the SQL text.
                strSQL = "Select * From PTaxAdjustedProfitsSchedule Where ClientID = @ClientID";
                strSQL = strSQL + " And PTaxYearID = @PTaxYearID and TradeNo = @TradeNo";
                Conn = new SqlConnection(BriteRel.ConnectionString.ToString());
                Conn.Open();
                cmd = new SqlCommand(strSQL, Conn);
                AddIntParameter(cmd, "@ClientID", BriteRel.ClientID);
                AddIntParameter(cmd, "@PTaxYearID", BriteRel.PTaxYearID);
                AddIntParameter(cmd, "@TradeNo", intTradeNo);
                drd = cmd.ExecuteReader();

                // Only the first matching row is read.
                if (drd.Read())
                {
                    // Ten general add-back columns are summed. A database null gives an empty
                    // string from ToString before SetDoubleValue converts it.
                    dblAddBacks += SetDoubleValue(drd["AddBackValue1"].ToString());
                    dblAddBacks += SetDoubleValue(drd["AddBackValue2"].ToString());
                    dblAddBacks += SetDoubleValue(drd["AddBackValue3"].ToString());
                    dblAddBacks += SetDoubleValue(drd["AddBackValue4"].ToString());
                    dblAddBacks += SetDoubleValue(drd["AddBackValue5"].ToString());
                    dblAddBacks += SetDoubleValue(drd["AddBackValue6"].ToString());
                    dblAddBacks += SetDoubleValue(drd["AddBackValue7"].ToString());
                    dblAddBacks += SetDoubleValue(drd["AddBackValue8"].ToString());
                    dblAddBacks += SetDoubleValue(drd["AddBackValue9"].ToString());
                    dblAddBacks += SetDoubleValue(drd["AddBackValue10"].ToString());

                    // The three add-backs come from the arguments, not from the stored
                    // AddBackMotorExp, AddBackDonationEnt and AddBackLightHeatPhone columns. The
                    // new values therefore count even though the update has not run yet.
                    dblAddBacks += dblAddBackMotorExp;
                    dblAddBacks += dblAddBackDonationEnt;
                    dblAddBacks += dblAddBackLightHeatPhone;

                    // The depreciation add-back column is part of the stored add-backs and is
                    // summed with the rest.
                    dblAddBacks += SetDoubleValue(drd["AddBackDepreciation"].ToString());


                    // Ten general deductions are summed, and then three more deduction columns are
                    // added below.
                    dblDeduction += SetDoubleValue(drd["DeductionValue1"].ToString());
                    dblDeduction += SetDoubleValue(drd["DeductionValue2"].ToString());
                    dblDeduction += SetDoubleValue(drd["DeductionValue3"].ToString());
                    dblDeduction += SetDoubleValue(drd["DeductionValue4"].ToString());
                    dblDeduction += SetDoubleValue(drd["DeductionValue5"].ToString());
                    dblDeduction += SetDoubleValue(drd["DeductionValue6"].ToString());
                    dblDeduction += SetDoubleValue(drd["DeductionValue7"].ToString());
                    dblDeduction += SetDoubleValue(drd["DeductionValue8"].ToString());
                    dblDeduction += SetDoubleValue(drd["DeductionValue9"].ToString());
                    dblDeduction += SetDoubleValue(drd["DeductionValue10"].ToString());

                    dblDeduction += SetDoubleValue(drd["DeductionBDIValue1"].ToString());
                    dblDeduction += SetDoubleValue(drd["DeductionRIValue1"].ToString());
                    dblDeduction += SetDoubleValue(drd["DeductionPSFAValue1"].ToString());

                    // Marks that a row exists, so the write below becomes an update instead of an
                    // insert.
                    boolRecord = 1;
                }
                // The reader and the connection are closed before the write, because the same
                // connection object is opened again for the command below.
                if (drd != null)
                    drd.Close();
                if (Conn != null)
                    Conn.Close();


                // Update path: the stored add-backs and deductions are combined with the new
                // figures. For example, a net loss of -4,000, stored add-backs of 1,000, new
                // add-backs of 600 and deductions of 300 give -2,700.
                if (boolRecord > 0)
                {
                    strSQL = " Update PTaxAdjustedProfitsSchedule Set AddBackMotorExp=@AddBackMotorExp,AddBackDonationEnt=@AddBackDonationEnt,AddBackLightHeatPhone=@AddBackLightHeatPhone ,AdjustedProfitLossTotal=@AdjustedProfitLossTotal,NetProfitLoss=@NetProfitLoss ";
                    strSQL += " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID and TradeNo=@TradeNo";
                    dblAdjustProfitLoss = dblAddBacks - dblDeduction + dblNetProfitLoss;
                }

                else
                {
                    // Insert path: with no row there are no stored amounts. The result is the net
                    // figure plus the three new add-backs. For example, profit 5,000 with
                    // add-backs 100, 50 and 25 gives 5,175.
                    strSQL = " Insert into PTaxAdjustedProfitsSchedule (ClientID,PTaxYearID,AddBackMotorExp,AddBackDonationEnt,AddBackLightHeatPhone ,AdjustedProfitLossTotal,NetProfitLoss,TradeNo) ";
                    strSQL += " values(@ClientID,@PTaxYearID,@AddBackMotorExp,@AddBackDonationEnt,@AddBackLightHeatPhone ,@AdjustedProfitLossTotal,@NetProfitLoss,@TradeNo) ";

                    dblAddBacks += dblAddBackMotorExp;
                    dblAddBacks += dblAddBackDonationEnt;
                    dblAddBacks += dblAddBackLightHeatPhone;
                    dblAdjustProfitLoss = dblAddBacks - dblDeduction + dblNetProfitLoss;

                }

                // cmd still uses Conn, so reopening Conn lets the same command run the write. Its
                // parameters are cleared first, so the three read parameters are not bound a
                // second time.
                Conn.Open();
                cmd.CommandText = strSQL;
                cmd.Parameters.Clear();
                AddIntParameter(cmd, "@ClientID", BriteRel.ClientID);
                AddIntParameter(cmd, "@PTaxYearID", BriteRel.PTaxYearID);
                AddDblParameter(cmd, "@AddBackMotorExp", dblAddBackMotorExp);
                AddDblParameter(cmd, "@AddBackDonationEnt", dblAddBackDonationEnt);
                AddDblParameter(cmd, "@AddBackLightHeatPhone", dblAddBackLightHeatPhone);
                AddDblParameter(cmd, "@AdjustedProfitLossTotal", dblAdjustProfitLoss);
                AddDblParameter(cmd, "@NetProfitLoss", dblNetProfitLoss);
                // SqlClient matches parameters by name, so the order of the collection does not
                // have to follow the column order in the SQL text.
                AddIntParameter(cmd, "@TradeNo", intTradeNo);
                cmd.ExecuteNonQuery();
            }
            catch (Exception err)
            {
                // throw; passes the original exception on to the caller unchanged. The import
                // methods catch and ignore it, and the finally block still runs.
                string strMsg = err.Message;
                throw;
            }
            finally
            {
                // The command is disposed and the connection closed whether the method succeeds or
                // fails. Calling Close on a connection that is already closed is allowed.
                if (cmd != null)
                    cmd.Dispose();
                if (Conn != null)
                    Conn.Close();
            }

            // Returns the total unrounded. Each caller rounds it before putting it in a box.
            return dblAdjustProfitLoss;
        }

        // from frmSelfEmployedIncome2016
        /// <summary>
        /// Returns 0 for any value that Convert.ToInt32 cannot convert, instead of throwing.
        /// </summary>
        private int SetIntegerValue(object Val)
        {
            // Convert.ToInt32 gives 0 for null and rounds a double half to even, so 2.5 gives 2.
            // Text such as "12.5" throws instead, and the method returns 0.
            int result = 0;
            try
            {
                result = Convert.ToInt32(Val);
            }
            catch
            {
            }
            return result;
        }

        // from frmSelfEmployedIncome2016
        /// <summary>
        /// Converts any value to a string, giving an empty string for null, and never throws.
        /// </summary>
        private string SetString(object obj)
        {
            // Convert.ToString returns an empty string for null and for DBNull, so an empty cell
            // compares equal to "" in the import loops.
            string strVal = "";
            try
            {
                strVal = Convert.ToString(obj);
            }
            catch
            {
            }
            return strVal;
        }

        // from frmSelfEmployedIncome2016
        public bool boolChange = false;

        // from frmSelfEmployedIncome2016
        public bool boolHome = false;

        // from frmSelfEmployedIncome2016
        /// <summary>
        /// Stacks the capital allowances, losses and unused losses panels from the top, with a 2
        /// pixel gap between each. The body is then sized to hold the last of them.
        /// </summary>
        private void btnSpecRelief_Click(object sender, EventArgs e)
        {
            // The trade list and the link panel are hidden before PanelVisibleFalse hides the page
            // panels, leaving an empty body for the stack below.
            pnl_TradeBrowse.Visible = false;

            pnl_Link.Visible = false;
            PanelVisibleFalse();
            pnl_CapitalAllowances2007.Visible = true;
            pnl_CapitalAllowances2007.Top = 18;

            pnl_Losses.Visible = true;
            // Each panel starts 2 below the one above it. For example, a capital allowances panel
            // 250 high puts the losses panel at 270.
            pnl_Losses.Top = pnl_CapitalAllowances2007.Top + pnl_CapitalAllowances2007.Height + 2;

            pnl_UnUsedLosses.Visible = true;
            pnl_UnUsedLosses.Top = pnl_Losses.Top + pnl_Losses.Height + 2;


            // The body width follows the unused losses panel plus 4, and its height ends 2 below
            // that panel.
            pnl_Body.Width = pnl_UnUsedLosses.Width + 4;
            pnl_Body.Height = pnl_UnUsedLosses.Top + pnl_UnUsedLosses.Height + 2;


            // The end of the sender's text chooses which control gets focus. A sender whose text
            // matches none of the three leaves focus unchanged.
            if (sender.ToString().EndsWith("Losses"))
            {
                txt_addunused_cy.Focus();
            }
            else if (sender.ToString().EndsWith("Unused losses from a prior year"))
            {
                txt_priorloss_cy.Focus();
            }
            else if (sender.ToString().EndsWith("Capital Allowances for the year 2008"))
            {
                chk_propertyincentive.Focus();
            }
            // Setting boolHome to false lets BackInvoke and NextInvoke act again, and the host
            // form's buttons are enabled for this page.
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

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
            // With neither file flag set, the balances come from the RAP accounts through
            // ExtractAccounts.
            ExtractAccounts();
        }

        // from frmSelfEmployedIncome2016
        private void chk_employeeofanpost_CheckStateChanged(object sender, System.EventArgs e)
        {
            // Three events of this one check box all raise the change flag, and setting it more
            // than once has no further effect. While the flag is true, gridView1_FocusedRowChanged
            // does not load another trade.
            boolChange = true;
        }

        // from frmSelfEmployedIncome2016
        private void chk_employeeofanpost_CheckedChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
        }

        // from frmSelfEmployedIncome2016
        private void chk_employeeofanpost_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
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

        // from frmSelfEmployedIncome2016
        private void chk_submitixblviaros_CheckedChanged(object sender, System.EventArgs e)
        {
            // Ticking or unticking this box only raises the change flag. It does not refresh any
            // tick or total.
            boolChange = true;
        }

        // from frmSelfEmployedIncome2016
        private void chk_unemployedfortwelvemonths_cy_CheckedChanged(object sender, EventArgs e)
        {
            // Any check state change flags unsaved changes, whether the user or code made it.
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

        // from frmSelfEmployedIncome2014
        private void cmb_accountsyear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This second event of the same combo box raises the same flag, so one change can set
            // it two or three times without harm.
            boolChange = true;
        }

        // from frmSelfEmployedIncome2014
        private void cmb_accountsyear_SelectedValueChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        // from frmSelfEmployedIncome2020
        public int count;

        // from frmSelfEmployedIncome2016
        private int intTradeNo;

        // from frmSelfEmployedIncome2016
        /// <summary>
        /// Shows only the special relief panel at the top of the body and disables the host form's
        /// buttons while it is open.
        /// </summary>
        private void linkLabel19_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Unlike the numbered page handlers, this leaves pnl_TradeBrowse, the body size and
            // boolHome as they are.
            pnl_Link.Visible = false;
            PanelVisibleFalse();
            pnl_SpecReliefCap.Visible = true;
            pnl_SpecReliefCap.Top = 18;

            // The host form's buttons are disabled here, while the numbered page handlers enable
            // them.
            objPTaxDetails.btnEnabledFalse();

        }

        // from frmSelfEmployedIncome2020
        // adapted: statements on controls this year's form does not have are left out
        private void linkLabel1_Click(object sender, System.EventArgs e)
        {
            // Each page handler sets count from a link's Tag through SetValue before it lays out
            // its panels.
            count = SetValue(linkLabel1.Tag);
            this.pnl_TradeBrowse.Visible = false;
            this.pnl_Link.Visible = false;
            // Page 1 puts the trade details panel at 18 and the profit assessable panel 18 below
            // it. The body ends exactly at the bottom of the second panel, with no margin.
            PanelVisibleFalse();
            this.pnl_PrimaryTradeDetails.Visible = true;
            this.pnl_PrimaryTradeDetails.Top = 18;
            this.pnl_ProfitAssessable2007.Visible = true;
            // For example, a trade details panel 300 high puts the profit assessable panel at 336.
            this.pnl_ProfitAssessable2007.Top = this.pnl_PrimaryTradeDetails.Top + this.pnl_PrimaryTradeDetails.Height + 18;
            pnl_Body.Width = pnl_ProfitAssessable2007.Width + 4;
            pnl_Body.Height = this.pnl_ProfitAssessable2007.Top + this.pnl_ProfitAssessable2007.Height;
            // The end of the link's text picks the first control to focus. Any other sender, such
            // as one passed through BackInvoke, leaves focus unchanged.
            if (sender.ToString().EndsWith("Trade Details") == true)
            {
                this.chk_incomeforself.Focus();
            }
            else
                if (sender.ToString().EndsWith("Profit assessable in 2007") == true)
                {
                    this.txt_adjustednetprofit_cy.Focus();
                }
            // The page is open, so boolHome goes false and the host form's buttons are enabled.
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        // from frmSelfEmployedIncome2020
        private void linkLabel2_Click(object sender, System.EventArgs e)
        {
            // count comes from linkLabel3's Tag. btnCapitalAllowances_Click reads the same Tag
            // when it opens this same stack.
            count = SetValue(linkLabel3.Tag);
            this.pnl_TradeBrowse.Visible = false;
            this.pnl_Link.Visible = false;
            PanelVisibleFalse();
            this.pnl_CapitalAllowances2007.Visible = true;
            this.pnl_CapitalAllowances2007.Top = 18;
            this.pnl_Losses.Visible = true;
            // Three panels stack with 2-pixel gaps, and the body ends 2 below the unused losses
            // panel.
            this.pnl_Losses.Top = this.pnl_CapitalAllowances2007.Top + this.pnl_CapitalAllowances2007.Height + 2;
            this.pnl_UnUsedLosses.Visible = true;
            this.pnl_UnUsedLosses.Top = this.pnl_Losses.Top + this.pnl_Losses.Height+2;

            this.pnl_Body.Width = this.pnl_UnUsedLosses.Width + 4;
            this.pnl_Body.Height = this.pnl_UnUsedLosses.Top + this.pnl_UnUsedLosses.Height + 2;
            // Three separate tests choose the focused box. A sender whose text matches none of
            // them leaves focus where it was.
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
            // count comes from linkLabel4's Tag before the panels are rearranged.
            count = SetValue(this.linkLabel4.Tag);
            this.pnl_TradeBrowse.Visible = false;
            this.pnl_Link.Visible = false;

            PanelVisibleFalse();
            // Five panels stack from 18 down with 2-pixel gaps: review, terminal loss relief,
            // PSWT, PRSI paid and extracts.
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



            // The body width follows the PSWT panel plus 6, and its height ends 2 below the
            // extracts panel.
            this.pnl_Body.Width = pnl_PSWT.Width + 6;
            this.pnl_Body.Height = pnl_ExtractsFromAccounts.Top + pnl_ExtractsFromAccounts.Height + 2;

            // Both StartsWith and EndsWith are used, so a match depends on where the words sit in
            // the link's text. The first match in the chain takes focus.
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
            // count comes from linkLabel8's Tag for the income page.
            count = SetValue(linkLabel8.Tag);
            this.pnl_TradeBrowse.Visible = false;
            this.pnl_Link.Visible = false;
            PanelVisibleFalse();
            this.pnl_Income.Visible = true;
            this.pnl_Income.Top = 18;
            this.pnl_TradingAccountItems.Visible = true;
            this.pnl_TradingAccountItems.Top = this.pnl_Income.Top + this.pnl_Income.Height + 2;
            this.pnl_ExpensesDeductions.Visible = true;
            // The width is set before the expenses panel's Top, which makes no difference because
            // the width does not depend on Top.
            this.pnl_Body.Width = this.pnl_ExpensesDeductions.Width + 4;
            this.pnl_ExpensesDeductions.Top = this.pnl_TradingAccountItems.Top + this.pnl_TradingAccountItems.Height + 2;
            this.pnl_Body.Height = this.pnl_ExpensesDeductions.Top + this.pnl_ExpensesDeductions.Height;
  
            // Three separate tests choose the focus. A text ending in "Income" focuses sales, and
            // only one test matches each of the three link texts.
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
            // count comes from linkLabel11's Tag for this page.
            count = SetValue(this.linkLabel11.Tag);
            this.pnl_TradeBrowse.Visible = false;
            this.pnl_Link.Visible = false;

            PanelVisibleFalse();
            // Extracts at 18, adjustments 2 below it, then additional notes 2 below that. The body
            // ends at the bottom of the notes panel.
            this.pnl_ExtractsAdjustedProfitComputation.Visible = true;
            this.pnl_ExtractsAdjustedProfitComputation.Top = 18;

            this.pnl_Adjustments.Visible = true;
            this.pnl_Adjustments.Top = pnl_ExtractsAdjustedProfitComputation.Top + pnl_ExtractsAdjustedProfitComputation.Height + 2;

            this.pnl_AdditionalNotes.Visible = true;
            this.pnl_Body.Width = pnl_AdditionalNotes.Width + 4;
            this.pnl_AdditionalNotes.Top = pnl_Adjustments.Top + pnl_Adjustments.Height + 2;

            this.pnl_Body.Height = pnl_AdditionalNotes.Top + pnl_AdditionalNotes.Height;

            // The first matching link text picks the focus: profit per accounts, the motor
            // add-back, or the notes box.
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
            // count comes from linkLabel10's Tag. This page holds a single panel.
            count = SetValue(this.linkLabel10.Tag);
            this.pnl_TradeBrowse.Visible = false;
            this.pnl_Link.Visible = false;

            PanelVisibleFalse();
            this.pnl_CapitalAccountBalanceSheet.Visible = true;
            this.pnl_Body.Width = pnl_CapitalAccountBalanceSheet.Width + 4;
            this.pnl_CapitalAccountBalanceSheet.Top = 18;

            this.pnl_Body.Height = pnl_CapitalAccountBalanceSheet.Top + pnl_CapitalAccountBalanceSheet.Height;
            // This page always focuses the capital introduced box, whatever the sender.
            this.txt_capitalintroduced_cy.Focus();

            this.boolHome = false;
            this.objPTaxDetails.btnEnabledTrue();
        }

        // from frmSelfEmployedIncome2014
        /// <summary>
        /// Opens the capital allowances schedule for this trade and copies its totals back,
        /// rounded, into the allowance boxes.
        /// </summary>
        private void lnklbl_CapitalAllowancesSchedule_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            frmPtaxCapitalAllowancesSchedule frm = new frmPtaxCapitalAllowancesSchedule(intTradeNo);
            // A submitted, assessment-received or checked-out return opens the schedule read-only.
            // The method then returns before any copy back or save.
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
                frm.MakeReadOnly();
                frm.ShowDialog(this);
                frm.Close();
                frm.Dispose();
                // BriteRel.Validate is cleared before returning, so later validation starts from
                // false.
                BriteRel.Validate = false;
                return;
            }
            else
            {
                // Only an OK result copies the totals back. Any other result still goes on to the
                // date check and save below.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // A negative total is written as 0, and any other total is rounded half to
                    // even. For example, 1,234.5 gives 1,234 and -50 gives 0.
                    if (frm.dblOtherTotal >= 0)
                    {
                        txt_other_cy.EditValue = Math.Round(frm.dblOtherTotal);
                    }
                    else
                    {
                        txt_other_cy.EditValue = 0;
                    }

                    if (frm.dblPlantTotal >= 0)
                    {
                        txt_machinery_cy.EditValue = Math.Round(frm.dblPlantTotal);
                    }
                    else
                    {
                        txt_machinery_cy.EditValue = 0;
                    }

                    if (frm.dblBuildingTotal >= 0)
                    {
                        txt_industrial_cy.EditValue = Math.Round(frm.dblBuildingTotal);
                    }
                    else
                    {
                        txt_industrial_cy.EditValue = 0;
                    }

                    // The balancing charges box is filled here too, along with the three allowance
                    // boxes.
                    if (frm.dblBalChgAllowTotal >= 0)
                    {
                        txt_balcharges_cy.EditValue = Math.Round(frm.dblBalChgAllowTotal);
                    }
                    else
                    {
                        txt_balcharges_cy.EditValue = 0;
                    }
                }
            }
            frm.Dispose();
            frm = null;

            // The date check and SaveData run whatever the dialog returned on this editable path.
            ValidateAccountsFromAccountsTo();
            SaveData();
        }

        // from frmSelfEmployedIncome2016
        /// <summary>
        /// Reads each non-blank line as comma-separated fields, working from the right. The last
        /// field becomes Balance, the one before it becomes Group, and all earlier fields are
        /// joined into Desc with their commas. For example, "Sales / Receipts /
        /// Turnover,SALES,1000" gives Balance "1000", Group "SALES" and the full description as
        /// Desc. The method returns null when any line has fewer than 3 fields or has a last field
        /// that is not a decimal number.
        /// </summary>
        private DataTable loadCVS(string strFile)
        {
            DataTable dt = new DataTable();


            // Column order matters because the loop writes by index: 0 is Balance, 1 is Group and
            // 2 is Desc.
            dt.Columns.Add(new DataColumn("Balance", Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("Group", Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("Desc", Type.GetType("System.String")));

            DataRow dr = null;

            try
            {
                string strLine = "";
                string[] strAccounts = new string[3];
                // An exception while reading returns null, so nothing is imported from part of a
                // file.
                StreamReader objReader = new StreamReader(strFile);
                int pos;

                // Lines are read one at a time until the stream ends. The first bad line stops the
                // read and returns null.
                while (!objReader.EndOfStream)
                {
                    strLine = objReader.ReadLine();
                    // Blank and whitespace-only lines are skipped rather than rejected.
                    if (strLine.Trim().Length > 0)
                    {
                        // The line is split at every comma, so a description that contains commas
                        // gives more than three fields. The loop below joins them back together.
                        strAccounts = strLine.Split(',');
                        if (strAccounts.Length < 3)
                        {
                            return null;
                        }

                        if (strAccounts.Length > 0)
                        {
                            pos = 0;
                            dr = dt.NewRow();

                            // pos stops rising at 2, so every field left of the Group field is put
                            // in front of Desc. This keeps the order of the fields and the commas
                            // between them.
                            for (int i = strAccounts.Length - 1; i >= 0; i--)
                            {
                                // Only the rightmost field is tested as a decimal. An empty last
                                // field, as on a line that ends with a comma, fails the test and
                                // rejects the whole file.
                                if (pos == 0)
                                    try
                                    {
                                        Convert.ToDecimal(strAccounts[i]);
                                    }
                                    catch
                                    {
                                        return null;
                                    }
                                // For example, "Consultancy, Professional fees,CONSPROFFEES,500"
                                // gives four fields. 500 fills Balance and CONSPROFFEES fills
                                // Group, then " Professional fees" and "Consultancy" join back
                                // into "Consultancy, Professional fees".
                                if (pos <= 1)
                                    dr[pos] = strAccounts[i];
                                else
                                    dr[pos] = (strAccounts[i] + (dr[pos] == DBNull.Value ? "" : "," + dr[pos]));
                                if (pos <= 1)
                                    pos++;
                            }
                            // One row is added for each kept line. Group and Desc keep their
                            // spaces and case, which the exact Desc match in
                            // ExtractAccountsFromViz depends on.
                            dt.Rows.Add(dr);
                        }
                    }
                }
            }
            catch (Exception e) { return null; }
            // A file with only blank lines returns an empty table, not null. The import then
            // clears the boxes and writes no figures.
            return dt;
        }

        // from frmSelfEmployedIncome2016
        /// <summary>
        /// Reads an accounts export into a table of DisAllowed, Balance and Desc text. Returns null
        /// if any kept row has a non-numeric amount or more than two amounts, or the file cannot be
        /// read, so one bad figure rejects the whole file.
        /// </summary>
        System.Data.DataTable loadMELRILIX_AccountsProduction(string strFile)
        {
            System.Data.DataTable dtb = new System.Data.DataTable();
            // Columns by index: 0 is DisAllowed, 1 is Balance and 2 is Desc. The loop fills them
            // from the right end of the line.
            dtb.Columns.Add(new DataColumn("DisAllowed", System.Type.GetType("System.String")));
            dtb.Columns.Add(new DataColumn("Balance", System.Type.GetType("System.String")));
            dtb.Columns.Add(new DataColumn("Desc", System.Type.GetType("System.String")));
            System.Data.DataRow dr = null;

            try
            {
                string strFileData = "";
                string[] Split = new string[3];


                StreamReader sr = new StreamReader(strFile);

                int part = 0;

                while (!sr.EndOfStream)
                {
                    strFileData = sr.ReadLine();
                    // Blank lines are skipped without rejecting the file.
                    if (strFileData.Trim().Length > 0)
                    {
                        // A line is kept only if it has an '='. Only the text before the first '='
                        // and the text between the first and second '=' are used.
                        Split = strFileData.Split('=');
                        if (Split.Length >= 2)
                        {
                            if (Split.Length > 0)
                            {
                                // Commas in the description become slashes, so the description
                                // stays one field in the comma split below. The import applies the
                                // same change to its labels.
                                Split[0] = Split[0].Replace(",", "/");
                                strFileData = Split[0] + "," + Split[1];

                                if (strFileData.Trim().Length > 0)
                                {
                                    Split = strFileData.Split(',');
                                    // With only one amount after the '=' there are two fields and
                                    // the line is skipped. Four or more fields make the loop write
                                    // past column 2, which throws and returns null.
                                    if (Split.Length >= 3)
                                    {
                                        if (Split.Length > 0)
                                        {
                                            part = 0;
                                            dr = dtb.NewRow();
                                            for (int i = Split.Length - 1; i >= 0; i--)
                                            {
                                                // Both amounts must parse as decimals. For example,
                                                // "Motor Expenses=1200,300" gives Desc
                                                // "motorexpenses", Balance "1200" and DisAllowed
                                                // "300".
                                                if (part <= 1)
                                                {
                                                    try
                                                    {
                                                        Convert.ToDecimal(Split[i]);
                                                    }
                                                    catch
                                                    {
                                                        return null;
                                                    }
                                                }
                                                // Spaces are removed and letters lowered in every
                                                // column, the amounts included.
                                                dr[part] = Split[i].Replace(" ", "").ToLower();
                                                part++;
                                            }
                                            dtb.Rows.Add(dr);
                                        }
                                    }

                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception)
            {
                return null;
            }
            // A file whose lines all lack an '=' or a second amount returns an empty table, not
            // null.
            return dtb;
        }

        // from frmSelfEmployedIncome2014
        private void medit_additionalnotetext_Properties_Enter(object sender, EventArgs e)
        {
            // Clearing the selection and placing the caret after the last character lets typing
            // add to the note rather than replace it.
            medit_additionalnotetext.DeselectAll();
            medit_additionalnotetext.SelectionStart = medit_additionalnotetext.Text.Length + 1;
        }

        // from frmSelfEmployedIncome2014
        /// <summary>
        /// Puts the caret at the end of the text on entry instead of leaving the whole text
        /// selected.
        /// </summary>
        private void medit_tradedes_Properties_Enter(object sender, EventArgs e)
        {
            medit_tradedes.DeselectAll();
            medit_tradedes.SelectionStart = medit_tradedes.Text.Length + 1;
        }

        // from frmSelfEmployedIncome2016
        private void mem_qualPremisesAddress_cy_TextChanged(object sender, EventArgs e)
        {
            // Any edit to the premises address only flags unsaved changes.
            boolChange = true;
        }

        // from frmSelfEmployedIncome2014
        private void moretradnoself_TextChanged(object sender, EventArgs e)
        {
            // Edits to the trade count boxes, which ChangeForTrade shows for trades 7 and up, flag
            // unsaved changes.
            boolChange = true;
        }

        // from frmSelfEmployedIncome2014
        private void moretradnospouse_EditValueChanged(object sender, EventArgs e)
        {
        }

        // from frmSelfEmployedIncome2014
        private void moretradnospouse_TextChanged(object sender, EventArgs e)
        {                      
            // Same rule as the self trade count: any text change raises the flag.
            boolChange = true;
        }

        // from frmSelfEmployedIncome2016
        private frmPTaxDetails objPTaxDetails;

        // from frmSelfEmployedIncome2014
        private clsPTaxSelfEmployedIncome objSelfEmployedIncome1;

        // from frmSelfEmployedIncome2014
        private clsPTaxSelfEmployedIncome objSelfEmployedIncome2;

        // from frmSelfEmployedIncome2014
        private clsPTaxSelfEmployedIncome objSelfEmployedIncome3;

        // from frmSelfEmployedIncome2014
        private clsPTaxSelfEmployedIncome objSelfEmployedIncome4;

        // from frmSelfEmployedIncome2014
        private clsPTaxSelfEmployedIncome objSelfEmployedIncome5;

        // from frmSelfEmployedIncome2014
        private clsPTaxSelfEmployedIncome objSelfEmployedIncome6;

        // from frmSelfEmployedIncome2014
        private clsPTaxSelfEmployedIncome objSelfEmployedIncome7;

        // from frmSelfEmployedIncome2014
        private clsPTaxSelfEmployedIncome objSelfEmployedIncome8;

        // from frmSelfEmployedIncome2014
        PTaxSelfEmployedIncomeDBL objSelfEmployedIncomeDBL = new PTaxSelfEmployedIncomeDBL();

        // from frmSelfEmployedIncome2011
        private DevExpress.XtraEditors.PictureEdit pic17;

        // from frmSelfEmployedIncome2011
        private DevExpress.XtraEditors.PictureEdit pic170;

        // from frmSelfEmployedIncome2014
        private DevExpress.XtraEditors.PictureEdit pic18;

        // from frmSelfEmployedIncome2017
        private DevExpress.XtraEditors.PictureEdit pic20;

        // from frmSelfEmployedIncome2016
        private void textEdit4_EditValueChanged(object sender, EventArgs e)
        {

        }

        // from frmSelfEmployedIncome2016
        private void txt_amountSpecReliefCap_cy_Leave(object sender, EventArgs e)
        {
            // Leaving the amount box copies all three special relief entries, not only this one.
            CalculateSpecRelief();

        }

        // from frmSelfEmployedIncome2016
        private void txt_amountSpecReliefCap_cy_TextChanged(object sender, EventArgs e)
        {
            // Typing in the amount box only flags changes. The copy into the capital allowance
            // field waits for the Leave event.
            boolChange = true;
        }

        // from frmSelfEmployedIncome2016
        /// <summary>
        /// Only whole, non-negative amounts can be typed, because minus and the decimal point are
        /// refused. Once the text is longer than 9 characters, further key presses are refused as
        /// well.
        /// </summary>
        private void txt_amountofprsipaid_cy_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Only '-' and '.' are refused by this test. Other characters are not blocked here.
            if (e.KeyChar.ToString() == "-" || e.KeyChar.ToString() == ".")
            {
                e.Handled = true;
            }

            // The length test uses the text before the new key is added. Both constructors also
            // cap the box with MaxLength 8, which is below this limit.
            if (txt_amountofprsipaid_cy.Text.ToCharArray().Length > 9)
            {
                e.Handled = true;
            }
        }

        // from frmSelfEmployedIncome2016
        /// <summary>
        /// The loss total is recalculated only when the field is left, not on each keystroke.
        /// </summary>
        private void txt_currentRelevantLoss_cy_Leave(object sender, EventArgs e)
        {
            CalculateLoss();
        }

        // from frmSelfEmployedIncome2016
        /// <summary>
        /// Rebuilds the total loss whenever the current loss changes. A non-zero current relevant
        /// loss takes the place of the current loss; it is not added to it. For example, a loss of
        /// 5,000, a relevant loss of 3,000, 1,000 unused and no relief gives 4,000, not 9,000.
        /// </summary>
        private void txt_currentloss_cy_TextChanged(object sender, System.EventArgs e)
        {
            // The change flag is raised first, and then the total is rebuilt from five boxes.
            boolChange = true;
            double dblLoss = 0;
            double dblAmtUnusedLosses = 0;
            double dblTotalLoss = 0;
            double dblLossSpecialRelief = 0;
            double dblLossesOtherTradesRelief = 0;
            double dblCurrentRelevantLoss = 0;
            dblLoss = SetDoubleValue(txt_currentloss_cy.Text);
            dblAmtUnusedLosses = SetDoubleValue(txt_addunused_cy.Text);
            dblLossSpecialRelief = SetDoubleValue(txt_Lspecreliefcap_cy.Text);
            dblLossesOtherTradesRelief = SetDoubleValue(txt_Lotherspecreliefcap_cy.Text);
            dblCurrentRelevantLoss = SetDoubleValue(txt_currentRelevantLoss_cy.Text);

            // A relevant loss of exactly 0 falls back to the current loss. For example, loss
            // 2,000, unused 500, special relief 300 and other trades 200 give 3,000.
            if (dblCurrentRelevantLoss == 0)
            {
                dblTotalLoss = dblLoss + dblAmtUnusedLosses + dblLossSpecialRelief + dblLossesOtherTradesRelief;
            }
            else
            {
                dblTotalLoss = dblCurrentRelevantLoss + dblAmtUnusedLosses + dblLossSpecialRelief + dblLossesOtherTradesRelief;
            }

            // The format keeps one digit, so a total of 0 shows as "0". Only edits to the current
            // loss box run this rebuild.
            txt_totalloss_cy.Text = dblTotalLoss.ToString("#,###,###,##0").ToString();

        }

        // from frmSelfEmployedIncome2016
        private void txt_livingCitySpecReliefCap_cy_EditValueChanged(object sender, EventArgs e)
        {

        }

        // from frmSelfEmployedIncome2014
        private void txt_loss_cy_TextChanged(object sender, EventArgs e)
        {
            // Any edit to the loss per accounts box only flags changes. The adjusted figures are
            // not recalculated here.
            boolChange = true;
        }

        // from frmSelfEmployedIncome2014
        /// <summary>
        /// Blocks typing a minus sign so the machinery allowance cannot be keyed as negative.
        /// </summary>
        private void txt_machinery_cy_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the minus key is refused. Digits, separators and pasted text are not filtered
            // by this handler.
            if (e.KeyChar.ToString() == "-")
                e.Handled = true;
        }

        // from frmSelfEmployedIncome2014
        private void txt_partnershipppsn_TextChanged(object sender, EventArgs e)
        {
            // Editing the partnership number flags changes. CheckStatus6 also reads this box for
            // pic6.
            boolChange = true;
        }

        // from frmSelfEmployedIncome2014
        private void txt_profit_cy_TextChanged(object sender, EventArgs e)
        {
            // Editing profit per accounts only flags changes. The adjusted figures are
            // recalculated elsewhere, by the imports and the schedule.
            boolChange = true;
        }
    
        // from frmSelfEmployedIncome2014
        public frmSelfEmployedIncome2015(frmPTaxDetails objPTaxDetails)
        {

            // InitializeComponent must run first, because every later step touches controls that
            // it creates.
            InitializeComponent();
            // The ExtractAccounts setting picks the import source. At most one of the two flags
            // ends up true, and any other value leaves both false, so the RAP extract is used.
            if (RelateFunctions.GetStringFieldValue("PTaxSettings", "ExtractAccounts", "") == "Viztopia")
            {
                boolViztopia = true;
                boolMELRILIXAccountsProduction = false;
            }
            else if (RelateFunctions.GetStringFieldValue("PTaxSettings", "ExtractAccounts", "") == "MELRILIX Accounts Production")
            {
                boolMELRILIXAccountsProduction = true;
                boolViztopia = false;
            }
            else
            {
                boolViztopia = false;
                boolMELRILIXAccountsProduction = false;
            }

           // Income For tabs Display if Mstatus 0

           if(RelateFunctions.MaritalStatus(BriteRel.ClientID,BriteRel.PTaxYearID) == 0)
            {
                // With MaritalStatus 0 only the self box can be used. Any other status enables
                // both boxes.
                chk_incomeforself.Enabled = true;
                chk_incomeforspouse.Enabled = false;
            }
           else
            {
                chk_incomeforself.Enabled = true;
                chk_incomeforspouse.Enabled = true;
            }


            // The host form is stored so the page handlers can enable and disable its buttons.
            this.objPTaxDetails = objPTaxDetails;
            // Eight income objects, objSelfEmployedIncome1 to 8, are each created and initialised
            // before any data loads.
            objSelfEmployedIncome1 = new clsPTaxSelfEmployedIncome();
            objSelfEmployedIncome1.InitDatabaseField();
            objSelfEmployedIncome2 = new clsPTaxSelfEmployedIncome();
            objSelfEmployedIncome2.InitDatabaseField();
            objSelfEmployedIncome3 = new clsPTaxSelfEmployedIncome();
            objSelfEmployedIncome3.InitDatabaseField();
            objSelfEmployedIncome4 = new clsPTaxSelfEmployedIncome();
            objSelfEmployedIncome4.InitDatabaseField();
            objSelfEmployedIncome5 = new clsPTaxSelfEmployedIncome();
            objSelfEmployedIncome5.InitDatabaseField();
            objSelfEmployedIncome6 = new clsPTaxSelfEmployedIncome();
            objSelfEmployedIncome6.InitDatabaseField();
            objSelfEmployedIncome7 = new clsPTaxSelfEmployedIncome();
            objSelfEmployedIncome7.InitDatabaseField();
            objSelfEmployedIncome8 = new clsPTaxSelfEmployedIncome();
            objSelfEmployedIncome8.InitDatabaseField();
            // The RAP account count enables the extract button when above 0. ExtractAccounts also
            // reads it and asks for a Date From when the count is above 1.
            intNoofRAPAccounts = RelateFunctions.ISRapClient(BriteRel.ClientID);
            if (intNoofRAPAccounts > 0)
            {
                btn_ExtractFromAccounts.Enabled = true;
            }
            else
            {
                btn_ExtractFromAccounts.Enabled = false;
            }
            // The trade list loads first, and intTradeNo starts at 1, which matches the GetData(1)
            // call below.
            LoadTradeDetails();
            intTradeNo = 1;
            // With last-year details on, the ten last-year panels show, and last-year figures load
            // for trade 1 when a prior tax year ID exists.
            if (BriteRel.LastYearDetails)
            {
                EnabledLastyearDetails();
                if (BriteRel.LastYrPTaxYearID > 0)
                {
                    GetPrevYearData(1,"");
                }
            }
            else
            {
                DisabledLastyearDetails();
            }


            GetData(1);

            // Same pair order as CallCheckStatus: every current-year check runs before its
            // prior-year partner, which reads its visibility.
            CheckStatus1();//Trade Description
            CheckStatus2();//Profit/Loss Adjustments
            CheckStatus22();//Profit/Loss Adjustments
            CheckStatus3();//Capital Allowance
            CheckStatus33();//Capital Allowance
            CheckStatus4();//Basis Period
            CheckStatus5();//Partnership Share of Profit    
            CheckStatus55();//Partnership Share of Profit    
            CheckStatus6();//Accounts From - To
            CheckStatus7();//Gross Trading Income
            CheckStatus77();//Gross Trading Income
            CheckStatus8();//Sales Less Purchase Income
            CheckStatus88();//Sales Less Purchase Income
            CheckStatus9();//Expense Breakdown
            CheckStatus99();//Expense Breakdown
            CheckStatus10();//Balance Sheet
            CheckStatus110();//Balance Sheet
            CheckStatus12();//Adjusted Results
            CheckStatus122();//Adjusted Results
            CheckStatus13();//Other Details
            CheckStatus133();//Other Details
            CheckStatus14();//Notes, Clarification
            CheckStatus15();//Losses Brought Forward
            CheckStatus150();//Losses Brought Forward
            CheckStatus16();//PT Losses - Self Only
            CheckStatus160();//PT Losses - Self Only
            CheckStatus18();
            CheckStatus19();
            CheckStatus190();
            // The marital status is read again here to set up the spouse side of the form through
            // SpouseDisabled or SpouseEnabled.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
            {
                SpouseDisabled();
            }
            else
            {
                SpouseEnabled();
            }

            // The theme is applied after loading and the ticks. It changes only colours.
            CheckTheme();
            // The flag is cleared once all loading and setup is done, so the form opens with no
            // unsaved changes.
            boolChange = false;
            // A submitted, assessed or checked-out return locks the buttons panel, the
            // current-year panels and the extract button.
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
                pnl_Buttons.Enabled = false;
                DisabledCurrentYearDetails();
                btn_ExtractFromAccounts.Enabled = false;
            }
            // MaxLength 8 limits the PRSI paid box to eight characters.
            txt_amountofprsipaid_cy.Properties.MaxLength = 8;

            // When a file import is set, the extract button is enabled here, after the status lock
            // above, and widened for its longer caption: by 80 pixels for one source and 200 for
            // the other.
            if (boolViztopia)
            {
                btn_ExtractFromAccounts.Enabled = true;
                btn_ExtractFromAccounts.Location = new System.Drawing.Point(22, btn_ExtractFromAccounts.Location.Y - 2);
                btn_ExtractFromAccounts.Width = btn_ExtractFromAccounts.Width + 80;
                btn_ExtractFromAccounts.Text = "Extract Accounts From CSV/TXT File";
            }
            else if (boolMELRILIXAccountsProduction)
            {
                btn_ExtractFromAccounts.Enabled = true;
                btn_ExtractFromAccounts.Location = new System.Drawing.Point(22, btn_ExtractFromAccounts.Location.Y - 2);
                btn_ExtractFromAccounts.Width = btn_ExtractFromAccounts.Width + 200;
                btn_ExtractFromAccounts.Text = "Extract Accounts of MELRILIX Accounts Production From CSV/TXT File";
            }
            // Cleared last, so only an extract run after the form has opened sets this flag.
            boolExtractAccountsChange = false;
        }

        // from frmSelfEmployedIncome2014
        /// <summary>
        /// This constructor only creates objSelfEmployedIncome1. It loads no trade list or
        /// last-year data, runs no status checks, spouse setup or status lock, and leaves the
        /// RAP-based button state as designed.
        /// </summary>
        public frmSelfEmployedIncome2015()
        {
            InitializeComponent();
            // Reads the same ExtractAccounts setting as the other constructor and sets the two
            // file flags the same way.
            if (RelateFunctions.GetStringFieldValue("PTaxSettings", "ExtractAccounts", "") == "Viztopia")
            {
                boolViztopia = true;
                boolMELRILIXAccountsProduction = false;
            }
            else if (RelateFunctions.GetStringFieldValue("PTaxSettings", "ExtractAccounts", "") == "MELRILIX Accounts Production")
            {
                boolMELRILIXAccountsProduction = true;
                boolViztopia = false;
            }
            else
            {
                boolViztopia = false;
                boolMELRILIXAccountsProduction = false;
            }

            objSelfEmployedIncome1 = new clsPTaxSelfEmployedIncome();
            objSelfEmployedIncome1.InitDatabaseField();

            // Loads trade 1 into the boxes. No ticks, theme or status lock are applied afterwards.
            GetData(1);

            txt_amountofprsipaid_cy.Properties.MaxLength = 8;
            if (boolViztopia)
            {
                btn_ExtractFromAccounts.Enabled = true;
                btn_ExtractFromAccounts.Location = new System.Drawing.Point(22, btn_ExtractFromAccounts.Location.Y - 2);
                btn_ExtractFromAccounts.Width = btn_ExtractFromAccounts.Width + 80;
                btn_ExtractFromAccounts.Text = "Extract Accounts From CSV/TXT File";
            }
            else if (boolMELRILIXAccountsProduction)
            {
                btn_ExtractFromAccounts.Enabled = true;
                btn_ExtractFromAccounts.Location = new System.Drawing.Point(22, btn_ExtractFromAccounts.Location.Y - 2);
                btn_ExtractFromAccounts.Width = btn_ExtractFromAccounts.Width + 200;
                btn_ExtractFromAccounts.Text = "Extract Accounts of MELRILIX Accounts Production From CSV/TXT File";
            }
            boolExtractAccountsChange = false;
        }
    
        // from frmSelfEmployedIncome2014
        private void PrintSchedule_Click(object sender, EventArgs e)
        {
            // The change flag is raised and SaveData runs before the report is built.
            boolChange = true;
            SaveData();            

            // The report is given a title and the trade number. Its printing system is attached to
            // the preview's print control before CreateDocument builds the pages.
            ReportAdjustmentProfitSchedule rpt = new ReportAdjustmentProfitSchedule("Adjusted Profit Schedule", intTradeNo);
            frmReportPreview frm = new frmReportPreview(BriteRel.ThemeSkinName);
            frm.printControl1.PrintingSystem = rpt.PrintingSystem;
            rpt.ShowPreviewMarginLines = false;
            rpt.CreateDocument();
            frm.printControl1.ShowPageMargins = false;
            frm.WindowState = FormWindowState.Maximized;
            frm.Refresh();
            // ShowDialog blocks until the preview closes. The form and the report are then both
            // disposed.
            frm.ShowDialog();
            frm.Dispose();
            rpt.Dispose();
        }

        // from frmSelfEmployedIncome2016
        /// <summary>
        /// Opens the capital allowances schedule for the current trade and copies its totals back
        /// into this form. The panels are stacked first, so the form behind the dialog already
        /// shows the capital allowances and loss sections.
        /// </summary>
        private void btnCapitalAllowances_Click(object sender, EventArgs e)
        {
            // count comes from linkLabel3's Tag, the same Tag linkLabel2_Click reads for this
            // stack.
            count = SetValue(this.linkLabel3.Tag);
            pnl_TradeBrowse.Visible = false;
            pnl_Link.Visible = false;

            PanelVisibleFalse();
            pnl_CapitalAllowances2007.Visible = true;
            pnl_CapitalAllowances2007.Top = 18;
            pnl_Losses.Visible = true;
            pnl_Losses.Top = pnl_CapitalAllowances2007.Top + pnl_CapitalAllowances2007.Height + 2;

            pnl_UnUsedLosses.Visible = true;
            pnl_UnUsedLosses.Top = pnl_Losses.Top + pnl_Losses.Height + 2;

            // The body width follows the capital allowances panel here, while btnSpecRelief_Click
            // uses the unused losses panel.
            pnl_Body.Width = pnl_CapitalAllowances2007.Width + 4;
            pnl_Body.Height = pnl_UnUsedLosses.Top + pnl_UnUsedLosses.Height + 2;
            boolHome = false;

            objPTaxDetails.btnEnabledTrue();

            frmPtaxCapitalAllowancesSchedule CAInfo = new frmPtaxCapitalAllowancesSchedule(intTradeNo);

            // On OK, the totals are copied without rounding, and a negative total becomes 0.
            // Balancing charges are not copied by this handler.
            if (CAInfo.ShowDialog() == DialogResult.OK)
            {
                if (CAInfo.dblOtherTotal >= 0)
                {
                    txt_other_cy.EditValue = CAInfo.dblOtherTotal;
                }
                else
                {
                    txt_other_cy.EditValue = 0;
                }


                if (CAInfo.dblPlantTotal >= 0)
                {
                    txt_machinery_cy.EditValue = CAInfo.dblPlantTotal;
                }
                else
                {
                    txt_machinery_cy.EditValue = 0;
                }


                if (CAInfo.dblBuildingTotal >= 0)
                {
                    txt_industrial_cy.EditValue = CAInfo.dblBuildingTotal;
                }
                else
                {
                    txt_industrial_cy.EditValue = 0;
                }

            }
            CAInfo.Dispose();
            CAInfo = null;
            // SaveData runs whether or not the dialog returned OK.
            SaveData();
        }

        // from frmSelfEmployedIncome2012
        private void gridControl1_Click(object sender, EventArgs e)
        {
            // An empty grid has no row to read, so the click is ignored.
            if(gridView1.RowCount == 0)
                return;
            // The focused row's tradeno cell sets the trade that later loads and saves act on.
            intTradeNo = Convert.ToInt32(gridView1.GetRowCellValue(gridView1.FocusedRowHandle,"tradeno").ToString());
            this.label3.Text = "        Trade " + intTradeNo.ToString();
            // Trades above 8 hide the panels in DisabledLastyearDetails, and trades 1 to 8 show
            // them.
            if(intTradeNo > 8)
            {
                DisabledLastyearDetails();
            }
            else
            {
                EnabledLastyearDetails();
            }
            // ChangeForTrade sets the labels and boxes for the trade number before GetData loads
            // its figures.
            ChangeForTrade(intTradeNo);
            GetData(intTradeNo);
        }

        // from frmSelfEmployedIncome2012
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // Loads the trade as a single click does, then opens page 1 through linkLabel1_Click.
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
            this.linkLabel1_Click(sender,e);
        }

        // from frmSelfEmployedIncome2012
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
		    // While boolChange is true a focus change is ignored, so the boxes keep the current
		    // trade's unsaved figures. The click and double-click handlers have no such test.
		    if(boolChange == true)
			    return;

            if(gridView1.RowCount == 0)
                return;
            // The trade's data loads before the label and the trade-specific layout change.
            intTradeNo = Convert.ToInt32(gridView1.GetRowCellValue(gridView1.FocusedRowHandle,"tradeno").ToString());
            GetData(intTradeNo);
            this.label3.Text = "        Trade " + intTradeNo.ToString();
            ChangeForTrade(intTradeNo);
            // The ticks are reset and then evaluated again for the newly loaded trade.
            CheckStatusFalse();
            CheckStatusAsTrade();
        }

        // from frmSelfEmployedIncome2014
        /// <summary>
        /// Opens the adjusted-profit schedule with the signed profit (loss as negative) and the
        /// current add-backs. Only a left click opens it.
        /// </summary>
        private void lbl_DetailAdjProfitSchedule_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Profit and loss are read before the button check, so they reflect the boxes at the
            // moment of the click.
            double dblprofit = SetDoubleValue(txt_profit_cy.EditValue);
            double dblLoss = SetDoubleValue(txt_loss_cy.EditValue);

            double dblMotorExp = 0;
            double dblDonEnt = 0;
            double dblLightHeatPhoneAdjusted=0;

            double dbllastyrprofit = 0;


            dblMotorExp = SetDoubleValue(txt_motorexpenseless250_cy.EditValue);
            dblDonEnt = SetDoubleValue(txt_donation_cy.EditValue);
            dblLightHeatPhoneAdjusted = SetDoubleValue(txt_lightheatphoneless250_cy.EditValue);

            // Profit above 0 is passed as it is. Otherwise a non-zero loss is passed as a negative
            // number. For example, a loss of 600 gives -600.
            if (e.Button == MouseButtons.Left)
            {
                if (dblprofit > 0)
                {
                    dbllastyrprofit = dblprofit;
                }
                else if (dblLoss != 0)
                {
                    dbllastyrprofit = dblLoss * (-1);
                }
                else
                { 
                    dbllastyrprofit=0;
                    }



                // The dialog receives the signed figure, the three add-back amounts and
                // intTradeNo.
                frmAdjustedNetProfitSchedule frm = new frmAdjustedNetProfitSchedule(dbllastyrprofit, dblMotorExp, dblDonEnt, dblLightHeatPhoneAdjusted, intTradeNo);
                // A locked return opens the schedule read-only, and the method returns without
                // copying back or saving.
                if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
                {
                    frm.MakeReadOnly();
                    frm.ShowDialog(this);
                    frm.Close();
                    frm.Dispose();
                    BriteRel.Validate = false;
                    return;
                }
                else
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {

                        // The three add-backs come back rounded half to even. For example, 250.5
                        // gives 250.
                        txt_motorexpenseless250_cy.EditValue = Math.Round(SetDoubleValue(frm.dblMotorExp));
                        txt_donation_cy.EditValue = Math.Round(SetDoubleValue(frm.dblDonEnt));
                        txt_lightheatphoneless250_cy.EditValue = Math.Round(SetDoubleValue(frm.dblLightHeatPhone));


                        // dblAdjustedNetLoss is signed. Below 0 fills the loss box with the sign
                        // removed, and otherwise it fills the profit box. For example, -1,250.5
                        // shows as a loss of 1,250.
                        if (SetDoubleValue(frm.dblAdjustedNetLoss) < 0)
                        {
                            txt_adjustednetloss_cy.EditValue = -Math.Round(SetDoubleValue(frm.dblAdjustedNetLoss));
                            txt_adjustednetprofit_cy.EditValue = 0;
                        }
                        else
                        {
                            txt_adjustednetprofit_cy.EditValue = Math.Round(SetDoubleValue(frm.dblAdjustedNetLoss));
                            txt_adjustednetloss_cy.EditValue = 0;
                        }

                        boolChange = true;
                        SaveData();

                        // Only a positive adjusted figure is passed on to the charges and
                        // deductions record. A loss or 0 skips this step.
                        if (frm.dblAdjustedNetLoss > 0)
                        {
                            // An existing PTaxChargesDeduction row for the client and year is
                            // updated. Otherwise a new one is inserted.
                            if (RelateFunctions.IsDataExist("PTaxChargesDeduction", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
                            {
                                // The boolean passed is false when the spouse box is ticked and
                                // true otherwise.
                                if (chk_incomeforspouse.Checked)
                                {
                                    RelateFunctions.UpdateChargesandDeduction(frm.dblAdjustedNetLoss, false);
                                }
                                else
                                {
                                    RelateFunctions.UpdateChargesandDeduction(frm.dblAdjustedNetLoss, true);
                                }
                            }
                            else
                            {

                                if (chk_incomeforspouse.Checked)
                                {
                                    RelateFunctions.InsertChargesandDeduction(frm.dblAdjustedNetLoss, false);
                                }
                                else
                                {
                                    RelateFunctions.InsertChargesandDeduction(frm.dblAdjustedNetLoss, true);
                                }
                            }
                        }
                    }
                }
                // The dialog is disposed after an OK or a Cancel on the editable path.
                frm.Dispose();
                frm = null;
            }
        }

        // from frmSelfEmployedIncome2016
        private void panelControl13_VisibleChanged(object sender, EventArgs e)
        {
           // Each time this panel's visibility changes, the CheckTheme overload that takes a panel
           // runs. The cast throws if the handler is attached to anything other than a
           // PanelControl.
           CheckTheme((PanelControl)sender);
        }

        // from frmSelfEmployedIncome2014
        private void popupClearSchedule_Click(object sender, EventArgs e)
        {
        }
    
        // from frmSelfEmployedIncome2012
        private void ChangeForTrade(int intTradeNo)
        {
            // Trades 7 and up show the two trade count boxes in place of the self and spouse check
            // boxes, then return early. The check boxes' Enabled state is left as it was.
            if (intTradeNo > 6)
            {
                label5.Text = "Enter the number of trades for which information is being included, if applicable.";
                moretradnoself.Visible = true;
                moretradnospouse.Visible = true;
                chk_incomeforself.Visible = false;
                chk_incomeforspouse.Visible = false;
                label153.Visible = false;
                // TabIndex 1 and 2 put the two count boxes first in the tab order.
                moretradnoself.TabIndex = 1;
                moretradnospouse.TabIndex = 2;
                return;
            }

            // Trades 1 to 6 bring back the check boxes and hide the count boxes.
            this.label5.Text = "Tick box to indicate to whom the income in each column refers. In Trades 7 and 8 enter the number of trades for which information is being included, if applicable";
            moretradnoself.Visible = false;
            moretradnospouse.Visible = false;
            this.chk_incomeforself.Visible = true;
            this.chk_incomeforspouse.Visible = true;

            // Both check boxes are enabled here whatever the marital status, and label153 is shown
            // again.
            chk_incomeforself.Enabled = true;
            chk_incomeforspouse.Enabled = true;
            label153.Visible = true;

        }
    }
}
